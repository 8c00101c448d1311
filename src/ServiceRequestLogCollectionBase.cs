namespace Welririx.CRM
{
	using Welririx.Core;
	using Welririx.Core.AccessControl;
	using Welririx.Core.Configuration;
	using Welririx.Core.Data;
	using Welririx.Core.Error;
	using Welririx.Core.Logging;
	using Welririx.Core.Business;
	using Welririx.Core.Filtering;
	using Welririx.Core.Business.Workflow;
	using Welririx.Core.Constants;
	using Welririx.Core.UserRole;
	using Welririx.Core.Data.Paging;
	using Welririx.Core.Types;
	using Welririx.Core.Message;
	using Welririx.Core.ServiceBroker;
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	

	/// <summary>
    /// Represents a collection of ServiceRequestLog objects
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ServiceRequestLogCollectionBase : Welririx.Core.Business.ComponentCollection, IServiceRequestLogCollectionBase
	{
		
		#region Private Members
		private Welririx.CRM.ServiceRequestLogBase.ServiceRequestLogBaseData 
		_serviceRequestLogBaseData = 
		new Welririx.CRM.ServiceRequestLogBase.ServiceRequestLogBaseData();
		#endregion // Private Members

	
		#region Constructors		
		/// <summary>
		/// Constructs a ServiceRequestLogCollectionBase
		/// </summary>
		public ServiceRequestLogCollectionBase () : base()
		{
			m_sTableName = "CUSTLOG";
				
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CUSTLOGKEY"));
			
			this.ParentLinkages.Add( new Welririx.Core.Data.DBParentLinkage("SERVNO", "SERVNO", "CUSTPROB") );

			SetDefaultValues();
		}
		
				
		public ServiceRequestLogCollectionBase (SerializationInfo info, StreamingContext context) 
			: base(info, context)
		{
			m_sTableName = "CUSTLOG";
				
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CUSTLOGKEY"));
			
			this.ParentLinkages.Add( new Welririx.Core.Data.DBParentLinkage("SERVNO", "SERVNO", "CUSTPROB") );

			SetDefaultValues();
		}

		#endregion // Constructors
		#region Public Properties

		
		/// <summary>
		/// Gets the child moniker.
        /// </summary>
		/// <remarks>
        /// Child Types
		/// <seealso cref="Welririx.CRM.ServiceRequestLog" />
        /// </remarks>
		/// <value>String value that represents the Moniker</value>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CRM.ServiceRequestLog";
			}
		}	


		/// <summary>
		/// Gets and sets the CustomerLogKey.
		/// </summary>
		/// <value>Int value that represents the CustomerLogKey</value>
		public virtual int CustomerLogKey
		{
			get
			{
				return this._serviceRequestLogBaseData.CUSTLOGKEY;
			}
			set
			{
				bool needNotifyParent = false;
				bool valueChanged = false;

				if (_serviceRequestLogBaseData.CUSTLOGKEY != value) 
				{
					_serviceRequestLogBaseData.SetDirty("CUSTLOGKEY");
					valueChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;

					needNotifyParent = true;
				}

				
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestLogBaseData.SetNull("CUSTLOGKEY");
					
					//old busobj
					_serviceRequestLogBaseData.CUSTLOGKEY = NullDefault.IntDefault;
				}
				else
				{
					_serviceRequestLogBaseData.SetNotNull("CUSTLOGKEY");
					_serviceRequestLogBaseData.CUSTLOGKEY = value;
				} 

				if (needNotifyParent)
				{
					this.NotifyParent();
				}

				if (valueChanged)
				{
					this.InternalOnPropertyChanged("CUSTLOGKEY", _serviceRequestLogBaseData.CUSTLOGKEY);
				}
			}
		}

		/// <summary>
		/// Gets and sets the LogBy.
		/// </summary>
		/// <value>String value that represents the LogBy</value>
		public virtual string LogBy
		{
			get
			{
				if (this.CanAutoLoad("LOGBY"))
				{
					this.LoadByKey();
				}
				return this._serviceRequestLogBaseData.LOGBY;
			}
			set
			{
				if (this.CanAutoLoad("LOGBY"))
				{
					this.LoadByKey();
				}

				
				bool valueChanged = false;
				if ( _serviceRequestLogBaseData.LOGBY != value) 
				{
					{					
						_serviceRequestLogBaseData.SetDirty("LOGBY");
						valueChanged = true;
					}
				}
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestLogBaseData.SetNull("LOGBY");
					
					//old busobj
					_serviceRequestLogBaseData.LOGBY = NullDefault.StringDefault;
				}
				else
				{
					_serviceRequestLogBaseData.SetNotNull("LOGBY");
					_serviceRequestLogBaseData.LOGBY = value;
				} 
				if (valueChanged)
				{
					this.InternalOnPropertyChanged("LOGBY", _serviceRequestLogBaseData.LOGBY);
				}
			}
		}

		/// <summary>
		/// Gets and sets the LogType.
		/// </summary>
		/// <value>String value that represents the LogType</value>
		public virtual string LogType
		{
			get
			{
				if (this.CanAutoLoad("LOGTYPE"))
				{
					this.LoadByKey();
				}
				return this._serviceRequestLogBaseData.LOGTYPE;
			}
			set
			{
				if (this.CanAutoLoad("LOGTYPE"))
				{
					this.LoadByKey();
				}

				
				bool valueChanged = false;
				if ( _serviceRequestLogBaseData.LOGTYPE != value) 
				{
					{					
						_serviceRequestLogBaseData.SetDirty("LOGTYPE");
						valueChanged = true;
					}
				}
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestLogBaseData.SetNull("LOGTYPE");
					
					//old busobj
					_serviceRequestLogBaseData.LOGTYPE = NullDefault.StringDefault;
				}
				else
				{
					_serviceRequestLogBaseData.SetNotNull("LOGTYPE");
					_serviceRequestLogBaseData.LOGTYPE = value;
				} 
				if (valueChanged)
				{
					this.InternalOnPropertyChanged("LOGTYPE", _serviceRequestLogBaseData.LOGTYPE);
				}
			}
		}

		/// <summary>
		/// Gets and sets the ServiceRequest.
		/// </summary>
		/// <value>Int value that represents the ServiceRequest</value>
		public virtual int ServiceRequest
		{
			get
			{
				if (this.CanAutoLoad("SERVNO"))
				{
					this.LoadByKey();
				}
				return this._serviceRequestLogBaseData.SERVNO;
			}
			set
			{
				if (this.CanAutoLoad("SERVNO"))
				{
					this.LoadByKey();
				}

				
				bool valueChanged = false;
				if ( _serviceRequestLogBaseData.SERVNO != value) 
				{
					{					
						_serviceRequestLogBaseData.SetDirty("SERVNO");
						valueChanged = true;
					}
				}
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestLogBaseData.SetNull("SERVNO");
					
					//old busobj
					_serviceRequestLogBaseData.SERVNO = NullDefault.IntDefault;
				}
				else
				{
					_serviceRequestLogBaseData.SetNotNull("SERVNO");
					_serviceRequestLogBaseData.SERVNO = value;
				} 
				if (valueChanged)
				{
					this.InternalOnPropertyChanged("SERVNO", _serviceRequestLogBaseData.SERVNO);
				}
			}
		}
	
		

		/// <summary>
		/// Gets and sets the system license associated with this component.
		/// </summary>
		/// <value>Welririx.Core.SystemLicense value</value>
		public override string SystemLicense
		{
			get
			{
				return "Customer Service";
			}
		}
		

        /// <summary>
        /// An escape hatch. It returns the data dictionary of this component. You should be very careful not to corrupt the internal state of the component when working with the returned data object. 
        /// </summary>
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Hidden)]
        public override IComponentData UnderlyingDataStore
		{
			get
			{
				return this._serviceRequestLogBaseData;
			}
		} 

		
		#endregion // Public Properties




		

		#region Public Methods
		
		/// <summary>
		/// This method was implemented to support the IBusinessComponent interface (obsolete 8.0.3)
		/// </summary>		
		public override object GetDataValue( string name)
		{	
			object dataValue = null;

			switch (name.ToUpper())
			{
				case "CUSTLOGKEY":
				{
					dataValue = this._serviceRequestLogBaseData.CUSTLOGKEY;
					break; 
				}
				case "LOGBY":
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					dataValue = this._serviceRequestLogBaseData.LOGBY;
					break; 
				}
				case "LOGTYPE":
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					dataValue = this._serviceRequestLogBaseData.LOGTYPE;
					break; 
				}
				case "SERVNO":
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					dataValue = this._serviceRequestLogBaseData.SERVNO;
					break; 
				}
				default:
				{
					dataValue = base.GetDataValue(name);
					break;
				}
			} // switch			
			return dataValue;
		}


		/// <summary>
		/// Retrieves the schema based on the metadata
		/// </summary>
		/// <param name="oTable">An out parameter that contains the SchemaTable from the Metadata</param>
		/// <returns>Result object that contains the success of the operation or the errors that occurred</returns>
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			return ServiceRequestLogBase.GetSchemaTable(out oTable);
		}
        protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            oTable = null;
            return ServiceRequestLogBase.GetSchemaTable(out oTable);
        }
        
		/// <summary>
		/// This method was implemented to support the IBusinessComponent interface (obsolete 8.0.3)
		/// </summary>		
		public override Result SetDataValue( string name, object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
				case "CUSTLOGKEY":
				{
					if (value is int)
					{
						if ((int)value != this._serviceRequestLogBaseData.CUSTLOGKEY)
						{
							_serviceRequestLogBaseData.SetDirty("CUSTLOGKEY");
							
							this.IsValid = false;
							
							this.IsLoaded = false;
							
							this._serviceRequestLogBaseData.CUSTLOGKEY = (int)value;

							this.NotifyParent();
							this.InternalOnPropertyChanged("CUSTLOGKEY",
								this._serviceRequestLogBaseData.CUSTLOGKEY);
						}						 

						if (Component.IsEmptyValue(value))
						{
							this._serviceRequestLogBaseData.SetNull("CUSTLOGKEY");							
						} 
						else
						{
							this._serviceRequestLogBaseData.SetNotNull("CUSTLOGKEY");							
						}
					}
					else
					{
						result += new Result(ResultType.ERR_APPLICATION_ERR_NO, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.Int32", Convert.ToString(value)}));
					} 	
		
					break; 
				}
				case "LOGBY":
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != this._serviceRequestLogBaseData.LOGBY)
						{
							_serviceRequestLogBaseData.SetDirty("LOGBY");
							this._serviceRequestLogBaseData.LOGBY = (string)value;
							this.InternalOnPropertyChanged("LOGBY",
								this._serviceRequestLogBaseData.LOGBY);
						}						 

						if (Component.IsEmptyValue(value))
						{
							this._serviceRequestLogBaseData.SetNull("LOGBY");							
						} 
						else
						{
							this._serviceRequestLogBaseData.SetNotNull("LOGBY");							
						}
					}
					else
					{
						result += new Result(ResultType.ERR_APPLICATION_ERR_NO, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.String", Convert.ToString(value)}));
					} 	
		
					break; 
				}
				case "LOGTYPE":
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != this._serviceRequestLogBaseData.LOGTYPE)
						{
							_serviceRequestLogBaseData.SetDirty("LOGTYPE");
							this._serviceRequestLogBaseData.LOGTYPE = (string)value;
							this.InternalOnPropertyChanged("LOGTYPE",
								this._serviceRequestLogBaseData.LOGTYPE);
						}						 

						if (Component.IsEmptyValue(value))
						{
							this._serviceRequestLogBaseData.SetNull("LOGTYPE");							
						} 
						else
						{
							this._serviceRequestLogBaseData.SetNotNull("LOGTYPE");							
						}
					}
					else
					{
						result += new Result(ResultType.ERR_APPLICATION_ERR_NO, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.String", Convert.ToString(value)}));
					} 	
		
					break; 
				}
				case "SERVNO":
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != this._serviceRequestLogBaseData.SERVNO)
						{
							_serviceRequestLogBaseData.SetDirty("SERVNO");
							this._serviceRequestLogBaseData.SERVNO = (int)value;
							this.InternalOnPropertyChanged("SERVNO",
								this._serviceRequestLogBaseData.SERVNO);
						}						 

						if (Component.IsEmptyValue(value))
						{
							this._serviceRequestLogBaseData.SetNull("SERVNO");							
						} 
						else
						{
							this._serviceRequestLogBaseData.SetNotNull("SERVNO");							
						}
					}
					else
					{
						result += new Result(ResultType.ERR_APPLICATION_ERR_NO, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.Int32", Convert.ToString(value)}));
					} 	
		
					break; 
				}
				default:
				{
					result = base.SetDataValue(name, value);
					break;
				}
			} // switch			

			return result;
		}


		/// <summary>
		/// Sets all fields to the default value.
		/// </summary>
		public override void SetDefaultValues()
		{
			this._serviceRequestLogBaseData.ADDBY = NullDefault.StringDefault;
			this._serviceRequestLogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._serviceRequestLogBaseData.COMMENTS = NullDefault.StringDefault;
			this._serviceRequestLogBaseData.CUSTLOGKEY = NullDefault.IntDefault;
			this._serviceRequestLogBaseData.LOGBY = NullDefault.StringDefault;
			this._serviceRequestLogBaseData.LOGFRDTTM = NullDefault.DateTimeDefault;
			this._serviceRequestLogBaseData.LOGTODTTM = NullDefault.DateTimeDefault;
			this._serviceRequestLogBaseData.LOGTYPE = NullDefault.StringDefault;
			this._serviceRequestLogBaseData.MODBY = NullDefault.StringDefault;
			this._serviceRequestLogBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._serviceRequestLogBaseData.SERVNO = NullDefault.IntDefault;
			
			base.SetDefaultValues();
			
		}
		
			#endregion // Public Methods

	} // public class ServiceRequestLogCollectionBase
} // namespace
