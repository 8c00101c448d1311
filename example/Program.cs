/*
 * Runs a fixed script against the CRM classes in a session for user EXAMPLE. It adds, loads,
 * updates and deletes a severity, then builds and searches a parent and child request category. It
 * adds a knowledge-base category with one article and lists it, then raises and resolves a service
 * request. Each step's Result is printed by Show, the script continues after any failure, and Main
 * returns 0 in every case.
 */
using System;
using System.Data;
using Welririx.Core;
using Welririx.Core.Security;
using Welririx.CRM;

namespace Welririx.Example
{
	/// <summary>Opens a session on the database that the setting names and keeps a few CRM records.</summary>
	public static class Program
	{
		public static int Main()
		{
			// Creating the session also makes it ServerApplication.CurrentUser for this thread and
			// gives it a new CDBProvider.
			UserInfo session = new UserInfo("EXAMPLE");

			ServiceRequestSeverity severity = new ServiceRequestSeverity { UserInfo = session };
			severity.Code = "HIGH";
			severity.Description = "High severity";
			severity.Score = 80;
			severity.EffectiveDate = DateTime.Today;
			Show("Add severity", severity.Add());
			// The key is read after Add, and the load below looks the severity up by it.
			int severityKey = severity.ServiceRequestSeverityKey;

			ServiceRequestSeverity loaded = new ServiceRequestSeverity { UserInfo = session, ServiceRequestSeverityKey = severityKey };
			Show("Load severity " + severityKey, loaded.LoadByKey());
			Console.WriteLine("  {0} '{1}' score {2}, effective: {3}", loaded.Code, loaded.Description, loaded.Score, loaded.IsEffective);
			loaded.Score = 90;
			Show("Update severity score to 90", loaded.Update());
			Show("Delete severity", loaded.Delete());

			RequestTypeCategory parent = new RequestTypeCategory { UserInfo = session };
			// The tick count makes each run's parent name new.
			parent.CategoryName = "Streets " + DateTime.Now.Ticks;
			Show("Add parent category " + parent.CategoryName, parent.Add());

			RequestTypeCategory category = new RequestTypeCategory { UserInfo = session };
			category.CategoryName = "Potholes";
			category.ParentCategory = parent;
			Show("Add category Potholes", category.Add());

			DataSet found;
			// Substring(8) drops the eight characters of "Streets ", so the pattern is "%"
			// followed by the tick count, which matches the parent's name.
			Show("Search categories named '%" + parent.CategoryName.Substring(8) + "'", parent.SearchByName("%" + parent.CategoryName.Substring(8), out found));
			foreach (DataRow row in found.Tables[0].Rows)
				Console.WriteLine("  category {0}, parent {1}", row[0], row[1]);
			Console.WriteLine("Is 'POTHOLES' unique under the parent: {0}", new RequestTypeCategory { UserInfo = session, CategoryName = "POTHOLES", ParentCategory = parent }.IsCategoryNameUnique());

			KnowledgeBaseCategory topic = new KnowledgeBaseCategory { UserInfo = session, CategoryName = "Water " + DateTime.Now.Ticks };
			Show("Add knowledge-base category " + topic.CategoryName, topic.Add());
			KnowledgeBase article = new KnowledgeBase { UserInfo = session, Category = topic, Description = "Burst main", Text = "Shut the valve, then call the crew." };
			Show("Add article 'Burst main'", article.Add());
			// The article list is loaded explicitly before it is enumerated.
			Show("List the category's articles", topic.KnowledgeBaseEntries.Load());
			foreach (KnowledgeBase entry in topic.KnowledgeBaseEntries)
				Console.WriteLine("  {0}: {1}", entry.Description, entry.Text);
			Show("Delete article", article.Delete());
			Show("Delete knowledge-base category", topic.Delete());

			// A second object is loaded by the saved key, so the name and parent printed come from
			// the stored record.
			RequestTypeCategory child = new RequestTypeCategory { UserInfo = session, CategoryKey = category.CategoryKey };
			Show("Load category " + category.CategoryKey, child.LoadByKey());
			Console.WriteLine("  {0}, parent: {1}", child.CategoryName, child.ParentCategory.CategoryName);
			child.CategoryName = "Potholes and cracks";
			Show("Update category name", child.Update());
			Show("Delete category", child.Delete());
			Show("Delete parent category", parent.Delete());

			// Ticks % 10000000 keeps at most seven digits: ticks ending in 1234567 give the type
			// "EX1234567".
			ServiceRequestType type = new ServiceRequestType { UserInfo = session, RequestType = "EX" + DateTime.Now.Ticks % 10000000, RequestDescription = "Pothole", ResolutionDays = 2 };
			type.ValidOnWeekday = type.ValidOnWeekend = type.InspectOnHoliday = true;
			Show("Add request type " + type.RequestType + " (resolve within 2 days)", type.Add());
			ServiceRequest request = new ServiceRequest { UserInfo = session, RequestType = type, Location = "10 High St" };
			Show("Add service request at 10 High St", request.Add(true));
			Console.WriteLine("  request {0}: {1}", request.ServiceRequestNumber, request.CreateResolveMessage());
			// The modulus keeps at most eight digits after "FX".
			CRMResolution fixedCode = new CRMResolution { UserInfo = session, Code = "FX" + DateTime.Now.Ticks % 100000000 };
			Show("Add resolution code " + fixedCode.Code, fixedCode.Add());
			request.IsResolved = true;
			request.ResolvedDateTime = DateTime.Now;
			request.Resolution = fixedCode;
			Show("Resolve the request", request.Update());
			Console.WriteLine("  {0}", request.CreateResolveMessage());
			// The request is deleted before the type and resolution code it refers to.
			Show("Delete the request", request.Delete());
			Show("Delete the request type", type.Delete());
			Show("Delete the resolution code", fixedCode.Delete());
			return 0;
		}

		private static void Show(string what, Result result)
		{
			// A success with no entries prints "Success". A success with warning entries prints
			// "Success, with " and the entries. A failure prints "Failed: " followed by every
			// entry from Result.ToString.
			Console.WriteLine("{0}: {1}", what, result.IsSuccess && result.Count == 0 ? "Success" : (result.IsSuccess ? "Success, with " : "Failed: ") + result);
		}
	}
}
