using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Utility;
using Welririx.Core.Attachments;
using Welririx.Core.Attributes;
using Welririx.Core.Collections;
using Welririx.Core.Data;
using Welririx.Core.Search;
using Welririx.Core.Services;
using Welririx.Core.ApplicationPartitioning;
using Welririx.Core.Configuration;
using Welririx.Core.Xml;
using Welririx.Core.Xml.Deprecated;
using Welririx.Core.Serialization;
using Welririx.Core.Business;
using Welririx.Data.Core;
using Welririx.Data.ChangeRegister;
using Welririx.Core.WorkFlow;
using Welririx.Core.ReadOnlyData;
using Welririx.ExternalSystems;

using Welririx.Resources;


namespace Welririx.CRM
{
	/// <summary>
	///	The ServiceRequestInspectionBase class is a generated based class that
	///	represents the SRINSP Table in the database.
	/// </summary>
	/// <remarks>
	///	You should not make any changes to this file.
	///	Rather, if you need to enhance the functionality of this class, 
	///	you should update the ServiceRequestInspection class, because you will  
	/// loose your work if you overwrite this file (generally after a version 
	/// upgrade) with a newer version of this base file.  
	/// This class contains all the member variables that closely match the 
	/// column names in the underlying database table called SRINSP.
	/// </remarks>
	
	[GeneratedCode("Sample Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ServiceRequestInspectionBase : Component, IServiceRequestInspectionBase
	{
		private const string strClientLicense = "Customer Service";
		/// <summary>
		///Cached schema table shared by all instances of the Component. 
		/// </summary>
		protected static SchemaTable m_SchemaTable = null;


		#region Data Class

		private ServiceRequestInspectionBaseData _serviceRequestInspectionBaseData = new ServiceRequestInspectionBaseData();

		/// <summary>
		/// An internal class used to gather all the data in this component into a single object, holding the storage for the properties in this object.
		/// </summary>
		[GeneratedCode("Sample Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class ServiceRequestInspectionBaseData : ComponentData<ServiceRequestInspectionBase.ServiceRequestInspectionBaseData>
		{

			public string ADDBY;
			public DateTime ADDDTTM;
			public DateTime COMPDTTM;
			public string INSPECTR;
			public string MODBY;
			public DateTime MODDTTM;
			public string RESP;
			public int SERVNO;
			public int SRINSPKEY;
			public DateTime STARTDTTM;

			/// <summary>
			/// Constructor for the data class
			/// </summary>
			public ServiceRequestInspectionBaseData() : base(10) {}

			public override int GetColumnIndex(string name)
			{
				int nIndex = -1;
				switch (name.ToUpper())
				{
					case "ADDBY": 
						nIndex = 0;
						break;
					case "ADDDTTM": 
						nIndex = 1;
						break;
					case "COMPDTTM": 
						nIndex = 2;
						break;
					case "INSPECTR": 
						nIndex = 3;
						break;
					case "MODBY": 
						nIndex = 4;
						break;
					case "MODDTTM": 
						nIndex = 5;
						break;
					case "RESP": 
						nIndex = 6;
						break;
					case "SERVNO": 
						nIndex = 7;
						break;
					case "SRINSPKEY": 
						nIndex = 8;
						break;
					case "STARTDTTM": 
						nIndex = 9;
						break;
					default:
						break;
				}

				return nIndex;
			}

			/// <summary>
			///
			///		This method copies all the properties from one instance of the Data class to another
			/// </summary>
			///
			/// <param name="from">
			///     The instance to copy the data from
			/// </param>
			/// <param name="to">
			///     The instance to copy the data to
			/// </param>
			protected override void Copy(ServiceRequestInspectionBaseData from, ServiceRequestInspectionBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.COMPDTTM = from.COMPDTTM;
				to.INSPECTR = from.INSPECTR;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.RESP = from.RESP;
				to.SERVNO = from.SERVNO;
				to.SRINSPKEY = from.SRINSPKEY;
				to.STARTDTTM = from.STARTDTTM;
			}

		}

		

 


		private static object m_SchemaTableSync = new object();

		#endregion

		/// <summary>
		/// The constructor of the component
		/// </summary>
		public ServiceRequestInspectionBase()
		{
			m_sTableName = "SRINSP";
			this.KeyColumns.Add(new DBRef(m_sTableName,"SRINSPKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("SERVNO","SERVNO","CUSTPROB"));
			this.SetDefaultValues();
		}



 
		/// <summary>
		/// Overloaded constructor to support the deserialization of components
		/// </summary>
		/// <param name="info">Serialization info of the component</param>
		/// <param name="context">Stream context</param>
		public ServiceRequestInspectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "SRINSP";
			this.KeyColumns.Add(new DBRef(m_sTableName,"SRINSPKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("SERVNO","SERVNO","CUSTPROB"));
			this.SetDefaultValues();
		}



		#region Properties	
		/// <summary>
		///A date value representing a time when the inspection was completed.
		/// </summary>

		public virtual DateTime CompleteDateTime
		{
			get
			{
				if (CanAutoLoad("COMPDTTM")) LoadByKey();
				return _serviceRequestInspectionBaseData.COMPDTTM;
			}
			set
			{
				if (CanAutoLoad("COMPDTTM")) LoadByKey();
				bool bFireEvent = false;
				if(_serviceRequestInspectionBaseData.COMPDTTM != value)
				{
					_serviceRequestInspectionBaseData.SetDirty("COMPDTTM");
					bFireEvent = true;
				}
				if(IsEmptyValue(value))
				{
					_serviceRequestInspectionBaseData.SetNull("COMPDTTM");
					_serviceRequestInspectionBaseData.COMPDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_serviceRequestInspectionBaseData.SetNotNull("COMPDTTM");
					_serviceRequestInspectionBaseData.COMPDTTM = value;
				}
				if (bFireEvent)
				{
					InternalOnPropertyChanged("COMPDTTM", _serviceRequestInspectionBaseData.COMPDTTM);
				}
			}
		}

		/// <summary>
		///The Employee doing the activity. Links in with the Employee table.
		/// </summary>
		/// <PropertyLinkage>
		///		<ChildComment>
		///The single Employee that can be the Inspector via the Employee Key.
		///</ChildComment>
		///</PropertyLinkage>

		public virtual Welririx.Resources.IEmployee Inspector
		{
			get
			{
				if (CanAutoLoad("INSPECTR")) LoadByKey();
				Result oResult = null;
				IComponent oMember = null;
				if(_serviceRequestInspectionBaseData.INSPECTR == NullDefault.StringDefault)
				{
					_serviceRequestInspectionBaseData.INSPECTR = " ";
					_serviceRequestInspectionBaseData.SetNotNull("INSPECTR");
				}
				
				oResult = GetChild("Welririx.Resources.Employee", "Inspector",
						ref oMember, /*bReadOnly = */ true);
				if (oResult[0].Code == ResultCode.NewChildComponent)
				{
					((Welririx.Resources.IEmployeeBase)((Welririx.Resources.IEmployee)oMember)).EmployeeID = _serviceRequestInspectionBaseData.INSPECTR;

				} 
				else if (oMember != null)
				{
					_serviceRequestInspectionBaseData.INSPECTR = ((Welririx.Resources.IEmployeeBase)((Welririx.Resources.IEmployee)oMember)).EmployeeID;
					InternalOnPropertyChanged("INSPECTR", _serviceRequestInspectionBaseData.INSPECTR);
			    }
				
				return (Welririx.Resources.IEmployee)oMember;
			}
			set
			{
				if (CanAutoLoad("INSPECTR")) LoadByKey();
				bool bFireEvent = false;
				if ( (value == null && _serviceRequestInspectionBaseData.INSPECTR != NullDefault.StringDefault) ||
					 (value != null && _serviceRequestInspectionBaseData.INSPECTR != ((Welririx.Resources.IEmployeeBase)value).EmployeeID ))
					 
				{
					_serviceRequestInspectionBaseData.SetDirty("INSPECTR");
					bFireEvent = true;
				}
				if (value == null || ((Welririx.Resources.IEmployeeBase)value).EmployeeID == "" )
				{
					RemoveChild("Welririx.Resources.Employee", "Inspector");
					_serviceRequestInspectionBaseData.INSPECTR = " ";
				} else {
					
					SetChild("Welririx.Resources.Employee", "Inspector", (IComponent)value);
					_serviceRequestInspectionBaseData.INSPECTR = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
				}
				_serviceRequestInspectionBaseData.SetNotNull("INSPECTR");
				if (bFireEvent)
				{
					InternalOnPropertyChanged("INSPECTR", _serviceRequestInspectionBaseData.INSPECTR);
				}
    		}
		}

		/// <summary>
		///This is the type of responsible person. i.e. The property manager, surveying department, ADC, Parent etc.
		/// </summary>
		/// <PropertyLinkage>
		///		<ChildComment>
		///The code describing the responsible parties code like - Property Owner etc.
		///</ChildComment>
		///</PropertyLinkage>

		public virtual Welririx.CRM.ICRMResponsibility Responsibility
		{
			get
			{
				if (CanAutoLoad("RESP")) LoadByKey();
				Result oResult = null;
				IComponent oMember = null;
				if(_serviceRequestInspectionBaseData.RESP == NullDefault.StringDefault)
				{
					_serviceRequestInspectionBaseData.RESP = " ";
					_serviceRequestInspectionBaseData.SetNotNull("RESP");
				}
				
				oResult = GetChild("Welririx.CRM.CRMResponsibility", "Responsibility",
						ref oMember, /*bReadOnly = */ true);
				if (oResult[0].Code == ResultCode.NewChildComponent)
				{
					((Welririx.CRM.ICRMResponsibility)oMember).Code = _serviceRequestInspectionBaseData.RESP;

				} 
				else if (oMember != null)
				{
					_serviceRequestInspectionBaseData.RESP = ((Welririx.CRM.ICRMResponsibility)oMember).Code;
					InternalOnPropertyChanged("RESP", _serviceRequestInspectionBaseData.RESP);
			    }
				
				return (Welririx.CRM.ICRMResponsibility)oMember;
			}
			set
			{
				if (CanAutoLoad("RESP")) LoadByKey();
				bool bFireEvent = false;
				if ( (value == null && _serviceRequestInspectionBaseData.RESP != NullDefault.StringDefault) ||
					 (value != null && _serviceRequestInspectionBaseData.RESP != ((Welririx.Core.Business.IComponentCode)value).Code ))
					 
				{
					_serviceRequestInspectionBaseData.SetDirty("RESP");
					bFireEvent = true;
				}
				if (value == null || ((Welririx.Core.Business.IComponentCode)value).Code == "" )
				{
					RemoveChild("Welririx.CRM.CRMResponsibility", "Responsibility");
					_serviceRequestInspectionBaseData.RESP = " ";
				} else {
					
					SetChild("Welririx.CRM.CRMResponsibility", "Responsibility", (IComponent)value);
					_serviceRequestInspectionBaseData.RESP = ((Welririx.Core.Business.IComponentCode)value).Code;
				}
				_serviceRequestInspectionBaseData.SetNotNull("RESP");
				if (bFireEvent)
				{
					InternalOnPropertyChanged("RESP", _serviceRequestInspectionBaseData.RESP);
				}
    		}
		}

		/// <summary>
		///The ID that uniquely identifies the Service Request that this 
		///Service Request Inspection belongs to.
		/// </summary>
		/// <PropertyLinkage>
		///		<ChildComment>
		///The single Service Request that this inspection relates to via the Service Request.
		///</ChildComment>
		///</PropertyLinkage>

		public virtual Welririx.CRM.IServiceRequest ServiceRequest
		{
			get
			{
				if (CanAutoLoad("SERVNO")) LoadByKey();
				Result oResult = null;
				IComponent oMember = null;
				if(_serviceRequestInspectionBaseData.SERVNO == NullDefault.IntDefault)
				{
					_serviceRequestInspectionBaseData.SERVNO = 1;
					_serviceRequestInspectionBaseData.SetNotNull("SERVNO");
				}
				
				oResult = GetChild("Welririx.CRM.ServiceRequest", "ServiceRequest",
						ref oMember, /*bReadOnly = */ true);
				if (oResult[0].Code == ResultCode.NewChildComponent)
				{
					((Welririx.CRM.IServiceRequestBase)((Welririx.CRM.IServiceRequest)oMember)).ServiceRequestNumber = _serviceRequestInspectionBaseData.SERVNO;

				} 
				else if (oMember != null)
				{
					_serviceRequestInspectionBaseData.SERVNO = ((Welririx.CRM.IServiceRequestBase)((Welririx.CRM.IServiceRequest)oMember)).ServiceRequestNumber;
					InternalOnPropertyChanged("SERVNO", _serviceRequestInspectionBaseData.SERVNO);
			    }
				
				return (Welririx.CRM.IServiceRequest)oMember;
			}
			set
			{
				if (CanAutoLoad("SERVNO")) LoadByKey();
				bool bFireEvent = false;
				if ( (value == null && _serviceRequestInspectionBaseData.SERVNO != NullDefault.IntDefault) ||
					 (value != null && _serviceRequestInspectionBaseData.SERVNO != ((Welririx.CRM.IServiceRequestBase)value).ServiceRequestNumber ))
					 
				{
					_serviceRequestInspectionBaseData.SetDirty("SERVNO");
					bFireEvent = true;
				}
				if (value == null || ((Welririx.CRM.IServiceRequestBase)value).ServiceRequestNumber == 0 )
				{
					RemoveChild("Welririx.CRM.ServiceRequest", "ServiceRequest");
					_serviceRequestInspectionBaseData.SERVNO = 1;
				} else {
					
					SetChild("Welririx.CRM.ServiceRequest", "ServiceRequest", (IComponent)value);
					_serviceRequestInspectionBaseData.SERVNO = ((Welririx.CRM.IServiceRequestBase)value).ServiceRequestNumber;
				}
				_serviceRequestInspectionBaseData.SetNotNull("SERVNO");
				if (bFireEvent)
				{
					InternalOnPropertyChanged("SERVNO", _serviceRequestInspectionBaseData.SERVNO);
				}
    		}
		}

		/// <summary>
		///No description supplied.
		/// </summary>

		public virtual int ServReqInspKey
		{
			get
			{
				return _serviceRequestInspectionBaseData.SRINSPKEY;
			}
			set
			{				

				
				bool bFireParentEvent = false;
				bool bFireEvent = false;
				if(_serviceRequestInspectionBaseData.SRINSPKEY != value)
				{
					_serviceRequestInspectionBaseData.SetDirty("SRINSPKEY");
					bFireEvent = true;
					IsValid = false;
					IsLoaded = false;
					bFireParentEvent = true;
				}
				if(IsEmptyValue(value))
				{
					_serviceRequestInspectionBaseData.SetNull("SRINSPKEY");
					_serviceRequestInspectionBaseData.SRINSPKEY = NullDefault.IntDefault;
				}
				else
				{
					_serviceRequestInspectionBaseData.SetNotNull("SRINSPKEY");
					_serviceRequestInspectionBaseData.SRINSPKEY = value;
				}
				if (bFireParentEvent)
				{
					NotifyParent();
				}
				if (bFireEvent)
				{
					InternalOnPropertyChanged("SRINSPKEY", _serviceRequestInspectionBaseData.SRINSPKEY);
				}
			}
		}

		/// <summary>
		///Inspection start date time is used to sort by order of start time of inspections. 
		///Also used for Mobile Letters Dependency Engine for overdue calculations, therefore 
		///very important that you set a value here if doing an automated insert of a Service 
		///Request Inspection.
		/// </summary>

		public virtual DateTime StartDateTime
		{
			get
			{
				if (CanAutoLoad("STARTDTTM")) LoadByKey();
				return _serviceRequestInspectionBaseData.STARTDTTM;
			}
			set
			{
				if (CanAutoLoad("STARTDTTM")) LoadByKey();
				bool bFireEvent = false;
				if(_serviceRequestInspectionBaseData.STARTDTTM != value)
				{
					_serviceRequestInspectionBaseData.SetDirty("STARTDTTM");
					bFireEvent = true;
				}
				if(IsEmptyValue(value))
				{
					_serviceRequestInspectionBaseData.SetNull("STARTDTTM");
					_serviceRequestInspectionBaseData.STARTDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_serviceRequestInspectionBaseData.SetNotNull("STARTDTTM");
					_serviceRequestInspectionBaseData.STARTDTTM = value;
				}
				if (bFireEvent)
				{
					InternalOnPropertyChanged("STARTDTTM", _serviceRequestInspectionBaseData.STARTDTTM);
				}
			}
		}

		/// <summary>
		///The license associated with the component. This is almost always the 
		///same as the name of the product family that the component is based on, 
		///but may be more fine-grained in some cases.
		/// </summary>
		public override string SystemLicense
		{
			get { return strClientLicense; }
		}

		///<summary>
		///This property provides an alternative way to get to all the underlying data
		///simply and quickly.  It is most typically used by UI layers that need to
		///customize behavior at runtime using the generic IComponentData interface.
		///</summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _serviceRequestInspectionBaseData; }
		}

		#endregion  // Properties

		#region SCHEMA TABLE
		/// <summary>
		///This method checks the Component to see whether the required properties are met 
		/// or not.  Use the Result object returned to find out specific reason codes for 
		/// the failure.
		/// </summary>
		protected override Result CheckAllRequired()
		{

			Result oResult = Result.Success;
			Result oTmpResult = Result.Success;

			oResult = base.CheckAllRequired();


			if(this.ServiceRequest != null)
			{
				oTmpResult = this.ServiceRequest.CheckRequiredIDs();

			}
			if ( this.ServiceRequest == null || this.ServiceRequest.IsNullRec || IsNull("SERVNO") || (!oTmpResult.IsSuccess))
			{
				oResult = oResult.Add(oTmpResult);
				oResult = oResult.Add(new Result(WorkFlowConstants.COMPONENT_ErrorRequired, ResultSeverity.Error,
								(LoadLocalString("Component_ErrorRequired", new string[]{ "ServiceRequest",  "ServiceRequestInspection"}))));
			}
			if ( IsNull("SRINSPKEY") && ComponentStatus != ComponentProcessStatus.New )
			{
				oResult = oResult.Add(new Result(WorkFlowConstants.COMPONENT_ErrorRequired, ResultSeverity.Error,
								(LoadLocalString("Component_ErrorRequired", new string[]{ "ServReqInspKey",  "ServiceRequestInspection"}))));
			}

			return oResult;
		}


		/// <summary>
		///This method checks all the children values to validate that they exist in the
		///database, and are valid (only if they are loaded).  Use the Result object returned to find out 
		///specific reason codes for the failure.
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result oTmpResult = Result.Success;

			oResult = base.CheckChildrenInDatabase();

			if(this.Inspector != null)
			{
				oTmpResult = this.Inspector.CheckInDatabase();
				if (!oTmpResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(WorkFlowConstants.COMPONENT_ErrorInvalidRecord, ResultSeverity.Error,
									LoadLocalString("Component_ErrorInvalidRecord", new string[]{ "Inspector" })));
					oResult = oResult.Add(oTmpResult);
				} else if (this.IsDirty("INSPECTR") && !this.Inspector.IsEffective && this.Inspector.IsLoaded)  {
					oResult = oResult.Add(new Result(WorkFlowConstants.COMPONENT_ErrorNotEffective, ResultSeverity.Error,
										LoadLocalString("Component_ErrorNotEffective", new string[]{"Inspector"})));
				} else { 
					this.Inspector = this.Inspector;
				}
			}

			if(this.Responsibility != null)
			{
				oTmpResult = this.Responsibility.CheckInDatabase();
				if (!oTmpResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(WorkFlowConstants.COMPONENT_ErrorInvalidRecord, ResultSeverity.Error,
									LoadLocalString("Component_ErrorInvalidRecord", new string[]{ "Responsibility" })));
					oResult = oResult.Add(oTmpResult);
				} else if (this.IsDirty("RESP") && !this.Responsibility.IsEffective && this.Responsibility.IsLoaded)  {
					oResult = oResult.Add(new Result(WorkFlowConstants.COMPONENT_ErrorNotEffective, ResultSeverity.Error,
										LoadLocalString("Component_ErrorNotEffective", new string[]{"Responsibility"})));
				} else { 
					this.Responsibility = this.Responsibility;
				}
			}

			if(this.ServiceRequest != null)
			{
				oTmpResult = this.ServiceRequest.CheckInDatabase();
				if (!oTmpResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(WorkFlowConstants.COMPONENT_ErrorInvalidRecord, ResultSeverity.Error,
									LoadLocalString("Component_ErrorInvalidRecord", new string[]{ "ServiceRequest" })));
					oResult = oResult.Add(oTmpResult);
				} else if (this.IsDirty("SERVNO") && !this.ServiceRequest.IsEffective && this.ServiceRequest.IsLoaded)  {
					oResult = oResult.Add(new Result(WorkFlowConstants.COMPONENT_ErrorNotEffective, ResultSeverity.Error,
										LoadLocalString("Component_ErrorNotEffective", new string[]{"ServiceRequest"})));
				} else { 
					this.ServiceRequest = this.ServiceRequest;
				}
			}

			return oResult;
		}

		/// <summary>
		///This method returns the value of the request data element.
		/// </summary>
		public override object GetDataValue(string name)
		{
			object oValue = null;
			switch (name.ToUpper())
			{
				case "ADDBY": 
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _serviceRequestInspectionBaseData.ADDBY;
				break;
				case "ADDDTTM": 
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _serviceRequestInspectionBaseData.ADDDTTM;
				break;
				case "COMPDTTM": 
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _serviceRequestInspectionBaseData.COMPDTTM;
				break;
				case "INSPECTR": 
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _serviceRequestInspectionBaseData.INSPECTR;
				break;
				case "MODBY": 
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _serviceRequestInspectionBaseData.MODBY;
				break;
				case "MODDTTM": 
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _serviceRequestInspectionBaseData.MODDTTM;
				break;
				case "RESP": 
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _serviceRequestInspectionBaseData.RESP;
				break;
				case "SERVNO": 
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _serviceRequestInspectionBaseData.SERVNO;
				break;
				case "SRINSPKEY": 
					oValue = _serviceRequestInspectionBaseData.SRINSPKEY;
				break;
				case "STARTDTTM": 
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _serviceRequestInspectionBaseData.STARTDTTM;
				break;
				default:
					oValue = base.GetDataValue(name);
				break;

			}	// end of switch
			return oValue;
		}

		/// <summary>
		/// Returns the FKRelations for the proxy components
		/// </summary>
		/// <returns></returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;

			if(!oFKRelationships.ContainsKey("FK_SRINSP_INSPECTR1") )
				{
				
				Welririx.Core.Data.CRelation oFKRelation = new Welririx.Core.Data.CRelation();

				oFKRelation.Name = "FK_SRINSP_INSPECTR";
				oFKRelation.FromProdFamAndTable = "CRM.SRINSP";
				oFKRelation.FromKey = "INSPECTR";
				oFKRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
				oFKRelation.ToKey = "EMPID";
				oFKRelation.CommonID = "InspectedServReqInspections";
				oFKRelationships.Add("FK_SRINSP_INSPECTR1", oFKRelation);
				}
			if(!oFKRelationships.ContainsKey("FK_SRINSP_RESPCODE1") )
				{
				
				Welririx.Core.Data.CRelation oFKRelation = new Welririx.Core.Data.CRelation();

				oFKRelation.Name = "FK_SRINSP_RESPCODE";
				oFKRelation.FromProdFamAndTable = "CRM.SRINSP";
				oFKRelation.FromKey = "RESP";
				oFKRelation.ToProdFamAndTable = "CRM.CRMRESPONSIBILITY";
				oFKRelation.ToKey = "CODE";
				oFKRelation.CommonID = "RespServReqInspections";
				oFKRelationships.Add("FK_SRINSP_RESPCODE1", oFKRelation);
				}
			if(!oFKRelationships.ContainsKey("FK_SRINSP_SERVNO1") )
				{
				
				Welririx.Core.Data.CRelation oFKRelation = new Welririx.Core.Data.CRelation();

				oFKRelation.Name = "FK_SRINSP_SERVNO";
				oFKRelation.FromProdFamAndTable = "CRM.SRINSP";
				oFKRelation.FromKey = "SERVNO";
				oFKRelation.ToProdFamAndTable = "CRM.CUSTPROB";
				oFKRelation.ToKey = "SERVNO";
				oFKRelation.CommonID = "ServiceRequestInspections";
				oFKRelationships.Add("FK_SRINSP_SERVNO1", oFKRelation);
				}
			return oResult;
		}

		

		/// <summary>
		/// This method returns a SchemaTable that represents the database schema
		/// for this Component.
		/// </summary>
		/// <param name="oTable">An instance of the resulting SchemaTable</param>
		/// <returns>The result of the operation</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			if (m_SchemaTable == null)
				lock (m_SchemaTableSync)
				if (m_SchemaTable == null)
			{
				oTable = new SchemaTable();
				oTable.Name = "SRINSP";
				oTable.Owner = "CRM";
				oTable.CommonID = "ServiceRequestInspection";
				oTable.ProductFamily = "CRM";

				oTable.HasNullRec = true;
				oTable.Moniker = "Welririx.CRM.ServiceRequestInspection";

				oTable.TableType = Welririx.Core.Data.TableType.Standard;
				SchemaColumn oColumn;
				oColumn = new SchemaColumn();
				oColumn.Name = "ADDBY";
				oColumn.CommonID = "AddedBy";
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
				oColumn.DefaultValue = "GETDATE()";
				oColumn.HasCheckConstraint = false;
				oTable.Columns.Add("ADDDTTM", oColumn);
				
				oColumn = new SchemaColumn();
				oColumn.Name = "COMPDTTM";
				oColumn.CommonID = "CompleteDateTime";
				oColumn.DataType = "T";
				oColumn.ParentObject = oTable;
				oColumn.Length = 0;
				oColumn.UseSearchOrder = 0;
				oColumn.ShowSearchOrder = 0;
				oColumn.DefaultValue = "";
				oColumn.HasCheckConstraint = false;
				oTable.Columns.Add("COMPDTTM", oColumn);

				SchemaColumn INSPECTORSchemaColumn;
				INSPECTORSchemaColumn = new SchemaColumn();
				INSPECTORSchemaColumn.Name = "INSPECTR";
				INSPECTORSchemaColumn.CommonID = "Inspector";
				INSPECTORSchemaColumn.DataType = "V";
				INSPECTORSchemaColumn.ParentObject = oTable;
				INSPECTORSchemaColumn.Length = 12;
				INSPECTORSchemaColumn.UseSearchOrder = 0;
				INSPECTORSchemaColumn.ShowSearchOrder = 0;
				INSPECTORSchemaColumn.DefaultValue = " ";
				INSPECTORSchemaColumn.HasCheckConstraint = false;
				INSPECTORSchemaColumn.FKey = "Resources.EMPLOYEE";
				INSPECTORSchemaColumn.FKeyAsCommonID = "Resources.Employee";
				INSPECTORSchemaColumn.FKeyColName = "EMPID";
				oTable.Columns.Add("INSPECTR", INSPECTORSchemaColumn);
				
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

				SchemaColumn RESPSchemaColumn;
				RESPSchemaColumn = new SchemaColumn();
				RESPSchemaColumn.Name = "RESP";
				RESPSchemaColumn.CommonID = "Responsibility";
				RESPSchemaColumn.DataType = "V";
				RESPSchemaColumn.ParentObject = oTable;
				RESPSchemaColumn.Length = 10;
				RESPSchemaColumn.UseSearchOrder = 0;
				RESPSchemaColumn.ShowSearchOrder = 0;
				RESPSchemaColumn.DefaultValue = " ";
				RESPSchemaColumn.HasCheckConstraint = false;
				RESPSchemaColumn.FKey = "CRM.CRMRESPONSIBILITY";
				RESPSchemaColumn.FKeyAsCommonID = "CRM.CRMResponsibility";
				RESPSchemaColumn.FKeyColName = "CODE";
				oTable.Columns.Add("RESP", RESPSchemaColumn);

				SchemaColumn SERVNOSchemaColumn;
				SERVNOSchemaColumn = new SchemaColumn();
				SERVNOSchemaColumn.Name = "SERVNO";
				SERVNOSchemaColumn.CommonID = "ServiceRequest";
				SERVNOSchemaColumn.DataType = "I";
				SERVNOSchemaColumn.ParentObject = oTable;
				SERVNOSchemaColumn.Length = 0;
				SERVNOSchemaColumn.UseSearchOrder = 0;
				SERVNOSchemaColumn.ShowSearchOrder = 0;
				SERVNOSchemaColumn.DefaultValue = "1";
				SERVNOSchemaColumn.HasCheckConstraint = false;
				SERVNOSchemaColumn.FKey = "CRM.CUSTPROB";
				SERVNOSchemaColumn.FKeyAsCommonID = "CRM.ServiceRequest";
				SERVNOSchemaColumn.FKeyColName = "SERVNO";
				oTable.Columns.Add("SERVNO", SERVNOSchemaColumn);

				SchemaColumn SRINSPKEYSchemaColumn;
				SRINSPKEYSchemaColumn = new SchemaColumn();
				SRINSPKEYSchemaColumn.Name = "SRINSPKEY";
				SRINSPKEYSchemaColumn.CommonID = "ServReqInspKey";
				SRINSPKEYSchemaColumn.DataType = "I";
				SRINSPKEYSchemaColumn.ParentObject = oTable;
				SRINSPKEYSchemaColumn.Length = 0;
				SRINSPKEYSchemaColumn.UseSearchOrder = 0;
				SRINSPKEYSchemaColumn.ShowSearchOrder = 0;
				SRINSPKEYSchemaColumn.DefaultValue = "";
				SRINSPKEYSchemaColumn.HasCheckConstraint = false;
				SRINSPKEYSchemaColumn.Key = "PRIMARY";
				SRINSPKEYSchemaColumn.RefTable = "ZEQ_SRINSP";
				oTable.PrimaryKeyColl.Add("SRINSPKEY");
				oTable.Columns.Add("SRINSPKEY", SRINSPKEYSchemaColumn);
				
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
				
				m_SchemaTable = oTable;
			}
			oTable = m_SchemaTable;
			return oResult;
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			
			return null;
		}


		/// <summary>
		///This method gets the SchemaTable associated with the component.
		/// </summary>
		/// <param name="oTable">Resulting SchemaTable</param>
		/// <returns>Result should always be success</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable=null;

			oResult = ServiceRequestInspectionBase.GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
			{
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}

			return oResult;
 		}





		/// <summary>
		///This method sets the value of the request data element.
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY": 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.String)
					{
						if ((string)value != _serviceRequestInspectionBaseData.ADDBY)
						{
							_serviceRequestInspectionBaseData.SetDirty("ADDBY");
							_serviceRequestInspectionBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _serviceRequestInspectionBaseData.ADDBY);
						}
						if(IsEmptyValue(value))
						{
							_serviceRequestInspectionBaseData.SetNull("ADDBY");
						}
						else
						{
							_serviceRequestInspectionBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oResult = new Result(WorkFlowConstants.COMPONENT_ErrorInvalidValue, ResultSeverity.Error, (LoadLocalString("Component_ErrorInvalidValue", new string[]{ name, "System.String" , System.Convert.ToString(value) }))); 
					}
					break;
				case "ADDDTTM": 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _serviceRequestInspectionBaseData.ADDDTTM)
						{
							_serviceRequestInspectionBaseData.SetDirty("ADDDTTM");
							_serviceRequestInspectionBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _serviceRequestInspectionBaseData.ADDDTTM);
						}
						if(IsEmptyValue(value))
						{
							_serviceRequestInspectionBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_serviceRequestInspectionBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oResult = new Result(WorkFlowConstants.COMPONENT_ErrorInvalidValue, ResultSeverity.Error, (LoadLocalString("Component_ErrorInvalidValue", new string[]{ name, "System.DateTime" , System.Convert.ToString(value) }))); 
					}
					break;
				case "COMPDTTM": 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _serviceRequestInspectionBaseData.COMPDTTM)
						{
							_serviceRequestInspectionBaseData.SetDirty("COMPDTTM");
							_serviceRequestInspectionBaseData.COMPDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("COMPDTTM", _serviceRequestInspectionBaseData.COMPDTTM);
						}
						if(IsEmptyValue(value))
						{
							_serviceRequestInspectionBaseData.SetNull("COMPDTTM");
						}
						else
						{
							_serviceRequestInspectionBaseData.SetNotNull("COMPDTTM");
						}
					}
					else
					{
						oResult = new Result(WorkFlowConstants.COMPONENT_ErrorInvalidValue, ResultSeverity.Error, (LoadLocalString("Component_ErrorInvalidValue", new string[]{ name, "System.DateTime" , System.Convert.ToString(value) }))); 
					}
					break;
				case "INSPECTR": 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.String)
					{
						if ((string)value != _serviceRequestInspectionBaseData.INSPECTR)
						{
							_serviceRequestInspectionBaseData.SetDirty("INSPECTR");
							_serviceRequestInspectionBaseData.INSPECTR = (string)value;
							InternalOnPropertyChanged("INSPECTR", _serviceRequestInspectionBaseData.INSPECTR);
						}
						if(IsEmptyValue(value))
						{
							_serviceRequestInspectionBaseData.SetNull("INSPECTR");
						}
						else
						{
							_serviceRequestInspectionBaseData.SetNotNull("INSPECTR");
						}
					}
					else
					{
						oResult = new Result(WorkFlowConstants.COMPONENT_ErrorInvalidValue, ResultSeverity.Error, (LoadLocalString("Component_ErrorInvalidValue", new string[]{ name, "System.String" , System.Convert.ToString(value) }))); 
					}
					break;
				case "MODBY": 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.String)
					{
						if ((string)value != _serviceRequestInspectionBaseData.MODBY)
						{
							_serviceRequestInspectionBaseData.SetDirty("MODBY");
							_serviceRequestInspectionBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _serviceRequestInspectionBaseData.MODBY);
						}
						if(IsEmptyValue(value))
						{
							_serviceRequestInspectionBaseData.SetNull("MODBY");
						}
						else
						{
							_serviceRequestInspectionBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						oResult = new Result(WorkFlowConstants.COMPONENT_ErrorInvalidValue, ResultSeverity.Error, (LoadLocalString("Component_ErrorInvalidValue", new string[]{ name, "System.String" , System.Convert.ToString(value) }))); 
					}
					break;
				case "MODDTTM": 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _serviceRequestInspectionBaseData.MODDTTM)
						{
							_serviceRequestInspectionBaseData.SetDirty("MODDTTM");
							_serviceRequestInspectionBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _serviceRequestInspectionBaseData.MODDTTM);
						}
						if(IsEmptyValue(value))
						{
							_serviceRequestInspectionBaseData.SetNull("MODDTTM");
						}
						else
						{
							_serviceRequestInspectionBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oResult = new Result(WorkFlowConstants.COMPONENT_ErrorInvalidValue, ResultSeverity.Error, (LoadLocalString("Component_ErrorInvalidValue", new string[]{ name, "System.DateTime" , System.Convert.ToString(value) }))); 
					}
					break;
				case "RESP": 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.String)
					{
						if ((string)value != _serviceRequestInspectionBaseData.RESP)
						{
							_serviceRequestInspectionBaseData.SetDirty("RESP");
							_serviceRequestInspectionBaseData.RESP = (string)value;
							InternalOnPropertyChanged("RESP", _serviceRequestInspectionBaseData.RESP);
						}
						if(IsEmptyValue(value))
						{
							_serviceRequestInspectionBaseData.SetNull("RESP");
						}
						else
						{
							_serviceRequestInspectionBaseData.SetNotNull("RESP");
						}
					}
					else
					{
						oResult = new Result(WorkFlowConstants.COMPONENT_ErrorInvalidValue, ResultSeverity.Error, (LoadLocalString("Component_ErrorInvalidValue", new string[]{ name, "System.String" , System.Convert.ToString(value) }))); 
					}
					break;
				case "SERVNO": 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.Int32)
					{
						if ((int)value != _serviceRequestInspectionBaseData.SERVNO)
						{
							_serviceRequestInspectionBaseData.SetDirty("SERVNO");
							_serviceRequestInspectionBaseData.SERVNO = (int)value;
							InternalOnPropertyChanged("SERVNO", _serviceRequestInspectionBaseData.SERVNO);
						}
						if(IsEmptyValue(value))
						{
							_serviceRequestInspectionBaseData.SetNull("SERVNO");
						}
						else
						{
							_serviceRequestInspectionBaseData.SetNotNull("SERVNO");
						}
					}
					else
					{
						oResult = new Result(WorkFlowConstants.COMPONENT_ErrorInvalidValue, ResultSeverity.Error, (LoadLocalString("Component_ErrorInvalidValue", new string[]{ name, "System.Int32" , System.Convert.ToString(value) }))); 
					}
					break;
				case "SRINSPKEY": 
					if (value is System.Int32)
					{
						if ((int)value != _serviceRequestInspectionBaseData.SRINSPKEY)
						{
							_serviceRequestInspectionBaseData.SetDirty("SRINSPKEY");
							IsValid = false;
							IsLoaded = false;
							_serviceRequestInspectionBaseData.SRINSPKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("SRINSPKEY", _serviceRequestInspectionBaseData.SRINSPKEY);
						}
						if(IsEmptyValue(value))
						{
							_serviceRequestInspectionBaseData.SetNull("SRINSPKEY");
						}
						else
						{
							_serviceRequestInspectionBaseData.SetNotNull("SRINSPKEY");
						}
					}
					else
					{
						oResult = new Result(WorkFlowConstants.COMPONENT_ErrorInvalidValue, ResultSeverity.Error, (LoadLocalString("Component_ErrorInvalidValue", new string[]{ name, "System.Int32" , System.Convert.ToString(value) }))); 
					}
					break;
				case "STARTDTTM": 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _serviceRequestInspectionBaseData.STARTDTTM)
						{
							_serviceRequestInspectionBaseData.SetDirty("STARTDTTM");
							_serviceRequestInspectionBaseData.STARTDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("STARTDTTM", _serviceRequestInspectionBaseData.STARTDTTM);
						}
						if(IsEmptyValue(value))
						{
							_serviceRequestInspectionBaseData.SetNull("STARTDTTM");
						}
						else
						{
							_serviceRequestInspectionBaseData.SetNotNull("STARTDTTM");
						}
					}
					else
					{
						oResult = new Result(WorkFlowConstants.COMPONENT_ErrorInvalidValue, ResultSeverity.Error, (LoadLocalString("Component_ErrorInvalidValue", new string[]{ name, "System.DateTime" , System.Convert.ToString(value) }))); 
					}
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;

			}	// end of switch
			return oResult;
		}

		/// <summary>
		/// This method is invoked when one the properties of the instance
		/// of the class is set, all the local properties will be set with their
		/// default values.
		/// </summary>
		public override void SetDefaultValues()
		{

			_serviceRequestInspectionBaseData.ADDBY = NullDefault.StringDefault;
			_serviceRequestInspectionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_serviceRequestInspectionBaseData.COMPDTTM = NullDefault.DateTimeDefault;
			_serviceRequestInspectionBaseData.INSPECTR = NullDefault.StringDefault;
			_serviceRequestInspectionBaseData.MODBY = NullDefault.StringDefault;
			_serviceRequestInspectionBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_serviceRequestInspectionBaseData.RESP = NullDefault.StringDefault;
			_serviceRequestInspectionBaseData.SERVNO = NullDefault.IntDefault;
			_serviceRequestInspectionBaseData.SRINSPKEY = NullDefault.IntDefault;
			_serviceRequestInspectionBaseData.STARTDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		#endregion  // SCHEMA TABLE
	}	// End of Base Class
}	// End of Namespace
