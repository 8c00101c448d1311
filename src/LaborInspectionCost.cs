/*
 * Records labor charged to an inspection or service request as a cost row and keeps budget
 * journals in step with it. Add, Update and Delete each run inside a named transaction: they
 * recompute TotalCost through CalculateTotalCost, write the row through the base class internals,
 * then post journals through the two AddJournal overloads, rolling back on any failure or
 * exception. Update and Delete first load the stored copy of the row by CostKey so its old amounts
 * and budget numbers can be reversed. AddServiceRequestLaborUsage splits one charge span into
 * per-day records through a callback that clones this object and calls Add for each piece.
 * SearchServiceRequestLaborUsage builds a filtered single-table query over the cost row and its
 * related data.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Context;
using Welririx.Core.Logging;
using Welririx.Security.Authorization;
using Welririx.Core.ConfigurationNew.Config;
using Welririx.Core.ConfigurationNew.Derived;
using Welririx.Core.Validation;
using Welririx.Core.Data.Paging;
using Welririx.Resources;
using Welririx.Core.ConfigurationNew.Derived.ResourceUsage;
using Welririx.WorkManagement;
using Welririx.WorkTaskScheduling;

namespace Welririx.CRM
{
	/// <summary>
	/// Marked serializable, with a matching SerializationInfo constructor, so instances can be
	/// serialized together with the state held in the base class.
	/// </summary>
	[Serializable()]
	public class LaborInspectionCost : LaborInspectionCostBase, ILaborInspectionCost
	{
		#region Constructors


		public LaborInspectionCost()
		{

		}

		/// <summary>
		/// Deserialization constructor; all restored state is read by the base class from the
		/// serialization info.
		/// </summary>
		public LaborInspectionCost(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion

		#region Properties
		/// <summary>
		/// Gets the total labor rate (including including all rate calculations).
		/// </summary>
		/// <value>The total rate.</value>
		public Decimal AppliedRate
		{ get { return (this.Rate + this.HourlyRateAdjustment) * this.RateMultiplier; } set { } }	

		#endregion

		#region public functions

		/// <summary>
		/// Adds an inspection cost to the data base.
		/// </summary>
		/// <returns></returns>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddCost()
		{
			// Kept only for older callers; the initial Success is always replaced by the result of
			// Add, which does all validation, costing, journalling and transaction handling.
			Result res = Result.Success;

			res = this.Add();

			return res;
		}

		/// <summary>
		/// Updates an inspection cost - performing updated journalling and validations.
		/// </summary>
		/// <returns></returns>
		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateCost()
		{
			// Delegates entirely to Update, so the stored-copy comparison and journal reversal
			// happen there.
			Result res = Result.Success;
			res = this.Update();
			return res;
		}

		/// <summary>
		/// Deletes an inspection cost from the data base - this method also performs a journal entry.
		/// </summary>
		/// <returns></returns>
		[Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeleteCost()
		{
			// Delegates entirely to Delete, which reverses the stored journal before committing.
			Result res = Result.Success;
			res = this.Delete();
			return res;
		}

		/// <summary>
		/// Performs an Add operation on an IComponent.
		/// Must support Transactable.
		/// </summary>
		public override Result Add()
		{
			Result result = Result.Success;

			// An end time equal to the null default counts as "not set" and skips the order check;
			// for example a start of 10:00 with an end of 09:00 fails validation here, before any
			// transaction is opened.
			if (this.ChargeDateTimeEnd.CompareTo(NullDefault.DateTimeDefault) != 0 && this.ChargeDateTimeEnd < this.ChargeDateTimeStart) {
				String err = "";
				result = this.LoadLocalString(ref err, "ChargeToGTChargeFrom", new String[] { });
				// The localized message text is loaded first and then attached to the validation
				// error code, so the caller gets both results combined.
				result = result.Add(new Result(1230000L, ResultSeverity.ValidationError, err));
			} else {
				result = this.BeginTransaction("AddLaborInspCost");

				if (result.IsSuccess) {
					try {
						// TotalCost must be computed before AddInternal so the stored row and the
						// journal amount agree.
						result = this.CalculateTotalCost();
						result += this.AddInternal();

						// A journal is posted only when both budget numbers have a non-blank code
						// and a positive key, because the journal debits the destination and
						// credits the source.
						if (result.IsSuccess && this.DestinationBudgetKey.Code.Trim() != "" && this.DestinationBudgetKey.BudgetNumberKey > 0 && this.SourceBudgetKey.Code.Trim() != "" && this.SourceBudgetKey.BudgetNumberKey > 0) {
							result = AddJournal();
						}

						if (result.IsSuccess) {
							result = this.CommitTransaction("AddLaborInspCost");
						} else {
							result = result + this.RollBackTransaction("AddLaborInspCost");
						}
					} catch (Exception ex) {
						result = result + this.RollBackTransaction("AddLaborInspCost");
						result = result + new Result(1230999L, ResultSeverity.Error,
																"An error occurred during add: " + ex.Message, ex);
					}
				}
			}
			return result;
		}
		/// <summary>
		/// Updates an existing instance of an IComponent.
		/// Transation enabled.
		/// </summary>
		public override Result Update()
		{
			Result result = Result.Success;
			result = this.BeginTransaction("UpdateCost");
			if (result.IsSuccess) {
				try {

					// A fresh component loaded by CostKey holds the values stored before this
					// edit; they are needed to reverse the old journal entry if the costs or
					// budget numbers change.
					ILaborInspectionCost laborInspCost = (ILaborInspectionCost)ServerApplication.NewComponent("Welririx.CRM.LaborInspectionCost", null, this.UserInfo);
					laborInspCost.PrimaryKey = this.CostKey;
					result = laborInspCost.LoadByKey();
					if (result.IsFailure)
						throw new Exception(result.Description, result.Exception);

					// Budget numbers are reloaded by code so that their keys match the codes
					// currently set; a failed lookup throws and ends in the catch block, which
					// rolls back.
					IBudgetNumber destBgtNbr = (IBudgetNumber)ServerApplication.NewComponent("Welririx.Resources.BudgetNumber", null, this.UserInfo);
					destBgtNbr.Code = this.DestinationBudgetKey.Code;
					result = destBgtNbr.LoadByID();
					if (result.IsFailure)
						throw new Exception(result.Description, result.Exception);
					this.DestinationBudgetKey = destBgtNbr;

					IBudgetNumber SourceBgtNbr = (IBudgetNumber)ServerApplication.NewComponent("Welririx.Resources.BudgetNumber", null, this.UserInfo);
					SourceBgtNbr.Code = this.SourceBudgetKey.Code;
					result = SourceBgtNbr.LoadByID();
					if (result.IsFailure)
						throw new Exception(result.Description, result.Exception);
					this.SourceBudgetKey = SourceBgtNbr;

					// The stored-copy load and both budget lookups must succeed to reach this
					// point, so the result carried here comes from the last lookup.
					result = result + this.CalculateTotalCost();
					result = result + UpdateInternal();

					if (result.IsSuccess) {
						// Start journalling because the costs have been modified.
						if (laborInspCost.DestinationBudgetKey.Code != DestinationBudgetKey.Code || laborInspCost.SourceBudgetKey.Code != this.SourceBudgetKey.Code ||
							laborInspCost.TotalCost != this.TotalCost) {
							if (laborInspCost.DestinationBudgetKey.Code.Trim() != "" && laborInspCost.SourceBudgetKey.Code.Trim() != "") {
								result = this.AddJournal(laborInspCost, true);
							}

							if (result.IsSuccess && DestinationBudgetKey.Code.Trim() != "" && SourceBudgetKey.Code.Trim() != "") {
								result = this.AddJournal();
							}
						}
					}

					if (result.IsSuccess) {
						result = this.CommitTransaction("UpdateCost");
					} else {
						result = result + this.RollBackTransaction("UpdateCost");
					}
				} catch (Exception ex) {
					result = result + this.RollBackTransaction("UpdateCost");
					result = result + new Result(1230998L, ResultSeverity.Error,
																"An error occurred during udpate: " + ex.Message, ex);
				}
			}
			return result;
		}
		/// <summary>
		/// Deletes an existing instance of an IComponent.
		/// Transation enabled.
		/// </summary>

		public override Result Delete()
		{
			Result result = Result.Success;

			result = this.BeginTransaction("DeleteCost");
			if (result.IsSuccess) {
				try {
					// The stored row is loaded before it is deleted, because after DeleteInternal
					// it can no longer be read to build the reversing journal.
					ILaborInspectionCost CRMInspCost = (ILaborInspectionCost)ServerApplication.NewComponent("Welririx.CRM.LaborInspectionCost", null, this.UserInfo);
					CRMInspCost.PrimaryKey = this.CostKey;
					result = CRMInspCost.LoadByKey();
					if (result.IsFailure)
						throw new Exception(result.Description, result.Exception);

					result = base.DeleteInternal();

					// The reversing entry uses the stored row's budget numbers and total, so an
					// edited in-memory value has no effect on what is reversed.
					if (result.IsSuccess)
						if (CRMInspCost.DestinationBudgetKey.Code.Trim() != "" && CRMInspCost.SourceBudgetKey.Code.Trim() != "") {
							result = AddJournal(CRMInspCost, true);
						}
					if (result.IsSuccess) {
						result = this.CommitTransaction("DeleteCost");
					} else {
						result = result + this.RollBackTransaction("DeleteCost");
					}
				} catch (Exception ex) {
					result = result + this.RollBackTransaction("DeleteCost");
					result = result + new Result(1230997L, ResultSeverity.Error,
																"An error occurred during delete: " + ex.Message, ex);
				}
			}
			return result;
		}

		/// <summary>
		/// Calculates the hours worked for one day and reports an error when they reach 24 hours
		/// and the 24 hour limit is enforced.
		/// </summary>
		public Result CalculateHoursWorked(double totalHours, double numberOfDays, double percentageHours, out double hoursWorked)
		{
			Result result = Result.Success;

			// Evaluated as (totalHours / numberOfDays) * percentageHours; for example 60 total
			// hours over 2 days at a factor of 1 gives 30 hours for the day. With zero days the
			// double division gives infinity rather than throwing, which is why the caller passes
			// only positive day counts.
			hoursWorked = totalHours / numberOfDays * percentageHours;

			// The threshold of 24.0001 leaves room for rounding, so exactly 24 hours passes.
			if (hoursWorked >= 24.0001) {
				// The 24-hour limit is checked only when the record has no job classification
				// code, and only when the ResourceUsage configuration enables it.
				if (string.IsNullOrEmpty(JobClassification.Code) || JobClassification.Code.Trim().Length == 0) {
					ResourceUsageConfig cfg = ServerApplication.ConfigContext.GetConfig("ResourceUsage") as ResourceUsageConfig;
					if (cfg.Config.EnforceLabor24) {
						string err = "";
						result = LoadLocalString(ref err, "DailyHoursWorkedGT24", new string[] { });
						result = result + result.Add(new Result(1230996L, ResultSeverity.ValidationError, err));
					}
				}
			}
			return result;
		}

		#endregion

		#region private methods

		/// <summary>
		/// Posts the journal for the current values: the fiscal year and accounting period come
		/// from AddedDateTime, the destination budget is debited and the source credited for
		/// TotalCost, and the primary key doubles as the transaction number.
		/// </summary>
		private Result AddJournal()
		{
			int fiscalYear = 0;
			int accPeriod = 0;
			Result res = Result.Success;
			IJournal jrnl = (IJournal)ServerApplication.NewComponent("Welririx.Resources.Journal", null, this.UserInfo);
			jrnl.Origin = JournalOrigin.Inspection;
			IAccountingPeriodCollection accColl = (IAccountingPeriodCollection)ServerApplication.NewComponent("Welririx.Resources.AccountingPeriodCollection", null, this.UserInfo);
			// If no accounting period covers AddedDateTime, no journal is added and that failure
			// is returned, so the calling transaction rolls back.
			res = accColl.GetFiscalYearAndAccountPeriod(this.AddedDateTime, ref fiscalYear, ref accPeriod);
			if (res.IsSuccess) {
				jrnl.FiscalYear = fiscalYear;
				jrnl.AccountingPeriod = accPeriod;
				jrnl.DebitBudgetNumber.BudgetNumberKey = this.DestinationBudgetKey.BudgetNumberKey;
				jrnl.CreditBudgetNumber.BudgetNumberKey = this.SourceBudgetKey.BudgetNumberKey;
				jrnl.TransactionBy = this.AddedBy;
				jrnl.TransactionDateTime = this.AddedDateTime;
				jrnl.TransactionNumber = Converter.CastToInt(this.PrimaryKey.ToString());
				jrnl.Amount = this.TotalCost;
				res = jrnl.Add();
			}
			return res;
		}

		/// <summary>
		/// Posts a journal built entirely from another cost record, here the stored copy loaded by
		/// Update or Delete. With blnReverseTrans true, debit and credit are swapped so that the
		/// entry cancels the original posting.
		/// </summary>
		private Result AddJournal(object objOldTrans, Boolean blnReverseTrans)
		{
			Result result = Result.Success;
			int fiscalYear = 0;
			int accPeriod = 0;
			ILaborInspectionCost oldLaborInspCost = (ILaborInspectionCost)ServerApplication.NewComponent("Welririx.CRM.LaborInspectionCost", null, this.UserInfo);
			oldLaborInspCost = (ILaborInspectionCost)objOldTrans;
			IJournal jrnl = (IJournal)ServerApplication.NewComponent("Welririx.Resources.Journal", null, this.UserInfo);
			jrnl.Origin = JournalOrigin.Inspection;
			IAccountingPeriodCollection accColl = (IAccountingPeriodCollection)ServerApplication.NewComponent("Welririx.Resources.AccountingPeriodCollection", null, this.UserInfo);
			// The period comes from the old record's AddedDateTime, so a reversal lands in the
			// same period as the entry it cancels, even if that differs from the current one.
			result = accColl.GetFiscalYearAndAccountPeriod(oldLaborInspCost.AddedDateTime, ref fiscalYear, ref accPeriod);
			if (result.IsSuccess) {
				jrnl.FiscalYear = fiscalYear;
				jrnl.AccountingPeriod = accPeriod;
				if (blnReverseTrans) {
					jrnl.DebitBudgetNumber.BudgetNumberKey = oldLaborInspCost.SourceBudgetKey.BudgetNumberKey;
					jrnl.CreditBudgetNumber.BudgetNumberKey = oldLaborInspCost.DestinationBudgetKey.BudgetNumberKey;
				} else {
					jrnl.DebitBudgetNumber.BudgetNumberKey = oldLaborInspCost.DestinationBudgetKey.BudgetNumberKey;
					jrnl.CreditBudgetNumber.BudgetNumberKey = oldLaborInspCost.SourceBudgetKey.BudgetNumberKey; ;
				}
				jrnl.TransactionBy = oldLaborInspCost.AddedBy;
				jrnl.TransactionDateTime = oldLaborInspCost.AddedDateTime;
				jrnl.TransactionNumber = Converter.CastToInt(oldLaborInspCost.PrimaryKey.ToString());
				jrnl.Amount = oldLaborInspCost.TotalCost;
				result = jrnl.Add();
			}
			return result;
		}

		/// <summary>
		/// Derives TotalCost from the rate fields, HoursWorked and the pay type factors. Rates are
		/// filled from the employee or job classification only when the rate itself was not changed
		/// directly, so a rate entered by hand is kept.
		/// </summary>
		public Result CalculateTotalCost()
		{
			Result result = Result.Success;

			// When the pay type changed, its benefit multiplier, hourly adjustment, additive and
			// multiplier replace the current ones before the total is computed.
			if (this.IsDirty("PAYTYPE")) {
				BenefitMultiplier = this.PayType.BenefitMultiplier;
				HourlyRateAdjustment = this.PayType.HourlyAdjustment;
				RateAdditive = this.PayType.RateAdditive;
				RateMultiplier = this.PayType.RateMultiplier;
			}

			if (!this.IsDirty("RATE")) {
				// Get the rates by employee
				if (this.IsDirty("EMPID")) {
					if (this.Employee.EmployeeID != null && this.Employee.EmployeeID.Trim() != "") {

						IEmployee em = (IEmployee)ServerApplication.NewComponent("Welririx.Resources.Employee", this.UserInfo);
						decimal actualRate = 0;
						decimal actualBenefitRate = 0;
						// The rates are assigned even when this lookup fails; that failure is what
						// the method returns.
						result = em.GetRatesBenefitRates(this.Employee.EmployeeID, this.ChargeDateTimeStart, out actualRate, out actualBenefitRate);
						this.Rate = actualRate;
						this.BenefitRate = actualBenefitRate;
					} else if (this.JobClassification.Code.Trim() != "") {
						this.Rate = this.JobClassification.HourlyRate;
						this.BenefitRate = this.JobClassification.BenefitRate;
					}
				}
				// Get the rates by class type
				else if (this.IsDirty("JOBCLASS")) {
					if ((this.Employee.EmployeeID == null || this.Employee.EmployeeID.Trim() == "") && this.JobClassification.Code.Trim() != "") {
						this.Rate = this.JobClassification.HourlyRate;
						this.BenefitRate = this.JobClassification.BenefitRate;
					}
				}
			}

			// Worked in double and then converted back to decimal. For example a rate of 20,
			// adjustment 2, 8 hours, multiplier 1.5, additive 10, benefit rate 5 and benefit
			// multiplier 1 give 22*8*1.5 + 10 + 5*1*8 = 264 + 10 + 40 = 314.
			this.TotalCost = Convert.ToDecimal((((double)this.Rate + (double)this.HourlyRateAdjustment) * this.HoursWorked * (double)this.RateMultiplier) + (double)this.RateAdditive + ((double)this.BenefitRate * (double)this.BenefitMultiplier * this.HoursWorked));

			return result;
		}

		#endregion

		#region Search Methods

		public Result SearchServiceRequestLaborUsage(string sEmployeeID, string sDepartment, string sSection,
														DateTime dtChargeDateFrom, DateTime dtChargeDateTo, out DataSetPager ds)
		{
			Result result = Result.Success;
			ds = null;
			// DateTime(1,1,1) equals DateTime.MinValue and marks a date filter as not supplied.
			DateTime nullDateTime = new DateTime(1, 1, 1);
			ComparisonOperator compOp = ComparisonOperator.Equal;
			const string CRM_COMMON_ID = "CRM";

			const string LABOR_INSP_COST_BO_NAME = "LaborInspectionCost";
			const string CRM_BO_STRING = LABOR_INSP_COST_BO_NAME + ".";

			// Columns returned for each matching cost row, named by path from the cost object
			// through its related objects.
			DBOperativeCollection returnOperatives = new DBOperativeCollection();
			returnOperatives.Add(new IDOperativeByCommonID(CRM_COMMON_ID, CRM_BO_STRING + "CostKey"));
			returnOperatives.Add(new IDOperativeByCommonID(CRM_COMMON_ID, CRM_BO_STRING + "Employee.EmployeeID"));
			returnOperatives.Add(new IDOperativeByCommonID(CRM_COMMON_ID, CRM_BO_STRING + "Employee.Contact.Identity.FullName"));
			returnOperatives.Add(new IDOperativeByCommonID(CRM_COMMON_ID, CRM_BO_STRING + "ChargeDateTimeStart"));
			returnOperatives.Add(new IDOperativeByCommonID(CRM_COMMON_ID, CRM_BO_STRING + "ChargeDateTimeEnd"));
			returnOperatives.Add(new IDOperativeByCommonID(CRM_COMMON_ID, CRM_BO_STRING + "HoursWorked"));
			returnOperatives.Add(new IDOperativeByCommonID(CRM_COMMON_ID, CRM_BO_STRING + "JobClassification.Code"));
			returnOperatives.Add(new IDOperativeByCommonID(CRM_COMMON_ID, CRM_BO_STRING + "Rate"));
			returnOperatives.Add(new IDOperativeByCommonID(CRM_COMMON_ID, CRM_BO_STRING + "PayType.Code"));
			returnOperatives.Add(new IDOperativeByCommonID(CRM_COMMON_ID, CRM_BO_STRING + "ServiceRequest.ServiceRequestNumber"));
			returnOperatives.Add(new IDOperativeByCommonID(CRM_COMMON_ID, CRM_BO_STRING + "Comments"));
			returnOperatives.Add(new IDOperativeByCommonID(CRM_COMMON_ID, CRM_BO_STRING + "SourceBudgetKey.Code"));
			returnOperatives.Add(new IDOperativeByCommonID(CRM_COMMON_ID, CRM_BO_STRING + "DestinationBudgetKey.Code"));

			DBOperativeCollection conditionOps = new DBOperativeCollection();
			// Each text filter is applied only when it is non-empty; a null filter is not equal to
			// "" and would reach IndexOf, so callers must pass empty strings for unused filters.
			if (sEmployeeID != "") {
				// A filter containing % or ? becomes a LIKE match with ? turned into the
				// single-character wildcard _; for example "AB?%" becomes "AB_%". Otherwise an
				// exact match is used.
				if (sEmployeeID.IndexOf("%") != -1 || sEmployeeID.IndexOf("?") != -1) {
					sEmployeeID = sEmployeeID.Replace("?", "_");
					compOp = ComparisonOperator.Like;
				} else {
					compOp = ComparisonOperator.Equal;
				}
				conditionOps.Add(new IDOperativeByCommonID(CRM_COMMON_ID, CRM_BO_STRING + "Employee.EmployeeID", compOp, sEmployeeID));
			}
			if (sDepartment != "") {
				if (sDepartment.IndexOf("%") != -1 || sDepartment.IndexOf("?") != -1) {
					sDepartment = sDepartment.Replace("?", "_");
					compOp = ComparisonOperator.Like;
				} else {
					compOp = ComparisonOperator.Equal;
				}
				conditionOps.Add(new IDOperativeByCommonID(CRM_COMMON_ID, CRM_BO_STRING + "Employee.Department.Code", compOp, sDepartment));
			}
			if (sSection != "") {
				if (sSection.IndexOf("%") != -1 || sSection.IndexOf("?") != -1) {
					sSection = sSection.Replace("?", "_");
					compOp = ComparisonOperator.Like;
				} else {
					compOp = ComparisonOperator.Equal;
				}
				conditionOps.Add(new IDOperativeByCommonID(CRM_COMMON_ID, CRM_BO_STRING + "Employee.Section.Code", compOp, sSection));
			}
			// The lower bound applies to the charge start only.
			if (dtChargeDateFrom != nullDateTime) {
				conditionOps.Add(new IDOperativeByCommonID(CRM_COMMON_ID, CRM_BO_STRING + "ChargeDateTimeStart", ComparisonOperator.GreaterEqual, dtChargeDateFrom));
			}
			// For an upper bound the record must start on or before it, and its end must be on or
			// before it or be null, so open-ended charges that began in range are still returned.
			if (dtChargeDateTo != nullDateTime) {
				DBOperativeCollection sub = new DBOperativeCollection();
				sub.Add(new IDOperativeByCommonID(CRM_COMMON_ID, CRM_BO_STRING + "ChargeDateTimeEnd", ComparisonOperator.LesserEqual, dtChargeDateTo));
				sub.Add(new IDOperativeByCommonID(CRM_COMMON_ID, CRM_BO_STRING + "ChargeDateTimeEnd", ComparisonOperator.IsNull, null));
				conditionOps.Add(new IDOpNestCollection(sub, Concatinator.And, Concatinator.Or));
				conditionOps.Add(new IDOperativeByCommonID(CRM_COMMON_ID, CRM_BO_STRING + "ChargeDateTimeStart", ComparisonOperator.LesserEqual, dtChargeDateTo));
			}
			DataSource source = new DataSource();
			if (source != null) {
				SchemaLoader loader = ServerApplication.GetSchemaLoader(this.UserInfo.GetProvider());   // Fetch a new schema loader for this provider
				CDBSchema sc = null;   // Our handle for the schema that we would like to build
				// The schema starts from the employee join and adds each related object in turn;
				// each step runs only if the previous one succeeded, and on any failure ds stays
				// null.
				result = loader.GenerateSchemaByCommonID(CRM_COMMON_ID, CRM_BO_STRING + "Employee", ref sc);
				if (result.IsSuccess) result = loader.AddToSchemaByCommonID(CRM_COMMON_ID, CRM_BO_STRING + "Employee.Department", ref sc);
				if (result.IsSuccess) result = loader.AddToSchemaByCommonID(CRM_COMMON_ID, CRM_BO_STRING + "Employee.Section", ref sc);
				if (result.IsSuccess) result = loader.AddToSchemaByCommonID(CRM_COMMON_ID, CRM_BO_STRING + "JobClassification", ref sc);
				if (result.IsSuccess) result = loader.AddToSchemaByCommonID(CRM_COMMON_ID, CRM_BO_STRING + "PayType", ref sc);
				if (result.IsSuccess) result = loader.AddToSchemaByCommonID(CRM_COMMON_ID, CRM_BO_STRING + "ServiceRequest", ref sc);
				if (result.IsSuccess) result = loader.AddToSchemaByCommonID(CRM_COMMON_ID, CRM_BO_STRING + "Employee.Contact", ref sc);
				if (result.IsSuccess) result = loader.AddToSchemaByCommonID(CRM_COMMON_ID, CRM_BO_STRING + "Employee.Contact.Identity", ref sc);
				if (result.IsSuccess) result = loader.AddToSchemaByCommonID(CRM_COMMON_ID, CRM_BO_STRING + "SourceBudgetKey", ref sc);
				if (result.IsSuccess) result = loader.AddToSchemaByCommonID(CRM_COMMON_ID, CRM_BO_STRING + "DestinationBudgetKey", ref sc);
				if (result.IsSuccess) result = source.Init(sc, this.UserInfo.GetProvider());
				// Runs the query with the return columns and conditions built above and no sort
				// order, filling ds.
				if (result.IsSuccess) result = source.Select_AsSingleTable(returnOperatives, conditionOps, null, ref ds);
			}

			return result;
		}


		#endregion

		#region Methods to add getServiceRequestLaborUsage

		/// <summary>
		/// Adds hours worked records for each day in the date range.
		/// </summary>
		/// <returns>Result</returns>
		public Result AddServiceRequestLaborUsage()
		{
			Result result = Result.Success;
			DateTime localDateStart, localDateEnd;

			// A missing end takes the start value, as long as the start is set; a missing start
			// takes the end value. When both are missing neither is changed.
			if (ChargeDateTimeEnd.Date == NullDefault.DateTimeDefault) {
				if (ChargeDateTimeStart.Date > NullDefault.DateTimeDefault)
					this.ChargeDateTimeEnd = this.ChargeDateTimeStart;
			} else if (ChargeDateTimeStart.Date == NullDefault.DateTimeDefault) {
				this.ChargeDateTimeStart = this.ChargeDateTimeEnd;
			}

			// Date-only copies bound the day range, while the full times are passed separately so
			// the first and last days can be costed by time.
			localDateStart = new DateTime(ChargeDateTimeStart.Year, ChargeDateTimeStart.Month, ChargeDateTimeStart.Day);
			localDateEnd = new DateTime(ChargeDateTimeEnd.Year, ChargeDateTimeEnd.Month, ChargeDateTimeEnd.Day);

			// Custom Date and Time Costing
			result = result + BeginTransaction("AddInspCost");
			if (result.IsSuccess) {
				// The costing utility works out the per-day pieces and calls AddLaborUsageRecord
				// for each one; all records added through it share this transaction's outcome.
				result = result + ResourceUsageUtils.ResourceUsageDateAndTimeCosting(localDateStart,
																	localDateEnd,
																	this.ChargeDateTimeStart,
																	this.ChargeDateTimeEnd,
																	new ResourceUsageParams(),
																	new ResourceUsageUtils.AddUsageRecord(AddLaborUsageRecord),
																	this.UserInfo);
			}
			// The combined result decides between commit and rollback, so one failed day discards
			// every record added in this call.
			if (result.IsSuccess)
				result = result + this.CommitTransaction("AddInspCost");
			else
				result = result + this.RollBackTransaction("AddInspCost");

			return result;
		}

		/// <summary>
		/// This function is called by the base class for each record it has calculated.
		/// </summary>
		/// <param name="chargeStart">The  chargeStart.</param>
		/// <param name="chargeEnd">The  chargeEnd.</param>
		/// <param name="days">The  days.</param>
		/// <param name="percentageHours">The  percentageHours.</param>
		/// <returns>Result</returns>
		private Result AddLaborUsageRecord(DateTime chargeStart, DateTime chargeEnd, double days, double percentageHours, ResourceUsageParams laborParams)
		{
			Result result = Result.Success;
			// Each piece becomes its own new cost record, a copy of this one; this object is only
			// a template and is not saved itself.
			ILaborInspectionCost inspCost = (ILaborInspectionCost)ServerApplication.NewComponent("Welririx.CRM.LaborInspectionCost", this.UserInfo);
			if (inspCost != null) {
				result = inspCost.CopyFrom(this);
				if (result.IsSuccess) {
					// Both budget numbers are reloaded by key on the copy so Add sees their codes
					// and keys when deciding whether to post a journal.
					result = result + inspCost.SourceBudgetKey.LoadByKey();
					if (result.IsSuccess) {
						result = result + inspCost.DestinationBudgetKey.LoadByKey();
						if (result.IsSuccess) {
							inspCost.ChargeDateTimeStart = chargeStart;
							inspCost.ChargeDateTimeEnd = chargeEnd;
							// Without a positive day count the full HoursWorked is kept; otherwise
							// the hours are split per day, and a day over 24 hours can fail the
							// 24-hour limit check.
							double calcHrsWorked = this.HoursWorked;
							if (days > 0) {
								result = result + CalculateHoursWorked(this.HoursWorked, days, percentageHours, out calcHrsWorked);
							}
							if (result.IsSuccess) {
								inspCost.HoursWorked = calcHrsWorked;
								// Add validates the piece's dates, computes its cost, writes it
								// and posts its journal.
								result = inspCost.Add();
							}
						}
					}
				}
			}
			return result;
		}

		#endregion
	}
}
