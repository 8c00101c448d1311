/*
 * Declares an extra-item inspection cost: source and destination budget numbers and a decimal
 * total. The collection refers to its service request by an integer key, and the derived
 * interfaces add no members.
 */
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CRM
{
	public interface IExtraItemInspectionCostBase : IComponent, IReadOnlyComponent
	{
		Welririx.Resources.IBudgetNumber DestinationBudgetKey { get; set; }
		Welririx.Resources.IBudgetNumber SourceBudgetKey { get; set; }
		decimal TotalCost { get; set; }
	}
	public interface IExtraItemInspectionCost : IExtraItemInspectionCostBase { }
	public interface IExtraItemInspectionCostCollectionBase : IComponentCollection
	{
		int ServiceRequest { get; set; }
	}
	public interface IExtraItemInspectionCostCollection : IExtraItemInspectionCostCollectionBase { }
}
