using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CRM
{
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class KnowledgeBaseCategoryBase : Component, IKnowledgeBaseCategoryBase, IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, System.Xml.Serialization.IXmlSerializable, ITransactable, IStateManager
    {
        #region Definition

        #region Constructors

        public KnowledgeBaseCategoryBase() : base()
        {
            m_sTableName = "KBCATEGORY";
            KeyColumns.Add(new DBRef(m_sTableName, "CATKEY"));
            ParentLinkages.Add(new DBParentLinkage("PARENT", "CATKEY", "KBCATEGORY"));

            // Set any non-zero, non-blank and non-null default values
            SetDefaultValues();
        }

        public KnowledgeBaseCategoryBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "KBCATEGORY";
            KeyColumns.Add(new DBRef(m_sTableName, "CATKEY"));
            ParentLinkages.Add(new DBParentLinkage("PARENT", "CATKEY", "KBCATEGORY"));

            // Set any non-zero, non-blank and non-null default values
            SetDefaultValues();
        }

        #endregion Constructors

        #region EntityDefGenerated

        #region Schema

        protected static SchemaTable m_SchemaTable = null;

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;
            oTable = null;

            // Get this table's schema
            result = GetSchemaTable(out oTable);

            // Now must go through parent classes and append columns that belong to the parent classes.			
            if (result.IsSuccess)
                result = AppendParentClassColumnsToSchema(ref oTable);

            return result;
        }

        private static object m_SchemaTableSync = new object();

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;

            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        //Get the table schema
                        oTable = new SchemaTable();
                        oTable.Name = "KBCATEGORY";
                        oTable.Owner = "CRM";
                        oTable.CommonID = "KnowledgeBaseCategory";
                        oTable.ProductFamily = "CRM";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CRM.KnowledgeBaseCategory";
                        oTable.TableType = TableType.Standard;

                        SchemaColumn c1 = new SchemaColumn();
                        c1.Name = "ADDBY";
                        c1.CommonID = "AddedBy";
                        c1.DataType = "V";
                        c1.ParentObject = oTable;
                        c1.Length = 30;
                        c1.UseSearchOrder = 0;
                        c1.ShowSearchOrder = 0;
                        c1.DefaultValue = "";
                        c1.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", c1);

                        SchemaColumn c2 = new SchemaColumn();
                        c2.Name = "ADDDTTM";
                        c2.CommonID = "AddedDateTime";
                        c2.DataType = "T";
                        c2.ParentObject = oTable;
                        c2.Length = 0;
                        c2.UseSearchOrder = 0;
                        c2.ShowSearchOrder = 0;
                        c2.DefaultValue = "GETDATE()";
                        c2.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", c2);

                        SchemaColumn c3 = new SchemaColumn();
                        c3.Name = "CATKEY";
                        c3.CommonID = "CategoryKey";
                        c3.DataType = "I";
                        c3.ParentObject = oTable;
                        c3.Length = 0;
                        c3.UseSearchOrder = 0;
                        c3.ShowSearchOrder = 0;
                        c3.DefaultValue = "";
                        c3.HasCheckConstraint = false;
                        c3.Key = "PRIMARY";
                        c3.RefTable = "ZEQ_KBCATEGORY";
                        oTable.PrimaryKeyColl.Add("CATKEY");
                        oTable.Columns.Add("CATKEY", c3);

                        SchemaColumn c4 = new SchemaColumn();
                        c4.Name = "CATNAME";
                        c4.CommonID = "CategoryName";
                        c4.DataType = "V";
                        c4.ParentObject = oTable;
                        c4.Length = 30;
                        c4.UseSearchOrder = 0;
                        c4.ShowSearchOrder = 0;
                        c4.DefaultValue = "";
                        c4.HasCheckConstraint = false;
                        oTable.Columns.Add("CATNAME", c4);

                        SchemaColumn c5 = new SchemaColumn();
                        c5.Name = "MODBY";
                        c5.CommonID = "LastModifiedBy";
                        c5.DataType = "V";
                        c5.ParentObject = oTable;
                        c5.Length = 30;
                        c5.UseSearchOrder = 0;
                        c5.ShowSearchOrder = 0;
                        c5.DefaultValue = "";
                        c5.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", c5);

                        SchemaColumn c6 = new SchemaColumn();
                        c6.Name = "MODDTTM";
                        c6.CommonID = "LastModifiedDateTime";
                        c6.DataType = "T";
                        c6.ParentObject = oTable;
                        c6.Length = 0;
                        c6.UseSearchOrder = 0;
                        c6.ShowSearchOrder = 0;
                        c6.DefaultValue = "";
                        c6.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", c6);

                        SchemaColumn c7 = new SchemaColumn();
                        c7.Name = "PARENT";
                        c7.CommonID = "ParentCategory";
                        c7.DataType = "I";
                        c7.ParentObject = oTable;
                        c7.Length = 0;
                        c7.UseSearchOrder = 0;
                        c7.ShowSearchOrder = 0;
                        c7.DefaultValue = "1";
                        c7.HasCheckConstraint = false;
                        c7.FKey = "CRM.KBCATEGORY";
                        c7.FKeyAsCommonID = "CRM.KnowledgeBaseCategory";
                        c7.FKeyColName = "CATKEY";
                        oTable.Columns.Add("PARENT", c7);
                        m_SchemaTable = oTable;
                    }
                }
            }

            oTable = m_SchemaTable;
            return result;
        }

        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result result = Result.Success;

            if (!oFKRelationships.ContainsKey("FK_KBCATEGORY_PARENT1"))
            {
                CRelation oRelation = new CRelation();
                oRelation.Name = "FK_KBCATEGORY_PARENT";
                oRelation.FromProdFamAndTable = "CRM.KBCATEGORY";
                oRelation.FromKey = "PARENT";
                oRelation.ToProdFamAndTable = "CRM.KBCATEGORY";
                oRelation.ToKey = "CATKEY";
                oRelation.CommonID = "ChildCategories";
                oFKRelationships.Add("FK_KBCATEGORY_PARENT1", oRelation);
            }
            return result;
        }

        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            if (sFKCommonID.CompareTo("ChildCategories") == 0)
                return "CRM.KnowledgeBaseCategory";

            if (sFKCommonID.CompareTo("KnowledgeBaseEntries") == 0)
                return "CRM.KnowledgeBase";

            return null;
        }

        #endregion Schema

        #region Properties

        private KnowledgeBaseCategoryBaseData _knowledgeBaseCategoryBaseData = new KnowledgeBaseCategoryBaseData();

        public virtual int CategoryKey
        {
            get
            {
                return _knowledgeBaseCategoryBaseData.CATKEY;
            }

            set
            {
                bool bNotify = false;
                bool bNotifyPropertyChange = false;

                if (_knowledgeBaseCategoryBaseData.CATKEY != value)
                {
                    _knowledgeBaseCategoryBaseData.SetDirty("CATKEY");
                    bNotifyPropertyChange = true;
                    IsValid = false;
                    IsLoaded = false;
                    bNotify = true;
                }

                if (IsEmptyValue(value))
                {
                    _knowledgeBaseCategoryBaseData.SetNull("CATKEY");
                    _knowledgeBaseCategoryBaseData.CATKEY = NullDefault.IntDefault;
                }
                else
                {
                    _knowledgeBaseCategoryBaseData.SetNotNull("CATKEY");
                    _knowledgeBaseCategoryBaseData.CATKEY = value;
                }

                if (bNotify)
                    NotifyParent();
                if (bNotifyPropertyChange)
                    InternalOnPropertyChanged("CATKEY", _knowledgeBaseCategoryBaseData.CATKEY);
            }
        }

        public virtual string CategoryName
        {
            get
            {
                if (this.CanAutoLoad("CATNAME"))
                    this.LoadByKey();

                return _knowledgeBaseCategoryBaseData.CATNAME;
            }

            set
            {
                if (this.CanAutoLoad("CATNAME"))
                    this.LoadByKey();

                bool bNotifyPropertyChange = false;

                if (_knowledgeBaseCategoryBaseData.CATNAME != value)
                {
                    _knowledgeBaseCategoryBaseData.SetDirty("CATNAME");
                    bNotifyPropertyChange = true;
                }

                if (IsEmptyValue(value))
                {
                    _knowledgeBaseCategoryBaseData.SetNull("CATNAME");
                    _knowledgeBaseCategoryBaseData.CATNAME = NullDefault.StringDefault;
                }
                else
                {
                    _knowledgeBaseCategoryBaseData.SetNotNull("CATNAME");
                    _knowledgeBaseCategoryBaseData.CATNAME = value;
                }

                if (bNotifyPropertyChange)
                    InternalOnPropertyChanged("CATNAME", _knowledgeBaseCategoryBaseData.CATNAME);
            }
        }

        public virtual IKnowledgeBaseCategoryCollection ChildCategories
        {
            get
            {
                IComponent child;
                Result result = this.GetChild("Welririx.CRM.KnowledgeBaseCategoryCollection", "ChildCategories", out child);
                if (result[0].Code == ResultCode.NewChildComponent)
                    ((IKnowledgeBaseCategoryCollectionBase)(IKnowledgeBaseCategoryCollection)child).ParentCategory = _knowledgeBaseCategoryBaseData.CATKEY;

                return (IKnowledgeBaseCategoryCollection)child;
            }
        }

        public virtual IKnowledgeBaseCollection KnowledgeBaseEntries
        {
            get
            {
                IComponent child;
                Result result = this.GetChild("Welririx.CRM.KnowledgeBaseCollection", "KnowledgeBaseEntries", out child);
                if (result[0].Code == ResultCode.NewChildComponent)
                    ((IKnowledgeBaseCollectionBase)(IKnowledgeBaseCollection)child).Category = _knowledgeBaseCategoryBaseData.CATKEY;

                return (IKnowledgeBaseCollection)child;
            }
        }

        /// <summary>
        /// A pointer to the IKnowledgeBaseCategory object that is implicitly defined by the PARENT column.
        /// </summary>
        public virtual IKnowledgeBaseCategory ParentCategory
        {
            get
            {
                //see if object has already loaded
                if (this.CanAutoLoad("PARENT"))
                    this.LoadByKey();

                Result result = null;
                IComponent child = null;

                if (_knowledgeBaseCategoryBaseData.PARENT == NullDefault.IntDefault)
                {
                    // Cannot use foreign key defualt value of 1 because it is not
                    // in the table. Rather than having ExistsWith* methods fail,
                    // we'll just treat a null record as a record with zero key.
                    _knowledgeBaseCategoryBaseData.PARENT = 1;
                    _knowledgeBaseCategoryBaseData.SetNotNull("PARENT");
                }
                result = this.GetChild("Welririx.CRM.KnowledgeBaseCategory", "ParentCategory", ref child, true);
                if (result[0].Code == ResultCode.NewChildComponent)
                    ((IKnowledgeBaseCategoryBase)(IKnowledgeBaseCategory)child).CategoryKey = _knowledgeBaseCategoryBaseData.PARENT;
                else if (child != null)
                {
                    _knowledgeBaseCategoryBaseData.PARENT = ((IKnowledgeBaseCategoryBase)(IKnowledgeBaseCategory)child).CategoryKey;
                    InternalOnPropertyChanged("PARENT", _knowledgeBaseCategoryBaseData.PARENT);
                }

                return (IKnowledgeBaseCategory)child;
            }

            set
            {
                //see if object has already loaded
                if (this.CanAutoLoad("PARENT"))
                    this.LoadByKey();

                bool bNotifyPropertyChange = false;

                if ((value == null && _knowledgeBaseCategoryBaseData.PARENT != NullDefault.IntDefault) || (value != null && _knowledgeBaseCategoryBaseData.PARENT != ((IKnowledgeBaseCategoryBase)value).CategoryKey))
                {
                    _knowledgeBaseCategoryBaseData.SetDirty("PARENT");
                    bNotifyPropertyChange = true;
                }

                if (value == null || ((IKnowledgeBaseCategoryBase)value).CategoryKey == 0)
                {
                    RemoveChild("Welririx.CRM.KnowledgeBaseCategory", "ParentCategory");
                    _knowledgeBaseCategoryBaseData.PARENT = 1;//Null foreign keys need to = 1
                }
                else
                {
                    this.SetChild("Welririx.CRM.KnowledgeBaseCategory", "ParentCategory", (IComponent)value);
                    _knowledgeBaseCategoryBaseData.PARENT = ((IKnowledgeBaseCategoryBase)value).CategoryKey;
                }

                _knowledgeBaseCategoryBaseData.SetNotNull("PARENT");
                if (bNotifyPropertyChange)
                    InternalOnPropertyChanged("PARENT", _knowledgeBaseCategoryBaseData.PARENT);
            }
        }

        #endregion Properties

        #region Methods

        #region Validators

        protected override Result CheckAllRequired()
        {
            Result result = Result.Success;
            Result sub_result = Result.Success;

            result = base.CheckAllRequired();

            if (this.IsNull("CATKEY") && this.ComponentStatus != ComponentProcessStatus.New)
                result = result.Add(new Result(3445000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "CategoryKey", "KnowledgeBaseCategory")));

            if (this.IsNull("CATNAME"))
                result = result.Add(new Result(3445001, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "CategoryName", "KnowledgeBaseCategory")));

            return result;
        }

        protected override Result CheckChildrenInDatabase()
        {
            Result result = Result.Success;
            Result sub_result = Result.Success;

            result = base.CheckChildrenInDatabase();

            if (this.ParentCategory != null)
            {
                sub_result = ((IComponent)this.ParentCategory).CheckInDatabase();
                if (!sub_result.IsSuccess)
                {
                    result = result.Add(new Result(3445002, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ParentCategory")));
                    result = result.Add(sub_result);
                }
                else if (this.IsDirty("PARENT") && !((IComponent)this.ParentCategory).IsEffective && ((IReadOnlyComponent)this.ParentCategory).IsLoaded)
                {
                    // Don't add an error if the object is not effective and it hasn't even loaded.
                    // This mirrors what happens in CheckInDatabase(), and there we don't load
                    // inactive objects unless they're loaded by command.
                    result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ParentCategory")));
                }
                else
                    ParentCategory = ParentCategory;
            }

            return result;
        }

        #endregion Validators

        public override string SystemLicense
        {
            get
            {
                return "Customer Service";
            }
        }

        [ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _knowledgeBaseCategoryBaseData;
            }
        }        

        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;

            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();

                    if (value is string)
                    {
                        if ((string)value != _knowledgeBaseCategoryBaseData.ADDBY)
                        {
                            _knowledgeBaseCategoryBaseData.SetDirty("ADDBY");
                            _knowledgeBaseCategoryBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", _knowledgeBaseCategoryBaseData.ADDBY);
                        }
                        if (IsEmptyValue(value))
                            _knowledgeBaseCategoryBaseData.SetNull("ADDBY");
                        else 
                            _knowledgeBaseCategoryBaseData.SetNotNull("ADDBY");
                    }
                    else
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    break;
                case "ADDDTTM":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();

                    if (value is DateTime)
                    {
                        if ((DateTime)value != _knowledgeBaseCategoryBaseData.ADDDTTM)
                        {
                            _knowledgeBaseCategoryBaseData.SetDirty("ADDDTTM");
                            _knowledgeBaseCategoryBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _knowledgeBaseCategoryBaseData.ADDDTTM);
                        }
                        if (IsEmptyValue(value))
                            _knowledgeBaseCategoryBaseData.SetNull("ADDDTTM");
                        else 
                            _knowledgeBaseCategoryBaseData.SetNotNull("ADDDTTM");
                    }
                    else
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    break;
                case "CATKEY":
                    if (value is Int32)
                    {
                        if ((Int32)value != _knowledgeBaseCategoryBaseData.CATKEY)
                        {
                            _knowledgeBaseCategoryBaseData.SetDirty("CATKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _knowledgeBaseCategoryBaseData.CATKEY = (Int32)value;
                            NotifyParent();
                            InternalOnPropertyChanged("CATKEY", _knowledgeBaseCategoryBaseData.CATKEY);
                        }
                        if (IsEmptyValue(value))
                            _knowledgeBaseCategoryBaseData.SetNull("CATKEY");
                        else 
                            _knowledgeBaseCategoryBaseData.SetNotNull("CATKEY");
                    }
                    else
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    break;
                case "CATNAME":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();

                    if (value is string)
                    {
                        if ((string)value != _knowledgeBaseCategoryBaseData.CATNAME)
                        {
                            _knowledgeBaseCategoryBaseData.SetDirty("CATNAME");
                            _knowledgeBaseCategoryBaseData.CATNAME = (string)value;
                            InternalOnPropertyChanged("CATNAME", _knowledgeBaseCategoryBaseData.CATNAME);
                        }
                        if (IsEmptyValue(value))
                            _knowledgeBaseCategoryBaseData.SetNull("CATNAME");
                        else 
                            _knowledgeBaseCategoryBaseData.SetNotNull("CATNAME");
                    }
                    else
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    break;
                case "MODBY":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();

                    if (value is string)
                    {
                        if ((string)value != _knowledgeBaseCategoryBaseData.MODBY)
                        {
                            _knowledgeBaseCategoryBaseData.SetDirty("MODBY");
                            _knowledgeBaseCategoryBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", _knowledgeBaseCategoryBaseData.MODBY);
                        }
                        if (IsEmptyValue(value))
                            _knowledgeBaseCategoryBaseData.SetNull("MODBY");
                        else 
                            _knowledgeBaseCategoryBaseData.SetNotNull("MODBY");
                    }
                    else
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    break;
                case "MODDTTM":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();

                    if (value is DateTime)
                    {
                        if ((DateTime)value != _knowledgeBaseCategoryBaseData.MODDTTM)
                        {
                            _knowledgeBaseCategoryBaseData.SetDirty("MODDTTM");
                            _knowledgeBaseCategoryBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _knowledgeBaseCategoryBaseData.MODDTTM);
                        }
                        if (IsEmptyValue(value))
                            _knowledgeBaseCategoryBaseData.SetNull("MODDTTM");
                        else 
                            _knowledgeBaseCategoryBaseData.SetNotNull("MODDTTM");
                    }
                    else
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    break;
                case "PARENT":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();

                    if (value is Int32)
                    {
                        if ((Int32)value != _knowledgeBaseCategoryBaseData.PARENT)
                        {
                            _knowledgeBaseCategoryBaseData.SetDirty("PARENT");
                            _knowledgeBaseCategoryBaseData.PARENT = (Int32)value;
                            InternalOnPropertyChanged("PARENT", _knowledgeBaseCategoryBaseData.PARENT);
                        }
                        if (IsEmptyValue(value))
                            _knowledgeBaseCategoryBaseData.SetNull("PARENT");
                        else 
                            _knowledgeBaseCategoryBaseData.SetNotNull("PARENT");
                    }
                    else
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }

        public override object GetDataValue(string name)
        {
            object oValue = null;

            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();

                    oValue = _knowledgeBaseCategoryBaseData.ADDBY;
                    return oValue;

                case "ADDDTTM":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();

                    oValue = _knowledgeBaseCategoryBaseData.ADDDTTM;
                    return oValue;

                case "CATKEY":
                    oValue = _knowledgeBaseCategoryBaseData.CATKEY;
                    return oValue;

                case "CATNAME":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();

                    oValue = _knowledgeBaseCategoryBaseData.CATNAME;
                    return oValue;

                case "MODBY":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();

                    oValue = _knowledgeBaseCategoryBaseData.MODBY;
                    return oValue;

                case "MODDTTM":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();

                    oValue = _knowledgeBaseCategoryBaseData.MODDTTM;
                    return oValue;

                case "PARENT":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();

                    oValue = _knowledgeBaseCategoryBaseData.PARENT;
                    return oValue;
            }

            return base.GetDataValue(name);
        }

        public override void SetDefaultValues()
        {
            _knowledgeBaseCategoryBaseData.ADDBY = NullDefault.StringDefault;
            _knowledgeBaseCategoryBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _knowledgeBaseCategoryBaseData.CATKEY = NullDefault.IntDefault;
            _knowledgeBaseCategoryBaseData.CATNAME = NullDefault.StringDefault;
            _knowledgeBaseCategoryBaseData.MODBY = NullDefault.StringDefault;
            _knowledgeBaseCategoryBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _knowledgeBaseCategoryBaseData.PARENT = NullDefault.IntDefault;
            base.SetDefaultValues();
        }
        #endregion Methods

        #region Nested Data Structure
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class KnowledgeBaseCategoryBaseData : ComponentData<KnowledgeBaseCategoryBaseData>
        {
            public KnowledgeBaseCategoryBaseData() : base(7)
            {
            }

            public string ADDBY;

            public DateTime ADDDTTM;

            public Int32 CATKEY;

            public string CATNAME;

            public string MODBY;

            public DateTime MODDTTM;

            public Int32 PARENT;

            public override int GetColumnIndex(string name)
            {
                int oValue = -1;

                switch (name.ToUpper())
                {
                    case "ADDBY":
                        oValue = 0;
                        break;

                    case "ADDDTTM":
                        oValue = 1;
                        break;

                    case "CATKEY":
                        oValue = 2;
                        break;

                    case "CATNAME":
                        oValue = 3;
                        break;

                    case "MODBY":
                        oValue = 4;
                        break;

                    case "MODDTTM":
                        oValue = 5;
                        break;

                    case "PARENT":
                        oValue = 6;
                        break;

                }
                return oValue;
            }

            protected override void Copy(KnowledgeBaseCategoryBaseData from, KnowledgeBaseCategoryBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.CATKEY = from.CATKEY;
                to.CATNAME = from.CATNAME;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.PARENT = from.PARENT;
            }
        }
        #endregion Nested Data Structure
        #endregion EntityDefGenerated
        #endregion Definition
    }
}
