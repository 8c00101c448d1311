using System;

namespace Welririx.Core.Configuration
{
	/// <summary>The application's configurations by name: "X" is the class Welririx.Core.ConfigurationNew.Derived.X.XConfig.</summary>
	public class ConfigContext
	{
		public object GetConfig(string name)
		{
			Type type = typeof(ConfigContext).Assembly.GetType("Welririx.Core.ConfigurationNew.Derived." + name + "." + name + "Config", false);
			return type == null ? null : Activator.CreateInstance(type);
		}
	}
}
