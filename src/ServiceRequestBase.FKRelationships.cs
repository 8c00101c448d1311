/*
 * Fills a caller-supplied RelationPool with the foreign-key links that run from the CRM.CUSTPROB
 * table to the tables it references. Each link is a CRelation giving source table and column,
 * target table and column, a Name and a CommonID label. Every addition is guarded by a key check,
 * so repeated calls, or a pool that already holds some of these keys, keep existing entries and
 * add only what is absent. The method is static and reads no instance state.
 */
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CRM
{
	public abstract partial class ServiceRequestBase : Component, IServiceRequestBase
	{
		/// <summary>
		/// The pool is changed only through ContainsKey and Add and the parameter is never
		/// reassigned, so the caller's reference still points to the same instance afterwards.
		/// Twenty-five relations are considered: one call on an empty pool adds 25 entries, and a
		/// second call adds none.
		/// </summary>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
		    // rslt is never reassigned below, so the result carries no information about how many
		    // relations were added or skipped.
		    Result rslt = Result.Success;
			// FK_CUSTPROB_ACCTKEY	
			if(!oFKRelationships.ContainsKey("FK_CUSTPROB_ACCTKEY1"))
			{
				// Every block follows one pattern: the pool key is the relation's Name with "1"
				// appended, while Name keeps no suffix. This one is stored under
				// "FK_CUSTPROB_ACCTKEY1" but reports Name "FK_CUSTPROB_ACCTKEY", so pool lookups
				// need the suffixed string.
				CRelation fk_custprob_acctkey = new CRelation();
				fk_custprob_acctkey.Name			= "FK_CUSTPROB_ACCTKEY";
				// Table references are a dotted prefix plus table name; this link goes from the
				// CRM prefix to Billing, and the column names differ on each side (ACCTKEY to
				// ACCOUNTKEY).
				fk_custprob_acctkey.FromProdFamAndTable	= "CRM.CUSTPROB";
				fk_custprob_acctkey.FromKey		= "ACCTKEY";
				fk_custprob_acctkey.ToProdFamAndTable		= "Billing.ACCOUNT";
				fk_custprob_acctkey.ToKey		= "ACCOUNTKEY";
				// CommonID is not unique in this method: "ServiceRequests" is also set on the
				// BUDGET, EMPID and PROB relations, so selecting by CommonID alone matches four
				// relations.
				fk_custprob_acctkey.CommonID		= "ServiceRequests";
				
				// The Add key must equal the ContainsKey key above; since the check runs first,
				// this line runs only when the key is absent, so the method never adds the same
				// key twice.
				oFKRelationships.Add("FK_CUSTPROB_ACCTKEY1", fk_custprob_acctkey);
			}

			// FK_CUSTPROB_ADDRKEY	
			if(!oFKRelationships.ContainsKey("FK_CUSTPROB_ADDRKEY1"))
			{
				CRelation fk_custprob_addrkey = new CRelation();
				fk_custprob_addrkey.Name			= "FK_CUSTPROB_ADDRKEY";
				fk_custprob_addrkey.FromProdFamAndTable	= "CRM.CUSTPROB";
				fk_custprob_addrkey.FromKey		= "ADDRKEY";
				fk_custprob_addrkey.ToProdFamAndTable		= "Property.ADDRESS";
				fk_custprob_addrkey.ToKey		= "ADDRKEY";
				fk_custprob_addrkey.CommonID		= "AddressServiceRequests";
				
				oFKRelationships.Add("FK_CUSTPROB_ADDRKEY1", fk_custprob_addrkey);
			}

			// FK_CUSTPROB_APKEY	
			if(!oFKRelationships.ContainsKey("FK_CUSTPROB_APKEY1"))
			{
				CRelation fk_custprob_apkey = new CRelation();
				fk_custprob_apkey.Name			= "FK_CUSTPROB_APKEY";
				fk_custprob_apkey.FromProdFamAndTable	= "CRM.CUSTPROB";
				fk_custprob_apkey.FromKey		= "APKEY";
				fk_custprob_apkey.ToProdFamAndTable		= "CDR.AP";
				fk_custprob_apkey.ToKey		= "APKEY";
				fk_custprob_apkey.CommonID		= "ApplicationServRequests";
				
				oFKRelationships.Add("FK_CUSTPROB_APKEY1", fk_custprob_apkey);
			}

			// FK_CUSTPROB_AREA	
			if(!oFKRelationships.ContainsKey("FK_CUSTPROB_AREA1"))
			{
				CRelation fk_custprob_area = new CRelation();
				fk_custprob_area.Name			= "FK_CUSTPROB_AREA";
				fk_custprob_area.FromProdFamAndTable	= "CRM.CUSTPROB";
				fk_custprob_area.FromKey		= "AREA";
				fk_custprob_area.ToProdFamAndTable		= "CRM.CRMAREA";
				// Most CRM lookup targets here (area, budget code, district, priority, project,
				// resolution, responsibility, source, subarea) are joined on a column named CODE
				// rather than a column ending in KEY.
				fk_custprob_area.ToKey		= "CODE";
				fk_custprob_area.CommonID		= "AreaServiceRequests";
				
				oFKRelationships.Add("FK_CUSTPROB_AREA1", fk_custprob_area);
			}

			// FK_CUSTPROB_COMPKEY	
			if(!oFKRelationships.ContainsKey("FK_CUSTPROB_COMPKEY1"))
			{
				CRelation fk_custprob_compkey = new CRelation();
				fk_custprob_compkey.Name			= "FK_CUSTPROB_COMPKEY";
				fk_custprob_compkey.FromProdFamAndTable	= "CRM.CUSTPROB";
				fk_custprob_compkey.FromKey		= "COMPKEY";
				fk_custprob_compkey.ToProdFamAndTable		= "AssetManagement.COMP";
				fk_custprob_compkey.ToKey		= "COMPKEY";
				fk_custprob_compkey.CommonID		= "CompServiceRequests";
				
				oFKRelationships.Add("FK_CUSTPROB_COMPKEY1", fk_custprob_compkey);
			}

			// FK_CUSTPROB_BUDGET	
			if(!oFKRelationships.ContainsKey("FK_CUSTPROB_BUDGET1"))
			{
				CRelation fk_custprob_budget = new CRelation();
				fk_custprob_budget.Name			= "FK_CUSTPROB_BUDGET";
				fk_custprob_budget.FromProdFamAndTable	= "CRM.CUSTPROB";
				// This link and FK_CUSTPROB_BGTNO below both concern budgets but are independent:
				// BUDGETKEY points into Resources.BUDGETNUMBER, while BGTNO points into
				// CRM.CRMBUDGET.
				fk_custprob_budget.FromKey		= "BUDGETKEY";
				fk_custprob_budget.ToProdFamAndTable		= "Resources.BUDGETNUMBER";
				fk_custprob_budget.ToKey		= "BUDGETNUMBERKEY";
				fk_custprob_budget.CommonID		= "ServiceRequests";
				
				oFKRelationships.Add("FK_CUSTPROB_BUDGET1", fk_custprob_budget);
			}

			// FK_CUSTPROB_BGTNO	
			if(!oFKRelationships.ContainsKey("FK_CUSTPROB_BGTNO1"))
			{
				CRelation fk_custprob_bgtno = new CRelation();
				fk_custprob_bgtno.Name			= "FK_CUSTPROB_BGTNO";
				fk_custprob_bgtno.FromProdFamAndTable	= "CRM.CUSTPROB";
				fk_custprob_bgtno.FromKey		= "BGTNO";
				fk_custprob_bgtno.ToProdFamAndTable		= "CRM.CRMBUDGET";
				fk_custprob_bgtno.ToKey		= "CODE";
				fk_custprob_bgtno.CommonID		= "BudgetServiceRequests";
				
				oFKRelationships.Add("FK_CUSTPROB_BGTNO1", fk_custprob_bgtno);
			}

			// FK_CUSTPROB_FLOOR
			if(!oFKRelationships.ContainsKey("FK_CUSTPROB_FLOOR1"))
			{
				CRelation fk_custprob_floor = new CRelation();
				fk_custprob_floor.Name			= "FK_CUSTPROB_FLOOR";
				fk_custprob_floor.FromProdFamAndTable	= "CRM.CUSTPROB";
				fk_custprob_floor.FromKey		= "BLDGFLOOR";
				// This target has three dotted parts, AssetManagement.Building.BLDGFLOR, unlike
				// the two-part references elsewhere, so the prefix cannot be taken to end at the
				// last dot.
				fk_custprob_floor.ToProdFamAndTable		= "AssetManagement.Building.BLDGFLOR";
				fk_custprob_floor.ToKey		= "BLDGDTLKEY";
				fk_custprob_floor.CommonID		= "ServiceRequestFloor";
				
				oFKRelationships.Add("FK_CUSTPROB_FLOOR1", fk_custprob_floor);
			}

			// FK_CUSTPROB_ROOM
			if(!oFKRelationships.ContainsKey("FK_CUSTPROB_ROOM1"))
			{
				CRelation fk_custprob_room = new CRelation();
				fk_custprob_room.Name			= "FK_CUSTPROB_ROOM";
				fk_custprob_room.FromProdFamAndTable	= "CRM.CUSTPROB";
				fk_custprob_room.FromKey		= "BLDGROOM";
				fk_custprob_room.ToProdFamAndTable		= "AssetManagement.Building.BLDGROOM";
				// The target column BLDGDTLKEY is the same as in the floor link; the two relations
				// differ only in target table and in FromKey (BLDGFLOOR versus BLDGROOM).
				fk_custprob_room.ToKey		= "BLDGDTLKEY";
				fk_custprob_room.CommonID		= "ServiceRequestRoom";
				
				oFKRelationships.Add("FK_CUSTPROB_ROOM1", fk_custprob_room);
			}

			// FK_CUSTPROB_DISTRICT	
			if(!oFKRelationships.ContainsKey("FK_CUSTPROB_DISTRICT1"))
			{
				CRelation fk_custprob_district = new CRelation();
				fk_custprob_district.Name			= "FK_CUSTPROB_DISTRICT";
				fk_custprob_district.FromProdFamAndTable	= "CRM.CUSTPROB";
				fk_custprob_district.FromKey		= "DISTRICT";
				fk_custprob_district.ToProdFamAndTable		= "CRM.CRMDISTRICT";
				fk_custprob_district.ToKey		= "CODE";
				fk_custprob_district.CommonID		= "DistrictServiceRequests";
				
				oFKRelationships.Add("FK_CUSTPROB_DISTRICT1", fk_custprob_district);
			}

			// FK_CUSTPROB_IMPACT
			if(!oFKRelationships.ContainsKey("FK_CUSTPROB_IMPACT1"))
			{
				CRelation fk_custprob_impact = new CRelation();
				fk_custprob_impact.Name			= "FK_CUSTPROB_IMPACT";
				fk_custprob_impact.FromProdFamAndTable	= "CRM.CUSTPROB";
				fk_custprob_impact.FromKey		= "IMPACT";
				fk_custprob_impact.ToProdFamAndTable		= "CRM.SERVICEREQUESTIMPACT";
				fk_custprob_impact.ToKey		= "SERVICEREQUESTIMPACTKEY";
				fk_custprob_impact.CommonID		= "ServiceRequestImpact";
				
				oFKRelationships.Add("FK_CUSTPROB_IMPACT1", fk_custprob_impact);
			}

			// FK_CUSTPROB_INSPECTR	
			if(!oFKRelationships.ContainsKey("FK_CUSTPROB_INSPECTR1"))
			{
				CRelation fk_custprob_inspectr = new CRelation();
				fk_custprob_inspectr.Name			= "FK_CUSTPROB_INSPECTR";
				fk_custprob_inspectr.FromProdFamAndTable	= "CRM.CUSTPROB";
				fk_custprob_inspectr.FromKey		= "INSPECTR";
				// Resources.EMPLOYEE.EMPID is the target of three relations here, from INSPECTR,
				// MOBILEEMP and TAKENBY; each has its own Name and pool key, so all three coexist
				// in the pool.
				fk_custprob_inspectr.ToProdFamAndTable		= "Resources.EMPLOYEE";
				fk_custprob_inspectr.ToKey		= "EMPID";
				fk_custprob_inspectr.CommonID		= "InspectedServiceRequests";
				
				oFKRelationships.Add("FK_CUSTPROB_INSPECTR1", fk_custprob_inspectr);
			}

			// FK_CUSTPROB_SERVLINK	
			if(!oFKRelationships.ContainsKey("FK_CUSTPROB_SERVLINK1"))
			{
				CRelation fk_custprob_servlink = new CRelation();
				fk_custprob_servlink.Name			= "FK_CUSTPROB_SERVLINK";
				fk_custprob_servlink.FromProdFamAndTable	= "CRM.CUSTPROB";
				fk_custprob_servlink.FromKey		= "SERVLINK";
				// Source and target table are the same: SERVLINK in a CUSTPROB row refers to
				// SERVNO within CUSTPROB itself, linking service requests to one another.
				fk_custprob_servlink.ToProdFamAndTable		= "CRM.CUSTPROB";
				fk_custprob_servlink.ToKey		= "SERVNO";
				fk_custprob_servlink.CommonID		= "LinkedServiceRequests";
				
				oFKRelationships.Add("FK_CUSTPROB_SERVLINK1", fk_custprob_servlink);
			}

			// FK_CUSTPROB_EMPID	
			if(!oFKRelationships.ContainsKey("FK_CUSTPROB_EMPID1"))
			{
				CRelation fk_custprob_empid = new CRelation();
				fk_custprob_empid.Name			= "FK_CUSTPROB_EMPID";
				fk_custprob_empid.FromProdFamAndTable	= "CRM.CUSTPROB";
				// The Name ends in EMPID but the source column is MOBILEEMP, so matching by column
				// has to use FromKey rather than the Name.
				fk_custprob_empid.FromKey		= "MOBILEEMP";
				fk_custprob_empid.ToProdFamAndTable		= "Resources.EMPLOYEE";
				fk_custprob_empid.ToKey		= "EMPID";
				fk_custprob_empid.CommonID		= "ServiceRequests";
				
				oFKRelationships.Add("FK_CUSTPROB_EMPID1", fk_custprob_empid);
			}

			// FK_CUSTPROB_PRCLKEY	
			if(!oFKRelationships.ContainsKey("FK_CUSTPROB_PRCLKEY1"))
			{
				CRelation fk_custprob_prclkey = new CRelation();
				fk_custprob_prclkey.Name			= "FK_CUSTPROB_PRCLKEY";
				fk_custprob_prclkey.FromProdFamAndTable	= "CRM.CUSTPROB";
				fk_custprob_prclkey.FromKey		= "PRCLKEY";
				fk_custprob_prclkey.ToProdFamAndTable		= "Property.PARCEL";
				fk_custprob_prclkey.ToKey		= "PRCLKEY";
				fk_custprob_prclkey.CommonID		= "ParcelServiceRequests";
				
				oFKRelationships.Add("FK_CUSTPROB_PRCLKEY1", fk_custprob_prclkey);
			}

			// FK_CUSTPROB_PRI	
			if(!oFKRelationships.ContainsKey("FK_CUSTPROB_PRI1"))
			{
				CRelation fk_custprob_pri = new CRelation();
				fk_custprob_pri.Name			= "FK_CUSTPROB_PRI";
				fk_custprob_pri.FromProdFamAndTable	= "CRM.CUSTPROB";
				fk_custprob_pri.FromKey		= "PRI";
				fk_custprob_pri.ToProdFamAndTable		= "CRM.CRMPRIORITY";
				fk_custprob_pri.ToKey		= "CODE";
				fk_custprob_pri.CommonID		= "PriorityServiceRequests";
				
				oFKRelationships.Add("FK_CUSTPROB_PRI1", fk_custprob_pri);
			}

			// FK_CUSTPROB_PROJ	
			if(!oFKRelationships.ContainsKey("FK_CUSTPROB_PROJ1"))
			{
				CRelation fk_custprob_proj = new CRelation();
				fk_custprob_proj.Name			= "FK_CUSTPROB_PROJ";
				fk_custprob_proj.FromProdFamAndTable	= "CRM.CUSTPROB";
				fk_custprob_proj.FromKey		= "PROJ";
				fk_custprob_proj.ToProdFamAndTable		= "CRM.CRMPROJECT";
				fk_custprob_proj.ToKey		= "CODE";
				fk_custprob_proj.CommonID		= "ProjectServiceRequests";
				
				oFKRelationships.Add("FK_CUSTPROB_PROJ1", fk_custprob_proj);
			}

			// FK_CUSTPROB_PROPERTYKEY	
			if(!oFKRelationships.ContainsKey("FK_CUSTPROB_PROPERTYKEY1"))
			{
				CRelation fk_custprob_propertykey = new CRelation();
				fk_custprob_propertykey.Name			= "FK_CUSTPROB_PROPERTYKEY";
				fk_custprob_propertykey.FromProdFamAndTable	= "CRM.CUSTPROB";
				fk_custprob_propertykey.FromKey		= "PROPKEY";
				fk_custprob_propertykey.ToProdFamAndTable		= "Property.PROPERTYINFORMATION";
				fk_custprob_propertykey.ToKey		= "PROPKEY";
				fk_custprob_propertykey.CommonID		= "PropertyServiceRequests";
				
				oFKRelationships.Add("FK_CUSTPROB_PROPERTYKEY1", fk_custprob_propertykey);
			}

			// FK_CUSTPROB_PROB	
			if(!oFKRelationships.ContainsKey("FK_CUSTPROB_PROB1"))
			{
				CRelation fk_custprob_prob = new CRelation();
				fk_custprob_prob.Name			= "FK_CUSTPROB_PROB";
				fk_custprob_prob.FromProdFamAndTable	= "CRM.CUSTPROB";
				fk_custprob_prob.FromKey		= "PROB";
				// Fourth relation with CommonID "ServiceRequests", after ACCTKEY, BUDGET and
				// EMPID.
				fk_custprob_prob.ToProdFamAndTable		= "CRM.PROBDEFN";
				fk_custprob_prob.ToKey		= "PROBKEY";
				fk_custprob_prob.CommonID		= "ServiceRequests";
				
				oFKRelationships.Add("FK_CUSTPROB_PROB1", fk_custprob_prob);
			}

			// FK_CUSTPROB_RESCODE	
			if(!oFKRelationships.ContainsKey("FK_CUSTPROB_RESCODE1"))
			{
				CRelation fk_custprob_rescode = new CRelation();
				fk_custprob_rescode.Name			= "FK_CUSTPROB_RESCODE";
				fk_custprob_rescode.FromProdFamAndTable	= "CRM.CUSTPROB";
				fk_custprob_rescode.FromKey		= "RESCODE";
				fk_custprob_rescode.ToProdFamAndTable		= "CRM.CRMRESOLUTION";
				fk_custprob_rescode.ToKey		= "CODE";
				fk_custprob_rescode.CommonID		= "ResolutionServiceRequests";
				
				oFKRelationships.Add("FK_CUSTPROB_RESCODE1", fk_custprob_rescode);
			}

			// FK_CUSTPROB_RESP	
			if(!oFKRelationships.ContainsKey("FK_CUSTPROB_RESP1"))
			{
				CRelation fk_custprob_resp = new CRelation();
				fk_custprob_resp.Name			= "FK_CUSTPROB_RESP";
				fk_custprob_resp.FromProdFamAndTable	= "CRM.CUSTPROB";
				fk_custprob_resp.FromKey		= "RESP";
				fk_custprob_resp.ToProdFamAndTable		= "CRM.CRMRESPONSIBILITY";
				fk_custprob_resp.ToKey		= "CODE";
				fk_custprob_resp.CommonID		= "RespServiceRequests";
				
				oFKRelationships.Add("FK_CUSTPROB_RESP1", fk_custprob_resp);
			}

			// FK_CUSTPROB_SEVERITY
			if(!oFKRelationships.ContainsKey("FK_CUSTPROB_SEVERITY1"))
			{
				CRelation fk_custprob_severity = new CRelation();
				fk_custprob_severity.Name			= "FK_CUSTPROB_SEVERITY";
				fk_custprob_severity.FromProdFamAndTable	= "CRM.CUSTPROB";
				fk_custprob_severity.FromKey		= "SEVERITY";
				fk_custprob_severity.ToProdFamAndTable		= "CRM.SERVICEREQUESTSEVERITY";
				// Like impact, severity is joined on a column ending in KEY rather than CODE,
				// though its table carries the CRM prefix.
				fk_custprob_severity.ToKey		= "SERVICEREQUESTSEVERITYKEY";
				fk_custprob_severity.CommonID		= "ServiceRequestSeverity";
				
				oFKRelationships.Add("FK_CUSTPROB_SEVERITY1", fk_custprob_severity);
			}

			// FK_CUSTPROB_SRC	
			if(!oFKRelationships.ContainsKey("FK_CUSTPROB_SRC1"))
			{
				CRelation fk_custprob_src = new CRelation();
				fk_custprob_src.Name			= "FK_CUSTPROB_SRC";
				fk_custprob_src.FromProdFamAndTable	= "CRM.CUSTPROB";
				fk_custprob_src.FromKey		= "SRC";
				fk_custprob_src.ToProdFamAndTable		= "CRM.CRMSOURCE";
				fk_custprob_src.ToKey		= "CODE";
				fk_custprob_src.CommonID		= "SourceServiceRequests";
				
				oFKRelationships.Add("FK_CUSTPROB_SRC1", fk_custprob_src);
			}

			// FK_CUSTPROB_SUBAREA	
			if(!oFKRelationships.ContainsKey("FK_CUSTPROB_SUBAREA1"))
			{
				CRelation fk_custprob_subarea = new CRelation();
				fk_custprob_subarea.Name			= "FK_CUSTPROB_SUBAREA";
				fk_custprob_subarea.FromProdFamAndTable	= "CRM.CUSTPROB";
				fk_custprob_subarea.FromKey		= "SUBAREA";
				fk_custprob_subarea.ToProdFamAndTable		= "CRM.CRMSUBAREA";
				fk_custprob_subarea.ToKey		= "CODE";
				fk_custprob_subarea.CommonID		= "SubareaServiceRequests";
				
				oFKRelationships.Add("FK_CUSTPROB_SUBAREA1", fk_custprob_subarea);
			}

			// FK_CUSTPROB_TAKENBY	
			if(!oFKRelationships.ContainsKey("FK_CUSTPROB_TAKENBY1"))
			{
				CRelation fk_custprob_takenby = new CRelation();
				fk_custprob_takenby.Name			= "FK_CUSTPROB_TAKENBY";
				fk_custprob_takenby.FromProdFamAndTable	= "CRM.CUSTPROB";
				fk_custprob_takenby.FromKey		= "TAKENBY";
				fk_custprob_takenby.ToProdFamAndTable		= "Resources.EMPLOYEE";
				fk_custprob_takenby.ToKey		= "EMPID";
				fk_custprob_takenby.CommonID		= "TakenServiceRequests";
				
				// A relation whose pool key is already present is skipped without notice, so
				// another block placed before the return needs a pool key not used above.
				oFKRelationships.Add("FK_CUSTPROB_TAKENBY1", fk_custprob_takenby);
			}
			// Returns Result.Success even when all 25 blocks were skipped because every key
			// already existed.
			return rslt;
		}
    }
}
