using System;
using Welririx.Core.Data;
using Welririx.Core.Licensing;

namespace Welririx.Core.Security
{
	/// <summary>The signed-in user's session: who writes (ADDBY/MODBY), as which employee, on which database.</summary>
	public class UserInfo
	{
		private readonly CDBProvider m_oProvider;

		public UserInfo(string userID) : this(userID, new CDBProvider())
		{
		}

		public UserInfo(string userID, CDBProvider provider)
		{
			UserID = userID;
			m_oProvider = provider;
			ServerApplication.CurrentUser = this;
		}

		public string UserID { get; private set; }

		public CDBProvider UsersDefaultProvider { get { return m_oProvider; } }

		public CDBProvider GetProvider()
		{
			return m_oProvider;
		}

		/// <summary>Asks the licence server whether this user may use the named module.</summary>
		public bool HasLicense(string license)
		{
			return LicenseServer.HasLicense(UserID, license);
		}

		/// <summary>Asks the licence server whether the named server licence was bought.</summary>
		public bool HasPurchasedServerLicense(string license)
		{
			return LicenseServer.HasPurchasedServerLicense(license);
		}
	}
}
