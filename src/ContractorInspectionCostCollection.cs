using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CRM
{
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public  class ContractorInspectionCostCollectionBase : ComponentCollection, IContractorInspectionCostCollectionBase
	{
		ContractorInspectionCostBase.ContractorInspectionCostBaseData _contractorInspectionCostBaseData = new ContractorInspectionCostBase.ContractorInspectionCostBaseData();
		
		#region Constructors

		public ContractorInspectionCostCollectionBase(): base()
		{
			m_sTableName = "ICSTCONT";
			KeyColumns.Add(new DBRef(m_sTableName, "COSTKEY"));
			ParentLinkages.Add(new DBParentLinkage("SERVNO", "SERVNO", "CUSTPROB"));

			SetDefaultValues();
		}
		
		public ContractorInspectionCostCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "ICSTCONT";
			KeyColumns.Add(new DBRef(m_sTableName, "COSTKEY"));
			ParentLinkages.Add(new DBParentLinkage("SERVNO", "SERVNO", "CUSTPROB"));

			SetDefaultValues();
		}
		
		#endregion		// Constructors
		
		#region Public Properties

		protected override  string ChildMoniker { get { return "Welririx.CRM.ContractorInspectionCost"; } }
		
		public virtual  int Contract
		{
			get 
			{
				if (CanAutoLoad("CTRACTKEY"))
				{ 
					LoadByKey();
				}
				return _contractorInspectionCostBaseData.CTRACTKEY;
			}
			set 
			{
				if (CanAutoLoad("CTRACTKEY"))
				{ 
					LoadByKey();
				}
				bool change = false;
				if (_contractorInspectionCostBaseData.CTRACTKEY != value)
				{
					_contractorInspectionCostBaseData.SetDirty("CTRACTKEY");
					change = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
				{
					_contractorInspectionCostBaseData.SetNull("CTRACTKEY");
					_contractorInspectionCostBaseData.CTRACTKEY = NullDefault.IntDefault;
				}
				else 
				{
					_contractorInspectionCostBaseData.SetNotNull("CTRACTKEY");
					_contractorInspectionCostBaseData.CTRACTKEY = value;
				}
				if (change)
				{
					InternalOnPropertyChanged("CTRACTKEY", _contractorInspectionCostBaseData.CTRACTKEY);
				}
			}
		}
		
		public virtual  int ContractLineItem
		{
			get 
			{
				if (CanAutoLoad("CTRACLIKEY"))
				{ 
					LoadByKey();
				}
				return _contractorInspectionCostBaseData.CTRACLIKEY;
			}
			set 
			{
				if (CanAutoLoad("CTRACLIKEY"))
				{ 
					LoadByKey();
				}
				bool change = false;
				if (_contractorInspectionCostBaseData.CTRACLIKEY != value)
				{
					_contractorInspectionCostBaseData.SetDirty("CTRACLIKEY");
					change = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
				{
					_contractorInspectionCostBaseData.SetNull("CTRACLIKEY");
					_contractorInspectionCostBaseData.CTRACLIKEY = NullDefault.IntDefault;
				}
				else 
				{
					_contractorInspectionCostBaseData.SetNotNull("CTRACLIKEY");
					_contractorInspectionCostBaseData.CTRACLIKEY = value;
				}
				if (change)
				{
					InternalOnPropertyChanged("CTRACLIKEY", _contractorInspectionCostBaseData.CTRACLIKEY);
				}
			}
		}
		
		public virtual  int ContractorContact
		{
			get 
			{
				if (CanAutoLoad("CONTACT"))
				{ 
					LoadByKey();
				}
				return _contractorInspectionCostBaseData.CONTACT;
			}
			set 
			{
				if (CanAutoLoad("CONTACT"))
				{ 
					LoadByKey();
				}
				bool change = false;
				if (_contractorInspectionCostBaseData.CONTACT != value)
				{
					_contractorInspectionCostBaseData.SetDirty("CONTACT");
					change = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
				{
					_contractorInspectionCostBaseData.SetNull("CONTACT");
					_contractorInspectionCostBaseData.CONTACT = NullDefault.IntDefault;
				}
				else 
				{
					_contractorInspectionCostBaseData.SetNotNull("CONTACT");
					_contractorInspectionCostBaseData.CONTACT = value;
				}
				if (change)
				{
					InternalOnPropertyChanged("CONTACT", _contractorInspectionCostBaseData.CONTACT);
				}
			}
		}
		
		public virtual  int ContractRate
		{
			get 
			{
				if (CanAutoLoad("RATEKEY"))
				{ 
					LoadByKey();
				}
				return _contractorInspectionCostBaseData.RATEKEY;
			}
			set 
			{
				if (CanAutoLoad("RATEKEY"))
				{ 
					LoadByKey();
				}
				bool change = false;
				if (_contractorInspectionCostBaseData.RATEKEY != value)
				{
					_contractorInspectionCostBaseData.SetDirty("RATEKEY");
					change = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
				{
					_contractorInspectionCostBaseData.SetNull("RATEKEY");
					_contractorInspectionCostBaseData.RATEKEY = NullDefault.IntDefault;
				}
				else 
				{
					_contractorInspectionCostBaseData.SetNotNull("RATEKEY");
					_contractorInspectionCostBaseData.RATEKEY = value;
				}
				if (change)
				{
					InternalOnPropertyChanged("RATEKEY", _contractorInspectionCostBaseData.RATEKEY);
				}
			}
		}
		
		public virtual  int CostKey
		{
			get 
			{
				return _contractorInspectionCostBaseData.COSTKEY;
			}
			set 
			{
				bool notifyParent = false;
				bool change = false;
				if (_contractorInspectionCostBaseData.COSTKEY != value)
				{
					_contractorInspectionCostBaseData.SetDirty("COSTKEY");
					change = true;
					IsValid = false;
					IsLoaded = false;
					notifyParent = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
				{
					_contractorInspectionCostBaseData.SetNull("COSTKEY");
					_contractorInspectionCostBaseData.COSTKEY = NullDefault.IntDefault;
				}
				else 
				{
					_contractorInspectionCostBaseData.SetNotNull("COSTKEY");
					_contractorInspectionCostBaseData.COSTKEY = value;
				}
				if (notifyParent)
				{
					NotifyParent();
				}
				if (change)
				{
					InternalOnPropertyChanged("COSTKEY", _contractorInspectionCostBaseData.COSTKEY);
				}
			}
		}
		
		public virtual  int DestinationBudgetKey
		{
			get 
			{
				if (CanAutoLoad("DSTBGTKEY"))
				{ 
					LoadByKey();
				}
				return _contractorInspectionCostBaseData.DSTBGTKEY;
			}
			set 
			{
				if (CanAutoLoad("DSTBGTKEY"))
				{ 
					LoadByKey();
				}
				bool change = false;
				if (_contractorInspectionCostBaseData.DSTBGTKEY != value)
				{
					_contractorInspectionCostBaseData.SetDirty("DSTBGTKEY");
					change = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
				{
					_contractorInspectionCostBaseData.SetNull("DSTBGTKEY");
					_contractorInspectionCostBaseData.DSTBGTKEY = NullDefault.IntDefault;
				}
				else 
				{
					_contractorInspectionCostBaseData.SetNotNull("DSTBGTKEY");
					_contractorInspectionCostBaseData.DSTBGTKEY = value;
				}
				if (change)
				{
					InternalOnPropertyChanged("DSTBGTKEY", _contractorInspectionCostBaseData.DSTBGTKEY);
				}
			}
		}
		
		public virtual  string DestinationBudgetNumber
		{
			get 
			{
				if (CanAutoLoad("DSTBGTNO"))
				{ 
					LoadByKey();
				}
				return _contractorInspectionCostBaseData.DSTBGTNO;
			}
			set 
			{
				if (CanAutoLoad("DSTBGTNO"))
				{ 
					LoadByKey();
				}
				bool change = false;
				if (_contractorInspectionCostBaseData.DSTBGTNO != value)
				{
					_contractorInspectionCostBaseData.SetDirty("DSTBGTNO");
					change = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
				{
					_contractorInspectionCostBaseData.SetNull("DSTBGTNO");
					_contractorInspectionCostBaseData.DSTBGTNO = NullDefault.StringDefault;
				}
				else 
				{
					_contractorInspectionCostBaseData.SetNotNull("DSTBGTNO");
					_contractorInspectionCostBaseData.DSTBGTNO = value;
				}
				if (change)
				{
					InternalOnPropertyChanged("DSTBGTNO", _contractorInspectionCostBaseData.DSTBGTNO);
				}
			}
		}
		
		public virtual  int ServiceRequest
		{
			get 
			{
				if (CanAutoLoad("SERVNO"))
				{ 
					LoadByKey();
				}
				return _contractorInspectionCostBaseData.SERVNO;
			}
			set 
			{
				if (CanAutoLoad("SERVNO"))
				{ 
					LoadByKey();
				}
				bool change = false;
				if (_contractorInspectionCostBaseData.SERVNO != value)
				{
					_contractorInspectionCostBaseData.SetDirty("SERVNO");
					change = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
				{
					_contractorInspectionCostBaseData.SetNull("SERVNO");
					_contractorInspectionCostBaseData.SERVNO = NullDefault.IntDefault;
				}
				else 
				{
					_contractorInspectionCostBaseData.SetNotNull("SERVNO");
					_contractorInspectionCostBaseData.SERVNO = value;
				}
				if (change)
				{
					InternalOnPropertyChanged("SERVNO", _contractorInspectionCostBaseData.SERVNO);
				}
			}
		}
		
		public virtual  int SourceBudgetKey
		{
			get 
			{
				if (CanAutoLoad("SRCBGTKEY"))
				{ 
					LoadByKey();
				}
				return _contractorInspectionCostBaseData.SRCBGTKEY;
			}
			set 
			{
				if (CanAutoLoad("SRCBGTKEY"))
				{ 
					LoadByKey();
				}
				bool change = false;
				if (_contractorInspectionCostBaseData.SRCBGTKEY != value)
				{
					_contractorInspectionCostBaseData.SetDirty("SRCBGTKEY");
					change = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
				{
					_contractorInspectionCostBaseData.SetNull("SRCBGTKEY");
					_contractorInspectionCostBaseData.SRCBGTKEY = NullDefault.IntDefault;
				}
				else 
				{
					_contractorInspectionCostBaseData.SetNotNull("SRCBGTKEY");
					_contractorInspectionCostBaseData.SRCBGTKEY = value;
				}
				if (change)
				{
					InternalOnPropertyChanged("SRCBGTKEY", _contractorInspectionCostBaseData.SRCBGTKEY);
				}
			}
		}
		
		public virtual  string SourceBudgetNumber
		{
			get 
			{
				if (CanAutoLoad("SRCBGTNO"))
				{ 
					LoadByKey();
				}
				return _contractorInspectionCostBaseData.SRCBGTNO;
			}
			set 
			{
				if (CanAutoLoad("SRCBGTNO"))
				{ 
					LoadByKey();
				}
				bool change = false;
				if (_contractorInspectionCostBaseData.SRCBGTNO != value)
				{
					_contractorInspectionCostBaseData.SetDirty("SRCBGTNO");
					change = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
				{
					_contractorInspectionCostBaseData.SetNull("SRCBGTNO");
					_contractorInspectionCostBaseData.SRCBGTNO = NullDefault.StringDefault;
				}
				else 
				{
					_contractorInspectionCostBaseData.SetNotNull("SRCBGTNO");
					_contractorInspectionCostBaseData.SRCBGTNO = value;
				}
				if (change)
				{
					InternalOnPropertyChanged("SRCBGTNO", _contractorInspectionCostBaseData.SRCBGTNO);
				}
			}
		}
		
		public override string SystemLicense { get { return "Customer Service"; } }

		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Hidden)]
		
		public override IComponentData UnderlyingDataStore { get { return _contractorInspectionCostBaseData; } }
		#endregion //Public Properties
		
		#region Public Methods
		
		public override object GetDataValue(string name)
		{
			object oValue = null;
			switch (name.ToUpper())
			{
				case "CONTACT":
					if (CanAutoLoad(name))
					{ 
						LoadByKey();
					}
					oValue = _contractorInspectionCostBaseData.CONTACT;
					break;
				case "COSTKEY":
					oValue = _contractorInspectionCostBaseData.COSTKEY;
					break;
				case "CTRACLIKEY":
					if (CanAutoLoad(name))
					{ 
						LoadByKey();
					}
					oValue = _contractorInspectionCostBaseData.CTRACLIKEY;
					break;
				case "CTRACTKEY":
					if (CanAutoLoad(name))
					{ 
						LoadByKey();
					}
					oValue = _contractorInspectionCostBaseData.CTRACTKEY;
					break;
				case "DSTBGTKEY":
					if (CanAutoLoad(name))
					{ 
						LoadByKey();
					}
					oValue = _contractorInspectionCostBaseData.DSTBGTKEY;
					break;
				case "DSTBGTNO":
					if (CanAutoLoad(name))
					{ 
						LoadByKey();
					}
					oValue = _contractorInspectionCostBaseData.DSTBGTNO;
					break;
				case "RATEKEY":
					if (CanAutoLoad(name))
					{ 
						LoadByKey();
					}
					oValue = _contractorInspectionCostBaseData.RATEKEY;
					break;
				case "SERVNO":
					if (CanAutoLoad(name))
					{ 
						LoadByKey();
					}
					oValue = _contractorInspectionCostBaseData.SERVNO;
					break;
				case "SRCBGTKEY":
					if (CanAutoLoad(name))
					{ 
						LoadByKey();
					}
					oValue = _contractorInspectionCostBaseData.SRCBGTKEY;
					break;
				case "SRCBGTNO":
					if (CanAutoLoad(name))
					{ 
						LoadByKey();
					}
					oValue = _contractorInspectionCostBaseData.SRCBGTNO;
					break;
				default:
					oValue = base.GetDataValue(name);
					break;
			}

			return oValue;

		}
		
		public static new Result GetSchemaTable(out SchemaTable oTable)
		{
			return ContractorInspectionCostBase.GetSchemaTable(out oTable);
		}
		
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return GetSchemaTable(out oTable);
		} 
		
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
				case "CONTACT":
					if (CanAutoLoad(name))
					{ 
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _contractorInspectionCostBaseData.CONTACT)
						{
							_contractorInspectionCostBaseData.SetDirty("CONTACT");
							_contractorInspectionCostBaseData.CONTACT = (int)value;
							InternalOnPropertyChanged("CONTACT", _contractorInspectionCostBaseData.CONTACT);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_contractorInspectionCostBaseData.SetNull("CONTACT");
						}
						else
						{
							_contractorInspectionCostBaseData.SetNotNull("CONTACT");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "COSTKEY":
					if (value is int)
					{
						if ((int)value != _contractorInspectionCostBaseData.COSTKEY)
						{
							_contractorInspectionCostBaseData.SetDirty("COSTKEY");
							IsValid = false;
							IsLoaded = false;
							_contractorInspectionCostBaseData.COSTKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("COSTKEY", _contractorInspectionCostBaseData.COSTKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_contractorInspectionCostBaseData.SetNull("COSTKEY");
						}
						else
						{
							_contractorInspectionCostBaseData.SetNotNull("COSTKEY");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "CTRACLIKEY":
					if (CanAutoLoad(name))
					{ 
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _contractorInspectionCostBaseData.CTRACLIKEY)
						{
							_contractorInspectionCostBaseData.SetDirty("CTRACLIKEY");
							_contractorInspectionCostBaseData.CTRACLIKEY = (int)value;
							InternalOnPropertyChanged("CTRACLIKEY", _contractorInspectionCostBaseData.CTRACLIKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_contractorInspectionCostBaseData.SetNull("CTRACLIKEY");
						}
						else
						{
							_contractorInspectionCostBaseData.SetNotNull("CTRACLIKEY");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "CTRACTKEY":
					if (CanAutoLoad(name))
					{ 
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _contractorInspectionCostBaseData.CTRACTKEY)
						{
							_contractorInspectionCostBaseData.SetDirty("CTRACTKEY");
							_contractorInspectionCostBaseData.CTRACTKEY = (int)value;
							InternalOnPropertyChanged("CTRACTKEY", _contractorInspectionCostBaseData.CTRACTKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_contractorInspectionCostBaseData.SetNull("CTRACTKEY");
						}
						else
						{
							_contractorInspectionCostBaseData.SetNotNull("CTRACTKEY");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "DSTBGTKEY":
					if (CanAutoLoad(name))
					{ 
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _contractorInspectionCostBaseData.DSTBGTKEY)
						{
							_contractorInspectionCostBaseData.SetDirty("DSTBGTKEY");
							_contractorInspectionCostBaseData.DSTBGTKEY = (int)value;
							InternalOnPropertyChanged("DSTBGTKEY", _contractorInspectionCostBaseData.DSTBGTKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_contractorInspectionCostBaseData.SetNull("DSTBGTKEY");
						}
						else
						{
							_contractorInspectionCostBaseData.SetNotNull("DSTBGTKEY");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "DSTBGTNO":
					if (CanAutoLoad(name))
					{ 
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _contractorInspectionCostBaseData.DSTBGTNO)
						{
							_contractorInspectionCostBaseData.SetDirty("DSTBGTNO");
							_contractorInspectionCostBaseData.DSTBGTNO = (string)value;
							InternalOnPropertyChanged("DSTBGTNO", _contractorInspectionCostBaseData.DSTBGTNO);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_contractorInspectionCostBaseData.SetNull("DSTBGTNO");
						}
						else
						{
							_contractorInspectionCostBaseData.SetNotNull("DSTBGTNO");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "RATEKEY":
					if (CanAutoLoad(name))
					{ 
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _contractorInspectionCostBaseData.RATEKEY)
						{
							_contractorInspectionCostBaseData.SetDirty("RATEKEY");
							_contractorInspectionCostBaseData.RATEKEY = (int)value;
							InternalOnPropertyChanged("RATEKEY", _contractorInspectionCostBaseData.RATEKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_contractorInspectionCostBaseData.SetNull("RATEKEY");
						}
						else
						{
							_contractorInspectionCostBaseData.SetNotNull("RATEKEY");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "SERVNO":
					if (CanAutoLoad(name))
					{ 
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _contractorInspectionCostBaseData.SERVNO)
						{
							_contractorInspectionCostBaseData.SetDirty("SERVNO");
							_contractorInspectionCostBaseData.SERVNO = (int)value;
							InternalOnPropertyChanged("SERVNO", _contractorInspectionCostBaseData.SERVNO);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_contractorInspectionCostBaseData.SetNull("SERVNO");
						}
						else
						{
							_contractorInspectionCostBaseData.SetNotNull("SERVNO");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "SRCBGTKEY":
					if (CanAutoLoad(name))
					{ 
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _contractorInspectionCostBaseData.SRCBGTKEY)
						{
							_contractorInspectionCostBaseData.SetDirty("SRCBGTKEY");
							_contractorInspectionCostBaseData.SRCBGTKEY = (int)value;
							InternalOnPropertyChanged("SRCBGTKEY", _contractorInspectionCostBaseData.SRCBGTKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_contractorInspectionCostBaseData.SetNull("SRCBGTKEY");
						}
						else
						{
							_contractorInspectionCostBaseData.SetNotNull("SRCBGTKEY");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "SRCBGTNO":
					if (CanAutoLoad(name))
					{ 
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _contractorInspectionCostBaseData.SRCBGTNO)
						{
							_contractorInspectionCostBaseData.SetDirty("SRCBGTNO");
							_contractorInspectionCostBaseData.SRCBGTNO = (string)value;
							InternalOnPropertyChanged("SRCBGTNO", _contractorInspectionCostBaseData.SRCBGTNO);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_contractorInspectionCostBaseData.SetNull("SRCBGTNO");
						}
						else
						{
							_contractorInspectionCostBaseData.SetNotNull("SRCBGTNO");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}

			return result;

		}
		
		public override void SetDefaultValues()
		{
			_contractorInspectionCostBaseData.ADDBY = NullDefault.StringDefault;
			_contractorInspectionCostBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_contractorInspectionCostBaseData.CHRGDTTM = NullDefault.DateTimeDefault;
			_contractorInspectionCostBaseData.CHRGDTTMTO = NullDefault.DateTimeDefault;
			_contractorInspectionCostBaseData.COMMENTS = NullDefault.StringDefault;
			_contractorInspectionCostBaseData.CONTACT = NullDefault.IntDefault;
			_contractorInspectionCostBaseData.COSTKEY = NullDefault.IntDefault;
			_contractorInspectionCostBaseData.CTRACLIKEY = NullDefault.IntDefault;
			_contractorInspectionCostBaseData.CTRACTKEY = NullDefault.IntDefault;
			_contractorInspectionCostBaseData.DSTBGTKEY = NullDefault.IntDefault;
			_contractorInspectionCostBaseData.DSTBGTNO = NullDefault.StringDefault;
			_contractorInspectionCostBaseData.MODBY = NullDefault.StringDefault;
			_contractorInspectionCostBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_contractorInspectionCostBaseData.RATE = NullDefault.DecimalDefault;
			_contractorInspectionCostBaseData.RATEKEY = NullDefault.IntDefault;
			_contractorInspectionCostBaseData.SERVNO = NullDefault.IntDefault;
			_contractorInspectionCostBaseData.SRCBGTKEY = NullDefault.IntDefault;
			_contractorInspectionCostBaseData.SRCBGTNO = NullDefault.StringDefault;
			_contractorInspectionCostBaseData.TOTCOST = NullDefault.DecimalDefault;
			_contractorInspectionCostBaseData.USAGE = NullDefault.DoubleDefault;
			base.SetDefaultValues();

		}

		#endregion //Public Methods
	}

	[Serializable()]
	public  class ContractorInspectionCostCollection : ContractorInspectionCostCollectionBase, IContractorInspectionCostCollection
	{
		public ContractorInspectionCostCollection(): base()
		{
		}
		
		public ContractorInspectionCostCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
	}
}
