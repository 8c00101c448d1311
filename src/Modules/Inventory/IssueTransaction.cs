/*
 * Reads one row of the INVENTORY PRTTRNI table, keyed by TRNNO, through a nested six-column data
 * store. Setting TransactionNumber marks the key dirty and clears IsLoaded. The quantity and cost
 * getters go through GetDataValue, which loads the row by key when the column may auto-load and
 * then reads the stored value. GetSchemaTable builds the table description once and caches it
 * statically, and IssueTransactionCollection reuses it.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Inventory
{
	/// <summary>An issue of stock (INVENTORY.PRTTRNI, by TRNNO) to a service request: the quantity issued and its unit cost.</summary>
	[Serializable]
	public class IssueTransaction : Component, IIssueTransaction
	{
		private static SchemaTable m_SchemaTable;
		private readonly IssueTransactionBaseData _issueTransactionBaseData = new IssueTransactionBaseData();

		public IssueTransaction()
		{
			m_sTableName = "PRTTRNI";
			KeyColumns.Add(new DBRef(m_sTableName, "TRNNO"));
		}

		public int TransactionNumber
		{
			get { return _issueTransactionBaseData.TRNNO; }
			set
			{
				// Every assignment, even of the same number, dirties TRNNO and clears IsLoaded, so
				// the next auto-loading read can call LoadByKey again.
				_issueTransactionBaseData.SetValue("TRNNO", value);
				_issueTransactionBaseData.SetDirty("TRNNO");
				IsLoaded = false;
			}
		}

		/// <summary>
		/// The casts unbox the stored object, so ISSQTY must hold a double and UNITCOST a decimal,
		/// as the data store fields declare.
		/// </summary>
		public double ActualIssueQuantity { get { return (double)GetDataValue("ISSQTY"); } }
		public decimal UnitCost { get { return (decimal)GetDataValue("UNITCOST"); } }

		public override IComponentData UnderlyingDataStore { get { return _issueTransactionBaseData; } }

		public override object GetDataValue(string name)
		{
			// The name is upper-cased for both the auto-load check and the lookup, so "issqty" and
			// "ISSQTY" read the same column.
			if (CanAutoLoad(name.ToUpper()))
				LoadByKey();
			return _issueTransactionBaseData.GetValue(name.ToUpper());
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable oNew = new SchemaTable { Name = "PRTTRNI", Owner = "INVENTORY", CommonID = "IssueTransaction", ProductFamily = "Inventory", HasNullRec = true, Moniker = "Welririx.Inventory.IssueTransaction", TableType = TableType.Standard };
				// Each triple is the column name, its CommonID and its data type code, and each
				// yields one SchemaColumn; for example, {"ISSQTY","ActualIssueQuantity","F"}
				// becomes column ISSQTY with CommonID ActualIssueQuantity.
				foreach (string[] c in new[] { new[] { "TRNNO", "TransactionNumber", "I" }, new[] { "STKKEY", "StockInformation", "I" }, new[] { "SERVNO", "ServiceRequestNumber", "I" },
					new[] { "TRNDTTM", "TransactionDateTime", "T" }, new[] { "ISSQTY", "ActualIssueQuantity", "F" }, new[] { "UNITCOST", "UnitCost", "C" } })
					oNew.Columns.Add(c[0], new SchemaColumn { Name = c[0], CommonID = c[1], DataType = c[2], ParentObject = oNew });
				// Key and foreign-key details are set after the loop, only on the columns that
				// need them.
				oNew.Columns["TRNNO"].Key = "PRIMARY";
				oNew.Columns["TRNNO"].RefTable = "ZEQ_PRTTRNI";
				oNew.Columns["STKKEY"].FKeyAsCommonID = "Inventory.StockInformation";
				oNew.PrimaryKeyColl.Add("TRNNO");
				m_SchemaTable = oNew;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		public class IssueTransactionBaseData : ComponentData<IssueTransactionBaseData>
		{
			/// <summary>
			/// The array order gives the column indexes, from TRNNO at 0 to UNITCOST at 5;
			/// GetColumnIndex returns -1 for any name not listed.
			/// </summary>
			private static readonly string[] s_Columns = { "TRNNO", "STKKEY", "SERVNO", "TRNDTTM", "ISSQTY", "UNITCOST" };
			public int TRNNO;
			public int STKKEY;
			public int SERVNO;
			public DateTime TRNDTTM;
			public double ISSQTY;
			public decimal UNITCOST;

			public IssueTransactionBaseData() : base(6) { }

			public override int GetColumnIndex(string name)
			{
				return Array.IndexOf(s_Columns, name.ToUpper());
			}
		}
	}
}
