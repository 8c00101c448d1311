using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Math = System.Math;
// !!!!!! WARNING !!!!!! WARNING !!!!!! WARNING !!!!!! WARNING !!!!!!
// ***********************************************************************
// ****  DO NOT DIRECTLY EDIT THIS FILE
// ****  This is a base class for a Business object
// ****  Any changes made directly to this file will be overwritten if 
// ****  the file gets re-generated at a later stage
// ***********************************************************************

namespace Welririx.CRM
{
	/// <summary>
	///		Database table name is ICSTFEQ.
	///		Base component for FleetEquipmentInspectionCost.
	///		This is a generated file, please modify the FleetEquipmentInspectionCost if any changes are necessary.
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class FleetEquipmentInspectionCostBase : Component, IFleetEquipmentInspectionCostBase
	{
		/// <summary>Static object holding the SchemaTable structure</summary><remarks>Do not modify this variable, use the GetSchemaTable() method to retrieve the schema.</remarks>
		protected static SchemaTable m_SchemaTable;

		/// <summary>Default constructor</summary>
		public FleetEquipmentInspectionCostBase() : base()
		{
			m_sTableName = "ICSTFEQ";
			KeyColumns.Add(new DBRef(this.m_sTableName, "COSTKEY"));
			ParentLinkages.Add(new DBParentLinkage("SERVNO", "SERVNO", "CUSTPROB"));
			SetDefaultValues();
		}

		/// <summary>Constructor that implements the ISerializable pattern</summary>
		public FleetEquipmentInspectionCostBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "ICSTFEQ";
			KeyColumns.Add(new DBRef(m_sTableName, "COSTKEY"));
			ParentLinkages.Add(new DBParentLinkage("SERVNO", "SERVNO", "CUSTPROB"));
			SetDefaultValues();
		}

		/// <summary>
		/// This is the actual storage for properties.
		/// </summary>
		private FleetEquipmentInspectionCostBaseData _fleetEquipmentInspectionCostBaseData = new FleetEquipmentInspectionCostBaseData();

		#region Public Component Properties


		/// <summary>
		/// Property representing the database column ICSTFEQ.CHRGDTTMTO.
		/// The charge end date.
		/// </summary>
		public virtual System.DateTime ChargeDateTimeEnd
		{
			get
			{
				if (CanAutoLoad("CHRGDTTMTO"))
				{
					LoadByKey();
				}
				return _fleetEquipmentInspectionCostBaseData.CHRGDTTMTO;
			}
			set
			{
				if (CanAutoLoad("CHRGDTTMTO"))
				{
					LoadByKey();
				}
				bool propertyHasChanged = false;
				if (_fleetEquipmentInspectionCostBaseData.CHRGDTTMTO != value)
				{
					_fleetEquipmentInspectionCostBaseData.SetDirty("CHRGDTTMTO");
					propertyHasChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_fleetEquipmentInspectionCostBaseData.SetNull("CHRGDTTMTO");
					_fleetEquipmentInspectionCostBaseData.CHRGDTTMTO = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
					_fleetEquipmentInspectionCostBaseData.SetNotNull("CHRGDTTMTO");
					_fleetEquipmentInspectionCostBaseData.CHRGDTTMTO = value;
				}
				if (propertyHasChanged)
				{
					InternalOnPropertyChanged("CHRGDTTMTO", _fleetEquipmentInspectionCostBaseData.CHRGDTTMTO);
				}
			}
		}

		/// <summary>
		/// Property representing the database column ICSTFEQ.CHRGDTTM.
		/// The charge start date.
		/// </summary>
		public virtual System.DateTime ChargeDateTimeStart
		{
			get
			{
				if (CanAutoLoad("CHRGDTTM"))
				{
					LoadByKey();
				}
				return _fleetEquipmentInspectionCostBaseData.CHRGDTTM;
			}
			set
			{
				if (CanAutoLoad("CHRGDTTM"))
				{
					LoadByKey();
				}
				bool propertyHasChanged = false;
				if (_fleetEquipmentInspectionCostBaseData.CHRGDTTM != value)
				{
					_fleetEquipmentInspectionCostBaseData.SetDirty("CHRGDTTM");
					propertyHasChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_fleetEquipmentInspectionCostBaseData.SetNull("CHRGDTTM");
					_fleetEquipmentInspectionCostBaseData.CHRGDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
					_fleetEquipmentInspectionCostBaseData.SetNotNull("CHRGDTTM");
					_fleetEquipmentInspectionCostBaseData.CHRGDTTM = value;
				}
				if (propertyHasChanged)
				{
					InternalOnPropertyChanged("CHRGDTTM", _fleetEquipmentInspectionCostBaseData.CHRGDTTM);
				}
			}
		}

		/// <summary>
		/// Property representing the database column ICSTFEQ.COMMENTS.
		/// Comment associated with the equipment inspection cost.
		/// </summary>
		public virtual string Comments
		{
			get
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				return _fleetEquipmentInspectionCostBaseData.COMMENTS;
			}
			set
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				bool propertyHasChanged = false;
				if (_fleetEquipmentInspectionCostBaseData.COMMENTS != value)
				{
					_fleetEquipmentInspectionCostBaseData.SetDirty("COMMENTS");
					propertyHasChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_fleetEquipmentInspectionCostBaseData.SetNull("COMMENTS");
					_fleetEquipmentInspectionCostBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_fleetEquipmentInspectionCostBaseData.SetNotNull("COMMENTS");
					_fleetEquipmentInspectionCostBaseData.COMMENTS = value;
				}
				if (propertyHasChanged)
				{
					InternalOnPropertyChanged("COMMENTS", _fleetEquipmentInspectionCostBaseData.COMMENTS);
				}
			}
		}

		/// <summary>
		/// Property representing the database column ICSTFEQ.COSTKEY.
		/// </summary>
		public virtual int CostKey
		{
			get
			{
				return _fleetEquipmentInspectionCostBaseData.COSTKEY;
			}
			set
			{
                bool refreshParent = false;
                bool propertyHasChanged = false;
				if (_fleetEquipmentInspectionCostBaseData.COSTKEY != value)
				{
					_fleetEquipmentInspectionCostBaseData.SetDirty("COSTKEY");
					propertyHasChanged = true;
                    IsValid = false;
                    IsLoaded = false;
					refreshParent = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_fleetEquipmentInspectionCostBaseData.SetNull("COSTKEY");
					_fleetEquipmentInspectionCostBaseData.COSTKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_fleetEquipmentInspectionCostBaseData.SetNotNull("COSTKEY");
					_fleetEquipmentInspectionCostBaseData.COSTKEY = value;
				}
                if (refreshParent)
                {
                    NotifyParent();
                }
				if (propertyHasChanged)
				{
					InternalOnPropertyChanged("COSTKEY", _fleetEquipmentInspectionCostBaseData.COSTKEY);
				}
			}
		}

		/// <summary>
		/// Property representing a related record from FK relationship FK_ICSTFEQ_DSTBGTKEY.
		/// </summary>
		public virtual Welririx.Resources.IBudgetNumber DestinationBudgetKey
		{
			get
			{
				if (CanAutoLoad("DSTBGTKEY"))
				{
					LoadByKey();
				}
				Result oResult = null;
                IComponent oComponent = null;
				if (_fleetEquipmentInspectionCostBaseData.DSTBGTKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_fleetEquipmentInspectionCostBaseData.DSTBGTKEY = 1;
					_fleetEquipmentInspectionCostBaseData.SetNotNull("DSTBGTKEY");
				}
				oResult = GetChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey", ref oComponent, true);
				if (((int)oResult[0].Code) == 30)
				{
					((Welririx.Resources.IBudgetNumberBase)(Welririx.Resources.IBudgetNumber)oComponent).BudgetNumberKey = _fleetEquipmentInspectionCostBaseData.DSTBGTKEY;
				}
				else if (oComponent != null)
				{
					_fleetEquipmentInspectionCostBaseData.DSTBGTKEY = ((Welririx.Resources.IBudgetNumberBase)(Welririx.Resources.IBudgetNumber)oComponent).BudgetNumberKey;
                    InternalOnPropertyChanged("DSTBGTKEY", _fleetEquipmentInspectionCostBaseData.DSTBGTKEY);
				}
				return ((Welririx.Resources.IBudgetNumber)(Welririx.Resources.IBudgetNumber)oComponent);
			}
			set
			{
				if (CanAutoLoad("DSTBGTKEY"))
				{
					LoadByKey();
				}
				bool bPropHasChanged = false;
                if ((value == null && _fleetEquipmentInspectionCostBaseData.DSTBGTKEY != Welririx.Core.Business.NullDefault.IntDefault) ||
                     (value != null && _fleetEquipmentInspectionCostBaseData.DSTBGTKEY != value.BudgetNumberKey))
				{
					_fleetEquipmentInspectionCostBaseData.SetDirty("DSTBGTKEY");
					bPropHasChanged = true;
				}
				if (value == null || value.BudgetNumberKey == 0)
				{
					RemoveChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey");
					_fleetEquipmentInspectionCostBaseData.DSTBGTKEY = 1;
                }
                else
                {
                    SetChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey", value);
                    _fleetEquipmentInspectionCostBaseData.DSTBGTKEY = value.BudgetNumberKey;
                }
                _fleetEquipmentInspectionCostBaseData.SetNotNull("DSTBGTKEY");
               
                if (bPropHasChanged)
                {
                    InternalOnPropertyChanged("DSTBGTKEY", _fleetEquipmentInspectionCostBaseData.DSTBGTKEY);
                }
            }
        }

        /// <summary>
        /// Property representing a related record from FK relationship FK_ICSTFEQ_DSTBGTNO.
        /// </summary>
        public virtual ICRMBudgetNumber DestinationBudgetNumber
        {
            get
            {
                if (CanAutoLoad("DSTBGTNO"))
                {
                    LoadByKey();
                }
                Result oResult = null;
                IComponent oComponent = null;
                if (_fleetEquipmentInspectionCostBaseData.DSTBGTNO == Welririx.Core.Business.NullDefault.StringDefault)
                {
                    _fleetEquipmentInspectionCostBaseData.DSTBGTNO = " ";
                    _fleetEquipmentInspectionCostBaseData.SetNotNull("DSTBGTNO");
                }
                oResult = GetChild("Welririx.CRM.CRMBudgetNumber", "DestinationBudgetNumber", ref oComponent, true);
                if (((int)oResult[0].Code) == 30)
                {
                    ((Welririx.Core.Business.IComponentCode)(ICRMBudgetNumber)oComponent).Code = _fleetEquipmentInspectionCostBaseData.DSTBGTNO;
                }
                else if (oComponent != null)
                {
                    _fleetEquipmentInspectionCostBaseData.DSTBGTNO = ((Welririx.Core.Business.IComponentCode)(ICRMBudgetNumber)oComponent).Code;
                    InternalOnPropertyChanged("DSTBGTNO", _fleetEquipmentInspectionCostBaseData.DSTBGTNO);
                }
                return ((ICRMBudgetNumber)(ICRMBudgetNumber)oComponent);
            }
            set
            {
                if (CanAutoLoad("DSTBGTNO"))
                {
                    LoadByKey();
                }
                bool bPropHasChanged = false;
                if ((value == null && _fleetEquipmentInspectionCostBaseData.DSTBGTNO != Welririx.Core.Business.NullDefault.StringDefault) ||
                     (value != null && _fleetEquipmentInspectionCostBaseData.DSTBGTNO != value.Code))
                {
                    _fleetEquipmentInspectionCostBaseData.SetDirty("DSTBGTNO");
                    bPropHasChanged = true;
                }
                if (value == null || value.Code == "")
                {
                    RemoveChild("Welririx.CRM.CRMBudgetNumber", "DestinationBudgetNumber");
                    _fleetEquipmentInspectionCostBaseData.DSTBGTNO = " ";
                }
                else
                {
                    SetChild("Welririx.CRM.CRMBudgetNumber", "DestinationBudgetNumber", value);
                    _fleetEquipmentInspectionCostBaseData.DSTBGTNO = value.Code;
                }
                _fleetEquipmentInspectionCostBaseData.SetNotNull("DSTBGTNO");
               
                if (bPropHasChanged)
                {
                    InternalOnPropertyChanged("DSTBGTNO", _fleetEquipmentInspectionCostBaseData.DSTBGTNO);
                }
            }
        }

        /// <summary>
        /// Property representing a related record from FK relationship FK_ICSTFEQ_7395_1.
        /// </summary>
        public virtual Welririx.AssetManagement.Fleet.IFleetEquipmentType EquipmentType
        {
            get
            {
                if (CanAutoLoad("EQTYPE"))
                {
                    LoadByKey();
                }
                Result oResult = null;
                IComponent oComponent = null;
                if (_fleetEquipmentInspectionCostBaseData.EQTYPE == Welririx.Core.Business.NullDefault.StringDefault)
                {
                    _fleetEquipmentInspectionCostBaseData.EQTYPE = " ";
                    _fleetEquipmentInspectionCostBaseData.SetNotNull("EQTYPE");
                }
                oResult = GetChild("Welririx.AssetManagement.Fleet.FleetEquipmentType", "EquipmentType", ref oComponent, true);
                if (((int)oResult[0].Code) == 30)
                {
                    ((Welririx.Core.Business.IComponentCode)(Welririx.AssetManagement.Fleet.IFleetEquipmentType)oComponent).Code = _fleetEquipmentInspectionCostBaseData.EQTYPE;
                }
                else if (oComponent != null)
                {
                    _fleetEquipmentInspectionCostBaseData.EQTYPE = ((Welririx.Core.Business.IComponentCode)(Welririx.AssetManagement.Fleet.IFleetEquipmentType)oComponent).Code;
                    InternalOnPropertyChanged("EQTYPE", _fleetEquipmentInspectionCostBaseData.EQTYPE);
                }
                return ((Welririx.AssetManagement.Fleet.IFleetEquipmentType)(Welririx.AssetManagement.Fleet.IFleetEquipmentType)oComponent);
            }
            set
            {
                if (CanAutoLoad("EQTYPE"))
                {
                    LoadByKey();
                }
                bool bPropHasChanged = false;
                if ((value == null && _fleetEquipmentInspectionCostBaseData.EQTYPE != Welririx.Core.Business.NullDefault.StringDefault) ||
                     (value != null && _fleetEquipmentInspectionCostBaseData.EQTYPE != value.Code))
                {
                    _fleetEquipmentInspectionCostBaseData.SetDirty("EQTYPE");
                    bPropHasChanged = true;
                }
                if (value == null || value.Code == "")
                {
                    RemoveChild("Welririx.AssetManagement.Fleet.FleetEquipmentType", "EquipmentType");
                    _fleetEquipmentInspectionCostBaseData.EQTYPE = " ";
                }
                else
                {
                    SetChild("Welririx.AssetManagement.Fleet.FleetEquipmentType", "EquipmentType", value);
                    _fleetEquipmentInspectionCostBaseData.EQTYPE = value.Code;
                }
                _fleetEquipmentInspectionCostBaseData.SetNotNull("EQTYPE");
               
                if (bPropHasChanged)
                {
                    InternalOnPropertyChanged("EQTYPE", _fleetEquipmentInspectionCostBaseData.EQTYPE);
                }
            }
        }

        /// <summary>
        /// Property representing a related record from FK relationship FK_ICSTFEQ_8141_1.
        /// </summary>
        public virtual Welririx.AssetManagement.IAsset EquipmentUnit
        {
            get
            {
                if (CanAutoLoad("EQKEY"))
                {
                    LoadByKey();
                }
                Result oResult = null;
                IComponent oComponent = null;
				if (_fleetEquipmentInspectionCostBaseData.EQKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_fleetEquipmentInspectionCostBaseData.EQKEY = 1;
					_fleetEquipmentInspectionCostBaseData.SetNotNull("EQKEY");
				}
				oResult = GetChild("Welririx.AssetManagement.Asset", "EquipmentUnit", ref oComponent, true);
				if (((int)oResult[0].Code) == 30)
				{
					((Welririx.AssetManagement.IAssetBase)(Welririx.AssetManagement.IAsset)oComponent).AssetKey = _fleetEquipmentInspectionCostBaseData.EQKEY;
				}
				else if (oComponent != null)
				{
					_fleetEquipmentInspectionCostBaseData.EQKEY = ((Welririx.AssetManagement.IAssetBase)(Welririx.AssetManagement.IAsset)oComponent).AssetKey;
                    InternalOnPropertyChanged("EQKEY", _fleetEquipmentInspectionCostBaseData.EQKEY);
				}
				return ((Welririx.AssetManagement.IAsset)(Welririx.AssetManagement.IAsset)oComponent);
			}
			set
			{
				if (CanAutoLoad("EQKEY"))
				{
					LoadByKey();
				}
				bool bPropHasChanged = false;
                if ((value == null && _fleetEquipmentInspectionCostBaseData.EQKEY != Welririx.Core.Business.NullDefault.IntDefault) ||
                     (value != null && _fleetEquipmentInspectionCostBaseData.EQKEY != value.AssetKey))
				{
					_fleetEquipmentInspectionCostBaseData.SetDirty("EQKEY");
					bPropHasChanged = true;
				}
				if (value == null || value.AssetKey == 0)
				{
					RemoveChild("Welririx.AssetManagement.Asset", "EquipmentUnit");
					_fleetEquipmentInspectionCostBaseData.EQKEY = 1;
                }
                else
                {
                    SetChild("Welririx.AssetManagement.Asset", "EquipmentUnit", value);
                    _fleetEquipmentInspectionCostBaseData.EQKEY = value.AssetKey;
                }
                _fleetEquipmentInspectionCostBaseData.SetNotNull("EQKEY");
               
                if (bPropHasChanged)
                {
                    InternalOnPropertyChanged("EQKEY", _fleetEquipmentInspectionCostBaseData.EQKEY);
                }
            }
        }

        /// <summary>
        /// Property representing a related record from FK relationship FK_ICSTFEQ_4008_1.
        /// </summary>
        public virtual Welririx.Resources.IEmployee Operator
        {
            get
            {
                if (CanAutoLoad("OPERATOR"))
                {
                    LoadByKey();
                }
                Result oResult = null;
                IComponent oComponent = null;
                if (_fleetEquipmentInspectionCostBaseData.OPERATOR == Welririx.Core.Business.NullDefault.StringDefault)
                {
                    _fleetEquipmentInspectionCostBaseData.OPERATOR = " ";
                    _fleetEquipmentInspectionCostBaseData.SetNotNull("OPERATOR");
                }
                oResult = GetChild("Welririx.Resources.Employee", "Operator", ref oComponent, true);
                if (((int)oResult[0].Code) == 30)
                {
                    ((Welririx.Resources.IEmployeeBase)(Welririx.Resources.IEmployee)oComponent).EmployeeID = _fleetEquipmentInspectionCostBaseData.OPERATOR;
                }
                else if (oComponent != null)
                {
                    _fleetEquipmentInspectionCostBaseData.OPERATOR = ((Welririx.Resources.IEmployeeBase)(Welririx.Resources.IEmployee)oComponent).EmployeeID;
                    InternalOnPropertyChanged("OPERATOR", _fleetEquipmentInspectionCostBaseData.OPERATOR);
                }
                return ((Welririx.Resources.IEmployee)(Welririx.Resources.IEmployee)oComponent);
            }
            set
            {
                if (CanAutoLoad("OPERATOR"))
                {
                    LoadByKey();
                }
                bool bPropHasChanged = false;
                if ((value == null && _fleetEquipmentInspectionCostBaseData.OPERATOR != Welririx.Core.Business.NullDefault.StringDefault) ||
                     (value != null && _fleetEquipmentInspectionCostBaseData.OPERATOR != value.EmployeeID))
                {
                    _fleetEquipmentInspectionCostBaseData.SetDirty("OPERATOR");
                    bPropHasChanged = true;
                }
                if (value == null || value.EmployeeID == "")
                {
                    RemoveChild("Welririx.Resources.Employee", "Operator");
                    _fleetEquipmentInspectionCostBaseData.OPERATOR = " ";
                }
                else
                {
                    SetChild("Welririx.Resources.Employee", "Operator", value);
                    _fleetEquipmentInspectionCostBaseData.OPERATOR = value.EmployeeID;
                }
                _fleetEquipmentInspectionCostBaseData.SetNotNull("OPERATOR");
               
                if (bPropHasChanged)
                {
                    InternalOnPropertyChanged("OPERATOR", _fleetEquipmentInspectionCostBaseData.OPERATOR);
                }
            }
        }

        /// <summary>
        /// Property representing the database column ICSTFEQ.USAGE.
        /// The quantity stock items used during the equipment inspection.
        /// </summary>
        public virtual double QuantityUsed
        {
            get
            {
                if (CanAutoLoad("USAGE"))
                {
                    LoadByKey();
                }
                return _fleetEquipmentInspectionCostBaseData.USAGE;
            }
            set
            {
                if (CanAutoLoad("USAGE"))
                {
                    LoadByKey();
                }
                bool propertyHasChanged = false;
                if (_fleetEquipmentInspectionCostBaseData.USAGE != value)
                {
                    _fleetEquipmentInspectionCostBaseData.SetDirty("USAGE");
                    propertyHasChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _fleetEquipmentInspectionCostBaseData.SetNull("USAGE");
                    _fleetEquipmentInspectionCostBaseData.USAGE = Welririx.Core.Business.NullDefault.DoubleDefault;
                }
                else
                {
                    _fleetEquipmentInspectionCostBaseData.SetNotNull("USAGE");
                    _fleetEquipmentInspectionCostBaseData.USAGE = value;
                }
                if (propertyHasChanged)
                {
                    InternalOnPropertyChanged("USAGE", _fleetEquipmentInspectionCostBaseData.USAGE);
                }
            }
        }

        /// <summary>
        /// Property representing the database column ICSTFEQ.RATE.
        /// The dollar amount per charge unit.
        /// </summary>
        public virtual decimal Rate
        {
            get
            {
                if (CanAutoLoad("RATE"))
                {
                    LoadByKey();
                }
                return _fleetEquipmentInspectionCostBaseData.RATE;
            }
            set
            {
                if (CanAutoLoad("RATE"))
                {
                    LoadByKey();
                }
                bool propertyHasChanged = false;
                if (_fleetEquipmentInspectionCostBaseData.RATE != value)
                {
                    _fleetEquipmentInspectionCostBaseData.SetDirty("RATE");
                    propertyHasChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _fleetEquipmentInspectionCostBaseData.SetNull("RATE");
                    _fleetEquipmentInspectionCostBaseData.RATE = Welririx.Core.Business.NullDefault.DecimalDefault;
                }
                else
                {
                    _fleetEquipmentInspectionCostBaseData.SetNotNull("RATE");
                    _fleetEquipmentInspectionCostBaseData.RATE = Math.Round(value, 4);
                }
                if (propertyHasChanged)
                {
                    InternalOnPropertyChanged("RATE", _fleetEquipmentInspectionCostBaseData.RATE);
                }
            }
        }

        /// <summary>
        /// Property representing a related record from FK relationship FK_ICSTFEQ_8140_1.
        /// </summary>
        public virtual IServiceRequest ServiceRequest
        {
            get
            {
                if (CanAutoLoad("SERVNO"))
                {
                    LoadByKey();
                }
                Result oResult = null;
                IComponent oComponent = null;
				if (_fleetEquipmentInspectionCostBaseData.SERVNO == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_fleetEquipmentInspectionCostBaseData.SERVNO = 1;
					_fleetEquipmentInspectionCostBaseData.SetNotNull("SERVNO");
				}
				oResult = GetChild("Welririx.CRM.ServiceRequest", "ServiceRequest", ref oComponent, true);
				if (((int)oResult[0].Code) == 30)
				{
					((Welririx.CRM.IServiceRequestBase)(Welririx.CRM.IServiceRequest)oComponent).ServiceRequestNumber = _fleetEquipmentInspectionCostBaseData.SERVNO;
				}
				else if (oComponent != null)
				{
					_fleetEquipmentInspectionCostBaseData.SERVNO = ((Welririx.CRM.IServiceRequestBase)(Welririx.CRM.IServiceRequest)oComponent).ServiceRequestNumber;
                    InternalOnPropertyChanged("SERVNO", _fleetEquipmentInspectionCostBaseData.SERVNO);
				}
				return ((Welririx.CRM.IServiceRequest)(Welririx.CRM.IServiceRequest)oComponent);
			}
			set
			{
				if (CanAutoLoad("SERVNO"))
				{
					LoadByKey();
				}
				bool bPropHasChanged = false;
                if ((value == null && _fleetEquipmentInspectionCostBaseData.SERVNO != Welririx.Core.Business.NullDefault.IntDefault) ||
                     (value != null && _fleetEquipmentInspectionCostBaseData.SERVNO != value.ServiceRequestNumber))
				{
					_fleetEquipmentInspectionCostBaseData.SetDirty("SERVNO");
					bPropHasChanged = true;
				}
				if (value == null || value.ServiceRequestNumber == 0)
				{
					RemoveChild("Welririx.CRM.ServiceRequest", "ServiceRequest");
					_fleetEquipmentInspectionCostBaseData.SERVNO = 1;
                }
                else
                {
                    SetChild("Welririx.CRM.ServiceRequest", "ServiceRequest", value);
                    _fleetEquipmentInspectionCostBaseData.SERVNO = value.ServiceRequestNumber;
                }
                _fleetEquipmentInspectionCostBaseData.SetNotNull("SERVNO");
               
                if (bPropHasChanged)
                {
                    InternalOnPropertyChanged("SERVNO", _fleetEquipmentInspectionCostBaseData.SERVNO);
                }
            }
        }

        /// <summary>
        /// Property representing a related record from FK relationship FK_ICSTFEQ_SRCBGTKEY.
        /// </summary>
        public virtual Welririx.Resources.IBudgetNumber SourceBudgetKey
        {
            get
            {
                if (CanAutoLoad("SRCBGTKEY"))
                {
                    LoadByKey();
                }
                Result oResult = null;
                IComponent oComponent = null;
				if (_fleetEquipmentInspectionCostBaseData.SRCBGTKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_fleetEquipmentInspectionCostBaseData.SRCBGTKEY = 1;
					_fleetEquipmentInspectionCostBaseData.SetNotNull("SRCBGTKEY");
				}
				oResult = GetChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey", ref oComponent, true);
				if (((int)oResult[0].Code) == 30)
				{
					((Welririx.Resources.IBudgetNumberBase)(Welririx.Resources.IBudgetNumber)oComponent).BudgetNumberKey = _fleetEquipmentInspectionCostBaseData.SRCBGTKEY;
				}
				else if (oComponent != null)
				{
					_fleetEquipmentInspectionCostBaseData.SRCBGTKEY = ((Welririx.Resources.IBudgetNumberBase)(Welririx.Resources.IBudgetNumber)oComponent).BudgetNumberKey;
                    InternalOnPropertyChanged("SRCBGTKEY", _fleetEquipmentInspectionCostBaseData.SRCBGTKEY);
				}
				return ((Welririx.Resources.IBudgetNumber)(Welririx.Resources.IBudgetNumber)oComponent);
			}
			set
			{
				if (CanAutoLoad("SRCBGTKEY"))
				{
					LoadByKey();
				}
				bool bPropHasChanged = false;
                if ((value == null && _fleetEquipmentInspectionCostBaseData.SRCBGTKEY != Welririx.Core.Business.NullDefault.IntDefault) ||
                     (value != null && _fleetEquipmentInspectionCostBaseData.SRCBGTKEY != value.BudgetNumberKey))
				{
					_fleetEquipmentInspectionCostBaseData.SetDirty("SRCBGTKEY");
					bPropHasChanged = true;
				}
				if (value == null || value.BudgetNumberKey == 0)
				{
					RemoveChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey");
					_fleetEquipmentInspectionCostBaseData.SRCBGTKEY = 1;
                }
                else
                {
                    SetChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey", value);
                    _fleetEquipmentInspectionCostBaseData.SRCBGTKEY = value.BudgetNumberKey;
                }
                _fleetEquipmentInspectionCostBaseData.SetNotNull("SRCBGTKEY");
               
                if (bPropHasChanged)
                {
                    InternalOnPropertyChanged("SRCBGTKEY", _fleetEquipmentInspectionCostBaseData.SRCBGTKEY);
                }
            }
        }

        /// <summary>
        /// Property representing a related record from FK relationship FK_ICSTFEQ_SRCBGTNO.
        /// </summary>
        public virtual ICRMBudgetNumber SourceBudgetNumber
        {
            get
            {
                if (CanAutoLoad("SRCBGTNO"))
                {
                    LoadByKey();
                }
                Result oResult = null;
                IComponent oComponent = null;
                if (_fleetEquipmentInspectionCostBaseData.SRCBGTNO == Welririx.Core.Business.NullDefault.StringDefault)
                {
                    _fleetEquipmentInspectionCostBaseData.SRCBGTNO = " ";
                    _fleetEquipmentInspectionCostBaseData.SetNotNull("SRCBGTNO");
                }
                oResult = GetChild("Welririx.CRM.CRMBudgetNumber", "SourceBudgetNumber", ref oComponent, true);
                if (((int)oResult[0].Code) == 30)
                {
                    ((Welririx.Core.Business.IComponentCode)(ICRMBudgetNumber)oComponent).Code = _fleetEquipmentInspectionCostBaseData.SRCBGTNO;
                }
                else if (oComponent != null)
                {
                    _fleetEquipmentInspectionCostBaseData.SRCBGTNO = ((Welririx.Core.Business.IComponentCode)(ICRMBudgetNumber)oComponent).Code;
                    InternalOnPropertyChanged("SRCBGTNO", _fleetEquipmentInspectionCostBaseData.SRCBGTNO);
                }
                return ((ICRMBudgetNumber)(ICRMBudgetNumber)oComponent);
            }
            set
            {
                if (CanAutoLoad("SRCBGTNO"))
                {
                    LoadByKey();
                }
                bool bPropHasChanged = false;
                if ((value == null && _fleetEquipmentInspectionCostBaseData.SRCBGTNO != Welririx.Core.Business.NullDefault.StringDefault) ||
                     (value != null && _fleetEquipmentInspectionCostBaseData.SRCBGTNO != value.Code))
                {
                    _fleetEquipmentInspectionCostBaseData.SetDirty("SRCBGTNO");
                    bPropHasChanged = true;
                }
                if (value == null || value.Code == "")
                {
                    RemoveChild("Welririx.CRM.CRMBudgetNumber", "SourceBudgetNumber");
                    _fleetEquipmentInspectionCostBaseData.SRCBGTNO = " ";
                }
                else
                {
                    SetChild("Welririx.CRM.CRMBudgetNumber", "SourceBudgetNumber", value);
                    _fleetEquipmentInspectionCostBaseData.SRCBGTNO = value.Code;
                }
                _fleetEquipmentInspectionCostBaseData.SetNotNull("SRCBGTNO");
               
                if (bPropHasChanged)
                {
                    InternalOnPropertyChanged("SRCBGTNO", _fleetEquipmentInspectionCostBaseData.SRCBGTNO);
                }
            }
        }

        /// <summary>
        /// Property representing the database column ICSTFEQ.TOTCOST.
        /// The total cost of the equipment inspection.
        /// </summary>
        public virtual decimal TotalCost
        {
            get
            {
                if (CanAutoLoad("TOTCOST"))
                {
                    LoadByKey();
                }
                return _fleetEquipmentInspectionCostBaseData.TOTCOST;
            }
            set
            {
                if (CanAutoLoad("TOTCOST"))
                {
                    LoadByKey();
                }
                bool propertyHasChanged = false;
                if (_fleetEquipmentInspectionCostBaseData.TOTCOST != value)
                {
                    _fleetEquipmentInspectionCostBaseData.SetDirty("TOTCOST");
                    propertyHasChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _fleetEquipmentInspectionCostBaseData.SetNull("TOTCOST");
                    _fleetEquipmentInspectionCostBaseData.TOTCOST = Welririx.Core.Business.NullDefault.DecimalDefault;
                }
                else
                {
                    _fleetEquipmentInspectionCostBaseData.SetNotNull("TOTCOST");
                    _fleetEquipmentInspectionCostBaseData.TOTCOST = Math.Round(value, 4);
                }
                if (propertyHasChanged)
                {
                    InternalOnPropertyChanged("TOTCOST", _fleetEquipmentInspectionCostBaseData.TOTCOST);
                }
            }
        }



		#endregion

		/// <summary>
		/// Defines what license is to be used with objects of this business type.
		/// </summary>
		public override String SystemLicense
		{
			get
			{
				return "Customer Service";
			}
		}

		/// <summary>
		/// Returns access to the underlying business object data.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return this._fleetEquipmentInspectionCostBaseData;
			}
		}

		#region Methods...
		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;
			Result ParentResult = Result.Success;
			oResult = base.CheckAllRequired();
			if (IsNull("COSTKEY") && ComponentStatus != ComponentProcessStatus.New)
			{
				oResult = oResult.Add(new Result(6653000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{"CostKey", "FleetEquipmentInspectionCost"})));
			}
			if (this.ServiceRequest != null)
			{
				ParentResult = ServiceRequest.CheckRequiredIDs();
			}
			if (ServiceRequest == null || ServiceRequest.IsNullRec || IsNull("SERVNO") || (!ParentResult.IsSuccess)) 
			{
				oResult = oResult.Add(ParentResult);
				oResult = oResult.Add(new Result(6653006, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{"ServiceRequest", "FleetEquipmentInspectionCost"})));
			}
			return oResult;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result ChildResult = Result.Success;
			oResult = base.CheckChildrenInDatabase();
			if (DestinationBudgetKey != null) 
			{
				ChildResult = DestinationBudgetKey.CheckInDatabase();
				if (!ChildResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(6653001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"DestinationBudgetKey"})));
					oResult = oResult.Add(ChildResult);
				}
				else if (IsDirty("DSTBGTKEY"))
				{
					if (!DestinationBudgetKey.IsEffective && (DestinationBudgetKey as IReadOnlyComponent).IsLoaded)
					{
						oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"DestinationBudgetKey"})));
					}
					else
					{
						DestinationBudgetKey = DestinationBudgetKey;
					}
				}
			}
			if (DestinationBudgetNumber != null) 
			{
				ChildResult = DestinationBudgetNumber.CheckInDatabase();
				if (!ChildResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(6653002, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"DestinationBudgetNumber"})));
					oResult = oResult.Add(ChildResult);
				}
				else if (IsDirty("DSTBGTNO"))
				{
					if (!DestinationBudgetNumber.IsEffective && (DestinationBudgetNumber as IReadOnlyComponent).IsLoaded)
					{
						oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"DestinationBudgetNumber"})));
					}
					else
					{
						DestinationBudgetNumber = DestinationBudgetNumber;
					}
				}
			}
			if (EquipmentType != null) 
			{
				ChildResult = EquipmentType.CheckInDatabase();
				if (!ChildResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(6653004, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"EquipmentType"})));
					oResult = oResult.Add(ChildResult);
				}
				else if (IsDirty("EQTYPE"))
				{
					if (!EquipmentType.IsEffective && (EquipmentType as IReadOnlyComponent).IsLoaded)
					{
						oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"EquipmentType"})));
					}
					else
					{
						EquipmentType = EquipmentType;
					}
				}
			}
			if (EquipmentUnit != null) 
			{
				ChildResult = EquipmentUnit.CheckInDatabase();
				if (!ChildResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(6653003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"EquipmentUnit"})));
					oResult = oResult.Add(ChildResult);
				}
				else if (IsDirty("EQKEY"))
				{
					if (!EquipmentUnit.IsEffective && (EquipmentUnit as IReadOnlyComponent).IsLoaded)
					{
						oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"EquipmentUnit"})));
					}
					else
					{
						EquipmentUnit = EquipmentUnit;
					}
				}
			}
			if (Operator != null) 
			{
				ChildResult = Operator.CheckInDatabase();
				if (!ChildResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(6653005, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Operator"})));
					oResult = oResult.Add(ChildResult);
				}
				else if (IsDirty("OPERATOR"))
				{
					if (!Operator.IsEffective && (Operator as IReadOnlyComponent).IsLoaded)
					{
						oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"Operator"})));
					}
					else
					{
						Operator = Operator;
					}
				}
			}
			if (this.ServiceRequest != null) 
			{
				ChildResult = ServiceRequest.CheckInDatabase();
				if (!ChildResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(6653007, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"ServiceRequest"})));
					oResult = oResult.Add(ChildResult);
				}
				else if (IsDirty("SERVNO"))
				{
					if (!ServiceRequest.IsEffective && (ServiceRequest as IReadOnlyComponent).IsLoaded)
					{
						oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"ServiceRequest"})));
					}
					else
					{
						this.ServiceRequest = ServiceRequest;
					}
				}
			}
			if (SourceBudgetKey != null) 
			{
				ChildResult = SourceBudgetKey.CheckInDatabase();
				if (!ChildResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(6653008, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"SourceBudgetKey"})));
					oResult = oResult.Add(ChildResult);
				}
				else if (IsDirty("SRCBGTKEY"))
				{
					if (!SourceBudgetKey.IsEffective && (SourceBudgetKey as IReadOnlyComponent).IsLoaded)
					{
						oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"SourceBudgetKey"})));
					}
					else
					{
						SourceBudgetKey = SourceBudgetKey;
					}
				}
			}
			if (SourceBudgetNumber != null) 
			{
				ChildResult = SourceBudgetNumber.CheckInDatabase();
				if (!ChildResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(6653009, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"SourceBudgetNumber"})));
					oResult = oResult.Add(ChildResult);
				}
				else if (IsDirty("SRCBGTNO"))
				{
					if (!SourceBudgetNumber.IsEffective && (SourceBudgetNumber as IReadOnlyComponent).IsLoaded)
					{
						oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"SourceBudgetNumber"})));
					}
					else
					{
						SourceBudgetNumber = SourceBudgetNumber;
					}
				}
			}
			return oResult;
		}
		#endregion

		#region Data Access Methods...

		/// <summary>
		/// Method to retrieve data by column name.
		/// </summary>
		/// <param name="name">Name of column to retrieve its data.</param>
		public override object GetDataValue(String name)
		{
			object oValue = null;
			switch(name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue =  _fleetEquipmentInspectionCostBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue =  _fleetEquipmentInspectionCostBaseData.ADDDTTM;
					break;
				case "CHRGDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue =  _fleetEquipmentInspectionCostBaseData.CHRGDTTM;
					break;
				case "CHRGDTTMTO":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue =  _fleetEquipmentInspectionCostBaseData.CHRGDTTMTO;
					break;
				case "COMMENTS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue =  _fleetEquipmentInspectionCostBaseData.COMMENTS;
					break;
				case "COSTKEY":
					oValue =  _fleetEquipmentInspectionCostBaseData.COSTKEY;
					break;
				case "DSTBGTKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue =  _fleetEquipmentInspectionCostBaseData.DSTBGTKEY;
					break;
				case "DSTBGTNO":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue =  _fleetEquipmentInspectionCostBaseData.DSTBGTNO;
					break;
				case "EQKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue =  _fleetEquipmentInspectionCostBaseData.EQKEY;
					break;
				case "EQTYPE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue =  _fleetEquipmentInspectionCostBaseData.EQTYPE;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue =  _fleetEquipmentInspectionCostBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue =  _fleetEquipmentInspectionCostBaseData.MODDTTM;
					break;
				case "OPERATOR":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue =  _fleetEquipmentInspectionCostBaseData.OPERATOR;
					break;
				case "RATE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue =  _fleetEquipmentInspectionCostBaseData.RATE;
					break;
				case "SERVNO":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue =  _fleetEquipmentInspectionCostBaseData.SERVNO;
					break;
				case "SRCBGTKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue =  _fleetEquipmentInspectionCostBaseData.SRCBGTKEY;
					break;
				case "SRCBGTNO":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue =  _fleetEquipmentInspectionCostBaseData.SRCBGTNO;
					break;
				case "TOTCOST":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue =  _fleetEquipmentInspectionCostBaseData.TOTCOST;
					break;
				case "USAGE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue =  _fleetEquipmentInspectionCostBaseData.USAGE;
					break;
				default:
					oValue = base.GetDataValue(name);
					break;
			}

			return oValue;
		}

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;

			if (!oFKRelationships.ContainsKey("FK_ICSTFEQ_DSTBGTKEY1"))
			{
				CRelation oFKRel;
				oFKRel = new CRelation();
				oFKRel.Name = "FK_ICSTFEQ_DSTBGTKEY";
				oFKRel.FromProdFamAndTable = "CRM.ICSTFEQ";
				oFKRel.FromKey = "DSTBGTKEY";
				oFKRel.ToProdFamAndTable = "Resources.BUDGETNUMBER";
				oFKRel.ToKey = "BUDGETNUMBERKEY";
				oFKRel.CommonID = "FleetEquipmentInspectionCosts";
				oFKRelationships.Add("FK_ICSTFEQ_DSTBGTKEY1", oFKRel);
			}
			if (!oFKRelationships.ContainsKey("FK_ICSTFEQ_DSTBGTNO1"))
			{
				CRelation oFKRel;
				oFKRel = new CRelation();
				oFKRel.Name = "FK_ICSTFEQ_DSTBGTNO";
				oFKRel.FromProdFamAndTable = "CRM.ICSTFEQ";
				oFKRel.FromKey = "DSTBGTNO";
				oFKRel.ToProdFamAndTable = "CRM.CRMBUDGET";
				oFKRel.ToKey = "CODE";
				oFKRel.CommonID = "BudgetEquipmentInspectionCosts";
				oFKRelationships.Add("FK_ICSTFEQ_DSTBGTNO1", oFKRel);
			}
			if (!oFKRelationships.ContainsKey("FK_ICSTFEQ_7395_11"))
			{
				CRelation oFKRel;
				oFKRel = new CRelation();
				oFKRel.Name = "FK_ICSTFEQ_7395_1";
				oFKRel.FromProdFamAndTable = "CRM.ICSTFEQ";
				oFKRel.FromKey = "EQTYPE";
				oFKRel.ToProdFamAndTable = "AssetManagement.Fleet.FLEETEQUIPMENTTYPE";
				oFKRel.ToKey = "CODE";
				oFKRel.CommonID = "EquipTypeEquipmentInspectionCosts";
				oFKRelationships.Add("FK_ICSTFEQ_7395_11", oFKRel);
			}
			if (!oFKRelationships.ContainsKey("FK_ICSTFEQ_8141_11"))
			{
				CRelation oFKRel;
				oFKRel = new CRelation();
				oFKRel.Name = "FK_ICSTFEQ_8141_1";
				oFKRel.FromProdFamAndTable = "CRM.ICSTFEQ";
				oFKRel.FromKey = "EQKEY";
				oFKRel.ToProdFamAndTable = "AssetManagement.COMP";
				oFKRel.ToKey = "COMPKEY";
				oFKRel.CommonID = "FleetEquipmentInspCosts";
				oFKRelationships.Add("FK_ICSTFEQ_8141_11", oFKRel);
			}
			if (!oFKRelationships.ContainsKey("FK_ICSTFEQ_4008_11"))
			{
				CRelation oFKRel;
				oFKRel = new CRelation();
				oFKRel.Name = "FK_ICSTFEQ_4008_1";
				oFKRel.FromProdFamAndTable = "CRM.ICSTFEQ";
				oFKRel.FromKey = "OPERATOR";
				oFKRel.ToProdFamAndTable = "Resources.EMPLOYEE";
				oFKRel.ToKey = "EMPID";
				oFKRel.CommonID = "InspectorEquipmentInspectionCosts";
				oFKRelationships.Add("FK_ICSTFEQ_4008_11", oFKRel);
			}
			if (!oFKRelationships.ContainsKey("FK_ICSTFEQ_8140_11"))
			{
				CRelation oFKRel;
				oFKRel = new CRelation();
				oFKRel.Name = "FK_ICSTFEQ_8140_1";
				oFKRel.FromProdFamAndTable = "CRM.ICSTFEQ";
				oFKRel.FromKey = "SERVNO";
				oFKRel.ToProdFamAndTable = "CRM.CUSTPROB";
				oFKRel.ToKey = "SERVNO";
				oFKRel.CommonID = "FleetEquipmentInspectionCosts";
				oFKRelationships.Add("FK_ICSTFEQ_8140_11", oFKRel);
			}
			if (!oFKRelationships.ContainsKey("FK_ICSTFEQ_SRCBGTKEY1"))
			{
				CRelation oFKRel;
				oFKRel = new CRelation();
				oFKRel.Name = "FK_ICSTFEQ_SRCBGTKEY";
				oFKRel.FromProdFamAndTable = "CRM.ICSTFEQ";
				oFKRel.FromKey = "SRCBGTKEY";
				oFKRel.ToProdFamAndTable = "Resources.BUDGETNUMBER";
				oFKRel.ToKey = "BUDGETNUMBERKEY";
				oFKRel.CommonID = "FleetEquipmentInspectionCosts";
				oFKRelationships.Add("FK_ICSTFEQ_SRCBGTKEY1", oFKRel);
			}
			if (!oFKRelationships.ContainsKey("FK_ICSTFEQ_SRCBGTNO1"))
			{
				CRelation oFKRel;
				oFKRel = new CRelation();
				oFKRel.Name = "FK_ICSTFEQ_SRCBGTNO";
				oFKRel.FromProdFamAndTable = "CRM.ICSTFEQ";
				oFKRel.FromKey = "SRCBGTNO";
				oFKRel.ToProdFamAndTable = "CRM.CRMBUDGET";
				oFKRel.ToKey = "CODE";
				oFKRel.CommonID = "FleetEquipmentInspectionCosts";
				oFKRelationships.Add("FK_ICSTFEQ_SRCBGTNO1", oFKRel);
			}
			return oResult;
		}

		public static Welririx.Core.Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;

			if(m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if(m_SchemaTable == null)
					{
						//Create new Schema Table
						oTable = new SchemaTable();
						oTable.Name = "ICSTFEQ";
						oTable.Owner = "CRM";
						oTable.CommonID = "FleetEquipmentInspectionCost";
						oTable.ProductFamily = "CRM";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CRM.FleetEquipmentInspectionCost";
						oTable.TableType = TableType.Standard;
						#region ADDBY
						{
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = "ADDBY";
							oColumn.CommonID = "AddedBy";
							oColumn.DataType = "V";
							oColumn.ParentObject = oTable;
							oColumn.Length = 30;
							oColumn.UseSearchOrder = 0;
							oColumn.ShowSearchOrder = 0;
							oColumn.DefaultValue = "";
							oColumn.HasCheckConstraint = false;
							oTable.Columns.Add("ADDBY", oColumn);
						}
						#endregion
						#region ADDDTTM
						{
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = "ADDDTTM";
							oColumn.CommonID = "AddedDateTime";
							oColumn.DataType = "T";
							oColumn.ParentObject = oTable;
							oColumn.Length = 0;
							oColumn.UseSearchOrder = 0;
							oColumn.ShowSearchOrder = 0;
							oColumn.DefaultValue = "GETDATE()";
							oColumn.HasCheckConstraint = false;
							oTable.Columns.Add("ADDDTTM", oColumn);
						}
						#endregion
						#region CHRGDTTMTO
						{
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = "CHRGDTTMTO";
							oColumn.CommonID = "ChargeDateTimeEnd";
							oColumn.DataType = "T";
							oColumn.ParentObject = oTable;
							oColumn.Length = 0;
							oColumn.UseSearchOrder = 0;
							oColumn.ShowSearchOrder = 0;
							oColumn.DefaultValue = "";
							oColumn.HasCheckConstraint = false;
							oTable.Columns.Add("CHRGDTTMTO", oColumn);
						}
						#endregion
						#region CHRGDTTM
						{
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = "CHRGDTTM";
							oColumn.CommonID = "ChargeDateTimeStart";
							oColumn.DataType = "T";
							oColumn.ParentObject = oTable;
							oColumn.Length = 0;
							oColumn.UseSearchOrder = 0;
							oColumn.ShowSearchOrder = 0;
							oColumn.DefaultValue = "";
							oColumn.HasCheckConstraint = false;
							oTable.Columns.Add("CHRGDTTM", oColumn);
						}
						#endregion
						#region COMMENTS
						{
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = "COMMENTS";
							oColumn.CommonID = "Comments";
							oColumn.DataType = "V";
							oColumn.ParentObject = oTable;
							oColumn.Length = 300;
							oColumn.UseSearchOrder = 0;
							oColumn.ShowSearchOrder = 0;
							oColumn.DefaultValue = "";
							oColumn.HasCheckConstraint = false;
							oTable.Columns.Add("COMMENTS", oColumn);
						}
						#endregion
						#region COSTKEY
						{
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = "COSTKEY";
							oColumn.CommonID = "CostKey";
							oColumn.DataType = "I";
							oColumn.ParentObject = oTable;
							oColumn.Length = 0;
							oColumn.UseSearchOrder = 0;
							oColumn.ShowSearchOrder = 0;
							oColumn.DefaultValue = "";
							oColumn.HasCheckConstraint = false;
							oColumn.Key = "PRIMARY";
							oColumn.RefTable = "ZEQ_ICSTFEQ";
							oTable.PrimaryKeyColl.Add("COSTKEY");
							oTable.Columns.Add("COSTKEY", oColumn);
						}
						#endregion
						#region DSTBGTKEY
						{
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = "DSTBGTKEY";
							oColumn.CommonID = "DestinationBudgetKey";
							oColumn.DataType = "I";
							oColumn.ParentObject = oTable;
							oColumn.Length = 0;
							oColumn.UseSearchOrder = 0;
							oColumn.ShowSearchOrder = 0;
							oColumn.DefaultValue = "1";
							oColumn.HasCheckConstraint = false;
							oColumn.FKey = "Resources.BUDGETNUMBER";
							oColumn.FKeyAsCommonID = "Resources.BudgetNumber";
							oColumn.FKeyColName = "BUDGETNUMBERKEY";
							oTable.Columns.Add("DSTBGTKEY", oColumn);
						}
						#endregion
						#region DSTBGTNO
						{
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = "DSTBGTNO";
							oColumn.CommonID = "DestinationBudgetNumber";
							oColumn.DataType = "V";
							oColumn.ParentObject = oTable;
							oColumn.Length = 24;
							oColumn.UseSearchOrder = 0;
							oColumn.ShowSearchOrder = 0;
							oColumn.DefaultValue = " ";
							oColumn.HasCheckConstraint = false;
							oColumn.FKey = "CRM.CRMBUDGET";
							oColumn.FKeyAsCommonID = "CRM.CRMBudgetNumber";
							oColumn.FKeyColName = "CODE";
							oTable.Columns.Add("DSTBGTNO", oColumn);
						}
						#endregion
						#region EQTYPE
						{
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = "EQTYPE";
							oColumn.CommonID = "EquipmentType";
							oColumn.DataType = "V";
							oColumn.ParentObject = oTable;
							oColumn.Length = 10;
							oColumn.UseSearchOrder = 0;
							oColumn.ShowSearchOrder = 0;
							oColumn.DefaultValue = " ";
							oColumn.HasCheckConstraint = false;
							oColumn.FKey = "AssetManagement.Fleet.FLEETEQUIPMENTTYPE";
							oColumn.FKeyAsCommonID = "AssetManagement.Fleet.FleetEquipmentType";
							oColumn.FKeyColName = "CODE";
							oTable.Columns.Add("EQTYPE", oColumn);
						}
						#endregion
						#region EQKEY
						{
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = "EQKEY";
							oColumn.CommonID = "EquipmentUnit";
							oColumn.DataType = "I";
							oColumn.ParentObject = oTable;
							oColumn.Length = 0;
							oColumn.UseSearchOrder = 0;
							oColumn.ShowSearchOrder = 0;
							oColumn.DefaultValue = "1";
							oColumn.HasCheckConstraint = false;
							oColumn.FKey = "AssetManagement.COMP";
							oColumn.FKeyAsCommonID = "AssetManagement.Asset";
							oColumn.FKeyColName = "COMPKEY";
							oTable.Columns.Add("EQKEY", oColumn);
						}
						#endregion
						#region MODBY
						{
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = "MODBY";
							oColumn.CommonID = "LastModifiedBy";
							oColumn.DataType = "V";
							oColumn.ParentObject = oTable;
							oColumn.Length = 30;
							oColumn.UseSearchOrder = 0;
							oColumn.ShowSearchOrder = 0;
							oColumn.DefaultValue = "";
							oColumn.HasCheckConstraint = false;
							oTable.Columns.Add("MODBY", oColumn);
						}
						#endregion
						#region MODDTTM
						{
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = "MODDTTM";
							oColumn.CommonID = "LastModifiedDateTime";
							oColumn.DataType = "T";
							oColumn.ParentObject = oTable;
							oColumn.Length = 0;
							oColumn.UseSearchOrder = 0;
							oColumn.ShowSearchOrder = 0;
							oColumn.DefaultValue = "";
							oColumn.HasCheckConstraint = false;
							oTable.Columns.Add("MODDTTM", oColumn);
						}
						#endregion
						#region OPERATOR
						{
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = "OPERATOR";
							oColumn.CommonID = "Operator";
							oColumn.DataType = "V";
							oColumn.ParentObject = oTable;
							oColumn.Length = 12;
							oColumn.UseSearchOrder = 0;
							oColumn.ShowSearchOrder = 0;
							oColumn.DefaultValue = " ";
							oColumn.HasCheckConstraint = false;
							oColumn.FKey = "Resources.EMPLOYEE";
							oColumn.FKeyAsCommonID = "Resources.Employee";
							oColumn.FKeyColName = "EMPID";
							oTable.Columns.Add("OPERATOR", oColumn);
						}
						#endregion
						#region USAGE
						{
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = "USAGE";
							oColumn.CommonID = "QuantityUsed";
							oColumn.DataType = "F";
							oColumn.ParentObject = oTable;
							oColumn.Length = 0;
							oColumn.UseSearchOrder = 0;
							oColumn.ShowSearchOrder = 0;
							oColumn.DefaultValue = "";
							oColumn.HasCheckConstraint = false;
							oTable.Columns.Add("USAGE", oColumn);
						}
						#endregion
						#region RATE
						{
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = "RATE";
							oColumn.CommonID = "Rate";
							oColumn.DataType = "C";
							oColumn.ParentObject = oTable;
							oColumn.Length = 0;
							oColumn.UseSearchOrder = 0;
							oColumn.ShowSearchOrder = 0;
							oColumn.DefaultValue = "";
							oColumn.HasCheckConstraint = false;
							oTable.Columns.Add("RATE", oColumn);
						}
						#endregion
						#region SERVNO
						{
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = "SERVNO";
							oColumn.CommonID = "ServiceRequest";
							oColumn.DataType = "I";
							oColumn.ParentObject = oTable;
							oColumn.Length = 0;
							oColumn.UseSearchOrder = 0;
							oColumn.ShowSearchOrder = 0;
							oColumn.DefaultValue = "1";
							oColumn.HasCheckConstraint = false;
							oColumn.FKey = "CRM.CUSTPROB";
							oColumn.FKeyAsCommonID = "CRM.ServiceRequest";
							oColumn.FKeyColName = "SERVNO";
							oTable.Columns.Add("SERVNO", oColumn);
						}
						#endregion
						#region SRCBGTKEY
						{
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = "SRCBGTKEY";
							oColumn.CommonID = "SourceBudgetKey";
							oColumn.DataType = "I";
							oColumn.ParentObject = oTable;
							oColumn.Length = 0;
							oColumn.UseSearchOrder = 0;
							oColumn.ShowSearchOrder = 0;
							oColumn.DefaultValue = "1";
							oColumn.HasCheckConstraint = false;
							oColumn.FKey = "Resources.BUDGETNUMBER";
							oColumn.FKeyAsCommonID = "Resources.BudgetNumber";
							oColumn.FKeyColName = "BUDGETNUMBERKEY";
							oTable.Columns.Add("SRCBGTKEY", oColumn);
						}
						#endregion
						#region SRCBGTNO
						{
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = "SRCBGTNO";
							oColumn.CommonID = "SourceBudgetNumber";
							oColumn.DataType = "V";
							oColumn.ParentObject = oTable;
							oColumn.Length = 24;
							oColumn.UseSearchOrder = 0;
							oColumn.ShowSearchOrder = 0;
							oColumn.DefaultValue = " ";
							oColumn.HasCheckConstraint = false;
							oColumn.FKey = "CRM.CRMBUDGET";
							oColumn.FKeyAsCommonID = "CRM.CRMBudgetNumber";
							oColumn.FKeyColName = "CODE";
							oTable.Columns.Add("SRCBGTNO", oColumn);
						}
						#endregion
						#region TOTCOST
						{
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = "TOTCOST";
							oColumn.CommonID = "TotalCost";
							oColumn.DataType = "C";
							oColumn.ParentObject = oTable;
							oColumn.Length = 0;
							oColumn.UseSearchOrder = 0;
							oColumn.ShowSearchOrder = 0;
							oColumn.DefaultValue = "";
							oColumn.HasCheckConstraint = false;
							oTable.Columns.Add("TOTCOST", oColumn);
						}
						#endregion

						m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;
			return oResult;
		}


		/// <summary>
		/// Gets the table name for a child collection, given the common ID of the relationship.
		/// </summary>
		/// <param name="sFKCommonID">The CommonID of the FK relationship between the parent (this) and the child object.</param>
		/// <returns>The name of the table (DB.TableName) that holds these child objects.</returns>
		public static String GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;
			oResult = GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
			{
				oResult = this.AppendParentClassColumnsToSchema(ref oTable);
			}
			return oResult;
		}
		/// <summary>
		/// Method to set the data value by column name.
		/// </summary>
		/// <param name="name">Name of column.</param>
		/// <param name="value">Value to be saved.</param>
		public override Result SetDataValue(String name, object value)
		{
			Result oResult = Result.Success;
			switch(name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if((string)value != _fleetEquipmentInspectionCostBaseData.ADDBY)
						{
							_fleetEquipmentInspectionCostBaseData.SetDirty("ADDBY");
							_fleetEquipmentInspectionCostBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _fleetEquipmentInspectionCostBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_fleetEquipmentInspectionCostBaseData.SetNull("ADDBY");
						}
						else
						{
							_fleetEquipmentInspectionCostBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if((DateTime)value != _fleetEquipmentInspectionCostBaseData.ADDDTTM)
						{
							_fleetEquipmentInspectionCostBaseData.SetDirty("ADDDTTM");
							_fleetEquipmentInspectionCostBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _fleetEquipmentInspectionCostBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_fleetEquipmentInspectionCostBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_fleetEquipmentInspectionCostBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "CHRGDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if((DateTime)value != _fleetEquipmentInspectionCostBaseData.CHRGDTTM)
						{
							_fleetEquipmentInspectionCostBaseData.SetDirty("CHRGDTTM");
							_fleetEquipmentInspectionCostBaseData.CHRGDTTM = (DateTime)value;
							InternalOnPropertyChanged("CHRGDTTM", _fleetEquipmentInspectionCostBaseData.CHRGDTTM);
						}
						if (IsEmptyValue(value))
						{
							_fleetEquipmentInspectionCostBaseData.SetNull("CHRGDTTM");
						}
						else
						{
							_fleetEquipmentInspectionCostBaseData.SetNotNull("CHRGDTTM");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "CHRGDTTMTO":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if((DateTime)value != _fleetEquipmentInspectionCostBaseData.CHRGDTTMTO)
						{
							_fleetEquipmentInspectionCostBaseData.SetDirty("CHRGDTTMTO");
							_fleetEquipmentInspectionCostBaseData.CHRGDTTMTO = (DateTime)value;
							InternalOnPropertyChanged("CHRGDTTMTO", _fleetEquipmentInspectionCostBaseData.CHRGDTTMTO);
						}
						if (IsEmptyValue(value))
						{
							_fleetEquipmentInspectionCostBaseData.SetNull("CHRGDTTMTO");
						}
						else
						{
							_fleetEquipmentInspectionCostBaseData.SetNotNull("CHRGDTTMTO");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "COMMENTS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if((string)value != _fleetEquipmentInspectionCostBaseData.COMMENTS)
						{
							_fleetEquipmentInspectionCostBaseData.SetDirty("COMMENTS");
							_fleetEquipmentInspectionCostBaseData.COMMENTS = (string)value;
							InternalOnPropertyChanged("COMMENTS", _fleetEquipmentInspectionCostBaseData.COMMENTS);
						}
						if (IsEmptyValue(value))
						{
							_fleetEquipmentInspectionCostBaseData.SetNull("COMMENTS");
						}
						else
						{
							_fleetEquipmentInspectionCostBaseData.SetNotNull("COMMENTS");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "COSTKEY":
					if (value is Int32)
					{
						if((Int32)value != _fleetEquipmentInspectionCostBaseData.COSTKEY)
						{
							_fleetEquipmentInspectionCostBaseData.SetDirty("COSTKEY");
                            IsValid = false;
                            IsLoaded = false;
							_fleetEquipmentInspectionCostBaseData.COSTKEY = (Int32)value;
							NotifyParent(); 
							InternalOnPropertyChanged("COSTKEY", _fleetEquipmentInspectionCostBaseData.COSTKEY);
						}
						if (IsEmptyValue(value))
						{
							_fleetEquipmentInspectionCostBaseData.SetNull("COSTKEY");
						}
						else
						{
							_fleetEquipmentInspectionCostBaseData.SetNotNull("COSTKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "DSTBGTKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is Int32)
					{
						if((Int32)value != _fleetEquipmentInspectionCostBaseData.DSTBGTKEY)
						{
							_fleetEquipmentInspectionCostBaseData.SetDirty("DSTBGTKEY");
							_fleetEquipmentInspectionCostBaseData.DSTBGTKEY = (Int32)value;
							InternalOnPropertyChanged("DSTBGTKEY", _fleetEquipmentInspectionCostBaseData.DSTBGTKEY);
						}
						if (IsEmptyValue(value))
						{
							_fleetEquipmentInspectionCostBaseData.SetNull("DSTBGTKEY");
						}
						else
						{
							_fleetEquipmentInspectionCostBaseData.SetNotNull("DSTBGTKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "DSTBGTNO":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if((string)value != _fleetEquipmentInspectionCostBaseData.DSTBGTNO)
						{
							_fleetEquipmentInspectionCostBaseData.SetDirty("DSTBGTNO");
							_fleetEquipmentInspectionCostBaseData.DSTBGTNO = (string)value;
							InternalOnPropertyChanged("DSTBGTNO", _fleetEquipmentInspectionCostBaseData.DSTBGTNO);
						}
						if (IsEmptyValue(value))
						{
							_fleetEquipmentInspectionCostBaseData.SetNull("DSTBGTNO");
						}
						else
						{
							_fleetEquipmentInspectionCostBaseData.SetNotNull("DSTBGTNO");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "EQKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is Int32)
					{
						if((Int32)value != _fleetEquipmentInspectionCostBaseData.EQKEY)
						{
							_fleetEquipmentInspectionCostBaseData.SetDirty("EQKEY");
							_fleetEquipmentInspectionCostBaseData.EQKEY = (Int32)value;
							InternalOnPropertyChanged("EQKEY", _fleetEquipmentInspectionCostBaseData.EQKEY);
						}
						if (IsEmptyValue(value))
						{
							_fleetEquipmentInspectionCostBaseData.SetNull("EQKEY");
						}
						else
						{
							_fleetEquipmentInspectionCostBaseData.SetNotNull("EQKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "EQTYPE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if((string)value != _fleetEquipmentInspectionCostBaseData.EQTYPE)
						{
							_fleetEquipmentInspectionCostBaseData.SetDirty("EQTYPE");
							_fleetEquipmentInspectionCostBaseData.EQTYPE = (string)value;
							InternalOnPropertyChanged("EQTYPE", _fleetEquipmentInspectionCostBaseData.EQTYPE);
						}
						if (IsEmptyValue(value))
						{
							_fleetEquipmentInspectionCostBaseData.SetNull("EQTYPE");
						}
						else
						{
							_fleetEquipmentInspectionCostBaseData.SetNotNull("EQTYPE");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if((string)value != _fleetEquipmentInspectionCostBaseData.MODBY)
						{
							_fleetEquipmentInspectionCostBaseData.SetDirty("MODBY");
							_fleetEquipmentInspectionCostBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _fleetEquipmentInspectionCostBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_fleetEquipmentInspectionCostBaseData.SetNull("MODBY");
						}
						else
						{
							_fleetEquipmentInspectionCostBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if((DateTime)value != _fleetEquipmentInspectionCostBaseData.MODDTTM)
						{
							_fleetEquipmentInspectionCostBaseData.SetDirty("MODDTTM");
							_fleetEquipmentInspectionCostBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _fleetEquipmentInspectionCostBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_fleetEquipmentInspectionCostBaseData.SetNull("MODDTTM");
						}
						else
						{
							_fleetEquipmentInspectionCostBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "OPERATOR":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if((string)value != _fleetEquipmentInspectionCostBaseData.OPERATOR)
						{
							_fleetEquipmentInspectionCostBaseData.SetDirty("OPERATOR");
							_fleetEquipmentInspectionCostBaseData.OPERATOR = (string)value;
							InternalOnPropertyChanged("OPERATOR", _fleetEquipmentInspectionCostBaseData.OPERATOR);
						}
						if (IsEmptyValue(value))
						{
							_fleetEquipmentInspectionCostBaseData.SetNull("OPERATOR");
						}
						else
						{
							_fleetEquipmentInspectionCostBaseData.SetNotNull("OPERATOR");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "RATE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is Decimal)
					{
						if((Decimal)value != _fleetEquipmentInspectionCostBaseData.RATE)
						{
							_fleetEquipmentInspectionCostBaseData.SetDirty("RATE");
							_fleetEquipmentInspectionCostBaseData.RATE = Math.Round((Decimal)value, 4);
							InternalOnPropertyChanged("RATE", _fleetEquipmentInspectionCostBaseData.RATE);
						}
						if (IsEmptyValue(value))
						{
							_fleetEquipmentInspectionCostBaseData.SetNull("RATE");
						}
						else
						{
							_fleetEquipmentInspectionCostBaseData.SetNotNull("RATE");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Decimal", Convert.ToString(value)}));
					}
					break;
				case "SERVNO":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is Int32)
					{
						if((Int32)value != _fleetEquipmentInspectionCostBaseData.SERVNO)
						{
							_fleetEquipmentInspectionCostBaseData.SetDirty("SERVNO");
							_fleetEquipmentInspectionCostBaseData.SERVNO = (Int32)value;
							InternalOnPropertyChanged("SERVNO", _fleetEquipmentInspectionCostBaseData.SERVNO);
						}
						if (IsEmptyValue(value))
						{
							_fleetEquipmentInspectionCostBaseData.SetNull("SERVNO");
						}
						else
						{
							_fleetEquipmentInspectionCostBaseData.SetNotNull("SERVNO");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "SRCBGTKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is Int32)
					{
						if((Int32)value != _fleetEquipmentInspectionCostBaseData.SRCBGTKEY)
						{
							_fleetEquipmentInspectionCostBaseData.SetDirty("SRCBGTKEY");
							_fleetEquipmentInspectionCostBaseData.SRCBGTKEY = (Int32)value;
							InternalOnPropertyChanged("SRCBGTKEY", _fleetEquipmentInspectionCostBaseData.SRCBGTKEY);
						}
						if (IsEmptyValue(value))
						{
							_fleetEquipmentInspectionCostBaseData.SetNull("SRCBGTKEY");
						}
						else
						{
							_fleetEquipmentInspectionCostBaseData.SetNotNull("SRCBGTKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "SRCBGTNO":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if((string)value != _fleetEquipmentInspectionCostBaseData.SRCBGTNO)
						{
							_fleetEquipmentInspectionCostBaseData.SetDirty("SRCBGTNO");
							_fleetEquipmentInspectionCostBaseData.SRCBGTNO = (string)value;
							InternalOnPropertyChanged("SRCBGTNO", _fleetEquipmentInspectionCostBaseData.SRCBGTNO);
						}
						if (IsEmptyValue(value))
						{
							_fleetEquipmentInspectionCostBaseData.SetNull("SRCBGTNO");
						}
						else
						{
							_fleetEquipmentInspectionCostBaseData.SetNotNull("SRCBGTNO");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "TOTCOST":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is Decimal)
					{
						if((Decimal)value != _fleetEquipmentInspectionCostBaseData.TOTCOST)
						{
							_fleetEquipmentInspectionCostBaseData.SetDirty("TOTCOST");
							_fleetEquipmentInspectionCostBaseData.TOTCOST = Math.Round((Decimal)value, 4);
							InternalOnPropertyChanged("TOTCOST", _fleetEquipmentInspectionCostBaseData.TOTCOST);
						}
						if (IsEmptyValue(value))
						{
							_fleetEquipmentInspectionCostBaseData.SetNull("TOTCOST");
						}
						else
						{
							_fleetEquipmentInspectionCostBaseData.SetNotNull("TOTCOST");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Decimal", Convert.ToString(value)}));
					}
					break;
				case "USAGE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is Double)
					{
						if((Double)value != _fleetEquipmentInspectionCostBaseData.USAGE)
						{
							_fleetEquipmentInspectionCostBaseData.SetDirty("USAGE");
							_fleetEquipmentInspectionCostBaseData.USAGE = (Double)value;
							InternalOnPropertyChanged("USAGE", _fleetEquipmentInspectionCostBaseData.USAGE);
						}
						if (IsEmptyValue(value))
						{
							_fleetEquipmentInspectionCostBaseData.SetNull("USAGE");
						}
						else
						{
							_fleetEquipmentInspectionCostBaseData.SetNotNull("USAGE");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Double", Convert.ToString(value)}));
					}
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}

			return oResult;
		}

		/// <summary>
		/// Set default values for any data members that have "default" values defined in the remote data definition.
		/// </summary>
		public override void SetDefaultValues()
		{
			_fleetEquipmentInspectionCostBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_fleetEquipmentInspectionCostBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_fleetEquipmentInspectionCostBaseData.CHRGDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_fleetEquipmentInspectionCostBaseData.CHRGDTTMTO = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_fleetEquipmentInspectionCostBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
			_fleetEquipmentInspectionCostBaseData.COSTKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_fleetEquipmentInspectionCostBaseData.DSTBGTKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_fleetEquipmentInspectionCostBaseData.DSTBGTNO = Welririx.Core.Business.NullDefault.StringDefault;
			_fleetEquipmentInspectionCostBaseData.EQKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_fleetEquipmentInspectionCostBaseData.EQTYPE = Welririx.Core.Business.NullDefault.StringDefault;
			_fleetEquipmentInspectionCostBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_fleetEquipmentInspectionCostBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_fleetEquipmentInspectionCostBaseData.OPERATOR = Welririx.Core.Business.NullDefault.StringDefault;
			_fleetEquipmentInspectionCostBaseData.RATE = Welririx.Core.Business.NullDefault.DecimalDefault;
			_fleetEquipmentInspectionCostBaseData.SERVNO = Welririx.Core.Business.NullDefault.IntDefault;
			_fleetEquipmentInspectionCostBaseData.SRCBGTKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_fleetEquipmentInspectionCostBaseData.SRCBGTNO = Welririx.Core.Business.NullDefault.StringDefault;
			_fleetEquipmentInspectionCostBaseData.TOTCOST = Welririx.Core.Business.NullDefault.DecimalDefault;
			_fleetEquipmentInspectionCostBaseData.USAGE = Welririx.Core.Business.NullDefault.DoubleDefault;
			base.SetDefaultValues();  
		}

		private static object m_SchemaTableSync = new object();

		#endregion



		/// <summary>
		/// This class will hold all the data for a Component object.
		/// </summary>
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class FleetEquipmentInspectionCostBaseData : ComponentData<FleetEquipmentInspectionCostBase.FleetEquipmentInspectionCostBaseData>
		{
			public System.String ADDBY;
			public System.DateTime ADDDTTM;
			public System.DateTime CHRGDTTM;
			public System.DateTime CHRGDTTMTO;
			public System.String COMMENTS;
			public System.Int32 COSTKEY;
			public System.Int32 DSTBGTKEY;
			public System.String DSTBGTNO;
			public System.Int32 EQKEY;
			public System.String EQTYPE;
			public System.String MODBY;
			public System.DateTime MODDTTM;
			public System.String OPERATOR;
			public System.Decimal RATE;
			public System.Int32 SERVNO;
			public System.Int32 SRCBGTKEY;
			public System.String SRCBGTNO;
			public System.Decimal TOTCOST;
			public System.Double USAGE;
			public FleetEquipmentInspectionCostBaseData() : base(19) {}

			public override int GetColumnIndex(String name) 
			{
				int iIndex = -1;
				switch(name.ToUpper())
				{
					case "ADDBY":
						iIndex = 0;
						break;
					case "ADDDTTM":
						iIndex = 1;
						break;
					case "CHRGDTTM":
						iIndex = 2;
						break;
					case "CHRGDTTMTO":
						iIndex = 3;
						break;
					case "COMMENTS":
						iIndex = 4;
						break;
					case "COSTKEY":
						iIndex = 5;
						break;
					case "DSTBGTKEY":
						iIndex = 6;
						break;
					case "DSTBGTNO":
						iIndex = 7;
						break;
					case "EQKEY":
						iIndex = 8;
						break;
					case "EQTYPE":
						iIndex = 9;
						break;
					case "MODBY":
						iIndex = 10;
						break;
					case "MODDTTM":
						iIndex = 11;
						break;
					case "OPERATOR":
						iIndex = 12;
						break;
					case "RATE":
						iIndex = 13;
						break;
					case "SERVNO":
						iIndex = 14;
						break;
					case "SRCBGTKEY":
						iIndex = 15;
						break;
					case "SRCBGTNO":
						iIndex = 16;
						break;
					case "TOTCOST":
						iIndex = 17;
						break;
					case "USAGE":
						iIndex = 18;
						break;
				}
				return iIndex;
			}

			protected override void Copy(FleetEquipmentInspectionCostBase.FleetEquipmentInspectionCostBaseData from, FleetEquipmentInspectionCostBase.FleetEquipmentInspectionCostBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CHRGDTTM = from.CHRGDTTM;
				to.CHRGDTTMTO = from.CHRGDTTMTO;
				to.COMMENTS = from.COMMENTS;
				to.COSTKEY = from.COSTKEY;
				to.DSTBGTKEY = from.DSTBGTKEY;
				to.DSTBGTNO = from.DSTBGTNO;
				to.EQKEY = from.EQKEY;
				to.EQTYPE = from.EQTYPE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.OPERATOR = from.OPERATOR;
				to.RATE = from.RATE;
				to.SERVNO = from.SERVNO;
				to.SRCBGTKEY = from.SRCBGTKEY;
				to.SRCBGTNO = from.SRCBGTNO;
				to.TOTCOST = from.TOTCOST;
				to.USAGE = from.USAGE;
			}
		}
	}
}
