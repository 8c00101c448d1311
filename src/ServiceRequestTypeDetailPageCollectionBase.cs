using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.CRM;

namespace Welririx.CRM
{
    /// <summary>
    /// Provides a method to retrieve and save data from the data store to data members in the object. Methods are provided
    /// to retrieve individual items and collections of items, to check the existance of items and to save new and changed items.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Fabrikam Tools - Fabrikam Generator Rev 8.4.0.0", "8.4.0.0")]
    public class ServiceRequestTypeDetailPageCollectionBase : ComponentCollection, IServiceRequestTypeDetailPageCollectionBase, Welririx.Core.Data.Paging.IPager
    {
        #region Constructors
        private ServiceRequestTypeDetailPageBase.ServiceRequestTypeDetailPageBaseData _serviceRequestTypeDetailPageBaseData = new ServiceRequestTypeDetailPageBase.ServiceRequestTypeDetailPageBaseData();
        /// <summary>
        /// The object constructor method, creates a new object.  Initialises
        /// member fields and sets any necessary properties.
        /// </summary>
        public ServiceRequestTypeDetailPageCollectionBase()
        {
            m_sTableName = "SRTDETAILPAGE";
            KeyColumns.Add(new DBRef(m_sTableName, "SRTDETAILPAGEKEY"));
            ParentLinkages.Add(new DBParentLinkage("DETAILPAGEKEY", "DETAILPAGEKEY", "DETAILPAGE"));
            ParentLinkages.Add(new DBParentLinkage("SRTYPE", "PROBKEY", "PROBDEFN"));
            SetDefaultValues();
        }
        public ServiceRequestTypeDetailPageCollectionBase(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context
        ) : base(info, context)
        {
            m_sTableName = "SRTDETAILPAGE";
            KeyColumns.Add(new DBRef(m_sTableName, "SRTDETAILPAGEKEY"));
            ParentLinkages.Add(new DBParentLinkage("DETAILPAGEKEY", "DETAILPAGEKEY", "DETAILPAGE"));
            ParentLinkages.Add(new DBParentLinkage("SRTYPE", "PROBKEY", "PROBDEFN"));
            SetDefaultValues();
        }
        #endregion //Constructors

        #region Inherited Properties
        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.CRM.ServiceRequestTypeDetailPage";
            }
        }
        #endregion //Inherited Properties

        #region Public Properties
        /// <summary>
        /// Gets or sets the value for the DETAILPAGEKEY field. This field is part
        /// of the primary key of the underlying SRTDETAILPAGE data object.
        /// </summary>
        public virtual int DetailPageKey
        {
            get
            {
                if (CanAutoLoad("DETAILPAGEKEY"))
                {
                    LoadByKey();
                }
                return this._serviceRequestTypeDetailPageBaseData.DETAILPAGEKEY;
            }
            set
            {
                if (CanAutoLoad("DETAILPAGEKEY"))
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if (this._serviceRequestTypeDetailPageBaseData.DETAILPAGEKEY != value)
                {
                    this._serviceRequestTypeDetailPageBaseData.SetDirty("DETAILPAGEKEY");
                    bChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    this._serviceRequestTypeDetailPageBaseData.SetNull("DETAILPAGEKEY");
                    this._serviceRequestTypeDetailPageBaseData.DETAILPAGEKEY = NullDefault.IntDefault;
                }
                else
                {
                    this._serviceRequestTypeDetailPageBaseData.SetNotNull("DETAILPAGEKEY");
                    this._serviceRequestTypeDetailPageBaseData.DETAILPAGEKEY = value;
                }
                if (bChanged)
                {
                    InternalOnPropertyChanged("DETAILPAGEKEY", this._serviceRequestTypeDetailPageBaseData.DETAILPAGEKEY);
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for the SRTYPE field. This field is part
        /// of the primary key of the underlying SRTDETAILPAGE data object.
        /// </summary>
        public virtual int ServiceRequestType
        {
            get
            {
                if (CanAutoLoad("SRTYPE"))
                {
                    LoadByKey();
                }
                return this._serviceRequestTypeDetailPageBaseData.SRTYPE;
            }
            set
            {
                if (CanAutoLoad("SRTYPE"))
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if (this._serviceRequestTypeDetailPageBaseData.SRTYPE != value)
                {
                    this._serviceRequestTypeDetailPageBaseData.SetDirty("SRTYPE");
                    bChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    this._serviceRequestTypeDetailPageBaseData.SetNull("SRTYPE");
                    this._serviceRequestTypeDetailPageBaseData.SRTYPE = NullDefault.IntDefault;
                }
                else
                {
                    this._serviceRequestTypeDetailPageBaseData.SetNotNull("SRTYPE");
                    this._serviceRequestTypeDetailPageBaseData.SRTYPE = value;
                }
                if (bChanged)
                {
                    InternalOnPropertyChanged("SRTYPE", this._serviceRequestTypeDetailPageBaseData.SRTYPE);
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for the SRTDETAILPAGEKEY field. This field 
        ///  is the primary key of the underlying SRTDETAILPAGE data object. But
        /// this field is also part of the parent primary key. Therefore,
        /// anytime you set this value, the parent will also have its value set.
        /// </summary>
        public virtual int SRTypeDetailPageKey
        {
            get
            {
                return this._serviceRequestTypeDetailPageBaseData.SRTDETAILPAGEKEY;
            }
            set
            {
                bool bChanged = false;
                bool bForeignKeyChanged = false;
                if (this._serviceRequestTypeDetailPageBaseData.SRTDETAILPAGEKEY != value)
                {
                    this._serviceRequestTypeDetailPageBaseData.SetDirty("SRTDETAILPAGEKEY");
                    bForeignKeyChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    bChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    this._serviceRequestTypeDetailPageBaseData.SetNull("SRTDETAILPAGEKEY");
                    this._serviceRequestTypeDetailPageBaseData.SRTDETAILPAGEKEY = NullDefault.IntDefault;
                }
                else
                {
                    this._serviceRequestTypeDetailPageBaseData.SetNotNull("SRTDETAILPAGEKEY");
                    this._serviceRequestTypeDetailPageBaseData.SRTDETAILPAGEKEY = value;
                }
                if (bChanged)
                {
                    NotifyParent();
                }
                if (bForeignKeyChanged)
                {
                    InternalOnPropertyChanged("SRTDETAILPAGEKEY", this._serviceRequestTypeDetailPageBaseData.SRTDETAILPAGEKEY);
                }
            }
        }
        #endregion //Public Properties

        #region Inherited Methods

        /// <summary>
        /// Gets the name of the system license for the object.
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "Customer Service";
            }
        }

        /// <summary>
        /// Gets the underlying IComponentData entity for the current component.
        /// </summary>
        [global::Welririx.Core.Attributes.ClientVisibility(global::Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Hidden)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return this._serviceRequestTypeDetailPageBaseData;
            }
        }

        /// <summary>
        /// Returns the value of the given data field. The method is used for improved performance in cases where you need to retrieve large amounts of data.
        /// </summary>
        /// <param name="name">The data field name.</param>
        /// <returns>The value in the given data field.</returns>
        public override object GetDataValue(string name)
        {
            object value = null;

            switch (name.ToUpper())
            {
                case "DETAILPAGEKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = this._serviceRequestTypeDetailPageBaseData.DETAILPAGEKEY;
                    break;
                case "SRTDETAILPAGEKEY":
                    value = this._serviceRequestTypeDetailPageBaseData.SRTDETAILPAGEKEY;
                    break;
                case "SRTYPE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = this._serviceRequestTypeDetailPageBaseData.SRTYPE;
                    break;
                default:
                    value = base.GetDataValue(name);
                    break;
            }
            return value;
        }
        /// <summary>
        /// This method allows you to get the schema definition of the underlying
        /// SRTDETAILPAGE data object. This way you can programatically get all
        /// the information of columns, types, lengths, default values, etc.
        /// </summary>
        /// <returns>The Result of the lookup; the SchemaTable is returned in oTable.</returns>
        public static Result GetSchemaTable(
              out SchemaTable oTable)
        {
            return ServiceRequestTypeDetailPageBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// This method allows you to get the schema definition of the underlying
        /// SRTDETAILPAGE data object. This way you can programatically get all
        /// the information of columns, types, lengths, default values, etc.  This 
        /// method is the same as the static method, but this one is the instance
        /// method.
        /// </summary>
        /// <param name="oTable">An output param, contains the SchemaTable on success.</param>
        /// <returns>The Result of the lookup.</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return ServiceRequestTypeDetailPageBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Sets the value of the given data field. This method is a faster
        /// , but less safe, method than explicitly setting each value individually.
        /// 
        /// NOTE: This method does no type checking, so if the wrong type is 
        /// passed in, an exception will occur when trying to assign the data to
        /// the object.  In order to prevent this, please use the strongly typed
        /// Property Setter.
        /// </summary>
        /// <param name="name">The name of the data field.</param>
        /// <param name="value">The new value the data field will be set to.</param>
        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;

            switch (name.ToUpper())
            {
                case "DETAILPAGEKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != this._serviceRequestTypeDetailPageBaseData.DETAILPAGEKEY)
                        {
                            this._serviceRequestTypeDetailPageBaseData.SetDirty("DETAILPAGEKEY");
                            this._serviceRequestTypeDetailPageBaseData.DETAILPAGEKEY = (int)value;
                            InternalOnPropertyChanged("DETAILPAGEKEY", this._serviceRequestTypeDetailPageBaseData.DETAILPAGEKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._serviceRequestTypeDetailPageBaseData.SetNull("DETAILPAGEKEY");
                        }
                        else
                        {
                            this._serviceRequestTypeDetailPageBaseData.SetNotNull("DETAILPAGEKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Severe,
                        LoadLocalString("Component_ErrorInvalidValue", new string[3] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                case "SRTDETAILPAGEKEY":
                    if (value is int)
                    {
                        if ((int)value != this._serviceRequestTypeDetailPageBaseData.SRTDETAILPAGEKEY)
                        {
                            this._serviceRequestTypeDetailPageBaseData.SetDirty("SRTDETAILPAGEKEY");
                            IsValid = false;
                            IsLoaded = false;
                            this._serviceRequestTypeDetailPageBaseData.SRTDETAILPAGEKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("SRTDETAILPAGEKEY", this._serviceRequestTypeDetailPageBaseData.SRTDETAILPAGEKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._serviceRequestTypeDetailPageBaseData.SetNull("SRTDETAILPAGEKEY");
                        }
                        else
                        {
                            this._serviceRequestTypeDetailPageBaseData.SetNotNull("SRTDETAILPAGEKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Severe,
                        LoadLocalString("Component_ErrorInvalidValue", new string[3] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                case "SRTYPE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != this._serviceRequestTypeDetailPageBaseData.SRTYPE)
                        {
                            this._serviceRequestTypeDetailPageBaseData.SetDirty("SRTYPE");
                            this._serviceRequestTypeDetailPageBaseData.SRTYPE = (int)value;
                            InternalOnPropertyChanged("SRTYPE", this._serviceRequestTypeDetailPageBaseData.SRTYPE);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._serviceRequestTypeDetailPageBaseData.SetNull("SRTYPE");
                        }
                        else
                        {
                            this._serviceRequestTypeDetailPageBaseData.SetNotNull("SRTYPE");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Severe,
                        LoadLocalString("Component_ErrorInvalidValue", new string[3] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                default:
                    oResult = base.SetDataValue(name, value);
                    break;
            }
            return oResult;

        }

        /// <summary>
        /// Sets all member data fields to a default value.
        /// </summary>
        public override void SetDefaultValues()
        {
            this._serviceRequestTypeDetailPageBaseData.ADDBY = NullDefault.StringDefault;
            this._serviceRequestTypeDetailPageBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._serviceRequestTypeDetailPageBaseData.DETAILPAGEKEY = NullDefault.IntDefault;
            this._serviceRequestTypeDetailPageBaseData.MODBY = NullDefault.StringDefault;
            this._serviceRequestTypeDetailPageBaseData.MODDTTM = NullDefault.DateTimeDefault;
            this._serviceRequestTypeDetailPageBaseData.SRTDETAILPAGEKEY = NullDefault.IntDefault;
            this._serviceRequestTypeDetailPageBaseData.SRTYPE = NullDefault.IntDefault;
            base.SetDefaultValues();
        }
        #endregion //Inherited Methods
    }
}
