/*
 * Writes service request log entries to the database, wrapping each write in a transaction that is
 * committed when the inner operation succeeds and rolled back when it fails or throws.
 * SaveLogEntry fills in the entry's type code, times, author and comments, then calls Add,
 * optionally inside an outer transaction of its own. Add, Update and Delete each open a named
 * transaction and call the matching AddInternal, UpdateInternal or DeleteInternal. Exceptions from
 * that call are caught and returned as an error Result. The three obsolete methods only forward to
 * Add, Delete and Update.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Data;
using Welririx.Core.Error;
using Welririx.Core.Logging;
using Welririx.Core.Business;
using Welririx.Core.Business.Workflow;
using Welririx.Core.Constants;
using Welririx.Core.Message;
using Welririx.Core.ServiceBroker;
using Welririx.Core.Filtering;

namespace Welririx.CRM
{
	[Serializable()]
	public class ServiceRequestLog : 
		ServiceRequestLogBase,
		IServiceRequestLog
	{
	
		#region Constructors
		public ServiceRequestLog()
			: base()
		{
			
		}
		
		public ServiceRequestLog(SerializationInfo info, StreamingContext context) 
		: base(info, context)		
		{
		}
		#endregion // Constructors	

		[System.Obsolete("This method has been deprecated, use the Add method")]
		public Result AddLog()
		{
			Result result = Result.Success;

			result = Add();

			return result;
		}

		[System.Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeleteLog()
		{
			Result result = Result.Success;

			result = Delete();

			return result;
		}

		[System.Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateLog()
		{
			Result result = Result.Success;

			result = Update();

			return result;
		}

			/// <summary>
			/// Fills this entry from the arguments and the current context, then adds it. When
			/// bCommit is true, the add runs inside a transaction named "SaveLogEntry" that this
			/// method commits or rolls back. Otherwise only the transaction Add opens itself is
			/// used.
			/// </summary>
			public Result SaveLogEntry(string strLogType, string strComment, bool bCommit)
		{
			Result result = Result.Success;

			this.LogType.Code = strLogType;
			// Start and end time are both taken from ServerApplication.GetDateNow, and the author
			// is the current user's employee from UserInfo.
			this.LogStartDateTime = ServerApplication.GetDateNow();
			this.LogToDateTime = ServerApplication.GetDateNow();
			this.LogBy = this.UserInfo.Employee;
			this.Comments = strComment;

			if (bCommit)
			{
				// If beginning the transaction fails, the add is skipped and that failure is
				// returned.
				result = this.BeginTransaction("SaveLogEntry");
			}

			if (result.IsSuccess)
			{
				try
				{
					result = this.Add();

					if (bCommit)
					{
						if (result.IsSuccess)
						{
							// On success the commit's Result replaces the add's, so a failed
							// commit is what the caller sees.
							result = this.CommitTransaction("SaveLogEntry");
						}
						else
						{
							// The failing add Result is kept, and the rollback Result is combined
							// with it.
							result += this.RollBackTransaction("SaveLogEntry");
						}
					}
				}
				catch (Exception ex)
				{
					// Without bCommit there is no rollback here, as the caller owns the transaction;
					// the error is returned either way.
					if (bCommit)
					{
						result += this.RollBackTransaction("SaveLogEntry");
					}
					// Each catch in this class uses its own error number: 1508999 here, 1508998 in
					// Add, 1508997 in Update and 1508996 in Delete.
					result += new Result(1508999L, ResultSeverity.Error, "An error occurred during add: " + ex.Message, ex);
				}
			}
			return result;
		}

		/// <summary>
		/// Adds the object to to the database.
		/// </summary>	
		/// <returns>Result object</returns>
		public override Result Add()
		{
			Result result = Result.Success;

			// Add always opens its own transaction, even when SaveLogEntry has already begun one.
			// The name formats to "A_1050_1508", and the same formatted name is passed to the
			// commit and rollback calls.
			result = this.BeginTransaction(String.Format("A_{0}_{1}", "1050", "1508"));

			if (result.IsSuccess)
			{
				try
				{
					result = this.AddInternal();

					if (result.IsSuccess)
					{
						//commit the transaction
						result = this.CommitTransaction(String.Format("A_{0}_{1}", "1050", "1508"));

					}
					else
					{
						// rollback
						result += this.RollBackTransaction(String.Format("A_{0}_{1}", "1050", "1508"));
					}

				}
				catch (Exception ex)
				{
					// A thrown exception is rolled back first, then reported as an error carrying
					// the exception's message and the exception itself.
					result += this.RollBackTransaction(String.Format("A_{0}_{1}", "1050", "1508"));
					result += new Result(1508998L, ResultSeverity.Error, "An error occurred during add: " + ex.Message, ex);
				}
			}

			return result;
		}		
		
		/// <summary>
		/// Updates the object in the database.
		/// </summary>	
		/// <returns>Result object</returns>
		public override Result Update()
		{
			Result result = Result.Success;

			// Follows the same pattern as Add, with the transaction name "U_1050_1508" and
			// UpdateInternal doing the work.
			result = this.BeginTransaction(String.Format("U_{0}_{1}", "1050", "1508"));

			if (result.IsSuccess)
			{
				try
				{
					result = this.UpdateInternal();

					if (result.IsSuccess)
					{
						//commit the transaction
						result = this.CommitTransaction(String.Format("U_{0}_{1}", "1050", "1508"));

					}
					else
					{
						// rollback
						result += this.RollBackTransaction(String.Format("U_{0}_{1}", "1050", "1508"));
					}

				}
				catch (Exception ex)
				{
					result += this.RollBackTransaction(String.Format("U_{0}_{1}", "1050", "1508"));
					result += new Result(1508997L, ResultSeverity.Error, "An error occurred during update: " + ex.Message, ex);
				}
			}


			return result;
		}		
		
		/// <summary>
		/// Deletes the object from the database.
		/// </summary>
		/// <returns>Result object</returns>
		public override Result Delete()
		{
			Result result = Result.Success;

			// Follows the same pattern again, with "D_1050_1508" and DeleteInternal.
			result = this.BeginTransaction(String.Format("D_{0}_{1}", "1050", "1508"));

			if (result.IsSuccess)
			{
				try
				{
					result = this.DeleteInternal();

					if (result.IsSuccess)
					{
						//commit the transaction
						result = this.CommitTransaction(String.Format("D_{0}_{1}", "1050", "1508"));

					}
					else
					{
						// rollback
						result += this.RollBackTransaction(String.Format("D_{0}_{1}", "1050", "1508"));
					}

				}
				catch (Exception ex)
				{
					result += this.RollBackTransaction(String.Format("D_{0}_{1}", "1050", "1508"));
					result += new Result(1508996L, ResultSeverity.Error, "An error occurred during delete: " + ex.Message, ex);
				}
			}


			return result;
		}

	} // public class ServiceRequestLog
} // namespace
