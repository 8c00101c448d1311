namespace Welririx.Core
{
	/// <summary>Messages of the modules by id.</summary>
	public static class Localization
	{
		/// <summary>The message of the id in the scope; the default text when there is no such message.</summary>
		public static string GetString(int messageId, object scope, object culture, string defaultText, string args)
		{
			string text = LocalStrings.Get(scope + "_" + messageId);
			return text == scope + "_" + messageId ? defaultText : text;
		}
	}
}
