/*
 * Declares the link between an incident and a service request. Each item holds the incident as an
 * object plus its own IncidentSRKey, while the collection carries integer keys for both the
 * incident and the service request.
 */
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CRM
{
	public interface IIncidentServiceRequestBase : IComponent, IReadOnlyComponent
	{
		Welririx.Incident.IIncident Incident { get; set; }
		int IncidentSRKey { get; set; }
	}
	public interface IIncidentServiceRequest : IIncidentServiceRequestBase { }
	public interface IIncidentServiceRequestCollectionBase : IComponentCollection
	{
		int Incident { get; set; }
		int ServiceRequest { get; set; }
	}
	public interface IIncidentServiceRequestCollection : IIncidentServiceRequestCollectionBase { }
}
