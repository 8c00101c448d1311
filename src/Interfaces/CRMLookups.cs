/*
 * Marker interfaces for the CRM lookup codes. Each adds no members of its own and only joins
 * IComponent, IReadOnlyComponent and IComponentCode, so a property can be typed to one code table
 * while the shared Code key and the blank-as-" " rule come from the CRMCode base class.
 */
using Welririx.Core.Business;

namespace Welririx.CRM
{
	/// <summary>
	/// CRMArea implements this. Unlike CRMPriority and the other code classes, its table also
	/// carries EFFDATE and EXPDATE and its IsEffective checks them, but none of that appears on the
	/// interface.
	/// </summary>
	public interface ICRMArea : IComponent, IReadOnlyComponent, IComponentCode { }
	public interface ICRMBudgetNumber : IComponent, IReadOnlyComponent, IComponentCode { }
	public interface ICRMDistrict : IComponent, IReadOnlyComponent, IComponentCode { }
	public interface ICRMInspectorType : IComponent, IReadOnlyComponent, IComponentCode { }
	public interface ICRMKnowledgeBaseGroup : IComponent, IReadOnlyComponent, IComponentCode { }
	public interface ICRMLogType : IComponent, IReadOnlyComponent, IComponentCode { }
	public interface ICRMPriority : IComponent, IReadOnlyComponent, IComponentCode { }
	public interface ICRMProject : IComponent, IReadOnlyComponent, IComponentCode { }
	public interface ICRMRequestTypeGroup : IComponent, IReadOnlyComponent, IComponentCode { }
	public interface ICRMResolution : IComponent, IReadOnlyComponent, IComponentCode { }
	public interface ICRMResponsibility : IComponent, IReadOnlyComponent, IComponentCode { }
	public interface ICRMServiceRequestSource : IComponent, IReadOnlyComponent, IComponentCode { }
	public interface ICRMSubArea : IComponent, IReadOnlyComponent, IComponentCode { }
}
