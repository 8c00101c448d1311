using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;

#region USING REFERENCES
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
#endregion

#region USING CONSOLIDATED REFERENCES

using Welririx.Core.Data.Paging;
#endregion

namespace Welririx.CRM
{
		[GeneratedCode("Northwind Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class ServiceRequestTypeGlobalSettingCollectionBase
		: ComponentCollection, IServiceRequestTypeGlobalSettingCollectionBase
		{
			#region Constructors
			
			public ServiceRequestTypeGlobalSettingCollectionBase() 
				: base()
			{
				m_sTableName = "PROBDEFNGLOBAL";				  
				this.KeyColumns.Add(new DBRef(this.m_sTableName, "PROBDEFNGLOBALKEY"));
				SetDefaultValues();    	        
			}
			
			public ServiceRequestTypeGlobalSettingCollectionBase( SerializationInfo info, StreamingContext context )
				: base( info, context )
			{
				m_sTableName = "PROBDEFNGLOBAL";				  
				this.KeyColumns.Add(new DBRef(this.m_sTableName, "PROBDEFNGLOBALKEY"));
				SetDefaultValues();    	        
			}
			#endregion
			
			#region Add/Remove/Get Component Methods
			
			#endregion
			
			#region Properties
			protected override string ChildMoniker
			{
			    get { return "Welririx.CRM.ServiceRequestTypeGlobalSetting"; }
		    }

			        private ServiceRequestTypeGlobalSettingBase.ServiceRequestTypeGlobalSettingBaseData _serviceRequestTypeGlobalSettingBaseData = new ServiceRequestTypeGlobalSettingBase.ServiceRequestTypeGlobalSettingBaseData();

	public virtual int PROBDEFNGLOBALKey
	{
	  get { return _serviceRequestTypeGlobalSettingBaseData.PROBDEFNGLOBALKEY; }
	  set 
	  {
				 bool m_IsComponentModified = false;
				 bool isDirty = false;
				 
			 if (_serviceRequestTypeGlobalSettingBaseData.PROBDEFNGLOBALKEY != value) 
			 {
			 _serviceRequestTypeGlobalSettingBaseData.SetDirty("PROBDEFNGLOBALKEY");
			   isDirty = true;
				  this.IsValid = false;
				  IsLoaded = false;
				  m_IsComponentModified = true;
			 }

				 if (IsEmptyValue(value))
				 {
	             _serviceRequestTypeGlobalSettingBaseData.SetNull("PROBDEFNGLOBALKEY");
				   _serviceRequestTypeGlobalSettingBaseData.PROBDEFNGLOBALKEY = NullDefault.IntDefault;
				 }
				 else
				 {
	             _serviceRequestTypeGlobalSettingBaseData.SetNotNull("PROBDEFNGLOBALKEY");
				   _serviceRequestTypeGlobalSettingBaseData.PROBDEFNGLOBALKEY = value;
				 }

	   if (m_IsComponentModified)
	   {
	     NotifyParent();
	   }  
	   if (isDirty)
	   {
	      InternalOnPropertyChanged("PROBDEFNGLOBALKEY", _serviceRequestTypeGlobalSettingBaseData.PROBDEFNGLOBALKEY);
	   }
	}}
			#region Subsystem Information

			override public string SystemLicense { get { return "Customer Service"; } }

			#endregion

			#region Data Property

			[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
			public override IComponentData UnderlyingDataStore
			{
			    get { return this._serviceRequestTypeGlobalSettingBaseData; }
			}

			#endregion
			#endregion
			
			#region Methods
			public override object GetDataValue(string name)
			{
			  object o = null;
			  switch (name.ToUpper())
			  {
			    case "PROBDEFNGLOBALKEY": 
			       o = (object)this._serviceRequestTypeGlobalSettingBaseData.PROBDEFNGLOBALKEY; 
			       break;
				   default:
				      o = base.GetDataValue(name);
				      break;
			  }
			  return o;
			}

            #region GetSchemaTable (STATIC)

            public new static Result GetSchemaTable(out SchemaTable oTable)
            {
                return ServiceRequestTypeGlobalSettingBase.GetSchemaTable(out oTable);
            }


            protected override Result GetTheSchemaTable(out SchemaTable oTable)
            {
                oTable = null;
                return ServiceRequestTypeGlobalSettingBase.GetSchemaTable(out oTable);
            }
            #endregion

            #region SetDataValue
            public override Welririx.Core.Result SetDataValue(string name, object value)
			{
			  Welririx.Core.Result sdResult = Result.Success;
			  switch (name.ToUpper())
			  {
	        	   case "PROBDEFNGLOBALKEY": 
	                  if (value is int)
	                  {
                         if ((int)value != _serviceRequestTypeGlobalSettingBaseData.PROBDEFNGLOBALKEY)
                         {
                            _serviceRequestTypeGlobalSettingBaseData.SetDirty("PROBDEFNGLOBALKEY");
			  				this.IsValid = false;
							IsLoaded = false;
		                 	_serviceRequestTypeGlobalSettingBaseData.PROBDEFNGLOBALKEY = (int)value;
		         			NotifyParent();
				            InternalOnPropertyChanged("PROBDEFNGLOBALKEY", _serviceRequestTypeGlobalSettingBaseData.PROBDEFNGLOBALKEY);
                         }
		                 if (IsEmptyValue(value))
		                 {
		                   _serviceRequestTypeGlobalSettingBaseData.SetNull("PROBDEFNGLOBALKEY");
					     }
			             else
			             {
			               _serviceRequestTypeGlobalSettingBaseData.SetNotNull("PROBDEFNGLOBALKEY");
						 }
	                  }
	                  else
	                  {
	                     //type mismatch, bad information
	                     sdResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
	                  }
		              break;
				   default: 
						sdResult = base.SetDataValue(name, value);
				        break;
			   }
			   return sdResult;
			}
            #endregion

            #region SetDefaultValues
            public override void SetDefaultValues() 
			{
				_serviceRequestTypeGlobalSettingBaseData.ADDBY = NullDefault.StringDefault;
				_serviceRequestTypeGlobalSettingBaseData.ADDDTTM = NullDefault.DateTimeDefault;
				_serviceRequestTypeGlobalSettingBaseData.CHKDUPFLG = NullDefault.StringDefault;
				_serviceRequestTypeGlobalSettingBaseData.CORRPROCESSSETUP = NullDefault.IntDefault;
				_serviceRequestTypeGlobalSettingBaseData.CREATEDINLASTXMIN = 0;
				_serviceRequestTypeGlobalSettingBaseData.MODBY = NullDefault.StringDefault;
				_serviceRequestTypeGlobalSettingBaseData.MODDTTM = NullDefault.DateTimeDefault;
				_serviceRequestTypeGlobalSettingBaseData.NOTIFYCUSTOMER = NullDefault.StringDefault;
				_serviceRequestTypeGlobalSettingBaseData.PROBDEFNGLOBALKEY = NullDefault.IntDefault;
				_serviceRequestTypeGlobalSettingBaseData.SAMEREQUESTTYPEFLG = NullDefault.StringDefault;
				_serviceRequestTypeGlobalSettingBaseData.SEARCHRADIUS = 0;
                _serviceRequestTypeGlobalSettingBaseData.CHECKDUPLICATELOCALONLY = "N";
                _serviceRequestTypeGlobalSettingBaseData.RESOLVELINKEDREQUESTS = "Y";
				
				base.SetDefaultValues();
			}
			#endregion
			#endregion
		}
}
