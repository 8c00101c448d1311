/*
 * Exercises the service request type through a session opened for each test: storing, loading,
 * updating and deleting types, the checks that refuse bad ones, due-date computation, code and
 * description searches, the single global settings row, mailing lists and detail page links.
 * Stored records go through Added, which fails the test on any unsuccessful add. Most tests delete
 * what they stored at their end. The calendar tests instead build unstored types with Calendar and
 * pass them to Schedule, which sets the day and hour counts and asserts that the computation
 * succeeded. The settings test works inside a transaction that it rolls back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Security;
using Welririx.Resources;
using Xunit;

namespace Welririx.CRM.Tests
{
	/// <summary>Service request types: the type, its calendar and due dates, its settings, mailing list and detail pages.</summary>
	public class RequestTypeTests
	{
		/// <summary>
		/// xUnit builds a new instance of the class for each test, so each test gets its own
		/// session from Session.Open.
		/// </summary>
		private readonly UserInfo m_Session = Session.Open();

		// 2102-03-03 is a Friday; no holiday is stored in 2102. 2101-03-07 is a Monday, stored as a holiday below.
		private static readonly DateTime Friday = new DateTime(2102, 3, 3, 9, 30, 0);

		/// <summary>
		/// Adds the record and returns the same instance, so an object can be built, stored and
		/// assigned in one expression; a failed result's text becomes the assertion message.
		/// </summary>
		private static T Added<T>(T record) where T : Component
		{
			Result added = record.Add();
			Assert.True(added.IsSuccess, added.ToString());
			return record;
		}

		/// <summary>A type (not stored) with the calendar flags; days/hours as the test sets them.</summary>
		private ServiceRequestType Calendar(bool weekend, bool weekday = true, bool holiday = false, bool followedByBusinessDay = false)
		{
			// Only the session and the four calendar flags are set; weekday defaults to true, so
			// most callers state only the weekend flag.
			return new ServiceRequestType { UserInfo = m_Session, ValidOnWeekend = weekend, ValidOnWeekday = weekday, InspectOnHoliday = holiday, InspOnDaysFollowedByBusDays = followedByBusinessDay };
		}

		/// <summary>
		/// Writes the day and hour counts onto the given type before computing, so repeated calls
		/// on one type overwrite each other's counts; the assertion stops the test on a failed
		/// computation instead of returning the default date.
		/// </summary>
		private static DateTime Schedule(ServiceRequestType type, DateTime from, short days, short hours = 0)
		{
			type.ScheduledDays = days;
			type.ScheduledHours = hours;
			DateTime due;
			Result result = type.CalculateScheduleDueDate(from, out due);
			Assert.True(result.IsSuccess, result.ToString());
			return due;
		}

		/// <summary>
		/// Effective and expire dates are set only when given, so passing neither stores an undated
		/// type, which the search test expects to be left out of the valid list.
		/// </summary>
		private ServiceRequestType NewType(string code, string description, DateTime? effective = null, DateTime? expire = null)
		{
			ServiceRequestType type = new ServiceRequestType { UserInfo = m_Session, RequestType = code, RequestDescription = description };
			if (effective.HasValue)
				type.EffectiveDate = effective.Value;
			if (expire.HasValue)
				type.ExpireDate = expire.Value;
			return Added(type);
		}

		[Fact]
		public void RequestTypeIsAddedLoadedUpdatedAndDeleted()
		{
			RequestTypeCategory category = Added(new RequestTypeCategory { UserInfo = m_Session, CategoryName = Session.Unique("Streets") });
			string code = Session.Unique("PH");
			ServiceRequestType type = Added(new ServiceRequestType { UserInfo = m_Session, RequestType = code, RequestDescription = "Pothole", Category = category, ValidOnWeekday = true, ResolutionDays = 3 });
			// A type stored with no category reloads with category key 1 (see the refused-category
			// test), so a real key is expected to be above 1.
			Assert.True(type.RequestTypeKey > 1);

			// Only the code is set, so LoadByID has to find the row by its code rather than by its
			// key.
			ServiceRequestType loaded = new ServiceRequestType { UserInfo = m_Session, RequestType = code };
			Assert.True(loaded.LoadByID().IsSuccess);
			Assert.Equal(type.RequestTypeKey, loaded.RequestTypeKey);
			Assert.Equal(category.CategoryName, loaded.Category.CategoryName);
			Assert.True(loaded.ValidOnWeekday);
			Assert.Equal(3, loaded.ResolutionDays);

			loaded.RequestDescription = "Pothole in the road";
			Result updated = loaded.Update();
			Assert.True(updated.IsSuccess, updated.ToString());
			// Reading a property of an instance that has only its key set is expected to load the
			// stored row, so this shows the update reached storage and is not just held in the
			// loaded object.
			Assert.Equal("Pothole in the road", new ServiceRequestType { UserInfo = m_Session, RequestTypeKey = type.RequestTypeKey }.RequestDescription);

			Assert.True(loaded.Delete().IsSuccess);
			// After the delete, loading by key is expected to report no data rather than fail.
			Assert.True(new ServiceRequestType { UserInfo = m_Session, RequestTypeKey = type.RequestTypeKey }.LoadByKey().IsNoDataFound);
		}

		[Fact]
		public void RequestTypeWithoutCodeOrWithUnknownCategoryIsRefused()
		{
			// The row count taken before the refused adds lets the test show that neither attempt
			// wrote a row.
			long before = Session.Count(m_Session, "SELECT count(*) FROM CRM.PROBDEFN");
			Result noCode = new ServiceRequestType { UserInfo = m_Session, RequestDescription = "No code" }.Add();
			Assert.Equal(2284011, noCode[0].Code);
			Assert.Contains("RequestType is required for ServiceRequestType.", noCode.ToString());

			// The largest int is taken as a key that no category holds, so the add and the update
			// below must fail their category check.
			RequestTypeCategory gone = new RequestTypeCategory { UserInfo = m_Session, CategoryKey = int.MaxValue };
			Result badCategory = new ServiceRequestType { UserInfo = m_Session, RequestType = Session.Unique("BAD"), Category = gone }.Add();
			Assert.Equal(2284002, badCategory[0].Code);
			Assert.Equal(before, Session.Count(m_Session, "SELECT count(*) FROM CRM.PROBDEFN"));

			ServiceRequestType stored = NewType(Session.Unique("UPD"), "Update");
			stored.Category = gone;
			// The refused update is expected to leave the stored category untouched: reloaded by
			// key, the type still has category key 1.
			Assert.Equal(2284002, stored.Update()[0].Code);
			Assert.Equal(1, new ServiceRequestType { UserInfo = m_Session, RequestTypeKey = stored.RequestTypeKey }.Category.CategoryKey);
			stored.Delete();
		}

		[Fact]
		public void FourDueDatesAreComputedFromTheStoredCalendar()
		{
			// Each due date draws on its own count: one scheduled day, two start days, three
			// due-by days, and zero days plus four hours for resolution.
			ServiceRequestType stored = Added(new ServiceRequestType
			{
				UserInfo = m_Session, RequestType = Session.Unique("DUE"), ScheduledDays = 1, StartDays = 2, DueByDays = 3, ResolutionDays = 0, ResolutionHours = 4
			});
			// A new type is valid on weekdays (the WEEKDAY default), not on weekends or holidays.
			ServiceRequestType type = new ServiceRequestType { UserInfo = m_Session, RequestTypeKey = stored.RequestTypeKey };
			DateTime schedule, start, complete, resolve;
			Assert.True(type.CalculateScheduleDueDate(Friday, out schedule).IsSuccess);
			Assert.True(type.CalculateInspStartDueDate(Friday, out start).IsSuccess);
			Assert.True(type.CalculateInspCompDueDate(Friday, out complete).IsSuccess);
			Assert.True(type.CalculateResolveDueDate(Friday, out resolve).IsSuccess);
			// Worked example: weekends are not valid, so one scheduled day from Friday 9:30 lands
			// on Monday at 9:30, two start days on Tuesday and three due-by days on Wednesday;
			// resolution adds four hours to 9:30, giving 13:30 on the same Friday.
			Assert.Equal(new DateTime(2102, 3, 6, 9, 30, 0), schedule);
			Assert.Equal(new DateTime(2102, 3, 7, 9, 30, 0), start);
			Assert.Equal(new DateTime(2102, 3, 8, 9, 30, 0), complete);
			Assert.Equal(new DateTime(2102, 3, 3, 13, 30, 0), resolve);
			stored.Delete();
		}

		[Fact]
		public void AutoResolveFollowsTheTypesSetting()
		{
			// The two auto-resolve modes are expected to exclude each other: with AUTO_RESOLVE
			// only IsAutoResolve holds, and after switching to AFTER_CONFIRMATION only the other
			// check does.
			ServiceRequestType stored = Added(new ServiceRequestType { UserInfo = m_Session, RequestType = Session.Unique("AUTO"), AutoResolve = Occurence.AUTO_RESOLVE });
			ServiceRequestType type = new ServiceRequestType { UserInfo = m_Session, RequestTypeKey = stored.RequestTypeKey };
			Assert.True(type.IsAutoResolve());
			Assert.False(type.IsAutoResolveAfterConfirmation());
			type.AutoResolve = Occurence.AFTER_CONFIRMATION;
			Assert.True(type.Update().IsSuccess);
			// A fresh instance loaded by key shows that the new mode was stored.
			type = new ServiceRequestType { UserInfo = m_Session, RequestTypeKey = stored.RequestTypeKey };
			Assert.False(type.IsAutoResolve());
			Assert.True(type.IsAutoResolveAfterConfirmation());
			type.Delete();
		}

		private static string[] Codes(DataSet ds)
		{
			// Result columns are named class-dot-property; sorting the codes lets the assertions
			// ignore the row order that the search returns.
			return ds.Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["ServiceRequestType.RequestType"]).OrderBy(c => c).ToArray();
		}

		[Fact]
		public void TypesAreFoundByCodeAndDescriptionAndValidOnesListed()
		{
			// All six types share a unique prefix, so wildcard searches see only this test's rows;
			// their date windows are relative to now, so A, B and F are in effect, C has expired,
			// D has no dates and E starts tomorrow.
			string code = Session.Unique("S");
			DateTime now = DateTime.Now;
			RequestTypeCategory category = Added(new RequestTypeCategory { UserInfo = m_Session, CategoryName = Session.Unique("Parks") });
			ServiceRequestType valid = NewType(code + "A", code + " graffiti", now.AddDays(-1), now.AddDays(1));
			valid.Category = category;
			Assert.True(valid.Update().IsSuccess);
			ServiceRequestType other = NewType(code + "B", code + " litter", now.AddDays(-1), now.AddDays(1));
			ServiceRequestType expired = NewType(code + "C", code + " old", now.AddDays(-2), now.AddDays(-1));
			ServiceRequestType undated = NewType(code + "D", code + " undated");
			ServiceRequestType future = NewType(code + "E", code + " future", now.AddDays(1), now.AddDays(2));
			ServiceRequestType blank = NewType(code + "F", null, now.AddDays(-1), now.AddDays(1));
			ServiceRequestType probe = new ServiceRequestType { UserInfo = m_Session };
			DataSet ds;
			try
			{
				// Worked example: the code search with a trailing wildcard returns A, B and F, so
				// it is expected to skip types outside their dates as well as the undated one, but
				// to keep F despite its null description.
				Assert.True(probe.SearchByType(code + "%", out ds).IsSuccess);
				Assert.Equal(new[] { code + "A", code + "B", code + "F" }, Codes(ds));
				Assert.True(probe.SearchByType(code + "A", out ds).IsSuccess);
				Assert.Equal(category.CategoryKey, ds.Tables[0].Rows.Cast<DataRow>().Single()["ServiceRequestType.Category"]);
				// Without a wildcard the bare prefix matches no code, since every stored code
				// carries a suffix letter.
				probe.SearchByType(code, out ds);
				Assert.Empty(Codes(ds));

				// The description search is expected to skip F, whose description is null, as well
				// as the types that are not in effect.
				Assert.True(probe.SearchByDescription(code + " %", out ds).IsSuccess);
				Assert.Equal(new[] { code + "A", code + "B" }, Codes(ds));
				probe.SearchByDescription(code + " litter", out ds);
				Assert.Equal(new[] { code + "B" }, Codes(ds));

				// The valid list may hold other types in effect, so only this test's codes are
				// checked; F is in effect but is still expected to be left out.
				Assert.True(probe.LoadValidRequestTypes(out ds).IsSuccess);
				string[] listed = Codes(ds);
				Assert.Contains(code + "A", listed);
				Assert.Contains(code + "B", listed);
				Assert.DoesNotContain(code + "C", listed);
				Assert.DoesNotContain(code + "D", listed);
				Assert.DoesNotContain(code + "E", listed);
				Assert.DoesNotContain(code + "F", listed);
				// The description column is expected in second position, right after the code.
				Assert.Equal(1, ds.Tables[0].Columns["ServiceRequestType.RequestDescription"].Ordinal);
			}
			finally
			{
				// Deleting in finally removes all six types even when an assertion fails.
				foreach (ServiceRequestType type in new[] { valid, other, expired, undated, future, blank })
					type.Delete();
			}
		}

		[Fact]
		public void GlobalSettingsRecordIsKeptSingle()
		{
			// The test runs in a transaction on the session's provider, rolled back in finally, so
			// emptying the table and the rows written here are undone.
			CDBProvider provider = m_Session.GetProvider();
			const string count = "SELECT count(*) FROM CRM.PROBDEFNGLOBAL";
			provider.BeginTransaction("settings test");
			try
			{
				// With the table empty, LoadGlobalSettingsInstance is expected to create the row,
				// leaving exactly one.
				provider.Execute("DELETE FROM CRM.PROBDEFNGLOBAL", null);
				ServiceRequestTypeGlobalSetting created = new ServiceRequestTypeGlobalSetting { UserInfo = m_Session };
				Result result = created.LoadGlobalSettingsInstance();
				Assert.True(result.IsSuccess, result.ToString());
				Assert.Equal(1, Session.Count(m_Session, count));
				ServiceRequestTypeGlobalSetting loaded = new ServiceRequestTypeGlobalSetting { UserInfo = m_Session, PROBDEFNGLOBALKey = created.PROBDEFNGLOBALKey };
				// A newly created settings row is expected to start with duplicate checks off, no
				// same-type limit, zero minutes and ResolveLinkedRequests on.
				Assert.True(!loaded.CheckDuplicateRequest && !loaded.SameRequestType && loaded.CreatedInLastXMin == 0 && loaded.ResolveLinkedRequests);

				created.CheckDuplicateRequest = true;
				created.CreatedInLastXMin = 30;
				Assert.True(created.Update().IsSuccess);
				// Calling LoadGlobalSettingsInstance again is expected to return the same row with
				// the updated values instead of creating another.
				loaded = new ServiceRequestTypeGlobalSetting { UserInfo = m_Session };
				Assert.True(loaded.LoadGlobalSettingsInstance().IsSuccess);
				Assert.Equal(created.PROBDEFNGLOBALKey, loaded.PROBDEFNGLOBALKey);
				Assert.True(loaded.CheckDuplicateRequest);
				Assert.Equal(30, loaded.CreatedInLastXMin);

				// Adding while one row exists is expected to succeed without writing a second row.
				Assert.True(new ServiceRequestTypeGlobalSetting { UserInfo = m_Session, SearchRadius = 5 }.Add().IsSuccess);
				Assert.Equal(1, Session.Count(m_Session, count));

				// A second row written directly breaks the single-row rule; with two rows present
				// the add is expected to be refused with its error code, and the count stays at
				// two.
				provider.Execute("INSERT INTO CRM.PROBDEFNGLOBAL (PROBDEFNGLOBALKEY) VALUES (nextval('CRM.ZEQ_PROBDEFNGLOBAL'))", null);
				Assert.Equal(2016, new ServiceRequestTypeGlobalSetting { UserInfo = m_Session }.Add()[0].Code);
				Assert.Equal(2, Session.Count(m_Session, count));
			}
			finally
			{
				provider.RollBackTransaction("settings test");
			}
		}

		[Fact]
		public void MailingListIsSavedAndDeleted()
		{
			ServiceRequestType type = NewType(Session.Unique("ML"), "Mail");
			ServiceRequestTypeMailingList entry = new ServiceRequestTypeMailingList { UserInfo = m_Session, ServiceRequestType = type, NoticeWhenResolved = true };
			// The employee id is the first ten characters of a unique string, inserted directly
			// with contact key 1 so that the mailing entry refers to an existing employee.
			string employee = Session.Unique("E").Substring(0, 10);
			m_Session.GetProvider().Execute("INSERT INTO RESOURCES.EMPLOYEE (EMPID, CONTACTKEY) VALUES (@id, 1)", new Dictionary<string, object> { { "@id", employee } });
			entry.SetDataValue("EMPID", employee);
			// The first save is expected to add the entry and give it a key.
			Result saved = entry.SaveMailingList();
			Assert.True(saved.IsSuccess, saved.ToString());
			Assert.True(entry.ServiceRequestTypeMailingListKey > 1);

			// Saving the same instance again after setting another notice flag is expected to
			// update that row, not add a new one.
			entry.NoticeWhenAssigned = true;
			Assert.True(entry.SaveMailingList().IsSuccess);
			IServiceRequestTypeMailingListCollection list = new ServiceRequestType { UserInfo = m_Session, RequestTypeKey = type.RequestTypeKey }.ServiceRequestTypeMailingLists;
			Assert.True(list.Load().IsSuccess);
			// Single fails the test unless exactly one entry is stored, which shows the second
			// save did not add another.
			ServiceRequestTypeMailingList stored = (ServiceRequestTypeMailingList)list.Cast<IComponent>().Single();
			Assert.Equal(entry.ServiceRequestTypeMailingListKey, stored.ServiceRequestTypeMailingListKey);
			Assert.Equal(employee, stored.GetDataValue("EMPID"));
			Assert.True(stored.NoticeWhenAssigned && stored.NoticeWhenResolved && !stored.NoticeWhenScheduled);

			// A mailing entry for a type key that no type holds is expected to be refused.
			Result refused = new ServiceRequestTypeMailingList { UserInfo = m_Session, ServiceRequestType = new ServiceRequestType { UserInfo = m_Session, RequestTypeKey = int.MaxValue } }.SaveMailingList();
			Assert.Equal(4644001, refused[0].Code);

			Assert.True(stored.DeleteMailingList().IsSuccess);
			// The count by PROBKEY confirms that no mailing row remains for the type.
			Assert.Equal(0, Session.Count(m_Session, "SELECT count(*) FROM CRM.MAILLIST WHERE PROBKEY = @p0", type.RequestTypeKey));
			type.Delete();
		}

		[Fact]
		public void DetailPagesOfATypeAreKept()
		{
			ServiceRequestType type = NewType(Session.Unique("DP"), "Pages");
			DetailPage page = Added(new DetailPage { UserInfo = m_Session, ClassName = "Welririx.CRM.MeterPage" });
			ServiceRequestTypeDetailPage link = Added(new ServiceRequestTypeDetailPage { UserInfo = m_Session, ServiceRequestType = type, DetailPageKey = page });

			// The property named ServiceRequestType on the type returns its collection of detail
			// page links.
			IServiceRequestTypeDetailPageCollection pages = new ServiceRequestType { UserInfo = m_Session, RequestTypeKey = type.RequestTypeKey }.ServiceRequestType;
			Assert.True(pages.Load().IsSuccess);
			ServiceRequestTypeDetailPage stored = (ServiceRequestTypeDetailPage)pages.Cast<IComponent>().Single();
			Assert.Equal("Welririx.CRM.MeterPage", stored.DetailPageKey.ClassName);

			// A link to a page key that no page holds is expected to be refused.
			Result refused = new ServiceRequestTypeDetailPage { UserInfo = m_Session, ServiceRequestType = type, DetailPageKey = new DetailPage { UserInfo = m_Session, DetailPageKey = int.MaxValue } }.Add();
			Assert.Equal(4203000, refused[0].Code);

			Assert.True(stored.Delete().IsSuccess);
			// Loading the same collection again after the link is deleted is expected to report no
			// data.
			Assert.True(pages.Load().IsNoDataFound);
			type.Delete();
		}

		[Fact]
		public void WeekendsAreSkippedOrCountedAsTheFlagsSay()
		{
			// Worked example: one day from Friday 9:30 with weekends invalid lands on Monday 9:30;
			// allowing holidays changes nothing here, while allowing weekends gives Saturday.
			Assert.Equal(Friday.AddDays(3), Schedule(Calendar(weekend: false), Friday, 1));
			Assert.Equal(Friday.AddDays(3), Schedule(Calendar(weekend: false, holiday: true), Friday, 1));
			Assert.Equal(Friday.AddDays(1), Schedule(Calendar(weekend: true), Friday, 1));
			// A weekend-only type starts Tuesday 9:30 with 73 hours: plain addition would reach
			// Friday 10:30, a day the type cannot use, and the expected result is Saturday 10:30.
			Assert.Equal(Friday.AddDays(1).AddHours(1), Schedule(Calendar(weekend: true, weekday: false), Friday.AddDays(-3), 0, 24 * 3 + 1));
			// With the followed-by-business-day flag, one day from Thursday is expected to give
			// Monday rather than the Friday that plain counting gives; that Friday is followed by
			// a weekend.
			Assert.Equal(Friday.AddDays(3), Schedule(Calendar(weekend: false, followedByBusinessDay: true), Friday.AddDays(-1), 1));
		}

		[Fact]
		public void StoredHolidayIsSkippedUnlessAllowed()
		{
			// The Monday three days after this Friday is stored as a holiday for the test and
			// removed in finally.
			DateTime friday = new DateTime(2101, 3, 4, 8, 0, 0), monday = friday.AddDays(3);
			Holiday holiday = Added(new Holiday { UserInfo = m_Session, HolidayDate = monday.Date });
			try
			{
				// With holidays not allowed, one day from Friday skips the weekend and the holiday
				// Monday and reaches Tuesday; allowing holidays gives the Monday.
				Assert.Equal(monday.AddDays(1), Schedule(Calendar(weekend: false), friday, 1));
				Assert.Equal(monday, Schedule(Calendar(weekend: false, holiday: true), friday, 1));
				// Counting one day from Sunday with weekends valid still skips the holiday Monday
				// and gives Tuesday.
				Assert.Equal(monday.AddDays(1), Schedule(Calendar(weekend: true), monday.AddDays(-1), 1));
				// Starting Saturday, one day would be Sunday, which is followed by the holiday
				// rather than a business day, so the holiday Monday itself is expected.
				Assert.Equal(monday, Schedule(Calendar(weekend: true, holiday: true, followedByBusinessDay: true), friday.AddDays(1), 1));
			}
			finally
			{
				holiday.Delete();
			}
		}

		[Fact]
		public void HoursRollIntoTheNextValidDay()
		{
			DateTime evening = new DateTime(2102, 3, 3, 20, 0, 0);
			// Worked example: 20:00 Friday plus six hours is 02:00 Saturday; with weekends invalid
			// the result moves to Monday 02:00, one extra day gives Tuesday 02:00, and allowing
			// weekends keeps Saturday 02:00.
			Assert.Equal(new DateTime(2102, 3, 6, 2, 0, 0), Schedule(Calendar(weekend: false), evening, 0, 6));
			Assert.Equal(new DateTime(2102, 3, 7, 2, 0, 0), Schedule(Calendar(weekend: false), evening, 1, 6));
			Assert.Equal(new DateTime(2102, 3, 4, 2, 0, 0), Schedule(Calendar(weekend: true), evening, 0, 6));
			DateTime now = DateTime.Now;
			// A DateTime.MinValue start is expected to be taken as the current time: the result
			// must lie six hours after a moment read before the call and no later than six hours
			// after one read after it.
			Assert.InRange(Schedule(Calendar(weekend: true, holiday: true), DateTime.MinValue, 0, 6), now.AddHours(6), DateTime.Now.AddHours(6));
		}

		[Fact]
		public void TypeValidOnNeitherWeekdaysNorWeekendsGivesItsConfigurationError()
		{
			ServiceRequestType type = Calendar(weekend: false, weekday: false);
			DateTime due;
			// With neither weekdays nor weekends valid but zero days and hours, the computation is
			// expected to succeed and leave the default date.
			Assert.True(type.CalculateResolveDueDate(Friday, out due).IsSuccess);
			Assert.Equal(default(DateTime), due);
			type.ResolutionDays = 1;
			// One resolution day makes the empty calendar matter, so the result is expected to
			// carry the configuration conflict code.
			Result result = type.CalculateResolveDueDate(Friday, out due);
			Assert.False(result.IsSuccess);
			Assert.Equal((long)Result.SYSTEM_VALUE.BUG_CONFIG_CONFLICT_ERROR, result[0].Code);
		}
	}
}
