using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using Welririx.Core.Business;

namespace Welririx.CRM
{
	public abstract partial class ServiceRequestBase
		: Welririx.Core.Business.Component, IServiceRequestBase
	{

		public override void SetDefaultValues()
		{


			this._serviceRequestBaseData.ACCTKEY = Welririx.Core.Business.NullDefault.IntDefault;
			this._serviceRequestBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			this._serviceRequestBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._serviceRequestBaseData.ADDRKEY = Welririx.Core.Business.NullDefault.IntDefault;
			this._serviceRequestBaseData.APKEY = Welririx.Core.Business.NullDefault.IntDefault;
			this._serviceRequestBaseData.AREA = Welririx.Core.Business.NullDefault.StringDefault;
			this._serviceRequestBaseData.ASGNFLAG = "N";
			this._serviceRequestBaseData.ASSETINSPFLAG = "N";
			this._serviceRequestBaseData.BGTNO = Welririx.Core.Business.NullDefault.StringDefault;
			this._serviceRequestBaseData.BLDGFLOOR = Welririx.Core.Business.NullDefault.IntDefault;
			this._serviceRequestBaseData.BLDGROOM = Welririx.Core.Business.NullDefault.IntDefault;
			this._serviceRequestBaseData.BUDGETKEY = Welririx.Core.Business.NullDefault.IntDefault;
			this._serviceRequestBaseData.CASEFLAG = "N";
			this._serviceRequestBaseData.CLERICDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._serviceRequestBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
			this._serviceRequestBaseData.COMPKEY = Welririx.Core.Business.NullDefault.IntDefault;
			this._serviceRequestBaseData.CUSTFLAG = "N";
			this._serviceRequestBaseData.DISTFROMFT = Welririx.Core.Business.NullDefault.DoubleDefault;
			this._serviceRequestBaseData.DISTFROMM = Welririx.Core.Business.NullDefault.DoubleDefault;
			this._serviceRequestBaseData.DISTRICT = Welririx.Core.Business.NullDefault.StringDefault;
			this._serviceRequestBaseData.DISTTOFT = Welririx.Core.Business.NullDefault.DoubleDefault;
			this._serviceRequestBaseData.DISTTOM = Welririx.Core.Business.NullDefault.DoubleDefault;
			this._serviceRequestBaseData.EMAILNOTICE = "N";
			this._serviceRequestBaseData.IMPACT = Welririx.Core.Business.NullDefault.IntDefault;
			this._serviceRequestBaseData.INCDTDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._serviceRequestBaseData.INSPDAYS = Welririx.Core.Business.NullDefault.ShortDefault;
			this._serviceRequestBaseData.INSPDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._serviceRequestBaseData.INSPECTR = Welririx.Core.Business.NullDefault.StringDefault;
			this._serviceRequestBaseData.INSPFLAG = "N";
			this._serviceRequestBaseData.INSPHRS = Welririx.Core.Business.NullDefault.ShortDefault;
			this._serviceRequestBaseData.INSPMINS = Welririx.Core.Business.NullDefault.ShortDefault;
			this._serviceRequestBaseData.INWORKFLAG = "N";
			this._serviceRequestBaseData.LOC = Welririx.Core.Business.NullDefault.StringDefault;
			this._serviceRequestBaseData.MAPNO = Welririx.Core.Business.NullDefault.StringDefault;
			this._serviceRequestBaseData.MOBILE = Welririx.Core.Business.NullDefault.StringDefault;
			this._serviceRequestBaseData.MOBILEDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._serviceRequestBaseData.MOBILEEMP = Welririx.Core.Business.NullDefault.StringDefault;
			this._serviceRequestBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			this._serviceRequestBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._serviceRequestBaseData.MOREWORK = "Y";
			this._serviceRequestBaseData.OOCFLAG = "N";
			this._serviceRequestBaseData.PRCLKEY = Welririx.Core.Business.NullDefault.IntDefault;
			this._serviceRequestBaseData.PRI = Welririx.Core.Business.NullDefault.StringDefault;
			this._serviceRequestBaseData.PROB = Welririx.Core.Business.NullDefault.IntDefault;
			this._serviceRequestBaseData.PROBDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._serviceRequestBaseData.PROJ = Welririx.Core.Business.NullDefault.StringDefault;
			this._serviceRequestBaseData.PROPKEY = Welririx.Core.Business.NullDefault.IntDefault;
			this._serviceRequestBaseData.QTYCALLS = Welririx.Core.Business.NullDefault.ShortDefault;
			this._serviceRequestBaseData.REFNO = Welririx.Core.Business.NullDefault.StringDefault;
			this._serviceRequestBaseData.RESCODE = Welririx.Core.Business.NullDefault.StringDefault;
			this._serviceRequestBaseData.RESDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._serviceRequestBaseData.RESDUEDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._serviceRequestBaseData.RESFLAG = "N";
			this._serviceRequestBaseData.RESP = Welririx.Core.Business.NullDefault.StringDefault;
			this._serviceRequestBaseData.SCDCMPDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._serviceRequestBaseData.SCHDUEDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._serviceRequestBaseData.SCHEDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._serviceRequestBaseData.SERVLINK = Welririx.Core.Business.NullDefault.IntDefault;
			this._serviceRequestBaseData.SERVNO = Welririx.Core.Business.NullDefault.IntDefault;
			this._serviceRequestBaseData.SEVERITY = Welririx.Core.Business.NullDefault.IntDefault;
			this._serviceRequestBaseData.SRC = Welririx.Core.Business.NullDefault.StringDefault;
			this._serviceRequestBaseData.SRTYPE = Welririx.Core.Business.NullDefault.StringDefault;
			this._serviceRequestBaseData.STARTDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._serviceRequestBaseData.STDUEDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._serviceRequestBaseData.SUBAREA = Welririx.Core.Business.NullDefault.StringDefault;
			this._serviceRequestBaseData.SUSPDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._serviceRequestBaseData.TAKENBY = Welririx.Core.Business.NullDefault.StringDefault;
			this._serviceRequestBaseData.WOFLAG = "N";
			this._serviceRequestBaseData.XCOORDINATE = 0;
			this._serviceRequestBaseData.YCOORDINATE = 0;
			this._serviceRequestBaseData.ZCOORDINATE = 0;
			base.SetDefaultValues();
		}


		[System.CodeDom.Compiler.GeneratedCode("Component Code Generator Rev 8.4.0.0","8.4.0.0")]
		public class ServiceRequestBaseData
			: Welririx.Core.Business.ComponentData<ServiceRequestBaseData>
		{

			public ServiceRequestBaseData()
				: base(72)		{
			}

	
			public int ACCTKEY;

			public string ADDBY;

			public System.DateTime ADDDTTM;

			public int ADDRKEY;

			public int APKEY;

			public string AREA;

			public string ASGNFLAG;

			public string ASSETINSPFLAG;

			public string BGTNO;

			public int BLDGFLOOR;

			public int BLDGROOM;

			public int BUDGETKEY;

			public string CASEFLAG;

			public System.DateTime CLERICDTTM;

			public string COMMENTS;

			public string COMMENTS_SEARCH;

			public int COMPKEY;

			public string CUSTFLAG;

			public double DISTFROMFT;

			public double DISTFROMM;

			public string DISTRICT;

			public double DISTTOFT;

			public double DISTTOM;

			public string EMAILNOTICE;

			public int IMPACT;

			public System.DateTime INCDTDTTM;

			public short INSPDAYS;

			public System.DateTime INSPDTTM;

			public string INSPECTR;

			public string INSPFLAG;

			public short INSPHRS;

			public short INSPMINS;

			public string INWORKFLAG;

			public string LOC;

			public string MAPNO;

			public string MOBILE;

			public System.DateTime MOBILEDTTM;

			public string MOBILEEMP;

			public string MODBY;

			public System.DateTime MODDTTM;

			public string MOREWORK;

			public string OOCFLAG;

			public int PRCLKEY;

			public string PRI;

			public int PROB;

			public System.DateTime PROBDTTM;

			public string PROJ;

			public int PROPKEY;

			public short QTYCALLS;

			public string REFNO;

			public string RESCODE;

			public System.DateTime RESDTTM;

			public System.DateTime RESDUEDTTM;

			public string RESFLAG;

			public string RESP;

			public System.DateTime SCDCMPDTTM;

			public System.DateTime SCHDUEDTTM;

			public System.DateTime SCHEDDTTM;

			public int SERVLINK;

			public int SERVNO;

			public int SEVERITY;

			public string SRC;

			public string SRTYPE;

			public System.DateTime STARTDTTM;

			public System.DateTime STDUEDTTM;

			public string SUBAREA;

			public System.DateTime SUSPDTTM;

			public string TAKENBY;

			public string WOFLAG;

			public double XCOORDINATE;

			public double YCOORDINATE;

			public double ZCOORDINATE;
		
			public override int GetColumnIndex(string name)
			{
				int ordinal = -1;
				switch(name.ToUpper())
				{
					case "ACCTKEY": ordinal = 0; break;
					case "ADDBY": ordinal = 1; break;
					case "ADDDTTM": ordinal = 2; break;
					case "ADDRKEY": ordinal = 3; break;
					case "APKEY": ordinal = 4; break;
					case "AREA": ordinal = 5; break;
					case "ASGNFLAG": ordinal = 6; break;
					case "ASSETINSPFLAG": ordinal = 7; break;
					case "BGTNO": ordinal = 8; break;
					case "BLDGFLOOR": ordinal = 9; break;
					case "BLDGROOM": ordinal = 10; break;
					case "BUDGETKEY": ordinal = 11; break;
					case "CASEFLAG": ordinal = 12; break;
					case "CLERICDTTM": ordinal = 13; break;
					case "COMMENTS": ordinal = 14; break;
					case "COMMENTS_SEARCH": ordinal = 15; break;
					case "COMPKEY": ordinal = 16; break;
					case "CUSTFLAG": ordinal = 17; break;
					case "DISTFROMFT": ordinal = 18; break;
					case "DISTFROMM": ordinal = 19; break;
					case "DISTRICT": ordinal = 20; break;
					case "DISTTOFT": ordinal = 21; break;
					case "DISTTOM": ordinal = 22; break;
					case "EMAILNOTICE": ordinal = 23; break;
					case "IMPACT": ordinal = 24; break;
					case "INCDTDTTM": ordinal = 25; break;
					case "INSPDAYS": ordinal = 26; break;
					case "INSPDTTM": ordinal = 27; break;
					case "INSPECTR": ordinal = 28; break;
					case "INSPFLAG": ordinal = 29; break;
					case "INSPHRS": ordinal = 30; break;
					case "INSPMINS": ordinal = 31; break;
					case "INWORKFLAG": ordinal = 32; break;
					case "LOC": ordinal = 33; break;
					case "MAPNO": ordinal = 34; break;
					case "MOBILE": ordinal = 35; break;
					case "MOBILEDTTM": ordinal = 36; break;
					case "MOBILEEMP": ordinal = 37; break;
					case "MODBY": ordinal = 38; break;
					case "MODDTTM": ordinal = 39; break;
					case "MOREWORK": ordinal = 40; break;
					case "OOCFLAG": ordinal = 41; break;
					case "PRCLKEY": ordinal = 42; break;
					case "PRI": ordinal = 43; break;
					case "PROB": ordinal = 44; break;
					case "PROBDTTM": ordinal = 45; break;
					case "PROJ": ordinal = 46; break;
					case "PROPKEY": ordinal = 47; break;
					case "QTYCALLS": ordinal = 48; break;
					case "REFNO": ordinal = 49; break;
					case "RESCODE": ordinal = 50; break;
					case "RESDTTM": ordinal = 51; break;
					case "RESDUEDTTM": ordinal = 52; break;
					case "RESFLAG": ordinal = 53; break;
					case "RESP": ordinal = 54; break;
					case "SCDCMPDTTM": ordinal = 55; break;
					case "SCHDUEDTTM": ordinal = 56; break;
					case "SCHEDDTTM": ordinal = 57; break;
					case "SERVLINK": ordinal = 58; break;
					case "SERVNO": ordinal = 59; break;
					case "SEVERITY": ordinal = 60; break;
					case "SRC": ordinal = 61; break;
					case "SRTYPE": ordinal = 62; break;
					case "STARTDTTM": ordinal = 63; break;
					case "STDUEDTTM": ordinal = 64; break;
					case "SUBAREA": ordinal = 65; break;
					case "SUSPDTTM": ordinal = 66; break;
					case "TAKENBY": ordinal = 67; break;
					case "WOFLAG": ordinal = 68; break;
					case "XCOORDINATE": ordinal = 69; break;
					case "YCOORDINATE": ordinal = 70; break;
					case "ZCOORDINATE": ordinal = 71; break;
				}
				return ordinal;
			}

			protected override void Copy(ServiceRequestBaseData from, ServiceRequestBaseData to)
			{
				to.ACCTKEY = from.ACCTKEY;
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ADDRKEY = from.ADDRKEY;
				to.APKEY = from.APKEY;
				to.AREA = from.AREA;
				to.ASGNFLAG = from.ASGNFLAG;
				to.ASSETINSPFLAG = from.ASSETINSPFLAG;
				to.BGTNO = from.BGTNO;
				to.BLDGFLOOR = from.BLDGFLOOR;
				to.BLDGROOM = from.BLDGROOM;
				to.BUDGETKEY = from.BUDGETKEY;
				to.CASEFLAG = from.CASEFLAG;
				to.CLERICDTTM = from.CLERICDTTM;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.COMPKEY = from.COMPKEY;
				to.CUSTFLAG = from.CUSTFLAG;
				to.DISTFROMFT = from.DISTFROMFT;
				to.DISTFROMM = from.DISTFROMM;
				to.DISTRICT = from.DISTRICT;
				to.DISTTOFT = from.DISTTOFT;
				to.DISTTOM = from.DISTTOM;
				to.EMAILNOTICE = from.EMAILNOTICE;
				to.IMPACT = from.IMPACT;
				to.INCDTDTTM = from.INCDTDTTM;
				to.INSPDAYS = from.INSPDAYS;
				to.INSPDTTM = from.INSPDTTM;
				to.INSPECTR = from.INSPECTR;
				to.INSPFLAG = from.INSPFLAG;
				to.INSPHRS = from.INSPHRS;
				to.INSPMINS = from.INSPMINS;
				to.INWORKFLAG = from.INWORKFLAG;
				to.LOC = from.LOC;
				to.MAPNO = from.MAPNO;
				to.MOBILE = from.MOBILE;
				to.MOBILEDTTM = from.MOBILEDTTM;
				to.MOBILEEMP = from.MOBILEEMP;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.MOREWORK = from.MOREWORK;
				to.OOCFLAG = from.OOCFLAG;
				to.PRCLKEY = from.PRCLKEY;
				to.PRI = from.PRI;
				to.PROB = from.PROB;
				to.PROBDTTM = from.PROBDTTM;
				to.PROJ = from.PROJ;
				to.PROPKEY = from.PROPKEY;
				to.QTYCALLS = from.QTYCALLS;
				to.REFNO = from.REFNO;
				to.RESCODE = from.RESCODE;
				to.RESDTTM = from.RESDTTM;
				to.RESDUEDTTM = from.RESDUEDTTM;
				to.RESFLAG = from.RESFLAG;
				to.RESP = from.RESP;
				to.SCDCMPDTTM = from.SCDCMPDTTM;
				to.SCHDUEDTTM = from.SCHDUEDTTM;
				to.SCHEDDTTM = from.SCHEDDTTM;
				to.SERVLINK = from.SERVLINK;
				to.SERVNO = from.SERVNO;
				to.SEVERITY = from.SEVERITY;
				to.SRC = from.SRC;
				to.SRTYPE = from.SRTYPE;
				to.STARTDTTM = from.STARTDTTM;
				to.STDUEDTTM = from.STDUEDTTM;
				to.SUBAREA = from.SUBAREA;
				to.SUSPDTTM = from.SUSPDTTM;
				to.TAKENBY = from.TAKENBY;
				to.WOFLAG = from.WOFLAG;
				to.XCOORDINATE = from.XCOORDINATE;
				to.YCOORDINATE = from.YCOORDINATE;
				to.ZCOORDINATE = from.ZCOORDINATE;
			}

		}

		private static object m_SchemaTableSync = new object();

	}
}
