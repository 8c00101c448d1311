/*
 * Service request inspection: the item interfaces declare no members, and the collection holds the
 * service request as an integer key.
 */
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CRM
{
	public interface IServiceRequestInspectionBase : IComponent, IReadOnlyComponent { }
	public interface IServiceRequestInspection : IServiceRequestInspectionBase { }
	public interface IServiceRequestInspectionCollectionBase : IComponentCollection
	{
		int ServiceRequest { get; set; }
	}
	public interface IServiceRequestInspectionCollection : IServiceRequestInspectionCollectionBase { }
}
