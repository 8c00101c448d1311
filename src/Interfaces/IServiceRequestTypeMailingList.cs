/*
 * Declares an employee on a request type's mailing list with four notice flags, for assignment,
 * inspection, resolution and scheduling, matching the four notice flags on the request type
 * itself. The collection holds the request type as an integer key.
 */
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CRM
{
	public interface IServiceRequestTypeMailingListBase : IComponent, IReadOnlyComponent
	{
		Welririx.Resources.IEmployee Employee { get; set; }
		bool NoticeWhenAssigned { get; set; }
		bool NoticeWhenInspected { get; set; }
		bool NoticeWhenResolved { get; set; }
		bool NoticeWhenScheduled { get; set; }
	}
	public interface IServiceRequestTypeMailingList : IServiceRequestTypeMailingListBase { }
	public interface IServiceRequestTypeMailingListCollectionBase : IComponentCollection
	{
		int ServiceRequestType { get; set; }
	}
	public interface IServiceRequestTypeMailingListCollection : IServiceRequestTypeMailingListCollectionBase { }
}
