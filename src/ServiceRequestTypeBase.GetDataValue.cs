/*
 * Gives the service request type component a single name-based reader for its stored column
 * values, overriding GetDataValue from Welririx.Core.Business.Component. A caller passes a column
 * name, and the method uppercases it, picks the matching field on the _serviceRequestTypeBaseData
 * object and returns it as an object. For nearly every name, a CanAutoLoad check runs first and
 * can call LoadByKey, so a caller may ask for a value before the record has been loaded. Names
 * with no case here go to the base class's GetDataValue, so the base and this override together
 * define the recognised set of names.
 */
namespace Welririx.CRM
{
	using System;
	using System.Xml.Schema;
	using System.Xml.Serialization; 
	using System.Data.Common;
	using System.Resources;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Exceptions;


	/// <summary>
	///This is a generated class. Please do not modify it.
	/// </summary>
	#region Class Comments and Attributes

	/// <summary>
	/// <para>Service Request Type business component. </para>
	/// <para>Class Description : Types of service request that have different business needs.</para>
	/// </summary>
	public abstract partial class ServiceRequestTypeBase : Welririx.Core.Business.Component, Welririx.CRM.IServiceRequestTypeBase
	{
		#region Methods

		/// <summary>
		/// Returns the value stored for the named column, or whatever the base implementation
		/// returns for names not listed. The result is typed as object, so callers cast it to the
		/// field's own type. Every case returns from inside its block, so no case falls through to
		/// another. A null name throws NullReferenceException at the ToUpper call before any lookup
		/// happens.
		/// </summary>
		public override System.Object GetDataValue(string name)
		{ 
			// Uppercasing makes the match case-insensitive: "AllowCase", "allowcase" and
			// "ALLOWCASE" all become "ALLOWCASE" and land in the first case. Only the switch uses
			// the uppercased copy. CanAutoLoad and base.GetDataValue still receive the caller's
			// own spelling.
			switch (name.ToUpper()) 
			{ 
				// Every labelled case from here to the default has this same two-step shape,
				// except PROBKEY and INTAKE_SEARCH. A new column needs a case label written fully
				// in uppercase, because a label containing a lowercase letter could never equal
				// the uppercased input.
				case "ALLOWCASE":
				{
					// The load check comes before the field read so that, when CanAutoLoad
					// approves the name, LoadByKey runs before _serviceRequestTypeBaseData is
					// read. Without it, the read would return whatever the data object holds at
					// that moment. The check is repeated on every call, so reading the same name
					// twice asks CanAutoLoad twice.
					if (CanAutoLoad(name)) LoadByKey();
					// The field is handed back as it is, with no conversion, default substitution
					// or null handling in this method.
					return _serviceRequestTypeBaseData.ALLOWCASE;
				}
				case "ALLOWOOC":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.ALLOWOOC;
				}
				case "ALLOWWORKORDER":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.ALLOWWORKORDER;
				}
				case "ALLOWASSETINSP":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.ALLOWASSETINSP;
				}
				case "AUTORES":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.AUTORES;
				}
				case "ADDRREQD":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.ADDRREQD;
				}
				case "ASSETREQD":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.ASSETREQD;
				}
				case "ASSETINSPTYPE":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.ASSETINSPTYPE;
				}
				case "HOWTOCREATECASE":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.HOWTOCREATECASE;
				}
				case "HOWTOCREATEOOC":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.HOWTOCREATEOOC;
				}
				case "HOWTOCREATEWO":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.HOWTOCREATEWO;
				}
				case "HOWTOCREATEINSP":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.HOWTOCREATEINSP;
				}
				case "WHENTOCREATECASE":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.WHENTOCREATECASE;
				}
				case "WHENTOCREATEOOC":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.WHENTOCREATEOOC;
				}
				case "WHENTOCREATEWO":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.WHENTOCREATEWO;
				}
				case "WHENTOCREATEINSP":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.WHENTOCREATEINSP;
				}
				case "INCLASSETININSP":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.INCLASSETININSP;
				}
				case "INCLLOCINCASE":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.INCLLOCINCASE;
				}
				case "INCLCONTACTINCASE":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.INCLCONTACTINCASE;
				}
				case "INCLCOMMENTSINCASE":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.INCLCOMMENTSINCASE;
				}
				case "INCLASSETINWO":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.INCLASSETINWO;
				}
				case "INCLLOCINWO":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.INCLLOCINWO;
				}
				case "INCLCONTACTINWO":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.INCLCONTACTINWO;
				}
				case "INCLCOMMENTSINWO":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.INCLCOMMENTSINWO;
				}
				case "INCLACCTNUMINOOC":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.INCLACCTNUMINOOC;
				}
				case "INCLCOMMENTSINOOC":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.INCLCOMMENTSINOOC;
				}
				case "INCLCOMMENTSININSP":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.INCLCOMMENTSININSP;
				}
				// ASSETTYPE sits apart from the other asset names, but position in the switch has
				// no effect. A string switch matches by value, and the compiler rejects duplicate
				// labels, so each name reaches exactly one case.
				case "ASSETTYPE":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.ASSETTYPE;
				}
				case "INCLADDRINCASE":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.INCLADDRINCASE;
				}
				case "INCLADDRINWO":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.INCLADDRINWO;
				}
				case "CATEGORY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.CATEGORY;
				}
				case "PROBGRP":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.PROBGRP;
				}
				case "PROBCODE":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.PROBCODE;
				}
				case "PROBDESC":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.PROBDESC;
				}
				case "CASETYPE":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.CASETYPE;
				}
				case "CASERES":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.CASERES;
				}
				case "OOCRES":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.OOCRES;
				}
				case "INSPRES":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.INSPRES;
				}
				case "WORES":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.WORES;
				}
				case "STDRES":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.STDRES;
				}
				case "WOACTIVITY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.WOACTIVITY;
				}
				case "PRI":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.PRI;
				}
				case "RESP":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.RESP;
				}
				case "INSPCTRTY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.INSPCTRTY;
				}
				case "CALLERFLG":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.CALLERFLG;
				}
				case "ACCTFLAG":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.ACCTFLAG;
				}
				case "CUSTFLAG":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.CUSTFLAG;
				}
				case "NOTIFYCUSTOMER":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.NOTIFYCUSTOMER;
				}
				case "DPDESC":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.DPDESC;
				}
				case "CHKDUPFLG":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.CHKDUPFLG;
				}
				case "CHECKDUPLICATELOCALONLY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.CHECKDUPLICATELOCALONLY;
				}
				// RESDAYS and RESHRS are returned as two separate stored values. Nothing here
				// combines days and hours into one duration, and the same holds for the INSP,
				// SUSP, SCHED and START pairs below.
				case "RESDAYS":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.RESDAYS;
				}
				case "RESHRS":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.RESHRS;
				}
				case "INSPDAYS":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.INSPDAYS;
				}
				case "INSPHRS":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.INSPHRS;
				}
				case "INSPMINS":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.INSPMINS;
				}
				case "SUSPDAYS":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.SUSPDAYS;
				}
				case "SUSPHRS":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.SUSPHRS;
				}
				// EFFDATE and EXPDATE are read like any other column. No comparison with the
				// current date happens in this method.
				case "EFFDATE":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.EFFDATE;
				}
				case "EXPDATE":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.EXPDATE;
				}
				case "SCHEDDAYS":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.SCHEDDAYS;
				}
				case "SCHEDHRS":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.SCHEDHRS;
				}
				case "STARTDAYS":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.STARTDAYS;
				}
				case "STARTHRS":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.STARTHRS;
				}
				case "RESOLVENOTICE":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.RESOLVENOTICE;
				}
				case "INSPECTNOTICE":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.INSPECTNOTICE;
				}
				case "ASSIGNNOTICE":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.ASSIGNNOTICE;
				}
				case "SCHEDNOTICE":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.SCHEDNOTICE;
				}
				case "INSPECTORNOTICE":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.INSPECTORNOTICE;
				}
				case "LOGGEDPERSONNOTICE":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.LOGGEDPERSONNOTICE;
				}
				case "PROJECT":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.PROJECT;
				}
				case "GISICON":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.GISICON;
				}
				case "DETAILPAGE":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.DETAILPAGE;
				}
				case "CORRPROCESSSETUP":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.CORRPROCESSSETUP;
				}
				case "HOLIDAY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.HOLIDAY;
				}
				case "WEEKDAY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.WEEKDAY;
				}
				case "WEEKEND":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.WEEKEND;
				}
				// The ADDBY, ADDDTTM, MODBY and MODDTTM values are only read here. This method
				// never sets them.
				case "ADDBY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.ADDBY;
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.ADDDTTM;
				}
				case "MODBY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.MODBY;
				}
				case "MODDTTM":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.MODDTTM;
				}
				case "INTAKE":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.INTAKE;
				}
				case "SEARCHRADIUS":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.SEARCHRADIUS;
				}
				case "OOCTYPE":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.OOCTYPE;
				}
				case "PRNUSGHIST":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.PRNUSGHIST;
				}
				case "SERVREQASSETTYPE":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.SERVREQASSETTYPE;
				}
				// PROBKEY is one of two names read without the CanAutoLoad check. A caller gets
				// the field's current content even if LoadByKey has not populated the record yet,
				// and asking for this name never triggers a load.
				case "PROBKEY":
				{
					return _serviceRequestTypeBaseData.PROBKEY;
				}
				// INTAKE_SEARCH also skips the load check. Its label contains an underscore, so
				// the caller must pass the underscore too, since uppercasing neither adds nor
				// removes characters.
				case "INTAKE_SEARCH":
				{
					return _serviceRequestTypeBaseData.INTAKE_SEARCH;
				}
				// From here on, the cases return to the checked pattern, so METERSERVSTAT and
				// every later listed name may trigger LoadByKey before the read.
				case "METERSERVSTAT":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.METERSERVSTAT;
				}
				case "METERRESCODE":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.METERRESCODE;
				}
				case "POOLKEY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.POOLKEY;
				}
				case "SHOWUSAGEDETAILS":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.SHOWUSAGEDETAILS;
				}
				case "FLLWBYBUS":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.FLLWBYBUS;
				}
				case "SAMEREQUESTTYPEFLG":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.SAMEREQUESTTYPEFLG;
				}
				case "OVERRIDEGLOBALSETTINGFLG":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.OVERRIDEGLOBALSETTINGFLG;
				}
				case "STANDARDWORKORDERKEY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.STANDARDWORKORDERKEY;
				}
				case "CREATEDINLASTXMIN":
				{
					if (CanAutoLoad(name)) LoadByKey();
					return _serviceRequestTypeBaseData.CREATEDINLASTXMIN;
				}
				// Any name not matched above, including an empty string, goes to the base
				// component, so columns defined there stay reachable through the same call.
				default:
				{
					// The original name is passed down rather than the uppercased copy, so the
					// base method applies its own matching to the caller's spelling.
					return base.GetDataValue(name);
				}
			}
		}
		#endregion
	}

	#endregion
}
