/*
 * Declares CDR contracts: an application with its key and read-only application number, a service
 * request link that exposes its application, and a collection of those links filtered by service
 * request number. The CodeEnforcement namespace adds case types, a case with a settable case
 * number and an Add taking a service request and an automatic flag, and a case collection that can
 * be set clean.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.CRM;

namespace Welririx.CDR
{
    public interface IApplicationBase
    {
        int ApplicationKey { get; set; }
    }

    public interface IApplication : IApplicationBase, IComponent, IReadOnlyComponent
    {
        string ApplicationNumber { get; }
    }

    public interface IApplicationServiceRequest : IComponent, IReadOnlyComponent
    {
        IApplication Application { get; }
    }

    public interface IApplicationServiceRequestCollectionBase
    {
        int ServiceRequest { get; set; }
    }

    public interface IApplicationServiceRequestCollection : IComponentCollection, IApplicationServiceRequestCollectionBase
    {
    }
}

namespace Welririx.CDR.CodeEnforcement
{
    public interface ICaseTypeBase
    {
        int CaseTypeKey { get; set; }
    }

    public interface ICaseType : ICaseTypeBase, IComponent, IReadOnlyComponent
    {
    }

    public interface ICase : IComponent, IReadOnlyComponent
    {
        string CaseNumber { get; set; }
        Result Add(IServiceRequest serviceRequest, bool automatic);
    }

    public interface ICaseCollection : IComponentCollection
    {
        void SetClean();
    }
}
