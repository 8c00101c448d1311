/*
 * Maps columns of the service request type's data record onto typed properties. Y/N flag columns
 * become Booleans, code and key columns become child components, and numeric and text columns pass
 * straight through. Most accessors first ask CanAutoLoad about their column and call LoadByKey
 * when it allows, so a read or write can pull the record in lazily. Setters compare against the
 * stored value to decide whether to call SetDirty and InternalOnPropertyChanged, then record null
 * state with SetNull or SetNotNull. Reference properties keep a column and a child component in
 * step through GetChild, SetChild and RemoveChild, and child collections are seeded with PROBKEY
 * when first created.
 */
namespace Welririx.CRM
{
	using System;
	using System.CodeDom.Compiler;
	using System.Security.Principal;
	
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Business.Object;
	using Welririx.Common;
	using Welririx.Common.Interfaces;
	using Welririx.ConfigCache;
	
	using Welririx.Resources;
	using Welririx.Resources.Data;
	using Welririx.Resources.Interfaces;
	using Welririx.Resources.Business;
	
	
	public abstract partial class ServiceRequestTypeBase : Component, IServiceRequestTypeBase
	{
		
		
		/// <summary>
		/// Stored as a Y/N string column. The getter returns true only for exactly "Y", so "N", a
		/// blank or any other text reads as false.
		/// </summary>
		public virtual Boolean OverrideGlobalSetting
		{
			get
			{
				// Loads the record before this column is read whenever CanAutoLoad allows it, so
				// the returned flag reflects the loaded row.
				if (CanAutoLoad("OVERRIDEGLOBALSETTINGFLG"))
				{
					LoadByKey();
				}
				return _serviceRequestTypeBaseData.OVERRIDEGLOBALSETTINGFLG == "Y" ? true : false;
			}
			set
			{
				if (CanAutoLoad("OVERRIDEGLOBALSETTINGFLG"))
				{
					LoadByKey();
				}
				// changed is decided against the Y/N form of value before anything is written.
				// With "N" stored, assigning true marks the column dirty and raises one change
				// event; with "Y" stored, assigning true does neither.
				Boolean changed = false;
				if (_serviceRequestTypeBaseData.OVERRIDEGLOBALSETTINGFLG != (value ? "Y" : "N"))
				{
					_serviceRequestTypeBaseData.SetDirty("OVERRIDEGLOBALSETTINGFLG");
					changed = true;
				}
				// When IsEmptyValue treats value as empty, the column is flagged null but still
				// holds "N", so the getter reads false in that case.
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestTypeBaseData.SetNull("OVERRIDEGLOBALSETTINGFLG");
					_serviceRequestTypeBaseData.OVERRIDEGLOBALSETTINGFLG = "N";
				}
				else
				{
					_serviceRequestTypeBaseData.SetNotNull("OVERRIDEGLOBALSETTINGFLG");
					_serviceRequestTypeBaseData.OVERRIDEGLOBALSETTINGFLG = value ? "Y" : "N";
				}
				// The event carries the stored Y/N string, not the Boolean value.
				if (changed)
				{
					InternalOnPropertyChanged("OVERRIDEGLOBALSETTINGFLG", _serviceRequestTypeBaseData.OVERRIDEGLOBALSETTINGFLG);
				}
			}
		}
		
		
		/// <summary>
		/// Same Y/N pattern as OverrideGlobalSetting, applied to the PRNUSGHIST column.
		/// </summary>
		public virtual Boolean PrintMeterUsageHistory
		{
			get
			{
				if (CanAutoLoad("PRNUSGHIST"))
				{
					LoadByKey();
				}
				return _serviceRequestTypeBaseData.PRNUSGHIST == "Y" ? true : false;
			}
			set
			{
				if (CanAutoLoad("PRNUSGHIST"))
				{
					LoadByKey();
				}
				Boolean changed = false;
				if (_serviceRequestTypeBaseData.PRNUSGHIST != (value ? "Y" : "N"))
				{
					_serviceRequestTypeBaseData.SetDirty("PRNUSGHIST");
					changed = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestTypeBaseData.SetNull("PRNUSGHIST");
					_serviceRequestTypeBaseData.PRNUSGHIST = "N";
				}
				else
				{
					_serviceRequestTypeBaseData.SetNotNull("PRNUSGHIST");
					_serviceRequestTypeBaseData.PRNUSGHIST = value ? "Y" : "N";
				}
				if (changed)
				{
					InternalOnPropertyChanged("PRNUSGHIST", _serviceRequestTypeBaseData.PRNUSGHIST);
				}
			}
		}
		
		
		/// <summary>
		/// Exposes the PRI code as a child component. The column holds the code, and GetChild
		/// supplies the component registered under "Priority".
		/// </summary>
		public virtual ICRMPriority Priority
		{
			get
			{
				if (CanAutoLoad("PRI"))
				{
					LoadByKey();
				}
				Result componentResult = null;
				IComponent component = null;
				// An unset code (NullDefault.StringDefault) is replaced by a single space and
				// marked not null, so a blank priority is stored as " " rather than as the null
				// default.
				if (_serviceRequestTypeBaseData.PRI == NullDefault.StringDefault)
				{
					_serviceRequestTypeBaseData.PRI = " ";
					_serviceRequestTypeBaseData.SetNotNull("PRI");
				}
				componentResult = GetChild("Welririx.CRM.CRMPriority", "Priority", out component);
				// A newly created child takes its Code from the column. An existing child wins
				// instead: its Code is copied back into PRI, and a change notification is raised
				// from within the getter even when the code was already equal.
				if (componentResult[0].Code == ResultCode.NewChildComponent)
				{
					((IComponentCode)component).Code = _serviceRequestTypeBaseData.PRI;
				}
				else
				{
					if (component != null)
					{
						_serviceRequestTypeBaseData.PRI = ((IComponentCode)component).Code;
						InternalOnPropertyChanged("PRI", _serviceRequestTypeBaseData.PRI);
					}
				}
				// The as cast yields null when the child is not an ICRMPriority.
				return component as ICRMPriority;
			}
			set
			{
				if (CanAutoLoad("PRI"))
				{
					LoadByKey();
				}
				Boolean changed = false;
				// A null value always counts as a change, even when PRI already holds the blank
				// code.
				if ((value == null || value.Code != _serviceRequestTypeBaseData.PRI))
				{
					_serviceRequestTypeBaseData.SetDirty("PRI");
					changed = true;
				}
				// Null or an empty code detaches the child and stores a single space. Otherwise
				// the child is replaced and PRI takes value.Code.
				if (value == null || value.Code == "")
				{
					RemoveChild("Welririx.CRM.CRMPriority", "Priority");
					_serviceRequestTypeBaseData.PRI = " ";
				}
				else
				{
					SetChild("Welririx.CRM.CRMPriority", "Priority", value);
					_serviceRequestTypeBaseData.PRI = value.Code;
				}
				// The column is marked not null on both paths, so a cleared priority is recorded
				// as the stored blank and not as null.
				_serviceRequestTypeBaseData.SetNotNull("PRI");
				if (changed)
				{
					InternalOnPropertyChanged("PRI", _serviceRequestTypeBaseData.PRI);
				}
			}
		}
		
		
		/// <summary>
		/// Same column-and-child pairing as Priority, using PROJECT and the child registered under
		/// "Project".
		/// </summary>
		public virtual ICRMProject Project
		{
			get
			{
				if (CanAutoLoad("PROJECT"))
				{
					LoadByKey();
				}
				Result componentResult = null;
				IComponent component = null;
				if (_serviceRequestTypeBaseData.PROJECT == NullDefault.StringDefault)
				{
					_serviceRequestTypeBaseData.PROJECT = " ";
					_serviceRequestTypeBaseData.SetNotNull("PROJECT");
				}
				// Only a new child is seeded from PROJECT. An existing child overwrites PROJECT
				// with its own code and raises a change.
				componentResult = GetChild("Welririx.CRM.CRMProject", "Project", out component);
				if (componentResult[0].Code == ResultCode.NewChildComponent)
				{
					((IComponentCode)component).Code = _serviceRequestTypeBaseData.PROJECT;
				}
				else
				{
					if (component != null)
					{
						_serviceRequestTypeBaseData.PROJECT = ((IComponentCode)component).Code;
						InternalOnPropertyChanged("PROJECT", _serviceRequestTypeBaseData.PROJECT);
					}
				}
				return component as ICRMProject;
			}
			set
			{
				if (CanAutoLoad("PROJECT"))
				{
					LoadByKey();
				}
				Boolean changed = false;
				if ((value == null || value.Code != _serviceRequestTypeBaseData.PROJECT))
				{
					_serviceRequestTypeBaseData.SetDirty("PROJECT");
					changed = true;
				}
				// A null project or an empty code removes the child and leaves PROJECT as a single
				// space, marked not null below.
				if (value == null || value.Code == "")
				{
					RemoveChild("Welririx.CRM.CRMProject", "Project");
					_serviceRequestTypeBaseData.PROJECT = " ";
				}
				else
				{
					SetChild("Welririx.CRM.CRMProject", "Project", value);
					_serviceRequestTypeBaseData.PROJECT = value.Code;
				}
				_serviceRequestTypeBaseData.SetNotNull("PROJECT");
				if (changed)
				{
					InternalOnPropertyChanged("PROJECT", _serviceRequestTypeBaseData.PROJECT);
				}
			}
		}
		
		
		/// <summary>
		/// Plain text passthrough of PROBDESC. An empty value is stored as
		/// NullDefault.StringDefault and flagged null, so the getter then returns that default
		/// rather than the value passed in.
		/// </summary>
		public virtual string RequestDescription
		{
			get
			{
				if (CanAutoLoad("PROBDESC"))
				{
					LoadByKey();
				}
				return _serviceRequestTypeBaseData.PROBDESC;
			}
			set
			{
				if (CanAutoLoad("PROBDESC"))
				{
					LoadByKey();
				}
				Boolean changed = false;
				// The comparison uses the raw value, before an empty value is mapped to the null
				// default.
				if (_serviceRequestTypeBaseData.PROBDESC != value)
				{
					_serviceRequestTypeBaseData.SetDirty("PROBDESC");
					changed = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestTypeBaseData.SetNull("PROBDESC");
					_serviceRequestTypeBaseData.PROBDESC = NullDefault.StringDefault;
				}
				else
				{
					_serviceRequestTypeBaseData.SetNotNull("PROBDESC");
					_serviceRequestTypeBaseData.PROBDESC = value;
				}
				if (changed)
				{
					InternalOnPropertyChanged("PROBDESC", _serviceRequestTypeBaseData.PROBDESC);
				}
			}
		}
		
		
		/// <summary>
		/// Text passthrough of PROBCODE. Unlike the other text columns, a change here also clears
		/// IsValid and, for an empty code, resets RequestTypeKey.
		/// </summary>
		public virtual string RequestType
		{
			get
			{
				if (CanAutoLoad("PROBCODE"))
				{
					LoadByKey();
				}
				return _serviceRequestTypeBaseData.PROBCODE;
			}
			set
			{
				if (CanAutoLoad("PROBCODE"))
				{
					LoadByKey();
				}
				Boolean changed = false;
				if (_serviceRequestTypeBaseData.PROBCODE != value)
				{
					_serviceRequestTypeBaseData.SetDirty("PROBCODE");
					changed = true;
					IsValid = false;
					if (Component.IsEmptyValue(value))
					{
						// Assigning through the RequestTypeKey property runs its setter. When the
						// key differs, that setter clears IsValid and IsLoaded, calls NotifyParent
						// and raises a PROBKEY change, all before the PROBCODE event below.
						RequestTypeKey = NullDefault.IntDefault;
					}
				}
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestTypeBaseData.SetNull("PROBCODE");
					_serviceRequestTypeBaseData.PROBCODE = NullDefault.StringDefault;
				}
				else
				{
					_serviceRequestTypeBaseData.SetNotNull("PROBCODE");
					_serviceRequestTypeBaseData.PROBCODE = value;
				}
				if (changed)
				{
					InternalOnPropertyChanged("PROBCODE", _serviceRequestTypeBaseData.PROBCODE);
				}
			}
		}
		
		
		/// <summary>
		/// Same code-and-child pairing as Priority, on PROBGRP with the child named
		/// "RequestTypeGroup".
		/// </summary>
		public virtual ICRMRequestTypeGroup RequestTypeGroup
		{
			get
			{
				if (CanAutoLoad("PROBGRP"))
				{
					LoadByKey();
				}
				Result componentResult = null;
				IComponent component = null;
				if (_serviceRequestTypeBaseData.PROBGRP == NullDefault.StringDefault)
				{
					_serviceRequestTypeBaseData.PROBGRP = " ";
					_serviceRequestTypeBaseData.SetNotNull("PROBGRP");
				}
				componentResult = GetChild("Welririx.CRM.CRMRequestTypeGroup", "RequestTypeGroup", out component);
				if (componentResult[0].Code == ResultCode.NewChildComponent)
				{
					((IComponentCode)component).Code = _serviceRequestTypeBaseData.PROBGRP;
				}
				else
				{
					if (component != null)
					{
						_serviceRequestTypeBaseData.PROBGRP = ((IComponentCode)component).Code;
						InternalOnPropertyChanged("PROBGRP", _serviceRequestTypeBaseData.PROBGRP);
					}
				}
				return component as ICRMRequestTypeGroup;
			}
			set
			{
				if (CanAutoLoad("PROBGRP"))
				{
					LoadByKey();
				}
				Boolean changed = false;
				if ((value == null || value.Code != _serviceRequestTypeBaseData.PROBGRP))
				{
					_serviceRequestTypeBaseData.SetDirty("PROBGRP");
					changed = true;
				}
				// Clearing the group stores a single space and marks it not null, matching what
				// the getter substitutes for an unset code.
				if (value == null || value.Code == "")
				{
					RemoveChild("Welririx.CRM.CRMRequestTypeGroup", "RequestTypeGroup");
					_serviceRequestTypeBaseData.PROBGRP = " ";
				}
				else
				{
					SetChild("Welririx.CRM.CRMRequestTypeGroup", "RequestTypeGroup", value);
					_serviceRequestTypeBaseData.PROBGRP = value.Code;
				}
				_serviceRequestTypeBaseData.SetNotNull("PROBGRP");
				if (changed)
				{
					InternalOnPropertyChanged("PROBGRP", _serviceRequestTypeBaseData.PROBGRP);
				}
			}
		}
		
		
		/// <summary>
		/// Neither accessor consults CanAutoLoad or calls LoadByKey, so reading or writing PROBKEY
		/// never triggers a load.
		/// </summary>
		public virtual Int32 RequestTypeKey
		{
			get
			{
				return _serviceRequestTypeBaseData.PROBKEY;
			}
			set
			{
				Boolean notifyParent = false;
				Boolean changed = false;
				// Only a different key clears IsValid and IsLoaded and queues NotifyParent.
				// Assigning the same key again leaves the load state untouched.
				if (_serviceRequestTypeBaseData.PROBKEY != value)
				{
					_serviceRequestTypeBaseData.SetDirty("PROBKEY");
					changed = true;
					IsValid = false;
					IsLoaded = false;
					notifyParent = true;
				}
				// An empty key is stored as NullDefault.IntDefault and flagged null; RequestType
				// uses this path to clear the key.
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestTypeBaseData.SetNull("PROBKEY");
					_serviceRequestTypeBaseData.PROBKEY = NullDefault.IntDefault;
				}
				else
				{
					_serviceRequestTypeBaseData.SetNotNull("PROBKEY");
					_serviceRequestTypeBaseData.PROBKEY = value;
				}
				// NotifyParent runs after the new key is stored, so the parent sees the updated
				// PROBKEY, and it runs before the PROBKEY change event.
				if (notifyParent)
				{
					NotifyParent();
				}
				if (changed)
				{
					InternalOnPropertyChanged("PROBKEY", _serviceRequestTypeBaseData.PROBKEY);
				}
			}
		}
		
		
		/// <summary>
		/// Int16 passthrough of RESDAYS. An empty value is stored as NullDefault.ShortDefault with
		/// the column flagged null.
		/// </summary>
		public virtual Int16 ResolutionDays
		{
			get
			{
				if (CanAutoLoad("RESDAYS"))
				{
					LoadByKey();
				}
				return _serviceRequestTypeBaseData.RESDAYS;
			}
			set
			{
				if (CanAutoLoad("RESDAYS"))
				{
					LoadByKey();
				}
				Boolean changed = false;
				if (_serviceRequestTypeBaseData.RESDAYS != value)
				{
					_serviceRequestTypeBaseData.SetDirty("RESDAYS");
					changed = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestTypeBaseData.SetNull("RESDAYS");
					_serviceRequestTypeBaseData.RESDAYS = NullDefault.ShortDefault;
				}
				else
				{
					_serviceRequestTypeBaseData.SetNotNull("RESDAYS");
					_serviceRequestTypeBaseData.RESDAYS = value;
				}
				if (changed)
				{
					InternalOnPropertyChanged("RESDAYS", _serviceRequestTypeBaseData.RESDAYS);
				}
			}
		}
		
		
		/// <summary>
		/// Same Int16 pattern as ResolutionDays, applied to RESHRS.
		/// </summary>
		public virtual Int16 ResolutionHours
		{
			get
			{
				if (CanAutoLoad("RESHRS"))
				{
					LoadByKey();
				}
				return _serviceRequestTypeBaseData.RESHRS;
			}
			set
			{
				if (CanAutoLoad("RESHRS"))
				{
					LoadByKey();
				}
				Boolean changed = false;
				if (_serviceRequestTypeBaseData.RESHRS != value)
				{
					_serviceRequestTypeBaseData.SetDirty("RESHRS");
					changed = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestTypeBaseData.SetNull("RESHRS");
					_serviceRequestTypeBaseData.RESHRS = NullDefault.ShortDefault;
				}
				else
				{
					_serviceRequestTypeBaseData.SetNotNull("RESHRS");
					_serviceRequestTypeBaseData.RESHRS = value;
				}
				if (changed)
				{
					InternalOnPropertyChanged("RESHRS", _serviceRequestTypeBaseData.RESHRS);
				}
			}
		}

		/// <summary>
		/// Pairs the integer POOLKEY column with a ResourcePoolType child, matching by
		/// ResourcePoolKey instead of by a string code.
		/// </summary>
		public virtual IResourcePoolType ResourcePool
		{
			get
			{
				if (CanAutoLoad("POOLKEY"))
				{
					LoadByKey();
				}
				Result componentResult = null;
				IComponent component = null;
				// An unset key (NullDefault.IntDefault) is replaced by 1 and marked not null
				// before the child is fetched, so a new child is seeded with 1.
				if (_serviceRequestTypeBaseData.POOLKEY == NullDefault.IntDefault)
				{
					_serviceRequestTypeBaseData.POOLKEY = 1;
					_serviceRequestTypeBaseData.SetNotNull("POOLKEY");
				}
				componentResult = GetChild("Welririx.Resources.ResourcePoolType", "ResourcePool", out component);
				// A new child receives POOLKEY. An existing child's ResourcePoolKey is copied back
				// into POOLKEY and announced.
				if (componentResult[0].Code == ResultCode.NewChildComponent)
				{
					((IResourcePoolTypeBase)component).ResourcePoolKey = _serviceRequestTypeBaseData.POOLKEY;
				}
				else
				{
					if (component != null)
					{
						_serviceRequestTypeBaseData.POOLKEY = ((IResourcePoolTypeBase)component).ResourcePoolKey;
						InternalOnPropertyChanged("POOLKEY", _serviceRequestTypeBaseData.POOLKEY);
					}
				}
				return component as IResourcePoolType;
			}
			set
			{
				if (CanAutoLoad("POOLKEY"))
				{
					LoadByKey();
				}
				Boolean changed = false;
				if ((value == null || value.ResourcePoolKey != _serviceRequestTypeBaseData.POOLKEY))
				{
					_serviceRequestTypeBaseData.SetDirty("POOLKEY");
					changed = true;
				}
				// A null pool or a key of 0 removes the child and stores 1, the same value the
				// getter substitutes for an unset key. Assigning a pool whose key is 7, for
				// example, sets that pool as the child and stores 7.
				if (value == null || value.ResourcePoolKey == 0)
				{
					RemoveChild("Welririx.Resources.ResourcePoolType", "ResourcePool");
					_serviceRequestTypeBaseData.POOLKEY = 1;
				}
				else
				{
					SetChild("Welririx.Resources.ResourcePoolType", "ResourcePool", value);
					_serviceRequestTypeBaseData.POOLKEY = value.ResourcePoolKey;
				}
				_serviceRequestTypeBaseData.SetNotNull("POOLKEY");
				if (changed)
				{
					InternalOnPropertyChanged("POOLKEY", _serviceRequestTypeBaseData.POOLKEY);
				}
			}
		}
		
		
		/// <summary>
		/// Same code-and-child pairing as Priority, on RESP with the child named "Responsibility".
		/// </summary>
		public virtual ICRMResponsibility Responsibility
		{
			get
			{
				if (CanAutoLoad("RESP"))
				{
					LoadByKey();
				}
				Result componentResult = null;
				IComponent component = null;
				if (_serviceRequestTypeBaseData.RESP == NullDefault.StringDefault)
				{
					_serviceRequestTypeBaseData.RESP = " ";
					_serviceRequestTypeBaseData.SetNotNull("RESP");
				}
				componentResult = GetChild("Welririx.CRM.CRMResponsibility", "Responsibility", out component);
				if (componentResult[0].Code == ResultCode.NewChildComponent)
				{
					((IComponentCode)component).Code = _serviceRequestTypeBaseData.RESP;
				}
				else
				{
					if (component != null)
					{
						_serviceRequestTypeBaseData.RESP = ((IComponentCode)component).Code;
						InternalOnPropertyChanged("RESP", _serviceRequestTypeBaseData.RESP);
					}
				}
				return component as ICRMResponsibility;
			}
			set
			{
				if (CanAutoLoad("RESP"))
				{
					LoadByKey();
				}
				Boolean changed = false;
				if ((value == null || value.Code != _serviceRequestTypeBaseData.RESP))
				{
					_serviceRequestTypeBaseData.SetDirty("RESP");
					changed = true;
				}
				// Null or an empty code removes the child and stores a single space; otherwise
				// RESP takes value.Code.
				if (value == null || value.Code == "")
				{
					RemoveChild("Welririx.CRM.CRMResponsibility", "Responsibility");
					_serviceRequestTypeBaseData.RESP = " ";
				}
				else
				{
					SetChild("Welririx.CRM.CRMResponsibility", "Responsibility", value);
					_serviceRequestTypeBaseData.RESP = value.Code;
				}
				_serviceRequestTypeBaseData.SetNotNull("RESP");
				if (changed)
				{
					InternalOnPropertyChanged("RESP", _serviceRequestTypeBaseData.RESP);
				}
			}
		}
		
		
		/// <summary>
		/// Y/N flag over SAMEREQUESTTYPEFLG, handled the same way as OverrideGlobalSetting.
		/// </summary>
		public virtual Boolean SameRequestType
		{
			get
			{
				if (CanAutoLoad("SAMEREQUESTTYPEFLG"))
				{
					LoadByKey();
				}
				return _serviceRequestTypeBaseData.SAMEREQUESTTYPEFLG == "Y" ? true : false;
			}
			set
			{
				if (CanAutoLoad("SAMEREQUESTTYPEFLG"))
				{
					LoadByKey();
				}
				Boolean changed = false;
				if (_serviceRequestTypeBaseData.SAMEREQUESTTYPEFLG != (value ? "Y" : "N"))
				{
					_serviceRequestTypeBaseData.SetDirty("SAMEREQUESTTYPEFLG");
					changed = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestTypeBaseData.SetNull("SAMEREQUESTTYPEFLG");
					_serviceRequestTypeBaseData.SAMEREQUESTTYPEFLG = "N";
				}
				else
				{
					_serviceRequestTypeBaseData.SetNotNull("SAMEREQUESTTYPEFLG");
					_serviceRequestTypeBaseData.SAMEREQUESTTYPEFLG = value ? "Y" : "N";
				}
				if (changed)
				{
					InternalOnPropertyChanged("SAMEREQUESTTYPEFLG", _serviceRequestTypeBaseData.SAMEREQUESTTYPEFLG);
				}
			}
		}
		
		
		/// <summary>
		/// Int16 passthrough of SCHEDDAYS, with the same empty-value handling as ResolutionDays.
		/// </summary>
		public virtual Int16 ScheduledDays
		{
			get
			{
				if (CanAutoLoad("SCHEDDAYS"))
				{
					LoadByKey();
				}
				return _serviceRequestTypeBaseData.SCHEDDAYS;
			}
			set
			{
				if (CanAutoLoad("SCHEDDAYS"))
				{
					LoadByKey();
				}
				Boolean changed = false;
				if (_serviceRequestTypeBaseData.SCHEDDAYS != value)
				{
					_serviceRequestTypeBaseData.SetDirty("SCHEDDAYS");
					changed = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestTypeBaseData.SetNull("SCHEDDAYS");
					_serviceRequestTypeBaseData.SCHEDDAYS = NullDefault.ShortDefault;
				}
				else
				{
					_serviceRequestTypeBaseData.SetNotNull("SCHEDDAYS");
					_serviceRequestTypeBaseData.SCHEDDAYS = value;
				}
				if (changed)
				{
					InternalOnPropertyChanged("SCHEDDAYS", _serviceRequestTypeBaseData.SCHEDDAYS);
				}
			}
		}
		
		
		/// <summary>
		/// Int16 passthrough of SCHEDHRS, with the same empty-value handling as ResolutionDays.
		/// </summary>
		public virtual Int16 ScheduledHours
		{
			get
			{
				if (CanAutoLoad("SCHEDHRS"))
				{
					LoadByKey();
				}
				return _serviceRequestTypeBaseData.SCHEDHRS;
			}
			set
			{
				if (CanAutoLoad("SCHEDHRS"))
				{
					LoadByKey();
				}
				Boolean changed = false;
				if (_serviceRequestTypeBaseData.SCHEDHRS != value)
				{
					_serviceRequestTypeBaseData.SetDirty("SCHEDHRS");
					changed = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestTypeBaseData.SetNull("SCHEDHRS");
					_serviceRequestTypeBaseData.SCHEDHRS = NullDefault.ShortDefault;
				}
				else
				{
					_serviceRequestTypeBaseData.SetNotNull("SCHEDHRS");
					_serviceRequestTypeBaseData.SCHEDHRS = value;
				}
				if (changed)
				{
					InternalOnPropertyChanged("SCHEDHRS", _serviceRequestTypeBaseData.SCHEDHRS);
				}
			}
		}
		
		
		/// <summary>
		/// Double passthrough of SEARCHRADIUS. An empty value is stored as
		/// NullDefault.DoubleDefault and flagged null.
		/// </summary>
		public virtual Double SearchRadius
		{
			get
			{
				if (CanAutoLoad("SEARCHRADIUS"))
				{
					LoadByKey();
				}
				return _serviceRequestTypeBaseData.SEARCHRADIUS;
			}
			set
			{
				if (CanAutoLoad("SEARCHRADIUS"))
				{
					LoadByKey();
				}
				Boolean changed = false;
				// This is an exact != comparison on doubles, so any difference in the stored
				// value, however small, marks the column dirty.
				if (_serviceRequestTypeBaseData.SEARCHRADIUS != value)
				{
					_serviceRequestTypeBaseData.SetDirty("SEARCHRADIUS");
					changed = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestTypeBaseData.SetNull("SEARCHRADIUS");
					_serviceRequestTypeBaseData.SEARCHRADIUS = NullDefault.DoubleDefault;
				}
				else
				{
					_serviceRequestTypeBaseData.SetNotNull("SEARCHRADIUS");
					_serviceRequestTypeBaseData.SEARCHRADIUS = value;
				}
				if (changed)
				{
					InternalOnPropertyChanged("SEARCHRADIUS", _serviceRequestTypeBaseData.SEARCHRADIUS);
				}
			}
		}
		
		
		/// <summary>
		/// Int32 passthrough of SERVREQASSETTYPE. An empty value becomes NullDefault.IntDefault
		/// with the column flagged null.
		/// </summary>
		public virtual Int32 ServiceRequestAssetType
		{
			get
			{
				if (CanAutoLoad("SERVREQASSETTYPE"))
				{
					LoadByKey();
				}
				return _serviceRequestTypeBaseData.SERVREQASSETTYPE;
			}
			set
			{
				if (CanAutoLoad("SERVREQASSETTYPE"))
				{
					LoadByKey();
				}
				Boolean changed = false;
				if (_serviceRequestTypeBaseData.SERVREQASSETTYPE != value)
				{
					_serviceRequestTypeBaseData.SetDirty("SERVREQASSETTYPE");
					changed = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestTypeBaseData.SetNull("SERVREQASSETTYPE");
					_serviceRequestTypeBaseData.SERVREQASSETTYPE = NullDefault.IntDefault;
				}
				else
				{
					_serviceRequestTypeBaseData.SetNotNull("SERVREQASSETTYPE");
					_serviceRequestTypeBaseData.SERVREQASSETTYPE = value;
				}
				if (changed)
				{
					InternalOnPropertyChanged("SERVREQASSETTYPE", _serviceRequestTypeBaseData.SERVREQASSETTYPE);
				}
			}
		}
		
		
		/// <summary>
		/// Read-only child collection. No auto-load check runs here, so PROBKEY is used as it
		/// stands when the collection is first created.
		/// </summary>
		public virtual IServiceRequestImpactCollection ServiceRequestImpacts
		{
			get
			{
				IComponent component;
				Result componentCreationResult;
				componentCreationResult = GetChild("Welririx.CRM.ServiceRequestImpactCollection", "ServiceRequestImpacts", out component);
				// Only a newly created collection is given PROBKEY. An existing one keeps the key
				// it was created with, even if RequestTypeKey has changed since.
				if (componentCreationResult[0].Code == ResultCode.NewChildComponent)
				{
					((IServiceRequestImpactCollectionBase)component).ServiceRequestType = _serviceRequestTypeBaseData.PROBKEY;
				}
				// The direct cast throws InvalidCastException when the child is of another type,
				// unlike the as casts used by the reference properties.
				return (IServiceRequestImpactCollection)component;
			}
		}
		
		
		/// <summary>
		/// Lazy creation and PROBKEY seeding work as in ServiceRequestImpacts, here for the
		/// severity collection.
		/// </summary>
		public virtual IServiceRequestSeverityCollection ServiceRequestSeverities
		{
			get
			{
				IComponent component;
				Result componentCreationResult;
				componentCreationResult = GetChild("Welririx.CRM.ServiceRequestSeverityCollection", "ServiceRequestSeverities", out component);
				if (componentCreationResult[0].Code == ResultCode.NewChildComponent)
				{
					((IServiceRequestSeverityCollectionBase)component).ServiceRequestType = _serviceRequestTypeBaseData.PROBKEY;
				}
				return (IServiceRequestSeverityCollection)component;
			}
		}
		
		
		/// <summary>
		/// Detail page collection exposed under the name ServiceRequestType. It is created and
		/// seeded with PROBKEY like ServiceRequestImpacts.
		/// </summary>
		public virtual IServiceRequestTypeDetailPageCollection ServiceRequestType
		{
			get
			{
				IComponent component;
				Result componentCreationResult;
				componentCreationResult = GetChild("Welririx.CRM.ServiceRequestTypeDetailPageCollection", "ServiceRequestType", out component);
				if (componentCreationResult[0].Code == ResultCode.NewChildComponent)
				{
					((IServiceRequestTypeDetailPageCollectionBase)component).ServiceRequestType = _serviceRequestTypeBaseData.PROBKEY;
				}
				return (IServiceRequestTypeDetailPageCollection)component;
			}
		}
		
		
		/// <summary>
		/// Mailing list collection, created lazily and seeded with PROBKEY the same way as the
		/// other collections.
		/// </summary>
		public virtual IServiceRequestTypeMailingListCollection ServiceRequestTypeMailingLists
		{
			get
			{
				IComponent component;
				Result componentCreationResult;
				componentCreationResult = GetChild("Welririx.CRM.ServiceRequestTypeMailingListCollection", "ServiceRequestTypeMailingLists", out component);
				if (componentCreationResult[0].Code == ResultCode.NewChildComponent)
				{
					((IServiceRequestTypeMailingListCollectionBase)component).ServiceRequestType = _serviceRequestTypeBaseData.PROBKEY;
				}
				return (IServiceRequestTypeMailingListCollection)component;
			}
		}
		
		
		/// <summary>
		/// Y/N flag over SHOWUSAGEDETAILS, following the same pattern as OverrideGlobalSetting.
		/// </summary>
		public virtual Boolean ShowUsageDetails
		{
			get
			{
				if (CanAutoLoad("SHOWUSAGEDETAILS"))
				{
					LoadByKey();
				}
				return _serviceRequestTypeBaseData.SHOWUSAGEDETAILS == "Y" ? true : false;
			}
			set
			{
				if (CanAutoLoad("SHOWUSAGEDETAILS"))
				{
					LoadByKey();
				}
				Boolean changed = false;
				if (_serviceRequestTypeBaseData.SHOWUSAGEDETAILS != (value ? "Y" : "N"))
				{
					_serviceRequestTypeBaseData.SetDirty("SHOWUSAGEDETAILS");
					changed = true;
				}
				// An empty value still stores "N", so the getter reads false after the flag is
				// cleared.
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestTypeBaseData.SetNull("SHOWUSAGEDETAILS");
					_serviceRequestTypeBaseData.SHOWUSAGEDETAILS = "N";
				}
				else
				{
					_serviceRequestTypeBaseData.SetNotNull("SHOWUSAGEDETAILS");
					_serviceRequestTypeBaseData.SHOWUSAGEDETAILS = value ? "Y" : "N";
				}
				if (changed)
				{
					InternalOnPropertyChanged("SHOWUSAGEDETAILS", _serviceRequestTypeBaseData.SHOWUSAGEDETAILS);
				}
			}
		}
	}
}
