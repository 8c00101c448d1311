/*
 * Saves and deletes one mailing-list row for a service request type. SaveMailingList chooses Add
 * or Update from the key, and DeleteMailingList forwards to Delete. Add, Update and Delete each
 * begin a named transaction and run the matching internal step. They commit if that step
 * succeeded, and roll back if it failed or threw. Failures are merged into the returned Result
 * with +=, so the caller sees the step's outcome, the rollback outcome and, for exceptions, an
 * error entry wrapping the exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Security.Cryptography;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Business.Validation;

using Welririx.CRM;

using Welririx.LDGR.Interfaces;
using Welririx.LDGR.ComponentStructure;
namespace Welririx.CRM
{
    #region ServiceRequestTypeMailingList

		[Serializable()]
    public class ServiceRequestTypeMailingList : ServiceRequestTypeMailingListBase, IServiceRequestTypeMailingList
    {
        #region Constructors
        public ServiceRequestTypeMailingList() : base()
        {}

        /// <summary>
        /// Deserialization constructor; the serialization data is passed straight to the base
        /// class.
        /// </summary>
        public ServiceRequestTypeMailingList(SerializationInfo info, StreamingContext context) : base(info, context)
        {}

        #endregion

        #region Life Cycle Methods
        /// <summary>Inserts or Updates the component in the database.</summary>
        /// <remarks>Call this method to add or update a component in the database.</remarks>
        /// <returns>A Result object indicating success or failure.<BR /></returns>
        [Obsolete("This method has been deprecated, use the Add or Update method", false)]
				public Result SaveMailingList()
        {
            // This initial Success is always overwritten by the Update or Add result.
            Result oResult = Result.Success;
            
            // Only a key greater than 0 is treated as an existing record, so any other key
            // goes to Add rather than Update.
            if (ServiceRequestTypeMailingListKey> 0)
            {
							#region UpdateMailingList
              oResult = this.Update();
							#endregion UpdateMailingList
            }
            else
            {
							#region AddMailingList
              oResult = this.Add();
							#endregion AddMailingList
            }
            
            return oResult;
        }

        /// <summary>Deletes the component from the database.</summary>
        /// <remarks>Call this method to delete a component from the database.</remarks>
        /// <returns>A Result object indicating success or failure.<BR /></returns>
        [Obsolete("This method has been deprecated, use the Delete method", false)]
				public Result DeleteMailingList()
        {
            Result oResult = Result.Success;
            
						#region DeleteMailingList
            // Delete's Result is returned unchanged, so this method differs from Delete only in
            // being marked obsolete.
            oResult = this.Delete();
						#endregion DeleteMailingList
            
            return oResult;
        }

        public override Result Add()
        {
            Result oResult = Result.Success;

            // The same transaction name is passed to begin, commit and roll back. If the begin
            // fails, AddInternal is never run and the failed begin result is returned.
            oResult = this.BeginTransaction("A_1050_4644");

            if (oResult.IsSuccess)
            {
                try
                {
                    // Assignment replaces the begin result, so from here oResult reflects only the
                    // insert step.
                    oResult = AddInternal();

                    if (oResult.IsSuccess)
                    {
                        // On this path the commit result replaces the AddInternal result, so a
                        // failed commit is what the caller sees.
                        oResult = this.CommitTransaction("A_1050_4644");
                    }
                    else
                    {
                        // += keeps the failed AddInternal result and adds the rollback outcome to
                        // it.
                        oResult += this.RollBackTransaction("A_1050_4644");
                    }
                }
                catch (Exception ex)
                {
                    // If AddInternal threw, oResult still holds the successful begin result. If
                    // the commit threw, it holds the AddInternal result. The rollback and error
                    // entry are added to whichever it is.
                    oResult += this.RollBackTransaction("A_1050_4644");

                    // Error entry carrying the exception, with a code that differs from the ones
                    // used by Update and Delete.
                    oResult += new Result(
                        Convert.ToInt64("2031"),
                        ResultSeverity.Error,
                        ex);
                }
            }

            return oResult;
        }

        public override Result Update()
        {
            Result oResult = Result.Success;

            // Same begin, step, commit or rollback sequence as Add, under its own transaction name
            // and running UpdateInternal.
            oResult = this.BeginTransaction("U_1050_4644");

            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = UpdateInternal();

                    if (oResult.IsSuccess)
                    {
                        oResult = this.CommitTransaction("U_1050_4644");
                    }
                    else
                    {
                        oResult += this.RollBackTransaction("U_1050_4644");
                    }
                }
                catch (Exception ex)
                {
                    oResult += this.RollBackTransaction("U_1050_4644");

                    oResult += new Result(
                        Convert.ToInt64("2032"),
                        ResultSeverity.Error,
                        ex);
                }
            }

            return oResult;
        }

        public override Result Delete()
        {
            Result oResult = Result.Success;

            // Same sequence as Add and Update, under its own transaction name and running
            // DeleteInternal.
            oResult = this.BeginTransaction("D_1050_4644");

            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = DeleteInternal();

                    if (oResult.IsSuccess)
                    {
                        oResult = this.CommitTransaction("D_1050_4644");
                    }
                    else
                    {
                        oResult += this.RollBackTransaction("D_1050_4644");
                    }
                }
                catch (Exception ex)
                {
            	    oResult += this.RollBackTransaction("D_1050_4644");

                    // Unlike Add and Update, this error entry also passes the exception message as
                    // its text.
                    oResult += new Result(
                        Convert.ToInt64("4644998"), 
                        ResultSeverity.Error, 
                        ex.Message,
                        ex);
                }
            }

            return oResult;
        }
        #endregion
    }
		#endregion
}
