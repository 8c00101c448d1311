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

		/// <summary>The user's employee id (EMPID of the Resources module's employee).</summary>
		public string EmployeeID { get; set; }

		private object m_oEmployee;

		/// <summary>The user's employee: a Welririx.Resources.Employee loaded by EmployeeID. The framework doesn't know
		/// the Resources module, so the object is typed at run time.</summary>
		public dynamic Employee
		{
			get
			{
				if (m_oEmployee == null)
				{
					Business.IComponent employee = ServerApplication.NewComponent("Welririx.Resources.Employee", this);
					if (employee != null)
					{
						employee.SetProperty("EmployeeID", EmployeeID);
						employee.LoadByID();
					}
					m_oEmployee = employee;
				}
				return m_oEmployee;
			}
		}

		/// <summary>Whether the user was given the right (CORE.USERACCESS).</summary>
		public bool HasAccess(object accessId)
		{
			object count = m_oProvider.Scalar("SELECT count(*) FROM CORE.USERACCESS WHERE USERID = @user AND ACCESSID = @access",
				new System.Collections.Generic.Dictionary<string, object> { { "@user", UserID }, { "@access", Convert.ToInt32(accessId) } });
			return Convert.ToInt64(count) > 0;
		}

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
