/*
 * Maps the four resource schedule tables, EMPSCHED, FLEETSCHED, PLANTSCHED and VEHSCHED, onto one
 * abstract Schedule component and four small subclasses. Each subclass passes its table name to
 * the base constructor, which registers SCHEDKEY as the key column. Each subclass also builds its
 * schema once, in a static readonly field, through ScheduleTable. ScheduleTable gives every table
 * the same four columns, so the tables differ only in name and common ID. Both GetSchemaTable and
 * GetTheSchemaTable return that cached table.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.ResourcesManager.Scheduling
{
	/// <summary>
	/// A resource's schedule for a service request (RESOURCESMANAGER.EMPSCHED, FLEETSCHED, PLANTSCHED, VEHSCHED):
	/// the request (SERVNO) and the scheduled start and completion.
	/// </summary>
	[Serializable]
	public abstract class Schedule : Component
	{
		/// <summary>
		/// The buffer holds only SCHEDKEY; SERVNO and the two times appear in the schema, but
		/// GetColumnIndex returns -1 for them.
		/// </summary>
		private readonly ScheduleBaseData _scheduleBaseData = new ScheduleBaseData();

		protected Schedule(string tableName)
		{
			m_sTableName = tableName;
			KeyColumns.Add(new DBRef(m_sTableName, "SCHEDKEY"));
		}

		public override IComponentData UnderlyingDataStore { get { return _scheduleBaseData; } }

		/// <summary>
		/// Builds a new table on each call; each subclass calls it once, from its static field
		/// initializer.
		/// </summary>
		protected static SchemaTable ScheduleTable(string name, string commonID)
		{
			SchemaTable oTable = new SchemaTable { Name = name, Owner = "ResourcesManager", CommonID = commonID, ProductFamily = "ResourcesManager.Scheduling", Moniker = "Welririx.ResourcesManager.Scheduling." + commonID, TableType = TableType.Standard };
			oTable.Columns.Add("SCHEDKEY", new SchemaColumn { Name = "SCHEDKEY", CommonID = "ScheduleKey", DataType = "I", ParentObject = oTable, Key = "PRIMARY" });
			// SERVNO is a foreign key to CRM.CUSTPROB.SERVNO, which the common IDs name
			// CRM.ServiceRequest.
			oTable.Columns.Add("SERVNO", new SchemaColumn { Name = "SERVNO", CommonID = "ServiceRequestNumber", DataType = "I", ParentObject = oTable, FKey = "CRM.CUSTPROB", FKeyAsCommonID = "CRM.ServiceRequest", FKeyColName = "SERVNO" });
			oTable.Columns.Add("STARTDTTM", new SchemaColumn { Name = "STARTDTTM", CommonID = "ScheduledStartDateTime", DataType = "T", ParentObject = oTable });
			oTable.Columns.Add("COMPDTTM", new SchemaColumn { Name = "COMPDTTM", CommonID = "ScheduledCompletionDateTime", DataType = "T", ParentObject = oTable });
			oTable.PrimaryKeyColl.Add("SCHEDKEY");
			return oTable;
		}

		[Serializable]
		public class ScheduleBaseData : ComponentData<ScheduleBaseData>
		{
			public int SCHEDKEY;

			/// <summary>
			/// The 1 matches the single column in this buffer.
			/// </summary>
			public ScheduleBaseData() : base(1)
			{
			}

			public override int GetColumnIndex(string name)
			{
				// Case-insensitive: "schedkey" and "SCHEDKEY" both give 0, and any other name
				// gives -1.
				return name.ToUpper() == "SCHEDKEY" ? 0 : -1;
			}
		}
	}

	[Serializable]
	public class EmployeeSchedule : Schedule
	{
		/// <summary>
		/// Built when the type is first used, then returned unchanged by both schema methods.
		/// </summary>
		private static readonly SchemaTable m_SchemaTable = ScheduleTable("EMPSCHED", "EmployeeSchedule");

		public EmployeeSchedule() : base("EMPSCHED") { }

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = m_SchemaTable; return Result.Success; }

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }
	}

	[Serializable]
	public class FleetEquipmentSchedule : Schedule
	{
		private static readonly SchemaTable m_SchemaTable = ScheduleTable("FLEETSCHED", "FleetEquipmentSchedule");

		public FleetEquipmentSchedule() : base("FLEETSCHED") { }

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = m_SchemaTable; return Result.Success; }

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }
	}

	[Serializable]
	public class PlantEquipmentSchedule : Schedule
	{
		private static readonly SchemaTable m_SchemaTable = ScheduleTable("PLANTSCHED", "PlantEquipmentSchedule");

		public PlantEquipmentSchedule() : base("PLANTSCHED") { }

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = m_SchemaTable; return Result.Success; }

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }
	}

	[Serializable]
	public class VehicleSchedule : Schedule
	{
		private static readonly SchemaTable m_SchemaTable = ScheduleTable("VEHSCHED", "VehicleSchedule");

		public VehicleSchedule() : base("VEHSCHED") { }

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = m_SchemaTable; return Result.Success; }

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }
	}
}
