/*
 * Maps one row of the SERVICEREQUESTIMPACT table onto a business component whose values live in a
 * nested data object holding one field per column. That object also carries dirty and null flags
 * for each column. Reads go through typed properties or the name-based GetDataValue; both first
 * call CanAutoLoad and may call LoadByKey, except for the key column. Writes go through the typed
 * setters or SetDataValue, which compare against the stored value, set the dirty and null flags,
 * and raise InternalOnPropertyChanged only on a change. The PROBKEY column links each row to a
 * ServiceRequestType child, which is fetched, set or removed through GetChild, SetChild and
 * RemoveChild and is checked in CheckChildrenInDatabase. The table schema is built once into a
 * static field under a lock and shared by every instance.
 */
using System;
using System.Resources;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Common;
using Welririx.Foundation;
using Welririx.Core.Data;
using Welririx.Core.Diagnostics;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.CRM
{
    /// <summary>
    /// Abstract, so it is used only through a derived class; per-instance state sits in
    /// _serviceRequestImpactBaseData and the schema in the static m_SchemaTable.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Component Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ServiceRequestImpactBase : Welririx.Core.Business.Component, IServiceRequestImpactBase
    {
        /// <summary>
        /// Filled on the first call to GetSchemaTable and not rebuilt afterwards. Being static, one
        /// table serves all instances and derived classes, and GetTheSchemaTable passes this same
        /// object on to AppendParentClassColumnsToSchema.
        /// </summary>
        protected static global::Welririx.Core.Data.SchemaTable m_SchemaTable;

        /// <summary>
        /// Per-instance column store behind every property, GetDataValue, SetDataValue and
        /// UnderlyingDataStore. In C# field initializers run before the base constructor call, so
        /// the object already exists while base(...) runs and when the constructors call
        /// SetDefaultValues.
        /// </summary>
        private ServiceRequestImpactBase.ServiceRequestImpactBaseData _serviceRequestImpactBaseData = new ServiceRequestImpactBase.ServiceRequestImpactBaseData();

         //We need to provide local definitions so strong typing can still occur in generate code and not have to rely on the interfaces
#region IServiceRequestImpactBase Local Interface
        #region Properties

        public virtual string Code
        {
            get 
            {
                // Each column getter first asks CanAutoLoad about its own column and calls
                // LoadByKey when told to, so a plain property read can fill the store.
                // Description, EffectiveDate, ExpireDate and Score repeat this pattern.
                if (CanAutoLoad("CODE"))
                {
                    LoadByKey();
                }
                return _serviceRequestImpactBaseData.CODE;
            }
            set 
            {
                // The setter runs the same auto-load first, so the comparison below sees whatever
                // LoadByKey put into the store rather than the value that was there before
                // loading.
                if (CanAutoLoad("CODE"))
                {
                    LoadByKey();
                }
                // The dirty flag and the change event depend only on whether the raw value differs
                // from the stored one, and they are decided before any empty-value substitution.
                bool bFireEvent = false;
                if (_serviceRequestImpactBaseData.CODE != value)
                {
                    _serviceRequestImpactBaseData.SetDirty("CODE");
                    bFireEvent = true;
                }
                // Values that IsEmptyValue deems empty are stored as NullDefault.StringDefault and
                // flagged null, so the caller's own empty value is never kept. Other values are
                // stored as given and flagged not null.
                if (IsEmptyValue(value) == true)
                {
                    _serviceRequestImpactBaseData.SetNull("CODE");
                    _serviceRequestImpactBaseData.CODE = NullDefault.StringDefault;
                }
                else
                {
                    _serviceRequestImpactBaseData.SetNotNull("CODE");
                    _serviceRequestImpactBaseData.CODE = value;
                }

                if (bFireEvent == true)
                {
                    // The event carries the stored value, which for an empty input is the
                    // NullDefault value rather than what the caller passed.
                    InternalOnPropertyChanged("CODE", _serviceRequestImpactBaseData.CODE);
                }
            }
        }

        /// <summary>
        /// Same auto-load, compare, substitute and notify steps as Code, applied to the DESCRIPT
        /// column.
        /// </summary>
        public virtual string Description
        {
            get 
            {
                if (CanAutoLoad("DESCRIPT"))
                {
                    LoadByKey();
                }
                return _serviceRequestImpactBaseData.DESCRIPT;
            }
            set 
            {
                if (CanAutoLoad("DESCRIPT"))
                {
                    LoadByKey();
                }
                bool bFireEvent = false;
                if (_serviceRequestImpactBaseData.DESCRIPT != value)
                {
                    _serviceRequestImpactBaseData.SetDirty("DESCRIPT");
                    bFireEvent = true;
                }
                if (IsEmptyValue(value) == true)
                {
                    _serviceRequestImpactBaseData.SetNull("DESCRIPT");
                    _serviceRequestImpactBaseData.DESCRIPT = NullDefault.StringDefault;
                }
                else
                {
                    _serviceRequestImpactBaseData.SetNotNull("DESCRIPT");
                    _serviceRequestImpactBaseData.DESCRIPT = value;
                }

                if (bFireEvent == true)
                {
                    InternalOnPropertyChanged("DESCRIPT", _serviceRequestImpactBaseData.DESCRIPT);
                }
            }
        }

        /// <summary>
        /// An empty date is stored as NullDefault.DateTimeDefault. IsEffective compares against
        /// that same value to treat an unset start date as open.
        /// </summary>
        public virtual DateTime EffectiveDate
        {
            get 
            {
                if (CanAutoLoad("EFFDATE"))
                {
                    LoadByKey();
                }
                return _serviceRequestImpactBaseData.EFFDATE;
            }
            set 
            {
                if (CanAutoLoad("EFFDATE"))
                {
                    LoadByKey();
                }
                bool bFireEvent = false;
                if (_serviceRequestImpactBaseData.EFFDATE != value)
                {
                    _serviceRequestImpactBaseData.SetDirty("EFFDATE");
                    bFireEvent = true;
                }
                if (IsEmptyValue(value) == true)
                {
                    _serviceRequestImpactBaseData.SetNull("EFFDATE");
                    _serviceRequestImpactBaseData.EFFDATE = NullDefault.DateTimeDefault;
                }
                else
                {
                    _serviceRequestImpactBaseData.SetNotNull("EFFDATE");
                    _serviceRequestImpactBaseData.EFFDATE = value;
                }

                if (bFireEvent == true)
                {
                    InternalOnPropertyChanged("EFFDATE", _serviceRequestImpactBaseData.EFFDATE);
                }
            }
        }

        /// <summary>
        /// Same steps as EffectiveDate on EXPDATE; an unset expiry leaves the record effective with
        /// no end in IsEffective.
        /// </summary>
        public virtual DateTime ExpireDate
        {
            get 
            {
                if (CanAutoLoad("EXPDATE"))
                {
                    LoadByKey();
                }
                return _serviceRequestImpactBaseData.EXPDATE;
            }
            set 
            {
                if (CanAutoLoad("EXPDATE"))
                {
                    LoadByKey();
                }
                bool bFireEvent = false;
                if (_serviceRequestImpactBaseData.EXPDATE != value)
                {
                    _serviceRequestImpactBaseData.SetDirty("EXPDATE");
                    bFireEvent = true;
                }
                if (IsEmptyValue(value) == true)
                {
                    _serviceRequestImpactBaseData.SetNull("EXPDATE");
                    _serviceRequestImpactBaseData.EXPDATE = NullDefault.DateTimeDefault;
                }
                else
                {
                    _serviceRequestImpactBaseData.SetNotNull("EXPDATE");
                    _serviceRequestImpactBaseData.EXPDATE = value;
                }

                if (bFireEvent == true)
                {
                    InternalOnPropertyChanged("EXPDATE", _serviceRequestImpactBaseData.EXPDATE);
                }
            }
        }

        /// <summary>
        /// Integer column handled like the others, with NullDefault.IntDefault replacing empty
        /// values.
        /// </summary>
        public virtual int Score
        {
            get 
            {
                if (CanAutoLoad("SCORE"))
                {
                    LoadByKey();
                }
                return _serviceRequestImpactBaseData.SCORE;
            }
            set 
            {
                if (CanAutoLoad("SCORE"))
                {
                    LoadByKey();
                }
                // Example: with 7 stored, assigning 7 marks nothing dirty and raises no event, yet
                // the not-null branch below still runs SetNotNull.
                bool bFireEvent = false;
                if (_serviceRequestImpactBaseData.SCORE != value)
                {
                    _serviceRequestImpactBaseData.SetDirty("SCORE");
                    bFireEvent = true;
                }
                if (IsEmptyValue(value) == true)
                {
                    _serviceRequestImpactBaseData.SetNull("SCORE");
                    _serviceRequestImpactBaseData.SCORE = NullDefault.IntDefault;
                }
                else
                {
                    _serviceRequestImpactBaseData.SetNotNull("SCORE");
                    _serviceRequestImpactBaseData.SCORE = value;
                }

                if (bFireEvent == true)
                {
                    InternalOnPropertyChanged("SCORE", _serviceRequestImpactBaseData.SCORE);
                }
            }
        }

        public virtual int ServiceRequestImpactKey
        {
            get 
            {
                // Unlike the other column getters, the key getter makes no CanAutoLoad check and
                // never calls LoadByKey; it returns whatever is stored.
                return _serviceRequestImpactBaseData.SERVICEREQUESTIMPACTKEY;
            }
            set 
            {
                bool bNotifyParent = false;
                bool bFireEvent = false;
                // A changed key clears IsValid and IsLoaded, so the component no longer reports
                // itself loaded or valid once it points at a different row.
                if (_serviceRequestImpactBaseData.SERVICEREQUESTIMPACTKEY != value)
                {
                    _serviceRequestImpactBaseData.SetDirty("SERVICEREQUESTIMPACTKEY");
                    bFireEvent = true;

                    IsValid = false;
                    IsLoaded = false;

                    bNotifyParent = true;
                }
                if (IsEmptyValue(value) == true)
                {
                    _serviceRequestImpactBaseData.SetNull("SERVICEREQUESTIMPACTKEY");
                    _serviceRequestImpactBaseData.SERVICEREQUESTIMPACTKEY = NullDefault.IntDefault;
                }
                else
                {
                    _serviceRequestImpactBaseData.SetNotNull("SERVICEREQUESTIMPACTKEY");
                    _serviceRequestImpactBaseData.SERVICEREQUESTIMPACTKEY = value;
                }

                // NotifyParent runs only after the new key and its null flag are in place, so the
                // parent sees the new value; the property event follows it.
                if (bNotifyParent == true)
                {
                    NotifyParent();
                }

                if (bFireEvent == true)
                {
                    InternalOnPropertyChanged("SERVICEREQUESTIMPACTKEY", _serviceRequestImpactBaseData.SERVICEREQUESTIMPACTKEY);
                }
            }
        }


#region Extended For IServiceRequestImpactBase

        public virtual Welririx.CRM.IServiceRequestType ServiceRequestType
        {
            get 
            {
                // The getter loads on demand like the column getters, using PROBKEY as the column
                // name.
                if (CanAutoLoad("PROBKEY"))
                {
                    LoadByKey();
                }
                Result oResult = null;
                Welririx.Core.Business.IComponent oChild = null;
                // An unset PROBKEY is replaced by 1, the same value as the column's schema
                // default, and flagged not null before the child is fetched. This write happens
                // during a read and does not call SetDirty.
                if (_serviceRequestImpactBaseData.PROBKEY == NullDefault.IntDefault)
                {
                    _serviceRequestImpactBaseData.PROBKEY = 1;
                    _serviceRequestImpactBaseData.SetNotNull("PROBKEY");
                }
                // GetChild fills oChild through the ref argument. For a newly created child, the
                // child takes PROBKEY as its RequestTypeKey. Otherwise an existing child's key is
                // copied back into PROBKEY and a PROBKEY event is raised, even when the number did
                // not change.
                oResult = GetChild("Welririx.CRM.ServiceRequestType", "ServiceRequestType", ref oChild, true);
                // Only the first entry of the returned Result is inspected, so GetChild must
                // return at least one entry.
                if (oResult[0].Code == ResultCode.NewChildComponent)
                {
                    ((IServiceRequestTypeBase)oChild).RequestTypeKey = _serviceRequestImpactBaseData.PROBKEY;
                }
                else
                {
                    if (oChild != null)
                    {
                        _serviceRequestImpactBaseData.PROBKEY = ((IServiceRequestTypeBase)oChild).RequestTypeKey;
                        InternalOnPropertyChanged("PROBKEY", _serviceRequestImpactBaseData.PROBKEY);
                    }
                }
                // Returns null when GetChild supplied no child; the explicit cast throws at run
                // time if the child does not implement IServiceRequestType.
                return ((Welririx.CRM.IServiceRequestType)oChild);
            }
            set 
            {
                if (CanAutoLoad("PROBKEY"))
                {
                    LoadByKey();
                }
                bool bFireEvent = false;
                // Dirty when clearing a PROBKEY that is set, or when a supplied child's key
                // differs from PROBKEY. Example: with PROBKEY 5, assigning null marks it dirty,
                // removes the child and leaves PROBKEY at 1, with the event carrying 1.
                if (((value == null) && (_serviceRequestImpactBaseData.PROBKEY != NullDefault.IntDefault)) ||
                     ((value != null) && (_serviceRequestImpactBaseData.PROBKEY != value.RequestTypeKey)))
                {
                    _serviceRequestImpactBaseData.SetDirty("PROBKEY");
                    bFireEvent = true;
                }
                // A null child and a child whose key is 0 are both treated as no child: the link
                // is removed and PROBKEY falls back to 1. Example: with PROBKEY 1, a child with
                // key 0 compares 1 against 0, so PROBKEY is marked dirty and an event fires
                // although it stays 1.
                if ((value == null) || (value.RequestTypeKey == 0))
                {
                    RemoveChild("Welririx.CRM.ServiceRequestType", "ServiceRequestType");
                    _serviceRequestImpactBaseData.PROBKEY = 1;
                }
                else
                {
                    // The child is attached first and then its key copied, so PROBKEY and the
                    // attached child agree afterwards.
                    SetChild("Welririx.CRM.ServiceRequestType", "ServiceRequestType", value);
                    _serviceRequestImpactBaseData.PROBKEY = value.RequestTypeKey;
                }
                // Flagged not null on both branches, since either a real key or the fallback 1 has
                // been stored.
                _serviceRequestImpactBaseData.SetNotNull("PROBKEY");

                if (bFireEvent == true)
                {
                    InternalOnPropertyChanged("PROBKEY", _serviceRequestImpactBaseData.PROBKEY);
                }
            }
        }
#endregion

#endregion
#endregion IServiceRequestImpactBase Local Interface
#region Constructors...
        /// <summary>
        /// Names the table, registers SERVICEREQUESTIMPACTKEY as the key column and PROBKEY as a
        /// link to PROBDEFN, then resets every column through SetDefaultValues. These registrations
        /// are made per instance.
        /// </summary>
        public ServiceRequestImpactBase(): base()
        {
            m_sTableName = "SERVICEREQUESTIMPACT";
            
            KeyColumns.Add(new DBRef(m_sTableName, "SERVICEREQUESTIMPACTKEY"));
            ParentLinkages.Add( new DBParentLinkage("PROBKEY", "PROBKEY", "PROBDEFN"));
            SetDefaultValues();
        }

		/// <summary>
		/// Runs the base deserialization constructor first, then the same table, key, linkage and
		/// default setup as the parameterless constructor.
		/// </summary>
		public ServiceRequestImpactBase(SerializationInfo info, StreamingContext context): base(info, context)
        {
            m_sTableName = "SERVICEREQUESTIMPACT";
            
            KeyColumns.Add(new DBRef(m_sTableName, "SERVICEREQUESTIMPACTKEY"));
            ParentLinkages.Add( new DBParentLinkage("PROBKEY", "PROBKEY", "PROBDEFN"));
            SetDefaultValues();
        }
#endregion
#region Properties...
        /// <summary> 
        /// Gets the name of the system license this component belongs to.
        /// </summary>
        /// <include file='CRM/ServiceRequestImpact.xml' path='//Property[@Name="SystemLicense"]/Docs/*'/>
        public override string SystemLicense
        {
            get
            {
                // Fixed license name, the same for every instance.
                return "Customer Service";
            }
        }

		/// <summary> 
        /// Gets the Effective state of the record
        /// </summary>
        public override bool IsEffective
        {
            get
            {
                {
                    // Effective when today's date lies between the two dates inclusive, comparing
                    // only the date parts; a date equal to NullDefault.DateTimeDefault leaves that
                    // side open. Example: an EffectiveDate later today already counts as
                    // effective, and an ExpireDate of today counts until the day ends. Both dates
                    // are read through the properties, so this check may trigger the auto-load.
                    if ((this.ExpireDate == Welririx.Core.Business.NullDefault.DateTimeDefault || this.ExpireDate.Date >= DateTime.Now.Date)  &&
                        (this.EffectiveDate == Welririx.Core.Business.NullDefault.DateTimeDefault || this.EffectiveDate.Date <= DateTime.Now.Date))
                        return true;
                    return false;
                }
            }
        }

        /// <summary> 
        /// Gets an object that can be used to store/retrieve data.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                // Returns the live per-instance store, not a copy, so writing its fields directly
                // skips the dirty flags, null flags and events of the setters.
                return _serviceRequestImpactBaseData;
            }
        }
#endregion

#region Methods...

	    /// <summary> 
        /// Ensures that all required fields are non-null.
		/// Returns a non-zero Result if component fails check.
        /// </summary>
        protected override Result CheckAllRequired()
        {            
            Result oResult = Welririx.Core.Result.Success;
            Welririx.Core.Result oTmpResult = Welririx.Core.Result.Success;
            
            // Adds no column checks of its own; the result is whatever base.CheckAllRequired
            // produces.
            oResult = base.CheckAllRequired();
            return oResult;
        }
        /// <summary> 
        /// Ensures this component's children are in the database and are valid;
        /// i.e. if they are new and have not been saved to the database, or 
        /// are modified invalidly, it will fail the check.
		/// Returns a non-zero Result if component fails check.
        /// </summary>
        protected override Result CheckChildrenInDatabase()
        {            
            Result oResult = Welririx.Core.Result.Success;
            Welririx.Core.Result oTmpResult = Welririx.Core.Result.Success;
            // Starts from the base class's result and appends to it, so earlier failures are kept.
            oResult = base.CheckChildrenInDatabase();

            // Each read of ServiceRequestType runs its getter, which may call LoadByKey and
            // GetChild, turn an unset PROBKEY into 1 and raise a change event. Checking can
            // therefore change state.
            if (ServiceRequestType != null)
            {
                oTmpResult = ServiceRequestType.CheckInDatabase();
                if (oTmpResult.IsSuccess == false)
                {
                    // A child failing CheckInDatabase adds a critical result naming
                    // ServiceRequestType and then the child's own result, so the caller sees both.
                    oResult = oResult.Add(new Welririx.Core.Result(7336000, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "ServiceRequestType")));
                    oResult = oResult.Add(oTmpResult);
                }
                else
                {
                    // The effectiveness check applies only when PROBKEY is flagged dirty and the
                    // child reports IsLoaded. An unchanged link to a type that is no longer
                    // effective passes.
                    if ((IsDirty("PROBKEY") == true) && (ServiceRequestType.IsEffective == false) && (ServiceRequestType.IsLoaded == true))
                    {
                        oResult = oResult.Add(new Welririx.Core.Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "ServiceRequestType")));
                    }
                    else
                    {
                        // Assigning the property to itself runs the setter, which calls SetChild
                        // with the same child and copies its key into PROBKEY. PROBKEY is marked
                        // dirty only if the two had differed.
                        ServiceRequestType = ServiceRequestType; //to check if assigned props are valid and simply repoint back to datastore.
                    }
                }
            }
            return oResult;
        }

        /// <summary> 
        /// Get's the value for a database column on this component.
        /// Unknown names are passed on to the base class.
        /// </summary>
        /// <include file='CRM/ServiceRequestImpact.xml' path='//Method[@Name="GetDataValue(System.String)"]/Docs/*' />
		public override object GetDataValue(string name)
		{
			object oData = null;
			// The name is upper-cased before matching, so lookups ignore case, and a null name
			// throws before the switch. Values come back boxed; columns reset by SetDefaultValues
			// hold their NullDefault value rather than null.
			switch(name.ToUpper())
			{
                case "ADDBY" :
                    // ADDBY, ADDDTTM, MODBY and MODDTTM have no typed property in this class, so
                    // this method and SetDataValue are its only access to them.
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oData = _serviceRequestImpactBaseData.ADDBY;
                    break;
                case "ADDDTTM" :
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oData = _serviceRequestImpactBaseData.ADDDTTM;
                    break;
                case "CODE" :
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oData = _serviceRequestImpactBaseData.CODE;
                    break;
                case "DESCRIPT" :
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oData = _serviceRequestImpactBaseData.DESCRIPT;
                    break;
                case "EFFDATE" :
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oData = _serviceRequestImpactBaseData.EFFDATE;
                    break;
                case "EXPDATE" :
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oData = _serviceRequestImpactBaseData.EXPDATE;
                    break;
                case "MODBY" :
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oData = _serviceRequestImpactBaseData.MODBY;
                    break;
                case "MODDTTM" :
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oData = _serviceRequestImpactBaseData.MODDTTM;
                    break;
                // Returns the raw number only; unlike the ServiceRequestType getter, an unset
                // PROBKEY is not turned into 1 here.
                case "PROBKEY" :
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oData = _serviceRequestImpactBaseData.PROBKEY;
                    break;
                case "SCORE" :
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oData = _serviceRequestImpactBaseData.SCORE;
                    break;
                // The key column skips CanAutoLoad, matching the ServiceRequestImpactKey getter.
                case "SERVICEREQUESTIMPACTKEY" :
                    oData = _serviceRequestImpactBaseData.SERVICEREQUESTIMPACTKEY;
                    break;
				default:
					// Names not listed above are handed to the base class unchanged, including
					// their original casing.
					oData = base.GetDataValue(name);
					break;
			}
			return oData;
		}

		/// <summary> 
		/// Sets the given value to the database column for this component.
		/// Returns an error Result if the value is not the proper type.
		/// </summary>
        /// <include file='CRM/ServiceRequestImpact.xml' path='//Method[@Name="SetDataValue(System.String,System.Object)"]/Docs/*' />
		public override Result SetDataValue(string name, object value)
		{
            // Stays success unless a type mismatch replaces it with an error or the base class
            // returns its own result.
            Result oResult = Welririx.Core.Result.Success;
			string sUpperName = name.ToUpper();
			switch(sUpperName)
			{
                case "ADDBY" :
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    // The is test needs the exact boxed type, and null fails it. A failed test
                    // leaves the store untouched and returns a 28011 error naming the column, the
                    // expected type and the value. Example: a boxed long passed for SCORE fails
                    // the System.Int32 test and is rejected.
                    if (value is System.String)
                    {
                          // Unlike the typed setters, the value is stored as passed even when
                          // IsEmptyValue deems it empty; only the null flag records the emptiness.
                          // Example: if "" counts as empty, SetDataValue("Code", "") stores "" in
                          // CODE, while the Code setter would store NullDefault.StringDefault.
                          if ((string)value != _serviceRequestImpactBaseData.ADDBY)
                          {
                              _serviceRequestImpactBaseData.SetDirty("ADDBY");
                              _serviceRequestImpactBaseData.ADDBY = (string) value;
                              // The change event fires before the null flag below is updated, so a
                              // handler that reads the flag sees its previous state.
                              InternalOnPropertyChanged("ADDBY", _serviceRequestImpactBaseData.ADDBY);
                          }
                          if (Component.IsEmptyValue(value) == true)
                          {
                              _serviceRequestImpactBaseData.SetNull("ADDBY");
                          }
                          else
                          {
                              _serviceRequestImpactBaseData.SetNotNull("ADDBY");
                          }
                    }
                    else
                    {
                        oResult = new Result(28011,
                                             ResultSeverity.Error,
                                             LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)) 
                                             );
                    }
                    break;
                case "ADDDTTM" :
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    // DateTime columns accept only a boxed DateTime; a date given as a string is
                    // rejected rather than parsed.
                    if (value is System.DateTime)
                    {
                          if ((DateTime)value != _serviceRequestImpactBaseData.ADDDTTM)
                          {
                              _serviceRequestImpactBaseData.SetDirty("ADDDTTM");
                              _serviceRequestImpactBaseData.ADDDTTM = (DateTime) value;
                              InternalOnPropertyChanged("ADDDTTM", _serviceRequestImpactBaseData.ADDDTTM);
                          }
                          if (Component.IsEmptyValue(value) == true)
                          {
                              _serviceRequestImpactBaseData.SetNull("ADDDTTM");
                          }
                          else
                          {
                              _serviceRequestImpactBaseData.SetNotNull("ADDDTTM");
                          }
                    }
                    else
                    {
                        oResult = new Result(28011,
                                             ResultSeverity.Error,
                                             LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)) 
                                             );
                    }
                    break;
                // Same steps as ADDBY, applied to CODE; the Code property is the path that
                // substitutes NullDefault for empty values.
                case "CODE" :
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is System.String)
                    {
                          if ((string)value != _serviceRequestImpactBaseData.CODE)
                          {
                              _serviceRequestImpactBaseData.SetDirty("CODE");
                              _serviceRequestImpactBaseData.CODE = (string) value;
                              InternalOnPropertyChanged("CODE", _serviceRequestImpactBaseData.CODE);
                          }
                          if (Component.IsEmptyValue(value) == true)
                          {
                              _serviceRequestImpactBaseData.SetNull("CODE");
                          }
                          else
                          {
                              _serviceRequestImpactBaseData.SetNotNull("CODE");
                          }
                    }
                    else
                    {
                        oResult = new Result(28011,
                                             ResultSeverity.Error,
                                             LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)) 
                                             );
                    }
                    break;
                case "DESCRIPT" :
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is System.String)
                    {
                          if ((string)value != _serviceRequestImpactBaseData.DESCRIPT)
                          {
                              _serviceRequestImpactBaseData.SetDirty("DESCRIPT");
                              _serviceRequestImpactBaseData.DESCRIPT = (string) value;
                              InternalOnPropertyChanged("DESCRIPT", _serviceRequestImpactBaseData.DESCRIPT);
                          }
                          if (Component.IsEmptyValue(value) == true)
                          {
                              _serviceRequestImpactBaseData.SetNull("DESCRIPT");
                          }
                          else
                          {
                              _serviceRequestImpactBaseData.SetNotNull("DESCRIPT");
                          }
                    }
                    else
                    {
                        oResult = new Result(28011,
                                             ResultSeverity.Error,
                                             LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)) 
                                             );
                    }
                    break;
                case "EFFDATE" :
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is System.DateTime)
                    {
                          if ((DateTime)value != _serviceRequestImpactBaseData.EFFDATE)
                          {
                              _serviceRequestImpactBaseData.SetDirty("EFFDATE");
                              _serviceRequestImpactBaseData.EFFDATE = (DateTime) value;
                              InternalOnPropertyChanged("EFFDATE", _serviceRequestImpactBaseData.EFFDATE);
                          }
                          if (Component.IsEmptyValue(value) == true)
                          {
                              _serviceRequestImpactBaseData.SetNull("EFFDATE");
                          }
                          else
                          {
                              _serviceRequestImpactBaseData.SetNotNull("EFFDATE");
                          }
                    }
                    else
                    {
                        oResult = new Result(28011,
                                             ResultSeverity.Error,
                                             LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)) 
                                             );
                    }
                    break;
                case "EXPDATE" :
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is System.DateTime)
                    {
                          if ((DateTime)value != _serviceRequestImpactBaseData.EXPDATE)
                          {
                              _serviceRequestImpactBaseData.SetDirty("EXPDATE");
                              _serviceRequestImpactBaseData.EXPDATE = (DateTime) value;
                              InternalOnPropertyChanged("EXPDATE", _serviceRequestImpactBaseData.EXPDATE);
                          }
                          if (Component.IsEmptyValue(value) == true)
                          {
                              _serviceRequestImpactBaseData.SetNull("EXPDATE");
                          }
                          else
                          {
                              _serviceRequestImpactBaseData.SetNotNull("EXPDATE");
                          }
                    }
                    else
                    {
                        oResult = new Result(28011,
                                             ResultSeverity.Error,
                                             LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)) 
                                             );
                    }
                    break;
                case "MODBY" :
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is System.String)
                    {
                          if ((string)value != _serviceRequestImpactBaseData.MODBY)
                          {
                              _serviceRequestImpactBaseData.SetDirty("MODBY");
                              _serviceRequestImpactBaseData.MODBY = (string) value;
                              InternalOnPropertyChanged("MODBY", _serviceRequestImpactBaseData.MODBY);
                          }
                          if (Component.IsEmptyValue(value) == true)
                          {
                              _serviceRequestImpactBaseData.SetNull("MODBY");
                          }
                          else
                          {
                              _serviceRequestImpactBaseData.SetNotNull("MODBY");
                          }
                    }
                    else
                    {
                        oResult = new Result(28011,
                                             ResultSeverity.Error,
                                             LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)) 
                                             );
                    }
                    break;
                case "MODDTTM" :
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is System.DateTime)
                    {
                          if ((DateTime)value != _serviceRequestImpactBaseData.MODDTTM)
                          {
                              _serviceRequestImpactBaseData.SetDirty("MODDTTM");
                              _serviceRequestImpactBaseData.MODDTTM = (DateTime) value;
                              InternalOnPropertyChanged("MODDTTM", _serviceRequestImpactBaseData.MODDTTM);
                          }
                          if (Component.IsEmptyValue(value) == true)
                          {
                              _serviceRequestImpactBaseData.SetNull("MODDTTM");
                          }
                          else
                          {
                              _serviceRequestImpactBaseData.SetNotNull("MODDTTM");
                          }
                    }
                    else
                    {
                        oResult = new Result(28011,
                                             ResultSeverity.Error,
                                             LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)) 
                                             );
                    }
                    break;
                // Setting PROBKEY by name changes only the number. Unlike the ServiceRequestType
                // setter, it calls neither SetChild nor RemoveChild, and a value of 0 is stored as
                // 0 rather than replaced by 1.
                case "PROBKEY" :
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is System.Int32)
                    {
                          if ((int)value != _serviceRequestImpactBaseData.PROBKEY)
                          {
                              _serviceRequestImpactBaseData.SetDirty("PROBKEY");
                              _serviceRequestImpactBaseData.PROBKEY = (int) value;
                              InternalOnPropertyChanged("PROBKEY", _serviceRequestImpactBaseData.PROBKEY);
                          }
                          if (Component.IsEmptyValue(value) == true)
                          {
                              _serviceRequestImpactBaseData.SetNull("PROBKEY");
                          }
                          else
                          {
                              _serviceRequestImpactBaseData.SetNotNull("PROBKEY");
                          }
                    }
                    else
                    {
                        oResult = new Result(28011,
                                             ResultSeverity.Error,
                                             LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)) 
                                             );
                    }
                    break;
                case "SCORE" :
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is System.Int32)
                    {
                          if ((int)value != _serviceRequestImpactBaseData.SCORE)
                          {
                              _serviceRequestImpactBaseData.SetDirty("SCORE");
                              _serviceRequestImpactBaseData.SCORE = (int) value;
                              InternalOnPropertyChanged("SCORE", _serviceRequestImpactBaseData.SCORE);
                          }
                          if (Component.IsEmptyValue(value) == true)
                          {
                              _serviceRequestImpactBaseData.SetNull("SCORE");
                          }
                          else
                          {
                              _serviceRequestImpactBaseData.SetNotNull("SCORE");
                          }
                    }
                    else
                    {
                        oResult = new Result(28011,
                                             ResultSeverity.Error,
                                             LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)) 
                                             );
                    }
                    break;
                // Like the property setter, a changed key clears IsValid and IsLoaded and runs no
                // CanAutoLoad check. Here, though, the value is stored and the parent notified
                // before the null flag is updated, whereas the property sets the flag first.
                case "SERVICEREQUESTIMPACTKEY" :
                    if (value is System.Int32)
                    {
                          if ((int)value != _serviceRequestImpactBaseData.SERVICEREQUESTIMPACTKEY)
                          {
                              _serviceRequestImpactBaseData.SetDirty("SERVICEREQUESTIMPACTKEY");
                              IsValid = false;
                              IsLoaded = false;
                              _serviceRequestImpactBaseData.SERVICEREQUESTIMPACTKEY = (int) value;
                              NotifyParent();
                              InternalOnPropertyChanged("SERVICEREQUESTIMPACTKEY", _serviceRequestImpactBaseData.SERVICEREQUESTIMPACTKEY);
                          }
                          if (Component.IsEmptyValue(value) == true)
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
                        oResult = new Result(28011,
                                             ResultSeverity.Error,
                                             LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)) 
                                             );
                    }
                    break;

				default:
					// Unknown names go to the base class, whose Result is returned as is.
					oResult = base.SetDataValue(name, value);
					break;
			}
			// Only one Result is returned, since each call sets at most one column.
			return oResult;
		}

        /// <summary> 
        /// Sets all Columns to NullValue.  
        /// </summary>
        /// <include file='CRM/ServiceRequestImpact.xml' path='//Method[@Name="SetDefaultValues"]/Docs/*' />
        public override void SetDefaultValues()
        {
            // Only the field values change here: no dirty or null flag is set and no event fires.
            // PROBKEY returns to NullDefault.IntDefault, which the ServiceRequestType getter later
            // turns into 1.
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

            // The base reset runs after the local columns are cleared.
            base.SetDefaultValues();
        }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			// Retrieve the SchemaTable and append the parent class columns to it.
			Result oResult = Welririx.Core.Result.Success;
			// Assigned first because an out parameter must be set on every path.
			oTable = null;

			// Fetches the shared static table; parent-class columns are appended only when that
			// fetch succeeds. The ref argument lets AppendParentClassColumnsToSchema replace the
			// reference handed back to the caller.
			oResult = GetSchemaTable(out oTable);
			if (oResult.IsSuccess) 
			{
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			} 
			return oResult;
		}

		/// <summary> 
	    /// Gets a RelationPool that contains all of the foreign key relationships for
	    /// this table.
        /// </summary>
		/// <param name="oFKRelationships">The RelationPool to return</param>
		/// <include file='CRM/ServiceRequestImpact.xml' path='//Method[@Name="GetFKRelationships(RelationPool)"]/Docs/*' />
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Welririx.Core.Result.Success;

			// The pool key has a trailing 1 that the relation's Name lacks. The presence test and
			// Add use the same key, so repeated calls add the relation only once. A null pool
			// throws at ContainsKey.
			if (oFKRelationships.ContainsKey("FK_SRIMPACT_SRTYPE1") == false)
			{
				CRelation oFKSRIMPACTSRTYPE = new CRelation();
				oFKSRIMPACTSRTYPE.Name = "FK_SRIMPACT_SRTYPE";
				// Describes PROBKEY in CRM.SERVICEREQUESTIMPACT pointing at PROBKEY in
				// CRM.PROBDEFN, the same link the constructors register in ParentLinkages.
				oFKSRIMPACTSRTYPE.FromProdFamAndTable = "CRM.SERVICEREQUESTIMPACT";
				oFKSRIMPACTSRTYPE.FromKey = "PROBKEY";
				oFKSRIMPACTSRTYPE.ToProdFamAndTable = "CRM.PROBDEFN";
				oFKSRIMPACTSRTYPE.ToKey = "PROBKEY";
				oFKSRIMPACTSRTYPE.CommonID = "ServiceRequestImpacts";
				oFKRelationships.Add("FK_SRIMPACT_SRTYPE1", oFKSRIMPACTSRTYPE);
			}

			// Always success; the only effect is the optional insertion into the caller's pool.
			return oResult;
		}

        /// <summary> 
	    /// Gets the SchemaTable that contains the schema for this table.
        /// The table is built once and kept in a static member variable.
        /// </summary>
		/// <param name="oTable">The SchemaTable to return</param>
		/// <include file='CRM/ServiceRequestImpact.xml' path='//Method[@Name="GetSchemaTable(SchemaTable)"]/Docs/*' />
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Welririx.Core.Result.Success;

			// The outer test skips the lock once the table exists. The inner test stops a thread
			// that waited on the lock from building the table a second time.
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						// The table is built in the local oTable and stored in m_SchemaTable only
						// at the end, after every column has been added.
						oTable = new SchemaTable();
						oTable.Name = "SERVICEREQUESTIMPACT";
						oTable.Owner = "CRM";
						oTable.CommonID = "ServiceRequestImpact";
						oTable.ProductFamily = "CRM";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CRM.ServiceRequestImpact";
						oTable.TableType = Welririx.Core.Data.TableType.Standard;
						SchemaColumn oCol;

						// Columns are added in this fixed order. The indexes in
						// ServiceRequestImpactBaseData.GetColumnIndex follow their own order, with
						// PROBKEY at 8 although it is added last here.
						oCol = new SchemaColumn();
						oCol.Name = "ADDBY";
						oCol.CommonID = "AddedBy";
						oCol.DataType = "V";
						oCol.ParentObject = oTable;
						oCol.Length = 30;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "ADDDTTM";
						oCol.CommonID = "AddedDateTime";
						oCol.DataType = "T";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						// ADDDTTM's default is the expression GETDATE() rather than a literal;
						// every other column uses "", except PROBKEY, which uses "1".
						oCol.DefaultValue = "GETDATE()";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "CODE";
						oCol.CommonID = "Code";
						oCol.DataType = "V";
						oCol.ParentObject = oTable;
						oCol.Length = 50;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("CODE", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "DESCRIPT";
						oCol.CommonID = "Description";
						oCol.DataType = "V";
						oCol.ParentObject = oTable;
						oCol.Length = 300;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPT", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "EFFDATE";
						oCol.CommonID = "EffectiveDate";
						oCol.DataType = "T";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "EXPDATE";
						oCol.CommonID = "ExpireDate";
						oCol.DataType = "T";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "MODBY";
						oCol.CommonID = "LastModifiedBy";
						oCol.DataType = "V";
						oCol.ParentObject = oTable;
						oCol.Length = 30;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "MODDTTM";
						oCol.CommonID = "LastModifiedDateTime";
						oCol.DataType = "T";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "SCORE";
						oCol.CommonID = "Score";
						oCol.DataType = "I";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("SCORE", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "SERVICEREQUESTIMPACTKEY";
						oCol.CommonID = "ServiceRequestImpactKey";
						oCol.DataType = "I";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						// Marked PRIMARY, tied to RefTable ZEQ_SERVICEREQUESTIMPACT and added to
						// PrimaryKeyColl, which holds only this column.
						oCol.Key = "PRIMARY";
						oCol.RefTable = "ZEQ_SERVICEREQUESTIMPACT";
						oTable.PrimaryKeyColl.Add("SERVICEREQUESTIMPACTKEY");
						oTable.Columns.Add("SERVICEREQUESTIMPACTKEY", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "PROBKEY";
						oCol.CommonID = "ServiceRequestType";
						oCol.DataType = "I";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						// The default "1" agrees with the fallback PROBKEY receives in the
						// ServiceRequestType getter and setter. FKey and FKeyColName point at
						// PROBKEY in CRM.PROBDEFN, as in GetFKRelationships.
						oCol.DefaultValue = "1";
						oCol.HasCheckConstraint = false;
						oCol.FKey = "CRM.PROBDEFN";
						oCol.FKeyAsCommonID = "CRM.ServiceRequestType";
						oCol.FKeyColName = "PROBKEY";
						oTable.Columns.Add("PROBKEY", oCol);

						// Stored only while the lock is held, so exactly one build is kept.
						m_SchemaTable = oTable;
					}
				}
			}

			// Every caller, including the thread that built the table, receives the same shared
			// instance, so a change one caller makes to it is seen by all.
			oTable = m_SchemaTable;
			return oResult;
		}

		/// <summary> 
        /// Gets the table name of the child collection for the given foreign key.
        /// This class defines no child collections.
        /// </summary>
		/// <include file='CRM/ServiceRequestImpact.xml' path='//Method[@Name="GetTableNameOfChildCollection(System.String)"]/Docs/*' />
		public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            // Returns null for every foreign-key id, including null.
            return null;
        }
		#endregion

        /// <summary>
        /// Lock object for GetSchemaTable. As a static field with an initializer, it is set up with
        /// the class's static fields before GetSchemaTable can read it.
        /// </summary>
        private static object m_SchemaTableSync = new object();

        /// <summary>
        /// Holds the raw column values as public fields; the base ComponentData is given this class
        /// as its type argument, so Copy works on the concrete type.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Component Code Generator Rev 8.4.0.0", "8.4.0.0")]
        public class ServiceRequestImpactBaseData : Welririx.Core.Business.ComponentData<ServiceRequestImpactBase.ServiceRequestImpactBaseData>
        {
            public string ADDBY;
            public DateTime ADDDTTM;
            public string CODE;
            public string DESCRIPT;
            public DateTime EFFDATE;
            public DateTime EXPDATE;
            public string MODBY;
            public DateTime MODDTTM;
            public int PROBKEY;
            public int SCORE;
            public int SERVICEREQUESTIMPACTKEY;

            /// <summary>
            /// The 11 passed to the base equals the number of fields and the index range 0 to 10
            /// used below. A new column has to be kept in step across the fields, this count,
            /// GetColumnIndex, Copy and SetDefaultValues.
            /// </summary>
            public ServiceRequestImpactBaseData(): base(11)
            {
            }

            public override int GetColumnIndex(string name)
            {
                // Returns -1 for unknown names. Matching uses the upper-cased name, so case does
                // not matter, and a null name throws.
                int iIndex = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY" :
                        iIndex = 0;
                        break;
                    case "ADDDTTM" :
                        iIndex = 1;
                        break;
                    case "CODE" :
                        iIndex = 2;
                        break;
                    case "DESCRIPT" :
                        iIndex = 3;
                        break;
                    case "EFFDATE" :
                        iIndex = 4;
                        break;
                    case "EXPDATE" :
                        iIndex = 5;
                        break;
                    case "MODBY" :
                        iIndex = 6;
                        break;
                    case "MODDTTM" :
                        iIndex = 7;
                        break;
                    case "PROBKEY" :
                        iIndex = 8;
                        break;
                    case "SCORE" :
                        iIndex = 9;
                        break;
                    case "SERVICEREQUESTIMPACTKEY" :
                        iIndex = 10;
                        break;
                }
                return iIndex;
            }

            /// <summary>
            /// Copies each of the eleven column values field by field; strings are copied as
            /// references.
            /// </summary>
            protected override void Copy(ServiceRequestImpactBase.ServiceRequestImpactBaseData from, ServiceRequestImpactBase.ServiceRequestImpactBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.CODE = from.CODE;
                to.DESCRIPT = from.DESCRIPT;
                to.EFFDATE = from.EFFDATE;
                to.EXPDATE = from.EXPDATE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.PROBKEY = from.PROBKEY;
                to.SCORE = from.SCORE;
                to.SERVICEREQUESTIMPACTKEY = from.SERVICEREQUESTIMPACTKEY;
            }
        }
	}
}
