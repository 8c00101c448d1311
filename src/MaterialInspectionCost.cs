/*
 * Records the cost of material used in an inspection and keeps budget journal entries in step with
 * that cost. Add, Update and Delete each run inside a named transaction. Add and Update recompute
 * TotalCost as Rate times QuantityUsed and save through the base class's internal methods, then
 * post journals through the two AddJournal overloads. Update and Delete first load the stored
 * record so its earlier journal can be reversed by swapping debit and credit.
 * SetRateForCheckIssues derives Rate from issue transaction unit costs; to affect TotalCost it
 * must run before Add or Update.
 */
namespace Welririx.CRM
{
	using System;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Reflection;
	using Welririx.CRM.Interface;
	using Welririx.CRM;
	using Welririx.Inventory;
	using Welririx.Resources;
	using JournalOrigin = Welririx.Resources.JournalOrigin;

	[Serializable()]
	public class MaterialInspectionCost : MaterialInspectionCostBase, IMaterialInspectionCost
	{
		public MaterialInspectionCost() : base()
		{
		}

		/// <summary>
		/// Serialization constructor; all state is restored by the base class.
		/// </summary>
		public MaterialInspectionCost(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		public override Welririx.Core.Result Add()
		{
			Result res = Result.Success;
			// The same transaction tag is passed to the matching commit and rollback calls below.
			res = this.BeginTransaction("A_1050_2545");
			if (res.IsSuccess)
			{
				try
				{
					// The product is computed in double and cast back to decimal, e.g. Rate 2.5
					// and QuantityUsed 4 give TotalCost 10.
					this.TotalCost = (decimal)(Convert.ToDouble(this.Rate) * Convert.ToDouble(this.QuantityUsed));
					res = this.AddInternal();

					// A journal is posted only when both budget numbers have a nonblank code and a
					// positive key; otherwise the record is saved without any journal.
					if (res.IsSuccess && this.DestinationBudgetKey.Code.Trim() != "" && this.DestinationBudgetKey.BudgetNumberKey > 0 && this.SourceBudgetKey.Code.Trim() != "" && this.SourceBudgetKey.BudgetNumberKey > 0)
					{
						res = AddJournal();
					}

					if (res.IsSuccess)
					{
						res = this.CommitTransaction("A_1050_2545");
					}
					else
					{
						// The rollback result is combined with the failure, so the caller sees
						// both.
						res = res + this.RollBackTransaction("A_1050_2545");
					}
				}
				catch (Exception exception)
				{
					// Any exception, including the ones thrown deliberately in Update and Delete,
					// ends here with a rollback and an unhandled result carrying the exception.
					res = res + this.RollBackTransaction("A_1050_2545");
					res = res + new Result(2031, ResultSeverity.Unhandled, exception);
				}
			}
			return res;
		}

		public override Welririx.Core.Result Update()
		{
			Result res = Result.Success;
			res = this.BeginTransaction("U_1050_2545");
			if (res.IsSuccess)
			{
				try
				{
					// The stored version is loaded before saving so that changes can be detected
					// and the old journal reversed.
					IMaterialInspectionCost tmpMaterialInspectionCost = (IMaterialInspectionCost) ServerApplication.NewComponent("Welririx.CRM.MaterialInspectionCost", null, this.UserInfo);
					tmpMaterialInspectionCost.PrimaryKey = this.CostKey;
					res = tmpMaterialInspectionCost.LoadByKey();
					if (!res.IsSuccess)
					{
						// A failed load is turned into an exception so the catch block rolls the
						// transaction back.
						throw new Exception (res.Description, res.Exception);
					}
					// Budget references are reloaded by code so that the keys used by AddJournal
					// match the stored budget numbers.
					IBudgetNumber tmpDestBudgetNumber = (IBudgetNumber) ServerApplication.NewComponent("Welririx.Resources.BudgetNumber", null, this.UserInfo);
					tmpDestBudgetNumber.Code = this.DestinationBudgetKey.Code;
					res = tmpDestBudgetNumber.LoadByID();
					if (!res.IsSuccess)
					{
						throw new Exception (res.Description, res.Exception);
					}
					this.DestinationBudgetKey = tmpDestBudgetNumber;
					IBudgetNumber tmpSrcBudgetNumber = (IBudgetNumber) ServerApplication.NewComponent("Welririx.Resources.BudgetNumber", null, this.UserInfo);
					tmpSrcBudgetNumber.Code = this.SourceBudgetKey.Code;
					res = tmpSrcBudgetNumber.LoadByID();
					if (!res.IsSuccess)
					{
						throw new Exception (res.Description, res.Exception);
					}
					this.SourceBudgetKey = tmpSrcBudgetNumber;

					this.TotalCost = (decimal)(Convert.ToDouble(this.Rate) * Convert.ToDouble(this.QuantityUsed));
					res = this.UpdateInternal();

					if (res.IsSuccess)
					{
						// Journals are touched only if a budget code or the total cost changed;
						// otherwise the update leaves existing journals alone.
						if (tmpMaterialInspectionCost.DestinationBudgetKey.Code != this.DestinationBudgetKey.Code || tmpMaterialInspectionCost.SourceBudgetKey.Code != this.SourceBudgetKey.Code || tmpMaterialInspectionCost.TotalCost != this.TotalCost)
						{
							if (tmpMaterialInspectionCost.DestinationBudgetKey.Code.Trim() != "" && tmpMaterialInspectionCost.SourceBudgetKey.Code.Trim() != "")
							{
								// Reverses the old posting, using the old record's amount, date
								// and period.
								res = AddJournal(tmpMaterialInspectionCost, true);
							}
							// The new posting follows only if the reversal succeeded and both
							// current codes are nonblank.
							if (res.IsSuccess && this.DestinationBudgetKey.Code.Trim() != "" && this.SourceBudgetKey.Code.Trim() != "")
							{
								res = AddJournal();
							}
						}
					}

					if (res.IsSuccess)
					{
						res = this.CommitTransaction("U_1050_2545");
					}
					else
					{
						res = res + this.RollBackTransaction("U_1050_2545");
					}
				}
				catch (Exception exception)
				{
					res = res + this.RollBackTransaction("U_1050_2545");
					res = res + new Result(2032, ResultSeverity.Unhandled, exception);
				}
			}
			return res;
		}

		public override Welririx.Core.Result Delete()
		{
			Result res = Result.Success;
			res = this.BeginTransaction("D_1050_2545");
			if (res.IsSuccess)
			{
				try
				{
					IMaterialInspectionCost tmpMaterialInspectionCost = (IMaterialInspectionCost) ServerApplication.NewComponent("Welririx.CRM.MaterialInspectionCost", null, this.UserInfo);
					tmpMaterialInspectionCost.PrimaryKey = this.CostKey;
					res = tmpMaterialInspectionCost.LoadByKey();
					if (!res.IsSuccess)
					{
						throw new Exception (res.Description, res.Exception);
					}
					// After the row is deleted, its last posting is reversed using the copy loaded
					// above.
					res = this.DeleteInternal();

					if (res.IsSuccess && tmpMaterialInspectionCost.DestinationBudgetKey.Code.Trim() != "" && tmpMaterialInspectionCost.SourceBudgetKey.Code.Trim() != "")
					{
						res = AddJournal(tmpMaterialInspectionCost, true);
					}

					if (res.IsSuccess)
					{
						res = this.CommitTransaction("D_1050_2545");
					}
					else
					{
						res = res + this.RollBackTransaction("D_1050_2545");
					}
				}
				catch (Exception exception)
				{
					res = res + this.RollBackTransaction("D_1050_2545");
					res = res + new Result(2033, ResultSeverity.Unhandled, exception);
				}
			}
			return res;
		}

		private Result AddJournal()
		{
			int fiscalYear = 0;
			int accPeriod = 0;

			Result res = Result.Success;
			IJournal newJournal = (IJournal) ServerApplication.NewComponent("Welririx.Resources.Journal", null, this.UserInfo);
			newJournal.Origin = JournalOrigin.CRM_MaterialInspectionCost;

			IAccountingPeriodCollection tmpAccPeriodCollection = (IAccountingPeriodCollection) ServerApplication.NewComponent("Welririx.Resources.AccountingPeriodCollection", null, this.UserInfo);

			// The fiscal year and period come from the record's AddedDateTime and are returned
			// through the ref arguments; if the lookup fails, no journal is added and the failure
			// is returned.
			res = tmpAccPeriodCollection.GetFiscalYearAndAccountPeriod(this.AddedDateTime, ref fiscalYear, ref accPeriod);

			if (res.IsSuccess)
			{
				newJournal.FiscalYear = fiscalYear;
				newJournal.AccountingPeriod = accPeriod;
				newJournal.DebitBudgetNumber.BudgetNumberKey = this.DestinationBudgetKey.BudgetNumberKey;
				newJournal.CreditBudgetNumber.BudgetNumberKey = this.SourceBudgetKey.BudgetNumberKey;
				newJournal.TransactionBy = this.AddedBy;
				newJournal.TransactionDateTime = this.AddedDateTime;
				// The record's primary key, parsed as a 64-bit integer, links the journal back to
				// this record.
				newJournal.TransactionNumber = Convert.ToInt64(this.PrimaryKey.ToString());
				newJournal.Amount = this.TotalCost;
				res = newJournal.Add();
			}

			return res;
		}

		/// <summary>
		/// Posts a journal built from objOldTrans rather than this instance; with blnReverseTrans
		/// true the debit and credit sides are swapped so that it cancels an earlier posting of the
		/// same amount.
		/// </summary>
		private Result AddJournal(object objOldTrans, bool blnReverseTrans)
		{
			Result res = Result.Success;

			int fiscalYear = 0;
			int accPeriod = 0;

			IMaterialInspectionCost tmpMaterialInspectionCost = (IMaterialInspectionCost) ServerApplication.NewComponent("Welririx.CRM.MaterialInspectionCost", null, this.UserInfo);
			tmpMaterialInspectionCost = (IMaterialInspectionCost) objOldTrans;
			IJournal newJournal = (IJournal) ServerApplication.NewComponent("Welririx.Resources.Journal", null, this.UserInfo);
			newJournal.Origin = JournalOrigin.CRM_MaterialInspectionCost;

			IAccountingPeriodCollection tmpAccPeriodCollection = (IAccountingPeriodCollection) ServerApplication.NewComponent("Welririx.Resources.AccountingPeriodCollection", null, this.UserInfo);

			res = tmpAccPeriodCollection.GetFiscalYearAndAccountPeriod(tmpMaterialInspectionCost.AddedDateTime, ref fiscalYear, ref accPeriod);

			if (res.IsSuccess)
			{
				newJournal.FiscalYear = fiscalYear;
				newJournal.AccountingPeriod = accPeriod;

				if (blnReverseTrans)
				{
					// Reversed posting: the old source is debited and the old destination
					// credited.
					newJournal.DebitBudgetNumber.BudgetNumberKey = tmpMaterialInspectionCost.SourceBudgetKey.BudgetNumberKey;
					newJournal.CreditBudgetNumber.BudgetNumberKey = tmpMaterialInspectionCost.DestinationBudgetKey.BudgetNumberKey;
				}
				else
				{
					newJournal.DebitBudgetNumber.BudgetNumberKey = tmpMaterialInspectionCost.DestinationBudgetKey.BudgetNumberKey;
					newJournal.CreditBudgetNumber.BudgetNumberKey = tmpMaterialInspectionCost.SourceBudgetKey.BudgetNumberKey;
				}

				newJournal.TransactionBy = tmpMaterialInspectionCost.AddedBy;
				newJournal.TransactionDateTime = tmpMaterialInspectionCost.AddedDateTime;
				newJournal.TransactionNumber = Convert.ToInt64(tmpMaterialInspectionCost.PrimaryKey.ToString());
				newJournal.Amount = tmpMaterialInspectionCost.TotalCost;
				res = newJournal.Add();
			}

			return res;
		}

		/// <summary>
		/// Prices this record's QuantityUsed from issue transactions in date order: the quantity
		/// already required by matching cost records is matched against the earliest issues first,
		/// then the remainder is priced at each issue's unit cost.
		/// </summary>
		public Result SetRateForCheckIssues()
		{
			Result res = Result.Success;
			double dblCostRequired = 0;
			double dblCostBudgeted = 0;
			double dblTotalCost = 0;
			double dblCostIssued = 0;

			// dblCostUsed holds the quantity still to be priced and counts down as issues are
			// consumed.
			double dblCostUsed = this.QuantityUsed;
			// dblCostRequired sums QuantityUsed over the cost records loaded for the same stock
			// item and service request.
			IMaterialInspectionCostCollection tmpMatInspCostCol = (IMaterialInspectionCostCollection) ServerApplication.NewComponent("Welririx.CRM.MaterialInspectionCostCollection", this.UserInfo);
			if (tmpMatInspCostCol != null)
			{
				tmpMatInspCostCol.StockInformation = this.StockInformation.StockInformationKey;
				tmpMatInspCostCol.ServiceRequest = this.ServiceRequest.ServiceRequestNumber;
				res = res + tmpMatInspCostCol.Load();
				if (res.IsSuccess)
				{
					foreach (IMaterialInspectionCost mti in tmpMatInspCostCol)
					{
						dblCostRequired = dblCostRequired + mti.QuantityUsed;
					}
				}
			}

			IIssueTransactionCollection tmpIssuseTransCol = (IIssueTransactionCollection) ServerApplication.NewComponent("Welririx.Inventory.IssueTransactionCollection", this.UserInfo);
			tmpIssuseTransCol.StockInformation = this.StockInformation.StockInformationKey;
			tmpIssuseTransCol.ServiceRequestNumber = this.ServiceRequest.ServiceRequestNumber;
			// Ascending order makes the walk below consume the oldest issues first.
			tmpIssuseTransCol.SetOrderBy("TransactionDateTime", OrderByDirection.Ascending);
			// Results are added rather than replaced, so a failure from the earlier load is kept.
			res = res + tmpIssuseTransCol.Load();
			if (res.IsSuccess)
			{
				foreach (IIssueTransaction isstrans in tmpIssuseTransCol)
				{
					dblCostBudgeted += isstrans.ActualIssueQuantity;
				}
			}

			double dblRemainBudgetCostQty = 0;
			double dblCostAvail = 0;

			// Example: required 4, issues of 3 at unit cost 2 then 5 at 3, used 2. The first issue
			// is fully consumed (issued 3). The second supplies the last 1, leaving 4. Then 2 is
			// priced at 3, giving total 6 and a Rate of 3.
			foreach (IIssueTransaction isstrans in tmpIssuseTransCol)
			{
				dblCostAvail = isstrans.ActualIssueQuantity;

				// Phase one: draw down the issue until the required quantity is covered, leaving
				// in dblCostAvail what this issue still has free.
				if (dblCostIssued < dblCostRequired)
				{
					dblRemainBudgetCostQty = dblCostRequired - dblCostIssued;
					if (dblRemainBudgetCostQty > dblCostAvail)
					{
						// not enough remain budget
						dblCostIssued += dblCostAvail;
					}
					else
					{
						// enough
						dblCostIssued += dblRemainBudgetCostQty;
						dblCostAvail -= dblRemainBudgetCostQty;
					}
				}

				// Pricing starts only once the required quantity is fully matched, which may
				// happen partway through an issue.
				if (dblCostIssued == dblCostRequired)
				{
					if (dblCostAvail >= dblCostUsed)
					{
						// e.g. avail=10,  req = 4, realreq=0, used = 3 requiredAfter=0
						dblTotalCost += Convert.ToDouble(isstrans.UnitCost) * dblCostUsed;
						// Everything left was priced here, so dblCostUsed drops to zero or below
						// and the loop stops.
						dblCostUsed -= dblCostAvail;
					}
					else if (dblCostAvail < dblCostUsed)
					{
						// e.g. avail=5, req = 4,  realreq=0  used = 3, requiredAfter=1
						dblCostUsed -= dblCostAvail;
						// This issue covers only part of the quantity; the rest carries over to
						// the next issue.
						dblTotalCost += Convert.ToDouble(isstrans.UnitCost) * dblCostAvail;
					}
				}

				if (dblCostUsed <= 0)
				{
					break;
				}
			}

			// With zero or negative QuantityUsed the Rate is left unchanged, which also avoids
			// dividing by zero.
			if (this.QuantityUsed > 0)
			{
				this.Rate = (decimal)(dblTotalCost / Convert.ToDouble(this.QuantityUsed));
			}

			return res;
		}
	}
}
