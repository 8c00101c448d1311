using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CRM
{
	/// <summary>An extra item (CRM.CRMEXTRAITEM, by CODE) that an extra-item cost charges.</summary>
	[Serializable]
	public class ExtraItem : Component, Welririx.Resources.IExtraItem, IComponentCode
	{
		private static SchemaTable m_SchemaTable;
		private readonly ExtraItemBaseData _extraItemBaseData = new ExtraItemBaseData();

		public ExtraItem()
		{
			m_sTableName = "CRMEXTRAITEM";
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
		}

		public string Code
		{
			get { return _extraItemBaseData.CODE; }
			set
			{
				_extraItemBaseData.SetValue("CODE", value);
				_extraItemBaseData.SetDirty("CODE");
				IsLoaded = false;
			}
		}

		public override IComponentData UnderlyingDataStore { get { return _extraItemBaseData; } }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable oNew = new SchemaTable { Name = "CRMEXTRAITEM", Owner = "CRM", CommonID = "ExtraItem", ProductFamily = "CRM", HasNullRec = true, Moniker = "Welririx.CRM.ExtraItem", TableType = TableType.Standard };
				oNew.Columns.Add("CODE", new SchemaColumn { Name = "CODE", CommonID = "Code", DataType = "V", Length = 10, ParentObject = oNew, Key = "PRIMARY" });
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

		public class ExtraItemBaseData : ComponentData<ExtraItemBaseData>
		{
			public string CODE = NullDefault.StringDefault;

			public ExtraItemBaseData() : base(1) { }

			public override int GetColumnIndex(string name)
			{
				return name.ToUpper() == "CODE" ? 0 : -1;
			}
		}
	}
}
