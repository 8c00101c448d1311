namespace Welririx.CRM
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.SqlClient;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;    

    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Attributes;
    using Welririx.Core.AccessControl;

    [Serializable()]
    [GeneratedCode ("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class DetailPageBase : Welririx.Core.Business.Component, IDetailPageBase
    {
        #region static variables

        protected static Welririx.Core.Data.SchemaTable m_SchemaTable = null;
        private static object m_SchemaTableSync = new object();
        #endregion

        #region private member variables
        private DetailPageBaseData _detailPageBaseData = new DetailPageBaseData();
        #endregion

        #region public contructs
        public DetailPageBase() : base()
        {
            this.m_sTableName = "DETAILPAGE";

            // Initialize PrimaryKeyColl column collection
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "DETAILPAGEKEY"));

            // Initialize ParentLinkage collection
            ParentLinkages.Add(new DBParentLinkage("ACCESSIDADD", "ACCESSID", "ACCESSITEMS"));
            ParentLinkages.Add(new DBParentLinkage("ACCESSIDUPDATE", "ACCESSID", "ACCESSITEMS"));
            ParentLinkages.Add(new DBParentLinkage("ACCESSIDVIEW", "ACCESSID", "ACCESSITEMS"));
            ParentLinkages.Add(new DBParentLinkage("EVENTHANDLER", "HANDLERKEY", "EVENTHANDLER"));

            this.SetDefaultValues();
        }

        public DetailPageBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            this.m_sTableName = "DETAILPAGE";

            // Initialize PrimaryKeyColl column collection
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "DETAILPAGEKEY"));

            // Initialize ParentLinkage collection
            ParentLinkages.Add(new DBParentLinkage("ACCESSIDADD", "ACCESSID", "ACCESSITEMS"));
            ParentLinkages.Add(new DBParentLinkage("ACCESSIDUPDATE", "ACCESSID", "ACCESSITEMS"));
            ParentLinkages.Add(new DBParentLinkage("ACCESSIDVIEW", "ACCESSID", "ACCESSITEMS"));
            ParentLinkages.Add(new DBParentLinkage("EVENTHANDLER", "HANDLERKEY", "EVENTHANDLER"));

            this.SetDefaultValues();
        }
        #endregion

        #region public properties
        public virtual IAccessItem AccessIDAdd
        {
	        get
	        {
               if (CanAutoLoad("ACCESSIDADD"))
               {
                   LoadByKey();
               }
               Result oTmpResult = null;
                Welririx.Core.Business.IComponent oTmpChild = null;
                if (this._detailPageBaseData.ACCESSIDADD == NullDefault.IntDefault)
                {
                    this._detailPageBaseData.ACCESSIDADD = 1;
                    this._detailPageBaseData.SetNotNull("ACCESSIDADD");
                }
		        oTmpResult = GetChild("Welririx.Core.AccessControl.AccessItem","AccessIDAdd", ref oTmpChild, true);

                if (oTmpResult[0].Code == 30L)
                {
                    ((IAccessItemBase)((IAccessItem)oTmpChild)).AccessId = this._detailPageBaseData.ACCESSIDADD;
                }
                else if (oTmpChild != null)
                {
                    this._detailPageBaseData.ACCESSIDADD = ((IAccessItemBase)((IAccessItem)oTmpChild)).AccessId;
                    this.InternalOnPropertyChanged("ACCESSIDADD", this._detailPageBaseData.ACCESSIDADD);
                }

		        return ((IAccessItem)oTmpChild);
	        }
	        set
	        {
               if (CanAutoLoad("ACCESSIDADD"))
               {
                   LoadByKey();
               }
               bool PropertyChanged = false;
                if ((value == null && this._detailPageBaseData.ACCESSIDADD != NullDefault.IntDefault) || (value != null && this._detailPageBaseData.ACCESSIDADD != ((IAccessItemBase)value).AccessId))
                {
                    this._detailPageBaseData.SetDirty("ACCESSIDADD");
                    PropertyChanged = true;
                }                
                if (value == null || ((IAccessItemBase)value).AccessId == 0)
                {
                    RemoveChild("Welririx.Core.AccessControl.AccessItem","AccessIDAdd");
                    this._detailPageBaseData.ACCESSIDADD = 1;
                }
                else                
                {
                    SetChild("Welririx.Core.AccessControl.AccessItem","AccessIDAdd", value);
                    this._detailPageBaseData.ACCESSIDADD = ((IAccessItemBase)value).AccessId;
                }
                this._detailPageBaseData.SetNotNull("ACCESSIDADD");
                
                if (PropertyChanged == true)
                {
                    this.InternalOnPropertyChanged("ACCESSIDADD", this._detailPageBaseData.ACCESSIDADD);
		        }
            }
        }

        public virtual IAccessItem AccessIDUpdate
        {
	        get
	        {
               if (CanAutoLoad("ACCESSIDUPDATE"))
               {
                   LoadByKey();
               }
               Result oTmpResult = null;
                Welririx.Core.Business.IComponent oTmpChild = null;
                if (this._detailPageBaseData.ACCESSIDUPDATE == NullDefault.IntDefault)
                {
                    this._detailPageBaseData.ACCESSIDUPDATE = 1;
                    this._detailPageBaseData.SetNotNull("ACCESSIDUPDATE");
                }
		        oTmpResult = GetChild("Welririx.Core.AccessControl.AccessItem","AccessIDUpdate", ref oTmpChild, true);

                if (oTmpResult[0].Code == 30L)
                {
                    ((IAccessItemBase)((IAccessItem)oTmpChild)).AccessId = this._detailPageBaseData.ACCESSIDUPDATE;
                }
                else if (oTmpChild != null)
                {
                    this._detailPageBaseData.ACCESSIDUPDATE = ((IAccessItemBase)((IAccessItem)oTmpChild)).AccessId;
                    this.InternalOnPropertyChanged("ACCESSIDUPDATE", this._detailPageBaseData.ACCESSIDUPDATE);
                }

		        return ((IAccessItem)oTmpChild);
	        }
	        set
	        {
               if (CanAutoLoad("ACCESSIDUPDATE"))
               {
                   LoadByKey();
               }
               bool PropertyChanged = false;
                if ((value == null && this._detailPageBaseData.ACCESSIDUPDATE != NullDefault.IntDefault) || (value != null && this._detailPageBaseData.ACCESSIDUPDATE != ((IAccessItemBase)value).AccessId))
                {
                    this._detailPageBaseData.SetDirty("ACCESSIDUPDATE");
                    PropertyChanged = true;
                }                
                if (value == null || ((IAccessItemBase)value).AccessId == 0)
                {
                    RemoveChild("Welririx.Core.AccessControl.AccessItem","AccessIDUpdate");
                    this._detailPageBaseData.ACCESSIDUPDATE = 1;
                }
                else                
                {
                    SetChild("Welririx.Core.AccessControl.AccessItem","AccessIDUpdate", value);
                    this._detailPageBaseData.ACCESSIDUPDATE = ((IAccessItemBase)value).AccessId;
                }
                this._detailPageBaseData.SetNotNull("ACCESSIDUPDATE");
                
                if (PropertyChanged == true)
                {
                    this.InternalOnPropertyChanged("ACCESSIDUPDATE", this._detailPageBaseData.ACCESSIDUPDATE);
		        }
            }
        }

        public virtual IAccessItem AccessIDView
        {
	        get
	        {
               if (CanAutoLoad("ACCESSIDVIEW"))
               {
                   LoadByKey();
               }
               Result oTmpResult = null;
                Welririx.Core.Business.IComponent oTmpChild = null;
                if (this._detailPageBaseData.ACCESSIDVIEW == NullDefault.IntDefault)
                {
                    this._detailPageBaseData.ACCESSIDVIEW = 1;
                    this._detailPageBaseData.SetNotNull("ACCESSIDVIEW");
                }
		        oTmpResult = GetChild("Welririx.Core.AccessControl.AccessItem","AccessIDView", ref oTmpChild, true);

                if (oTmpResult[0].Code == 30L)
                {
                    ((IAccessItemBase)((IAccessItem)oTmpChild)).AccessId = this._detailPageBaseData.ACCESSIDVIEW;
                }
                else if (oTmpChild != null)
                {
                    this._detailPageBaseData.ACCESSIDVIEW = ((IAccessItemBase)((IAccessItem)oTmpChild)).AccessId;
                    this.InternalOnPropertyChanged("ACCESSIDVIEW", this._detailPageBaseData.ACCESSIDVIEW);
                }

		        return ((IAccessItem)oTmpChild);
	        }
	        set
	        {
               if (CanAutoLoad("ACCESSIDVIEW"))
               {
                   LoadByKey();
               }
               bool PropertyChanged = false;
                if ((value == null && this._detailPageBaseData.ACCESSIDVIEW != NullDefault.IntDefault) || (value != null && this._detailPageBaseData.ACCESSIDVIEW != ((IAccessItemBase)value).AccessId))
                {
                    this._detailPageBaseData.SetDirty("ACCESSIDVIEW");
                    PropertyChanged = true;
                }                
                if (value == null || ((IAccessItemBase)value).AccessId == 0)
                {
                    RemoveChild("Welririx.Core.AccessControl.AccessItem","AccessIDView");
                    this._detailPageBaseData.ACCESSIDVIEW = 1;
                }
                else                
                {
                    SetChild("Welririx.Core.AccessControl.AccessItem","AccessIDView", value);
                    this._detailPageBaseData.ACCESSIDVIEW = ((IAccessItemBase)value).AccessId;
                }
                this._detailPageBaseData.SetNotNull("ACCESSIDVIEW");
                
                if (PropertyChanged == true)
                {
                    this.InternalOnPropertyChanged("ACCESSIDVIEW", this._detailPageBaseData.ACCESSIDVIEW);
		        }
            }
        }

        public virtual string ClassDescription
        {
            get 
            {
                if (CanAutoLoad("CLASSDESC"))
                {
                    LoadByKey();
                }
                return this._detailPageBaseData.CLASSDESC; 
            } 
            set 
            {
                if (CanAutoLoad("CLASSDESC"))
                {
                    LoadByKey();
                }
                bool PropertyChanged = false;
                if (this._detailPageBaseData.CLASSDESC != value)
                {
                    this._detailPageBaseData.SetDirty("CLASSDESC");
                    PropertyChanged = true;
		        }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    this._detailPageBaseData.SetNull("CLASSDESC");
                    this._detailPageBaseData.CLASSDESC = NullDefault.StringDefault;
                }
                else
                {
                    this._detailPageBaseData.SetNotNull("CLASSDESC");
                    this._detailPageBaseData.CLASSDESC = value;
                }
                if (PropertyChanged == true)
                {
                    this.InternalOnPropertyChanged("CLASSDESC", this._detailPageBaseData.CLASSDESC);
		        }
            }
        }

        public virtual string ClassName
        {
            get 
            {
                if (CanAutoLoad("CLASSNAME"))
                {
                    LoadByKey();
                }
                return this._detailPageBaseData.CLASSNAME; 
            } 
            set 
            {
                if (CanAutoLoad("CLASSNAME"))
                {
                    LoadByKey();
                }
                bool PropertyChanged = false;
                if (this._detailPageBaseData.CLASSNAME != value)
                {
                    this._detailPageBaseData.SetDirty("CLASSNAME");
                    PropertyChanged = true;
		        }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    this._detailPageBaseData.SetNull("CLASSNAME");
                    this._detailPageBaseData.CLASSNAME = NullDefault.StringDefault;
                }
                else
                {
                    this._detailPageBaseData.SetNotNull("CLASSNAME");
                    this._detailPageBaseData.CLASSNAME = value;
                }
                if (PropertyChanged == true)
                {
                    this.InternalOnPropertyChanged("CLASSNAME", this._detailPageBaseData.CLASSNAME);
		        }
            }
        }

        public virtual IServiceRequestTypeDetailPageCollection DetailPage
        {
            get
            {
                IComponent oTmpChild;
                Result oTmpResult = GetChild("Welririx.CRM.ServiceRequestTypeDetailPageCollection","DetailPage", out oTmpChild);
                if (oTmpResult[0].Code == 30L)
                {
                    ((IServiceRequestTypeDetailPageCollectionBase)((IServiceRequestTypeDetailPageCollection)oTmpChild)).DetailPageKey = this._detailPageBaseData.DETAILPAGEKEY;
		        }
                return (IServiceRequestTypeDetailPageCollection)oTmpChild;
            }
        }

        public virtual int DetailPageKey
        {
            get 
            {
                return this._detailPageBaseData.DETAILPAGEKEY; 
            } 
            set 
            {
                bool ShouldNotifyParent = false;
                bool PropertyChanged = false;
                if (this._detailPageBaseData.DETAILPAGEKEY != value)
                {
                    this._detailPageBaseData.SetDirty("DETAILPAGEKEY");
                    PropertyChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    ShouldNotifyParent = true;
		        }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    this._detailPageBaseData.SetNull("DETAILPAGEKEY");
                    this._detailPageBaseData.DETAILPAGEKEY = NullDefault.IntDefault;
                }
                else
                {
                    this._detailPageBaseData.SetNotNull("DETAILPAGEKEY");
                    this._detailPageBaseData.DETAILPAGEKEY = value;
                }
                if (ShouldNotifyParent == true)
                {
                    NotifyParent();
                }
                if (PropertyChanged == true)
                {
                    this.InternalOnPropertyChanged("DETAILPAGEKEY", this._detailPageBaseData.DETAILPAGEKEY);
		        }
            }
        }

        public virtual bool DisplayOnLoad
        {
            get 
            {
                if (CanAutoLoad("DISPLAYONLOAD"))
                {
                    LoadByKey();
                }
                return (this._detailPageBaseData.DISPLAYONLOAD == "Y"); 
            } 
            set 
            {
                if (CanAutoLoad("DISPLAYONLOAD"))
                {
                    LoadByKey();
                }
                bool PropertyChanged = false;
                if (this._detailPageBaseData.DISPLAYONLOAD != (value == true ? "Y" : "N"))
                {
                    this._detailPageBaseData.SetDirty("DISPLAYONLOAD");
                    PropertyChanged = true;
		        }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    this._detailPageBaseData.SetNull("DISPLAYONLOAD");
                    this._detailPageBaseData.DISPLAYONLOAD = "N";
                }
                else
                {
                    this._detailPageBaseData.SetNotNull("DISPLAYONLOAD");
                    this._detailPageBaseData.DISPLAYONLOAD = (value == true ? "Y" : "N");
                }
                if (PropertyChanged == true)
                {
                    this.InternalOnPropertyChanged("DISPLAYONLOAD", this._detailPageBaseData.DISPLAYONLOAD);
		        }
            }
        }

        public virtual int DisplayOrder
        {
            get 
            {
                if (CanAutoLoad("DISPLAYORDER"))
                {
                    LoadByKey();
                }
                return this._detailPageBaseData.DISPLAYORDER; 
            } 
            set 
            {
                if (CanAutoLoad("DISPLAYORDER"))
                {
                    LoadByKey();
                }
                bool PropertyChanged = false;
                if (this._detailPageBaseData.DISPLAYORDER != value)
                {
                    this._detailPageBaseData.SetDirty("DISPLAYORDER");
                    PropertyChanged = true;
		        }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    this._detailPageBaseData.SetNull("DISPLAYORDER");
                    this._detailPageBaseData.DISPLAYORDER = NullDefault.IntDefault;
                }
                else
                {
                    this._detailPageBaseData.SetNotNull("DISPLAYORDER");
                    this._detailPageBaseData.DISPLAYORDER = value;
                }
                if (PropertyChanged == true)
                {
                    this.InternalOnPropertyChanged("DISPLAYORDER", this._detailPageBaseData.DISPLAYORDER);
		        }
            }
        }

        public virtual DateTime EffectiveDate
        {
            get 
            {
                if (CanAutoLoad("EFFECTIVEDATE"))
                {
                    LoadByKey();
                }
                return this._detailPageBaseData.EFFECTIVEDATE; 
            } 
            set 
            {
                if (CanAutoLoad("EFFECTIVEDATE"))
                {
                    LoadByKey();
                }
                bool PropertyChanged = false;
                if (this._detailPageBaseData.EFFECTIVEDATE != value)
                {
                    this._detailPageBaseData.SetDirty("EFFECTIVEDATE");
                    PropertyChanged = true;
		        }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    this._detailPageBaseData.SetNull("EFFECTIVEDATE");
                    this._detailPageBaseData.EFFECTIVEDATE = NullDefault.DateTimeDefault;
                }
                else
                {
                    this._detailPageBaseData.SetNotNull("EFFECTIVEDATE");
                    this._detailPageBaseData.EFFECTIVEDATE = value;
                }
                if (PropertyChanged == true)
                {
                    this.InternalOnPropertyChanged("EFFECTIVEDATE", this._detailPageBaseData.EFFECTIVEDATE);
		        }
            }
        }

        public virtual Welririx.Core.IEventHandler EventHandler
        {
	        get
	        {
               if (CanAutoLoad("EVENTHANDLER"))
               {
                   LoadByKey();
               }
               Result oTmpResult = null;
                Welririx.Core.Business.IComponent oTmpChild = null;
                if (this._detailPageBaseData.EVENTHANDLER == NullDefault.IntDefault)
                {
                    this._detailPageBaseData.EVENTHANDLER = 1;
                    this._detailPageBaseData.SetNotNull("EVENTHANDLER");
                }
		        oTmpResult = GetChild("Welririx.Core.EventHandler","EventHandler", ref oTmpChild, true);

                if (oTmpResult[0].Code == 30L)
                {
                    ((Welririx.Core.IEventHandlerBase)((Welririx.Core.IEventHandler)oTmpChild)).HandlerKey = this._detailPageBaseData.EVENTHANDLER;
                }
                else if (oTmpChild != null)
                {
                    this._detailPageBaseData.EVENTHANDLER = ((Welririx.Core.IEventHandlerBase)((Welririx.Core.IEventHandler)oTmpChild)).HandlerKey;
                    this.InternalOnPropertyChanged("EVENTHANDLER", this._detailPageBaseData.EVENTHANDLER);
                }

		        return ((Welririx.Core.IEventHandler)oTmpChild);
	        }
	        set
	        {
               if (CanAutoLoad("EVENTHANDLER"))
               {
                   LoadByKey();
               }
               bool PropertyChanged = false;
                if ((value == null && this._detailPageBaseData.EVENTHANDLER != NullDefault.IntDefault) || (value != null && this._detailPageBaseData.EVENTHANDLER != ((Welririx.Core.IEventHandlerBase)value).HandlerKey))
                {
                    this._detailPageBaseData.SetDirty("EVENTHANDLER");
                    PropertyChanged = true;
                }                
                if (value == null || ((Welririx.Core.IEventHandlerBase)value).HandlerKey == 0)
                {
                    RemoveChild("Welririx.Core.EventHandler","EventHandler");
                    this._detailPageBaseData.EVENTHANDLER = 1;
                }
                else                
                {
                    SetChild("Welririx.Core.EventHandler","EventHandler", value);
                    this._detailPageBaseData.EVENTHANDLER = ((Welririx.Core.IEventHandlerBase)value).HandlerKey;
                }
                this._detailPageBaseData.SetNotNull("EVENTHANDLER");
                
                if (PropertyChanged == true)
                {
                    this.InternalOnPropertyChanged("EVENTHANDLER", this._detailPageBaseData.EVENTHANDLER);
		        }
            }
        }

        public virtual DateTime ExpireDate
        {
            get 
            {
                if (CanAutoLoad("EXPIREDATE"))
                {
                    LoadByKey();
                }
                return this._detailPageBaseData.EXPIREDATE; 
            } 
            set 
            {
                if (CanAutoLoad("EXPIREDATE"))
                {
                    LoadByKey();
                }
                bool PropertyChanged = false;
                if (this._detailPageBaseData.EXPIREDATE != value)
                {
                    this._detailPageBaseData.SetDirty("EXPIREDATE");
                    PropertyChanged = true;
		        }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    this._detailPageBaseData.SetNull("EXPIREDATE");
                    this._detailPageBaseData.EXPIREDATE = NullDefault.DateTimeDefault;
                }
                else
                {
                    this._detailPageBaseData.SetNotNull("EXPIREDATE");
                    this._detailPageBaseData.EXPIREDATE = value;
                }
                if (PropertyChanged == true)
                {
                    this.InternalOnPropertyChanged("EXPIREDATE", this._detailPageBaseData.EXPIREDATE);
		        }
            }
        }

        public virtual string TabPaneID
        {
            get 
            {
                if (CanAutoLoad("TABPANEID"))
                {
                    LoadByKey();
                }
                return this._detailPageBaseData.TABPANEID; 
            } 
            set 
            {
                if (CanAutoLoad("TABPANEID"))
                {
                    LoadByKey();
                }
                bool PropertyChanged = false;
                if (this._detailPageBaseData.TABPANEID != value)
                {
                    this._detailPageBaseData.SetDirty("TABPANEID");
                    PropertyChanged = true;
		        }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    this._detailPageBaseData.SetNull("TABPANEID");
                    this._detailPageBaseData.TABPANEID = NullDefault.StringDefault;
                }
                else
                {
                    this._detailPageBaseData.SetNotNull("TABPANEID");
                    this._detailPageBaseData.TABPANEID = value;
                }
                if (PropertyChanged == true)
                {
                    this.InternalOnPropertyChanged("TABPANEID", this._detailPageBaseData.TABPANEID);
		        }
            }
        }
        #endregion

        #region public virtual methods
        public override bool IsEffective 
        {
	        get
	        {
		        if(this.ExpireDate == Core.Business.NullDefault.DateTimeDefault || this.ExpireDate.Date >= DateTime.Now.Date)
			        return this.EffectiveDate == Core.Business.NullDefault.DateTimeDefault || this.EffectiveDate.Date <= DateTime.Now.Date;
		        return false;
	        }
        }

        public override string SystemLicense
        {
	        get
	        {
		        return "Customer Service";
	        }
        }

        [ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Hidden)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore
        {
            get {return _detailPageBaseData;}
        }
        #endregion

        #region protected virtual methods
        protected override Result CheckAllRequired()
        {
            Result oResult = Welririx.Core.Result.Success;
            Result oTmpResult = Welririx.Core.Result.Success;

            oResult = base.CheckAllRequired();

            if (IsNull("DETAILPAGEKEY") && ComponentStatus != Core.Data.ComponentProcessStatus.New)
                oResult = oResult.Add(new Welririx.Core.Result(4183003L, ResultSeverity.Error, (String)LoadLocalString("Component_ErrorRequired", new string[] {"DetailPageKey","DetailPage"})));

            return oResult;
        }

        protected override Result CheckChildrenInDatabase()
        {
            Result oResult = Welririx.Core.Result.Success;
            Result oTmpResult = Welririx.Core.Result.Success;
            oResult = base.CheckChildrenInDatabase();

            if (AccessIDAdd != null)
            {
                oTmpResult = AccessIDAdd.CheckInDatabase();
                if (oTmpResult.IsSuccess == false)
                {
                    oResult = oResult.Add(new Welririx.Core.Result(4183000L, ResultSeverity.Error, (String)LoadLocalString("Component_ErrorInvalidRecord",new string[] {"AccessIDAdd"})));
                    oResult = oResult.Add(oTmpResult);
		        }
                else if (IsDirty("ACCESSIDADD") && AccessIDAdd.IsEffective == false && AccessIDAdd.IsLoaded == true)
                {
                    oResult = oResult.Add(new Welririx.Core.Result(2029L, ResultSeverity.Error, (String)LoadLocalString("Component_ErrorNotEffective",new string[] {"AccessIDAdd"})));
		        }
                else
                {
			        AccessIDAdd = AccessIDAdd;
		        }
	        }

            if (AccessIDUpdate != null)
            {
                oTmpResult = AccessIDUpdate.CheckInDatabase();
                if (oTmpResult.IsSuccess == false)
                {
                    oResult = oResult.Add(new Welririx.Core.Result(4183001L, ResultSeverity.Error, (String)LoadLocalString("Component_ErrorInvalidRecord",new string[] {"AccessIDUpdate"})));
                    oResult = oResult.Add(oTmpResult);
		        }
                else if (IsDirty("ACCESSIDUPDATE") && AccessIDUpdate.IsEffective == false && AccessIDUpdate.IsLoaded == true)
                {
                    oResult = oResult.Add(new Welririx.Core.Result(2029L, ResultSeverity.Error, (String)LoadLocalString("Component_ErrorNotEffective",new string[] {"AccessIDUpdate"})));
		        }
                else
                {
			        AccessIDUpdate = AccessIDUpdate;
		        }
	        }

            if (AccessIDView != null)
            {
                oTmpResult = AccessIDView.CheckInDatabase();
                if (oTmpResult.IsSuccess == false)
                {
                    oResult = oResult.Add(new Welririx.Core.Result(4183002L, ResultSeverity.Error, (String)LoadLocalString("Component_ErrorInvalidRecord",new string[] {"AccessIDView"})));
                    oResult = oResult.Add(oTmpResult);
		        }
                else if (IsDirty("ACCESSIDVIEW") && AccessIDView.IsEffective == false && AccessIDView.IsLoaded == true)
                {
                    oResult = oResult.Add(new Welririx.Core.Result(2029L, ResultSeverity.Error, (String)LoadLocalString("Component_ErrorNotEffective",new string[] {"AccessIDView"})));
		        }
                else
                {
			        AccessIDView = AccessIDView;
		        }
	        }

            if (EventHandler != null)
            {
                oTmpResult = EventHandler.CheckInDatabase();
                if (oTmpResult.IsSuccess == false)
                {
                    oResult = oResult.Add(new Welririx.Core.Result(4183004L, ResultSeverity.Error, (String)LoadLocalString("Component_ErrorInvalidRecord",new string[] {"EventHandler"})));
                    oResult = oResult.Add(oTmpResult);
		        }
                else if (IsDirty("EVENTHANDLER") && EventHandler.IsEffective == false && EventHandler.IsLoaded == true)
                {
                    oResult = oResult.Add(new Welririx.Core.Result(2029L, ResultSeverity.Error, (String)LoadLocalString("Component_ErrorNotEffective",new string[] {"EventHandler"})));
		        }
                else
                {
			        EventHandler = EventHandler;
		        }
	        }
	        return oResult;
        }
        #endregion

        #region public virtual methods
        public override object GetDataValue(String name)
        {
            object oValue = null;
            switch(name.ToUpper())
            {
                case "ACCESSIDADD":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oValue = this._detailPageBaseData.ACCESSIDADD;
                    break;
                case "ACCESSIDUPDATE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oValue = this._detailPageBaseData.ACCESSIDUPDATE;
                    break;
                case "ACCESSIDVIEW":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oValue = this._detailPageBaseData.ACCESSIDVIEW;
                    break;
                case "ADDBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oValue = this._detailPageBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oValue = this._detailPageBaseData.ADDDTTM;
                    break;
                case "CLASSDESC":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oValue = this._detailPageBaseData.CLASSDESC;
                    break;
                case "CLASSNAME":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oValue = this._detailPageBaseData.CLASSNAME;
                    break;
                case "DETAILPAGEKEY":
                    oValue = this._detailPageBaseData.DETAILPAGEKEY;
                    break;
                case "DISPLAYONLOAD":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oValue = this._detailPageBaseData.DISPLAYONLOAD;
                    break;
                case "DISPLAYORDER":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oValue = this._detailPageBaseData.DISPLAYORDER;
                    break;
                case "EFFECTIVEDATE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oValue = this._detailPageBaseData.EFFECTIVEDATE;
                    break;
                case "EVENTHANDLER":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oValue = this._detailPageBaseData.EVENTHANDLER;
                    break;
                case "EXPIREDATE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oValue = this._detailPageBaseData.EXPIREDATE;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oValue = this._detailPageBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oValue = this._detailPageBaseData.MODDTTM;
                    break;
                case "TABPANEID":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oValue = this._detailPageBaseData.TABPANEID;
                    break;
                default:
                    oValue = base.GetDataValue(name);
                    break;
            }
            return oValue;
        }

        public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;

            // foreign key relationship to table 'ACCESSITEMS'
             if (oFKRelationships.ContainsKey("FK_CCDETAIL_ACCESSITEMADD1") == false)
            {
                    Welririx.Core.Data.CRelation oCRelationDet = new Welririx.Core.Data.CRelation();
                    oCRelationDet.Name = "FK_CCDETAIL_ACCESSITEMADD";
                    oCRelationDet.FromProdFamAndTable = "CRM.DETAILPAGE";
                    oCRelationDet.FromKey = "ACCESSIDADD";
                    oCRelationDet.ToProdFamAndTable = "Core.AccessControl.ACCESSITEMS";
                    oCRelationDet.ToKey = "ACCESSID";
                    oCRelationDet.CommonID = "DetailPageAccessItemAdd";
                    oFKRelationships.Add("FK_CCDETAIL_ACCESSITEMADD1", oCRelationDet);
            }

            // foreign key relationship to table 'ACCESSITEMS'
             if (oFKRelationships.ContainsKey("FK_CCDETAIL_ACCESSITEMUPDATE1") == false)
            {
                    Welririx.Core.Data.CRelation oCRelationDet = new Welririx.Core.Data.CRelation();
                    oCRelationDet.Name = "FK_CCDETAIL_ACCESSITEMUPDATE";
                    oCRelationDet.FromProdFamAndTable = "CRM.DETAILPAGE";
                    oCRelationDet.FromKey = "ACCESSIDUPDATE";
                    oCRelationDet.ToProdFamAndTable = "Core.AccessControl.ACCESSITEMS";
                    oCRelationDet.ToKey = "ACCESSID";
                    oCRelationDet.CommonID = "DetailPageAccessItemUpdate";
                    oFKRelationships.Add("FK_CCDETAIL_ACCESSITEMUPDATE1", oCRelationDet);
            }

            // foreign key relationship to table 'ACCESSITEMS'
             if (oFKRelationships.ContainsKey("FK_CCDETAIL_ACCESSITEMVIEW1") == false)
            {
                    Welririx.Core.Data.CRelation oCRelationDet = new Welririx.Core.Data.CRelation();
                    oCRelationDet.Name = "FK_CCDETAIL_ACCESSITEMVIEW";
                    oCRelationDet.FromProdFamAndTable = "CRM.DETAILPAGE";
                    oCRelationDet.FromKey = "ACCESSIDVIEW";
                    oCRelationDet.ToProdFamAndTable = "Core.AccessControl.ACCESSITEMS";
                    oCRelationDet.ToKey = "ACCESSID";
                    oCRelationDet.CommonID = "DetailPageAccessItemView";
                    oFKRelationships.Add("FK_CCDETAIL_ACCESSITEMVIEW1", oCRelationDet);
            }

            // foreign key relationship to table 'EVENTHANDLER'
             if (oFKRelationships.ContainsKey("FK_CCDETAIL_EVENT_HANDLER1") == false)
            {
                    Welririx.Core.Data.CRelation oCRelationDet = new Welririx.Core.Data.CRelation();
                    oCRelationDet.Name = "FK_CCDETAIL_EVENT_HANDLER";
                    oCRelationDet.FromProdFamAndTable = "CRM.DETAILPAGE";
                    oCRelationDet.FromKey = "EVENTHANDLER";
                    oCRelationDet.ToProdFamAndTable = "Core.EVENTHANDLER";
                    oCRelationDet.ToKey = "HANDLERKEY";
                    oCRelationDet.CommonID = "DetailPageEventHandler";
                    oFKRelationships.Add("FK_CCDETAIL_EVENT_HANDLER1", oCRelationDet);
            }
            return oResult;
        }

        public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
	        Welririx.Core.Result oResult = Welririx.Core.Result.Success;

            if (m_SchemaTable == null)
            {
                lock(m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
			            oTable = new Welririx.Core.Data.SchemaTable();
				        oTable.Name = "DETAILPAGE";
				        oTable.Owner = "CRM";
				        oTable.CommonID = "DetailPage";
				        oTable.ProductFamily = "CRM";
				        oTable.HasNullRec = true;
				        oTable.Moniker = "Welririx.CRM.DetailPage";
				        oTable.TableType = Welririx.Core.Data.TableType.Standard;
				        
				        Welririx.Core.Data.SchemaColumn oColACCESSIDADD = new Welririx.Core.Data.SchemaColumn();
				        oColACCESSIDADD.Name = "ACCESSIDADD";
				        oColACCESSIDADD.CommonID = "AccessIDAdd";
				        oColACCESSIDADD.DataType = "I";
				        oColACCESSIDADD.ParentObject = oTable;
				        oColACCESSIDADD.Length = 0;
				        oColACCESSIDADD.UseSearchOrder = 0;
				        oColACCESSIDADD.ShowSearchOrder = 0;
				        oColACCESSIDADD.DefaultValue = "1";
				        oColACCESSIDADD.HasCheckConstraint = false;
				        oColACCESSIDADD.FKey = "Core.AccessControl.ACCESSITEMS";
				        oColACCESSIDADD.FKeyAsCommonID = "Core.AccessControl.AccessItem";
				        oColACCESSIDADD.FKeyColName = "ACCESSID";
				        oTable.Columns.Add("ACCESSIDADD", oColACCESSIDADD);
				        Welririx.Core.Data.SchemaColumn oColACCESSIDUPDATE = new Welririx.Core.Data.SchemaColumn();
				        oColACCESSIDUPDATE.Name = "ACCESSIDUPDATE";
				        oColACCESSIDUPDATE.CommonID = "AccessIDUpdate";
				        oColACCESSIDUPDATE.DataType = "I";
				        oColACCESSIDUPDATE.ParentObject = oTable;
				        oColACCESSIDUPDATE.Length = 0;
				        oColACCESSIDUPDATE.UseSearchOrder = 0;
				        oColACCESSIDUPDATE.ShowSearchOrder = 0;
				        oColACCESSIDUPDATE.DefaultValue = "1";
				        oColACCESSIDUPDATE.HasCheckConstraint = false;
				        oColACCESSIDUPDATE.FKey = "Core.AccessControl.ACCESSITEMS";
				        oColACCESSIDUPDATE.FKeyAsCommonID = "Core.AccessControl.AccessItem";
				        oColACCESSIDUPDATE.FKeyColName = "ACCESSID";
				        oTable.Columns.Add("ACCESSIDUPDATE", oColACCESSIDUPDATE);
				        Welririx.Core.Data.SchemaColumn oColACCESSIDVIEW = new Welririx.Core.Data.SchemaColumn();
				        oColACCESSIDVIEW.Name = "ACCESSIDVIEW";
				        oColACCESSIDVIEW.CommonID = "AccessIDView";
				        oColACCESSIDVIEW.DataType = "I";
				        oColACCESSIDVIEW.ParentObject = oTable;
				        oColACCESSIDVIEW.Length = 0;
				        oColACCESSIDVIEW.UseSearchOrder = 0;
				        oColACCESSIDVIEW.ShowSearchOrder = 0;
				        oColACCESSIDVIEW.DefaultValue = "1";
				        oColACCESSIDVIEW.HasCheckConstraint = false;
				        oColACCESSIDVIEW.FKey = "Core.AccessControl.ACCESSITEMS";
				        oColACCESSIDVIEW.FKeyAsCommonID = "Core.AccessControl.AccessItem";
				        oColACCESSIDVIEW.FKeyColName = "ACCESSID";
				        oTable.Columns.Add("ACCESSIDVIEW", oColACCESSIDVIEW);
				        Welririx.Core.Data.SchemaColumn oColADDBY = new Welririx.Core.Data.SchemaColumn();
				        oColADDBY.Name = "ADDBY";
				        oColADDBY.CommonID = "AddedBy";
				        oColADDBY.DataType = "V";
				        oColADDBY.ParentObject = oTable;
				        oColADDBY.Length = 30;
				        oColADDBY.UseSearchOrder = 0;
				        oColADDBY.ShowSearchOrder = 0;
				        oColADDBY.DefaultValue = "";
				        oColADDBY.HasCheckConstraint = false;
				        oTable.Columns.Add("ADDBY", oColADDBY);
				        Welririx.Core.Data.SchemaColumn oColADDDTTM = new Welririx.Core.Data.SchemaColumn();
				        oColADDDTTM.Name = "ADDDTTM";
				        oColADDDTTM.CommonID = "AddedDateTime";
				        oColADDDTTM.DataType = "T";
				        oColADDDTTM.ParentObject = oTable;
				        oColADDDTTM.Length = 0;
				        oColADDDTTM.UseSearchOrder = 0;
				        oColADDDTTM.ShowSearchOrder = 0;
				        oColADDDTTM.DefaultValue = "GETDATE()";
				        oColADDDTTM.HasCheckConstraint = false;
				        oTable.Columns.Add("ADDDTTM", oColADDDTTM);
				        Welririx.Core.Data.SchemaColumn oColCLASSDESC = new Welririx.Core.Data.SchemaColumn();
				        oColCLASSDESC.Name = "CLASSDESC";
				        oColCLASSDESC.CommonID = "ClassDescription";
				        oColCLASSDESC.DataType = "V";
				        oColCLASSDESC.ParentObject = oTable;
				        oColCLASSDESC.Length = 300;
				        oColCLASSDESC.UseSearchOrder = 0;
				        oColCLASSDESC.ShowSearchOrder = 0;
				        oColCLASSDESC.DefaultValue = "";
				        oColCLASSDESC.HasCheckConstraint = false;
				        oTable.Columns.Add("CLASSDESC", oColCLASSDESC);
				        Welririx.Core.Data.SchemaColumn oColCLASSNAME = new Welririx.Core.Data.SchemaColumn();
				        oColCLASSNAME.Name = "CLASSNAME";
				        oColCLASSNAME.CommonID = "ClassName";
				        oColCLASSNAME.DataType = "V";
				        oColCLASSNAME.ParentObject = oTable;
				        oColCLASSNAME.Length = 300;
				        oColCLASSNAME.UseSearchOrder = 0;
				        oColCLASSNAME.ShowSearchOrder = 0;
				        oColCLASSNAME.DefaultValue = " ";
				        oColCLASSNAME.HasCheckConstraint = false;
				        oTable.Columns.Add("CLASSNAME", oColCLASSNAME);
				        Welririx.Core.Data.SchemaColumn oColDETAILPAGEKEY = new Welririx.Core.Data.SchemaColumn();
				        oColDETAILPAGEKEY.Name = "DETAILPAGEKEY";
				        oColDETAILPAGEKEY.CommonID = "DetailPageKey";
				        oColDETAILPAGEKEY.DataType = "I";
				        oColDETAILPAGEKEY.ParentObject = oTable;
				        oColDETAILPAGEKEY.Length = 0;
				        oColDETAILPAGEKEY.UseSearchOrder = 0;
				        oColDETAILPAGEKEY.ShowSearchOrder = 0;
				        oColDETAILPAGEKEY.DefaultValue = "";
				        oColDETAILPAGEKEY.HasCheckConstraint = false;
				        oColDETAILPAGEKEY.Key = "PRIMARY";
				        oColDETAILPAGEKEY.RefTable = "ZEQ_DETAILPAGE";
				        oTable.PrimaryKeyColl.Add("DETAILPAGEKEY");
						oTable.Columns.Add("DETAILPAGEKEY", oColDETAILPAGEKEY);
				        Welririx.Core.Data.SchemaColumn oColDISPLAYONLOAD = new Welririx.Core.Data.SchemaColumn();
				        oColDISPLAYONLOAD.Name = "DISPLAYONLOAD";
				        oColDISPLAYONLOAD.CommonID = "DisplayOnLoad";
				        oColDISPLAYONLOAD.DataType = "V";
				        oColDISPLAYONLOAD.ParentObject = oTable;
				        oColDISPLAYONLOAD.Length = 1;
				        oColDISPLAYONLOAD.UseSearchOrder = 0;
				        oColDISPLAYONLOAD.ShowSearchOrder = 0;
				        oColDISPLAYONLOAD.DefaultValue = "";
				        oColDISPLAYONLOAD.HasCheckConstraint = true;
				        oTable.Columns.Add("DISPLAYONLOAD", oColDISPLAYONLOAD);
				        Welririx.Core.Data.SchemaColumn oColDISPLAYORDER = new Welririx.Core.Data.SchemaColumn();
				        oColDISPLAYORDER.Name = "DISPLAYORDER";
				        oColDISPLAYORDER.CommonID = "DisplayOrder";
				        oColDISPLAYORDER.DataType = "I";
				        oColDISPLAYORDER.ParentObject = oTable;
				        oColDISPLAYORDER.Length = 0;
				        oColDISPLAYORDER.UseSearchOrder = 0;
				        oColDISPLAYORDER.ShowSearchOrder = 0;
				        oColDISPLAYORDER.DefaultValue = "";
				        oColDISPLAYORDER.HasCheckConstraint = false;
				        oTable.Columns.Add("DISPLAYORDER", oColDISPLAYORDER);
				        Welririx.Core.Data.SchemaColumn oColEFFECTIVEDATE = new Welririx.Core.Data.SchemaColumn();
				        oColEFFECTIVEDATE.Name = "EFFECTIVEDATE";
				        oColEFFECTIVEDATE.CommonID = "EffectiveDate";
				        oColEFFECTIVEDATE.DataType = "T";
				        oColEFFECTIVEDATE.ParentObject = oTable;
				        oColEFFECTIVEDATE.Length = 0;
				        oColEFFECTIVEDATE.UseSearchOrder = 0;
				        oColEFFECTIVEDATE.ShowSearchOrder = 0;
				        oColEFFECTIVEDATE.DefaultValue = "";
				        oColEFFECTIVEDATE.HasCheckConstraint = false;
				        oTable.Columns.Add("EFFECTIVEDATE", oColEFFECTIVEDATE);
				        Welririx.Core.Data.SchemaColumn oColEVENTHANDLER = new Welririx.Core.Data.SchemaColumn();
				        oColEVENTHANDLER.Name = "EVENTHANDLER";
				        oColEVENTHANDLER.CommonID = "EventHandler";
				        oColEVENTHANDLER.DataType = "I";
				        oColEVENTHANDLER.ParentObject = oTable;
				        oColEVENTHANDLER.Length = 0;
				        oColEVENTHANDLER.UseSearchOrder = 0;
				        oColEVENTHANDLER.ShowSearchOrder = 0;
				        oColEVENTHANDLER.DefaultValue = "1";
				        oColEVENTHANDLER.HasCheckConstraint = false;
				        oColEVENTHANDLER.FKey = "Core.EVENTHANDLER";
				        oColEVENTHANDLER.FKeyAsCommonID = "Core.EventHandler";
				        oColEVENTHANDLER.FKeyColName = "HANDLERKEY";
				        oTable.Columns.Add("EVENTHANDLER", oColEVENTHANDLER);
				        Welririx.Core.Data.SchemaColumn oColEXPIREDATE = new Welririx.Core.Data.SchemaColumn();
				        oColEXPIREDATE.Name = "EXPIREDATE";
				        oColEXPIREDATE.CommonID = "ExpireDate";
				        oColEXPIREDATE.DataType = "T";
				        oColEXPIREDATE.ParentObject = oTable;
				        oColEXPIREDATE.Length = 0;
				        oColEXPIREDATE.UseSearchOrder = 0;
				        oColEXPIREDATE.ShowSearchOrder = 0;
				        oColEXPIREDATE.DefaultValue = "";
				        oColEXPIREDATE.HasCheckConstraint = false;
				        oTable.Columns.Add("EXPIREDATE", oColEXPIREDATE);
				        Welririx.Core.Data.SchemaColumn oColMODBY = new Welririx.Core.Data.SchemaColumn();
				        oColMODBY.Name = "MODBY";
				        oColMODBY.CommonID = "LastModifiedBy";
				        oColMODBY.DataType = "V";
				        oColMODBY.ParentObject = oTable;
				        oColMODBY.Length = 30;
				        oColMODBY.UseSearchOrder = 0;
				        oColMODBY.ShowSearchOrder = 0;
				        oColMODBY.DefaultValue = "";
				        oColMODBY.HasCheckConstraint = false;
				        oTable.Columns.Add("MODBY", oColMODBY);
				        Welririx.Core.Data.SchemaColumn oColMODDTTM = new Welririx.Core.Data.SchemaColumn();
				        oColMODDTTM.Name = "MODDTTM";
				        oColMODDTTM.CommonID = "LastModifiedDateTime";
				        oColMODDTTM.DataType = "T";
				        oColMODDTTM.ParentObject = oTable;
				        oColMODDTTM.Length = 0;
				        oColMODDTTM.UseSearchOrder = 0;
				        oColMODDTTM.ShowSearchOrder = 0;
				        oColMODDTTM.DefaultValue = "";
				        oColMODDTTM.HasCheckConstraint = false;
				        oTable.Columns.Add("MODDTTM", oColMODDTTM);
				        Welririx.Core.Data.SchemaColumn oColTABPANEID = new Welririx.Core.Data.SchemaColumn();
				        oColTABPANEID.Name = "TABPANEID";
				        oColTABPANEID.CommonID = "TabPaneID";
				        oColTABPANEID.DataType = "V";
				        oColTABPANEID.ParentObject = oTable;
				        oColTABPANEID.Length = 50;
				        oColTABPANEID.UseSearchOrder = 0;
				        oColTABPANEID.ShowSearchOrder = 0;
				        oColTABPANEID.DefaultValue = "";
				        oColTABPANEID.HasCheckConstraint = false;
				        oTable.Columns.Add("TABPANEID", oColTABPANEID);
		                m_SchemaTable = oTable;
					}
                }
            }
			oTable = m_SchemaTable;

            return oResult;
        }

        public static String GetTableNameOfChildCollection(String sFKCommonID)
        {
            if (sFKCommonID.CompareTo("DetailPage") == 0)
            {
                return "CRM.ServiceRequestTypeDetailPage";
            }

            return null;
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Core.Result.Success;

            oTable = null;

            oResult = GetSchemaTable(out oTable);

            if (oResult.IsSuccess)
            {
	            oResult = AppendParentClassColumnsToSchema(ref oTable);
            }

            return oResult;
        }

        public override Result SetDataValue(String name, object value)
        {
            Result oResult = Core.Result.Success;
            switch(name.ToUpper())
            {
                case "ACCESSIDADD":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != this._detailPageBaseData.ACCESSIDADD)
                        {
                            this._detailPageBaseData.SetDirty("ACCESSIDADD");
                            this._detailPageBaseData.ACCESSIDADD = (int)value;
                            this.InternalOnPropertyChanged("ACCESSIDADD", this._detailPageBaseData.ACCESSIDADD);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._detailPageBaseData.SetNull("ACCESSIDADD");
                        }
                        else
                        {
                            this._detailPageBaseData.SetNotNull("ACCESSIDADD");
                        }
                    }
                    else
                    {
                        oResult = new Welririx.Core.Result(28011L, ResultSeverity.Warning, (string)LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "ACCESSIDUPDATE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != this._detailPageBaseData.ACCESSIDUPDATE)
                        {
                            this._detailPageBaseData.SetDirty("ACCESSIDUPDATE");
                            this._detailPageBaseData.ACCESSIDUPDATE = (int)value;
                            this.InternalOnPropertyChanged("ACCESSIDUPDATE", this._detailPageBaseData.ACCESSIDUPDATE);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._detailPageBaseData.SetNull("ACCESSIDUPDATE");
                        }
                        else
                        {
                            this._detailPageBaseData.SetNotNull("ACCESSIDUPDATE");
                        }
                    }
                    else
                    {
                        oResult = new Welririx.Core.Result(28011L, ResultSeverity.Warning, (string)LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "ACCESSIDVIEW":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != this._detailPageBaseData.ACCESSIDVIEW)
                        {
                            this._detailPageBaseData.SetDirty("ACCESSIDVIEW");
                            this._detailPageBaseData.ACCESSIDVIEW = (int)value;
                            this.InternalOnPropertyChanged("ACCESSIDVIEW", this._detailPageBaseData.ACCESSIDVIEW);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._detailPageBaseData.SetNull("ACCESSIDVIEW");
                        }
                        else
                        {
                            this._detailPageBaseData.SetNotNull("ACCESSIDVIEW");
                        }
                    }
                    else
                    {
                        oResult = new Welririx.Core.Result(28011L, ResultSeverity.Warning, (string)LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "ADDBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is String)
                    {
                        if ((String)value != this._detailPageBaseData.ADDBY)
                        {
                            this._detailPageBaseData.SetDirty("ADDBY");
                            this._detailPageBaseData.ADDBY = (String)value;
                            this.InternalOnPropertyChanged("ADDBY", this._detailPageBaseData.ADDBY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._detailPageBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            this._detailPageBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        oResult = new Welririx.Core.Result(28011L, ResultSeverity.Warning, (string)LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != this._detailPageBaseData.ADDDTTM)
                        {
                            this._detailPageBaseData.SetDirty("ADDDTTM");
                            this._detailPageBaseData.ADDDTTM = (DateTime)value;
                            this.InternalOnPropertyChanged("ADDDTTM", this._detailPageBaseData.ADDDTTM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._detailPageBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            this._detailPageBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        oResult = new Welririx.Core.Result(28011L, ResultSeverity.Warning, (string)LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                case "CLASSDESC":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is String)
                    {
                        if ((String)value != this._detailPageBaseData.CLASSDESC)
                        {
                            this._detailPageBaseData.SetDirty("CLASSDESC");
                            this._detailPageBaseData.CLASSDESC = (String)value;
                            this.InternalOnPropertyChanged("CLASSDESC", this._detailPageBaseData.CLASSDESC);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._detailPageBaseData.SetNull("CLASSDESC");
                        }
                        else
                        {
                            this._detailPageBaseData.SetNotNull("CLASSDESC");
                        }
                    }
                    else
                    {
                        oResult = new Welririx.Core.Result(28011L, ResultSeverity.Warning, (string)LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "CLASSNAME":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is String)
                    {
                        if ((String)value != this._detailPageBaseData.CLASSNAME)
                        {
                            this._detailPageBaseData.SetDirty("CLASSNAME");
                            this._detailPageBaseData.CLASSNAME = (String)value;
                            this.InternalOnPropertyChanged("CLASSNAME", this._detailPageBaseData.CLASSNAME);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._detailPageBaseData.SetNull("CLASSNAME");
                        }
                        else
                        {
                            this._detailPageBaseData.SetNotNull("CLASSNAME");
                        }
                    }
                    else
                    {
                        oResult = new Welririx.Core.Result(28011L, ResultSeverity.Warning, (string)LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "DETAILPAGEKEY":
                    if (value is int)
                    {
                        if ((int)value != this._detailPageBaseData.DETAILPAGEKEY)
                        {
                            this._detailPageBaseData.SetDirty("DETAILPAGEKEY");
                            IsValid = false;
                            IsLoaded = false;
                            this._detailPageBaseData.DETAILPAGEKEY = (int)value;
                            NotifyParent();
                            this.InternalOnPropertyChanged("DETAILPAGEKEY", this._detailPageBaseData.DETAILPAGEKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._detailPageBaseData.SetNull("DETAILPAGEKEY");
                        }
                        else
                        {
                            this._detailPageBaseData.SetNotNull("DETAILPAGEKEY");
                        }
                    }
                    else
                    {
                        oResult = new Welririx.Core.Result(28011L, ResultSeverity.Warning, (string)LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "DISPLAYONLOAD":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is String)
                    {
                        if ((String)value != this._detailPageBaseData.DISPLAYONLOAD)
                        {
                            this._detailPageBaseData.SetDirty("DISPLAYONLOAD");
                            this._detailPageBaseData.DISPLAYONLOAD = (String)value;
                            this.InternalOnPropertyChanged("DISPLAYONLOAD", this._detailPageBaseData.DISPLAYONLOAD);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._detailPageBaseData.SetNull("DISPLAYONLOAD");
                        }
                        else
                        {
                            this._detailPageBaseData.SetNotNull("DISPLAYONLOAD");
                        }
                    }
                    else
                    {
                        oResult = new Welririx.Core.Result(28011L, ResultSeverity.Warning, (string)LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "DISPLAYORDER":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != this._detailPageBaseData.DISPLAYORDER)
                        {
                            this._detailPageBaseData.SetDirty("DISPLAYORDER");
                            this._detailPageBaseData.DISPLAYORDER = (int)value;
                            this.InternalOnPropertyChanged("DISPLAYORDER", this._detailPageBaseData.DISPLAYORDER);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._detailPageBaseData.SetNull("DISPLAYORDER");
                        }
                        else
                        {
                            this._detailPageBaseData.SetNotNull("DISPLAYORDER");
                        }
                    }
                    else
                    {
                        oResult = new Welririx.Core.Result(28011L, ResultSeverity.Warning, (string)LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "EFFECTIVEDATE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != this._detailPageBaseData.EFFECTIVEDATE)
                        {
                            this._detailPageBaseData.SetDirty("EFFECTIVEDATE");
                            this._detailPageBaseData.EFFECTIVEDATE = (DateTime)value;
                            this.InternalOnPropertyChanged("EFFECTIVEDATE", this._detailPageBaseData.EFFECTIVEDATE);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._detailPageBaseData.SetNull("EFFECTIVEDATE");
                        }
                        else
                        {
                            this._detailPageBaseData.SetNotNull("EFFECTIVEDATE");
                        }
                    }
                    else
                    {
                        oResult = new Welririx.Core.Result(28011L, ResultSeverity.Warning, (string)LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                case "EVENTHANDLER":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != this._detailPageBaseData.EVENTHANDLER)
                        {
                            this._detailPageBaseData.SetDirty("EVENTHANDLER");
                            this._detailPageBaseData.EVENTHANDLER = (int)value;
                            this.InternalOnPropertyChanged("EVENTHANDLER", this._detailPageBaseData.EVENTHANDLER);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._detailPageBaseData.SetNull("EVENTHANDLER");
                        }
                        else
                        {
                            this._detailPageBaseData.SetNotNull("EVENTHANDLER");
                        }
                    }
                    else
                    {
                        oResult = new Welririx.Core.Result(28011L, ResultSeverity.Warning, (string)LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "EXPIREDATE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != this._detailPageBaseData.EXPIREDATE)
                        {
                            this._detailPageBaseData.SetDirty("EXPIREDATE");
                            this._detailPageBaseData.EXPIREDATE = (DateTime)value;
                            this.InternalOnPropertyChanged("EXPIREDATE", this._detailPageBaseData.EXPIREDATE);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._detailPageBaseData.SetNull("EXPIREDATE");
                        }
                        else
                        {
                            this._detailPageBaseData.SetNotNull("EXPIREDATE");
                        }
                    }
                    else
                    {
                        oResult = new Welririx.Core.Result(28011L, ResultSeverity.Warning, (string)LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                case "MODBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is String)
                    {
                        if ((String)value != this._detailPageBaseData.MODBY)
                        {
                            this._detailPageBaseData.SetDirty("MODBY");
                            this._detailPageBaseData.MODBY = (String)value;
                            this.InternalOnPropertyChanged("MODBY", this._detailPageBaseData.MODBY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._detailPageBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            this._detailPageBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        oResult = new Welririx.Core.Result(28011L, ResultSeverity.Warning, (string)LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != this._detailPageBaseData.MODDTTM)
                        {
                            this._detailPageBaseData.SetDirty("MODDTTM");
                            this._detailPageBaseData.MODDTTM = (DateTime)value;
                            this.InternalOnPropertyChanged("MODDTTM", this._detailPageBaseData.MODDTTM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._detailPageBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            this._detailPageBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        oResult = new Welririx.Core.Result(28011L, ResultSeverity.Warning, (string)LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                case "TABPANEID":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is String)
                    {
                        if ((String)value != this._detailPageBaseData.TABPANEID)
                        {
                            this._detailPageBaseData.SetDirty("TABPANEID");
                            this._detailPageBaseData.TABPANEID = (String)value;
                            this.InternalOnPropertyChanged("TABPANEID", this._detailPageBaseData.TABPANEID);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._detailPageBaseData.SetNull("TABPANEID");
                        }
                        else
                        {
                            this._detailPageBaseData.SetNotNull("TABPANEID");
                        }
                    }
                    else
                    {
                        oResult = new Welririx.Core.Result(28011L, ResultSeverity.Warning, (string)LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                default:
                    oResult = base.SetDataValue(name, value);
                    break;
            }
            return oResult;
        }

        public override void SetDefaultValues()
        {
            this._detailPageBaseData.ACCESSIDADD = NullDefault.IntDefault;
            this._detailPageBaseData.ACCESSIDUPDATE = NullDefault.IntDefault;
            this._detailPageBaseData.ACCESSIDVIEW = NullDefault.IntDefault;
            this._detailPageBaseData.ADDBY = NullDefault.StringDefault;
            this._detailPageBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._detailPageBaseData.CLASSDESC = NullDefault.StringDefault;
            this._detailPageBaseData.CLASSNAME = " ";
            this._detailPageBaseData.DETAILPAGEKEY = NullDefault.IntDefault;
            this._detailPageBaseData.DISPLAYONLOAD = NullDefault.StringDefault;
            this._detailPageBaseData.DISPLAYORDER = NullDefault.IntDefault;
            this._detailPageBaseData.EFFECTIVEDATE = NullDefault.DateTimeDefault;
            this._detailPageBaseData.EVENTHANDLER = NullDefault.IntDefault;
            this._detailPageBaseData.EXPIREDATE = NullDefault.DateTimeDefault;
            this._detailPageBaseData.MODBY = NullDefault.StringDefault;
            this._detailPageBaseData.MODDTTM = NullDefault.DateTimeDefault;
            this._detailPageBaseData.TABPANEID = NullDefault.StringDefault;
            base.SetDefaultValues();
        }
        #endregion public methods

        #region support classes
        [Serializable()]
        [GeneratedCode ("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class DetailPageBaseData : ComponentData<DetailPageBaseData>
        {
            public int ACCESSIDADD;
            public int ACCESSIDUPDATE;
            public int ACCESSIDVIEW;
            public string ADDBY;
            public DateTime ADDDTTM;
            public string CLASSDESC;
            public string CLASSNAME;
            public int DETAILPAGEKEY;
            public string DISPLAYONLOAD;
            public int DISPLAYORDER;
            public DateTime EFFECTIVEDATE;
            public int EVENTHANDLER;
            public DateTime EXPIREDATE;
            public string MODBY;
            public DateTime MODDTTM;
            public string TABPANEID;

            public DetailPageBaseData() : base(16)
            {
            }

            public override int GetColumnIndex(string name)
            {
                int index = -1;
                switch(name.ToUpper())
                {
                    case "ACCESSIDADD":
                        index = 0;
                        break;
                    case "ACCESSIDUPDATE":
                        index = 1;
                        break;
                    case "ACCESSIDVIEW":
                        index = 2;
                        break;
                    case "ADDBY":
                        index = 3;
                        break;
                    case "ADDDTTM":
                        index = 4;
                        break;
                    case "CLASSDESC":
                        index = 5;
                        break;
                    case "CLASSNAME":
                        index = 6;
                        break;
                    case "DETAILPAGEKEY":
                        index = 7;
                        break;
                    case "DISPLAYONLOAD":
                        index = 8;
                        break;
                    case "DISPLAYORDER":
                        index = 9;
                        break;
                    case "EFFECTIVEDATE":
                        index = 10;
                        break;
                    case "EVENTHANDLER":
                        index = 11;
                        break;
                    case "EXPIREDATE":
                        index = 12;
                        break;
                    case "MODBY":
                        index = 13;
                        break;
                    case "MODDTTM":
                        index = 14;
                        break;
                    case "TABPANEID":
                        index = 15;
                        break;
                }
                return index;
            }

            protected override void Copy(DetailPageBaseData from,DetailPageBaseData to)
            {
                to.ACCESSIDADD = from.ACCESSIDADD;
                to.ACCESSIDUPDATE = from.ACCESSIDUPDATE;
                to.ACCESSIDVIEW = from.ACCESSIDVIEW;
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.CLASSDESC = from.CLASSDESC;
                to.CLASSNAME = from.CLASSNAME;
                to.DETAILPAGEKEY = from.DETAILPAGEKEY;
                to.DISPLAYONLOAD = from.DISPLAYONLOAD;
                to.DISPLAYORDER = from.DISPLAYORDER;
                to.EFFECTIVEDATE = from.EFFECTIVEDATE;
                to.EVENTHANDLER = from.EVENTHANDLER;
                to.EXPIREDATE = from.EXPIREDATE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.TABPANEID = from.TABPANEID;
            }
        }
        #endregion
    }
}
