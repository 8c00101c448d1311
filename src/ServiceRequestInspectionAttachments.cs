using System;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Attachments;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.CRM
{
    #region Business Classes

	/// <summary>
	/// Represents a(n) ServiceRequestInspectionAttachments.
	/// </summary>
	/// <remarks>Use this object to set, load and update associated information of each service request inspection in the Inspections Service Requests Folder.</remarks>
    [Serializable()]
	public class ServiceRequestInspectionAttachments : ServiceRequestInspectionAttachmentsBase, IServiceRequestInspectionAttachments
	{
		#region Constructors

		/// <summary>
		/// Initializes a new ServiceRequestInspectionAttachments instance.
		/// </summary>
		public ServiceRequestInspectionAttachments() : base()
		{

		}

		/// <summary>
		/// Initializes a new ServiceRequestInspectionAttachments instance from the given serialized 
		/// report and context instance.
		/// <param name="info">Serialization Info.</param>
		/// <param name="context">Streaming Context.</param>
		/// </summary>
		public ServiceRequestInspectionAttachments(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{

		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Add a new ServiceRequestInspectionAttachments.
		/// </summary>
		/// <returns>Result status.
		/// <seealso cref="Result"/></returns>
		public override Result Add()
		{
            // start with success
            Result result = Result.Success;

			result = BeginTransaction( "A_1050_3563" );
			if ( result.IsSuccess )
			{
				try 
				{
                    // add in base service request inspection attachment object
                    result = AddInternal();
                    if ( result.IsSuccess )
                    {
                        result = CommitTransaction( "A_1050_3563" );                        
                    }
                    else
                    {
                        result += RollBackTransaction( "A_1050_3563" );
                    }
				}
				catch (Exception eX)
				{
                    result += RollBackTransaction( "A_1050_3563" );
					result += new Result( 2031, ResultSeverity.Error, eX );
				}
			}
            return result;
		}

		/// <summary>
		/// Update an existing ServiceRequestInspectionAttachments.
		/// </summary>
		/// <returns>Result status.
		/// <seealso cref="Result"/></returns>
		public override Result Update()
		{
            // start with success
            Result result = Result.Success;

			result = BeginTransaction( "U_1050_3563" );
			if ( result.IsSuccess )
			{
                try 
                {
                    // update base service request inspection attachment object
                    result = UpdateInternal();
                    if ( result.IsSuccess )
                    {
                        result = CommitTransaction( "U_1050_3563" );                        
                    }
                    else
                    {
                        result += RollBackTransaction( "U_1050_3563" );
                    }
                }
                catch (Exception eX)
                {
                    result += RollBackTransaction( "U_1050_3563" );
                    result += new Result( 2032, ResultSeverity.Error, eX );
                }
			}
            return result;
		}

		/// <summary>
		/// Deletes an instance of ServiceRequestInspectionAttachments.
		/// </summary>
		/// <returns>Result status.
		/// <seealso cref="Result"/></returns>
		public override Result Delete()
		{
            // start with success
            Result result = Result.Success;

            result = BeginTransaction( "D_1050_3563" );
            if ( result.IsSuccess )
            {
                try 
                {
                    // delete base service request inspection attachment object
                    result = DeleteInternal();
                    if ( result.IsSuccess )
                    {
                        result = CommitTransaction( "D_1050_3563" );                          
                    }
                    else
                    {
                        result += RollBackTransaction( "D_1050_3563" );
                    }
                }
                catch (Exception eX)
                {
                    result += RollBackTransaction( "D_1050_3563" );
                    result += new Result( 2033, ResultSeverity.Error, eX );
                }
            }

            return result;
		}

		#endregion
	}

	#endregion

    #region Business Collection Classes

    /// <summary>
    /// Represents a collection of ServiceRequestInspectionAttachments objects.
    /// </summary>
    /// <remarks>This contains other components which are of the type ServiceRequestInspectionAttachments.</remarks>
    [GeneratedCode("Sample Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public class ServiceRequestInspectionAttachmentsCollectionBase :  AttachmentLinkCollection, IServiceRequestInspectionAttachmentsCollectionBase
    {
    
        // Declare properties
        private ServiceRequestInspectionAttachmentsBase.ServiceRequestInspectionAttachmentsBaseData _serviceRequestInspectionAttachmentsBaseData = 
            new ServiceRequestInspectionAttachmentsBase.ServiceRequestInspectionAttachmentsBaseData();
    
        #region Constructors
    
        /// <summary>
        /// Constructor.
        /// </summary>
        public ServiceRequestInspectionAttachmentsCollectionBase() : base ()
        {
            m_sTableName = "ATTCHMTSRINSP";
            this.KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
            this.KeyColumns.Add(new DBRef(m_sTableName, "SERVNO"));
            this.ParentLinkages.Add(new DBParentLinkage("SERVNO", "SERVNO", "CUSTPROB") );
            SetDefaultValues();
        }
        
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <remarks>Use this to initialize a deserialization.</remarks>
        /// <param name="info" type="System.Runtime.Serialization.SerializationInfo">
        ///     <para>
        /// A <see cref="System.Runtime.Serialization.SerializationInfo"/> object containing the information required to serialize the ServiceRequestInspectionAttachmentsCollectionBase object.
        ///     </para>
        /// </param>
        /// <param name="context" type="System.Runtime.Serialization.StreamingContext">
        ///     <para>
        /// A <see cref="System.Runtime.Serialization.StreamingContext"/> object containing the source and destination of the serialized stream associated with the ServiceRequestInspectionAttachmentsCollectionBase object.
        ///     </para>
        /// </param>
        public ServiceRequestInspectionAttachmentsCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            m_sTableName = "ATTCHMTSRINSP";
            this.KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
            this.KeyColumns.Add(new DBRef(m_sTableName, "SERVNO"));
            this.ParentLinkages.Add(new DBParentLinkage("SERVNO", "SERVNO", "CUSTPROB") );
            SetDefaultValues();
        }
        
        #endregion
    
        #region Properties
    
        /// <summary>
        /// Gets the monikor of the child component.
        /// </summary>
        /// <seealso cref="ServiceRequestInspectionAttachments.Moniker"/>
        protected override string ChildMoniker
        {
            get
            {
                // no data store specific implementation
                return "Welririx.CRM.ServiceRequestInspectionAttachments";
            }       
        }
        
        /// <summary>
        /// Primary key value. Attribute 'Attachment'.
        /// </summary>
        public virtual int Attachment
        {
            get
            {
                // no data store specific implementation
                return _serviceRequestInspectionAttachmentsBaseData.ATTCHMTKEY;
            }
            set
            {
                bool isChanged = false;

                // check for a 'real' value change before proceeding...
                if ( _serviceRequestInspectionAttachmentsBaseData.ATTCHMTKEY != value )
                {
                    _serviceRequestInspectionAttachmentsBaseData.SetDirty("ATTCHMTKEY");   
                    
                    // we've changed something that should dirty the component...
                    isChanged = true;
                    IsValid = false;
					IsLoaded = false;
                   
                }

                if ( IsEmptyValue(value) )
                {
                    _serviceRequestInspectionAttachmentsBaseData.SetNull("ATTCHMTKEY");
                    _serviceRequestInspectionAttachmentsBaseData.ATTCHMTKEY = NullDefault.IntDefault; // clear the value
                }
                else
                {
                    _serviceRequestInspectionAttachmentsBaseData.SetNotNull("ATTCHMTKEY");
                    _serviceRequestInspectionAttachmentsBaseData.ATTCHMTKEY = value;
                }        
                
                // notify parent only if something changed
                if ( isChanged )
                {
                    NotifyParent();
                }
                    
                // trigger property changed event
                if ( isChanged )
                {
                    InternalOnPropertyChanged("ATTCHMTKEY", _serviceRequestInspectionAttachmentsBaseData.ATTCHMTKEY);      
                }
            }
        }
        
        /// <summary>
        /// Service request number. Attribute 'ServiceRequest'.
        /// </summary>
        public virtual int ServiceRequest
        {
            get
            {
                // no data store specific implementation
                return _serviceRequestInspectionAttachmentsBaseData.SERVNO;
            }
            set
            {
                bool isChanged = false;

                // check for a 'real' value change before proceeding...
                if ( _serviceRequestInspectionAttachmentsBaseData.SERVNO != value )
                {
                    _serviceRequestInspectionAttachmentsBaseData.SetDirty("SERVNO");   
                    
                    // we've changed something that should dirty the component...
                    isChanged = true;
                    IsValid = false;
					IsLoaded = false;
                   
                }

                if ( IsEmptyValue(value) )
                {
                    _serviceRequestInspectionAttachmentsBaseData.SetNull("SERVNO");
                    _serviceRequestInspectionAttachmentsBaseData.SERVNO = NullDefault.IntDefault; // clear the value
                }
                else
                {
                    _serviceRequestInspectionAttachmentsBaseData.SetNotNull("SERVNO");
                    _serviceRequestInspectionAttachmentsBaseData.SERVNO = value;
                }        
                
                // notify parent only if something changed
                if ( isChanged )
                {
                    NotifyParent();
                }
                    
                // trigger property changed event
                if ( isChanged )
                {
                    InternalOnPropertyChanged("SERVNO", _serviceRequestInspectionAttachmentsBaseData.SERVNO);      
                }
            }
        }
        
        /// <summary>
        /// Returns the name of the license that owns the collection.
        /// </summary>
        /// <value>String value containing the name of the license.</value>
        public override string SystemLicense
        {
            get
            {
                return "Customer Service";
            }
        }
    
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{				
				return _serviceRequestInspectionAttachmentsBaseData;
			}
		}
    
        #endregion
    
        #region Methods
    
        /// <summary>
        /// Gets the data value of the given abbreviated data field.
        /// </summary>
        /// <remarks>
        /// <para>Use this property to get the value of the abbreviated fields that are associated with various properties in the given component.</para>
        /// </remarks>
        /// <param name="name" type="string">
        ///     <para>
        /// Abbreviated name of the field.
        ///     </para>
        /// </param>
        /// <returns>The value of the data field.</returns>
	    public override object GetDataValue(string name)
	    {
		    object oValue = null;

		    switch( name.ToUpper() )
		    {
			    case "ATTCHMTKEY":  
			    oValue = _serviceRequestInspectionAttachmentsBaseData.ATTCHMTKEY;
                break;
			    case "SERVNO":  
			    oValue = _serviceRequestInspectionAttachmentsBaseData.SERVNO;
                break;
		    	default:
		    	oValue = base.GetDataValue(name);
		        break;
		    }
			
	        return oValue;
	    }
		
        /// <summary>
        /// This method generates SchemaTable object
        /// which can be passed to SqlBulkCopy.WriteToServer method
        /// to do bulk insert of this component
        /// </summary>
        /// <param name="oTable">Output schema of the component that will be generated.</param>
        /// <returns>Result status of the method call.</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return ServiceRequestInspectionAttachmentsBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// This method generates SchemaTable object
        /// which can be passed to SqlBulkCopy.WriteToServer method
        /// to do bulk insert of this component
        /// </summary>
        /// <param name="oTable">Output schema of the component that will be generated.</param>
        /// <returns>Result status of the method call.</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return ServiceRequestInspectionAttachmentsBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Sets the value of the given data field, which is identified by its abbreviated name.
        /// </summary>
        /// <remarks>
        /// <para>The value is entered according to data type. For example, if the associated database field
        /// or abbreviated field is an integer type, this method needs a 10-digit integer, which is entered 
        /// as a valid data type.</para>
        /// </remarks>
        /// <param name="name" type="string">
        ///     <para>
        /// Abbreviated name of the field.
        ///     </para>
        /// </param>
        /// <param name="value" type="object">
        ///     <para>
        /// Value of the field to set.
        ///     </para>
        /// </param>
        /// <returns>Result status of the operation.</returns>
	    public override  Result SetDataValue(string name, object value)
	    {
            Result oResult = Result.Success;
            switch( name.ToUpper() )
		    {
			case "ATTCHMTKEY":
				if (value is Int32)
				{

					if( (int) value != _serviceRequestInspectionAttachmentsBaseData.ATTCHMTKEY )
					{
						_serviceRequestInspectionAttachmentsBaseData.SetDirty("ATTCHMTKEY");
						IsValid = false;
						IsLoaded = false;
						_serviceRequestInspectionAttachmentsBaseData.ATTCHMTKEY = (int) value;
						NotifyParent();
						InternalOnPropertyChanged("ATTCHMTKEY", _serviceRequestInspectionAttachmentsBaseData.ATTCHMTKEY);
					}

					if( IsEmptyValue(value) )
					{
						_serviceRequestInspectionAttachmentsBaseData.SetNull("ATTCHMTKEY");
					}
					else
					{
						_serviceRequestInspectionAttachmentsBaseData.SetNotNull("ATTCHMTKEY");
					}       		
				} 
				else 
				{
					oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
				}
				break;
			case "SERVNO":
				if (value is Int32)
				{

					if( (int) value != _serviceRequestInspectionAttachmentsBaseData.SERVNO )
					{
						_serviceRequestInspectionAttachmentsBaseData.SetDirty("SERVNO");
						IsValid = false;
						IsLoaded = false;
						_serviceRequestInspectionAttachmentsBaseData.SERVNO = (int) value;
						NotifyParent();
						InternalOnPropertyChanged("SERVNO", _serviceRequestInspectionAttachmentsBaseData.SERVNO);
					}

					if( IsEmptyValue(value) )
					{
						_serviceRequestInspectionAttachmentsBaseData.SetNull("SERVNO");
					}
					else
					{
						_serviceRequestInspectionAttachmentsBaseData.SetNotNull("SERVNO");
					}       		
				} 
				else 
				{
					oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
				}
				break;
		        default:
					oResult = base.SetDataValue(name, value);
				break;
		    }  
    		
	        return oResult;
	    }

        /// <summary>
        /// Sets default values for various fields in the given component collection.
        /// </summary>
        public override void SetDefaultValues()
        {
            _serviceRequestInspectionAttachmentsBaseData.ADDBY = NullDefault.StringDefault;
            _serviceRequestInspectionAttachmentsBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _serviceRequestInspectionAttachmentsBaseData.ATTCHMTKEY = NullDefault.IntDefault;
            _serviceRequestInspectionAttachmentsBaseData.DEFATTCHMT = NullDefault.StringDefault;
            _serviceRequestInspectionAttachmentsBaseData.MODBY = NullDefault.StringDefault;
            _serviceRequestInspectionAttachmentsBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _serviceRequestInspectionAttachmentsBaseData.SERVNO = NullDefault.IntDefault;
            base.SetDefaultValues();
        }
        #endregion
        
    }
    
    /// <summary>
    /// Represents a collection of ServiceRequestInspectionAttachments objects.
    /// </summary>
    /// <remarks>This contains other components which are of the type ServiceRequestInspectionAttachments.</remarks>
    [Serializable()]
    public class ServiceRequestInspectionAttachmentsCollection :  ServiceRequestInspectionAttachmentsCollectionBase, IServiceRequestInspectionAttachmentsCollection
    {
        
        /// <remarks>
        /// <para>Use this component to manage a list of service request inspection attachments.</para>
        /// </remarks>
        public ServiceRequestInspectionAttachmentsCollection() : base ()
        {
        }

        /// <remarks>
        /// <para>Use this component to manage a list of service request inspection attachments.</para>
        /// </remarks>
        /// <param name="info" type="System.Runtime.Serialization.SerializationInfo">
        ///     <para>
        /// A <see cref="System.Runtime.Serialization.SerializationInfo"/> object containing the information required to serialize the ServiceRequestInspectionAttachmentsCollectionBase object.
        ///     </para>
        /// </param>
        /// <param name="context" type="System.Runtime.Serialization.StreamingContext">
        ///     <para>
        /// A <see cref="System.Runtime.Serialization.StreamingContext"/> object containing the source and destination of the serialized stream associated with the ServiceRequestInspectionAttachmentsCollectionBase object.
        ///     </para>
        /// </param>
        public ServiceRequestInspectionAttachmentsCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
        
    }
    #endregion
}
