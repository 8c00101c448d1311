/*
 * Exposes the stored columns of a service request type as typed properties over one backing data
 * object, `_serviceRequestTypeBaseData`, which every accessor reads and writes. Each accessor
 * first calls LoadByKey when CanAutoLoad allows it for that column, so the record is loaded before
 * use. Setters mark the column dirty, set its null or not-null flag, and raise
 * InternalOnPropertyChanged only when the value differs. Reference properties keep a related
 * component and a stored key or code in step through GetChild, SetChild and RemoveChild. The file
 * also decides effectiveness from the effective and expiry dates, and gathers required-field
 * errors before insert.
 */
using Generic = System.Collections.Generic;
using Welririx.Globalization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Messaging;
using System;
using Welririx.MetaData;
using Welririx.Security;
using System.Diagnostics;

namespace Welririx.CRM
{
	/// <summary>
	/// Service Request Type Component
	/// </summary>
	public abstract partial class ServiceRequestTypeBase : Component, IServiceRequestTypeBase

	{
		#region Properties
		/// <summary>
		/// Accessor for Standard Resolution Code
		/// </summary>
		public virtual Welririx.CRM.ICRMResolution StandardResolutionCode
		{
			// Resolves the related resolution from the stored STDRES code. A null-default code is
			// first replaced by a single space and flagged not-null, so the lookup never runs on
			// the null default.
			get
			{
				if (this.CanAutoLoad("STDRES"))
					this.LoadByKey();
				Core.Result result;
				IComponent value = null;
				if (_serviceRequestTypeBaseData.STDRES == NullDefault.StringDefault)
				{
					_serviceRequestTypeBaseData.STDRES = " ";
					_serviceRequestTypeBaseData.SetNotNull("STDRES");
				}
				// GetChild fills value by reference. When its first result entry carries code 30,
				// the stored STDRES is written into the child's Code. Otherwise a non-null child's
				// Code is copied back into STDRES, and a change notification is raised even if the
				// code is the same.
				result = GetChild("Welririx.CRM.CRMResolution", "StandardResolutionCode", ref value, true);
				if (result[0].Code == 30L) {
					((ICRMResolution)value).Code = _serviceRequestTypeBaseData.STDRES;
				} else
				if (value != null)
				{
					_serviceRequestTypeBaseData.STDRES = ((ICRMResolution)value).Code;
					InternalOnPropertyChanged("STDRES", _serviceRequestTypeBaseData.STDRES);
				}
				// Returns null when GetChild supplied no component.
				return (ICRMResolution) value;
			}
			set
			{
				if (this.CanAutoLoad("STDRES"))
					this.LoadByKey();
				bool dirty = false;
				// A null value counts as a change unless STDRES still holds the null default. A
				// non-null value counts as a change when its Code differs, for example STDRES "A"
				// set to a resolution with Code "B".
				if (value == null && _serviceRequestTypeBaseData.STDRES != NullDefault.StringDefault || value != null && _serviceRequestTypeBaseData.STDRES != value.Code)
				{
					_serviceRequestTypeBaseData.SetDirty("STDRES");
					dirty = true;
				}
				// A null resolution or an empty code detaches the child and stores a single space
				// rather than the null default. The not-null flag below is then set in both
				// branches.
				if (value == null || value.Code == "")
				{
					RemoveChild("Welririx.CRM.CRMResolution", "StandardResolutionCode");
					_serviceRequestTypeBaseData.STDRES = " ";
				}
				else
				{
					SetChild("Welririx.CRM.CRMResolution", "StandardResolutionCode", value);
					_serviceRequestTypeBaseData.STDRES = value.Code;
				}
				_serviceRequestTypeBaseData.SetNotNull("STDRES");
				if (dirty)
				{
					// Raised after the new code is stored, so listeners receive the value now held
					// in the data object.
					InternalOnPropertyChanged("STDRES", _serviceRequestTypeBaseData.STDRES);
				}
			}
		}

		/// <summary>
		/// Accessor for Standard Work Order
		/// </summary>
		public virtual Welririx.WorkManagement.IStandardWorkOrder StandardWorkOrder
		{
			// Same pattern as StandardResolutionCode, but with an integer key. A null-default key
			// is replaced by 1 and flagged not-null before the child lookup.
			get
			{
				if (this.CanAutoLoad("STANDARDWORKORDERKEY"))
					this.LoadByKey();
				Core.Result result;
				IComponent value = null;
				if (_serviceRequestTypeBaseData.STANDARDWORKORDERKEY == NullDefault.IntDefault)
				{
					_serviceRequestTypeBaseData.STANDARDWORKORDERKEY = 1;
					_serviceRequestTypeBaseData.SetNotNull("STANDARDWORKORDERKEY");
				}
				result = GetChild("Welririx.WorkManagement.StandardWorkOrder", "StandardWorkOrder", ref value, true);
				// With result code 30, the stored key is pushed into the child. Otherwise a
				// returned child's key overwrites the stored key and a notification is raised.
				if (result[0].Code == 30L) {
					((Welririx.WorkManagement.IStandardWorkOrder)value).StandardWorkOrderKey = _serviceRequestTypeBaseData.STANDARDWORKORDERKEY;
				} else
				if (value != null)
				{
					_serviceRequestTypeBaseData.STANDARDWORKORDERKEY = ((Welririx.WorkManagement.IStandardWorkOrder)value).StandardWorkOrderKey;
					InternalOnPropertyChanged("STANDARDWORKORDERKEY", _serviceRequestTypeBaseData.STANDARDWORKORDERKEY);
				}
				return (Welririx.WorkManagement.IStandardWorkOrder) value;
			}
			set
			{
				if (this.CanAutoLoad("STANDARDWORKORDERKEY"))
					this.LoadByKey();
				bool dirty = false;
				// A null value is a change unless the key is still the null default. Otherwise the
				// change is decided by comparing keys.
				if (value == null && _serviceRequestTypeBaseData.STANDARDWORKORDERKEY != NullDefault.IntDefault || value != null && _serviceRequestTypeBaseData.STANDARDWORKORDERKEY != value.StandardWorkOrderKey)
				{
					_serviceRequestTypeBaseData.SetDirty("STANDARDWORKORDERKEY");
					dirty = true;
				}
				// A key of 0 is handled like a null work order: the child is removed and the
				// stored key becomes 1.
				if (value == null || value.StandardWorkOrderKey == 0)
				{
					RemoveChild("Welririx.WorkManagement.StandardWorkOrder", "StandardWorkOrder");
					_serviceRequestTypeBaseData.STANDARDWORKORDERKEY = 1;
				}
				else
				{
					SetChild("Welririx.WorkManagement.StandardWorkOrder", "StandardWorkOrder", value);
					_serviceRequestTypeBaseData.STANDARDWORKORDERKEY = value.StandardWorkOrderKey;
				}
				_serviceRequestTypeBaseData.SetNotNull("STANDARDWORKORDERKEY");
				if (dirty)
				{
					InternalOnPropertyChanged("STANDARDWORKORDERKEY", _serviceRequestTypeBaseData.STANDARDWORKORDERKEY);
				}
			}
		}

		/// <summary>
		/// Accessor for Start Days
		/// </summary>
		public virtual System.Int16 StartDays
		{
			get
			{
				if (this.CanAutoLoad("STARTDAYS"))
					this.LoadByKey();
				// Returns the raw stored short, which is NullDefault.ShortDefault when the column
				// was cleared.
				return _serviceRequestTypeBaseData.STARTDAYS;
			}
			set
			{
				if (this.CanAutoLoad("STARTDAYS"))
					this.LoadByKey();
				bool dirty = false;
				// Dirty is decided against the incoming value before any normalisation below.
				if (_serviceRequestTypeBaseData.STARTDAYS != value)
				{
					_serviceRequestTypeBaseData.SetDirty("STARTDAYS");
					dirty = true;
				}
		
				// When IsEmptyValue reports the value empty, the column is flagged null and holds
				// ShortDefault instead of the value.
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestTypeBaseData.SetNull("STARTDAYS");
					_serviceRequestTypeBaseData.STARTDAYS = NullDefault.ShortDefault;
				}
				else
				{
					_serviceRequestTypeBaseData.SetNotNull("STARTDAYS");
					_serviceRequestTypeBaseData.STARTDAYS = value;
				}
				if (dirty)
				{
					// The notification carries the stored value, which is ShortDefault for an
					// empty input.
					InternalOnPropertyChanged("STARTDAYS", _serviceRequestTypeBaseData.STARTDAYS);
				}
			}
		}

		/// <summary>
		/// Accessor for Start Hours
		/// </summary>
		public virtual System.Int16 StartHours
		{
			get
			{
				if (this.CanAutoLoad("STARTHRS"))
					this.LoadByKey();
				return _serviceRequestTypeBaseData.STARTHRS;
			}
			set
			{
				if (this.CanAutoLoad("STARTHRS"))
					this.LoadByKey();
				bool dirty = false;
				// Same dirty, null and notify sequence as StartDays, applied to the STARTHRS
				// column.
				if (_serviceRequestTypeBaseData.STARTHRS != value)
				{
					_serviceRequestTypeBaseData.SetDirty("STARTHRS");
					dirty = true;
				}
		
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestTypeBaseData.SetNull("STARTHRS");
					_serviceRequestTypeBaseData.STARTHRS = NullDefault.ShortDefault;
				}
				else
				{
					_serviceRequestTypeBaseData.SetNotNull("STARTHRS");
					_serviceRequestTypeBaseData.STARTHRS = value;
				}
				if (dirty)
				{
					InternalOnPropertyChanged("STARTHRS", _serviceRequestTypeBaseData.STARTHRS);
				}
			}
		}

		/// <summary>
		/// Accessor for Week Days
		/// </summary>
		public virtual System.Boolean ValidOnWeekday
		{
			get
			{
				if (this.CanAutoLoad("WEEKDAY"))
					this.LoadByKey();
				// The flag is stored as "Y" or "N" text. Any other content, including the null
				// default, reads as false.
				return _serviceRequestTypeBaseData.WEEKDAY == "Y";
			}
			set
			{
				if (this.CanAutoLoad("WEEKDAY"))
					this.LoadByKey();
				bool dirty = false;
				// The incoming bool is converted to its "Y"/"N" form so it can be compared with
				// the stored string.
				if (_serviceRequestTypeBaseData.WEEKDAY != (value?"Y":"N"))
				{
					_serviceRequestTypeBaseData.SetDirty("WEEKDAY");
					dirty = true;
				}
		
				// When IsEmptyValue reports the flag empty, the column is flagged null but still
				// holds "N", so the getter returns false.
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestTypeBaseData.SetNull("WEEKDAY");
					_serviceRequestTypeBaseData.WEEKDAY = "N";
				}
				else
				{
					_serviceRequestTypeBaseData.SetNotNull("WEEKDAY");
					_serviceRequestTypeBaseData.WEEKDAY = value?"Y":"N";
				}
				if (dirty)
				{
					InternalOnPropertyChanged("WEEKDAY", _serviceRequestTypeBaseData.WEEKDAY);
				}
			}
		}

		/// <summary>
		/// Accessor for Weekend (Sat, Sun)
		/// </summary>
		public virtual System.Boolean ValidOnWeekend
		{
			get
			{
				if (this.CanAutoLoad("WEEKEND"))
					this.LoadByKey();
				// Same "Y"/"N" encoding as ValidOnWeekday, applied to the WEEKEND column.
				return _serviceRequestTypeBaseData.WEEKEND == "Y";
			}
			set
			{
				if (this.CanAutoLoad("WEEKEND"))
					this.LoadByKey();
				bool dirty = false;
				if (_serviceRequestTypeBaseData.WEEKEND != (value?"Y":"N"))
				{
					_serviceRequestTypeBaseData.SetDirty("WEEKEND");
					dirty = true;
				}
		
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestTypeBaseData.SetNull("WEEKEND");
					_serviceRequestTypeBaseData.WEEKEND = "N";
				}
				else
				{
					_serviceRequestTypeBaseData.SetNotNull("WEEKEND");
					_serviceRequestTypeBaseData.WEEKEND = value?"Y":"N";
				}
				if (dirty)
				{
					InternalOnPropertyChanged("WEEKEND", _serviceRequestTypeBaseData.WEEKEND);
				}
			}
		}

		/// <summary>
		/// Accessor for When to Create Case
		/// </summary>
		public virtual WhenToCreateBusObj WhenToCreateCase
		{
			get
			{
				if (this.CanAutoLoad("WHENTOCREATECASE"))
					this.LoadByKey();
				string s = _serviceRequestTypeBaseData.WHENTOCREATECASE;
				// Each enum value is stored as one character. The first character of the column is
				// cast back to the enum, and an empty string reads as Unspecified. A stored "AB"
				// would read only 'A'.
				return s.Length == 0 ? WhenToCreateBusObj.Unspecified : (WhenToCreateBusObj) s[0];
			}
			set
			{
				bool dirty = false;
				if (this.CanAutoLoad("WHENTOCREATECASE"))
					this.LoadByKey();
				// The enum is cast to its character and turned into a one-character string, so
				// comparison and storage use the same form.
				if (_serviceRequestTypeBaseData.WHENTOCREATECASE != ((char) value).ToString())
				{
					_serviceRequestTypeBaseData.SetDirty("WHENTOCREATECASE");
					dirty = true;
				}
		
				// Unspecified is not stored as its character. The column is flagged null and set
				// to StringDefault instead.
				if (value == WhenToCreateBusObj.Unspecified)
				{
					_serviceRequestTypeBaseData.SetNull("WHENTOCREATECASE");
					_serviceRequestTypeBaseData.WHENTOCREATECASE = NullDefault.StringDefault;
				}
				else
				{
					_serviceRequestTypeBaseData.SetNotNull("WHENTOCREATECASE");
					_serviceRequestTypeBaseData.WHENTOCREATECASE = ((char) value).ToString();
				}
				if (dirty)
				{
					// The notification carries the stored string: StringDefault for Unspecified,
					// otherwise the one-character code.
					InternalOnPropertyChanged("WHENTOCREATECASE", _serviceRequestTypeBaseData.WHENTOCREATECASE);
				}
			}
		}

		/// <summary>
		/// Accessor for When to Create Inspection
		/// </summary>
		public virtual WhenToCreateBusObj WhenToCreateInsp
		{
			get
			{
				if (this.CanAutoLoad("WHENTOCREATEINSP"))
					this.LoadByKey();
				string s = _serviceRequestTypeBaseData.WHENTOCREATEINSP;
				// Decoded like WhenToCreateCase: the first character of the column, or Unspecified
				// when it is empty.
				return s.Length == 0 ? WhenToCreateBusObj.Unspecified : (WhenToCreateBusObj) s[0];
			}
			set
			{
				bool dirty = false;
				if (this.CanAutoLoad("WHENTOCREATEINSP"))
					this.LoadByKey();
				// Same char-to-string comparison as the other WhenToCreate setters.
				if (_serviceRequestTypeBaseData.WHENTOCREATEINSP != ((char) value).ToString())
				{
					_serviceRequestTypeBaseData.SetDirty("WHENTOCREATEINSP");
					dirty = true;
				}
		
				if (value == WhenToCreateBusObj.Unspecified)
				{
					_serviceRequestTypeBaseData.SetNull("WHENTOCREATEINSP");
					_serviceRequestTypeBaseData.WHENTOCREATEINSP = NullDefault.StringDefault;
				}
				else
				{
					_serviceRequestTypeBaseData.SetNotNull("WHENTOCREATEINSP");
					_serviceRequestTypeBaseData.WHENTOCREATEINSP = ((char) value).ToString();
				}
				if (dirty)
				{
					InternalOnPropertyChanged("WHENTOCREATEINSP", _serviceRequestTypeBaseData.WHENTOCREATEINSP);
				}
			}
		}

		/// <summary>
		/// Accessor for When to Create Out Of Compliance
		/// </summary>
		public virtual WhenToCreateBusObj WhenToCreateOOC
		{
			get
			{
				if (this.CanAutoLoad("WHENTOCREATEOOC"))
					this.LoadByKey();
				string s = _serviceRequestTypeBaseData.WHENTOCREATEOOC;
				// The OOC column uses the same one-character enum encoding.
				return s.Length == 0 ? WhenToCreateBusObj.Unspecified : (WhenToCreateBusObj) s[0];
			}
			set
			{
				bool dirty = false;
				if (this.CanAutoLoad("WHENTOCREATEOOC"))
					this.LoadByKey();
				if (_serviceRequestTypeBaseData.WHENTOCREATEOOC != ((char) value).ToString())
				{
					_serviceRequestTypeBaseData.SetDirty("WHENTOCREATEOOC");
					dirty = true;
				}
		
				if (value == WhenToCreateBusObj.Unspecified)
				{
					_serviceRequestTypeBaseData.SetNull("WHENTOCREATEOOC");
					_serviceRequestTypeBaseData.WHENTOCREATEOOC = NullDefault.StringDefault;
				}
				else
				{
					_serviceRequestTypeBaseData.SetNotNull("WHENTOCREATEOOC");
					_serviceRequestTypeBaseData.WHENTOCREATEOOC = ((char) value).ToString();
				}
				if (dirty)
				{
					InternalOnPropertyChanged("WHENTOCREATEOOC", _serviceRequestTypeBaseData.WHENTOCREATEOOC);
				}
			}
		}

		/// <summary>
		/// Accessor for When to Create WO
		/// </summary>
		public virtual WhenToCreateBusObj WhenToCreateWO
		{
			get
			{
				if (this.CanAutoLoad("WHENTOCREATEWO"))
					this.LoadByKey();
				string s = _serviceRequestTypeBaseData.WHENTOCREATEWO;
				// The WO column uses the same one-character enum encoding and Unspecified rule.
				return s.Length == 0 ? WhenToCreateBusObj.Unspecified : (WhenToCreateBusObj) s[0];
			}
			set
			{
				bool dirty = false;
				if (this.CanAutoLoad("WHENTOCREATEWO"))
					this.LoadByKey();
				if (_serviceRequestTypeBaseData.WHENTOCREATEWO != ((char) value).ToString())
				{
					_serviceRequestTypeBaseData.SetDirty("WHENTOCREATEWO");
					dirty = true;
				}
		
				if (value == WhenToCreateBusObj.Unspecified)
				{
					_serviceRequestTypeBaseData.SetNull("WHENTOCREATEWO");
					_serviceRequestTypeBaseData.WHENTOCREATEWO = NullDefault.StringDefault;
				}
				else
				{
					_serviceRequestTypeBaseData.SetNotNull("WHENTOCREATEWO");
					_serviceRequestTypeBaseData.WHENTOCREATEWO = ((char) value).ToString();
				}
				if (dirty)
				{
					InternalOnPropertyChanged("WHENTOCREATEWO", _serviceRequestTypeBaseData.WHENTOCREATEWO);
				}
			}
		}

		/// <summary>
		/// Accessor for Activity Type
		/// </summary>
		public virtual Welririx.WorkManagement.IActivityDefinition WOActivity
		{
			// Follows the StandardWorkOrder pattern with the activity definition key: null default
			// becomes 1, and a 30 result pushes the stored key into the child.
			get
			{
				if (this.CanAutoLoad("WOACTIVITY"))
					this.LoadByKey();
				Core.Result result;
				IComponent value = null;
				if (_serviceRequestTypeBaseData.WOACTIVITY == NullDefault.IntDefault)
				{
					_serviceRequestTypeBaseData.WOACTIVITY = 1;
					_serviceRequestTypeBaseData.SetNotNull("WOACTIVITY");
				}
				result = GetChild("Welririx.WorkManagement.ActivityDefinition", "WOActivity", ref value, true);
				if (result[0].Code == 30L) {
					((Welririx.WorkManagement.IActivityDefinition)value).ActivityDefinitionKey = _serviceRequestTypeBaseData.WOACTIVITY;
				} else
				if (value != null)
				{
					_serviceRequestTypeBaseData.WOACTIVITY = ((Welririx.WorkManagement.IActivityDefinition)value).ActivityDefinitionKey;
					InternalOnPropertyChanged("WOACTIVITY", _serviceRequestTypeBaseData.WOACTIVITY);
				}
				return (Welririx.WorkManagement.IActivityDefinition) value;
			}
			set
			{
				if (this.CanAutoLoad("WOACTIVITY"))
					this.LoadByKey();
				bool dirty = false;
				if (value == null && _serviceRequestTypeBaseData.WOACTIVITY != NullDefault.IntDefault || value != null && _serviceRequestTypeBaseData.WOACTIVITY != value.ActivityDefinitionKey)
				{
					_serviceRequestTypeBaseData.SetDirty("WOACTIVITY");
					dirty = true;
				}
				// An ActivityDefinitionKey of 0 is treated like no activity: the child is removed
				// and 1 is stored.
				if (value == null || value.ActivityDefinitionKey == 0)
				{
					RemoveChild("Welririx.WorkManagement.ActivityDefinition", "WOActivity");
					_serviceRequestTypeBaseData.WOACTIVITY = 1;
				}
				else
				{
					SetChild("Welririx.WorkManagement.ActivityDefinition", "WOActivity", value);
					_serviceRequestTypeBaseData.WOACTIVITY = value.ActivityDefinitionKey;
				}
				_serviceRequestTypeBaseData.SetNotNull("WOACTIVITY");
				if (dirty)
				{
					InternalOnPropertyChanged("WOACTIVITY", _serviceRequestTypeBaseData.WOACTIVITY);
				}
			}
		}

		/// <summary>
		/// Accessor for WO Resolution Code
		/// </summary>
		public virtual Welririx.CRM.ICRMResolution WOResolutionCode
		{
			// Follows the StandardResolutionCode pattern for the WORES column: null default
			// becomes a single space, and a 30 result pushes the stored code into the child.
			get
			{
				if (this.CanAutoLoad("WORES"))
					this.LoadByKey();
				Core.Result result;
				IComponent value = null;
				if (_serviceRequestTypeBaseData.WORES == NullDefault.StringDefault)
				{
					_serviceRequestTypeBaseData.WORES = " ";
					_serviceRequestTypeBaseData.SetNotNull("WORES");
				}
				result = GetChild("Welririx.CRM.CRMResolution", "WOResolutionCode", ref value, true);
				if (result[0].Code == 30L) {
					((ICRMResolution)value).Code = _serviceRequestTypeBaseData.WORES;
				} else
				if (value != null)
				{
					_serviceRequestTypeBaseData.WORES = ((ICRMResolution)value).Code;
					InternalOnPropertyChanged("WORES", _serviceRequestTypeBaseData.WORES);
				}
				return (ICRMResolution) value;
			}
			set
			{
				if (this.CanAutoLoad("WORES"))
					this.LoadByKey();
				bool dirty = false;
				if (value == null && _serviceRequestTypeBaseData.WORES != NullDefault.StringDefault || value != null && _serviceRequestTypeBaseData.WORES != value.Code)
				{
					_serviceRequestTypeBaseData.SetDirty("WORES");
					dirty = true;
				}
				// An empty Code detaches the child and stores a single space, matching the null
				// case.
				if (value == null || value.Code == "")
				{
					RemoveChild("Welririx.CRM.CRMResolution", "WOResolutionCode");
					_serviceRequestTypeBaseData.WORES = " ";
				}
				else
				{
					SetChild("Welririx.CRM.CRMResolution", "WOResolutionCode", value);
					_serviceRequestTypeBaseData.WORES = value.Code;
				}
				_serviceRequestTypeBaseData.SetNotNull("WORES");
				if (dirty)
				{
					InternalOnPropertyChanged("WORES", _serviceRequestTypeBaseData.WORES);
				}
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Compares calendar dates on the local clock, ignoring time of day. An expiry before today
		/// makes the record not effective. An unset expiry or effective date is skipped.
		/// </summary>
		public override bool IsEffective
		{
			get
			{
				if ((!(this.ExpireDate == NullDefault.DateTimeDefault)) && (this.ExpireDate.Date < System.DateTime.Now.Date))
				{
					return false;
				}
				// With expiry passed or unset, a set effective date must be today or earlier. If
				// today is the 10th, an effective date of the 11th gives false and the 10th gives
				// true. With both dates unset the result is true.
				if (!(this.EffectiveDate == NullDefault.DateTimeDefault))
				{
					return this.EffectiveDate.Date <= System.DateTime.Now.Date;
				}
				return true;
			}
		}

		/// <summary>
		/// Gets the system license (type of application).
		/// </summary>
		/// <value>
		/// The system license.
		/// </value>
		public override string SystemLicense
		{
			get
			{
				// Returns a fixed license name for every instance.
				return "Customer Service";
			}
		}
		#endregion

		#region Component Management
		/// <summary>
		/// Access to the underlying data store of the BO
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				// Hands out the same backing object that every property accessor in this file
				// reads and writes.
				return _serviceRequestTypeBaseData;
			}
		}

		/// <summary>
		/// Checks and gathers the result of all required properties which are null when attempting to insert BO
		/// </summary>
		/// <returns></returns>
		protected override Core.Result CheckAllRequired()
		{
			Core.Result result = Core.Result.Success;
			string property;

			// The base result replaces the initial Success, so errors found by the base class are
			// kept and extended below.
			result = base.CheckAllRequired();
			property = "RequestType";
			// A null PROBCODE adds error 2284011, reported against the "RequestType" property.
			if (IsNull("PROBCODE")){

				// Errors are combined with Add, so several missing fields are reported together
				// rather than stopping at the first.
				result = result.Add(new Core.Result(2284011, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", property ,"ServiceRequestType")));
			}
			property = "RequestTypeKey";
			// PROBKEY is skipped while the record is New, since the key can be unset before
			// insert; at any other status a null key is an error.
			if (IsNull("PROBKEY") && ComponentStatus != Core.Data.ComponentProcessStatus.New){

				result = result.Add(new Core.Result(2284013, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", property ,"ServiceRequestType")));
			}
			// Returns the combined result, which stays the base result when neither column is
			// missing.
			return result;
		}

		#endregion Component Management
	}
}
