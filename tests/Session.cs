using System;
using System.Collections.Generic;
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

		/// <summary>The first value of the query's first row; the values are bound to @p0, @p1, …</summary>
		public static long Count(UserInfo session, string sql, params object[] values)
		{
			List<KeyValuePair<string, object>> parameters = new List<KeyValuePair<string, object>>();
			for (int i = 0; i < values.Length; i++)
				parameters.Add(new KeyValuePair<string, object>("@p" + i, values[i]));
			DataSet ds = session.GetProvider().Query(sql, parameters);
			return Convert.ToInt64(ds.Tables[0].Rows[0][0]);
		}

		public static string Unique(string name)
		{
			return name + " " + Guid.NewGuid().ToString("N").Substring(0, 8);
		}
	}
}
