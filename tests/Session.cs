using System;
using System.Collections.Generic;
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
		public static object Scalar(UserInfo session, string sql, params object[] values)
		{
			List<KeyValuePair<string, object>> parameters = new List<KeyValuePair<string, object>>();
			for (int i = 0; i < values.Length; i++)
				parameters.Add(new KeyValuePair<string, object>("@p" + i, values[i]));
			return session.GetProvider().Scalar(sql, parameters);
		}

		public static long Count(UserInfo session, string sql, params object[] values)
		{
			return Convert.ToInt64(Scalar(session, sql, values));
		}

		public static string Unique(string name)
		{
			return name + " " + Guid.NewGuid().ToString("N").Substring(0, 8);
		}
	}
}
