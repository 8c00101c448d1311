/*
 * Describes the PROBDEFN database table as a Welririx.Core.Data.SchemaTable and caches that
 * description for every later call. GetSchemaTable checks the static m_SchemaTable field and, if
 * it is empty, takes a lock on m_SchemaTableSync and builds the table. It sets the table
 * properties, then creates one SchemaColumn per database column, setting its type, length,
 * default, search order, check-constraint flag and any foreign-key target. Only after every column
 * is added does it store the finished table in m_SchemaTable. All later calls skip the build and
 * return that same shared instance through the out parameter. Callers need no setup before
 * calling.
 */
using System.Xml.Serialization;

namespace Welririx.CRM
{
	public abstract partial class ServiceRequestTypeBase : Welririx.Core.Business.Component, Welririx.CRM.IServiceRequestTypeBase
	{
	

	
		/// <summary>
		/// Retrieve the table definition for the database table
		/// </summary>
		/// <param name="oTable">Table definition of the data.</param>
		/// <returns>Result</returns>
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			// The method never changes result after this line, so every call that returns normally
			// reports Success; the useful output is the out parameter, not the return value.
			Welririx.Core.Result result = Welririx.Core.Result.Success;

			// First, unlocked check. Once the cache is filled, every call takes this fast path and
			// never touches the lock, so the long build below runs at most once per cache fill.
			if(m_SchemaTable == null)
			{
				// m_SchemaTableSync is the shared lock object for this cache. Threads that saw an
				// empty cache at the same moment line up here, so only one of them builds the
				// table.
				lock(m_SchemaTableSync)
				{
					// Second check, made inside the lock. A thread that waited on the lock while
					// another thread built the table finds the field set here and skips a
					// duplicate build. Without it, the shared instance could be replaced by a
					// second copy that earlier callers do not hold.
					if(m_SchemaTable == null)
					{
						oTable = new Welririx.Core.Data.SchemaTable();
						// Name is the physical table name. The column Names set below are physical
						// column names of this table, while CommonID values give the names used at
						// the business-object level.
						oTable.Name = "PROBDEFN";
						oTable.Owner = "CRM";
						oTable.CommonID = "ServiceRequestType";
						oTable.ProductFamily = "CRM";
						// HasNullRec is set to true for this table. Any code that reads the schema
						// and depends on this flag sees it from this line.
						oTable.HasNullRec = true;
						// Moniker and CommonID identify the business object that this table backs.
						// Keep them in step with the class if either one is renamed.
						oTable.Moniker = "Welririx.CRM.ServiceRequestType";
						// The table is marked as TableType.Standard. Other parts of the framework
						// may choose their handling from this value.
						oTable.TableType = Welririx.Core.Data.TableType.Standard;

						// Each column follows the same pattern. The code creates a SchemaColumn,
						// sets its properties, points ParentObject back at oTable, and then adds
						// it to oTable.Columns under a key equal to its Name. A copied block must
						// change both the Name and the key string, or a lookup by name will miss
						// the column.
						Welririx.Core.Data.SchemaColumn oColADDBY = new Welririx.Core.Data.SchemaColumn();
						oColADDBY.Name = "ADDBY";
						oColADDBY.CommonID = "AddedBy";
						// DataType is a one-letter code. In this table every "V" column gets a
						// positive Length, such as 1, 10, 30 or 2000. Every column of any other
						// code ("T", "I", "S", "L", "F") gets Length 0.
						oColADDBY.DataType = "V";
						oColADDBY.ParentObject=oTable;
						oColADDBY.Length = 30;
						// UseSearchOrder and ShowSearchOrder are 0 here and on almost every
						// column. Only PROBCODE (1) and PROBDESC (2) get nonzero values, further
						// down.
						oColADDBY.UseSearchOrder = 0;
						oColADDBY.ShowSearchOrder = 0;
						oColADDBY.DefaultValue = "";
						oColADDBY.HasCheckConstraint = false;
						// Columns are registered in the order they appear in this method. Anything
						// that walks Columns in insertion order sees that same sequence.
						oTable.Columns.Add("ADDBY" , oColADDBY );

						// ADDDTTM and MODDTTM form a pair with ADDBY and MODBY, recording who
						// added or changed a row and when.
						Welririx.Core.Data.SchemaColumn oColADDDTTM = new Welririx.Core.Data.SchemaColumn();
						oColADDDTTM.Name = "ADDDTTM";
						oColADDDTTM.CommonID = "AddedDateTime";
						oColADDDTTM.DataType = "T";
						oColADDDTTM.ParentObject=oTable;
						oColADDDTTM.Length = 0;
						oColADDDTTM.UseSearchOrder = 0;
						oColADDDTTM.ShowSearchOrder = 0;
						// This default is a SQL expression, not a literal. GETDATE() is the SQL
						// Server function for the current date and time. It is the only expression
						// default in this table; every other default here is a plain literal.
						oColADDDTTM.DefaultValue = "GETDATE()";
						oColADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM" , oColADDDTTM );

						// This starts a run of one-character "V" flag columns. Each has
						// HasCheckConstraint set to true and a literal default, mostly "N". The
						// same settings repeat for every Allow, HowToCreate, Incl, Notice and
						// WhenToCreate column below.
						Welririx.Core.Data.SchemaColumn oColALLOWASSETINSP = new Welririx.Core.Data.SchemaColumn();
						oColALLOWASSETINSP.Name = "ALLOWASSETINSP";
						oColALLOWASSETINSP.CommonID = "AllowAssetInsp";
						oColALLOWASSETINSP.DataType = "V";
						oColALLOWASSETINSP.ParentObject=oTable;
						oColALLOWASSETINSP.Length = 1;
						oColALLOWASSETINSP.UseSearchOrder = 0;
						oColALLOWASSETINSP.ShowSearchOrder = 0;
						oColALLOWASSETINSP.DefaultValue = "N";
						// HasCheckConstraint is true for every one-character "V" column in this
						// table and, of the other types, only for AUTORES. All other columns set
						// it to false.
						oColALLOWASSETINSP.HasCheckConstraint = true;
						oTable.Columns.Add("ALLOWASSETINSP" , oColALLOWASSETINSP );

						Welririx.Core.Data.SchemaColumn oColALLOWCASE = new Welririx.Core.Data.SchemaColumn();
						oColALLOWCASE.Name = "ALLOWCASE";
						oColALLOWCASE.CommonID = "AllowCase";
						oColALLOWCASE.DataType = "V";
						oColALLOWCASE.ParentObject=oTable;
						oColALLOWCASE.Length = 1;
						oColALLOWCASE.UseSearchOrder = 0;
						oColALLOWCASE.ShowSearchOrder = 0;
						oColALLOWCASE.DefaultValue = "N";
						oColALLOWCASE.HasCheckConstraint = true;
						oTable.Columns.Add("ALLOWCASE" , oColALLOWCASE );

						Welririx.Core.Data.SchemaColumn oColALLOWOOC = new Welririx.Core.Data.SchemaColumn();
						oColALLOWOOC.Name = "ALLOWOOC";
						oColALLOWOOC.CommonID = "AllowOOC";
						oColALLOWOOC.DataType = "V";
						oColALLOWOOC.ParentObject=oTable;
						oColALLOWOOC.Length = 1;
						oColALLOWOOC.UseSearchOrder = 0;
						oColALLOWOOC.ShowSearchOrder = 0;
						oColALLOWOOC.DefaultValue = "N";
						oColALLOWOOC.HasCheckConstraint = true;
						oTable.Columns.Add("ALLOWOOC" , oColALLOWOOC );

						Welririx.Core.Data.SchemaColumn oColALLOWWORKORDER = new Welririx.Core.Data.SchemaColumn();
						oColALLOWWORKORDER.Name = "ALLOWWORKORDER";
						oColALLOWWORKORDER.CommonID = "AllowWorkOrder";
						oColALLOWWORKORDER.DataType = "V";
						oColALLOWWORKORDER.ParentObject=oTable;
						oColALLOWWORKORDER.Length = 1;
						oColALLOWWORKORDER.UseSearchOrder = 0;
						oColALLOWWORKORDER.ShowSearchOrder = 0;
						oColALLOWWORKORDER.DefaultValue = "N";
						oColALLOWWORKORDER.HasCheckConstraint = true;
						oTable.Columns.Add("ALLOWWORKORDER" , oColALLOWWORKORDER );

						// ASSETINSPTYPE is an integer column with no foreign-key settings, unlike
						// ASSETTYPE right after it, which refers to another table.
						Welririx.Core.Data.SchemaColumn oColASSETINSPTYPE = new Welririx.Core.Data.SchemaColumn();
						oColASSETINSPTYPE.Name = "ASSETINSPTYPE";
						oColASSETINSPTYPE.CommonID = "AssetInspType";
						oColASSETINSPTYPE.DataType = "I";
						oColASSETINSPTYPE.ParentObject=oTable;
						oColASSETINSPTYPE.Length = 0;
						oColASSETINSPTYPE.UseSearchOrder = 0;
						oColASSETINSPTYPE.ShowSearchOrder = 0;
						oColASSETINSPTYPE.DefaultValue = "";
						oColASSETINSPTYPE.HasCheckConstraint = false;
						oTable.Columns.Add("ASSETINSPTYPE" , oColASSETINSPTYPE );

						Welririx.Core.Data.SchemaColumn oColASSETTYPE = new Welririx.Core.Data.SchemaColumn();
						oColASSETTYPE.Name = "ASSETTYPE";
						oColASSETTYPE.CommonID = "AssetType";
						oColASSETTYPE.DataType = "I";
						oColASSETTYPE.ParentObject=oTable;
						oColASSETTYPE.Length = 0;
						oColASSETTYPE.UseSearchOrder = 0;
						oColASSETTYPE.ShowSearchOrder = 0;
						// Integer foreign-key columns in this table default to "1". Examples are
						// ASSETTYPE, CASETYPE, CATEGORY, CORRPROCESSSETUP, OOCTYPE, POOLKEY,
						// STANDARDWORKORDERKEY and WOACTIVITY.
						oColASSETTYPE.DefaultValue = "1";
						oColASSETTYPE.HasCheckConstraint = false;
						// A foreign key is described by three properties. FKey names the target
						// table as module plus physical table. FKeyAsCommonID names the same
						// target by its business names. FKeyColName names the referenced column in
						// that table. Change all three together when repointing a reference.
						oColASSETTYPE.FKey = "AssetManagement.COMPTYPE";
						oColASSETTYPE.FKeyAsCommonID = "AssetManagement.AssetType";
						oColASSETTYPE.FKeyColName = "COMPTYPE";
						oTable.Columns.Add("ASSETTYPE" , oColASSETTYPE );

						// AUTORES is the only non-"V" column with HasCheckConstraint set to true.
						// Its default is a literal like the others, but not "N".
						Welririx.Core.Data.SchemaColumn oColAUTORES = new Welririx.Core.Data.SchemaColumn();
						oColAUTORES.Name = "AUTORES";
						oColAUTORES.CommonID = "AutoResolve";
						oColAUTORES.DataType = "I";
						oColAUTORES.ParentObject=oTable;
						oColAUTORES.Length = 0;
						oColAUTORES.UseSearchOrder = 0;
						oColAUTORES.ShowSearchOrder = 0;
						oColAUTORES.DefaultValue = "";
						// The check constraint on this integer column sets it apart from the other
						// "I" columns. Any code that handles check constraints must deal with it
						// as a number, not as a one-character flag.
						oColAUTORES.HasCheckConstraint = true;
						oTable.Columns.Add("AUTORES" , oColAUTORES );

						// CASERES starts the resolution-code columns. CASERES, INSPRES,
						// METERRESCODE, OOCRES, STDRES and WORES all point at
						// CRM.CRMRESOLUTION.CODE with Length 10.
						Welririx.Core.Data.SchemaColumn oColCASERES = new Welririx.Core.Data.SchemaColumn();
						oColCASERES.Name = "CASERES";
						oColCASERES.CommonID = "CaseResolutionCode";
						oColCASERES.DataType = "V";
						oColCASERES.ParentObject=oTable;
						oColCASERES.Length = 10;
						oColCASERES.UseSearchOrder = 0;
						oColCASERES.ShowSearchOrder = 0;
						// String foreign-key columns in this table default to a single space, not
						// to the empty literal used by plain text columns. This holds for CASERES,
						// INSPCTRTY, INSPRES, METERRESCODE, METERSERVSTAT, OOCRES, PRI, PROJECT,
						// PROBGRP, RESP, STDRES and WORES.
						oColCASERES.DefaultValue = " ";
						oColCASERES.HasCheckConstraint = false;
						// Several columns share this same target table and column. Changing the
						// CRMRESOLUTION key column means editing each of those columns, not just
						// this one.
						oColCASERES.FKey = "CRM.CRMRESOLUTION";
						oColCASERES.FKeyAsCommonID = "CRM.CRMResolution";
						oColCASERES.FKeyColName = "CODE";
						oTable.Columns.Add("CASERES" , oColCASERES );

						// CASETYPE refers across modules. Its FKey has three dotted parts
						// (CDR.CodeEnforcement.CASETYPE), while most targets have two. Its key
						// column, APCASEDEFNKEY, does not share the column's own name.
						Welririx.Core.Data.SchemaColumn oColCASETYPE = new Welririx.Core.Data.SchemaColumn();
						oColCASETYPE.Name = "CASETYPE";
						oColCASETYPE.CommonID = "CaseType";
						oColCASETYPE.DataType = "I";
						oColCASETYPE.ParentObject=oTable;
						oColCASETYPE.Length = 0;
						oColCASETYPE.UseSearchOrder = 0;
						oColCASETYPE.ShowSearchOrder = 0;
						oColCASETYPE.DefaultValue = "1";
						oColCASETYPE.HasCheckConstraint = false;
						// Dotted FKey values are used as given here. Both the two-part and the
						// three-part forms appear in this table, such as CRM.CRMRESOLUTION and
						// Core.Correspondence.CORRPROCESSSETUP.
						oColCASETYPE.FKey = "CDR.CodeEnforcement.CASETYPE";
						oColCASETYPE.FKeyAsCommonID = "CDR.CodeEnforcement.CaseType";
						oColCASETYPE.FKeyColName = "APCASEDEFNKEY";
						oTable.Columns.Add("CASETYPE" , oColCASETYPE );

						// CATEGORY references CRM.REQTYPCAT.CATKEY. The column name differs from
						// the key name in the target table, so FKeyColName cannot be derived from
						// Name.
						Welririx.Core.Data.SchemaColumn oColCATEGORY = new Welririx.Core.Data.SchemaColumn();
						oColCATEGORY.Name = "CATEGORY";
						oColCATEGORY.CommonID = "Category";
						oColCATEGORY.DataType = "I";
						oColCATEGORY.ParentObject=oTable;
						oColCATEGORY.Length = 0;
						oColCATEGORY.UseSearchOrder = 0;
						oColCATEGORY.ShowSearchOrder = 0;
						oColCATEGORY.DefaultValue = "1";
						oColCATEGORY.HasCheckConstraint = false;
						oColCATEGORY.FKey = "CRM.REQTYPCAT";
						oColCATEGORY.FKeyAsCommonID = "CRM.RequestTypeCategory";
						oColCATEGORY.FKeyColName = "CATKEY";
						oTable.Columns.Add("CATEGORY" , oColCATEGORY );

						// CHECKDUPLICATELOCALONLY and CHKDUPFLG are separate flags. The first
						// defaults to "N", while the second is given the empty literal as its
						// default.
						Welririx.Core.Data.SchemaColumn oColCHECKDUPLICATELOCALONLY = new Welririx.Core.Data.SchemaColumn();
						oColCHECKDUPLICATELOCALONLY.Name = "CHECKDUPLICATELOCALONLY";
						oColCHECKDUPLICATELOCALONLY.CommonID = "CheckDuplicateLocalOnly";
						oColCHECKDUPLICATELOCALONLY.DataType = "V";
						oColCHECKDUPLICATELOCALONLY.ParentObject=oTable;
						oColCHECKDUPLICATELOCALONLY.Length = 1;
						oColCHECKDUPLICATELOCALONLY.UseSearchOrder = 0;
						oColCHECKDUPLICATELOCALONLY.ShowSearchOrder = 0;
						oColCHECKDUPLICATELOCALONLY.DefaultValue = "N";
						oColCHECKDUPLICATELOCALONLY.HasCheckConstraint = true;
						oTable.Columns.Add("CHECKDUPLICATELOCALONLY" , oColCHECKDUPLICATELOCALONLY );

						// CHKDUPFLG's CommonID is CheckDuplicateRequest, which does not follow
						// from the short column name. Business code refers to the CommonID.
						Welririx.Core.Data.SchemaColumn oColCHKDUPFLG = new Welririx.Core.Data.SchemaColumn();
						oColCHKDUPFLG.Name = "CHKDUPFLG";
						oColCHKDUPFLG.CommonID = "CheckDuplicateRequest";
						oColCHKDUPFLG.DataType = "V";
						oColCHKDUPFLG.ParentObject=oTable;
						oColCHKDUPFLG.Length = 1;
						oColCHKDUPFLG.UseSearchOrder = 0;
						oColCHKDUPFLG.ShowSearchOrder = 0;
						// Several flag columns, such as this one, HOLIDAY, FLLWBYBUS, ADDRREQD and
						// CALLERFLG, use the empty literal as their default instead of "N", even
						// though they keep the check constraint.
						oColCHKDUPFLG.DefaultValue = "";
						oColCHKDUPFLG.HasCheckConstraint = true;
						oTable.Columns.Add("CHKDUPFLG" , oColCHKDUPFLG );

						// CORRPROCESSSETUP refers into the Core module rather than CRM. Its key
						// column, CORRPROCESSSETUPKEY, has a name that differs from the column's
						// own name.
						Welririx.Core.Data.SchemaColumn oColCORRPROCESSSETUP = new Welririx.Core.Data.SchemaColumn();
						oColCORRPROCESSSETUP.Name = "CORRPROCESSSETUP";
						oColCORRPROCESSSETUP.CommonID = "CorrespondenceProcessSetup";
						oColCORRPROCESSSETUP.DataType = "I";
						oColCORRPROCESSSETUP.ParentObject=oTable;
						oColCORRPROCESSSETUP.Length = 0;
						oColCORRPROCESSSETUP.UseSearchOrder = 0;
						oColCORRPROCESSSETUP.ShowSearchOrder = 0;
						oColCORRPROCESSSETUP.DefaultValue = "1";
						oColCORRPROCESSSETUP.HasCheckConstraint = false;
						oColCORRPROCESSSETUP.FKey = "Core.Correspondence.CORRPROCESSSETUP";
						oColCORRPROCESSSETUP.FKeyAsCommonID = "Core.Correspondence.CorrespondenceProcessSetup";
						oColCORRPROCESSSETUP.FKeyColName = "CORRPROCESSSETUPKEY";
						oTable.Columns.Add("CORRPROCESSSETUP" , oColCORRPROCESSSETUP );

						// CREATEDINLASTXMIN is an integer column without a foreign key. It is one
						// of the few integer columns here with a numeric default that is not "1".
						Welririx.Core.Data.SchemaColumn oColCREATEDINLASTXMIN = new Welririx.Core.Data.SchemaColumn();
						oColCREATEDINLASTXMIN.Name = "CREATEDINLASTXMIN";
						oColCREATEDINLASTXMIN.CommonID = "CreatedInLastXMinutes";
						oColCREATEDINLASTXMIN.DataType = "I";
						oColCREATEDINLASTXMIN.ParentObject=oTable;
						oColCREATEDINLASTXMIN.Length = 0;
						oColCREATEDINLASTXMIN.UseSearchOrder = 0;
						oColCREATEDINLASTXMIN.ShowSearchOrder = 0;
						// Its default "0" is a string, like every DefaultValue in this table.
						// Numeric defaults are kept as text and not typed to the column.
						oColCREATEDINLASTXMIN.DefaultValue = "0";
						oColCREATEDINLASTXMIN.HasCheckConstraint = false;
						oTable.Columns.Add("CREATEDINLASTXMIN" , oColCREATEDINLASTXMIN );

						// INSPDAYS, INSPHRS and INSPMINS are added at different points in this
						// method rather than side by side. They keep the order of their CommonIDs,
						// not their column names.
						Welririx.Core.Data.SchemaColumn oColINSPDAYS = new Welririx.Core.Data.SchemaColumn();
						oColINSPDAYS.Name = "INSPDAYS";
						oColINSPDAYS.CommonID = "DaysRequiredToInspect";
						oColINSPDAYS.DataType = "I";
						oColINSPDAYS.ParentObject=oTable;
						oColINSPDAYS.Length = 0;
						oColINSPDAYS.UseSearchOrder = 0;
						oColINSPDAYS.ShowSearchOrder = 0;
						oColINSPDAYS.DefaultValue = "";
						oColINSPDAYS.HasCheckConstraint = false;
						oTable.Columns.Add("INSPDAYS" , oColINSPDAYS );

						Welririx.Core.Data.SchemaColumn oColDETAILPAGE = new Welririx.Core.Data.SchemaColumn();
						oColDETAILPAGE.Name = "DETAILPAGE";
						oColDETAILPAGE.CommonID = "DetailPage";
						oColDETAILPAGE.DataType = "V";
						oColDETAILPAGE.ParentObject=oTable;
						oColDETAILPAGE.Length = 256;
						oColDETAILPAGE.UseSearchOrder = 0;
						oColDETAILPAGE.ShowSearchOrder = 0;
						oColDETAILPAGE.DefaultValue = "";
						oColDETAILPAGE.HasCheckConstraint = false;
						oTable.Columns.Add("DETAILPAGE" , oColDETAILPAGE );

						// SUSPDAYS and SUSPHRS, like RESDAYS, RESHRS, SCHEDDAYS, SCHEDHRS,
						// STARTDAYS and STARTHRS, use DataType "S" with Length 0 and the empty
						// default. They come in day-and-hour pairs.
						Welririx.Core.Data.SchemaColumn oColSUSPDAYS = new Welririx.Core.Data.SchemaColumn();
						oColSUSPDAYS.Name = "SUSPDAYS";
						oColSUSPDAYS.CommonID = "DueByDays";
						oColSUSPDAYS.DataType = "S";
						oColSUSPDAYS.ParentObject=oTable;
						oColSUSPDAYS.Length = 0;
						oColSUSPDAYS.UseSearchOrder = 0;
						oColSUSPDAYS.ShowSearchOrder = 0;
						oColSUSPDAYS.DefaultValue = "";
						oColSUSPDAYS.HasCheckConstraint = false;
						oTable.Columns.Add("SUSPDAYS" , oColSUSPDAYS );

						Welririx.Core.Data.SchemaColumn oColSUSPHRS = new Welririx.Core.Data.SchemaColumn();
						oColSUSPHRS.Name = "SUSPHRS";
						oColSUSPHRS.CommonID = "DueByHours";
						oColSUSPHRS.DataType = "S";
						oColSUSPHRS.ParentObject=oTable;
						oColSUSPHRS.Length = 0;
						oColSUSPHRS.UseSearchOrder = 0;
						oColSUSPHRS.ShowSearchOrder = 0;
						oColSUSPHRS.DefaultValue = "";
						oColSUSPHRS.HasCheckConstraint = false;
						oTable.Columns.Add("SUSPHRS" , oColSUSPHRS );

						// DPDESC and PROBDESC are both "V" columns of Length 300. Only PROBDESC
						// takes part in the search order.
						Welririx.Core.Data.SchemaColumn oColDPDESC = new Welririx.Core.Data.SchemaColumn();
						oColDPDESC.Name = "DPDESC";
						oColDPDESC.CommonID = "DynamicPORTALDescription";
						oColDPDESC.DataType = "V";
						oColDPDESC.ParentObject=oTable;
						oColDPDESC.Length = 300;
						oColDPDESC.UseSearchOrder = 0;
						oColDPDESC.ShowSearchOrder = 0;
						oColDPDESC.DefaultValue = "";
						oColDPDESC.HasCheckConstraint = false;
						oTable.Columns.Add("DPDESC" , oColDPDESC );

						// EFFDATE and EXPDATE are "T" columns, like ADDDTTM. They have the empty
						// default and no expression.
						Welririx.Core.Data.SchemaColumn oColEFFDATE = new Welririx.Core.Data.SchemaColumn();
						oColEFFDATE.Name = "EFFDATE";
						oColEFFDATE.CommonID = "EffectiveDate";
						oColEFFDATE.DataType = "T";
						oColEFFDATE.ParentObject=oTable;
						oColEFFDATE.Length = 0;
						oColEFFDATE.UseSearchOrder = 0;
						oColEFFDATE.ShowSearchOrder = 0;
						oColEFFDATE.DefaultValue = "";
						oColEFFDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE" , oColEFFDATE );

						Welririx.Core.Data.SchemaColumn oColEXPDATE = new Welririx.Core.Data.SchemaColumn();
						oColEXPDATE.Name = "EXPDATE";
						oColEXPDATE.CommonID = "ExpireDate";
						oColEXPDATE.DataType = "T";
						oColEXPDATE.ParentObject=oTable;
						oColEXPDATE.Length = 0;
						oColEXPDATE.UseSearchOrder = 0;
						oColEXPDATE.ShowSearchOrder = 0;
						oColEXPDATE.DefaultValue = "";
						oColEXPDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE" , oColEXPDATE );

						// GISICON is 255 long, one less than DETAILPAGE (256). Each column's
						// Length stands on its own and is not shared.
						Welririx.Core.Data.SchemaColumn oColGISICON = new Welririx.Core.Data.SchemaColumn();
						oColGISICON.Name = "GISICON";
						oColGISICON.CommonID = "GISIconPath";
						oColGISICON.DataType = "V";
						oColGISICON.ParentObject=oTable;
						oColGISICON.Length = 255;
						oColGISICON.UseSearchOrder = 0;
						oColGISICON.ShowSearchOrder = 0;
						oColGISICON.DefaultValue = "";
						oColGISICON.HasCheckConstraint = false;
						oTable.Columns.Add("GISICON" , oColGISICON );

						Welririx.Core.Data.SchemaColumn oColINSPHRS = new Welririx.Core.Data.SchemaColumn();
						oColINSPHRS.Name = "INSPHRS";
						oColINSPHRS.CommonID = "HoursRequiredToInspect";
						oColINSPHRS.DataType = "I";
						oColINSPHRS.ParentObject=oTable;
						oColINSPHRS.Length = 0;
						oColINSPHRS.UseSearchOrder = 0;
						oColINSPHRS.ShowSearchOrder = 0;
						oColINSPHRS.DefaultValue = "";
						oColINSPHRS.HasCheckConstraint = false;
						oTable.Columns.Add("INSPHRS" , oColINSPHRS );

						// The four HowToCreate columns (Case, Insp, OOC, WO) are one-character
						// flags that default to "N". They run parallel to the four WhenToCreate
						// columns near the end of the method, which default to "S".
						Welririx.Core.Data.SchemaColumn oColHOWTOCREATECASE = new Welririx.Core.Data.SchemaColumn();
						oColHOWTOCREATECASE.Name = "HOWTOCREATECASE";
						oColHOWTOCREATECASE.CommonID = "HowToCreateCase";
						oColHOWTOCREATECASE.DataType = "V";
						oColHOWTOCREATECASE.ParentObject=oTable;
						oColHOWTOCREATECASE.Length = 1;
						oColHOWTOCREATECASE.UseSearchOrder = 0;
						oColHOWTOCREATECASE.ShowSearchOrder = 0;
						oColHOWTOCREATECASE.DefaultValue = "N";
						oColHOWTOCREATECASE.HasCheckConstraint = true;
						oTable.Columns.Add("HOWTOCREATECASE" , oColHOWTOCREATECASE );

						Welririx.Core.Data.SchemaColumn oColHOWTOCREATEINSP = new Welririx.Core.Data.SchemaColumn();
						oColHOWTOCREATEINSP.Name = "HOWTOCREATEINSP";
						oColHOWTOCREATEINSP.CommonID = "HowToCreateInsp";
						oColHOWTOCREATEINSP.DataType = "V";
						oColHOWTOCREATEINSP.ParentObject=oTable;
						oColHOWTOCREATEINSP.Length = 1;
						oColHOWTOCREATEINSP.UseSearchOrder = 0;
						oColHOWTOCREATEINSP.ShowSearchOrder = 0;
						oColHOWTOCREATEINSP.DefaultValue = "N";
						oColHOWTOCREATEINSP.HasCheckConstraint = true;
						oTable.Columns.Add("HOWTOCREATEINSP" , oColHOWTOCREATEINSP );

						Welririx.Core.Data.SchemaColumn oColHOWTOCREATEOOC = new Welririx.Core.Data.SchemaColumn();
						oColHOWTOCREATEOOC.Name = "HOWTOCREATEOOC";
						oColHOWTOCREATEOOC.CommonID = "HowToCreateOOC";
						oColHOWTOCREATEOOC.DataType = "V";
						oColHOWTOCREATEOOC.ParentObject=oTable;
						oColHOWTOCREATEOOC.Length = 1;
						oColHOWTOCREATEOOC.UseSearchOrder = 0;
						oColHOWTOCREATEOOC.ShowSearchOrder = 0;
						oColHOWTOCREATEOOC.DefaultValue = "N";
						oColHOWTOCREATEOOC.HasCheckConstraint = true;
						oTable.Columns.Add("HOWTOCREATEOOC" , oColHOWTOCREATEOOC );

						Welririx.Core.Data.SchemaColumn oColHOWTOCREATEWO = new Welririx.Core.Data.SchemaColumn();
						oColHOWTOCREATEWO.Name = "HOWTOCREATEWO";
						oColHOWTOCREATEWO.CommonID = "HowToCreateWO";
						oColHOWTOCREATEWO.DataType = "V";
						oColHOWTOCREATEWO.ParentObject=oTable;
						oColHOWTOCREATEWO.Length = 1;
						oColHOWTOCREATEWO.UseSearchOrder = 0;
						oColHOWTOCREATEWO.ShowSearchOrder = 0;
						oColHOWTOCREATEWO.DefaultValue = "N";
						oColHOWTOCREATEWO.HasCheckConstraint = true;
						oTable.Columns.Add("HOWTOCREATEWO" , oColHOWTOCREATEWO );

						// The Incl columns form a grid of what to include (account number,
						// address, asset, comments, contact, location) crossed with which target
						// (Case, Insp, OOC, WO). Only the combinations listed here exist; for
						// example, there is no address column for Insp.
						Welririx.Core.Data.SchemaColumn oColINCLACCTNUMINOOC = new Welririx.Core.Data.SchemaColumn();
						oColINCLACCTNUMINOOC.Name = "INCLACCTNUMINOOC";
						oColINCLACCTNUMINOOC.CommonID = "InclAcctNumInOOC";
						oColINCLACCTNUMINOOC.DataType = "V";
						oColINCLACCTNUMINOOC.ParentObject=oTable;
						oColINCLACCTNUMINOOC.Length = 1;
						oColINCLACCTNUMINOOC.UseSearchOrder = 0;
						oColINCLACCTNUMINOOC.ShowSearchOrder = 0;
						oColINCLACCTNUMINOOC.DefaultValue = "N";
						oColINCLACCTNUMINOOC.HasCheckConstraint = true;
						oTable.Columns.Add("INCLACCTNUMINOOC" , oColINCLACCTNUMINOOC );

						Welririx.Core.Data.SchemaColumn oColINCLADDRINCASE = new Welririx.Core.Data.SchemaColumn();
						oColINCLADDRINCASE.Name = "INCLADDRINCASE";
						oColINCLADDRINCASE.CommonID = "InclAddrInCase";
						oColINCLADDRINCASE.DataType = "V";
						oColINCLADDRINCASE.ParentObject=oTable;
						oColINCLADDRINCASE.Length = 1;
						oColINCLADDRINCASE.UseSearchOrder = 0;
						oColINCLADDRINCASE.ShowSearchOrder = 0;
						oColINCLADDRINCASE.DefaultValue = "N";
						oColINCLADDRINCASE.HasCheckConstraint = true;
						oTable.Columns.Add("INCLADDRINCASE" , oColINCLADDRINCASE );

						Welririx.Core.Data.SchemaColumn oColINCLADDRINWO = new Welririx.Core.Data.SchemaColumn();
						oColINCLADDRINWO.Name = "INCLADDRINWO";
						oColINCLADDRINWO.CommonID = "InclAddrInWO";
						oColINCLADDRINWO.DataType = "V";
						oColINCLADDRINWO.ParentObject=oTable;
						oColINCLADDRINWO.Length = 1;
						oColINCLADDRINWO.UseSearchOrder = 0;
						oColINCLADDRINWO.ShowSearchOrder = 0;
						oColINCLADDRINWO.DefaultValue = "N";
						oColINCLADDRINWO.HasCheckConstraint = true;
						oTable.Columns.Add("INCLADDRINWO" , oColINCLADDRINWO );

						Welririx.Core.Data.SchemaColumn oColINCLASSETININSP = new Welririx.Core.Data.SchemaColumn();
						oColINCLASSETININSP.Name = "INCLASSETININSP";
						oColINCLASSETININSP.CommonID = "InclAssetInInsp";
						oColINCLASSETININSP.DataType = "V";
						oColINCLASSETININSP.ParentObject=oTable;
						oColINCLASSETININSP.Length = 1;
						oColINCLASSETININSP.UseSearchOrder = 0;
						oColINCLASSETININSP.ShowSearchOrder = 0;
						oColINCLASSETININSP.DefaultValue = "N";
						oColINCLASSETININSP.HasCheckConstraint = true;
						oTable.Columns.Add("INCLASSETININSP" , oColINCLASSETININSP );

						Welririx.Core.Data.SchemaColumn oColINCLASSETINWO = new Welririx.Core.Data.SchemaColumn();
						oColINCLASSETINWO.Name = "INCLASSETINWO";
						oColINCLASSETINWO.CommonID = "InclAssetInWO";
						oColINCLASSETINWO.DataType = "V";
						oColINCLASSETINWO.ParentObject=oTable;
						oColINCLASSETINWO.Length = 1;
						oColINCLASSETINWO.UseSearchOrder = 0;
						oColINCLASSETINWO.ShowSearchOrder = 0;
						oColINCLASSETINWO.DefaultValue = "N";
						oColINCLASSETINWO.HasCheckConstraint = true;
						oTable.Columns.Add("INCLASSETINWO" , oColINCLASSETINWO );

						Welririx.Core.Data.SchemaColumn oColINCLCOMMENTSINCASE = new Welririx.Core.Data.SchemaColumn();
						oColINCLCOMMENTSINCASE.Name = "INCLCOMMENTSINCASE";
						oColINCLCOMMENTSINCASE.CommonID = "InclCommentsInCase";
						oColINCLCOMMENTSINCASE.DataType = "V";
						oColINCLCOMMENTSINCASE.ParentObject=oTable;
						oColINCLCOMMENTSINCASE.Length = 1;
						oColINCLCOMMENTSINCASE.UseSearchOrder = 0;
						oColINCLCOMMENTSINCASE.ShowSearchOrder = 0;
						oColINCLCOMMENTSINCASE.DefaultValue = "N";
						oColINCLCOMMENTSINCASE.HasCheckConstraint = true;
						oTable.Columns.Add("INCLCOMMENTSINCASE" , oColINCLCOMMENTSINCASE );

						Welririx.Core.Data.SchemaColumn oColINCLCOMMENTSININSP = new Welririx.Core.Data.SchemaColumn();
						oColINCLCOMMENTSININSP.Name = "INCLCOMMENTSININSP";
						oColINCLCOMMENTSININSP.CommonID = "InclCommentsInInsp";
						oColINCLCOMMENTSININSP.DataType = "V";
						oColINCLCOMMENTSININSP.ParentObject=oTable;
						oColINCLCOMMENTSININSP.Length = 1;
						oColINCLCOMMENTSININSP.UseSearchOrder = 0;
						oColINCLCOMMENTSININSP.ShowSearchOrder = 0;
						oColINCLCOMMENTSININSP.DefaultValue = "N";
						oColINCLCOMMENTSININSP.HasCheckConstraint = true;
						oTable.Columns.Add("INCLCOMMENTSININSP" , oColINCLCOMMENTSININSP );

						Welririx.Core.Data.SchemaColumn oColINCLCOMMENTSINOOC = new Welririx.Core.Data.SchemaColumn();
						oColINCLCOMMENTSINOOC.Name = "INCLCOMMENTSINOOC";
						oColINCLCOMMENTSINOOC.CommonID = "InclCommentsInOOC";
						oColINCLCOMMENTSINOOC.DataType = "V";
						oColINCLCOMMENTSINOOC.ParentObject=oTable;
						oColINCLCOMMENTSINOOC.Length = 1;
						oColINCLCOMMENTSINOOC.UseSearchOrder = 0;
						oColINCLCOMMENTSINOOC.ShowSearchOrder = 0;
						oColINCLCOMMENTSINOOC.DefaultValue = "N";
						oColINCLCOMMENTSINOOC.HasCheckConstraint = true;
						oTable.Columns.Add("INCLCOMMENTSINOOC" , oColINCLCOMMENTSINOOC );

						Welririx.Core.Data.SchemaColumn oColINCLCOMMENTSINWO = new Welririx.Core.Data.SchemaColumn();
						oColINCLCOMMENTSINWO.Name = "INCLCOMMENTSINWO";
						oColINCLCOMMENTSINWO.CommonID = "InclCommentsInWO";
						oColINCLCOMMENTSINWO.DataType = "V";
						oColINCLCOMMENTSINWO.ParentObject=oTable;
						oColINCLCOMMENTSINWO.Length = 1;
						oColINCLCOMMENTSINWO.UseSearchOrder = 0;
						oColINCLCOMMENTSINWO.ShowSearchOrder = 0;
						oColINCLCOMMENTSINWO.DefaultValue = "N";
						oColINCLCOMMENTSINWO.HasCheckConstraint = true;
						oTable.Columns.Add("INCLCOMMENTSINWO" , oColINCLCOMMENTSINWO );

						Welririx.Core.Data.SchemaColumn oColINCLCONTACTINCASE = new Welririx.Core.Data.SchemaColumn();
						oColINCLCONTACTINCASE.Name = "INCLCONTACTINCASE";
						oColINCLCONTACTINCASE.CommonID = "InclContactInCase";
						oColINCLCONTACTINCASE.DataType = "V";
						oColINCLCONTACTINCASE.ParentObject=oTable;
						oColINCLCONTACTINCASE.Length = 1;
						oColINCLCONTACTINCASE.UseSearchOrder = 0;
						oColINCLCONTACTINCASE.ShowSearchOrder = 0;
						oColINCLCONTACTINCASE.DefaultValue = "N";
						oColINCLCONTACTINCASE.HasCheckConstraint = true;
						oTable.Columns.Add("INCLCONTACTINCASE" , oColINCLCONTACTINCASE );

						Welririx.Core.Data.SchemaColumn oColINCLCONTACTINWO = new Welririx.Core.Data.SchemaColumn();
						oColINCLCONTACTINWO.Name = "INCLCONTACTINWO";
						oColINCLCONTACTINWO.CommonID = "InclContactInWO";
						oColINCLCONTACTINWO.DataType = "V";
						oColINCLCONTACTINWO.ParentObject=oTable;
						oColINCLCONTACTINWO.Length = 1;
						oColINCLCONTACTINWO.UseSearchOrder = 0;
						oColINCLCONTACTINWO.ShowSearchOrder = 0;
						oColINCLCONTACTINWO.DefaultValue = "N";
						oColINCLCONTACTINWO.HasCheckConstraint = true;
						oTable.Columns.Add("INCLCONTACTINWO" , oColINCLCONTACTINWO );

						Welririx.Core.Data.SchemaColumn oColINCLLOCINCASE = new Welririx.Core.Data.SchemaColumn();
						oColINCLLOCINCASE.Name = "INCLLOCINCASE";
						oColINCLLOCINCASE.CommonID = "InclLocInCase";
						oColINCLLOCINCASE.DataType = "V";
						oColINCLLOCINCASE.ParentObject=oTable;
						oColINCLLOCINCASE.Length = 1;
						oColINCLLOCINCASE.UseSearchOrder = 0;
						oColINCLLOCINCASE.ShowSearchOrder = 0;
						oColINCLLOCINCASE.DefaultValue = "N";
						oColINCLLOCINCASE.HasCheckConstraint = true;
						oTable.Columns.Add("INCLLOCINCASE" , oColINCLLOCINCASE );

						Welririx.Core.Data.SchemaColumn oColINCLLOCINWO = new Welririx.Core.Data.SchemaColumn();
						oColINCLLOCINWO.Name = "INCLLOCINWO";
						oColINCLLOCINWO.CommonID = "InclLocInWO";
						oColINCLLOCINWO.DataType = "V";
						oColINCLLOCINWO.ParentObject=oTable;
						oColINCLLOCINWO.Length = 1;
						oColINCLLOCINWO.UseSearchOrder = 0;
						oColINCLLOCINWO.ShowSearchOrder = 0;
						oColINCLLOCINWO.DefaultValue = "N";
						oColINCLLOCINWO.HasCheckConstraint = true;
						oTable.Columns.Add("INCLLOCINWO" , oColINCLLOCINWO );

						// HOLIDAY's CommonID is InspectOnHoliday. It is a check-constrained flag
						// whose default is the empty literal.
						Welririx.Core.Data.SchemaColumn oColHOLIDAY = new Welririx.Core.Data.SchemaColumn();
						oColHOLIDAY.Name = "HOLIDAY";
						oColHOLIDAY.CommonID = "InspectOnHoliday";
						oColHOLIDAY.DataType = "V";
						oColHOLIDAY.ParentObject=oTable;
						oColHOLIDAY.Length = 1;
						oColHOLIDAY.UseSearchOrder = 0;
						oColHOLIDAY.ShowSearchOrder = 0;
						oColHOLIDAY.DefaultValue = "";
						oColHOLIDAY.HasCheckConstraint = true;
						oTable.Columns.Add("HOLIDAY" , oColHOLIDAY );

						// INSPCTRTY references CRM.CRMINSPTRTYPE by CODE. It follows the same
						// Length 10 and single-space default pattern as the other string foreign
						// keys.
						Welririx.Core.Data.SchemaColumn oColINSPCTRTY = new Welririx.Core.Data.SchemaColumn();
						oColINSPCTRTY.Name = "INSPCTRTY";
						oColINSPCTRTY.CommonID = "InspectorType";
						oColINSPCTRTY.DataType = "V";
						oColINSPCTRTY.ParentObject=oTable;
						oColINSPCTRTY.Length = 10;
						oColINSPCTRTY.UseSearchOrder = 0;
						oColINSPCTRTY.ShowSearchOrder = 0;
						oColINSPCTRTY.DefaultValue = " ";
						oColINSPCTRTY.HasCheckConstraint = false;
						oColINSPCTRTY.FKey = "CRM.CRMINSPTRTYPE";
						oColINSPCTRTY.FKeyAsCommonID = "CRM.CRMInspectorType";
						oColINSPCTRTY.FKeyColName = "CODE";
						oTable.Columns.Add("INSPCTRTY" , oColINSPCTRTY );

						Welririx.Core.Data.SchemaColumn oColFLLWBYBUS = new Welririx.Core.Data.SchemaColumn();
						oColFLLWBYBUS.Name = "FLLWBYBUS";
						oColFLLWBYBUS.CommonID = "InspOnDaysFollowedByBusDays";
						oColFLLWBYBUS.DataType = "V";
						oColFLLWBYBUS.ParentObject=oTable;
						oColFLLWBYBUS.Length = 1;
						oColFLLWBYBUS.UseSearchOrder = 0;
						oColFLLWBYBUS.ShowSearchOrder = 0;
						oColFLLWBYBUS.DefaultValue = "";
						oColFLLWBYBUS.HasCheckConstraint = true;
						oTable.Columns.Add("FLLWBYBUS" , oColFLLWBYBUS );

						Welririx.Core.Data.SchemaColumn oColINSPRES = new Welririx.Core.Data.SchemaColumn();
						oColINSPRES.Name = "INSPRES";
						oColINSPRES.CommonID = "InspResolutionCode";
						oColINSPRES.DataType = "V";
						oColINSPRES.ParentObject=oTable;
						oColINSPRES.Length = 10;
						oColINSPRES.UseSearchOrder = 0;
						oColINSPRES.ShowSearchOrder = 0;
						oColINSPRES.DefaultValue = " ";
						oColINSPRES.HasCheckConstraint = false;
						oColINSPRES.FKey = "CRM.CRMRESOLUTION";
						oColINSPRES.FKeyAsCommonID = "CRM.CRMResolution";
						oColINSPRES.FKeyColName = "CODE";
						oTable.Columns.Add("INSPRES" , oColINSPRES );

						// INTAKE is the only column with DataType "L". Like the other non-"V"
						// columns, it has Length 0.
						Welririx.Core.Data.SchemaColumn oColINTAKE = new Welririx.Core.Data.SchemaColumn();
						oColINTAKE.Name = "INTAKE";
						oColINTAKE.CommonID = "IntakeInstructions";
						oColINTAKE.DataType = "L";
						oColINTAKE.ParentObject=oTable;
						oColINTAKE.Length = 0;
						oColINTAKE.UseSearchOrder = 0;
						oColINTAKE.ShowSearchOrder = 0;
						oColINTAKE.DefaultValue = "";
						oColINTAKE.HasCheckConstraint = false;
						oTable.Columns.Add("INTAKE" , oColINTAKE );

						// INTAKE_SEARCH is a 2000-character "V" column added right after INTAKE.
						// It is the largest fixed Length in the table.
						Welririx.Core.Data.SchemaColumn oColINTAKE_SEARCH = new Welririx.Core.Data.SchemaColumn();
						oColINTAKE_SEARCH.Name = "INTAKE_SEARCH";
						// This is the only column whose CommonID is the empty string. Code that
						// maps columns by CommonID must not assume each column has a distinct,
						// non-empty value.
						oColINTAKE_SEARCH.CommonID = "";
						oColINTAKE_SEARCH.DataType = "V";
						oColINTAKE_SEARCH.ParentObject=oTable;
						oColINTAKE_SEARCH.Length = 2000;
						oColINTAKE_SEARCH.UseSearchOrder = 0;
						oColINTAKE_SEARCH.ShowSearchOrder = 0;
						oColINTAKE_SEARCH.DefaultValue = "";
						oColINTAKE_SEARCH.HasCheckConstraint = false;
						oTable.Columns.Add("INTAKE_SEARCH" , oColINTAKE_SEARCH );

						// ACCTFLAG, ADDRREQD, ASSETREQD, CALLERFLG and CUSTFLAG hold the
						// Is...Required and IsContactRequested flags. ACCTFLAG, ASSETREQD and
						// CUSTFLAG default to "N"; ADDRREQD and CALLERFLG use the empty literal.
						Welririx.Core.Data.SchemaColumn oColACCTFLAG = new Welririx.Core.Data.SchemaColumn();
						oColACCTFLAG.Name = "ACCTFLAG";
						oColACCTFLAG.CommonID = "IsAccountRequired";
						oColACCTFLAG.DataType = "V";
						oColACCTFLAG.ParentObject=oTable;
						oColACCTFLAG.Length = 1;
						oColACCTFLAG.UseSearchOrder = 0;
						oColACCTFLAG.ShowSearchOrder = 0;
						oColACCTFLAG.DefaultValue = "N";
						oColACCTFLAG.HasCheckConstraint = true;
						oTable.Columns.Add("ACCTFLAG" , oColACCTFLAG );

						Welririx.Core.Data.SchemaColumn oColADDRREQD = new Welririx.Core.Data.SchemaColumn();
						oColADDRREQD.Name = "ADDRREQD";
						oColADDRREQD.CommonID = "IsAddressRequired";
						oColADDRREQD.DataType = "V";
						oColADDRREQD.ParentObject=oTable;
						oColADDRREQD.Length = 1;
						oColADDRREQD.UseSearchOrder = 0;
						oColADDRREQD.ShowSearchOrder = 0;
						oColADDRREQD.DefaultValue = "";
						oColADDRREQD.HasCheckConstraint = true;
						oTable.Columns.Add("ADDRREQD" , oColADDRREQD );

						Welririx.Core.Data.SchemaColumn oColASSETREQD = new Welririx.Core.Data.SchemaColumn();
						oColASSETREQD.Name = "ASSETREQD";
						oColASSETREQD.CommonID = "IsAssetRequired";
						oColASSETREQD.DataType = "V";
						oColASSETREQD.ParentObject=oTable;
						oColASSETREQD.Length = 1;
						oColASSETREQD.UseSearchOrder = 0;
						oColASSETREQD.ShowSearchOrder = 0;
						oColASSETREQD.DefaultValue = "N";
						oColASSETREQD.HasCheckConstraint = true;
						oTable.Columns.Add("ASSETREQD" , oColASSETREQD );

						Welririx.Core.Data.SchemaColumn oColCALLERFLG = new Welririx.Core.Data.SchemaColumn();
						oColCALLERFLG.Name = "CALLERFLG";
						oColCALLERFLG.CommonID = "IsCallerInfoRequired";
						oColCALLERFLG.DataType = "V";
						oColCALLERFLG.ParentObject=oTable;
						oColCALLERFLG.Length = 1;
						oColCALLERFLG.UseSearchOrder = 0;
						oColCALLERFLG.ShowSearchOrder = 0;
						oColCALLERFLG.DefaultValue = "";
						oColCALLERFLG.HasCheckConstraint = true;
						oTable.Columns.Add("CALLERFLG" , oColCALLERFLG );

						Welririx.Core.Data.SchemaColumn oColCUSTFLAG = new Welririx.Core.Data.SchemaColumn();
						oColCUSTFLAG.Name = "CUSTFLAG";
						oColCUSTFLAG.CommonID = "IsContactRequested";
						oColCUSTFLAG.DataType = "V";
						oColCUSTFLAG.ParentObject=oTable;
						oColCUSTFLAG.Length = 1;
						oColCUSTFLAG.UseSearchOrder = 0;
						oColCUSTFLAG.ShowSearchOrder = 0;
						oColCUSTFLAG.DefaultValue = "N";
						oColCUSTFLAG.HasCheckConstraint = true;
						oTable.Columns.Add("CUSTFLAG" , oColCUSTFLAG );
						// MODBY matches ADDBY: a "V" column of Length 30 with the empty default
						// and no check constraint.
						Welririx.Core.Data.SchemaColumn oColMODBY = new Welririx.Core.Data.SchemaColumn();
						oColMODBY.Name = "MODBY";
						oColMODBY.CommonID = "LastModifiedBy";
						oColMODBY.DataType = "V";
						oColMODBY.ParentObject=oTable;
						oColMODBY.Length = 30;
						oColMODBY.UseSearchOrder = 0;
						oColMODBY.ShowSearchOrder = 0;
						oColMODBY.DefaultValue = "";
						oColMODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY" , oColMODBY );

						// MODDTTM has no default expression, unlike ADDDTTM, which defaults to
						// GETDATE().
						Welririx.Core.Data.SchemaColumn oColMODDTTM = new Welririx.Core.Data.SchemaColumn();
						oColMODDTTM.Name = "MODDTTM";
						oColMODDTTM.CommonID = "LastModifiedDateTime";
						oColMODDTTM.DataType = "T";
						oColMODDTTM.ParentObject=oTable;
						oColMODDTTM.Length = 0;
						oColMODDTTM.UseSearchOrder = 0;
						oColMODDTTM.ShowSearchOrder = 0;
						oColMODDTTM.DefaultValue = "";
						oColMODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM" , oColMODDTTM );

						// METERRESCODE is another CRM.CRMRESOLUTION reference. Its column name
						// does not follow the ...RES naming of the other resolution columns.
						Welririx.Core.Data.SchemaColumn oColMETERRESCODE = new Welririx.Core.Data.SchemaColumn();
						oColMETERRESCODE.Name = "METERRESCODE";
						oColMETERRESCODE.CommonID = "MeterResolutionCode";
						oColMETERRESCODE.DataType = "V";
						oColMETERRESCODE.ParentObject=oTable;
						oColMETERRESCODE.Length = 10;
						oColMETERRESCODE.UseSearchOrder = 0;
						oColMETERRESCODE.ShowSearchOrder = 0;
						oColMETERRESCODE.DefaultValue = " ";
						oColMETERRESCODE.HasCheckConstraint = false;
						oColMETERRESCODE.FKey = "CRM.CRMRESOLUTION";
						oColMETERRESCODE.FKeyAsCommonID = "CRM.CRMResolution";
						oColMETERRESCODE.FKeyColName = "CODE";
						oTable.Columns.Add("METERRESCODE" , oColMETERRESCODE );

						Welririx.Core.Data.SchemaColumn oColMETERSERVSTAT = new Welririx.Core.Data.SchemaColumn();
						oColMETERSERVSTAT.Name = "METERSERVSTAT";
						oColMETERSERVSTAT.CommonID = "MeterServiceStatus";
						oColMETERSERVSTAT.DataType = "V";
						oColMETERSERVSTAT.ParentObject=oTable;
						oColMETERSERVSTAT.Length = 10;
						oColMETERSERVSTAT.UseSearchOrder = 0;
						oColMETERSERVSTAT.ShowSearchOrder = 0;
						oColMETERSERVSTAT.DefaultValue = " ";
						oColMETERSERVSTAT.HasCheckConstraint = false;
						// METERSERVSTAT refers into AssetManagement.Water with a three-part FKey.
						// Its FKeyAsCommonID also has three parts, matching it.
						oColMETERSERVSTAT.FKey = "AssetManagement.Water.WATERSERVICESTATUS";
						oColMETERSERVSTAT.FKeyAsCommonID = "AssetManagement.Water.WaterServiceStatus";
						oColMETERSERVSTAT.FKeyColName = "CODE";
						oTable.Columns.Add("METERSERVSTAT" , oColMETERSERVSTAT );

						// INSPMINS completes the inspect-duration columns with INSPDAYS and
						// INSPHRS. All three are integer columns with the empty default.
						Welririx.Core.Data.SchemaColumn oColINSPMINS = new Welririx.Core.Data.SchemaColumn();
						oColINSPMINS.Name = "INSPMINS";
						oColINSPMINS.CommonID = "MinsRequiredToInspect";
						oColINSPMINS.DataType = "I";
						oColINSPMINS.ParentObject=oTable;
						oColINSPMINS.Length = 0;
						oColINSPMINS.UseSearchOrder = 0;
						oColINSPMINS.ShowSearchOrder = 0;
						oColINSPMINS.DefaultValue = "";
						oColINSPMINS.HasCheckConstraint = false;
						oTable.Columns.Add("INSPMINS" , oColINSPMINS );

						// The Notice columns (INSPECTORNOTICE, LOGGEDPERSONNOTICE, ASSIGNNOTICE,
						// INSPECTNOTICE, RESOLVENOTICE, SCHEDNOTICE) are all check-constrained
						// one-character flags that default to "N".
						Welririx.Core.Data.SchemaColumn oColINSPECTORNOTICE = new Welririx.Core.Data.SchemaColumn();
						oColINSPECTORNOTICE.Name = "INSPECTORNOTICE";
						oColINSPECTORNOTICE.CommonID = "NoticeInspector";
						oColINSPECTORNOTICE.DataType = "V";
						oColINSPECTORNOTICE.ParentObject=oTable;
						oColINSPECTORNOTICE.Length = 1;
						oColINSPECTORNOTICE.UseSearchOrder = 0;
						oColINSPECTORNOTICE.ShowSearchOrder = 0;
						oColINSPECTORNOTICE.DefaultValue = "N";
						oColINSPECTORNOTICE.HasCheckConstraint = true;
						oTable.Columns.Add("INSPECTORNOTICE" , oColINSPECTORNOTICE );

						Welririx.Core.Data.SchemaColumn oColLOGGEDPERSONNOTICE = new Welririx.Core.Data.SchemaColumn();
						oColLOGGEDPERSONNOTICE.Name = "LOGGEDPERSONNOTICE";
						oColLOGGEDPERSONNOTICE.CommonID = "NoticeLoggedPerson";
						oColLOGGEDPERSONNOTICE.DataType = "V";
						oColLOGGEDPERSONNOTICE.ParentObject=oTable;
						oColLOGGEDPERSONNOTICE.Length = 1;
						oColLOGGEDPERSONNOTICE.UseSearchOrder = 0;
						oColLOGGEDPERSONNOTICE.ShowSearchOrder = 0;
						oColLOGGEDPERSONNOTICE.DefaultValue = "N";
						oColLOGGEDPERSONNOTICE.HasCheckConstraint = true;
						oTable.Columns.Add("LOGGEDPERSONNOTICE" , oColLOGGEDPERSONNOTICE );

						Welririx.Core.Data.SchemaColumn oColASSIGNNOTICE = new Welririx.Core.Data.SchemaColumn();
						oColASSIGNNOTICE.Name = "ASSIGNNOTICE";
						oColASSIGNNOTICE.CommonID = "NoticeWhenAssigned";
						oColASSIGNNOTICE.DataType = "V";
						oColASSIGNNOTICE.ParentObject=oTable;
						oColASSIGNNOTICE.Length = 1;
						oColASSIGNNOTICE.UseSearchOrder = 0;
						oColASSIGNNOTICE.ShowSearchOrder = 0;
						oColASSIGNNOTICE.DefaultValue = "N";
						oColASSIGNNOTICE.HasCheckConstraint = true;
						oTable.Columns.Add("ASSIGNNOTICE" , oColASSIGNNOTICE );

						Welririx.Core.Data.SchemaColumn oColINSPECTNOTICE = new Welririx.Core.Data.SchemaColumn();
						oColINSPECTNOTICE.Name = "INSPECTNOTICE";
						oColINSPECTNOTICE.CommonID = "NoticeWhenInspected";
						oColINSPECTNOTICE.DataType = "V";
						oColINSPECTNOTICE.ParentObject=oTable;
						oColINSPECTNOTICE.Length = 1;
						oColINSPECTNOTICE.UseSearchOrder = 0;
						oColINSPECTNOTICE.ShowSearchOrder = 0;
						oColINSPECTNOTICE.DefaultValue = "N";
						oColINSPECTNOTICE.HasCheckConstraint = true;
						oTable.Columns.Add("INSPECTNOTICE" , oColINSPECTNOTICE );

						Welririx.Core.Data.SchemaColumn oColRESOLVENOTICE = new Welririx.Core.Data.SchemaColumn();
						oColRESOLVENOTICE.Name = "RESOLVENOTICE";
						oColRESOLVENOTICE.CommonID = "NoticeWhenResolved";
						oColRESOLVENOTICE.DataType = "V";
						oColRESOLVENOTICE.ParentObject=oTable;
						oColRESOLVENOTICE.Length = 1;
						oColRESOLVENOTICE.UseSearchOrder = 0;
						oColRESOLVENOTICE.ShowSearchOrder = 0;
						oColRESOLVENOTICE.DefaultValue = "N";
						oColRESOLVENOTICE.HasCheckConstraint = true;
						oTable.Columns.Add("RESOLVENOTICE" , oColRESOLVENOTICE );

						Welririx.Core.Data.SchemaColumn oColSCHEDNOTICE = new Welririx.Core.Data.SchemaColumn();
						oColSCHEDNOTICE.Name = "SCHEDNOTICE";
						oColSCHEDNOTICE.CommonID = "NoticeWhenScheduled";
						oColSCHEDNOTICE.DataType = "V";
						oColSCHEDNOTICE.ParentObject=oTable;
						oColSCHEDNOTICE.Length = 1;
						oColSCHEDNOTICE.UseSearchOrder = 0;
						oColSCHEDNOTICE.ShowSearchOrder = 0;
						oColSCHEDNOTICE.DefaultValue = "N";
						oColSCHEDNOTICE.HasCheckConstraint = true;
						oTable.Columns.Add("SCHEDNOTICE" , oColSCHEDNOTICE );

						// NOTIFYCUSTOMER follows the Notice flags but uses the empty literal as
						// its default, not "N".
						Welririx.Core.Data.SchemaColumn oColNOTIFYCUSTOMER = new Welririx.Core.Data.SchemaColumn();
						oColNOTIFYCUSTOMER.Name = "NOTIFYCUSTOMER";
						oColNOTIFYCUSTOMER.CommonID = "NotifyCustomerForSRProgress";
						oColNOTIFYCUSTOMER.DataType = "V";
						oColNOTIFYCUSTOMER.ParentObject=oTable;
						oColNOTIFYCUSTOMER.Length = 1;
						oColNOTIFYCUSTOMER.UseSearchOrder = 0;
						oColNOTIFYCUSTOMER.ShowSearchOrder = 0;
						oColNOTIFYCUSTOMER.DefaultValue = "";
						oColNOTIFYCUSTOMER.HasCheckConstraint = true;
						oTable.Columns.Add("NOTIFYCUSTOMER" , oColNOTIFYCUSTOMER );

						Welririx.Core.Data.SchemaColumn oColOOCRES = new Welririx.Core.Data.SchemaColumn();
						oColOOCRES.Name = "OOCRES";
						oColOOCRES.CommonID = "OOCResolutionCode";
						oColOOCRES.DataType = "V";
						oColOOCRES.ParentObject=oTable;
						oColOOCRES.Length = 10;
						oColOOCRES.UseSearchOrder = 0;
						oColOOCRES.ShowSearchOrder = 0;
						oColOOCRES.DefaultValue = " ";
						oColOOCRES.HasCheckConstraint = false;
						oColOOCRES.FKey = "CRM.CRMRESOLUTION";
						oColOOCRES.FKeyAsCommonID = "CRM.CRMResolution";
						oColOOCRES.FKeyColName = "CODE";
						oTable.Columns.Add("OOCRES" , oColOOCRES );

						// OOCTYPE refers into the Billing module's LINEITEMSETUP table by
						// LINEITEMSETUPKEY. Like the other integer foreign keys, it defaults to
						// "1".
						Welririx.Core.Data.SchemaColumn oColOOCTYPE = new Welririx.Core.Data.SchemaColumn();
						oColOOCTYPE.Name = "OOCTYPE";
						oColOOCTYPE.CommonID = "OOCType";
						oColOOCTYPE.DataType = "I";
						oColOOCTYPE.ParentObject=oTable;
						oColOOCTYPE.Length = 0;
						oColOOCTYPE.UseSearchOrder = 0;
						oColOOCTYPE.ShowSearchOrder = 0;
						oColOOCTYPE.DefaultValue = "1";
						oColOOCTYPE.HasCheckConstraint = false;
						// This is the only Billing reference in the table. FKey and FKeyAsCommonID
						// use different spellings of the same target (LINEITEMSETUP and
						// LineItemSetup).
						oColOOCTYPE.FKey = "Billing.LINEITEMSETUP";
						oColOOCTYPE.FKeyAsCommonID = "Billing.LineItemSetup";
						oColOOCTYPE.FKeyColName = "LINEITEMSETUPKEY";
						oTable.Columns.Add("OOCTYPE" , oColOOCTYPE );

						// OVERRIDEGLOBALSETTINGFLG is a one-character flag whose default is the
						// empty literal.
						Welririx.Core.Data.SchemaColumn oColOVERRIDEGLOBALSETTINGFLG = new Welririx.Core.Data.SchemaColumn();
						oColOVERRIDEGLOBALSETTINGFLG.Name = "OVERRIDEGLOBALSETTINGFLG";
						oColOVERRIDEGLOBALSETTINGFLG.CommonID = "OverrideGlobalSetting";
						oColOVERRIDEGLOBALSETTINGFLG.DataType = "V";
						oColOVERRIDEGLOBALSETTINGFLG.ParentObject=oTable;
						oColOVERRIDEGLOBALSETTINGFLG.Length = 1;
						oColOVERRIDEGLOBALSETTINGFLG.UseSearchOrder = 0;
						oColOVERRIDEGLOBALSETTINGFLG.ShowSearchOrder = 0;
						oColOVERRIDEGLOBALSETTINGFLG.DefaultValue = "";
						oColOVERRIDEGLOBALSETTINGFLG.HasCheckConstraint = true;
						oTable.Columns.Add("OVERRIDEGLOBALSETTINGFLG" , oColOVERRIDEGLOBALSETTINGFLG );

						// PRNUSGHIST and SHOWUSAGEDETAILS are both usage-related flags. PRNUSGHIST
						// defaults to the empty literal, while SHOWUSAGEDETAILS defaults to "N".
						Welririx.Core.Data.SchemaColumn oColPRNUSGHIST = new Welririx.Core.Data.SchemaColumn();
						oColPRNUSGHIST.Name = "PRNUSGHIST";
						oColPRNUSGHIST.CommonID = "PrintMeterUsageHistory";
						oColPRNUSGHIST.DataType = "V";
						oColPRNUSGHIST.ParentObject=oTable;
						oColPRNUSGHIST.Length = 1;
						oColPRNUSGHIST.UseSearchOrder = 0;
						oColPRNUSGHIST.ShowSearchOrder = 0;
						oColPRNUSGHIST.DefaultValue = "";
						oColPRNUSGHIST.HasCheckConstraint = true;
						oTable.Columns.Add("PRNUSGHIST" , oColPRNUSGHIST );

						// PRI, PROJECT, PROBGRP and RESP each reference their own CRM lookup table
						// by CODE, with Length 10 and a single-space default.
						Welririx.Core.Data.SchemaColumn oColPRI = new Welririx.Core.Data.SchemaColumn();
						oColPRI.Name = "PRI";
						oColPRI.CommonID = "Priority";
						oColPRI.DataType = "V";
						oColPRI.ParentObject=oTable;
						oColPRI.Length = 10;
						oColPRI.UseSearchOrder = 0;
						oColPRI.ShowSearchOrder = 0;
						oColPRI.DefaultValue = " ";
						oColPRI.HasCheckConstraint = false;
						oColPRI.FKey = "CRM.CRMPRIORITY";
						oColPRI.FKeyAsCommonID = "CRM.CRMPriority";
						oColPRI.FKeyColName = "CODE";
						oTable.Columns.Add("PRI" , oColPRI );

						Welririx.Core.Data.SchemaColumn oColPROJECT = new Welririx.Core.Data.SchemaColumn();
						oColPROJECT.Name = "PROJECT";
						oColPROJECT.CommonID = "Project";
						oColPROJECT.DataType = "V";
						oColPROJECT.ParentObject=oTable;
						oColPROJECT.Length = 10;
						oColPROJECT.UseSearchOrder = 0;
						oColPROJECT.ShowSearchOrder = 0;
						oColPROJECT.DefaultValue = " ";
						oColPROJECT.HasCheckConstraint = false;
						oColPROJECT.FKey = "CRM.CRMPROJECT";
						oColPROJECT.FKeyAsCommonID = "CRM.CRMProject";
						oColPROJECT.FKeyColName = "CODE";
						oTable.Columns.Add("PROJECT" , oColPROJECT );

						// PROBDESC is one of only two columns with a nonzero search order.
						Welririx.Core.Data.SchemaColumn oColPROBDESC = new Welririx.Core.Data.SchemaColumn();
						oColPROBDESC.Name = "PROBDESC";
						oColPROBDESC.CommonID = "RequestDescription";
						oColPROBDESC.DataType = "V";
						oColPROBDESC.ParentObject=oTable;
						oColPROBDESC.Length = 300;
						// PROBDESC gets search position 2 for both use and show. PROBCODE gets
						// position 1. Any search or lookup ordered by these values puts the
						// request type code first and its description second.
						oColPROBDESC.UseSearchOrder = 2;
						oColPROBDESC.ShowSearchOrder = 2;
						oColPROBDESC.DefaultValue = "";
						oColPROBDESC.HasCheckConstraint = false;
						oTable.Columns.Add("PROBDESC" , oColPROBDESC );

						// PROBCODE holds the request type code: a 16-character "V" column, the
						// widest code column in the table.
						Welririx.Core.Data.SchemaColumn oColPROBCODE = new Welririx.Core.Data.SchemaColumn();
						oColPROBCODE.Name = "PROBCODE";
						oColPROBCODE.CommonID = "RequestType";
						oColPROBCODE.DataType = "V";
						oColPROBCODE.ParentObject=oTable;
						oColPROBCODE.Length = 16;
						oColPROBCODE.UseSearchOrder = 1;
						oColPROBCODE.ShowSearchOrder = 1;
						oColPROBCODE.DefaultValue = "";
						oColPROBCODE.HasCheckConstraint = false;
						oColPROBCODE.Key = "UNIQUE";
						// The unique-constraint collection receives the CommonID "RequestType",
						// whereas the primary-key collection at 978 receives the physical name
						// "PROBKEY". Keep this difference when adding or renaming keyed columns.
						oTable.UniqueConstraintColl.Add("RequestType");
						oTable.Columns.Add("PROBCODE" , oColPROBCODE );

						Welririx.Core.Data.SchemaColumn oColPROBGRP = new Welririx.Core.Data.SchemaColumn();
						oColPROBGRP.Name = "PROBGRP";
						oColPROBGRP.CommonID = "RequestTypeGroup";
						oColPROBGRP.DataType = "V";
						oColPROBGRP.ParentObject=oTable;
						oColPROBGRP.Length = 10;
						oColPROBGRP.UseSearchOrder = 0;
						oColPROBGRP.ShowSearchOrder = 0;
						oColPROBGRP.DefaultValue = " ";
						oColPROBGRP.HasCheckConstraint = false;
						oColPROBGRP.FKey = "CRM.CRMREQTYPGRP";
						oColPROBGRP.FKeyAsCommonID = "CRM.CRMRequestTypeGroup";
						oColPROBGRP.FKeyColName = "CODE";
						oTable.Columns.Add("PROBGRP" , oColPROBGRP );

						// PROBKEY is the table's primary key, an integer column with the empty
						// default.
						Welririx.Core.Data.SchemaColumn oColPROBKEY = new Welririx.Core.Data.SchemaColumn();
						oColPROBKEY.Name = "PROBKEY";
						oColPROBKEY.CommonID = "RequestTypeKey";
						oColPROBKEY.DataType = "I";
						oColPROBKEY.ParentObject=oTable;
						oColPROBKEY.Length = 0;
						oColPROBKEY.UseSearchOrder = 0;
						oColPROBKEY.ShowSearchOrder = 0;
						oColPROBKEY.DefaultValue = "";
						oColPROBKEY.HasCheckConstraint = false;
						// Key "PRIMARY" flags this column as the primary key. PrimaryKeyColl,
						// filled at 978, lists the primary-key columns at the table level.
						oColPROBKEY.Key = "PRIMARY";
						// RefTable is set only on this column in the whole table. Its value is
						// used as written and is not built from any other setting here.
						oColPROBKEY.RefTable = "ZEQ_PROBDEFN";
						// PrimaryKeyColl receives the physical column name. For a composite key,
						// each key column would need its own Add call here.
						oTable.PrimaryKeyColl.Add("PROBKEY");
						oTable.Columns.Add("PROBKEY" , oColPROBKEY );

						// RESDAYS and RESHRS are the resolution-time pair and use the same "S"
						// pattern as the due-by, scheduled and start pairs.
						Welririx.Core.Data.SchemaColumn oColRESDAYS = new Welririx.Core.Data.SchemaColumn();
						oColRESDAYS.Name = "RESDAYS";
						oColRESDAYS.CommonID = "ResolutionDays";
						oColRESDAYS.DataType = "S";
						oColRESDAYS.ParentObject=oTable;
						oColRESDAYS.Length = 0;
						oColRESDAYS.UseSearchOrder = 0;
						oColRESDAYS.ShowSearchOrder = 0;
						oColRESDAYS.DefaultValue = "";
						oColRESDAYS.HasCheckConstraint = false;
						oTable.Columns.Add("RESDAYS" , oColRESDAYS );

						Welririx.Core.Data.SchemaColumn oColRESHRS = new Welririx.Core.Data.SchemaColumn();
						oColRESHRS.Name = "RESHRS";
						oColRESHRS.CommonID = "ResolutionHours";
						oColRESHRS.DataType = "S";
						oColRESHRS.ParentObject=oTable;
						oColRESHRS.Length = 0;
						oColRESHRS.UseSearchOrder = 0;
						oColRESHRS.ShowSearchOrder = 0;
						oColRESHRS.DefaultValue = "";
						oColRESHRS.HasCheckConstraint = false;
						oTable.Columns.Add("RESHRS" , oColRESHRS );

						// POOLKEY's CommonID is ResourcePool, while its FKeyAsCommonID is
						// Resources.ResourcePoolType. The two business names differ and are set
						// independently.
						Welririx.Core.Data.SchemaColumn oColPOOLKEY = new Welririx.Core.Data.SchemaColumn();
						oColPOOLKEY.Name = "POOLKEY";
						oColPOOLKEY.CommonID = "ResourcePool";
						oColPOOLKEY.DataType = "I";
						oColPOOLKEY.ParentObject=oTable;
						oColPOOLKEY.Length = 0;
						oColPOOLKEY.UseSearchOrder = 0;
						oColPOOLKEY.ShowSearchOrder = 0;
						oColPOOLKEY.DefaultValue = "1";
						oColPOOLKEY.HasCheckConstraint = false;
						// The target key column is also named POOLKEY, so FKeyColName happens to
						// match this column's Name.
						oColPOOLKEY.FKey = "Resources.POOLDEFN";
						oColPOOLKEY.FKeyAsCommonID = "Resources.ResourcePoolType";
						oColPOOLKEY.FKeyColName = "POOLKEY";
						oTable.Columns.Add("POOLKEY" , oColPOOLKEY );

						// RESP references CRM.CRMRESPONSIBILITY by CODE and follows the usual
						// string foreign-key pattern.
						Welririx.Core.Data.SchemaColumn oColRESP = new Welririx.Core.Data.SchemaColumn();
						oColRESP.Name = "RESP";
						oColRESP.CommonID = "Responsibility";
						oColRESP.DataType = "V";
						oColRESP.ParentObject=oTable;
						oColRESP.Length = 10;
						oColRESP.UseSearchOrder = 0;
						oColRESP.ShowSearchOrder = 0;
						oColRESP.DefaultValue = " ";
						oColRESP.HasCheckConstraint = false;
						oColRESP.FKey = "CRM.CRMRESPONSIBILITY";
						oColRESP.FKeyAsCommonID = "CRM.CRMResponsibility";
						oColRESP.FKeyColName = "CODE";
						oTable.Columns.Add("RESP" , oColRESP );

						// SAMEREQUESTTYPEFLG is a one-character flag whose default is the empty
						// literal.
						Welririx.Core.Data.SchemaColumn oColSAMEREQUESTTYPEFLG = new Welririx.Core.Data.SchemaColumn();
						oColSAMEREQUESTTYPEFLG.Name = "SAMEREQUESTTYPEFLG";
						oColSAMEREQUESTTYPEFLG.CommonID = "SameRequestType";
						oColSAMEREQUESTTYPEFLG.DataType = "V";
						oColSAMEREQUESTTYPEFLG.ParentObject=oTable;
						oColSAMEREQUESTTYPEFLG.Length = 1;
						oColSAMEREQUESTTYPEFLG.UseSearchOrder = 0;
						oColSAMEREQUESTTYPEFLG.ShowSearchOrder = 0;
						oColSAMEREQUESTTYPEFLG.DefaultValue = "";
						oColSAMEREQUESTTYPEFLG.HasCheckConstraint = true;
						oTable.Columns.Add("SAMEREQUESTTYPEFLG" , oColSAMEREQUESTTYPEFLG );

						Welririx.Core.Data.SchemaColumn oColSCHEDDAYS = new Welririx.Core.Data.SchemaColumn();
						oColSCHEDDAYS.Name = "SCHEDDAYS";
						oColSCHEDDAYS.CommonID = "ScheduledDays";
						oColSCHEDDAYS.DataType = "S";
						oColSCHEDDAYS.ParentObject=oTable;
						oColSCHEDDAYS.Length = 0;
						oColSCHEDDAYS.UseSearchOrder = 0;
						oColSCHEDDAYS.ShowSearchOrder = 0;
						oColSCHEDDAYS.DefaultValue = "";
						oColSCHEDDAYS.HasCheckConstraint = false;
						oTable.Columns.Add("SCHEDDAYS" , oColSCHEDDAYS );

						Welririx.Core.Data.SchemaColumn oColSCHEDHRS = new Welririx.Core.Data.SchemaColumn();
						oColSCHEDHRS.Name = "SCHEDHRS";
						oColSCHEDHRS.CommonID = "ScheduledHours";
						oColSCHEDHRS.DataType = "S";
						oColSCHEDHRS.ParentObject=oTable;
						oColSCHEDHRS.Length = 0;
						oColSCHEDHRS.UseSearchOrder = 0;
						oColSCHEDHRS.ShowSearchOrder = 0;
						oColSCHEDHRS.DefaultValue = "";
						oColSCHEDHRS.HasCheckConstraint = false;
						oTable.Columns.Add("SCHEDHRS" , oColSCHEDHRS );

						// SEARCHRADIUS is the only column with DataType "F". Like the other
						// non-"V" columns, it has Length 0.
						Welririx.Core.Data.SchemaColumn oColSEARCHRADIUS = new Welririx.Core.Data.SchemaColumn();
						oColSEARCHRADIUS.Name = "SEARCHRADIUS";
						oColSEARCHRADIUS.CommonID = "SearchRadius";
						oColSEARCHRADIUS.DataType = "F";
						oColSEARCHRADIUS.ParentObject=oTable;
						oColSEARCHRADIUS.Length = 0;
						oColSEARCHRADIUS.UseSearchOrder = 0;
						oColSEARCHRADIUS.ShowSearchOrder = 0;
						// "0.0" is stored as text. It is the only default in the table written
						// with a decimal point, matching the column's "F" type.
						oColSEARCHRADIUS.DefaultValue = "0.0";
						oColSEARCHRADIUS.HasCheckConstraint = false;
						oTable.Columns.Add("SEARCHRADIUS" , oColSEARCHRADIUS );

						// SERVREQASSETTYPE defaults to "1" like the integer foreign keys, but it
						// sets no FKey, FKeyAsCommonID or FKeyColName.
						Welririx.Core.Data.SchemaColumn oColSERVREQASSETTYPE = new Welririx.Core.Data.SchemaColumn();
						oColSERVREQASSETTYPE.Name = "SERVREQASSETTYPE";
						oColSERVREQASSETTYPE.CommonID = "ServiceRequestAssetType";
						oColSERVREQASSETTYPE.DataType = "I";
						oColSERVREQASSETTYPE.ParentObject=oTable;
						oColSERVREQASSETTYPE.Length = 0;
						oColSERVREQASSETTYPE.UseSearchOrder = 0;
						oColSERVREQASSETTYPE.ShowSearchOrder = 0;
						// Because no foreign key is declared, any tool that builds relations from
						// these properties does not link this column to another table.
						oColSERVREQASSETTYPE.DefaultValue = "1";
						oColSERVREQASSETTYPE.HasCheckConstraint = false;
						oTable.Columns.Add("SERVREQASSETTYPE" , oColSERVREQASSETTYPE );

						Welririx.Core.Data.SchemaColumn oColSHOWUSAGEDETAILS = new Welririx.Core.Data.SchemaColumn();
						oColSHOWUSAGEDETAILS.Name = "SHOWUSAGEDETAILS";
						oColSHOWUSAGEDETAILS.CommonID = "ShowUsageDetails";
						oColSHOWUSAGEDETAILS.DataType = "V";
						oColSHOWUSAGEDETAILS.ParentObject=oTable;
						oColSHOWUSAGEDETAILS.Length = 1;
						oColSHOWUSAGEDETAILS.UseSearchOrder = 0;
						oColSHOWUSAGEDETAILS.ShowSearchOrder = 0;
						oColSHOWUSAGEDETAILS.DefaultValue = "N";
						oColSHOWUSAGEDETAILS.HasCheckConstraint = true;
						oTable.Columns.Add("SHOWUSAGEDETAILS" , oColSHOWUSAGEDETAILS );

						// STDRES is another CRM.CRMRESOLUTION reference with the usual Length 10
						// and single-space default.
						Welririx.Core.Data.SchemaColumn oColSTDRES = new Welririx.Core.Data.SchemaColumn();
						oColSTDRES.Name = "STDRES";
						oColSTDRES.CommonID = "StandardResolutionCode";
						oColSTDRES.DataType = "V";
						oColSTDRES.ParentObject=oTable;
						oColSTDRES.Length = 10;
						oColSTDRES.UseSearchOrder = 0;
						oColSTDRES.ShowSearchOrder = 0;
						oColSTDRES.DefaultValue = " ";
						oColSTDRES.HasCheckConstraint = false;
						oColSTDRES.FKey = "CRM.CRMRESOLUTION";
						oColSTDRES.FKeyAsCommonID = "CRM.CRMResolution";
						oColSTDRES.FKeyColName = "CODE";
						oTable.Columns.Add("STDRES" , oColSTDRES );

						// STANDARDWORKORDERKEY refers into the WorkManagement module. Its key
						// column shares its own name, as POOLKEY's does.
						Welririx.Core.Data.SchemaColumn oColSTANDARDWORKORDERKEY = new Welririx.Core.Data.SchemaColumn();
						oColSTANDARDWORKORDERKEY.Name = "STANDARDWORKORDERKEY";
						oColSTANDARDWORKORDERKEY.CommonID = "StandardWorkOrder";
						oColSTANDARDWORKORDERKEY.DataType = "I";
						oColSTANDARDWORKORDERKEY.ParentObject=oTable;
						oColSTANDARDWORKORDERKEY.Length = 0;
						oColSTANDARDWORKORDERKEY.UseSearchOrder = 0;
						oColSTANDARDWORKORDERKEY.ShowSearchOrder = 0;
						oColSTANDARDWORKORDERKEY.DefaultValue = "1";
						oColSTANDARDWORKORDERKEY.HasCheckConstraint = false;
						oColSTANDARDWORKORDERKEY.FKey = "WorkManagement.STANDARDWORKORDER";
						oColSTANDARDWORKORDERKEY.FKeyAsCommonID = "WorkManagement.StandardWorkOrder";
						oColSTANDARDWORKORDERKEY.FKeyColName = "STANDARDWORKORDERKEY";
						oTable.Columns.Add("STANDARDWORKORDERKEY" , oColSTANDARDWORKORDERKEY );

						// STARTDAYS and STARTHRS are the last of the "S" day-and-hour pairs.
						Welririx.Core.Data.SchemaColumn oColSTARTDAYS = new Welririx.Core.Data.SchemaColumn();
						oColSTARTDAYS.Name = "STARTDAYS";
						oColSTARTDAYS.CommonID = "StartDays";
						oColSTARTDAYS.DataType = "S";
						oColSTARTDAYS.ParentObject=oTable;
						oColSTARTDAYS.Length = 0;
						oColSTARTDAYS.UseSearchOrder = 0;
						oColSTARTDAYS.ShowSearchOrder = 0;
						oColSTARTDAYS.DefaultValue = "";
						oColSTARTDAYS.HasCheckConstraint = false;
						oTable.Columns.Add("STARTDAYS" , oColSTARTDAYS );

						Welririx.Core.Data.SchemaColumn oColSTARTHRS = new Welririx.Core.Data.SchemaColumn();
						oColSTARTHRS.Name = "STARTHRS";
						oColSTARTHRS.CommonID = "StartHours";
						oColSTARTHRS.DataType = "S";
						oColSTARTHRS.ParentObject=oTable;
						oColSTARTHRS.Length = 0;
						oColSTARTHRS.UseSearchOrder = 0;
						oColSTARTHRS.ShowSearchOrder = 0;
						oColSTARTHRS.DefaultValue = "";
						oColSTARTHRS.HasCheckConstraint = false;
						oTable.Columns.Add("STARTHRS" , oColSTARTHRS );

						// WEEKDAY and WEEKEND are the valid-day flags and are check-constrained
						// like the other one-character columns.
						Welririx.Core.Data.SchemaColumn oColWEEKDAY = new Welririx.Core.Data.SchemaColumn();
						oColWEEKDAY.Name = "WEEKDAY";
						oColWEEKDAY.CommonID = "ValidOnWeekday";
						oColWEEKDAY.DataType = "V";
						oColWEEKDAY.ParentObject=oTable;
						oColWEEKDAY.Length = 1;
						oColWEEKDAY.UseSearchOrder = 0;
						oColWEEKDAY.ShowSearchOrder = 0;
						// WEEKDAY is the only column that defaults to "Y". WEEKEND, next, uses the
						// empty literal.
						oColWEEKDAY.DefaultValue = "Y";
						oColWEEKDAY.HasCheckConstraint = true;
						oTable.Columns.Add("WEEKDAY" , oColWEEKDAY );

						Welririx.Core.Data.SchemaColumn oColWEEKEND = new Welririx.Core.Data.SchemaColumn();
						oColWEEKEND.Name = "WEEKEND";
						oColWEEKEND.CommonID = "ValidOnWeekend";
						oColWEEKEND.DataType = "V";
						oColWEEKEND.ParentObject=oTable;
						oColWEEKEND.Length = 1;
						oColWEEKEND.UseSearchOrder = 0;
						oColWEEKEND.ShowSearchOrder = 0;
						oColWEEKEND.DefaultValue = "";
						oColWEEKEND.HasCheckConstraint = true;
						oTable.Columns.Add("WEEKEND" , oColWEEKEND );

						// The four WhenToCreate columns are one-character flags that default to
						// "S" and pair with the HowToCreate columns added earlier for Case, Insp,
						// OOC and WO.
						Welririx.Core.Data.SchemaColumn oColWHENTOCREATECASE = new Welririx.Core.Data.SchemaColumn();
						oColWHENTOCREATECASE.Name = "WHENTOCREATECASE";
						oColWHENTOCREATECASE.CommonID = "WhenToCreateCase";
						oColWHENTOCREATECASE.DataType = "V";
						oColWHENTOCREATECASE.ParentObject=oTable;
						oColWHENTOCREATECASE.Length = 1;
						oColWHENTOCREATECASE.UseSearchOrder = 0;
						oColWHENTOCREATECASE.ShowSearchOrder = 0;
						// "S" is the default for all four WhenToCreate columns and for no other
						// column in this table.
						oColWHENTOCREATECASE.DefaultValue = "S";
						oColWHENTOCREATECASE.HasCheckConstraint = true;
						oTable.Columns.Add("WHENTOCREATECASE" , oColWHENTOCREATECASE );

						Welririx.Core.Data.SchemaColumn oColWHENTOCREATEINSP = new Welririx.Core.Data.SchemaColumn();
						oColWHENTOCREATEINSP.Name = "WHENTOCREATEINSP";
						oColWHENTOCREATEINSP.CommonID = "WhenToCreateInsp";
						oColWHENTOCREATEINSP.DataType = "V";
						oColWHENTOCREATEINSP.ParentObject=oTable;
						oColWHENTOCREATEINSP.Length = 1;
						oColWHENTOCREATEINSP.UseSearchOrder = 0;
						oColWHENTOCREATEINSP.ShowSearchOrder = 0;
						oColWHENTOCREATEINSP.DefaultValue = "S";
						oColWHENTOCREATEINSP.HasCheckConstraint = true;
						oTable.Columns.Add("WHENTOCREATEINSP" , oColWHENTOCREATEINSP );

						Welririx.Core.Data.SchemaColumn oColWHENTOCREATEOOC = new Welririx.Core.Data.SchemaColumn();
						oColWHENTOCREATEOOC.Name = "WHENTOCREATEOOC";
						oColWHENTOCREATEOOC.CommonID = "WhenToCreateOOC";
						oColWHENTOCREATEOOC.DataType = "V";
						oColWHENTOCREATEOOC.ParentObject=oTable;
						oColWHENTOCREATEOOC.Length = 1;
						oColWHENTOCREATEOOC.UseSearchOrder = 0;
						oColWHENTOCREATEOOC.ShowSearchOrder = 0;
						oColWHENTOCREATEOOC.DefaultValue = "S";
						oColWHENTOCREATEOOC.HasCheckConstraint = true;
						oTable.Columns.Add("WHENTOCREATEOOC" , oColWHENTOCREATEOOC );

						Welririx.Core.Data.SchemaColumn oColWHENTOCREATEWO = new Welririx.Core.Data.SchemaColumn();
						oColWHENTOCREATEWO.Name = "WHENTOCREATEWO";
						oColWHENTOCREATEWO.CommonID = "WhenToCreateWO";
						oColWHENTOCREATEWO.DataType = "V";
						oColWHENTOCREATEWO.ParentObject=oTable;
						oColWHENTOCREATEWO.Length = 1;
						oColWHENTOCREATEWO.UseSearchOrder = 0;
						oColWHENTOCREATEWO.ShowSearchOrder = 0;
						oColWHENTOCREATEWO.DefaultValue = "S";
						oColWHENTOCREATEWO.HasCheckConstraint = true;
						oTable.Columns.Add("WHENTOCREATEWO" , oColWHENTOCREATEWO );

						// WOACTIVITY references WorkManagement.ACTDEFN by ACTKEY and defaults to
						// "1", like the other integer foreign keys.
						Welririx.Core.Data.SchemaColumn oColWOACTIVITY = new Welririx.Core.Data.SchemaColumn();
						oColWOACTIVITY.Name = "WOACTIVITY";
						oColWOACTIVITY.CommonID = "WOActivity";
						oColWOACTIVITY.DataType = "I";
						oColWOACTIVITY.ParentObject=oTable;
						oColWOACTIVITY.Length = 0;
						oColWOACTIVITY.UseSearchOrder = 0;
						oColWOACTIVITY.ShowSearchOrder = 0;
						oColWOACTIVITY.DefaultValue = "1";
						oColWOACTIVITY.HasCheckConstraint = false;
						oColWOACTIVITY.FKey = "WorkManagement.ACTDEFN";
						oColWOACTIVITY.FKeyAsCommonID = "WorkManagement.ActivityDefinition";
						oColWOACTIVITY.FKeyColName = "ACTKEY";
						oTable.Columns.Add("WOACTIVITY" , oColWOACTIVITY );

						// WORES is the last column added and the last of the CRM.CRMRESOLUTION
						// references.
						Welririx.Core.Data.SchemaColumn oColWORES = new Welririx.Core.Data.SchemaColumn();
						oColWORES.Name = "WORES";
						oColWORES.CommonID = "WOResolutionCode";
						oColWORES.DataType = "V";
						oColWORES.ParentObject=oTable;
						oColWORES.Length = 10;
						oColWORES.UseSearchOrder = 0;
						oColWORES.ShowSearchOrder = 0;
						oColWORES.DefaultValue = " ";
						oColWORES.HasCheckConstraint = false;
						oColWORES.FKey = "CRM.CRMRESOLUTION";
						oColWORES.FKeyAsCommonID = "CRM.CRMResolution";
						oColWORES.FKeyColName = "CODE";
						oTable.Columns.Add("WORES" , oColWORES );
						m_SchemaTable = oTable;
					}
				}
			}
			// On the cached path this is the only assignment to the out parameter. On the build
			// path it reassigns the same object. Either way, every caller gets the one shared
			// SchemaTable instance, so changes a caller makes to it are seen by all later callers.
			oTable = m_SchemaTable;
			return result;
		}
	}
}
