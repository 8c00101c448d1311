/*
 * Persists one incident–service request link record inside a transaction and checks whether such a
 * link exists. Add, Update and Delete share one pattern: open a savepoint, run the matching
 * internal operation, then commit on success or roll back on a failed result or exception. Each
 * returns the combined Result. LinkExists loads a collection filtered by both keys and reports
 * whether any row came back.
 */
using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CRM
{
	/// <summary>
	/// Summary description for IncidentServiceRequest
	/// </summary>
	[Serializable]
	public class IncidentServiceRequest : IncidentServiceRequestBase, IIncidentServiceRequest
	{
		#region Constant strings for save points

		/// <summary>
		/// Each operation passes its own savepoint name to begin, commit and roll back, so those
		/// calls within one operation must use the same constant.
		/// </summary>
		private const string AddSavePoint = "A_1050_9505";
		private const string UpdateSavePoint = "U_1050_9505";
		private const string DeleteSavePoint = "D_1050_9505";

		#endregion Constant strings for save points

		#region Constructors and Destuctors

		public IncidentServiceRequest() : base()
		{
		}

		/// <summary>
		/// protected constructor for serialization.
		/// </summary>
		public IncidentServiceRequest(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}


		#endregion Constructors and Destructors

		#region Add/Update/Delete methods

		/// <summary>
		/// Save a new IncidentServiceRequest object. Savepoints are used for transaction
		/// support.
		/// </summary>
		public override Result Add()
		{
			Result oResult = Result.Success;
			// If the transaction cannot be opened, that failure is returned as is and AddInternal
			// is never run.
			oResult = BeginTransaction(AddSavePoint);
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = AddInternal();
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction(AddSavePoint);
					}
					else
					{
						// The rollback result is appended to the failed result so the caller sees
						// both the original error and any rollback problem.
						oResult = oResult.Add(RollBackTransaction(AddSavePoint));
					}
				}
				catch(Exception oException)
				{
					// oResult still holds the last result assigned before the throw; the rollback
					// outcome and an EAddFailed error carrying the exception are appended to it.
					oResult = oResult.Add(RollBackTransaction(AddSavePoint));
					oResult = oResult.Add(new Result(FrameworkResultStatus.EAddFailed, ResultSeverity.Error, oException));
				}
			}
			return oResult;
		}

		/// <summary>
		/// Update an existing IncidentServiceRequest object. Savepoints are used for 
		/// transaction support.
		/// </summary>
		public override Result Update()
		{
			Result oResult = Result.Success;
			// Same sequence as Add, using the update savepoint and EUpdateFailed on an exception.
			oResult = BeginTransaction(UpdateSavePoint);
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = UpdateInternal();
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction(UpdateSavePoint);
					}
					else
					{
						oResult = oResult.Add(RollBackTransaction(UpdateSavePoint));
					}
				}
				catch(Exception oException)
				{
					oResult = oResult.Add(RollBackTransaction(UpdateSavePoint));
					oResult = oResult.Add(new Result(FrameworkResultStatus.EUpdateFailed, ResultSeverity.Error, oException));
				}
			}
			return oResult;
		}

		/// <summary>
		/// Delete an existing IncidentServiceRequest object. Savepoints are used
		/// for transaction support.
		/// </summary>
		public override Result Delete()
		{
			Result oResult = Result.Success;
			// Same sequence as Add, using the delete savepoint and EDeleteFailed.
			oResult = BeginTransaction(DeleteSavePoint);
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = DeleteInternal();
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction(DeleteSavePoint);
					}
					else
					{
						oResult = oResult.Add(RollBackTransaction(DeleteSavePoint));
					}
				}
				catch(Exception oException)
				{
					oResult = oResult.Add(RollBackTransaction(DeleteSavePoint));
					oResult = oResult.Add(new Result(FrameworkResultStatus.EDeleteFailed, ResultSeverity.Error, oException));
				}
			}
			return oResult;
		}

		#endregion Add/Update/Delete methods

		/// <summary>
		/// Returns true only when a collection load filtered by the given incident key and service
		/// request number succeeds and finds data; a null component, no data, a failed load or any
		/// exception gives false.
		/// </summary>
		public bool LinkExists(int nIncidentKey, int nSRNumber)
		{
			Result oResult = Result.Success;
			bool bFound = false;
			try
			{
				IIncidentServiceRequestCollection oCollection = 
					(IIncidentServiceRequestCollection) ServerApplication.NewComponent(
						"Welririx.CRM.IncidentServiceRequestCollection", null, this.UserInfo);
				if (oCollection != null)
				{
					oCollection.Incident = nIncidentKey;
					oCollection.ServiceRequest = nSRNumber;
					oResult = oCollection.Load();
					// A successful load that finds no rows sets IsNoDataFound, which counts as no
					// link.
					if (oResult.IsSuccess && oResult.IsNoDataFound == false)
					{
						bFound = true;
					}
				}
			}
			catch(System.Exception oEx)
			{
				oResult = new Result(0, ResultSeverity.Error, oEx.Message, oEx);
			}
			return bFound;
		}
	}
}
