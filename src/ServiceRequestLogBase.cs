namespace Welririx.CRM {
    using System;
    using System.Data.SqlClient;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Logging.Despatchers;
    using Welririx.Core.Security;
    using Welririx.Core.TypeHandler;
    using Welririx.Resources;
    /// <summary>
    /// LogBase wraps business logic associated with
    /// Service Request Log records.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ServiceRequestLogBase : Component, IServiceRequestLogBase {
        
        /// <summary>
        /// The ServiceRequestLogBaseData class holds the actual data
        /// for this Component class. It is stored separately from
        /// the base.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
        public class ServiceRequestLogBaseData
            : ComponentData<ServiceRequestLogBase.ServiceRequestLogBaseData> {
            public string ADDBY;
            public DateTime ADDDTTM;
            public string COMMENTS;
            public string COMMENTS_SEARCH;
            public int CUSTLOGKEY;
            public string LOGBY;
            public DateTime LOGFRDTTM;
            public DateTime LOGTODTTM;
            public string LOGTYPE;
            public string MODBY;
            public DateTime MODDTTM;
            public int SERVNO;
            /// <summary>
            /// The constructor
            /// </summary>
            public ServiceRequestLogBaseData() : base(12) {
            }
            protected override void Copy(ServiceRequestLogBase.ServiceRequestLogBaseData from, ServiceRequestLogBase.ServiceRequestLogBaseData to) {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.COMMENTS = from.COMMENTS;
                to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
                to.CUSTLOGKEY = from.CUSTLOGKEY;
                to.LOGBY = from.LOGBY;
                to.LOGFRDTTM = from.LOGFRDTTM;
                to.LOGTODTTM = from.LOGTODTTM;
                to.LOGTYPE = from.LOGTYPE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.SERVNO = from.SERVNO;
            }
            public override int GetColumnIndex(string name) {
                int iIndex = -1;
                switch (name.ToUpper()) {
                    case "ADDBY": {
                            iIndex = 0;
                            break;
                        }
                    case "ADDDTTM": {
                            iIndex = 1;
                            break;
                        }
                    case "COMMENTS": {
                            iIndex = 2;
                            break;
                        }
                    case "COMMENTS_SEARCH": {
                            iIndex = 3;
                            break;
                        }
                    case "CUSTLOGKEY": {
                            iIndex = 4;
                            break;
                        }
                    case "LOGBY": {
                            iIndex = 5;
                            break;
                        }
                    case "LOGFRDTTM": {
                            iIndex = 6;
                            break;
                        }
                    case "LOGTODTTM": {
                            iIndex = 7;
                            break;
                        }
                    case "LOGTYPE": {
                            iIndex = 8;
                            break;
                        }
                    case "MODBY": {
                            iIndex = 9;
                            break;
                        }
                    case "MODDTTM": {
                            iIndex = 10;
                            break;
                        }
                    case "SERVNO": {
                            iIndex = 11;
                            break;
                        }
                }
                return iIndex;
            }
        }

        protected static SchemaTable m_SchemaTable;
        private ServiceRequestLogBaseData _serviceRequestLogBaseData = new ServiceRequestLogBaseData();
        /// <summary>
        /// The class constructor which sets the table name and
        /// adds the key column name and related 'parent key'
        /// linkage information.
        /// </summary>
        public ServiceRequestLogBase() : 
                base() {
            m_sTableName = "CUSTLOG";
            KeyColumns.Add(new DBRef(m_sTableName, "CUSTLOGKEY"));
            ParentLinkages.Add(new DBParentLinkage("SERVNO", "SERVNO", "CUSTPROB"));
            this.SetDefaultValues();
        }
        //************************************************************
        /// <summary>
        /// The class constructor with the indicated serialization
        /// information and streaming context.
        /// </summary>
        public ServiceRequestLogBase(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
            m_sTableName = "CUSTLOG";
            KeyColumns.Add(new DBRef(m_sTableName, "CUSTLOGKEY"));
            ParentLinkages.Add(new DBParentLinkage("SERVNO", "SERVNO", "CUSTPROB"));
            this.SetDefaultValues();
        }
        /// <summary>
        /// Comments
        /// </summary>
        public virtual string Comments {
            get {
                if (CanAutoLoad("COMMENTS")) {
					this.LoadByKey();
				}
                return _serviceRequestLogBaseData.COMMENTS;
            }
            set {
                if (CanAutoLoad("COMMENTS")) {
					this.LoadByKey();
				}
                bool bDataChanged = false;
                if (_serviceRequestLogBaseData.COMMENTS != value) {
                    _serviceRequestLogBaseData.SetDirty("COMMENTS");
                    bDataChanged = true;
                }
                if (Component.IsEmptyValue(value)) {
                    _serviceRequestLogBaseData.SetNull("COMMENTS");
                    _serviceRequestLogBaseData.COMMENTS = NullDefault.StringDefault;
                }
                else {
                    _serviceRequestLogBaseData.SetNotNull("COMMENTS");
                    _serviceRequestLogBaseData.COMMENTS = value;
                }
                if (bDataChanged) {
                    InternalOnPropertyChanged("COMMENTS", _serviceRequestLogBaseData.COMMENTS);
                }
            }
        }
        /// <summary>
        /// Internal system number
        /// </summary>
        public virtual int CustomerLogKey {
            get {
                return _serviceRequestLogBaseData.CUSTLOGKEY;
            }
            set {
                bool bDataChanged = false;
                bool bKeyChange = false;
                if (_serviceRequestLogBaseData.CUSTLOGKEY != value) {
                    _serviceRequestLogBaseData.SetDirty("CUSTLOGKEY");
                    bKeyChange = true;
                    IsValid = false;
                    IsLoaded = false;
                    bDataChanged = true;
                }
                if (Component.IsEmptyValue(value)) {
                    _serviceRequestLogBaseData.SetNull("CUSTLOGKEY");
                    _serviceRequestLogBaseData.CUSTLOGKEY = NullDefault.IntDefault;
                }
                else {
                    _serviceRequestLogBaseData.SetNotNull("CUSTLOGKEY");
                    _serviceRequestLogBaseData.CUSTLOGKEY = value;
                }
                if (bDataChanged) {
                    NotifyParent();
                }
                if (bKeyChange) {
                    InternalOnPropertyChanged("CUSTLOGKEY", _serviceRequestLogBaseData.CUSTLOGKEY);
                }
            }
        }
        /// <summary>
        /// The employee logging this entry
        /// </summary>
        public virtual IEmployee LogBy {
            get {
				if (CanAutoLoad("LOGBY")) {
					this.LoadByKey();
				}
                Result result = null;
                
                IComponent oNewReferenceComponent = null;
                
                if (_serviceRequestLogBaseData.LOGBY == NullDefault.StringDefault) {
                    _serviceRequestLogBaseData.LOGBY = " ";
                    _serviceRequestLogBaseData.SetNotNull("LOGBY");
                }
                result = GetChild("Welririx.Resources.Employee", "LogBy", ref oNewReferenceComponent, 
                    true);
                if (result[0].Code == ResultCode.NewChildComponent) {
                    ((IEmployeeBase)oNewReferenceComponent).EmployeeID = 
                        _serviceRequestLogBaseData.LOGBY;
                }
                else if (oNewReferenceComponent != null) {
                    _serviceRequestLogBaseData.LOGBY =((IEmployeeBase)oNewReferenceComponent).EmployeeID;
                    InternalOnPropertyChanged("LOGBY", 
                        _serviceRequestLogBaseData.LOGBY);
                }
                return (IEmployee)oNewReferenceComponent;
            }
            set {
                if (CanAutoLoad("LOGBY")) {
					this.LoadByKey();
				}
                bool bDataChanged = false;
                if ((value == null && 
                    _serviceRequestLogBaseData.LOGBY != NullDefault.StringDefault) || 
                    (value != null && 
                    _serviceRequestLogBaseData.LOGBY != ((IEmployeeBase)value).EmployeeID)) {
                    _serviceRequestLogBaseData.SetDirty("LOGBY");
                    bDataChanged = true;
                }
                if (value == null || ((IEmployeeBase)value).EmployeeID == "") {
                    RemoveChild("Welririx.Resources.Employee", "LogBy");
                    _serviceRequestLogBaseData.LOGBY =" ";
                }
                else {
                    SetChild("Welririx.Resources.Employee", "LogBy", value);
                    _serviceRequestLogBaseData.LOGBY = ((IEmployeeBase)value).EmployeeID;
                }
                _serviceRequestLogBaseData.SetNotNull("LOGBY");
                if (bDataChanged) {
                    InternalOnPropertyChanged("LOGBY", 
                        _serviceRequestLogBaseData.LOGBY);
                }
            }
        }
        /// <summary>
        /// Log start date time
        /// </summary>
        public virtual DateTime LogStartDateTime {
            get {
                if (CanAutoLoad("LOGFRDTTM")) {
					this.LoadByKey();
				}
                return _serviceRequestLogBaseData.LOGFRDTTM;
            }
            set {
                if (CanAutoLoad("LOGFRDTTM")) {
					this.LoadByKey();
				}
                bool bDataChanged = false;
                if (_serviceRequestLogBaseData.LOGFRDTTM != value) {
                    _serviceRequestLogBaseData.SetDirty("LOGFRDTTM");
                    bDataChanged = true;
                }
                if (Component.IsEmptyValue(value)) {
                    _serviceRequestLogBaseData.SetNull("LOGFRDTTM");
                    _serviceRequestLogBaseData.LOGFRDTTM = NullDefault.DateTimeDefault;
                }
                else {
                    _serviceRequestLogBaseData.SetNotNull("LOGFRDTTM");
                    _serviceRequestLogBaseData.LOGFRDTTM = value;
                }
                if (bDataChanged) {
                    InternalOnPropertyChanged("LOGFRDTTM", _serviceRequestLogBaseData.LOGFRDTTM);
                }
            }
        }
        /// <summary>
        /// Log to date time
        /// </summary>
        public virtual DateTime LogToDateTime {
            get {
                if (CanAutoLoad("LOGTODTTM")) {
					this.LoadByKey();
				}
                return _serviceRequestLogBaseData.LOGTODTTM;
            }
            set {
                if (CanAutoLoad("LOGTODTTM")) {
					this.LoadByKey();
				}
                bool bDataChanged = false;
                if (_serviceRequestLogBaseData.LOGTODTTM != value) {
                    _serviceRequestLogBaseData.SetDirty("LOGTODTTM");
                    bDataChanged = true;
                }
                if (Component.IsEmptyValue(value)) {
                    _serviceRequestLogBaseData.SetNull("LOGTODTTM");
                    _serviceRequestLogBaseData.LOGTODTTM = NullDefault.DateTimeDefault;
                }
                else {
                    _serviceRequestLogBaseData.SetNotNull("LOGTODTTM");
                    _serviceRequestLogBaseData.LOGTODTTM = value;
                }
                if (bDataChanged) {
                    InternalOnPropertyChanged("LOGTODTTM", _serviceRequestLogBaseData.LOGTODTTM);
                }
            }
        }
        /// <summary>
        /// The method used for logging
        /// </summary>
        public virtual ICRMLogType LogType {
            get {
				if (CanAutoLoad("LOGTYPE")) {
					this.LoadByKey();
				}
                Result result = null;
                
                IComponent oNewReferenceComponent = null;
                
                if (_serviceRequestLogBaseData.LOGTYPE == NullDefault.StringDefault) {
                    _serviceRequestLogBaseData.LOGTYPE = " ";
                    _serviceRequestLogBaseData.SetNotNull("LOGTYPE");
                }
                result = GetChild("Welririx.CRM.CRMLogType", "LogType", ref oNewReferenceComponent, 
                    true);
                if (result[0].Code == ResultCode.NewChildComponent) {
                    ((IComponentCode)oNewReferenceComponent).Code = 
                        _serviceRequestLogBaseData.LOGTYPE;
                }
                else if (oNewReferenceComponent != null) {
                    _serviceRequestLogBaseData.LOGTYPE =((IComponentCode)oNewReferenceComponent).Code;
                    InternalOnPropertyChanged("LOGTYPE", 
                        _serviceRequestLogBaseData.LOGTYPE);
                }
                return (ICRMLogType)oNewReferenceComponent;
            }
            set {
                if (CanAutoLoad("LOGTYPE")) {
					this.LoadByKey();
				}
                bool bDataChanged = false;
                if ((value == null && 
                    _serviceRequestLogBaseData.LOGTYPE != NullDefault.StringDefault) || 
                    (value != null && 
                    _serviceRequestLogBaseData.LOGTYPE != ((IComponentCode)value).Code)) {
                    _serviceRequestLogBaseData.SetDirty("LOGTYPE");
                    bDataChanged = true;
                }
                if (value == null || ((IComponentCode)value).Code == "") {
                    RemoveChild("Welririx.CRM.CRMLogType", "LogType");
                    _serviceRequestLogBaseData.LOGTYPE =" ";
                }
                else {
                    SetChild("Welririx.CRM.CRMLogType", "LogType", value);
                    _serviceRequestLogBaseData.LOGTYPE = ((IComponentCode)value).Code;
                }
                _serviceRequestLogBaseData.SetNotNull("LOGTYPE");
                if (bDataChanged) {
                    InternalOnPropertyChanged("LOGTYPE", 
                        _serviceRequestLogBaseData.LOGTYPE);
                }
            }
        }
        /// <summary>
        /// The service request this log belongs to
        /// </summary>
        public virtual IServiceRequest ServiceRequest {
            get {
				if (CanAutoLoad("SERVNO")) {
					this.LoadByKey();
				}
                Result result = null;
                
                IComponent oNewReferenceComponent = null;
                
                if (_serviceRequestLogBaseData.SERVNO == NullDefault.IntDefault) {
                    _serviceRequestLogBaseData.SERVNO = 1;
                    _serviceRequestLogBaseData.SetNotNull("SERVNO");
                }
                result = GetChild("Welririx.CRM.ServiceRequest", "ServiceRequest", ref oNewReferenceComponent, 
                    true);
                if (result[0].Code == ResultCode.NewChildComponent) {
                    ((IServiceRequestBase)oNewReferenceComponent).ServiceRequestNumber = 
                        _serviceRequestLogBaseData.SERVNO;
                }
                else if (oNewReferenceComponent != null) {
                    _serviceRequestLogBaseData.SERVNO =((IServiceRequestBase)oNewReferenceComponent).ServiceRequestNumber;
                    InternalOnPropertyChanged("SERVNO", 
                        _serviceRequestLogBaseData.SERVNO);
                }
                return (IServiceRequest)oNewReferenceComponent;
            }
            set {
                if (CanAutoLoad("SERVNO")) {
					this.LoadByKey();
				}
                bool bDataChanged = false;
                if ((value == null && 
                    _serviceRequestLogBaseData.SERVNO != NullDefault.IntDefault) || 
                    (value != null && 
                    _serviceRequestLogBaseData.SERVNO != ((IServiceRequestBase)value).ServiceRequestNumber)) {
                    _serviceRequestLogBaseData.SetDirty("SERVNO");
                    bDataChanged = true;
                }
                if (value == null || ((IServiceRequestBase)value).ServiceRequestNumber == 0) {
                    RemoveChild("Welririx.CRM.ServiceRequest", "ServiceRequest");
                    _serviceRequestLogBaseData.SERVNO = 1;
                }
                else {
                    SetChild("Welririx.CRM.ServiceRequest", "ServiceRequest", value);
                    _serviceRequestLogBaseData.SERVNO = ((IServiceRequestBase)value).ServiceRequestNumber;
                }
                _serviceRequestLogBaseData.SetNotNull("SERVNO");
                if (bDataChanged) {
                    InternalOnPropertyChanged("SERVNO", 
                        _serviceRequestLogBaseData.SERVNO);
                }
            }
        }
        public override string SystemLicense {
            get {
                return "Customer Service";
            }
        }
        /// <summary>
        /// Allows access to the underlying
        /// store for this Component
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore {
            get {
                return _serviceRequestLogBaseData;
            }
        }
        //************************************************************
        /// <summary>
        /// Checks that all information which must be filled in is
        /// filled in.
        /// </summary>
        /// <returns>
        /// A non-successful result identifies a required value was
        /// missing and the save must be cancelled. A successful 
        /// result indicates all required information is provided and
        /// the save may proceed.
        /// </returns>
        protected override Result CheckAllRequired() {
            Result result = Result.Success;
            Result requiredResult = Result.Success;
            result = base.CheckAllRequired();
            if (IsNull("CUSTLOGKEY") && !(ComponentStatus == ComponentProcessStatus.New)) {
                result = result.Add(new Result(1508000, ResultSeverity.Error, 
                    this.LoadLocalString("Component_ErrorRequired", 
                        new string[] {
                                "CustomerLogKey",
                                "ServiceRequestLog"})));
            }
            if (this.LogType != null) {
                requiredResult = ((IComponent)this.LogType).CheckRequiredIDs();
            }
            if (((IComponent)this.LogType).IsNullRec || IsNull("LOGTYPE") || !requiredResult.IsSuccess) {
                result = result.Add(requiredResult);
                result = result.Add(new Result(1508002, ResultSeverity.Error, 
                    this.LoadLocalString("Component_ErrorRequired", 
                        new string[] {
                                "LogType",
                                "ServiceRequestLog"})));
            }
            if (this.ServiceRequest != null) {
                requiredResult = ((IComponent)this.ServiceRequest).CheckRequiredIDs();
            }
            if (this.ServiceRequest == null || ((IComponent)this.ServiceRequest).IsNullRec || IsNull("SERVNO") || !requiredResult.IsSuccess) {
                result = result.Add(requiredResult);
                result = result.Add(new Result(1508004, ResultSeverity.Error, 
                    this.LoadLocalString("Component_ErrorRequired", 
                        new string[] {
                                "ServiceRequest",
                                "ServiceRequestLog"})));
            }
            return result;
        }
        //************************************************************
        /// <summary>
        /// Checks that any mandatory parents or FK reference
        /// (lookup) values are valid (in the database) since they
        /// are mandatory. This check must be conducted before any actions
        /// (such as saves) proceed on mandatory parents or references.
        /// </summary>
        /// <returns>
        /// A non-successful result identifies an invalid value and
        /// the save must be cancelled. A successful result indicates
        /// all references are valid and the save may proceed.
        /// </returns>
        protected override Result CheckChildrenInDatabase() {
            Result result = Result.Success;
            Result checkResult = Result.Success;
            result = base.CheckChildrenInDatabase();
            if (LogBy != null) {
                checkResult = ((IComponent)LogBy).CheckInDatabase();
                if (!checkResult.IsSuccess) {
                    result = result.Add(new Result(1508001, ResultSeverity.Error, 
                        this.LoadLocalString("Component_ErrorInvalidRecord", 
                            new string[] {
                                    "LogBy"})));
                    result = result.Add(checkResult);
                }
                else if (IsDirty("LOGBY") && !((IComponent)LogBy).IsEffective && 
                    ((IReadOnlyComponent)LogBy).IsLoaded) {
                    result = result.Add(new Result(2029, ResultSeverity.Error, 
                        this.LoadLocalString("Component_ErrorNotEffective", 
                            new string[] {
                                    "LogBy"})));
                }
                else { //touch it, forcing automatic cascade:
                    LogBy = LogBy;
                }
            }
            if (LogType != null) {
                checkResult = ((IComponent)LogType).CheckInDatabase();
                if (!checkResult.IsSuccess) {
                    result = result.Add(new Result(1508003, ResultSeverity.Error, 
                        this.LoadLocalString("Component_ErrorInvalidRecord", 
                            new string[] {
                                    "LogType"})));
                    result = result.Add(checkResult);
                }
                else if (IsDirty("LOGTYPE") && !((IComponent)LogType).IsEffective && 
                    ((IReadOnlyComponent)LogType).IsLoaded) {
                    result = result.Add(new Result(2029, ResultSeverity.Error, 
                        this.LoadLocalString("Component_ErrorNotEffective", 
                            new string[] {
                                    "LogType"})));
                }
                else { //touch it, forcing automatic cascade:
                    LogType = LogType;
                }
            }
            if (this.ServiceRequest != null) {
                checkResult = ((IComponent)this.ServiceRequest).CheckInDatabase();
                if (!checkResult.IsSuccess) {
                    result = result.Add(new Result(1508005, ResultSeverity.Error, 
                        this.LoadLocalString("Component_ErrorInvalidRecord", 
                            new string[] {
                                    "ServiceRequest"})));
                    result = result.Add(checkResult);
                }
                else if (IsDirty("SERVNO") && !((IComponent)this.ServiceRequest).IsEffective && 
                    ((IReadOnlyComponent)this.ServiceRequest).IsLoaded) {
                    result = result.Add(new Result(2029, ResultSeverity.Error, 
                        this.LoadLocalString("Component_ErrorNotEffective", 
                            new string[] {
                                    "ServiceRequest"})));
                }
                else { //touch it, forcing automatic cascade:
                    this.ServiceRequest = this.ServiceRequest;
                }
            }
            return result;
        }
        //************************************************************
        /// <summary>
        /// Returns a data element for the given name.
        /// </summary>
        /// <param name="name">The name of the element to be returned</param>
        /// <returns>A data element containing the value and name of the column</returns>
        public override object GetDataValue(string name) {
            object oReturnValue = null;
            switch (name.ToUpper()) {
                case "ADDBY": {
                        if (CanAutoLoad(name)) {
							this.LoadByKey();
						}
                        oReturnValue = _serviceRequestLogBaseData.ADDBY;
                        break;
                    }
                case "ADDDTTM": {
                        if (CanAutoLoad(name)) {
							this.LoadByKey();
						}
                        oReturnValue = _serviceRequestLogBaseData.ADDDTTM;
                        break;
                    }
                case "COMMENTS": {
                        if (CanAutoLoad(name)) {
							this.LoadByKey();
						}
                        oReturnValue = _serviceRequestLogBaseData.COMMENTS;
                        break;
                    }
                case "COMMENTS_SEARCH": {
                        oReturnValue = _serviceRequestLogBaseData.COMMENTS_SEARCH;
                        break;
                    }
                case "CUSTLOGKEY": {
                        oReturnValue = _serviceRequestLogBaseData.CUSTLOGKEY;
                        break;
                    }
                case "LOGBY": {
                        if (CanAutoLoad(name)) {
							this.LoadByKey();
						}
                        oReturnValue = _serviceRequestLogBaseData.LOGBY;
                        break;
                    }
                case "LOGFRDTTM": {
                        if (CanAutoLoad(name)) {
							this.LoadByKey();
						}
                        oReturnValue = _serviceRequestLogBaseData.LOGFRDTTM;
                        break;
                    }
                case "LOGTODTTM": {
                        if (CanAutoLoad(name)) {
							this.LoadByKey();
						}
                        oReturnValue = _serviceRequestLogBaseData.LOGTODTTM;
                        break;
                    }
                case "LOGTYPE": {
                        if (CanAutoLoad(name)) {
							this.LoadByKey();
						}
                        oReturnValue = _serviceRequestLogBaseData.LOGTYPE;
                        break;
                    }
                case "MODBY": {
                        if (CanAutoLoad(name)) {
							this.LoadByKey();
						}
                        oReturnValue = _serviceRequestLogBaseData.MODBY;
                        break;
                    }
                case "MODDTTM": {
                        if (CanAutoLoad(name)) {
							this.LoadByKey();
						}
                        oReturnValue = _serviceRequestLogBaseData.MODDTTM;
                        break;
                    }
                case "SERVNO": {
                        if (CanAutoLoad(name)) {
							this.LoadByKey();
						}
                        oReturnValue = _serviceRequestLogBaseData.SERVNO;
                        break;
                    }
                default: {
                        oReturnValue = base.GetDataValue(name);
                        break;
                    }
            }
            return oReturnValue;
        }
        //************************************************************
        /// <summary>
        /// Gets the relationships to other tables.
        /// </summary>
        /// <returns>A result indicating whether the relationships were
        /// retrieved correctly.</returns>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships) {
            Result result = Result.Success;
            if (!oFKRelationships.ContainsKey("FK_CUSTLOG_LOGBY1")) {
                CRelation rel = new CRelation();
                rel.Name = "FK_CUSTLOG_LOGBY";
                rel.FromProdFamAndTable = "CRM.CUSTLOG";
                rel.FromKey = "LOGBY";
                rel.ToProdFamAndTable = "Resources.EMPLOYEE";
                rel.ToKey = "EMPID";
                rel.CommonID = "RecordedLogs";
                oFKRelationships.Add("FK_CUSTLOG_LOGBY1", rel);
            }
            if (!oFKRelationships.ContainsKey("FK_CUSTLOG_LOGTYPE1")) {
                CRelation rel = new CRelation();
                rel.Name = "FK_CUSTLOG_LOGTYPE";
                rel.FromProdFamAndTable = "CRM.CUSTLOG";
                rel.FromKey = "LOGTYPE";
                rel.ToProdFamAndTable = "CRM.CRMLOGTYPE";
                rel.ToKey = "CODE";
                rel.CommonID = "ServiceRequestLogs";
                oFKRelationships.Add("FK_CUSTLOG_LOGTYPE1", rel);
            }
            if (!oFKRelationships.ContainsKey("FK_CUSTLOG_SERVNO1")) {
                CRelation rel = new CRelation();
                rel.Name = "FK_CUSTLOG_SERVNO";
                rel.FromProdFamAndTable = "CRM.CUSTLOG";
                rel.FromKey = "SERVNO";
                rel.ToProdFamAndTable = "CRM.CUSTPROB";
                rel.ToKey = "SERVNO";
                rel.CommonID = "Logs";
                oFKRelationships.Add("FK_CUSTLOG_SERVNO1", rel);
            }
            return result;
        }
        //************************************************************
        private static object m_SchemaTableSync = new object();
        
        /// <summary>
        /// Gets the schema table.
        /// </summary>
        /// <returns>A result indicating whether the schema table was
        /// retrieved correctly.</returns>
        public static Result GetSchemaTable(out SchemaTable oTable) {
            Result result = Result.Success;
            if (m_SchemaTable == null) {
                lock(m_SchemaTableSync) {
                    if (m_SchemaTable == null) {
                        oTable = new SchemaTable();
                        oTable.Name = "CUSTLOG";
                        oTable.Owner = "CRM";
                        oTable.CommonID = "ServiceRequestLog";
                        oTable.ProductFamily = "CRM";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CRM.ServiceRequestLog";
                        oTable.TableType = TableType.Standard;
                        // ADDBY.
                        SchemaColumn ADDBYCol = new SchemaColumn();
                        ADDBYCol.Name = "ADDBY";
                        ADDBYCol.CommonID = "AddedBy";
                        ADDBYCol.DataType = "V";
                        ADDBYCol.ParentObject = oTable;
                        ADDBYCol.Length = 30;
                        ADDBYCol.UseSearchOrder = 0;
                        ADDBYCol.ShowSearchOrder = 0;
                        ADDBYCol.DefaultValue = "";
                        ADDBYCol.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", ADDBYCol);
                        // ADDDTTM.
                        SchemaColumn ADDDTTMCol = new SchemaColumn();
                        ADDDTTMCol.Name = "ADDDTTM";
                        ADDDTTMCol.CommonID = "AddedDateTime";
                        ADDDTTMCol.DataType = "T";
                        ADDDTTMCol.ParentObject = oTable;
                        ADDDTTMCol.Length = 0;
                        ADDDTTMCol.UseSearchOrder = 0;
                        ADDDTTMCol.ShowSearchOrder = 0;
                        ADDDTTMCol.DefaultValue = "GETDATE()";
                        ADDDTTMCol.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", ADDDTTMCol);
                        // COMMENTS.
                        SchemaColumn COMMENTSCol = new SchemaColumn();
                        COMMENTSCol.Name = "COMMENTS";
                        COMMENTSCol.CommonID = "Comments";
                        COMMENTSCol.DataType = "L";
                        COMMENTSCol.ParentObject = oTable;
                        COMMENTSCol.Length = 0;
                        COMMENTSCol.UseSearchOrder = 0;
                        COMMENTSCol.ShowSearchOrder = 0;
                        COMMENTSCol.DefaultValue = "";
                        COMMENTSCol.HasCheckConstraint = false;
                        oTable.Columns.Add("COMMENTS", COMMENTSCol);
                        // COMMENTS_SEARCH.
                        SchemaColumn COMMENTS_SEARCHCol = new SchemaColumn();
                        COMMENTS_SEARCHCol.Name = "COMMENTS_SEARCH";
                        COMMENTS_SEARCHCol.CommonID = "";
                        COMMENTS_SEARCHCol.DataType = "V";
                        COMMENTS_SEARCHCol.ParentObject = oTable;
                        COMMENTS_SEARCHCol.Length = 2000;
                        COMMENTS_SEARCHCol.UseSearchOrder = 0;
                        COMMENTS_SEARCHCol.ShowSearchOrder = 0;
                        COMMENTS_SEARCHCol.DefaultValue = "";
                        COMMENTS_SEARCHCol.HasCheckConstraint = false;
                        oTable.Columns.Add("COMMENTS_SEARCH", COMMENTS_SEARCHCol);
                        // CUSTLOGKEY.
                        SchemaColumn CUSTLOGKEYCol = new SchemaColumn();
                        CUSTLOGKEYCol.Name = "CUSTLOGKEY";
                        CUSTLOGKEYCol.CommonID = "CustomerLogKey";
                        CUSTLOGKEYCol.DataType = "I";
                        CUSTLOGKEYCol.ParentObject = oTable;
                        CUSTLOGKEYCol.Length = 0;
                        CUSTLOGKEYCol.UseSearchOrder = 0;
                        CUSTLOGKEYCol.ShowSearchOrder = 0;
                        CUSTLOGKEYCol.DefaultValue = "";
                        CUSTLOGKEYCol.HasCheckConstraint = false;
                        CUSTLOGKEYCol.Key = "PRIMARY";
                        CUSTLOGKEYCol.RefTable = "ZEQ_CUSTLOG";
                        oTable.PrimaryKeyColl.Add("CUSTLOGKEY");
                        oTable.Columns.Add("CUSTLOGKEY", CUSTLOGKEYCol);
                        // MODBY.
                        SchemaColumn MODBYCol = new SchemaColumn();
                        MODBYCol.Name = "MODBY";
                        MODBYCol.CommonID = "LastModifiedBy";
                        MODBYCol.DataType = "V";
                        MODBYCol.ParentObject = oTable;
                        MODBYCol.Length = 30;
                        MODBYCol.UseSearchOrder = 0;
                        MODBYCol.ShowSearchOrder = 0;
                        MODBYCol.DefaultValue = "";
                        MODBYCol.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", MODBYCol);
                        // MODDTTM.
                        SchemaColumn MODDTTMCol = new SchemaColumn();
                        MODDTTMCol.Name = "MODDTTM";
                        MODDTTMCol.CommonID = "LastModifiedDateTime";
                        MODDTTMCol.DataType = "T";
                        MODDTTMCol.ParentObject = oTable;
                        MODDTTMCol.Length = 0;
                        MODDTTMCol.UseSearchOrder = 0;
                        MODDTTMCol.ShowSearchOrder = 0;
                        MODDTTMCol.DefaultValue = "";
                        MODDTTMCol.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", MODDTTMCol);
                        // LOGBY.
                        SchemaColumn LOGBYCol = new SchemaColumn();
                        LOGBYCol.Name = "LOGBY";
                        LOGBYCol.CommonID = "LogBy";
                        LOGBYCol.DataType = "V";
                        LOGBYCol.ParentObject = oTable;
                        LOGBYCol.Length = 12;
                        LOGBYCol.UseSearchOrder = 0;
                        LOGBYCol.ShowSearchOrder = 0;
                        LOGBYCol.DefaultValue = " ";
                        LOGBYCol.HasCheckConstraint = false;
                        LOGBYCol.FKey = "Resources.EMPLOYEE";
                        LOGBYCol.FKeyAsCommonID = "Resources.Employee";
                        LOGBYCol.FKeyColName = "EMPID";
                        oTable.Columns.Add("LOGBY", LOGBYCol);
                        // LOGFRDTTM.
                        SchemaColumn LOGFRDTTMCol = new SchemaColumn();
                        LOGFRDTTMCol.Name = "LOGFRDTTM";
                        LOGFRDTTMCol.CommonID = "LogStartDateTime";
                        LOGFRDTTMCol.DataType = "T";
                        LOGFRDTTMCol.ParentObject = oTable;
                        LOGFRDTTMCol.Length = 0;
                        LOGFRDTTMCol.UseSearchOrder = 0;
                        LOGFRDTTMCol.ShowSearchOrder = 0;
                        LOGFRDTTMCol.DefaultValue = "";
                        LOGFRDTTMCol.HasCheckConstraint = false;
                        oTable.Columns.Add("LOGFRDTTM", LOGFRDTTMCol);
                        // LOGTODTTM.
                        SchemaColumn LOGTODTTMCol = new SchemaColumn();
                        LOGTODTTMCol.Name = "LOGTODTTM";
                        LOGTODTTMCol.CommonID = "LogToDateTime";
                        LOGTODTTMCol.DataType = "T";
                        LOGTODTTMCol.ParentObject = oTable;
                        LOGTODTTMCol.Length = 0;
                        LOGTODTTMCol.UseSearchOrder = 0;
                        LOGTODTTMCol.ShowSearchOrder = 0;
                        LOGTODTTMCol.DefaultValue = "";
                        LOGTODTTMCol.HasCheckConstraint = false;
                        oTable.Columns.Add("LOGTODTTM", LOGTODTTMCol);
                        // LOGTYPE.
                        SchemaColumn LOGTYPECol = new SchemaColumn();
                        LOGTYPECol.Name = "LOGTYPE";
                        LOGTYPECol.CommonID = "LogType";
                        LOGTYPECol.DataType = "V";
                        LOGTYPECol.ParentObject = oTable;
                        LOGTYPECol.Length = 10;
                        LOGTYPECol.UseSearchOrder = 0;
                        LOGTYPECol.ShowSearchOrder = 0;
                        LOGTYPECol.DefaultValue = " ";
                        LOGTYPECol.HasCheckConstraint = false;
                        LOGTYPECol.FKey = "CRM.CRMLOGTYPE";
                        LOGTYPECol.FKeyAsCommonID = "CRM.CRMLogType";
                        LOGTYPECol.FKeyColName = "CODE";
                        oTable.Columns.Add("LOGTYPE", LOGTYPECol);
                        // SERVNO.
                        SchemaColumn SERVNOCol = new SchemaColumn();
                        SERVNOCol.Name = "SERVNO";
                        SERVNOCol.CommonID = "ServiceRequest";
                        SERVNOCol.DataType = "I";
                        SERVNOCol.ParentObject = oTable;
                        SERVNOCol.Length = 0;
                        SERVNOCol.UseSearchOrder = 0;
                        SERVNOCol.ShowSearchOrder = 0;
                        SERVNOCol.DefaultValue = "1";
                        SERVNOCol.HasCheckConstraint = false;
                        SERVNOCol.FKey = "CRM.CUSTPROB";
                        SERVNOCol.FKeyAsCommonID = "CRM.ServiceRequest";
                        SERVNOCol.FKeyColName = "SERVNO";
                        oTable.Columns.Add("SERVNO", SERVNOCol);
                        m_SchemaTable = oTable;
                        return result;
                    }
                }
            }
            oTable = m_SchemaTable;
            return result;
        }
        //************************************************************
        /// <summary>
        /// Gets the table name of child which has the key passed as argument.
        /// This method is automatically generated based on the parent-child
        /// relationships in that table.
        /// </summary>
        /// <param name="sFKCommonID">The CommonID of the fkey column on the child table</param>
        /// <returns>The Name attribute of the child table in the schema table</returns>
        public static string GetTableNameOfChildCollection(string sFKCommonID) {
            return null;
        }
        //************************************************************
        /// <summary>
        /// Retrieves the schema table with the parent class columns.
        /// </summary>
        /// <param name="oTable"></param>
        /// <returns></returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable) {
            Result result = Result.Success;
            oTable = null;
            result = ServiceRequestLogBase.GetSchemaTable(out oTable);
            if (result.IsSuccess) {
                result = AppendParentClassColumnsToSchema(ref oTable);
            }
            return result;
        }
        //************************************************************
        /// <summary>
        /// Sets the specified data value in this Component.
        /// </summary>
        /// <param name="name">The name of the value to set</param>
        /// <param name="value">The value to set</param>
        public override Result SetDataValue(string name, object value) {
            Result result = Result.Success;
            switch (name.ToUpper()) {
                case "ADDBY": {
                        if (CanAutoLoad(name)) {
							this.LoadByKey();
						}
                        if (value is string) {
                            if ((string)value != _serviceRequestLogBaseData.ADDBY) {
                                _serviceRequestLogBaseData.SetDirty("ADDBY");
                                _serviceRequestLogBaseData.ADDBY = (string)value;
                                InternalOnPropertyChanged("ADDBY", _serviceRequestLogBaseData.ADDBY);
                            }
                            if (Component.IsEmptyValue(value)) {
                                _serviceRequestLogBaseData.SetNull("ADDBY");
                            }
                            else {
                                _serviceRequestLogBaseData.SetNotNull("ADDBY");
                            }
                        }
                        else {
                            result = new Result(28011, ResultSeverity.Error, 
                                this.LoadLocalString("Component_ErrorInvalidValue", 
                                    name, "System.String", Convert.ToString(value)));
                        }
                        break;
                    }
                case "ADDDTTM": {
                        if (CanAutoLoad(name)) {
							this.LoadByKey();
						}
                        if (value is DateTime) {
                            if ((DateTime)value != _serviceRequestLogBaseData.ADDDTTM) {
                                _serviceRequestLogBaseData.SetDirty("ADDDTTM");
                                _serviceRequestLogBaseData.ADDDTTM = (DateTime)value;
                                InternalOnPropertyChanged("ADDDTTM", _serviceRequestLogBaseData.ADDDTTM);
                            }
                            if (Component.IsEmptyValue(value)) {
                                _serviceRequestLogBaseData.SetNull("ADDDTTM");
                            }
                            else {
                                _serviceRequestLogBaseData.SetNotNull("ADDDTTM");
                            }
                        }
                        else {
                            result = new Result(28011, ResultSeverity.Error, 
                                this.LoadLocalString("Component_ErrorInvalidValue", 
                                    name, "System.DateTime", Convert.ToString(value)));
                        }
                        break;
                    }
                case "COMMENTS": {
                        if (CanAutoLoad(name)) {
							this.LoadByKey();
						}
                        if (value is string) {
                            if ((string)value != _serviceRequestLogBaseData.COMMENTS) {
                                _serviceRequestLogBaseData.SetDirty("COMMENTS");
                                _serviceRequestLogBaseData.COMMENTS = (string)value;
                                InternalOnPropertyChanged("COMMENTS", _serviceRequestLogBaseData.COMMENTS);
                            }
                            if (Component.IsEmptyValue(value)) {
                                _serviceRequestLogBaseData.SetNull("COMMENTS");
                            }
                            else {
                                _serviceRequestLogBaseData.SetNotNull("COMMENTS");
                            }
                        }
                        else {
                            result = new Result(28011, ResultSeverity.Error, 
                                this.LoadLocalString("Component_ErrorInvalidValue", 
                                    name, "System.String", Convert.ToString(value)));
                        }
                        break;
                    }
                case "COMMENTS_SEARCH": {
                        if (value is string) {
                            if ((string)value != _serviceRequestLogBaseData.COMMENTS_SEARCH) {
                                _serviceRequestLogBaseData.SetDirty("COMMENTS_SEARCH");
                                _serviceRequestLogBaseData.COMMENTS_SEARCH = (string)value;
                                InternalOnPropertyChanged("COMMENTS", _serviceRequestLogBaseData.COMMENTS);
                            }
                            if (Component.IsEmptyValue(value)) {
                                _serviceRequestLogBaseData.SetNull("COMMENTS_SEARCH");
                            }
                            else {
                                _serviceRequestLogBaseData.SetNotNull("COMMENTS_SEARCH");
                            }
                        }
                        else {
                            result = new Result(28011, ResultSeverity.Error, 
                                this.LoadLocalString("Component_ErrorInvalidValue", 
                                    name, "System.String", Convert.ToString(value)));
                        }
                        break;
                    }
                case "CUSTLOGKEY": {
                        if (value is int) {
                            if ((int)value != _serviceRequestLogBaseData.CUSTLOGKEY) {
                                _serviceRequestLogBaseData.SetDirty("CUSTLOGKEY");
                                IsValid = false;
                                IsLoaded = false;
                                _serviceRequestLogBaseData.CUSTLOGKEY = (int)value;
                                NotifyParent();
                                InternalOnPropertyChanged("CUSTLOGKEY", _serviceRequestLogBaseData.CUSTLOGKEY);
                            }
                            if (Component.IsEmptyValue(value)) {
                                _serviceRequestLogBaseData.SetNull("CUSTLOGKEY");
                            }
                            else {
                                _serviceRequestLogBaseData.SetNotNull("CUSTLOGKEY");
                            }
                        }
                        else {
                            result = new Result(28011, ResultSeverity.Error, 
                                this.LoadLocalString("Component_ErrorInvalidValue", 
                                    name, "System.Int32", Convert.ToString(value)));
                        }
                        break;
                    }
                case "LOGBY": {
                        if (CanAutoLoad(name)) {
							this.LoadByKey();
						}
                        if (value is string) {
                            if ((string)value != _serviceRequestLogBaseData.LOGBY) {
                                _serviceRequestLogBaseData.SetDirty("LOGBY");
                                _serviceRequestLogBaseData.LOGBY = (string)value;
                                InternalOnPropertyChanged("LOGBY", _serviceRequestLogBaseData.LOGBY);
                            }
                            if (Component.IsEmptyValue(value)) {
                                _serviceRequestLogBaseData.SetNull("LOGBY");
                            }
                            else {
                                _serviceRequestLogBaseData.SetNotNull("LOGBY");
                            }
                        }
                        else {
                            result = new Result(28011, ResultSeverity.Error, 
                                this.LoadLocalString("Component_ErrorInvalidValue", 
                                    name, "System.String", Convert.ToString(value)));
                        }
                        break;
                    }
                case "LOGFRDTTM": {
                        if (CanAutoLoad(name)) {
							this.LoadByKey();
						}
                        if (value is DateTime) {
                            if ((DateTime)value != _serviceRequestLogBaseData.LOGFRDTTM) {
                                _serviceRequestLogBaseData.SetDirty("LOGFRDTTM");
                                _serviceRequestLogBaseData.LOGFRDTTM = (DateTime)value;
                                InternalOnPropertyChanged("LOGFRDTTM", _serviceRequestLogBaseData.LOGFRDTTM);
                            }
                            if (Component.IsEmptyValue(value)) {
                                _serviceRequestLogBaseData.SetNull("LOGFRDTTM");
                            }
                            else {
                                _serviceRequestLogBaseData.SetNotNull("LOGFRDTTM");
                            }
                        }
                        else {
                            result = new Result(28011, ResultSeverity.Error, 
                                this.LoadLocalString("Component_ErrorInvalidValue", 
                                    name, "System.DateTime", Convert.ToString(value)));
                        }
                        break;
                    }
                case "LOGTODTTM": {
                        if (CanAutoLoad(name)) {
							this.LoadByKey();
						}
                        if (value is DateTime) {
                            if ((DateTime)value != _serviceRequestLogBaseData.LOGTODTTM) {
                                _serviceRequestLogBaseData.SetDirty("LOGTODTTM");
                                _serviceRequestLogBaseData.LOGTODTTM = (DateTime)value;
                                InternalOnPropertyChanged("LOGTODTTM", _serviceRequestLogBaseData.LOGTODTTM);
                            }
                            if (Component.IsEmptyValue(value)) {
                                _serviceRequestLogBaseData.SetNull("LOGTODTTM");
                            }
                            else {
                                _serviceRequestLogBaseData.SetNotNull("LOGTODTTM");
                            }
                        }
                        else {
                            result = new Result(28011, ResultSeverity.Error, 
                                this.LoadLocalString("Component_ErrorInvalidValue", 
                                    name, "System.DateTime", Convert.ToString(value)));
                        }
                        break;
                    }
                case "LOGTYPE": {
                        if (CanAutoLoad(name)) {
							this.LoadByKey();
						}
                        if (value is string) {
                            if ((string)value != _serviceRequestLogBaseData.LOGTYPE) {
                                _serviceRequestLogBaseData.SetDirty("LOGTYPE");
                                _serviceRequestLogBaseData.LOGTYPE = (string)value;
                                InternalOnPropertyChanged("LOGTYPE", _serviceRequestLogBaseData.LOGTYPE);
                            }
                            if (Component.IsEmptyValue(value)) {
                                _serviceRequestLogBaseData.SetNull("LOGTYPE");
                            }
                            else {
                                _serviceRequestLogBaseData.SetNotNull("LOGTYPE");
                            }
                        }
                        else {
                            result = new Result(28011, ResultSeverity.Error, 
                                this.LoadLocalString("Component_ErrorInvalidValue", 
                                    name, "System.String", Convert.ToString(value)));
                        }
                        break;
                    }
                case "MODBY": {
                        if (CanAutoLoad(name)) {
							this.LoadByKey();
						}
                        if (value is string) {
                            if ((string)value != _serviceRequestLogBaseData.MODBY) {
                                _serviceRequestLogBaseData.SetDirty("MODBY");
                                _serviceRequestLogBaseData.MODBY = (string)value;
                                InternalOnPropertyChanged("MODBY", _serviceRequestLogBaseData.MODBY);
                            }
                            if (Component.IsEmptyValue(value)) {
                                _serviceRequestLogBaseData.SetNull("MODBY");
                            }
                            else {
                                _serviceRequestLogBaseData.SetNotNull("MODBY");
                            }
                        }
                        else {
                            result = new Result(28011, ResultSeverity.Error, 
                                this.LoadLocalString("Component_ErrorInvalidValue", 
                                    name, "System.String", Convert.ToString(value)));
                        }
                        break;
                    }
                case "MODDTTM": {
                        if (CanAutoLoad(name)) {
							this.LoadByKey();
						}
                        if (value is DateTime) {
                            if ((DateTime)value != _serviceRequestLogBaseData.MODDTTM) {
                                _serviceRequestLogBaseData.SetDirty("MODDTTM");
                                _serviceRequestLogBaseData.MODDTTM = (DateTime)value;
                                InternalOnPropertyChanged("MODDTTM", _serviceRequestLogBaseData.MODDTTM);
                            }
                            if (Component.IsEmptyValue(value)) {
                                _serviceRequestLogBaseData.SetNull("MODDTTM");
                            }
                            else {
                                _serviceRequestLogBaseData.SetNotNull("MODDTTM");
                            }
                        }
                        else {
                            result = new Result(28011, ResultSeverity.Error, 
                                this.LoadLocalString("Component_ErrorInvalidValue", 
                                    name, "System.DateTime", Convert.ToString(value)));
                        }
                        break;
                    }
                case "SERVNO": {
                        if (CanAutoLoad(name)) {
							this.LoadByKey();
						}
                        if (value is int) {
                            if ((int)value != _serviceRequestLogBaseData.SERVNO) {
                                _serviceRequestLogBaseData.SetDirty("SERVNO");
                                _serviceRequestLogBaseData.SERVNO = (int)value;
                                InternalOnPropertyChanged("SERVNO", _serviceRequestLogBaseData.SERVNO);
                            }
                            if (Component.IsEmptyValue(value)) {
                                _serviceRequestLogBaseData.SetNull("SERVNO");
                            }
                            else {
                                _serviceRequestLogBaseData.SetNotNull("SERVNO");
                            }
                        }
                        else {
                            result = new Result(28011, ResultSeverity.Error, 
                                this.LoadLocalString("Component_ErrorInvalidValue", 
                                    name, "System.Int32", Convert.ToString(value)));
                        }
                        break;
                    }
                default: {
                        result = base.SetDataValue(name, value);
                        break;
                    }
            }
            return result;
        }
        //************************************************************
        /// <summary>
        /// Sets default values on a new Component instance.
        /// </summary>
        public override void SetDefaultValues() {
            _serviceRequestLogBaseData.ADDBY = NullDefault.StringDefault;
            _serviceRequestLogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _serviceRequestLogBaseData.COMMENTS = NullDefault.StringDefault;
            _serviceRequestLogBaseData.CUSTLOGKEY = NullDefault.IntDefault;
            _serviceRequestLogBaseData.LOGBY = NullDefault.StringDefault;
            _serviceRequestLogBaseData.LOGFRDTTM = NullDefault.DateTimeDefault;
            _serviceRequestLogBaseData.LOGTODTTM = NullDefault.DateTimeDefault;
            _serviceRequestLogBaseData.LOGTYPE = NullDefault.StringDefault;
            _serviceRequestLogBaseData.MODBY = NullDefault.StringDefault;
            _serviceRequestLogBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _serviceRequestLogBaseData.SERVNO = NullDefault.IntDefault;
            base.SetDefaultValues();
        }
    }
}
