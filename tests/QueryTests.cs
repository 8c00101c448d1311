/*
 * Tests category searches by name, category name uniqueness, knowledge base records and filtered
 * collection loads against the shared database. Records are made through Added, which fails the
 * test on an unsuccessful Add, and results are reduced to sorted strings by Rows and Names before
 * comparison. Names from Session.Unique keep each search to this test's rows.
 */
using System;
using System.Data;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Security;
using Xunit;

// The tests share one database and some count a table's rows; they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Welririx.CRM.Tests
{
	/// <summary>Queries by logical name, collections and searches; the knowledge base.</summary>
	public class QueryTests
	{
		/// <summary>
		/// A new session per test instance, shared by every record the test makes.
		/// </summary>
		private readonly UserInfo m_Session = Session.Open();

		/// <summary>
		/// Returns the same record after Add so creation fits in one expression; the result's text
		/// is the failure message.
		/// </summary>
		private static T Added<T>(T record) where T : Component
		{
			Result added = record.Add();
			Assert.True(added.IsSuccess, added.ToString());
			return record;
		}

		private RequestTypeCategory Category(string name, RequestTypeCategory parent = null)
		{
			// A null parent makes a top-level category.
			return Added(new RequestTypeCategory { UserInfo = m_Session, CategoryName = name, ParentCategory = parent });
		}

		/// <summary>The rows of a search, as "key/parent key", sorted.</summary>
		private static string[] Rows(DataSet ds)
		{
			// The first two columns are read as key and parent key; a top-level category shows
			// parent 1 in these tests.
			return ds.Tables[0].Rows.Cast<DataRow>().Select(r => r[0] + "/" + r[1]).OrderBy(s => s).ToArray();
		}

		private static string[] Names(ComponentCollection collection, string property, bool sorted = true)
		{
			var names = collection.Cast<Component>().Select(c => (string)c.GetProperty(property));
			// sorted false keeps the load order, for tests that check ordering.
			return (sorted ? names.OrderBy(n => n) : names).ToArray();
		}

		/// <summary>
		/// SearchByName treats % as a wildcard, matches a full name exactly, finds nothing for a
		/// bare prefix and limits how many rows it returns.
		/// </summary>
		[Fact]
		public void RequestTypeCategoriesAreFoundByName()
		{
			string name = Session.Unique("Rd");
			RequestTypeCategory roads = Category(name);
			RequestTypeCategory holes = Category(name + " holes", roads);
			DataSet ds;

			Assert.True(new RequestTypeCategory { UserInfo = m_Session }.SearchByName(name + "%", out ds).IsSuccess);
			Assert.Equal(new[] { roads.CategoryKey + "/1", holes.CategoryKey + "/" + roads.CategoryKey }.OrderBy(s => s), Rows(ds));
			new RequestTypeCategory { UserInfo = m_Session }.SearchByName(name + " holes", out ds);
			Assert.Equal(new[] { holes.CategoryKey + "/" + roads.CategoryKey }, Rows(ds));
			// The name minus its last character, without %, finds nothing.
			new RequestTypeCategory { UserInfo = m_Session }.SearchByName(name.Substring(0, name.Length - 1), out ds);
			Assert.Empty(Rows(ds));

			// These 49 children plus the two categories above make 51 matching names, yet the
			// search returns 50.
			for (int i = 0; i < 49; i++)
				Category(name + " " + i, roads);
			new RequestTypeCategory { UserInfo = m_Session }.SearchByName(name + "%", out ds);
			Assert.Equal(50, ds.Tables[0].Rows.Count);
		}

		/// <summary>
		/// Uniqueness compares names among children of the same parent ignoring case, and a saved
		/// record does not clash with itself.
		/// </summary>
		[Fact]
		public void CategoryNameIsUniqueUnderItsParentWhateverTheCase()
		{
			RequestTypeCategory parks = Category(Session.Unique("Parks"));
			RequestTypeCategory benches = Category(Session.Unique("Bench"), parks);

			Assert.False(new RequestTypeCategory { UserInfo = m_Session, CategoryName = benches.CategoryName.ToUpper(), ParentCategory = parks }.IsCategoryNameUnique());
			// The same name with no parent is unique, as the clash is only among siblings.
			Assert.True(new RequestTypeCategory { UserInfo = m_Session, CategoryName = benches.CategoryName }.IsCategoryNameUnique());
			Assert.True(new RequestTypeCategory { UserInfo = m_Session, CategoryName = benches.CategoryName + "s", ParentCategory = parks }.IsCategoryNameUnique());
			Assert.True(benches.IsCategoryNameUnique());
		}

		/// <summary>
		/// Knowledge base search matches names beginning with the text without a wildcard, while
		/// text from inside the name finds nothing.
		/// </summary>
		[Fact]
		public void KnowledgeBaseCategoriesAreFoundByTheBeginningOfTheirName()
		{
			string name = Session.Unique("Wat");
			KnowledgeBaseCategory water = Added(new KnowledgeBaseCategory { UserInfo = m_Session, CategoryName = name });
			KnowledgeBaseCategory leaks = Added(new KnowledgeBaseCategory { UserInfo = m_Session, CategoryName = name + " leaks", ParentCategory = water });
			DataSet ds;

			Assert.True(new KnowledgeBaseCategory { UserInfo = m_Session }.SearchByName(name, out ds).IsSuccess);
			Assert.Equal(new[] { water.CategoryKey + "/1", leaks.CategoryKey + "/" + water.CategoryKey }.OrderBy(s => s), Rows(ds));
			// Substring(4) drops the first four characters, so the text no longer begins the name.
			new KnowledgeBaseCategory { UserInfo = m_Session }.SearchByName(name.Substring(4), out ds);
			Assert.Empty(Rows(ds));
		}

		/// <summary>
		/// Articles keep text, category and group, load by key, update, list under their category
		/// and delete.
		/// </summary>
		[Fact]
		public void KnowledgeBaseArticlesAreKeptUnderTheirCategory()
		{
			KnowledgeBaseCategory water = Added(new KnowledgeBaseCategory { UserInfo = m_Session, CategoryName = Session.Unique("Water") });
			// Spaces are removed from the unique text before it is used as a group code.
			CRMKnowledgeBaseGroup mains = Added(new CRMKnowledgeBaseGroup { UserInfo = m_Session, Code = Session.Unique("G").Replace(" ", "") });
			KnowledgeBase burst = Added(new KnowledgeBase { UserInfo = m_Session, Description = "Burst main", Text = "Shut the valve.", Category = water, Group = mains });
			Added(new KnowledgeBase { UserInfo = m_Session, Description = "Low pressure", Category = water });
			Assert.True(burst.KnowledgeBaseKey > 1);

			// Setting only the key is enough for Text, Category and Group to read back, as the
			// asserts show.
			KnowledgeBase loaded = new KnowledgeBase { UserInfo = m_Session, KnowledgeBaseKey = burst.KnowledgeBaseKey };
			Assert.Equal("Shut the valve.", loaded.Text);
			Assert.Equal(water.CategoryKey, loaded.Category.CategoryKey);
			Assert.Equal(mains.Code, loaded.Group.Code);
			loaded.Text = "Call the crew.";
			Assert.True(loaded.Update().IsSuccess);
			Assert.Equal("Call the crew.", new KnowledgeBase { UserInfo = m_Session, KnowledgeBaseKey = burst.KnowledgeBaseKey }.Text);

			// The category's entries property is cast so it can be loaded as a collection.
			ComponentCollection entries = (ComponentCollection)new KnowledgeBaseCategory { UserInfo = m_Session, CategoryKey = water.CategoryKey }.KnowledgeBaseEntries;
			Assert.True(entries.Load().IsSuccess);
			Assert.Equal(new[] { "Burst main", "Low pressure" }, Names(entries, "Description"));

			Assert.True(loaded.Delete().IsSuccess);
			// After Delete, loading by key reports no data rather than a failure.
			Assert.True(new KnowledgeBase { UserInfo = m_Session, KnowledgeBaseKey = burst.KnowledgeBaseKey }.LoadByKey().IsNoDataFound);
			// A collection filtered by category key lists what is left.
			KnowledgeBaseCollection left = new KnowledgeBaseCollection { UserInfo = m_Session, Category = water.CategoryKey };
			Assert.True(left.Load().IsSuccess);
			Assert.Equal(new[] { "Low pressure" }, Names(left, "Description"));
		}

		/// <summary>
		/// A collection loads by its own parent filter or by a tree of conditions, and MaxRecords
		/// limits the rows.
		/// </summary>
		[Fact]
		public void CollectionLoadsByItsFilterAndByConditions()
		{
			string name = Session.Unique("Rd");
			RequestTypeCategory roads = Category(name);
			RequestTypeCategory holes = Category("Holes", roads);
			RequestTypeCategory kerbs = Category("Kerbs", roads);
			RequestTypeCategory parks = Category(Session.Unique("Pk"));

			RequestTypeCategoryCollection children = new RequestTypeCategoryCollection { UserInfo = m_Session, ParentCategory = roads.CategoryKey };
			Assert.True(children.Load().IsSuccess);
			Assert.Equal(new[] { "Holes", "Kerbs" }, Names(children, "CategoryName"));

			// (the road OR a child of the road) AND one of holes, kerbs, parks
			DBOperativeCollection either = new DBOperativeCollection();
			either.Add(new IDOperativeByCommonID("CRM", "RequestTypeCategory.CategoryName", ComparisonOperator.Equal, name));
			either.Add(new IDOperativeByCommonID("CRM", "RequestTypeCategory.ParentCategory.CategoryName", ComparisonOperator.Equal, name));
			// The nested group joins the rest with And and its members with Or; the InList then
			// keeps holes and kerbs, dropping the road itself and the unrelated parks.
			DBOperativeCollection where = new DBOperativeCollection();
			where.Add(new IDOpNestCollection(either, Concatinator.And, Concatinator.Or));
			where.Add(new IDOperativeByCommonID("CRM", "RequestTypeCategory.CategoryKey", ComparisonOperator.InList, new[] { holes.CategoryKey, kerbs.CategoryKey, parks.CategoryKey }));
			RequestTypeCategoryCollection found = new RequestTypeCategoryCollection { UserInfo = m_Session };
			Assert.True(found.Load(where).IsSuccess);
			Assert.Equal(new[] { "Holes", "Kerbs" }, Names(found, "CategoryName"));

			// A cap of 1 keeps one of the two matching categories.
			RequestTypeCategoryCollection capped = new RequestTypeCategoryCollection { UserInfo = m_Session, MaxRecords = 1 };
			Assert.True(capped.Load(where).IsSuccess);
			Assert.Equal(1, capped.Count);
		}

		/// <summary>
		/// Three articles in one category check IsNull, descending order, the record cap and a
		/// nested Or group.
		/// </summary>
		[Fact]
		public void ConditionsIsNullOrGroupsOrderingAndCapHoldInSql()
		{
			string name = Session.Unique("Rules");
			KnowledgeBaseCategory category = Added(new KnowledgeBaseCategory { UserInfo = m_Session, CategoryName = name });
			Added(new KnowledgeBase { UserInfo = m_Session, Description = "A", AttachedData = "a.pdf", Category = category });
			Added(new KnowledgeBase { UserInfo = m_Session, Description = "B", Category = category });
			Added(new KnowledgeBase { UserInfo = m_Session, Description = "C", Category = category });
			IDOperativeByCommonID inCategory = new IDOperativeByCommonID("CRM", "KnowledgeBase.Category.CategoryName", ComparisonOperator.Equal, name);
			// An entry with a direction instead of a comparison orders by description, descending.
			DBOperativeCollection descending = new DBOperativeCollection { new IDOperativeByCommonID("CRM", "KnowledgeBase.Description", OrderByDirection.Descending) };

			// Category match and no attached data leave B and C, with C first by the ordering.
			DBOperativeCollection noData = new DBOperativeCollection { inCategory, new IDOperativeByCommonID("CRM", "KnowledgeBase.AttachedData", ComparisonOperator.IsNull, null) };
			KnowledgeBaseCollection articles = new KnowledgeBaseCollection { UserInfo = m_Session };
			Assert.True(articles.Load(null, noData, descending).IsSuccess);
			Assert.Equal(new[] { "C", "B" }, Names(articles, "Description", false));
			// The cap applies after ordering, so only C remains.
			articles.MaxRecords = 1;
			articles.Load(null, noData, descending);
			Assert.Equal(new[] { "C" }, Names(articles, "Description", false));

			// in the category AND C, OR (in the category AND with a.pdf)
			DBOperativeCollection withData = new DBOperativeCollection { inCategory, new IDOperativeByCommonID("CRM", "KnowledgeBase.AttachedData", ComparisonOperator.Equal, "a.pdf") };
			// The nested group joins with Or to the category-and-C conditions, so A, which has the
			// attachment, comes back beside C.
			DBOperativeCollection cOrData = new DBOperativeCollection { inCategory, new IDOperativeByCommonID("CRM", "KnowledgeBase.Description", ComparisonOperator.Equal, "C") };
			cOrData.Add(new IDOpNestCollection(withData, Concatinator.Or, Concatinator.And));
			// MaxRecords 0 lifts the cap of 1 set above, so both rows return.
			articles.MaxRecords = 0;
			articles.Load(null, cOrData, descending);
			Assert.Equal(new[] { "C", "A" }, Names(articles, "Description", false));
		}
	}
}
