using System;
using System.Data;
using Welririx.Core.Data;
using Welririx.Core.Security;

namespace Welririx.CRM.Tests
{
	/// <summary>A session on the test database (db/setup.sh loads it; WELRIRIX_DB may name another).</summary>
	public static class Session
	{
		public static UserInfo Open()
		{
			return new UserInfo("TESTER");
		}

		public static long Count(UserInfo session, string sql)
		{
			DataSet ds = session.GetProvider().Query(sql, null);
			return Convert.ToInt64(ds.Tables[0].Rows[0][0]);
		}

		public static string Unique(string name)
		{
			return name + " " + Guid.NewGuid().ToString("N").Substring(0, 8);
		}
	}
}
