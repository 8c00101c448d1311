/*
 * Attachments of a service request inspection: the item interfaces have no members. The
 * collection's integer key is the service request, not an inspection.
 */
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CRM
{
	public interface IServiceRequestInspectionAttachmentsBase : IComponent, IReadOnlyComponent { }
	public interface IServiceRequestInspectionAttachments : IServiceRequestInspectionAttachmentsBase { }
	public interface IServiceRequestInspectionAttachmentsCollectionBase : IComponentCollection
	{
		int ServiceRequest { get; set; }
	}
	public interface IServiceRequestInspectionAttachmentsCollection : IServiceRequestInspectionAttachmentsCollectionBase { }
}
