/*
 * Declares the work management contracts. Activity definitions and standard work orders are keyed
 * by an integer, and crew types and responsibilities by a code. A work order can be added from a
 * service request with an automatic flag, and a work order collection carries a service request
 * number.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.CRM;

namespace Welririx.WorkManagement
{
    public interface IActivityDefinition : IComponent, IReadOnlyComponent
    {
        int ActivityDefinitionKey { get; set; }
    }

    public interface IStandardWorkOrder : IComponent, IReadOnlyComponent
    {
        int StandardWorkOrderKey { get; set; }
    }

    public interface ICrewType : IComponent, IReadOnlyComponent
    {
        string Code { get; set; }
    }

    public interface IResponsibility : IComponent, IReadOnlyComponent
    {
        string Code { get; set; }
    }

    public interface IWorkOrder : IComponent, IReadOnlyComponent
    {
        Result Add(IServiceRequest serviceRequest, bool automatic);
    }

    public interface IWorkOrderCollection : IComponentCollection
    {
        int ServiceRequest { get; set; }
    }
}
