/*
 * Joins request types to detail pages. The item interfaces add nothing, and the collection carries
 * both a DetailPageKey and a ServiceRequestType integer.
 */
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CRM
{
	public interface IServiceRequestTypeDetailPageBase : IComponent, IReadOnlyComponent { }
	public interface IServiceRequestTypeDetailPage : IServiceRequestTypeDetailPageBase { }
	public interface IServiceRequestTypeDetailPageCollectionBase : IComponentCollection
	{
		int DetailPageKey { get; set; }
		int ServiceRequestType { get; set; }
	}
	public interface IServiceRequestTypeDetailPageCollection : IServiceRequestTypeDetailPageCollectionBase { }
}
