/*
 * Tool inspection cost: source and destination budgets and a decimal total. The collection holds
 * the service request as an integer key, and the derived interfaces add no members.
 */
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CRM
{
	public interface IToolInspectionCostBase : IComponent, IReadOnlyComponent
	{
		Welririx.Resources.IBudgetNumber DestinationBudgetKey { get; set; }
		Welririx.Resources.IBudgetNumber SourceBudgetKey { get; set; }
		decimal TotalCost { get; set; }
	}
	public interface IToolInspectionCost : IToolInspectionCostBase { }
	public interface IToolInspectionCostCollectionBase : IComponentCollection
	{
		int ServiceRequest { get; set; }
	}
	public interface IToolInspectionCostCollection : IToolInspectionCostCollectionBase { }
}
