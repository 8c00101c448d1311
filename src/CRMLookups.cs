using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CRM
{
	/// <summary>
	/// A code of one of the CRM's lookup tables (CRM.CRMPRIORITY, CRMRESPONSIBILITY, CRMPROJECT, CRMRESOLUTION,
	/// CRMLOGTYPE, CRMAREA, CRMBUDGET, CRMEXTRAITEM): the code is the key; a blank code is stored as " ", the null record.
	/// </summary>
	[Serializable]
	public abstract class CRMCode : Component, IComponentCode
	{
		private readonly CRMCodeBaseData _crmCodeBaseData = new CRMCodeBaseData();

		protected CRMCode(string tableName)
		{
			m_sTableName = tableName;
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}

		public override IComponentData UnderlyingDataStore { get { return _crmCodeBaseData; } }

		public override string SystemLicense { get { return "Customer Service"; } }

		public override void SetDefaultValues()
		{
			_crmCodeBaseData.CODE = NullDefault.StringDefault;
		}

		public virtual string Code
		{
			get { return _crmCodeBaseData.CODE; }
			set
			{
				// A blank key names the null record, " ".
				value = string.IsNullOrEmpty(value) ? " " : value;
				if (_crmCodeBaseData.CODE != value)
				{
					_crmCodeBaseData.SetDirty("CODE");
					IsValid = false;
					IsLoaded = false;
				}
				_crmCodeBaseData.CODE = value;
				_crmCodeBaseData.SetNotNull("CODE");
			}
		}

		/// <summary>The schema of a code table of the CRM (owner CRM).</summary>
		protected static SchemaTable CodeTable(string name, string commonID)
		{
			SchemaTable oTable = new SchemaTable { Name = name, Owner = "CRM", CommonID = commonID, ProductFamily = "CRM", HasNullRec = true, Moniker = "Welririx.CRM." + commonID, TableType = TableType.Standard };
			oTable.Columns.Add("CODE", new SchemaColumn { Name = "CODE", CommonID = "Code", DataType = "V", Length = 10, ParentObject = oTable, Key = "PRIMARY" });
			oTable.PrimaryKeyColl.Add("CODE");
			return oTable;
		}

		/// <summary>The code, and the dates of a dated code table (CRMAREA's EFFDATE, EXPDATE).</summary>
		[Serializable]
		public class CRMCodeBaseData : ComponentData<CRMCodeBaseData>
		{
			public string CODE;
			public DateTime EFFDATE;
			public DateTime EXPDATE;

			public CRMCodeBaseData() : base(3)
			{
			}

			public override int GetColumnIndex(string name)
			{
				return Array.IndexOf(new[] { "CODE", "EFFDATE", "EXPDATE" }, name.ToUpper());
			}
		}
	}

	[Serializable]
	public class CRMPriority : CRMCode, ICRMPriority
	{
		private static readonly SchemaTable m_SchemaTable = CodeTable("CRMPRIORITY", "CRMPriority");

		public CRMPriority() : base("CRMPRIORITY") { }

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = m_SchemaTable; return Result.Success; }

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }
	}

	[Serializable]
	public class CRMResponsibility : CRMCode, ICRMResponsibility
	{
		private static readonly SchemaTable m_SchemaTable = CodeTable("CRMRESPONSIBILITY", "CRMResponsibility");

		public CRMResponsibility() : base("CRMRESPONSIBILITY") { }

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = m_SchemaTable; return Result.Success; }

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }
	}

	[Serializable]
	public class CRMProject : CRMCode, ICRMProject
	{
		private static readonly SchemaTable m_SchemaTable = CodeTable("CRMPROJECT", "CRMProject");

		public CRMProject() : base("CRMPROJECT") { }

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = m_SchemaTable; return Result.Success; }

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }
	}

	[Serializable]
	public class CRMResolution : CRMCode, ICRMResolution
	{
		private static readonly SchemaTable m_SchemaTable = CodeTable("CRMRESOLUTION", "CRMResolution");

		public CRMResolution() : base("CRMRESOLUTION") { }

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = m_SchemaTable; return Result.Success; }

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }
	}

	[Serializable]
	public class CRMLogType : CRMCode, ICRMLogType
	{
		private static readonly SchemaTable m_SchemaTable = CodeTable("CRMLOGTYPE", "CRMLogType");

		public CRMLogType() : base("CRMLOGTYPE") { }

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = m_SchemaTable; return Result.Success; }

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }
	}

	/// <summary>A CRM budget number code that a cost names as its source or destination budget.</summary>
	[Serializable]
	public class CRMBudgetNumber : CRMCode, ICRMBudgetNumber
	{
		private static readonly SchemaTable m_SchemaTable = CodeTable("CRMBUDGET", "CRMBudgetNumber");

		public CRMBudgetNumber() : base("CRMBUDGET") { }

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = m_SchemaTable; return Result.Success; }

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }
	}

	/// <summary>An extra item that an extra-item cost charges.</summary>
	[Serializable]
	public class ExtraItem : CRMCode, Welririx.Resources.IExtraItem
	{
		private static readonly SchemaTable m_SchemaTable = CodeTable("CRMEXTRAITEM", "ExtraItem");

		public ExtraItem() : base("CRMEXTRAITEM") { }

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = m_SchemaTable; return Result.Success; }

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }
	}

	/// <summary>An area code (CRM.CRMAREA), in effect between its effective and expiry dates.</summary>
	[Serializable]
	public class CRMArea : CRMCode, ICRMArea
	{
		private static readonly SchemaTable m_SchemaTable = DatedCodeTable(CodeTable("CRMAREA", "CRMArea"));

		public CRMArea() : base("CRMAREA") { }

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = m_SchemaTable; return Result.Success; }

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }

		/// <summary>In effect from its effective date to its expiry date, an empty date leaving that end open (as LoadValidArea selects the areas).</summary>
		public override bool IsEffective
		{
			get
			{
				DateTime dtNow = ServerApplication.GetDateNow();
				return (IsNull("EFFDATE") || (DateTime)GetDataValue("EFFDATE") <= dtNow) && (IsNull("EXPDATE") || (DateTime)GetDataValue("EXPDATE") >= dtNow);
			}
		}

		/// <summary>Adds the effective and expiry dates (EFFDATE, EXPDATE) to a code table.</summary>
		public static SchemaTable DatedCodeTable(SchemaTable oTable)
		{
			oTable.Columns.Add("EFFDATE", new SchemaColumn { Name = "EFFDATE", CommonID = "EffectiveDate", DataType = "T", ParentObject = oTable });
			oTable.Columns.Add("EXPDATE", new SchemaColumn { Name = "EXPDATE", CommonID = "ExpireDate", DataType = "T", ParentObject = oTable });
			return oTable;
		}
	}

	/// <summary>The group of a knowledge-base article (KNOWBASE.KBGRP).</summary>
	[Serializable]
	public class CRMKnowledgeBaseGroup : CRMCode, ICRMKnowledgeBaseGroup
	{
		private static readonly SchemaTable m_SchemaTable = CodeTable("CRMKBGROUP", "CRMKnowledgeBaseGroup");

		public CRMKnowledgeBaseGroup() : base("CRMKBGROUP") { }

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = m_SchemaTable; return Result.Success; }

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }
	}
}
