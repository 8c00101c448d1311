/*
 * Maps a field type to the value the field holds while its column is null; ComponentData.SetValue
 * stores this value when it gets null or DBNull.
 */
using System;

namespace Welririx.Core.Business
{
	/// <summary>The values a data field holds while its column is null.</summary>
	public static class NullDefault
	{
		public static string StringDefault { get { return ""; } }
		public static int IntDefault { get { return 0; } }
		public static short ShortDefault { get { return 0; } }
		public static decimal DecimalDefault { get { return 0m; } }
		public static double DoubleDefault { get { return 0d; } }
		public static DateTime DateTimeDefault { get { return DateTime.MinValue; } }

		public static object For(Type type)
		{
			if (type == typeof(string)) return StringDefault;
			if (type == typeof(int)) return IntDefault;
			if (type == typeof(short)) return ShortDefault;
			if (type == typeof(decimal)) return DecimalDefault;
			if (type == typeof(double)) return DoubleDefault;
			if (type == typeof(DateTime)) return DateTimeDefault;
			// Other value types get their zero value from Activator, for example false for bool,
			// and reference types get null.
			return type.IsValueType ? Activator.CreateInstance(type) : null;
		}
	}
}
