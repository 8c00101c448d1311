/*
 * Exposes the component's fields held in _serviceRequestTypeBaseData as typed properties: strings,
 * an int, Boolean flags stored as "Y"/"N" text, and relationships to other components. Almost
 * every accessor first calls LoadByKey when CanAutoLoad allows it for that field, so the record is
 * filled on first use before it is read or written. Setters compare the incoming value with the
 * stored one before normalizing it. On a difference they mark the field dirty and, once the new
 * value is stored, raise InternalOnPropertyChanged with the stored value. Relationship properties
 * keep a key field in step with a child obtained through GetChild, SetChild and RemoveChild,
 * copying the key both ways.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using System.Xml.Serialization;
namespace Welririx.CRM
{
	#region ServiceRequestTypeBase

	public abstract partial class ServiceRequestTypeBase : Welririx.Core.Business.Component, IServiceRequestTypeBase
	{
		/// GENERATOR
		/// <summary>
		/// This relationship expresses the one-to-one (optional) that exists between
		/// ServiceRequestType and CRMResolution
		/// </summary>
		/// GENERATOR PROPERTY 
		public virtual ICRMResolution InspResolutionCode
		{
			// Resolves the related resolution from the INSPRES key and keeps that key in step with
			// the child the component holds.
			get
			{
				// Loading comes first so the key read below is the stored one and not an unloaded
				// default.
				if (CanAutoLoad("INSPRES"))
					LoadByKey();	
				Result lResult = null;
				IComponent lComponent = null;
				// An unset key is replaced by a single space and flagged not null before the
				// lookup. After any get, INSPRES therefore never holds NullDefault.StringDefault,
				// even when no resolution was chosen.
				if (_serviceRequestTypeBaseData.INSPRES == NullDefault.StringDefault)
				{
					_serviceRequestTypeBaseData.INSPRES = " ";
					_serviceRequestTypeBaseData.SetNotNull("INSPRES");
				}
				// The child is found by its type name and relationship name. The code of the first
				// entry in the returned result tells a freshly created child apart from an
				// existing one.
				lResult = GetChild("Welririx.CRM.CRMResolution", "InspResolutionCode", ref lComponent, true);
				// A new child is seeded with the stored key. An existing child instead overwrites
				// the key with its own Code. That branch raises a change notification on every
				// such read, even when the code is the same.
				if (lResult[0].Code == ResultCode.NewChildComponent)
					((ICRMResolution)lComponent).Code = _serviceRequestTypeBaseData.INSPRES;
				else if (lComponent != null)
				{
					_serviceRequestTypeBaseData.INSPRES = ((ICRMResolution)lComponent).Code;
					InternalOnPropertyChanged("INSPRES", _serviceRequestTypeBaseData.INSPRES);
				}
				// Returns null when GetChild supplies no component and reports no new child.
				return (ICRMResolution)lComponent;
			}

			// Stores the chosen resolution's Code in INSPRES and attaches or removes the child to
			// match.
			set
			{
				if (CanAutoLoad("INSPRES"))
					LoadByKey();
				// Null counts as a change only when the key is not already the null default. A
				// non-null value counts as a change when its Code differs. For example, stored "A"
				// and a value with Code "B" marks the field dirty.
				bool lSetPropertyChange = false;
				if ((value == null && _serviceRequestTypeBaseData.INSPRES != NullDefault.StringDefault || (value != null && _serviceRequestTypeBaseData.INSPRES != value.Code)))
				{
					_serviceRequestTypeBaseData.SetDirty("INSPRES");
					lSetPropertyChange = true;
				}
				// A null value or one with an empty Code clears the relationship. The child is
				// removed and the key becomes a single space, the same placeholder the getter
				// writes.
				if (value == null || value.Code == "")
				{
					RemoveChild("Welririx.CRM.CRMResolution", "InspResolutionCode");
					_serviceRequestTypeBaseData.INSPRES = " ";
				}				
				else
				{
					// The child is attached before the key is copied from its Code, so a later get
					// sees both agree.
					SetChild("Welririx.CRM.CRMResolution", "InspResolutionCode", value);
					_serviceRequestTypeBaseData.INSPRES = value.Code;
				}	
				// The field is flagged not null on both paths, including a cleared relationship.
				_serviceRequestTypeBaseData.SetNotNull("INSPRES");
				if (lSetPropertyChange) 
				{
					// The event carries the stored key string, not the resolution object.
					InternalOnPropertyChanged("INSPRES", _serviceRequestTypeBaseData.INSPRES);
				}
			}
		}
		/// <GENERATOR MessageId="26554" />
		/// <summary>
		/// The property <code>IntakeInstructions</code> contains the Intake Instructions for a Service Request Type.  
		/// </summary>
		public virtual string IntakeInstructions
		{
			get
			{
				// IntakeInstructions returns the stored text as is. After an empty value has been
				// set, that is NullDefault.StringDefault rather than the value passed in.
				if (CanAutoLoad("INTAKE"))
					LoadByKey();
				return _serviceRequestTypeBaseData.INTAKE;
			}
			set
			{
				if (CanAutoLoad("INTAKE"))
					LoadByKey();
				bool lSetPropertyChange = false;
				// The change test uses the raw value before empty-value normalization, so
				// dirtiness is judged against the input and not against what is finally stored.
				if (_serviceRequestTypeBaseData.INTAKE != value)
				{
					_serviceRequestTypeBaseData.SetDirty("INTAKE");
					lSetPropertyChange = true;
				}
				// Values that Component.IsEmptyValue treats as empty are stored as
				// NullDefault.StringDefault and flagged null. Every other value is stored verbatim
				// and flagged not null.
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestTypeBaseData.SetNull("INTAKE");
					//special handling for empty strings
					_serviceRequestTypeBaseData.INTAKE = NullDefault.StringDefault;
				}
				else
				{
					_serviceRequestTypeBaseData.SetNotNull("INTAKE");
					_serviceRequestTypeBaseData.INTAKE = value;
				}
				if (lSetPropertyChange) 
				{
					// The notification passes the normalized stored value.
					InternalOnPropertyChanged("INTAKE", _serviceRequestTypeBaseData.INTAKE);
				}
			}
		}
		/// <GENERATOR MessageId="26556" />
		/// <summary>
		/// The property <code>IsAccountRequired</code> contains the "Is Account Required" flag.  
		/// </summary>
		public virtual bool IsAccountRequired
		{
			get
			{
				if (CanAutoLoad("ACCTFLAG"))
					LoadByKey();
				// Only an exact "Y" reads as true. "N", any other text or an unset field all read
				// as false.
				return (_serviceRequestTypeBaseData.ACCTFLAG == "Y");
			}
			set
			{
				if (CanAutoLoad("ACCTFLAG"))
					LoadByKey();
				bool lSetPropertyChange = false;
				// The stored text is compared with the "Y"/"N" encoding of the new value. Setting
				// true over "N" marks the field dirty; setting false over "N" does not.
				if (_serviceRequestTypeBaseData.ACCTFLAG != (value ? "Y" : "N"))
				{
					_serviceRequestTypeBaseData.SetDirty("ACCTFLAG");
					lSetPropertyChange = true;
				}
				// If IsEmptyValue treats the flag as empty, it is stored as "N" and flagged null,
				// so the getter reads false. Otherwise it is stored as "Y" or "N" and flagged not
				// null.
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestTypeBaseData.SetNull("ACCTFLAG");
					_serviceRequestTypeBaseData.ACCTFLAG = "N";
				}
				else
				{
					_serviceRequestTypeBaseData.SetNotNull("ACCTFLAG");
					_serviceRequestTypeBaseData.ACCTFLAG = value ? "Y" : "N";
				}
				if (lSetPropertyChange) 
				{
					// The event argument is the stored "Y"/"N" string, not the bool.
					InternalOnPropertyChanged("ACCTFLAG", _serviceRequestTypeBaseData.ACCTFLAG);
				}
			}
		}
		/// <GENERATOR MessageId="26558" />
		/// <summary>
		/// The property <code>IsAddressRequired</code> contains the Address Required flag.  
		/// </summary>
		public virtual bool IsAddressRequired
		{
			get
			{
				if (CanAutoLoad("ADDRREQD"))
					LoadByKey();
				// Same "Y"-only truth test as IsAccountRequired, applied to ADDRREQD.
				return (_serviceRequestTypeBaseData.ADDRREQD == "Y");
			}
			set
			{
				if (CanAutoLoad("ADDRREQD"))
					LoadByKey();
				bool lSetPropertyChange = false;
				// Dirtiness compares the stored text with the encoded new value before any null
				// handling.
				if (_serviceRequestTypeBaseData.ADDRREQD != (value ? "Y" : "N"))
				{
					_serviceRequestTypeBaseData.SetDirty("ADDRREQD");
					lSetPropertyChange = true;
				}
				// An empty value leaves ADDRREQD as "N" and flagged null. Other values store "Y"
				// or "N" and flag the field not null.
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestTypeBaseData.SetNull("ADDRREQD");
					_serviceRequestTypeBaseData.ADDRREQD = "N";
				}
				else
				{
					_serviceRequestTypeBaseData.SetNotNull("ADDRREQD");
					_serviceRequestTypeBaseData.ADDRREQD = value ? "Y" : "N";
				}
				if (lSetPropertyChange) 
				{
					InternalOnPropertyChanged("ADDRREQD", _serviceRequestTypeBaseData.ADDRREQD);
				}
			}
		}
		/// <GENERATOR MessageId="26560" />
		/// <summary>
		/// The property <code>IsAssetRequired</code> contains the Asset Required Flag.  
		/// </summary>
		public virtual bool IsAssetRequired
		{
			get
			{
				if (CanAutoLoad("ASSETREQD"))
					LoadByKey();
				// ASSETREQD follows the same "Y"/"N" rule; anything but "Y" is false.
				return (_serviceRequestTypeBaseData.ASSETREQD == "Y");
			}
			set
			{
				if (CanAutoLoad("ASSETREQD"))
					LoadByKey();
				bool lSetPropertyChange = false;
				if (_serviceRequestTypeBaseData.ASSETREQD != (value ? "Y" : "N"))
				{
					_serviceRequestTypeBaseData.SetDirty("ASSETREQD");
					lSetPropertyChange = true;
				}
				// Same empty-value handling as the other flags: "N" plus a null flag, otherwise
				// the encoded value plus a not-null flag.
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestTypeBaseData.SetNull("ASSETREQD");
					_serviceRequestTypeBaseData.ASSETREQD = "N";
				}
				else
				{
					_serviceRequestTypeBaseData.SetNotNull("ASSETREQD");
					_serviceRequestTypeBaseData.ASSETREQD = value ? "Y" : "N";
				}
				if (lSetPropertyChange) 
				{
					InternalOnPropertyChanged("ASSETREQD", _serviceRequestTypeBaseData.ASSETREQD);
				}
			}
		}
		/// <GENERATOR MessageId="26562" />
		/// <summary>
		/// The property <code>IsCallerInfoRequired</code> contains the Caller Info Required Flag.
		/// Indicates whether caller information is required for this service request type.
		/// </summary>
		public virtual bool IsCallerInfoRequired
		{
			get
			{
				if (CanAutoLoad("CALLERFLG"))
					LoadByKey();
				// CALLERFLG reads true only when the stored text is exactly "Y".
				return (_serviceRequestTypeBaseData.CALLERFLG == "Y");
			}
			set
			{
				if (CanAutoLoad("CALLERFLG"))
					LoadByKey();
				bool lSetPropertyChange = false;
				// Setting the value already encoded in CALLERFLG raises no change event.
				if (_serviceRequestTypeBaseData.CALLERFLG != (value ? "Y" : "N"))
				{
					_serviceRequestTypeBaseData.SetDirty("CALLERFLG");
					lSetPropertyChange = true;
				}
				// An empty value stores "N" and flags the field null; the getter then reports
				// false.
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestTypeBaseData.SetNull("CALLERFLG");
					_serviceRequestTypeBaseData.CALLERFLG = "N";
				}
				else
				{
					_serviceRequestTypeBaseData.SetNotNull("CALLERFLG");
					_serviceRequestTypeBaseData.CALLERFLG = value ? "Y" : "N";
				}
				if (lSetPropertyChange) 
				{
					InternalOnPropertyChanged("CALLERFLG", _serviceRequestTypeBaseData.CALLERFLG);
				}
			}
		}
		/// <GENERATOR MessageId="26564" />
		/// <summary>
		/// The property <code>IsContactRequested</code> contains the flag that indicates if the customer expected some response.
		/// </summary>
		public virtual bool IsContactRequested
		{
			get
			{
				if (CanAutoLoad("CUSTFLAG"))
					LoadByKey();
				// CUSTFLAG uses the same single-character encoding as the other flags.
				return (_serviceRequestTypeBaseData.CUSTFLAG == "Y");
			}
			set
			{
				if (CanAutoLoad("CUSTFLAG"))
					LoadByKey();
				bool lSetPropertyChange = false;
				if (_serviceRequestTypeBaseData.CUSTFLAG != (value ? "Y" : "N"))
				{
					_serviceRequestTypeBaseData.SetDirty("CUSTFLAG");
					lSetPropertyChange = true;
				}
				// Empty values normalize to "N" with a null flag, the same as the other Boolean
				// properties.
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestTypeBaseData.SetNull("CUSTFLAG");
					_serviceRequestTypeBaseData.CUSTFLAG = "N";
				}
				else
				{
					_serviceRequestTypeBaseData.SetNotNull("CUSTFLAG");
					_serviceRequestTypeBaseData.CUSTFLAG = value ? "Y" : "N";
				}
				if (lSetPropertyChange) 
				{
					InternalOnPropertyChanged("CUSTFLAG", _serviceRequestTypeBaseData.CUSTFLAG);
				}
			}
		}

		/// <summary>
		/// This relationship expresses the one-to-many that exists between
		/// ServiceRequestType and MeterReaderCode
		/// </summary>
		/// GENERATOR PROPERTY 
		public virtual Welririx.AssetManagement.Water.IMeterReaderCodeCollection MeterReaderCodes
		{
			// Returns the meter reader codes collection for this request type. There is no setter.
			get
			{
				// Unlike the other accessors, this getter neither calls CanAutoLoad nor LoadByKey.
				// A newly created collection takes whatever PROBKEY holds at the moment of the
				// first access.
				IComponent lComponent;
				Result lResult = GetChild("Welririx.AssetManagement.Water.MeterReaderCodeCollection", "MeterReaderCodes", out lComponent);
				// Only a collection that GetChild reports as new gets its RequestType set from
				// PROBKEY. An existing one is returned unchanged.
				if (lResult[0].Code == ResultCode.NewChildComponent)
				{
					((Welririx.AssetManagement.Water.IMeterReaderCodeCollectionBase)lComponent).RequestType = _serviceRequestTypeBaseData.PROBKEY;
				}
				return (Welririx.AssetManagement.Water.IMeterReaderCodeCollection)lComponent;
			}
		}

		/// GENERATOR
		/// <summary>
		/// This relationship expresses the one-to-one (optional) that exists between
		/// ServiceRequestType and CRMResolution
		/// </summary>
		/// GENERATOR PROPERTY 
		public virtual ICRMResolution MeterResolutionCode
		{
			// Same key-and-child protocol as InspResolutionCode, applied to METERRESCODE and the
			// MeterResolutionCode relationship.
			get
			{
				if (CanAutoLoad("METERRESCODE"))
					LoadByKey();	
				Result lResult = null;
				IComponent lComponent = null;
				// An unset METERRESCODE becomes a single space flagged not null before the lookup.
				if (_serviceRequestTypeBaseData.METERRESCODE == NullDefault.StringDefault)
				{
					_serviceRequestTypeBaseData.METERRESCODE = " ";
					_serviceRequestTypeBaseData.SetNotNull("METERRESCODE");
				}
				lResult = GetChild("Welririx.CRM.CRMResolution", "MeterResolutionCode", ref lComponent, true);
				// A new child takes the stored code. An existing child pushes its Code back into
				// METERRESCODE and raises a notification on every such read.
				if (lResult[0].Code == ResultCode.NewChildComponent)
					((ICRMResolution)lComponent).Code = _serviceRequestTypeBaseData.METERRESCODE;
				else if (lComponent != null)
				{
					_serviceRequestTypeBaseData.METERRESCODE = ((ICRMResolution)lComponent).Code;
					InternalOnPropertyChanged("METERRESCODE", _serviceRequestTypeBaseData.METERRESCODE);
				}
				return (ICRMResolution)lComponent;
			}

			set
			{
				if (CanAutoLoad("METERRESCODE"))
					LoadByKey();
				bool lSetPropertyChange = false;
				// Null is a change unless the key is the null default. A non-null value is a
				// change when its Code differs from the stored key.
				if ((value == null && _serviceRequestTypeBaseData.METERRESCODE != NullDefault.StringDefault || (value != null && _serviceRequestTypeBaseData.METERRESCODE != value.Code)))
				{
					_serviceRequestTypeBaseData.SetDirty("METERRESCODE");
					lSetPropertyChange = true;
				}
				// Clearing removes the child and stores a single space. Otherwise the child is set
				// and its Code copied into the key.
				if (value == null || value.Code == "")
				{
					RemoveChild("Welririx.CRM.CRMResolution", "MeterResolutionCode");
					_serviceRequestTypeBaseData.METERRESCODE = " ";
				}				
				else
				{
					SetChild("Welririx.CRM.CRMResolution", "MeterResolutionCode", value);
					_serviceRequestTypeBaseData.METERRESCODE = value.Code;
				}	
				// Flagged not null on every path, matching the getter's placeholder handling.
				_serviceRequestTypeBaseData.SetNotNull("METERRESCODE");
				if (lSetPropertyChange) 
				{
					InternalOnPropertyChanged("METERRESCODE", _serviceRequestTypeBaseData.METERRESCODE);
				}
			}
		}
		/// <summary>
		/// This relationship expresses the one-to-one (optional) that exists between
		/// ServiceRequestType and WaterServiceStatus
		/// </summary>
		/// GENERATOR PROPERTY 
		public virtual Welririx.AssetManagement.Water.IWaterServiceStatus MeterServiceStatus
		{
			// Links to a water service status through METERSERVSTAT, with the same protocol as the
			// resolution relationships but a different child type.
			get
			{
				if (CanAutoLoad("METERSERVSTAT"))
					LoadByKey();	
				Result lResult = null;
				IComponent lComponent = null;
				// An unset key is replaced by a single space before the lookup, as for the
				// resolution codes.
				if (_serviceRequestTypeBaseData.METERSERVSTAT == NullDefault.StringDefault)
				{
					_serviceRequestTypeBaseData.METERSERVSTAT = " ";
					_serviceRequestTypeBaseData.SetNotNull("METERSERVSTAT");
				}
				lResult = GetChild("Welririx.AssetManagement.Water.WaterServiceStatus", "MeterServiceStatus", ref lComponent, true);
				// A new status child receives the stored code. An existing one overwrites
				// METERSERVSTAT with its Code and raises a notification.
				if (lResult[0].Code == ResultCode.NewChildComponent)
					((Welririx.AssetManagement.Water.IWaterServiceStatus)lComponent).Code = _serviceRequestTypeBaseData.METERSERVSTAT;
				else if (lComponent != null)
				{
					_serviceRequestTypeBaseData.METERSERVSTAT = ((Welririx.AssetManagement.Water.IWaterServiceStatus)lComponent).Code;
					InternalOnPropertyChanged("METERSERVSTAT", _serviceRequestTypeBaseData.METERSERVSTAT);
				}
				return (Welririx.AssetManagement.Water.IWaterServiceStatus)lComponent;
			}

			set
			{
				if (CanAutoLoad("METERSERVSTAT"))
					LoadByKey();
				bool lSetPropertyChange = false;
				if ((value == null && _serviceRequestTypeBaseData.METERSERVSTAT != NullDefault.StringDefault || (value != null && _serviceRequestTypeBaseData.METERSERVSTAT != value.Code)))
				{
					_serviceRequestTypeBaseData.SetDirty("METERSERVSTAT");
					lSetPropertyChange = true;
				}
				// A null status or one with an empty Code removes the child and leaves a
				// single-space key.
				if (value == null || value.Code == "")
				{
					RemoveChild("Welririx.AssetManagement.Water.WaterServiceStatus", "MeterServiceStatus");
					_serviceRequestTypeBaseData.METERSERVSTAT = " ";
				}				
				else
				{
					// The child is attached first, then its Code becomes the stored key.
					SetChild("Welririx.AssetManagement.Water.WaterServiceStatus", "MeterServiceStatus", value);
					_serviceRequestTypeBaseData.METERSERVSTAT = value.Code;
				}	
				_serviceRequestTypeBaseData.SetNotNull("METERSERVSTAT");
				if (lSetPropertyChange) 
				{
					InternalOnPropertyChanged("METERSERVSTAT", _serviceRequestTypeBaseData.METERSERVSTAT);
				}
			}
		}
		/// <GENERATOR MessageId="26568" />
		/// <summary>
		/// The property <code>MinsRequiredToInspect</code> contains the number of minutes requried to address the Service Request.
		/// </summary>
		public virtual int MinsRequiredToInspect
		{
			get
			{
				if (CanAutoLoad("INSPMINS"))
					LoadByKey();
				// Returns the stored minutes. After an empty value has been set, that is
				// NullDefault.IntDefault.
				return _serviceRequestTypeBaseData.INSPMINS;
			}
			set
			{
				if (CanAutoLoad("INSPMINS"))
					LoadByKey();
				bool lSetPropertyChange = false;
				// The raw new value is compared before empty-value normalization, so dirtiness
				// follows the input.
				if (_serviceRequestTypeBaseData.INSPMINS != value)
				{
					_serviceRequestTypeBaseData.SetDirty("INSPMINS");
					lSetPropertyChange = true;
				}
				// Values IsEmptyValue treats as empty are stored as NullDefault.IntDefault and
				// flagged null. Any other int is stored as given and flagged not null.
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestTypeBaseData.SetNull("INSPMINS");
					_serviceRequestTypeBaseData.INSPMINS = NullDefault.IntDefault;
				}
				else
				{
					_serviceRequestTypeBaseData.SetNotNull("INSPMINS");
					_serviceRequestTypeBaseData.INSPMINS = value;
				}
				if (lSetPropertyChange) 
				{
					// The notification passes the stored int, which may be the null default.
					InternalOnPropertyChanged("INSPMINS", _serviceRequestTypeBaseData.INSPMINS);
				}
			}
		}
		/// <GENERATOR MessageId="26570" />
		/// <summary>
		/// The property <code>NoticeInspector</code> tells whether or not notification email will be sent to the inspector overseeing the service request.
		/// </summary>
		public virtual bool NoticeInspector
		{
			get
			{
				if (CanAutoLoad("INSPECTORNOTICE"))
					LoadByKey();
				// INSPECTORNOTICE is true only for the exact text "Y".
				return (_serviceRequestTypeBaseData.INSPECTORNOTICE == "Y");
			}
			set
			{
				if (CanAutoLoad("INSPECTORNOTICE"))
					LoadByKey();
				bool lSetPropertyChange = false;
				if (_serviceRequestTypeBaseData.INSPECTORNOTICE != (value ? "Y" : "N"))
				{
					_serviceRequestTypeBaseData.SetDirty("INSPECTORNOTICE");
					lSetPropertyChange = true;
				}
				// An empty value stores "N" with a null flag; others store the encoded value with
				// a not-null flag.
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestTypeBaseData.SetNull("INSPECTORNOTICE");
					_serviceRequestTypeBaseData.INSPECTORNOTICE = "N";
				}
				else
				{
					_serviceRequestTypeBaseData.SetNotNull("INSPECTORNOTICE");
					_serviceRequestTypeBaseData.INSPECTORNOTICE = value ? "Y" : "N";
				}
				if (lSetPropertyChange) 
				{
					InternalOnPropertyChanged("INSPECTORNOTICE", _serviceRequestTypeBaseData.INSPECTORNOTICE);
				}
			}
		}
		/// <GENERATOR MessageId="26572" />
		/// <summary>
		/// The property <code>NoticeLoggedPerson</code> tells whether notification email will be sent to the person who logs the service request.
		/// </summary>
		public virtual bool NoticeLoggedPerson
		{
			get
			{
				if (CanAutoLoad("LOGGEDPERSONNOTICE"))
					LoadByKey();
				// LOGGEDPERSONNOTICE uses the same "Y"-only truth test.
				return (_serviceRequestTypeBaseData.LOGGEDPERSONNOTICE == "Y");
			}
			set
			{
				if (CanAutoLoad("LOGGEDPERSONNOTICE"))
					LoadByKey();
				bool lSetPropertyChange = false;
				// Only a different encoded value marks LOGGEDPERSONNOTICE dirty and later raises
				// the event.
				if (_serviceRequestTypeBaseData.LOGGEDPERSONNOTICE != (value ? "Y" : "N"))
				{
					_serviceRequestTypeBaseData.SetDirty("LOGGEDPERSONNOTICE");
					lSetPropertyChange = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestTypeBaseData.SetNull("LOGGEDPERSONNOTICE");
					_serviceRequestTypeBaseData.LOGGEDPERSONNOTICE = "N";
				}
				else
				{
					_serviceRequestTypeBaseData.SetNotNull("LOGGEDPERSONNOTICE");
					_serviceRequestTypeBaseData.LOGGEDPERSONNOTICE = value ? "Y" : "N";
				}
				if (lSetPropertyChange) 
				{
					InternalOnPropertyChanged("LOGGEDPERSONNOTICE", _serviceRequestTypeBaseData.LOGGEDPERSONNOTICE);
				}
			}
		}
		/// <GENERATOR MessageId="26574" />
		/// <summary>
		/// The property <code>NoticeWhenAssigned</code> tells whether notification email will be sent when the service request is assigned to an inspector.
		/// </summary>
		public virtual bool NoticeWhenAssigned
		{
			get
			{
				if (CanAutoLoad("ASSIGNNOTICE"))
					LoadByKey();
				// ASSIGNNOTICE reads true only when it stores "Y".
				return (_serviceRequestTypeBaseData.ASSIGNNOTICE == "Y");
			}
			set
			{
				if (CanAutoLoad("ASSIGNNOTICE"))
					LoadByKey();
				bool lSetPropertyChange = false;
				if (_serviceRequestTypeBaseData.ASSIGNNOTICE != (value ? "Y" : "N"))
				{
					_serviceRequestTypeBaseData.SetDirty("ASSIGNNOTICE");
					lSetPropertyChange = true;
				}
				// Same empty-value normalization to "N" with a null flag as the other notice
				// flags.
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestTypeBaseData.SetNull("ASSIGNNOTICE");
					_serviceRequestTypeBaseData.ASSIGNNOTICE = "N";
				}
				else
				{
					_serviceRequestTypeBaseData.SetNotNull("ASSIGNNOTICE");
					_serviceRequestTypeBaseData.ASSIGNNOTICE = value ? "Y" : "N";
				}
				if (lSetPropertyChange) 
				{
					InternalOnPropertyChanged("ASSIGNNOTICE", _serviceRequestTypeBaseData.ASSIGNNOTICE);
				}
			}
		}
		/// <GENERATOR MessageId="26576" />
		/// <summary>
		/// The property <code>NoticeWhenInspected</code> tells whether notification email will be sent when the service request has been addressed by the inspector.
		/// </summary>
		public virtual bool NoticeWhenInspected
		{
			get
			{
				if (CanAutoLoad("INSPECTNOTICE"))
					LoadByKey();
				// INSPECTNOTICE follows the shared "Y"/"N" encoding.
				return (_serviceRequestTypeBaseData.INSPECTNOTICE == "Y");
			}
			set
			{
				if (CanAutoLoad("INSPECTNOTICE"))
					LoadByKey();
				bool lSetPropertyChange = false;
				// The comparison uses the encoded string, so false over any stored text other than
				// "N" still counts as a change.
				if (_serviceRequestTypeBaseData.INSPECTNOTICE != (value ? "Y" : "N"))
				{
					_serviceRequestTypeBaseData.SetDirty("INSPECTNOTICE");
					lSetPropertyChange = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestTypeBaseData.SetNull("INSPECTNOTICE");
					_serviceRequestTypeBaseData.INSPECTNOTICE = "N";
				}
				else
				{
					_serviceRequestTypeBaseData.SetNotNull("INSPECTNOTICE");
					_serviceRequestTypeBaseData.INSPECTNOTICE = value ? "Y" : "N";
				}
				if (lSetPropertyChange) 
				{
					InternalOnPropertyChanged("INSPECTNOTICE", _serviceRequestTypeBaseData.INSPECTNOTICE);
				}
			}
		}
		/// <GENERATOR MessageId="26578" />
		/// <summary>
		/// The property <code>NoticeWhenResolved</code> tells whether notification email will be sent when the service request has been resolved.
		/// </summary>
		public virtual bool NoticeWhenResolved
		{
			get
			{
				if (CanAutoLoad("RESOLVENOTICE"))
					LoadByKey();
				// RESOLVENOTICE reads true only for "Y".
				return (_serviceRequestTypeBaseData.RESOLVENOTICE == "Y");
			}
			set
			{
				if (CanAutoLoad("RESOLVENOTICE"))
					LoadByKey();
				bool lSetPropertyChange = false;
				if (_serviceRequestTypeBaseData.RESOLVENOTICE != (value ? "Y" : "N"))
				{
					_serviceRequestTypeBaseData.SetDirty("RESOLVENOTICE");
					lSetPropertyChange = true;
				}
				// An empty value leaves RESOLVENOTICE as "N" and flagged null.
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestTypeBaseData.SetNull("RESOLVENOTICE");
					_serviceRequestTypeBaseData.RESOLVENOTICE = "N";
				}
				else
				{
					_serviceRequestTypeBaseData.SetNotNull("RESOLVENOTICE");
					_serviceRequestTypeBaseData.RESOLVENOTICE = value ? "Y" : "N";
				}
				if (lSetPropertyChange) 
				{
					InternalOnPropertyChanged("RESOLVENOTICE", _serviceRequestTypeBaseData.RESOLVENOTICE);
				}
			}
		}
		/// <GENERATOR MessageId="26580" />
		/// <summary>
		/// The property <code>NoticeWhenScheduled</code> tells whether notification email will be sent when the service request is scheduled to be addressed.
		/// </summary>
		public virtual bool NoticeWhenScheduled
		{
			get
			{
				if (CanAutoLoad("SCHEDNOTICE"))
					LoadByKey();
				// SCHEDNOTICE reads true only for "Y".
				return (_serviceRequestTypeBaseData.SCHEDNOTICE == "Y");
			}
			set
			{
				if (CanAutoLoad("SCHEDNOTICE"))
					LoadByKey();
				bool lSetPropertyChange = false;
				if (_serviceRequestTypeBaseData.SCHEDNOTICE != (value ? "Y" : "N"))
				{
					_serviceRequestTypeBaseData.SetDirty("SCHEDNOTICE");
					lSetPropertyChange = true;
				}
				// The same normalization applies: "N" plus a null flag for empty values, otherwise
				// the encoded value plus a not-null flag.
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestTypeBaseData.SetNull("SCHEDNOTICE");
					_serviceRequestTypeBaseData.SCHEDNOTICE = "N";
				}
				else
				{
					_serviceRequestTypeBaseData.SetNotNull("SCHEDNOTICE");
					_serviceRequestTypeBaseData.SCHEDNOTICE = value ? "Y" : "N";
				}
				if (lSetPropertyChange) 
				{
					InternalOnPropertyChanged("SCHEDNOTICE", _serviceRequestTypeBaseData.SCHEDNOTICE);
				}
			}
		}
		/// <GENERATOR MessageId="26582" />
		/// <summary>
		/// The property <code>NotifyCustomerForSRProgress</code> contains the notify customer flag.
		/// </summary>
		public virtual bool NotifyCustomerForSRProgress
		{
			get
			{
				if (CanAutoLoad("NOTIFYCUSTOMER"))
					LoadByKey();
				// NOTIFYCUSTOMER reads true only for "Y".
				return (_serviceRequestTypeBaseData.NOTIFYCUSTOMER == "Y");
			}
			set
			{
				if (CanAutoLoad("NOTIFYCUSTOMER"))
					LoadByKey();
				bool lSetPropertyChange = false;
				// Setting the value already stored raises no notification for NOTIFYCUSTOMER.
				if (_serviceRequestTypeBaseData.NOTIFYCUSTOMER != (value ? "Y" : "N"))
				{
					_serviceRequestTypeBaseData.SetDirty("NOTIFYCUSTOMER");
					lSetPropertyChange = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestTypeBaseData.SetNull("NOTIFYCUSTOMER");
					_serviceRequestTypeBaseData.NOTIFYCUSTOMER = "N";
				}
				else
				{
					_serviceRequestTypeBaseData.SetNotNull("NOTIFYCUSTOMER");
					_serviceRequestTypeBaseData.NOTIFYCUSTOMER = value ? "Y" : "N";
				}
				if (lSetPropertyChange) 
				{
					InternalOnPropertyChanged("NOTIFYCUSTOMER", _serviceRequestTypeBaseData.NOTIFYCUSTOMER);
				}
			}
		}

		/// GENERATOR
		/// <summary>
		/// This relationship expresses the one-to-one (optional) that exists between
		/// ServiceRequestType and CRMResolution
		/// </summary>
		/// GENERATOR PROPERTY 
		public virtual ICRMResolution OOCResolutionCode
		{
			// Same protocol as InspResolutionCode, applied to OOCRES and the OOCResolutionCode
			// relationship.
			get
			{
				if (CanAutoLoad("OOCRES"))
					LoadByKey();	
				Result lResult = null;
				IComponent lComponent = null;
				// An unset OOCRES becomes a single space flagged not null before the child lookup.
				if (_serviceRequestTypeBaseData.OOCRES == NullDefault.StringDefault)
				{
					_serviceRequestTypeBaseData.OOCRES = " ";
					_serviceRequestTypeBaseData.SetNotNull("OOCRES");
				}
				lResult = GetChild("Welririx.CRM.CRMResolution", "OOCResolutionCode", ref lComponent, true);
				// A new child is seeded from OOCRES. An existing child copies its Code back and
				// raises a notification on every such read.
				if (lResult[0].Code == ResultCode.NewChildComponent)
					((ICRMResolution)lComponent).Code = _serviceRequestTypeBaseData.OOCRES;
				else if (lComponent != null)
				{
					_serviceRequestTypeBaseData.OOCRES = ((ICRMResolution)lComponent).Code;
					InternalOnPropertyChanged("OOCRES", _serviceRequestTypeBaseData.OOCRES);
				}
				return (ICRMResolution)lComponent;
			}

			set
			{
				if (CanAutoLoad("OOCRES"))
					LoadByKey();
				bool lSetPropertyChange = false;
				// Null counts as a change only when OOCRES is not the null default. A non-null
				// value counts when its Code differs.
				if ((value == null && _serviceRequestTypeBaseData.OOCRES != NullDefault.StringDefault || (value != null && _serviceRequestTypeBaseData.OOCRES != value.Code)))
				{
					_serviceRequestTypeBaseData.SetDirty("OOCRES");
					lSetPropertyChange = true;
				}
				// Null or an empty Code removes the child and stores a single space. Otherwise the
				// child is set and its Code stored.
				if (value == null || value.Code == "")
				{
					RemoveChild("Welririx.CRM.CRMResolution", "OOCResolutionCode");
					_serviceRequestTypeBaseData.OOCRES = " ";
				}				
				else
				{
					SetChild("Welririx.CRM.CRMResolution", "OOCResolutionCode", value);
					_serviceRequestTypeBaseData.OOCRES = value.Code;
				}	
				_serviceRequestTypeBaseData.SetNotNull("OOCRES");
				if (lSetPropertyChange) 
				{
					InternalOnPropertyChanged("OOCRES", _serviceRequestTypeBaseData.OOCRES);
				}
			}
		}

		/// GENERATOR
		/// <summary>
		/// The property <code>OOCType</code> contains the floag for the Out Of Cycle OOC_TYPE.
		/// </summary>
		/// GENERATOR PROPERTY 
		public virtual Welririx.Billing.ILineItemSetup OOCType
		{
			// Resolves a billing line item setup from the integer key OOCTYPE, using the same
			// protocol as the string-keyed relationships.
			get
			{
				if (CanAutoLoad("OOCTYPE"))
					LoadByKey();	
				Result lResult = null;
				IComponent lComponent = null;
				// An unset integer key is replaced by 1 and flagged not null. A record that never
				// had OOCTYPE set therefore looks up a child with key 1.
				if (_serviceRequestTypeBaseData.OOCTYPE == NullDefault.IntDefault)
				{
					_serviceRequestTypeBaseData.OOCTYPE = 1;
					_serviceRequestTypeBaseData.SetNotNull("OOCTYPE");
				}
				lResult = GetChild("Welririx.Billing.LineItemSetup", "OOCType", ref lComponent, true);
				// A new child gets LineItemSetupKey from OOCTYPE. For example, an unset key
				// becomes 1 above, and the new child then gets key 1. An existing child copies its
				// key back instead.
				if (lResult[0].Code == ResultCode.NewChildComponent)
					((Welririx.Billing.ILineItemSetup)lComponent).LineItemSetupKey = _serviceRequestTypeBaseData.OOCTYPE;
				else if (lComponent != null)
				{
					_serviceRequestTypeBaseData.OOCTYPE = ((Welririx.Billing.ILineItemSetup)lComponent).LineItemSetupKey;
					InternalOnPropertyChanged("OOCTYPE", _serviceRequestTypeBaseData.OOCTYPE);
				}
				return (Welririx.Billing.ILineItemSetup)lComponent;
			}

			set
			{
				if (CanAutoLoad("OOCTYPE"))
					LoadByKey();
				bool lSetPropertyChange = false;
				// Null differs when the stored key is not IntDefault. A non-null value differs
				// when its LineItemSetupKey differs. For example, stored 5 and a value with key 7
				// marks the field dirty and then stores 7.
				if ((value == null && _serviceRequestTypeBaseData.OOCTYPE != NullDefault.IntDefault || (value != null && _serviceRequestTypeBaseData.OOCTYPE != value.LineItemSetupKey)))
				{
					_serviceRequestTypeBaseData.SetDirty("OOCTYPE");
					lSetPropertyChange = true;
				}
				// A null value or key 0 removes the child and stores 1, the same fallback the
				// getter uses. For example, setting a setup whose key is 0 leaves OOCTYPE at 1,
				// not 0.
				if (value == null || value.LineItemSetupKey == 0)
				{
					RemoveChild("Welririx.Billing.LineItemSetup", "OOCType");
					_serviceRequestTypeBaseData.OOCTYPE = 1;
				}				
				else
				{
					// A non-zero key attaches the child, then copies its LineItemSetupKey into
					// OOCTYPE.
					SetChild("Welririx.Billing.LineItemSetup", "OOCType", value);
					_serviceRequestTypeBaseData.OOCTYPE = value.LineItemSetupKey;
				}	
				// OOCTYPE is flagged not null on every path, including the cleared case.
				_serviceRequestTypeBaseData.SetNotNull("OOCTYPE");
				if (lSetPropertyChange) 
				{
					// The event passes the stored integer key.
					InternalOnPropertyChanged("OOCTYPE", _serviceRequestTypeBaseData.OOCTYPE);
				}
			}
		}
	}
	#endregion
}
