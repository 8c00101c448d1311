/*
 * Exposes the columns of one service request type record, held in _serviceRequestTypeBaseData, as
 * typed properties, each keyed by a column code string such as "EFFDATE". Every getter and setter
 * first asks CanAutoLoad about its column and calls LoadByKey when allowed, so reads and writes
 * act on loaded data. Each setter compares the incoming value with the stored one to mark the
 * column dirty. It then records the column as null or not null, stores a normalized value, and
 * raises InternalOnPropertyChanged only if that comparison found a difference. Flags are stored as
 * "Y"/"N" strings, HowToCreateBusObj settings as one-character strings, and InspectorType as a
 * code kept in step with a child component.
 */
namespace Welririx.CRM
{
	using System;
	using System.ComponentModel;
	using System.Xml.Serialization;
	using System.Xml.Schema;
	using Welririx.Utility;
	using Welririx.Security.Cryptography;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Environment;
	using Welririx.SaaS;

	using Welririx.Common;
	using Welririx.Entity;
	using Welririx.Properties;

	/// <summary>
	/// Service Request TypeBase - Domain component of type ServiceRequestTypeBase.
	/// </summary>
	public abstract partial class ServiceRequestTypeBase : Welririx.Core.Business.Component, Welririx.CRM.IServiceRequestTypeBase
	{
		/// <summary>
		/// Date column EFFDATE. The getter applies no mapping. After an empty value has been
		/// assigned, it returns NullDefault.DateTimeDefault, because that is what the setter stores
		/// in place of the caller's value.
		/// </summary>
		public virtual DateTime EffectiveDate
		{
			get 
			{	
				// The load runs before the read so the value returned comes from loaded data
				// rather than the data object's state before loading. CanAutoLoad decides per
				// column whether a load is needed.
				if (CanAutoLoad("EFFDATE"))
				{
					LoadByKey();
				}
				return _serviceRequestTypeBaseData.EFFDATE;
			}

			set 
			{
				// The setter loads first for the same reason, so the dirty check below compares
				// against loaded data.
				if (CanAutoLoad("EFFDATE"))
				{
					LoadByKey();
				}
				// The dirty check uses the raw incoming value, before the empty-value
				// normalization below turns it into a default.
				bool changed = false;
				if (_serviceRequestTypeBaseData.EFFDATE != value)
				{
					_serviceRequestTypeBaseData.SetDirty("EFFDATE");
					changed = true;
				}
				// IsEmptyValue decides what counts as empty. An empty value marks the column null
				// and stores the default date instead. Any other value marks it not null and is
				// stored as given.
				if (IsEmptyValue(value))
				{
					_serviceRequestTypeBaseData.SetNull("EFFDATE");
					_serviceRequestTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_serviceRequestTypeBaseData.SetNotNull("EFFDATE");
					_serviceRequestTypeBaseData.EFFDATE = value;
				}
				// The notification carries the value now stored, which for an empty input is
				// NullDefault.DateTimeDefault rather than the value passed in. Assigning the value
				// already stored raises nothing and leaves the dirty mark as it was.
				if (changed) InternalOnPropertyChanged("EFFDATE", _serviceRequestTypeBaseData.EFFDATE);
			}
		}

		/// <summary>
		/// Date column EXPDATE, handled the same way as EffectiveDate. No ordering against
		/// EffectiveDate is enforced here, so an expiry earlier than the effective date is stored
		/// as given.
		/// </summary>
		public virtual DateTime ExpireDate
		{
			get 
			{	
				if (CanAutoLoad("EXPDATE"))
				{
					LoadByKey();
				}
				return _serviceRequestTypeBaseData.EXPDATE;
			}

			set 
			{
				if (CanAutoLoad("EXPDATE"))
				{
					LoadByKey();
				}
				bool changed = false;
				if (_serviceRequestTypeBaseData.EXPDATE != value)
				{
					_serviceRequestTypeBaseData.SetDirty("EXPDATE");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_serviceRequestTypeBaseData.SetNull("EXPDATE");
					_serviceRequestTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_serviceRequestTypeBaseData.SetNotNull("EXPDATE");
					_serviceRequestTypeBaseData.EXPDATE = value;
				}
				if (changed) InternalOnPropertyChanged("EXPDATE", _serviceRequestTypeBaseData.EXPDATE);
			}
		}

		/// <summary>
		/// String column GISICON. An empty value, as judged by IsEmptyValue, marks the column null
		/// and stores NullDefault.StringDefault. The getter returns whatever is stored, with no
		/// mapping.
		/// </summary>
		public virtual string GISIconPath
		{
			get 
			{	
				if (CanAutoLoad("GISICON"))
				{
					LoadByKey();
				}
				return _serviceRequestTypeBaseData.GISICON;
			}

			set 
			{
				if (CanAutoLoad("GISICON"))
				{
					LoadByKey();
				}
				bool changed = false;
				// String inequality in C# is ordinal, so a change in letter case alone, for
				// example "Icon" to "icon", marks the column dirty and raises a notification.
				if (_serviceRequestTypeBaseData.GISICON != value)
				{
					_serviceRequestTypeBaseData.SetDirty("GISICON");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_serviceRequestTypeBaseData.SetNull("GISICON");
					_serviceRequestTypeBaseData.GISICON = NullDefault.StringDefault;
				}
				else
				{
					_serviceRequestTypeBaseData.SetNotNull("GISICON");
					_serviceRequestTypeBaseData.GISICON = value;
				}
				if (changed) InternalOnPropertyChanged("GISICON", _serviceRequestTypeBaseData.GISICON);
			}
		}

		/// <summary>
		/// Integer column INSPHRS. No range check is made here. Whether a value such as zero counts
		/// as empty is left to IsEmptyValue, and an empty value is stored as
		/// NullDefault.IntDefault.
		/// </summary>
		public virtual int HoursRequiredToInspect
		{
			get 
			{	
				if (CanAutoLoad("INSPHRS"))
				{
					LoadByKey();
				}
				return _serviceRequestTypeBaseData.INSPHRS;
			}

			set 
			{
				if (CanAutoLoad("INSPHRS"))
				{
					LoadByKey();
				}
				bool changed = false;
				if (_serviceRequestTypeBaseData.INSPHRS != value)
				{
					_serviceRequestTypeBaseData.SetDirty("INSPHRS");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_serviceRequestTypeBaseData.SetNull("INSPHRS");
					_serviceRequestTypeBaseData.INSPHRS = NullDefault.IntDefault;
				}
				else
				{
					_serviceRequestTypeBaseData.SetNotNull("INSPHRS");
					_serviceRequestTypeBaseData.INSPHRS = value;
				}
				// The notification reports the stored integer, which is the default whenever the
				// input was judged empty.
				if (changed) InternalOnPropertyChanged("INSPHRS", _serviceRequestTypeBaseData.INSPHRS);
			}
		}

		/// <summary>
		/// Enum setting stored in column HOWTOCREATECASE as a one-character string. The setter
		/// casts the enum to char and stores that character; the getter casts the first stored
		/// character back to the enum. A value survives the round trip only through its character
		/// code.
		/// </summary>
		public virtual HowToCreateBusObj HowToCreateCase
		{
			get 
			{	
				if (CanAutoLoad("HOWTOCREATECASE"))
				{
					LoadByKey();
				}
				String dataValue = _serviceRequestTypeBaseData.HOWTOCREATECASE;
				// A zero-length stored string reads as NoBusiness.
				if (dataValue.Length == 0)
				{
					return HowToCreateBusObj.NoBusiness;
				}
				else
				{
					// Only the first character is used, so extra characters in the column are
					// ignored. A character that matches no named member still converts to an enum
					// value carrying that code.
					return (HowToCreateBusObj) dataValue[0];
				}
			}

			set 
			{
				// Here the flag is declared before the load, but the order has no effect, because
				// the comparison still follows LoadByKey.
				bool changed = false;
				if (CanAutoLoad("HOWTOCREATECASE"))
				{
					LoadByKey();
				}
				// The comparison is made against the same one-character string the else branch
				// would store.
				if (_serviceRequestTypeBaseData.HOWTOCREATECASE != ((char)value).ToString())
				{
					_serviceRequestTypeBaseData.SetDirty("HOWTOCREATECASE");
					changed = true;
				}
				// Unlike the date, string and flag setters, the null case here is chosen by the
				// NoBusiness value, not by IsEmptyValue. Assigning NoBusiness marks the column
				// null and stores NullDefault.StringDefault.
				if (value == HowToCreateBusObj.NoBusiness)
				{
					_serviceRequestTypeBaseData.SetNull("HOWTOCREATECASE");
					_serviceRequestTypeBaseData.HOWTOCREATECASE = NullDefault.StringDefault;
				}
				else
				{
					_serviceRequestTypeBaseData.SetNotNull("HOWTOCREATECASE");
					_serviceRequestTypeBaseData.HOWTOCREATECASE = ((char) value).ToString();
				}
				// The notification reports the stored string form, not the enum value.
				if (changed) InternalOnPropertyChanged("HOWTOCREATECASE", _serviceRequestTypeBaseData.HOWTOCREATECASE);
			}
		}

		/// <summary>
		/// Same one-character encoding as HowToCreateCase, on column HOWTOCREATEINSP. A zero-length
		/// column reads as NoBusiness, and assigning NoBusiness marks the column null.
		/// </summary>
		public virtual HowToCreateBusObj HowToCreateInsp
		{
			get 
			{	
				if (CanAutoLoad("HOWTOCREATEINSP"))
				{
					LoadByKey();
				}
				String dataValue = _serviceRequestTypeBaseData.HOWTOCREATEINSP;
				if (dataValue.Length == 0)
				{
					return HowToCreateBusObj.NoBusiness;
				}
				else
				{
					return (HowToCreateBusObj) dataValue[0];
				}
			}

			set 
			{
				bool changed = false;
				if (CanAutoLoad("HOWTOCREATEINSP"))
				{
					LoadByKey();
				}
				if (_serviceRequestTypeBaseData.HOWTOCREATEINSP != ((char)value).ToString())
				{
					_serviceRequestTypeBaseData.SetDirty("HOWTOCREATEINSP");
					changed = true;
				}
				if (value == HowToCreateBusObj.NoBusiness)
				{
					_serviceRequestTypeBaseData.SetNull("HOWTOCREATEINSP");
					_serviceRequestTypeBaseData.HOWTOCREATEINSP = NullDefault.StringDefault;
				}
				else
				{
					_serviceRequestTypeBaseData.SetNotNull("HOWTOCREATEINSP");
					_serviceRequestTypeBaseData.HOWTOCREATEINSP = ((char) value).ToString();
				}
				if (changed) InternalOnPropertyChanged("HOWTOCREATEINSP", _serviceRequestTypeBaseData.HOWTOCREATEINSP);
			}
		}

		/// <summary>
		/// Same one-character encoding as HowToCreateCase, on column HOWTOCREATEOOC.
		/// </summary>
		public virtual HowToCreateBusObj HowToCreateOOC
		{
			get 
			{	
				if (CanAutoLoad("HOWTOCREATEOOC"))
				{
					LoadByKey();
				}
				String dataValue = _serviceRequestTypeBaseData.HOWTOCREATEOOC;
				if (dataValue.Length == 0)
				{
					return HowToCreateBusObj.NoBusiness;
				}
				else
				{
					return (HowToCreateBusObj) dataValue[0];
				}
			}

			set 
			{
				bool changed = false;
				if (CanAutoLoad("HOWTOCREATEOOC"))
				{
					LoadByKey();
				}
				if (_serviceRequestTypeBaseData.HOWTOCREATEOOC != ((char)value).ToString())
				{
					_serviceRequestTypeBaseData.SetDirty("HOWTOCREATEOOC");
					changed = true;
				}
				if (value == HowToCreateBusObj.NoBusiness)
				{
					_serviceRequestTypeBaseData.SetNull("HOWTOCREATEOOC");
					_serviceRequestTypeBaseData.HOWTOCREATEOOC = NullDefault.StringDefault;
				}
				else
				{
					_serviceRequestTypeBaseData.SetNotNull("HOWTOCREATEOOC");
					_serviceRequestTypeBaseData.HOWTOCREATEOOC = ((char) value).ToString();
				}
				if (changed) InternalOnPropertyChanged("HOWTOCREATEOOC", _serviceRequestTypeBaseData.HOWTOCREATEOOC);
			}
		}

		/// <summary>
		/// Same one-character encoding as HowToCreateCase, on column HOWTOCREATEWO.
		/// </summary>
		public virtual HowToCreateBusObj HowToCreateWO
		{
			get 
			{	
				if (CanAutoLoad("HOWTOCREATEWO"))
				{
					LoadByKey();
				}
				String dataValue = _serviceRequestTypeBaseData.HOWTOCREATEWO;
				if (dataValue.Length == 0)
				{
					return HowToCreateBusObj.NoBusiness;
				}
				else
				{
					return (HowToCreateBusObj) dataValue[0];
				}
			}

			set 
			{
				bool changed = false;
				if (CanAutoLoad("HOWTOCREATEWO"))
				{
					LoadByKey();
				}
				if (_serviceRequestTypeBaseData.HOWTOCREATEWO != ((char)value).ToString())
				{
					_serviceRequestTypeBaseData.SetDirty("HOWTOCREATEWO");
					changed = true;
				}
				if (value == HowToCreateBusObj.NoBusiness)
				{
					_serviceRequestTypeBaseData.SetNull("HOWTOCREATEWO");
					_serviceRequestTypeBaseData.HOWTOCREATEWO = NullDefault.StringDefault;
				}
				else
				{
					_serviceRequestTypeBaseData.SetNotNull("HOWTOCREATEWO");
					_serviceRequestTypeBaseData.HOWTOCREATEWO = ((char) value).ToString();
				}
				if (changed) InternalOnPropertyChanged("HOWTOCREATEWO", _serviceRequestTypeBaseData.HOWTOCREATEWO);
			}
		}

		/// <summary>
		/// Flag column INCLACCTNUMINOOC, stored as "Y" or "N". The getter returns true only for an
		/// exact "Y", so "N", a lowercase "y", a zero-length string or the null default all read as
		/// false.
		/// </summary>
		public virtual Boolean InclAcctNumInOOC
		{
			get 
			{	
				if (CanAutoLoad("INCLACCTNUMINOOC"))
				{
					LoadByKey();
				}
				return _serviceRequestTypeBaseData.INCLACCTNUMINOOC == "Y";
			}

			set 
			{
				if (CanAutoLoad("INCLACCTNUMINOOC"))
				{
					LoadByKey();
				}
				bool changed = false;
				// The dirty check compares the stored string with the encoded form of the new
				// value. Setting true over "Y", or false over "N", therefore changes nothing.
				// Setting false over any other stored string, such as a lowercase "n", counts as a
				// change.
				if (_serviceRequestTypeBaseData.INCLACCTNUMINOOC != (value ? "Y" : "N"))
				{
					_serviceRequestTypeBaseData.SetDirty("INCLACCTNUMINOOC");
					changed = true;
				}
				// If IsEmptyValue reports the bool as empty, the column is marked null but still
				// given "N", so the getter returns false either way.
				if (IsEmptyValue(value))
				{
					_serviceRequestTypeBaseData.SetNull("INCLACCTNUMINOOC");
					_serviceRequestTypeBaseData.INCLACCTNUMINOOC = "N";
				}
				else
				{
					_serviceRequestTypeBaseData.SetNotNull("INCLACCTNUMINOOC");
					_serviceRequestTypeBaseData.INCLACCTNUMINOOC = value ? "Y" : "N";
				}
				// The notification carries the "Y"/"N" string, not the bool.
				if (changed) InternalOnPropertyChanged("INCLACCTNUMINOOC", _serviceRequestTypeBaseData.INCLACCTNUMINOOC);
			}
		}

		/// <summary>
		/// Flag column INCLADDRINCASE, with the same "Y"/"N" encoding and exact-"Y" read as
		/// InclAcctNumInOOC.
		/// </summary>
		public virtual Boolean InclAddrInCase
		{
			get 
			{	
				if (CanAutoLoad("INCLADDRINCASE"))
				{
					LoadByKey();
				}
				return _serviceRequestTypeBaseData.INCLADDRINCASE == "Y";
			}

			set 
			{
				if (CanAutoLoad("INCLADDRINCASE"))
				{
					LoadByKey();
				}
				bool changed = false;
				if (_serviceRequestTypeBaseData.INCLADDRINCASE != (value ? "Y" : "N"))
				{
					_serviceRequestTypeBaseData.SetDirty("INCLADDRINCASE");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_serviceRequestTypeBaseData.SetNull("INCLADDRINCASE");
					_serviceRequestTypeBaseData.INCLADDRINCASE = "N";
				}
				else
				{
					_serviceRequestTypeBaseData.SetNotNull("INCLADDRINCASE");
					_serviceRequestTypeBaseData.INCLADDRINCASE = value ? "Y" : "N";
				}
				if (changed) InternalOnPropertyChanged("INCLADDRINCASE", _serviceRequestTypeBaseData.INCLADDRINCASE);
			}
		}

		/// <summary>
		/// Flag column INCLADDRINWO. Assigning the value already stored leaves the dirty mark
		/// untouched and raises no notification.
		/// </summary>
		public virtual Boolean InclAddrInWO
		{
			get 
			{	
				if (CanAutoLoad("INCLADDRINWO"))
				{
					LoadByKey();
				}
				return _serviceRequestTypeBaseData.INCLADDRINWO == "Y";
			}

			set 
			{
				if (CanAutoLoad("INCLADDRINWO"))
				{
					LoadByKey();
				}
				bool changed = false;
				if (_serviceRequestTypeBaseData.INCLADDRINWO != (value ? "Y" : "N"))
				{
					_serviceRequestTypeBaseData.SetDirty("INCLADDRINWO");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_serviceRequestTypeBaseData.SetNull("INCLADDRINWO");
					_serviceRequestTypeBaseData.INCLADDRINWO = "N";
				}
				else
				{
					_serviceRequestTypeBaseData.SetNotNull("INCLADDRINWO");
					_serviceRequestTypeBaseData.INCLADDRINWO = value ? "Y" : "N";
				}
				if (changed) InternalOnPropertyChanged("INCLADDRINWO", _serviceRequestTypeBaseData.INCLADDRINWO);
			}
		}

		/// <summary>
		/// Flag column INCLASSETININSP. The auto-load runs on set as well as get, so the first
		/// write to an unloaded record also calls LoadByKey when CanAutoLoad allows it.
		/// </summary>
		public virtual Boolean InclAssetInInsp
		{
			get 
			{	
				if (CanAutoLoad("INCLASSETININSP"))
				{
					LoadByKey();
				}
				return _serviceRequestTypeBaseData.INCLASSETININSP == "Y";
			}

			set 
			{
				if (CanAutoLoad("INCLASSETININSP"))
				{
					LoadByKey();
				}
				bool changed = false;
				if (_serviceRequestTypeBaseData.INCLASSETININSP != (value ? "Y" : "N"))
				{
					_serviceRequestTypeBaseData.SetDirty("INCLASSETININSP");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_serviceRequestTypeBaseData.SetNull("INCLASSETININSP");
					_serviceRequestTypeBaseData.INCLASSETININSP = "N";
				}
				else
				{
					_serviceRequestTypeBaseData.SetNotNull("INCLASSETININSP");
					_serviceRequestTypeBaseData.INCLASSETININSP = value ? "Y" : "N";
				}
				if (changed) InternalOnPropertyChanged("INCLASSETININSP", _serviceRequestTypeBaseData.INCLASSETININSP);
			}
		}

		/// <summary>
		/// Flag column INCLASSETINWO, "Y"/"N" encoded. Anything stored other than "Y" reads as
		/// false.
		/// </summary>
		public virtual Boolean InclAssetInWO
		{
			get 
			{	
				if (CanAutoLoad("INCLASSETINWO"))
				{
					LoadByKey();
				}
				return _serviceRequestTypeBaseData.INCLASSETINWO == "Y";
			}

			set 
			{
				if (CanAutoLoad("INCLASSETINWO"))
				{
					LoadByKey();
				}
				bool changed = false;
				if (_serviceRequestTypeBaseData.INCLASSETINWO != (value ? "Y" : "N"))
				{
					_serviceRequestTypeBaseData.SetDirty("INCLASSETINWO");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_serviceRequestTypeBaseData.SetNull("INCLASSETINWO");
					_serviceRequestTypeBaseData.INCLASSETINWO = "N";
				}
				else
				{
					_serviceRequestTypeBaseData.SetNotNull("INCLASSETINWO");
					_serviceRequestTypeBaseData.INCLASSETINWO = value ? "Y" : "N";
				}
				if (changed) InternalOnPropertyChanged("INCLASSETINWO", _serviceRequestTypeBaseData.INCLASSETINWO);
			}
		}

		/// <summary>
		/// Flag column INCLCOMMENTSINCASE, "Y"/"N" encoded.
		/// </summary>
		public virtual Boolean InclCommentsInCase
		{
			get 
			{	
				if (CanAutoLoad("INCLCOMMENTSINCASE"))
				{
					LoadByKey();
				}
				return _serviceRequestTypeBaseData.INCLCOMMENTSINCASE == "Y";
			}

			set 
			{
				if (CanAutoLoad("INCLCOMMENTSINCASE"))
				{
					LoadByKey();
				}
				bool changed = false;
				if (_serviceRequestTypeBaseData.INCLCOMMENTSINCASE != (value ? "Y" : "N"))
				{
					_serviceRequestTypeBaseData.SetDirty("INCLCOMMENTSINCASE");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_serviceRequestTypeBaseData.SetNull("INCLCOMMENTSINCASE");
					_serviceRequestTypeBaseData.INCLCOMMENTSINCASE = "N";
				}
				else
				{
					_serviceRequestTypeBaseData.SetNotNull("INCLCOMMENTSINCASE");
					_serviceRequestTypeBaseData.INCLCOMMENTSINCASE = value ? "Y" : "N";
				}
				if (changed) InternalOnPropertyChanged("INCLCOMMENTSINCASE", _serviceRequestTypeBaseData.INCLCOMMENTSINCASE);
			}
		}

		/// <summary>
		/// Flag column INCLCOMMENTSININSP, "Y"/"N" encoded.
		/// </summary>
		public virtual Boolean InclCommentsInInsp
		{
			get 
			{	
				if (CanAutoLoad("INCLCOMMENTSININSP"))
				{
					LoadByKey();
				}
				return _serviceRequestTypeBaseData.INCLCOMMENTSININSP == "Y";
			}

			set 
			{
				if (CanAutoLoad("INCLCOMMENTSININSP"))
				{
					LoadByKey();
				}
				bool changed = false;
				if (_serviceRequestTypeBaseData.INCLCOMMENTSININSP != (value ? "Y" : "N"))
				{
					_serviceRequestTypeBaseData.SetDirty("INCLCOMMENTSININSP");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_serviceRequestTypeBaseData.SetNull("INCLCOMMENTSININSP");
					_serviceRequestTypeBaseData.INCLCOMMENTSININSP = "N";
				}
				else
				{
					_serviceRequestTypeBaseData.SetNotNull("INCLCOMMENTSININSP");
					_serviceRequestTypeBaseData.INCLCOMMENTSININSP = value ? "Y" : "N";
				}
				if (changed) InternalOnPropertyChanged("INCLCOMMENTSININSP", _serviceRequestTypeBaseData.INCLCOMMENTSININSP);
			}
		}

		/// <summary>
		/// Flag column INCLCOMMENTSINOOC, "Y"/"N" encoded.
		/// </summary>
		public virtual Boolean InclCommentsInOOC
		{
			get 
			{	
				if (CanAutoLoad("INCLCOMMENTSINOOC"))
				{
					LoadByKey();
				}
				return _serviceRequestTypeBaseData.INCLCOMMENTSINOOC == "Y";
			}

			set 
			{
				if (CanAutoLoad("INCLCOMMENTSINOOC"))
				{
					LoadByKey();
				}
				bool changed = false;
				if (_serviceRequestTypeBaseData.INCLCOMMENTSINOOC != (value ? "Y" : "N"))
				{
					_serviceRequestTypeBaseData.SetDirty("INCLCOMMENTSINOOC");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_serviceRequestTypeBaseData.SetNull("INCLCOMMENTSINOOC");
					_serviceRequestTypeBaseData.INCLCOMMENTSINOOC = "N";
				}
				else
				{
					_serviceRequestTypeBaseData.SetNotNull("INCLCOMMENTSINOOC");
					_serviceRequestTypeBaseData.INCLCOMMENTSINOOC = value ? "Y" : "N";
				}
				if (changed) InternalOnPropertyChanged("INCLCOMMENTSINOOC", _serviceRequestTypeBaseData.INCLCOMMENTSINOOC);
			}
		}

		/// <summary>
		/// Flag column INCLCOMMENTSINWO, "Y"/"N" encoded.
		/// </summary>
		public virtual Boolean InclCommentsInWO
		{
			get 
			{	
				if (CanAutoLoad("INCLCOMMENTSINWO"))
				{
					LoadByKey();
				}
				return _serviceRequestTypeBaseData.INCLCOMMENTSINWO == "Y";
			}

			set 
			{
				if (CanAutoLoad("INCLCOMMENTSINWO"))
				{
					LoadByKey();
				}
				bool changed = false;
				if (_serviceRequestTypeBaseData.INCLCOMMENTSINWO != (value ? "Y" : "N"))
				{
					_serviceRequestTypeBaseData.SetDirty("INCLCOMMENTSINWO");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_serviceRequestTypeBaseData.SetNull("INCLCOMMENTSINWO");
					_serviceRequestTypeBaseData.INCLCOMMENTSINWO = "N";
				}
				else
				{
					_serviceRequestTypeBaseData.SetNotNull("INCLCOMMENTSINWO");
					_serviceRequestTypeBaseData.INCLCOMMENTSINWO = value ? "Y" : "N";
				}
				if (changed) InternalOnPropertyChanged("INCLCOMMENTSINWO", _serviceRequestTypeBaseData.INCLCOMMENTSINWO);
			}
		}

		/// <summary>
		/// Flag column INCLCONTACTINCASE, "Y"/"N" encoded.
		/// </summary>
		public virtual Boolean InclContactInCase
		{
			get 
			{	
				if (CanAutoLoad("INCLCONTACTINCASE"))
				{
					LoadByKey();
				}
				return _serviceRequestTypeBaseData.INCLCONTACTINCASE == "Y";
			}

			set 
			{
				if (CanAutoLoad("INCLCONTACTINCASE"))
				{
					LoadByKey();
				}
				bool changed = false;
				if (_serviceRequestTypeBaseData.INCLCONTACTINCASE != (value ? "Y" : "N"))
				{
					_serviceRequestTypeBaseData.SetDirty("INCLCONTACTINCASE");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_serviceRequestTypeBaseData.SetNull("INCLCONTACTINCASE");
					_serviceRequestTypeBaseData.INCLCONTACTINCASE = "N";
				}
				else
				{
					_serviceRequestTypeBaseData.SetNotNull("INCLCONTACTINCASE");
					_serviceRequestTypeBaseData.INCLCONTACTINCASE = value ? "Y" : "N";
				}
				if (changed) InternalOnPropertyChanged("INCLCONTACTINCASE", _serviceRequestTypeBaseData.INCLCONTACTINCASE);
			}
		}

		/// <summary>
		/// Flag column INCLCONTACTINWO, "Y"/"N" encoded.
		/// </summary>
		public virtual Boolean InclContactInWO
		{
			get 
			{	
				if (CanAutoLoad("INCLCONTACTINWO"))
				{
					LoadByKey();
				}
				return _serviceRequestTypeBaseData.INCLCONTACTINWO == "Y";
			}

			set 
			{
				if (CanAutoLoad("INCLCONTACTINWO"))
				{
					LoadByKey();
				}
				bool changed = false;
				if (_serviceRequestTypeBaseData.INCLCONTACTINWO != (value ? "Y" : "N"))
				{
					_serviceRequestTypeBaseData.SetDirty("INCLCONTACTINWO");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_serviceRequestTypeBaseData.SetNull("INCLCONTACTINWO");
					_serviceRequestTypeBaseData.INCLCONTACTINWO = "N";
				}
				else
				{
					_serviceRequestTypeBaseData.SetNotNull("INCLCONTACTINWO");
					_serviceRequestTypeBaseData.INCLCONTACTINWO = value ? "Y" : "N";
				}
				if (changed) InternalOnPropertyChanged("INCLCONTACTINWO", _serviceRequestTypeBaseData.INCLCONTACTINWO);
			}
		}

		/// <summary>
		/// Flag column INCLLOCINCASE, "Y"/"N" encoded.
		/// </summary>
		public virtual Boolean InclLocInCase
		{
			get 
			{	
				if (CanAutoLoad("INCLLOCINCASE"))
				{
					LoadByKey();
				}
				return _serviceRequestTypeBaseData.INCLLOCINCASE == "Y";
			}

			set 
			{
				if (CanAutoLoad("INCLLOCINCASE"))
				{
					LoadByKey();
				}
				bool changed = false;
				if (_serviceRequestTypeBaseData.INCLLOCINCASE != (value ? "Y" : "N"))
				{
					_serviceRequestTypeBaseData.SetDirty("INCLLOCINCASE");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_serviceRequestTypeBaseData.SetNull("INCLLOCINCASE");
					_serviceRequestTypeBaseData.INCLLOCINCASE = "N";
				}
				else
				{
					_serviceRequestTypeBaseData.SetNotNull("INCLLOCINCASE");
					_serviceRequestTypeBaseData.INCLLOCINCASE = value ? "Y" : "N";
				}
				if (changed) InternalOnPropertyChanged("INCLLOCINCASE", _serviceRequestTypeBaseData.INCLLOCINCASE);
			}
		}

		/// <summary>
		/// Flag column INCLLOCINWO, "Y"/"N" encoded.
		/// </summary>
		public virtual Boolean InclLocInWO
		{
			get 
			{	
				if (CanAutoLoad("INCLLOCINWO"))
				{
					LoadByKey();
				}
				return _serviceRequestTypeBaseData.INCLLOCINWO == "Y";
			}

			set 
			{
				if (CanAutoLoad("INCLLOCINWO"))
				{
					LoadByKey();
				}
				bool changed = false;
				if (_serviceRequestTypeBaseData.INCLLOCINWO != (value ? "Y" : "N"))
				{
					_serviceRequestTypeBaseData.SetDirty("INCLLOCINWO");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_serviceRequestTypeBaseData.SetNull("INCLLOCINWO");
					_serviceRequestTypeBaseData.INCLLOCINWO = "N";
				}
				else
				{
					_serviceRequestTypeBaseData.SetNotNull("INCLLOCINWO");
					_serviceRequestTypeBaseData.INCLLOCINWO = value ? "Y" : "N";
				}
				if (changed) InternalOnPropertyChanged("INCLLOCINWO", _serviceRequestTypeBaseData.INCLLOCINWO);
			}
		}

		/// <summary>
		/// Flag column HOLIDAY, "Y"/"N" encoded. The property name and column code differ, so
		/// "HOLIDAY" is the string passed to CanAutoLoad, SetDirty, SetNull, SetNotNull and the
		/// change notification.
		/// </summary>
		public virtual Boolean InspectOnHoliday
		{
			get 
			{	
				if (CanAutoLoad("HOLIDAY"))
				{
					LoadByKey();
				}
				return _serviceRequestTypeBaseData.HOLIDAY == "Y";
			}

			set 
			{
				if (CanAutoLoad("HOLIDAY"))
				{
					LoadByKey();
				}
				bool changed = false;
				if (_serviceRequestTypeBaseData.HOLIDAY != (value ? "Y" : "N"))
				{
					_serviceRequestTypeBaseData.SetDirty("HOLIDAY");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_serviceRequestTypeBaseData.SetNull("HOLIDAY");
					_serviceRequestTypeBaseData.HOLIDAY = "N";
				}
				else
				{
					_serviceRequestTypeBaseData.SetNotNull("HOLIDAY");
					_serviceRequestTypeBaseData.HOLIDAY = value ? "Y" : "N";
				}
				if (changed) InternalOnPropertyChanged("HOLIDAY", _serviceRequestTypeBaseData.HOLIDAY);
			}
		}

		/// <summary>
		/// Links a CRMInspectorType child component to its code in column INSPCTRTY. Through this
		/// property the column is left marked not null, and a single space stands for no inspector
		/// type.
		/// </summary>
		public virtual ICRMInspectorType InspectorType
		{
			get 
			{	
				if (CanAutoLoad("INSPCTRTY"))
				{
					LoadByKey();
				}
				Result res = null;
				Welririx.Core.Business.IComponent dataValue = null;
				// A column still holding NullDefault.StringDefault is replaced by a single space
				// and marked not null before the lookup, so the code handed on below is a space
				// rather than the default. This write happens during a read and does not mark the
				// column dirty.
				if (_serviceRequestTypeBaseData.INSPCTRTY == NullDefault.StringDefault)
				{
					_serviceRequestTypeBaseData.INSPCTRTY = " ";
					_serviceRequestTypeBaseData.SetNotNull("INSPCTRTY");
				}
				// GetChild fills dataValue by reference with the child registered under the name
				// "InspectorType". The first entry of its result tells whether that child was
				// newly created.
				res = GetChild(@"Welririx.CRM.CRMInspectorType", @"InspectorType", ref dataValue, true);
				// A newly created child takes its Code from the column. An existing child is
				// treated as the source instead, and its Code is copied back into the column.
				if (res[0].Code == ResultCode.NewChildComponent)
				{
					((ICRMInspectorType)dataValue).Code = _serviceRequestTypeBaseData.INSPCTRTY;
				}
				else if (dataValue != null)
				{
					// The notification here runs on every read that finds an existing child, even
					// when the code is unchanged, and it does not mark the column dirty.
					_serviceRequestTypeBaseData.INSPCTRTY = ((ICRMInspectorType)dataValue).Code;
					InternalOnPropertyChanged("INSPCTRTY", _serviceRequestTypeBaseData.INSPCTRTY);
				}
				// Returns null when GetChild supplied no component.
				return (ICRMInspectorType)dataValue;
			}

			set 
			{
				if (CanAutoLoad("INSPCTRTY"))
				{
					LoadByKey();
				}
				bool changed = false;
				// A change is detected in two cases: clearing while the column does not hold the
				// string default, or assigning a child whose Code differs from the stored code.
				if ((value == null && _serviceRequestTypeBaseData.INSPCTRTY != NullDefault.StringDefault) || (value != null && _serviceRequestTypeBaseData.INSPCTRTY != value.Code))
				{
					_serviceRequestTypeBaseData.SetDirty("INSPCTRTY");
					changed = true;
				}
				// A null child, or one whose Code is an empty string, is detached and a single
				// space is stored. Otherwise the child is attached with SetChild and its Code is
				// copied into the column.
				if (value == null || value.Code == "")
				{
					RemoveChild(@"Welririx.CRM.CRMInspectorType", @"InspectorType");
					_serviceRequestTypeBaseData.INSPCTRTY = " ";
				}
				else
				{
					SetChild(@"Welririx.CRM.CRMInspectorType", @"InspectorType", value);
					_serviceRequestTypeBaseData.INSPCTRTY = value.Code;
				}
				// The column is marked not null on both branches, so this setter never leaves
				// INSPCTRTY marked null.
				_serviceRequestTypeBaseData.SetNotNull("INSPCTRTY");
				// The notification reports the stored code, which is a single space after
				// clearing.
				if (changed) InternalOnPropertyChanged("INSPCTRTY", _serviceRequestTypeBaseData.INSPCTRTY);
			}
		}

		/// <summary>
		/// Flag column FLLWBYBUS, "Y"/"N" encoded like the other flags. It follows the same steps:
		/// auto-load, dirty check against the encoded form, null marking via IsEmptyValue, and
		/// notification only on a change.
		/// </summary>
		public virtual Boolean InspOnDaysFollowedByBusDays
		{
			get 
			{	
				if (CanAutoLoad("FLLWBYBUS"))
				{
					LoadByKey();
				}
				return _serviceRequestTypeBaseData.FLLWBYBUS == "Y";
			}

			set 
			{
				if (CanAutoLoad("FLLWBYBUS"))
				{
					LoadByKey();
				}
				bool changed = false;
				if (_serviceRequestTypeBaseData.FLLWBYBUS != (value ? "Y" : "N"))
				{
					_serviceRequestTypeBaseData.SetDirty("FLLWBYBUS");
					changed = true;
				}
				// As with the other flags, an empty value marks the column null while storing "N",
				// so the getter reads it as false.
				if (IsEmptyValue(value))
				{
					_serviceRequestTypeBaseData.SetNull("FLLWBYBUS");
					_serviceRequestTypeBaseData.FLLWBYBUS = "N";
				}
				else
				{
					_serviceRequestTypeBaseData.SetNotNull("FLLWBYBUS");
					_serviceRequestTypeBaseData.FLLWBYBUS = value ? "Y" : "N";
				}
				if (changed) InternalOnPropertyChanged("FLLWBYBUS", _serviceRequestTypeBaseData.FLLWBYBUS);
			}
		}
	}
}
