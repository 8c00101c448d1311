#region Using Directives
using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Collections;
using Welririx.Core.Data;

using Diag = System.Diagnostics;

#endregion

namespace Welririx.CRM
{
    #region RequestTypeCategoryBase
    /// <summary>
    /// 	 Service Request Type Category
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class RequestTypeCategoryBase : Component, IRequestTypeCategoryBase
    {
        #region Private Members

        private const long ResultCodeReturnedNewObject = 30L;

        private RequestTypeCategoryBaseData _requestTypeCategoryBaseData = new RequestTypeCategoryBaseData();

        #endregion

        #region Constructors
        
        /// <summary>
        /// Constructor
        /// </summary>
        public RequestTypeCategoryBase()
            : base()
        {
            m_sTableName = "REQTYPCAT";
            KeyColumns.Add(new DBRef(m_sTableName, "CATKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "CATNAME"));
            IDColumns.Add(new DBRef(m_sTableName, "PARENT"));
            ParentLinkages.Add(new DBParentLinkage("PARENT", "CATKEY", "REQTYPCAT"));

            SetDefaultValues();
        }

        /// <summary>
        /// Constructor to support Serialization
        /// </summary>
        public RequestTypeCategoryBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            m_sTableName = "REQTYPCAT";
            KeyColumns.Add(new DBRef(m_sTableName, "CATKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "CATNAME"));
            IDColumns.Add(new DBRef(m_sTableName, "PARENT"));
            ParentLinkages.Add(new DBParentLinkage("PARENT", "CATKEY", "REQTYPCAT"));

            SetDefaultValues();
        }

        #endregion

        #region Component Implementations

        #region ALERTTRIGGER_PUBLIC_PROPERTIES

        #region CategoryKey

        
        /// <summary>
        /// Category Key
        /// </summary>
        public virtual int CategoryKey
        {
            get
            {
                return _requestTypeCategoryBaseData.CATKEY;
            }
            set
            {
                bool bNotifyParent = false;
                bool valueChanged = false;
                if (_requestTypeCategoryBaseData.CATKEY != value)
                {
                    _requestTypeCategoryBaseData.SetDirty("CATKEY");
                    valueChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    bNotifyParent = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _requestTypeCategoryBaseData.SetNull("CATKEY");
                    _requestTypeCategoryBaseData.CATKEY = NullDefault.IntDefault;
                }
                else
                {
                    _requestTypeCategoryBaseData.SetNotNull("CATKEY");
                    _requestTypeCategoryBaseData.CATKEY = value;
                }
                if (bNotifyParent)
                {
                    // Notify our parent that a keyfield value has been modified 
                    NotifyParent();
                }
                if (valueChanged)
                {
                    InternalOnPropertyChanged("CATKEY", _requestTypeCategoryBaseData.CATKEY);
                }
            }
        }

        #endregion


        #region CategoryName

        
        /// <summary>
        /// Category Name
        /// </summary>
        public virtual string CategoryName
        {
            get
            {
                if (CanAutoLoad("CATNAME"))
                {
                    LoadByKey();
                }

                return _requestTypeCategoryBaseData.CATNAME;
            }
            set
            {
                if (CanAutoLoad("CATNAME"))
                {
                    LoadByKey();
                }

                bool valueChanged = false;
                if (_requestTypeCategoryBaseData.CATNAME != value)
                {
                    _requestTypeCategoryBaseData.SetDirty("CATNAME");
                    valueChanged = true;
                    IsValid = false;
                    if (Component.IsEmptyValue(value))
                    {
                        CategoryKey = NullDefault.IntDefault;
                    }
                }
                if (Component.IsEmptyValue(value))
                {
                    _requestTypeCategoryBaseData.SetNull("CATNAME");
                    _requestTypeCategoryBaseData.CATNAME = NullDefault.StringDefault;
                }
                else
                {
                    _requestTypeCategoryBaseData.SetNotNull("CATNAME");
                    _requestTypeCategoryBaseData.CATNAME = value;
                }
                if (valueChanged)
                {
                    InternalOnPropertyChanged("CATNAME", _requestTypeCategoryBaseData.CATNAME);
                }
            }
        }

        #endregion


        #endregion

        #region ALERTTRIGGER_COMMON_PROPERTIES

        #region ChildCategories

        
        /// <summary>
        /// Service Request Type Category
        /// </summary>
        public virtual IRequestTypeCategoryCollection ChildCategories
        {
            get
			{
                IComponent oRegularObj;
                Result oResult;
				oResult = GetChild("Welririx.CRM.RequestTypeCategoryCollection", "ChildCategories", out oRegularObj);
                if (oResult[0].Code == ResultCodeReturnedNewObject)
                {
                   ((IRequestTypeCategoryCollectionBase) (IRequestTypeCategoryCollection) oRegularObj).ParentCategory = _requestTypeCategoryBaseData.CATKEY;
                }
                return (IRequestTypeCategoryCollection) oRegularObj;
            }
        }

        #endregion


        #region ParentCategory

        
        /// <summary>
        /// Service Request Type Category
        /// </summary>
        public virtual IRequestTypeCategory ParentCategory
        {
            get
            {
                if (CanAutoLoad("PARENT"))
                {
                    LoadByKey();
                }

                Result oResult = null;
                if (_requestTypeCategoryBaseData.PARENT == NullDefault.IntDefault)
                {
                    _requestTypeCategoryBaseData.PARENT = 1;
                    _requestTypeCategoryBaseData.SetNotNull("PARENT");
                }
                IComponent oRegularObj = null;
                oResult = GetChild("Welririx.CRM.RequestTypeCategory", "ParentCategory", ref oRegularObj, true);

                if (oResult[0].Code == ResultCodeReturnedNewObject)
                {
                    ((IRequestTypeCategoryBase) (IRequestTypeCategory) oRegularObj).CategoryKey =
                        _requestTypeCategoryBaseData.PARENT;
                }
                else if (oRegularObj != null)
                {
					_requestTypeCategoryBaseData.PARENT = ((IRequestTypeCategoryBase) (IRequestTypeCategory) oRegularObj).CategoryKey;
                    InternalOnPropertyChanged("PARENT", _requestTypeCategoryBaseData.PARENT);
                }
                return (IRequestTypeCategory) oRegularObj;
            }
            set
            {
                if (CanAutoLoad("PARENT"))
                {
                    LoadByKey();
                }

                bool valueChanged = false;
                if ((value == null &&
                     _requestTypeCategoryBaseData.PARENT != NullDefault.IntDefault) ||
                    (value != null &&
                     _requestTypeCategoryBaseData.PARENT != ((IRequestTypeCategoryBase) value).CategoryKey))
                {
                    _requestTypeCategoryBaseData.SetDirty("PARENT");
                    valueChanged = true;
                    IsValid = false;
                    if (Component.IsEmptyValue(value))
                    {
                        CategoryKey = NullDefault.IntDefault;
                    }
                }
                if (value == null || ((IRequestTypeCategoryBase) value).CategoryKey == 0)
                {
                    RemoveChild("Welririx.CRM.RequestTypeCategory", "ParentCategory");
                    _requestTypeCategoryBaseData.PARENT = 1;
                }
                else
                {
                    SetChild("Welririx.CRM.RequestTypeCategory", "ParentCategory", (IComponent) value);
                    _requestTypeCategoryBaseData.PARENT = ((IRequestTypeCategoryBase) value).CategoryKey;
                }
                _requestTypeCategoryBaseData.SetNotNull("PARENT");
                if (valueChanged)
                {
                    InternalOnPropertyChanged("PARENT", _requestTypeCategoryBaseData.PARENT);
                }
            }
        }

        #endregion


        #region ServiceRequestTypes

        
        /// <summary>
        /// Service Request Type Category
        /// </summary>
        public virtual IServiceRequestTypeCollection ServiceRequestTypes
        {
            get
			{
                IComponent oRegularObj;
                Result oResult;
				oResult = GetChild("Welririx.CRM.ServiceRequestTypeCollection", "ServiceRequestTypes", out oRegularObj);
                if (oResult[0].Code == ResultCodeReturnedNewObject)
                {
                   ((IServiceRequestTypeCollectionBase) (IServiceRequestTypeCollection) oRegularObj).Category = _requestTypeCategoryBaseData.CATKEY;
                }
                return (IServiceRequestTypeCollection) oRegularObj;
            }
        }

        #endregion


        #endregion

        #endregion

        #region Component Overrides

        #region Stock System Property

        /// <summary>
        /// Returns the System  that this component belongs to.
        /// </summary>
        public override string SystemLicense
        {
            get { return "Customer Service"; }
        }

        #endregion

        #region Underlying Data Store Access

        /// <summary>
        /// Returns the underlying data store.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _requestTypeCategoryBaseData; }
        }

        #endregion

        #region Verification

        /// <summary>
        /// Verifies the required fields have been supplied. This function will set all error values in 
        /// the ValueCollection given.
        /// </summary>
        protected override Result CheckAllRequired()
        {
            Result oResult = Result.Success;
            oResult = base.CheckAllRequired();
            if (IsNull("CATKEY") && ComponentStatus != ComponentProcessStatus.New)
            {
                oResult = oResult.Add(new Result(
                                          (long) ServiceRequestTypeResultCode.RequestTypeCategory_CategoryKey_RequiredError,
                                          ResultSeverity.Severe,
                                          LoadLocalString("Component_ErrorRequired",
                                                          "CategoryKey", "RequestTypeCategory")));
            }

            if (IsNull("CATNAME"))
            {
                oResult = oResult.Add(new Result(
                                          (long) ServiceRequestTypeResultCode.RequestTypeCategory_CategoryName_RequiredError,
                                          ResultSeverity.Severe,
                                          LoadLocalString("Component_ErrorRequired",
                                                          "CategoryName", "RequestTypeCategory")));
            }

            return oResult;
        }

        /// <summary>
        /// Checks if all child objects this object needs are still in the DB.
        /// </summary>
        /// <returns></returns>
        protected override Result CheckChildrenInDatabase()
        {
            Result oResult = Result.Success;
            Result oChildResult = Result.Success;
            oResult = base.CheckChildrenInDatabase();

            if (ParentCategory != null)
            {
                oChildResult = ParentCategory.CheckInDatabase();
                if (!oChildResult.IsSuccess)
                {
                    oResult = oResult.Add(new Result(
                                              (long) ServiceRequestTypeResultCode.RequestTypeCategory_ParentCategory_InvalidRecord,
                                              ResultSeverity.Severe,
                                              LoadLocalString("Component_ErrorInvalidRecord", "ParentCategory")));
                    oResult = oResult.Add(oChildResult);
                }
                else if (IsDirty("PARENT") && !ParentCategory.IsEffective && ParentCategory.IsLoaded)
                {
                    oResult = oResult.Add(new Result((long) ComponentResultCode.ObjectIsNotValidOnItsEffectiveDate,
                                                     ResultSeverity.Severe,
                                                     LoadLocalString("Component_ErrorNotEffective",
                                                                     "ParentCategory")));
                }
                else
                {
                    ParentCategory = ParentCategory;
                }
            }

            return oResult;
        }

        #endregion

        #region Data Set/Get

        /// <summary>
        /// Sets the value of a data property.
        /// </summary>
        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;

            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is String)
                    {
                        if ((string) value != _requestTypeCategoryBaseData.ADDBY)
                        {
                            _requestTypeCategoryBaseData.SetDirty("ADDBY");
                            _requestTypeCategoryBaseData.ADDBY = (String) value;
                            InternalOnPropertyChanged("ADDBY", _requestTypeCategoryBaseData.ADDBY);
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            _requestTypeCategoryBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _requestTypeCategoryBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        oResult = new Result((long) RepositoryResultCode.PropertyValueInvalid, ResultSeverity.Severe,
                                             LoadLocalString("Component_ErrorInvalidValue",
                                                             name, "System.String", Convert.ToString(value)));
                    }
                    break;

                case "ADDDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is DateTime)
                    {
                        if ((DateTime) value != _requestTypeCategoryBaseData.ADDDTTM)
                        {
                            _requestTypeCategoryBaseData.SetDirty("ADDDTTM");
                            _requestTypeCategoryBaseData.ADDDTTM = (DateTime) value;
                            InternalOnPropertyChanged("ADDDTTM", _requestTypeCategoryBaseData.ADDDTTM);
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            _requestTypeCategoryBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _requestTypeCategoryBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        oResult = new Result((long) RepositoryResultCode.PropertyValueInvalid, ResultSeverity.Severe,
                                             LoadLocalString("Component_ErrorInvalidValue",
                                                             name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;

                case "CATKEY":
                    if (value is Int32)
                    {
                        if ((int) value != _requestTypeCategoryBaseData.CATKEY)
                        {
                            _requestTypeCategoryBaseData.SetDirty("CATKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _requestTypeCategoryBaseData.CATKEY = (int) value;
                            NotifyParent();
                            InternalOnPropertyChanged("CATKEY", _requestTypeCategoryBaseData.CATKEY);
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            _requestTypeCategoryBaseData.SetNull("CATKEY");
                        }
                        else
                        {
                            _requestTypeCategoryBaseData.SetNotNull("CATKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result((long) RepositoryResultCode.PropertyValueInvalid, ResultSeverity.Severe,
                                             LoadLocalString("Component_ErrorInvalidValue",
                                                             name, "System.Int32", Convert.ToString(value)));
                    }
                    break;

                case "CATNAME":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is String)
                    {
                        if ((string) value != _requestTypeCategoryBaseData.CATNAME)
                        {
                            _requestTypeCategoryBaseData.SetDirty("CATNAME");
                            IsValid = false;
                            _requestTypeCategoryBaseData.CATNAME = (String) value;
                            InternalOnPropertyChanged("CATNAME", _requestTypeCategoryBaseData.CATNAME);
                            if (Component.IsEmptyValue(value))
                            {
                                SetDataValue("CATKEY", NullDefault.IntDefault);
                            }
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            _requestTypeCategoryBaseData.SetNull("CATNAME");
                        }
                        else
                        {
                            _requestTypeCategoryBaseData.SetNotNull("CATNAME");
                        }
                    }
                    else
                    {
                        oResult = new Result((long) RepositoryResultCode.PropertyValueInvalid, ResultSeverity.Severe,
                                             LoadLocalString("Component_ErrorInvalidValue",
                                                             name, "System.String", Convert.ToString(value)));
                    }
                    break;

                case "MODBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is String)
                    {
                        if ((string) value != _requestTypeCategoryBaseData.MODBY)
                        {
                            _requestTypeCategoryBaseData.SetDirty("MODBY");
                            _requestTypeCategoryBaseData.MODBY = (String) value;
                            InternalOnPropertyChanged("MODBY", _requestTypeCategoryBaseData.MODBY);
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            _requestTypeCategoryBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _requestTypeCategoryBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        oResult = new Result((long) RepositoryResultCode.PropertyValueInvalid, ResultSeverity.Severe,
                                             LoadLocalString("Component_ErrorInvalidValue",
                                                             name, "System.String", Convert.ToString(value)));
                    }
                    break;

                case "MODDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is DateTime)
                    {
                        if ((DateTime) value != _requestTypeCategoryBaseData.MODDTTM)
                        {
                            _requestTypeCategoryBaseData.SetDirty("MODDTTM");
                            _requestTypeCategoryBaseData.MODDTTM = (DateTime) value;
                            InternalOnPropertyChanged("MODDTTM", _requestTypeCategoryBaseData.MODDTTM);
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            _requestTypeCategoryBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _requestTypeCategoryBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        oResult = new Result((long) RepositoryResultCode.PropertyValueInvalid, ResultSeverity.Severe,
                                             LoadLocalString("Component_ErrorInvalidValue",
                                                             name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;

                case "PARENT":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is Int32)
                    {
                        if ((int) value != _requestTypeCategoryBaseData.PARENT)
                        {
                            _requestTypeCategoryBaseData.SetDirty("PARENT");
                            IsValid = false;
                            _requestTypeCategoryBaseData.PARENT = (int) value;
                            InternalOnPropertyChanged("PARENT", _requestTypeCategoryBaseData.PARENT);
                            if (Component.IsEmptyValue(value))
                            {
                                SetDataValue("CATKEY", NullDefault.IntDefault);
                            }
                        }

                        if (Component.IsEmptyValue(value))
                        {
                            _requestTypeCategoryBaseData.SetNull("PARENT");
                        }
                        else
                        {
                            _requestTypeCategoryBaseData.SetNotNull("PARENT");
                        }
                    }
                    else
                    {
                        oResult = new Result((long) RepositoryResultCode.PropertyValueInvalid, ResultSeverity.Severe,
                                             LoadLocalString("Component_ErrorInvalidValue",
                                                             name, "System.Int32", Convert.ToString(value)));
                    }
                    break;

                default:
                    oResult = base.SetDataValue(name, value);
                    break;
            }

            return oResult;
        }

        /// <summary>
        /// Retrieves the value of a data property.
        /// </summary>
        public override object GetDataValue(string name)
        {
            object oReturnValue = null;

            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturnValue = _requestTypeCategoryBaseData.ADDBY;
                    break;

                case "ADDDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturnValue = _requestTypeCategoryBaseData.ADDDTTM;
                    break;

                case "CATKEY":
                    oReturnValue = _requestTypeCategoryBaseData.CATKEY;
                    break;

                case "CATNAME":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturnValue = _requestTypeCategoryBaseData.CATNAME;
                    break;

                case "MODBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturnValue = _requestTypeCategoryBaseData.MODBY;
                    break;

                case "MODDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturnValue = _requestTypeCategoryBaseData.MODDTTM;
                    break;

                case "PARENT":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturnValue = _requestTypeCategoryBaseData.PARENT;
                    break;

                default:
                    oReturnValue = base.GetDataValue(name);
                    break;
            }
            return oReturnValue;
        }

        #endregion

        #region Default Value Handling

        /// <summary>
        /// Sets the Data values back to its defaults.
        /// </summary>
        public override void SetDefaultValues()
        {
            _requestTypeCategoryBaseData.ADDBY = NullDefault.StringDefault;
            _requestTypeCategoryBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _requestTypeCategoryBaseData.CATKEY = NullDefault.IntDefault;
            _requestTypeCategoryBaseData.CATNAME = NullDefault.StringDefault;
            _requestTypeCategoryBaseData.MODBY = NullDefault.StringDefault;
            _requestTypeCategoryBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _requestTypeCategoryBaseData.PARENT = NullDefault.IntDefault;

            base.SetDefaultValues();
        }

        #endregion

        #endregion

        #region Static Schema Table Implementation

        protected static SchemaTable m_SchemaTable;
        private static object m_SchemaTableSync = new object();

        /// <summary>
        /// Adds the foreign key relationships of this table to the given pool.
        /// </summary>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result oResult = Result.Success;

            #region FK_REQTYPCAT_PARENT

            if (!oFKRelationships.ContainsKey("FK_REQTYPCAT_PARENT1"))
            {
                CRelation oRelation = new CRelation();
                oRelation.Name = "FK_REQTYPCAT_PARENT";
                oRelation.FromProdFamAndTable = "CRM.REQTYPCAT";
                oRelation.FromKey = "PARENT";
                oRelation.ToProdFamAndTable = "CRM.REQTYPCAT";
                oRelation.ToKey = "CATKEY";
                oRelation.CommonID = "ChildCategories";
                oFKRelationships.Add("FK_REQTYPCAT_PARENT1", oRelation);
            }

            #endregion


            return oResult;
        }

        /// <summary>
        /// Returns a table containing the schema data table this business object and all its parent objects represent.
        /// </summary>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;
            SchemaColumn oColumn;
            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                        #region TableDBRef

                        oTable.Name = "REQTYPCAT";
                        oTable.Owner = "CRM";
                        oTable.CommonID = "RequestTypeCategory";
                        oTable.ProductFamily = "CRM";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CRM.RequestTypeCategory";
                        oTable.TableType = TableType.Standard;
                        #endregion
                        #region ADDBY

                        oColumn = new SchemaColumn();
                        oColumn.Name = "ADDBY";
                        oColumn.CommonID = "AddedBy";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 30;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", oColumn);
                        #endregion
                        #region ADDDTTM

                        oColumn = new SchemaColumn();
                        oColumn.Name = "ADDDTTM";
                        oColumn.CommonID = "AddedDateTime";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "GETDATE()";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", oColumn);
                        #endregion
                        #region CATKEY

                        oColumn = new SchemaColumn();
                        oColumn.Name = "CATKEY";
                        oColumn.CommonID = "CategoryKey";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oColumn.Key = "PRIMARY";
                        oColumn.RefTable = "ZEQ_REQTYPCAT";
                        oTable.PrimaryKeyColl.Add("CATKEY");
                        oTable.Columns.Add("CATKEY", oColumn);
                        #endregion
                        #region CATNAME

                        oColumn = new SchemaColumn();
                        oColumn.Name = "CATNAME";
                        oColumn.CommonID = "CategoryName";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 30;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oColumn.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("CategoryName");
                        oTable.Columns.Add("CATNAME", oColumn);
                        #endregion
                        #region MODBY

                        oColumn = new SchemaColumn();
                        oColumn.Name = "MODBY";
                        oColumn.CommonID = "LastModifiedBy";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 30;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", oColumn);
                        #endregion
                        #region MODDTTM

                        oColumn = new SchemaColumn();
                        oColumn.Name = "MODDTTM";
                        oColumn.CommonID = "LastModifiedDateTime";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", oColumn);
                        #endregion
                        #region PARENT
                        
                        oColumn = new SchemaColumn();
                        oColumn.Name = "PARENT";
                        oColumn.CommonID = "ParentCategory";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "1";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "CRM.REQTYPCAT";
                        oColumn.FKeyAsCommonID = "CRM.RequestTypeCategory";
                        oColumn.FKeyColName = "CATKEY";
                        oColumn.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("ParentCategory");
                        oTable.Columns.Add("PARENT", oColumn);
                        #endregion
                        m_SchemaTable = oTable;
                    }
                }
            }

            oTable = m_SchemaTable;

            return result;
        }

        /// <summary>
        /// Returns the table name of the child collection for the given foreign key common ID.
        /// </summary>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            if (sFKCommonID.CompareTo("ChildCategories") == 0)
            {
                return "CRM.RequestTypeCategory";
            }

            if (sFKCommonID.CompareTo("ServiceRequestTypes") == 0)
            {
                return "CRM.ServiceRequestType";
            }

            return null;
        }

        /// <summary>
        /// Returns the schema table including the columns of the parent classes.
        /// </summary>
        protected override Result GetTheSchemaTable(out SchemaTable oRetTable)
        {
            Result oResult = Result.Success;
            oRetTable = null;
            oResult = GetSchemaTable(out oRetTable);
            if (oResult.IsSuccess)
            {
                oResult = AppendParentClassColumnsToSchema(ref oRetTable);
            }
            return oResult;
        }

        #endregion

        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class RequestTypeCategoryBaseData : ComponentData<RequestTypeCategoryBaseData>
        {
            #region Data Members

            public string ADDBY;
            public DateTime ADDDTTM;
            public int CATKEY;
            public string CATNAME;
            public string MODBY;
            public DateTime MODDTTM;
            public int PARENT;

            #endregion

            #region Constructors

            public RequestTypeCategoryBaseData()
                : base(7)
            {
            }

            #endregion

            #region Implementation

            #region Column Name to Enum Conversion

            /// <summary>
            /// Returns the column ordinal, given the column name.
            /// </summary>
            /// <param name="name"></param>
            /// <returns></returns>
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
                    case "CATKEY":
                        index = 2;
                        break;
                    case "CATNAME":
                        index = 3;
                        break;
                    case "MODBY":
                        index = 4;
                        break;
                    case "MODDTTM":
                        index = 5;
                        break;
                    case "PARENT":
                        index = 6;
                        break;
                }

                return index;
            }

            #endregion

            #region Copy Method

            protected override void Copy(RequestTypeCategoryBaseData from, RequestTypeCategoryBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.CATKEY = from.CATKEY;
                to.CATNAME = from.CATNAME;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.PARENT = from.PARENT;
            }

            #endregion

            #endregion
        }
    }

    #endregion
}
