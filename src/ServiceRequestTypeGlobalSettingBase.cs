using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.CRM;
namespace Welririx.CRM {
    /// <summary>
    /// This is the ServiceRequestTypeGlobalSettingBase type of component
    /// This class should not be instantiated directly
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ServiceRequestTypeGlobalSettingBase : Welririx.Core.Business.Component, IServiceRequestTypeGlobalSettingBase {
        /// <summary>
        /// Initializes a new instance of this class
        /// </summary>
        public ServiceRequestTypeGlobalSettingBase() : base() {
            this.m_sTableName = "PROBDEFNGLOBAL";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "PROBDEFNGLOBALKEY"));
            #pragma warning disable 612
            SetDefaultValues();
            #pragma warning restore 612
        }

        /// <summary>
        /// Initializes a new instance of this class, using serialized data
        /// </summary>
        /// <param name="info">serialized data</param>
        /// <param name="context">streaming context</param>
        public ServiceRequestTypeGlobalSettingBase(SerializationInfo info, StreamingContext context) : base(info, context) {
            this.m_sTableName = "PROBDEFNGLOBAL";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "PROBDEFNGLOBALKEY"));
            #pragma warning disable 612
            SetDefaultValues();
            #pragma warning restore 612
        }

        #region "Public Properties"

        /************************************************************************************
        'BusBase property 'CheckDuplicateLocalOnly'
        '************************************************************************************/
        public virtual bool CheckDuplicateLocalOnly {
            get {
                if (CanAutoLoad("CHECKDUPLICATELOCALONLY")) {
                    base.LoadByKey();
                }
                return _serviceRequestTypeGlobalSettingBaseData.CHECKDUPLICATELOCALONLY == "Y";
            }
            set {
                if (CanAutoLoad("CHECKDUPLICATELOCALONLY")) {
                    base.LoadByKey();
                }
                bool raisePropertyChange = false;
                if (_serviceRequestTypeGlobalSettingBaseData.CHECKDUPLICATELOCALONLY != (value ? "Y" : "N")) {
                    _serviceRequestTypeGlobalSettingBaseData.SetDirty("CHECKDUPLICATELOCALONLY");
                    raisePropertyChange = true;
                }

                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    _serviceRequestTypeGlobalSettingBaseData.SetNull("CHECKDUPLICATELOCALONLY");
                    _serviceRequestTypeGlobalSettingBaseData.CHECKDUPLICATELOCALONLY = "N";
                } else {
                    _serviceRequestTypeGlobalSettingBaseData.SetNotNull("CHECKDUPLICATELOCALONLY");
                    _serviceRequestTypeGlobalSettingBaseData.CHECKDUPLICATELOCALONLY = value ? "Y" : "N";
                }
                if (raisePropertyChange) {
                    InternalOnPropertyChanged("CHECKDUPLICATELOCALONLY", _serviceRequestTypeGlobalSettingBaseData.CHECKDUPLICATELOCALONLY);
                }
            }
        }
        /************************************************************************************
        'BusBase property 'CheckDuplicateRequest'
        '************************************************************************************/
        public virtual bool CheckDuplicateRequest {
            get {
                if (CanAutoLoad("CHKDUPFLG")) {
                    base.LoadByKey();
                }
                return _serviceRequestTypeGlobalSettingBaseData.CHKDUPFLG == "Y";
            }
            set {
                if (CanAutoLoad("CHKDUPFLG")) {
                    base.LoadByKey();
                }
                bool raisePropertyChange = false;
                if (_serviceRequestTypeGlobalSettingBaseData.CHKDUPFLG != (value ? "Y" : "N")) {
                    _serviceRequestTypeGlobalSettingBaseData.SetDirty("CHKDUPFLG");
                    raisePropertyChange = true;
                }

                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    _serviceRequestTypeGlobalSettingBaseData.SetNull("CHKDUPFLG");
                    _serviceRequestTypeGlobalSettingBaseData.CHKDUPFLG = "N";
                } else {
                    _serviceRequestTypeGlobalSettingBaseData.SetNotNull("CHKDUPFLG");
                    _serviceRequestTypeGlobalSettingBaseData.CHKDUPFLG = value ? "Y" : "N";
                }
                if (raisePropertyChange) {
                    InternalOnPropertyChanged("CHKDUPFLG", _serviceRequestTypeGlobalSettingBaseData.CHKDUPFLG);
                }
            }
        }
        /************************************************************************************
        'BusBase property 'CorrespondenceProcessSetup'
        '************************************************************************************/
        public virtual Welririx.Core.Correspondence.ICorrespondenceProcessSetup CorrespondenceProcessSetup {
            get {
                if (CanAutoLoad("CORRPROCESSSETUP")) {
                    base.LoadByKey();
                }
                Result res = null;
                Welririx.Core.Business.IComponent component = null;
                // We haven't yet requested this instance, so we might want loading its data
                // from the DB later on. So we send Nulls flag to true to put selected values
                // to null, for any column that does not have a corrsponding value in the DB.
                if (_serviceRequestTypeGlobalSettingBaseData.CORRPROCESSSETUP == NullDefault.IntDefault) {
                    _serviceRequestTypeGlobalSettingBaseData.CORRPROCESSSETUP = 1;
                    _serviceRequestTypeGlobalSettingBaseData.SetNotNull("CORRPROCESSSETUP");
                }
                res = GetChild("Welririx.Core.Correspondence.CorrespondenceProcessSetup", "CorrespondenceProcessSetup", ref component, true);

                if (res[0].Code == ResultCode.NewChildComponent) {
                    // A null component was returned from GetChild()
                    // Let's create a new instance of the child, held as the child from now on
                    Core.Correspondence.CorrespondenceProcessSetupHome oHome = new Core.Correspondence.CorrespondenceProcessSetupHome();
                    component = oHome.Create();
                    ((Core.Correspondence.ICorrespondenceProcessSetupBase)component).CorrespondenceProcessSetupKey = _serviceRequestTypeGlobalSettingBaseData.CORRPROCESSSETUP;
                    SetChild("Welririx.Core.Correspondence.CorrespondenceProcessSetup", "CorrespondenceProcessSetup", component);
                } else {
                    if (component != null) {
                        _serviceRequestTypeGlobalSettingBaseData.CORRPROCESSSETUP = ((Core.Correspondence.ICorrespondenceProcessSetupBase)component).CorrespondenceProcessSetupKey;
                        InternalOnPropertyChanged("CORRPROCESSSETUP", _serviceRequestTypeGlobalSettingBaseData.CORRPROCESSSETUP);
                    }
                }
                return (Core.Correspondence.ICorrespondenceProcessSetup)component;
            }
            set {
                if (CanAutoLoad("CORRPROCESSSETUP")) {
                    base.LoadByKey();
                }
                bool raisePropertyChange = false;
                if ((value == null && _serviceRequestTypeGlobalSettingBaseData.CORRPROCESSSETUP != NullDefault.IntDefault)
                || (value != null && _serviceRequestTypeGlobalSettingBaseData.CORRPROCESSSETUP != ((Core.Correspondence.ICorrespondenceProcessSetupBase)value).CorrespondenceProcessSetupKey)) {
                    _serviceRequestTypeGlobalSettingBaseData.SetDirty("CORRPROCESSSETUP");
                    raisePropertyChange = true;
                }
                if (value == null || ((Core.Correspondence.ICorrespondenceProcessSetupBase)value).CorrespondenceProcessSetupKey == 0) {
                    RemoveChild("Welririx.Core.Correspondence.CorrespondenceProcessSetup", "CorrespondenceProcessSetup");
                    // Put column to 1 as this is not a nullable column
                    _serviceRequestTypeGlobalSettingBaseData.CORRPROCESSSETUP = 1;
                } else {
                    SetChild("Welririx.Core.Correspondence.CorrespondenceProcessSetup", "CorrespondenceProcessSetup", (Welririx.Core.Business.IComponent)value);
                    _serviceRequestTypeGlobalSettingBaseData.CORRPROCESSSETUP = ((Core.Correspondence.ICorrespondenceProcessSetupBase)value).CorrespondenceProcessSetupKey;
                }
                _serviceRequestTypeGlobalSettingBaseData.SetNotNull("CORRPROCESSSETUP");
                if (raisePropertyChange) {
                    InternalOnPropertyChanged("CORRPROCESSSETUP", _serviceRequestTypeGlobalSettingBaseData.CORRPROCESSSETUP);
                }
            }
        }
        /************************************************************************************
        'BusBase property 'CreatedInLastXMin'
        '************************************************************************************/
        public virtual Int32 CreatedInLastXMin {
            get {
                if (CanAutoLoad("CREATEDINLASTXMIN")) {
                    base.LoadByKey();
                }
                return _serviceRequestTypeGlobalSettingBaseData.CREATEDINLASTXMIN;
            }
            set {
                if (CanAutoLoad("CREATEDINLASTXMIN")) {
                    base.LoadByKey();
                }
                bool raisePropertyChange = false;
                if (_serviceRequestTypeGlobalSettingBaseData.CREATEDINLASTXMIN != value) {
                    _serviceRequestTypeGlobalSettingBaseData.SetDirty("CREATEDINLASTXMIN");
                    raisePropertyChange = true;
                }

                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    _serviceRequestTypeGlobalSettingBaseData.SetNull("CREATEDINLASTXMIN");
                    _serviceRequestTypeGlobalSettingBaseData.CREATEDINLASTXMIN = NullDefault.IntDefault;
                } else {
                    _serviceRequestTypeGlobalSettingBaseData.SetNotNull("CREATEDINLASTXMIN");
                    _serviceRequestTypeGlobalSettingBaseData.CREATEDINLASTXMIN = value;
                }
                if (raisePropertyChange) {
                    InternalOnPropertyChanged("CREATEDINLASTXMIN", _serviceRequestTypeGlobalSettingBaseData.CREATEDINLASTXMIN);
                }
            }
        }
        /************************************************************************************
        'BusBase property 'NotifyCustomerForSRProgress'
        '************************************************************************************/
        public virtual bool NotifyCustomerForSRProgress {
            get {
                if (CanAutoLoad("NOTIFYCUSTOMER")) {
                    base.LoadByKey();
                }
                return _serviceRequestTypeGlobalSettingBaseData.NOTIFYCUSTOMER == "Y";
            }
            set {
                if (CanAutoLoad("NOTIFYCUSTOMER")) {
                    base.LoadByKey();
                }
                bool raisePropertyChange = false;
                if (_serviceRequestTypeGlobalSettingBaseData.NOTIFYCUSTOMER != (value ? "Y" : "N")) {
                    _serviceRequestTypeGlobalSettingBaseData.SetDirty("NOTIFYCUSTOMER");
                    raisePropertyChange = true;
                }

                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    _serviceRequestTypeGlobalSettingBaseData.SetNull("NOTIFYCUSTOMER");
                    _serviceRequestTypeGlobalSettingBaseData.NOTIFYCUSTOMER = "N";
                } else {
                    _serviceRequestTypeGlobalSettingBaseData.SetNotNull("NOTIFYCUSTOMER");
                    _serviceRequestTypeGlobalSettingBaseData.NOTIFYCUSTOMER = value ? "Y" : "N";
                }
                if (raisePropertyChange) {
                    InternalOnPropertyChanged("NOTIFYCUSTOMER", _serviceRequestTypeGlobalSettingBaseData.NOTIFYCUSTOMER);
                }
            }
        }
        /************************************************************************************
        'BusBase property 'ProbdefnGlobalKey'
        '************************************************************************************/
        public virtual Int32 PROBDEFNGLOBALKey {
            get {
                return _serviceRequestTypeGlobalSettingBaseData.PROBDEFNGLOBALKEY;
            }
            set {
                bool sendParentNotification = false;
                bool raisePropertyChange = false;
                if (_serviceRequestTypeGlobalSettingBaseData.PROBDEFNGLOBALKEY != value) {
                    _serviceRequestTypeGlobalSettingBaseData.SetDirty("PROBDEFNGLOBALKEY");
                    raisePropertyChange = true;
                    IsValid = false;
                    IsLoaded = false;
                    sendParentNotification = true;
                }

                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    _serviceRequestTypeGlobalSettingBaseData.SetNull("PROBDEFNGLOBALKEY");
                    _serviceRequestTypeGlobalSettingBaseData.PROBDEFNGLOBALKEY = NullDefault.IntDefault;
                } else {
                    _serviceRequestTypeGlobalSettingBaseData.SetNotNull("PROBDEFNGLOBALKEY");
                    _serviceRequestTypeGlobalSettingBaseData.PROBDEFNGLOBALKEY = value;
                }
                if (sendParentNotification) {
                    NotifyParent();
                }
                if (raisePropertyChange) {
                    InternalOnPropertyChanged("PROBDEFNGLOBALKEY", _serviceRequestTypeGlobalSettingBaseData.PROBDEFNGLOBALKEY);
                }
            }
        }
        /************************************************************************************
        'BusBase property 'ResolveLinkedRequests'
        '************************************************************************************/
        public virtual bool ResolveLinkedRequests {
            get {
                if (CanAutoLoad("RESOLVELINKEDREQUESTS")) {
                    base.LoadByKey();
                }
                return _serviceRequestTypeGlobalSettingBaseData.RESOLVELINKEDREQUESTS == "Y";
            }
            set {
                if (CanAutoLoad("RESOLVELINKEDREQUESTS")) {
                    base.LoadByKey();
                }
                bool raisePropertyChange = false;
                if (_serviceRequestTypeGlobalSettingBaseData.RESOLVELINKEDREQUESTS != (value ? "Y" : "N")) {
                    _serviceRequestTypeGlobalSettingBaseData.SetDirty("RESOLVELINKEDREQUESTS");
                    raisePropertyChange = true;
                }

                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    _serviceRequestTypeGlobalSettingBaseData.SetNull("RESOLVELINKEDREQUESTS");
                    _serviceRequestTypeGlobalSettingBaseData.RESOLVELINKEDREQUESTS = "N";
                } else {
                    _serviceRequestTypeGlobalSettingBaseData.SetNotNull("RESOLVELINKEDREQUESTS");
                    _serviceRequestTypeGlobalSettingBaseData.RESOLVELINKEDREQUESTS = value ? "Y" : "N";
                }
                if (raisePropertyChange) {
                    InternalOnPropertyChanged("RESOLVELINKEDREQUESTS", _serviceRequestTypeGlobalSettingBaseData.RESOLVELINKEDREQUESTS);
                }
            }
        }
        /************************************************************************************
        'BusBase property 'SameRequestType'
        '************************************************************************************/
        public virtual bool SameRequestType {
            get {
                if (CanAutoLoad("SAMEREQUESTTYPEFLG")) {
                    base.LoadByKey();
                }
                return _serviceRequestTypeGlobalSettingBaseData.SAMEREQUESTTYPEFLG == "Y";
            }
            set {
                if (CanAutoLoad("SAMEREQUESTTYPEFLG")) {
                    base.LoadByKey();
                }
                bool raisePropertyChange = false;
                if (_serviceRequestTypeGlobalSettingBaseData.SAMEREQUESTTYPEFLG != (value ? "Y" : "N")) {
                    _serviceRequestTypeGlobalSettingBaseData.SetDirty("SAMEREQUESTTYPEFLG");
                    raisePropertyChange = true;
                }

                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    _serviceRequestTypeGlobalSettingBaseData.SetNull("SAMEREQUESTTYPEFLG");
                    _serviceRequestTypeGlobalSettingBaseData.SAMEREQUESTTYPEFLG = "N";
                } else {
                    _serviceRequestTypeGlobalSettingBaseData.SetNotNull("SAMEREQUESTTYPEFLG");
                    _serviceRequestTypeGlobalSettingBaseData.SAMEREQUESTTYPEFLG = value ? "Y" : "N";
                }
                if (raisePropertyChange) {
                    InternalOnPropertyChanged("SAMEREQUESTTYPEFLG", _serviceRequestTypeGlobalSettingBaseData.SAMEREQUESTTYPEFLG);
                }
            }
        }
        /************************************************************************************
        'BusBase property 'SearchRadius'
        '************************************************************************************/
        public virtual double SearchRadius {
            get {
                if (CanAutoLoad("SEARCHRADIUS")) {
                    base.LoadByKey();
                }
                return _serviceRequestTypeGlobalSettingBaseData.SEARCHRADIUS;
            }
            set {
                if (CanAutoLoad("SEARCHRADIUS")) {
                    base.LoadByKey();
                }
                bool raisePropertyChange = false;
                if (_serviceRequestTypeGlobalSettingBaseData.SEARCHRADIUS != value) {
                    _serviceRequestTypeGlobalSettingBaseData.SetDirty("SEARCHRADIUS");
                    raisePropertyChange = true;
                }

                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    _serviceRequestTypeGlobalSettingBaseData.SetNull("SEARCHRADIUS");
                    _serviceRequestTypeGlobalSettingBaseData.SEARCHRADIUS = NullDefault.DoubleDefault;
                } else {
                    _serviceRequestTypeGlobalSettingBaseData.SetNotNull("SEARCHRADIUS");
                    _serviceRequestTypeGlobalSettingBaseData.SEARCHRADIUS = value;
                }
                if (raisePropertyChange) {
                    InternalOnPropertyChanged("SEARCHRADIUS", _serviceRequestTypeGlobalSettingBaseData.SEARCHRADIUS);
                }
            }
        }
        /// <summary>
        /// 
        ///         The license that is needed to use this component.
        ///         
        /// </summary>
        public override string SystemLicense {
            get  {
                return "Customer Service";
            }
        }
        /// <summary>
        /// 
        /// If you are trying to get the value of a column, use the code below in the 
        /// ...PA, ...EP files instead of getting it from the this.UnderLyingData
        /// 
        ///   Dim oComp As IComponent
        ///   Dim res As Result
        ///   res = "OWNER".GetChild("NameOfCollection", oComp, True)
        ///   Return DirectCast(oComp, IParcel).NameOfValue
        /// 
        /// This was done for partial classes and other classes that derived from this to make sure upcasting and underlying data structure is preserved for users of this classs.
        /// 
        /// </summary>
        [ClientVisibilityAttribute(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Hidden)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore {
            get {
                return this._serviceRequestTypeGlobalSettingBaseData;
            }
        }
        #endregion

        #region "Protected Functions"
        /// <summary>
        /// 
        /// </summary>
        /// <returns> Result</returns>
        protected override Result CheckAllRequired() {
            Result result = Result.Success;

            result = base.CheckAllRequired();
            return result;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <returns> Result</returns>
        protected override Result CheckChildrenInDatabase() {
            Result result = Result.Success;

            Result oResult = Result.Success;
            result = base.CheckChildrenInDatabase();
            if (CorrespondenceProcessSetup != null) {
                oResult = ((Core.Business.IComponent)CorrespondenceProcessSetup).CheckInDatabase();
                if (!oResult.IsSuccess) {
                    result = result.Add(new Result(4204000, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"CorrespondenceProcessSetup"})));
                    result = result.Add(oResult);
                } else {
                    if (this.IsDirty("CORRPROCESSSETUP") && (!((Core.Business.IComponent)CorrespondenceProcessSetup).IsEffective) && ((Core.Business.IReadOnlyComponent)CorrespondenceProcessSetup).IsLoaded) {
                        result = result.Add(new Result(2029,  ResultSeverity.Severe, LoadLocalString("Component_ErrorNotEffective", new string[] {"CorrespondenceProcessSetup"})));
                    } else {
                        CorrespondenceProcessSetup = CorrespondenceProcessSetup;
                    }
                }
            }
            return result;
        }
        public override object GetDataValue(string name) {
            object value = null;
            switch (name.ToUpper()) {
                case "ADDBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    value = _serviceRequestTypeGlobalSettingBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    value = _serviceRequestTypeGlobalSettingBaseData.ADDDTTM;
                    break;
                case "CHECKDUPLICATELOCALONLY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    value = _serviceRequestTypeGlobalSettingBaseData.CHECKDUPLICATELOCALONLY;
                    break;
                case "CHKDUPFLG":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    value = _serviceRequestTypeGlobalSettingBaseData.CHKDUPFLG;
                    break;
                case "CORRPROCESSSETUP":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    value = _serviceRequestTypeGlobalSettingBaseData.CORRPROCESSSETUP;
                    break;
                case "CREATEDINLASTXMIN":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    value = _serviceRequestTypeGlobalSettingBaseData.CREATEDINLASTXMIN;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    value = _serviceRequestTypeGlobalSettingBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    value = _serviceRequestTypeGlobalSettingBaseData.MODDTTM;
                    break;
                case "NOTIFYCUSTOMER":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    value = _serviceRequestTypeGlobalSettingBaseData.NOTIFYCUSTOMER;
                    break;
                case "PROBDEFNGLOBALKEY":
                    value = _serviceRequestTypeGlobalSettingBaseData.PROBDEFNGLOBALKEY;
                    break;
                case "RESOLVELINKEDREQUESTS":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    value = _serviceRequestTypeGlobalSettingBaseData.RESOLVELINKEDREQUESTS;
                    break;
                case "SAMEREQUESTTYPEFLG":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    value = _serviceRequestTypeGlobalSettingBaseData.SAMEREQUESTTYPEFLG;
                    break;
                case "SEARCHRADIUS":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    value = _serviceRequestTypeGlobalSettingBaseData.SEARCHRADIUS;
                    break;
                default:
                    value = base.GetDataValue(name);
                    break;
            }
            return value;
        }
        /// <summary>
        /// Returns all the relations for this class inside the relation pool
        /// </summary>
        /// <param name="oFKRelationships">RelationPool</param>
        /// <returns> Result</returns>
        public  static Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships) {
            Result result = Result.Success;

            if (!oFKRelationships.ContainsKey("FK_SRVREQGLBSET_CORRSETUP1")) {
                Welririx.Core.Data.CRelation oRelation1 = new Welririx.Core.Data.CRelation();
                oRelation1.Name = "FK_SRVREQGLBSET_CORRSETUP";
                oRelation1.FromProdFamAndTable = "CRM.PROBDEFNGLOBAL";
                oRelation1.FromKey = "CORRPROCESSSETUP";
                oRelation1.ToProdFamAndTable = "Core.Correspondence.CORRPROCESSSETUP";
                oRelation1.ToKey = "CORRPROCESSSETUPKEY";
                oRelation1.CommonID = "ServiceRequestTypeGlobalSettings";
                oFKRelationships.Add("FK_SRVREQGLBSET_CORRSETUP1", oRelation1);
            }
            return result;
        }

        private static object m_SchemaTableSync = new object();
        /// <summary>
        /// Returns the Welririx schema object for this component type
        /// </summary>
        /// <param name="oTable">SchemaTable</param>
        /// <returns> Result</returns>
        public static Result GetSchemaTable(out SchemaTable oTable) {
            Result result = Result.Success;
            if (m_SchemaTable == null) {
                lock (m_SchemaTableSync) {
                    if (m_SchemaTable == null) {
                        //Creating New Welririx.Core.Data.SchemaTable object for Schema generation
                        oTable = new Welririx.Core.Data.SchemaTable();
                        oTable.Name = "PROBDEFNGLOBAL";
                        oTable.Owner = "CRM";
                        oTable.CommonID = "ServiceRequestTypeGlobalSetting";
                        oTable.ProductFamily = "CRM";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CRM.ServiceRequestTypeGlobalSetting";
                        oTable.TableType = Welririx.Core.Data.TableType.Standard;
                        //Columns
                        Welririx.Core.Data.SchemaColumn column;
                        // ADDBY
                        column = new Welririx.Core.Data.SchemaColumn();
                        column.Name = "ADDBY";
                        column.CommonID = "AddedBy";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = 30;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", column);

                        // ADDDTTM
                        column = new Welririx.Core.Data.SchemaColumn();
                        column.Name = "ADDDTTM";
                        column.CommonID = "AddedDateTime";
                        column.DataType = "T";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "GETDATE()";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", column);

                        // CHECKDUPLICATELOCALONLY
                        column = new Welririx.Core.Data.SchemaColumn();
                        column.Name = "CHECKDUPLICATELOCALONLY";
                        column.CommonID = "CheckDuplicateLocalOnly";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = 1;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "N";
                        column.HasCheckConstraint = true;
                        oTable.Columns.Add("CHECKDUPLICATELOCALONLY", column);

                        // CHKDUPFLG
                        column = new Welririx.Core.Data.SchemaColumn();
                        column.Name = "CHKDUPFLG";
                        column.CommonID = "CheckDuplicateRequest";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = 1;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = true;
                        oTable.Columns.Add("CHKDUPFLG", column);

                        // CORRPROCESSSETUP
                        column = new Welririx.Core.Data.SchemaColumn();
                        column.Name = "CORRPROCESSSETUP";
                        column.CommonID = "CorrespondenceProcessSetup";
                        column.DataType = "I";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "1";
                        column.HasCheckConstraint = false;
                        column.FKey = "Core.Correspondence.CORRPROCESSSETUP";
                        column.FKeyAsCommonID = "Core.Correspondence.CorrespondenceProcessSetup";
                        column.FKeyColName = "CORRPROCESSSETUPKEY";
                        oTable.Columns.Add("CORRPROCESSSETUP", column);

                        // CREATEDINLASTXMIN
                        column = new Welririx.Core.Data.SchemaColumn();
                        column.Name = "CREATEDINLASTXMIN";
                        column.CommonID = "CreatedInLastXMin";
                        column.DataType = "I";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "0";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("CREATEDINLASTXMIN", column);

                        // MODBY
                        column = new Welririx.Core.Data.SchemaColumn();
                        column.Name = "MODBY";
                        column.CommonID = "LastModifiedBy";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = 30;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", column);

                        // MODDTTM
                        column = new Welririx.Core.Data.SchemaColumn();
                        column.Name = "MODDTTM";
                        column.CommonID = "LastModifiedDateTime";
                        column.DataType = "T";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", column);

                        // NOTIFYCUSTOMER
                        column = new Welririx.Core.Data.SchemaColumn();
                        column.Name = "NOTIFYCUSTOMER";
                        column.CommonID = "NotifyCustomerForSRProgress";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = 1;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = true;
                        oTable.Columns.Add("NOTIFYCUSTOMER", column);

                        // PROBDEFNGLOBALKEY
                        column = new Welririx.Core.Data.SchemaColumn();
                        column.Name = "PROBDEFNGLOBALKEY";
                        column.CommonID = "PROBDEFNGLOBALKey";
                        column.DataType = "I";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        column.Key = "PRIMARY";
                        column.RefTable = "ZEQ_PROBDEFNGLOBAL";
                        oTable.PrimaryKeyColl.Add("PROBDEFNGLOBALKEY");
                        oTable.Columns.Add("PROBDEFNGLOBALKEY", column);

                        // RESOLVELINKEDREQUESTS
                        column = new Welririx.Core.Data.SchemaColumn();
                        column.Name = "RESOLVELINKEDREQUESTS";
                        column.CommonID = "ResolveLinkedRequests";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = 1;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "Y";
                        column.HasCheckConstraint = true;
                        oTable.Columns.Add("RESOLVELINKEDREQUESTS", column);

                        // SAMEREQUESTTYPEFLG
                        column = new Welririx.Core.Data.SchemaColumn();
                        column.Name = "SAMEREQUESTTYPEFLG";
                        column.CommonID = "SameRequestType";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = 1;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = true;
                        oTable.Columns.Add("SAMEREQUESTTYPEFLG", column);

                        // SEARCHRADIUS
                        column = new Welririx.Core.Data.SchemaColumn();
                        column.Name = "SEARCHRADIUS";
                        column.CommonID = "SearchRadius";
                        column.DataType = "F";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "0.0";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("SEARCHRADIUS", column);
                        m_SchemaTable = oTable;
                    }
                }
            }
            //OUTPUT
            oTable = m_SchemaTable;
            return result;
        }
        /// <summary>
        /// Given the CommonID of the collection of the ChildClass, returns the name of the
        /// relationship key to be used to load that collection
        /// </summary>
        /// <param name="sFKCommonID">String</param>
        /// <returns>String</returns>
        public static string GetTableNameOfChildCollection(string sFKCommonID) {
            switch (sFKCommonID) {
                default:
                    return null;
            }
        }
        /// <summary>
        /// This is used to obtain the SchemaTable object for this instance of the Component at runtime
        /// <param name="oTable">SchemaTable</param>
        /// <returns> Result</returns>
        /// </summary>
        protected override Result GetTheSchemaTable(out SchemaTable oTable) {
            Result result = Result.Success;
            oTable = null;
            result = GetSchemaTable(out oTable);
            if (result.IsSuccess) {
                result = AppendParentClassColumnsToSchema(ref oTable);
            }
            return result;
        }
        public override Result SetDataValue(string name, object value) {
            Result result = Result.Success;
            switch (name.ToUpper()) {
                case "ADDBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is string) {
                        if ((string)value != _serviceRequestTypeGlobalSettingBaseData.ADDBY) {
                            _serviceRequestTypeGlobalSettingBaseData.SetDirty("ADDBY");
                            _serviceRequestTypeGlobalSettingBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", _serviceRequestTypeGlobalSettingBaseData.ADDBY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            _serviceRequestTypeGlobalSettingBaseData.SetNull("ADDBY");
                        } else {
                            _serviceRequestTypeGlobalSettingBaseData.SetNotNull("ADDBY");
                        }
                    } else {
                        // Other attempt to set value.
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.String", Convert.ToString(value)}));
                    }
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is System.DateTime) {
                        if ((System.DateTime)value !=  _serviceRequestTypeGlobalSettingBaseData.ADDDTTM) {
                            _serviceRequestTypeGlobalSettingBaseData.SetDirty("ADDDTTM");
                            _serviceRequestTypeGlobalSettingBaseData.ADDDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _serviceRequestTypeGlobalSettingBaseData.ADDDTTM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            _serviceRequestTypeGlobalSettingBaseData.SetNull("ADDDTTM");
                        } else {
                            _serviceRequestTypeGlobalSettingBaseData.SetNotNull("ADDDTTM");
                        }
                    } else {
                        // Other attempt to set value.
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                case "CHECKDUPLICATELOCALONLY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is string) {
                        if ((string)value != _serviceRequestTypeGlobalSettingBaseData.CHECKDUPLICATELOCALONLY) {
                            _serviceRequestTypeGlobalSettingBaseData.SetDirty("CHECKDUPLICATELOCALONLY");
                            _serviceRequestTypeGlobalSettingBaseData.CHECKDUPLICATELOCALONLY = (string)value;
                            InternalOnPropertyChanged("CHECKDUPLICATELOCALONLY", _serviceRequestTypeGlobalSettingBaseData.CHECKDUPLICATELOCALONLY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            _serviceRequestTypeGlobalSettingBaseData.SetNull("CHECKDUPLICATELOCALONLY");
                        } else {
                            _serviceRequestTypeGlobalSettingBaseData.SetNotNull("CHECKDUPLICATELOCALONLY");
                        }
                    } else {
                        // Other attempt to set value.
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.String", Convert.ToString(value)}));
                    }
                    break;
                case "CHKDUPFLG":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is string) {
                        if ((string)value != _serviceRequestTypeGlobalSettingBaseData.CHKDUPFLG) {
                            _serviceRequestTypeGlobalSettingBaseData.SetDirty("CHKDUPFLG");
                            _serviceRequestTypeGlobalSettingBaseData.CHKDUPFLG = (string)value;
                            InternalOnPropertyChanged("CHKDUPFLG", _serviceRequestTypeGlobalSettingBaseData.CHKDUPFLG);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            _serviceRequestTypeGlobalSettingBaseData.SetNull("CHKDUPFLG");
                        } else {
                            _serviceRequestTypeGlobalSettingBaseData.SetNotNull("CHKDUPFLG");
                        }
                    } else {
                        // Other attempt to set value.
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.String", Convert.ToString(value)}));
                    }
                    break;
                case "CORRPROCESSSETUP":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is int) {
                        if ((int)value !=  _serviceRequestTypeGlobalSettingBaseData.CORRPROCESSSETUP) {
                            _serviceRequestTypeGlobalSettingBaseData.SetDirty("CORRPROCESSSETUP");
                            _serviceRequestTypeGlobalSettingBaseData.CORRPROCESSSETUP = (int)value;
                            InternalOnPropertyChanged("CORRPROCESSSETUP", _serviceRequestTypeGlobalSettingBaseData.CORRPROCESSSETUP);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            _serviceRequestTypeGlobalSettingBaseData.SetNull("CORRPROCESSSETUP");
                        } else {
                            _serviceRequestTypeGlobalSettingBaseData.SetNotNull("CORRPROCESSSETUP");
                        }
                    } else {
                        // Other attempt to set value.
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "CREATEDINLASTXMIN":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is int) {
                        if ((int)value != _serviceRequestTypeGlobalSettingBaseData.CREATEDINLASTXMIN) {
                            _serviceRequestTypeGlobalSettingBaseData.SetDirty("CREATEDINLASTXMIN");
                            _serviceRequestTypeGlobalSettingBaseData.CREATEDINLASTXMIN = (int)value;
                            InternalOnPropertyChanged("CREATEDINLASTXMIN", _serviceRequestTypeGlobalSettingBaseData.CREATEDINLASTXMIN);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            _serviceRequestTypeGlobalSettingBaseData.SetNull("CREATEDINLASTXMIN");
                        } else {
                            _serviceRequestTypeGlobalSettingBaseData.SetNotNull("CREATEDINLASTXMIN");
                        }
                    } else {
                        // Other attempt to set value.
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is string) {
                        if ((string)value != _serviceRequestTypeGlobalSettingBaseData.MODBY) {
                            _serviceRequestTypeGlobalSettingBaseData.SetDirty("MODBY");
                            _serviceRequestTypeGlobalSettingBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", _serviceRequestTypeGlobalSettingBaseData.MODBY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            _serviceRequestTypeGlobalSettingBaseData.SetNull("MODBY");
                        } else {
                            _serviceRequestTypeGlobalSettingBaseData.SetNotNull("MODBY");
                        }
                    } else {
                        // Other attempt to set value.
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.String", Convert.ToString(value)}));
                    }
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is System.DateTime) {
                        if ((System.DateTime)value !=  _serviceRequestTypeGlobalSettingBaseData.MODDTTM) {
                            _serviceRequestTypeGlobalSettingBaseData.SetDirty("MODDTTM");
                            _serviceRequestTypeGlobalSettingBaseData.MODDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _serviceRequestTypeGlobalSettingBaseData.MODDTTM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            _serviceRequestTypeGlobalSettingBaseData.SetNull("MODDTTM");
                        } else {
                            _serviceRequestTypeGlobalSettingBaseData.SetNotNull("MODDTTM");
                        }
                    } else {
                        // Other attempt to set value.
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                case "NOTIFYCUSTOMER":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is string) {
                        if ((string)value != _serviceRequestTypeGlobalSettingBaseData.NOTIFYCUSTOMER) {
                            _serviceRequestTypeGlobalSettingBaseData.SetDirty("NOTIFYCUSTOMER");
                            _serviceRequestTypeGlobalSettingBaseData.NOTIFYCUSTOMER = (string)value;
                            InternalOnPropertyChanged("NOTIFYCUSTOMER", _serviceRequestTypeGlobalSettingBaseData.NOTIFYCUSTOMER);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            _serviceRequestTypeGlobalSettingBaseData.SetNull("NOTIFYCUSTOMER");
                        } else {
                            _serviceRequestTypeGlobalSettingBaseData.SetNotNull("NOTIFYCUSTOMER");
                        }
                    } else {
                        // Other attempt to set value.
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.String", Convert.ToString(value)}));
                    }
                    break;
                case "PROBDEFNGLOBALKEY":
                    if (value is int) {
                        if ((int)value !=  _serviceRequestTypeGlobalSettingBaseData.PROBDEFNGLOBALKEY) {
                            _serviceRequestTypeGlobalSettingBaseData.SetDirty("PROBDEFNGLOBALKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _serviceRequestTypeGlobalSettingBaseData.PROBDEFNGLOBALKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("PROBDEFNGLOBALKEY", _serviceRequestTypeGlobalSettingBaseData.PROBDEFNGLOBALKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            _serviceRequestTypeGlobalSettingBaseData.SetNull("PROBDEFNGLOBALKEY");
                        } else {
                            _serviceRequestTypeGlobalSettingBaseData.SetNotNull("PROBDEFNGLOBALKEY");
                        }
                    } else {
                        // Other attempt to set value.
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "RESOLVELINKEDREQUESTS":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is string) {
                        if ((string)value != _serviceRequestTypeGlobalSettingBaseData.RESOLVELINKEDREQUESTS) {
                            _serviceRequestTypeGlobalSettingBaseData.SetDirty("RESOLVELINKEDREQUESTS");
                            _serviceRequestTypeGlobalSettingBaseData.RESOLVELINKEDREQUESTS = (string)value;
                            InternalOnPropertyChanged("RESOLVELINKEDREQUESTS", _serviceRequestTypeGlobalSettingBaseData.RESOLVELINKEDREQUESTS);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            _serviceRequestTypeGlobalSettingBaseData.SetNull("RESOLVELINKEDREQUESTS");
                        } else {
                            _serviceRequestTypeGlobalSettingBaseData.SetNotNull("RESOLVELINKEDREQUESTS");
                        }
                    } else {
                        // Other attempt to set value.
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.String", Convert.ToString(value)}));
                    }
                    break;
                case "SAMEREQUESTTYPEFLG":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is string) {
                        if ((string)value != _serviceRequestTypeGlobalSettingBaseData.SAMEREQUESTTYPEFLG) {
                            _serviceRequestTypeGlobalSettingBaseData.SetDirty("SAMEREQUESTTYPEFLG");
                            _serviceRequestTypeGlobalSettingBaseData.SAMEREQUESTTYPEFLG = (string)value;
                            InternalOnPropertyChanged("SAMEREQUESTTYPEFLG", _serviceRequestTypeGlobalSettingBaseData.SAMEREQUESTTYPEFLG);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            _serviceRequestTypeGlobalSettingBaseData.SetNull("SAMEREQUESTTYPEFLG");
                        } else {
                            _serviceRequestTypeGlobalSettingBaseData.SetNotNull("SAMEREQUESTTYPEFLG");
                        }
                    } else {
                        // Other attempt to set value.
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.String", Convert.ToString(value)}));
                    }
                    break;
                case "SEARCHRADIUS":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is double) {
                        if ((double)value !=  _serviceRequestTypeGlobalSettingBaseData.SEARCHRADIUS) {
                            _serviceRequestTypeGlobalSettingBaseData.SetDirty("SEARCHRADIUS");
                            _serviceRequestTypeGlobalSettingBaseData.SEARCHRADIUS = (double)value;
                            InternalOnPropertyChanged("SEARCHRADIUS", _serviceRequestTypeGlobalSettingBaseData.SEARCHRADIUS);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            _serviceRequestTypeGlobalSettingBaseData.SetNull("SEARCHRADIUS");
                        } else {
                            _serviceRequestTypeGlobalSettingBaseData.SetNotNull("SEARCHRADIUS");
                        }
                    } else {
                        // Other attempt to set value.
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.Double", Convert.ToString(value)}));
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }
        /// <summary>
        /// Sets default values for some of the columns
        /// This function does not reset the column's NotNull flag and will only apply to ADDs
        /// </summary>
        public override void SetDefaultValues() {
            _serviceRequestTypeGlobalSettingBaseData.ADDBY = NullDefault.StringDefault;
            _serviceRequestTypeGlobalSettingBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _serviceRequestTypeGlobalSettingBaseData.CHECKDUPLICATELOCALONLY = "N";
            _serviceRequestTypeGlobalSettingBaseData.CHKDUPFLG = NullDefault.StringDefault;
            _serviceRequestTypeGlobalSettingBaseData.CORRPROCESSSETUP = NullDefault.IntDefault;
            _serviceRequestTypeGlobalSettingBaseData.CREATEDINLASTXMIN = 0;
            _serviceRequestTypeGlobalSettingBaseData.MODBY = NullDefault.StringDefault;
            _serviceRequestTypeGlobalSettingBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _serviceRequestTypeGlobalSettingBaseData.NOTIFYCUSTOMER = NullDefault.StringDefault;
            _serviceRequestTypeGlobalSettingBaseData.PROBDEFNGLOBALKEY = NullDefault.IntDefault;
            _serviceRequestTypeGlobalSettingBaseData.RESOLVELINKEDREQUESTS = "Y";
            _serviceRequestTypeGlobalSettingBaseData.SAMEREQUESTTYPEFLG = NullDefault.StringDefault;
            _serviceRequestTypeGlobalSettingBaseData.SEARCHRADIUS = 0;
            base.SetDefaultValues();
        }
        #endregion

        #region "protected / private / friend variables"
        private ServiceRequestTypeGlobalSettingBaseData _serviceRequestTypeGlobalSettingBaseData = new ServiceRequestTypeGlobalSettingBaseData();
        protected static SchemaTable m_SchemaTable;
        /// <summary>
        /// 
        ///          This class contains data of this component. It can be cloned to create another instance of this class.
        ///         
        /// </summary>
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class ServiceRequestTypeGlobalSettingBaseData : Welririx.Core.Business.ComponentData<ServiceRequestTypeGlobalSettingBaseData> {
            public string ADDBY;
            public System.DateTime ADDDTTM;
            public string CHECKDUPLICATELOCALONLY;
            public string CHKDUPFLG;
            public int CORRPROCESSSETUP;
            public int CREATEDINLASTXMIN;
            public string MODBY;
            public System.DateTime MODDTTM;
            public string NOTIFYCUSTOMER;
            public int PROBDEFNGLOBALKEY;
            public string RESOLVELINKEDREQUESTS;
            public string SAMEREQUESTTYPEFLG;
            public double SEARCHRADIUS;
            public ServiceRequestTypeGlobalSettingBaseData() : base(13) {
            }
            public override int GetColumnIndex(string name)  {
                int index = -1;
                switch (name.ToUpper()) {
                    case "ADDBY":
                        index = 0;
                        break;
                    case "ADDDTTM":
                        index = 1;
                        break;
                    case "CHECKDUPLICATELOCALONLY":
                        index = 2;
                        break;
                    case "CHKDUPFLG":
                        index = 3;
                        break;
                    case "CORRPROCESSSETUP":
                        index = 4;
                        break;
                    case "CREATEDINLASTXMIN":
                        index = 5;
                        break;
                    case "MODBY":
                        index = 6;
                        break;
                    case "MODDTTM":
                        index = 7;
                        break;
                    case "NOTIFYCUSTOMER":
                        index = 8;
                        break;
                    case "PROBDEFNGLOBALKEY":
                        index = 9;
                        break;
                    case "RESOLVELINKEDREQUESTS":
                        index = 10;
                        break;
                    case "SAMEREQUESTTYPEFLG":
                        index = 11;
                        break;
                    case "SEARCHRADIUS":
                        index = 12;
                        break;
                }
                return index;
            }

            protected override void Copy(ServiceRequestTypeGlobalSettingBaseData from, ServiceRequestTypeGlobalSettingBaseData to) {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.CHECKDUPLICATELOCALONLY = from.CHECKDUPLICATELOCALONLY;
                to.CHKDUPFLG = from.CHKDUPFLG;
                to.CORRPROCESSSETUP = from.CORRPROCESSSETUP;
                to.CREATEDINLASTXMIN = from.CREATEDINLASTXMIN;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.NOTIFYCUSTOMER = from.NOTIFYCUSTOMER;
                to.PROBDEFNGLOBALKEY = from.PROBDEFNGLOBALKEY;
                to.RESOLVELINKEDREQUESTS = from.RESOLVELINKEDREQUESTS;
                to.SAMEREQUESTTYPEFLG = from.SAMEREQUESTTYPEFLG;
                to.SEARCHRADIUS = from.SEARCHRADIUS;
            }
        }
        #endregion //'fields

    }
    /// <summary>
    /// 
    /// </summary>
    /// <remarks>
    /// This interface models the behavioural aspects of the 'ServiceRequestTypeGlobalSetting' component and its 'interfaces.ServiceRequestTypeGlobalSettingBase' interface.
    /// A service request type related global setting definition
    /// </remarks>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public interface IServiceRequestTypeGlobalSettingBase : Welririx.Core.Business.IComponent {
        /// <summary>
        /// Indicates if the current service request needs to be checked for duplicates in the local agency only. Allowed values: Y or N
        /// Default value for this property is: "N"
        /// </summary>
        /// <remarks>
        /// This property has the following special indicators: 
        /// Column Alias: CHECKDUPLICATELOCALONLY
        /// CommonID: CheckDuplicateLocalOnly
        /// This property can hold Empty values
        /// This property is CASE SENSITIVE
        /// </remarks>
        bool CheckDuplicateLocalOnly {
            get;
            set;
        }
        /// <summary>
        /// Flag value that indicates if duplicate checking to be used when generating Service Requests. Entities: S=Sites, C=Compliances, T=Tenancies, A=Accounts.
        /// Business Logic: Sequence A,T,C,S
        /// Default value for this property is: ""
        /// </summary>
        /// <remarks>
        /// This property has the following special indicators: 
        /// Column Alias: CHKDUPFLG
        /// CommonID: CheckDuplicateRequest
        /// This property can hold Empty values
        /// This property is CASE SENSITIVE
        /// </remarks>
        bool CheckDuplicateRequest {
            get;
            set;
        }
        /// <summary>
        /// The Correspondence Setups that refer to this Service Request Type Global Setup
        /// Default value for this property is: 1
        /// </summary>
        /// <remarks>
        /// Column Alias: CORRPROCESSSETUP
        /// CommonID: CorrespondenceProcessSetup
        /// This property is dependent upon the 'Welririx.Core.Correspondence' package, and thus an instance of a IITComponent can be hosted by this container
        /// When this container is checked in, the component hosted in this container is also checked in, if it is not marked as effective
        /// This property can hold Empty values
        /// </remarks>
        Core.Correspondence.ICorrespondenceProcessSetup CorrespondenceProcessSetup {
            get;
            set;
        }
        /// <summary>
        /// Indicates number of minutes that is evaluated to check if duplicate service request is created. The setting is valid when Check Duplicate Request flag is turned on.
        /// Default value for this property is: '0'.
        /// </summary>
        /// <remarks>
        /// This property has the following special indicators: 
        /// Column Alias: CREATEDINLASTXMIN
        /// CommonID: CreatedInLastXMin
        /// This property should not be used to set or get any key values associated with hosted components
        /// This property can hold Empty values
        /// </remarks>
        Int32 CreatedInLastXMin {
            get;
            set;
        }
        /// <summary>
        /// Specifies if other departments need to be notified of the service request progress
        /// Default value for this property is: ""
        /// </summary>
        /// <remarks>
        /// This property has the following special indicators: 
        /// Column Alias: NOTIFYCUSTOMER
        /// CommonID: NotifyCustomerForSRProgress
        /// This property can hold Empty values
        /// This property is CASE SENSITIVE
        /// </remarks>
        bool NotifyCustomerForSRProgress {
            get;
            set;
        }

        Int32 PROBDEFNGLOBALKey {
            get;
            set;
        }
        /// <summary>
        /// Specifies if related service request for servicing requests needs to be resolved/rejected
        /// Default value for this property is: "Y"
        /// </summary>
        /// <remarks>
        /// This property has the following special indicators: 
        /// Column Alias: RESOLVELINKEDREQUESTS
        /// CommonID: ResolveLinkedRequests
        /// This property can hold Empty values
        /// This property is CASE SENSITIVE
        /// </remarks>
        bool ResolveLinkedRequests {
            get;
            set;
        }
        /// <summary>
        /// Flag value that indicates if validation should be done with same request type. 
        /// Business Logic: If flag is Y then time and location is validated else if flag is N then request type, time, and location is validated
        /// Default value for this property is: ""
        /// </summary>
        /// <remarks>
        /// This property has the following special indicators: 
        /// Column Alias: SAMEREQUESTTYPEFLG
        /// CommonID: SameRequestType
        /// This property can hold Empty values
        /// This property is CASE SENSITIVE
        /// </remarks>
        bool SameRequestType {
            get;
            set;
        }
        /// <summary>
        /// Search Radius for Duplicate Locations.
        /// Default value for this property is: '0.0'.
        /// </summary>
        /// <remarks>
        /// This property has the following special indicators: 
        /// Column Alias: SEARCHRADIUS
        /// CommonID: SearchRadius
        /// This property can hold Empty values
        /// </remarks>
        double SearchRadius {
            get;
            set;
        }
    }
}
