/*
 * Exercises the core record lifecycle against a live database session. Each test builds components
 * bound to one session user, drives Add, LoadByKey, Update, Delete or a transaction, and checks
 * the outcome both through the returned Result and by counting rows with direct SQL. Keep is the
 * shared round trip: it adds a record, reloads it by key into a fresh instance created by type
 * name, changes one property and reads it back, deletes the record, and expects a final load to
 * find nothing. The other tests cover a refused add, effective-date windows, parent categories, a
 * rollback and a missing key.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Security;
using Xunit;

namespace Welririx.CRM.Tests
{
	/// <summary>The first records: add, load, update and delete through the framework core.</summary>
	public class ComponentTests
	{
		/// <summary>
		/// xUnit constructs the class again for each test, so each test gets its own session. Every
		/// component below is bound to it, and the AddedBy check in Keep expects its user name to
		/// be TESTER.
		/// </summary>
		private readonly UserInfo m_Session = Session.Open();

		/// <summary>
		/// Assert.Equal compares the boxed objects, so value and changed must have the same type
		/// that GetProperty returns for that property. changed must also differ from value, or the
		/// update step proves nothing.
		/// </summary>
		private static void Keep(Component record, string property, object value, object changed)
		{
			record.SetProperty(property, value);
			Result added = record.Add();
			Assert.True(added.IsSuccess, added.ToString());
			int key = record.PrimaryKey;
			// Per the message, key 1 belongs to the null record. A key of 0 or 1 therefore means
			// Add did not draw a key from the sequence.
			Assert.True(key > 1, "the key comes from the sequence, after the null record");

			// A fresh instance created from the type's full name, so the values checked come from
			// the stored row and not from the state left in record.
			Component loaded = (Component)ServerApplication.NewComponent(record.GetType().FullName, record.UserInfo);
			loaded.PrimaryKey = key;
			Assert.True(loaded.LoadByKey().IsSuccess);
			Assert.Equal(value, loaded.GetProperty(property));
			Assert.Equal("TESTER", loaded.AddedBy);

			loaded.SetProperty(property, changed);
			Assert.True(loaded.Update().IsSuccess);
			// again is never loaded explicitly. The assertion relies on GetProperty reading the
			// stored row for the key set on the next line, the same way
			// ChildCategoryGivesItsParent reads ParentCategory.
			Component again = (Component)ServerApplication.NewComponent(record.GetType().FullName, record.UserInfo);
			again.PrimaryKey = key;
			Assert.Equal(changed, again.GetProperty(property));

			Assert.True(again.Delete().IsSuccess);
			Component gone = (Component)ServerApplication.NewComponent(record.GetType().FullName, record.UserInfo);
			gone.PrimaryKey = key;
			// The test expects IsNoDataFound, which is narrower than any failure: it shows the row
			// is gone rather than that the load broke.
			Assert.True(gone.LoadByKey().IsNoDataFound);
		}

		[Fact]
		public void EachSetAddsLoadsUpdatesAndDeletes()
		{
			// Each call uses a different component and a property of a different kind: codes, an
			// int score and a class name.
			Keep(new ServiceRequestSeverity { UserInfo = m_Session }, "Code", "HIGH", "LOW");
			Keep(new ServiceRequestImpact { UserInfo = m_Session }, "Score", 5, 7);
			Keep(new DetailPage { UserInfo = m_Session }, "ClassName", "Welririx.CRM.Page", "Welririx.CRM.Other");
			// Names pass through Session.Unique so each run writes values of its own.
			Keep(new RequestTypeCategory { UserInfo = m_Session }, "CategoryName", Session.Unique("Roads"), Session.Unique("Streets"));
			Keep(new KnowledgeBaseCategory { UserInfo = m_Session }, "CategoryName", Session.Unique("Waste"), Session.Unique("Refuse"));
			Keep(new ServiceRequestQueryOptions { UserInfo = m_Session }, "OptionsName", Session.Unique("Open"), Session.Unique("Closed"));
		}

		[Fact]
		public void RecordWithoutRequiredFieldIsRefusedAndNotWritten()
		{
			// Counting before and after shows that the refused Add wrote no row, and not only that
			// it reported failure.
			long before = Session.Count(m_Session, "SELECT count(*) FROM CRM.REQTYPCAT");
			Result result = new RequestTypeCategory { UserInfo = m_Session }.Add();
			Assert.False(result.IsSuccess);
			Assert.Contains("CategoryName is required for RequestTypeCategory.", result.ToString());
			Assert.Equal(before, Session.Count(m_Session, "SELECT count(*) FROM CRM.REQTYPCAT"));
		}

		[Fact]
		public void EffectiveDatesDecideIsEffective()
		{
			ServiceRequestSeverity severity = new ServiceRequestSeverity { UserInfo = m_Session };
			// With no dates set, a record counts as effective.
			Assert.True(severity.IsEffective);
			severity.EffectiveDate = DateTime.Today.AddDays(1);
			Assert.False(severity.IsEffective);
			ServiceRequestImpact impact = new ServiceRequestImpact { UserInfo = m_Session, EffectiveDate = DateTime.Today.AddDays(-2) };
			Assert.True(impact.IsEffective);
			impact.ExpireDate = DateTime.Today.AddDays(-1);
			Assert.False(impact.IsEffective);
			// An effective date and expiry date that are both today still count as effective; only
			// an expiry before today ends it.
			DetailPage page = new DetailPage { UserInfo = m_Session, EffectiveDate = DateTime.Today, ExpireDate = DateTime.Today };
			Assert.True(page.IsEffective);
			page.ExpireDate = DateTime.Today.AddDays(-1);
			Assert.False(page.IsEffective);
		}

		[Fact]
		public void ChildCategoryGivesItsParent()
		{
			RequestTypeCategory parent = new RequestTypeCategory { UserInfo = m_Session, CategoryName = Session.Unique("Parks") };
			Assert.True(parent.Add().IsSuccess);
			RequestTypeCategory child = new RequestTypeCategory { UserInfo = m_Session, CategoryName = "Benches", ParentCategory = parent };
			Assert.True(child.Add().IsSuccess);
			// This instance is given only the child's key. Reading ParentCategory must load the
			// child and then its parent, so the check covers the stored parent link.
			Assert.Equal(parent.CategoryName, new RequestTypeCategory { UserInfo = m_Session, CategoryKey = child.CategoryKey }.ParentCategory.CategoryName);

			KnowledgeBaseCategory kbParent = new KnowledgeBaseCategory { UserInfo = m_Session, CategoryName = Session.Unique("Water") };
			Assert.True(kbParent.Add().IsSuccess);
			KnowledgeBaseCategory kbChild = new KnowledgeBaseCategory { UserInfo = m_Session, CategoryName = "Leaks", ParentCategory = kbParent };
			Assert.True(kbChild.Add().IsSuccess);
			Assert.Equal(kbParent.CategoryKey, new KnowledgeBaseCategory { UserInfo = m_Session, CategoryKey = kbChild.CategoryKey }.ParentCategory.CategoryKey);
		}

		[Fact]
		public void FailedAddInsideTransactionRollsBackEverything()
		{
			ServiceRequestSeverity severity = new ServiceRequestSeverity { UserInfo = m_Session, Code = "ROLLBACK" };
			// The transaction is opened on severity under the name outer. The failing add below
			// uses another component on the same session, and rolling back by that name is
			// expected to undo the severity row too.
			Assert.True(severity.BeginTransaction("outer").IsSuccess);
			Assert.True(severity.Add().IsSuccess);
			Result failed = new RequestTypeCategory { UserInfo = m_Session }.Add();
			Assert.False(failed.IsSuccess);
			severity.RollBackTransaction("outer");
			// severity keeps its key after the rollback, so a count of 0 for that key shows the
			// added row was undone.
			Assert.Equal(0, Session.Count(m_Session, "SELECT count(*) FROM CRM.SERVICEREQUESTSEVERITY WHERE SERVICEREQUESTSEVERITYKEY = @p0", severity.ServiceRequestSeverityKey));
		}

		[Fact]
		public void MissingRecordIsNotFound()
		{
			// int.MaxValue is used as a key that no row has. Both LoadByKey and CheckInDatabase
			// must report the record absent.
			ServiceRequestSeverity severity = new ServiceRequestSeverity { UserInfo = m_Session, ServiceRequestSeverityKey = int.MaxValue };
			Assert.True(severity.LoadByKey().IsNoDataFound);
			Assert.False(severity.CheckInDatabase().IsSuccess);
		}
	}
}
