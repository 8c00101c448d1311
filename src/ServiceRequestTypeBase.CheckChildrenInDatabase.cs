using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Interface;
using Welririx.Core.Business;

namespace Welririx.CRM
{
/// <summary>
/// This class provides access to the underlying <see cref="Welririx.CRM.ServiceRequestType"/> object. Any direct access to the table should use this class.
/// </summary>
/// <pdmTable>ServiceRequestType</pdmTable>
/// <pdmIim>CRM</pdmIim>
/// <pdmEntityName>CRM_PrbTyp</pdmEntityName>
/// <pdmNamespace>Welririx.CRM</pdmNamespace>
/// <pdmTablePackage>Runtime Base</pdmTablePackage>
/// <remarks>
/// <para>The <i>ServiceRequestType</i> table is used to hold information about <i>Service Request's</i> that are reported to the organization.  All request codes which are used on new and existing <i>Service Requests</i> must be set-up in this table. Each <i>Service Request</i> must be associated with a valid request code; however, additional fields may also need to be completed.  The request code determines which resolution codes can be used to close the <i>Service Request</i>.</para>
/// <para>The <i>ServiceRequestType</i> may be used to hold information about work orders to be initiated, project to be started, and/or inspections to be scheduled.  Depending on the request code type, different codes will need to be entered, or various entries that are associated to the request code cannot be changed.</para>
/// <para>If approvals are required to approve additional charges if the job exceeds the estimate, it can be associated with the Request Code.  It can also be associated to the Request Code whether approval is required to do another task not listed in the original estimate, or if approval is required to close the <i>Service Request</i>.</para>
/// <para>If the request code is associated with a work order, whenever the work order closes, the <i>Service Request</i> will be automatically closed.  The work order resolution codes are then mapped to the <i>Service Request</i> resolution codes.</para>
/// <para>The upper limit of the quantity field may also be set-up for the request code, depending on the request code.</para>
/// <para>The request code determines if all of the costs associated with the <i>Service Request</i> should be charged to the responsible party when the <i>Service Request</i> is closed, or if a $0 charge is good.  It is also possible to not allow charges for that request code and resolution code combination.</para>
/// </remarks>
[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
public abstract partial class ServiceRequestTypeBase : Component, Welririx.CRM.IServiceRequestTypeBase
{
	#region Methods

	/// <summary>
	/// Called internally to check integrity of child relations in the <see cref="Welririx.CRM.ServiceRequestType"/> object.
	/// </summary>
	/// <returns>A <see cref="Welririx.Core.Result"/> object.  Error 2029 indicates that a changed related record is not effective.  Other errors indicate that an invalid child has been detected.</returns>
	/// <remarks>
	/// This method checks integrity of child relations in the <see cref="Welririx.CRM.ServiceRequestType"/> object. It is called internally by <see cref="Welririx.CRM.ServiceRequestType.Save"/> and by the update and insert methods of any relations for which the object is the parent.  Override this method to check additional child relations not defined on this base object.
	/// </remarks>
	protected override Welririx.Core.Result CheckChildrenInDatabase()
	{
		Welririx.Core.Result childResult = Welririx.Core.Result.Success;
		Welririx.Core.Result parentResult = Welririx.Core.Result.Success;

		childResult = base.CheckChildrenInDatabase();

		if ( AssetType != null )
		{
			parentResult = AssetType.CheckInDatabase();

			if (parentResult.IsSuccess == false)
			{
				childResult = childResult.Add(new Welririx.Core.Result(2284019, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord","AssetType")));
				childResult = childResult.Add(parentResult);
			}
			else if (IsDirty("ASSETTYPE") == true && AssetType.IsEffective == false && AssetType.IsLoaded == true)
			{
				childResult = childResult.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective","AssetType")));
			}
			else
			{
				AssetType = AssetType;
			}
		}

		if ( CaseResolutionCode != null )
		{
			parentResult = CaseResolutionCode.CheckInDatabase();

			if (parentResult.IsSuccess == false)
			{
				childResult = childResult.Add(new Welririx.Core.Result(2284000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord","CaseResolutionCode")));
				childResult = childResult.Add(parentResult);
			}
			else if (IsDirty("CASERES") == true && CaseResolutionCode.IsEffective == false && CaseResolutionCode.IsLoaded == true)
			{
				childResult = childResult.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective","CaseResolutionCode")));
			}
			else
			{
				CaseResolutionCode = CaseResolutionCode;
			}
		}

		if ( CaseType != null )
		{
			parentResult = CaseType.CheckInDatabase();

			if (parentResult.IsSuccess == false)
			{
				childResult = childResult.Add(new Welririx.Core.Result(2284001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord","CaseType")));
				childResult = childResult.Add(parentResult);
			}
			else if (IsDirty("CASETYPE") == true && CaseType.IsEffective == false && CaseType.IsLoaded == true)
			{
				childResult = childResult.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective","CaseType")));
			}
			else
			{
				CaseType = CaseType;
			}
		}

		if ( Category != null )
		{
			parentResult = Category.CheckInDatabase();

			if (parentResult.IsSuccess == false)
			{
				childResult = childResult.Add(new Welririx.Core.Result(2284002, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord","Category")));
				childResult = childResult.Add(parentResult);
			}
			else if (IsDirty("CATEGORY") == true && Category.IsEffective == false && Category.IsLoaded == true)
			{
				childResult = childResult.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective","Category")));
			}
			else
			{
				Category = Category;
			}
		}

		if ( CorrespondenceProcessSetup != null )
		{
			parentResult = CorrespondenceProcessSetup.CheckInDatabase();

			if (parentResult.IsSuccess == false)
			{
				childResult = childResult.Add(new Welririx.Core.Result(2284995, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord","CorrespondenceProcessSetup")));
				childResult = childResult.Add(parentResult);
			}
			else if (IsDirty("CORRPROCESSSETUP") == true && CorrespondenceProcessSetup.IsEffective == false && CorrespondenceProcessSetup.IsLoaded == true)
			{
				childResult = childResult.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective","CorrespondenceProcessSetup")));
			}
			else
			{
				CorrespondenceProcessSetup = CorrespondenceProcessSetup;
			}
		}

		if ( InspectorType != null )
		{
			parentResult = InspectorType.CheckInDatabase();

			if (parentResult.IsSuccess == false)
			{
				childResult = childResult.Add(new Welririx.Core.Result(2284003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord","InspectorType")));
				childResult = childResult.Add(parentResult);
			}
			else if (IsDirty("INSPCTRTY") == true && InspectorType.IsEffective == false && InspectorType.IsLoaded == true)
			{
				childResult = childResult.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective","InspectorType")));
			}
			else
			{
				InspectorType = InspectorType;
			}
		}

		if ( InspResolutionCode != null )
		{
			parentResult = InspResolutionCode.CheckInDatabase();

			if (parentResult.IsSuccess == false)
			{
				childResult = childResult.Add(new Welririx.Core.Result(2284004, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord","InspResolutionCode")));
				childResult = childResult.Add(parentResult);
			}
			else if (IsDirty("INSPRES") == true && InspResolutionCode.IsEffective == false && InspResolutionCode.IsLoaded == true)
			{
				childResult = childResult.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective","InspResolutionCode")));
			}
			else
			{
				InspResolutionCode = InspResolutionCode;
			}
		}

		if ( MeterResolutionCode != null )
		{
			parentResult = MeterResolutionCode.CheckInDatabase();

			if (parentResult.IsSuccess == false)
			{
				childResult = childResult.Add(new Welririx.Core.Result(2284005, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord","MeterResolutionCode")));
				childResult = childResult.Add(parentResult);
			}
			else if (IsDirty("METERRESCODE") == true && MeterResolutionCode.IsEffective == false && MeterResolutionCode.IsLoaded == true)
			{
				childResult = childResult.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective","MeterResolutionCode")));
			}
			else
			{
				MeterResolutionCode = MeterResolutionCode;
			}
		}

		if ( MeterServiceStatus != null )
		{
			parentResult = MeterServiceStatus.CheckInDatabase();

			if (parentResult.IsSuccess == false)
			{
				childResult = childResult.Add(new Welririx.Core.Result(2284006, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord","MeterServiceStatus")));
				childResult = childResult.Add(parentResult);
			}
			else if (IsDirty("METERSERVSTAT") == true && MeterServiceStatus.IsEffective == false && MeterServiceStatus.IsLoaded == true)
			{
				childResult = childResult.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective","MeterServiceStatus")));
			}
			else
			{
				MeterServiceStatus = MeterServiceStatus;
			}
		}

		if ( OOCResolutionCode != null )
		{
			parentResult = OOCResolutionCode.CheckInDatabase();

			if (parentResult.IsSuccess == false)
			{
				childResult = childResult.Add(new Welririx.Core.Result(2284007, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord","OOCResolutionCode")));
				childResult = childResult.Add(parentResult);
			}
			else if (IsDirty("OOCRES") == true && OOCResolutionCode.IsEffective == false && OOCResolutionCode.IsLoaded == true)
			{
				childResult = childResult.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective","OOCResolutionCode")));
			}
			else
			{
				OOCResolutionCode = OOCResolutionCode;
			}
		}

		if ( OOCType != null )
		{
			parentResult = OOCType.CheckInDatabase();

			if (parentResult.IsSuccess == false)
			{
				childResult = childResult.Add(new Welririx.Core.Result(2284008, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord","OOCType")));
				childResult = childResult.Add(parentResult);
			}
			else if (IsDirty("OOCTYPE") == true && OOCType.IsEffective == false && OOCType.IsLoaded == true)
			{
				childResult = childResult.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective","OOCType")));
			}
			else
			{
				OOCType = OOCType;
			}
		}

		if ( Priority != null )
		{
			parentResult = Priority.CheckInDatabase();

			if (parentResult.IsSuccess == false)
			{
				childResult = childResult.Add(new Welririx.Core.Result(2284010, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord","Priority")));
				childResult = childResult.Add(parentResult);
			}
			else if (IsDirty("PRI") == true && Priority.IsEffective == false && Priority.IsLoaded == true)
			{
				childResult = childResult.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective","Priority")));
			}
			else
			{
				Priority = Priority;
			}
		}

		if ( Project != null )
		{
			parentResult = Project.CheckInDatabase();

			if (parentResult.IsSuccess == false)
			{
				childResult = childResult.Add(new Welririx.Core.Result(2284014, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord","Project")));
				childResult = childResult.Add(parentResult);
			}
			else if (IsDirty("PROJECT") == true && Project.IsEffective == false && Project.IsLoaded == true)
			{
				childResult = childResult.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective","Project")));
			}
			else
			{
				Project = Project;
			}
		}

		if ( RequestTypeGroup != null )
		{
			parentResult = RequestTypeGroup.CheckInDatabase();

			if (parentResult.IsSuccess == false)
			{
				childResult = childResult.Add(new Welririx.Core.Result(2284012, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord","RequestTypeGroup")));
				childResult = childResult.Add(parentResult);
			}
			else if (IsDirty("PROBGRP") == true && RequestTypeGroup.IsEffective == false && RequestTypeGroup.IsLoaded == true)
			{
				childResult = childResult.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective","RequestTypeGroup")));
			}
			else
			{
				RequestTypeGroup = RequestTypeGroup;
			}
		}

		if ( ResourcePool != null )
		{
			parentResult = ResourcePool.CheckInDatabase();

			if (parentResult.IsSuccess == false)
			{
				childResult = childResult.Add(new Welririx.Core.Result(2284009, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord","ResourcePool")));
				childResult = childResult.Add(parentResult);
			}
			else if (IsDirty("POOLKEY") == true && ResourcePool.IsEffective == false && ResourcePool.IsLoaded == true)
			{
				childResult = childResult.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective","ResourcePool")));
			}
			else
			{
				ResourcePool = ResourcePool;
			}
		}

		if ( Responsibility != null )
		{
			parentResult = Responsibility.CheckInDatabase();

			if (parentResult.IsSuccess == false)
			{
				childResult = childResult.Add(new Welririx.Core.Result(2284015, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord","Responsibility")));
				childResult = childResult.Add(parentResult);
			}
			else if (IsDirty("RESP") == true && Responsibility.IsEffective == false && Responsibility.IsLoaded == true)
			{
				childResult = childResult.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective","Responsibility")));
			}
			else
			{
				Responsibility = Responsibility;
			}
		}

		if ( StandardResolutionCode != null )
		{
			parentResult = StandardResolutionCode.CheckInDatabase();

			if (parentResult.IsSuccess == false)
			{
				childResult = childResult.Add(new Welririx.Core.Result(2284016, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord","StandardResolutionCode")));
				childResult = childResult.Add(parentResult);
			}
			else if (IsDirty("STDRES") == true && StandardResolutionCode.IsEffective == false && StandardResolutionCode.IsLoaded == true)
			{
				childResult = childResult.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective","StandardResolutionCode")));
			}
			else
			{
				StandardResolutionCode = StandardResolutionCode;
			}
		}

		if ( StandardWorkOrder != null )
		{
			parentResult = StandardWorkOrder.CheckInDatabase();

			if (parentResult.IsSuccess == false)
			{
				childResult = childResult.Add(new Welririx.Core.Result(2284019, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord","StandardWorkOrder")));
				childResult = childResult.Add(parentResult);
			}
			else if (IsDirty("STANDARDWORKORDERKEY") == true && StandardWorkOrder.IsEffective == false && StandardWorkOrder.IsLoaded == true)
			{
				childResult = childResult.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective","StandardWorkOrder")));
			}
			else
			{
				StandardWorkOrder = StandardWorkOrder;
			}
		}

		if ( WOActivity != null )
		{
			parentResult = WOActivity.CheckInDatabase();

			if (parentResult.IsSuccess == false)
			{
				childResult = childResult.Add(new Welririx.Core.Result(2284017, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord","WOActivity")));
				childResult = childResult.Add(parentResult);
			}
			else if (IsDirty("WOACTIVITY") == true && WOActivity.IsEffective == false && WOActivity.IsLoaded == true)
			{
				childResult = childResult.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective","WOActivity")));
			}
			else
			{
				WOActivity = WOActivity;
			}
		}

		if ( WOResolutionCode != null )
		{
			parentResult = WOResolutionCode.CheckInDatabase();

			if (parentResult.IsSuccess == false)
			{
				childResult = childResult.Add(new Welririx.Core.Result(2284018, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord","WOResolutionCode")));
				childResult = childResult.Add(parentResult);
			}
			else if (IsDirty("WORES") == true && WOResolutionCode.IsEffective == false && WOResolutionCode.IsLoaded == true)
			{
				childResult = childResult.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective","WOResolutionCode")));
			}
			else
			{
				WOResolutionCode = WOResolutionCode;
			}
		}


		return childResult;
	}

	#endregion
}
}
