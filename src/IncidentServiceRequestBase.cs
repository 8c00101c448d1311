namespace Welririx.CRM
{
	using System;
	using System.CodeDom.Compiler;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using Welririx;
	using Welririx.Utilities;
	using Welririx.DBUtils;
	using Welririx.Standard.DBUtils;
	using Welririx.ExceptionHandler;
	using Attachments;
	using System.Data.SqlTypes;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Classification;
	using Welririx.Core.Attributes;
	using Welririx.Core.Attachments;
	using Welririx.Core.Inspections;
	using Welririx.Core.Logging;
	
		
	/// <summary>
	/// The base class that implements a component of type <see cref="Welririx.CRM.IIncidentServiceRequest">IIncidentServiceRequest</see>
	/// </summary>
	/// <remarks>
	/// This class should not be modified. Any code changes should be made to the
	/// <see cref="Welririx.CRM.IncidentServiceRequest">IncidentServiceRequest</see> class.
	/// </remarks>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	[Serializable]
	public abstract class IncidentServiceRequestBase : LinkComponent, IIncidentServiceRequestBase
	{
		
		
		/// <summary>
		/// Storage for schema table.
		/// </summary>
		protected static SchemaTable m_SchemaTable;
		
		/// <summary>
		/// Synchronization lock for schema table
		/// </summary>
		private static object m_SchemaTableSync = new object();
		
		private IncidentServiceRequestBaseData _incidentServiceRequestBaseData = new IncidentServiceRequestBaseData();
		
		#region Constructors
		
		/// <summary>
		/// The default constructor.
		/// </summary>
		/// <remarks>
		/// <para>When a component is instantiated through the default constructor, no data values are set. Default values
		/// are applied after a call to the component's <see cref="SetDefaultValues"/> method is made.</para>
		/// <para>The default constructor also defines the collection of <see cref="Welririx.Core.Data.DBRef">DBRef</see>
		/// objects used to represet the key and ID columns.</para> 
		/// </remarks>
		/// <seealso cref="m_KeyColumns"/>
		/// <seealso cref="m_ParentLinkages"/>
		/// <seealso cref="IDColumns"/>
		/// <seealso cref="ParentLinkages"/>
		/// <seealso cref="SetDefaultValues"/>
		public IncidentServiceRequestBase() : 
				base()
		{
			this.m_sTableName = "IncidentServiceRequest";
			
			KeyColumns.Add(new DBRef(this.m_sTableName, "INCIDENTSRKEY"));
			IDColumns.Add(new DBRef(this.m_sTableName, "INCIDENT"));
			IDColumns.Add(new DBRef(this.m_sTableName, "SERVICEREQUEST"));
			ParentLinkages.Add(new DBParentLinkage("INCIDENT", "INCKEY", "INCDNT"));
			ParentLinkages.Add(new DBParentLinkage("SERVICEREQUEST", "SERVNO", "CUSTPROB"));
			
			SetDefaultValues();	
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="IncidentServiceRequestBase" /> class and defines how it is serialized.
		/// </summary>
		/// <param name="info">The serialization data for the class constructor.</param>
		/// <param name="context">The streaming context for serialization.</param>
		/// <remarks>
		/// <para>This constructor is required for all serializable classes. It is not called directly, but instead is called by
		/// the value of the <see cref="SerializeComponent"/> <see cref="SerializationMode"/> property.</para>
		/// <para>The base constructor is also called. This is required in order to assure that the various properties, methods
		/// and events of the base class perform properly after deserialization.</para>
		/// </remarks>
		/// <seealso cref="UnderlyingDataStore"/>
		/// <seealso cref="IUnderlyingDataStore"/>
		public IncidentServiceRequestBase(SerializationInfo info, StreamingContext context) : 
				base(info, context)
		{
			this.m_sTableName = "IncidentServiceRequest";
		
			KeyColumns.Add(new DBRef(this.m_sTableName, "INCIDENTSRKEY"));
			IDColumns.Add(new DBRef(this.m_sTableName, "INCIDENT"));
			IDColumns.Add(new DBRef(this.m_sTableName, "SERVICEREQUEST"));
			ParentLinkages.Add(new DBParentLinkage("INCIDENT", "INCKEY", "INCDNT"));
			ParentLinkages.Add(new DBParentLinkage("SERVICEREQUEST", "SERVNO", "CUSTPROB"));
		
			SetDefaultValues();	
		}
		
		#endregion
		#region Public Properties
		
		/// <summary>
		/// <see cref="Welririx.CRM.IIncidentServiceRequestBase.Incident">IIncidentServiceRequestBased</see> Incident
		/// </summary>
		/// <remarks>
		/// This is a foreign key relationship to the <see cref="Welririx.Incident.Incident">Welririx.Incident.Incident</see> component.
		/// <para>The underlying type of this property is <see cref="Welririx.Incident.IIncident">Welririx.Incident.IIncident</see>.</para>
		/// </remarks>
		public virtual Welririx.Incident.IIncident Incident
		{
			get{ 
				if (CanAutoLoad("INCIDENT"))
				{
					LoadByKey(); 
				}
				Result foundChild = null;
				IComponent obj = null;
		
				if (_incidentServiceRequestBaseData.INCIDENT == NullDefault.IntDefault)
				{
					_incidentServiceRequestBaseData.INCIDENT = 1;
					_incidentServiceRequestBaseData.SetNotNull("INCIDENT");
				}
		
				foundChild = GetChild("Welririx.Incident.Incident", "Incident", ref obj, true);
				
		
					if (foundChild[0].Code == ResultCode.NewChildComponent)
				{
					((Welririx.Incident.IIncidentBase)((Welririx.Incident.IIncident)obj)).IncidentKey = _incidentServiceRequestBaseData.INCIDENT;
				}
					else if (obj != null)
				{
					_incidentServiceRequestBaseData.INCIDENT = ((Welririx.Incident.IIncidentBase)((Welririx.Incident.IIncident)obj)).IncidentKey;
					InternalOnPropertyChanged("INCIDENT", _incidentServiceRequestBaseData.INCIDENT);
				}
		
		
				return (Welririx.Incident.IIncident)obj; 
			}
			set{ 
			if (CanAutoLoad("INCIDENT"))
			{
				LoadByKey(); 
			}
			
			bool bChanged = false;
			if ((value == null && _incidentServiceRequestBaseData.INCIDENT != NullDefault.IntDefault) ||
				(value != null && _incidentServiceRequestBaseData.INCIDENT != value.IncidentKey))
			{
				_incidentServiceRequestBaseData.SetDirty("INCIDENT");
				bChanged = true;
				this.IsValid = false;
		
				if (Component.IsEmptyValue(value)) 
				{ 
					this.IncidentSRKey = NullDefault.IntDefault; 
				}
		
			}
			
			if (value == null || value.IncidentKey == 0)
			{
				RemoveChild("Welririx.Incident.Incident", "Incident");
				_incidentServiceRequestBaseData.INCIDENT = 1;
			}
			else
			{
				this.SetChild("Welririx.Incident.Incident", "Incident", value);
				_incidentServiceRequestBaseData.INCIDENT = value.IncidentKey;
			}

			_incidentServiceRequestBaseData.SetNotNull("INCIDENT");

			if (bChanged)
			{
				InternalOnPropertyChanged("INCIDENT", _incidentServiceRequestBaseData.INCIDENT); 			
			}
			}
		}
		
		/// <summary>
		/// <see cref="Welririx.CRM.IIncidentServiceRequestBase.IncidentSRKey">IIncidentServiceRequestBased</see> IncidentSRKey
		/// </summary>
		/// <remarks>
		/// This is the component key or primary key of the 
		/// <see cref="Welririx.CRM.IncidentServiceRequest">IncidentServiceRequest</see> component. 
		/// This key uniquely identifies a component.
		/// <para>The underlying type of this property is <see cref="System.Int32">Int32</see>.</para>
		/// </remarks>
		public virtual int IncidentSRKey
		{
			get{ return _incidentServiceRequestBaseData.INCIDENTSRKEY;}
			set{ 
			bool bIDChanged = false;
			bool bChanged = false;
			if (_incidentServiceRequestBaseData.INCIDENTSRKEY != value)
			{
				_incidentServiceRequestBaseData.SetDirty("INCIDENTSRKEY");
				bChanged = true;
				this.IsValid = false;
				this.IsLoaded = false;
				bIDChanged = true;
			}
		
			if (Component.IsEmptyValue(value)) 
			{ 
				_incidentServiceRequestBaseData.SetNull("INCIDENTSRKEY");
				_incidentServiceRequestBaseData.INCIDENTSRKEY = NullDefault.IntDefault;
			}
			else 
			{ 
				_incidentServiceRequestBaseData.SetNotNull("INCIDENTSRKEY");
				_incidentServiceRequestBaseData.INCIDENTSRKEY = value;
			}
			if (bIDChanged)
			{
				NotifyParent();
			}
			if (bChanged)
			{
				InternalOnPropertyChanged("INCIDENTSRKEY", _incidentServiceRequestBaseData.INCIDENTSRKEY); 
			}
			}
		}

		public virtual IServiceRequest ServiceRequest
		{
			get
			{
				if (CanAutoLoad("SERVICEREQUEST"))
				{
					LoadByKey();
				}

				Result foundChild = null;
				IComponent obj = null;

				if (_incidentServiceRequestBaseData.SERVICEREQUEST == NullDefault.IntDefault)
				{
					_incidentServiceRequestBaseData.SERVICEREQUEST = 1;
					_incidentServiceRequestBaseData.SetNotNull("SERVICEREQUEST");
				}

				foundChild = GetChild("Welririx.CRM.ServiceRequest", "ServiceRequest", ref obj, true);

				if (foundChild[0].Code == ResultCode.NewChildComponent)
				{
					((IServiceRequestBase)((IServiceRequest)obj)).ServiceRequestNumber = _incidentServiceRequestBaseData.SERVICEREQUEST;
				}
				else if (obj != null)
				{
					_incidentServiceRequestBaseData.SERVICEREQUEST = ((IServiceRequestBase)((IServiceRequest)obj)).ServiceRequestNumber;
					InternalOnPropertyChanged("SERVICEREQUEST", _incidentServiceRequestBaseData.SERVICEREQUEST);
				}

				return (IServiceRequest)obj;
			}
			set
			{
				if (CanAutoLoad("SERVICEREQUEST"))
				{
					LoadByKey();
				}
			
				bool bChanged = false;
				if ((value == null && _incidentServiceRequestBaseData.SERVICEREQUEST != NullDefault.IntDefault) ||
					(value != null && _incidentServiceRequestBaseData.SERVICEREQUEST != value.ServiceRequestNumber))
				{
					_incidentServiceRequestBaseData.SetDirty("SERVICEREQUEST");
					bChanged = true;
					this.IsValid = false;

					if (Component.IsEmptyValue(value)) 
					{ 
						this.IncidentSRKey = NullDefault.IntDefault; 
					}
				}

				if (value == null || value.ServiceRequestNumber == 0)
				{
					RemoveChild("Welririx.CRM.ServiceRequest", "ServiceRequest");
					_incidentServiceRequestBaseData.SERVICEREQUEST = 1;
				}
				else
				{
					this.SetChild("Welririx.CRM.ServiceRequest", "ServiceRequest", value);
					_incidentServiceRequestBaseData.SERVICEREQUEST = value.ServiceRequestNumber;
				}

				_incidentServiceRequestBaseData.SetNotNull("SERVICEREQUEST");

				if (bChanged)
				{
					InternalOnPropertyChanged("SERVICEREQUEST", _incidentServiceRequestBaseData.SERVICEREQUEST);
				}
			}
		}
		
		/// <summary>
		/// Identifies the license that this component falls under
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "Customer Service";
			}
		}
		
		/// <summary>
		/// The underlying data store of the component.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _incidentServiceRequestBaseData;
			}
		}
		#endregion	
		#region Public Methods
		/// <summary>
		/// Gets the value of a field given its name as a <see cref="System.String">String</see>.
		/// <para>The collection of all fields names can be found <see cref="Welririx.CRM.IncidentServiceRequest">here</see>.</para> 
		/// </summary>
		/// <param name="name">The name of the field.</param>
		/// <returns>The value of the field.</returns>
		/// <remarks>The underlying data type for each field can be found <see cref="UnderlyingDataStore">here</see>.</remarks>
		public override object GetDataValue(string name)
		{
			object objReturn = null;
			switch(name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					objReturn = _incidentServiceRequestBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					objReturn = _incidentServiceRequestBaseData.ADDDTTM;
					break;
				case "INCIDENT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					objReturn = _incidentServiceRequestBaseData.INCIDENT;
					break;
				case "INCIDENTSRKEY":
					objReturn = _incidentServiceRequestBaseData.INCIDENTSRKEY;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					objReturn = _incidentServiceRequestBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					objReturn = _incidentServiceRequestBaseData.MODDTTM;
					break;
				case "SERVICEREQUEST":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					objReturn = _incidentServiceRequestBaseData.SERVICEREQUEST;
					break;
				default:
					objReturn = base.GetDataValue(name);
					break;
			}

			return objReturn;
		}
		
		/// <summary>
		/// Returns the definitions for the foreign key relationships for the component.
		/// </summary>
		/// <param name="oFKRelationships">Collection of the FK relationships for the component.</param>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			
			if (!oFKRelationships.ContainsKey("INCIDENTSSR1"))
			{
				CRelation oFKIMPL = new CRelation();
				oFKIMPL.Name = "INCIDENTSSR";
				oFKIMPL.FromProdFamAndTable = "CRM.IncidentServiceRequest";
				oFKIMPL.FromKey = "INCIDENT";
				oFKIMPL.ToProdFamAndTable = "Incident.INCDNT";
				oFKIMPL.ToKey = "INCKEY";
				oFKIMPL.CommonID = "IncidentsSR";
				oFKRelationships.Add("INCIDENTSSR1", oFKIMPL);

			}
			if (!oFKRelationships.ContainsKey("SERVICEREQUESTSINC_FK1"))
			{
				CRelation oFKIMPL = new CRelation();
				oFKIMPL.Name = "SERVICEREQUESTSINC_FK";
				oFKIMPL.FromProdFamAndTable = "CRM.IncidentServiceRequest";
				oFKIMPL.FromKey = "SERVICEREQUEST";
				oFKIMPL.ToProdFamAndTable = "CRM.CUSTPROB";
				oFKIMPL.ToKey = "SERVNO";
				oFKIMPL.CommonID = "ServiceRequestsInc";
				oFKRelationships.Add("SERVICEREQUESTSINC_FK1", oFKIMPL);

			}
			return result;
		} 
		
		/// <summary>
		/// Gets a component's <see cref="SchemaTable">SchemaTable</see>.
		/// </summary>
		/// <param name="oTable">The SchemaTable.</param>
		/// <returns>A <see cref="Result">Result</see> indicating success or failure.</returns>
		/// <remarks>This method is used by the Agency Framework to get the structure of a base component, independent
		/// of an instantiated object.</remarks>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
		
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
		
						// Setup the data table using the properties defined on the class instance
						oTable = new SchemaTable();
						oTable.Name = "IncidentServiceRequest";
						oTable.Owner = "CRM";
						oTable.CommonID = "IncidentServiceRequest";
						oTable.ProductFamily = "CRM";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CRM.IncidentServiceRequest";
						oTable.TableType = Welririx.Core.Data.TableType.Standard;
						
						// Create the Added By Column Schema definition
						SchemaColumn oAddby;
						oAddby = new SchemaColumn();
						oAddby.Name = "ADDBY";
						oAddby.CommonID = "AddedBy";
						oAddby.DataType = "V";
						oAddby.ParentObject = oTable;
						oAddby.Length = (short)30;
						oAddby.UseSearchOrder = (short)0;
						oAddby.ShowSearchOrder = (short)0;
						oAddby.DefaultValue = "";
						oAddby.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oAddby);
						// Create the Added Date Time Column Schema definition
						SchemaColumn oAdddttm;
						oAdddttm = new SchemaColumn();
						oAdddttm.Name = "ADDDTTM";
						oAdddttm.CommonID = "AddedDateTime";
						oAdddttm.DataType = "T";
						oAdddttm.ParentObject = oTable;
						oAdddttm.Length = (short)0;
						oAdddttm.UseSearchOrder = (short)0;
						oAdddttm.ShowSearchOrder = (short)0;
						oAdddttm.DefaultValue = @"GETDATE()";
						oAdddttm.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oAdddttm);
						// Create the Incident Foreign Key column Schema definition
						SchemaColumn oIncident;
						oIncident = new SchemaColumn();
						oIncident.Name = "INCIDENT";
						oIncident.CommonID = "Incident";
						oIncident.DataType = "I";
						oIncident.ParentObject = oTable;
						oIncident.Length = (short)0;
						oIncident.UseSearchOrder = (short)0;
						oIncident.ShowSearchOrder = (short)0;
						oIncident.DefaultValue = "1";
						oIncident.HasCheckConstraint = false;
						oIncident.FKey = "Incident.INCDNT";
						oIncident.FKeyAsCommonID = "Incident.Incident";
						oIncident.FKeyColName = "INCKEY";
						oIncident.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("Incident");
						oTable.Columns.Add("INCIDENT", oIncident);
						// Create the Incident SR Key Column Schema definition
						SchemaColumn oIncidentSRKey;
						oIncidentSRKey = new SchemaColumn();
						oIncidentSRKey.Name = "INCIDENTSRKEY";
						oIncidentSRKey.CommonID = "IncidentSRKey";
						oIncidentSRKey.DataType = "I";
						oIncidentSRKey.ParentObject = oTable;
						oIncidentSRKey.Length = (short)0;
						oIncidentSRKey.UseSearchOrder = (short)0;
						oIncidentSRKey.ShowSearchOrder = (short)0;
						oIncidentSRKey.DefaultValue = "1";
						oIncidentSRKey.HasCheckConstraint = false;
						oIncidentSRKey.Key = "PRIMARY";
						oIncidentSRKey.RefTable = "ZEQ_IncidentServiceRequest";
						oTable.PrimaryKeyColl.Add("INCIDENTSRKEY");
						oTable.Columns.Add("INCIDENTSRKEY", oIncidentSRKey);
						// Create the Modified By Column Schema definition
						SchemaColumn oModby;
						oModby = new SchemaColumn();
						oModby.Name = "MODBY";
						oModby.CommonID = "LastModifiedBy";
						oModby.DataType = "V";
						oModby.ParentObject = oTable;
						oModby.Length = (short)30;
						oModby.UseSearchOrder = (short)0;
						oModby.ShowSearchOrder = (short)0;
						oModby.DefaultValue = "";
						oModby.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oModby);
						// Create the Modified Date Time Column Schema definition
						SchemaColumn oModdttm;
						oModdttm = new SchemaColumn();
						oModdttm.Name = "MODDTTM";
						oModdttm.CommonID = "LastModifiedDateTime";
						oModdttm.DataType = "T";
						oModdttm.ParentObject = oTable;
						oModdttm.Length = (short)0;
						oModdttm.UseSearchOrder = (short)0;
						oModdttm.ShowSearchOrder = (short)0;
						oModdttm.DefaultValue = "";
						oModdttm.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oModdttm);
						// Create the Service Request Number Foreign Key Column Schema definition
						SchemaColumn oServiceRequest;
						oServiceRequest = new SchemaColumn();
						oServiceRequest.Name = "SERVICEREQUEST";
						oServiceRequest.CommonID = "ServiceRequest";
						oServiceRequest.DataType = "I";
						oServiceRequest.ParentObject = oTable;
						oServiceRequest.Length = (short)0;
						oServiceRequest.UseSearchOrder = (short)0;
						oServiceRequest.ShowSearchOrder = (short)0;
						oServiceRequest.DefaultValue = "1";
						oServiceRequest.HasCheckConstraint = false;
						oServiceRequest.FKey = "CRM.CUSTPROB";
						oServiceRequest.FKeyAsCommonID = "CRM.ServiceRequest";
						oServiceRequest.FKeyColName = "SERVNO";
						oServiceRequest.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("ServiceRequest");
						oTable.Columns.Add("SERVICEREQUEST", oServiceRequest);
		
		
						// Point to the newly constructed schema table.
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return result;
		}
		
		/// <summary>
		///  Returns the name of a collection's table, given the collection's foreign key common ID.
		/// </summary>
		/// <param name="sFKCommonID">The collection's foreign key common ID of the FK from the collection to this component.</param>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}
		
		/// <summary>
		/// Gets a component's <see cref="SchemaTable">SchemaTable</see>.
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns>A <see cref="Result">Result</see> indicating success or failure.</returns>
		/// <remarks>Overloads the base method. Returns the component's specialized per-instance
		/// <see cref="SchemaTable">SchemaTable</see> rather than the per-class instance.</remarks>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
				result = AppendParentClassColumnsToSchema(ref oTable);
			return result;
		}
		
		/// <summary>
		/// Sets a field's value given the field's name as a string.
		/// </summary>
		/// <param name="name">The name of the field.</param>
		/// <param name="value">The value of the field.</param>
		/// <returns>A <see cref="Result">Result</see> indicating success or failure.</returns>
		/// <remarks>The name of each column is represented as a string. There are several different
		/// methods for getting this list. For graphical development tools that implement <see cref="Welririx.Core.Business.ITransactable">ITransactable</see>
		/// to desribe its database interaction (specifically <see cref="Welririx.Core.BusinessFramework.Factory.FactoryServer">FactoryServer</see>) 
		/// the list of names is in the core library as a collection of constants named <see cref="BO">BO</see>. For
		/// developers of applications using the .NET framework, visiting the general schema window provides a
		/// means for getting this list.</remarks>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch(name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if ( value is string )
					{
				
						if ((string)value != _incidentServiceRequestBaseData.ADDBY)
						{
							_incidentServiceRequestBaseData.SetDirty("ADDBY");
							_incidentServiceRequestBaseData.ADDBY =(string) value;
							InternalOnPropertyChanged("ADDBY", _incidentServiceRequestBaseData.ADDBY); 
						}
	
				
						if (Component.IsEmptyValue(value)) 
						{ 
							_incidentServiceRequestBaseData.SetNull("ADDBY"); 
						}
	
						else 
						{ 
							_incidentServiceRequestBaseData.SetNotNull("ADDBY"); 
						}
						
						
					}
					else
					{
						result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if ( value is DateTime )
					{
				
						if ((DateTime)value != _incidentServiceRequestBaseData.ADDDTTM)
						{
							_incidentServiceRequestBaseData.SetDirty("ADDDTTM");
							_incidentServiceRequestBaseData.ADDDTTM =(DateTime) value;
							InternalOnPropertyChanged("ADDDTTM", _incidentServiceRequestBaseData.ADDDTTM); 
						}
	
				
						if (Component.IsEmptyValue(value)) 
						{ 
							_incidentServiceRequestBaseData.SetNull("ADDDTTM"); 
						}
	
						else 
						{ 
							_incidentServiceRequestBaseData.SetNotNull("ADDDTTM"); 
						}
						
						
					}
					else
					{
						result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;
				case "INCIDENT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if ( value is int)
					{
						if ((int)value != _incidentServiceRequestBaseData.INCIDENT)
						{
							_incidentServiceRequestBaseData.SetDirty("INCIDENT");
							this.IsValid = false;
							_incidentServiceRequestBaseData.INCIDENT = (int)value;
							InternalOnPropertyChanged("INCIDENT", _incidentServiceRequestBaseData.INCIDENT); 
				
							if (Component.IsEmptyValue(value)) 
							{ 
								this.SetDataValue("INCIDENTSRKEY", NullDefault.IntDefault); 
							}
						}
				
						if (Component.IsEmptyValue(value)) 
						{ 
							_incidentServiceRequestBaseData.SetNull("INCIDENT"); 
						}
						else 
						{ 
							_incidentServiceRequestBaseData.SetNotNull("INCIDENT"); 
						}
						
					}
					else
					{
						result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",System.Convert.ToString(value)));
					}
					break;
				case "INCIDENTSRKEY":
					if ( value is int) 
					{
						if ((int)value != _incidentServiceRequestBaseData.INCIDENTSRKEY)
						{
							_incidentServiceRequestBaseData.SetDirty("INCIDENTSRKEY");
							this.IsValid = false;
							this.IsLoaded = false;
	
							_incidentServiceRequestBaseData.INCIDENTSRKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("INCIDENTSRKEY", _incidentServiceRequestBaseData.INCIDENTSRKEY); 
						}
				
						if (Component.IsEmptyValue(value)) 
						{ 
							_incidentServiceRequestBaseData.SetNull("INCIDENTSRKEY"); 
						}
						else 
						{ 
							_incidentServiceRequestBaseData.SetNotNull("INCIDENTSRKEY"); 
						}
						
					}
					else
					{
						result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",System.Convert.ToString(value)));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if ( value is string )
					{
				
						if ((string)value != _incidentServiceRequestBaseData.MODBY)
						{
							_incidentServiceRequestBaseData.SetDirty("MODBY");
							_incidentServiceRequestBaseData.MODBY =(string) value;
							InternalOnPropertyChanged("MODBY", _incidentServiceRequestBaseData.MODBY); 
						}
	
				
						if (Component.IsEmptyValue(value)) 
						{ 
							_incidentServiceRequestBaseData.SetNull("MODBY"); 
						}
	
						else 
						{ 
							_incidentServiceRequestBaseData.SetNotNull("MODBY"); 
						}
						
						
					}
					else
					{
						result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if ( value is DateTime )
					{
				
						if ((DateTime)value != _incidentServiceRequestBaseData.MODDTTM)
						{
							_incidentServiceRequestBaseData.SetDirty("MODDTTM");
							_incidentServiceRequestBaseData.MODDTTM =(DateTime) value;
							InternalOnPropertyChanged("MODDTTM", _incidentServiceRequestBaseData.MODDTTM); 
						}
	
				
						if (Component.IsEmptyValue(value)) 
						{ 
							_incidentServiceRequestBaseData.SetNull("MODDTTM"); 
						}
	
						else 
						{ 
							_incidentServiceRequestBaseData.SetNotNull("MODDTTM"); 
						}
						
						
					}
					else
					{
						result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;
				case "SERVICEREQUEST":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if ( value is int)
					{
						if ((int)value != _incidentServiceRequestBaseData.SERVICEREQUEST)
						{
							_incidentServiceRequestBaseData.SetDirty("SERVICEREQUEST");
							this.IsValid = false;
							_incidentServiceRequestBaseData.SERVICEREQUEST = (int)value;
							InternalOnPropertyChanged("SERVICEREQUEST", _incidentServiceRequestBaseData.SERVICEREQUEST); 
				
							if (Component.IsEmptyValue(value)) 
							{ 
								this.SetDataValue("INCIDENTSRKEY", NullDefault.IntDefault); 
							}
						}
				
						if (Component.IsEmptyValue(value)) 
						{ 
							_incidentServiceRequestBaseData.SetNull("SERVICEREQUEST"); 
						}
						else 
						{ 
							_incidentServiceRequestBaseData.SetNotNull("SERVICEREQUEST"); 
						}
						
					}
					else
					{
						result = new Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",System.Convert.ToString(value)));
					}
					break;
					default:
					result = base.SetDataValue(name, value);
					break;
			}

			return result;
		}
		
		#endregion
		#region Protected Methods
		
		/// <summary>
		/// Checks all required fields in the component.
		/// </summary>
		/// <returns>A <see cref="Result">Result</see> indicating those required fields that are empty.</returns>
		/// <remarks>This method also checks all disabled and hidden fields.</remarks>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result returnResult = Result.Success;

			returnResult = base.CheckAllRequired();

			if (IsNull("INCIDENTSRKEY") && ComponentStatus != ComponentProcessStatus.New)
			{
				returnResult = returnResult.Add(new Result(9505001, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "IncidentSRKey", "IncidentServiceRequest")));
			}
			
			return returnResult;
		}
		
		/// <summary>
		/// Verifies child components are in the database.
		/// </summary>
		/// <returns>A <see cref="Result">Result</see> indicating that child components are or are not in the database.</returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result returnResult = Result.Success;
			Result res = Result.Success;

			returnResult = base.CheckChildrenInDatabase();

			if (this.Incident != null)
			{
				res = this.Incident.CheckInDatabase();
				if (!res.IsSuccess)
				{
					returnResult = returnResult.Add(new Result(9505000, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Incident")));
					returnResult = returnResult.Add(res);
				}
				else if (IsDirty("INCIDENT") && !this.Incident.IsEffective && this.Incident.IsLoaded)
				{
					returnResult = returnResult.Add(new Result(2029, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Incident")));
				}
				else
				{
					this.Incident = this.Incident;
				}
			}
			if (this.ServiceRequest != null)
			{
				res = this.ServiceRequest.CheckInDatabase();
				if (!res.IsSuccess)
				{
					returnResult = returnResult.Add(new Result(9505002, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ServiceRequest")));
					returnResult = returnResult.Add(res);
				}
				else if (IsDirty("SERVICEREQUEST") && !this.ServiceRequest.IsEffective && this.ServiceRequest.IsLoaded)
				{
					returnResult = returnResult.Add(new Result(2029, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ServiceRequest")));
				}
				else
				{
					this.ServiceRequest = this.ServiceRequest;
				}
			}

			return returnResult;
		}
		
		#region Data Storage
		/// <summary>
		/// The container for the underlying data store for the component.
		/// </summary>
		/// <remarks>The data "ghost" class for the <see cref="Welririx.CRM.IIncidentServiceRequest">IncidentServiceRequest</see>
		/// component <see cref="UnderlyingDataStore">UnderlyingDataStore</see>.
		/// <para>This section defines the data types for the underlying database fields.</para>
		/// <para>Named strings representing the field are available for each underlying data type.</para>
		/// </remarks>
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		[Serializable]
		public class IncidentServiceRequestBaseData : ComponentData<IncidentServiceRequestBaseData>
		{
		    public string ADDBY;
		    public DateTime ADDDTTM;
		    public int INCIDENT;
		    public int INCIDENTSRKEY;
		    public string MODBY;
		    public DateTime MODDTTM;
		    public int SERVICEREQUEST;
			public IncidentServiceRequestBaseData() : base (7)
			{
			}
			
			public override int GetColumnIndex(string name)
			{
				int index = -1;
				switch (name.ToUpper()) 
				{
					case "ADDBY":
						index= 0;
						break;
					case "ADDDTTM":
						index= 1;
						break;
					case "INCIDENT":
						index= 2;
						break;
					case "INCIDENTSRKEY":
						index= 3;
						break;
					case "MODBY":
						index= 4;
						break;
					case "MODDTTM":
						index= 5;
						break;
					case "SERVICEREQUEST":
						index= 6;
						break;
				}
	
				return index;
			}
			protected override void Copy(IncidentServiceRequestBaseData from, IncidentServiceRequestBaseData to)
			{
					to.ADDBY = from.ADDBY;
					to.ADDDTTM = from.ADDDTTM;
					to.INCIDENT = from.INCIDENT;
					to.INCIDENTSRKEY = from.INCIDENTSRKEY;
					to.MODBY = from.MODBY;
					to.MODDTTM = from.MODDTTM;
					to.SERVICEREQUEST = from.SERVICEREQUEST;
			}
		}
		
		/// <summary>
		/// Assigns default values to all fields in the underlying data store.
		/// </summary>
		/// <remarks>Only fields with non-standard default values are modified.</remarks>
		public override void SetDefaultValues()
		{
		    this._incidentServiceRequestBaseData.ADDBY = NullDefault.StringDefault;
		    this._incidentServiceRequestBaseData.ADDDTTM = NullDefault.DateTimeDefault;
		    this._incidentServiceRequestBaseData.INCIDENT = NullDefault.IntDefault;
		    this._incidentServiceRequestBaseData.INCIDENTSRKEY = NullDefault.IntDefault;
		    this._incidentServiceRequestBaseData.MODBY = NullDefault.StringDefault;
		    this._incidentServiceRequestBaseData.MODDTTM = NullDefault.DateTimeDefault;
		    this._incidentServiceRequestBaseData.SERVICEREQUEST = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		
		#endregion //Data Storage
		
		#endregion
	}
}
