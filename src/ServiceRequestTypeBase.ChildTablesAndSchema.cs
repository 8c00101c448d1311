using System;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Services.Core;
using Welririx.Services.Core.Client;
using Welririx.AssetManagement.Water;
using Welririx.CRM;
namespace  Welririx.CRM
{
    public abstract partial class ServiceRequestTypeBase : Welririx.Core.Business.Component, IServiceRequestTypeBase
    {
        #region Method - GetTableNameOfChildCollection
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            // CompareTo is culture-sensitive and throws if sFKCommonID is null; each match is
            // exact and case-sensitive, and any unlisted name falls through to null.
            if (sFKCommonID.CompareTo("MeterReaderCodes") == 0)
            {
                return "AssetManagement.Water.MeterReaderCode";
            }
            if (sFKCommonID.CompareTo("ServiceRequestImpacts") == 0)
            {
                return "CRM.ServiceRequestImpact";
            }
            if (sFKCommonID.CompareTo("ServiceRequestSeverities") == 0)
            {
                return "CRM.ServiceRequestSeverity";
            }
            // The singular name "ServiceRequestType" maps to the detail page table, not to a
            // collection table.
            if (sFKCommonID.CompareTo("ServiceRequestType") == 0)
            {
                return "CRM.ServiceRequestTypeDetailPage";
            }
            if (sFKCommonID.CompareTo("ServiceRequestTypeMailingLists") == 0)
            {
                return "CRM.ServiceRequestTypeMailingList";
            }
            // Callers must handle null, which means the name has no mapped child table.
            return null;
        } 
        #endregion

        #region Method - GetTheSchemaTable
        /// <summary>
        /// This can be overridden by descendant classes to get a completed schema
        /// table including columns defined in child tables.
        /// </summary>
        /// <param name="oTable">The resulting schema table.</param>
        /// <returns>Success if successful, a failed code otherwise.</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Result.Success;
            // The out parameter must be assigned on every path, even though GetSchemaTable assigns
            // it again.
            oTable = null;

            // Get the entity's schema.
            oResult = GetSchemaTable(out oTable);

            // Append columns from parent classes.
            if (oResult.IsSuccess)
            {
                // Parent columns are appended only to a schema that loaded successfully; a failed
                // load's result is returned unchanged.
                oResult = this.AppendParentClassColumnsToSchema(ref oTable);
            }

            return oResult;
        } 
        #endregion
    }
}
