/*
 * Declares a material inspection cost: quantity used, source and destination budgets and a decimal
 * total. The collection carries two integer keys, one for the service request and one for stock
 * information.
 */
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CRM
{
	public interface IMaterialInspectionCostBase : IComponent, IReadOnlyComponent
	{
		Welririx.Resources.IBudgetNumber DestinationBudgetKey { get; set; }
		double QuantityUsed { get; set; }
		Welririx.Resources.IBudgetNumber SourceBudgetKey { get; set; }
		decimal TotalCost { get; set; }
	}
	public interface IMaterialInspectionCost : IMaterialInspectionCostBase { }
	public interface IMaterialInspectionCostCollectionBase : IComponentCollection
	{
		int ServiceRequest { get; set; }
		int StockInformation { get; set; }
	}
	public interface IMaterialInspectionCostCollection : IMaterialInspectionCostCollectionBase { }
}
