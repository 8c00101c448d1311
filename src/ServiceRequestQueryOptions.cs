/*
 * Wraps each persistence step inherited from the base class (AddInternal, UpdateInternal,
 * DeleteInternal) in its own named transaction. Every public operation begins the transaction and
 * runs the internal step. It commits if that step succeeded and rolls back if the step returned a
 * failure or threw, returning a Result instead of an exception. The obsolete methods just forward
 * to Add, Update and Delete.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Configuration;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Diagnostics;
using Welririx.Core.Utility;
using Welririx.Core.WebServices.Client;
using Welririx.CRM;

namespace Welririx.CRM
{
	[SerializableAttribute()]
	public class ServiceRequestQueryOptions : ServiceRequestQueryOptionsBase, IServiceRequestQueryOptions
	{
		#region Construction
		public ServiceRequestQueryOptions() : base()
		{
		}
		
		public ServiceRequestQueryOptions(SerializationInfo info, StreamingContext context) : base(info, context)
		{	
		}
		#endregion
		#region Methods
		/// <summary>
		/// Kept for older callers; the initial Success is always replaced by whatever Add returns.
		/// </summary>
		[ObsoleteAttribute("This method has been deprecated, use the Add method")]
		public Result AddServiceRequestQueryOptions()
		{
			Result oResult = Result.Success;
			
			oResult = Add();
			
			return oResult;
		}
		
		[ObsoleteAttribute("This method has been deprecated, use the Update method")]
		public Result UpdateServiceRequestQueryOptions()
		{
			Result oResult = Result.Success;
			
			oResult = Update();
			
			return oResult;
		}
		
		[ObsoleteAttribute("This method has been deprecated, use the Delete method")]
		public Result DeleteServiceRequestQueryOptions()
		{
			Result oResult = Result.Success;
			
			oResult = Delete();
			
			return oResult;
		}
		
		public override Result Add()
		{
			Result oResult = Result.Success;
			
			// The same name is passed to begin, commit and rollback so they refer to one
			// transaction; if beginning fails, AddInternal never runs and that failure is
			// returned.
			oResult = BeginTransaction("A_1050_2821");
			
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = AddInternal();
				
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("A_1050_2821");
					}
					else
					{
						// The failing result is kept and the rollback outcome is added to it, so
						// the caller sees both.
						oResult += RollBackTransaction("A_1050_2821");
					}
				}
				catch(Exception oExec)
				{
					oResult += RollBackTransaction("A_1050_2821");
					// Exceptions are turned into a catastrophic Result rather than rethrown; code
					// 2821999 marks Add, while Update and Delete use 2821998 and 2821997.
					oResult += new Result(2821999L, ResultSeverity.Catastrophic, oExec);
				}
			}
			
			return oResult;
		}
		
		public override Result Update()
		{
			Result oResult = Result.Success;
			
			oResult = BeginTransaction("U_1050_2821");
			
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = UpdateInternal();
					
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("U_1050_2821");
					}
					else
					{
						oResult += RollBackTransaction("U_1050_2821");
					}
				}
				catch(Exception oExec)
				{
					oResult += RollBackTransaction("U_1050_2821");
					oResult += new Result(2821998L, ResultSeverity.Catastrophic, oExec);
				}
			}
			
			return oResult;
		}
		
		public override Result Delete()
		{
			Result oResult = Result.Success;
			
			oResult = BeginTransaction("D_1050_2821");
			
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = DeleteInternal();
					
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("D_1050_2821");
					}
					else
					{
						oResult += RollBackTransaction("D_1050_2821");
					}
				}
				catch(Exception oExec)
				{
					oResult += RollBackTransaction("D_1050_2821");
					oResult += new Result(2821997L, ResultSeverity.Catastrophic, oExec);
				}
			}
			
			return oResult;
		}
		#endregion
	}
}
