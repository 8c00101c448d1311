/*
 * Plant equipment inspection cost with the same shape as the fleet, tool and vehicle costs: source
 * and destination budgets and a decimal total. The collection holds the service request as an
 * integer key.
 */
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CRM
{
	public interface IPlantEquipmentInspectionCostBase : IComponent, IReadOnlyComponent
	{
		Welririx.Resources.IBudgetNumber DestinationBudgetKey { get; set; }
		Welririx.Resources.IBudgetNumber SourceBudgetKey { get; set; }
		decimal TotalCost { get; set; }
	}
	public interface IPlantEquipmentInspectionCost : IPlantEquipmentInspectionCostBase { }
	public interface IPlantEquipmentInspectionCostCollectionBase : IComponentCollection
	{
		int ServiceRequest { get; set; }
	}
	public interface IPlantEquipmentInspectionCostCollection : IPlantEquipmentInspectionCostCollectionBase { }
}
