/*
 * Declares map contracts: a marker names the Welririx key and type it stands for, and a map
 * application runs a named query on a layer for given components and a radius, then returns its
 * markers.
 */
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.GISLib
{
    public interface IGISComponent
    {
    }

    public interface IMapMarker
    {
        object WelririxKey { get; }
        string WelririxType { get; }
    }

    public interface IGISMapApplication
    {
        Result ExecuteMapQuery(string queryName, string layer, IComponent[] components, int radius);
        IEnumerable<IMapMarker> GetMapMarkers();
    }
}
