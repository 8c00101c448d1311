/*
 * Loads Holiday children from Resources.HOLIDAY, reusing Holiday's schema and creating each row
 * under the Holiday moniker. LoadByDateRange builds two conditions on Holiday.HolidayDate, one for
 * start or later and one for end or earlier, and passes them together to Load.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Resources
{
	/// <summary>The holidays of the calendar (Resources.HOLIDAY).</summary>
	[Serializable]
	public class HolidayCollection : ComponentCollection, IHolidayCollection
	{
		public HolidayCollection()
		{
			m_sTableName = "HOLIDAY";
			KeyColumns.Add(new DBRef(m_sTableName, "HOLIDAYKEY"));
		}

		/// <summary>
		/// Names the class that the collection creates for each loaded row.
		/// </summary>
		protected override string ChildMoniker { get { return "Welririx.Resources.Holiday"; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return Holiday.GetSchemaTable(out oTable);
		}

		/// <summary>Loads the holidays dated from start to end, both included.</summary>
		public Result LoadByDateRange(DateTime start, DateTime end)
		{
			DBOperativeCollection where = new DBOperativeCollection();
			where.Add(new IDOperativeByCommonID("Resources", "Holiday.HolidayDate", ComparisonOperator.GreaterEqual, start));
			where.Add(new IDOperativeByCommonID("Resources", "Holiday.HolidayDate", ComparisonOperator.LesserEqual, end));
			return Load(where);
		}
	}
}
