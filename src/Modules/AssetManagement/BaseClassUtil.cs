namespace Welririx.AssetManagement
{
    public static class BaseClassUtil
    {
        /// <summary>The moniker of the asset type's inspection class ("S") or its collection ("C"); "" where there is none: this program holds no asset-inspection classes.</summary>
        public static string GetAssetInspectionTableMoniker(int assetType, string kind)
        {
            return "";
        }
    }
}
