using System;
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
			UserInfo session = new UserInfo("EXAMPLE");

			ServiceRequestSeverity severity = new ServiceRequestSeverity { UserInfo = session };
			severity.Code = "HIGH";
			severity.Description = "High severity";
			severity.Score = 80;
			severity.EffectiveDate = DateTime.Today;
			Show("Add severity", severity.Add());
			int severityKey = severity.ServiceRequestSeverityKey;

			ServiceRequestSeverity loaded = new ServiceRequestSeverity { UserInfo = session, ServiceRequestSeverityKey = severityKey };
			Show("Load severity " + severityKey, loaded.LoadByKey());
			Console.WriteLine("  {0} '{1}' score {2}, effective: {3}", loaded.Code, loaded.Description, loaded.Score, loaded.IsEffective);
			loaded.Score = 90;
			Show("Update severity score to 90", loaded.Update());
			Show("Delete severity", loaded.Delete());

			RequestTypeCategory parent = new RequestTypeCategory { UserInfo = session };
			parent.CategoryName = "Streets " + DateTime.Now.Ticks;
			Show("Add parent category " + parent.CategoryName, parent.Add());

			RequestTypeCategory category = new RequestTypeCategory { UserInfo = session };
			category.CategoryName = "Potholes";
			category.ParentCategory = parent;
			Show("Add category Potholes", category.Add());

			RequestTypeCategory child = new RequestTypeCategory { UserInfo = session, CategoryKey = category.CategoryKey };
			Show("Load category " + category.CategoryKey, child.LoadByKey());
			Console.WriteLine("  {0}, parent: {1}", child.CategoryName, child.ParentCategory.CategoryName);
			child.CategoryName = "Potholes and cracks";
			Show("Update category name", child.Update());
			Show("Delete category", child.Delete());
			Show("Delete parent category", parent.Delete());
			return 0;
		}

		private static void Show(string what, Result result)
		{
			Console.WriteLine("{0}: {1}", what, result);
		}
	}
}
