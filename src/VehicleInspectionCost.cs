/*
 * Keeps a vehicle inspection cost record and its budget journal entries in step. Add, Update and
 * Delete each open a named transaction, write the record through the base class's internal
 * methods, post journal entries through the two AddJournal overloads, and commit only if every
 * step succeeded, rolling back on a failed result or a caught exception. A normal journal entry
 * debits the destination budget number and credits the source budget number for TotalCost, and a
 * reversing entry swaps the two sides. The three obsolete methods only forward to Add, Update and
 * Delete.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Resources;
using System;
using System.Runtime.Serialization;

namespace Welririx.CRM
{
    [Serializable]
	public class VehicleInspectionCost
        : VehicleInspectionCostBase
        , IVehicleInspectionCost
    {
        public VehicleInspectionCost()
            : base()
        { }

        /// <summary>
        /// Deserialization constructor: all state restoring is left to the base class.
        /// </summary>
        public VehicleInspectionCost(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        /// <summary>
        /// AddCost, UpdateCost and DeleteCost each return exactly what the newer method returns,
        /// because the initial Success value is overwritten straight away.
        /// </summary>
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

        /// <summary>
        /// Saves a new record and, when both budget numbers are set, posts one journal entry for it
        /// inside the same "AddCost" transaction, so the record and its entry are committed or
        /// rolled back together.
        /// </summary>
        public override Result Add()
        {
            Result result = Result.Success;
            
            result = this.BeginTransaction("AddCost");
            if (result.IsSuccess)
            {
                try
                {
                    // TotalCost is recomputed here rather than trusted from the caller,
                    // multiplying through double and converting back to decimal; for example Rate
                    // 12.50 and QuantityUsed 4 give 50.
                    this.TotalCost = (decimal)((double)this.Rate * (double)this.QuantityUsed);
                    
                    result = this.AddInternal();
                    
                    // The journal is posted only when both budget numbers have a non-blank Code
                    // and a BudgetNumberKey above zero; otherwise the record alone is committed
                    // with no journal entry.
                    if (result.IsSuccess && this.DestinationBudgetKey.Code.Trim() != "" && this.DestinationBudgetKey.BudgetNumberKey > 0 &&
                                            this.SourceBudgetKey.Code.Trim() != "" && this.SourceBudgetKey.BudgetNumberKey > 0)
                    {
                        result = this.AddJournal();
                    }

                    if (result.IsSuccess)
                    {
                        result = this.CommitTransaction("AddCost");
                    }
                    else
                    {
                        // The rollback outcome is added with += instead of assigned, so the
                        // failing result from AddInternal or AddJournal is not replaced by it.
                        result += this.RollBackTransaction("AddCost");
                    }
                }
                catch (Exception ex)
                {
                    result += this.RollBackTransaction("AddCost");
                    // Each operation reports its own fatal code (Add, Update and Delete differ),
                    // with the exception message in the description.
                    result += new Result(1231999, ResultSeverity.Fatal, "An error occurred during add: " + ex.Message, ex);
                }
            }

            return result;
        }

        /// <summary>
        /// Updates the record and, if its budget numbers or total changed, reverses the journal
        /// entry for the stored values and posts a new one for the current values, all in one
        /// "UpdateCost" transaction.
        /// </summary>
        public override Result Update()
        {
            Result result = Result.Success;
            
            result = this.BeginTransaction("UpdateCost");
            if (result.IsSuccess)
            {
                try
                {
                    // The stored copy is read before UpdateInternal runs, because afterwards the
                    // old budget numbers and total could no longer be read back to reverse them.
                    IVehicleInspectionCost oldVehicleInspectionCost = (IVehicleInspectionCost)ServerApplication.NewComponent("Welririx.CRM.VehicleInspectionCost", null, this.UserInfo);
                    oldVehicleInspectionCost.PrimaryKey = this.CostKey;
                    result = oldVehicleInspectionCost.LoadByKey();
                    if (!result.IsSuccess)
                    {
                        // Throwing here sends control to the catch block, which rolls back and
                        // returns a fatal result carrying the load's description and exception.
                        throw new Exception(result.Description, result.Exception);
                    }

                    // Both budget numbers are reloaded by Code, so the keys saved and journaled
                    // are the ones matching the codes, whatever keys the caller left on this
                    // object.
                    IBudgetNumber destinationBudgetNumber = (IBudgetNumber)ServerApplication.NewComponent("Welririx.Resources.BudgetNumber", null, this.UserInfo);
                    destinationBudgetNumber.Code = this.DestinationBudgetKey.Code;
                    result = destinationBudgetNumber.LoadByID();
                    if (!result.IsSuccess)
                    {
                        throw new Exception(result.Description, result.Exception);
                    }
                    this.DestinationBudgetKey = destinationBudgetNumber;

                    IBudgetNumber sourceBudgetNumber = (IBudgetNumber)ServerApplication.NewComponent("Welririx.Resources.BudgetNumber", null, this.UserInfo);
                    sourceBudgetNumber.Code = this.SourceBudgetKey.Code;
                    result = sourceBudgetNumber.LoadByID();
                    if (!result.IsSuccess)
                    {
                        throw new Exception(result.Description, result.Exception);
                    }
                    this.SourceBudgetKey = sourceBudgetNumber;

                    this.TotalCost = (decimal)((double)this.Rate * (double)this.QuantityUsed);
                    
                    result = this.UpdateInternal();
                    if (result.IsSuccess)
                    {
                        // Perform updates
                        if (oldVehicleInspectionCost.DestinationBudgetKey.Code != this.DestinationBudgetKey.Code || oldVehicleInspectionCost.SourceBudgetKey.Code != this.SourceBudgetKey.Code || oldVehicleInspectionCost.TotalCost != this.TotalCost)
                        {
                            // For example, an old total of 50 changed to 60 with the same budget
                            // numbers posts a reversing entry of 50 (source debited, destination
                            // credited) and then a normal entry of 60. The reversal is skipped
                            // when the stored record had a blank code.
                            if (oldVehicleInspectionCost.DestinationBudgetKey.Code.Trim() != "" && oldVehicleInspectionCost.SourceBudgetKey.Code.Trim() != "")
                            {
                                result = this.AddJournal(oldVehicleInspectionCost, true);
                            }

                            // The new entry is posted only if the reversal succeeded or was
                            // skipped, and only when both current codes are non-blank.
                            if (result.IsSuccess && this.DestinationBudgetKey.Code.Trim() != "" && this.SourceBudgetKey.Code.Trim() != "")
                            {
                                result = this.AddJournal();
                            }
                        }
                    }
                   
                    if (result.IsSuccess)
                    {
                        result = this.CommitTransaction("UpdateCost");
                    }
                    else
                    {
                        result += this.RollBackTransaction("UpdateCost");
                    }
                }
                catch (Exception ex)
                {
                    result += this.RollBackTransaction("UpdateCost");
                    result += new Result(1231998, ResultSeverity.Fatal, "An error occurred during update: " + ex.Message, ex);
                }
            }

            return result;
        }

        /// <summary>
        /// Deletes the record and posts a reversing journal entry for its stored values inside the
        /// "DeleteCost" transaction.
        /// </summary>
        public override Result Delete()
        {
            Result result = Result.Success;
            
            result = this.BeginTransaction("DeleteCost");
            if (result.IsSuccess)
            {
                try
                {
                    // The stored copy is loaded before DeleteInternal, because the reversing entry
                    // needs its budget numbers, total and added date after the row is gone.
                    IVehicleInspectionCost vehicleInspectionCost = (IVehicleInspectionCost)ServerApplication.NewComponent("Welririx.CRM.VehicleInspectionCost", null, this.UserInfo);
                    vehicleInspectionCost.PrimaryKey = this.CostKey;
                    result = vehicleInspectionCost.LoadByKey();
                    if (!result.IsSuccess)
                    {
                        throw new Exception(result.Description, result.Exception);
                    }

                    result = this.DeleteInternal();
                    // No reversal is posted when either stored code is blank, matching the case in
                    // which no journal entry would have been posted for that record.
                    if (result.IsSuccess && vehicleInspectionCost.DestinationBudgetKey.Code.Trim() != "" && vehicleInspectionCost.SourceBudgetKey.Code.Trim() != "")
                    {
                        result = this.AddJournal(vehicleInspectionCost, true);
                    }
                    
                    if (result.IsSuccess)
                    {
                        result = this.CommitTransaction("DeleteCost");
                    }
                    else
                    {
                        result += this.RollBackTransaction("DeleteCost");
                    }
                }
                catch (Exception ex)
                {
                    result += this.RollBackTransaction("DeleteCost");
                    result += new Result(1231997, ResultSeverity.Fatal, "An error occurred during delete: " + ex.Message, ex);
                }
            }

            return result;
        }
        /// <summary>
        /// Inserts a Journal Entry into the Database
        /// </summary>
        private Result AddJournal()
        {
            // Builds the journal entry from this object's current values, so callers must have set
            // TotalCost and the budget keys first.
            int intFiscalYear = 0;
            int intAccountingPeriod = 0;
            Result objResult = Result.Success;
            IJournal objNewJournal = (IJournal)ServerApplication.NewComponent("Welririx.Resources.Journal", null, this.UserInfo);
            
            objNewJournal.Origin = JournalOrigin.VehicleInspectionCost;
            
            IAccountingPeriodCollection objAPCollection = (IAccountingPeriodCollection)ServerApplication.NewComponent("Welririx.Resources.AccountingPeriodCollection", null, this.UserInfo);
            // The fiscal year and period come from the record's AddedDateTime, not from the
            // current time; if the lookup fails, no journal is added and the failing result makes
            // the caller roll back.
            objResult = objAPCollection.GetFiscalYearAndAccountPeriod(this.AddedDateTime, ref intFiscalYear, ref intAccountingPeriod);
            if (objResult.IsSuccess)
            {
                objNewJournal.FiscalYear = intFiscalYear;
                objNewJournal.AccountingPeriod = intAccountingPeriod;
                objNewJournal.DebitBudgetNumber.BudgetNumberKey = this.DestinationBudgetKey.BudgetNumberKey;
                objNewJournal.CreditBudgetNumber.BudgetNumberKey = this.SourceBudgetKey.BudgetNumberKey;
                objNewJournal.TransactionBy = this.AddedBy;
                objNewJournal.TransactionDateTime = this.AddedDateTime;
                // The journal's transaction number is this record's primary key converted through
                // its string form to an int.
                objNewJournal.TransactionNumber = Converter.CastToInt(this.PrimaryKey.ToString());
                objNewJournal.Amount = this.TotalCost;
                objResult = objNewJournal.Add();
            }

            return objResult;
        }

        /// <summary>
        /// Inserts a Journal Entry into the Database
        /// </summary>
        private Result AddJournal(object objOldTrans, bool blnReverseTrans)
        {
            // Works like the other overload, but takes every value from the record passed in (a
            // stored copy of the record, in Update and Delete) instead of from this object.
            Result objResult = Result.Success;
            int intFiscalYear = 0;
            int intAccountingPeriod = 0;
            IVehicleInspectionCost objVehicleInpectionCost = (IVehicleInspectionCost)ServerApplication.NewComponent("Welririx.CRM.VehicleInspectionCost", null, this.UserInfo);
            objVehicleInpectionCost = (IVehicleInspectionCost)objOldTrans;
            IJournal objNewJournal = (IJournal)ServerApplication.NewComponent("Welririx.Resources.Journal", null, this.UserInfo);
            
            objNewJournal.Origin = JournalOrigin.VehicleInspectionCost;
            
            IAccountingPeriodCollection objAPCollection = (IAccountingPeriodCollection)ServerApplication.NewComponent("Welririx.Resources.AccountingPeriodCollection", null, this.UserInfo);
            objResult = objAPCollection.GetFiscalYearAndAccountPeriod(objVehicleInpectionCost.AddedDateTime, ref intFiscalYear, ref intAccountingPeriod);
            if (objResult.IsSuccess)
            {
                objNewJournal.FiscalYear = intFiscalYear;
                objNewJournal.AccountingPeriod = intAccountingPeriod;

                // When reversing, debit and credit are swapped, so the entry cancels one posted
                // earlier for the same budget numbers and amount.
                if (blnReverseTrans)
                {
                    objNewJournal.DebitBudgetNumber.BudgetNumberKey = objVehicleInpectionCost.SourceBudgetKey.BudgetNumberKey;
                    objNewJournal.CreditBudgetNumber.BudgetNumberKey = objVehicleInpectionCost.DestinationBudgetKey.BudgetNumberKey;
                }
                else
                {
                    objNewJournal.DebitBudgetNumber.BudgetNumberKey = objVehicleInpectionCost.DestinationBudgetKey.BudgetNumberKey;
                    objNewJournal.CreditBudgetNumber.BudgetNumberKey = objVehicleInpectionCost.SourceBudgetKey.BudgetNumberKey;
                }

                objNewJournal.TransactionBy = objVehicleInpectionCost.AddedBy;
                objNewJournal.TransactionDateTime = objVehicleInpectionCost.AddedDateTime;
                // The transaction number comes from the passed record's key, so a reversal carries
                // the same number as the entry it cancels.
                objNewJournal.TransactionNumber = Converter.CastToInt(objVehicleInpectionCost.PrimaryKey.ToString());
                objNewJournal.Amount = objVehicleInpectionCost.TotalCost;
                objResult = objNewJournal.Add();
            }

            return objResult;
        }
    }   
}
