/*
 * Tests that find and list service requests against the database. The constructor begins the
 * transaction and Dispose rolls it back, and xUnit calls both once per test. Fixtures insert
 * addresses, accounts, assets and contacts with SQL, store types and requests through their Add
 * methods, and mark requests resolved by a direct update. The Numbers overloads reduce any result
 * to sorted request numbers, so assertions ignore order. Coordinates are offsets from a random
 * base, and the Map class stands in for a caller's map: it supplies markers and records the query
 * it received.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Security;
using Welririx.GISLib;
using Welririx.Property;
using Welririx.WorkManagement;
using Welririx.AssetManagement;
using Welririx.CDR.CodeEnforcement;
using Welririx.Billing;
using Welririx.Incident;
using Xunit;

namespace Welririx.CRM.Tests
{
	/// <summary>
	/// Finding requests: searches, request lists, duplicates, codes, detail pages, schedules, named queries,
	/// the map, associated items. Each test runs in a transaction that is rolled back, so that rows it writes (and
	/// the shared rows it clears, such as the schedules or the global settings) never reach other tests.
	/// </summary>
	public class SearchTests : IDisposable
	{
		private readonly UserInfo m_Session = Session.Open();
		/// <summary>
		/// The base coordinate lies between one and nine million and is used for both X and Y;
		/// addresses sit a few units from it, so a small box around it is unlikely to hold rows
		/// from other runs.
		/// </summary>
		private readonly double m_X = new Random().Next(1000000, 9000000);

		public SearchTests()
		{
			m_Session.GetProvider().BeginTransaction("search test");
		}

		public void Dispose()
		{
			m_Session.GetProvider().RollBackTransaction("search test");
		}

		#region Fixtures

		private object Scalar(string sql, params object[] values)
		{
			return Session.Scalar(m_Session, sql, values);
		}

		private int Address(string street, string number = "12", double dx = 0, double dy = 0, object owner = null)
		{
			// Every address gets direction N and suffix ST, its street number (12 unless given)
			// and coordinates offset from the base; a null owner is stored as DBNull.
			return (int)Scalar("INSERT INTO PROPERTY.ADDRESS (ADDRKEY, STNO, STDIR, STNAME, STSFX, GPSX, GPSY, OWNERKEY) VALUES (nextval('PROPERTY.ZEQ_ADDRESS'), @p0, 'N', @p1, 'ST', @p2, @p3, @p4) RETURNING ADDRKEY",
				number, street, m_X + dx, m_X + dy, owner ?? DBNull.Value);
		}

		private int Account(int address)
		{
			return (int)Scalar("INSERT INTO BILLING.ACCOUNT (ACCOUNTKEY, ADDRKEY) VALUES (nextval('BILLING.ZEQ_ACCOUNT'), @p0) RETURNING ACCOUNTKEY", address);
		}

		private int Asset()
		{
			return (int)Scalar("INSERT INTO ASSETMANAGEMENT.COMP (COMPKEY) VALUES (nextval('ASSETMANAGEMENT.ZEQ_COMP')) RETURNING COMPKEY");
		}

		private ServiceRequestType NewType(Action<ServiceRequestType> set = null)
		{
			// The code is the first nine characters of a unique string with its spaces removed,
			// and Substring throws if fewer remain; the description is always Pothole, which the
			// map label test reads back.
			ServiceRequestType type = new ServiceRequestType { UserInfo = m_Session, RequestType = Session.Unique("T").Replace(" ", "").Substring(0, 9), RequestDescription = "Pothole" };
			set?.Invoke(type);
			Ok(type.Add());
			return type;
		}

		/// <summary>A stored request at the address (1: none), of the account and asset (1: none).</summary>
		private ServiceRequest NewRequest(ServiceRequestType type, int address = 1, int account = 1, int asset = 1, Action<ServiceRequest> set = null)
		{
			// The keys are set on the request's own address, account and asset objects, and the
			// callback runs before Add, so whatever it sets is stored.
			ServiceRequest request = new ServiceRequest { UserInfo = m_Session, RequestType = type, Location = "12 Main St" };
			request.Address.AddressKey = address;
			request.Account.AccountKey = account;
			request.Asset.AssetKey = asset;
			set?.Invoke(request);
			Ok(request.Add());
			return request;
		}

		private void Resolve(ServiceRequest request, int daysAgo = 1)
		{
			// Marks the request resolved directly in the table, dated the given number of days
			// back, so that filters by age can be tested.
			Scalar("UPDATE CRM.CUSTPROB SET RESFLAG = 'Y', RESDTTM = @p1 WHERE SERVNO = @p0", request.ServiceRequestNumber, DateTime.Now.AddDays(-daysAgo));
		}

		/// <summary>
		/// Each overload turns a result into ascending request numbers.
		/// </summary>
		private static int[] Numbers(IEnumerable<object> requests)
		{
			return requests.Cast<IServiceRequest>().Select(r => r.ServiceRequestNumber).OrderBy(n => n).ToArray();
		}

		private static int[] Numbers(params ServiceRequest[] requests)
		{
			return requests.Select(r => r.ServiceRequestNumber).OrderBy(n => n).ToArray();
		}

		private static int[] Numbers(DataTablePager pager)
		{
			return pager.Table.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["ServiceRequest.ServiceRequestNumber"])).OrderBy(n => n).ToArray();
		}

		private ServiceRequestCollection Requests()
		{
			return new ServiceRequestCollection { UserInfo = m_Session };
		}

		private static void Ok(Result result)
		{
			Assert.True(result.IsSuccess, result.ToString());
		}

		#endregion

		[Fact]
		public void SearchesFindRequestsByStreetByAddressAndByTheirKeys()
		{
			// Two addresses share one unique street at numbers 12 and 14; two requests go to 12,
			// one of them resolved, and one goes to 14.
			string street = Session.Unique("Elm");
			int address = Address(street), elsewhere = Address(street, "14");
			int account = Account(address), asset = Asset();
			ServiceRequestType type = NewType();
			ServiceRequest open = NewRequest(type, address, account, asset), resolved = NewRequest(type, address, account, asset), other = NewRequest(type, elsewhere);
			Resolve(resolved);

			DataTablePager found;
			// Worked example: the street plus number 12 is expected to match both requests at 12,
			// the resolved one included, but not the one at 14; the first row's address parts and
			// type code are checked by their class-dot-property column names.
			Ok(new ServiceRequest { UserInfo = m_Session }.SearchDuplicateRequests(street, "12", out found));
			Assert.Equal(Numbers(open, resolved), Numbers(found));
			DataRow row = found.Table.Rows[0];
			Assert.Equal(new object[] { "12", "N", street, "ST", type.RequestType }, new[] { "StreetNumber", "Direction", "StreetName", "StreetSuffix" }.Select(c => row["ServiceRequest.Address." + c]).Concat(new[] { row["ServiceRequest.RequestType.RequestType"] }));

			ServiceRequest later = NewRequest(type, address);
			// Order is asserted here: later, added after open, comes first, and the resolved
			// request at the same address is left out.
			Ok(new ServiceRequest { UserInfo = m_Session }.SearchServiceRequestByAddress(address, out found));
			Assert.Equal(new[] { later.ServiceRequestNumber, open.ServiceRequestNumber }, found.Table.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["ServiceRequest.ServiceRequestNumber"])));

			ServiceRequest loaded = new ServiceRequest { UserInfo = m_Session };
			// Open and resolved both match all four keys, but only the unresolved open request is
			// expected; with the address at 14 instead, no data is expected.
			Ok(loaded.GetServiceRequest(account, address, asset, type.RequestTypeKey));
			Assert.Equal(open.ServiceRequestNumber, loaded.ServiceRequestNumber);
			Assert.True(new ServiceRequest { UserInfo = m_Session }.GetServiceRequest(account, elsewhere, asset, type.RequestTypeKey).IsNoDataFound);
		}

		[Fact]
		public void PendingAndCompletedRequestsOfAnAccountGoByAccountOrByItsAddressWithoutAccount()
		{
			// Requests are spread so that each filter has something to exclude: one at another
			// address under the account, one at the account's address with no account, one at that
			// address under another account, one elsewhere with none, and resolved ones aged one,
			// two and forty days.
			int address = Address(Session.Unique("Oak")), elsewhere = Address(Session.Unique("Ash"));
			int account = Account(address), otherAccount = Account(address);
			ServiceRequestType type = NewType();
			ServiceRequest ofAccount = NewRequest(type, elsewhere, account), atAddress = NewRequest(type, address);
			NewRequest(type, address, otherAccount);
			NewRequest(type, elsewhere);
			ServiceRequest resolved = NewRequest(type, elsewhere, account), resolvedAtAddress = NewRequest(type, address), resolvedLongAgo = NewRequest(type, address);
			Resolve(resolved);
			Resolve(resolvedAtAddress, 2);
			Resolve(resolvedLongAgo, 40);
			Resolve(NewRequest(type, address, otherAccount));

			ServiceRequestCollection requests = Requests();
			// Pending requests are expected to be those of the account plus those at its address
			// that carry no account; requests under the other account are left out.
			Ok(requests.GetPendingServiceRequests(account));
			Assert.Equal(Numbers(ofAccount, atAddress), Numbers(requests.Cast<object>()));

			// Worked example: without the age limit all three resolved requests count; with a
			// limit of 30 days the forty-day one drops out; a last argument of 2 caps the list at
			// two rows.
			Ok(requests.GetCompletedServiceRequests(account, false, 0, 10));
			Assert.Equal(Numbers(resolved, resolvedAtAddress, resolvedLongAgo), Numbers(requests.Cast<object>()));
			Ok(requests.GetCompletedServiceRequests(account, true, 30, 10));
			Assert.Equal(Numbers(resolved, resolvedAtAddress), Numbers(requests.Cast<object>()));
			Ok(requests.GetCompletedServiceRequests(account, false, 0, 2));
			Assert.Equal(2, requests.Count);
		}

		[Fact]
		public void RequestListsOfAnAssetOfFourKeysAndOfAnArea()
		{
			int address = Address(Session.Unique("Fir")), near = Address(Session.Unique("Yew"), dx: 1, dy: 1), account = Account(address), asset = Asset();
			ServiceRequestType type = NewType(), otherType = NewType();
			// Initiated times spread over several days order the recent list; ofOtherType also
			// carries its own coordinates, one unit from the base on each axis, at the near
			// address.
			ServiceRequest first = NewRequest(type, address, account, asset, r => r.InitiatedDateTime = DateTime.Now.AddDays(-2));
			ServiceRequest second = NewRequest(type, address, account, asset, r => r.InitiatedDateTime = DateTime.Now.AddDays(-1));
			ServiceRequest resolved = NewRequest(type, address, account, asset, r => r.InitiatedDateTime = DateTime.Now.AddDays(-3));
			ServiceRequest ofOtherType = NewRequest(otherType, near, account, asset, r => { r.XCoordinate = m_X + 1; r.YCoordinate = m_X + 1; });
			Resolve(resolved);

			ServiceRequestCollection requests = Requests();
			// All three unresolved requests of the asset are expected, whatever their type.
			Ok(requests.LoadUnresolvedServiceRequests(asset));
			Assert.Equal(Numbers(first, second, ofOtherType), Numbers(requests.Cast<object>()));
			// The four-key list is expected to hold only the unresolved requests of the type; the
			// All variant adds the resolved one.
			Ok(requests.GetServiceRequests(account, address, asset, type.RequestTypeKey));
			Assert.Equal(Numbers(first, second), Numbers(requests.Cast<object>()));
			Ok(requests.GetAllServiceRequests(account, address, asset, type.RequestTypeKey));
			Assert.Equal(Numbers(first, second, resolved), Numbers(requests.Cast<object>()));

			IAddressCollection additional;
			// The box runs from the base to two units above it on each axis, which covers both
			// addresses.
			decimal low = (decimal)m_X, high = low + 2;
			// With no type filter and the full date range, all four requests are expected, and the
			// near address, which is not in the given list, comes back as an additional address.
			Ok(requests.GetServiceRequests(new[] { address }, new int[0], low, high, low, high, DateTime.MinValue, DateTime.MaxValue, false, false, 0, 10, out additional));
			Assert.Equal(Numbers(first, second, resolved, ofOtherType), Numbers(requests.Cast<object>()));
			Assert.Equal(new[] { near }, additional.Cast<IAddress>().Select(a => a.AddressKey));
			// Limiting to the type and to requests initiated in the last two and a half days
			// leaves first and second: resolved began three days ago and ofOtherType has the other
			// type; no additional address is expected.
			Ok(requests.GetServiceRequests(new[] { address }, new[] { type.RequestTypeKey }, low, high, low, high, DateTime.Now.AddDays(-2.5), DateTime.MaxValue, true, false, 0, 10, out additional));
			Assert.Equal(Numbers(first, second), Numbers(requests.Cast<object>()));
			Assert.Empty(additional.Cast<object>());
			// With no addresses, no types and the tenth argument set, no request is expected.
			Ok(requests.GetServiceRequests(new int[0], new int[0], low, high, low, high, DateTime.MinValue, DateTime.MaxValue, false, true, 0, 10, out additional));
			Assert.Empty(requests.Cast<object>());

			requests = Requests();
			// Worked example: a limit of 2 returns the two most recently initiated requests of the
			// asset, newest first: ofOtherType, whose initiated time was left unset, then second
			// from a day ago, ahead of first and resolved.
			Ok(requests.GetRecentServiceRequests(new Asset { AssetKey = asset }, 2));
			Assert.Equal(new[] { ofOtherType.ServiceRequestNumber, second.ServiceRequestNumber }, requests.Cast<IServiceRequest>().Select(r => r.ServiceRequestNumber));
		}

		/// <summary>A caller's map: it answers the markers it was given, and remembers the query it ran.</summary>
		private class Map : IGISMapApplication
		{
			/// <summary>
			/// GetMapMarkers hands back the markers as given; the other fields record the last
			/// query that was run.
			/// </summary>
			public List<IMapMarker> Markers = new List<IMapMarker>();
			public string Query;
			public int Radius;
			public IComponent Located;

			public Result ExecuteMapQuery(string queryName, string layer, IComponent[] components, int radius)
			{
				Query = queryName;
				// Single throws unless exactly one component is passed, so the test fails if the
				// search locates anything other than one component.
				Located = components.Single();
				Radius = radius;
				return Result.Success;
			}

			public IEnumerable<IMapMarker> GetMapMarkers() { return Markers; }

			public void Mark(string type, object key) { Markers.Add(new Marker { WelririxType = type, WelririxKey = key }); }

			private class Marker : IMapMarker
			{
				public object WelririxKey { get; set; }
				public string WelririxType { get; set; }
			}
		}

		[Fact]
		public void PossibleDuplicatesAreFoundNearbyOrOnTheCallersMap()
		{
			// The type overrides the global settings and checks duplicates locally within 5 units,
			// without the map.
			ServiceRequestType type = NewType(t => { t.OverrideGlobalSetting = t.CheckDuplicateRequest = t.CheckDuplicateLocalOnly = true; t.SearchRadius = 5; });
			// near lies 4 units off on each axis, about 5.7 in a straight line, and far lies 6
			// units off on X; with radius 5 only near is expected, so the test counts near as
			// inside the radius.
			ServiceRequest near = NewRequest(type, Address(Session.Unique("Elm"), dx: 4, dy: -4)), far = NewRequest(type, Address(Session.Unique("Elm"), dx: 6));
			ServiceRequest entered = new ServiceRequest { UserInfo = m_Session, RequestType = type };
			entered.Address.AddressKey = Address(Session.Unique("Elm"));

			ServiceRequestCollection duplicates = Requests();
			Result map;
			Ok(duplicates.GetPossibleDuplicateServiceRequests(out map, null, entered));
			Assert.Equal(Numbers(near), Numbers(duplicates.Cast<object>()));

			// The flag is changed on the instance only and not updated, so the search is expected
			// to read it from the type object that the request holds.
			type.CheckDuplicateLocalOnly = false;
			Map caller = new Map();
			// Only the marker typed as a service request counts: far is returned although it lies
			// outside the radius, while the address-typed marker that carries near's number is
			// ignored.
			caller.Mark("Welririx.CRM.ServiceRequest", far.ServiceRequestNumber);
			caller.Mark("Welririx.Property.Address", near.ServiceRequestNumber);
			duplicates = Requests();
			Ok(duplicates.GetPossibleDuplicateServiceRequests(out map, caller, entered));
			Assert.Equal(Numbers(far), Numbers(duplicates.Cast<object>()));
			// The search is expected to run the named map query with the type's radius, locating
			// the entered request's address.
			Assert.Equal(new object[] { "CRM.ServiceRequestsNearAddress", 5, entered.Address.AddressKey }, new object[] { caller.Query, caller.Radius, ((IAddress)caller.Located).AddressKey });
		}

		[Fact]
		public void DuplicateSearchTakesRadiusTypeAndMinutesFromTheGlobalSettingsUnlessTheTypeOverridesThem()
		{
			ServiceRequestTypeGlobalSetting global = new ServiceRequestTypeGlobalSetting { UserInfo = m_Session };
			Ok(global.LoadGlobalSettingsInstance());
			global.CheckDuplicateRequest = global.CheckDuplicateLocalOnly = global.SameRequestType = true;
			global.SearchRadius = 10;
			global.CreatedInLastXMin = 60;
			Ok(global.Update());

			ServiceRequestType type = NewType(), otherType = NewType();
			Func<ServiceRequestType, double, double, ServiceRequest> request = (t, dx, minutes) => NewRequest(t, Address(Session.Unique("Elm"), dx: dx), set: r => r.InitiatedDateTime = DateTime.Now.AddMinutes(-minutes));
			// Worked example against radius 10, 60 minutes and the same type: recent, 8 units away
			// and 10 minutes old, matches; old is 90 minutes old, beyond lies 12 units away and
			// ofOtherType has another type, so only recent is expected.
			ServiceRequest recent = request(type, 8, 10), old = request(type, 1, 90), beyond = request(type, 12, 10), ofOtherType = request(otherType, 1, 10);
			// The entered request has its own coordinates at the base rather than an address.
			ServiceRequest entered = new ServiceRequest { UserInfo = m_Session, RequestType = type, XCoordinate = m_X, YCoordinate = m_X };
			ServiceRequestCollection duplicates = Requests();
			Result map;
			Ok(duplicates.GetPossibleDuplicateServiceRequests(out map, null, entered));
			Assert.Equal(Numbers(recent), Numbers(duplicates.Cast<object>()));

			// The overriding type sets radius 15 and leaves the minutes and same-type limits
			// unset, so all four are expected; the collection is reused, so its contents are
			// expected to be replaced rather than added to.
			ServiceRequestType own = NewType(t => { t.OverrideGlobalSetting = t.CheckDuplicateLocalOnly = t.CheckDuplicateRequest = true; t.SearchRadius = 15; });
			entered.RequestType = own;
			Ok(duplicates.GetPossibleDuplicateServiceRequests(out map, null, entered));
			Assert.Equal(Numbers(recent, old, beyond, ofOtherType), Numbers(duplicates.Cast<object>()));

			// With the check turned off on the type, no duplicates are expected at all, even
			// though the global checks are on.
			own.CheckDuplicateRequest = false;
			duplicates = Requests();
			Ok(duplicates.GetPossibleDuplicateServiceRequests(out map, null, entered));
			Assert.Empty(duplicates.Cast<object>());
		}

		[Fact]
		public void ValidCodesAreThoseInEffectNow()
		{
			// Each table is paired by index with the load at the same place in loads.
			string[] tables = { "PROPERTY.DIRECTION", "PROPERTY.STREETSUFFIX", "CRM.CRMAREA" };
			ServiceRequest request = new ServiceRequest { UserInfo = m_Session };
			Func<DataSet>[] loads = { () => { DataSet d; Ok(request.LoadValidDirection(out d)); return d; }, () => { DataSet d; Ok(request.LoadValidSuffix(out d)); return d; }, () => { DataSet d; Ok(request.LoadValidArea(out d)); return d; } };
			for (int i = 0; i < tables.Length; i++)
			{
				// The table is cleared and filled with four codes: one with no dates, one with a
				// window around now, one that ended yesterday and one starting tomorrow; only
				// CURRENT and UNDATED are expected back.
				m_Session.GetProvider().Execute("DELETE FROM " + tables[i], null);
				foreach (object[] code in new[] { new object[] { "UNDATED", null, null }, new object[] { "CURRENT", -1, 1 }, new object[] { "EXPIRED", -2, -1 }, new object[] { "FUTURE", 1, 2 } })
					Scalar("INSERT INTO " + tables[i] + " (CODE, EFFDATE, EXPDATE) VALUES (@p0, @p1, @p2)", code[0], code[1] == null ? DBNull.Value : DateTime.Now.AddDays((int)code[1]), code[2] == null ? DBNull.Value : DateTime.Now.AddDays((int)code[2]));
				Assert.Equal(new[] { "CURRENT", "UNDATED" }, loads[i]().Tables[0].Rows.Cast<DataRow>().Select(r => (string)r[0]).OrderBy(c => c));
			}
			// a request takes an area only while it is in effect
			NewRequest(NewType(), set: r => r.Area = new CRMArea { Code = "CURRENT" });
			// After the loop CRMAREA holds just those four codes, so a request naming the expired
			// one is refused with its error code.
			Assert.Equal(2029, new ServiceRequest { UserInfo = m_Session, RequestType = NewType(), Location = "12 Main St", Area = new CRMArea { Code = "EXPIRED" } }.Add().Code);
		}

		[Fact]
		public void DetailPagesShownAreTheGlobalAndTypePagesInEffectThatTheUserMaySeeAndWhoseFormulaPasses()
		{
			CDBProvider provider = m_Session.GetProvider();
			// Clears all detail pages except key 1 and every type link, then adds access items 2
			// and 3, grants TESTER item 2 only, and adds event handlers 2 and 3.
			provider.Execute("DELETE FROM CRM.DETAILPAGE WHERE DETAILPAGEKEY > 1; DELETE FROM CRM.SRTDETAILPAGE; INSERT INTO CORE.ACCESSITEMS VALUES (2), (3); INSERT INTO CORE.USERACCESS VALUES ('TESTER', 2); INSERT INTO CORE.EVENTHANDLER VALUES (2), (3)", null);
			// Handler 2 sets its argument to true and handler 3 sets it to false; a page is
			// expected to be shown or dropped on that value.
			ServerApplication.RegisterEventHandler(2, (UserInfo u, ref object args, IComponent c) => { args = true; return Result.Success; });
			ServerApplication.RegisterEventHandler(3, (UserInfo u, ref object args, IComponent c) => { args = false; return Result.Success; });
			ServiceRequestType type = NewType(), otherType = NewType();
			// Adds a page with the given class name, view access item, event handler and an
			// effective date offset in days from now, and returns its key.
			Func<string, int, int, int, int> page = (name, access, handler, days) => (int)Scalar("INSERT INTO CRM.DETAILPAGE (DETAILPAGEKEY, CLASSNAME, ACCESSIDVIEW, EVENTHANDLER, EFFECTIVEDATE) VALUES (nextval('CRM.ZEQ_DETAILPAGE'), @p0, @p1, @p2, @p3) RETURNING DETAILPAGEKEY", name, access, handler, DateTime.Now.AddDays(days));
			Action<int, ServiceRequestType> link = (p, t) => Scalar("INSERT INTO CRM.SRTDETAILPAGE (SRTDETAILPAGEKEY, SRTYPE, DETAILPAGEKEY) VALUES (nextval('CRM.ZEQ_SRTDETAILPAGE'), @p0, @p1)", t.RequestTypeKey, p);
			// There is one page per case: Hidden needs item 3, which is not granted; Future starts
			// tomorrow; Fails uses handler 3; OtherType is linked to another type.
			page("Global", 2, 1, -1);
			page("Hidden", 3, 1, -1);
			page("Future", 2, 1, 1);
			page("Passes", 2, 2, -1);
			page("Fails", 2, 3, -1);
			link(page("Typed", 2, 1, -1), type);
			link(page("OtherType", 2, 1, -1), otherType);

			IDetailPageCollection pages = null;
			Ok(new ServiceRequest { UserInfo = m_Session, RequestType = type }.GetAllDetailPageRecords(ref pages));
			// Global and Passes are expected as global pages with DISPLAYONLOAD set to Y, and
			// Typed, linked to the request's type, with that value empty; the other pages are left
			// out.
			Assert.Equal(new[] { "Global Y", "Passes Y", "Typed " }, pages.Cast<IDetailPage>().Select(p => p.ClassName + " " + ((Component)p).GetDataValue("DISPLAYONLOAD")).OrderBy(n => n));
		}

		[Fact]
		public void ScheduleChecksFindTheRequestsOwnScheduleInThePeriod()
		{
			ServiceRequestType type = NewType();
			ServiceRequest scheduled = NewRequest(type), other = NewRequest(type);
			// Each schedule row runs from one hour after start to one hour after end.
			DateTime start = new DateTime(2030, 5, 1, 8, 0, 0), end = start.AddHours(8);
			string[] tables = { "EMPSCHED", "FLEETSCHED", "PLANTSCHED", "VEHSCHED" };
			Func<ServiceRequest, DateTime, DateTime, bool>[] checks = { (r, s, e) => r.CheckEmpSchedule(s, e), (r, s, e) => r.CheckFleetSchedule(s, e), (r, s, e) => r.CheckPlantEquipSchedule(s, e), (r, s, e) => r.CheckVehicleSchedule(s, e) };
			for (int i = 0; i < tables.Length; i++)
			{
				m_Session.GetProvider().Execute("DELETE FROM RESOURCESMANAGER." + tables[i], null);
				Scalar("INSERT INTO RESOURCESMANAGER." + tables[i] + " (SCHEDKEY, SERVNO, STARTDTTM, COMPDTTM) VALUES (2, @p0, @p1, @p2)", scheduled.ServiceRequestNumber, start.AddHours(1), end.AddHours(1));
				// Worked example: a row from 9:00 to 17:00 is expected to be found for 8:00 to
				// 16:00 but not for 10:00 to 18:00, although both periods overlap it; the row's
				// start lies inside the first period only, and a request with no row is never
				// found.
				Assert.True(checks[i](scheduled, start, end), tables[i]);
				Assert.False(checks[i](other, start, end), tables[i]);
				Assert.False(checks[i](scheduled, start.AddHours(2), end.AddHours(2)), tables[i]);
			}
		}

		[Fact]
		public void NamedQueriesRunFromTheQueriesFileThatShipsWithTheCode()
		{
			// A bare contact serves as the owner of one address; the other address has no owner.
			int owner = (int)Scalar("INSERT INTO RESOURCES.CONTACT (CNTCTKEY) VALUES (nextval('RESOURCES.ZEQ_CONTACT')) RETURNING CNTCTKEY");
			int owned = Address(Session.Unique("Elm"), owner: owner), unowned = Address(Session.Unique("Elm"));
			ServiceRequest request = new ServiceRequest { UserInfo = m_Session };
			Assert.Equal(owner, request.GetPropertyOwnerContactKey(owned));
			// An address without an owner is expected to give contact key 1.
			Assert.Equal(1, request.GetPropertyOwnerContactKey(unowned));

			// Runs the query named PropertyOwner listed under the ServiceRequest class name,
			// binding @AddrKey.
			DataSet ds = CRMUtility.ExecuteSQLStatement(m_Session.GetProvider(), "Welririx.CRM.ServiceRequest", "PropertyOwner", new DBParameterCollection { new DBParameter("@AddrKey", owned) });
			Assert.Equal(owner, ds.Tables[0].Rows[0][0]);
			// without its @AddrKey the query is refused, not run for every address
			Assert.Null(CRMUtility.ExecuteSQLStatement(m_Session.GetProvider(), "Welririx.CRM.ServiceRequest", "PropertyOwner"));
			// An unknown query name is expected to give null with parameters, without them, and
			// with an extra clause.
			Assert.Null(CRMUtility.ExecuteSQLStatement(m_Session.GetProvider(), "Welririx.CRM.ServiceRequest", "NoSuchQuery", new DBParameterCollection()));
			Assert.Null(CRMUtility.ExecuteSQLStatement(m_Session.GetProvider(), "Welririx.CRM.ServiceRequest", "NoSuchQuery"));
			Assert.Null(CRMUtility.ExecuteSQLStatement(m_Session.GetProvider(), "Welririx.CRM.ServiceRequest", "NoSuchQuery", " WHERE 1 = 1"));
			// Worked example: each newline and each carriage return becomes a space, so a carriage
			// return followed by a newline turns into two spaces.
			Assert.Equal("a b  c", CRMUtility.FilterSpecialChar("a\nb\r\nc"));
		}

		[Fact]
		public void RequestIsPresentedOnTheMapAtItsOwnOrItsAddressCoordinates()
		{
			ServiceRequestType type = NewType();
			ServiceRequest atAddress = NewRequest(type, Address(Session.Unique("Elm"), dx: 1, dy: 2));
			ServiceRequest own = NewRequest(type, set: r => { r.XCoordinate = 5; r.YCoordinate = 6; });
			// The request is reloaded by number, so its coordinates are expected to come from its
			// address, placed one and two units off the base.
			atAddress = new ServiceRequest { UserInfo = m_Session, ServiceRequestNumber = atAddress.ServiceRequestNumber };
			Assert.Equal(new[] { m_X + 1, m_X + 2 }, new[] { atAddress.GPSXCoordinate, atAddress.GPSYCoordinate });
			Assert.Equal(new[] { 5.0, 6.0 }, new[] { own.GPSXCoordinate, own.GPSYCoordinate });
			// LocateProperty names the source of the position: Address, or __this__ when the
			// request has its own coordinates; an unsaved request with neither gives null.
			Assert.Equal(new[] { "Address", "__this__" }, new[] { atAddress.LocateProperty, own.LocateProperty });
			Assert.Null(new ServiceRequest { UserInfo = m_Session, RequestType = type }.LocateProperty);
			Assert.Equal(new[] { "__this__", "Address", "Parcel", "Asset", "PropertyKey" }, own.LocatingProperties);
			// The one-line label joins the request number and the type description; SubType gives
			// the type code, SubTypeDesc the description and Other an empty string, while
			// GISSearchStreet throws.
			Assert.Equal("CSR # " + own.ServiceRequestNumber + " - Pothole", own.GISToString("GISLabelOneLine"));
			Assert.Equal(new[] { type.RequestType, "Pothole", "" }, new[] { own.GISToString("SubType"), own.GISToString("SubTypeDesc"), own.GISToString("Other") });
			Assert.Throws<NotSupportedException>(() => own.GISToString("GISSearchStreet"));
		}

		[Fact]
		public void AssociatedItemsAreTheLinkedRequestsWhileTheLicensedKindsAreRefused()
		{
			ServiceRequestType type = NewType();
			ServiceRequest parent = NewRequest(type);
			// Two requests link to parent, and a third unlinked request is expected to be left
			// out.
			ServiceRequest[] children = { NewRequest(type, set: r => r.LinkedServiceRequest = parent), NewRequest(type, set: r => r.LinkedServiceRequest = parent) };
			NewRequest(type);

			IServiceRequestCollection linked = null;
			IWorkOrderCollection workOrders = null;
			IAssetInspectionServiceRequestCollection inspections = null;
			ICaseCollection cases = null;
			IOOCServiceRequestCollection charges = null;
			IIncidentCollection incidents = null;
			// Total starts at -1, so the asserted 2 shows that the method set it.
			int total = -1;
			Ok(parent.GetAssociatedComponentCollections(ref linked, ref workOrders, ref inspections, ref cases, ref charges, ref incidents, ref total));
			Assert.Equal(Numbers(children), Numbers(linked.Cast<object>()));
			Assert.Equal(2, total);
			// The other five collections are expected to stay null.
			Assert.True(new object[] { workOrders, inspections, cases, charges, incidents }.All(c => c == null));
		}
	}
}
