#region Imports

using System;
using System.CodeDom.Compiler;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.Serialization.Configuration;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.OleDb;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Validation;
using Welririx.Core.Security;
using Welririx.Core.Configuration;
using Welririx.Collections;
using Welririx.Services;
using Welririx.Common;
using Welririx.Common.Data;

#endregion

namespace Welririx.CRM
{
	#region ServiceRequestBase
	
	/// <summary>
	/// This is a base class/interface for the business component <c>ServiceRequest</c>. 
	/// It defines the shape of the code-generated component, without all of the data or business rule methods.
	/// </summary>
	/// <remarks>
	/// Do not directly use this abstract class in your program. 
	/// Instead, put your program code in a subclass, not in here.
	/// </remarks>
	[GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]	
	public abstract partial class ServiceRequestBase : Component, IServiceRequestBase
	{
		
		#region Abstract function methods
		
		public override object GetDataValue(string name) 
		{
			switch(name.ToUpper())
			{
                case "ACCTKEY"                         	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.ACCTKEY;
				case "ADDBY"                           	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.ADDBY;
				case "ADDDTTM"                         	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.ADDDTTM;
				case "ADDRKEY"                         	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.ADDRKEY;
				case "APKEY"                           	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.APKEY;
				case "AREA"                           	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.AREA;
				case "ASGNFLAG"                       	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.ASGNFLAG;
				case "ASSETINSPFLAG"                  	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.ASSETINSPFLAG;
				case "BGTNO"                          	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.BGTNO;
				case "BLDGFLOOR"                      	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.BLDGFLOOR;
				case "BLDGROOM"                       	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.BLDGROOM;
				case "BUDGETKEY"                      	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.BUDGETKEY;
				case "CASEFLAG"                       	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.CASEFLAG;
				case "CLERICDTTM"                     	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.CLERICDTTM;
				case "COMMENTS"                       	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.COMMENTS;
				case "COMMENTS_SEARCH"                	: return _serviceRequestBaseData.COMMENTS_SEARCH;
				case "COMPKEY"                        	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.COMPKEY;
				case "CUSTFLAG"                       	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.CUSTFLAG;
				case "DISTFROMFT"                     	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.DISTFROMFT;
				case "DISTFROMM"                      	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.DISTFROMM;
				case "DISTRICT"                       	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.DISTRICT;
				case "DISTTOFT"                       	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.DISTTOFT;
				case "DISTTOM"                        	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.DISTTOM;
				case "EMAILNOTICE"                    	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.EMAILNOTICE;
				case "IMPACT"                         	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.IMPACT;
				case "INCDTDTTM"                      	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.INCDTDTTM;
				case "INSPDAYS"                       	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.INSPDAYS;
				case "INSPDTTM"                       	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.INSPDTTM;
				case "INSPECTR"                       	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.INSPECTR;
				case "INSPFLAG"                       	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.INSPFLAG;
				case "INSPHRS"                        	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.INSPHRS;
				case "INSPMINS"                       	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.INSPMINS;
				case "INWORKFLAG"                     	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.INWORKFLAG;
				case "LOC"                            	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.LOC;
				case "MAPNO"                          	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.MAPNO;
				case "MOBILE"                         	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.MOBILE;
				case "MOBILEDTTM"                     	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.MOBILEDTTM;
				case "MOBILEEMP"                      	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.MOBILEEMP;
				case "MODBY"                          	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.MODBY;
				case "MODDTTM"                        	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.MODDTTM;
				case "MOREWORK"                       	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.MOREWORK;
				case "OOCFLAG"                        	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.OOCFLAG;
				case "PRCLKEY"                        	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.PRCLKEY;
				case "PRI"                            	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.PRI;
				case "PROB"                           	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.PROB;
				case "PROBDTTM"                       	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.PROBDTTM;
				case "PROJ"                           	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.PROJ;
				case "PROPKEY"                        	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.PROPKEY;
				case "QTYCALLS"                       	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.QTYCALLS;
				case "REFNO"                          	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.REFNO;
				case "RESCODE"                        	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.RESCODE;
				case "RESDTTM"                        	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.RESDTTM;
				case "RESDUEDTTM"                     	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.RESDUEDTTM;
				case "RESFLAG"                        	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.RESFLAG;
				case "RESP"                           	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.RESP;
				case "SCDCMPDTTM"                     	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.SCDCMPDTTM;
				case "SCHDUEDTTM"                     	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.SCHDUEDTTM;
				case "SCHEDDTTM"                      	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.SCHEDDTTM;
				case "SERVLINK"                       	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.SERVLINK;
				case "SERVNO"                         	: return _serviceRequestBaseData.SERVNO;
				case "SEVERITY"                       	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.SEVERITY;
				case "SRC"                            	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.SRC;
				case "SRTYPE"                         	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.SRTYPE;
				case "STARTDTTM"                      	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.STARTDTTM;
				case "STDUEDTTM"                      	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.STDUEDTTM;
				case "SUBAREA"                        	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.SUBAREA;
				case "SUSPDTTM"                       	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.SUSPDTTM;
				case "TAKENBY"                        	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.TAKENBY;
				case "WOFLAG"                         	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.WOFLAG;
				case "XCOORDINATE"                    	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.XCOORDINATE;
				case "YCOORDINATE"                    	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.YCOORDINATE;
				case "ZCOORDINATE"                    	: if(CanAutoLoad(name))LoadByKey(); return _serviceRequestBaseData.ZCOORDINATE;
				default                                						: return base.GetDataValue(name);
			}
		}
		
		#endregion

	}
	
	#endregion

}
