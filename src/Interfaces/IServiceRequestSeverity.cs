/*
 * Declares a service request severity with an integer key. The collection base is partial, so
 * other declarations may add members or bases; this one adds an integer ServiceRequestType.
 */
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CRM
{
	public interface IServiceRequestSeverityBase : IComponent, IReadOnlyComponent
	{
		int ServiceRequestSeverityKey { get; set; }
	}
	public interface IServiceRequestSeverity : IServiceRequestSeverityBase { }
	public partial interface IServiceRequestSeverityCollectionBase
	{
		int ServiceRequestType { get; set; }
	}
}
