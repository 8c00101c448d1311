/*
 * Holds one budget-number row, its key and code, in a BudgetNumberBaseData store. Reads go through
 * GetDataValue, which may load the row by key before answering, and writes go through
 * SetDataValue. The schema is built on first request and then shared by every instance through a
 * static field.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Resources
{
	/// <summary>A budget number (RESOURCES.BUDGETNUMBER) that journals debit and credit; found by its key or, with LoadByID, by its code.</summary>
	[Serializable]
	public class BudgetNumber : Component, IBudgetNumber
	{
		public const string ClassName = "Welririx.Resources.BudgetNumber";
		private static SchemaTable m_SchemaTable;
		private readonly BudgetNumberBaseData _budgetNumberBaseData = new BudgetNumberBaseData();

		public BudgetNumber()
		{
			m_sTableName = "BUDGETNUMBER";
			KeyColumns.Add(new DBRef(m_sTableName, "BUDGETNUMBERKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "CODE"));
		}

		public int BudgetNumberKey
		{
			// The getter reads the field directly without auto-loading, so a key just set can be
			// read back before any load.
			get { return _budgetNumberBaseData.BUDGETNUMBERKEY; }
			set { SetDataValue("BUDGETNUMBERKEY", value); }
		}

		public string Code
		{
			get { return (string)GetDataValue("CODE"); }
			// Null becomes NullDefault.StringDefault, so this setter never stores a null code.
			set { SetDataValue("CODE", value ?? NullDefault.StringDefault); }
		}

		public override IComponentData UnderlyingDataStore { get { return _budgetNumberBaseData; } }

		public override object GetDataValue(string name)
		{
			// Names are upper-cased before both the auto-load check and the lookup, so "code" and
			// "CODE" reach the same column.
			if (CanAutoLoad(name.ToUpper()))
				LoadByKey();
			return _budgetNumberBaseData.GetValue(name.ToUpper());
		}

		/// <summary>Sets a column, dirty; a new key makes the object unloaded, so that the next read loads that row.</summary>
		public override Result SetDataValue(string name, object value)
		{
			string sColumn = name.ToUpper();
			// A name the store does not know gives an index below zero and is passed to the base
			// class instead of being stored here.
			if (_budgetNumberBaseData.GetColumnIndex(sColumn) < 0)
				return base.SetDataValue(name, value);
			_budgetNumberBaseData.SetValue(sColumn, value);
			_budgetNumberBaseData.SetDirty(sColumn);
			if (sColumn == "BUDGETNUMBERKEY")
				IsLoaded = false;
			return Result.Success;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			// Built on the first call and cached in the static field, so every later call returns
			// the same instance.
			if (m_SchemaTable == null)
			{
				SchemaTable oNew = new SchemaTable { Name = "BUDGETNUMBER", Owner = "RESOURCES", CommonID = "BudgetNumber", ProductFamily = "Resources", HasNullRec = true, Moniker = ClassName, TableType = TableType.Standard };
				oNew.Columns.Add("BUDGETNUMBERKEY", new SchemaColumn { Name = "BUDGETNUMBERKEY", CommonID = "BudgetNumberKey", DataType = "I", ParentObject = oNew, Key = "PRIMARY", RefTable = "ZEQ_BUDGETNUMBER" });
				oNew.Columns.Add("CODE", new SchemaColumn { Name = "CODE", CommonID = "Code", DataType = "V", Length = 24, ParentObject = oNew, Key = "UNIQUE" });
				oNew.PrimaryKeyColl.Add("BUDGETNUMBERKEY");
				m_SchemaTable = oNew;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		public class BudgetNumberBaseData : ComponentData<BudgetNumberBaseData>
		{
			public int BUDGETNUMBERKEY;
			public string CODE = NullDefault.StringDefault;

			/// <summary>
			/// The 2 given to the base matches the two column names that GetColumnIndex knows.
			/// </summary>
			public BudgetNumberBaseData() : base(2) { }

			public override int GetColumnIndex(string name)
			{
				// Returns 0 for BUDGETNUMBERKEY, 1 for CODE and -1 for any other name, in any
				// letter case.
				return Array.IndexOf(new[] { "BUDGETNUMBERKEY", "CODE" }, name.ToUpper());
			}
		}
	}
}
