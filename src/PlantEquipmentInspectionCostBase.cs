namespace Welririx.CRM
{
	using System;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using System.CodeDom.Compiler;

	using Welririx.Core;
	using Welririx.Core.Security;
	using Welririx.Core.Utils;
	using Welririx.Core.Business;
	using Welririx.Core.Data;

	using Welririx.Resources;
	using Welririx.AssetManagement;
	using Welririx.AssetManagement.Plant;

	[GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class PlantEquipmentInspectionCostBase : Component, IPlantEquipmentInspectionCostBase
	{
		protected static SchemaTable m_SchemaTable;

		private PlantEquipmentInspectionCostBaseData _plantEquipmentInspectionCostBaseData = new PlantEquipmentInspectionCostBaseData();

		#region Constructors
		
		public PlantEquipmentInspectionCostBase()
		{
			m_sTableName = "ICSTPEQ";

			KeyColumns.Add(new DBRef(m_sTableName, "COSTKEY"));

			ParentLinkages.Add(new DBParentLinkage("SERVNO", "SERVNO", "CUSTPROB"));

			SetDefaultValues();

		}

		public PlantEquipmentInspectionCostBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "ICSTPEQ";

			KeyColumns.Add(new DBRef(m_sTableName, "COSTKEY"));

			ParentLinkages.Add(new DBParentLinkage("SERVNO", "SERVNO", "CUSTPROB"));

			SetDefaultValues();

		}

		#endregion Constructors

		#region Properties and Indexers

		
		public virtual System.DateTime ChargeDateTimeEnd
		{
			get
			{
					//First check to see if we can auto load then do it
					 if(CanAutoLoad("CHRGDTTMTO"))
                          LoadByKey();
		
				return _plantEquipmentInspectionCostBaseData.CHRGDTTMTO;
			}
			set
			{
					//First check to see if we can auto load then 
					// do it
					 if(CanAutoLoad("CHRGDTTMTO"))
                          LoadByKey();
		
				Boolean aReRegChildPK = false;

				if (_plantEquipmentInspectionCostBaseData.CHRGDTTMTO != value)
				{        
					_plantEquipmentInspectionCostBaseData.SetDirty("CHRGDTTMTO");
					aReRegChildPK = true;
				}

				if (IsEmptyValue(value))
				{
					_plantEquipmentInspectionCostBaseData.SetNull("CHRGDTTMTO");
					_plantEquipmentInspectionCostBaseData.CHRGDTTMTO = NullDefault.DateTimeDefault;
				}
				else
				{
					_plantEquipmentInspectionCostBaseData.SetNotNull("CHRGDTTMTO");
					_plantEquipmentInspectionCostBaseData.CHRGDTTMTO = value;
				}

				if (aReRegChildPK == true)
					InternalOnPropertyChanged("CHRGDTTMTO", _plantEquipmentInspectionCostBaseData.CHRGDTTMTO);
				
			}	
		}
		
		public virtual System.DateTime ChargeDateTimeStart
		{
			get
			{
					//First check to see if we can auto load then do it
					 if(CanAutoLoad("CHRGDTTM"))
                          LoadByKey();
		
				return _plantEquipmentInspectionCostBaseData.CHRGDTTM;
			}
			set
			{
					//First check to see if we can auto load then 
					// do it
					 if(CanAutoLoad("CHRGDTTM"))
                          LoadByKey();
		
				Boolean aReRegChildPK = false;

				if (_plantEquipmentInspectionCostBaseData.CHRGDTTM != value)
				{        
					_plantEquipmentInspectionCostBaseData.SetDirty("CHRGDTTM");
					aReRegChildPK = true;
				}

				if (IsEmptyValue(value))
				{
					_plantEquipmentInspectionCostBaseData.SetNull("CHRGDTTM");
					_plantEquipmentInspectionCostBaseData.CHRGDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_plantEquipmentInspectionCostBaseData.SetNotNull("CHRGDTTM");
					_plantEquipmentInspectionCostBaseData.CHRGDTTM = value;
				}

				if (aReRegChildPK == true)
					InternalOnPropertyChanged("CHRGDTTM", _plantEquipmentInspectionCostBaseData.CHRGDTTM);
				
			}	
		}
		
		public virtual System.String Comments
		{
			get
			{
					//First check to see if we can auto load then do it
					 if(CanAutoLoad("COMMENTS"))
                          LoadByKey();
		
				return _plantEquipmentInspectionCostBaseData.COMMENTS;
			}
			set
			{
					//First check to see if we can auto load then 
					// do it
					 if(CanAutoLoad("COMMENTS"))
                          LoadByKey();
		
				Boolean aReRegChildPK = false;

				if (_plantEquipmentInspectionCostBaseData.COMMENTS != value)
				{        
					_plantEquipmentInspectionCostBaseData.SetDirty("COMMENTS");
					aReRegChildPK = true;
				}

				if (IsEmptyValue(value))
				{
					_plantEquipmentInspectionCostBaseData.SetNull("COMMENTS");
					_plantEquipmentInspectionCostBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_plantEquipmentInspectionCostBaseData.SetNotNull("COMMENTS");
					_plantEquipmentInspectionCostBaseData.COMMENTS = value;
				}

				if (aReRegChildPK == true)
					InternalOnPropertyChanged("COMMENTS", _plantEquipmentInspectionCostBaseData.COMMENTS);
				
			}	
		}
		
		public virtual System.Int32 CostKey
		{
			get
			{
				return _plantEquipmentInspectionCostBaseData.COSTKEY;
			}
			set
			{
				Boolean aReRegChildPK = false;
				Boolean aReCreateMoniker = false;

				if (_plantEquipmentInspectionCostBaseData.COSTKEY != value)
				{        
					_plantEquipmentInspectionCostBaseData.SetDirty("COSTKEY");
					aReCreateMoniker = true;
					IsValid = false;
					IsLoaded = false;
					aReRegChildPK = true;
				}

				if (IsEmptyValue(value))
				{
					_plantEquipmentInspectionCostBaseData.SetNull("COSTKEY");
					_plantEquipmentInspectionCostBaseData.COSTKEY = NullDefault.IntDefault;
				}
				else
				{
					_plantEquipmentInspectionCostBaseData.SetNotNull("COSTKEY");
					_plantEquipmentInspectionCostBaseData.COSTKEY = value;
				}

				if (aReRegChildPK == true)
					NotifyParent();

				if (aReCreateMoniker == true)
					InternalOnPropertyChanged("COSTKEY", _plantEquipmentInspectionCostBaseData.COSTKEY);
				
			}	
		}
		
		public virtual IBudgetNumber DestinationBudgetKey
		{
			get
			{
					//First check to see if we can auto load then do it
					 if(CanAutoLoad("DSTBGTKEY"))
                          LoadByKey();
		
				Result oResult = null;
				IComponent oComponent = null;

				if (_plantEquipmentInspectionCostBaseData.DSTBGTKEY == NullDefault.IntDefault)
				{
					_plantEquipmentInspectionCostBaseData.DSTBGTKEY = 1;
					_plantEquipmentInspectionCostBaseData.SetNotNull("DSTBGTKEY");
				}

				oResult = GetChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey", ref oComponent, true);
				if (oResult[0].Code == ResultCode.NewChildComponent)
				{
					((IBudgetNumber)oComponent).BudgetNumberKey = _plantEquipmentInspectionCostBaseData.DSTBGTKEY;
				}
					else if (oComponent != null)
				{
					_plantEquipmentInspectionCostBaseData.DSTBGTKEY = ((IBudgetNumber)oComponent).BudgetNumberKey;
					InternalOnPropertyChanged("DSTBGTKEY", _plantEquipmentInspectionCostBaseData.DSTBGTKEY);
				}				
				
				return (IBudgetNumber)oComponent;
			}
			set
			{
					//First check to see if we can auto load then 
					// do it
					 if(CanAutoLoad("DSTBGTKEY"))
                          LoadByKey();
		
				Boolean aReRegChildPK = false;

				if ((value == null && _plantEquipmentInspectionCostBaseData.DSTBGTKEY != NullDefault.IntDefault)
                    || (value != null && _plantEquipmentInspectionCostBaseData.DSTBGTKEY != ((IBudgetNumber) value).BudgetNumberKey))
				{        
					_plantEquipmentInspectionCostBaseData.SetDirty("DSTBGTKEY");
					aReRegChildPK = true;
				}
					
					
				if (value == null || ((IBudgetNumber) value).BudgetNumberKey == 0)
				{
					RemoveChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey");
					_plantEquipmentInspectionCostBaseData.DSTBGTKEY = 1;
				}	
				else
				{
					SetChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey", (IComponent)value);
					_plantEquipmentInspectionCostBaseData.DSTBGTKEY = ((IBudgetNumber)value).BudgetNumberKey;
				}
				
				_plantEquipmentInspectionCostBaseData.SetNotNull("DSTBGTKEY");

				if (aReRegChildPK == true)
					InternalOnPropertyChanged("DSTBGTKEY", _plantEquipmentInspectionCostBaseData.DSTBGTKEY);
				
			}
		}
		
		public virtual ICRMBudgetNumber DestinationBudgetNumber
		{
			get
			{
					//First check to see if we can auto load then do it
					 if(CanAutoLoad("DSTBGTNO"))
                          LoadByKey();
		
				Result oResult = null;
				IComponent oComponent = null;

				if (_plantEquipmentInspectionCostBaseData.DSTBGTNO == NullDefault.StringDefault)
				{
					_plantEquipmentInspectionCostBaseData.DSTBGTNO = " ";
					_plantEquipmentInspectionCostBaseData.SetNotNull("DSTBGTNO");
				}

				oResult = GetChild("Welririx.CRM.CRMBudgetNumber", "DestinationBudgetNumber", ref oComponent, true);
				if (oResult[0].Code == ResultCode.NewChildComponent)
				{
					((IComponentCode)oComponent).Code = _plantEquipmentInspectionCostBaseData.DSTBGTNO;
				}
					else if (oComponent != null)
				{
					_plantEquipmentInspectionCostBaseData.DSTBGTNO = ((IComponentCode)oComponent).Code;
					InternalOnPropertyChanged("DSTBGTNO", _plantEquipmentInspectionCostBaseData.DSTBGTNO);
				}				
				
				return (ICRMBudgetNumber)oComponent;
			}
			set
			{
					//First check to see if we can auto load then 
					// do it
					 if(CanAutoLoad("DSTBGTNO"))
                          LoadByKey();
		
				Boolean aReRegChildPK = false;

				if ((value == null && _plantEquipmentInspectionCostBaseData.DSTBGTNO != NullDefault.StringDefault)
                    || (value != null && _plantEquipmentInspectionCostBaseData.DSTBGTNO != ((IComponentCode) value).Code))
				{        
					_plantEquipmentInspectionCostBaseData.SetDirty("DSTBGTNO");
					aReRegChildPK = true;
				}
					
					
				if (value == null || ((IComponentCode) value).Code == "")
				{
					RemoveChild("Welririx.CRM.CRMBudgetNumber", "DestinationBudgetNumber");
					_plantEquipmentInspectionCostBaseData.DSTBGTNO = " ";
				}	
				else
				{
					SetChild("Welririx.CRM.CRMBudgetNumber", "DestinationBudgetNumber", (IComponent)value);
					_plantEquipmentInspectionCostBaseData.DSTBGTNO = ((IComponentCode)value).Code;
				}
				
				_plantEquipmentInspectionCostBaseData.SetNotNull("DSTBGTNO");

				if (aReRegChildPK == true)
					InternalOnPropertyChanged("DSTBGTNO", _plantEquipmentInspectionCostBaseData.DSTBGTNO);
				
			}
		}
		
		public virtual IPlantEquipmentType EquipmentType
		{
			get
			{
					//First check to see if we can auto load then do it
					 if(CanAutoLoad("EQTYPE"))
                          LoadByKey();
		
				Result oResult = null;
				IComponent oComponent = null;

				if (_plantEquipmentInspectionCostBaseData.EQTYPE == NullDefault.StringDefault)
				{
					_plantEquipmentInspectionCostBaseData.EQTYPE = " ";
					_plantEquipmentInspectionCostBaseData.SetNotNull("EQTYPE");
				}

				oResult = GetChild("Welririx.AssetManagement.Plant.PlantEquipmentType", "EquipmentType", ref oComponent, true);
				if (oResult[0].Code == ResultCode.NewChildComponent)
				{
					((IComponentCode)oComponent).Code = _plantEquipmentInspectionCostBaseData.EQTYPE;
				}
					else if (oComponent != null)
				{
					_plantEquipmentInspectionCostBaseData.EQTYPE = ((IComponentCode)oComponent).Code;
					InternalOnPropertyChanged("EQTYPE", _plantEquipmentInspectionCostBaseData.EQTYPE);
				}				
				
				return (IPlantEquipmentType)oComponent;
			}
			set
			{
					//First check to see if we can auto load then 
					// do it
					 if(CanAutoLoad("EQTYPE"))
                          LoadByKey();
		
				Boolean aReRegChildPK = false;

				if ((value == null && _plantEquipmentInspectionCostBaseData.EQTYPE != NullDefault.StringDefault)
                    || (value != null && _plantEquipmentInspectionCostBaseData.EQTYPE != ((IComponentCode) value).Code))
				{        
					_plantEquipmentInspectionCostBaseData.SetDirty("EQTYPE");
					aReRegChildPK = true;
				}
					
					
				if (value == null || ((IComponentCode) value).Code == "")
				{
					RemoveChild("Welririx.AssetManagement.Plant.PlantEquipmentType", "EquipmentType");
					_plantEquipmentInspectionCostBaseData.EQTYPE = " ";
				}	
				else
				{
					SetChild("Welririx.AssetManagement.Plant.PlantEquipmentType", "EquipmentType", (IComponent)value);
					_plantEquipmentInspectionCostBaseData.EQTYPE = ((IComponentCode)value).Code;
				}
				
				_plantEquipmentInspectionCostBaseData.SetNotNull("EQTYPE");

				if (aReRegChildPK == true)
					InternalOnPropertyChanged("EQTYPE", _plantEquipmentInspectionCostBaseData.EQTYPE);
				
			}
		}
		
		public virtual IAsset EquipmentUnit
		{
			get
			{
					//First check to see if we can auto load then do it
					 if(CanAutoLoad("EQKEY"))
                          LoadByKey();
		
				Result oResult = null;
				IComponent oComponent = null;

				if (_plantEquipmentInspectionCostBaseData.EQKEY == NullDefault.IntDefault)
				{
					_plantEquipmentInspectionCostBaseData.EQKEY = 1;
					_plantEquipmentInspectionCostBaseData.SetNotNull("EQKEY");
				}

				oResult = GetChild("Welririx.AssetManagement.Asset", "EquipmentUnit", ref oComponent, true);
				if (oResult[0].Code == ResultCode.NewChildComponent)
				{
					((IAsset)oComponent).AssetKey = _plantEquipmentInspectionCostBaseData.EQKEY;
				}
					else if (oComponent != null)
				{
					_plantEquipmentInspectionCostBaseData.EQKEY = ((IAsset)oComponent).AssetKey;
					InternalOnPropertyChanged("EQKEY", _plantEquipmentInspectionCostBaseData.EQKEY);
				}				
				
				return (IAsset)oComponent;
			}
			set
			{
					//First check to see if we can auto load then 
					// do it
					 if(CanAutoLoad("EQKEY"))
                          LoadByKey();
		
				Boolean aReRegChildPK = false;

				if ((value == null && _plantEquipmentInspectionCostBaseData.EQKEY != NullDefault.IntDefault)
                    || (value != null && _plantEquipmentInspectionCostBaseData.EQKEY != ((IAsset) value).AssetKey))
				{        
					_plantEquipmentInspectionCostBaseData.SetDirty("EQKEY");
					aReRegChildPK = true;
				}
					
					
				if (value == null || ((IAsset) value).AssetKey == 0)
				{
					RemoveChild("Welririx.AssetManagement.Asset", "EquipmentUnit");
					_plantEquipmentInspectionCostBaseData.EQKEY = 1;
				}	
				else
				{
					SetChild("Welririx.AssetManagement.Asset", "EquipmentUnit", (IComponent)value);
					_plantEquipmentInspectionCostBaseData.EQKEY = ((IAssetBase)value).AssetKey;
				}
				
				_plantEquipmentInspectionCostBaseData.SetNotNull("EQKEY");

				if (aReRegChildPK == true)
					InternalOnPropertyChanged("EQKEY", _plantEquipmentInspectionCostBaseData.EQKEY);
				
			}
		}
		
		public virtual IEmployee Operator
		{
			get
			{
					//First check to see if we can auto load then do it
					 if(CanAutoLoad("OPERATOR"))
                          LoadByKey();
		
				Result oResult = null;
				IComponent oComponent = null;

				if (_plantEquipmentInspectionCostBaseData.OPERATOR == NullDefault.StringDefault)
				{
					_plantEquipmentInspectionCostBaseData.OPERATOR = " ";
					_plantEquipmentInspectionCostBaseData.SetNotNull("OPERATOR");
				}

				oResult = GetChild("Welririx.Resources.Employee", "Operator", ref oComponent, true);
				if (oResult[0].Code == ResultCode.NewChildComponent)
				{
					((IEmployeeBase)oComponent).EmployeeID = _plantEquipmentInspectionCostBaseData.OPERATOR;
				}
					else if (oComponent != null)
				{
					_plantEquipmentInspectionCostBaseData.OPERATOR = ((IEmployeeBase)oComponent).EmployeeID;
					InternalOnPropertyChanged("OPERATOR", _plantEquipmentInspectionCostBaseData.OPERATOR);
				}				
				
				return (IEmployee)oComponent;
			}
			set
			{
					//First check to see if we can auto load then 
					// do it
					 if(CanAutoLoad("OPERATOR"))
                          LoadByKey();
		
				Boolean aReRegChildPK = false;

				if ((value == null && _plantEquipmentInspectionCostBaseData.OPERATOR != NullDefault.StringDefault)
                    || (value != null && _plantEquipmentInspectionCostBaseData.OPERATOR != ((IEmployeeBase) value).EmployeeID))
				{        
					_plantEquipmentInspectionCostBaseData.SetDirty("OPERATOR");
					aReRegChildPK = true;
				}
					
					
				if (value == null || ((IEmployeeBase) value).EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "Operator");
					_plantEquipmentInspectionCostBaseData.OPERATOR = " ";
				}	
				else
				{
					SetChild("Welririx.Resources.Employee", "Operator", (IComponent)value);
					_plantEquipmentInspectionCostBaseData.OPERATOR = ((IEmployeeBase)value).EmployeeID;
				}
				
				_plantEquipmentInspectionCostBaseData.SetNotNull("OPERATOR");

				if (aReRegChildPK == true)
					InternalOnPropertyChanged("OPERATOR", _plantEquipmentInspectionCostBaseData.OPERATOR);
				
			}
		}
		
		public virtual System.Double QuantityUsed
		{
			get
			{
					//First check to see if we can auto load then do it
					 if(CanAutoLoad("USAGE"))
                          LoadByKey();
		
				return _plantEquipmentInspectionCostBaseData.USAGE;
			}
			set
			{
					//First check to see if we can auto load then 
					// do it
					 if(CanAutoLoad("USAGE"))
                          LoadByKey();
		
				Boolean aReRegChildPK = false;

				if (_plantEquipmentInspectionCostBaseData.USAGE != value)
				{        
					_plantEquipmentInspectionCostBaseData.SetDirty("USAGE");
					aReRegChildPK = true;
				}

				if (IsEmptyValue(value))
				{
					_plantEquipmentInspectionCostBaseData.SetNull("USAGE");
					_plantEquipmentInspectionCostBaseData.USAGE = NullDefault.DoubleDefault;
				}
				else
				{
					_plantEquipmentInspectionCostBaseData.SetNotNull("USAGE");
					_plantEquipmentInspectionCostBaseData.USAGE = value;
				}

				if (aReRegChildPK == true)
					InternalOnPropertyChanged("USAGE", _plantEquipmentInspectionCostBaseData.USAGE);
				
			}	
		}
		
		public virtual System.Decimal Rate
		{
			get
			{
					//First check to see if we can auto load then do it
					 if(CanAutoLoad("RATE"))
                          LoadByKey();
		
				return _plantEquipmentInspectionCostBaseData.RATE;
			}
			set
			{
					//First check to see if we can auto load then 
					// do it
					 if(CanAutoLoad("RATE"))
                          LoadByKey();
		
				Boolean aReRegChildPK = false;

				if (_plantEquipmentInspectionCostBaseData.RATE != value)
				{        
					_plantEquipmentInspectionCostBaseData.SetDirty("RATE");
					aReRegChildPK = true;
				}

				if (IsEmptyValue(value))
				{
					_plantEquipmentInspectionCostBaseData.SetNull("RATE");
					_plantEquipmentInspectionCostBaseData.RATE = NullDefault.DecimalDefault;
				}
				else
				{
					_plantEquipmentInspectionCostBaseData.SetNotNull("RATE");
					_plantEquipmentInspectionCostBaseData.RATE = Math.Round(value, 4);
				}

				if (aReRegChildPK == true)
					InternalOnPropertyChanged("RATE", _plantEquipmentInspectionCostBaseData.RATE);
				
			}	
		}

		public virtual IServiceRequest ServiceRequest
		{
			get
			{
					//First check to see if we can auto load then do it
					 if(CanAutoLoad("SERVNO"))
                          LoadByKey();
		
				Result oResult = null;
				IComponent oComponent = null;

				if (_plantEquipmentInspectionCostBaseData.SERVNO == NullDefault.IntDefault)
				{
					_plantEquipmentInspectionCostBaseData.SERVNO = 1;
					_plantEquipmentInspectionCostBaseData.SetNotNull("SERVNO");
				}

				oResult = GetChild("Welririx.CRM.ServiceRequest", "ServiceRequest", ref oComponent, true);
				if (oResult[0].Code == ResultCode.NewChildComponent)
				{
					((IServiceRequestBase)oComponent).ServiceRequestNumber = _plantEquipmentInspectionCostBaseData.SERVNO;
				}
					else if (oComponent != null)
				{
					_plantEquipmentInspectionCostBaseData.SERVNO = ((IServiceRequestBase)oComponent).ServiceRequestNumber;
					InternalOnPropertyChanged("SERVNO", _plantEquipmentInspectionCostBaseData.SERVNO);
				}				
				
				return (IServiceRequest)oComponent;
			}
			set
			{
					//First check to see if we can auto load then 
					// do it
					 if(CanAutoLoad("SERVNO"))
                          LoadByKey();
		
				Boolean aReRegChildPK = false;

				if ((value == null && _plantEquipmentInspectionCostBaseData.SERVNO != NullDefault.IntDefault)
                    || (value != null && _plantEquipmentInspectionCostBaseData.SERVNO != ((IServiceRequestBase) value).ServiceRequestNumber))
				{        
					_plantEquipmentInspectionCostBaseData.SetDirty("SERVNO");
					aReRegChildPK = true;
				}
					
					
				if (value == null || ((IServiceRequestBase) value).ServiceRequestNumber == 0)
				{
					RemoveChild("Welririx.CRM.ServiceRequest", "ServiceRequest");
					_plantEquipmentInspectionCostBaseData.SERVNO = 1;
				}	
				else
				{
					SetChild("Welririx.CRM.ServiceRequest", "ServiceRequest", (IComponent)value);
					_plantEquipmentInspectionCostBaseData.SERVNO = ((IServiceRequestBase)value).ServiceRequestNumber;
				}
				
				_plantEquipmentInspectionCostBaseData.SetNotNull("SERVNO");

				if (aReRegChildPK == true)
					InternalOnPropertyChanged("SERVNO", _plantEquipmentInspectionCostBaseData.SERVNO);
				
			}
		}
		
		public virtual IBudgetNumber SourceBudgetKey
		{
			get
			{
					//First check to see if we can auto load then do it
					 if(CanAutoLoad("SRCBGTKEY"))
                          LoadByKey();
		
				Result oResult = null;
				IComponent oComponent = null;

				if (_plantEquipmentInspectionCostBaseData.SRCBGTKEY == NullDefault.IntDefault)
				{
					_plantEquipmentInspectionCostBaseData.SRCBGTKEY = 1;
					_plantEquipmentInspectionCostBaseData.SetNotNull("SRCBGTKEY");
				}

				oResult = GetChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey", ref oComponent, true);
				if (oResult[0].Code == ResultCode.NewChildComponent)
				{
					((IBudgetNumber)oComponent).BudgetNumberKey = _plantEquipmentInspectionCostBaseData.SRCBGTKEY;
				}
					else if (oComponent != null)
				{
					_plantEquipmentInspectionCostBaseData.SRCBGTKEY = ((IBudgetNumber)oComponent).BudgetNumberKey;
					InternalOnPropertyChanged("SRCBGTKEY", _plantEquipmentInspectionCostBaseData.SRCBGTKEY);
				}				
				
				return (IBudgetNumber)oComponent;
			}
			set
			{
					//First check to see if we can auto load then 
					// do it
					 if(CanAutoLoad("SRCBGTKEY"))
                          LoadByKey();
		
				Boolean aReRegChildPK = false;

				if ((value == null && _plantEquipmentInspectionCostBaseData.SRCBGTKEY != NullDefault.IntDefault)
                    || (value != null && _plantEquipmentInspectionCostBaseData.SRCBGTKEY != ((IBudgetNumber) value).BudgetNumberKey))
				{        
					_plantEquipmentInspectionCostBaseData.SetDirty("SRCBGTKEY");
					aReRegChildPK = true;
				}
					
					
				if (value == null || ((IBudgetNumber) value).BudgetNumberKey == 0)
				{
					RemoveChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey");
					_plantEquipmentInspectionCostBaseData.SRCBGTKEY = 1;
				}	
				else
				{
					SetChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey", (IComponent)value);
					_plantEquipmentInspectionCostBaseData.SRCBGTKEY = ((IBudgetNumber)value).BudgetNumberKey;
				}
				
				_plantEquipmentInspectionCostBaseData.SetNotNull("SRCBGTKEY");

				if (aReRegChildPK == true)
					InternalOnPropertyChanged("SRCBGTKEY", _plantEquipmentInspectionCostBaseData.SRCBGTKEY);
				
			}
		}
		
		public virtual ICRMBudgetNumber SourceBudgetNumber
		{
			get
			{
					//First check to see if we can auto load then do it
					 if(CanAutoLoad("SRCBGTNO"))
                          LoadByKey();
		
				Result oResult = null;
				IComponent oComponent = null;

				if (_plantEquipmentInspectionCostBaseData.SRCBGTNO == NullDefault.StringDefault)
				{
					_plantEquipmentInspectionCostBaseData.SRCBGTNO = " ";
					_plantEquipmentInspectionCostBaseData.SetNotNull("SRCBGTNO");
				}

				oResult = GetChild("Welririx.CRM.CRMBudgetNumber", "SourceBudgetNumber", ref oComponent, true);
				if (oResult[0].Code == ResultCode.NewChildComponent)
				{
					((IComponentCode)oComponent).Code = _plantEquipmentInspectionCostBaseData.SRCBGTNO;
				}
					else if (oComponent != null)
				{
					_plantEquipmentInspectionCostBaseData.SRCBGTNO = ((IComponentCode)oComponent).Code;
					InternalOnPropertyChanged("SRCBGTNO", _plantEquipmentInspectionCostBaseData.SRCBGTNO);
				}				
				
				return (ICRMBudgetNumber)oComponent;
			}
			set
			{
					//First check to see if we can auto load then 
					// do it
					 if(CanAutoLoad("SRCBGTNO"))
                          LoadByKey();
		
				Boolean aReRegChildPK = false;

				if ((value == null && _plantEquipmentInspectionCostBaseData.SRCBGTNO != NullDefault.StringDefault)
                    || (value != null && _plantEquipmentInspectionCostBaseData.SRCBGTNO != ((IComponentCode) value).Code))
				{        
					_plantEquipmentInspectionCostBaseData.SetDirty("SRCBGTNO");
					aReRegChildPK = true;
				}
					
					
				if (value == null || ((IComponentCode) value).Code == "")
				{
					RemoveChild("Welririx.CRM.CRMBudgetNumber", "SourceBudgetNumber");
					_plantEquipmentInspectionCostBaseData.SRCBGTNO = " ";
				}	
				else
				{
					SetChild("Welririx.CRM.CRMBudgetNumber", "SourceBudgetNumber", (IComponent)value);
					_plantEquipmentInspectionCostBaseData.SRCBGTNO = ((IComponentCode)value).Code;
				}
				
				_plantEquipmentInspectionCostBaseData.SetNotNull("SRCBGTNO");

				if (aReRegChildPK == true)
					InternalOnPropertyChanged("SRCBGTNO", _plantEquipmentInspectionCostBaseData.SRCBGTNO);
				
			}
		}
		
		public virtual System.Decimal TotalCost
		{
			get
			{
					//First check to see if we can auto load then do it
					 if(CanAutoLoad("TOTCOST"))
                          LoadByKey();
		
				return _plantEquipmentInspectionCostBaseData.TOTCOST;
			}
			set
			{
					//First check to see if we can auto load then 
					// do it
					 if(CanAutoLoad("TOTCOST"))
                          LoadByKey();
		
				Boolean aReRegChildPK = false;

				if (_plantEquipmentInspectionCostBaseData.TOTCOST != value)
				{        
					_plantEquipmentInspectionCostBaseData.SetDirty("TOTCOST");
					aReRegChildPK = true;
				}

				if (IsEmptyValue(value))
				{
					_plantEquipmentInspectionCostBaseData.SetNull("TOTCOST");
					_plantEquipmentInspectionCostBaseData.TOTCOST = NullDefault.DecimalDefault;
				}
				else
				{
					_plantEquipmentInspectionCostBaseData.SetNotNull("TOTCOST");
					_plantEquipmentInspectionCostBaseData.TOTCOST = Math.Round(value, 4);
				}

				if (aReRegChildPK == true)
					InternalOnPropertyChanged("TOTCOST", _plantEquipmentInspectionCostBaseData.TOTCOST);
				
			}	
		}
		
		

		public override string SystemLicense { get { return "Customer Service"; } }
		
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore
		{
			get {return _plantEquipmentInspectionCostBaseData;}
		}

		#endregion	Properties and Indexers

		#region Instance Methods

		protected override Result CheckAllRequired()
		{
			Result oValRslt = Result.Success;
			Result oRecChk  = Result.Success;

			oValRslt = base.CheckAllRequired();
			

			if (IsNull("COSTKEY") && ComponentStatus != ComponentProcessStatus.New)
				oValRslt = oValRslt.Add(new Result(1065000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {
                                         "CostKey", "PlantEquipmentInspectionCost",  })));
					
			if (ServiceRequest != null)
				oRecChk = ((IComponent)ServiceRequest).CheckRequiredIDs();
			if (ServiceRequest == null || ((IComponent)ServiceRequest).IsNullRec || IsNull("SERVNO") || !oRecChk.IsSuccess)
			{
				oValRslt = oValRslt.Add(oRecChk);
				oValRslt = oValRslt.Add(new Result(1065006, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {
						"ServiceRequest",  "PlantEquipmentInspectionCost",  })));

			}
			return oValRslt;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result oValRslt = Result.Success;
			Result oRecChk  = Result.Success;
			
			oValRslt = base.CheckChildrenInDatabase();
			
			if (DestinationBudgetKey != null)
			{
				oRecChk = ((IComponent)DestinationBudgetKey).CheckInDatabase();
				if (!oRecChk.IsSuccess)
				{
					oValRslt = oValRslt.Add(new Result(1065001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
						"DestinationBudgetKey" })));
					oValRslt = oValRslt.Add(oRecChk);
				}
				else if (IsDirty("DSTBGTKEY") && !((IComponent)DestinationBudgetKey).IsEffective && ((IReadOnlyComponent)DestinationBudgetKey).IsLoaded)
				{
					oValRslt = oValRslt.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
						"DestinationBudgetKey" })));
				}
				else
					DestinationBudgetKey = DestinationBudgetKey;  // Force the Key buffer to updateS

			}
			if (DestinationBudgetNumber != null)
			{
				oRecChk = ((IComponent)DestinationBudgetNumber).CheckInDatabase();
				if (!oRecChk.IsSuccess)
				{
					oValRslt = oValRslt.Add(new Result(1065002, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
						"DestinationBudgetNumber" })));
					oValRslt = oValRslt.Add(oRecChk);
				}
				else if (IsDirty("DSTBGTNO") && !((IComponent)DestinationBudgetNumber).IsEffective && ((IReadOnlyComponent)DestinationBudgetNumber).IsLoaded)
				{
					oValRslt = oValRslt.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
						"DestinationBudgetNumber" })));
				}
				else
					DestinationBudgetNumber = DestinationBudgetNumber;  // Force the Key buffer to updateS

			}
			if (EquipmentType != null)
			{
				oRecChk = ((IComponent)EquipmentType).CheckInDatabase();
				if (!oRecChk.IsSuccess)
				{
					oValRslt = oValRslt.Add(new Result(1065004, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
						"EquipmentType" })));
					oValRslt = oValRslt.Add(oRecChk);
				}
				else if (IsDirty("EQTYPE") && !((IComponent)EquipmentType).IsEffective && ((IReadOnlyComponent)EquipmentType).IsLoaded)
				{
					oValRslt = oValRslt.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
						"EquipmentType" })));
				}
				else
					EquipmentType = EquipmentType;  // Force the Key buffer to updateS

			}
			if (EquipmentUnit != null)
			{
				oRecChk = ((IComponent)EquipmentUnit).CheckInDatabase();
				if (!oRecChk.IsSuccess)
				{
					oValRslt = oValRslt.Add(new Result(1065003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
						"EquipmentUnit" })));
					oValRslt = oValRslt.Add(oRecChk);
				}
				else if (IsDirty("EQKEY") && !((IComponent)EquipmentUnit).IsEffective && ((IReadOnlyComponent)EquipmentUnit).IsLoaded)
				{
					oValRslt = oValRslt.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
						"EquipmentUnit" })));
				}
				else
					EquipmentUnit = EquipmentUnit;  // Force the Key buffer to updateS

			}
			if (Operator != null)
			{
				oRecChk = ((IComponent)Operator).CheckInDatabase();
				if (!oRecChk.IsSuccess)
				{
					oValRslt = oValRslt.Add(new Result(1065005, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
						"Operator" })));
					oValRslt = oValRslt.Add(oRecChk);
				}
				else if (IsDirty("OPERATOR") && !((IComponent)Operator).IsEffective && ((IReadOnlyComponent)Operator).IsLoaded)
				{
					oValRslt = oValRslt.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
						"Operator" })));
				}
				else
					Operator = Operator;  // Force the Key buffer to updateS

			}
			if (ServiceRequest != null)
			{
				oRecChk = ((IComponent)ServiceRequest).CheckInDatabase();
				if (!oRecChk.IsSuccess)
				{
					oValRslt = oValRslt.Add(new Result(1065007, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
						"ServiceRequest" })));
					oValRslt = oValRslt.Add(oRecChk);
				}
				else if (IsDirty("SERVNO") && !((IComponent)ServiceRequest).IsEffective && ((IReadOnlyComponent)ServiceRequest).IsLoaded)
				{
					oValRslt = oValRslt.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
						"ServiceRequest" })));
				}
				else
					ServiceRequest = ServiceRequest;  // Force the Key buffer to updateS

			}
			if (SourceBudgetKey != null)
			{
				oRecChk = ((IComponent)SourceBudgetKey).CheckInDatabase();
				if (!oRecChk.IsSuccess)
				{
					oValRslt = oValRslt.Add(new Result(1065008, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
						"SourceBudgetKey" })));
					oValRslt = oValRslt.Add(oRecChk);
				}
				else if (IsDirty("SRCBGTKEY") && !((IComponent)SourceBudgetKey).IsEffective && ((IReadOnlyComponent)SourceBudgetKey).IsLoaded)
				{
					oValRslt = oValRslt.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
						"SourceBudgetKey" })));
				}
				else
					SourceBudgetKey = SourceBudgetKey;  // Force the Key buffer to updateS

			}
			if (SourceBudgetNumber != null)
			{
				oRecChk = ((IComponent)SourceBudgetNumber).CheckInDatabase();
				if (!oRecChk.IsSuccess)
				{
					oValRslt = oValRslt.Add(new Result(1065009, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
						"SourceBudgetNumber" })));
					oValRslt = oValRslt.Add(oRecChk);
				}
				else if (IsDirty("SRCBGTNO") && !((IComponent)SourceBudgetNumber).IsEffective && ((IReadOnlyComponent)SourceBudgetNumber).IsLoaded)
				{
					oValRslt = oValRslt.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
						"SourceBudgetNumber" })));
				}
				else
					SourceBudgetNumber = SourceBudgetNumber;  // Force the Key buffer to updateS

			}
			return oValRslt;
		}

		public override System.Object GetDataValue(string name)
		{
			string sUpperName = name.ToUpper();
			System.Object oRetVal = null;

			switch(sUpperName)
			{
				case "ADDBY":
					if(CanAutoLoad(name)) 
						LoadByKey();

					oRetVal = _plantEquipmentInspectionCostBaseData.ADDBY;
				break;

				case "ADDDTTM":
					if(CanAutoLoad(name)) 
						LoadByKey();

					oRetVal = _plantEquipmentInspectionCostBaseData.ADDDTTM;
				break;

				case "CHRGDTTM":
					if(CanAutoLoad(name)) 
						LoadByKey();

					oRetVal = _plantEquipmentInspectionCostBaseData.CHRGDTTM;
				break;

				case "CHRGDTTMTO":
					if(CanAutoLoad(name)) 
						LoadByKey();

					oRetVal = _plantEquipmentInspectionCostBaseData.CHRGDTTMTO;
				break;

				case "COMMENTS":
					if(CanAutoLoad(name)) 
						LoadByKey();

					oRetVal = _plantEquipmentInspectionCostBaseData.COMMENTS;
				break;

				case "COSTKEY":

					oRetVal = _plantEquipmentInspectionCostBaseData.COSTKEY;
				break;

				case "DSTBGTKEY":
					if(CanAutoLoad(name)) 
						LoadByKey();

					oRetVal = _plantEquipmentInspectionCostBaseData.DSTBGTKEY;
				break;

				case "DSTBGTNO":
					if(CanAutoLoad(name)) 
						LoadByKey();

					oRetVal = _plantEquipmentInspectionCostBaseData.DSTBGTNO;
				break;

				case "EQKEY":
					if(CanAutoLoad(name)) 
						LoadByKey();

					oRetVal = _plantEquipmentInspectionCostBaseData.EQKEY;
				break;

				case "EQTYPE":
					if(CanAutoLoad(name)) 
						LoadByKey();

					oRetVal = _plantEquipmentInspectionCostBaseData.EQTYPE;
				break;

				case "MODBY":
					if(CanAutoLoad(name)) 
						LoadByKey();

					oRetVal = _plantEquipmentInspectionCostBaseData.MODBY;
				break;

				case "MODDTTM":
					if(CanAutoLoad(name)) 
						LoadByKey();

					oRetVal = _plantEquipmentInspectionCostBaseData.MODDTTM;
				break;

				case "OPERATOR":
					if(CanAutoLoad(name)) 
						LoadByKey();

					oRetVal = _plantEquipmentInspectionCostBaseData.OPERATOR;
				break;

				case "RATE":
					if(CanAutoLoad(name)) 
						LoadByKey();

					oRetVal = _plantEquipmentInspectionCostBaseData.RATE;
				break;

				case "SERVNO":
					if(CanAutoLoad(name)) 
						LoadByKey();

					oRetVal = _plantEquipmentInspectionCostBaseData.SERVNO;
				break;

				case "SRCBGTKEY":
					if(CanAutoLoad(name)) 
						LoadByKey();

					oRetVal = _plantEquipmentInspectionCostBaseData.SRCBGTKEY;
				break;

				case "SRCBGTNO":
					if(CanAutoLoad(name)) 
						LoadByKey();

					oRetVal = _plantEquipmentInspectionCostBaseData.SRCBGTNO;
				break;

				case "TOTCOST":
					if(CanAutoLoad(name)) 
						LoadByKey();

					oRetVal = _plantEquipmentInspectionCostBaseData.TOTCOST;
				break;

				case "USAGE":
					if(CanAutoLoad(name)) 
						LoadByKey();

					oRetVal = _plantEquipmentInspectionCostBaseData.USAGE;
				break;

			 default:
				oRetVal = base.GetDataValue (name);
				break;
			}
			return oRetVal;
		}

		#region OTM - Table Methods

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;

			if (!oFKRelationships.ContainsKey("FK_ICSTPEQ_DSTBGTKEY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_ICSTPEQ_DSTBGTKEY";
				oRelation.FromProdFamAndTable = "CRM.ICSTPEQ";
				oRelation.FromKey = "DSTBGTKEY";
				oRelation.ToProdFamAndTable = "Resources.BUDGETNUMBER";
				oRelation.ToKey = "BUDGETNUMBERKEY";
				oRelation.CommonID = "PlantEquipmentInspectionCosts";

				oFKRelationships.Add("FK_ICSTPEQ_DSTBGTKEY1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_ICSTPEQ_DSTBGTNO1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_ICSTPEQ_DSTBGTNO";
				oRelation.FromProdFamAndTable = "CRM.ICSTPEQ";
				oRelation.FromKey = "DSTBGTNO";
				oRelation.ToProdFamAndTable = "CRM.CRMBUDGET";
				oRelation.ToKey = "CODE";
				oRelation.CommonID = "BudgetEquipmentInspectionCosts";

				oFKRelationships.Add("FK_ICSTPEQ_DSTBGTNO1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_ICSTEQ_EQTYPE1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_ICSTEQ_EQTYPE";
				oRelation.FromProdFamAndTable = "CRM.ICSTPEQ";
				oRelation.FromKey = "EQTYPE";
				oRelation.ToProdFamAndTable = "AssetManagement.Plant.PLANTEQUIPMENTTYPE";
				oRelation.ToKey = "CODE";
				oRelation.CommonID = "EquipTypeEquipmentInspectionCosts";

				oFKRelationships.Add("FK_ICSTEQ_EQTYPE1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_ICSTEQ_EQKEY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_ICSTEQ_EQKEY";
				oRelation.FromProdFamAndTable = "CRM.ICSTPEQ";
				oRelation.FromKey = "EQKEY";
				oRelation.ToProdFamAndTable = "AssetManagement.COMP";
				oRelation.ToKey = "COMPKEY";
				oRelation.CommonID = "PlantEquipmentInspCosts";

				oFKRelationships.Add("FK_ICSTEQ_EQKEY1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_ICSTEQ_OPERATOR1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_ICSTEQ_OPERATOR";
				oRelation.FromProdFamAndTable = "CRM.ICSTPEQ";
				oRelation.FromKey = "OPERATOR";
				oRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
				oRelation.ToKey = "EMPID";
				oRelation.CommonID = "InspectorEquipmentInspectionCosts";

				oFKRelationships.Add("FK_ICSTEQ_OPERATOR1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_ICSTEQ_SERVNO1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_ICSTEQ_SERVNO";
				oRelation.FromProdFamAndTable = "CRM.ICSTPEQ";
				oRelation.FromKey = "SERVNO";
				oRelation.ToProdFamAndTable = "CRM.CUSTPROB";
				oRelation.ToKey = "SERVNO";
				oRelation.CommonID = "PlantEquipmentInspectionCosts";

				oFKRelationships.Add("FK_ICSTEQ_SERVNO1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_ICSTPEQ_SRCBGTKEY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_ICSTPEQ_SRCBGTKEY";
				oRelation.FromProdFamAndTable = "CRM.ICSTPEQ";
				oRelation.FromKey = "SRCBGTKEY";
				oRelation.ToProdFamAndTable = "Resources.BUDGETNUMBER";
				oRelation.ToKey = "BUDGETNUMBERKEY";
				oRelation.CommonID = "PlantEquipmentInspectionCosts";

				oFKRelationships.Add("FK_ICSTPEQ_SRCBGTKEY1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_ICSTPEQ_SRCBGTNO1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_ICSTPEQ_SRCBGTNO";
				oRelation.FromProdFamAndTable = "CRM.ICSTPEQ";
				oRelation.FromKey = "SRCBGTNO";
				oRelation.ToProdFamAndTable = "CRM.CRMBUDGET";
				oRelation.ToKey = "CODE";
				oRelation.CommonID = "PlantEquipmentInspectionCosts";

				oFKRelationships.Add("FK_ICSTPEQ_SRCBGTNO1", oRelation);
			}
			return oResult;
		}

		static private object m_SchemaTableSync = new object();

		static public Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;

			if( m_SchemaTable == null)
			{
				lock( m_SchemaTableSync)
				{
					if( m_SchemaTable == null)
					{
						SchemaColumn oSCol;

						oTable = new SchemaTable();
						
						oTable.Name = "ICSTPEQ";
						oTable.Owner = "CRM";
						oTable.CommonID = "PlantEquipmentInspectionCost";
						oTable.ProductFamily = "CRM";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CRM.PlantEquipmentInspectionCost";
						oTable.TableType = (TableType)84;

						// Add column ADDBY

						oSCol = new SchemaColumn();

						oSCol.Name = "ADDBY"; 
						oSCol.CommonID = "AddedBy"; 
						oSCol.DataType = "V"; 
						oSCol.ParentObject = oTable; 
						oSCol.Length = (short)30;
						oSCol.UseSearchOrder = (short)(0); 
						oSCol.ShowSearchOrder = (short)(0); 
						oSCol.DefaultValue = ""; 
						oSCol.HasCheckConstraint = false; 

						oTable.Columns.Add("ADDBY", oSCol);

						// Add column ADDDTTM

						oSCol = new SchemaColumn();

						oSCol.Name = "ADDDTTM"; 
						oSCol.CommonID = "AddedDateTime"; 
						oSCol.DataType = "T"; 
						oSCol.ParentObject = oTable; 
						oSCol.Length = (short)0;
						oSCol.UseSearchOrder = (short)(0); 
						oSCol.ShowSearchOrder = (short)(0); 
						oSCol.DefaultValue = "GETDATE()"; 
						oSCol.HasCheckConstraint = false; 

						oTable.Columns.Add("ADDDTTM", oSCol);

						// Add column CHRGDTTMTO

						oSCol = new SchemaColumn();

						oSCol.Name = "CHRGDTTMTO"; 
						oSCol.CommonID = "ChargeDateTimeEnd"; 
						oSCol.DataType = "T"; 
						oSCol.ParentObject = oTable; 
						oSCol.Length = (short)0;
						oSCol.UseSearchOrder = (short)(0); 
						oSCol.ShowSearchOrder = (short)(0); 
						oSCol.DefaultValue = ""; 
						oSCol.HasCheckConstraint = false; 

						oTable.Columns.Add("CHRGDTTMTO", oSCol);

						// Add column CHRGDTTM

						oSCol = new SchemaColumn();

						oSCol.Name = "CHRGDTTM"; 
						oSCol.CommonID = "ChargeDateTimeStart"; 
						oSCol.DataType = "T"; 
						oSCol.ParentObject = oTable; 
						oSCol.Length = (short)0;
						oSCol.UseSearchOrder = (short)(0); 
						oSCol.ShowSearchOrder = (short)(0); 
						oSCol.DefaultValue = ""; 
						oSCol.HasCheckConstraint = false; 

						oTable.Columns.Add("CHRGDTTM", oSCol);

						// Add column COMMENTS

						oSCol = new SchemaColumn();

						oSCol.Name = "COMMENTS"; 
						oSCol.CommonID = "Comments"; 
						oSCol.DataType = "V"; 
						oSCol.ParentObject = oTable; 
						oSCol.Length = (short)300;
						oSCol.UseSearchOrder = (short)(0); 
						oSCol.ShowSearchOrder = (short)(0); 
						oSCol.DefaultValue = ""; 
						oSCol.HasCheckConstraint = false; 

						oTable.Columns.Add("COMMENTS", oSCol);

						// Add column COSTKEY

						oSCol = new SchemaColumn();

						oSCol.Name = "COSTKEY"; 
						oSCol.CommonID = "CostKey"; 
						oSCol.DataType = "I"; 
						oSCol.ParentObject = oTable; 
						oSCol.Length = (short)0;
						oSCol.UseSearchOrder = (short)(0); 
						oSCol.ShowSearchOrder = (short)(0); 
						oSCol.DefaultValue = ""; 
						oSCol.HasCheckConstraint = false; 
						oSCol.Key = "PRIMARY";
						oSCol.RefTable = "ZEQ_ICSTPEQ"; 
						
						oTable.PrimaryKeyColl.Add("COSTKEY");
						oTable.Columns.Add("COSTKEY", oSCol);

						// Add column DSTBGTKEY

						oSCol = new SchemaColumn();

						oSCol.Name = "DSTBGTKEY"; 
						oSCol.CommonID = "DestinationBudgetKey"; 
						oSCol.DataType = "I"; 
						oSCol.ParentObject = oTable; 
						oSCol.Length = (short)0;
						oSCol.UseSearchOrder = (short)(0); 
						oSCol.ShowSearchOrder = (short)(0); 
						oSCol.DefaultValue = "1"; 
						oSCol.HasCheckConstraint = false; 
						oSCol.FKey = "Resources.BUDGETNUMBER"; 
						oSCol.FKeyAsCommonID = "Resources.BudgetNumber"; 
						oSCol.FKeyColName = "BUDGETNUMBERKEY"; 

						oTable.Columns.Add("DSTBGTKEY", oSCol);

						// Add column DSTBGTNO

						oSCol = new SchemaColumn();

						oSCol.Name = "DSTBGTNO"; 
						oSCol.CommonID = "DestinationBudgetNumber"; 
						oSCol.DataType = "V"; 
						oSCol.ParentObject = oTable; 
						oSCol.Length = (short)24;
						oSCol.UseSearchOrder = (short)(0); 
						oSCol.ShowSearchOrder = (short)(0); 
						oSCol.DefaultValue = " "; 
						oSCol.HasCheckConstraint = false; 
						oSCol.FKey = "CRM.CRMBUDGET"; 
						oSCol.FKeyAsCommonID = "CRM.CRMBudgetNumber"; 
						oSCol.FKeyColName = "CODE"; 

						oTable.Columns.Add("DSTBGTNO", oSCol);

						// Add column EQTYPE

						oSCol = new SchemaColumn();

						oSCol.Name = "EQTYPE"; 
						oSCol.CommonID = "EquipmentType"; 
						oSCol.DataType = "V"; 
						oSCol.ParentObject = oTable; 
						oSCol.Length = (short)10;
						oSCol.UseSearchOrder = (short)(0); 
						oSCol.ShowSearchOrder = (short)(0); 
						oSCol.DefaultValue = " "; 
						oSCol.HasCheckConstraint = false; 
						oSCol.FKey = "AssetManagement.Plant.PLANTEQUIPMENTTYPE"; 
						oSCol.FKeyAsCommonID = "AssetManagement.Plant.PlantEquipmentType"; 
						oSCol.FKeyColName = "CODE"; 

						oTable.Columns.Add("EQTYPE", oSCol);

						// Add column EQKEY

						oSCol = new SchemaColumn();

						oSCol.Name = "EQKEY"; 
						oSCol.CommonID = "EquipmentUnit"; 
						oSCol.DataType = "I"; 
						oSCol.ParentObject = oTable; 
						oSCol.Length = (short)0;
						oSCol.UseSearchOrder = (short)(0); 
						oSCol.ShowSearchOrder = (short)(0); 
						oSCol.DefaultValue = "1"; 
						oSCol.HasCheckConstraint = false; 
						oSCol.FKey = "AssetManagement.COMP"; 
						oSCol.FKeyAsCommonID = "AssetManagement.Asset"; 
						oSCol.FKeyColName = "COMPKEY"; 

						oTable.Columns.Add("EQKEY", oSCol);

						// Add column MODBY

						oSCol = new SchemaColumn();

						oSCol.Name = "MODBY"; 
						oSCol.CommonID = "LastModifiedBy"; 
						oSCol.DataType = "V"; 
						oSCol.ParentObject = oTable; 
						oSCol.Length = (short)30;
						oSCol.UseSearchOrder = (short)(0); 
						oSCol.ShowSearchOrder = (short)(0); 
						oSCol.DefaultValue = ""; 
						oSCol.HasCheckConstraint = false; 

						oTable.Columns.Add("MODBY", oSCol);

						// Add column MODDTTM

						oSCol = new SchemaColumn();

						oSCol.Name = "MODDTTM"; 
						oSCol.CommonID = "LastModifiedDateTime"; 
						oSCol.DataType = "T"; 
						oSCol.ParentObject = oTable; 
						oSCol.Length = (short)0;
						oSCol.UseSearchOrder = (short)(0); 
						oSCol.ShowSearchOrder = (short)(0); 
						oSCol.DefaultValue = ""; 
						oSCol.HasCheckConstraint = false; 

						oTable.Columns.Add("MODDTTM", oSCol);

						// Add column OPERATOR

						oSCol = new SchemaColumn();

						oSCol.Name = "OPERATOR"; 
						oSCol.CommonID = "Operator"; 
						oSCol.DataType = "V"; 
						oSCol.ParentObject = oTable; 
						oSCol.Length = (short)12;
						oSCol.UseSearchOrder = (short)(0); 
						oSCol.ShowSearchOrder = (short)(0); 
						oSCol.DefaultValue = " "; 
						oSCol.HasCheckConstraint = false; 
						oSCol.FKey = "Resources.EMPLOYEE"; 
						oSCol.FKeyAsCommonID = "Resources.Employee"; 
						oSCol.FKeyColName = "EMPID"; 

						oTable.Columns.Add("OPERATOR", oSCol);

						// Add column USAGE

						oSCol = new SchemaColumn();

						oSCol.Name = "USAGE"; 
						oSCol.CommonID = "QuantityUsed"; 
						oSCol.DataType = "F"; 
						oSCol.ParentObject = oTable; 
						oSCol.Length = (short)0;
						oSCol.UseSearchOrder = (short)(0); 
						oSCol.ShowSearchOrder = (short)(0); 
						oSCol.DefaultValue = ""; 
						oSCol.HasCheckConstraint = false; 

						oTable.Columns.Add("USAGE", oSCol);

						// Add column RATE

						oSCol = new SchemaColumn();

						oSCol.Name = "RATE"; 
						oSCol.CommonID = "Rate"; 
						oSCol.DataType = "C"; 
						oSCol.ParentObject = oTable; 
						oSCol.Length = (short)0;
						oSCol.UseSearchOrder = (short)(0); 
						oSCol.ShowSearchOrder = (short)(0); 
						oSCol.DefaultValue = ""; 
						oSCol.HasCheckConstraint = false; 

						oTable.Columns.Add("RATE", oSCol);

						// Add column SERVNO

						oSCol = new SchemaColumn();

						oSCol.Name = "SERVNO"; 
						oSCol.CommonID = "ServiceRequest"; 
						oSCol.DataType = "I"; 
						oSCol.ParentObject = oTable; 
						oSCol.Length = (short)0;
						oSCol.UseSearchOrder = (short)(0); 
						oSCol.ShowSearchOrder = (short)(0); 
						oSCol.DefaultValue = "1"; 
						oSCol.HasCheckConstraint = false; 
						oSCol.FKey = "CRM.CUSTPROB"; 
						oSCol.FKeyAsCommonID = "CRM.ServiceRequest"; 
						oSCol.FKeyColName = "SERVNO"; 

						oTable.Columns.Add("SERVNO", oSCol);

						// Add column SRCBGTKEY

						oSCol = new SchemaColumn();

						oSCol.Name = "SRCBGTKEY"; 
						oSCol.CommonID = "SourceBudgetKey"; 
						oSCol.DataType = "I"; 
						oSCol.ParentObject = oTable; 
						oSCol.Length = (short)0;
						oSCol.UseSearchOrder = (short)(0); 
						oSCol.ShowSearchOrder = (short)(0); 
						oSCol.DefaultValue = "1"; 
						oSCol.HasCheckConstraint = false; 
						oSCol.FKey = "Resources.BUDGETNUMBER"; 
						oSCol.FKeyAsCommonID = "Resources.BudgetNumber"; 
						oSCol.FKeyColName = "BUDGETNUMBERKEY"; 

						oTable.Columns.Add("SRCBGTKEY", oSCol);

						// Add column SRCBGTNO

						oSCol = new SchemaColumn();

						oSCol.Name = "SRCBGTNO"; 
						oSCol.CommonID = "SourceBudgetNumber"; 
						oSCol.DataType = "V"; 
						oSCol.ParentObject = oTable; 
						oSCol.Length = (short)24;
						oSCol.UseSearchOrder = (short)(0); 
						oSCol.ShowSearchOrder = (short)(0); 
						oSCol.DefaultValue = " "; 
						oSCol.HasCheckConstraint = false; 
						oSCol.FKey = "CRM.CRMBUDGET"; 
						oSCol.FKeyAsCommonID = "CRM.CRMBudgetNumber"; 
						oSCol.FKeyColName = "CODE"; 

						oTable.Columns.Add("SRCBGTNO", oSCol);

						// Add column TOTCOST

						oSCol = new SchemaColumn();

						oSCol.Name = "TOTCOST"; 
						oSCol.CommonID = "TotalCost"; 
						oSCol.DataType = "C"; 
						oSCol.ParentObject = oTable; 
						oSCol.Length = (short)0;
						oSCol.UseSearchOrder = (short)(0); 
						oSCol.ShowSearchOrder = (short)(0); 
						oSCol.DefaultValue = ""; 
						oSCol.HasCheckConstraint = false; 

						oTable.Columns.Add("TOTCOST", oSCol);

						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return oResult;
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		#endregion OTM 

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			
			oTable = null;
			oResult = GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			return oResult;
		}

		public override Result SetDataValue(string name, Object value)
		{
			Result oResult = Result.Success;
			string sUpperName = name.ToUpper();

			switch(sUpperName)
			{
				case "ADDBY":
					if(CanAutoLoad(name)) 
						LoadByKey();

					if (value is String )
                    {
                        if ((string)value != _plantEquipmentInspectionCostBaseData.ADDBY)
                        {
                            _plantEquipmentInspectionCostBaseData.SetDirty("ADDBY");
                            _plantEquipmentInspectionCostBaseData.ADDBY = (String)value;
                            InternalOnPropertyChanged("ADDBY", _plantEquipmentInspectionCostBaseData.ADDBY);
                        }
						if (IsEmptyValue(value))
						{
							_plantEquipmentInspectionCostBaseData.SetNull("ADDBY");
						}
						else
						{
                            _plantEquipmentInspectionCostBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oResult = new Result((uint)LocalizedResult.COMPONENT_E_INVALIDVALUE, ResultSeverity.Severe,LoadLocalString("Component_ErrorInvalidValue",new string[]{ name,
							"System.String", Convert.ToString((object)value)}));
					}
				break;

				case "ADDDTTM":
					if(CanAutoLoad(name)) 
						LoadByKey();

					if (value is System.DateTime )
                    {
                        if ((System.DateTime)value != _plantEquipmentInspectionCostBaseData.ADDDTTM)
                        {
                            _plantEquipmentInspectionCostBaseData.SetDirty("ADDDTTM");
                            _plantEquipmentInspectionCostBaseData.ADDDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _plantEquipmentInspectionCostBaseData.ADDDTTM);
                        }
						if (IsEmptyValue(value))
						{
							_plantEquipmentInspectionCostBaseData.SetNull("ADDDTTM");
						}
						else
						{
                            _plantEquipmentInspectionCostBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oResult = new Result((uint)LocalizedResult.COMPONENT_E_INVALIDVALUE, ResultSeverity.Severe,LoadLocalString("Component_ErrorInvalidValue",new string[]{ name,
							"System.DateTime", Convert.ToString((object)value)}));
					}
				break;

				case "CHRGDTTM":
					if(CanAutoLoad(name)) 
						LoadByKey();

					if (value is System.DateTime )
                    {
                        if ((System.DateTime)value != _plantEquipmentInspectionCostBaseData.CHRGDTTM)
                        {
                            _plantEquipmentInspectionCostBaseData.SetDirty("CHRGDTTM");
                            _plantEquipmentInspectionCostBaseData.CHRGDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("CHRGDTTM", _plantEquipmentInspectionCostBaseData.CHRGDTTM);
                        }
						if (IsEmptyValue(value))
						{
							_plantEquipmentInspectionCostBaseData.SetNull("CHRGDTTM");
						}
						else
						{
                            _plantEquipmentInspectionCostBaseData.SetNotNull("CHRGDTTM");
						}
					}
					else
					{
						oResult = new Result((uint)LocalizedResult.COMPONENT_E_INVALIDVALUE, ResultSeverity.Severe,LoadLocalString("Component_ErrorInvalidValue",new string[]{ name,
							"System.DateTime", Convert.ToString((object)value)}));
					}
				break;

				case "CHRGDTTMTO":
					if(CanAutoLoad(name)) 
						LoadByKey();

					if (value is System.DateTime )
                    {
                        if ((System.DateTime)value != _plantEquipmentInspectionCostBaseData.CHRGDTTMTO)
                        {
                            _plantEquipmentInspectionCostBaseData.SetDirty("CHRGDTTMTO");
                            _plantEquipmentInspectionCostBaseData.CHRGDTTMTO = (System.DateTime)value;
                            InternalOnPropertyChanged("CHRGDTTMTO", _plantEquipmentInspectionCostBaseData.CHRGDTTMTO);
                        }
						if (IsEmptyValue(value))
						{
							_plantEquipmentInspectionCostBaseData.SetNull("CHRGDTTMTO");
						}
						else
						{
                            _plantEquipmentInspectionCostBaseData.SetNotNull("CHRGDTTMTO");
						}
					}
					else
					{
						oResult = new Result((uint)LocalizedResult.COMPONENT_E_INVALIDVALUE, ResultSeverity.Severe,LoadLocalString("Component_ErrorInvalidValue",new string[]{ name,
							"System.DateTime", Convert.ToString((object)value)}));
					}
				break;

				case "COMMENTS":
					if(CanAutoLoad(name)) 
						LoadByKey();

					if (value is String )
                    {
                        if ((string)value != _plantEquipmentInspectionCostBaseData.COMMENTS)
                        {
                            _plantEquipmentInspectionCostBaseData.SetDirty("COMMENTS");
                            _plantEquipmentInspectionCostBaseData.COMMENTS = (String)value;
                            InternalOnPropertyChanged("COMMENTS", _plantEquipmentInspectionCostBaseData.COMMENTS);
                        }
						if (IsEmptyValue(value))
						{
							_plantEquipmentInspectionCostBaseData.SetNull("COMMENTS");
						}
						else
						{
                            _plantEquipmentInspectionCostBaseData.SetNotNull("COMMENTS");
						}
					}
					else
					{
						oResult = new Result((uint)LocalizedResult.COMPONENT_E_INVALIDVALUE, ResultSeverity.Severe,LoadLocalString("Component_ErrorInvalidValue",new string[]{ name,
							"System.String", Convert.ToString((object)value)}));
					}
				break;

				case "COSTKEY":
					if (value is System.Int32 )
                    {
                        if ((System.Int32)value != _plantEquipmentInspectionCostBaseData.COSTKEY)
                        {
                            _plantEquipmentInspectionCostBaseData.SetDirty("COSTKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _plantEquipmentInspectionCostBaseData.COSTKEY = (System.Int32)value;
							NotifyParent();
                            InternalOnPropertyChanged("COSTKEY", _plantEquipmentInspectionCostBaseData.COSTKEY);
                        }
						if (IsEmptyValue(value))
						{
							_plantEquipmentInspectionCostBaseData.SetNull("COSTKEY");
						}
						else
						{
                            _plantEquipmentInspectionCostBaseData.SetNotNull("COSTKEY");
						}
					}
					else
					{
						oResult = new Result((uint)LocalizedResult.COMPONENT_E_INVALIDVALUE, ResultSeverity.Severe,LoadLocalString("Component_ErrorInvalidValue",new string[]{ name,
							"System.Int32", Convert.ToString((object)value)}));
					}
				break;

				case "DSTBGTKEY":
					if(CanAutoLoad(name)) 
						LoadByKey();

					if (value is System.Int32 )
                    {
                        if ((System.Int32)value != _plantEquipmentInspectionCostBaseData.DSTBGTKEY)
                        {
                            _plantEquipmentInspectionCostBaseData.SetDirty("DSTBGTKEY");
                            _plantEquipmentInspectionCostBaseData.DSTBGTKEY = (System.Int32)value;
                            InternalOnPropertyChanged("DSTBGTKEY", _plantEquipmentInspectionCostBaseData.DSTBGTKEY);
                        }
						if (IsEmptyValue(value))
						{
							_plantEquipmentInspectionCostBaseData.SetNull("DSTBGTKEY");
						}
						else
						{
                            _plantEquipmentInspectionCostBaseData.SetNotNull("DSTBGTKEY");
						}
					}
					else
					{
						oResult = new Result((uint)LocalizedResult.COMPONENT_E_INVALIDVALUE, ResultSeverity.Severe,LoadLocalString("Component_ErrorInvalidValue",new string[]{ name,
							"System.Int32", Convert.ToString((object)value)}));
					}
				break;

				case "DSTBGTNO":
					if(CanAutoLoad(name)) 
						LoadByKey();

					if (value is String )
                    {
                        if ((string)value != _plantEquipmentInspectionCostBaseData.DSTBGTNO)
                        {
                            _plantEquipmentInspectionCostBaseData.SetDirty("DSTBGTNO");
                            _plantEquipmentInspectionCostBaseData.DSTBGTNO = (String)value;
                            InternalOnPropertyChanged("DSTBGTNO", _plantEquipmentInspectionCostBaseData.DSTBGTNO);
                        }
						if (IsEmptyValue(value))
						{
							_plantEquipmentInspectionCostBaseData.SetNull("DSTBGTNO");
						}
						else
						{
                            _plantEquipmentInspectionCostBaseData.SetNotNull("DSTBGTNO");
						}
					}
					else
					{
						oResult = new Result((uint)LocalizedResult.COMPONENT_E_INVALIDVALUE, ResultSeverity.Severe,LoadLocalString("Component_ErrorInvalidValue",new string[]{ name,
							"System.String", Convert.ToString((object)value)}));
					}
				break;

				case "EQKEY":
					if(CanAutoLoad(name)) 
						LoadByKey();

					if (value is System.Int32 )
                    {
                        if ((System.Int32)value != _plantEquipmentInspectionCostBaseData.EQKEY)
                        {
                            _plantEquipmentInspectionCostBaseData.SetDirty("EQKEY");
                            _plantEquipmentInspectionCostBaseData.EQKEY = (System.Int32)value;
                            InternalOnPropertyChanged("EQKEY", _plantEquipmentInspectionCostBaseData.EQKEY);
                        }
						if (IsEmptyValue(value))
						{
							_plantEquipmentInspectionCostBaseData.SetNull("EQKEY");
						}
						else
						{
                            _plantEquipmentInspectionCostBaseData.SetNotNull("EQKEY");
						}
					}
					else
					{
						oResult = new Result((uint)LocalizedResult.COMPONENT_E_INVALIDVALUE, ResultSeverity.Severe,LoadLocalString("Component_ErrorInvalidValue",new string[]{ name,
							"System.Int32", Convert.ToString((object)value)}));
					}
				break;

				case "EQTYPE":
					if(CanAutoLoad(name)) 
						LoadByKey();

					if (value is String )
                    {
                        if ((string)value != _plantEquipmentInspectionCostBaseData.EQTYPE)
                        {
                            _plantEquipmentInspectionCostBaseData.SetDirty("EQTYPE");
                            _plantEquipmentInspectionCostBaseData.EQTYPE = (String)value;
                            InternalOnPropertyChanged("EQTYPE", _plantEquipmentInspectionCostBaseData.EQTYPE);
                        }
						if (IsEmptyValue(value))
						{
							_plantEquipmentInspectionCostBaseData.SetNull("EQTYPE");
						}
						else
						{
                            _plantEquipmentInspectionCostBaseData.SetNotNull("EQTYPE");
						}
					}
					else
					{
						oResult = new Result((uint)LocalizedResult.COMPONENT_E_INVALIDVALUE, ResultSeverity.Severe,LoadLocalString("Component_ErrorInvalidValue",new string[]{ name,
							"System.String", Convert.ToString((object)value)}));
					}
				break;

				case "MODBY":
					if(CanAutoLoad(name)) 
						LoadByKey();

					if (value is String )
                    {
                        if ((string)value != _plantEquipmentInspectionCostBaseData.MODBY)
                        {
                            _plantEquipmentInspectionCostBaseData.SetDirty("MODBY");
                            _plantEquipmentInspectionCostBaseData.MODBY = (String)value;
                            InternalOnPropertyChanged("MODBY", _plantEquipmentInspectionCostBaseData.MODBY);
                        }
						if (IsEmptyValue(value))
						{
							_plantEquipmentInspectionCostBaseData.SetNull("MODBY");
						}
						else
						{
                            _plantEquipmentInspectionCostBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						oResult = new Result((uint)LocalizedResult.COMPONENT_E_INVALIDVALUE, ResultSeverity.Severe,LoadLocalString("Component_ErrorInvalidValue",new string[]{ name,
							"System.String", Convert.ToString((object)value)}));
					}
				break;

				case "MODDTTM":
					if(CanAutoLoad(name)) 
						LoadByKey();

					if (value is System.DateTime )
                    {
                        if ((System.DateTime)value != _plantEquipmentInspectionCostBaseData.MODDTTM)
                        {
                            _plantEquipmentInspectionCostBaseData.SetDirty("MODDTTM");
                            _plantEquipmentInspectionCostBaseData.MODDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _plantEquipmentInspectionCostBaseData.MODDTTM);
                        }
						if (IsEmptyValue(value))
						{
							_plantEquipmentInspectionCostBaseData.SetNull("MODDTTM");
						}
						else
						{
                            _plantEquipmentInspectionCostBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oResult = new Result((uint)LocalizedResult.COMPONENT_E_INVALIDVALUE, ResultSeverity.Severe,LoadLocalString("Component_ErrorInvalidValue",new string[]{ name,
							"System.DateTime", Convert.ToString((object)value)}));
					}
				break;

				case "OPERATOR":
					if(CanAutoLoad(name)) 
						LoadByKey();

					if (value is String )
                    {
                        if ((string)value != _plantEquipmentInspectionCostBaseData.OPERATOR)
                        {
                            _plantEquipmentInspectionCostBaseData.SetDirty("OPERATOR");
                            _plantEquipmentInspectionCostBaseData.OPERATOR = (String)value;
                            InternalOnPropertyChanged("OPERATOR", _plantEquipmentInspectionCostBaseData.OPERATOR);
                        }
						if (IsEmptyValue(value))
						{
							_plantEquipmentInspectionCostBaseData.SetNull("OPERATOR");
						}
						else
						{
                            _plantEquipmentInspectionCostBaseData.SetNotNull("OPERATOR");
						}
					}
					else
					{
						oResult = new Result((uint)LocalizedResult.COMPONENT_E_INVALIDVALUE, ResultSeverity.Severe,LoadLocalString("Component_ErrorInvalidValue",new string[]{ name,
							"System.String", Convert.ToString((object)value)}));
					}
				break;

				case "RATE":
					if(CanAutoLoad(name)) 
						LoadByKey();

					if (value is System.Decimal )
                    {
                        if ((System.Decimal)value != _plantEquipmentInspectionCostBaseData.RATE)
                        {
                            _plantEquipmentInspectionCostBaseData.SetDirty("RATE");
                            _plantEquipmentInspectionCostBaseData.RATE = Math.Round((System.Decimal)value, 4);
                            InternalOnPropertyChanged("RATE", _plantEquipmentInspectionCostBaseData.RATE);
                        }
						if (IsEmptyValue(value))
						{
							_plantEquipmentInspectionCostBaseData.SetNull("RATE");
						}
						else
						{
                            _plantEquipmentInspectionCostBaseData.SetNotNull("RATE");
						}
					}
					else
					{
						oResult = new Result((uint)LocalizedResult.COMPONENT_E_INVALIDVALUE, ResultSeverity.Severe,LoadLocalString("Component_ErrorInvalidValue",new string[]{ name,
							"System.Decimal", Convert.ToString((object)value)}));
					}
				break;
	
				case "SERVNO":
					if(CanAutoLoad(name)) 
						LoadByKey();

					if (value is System.Int32 )
                    {
                        if ((System.Int32)value != _plantEquipmentInspectionCostBaseData.SERVNO)
                        {
                            _plantEquipmentInspectionCostBaseData.SetDirty("SERVNO");
                            _plantEquipmentInspectionCostBaseData.SERVNO = (System.Int32)value;
                            InternalOnPropertyChanged("SERVNO", _plantEquipmentInspectionCostBaseData.SERVNO);
                        }
						if (IsEmptyValue(value))
						{
							_plantEquipmentInspectionCostBaseData.SetNull("SERVNO");
						}
						else
						{
                            _plantEquipmentInspectionCostBaseData.SetNotNull("SERVNO");
						}
					}
					else
					{
						oResult = new Result((uint)LocalizedResult.COMPONENT_E_INVALIDVALUE, ResultSeverity.Severe,LoadLocalString("Component_ErrorInvalidValue",new string[]{ name,
							"System.Int32", Convert.ToString((object)value)}));
					}
				break;

				case "SRCBGTKEY":
					if(CanAutoLoad(name)) 
						LoadByKey();

					if (value is System.Int32 )
                    {
                        if ((System.Int32)value != _plantEquipmentInspectionCostBaseData.SRCBGTKEY)
                        {
                            _plantEquipmentInspectionCostBaseData.SetDirty("SRCBGTKEY");
                            _plantEquipmentInspectionCostBaseData.SRCBGTKEY = (System.Int32)value;
                            InternalOnPropertyChanged("SRCBGTKEY", _plantEquipmentInspectionCostBaseData.SRCBGTKEY);
                        }
						if (IsEmptyValue(value))
						{
							_plantEquipmentInspectionCostBaseData.SetNull("SRCBGTKEY");
						}
						else
						{
                            _plantEquipmentInspectionCostBaseData.SetNotNull("SRCBGTKEY");
						}
					}
					else
					{
						oResult = new Result((uint)LocalizedResult.COMPONENT_E_INVALIDVALUE, ResultSeverity.Severe,LoadLocalString("Component_ErrorInvalidValue",new string[]{ name,
							"System.Int32", Convert.ToString((object)value)}));
					}
				break;

				case "SRCBGTNO":
					if(CanAutoLoad(name)) 
						LoadByKey();

					if (value is String )
                    {
                        if ((string)value != _plantEquipmentInspectionCostBaseData.SRCBGTNO)
                        {
                            _plantEquipmentInspectionCostBaseData.SetDirty("SRCBGTNO");
                            _plantEquipmentInspectionCostBaseData.SRCBGTNO = (String)value;
                            InternalOnPropertyChanged("SRCBGTNO", _plantEquipmentInspectionCostBaseData.SRCBGTNO);
                        }
						if (IsEmptyValue(value))
						{
							_plantEquipmentInspectionCostBaseData.SetNull("SRCBGTNO");
						}
						else
						{
                            _plantEquipmentInspectionCostBaseData.SetNotNull("SRCBGTNO");
						}
					}
					else
					{
						oResult = new Result((uint)LocalizedResult.COMPONENT_E_INVALIDVALUE, ResultSeverity.Severe,LoadLocalString("Component_ErrorInvalidValue",new string[]{ name,
							"System.String", Convert.ToString((object)value)}));
					}
				break;

				case "TOTCOST":
					if(CanAutoLoad(name)) 
						LoadByKey();

					if (value is System.Decimal )
                    {
                        if ((System.Decimal)value != _plantEquipmentInspectionCostBaseData.TOTCOST)
                        {
                            _plantEquipmentInspectionCostBaseData.SetDirty("TOTCOST");
                            _plantEquipmentInspectionCostBaseData.TOTCOST = Math.Round((System.Decimal)value, 4);
                            InternalOnPropertyChanged("TOTCOST", _plantEquipmentInspectionCostBaseData.TOTCOST);
                        }
						if (IsEmptyValue(value))
						{
							_plantEquipmentInspectionCostBaseData.SetNull("TOTCOST");
						}
						else
						{
                            _plantEquipmentInspectionCostBaseData.SetNotNull("TOTCOST");
						}
					}
					else
					{
						oResult = new Result((uint)LocalizedResult.COMPONENT_E_INVALIDVALUE, ResultSeverity.Severe,LoadLocalString("Component_ErrorInvalidValue",new string[]{ name,
							"System.Decimal", Convert.ToString((object)value)}));
					}
				break;

				case "USAGE":
					if(CanAutoLoad(name)) 
						LoadByKey();

					if (value is System.Double )
                    {
                        if ((System.Double)value != _plantEquipmentInspectionCostBaseData.USAGE)
                        {
                            _plantEquipmentInspectionCostBaseData.SetDirty("USAGE");
                            _plantEquipmentInspectionCostBaseData.USAGE = (System.Double)value;
                            InternalOnPropertyChanged("USAGE", _plantEquipmentInspectionCostBaseData.USAGE);
                        }
						if (IsEmptyValue(value))
						{
							_plantEquipmentInspectionCostBaseData.SetNull("USAGE");
						}
						else
						{
                            _plantEquipmentInspectionCostBaseData.SetNotNull("USAGE");
						}
					}
					else
					{
						oResult = new Result((uint)LocalizedResult.COMPONENT_E_INVALIDVALUE, ResultSeverity.Severe,LoadLocalString("Component_ErrorInvalidValue",new string[]{ name,
							"System.Double", Convert.ToString((object)value)}));
					}
				break;
	
			 default:
				 oResult = base.SetDataValue (name, value);
				break;
			 }

			return oResult;
		}

		public override void SetDefaultValues()
		{
			_plantEquipmentInspectionCostBaseData.ADDBY = NullDefault.StringDefault;
			_plantEquipmentInspectionCostBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_plantEquipmentInspectionCostBaseData.CHRGDTTM = NullDefault.DateTimeDefault;
			_plantEquipmentInspectionCostBaseData.CHRGDTTMTO = NullDefault.DateTimeDefault;
			_plantEquipmentInspectionCostBaseData.COMMENTS = NullDefault.StringDefault;
			_plantEquipmentInspectionCostBaseData.COSTKEY = NullDefault.IntDefault;
			_plantEquipmentInspectionCostBaseData.DSTBGTKEY = NullDefault.IntDefault;
			_plantEquipmentInspectionCostBaseData.DSTBGTNO = NullDefault.StringDefault;
			_plantEquipmentInspectionCostBaseData.EQKEY = NullDefault.IntDefault;
			_plantEquipmentInspectionCostBaseData.EQTYPE = NullDefault.StringDefault;
			_plantEquipmentInspectionCostBaseData.MODBY = NullDefault.StringDefault;
			_plantEquipmentInspectionCostBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_plantEquipmentInspectionCostBaseData.OPERATOR = NullDefault.StringDefault;
			_plantEquipmentInspectionCostBaseData.RATE = NullDefault.DecimalDefault;
			_plantEquipmentInspectionCostBaseData.SERVNO = NullDefault.IntDefault;
			_plantEquipmentInspectionCostBaseData.SRCBGTKEY = NullDefault.IntDefault;
			_plantEquipmentInspectionCostBaseData.SRCBGTNO = NullDefault.StringDefault;
			_plantEquipmentInspectionCostBaseData.TOTCOST = NullDefault.DecimalDefault;
			_plantEquipmentInspectionCostBaseData.USAGE = NullDefault.DoubleDefault;
			base.SetDefaultValues();
		}

		#endregion Instance Methods

		[GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
		public class PlantEquipmentInspectionCostBaseData : ComponentData<PlantEquipmentInspectionCostBaseData>
		{
			#region Data Nodes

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


			#endregion Data Nodes
			
			#region Constructors
		
			public PlantEquipmentInspectionCostBaseData():base(19) { }
		
			#endregion Constructors

			#region Public Methods
			
			public override int GetColumnIndex(string name)
			{
				
				int i = -1;
				
				switch(name.ToUpper())
				{
					case "ADDBY":
						i = 0;
						break;

					case "ADDDTTM":
						i = 1;
						break;

					case "CHRGDTTM":
						i = 2;
						break;

					case "CHRGDTTMTO":
						i = 3;
						break;

					case "COMMENTS":
						i = 4;
						break;

					case "COSTKEY":
						i = 5;
						break;

					case "DSTBGTKEY":
						i = 6;
						break;

					case "DSTBGTNO":
						i = 7;
						break;

					case "EQKEY":
						i = 8;
						break;

					case "EQTYPE":
						i = 9;
						break;

					case "MODBY":
						i = 10;
						break;

					case "MODDTTM":
						i = 11;
						break;

					case "OPERATOR":
						i = 12;
						break;

					case "RATE":
						i = 13;
						break;

					case "SERVNO":
						i = 14;
						break;

					case "SRCBGTKEY":
						i = 15;
						break;

					case "SRCBGTNO":
						i = 16;
						break;

					case "TOTCOST":
						i = 17;
						break;

					case "USAGE":
						i = 18;
						break;
				}
				return i;
			}

			#endregion Public Methods
			#region Internal Methods
			protected override void Copy(PlantEquipmentInspectionCostBaseData from, PlantEquipmentInspectionCostBaseData to)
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
			#endregion Internal Methods
		}
	}
}
