/*
 * Holds one holiday row, made up of a key and a date, in HolidayBaseData. Both reading and writing
 * HolidayDate may first load the row by key. The setter marks the column dirty only when the date
 * changes, and it flags the column null or not null according to IsEmptyValue. The schema leaves
 * HasNullRec unset, unlike the other schemas in this module.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Resources
{
	/// <summary>A holiday of the calendar (Resources.HOLIDAY): the due-date rules skip it.</summary>
	[Serializable]
	public class Holiday : Component, IHoliday
	{
		private static SchemaTable m_SchemaTable;
		private readonly HolidayBaseData _holidayBaseData = new HolidayBaseData();

		public Holiday()
		{
			m_sTableName = "HOLIDAY";
			KeyColumns.Add(new DBRef(m_sTableName, "HOLIDAYKEY"));
			SetDefaultValues();
		}

		public override IComponentData UnderlyingDataStore { get { return _holidayBaseData; } }

		public override void SetDefaultValues()
		{
			_holidayBaseData.HOLIDAYKEY = NullDefault.IntDefault;
			_holidayBaseData.HOLIDAYDATE = NullDefault.DateTimeDefault;
		}

		public virtual DateTime HolidayDate
		{
			get
			{
				if (CanAutoLoad("HOLIDAYDATE"))
					LoadByKey();
				return _holidayBaseData.HOLIDAYDATE;
			}
			set
			{
				// Loading first means the change check below compares against the stored date
				// rather than the default.
				if (CanAutoLoad("HOLIDAYDATE"))
					LoadByKey();
				if (_holidayBaseData.HOLIDAYDATE != value)
					_holidayBaseData.SetDirty("HOLIDAYDATE");
				_holidayBaseData.HOLIDAYDATE = value;
				// The null flag follows the new value on every write, so setting an empty date
				// after a real one marks the column null again.
				if (IsEmptyValue(value))
					_holidayBaseData.SetNull("HOLIDAYDATE");
				else
					_holidayBaseData.SetNotNull("HOLIDAYDATE");
			}
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				oTable = new SchemaTable { Name = "HOLIDAY", Owner = "Resources", CommonID = "Holiday", ProductFamily = "Resources", Moniker = "Welririx.Resources.Holiday", TableType = TableType.Standard };
				oTable.Columns.Add("HOLIDAYKEY", new SchemaColumn { Name = "HOLIDAYKEY", CommonID = "HolidayKey", DataType = "I", ParentObject = oTable, Key = "PRIMARY", RefTable = "ZEQ_HOLIDAY" });
				oTable.Columns.Add("HOLIDAYDATE", new SchemaColumn { Name = "HOLIDAYDATE", CommonID = "HolidayDate", DataType = "T", ParentObject = oTable });
				oTable.PrimaryKeyColl.Add("HOLIDAYKEY");
				m_SchemaTable = oTable;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		[Serializable]
		public class HolidayBaseData : ComponentData<HolidayBaseData>
		{
			public int HOLIDAYKEY;
			public DateTime HOLIDAYDATE;

			public HolidayBaseData() : base(2)
			{
			}

			public override int GetColumnIndex(string name)
			{
				// Returns 0 or 1 for the two columns, matched in any letter case, and -1 for
				// anything else.
				switch (name.ToUpper())
				{
					case "HOLIDAYKEY": return 0;
					case "HOLIDAYDATE": return 1;
				}
				return -1;
			}
		}
	}
}
