/*
 * Maps one COMP row, keyed by COMPKEY, to a component and exposes its COMPTYPE as an AssetType
 * child. Both values live in the nested AssetBaseData, which is handed to the base class through
 * UnderlyingDataStore and addressed by column name through GetColumnIndex. Reading AssetType may
 * load the asset first, then fetches the child and seeds a newly created one with COMPTYPE. The
 * schema is cached in a static field and shared by all instances.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement
{
	/// <summary>An asset (AssetManagement.COMP) that a request can be located at, and its asset type.</summary>
	[Serializable]
	public class Asset : Component, IAsset
	{
		private static SchemaTable m_SchemaTable;
		private readonly AssetBaseData _assetBaseData = new AssetBaseData();

		/// <summary>
		/// Registers COMP with COMPKEY as its key, then resets both fields to
		/// NullDefault.IntDefault.
		/// </summary>
		public Asset()
		{
			m_sTableName = "COMP";
			KeyColumns.Add(new DBRef(m_sTableName, "COMPKEY"));
			SetDefaultValues();
		}

		public override IComponentData UnderlyingDataStore { get { return _assetBaseData; } }

		public override void SetDefaultValues()
		{
			_assetBaseData.COMPKEY = NullDefault.IntDefault;
			_assetBaseData.COMPTYPE = NullDefault.IntDefault;
		}

		public virtual int AssetKey
		{
			get { return _assetBaseData.COMPKEY; }
			set
			{
				// Only a real change marks COMPKEY dirty and clears IsValid and IsLoaded: 10 to 12
				// does all three, while 10 to 10 just stores the value again.
				if (_assetBaseData.COMPKEY != value)
				{
					_assetBaseData.SetDirty("COMPKEY");
					IsValid = false;
					IsLoaded = false;
				}
				_assetBaseData.SetValue("COMPKEY", value);
			}
		}

		public virtual IAssetType AssetType
		{
			get
			{
				if (CanAutoLoad("COMPTYPE"))
					LoadByKey();
				IComponent oComponent = null;
				// When GetChild reports NewChildComponent, the fresh AssetType is given COMPTYPE;
				// an existing child is returned as it is, without copying its key back.
				Result oResult = GetChild("Welririx.AssetManagement.AssetType", "AssetType", ref oComponent, true);
				if (oResult[0].Code == ResultCode.NewChildComponent)
					((IAssetType)oComponent).AssetType = _assetBaseData.COMPTYPE;
				return (IAssetType)oComponent;
			}
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				oTable = new SchemaTable { Name = "COMP", Owner = "AssetManagement", CommonID = "Asset", ProductFamily = "AssetManagement", HasNullRec = true, Moniker = "Welririx.AssetManagement.Asset", TableType = TableType.Standard };
				oTable.Columns.Add("COMPKEY", new SchemaColumn { Name = "COMPKEY", CommonID = "AssetKey", DataType = "I", ParentObject = oTable, Key = "PRIMARY", RefTable = "ZEQ_COMP" });
				oTable.Columns.Add("COMPTYPE", new SchemaColumn { Name = "COMPTYPE", CommonID = "AssetType", DataType = "I", ParentObject = oTable });
				oTable.PrimaryKeyColl.Add("COMPKEY");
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
		public class AssetBaseData : ComponentData<AssetBaseData>
		{
			public int COMPKEY;
			public int COMPTYPE;

			private static readonly string[] s_Columns = { "COMPKEY", "COMPTYPE" };

			/// <summary>
			/// The 2 matches the two names in s_Columns, whose order gives the indexes: COMPKEY is
			/// 0, COMPTYPE is 1, and any other name, in any letter case, gives -1.
			/// </summary>
			public AssetBaseData() : base(2)
			{
			}

			public override int GetColumnIndex(string name)
			{
				return Array.IndexOf(s_Columns, name.ToUpper());
			}
		}
	}
}
