/*
 * Saves inspection cost records inside a named transaction and mirrors their amounts into budget
 * journal entries. Add, Update and Delete each begin a transaction and write the record through
 * the base class. They post journals as needed, then commit or roll back depending on the combined
 * Result. Update and Delete first reload the stored record so its old budget codes and total can
 * be reversed by a journal with debit and credit swapped. Update then posts a new journal for the
 * current values when something relevant changed. TotalCost is recomputed from Rate times
 * QuantityUsed before every add or update.
 */
using System;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.User;
using Welririx.Framework.AttributeManager;
using Welririx.WorkOrderControlSupport;
using Welririx.Resources;

namespace Welririx.CRM
{
    [Serializable()]
    public class FleetEquipmentInspectionCost : FleetEquipmentInspectionCostBase, IFleetEquipmentInspectionCost
    {
		public FleetEquipmentInspectionCost() : base() { }
        /// <summary>
        /// Serialization constructor; the stored state is restored entirely by the base class.
        /// </summary>
        public FleetEquipmentInspectionCost(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}

        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddCost()
        {
            Result result = Result.Success;
            result = Add();
            return result;
        }

        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateCost()
        {
            Result result = Result.Success;
            result = Update();
            return result;
        }

        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeleteCost()
        {
            Result result = Result.Success;
            result = Delete();
            return result;
        }

        public override Result Add()
        {
            Result result = Result.Success;
            // The transaction name matches the one passed to the commit and rollback calls below.
            result = base.BeginTransaction("AddCost");
            if (result.IsSuccess)
            {
                try
                {
                    // The product is computed in double precision and converted back to decimal,
                    // e.g. Rate 12.5 and QuantityUsed 4 give TotalCost 50.
                    this.TotalCost = (decimal)((double)this.Rate * (double)this.QuantityUsed);
                    result = base.AddInternal();
                    // A journal is posted only when both budgets have a non-blank code and a
                    // positive key; otherwise the record is saved with no journal. A null Code
                    // would throw here, and the catch block would roll back.
                    if (result.IsSuccess && this.DestinationBudgetKey.Code.Trim() != "" && this.DestinationBudgetKey.BudgetNumberKey > 0 && SourceBudgetKey.Code.Trim() != "" && this.SourceBudgetKey.BudgetNumberKey > 0)
                    {
                        result = AddJournal();
                    }
                    if (result.IsSuccess)
                    {
                        result = base.CommitTransaction("AddCost");
                    }
                    else
                    {
                        // Using += keeps the original failure and adds the rollback outcome to it
                        // instead of replacing it.
                        result += base.RollBackTransaction("AddCost");
                    }
                }
                catch (Exception exception)
                {
                    result += base.RollBackTransaction("AddCost");
                    // Any exception from the steps above ends here after rollback, so a partly
                    // written record or journal is not committed.
                    result += new Result(1065999, Welririx.Core.ResultSeverity.Error, "An error occurred during addd: " + exception.Message, exception);
                }
            }
            return result;
        }

        public override Result Update()
        {
            Result result = Result.Success;
            result = base.BeginTransaction("UpdateCost");
            if (result.IsSuccess)
            {
                try
                {
                    // A separate component loaded by CostKey holds the values as stored before
                    // this update; they drive the reversing journal.
                    IFleetEquipmentInspectionCost objOldTrans = (IFleetEquipmentInspectionCost)Welririx.Core.ServerApplication.NewComponent("Welririx.CRM.FleetEquipmentInspectionCost", null, UserInfo);
                    objOldTrans.PrimaryKey = this.CostKey;
                    result = objOldTrans.LoadByKey();
                    if (!result.IsSuccess)
                    {
                        // Failures are turned into exceptions so the single catch block handles
                        // rollback and error reporting.
                        throw new Exception(result.Description, result.Exception);
                    }
                    // Each budget is reloaded by its Code and replaces the current reference, so
                    // the BudgetNumberKey used in the journal matches the code. An unknown code
                    // fails the whole update.
                    IBudgetNumber budgetNumber = (IBudgetNumber)ServerApplication.NewComponent("Welririx.Resources.BudgetNumber", null, this.UserInfo);
                    budgetNumber.Code = this.DestinationBudgetKey.Code;
                    result = budgetNumber.LoadByID();
                    if (!result.IsSuccess)
                    {
                        throw new Exception(result.Description, result.Exception);
                    }
                    this.DestinationBudgetKey = budgetNumber;
                    IBudgetNumber budgetNumber1 = (IBudgetNumber)ServerApplication.NewComponent("Welririx.Resources.BudgetNumber", null, this.UserInfo);
                    budgetNumber1.Code = this.SourceBudgetKey.Code;
                    result = budgetNumber1.LoadByID();
                    if (!result.IsSuccess)
                    {
                        throw new Exception(result.Description, result.Exception);
                    }
                    this.SourceBudgetKey = budgetNumber1;
                    // Recomputed after the budgets are resolved so the change check below compares
                    // the new total with the stored one.
                    this.TotalCost = (decimal)((double)this.Rate * (double)this.QuantityUsed);
                    result = base.UpdateInternal();
                    // Journals are touched only when a budget code or the total differs. Example:
                    // same codes, Rate 10 to 12 with QuantityUsed 5, so the total goes from 50 to
                    // 60; the old 50 is reversed, then 60 is posted.
                    if (result.IsSuccess && (objOldTrans.DestinationBudgetKey.Code != this.DestinationBudgetKey.Code || objOldTrans.SourceBudgetKey.Code != this.SourceBudgetKey.Code || objOldTrans.TotalCost != this.TotalCost))
                    {
                        // The old entry is reversed only if the stored record had both budget
                        // codes.
                        if (objOldTrans.DestinationBudgetKey.Code.Trim() != "" && objOldTrans.SourceBudgetKey.Code.Trim() != "")
                        {
                            result = AddJournal(objOldTrans, true);
                        }
                        // Unlike Add, only the codes are checked here, not the keys. The new
                        // journal is posted only if the reversal, when one ran, succeeded.
                        if (result.IsSuccess && this.DestinationBudgetKey.Code.Trim() != "" && this.SourceBudgetKey.Code.Trim() != "")
                        {
                            result = AddJournal();
                        }
                    }
                    if (result.IsSuccess)
                    {
                        result = base.CommitTransaction("UpdateCost");
                    }
                    else
                    {
                        result += base.RollBackTransaction("UpdateCost");
                    }
                }
                catch (Exception exception)
                {
                    result += base.RollBackTransaction("UpdateCost");
                    result += new Result(1065998, Welririx.Core.ResultSeverity.Error, "An error occurred during update: " + exception.Message, exception);
                }
            }
            return result;
        }

        public override Result Delete()
        {
            Result result = Result.Success;
            result = base.BeginTransaction("DeleteCost");
            if (result.IsSuccess)
            {
                try
                {
                    // The stored record is loaded before deletion because its budget codes and
                    // total are needed for the reversing journal afterwards.
                    IFleetEquipmentInspectionCost objOldTrans = (IFleetEquipmentInspectionCost)Welririx.Core.ServerApplication.NewComponent("Welririx.CRM.FleetEquipmentInspectionCost", null, UserInfo);
                    objOldTrans.PrimaryKey = CostKey;
                    result = objOldTrans.LoadByKey();

                    if (!result.IsSuccess)
                    {
                        throw new Exception(result.Description, result.Exception);
                    }

                    result = base.DeleteInternal();
                    // The reversal runs after the delete inside the same transaction, so a failed
                    // journal also undoes the delete.
                    if (result.IsSuccess && objOldTrans.DestinationBudgetKey.Code.Trim() != "" && objOldTrans.SourceBudgetKey.Code.Trim() != "")
                    {
                        result = AddJournal(objOldTrans, true);
                    }
                    
                    if (result.IsSuccess)
                    {
                        result = base.CommitTransaction("DeleteCost");
                    }
                    else
                    {
                        result += base.RollBackTransaction("DeleteCost");
                    }
                }
                catch (Exception exception)
                {
                    result += base.RollBackTransaction("DeleteCost");
                    result += new Result(1065997, Welririx.Core.ResultSeverity.Error, "An error occurred during delete" + exception.Message, exception);
                }
            }
            return result;
        }

        /// <summary>
        /// Posts a journal for the current values: debit the destination budget, credit the source
        /// budget, amount TotalCost.
        /// </summary>
        private Result AddJournal()
        {
            int fiscalYear = 0;
            int accountingPeriod = 0;
            Result result = Result.Success;
            IJournal journal = (IJournal)Welririx.Core.ServerApplication.NewComponent("Welririx.Resources.Journal", null, this.UserInfo);            
            journal.Origin = JournalOrigin.Maximo;
            IAccountingPeriodCollection budgetAccountingPeriod = (IAccountingPeriodCollection)Welririx.Core.ServerApplication.NewComponent("Welririx.Resources.AccountingPeriodCollection", null, this.UserInfo);
            // Fiscal year and period come from AddedDateTime. If the lookup fails, no journal is
            // added and the failure is returned, which makes the caller roll back.
            result = budgetAccountingPeriod.GetFiscalYearAndAccountPeriod(this.AddedDateTime, ref fiscalYear, ref accountingPeriod);
            if (result.IsSuccess)
            {
                journal.FiscalYear = fiscalYear ;
                journal.AccountingPeriod = accountingPeriod;
                journal.DebitBudgetNumber.BudgetNumberKey = this.DestinationBudgetKey.BudgetNumberKey;
                journal.CreditBudgetNumber.BudgetNumberKey = this.SourceBudgetKey.BudgetNumberKey;
                journal.TransactionBy = this.AddedBy;
                journal.TransactionDateTime = this.AddedDateTime;
                // The record's primary key, converted through its string form, becomes the
                // journal's transaction number and links the entry to this cost.
                journal.TransactionNumber = Converter.CastToInt(this.PrimaryKey.ToString());
                journal.Amount = this.TotalCost;
                result = journal.Add();   
            }
            return result;
        }

        /// <summary>
        /// Posts a journal from the old record's values. When blnReverseTrans is true, source and
        /// destination are swapped, which offsets the forward journal for that record. Every shown
        /// caller passes true.
        /// </summary>
        private Result AddJournal(object objOldTrans, bool blnReverseTrans)
        {
            Result result = Result.Success;           
            int fiscalYear = 0;
            int accountingPeriod = 0;
            IFleetEquipmentInspectionCost oldInspectionCost = (IFleetEquipmentInspectionCost)Welririx.Core.ServerApplication.NewComponent("Welririx.CRM.FleetEquipmentInspectionCost", null, this.UserInfo);
            // objOldTrans must be an IFleetEquipmentInspectionCost, or this cast throws and the
            // caller's catch rolls back.
            oldInspectionCost = (IFleetEquipmentInspectionCost)objOldTrans;
            IJournal journal = (IJournal)Welririx.Core.ServerApplication.NewComponent("Welririx.Resources.Journal", null, this.UserInfo);            
            journal.Origin = JournalOrigin.Maximo;

            IAccountingPeriodCollection budgetAccountingPeriod = (IAccountingPeriodCollection)Welririx.Core.ServerApplication.NewComponent("Welririx.Resources.AccountingPeriodCollection", null, this.UserInfo);
            // The period is taken from the old record's AddedDateTime, the same date field the
            // forward journal uses.
            result = budgetAccountingPeriod.GetFiscalYearAndAccountPeriod(oldInspectionCost.AddedDateTime, ref fiscalYear, ref accountingPeriod);
            if (result.IsSuccess)
            {
                journal.FiscalYear = fiscalYear;
                journal.AccountingPeriod = accountingPeriod;
                if (blnReverseTrans == true)
                {
                    journal.DebitBudgetNumber.BudgetNumberKey = oldInspectionCost.SourceBudgetKey.BudgetNumberKey;
                    journal.CreditBudgetNumber.BudgetNumberKey = oldInspectionCost.DestinationBudgetKey.BudgetNumberKey;
                }
                else
                {
                    journal.DebitBudgetNumber.BudgetNumberKey = oldInspectionCost.DestinationBudgetKey.BudgetNumberKey;
                    journal.CreditBudgetNumber.BudgetNumberKey = oldInspectionCost.SourceBudgetKey.BudgetNumberKey;
                }
                journal.TransactionBy = oldInspectionCost.AddedBy;
                journal.TransactionDateTime = oldInspectionCost.AddedDateTime;
                journal.TransactionNumber = Converter.CastToInt(oldInspectionCost.PrimaryKey.ToString());
                // The amount is the old stored total, e.g. 50 in the update example, not the newly
                // computed one.
                journal.Amount = oldInspectionCost.TotalCost;
                result = journal.Add();
            }
            return result;
        }
	}
}
