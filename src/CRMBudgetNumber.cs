using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CRM
{
	/// <summary>A CRM budget number code (CRM.CRMBUDGET, by CODE) that a cost names as its source or destination budget.</summary>
	[Serializable]
	public class CRMBudgetNumber : Component, ICRMBudgetNumber
	{
		private static SchemaTable m_SchemaTable;
		private readonly CRMBudgetNumberBaseData _cRMBudgetNumberBaseData = new CRMBudgetNumberBaseData();

		public CRMBudgetNumber()
		{
			m_sTableName = "CRMBUDGET";
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
		}

		public string Code
		{
			get { return _cRMBudgetNumberBaseData.CODE; }
			set
			{
				_cRMBudgetNumberBaseData.SetValue("CODE", value);
				_cRMBudgetNumberBaseData.SetDirty("CODE");
				IsLoaded = false;
			}
		}

		public override IComponentData UnderlyingDataStore { get { return _cRMBudgetNumberBaseData; } }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable oNew = new SchemaTable { Name = "CRMBUDGET", Owner = "CRM", CommonID = "CRMBudgetNumber", ProductFamily = "CRM", HasNullRec = true, Moniker = "Welririx.CRM.CRMBudgetNumber", TableType = TableType.Standard };
				oNew.Columns.Add("CODE", new SchemaColumn { Name = "CODE", CommonID = "Code", DataType = "V", Length = 24, ParentObject = oNew, Key = "PRIMARY" });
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

		public class CRMBudgetNumberBaseData : ComponentData<CRMBudgetNumberBaseData>
		{
			public string CODE = NullDefault.StringDefault;

			public CRMBudgetNumberBaseData() : base(1) { }

			public override int GetColumnIndex(string name)
			{
				return name.ToUpper() == "CODE" ? 0 : -1;
			}
		}
	}
}
