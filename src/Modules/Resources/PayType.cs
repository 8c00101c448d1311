/*
 * Represents a pay type row in RESOURCES.PAYTYPE, keyed by CODE, and exposes its four rate factors
 * as read-only decimals. Reads go through GetDataValue, which calls LoadByKey first when
 * CanAutoLoad allows and then reads the nested PayTypeBaseData buffer. Writes go through
 * SetDataValue, which stores the value and marks the column dirty. GetSchemaTable builds the
 * schema on first use and keeps it in a static field shared by all instances.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Resources
{
	/// <summary>A pay type (RESOURCES.PAYTYPE, by CODE): the factors a labor cost applies to its rate.</summary>
	[Serializable]
	public class PayType : Component, IPayType
	{
		/// <summary>
		/// Null until the first GetSchemaTable call; after that every instance and caller gets this
		/// same table.
		/// </summary>
		private static SchemaTable m_SchemaTable;
		private readonly PayTypeBaseData _payTypeBaseData = new PayTypeBaseData();

		public PayType()
		{
			m_sTableName = "PAYTYPE";
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
		}

		/// <summary>
		/// Code reads the buffer directly, so reading it never triggers LoadByKey, unlike the
		/// factor properties below.
		/// </summary>
		public string Code { get { return _payTypeBaseData.CODE; } set { SetDataValue("CODE", value); } }
		public decimal HourlyAdjustment { get { return (decimal)GetDataValue("HRLYADJ"); } }
		public decimal RateMultiplier { get { return (decimal)GetDataValue("RATEMULT"); } }
		public decimal RateAdditive { get { return (decimal)GetDataValue("RATEADD"); } }
		public decimal BenefitMultiplier { get { return (decimal)GetDataValue("BNFTMULT"); } }

		public override IComponentData UnderlyingDataStore { get { return _payTypeBaseData; } }

		public override object GetDataValue(string name)
		{
			if (CanAutoLoad(name.ToUpper()))
				LoadByKey();
			return _payTypeBaseData.GetValue(name.ToUpper());
		}

		public override Result SetDataValue(string name, object value)
		{
			string sColumn = name.ToUpper();
			// Names that are not among the six buffer columns (GetColumnIndex returns -1) are
			// handed to the base component unchanged.
			if (_payTypeBaseData.GetColumnIndex(sColumn) < 0)
				return base.SetDataValue(name, value);
			_payTypeBaseData.SetValue(sColumn, value);
			_payTypeBaseData.SetDirty(sColumn);
			// CODE is the key column, so a new code leaves the component marked as not loaded.
			if (sColumn == "CODE")
				IsLoaded = false;
			return Result.Success;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable oNew = new SchemaTable { Name = "PAYTYPE", Owner = "RESOURCES", CommonID = "PayType", ProductFamily = "Resources", HasNullRec = true, Moniker = "Welririx.Resources.PayType", TableType = TableType.Standard };
				foreach (string[] c in new[] { new[] { "CODE", "Code", "V" }, new[] { "DESCRIPT", "Description", "V" }, new[] { "HRLYADJ", "HourlyAdjustment", "C" },
					new[] { "RATEMULT", "RateMultiplier", "C" }, new[] { "RATEADD", "RateAdditive", "C" }, new[] { "BNFTMULT", "BenefitMultiplier", "C" } })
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

		public class PayTypeBaseData : ComponentData<PayTypeBaseData>
		{
			/// <summary>
			/// The position in this array is the column index, and the 6 passed to the base
			/// constructor matches its length, so both must change together.
			/// </summary>
			private static readonly string[] s_Columns = { "CODE", "DESCRIPT", "HRLYADJ", "RATEMULT", "RATEADD", "BNFTMULT" };
			public string CODE = NullDefault.StringDefault;
			public string DESCRIPT = NullDefault.StringDefault;
			public decimal HRLYADJ;
			public decimal RATEMULT;
			public decimal RATEADD;
			public decimal BNFTMULT;

			public PayTypeBaseData() : base(6) { }

			public override int GetColumnIndex(string name)
			{
				return Array.IndexOf(s_Columns, name.ToUpper());
			}
		}
	}
}
