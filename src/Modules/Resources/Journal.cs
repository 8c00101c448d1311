/*
 * Holds one journal row in JournalBaseData: the origin, fiscal year and period, the debit and
 * credit budget-number keys, the transaction details and the amount. Every property goes through
 * GetDataValue and SetDataValue, which may load the row by JOURNALKEY and clear IsLoaded when a
 * new key is set. GetBudgetNumber keeps the two budget-number child components in step with their
 * key columns. CheckChildrenInDatabase adds an error for each budget number missing from the
 * database. The schema has no null record, and ADDBY and ADDDTTM have no properties here.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Resources
{
	/// <summary>A journal entry (RESOURCES.JOURNAL): an amount debited to one budget number and credited to another, in a fiscal year and period.</summary>
	[Serializable]
	public class Journal : Component, IJournal
	{
		public const string ClassName = "Welririx.Resources.Journal";
		private static SchemaTable m_SchemaTable;
		private readonly JournalBaseData _journalBaseData = new JournalBaseData();

		public Journal()
		{
			m_sTableName = "JOURNAL";
			KeyColumns.Add(new DBRef(m_sTableName, "JOURNALKEY"));
		}

		public JournalOrigin Origin
		{
			// ORIGIN holds the member name as text; a stored text that is not a JournalOrigin name
			// makes Enum.Parse throw.
			get { return (JournalOrigin)Enum.Parse(typeof(JournalOrigin), (string)GetDataValue("ORIGIN")); }
			set { SetDataValue("ORIGIN", value.ToString()); }
		}
		public int FiscalYear { get { return (int)GetDataValue("FISCALYEAR"); } set { SetDataValue("FISCALYEAR", value); } }
		public int AccountingPeriod { get { return (int)GetDataValue("ACCTPERIOD"); } set { SetDataValue("ACCTPERIOD", value); } }
		public string TransactionBy { get { return (string)GetDataValue("TRANSBY"); } set { SetDataValue("TRANSBY", value); } }
		public DateTime TransactionDateTime { get { return (DateTime)GetDataValue("TRANSDTTM"); } set { SetDataValue("TRANSDTTM", value); } }
		public long TransactionNumber { get { return (long)GetDataValue("TRANSNO"); } set { SetDataValue("TRANSNO", value); } }
		/// <summary>
		/// The amount is rounded to four places before it is stored, using Math.Round's default
		/// rounding to even, so 1.23455 becomes 1.2346 and 1.23445 becomes 1.2344.
		/// </summary>
		public decimal Amount { get { return (decimal)GetDataValue("AMOUNT"); } set { SetDataValue("AMOUNT", Math.Round(value, 4)); } }
		public IBudgetNumber DebitBudgetNumber { get { return GetBudgetNumber("DEBITBGTKEY", "DebitBudgetNumber"); } }
		public IBudgetNumber CreditBudgetNumber { get { return GetBudgetNumber("CREDITBGTKEY", "CreditBudgetNumber"); } }

		/// <summary>The budget number held under name; a new one takes the column's key (1, the null record, when empty), an existing one hands its key to the column.</summary>
		private IBudgetNumber GetBudgetNumber(string column, string name)
		{
			if (CanAutoLoad(column))
				LoadByKey();
			if ((int)_journalBaseData.GetValue(column) == NullDefault.IntDefault)
				_journalBaseData.SetValue(column, 1);
			IComponent oChild = null;
			Result oResult = GetChild(BudgetNumber.ClassName, name, ref oChild, true);
			// Writing an existing child's key back through SetDataValue marks that key column
			// dirty on every read of the property.
			if (oResult[0].Code == ResultCode.NewChildComponent)
				((IBudgetNumber)oChild).BudgetNumberKey = (int)_journalBaseData.GetValue(column);
			else if (oChild != null)
				SetDataValue(column, ((IBudgetNumber)oChild).BudgetNumberKey);
			return (IBudgetNumber)oChild;
		}

		/// <summary>Both budget numbers must exist.</summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = base.CheckChildrenInDatabase();
			// Each getter may create its child and give it a key before CheckInDatabase runs, so
			// an unset key is checked as record 1.
			if (DebitBudgetNumber.CheckInDatabase().HasFailed)
				oResult += new Result(ResultCode.COMPONENT_NOT_FOUND, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "DebitBudgetNumber"));
			if (CreditBudgetNumber.CheckInDatabase().HasFailed)
				oResult += new Result(ResultCode.COMPONENT_NOT_FOUND, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "CreditBudgetNumber"));
			// Both failures are added to the base result, so a single call can report two errors.
			return oResult;
		}

		public override IComponentData UnderlyingDataStore { get { return _journalBaseData; } }

		public override object GetDataValue(string name)
		{
			// JOURNALKEY is returned without auto-loading, so reading the key never starts a load.
			if (name.ToUpper() != "JOURNALKEY" && CanAutoLoad(name.ToUpper()))
				LoadByKey();
			return _journalBaseData.GetValue(name.ToUpper());
		}

		public override Result SetDataValue(string name, object value)
		{
			string sColumn = name.ToUpper();
			if (_journalBaseData.GetColumnIndex(sColumn) < 0)
				return base.SetDataValue(name, value);
			_journalBaseData.SetValue(sColumn, value);
			_journalBaseData.SetDirty(sColumn);
			// Only a new key clears IsLoaded, so the next read of any other column loads the row
			// under that key.
			if (sColumn == "JOURNALKEY")
				IsLoaded = false;
			return Result.Success;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable oNew = new SchemaTable { Name = "JOURNAL", Owner = "RESOURCES", CommonID = "Journal", ProductFamily = "Resources", HasNullRec = false, Moniker = ClassName, TableType = TableType.Standard };
				// Each row is a column name, its common id, its data type and the common id of the
				// component it references, left empty when there is none; DEBITBGTKEY and
				// CREDITBGTKEY point at Resources.BudgetNumber.
				foreach (string[] c in new[] {
					new[] { "JOURNALKEY", "JournalKey", "I", "" }, new[] { "ORIGIN", "Origin", "V", "" }, new[] { "FISCALYEAR", "FiscalYear", "I", "" },
					new[] { "ACCTPERIOD", "AccountingPeriod", "I", "" }, new[] { "DEBITBGTKEY", "DebitBudgetNumber", "I", "Resources.BudgetNumber" },
					new[] { "CREDITBGTKEY", "CreditBudgetNumber", "I", "Resources.BudgetNumber" }, new[] { "TRANSBY", "TransactionBy", "V", "" },
					new[] { "TRANSDTTM", "TransactionDateTime", "T", "" }, new[] { "TRANSNO", "TransactionNumber", "I", "" }, new[] { "AMOUNT", "Amount", "C", "" },
					new[] { "ADDBY", "AddedBy", "V", "" }, new[] { "ADDDTTM", "AddedDateTime", "T", "" } })
					oNew.Columns.Add(c[0], new SchemaColumn { Name = c[0], CommonID = c[1], DataType = c[2], ParentObject = oNew, FKeyAsCommonID = c[3] == "" ? null : c[3] });
				oNew.Columns["JOURNALKEY"].Key = "PRIMARY";
				oNew.Columns["JOURNALKEY"].RefTable = "ZEQ_JOURNAL";
				oNew.PrimaryKeyColl.Add("JOURNALKEY");
				m_SchemaTable = oNew;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		public class JournalBaseData : ComponentData<JournalBaseData>
		{
			/// <summary>
			/// The order gives each column's index, from JOURNALKEY at 0 to ADDDTTM at 11, matching
			/// the 12 passed to the base.
			/// </summary>
			private static readonly string[] s_Columns = { "JOURNALKEY", "ORIGIN", "FISCALYEAR", "ACCTPERIOD", "DEBITBGTKEY", "CREDITBGTKEY", "TRANSBY", "TRANSDTTM", "TRANSNO", "AMOUNT", "ADDBY", "ADDDTTM" };
			public int JOURNALKEY;
			public string ORIGIN = NullDefault.StringDefault;
			public int FISCALYEAR;
			public int ACCTPERIOD;
			public int DEBITBGTKEY;
			public int CREDITBGTKEY;
			public string TRANSBY = NullDefault.StringDefault;
			public DateTime TRANSDTTM;
			public long TRANSNO;
			public decimal AMOUNT;
			public string ADDBY = NullDefault.StringDefault;
			public DateTime ADDDTTM;

			public JournalBaseData() : base(12) { }

			public override int GetColumnIndex(string name)
			{
				return Array.IndexOf(s_Columns, name.ToUpper());
			}
		}
	}
}
