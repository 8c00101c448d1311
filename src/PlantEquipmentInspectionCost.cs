/*
 * Saves plant equipment inspection cost records inside a named transaction and mirrors each change
 * as a budget journal entry. Add works out TotalCost as Rate times QuantityUsed, saves the row,
 * and posts a journal that debits the destination budget and credits the source budget. Update and
 * Delete first load the stored record by CostKey. Update then posts a reversal of the old entry
 * and a new entry when the budgets or the total changed, and Delete reverses the old entry. Any
 * failure rolls the transaction back, and an exception becomes a critical Result.
 */
using System;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Communication;
using Welririx.Core.Secured;
using Welririx.Core.Xml;
using Welririx.Core.Storage;
using MD = Welririx.Core.MetaData;
using Welririx.Resources;

namespace Welririx.CRM
{
    /// <summary>
    /// PlantEquipmentInspectionCost. 
    /// </summary>
    [Serializable]
    public class PlantEquipmentInspectionCost : PlantEquipmentInspectionCostBase, IPlantEquipmentInspectionCost
    {
        public PlantEquipmentInspectionCost()
            : base()
        {
        }

        /// <summary>
        /// Deserialization constructor; restoring state is left to the base class.
        /// </summary>
        public PlantEquipmentInspectionCost(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {}

        #region Methods
        /// <summary>
        /// Forwards to Add and returns its Result unchanged, so the initial Success value is always
        /// overwritten.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddCost()
        {
            Result res = Result.Success;
            res = this.Add();
            return res;
        }

        /// <summary>
        /// Forwards to Update and returns its Result unchanged.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateCost()
        {
            Result res = Result.Success;
            res = this.Update();
            return res;
        }

        /// <summary>
        /// Forwards to Delete and returns its Result unchanged.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeleteCost()
        {
            Result res = Result.Success;
            res = this.Delete();
            return res;
        }

        /// <summary>
        /// Add
        /// </summary>
        public override Result Add()
        {
            Result res = Result.Success;
            
            // The same transaction name is passed to CommitTransaction and RollBackTransaction
            // below. If the transaction cannot be opened, its failing Result is returned and
            // nothing is saved.
            res = BeginTransaction("AddCost");
            if (res.IsSuccess)
            {
                try
                {

                    // The product is computed in double and then converted to decimal. For
                    // example, Rate 12.5 and QuantityUsed 4 give a TotalCost of 50.
                    TotalCost = Convert.ToDecimal(Convert.ToDouble(this.Rate) * Convert.ToDouble(this.QuantityUsed));




                    // The row is saved before the journal is posted, and AddJournal reads
                    // PrimaryKey for the journal's transaction number.
                    res = AddInternal();


                    // A journal is posted only when both budgets have a non-blank code and a
                    // positive key. A blank source code, for example, saves the cost with no
                    // journal.
                    if (res.IsSuccess && DestinationBudgetKey.Code.Trim() != "" && DestinationBudgetKey.BudgetNumberKey > 0 && this.SourceBudgetKey.Code.Trim() != "" && this.SourceBudgetKey.BudgetNumberKey > 0)
                    {
                        res = AddJournal();
                    }

                    if (res.IsSuccess)
                    {
                        res = CommitTransaction("AddCost");
                    }
                    else
                    {
                        // The rollback outcome is added to the failing Result rather than
                        // replacing it.
                        res += RollBackTransaction("AddCost");
                    }
                }
                catch (Exception ex)
                {
                    // Any exception, including those thrown from failed loads, rolls back and adds
                    // a critical Result that carries the message and the exception.
                    res += RollBackTransaction("AddCost");
                    res += new Result(1065999, ResultSeverity.Critical, "An error occurred during add: " + ex.Message, ex);
                }
            }
            return res;
        }

        /// <summary>
        /// Update
        /// </summary>
        public override Result Update()
        {
            Result res = Result.Success;
            
            res = BeginTransaction("UpdateCost");
            if (res.IsSuccess)
            {
                try
                {
                    IPlantEquipmentInspectionCost plantEquipCost;

                    // A second instance is loaded by CostKey to capture the stored values before
                    // this update, because the comparison and the reversal below need them. A
                    // failed load is thrown so the catch rolls back.
                    plantEquipCost = (IPlantEquipmentInspectionCost)Welririx.Core.ServerApplication.NewComponent("Welririx.CRM.PlantEquipmentInspectionCost", null, UserInfo);
                    plantEquipCost.PrimaryKey = this.CostKey;
                    res = plantEquipCost.LoadByKey();
                    if (!res.IsSuccess)
                    {
                        throw new Exception(res.Description, res.Exception);
                    }

                    // Each budget is looked up by its Code through LoadByID and replaces the
                    // property, so the journal uses the loaded BudgetNumberKey for that code.
                    IBudgetNumber oDestinationBudgetKey = (IBudgetNumber)Welririx.Core.ServerApplication.NewComponent("Welririx.Resources.BudgetNumber", null, UserInfo);
                    oDestinationBudgetKey.Code = DestinationBudgetKey.Code;
                    res = oDestinationBudgetKey.LoadByID();
                    if (!res.IsSuccess)
                    {
                        throw new Exception(res.Description, res.Exception);
                    }
                    this.DestinationBudgetKey = oDestinationBudgetKey;

                    IBudgetNumber oSourceBudgetKey = (IBudgetNumber)Welririx.Core.ServerApplication.NewComponent("Welririx.Resources.BudgetNumber", null, UserInfo);
                    oSourceBudgetKey.Code = SourceBudgetKey.Code;
                    res = oSourceBudgetKey.LoadByID();
                    if (!res.IsSuccess)
                    {
                        throw new Exception(res.Description, res.Exception);
                    }
                    this.SourceBudgetKey = oSourceBudgetKey;

                    // Recomputed in the same way as in Add, so the comparison below sees the new
                    // total.
                    TotalCost = Convert.ToDecimal(Convert.ToDouble(this.Rate) * Convert.ToDouble(this.QuantityUsed));

                    res = UpdateInternal();


                    if (res.IsSuccess)
                    {
                        // Journals are rewritten only when a budget code or the total differs from
                        // the stored record. For example, a stored total of 50 with Rate 12.5 and
                        // QuantityUsed 6 gives 75, so the old 50 entry is reversed and a new 75
                        // entry is posted.
                        if (plantEquipCost.DestinationBudgetKey.Code != DestinationBudgetKey.Code || plantEquipCost.SourceBudgetKey.Code != SourceBudgetKey.Code || plantEquipCost.TotalCost != this.TotalCost)
                        {
                            // The old entry is reversed only if the stored record had both budget
                            // codes.
                            if (plantEquipCost.DestinationBudgetKey.Code.Trim() != "" && plantEquipCost.SourceBudgetKey.Code.Trim() != "")
                            {
                                // Passing true swaps debit and credit, which moves the old amount
                                // back from the destination budget to the source budget.
                                res = AddJournal(plantEquipCost, true);
                            }

                            // The new entry is posted only after the reversal succeeded and when
                            // both current codes are non-blank.
                            if (res.IsSuccess && DestinationBudgetKey.Code.Trim() != "" && SourceBudgetKey.Code.Trim() != "")
                            {
                                res = AddJournal();
                            }
                        }
                    }

                    if (res.IsSuccess)
                    {
                        res = CommitTransaction("UpdateCost");
                    }
                    else
                    {
                        res += RollBackTransaction("UpdateCost");
                    }
                }
                catch (Exception ex)
                {
                    res += RollBackTransaction("UpdateCost");
                    res += new Result(1065998, ResultSeverity.Critical, "An error occurred during update: " + ex.Message, ex);
                }
            }
            return res;
        }

        /// <summary>
        /// Delete
        /// </summary>
        public override Result Delete()
        {
            Result res = Result.Success;
            
            res = BeginTransaction("DeleteCost");
            if (res.IsSuccess)
            {
                try
                {
                    IPlantEquipmentInspectionCost plantEquipCost;

                    // The stored record is loaded before DeleteInternal, because the reversal
                    // needs its budgets, total, dates and key after the row is gone.
                    plantEquipCost = (IPlantEquipmentInspectionCost)Welririx.Core.ServerApplication.NewComponent("Welririx.CRM.PlantEquipmentInspectionCost", null, UserInfo);
                    plantEquipCost.PrimaryKey = this.CostKey;
                    res = plantEquipCost.LoadByKey();
                    if (!res.IsSuccess)
                    {
                        throw new Exception(res.Description, res.Exception);
                    }

                    res = DeleteInternal();

                    if (res.IsSuccess && plantEquipCost.DestinationBudgetKey.Code.Trim() != "" && plantEquipCost.SourceBudgetKey.Code.Trim() != "")
                    {
                        // Reverses the stored record's entry with debit and credit swapped.
                        res = AddJournal(plantEquipCost, true);
                    }

                    if (res.IsSuccess)
                    {
                        res = CommitTransaction("DeleteCost");
                    }
                    else
                    {
                        res += RollBackTransaction("DeleteCost");
                    }
                }
                catch (Exception ex)
                {
                    res += RollBackTransaction("DeleteCost");
                    res += new Result(1065997, ResultSeverity.Critical, "An error occurred during delete: " + ex.Message, ex);
                }
            }
            return res;

        }
        #endregion


        #region Private Methods

        /// <summary>
        /// Record a journal entry into the Resource Management sub-system.
        /// </summary>
        private Result AddJournal()
        {
            // Filled by reference from the accounting period lookup below.
            int iFY = 0;
            int iAP = 0;
            Result res = Result.Success;

            Welririx.Resources.IJournal resJournal = (Welririx.Resources.IJournal)Welririx.Core.ServerApplication.NewComponent("Welririx.Resources.Journal", null, UserInfo);
            resJournal.Origin = JournalOrigin.PlantEquipmentInspectionCost;

            // get the fiscal year and accounting period
            Welririx.Resources.IAccountingPeriodCollection accPeriodColl = (Welririx.Resources.IAccountingPeriodCollection)Welririx.Core.ServerApplication.NewComponent("Welririx.Resources.AccountingPeriodCollection", null, UserInfo);
            // The period comes from AddedDateTime, not the current time, so the journal lands in
            // the period in which the cost was recorded. If the lookup fails, its Result is
            // returned and no journal is added.
            res = accPeriodColl.GetFiscalYearAndAccountPeriod(this.AddedDateTime, ref iFY, ref iAP);
            if (res.IsSuccess)
            {

                resJournal.FiscalYear = iFY;
                resJournal.AccountingPeriod = iAP;
                resJournal.DebitBudgetNumber.BudgetNumberKey = DestinationBudgetKey.BudgetNumberKey;
                resJournal.CreditBudgetNumber.BudgetNumberKey = SourceBudgetKey.BudgetNumberKey;
                resJournal.TransactionBy = AddedBy;
                resJournal.TransactionDateTime = AddedDateTime;
                // PrimaryKey is converted through its string form to an int, which ties the
                // journal to this cost record.
                resJournal.TransactionNumber = Converter.CastToInt(PrimaryKey.ToString());
                // The amount is the recomputed TotalCost, so an update's new entry carries the new
                // total.
                resJournal.Amount = TotalCost;
                res = resJournal.Add();
            }
            return res;
        }

        /// <summary>
        /// Posts a journal from the values of the passed record instead of this one. With
        /// blnReverseTrans true, debit and credit are swapped, so the entry is the mirror image of
        /// one posted with this record's budgets in the normal direction.
        /// </summary>
        private Result AddJournal(object objOldTrans, bool blnReverseTrans)
        {
            Result res = Result.Success;
            int iFY = 0;
            int iAP = 0;

            // The newly created component is replaced at once by the cast of objOldTrans, so every
            // value below comes from the passed record.
            IPlantEquipmentInspectionCost plantEquipCost = (IPlantEquipmentInspectionCost)Welririx.Core.ServerApplication.NewComponent("Welririx.CRM.PlantEquipmentInspectionCost", null, UserInfo);
            plantEquipCost = (IPlantEquipmentInspectionCost)objOldTrans;

            Welririx.Resources.IJournal resJournal = (Welririx.Resources.IJournal)Welririx.Core.ServerApplication.NewComponent("Welririx.Resources.Journal", null, UserInfo);
            resJournal.Origin = JournalOrigin.PlantEquipmentInspectionCost;

            // get the fiscal year and accounting period
            Welririx.Resources.IAccountingPeriodCollection accPeriodColl = (Welririx.Resources.IAccountingPeriodCollection)Welririx.Core.ServerApplication.NewComponent("Welririx.Resources.AccountingPeriodCollection", null, UserInfo);
            // The old record's AddedDateTime places the entry in the same fiscal year and
            // accounting period as the entry it mirrors.
            res = accPeriodColl.GetFiscalYearAndAccountPeriod(plantEquipCost.AddedDateTime, ref iFY, ref iAP);
            if (res.IsSuccess)
            {
                resJournal.FiscalYear = iFY;
                resJournal.AccountingPeriod = iAP;

                if (blnReverseTrans)
                {
                    resJournal.DebitBudgetNumber.BudgetNumberKey = plantEquipCost.SourceBudgetKey.BudgetNumberKey;
                    resJournal.CreditBudgetNumber.BudgetNumberKey = plantEquipCost.DestinationBudgetKey.BudgetNumberKey;
                }
                else
                {
                    resJournal.DebitBudgetNumber.BudgetNumberKey = plantEquipCost.DestinationBudgetKey.BudgetNumberKey;
                    resJournal.CreditBudgetNumber.BudgetNumberKey = plantEquipCost.SourceBudgetKey.BudgetNumberKey;
                }

                resJournal.TransactionBy = plantEquipCost.AddedBy;
                resJournal.TransactionDateTime = plantEquipCost.AddedDateTime;
                resJournal.TransactionNumber = Converter.CastToInt(plantEquipCost.PrimaryKey.ToString());
                // The amount is the old total. Only the swapped budgets set the direction, so the
                // amount itself is not negated.
                resJournal.Amount = plantEquipCost.TotalCost;
                res = resJournal.Add();
            }
            return res;
        }

        #endregion
    }
}
