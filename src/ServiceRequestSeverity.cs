using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Security;
using Attachments.BusinessInterfaces;
using Welririx.CRM.Strings;
using Welririx.CRM;

namespace Welririx.CRM
{
	#region ServiceRequestSeverity Business Object
	/// <summary>
	/// An object representation of the ServiceRequestSeverity Table
	/// </summary>

	[Serializable()]
	public class ServiceRequestSeverity : ServiceRequestSeverityBase, IServiceRequestSeverity
	{

		#region Constructors
		/// <summary>
		/// Sets the table name before building the key column and parent linkage, since the key
		/// reference is made from m_sTableName. SetDefaultValues runs last so it replaces whatever
		/// defaults the base constructor left.
		/// </summary>
		public ServiceRequestSeverity() : base()
		{
			//Setup Connection String
			m_sTableName = "SERVICEREQUESTSEVERITY";

			//Setup Keys from a Data Perspective
			KeyColumns.Add(new DBRef(m_sTableName,"SERVICEREQUESTSEVERITYKEY"));
			//Setup DB Parents (i.e. Lookup Parents)
			ParentLinkages.Add(new DBParentLinkage("PROBKEY","PROBKEY","PROBDEFN"));
			//Replace default values with DB Null values etc.
			SetDefaultValues();
		}

		/// <summary>
		/// Does the same setup as the default constructor, so a deserialized object ends up with
		/// the same table name, key and parent linkage.
		/// </summary>
		public ServiceRequestSeverity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			//Deserialization Constructor for Remoting. No Custom Code Should Go Here.
			m_sTableName = "SERVICEREQUESTSEVERITY";

			//Setup Keys from a Data Perspective
			KeyColumns.Add(new DBRef(m_sTableName,"SERVICEREQUESTSEVERITYKEY"));
			//Setup DB Parents (i.e. Lookup Parents)
			ParentLinkages.Add(new DBParentLinkage("PROBKEY","PROBKEY","PROBDEFN"));
			//Replace default values with DB Null values etc.
			SetDefaultValues();
		}
		#endregion

		#region Transactable Implementation

		/// <summary>
		/// Adds the ServiceRequestSeverity object to the Database.
		/// </summary>
		/// <returns>A Result object indicating success or failure.</returns>
		public override Result Add()
		{
			Result result=Result.Success;
			// The same name is passed to Begin, Commit and RollBack so that each call acts on the
			// same transaction.
			result = BeginTransaction("A_1050_7338");
			if (result.IsSuccess)
			{
				try
				{
					result = AddInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("A_1050_7338");
					}
					else
					{
						// Appends the rollback result with += so the caller still sees the failure
						// from AddInternal, not only the rollback outcome.
						result += RollBackTransaction("A_1050_7338");
					}
				}
				catch(Exception exp)
				{
					// Rolls back first and then adds error 2031 holding the exception. A failed
					// AddInternal never escapes as an exception.
					result += RollBackTransaction("A_1050_7338");
					result += new Result(2031, ResultSeverity.Error, exp);
				}
			}
			// If BeginTransaction fails, its result is returned and AddInternal never runs.
			return result;
		}

		/// <summary>
		/// Modifies the ServiceRequestSeverity object in the Database.
		/// </summary>
		/// <returns>A Result object indicating success or failure</returns>
		public override Result Update()
		{
			Result result = Result.Success;
			result = BeginTransaction("U_1050_7338");
			if (result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("U_1050_7338");
					}
					else
					{
						result += RollBackTransaction("U_1050_7338");
					}
				}
				catch(Exception exp)
				{
					// Works like Add, but a thrown exception is reported as error 2032.
					result += RollBackTransaction("U_1050_7338");
					result += new Result(2032, ResultSeverity.Error, exp);
				}
			}
			return result;
		}

		/// <summary>
		/// Deletes the ServiceRequestSeverity object from the Database.
		/// </summary>
		/// <returns>A Result object indicating success or failure</returns>
		public override Result Delete()
		{
			Result result = Result.Success;
			result = BeginTransaction("D_1050_7338");
			if (result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("D_1050_7338");
					}
					else
					{
						result += RollBackTransaction("D_1050_7338");
					}
				}
				catch(Exception exp)
				{
					// Works like Add, but a thrown exception is reported as error 2033.
					result += RollBackTransaction("D_1050_7338");
					result += new Result(2033, ResultSeverity.Error, exp);
				}
			}
			return result;
		}

		#endregion
	}

	#endregion
}
