using System;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System.Xml.Serialization; 


namespace Welririx.CRM
{
	/// <summary>
	/// Base implementation for IncidentServiceRequestCollection
	/// </summary>
	[GeneratedCode("Northwind Solutions - Northwind Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class IncidentServiceRequestCollectionBase : LinkComponentCollection, IIncidentServiceRequestCollectionBase
	{
		#region Constructors and Destuctors

		public IncidentServiceRequestCollectionBase() : base()
		{
			m_sTableName = "IncidentServiceRequest";
			KeyColumns.Add(new DBRef(m_sTableName, "INCIDENTSRKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "INCIDENT"));
			IDColumns.Add(new DBRef(m_sTableName, "SERVICEREQUEST"));
			ParentLinkages.Add(new DBParentLinkage("INCIDENT", "INCKEY", "INCDNT"));
			ParentLinkages.Add(new DBParentLinkage("SERVICEREQUEST", "SERVNO", "CUSTPROB"));
			SetDefaultValues();
		}

		/// <summary>
		/// protected constructor for serialization.
		/// </summary>
		public IncidentServiceRequestCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "IncidentServiceRequest";
			KeyColumns.Add(new DBRef(m_sTableName, "INCIDENTSRKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "INCIDENT"));
			IDColumns.Add(new DBRef(m_sTableName, "SERVICEREQUEST"));
			ParentLinkages.Add(new DBParentLinkage("INCIDENT", "INCKEY", "INCDNT"));
			ParentLinkages.Add(new DBParentLinkage("SERVICEREQUEST", "SERVNO", "CUSTPROB"));
			SetDefaultValues();
		}

		#endregion Constructors and Destructors

		#region Properties
		

		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CRM.IncidentServiceRequest";
			}
		}

		private IncidentServiceRequestBase.IncidentServiceRequestBaseData _incidentServiceRequestBaseData = new IncidentServiceRequestBase.IncidentServiceRequestBaseData();
		public virtual int Incident
		{
			get
			{
				if (CanAutoLoad("INCIDENT"))
				{
					LoadByKey();
				}
				return _incidentServiceRequestBaseData.INCIDENT;
			}
			set
			{
				if (CanAutoLoad("INCIDENT"))
				{
					LoadByKey();
				}
				bool bDifferent = false;
				if(_incidentServiceRequestBaseData.INCIDENT != value)
				{
					_incidentServiceRequestBaseData.SetDirty("INCIDENT");
					bDifferent = true;
					IsValid = false;
					if(Component.IsEmptyValue(value))
					{
						IncidentSRKey = NullDefault.IntDefault;
					}
				}
				if(Component.IsEmptyValue(value))
				{
					_incidentServiceRequestBaseData.SetNull("INCIDENT");
					_incidentServiceRequestBaseData.INCIDENT = NullDefault.IntDefault;
				}
				else
				{
					_incidentServiceRequestBaseData.SetNotNull("INCIDENT");
					_incidentServiceRequestBaseData.INCIDENT = value;
				}
				if (bDifferent) InternalOnPropertyChanged("INCIDENT", _incidentServiceRequestBaseData.INCIDENT);	
			}
		}
		public virtual int IncidentSRKey
		{
			get
			{
				return _incidentServiceRequestBaseData.INCIDENTSRKEY;
			}
			set
			{
				bool bNeedNotify = false;
				bool bDifferent = false;
				if(_incidentServiceRequestBaseData.INCIDENTSRKEY != value)
				{
					_incidentServiceRequestBaseData.SetDirty("INCIDENTSRKEY");
					bDifferent = true;
					IsValid = false;
					IsLoaded = false;
					bNeedNotify = true;
				}
				if(Component.IsEmptyValue(value))
				{
					_incidentServiceRequestBaseData.SetNull("INCIDENTSRKEY");
					_incidentServiceRequestBaseData.INCIDENTSRKEY = NullDefault.IntDefault;
				}
				else
				{
					_incidentServiceRequestBaseData.SetNotNull("INCIDENTSRKEY");
					_incidentServiceRequestBaseData.INCIDENTSRKEY = value;
				}
				if (bNeedNotify) NotifyParent();
				if (bDifferent) InternalOnPropertyChanged("INCIDENTSRKEY", _incidentServiceRequestBaseData.INCIDENTSRKEY);	
			}
		}
		public virtual int ServiceRequest
		{
			get
			{
				if (CanAutoLoad("SERVICEREQUEST"))
				{
					LoadByKey();
				}
				return _incidentServiceRequestBaseData.SERVICEREQUEST;
			}
			set
			{
				if (CanAutoLoad("SERVICEREQUEST"))
				{
					LoadByKey();
				}
				bool bDifferent = false;
				if(_incidentServiceRequestBaseData.SERVICEREQUEST != value)
				{
					_incidentServiceRequestBaseData.SetDirty("SERVICEREQUEST");
					bDifferent = true;
					IsValid = false;
					if(Component.IsEmptyValue(value))
					{
						IncidentSRKey = NullDefault.IntDefault;
					}
				}
				if(Component.IsEmptyValue(value))
				{
					_incidentServiceRequestBaseData.SetNull("SERVICEREQUEST");
					_incidentServiceRequestBaseData.SERVICEREQUEST = NullDefault.IntDefault;
				}
				else
				{
					_incidentServiceRequestBaseData.SetNotNull("SERVICEREQUEST");
					_incidentServiceRequestBaseData.SERVICEREQUEST = value;
				}
				if (bDifferent) InternalOnPropertyChanged("SERVICEREQUEST", _incidentServiceRequestBaseData.SERVICEREQUEST);	
			}
		}

		public override string SystemLicense
		{
			get
			{
				return  "Customer Service";
			}
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				// The easiest thing to do here is just pass up direct references to
				// our own data structures for doing reads and writes.
				return _incidentServiceRequestBaseData;
			}
		}

		#endregion Properties
		
		#region Public methods
		
		/// Retrieves the value stored in the specified field, or null if the field doesn't exist
		public override object GetDataValue(string name)
		{
			object oVal = null;
			switch (name.ToUpper())
			{
				case "INCIDENT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oVal =  _incidentServiceRequestBaseData.INCIDENT;
					break;
				case "INCIDENTSRKEY":
					oVal =  _incidentServiceRequestBaseData.INCIDENTSRKEY;
					break;
				case "SERVICEREQUEST":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oVal =  _incidentServiceRequestBaseData.SERVICEREQUEST;
					break;
				default:
					oVal = base.GetDataValue(name);
					break;
			}
			return oVal;
		}

		/// Retrieves the schema for this business object.  This method will return Result.Success upon success.
		/// Otherwise, the relevant error result will be returned.		
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return IncidentServiceRequestBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return IncidentServiceRequestBase.GetSchemaTable(out oTable);
		}

		/// Perform setting of a new value on this object using well known name and value pairs.
		/// Returns result.Success if the value was successfully set.  If the name input was not one
		/// of the well known fields or if the type-conversion on the provided object parameter is not
		/// a valid combination.
		public override Result SetDataValue(string name, object value)
		{
			Result oRetVal = Result.Success;
			switch (name.ToUpper())
			{
				case "INCIDENT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if (((int)value) != _incidentServiceRequestBaseData.INCIDENT)
						{
							_incidentServiceRequestBaseData.SetDirty("INCIDENT");
							IsValid = false;
							_incidentServiceRequestBaseData.INCIDENT = (int)value;
							InternalOnPropertyChanged("INCIDENT", _incidentServiceRequestBaseData.INCIDENT);
							if (Component.IsEmptyValue(value))
							{
								SetDataValue("INCIDENTSRKEY", NullDefault.IntDefault);
							}
						}
						if(Component.IsEmptyValue(value))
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
						oRetVal = new Result((long)FrameworkResultStatus.EComponentError, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "INCIDENTSRKEY":
					if (value is int)
					{
						if (((int)value) != _incidentServiceRequestBaseData.INCIDENTSRKEY)
						{
							_incidentServiceRequestBaseData.SetDirty("INCIDENTSRKEY");
							IsValid = false;
							IsLoaded = false;
							_incidentServiceRequestBaseData.INCIDENTSRKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("INCIDENTSRKEY", _incidentServiceRequestBaseData.INCIDENTSRKEY);
						}
						if(Component.IsEmptyValue(value))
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
						oRetVal = new Result((long)FrameworkResultStatus.EComponentError, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "SERVICEREQUEST":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if (((int)value) != _incidentServiceRequestBaseData.SERVICEREQUEST)
						{
							_incidentServiceRequestBaseData.SetDirty("SERVICEREQUEST");
							IsValid = false;
							_incidentServiceRequestBaseData.SERVICEREQUEST = (int)value;
							InternalOnPropertyChanged("SERVICEREQUEST", _incidentServiceRequestBaseData.SERVICEREQUEST);
							if (Component.IsEmptyValue(value))
							{
								SetDataValue("INCIDENTSRKEY", NullDefault.IntDefault);
							}
						}
						if(Component.IsEmptyValue(value))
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
						oRetVal = new Result((long)FrameworkResultStatus.EComponentError, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				default:
					oRetVal = base.SetDataValue(name, value);
					break;
			}
			return oRetVal;
		}
		/// Used to set or reset any instances of a Component back to their default values.
		public override void SetDefaultValues()
		{
			_incidentServiceRequestBaseData.ADDBY = NullDefault.StringDefault;
			_incidentServiceRequestBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_incidentServiceRequestBaseData.INCIDENT = NullDefault.IntDefault;
			_incidentServiceRequestBaseData.INCIDENTSRKEY = NullDefault.IntDefault;
			_incidentServiceRequestBaseData.MODBY = NullDefault.StringDefault;
			_incidentServiceRequestBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_incidentServiceRequestBaseData.SERVICEREQUEST = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		#endregion Public methods

	}
}
