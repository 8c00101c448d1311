/*
 * Declares the Billing module's contracts: an account with its key and address, line-item setups,
 * one-off charges, and a service request component whose CreateOOCServiceRequest takes a setup, an
 * account key and a service request number and hands back a one-off charge by reference.
 * MessageScope and MessageIDs supply the scope and identifier constants for Billing messages, and
 * the collection interface is filtered by a service request number.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Property;

namespace Welririx.Billing
{
    public enum MessageScope
    {
        OneOffCharge
    }

    public static class MessageIDs
    {
        public const int MID_NULL_COMPONENTS = 1;
        public const int MID_SERVE_INVALID_ACCOUNT_NUMBER = 2;
    }

    public interface IAccountBase
    {
        int AccountKey { get; set; }
    }

    public interface IAccount : IAccountBase, IComponent, IReadOnlyComponent
    {
        IAddress Address { get; }
    }

    public interface ILineItemSetup : IComponent, IReadOnlyComponent
    {
        int LineItemSetupKey { get; set; }
    }

    public interface IOneoffCharge : IComponent, IReadOnlyComponent
    {
    }

    public interface IOOCServiceRequest : IComponent, IReadOnlyComponent
    {
        Result CreateOOCServiceRequest(ILineItemSetup lineItemSetup, int accountKey, int serviceRequestNumber, ref IOneoffCharge oneoffCharge);
    }

    public interface IOOCServiceRequestCollectionBase
    {
        int ServiceRequest { get; set; }
    }

    public interface IOOCServiceRequestCollection : IComponentCollection, IOOCServiceRequestCollectionBase
    {
    }
}
