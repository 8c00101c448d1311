namespace Welririx.CRM
{
    using System;
    using System.Resources;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Logging;
    using Welririx.Core.Utilities;
    using Welririx.Core.Utilities.Attachments;
    using Welririx.Core.Utilities.Collections;
    using Welririx.Core.Utilities.Conversion;

    /// <summary>
    /// This is the base class which all ServiceRequestQueryOptions components use to define component behavior and structure.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Example Vendor Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ServiceRequestQueryOptionsBase : Component, IServiceRequestQueryOptionsBase, INonValidateComponent 
    {
        #region member variables

        private static object m_SchemaTableSync = new Object();
        protected static Welririx.Core.Data.SchemaTable m_SchemaTable = null;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Example Vendor Code Generator Rev 8.4.0.0", "8.4.0.0")]
        public class ServiceRequestQueryOptionsBaseData : ComponentData<ServiceRequestQueryOptionsBaseData>
        {
            public ServiceRequestQueryOptionsBaseData() : base(12) {}

            public string ADDBY;
            public DateTime ADDDTTM;
            public string ASGNFLAG;
            public string INSPFLAG;
            public string MODBY;
            public DateTime MODDTTM;
            public string OVERDUFLAG;
            public string RESFLAG;
            public string SCHEDFLAG;
            public Int32 SERVICEREQUESTOPTIONSKEY;
            public string STARTFLAG;
            public string STATCODE;

            public override int GetColumnIndex(string name)
            {
                int index = -1;

                switch (name.ToUpper())
                {
                
                case "ADDBY":
                    index = 0;
                    break;
                case "ADDDTTM":
                    index = 1;
                    break;
                case "ASGNFLAG":
                    index = 2;
                    break;
                case "INSPFLAG":
                    index = 3;
                    break;
                case "MODBY":
                    index = 4;
                    break;
                case "MODDTTM":
                    index = 5;
                    break;
                case "OVERDUFLAG":
                    index = 6;
                    break;
                case "RESFLAG":
                    index = 7;
                    break;
                case "SCHEDFLAG":
                    index = 8;
                    break;
                case "SERVICEREQUESTOPTIONSKEY":
                    index = 9;
                    break;
                case "STARTFLAG":
                    index = 10;
                    break;
                case "STATCODE":
                    index = 11;
                    break;
                }

                return index;
            }

            protected override void Copy(ServiceRequestQueryOptionsBaseData from, ServiceRequestQueryOptionsBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.ASGNFLAG = from.ASGNFLAG;
                to.INSPFLAG = from.INSPFLAG;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.OVERDUFLAG = from.OVERDUFLAG;
                to.RESFLAG = from.RESFLAG;
                to.SCHEDFLAG = from.SCHEDFLAG;
                to.SERVICEREQUESTOPTIONSKEY = from.SERVICEREQUESTOPTIONSKEY;
                to.STARTFLAG = from.STARTFLAG;
                to.STATCODE = from.STATCODE;
            }
        }

        /// <summary>
        /// This is the data source for the local properties of the ServiceRequestQueryOptions component.
        /// </summary>
        private ServiceRequestQueryOptionsBaseData _serviceRequestQueryOptionsBaseData = new ServiceRequestQueryOptionsBaseData();

        #endregion

        /// <summary>
        /// Initializes a new instance of this type.
        /// </summary>
        public ServiceRequestQueryOptionsBase()
        {
            //Set the table name variable
            m_sTableName = "CUSTSTAT";
            
            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "SERVICEREQUESTOPTIONSKEY"));
            IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "STATCODE"));
            
            // Initialize schema defaults:
            SetDefaultValues();
        }

        /// <summary>
        /// Constructs an instance of this type by reading persistent state from a <see cref="System.Runtime.Serialization.SerializationInfo "/>.
        /// </summary>
        public ServiceRequestQueryOptionsBase(SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            //Set the table name variable
            m_sTableName = "CUSTSTAT";
            
            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "SERVICEREQUESTOPTIONSKEY"));
            IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "STATCODE"));
            
            // Initialize schema defaults:
            SetDefaultValues();
        }

        #region Public Properties
        
        /// <summary>
        /// Assigned
        /// </summary>
        /// 
        public virtual Welririx.CRM.YesNoBoth Assigned
        {
            get
            {
                if (CanAutoLoad("ASGNFLAG"))
                    LoadByKey();
                
                string sDataValue = _serviceRequestQueryOptionsBaseData.ASGNFLAG;
                
                if (sDataValue.Length == 0)
                    return Welririx.CRM.YesNoBoth.One;

                return (Welririx.CRM.YesNoBoth)sDataValue[0];
            }
            
            set
            {
                bool isNewValueDiffFromOldValue = false;
                                
                if (CanAutoLoad("ASGNFLAG"))
                    LoadByKey();
                    
                if (_serviceRequestQueryOptionsBaseData.ASGNFLAG != ((char)value).ToString())
                {
                    _serviceRequestQueryOptionsBaseData.SetDirty("ASGNFLAG");
                    isNewValueDiffFromOldValue = true;
                }
                
                if (value == Welririx.CRM.YesNoBoth.One)
                {
                    _serviceRequestQueryOptionsBaseData.SetNull("ASGNFLAG");
                    _serviceRequestQueryOptionsBaseData.ASGNFLAG = NullDefault.StringDefault;
                }
                else
                {
                    _serviceRequestQueryOptionsBaseData.SetNotNull("ASGNFLAG");
                    _serviceRequestQueryOptionsBaseData.ASGNFLAG = ((char)value).ToString();
                }
                
                if (isNewValueDiffFromOldValue)
                    InternalOnPropertyChanged("ASGNFLAG", _serviceRequestQueryOptionsBaseData.ASGNFLAG);
            }
        }
        
        /// <summary>
        /// Completed
        /// </summary>
        /// 
        public virtual Welririx.CRM.YesNoBoth Completed
        {
            get
            {
                if (CanAutoLoad("INSPFLAG"))
                    LoadByKey();
                
                string sDataValue = _serviceRequestQueryOptionsBaseData.INSPFLAG;
                
                if (sDataValue.Length == 0)
                    return Welririx.CRM.YesNoBoth.One;

                return (Welririx.CRM.YesNoBoth)sDataValue[0];
            }
            
            set
            {
                bool isNewValueDiffFromOldValue = false;
                                
                if (CanAutoLoad("INSPFLAG"))
                    LoadByKey();
                    
                if (_serviceRequestQueryOptionsBaseData.INSPFLAG != ((char)value).ToString())
                {
                    _serviceRequestQueryOptionsBaseData.SetDirty("INSPFLAG");
                    isNewValueDiffFromOldValue = true;
                }
                
                if (value == Welririx.CRM.YesNoBoth.One)
                {
                    _serviceRequestQueryOptionsBaseData.SetNull("INSPFLAG");
                    _serviceRequestQueryOptionsBaseData.INSPFLAG = NullDefault.StringDefault;
                }
                else
                {
                    _serviceRequestQueryOptionsBaseData.SetNotNull("INSPFLAG");
                    _serviceRequestQueryOptionsBaseData.INSPFLAG = ((char)value).ToString();
                }
                
                if (isNewValueDiffFromOldValue)
                    InternalOnPropertyChanged("INSPFLAG", _serviceRequestQueryOptionsBaseData.INSPFLAG);
            }
        }
        
        /// <summary>
        /// OptionsName
        /// </summary>

        public virtual String OptionsName
        {
            get
            {
                if ( CanAutoLoad( "STATCODE" ) )
                    LoadByKey();

                return _serviceRequestQueryOptionsBaseData.STATCODE;
            }
            
            set
            {
                if (CanAutoLoad("STATCODE"))
                    LoadByKey();
                bool isNewValueDiffFromOldValue = false;
                if (_serviceRequestQueryOptionsBaseData.STATCODE != value)
                {
                    _serviceRequestQueryOptionsBaseData.SetDirty("STATCODE");
                    isNewValueDiffFromOldValue = true;
                    IsValid = false;
                    
                    if (Component.IsEmptyValue (value)) 
                    {
                        ServiceRequestOptionsKey = NullDefault.IntDefault;
                    }
                }
                
                if (Component.IsEmptyValue (value)) 
                { 
                    _serviceRequestQueryOptionsBaseData.SetNull("STATCODE");
                    _serviceRequestQueryOptionsBaseData.STATCODE = NullDefault.StringDefault;
                }
                else
                {
                    _serviceRequestQueryOptionsBaseData.SetNotNull("STATCODE");
                    _serviceRequestQueryOptionsBaseData.STATCODE = value;
                }
                                
                if (isNewValueDiffFromOldValue)
                    InternalOnPropertyChanged("STATCODE", _serviceRequestQueryOptionsBaseData.STATCODE);
            }
        }
        
        /// <summary>
        /// Overdue
        /// </summary>
        /// 
        public virtual Welririx.CRM.YesNoBoth Overdue
        {
            get
            {
                if (CanAutoLoad("OVERDUFLAG"))
                    LoadByKey();
                
                string sDataValue = _serviceRequestQueryOptionsBaseData.OVERDUFLAG;
                
                if (sDataValue.Length == 0)
                    return Welririx.CRM.YesNoBoth.One;

                return (Welririx.CRM.YesNoBoth)sDataValue[0];
            }
            
            set
            {
                bool isNewValueDiffFromOldValue = false;
                                
                if (CanAutoLoad("OVERDUFLAG"))
                    LoadByKey();
                    
                if (_serviceRequestQueryOptionsBaseData.OVERDUFLAG != ((char)value).ToString())
                {
                    _serviceRequestQueryOptionsBaseData.SetDirty("OVERDUFLAG");
                    isNewValueDiffFromOldValue = true;
                }
                
                if (value == Welririx.CRM.YesNoBoth.One)
                {
                    _serviceRequestQueryOptionsBaseData.SetNull("OVERDUFLAG");
                    _serviceRequestQueryOptionsBaseData.OVERDUFLAG = NullDefault.StringDefault;
                }
                else
                {
                    _serviceRequestQueryOptionsBaseData.SetNotNull("OVERDUFLAG");
                    _serviceRequestQueryOptionsBaseData.OVERDUFLAG = ((char)value).ToString();
                }
                
                if (isNewValueDiffFromOldValue)
                    InternalOnPropertyChanged("OVERDUFLAG", _serviceRequestQueryOptionsBaseData.OVERDUFLAG);
            }
        }
        
        /// <summary>
        /// Resolved
        /// </summary>
        /// 
        public virtual Welririx.CRM.YesNoBoth Resolved
        {
            get
            {
                if (CanAutoLoad("RESFLAG"))
                    LoadByKey();
                
                string sDataValue = _serviceRequestQueryOptionsBaseData.RESFLAG;
                
                if (sDataValue.Length == 0)
                    return Welririx.CRM.YesNoBoth.One;

                return (Welririx.CRM.YesNoBoth)sDataValue[0];
            }
            
            set
            {
                bool isNewValueDiffFromOldValue = false;
                                
                if (CanAutoLoad("RESFLAG"))
                    LoadByKey();
                    
                if (_serviceRequestQueryOptionsBaseData.RESFLAG != ((char)value).ToString())
                {
                    _serviceRequestQueryOptionsBaseData.SetDirty("RESFLAG");
                    isNewValueDiffFromOldValue = true;
                }
                
                if (value == Welririx.CRM.YesNoBoth.One)
                {
                    _serviceRequestQueryOptionsBaseData.SetNull("RESFLAG");
                    _serviceRequestQueryOptionsBaseData.RESFLAG = NullDefault.StringDefault;
                }
                else
                {
                    _serviceRequestQueryOptionsBaseData.SetNotNull("RESFLAG");
                    _serviceRequestQueryOptionsBaseData.RESFLAG = ((char)value).ToString();
                }
                
                if (isNewValueDiffFromOldValue)
                    InternalOnPropertyChanged("RESFLAG", _serviceRequestQueryOptionsBaseData.RESFLAG);
            }
        }
        
        /// <summary>
        /// Scheduled
        /// </summary>
        /// 
        public virtual Welririx.CRM.YesNoBoth Scheduled
        {
            get
            {
                if (CanAutoLoad("SCHEDFLAG"))
                    LoadByKey();
                
                string sDataValue = _serviceRequestQueryOptionsBaseData.SCHEDFLAG;
                
                if (sDataValue.Length == 0)
                    return Welririx.CRM.YesNoBoth.One;

                return (Welririx.CRM.YesNoBoth)sDataValue[0];
            }
            
            set
            {
                bool isNewValueDiffFromOldValue = false;
                                
                if (CanAutoLoad("SCHEDFLAG"))
                    LoadByKey();
                    
                if (_serviceRequestQueryOptionsBaseData.SCHEDFLAG != ((char)value).ToString())
                {
                    _serviceRequestQueryOptionsBaseData.SetDirty("SCHEDFLAG");
                    isNewValueDiffFromOldValue = true;
                }
                
                if (value == Welririx.CRM.YesNoBoth.One)
                {
                    _serviceRequestQueryOptionsBaseData.SetNull("SCHEDFLAG");
                    _serviceRequestQueryOptionsBaseData.SCHEDFLAG = NullDefault.StringDefault;
                }
                else
                {
                    _serviceRequestQueryOptionsBaseData.SetNotNull("SCHEDFLAG");
                    _serviceRequestQueryOptionsBaseData.SCHEDFLAG = ((char)value).ToString();
                }
                
                if (isNewValueDiffFromOldValue)
                    InternalOnPropertyChanged("SCHEDFLAG", _serviceRequestQueryOptionsBaseData.SCHEDFLAG);
            }
        }
        
        /// <summary>
        /// ServiceRequestOptionsKey
        /// </summary>
        /// 
        public virtual Int32 ServiceRequestOptionsKey
        {
            get
            {
                return _serviceRequestQueryOptionsBaseData.SERVICEREQUESTOPTIONSKEY;
            }
            
            set
            {
                bool isNewValueDiffFromOldValue = false;
                bool raiseChanged = false;

                if (_serviceRequestQueryOptionsBaseData.SERVICEREQUESTOPTIONSKEY !=  value)
                {
                    _serviceRequestQueryOptionsBaseData.SetDirty("SERVICEREQUESTOPTIONSKEY");
                    isNewValueDiffFromOldValue = true;
                    IsValid = false;
                    IsLoaded = false;
                    raiseChanged = true;
                }
                
                if (Component.IsEmptyValue (value)) 
                { 
                    _serviceRequestQueryOptionsBaseData.SetNull("SERVICEREQUESTOPTIONSKEY");
                    _serviceRequestQueryOptionsBaseData.SERVICEREQUESTOPTIONSKEY = NullDefault.IntDefault;
                } 
                else
                {
                    _serviceRequestQueryOptionsBaseData.SetNotNull("SERVICEREQUESTOPTIONSKEY");
                    _serviceRequestQueryOptionsBaseData.SERVICEREQUESTOPTIONSKEY = value;
                }

                if (raiseChanged)
                    NotifyParent();
                
                if (isNewValueDiffFromOldValue)
                    InternalOnPropertyChanged("SERVICEREQUESTOPTIONSKEY", _serviceRequestQueryOptionsBaseData.SERVICEREQUESTOPTIONSKEY);
            }
        }
        
        /// <summary>
        /// Started
        /// </summary>
        /// 
        public virtual Welririx.CRM.YesNoBoth Started
        {
            get
            {
                if (CanAutoLoad("STARTFLAG"))
                    LoadByKey();
                
                string sDataValue = _serviceRequestQueryOptionsBaseData.STARTFLAG;
                
                if (sDataValue.Length == 0)
                    return Welririx.CRM.YesNoBoth.One;

                return (Welririx.CRM.YesNoBoth)sDataValue[0];
            }
            
            set
            {
                bool isNewValueDiffFromOldValue = false;
                                
                if (CanAutoLoad("STARTFLAG"))
                    LoadByKey();
                    
                if (_serviceRequestQueryOptionsBaseData.STARTFLAG != ((char)value).ToString())
                {
                    _serviceRequestQueryOptionsBaseData.SetDirty("STARTFLAG");
                    isNewValueDiffFromOldValue = true;
                }
                
                if (value == Welririx.CRM.YesNoBoth.One)
                {
                    _serviceRequestQueryOptionsBaseData.SetNull("STARTFLAG");
                    _serviceRequestQueryOptionsBaseData.STARTFLAG = NullDefault.StringDefault;
                }
                else
                {
                    _serviceRequestQueryOptionsBaseData.SetNotNull("STARTFLAG");
                    _serviceRequestQueryOptionsBaseData.STARTFLAG = ((char)value).ToString();
                }
                
                if (isNewValueDiffFromOldValue)
                    InternalOnPropertyChanged("STARTFLAG", _serviceRequestQueryOptionsBaseData.STARTFLAG);
            }
        }
        

        /// <summary>
        /// Gets the System License associated with this Component.
        /// </summary>
        public override String SystemLicense
        {
            get
            {
                return "Customer Service";
            }
        }
        
        /// <summary>
        /// Gets the underlying data store of this Component.
        /// </summary>
        [Welririx.Core.Attributes.ClientVisibilityAttribute(Core.Attributes.ClientVisibility.VisibilityLevel.Hidden)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _serviceRequestQueryOptionsBaseData;
            }
        }

        #region Check Methods

        /// <summary>
        /// Checks the required attributes of this Component.
        /// </summary>
        /// <returns>
        /// <see cref="Welririx.Core.Result"/>
        /// </returns>
        protected override Welririx.Core.Result CheckAllRequired()
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            
            result = base.CheckAllRequired();
            
            if (IsNull("STATCODE"))
            {
                result = result.Add(new Welririx.Core.Result(2821001, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", new string[] { "OptionsName", "ServiceRequestQueryOptions" })));
            }
            if (IsNull("SERVICEREQUESTOPTIONSKEY") && ComponentStatus != ComponentProcessStatus.New)
            {
                result = result.Add(new Welririx.Core.Result(2821000, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", new string[] { "ServiceRequestOptionsKey", "ServiceRequestQueryOptions" })));
            }
            
            return result;
        }
        
        /// <summary>
        /// Checks the children of this Component to make sure they have been saved to the database.
        /// </summary>
        /// <returns>
        /// <see cref="Welririx.Core.Result"/>
        /// </returns>
        protected override Welririx.Core.Result CheckChildrenInDatabase()
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            
            result = base.CheckChildrenInDatabase();
            return result;
        }

        #endregion

        /// <summary>
        /// Gets the value of the Component property by name.
        /// </summary>
        /// <param name="name">Value of the component property</param>
        /// <returns>
        /// <see cref="System.Object"/>
        /// </returns>
        public override System.Object GetDataValue(string name)
        {
            System.Object value = null;
            
            switch (name.ToUpper())
            {
                case "ADDBY" :
                {
                    if (CanAutoLoad(name))
                        LoadByKey();
                    
                    value = _serviceRequestQueryOptionsBaseData.ADDBY;
                    break;
                }
                
                case "ADDDTTM" :
                {
                    if (CanAutoLoad(name))
                        LoadByKey();
                    
                    value = _serviceRequestQueryOptionsBaseData.ADDDTTM;
                    break;
                }
                
                case "ASGNFLAG" :
                {
                    if (CanAutoLoad(name))
                        LoadByKey();
                    
                    value = _serviceRequestQueryOptionsBaseData.ASGNFLAG;
                    break;
                }
                
                case "INSPFLAG" :
                {
                    if (CanAutoLoad(name))
                        LoadByKey();
                    
                    value = _serviceRequestQueryOptionsBaseData.INSPFLAG;
                    break;
                }
                
                case "MODBY" :
                {
                    if (CanAutoLoad(name))
                        LoadByKey();
                    
                    value = _serviceRequestQueryOptionsBaseData.MODBY;
                    break;
                }
                
                case "MODDTTM" :
                {
                    if (CanAutoLoad(name))
                        LoadByKey();
                    
                    value = _serviceRequestQueryOptionsBaseData.MODDTTM;
                    break;
                }
                
                case "OVERDUFLAG" :
                {
                    if (CanAutoLoad(name))
                        LoadByKey();
                    
                    value = _serviceRequestQueryOptionsBaseData.OVERDUFLAG;
                    break;
                }
                
                case "RESFLAG" :
                {
                    if (CanAutoLoad(name))
                        LoadByKey();
                    
                    value = _serviceRequestQueryOptionsBaseData.RESFLAG;
                    break;
                }
                
                case "SCHEDFLAG" :
                {
                    if (CanAutoLoad(name))
                        LoadByKey();
                    
                    value = _serviceRequestQueryOptionsBaseData.SCHEDFLAG;
                    break;
                }
                
                case "SERVICEREQUESTOPTIONSKEY" :
                {
                    value = _serviceRequestQueryOptionsBaseData.SERVICEREQUESTOPTIONSKEY;
                    break;
                }
                
                case "STARTFLAG" :
                {
                    if (CanAutoLoad(name))
                        LoadByKey();
                    
                    value = _serviceRequestQueryOptionsBaseData.STARTFLAG;
                    break;
                }
                
                case "STATCODE" :
                {
                    if (CanAutoLoad(name))
                        LoadByKey();
                    
                    value = _serviceRequestQueryOptionsBaseData.STATCODE;
                    break;
                }
                

                default :
                    value = base.GetDataValue(name);
                    break;
            }
            
            return value;
        }

        /// <summary>
        /// Gets the relationships from this Component to other foreign key related Components.
        /// </summary>
        /// <param name="oFKRelationships">
        /// The relationship pool.
        /// </param>
        /// <returns>
        /// <see cref="Welririx.Core.Result"/>
        /// </returns>
        public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
        {
            return Welririx.Core.Result.Success;
        }

        /// <summary>
        /// Gets the schema for a ServiceRequestQueryOptions component.
        /// </summary>
        /// <param name="oTable">
        /// <see cref="Welririx.Core.Data.SchemaTable"/>
        /// </param>
        /// <returns>
        /// <see cref="Welririx.Core.Result"/>
        /// </returns>
        public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            
            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new Welririx.Core.Data.SchemaTable();
                        oTable.Name = "CUSTSTAT";
                        oTable.Owner = "CRM";
                        oTable.CommonID = "ServiceRequestQueryOptions";
                        oTable.ProductFamily = "CRM";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CRM.ServiceRequestQueryOptions";
                        oTable.TableType = Welririx.Core.Data.TableType.Standard;
                    


                        Welririx.Core.Data.SchemaColumn addByColumn = new Welririx.Core.Data.SchemaColumn();
                        addByColumn.Name = "ADDBY";
                        addByColumn.CommonID = "AddedBy";
                        addByColumn.DataType = "V";
                        addByColumn.ParentObject = oTable;
                        addByColumn.Length = 30;
                        addByColumn.UseSearchOrder = 0;
                        addByColumn.ShowSearchOrder = 0;
                        addByColumn.DefaultValue = "";
                        addByColumn.HasCheckConstraint = false;




                        oTable.Columns.Add("ADDBY", addByColumn);

                        Welririx.Core.Data.SchemaColumn addDateTimeColumn = new Welririx.Core.Data.SchemaColumn();
                        addDateTimeColumn.Name = "ADDDTTM";
                        addDateTimeColumn.CommonID = "AddedDateTime";
                        addDateTimeColumn.DataType = "T";
                        addDateTimeColumn.ParentObject = oTable;
                        addDateTimeColumn.Length = 0;
                        addDateTimeColumn.UseSearchOrder = 0;
                        addDateTimeColumn.ShowSearchOrder = 0;
                        addDateTimeColumn.DefaultValue = "GETDATE()";
                        addDateTimeColumn.HasCheckConstraint = false;




                        oTable.Columns.Add("ADDDTTM", addDateTimeColumn);

                        Welririx.Core.Data.SchemaColumn assignedColumn = new Welririx.Core.Data.SchemaColumn();
                        assignedColumn.Name = "ASGNFLAG";
                        assignedColumn.CommonID = "Assigned";
                        assignedColumn.DataType = "V";
                        assignedColumn.ParentObject = oTable;
                        assignedColumn.Length = 1;
                        assignedColumn.UseSearchOrder = 0;
                        assignedColumn.ShowSearchOrder = 0;
                        assignedColumn.DefaultValue = "B";
                        assignedColumn.HasCheckConstraint = true;




                        oTable.Columns.Add("ASGNFLAG", assignedColumn);

                        Welririx.Core.Data.SchemaColumn completedColumn = new Welririx.Core.Data.SchemaColumn();
                        completedColumn.Name = "INSPFLAG";
                        completedColumn.CommonID = "Completed";
                        completedColumn.DataType = "V";
                        completedColumn.ParentObject = oTable;
                        completedColumn.Length = 1;
                        completedColumn.UseSearchOrder = 0;
                        completedColumn.ShowSearchOrder = 0;
                        completedColumn.DefaultValue = "B";
                        completedColumn.HasCheckConstraint = true;




                        oTable.Columns.Add("INSPFLAG", completedColumn);

                        Welririx.Core.Data.SchemaColumn modByColumn = new Welririx.Core.Data.SchemaColumn();
                        modByColumn.Name = "MODBY";
                        modByColumn.CommonID = "LastModifiedBy";
                        modByColumn.DataType = "V";
                        modByColumn.ParentObject = oTable;
                        modByColumn.Length = 30;
                        modByColumn.UseSearchOrder = 0;
                        modByColumn.ShowSearchOrder = 0;
                        modByColumn.DefaultValue = "";
                        modByColumn.HasCheckConstraint = false;




                        oTable.Columns.Add("MODBY", modByColumn);

                        Welririx.Core.Data.SchemaColumn modDateTimeColumn = new Welririx.Core.Data.SchemaColumn();
                        modDateTimeColumn.Name = "MODDTTM";
                        modDateTimeColumn.CommonID = "LastModifiedDateTime";
                        modDateTimeColumn.DataType = "T";
                        modDateTimeColumn.ParentObject = oTable;
                        modDateTimeColumn.Length = 0;
                        modDateTimeColumn.UseSearchOrder = 0;
                        modDateTimeColumn.ShowSearchOrder = 0;
                        modDateTimeColumn.DefaultValue = "";
                        modDateTimeColumn.HasCheckConstraint = false;




                        oTable.Columns.Add("MODDTTM", modDateTimeColumn);

                        Welririx.Core.Data.SchemaColumn optionsNameColumn = new Welririx.Core.Data.SchemaColumn();
                        optionsNameColumn.Name = "STATCODE";
                        optionsNameColumn.CommonID = "OptionsName";
                        optionsNameColumn.DataType = "V";
                        optionsNameColumn.ParentObject = oTable;
                        optionsNameColumn.Length = 20;
                        optionsNameColumn.UseSearchOrder = 0;
                        optionsNameColumn.ShowSearchOrder = 0;
                        optionsNameColumn.DefaultValue = "";
                        optionsNameColumn.HasCheckConstraint = false;
                        optionsNameColumn.Key = "UNIQUE";

                        oTable.UniqueConstraintColl.Add("OptionsName");



                        oTable.Columns.Add("STATCODE", optionsNameColumn);

                        Welririx.Core.Data.SchemaColumn overdueColumn = new Welririx.Core.Data.SchemaColumn();
                        overdueColumn.Name = "OVERDUFLAG";
                        overdueColumn.CommonID = "Overdue";
                        overdueColumn.DataType = "V";
                        overdueColumn.ParentObject = oTable;
                        overdueColumn.Length = 1;
                        overdueColumn.UseSearchOrder = 0;
                        overdueColumn.ShowSearchOrder = 0;
                        overdueColumn.DefaultValue = "B";
                        overdueColumn.HasCheckConstraint = true;




                        oTable.Columns.Add("OVERDUFLAG", overdueColumn);

                        Welririx.Core.Data.SchemaColumn resolvedColumn = new Welririx.Core.Data.SchemaColumn();
                        resolvedColumn.Name = "RESFLAG";
                        resolvedColumn.CommonID = "Resolved";
                        resolvedColumn.DataType = "V";
                        resolvedColumn.ParentObject = oTable;
                        resolvedColumn.Length = 1;
                        resolvedColumn.UseSearchOrder = 0;
                        resolvedColumn.ShowSearchOrder = 0;
                        resolvedColumn.DefaultValue = "B";
                        resolvedColumn.HasCheckConstraint = true;




                        oTable.Columns.Add("RESFLAG", resolvedColumn);

                        Welririx.Core.Data.SchemaColumn scheduledColumn = new Welririx.Core.Data.SchemaColumn();
                        scheduledColumn.Name = "SCHEDFLAG";
                        scheduledColumn.CommonID = "Scheduled";
                        scheduledColumn.DataType = "V";
                        scheduledColumn.ParentObject = oTable;
                        scheduledColumn.Length = 1;
                        scheduledColumn.UseSearchOrder = 0;
                        scheduledColumn.ShowSearchOrder = 0;
                        scheduledColumn.DefaultValue = "B";
                        scheduledColumn.HasCheckConstraint = true;




                        oTable.Columns.Add("SCHEDFLAG", scheduledColumn);

                        Welririx.Core.Data.SchemaColumn optionsKeyColumn = new Welririx.Core.Data.SchemaColumn();
                        optionsKeyColumn.Name = "SERVICEREQUESTOPTIONSKEY";
                        optionsKeyColumn.CommonID = "ServiceRequestOptionsKey";
                        optionsKeyColumn.DataType = "I";
                        optionsKeyColumn.ParentObject = oTable;
                        optionsKeyColumn.Length = 0;
                        optionsKeyColumn.UseSearchOrder = 0;
                        optionsKeyColumn.ShowSearchOrder = 0;
                        optionsKeyColumn.DefaultValue = "";
                        optionsKeyColumn.HasCheckConstraint = false;
                        optionsKeyColumn.Key = "PRIMARY";
                        optionsKeyColumn.RefTable = "ZEQ_CUSTSTAT";

                        oTable.PrimaryKeyColl.Add("SERVICEREQUESTOPTIONSKEY");



                        oTable.Columns.Add("SERVICEREQUESTOPTIONSKEY", optionsKeyColumn);

                        Welririx.Core.Data.SchemaColumn startedColumn = new Welririx.Core.Data.SchemaColumn();
                        startedColumn.Name = "STARTFLAG";
                        startedColumn.CommonID = "Started";
                        startedColumn.DataType = "V";
                        startedColumn.ParentObject = oTable;
                        startedColumn.Length = 1;
                        startedColumn.UseSearchOrder = 0;
                        startedColumn.ShowSearchOrder = 0;
                        startedColumn.DefaultValue = "B";
                        startedColumn.HasCheckConstraint = true;




                        oTable.Columns.Add("STARTFLAG", startedColumn);

                        m_SchemaTable = oTable;
                    }
                }
            }
            
            oTable = m_SchemaTable;
            
            return result;
        }

        /// <summary>
        /// Gets the Table name of child collection specified by the sFKCommonID parameter.
        /// </summary>
        /// <param name="sFKCommonID">
        /// Common ID of the Object which derives from Welririx.Core.Business.AspectFactory.
        /// </param>
        /// <returns>
        /// <see cref="System.String"/>
        /// </returns>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {

            return null;
        }

        /// <summary>
        /// Gets the schema for this Component.
        /// </summary>
        /// <param name="oTable">
        /// <see cref="Welririx.Core.Data.SchemaTable"/>
        /// </param>
        /// <returns>
        /// <see cref="Welririx.Core.Result"/>
        /// </returns>
        protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            oTable = null;

            result = GetSchemaTable(out oTable);
            
            if (result.IsSuccess)
            {
                result = AppendParentClassColumnsToSchema(ref oTable);
            }

            return result;
        }

        /// <summary>
        /// Sets the value of a property by name.
        /// </summary>
        /// <param name="name">Property name</param>
        /// <param name="value">Property value</param>
        /// <returns>
        /// <see cref="Welririx.Core.Result"/>
        /// </returns>
        public override Welririx.Core.Result SetDataValue(string name, System.Object value)
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;

            switch (name.ToUpper())
            {
                case "ADDBY" :
                {
                    if (CanAutoLoad(name))
                        LoadByKey();
                    
                    if ((value as string) != null)
                    {
                        if (((string)value) != _serviceRequestQueryOptionsBaseData.ADDBY)
                        {
                            _serviceRequestQueryOptionsBaseData.SetDirty("ADDBY");
                            _serviceRequestQueryOptionsBaseData.ADDBY = (string)value;
                            
                            InternalOnPropertyChanged("ADDBY", _serviceRequestQueryOptionsBaseData.ADDBY);
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                        break;
                    }
                    
                    if (Component.IsEmptyValue(value)) 
                        _serviceRequestQueryOptionsBaseData.SetNull("ADDBY");
                    else
                        _serviceRequestQueryOptionsBaseData.SetNotNull("ADDBY");
                    
                    break;
                }
                
                case "ADDDTTM" :
                {
                    if (CanAutoLoad(name))
                        LoadByKey();
                    
                    if (value is DateTime)
                    {
                        if (((DateTime)value) != _serviceRequestQueryOptionsBaseData.ADDDTTM)
                        {
                            _serviceRequestQueryOptionsBaseData.SetDirty("ADDDTTM");
                            _serviceRequestQueryOptionsBaseData.ADDDTTM = (DateTime)value;
                            
                            InternalOnPropertyChanged("ADDDTTM", _serviceRequestQueryOptionsBaseData.ADDDTTM);
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
                        break;
                    }
                    
                    if (Component.IsEmptyValue(value)) 
                        _serviceRequestQueryOptionsBaseData.SetNull("ADDDTTM");
                    else
                        _serviceRequestQueryOptionsBaseData.SetNotNull("ADDDTTM");
                    
                    break;
                }
                
                case "ASGNFLAG" :
                {
                    if (CanAutoLoad(name))
                        LoadByKey();
                    
                    if (value is Welririx.CRM.YesNoBoth)
                    {
                        this.SetProperty("Assigned", value);
                    }
                    else if ((value as string) != null)
                    {
                        if (((string)value) != _serviceRequestQueryOptionsBaseData.ASGNFLAG)
                        {
                            _serviceRequestQueryOptionsBaseData.SetDirty("ASGNFLAG");
                            _serviceRequestQueryOptionsBaseData.ASGNFLAG = (string)value;
                            
                            InternalOnPropertyChanged("ASGNFLAG", _serviceRequestQueryOptionsBaseData.ASGNFLAG);
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                        break;
                    }
                    
                    if (value is Welririx.CRM.YesNoBoth)
                        break;
                    
                    if (Component.IsEmptyValue(value)) 
                        _serviceRequestQueryOptionsBaseData.SetNull("ASGNFLAG");
                    else
                        _serviceRequestQueryOptionsBaseData.SetNotNull("ASGNFLAG");
                    
                    break;
                }
                
                case "INSPFLAG" :
                {
                    if (CanAutoLoad(name))
                        LoadByKey();
                    
                    if (value is Welririx.CRM.YesNoBoth)
                    {
                        this.SetProperty("Completed", value);
                    }
                    else if ((value as string) != null)
                    {
                        if (((string)value) != _serviceRequestQueryOptionsBaseData.INSPFLAG)
                        {
                            _serviceRequestQueryOptionsBaseData.SetDirty("INSPFLAG");
                            _serviceRequestQueryOptionsBaseData.INSPFLAG = (string)value;
                            
                            InternalOnPropertyChanged("INSPFLAG", _serviceRequestQueryOptionsBaseData.INSPFLAG);
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                        break;
                    }
                    
                    if (value is Welririx.CRM.YesNoBoth)
                        break;
                    
                    if (Component.IsEmptyValue(value)) 
                        _serviceRequestQueryOptionsBaseData.SetNull("INSPFLAG");
                    else
                        _serviceRequestQueryOptionsBaseData.SetNotNull("INSPFLAG");
                    
                    break;
                }
                
                case "MODBY" :
                {
                    if (CanAutoLoad(name))
                        LoadByKey();
                    
                    if ((value as string) != null)
                    {
                        if (((string)value) != _serviceRequestQueryOptionsBaseData.MODBY)
                        {
                            _serviceRequestQueryOptionsBaseData.SetDirty("MODBY");
                            _serviceRequestQueryOptionsBaseData.MODBY = (string)value;
                            
                            InternalOnPropertyChanged("MODBY", _serviceRequestQueryOptionsBaseData.MODBY);
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                        break;
                    }
                    
                    if (Component.IsEmptyValue(value)) 
                        _serviceRequestQueryOptionsBaseData.SetNull("MODBY");
                    else
                        _serviceRequestQueryOptionsBaseData.SetNotNull("MODBY");
                    
                    break;
                }
                
                case "MODDTTM" :
                {
                    if (CanAutoLoad(name))
                        LoadByKey();
                    
                    if (value is DateTime)
                    {
                        if (((DateTime)value) != _serviceRequestQueryOptionsBaseData.MODDTTM)
                        {
                            _serviceRequestQueryOptionsBaseData.SetDirty("MODDTTM");
                            _serviceRequestQueryOptionsBaseData.MODDTTM = (DateTime)value;
                            
                            InternalOnPropertyChanged("MODDTTM", _serviceRequestQueryOptionsBaseData.MODDTTM);
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
                        break;
                    }
                    
                    if (Component.IsEmptyValue(value)) 
                        _serviceRequestQueryOptionsBaseData.SetNull("MODDTTM");
                    else
                        _serviceRequestQueryOptionsBaseData.SetNotNull("MODDTTM");
                    
                    break;
                }
                
                case "OVERDUFLAG" :
                {
                    if (CanAutoLoad(name))
                        LoadByKey();
                    
                    if (value is Welririx.CRM.YesNoBoth)
                    {
                        this.SetProperty("Overdue", value);
                    }
                    else if ((value as string) != null)
                    {
                        if (((string)value) != _serviceRequestQueryOptionsBaseData.OVERDUFLAG)
                        {
                            _serviceRequestQueryOptionsBaseData.SetDirty("OVERDUFLAG");
                            _serviceRequestQueryOptionsBaseData.OVERDUFLAG = (string)value;
                            
                            InternalOnPropertyChanged("OVERDUFLAG", _serviceRequestQueryOptionsBaseData.OVERDUFLAG);
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                        break;
                    }
                    
                    if (value is Welririx.CRM.YesNoBoth)
                        break;
                    
                    if (Component.IsEmptyValue(value)) 
                        _serviceRequestQueryOptionsBaseData.SetNull("OVERDUFLAG");
                    else
                        _serviceRequestQueryOptionsBaseData.SetNotNull("OVERDUFLAG");
                    
                    break;
                }
                
                case "RESFLAG" :
                {
                    if (CanAutoLoad(name))
                        LoadByKey();
                    
                    if (value is Welririx.CRM.YesNoBoth)
                    {
                        this.SetProperty("Resolved", value);
                    }
                    else if ((value as string) != null)
                    {
                        if (((string)value) != _serviceRequestQueryOptionsBaseData.RESFLAG)
                        {
                            _serviceRequestQueryOptionsBaseData.SetDirty("RESFLAG");
                            _serviceRequestQueryOptionsBaseData.RESFLAG = (string)value;
                            
                            InternalOnPropertyChanged("RESFLAG", _serviceRequestQueryOptionsBaseData.RESFLAG);
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                        break;
                    }
                    
                    if (value is Welririx.CRM.YesNoBoth)
                        break;
                    
                    if (Component.IsEmptyValue(value)) 
                        _serviceRequestQueryOptionsBaseData.SetNull("RESFLAG");
                    else
                        _serviceRequestQueryOptionsBaseData.SetNotNull("RESFLAG");
                    
                    break;
                }
                
                case "SCHEDFLAG" :
                {
                    if (CanAutoLoad(name))
                        LoadByKey();
                    
                    if (value is Welririx.CRM.YesNoBoth)
                    {
                        this.SetProperty("Scheduled", value);
                    }
                    else if ((value as string) != null)
                    {
                        if (((string)value) != _serviceRequestQueryOptionsBaseData.SCHEDFLAG)
                        {
                            _serviceRequestQueryOptionsBaseData.SetDirty("SCHEDFLAG");
                            _serviceRequestQueryOptionsBaseData.SCHEDFLAG = (string)value;
                            
                            InternalOnPropertyChanged("SCHEDFLAG", _serviceRequestQueryOptionsBaseData.SCHEDFLAG);
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                        break;
                    }
                    
                    if (value is Welririx.CRM.YesNoBoth)
                        break;
                    
                    if (Component.IsEmptyValue(value)) 
                        _serviceRequestQueryOptionsBaseData.SetNull("SCHEDFLAG");
                    else
                        _serviceRequestQueryOptionsBaseData.SetNotNull("SCHEDFLAG");
                    
                    break;
                }
                
                case "SERVICEREQUESTOPTIONSKEY" :
                {
                    if ((value as Object) is Int32)
                    {
                        if (((Int32)value) !=  _serviceRequestQueryOptionsBaseData.SERVICEREQUESTOPTIONSKEY)
                        {
                            _serviceRequestQueryOptionsBaseData.SetDirty("SERVICEREQUESTOPTIONSKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _serviceRequestQueryOptionsBaseData.SERVICEREQUESTOPTIONSKEY = (Int32)value;
                            NotifyParent();
                        
                            InternalOnPropertyChanged("SERVICEREQUESTOPTIONSKEY", _serviceRequestQueryOptionsBaseData.SERVICEREQUESTOPTIONSKEY);
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                        break;
                    }
                    
                    if (Component.IsEmptyValue(value)) 
                        _serviceRequestQueryOptionsBaseData.SetNull("SERVICEREQUESTOPTIONSKEY");
                    else
                        _serviceRequestQueryOptionsBaseData.SetNotNull("SERVICEREQUESTOPTIONSKEY");
                    
                    break;
                }
                
                case "STARTFLAG" :
                {
                    if (CanAutoLoad(name))
                        LoadByKey();
                    
                    if (value is Welririx.CRM.YesNoBoth)
                    {
                        this.SetProperty("Started", value);
                    }
                    else if ((value as string) != null)
                    {
                        if (((string)value) != _serviceRequestQueryOptionsBaseData.STARTFLAG)
                        {
                            _serviceRequestQueryOptionsBaseData.SetDirty("STARTFLAG");
                            _serviceRequestQueryOptionsBaseData.STARTFLAG = (string)value;
                            
                            InternalOnPropertyChanged("STARTFLAG", _serviceRequestQueryOptionsBaseData.STARTFLAG);
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                        break;
                    }
                    
                    if (value is Welririx.CRM.YesNoBoth)
                        break;
                    
                    if (Component.IsEmptyValue(value)) 
                        _serviceRequestQueryOptionsBaseData.SetNull("STARTFLAG");
                    else
                        _serviceRequestQueryOptionsBaseData.SetNotNull("STARTFLAG");
                    
                    break;
                }
                
                case "STATCODE" :
                {
                    if (CanAutoLoad(name))
                        LoadByKey();
                    
                    if ((value as string) != null)
                    {
                        if (((string)value) != _serviceRequestQueryOptionsBaseData.STATCODE)
                        {
                            _serviceRequestQueryOptionsBaseData.SetDirty("STATCODE");
                            IsValid = false;
                            _serviceRequestQueryOptionsBaseData.STATCODE = (string)value;
                            
                            InternalOnPropertyChanged("STATCODE", _serviceRequestQueryOptionsBaseData.STATCODE);
                            
                            if (Component.IsEmptyValue (value)) 
                            {
                                SetDataValue("SERVICEREQUESTOPTIONSKEY", NullDefault.IntDefault);
                            }
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                        break;
                    }
                    
                    if (Component.IsEmptyValue(value)) 
                        _serviceRequestQueryOptionsBaseData.SetNull("STATCODE");
                    else
                        _serviceRequestQueryOptionsBaseData.SetNotNull("STATCODE");
                    
                    break;
                }
                


                default :
                    result = base.SetDataValue(name, value);
                    break;
            }

            return result;
        }

        /// <summary>
        /// Initializes all properties to their default values.
        /// </summary>
        public override void SetDefaultValues()
        {
            _serviceRequestQueryOptionsBaseData.ADDBY = NullDefault.StringDefault;
            _serviceRequestQueryOptionsBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _serviceRequestQueryOptionsBaseData.ASGNFLAG = "B";
            _serviceRequestQueryOptionsBaseData.INSPFLAG = "B";
            _serviceRequestQueryOptionsBaseData.MODBY = NullDefault.StringDefault;
            _serviceRequestQueryOptionsBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _serviceRequestQueryOptionsBaseData.OVERDUFLAG = "B";
            _serviceRequestQueryOptionsBaseData.RESFLAG = "B";
            _serviceRequestQueryOptionsBaseData.SCHEDFLAG = "B";
            _serviceRequestQueryOptionsBaseData.SERVICEREQUESTOPTIONSKEY = NullDefault.IntDefault;
            _serviceRequestQueryOptionsBaseData.STARTFLAG = "B";
            _serviceRequestQueryOptionsBaseData.STATCODE = NullDefault.StringDefault;
            base.SetDefaultValues();
        }
        #endregion
    }
}
