/*
 * Declares a labor inspection cost: start and end charge times, hours worked, source and
 * destination budgets and a decimal total. The collection holds the service request as an integer
 * key.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CRM
{
	public interface ILaborInspectionCostBase : IComponent, IReadOnlyComponent
	{
		DateTime ChargeDateTimeEnd { get; set; }
		DateTime ChargeDateTimeStart { get; set; }
		Welririx.Resources.IBudgetNumber DestinationBudgetKey { get; set; }
		/// <summary>
		/// HoursWorked is a separate double, so the interface itself does not tie it to the gap
		/// between the start and end times.
		/// </summary>
		double HoursWorked { get; set; }
		Welririx.Resources.IBudgetNumber SourceBudgetKey { get; set; }
		decimal TotalCost { get; set; }
	}
	public interface ILaborInspectionCost : ILaborInspectionCostBase { }
	public interface ILaborInspectionCostCollectionBase : IComponentCollection
	{
		int ServiceRequest { get; set; }
	}
	public interface ILaborInspectionCostCollection : ILaborInspectionCostCollectionBase { }
}
