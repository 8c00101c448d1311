/*
 * Vehicle inspection cost, shaped like the tool and plant costs: source and destination budgets
 * and a decimal total. The collection holds the service request as an integer key.
 */
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CRM
{
	public interface IVehicleInspectionCostBase : IComponent, IReadOnlyComponent
	{
		Welririx.Resources.IBudgetNumber DestinationBudgetKey { get; set; }
		Welririx.Resources.IBudgetNumber SourceBudgetKey { get; set; }
		decimal TotalCost { get; set; }
	}
	public interface IVehicleInspectionCost : IVehicleInspectionCostBase { }
	public interface IVehicleInspectionCostCollectionBase : IComponentCollection
	{
		int ServiceRequest { get; set; }
	}
	public interface IVehicleInspectionCostCollection : IVehicleInspectionCostCollectionBase { }
}
