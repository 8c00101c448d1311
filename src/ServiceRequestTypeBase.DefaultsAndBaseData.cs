using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Exceptions;
using Welririx.Core.Logging;
using System;
using System.Xml.Serialization;
using System.Linq;
using System.CodeDom.Compiler;
using Welririx.Core.Localize;

namespace Welririx.CRM
{
	public abstract partial class ServiceRequestTypeBase : Component, IServiceRequestTypeBase
	{
		public override void SetDefaultValues()
		{
			_serviceRequestTypeBaseData.ACCTFLAG = "N";
			_serviceRequestTypeBaseData.ADDBY = NullDefault.StringDefault;
			_serviceRequestTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_serviceRequestTypeBaseData.ADDRREQD = NullDefault.StringDefault;
			_serviceRequestTypeBaseData.ALLOWASSETINSP = "N";
			_serviceRequestTypeBaseData.ALLOWCASE = "N";
			_serviceRequestTypeBaseData.ALLOWOOC = "N";
			_serviceRequestTypeBaseData.ALLOWWORKORDER = "N";
			_serviceRequestTypeBaseData.ASSETINSPTYPE = NullDefault.IntDefault;
			_serviceRequestTypeBaseData.ASSETREQD = "N";
			_serviceRequestTypeBaseData.ASSETTYPE = NullDefault.IntDefault;
			_serviceRequestTypeBaseData.ASSIGNNOTICE = "N";
			_serviceRequestTypeBaseData.AUTORES = NullDefault.IntDefault;
			_serviceRequestTypeBaseData.CALLERFLG = NullDefault.StringDefault;
			_serviceRequestTypeBaseData.CASERES = NullDefault.StringDefault;
			_serviceRequestTypeBaseData.CASETYPE = NullDefault.IntDefault;
			_serviceRequestTypeBaseData.CATEGORY = NullDefault.IntDefault;
			_serviceRequestTypeBaseData.CHECKDUPLICATELOCALONLY = "N";
			_serviceRequestTypeBaseData.CHKDUPFLG = NullDefault.StringDefault;
			_serviceRequestTypeBaseData.CORRPROCESSSETUP = NullDefault.IntDefault;
			_serviceRequestTypeBaseData.CREATEDINLASTXMIN = 0;
			_serviceRequestTypeBaseData.CUSTFLAG = "N";
			_serviceRequestTypeBaseData.DETAILPAGE = NullDefault.StringDefault;
			_serviceRequestTypeBaseData.DPDESC = NullDefault.StringDefault;
			_serviceRequestTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_serviceRequestTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_serviceRequestTypeBaseData.FLLWBYBUS = NullDefault.StringDefault;
			_serviceRequestTypeBaseData.GISICON = NullDefault.StringDefault;
			_serviceRequestTypeBaseData.HOLIDAY = NullDefault.StringDefault;
			_serviceRequestTypeBaseData.HOWTOCREATECASE = "N";
			_serviceRequestTypeBaseData.HOWTOCREATEINSP = "N";
			_serviceRequestTypeBaseData.HOWTOCREATEOOC = "N";
			_serviceRequestTypeBaseData.HOWTOCREATEWO = "N";
			_serviceRequestTypeBaseData.INCLACCTNUMINOOC = "N";
			_serviceRequestTypeBaseData.INCLADDRINCASE = "N";
			_serviceRequestTypeBaseData.INCLADDRINWO = "N";
			_serviceRequestTypeBaseData.INCLASSETININSP = "N";
			_serviceRequestTypeBaseData.INCLASSETINWO = "N";
			_serviceRequestTypeBaseData.INCLCOMMENTSINCASE = "N";
			_serviceRequestTypeBaseData.INCLCOMMENTSININSP = "N";
			_serviceRequestTypeBaseData.INCLCOMMENTSINOOC = "N";
			_serviceRequestTypeBaseData.INCLCOMMENTSINWO = "N";
			_serviceRequestTypeBaseData.INCLCONTACTINCASE = "N";
			_serviceRequestTypeBaseData.INCLCONTACTINWO = "N";
			_serviceRequestTypeBaseData.INCLLOCINCASE = "N";
			_serviceRequestTypeBaseData.INCLLOCINWO = "N";
			_serviceRequestTypeBaseData.INSPCTRTY = NullDefault.StringDefault;
			_serviceRequestTypeBaseData.INSPDAYS = NullDefault.IntDefault;
			_serviceRequestTypeBaseData.INSPECTNOTICE = "N";
			_serviceRequestTypeBaseData.INSPECTORNOTICE = "N";
			_serviceRequestTypeBaseData.INSPHRS = NullDefault.IntDefault;
			_serviceRequestTypeBaseData.INSPMINS = NullDefault.IntDefault;
			_serviceRequestTypeBaseData.INSPRES = NullDefault.StringDefault;
			_serviceRequestTypeBaseData.INTAKE = NullDefault.StringDefault;
			_serviceRequestTypeBaseData.LOGGEDPERSONNOTICE = "N";
			_serviceRequestTypeBaseData.METERRESCODE = NullDefault.StringDefault;
			_serviceRequestTypeBaseData.METERSERVSTAT = NullDefault.StringDefault;
			_serviceRequestTypeBaseData.MODBY = NullDefault.StringDefault;
			_serviceRequestTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_serviceRequestTypeBaseData.NOTIFYCUSTOMER = NullDefault.StringDefault;
			_serviceRequestTypeBaseData.OOCRES = NullDefault.StringDefault;
			_serviceRequestTypeBaseData.OOCTYPE = NullDefault.IntDefault;
			_serviceRequestTypeBaseData.OVERRIDEGLOBALSETTINGFLG = NullDefault.StringDefault;
			_serviceRequestTypeBaseData.POOLKEY = NullDefault.IntDefault;
			_serviceRequestTypeBaseData.PRI = NullDefault.StringDefault;
			_serviceRequestTypeBaseData.PRNUSGHIST = NullDefault.StringDefault;
			_serviceRequestTypeBaseData.PROBCODE = NullDefault.StringDefault;
			_serviceRequestTypeBaseData.PROBDESC = NullDefault.StringDefault;
			_serviceRequestTypeBaseData.PROBGRP = NullDefault.StringDefault;
			_serviceRequestTypeBaseData.PROBKEY = NullDefault.IntDefault;
			_serviceRequestTypeBaseData.PROJECT = NullDefault.StringDefault;
			_serviceRequestTypeBaseData.RESDAYS = NullDefault.ShortDefault;
			_serviceRequestTypeBaseData.RESHRS = NullDefault.ShortDefault;
			_serviceRequestTypeBaseData.RESOLVENOTICE = "N";
			_serviceRequestTypeBaseData.RESP = NullDefault.StringDefault;
			_serviceRequestTypeBaseData.SAMEREQUESTTYPEFLG = NullDefault.StringDefault;
			_serviceRequestTypeBaseData.SCHEDDAYS = NullDefault.ShortDefault;
			_serviceRequestTypeBaseData.SCHEDHRS = NullDefault.ShortDefault;
			_serviceRequestTypeBaseData.SCHEDNOTICE = "N";
			_serviceRequestTypeBaseData.SEARCHRADIUS = 0;
			_serviceRequestTypeBaseData.SERVREQASSETTYPE = 1;
			_serviceRequestTypeBaseData.SHOWUSAGEDETAILS = "N";
			_serviceRequestTypeBaseData.STANDARDWORKORDERKEY = NullDefault.IntDefault;
			_serviceRequestTypeBaseData.STARTDAYS = NullDefault.ShortDefault;
			_serviceRequestTypeBaseData.STARTHRS = NullDefault.ShortDefault;
			_serviceRequestTypeBaseData.STDRES = NullDefault.StringDefault;
			_serviceRequestTypeBaseData.SUSPDAYS = NullDefault.ShortDefault;
			_serviceRequestTypeBaseData.SUSPHRS = NullDefault.ShortDefault;
			_serviceRequestTypeBaseData.WEEKDAY = "Y";
			_serviceRequestTypeBaseData.WEEKEND = NullDefault.StringDefault;
			_serviceRequestTypeBaseData.WHENTOCREATECASE = "S";
			_serviceRequestTypeBaseData.WHENTOCREATEINSP = "S";
			_serviceRequestTypeBaseData.WHENTOCREATEOOC = "S";
			_serviceRequestTypeBaseData.WHENTOCREATEWO = "S";
			_serviceRequestTypeBaseData.WOACTIVITY = NullDefault.IntDefault;
			_serviceRequestTypeBaseData.WORES = NullDefault.StringDefault;
			base.SetDefaultValues();
		}

		[GeneratedCode("Example Vendor - Example Suite Rev 8.4.0.0", "8.4.0.0")]
		public class ServiceRequestTypeBaseData : ComponentData<ServiceRequestTypeBaseData>
		{
			public string ACCTFLAG;
			public string ADDBY;
			public DateTime ADDDTTM;
			public string ADDRREQD;
			public string ALLOWASSETINSP;
			public string ALLOWCASE;
			public string ALLOWOOC;
			public string ALLOWWORKORDER;
			public int ASSETINSPTYPE;
			public string ASSETREQD;
			public int ASSETTYPE;
			public string ASSIGNNOTICE;
			public int AUTORES;
			public string CALLERFLG;
			public string CASERES;
			public int CASETYPE;
			public int CATEGORY;
			public string CHECKDUPLICATELOCALONLY;
			public string CHKDUPFLG;
			public int CORRPROCESSSETUP;
			public int CREATEDINLASTXMIN;
			public string CUSTFLAG;
			public string DETAILPAGE;
			public string DPDESC;
			public DateTime EFFDATE;
			public DateTime EXPDATE;
			public string FLLWBYBUS;
			public string GISICON;
			public string HOLIDAY;
			public string HOWTOCREATECASE;
			public string HOWTOCREATEINSP;
			public string HOWTOCREATEOOC;
			public string HOWTOCREATEWO;
			public string INCLACCTNUMINOOC;
			public string INCLADDRINCASE;
			public string INCLADDRINWO;
			public string INCLASSETININSP;
			public string INCLASSETINWO;
			public string INCLCOMMENTSINCASE;
			public string INCLCOMMENTSININSP;
			public string INCLCOMMENTSINOOC;
			public string INCLCOMMENTSINWO;
			public string INCLCONTACTINCASE;
			public string INCLCONTACTINWO;
			public string INCLLOCINCASE;
			public string INCLLOCINWO;
			public string INSPCTRTY;
			public int INSPDAYS;
			public string INSPECTNOTICE;
			public string INSPECTORNOTICE;
			public int INSPHRS;
			public int INSPMINS;
			public string INSPRES;
			public string INTAKE;
			public string INTAKE_SEARCH;
			public string LOGGEDPERSONNOTICE;
			public string METERRESCODE;
			public string METERSERVSTAT;
			public string MODBY;
			public DateTime MODDTTM;
			public string NOTIFYCUSTOMER;
			public string OOCRES;
			public int OOCTYPE;
			public string OVERRIDEGLOBALSETTINGFLG;
			public int POOLKEY;
			public string PRI;
			public string PRNUSGHIST;
			public string PROBCODE;
			public string PROBDESC;
			public string PROBGRP;
			public int PROBKEY;
			public string PROJECT;
			public short RESDAYS;
			public short RESHRS;
			public string RESOLVENOTICE;
			public string RESP;
			public string SAMEREQUESTTYPEFLG;
			public short SCHEDDAYS;
			public short SCHEDHRS;
			public string SCHEDNOTICE;
			public double SEARCHRADIUS;
			public int SERVREQASSETTYPE;
			public string SHOWUSAGEDETAILS;
			public int STANDARDWORKORDERKEY;
			public short STARTDAYS;
			public short STARTHRS;
			public string STDRES;
			public short SUSPDAYS;
			public short SUSPHRS;
			public string WEEKDAY;
			public string WEEKEND;
			public string WHENTOCREATECASE;
			public string WHENTOCREATEINSP;
			public string WHENTOCREATEOOC;
			public string WHENTOCREATEWO;
			public int WOACTIVITY;
			public string WORES;

			public ServiceRequestTypeBaseData() : base(97) {}

			public override Int32 GetColumnIndex(String name)
			{
				int ordinal = -1;
				switch(name.ToUpper())
				{
					case "ACCTFLAG":
						ordinal = 0;
						break;
					case "ADDBY":
						ordinal = 1;
						break;
					case "ADDDTTM":
						ordinal = 2;
						break;
					case "ADDRREQD":
						ordinal = 3;
						break;
					case "ALLOWASSETINSP":
						ordinal = 4;
						break;
					case "ALLOWCASE":
						ordinal = 5;
						break;
					case "ALLOWOOC":
						ordinal = 6;
						break;
					case "ALLOWWORKORDER":
						ordinal = 7;
						break;
					case "ASSETINSPTYPE":
						ordinal = 8;
						break;
					case "ASSETREQD":
						ordinal = 9;
						break;
					case "ASSETTYPE":
						ordinal = 10;
						break;
					case "ASSIGNNOTICE":
						ordinal = 11;
						break;
					case "AUTORES":
						ordinal = 12;
						break;
					case "CALLERFLG":
						ordinal = 13;
						break;
					case "CASERES":
						ordinal = 14;
						break;
					case "CASETYPE":
						ordinal = 15;
						break;
					case "CATEGORY":
						ordinal = 16;
						break;
					case "CHECKDUPLICATELOCALONLY":
						ordinal = 17;
						break;
					case "CHKDUPFLG":
						ordinal = 18;
						break;
					case "CORRPROCESSSETUP":
						ordinal = 19;
						break;
					case "CREATEDINLASTXMIN":
						ordinal = 20;
						break;
					case "CUSTFLAG":
						ordinal = 21;
						break;
					case "DETAILPAGE":
						ordinal = 22;
						break;
					case "DPDESC":
						ordinal = 23;
						break;
					case "EFFDATE":
						ordinal = 24;
						break;
					case "EXPDATE":
						ordinal = 25;
						break;
					case "FLLWBYBUS":
						ordinal = 26;
						break;
					case "GISICON":
						ordinal = 27;
						break;
					case "HOLIDAY":
						ordinal = 28;
						break;
					case "HOWTOCREATECASE":
						ordinal = 29;
						break;
					case "HOWTOCREATEINSP":
						ordinal = 30;
						break;
					case "HOWTOCREATEOOC":
						ordinal = 31;
						break;
					case "HOWTOCREATEWO":
						ordinal = 32;
						break;
					case "INCLACCTNUMINOOC":
						ordinal = 33;
						break;
					case "INCLADDRINCASE":
						ordinal = 34;
						break;
					case "INCLADDRINWO":
						ordinal = 35;
						break;
					case "INCLASSETININSP":
						ordinal = 36;
						break;
					case "INCLASSETINWO":
						ordinal = 37;
						break;
					case "INCLCOMMENTSINCASE":
						ordinal = 38;
						break;
					case "INCLCOMMENTSININSP":
						ordinal = 39;
						break;
					case "INCLCOMMENTSINOOC":
						ordinal = 40;
						break;
					case "INCLCOMMENTSINWO":
						ordinal = 41;
						break;
					case "INCLCONTACTINCASE":
						ordinal = 42;
						break;
					case "INCLCONTACTINWO":
						ordinal = 43;
						break;
					case "INCLLOCINCASE":
						ordinal = 44;
						break;
					case "INCLLOCINWO":
						ordinal = 45;
						break;
					case "INSPCTRTY":
						ordinal = 46;
						break;
					case "INSPDAYS":
						ordinal = 47;
						break;
					case "INSPECTNOTICE":
						ordinal = 48;
						break;
					case "INSPECTORNOTICE":
						ordinal = 49;
						break;
					case "INSPHRS":
						ordinal = 50;
						break;
					case "INSPMINS":
						ordinal = 51;
						break;
					case "INSPRES":
						ordinal = 52;
						break;
					case "INTAKE":
						ordinal = 53;
						break;
					case "INTAKE_SEARCH":
						ordinal = 54;
						break;
					case "LOGGEDPERSONNOTICE":
						ordinal = 55;
						break;
					case "METERRESCODE":
						ordinal = 56;
						break;
					case "METERSERVSTAT":
						ordinal = 57;
						break;
					case "MODBY":
						ordinal = 58;
						break;
					case "MODDTTM":
						ordinal = 59;
						break;
					case "NOTIFYCUSTOMER":
						ordinal = 60;
						break;
					case "OOCRES":
						ordinal = 61;
						break;
					case "OOCTYPE":
						ordinal = 62;
						break;
					case "OVERRIDEGLOBALSETTINGFLG":
						ordinal = 63;
						break;
					case "POOLKEY":
						ordinal = 64;
						break;
					case "PRI":
						ordinal = 65;
						break;
					case "PRNUSGHIST":
						ordinal = 66;
						break;
					case "PROBCODE":
						ordinal = 67;
						break;
					case "PROBDESC":
						ordinal = 68;
						break;
					case "PROBGRP":
						ordinal = 69;
						break;
					case "PROBKEY":
						ordinal = 70;
						break;
					case "PROJECT":
						ordinal = 71;
						break;
					case "RESDAYS":
						ordinal = 72;
						break;
					case "RESHRS":
						ordinal = 73;
						break;
					case "RESOLVENOTICE":
						ordinal = 74;
						break;
					case "RESP":
						ordinal = 75;
						break;
					case "SAMEREQUESTTYPEFLG":
						ordinal = 76;
						break;
					case "SCHEDDAYS":
						ordinal = 77;
						break;
					case "SCHEDHRS":
						ordinal = 78;
						break;
					case "SCHEDNOTICE":
						ordinal = 79;
						break;
					case "SEARCHRADIUS":
						ordinal = 80;
						break;
					case "SERVREQASSETTYPE":
						ordinal = 81;
						break;
					case "SHOWUSAGEDETAILS":
						ordinal = 82;
						break;
					case "STANDARDWORKORDERKEY":
						ordinal = 83;
						break;
					case "STARTDAYS":
						ordinal = 84;
						break;
					case "STARTHRS":
						ordinal = 85;
						break;
					case "STDRES":
						ordinal = 86;
						break;
					case "SUSPDAYS":
						ordinal = 87;
						break;
					case "SUSPHRS":
						ordinal = 88;
						break;
					case "WEEKDAY":
						ordinal = 89;
						break;
					case "WEEKEND":
						ordinal = 90;
						break;
					case "WHENTOCREATECASE":
						ordinal = 91;
						break;
					case "WHENTOCREATEINSP":
						ordinal = 92;
						break;
					case "WHENTOCREATEOOC":
						ordinal = 93;
						break;
					case "WHENTOCREATEWO":
						ordinal = 94;
						break;
					case "WOACTIVITY":
						ordinal = 95;
						break;
					case "WORES":
						ordinal = 96;
						break;
				}
				return ordinal;
			}

			protected override void Copy(ServiceRequestTypeBaseData from, ServiceRequestTypeBaseData to)
			{
				to.ACCTFLAG = from.ACCTFLAG;
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ADDRREQD = from.ADDRREQD;
				to.ALLOWASSETINSP = from.ALLOWASSETINSP;
				to.ALLOWCASE = from.ALLOWCASE;
				to.ALLOWOOC = from.ALLOWOOC;
				to.ALLOWWORKORDER = from.ALLOWWORKORDER;
				to.ASSETINSPTYPE = from.ASSETINSPTYPE;
				to.ASSETREQD = from.ASSETREQD;
				to.ASSETTYPE = from.ASSETTYPE;
				to.ASSIGNNOTICE = from.ASSIGNNOTICE;
				to.AUTORES = from.AUTORES;
				to.CALLERFLG = from.CALLERFLG;
				to.CASERES = from.CASERES;
				to.CASETYPE = from.CASETYPE;
				to.CATEGORY = from.CATEGORY;
				to.CHECKDUPLICATELOCALONLY = from.CHECKDUPLICATELOCALONLY;
				to.CHKDUPFLG = from.CHKDUPFLG;
				to.CORRPROCESSSETUP = from.CORRPROCESSSETUP;
				to.CREATEDINLASTXMIN = from.CREATEDINLASTXMIN;
				to.CUSTFLAG = from.CUSTFLAG;
				to.DETAILPAGE = from.DETAILPAGE;
				to.DPDESC = from.DPDESC;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.FLLWBYBUS = from.FLLWBYBUS;
				to.GISICON = from.GISICON;
				to.HOLIDAY = from.HOLIDAY;
				to.HOWTOCREATECASE = from.HOWTOCREATECASE;
				to.HOWTOCREATEINSP = from.HOWTOCREATEINSP;
				to.HOWTOCREATEOOC = from.HOWTOCREATEOOC;
				to.HOWTOCREATEWO = from.HOWTOCREATEWO;
				to.INCLACCTNUMINOOC = from.INCLACCTNUMINOOC;
				to.INCLADDRINCASE = from.INCLADDRINCASE;
				to.INCLADDRINWO = from.INCLADDRINWO;
				to.INCLASSETININSP = from.INCLASSETININSP;
				to.INCLASSETINWO = from.INCLASSETINWO;
				to.INCLCOMMENTSINCASE = from.INCLCOMMENTSINCASE;
				to.INCLCOMMENTSININSP = from.INCLCOMMENTSININSP;
				to.INCLCOMMENTSINOOC = from.INCLCOMMENTSINOOC;
				to.INCLCOMMENTSINWO = from.INCLCOMMENTSINWO;
				to.INCLCONTACTINCASE = from.INCLCONTACTINCASE;
				to.INCLCONTACTINWO = from.INCLCONTACTINWO;
				to.INCLLOCINCASE = from.INCLLOCINCASE;
				to.INCLLOCINWO = from.INCLLOCINWO;
				to.INSPCTRTY = from.INSPCTRTY;
				to.INSPDAYS = from.INSPDAYS;
				to.INSPECTNOTICE = from.INSPECTNOTICE;
				to.INSPECTORNOTICE = from.INSPECTORNOTICE;
				to.INSPHRS = from.INSPHRS;
				to.INSPMINS = from.INSPMINS;
				to.INSPRES = from.INSPRES;
				to.INTAKE = from.INTAKE;
				to.INTAKE_SEARCH = from.INTAKE_SEARCH;
				to.LOGGEDPERSONNOTICE = from.LOGGEDPERSONNOTICE;
				to.METERRESCODE = from.METERRESCODE;
				to.METERSERVSTAT = from.METERSERVSTAT;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.NOTIFYCUSTOMER = from.NOTIFYCUSTOMER;
				to.OOCRES = from.OOCRES;
				to.OOCTYPE = from.OOCTYPE;
				to.OVERRIDEGLOBALSETTINGFLG = from.OVERRIDEGLOBALSETTINGFLG;
				to.POOLKEY = from.POOLKEY;
				to.PRI = from.PRI;
				to.PRNUSGHIST = from.PRNUSGHIST;
				to.PROBCODE = from.PROBCODE;
				to.PROBDESC = from.PROBDESC;
				to.PROBGRP = from.PROBGRP;
				to.PROBKEY = from.PROBKEY;
				to.PROJECT = from.PROJECT;
				to.RESDAYS = from.RESDAYS;
				to.RESHRS = from.RESHRS;
				to.RESOLVENOTICE = from.RESOLVENOTICE;
				to.RESP = from.RESP;
				to.SAMEREQUESTTYPEFLG = from.SAMEREQUESTTYPEFLG;
				to.SCHEDDAYS = from.SCHEDDAYS;
				to.SCHEDHRS = from.SCHEDHRS;
				to.SCHEDNOTICE = from.SCHEDNOTICE;
				to.SEARCHRADIUS = from.SEARCHRADIUS;
				to.SERVREQASSETTYPE = from.SERVREQASSETTYPE;
				to.SHOWUSAGEDETAILS = from.SHOWUSAGEDETAILS;
				to.STANDARDWORKORDERKEY = from.STANDARDWORKORDERKEY;
				to.STARTDAYS = from.STARTDAYS;
				to.STARTHRS = from.STARTHRS;
				to.STDRES = from.STDRES;
				to.SUSPDAYS = from.SUSPDAYS;
				to.SUSPHRS = from.SUSPHRS;
				to.WEEKDAY = from.WEEKDAY;
				to.WEEKEND = from.WEEKEND;
				to.WHENTOCREATECASE = from.WHENTOCREATECASE;
				to.WHENTOCREATEINSP = from.WHENTOCREATEINSP;
				to.WHENTOCREATEOOC = from.WHENTOCREATEOOC;
				to.WHENTOCREATEWO = from.WHENTOCREATEWO;
				to.WOACTIVITY = from.WOACTIVITY;
				to.WORES = from.WORES;
			}
		}

		private static object m_SchemaTableSync = new object();
	}
}
