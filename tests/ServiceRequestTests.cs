/*
 * Exercises the CRM service request business objects against a live database, using one session
 * per test class instance. The private helpers at the top seed rows in other modules and in the
 * CRM code tables with SQL through Session.Scalar. Session.Scalar binds its extra arguments to
 * @p0, @p1 and so on, in order, and returns the first value of the first row. NewType, NewRequest
 * and Load then build or fetch requests through the business API. Many tests check the outcome by
 * reading CRM.CUSTPROB, CUSTCALL, CUSTLOG or the attachment tables directly, rather than trusting
 * the in-memory objects.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Security;
using Welririx.Resources;
using Xunit;

namespace Welririx.CRM.Tests
{
	/// <summary>Service requests: add, update, validate, delete, callers, log, links and batch edits.</summary>
	public class ServiceRequestTests
	{
		/// <summary>
		/// xUnit constructs a new instance of the class for each test, so each test gets its own
		/// UserInfo. This is why setting EmployeeID in one test does not carry into another.
		/// </summary>
		private readonly UserInfo m_Session = Session.Open();

		#region Fixtures: rows of the other modules and the CRM's codes, written as SQL

		private object Scalar(string sql, params object[] values)
		{
			return Session.Scalar(m_Session, sql, values);
		}

		/// <summary>
		/// Inserts a new code into the named CRM table and returns it. The code is the first 10 hex
		/// characters of a new GUID, upper-cased, so each call yields a distinct code. The table
		/// name is concatenated into the SQL and is only ever given as a literal by the callers
		/// here.
		/// </summary>
		private string Code(string table)
		{
			return (string)Scalar("INSERT INTO CRM." + table + " (CODE) VALUES (@p0) RETURNING CODE", Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper());
		}

		/// <summary>
		/// Inserts the CNTCTID identity row with the names, then the CONTACT row pointing at it, in
		/// one statement through the CTE, and returns the new contact key. The names are what
		/// SearchMatchContact and the inspector messages later read.
		/// </summary>
		private int Contact(string first, string last)
		{
			return (int)Scalar("WITH i AS (INSERT INTO RESOURCES.CNTCTID (IDKEY, NAMEFIRST, NAMELAST) VALUES (nextval('RESOURCES.ZEQ_CNTCTID'), @p0, @p1) RETURNING IDKEY) INSERT INTO RESOURCES.CONTACT (CNTCTKEY, IDKEY) SELECT nextval('RESOURCES.ZEQ_CONTACT'), IDKEY FROM i RETURNING CNTCTKEY", first, last);
		}

		/// <summary>
		/// Creates a contact with the given name and an EMPLOYEE row linked to it. The employee ID
		/// is 12 GUID hex characters. The name shows up in texts such as "Assigned to Ida Hall."
		/// </summary>
		private string Employee(string first = "Ann", string last = "Lee")
		{
			return (string)Scalar("INSERT INTO RESOURCES.EMPLOYEE (EMPID, CONTACTKEY) VALUES (@p0, @p1) RETURNING EMPID", Guid.NewGuid().ToString("N").Substring(0, 12).ToUpper(), Contact(first, last));
		}

		/// <summary>
		/// Inserts a bare CORE.ATTCHMT row whose key comes from its sequence, so attachment links
		/// have a real key to point at.
		/// </summary>
		private int Attachment()
		{
			return (int)Scalar("INSERT INTO CORE.ATTCHMT (ATTCHMTKEY) VALUES (nextval('CORE.ZEQ_ATTCHMT')) RETURNING ATTCHMTKEY");
		}

		/// <summary>
		/// Reads one column of the stored request row. Strings are trimmed so that any padding does
		/// not break equality with expected values like "Y" or "". The column name is concatenated,
		/// and only literals are passed.
		/// </summary>
		private object Column(int number, string column)
		{
			object value = Scalar("SELECT " + column + " FROM CRM.CUSTPROB WHERE SERVNO = @p0", number);
			return value is string s ? s.Trim() : value;
		}

		private ServiceRequestType NewType(Action<ServiceRequestType> set = null)
		{
			// Session.Unique("T") gives "T " plus 8 hex characters. Removing the space leaves
			// exactly 9 characters, for example "T 1a2b3c4d" becomes "T1a2b3c4d", and Substring(0,
			// 9) keeps all of them.
			ServiceRequestType type = new ServiceRequestType { UserInfo = m_Session, RequestType = Session.Unique("T").Replace(" ", "").Substring(0, 9), RequestDescription = "Pothole" };
			// The caller's adjustments run before Add, so they are stored with the type and later
			// copied into requests.
			set?.Invoke(type);
			Assert.True(type.Add().IsSuccess);
			return type;
		}

		/// <summary>
		/// Uses a fresh type unless one is passed, and a unique location. The assertion message
		/// carries the Result text, so a failed Add shows why.
		/// </summary>
		private ServiceRequest NewRequest(ServiceRequestType type = null, Action<ServiceRequest> set = null)
		{
			ServiceRequest request = new ServiceRequest { UserInfo = m_Session, RequestType = type ?? NewType(), Location = Session.Unique("Main St") };
			set?.Invoke(request);
			Result added = request.Add();
			Assert.True(added.IsSuccess, added.ToString());
			return request;
		}

		/// <summary>
		/// Returns a new object read back by number. Tests use it to see what was actually stored,
		/// and to get an object free of earlier in-memory edits.
		/// </summary>
		private ServiceRequest Load(int number)
		{
			ServiceRequest request = new ServiceRequest { UserInfo = m_Session, ServiceRequestNumber = number };
			Assert.True(request.LoadByKey().IsSuccess);
			return request;
		}

		/// <summary>
		/// Builds an unsaved call. A contact is attached only when a positive key is given, so
		/// Call(r, true) is a primary caller with no contact.
		/// </summary>
		private CustomerCall Call(ServiceRequest request, bool primary, int contact = 0)
		{
			CustomerCall call = new CustomerCall { UserInfo = m_Session, ServiceRequest = request, IsPrimaryCaller = primary };
			if (contact > 0)
				call.Contact = new Contact { ContactKey = contact };
			return call;
		}

		private static void Ok(Result result)
		{
			Assert.True(result.IsSuccess, result.ToString());
		}

		#endregion

		/// <summary>
		/// The type supplies priority, responsibility, project and a two-day resolution period. The
		/// request itself carries an inspector and a resolution code, which are expected to set
		/// ASGNFLAG and RESFLAG to "Y".
		/// </summary>
		[Fact]
		public void AddCopiesTheTypeDefaultsAndWritesANewNumber()
		{
			string pri = Code("CRMPRIORITY"), resp = Code("CRMRESPONSIBILITY"), proj = Code("CRMPROJECT");
			ServiceRequestType type = NewType(t => { t.Priority = new CRMPriority { Code = pri }; t.Responsibility = new CRMResponsibility { Code = resp }; t.Project = new CRMProject { Code = proj }; t.ResolutionDays = 2; t.ValidOnWeekday = t.ValidOnWeekend = t.InspectOnHoliday = true; });
			string inspector = Employee();
			string resolution = Code("CRMRESOLUTION");
			ServiceRequest request = new ServiceRequest { UserInfo = m_Session, RequestType = type, Location = "1 Main St" };
			request.Inspector.EmployeeID = inspector;
			request.Resolution.Code = resolution;
			Ok(request.Add(true));

			int number = request.ServiceRequestNumber;
			Assert.True(number > 1);
			// The seven stored values are compared in order against the column list, after
			// trimming by Column.
			Assert.Equal(new object[] { pri, resp, proj, inspector, "Y", resolution, "Y" }, new[] { "PRI", "RESP", "PROJ", "INSPECTR", "ASGNFLAG", "RESCODE", "RESFLAG" }.Select(c => Column(number, c)));
			// With all three day flags true, the resolution due time is expected to be exactly two
			// days after ADDDTTM.
			Assert.Equal(((DateTime)Column(number, "ADDDTTM")).AddDays(2), Column(number, "RESDUEDTTM"));
		}

		[Fact]
		public void CheckRequiredDataRefusesEachMissingItemWithItsOwnError()
		{
			// Each stage supplies one more missing item and expects a different result code. A
			// request with no type at all fails before anything else is checked.
			Assert.Equal(1053016, new ServiceRequest { UserInfo = m_Session }.CheckRequiredData().Code);

			ServiceRequest located = new ServiceRequest { UserInfo = m_Session, RequestType = NewType(t => t.IsAddressRequired = true) };
			Assert.Equal(1053001, located.CheckRequiredData().Code);
			located.Location = "2 Main St";
			Ok(located.CheckRequiredData());

			ServiceRequest called = new ServiceRequest { UserInfo = m_Session, RequestType = NewType(t => t.IsCallerInfoRequired = true) };
			Assert.Equal(1225000, called.CheckRequiredData().Code);
			// A primary call with no contact does not satisfy the caller requirement.
			called.CustomerCalls.Add(Call(called, true));
			Assert.Equal(1225000, called.CheckRequiredData().Code);
			// Adding a second primary call that has a contact still fails while the first call
			// lacks one. Only after CustomerCalls[0] gets a contact does the check pass.
			called.CustomerCalls.Add(Call(called, true, Contact("Bo", "Ray")));
			Assert.Equal(1225000, called.CheckRequiredData().Code);
			((CustomerCall)called.CustomerCalls[0]).Contact = new Contact { ContactKey = Contact("Cy", "Ray") };
			Ok(called.CheckRequiredData());

			// With the caller requirement met, the account requirement reports its own code. The
			// check passes once AccountKey names a fresh BILLING.ACCOUNT row.
			ServiceRequest billed = new ServiceRequest { UserInfo = m_Session, RequestType = NewType(t => t.IsAccountRequired = t.IsCallerInfoRequired = true) };
			billed.CustomerCalls.Add(Call(billed, true, Contact("Di", "Ray")));
			Assert.Equal(1053000, billed.CheckRequiredData().Code);
			billed.Account.AccountKey = (int)Scalar("INSERT INTO BILLING.ACCOUNT (ACCOUNTKEY) VALUES (nextval('BILLING.ZEQ_ACCOUNT')) RETURNING ACCOUNTKEY");
			Ok(billed.CheckRequiredData());
		}

		[Fact]
		public void FailedAddRollsBackTheRequest()
		{
			ServiceRequest request = new ServiceRequest { UserInfo = m_Session, RequestType = NewType(), Location = Session.Unique("Rolled back") };
			// The contact key is one the test never creates. Saving the call fails, so the whole
			// save returns the caller-required code.
			CustomerCall call = Call(request, true, 999999999);
			Result result = request.SaveSubmittedRequestAndCustCall(call);
			Assert.Equal(1225000, result.Code);
			// After the failure the request number is reset to 0, while the call object still
			// holds the number that was assigned during the attempt.
			Assert.Equal(0, request.ServiceRequestNumber);
			int written = (int)call.GetDataValue("SERVNO");
			Assert.True(written > 1, "the request row was written before its call failed");
			// Neither that number nor the unique location is found in CUSTPROB, so the request row
			// written earlier in the same save was rolled back.
			Assert.Equal(0L, Convert.ToInt64(Scalar("SELECT count(*) FROM CRM.CUSTPROB WHERE SERVNO = @p0 OR LOC = @p1", written, request.Location)));
		}

		[Fact]
		public void UpdateLogsAChangeOfInspector()
		{
			// The session's EmployeeID becomes LOGBY and the "by" part of the log text. The
			// expected comment names the new inspector, then the old one, then the session
			// employee.
			m_Session.EmployeeID = Employee("Sam", "Boss");
			string first = Employee(), second = Employee();
			ServiceRequest request = NewRequest(set: r => r.Inspector.EmployeeID = first);
			request.Inspector.EmployeeID = second;
			Ok(request.Update());

			Assert.Equal(second, Column(request.ServiceRequestNumber, "INSPECTR"));
			Assert.Equal("Change assignment to inspector " + second + " from inspector " + first + " by " + m_Session.EmployeeID + ".",
				Scalar("SELECT COMMENTS FROM CRM.CUSTLOG WHERE SERVNO = @p0 AND LOGTYPE = 'ASSIGN' AND LOGBY = @p1", request.ServiceRequestNumber, m_Session.EmployeeID));
			// an entry without a log type (the null code ' ') is refused
			Assert.Equal(1508002, new ServiceRequestLog { UserInfo = m_Session, ServiceRequest = request }.Add().Code);
		}

		[Fact]
		public void ResolvingARequestResolvesItsLinkedRequestsWhenTheSettingSaysSo()
		{
			// The global setting is shared by every request, so its old value is kept and restored
			// in finally. The result of the restoring Update is not checked.
			ServiceRequestTypeGlobalSetting setting = new ServiceRequestTypeGlobalSetting { UserInfo = m_Session };
			Ok(setting.LoadGlobalSettingsInstance());
			bool was = setting.ResolveLinkedRequests;
			setting.ResolveLinkedRequests = true;
			Ok(setting.Update());
			try
			{
				string code = Code("CRMRESOLUTION");
				ServiceRequest parent = NewRequest();
				// The child is linked to the parent when it is added. Resolving the parent should
				// then copy RESFLAG "Y" and the parent's resolution code onto the child.
				ServiceRequest child = NewRequest(set: r => r.LinkedServiceRequest = parent);
				parent.Resolution.Code = code;
				Ok(parent.Update());
				Assert.Equal(new object[] { "Y", code }, new[] { "RESFLAG", "RESCODE" }.Select(c => Column(child.ServiceRequestNumber, c)));
			}
			finally
			{
				setting.ResolveLinkedRequests = was;
				setting.Update();
			}
		}

		[Fact]
		public void DeleteUnlinksTheLinkedRequestsThenDeletesTheRow()
		{
			ServiceRequest parent = NewRequest();
			ServiceRequest child = NewRequest(set: r => r.LinkedServiceRequest = parent);
			// Delete runs on a freshly loaded parent. Afterwards the child's SERVLINK reads 1, not
			// null, so unlinking writes that value.
			Ok(Load(parent.ServiceRequestNumber).Delete());
			Assert.Equal(0L, Convert.ToInt64(Scalar("SELECT count(*) FROM CRM.CUSTPROB WHERE SERVNO = @p0", parent.ServiceRequestNumber)));
			Assert.Equal(1, Column(child.ServiceRequestNumber, "SERVLINK"));
		}

		[Fact]
		public void MessagesDescribeTheProgress()
		{
			string code = Code("CRMRESOLUTION");
			// The due time is three days ahead and the done time is one day ago. Moving the
			// inspection an hour either side of the done time selects the on-time or the late
			// inspection text.
			DateTime due = DateTime.Now.AddDays(3), done = DateTime.Now.AddDays(-1);
			ServiceRequest request = NewRequest(set: r => { r.Inspector.EmployeeID = Employee("Ida", "Hall"); r.ScheduledDueDateTime = due; r.DueDateTime = due; r.ResolutionDueDateTime = due; });
			// The request is reloaded so the messages are built from stored values, including the
			// inspector's contact name.
			request = Load(request.ServiceRequestNumber);
			// Expected texts embed times with DateTime's default ToString, the same way the string
			// concatenation renders them.
			Assert.Equal("To be scheduled by " + request.ScheduledDueDateTime + ".", request.CreateScheduleMessage());
			Assert.Equal("To be inspected by " + request.DueDateTime + ". Assigned to Ida Hall.", request.CreateInspectMessage());
			request.DueDateTime = done;
			request.InspectedDateTime = done.AddHours(-1);
			Assert.Equal("Inspected at " + request.InspectedDateTime + " by Ida Hall.", request.CreateInspectMessage());
			request.InspectedDateTime = done.AddHours(1);
			Assert.Equal("Inspected late at " + request.InspectedDateTime + " by Ida Hall. Was due by " + done + ".", request.CreateInspectMessage());
			// Before ResolvedDateTime is set, the resolve text has no closing period.
			Assert.Equal("To be resolved by " + request.ResolutionDueDateTime, request.CreateResolveMessage());
			request.ResolvedDateTime = done;
			request.LinkedServiceRequest = NewRequest();
			// Once the request is resolved and linked, the schedule message reports the link and
			// the linked request's number instead of the scheduled time.
			Assert.Equal("Resolved Linked to Service #" + request.LinkedServiceRequest.ServiceRequestNumber + ".", request.CreateScheduleMessage());
			request.Resolution.Code = code;
			Assert.Equal("Resolved at " + done + " with code " + code + " Completed. No work orders are required.", request.CreateResolveMessage());
		}

		[Fact]
		public void CallsKeepOnePrimaryCaller()
		{
			ServiceRequest request = NewRequest();
			int contact = Contact("Eve", "Rowe");
			// The first call is primary and has a contact; the second is neither. HasContact tells
			// them apart, and the reloaded request's PrimaryCaller is the first call.
			CustomerCall first = Call(request, true, contact), second = Call(request, false);
			Ok(first.Add());
			Ok(second.Add());
			Assert.True(first.HasContact());
			Assert.False(second.HasContact());
			Assert.Equal(first.CustomerCallKey, Load(request.ServiceRequestNumber).PrimaryCaller.CustomerCallKey);

			ServiceRequest counted = Load(request.ServiceRequestNumber);
			// AddCustomerCall on a reloaded request stores a third call. QTYCALLS is then expected
			// to be 1, so the two calls saved through CustomerCall.Add on their own are not
			// counted in it.
			Ok(counted.AddCustomerCall(new CustomerCall { UserInfo = m_Session }));
			Assert.Equal((short)1, Column(request.ServiceRequestNumber, "QTYCALLS"));
			Assert.Equal(3L, Convert.ToInt64(Scalar("SELECT count(*) FROM CRM.CUSTCALL WHERE SERVNO = @p0", request.ServiceRequestNumber)));
		}

		[Fact]
		public void PrimaryCallerInvariantHoldsAcrossPrimaryChanges()
		{
			ServiceRequest request = NewRequest();
			int[] calls = new int[3];
			// Each call is added as primary. Afterwards only the last one keeps PRIMCALL 'Y', so
			// adding a primary demotes the previous one.
			for (int i = 0; i < calls.Length; i++)
			{
				CustomerCall call = Call(request, true);
				Ok(call.Add());
				calls[i] = call.CustomerCallKey;
			}
			// Calls rebuilt from a key alone are enough for SetAsPrimary and RemovePrimary to act
			// on the stored rows.
			Func<int, CustomerCall> stored = key => new CustomerCall { UserInfo = m_Session, CustomerCallKey = key };
			// Lists the keys flagged primary, comma-separated. With none flagged, string_agg
			// returns null, which comes back as DBNull.
			Func<object> primaries = () => Scalar("SELECT string_agg(CSTCALKEY::text, ',') FROM CRM.CUSTCALL WHERE SERVNO = @p0 AND PRIMCALL = 'Y'", request.ServiceRequestNumber);
			Assert.Equal(calls[2].ToString(), primaries());

			Ok(stored(calls[0]).SetAsPrimary());
			Assert.Equal(calls[0].ToString(), primaries());
			Ok(stored(calls[0]).RemovePrimary());
			Assert.Equal(DBNull.Value, primaries());
			Ok(Load(request.ServiceRequestNumber).SetPrimaryCall(stored(calls[1])));
			Assert.Equal(calls[1].ToString(), primaries());
			ICustomerCall primary;
			Ok(Load(request.ServiceRequestNumber).GetPrimaryCall(out primary));
			Assert.Equal(calls[1], primary.CustomerCallKey);
		}

		[Fact]
		public void SearchMatchContactFindsContactsByNameAtMost200()
		{
			string last = Session.Unique("Quill");
			// Inserts 201 contacts sharing one unique last name. A separate contact gets that name
			// plus "x".
			Scalar("WITH ids AS (INSERT INTO RESOURCES.CNTCTID (IDKEY, NAMELAST) SELECT nextval('RESOURCES.ZEQ_CNTCTID'), @p0 FROM generate_series(1, 201) RETURNING IDKEY) INSERT INTO RESOURCES.CONTACT (CNTCTKEY, IDKEY) SELECT nextval('RESOURCES.ZEQ_CONTACT'), IDKEY FROM ids", last);
			int one = Contact("Una", last + "x");
			DataSet ds;
			// The pattern last + "%" matches all 202 contacts, and the result is capped at 200
			// rows.
			Ok(new CustomerCall { UserInfo = m_Session }.SearchMatchContact("", last + "%", "", "", "", "", "", "", "", "", out ds));
			Assert.Equal(200, ds.Tables[0].Rows.Count);
			// Matching the first name and the exact "x" last name returns one row, whose first
			// column is that contact's key.
			Ok(new CustomerCall { UserInfo = m_Session }.SearchMatchContact("Una", last + "x", "", "", "", "", "", "", "", "", out ds));
			Assert.Equal(one, Convert.ToInt32(ds.Tables[0].Rows.Cast<DataRow>().Single()[0]));
		}

		[Fact]
		public void SubmittedRequestIsSavedWithItsCall()
		{
			// The type requires caller info, and the new call carries a contact. Saving assigns a
			// request number and stores the call as both primary and initial.
			ServiceRequest request = new ServiceRequest { UserInfo = m_Session, RequestType = NewType(t => t.IsCallerInfoRequired = true), Location = "3 Main St" };
			CustomerCall call = new CustomerCall { UserInfo = m_Session };
			call.Contact = new Contact { ContactKey = Contact("Al", "Web") };
			Ok(request.SaveSubmittedRequestAndCustCall(call));
			Assert.True(request.ServiceRequestNumber > 1);
			Assert.Equal(new object[] { request.ServiceRequestNumber, "Y", "Y" }, new[] { "SERVNO", "PRIMCALL", "INITCALL" }.Select(c => Scalar("SELECT " + c + " FROM CRM.CUSTCALL WHERE CSTCALKEY = @p0", call.CustomerCallKey)));

			ServiceRequest stored = Load(request.ServiceRequestNumber);
			// A call given an existing key is updated in place. The keyless call saved next is
			// added to the same request. Both are checked by key and SERVNO.
			CustomerCall again = new CustomerCall { UserInfo = m_Session, CustomerCallKey = call.CustomerCallKey };
			again.Comments = "Called back";
			Ok(stored.SaveSubmittedRequestAndCustCall(again));
			CustomerCall other = new CustomerCall { UserInfo = m_Session, Comments = "Neighbour" };
			Ok(Load(request.ServiceRequestNumber).SaveSubmittedRequestAndCustCall(other));
			Assert.Equal(new object[] { "Called back", "Neighbour" }, new[] { call.CustomerCallKey, other.CustomerCallKey }.Select(k => Scalar("SELECT COMMENTS FROM CRM.CUSTCALL WHERE CSTCALKEY = @p0 AND SERVNO = @p1", k, request.ServiceRequestNumber)));
		}

		[Fact]
		public void AutoResolveFallsBackToTheStandardCode()
		{
			string code = Code("CRMRESOLUTION");
			// The type's standard resolution code is used when the call passed to
			// AutoResolveRequest supplies none.
			ServiceRequest request = NewRequest(NewType(t => t.StandardResolutionCode = new CRMResolution { Code = code }));
			Ok(Load(request.ServiceRequestNumber).AutoResolveRequest(new CustomerCall { UserInfo = m_Session }));
			Assert.Equal(new object[] { "Y", code }, new[] { "RESFLAG", "RESCODE" }.Select(c => Column(request.ServiceRequestNumber, c)));

			ServiceRequest unresolvable = NewRequest();
			// Without a standard code, auto-resolve returns its own code and the request stays
			// unresolved.
			Assert.Equal(1053990, Load(unresolvable.ServiceRequestNumber).AutoResolveRequest(new CustomerCall { UserInfo = m_Session }).Code);
			Assert.False(Load(unresolvable.ServiceRequestNumber).IsResolved);
		}

		[Fact]
		public void LinkAndSetParentAndResolveAllLinkedRequests()
		{
			ServiceRequest parent = NewRequest(), a = NewRequest(), b = NewRequest(), other = NewRequest();
			string message;
			// LinkServiceRequest runs on a blank request object. It takes the child numbers and
			// the parent number and writes the parent number into each child's SERVLINK.
			Ok(new ServiceRequest { UserInfo = m_Session }.LinkServiceRequest(new ArrayList { a.ServiceRequestNumber, b.ServiceRequestNumber }, parent.ServiceRequestNumber, out message));
			Assert.Equal(new object[] { parent.ServiceRequestNumber, parent.ServiceRequestNumber }, new[] { a, b }.Select(r => Column(r.ServiceRequestNumber, "SERVLINK")));
			// Linking a request to itself still returns success. The refusal is reported only
			// through the message.
			Ok(new ServiceRequest { UserInfo = m_Session }.LinkServiceRequest(new ArrayList { other.ServiceRequestNumber }, other.ServiceRequestNumber, out message));
			Assert.Equal("Service Request record cannot be linked to itself.", message);

			// Setting a new parent for a request that has children moves the request and all its
			// children under that parent. A request without children is linked the same way.
			Ok(Load(parent.ServiceRequestNumber).SetParentRequest(other));
			Assert.Equal(new object[] { other.ServiceRequestNumber, other.ServiceRequestNumber, other.ServiceRequestNumber }, new[] { a, b, parent }.Select(r => Column(r.ServiceRequestNumber, "SERVLINK")));
			ServiceRequest childless = NewRequest();
			Ok(Load(childless.ServiceRequestNumber).SetParentRequest(other));
			Assert.Equal(other.ServiceRequestNumber, Column(childless.ServiceRequestNumber, "SERVLINK"));

			string code = Code("CRMRESOLUTION");
			ServiceRequest resolved = Load(other.ServiceRequestNumber);
			resolved.ResolvedDateTime = DateTime.Now;
			resolved.Resolution.Code = code;
			// The resolved request's resolution code is copied to every request linked to it.
			Ok(resolved.ResolvedAllLinkedServiceRequest());
			Assert.Equal(new object[] { code, code, code }, new[] { a, b, parent }.Select(r => Column(r.ServiceRequestNumber, "RESCODE")));
		}

		[Fact]
		public void BatchEditsSkipMissingNumbers()
		{
			ServiceRequest a = NewRequest(), b = NewRequest();
			// The middle number is never created. Each batch call still succeeds and updates both
			// real requests.
			ArrayList keys = new ArrayList { a.ServiceRequestNumber, 999999999, b.ServiceRequestNumber };
			string inspector = Employee(), pri = Code("CRMPRIORITY"), resp = Code("CRMRESPONSIBILITY");
			DateTime start = new DateTime(2030, 5, 6, 7, 0, 0), later = start.AddHours(2);
			// A blank request object, used only to run the batch methods on the key list.
			ServiceRequest cursor = new ServiceRequest { UserInfo = m_Session };
			Ok(cursor.AssignInspector(keys, inspector, start));
			Ok(cursor.ChangeResponsibility(keys, resp));
			Ok(cursor.ChangePriority(keys, pri));
			// The schedule start set last, two hours after the assignment start, is the SCHEDDTTM
			// value the test expects.
			Ok(cursor.ChangeScheduleStartDateTime(keys, later));
			foreach (ServiceRequest r in new[] { a, b })
				Assert.Equal(new object[] { inspector, "Y", resp, pri, later }, new[] { "INSPECTR", "ASGNFLAG", "RESP", "PRI", "SCHEDDTTM" }.Select(c => Column(r.ServiceRequestNumber, c)));
		}

		[Fact]
		public void CheckOutToAMobileEmployeeAndBackIn()
		{
			ServiceRequest request = NewRequest();
			string employee = Employee();
			DateTime when = new DateTime(2030, 1, 2, 3, 4, 5);
			// Checking out marks the request mobile with the employee and time. Checking back in
			// sets MOBILE to "N", MOBILEEMP to an empty string after trimming, and MOBILEDTTM to
			// null.
			Ok(Load(request.ServiceRequestNumber).SetServiceRequestMobile(employee, when));
			Assert.Equal(new object[] { "Y", employee, when }, new[] { "MOBILE", "MOBILEEMP", "MOBILEDTTM" }.Select(c => Column(request.ServiceRequestNumber, c)));
			Ok(Load(request.ServiceRequestNumber).SetServiceRequestNotMobile());
			Assert.Equal(new object[] { "N", "", DBNull.Value }, new[] { "MOBILE", "MOBILEEMP", "MOBILEDTTM" }.Select(c => Column(request.ServiceRequestNumber, c)));
		}

		[Fact]
		public void DuplicateCopiesTheRequestWithItsAttachments()
		{
			ServiceRequest source = NewRequest(set: r => r.Comments = "Broken kerb");
			// The source request gets one attachment, so the copy can be checked for it.
			ServiceRequestAttachments attachment = new ServiceRequestAttachments { UserInfo = m_Session, ServiceRequest = source };
			int key = Attachment();
			attachment.SetDataValue("ATTCHMTKEY", key);
			Ok(attachment.Add());

			ServiceRequest copy = new ServiceRequest { UserInfo = m_Session };
			Ok(copy.DuplicateFrom(Load(source.ServiceRequestNumber)));
			// Without this flag set before Add, only the request row would be saved. With it, the
			// duplicated attachment collection is saved under the new number.
			copy.ProcessCollectionsRecursively = true;
			Ok(copy.Add());
			Assert.NotEqual(source.ServiceRequestNumber, copy.ServiceRequestNumber);
			// Comments and location are copied, and the copy gets its own number and a QTYCALLS of
			// 1.
			Assert.Equal(new object[] { "Broken kerb", source.Location, (short)1 }, new[] { "COMMENTS", "LOC", "QTYCALLS" }.Select(c => Column(copy.ServiceRequestNumber, c)));
			Assert.Equal(key, Scalar("SELECT ATTCHMTKEY FROM CRM.ATTCHMTCUST WHERE SERVNO = @p0", copy.ServiceRequestNumber));
		}

		[Fact]
		public void IncidentLinkExists()
		{
			ServiceRequest request = NewRequest();
			IncidentServiceRequest link = new IncidentServiceRequest { UserInfo = m_Session, ServiceRequest = request };
			// The incident number is set directly on the link row. LinkExists matches only that
			// exact incident and request pair, so the next incident number is not found.
			link.SetDataValue("INCIDENT", 4242);
			Ok(link.Add());
			Assert.True(link.LinkExists(4242, request.ServiceRequestNumber));
			Assert.False(link.LinkExists(4243, request.ServiceRequestNumber));
		}

		[Fact]
		public void AttachmentsAndInspectionsAreKeptWithTheRequest()
		{
			ServiceRequest request = NewRequest();
			ServiceRequestAttachments attachment = new ServiceRequestAttachments { UserInfo = m_Session, ServiceRequest = request };
			int document = Attachment(), picture = Attachment();
			attachment.SetDataValue("ATTCHMTKEY", document);
			ServiceRequestInspectionAttachments photo = new ServiceRequestInspectionAttachments { UserInfo = m_Session, ServiceRequest = request };
			photo.SetDataValue("ATTCHMTKEY", picture);
			ServiceRequestInspection inspection = new ServiceRequestInspection { UserInfo = m_Session, ServiceRequest = request, StartDateTime = DateTime.Today };
			inspection.Inspector.EmployeeID = Employee();
			// The three kinds of records are saved through the shared Component base. Each then
			// appears, alone, in its own collection on a reloaded request.
			foreach (Component record in new Component[] { attachment, photo, inspection })
				Ok(record.Add());

			ServiceRequest loaded = Load(request.ServiceRequestNumber);
			Assert.Equal(document, loaded.LinkedAttachments.Cast<IComponent>().Single().GetDataValue("ATTCHMTKEY"));
			Assert.Equal(picture, loaded.InspectionLinkedAttachments.Cast<IComponent>().Single().GetDataValue("ATTCHMTKEY"));
			Assert.Equal(inspection.ServReqInspKey, ((ServiceRequestInspection)loaded.ServiceRequestInspections.Cast<IComponent>().Single()).ServReqInspKey);

			// Deleting the three records leaves all three collections of a fresh load empty.
			foreach (Component record in new Component[] { attachment, photo, inspection })
				Ok(record.Delete());
			loaded = Load(request.ServiceRequestNumber);
			Assert.Equal(0, loaded.LinkedAttachments.Count + loaded.InspectionLinkedAttachments.Count + loaded.ServiceRequestInspections.Count);
		}

	}
}
