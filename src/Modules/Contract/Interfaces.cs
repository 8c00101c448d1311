/*
 * Declares three service contract components, a contract, a contract line item and a rate, each
 * split into a base interface carrying only its integer key and a component interface that joins
 * that key to IComponent and IReadOnlyComponent.
 */
using Welririx.Core.Business;

namespace Welririx.Contract
{
    public interface IServiceContractBase
    {
        int ContractKey { get; set; }
    }

    public interface IServiceContract : IServiceContractBase, IComponent, IReadOnlyComponent
    {
    }

    public interface IServiceContractLineItemBase
    {
        int ContractLineItemKey { get; set; }
    }

    public interface IServiceContractLineItem : IServiceContractLineItemBase, IComponent, IReadOnlyComponent
    {
    }

    public interface IServiceContractRateBase
    {
        int RateKey { get; set; }
    }

    public interface IServiceContractRate : IServiceContractRateBase, IComponent, IReadOnlyComponent
    {
    }
}
