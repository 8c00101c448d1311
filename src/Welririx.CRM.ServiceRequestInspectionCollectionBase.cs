using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;

namespace Welririx.CRM
{
	/// <summary>
	/// Collection of Welririx.CRM.ServiceRequestInspection
	/// </summary>
	[GeneratedCode("Contoso Tools - Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public class ServiceRequestInspectionCollectionBase : ComponentCollection, IServiceRequestInspectionCollectionBase
	{
        private ServiceRequestInspectionBase.ServiceRequestInspectionBaseData _serviceRequestInspectionBaseData = new ServiceRequestInspectionBase.ServiceRequestInspectionBaseData();

        #region Constructor

        /// <summary>
        /// Creates a new Welririx.CRM.ServiceRequestInspectionCollectionBase object.
        /// </summary>
        public ServiceRequestInspectionCollectionBase()
		{
            // initialize table name and keys
            m_sTableName = "SRINSP";            
            this.KeyColumns.Add(new DBRef(m_sTableName, "SRINSPKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("SERVNO", "SERVNO", "CUSTPROB")); // Parent Table of a Custom Nested Table            
            // Set Default Values
            SetDefaultValues();
		}
					
		/// <summary>
		/// Create a new Welririx.CRM.ServiceRequestInspectionCollectionBase object.
		/// </summary>
		/// <param name="info">Serialization Information to deserialize this object with</param>
		/// <param name="context">Serialization Context to deserialize this object with</param>
		/// <exception cref="System.ArgumentNullException">SerializationInfo is NULL</exception>
		public ServiceRequestInspectionCollectionBase(SerializationInfo info, StreamingContext context): base(info, context) 
		{
            // initialize table name and keys
            m_sTableName = "SRINSP";            
            this.KeyColumns.Add(new DBRef(m_sTableName, "SRINSPKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("SERVNO", "SERVNO", "CUSTPROB")); // Parent Table of a Custom Nested Table
            // Set Default Values
            SetDefaultValues();
        }
		
		#endregion

        protected override string ChildMoniker
        {
            get { return "Welririx.CRM.ServiceRequestInspection"; }
        }

        #region Component Specific Properties

        public virtual string Inspector
        {
            get 
            {
                if (this.CanAutoLoad("INSPECTR")) { LoadByKey(); }
                return _serviceRequestInspectionBaseData.INSPECTR;
            }
            set 
            {
                if (this.CanAutoLoad("INSPECTR")) { LoadByKey(); }
                bool bOnPropertyChangedExecuted = false;
                
                if (_serviceRequestInspectionBaseData.INSPECTR != value) { _serviceRequestInspectionBaseData.SetDirty("INSPECTR"); bOnPropertyChangedExecuted = true; }
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) { _serviceRequestInspectionBaseData.SetNull("INSPECTR"); _serviceRequestInspectionBaseData.INSPECTR = NullDefault.StringDefault; }
                else { _serviceRequestInspectionBaseData.SetNotNull("INSPECTR"); _serviceRequestInspectionBaseData.INSPECTR = value; }
                if (bOnPropertyChangedExecuted) { this.InternalOnPropertyChanged("INSPECTR", _serviceRequestInspectionBaseData.INSPECTR); }
            }
        }
        
        public virtual string Responsibility
        {
            get 
            {
                if (this.CanAutoLoad("RESP")) { LoadByKey(); }
                return _serviceRequestInspectionBaseData.RESP;
            }
            set 
            {
                if (this.CanAutoLoad("RESP")) { LoadByKey(); }
                bool bOnPropertyChangedExecuted = false;
                
                if (_serviceRequestInspectionBaseData.RESP != value) { _serviceRequestInspectionBaseData.SetDirty("RESP"); bOnPropertyChangedExecuted = true; }
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) { _serviceRequestInspectionBaseData.SetNull("RESP"); _serviceRequestInspectionBaseData.RESP = NullDefault.StringDefault; }
                else { _serviceRequestInspectionBaseData.SetNotNull("RESP"); _serviceRequestInspectionBaseData.RESP = value; }
                if (bOnPropertyChangedExecuted) { this.InternalOnPropertyChanged("RESP", _serviceRequestInspectionBaseData.RESP); }
            }
        }
        
        public virtual int ServiceRequest
        {
            get 
            {
                if (this.CanAutoLoad("SERVNO")) { LoadByKey(); }
                return _serviceRequestInspectionBaseData.SERVNO;
            }
            set 
            {
                if (this.CanAutoLoad("SERVNO")) { LoadByKey(); }
                bool bOnPropertyChangedExecuted = false;
                
                if (_serviceRequestInspectionBaseData.SERVNO != value) { _serviceRequestInspectionBaseData.SetDirty("SERVNO"); bOnPropertyChangedExecuted = true; }
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) { _serviceRequestInspectionBaseData.SetNull("SERVNO"); _serviceRequestInspectionBaseData.SERVNO = NullDefault.IntDefault; }
                else { _serviceRequestInspectionBaseData.SetNotNull("SERVNO"); _serviceRequestInspectionBaseData.SERVNO = value; }
                if (bOnPropertyChangedExecuted) { this.InternalOnPropertyChanged("SERVNO", _serviceRequestInspectionBaseData.SERVNO); }
            }
        }
        
        public virtual int ServReqInspKey
        {
            get
            {
                return _serviceRequestInspectionBaseData.SRINSPKEY;
            }
            set
            {
                bool bOnPropertyChangedExecuted = false;
                bool bCallOnPropertyExec = false;
                if (_serviceRequestInspectionBaseData.SRINSPKEY != value)
                {
                    _serviceRequestInspectionBaseData.SetDirty("SRINSPKEY");
                    bCallOnPropertyExec = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    bOnPropertyChangedExecuted = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _serviceRequestInspectionBaseData.SetNull("SRINSPKEY");
                    _serviceRequestInspectionBaseData.SRINSPKEY = NullDefault.IntDefault;
                }
                else
                {
                    _serviceRequestInspectionBaseData.SetNotNull("SRINSPKEY");
                    _serviceRequestInspectionBaseData.SRINSPKEY = value;
                }
                if (bOnPropertyChangedExecuted) 
                {
                    this.NotifyParent();
                }
                if (bCallOnPropertyExec) 
                {
                    this.InternalOnPropertyChanged("SRINSPKEY", _serviceRequestInspectionBaseData.SRINSPKEY);
                }
            }
        }

        public override string SystemLicense
        {
            get { return "Customer Service"; }
        }

        #endregion

        #region Underlying Data Plumbing
        [ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _serviceRequestInspectionBaseData; }
        }
        #endregion

        #region DataValue Methods
		/// <summary>
		/// Gets the value of a particular data component.  Using properies is encouraged.
		/// </summary>
		/// <param name="name">The name of the column within the table</param>
		/// <returns>The value that corresponds to the name specified</returns>
    public override object GetDataValue(string name)
		{
			object value = null;
            switch (name.ToUpper())
			{
                case "INSPECTR":
                    if (this.CanAutoLoad(name)) LoadByKey();
                    value = _serviceRequestInspectionBaseData.INSPECTR;
					break;
                case "RESP":
                    if (this.CanAutoLoad(name)) LoadByKey();
                    value = _serviceRequestInspectionBaseData.RESP;
					break;
                case "SERVNO":
                    if (this.CanAutoLoad(name)) LoadByKey();
                    value = _serviceRequestInspectionBaseData.SERVNO;
					break;
				case "SRINSPKEY":
                    value = _serviceRequestInspectionBaseData.SRINSPKEY;
					break;
                default:
                    value = base.GetDataValue(name);
                    break;
			}
			return value;
		}

		

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return ServiceRequestInspectionBase.GetSchemaTable(out oTable);
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return ServiceRequestInspectionBase.GetSchemaTable(out oTable);
        }

        /// <summary>
		/// Sets the value of a column using a string and a value.  Using properies is encouraged.
		/// </summary>
		/// <param name="name">The name of the column within the table</param>
		/// <param name="value">The value to set, must be an object of the appropriate type</param>
    public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
            switch (name.ToUpper())
			{
                case "INSPECTR":
                    if (this.CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _serviceRequestInspectionBaseData.INSPECTR) { _serviceRequestInspectionBaseData.SetDirty("INSPECTR"); _serviceRequestInspectionBaseData.INSPECTR = (string)value; this.InternalOnPropertyChanged("INSPECTR", _serviceRequestInspectionBaseData.INSPECTR); }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) { _serviceRequestInspectionBaseData.SetNull("INSPECTR"); }
                        else { _serviceRequestInspectionBaseData.SetNotNull("INSPECTR"); };
                    }
                    else oResult = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					break;
                case "RESP":
                    if (this.CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _serviceRequestInspectionBaseData.RESP) { _serviceRequestInspectionBaseData.SetDirty("RESP"); _serviceRequestInspectionBaseData.RESP = (string)value; this.InternalOnPropertyChanged("RESP", _serviceRequestInspectionBaseData.RESP); }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) { _serviceRequestInspectionBaseData.SetNull("RESP"); }
                        else { _serviceRequestInspectionBaseData.SetNotNull("RESP"); };
                    }
                    else oResult = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					break;
                case "SERVNO":
                    if (this.CanAutoLoad(name)) LoadByKey();
                    if (value is int)
                    {
                        if ((int)value != _serviceRequestInspectionBaseData.SERVNO) { _serviceRequestInspectionBaseData.SetDirty("SERVNO"); _serviceRequestInspectionBaseData.SERVNO = (int)value; this.InternalOnPropertyChanged("SERVNO", _serviceRequestInspectionBaseData.SERVNO); }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) { _serviceRequestInspectionBaseData.SetNull("SERVNO"); }
                        else { _serviceRequestInspectionBaseData.SetNotNull("SERVNO"); };
                    }
                    else oResult = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					break;
				case "SRINSPKEY":
          if(value is int)
					{
                        if ((int)value != _serviceRequestInspectionBaseData.SRINSPKEY) 
                        { 
                            _serviceRequestInspectionBaseData.SetDirty("SRINSPKEY"); 
                            this.IsValid = false; 
                            this.IsLoaded = false; 
                            _serviceRequestInspectionBaseData.SRINSPKEY = (int)value; 
                            this.NotifyParent();
                            this.InternalOnPropertyChanged("SRINSPKEY", _serviceRequestInspectionBaseData.SRINSPKEY); 
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) { _serviceRequestInspectionBaseData.SetNull("SRINSPKEY"); } 
                        else { _serviceRequestInspectionBaseData.SetNotNull("SRINSPKEY"); };
					}
                    else oResult = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					break;
                default:
                    oResult = base.SetDataValue(name, value);
                    break;
			}
        return oResult;
		}

		public override void SetDefaultValues()
		{
			// Default value Local only or Default value Database agnostic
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
		#endregion
	}
}
