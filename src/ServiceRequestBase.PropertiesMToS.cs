/*
 * Exposes a block of a service request's fields, each stored in a column of the shared
 * _serviceRequestBaseData record and keyed by its column name. Each column-backed getter and
 * setter first calls LoadByKey when CanAutoLoad allows it for that column, so the record is filled
 * before it is read or changed. Plain values are compared, marked dirty, stored with a null flag
 * and announced through InternalOnPropertyChanged only when they differ. Related records go
 * through GetChild, SetChild and RemoveChild, keyed by type name and property name, and the stored
 * key column is copied to or from the child's key. Child collections are tied to this request by
 * giving them its SERVNO.
 */
using System;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Common;
using Welririx.Common.Database;
using Welririx.Common.Database.SQLBuilding;
using Welririx.Utilities;

using Welririx.Resources;
using Welririx.Property;
using Welririx.ESignature;
using Welririx.Scheduler;
using Welririx.Tax;
using Welririx.Billing;
using Welririx.Financials;
using Welririx.Core.Design;
using Welririx.LR.Core;
using Welririx.AssetManagement;

namespace Welririx.CRM
{
	#region ServiceRequestBase Class

	/// <summary>
	/// The auto-generated base class for ServiceRequest.
	/// </summary>

	public abstract partial class ServiceRequestBase : Component, IServiceRequestBase
	{
		#region properties

		/// <summary>
		/// Text column MAPNO, stored as given unless IsEmptyValue treats it as empty, in which case
		/// the null flag is set and NullDefault.StringDefault is stored.
		/// </summary>
		public virtual string MapNumber
		{
			// Returns whatever is in the record, so an empty column reads back as
			// NullDefault.StringDefault rather than null.
			get
			{
				if (CanAutoLoad("MAPNO"))
				{
					LoadByKey();
				}

				return _serviceRequestBaseData.MAPNO;
			}

			// Same order as every scalar setter here: load, detect change, store with null flag,
			// then notify.
			set
			{
				if (CanAutoLoad("MAPNO"))
				{
					LoadByKey();
				}

				// The change is detected against the raw incoming value, before empty values are
				// swapped for the default.
				bool changed = false;

				if (_serviceRequestBaseData.MAPNO != value)
				{
					_serviceRequestBaseData.SetDirty("MAPNO");
					
					changed = true;
				}

				// An empty value is not stored as given. The column is flagged null and holds the
				// type's default, so the later save can tell a cleared column from a real value.
				if (IsEmptyValue(value))
				{
					_serviceRequestBaseData.SetNull("MAPNO");
					_serviceRequestBaseData.MAPNO = NullDefault.StringDefault;
				}
				else
				{
					_serviceRequestBaseData.SetNotNull("MAPNO");
					_serviceRequestBaseData.MAPNO = value;
				}

				// The notification sends the column name and the value as stored, which can be the
				// default rather than what the caller passed.
				if (changed)
				{
					InternalOnPropertyChanged("MAPNO", _serviceRequestBaseData.MAPNO);
				}
			}

		}

		/// <summary>
		/// Collection of child records with no column of its own, so there is no auto-load check.
		/// GetChild hands back the component through its out parameter.
		/// </summary>
		public virtual IMaterialInspectionCostCollection 
			MaterialInspectionCosts
		{
			get
			{
				IComponent component;

				Result result = GetChild(
					"Welririx.CRM.MaterialInspectionCostCollection",
					"MaterialInspectionCosts",
					out component);

				// Only a component reported as new has its ServiceRequest set to SERVNO. An
				// existing one keeps the link it already has, so SERVNO must be set before the
				// first read for the link to be correct.
				if (result[0].Code == ResultCode.NewChildComponent)
				{
					((IMaterialInspectionCostCollectionBase)component).ServiceRequest = 
						_serviceRequestBaseData.SERVNO;
				}

				return (IMaterialInspectionCostCollection) component;
			}
		}

		/// <summary>
		/// Short column INSPMINS with the same pattern as MapNumber; an empty value stores
		/// NullDefault.ShortDefault.
		/// </summary>
		public virtual short MinsRequiredToInspect
		{
			get
			{
				if (CanAutoLoad("INSPMINS"))
				{
					LoadByKey();
				}

				return _serviceRequestBaseData.INSPMINS;
			}

			set
			{
				if (CanAutoLoad("INSPMINS"))
				{
					LoadByKey();
				}

				bool changed = false;

				if (_serviceRequestBaseData.INSPMINS != value)
				{
					_serviceRequestBaseData.SetDirty("INSPMINS");
					
					changed = true;
				}

				if (IsEmptyValue(value))
				{
					_serviceRequestBaseData.SetNull("INSPMINS");
					_serviceRequestBaseData.INSPMINS = NullDefault.ShortDefault;
				}
				else
				{
					_serviceRequestBaseData.SetNotNull("INSPMINS");
					_serviceRequestBaseData.INSPMINS = value;
				}

				if (changed)
				{
					InternalOnPropertyChanged("INSPMINS", _serviceRequestBaseData.INSPMINS);
				}
			}

		}

		/// <summary>
		/// Date column MOBILEDTTM. An empty value is flagged null and stored as
		/// NullDefault.DateTimeDefault, so readers compare against that default rather than
		/// expecting DateTime.MinValue.
		/// </summary>
		public virtual DateTime MobileDateTime
		{
			get
			{
				if (CanAutoLoad("MOBILEDTTM"))
				{
					LoadByKey();
				}

				return _serviceRequestBaseData.MOBILEDTTM;
			}

			set
			{
				if (CanAutoLoad("MOBILEDTTM"))
				{
					LoadByKey();
				}

				bool changed = false;

				if (_serviceRequestBaseData.MOBILEDTTM != value)
				{
					_serviceRequestBaseData.SetDirty("MOBILEDTTM");
					
					changed = true;
				}

				if (IsEmptyValue(value))
				{
					_serviceRequestBaseData.SetNull("MOBILEDTTM");
					_serviceRequestBaseData.MOBILEDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_serviceRequestBaseData.SetNotNull("MOBILEDTTM");
					_serviceRequestBaseData.MOBILEDTTM = value;
				}

				if (changed)
				{
					InternalOnPropertyChanged("MOBILEDTTM", _serviceRequestBaseData.MOBILEDTTM);
				}
			}

		}

		/// <summary>
		/// Employee reference held as the string key MOBILEEMP. The getter and setter keep that
		/// column and the cached child component matched.
		/// </summary>
		public virtual IEmployee 
			MobileEmployee
		{
			// Reading can change the record. A default key is turned into a space, and a key found
			// on an existing child is copied back into the column.
			get
			{
				if (CanAutoLoad("MOBILEEMP"))
				{
					LoadByKey();
				}

				Result result = null;
				IComponent component = null;

				// A column still at the string default is replaced with a single space and flagged
				// not null before the child lookup, so it never stays null after a read.
				if (_serviceRequestBaseData.MOBILEEMP == NullDefault.StringDefault)
				{
					_serviceRequestBaseData.MOBILEEMP = " ";
				    _serviceRequestBaseData.SetNotNull("MOBILEEMP");
				}

				// The true argument and the ref component are passed through to GetChild. Its
				// result code says whether a new component was made.
				result = GetChild(
					"Welririx.Resources.Employee",
					"MobileEmployee",
					ref component,
					true);
					
				// For a new child the stored key is pushed into it. Otherwise a non-null child's
				// EmployeeID is pulled into the column and announced on every such read, without
				// SetDirty being called.
				if (result[0].Code == ResultCode.NewChildComponent)
				{
					((IEmployeeBase)component).EmployeeID = 
						_serviceRequestBaseData.MOBILEEMP;
				}
				else if (component != null)
				{
					_serviceRequestBaseData.MOBILEEMP = 
						((IEmployeeBase)component).EmployeeID;

					InternalOnPropertyChanged("MOBILEEMP",
						_serviceRequestBaseData.MOBILEEMP);
				}

				return (IEmployee) component;
			}

			// Setter for the employee reference. Null or an empty EmployeeID clears the child,
			// anything else becomes the child and supplies the key.
			set
			{
				if (CanAutoLoad("MOBILEEMP"))
				{
					LoadByKey();
				}

				bool changed = false;

				// Because && binds tighter than ||, this reads as (value null and column not at
				// default) or (value set and keys differ). For example, a stored key "A1" and a
				// value with EmployeeID "B2" is a change.
				if (value == null && 
					(_serviceRequestBaseData.MOBILEEMP != NullDefault.StringDefault) ||
					(value != null && 
					(_serviceRequestBaseData.MOBILEEMP != 
					value.EmployeeID)))
				{
					_serviceRequestBaseData.SetDirty("MOBILEEMP");
					
					changed = true;
				}

				// Null or an empty EmployeeID removes the cached child and stores a space instead
				// of leaving the column null.
				if (value == null || value.EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee",
						"MobileEmployee");

					/* tw-05740 Ensure spaces are saved instead of null when saving to DB */
					_serviceRequestBaseData.MOBILEEMP = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee",
						"MobileEmployee", 
						value);

					_serviceRequestBaseData.MOBILEEMP = 
						value.EmployeeID;
				}

				// Unlike the scalar setters, this column is flagged not null on both branches, so
				// a cleared reference is saved as a space.
				_serviceRequestBaseData.SetNotNull("MOBILEEMP");

				if (changed)
				{
					InternalOnPropertyChanged("MOBILEEMP", _serviceRequestBaseData.MOBILEEMP);
				}
			}

		}

		/// <summary>
		/// Boolean kept in MOREWORK as the strings "Y" and "N".
		/// </summary>
		public virtual bool MoreWorkRequired
		{
			get
			{
				if (CanAutoLoad("MOREWORK"))
				{
					LoadByKey();
				}

				// Only an exact "Y" reads as true. "N", a space, or any other stored text reads as
				// false.
				return _serviceRequestBaseData.MOREWORK == "Y";
			}

			set
			{
				if (CanAutoLoad("MOREWORK"))
				{
					LoadByKey();
				}

				bool changed = false;

				// Compares the stored text with the letter for the new value. For example, true
				// against a stored "N" compares "N" with "Y", so the column is marked dirty.
				if (_serviceRequestBaseData.MOREWORK != (value ? "Y" : "N"))
				{
					_serviceRequestBaseData.SetDirty("MOREWORK");
					
					changed = true;
				}

				// When IsEmptyValue treats the bool as empty, the column is flagged null but still
				// holds "N", so it reads back as false.
				if (IsEmptyValue(value))
				{
					_serviceRequestBaseData.SetNull("MOREWORK");
					_serviceRequestBaseData.MOREWORK = "N";
				}
				else
				{
					_serviceRequestBaseData.SetNotNull("MOREWORK");
					_serviceRequestBaseData.MOREWORK = value ? "Y" : "N";
				}

				if (changed)
				{
					// The notification carries the stored letter "Y" or "N", not the bool the
					// caller passed.
					InternalOnPropertyChanged("MOREWORK", _serviceRequestBaseData.MOREWORK);
				}
			}

		}

		/// <summary>
		/// Short column QTYCALLS. An empty value stores NullDefault.ShortDefault with the null flag
		/// set.
		/// </summary>
		public virtual short NumberOfCallsReceived
		{
			get
			{
				if (CanAutoLoad("QTYCALLS"))
				{
					LoadByKey();
				}

				return _serviceRequestBaseData.QTYCALLS;
			}

			set
			{
				if (CanAutoLoad("QTYCALLS"))
				{
					LoadByKey();
				}

				bool changed = false;

				if (_serviceRequestBaseData.QTYCALLS != value)
				{
					_serviceRequestBaseData.SetDirty("QTYCALLS");
					
					changed = true;
				}

				if (IsEmptyValue(value))
				{
					_serviceRequestBaseData.SetNull("QTYCALLS");
					_serviceRequestBaseData.QTYCALLS = NullDefault.ShortDefault;
				}
				else
				{
					_serviceRequestBaseData.SetNotNull("QTYCALLS");
					_serviceRequestBaseData.QTYCALLS = value;
				}

				if (changed)
				{
					InternalOnPropertyChanged("QTYCALLS", _serviceRequestBaseData.QTYCALLS);
				}
			}

		}

		/// <summary>
		/// Billing collection linked back to this request the same way as MaterialInspectionCosts,
		/// by setting ServiceRequest to SERVNO when GetChild reports a new component.
		/// </summary>
		public virtual IOOCServiceRequestCollection 
			OneoffChargesToServiceRequests
		{
			get
			{
				IComponent component;

				Result result = GetChild(
					"Welririx.Billing.OOCServiceRequestCollection",
					"OneoffChargesToServiceRequests",
					out component);

				if (result[0].Code == ResultCode.NewChildComponent)
				{
					((IOOCServiceRequestCollectionBase)component).ServiceRequest = 
						_serviceRequestBaseData.SERVNO;
				}

				return (IOOCServiceRequestCollection) component;
			}
		}

		/// <summary>
		/// Parcel reference held as the integer key PRCLKEY. Here the placeholder for no parcel is
		/// 1, where the string references use a space.
		/// </summary>
		public virtual IParcel 
			Parcel
		{
			get
			{
				if (CanAutoLoad("PRCLKEY"))
				{
					LoadByKey();
				}

				Result result = null;
				IComponent component = null;

				// A key still at NullDefault.IntDefault becomes 1 and is flagged not null before
				// lookup, so a new child is given key 1.
				if (_serviceRequestBaseData.PRCLKEY == NullDefault.IntDefault)
				{
					_serviceRequestBaseData.PRCLKEY = 1;
				    _serviceRequestBaseData.SetNotNull("PRCLKEY");
				}

				result = GetChild(
					"Welririx.Property.Parcel",
					"Parcel",
					ref component,
					true);
					
				// A new child receives the stored key. For an existing child, its ParcelKey
				// overwrites PRCLKEY and raises a change notification.
				if (result[0].Code == ResultCode.NewChildComponent)
				{
					((IParcelBase)component).ParcelKey = 
						_serviceRequestBaseData.PRCLKEY;
				}
				else if (component != null)
				{
					_serviceRequestBaseData.PRCLKEY = 
						((IParcelBase)component).ParcelKey;

					InternalOnPropertyChanged("PRCLKEY",
						_serviceRequestBaseData.PRCLKEY);
				}

				return (IParcel) component;
			}

			// Worked case: stored PRCLKEY 7 and a value with ParcelKey 42. The column is marked
			// dirty, SetChild caches the value, PRCLKEY becomes 42, and 42 is announced.
			set
			{
				if (CanAutoLoad("PRCLKEY"))
				{
					LoadByKey();
				}

				bool changed = false;

				if (value == null && 
					(_serviceRequestBaseData.PRCLKEY != NullDefault.IntDefault) ||
					(value != null && 
					(_serviceRequestBaseData.PRCLKEY != 
					value.ParcelKey)))
				{
					_serviceRequestBaseData.SetDirty("PRCLKEY");
					
					changed = true;
				}

				// A key of 0 is treated like null. The child is removed and the column falls back
				// to the placeholder 1.
				if (value == null || value.ParcelKey == 0)
				{
					RemoveChild("Welririx.Property.Parcel",
						"Parcel");

					_serviceRequestBaseData.PRCLKEY = 1;
				}
				else
				{
					SetChild("Welririx.Property.Parcel",
						"Parcel", 
						value);

					_serviceRequestBaseData.PRCLKEY = 
						value.ParcelKey;
				}

				// The column is flagged not null whichever branch ran, so 1 is saved rather than a
				// database null.
				_serviceRequestBaseData.SetNotNull("PRCLKEY");

				if (changed)
				{
					InternalOnPropertyChanged("PRCLKEY", _serviceRequestBaseData.PRCLKEY);
				}
			}

		}

		/// <summary>
		/// Plant and equipment cost collection, created and linked by SERVNO on first access, like
		/// the other child collections here.
		/// </summary>
		public virtual IPlantEquipmentInspectionCostCollection 
			PlantEquipmentInspectionCosts
		{
			get
			{
				IComponent component;

				Result result = GetChild(
					"Welririx.CRM.PlantEquipmentInspectionCostCollection",
					"PlantEquipmentInspectionCosts",
					out component);

				if (result[0].Code == ResultCode.NewChildComponent)
				{
					((IPlantEquipmentInspectionCostCollectionBase)component).ServiceRequest = 
						_serviceRequestBaseData.SERVNO;
				}

				return (IPlantEquipmentInspectionCostCollection) component;
			}
		}

		/// <summary>
		/// Priority reference held by code in PRI. The child is read and written through
		/// IComponentCode.Code rather than a typed key property.
		/// </summary>
		public virtual ICRMPriority 
			Priority
		{
			get
			{
				if (CanAutoLoad("PRI"))
				{
					LoadByKey();
				}

				Result result = null;
				IComponent component = null;

				// A default code becomes a single space before GetChild, so the lookup and any new
				// child use a space code rather than the null default.
				if (_serviceRequestBaseData.PRI == NullDefault.StringDefault)
				{
					_serviceRequestBaseData.PRI = " ";
				    _serviceRequestBaseData.SetNotNull("PRI");
				}

				result = GetChild(
					"Welririx.CRM.CRMPriority",
					"Priority",
					ref component,
					true);
					
				// A new child's Code is set from PRI. An existing child's Code is copied into PRI
				// and announced, even if it is unchanged.
				if (result[0].Code == ResultCode.NewChildComponent)
				{
					((IComponentCode)component).Code = 
						_serviceRequestBaseData.PRI;
				}
				else if (component != null)
				{
					_serviceRequestBaseData.PRI = 
						((IComponentCode)component).Code;

					InternalOnPropertyChanged("PRI",
						_serviceRequestBaseData.PRI);
				}

				return (ICRMPriority) component;
			}

			set
			{
				if (CanAutoLoad("PRI"))
				{
					LoadByKey();
				}

				bool changed = false;

				if (value == null && 
					(_serviceRequestBaseData.PRI != NullDefault.StringDefault) ||
					(value != null && 
					(_serviceRequestBaseData.PRI != 
					value.Code)))
				{
					_serviceRequestBaseData.SetDirty("PRI");
					
					changed = true;
				}

				// Null or an empty Code clears the cached priority and stores a space. Any other
				// code is cached through SetChild and copied into PRI.
				if (value == null || value.Code == "")
				{
					RemoveChild("Welririx.CRM.CRMPriority",
						"Priority");

					/* tw-05740 Ensure spaces are saved instead of null when saving to DB */
					_serviceRequestBaseData.PRI = " ";
				}
				else
				{
					SetChild("Welririx.CRM.CRMPriority",
						"Priority", 
						value);

					_serviceRequestBaseData.PRI = 
						value.Code;
				}

				_serviceRequestBaseData.SetNotNull("PRI");

				if (changed)
				{
					InternalOnPropertyChanged("PRI", _serviceRequestBaseData.PRI);
				}
			}

		}

		/// <summary>
		/// Project reference held by code in PROJ, with the same space placeholder and two-way code
		/// copying as Priority.
		/// </summary>
		public virtual ICRMProject 
			Project
		{
			get
			{
				if (CanAutoLoad("PROJ"))
				{
					LoadByKey();
				}

				Result result = null;
				IComponent component = null;

				// Same normalisation as Priority: a default PROJ becomes a space flagged not null.
				if (_serviceRequestBaseData.PROJ == NullDefault.StringDefault)
				{
					_serviceRequestBaseData.PROJ = " ";
				    _serviceRequestBaseData.SetNotNull("PROJ");
				}

				result = GetChild(
					"Welririx.CRM.CRMProject",
					"Project",
					ref component,
					true);
					
				if (result[0].Code == ResultCode.NewChildComponent)
				{
					((IComponentCode)component).Code = 
						_serviceRequestBaseData.PROJ;
				}
				else if (component != null)
				{
					_serviceRequestBaseData.PROJ = 
						((IComponentCode)component).Code;

					InternalOnPropertyChanged("PROJ",
						_serviceRequestBaseData.PROJ);
				}

				return (ICRMProject) component;
			}

			set
			{
				if (CanAutoLoad("PROJ"))
				{
					LoadByKey();
				}

				bool changed = false;

				// The value counts as a change when it is null while PROJ is not at the string
				// default, or when its Code differs from PROJ.
				if (value == null && 
					(_serviceRequestBaseData.PROJ != NullDefault.StringDefault) ||
					(value != null && 
					(_serviceRequestBaseData.PROJ != 
					value.Code)))
				{
					_serviceRequestBaseData.SetDirty("PROJ");
					
					changed = true;
				}

				if (value == null || value.Code == "")
				{
					RemoveChild("Welririx.CRM.CRMProject",
						"Project");

					/* tw-05740 Ensure spaces are saved instead of null when saving to DB */
					_serviceRequestBaseData.PROJ = " ";
				}
				else
				{
					SetChild("Welririx.CRM.CRMProject",
						"Project", 
						value);

					_serviceRequestBaseData.PROJ = 
						value.Code;
				}

				_serviceRequestBaseData.SetNotNull("PROJ");

				if (changed)
				{
					InternalOnPropertyChanged("PROJ", _serviceRequestBaseData.PROJ);
				}
			}

		}

		/// <summary>
		/// Property reference held as the integer key PROPKEY, handled like Parcel, with 1 as the
		/// placeholder when no property is set.
		/// </summary>
		public virtual IPropertyInformation 
			PropertyKey
		{
			get
			{
				if (CanAutoLoad("PROPKEY"))
				{
					LoadByKey();
				}

				Result result = null;
				IComponent component = null;

				// Before lookup, a default PROPKEY becomes 1 so the child is created with or
				// matched on that key.
				if (_serviceRequestBaseData.PROPKEY == NullDefault.IntDefault)
				{
					_serviceRequestBaseData.PROPKEY = 1;
				    _serviceRequestBaseData.SetNotNull("PROPKEY");
				}

				result = GetChild(
					"Welririx.Property.PropertyInformation",
					"PropertyKey",
					ref component,
					true);
					
				if (result[0].Code == ResultCode.NewChildComponent)
				{
					((IPropertyInformationBase)component).PropertyKey = 
						_serviceRequestBaseData.PROPKEY;
				}
				else if (component != null)
				{
					_serviceRequestBaseData.PROPKEY = 
						((IPropertyInformationBase)component).PropertyKey;

					InternalOnPropertyChanged("PROPKEY",
						_serviceRequestBaseData.PROPKEY);
				}

				return (IPropertyInformation) component;
			}

			set
			{
				if (CanAutoLoad("PROPKEY"))
				{
					LoadByKey();
				}

				bool changed = false;

				if (value == null && 
					(_serviceRequestBaseData.PROPKEY != NullDefault.IntDefault) ||
					(value != null && 
					(_serviceRequestBaseData.PROPKEY != 
					value.PropertyKey)))
				{
					_serviceRequestBaseData.SetDirty("PROPKEY");
					
					changed = true;
				}

				// A null value or a PropertyKey of 0 removes the child and stores 1. Any other key
				// is cached and copied into PROPKEY.
				if (value == null || value.PropertyKey == 0)
				{
					RemoveChild("Welririx.Property.PropertyInformation",
						"PropertyKey");

					_serviceRequestBaseData.PROPKEY = 1;
				}
				else
				{
					SetChild("Welririx.Property.PropertyInformation",
						"PropertyKey", 
						value);

					_serviceRequestBaseData.PROPKEY = 
						value.PropertyKey;
				}

				_serviceRequestBaseData.SetNotNull("PROPKEY");

				if (changed)
				{
					InternalOnPropertyChanged("PROPKEY", _serviceRequestBaseData.PROPKEY);
				}
			}

		}

		/// <summary>
		/// Usage reading collection. Like the other collections, only a newly created one is given
		/// this request's SERVNO.
		/// </summary>
		public virtual IUsageReadingCollection 
			ReadingServiceRequest
		{
			get
			{
				IComponent component;

				Result result = GetChild(
					"Welririx.AssetManagement.UsageReadingCollection",
					"ReadingServiceRequest",
					out component);

				if (result[0].Code == ResultCode.NewChildComponent)
				{
					((IUsageReadingCollectionBase)component).ServiceRequest = 
						_serviceRequestBaseData.SERVNO;
				}

				return (IUsageReadingCollection) component;
			}
		}

		/// <summary>
		/// Text column REFNO. An empty value is stored as NullDefault.StringDefault with the null
		/// flag set, and the getter returns that default as is.
		/// </summary>
		public virtual string ReferenceNumber
		{
			get
			{
				if (CanAutoLoad("REFNO"))
				{
					LoadByKey();
				}

				return _serviceRequestBaseData.REFNO;
			}

			set
			{
				if (CanAutoLoad("REFNO"))
				{
					LoadByKey();
				}

				bool changed = false;

				if (_serviceRequestBaseData.REFNO != value)
				{
					_serviceRequestBaseData.SetDirty("REFNO");
					
					changed = true;
				}

				if (IsEmptyValue(value))
				{
					_serviceRequestBaseData.SetNull("REFNO");
					_serviceRequestBaseData.REFNO = NullDefault.StringDefault;
				}
				else
				{
					_serviceRequestBaseData.SetNotNull("REFNO");
					_serviceRequestBaseData.REFNO = value;
				}

				if (changed)
				{
					InternalOnPropertyChanged("REFNO", _serviceRequestBaseData.REFNO);
				}
			}

		}

		/// <summary>
		/// Request type reference held as the integer key PROB and matched on RequestTypeKey.
		/// </summary>
		public virtual IServiceRequestType 
			RequestType
		{
			get
			{
				if (CanAutoLoad("PROB"))
				{
					LoadByKey();
				}

				Result result = null;
				IComponent component = null;

				// A default PROB becomes 1 before lookup, so a newly created type component starts
				// with key 1.
				if (_serviceRequestBaseData.PROB == NullDefault.IntDefault)
				{
					_serviceRequestBaseData.PROB = 1;
				    _serviceRequestBaseData.SetNotNull("PROB");
				}

				result = GetChild(
					"Welririx.CRM.ServiceRequestType",
					"RequestType",
					ref component,
					true);
					
				// New children take PROB as their RequestTypeKey. Existing children overwrite PROB
				// with their key and raise a notification.
				if (result[0].Code == ResultCode.NewChildComponent)
				{
					((IServiceRequestTypeBase)component).RequestTypeKey = 
						_serviceRequestBaseData.PROB;
				}
				else if (component != null)
				{
					_serviceRequestBaseData.PROB = 
						((IServiceRequestTypeBase)component).RequestTypeKey;

					InternalOnPropertyChanged("PROB",
						_serviceRequestBaseData.PROB);
				}

				return (IServiceRequestType) component;
			}

			set
			{
				if (CanAutoLoad("PROB"))
				{
					LoadByKey();
				}

				bool changed = false;

				if (value == null && 
					(_serviceRequestBaseData.PROB != NullDefault.IntDefault) ||
					(value != null && 
					(_serviceRequestBaseData.PROB != 
					value.RequestTypeKey)))
				{
					_serviceRequestBaseData.SetDirty("PROB");
					
					changed = true;
				}

				// A RequestTypeKey of 0 counts as none. The child is removed and PROB returns to
				// the placeholder 1.
				if (value == null || value.RequestTypeKey == 0)
				{
					RemoveChild("Welririx.CRM.ServiceRequestType",
						"RequestType");

					_serviceRequestBaseData.PROB = 1;
				}
				else
				{
					SetChild("Welririx.CRM.ServiceRequestType",
						"RequestType", 
						value);

					_serviceRequestBaseData.PROB = 
						value.RequestTypeKey;
				}

				_serviceRequestBaseData.SetNotNull("PROB");

				if (changed)
				{
					InternalOnPropertyChanged("PROB", _serviceRequestBaseData.PROB);
				}
			}

		}

		/// <summary>
		/// Resolution reference held by code in RESCODE, read and written through
		/// IComponentCode.Code.
		/// </summary>
		public virtual ICRMResolution 
			Resolution
		{
			get
			{
				if (CanAutoLoad("RESCODE"))
				{
					LoadByKey();
				}

				Result result = null;
				IComponent component = null;

				// A default RESCODE becomes a space flagged not null, so reading this property can
				// change the stored column.
				if (_serviceRequestBaseData.RESCODE == NullDefault.StringDefault)
				{
					_serviceRequestBaseData.RESCODE = " ";
				    _serviceRequestBaseData.SetNotNull("RESCODE");
				}

				result = GetChild(
					"Welririx.CRM.CRMResolution",
					"Resolution",
					ref component,
					true);
					
				if (result[0].Code == ResultCode.NewChildComponent)
				{
					((IComponentCode)component).Code = 
						_serviceRequestBaseData.RESCODE;
				}
				else if (component != null)
				{
					_serviceRequestBaseData.RESCODE = 
						((IComponentCode)component).Code;

					InternalOnPropertyChanged("RESCODE",
						_serviceRequestBaseData.RESCODE);
				}

				return (ICRMResolution) component;
			}

			set
			{
				if (CanAutoLoad("RESCODE"))
				{
					LoadByKey();
				}

				bool changed = false;

				if (value == null && 
					(_serviceRequestBaseData.RESCODE != NullDefault.StringDefault) ||
					(value != null && 
					(_serviceRequestBaseData.RESCODE != 
					value.Code)))
				{
					_serviceRequestBaseData.SetDirty("RESCODE");
					
					changed = true;
				}

				// Clearing with null or an empty Code removes the child and stores a space, which
				// is then flagged not null below.
				if (value == null || value.Code == "")
				{
					RemoveChild("Welririx.CRM.CRMResolution",
						"Resolution");

					/* tw-05740 Ensure spaces are saved instead of null when saving to DB */
					_serviceRequestBaseData.RESCODE = " ";
				}
				else
				{
					SetChild("Welririx.CRM.CRMResolution",
						"Resolution", 
						value);

					_serviceRequestBaseData.RESCODE = 
						value.Code;
				}

				_serviceRequestBaseData.SetNotNull("RESCODE");

				if (changed)
				{
					InternalOnPropertyChanged("RESCODE", _serviceRequestBaseData.RESCODE);
				}
			}

		}

		/// <summary>
		/// Date column RESDUEDTTM. An empty value is stored as NullDefault.DateTimeDefault with the
		/// null flag set.
		/// </summary>
		public virtual DateTime ResolutionDueDateTime
		{
			get
			{
				if (CanAutoLoad("RESDUEDTTM"))
				{
					LoadByKey();
				}

				return _serviceRequestBaseData.RESDUEDTTM;
			}

			set
			{
				if (CanAutoLoad("RESDUEDTTM"))
				{
					LoadByKey();
				}

				bool changed = false;

				if (_serviceRequestBaseData.RESDUEDTTM != value)
				{
					_serviceRequestBaseData.SetDirty("RESDUEDTTM");
					
					changed = true;
				}

				if (IsEmptyValue(value))
				{
					_serviceRequestBaseData.SetNull("RESDUEDTTM");
					_serviceRequestBaseData.RESDUEDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_serviceRequestBaseData.SetNotNull("RESDUEDTTM");
					_serviceRequestBaseData.RESDUEDTTM = value;
				}

				if (changed)
				{
					InternalOnPropertyChanged("RESDUEDTTM", _serviceRequestBaseData.RESDUEDTTM);
				}
			}

		}

		/// <summary>
		/// Date column RESDTTM, handled like ResolutionDueDateTime. The change test uses the raw
		/// value, so a value IsEmptyValue treats as empty can still mark the column dirty.
		/// </summary>
		public virtual DateTime ResolvedDateTime
		{
			get
			{
				if (CanAutoLoad("RESDTTM"))
				{
					LoadByKey();
				}

				return _serviceRequestBaseData.RESDTTM;
			}

			set
			{
				if (CanAutoLoad("RESDTTM"))
				{
					LoadByKey();
				}

				bool changed = false;

				if (_serviceRequestBaseData.RESDTTM != value)
				{
					_serviceRequestBaseData.SetDirty("RESDTTM");
					
					changed = true;
				}

				if (IsEmptyValue(value))
				{
					_serviceRequestBaseData.SetNull("RESDTTM");
					_serviceRequestBaseData.RESDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_serviceRequestBaseData.SetNotNull("RESDTTM");
					_serviceRequestBaseData.RESDTTM = value;
				}

				if (changed)
				{
					InternalOnPropertyChanged("RESDTTM", _serviceRequestBaseData.RESDTTM);
				}
			}

		}

		/// <summary>
		/// Responsibility reference held by code in RESP, with a space as the no-value placeholder,
		/// like Priority and Resolution.
		/// </summary>
		public virtual ICRMResponsibility 
			Responsibility
		{
			get
			{
				if (CanAutoLoad("RESP"))
				{
					LoadByKey();
				}

				Result result = null;
				IComponent component = null;

				if (_serviceRequestBaseData.RESP == NullDefault.StringDefault)
				{
					_serviceRequestBaseData.RESP = " ";
				    _serviceRequestBaseData.SetNotNull("RESP");
				}

				result = GetChild(
					"Welririx.CRM.CRMResponsibility",
					"Responsibility",
					ref component,
					true);
					
				// A new child takes RESP as its Code. An existing child's Code is copied back into
				// RESP and announced on each such read.
				if (result[0].Code == ResultCode.NewChildComponent)
				{
					((IComponentCode)component).Code = 
						_serviceRequestBaseData.RESP;
				}
				else if (component != null)
				{
					_serviceRequestBaseData.RESP = 
						((IComponentCode)component).Code;

					InternalOnPropertyChanged("RESP",
						_serviceRequestBaseData.RESP);
				}

				return (ICRMResponsibility) component;
			}

			set
			{
				if (CanAutoLoad("RESP"))
				{
					LoadByKey();
				}

				bool changed = false;

				if (value == null && 
					(_serviceRequestBaseData.RESP != NullDefault.StringDefault) ||
					(value != null && 
					(_serviceRequestBaseData.RESP != 
					value.Code)))
				{
					_serviceRequestBaseData.SetDirty("RESP");
					
					changed = true;
				}

				// A null value or an empty Code removes the cached responsibility and stores a
				// space. Otherwise the child is cached and its Code is stored.
				if (value == null || value.Code == "")
				{
					RemoveChild("Welririx.CRM.CRMResponsibility",
						"Responsibility");

					/* tw-05740 Ensure spaces are saved instead of null when saving to DB */
					_serviceRequestBaseData.RESP = " ";
				}
				else
				{
					SetChild("Welririx.CRM.CRMResponsibility",
						"Responsibility", 
						value);

					_serviceRequestBaseData.RESP = 
						value.Code;
				}

				_serviceRequestBaseData.SetNotNull("RESP");

				if (changed)
				{
					InternalOnPropertyChanged("RESP", _serviceRequestBaseData.RESP);
				}
			}

		}

		/// <summary>
		/// Date column SCHDUEDTTM. After this setter, the column holds either the given date
		/// flagged not null or NullDefault.DateTimeDefault flagged null.
		/// </summary>
		public virtual DateTime ScheduledDueDateTime
		{
			get
			{
				if (CanAutoLoad("SCHDUEDTTM"))
				{
					LoadByKey();
				}

				return _serviceRequestBaseData.SCHDUEDTTM;
			}

			set
			{
				if (CanAutoLoad("SCHDUEDTTM"))
				{
					LoadByKey();
				}

				bool changed = false;

				if (_serviceRequestBaseData.SCHDUEDTTM != value)
				{
					_serviceRequestBaseData.SetDirty("SCHDUEDTTM");
					
					changed = true;
				}

				if (IsEmptyValue(value))
				{
					_serviceRequestBaseData.SetNull("SCHDUEDTTM");
					_serviceRequestBaseData.SCHDUEDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_serviceRequestBaseData.SetNotNull("SCHDUEDTTM");
					_serviceRequestBaseData.SCHDUEDTTM = value;
				}

				// A notification is sent only when the incoming value differed from the stored
				// one, and it carries the stored date.
				if (changed)
				{
					InternalOnPropertyChanged("SCHDUEDTTM", _serviceRequestBaseData.SCHDUEDTTM);
				}
			}

		}

		#endregion

	}

	#endregion
}
