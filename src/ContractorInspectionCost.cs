/*
 * Saves contractor inspection cost records and keeps accounting journals in step with them. Add,
 * Update and Delete each run inside a named transaction. They call the base class's internal save,
 * update or delete, then post journals through the two AddJournal overloads, and commit only if
 * every step succeeded; otherwise they roll back. Update and Delete first load the stored record
 * by CostKey, so the old budgets and total can be reversed by a journal with debit and credit
 * swapped. Exceptions are caught and returned as Result errors, together with the rollback result.
 */
using Welririx.Core;
using Welririx.Core.Server;
using Welririx.Core.Client;
using Welririx.Core.Business;
using Welririx.Resources;
using System;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Runtime.Serialization;

namespace Welririx.CRM
{
	[Serializable()]
	public class ContractorInspectionCost : ContractorInspectionCostBase, IContractorInspectionCost
	{
		/// <summary>
		/// Type name passed to ServerApplication.NewComponent when this class creates fresh
		/// instances of itself to load stored records.
		/// </summary>
		public const string ClassName = "Welririx.CRM.ContractorInspectionCost";

		public ContractorInspectionCost() : base()
		{
		}
		
		/// <summary>
		/// Serialization constructor; all state is restored by the base class.
		/// </summary>
		public ContractorInspectionCost( SerializationInfo info, StreamingContext context): base(info, context)
		{
		}
		
		/// <summary>
		/// The three obsolete wrappers only forward to Add, Update and Delete; the initial Success
		/// value is always overwritten.
		/// </summary>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddCost()
		{
			Result result = Result.Success;

			result = this.Add();

			return result;
		}

		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateCost()
		{
			Result result = Result.Success;

			result = this.Update();

			return result;
		}
		
		[Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeleteCost()
		{
			Result result = Result.Success;

			result = this.Delete();

			return result;
		}

		public override Result Add()
		{
			// The same name "AddCost" is passed to the commit and the rollback calls that close
			// this transaction.
			Result result = this.BeginTransaction("AddCost");

			if(result.IsSuccess)
			{
				try
				{					
					// The cost is multiplied as doubles and then converted back to decimal, e.g.
					// ChargeRate 45.50 and HoursWorked 3 give TotalCost 136.5.
					this.TotalCost = Convert.ToDecimal(Convert.ToDouble(this.ChargeRate) * Convert.ToDouble(this.HoursWorked));
					// The OverrideBudgetWarnings flag is OR'd in, so any flags already set stay on
					// for AddInternal.
					this.BatchFlags |= ComponentBatchFlags.OverrideBudgetWarnings;
					result = this.AddInternal();

					// A journal is posted only when both budget keys have a non-blank Code and a
					// positive BudgetNumberKey; otherwise the cost is saved with no journal.
					if(result.IsSuccess && this.DestinationBudgetKey.Code.Trim() != "" && this.DestinationBudgetKey.BudgetNumberKey > 0 && this.SourceBudgetKey.Code.Trim() != "" && this.SourceBudgetKey.BudgetNumberKey > 0)
					{
						result = this.AddJournal();
					}

					if(result.IsSuccess)
					{
						result = this.CommitTransaction("AddCost");
					}
					else
					{
						// Adding the rollback result to the failure keeps the original error in
						// the returned Result.
						result = result + this.RollBackTransaction("AddCost");
					}
				}
				catch(Exception ex)
				{
					result = result + this.RollBackTransaction("AddCost");
					// The caught exception is appended after the rollback result with error code
					// 1229999.
					result = result + new Result(1229999, ResultSeverity.Error, "An error occurred during Add: " + ex.Message, ex);
				}
			}

			return result;
		}

		public override Result Update()
		{
			Result result = this.BeginTransaction("UpdateCost");

			if(result.IsSuccess)
			{
				try
				{
					// A separate copy of the stored record is loaded so its old budgets,
					// contractor and total can be compared and reversed later.
					IContractorInspectionCost oldInspectionCost = (IContractorInspectionCost)ServerApplication.NewComponent(ContractorInspectionCost.ClassName, null, this.UserInfo);

					oldInspectionCost.PrimaryKey = this.CostKey;
					result = oldInspectionCost.LoadByKey();

					if(!result.IsSuccess)
					{
						// Load failures are thrown so the catch block rolls back and appends error
						// 1229998.
						throw new Exception(result.Description, result.Exception);
					}

					// Both budget numbers are reloaded by their Code and replace the keys on this
					// record, so the journal uses the stored BudgetNumberKey values.
					IBudgetNumber destinationBudgetNumber = (IBudgetNumber)ServerApplication.NewComponent(BudgetNumber.ClassName, null, this.UserInfo);

					destinationBudgetNumber.Code = this.DestinationBudgetKey.Code;
					result = destinationBudgetNumber.LoadByID();

					if(!result.IsSuccess)
					{
						throw new Exception(result.Description, result.Exception);
					}

					this.DestinationBudgetKey = destinationBudgetNumber;

					IBudgetNumber sourceBudgetNumber = (IBudgetNumber)ServerApplication.NewComponent(BudgetNumber.ClassName, null, this.UserInfo);

					sourceBudgetNumber.Code = this.SourceBudgetKey.Code;
					result = sourceBudgetNumber.LoadByID();

					if(!result.IsSuccess)
					{
						throw new Exception(result.Description, result.Exception);
					}
					
					this.SourceBudgetKey = sourceBudgetNumber;
					
					string contractorId = this.ContractorContact.ContractorId.Trim();
					// The contractor is reloaded only when its trimmed ID is non-blank and differs
					// from the stored record's ID.
					if(result.IsSuccess && contractorId != String.Empty && contractorId != oldInspectionCost.ContractorContact.ContractorId)
					{
						result = this.ContractorContact.LoadByContractorId();
						// A load failure and a load that finds no data both become Critical error
						// 1229011, which leads to the rollback in the else branch.
						if(!result.IsSuccess || (result.IsSuccess && result.IsNoDataFound))
						{
							result = new Result(1229011, ResultSeverity.Critical, "Invalid Contractor");
						}
					}
						
					// TotalCost is recomputed before the check on result, so the new value is set
					// even when the update then rolls back.
					this.TotalCost = Convert.ToDecimal(Convert.ToDouble(this.ChargeRate) * Convert.ToDouble(this.HoursWorked));					
					if(result.IsSuccess)
					{
						this.BatchFlags |= ComponentBatchFlags.OverrideBudgetWarnings;
						result = this.UpdateInternal();
						
						// Changing either budget code or the total reverses the old journal and
						// posts a new one, e.g. old total 100 and new 120 give a reversal of 100
						// and a new journal of 120. Unlike Add, posting here does not check
						// BudgetNumberKey.
						if(result.IsSuccess)
						{
							//Are any breaking changes being made that will necessitate a reversal of the original journal
							//and addition of a new one?
							if(oldInspectionCost.DestinationBudgetKey.Code != this.DestinationBudgetKey.Code || oldInspectionCost.SourceBudgetKey.Code != this.SourceBudgetKey.Code || oldInspectionCost.TotalCost != this.TotalCost)
							{
								//First, reverse the original journal
								if(oldInspectionCost.DestinationBudgetKey.Code.Trim() != "" && oldInspectionCost.SourceBudgetKey.Code.Trim() != "")
								{
									// The reversal uses the old record's values, so it cancels
									// exactly what was posted before.
									result = this.AddJournal(oldInspectionCost, true);
								}
							
								if(result.IsSuccess && this.DestinationBudgetKey.Code.Trim() != "" && this.SourceBudgetKey.Code.Trim() != "")
								{
									result = this.AddJournal();
								}
							}
						}

						if(result.IsSuccess)
						{
							result = this.CommitTransaction("UpdateCost");
						}
						else
						{
							result = result + this.RollBackTransaction("UpdateCost");
						}
					}
					else
					{
						result = result + this.RollBackTransaction("UpdateCost");
					}
				}
				catch(Exception ex)
				{
					result = result + this.RollBackTransaction("UpdateCost");
					result = result + new Result(1229998, ResultSeverity.Error, "An error occurred during Update: " + ex.Message, ex);
				}
			}

			return result;
		}

		public override Result Delete()
		{
			Result result = Result.Success;

			result = this.BeginTransaction("DeleteCost");

			if(result.IsSuccess)
			{			
				try
				{			
					IContractorInspectionCost oldInspectionCost = (IContractorInspectionCost)ServerApplication.NewComponent(ContractorInspectionCost.ClassName, null, this.UserInfo);

					oldInspectionCost.PrimaryKey = this.CostKey;
					result = oldInspectionCost.LoadByKey();

					if(!result.IsSuccess)
					{
						throw new Exception(result.Description, result.Exception);
					}
			
					// The row is deleted first; the reversal then reads only the copy loaded
					// above.
					result = this.DeleteInternal();

					if(result.IsSuccess)
					{
						//Reverse the original journal
						if(oldInspectionCost.DestinationBudgetKey.Code.Trim() != "" && oldInspectionCost.SourceBudgetKey.Code.Trim() != "")
						{
							result = this.AddJournal(oldInspectionCost, true);
						}
					}

					if(result.IsSuccess)
					{
						result = this.CommitTransaction("DeleteCost");
					}
					else
					{
						result = result + this.RollBackTransaction("DeleteCost");
					}
				}
				catch(Exception ex)
				{
					result = result + this.RollBackTransaction("DeleteCost");
					result = result + new Result(1229997, ResultSeverity.Error, "An error occurred during delete: " + ex.Message, ex);
				}
			}

			return result;
		}

        /// <summary>
        /// Creates accounting transactions.
        /// </summary>
        /// <returns></returns>
		private Result AddJournal()
		{
			// Posts one journal for this record: debit to the destination budget, credit to the
			// source budget, for TotalCost.
			int intFiscalYear=0;
			int intAccountingPeriod=0;
			Result result = Result.Success;
			
			IJournal journal = (IJournal)ServerApplication.NewComponent(Journal.ClassName, null);
			journal.Origin = JournalOrigin.ContractorInspectionCosts;			
			IAccountingPeriodCollection fy_ap = (IAccountingPeriodCollection)ServerApplication.NewComponent(AccountingPeriodCollection.ClassName, null);
			
			// The fiscal year and period come from AddedDateTime; if that lookup fails, no journal
			// is added and the failure makes the caller roll back.
			result = fy_ap.GetFiscalYearAndAccountPeriod(this.AddedDateTime, ref intFiscalYear, ref intAccountingPeriod);

			if(result.IsSuccess)
			{
				journal.FiscalYear = intFiscalYear;
				journal.AccountingPeriod = intAccountingPeriod;
				journal.DebitBudgetNumber.BudgetNumberKey = this.DestinationBudgetKey.BudgetNumberKey;
				journal.CreditBudgetNumber.BudgetNumberKey = this.SourceBudgetKey.BudgetNumberKey;
				journal.TransactionBy = this.AddedBy;
				journal.TransactionDateTime = this.AddedDateTime;
				// The primary key is converted through its string form; a non-numeric key throws,
				// and the caller's catch block handles it.
				journal.TransactionNumber = Convert.ToInt64(this.PrimaryKey.ToString());
				journal.Amount = this.TotalCost;
				result = journal.Add();
			}			
			return result;
		}

		private Result AddJournal(object objOldTrans, Boolean blnReverseTrans)
		{
			Result result = Result.Success;
			int intFiscalYear=0;
			int intAccountingPeriod=0;
			IContractorInspectionCost insCost = (IContractorInspectionCost)ServerApplication.NewComponent(ContractorInspectionCost.ClassName, null, this.UserInfo);
			// objOldTrans must implement IContractorInspectionCost; otherwise the cast throws into
			// the caller's catch block.
			insCost = (IContractorInspectionCost)objOldTrans;

			IJournal journal = (IJournal)ServerApplication.NewComponent(Journal.ClassName, null);
			journal.Origin = JournalOrigin.ContractorInspectionCosts;									

			IAccountingPeriodCollection fy_ap = (IAccountingPeriodCollection)ServerApplication.NewComponent(AccountingPeriodCollection.ClassName, null);			
					
			// The period is taken from the old record's AddedDateTime, so a reversal is posted in
			// the same period as the journal it cancels.
			result = fy_ap.GetFiscalYearAndAccountPeriod(insCost.AddedDateTime, ref intFiscalYear, ref intAccountingPeriod);
					
			if(result.IsSuccess)
			{
				journal.FiscalYear = intFiscalYear;
				journal.AccountingPeriod = intAccountingPeriod;

				// A reversal swaps the sides, e.g. an original debit to the destination budget of
				// 100 becomes a credit of 100 to it. The amount stays positive and only the
				// direction changes.
				if(blnReverseTrans == true)
				{
					journal.DebitBudgetNumber.BudgetNumberKey = insCost.SourceBudgetKey.BudgetNumberKey;
					journal.CreditBudgetNumber.BudgetNumberKey = insCost.DestinationBudgetKey.BudgetNumberKey;
				}
				else
				{
					journal.DebitBudgetNumber.BudgetNumberKey = insCost.DestinationBudgetKey.BudgetNumberKey;
					journal.CreditBudgetNumber.BudgetNumberKey = insCost.SourceBudgetKey.BudgetNumberKey;
				}

				journal.TransactionBy = insCost.AddedBy;
				journal.TransactionDateTime = insCost.AddedDateTime;
				journal.TransactionNumber = Convert.ToInt64(insCost.PrimaryKey.ToString());
				journal.Amount = insCost.TotalCost;
				result = journal.Add();
			}
			return result;
		}
	}
}
