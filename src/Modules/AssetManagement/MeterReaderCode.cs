/*
 * Holds the shared logic for meter reader and problem codes: a row keyed by a CODE of up to ten
 * characters whose PROBKEY points at a CRM service request type. MeterCode stores both columns,
 * links RequestType and PROBKEY in both directions, and builds the schema that each concrete class
 * caches in a static field. MeterReaderCode and MeterProblemCode only fix the table name.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.CRM;

namespace Welririx.AssetManagement.Water
{
	/// <summary>A code that a meter reading can carry (ASSETMANAGEMENT.METERREADERCODE / METERPROBLEMCODE, by CODE) and
	/// the request type (PROBKEY) of the request that reading review raises for it.</summary>
	[Serializable]
	public abstract class MeterCode : Component
	{
		private readonly MeterCodeBaseData _meterCodeBaseData = new MeterCodeBaseData();

		/// <summary>
		/// Each subclass passes its own table name, and CODE is registered as the key on that
		/// table.
		/// </summary>
		protected MeterCode(string tableName)
		{
			m_sTableName = tableName;
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
		}

		public override IComponentData UnderlyingDataStore { get { return _meterCodeBaseData; } }

		public virtual string Code
		{
			get { return _meterCodeBaseData.CODE; }
			set
			{
				// A changed code marks CODE dirty and clears IsLoaded; string != compares values,
				// so reassigning an equal code changes neither.
				if (_meterCodeBaseData.CODE != value)
				{
					_meterCodeBaseData.SetDirty("CODE");
					IsLoaded = false;
				}
				_meterCodeBaseData.SetValue("CODE", value);
			}
		}

		/// <summary>The request type held; a new one takes PROBKEY (1, the null record, when empty).</summary>
		public virtual IServiceRequestType RequestType
		{
			get
			{
				if (CanAutoLoad("PROBKEY"))
					LoadByKey();
				// This happens before GetChild, so a new child never receives
				// NullDefault.IntDefault as its key.
				if (_meterCodeBaseData.PROBKEY == NullDefault.IntDefault)
				{
					_meterCodeBaseData.PROBKEY = 1;
					_meterCodeBaseData.SetNotNull("PROBKEY");
				}
				IComponent oComponent = null;
				Result oResult = GetChild("Welririx.CRM.ServiceRequestType", "RequestType", ref oComponent, true);
				if (oResult[0].Code == ResultCode.NewChildComponent)
					((IServiceRequestType)oComponent).RequestTypeKey = _meterCodeBaseData.PROBKEY;
				else if (oComponent != null)
				{
					// An existing child wins: its RequestTypeKey is copied into PROBKEY and a
					// PROBKEY change is raised, so the column follows the child.
					_meterCodeBaseData.PROBKEY = ((IServiceRequestType)oComponent).RequestTypeKey;
					InternalOnPropertyChanged("PROBKEY", _meterCodeBaseData.PROBKEY);
				}
				return (IServiceRequestType)oComponent;
			}
		}

		protected static SchemaTable CodeTable(string name, string commonID)
		{
			// HasNullRec is false. The moniker appends commonID to the Water namespace, so
			// "MeterReaderCode" gives Welririx.AssetManagement.Water.MeterReaderCode, the class's
			// own full name.
			SchemaTable oTable = new SchemaTable { Name = name, Owner = "AssetManagement", CommonID = commonID, ProductFamily = "AssetManagement", HasNullRec = false, Moniker = "Welririx.AssetManagement.Water." + commonID, TableType = TableType.Standard };
			oTable.Columns.Add("CODE", new SchemaColumn { Name = "CODE", CommonID = "Code", DataType = "V", Length = 10, ParentObject = oTable, Key = "PRIMARY" });
			// PROBKEY is a foreign key to CRM.PROBDEFN, exposed as CRM.ServiceRequestType, and
			// defaults to "1", the same value the getter falls back to.
			oTable.Columns.Add("PROBKEY", new SchemaColumn { Name = "PROBKEY", CommonID = "RequestType", DataType = "I", ParentObject = oTable, DefaultValue = "1", FKey = "CRM.PROBDEFN", FKeyAsCommonID = "CRM.ServiceRequestType", FKeyColName = "PROBKEY" });
			oTable.PrimaryKeyColl.Add("CODE");
			return oTable;
		}

		[Serializable]
		public class MeterCodeBaseData : ComponentData<MeterCodeBaseData>
		{
			public string CODE = NullDefault.StringDefault;
			public int PROBKEY;

			private static readonly string[] s_Columns = { "CODE", "PROBKEY" };

			public MeterCodeBaseData() : base(2) { }

			public override int GetColumnIndex(string name)
			{
				return Array.IndexOf(s_Columns, name.ToUpper());
			}
		}
	}

	/// <summary>A reader code (ASSETMANAGEMENT.METERREADERCODE).</summary>
	[Serializable]
	public class MeterReaderCode : MeterCode, IMeterReaderCode
	{
		/// <summary>
		/// Built eagerly by CodeTable when the type is initialized rather than on first use, so the
		/// static GetSchemaTable only returns it.
		/// </summary>
		private static readonly SchemaTable m_SchemaTable = CodeTable("METERREADERCODE", "MeterReaderCode");

		public MeterReaderCode() : base("METERREADERCODE") { }

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = m_SchemaTable; return Result.Success; }

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }
	}
}
