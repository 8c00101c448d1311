/*
 * Declares one collection contract for each schedulable resource kind: employees, fleet equipment,
 * plant equipment and vehicles. Each adds a Load to IComponentCollection that takes a
 * DBOperativeCollection and returns a Result.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.ResourcesManager.Scheduling
{
    public interface IEmployeeScheduleCollection : IComponentCollection
    {
        Result Load(DBOperativeCollection operatives);
    }

    public interface IFleetEquipmentScheduleCollection : IComponentCollection
    {
        Result Load(DBOperativeCollection operatives);
    }

    public interface IPlantEquipmentScheduleCollection : IComponentCollection
    {
        Result Load(DBOperativeCollection operatives);
    }

    public interface IVehicleScheduleCollection : IComponentCollection
    {
        Result Load(DBOperativeCollection operatives);
    }
}
