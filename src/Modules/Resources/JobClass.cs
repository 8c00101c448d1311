/*
 * Holds one job-class row, keyed by its text CODE and carrying hourly and benefit rates, in
 * JobClassBaseData. The rates are read through GetDataValue, which may load the row by CODE first.
 * Setting Code goes through SetDataValue, which marks the column dirty and clears IsLoaded, so the
 * next rate read loads the new class. Column names the store does not know are passed on to the
 * base class.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Resources
{
	/// <summary>A job class (RESOURCES.EMPJOBCLASSTYPE, by CODE): the hourly and benefit rates of a labor cost without an employee.</summary>
	[Serializable]
	public class JobClass : Component, IJobClass
	{
		private static SchemaTable m_SchemaTable;
		private readonly JobClassBaseData _jobClassBaseData = new JobClassBaseData();

		public JobClass()
		{
			m_sTableName = "EMPJOBCLASSTYPE";
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
		}

		/// <summary>
		/// Code reads the field directly without auto-loading, so it never triggers a load.
		/// </summary>
		public string Code { get { return _jobClassBaseData.CODE; } set { SetDataValue("CODE", value); } }
		public decimal HourlyRate { get { return (decimal)GetDataValue("HOURLYRATE"); } }
		public decimal BenefitRate { get { return (decimal)GetDataValue("BNFTRATE"); } }

		public override IComponentData UnderlyingDataStore { get { return _jobClassBaseData; } }

		public override object GetDataValue(string name)
		{
			if (CanAutoLoad(name.ToUpper()))
				LoadByKey();
			return _jobClassBaseData.GetValue(name.ToUpper());
		}

		public override Result SetDataValue(string name, object value)
		{
			string sColumn = name.ToUpper();
			if (_jobClassBaseData.GetColumnIndex(sColumn) < 0)
				return base.SetDataValue(name, value);
			_jobClassBaseData.SetValue(sColumn, value);
			// The column is marked dirty on every write, even when the value is unchanged.
			_jobClassBaseData.SetDirty(sColumn);
			if (sColumn == "CODE")
				IsLoaded = false;
			return Result.Success;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable oNew = new SchemaTable { Name = "EMPJOBCLASSTYPE", Owner = "RESOURCES", CommonID = "JobClass", ProductFamily = "Resources", HasNullRec = true, Moniker = "Welririx.Resources.JobClass", TableType = TableType.Standard };
				// Each triple is a column name, its common id and its data type; CODE gets its
				// primary-key flag afterwards.
				foreach (string[] c in new[] { new[] { "CODE", "Code", "V" }, new[] { "HOURLYRATE", "HourlyRate", "C" }, new[] { "BNFTRATE", "BenefitRate", "C" } })
					oNew.Columns.Add(c[0], new SchemaColumn { Name = c[0], CommonID = c[1], DataType = c[2], ParentObject = oNew });
				oNew.Columns["CODE"].Key = "PRIMARY";
				oNew.PrimaryKeyColl.Add("CODE");
				m_SchemaTable = oNew;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		public class JobClassBaseData : ComponentData<JobClassBaseData>
		{
			/// <summary>
			/// The order gives CODE index 0, HOURLYRATE 1 and BNFTRATE 2, matching the 3 passed to
			/// the base.
			/// </summary>
			private static readonly string[] s_Columns = { "CODE", "HOURLYRATE", "BNFTRATE" };
			public string CODE = NullDefault.StringDefault;
			public decimal HOURLYRATE;
			public decimal BNFTRATE;

			public JobClassBaseData() : base(3) { }

			public override int GetColumnIndex(string name)
			{
				return Array.IndexOf(s_Columns, name.ToUpper());
			}
		}
	}
}
