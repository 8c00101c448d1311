using System;

namespace Welririx.Core.Attributes
{
	/// <summary>Holds the levels at which a member is shown to client programs.</summary>
	public class ClientVisibility
	{
		public enum VisibilityLevel
		{
			Hidden,
			External
		}
	}

	/// <summary>Marks a member with the level at which client programs see it.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
	public class ClientVisibilityAttribute : Attribute
	{
		public ClientVisibilityAttribute() : this(ClientVisibility.VisibilityLevel.Hidden)
		{
		}

		public ClientVisibilityAttribute(ClientVisibility.VisibilityLevel level)
		{
			Level = level;
		}

		public ClientVisibility.VisibilityLevel Level { get; private set; }
	}
}
