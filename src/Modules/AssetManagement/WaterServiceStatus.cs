/*
 * Maps a WATERSERVICESTATUS row whose only column, the ten-character CODE, is also its key, in a
 * table that has a null record. The Code setter folds null and empty keys into " ", so every path
 * that names no status, including WaterMeter seeding an unset SERVSTAT, lands on that record. The
 * schema is built on first request and cached in a static field.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Water
{
	/// <summary>A water meter's service status (ASSETMANAGEMENT.WATERSERVICESTATUS, by CODE; " " is the null record).</summary>
	[Serializable]
	public class WaterServiceStatus : Component, IWaterServiceStatus
	{
		private static SchemaTable m_SchemaTable;
		private readonly WaterServiceStatusBaseData _waterServiceStatusBaseData = new WaterServiceStatusBaseData();

		public WaterServiceStatus()
		{
			m_sTableName = "WATERSERVICESTATUS";
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
		}

		public override IComponentData UnderlyingDataStore { get { return _waterServiceStatusBaseData; } }

		public virtual string Code
		{
			get { return _waterServiceStatusBaseData.CODE; }
			set
			{
				// A blank key names the null record, " ".
				value = string.IsNullOrEmpty(value) ? " " : value;
				// Example: null becomes " " first, so setting null on a status already at " " is
				// no change and leaves IsLoaded; a two-space code is kept as given.
				if (_waterServiceStatusBaseData.CODE != value)
				{
					_waterServiceStatusBaseData.SetDirty("CODE");
					IsLoaded = false;
				}
				_waterServiceStatusBaseData.SetValue("CODE", value);
			}
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				// HasNullRec is true here, unlike the WATERMETER, METERREADING and meter-code
				// tables.
				oTable = new SchemaTable { Name = "WATERSERVICESTATUS", Owner = "AssetManagement", CommonID = "WaterServiceStatus", ProductFamily = "AssetManagement", HasNullRec = true, Moniker = "Welririx.AssetManagement.Water.WaterServiceStatus", TableType = TableType.Standard };
				oTable.Columns.Add("CODE", new SchemaColumn { Name = "CODE", CommonID = "Code", DataType = "V", Length = 10, ParentObject = oTable, Key = "PRIMARY" });
				oTable.PrimaryKeyColl.Add("CODE");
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
		public class WaterServiceStatusBaseData : ComponentData<WaterServiceStatusBaseData>
		{
			public string CODE = NullDefault.StringDefault;

			public WaterServiceStatusBaseData() : base(1) { }

			public override int GetColumnIndex(string name)
			{
				// CODE, in any letter case, is index 0; every other name gives -1.
				return name.ToUpper() == "CODE" ? 0 : -1;
			}
		}
	}
}
