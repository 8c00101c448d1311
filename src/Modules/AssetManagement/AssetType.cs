/*
 * Maps a COMPTYPE row to a component whose only column, COMPTYPE, is also its key and is held in
 * AssetTypeBaseData. Asset seeds that key into a newly created child, and the schema is built on
 * the first request and cached in a static field.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement
{
	/// <summary>An asset type (ASSETMANAGEMENT.COMPTYPE, by COMPTYPE): a request's asset is a water meter when its type is 42.</summary>
	[Serializable]
	public class AssetType : Component, IAssetType
	{
		private static SchemaTable m_SchemaTable;
		private readonly AssetTypeBaseData _assetTypeBaseData = new AssetTypeBaseData();

		public AssetType()
		{
			m_sTableName = "COMPTYPE";
			KeyColumns.Add(new DBRef(m_sTableName, "COMPTYPE"));
		}

		public override IComponentData UnderlyingDataStore { get { return _assetTypeBaseData; } }

		/// <summary>
		/// Implemented explicitly because C# forbids a member with the same name as its enclosing
		/// class, AssetType; callers reach it through IAssetType or IAssetTypeBase.
		/// </summary>
		int IAssetTypeBase.AssetType
		{
			get { return _assetTypeBaseData.COMPTYPE; }
			set
			{
				// A different key marks COMPTYPE dirty and clears IsLoaded; assigning the same key
				// only rewrites the value.
				if (_assetTypeBaseData.COMPTYPE != value)
				{
					_assetTypeBaseData.SetDirty("COMPTYPE");
					IsLoaded = false;
				}
				_assetTypeBaseData.SetValue("COMPTYPE", value);
			}
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				oTable = new SchemaTable { Name = "COMPTYPE", Owner = "AssetManagement", CommonID = "AssetType", ProductFamily = "AssetManagement", HasNullRec = true, Moniker = "Welririx.AssetManagement.AssetType", TableType = TableType.Standard };
				oTable.Columns.Add("COMPTYPE", new SchemaColumn { Name = "COMPTYPE", CommonID = "AssetType", DataType = "I", ParentObject = oTable, Key = "PRIMARY" });
				oTable.PrimaryKeyColl.Add("COMPTYPE");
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
		public class AssetTypeBaseData : ComponentData<AssetTypeBaseData>
		{
			public int COMPTYPE;

			public AssetTypeBaseData() : base(1) { }

			public override int GetColumnIndex(string name)
			{
				// The single column is index 0; any other name, in any letter case, gives -1.
				return name.ToUpper() == "COMPTYPE" ? 0 : -1;
			}
		}
	}
}
