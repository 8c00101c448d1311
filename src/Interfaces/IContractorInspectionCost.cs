/*
 * Declares a contractor's inspection cost for a service request. The Base interface holds the
 * contractor contact, the source and destination budgets and a decimal total. The collection holds
 * the service request as an integer key rather than an object.
 */
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CRM
{
	public interface IContractorInspectionCostBase : IComponent, IReadOnlyComponent
	{
		Welririx.Resources.IContactIdentity ContractorContact { get; set; }
		Welririx.Resources.IBudgetNumber DestinationBudgetKey { get; set; }
		Welririx.Resources.IBudgetNumber SourceBudgetKey { get; set; }
		decimal TotalCost { get; set; }
	}
	public interface IContractorInspectionCost : IContractorInspectionCostBase { }
	public interface IContractorInspectionCostCollectionBase : IComponentCollection
	{
		int ServiceRequest { get; set; }
	}
	public interface IContractorInspectionCostCollection : IContractorInspectionCostCollectionBase { }
}
