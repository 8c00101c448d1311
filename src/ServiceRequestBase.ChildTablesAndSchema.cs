/*
 * Adds two members to the partial ServiceRequestBase component. The first is a static lookup from
 * the common ID of a relationship pointing at a service request to the name of the child component
 * it leads to. The second is the instance schema method, which returns the static table from
 * GetSchemaTable with the parent class's columns appended.
 */
namespace Welririx.CRM
{
    using System;
    using System.Web.Script.Serialization;
    using System.Xml.Serialization;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Enums;
    using Welririx.Core.Security;
    using Welririx.Core.Helpers;

    using Welririx.Boards;
    using Welririx.Boards.Facade;
    using Welririx.CDR;
    using Welririx.CDR.Facade;
    using Welririx.CDR.Rules;
    using Welririx.CRM;
    using Welririx.CRM.Facade;
    using Welririx.CRM.Rules;
    using Welririx.DMS.Business;
    using Welririx.DMS.Facade;
    using Welririx.DMS.Rules.IPS;
    using Welririx.Finance;
    using Welririx.Finance.Facade;
    using Welririx.AccountsPayable;
    using Welririx.IPS;
    using Welririx.IPS.Facade;
    using Welririx.LAMS;
    using Welririx.LAMS.Facade;
    using Welririx.Payroll;
    using Welririx.Payroll.Facade;
    using Welririx.PermitLicence;
    using Welririx.PermitLicence.Facade;
    
    #region class ServiceRequestBase
	
	public abstract partial class ServiceRequestBase : Welririx.Core.Business.Component, IServiceRequestBase
	{
	
		
        /// <summary>
        /// Each test uses string.CompareTo, which is culture-sensitive and case-sensitive, so
        /// "customercalls" falls through to null; a null argument throws NullReferenceException on
        /// the first test.
        /// </summary>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
        
			if(sFKCommonID.CompareTo("ServReqApplications") == 0)
            {
                return "CDR.ApplicationServiceRequest";
            }

			// Targets are not limited to CRM: this one leads to AssetManagement, as
			// ReadingServiceRequest does, while ServReqApplications leads to CDR and
			// OneoffChargesToServiceRequests leads to Billing.
			if(sFKCommonID.CompareTo("AssetInspectionsToServiceRequests") == 0)
            {
                return "AssetManagement.AssetInspectionServiceRequest";
            }

			if(sFKCommonID.CompareTo("ContractorInspectionCosts") == 0)
            {
                return "CRM.ContractorInspectionCost";
            }

			if(sFKCommonID.CompareTo("CustomerCalls") == 0)
            {
                return "CRM.CustomerCall";
            }

			if(sFKCommonID.CompareTo("ExtraItemInspectionCosts") == 0)
            {
                return "CRM.ExtraItemInspectionCost";
            }

			if(sFKCommonID.CompareTo("FleetEquipmentInspectionCosts") == 0)
            {
                return "CRM.FleetEquipmentInspectionCost";
            }

			if(sFKCommonID.CompareTo("ServiceRequestsInc") == 0)
            {
                return "CRM.IncidentServiceRequest";
            }

			if(sFKCommonID.CompareTo("LaborInspectionCosts") == 0)
            {
                return "CRM.LaborInspectionCost";
            }

			if(sFKCommonID.CompareTo("MaterialInspectionCosts") == 0)
            {
                return "CRM.MaterialInspectionCost";
            }

			if(sFKCommonID.CompareTo("OneoffChargesToServiceRequests") == 0)
            {
                return "Billing.OOCServiceRequest";
            }

			if(sFKCommonID.CompareTo("PlantEquipmentInspectionCosts") == 0)
            {
                return "CRM.PlantEquipmentInspectionCost";
            }

			// Similar names, different targets: ServReqAttachments gives
			// CRM.ServiceRequestAttachments, while ServiceRequestAttachments below gives
			// CRM.ServiceRequestInspectionAttachments.
			if(sFKCommonID.CompareTo("ServReqAttachments") == 0)
            {
                return "CRM.ServiceRequestAttachments";
            }

			// Linked requests lead back to CRM.ServiceRequest itself.
			if(sFKCommonID.CompareTo("LinkedServiceRequests") == 0)
            {
                return "CRM.ServiceRequest";
            }

			if(sFKCommonID.CompareTo("ServiceRequestAttachments") == 0)
            {
                return "CRM.ServiceRequestInspectionAttachments";
            }

			if(sFKCommonID.CompareTo("ServiceRequestInspections") == 0)
            {
                return "CRM.ServiceRequestInspection";
            }

			if(sFKCommonID.CompareTo("Logs") == 0)
            {
                return "CRM.ServiceRequestLog";
            }

			if(sFKCommonID.CompareTo("ToolInspectionCosts") == 0)
            {
                return "CRM.ToolInspectionCost";
            }

			if(sFKCommonID.CompareTo("ReadingServiceRequest") == 0)
            {
                return "AssetManagement.UsageReading";
            }

			if(sFKCommonID.CompareTo("VehicleInspectionCosts") == 0)
            {
                return "CRM.VehicleInspectionCost";
            }

             // Any other common ID returns null, so callers must handle a null name.
             return null; 
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Result.Success;

            oTable = null;

            // The cached static table comes first; the parent class's columns are appended only if
            // that succeeded, and otherwise the failing result is returned unchanged.
            oResult = GetSchemaTable(out oTable);

            if (oResult.IsSuccess)
            {
                oResult = AppendParentClassColumnsToSchema(ref oTable);
            }

            return oResult;
        }
    }

    #endregion


}
