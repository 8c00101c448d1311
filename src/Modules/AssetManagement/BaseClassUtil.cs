using System.Collections.Generic;

namespace Welririx.AssetManagement
{
    public static class BaseClassUtil
    {
        private static readonly Dictionary<int, string> InspectionClasses = new Dictionary<int, string>
        {
            { 42, "Welririx.AssetManagement.Water.WaterMeterInspection" }
        };

        public static string GetAssetInspectionTableMoniker(int assetType, string kind)
        {
            string moniker;
            if (!InspectionClasses.TryGetValue(assetType, out moniker))
                return "";
            if (kind == "S")
                return moniker;
            if (kind == "C")
                return moniker + "Collection";
            return "";
        }
    }
}
