/*
 * Keeps a single global settings record for service request types and wraps each insert, update
 * and delete in a transaction with a named save point. Add, Update and Delete each begin the
 * transaction, run the matching internal method, and commit on success. On failure or exception
 * they roll back and append the rollback result to the failure. Add first loads the whole settings
 * collection and inserts only when the table is empty. LoadGlobalSettingsInstance loads the first
 * existing record into this instance, or sets defaults and calls Add when there is none.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Data.SqlTypes;
using System.Data.Common;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
#region CustomUsingStatements
#endregion

namespace Welririx.CRM
{
    [Serializable]
    public class ServiceRequestTypeGlobalSetting : ServiceRequestTypeGlobalSettingBase, IServiceRequestTypeGlobalSetting
    {
		//_____ Constants _____
		private const string AddSavePoint				= "A_1046_4117";
		private const string UpdateSavePoint			= "U_1046_4117";
		private const string DeleteSavePoint			= "D_1046_4117";
		//_____ Methods _____

		public ServiceRequestTypeGlobalSetting()
			: base()
		{
		}
		public ServiceRequestTypeGlobalSetting( SerializationInfo info, StreamingContext context )
			: base( info, context )
        {
        }

		public override Result Add( )
		{
			Result sdResult = Result.Success;
			
			

            IServiceRequestTypeGlobalSettingCollection collection = (IServiceRequestTypeGlobalSettingCollection)ServerApplication.NewComponent("Welririx.CRM.ServiceRequestTypeGlobalSettingCollection", this.UserInfo);
            if (collection != null)
            {
                // If the collection cannot be created, nothing is loaded or inserted and the
                // method returns the initial success result.
                sdResult = collection.Load();
                if (sdResult.IsSuccess)
                {
                    // With exactly one existing record neither branch runs, so the method returns
                    // the successful load result without inserting anything.
                    if(collection.Count == 0)
                    {
                        sdResult = this.BeginTransaction(AddSavePoint);
                        if (sdResult.IsSuccess)
                        {
                            try
                            {
                                sdResult = this.AddInternal();
                                if (sdResult.IsSuccess)
                                {
                                    sdResult = this.CommitTransaction(AddSavePoint);
                                }
                                else
                                {
                                    // Appending the rollback result to the failed insert result
                                    // lets the caller see both outcomes in one Result.
                                    sdResult = sdResult.Add(this.RollBackTransaction(AddSavePoint));
                                }
                            }
                            catch (Exception e)
                            {
                                // Exception path: roll back first, then append error 2031 carrying
                                // the exception; Update and Delete use 2032 and 2033 in the same
                                // way.
                                sdResult = sdResult.Add(this.RollBackTransaction(AddSavePoint));
                                sdResult = sdResult.Add(new Result(2031, ResultSeverity.Error, e));
                            }
                        }
                    }
                    else if(collection.Count > 1)
                    {
                        // For example, three stored records produce "There are 3 records ..." and
                        // no insert.
                        sdResult = sdResult.Add(new Result(2016, ResultSeverity.Error, "There are " + collection.Count.ToString() + " records in the global detail records table. There should only be 1."));
                    }
                }
            }
			return sdResult;
		}

		
		public override Result Update()
		{
			Result sdResult = Result.Success;
			

            // Same begin, commit and rollback sequence as Add, but without the record count check.
            sdResult = this.BeginTransaction(UpdateSavePoint);
            if (sdResult.IsSuccess)
            {
                try
                {
                    sdResult = this.UpdateInternal();
                    if (sdResult.IsSuccess)
                    {
                        sdResult = this.CommitTransaction(UpdateSavePoint);
                    }
                    else
                    {
                        sdResult = sdResult.Add(this.RollBackTransaction(UpdateSavePoint));
                    }
                }
                catch (Exception e)
                {
                    sdResult = sdResult.Add(this.RollBackTransaction(UpdateSavePoint));
                    sdResult = sdResult.Add(new Result(2032, ResultSeverity.Error, e));
                }
            }
			return sdResult;
		}
			
		public override Result Delete()
		{
			Result sdResult = Result.Success;

            sdResult = this.BeginTransaction(DeleteSavePoint);
            if (sdResult.IsSuccess)
            {
                try
                {
                    sdResult = this.DeleteInternal();
                    if (sdResult.IsSuccess)
                    {
                        sdResult = this.CommitTransaction(DeleteSavePoint);
                    }
                    else
                    {
                        sdResult = sdResult.Add(this.RollBackTransaction(DeleteSavePoint));
                    }
                }
                catch (Exception e)
                {
                    sdResult = sdResult.Add(this.RollBackTransaction(DeleteSavePoint));
                    sdResult = sdResult.Add(new Result(2033, ResultSeverity.Error, e));
                }
            }

			return sdResult;		    
		}

        public Result LoadGlobalSettingsInstance()
        {
            Result res = Result.Success;
            IServiceRequestTypeGlobalSettingCollection collection = (IServiceRequestTypeGlobalSettingCollection)ServerApplication.NewComponent("Welririx.CRM.ServiceRequestTypeGlobalSettingCollection", this.UserInfo);
            if (collection != null)
            {
                res = collection.Load();
                if (res.IsSuccess)
                {
                    // Only the first record is used; any further records are only logged at debug
                    // level.
                    if (collection.Count > 0)
                    {
                        if (collection.Count > 1)
                        {
                            ServerApplication.LogEntry(ResultSeverity.Debug, "More then one global settings record was found");
                        }
                        // Copying the stored key onto this instance makes LoadByKey fill it with
                        // that record's values.
                        this.PrimaryKey = ((IServiceRequestTypeGlobalSetting)collection[0]).PrimaryKey;
                        res = this.LoadByKey();
                    }
                    else
                    {
                        // With no stored record, these four fields get zero or false before the
                        // insert. Add then reloads the collection and inserts because the count is
                        // still zero.
                        this.CreatedInLastXMin = 0;
                        this.SearchRadius = 0;
                        this.CheckDuplicateRequest = false;
                        this.SameRequestType = false;
                        res = this.Add();
                    }
                }
            }

            return res;
        }
    }
}
