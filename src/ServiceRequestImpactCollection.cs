using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core.Business;
using Welririx.Core.Configuration;
using Welririx.Core;

using Welririx.Core.CustomAttributes.BusinessComponents;
using Welririx.Core.Attributes.BusinessComponents;

using Welririx.Core.Naming;
using Welririx.Core.Data;

namespace Welririx.CRM
{
  #region class ServiceRequestImpactCollectionBase
  [GeneratedCode("Sample Vendor Group - Sample Municipal Suite Rev 8.4.0.0", "8.4.0.0" )]
  public class ServiceRequestImpactCollectionBase : ComponentCollection, IServiceRequestImpactCollectionBase
  {
    private ServiceRequestImpactBase.ServiceRequestImpactBaseData _serviceRequestImpactBaseData = new ServiceRequestImpactBase.ServiceRequestImpactBaseData();

    #region Contructors
    public ServiceRequestImpactCollectionBase()
    {
      m_sTableName = "SERVICEREQUESTIMPACT";

      KeyColumns.Add( new DBRef( m_sTableName, "SERVICEREQUESTIMPACTKEY"));
      ParentLinkages.Add( new DBParentLinkage ( "PROBKEY", "PROBKEY", "PROBDEFN" ) );

			SetDefaultValues();
		}


    public ServiceRequestImpactCollectionBase( SerializationInfo info, StreamingContext context ) : base( info, context )
    {
      m_sTableName = "SERVICEREQUESTIMPACT";

      KeyColumns.Add( new DBRef( m_sTableName, "SERVICEREQUESTIMPACTKEY"));
      ParentLinkages.Add( new DBParentLinkage ( "PROBKEY", "PROBKEY", "PROBDEFN" ) );

			SetDefaultValues();
    }
		#endregion

	  #region Constants
    #endregion

    #region Private Properties
  	protected override string ChildMoniker
  	{
			get
			{
				return "Welririx.CRM.ServiceRequestImpact";
			}
	  }
      #endregion
    #region Public Properties
    public virtual System.Int32 ServiceRequestImpactKey
    {
			get
			{
					return _serviceRequestImpactBaseData.SERVICEREQUESTIMPACTKEY;
			}
			set
			{
					bool bNotify = false;
          bool bFireEvent = false;
					if( _serviceRequestImpactBaseData.SERVICEREQUESTIMPACTKEY != value )
					{
						_serviceRequestImpactBaseData.SetDirty("SERVICEREQUESTIMPACTKEY");
            bFireEvent = true;
						IsValid = false;
						IsLoaded = false;
						bNotify = true;
					}
                    if ( Component.IsEmptyValue(value) )
					{
						_serviceRequestImpactBaseData.SetNull( "SERVICEREQUESTIMPACTKEY" );
						_serviceRequestImpactBaseData.SERVICEREQUESTIMPACTKEY = NullDefault.IntDefault;
					}
					else
					{
						_serviceRequestImpactBaseData.SetNotNull( "SERVICEREQUESTIMPACTKEY" );
						_serviceRequestImpactBaseData.SERVICEREQUESTIMPACTKEY = value; 
					} 
					if ( bNotify ){ NotifyParent();}
					if ( bFireEvent ) { InternalOnPropertyChanged( "SERVICEREQUESTIMPACTKEY", _serviceRequestImpactBaseData.SERVICEREQUESTIMPACTKEY ); } 
			}
		}
    public virtual System.Int32 ServiceRequestType
    {
			get
			{
					if ( CanAutoLoad("PROBKEY") ) 
					{
						LoadByKey();
					}
					return _serviceRequestImpactBaseData.PROBKEY;
			}
			set
			{
					if ( CanAutoLoad("PROBKEY") ) 
					{
						LoadByKey();
					}
					bool bFireEvent = false;
					if( _serviceRequestImpactBaseData.PROBKEY != value )
					{
						_serviceRequestImpactBaseData.SetDirty("PROBKEY");
						bFireEvent = true;
					}
                    if (Component.IsEmptyValue(value) )
					{
						_serviceRequestImpactBaseData.SetNull( "PROBKEY" );
						_serviceRequestImpactBaseData.PROBKEY = NullDefault.IntDefault;
					}
					else
					{
						_serviceRequestImpactBaseData.SetNotNull( "PROBKEY" );
						_serviceRequestImpactBaseData.PROBKEY = value; 
					} 
					if ( bFireEvent ) { InternalOnPropertyChanged( "PROBKEY", _serviceRequestImpactBaseData.PROBKEY ); } 
			}
		}
    /// <summary>
		/// Identifies the license under which this component is sold.
		/// </summary>
    public override string SystemLicense
		{
          get
			{ 
             return "Customer Service";
			}
		}
        /// <summary>
        /// Contains the underlying data "row" that represents 
        /// properties of the underlying database record. 
        /// </summary>
        [Welririx.Core.Attributes.ClientVisibility( Core.Attributes.ClientVisibility.VisibilityLevel.Hidden )]
        public override IComponentData UnderlyingDataStore
		{
			 get {return  _serviceRequestImpactBaseData ;}
		}
		#endregion
		#region Public Methods

    public override object GetDataValue( string name )
		{
			object result = null;
			switch ( name.ToUpper() )
			{
                case "PROBKEY":
					if ( CanAutoLoad(name) ) 
					{
						LoadByKey();
					}
					result = _serviceRequestImpactBaseData.PROBKEY;
					break;
    
				case "SERVICEREQUESTIMPACTKEY":
                    result = _serviceRequestImpactBaseData.SERVICEREQUESTIMPACTKEY;
                    break;
                default:
                    result = base.GetDataValue(name);
					break;
			}
			return result;
		}
        /// <summary>
        /// Get the table represented by this component class.
        /// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return ServiceRequestImpactBase.GetSchemaTable(out oTable);
        }

    protected override Result GetTheSchemaTable( out SchemaTable oTable )
    {
      oTable = null;
      return ServiceRequestImpactBase.GetSchemaTable( out oTable );
    }

    public override Result SetDataValue( string name , object value )
		{
			Result result = Result.Success;
			switch ( name.ToUpper() )
			{
                case "PROBKEY":
					if ( CanAutoLoad(name) ) 
					{
						LoadByKey();
					}
					if ( value is System.Int32 )
					{
						if( (int) value != _serviceRequestImpactBaseData.PROBKEY  )
						{
							_serviceRequestImpactBaseData.SetDirty( "PROBKEY" );
							_serviceRequestImpactBaseData.PROBKEY= (int)value;
							InternalOnPropertyChanged ( "PROBKEY", _serviceRequestImpactBaseData.PROBKEY );
						}
						if ( Component.IsEmptyValue(value) )
						{
							_serviceRequestImpactBaseData.SetNull( "PROBKEY" );
						}
						else
						{
							_serviceRequestImpactBaseData.SetNotNull( "PROBKEY" );
						} 
					} 
					else
					{
						result = new Result( 28011, ResultSeverity.Critical,
							LoadLocalString("Component_ErrorInvalidValue", new string[]{name, typeof(System.Int32).ToString(), Convert.ToString(value)} )  
							);
					}
					break;
    
				case "SERVICEREQUESTIMPACTKEY":
					if ( value is System.Int32 )
					{
                        if ((int)value != _serviceRequestImpactBaseData.SERVICEREQUESTIMPACTKEY)
						{
                            _serviceRequestImpactBaseData.SetDirty("SERVICEREQUESTIMPACTKEY");
							IsValid = false;
							IsLoaded = false;
							_serviceRequestImpactBaseData.SERVICEREQUESTIMPACTKEY= (int)value;
							NotifyParent();
							InternalOnPropertyChanged ( "SERVICEREQUESTIMPACTKEY", _serviceRequestImpactBaseData.SERVICEREQUESTIMPACTKEY );
						}
						if ( Component.IsEmptyValue(value) )
						{
                            _serviceRequestImpactBaseData.SetNull("SERVICEREQUESTIMPACTKEY");
						}
						else
						{
                            _serviceRequestImpactBaseData.SetNotNull("SERVICEREQUESTIMPACTKEY");
						} 
					} 
					else
					{
						result = new Result( 28011, ResultSeverity.Critical,
							LoadLocalString("Component_ErrorInvalidValue", new string[]{name, typeof(System.Int32).ToString(), Convert.ToString(value)} )  
							);
					}
					break;
                default:
                    result = base.SetDataValue( name, value );
					break;
			}
			return result;
		}
		#endregion 
    
    #region Defaults

    public override void SetDefaultValues()
    {
            _serviceRequestImpactBaseData.ADDBY = NullDefault.StringDefault;
            _serviceRequestImpactBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _serviceRequestImpactBaseData.CODE = NullDefault.StringDefault;
            _serviceRequestImpactBaseData.DESCRIPT = NullDefault.StringDefault;
            _serviceRequestImpactBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _serviceRequestImpactBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _serviceRequestImpactBaseData.MODBY = NullDefault.StringDefault;
            _serviceRequestImpactBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _serviceRequestImpactBaseData.PROBKEY = NullDefault.IntDefault;
            _serviceRequestImpactBaseData.SCORE = NullDefault.IntDefault;
            _serviceRequestImpactBaseData.SERVICEREQUESTIMPACTKEY = NullDefault.IntDefault;
            base.SetDefaultValues();

    }
    #endregion
  }
  #endregion

  [Serializable]
  public class ServiceRequestImpactCollection : ServiceRequestImpactCollectionBase, IServiceRequestImpactCollection
  {
  	#region Contructors
    public ServiceRequestImpactCollection()
		{
		}


    public ServiceRequestImpactCollection(SerializationInfo info, StreamingContext context) : base(info,context)
    {
    }
		#endregion
    #region Public Methods
		#endregion
   
	}

}
