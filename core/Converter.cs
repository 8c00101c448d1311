using System;
using System.Globalization;

namespace Welririx.Core
{
	/// <summary>Casts database and boxed values; null, DBNull and empty text give 0.</summary>
	public static class Converter
	{
		public static int CastToInt(object value)
		{
			return IsEmpty(value) ? 0 : Convert.ToInt32(value, CultureInfo.InvariantCulture);
		}

		public static double CastToDouble(object value)
		{
			return IsEmpty(value) ? 0d : Convert.ToDouble(value, CultureInfo.InvariantCulture);
		}

		private static bool IsEmpty(object value)
		{
			return value == null || value == DBNull.Value || (value is string s && s.Trim().Length == 0);
		}
	}
}
