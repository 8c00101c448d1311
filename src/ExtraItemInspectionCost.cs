namespace Welririx.CRM
{
    using System;
	using System.Runtime.Serialization;
	
	using Welririx.Core;
	using Welririx.Core.Business;
	
	using Welririx.Resources;
	

	/// <summary>
	/// ExtraItemInspectionCost implementation class for Welririx.CRM
	/// </summary>
	/// <remarks>
	/// The supported transaction protocols for ExtraItemInspectionCost are:
	///   - StandAlone, which allows it to perform Add, Update, Delete
	/// </remarks>
	[Serializable]
	public class ExtraItemInspectionCost : ExtraItemInspectionCostBase, IExtraItemInspectionCost
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ExtraItemInspectionCost" /> class.
		/// </summary>
		public ExtraItemInspectionCost()
			: base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ExtraItemInspectionCost" /> class, using
		/// serialization.
		/// </summary>
		/// <param name="info">The serialization info.</param>
        /// <param name="context">The streaming context.</param>
        public ExtraItemInspectionCost(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#region Business Methods

		#region IRecord Interface - Deprecated Methods

		/// <summary>
		/// Adds a record to the database.
		/// </summary>
        /// <remarks>
        /// This method has been deprecated. Please use the Add method instead.
        /// </remarks>
		/// <returns>Returns a new instance of the Result class.</returns>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddCost()
		{
			Result result = Result.Success;
			
			// These wrappers only forward the call, so callers get the same transaction and
			// journal behaviour as Add.
			result = this.Add();
				
			return result;
		}

		/// <summary>
		/// Updates a record in the database.
		/// </summary>
        /// <remarks>
        /// This method has been deprecated. Please use the Update method instead.
        /// </remarks>
		/// <returns>Returns a new instance of the Result class.</returns>
		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateCost()
		{
			Result result = Result.Success;
			
			// This forwards to Update, including the reversal and re-posting of journals.
			result = this.Update();
				
			return result;
		}

		/// <summary>
		/// Deletes a record in the database.
		/// </summary>
        /// <remarks>
        /// This method has been deprecated. Please use the Delete method instead.
        /// </remarks>
		/// <returns>Returns a new instance of the Result class.</returns>
		[Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeleteCost()
		{
			Result result = Result.Success;
			
			// This forwards to Delete, including the journal reversal.
			result = this.Delete();
				
			return result;
		}

		#endregion // End of IRecord Interface - Deprecated Methods

		#region ITransactable Interface

		/// <summary>
		/// Adds a record to the database.
		/// </summary>
		/// <returns>Returns a new instance of the Result class.</returns>
		/// <remarks>
		/// Supported transaction protocols are:
		/// <para>
		///   - <c>StandAlone</c>, which permits the ExtraItemInspectionCost component to perform its own transaction.
		/// </para>
		/// </remarks>
		public override Result Add()
		{
			Result result = Result.Success;
			
			//
            // Begin the transaction
            //
            result = this.BeginTransaction("AddCost");

            //
            // If component has successfully began the transaction,
            // then we may proceed with Add
            //
            if (result.IsSuccess)
            {
                //
                // This try. . .catch block is put in place to ensure that
                // any errors that occurred during the transaction processing
                // is cleanly rolled back
                //
                try
                {
                    //
                    // Perform Add
                    //
                    result = this.AddInternal();

                    //
					// If the source and destination budget numbers are specified, journal is to be created
                    //
					if (result.IsSuccess
						&& this.DestinationBudgetKey.Code.Trim() != ""
						&& this.DestinationBudgetKey.BudgetNumberKey > 0
						&& this.SourceBudgetKey.Code.Trim() != ""
						&& this.SourceBudgetKey.BudgetNumberKey > 0)
					{
						// A journal is posted only when both codes are non-blank and both keys are
						// positive. A cost added without budgets creates no journal, and a later
						// Update then has nothing to reverse.
						result = this.AddJournal();
					}

                    //
                    // The transaction is completed if the result is still 
                    // success at this point. Otherwise, cleanly roll back
                    //
                    // For example, if a validation error has occurred during
                    // the Add call, then the Add would have returned an Error
                    // result, which will then cause the transaction to be cleanly
                    // rolled back
                    //
                    if (result.IsSuccess)
                    {
                        //
                        // Commit the transaction
                        //
                        result = this.CommitTransaction("AddCost");
                    }
                    else
                    {
                        //
                        // Result is failed - this will cause the Transaction to be cleanly
                        // rolled back
                        //
                        result += this.RollBackTransaction("AddCost");
                    }
                }
                catch (Exception exc)
                {
                    //
                    // An error has occurred during the transaction processing. Cleanly
                    // roll back the transaction
                    //
                    result += this.RollBackTransaction("AddCost");
                    // Each operation adds its own error code: 1066999 for add, 1066998 for update
                    // and 1066997 for delete. The code is appended after the rollback result.
                    result += new Result(
                        1066999L,
                        ResultSeverity.Error,
                        "An error occurred during add: " + exc.Message,
                        exc);
                }
            }			

			return result;
		}

		/// <summary>
		/// Updates a record in the database.
		/// </summary>
		/// <returns>Returns a new instance of the Result class.</returns>
		/// <remarks>
		/// Supported transaction protocols are:
		/// <para>
		///   - <c>StandAlone</c>, which permits the ExtraItemInspectionCost component to perform its own transaction.
		/// </para>
		/// </remarks>
		public override Result Update()
		{
			Result result = Result.Success;
			
			//
            // Begin the transaction
            //
            result = this.BeginTransaction("UpdateCost");

            //
            // If component has successfully began the transaction,
            // then we may proceed with Update
            //
            if (result.IsSuccess)
            {
                //
                // This try. . .catch block is put in place to ensure that
                // any errors that occurred during the transaction processing
                // is cleanly rolled back
                //
                try
                {
					//
					// Loads previous state of the component.
					//
					IExtraItemInspectionCost oldTransaction
						= (IExtraItemInspectionCost) ServerApplication.NewComponent("Welririx.CRM.ExtraItemInspectionCost", null, this.UserInfo);
					// The old record is loaded by CostKey before UpdateInternal runs, so it still
					// holds the stored budgets and cost that the reversal must cancel.
					oldTransaction.PrimaryKey = this.CostKey;
					result = oldTransaction.LoadByKey();

					// Throwing sends control to the catch block, which rolls back and adds error
					// 1066998 on top of the load failure.
					if (!result.IsSuccess)
					{
						throw new Exception(result.Description, result.Exception);
					}

					//
					// Resolves the new budget numbers.
					//
					IBudgetNumber destinationBudgetNumber
						= (IBudgetNumber) ServerApplication.NewComponent("Welririx.Resources.BudgetNumber", null, this.UserInfo);
					destinationBudgetNumber.Code = this.DestinationBudgetKey.Code;
					result = destinationBudgetNumber.LoadByID();

					if (!result.IsSuccess)
					{
						throw new Exception(result.Description, result.Exception);
					}
					// This replaces the key object with the loaded budget number, so
					// BudgetNumberKey matches the entered Code before the record and journal are
					// written.
					this.DestinationBudgetKey = destinationBudgetNumber;

					IBudgetNumber sourceBudgetNumber
						= (IBudgetNumber) ServerApplication.NewComponent("Welririx.Resources.BudgetNumber", null, this.UserInfo);
					sourceBudgetNumber.Code = this.SourceBudgetKey.Code;
					result = sourceBudgetNumber.LoadByID();

					if (!result.IsSuccess)
					{
						throw new Exception(result.Description, result.Exception);
					}
					this.SourceBudgetKey = sourceBudgetNumber;


                    //
                    // Perform Update
                    //
                    result = this.UpdateInternal();

                    //
					// If budget numbers have been changed, we have to reverse
					// the previous transaction journal and post new one.
                    //
					if (result.IsSuccess)
					{
						// Budgets are compared by Code string, so any difference in case or
						// spacing counts as a change. A change in TotalCost alone also re-posts.
						// If nothing changed, no journal is written.
						if (oldTransaction.DestinationBudgetKey.Code != this.DestinationBudgetKey.Code
							|| oldTransaction.SourceBudgetKey.Code != this.SourceBudgetKey.Code
							|| oldTransaction.TotalCost != this.TotalCost)
						{
							// The old journal is reversed only when the old record had both codes and
							// both keys, as Add requires before it posts one.
							if (oldTransaction.DestinationBudgetKey.Code.Trim() != ""
								&& oldTransaction.DestinationBudgetKey.BudgetNumberKey > 0
								&& oldTransaction.SourceBudgetKey.Code.Trim() != ""
								&& oldTransaction.SourceBudgetKey.BudgetNumberKey > 0)
							{
								// The reversal must come before the new posting. If it fails,
								// result is no longer success, so the new journal below is
								// skipped and the whole update rolls back.
								result = this.AddJournal(oldTransaction, true);
							}

							// The new journal is built from this instance, whose budget keys were
							// reloaded above, so its debit and credit keys match the codes that
							// were just saved.
							if (result.IsSuccess
								&& this.DestinationBudgetKey.Code.Trim() != ""
								&& this.SourceBudgetKey.Code.Trim() != "")
							{
								result = this.AddJournal();
							}
						}
					}

                    //
                    // The transaction is completed if the result is still 
                    // success at this point. Otherwise, cleanly roll back
                    //
                    // For example, if a validation error has occurred during
                    // the Update call, then the Update would have returned an Error
                    // result, which will then cause the transaction to be cleanly
                    // rolled back
                    //
                    if (result.IsSuccess)
                    {
                        //
                        // Commit the transaction
                        //
                        result = this.CommitTransaction("UpdateCost");
                    }
                    else
                    {
                        //
                        // Result is failed - this will cause the Transaction to be cleanly
                        // rolled back
                        //
                        result += this.RollBackTransaction("UpdateCost");
                    }
                }
                catch (Exception exc)
                {
                    //
                    // An error has occurred during the transaction processing. Cleanly
                    // roll back the transaction
                    //
                    result += this.RollBackTransaction("UpdateCost");
                    result += new Result(
                        1066998L,
                        ResultSeverity.Error,
                        "An error occurred during update: " + exc.Message,
                        exc);
                }
            }			

			return result;
		}

		/// <summary>
		/// Deletes a record in the database.
		/// </summary>
		/// <returns>Returns a new instance of the Result class.</returns>
		/// <remarks>
		/// Supported transaction protocols are:
		/// <para>
		///   - <c>StandAlone</c>, which permits the ExtraItemInspectionCost component to perform its own transaction.
		/// </para>
		/// </remarks>
		public override Result Delete()
		{
			Result result = Result.Success;
			
			//
            // Begin the transaction
            //
            result = this.BeginTransaction("DeleteCost");

            //
            // If component has successfully began the transaction,
            // then we may proceed with Delete
            //
            if (result.IsSuccess)
            {
                //
                // This try. . .catch block is put in place to ensure that
                // any errors that occurred during the transaction processing
                // is cleanly rolled back
                //
                try
                {
					//
					// Loads previous state of the component.
					//
					IExtraItemInspectionCost oldTransaction
						= (IExtraItemInspectionCost) ServerApplication.NewComponent("Welririx.CRM.ExtraItemInspectionCost", null, this.UserInfo);
					// The stored state is loaded before the delete. Afterwards the row is gone,
					// and this instance may hold in-memory values that differ from what was
					// posted.
					oldTransaction.PrimaryKey = this.CostKey;
					result = oldTransaction.LoadByKey();

					// The throw is caught below, which rolls back and adds error 1066997.
					if (!result.IsSuccess)
					{
						throw new Exception(result.Description, result.Exception);
					}


                    //
                    // Perform Delete
                    //
                    result = this.DeleteInternal();

					//
					// If budget numbers have been defined, we have to reverse
					// the previous transaction journal.
					//
					if (result.IsSuccess
						&& oldTransaction.DestinationBudgetKey.Code.Trim() != ""
						&& oldTransaction.DestinationBudgetKey.BudgetNumberKey > 0
						&& oldTransaction.SourceBudgetKey.Code.Trim() != ""
						&& oldTransaction.SourceBudgetKey.BudgetNumberKey > 0)
					{
						// Delete only reverses; nothing new is posted. The reversal uses the
						// stored budgets and cost of the deleted record.
						result = this.AddJournal(oldTransaction, true);
					}

                    //
                    // The transaction is completed if the result is still 
                    // success at this point. Otherwise, cleanly roll back
                    //
                    // For example, if a validation error has occurred during
                    // the Delete call, then the Delete would have returned an Error
                    // result, which will then cause the transaction to be cleanly
                    // rolled back
                    //
                    if (result.IsSuccess)
                    {
                        //
                        // Commit the transaction
                        //
                        result = this.CommitTransaction("DeleteCost");
                    }
                    else
                    {
                        //
                        // Result is failed - this will cause the Transaction to be cleanly
                        // rolled back
                        //
                        result += this.RollBackTransaction("DeleteCost");
                    }
                }
                catch (Exception exc)
                {
                    //
                    // An error has occurred during the transaction processing. Cleanly
                    // roll back the transaction
                    //
                    result += this.RollBackTransaction("DeleteCost");
                    result += new Result(
                        1066997L,
                        ResultSeverity.Error,
                        "An error occurred during delete: " + exc.Message,
                        exc);
                }
            }			

			return result;
		}

		#endregion // End of ITransactable Interface

		#region Private Methods

		/// <summary>
		/// Added account transaction Journal.
		/// </summary>
		private Result AddJournal()
		{
			// These stay 0 unless GetFiscalYearAndAccountPeriod succeeds; they are used only on
			// success.
			int fiscalYear	= 0;
			int accountPeriod	= 0;

			Result result = Result.Success;


			IJournal accountTransactionJournal = (IJournal) ServerApplication.NewComponent("Welririx.Resources.Journal", null, this.UserInfo);

			accountTransactionJournal.Origin = JournalOrigin.ClearCost;

			IAccountingPeriodCollection accountingPeriodCritiera
				= (IAccountingPeriodCollection) ServerApplication.NewComponent("Welririx.Resources.AccountingPeriodCollection", null, this.UserInfo);

			// The fiscal year and period follow the record's AddedDateTime, not the time of
			// posting. If the lookup fails, no journal is added and the failure result goes back
			// to the caller, who rolls back.
			result = accountingPeriodCritiera.GetFiscalYearAndAccountPeriod(this.AddedDateTime, ref fiscalYear, ref accountPeriod);
				
			if (result.IsSuccess)
			{				
				accountTransactionJournal.FiscalYear			= fiscalYear;
				accountTransactionJournal.AccountingPeriod		= accountPeriod;
				// The destination is debited and the source credited; the reversal overload swaps
				// these two.
				accountTransactionJournal.DebitBudgetNumber.BudgetNumberKey	= this.DestinationBudgetKey.BudgetNumberKey;
				accountTransactionJournal.CreditBudgetNumber.BudgetNumberKey	= this.SourceBudgetKey.BudgetNumberKey;
				accountTransactionJournal.TransactionBy		= this.AddedBy;
				accountTransactionJournal.TransactionDateTime	= this.AddedDateTime;
				// The journal's TransactionNumber is the cost record's primary key converted to
				// int, which links each journal to its cost record.
				accountTransactionJournal.TransactionNumber	= Converter.CastToInt(this.PrimaryKey.ToString());
				accountTransactionJournal.Amount				= this.TotalCost;

				// This runs inside the caller's open transaction, so a failed journal add rolls
				// back the cost record change as well.
				result = accountTransactionJournal.Add();
			}

			return result;
		}

		private Result AddJournal(object objOldTrans, bool blnReverseTrans)
		{
			Result result = Result.Success;
			int fiscalYear = 0;
			int accountPeriod = 0;
			
			IExtraItemInspectionCost accountTransaction = (IExtraItemInspectionCost) 
				ServerApplication.NewComponent("Welririx.CRM.ExtraItemInspectionCost", null, this.UserInfo);
			// From here on every journal value comes from objOldTrans, not from this instance. The
			// component created just above is discarded, and a passed object that does not
			// implement IExtraItemInspectionCost makes this cast throw.
			accountTransaction = (IExtraItemInspectionCost)objOldTrans;

			IJournal accountTransactionJournal = (IJournal) ServerApplication.NewComponent("Welririx.Resources.Journal", null, this.UserInfo);

			accountTransactionJournal.Origin = JournalOrigin.ClearCost;
			IAccountingPeriodCollection accountingPeriodCritiera = 
				(IAccountingPeriodCollection) ServerApplication.NewComponent("Welririx.Resources.AccountingPeriodCollection", null, this.UserInfo);
			// The period comes from the passed record's AddedDateTime, so a reversal lands in the
			// same fiscal year and accounting period as the journal it cancels.
			result = accountingPeriodCritiera.GetFiscalYearAndAccountPeriod(accountTransaction.AddedDateTime, ref fiscalYear, ref accountPeriod);
				
			if (result.IsSuccess)
			{				
				accountTransactionJournal.FiscalYear			= fiscalYear;
				accountTransactionJournal.AccountingPeriod		= accountPeriod;

				// A reversal swaps the sides while keeping the same positive amount. Debiting the
				// old source and crediting the old destination cancels the journal that was first
				// posted for that record.
				if (blnReverseTrans)
				{
					accountTransactionJournal.DebitBudgetNumber.BudgetNumberKey	= accountTransaction.SourceBudgetKey.BudgetNumberKey;
					accountTransactionJournal.CreditBudgetNumber.BudgetNumberKey	= accountTransaction.DestinationBudgetKey.BudgetNumberKey;
				}
				else
				{
					accountTransactionJournal.DebitBudgetNumber.BudgetNumberKey	= accountTransaction.DestinationBudgetKey.BudgetNumberKey;
					accountTransactionJournal.CreditBudgetNumber.BudgetNumberKey	= accountTransaction.SourceBudgetKey.BudgetNumberKey;
				}
				accountTransactionJournal.TransactionBy		= accountTransaction.AddedBy;
				accountTransactionJournal.TransactionDateTime	= accountTransaction.AddedDateTime;
				// This uses the same key conversion as the forward journal, so a reversal carries
				// the same TransactionNumber as the entry it cancels.
				accountTransactionJournal.TransactionNumber	= Converter.CastToInt(accountTransaction.PrimaryKey.ToString());
				accountTransactionJournal.Amount				= accountTransaction.TotalCost;

				result = accountTransactionJournal.Add();
			}

			return result;
		}

		#endregion // End of Private Methods
		
		#endregion // End of Business Methods 
	}
}
