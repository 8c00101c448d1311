/*
 * Declares Property contracts. An address exposes its key, its read-only GPS coordinates and the
 * two search hooks that add its street columns and code tables to a query, and an address
 * collection loads from a set of operatives. Parcels and property information records are each
 * split into a base interface holding their key and a component interface.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Property
{
    public interface IAddress : IComponent, IReadOnlyComponent
    {
        int AddressKey { get; set; }
        double GPSXCoordinate { get; }
        double GPSYCoordinate { get; }
        double GPSZCoordinate { get; }
        Result AddTablesToSchema(SchemaLoader schemaLoader, string alias, string path, ref CDBSchema schema);
        void GetSearchParams(string alias, string path, DBOperativeCollection resultColumns, object p3, object p4, bool p5, bool p6);
    }

    public interface IAddressCollection : IComponentCollection
    {
        Result Load(DBOperativeCollection operatives);
    }

    public interface IParcelBase
    {
        int ParcelKey { get; set; }
    }

    public interface IParcel : IParcelBase, IComponent, IReadOnlyComponent
    {
    }

    public interface IPropertyInformationBase
    {
        int PropertyKey { get; set; }
    }

    public interface IPropertyInformation : IPropertyInformationBase, IComponent, IReadOnlyComponent
    {
    }
}
