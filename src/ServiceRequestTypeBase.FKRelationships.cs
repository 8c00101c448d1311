/*
 * Adds to a caller-supplied relation pool the twenty foreign-key relations whose source is the
 * CRM.PROBDEFN table, one CRelation per referencing column. Each relation is stored under a pool
 * key that is its relation name plus a trailing "1", and it is added only if that key is not
 * already in the pool. Entries the caller already placed under the same key are left untouched,
 * and calling the method again adds nothing. The pool is the only state involved, and the method
 * always reports success.
 */
using System.Data.SqlClient;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System.Xml.Serialization;
using Welririx.Core.Transactions;
using Welririx.Core.Logging;

namespace Welririx.CRM
{
	public abstract partial class ServiceRequestTypeBase : Component, IServiceRequestTypeBase
	{
		#region Operations
		/// <summary>
		/// This method returns the foreign key relationships for this component.
		/// </summary>
		/// <param name="oFKRelationships">A collection of CRelation objects which will contain the scope of this component's foreign key relationships.</param>
		/// <returns>Result</returns>
		public new static Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			// The result is never changed below, so every call returns Success, even if the pool
			// already held every key and nothing was added.
			Result oResult = Welririx.Core.Result.Success;

			// Every block follows the same pattern: a guard on the pool key, then a CRelation
			// built field by field, then an Add under that same key. The guard keeps Add from
			// meeting a key it already holds and lets several components fill one shared pool.
			if (oFKRelationships.ContainsKey("FK_PROBDEFN_ASSETTYPE1") == false) 
			{
				Welririx.Core.Data.CRelation rAssetType = new Welririx.Core.Data.CRelation();
				// Name omits the trailing "1" that the pool key carries, so a lookup by pool key
				// must use "FK_PROBDEFN_ASSETTYPE1", not this Name.
				rAssetType.Name = "FK_PROBDEFN_ASSETTYPE";
				rAssetType.FromProdFamAndTable = "CRM.PROBDEFN";
				rAssetType.FromKey = "ASSETTYPE";
				rAssetType.ToProdFamAndTable = "AssetManagement.COMPTYPE";
				rAssetType.ToKey = "COMPTYPE";
				// CommonID here equals Name, but the value is not derived from it. Later blocks
				// set labels that several relations share, so it cannot be used as a unique key.
				rAssetType.CommonID = "FK_PROBDEFN_ASSETTYPE";
				// The guard and the Add must use the same string. If they differ, a repeat call
				// passes the guard and adds an entry whose key is already present.
				oFKRelationships.Add("FK_PROBDEFN_ASSETTYPE1", rAssetType);
			}

			if (oFKRelationships.ContainsKey("FK_PROBDEFN_CASERES1") == false) 
			{
				Welririx.Core.Data.CRelation rCaseResCode = new Welririx.Core.Data.CRelation();
				rCaseResCode.Name = "FK_PROBDEFN_CASERES";
				rCaseResCode.FromProdFamAndTable = "CRM.PROBDEFN";
				rCaseResCode.FromKey = "CASERES";
				// CASERES is the first of six relations in this method that point at
				// CRM.CRMRESOLUTION.CODE. The others come from INSPRES, METERRESCODE, OOCRES,
				// STDRES and WORES, so one resolution code row can be referenced from six PROBDEFN
				// columns.
				rCaseResCode.ToProdFamAndTable = "CRM.CRMRESOLUTION";
				rCaseResCode.ToKey = "CODE";
				rCaseResCode.CommonID = "FK_PROBDEFN_CASERES";
				oFKRelationships.Add("FK_PROBDEFN_CASERES1", rCaseResCode);
			}

			if (oFKRelationships.ContainsKey("FK_PROBDEFN_CASETYPE1") == false) 
			{
				Welririx.Core.Data.CRelation rCaseType = new Welririx.Core.Data.CRelation();
				rCaseType.Name = "FK_PROBDEFN_CASETYPE";
				rCaseType.FromProdFamAndTable = "CRM.PROBDEFN";
				rCaseType.FromKey = "CASETYPE";
				// The target name has three dotted parts rather than two, and its key column
				// APCASEDEFNKEY does not share the CASETYPE name of the source column.
				rCaseType.ToProdFamAndTable = "CDR.CodeEnforcement.CASETYPE";
				rCaseType.ToKey = "APCASEDEFNKEY";
				rCaseType.CommonID = "FK_PROBDEFN_CASETYPE";
				oFKRelationships.Add("FK_PROBDEFN_CASETYPE1", rCaseType);
			}

			if (oFKRelationships.ContainsKey("FK_PROBDEFN_CATEGORY1") == false) 
			{
				Welririx.Core.Data.CRelation rCategory = new Welririx.Core.Data.CRelation();
				rCategory.Name = "FK_PROBDEFN_CATEGORY";
				rCategory.FromProdFamAndTable = "CRM.PROBDEFN";
				rCategory.FromKey = "CATEGORY";
				rCategory.ToProdFamAndTable = "CRM.REQTYPCAT";
				rCategory.ToKey = "CATKEY";
				// "ServiceRequestTypes" is also the CommonID of the correspondence-setup relation
				// below, so CommonID alone cannot tell those two relations apart.
				rCategory.CommonID = "ServiceRequestTypes";
				oFKRelationships.Add("FK_PROBDEFN_CATEGORY1", rCategory);
			}

			// This pool key and Name start with FK_SRVREQTYPE rather than FK_PROBDEFN, although
			// the source table is still CRM.PROBDEFN. A search by the FK_PROBDEFN prefix does not
			// find this entry.
			if (oFKRelationships.ContainsKey("FK_SRVREQTYPE_CORRSETUP1") == false) 
			{
				Welririx.Core.Data.CRelation rCorrSetup = new Welririx.Core.Data.CRelation();
				rCorrSetup.Name = "FK_SRVREQTYPE_CORRSETUP";
				rCorrSetup.FromProdFamAndTable = "CRM.PROBDEFN";
				rCorrSetup.FromKey = "CORRPROCESSSETUP";
				// Here the source column CORRPROCESSSETUP holds the key of
				// Core.Correspondence.CORRPROCESSSETUP, and that table's key column is
				// CORRPROCESSSETUPKEY.
				rCorrSetup.ToProdFamAndTable = "Core.Correspondence.CORRPROCESSSETUP";
				rCorrSetup.ToKey = "CORRPROCESSSETUPKEY";
				rCorrSetup.CommonID = "ServiceRequestTypes";
				oFKRelationships.Add("FK_SRVREQTYPE_CORRSETUP1", rCorrSetup);
			}

			if (oFKRelationships.ContainsKey("FK_PROBDEFN_INSPCTRTY1") == false) 
			{
				Welririx.Core.Data.CRelation rInspctrTy = new Welririx.Core.Data.CRelation();
				rInspctrTy.Name = "FK_PROBDEFN_INSPCTRTY";
				rInspctrTy.FromProdFamAndTable = "CRM.PROBDEFN";
				rInspctrTy.FromKey = "INSPCTRTY";
				rInspctrTy.ToProdFamAndTable = "CRM.CRMINSPTRTYPE";
				rInspctrTy.ToKey = "CODE";
				// Eight of the relations name CODE as the target key column: INSPCTRTY, PRI,
				// PROJECT, PROBGRP, RESP and three of the resolution links. Their PROBDEFN columns
				// hold a code value rather than a key column of the same name.
				rInspctrTy.CommonID = "InspectorTypeServiceRequestTypes";
				oFKRelationships.Add("FK_PROBDEFN_INSPCTRTY1", rInspctrTy);
			}

			if (oFKRelationships.ContainsKey("FK_PROBDEFN_INSPRES1") == false) 
			{
				Welririx.Core.Data.CRelation rInspRes = new Welririx.Core.Data.CRelation();
				rInspRes.Name = "FK_PROBDEFN_INSPRES";
				rInspRes.FromProdFamAndTable = "CRM.PROBDEFN";
				rInspRes.FromKey = "INSPRES";
				rInspRes.ToProdFamAndTable = "CRM.CRMRESOLUTION";
				rInspRes.ToKey = "CODE";
				rInspRes.CommonID = "FK_PROBDEFN_INSPRES";
				oFKRelationships.Add("FK_PROBDEFN_INSPRES1", rInspRes);
			}

			if (oFKRelationships.ContainsKey("FK_PROBDEFN_METERRESCODE1") == false) 
			{
				Welririx.Core.Data.CRelation rMeterResCode = new Welririx.Core.Data.CRelation();
				rMeterResCode.Name = "FK_PROBDEFN_METERRESCODE";
				rMeterResCode.FromProdFamAndTable = "CRM.PROBDEFN";
				rMeterResCode.FromKey = "METERRESCODE";
				rMeterResCode.ToProdFamAndTable = "CRM.CRMRESOLUTION";
				rMeterResCode.ToKey = "CODE";
				// "ServiceRequestType", in the singular, is also the CommonID of the
				// standard-work-order relation, and it is a different string from the plural
				// "ServiceRequestTypes" used above.
				rMeterResCode.CommonID = "ServiceRequestType";
				oFKRelationships.Add("FK_PROBDEFN_METERRESCODE1", rMeterResCode);
			}

			if (oFKRelationships.ContainsKey("FK_PROBDEFN_SERVSTAT1") == false) 
			{
				Welririx.Core.Data.CRelation rServStat = new Welririx.Core.Data.CRelation();
				rServStat.Name = "FK_PROBDEFN_SERVSTAT";
				rServStat.FromProdFamAndTable = "CRM.PROBDEFN";
				// The source column is METERSERVSTAT, while the relation name ends in SERVSTAT.
				// Code that maps a column to its relation must use FromKey, not a suffix of Name.
				rServStat.FromKey = "METERSERVSTAT";
				rServStat.ToProdFamAndTable = "AssetManagement.Water.WATERSERVICESTATUS";
				rServStat.ToKey = "CODE";
				rServStat.CommonID = "WaterServiceStatus";
				oFKRelationships.Add("FK_PROBDEFN_SERVSTAT1", rServStat);
			}

			if (oFKRelationships.ContainsKey("FK_PROBDEFN_OOCRES1") == false) 
			{
				Welririx.Core.Data.CRelation rOocRes = new Welririx.Core.Data.CRelation();
				rOocRes.Name = "FK_PROBDEFN_OOCRES";
				rOocRes.FromProdFamAndTable = "CRM.PROBDEFN";
				rOocRes.FromKey = "OOCRES";
				rOocRes.ToProdFamAndTable = "CRM.CRMRESOLUTION";
				rOocRes.ToKey = "CODE";
				rOocRes.CommonID = "FK_PROBDEFN_OOCRES";
				oFKRelationships.Add("FK_PROBDEFN_OOCRES1", rOocRes);
			}

			if (oFKRelationships.ContainsKey("FK_PROBDEFN_OOCTYPE1") == false) 
			{
				Welririx.Core.Data.CRelation rOocType = new Welririx.Core.Data.CRelation();
				rOocType.Name = "FK_PROBDEFN_OOCTYPE";
				rOocType.FromProdFamAndTable = "CRM.PROBDEFN";
				rOocType.FromKey = "OOCTYPE";
				// The OOCTYPE column refers to Billing.LINEITEMSETUP, so this relation crosses
				// from the CRM family into the Billing family.
				rOocType.ToProdFamAndTable = "Billing.LINEITEMSETUP";
				rOocType.ToKey = "LINEITEMSETUPKEY";
				rOocType.CommonID = "FK_PROBDEFN_OOCTYPE";
				oFKRelationships.Add("FK_PROBDEFN_OOCTYPE1", rOocType);
			}

			if (oFKRelationships.ContainsKey("FK_PROBDEFN_PRI1") == false) 
			{
				Welririx.Core.Data.CRelation rPri = new Welririx.Core.Data.CRelation();
				rPri.Name = "FK_PROBDEFN_PRI";
				rPri.FromProdFamAndTable = "CRM.PROBDEFN";
				rPri.FromKey = "PRI";
				rPri.ToProdFamAndTable = "CRM.CRMPRIORITY";
				rPri.ToKey = "CODE";
				rPri.CommonID = "PriorityServiceRequestTypes";
				oFKRelationships.Add("FK_PROBDEFN_PRI1", rPri);
			}

			if (oFKRelationships.ContainsKey("FK_PROBDEFN_PROJECT1") == false) 
			{
				Welririx.Core.Data.CRelation rProject = new Welririx.Core.Data.CRelation();
				rProject.Name = "FK_PROBDEFN_PROJECT";
				rProject.FromProdFamAndTable = "CRM.PROBDEFN";
				rProject.FromKey = "PROJECT";
				rProject.ToProdFamAndTable = "CRM.CRMPROJECT";
				rProject.ToKey = "CODE";
				rProject.CommonID = "ProjectRequestTypes";
				oFKRelationships.Add("FK_PROBDEFN_PROJECT1", rProject);
			}

			if (oFKRelationships.ContainsKey("FK_PROBDEFN_PROBGRP1") == false) 
			{
				Welririx.Core.Data.CRelation rProbGroup = new Welririx.Core.Data.CRelation();
				rProbGroup.Name = "FK_PROBDEFN_PROBGRP";
				rProbGroup.FromProdFamAndTable = "CRM.PROBDEFN";
				rProbGroup.FromKey = "PROBGRP";
				rProbGroup.ToProdFamAndTable = "CRM.CRMREQTYPGRP";
				rProbGroup.ToKey = "CODE";
				rProbGroup.CommonID = "GroupServiceRequestTypes";
				oFKRelationships.Add("FK_PROBDEFN_PROBGRP1", rProbGroup);
			}

			if (oFKRelationships.ContainsKey("FK_PROBDEFN_POOLKEY1") == false) 
			{
				Welririx.Core.Data.CRelation rPoolKey = new Welririx.Core.Data.CRelation();
				rPoolKey.Name = "FK_PROBDEFN_POOLKEY";
				rPoolKey.FromProdFamAndTable = "CRM.PROBDEFN";
				rPoolKey.FromKey = "POOLKEY";
				// POOLKEY is the only relation in this method whose source and target columns have
				// the same name, apart from STANDARDWORKORDERKEY below.
				rPoolKey.ToProdFamAndTable = "Resources.POOLDEFN";
				rPoolKey.ToKey = "POOLKEY";
				rPoolKey.CommonID = "PoolServiceRequestTypes";
				oFKRelationships.Add("FK_PROBDEFN_POOLKEY1", rPoolKey);
			}

			if (oFKRelationships.ContainsKey("FK_PROBDEFN_RESP1") == false) 
			{
				Welririx.Core.Data.CRelation rResp = new Welririx.Core.Data.CRelation();
				rResp.Name = "FK_PROBDEFN_RESP";
				rResp.FromProdFamAndTable = "CRM.PROBDEFN";
				rResp.FromKey = "RESP";
				rResp.ToProdFamAndTable = "CRM.CRMRESPONSIBILITY";
				rResp.ToKey = "CODE";
				rResp.CommonID = "RespServiceRequestTypes";
				oFKRelationships.Add("FK_PROBDEFN_RESP1", rResp);
			}

			if (oFKRelationships.ContainsKey("FK_PROBDEFN_STDRES1") == false) 
			{
				Welririx.Core.Data.CRelation rStdResCode = new Welririx.Core.Data.CRelation();
				rStdResCode.Name = "FK_PROBDEFN_STDRES";
				rStdResCode.FromProdFamAndTable = "CRM.PROBDEFN";
				rStdResCode.FromKey = "STDRES";
				rStdResCode.ToProdFamAndTable = "CRM.CRMRESOLUTION";
				rStdResCode.ToKey = "CODE";
				rStdResCode.CommonID = "StandardResServiceRequestTypes";
				oFKRelationships.Add("FK_PROBDEFN_STDRES1", rStdResCode);
			}

			// The pool key is FK_PROBDEFN_STANDARDWORKORDER1 while the source column is
			// STANDARDWORKORDERKEY, so neither can be built from the other by adding or removing
			// "KEY".
			if (oFKRelationships.ContainsKey("FK_PROBDEFN_STANDARDWORKORDER1") == false) 
			{
				Welririx.Core.Data.CRelation rStandardWorkOrderKey = new Welririx.Core.Data.CRelation();
				rStandardWorkOrderKey.Name = "FK_PROBDEFN_STANDARDWORKORDER";
				rStandardWorkOrderKey.FromProdFamAndTable = "CRM.PROBDEFN";
				rStandardWorkOrderKey.FromKey = "STANDARDWORKORDERKEY";
				rStandardWorkOrderKey.ToProdFamAndTable = "WorkManagement.STANDARDWORKORDER";
				rStandardWorkOrderKey.ToKey = "STANDARDWORKORDERKEY";
				rStandardWorkOrderKey.CommonID = "ServiceRequestType";
				oFKRelationships.Add("FK_PROBDEFN_STANDARDWORKORDER1", rStandardWorkOrderKey);
			}

			if (oFKRelationships.ContainsKey("FK_PROBDEFN_WOACTIVITY1") == false) 
			{
				Welririx.Core.Data.CRelation rWoActivity = new Welririx.Core.Data.CRelation();
				rWoActivity.Name = "FK_PROBDEFN_WOACTIVITY";
				rWoActivity.FromProdFamAndTable = "CRM.PROBDEFN";
				rWoActivity.FromKey = "WOACTIVITY";
				rWoActivity.ToProdFamAndTable = "WorkManagement.ACTDEFN";
				rWoActivity.ToKey = "ACTKEY";
				rWoActivity.CommonID = "FK_PROBDEFN_WOACTIVITY";
				oFKRelationships.Add("FK_PROBDEFN_WOACTIVITY1", rWoActivity);
			}

			// WORES is the last block, so it is the last entry added when the pool started empty.
			// The order of entries depends on the order of these blocks only if the pool keeps
			// insertion order.
			if (oFKRelationships.ContainsKey("FK_PROBDEFN_WORES1") == false) 
			{
				Welririx.Core.Data.CRelation rWoRes = new Welririx.Core.Data.CRelation();
				rWoRes.Name = "FK_PROBDEFN_WORES";
				rWoRes.FromProdFamAndTable = "CRM.PROBDEFN";
				rWoRes.FromKey = "WORES";
				rWoRes.ToProdFamAndTable = "CRM.CRMRESOLUTION";
				rWoRes.ToKey = "CODE";
				rWoRes.CommonID = "FK_PROBDEFN_WORES";
				oFKRelationships.Add("FK_PROBDEFN_WORES1", rWoRes);
			}

			// The pool was changed through the ref argument itself, so the caller sees the added
			// relations in the same pool object it passed in.
			return oResult;	
		}	//public static Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		#endregion	//Operations
	}	//public abstract partial class ServiceRequestTypeBase : Welririx.Core.Business.Component
}	//namespace Welririx.CRM
