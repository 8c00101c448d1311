// Stand-in for the product's licence server, which can't be had here. It always refuses:
// no setting, key, date or test turns a licence on.
namespace Welririx.Core.Licensing
{
	public static class LicenseServer
	{
		public static bool HasLicense(string userID, string license)
		{
			return false;
		}

		public static bool HasPurchasedServerLicense(string license)
		{
			return false;
		}
	}
}
