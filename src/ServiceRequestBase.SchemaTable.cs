#region Directives

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

#endregion

namespace Welririx.CRM
{
	public abstract partial class ServiceRequestBase : Welririx.Core.Business.Component, IServiceRequestBase
	{
		#region SchemaTable

		/// <summary>
		/// Returns the CUSTPROB schema, building it only on the first call. The result is always
		/// Success, because oResult is never changed.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;

			// Double-checked lazy build. The unlocked test skips the lock once the table exists.
			// The second test, under m_SchemaTableSync, stops two threads that both saw null from
			// each building a table.
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						// The table is built in the out parameter itself. It is reassigned to the
						// shared instance at the end, so this thread returns the same object as
						// any other thread.
						oTable = new SchemaTable();

						// The column dictionary is keyed by column Name, not by CommonID, so
						// lookups use names such as SUSPDTTM rather than DueDateTime.
						oTable.Name = "CUSTPROB";

						oTable.Owner = "CRM";

						oTable.CommonID = "ServiceRequest";

						oTable.ProductFamily = "CRM";

						oTable.HasNullRec = true;

						oTable.Moniker = "Welririx.CRM.ServiceRequest";

						oTable.TableType = Welririx.Core.Data.TableType.Standard;

						// One variable is reused for every column. Each block must begin with new
						// SchemaColumn(); setting fields without it would overwrite the column
						// already added under the previous name.
						SchemaColumn oColumn;

						// Columns are added in CommonID order (Account, AddedBy, AddedDateTime,
						// Address, and so on). So COMPKEY ("Asset") comes before BUDGETKEY, and
						// SUSPDTTM ("DueDateTime") sits among the D entries.
						oColumn = new SchemaColumn();
						oColumn.Name = "ACCTKEY";
						oColumn.CommonID = "Account";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						// Integer foreign-key columns default to "1". BUDGETKEY is the only
						// exception, with an empty default.
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;

						// FKey names the referenced table as Module.TABLE, FKeyAsCommonID names
						// the same table by its CommonID, and FKeyColName names the referenced
						// column. Here ACCTKEY points to ACCOUNTKEY in Billing.ACCOUNT.
						oColumn.FKey = "Billing.ACCOUNT";
						oColumn.FKeyAsCommonID = "Billing.Account";
						oColumn.FKeyColName = "ACCOUNTKEY";
						oTable.Columns.Add("ACCTKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "ADDBY";
						oColumn.CommonID = "AddedBy";
						// Only V columns carry a nonzero Length, which is their maximum text
						// length. Every other type, including L for COMMENTS, leaves Length at 0.
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;

						oTable.Columns.Add("ADDBY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "ADDDTTM";
						oColumn.CommonID = "AddedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						// This default is the text of the SQL Server GETDATE() function, not a
						// fixed date. Every other T column, MODDTTM included, has an empty
						// default.
						oColumn.DefaultValue = "GETDATE()";
						oColumn.HasCheckConstraint = false;

						oTable.Columns.Add("ADDDTTM", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "ADDRKEY";
						oColumn.CommonID = "Address";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;

						oColumn.FKey = "Property.ADDRESS";
						oColumn.FKeyAsCommonID = "Property.Address";
						oColumn.FKeyColName = "ADDRKEY";
						oTable.Columns.Add("ADDRKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "APKEY";
						oColumn.CommonID = "Application";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;

						oColumn.FKey = "CDR.AP";
						oColumn.FKeyAsCommonID = "CDR.Application";
						oColumn.FKeyColName = "APKEY";
						oTable.Columns.Add("APKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "AREA";
						oColumn.CommonID = "Area";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 10;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						// Code foreign keys such as AREA, DISTRICT, PRI and RESP default to a
						// single space, while free-text columns like LOC and REFNO default to
						// empty. Keep that difference when adding a column of either kind.
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = false;

						oColumn.FKey = "CRM.CRMAREA";
						oColumn.FKeyAsCommonID = "CRM.CRMArea";
						oColumn.FKeyColName = "CODE";
						oTable.Columns.Add("AREA", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "COMPKEY";
						oColumn.CommonID = "Asset";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;

						oColumn.FKey = "AssetManagement.COMP";
						oColumn.FKeyAsCommonID = "AssetManagement.Asset";
						oColumn.FKeyColName = "COMPKEY";
						oTable.Columns.Add("COMPKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "BUDGETKEY";
						oColumn.CommonID = "Budget";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						// BUDGETKEY is an integer key into Resources.BUDGETNUMBER. BGTNO, just
						// below, is a separate text code into CRM.CRMBUDGET, and nothing here ties
						// the two together.
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;

						oColumn.FKey = "Resources.BUDGETNUMBER";
						oColumn.FKeyAsCommonID = "Resources.BudgetNumber";
						oColumn.FKeyColName = "BUDGETNUMBERKEY";
						oTable.Columns.Add("BUDGETKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "BGTNO";
						oColumn.CommonID = "BudgetNumber";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 24;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = false;

						oColumn.FKey = "CRM.CRMBUDGET";
						oColumn.FKeyAsCommonID = "CRM.CRMBudgetNumber";
						oColumn.FKeyColName = "CODE";
						oTable.Columns.Add("BGTNO", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "BLDGFLOOR";
						oColumn.CommonID = "BuildingFloor";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;

						// BLDGFLOOR and BLDGROOM both name BLDGDTLKEY as the referenced column,
						// but in two different tables, BLDGFLOR and BLDGROOM.
						oColumn.FKey = "AssetManagement.Building.BLDGFLOR";
						oColumn.FKeyAsCommonID = "AssetManagement.Building.BuildingFloor";
						oColumn.FKeyColName = "BLDGDTLKEY";
						oTable.Columns.Add("BLDGFLOOR", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "BLDGROOM";
						oColumn.CommonID = "BuildingRoom";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;

						oColumn.FKey = "AssetManagement.Building.BLDGROOM";
						oColumn.FKeyAsCommonID = "AssetManagement.Building.BuildingRoom";
						oColumn.FKeyColName = "BLDGDTLKEY";
						oTable.Columns.Add("BLDGROOM", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "CLERICDTTM";
						oColumn.CommonID = "ClericalWorkDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;

						oTable.Columns.Add("CLERICDTTM", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "COMMENTS";
						oColumn.CommonID = "Comments";
						oColumn.DataType = "L";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;

						oTable.Columns.Add("COMMENTS", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "COMMENTS_SEARCH";
						// COMMENTS_SEARCH is the only column with an empty CommonID. It is a V
						// column of Length 2000, beside the L column COMMENTS. GetDataValue
						// returns it, like SERVNO, without first calling LoadByKey.
						oColumn.CommonID = "";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 2000;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;

						oTable.Columns.Add("COMMENTS_SEARCH", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "INSPDAYS";
						oColumn.CommonID = "DaysRequiredToInspect";
						oColumn.DataType = "S";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;

						oTable.Columns.Add("INSPDAYS", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "DISTRICT";
						oColumn.CommonID = "District";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 10;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = false;

						oColumn.FKey = "CRM.CRMDISTRICT";
						oColumn.FKeyAsCommonID = "CRM.CRMDistrict";
						oColumn.FKeyColName = "CODE";
						oTable.Columns.Add("DISTRICT", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "SUSPDTTM";
						// CommonID and Name do not always match: SUSPDTTM is exposed as
						// DueDateTime, PROB as RequestType, and STDUEDTTM as
						// InspectionStartDueDateTime.
						oColumn.CommonID = "DueDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;

						oTable.Columns.Add("SUSPDTTM", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "EMAILNOTICE";
						oColumn.CommonID = "EmailNotice";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 1;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						// The Y/N flag columns share one shape: Length 1, default "N" and
						// HasCheckConstraint true. MOREWORK defaults to "Y" instead. MOBILE,
						// though also Length 1, has an empty default and no check constraint.
						oColumn.DefaultValue = "N";
						oColumn.HasCheckConstraint = true;

						oTable.Columns.Add("EMAILNOTICE", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "ASSETINSPFLAG";
						oColumn.CommonID = "HasAssetInsp";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 1;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "N";
						oColumn.HasCheckConstraint = true;

						oTable.Columns.Add("ASSETINSPFLAG", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "CASEFLAG";
						oColumn.CommonID = "HasCase";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 1;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "N";
						oColumn.HasCheckConstraint = true;

						oTable.Columns.Add("CASEFLAG", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "INWORKFLAG";
						oColumn.CommonID = "HasIncompleteWork";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 1;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "N";
						oColumn.HasCheckConstraint = true;

						oTable.Columns.Add("INWORKFLAG", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "OOCFLAG";
						oColumn.CommonID = "HasOOC";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 1;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "N";
						oColumn.HasCheckConstraint = true;

						oTable.Columns.Add("OOCFLAG", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "WOFLAG";
						oColumn.CommonID = "HasWO";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 1;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "N";
						oColumn.HasCheckConstraint = true;

						oTable.Columns.Add("WOFLAG", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "INSPHRS";
						oColumn.CommonID = "HoursRequiredToInspect";
						oColumn.DataType = "S";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;

						oTable.Columns.Add("INSPHRS", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "IMPACT";
						oColumn.CommonID = "Impact";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;

						// IMPACT and SEVERITY are integer keys into their own lookup tables.
						// Priority, by contrast, is a text code matched on CODE.
						oColumn.FKey = "CRM.SERVICEREQUESTIMPACT";
						oColumn.FKeyAsCommonID = "CRM.ServiceRequestImpact";
						oColumn.FKeyColName = "SERVICEREQUESTIMPACTKEY";
						oTable.Columns.Add("IMPACT", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "INCDTDTTM";
						oColumn.CommonID = "IncidentDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;

						oTable.Columns.Add("INCDTDTTM", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "PROBDTTM";
						oColumn.CommonID = "InitiatedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;

						oTable.Columns.Add("PROBDTTM", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "INSPDTTM";
						oColumn.CommonID = "InspectedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;

						oTable.Columns.Add("INSPDTTM", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "STDUEDTTM";
						oColumn.CommonID = "InspectionStartDueDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;

						oTable.Columns.Add("STDUEDTTM", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "INSPECTR";
						oColumn.CommonID = "Inspector";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						// INSPECTR, MOBILEEMP and TAKENBY all reference Resources.EMPLOYEE.EMPID,
						// and all three use Length 12 with a single-space default.
						oColumn.Length = 12;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = false;

						oColumn.FKey = "Resources.EMPLOYEE";
						oColumn.FKeyAsCommonID = "Resources.Employee";
						oColumn.FKeyColName = "EMPID";
						oTable.Columns.Add("INSPECTR", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "ASGNFLAG";
						oColumn.CommonID = "IsAssigned";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 1;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "N";
						oColumn.HasCheckConstraint = true;

						oTable.Columns.Add("ASGNFLAG", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "CUSTFLAG";
						oColumn.CommonID = "IsContactRequested";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 1;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "N";
						oColumn.HasCheckConstraint = true;

						oTable.Columns.Add("CUSTFLAG", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "MOBILE";
						oColumn.CommonID = "IsMobile";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 1;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;

						oTable.Columns.Add("MOBILE", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "RESFLAG";
						oColumn.CommonID = "IsResolved";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 1;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "N";
						oColumn.HasCheckConstraint = true;

						oTable.Columns.Add("RESFLAG", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "MODBY";
						oColumn.CommonID = "LastModifiedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;

						oTable.Columns.Add("MODBY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "MODDTTM";
						oColumn.CommonID = "LastModifiedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;

						oTable.Columns.Add("MODDTTM", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "DISTFROMFT";
						oColumn.CommonID = "LinearFromFeet";
						// Distances are kept in both feet and meters as separate F columns.
						// Nothing in this schema links or converts the pairs.
						oColumn.DataType = "F";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;

						oTable.Columns.Add("DISTFROMFT", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "DISTFROMM";
						oColumn.CommonID = "LinearFromMeters";
						oColumn.DataType = "F";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;

						oTable.Columns.Add("DISTFROMM", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "DISTTOFT";
						oColumn.CommonID = "LinearToFeet";
						oColumn.DataType = "F";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;

						oTable.Columns.Add("DISTTOFT", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "DISTTOM";
						oColumn.CommonID = "LinearToMeters";
						oColumn.DataType = "F";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;

						oTable.Columns.Add("DISTTOM", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "SERVLINK";
						oColumn.CommonID = "LinkedServiceRequest";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;

						// SERVLINK refers back to SERVNO in this same table, so one service
						// request can point to another.
						oColumn.FKey = "CRM.CUSTPROB";
						oColumn.FKeyAsCommonID = "CRM.ServiceRequest";
						oColumn.FKeyColName = "SERVNO";
						oTable.Columns.Add("SERVLINK", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "LOC";
						oColumn.CommonID = "Location";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 300;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;

						oTable.Columns.Add("LOC", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "MAPNO";
						oColumn.CommonID = "MapNumber";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 14;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;

						oTable.Columns.Add("MAPNO", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "INSPMINS";
						oColumn.CommonID = "MinsRequiredToInspect";
						oColumn.DataType = "S";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;

						oTable.Columns.Add("INSPMINS", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "MOBILEDTTM";
						oColumn.CommonID = "MobileDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;

						oTable.Columns.Add("MOBILEDTTM", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "MOBILEEMP";
						oColumn.CommonID = "MobileEmployee";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 12;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = false;

						oColumn.FKey = "Resources.EMPLOYEE";
						oColumn.FKeyAsCommonID = "Resources.Employee";
						oColumn.FKeyColName = "EMPID";
						oTable.Columns.Add("MOBILEEMP", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "MOREWORK";
						oColumn.CommonID = "MoreWorkRequired";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 1;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "Y";
						oColumn.HasCheckConstraint = true;

						oTable.Columns.Add("MOREWORK", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "QTYCALLS";
						oColumn.CommonID = "NumberOfCallsReceived";
						oColumn.DataType = "S";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;

						oTable.Columns.Add("QTYCALLS", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "PRCLKEY";
						oColumn.CommonID = "Parcel";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;

						oColumn.FKey = "Property.PARCEL";
						oColumn.FKeyAsCommonID = "Property.Parcel";
						oColumn.FKeyColName = "PRCLKEY";
						oTable.Columns.Add("PRCLKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "PRI";
						oColumn.CommonID = "Priority";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 10;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = false;

						oColumn.FKey = "CRM.CRMPRIORITY";
						oColumn.FKeyAsCommonID = "CRM.CRMPriority";
						oColumn.FKeyColName = "CODE";
						oTable.Columns.Add("PRI", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "PROJ";
						oColumn.CommonID = "Project";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 10;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = false;

						oColumn.FKey = "CRM.CRMPROJECT";
						oColumn.FKeyAsCommonID = "CRM.CRMProject";
						oColumn.FKeyColName = "CODE";
						oTable.Columns.Add("PROJ", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "PROPKEY";
						oColumn.CommonID = "PropertyKey";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;

						oColumn.FKey = "Property.PROPERTYINFORMATION";
						oColumn.FKeyAsCommonID = "Property.PropertyInformation";
						oColumn.FKeyColName = "PROPKEY";
						oTable.Columns.Add("PROPKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "REFNO";
						oColumn.CommonID = "ReferenceNumber";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 20;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;

						oTable.Columns.Add("REFNO", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "PROB";
						oColumn.CommonID = "RequestType";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;

						oColumn.FKey = "CRM.PROBDEFN";
						oColumn.FKeyAsCommonID = "CRM.ServiceRequestType";
						oColumn.FKeyColName = "PROBKEY";
						oTable.Columns.Add("PROB", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "RESCODE";
						oColumn.CommonID = "Resolution";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 10;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = false;

						oColumn.FKey = "CRM.CRMRESOLUTION";
						oColumn.FKeyAsCommonID = "CRM.CRMResolution";
						oColumn.FKeyColName = "CODE";
						oTable.Columns.Add("RESCODE", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "RESDUEDTTM";
						oColumn.CommonID = "ResolutionDueDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;

						oTable.Columns.Add("RESDUEDTTM", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "RESDTTM";
						oColumn.CommonID = "ResolvedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;

						oTable.Columns.Add("RESDTTM", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "RESP";
						oColumn.CommonID = "Responsibility";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 10;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = false;

						oColumn.FKey = "CRM.CRMRESPONSIBILITY";
						oColumn.FKeyAsCommonID = "CRM.CRMResponsibility";
						oColumn.FKeyColName = "CODE";
						oTable.Columns.Add("RESP", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "SCHDUEDTTM";
						oColumn.CommonID = "ScheduledDueDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;

						oTable.Columns.Add("SCHDUEDTTM", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "SCDCMPDTTM";
						oColumn.CommonID = "ScheduledInspCompDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;

						oTable.Columns.Add("SCDCMPDTTM", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "SCHEDDTTM";
						// Here ScheduledStartDateTime is the CommonID of SCHEDDTTM, while
						// STARTDTTM is StartDateTime. The schedule tables give their own STARTDTTM
						// this same CommonID, so a CommonID is not unique across tables.
						oColumn.CommonID = "ScheduledStartDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;

						oTable.Columns.Add("SCHEDDTTM", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "SERVNO";
						oColumn.CommonID = "ServiceRequestNumber";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						// SERVNO is the only column with search orders set and the only primary
						// key. Its Key value and its PrimaryKeyColl entry are set together, as in
						// the schedule tables.
						oColumn.UseSearchOrder = 1;
						oColumn.ShowSearchOrder = 1;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oColumn.Key = "PRIMARY";
						// RefTable is set on no other column.
						oColumn.RefTable = "ZEQ_CUSTPROB";
						oTable.PrimaryKeyColl.Add("SERVNO");

                        oTable.Columns.Add("SERVNO", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "SEVERITY";
						oColumn.CommonID = "Severity";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;

						oColumn.FKey = "CRM.SERVICEREQUESTSEVERITY";
						oColumn.FKeyAsCommonID = "CRM.ServiceRequestSeverity";
						oColumn.FKeyColName = "SERVICEREQUESTSEVERITYKEY";
						oTable.Columns.Add("SEVERITY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "SRC";
						oColumn.CommonID = "Source";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 10;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = false;

						oColumn.FKey = "CRM.CRMSOURCE";
						oColumn.FKeyAsCommonID = "CRM.CRMServiceRequestSource";
						oColumn.FKeyColName = "CODE";
						oTable.Columns.Add("SRC", oColumn);
						oColumn = new SchemaColumn();
						// SRTYPE is a four-character field with no foreign key, unlike SRC above
						// it.
						oColumn.Name = "SRTYPE";
						oColumn.CommonID = "SourceType";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 4;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;

						oTable.Columns.Add("SRTYPE", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "STARTDTTM";
						oColumn.CommonID = "StartDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;

						oTable.Columns.Add("STARTDTTM", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "SUBAREA";
						oColumn.CommonID = "SubArea";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 10;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = false;

						oColumn.FKey = "CRM.CRMSUBAREA";
						oColumn.FKeyAsCommonID = "CRM.CRMSubArea";
						oColumn.FKeyColName = "CODE";
						oTable.Columns.Add("SUBAREA", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "TAKENBY";
						oColumn.CommonID = "TakenBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 12;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = false;

						oColumn.FKey = "Resources.EMPLOYEE";
						oColumn.FKeyAsCommonID = "Resources.Employee";
						oColumn.FKeyColName = "EMPID";
						oTable.Columns.Add("TAKENBY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "INSPFLAG";
						oColumn.CommonID = "WasInspected";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 1;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "N";
						oColumn.HasCheckConstraint = true;

						oTable.Columns.Add("INSPFLAG", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "XCOORDINATE";
						oColumn.CommonID = "XCoordinate";
						oColumn.DataType = "F";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						// The coordinates default to "0", not the "1" used by the integer keys.
						oColumn.DefaultValue = "0";
						oColumn.HasCheckConstraint = false;

						oTable.Columns.Add("XCOORDINATE", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "YCOORDINATE";
						oColumn.CommonID = "YCoordinate";
						oColumn.DataType = "F";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "0";
						oColumn.HasCheckConstraint = false;

						oTable.Columns.Add("YCOORDINATE", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "ZCOORDINATE";
						oColumn.CommonID = "ZCoordinate";
						oColumn.DataType = "F";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "0";
						oColumn.HasCheckConstraint = false;

						oTable.Columns.Add("ZCOORDINATE", oColumn);

						// Publish the table only after every column is added. Assigning it earlier
						// would let a thread on the unlocked path see a table with columns
						// missing.
						m_SchemaTable = oTable;
					}
				}
			}

			// Every caller gets this one shared instance, including the caller that built it. A
			// change made through oTable is seen by every later caller, so treat the table as
			// read-only.
			oTable = m_SchemaTable;
			return oResult;

		}

		#endregion
	}
}
