using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Backup;
using Welririx.Core.Business;
using Welririx.Core.Logging;
using Welririx.Core.Data.Builders;
using Welririx.Core.Attachments;
using Welririx.Core.Crossroads;

#pragma warning disable 1591

namespace Welririx.CRM
{
    #region Class: ServiceRequestAttachments
    /// <summary>
    /// Instances are serializable, so the streaming constructor must stay public and forward to the
    /// base.
    /// </summary>
    [Serializable()]
    public class ServiceRequestAttachments : ServiceRequestAttachmentsBase, IServiceRequestAttachments
    {
        #region Constructors
        public ServiceRequestAttachments() { }

        public ServiceRequestAttachments(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base (info, context) { }
        #endregion

        #region Methods
        /// <summary>
        /// Method to add a new component to the database.
        /// </summary>
        /// <returns>A result denoting the success or failure of the add.</returns>
        public override Result Add()
        {
            Result result = Result.Success;
            // The same name is passed to begin, commit and rollback and must match in all three.
            result = BeginTransaction("A_1050_2263");
            // A failed begin returns at once; no rollback is attempted because no transaction was
            // opened.
            if (result.IsSuccess)
            {
                try
                {
                    // AddInternal runs inside the transaction so a failure leaves no partial rows;
                    // any exception rolls back and is returned as result 2031 rather than thrown.
                    result = AddInternal();
                    if (result.IsSuccess)
                        result = CommitTransaction("A_1050_2263");
                    else
                        result += RollBackTransaction("A_1050_2263");
                }
                catch (Exception e) { result += RollBackTransaction("A_1050_2263");  result += new Result(2031, ResultSeverity.Error, e); } // catching exception and returning result with contained exception
            }
            // Callers must check the result, since failures, including exceptions, never
            // propagate.
            return result;
        }

        /// <summary>
        /// Method to update a component to the database.
        /// </summary>
        /// <returns>A result denoting the success or failure of the update.</returns>
        public override Result Update()
        {
            Result result = Result.Success;
            result = BeginTransaction("U_1050_2263");
            if (result.IsSuccess)
            {
                try
                {
                    // Same pattern as Add with its own transaction name; a thrown exception is
                    // reported as result 2032.
                    result = UpdateInternal();
                    if (result.IsSuccess)
                        result = CommitTransaction("U_1050_2263");
                    else
                        result += RollBackTransaction("U_1050_2263");
                }
                catch (Exception e) { result += RollBackTransaction("U_1050_2263");  result += new Result(2032, ResultSeverity.Error, e); } // catching exception and returning result with contained exception
            }
            return result;
        }

        /// <summary>
        /// Method to delete the a component from the database.
        /// </summary>
        /// <returns>A result denoting the success or failure of the delete.</returns>
        public override Result Delete()
        {
            Result result = Result.Success;
            result = BeginTransaction("D_1050_2263");
            if (result.IsSuccess)
            {
                try
                {
                    // Same pattern as Add; a thrown exception is reported as result 2033.
                    result = DeleteInternal();
                    if (result.IsSuccess)
                        result = CommitTransaction("D_1050_2263");
                    else
                        result += RollBackTransaction("D_1050_2263");
                }
                catch (Exception e) { result += RollBackTransaction("D_1050_2263");  result += new Result(2033, ResultSeverity.Error, e); } // catching exception and returning result with contained exception
            }
            return result;
        }        
        #endregion
    }
    #endregion
}
#pragma warning restore 1591
