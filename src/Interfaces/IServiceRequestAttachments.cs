/*
 * Attachments of a service request: the item interfaces declare no members, and the collection
 * holds the service request as an integer key. IServiceRequest.LinkedAttachments returns this
 * collection type.
 */
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CRM
{
	public interface IServiceRequestAttachmentsBase : IComponent, IReadOnlyComponent { }
	public interface IServiceRequestAttachments : IServiceRequestAttachmentsBase { }
	public interface IServiceRequestAttachmentsCollectionBase : IComponentCollection
	{
		int ServiceRequest { get; set; }
	}
	public interface IServiceRequestAttachmentsCollection : IServiceRequestAttachmentsCollectionBase { }
}
