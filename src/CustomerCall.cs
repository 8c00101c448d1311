using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CRM
{
	/// <summary>
	/// Summary description for CustomerCall.
	/// </summary>
	[Serializable]
	public class CustomerCall : CustomerCallBase, ICustomerCall
	{
		/// <summary>
		/// This is the default class Constructor.
		/// </summary>
		public CustomerCall() : base() {}

		/// <summary>
		/// Indicates that all references to this instance should be disconnected.  After this method has been called the component may still be used, but it will be a copy which is not attached to a primary system.
		/// </summary>
		/// <param name="info">A SerializationInfo instance.</param>
		/// <param name="context">A StreamingContext instance.</param>
		public CustomerCall(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// This method is obsolete and should not be used.
        /// To add a new component and update it to the database, call the Component.Add() method.
		/// </summary>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddCustomerCall()
		{
			Result result = Result.Success;
			result = Add();
			return result;
		}
        
		/// <summary>
		/// This method is obsolete and should not be used.
        /// To update the current component and commit it to the database, call the Component.Update() method.
		/// </summary>
		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateCustomerCall()
		{
			Result result = Result.Success;
			result = Update();
			return result;
		}
        
		/// <summary>
		/// This method is obsolete and should not be used.
        /// To delete the current component from the database, call the Component.Delete() method.
		/// </summary>
		[Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeleteCustomerCall()
		{
			Result result = Result.Success;
			result = Delete();
			return result;
		}

		/// <summary>
		/// This method updates all other calls of the service request so that there is only one primary call.
		/// </summary>
		private Result ResetNonPrimaryCalls()
		{
			Result result = Result.Success;
            
			// The proper collection must be created to retrieve all other calls
			ICustomerCallCollection calls = (ICustomerCallCollection)ServerApplication.NewComponent("Welririx.CRM.CustomerCallCollection", null, UserInfo);
			calls.ServiceRequest = this.ServiceRequest.ServiceRequestNumber;
			// Load runs under the transaction opened by Add or Update, so a failure here lets the
			// caller roll back the whole save.
			result = calls.Load();
            
			// If there was one or more calls, we need to update the primary
			if (result.IsSuccess && result.Code != Result.NoDataFound.Code)
			{
				foreach (ICustomerCall existingCall in calls)
				{
					// Turn-off auto-load for existing calls
					existingCall.Contact.AutoLoad = false;
					existingCall.TakenBy.AutoLoad = false;

					// Don't update the current call
					if (existingCall.CustomerCallKey != this.CustomerCallKey)
					{
						// Each call updated here has IsPrimaryCaller set to false, so its own
						// Update skips this method and nothing recurses.
						existingCall.IsPrimaryCaller = false;

						// Set the call to indicate that it is not the primary call
						result = existingCall.Update();

						// The loop stops at the first failure and returns that result, and the
						// caller then rolls back every change made so far.
						if (result.HasFailed)
						{
							break;
						}
					}
				}
			}
            
			return result;
		}

		/// <summary>
		/// This method marks this call as the primary call to reach the customer
		/// </summary>
		public Result SetAsPrimary()
		{
			Result result = Result.Success;

			IsPrimaryCaller = true;
			// Update also clears the primary flag on every other call of the service request.
			result = Update();

			return result;
		}

		/// <summary>
		/// This method removes the primary call marker for this call
		/// </summary>
		public Result RemovePrimary()
		{
			Result result = Result.Success;

			IsPrimaryCaller = false;
			// Update skips the reset when the flag is false, so the request can end up with no
			// primary call.
			result = Update();

			return result;
		}

		/// <summary>
		/// This method indicates if the call is for a non-anonymous Contact
		/// </summary>
		/// <returns>True if the call is for a non-anonymous Contact</returns>
		public bool HasContact()
		{
			bool hasContact = false;

			// Only keys above 1 count as a real contact, so keys 0 and 1 both mean an anonymous
			// call.
			if (Contact != null && Contact.ContactKey > 1)
				hasContact = true;
			
			return hasContact;
		}

		/// <summary>
		/// This method returns a list of potentitial matching contacts
		/// </summary>
		public Result SearchMatchContact(string strFName, string strLName, string strAddr1, string strAddr2, string strCity, 
			string strState, string strZip, string strDayPhone, string strEvePhone, string strEmail, out System.Data.DataSet ds)
		{
			Result result = Result.Success;
			// ds stays null when the select is not reached or an exception is caught.
			ds = null;
			try
			{
				DBOperativeCollection idops = new DBOperativeCollection();
				idops.Add(new IDOperativeByCommonID("Resources", "Contact.ContactKey"));
			
				DBOperativeCollection selany = new DBOperativeCollection();
				// An empty string leaves out that criterion. If every argument is empty, the
				// select runs with no conditions. A null argument is not equal to "" and is added
				// as a criterion.
				if (strFName != "")
					selany.Add(new IDOperativeByCommonID("Resources","Contact.Identity.FirstName",ComparisonOperator.Like,strFName));
				if (strLName != "")
					selany.Add(new IDOperativeByCommonID("Resources","Contact.Identity.LastName",ComparisonOperator.Like,strLName));
				if (strAddr1 != "")
					selany.Add(new IDOperativeByCommonID("Resources","Contact.AddressLine1",ComparisonOperator.Like,strAddr1));
				if (strAddr2 != "")
					selany.Add(new IDOperativeByCommonID("Resources","Contact.AddressLine2",ComparisonOperator.Like,strAddr2));
				if (strCity != "")
					selany.Add(new IDOperativeByCommonID("Resources","Contact.City",ComparisonOperator.Like,strCity));
				if (strState != "")
					selany.Add(new IDOperativeByCommonID("Resources","Contact.State",ComparisonOperator.Like,strState));
				if (strZip != "")
					selany.Add(new IDOperativeByCommonID("Resources","Contact.PostalCode",ComparisonOperator.Like,strZip));
				if (strDayPhone != "")
					selany.Add(new IDOperativeByCommonID("Resources","Contact.DayPhone",ComparisonOperator.Like,strDayPhone));
				if (strEvePhone!= "")
					selany.Add(new IDOperativeByCommonID("Resources","Contact.EveningPhone",ComparisonOperator.Like,strEvePhone));
				if (strEmail != "")
					selany.Add(new IDOperativeByCommonID("Resources","Contact.EMailAddress",ComparisonOperator.Like,strEmail));
                
				DataSource idosrc = new DataSource();
				if (idosrc != null)
				{
					idosrc.Init(null, this.GetProvider());
					// At most 200 matching contacts are returned.
					idosrc.MaxRecords = 200;
					result = idosrc.Select(idops, selany, null, ref ds);
				}
			}
			catch (Exception e)
			{
				result = new Result(2284999,ResultSeverity.SystemError,e.Message,e);
			}
			return result;
		}
        
		/// <summary>
		/// This method adds a new component and persists it to the database.
		/// </summary>
		public override Result Add()
		{
			Result result = Result.Success;
			// The same name must be passed to Begin, Commit and RollBack. Add, Update and Delete
			// each use their own prefix, A, U or D.
			result = this.BeginTransaction("A" + "_1050_1225");
			if(result.IsSuccess)
			{
				try
				{
					// The call time is stamped only while it still holds the default, so a time
					// set by the caller is kept.
					if(CallDateTime == NullDefault.DateTimeDefault)
					{
						CallDateTime = ServerApplication.GetDateNow();
					}
                    
                    
					result = AddInternal();
                    
					// Update the primary call after a successful primary call save
					if (result.IsSuccess && IsPrimaryCaller)
					{
						result = ResetNonPrimaryCalls();
					}
                    
					if(result.IsSuccess)
					{
						result = this.CommitTransaction("A_1050_1225");
                        
					} else {
						// The rollback result is added with +=, so the failure that caused the
						// rollback is kept in the result.
						result += this.RollBackTransaction("A_1050_1225");
					}
				}
				catch(Exception a)
				{
					result += this.RollBackTransaction("A_1050_1225");
					// The rollback happens before the error is recorded, so no open transaction is
					// left behind.
					result += new Result(1225999,ResultSeverity.SystemError, "An error occurred during add: " + a.Message, a);
				}
			}
			return result;	
		}

		/// <summary>
		/// This method updates the current component and persists it to the database.
		/// </summary>
		public override Result Update()
		{
			Result result = Result.Success;
			result = this.BeginTransaction("U" + "_1050_1225");
			if(result.IsSuccess)
			{
				try
				{
					result = base.UpdateInternal();
                    
					// Update the primary call after a successful primary call save
					if (result.IsSuccess && IsPrimaryCaller)
					{
						result = ResetNonPrimaryCalls();
					}
                    
					if(result.IsSuccess)
					{
						result = this.CommitTransaction("U_1050_1225");
                        
					} else {
						result += this.RollBackTransaction("U_1050_1225");
					}
				}
				catch(Exception a)
				{
					result += this.RollBackTransaction("U_1050_1225");
					result += new Result(1225998,ResultSeverity.SystemError, "An error occurred during update: " + a.Message, a);
				}
			}
			return result;	
		}

		/// <summary>
		/// This method deletes the current component from the database.
		/// </summary>
		public override Result Delete()
		{
			Result result = Result.Success;
			result = this.BeginTransaction("D" + "_1050_1225");
			if(result.IsSuccess)
			{
				try
				{
					// Deleting the primary call does not make any other call primary.
					result = DeleteInternal();
					if(result.IsSuccess)
					{
						result = this.CommitTransaction("D_1050_1225");

					} else {
						result += this.RollBackTransaction("D_1050_1225");
					}
				}
				catch(Exception a)
				{
					result += this.RollBackTransaction("D_1050_1225");
					result += new Result(1225997,ResultSeverity.SystemError, "An error occurred during delete: " + a.Message, a);
				}
			}
			return result;
		}

	}
}
