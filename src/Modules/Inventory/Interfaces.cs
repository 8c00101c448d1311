/*
 * Declares Inventory contracts, each keyed component split into a base interface holding its key
 * and a component interface: issue and receipt transactions by transaction number, part catalog
 * entries and stock records. An issue transaction also exposes its issued quantity as a double and
 * its unit cost as a decimal. The issue collection is narrowed by service request number and stock
 * record and ordered through SetOrderBy.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Inventory
{
    public interface IIssueTransactionBase
    {
        int TransactionNumber { get; set; }
    }

    public interface IIssueTransaction : IIssueTransactionBase, IComponent, IReadOnlyComponent
    {
        double ActualIssueQuantity { get; }
        decimal UnitCost { get; }
    }

    public interface IIssueTransactionCollection : IComponentCollection
    {
        int ServiceRequestNumber { get; set; }
        int StockInformation { get; set; }
        void SetOrderBy(string column, OrderByDirection direction);
    }

    public interface IReceiptTransactionBase
    {
        int TransactionNumber { get; set; }
    }

    public interface IReceiptTransaction : IReceiptTransactionBase, IComponent, IReadOnlyComponent
    {
    }

    public interface IPartCatalogBase
    {
        int PartKey { get; set; }
    }

    public interface IPartCatalog : IPartCatalogBase, IComponent, IReadOnlyComponent
    {
    }

    public interface IStockInformationBase
    {
        int StockInformationKey { get; set; }
    }

    public interface IStockInformation : IStockInformationBase, IComponent, IReadOnlyComponent
    {
    }
}
