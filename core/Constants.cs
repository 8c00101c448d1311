/*
 * Result codes grouped under the names their callers use. Several constants in different
 * namespaces are the same number, so they compare equal.
 */
namespace Welririx.Core
{
	/// <summary>Result codes that callers compare Result.Code with.</summary>
	public static class ResultCode
	{
		public const int NewChildComponent = 30;
		public const int COMPONENT_NOT_FOUND = 31;
		/// <summary>
		/// Aliased below as PropertyValueInvalid, COMPONENT_E_INVALIDVALUE,
		/// COMPONENTERRORINVALIDTYPE, COMPONENT_SETITEM_INVALID_VALUE, Component_ErrorInvalidValue
		/// and COMPONENT_ErrorInvalidValue, all 28011.
		/// </summary>
		public const int COMPONENT_INVALID_VALUE = 28011;
	}

	public static class ComponentResultCode
	{
		/// <summary>
		/// The same number as WorkFlowConstants.COMPONENT_ErrorNotEffective.
		/// </summary>
		public const int ObjectIsNotValidOnItsEffectiveDate = 2029;
	}

	public static class RepositoryResultCode
	{
		public const int PropertyValueInvalid = ResultCode.COMPONENT_INVALID_VALUE;
	}

	public static class FrameworkResultStatus
	{
		/// <summary>
		/// 2030 is also WorkFlowConstants.COMPONENT_ErrorInvalidRecord, and CDBProvider returns it
		/// when a transaction cannot begin.
		/// </summary>
		public const int EComponentError = 2030;
		public const int EAddFailed = 2031;
		public const int EUpdateFailed = 2032;
		public const int EDeleteFailed = 2033;
	}

	public static class LocalizedResult
	{
		/// <summary>
		/// The int constant converts to uint at compile time because its value is positive.
		/// </summary>
		public const uint COMPONENT_E_INVALIDVALUE = ResultCode.COMPONENT_INVALID_VALUE;
	}

	public enum Errors
	{
		COMPONENTERRORINVALIDTYPE = ResultCode.COMPONENT_INVALID_VALUE
	}

	/// <summary>Severities that callers name through the resource alias.</summary>
	public static class WelririxResource
	{
		/// <summary>
		/// The detail severity is Warning.
		/// </summary>
		public static ResultSeverity EN_SEVERITY_DETAIL { get { return ResultSeverity.Warning; } }
		public static ResultSeverity EN_SEVERITY_CRITICAL { get { return ResultSeverity.Critical; } }
	}
}

namespace Welririx.Core.Business
{
	public static class ComponentConstants
	{
		public const int COMPONENT_SETITEM_INVALID_VALUE = ResultCode.COMPONENT_INVALID_VALUE;
	}
}

namespace Welririx.Core.Messages
{
	public static class ComponentMessage
	{
		public const int Component_ErrorInvalidValue = ResultCode.COMPONENT_INVALID_VALUE;
	}
}

namespace Welririx.Core.Error
{
	public static class ResultType
	{
		public const int ERR_APPLICATION_ERR_NO = 2000;
	}
}

namespace Welririx.Core.WorkFlow
{
	public static class WorkFlowConstants
	{
		public const int COMPONENT_ErrorRequired = 2028;
		public const int COMPONENT_ErrorNotEffective = 2029;
		public const int COMPONENT_ErrorInvalidRecord = 2030;
		public const int COMPONENT_ErrorInvalidValue = ResultCode.COMPONENT_INVALID_VALUE;
	}
}
