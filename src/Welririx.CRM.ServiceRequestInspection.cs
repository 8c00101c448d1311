using System;
using System.Data;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CRM
{
	/// <summary>
	/// Provides the ability to add, load, modify and delete VB_DataAccess.GlobalEntities.Entities.SRINSP table records from the database.
	/// </summary>
	[Serializable()]
	public  class ServiceRequestInspection : ServiceRequestInspectionBase, IServiceRequestInspection 
	{
    #region Constructor

        public ServiceRequestInspection()
        {
        }		

        /// <summary>
	/// Create a new Welririx.CRM.ServiceRequestInspection object.
	/// </summary>
	/// <param name="info">Serialization Information to deserialize this object with</param>
	/// <param name="context">Serialization Context to deserialize this object with</param>
	/// <exception cref="System.ArgumentNullException">SerializationInfo is NULL</exception>
	public ServiceRequestInspection(SerializationInfo info, StreamingContext context): base(info, context) 
	{
	}
    
	#endregion

        #region Public Methods

        /// <summary>
        /// Use Add instead. AddServiceRequestInspection has been deprecated in favour of the standard Add method. This was changed to provbide a consistent pattern with other modules and components.
        /// </summary>

        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddServiceRequestInspection()
        {
            // Kept only so older callers still compile; the result is simply whatever Add returns.
            Result oResult = Result.Success;
            oResult = this.Add();
            return oResult;
        }

        /// <summary>
        /// Use Delete instead. DeleteServiceRequestInspection has been deprecated in favour of the standard Delete method. This was changed to provbide a consistent pattern with other modules and components.
        /// </summary>

        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeleteServiceRequestInspection()
        {
            Result oResult = Result.Success;
            oResult = this.Delete();
            return oResult;
        }

        /// <summary>
        /// Use Update instead. UpdateServiceRequestInspection has been deprecated in favour of the standard Update method. This was changed to provbide a consistent pattern with other modules and components.
        /// </summary>

        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateServiceRequestInspection()
        {
            Result oResult = Result.Success;
            oResult = this.Update();
            return oResult;
        }
        #endregion

        #region Transaction Support

        /// <summary>
        /// Inserts the remaining properties in the object into the database. The SRINSPKEY property must be provided. If the object was loaded to start off with, then does it.
        /// </summary>
        /// <exception cref="System.Data.DBConcurrencyException">The record you are attempting to add already exists or the system was unable to find the record after you saved it.</exception>
        /// <exception cref="Welririx.Core.BusinessComponentException">Record was not in a state to be added</exception>
        /// <exception cref="Welririx.Core.Data.Paging.NoMatchingRecordsFoundException">Keys are set to null</exception>
        public override Result Add()
        {
            Result oResult = Result.Success;
            // The transaction name is unique to this operation and must match the commit and
            // rollback calls below, or the transaction begun here is never closed.
            oResult = this.BeginTransaction("A_1050_2991");
            if (oResult.IsSuccess)
            {
                try
                {
                    // If the transaction cannot be started, nothing is written and the failed
                    // Result from BeginTransaction is returned as is.
                    oResult = base.AddInternal();
                    if (oResult.IsSuccess)
                        oResult = this.CommitTransaction("A_1050_2991");
                    else
                        oResult += this.RollBackTransaction("A_1050_2991");
                }
                catch (System.Exception ex)
                {
                    // Exceptions are turned into an error Result, not rethrown, so callers must
                    // check IsSuccess; the rollback runs first so the record is not left half
                    // written.
                    oResult += this.RollBackTransaction("A_1050_2991");
                    // 2991997 marks an add failure; update uses 2991999 and delete 2991998, so
                    // callers can tell the three apart.
                    oResult += new Result(2991997, ResultSeverity.Error, "An error occurred during add: " + ex.Message, ex);
                }
            }
            return oResult;
        }

        /// <summary>
        /// Updates the remaining properties in the Welririx.CRM.ServiceRequestInspection object into the database. If it was loaded to start off with.
        /// </summary>
        /// <exception cref="System.Data.DBConcurrencyException">The record you are attempting to update already exists or the system was unable to find the record after you saved it.</exception>
        /// <exception cref="Welririx.Core.BusinessComponentException">Possible reasons are: Record is not in a state valid for updating, a child component has failed during add/update/delete, an invalid value has been passed to a property, or something otherwise invalid has happened.</exception>
        public override Result Update()
        {
            Result oResult = Result.Success;
            // Same begin, commit or roll back pattern as Add, under its own transaction name so
            // nested or concurrent operations do not close each other's transactions.
            oResult = this.BeginTransaction("U_1050_2991");
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = base.UpdateInternal();
                    if (oResult.IsSuccess)
                        oResult = this.CommitTransaction("U_1050_2991");
                    else
                        oResult += this.RollBackTransaction("U_1050_2991");
                }
                catch (System.Exception ex)
                {
                    // The rollback result is joined to whatever Result was already held before the
                    // exception, so earlier errors are not lost.
                    oResult += this.RollBackTransaction("U_1050_2991");
                    oResult += new Result(2991999, ResultSeverity.Error, "An error occurred during update: " + ex.Message, ex);
                }
            }
            return oResult;
        }

        /// <summary>
        /// Deletes the current VB_DataAccess.GlobalEntities.Entities.SRINSP from the database for the record referred to by the keys.
        /// If this was loaded by lookup with non-unique keys, the first item that matches the keys is deleted.
        /// </summary>
        /// <exception cref="Welririx.Core.BusinessComponentException">The record you are attempting to delete is already deleted or is unable to be deleted.</exception>
        public override Result Delete()
        {
            Result oResult = Result.Success;
            // Delete follows the same pattern; if the object was looked up by non-unique keys,
            // only the first match is removed.
            oResult = this.BeginTransaction("D_1050_2991");
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = base.DeleteInternal();
                    if (oResult.IsSuccess)
                        oResult = this.CommitTransaction("D_1050_2991");
                    else
                        oResult += this.RollBackTransaction("D_1050_2991");
                }
                catch (System.Exception ex)
                {
                    oResult += this.RollBackTransaction("D_1050_2991");
                    // The message carries the exception text and the exception itself, so the
                    // cause survives even though nothing is thrown.
                    oResult += new Result(2991998, ResultSeverity.Error, "An error occurred during delete: " + ex.Message, ex);
                }
            }
            return oResult;
        }
        #endregion
    }
}
