/*
 * Saves a tool inspection cost record and keeps budget journal entries in step with it, each
 * operation inside its own named transaction. Add, Update and Delete each begin a transaction, run
 * the base class's internal persistence, then post journals through the two AddJournal overloads,
 * committing on success and rolling back on failure or exception. Update and Delete first load the
 * stored record into a second instance so its budgets and amount can be reversed with a
 * counter-entry. Add and Update then post a fresh entry for the current values. The obsolete
 * AddCost, UpdateCost and DeleteCost forward to the newer methods.
 */
using Welririx.Core;
using Welririx.Resources;
using System;
using System.Runtime.Serialization;

namespace Welririx.CRM
{
    [Serializable()]
    public class ToolInspectionCost : ToolInspectionCostBase, IToolInspectionCost
    {
        #region Constructors
        public ToolInspectionCost() : base() { }

        /// <summary>
        /// Serialization constructor required by the Serializable attribute; it passes the stream
        /// data straight to the base class.
        /// </summary>
        public ToolInspectionCost(System.Runtime.Serialization.SerializationInfo info, StreamingContext context)
            : base(info, context) { }

        #endregion

        #region Public Methods

        /// <summary>
        /// The initial Success is always overwritten, so the wrapper returns exactly what Add
        /// returns.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddCost()
        {
            Result res = Result.Success;
            res = Add();

            return res;
        }

        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateCost()
        {
            Result res = Result.Success;
            res = Update();

            return res;
        }

        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeleteCost()
        {
            Result res = Result.Success;
            res = Delete();

            return res;
        }

        public override Result Add()
        {
            Result res = Result.Success;

            // The same transaction name is passed to begin, commit and rollback; if beginning
            // fails, nothing is saved and that failure is returned.
            res = this.BeginTransaction("AddCost");
            if (res.IsSuccess)
            {
                try
                {
                    res = this.AddInternal();
                    if (res.IsSuccess)
                    {
                        // A journal is posted only when both budgets have a non-blank code and a
                        // positive key. For example, a destination code of "  " trims to "", so
                        // the cost is saved with no journal.
                        if (this.DestinationBudgetKey.Code.Trim() != "" && this.DestinationBudgetKey.BudgetNumberKey > 0 &&
                            this.SourceBudgetKey.Code.Trim() != "" && this.SourceBudgetKey.BudgetNumberKey > 0)
                        {
                            res = this.AddJournal();
                        }
                    }

                    // On failure the rollback result is added to res with +=, so the caller sees
                    // both the original error and the rollback outcome.
                    if (res.IsSuccess)
                    {
                        res = this.CommitTransaction("AddCost");
                    }
                    else { res += this.RollBackTransaction("AddCost"); }

                }
                catch (Exception ex)
                {
                    // An exception from any step still rolls back, and a critical result carrying
                    // the exception is appended.
                    res += this.RollBackTransaction("AddCost");
                    res += new Result(1277999, ResultSeverity.Critical, "An error occurred during add: " + ex.Message, ex);
                }
            }

            return res;
        }

        public override Result Update()
        {
            Result res = Result.Success;

            res = this.BeginTransaction("UpdateCost");
            if (res.IsSuccess)
            {
                try
                {
                    // A second instance loaded by CostKey holds the values stored before this
                    // update, which the reversing journal needs. A failed load is turned into an
                    // exception so the catch block rolls back.
                    IToolInspectionCost oldCost = (IToolInspectionCost)ServerApplication.NewComponent("Welririx.CRM.ToolInspectionCost", this.UserInfo);
                    oldCost.PrimaryKey = CostKey;
                    res = oldCost.LoadByKey();
                    if (!res.IsSuccess)
                        throw new Exception(res.Description, res.Exception);

                    // The destination budget is reloaded by its code and replaces the current one,
                    // so its BudgetNumberKey matches the code before AddJournal reads that key.
                    IBudgetNumber tmpBudgetNmb = (IBudgetNumber)ServerApplication.NewComponent("Welririx.Resources.BudgetNumber", this.UserInfo);
                    tmpBudgetNmb.Code = DestinationBudgetKey.Code;
                    res = tmpBudgetNmb.LoadByID();
                    if (!res.IsSuccess)
                        throw new Exception(res.Description, res.Exception);
                    DestinationBudgetKey = tmpBudgetNmb;

                    // A fresh component is created for the source budget so the destination object
                    // just assigned is not overwritten.
                    tmpBudgetNmb = (IBudgetNumber)ServerApplication.NewComponent("Welririx.Resources.BudgetNumber", this.UserInfo);
                    tmpBudgetNmb.Code = SourceBudgetKey.Code;
                    res = tmpBudgetNmb.LoadByID();
                    if (!res.IsSuccess)
                        throw new Exception(res.Description, res.Exception);
                    SourceBudgetKey = tmpBudgetNmb;

                    // Budgets are resolved before UpdateInternal, so the stored record uses the
                    // reloaded budget objects.
                    res = this.UpdateInternal();
                    if (res.IsSuccess)
                    {
                        // Journals change only when a budget code or TotalCost differs. Example:
                        // same budgets, old total 100, new 150: the old 100 is reversed (debit
                        // source, credit destination), then 150 is posted (debit destination,
                        // credit source).
                        if (oldCost.DestinationBudgetKey.Code != DestinationBudgetKey.Code || oldCost.SourceBudgetKey.Code != SourceBudgetKey.Code ||
                            oldCost.TotalCost != TotalCost)
                        {
                            // Unlike Add, these checks test only that the codes are non-blank, not
                            // the budget keys.
                            if (oldCost.DestinationBudgetKey.Code.Trim() != "" && oldCost.SourceBudgetKey.Code.Trim() != "")
                            {
                                res = AddJournal(oldCost, true);
                            }
                            // If the reversal was skipped, res still holds UpdateInternal's
                            // success, so the new entry can still be posted.
                            if (res.IsSuccess && DestinationBudgetKey.Code.Trim() != "" && SourceBudgetKey.Code.Trim() != "")
                            {
                                res = AddJournal();
                            }
                        }
                    }

                    if (res.IsSuccess)
                    {
                        res = this.CommitTransaction("UpdateCost");
                    }
                    else { res += this.RollBackTransaction("UpdateCost"); }

                }
                catch (Exception ex)
                {
                    res += this.RollBackTransaction("UpdateCost");
                    res += new Result(1277998, ResultSeverity.Critical, "An error occurred during update: " + ex.Message, ex);
                }
            }

            return res;
        }

        public override Result Delete()
        {
            Result res = Result.Success;

            res = this.BeginTransaction("DeleteCost");
            if (res.IsSuccess)
            {
                try
                {
                    // The stored record is loaded before DeleteInternal so its budgets and amount
                    // are at hand for the reversing entry.
                    IToolInspectionCost oldCost = (IToolInspectionCost)ServerApplication.NewComponent("Welririx.CRM.ToolInspectionCost", this.UserInfo);
                    oldCost.PrimaryKey = CostKey;
                    res = oldCost.LoadByKey();

                    if (!res.IsSuccess)
                        throw new Exception(res.Description, res.Exception);

                    res = this.DeleteInternal();
                    if (res.IsSuccess)
                    {
                        // Delete posts only the reversal; no new entry follows.
                        if (oldCost.DestinationBudgetKey.Code.Trim() != "" && oldCost.SourceBudgetKey.Code.Trim() != "")
                        {
                            res = AddJournal(oldCost , true);
                        }
                    }

                    if (res.IsSuccess)
                    {
                        res = this.CommitTransaction("DeleteCost");
                    }
                    else { res += this.RollBackTransaction("DeleteCost"); }

                }
                catch (Exception ex)
                {
                    res += this.RollBackTransaction("DeleteCost");
                    res += new Result(1277997, ResultSeverity.Critical, "An error occurred during delete: " + ex.Message, ex);
                }
            }

            return res;
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// Posts a journal from this instance's current values, debiting the destination budget and
        /// crediting the source budget for TotalCost.
        /// </summary>
        private Result AddJournal()
        {
            int intFiscalYear = 0, intAccountingPeriod = 0;
            Result res = Result.Success;
            IJournal oTrans = (IJournal)ServerApplication.NewComponent("Welririx.Resources.Journal", this.UserInfo);

            oTrans.Origin = JournalOrigin.CustomerService;
            IAccountingPeriodCollection oCollection = (IAccountingPeriodCollection)ServerApplication.NewComponent("Welririx.Resources.AccountingPeriodCollection", this.UserInfo);
            // Fiscal year and period are derived from AddedDateTime. If the lookup fails, no
            // journal is added and its failure is returned, which makes the caller roll back.
            res = oCollection.GetFiscalYearAndAccountPeriod(AddedDateTime, ref intFiscalYear, ref intAccountingPeriod);
            if (res.IsSuccess)
            {
                oTrans.FiscalYear = intFiscalYear;
                oTrans.AccountingPeriod = intAccountingPeriod;
                
                oTrans.DebitBudgetNumber.BudgetNumberKey = DestinationBudgetKey.BudgetNumberKey;
                oTrans.CreditBudgetNumber.BudgetNumberKey = SourceBudgetKey.BudgetNumberKey;
                oTrans.TransactionBy = AddedBy;
                oTrans.TransactionDateTime = AddedDateTime;
                // The transaction number is taken from the primary key's string form through
                // Converter.CastToInt.
                oTrans.TransactionNumber = Converter.CastToInt(PrimaryKey.ToString());
                oTrans.Amount = this.TotalCost;
                res = oTrans.Add();
            }
            return res;
        }

        /// <summary>
        /// Posts a journal built from another record's values; when blnReverseTrans is true, debit
        /// and credit swap so the entry cancels the original. Every caller here passes true.
        /// </summary>
        private Result AddJournal(object objOldTrans , bool blnReverseTrans)
        {
            Result result = Result.Success;
            int intFiscalYear = 0, intAccountingPeriod = 0;

            IToolInspectionCost objTransactionCosts = (IToolInspectionCost)ServerApplication.NewComponent("Welririx.CRM.ToolInspectionCost", this.UserInfo);

            // The argument must implement IToolInspectionCost or this cast throws, which the
            // calling method catches and turns into a rollback.
            objTransactionCosts = (IToolInspectionCost)objOldTrans;
            IJournal objTrans = (IJournal)ServerApplication.NewComponent("Welririx.Resources.Journal", this.UserInfo);
            objTrans.Origin = JournalOrigin.CustomerService;

            IAccountingPeriodCollection objFiscalYearList = (IAccountingPeriodCollection)ServerApplication.NewComponent("Welririx.Resources.AccountingPeriodCollection", this.UserInfo);
            // The period comes from the old record's AddedDateTime, so the reversal is filed in
            // the same period as the entry it cancels.
            result = objFiscalYearList.GetFiscalYearAndAccountPeriod(objTransactionCosts.AddedDateTime, ref intFiscalYear, ref intAccountingPeriod);

            if (result.IsSuccess)
            {
                objTrans.FiscalYear = intFiscalYear;
                objTrans.AccountingPeriod = intAccountingPeriod;

                if (blnReverseTrans)
                {
                    objTrans.DebitBudgetNumber.BudgetNumberKey = objTransactionCosts.SourceBudgetKey.BudgetNumberKey;
                    objTrans.CreditBudgetNumber.BudgetNumberKey = objTransactionCosts.DestinationBudgetKey.BudgetNumberKey;
                }
                else
                {
                    objTrans.DebitBudgetNumber.BudgetNumberKey = objTransactionCosts.DestinationBudgetKey.BudgetNumberKey;
                    objTrans.CreditBudgetNumber.BudgetNumberKey = objTransactionCosts.SourceBudgetKey.BudgetNumberKey;
                }
                
                // User, date, number and amount are copied from the old record, matching the entry
                // being reversed apart from the swapped budgets.
                objTrans.TransactionBy = objTransactionCosts.AddedBy;
                objTrans.TransactionDateTime = objTransactionCosts.AddedDateTime;
                objTrans.TransactionNumber = Converter.CastToInt(objTransactionCosts.PrimaryKey.ToString());
                objTrans.Amount = objTransactionCosts.TotalCost;
                result = objTrans.Add();
            }

            return result;
        }
        #endregion
    }
}
