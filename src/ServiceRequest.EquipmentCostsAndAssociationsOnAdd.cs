/*
 * Fills a resource-usage DataSet with equipment cost rows for one service request, and creates the
 * business objects linked to a newly added request. Each of the four cost readers builds a query
 * keyed on ServiceRequestNumber. It joins a cost table to its item tables and to two aliases of
 * the budget-number table, then appends one summary row per match to the first table of the
 * caller's DataSet, costing each row as usage times rate. HandleAssociationsOnAdd checks licences
 * and request-type settings for work orders, cases, asset inspections and one-off charges. For
 * each, it either just instantiates the component or also adds it, and returns all objects and
 * results in one AssociatedItems. Automatic asset inspections go through
 * CreateAssetInspectionAssociation, which adds the inspection, loads it and then links it back to
 * this request.
 */
using System;
using System.Data;
using System.Reflection;
using Welririx.AssetManagement;
using Welririx.CashReceipting;
using Welririx.CDR;
using Welririx.CDR.CodeEnforcement;
using Welririx.CDR.PublicTracking;
using Welririx.Configuration;
using Welririx.Core;
using Welririx.Core.Agenda;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Email;
using Welririx.Core.Security;
using Welririx.Core.Templates;
using Welririx.CorrespondenceLog;
using Welririx.CRM;
using Welririx.GIS;
using Welririx.GIS.ReferenceData;
using Welririx.GISLib;
using Welririx.GISLib.Data;
using Welririx.GISLib.GISConfigFile;
using Welririx.PublicWeb.Data;
using Welririx.WorkManagement;
using Welririx.Billing;

namespace Welririx.CRM
{
	/// <summary>
	/// Represents a Service Request
	/// </summary>
	public partial class ServiceRequest : ServiceRequestBase, IServiceRequest
	{
		/// <summary>
		/// This method queries the database to fill in the row for tools
		/// in the Resource usage Dataset
		/// </summary>
		/// <param name="ds">DataSet</param>
		/// <returns>Result object</returns>
		private Result GetToolCosts(ref DataSet ds)
		{
			// Starts as success but is overwritten by the query result, so the method reports
			// exactly what ExecSQL returned; on failure no tool rows are added to the caller's
			// DataSet.
			Result oRes;
			oRes = Result.Success;
			DataRow dr;

			// Query results go into this scratch DataSet so the caller's table only receives the
			// rows built below; ds.Tables[0] must already exist with every gcSummary column and
			// RESUSGCOL_DESC, or the assignments throw.
			DataSet dsSet = new DataSet();
			//Start Building Query string
			System.Text.StringBuilder query = new System.Text.StringBuilder();


			query.Append("SELECT ICSTTOOL.COSTKEY AS COSTKEY, ICSTTOOL.CHRGDTTM AS CHRGDTTM, ICSTTOOL.CHRGDTTMTO AS CHRGDTTMTO,");
			query.Append(" ICSTTOOL.USAGE AS USAGE, ICSTTOOL.RATE AS RATE, SBUDGET.CODE AS SOURCE, DBUDGET.CODE AS DEST,");
			query.Append(" ICSTTOOL.COMMENTS AS COMMENTS, TOOL.CODE AS TOOLCODE, TOOL.USGUNIT AS USGUNIT, TOOL.DESCRIPT AS TOOLDESC ");
			// The budget-number table is joined twice, as SBUDGET for the source key and DBUDGET
			// for the destination key; because these are inner joins, a cost row whose tool or
			// either budget key has no match is left out of the summary.
			query.Append(" FROM CRM.ICSTTOOL ICSTTOOL, ");
			query.Append(" RESOURCES.BUDGETNUMBER SBUDGET, RESOURCES.BUDGETNUMBER DBUDGET, CRM.CRMTOOL TOOL");
			query.Append(" WHERE ICSTTOOL.SERVNO = ");
			// The request number's text is appended straight into the SQL, so the query returns
			// only this request's cost rows.
			query.Append(ServiceRequestNumber.ToString());
			query.Append(" AND TOOL.CODE = ICSTTOOL.TOOLCODE");
			query.Append(" AND ICSTTOOL.SRCBGTKEY = SBUDGET.BUDGETNUMBERKEY AND ICSTTOOL.DSTBGTKEY = DBUDGET.BUDGETNUMBERKEY ");
			string sQuery = query.ToString();

			oRes = DataServices.ExecSQL(GetProvider(), sQuery, null, ref dsSet);

			if (oRes.IsSuccess)
			{
				foreach (DataRow row in dsSet.Tables[0].Rows)
				{

					dr = ds.Tables[0].NewRow();

					// The letter prefix keeps ordinals distinct across the four cost tables when
					// they share a cost key: cost key 12 becomes T12 here, and V12, P12 or F12 in
					// the sibling methods.
					dr["gcSummarySROrdinal"] = "T" + row["COSTKEY"].ToString();
					dr["gcSummarySRCostKey"] = Converter.CastToInt(row["COSTKEY"]);
					dr["gcSummarySRKey"] = ServiceRequestNumber;

					// A DBNull charge time converts to an empty string, so the length test leaves
					// the column unset instead of parsing; a non-empty value that DateTime.Parse
					// cannot read throws, and nothing here catches it.
					if ((row["CHRGDTTM"] != null) && (row["CHRGDTTM"].ToString().Length > 0))
					{
						dr["gcSummarySRChargeFrom"] = DateTime.Parse(row["CHRGDTTM"].ToString());
					}

					if ((row["CHRGDTTMTO"] != null) && (row["CHRGDTTMTO"].ToString().Length > 0))
					{
						dr["gcSummarySRChargeEnd"] = DateTime.Parse(row["CHRGDTTMTO"].ToString());
					}

					dr["gcSummarySRUsageType"] = "Tool";
					// Tools carry no type code, so the item-type column gets an empty string
					// rather than being left unset.
					dr["gcSummaryItemType"] = "";
					dr["gcSummarySRItem"] = row["TOOLCODE"].ToString();
					dr["gcSummarySRDescription"] = row["TOOLDESC"].ToString();
					dr["gcSummarySRUsage"] = Converter.CastToDouble(row["USAGE"]);
					dr["gcSummarySRUnits"] = row["USGUNIT"].ToString();
					// Cost is computed here rather than read from the table: usage 2.5 at rate 40
					// gives 100.
					dr["gcSummaryCost"] = Converter.CastToDouble(row["USAGE"]) * Converter.CastToDouble(row["RATE"]);
					dr["gcSummaryDestBudgetNum"] = row["DEST"].ToString();
					dr["gcSummarySourceBudgetNum"] = row["SOURCE"].ToString();
					dr["gcSummarySRComments"] = row["COMMENTS"].ToString();
					// For tools the extra description column holds only the tool description, the
					// same text as gcSummarySRDescription.
					dr[RESUSGCOL_DESC] = Convert.ToString(row["TOOLDESC"]);
					ds.Tables[0].Rows.Add(dr);
				}
			}
			return oRes;
		}

		/// <summary>
		/// This method queries the database to fill in the row for vehicles
		/// in the Resource usage Dataset
		/// </summary>
		/// <param name="ds">DataSet</param>
		/// <returns>Result object</returns>
		private Result GetVehicleCosts(ref DataSet ds)
		{
			Result oRes;
			oRes = Result.Success;
			DataRow dr;

			DataSet dsSet = new DataSet();
			//Start Building Query string
			System.Text.StringBuilder query = new System.Text.StringBuilder();


			// Same pattern as the tool query, but the item is a fleet vehicle matched through
			// ICSTVEH.VEHKEY and its type through ICSTVEH.VEHTYPE, with the type's UNITOFWORK
			// supplying the units.
			query.Append("SELECT ICSTVEH.COSTKEY AS COSTKEY, ICSTVEH.CHRGDTTM AS CHRGDTTM,");
			query.Append(" ICSTVEH.CHRGDTTMTO AS CHRGDTTMTO, ICSTVEH.USAGE AS USAGE, ICSTVEH.RATE AS RATE, SBUDGET.CODE AS SOURCE, DBUDGET.CODE AS DEST,");
			query.Append(" ICSTVEH.COMMENTS AS COMMENTS, VEHTYPE.CODE AS TYPECODE, VEHTYPE.UNITOFWORK AS UNITOFWORK, VEHTYPE.DESCRIPT AS TYPEDESC,VEHICLE.UNITDESC AS UNITDESC, VEHICLE.UNITID AS VEHID");
			query.Append(" FROM CRM.ICSTVEH ICSTVEH, ASSETMANAGEMENT_FLEET.COMPVEH VEHICLE,");
			query.Append(" RESOURCES.BUDGETNUMBER SBUDGET, RESOURCES.BUDGETNUMBER DBUDGET, ASSETMANAGEMENT_FLEET.FLEETVEHICLETYPE VEHTYPE");
			query.Append(" WHERE ICSTVEH.SERVNO = ");
			query.Append(ServiceRequestNumber.ToString());
			query.Append(" AND ICSTVEH.SRCBGTKEY = SBUDGET.BUDGETNUMBERKEY AND ICSTVEH.DSTBGTKEY = DBUDGET.BUDGETNUMBERKEY ");
			query.Append(" AND VEHICLE.COMPKEY = ICSTVEH.VEHKEY AND VEHTYPE.CODE = ICSTVEH.VEHTYPE ");
			string sQuery = query.ToString();

			oRes = DataServices.ExecSQL(GetProvider(), sQuery, null, ref dsSet);

			if (oRes.IsSuccess)
			{
				foreach (DataRow row in dsSet.Tables[0].Rows)
				{

					dr = ds.Tables[0].NewRow();

					// The V prefix marks vehicle rows in the shared ordinal column.
					dr["gcSummarySROrdinal"] = "V" + row["COSTKEY"].ToString();
					dr["gcSummarySRCostKey"] = Converter.CastToInt(row["COSTKEY"]);
					dr["gcSummarySRKey"] = ServiceRequestNumber;

					if ((row["CHRGDTTM"] != null) && (row["CHRGDTTM"].ToString().Length > 0))
					{
						dr["gcSummarySRChargeFrom"] = DateTime.Parse(row["CHRGDTTM"].ToString());
					}

					if ((row["CHRGDTTMTO"] != null) && (row["CHRGDTTMTO"].ToString().Length > 0))
					{
						dr["gcSummarySRChargeEnd"] = DateTime.Parse(row["CHRGDTTMTO"].ToString());
					}

					dr["gcSummarySRUsageType"] = "Vehicle";
					dr["gcSummaryItemType"] = row["TYPECODE"].ToString();
					dr["gcSummarySRItem"] = row["VEHID"].ToString();
					// Type description and unit description are joined with one space, so "Truck"
					// and "Unit 7" become "Truck Unit 7"; a DBNull part becomes empty and leaves a
					// stray leading or trailing space.
					dr["gcSummarySRDescription"] = row["TYPEDESC"].ToString() + " " + row["UNITDESC"].ToString();
					dr[RESUSGCOL_DESC] = row["TYPEDESC"].ToString() + " " + row["UNITDESC"].ToString();
					dr["gcSummarySRUsage"] = Converter.CastToDouble(row["USAGE"]);
					dr["gcSummarySRUnits"] = row["UNITOFWORK"].ToString();
					// Same usage-times-rate cost as the tool rows.
					dr["gcSummaryCost"] = Converter.CastToDouble(row["USAGE"]) * Converter.CastToDouble(row["RATE"]);
					dr["gcSummaryDestBudgetNum"] = row["DEST"].ToString();
					dr["gcSummarySourceBudgetNum"] = row["SOURCE"].ToString();
					dr["gcSummarySRComments"] = row["COMMENTS"].ToString();
					ds.Tables[0].Rows.Add(dr);
				}
			}
			return oRes;
		}

		/// <summary>
		/// This method queries the database to fill in the row for Plant Eqp
		/// in the Resource usage Dataset
		/// </summary>
		/// <param name="ds">DataSet</param>
		/// <returns>Result object</returns>
		private Result GetPlantEquipmentCosts(ref DataSet ds)
		{
			Result oRes;
			oRes = Result.Success;
			DataRow dr;

			DataSet dsSet = new DataSet();
			//Start Building Query string
			System.Text.StringBuilder query = new System.Text.StringBuilder();


			// Plant equipment costs come from ICSTPEQ, matched to the plant component by EQKEY and
			// to its type by EQTYPE, again with both budget aliases.
			query.Append("SELECT ICSTPEQ.COSTKEY AS COSTKEY, ICSTPEQ.CHRGDTTM AS CHRGDTTM,");
			query.Append(" ICSTPEQ.CHRGDTTMTO AS CHRGDTTMTO, ICSTPEQ.USAGE AS USAGE, ICSTPEQ.RATE AS RATE, SBUDGET.CODE AS SOURCE, DBUDGET.CODE AS DEST,");
			query.Append(" ICSTPEQ.COMMENTS AS COMMENTS, PEQTYPE.CODE AS TYPECODE, PEQTYPE.UNITOFWORK AS UNITOFWORK, PEQTYPE.DESCRIPT AS TYPEDESC,PEQ.UNITDESC AS UNITDESC, PEQ.UNITID AS PEQID");
			query.Append(" FROM CRM.ICSTPEQ ICSTPEQ, ASSETMANAGEMENT_PLANT.COMPPEQ PEQ,");
			query.Append(" RESOURCES.BUDGETNUMBER SBUDGET, RESOURCES.BUDGETNUMBER DBUDGET, ASSETMANAGEMENT_PLANT.PLANTEQUIPMENTTYPE PEQTYPE");
			query.Append(" WHERE ICSTPEQ.SERVNO = ");
			query.Append(ServiceRequestNumber.ToString());
			query.Append(" AND ICSTPEQ.SRCBGTKEY = SBUDGET.BUDGETNUMBERKEY AND ICSTPEQ.DSTBGTKEY = DBUDGET.BUDGETNUMBERKEY ");
			query.Append(" AND PEQ.COMPKEY = ICSTPEQ.EQKEY AND PEQTYPE.CODE = ICSTPEQ.EQTYPE ");
			string sQuery = query.ToString();

			oRes = DataServices.ExecSQL(GetProvider(), sQuery, null, ref dsSet);

			if (oRes.IsSuccess)
			{
				foreach (DataRow row in dsSet.Tables[0].Rows)
				{

					dr = ds.Tables[0].NewRow();

					// The P prefix marks plant equipment rows in the shared ordinal column.
					dr["gcSummarySROrdinal"] = "P" + row["COSTKEY"].ToString();
					dr["gcSummarySRCostKey"] = Converter.CastToInt(row["COSTKEY"]);
					dr["gcSummarySRKey"] = ServiceRequestNumber;

					if ((row["CHRGDTTM"] != null) && (row["CHRGDTTM"].ToString().Length > 0))
					{
						dr["gcSummarySRChargeFrom"] = DateTime.Parse(row["CHRGDTTM"].ToString());
					}

					if ((row["CHRGDTTMTO"] != null) && (row["CHRGDTTMTO"].ToString().Length > 0))
					{
						dr["gcSummarySRChargeEnd"] = DateTime.Parse(row["CHRGDTTMTO"].ToString());
					}

					// Unlike the vehicle and fleet readers, this sets the extra description column
					// to the type description alone, without the unit description.
					dr[RESUSGCOL_DESC] = row["TYPEDESC"].ToString();
					dr["gcSummarySRUsageType"] = "Plant Equipment";
					dr["gcSummaryItemType"] = row["TYPECODE"].ToString();
					dr["gcSummarySRItem"] = row["PEQID"].ToString();
					dr["gcSummarySRDescription"] = row["TYPEDESC"].ToString() + " " + row["UNITDESC"].ToString();
					dr["gcSummarySRUsage"] = Converter.CastToDouble(row["USAGE"]);
					dr["gcSummarySRUnits"] = row["UNITOFWORK"].ToString();
					dr["gcSummaryCost"] = Converter.CastToDouble(row["USAGE"]) * Converter.CastToDouble(row["RATE"]);
					dr["gcSummaryDestBudgetNum"] = row["DEST"].ToString();
					dr["gcSummarySourceBudgetNum"] = row["SOURCE"].ToString();
					dr["gcSummarySRComments"] = row["COMMENTS"].ToString();
					ds.Tables[0].Rows.Add(dr);
				}
			}
			return oRes;
		}

		/// <summary>
		/// This method queries the database to fill in the row for Fleet Eqp
		/// in the Resource usage Dataset
		/// </summary>
		/// <param name="ds">DataSet</param>
		/// <returns>Result object</returns>
		private Result GetFleetEquipmentCosts(ref DataSet ds)
		{
			Result oRes;
			oRes = Result.Success;
			DataRow dr;

			DataSet dsSet = new DataSet();
			//Start Building Query string
			System.Text.StringBuilder query = new System.Text.StringBuilder();


			// Mirrors the plant reader but reads ICSTFEQ against the fleet equipment and fleet
			// equipment type tables.
			query.Append("SELECT ICSTFEQ.COSTKEY AS COSTKEY, ICSTFEQ.CHRGDTTM AS CHRGDTTM,");
			query.Append(" ICSTFEQ.CHRGDTTMTO AS CHRGDTTMTO, ICSTFEQ.USAGE AS USAGE, ICSTFEQ.RATE AS RATE, SBUDGET.CODE AS SOURCE, DBUDGET.CODE AS DEST,");
			query.Append(" ICSTFEQ.COMMENTS AS COMMENTS, FEQTYPE.CODE AS TYPECODE, FEQTYPE.UNITOFWORK AS UNITOFWORK,FEQTYPE.DESCRIPT AS TYPEDESC,FEQ.UNITDESC AS UNITDESC,FEQ.UNITID AS FEQID");
			query.Append(" FROM CRM.ICSTFEQ ICSTFEQ, ASSETMANAGEMENT_FLEET.COMPFEQ FEQ,");
			query.Append(" RESOURCES.BUDGETNUMBER SBUDGET, RESOURCES.BUDGETNUMBER DBUDGET, ASSETMANAGEMENT_FLEET.FLEETEQUIPMENTTYPE FEQTYPE");
			query.Append(" WHERE ICSTFEQ.SERVNO = ");
			query.Append(ServiceRequestNumber.ToString());
			query.Append(" AND ICSTFEQ.SRCBGTKEY = SBUDGET.BUDGETNUMBERKEY AND ICSTFEQ.DSTBGTKEY = DBUDGET.BUDGETNUMBERKEY ");
			query.Append(" AND FEQ.COMPKEY = ICSTFEQ.EQKEY AND FEQTYPE.CODE = ICSTFEQ.EQTYPE ");
			string sQuery = query.ToString();

			oRes = DataServices.ExecSQL(GetProvider(), sQuery, null, ref dsSet);

			if (oRes.IsSuccess)
			{
				foreach (DataRow row in dsSet.Tables[0].Rows)
				{

					dr = ds.Tables[0].NewRow();

					// The F prefix marks fleet equipment rows in the shared ordinal column.
					dr["gcSummarySROrdinal"] = "F" + row["COSTKEY"].ToString();
					dr["gcSummarySRCostKey"] = Converter.CastToInt(row["COSTKEY"]);
					dr["gcSummarySRKey"] = ServiceRequestNumber;

					if ((row["CHRGDTTM"] != null) && (row["CHRGDTTM"].ToString().Length > 0))
					{
						dr["gcSummarySRChargeFrom"] = DateTime.Parse(row["CHRGDTTM"].ToString());
					}

					if ((row["CHRGDTTMTO"] != null) && (row["CHRGDTTMTO"].ToString().Length > 0))
					{
						dr["gcSummarySRChargeEnd"] = DateTime.Parse(row["CHRGDTTMTO"].ToString());
					}

					dr["gcSummarySRUsageType"] = "Fleet Equipment";
					dr["gcSummaryItemType"] = row["TYPECODE"].ToString();
					dr["gcSummarySRItem"] = row["FEQID"].ToString();
					dr["gcSummarySRDescription"] = row["TYPEDESC"].ToString() + " " + row["UNITDESC"].ToString();
					// Here the extra description column gets the same type-plus-unit text as
					// gcSummarySRDescription.
					dr[RESUSGCOL_DESC] = row["TYPEDESC"].ToString() + " " + row["UNITDESC"].ToString();
					dr["gcSummarySRUsage"] = Converter.CastToDouble(row["USAGE"]);
					dr["gcSummarySRUnits"] = row["UNITOFWORK"].ToString();
					dr["gcSummaryCost"] = Converter.CastToDouble(row["USAGE"]) * Converter.CastToDouble(row["RATE"]);
					dr["gcSummaryDestBudgetNum"] = row["DEST"].ToString();
					dr["gcSummarySourceBudgetNum"] = row["SOURCE"].ToString();
					dr["gcSummarySRComments"] = row["COMMENTS"].ToString();

					ds.Tables[0].Rows.Add(dr);
				}
			}
			// Only the query outcome is returned; errors while building rows surface as exceptions
			// instead.
			return oRes;
		}

		#region Handle Associations

		/// <summary>
		/// This is the method invoked when adding a new Service Request database object
		/// </summary>
		/// <returns>Returns an AssociatedItems instance</returns>
		private AssociatedItems HandleAssociationsOnAdd()
		{
			// Collects each created component and its Add result, so the caller can act on all
			// four kinds of association together.
			AssociatedItems aItems = new AssociatedItems();
			aItems.oServiceRequest = this;

			// Each block below runs only when the licence is held, the type allows that object,
			// and its how-to setting is not NoBusiness. Its when-to setting must also be Create,
			// or OnResolution with the request already resolved and the type's resolution code
			// either a single space or equal to this request's code. For example, OnResolution
			// with type code "X" fires only for a request resolved with "X".
			IServiceRequestType requestType = RequestType;

			//WORK ORDERS
			//check license, SR Type, "How to Process" and "When" are not "Do Nothing" and not "Resolve an already Resolved SR"
			if (UserInfo.HasLicense(m_licWorkMgmt)
				&& requestType.AllowWorkOrder
				&& requestType.HowToCreateWO != HowToCreateBusObj.NoBusiness
				&& (requestType.WhenToCreateWO == WhenToCreateBusObj.Create
				|| (requestType.WhenToCreateWO == WhenToCreateBusObj.OnResolution
				&& IsResolved
				&& (requestType.WOResolutionCode.Code.Equals(" ")
				|| requestType.WOResolutionCode.Code.Equals(Resolution.Code))))
				)
			{

				// Manual only instantiates the work order for later use; Auto also adds it from
				// this request and keeps the Add result in oResWorkOrder; any other value leaves
				// both unset.
				switch (requestType.HowToCreateWO)
				{
					case HowToCreateBusObj.Manual:
						aItems.oWorkOrder =
							(IWorkOrder)ServerApplication.NewComponent(m_MONIKER_WorkOrder, UserInfo);
						break;

					case HowToCreateBusObj.Auto:
						aItems.oWorkOrder =
							(IWorkOrder)ServerApplication.NewComponent(m_MONIKER_WorkOrder, UserInfo);

						// The Add result is not checked here but is handed back to the caller
						// through oResWorkOrder.
						aItems.oResWorkOrder = aItems.oWorkOrder.Add(this, true);
						break;

					default:
						break;
				}
			}

			//CASE
			//check license, SR Type, "How to Process" and "When" are not "Do Nothing" and not "Resolve an already Resolved SR"
			if (UserInfo.HasLicense(m_licCDR)
				&& UserInfo.HasLicense(m_licCDRCodeEnforcement)
				&& requestType.AllowCase
				&& requestType.HowToCreateCase != HowToCreateBusObj.NoBusiness
				&& (requestType.WhenToCreateCase == WhenToCreateBusObj.Create
				|| (requestType.WhenToCreateCase == WhenToCreateBusObj.OnResolution
				&& IsResolved
				&& (requestType.CaseResolutionCode.Code.Equals(" ")
				|| requestType.CaseResolutionCode.Code.Equals(Resolution.Code))))
				)
			{

				// The case block needs both the CDR and the code enforcement licences before the
				// same Manual/Auto split applies.
				switch (requestType.HowToCreateCase)
				{
					case HowToCreateBusObj.Manual:
						aItems.oCase = (Welririx.CDR.CodeEnforcement.ICase)ServerApplication.NewComponent(m_MONIKER_Case, UserInfo);
						break;

					case HowToCreateBusObj.Auto:
						aItems.oCase = (Welririx.CDR.CodeEnforcement.ICase)ServerApplication.NewComponent(m_MONIKER_Case, UserInfo);

						// A failed case Add is only recorded in oResCase and does not stop the
						// later blocks.
						aItems.oResCase = aItems.oCase.Add(this, true);
						break;

					default:
						break;
				}
			}

			//ASSET INSPECTION
			//check license, SR Type, "How to Process" and "When" are not "Do Nothing" and not "Resolve an already Resolved SR"
			if (UserInfo.HasLicense(m_licAssetInsp)
				&& requestType.AllowAssetInsp
				&& requestType.HowToCreateInsp != HowToCreateBusObj.NoBusiness
				&& (requestType.WhenToCreateInsp == WhenToCreateBusObj.Create
				|| (requestType.WhenToCreateInsp == WhenToCreateBusObj.OnResolution
				&& IsResolved
				&& (requestType.InspResolutionCode.Code.Equals(" ")
				|| requestType.InspResolutionCode.Code.Equals(Resolution.Code))))
				)
			{

				// For asset inspections, Auto is handled by CreateAssetInspectionAssociation,
				// which sets oAssetInsp and oResAssetInsp itself.
				switch (requestType.HowToCreateInsp)
				{
					case HowToCreateBusObj.Manual:
						aItems.oAssetInsp =
							(IAssetInspection)ServerApplication.NewComponent(m_MONIKER_AssetInsp, UserInfo);
						break;

					case HowToCreateBusObj.Auto:
						CreateAssetInspectionAssociation(ref aItems);
						break;

					default:
						break;
				}
			}

			//ONE OFF CHARGE

			//check license, SR Type, "How to Process" and "When" are not "Do Nothing" and not "Resolve an already Resolved SR"
			if (UserInfo.HasLicense(m_licOneOffCharge)
				&& requestType.AllowOOC
				&& requestType.HowToCreateOOC != HowToCreateBusObj.NoBusiness
				&& (requestType.WhenToCreateOOC == WhenToCreateBusObj.Create
				|| (requestType.WhenToCreateOOC == WhenToCreateBusObj.OnResolution
				&& IsResolved
				&& (requestType.OOCResolutionCode.Code.Equals(" ")
				|| requestType.OOCResolutionCode.Code.Equals(Resolution.Code))))
				)
			{

				switch (requestType.HowToCreateOOC)
				{
					case HowToCreateBusObj.Manual:
						aItems.oOneoffCharge =
							(IOneoffCharge)ServerApplication.NewComponent(m_MONIKER_OneoffCharge, UserInfo);
						break;

					case HowToCreateBusObj.Auto:
						// Auto builds the charge through a separate billing component, which fills
						// aItems.oOneoffCharge through the ref argument.
						Welririx.Billing.IOOCServiceRequest oOOCServiceRequest;
						oOOCServiceRequest = (Welririx.Billing.IOOCServiceRequest)ServerApplication.NewComponent(
							m_MONIKER_OOCServiceRequest, UserInfo);
						if (oOOCServiceRequest != null)
						{
							// Account keys of 1 or below get no charge; instead a Resolve-severity
							// result is added to oResOneoffCharge.
							if (Account.AccountKey > 1)
							{
								aItems.oResOneoffCharge = oOOCServiceRequest.CreateOOCServiceRequest(requestType.OOCType,
									Account.AccountKey, ServiceRequestNumber, ref aItems.oOneoffCharge);
							}
							else
							{
								aItems.oResOneoffCharge += new Result(1053000L, ResultSeverity.Resolve, "Invalid Account was provided to generate One-Off-Charge");
							}
						}
						else
						{
							// If the billing component could not be created, the failure is
							// recorded in the one-off charge result rather than thrown.
							aItems.oResOneoffCharge += new Result(this, 9390010L, ResultSeverity.Resolve,
								"NULL component OOCServiceRequest in Add()");
						}
						break;

					default:
						break;
				}
			}

			// The four blocks are independent, so any mix of the four objects may be set; fields
			// for skipped blocks are not assigned here.
			return aItems;
		}


		/// <summary>
		/// This method creates the Asset Inspection, AssetInspectionServiceRequest
		/// associations for the SR object
		/// </summary>
		/// <param name="aItems">AssociatedItems instance</param>
		private void CreateAssetInspectionAssociation(ref AssociatedItems aItems)
		{
			// Any exception in this method, including the required-type check and failed casts, is
			// caught below and turned into a Critical result on oResAssetInsp.
			try
			{
				// Runs only for an asset whose key is above 1 and whose asset type matches the one
				// configured on the request type; otherwise nothing is created and oResAssetInsp
				// is not touched.
				if (Asset.AssetKey > 1 && RequestType.AssetType.AssetType == Asset.AssetType.AssetType)
				{
					// The concrete inspection component's moniker is looked up from the asset type
					// with the "S" argument; an empty moniker means no inspection is created.
					string strInspMoniker =
						BaseClassUtil.GetAssetInspectionTableMoniker(Asset.AssetType.AssetType, "S");

					if (strInspMoniker.Length > 0)
					{
						IComponent AssetInspection = ServerApplication.NewComponent(strInspMoniker, UserInfo);
						if (AssetInspection != null)
						{
							// Checked after the component exists but before any property is set,
							// so a missing inspection type adds nothing and ends as the Critical
							// result in the catch.
							if (RequestType.AssetInspType <= 1)
								throw new Exception("AssetInspectionType is Required");

							// Properties are set by name, with dotted paths such as
							// InspectionType.InspectionTypeKey reaching into nested objects.
							AssetInspection.SetProperty("Asset", Asset);
							AssetInspection.SetProperty("AssetType", Asset.AssetType);
							AssetInspection.SetProperty("InspectionType.InspectionTypeKey", RequestType.AssetInspType);
							if (RequestType.InclCommentsInInsp)
								AssetInspection.SetProperty("Comments", Comments);

							// Adding the concrete inspection is what gives it the InspectionNumber
							// that is read back below.
							aItems.oResAssetInsp = AssetInspection.Add();

							if (aItems.oResAssetInsp.IsSuccess)
							{
								// A second, typed IAssetInspection is filled from the concrete
								// one's number, asset and type and then loaded, so AssociatedItems
								// holds the interface type.
								aItems.oAssetInsp = (IAssetInspection)ServerApplication.NewComponent(m_MONIKER_AssetInsp, UserInfo);

								if (aItems.oAssetInsp != null)
								{
									aItems.oAssetInsp.Source = AssetInspectionSource.ServiceRequest;
									aItems.oAssetInsp.InspectionNumber = (int)AssetInspection.GetProperty("InspectionNumber");
									aItems.oAssetInsp.Asset = (IAsset)AssetInspection.GetProperty("Asset");
									aItems.oAssetInsp.AssetType = aItems.oAssetInsp.Asset.AssetType;
									aItems.oAssetInsp.InspectionType = (string)AssetInspection.GetProperty("InspectionType.InspectionType");

									// The load result is added to the Add result, and the check
									// below reads the combined value.
									aItems.oResAssetInsp += aItems.oAssetInsp.LoadByID();
								}
							}

							// The link record is added only when everything so far succeeded and
							// the load found the inspection.
							if (aItems.oResAssetInsp.IsSuccess && !aItems.oResAssetInsp.IsNoDataFound)
							{
								// The link component is created from its full type name rather
								// than from a moniker field.
								IAssetInspectionServiceRequest oInspServiceReq =
									(IAssetInspectionServiceRequest)ServerApplication.NewComponent(
										"Welririx.AssetManagement.AssetInspectionServiceRequest", UserInfo);

								if (oInspServiceReq != null)
								{
									// The link ties this request to the loaded inspection, and its
									// Add result joins the same oResAssetInsp.
									oInspServiceReq.ServiceRequest = this;
									oInspServiceReq.AssetInspection = aItems.oAssetInsp;
									aItems.oResAssetInsp += oInspServiceReq.Add();
								}
							}
						}
					}
				}
			}
			catch (Exception exc)
			{
				// Code 1053987 with Critical severity carries the caught exception, so the caller
				// sees the failure through oResAssetInsp instead of an exception.
				aItems.oResAssetInsp += new Result(1053987L, ResultSeverity.Critical, exc);
			}
		}

		#endregion
	}
}
