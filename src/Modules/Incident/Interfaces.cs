/*
 * Declares an incident component keyed by IncidentKey and an incident collection that can be set
 * clean.
 */
using Welririx.Core.Business;

namespace Welririx.Incident
{
    public interface IIncidentBase
    {
        int IncidentKey { get; set; }
    }

    public interface IIncident : IIncidentBase, IComponent, IReadOnlyComponent
    {
    }

    public interface IIncidentCollection : IComponentCollection
    {
        void SetClean();
    }
}
