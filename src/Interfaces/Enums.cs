/*
 * Enumerations and constants for service-request types: how and when linked business objects are
 * created, which progress notices go out, and the result codes for request-type category errors.
 */
using System;

namespace Welririx.CRM
{
	/// <summary>
	/// Both enums use character codes, for example Manual = 'M' (77) and OnResolution = 'R' (82),
	/// so a one-letter char value converts to the enum by a cast; each zero member means none is
	/// set.
	/// </summary>
	public enum HowToCreateBusObj { NoBusiness = 0, Manual = 'M', Auto = 'A' }
	public enum WhenToCreateBusObj { Unspecified = 0, Create = 'C', OnInspection = 'I', OnResolution = 'R' }
	public enum YesNoBoth { One = 0 }
	public enum Type { Undefined = 0 }
	public enum Occurence { _ = 0, AFTER_CONFIRMATION = 1, AUTO_RESOLVE = 2 }
	/// <summary>
	/// Each value is a distinct bit, so values combine: NoticeWhenAdded | NoticeWhenResolved is 1 +
	/// 16 = 17.
	/// </summary>
	[Flags]
	public enum SendMailTypes { NoticeWhenAdded = 1, NoticeWhenScheduled = 2, NoticeWhenAssigned = 4, NoticeWhenInspected = 8, NoticeWhenResolved = 16 }
	public static class ServiceRequestTypeResultCode
	{
		public const int RequestTypeCategory_CategoryKey_RequiredError = 3044000;
		public const int RequestTypeCategory_CategoryName_RequiredError = 3044001;
		public const int RequestTypeCategory_ParentCategory_InvalidRecord = 3044002;
	}
}
