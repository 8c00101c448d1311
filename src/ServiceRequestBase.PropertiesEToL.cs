/*
 * Exposes a service request's stored columns as typed properties, each reading or writing one
 * field of the shared _serviceRequestBaseData record after first calling LoadByKey when
 * CanAutoLoad reports that column. Setters follow one fixed order: load, compare the stored value
 * with the new one to decide on SetDirty, write either the value with SetNotNull or a default with
 * SetNull, then call InternalOnPropertyChanged only if the comparison found a difference. Yes/no
 * columns are held as "Y" and "N" strings and mapped to bool. Reference properties keep a key
 * column in step with a child component reached through GetChild, SetChild and RemoveChild.
 * Collection properties give a newly created child collection this record's SERVNO so it belongs
 * to this request.
 */
namespace Welririx.CRM
{
    using System;
    using System.Xml.Serialization;
    using System.CodeDom;
    using System.CodeDom.Compiler;

    using Welririx.Resources;

    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Codes;
    using Welririx.Login;
    using Welririx.I18N;
    using Welririx.FieldLevelSecurity;
    using Welririx.Reporting;
    using Welririx.Batch;
    using Welririx.Attachments;
    using Welririx.Activity;
    using Welririx.Audit;
    using Welririx.Messenger;
    using Welririx.Eventing;
    using Welririx.Scripting;
    using Welririx.Environment;

    public abstract partial class ServiceRequestBase : Welririx.Core.Business.Component, Welririx.CRM.IServiceRequestBase
    {
        #region Properties
        #region Data Properties
        /// <summary>
        /// Flag held in EMAILNOTICE as text; the getter maps only an exact "Y" to true, so "N", a
        /// null default or any other stored text all read as false.
        /// </summary>
        public virtual bool EmailNotice
        {
            get {
                // The load check runs before the field is read so that a record fetched on demand
                // is what gets returned; every getter and setter in this class starts with the
                // same guard for its own column.
                if (CanAutoLoad("EMAILNOTICE"))
                    LoadByKey();
                return _serviceRequestBaseData.EMAILNOTICE == "Y";
            }
            set {
                if (CanAutoLoad("EMAILNOTICE"))
                    LoadByKey();
                Boolean propertyHasChanged = false;
                // Change detection compares the stored text with the encoded new value: setting
                // true over "Y" marks nothing dirty and raises no event, while setting true over
                // "N" marks EMAILNOTICE dirty.
                if (_serviceRequestBaseData.EMAILNOTICE != (value ? "Y" : "N"))
                {
                    _serviceRequestBaseData.SetDirty("EMAILNOTICE");
                    propertyHasChanged = true;
                }

                // When IsEmptyValue judges the value empty, the column is flagged null but still
                // holds "N", so a later read returns false rather than failing; otherwise it is
                // flagged non-null and gets the encoded flag.
                if (IsEmptyValue(value))
                {
                    _serviceRequestBaseData.SetNull("EMAILNOTICE");
                    _serviceRequestBaseData.EMAILNOTICE = "N";
                }
                else
                {
                    _serviceRequestBaseData.SetNotNull("EMAILNOTICE");
                    _serviceRequestBaseData.EMAILNOTICE = value ? "Y" : "N";
                }
                // The notification fires after the write and carries the stored string, so
                // handlers receive "Y" or "N" rather than the bool that was assigned.
                if (propertyHasChanged)
                    InternalOnPropertyChanged("EMAILNOTICE", _serviceRequestBaseData.EMAILNOTICE);
            }
        }
        /// <summary>
        /// The collection comes from GetChild; only when the result reports a newly created child
        /// is its ServiceRequest set to this record's SERVNO, so a collection already held keeps
        /// the key it was given at creation.
        /// </summary>
        public virtual Welririx.CRM.IExtraItemInspectionCostCollection ExtraItemInspectionCosts
        {
            get {
                IComponent component;
                Welririx.Core.Result result = GetChild("Welririx.CRM.ExtraItemInspectionCostCollection", "ExtraItemInspectionCosts", out component);
                // Only the code of the first result entry decides whether the new collection needs
                // its key.
                if (result[0].Code == ResultCode.NewChildComponent)
                    ((Welririx.CRM.IExtraItemInspectionCostCollection)(component)).ServiceRequest = _serviceRequestBaseData.SERVNO;
                return (Welririx.CRM.IExtraItemInspectionCostCollection)component;
            }
        }
        /// <summary>
        /// Same lazy child pattern as ExtraItemInspectionCosts; if SERVNO changes after the
        /// collection exists, this getter does not re-key it.
        /// </summary>
        public virtual Welririx.CRM.IFleetEquipmentInspectionCostCollection FleetEquipmentInspectionCosts
        {
            get {
                IComponent component;
                Welririx.Core.Result result = GetChild("Welririx.CRM.FleetEquipmentInspectionCostCollection", "FleetEquipmentInspectionCosts", out component);
                if (result[0].Code == ResultCode.NewChildComponent)
                    ((Welririx.CRM.IFleetEquipmentInspectionCostCollection)(component)).ServiceRequest = _serviceRequestBaseData.SERVNO;
                return (Welririx.CRM.IFleetEquipmentInspectionCostCollection)component;
            }
        }
        /// <summary>
        /// Backed by ASSETINSPFLAG with the Y/N encoding; example: stored "Y", assign false, the
        /// comparison "Y" != "N" dirties the column, "N" is stored and the event carries "N".
        /// </summary>
        public virtual bool HasAssetInsp
        {
            get {
                if (CanAutoLoad("ASSETINSPFLAG"))
                    LoadByKey();
                return _serviceRequestBaseData.ASSETINSPFLAG == "Y";
            }
            set {
                if (CanAutoLoad("ASSETINSPFLAG"))
                    LoadByKey();
                Boolean propertyHasChanged = false;
                // The comparison uses the encoded text, so a stored value other than "Y" or "N"
                // differs from both encodings and any assignment counts as a change.
                if (_serviceRequestBaseData.ASSETINSPFLAG != (value ? "Y" : "N"))
                {
                    _serviceRequestBaseData.SetDirty("ASSETINSPFLAG");
                    propertyHasChanged = true;
                }

                // An empty value still leaves "N" in the field, keeping the getter's false result
                // consistent with the null flag.
                if (IsEmptyValue(value))
                {
                    _serviceRequestBaseData.SetNull("ASSETINSPFLAG");
                    _serviceRequestBaseData.ASSETINSPFLAG = "N";
                }
                else
                {
                    _serviceRequestBaseData.SetNotNull("ASSETINSPFLAG");
                    _serviceRequestBaseData.ASSETINSPFLAG = value ? "Y" : "N";
                }
                if (propertyHasChanged)
                    InternalOnPropertyChanged("ASSETINSPFLAG", _serviceRequestBaseData.ASSETINSPFLAG);
            }
        }
        /// <summary>
        /// Backed by CASEFLAG; reads true only for an exact stored "Y".
        /// </summary>
        public virtual bool HasCase
        {
            get {
                if (CanAutoLoad("CASEFLAG"))
                    LoadByKey();
                return _serviceRequestBaseData.CASEFLAG == "Y";
            }
            set {
                if (CanAutoLoad("CASEFLAG"))
                    LoadByKey();
                Boolean propertyHasChanged = false;
                // Example: stored "N", assign false; "N" equals "N", so neither SetDirty nor the
                // change event happens, though the value is written again.
                if (_serviceRequestBaseData.CASEFLAG != (value ? "Y" : "N"))
                {
                    _serviceRequestBaseData.SetDirty("CASEFLAG");
                    propertyHasChanged = true;
                }

                // The write runs even when nothing changed, so the null or non-null flag is
                // refreshed on every assignment.
                if (IsEmptyValue(value))
                {
                    _serviceRequestBaseData.SetNull("CASEFLAG");
                    _serviceRequestBaseData.CASEFLAG = "N";
                }
                else
                {
                    _serviceRequestBaseData.SetNotNull("CASEFLAG");
                    _serviceRequestBaseData.CASEFLAG = value ? "Y" : "N";
                }
                if (propertyHasChanged)
                    InternalOnPropertyChanged("CASEFLAG", _serviceRequestBaseData.CASEFLAG);
            }
        }
        /// <summary>
        /// Backed by INWORKFLAG with the same Y/N mapping and the same load, compare, write, notify
        /// order.
        /// </summary>
        public virtual bool HasIncompleteWork
        {
            get {
                if (CanAutoLoad("INWORKFLAG"))
                    LoadByKey();
                return _serviceRequestBaseData.INWORKFLAG == "Y";
            }
            set {
                if (CanAutoLoad("INWORKFLAG"))
                    LoadByKey();
                Boolean propertyHasChanged = false;
                // The dirty mark is set before the new value is written, because the comparison
                // needs the old stored text.
                if (_serviceRequestBaseData.INWORKFLAG != (value ? "Y" : "N"))
                {
                    _serviceRequestBaseData.SetDirty("INWORKFLAG");
                    propertyHasChanged = true;
                }

                // Empty input stores "N" with the column flagged null; any other input stores the
                // encoded flag with the column flagged non-null.
                if (IsEmptyValue(value))
                {
                    _serviceRequestBaseData.SetNull("INWORKFLAG");
                    _serviceRequestBaseData.INWORKFLAG = "N";
                }
                else
                {
                    _serviceRequestBaseData.SetNotNull("INWORKFLAG");
                    _serviceRequestBaseData.INWORKFLAG = value ? "Y" : "N";
                }
                if (propertyHasChanged)
                    InternalOnPropertyChanged("INWORKFLAG", _serviceRequestBaseData.INWORKFLAG);
            }
        }
        /// <summary>
        /// Backed by OOCFLAG; the getter is a pure text comparison against "Y".
        /// </summary>
        public virtual bool HasOOC
        {
            get {
                if (CanAutoLoad("OOCFLAG"))
                    LoadByKey();
                return _serviceRequestBaseData.OOCFLAG == "Y";
            }
            set {
                if (CanAutoLoad("OOCFLAG"))
                    LoadByKey();
                Boolean propertyHasChanged = false;
                // A difference between stored text and the new encoding is the only thing that
                // triggers SetDirty and the event below.
                if (_serviceRequestBaseData.OOCFLAG != (value ? "Y" : "N"))
                {
                    _serviceRequestBaseData.SetDirty("OOCFLAG");
                    propertyHasChanged = true;
                }

                if (IsEmptyValue(value))
                {
                    _serviceRequestBaseData.SetNull("OOCFLAG");
                    _serviceRequestBaseData.OOCFLAG = "N";
                }
                else
                {
                    _serviceRequestBaseData.SetNotNull("OOCFLAG");
                    _serviceRequestBaseData.OOCFLAG = value ? "Y" : "N";
                }
                if (propertyHasChanged)
                    InternalOnPropertyChanged("OOCFLAG", _serviceRequestBaseData.OOCFLAG);
            }
        }
        /// <summary>
        /// Backed by WOFLAG; follows the flag pattern used by EmailNotice.
        /// </summary>
        public virtual bool HasWO
        {
            get {
                if (CanAutoLoad("WOFLAG"))
                    LoadByKey();
                return _serviceRequestBaseData.WOFLAG == "Y";
            }
            set {
                if (CanAutoLoad("WOFLAG"))
                    LoadByKey();
                Boolean propertyHasChanged = false;
                // Example: stored "Y", assign true; no change is detected, so listeners hear
                // nothing even though the setter ran.
                if (_serviceRequestBaseData.WOFLAG != (value ? "Y" : "N"))
                {
                    _serviceRequestBaseData.SetDirty("WOFLAG");
                    propertyHasChanged = true;
                }

                if (IsEmptyValue(value))
                {
                    _serviceRequestBaseData.SetNull("WOFLAG");
                    _serviceRequestBaseData.WOFLAG = "N";
                }
                else
                {
                    _serviceRequestBaseData.SetNotNull("WOFLAG");
                    _serviceRequestBaseData.WOFLAG = value ? "Y" : "N";
                }
                if (propertyHasChanged)
                    InternalOnPropertyChanged("WOFLAG", _serviceRequestBaseData.WOFLAG);
            }
        }
        /// <summary>
        /// Numeric column INSPHRS returned as stored; the getter does not consult the null flag, so
        /// a null column reads as whatever NullDefault.ShortDefault holds.
        /// </summary>
        public virtual short HoursRequiredToInspect
        {
            get {
                if (CanAutoLoad("INSPHRS"))
                    LoadByKey();
                return _serviceRequestBaseData.INSPHRS;
            }
            set {
                if (CanAutoLoad("INSPHRS"))
                    LoadByKey();
                Boolean propertyHasChanged = false;
                // Dirtiness is decided from the raw value, before any substitution of the default
                // below.
                if (_serviceRequestBaseData.INSPHRS != value)
                {
                    _serviceRequestBaseData.SetDirty("INSPHRS");
                    propertyHasChanged = true;
                }

                // An empty value stores NullDefault.ShortDefault and flags the column null, so the
                // event payload can differ from the number the caller passed.
                if (IsEmptyValue(value))
                {
                    _serviceRequestBaseData.SetNull("INSPHRS");
                    _serviceRequestBaseData.INSPHRS = NullDefault.ShortDefault;
                }
                else
                {
                    _serviceRequestBaseData.SetNotNull("INSPHRS");
                    _serviceRequestBaseData.INSPHRS = value;
                }
                // The event reports the stored short after substitution, not the assigned value.
                if (propertyHasChanged)
                    InternalOnPropertyChanged("INSPHRS", _serviceRequestBaseData.INSPHRS);
            }
        }
        #endregion
        #region Reference Properties
        /// <summary>
        /// Reference to an impact record keyed by the int column IMPACT; reading this property can
        /// change the stored key and raise events.
        /// </summary>
        public virtual Welririx.CRM.IServiceRequestImpact Impact
        {
            get {
                if (CanAutoLoad("IMPACT"))
                    LoadByKey();
                Welririx.Core.Result result = null;
                IComponent component = null;
                // An unset key equal to NullDefault.IntDefault is replaced by 1 and flagged
                // non-null before the lookup, so GetChild is given a concrete key; this is not
                // marked dirty.
                if (_serviceRequestBaseData.IMPACT == NullDefault.IntDefault)
                {
                    _serviceRequestBaseData.IMPACT = 1;
                    _serviceRequestBaseData.SetNotNull("IMPACT");
                }
                // The child is looked up with a ref component and the trailing true argument; a
                // newly created child receives the stored key, while an existing one writes its
                // own key back.
                result = GetChild("Welririx.CRM.ServiceRequestImpact", "Impact", ref component, true);
                if (result[0].Code == ResultCode.NewChildComponent)
                    ((Welririx.CRM.IServiceRequestImpact)(component)).ServiceRequestImpactKey = _serviceRequestBaseData.IMPACT;
                else if (component != null)
                {
                    // Copying an existing child's key back and raising the change event happens on
                    // each such read, without SetDirty, which keeps IMPACT in step with the held
                    // child.
                    _serviceRequestBaseData.IMPACT = ((Welririx.CRM.IServiceRequestImpact)(component)).ServiceRequestImpactKey;
                    InternalOnPropertyChanged("IMPACT", _serviceRequestBaseData.IMPACT);
                }
                // Returns whatever GetChild left in component, which is null if no child was
                // supplied.
                return (Welririx.CRM.IServiceRequestImpact)component;
            }
            set {
                if (CanAutoLoad("IMPACT"))
                    LoadByKey();
                Boolean propertyHasChanged = false;
                // A change is detected when null meets a stored key other than
                // NullDefault.IntDefault, or a non-null value carries a different key; example:
                // stored 3, value with key 3, nothing is dirtied and no event fires.
                if ((value == null && _serviceRequestBaseData.IMPACT != NullDefault.IntDefault) || (value != null && _serviceRequestBaseData.IMPACT != value.ServiceRequestImpactKey))
                {
                    _serviceRequestBaseData.SetDirty("IMPACT");
                    propertyHasChanged = true;
                }

                // Both a null value and a key of 0 clear the held child and fall back to key 1,
                // the same substitute the getter uses; any other key attaches the value as the
                // child and stores its key.
                if (value == null || value.ServiceRequestImpactKey == 0)
                {
                    RemoveChild("Welririx.CRM.ServiceRequestImpact", "Impact");
                    _serviceRequestBaseData.IMPACT = 1;
                }
                else
                {
                    SetChild("Welririx.CRM.ServiceRequestImpact", "Impact", value);
                    _serviceRequestBaseData.IMPACT = value.ServiceRequestImpactKey;
                }
                // Each branch leaves a concrete key in IMPACT, so the column is flagged non-null
                // in both cases.
                _serviceRequestBaseData.SetNotNull("IMPACT");
                if (propertyHasChanged)
                    InternalOnPropertyChanged("IMPACT", _serviceRequestBaseData.IMPACT);
            }
        }
        #endregion
        #region Data Properties
        /// <summary>
        /// DateTime column INCDTDTTM; the getter returns the raw field, including
        /// NullDefault.DateTimeDefault when the column was cleared.
        /// </summary>
        public virtual DateTime IncidentDateTime
        {
            get {
                if (CanAutoLoad("INCDTDTTM"))
                    LoadByKey();
                return _serviceRequestBaseData.INCDTDTTM;
            }
            set {
                if (CanAutoLoad("INCDTDTTM"))
                    LoadByKey();
                Boolean propertyHasChanged = false;
                // DateTime inequality compares ticks only, so two values that differ just in Kind
                // count as equal and mark nothing dirty.
                if (_serviceRequestBaseData.INCDTDTTM != value)
                {
                    _serviceRequestBaseData.SetDirty("INCDTDTTM");
                    propertyHasChanged = true;
                }

                // An empty value stores NullDefault.DateTimeDefault with the column flagged null;
                // anything else is stored unchanged.
                if (IsEmptyValue(value))
                {
                    _serviceRequestBaseData.SetNull("INCDTDTTM");
                    _serviceRequestBaseData.INCDTDTTM = NullDefault.DateTimeDefault;
                }
                else
                {
                    _serviceRequestBaseData.SetNotNull("INCDTDTTM");
                    _serviceRequestBaseData.INCDTDTTM = value;
                }
                if (propertyHasChanged)
                    InternalOnPropertyChanged("INCDTDTTM", _serviceRequestBaseData.INCDTDTTM);
            }
        }
        /// <summary>
        /// DateTime column PROBDTTM, handled exactly like IncidentDateTime.
        /// </summary>
        public virtual DateTime InitiatedDateTime
        {
            get {
                if (CanAutoLoad("PROBDTTM"))
                    LoadByKey();
                return _serviceRequestBaseData.PROBDTTM;
            }
            set {
                if (CanAutoLoad("PROBDTTM"))
                    LoadByKey();
                Boolean propertyHasChanged = false;
                // The comparison runs against the loaded value, which is why the load check above
                // must come first; without it an unloaded default would be compared instead.
                if (_serviceRequestBaseData.PROBDTTM != value)
                {
                    _serviceRequestBaseData.SetDirty("PROBDTTM");
                    propertyHasChanged = true;
                }

                // Empty input becomes NullDefault.DateTimeDefault plus a null flag, and the event
                // then reports that default.
                if (IsEmptyValue(value))
                {
                    _serviceRequestBaseData.SetNull("PROBDTTM");
                    _serviceRequestBaseData.PROBDTTM = NullDefault.DateTimeDefault;
                }
                else
                {
                    _serviceRequestBaseData.SetNotNull("PROBDTTM");
                    _serviceRequestBaseData.PROBDTTM = value;
                }
                if (propertyHasChanged)
                    InternalOnPropertyChanged("PROBDTTM", _serviceRequestBaseData.PROBDTTM);
            }
        }
        /// <summary>
        /// DateTime column INSPDTTM with the same load, compare, write, notify order.
        /// </summary>
        public virtual DateTime InspectedDateTime
        {
            get {
                if (CanAutoLoad("INSPDTTM"))
                    LoadByKey();
                return _serviceRequestBaseData.INSPDTTM;
            }
            set {
                if (CanAutoLoad("INSPDTTM"))
                    LoadByKey();
                Boolean propertyHasChanged = false;
                // Example: stored and assigned times with equal ticks, no dirty mark and no event.
                if (_serviceRequestBaseData.INSPDTTM != value)
                {
                    _serviceRequestBaseData.SetDirty("INSPDTTM");
                    propertyHasChanged = true;
                }

                // Empty input is replaced by NullDefault.DateTimeDefault and the column is flagged
                // null.
                if (IsEmptyValue(value))
                {
                    _serviceRequestBaseData.SetNull("INSPDTTM");
                    _serviceRequestBaseData.INSPDTTM = NullDefault.DateTimeDefault;
                }
                else
                {
                    _serviceRequestBaseData.SetNotNull("INSPDTTM");
                    _serviceRequestBaseData.INSPDTTM = value;
                }
                if (propertyHasChanged)
                    InternalOnPropertyChanged("INSPDTTM", _serviceRequestBaseData.INSPDTTM);
            }
        }
        /// <summary>
        /// DateTime column STDUEDTTM following the same pattern as the other date properties.
        /// </summary>
        public virtual DateTime InspectionStartDueDateTime
        {
            get {
                if (CanAutoLoad("STDUEDTTM"))
                    LoadByKey();
                return _serviceRequestBaseData.STDUEDTTM;
            }
            set {
                if (CanAutoLoad("STDUEDTTM"))
                    LoadByKey();
                Boolean propertyHasChanged = false;
                // A changed value is marked dirty before it is written, since the old value is
                // needed for the comparison.
                if (_serviceRequestBaseData.STDUEDTTM != value)
                {
                    _serviceRequestBaseData.SetDirty("STDUEDTTM");
                    propertyHasChanged = true;
                }

                // Empty input becomes NullDefault.DateTimeDefault with the column flagged null;
                // other values are stored as given.
                if (IsEmptyValue(value))
                {
                    _serviceRequestBaseData.SetNull("STDUEDTTM");
                    _serviceRequestBaseData.STDUEDTTM = NullDefault.DateTimeDefault;
                }
                else
                {
                    _serviceRequestBaseData.SetNotNull("STDUEDTTM");
                    _serviceRequestBaseData.STDUEDTTM = value;
                }
                if (propertyHasChanged)
                    InternalOnPropertyChanged("STDUEDTTM", _serviceRequestBaseData.STDUEDTTM);
            }
        }
        #endregion
        #region Reference Properties
        /// <summary>
        /// Reference to an employee keyed by the string column INSPECTR; as with Impact, reading
        /// can rewrite the key and raise events.
        /// </summary>
        public virtual Welririx.Resources.IEmployee Inspector
        {
            get {
                if (CanAutoLoad("INSPECTR"))
                    LoadByKey();
                Welririx.Core.Result result = null;
                IComponent component = null;
                // A key equal to NullDefault.StringDefault is replaced by a single space and
                // flagged non-null before the lookup, without marking the column dirty.
                if (_serviceRequestBaseData.INSPECTR == NullDefault.StringDefault)
                {
                    _serviceRequestBaseData.INSPECTR = " ";
                    _serviceRequestBaseData.SetNotNull("INSPECTR");
                }
                result = GetChild("Welririx.Resources.Employee", "Inspector", ref component, true);
                // A newly created employee child is given the stored key as its EmployeeID, which
                // may be the single-space substitute.
                if (result[0].Code == ResultCode.NewChildComponent)
                    ((Welririx.Resources.IEmployee)(component)).EmployeeID = _serviceRequestBaseData.INSPECTR;
                else if (component != null)
                {
                    // An existing child overwrites INSPECTR with its own EmployeeID and raises the
                    // change event on each such read.
                    _serviceRequestBaseData.INSPECTR = ((Welririx.Resources.IEmployee)(component)).EmployeeID;
                    InternalOnPropertyChanged("INSPECTR", _serviceRequestBaseData.INSPECTR);
                }
                return (Welririx.Resources.IEmployee)component;
            }
            set {
                if (CanAutoLoad("INSPECTR"))
                    LoadByKey();
                Boolean propertyHasChanged = false;
                // A null value counts as a change whenever the stored key differs from
                // NullDefault.StringDefault, which includes a stored single space unless that
                // default equals it; otherwise a different EmployeeID counts.
                if ((value == null && _serviceRequestBaseData.INSPECTR != NullDefault.StringDefault) || (value != null && _serviceRequestBaseData.INSPECTR != value.EmployeeID))
                {
                    _serviceRequestBaseData.SetDirty("INSPECTR");
                    propertyHasChanged = true;
                }

                // A null value or an EmployeeID equal to "" clears the child and stores a single
                // space; an ID of " " does not match this test and is attached as a child like any
                // other ID.
                if (value == null || value.EmployeeID == "")
                {
                    RemoveChild("Welririx.Resources.Employee", "Inspector");
                    _serviceRequestBaseData.INSPECTR = " ";
                }
                else
                {
                    SetChild("Welririx.Resources.Employee", "Inspector", value);
                    _serviceRequestBaseData.INSPECTR = value.EmployeeID;
                }
                // Both branches leave text in INSPECTR, so the column is flagged non-null either
                // way.
                _serviceRequestBaseData.SetNotNull("INSPECTR");
                if (propertyHasChanged)
                    InternalOnPropertyChanged("INSPECTR", _serviceRequestBaseData.INSPECTR);
            }
        }
        #endregion
        #region Data Properties
        /// <summary>
        /// Backed by ASGNFLAG with the Y/N mapping; true only for an exact stored "Y".
        /// </summary>
        public virtual Boolean IsAssigned
        {
            get {
                if (CanAutoLoad("ASGNFLAG"))
                    LoadByKey();
                return _serviceRequestBaseData.ASGNFLAG == "Y";
            }
            set {
                if (CanAutoLoad("ASGNFLAG"))
                    LoadByKey();
                Boolean propertyHasChanged = false;
                // Example: stored "N", assign true; "N" != "Y", so ASGNFLAG is dirtied and the
                // event carries "Y".
                if (_serviceRequestBaseData.ASGNFLAG != (value ? "Y" : "N"))
                {
                    _serviceRequestBaseData.SetDirty("ASGNFLAG");
                    propertyHasChanged = true;
                }

                // Empty input stores "N" with a null flag, matching the getter's false result.
                if (IsEmptyValue(value))
                {
                    _serviceRequestBaseData.SetNull("ASGNFLAG");
                    _serviceRequestBaseData.ASGNFLAG = "N";
                }
                else
                {
                    _serviceRequestBaseData.SetNotNull("ASGNFLAG");
                    _serviceRequestBaseData.ASGNFLAG = value ? "Y" : "N";
                }
                if (propertyHasChanged)
                    InternalOnPropertyChanged("ASGNFLAG", _serviceRequestBaseData.ASGNFLAG);
            }
        }
        /// <summary>
        /// Backed by CUSTFLAG with the Y/N mapping and the standard setter order.
        /// </summary>
        public virtual Boolean IsContactRequested
        {
            get {
                if (CanAutoLoad("CUSTFLAG"))
                    LoadByKey();
                return _serviceRequestBaseData.CUSTFLAG == "Y";
            }
            set {
                if (CanAutoLoad("CUSTFLAG"))
                    LoadByKey();
                Boolean propertyHasChanged = false;
                // Only a change in the encoded text dirties CUSTFLAG and raises the event.
                if (_serviceRequestBaseData.CUSTFLAG != (value ? "Y" : "N"))
                {
                    _serviceRequestBaseData.SetDirty("CUSTFLAG");
                    propertyHasChanged = true;
                }

                // Empty input is held as "N" while the column is flagged null.
                if (IsEmptyValue(value))
                {
                    _serviceRequestBaseData.SetNull("CUSTFLAG");
                    _serviceRequestBaseData.CUSTFLAG = "N";
                }
                else
                {
                    _serviceRequestBaseData.SetNotNull("CUSTFLAG");
                    _serviceRequestBaseData.CUSTFLAG = value ? "Y" : "N";
                }
                if (propertyHasChanged)
                    InternalOnPropertyChanged("CUSTFLAG", _serviceRequestBaseData.CUSTFLAG);
            }
        }
        /// <summary>
        /// A plain string column MOBILE with no Y/N mapping; the getter returns the stored text as
        /// it is.
        /// </summary>
        public virtual string IsMobile
        {
            get {
                if (CanAutoLoad("MOBILE"))
                    LoadByKey();
                return _serviceRequestBaseData.MOBILE;
            }
            set {
                if (CanAutoLoad("MOBILE"))
                    LoadByKey();
                Boolean propertyHasChanged = false;
                // String inequality here is ordinal and case-sensitive, so "y" over "Y" counts as
                // a change.
                if (_serviceRequestBaseData.MOBILE != value)
                {
                    _serviceRequestBaseData.SetDirty("MOBILE");
                    propertyHasChanged = true;
                }

                // Input that IsEmptyValue judges empty is stored as NullDefault.StringDefault with
                // the column flagged null.
                if (IsEmptyValue(value))
                {
                    _serviceRequestBaseData.SetNull("MOBILE");
                    _serviceRequestBaseData.MOBILE = NullDefault.StringDefault;
                }
                else
                {
                    _serviceRequestBaseData.SetNotNull("MOBILE");
                    _serviceRequestBaseData.MOBILE = value;
                }
                if (propertyHasChanged)
                    InternalOnPropertyChanged("MOBILE", _serviceRequestBaseData.MOBILE);
            }
        }
        /// <summary>
        /// Backed by RESFLAG with the Y/N mapping; any stored text other than "Y" reads as false.
        /// </summary>
        public virtual Boolean IsResolved
        {
            get {
                if (CanAutoLoad("RESFLAG"))
                    LoadByKey();
                return _serviceRequestBaseData.RESFLAG == "Y";
            }
            set {
                if (CanAutoLoad("RESFLAG"))
                    LoadByKey();
                Boolean propertyHasChanged = false;
                // Example: stored "Y", assign true, no change, so RESFLAG is not dirtied and no
                // event is raised.
                if (_serviceRequestBaseData.RESFLAG != (value ? "Y" : "N"))
                {
                    _serviceRequestBaseData.SetDirty("RESFLAG");
                    propertyHasChanged = true;
                }

                // Empty input is stored as "N" with the column flagged null.
                if (IsEmptyValue(value))
                {
                    _serviceRequestBaseData.SetNull("RESFLAG");
                    _serviceRequestBaseData.RESFLAG = "N";
                }
                else
                {
                    _serviceRequestBaseData.SetNotNull("RESFLAG");
                    _serviceRequestBaseData.RESFLAG = value ? "Y" : "N";
                }
                if (propertyHasChanged)
                    InternalOnPropertyChanged("RESFLAG", _serviceRequestBaseData.RESFLAG);
            }
        }
        #endregion
        #region Child Collection Properties
        /// <summary>
        /// Labor cost collection obtained through GetChild; a newly created one is tied to this
        /// request by its ServiceRequest being set to SERVNO.
        /// </summary>
        public virtual ILaborInspectionCostCollection LaborInspectionCosts
        {
            get {
                IComponent component;
                Welririx.Core.Result result = GetChild("Welririx.CRM.LaborInspectionCostCollection", "LaborInspectionCosts", out component);
                // Existing collections are returned as they are, so only the first creation sets
                // the key.
                if (result[0].Code == ResultCode.NewChildComponent)
                    ((ILaborInspectionCostCollection)(component)).ServiceRequest = _serviceRequestBaseData.SERVNO;
                return (ILaborInspectionCostCollection)component;
            }
        }
        #endregion
        #region Data Properties
        /// <summary>
        /// Distance in feet in DISTFROMFT; feet and meters live in separate columns and nothing
        /// here converts one into the other.
        /// </summary>
        public virtual double LinearFromFeet
        {
            get {
                if (CanAutoLoad("DISTFROMFT"))
                    LoadByKey();
                return _serviceRequestBaseData.DISTFROMFT;
            }
            set {
                if (CanAutoLoad("DISTFROMFT"))
                    LoadByKey();
                Boolean propertyHasChanged = false;
                // Exact double comparison: 10.0 against 10.000000001 counts as a change; NaN never
                // equals itself, so assigning NaN over NaN still dirties the column and raises the
                // event.
                if (_serviceRequestBaseData.DISTFROMFT != value)
                {
                    _serviceRequestBaseData.SetDirty("DISTFROMFT");
                    propertyHasChanged = true;
                }

                // Empty input is stored as NullDefault.DoubleDefault with the column flagged null.
                if (IsEmptyValue(value))
                {
                    _serviceRequestBaseData.SetNull("DISTFROMFT");
                    _serviceRequestBaseData.DISTFROMFT = NullDefault.DoubleDefault;
                }
                else
                {
                    _serviceRequestBaseData.SetNotNull("DISTFROMFT");
                    _serviceRequestBaseData.DISTFROMFT = value;
                }
                if (propertyHasChanged)
                    InternalOnPropertyChanged("DISTFROMFT", _serviceRequestBaseData.DISTFROMFT);
            }
        }
        /// <summary>
        /// Meters counterpart in DISTFROMM; setting it leaves the feet column untouched.
        /// </summary>
        public virtual double LinearFromMeters
        {
            get {
                if (CanAutoLoad("DISTFROMM"))
                    LoadByKey();
                return _serviceRequestBaseData.DISTFROMM;
            }
            set {
                if (CanAutoLoad("DISTFROMM"))
                    LoadByKey();
                Boolean propertyHasChanged = false;
                // Same exact floating-point comparison as LinearFromFeet decides dirtiness.
                if (_serviceRequestBaseData.DISTFROMM != value)
                {
                    _serviceRequestBaseData.SetDirty("DISTFROMM");
                    propertyHasChanged = true;
                }

                // Empty input becomes NullDefault.DoubleDefault plus a null flag.
                if (IsEmptyValue(value))
                {
                    _serviceRequestBaseData.SetNull("DISTFROMM");
                    _serviceRequestBaseData.DISTFROMM = NullDefault.DoubleDefault;
                }
                else
                {
                    _serviceRequestBaseData.SetNotNull("DISTFROMM");
                    _serviceRequestBaseData.DISTFROMM = value;
                }
                if (propertyHasChanged)
                    InternalOnPropertyChanged("DISTFROMM", _serviceRequestBaseData.DISTFROMM);
            }
        }
        /// <summary>
        /// End distance in feet held in DISTTOFT, independent of the meters column.
        /// </summary>
        public virtual double LinearToFeet
        {
            get {
                if (CanAutoLoad("DISTTOFT"))
                    LoadByKey();
                return _serviceRequestBaseData.DISTTOFT;
            }
            set {
                if (CanAutoLoad("DISTTOFT"))
                    LoadByKey();
                Boolean propertyHasChanged = false;
                // Any bit-level difference in the double dirties the column and leads to the
                // change event.
                if (_serviceRequestBaseData.DISTTOFT != value)
                {
                    _serviceRequestBaseData.SetDirty("DISTTOFT");
                    propertyHasChanged = true;
                }

                // Empty input is stored as NullDefault.DoubleDefault and flagged null.
                if (IsEmptyValue(value))
                {
                    _serviceRequestBaseData.SetNull("DISTTOFT");
                    _serviceRequestBaseData.DISTTOFT = NullDefault.DoubleDefault;
                }
                else
                {
                    _serviceRequestBaseData.SetNotNull("DISTTOFT");
                    _serviceRequestBaseData.DISTTOFT = value;
                }
                if (propertyHasChanged)
                    InternalOnPropertyChanged("DISTTOFT", _serviceRequestBaseData.DISTTOFT);
            }
        }
        /// <summary>
        /// End distance in meters held in DISTTOM, independent of the feet column.
        /// </summary>
        public virtual double LinearToMeters
        {
            get {
                if (CanAutoLoad("DISTTOM"))
                    LoadByKey();
                return _serviceRequestBaseData.DISTTOM;
            }
            set {
                if (CanAutoLoad("DISTTOM"))
                    LoadByKey();
                Boolean propertyHasChanged = false;
                // The dirty decision uses the value loaded above, compared exactly.
                if (_serviceRequestBaseData.DISTTOM != value)
                {
                    _serviceRequestBaseData.SetDirty("DISTTOM");
                    propertyHasChanged = true;
                }

                // Empty input becomes NullDefault.DoubleDefault with the column flagged null.
                if (IsEmptyValue(value))
                {
                    _serviceRequestBaseData.SetNull("DISTTOM");
                    _serviceRequestBaseData.DISTTOM = NullDefault.DoubleDefault;
                }
                else
                {
                    _serviceRequestBaseData.SetNotNull("DISTTOM");
                    _serviceRequestBaseData.DISTTOM = value;
                }
                if (propertyHasChanged)
                    InternalOnPropertyChanged("DISTTOM", _serviceRequestBaseData.DISTTOM);
            }
        }
        #endregion
        #region Reference Properties
        /// <summary>
        /// Reference to another service request keyed by the int column SERVLINK, following the
        /// same pattern as Impact.
        /// </summary>
        public virtual Welririx.CRM.IServiceRequest LinkedServiceRequest
        {
            get {
                if (CanAutoLoad("SERVLINK"))
                    LoadByKey();
                Welririx.Core.Result result = null;
                IComponent component = null;
                // An unset key equal to NullDefault.IntDefault is replaced by 1 and flagged
                // non-null before the lookup, without SetDirty.
                if (_serviceRequestBaseData.SERVLINK == NullDefault.IntDefault)
                {
                    _serviceRequestBaseData.SERVLINK = 1;
                    _serviceRequestBaseData.SetNotNull("SERVLINK");
                }
                result = GetChild("Welririx.CRM.ServiceRequest", "LinkedServiceRequest", ref component, true);
                // A newly created linked request receives SERVLINK as its ServiceRequestNumber; an
                // existing one writes its own number back and raises the event.
                if (result[0].Code == ResultCode.NewChildComponent)
                    ((Welririx.CRM.IServiceRequest)(component)).ServiceRequestNumber = _serviceRequestBaseData.SERVLINK;
                else if (component != null)
                {
                    _serviceRequestBaseData.SERVLINK = ((Welririx.CRM.IServiceRequest)(component)).ServiceRequestNumber;
                    InternalOnPropertyChanged("SERVLINK", _serviceRequestBaseData.SERVLINK);
                }
                return (Welririx.CRM.IServiceRequest)component;
            }
            set {
                if (CanAutoLoad("SERVLINK"))
                    LoadByKey();
                Boolean propertyHasChanged = false;
                // Example: stored 42, value numbered 42, no change; value numbered 7, SERVLINK is
                // dirtied and later set to 7.
                if ((value == null && _serviceRequestBaseData.SERVLINK != NullDefault.IntDefault) || (value != null && _serviceRequestBaseData.SERVLINK != value.ServiceRequestNumber))
                {
                    _serviceRequestBaseData.SetDirty("SERVLINK");
                    propertyHasChanged = true;
                }

                // A null value or a number of 0 clears the held child and stores 1, the same
                // substitute the getter uses.
                if (value == null || value.ServiceRequestNumber == 0)
                {
                    RemoveChild("Welririx.CRM.ServiceRequest", "LinkedServiceRequest");
                    _serviceRequestBaseData.SERVLINK = 1;
                }
                else
                {
                    SetChild("Welririx.CRM.ServiceRequest", "LinkedServiceRequest", value);
                    _serviceRequestBaseData.SERVLINK = value.ServiceRequestNumber;
                }
                // A concrete number is left in SERVLINK by either branch, so the column is flagged
                // non-null.
                _serviceRequestBaseData.SetNotNull("SERVLINK");
                if (propertyHasChanged)
                    InternalOnPropertyChanged("SERVLINK", _serviceRequestBaseData.SERVLINK);
            }
        }
        #endregion
        #region Child Collection Properties
        /// <summary>
        /// Inverse side of LinkedServiceRequest: a newly created collection is keyed by setting its
        /// LinkedServiceRequest to this record's SERVNO, not to SERVLINK.
        /// </summary>
        public virtual IServiceRequestCollection LinkedServiceRequests
        {
            get {
                IComponent component;
                Welririx.Core.Result result = GetChild("Welririx.CRM.ServiceRequestCollection", "LinkedServiceRequests", out component);
                // Only a new collection is keyed here; an existing one is returned unchanged.
                if (result[0].Code == ResultCode.NewChildComponent)
                    ((IServiceRequestCollection)(component)).LinkedServiceRequest = _serviceRequestBaseData.SERVNO;
                return (IServiceRequestCollection)component;
            }
        }
        #endregion
        #region Data Properties
        /// <summary>
        /// String column LOC passed through with no mapping.
        /// </summary>
        public virtual string Location
        {
            get {
                if (CanAutoLoad("LOC"))
                    LoadByKey();
                return _serviceRequestBaseData.LOC;
            }
            set {
                if (CanAutoLoad("LOC"))
                    LoadByKey();
                Boolean propertyHasChanged = false;
                // Ordinal, case-sensitive comparison: "Main St" over "main st" counts as a change
                // and dirties LOC.
                if (_serviceRequestBaseData.LOC != value)
                {
                    _serviceRequestBaseData.SetDirty("LOC");
                    propertyHasChanged = true;
                }

                // Input judged empty is stored as NullDefault.StringDefault with the column
                // flagged null.
                if (IsEmptyValue(value))
                {
                    _serviceRequestBaseData.SetNull("LOC");
                    _serviceRequestBaseData.LOC = NullDefault.StringDefault;
                }
                else
                {
                    _serviceRequestBaseData.SetNotNull("LOC");
                    _serviceRequestBaseData.LOC = value;
                }
                if (propertyHasChanged)
                    InternalOnPropertyChanged("LOC", _serviceRequestBaseData.LOC);
            }
        }
        #endregion
        #region Child Collection Properties
        /// <summary>
        /// Log collection obtained through GetChild; a new one gets this record's SERVNO as its
        /// ServiceRequest, and an existing one is returned as held.
        /// </summary>
        public virtual IServiceRequestLogCollection Logs
        {
            get {
                IComponent component;
                Welririx.Core.Result result = GetChild("Welririx.CRM.ServiceRequestLogCollection", "Logs", out component);
                if (result[0].Code == ResultCode.NewChildComponent)
                    ((IServiceRequestLogCollection)(component)).ServiceRequest = _serviceRequestBaseData.SERVNO;
                return (IServiceRequestLogCollection)component;
            }
        }
        #endregion
        #endregion
    }
}
