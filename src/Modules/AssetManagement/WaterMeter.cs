/*
 * Maps a WATERMETER row keyed by COMPKEY, the same key an Asset carries, and exposes its SERVSTAT
 * code as a WaterServiceStatus child. ServiceStatus may load the meter and replaces an empty
 * SERVSTAT. It then seeds a new child with that code, or copies an existing child's code back and
 * raises a SERVSTAT change. CheckChildrenInDatabase relies on that property, so validating a meter
 * also fills an empty status with " ".
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Water
{
	/// <summary>A water meter (ASSETMANAGEMENT.WATERMETER, by the asset's COMPKEY) and its service status (SERVSTAT).</summary>
	[Serializable]
	public class WaterMeter : Component, IWaterMeter
	{
		private static SchemaTable m_SchemaTable;
		private readonly WaterMeterBaseData _waterMeterBaseData = new WaterMeterBaseData();

		public WaterMeter()
		{
			m_sTableName = "WATERMETER";
			KeyColumns.Add(new DBRef(m_sTableName, "COMPKEY"));
		}

		public override IComponentData UnderlyingDataStore { get { return _waterMeterBaseData; } }

		public virtual int AssetKey
		{
			get { return _waterMeterBaseData.COMPKEY; }
			set
			{
				// A different key marks COMPKEY dirty and clears IsLoaded; the same key only
				// rewrites the value.
				if (_waterMeterBaseData.COMPKEY != value)
				{
					_waterMeterBaseData.SetDirty("COMPKEY");
					IsLoaded = false;
				}
				_waterMeterBaseData.SetValue("COMPKEY", value);
			}
		}

		/// <summary>The status held under its code; a new one takes SERVSTAT (" " when empty), an existing one hands its code to SERVSTAT.</summary>
		public virtual IWaterServiceStatus ServiceStatus
		{
			get
			{
				if (CanAutoLoad("SERVSTAT"))
					LoadByKey();
				// The test compares against the field's own starting value, so a meter that was
				// never loaded or given a status takes this branch.
				if (_waterMeterBaseData.SERVSTAT == NullDefault.StringDefault)
				{
					_waterMeterBaseData.SERVSTAT = " ";
					_waterMeterBaseData.SetNotNull("SERVSTAT");
				}
				IComponent oComponent = null;
				Result oResult = GetChild("Welririx.AssetManagement.Water.WaterServiceStatus", "ServiceStatus", ref oComponent, true);
				// A new child receives SERVSTAT through its Code setter, which would also turn a
				// blank into " "; for an existing child, its Code overwrites SERVSTAT instead.
				if (oResult[0].Code == ResultCode.NewChildComponent)
					((IWaterServiceStatus)oComponent).Code = _waterMeterBaseData.SERVSTAT;
				else if (oComponent != null)
				{
					_waterMeterBaseData.SERVSTAT = ((IWaterServiceStatus)oComponent).Code;
					InternalOnPropertyChanged("SERVSTAT", _waterMeterBaseData.SERVSTAT);
				}
				return (IWaterServiceStatus)oComponent;
			}
		}

		/// <summary>The service status must exist.</summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = base.CheckChildrenInDatabase();
			// Adds a COMPONENT_NOT_FOUND error to the base result when the status row is missing,
			// keeping any earlier failures.
			if (ServiceStatus.CheckInDatabase().HasFailed)
				oResult += new Result(ResultCode.COMPONENT_NOT_FOUND, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ServiceStatus"));
			return oResult;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				oTable = new SchemaTable { Name = "WATERMETER", Owner = "AssetManagement", CommonID = "WaterMeter", ProductFamily = "AssetManagement", HasNullRec = false, Moniker = "Welririx.AssetManagement.Water.WaterMeter", TableType = TableType.Standard };
				oTable.Columns.Add("COMPKEY", new SchemaColumn { Name = "COMPKEY", CommonID = "AssetKey", DataType = "I", ParentObject = oTable, Key = "PRIMARY" });
				// A ten-character code column defaulting to " " and holding a foreign key to
				// WATERSERVICESTATUS.CODE.
				oTable.Columns.Add("SERVSTAT", new SchemaColumn { Name = "SERVSTAT", CommonID = "ServiceStatus", DataType = "V", Length = 10, ParentObject = oTable, DefaultValue = " ", FKey = "AssetManagement.WATERSERVICESTATUS", FKeyAsCommonID = "AssetManagement.Water.WaterServiceStatus", FKeyColName = "CODE" });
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
		public class WaterMeterBaseData : ComponentData<WaterMeterBaseData>
		{
			public int COMPKEY;
			public string SERVSTAT = NullDefault.StringDefault;

			private static readonly string[] s_Columns = { "COMPKEY", "SERVSTAT" };

			/// <summary>
			/// The 2 matches s_Columns: COMPKEY is index 0 and SERVSTAT is index 1.
			/// </summary>
			public WaterMeterBaseData() : base(2) { }

			public override int GetColumnIndex(string name)
			{
				return Array.IndexOf(s_Columns, name.ToUpper());
			}
		}
	}
}
