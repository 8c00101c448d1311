/*
 * Declares the contracts through which asset, building, fleet, plant and water components are
 * reached. Each component interface joins IComponent and IReadOnlyComponent to its own members,
 * and each collection interface joins IComponentCollection. Several pair a Base interface holding
 * an int key with a full interface, as IAsset adds the read-only AssetType child to
 * IAssetBase.AssetKey. Asset, AssetType, WaterMeter, WaterServiceStatus, MeterReading and the two
 * meter-code classes implement the interfaces named for them, handing out related records as child
 * interfaces rather than raw keys.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.CRM;

namespace Welririx.AssetManagement
{
    public enum AssetInspectionSource
    {
        ServiceRequest
    }

    public interface IAssetBase
    {
        int AssetKey { get; set; }
    }

    public interface IAsset : IAssetBase, IComponent, IReadOnlyComponent
    {
        IAssetType AssetType { get; }
    }

    /// <summary>
    /// AssetType names both this key property and the class that implements it, which is why that
    /// class implements the property explicitly.
    /// </summary>
    public interface IAssetTypeBase
    {
        int AssetType { get; set; }
    }

    public interface IAssetType : IAssetTypeBase, IComponent, IReadOnlyComponent
    {
    }

    public interface IAssetInspection : IComponent, IReadOnlyComponent
    {
        IAsset Asset { get; set; }
        AssetInspectionSource Source { get; set; }
        IAssetType AssetType { get; set; }
        int InspectionNumber { get; set; }
        string InspectionType { get; set; }
        Result Add(IServiceRequest serviceRequest, bool automatic);
    }

    public interface IAssetInspectionServiceRequest : IComponent, IReadOnlyComponent
    {
        IAssetInspection AssetInspection { get; set; }
        IServiceRequest ServiceRequest { get; set; }
    }

    public interface IAssetInspectionServiceRequestCollectionBase
    {
        int ServiceRequest { get; set; }
    }

    public interface IAssetInspectionServiceRequestCollection : IComponentCollection, IAssetInspectionServiceRequestCollectionBase
    {
    }

    public interface ILocationHistory : IComponent, IReadOnlyComponent
    {
        IAsset Asset { get; }
    }

    public interface ILocationHistoryCollection : IComponentCollection
    {
        Result GetHistoricalAssets(int addressKey);
    }

    public interface IUsageReadingCollectionBase
    {
        int ServiceRequest { get; set; }
    }

    public interface IUsageReadingCollection : IComponentCollection, IUsageReadingCollectionBase
    {
    }
}

namespace Welririx.AssetManagement.Building
{
    public interface IBuildingFloorBase
    {
        int FloorDetailKey { get; set; }
    }

    public interface IBuildingFloor : IBuildingFloorBase, IComponent, IReadOnlyComponent
    {
    }

    public interface IBuildingRoomBase
    {
        int RoomDetailKey { get; set; }
    }

    public interface IBuildingRoom : IBuildingRoomBase, IComponent, IReadOnlyComponent
    {
    }
}

namespace Welririx.AssetManagement.Fleet
{
    public interface IFleetEquipmentType : IComponent, IReadOnlyComponent
    {
        string Code { get; }
    }

    public interface IVehicleType : IComponent, IReadOnlyComponent
    {
        string Code { get; }
    }
}

namespace Welririx.AssetManagement.Plant
{
    public interface IPlantEquipmentType : IComponent, IReadOnlyComponent
    {
    }
}

namespace Welririx.AssetManagement.Water
{
    public interface IWaterServiceStatus : IComponent, IReadOnlyComponent
    {
        string Code { get; set; }
    }

    /// <summary>
    /// AssetKey is the COMPKEY that WaterMeter uses as its own key, the same column that Asset
    /// exposes as AssetKey.
    /// </summary>
    public interface IWaterMeter : IComponent, IReadOnlyComponent
    {
        int AssetKey { get; set; }
        IWaterServiceStatus ServiceStatus { get; }
    }

    /// <summary>
    /// ReadingKey can be set, but both requests are read-only; MeterReading derives them from its
    /// READERSERVNO and PROBLEMSERVNO columns.
    /// </summary>
    public interface IMeterReading : IComponent, IReadOnlyComponent
    {
        int ReadingKey { get; set; }
        bool SkipAnalysis { get; set; }
        IServiceRequest ProblemCodeRequest { get; }
        IServiceRequest ReaderCodeRequest { get; }
    }

    /// <summary>
    /// Problem codes and reader codes share one shape, a settable Code and a read-only RequestType,
    /// and MeterCode supplies it to both.
    /// </summary>
    public interface IMeterProblemCode : IComponent, IReadOnlyComponent
    {
        string Code { get; set; }
        IServiceRequestType RequestType { get; }
    }

    public interface IMeterReaderCode : IComponent, IReadOnlyComponent
    {
        string Code { get; set; }
        IServiceRequestType RequestType { get; }
    }

    public interface IMeterReaderCodeCollectionBase
    {
        int RequestType { get; set; }
    }

    public interface IMeterReaderCodeCollection : IComponentCollection, IMeterReaderCodeCollectionBase
    {
    }
}
