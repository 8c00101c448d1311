/*
 * Declares a route address component that exposes its re-read service request and loads itself by
 * address key and route position.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.CRM;

namespace Welririx.MeterManagement.Water
{
    public interface IRouteAddresses : IComponent, IReadOnlyComponent
    {
        IServiceRequest RereadRequest { get; }
        Result GetRouteAddressInformation(int addressKey, int position);
    }
}
