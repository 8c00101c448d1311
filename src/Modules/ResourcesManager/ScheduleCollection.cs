/*
 * Holds the schedules of one resource kind in a collection. The collection's table, schema and
 * child moniker all come from a Schedule instance that each concrete subclass creates in its
 * constructor. Each subclass also implements the matching collection interface, so one base class
 * serves employee, fleet, plant and vehicle schedules.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.ResourcesManager.Scheduling
{
	/// <summary>The schedules of one kind of resource, as the conditions select them.</summary>
	[Serializable]
	public abstract class ScheduleCollection : ComponentCollection
	{
		private readonly string m_sChildMoniker;
		private readonly SchemaTable m_oTable;

		protected ScheduleCollection(Schedule child)
		{
			// For EmployeeScheduleCollection this is
			// "Welririx.ResourcesManager.Scheduling.EmployeeSchedule", the same string
			// ScheduleTable uses as that table's moniker.
			m_sChildMoniker = child.GetType().FullName;
			m_oTable = child.Schema;
			m_sTableName = m_oTable.Name;
			KeyColumns.Add(new DBRef(m_sTableName, "SCHEDKEY"));
		}

		protected override string ChildMoniker { get { return m_sChildMoniker; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = m_oTable;
			return Result.Success;
		}
	}

	[Serializable]
	public class EmployeeScheduleCollection : ScheduleCollection, IEmployeeScheduleCollection
	{
		public EmployeeScheduleCollection() : base(new EmployeeSchedule()) { }
	}

	[Serializable]
	public class FleetEquipmentScheduleCollection : ScheduleCollection, IFleetEquipmentScheduleCollection
	{
		public FleetEquipmentScheduleCollection() : base(new FleetEquipmentSchedule()) { }
	}

	[Serializable]
	public class PlantEquipmentScheduleCollection : ScheduleCollection, IPlantEquipmentScheduleCollection
	{
		public PlantEquipmentScheduleCollection() : base(new PlantEquipmentSchedule()) { }
	}

	[Serializable]
	public class VehicleScheduleCollection : ScheduleCollection, IVehicleScheduleCollection
	{
		public VehicleScheduleCollection() : base(new VehicleSchedule()) { }
	}
}
