using System;
using System.Globalization;
using System.Resources;

namespace Welririx.Core
{
	/// <summary>The framework's messages, from its resource Resources/Messages.resx.</summary>
	public static class LocalStrings
	{
		private static readonly ResourceManager s_Resources = new ResourceManager("Welririx.Core.Resources.Messages", typeof(LocalStrings).Assembly);

		/// <summary>The message of the key filled with the arguments; the key itself when there is no such message.</summary>
		public static string Get(string key, params object[] args)
		{
			string text = s_Resources.GetString(key, CultureInfo.CurrentUICulture) ?? key;
			return args == null || args.Length == 0 ? text : string.Format(text, args);
		}

		/// <summary>The message of a framework message id.</summary>
		public static string Format(long messageId, params string[] args)
		{
			return Get(messageId == ResultCode.COMPONENT_INVALID_VALUE ? "Component_ErrorInvalidValue" : "Component_Error" + messageId, args);
		}
	}
}
