/*
 * Provides the S-to-Z properties of the service request component, each reading and writing one
 * column of the shared _serviceRequestBaseData record. Scalar properties load the record first
 * when CanAutoLoad allows it, mark the column dirty only on a real change, map empty values to a
 * NullDefault placeholder with the null flag set, and raise InternalOnPropertyChanged last with
 * the stored value. Lookup properties (Severity, Source, SubArea, TakenBy) keep a key column in
 * step with a child component through GetChild, SetChild and RemoveChild. Collection properties
 * create child collections on demand and give new ones SERVNO as their foreign key.
 * CheckAllRequired gathers the required-field failures into one Result.
 */
using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;


using Welririx.CRM;
using Welririx.CDR;
using Welririx.Resources;
using Welririx.Services;

namespace Welririx.CRM
{
	/// <summary>
	///  
	///  The <see cref="ServiceRequestBase"/> class is a representation
	///  of ServiceRequest data stored in the database. In addition to its properties that 
	///  correspond to columns in S2000 tables, there are also related Components.
	/// </summary>
	public abstract partial class ServiceRequestBase : Welririx.Core.Business.Component, IServiceRequestBase
	{
		#region Public Properties

		/// <summary>
		/// Maps SCDCMPDTTM. The getter runs LoadByKey first when CanAutoLoad allows it for this
		/// column, so an unloaded component returns the stored value rather than the field's
		/// initial default.
		/// </summary>
		virtual public System.DateTime ScheduledInspCompDateTime
		{
			get
			{
				if (CanAutoLoad("SCDCMPDTTM"))
				{
					LoadByKey();
				}

				return _serviceRequestBaseData.SCDCMPDTTM; 
			}
			// Loading before the comparison means the dirty check and the change event compare
			// against the loaded value, not against an unloaded placeholder.
			set
			{
				if (CanAutoLoad("SCDCMPDTTM"))
				{
					LoadByKey();
				}

				// Dirty state and the change event depend only on a real difference, but the null
				// flag and the value are rewritten on every set.
				bool changed = false;
				if (_serviceRequestBaseData.SCDCMPDTTM != value)
				{
					_serviceRequestBaseData.SetDirty("SCDCMPDTTM");
					changed = true;
				}

				// An empty value is not stored as given: the column is flagged null and the field
				// holds NullDefault.DateTimeDefault, which the getter returns from then on.
				if (IsEmptyValue(value))
				{
					_serviceRequestBaseData.SetNull("SCDCMPDTTM");
					_serviceRequestBaseData.SCDCMPDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_serviceRequestBaseData.SetNotNull("SCDCMPDTTM");
					_serviceRequestBaseData.SCDCMPDTTM = value;
				}

				// The event reports the stored value, which can be the null placeholder rather
				// than the value passed in.
				if (changed)
				{
					InternalOnPropertyChanged("SCDCMPDTTM", _serviceRequestBaseData.SCDCMPDTTM);
				}
			}
		}

		/// <summary>
		/// Maps SCHEDDTTM with the same load, dirty, null and notify steps as
		/// ScheduledInspCompDateTime.
		/// </summary>
		virtual public System.DateTime ScheduledStartDateTime
		{
			get
			{
				if (CanAutoLoad("SCHEDDTTM"))
				{
					LoadByKey();
				}

				return _serviceRequestBaseData.SCHEDDTTM; 
			}
			set
			{
				if (CanAutoLoad("SCHEDDTTM"))
				{
					LoadByKey();
				}

				bool changed = false;
				if (_serviceRequestBaseData.SCHEDDTTM != value)
				{
					_serviceRequestBaseData.SetDirty("SCHEDDTTM");
					changed = true;
				}

				if (IsEmptyValue(value))
				{
					_serviceRequestBaseData.SetNull("SCHEDDTTM");
					_serviceRequestBaseData.SCHEDDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_serviceRequestBaseData.SetNotNull("SCHEDDTTM");
					_serviceRequestBaseData.SCHEDDTTM = value;
				}

				if (changed)
				{
					InternalOnPropertyChanged("SCHEDDTTM", _serviceRequestBaseData.SCHEDDTTM);
				}
			}
		}

		/// <summary>
		/// GetChild looks up or creates the collection under this property's name. Only a result
		/// whose first entry is NewChildComponent gets SERVNO copied in, so the link is set once,
		/// at creation, from the number held at that moment.
		/// </summary>
		virtual public IServiceRequestInspectionAttachmentsCollection ServiceRequestAttachments
		{
			get
			{
				IComponent temp;
				Result result = GetChild("Welririx.CRM.ServiceRequestInspectionAttachmentsCollection", 
					"ServiceRequestAttachments", out temp);
				// if the object was new we need to set the foreign key
				if (result[0].Code == ResultCode.NewChildComponent)
				{
					((IServiceRequestInspectionAttachmentsCollectionBase)temp).ServiceRequest = _serviceRequestBaseData.SERVNO;
				}

				return (IServiceRequestInspectionAttachmentsCollection)temp; 
			}
		}

		virtual public IServiceRequestInspectionCollection ServiceRequestInspections
		{
			get
			{
				IComponent temp;
				Result result = GetChild("Welririx.CRM.ServiceRequestInspectionCollection", 
					"ServiceRequestInspections", out temp);
				// if the object was new we need to set the foreign key
				if (result[0].Code == ResultCode.NewChildComponent)
				{
					((IServiceRequestInspectionCollectionBase)temp).ServiceRequest = _serviceRequestBaseData.SERVNO;
				}

				return (IServiceRequestInspectionCollection)temp; 
			}
		}

		/// <summary>
		/// The getter reads SERVNO directly and skips the auto-load step the other properties use.
		/// </summary>
		virtual public int ServiceRequestNumber
		{
			get
			{
				return _serviceRequestBaseData.SERVNO; 
			}
			set
			{
				bool changedKey = false;
				bool changed = false;

				// A different key clears IsValid and IsLoaded, so data loaded under the old number
				// is no longer treated as loaded or valid for the new one.
				if (_serviceRequestBaseData.SERVNO != value)
				{
					_serviceRequestBaseData.SetDirty("SERVNO");
					changed = true;

					// this is a key, so need to clear IsValid
					IsValid = false;
					IsLoaded = false;
					changedKey = true;
				}

				// An empty number is stored as NullDefault.IntDefault with the column flagged
				// null.
				if (IsEmptyValue(value))
				{
					_serviceRequestBaseData.SetNull("SERVNO");
					_serviceRequestBaseData.SERVNO = NullDefault.IntDefault;
				}
				else
				{
					_serviceRequestBaseData.SetNotNull("SERVNO");
					_serviceRequestBaseData.SERVNO = value;
				}

				// NotifyParent runs only for a key change and comes before the property-changed
				// event.
				if (changedKey)
				{
					NotifyParent();
				}

				if (changed)
				{
					InternalOnPropertyChanged("SERVNO", _serviceRequestBaseData.SERVNO);
				}
			}
		}


		/// <summary>
		/// Same create-on-demand pattern. A newly created collection takes SERVNO as its
		/// ServiceRequest.
		/// </summary>
		virtual public IIncidentServiceRequestCollection ServiceRequestsInc
		{
			get
			{
				IComponent temp;
				Result result = GetChild("Welririx.CRM.IncidentServiceRequestCollection", 
					"ServiceRequestsInc", out temp);
				// if the object was new we need to set the foreign key
				if (result[0].Code == ResultCode.NewChildComponent)
				{
					((IIncidentServiceRequestCollectionBase)temp).ServiceRequest = _serviceRequestBaseData.SERVNO;
				}

				return (IIncidentServiceRequestCollection)temp; 
			}
		}

		/// <summary>
		/// Same pattern, with a collection type from the CDR namespace.
		/// </summary>
		virtual public IApplicationServiceRequestCollection ServReqApplications
		{
			get
			{
				IComponent temp;
				Result result = GetChild("Welririx.CDR.ApplicationServiceRequestCollection", 
					"ServReqApplications", out temp);
				// if the object was new we need to set the foreign key
				if (result[0].Code == ResultCode.NewChildComponent)
				{
					((IApplicationServiceRequestCollectionBase)temp).ServiceRequest = _serviceRequestBaseData.SERVNO;
				}

				return (IApplicationServiceRequestCollection)temp; 
			}
		}

		/// <summary>
		/// Same pattern for the request's attachment collection.
		/// </summary>
		virtual public IServiceRequestAttachmentsCollection ServReqAttachments
		{
			get
			{
				IComponent temp;
				Result result = GetChild("Welririx.CRM.ServiceRequestAttachmentsCollection", 
					"ServReqAttachments", out temp);
				// if the object was new we need to set the foreign key
				if (result[0].Code == ResultCode.NewChildComponent)
				{
					((IServiceRequestAttachmentsCollectionBase)temp).ServiceRequest = _serviceRequestBaseData.SERVNO;
				}

				return (IServiceRequestAttachmentsCollection)temp; 
			}
		}

		/// <summary> The Severity of this ServiceRequest.</summary>
		/// <value>An <see cref="IServiceRequestSeverity"/>.</value>
		virtual public IServiceRequestSeverity Severity
		{
			// The lookup follows the SEVERITY column, so the record is loaded first when
			// CanAutoLoad allows it.
			get
			{
				if (CanAutoLoad("SEVERITY"))
				{
					LoadByKey();
				}

				Result result = null;
				IComponent temp = null;
				// A null severity is replaced by 1 and flagged not-null before the lookup. A
				// request with no severity therefore reads as key 1, and the getter itself changes
				// the record.
				if (_serviceRequestBaseData.SEVERITY == NullDefault.IntDefault)
				{
					_serviceRequestBaseData.SEVERITY = 1;
					_serviceRequestBaseData.SetNotNull("SEVERITY");
				}
				
				// GetChild is called with a ref child and a true flag. Its first result code shows
				// whether the child was just created.
				result = GetChild("Welririx.CRM.ServiceRequestSeverity", "Severity", ref temp, true);

				// A new child takes its key from the column, for example 1 after the default
				// above.
				if (result[0].Code == Welririx.Core.ResultCode.NewChildComponent)
				{
					((IServiceRequestSeverityBase)temp).ServiceRequestSeverityKey = _serviceRequestBaseData.SEVERITY;
				}
				else if (temp != null)
				{
					// For an existing child the column is copied back from the child's key, and a
					// change event fires on each such read even when the key is unchanged.
					_serviceRequestBaseData.SEVERITY = ((IServiceRequestSeverityBase)temp).ServiceRequestSeverityKey;
					InternalOnPropertyChanged("SEVERITY", _serviceRequestBaseData.SEVERITY);
				}

				return (IServiceRequestSeverity)temp; 
			}
			// Loading before the comparison keeps a later load from overwriting the value set
			// here.
			set
			{
				if (CanAutoLoad("SEVERITY"))
				{
					LoadByKey();
				}

				bool changed = false;
				// It counts as a change when null replaces a non-null column, or when a value's
				// key differs from the column.
				if ((value == null && _serviceRequestBaseData.SEVERITY != NullDefault.IntDefault) ||
					(value != null && _serviceRequestBaseData.SEVERITY != value.ServiceRequestSeverityKey))
				{
					_serviceRequestBaseData.SetDirty("SEVERITY");
					changed = true;
				}

				// Null and key 0 both remove the child and reset the column to 1, not to
				// IntDefault. Example: with SEVERITY 1, setting null marks the column dirty (1 is
				// not IntDefault), removes the child, leaves 1, and raises the event with 1.
				if (value == null || value.ServiceRequestSeverityKey == 0)
				{
					RemoveChild("Welririx.CRM.ServiceRequestSeverity", "Severity");
					_serviceRequestBaseData.SEVERITY = 1;

				}
				else
				{
					SetChild("Welririx.CRM.ServiceRequestSeverity", "Severity", value);
					_serviceRequestBaseData.SEVERITY = value.ServiceRequestSeverityKey;
				}
				// Both branches leave the column flagged not-null.
				_serviceRequestBaseData.SetNotNull("SEVERITY");

				if (changed)
				{
					InternalOnPropertyChanged("SEVERITY", _serviceRequestBaseData.SEVERITY);
				}
			}
		}

		/// <summary> The Source of this ServiceRequest.</summary>
		/// <value>An <see cref="ICRMServiceRequestSource"/>.</value>
		virtual public ICRMServiceRequestSource Source
		{
			// Same lookup pattern as Severity, keyed by the SRC code string.
			get
			{
				if (CanAutoLoad("SRC"))
				{
					LoadByKey();
				}

				Result result = null;
				IComponent temp = null;
				// A null SRC becomes a single space flagged not-null, so the lookup always has a
				// non-null code.
				if (_serviceRequestBaseData.SRC == NullDefault.StringDefault)
				{
					_serviceRequestBaseData.SRC = " ";
					_serviceRequestBaseData.SetNotNull("SRC");
				}
				
				result = GetChild("Welririx.CRM.CRMServiceRequestSource", "Source", ref temp, true);

				// A new child takes the column's code. An existing child's code is written back
				// and announced on each read.
				if (result[0].Code == Welririx.Core.ResultCode.NewChildComponent)
				{
					((IComponentCode)temp).Code = _serviceRequestBaseData.SRC;
				}
				else if (temp != null)
				{
					_serviceRequestBaseData.SRC = ((IComponentCode)temp).Code;
					InternalOnPropertyChanged("SRC", _serviceRequestBaseData.SRC);
				}

				return (ICRMServiceRequestSource)temp; 
			}
			set
			{
				if (CanAutoLoad("SRC"))
				{
					LoadByKey();
				}

				bool changed = false;
				// It is a change when null replaces a non-null code, or when the value's Code
				// differs from SRC.
				if ((value == null && _serviceRequestBaseData.SRC != NullDefault.StringDefault) ||
					(value != null && _serviceRequestBaseData.SRC != value.Code))
				{
					_serviceRequestBaseData.SetDirty("SRC");
					changed = true;
				}

				// Only null or an exactly empty Code removes the child and stores a single space.
				// A Code of one space goes through SetChild instead.
				if (value == null || value.Code == "")
				{
					RemoveChild("Welririx.CRM.CRMServiceRequestSource", "Source");
					_serviceRequestBaseData.SRC = " ";

				}
				else
				{
					SetChild("Welririx.CRM.CRMServiceRequestSource", "Source", value);
					_serviceRequestBaseData.SRC = value.Code;
				}
				_serviceRequestBaseData.SetNotNull("SRC");

				if (changed)
				{
					InternalOnPropertyChanged("SRC", _serviceRequestBaseData.SRC);
				}
			}
		}

		/// <summary>
		/// Plain string column SRTYPE. An empty value is stored as NullDefault.StringDefault and
		/// flagged null.
		/// </summary>
		virtual public string SourceType
		{
			get
			{
				if (CanAutoLoad("SRTYPE"))
				{
					LoadByKey();
				}

				return _serviceRequestBaseData.SRTYPE; 
			}
			set
			{
				if (CanAutoLoad("SRTYPE"))
				{
					LoadByKey();
				}

				bool changed = false;
				if (_serviceRequestBaseData.SRTYPE != value)
				{
					_serviceRequestBaseData.SetDirty("SRTYPE");
					changed = true;
				}

				if (IsEmptyValue(value))
				{
					_serviceRequestBaseData.SetNull("SRTYPE");
					_serviceRequestBaseData.SRTYPE = NullDefault.StringDefault;
				}
				else
				{
					_serviceRequestBaseData.SetNotNull("SRTYPE");
					_serviceRequestBaseData.SRTYPE = value;
				}

				if (changed)
				{
					InternalOnPropertyChanged("SRTYPE", _serviceRequestBaseData.SRTYPE);
				}
			}
		}

		/// <summary>
		/// Maps STARTDTTM with the same steps as the other date properties. Empty values become
		/// NullDefault.DateTimeDefault.
		/// </summary>
		virtual public System.DateTime StartDateTime
		{
			get
			{
				if (CanAutoLoad("STARTDTTM"))
				{
					LoadByKey();
				}

				return _serviceRequestBaseData.STARTDTTM; 
			}
			set
			{
				if (CanAutoLoad("STARTDTTM"))
				{
					LoadByKey();
				}

				bool changed = false;
				if (_serviceRequestBaseData.STARTDTTM != value)
				{
					_serviceRequestBaseData.SetDirty("STARTDTTM");
					changed = true;
				}

				if (IsEmptyValue(value))
				{
					_serviceRequestBaseData.SetNull("STARTDTTM");
					_serviceRequestBaseData.STARTDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_serviceRequestBaseData.SetNotNull("STARTDTTM");
					_serviceRequestBaseData.STARTDTTM = value;
				}

				if (changed)
				{
					InternalOnPropertyChanged("STARTDTTM", _serviceRequestBaseData.STARTDTTM);
				}
			}
		}

		/// <summary> The SubArea of this ServiceRequest.</summary>
		/// <value>An <see cref="ICRMSubArea"/>.</value>
		virtual public ICRMSubArea SubArea
		{
			// Same code-lookup pattern as Source for SUBAREA. Null becomes a single space, and an
			// existing child's code is copied back on each read.
			get
			{
				if (CanAutoLoad("SUBAREA"))
				{
					LoadByKey();
				}

				Result result = null;
				IComponent temp = null;
				if (_serviceRequestBaseData.SUBAREA == NullDefault.StringDefault)
				{
					_serviceRequestBaseData.SUBAREA = " ";
					_serviceRequestBaseData.SetNotNull("SUBAREA");
				}
				
				result = GetChild("Welririx.CRM.CRMSubArea", "SubArea", ref temp, true);

				if (result[0].Code == Welririx.Core.ResultCode.NewChildComponent)
				{
					((IComponentCode)temp).Code = _serviceRequestBaseData.SUBAREA;
				}
				else if (temp != null)
				{
					_serviceRequestBaseData.SUBAREA = ((IComponentCode)temp).Code;
					InternalOnPropertyChanged("SUBAREA", _serviceRequestBaseData.SUBAREA);
				}

				return (ICRMSubArea)temp; 
			}
			set
			{
				if (CanAutoLoad("SUBAREA"))
				{
					LoadByKey();
				}

				bool changed = false;
				// The change test and the empty-code removal follow Source: only null or an
				// exactly empty Code removes the child and stores a space.
				if ((value == null && _serviceRequestBaseData.SUBAREA != NullDefault.StringDefault) ||
					(value != null && _serviceRequestBaseData.SUBAREA != value.Code))
				{
					_serviceRequestBaseData.SetDirty("SUBAREA");
					changed = true;
				}

				if (value == null || value.Code == "")
				{
					RemoveChild("Welririx.CRM.CRMSubArea", "SubArea");
					_serviceRequestBaseData.SUBAREA = " ";

				}
				else
				{
					SetChild("Welririx.CRM.CRMSubArea", "SubArea", value);
					_serviceRequestBaseData.SUBAREA = value.Code;
				}
				_serviceRequestBaseData.SetNotNull("SUBAREA");

				if (changed)
				{
					InternalOnPropertyChanged("SUBAREA", _serviceRequestBaseData.SUBAREA);
				}
			}
		}

		/// <summary> The TakenBy of this ServiceRequest.</summary>
		/// <value>An <see cref="IEmployee"/>.</value>
		virtual public IEmployee TakenBy
		{
			// Same lookup pattern, with the child being an employee matched by EmployeeID through
			// the TAKENBY column.
			get
			{
				if (CanAutoLoad("TAKENBY"))
				{
					LoadByKey();
				}

				Result result = null;
				IComponent temp = null;
				// A null TAKENBY becomes a single space before GetChild, so a new child gets
				// EmployeeID " ".
				if (_serviceRequestBaseData.TAKENBY == NullDefault.StringDefault)
				{
					_serviceRequestBaseData.TAKENBY = " ";
					_serviceRequestBaseData.SetNotNull("TAKENBY");
				}
				
				result = GetChild("Welririx.Resources.Employee", "TakenBy", ref temp, true);

				if (result[0].Code == Welririx.Core.ResultCode.NewChildComponent)
				{
					((IEmployeeBase)temp).EmployeeID = _serviceRequestBaseData.TAKENBY;
				}
				else if (temp != null)
				{
					_serviceRequestBaseData.TAKENBY = ((IEmployeeBase)temp).EmployeeID;
					InternalOnPropertyChanged("TAKENBY", _serviceRequestBaseData.TAKENBY);
				}

				return (IEmployee)temp; 
			}
			set
			{
				if (CanAutoLoad("TAKENBY"))
				{
					LoadByKey();
				}

				bool changed = false;
				if ((value == null && _serviceRequestBaseData.TAKENBY != NullDefault.StringDefault) ||
					(value != null && _serviceRequestBaseData.TAKENBY != value.EmployeeID))
				{
					_serviceRequestBaseData.SetDirty("TAKENBY");
					changed = true;
				}

				// Null or an empty EmployeeID removes the child and stores a single space.
				// Otherwise the child is set and its EmployeeID is copied into the column.
				if (value == null || value.EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "TakenBy");
					_serviceRequestBaseData.TAKENBY = " ";

				}
				else
				{
					SetChild("Welririx.Resources.Employee", "TakenBy", value);
					_serviceRequestBaseData.TAKENBY = value.EmployeeID;
				}
				_serviceRequestBaseData.SetNotNull("TAKENBY");

				if (changed)
				{
					InternalOnPropertyChanged("TAKENBY", _serviceRequestBaseData.TAKENBY);
				}
			}
		}

		/// <summary>
		/// Create-on-demand collection. Only a newly created one receives SERVNO.
		/// </summary>
		virtual public IToolInspectionCostCollection ToolInspectionCosts
		{
			get
			{
				IComponent temp;
				Result result = GetChild("Welririx.CRM.ToolInspectionCostCollection", 
					"ToolInspectionCosts", out temp);
				// if the object was new we need to set the foreign key
				if (result[0].Code == ResultCode.NewChildComponent)
				{
					((IToolInspectionCostCollectionBase)temp).ServiceRequest = _serviceRequestBaseData.SERVNO;
				}

				return (IToolInspectionCostCollection)temp; 
			}
		}

		/// <summary>
		/// Same pattern as ToolInspectionCosts.
		/// </summary>
		virtual public IVehicleInspectionCostCollection VehicleInspectionCosts
		{
			get
			{
				IComponent temp;
				Result result = GetChild("Welririx.CRM.VehicleInspectionCostCollection", 
					"VehicleInspectionCosts", out temp);
				// if the object was new we need to set the foreign key
				if (result[0].Code == ResultCode.NewChildComponent)
				{
					((IVehicleInspectionCostCollectionBase)temp).ServiceRequest = _serviceRequestBaseData.SERVNO;
				}

				return (IVehicleInspectionCostCollection)temp; 
			}
		}

		/// <summary>
		/// Stored as text in INSPFLAG. The getter is true only for exactly "Y", so "N", the null
		/// placeholder or any other text reads false.
		/// </summary>
		virtual public bool WasInspected
		{
			get
			{
				if (CanAutoLoad("INSPFLAG"))
				{
					LoadByKey();
				}

				return (_serviceRequestBaseData.INSPFLAG == "Y"); 
			}
			set
			{
				if (CanAutoLoad("INSPFLAG"))
				{
					LoadByKey();
				}

				bool changed = false;
				// The bool is compared in its stored form, "Y" or "N", so setting false on a
				// column holding other text still counts as a change.
				if (_serviceRequestBaseData.INSPFLAG != (value ? "Y" : "N"))
				{
					_serviceRequestBaseData.SetDirty("INSPFLAG");
					changed = true;
				}

				// When IsEmptyValue reports the bool as empty, the column is flagged null yet
				// stored as "N", which the getter reads as false.
				if (IsEmptyValue(value))
				{
					_serviceRequestBaseData.SetNull("INSPFLAG");
					_serviceRequestBaseData.INSPFLAG = "N";
				}
				else
				{
					_serviceRequestBaseData.SetNotNull("INSPFLAG");
					_serviceRequestBaseData.INSPFLAG = value ? "Y" : "N";
				}

				if (changed)
				{
					InternalOnPropertyChanged("INSPFLAG", _serviceRequestBaseData.INSPFLAG);
				}
			}
		}

		/// <summary>
		/// Maps XCOORDINATE. The dirty check uses exact double inequality, and empty values become
		/// NullDefault.DoubleDefault with the column flagged null.
		/// </summary>
		virtual public double XCoordinate
		{
			get
			{
				if (CanAutoLoad("XCOORDINATE"))
				{
					LoadByKey();
				}

				return _serviceRequestBaseData.XCOORDINATE; 
			}
			set
			{
				if (CanAutoLoad("XCOORDINATE"))
				{
					LoadByKey();
				}

				bool changed = false;
				if (_serviceRequestBaseData.XCOORDINATE != value)
				{
					_serviceRequestBaseData.SetDirty("XCOORDINATE");
					changed = true;
				}

				if (IsEmptyValue(value))
				{
					_serviceRequestBaseData.SetNull("XCOORDINATE");
					_serviceRequestBaseData.XCOORDINATE = NullDefault.DoubleDefault;
				}
				else
				{
					_serviceRequestBaseData.SetNotNull("XCOORDINATE");
					_serviceRequestBaseData.XCOORDINATE = value;
				}

				if (changed)
				{
					InternalOnPropertyChanged("XCOORDINATE", _serviceRequestBaseData.XCOORDINATE);
				}
			}
		}

		/// <summary>
		/// Same steps as XCoordinate for YCOORDINATE.
		/// </summary>
		virtual public double YCoordinate
		{
			get
			{
				if (CanAutoLoad("YCOORDINATE"))
				{
					LoadByKey();
				}

				return _serviceRequestBaseData.YCOORDINATE; 
			}
			set
			{
				if (CanAutoLoad("YCOORDINATE"))
				{
					LoadByKey();
				}

				bool changed = false;
				if (_serviceRequestBaseData.YCOORDINATE != value)
				{
					_serviceRequestBaseData.SetDirty("YCOORDINATE");
					changed = true;
				}

				if (IsEmptyValue(value))
				{
					_serviceRequestBaseData.SetNull("YCOORDINATE");
					_serviceRequestBaseData.YCOORDINATE = NullDefault.DoubleDefault;
				}
				else
				{
					_serviceRequestBaseData.SetNotNull("YCOORDINATE");
					_serviceRequestBaseData.YCOORDINATE = value;
				}

				if (changed)
				{
					InternalOnPropertyChanged("YCOORDINATE", _serviceRequestBaseData.YCOORDINATE);
				}
			}
		}

		/// <summary>
		/// Same steps as XCoordinate for ZCOORDINATE.
		/// </summary>
		virtual public double ZCoordinate
		{
			get
			{
				if (CanAutoLoad("ZCOORDINATE"))
				{
					LoadByKey();
				}

				return _serviceRequestBaseData.ZCOORDINATE; 
			}
			set
			{
				if (CanAutoLoad("ZCOORDINATE"))
				{
					LoadByKey();
				}

				bool changed = false;
				if (_serviceRequestBaseData.ZCOORDINATE != value)
				{
					_serviceRequestBaseData.SetDirty("ZCOORDINATE");
					changed = true;
				}

				if (IsEmptyValue(value))
				{
					_serviceRequestBaseData.SetNull("ZCOORDINATE");
					_serviceRequestBaseData.ZCOORDINATE = NullDefault.DoubleDefault;
				}
				else
				{
					_serviceRequestBaseData.SetNotNull("ZCOORDINATE");
					_serviceRequestBaseData.ZCOORDINATE = value;
				}

				if (changed)
				{
					InternalOnPropertyChanged("ZCOORDINATE", _serviceRequestBaseData.ZCOORDINATE);
				}
			}
		}

		#endregion

		#region Protected Methods
				///<summary>
		/// Gets the system license required to create this component.
		///</summary>
		/// <value> The license required.</value>
		override public string SystemLicense
		{
			// A fixed license string is returned for every instance.
			get { return "Customer Service"; }
		}

		/// <summary>
		/// Hidden from clients by the attribute. It returns the same data object that every
		/// property in this class reads and writes.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		override public IComponentData UnderlyingDataStore
		{
			get { return _serviceRequestBaseData; }

		}

		/// <summary>
		/// Called to determine if all members are valid. The default is to check
		/// all String and IComponent members to ensure that null values do not exist in members
		/// where null values are invalid. If any member is null and cannot be,
		/// a failure result is returned. If this method is overriden, the 
		/// base class should be called so it can verify its members.
		/// </summary>
		/// <returns>See <see cref="Result"/> codes returned by <see cref="IInfraRequiredMembers.CheckRequiredMembers"/>.</returns>
		protected override Welririx.Core.Result CheckAllRequired()
		{
			// Failures are gathered by Add into one Result, starting from the base class checks,
			// so several failures can be returned together.
			Result result = Result.Success;
			Result iResult = Result.Success;
			result = base.CheckAllRequired();
			// When RequestType is present, its own required-ID check is run and kept in iResult.
			if (RequestType != null)
			{
				// push the result through in case the complex member is a number of other members
				iResult = RequestType.CheckRequiredIDs();
			}
			// The required-field error is added when RequestType is a null record, PROB is null,
			// or the nested check failed. The nested result is added first so its details come
			// before this error.
			if (RequestType.IsNullRec || this.IsNull("PROB") || iResult.IsSuccess == false)
			{
				result = result.Add(iResult);
				result = result.Add(new Result(1053015, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired",
					"RequestType", "ServiceRequest")));
			}
			// A null SERVNO is an error only when the component status is not New, so new
			// components may have no number yet.
			if (this.IsNull("SERVNO") && ComponentStatus != ComponentProcessStatus.New)
			{
				result = result.Add(new Result(1053022, ResultSeverity.Critical,LoadLocalString("Component_ErrorRequired",
					"ServiceRequestNumber", "ServiceRequest")));
			}
			return result;
		}
		#endregion
	}
}
