using System;

namespace Welririx.Core.Attributes
{
	/// <summary>Holds the levels at which a member is shown to client programs.</summary>
	public class ClientVisibility
	{
		public enum VisibilityLevel
		{
			AccessibleToUserCode, Advanced, Browser, ClientAddon, ClientReadOnly, ClientVisible, ComponentGroup, Excel, External, Fields, Full, Guarded,
			HIDDEN, Hidden, Internal, NEVER_VISIBLE, Never, NeverVisibleToClient, None, Nonscript, OutOfProcess, Partial, Private, PrivateElevated,
			PrivateUse, Public, ReadOnly, Readable, Restricted, StateVisible, Surface, SystemOnly, TechnicalVisibility, User, VISIBLE_EXTERN, Visible
		}
	}

	/// <summary>Marks a member with the level at which client programs see it.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
	public class ClientVisibilityAttribute : Attribute
	{
		public ClientVisibilityAttribute() : this(ClientVisibility.VisibilityLevel.Public)
		{
		}

		public ClientVisibilityAttribute(ClientVisibility.VisibilityLevel level)
		{
			Level = level;
		}

		public ClientVisibility.VisibilityLevel Level { get; private set; }
	}
}
