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
				int x = -1;
				switch(name.ToUpper())
				{
					case "ACCTFLAG":
						x = 0;
						break;
					case "ADDBY":
						x = 1;
						break;
					case "ADDDTTM":
						x = 2;
						break;
					case "ADDRREQD":
						x = 3;
						break;
					case "ALLOWASSETINSP":
						x = 4;
						break;
					case "ALLOWCASE":
						x = 5;
						break;
					case "ALLOWOOC":
						x = 6;
						break;
					case "ALLOWWORKORDER":
						x = 7;
						break;
					case "ASSETINSPTYPE":
						x = 8;
						break;
					case "ASSETREQD":
						x = 9;
						break;
					case "ASSETTYPE":
						x = 10;
						break;
					case "ASSIGNNOTICE":
						x = 11;
						break;
					case "AUTORES":
						x = 12;
						break;
					case "CALLERFLG":
						x = 13;
						break;
					case "CASERES":
						x = 14;
						break;
					case "CASETYPE":
						x = 15;
						break;
					case "CATEGORY":
						x = 16;
						break;
					case "CHECKDUPLICATELOCALONLY":
						x = 17;
						break;
					case "CHKDUPFLG":
						x = 18;
						break;
					case "CORRPROCESSSETUP":
						x = 19;
						break;
					case "CREATEDINLASTXMIN":
						x = 20;
						break;
					case "CUSTFLAG":
						x = 21;
						break;
					case "DETAILPAGE":
						x = 22;
						break;
					case "DPDESC":
						x = 23;
						break;
					case "EFFDATE":
						x = 24;
						break;
					case "EXPDATE":
						x = 25;
						break;
					case "FLLWBYBUS":
						x = 26;
						break;
					case "GISICON":
						x = 27;
						break;
					case "HOLIDAY":
						x = 28;
						break;
					case "HOWTOCREATECASE":
						x = 29;
						break;
					case "HOWTOCREATEINSP":
						x = 30;
						break;
					case "HOWTOCREATEOOC":
						x = 31;
						break;
					case "HOWTOCREATEWO":
						x = 32;
						break;
					case "INCLACCTNUMINOOC":
						x = 33;
						break;
					case "INCLADDRINCASE":
						x = 34;
						break;
					case "INCLADDRINWO":
						x = 35;
						break;
					case "INCLASSETININSP":
						x = 36;
						break;
					case "INCLASSETINWO":
						x = 37;
						break;
					case "INCLCOMMENTSINCASE":
						x = 38;
						break;
					case "INCLCOMMENTSININSP":
						x = 39;
						break;
					case "INCLCOMMENTSINOOC":
						x = 40;
						break;
					case "INCLCOMMENTSINWO":
						x = 41;
						break;
					case "INCLCONTACTINCASE":
						x = 42;
						break;
					case "INCLCONTACTINWO":
						x = 43;
						break;
					case "INCLLOCINCASE":
						x = 44;
						break;
					case "INCLLOCINWO":
						x = 45;
						break;
					case "INSPCTRTY":
						x = 46;
						break;
					case "INSPDAYS":
						x = 47;
						break;
					case "INSPECTNOTICE":
						x = 48;
						break;
					case "INSPECTORNOTICE":
						x = 49;
						break;
					case "INSPHRS":
						x = 50;
						break;
					case "INSPMINS":
						x = 51;
						break;
					case "INSPRES":
						x = 52;
						break;
					case "INTAKE":
						x = 53;
						break;
					case "INTAKE_SEARCH":
						x = 54;
						break;
					case "LOGGEDPERSONNOTICE":
						x = 55;
						break;
					case "METERRESCODE":
						x = 56;
						break;
					case "METERSERVSTAT":
						x = 57;
						break;
					case "MODBY":
						x = 58;
						break;
					case "MODDTTM":
						x = 59;
						break;
					case "NOTIFYCUSTOMER":
						x = 60;
						break;
					case "OOCRES":
						x = 61;
						break;
					case "OOCTYPE":
						x = 62;
						break;
					case "OVERRIDEGLOBALSETTINGFLG":
						x = 63;
						break;
					case "POOLKEY":
						x = 64;
						break;
					case "PRI":
						x = 65;
						break;
					case "PRNUSGHIST":
						x = 66;
						break;
					case "PROBCODE":
						x = 67;
						break;
					case "PROBDESC":
						x = 68;
						break;
					case "PROBGRP":
						x = 69;
						break;
					case "PROBKEY":
						x = 70;
						break;
					case "PROJECT":
						x = 71;
						break;
					case "RESDAYS":
						x = 72;
						break;
					case "RESHRS":
						x = 73;
						break;
					case "RESOLVENOTICE":
						x = 74;
						break;
					case "RESP":
						x = 75;
						break;
					case "SAMEREQUESTTYPEFLG":
						x = 76;
						break;
					case "SCHEDDAYS":
						x = 77;
						break;
					case "SCHEDHRS":
						x = 78;
						break;
					case "SCHEDNOTICE":
						x = 79;
						break;
					case "SEARCHRADIUS":
						x = 80;
						break;
					case "SERVREQASSETTYPE":
						x = 81;
						break;
					case "SHOWUSAGEDETAILS":
						x = 82;
						break;
					case "STANDARDWORKORDERKEY":
						x = 83;
						break;
					case "STARTDAYS":
						x = 84;
						break;
					case "STARTHRS":
						x = 85;
						break;
					case "STDRES":
						x = 86;
						break;
					case "SUSPDAYS":
						x = 87;
						break;
					case "SUSPHRS":
						x = 88;
						break;
					case "WEEKDAY":
						x = 89;
						break;
					case "WEEKEND":
						x = 90;
						break;
					case "WHENTOCREATECASE":
						x = 91;
						break;
					case "WHENTOCREATEINSP":
						x = 92;
						break;
					case "WHENTOCREATEOOC":
						x = 93;
						break;
					case "WHENTOCREATEWO":
						x = 94;
						break;
					case "WOACTIVITY":
						x = 95;
						break;
					case "WORES":
						x = 96;
						break;
				}
				return x;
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
