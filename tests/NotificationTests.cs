/*
 * Exercises service-request notices and meter-reading integration against a shared database, all
 * through the session opened for each test instance. Private fixtures insert rows directly with
 * SQL (contacts, employees, mailing-list members, code tables and sequence-keyed rows) or through
 * the business objects' Add, and each returns the key or mail address a test later checks.
 * Outcomes are observed in two ways: Mail reads .eml files from the configured pickup folder and
 * filters them by To: address, while Scheduled reads correspondence-schedule rows by setup key and
 * request number. Random keys and unique locations let tests run on a database that keeps earlier
 * rows, because the lookups filter by values made in the same test.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Welririx.AssetManagement.Water;
using Welririx.Core;
using Welririx.Core.Correspondence;
using Welririx.Core.Security;
using Welririx.Resources;
using Xunit;

namespace Welririx.CRM.Tests
{
	/// <summary>Notices of a request's stages by mail or correspondence; requests raised from meter reading.</summary>
	public class NotificationTests
	{
		/// <summary>
		/// xUnit builds a new instance for each test, so each test opens its own session here and
		/// every fixture and business object below shares it.
		/// </summary>
		private readonly UserInfo m_Session = Session.Open();

		#region Fixtures

		private object Scalar(string sql, params object[] values)
		{
			return Session.Scalar(m_Session, sql, values);
		}

		/// <summary>
		/// Takes the first length hex digits of a new GUID in upper case; "N" format has 32
		/// characters, so length can be at most 32, and the default 10 gives a practically unique
		/// code.
		/// </summary>
		private static string Key(int length = 10)
		{
			return Guid.NewGuid().ToString("N").Substring(0, length).ToUpper();
		}

		/// <summary>A contact with a unique mail address; address is set to it.</summary>
		private int Contact(out string address, string first = "Ann", string last = "Lee")
		{
			// The lower-cased 12-character key keeps each address distinct, so Mail can tell
			// recipients apart.
			address = Key(12).ToLower() + "@welririx.test";
			// One statement inserts the identity row with the names and then, through the CTE, the
			// contact row pointing to it, each keyed from its own sequence; it returns the new
			// contact key.
			return (int)Scalar("WITH i AS (INSERT INTO RESOURCES.CNTCTID (IDKEY, NAMEFIRST, NAMELAST) VALUES (nextval('RESOURCES.ZEQ_CNTCTID'), @p0, @p1) RETURNING IDKEY) INSERT INTO RESOURCES.CONTACT (CNTCTKEY, IDKEY, EMAIL) SELECT nextval('RESOURCES.ZEQ_CONTACT'), IDKEY, @p2 FROM i RETURNING CNTCTKEY", first, last, address);
		}

		/// <summary>An employee whose contact has a unique mail address.</summary>
		private string Employee(out string address, string first = "Ann", string last = "Lee")
		{
			// Contact is called while the arguments are built, so address is filled and the
			// contact exists before the employee row links to its key; the employee ID is a fresh
			// 12-character key.
			return (string)Scalar("INSERT INTO RESOURCES.EMPLOYEE (EMPID, CONTACTKEY) VALUES (@p0, @p1) RETURNING EMPID", Key(12), Contact(out address, first, last));
		}

		/// <summary>A member of the type's mailing list, told of the stages its flags (S, A, I, R) name.</summary>
		private string Member(ServiceRequestType type, string flags)
		{
			string address;
			Scalar("INSERT INTO CRM.MAILLIST (MAILLISTKEY, PROBKEY, EMPID, SCHEDNOTICE, ASSIGNNOTICE, INSPECTNOTICE, RESOLVENOTICE) VALUES (nextval('CRM.ZEQ_MAILLIST'), @p0, @p1, @p2, @p3, @p4, @p5)",
				type.RequestTypeKey, Employee(out address), Flag(flags, 'S'), Flag(flags, 'A'), Flag(flags, 'I'), Flag(flags, 'R'));
			// The employee's mail address is returned so the test can read that member's messages.
			return address;
		}

		private static string Flag(string flags, char flag)
		{
			// A letter anywhere in flags gives "Y", otherwise "N", so order and repeats do not
			// matter.
			return flags.IndexOf(flag) >= 0 ? "Y" : "N";
		}

		private string Code(string table)
		{
			// Adds a ten-character code to a one-column code table and returns it; table goes into
			// the SQL text as is.
			return (string)Scalar("INSERT INTO " + table + " (CODE) VALUES (@p0) RETURNING CODE", Key());
		}

		private ServiceRequestType NewType(Action<ServiceRequestType> set = null)
		{
			// A nine-character key gives the type a unique RequestType; set can change any
			// property before Add, and Ok fails the test if Add does not succeed.
			ServiceRequestType type = new ServiceRequestType { UserInfo = m_Session, RequestType = Key(9), RequestDescription = "Leak" };
			set?.Invoke(type);
			Ok(type.Add());
			return type;
		}

		private ServiceRequest NewRequest(ServiceRequestType type, Action<ServiceRequest> set = null)
		{
			// Session.Unique gives each request its own location, which count queries can later
			// filter by.
			ServiceRequest request = new ServiceRequest { UserInfo = m_Session, RequestType = type, Location = Session.Unique("Main St") };
			set?.Invoke(request);
			Ok(request.Add());
			return request;
		}

		private ServiceRequest Load(int number)
		{
			// Loading by number gives a fresh object holding the stored state, so later changes
			// start from what was saved.
			ServiceRequest request = new ServiceRequest { UserInfo = m_Session, ServiceRequestNumber = number };
			Ok(request.LoadByKey());
			return request;
		}

		/// <summary>The subjects of the messages in the pickup folder addressed to the address: their To: line names it once, alone.</summary>
		private static List<string> Mail(string address)
		{
			// The pickup folder is resolved against the test binaries' directory; if it does not
			// exist no mail was written and an empty list is returned.
			string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, SysConfig.EmailPickupDirectory);
			// Folded header lines are joined first, so a long To: or Subject: reads as one line;
			// the To: line must hold exactly the address with only an optional carriage return
			// after it, so a message to several recipients or to a longer address ending in this
			// one does not match; subjects are sorted so assertions do not depend on file order,
			// and a message without Subject: gives an empty string.
			return !Directory.Exists(folder) ? new List<string>() : Directory.GetFiles(folder, "*.eml").Select(f => Regex.Replace(File.ReadAllText(f), @"\r?\n[ \t]+", " "))
				.Where(m => Regex.IsMatch(m, "^To: " + Regex.Escape(address) + @"\r?$", RegexOptions.Multiline))
				.Select(m => Regex.Match(m, @"^Subject: (.*?)\r?$", RegexOptions.Multiline).Groups[1].Value.Trim()).OrderBy(s => s).ToList();
		}

		/// <summary>A new row of the table, keyed from the table's sequence, with the other columns given.</summary>
		private int Row(string table, string key, string columns = "", params object[] values)
		{
			// The sequence name follows the table's: CORE.CORRPROCESSSETUP takes its key from
			// CORE.ZEQ_CORRPROCESSSETUP.
			string sequence = table.Replace(".", ".ZEQ_");
			// columns is appended right after key, so it must start with a comma, and each value
			// adds one @pN placeholder; for example Row("ASSETMANAGEMENT.COMP", "COMPKEY", ",
			// COMPTYPE", 42) inserts (COMPKEY, COMPTYPE) VALUES
			// (nextval('ASSETMANAGEMENT.ZEQ_COMP'), @p0) and returns the new COMPKEY.
			return (int)Scalar("INSERT INTO " + table + " (" + key + columns + ") VALUES (nextval('" + sequence + "')" + string.Concat(values.Select((v, i) => ", @p" + i)) + ") RETURNING " + key, values);
		}

		/// <summary>The request's type, address, asset, account and taker, and its one call: primary, initial, and its comment.</summary>
		private object[] Raised(int number)
		{
			// Joins the request to its calls by request number; the selected column order is the
			// order tests compare against, with index 7 the call comment.
			DataSet ds = m_Session.GetProvider().Query("SELECT p.PROB, p.ADDRKEY, p.COMPKEY, p.ACCTKEY, p.TAKENBY, c.PRIMCALL, c.INITCALL, c.COMMENTS FROM CRM.CUSTPROB p JOIN CRM.CUSTCALL c ON c.SERVNO = p.SERVNO WHERE p.SERVNO = @p0",
				new List<KeyValuePair<string, object>> { new KeyValuePair<string, object>("@p0", number) });
			// Exactly one call must exist for the request, otherwise the test fails here.
			Assert.Single(ds.Tables[0].Rows.Cast<DataRow>());
			// Strings are trimmed so padded values compare equal to the expected text; other
			// values are returned as read.
			return ds.Tables[0].Rows[0].ItemArray.Select(v => v is string t ? t.Trim() : v).ToArray();
		}

		/// <summary>The recipients of the correspondences scheduled with the setup for the request, from their parameter XML.</summary>
		private List<string> Scheduled(int setup, int number)
		{
			// Every schedule row of the setup is read, and rows for other requests are dropped
			// after their XML is parsed.
			DataSet ds = m_Session.GetProvider().Query("SELECT PARAMETERS FROM CORE.CORRSCHEDULE WHERE SETUPKEY = @p0", new List<KeyValuePair<string, object>> { new KeyValuePair<string, object>("@p0", setup) });
			// Only rows whose caller elements name a ServiceRequest with this number count, and
			// their EmailTo values come back sorted; a row lacking the key element makes the int
			// cast throw.
			return ds.Tables[0].Rows.Cast<DataRow>().Select(r => XElement.Parse((string)r[0]))
				.Where(x => (string)x.Element("CallerPrimaryBusinessObjectMoniker") == "Welririx.CRM.ServiceRequest" && (int)x.Element("CallerPrimaryBusinessObjectPrimaryKey") == number)
				.Select(x => (string)x.Element("EmailTo")).OrderBy(a => a).ToList();
		}

		private static IEnumerable<long> Codes(Result result)
		{
			// Collects the code of every entry in a Result, so a test can look for one code among
			// several.
			return Enumerable.Range(0, result.Count).Select(i => result[i].Code);
		}

		private static void Ok(Result result)
		{
			// The result's text becomes the failure message, so a failing Add or Update shows why.
			Assert.True(result.IsSuccess, result.ToString());
		}

		#endregion

		/// <summary>
		/// One request passes through creation, inspector assignment and resolution, and each
		/// stage's mail is checked for the caller, the list members flagged for it, the inspector
		/// and the employee who took the request.
		/// </summary>
		[Fact]
		public void StagesAreMailedToTheCallerTheListTheInspectorAndTheLoggedPerson()
		{
			ServiceRequestType type = NewType(t => { t.NoticeInspector = true; t.NoticeWhenResolved = true; t.NoticeLoggedPerson = true; });
			string scheduler = Member(type, "S"), resolver = Member(type, "R"), caller, inspector, taker;
			// EmailNotice lets the caller be mailed, and the scheduled start date is what the S
			// member hears of on creation.
			ServiceRequest request = new ServiceRequest { UserInfo = m_Session, RequestType = type, Location = Session.Unique("Main St"), EmailNotice = true, ScheduledStartDateTime = DateTime.Today.AddDays(1) };
			request.TakenBy.EmployeeID = Employee(out taker);
			CustomerCall call = new CustomerCall { UserInfo = m_Session, Contact = new Contact { ContactKey = Contact(out caller) } };
			// Saves request and call together; the call's contact is the caller who receives the
			// New Service Request mail.
			Ok(request.SaveSubmittedRequestAndCustCall(call));
			int n = request.ServiceRequestNumber;
			Assert.Equal(new[] { "New Service Request #" + n }, Mail(caller));
			Assert.Equal(new[] { "Service Request #" + n + " - New Schedule Date" }, Mail(scheduler));

			// Reloaded so only the inspector change is saved by this Update.
			request = Load(n);
			request.Inspector.EmployeeID = Employee(out inspector, "Ida", "Hall");
			Ok(request.Update());
			Assert.Equal(new[] { "Service Request #" + n + " - New Inspector" }, Mail(inspector));

			request.Resolution.Code = Code("CRM.CRMRESOLUTION");
			request.ResolvedDateTime = DateTime.Now;
			Ok(request.Update());
			// The caller's list now holds both messages, sorted by subject.
			Assert.Equal(new[] { "New Service Request #" + n, "Service Request #" + n + " has been resolved" }, Mail(caller));
			Assert.Equal(new[] { "Service Request #" + n + " - Resolved" }, Mail(resolver));
			// The taker, reached through NoticeLoggedPerson, has the inspector and resolution
			// mails but none from creation.
			Assert.Equal(new[] { "Service Request #" + n + " - New Inspector", "Service Request #" + n + " - Resolved" }, Mail(taker));
			// The schedule member was told only once, as neither later stage matches its flag.
			Assert.Single(Mail(scheduler));
		}

		/// <summary>
		/// When the type overrides the global setting and names its own correspondence setup,
		/// notices become schedule rows instead of mail files.
		/// </summary>
		[Fact]
		public void WithACorrespondenceSetupTheStagesAreScheduledInsteadOfMailed()
		{
			// A bare setup row keyed from its sequence is all the type needs to point at.
			int setup = Row("CORE.CORRPROCESSSETUP", "CORRPROCESSSETUPKEY");
			ServiceRequestType type = NewType(t => { t.OverrideGlobalSetting = true; t.CorrespondenceProcessSetup = new CorrespondenceProcessSetup { CorrespondenceProcessSetupKey = setup }; t.NoticeInspector = true; });
			string member = Member(type, "A"), caller, inspector;
			ServiceRequest request = new ServiceRequest { UserInfo = m_Session, RequestType = type, Location = Session.Unique("Main St"), EmailNotice = true };
			request.Inspector.EmployeeID = Employee(out inspector);
			int contact = Contact(out caller);
			Ok(request.SaveSubmittedRequestAndCustCall(new CustomerCall { UserInfo = m_Session, Contact = new Contact { ContactKey = contact } }));

			// Caller, inspector and the A member each have one scheduled entry, compared as sorted
			// lists.
			Assert.Equal(new[] { caller, inspector, member }.OrderBy(a => a), Scheduled(setup, request.ServiceRequestNumber));
			Assert.Empty(Mail(caller).Concat(Mail(member)).Concat(Mail(inspector)));
		}

		/// <summary>
		/// Swaps the global correspondence setup for a new one, then checks that a type without the
		/// override schedules through it while an overriding type still mails.
		/// </summary>
		[Fact]
		public void TheGlobalSetupServesOnlyTypesThatDoNotOverrideIt()
		{
			ServiceRequestTypeGlobalSetting global = new ServiceRequestTypeGlobalSetting { UserInfo = m_Session };
			Ok(global.LoadGlobalSettingsInstance());
			// The current key is kept so the finally block can restore it, as the global row is
			// shared by the other tests.
			int was = global.CorrespondenceProcessSetup.CorrespondenceProcessSetupKey, setup = Row("CORE.CORRPROCESSSETUP", "CORRPROCESSSETUPKEY");
			global.CorrespondenceProcessSetup = new CorrespondenceProcessSetup { CorrespondenceProcessSetupKey = setup };
			Ok(global.Update());
			try
			{
				ServiceRequestType plain = NewType(), overriding = NewType(t => t.OverrideGlobalSetting = true);
				string scheduled = Member(plain, "S"), mailed = Member(overriding, "S");
				// Both requests get a scheduled date on Add, which is the stage the two S members
				// are flagged for.
				ServiceRequest first = NewRequest(plain, r => r.ScheduledStartDateTime = DateTime.Today), second = NewRequest(overriding, r => r.ScheduledStartDateTime = DateTime.Today);
				Assert.Equal(new[] { scheduled }, Scheduled(setup, first.ServiceRequestNumber));
				Assert.Empty(Mail(scheduled));
				Assert.Empty(Scheduled(setup, second.ServiceRequestNumber));
				Assert.Equal(new[] { "Service Request #" + second.ServiceRequestNumber + " - New Schedule Date" }, Mail(mailed));
			}
			finally
			{
				// Runs whether or not the assertions passed, putting the earlier setup key back.
				global.CorrespondenceProcessSetup = new CorrespondenceProcessSetup { CorrespondenceProcessSetupKey = was };
				global.Update();
			}
		}

		/// <summary>
		/// Reader and problem codes each point at their own request type; raising a request from a
		/// reading copies address, asset and account onto it, records the session employee as taker
		/// and links the request back to the reading.
		/// </summary>
		[Fact]
		public void ReaderAndProblemCodesRaiseARequestAndMarkTheReading()
		{
			string taker;
			// The session's employee becomes the taker of the raised requests, as the fifth value
			// of Raised shows.
			m_Session.EmployeeID = Employee(out taker);
			ServiceRequestType readerType = NewType(), problemType = NewType();
			string reader = Code("ASSETMANAGEMENT.METERREADERCODE"), problem = Code("ASSETMANAGEMENT.METERPROBLEMCODE");
			// Linking each code to a type through PROBKEY is what the raise methods use to pick
			// the request type.
			Scalar("UPDATE ASSETMANAGEMENT.METERREADERCODE SET PROBKEY = @p0 WHERE CODE = @p1", readerType.RequestTypeKey, reader);
			Scalar("UPDATE ASSETMANAGEMENT.METERPROBLEMCODE SET PROBKEY = @p0 WHERE CODE = @p1", problemType.RequestTypeKey, problem);
			// Bare rows provide real keys for address, asset, account and reading.
			int address = Row("PROPERTY.ADDRESS", "ADDRKEY"), asset = Row("ASSETMANAGEMENT.COMP", "COMPKEY"), account = Row("BILLING.ACCOUNT", "ACCOUNTKEY"), reading = Row("ASSETMANAGEMENT.METERREADING", "READINGKEY");

			ServiceRequest byReader = new ServiceRequest { UserInfo = m_Session }, byProblem = new ServiceRequest { UserInfo = m_Session };
			Ok(byReader.AddReaderCodeServiceRequest(address, reading, asset, account, reader));
			Ok(byProblem.AddProblemCodeServiceRequest(address, reading, asset, account, problem));

			// The single call is both primary and initial and its comment names the reader code;
			// the problem-code request differs only in type and comment.
			Assert.Equal(new object[] { readerType.RequestTypeKey, address, asset, account, m_Session.EmployeeID, "Y", "Y", "Requested through Reading Review to address reader code on current reading." }, Raised(byReader.ServiceRequestNumber));
			Assert.Equal(new object[] { problemType.RequestTypeKey, address, asset, account, m_Session.EmployeeID, "Y", "Y", "Requested through Reading Review to address Problem code on current reading." }, Raised(byProblem.ServiceRequestNumber));
			// A reading object built from the key alone reads back the links the two raise calls
			// set.
			MeterReading stored = new MeterReading { UserInfo = m_Session, ReadingKey = reading };
			Assert.Equal(new[] { byReader.ServiceRequestNumber, byProblem.ServiceRequestNumber }, new[] { stored.ReaderCodeRequest.ServiceRequestNumber, stored.ProblemCodeRequest.ServiceRequestNumber });
		}

		/// <summary>
		/// A route address at position 3 gets a re-read request whose number is stored on the route
		/// row; after cancelling, the test expects 1 in that column.
		/// </summary>
		[Fact]
		public void AReReadRequestIsRaisedAndCancelledForARouteAddress()
		{
			string taker;
			m_Session.EmployeeID = Employee(out taker);
			int address = Row("PROPERTY.ADDRESS", "ADDRKEY");
			// The route row must exist at the position passed to the raise and cancel calls.
			Scalar("INSERT INTO METERMANAGEMENT.ROUTEADDR (ADDRKEY, POSITION) VALUES (@p0, 3)", address);
			ServiceRequest request = new ServiceRequest { UserInfo = m_Session, RequestType = NewType(), Location = Session.Unique("Route") };
			Ok(request.AddReadingReviewReReadServiceRequest(address, 3));
			Assert.Equal("Re-read requested through Reading Review", Raised(request.ServiceRequestNumber)[7]);
			// Read twice, once after raising and once after cancelling.
			Func<object> reread = () => Scalar("SELECT REREADSERVNO FROM METERMANAGEMENT.ROUTEADDR WHERE ADDRKEY = @p0 AND POSITION = 3", address);
			Assert.Equal(request.ServiceRequestNumber, reread());

			Ok(request.CancelReadingReviewReReadServiceRequest(address, 3));
			Assert.Equal(1, reread());
		}

		/// <summary>
		/// Resolving a request on a water meter with the type's meter resolution code sets the
		/// meter's service status to the type's status.
		/// </summary>
		[Fact]
		public void ResolvingWithTheTypesMeterResolutionCodeSetsTheMetersServiceStatus()
		{
			string resolution = Code("CRM.CRMRESOLUTION"), status = Code("ASSETMANAGEMENT.WATERSERVICESTATUS");
			ServiceRequestType type = NewType(t => { t.MeterResolutionCode = new CRMResolution { Code = resolution }; t.MeterServiceStatus = new WaterServiceStatus { Code = status }; });
			// The asset gets a component type and a WATERMETER row with a blank status, so any
			// change is visible.
			int meter = Row("ASSETMANAGEMENT.COMP", "COMPKEY", ", COMPTYPE", 42);
			Scalar("INSERT INTO ASSETMANAGEMENT.WATERMETER (COMPKEY, SERVSTAT) VALUES (@p0, ' ')", meter);
			// The request is created without a resolution; the code is set and saved by Update
			// afterwards.
			ServiceRequest request = NewRequest(type, r => r.Asset.AssetKey = meter);
			request.Resolution.Code = resolution;
			Ok(request.Update());
			Assert.Equal(status, Scalar("SELECT SERVSTAT FROM ASSETMANAGEMENT.WATERMETER WHERE COMPKEY = @p0", meter));
		}

		/// <summary>
		/// Three list members with different flags, the taker and a second caller show whom direct
		/// SendMail calls reach: members get a subject naming only the stages they asked for, and
		/// only the request's first caller is mailed.
		/// </summary>
		[Fact]
		public void ModeBitsReachOnlyTheRecipientsWhoseFlagsAskForTheStage()
		{
			ServiceRequestType type = NewType(t => { t.NoticeWhenScheduled = true; t.NoticeInspector = true; t.NoticeLoggedPerson = true; });
			string assigned = Member(type, "A"), both = Member(type, "SA"), all = Member(type, "SAIR"), caller, other, taker;
			ServiceRequest request = new ServiceRequest { UserInfo = m_Session, RequestType = type, Location = Session.Unique("Main St"), EmailNotice = true };
			request.TakenBy.EmployeeID = Employee(out taker);
			Ok(request.SaveSubmittedRequestAndCustCall(new CustomerCall { UserInfo = m_Session, Contact = new Contact { ContactKey = Contact(out caller) } }));
			int n = request.ServiceRequestNumber;
			Ok(new CustomerCall { UserInfo = m_Session, ServiceRequest = request, Contact = new Contact { ContactKey = Contact(out other) } }.Add());
			// Creating the request and adding a second call mail none of the list members or the
			// taker.
			Assert.Empty(Mail(assigned).Concat(Mail(both)).Concat(Mail(all)).Concat(Mail(taker)));

			// Reloaded from storage before SendMail is called directly.
			request = Load(n);
			Ok(request.SendMail(0));
			Ok(request.SendMail(6));
			string sr = "Service Request #" + n;
			// Flag A alone yields only the inspector part of the combined subject; S with A, or
			// all four flags, yield both parts.
			Assert.Equal(new[] { sr + " - New Inspector" }, Mail(assigned));
			Assert.Equal(new[] { sr + " - New Schedule Date and Inspector" }, Mail(both));
			Assert.Equal(new[] { sr + " - New Schedule Date and Inspector" }, Mail(all));
			Assert.Equal(new[] { sr + " - New Schedule Date and Inspector" }, Mail(taker));
			// The caller already had the creation mail; the SendMail calls add one assignment
			// message.
			Assert.Equal(new[] { "New " + sr, sr + " has been assigned with the new schedule date" }, Mail(caller));
			Assert.Empty(Mail(other));

			// With EmailNotice off, another SendMail leaves the caller's count at 2.
			request.EmailNotice = false;
			Ok(request.SendMail(1));
			Assert.Equal(2, Mail(caller).Count);
		}

		/// <summary>
		/// A list member whose stored address cannot be used still leaves Add successful, with the
		/// expected code on the result and the request row stored.
		/// </summary>
		[Fact]
		public void AMailThatFailsLeavesTheRequestSavedWithAWarning()
		{
			ServiceRequestType type = NewType();
			// Member returns the address, which picks out the one contact row to overwrite.
			Scalar("UPDATE RESOURCES.CONTACT SET EMAIL = 'not an address' WHERE EMAIL = @p0", Member(type, "S"));
			ServiceRequest request = new ServiceRequest { UserInfo = m_Session, RequestType = type, Location = Session.Unique("Main St"), ScheduledStartDateTime = DateTime.Today };
			Result result = request.Add();
			Assert.True(result.IsSuccess);
			Assert.Equal(1053988, result.Code);
			Assert.Equal(1L, Convert.ToInt64(Scalar("SELECT count(*) FROM CRM.CUSTPROB WHERE SERVNO = @p0", request.ServiceRequestNumber)));
		}

		/// <summary>
		/// Each reading-review raise that fails after it has started must leave no request or call
		/// row for its number.
		/// </summary>
		[Fact]
		public void ReadingReviewRollsBackWhenItsCodeReadingOrRouteAddressIsMissing()
		{
			m_Session.EmployeeID = Employee(out string taker);
			string reader = Code("ASSETMANAGEMENT.METERREADERCODE");
			Scalar("UPDATE ASSETMANAGEMENT.METERREADERCODE SET PROBKEY = @p0 WHERE CODE = @p1", NewType().RequestTypeKey, reader);
			// Sums request and call rows for a number, so 0 means nothing stayed written.
			Func<ServiceRequest, long> written = r => Convert.ToInt64(Scalar("SELECT (SELECT count(*) FROM CRM.CUSTPROB WHERE SERVNO = @p0) + (SELECT count(*) FROM CRM.CUSTCALL WHERE SERVNO = @p0)", r.ServiceRequestNumber));

			ServiceRequest unknown = new ServiceRequest { UserInfo = m_Session };
			// An unknown code, reading key int.MaxValue and route address int.MaxValue are each
			// taken to be absent from the database.
			Assert.Contains(1053016, Codes(unknown.AddReaderCodeServiceRequest(1, 1, 1, 1, "NOSUCHCODE")));
			ServiceRequest unread = new ServiceRequest { UserInfo = m_Session };
			Assert.Contains(1948011, Codes(unread.AddReaderCodeServiceRequest(1, int.MaxValue, 1, 1, reader)));
			ServiceRequest unrouted = new ServiceRequest { UserInfo = m_Session, RequestType = NewType(), Location = Session.Unique("Route") };
			Assert.Contains(4527996, Codes(unrouted.AddReadingReviewReReadServiceRequest(int.MaxValue, 1)));
			// The numbers were assigned before the failing step, so a count of 0 at them shows the
			// writes were undone, not skipped.
			Assert.True(unread.ServiceRequestNumber > 1 && unrouted.ServiceRequestNumber > 1, "the requests were added before the step that failed");
			Assert.Equal(new long[] { 0, 0, 0 }, new[] { unknown, unread, unrouted }.Select(written));
		}

		/// <summary>
		/// Another resolution code leaves the meter alone, the meter code on an asset of another
		/// component type is accepted, and the meter code on an asset without a WATERMETER row
		/// makes Add fail with nothing stored.
		/// </summary>
		[Fact]
		public void OnlyTheMeterResolutionCodeOnAWaterMeterTouchesTheMeterAndAMissingMeterUndoesTheAdd()
		{
			string resolution = Code("CRM.CRMRESOLUTION"), other = Code("CRM.CRMRESOLUTION"), status = Code("ASSETMANAGEMENT.WATERSERVICESTATUS");
			ServiceRequestType type = NewType(t => { t.MeterResolutionCode = new CRMResolution { Code = resolution }; t.MeterServiceStatus = new WaterServiceStatus { Code = status }; });
			int meter = Row("ASSETMANAGEMENT.COMP", "COMPKEY", ", COMPTYPE", 42), unmetered = Row("ASSETMANAGEMENT.COMP", "COMPKEY", ", COMPTYPE", 42);
			Scalar("INSERT INTO ASSETMANAGEMENT.WATERMETER (COMPKEY, SERVSTAT) VALUES (@p0, ' ')", meter);

			NewRequest(type, r => { r.Asset.AssetKey = meter; r.Resolution.Code = other; });
			// The status is still the single space written when the meter row was made.
			Assert.Equal(" ", Scalar("SELECT SERVSTAT FROM ASSETMANAGEMENT.WATERMETER WHERE COMPKEY = @p0", meter));
			// This asset has another component type and no WATERMETER row, yet NewRequest's Add
			// must succeed.
			NewRequest(type, r => { r.Asset.AssetKey = Row("ASSETMANAGEMENT.COMP", "COMPKEY", ", COMPTYPE", 7); r.Resolution.Code = resolution; });

			ServiceRequest undone = new ServiceRequest { UserInfo = m_Session, RequestType = type, Location = Session.Unique("Meter St") };
			undone.Asset.AssetKey = unmetered;
			undone.Resolution.Code = resolution;
			Assert.False(undone.Add().IsSuccess);
			// A failed Add leaves the number at 0 and no row at the request's unique location.
			Assert.Equal(0, undone.ServiceRequestNumber);
			Assert.Equal(0L, Convert.ToInt64(Scalar("SELECT count(*) FROM CRM.CUSTPROB WHERE LOC = @p0", undone.Location)));
		}
	}
}
