/*
 * Declares a service request impact with an integer key. The collection carries an integer
 * ServiceRequestType, which ties impacts to request types rather than to single requests.
 */
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CRM
{
	public interface IServiceRequestImpactBase : IComponent, IReadOnlyComponent
	{
		int ServiceRequestImpactKey { get; set; }
	}
	public interface IServiceRequestImpact : IServiceRequestImpactBase { }
	public interface IServiceRequestImpactCollectionBase : IComponentCollection
	{
		int ServiceRequestType { get; set; }
	}
	public interface IServiceRequestImpactCollection : IServiceRequestImpactCollectionBase { }
}
