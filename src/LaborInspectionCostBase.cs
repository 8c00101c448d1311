namespace Welririx.CRM
{
	using System;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;

	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class LaborInspectionCostBase :
		Welririx.Core.Business.Component
		,ILaborInspectionCostBase
	{
		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class LaborInspectionCostBaseData :ComponentData<LaborInspectionCostBaseData>
		{
			//{Start} MPC Properties
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public decimal BNFTMULT;
			public decimal BNFTRATE;
			public System.DateTime CHRGDTTM;
			public System.DateTime CHRGDTTMTO;
			public string COMMENTS;
			public int COSTKEY;
			public string CREWTYPE;
			public int DSTBGTKEY;
			public string DSTBGTNO;
			public string EMPID;
			public decimal HRLYADJ;
			public string JOBCLASS;
			public string MODBY;
			public System.DateTime MODDTTM;
			public string PAYTYPE;
			public decimal RATE;
			public decimal RATEADD;
			public decimal RATEMULT;
			public string RESPONSIBILITY;
			public int SERVNO;
			public int SRCBGTKEY;
			public string SRCBGTNO;
			public decimal TOTCOST;
			public double USAGE;
			//{End} RPC Properties

			public LaborInspectionCostBaseData()
				:base(26)
			{
			}

			//{Start} RPC Methods
			public override int GetColumnIndex(string name)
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
					case "BNFTMULT":
						iIndex = 2;
						break;
					case "BNFTRATE":
						iIndex = 3;
						break;
					case "CHRGDTTM":
						iIndex = 4;
						break;
					case "CHRGDTTMTO":
						iIndex = 5;
						break;
					case "COMMENTS":
						iIndex = 6;
						break;
					case "COSTKEY":
						iIndex = 7;
						break;
					case "CREWTYPE":
						iIndex = 8;
						break;
					case "DSTBGTKEY":
						iIndex = 9;
						break;
					case "DSTBGTNO":
						iIndex = 10;
						break;
					case "EMPID":
						iIndex = 11;
						break;
					case "HRLYADJ":
						iIndex = 12;
						break;
					case "JOBCLASS":
						iIndex = 13;
						break;
					case "MODBY":
						iIndex = 14;
						break;
					case "MODDTTM":
						iIndex = 15;
						break;
					case "PAYTYPE":
						iIndex = 16;
						break;
					case "RATE":
						iIndex = 17;
						break;
					case "RATEADD":
						iIndex = 18;
						break;
					case "RATEMULT":
						iIndex = 19;
						break;
					case "RESPONSIBILITY":
						iIndex = 20;
						break;
					case "SERVNO":
						iIndex = 21;
						break;
					case "SRCBGTKEY":
						iIndex = 22;
						break;
					case "SRCBGTNO":
						iIndex = 23;
						break;
					case "TOTCOST":
						iIndex = 24;
						break;
					case "USAGE":
						iIndex = 25;
						break;
				}
				return iIndex;
			}

			protected override void Copy(LaborInspectionCostBaseData from, LaborInspectionCostBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.BNFTMULT = from.BNFTMULT;
				to.BNFTRATE = from.BNFTRATE;
				to.CHRGDTTM = from.CHRGDTTM;
				to.CHRGDTTMTO = from.CHRGDTTMTO;
				to.COMMENTS = from.COMMENTS;
				to.COSTKEY = from.COSTKEY;
				to.CREWTYPE = from.CREWTYPE;
				to.DSTBGTKEY = from.DSTBGTKEY;
				to.DSTBGTNO = from.DSTBGTNO;
				to.EMPID = from.EMPID;
				to.HRLYADJ = from.HRLYADJ;
				to.JOBCLASS = from.JOBCLASS;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PAYTYPE = from.PAYTYPE;
				to.RATE = from.RATE;
				to.RATEADD = from.RATEADD;
				to.RATEMULT = from.RATEMULT;
				to.RESPONSIBILITY = from.RESPONSIBILITY;
				to.SERVNO = from.SERVNO;
				to.SRCBGTKEY = from.SRCBGTKEY;
				to.SRCBGTNO = from.SRCBGTNO;
				to.TOTCOST = from.TOTCOST;
				to.USAGE = from.USAGE;
			}
			//{End} RPC Methods
		}

		//{Start} Constants and Members

		private LaborInspectionCostBaseData _laborInspectionCostBaseData = new LaborInspectionCostBaseData();

		//Defines the object cache schema for this object.
		protected static SchemaTable m_SchemaTable = null;

		private static object m_SchemaTableSync = new object();

		public const string TABLE_NAME = "ICSTLABR";

		public static class DataStoreField
		{
			public const string COSTKEY = "COSTKEY";
			public const string CREWTYPE = "CREWTYPE";
			public const string DSTBGTKEY = "DSTBGTKEY";
			public const string DSTBGTNO = "DSTBGTNO";
			public const string EMPID = "EMPID";
			public const string JOBCLASS = "JOBCLASS";
			public const string PAYTYPE = "PAYTYPE";
			public const string RESPONSIBILITY = "RESPONSIBILITY";
			public const string SERVNO = "SERVNO";
			public const string SRCBGTKEY = "SRCBGTKEY";
			public const string SRCBGTNO = "SRCBGTNO";
		}

          //{End}Constants and Members

          //{Start} Constructors

          public LaborInspectionCostBase()
		{
			m_sTableName = "ICSTLABR";
			KeyColumns.Add(new DBRef(m_sTableName, "COSTKEY"));
			ParentLinkages.Add(new DBParentLinkage("SERVNO","SERVNO","CUSTPROB"));
			SetDefaultValues();
		}

		public LaborInspectionCostBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "ICSTLABR";
			KeyColumns.Add(new DBRef(m_sTableName, "COSTKEY"));
			ParentLinkages.Add(new DBParentLinkage("SERVNO","SERVNO","CUSTPROB"));
			SetDefaultValues();
		}

		//{End} Constructors

		//{Start} BPC Properties

		//COMMENTS - Comments
		public virtual string Comments
		{
			get
			{
				//Autoload if necessary
				if(CanAutoLoad("COMMENTS"))
					LoadByKey();

				//Return property value
				return _laborInspectionCostBaseData.COMMENTS;
			}
			set
			{
				//Autoload if necessary
				if(CanAutoLoad("COMMENTS"))
					LoadByKey();

				//Set the property value
				bool bSet=false;
				if(_laborInspectionCostBaseData.COMMENTS != value)
				{
					_laborInspectionCostBaseData.SetDirty("COMMENTS");
					bSet = true;
				}
				if(IsEmptyValue(value))
				{
					_laborInspectionCostBaseData.SetNull("COMMENTS");
					_laborInspectionCostBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_laborInspectionCostBaseData.SetNotNull("COMMENTS");
					_laborInspectionCostBaseData.COMMENTS = value;
				}

				if(bSet)
					InternalOnPropertyChanged("COMMENTS", _laborInspectionCostBaseData.COMMENTS);
			}
		}

		//COSTKEY - CostKey
		public virtual int CostKey
		{
			get
			{
				//Return property value
				return _laborInspectionCostBaseData.COSTKEY;
			}
			set
			{
				//Set the property value
				bool bNotify=false;
				bool bSet=false;
				if(_laborInspectionCostBaseData.COSTKEY != value)
				{
					_laborInspectionCostBaseData.SetDirty("COSTKEY");
					bSet = true;
					//Invalidate state if a Primary Key changes
					IsValid = false;
					IsLoaded = false;
					bNotify=true;
				}
				if(IsEmptyValue(value))
				{
					_laborInspectionCostBaseData.SetNull("COSTKEY");
					_laborInspectionCostBaseData.COSTKEY = NullDefault.IntDefault;
				}
				else
				{
					_laborInspectionCostBaseData.SetNotNull("COSTKEY");
					_laborInspectionCostBaseData.COSTKEY = value;
				}
				if(bNotify)
					NotifyParent();			//Notify the Parent that one of our Primary Keys changed

				if(bSet)
					InternalOnPropertyChanged("COSTKEY", _laborInspectionCostBaseData.COSTKEY);
			}
		}

		//CREWTYPE - CrewType
		public virtual Welririx.WorkManagement.ICrewType CrewType
		{
			get
			{
				IComponent component = null;
				Result results = null;

				//Autoload if necessary
				if(CanAutoLoad("CREWTYPE"))
					LoadByKey();

				//Prep: If nothing here, set to space(s)...
				if(_laborInspectionCostBaseData.CREWTYPE == NullDefault.StringDefault)
				{
					_laborInspectionCostBaseData.CREWTYPE = " ";
					_laborInspectionCostBaseData.SetNotNull("CREWTYPE");
				}

				//Get the IComponent
				results = GetChild("Welririx.WorkManagement.CrewType", "CrewType", ref component, true);
				if(results[0].Code == ResultCode.NewChildComponent)
				{
					((Welririx.WorkManagement.ICrewType)component).Code = _laborInspectionCostBaseData.CREWTYPE;
				}
				else
				{
					if(component != null)
					{
						_laborInspectionCostBaseData.CREWTYPE = ((Welririx.WorkManagement.ICrewType)component).Code;
						InternalOnPropertyChanged("CREWTYPE", _laborInspectionCostBaseData.CREWTYPE);
					}
				}

				return (Welririx.WorkManagement.ICrewType)component;
			}
			set
			{
				//Autoload if necessary
				if(CanAutoLoad("CREWTYPE"))
					LoadByKey();

				//Set the property value
				bool bSet=false;
				if(((value == null) && (_laborInspectionCostBaseData.CREWTYPE != NullDefault.StringDefault))
					||((value != null) && (_laborInspectionCostBaseData.CREWTYPE != value.Code)))
				{
					_laborInspectionCostBaseData.SetDirty("CREWTYPE");
					bSet = true;
				}
				if((value == null) || value.Code == "")
				{
					RemoveChild("Welririx.WorkManagement.CrewType", "CrewType");
					_laborInspectionCostBaseData.CREWTYPE = " ";
				}
				else
				{
					SetChild("Welririx.WorkManagement.CrewType", "CrewType", (IComponent)value);
					_laborInspectionCostBaseData.CREWTYPE = value.Code;
				}
				_laborInspectionCostBaseData.SetNotNull("CREWTYPE");

				if(bSet)
					InternalOnPropertyChanged("CREWTYPE", _laborInspectionCostBaseData.CREWTYPE);
			}
		}

		//DSTBGTKEY - DestinationBudgetKey
		public virtual Welririx.Resources.IBudgetNumber DestinationBudgetKey
		{
			get
			{
				IComponent component = null;
				Result results = null;

				//Autoload if necessary
				if(CanAutoLoad("DSTBGTKEY"))
					LoadByKey();

				//Prep: If nothing here, set to 1...
				if(_laborInspectionCostBaseData.DSTBGTKEY == NullDefault.IntDefault)
				{
					_laborInspectionCostBaseData.DSTBGTKEY = 1;
					_laborInspectionCostBaseData.SetNotNull("DSTBGTKEY");
				}

				//Get the IComponent
				results = GetChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey", ref component, true);
				if(results[0].Code == ResultCode.NewChildComponent)
				{
					((Welririx.Resources.IBudgetNumber)component).BudgetNumberKey = _laborInspectionCostBaseData.DSTBGTKEY;
				}
				else
				{
					if(component != null)
					{
						_laborInspectionCostBaseData.DSTBGTKEY = ((Welririx.Resources.IBudgetNumber)component).BudgetNumberKey;
						InternalOnPropertyChanged("DSTBGTKEY", _laborInspectionCostBaseData.DSTBGTKEY);
					}
				}

				return (Welririx.Resources.IBudgetNumber)component;
			}
			set
			{
				//Autoload if necessary
				if(CanAutoLoad("DSTBGTKEY"))
					LoadByKey();

				//Set the property value
				bool bSet=false;
				if(((value == null) && (_laborInspectionCostBaseData.DSTBGTKEY != NullDefault.IntDefault))
					||((value != null) && (_laborInspectionCostBaseData.DSTBGTKEY != value.BudgetNumberKey)))
				{
					_laborInspectionCostBaseData.SetDirty("DSTBGTKEY");
					bSet = true;
				}
				if((value == null) || value.BudgetNumberKey == 0)
				{
					RemoveChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey");
					_laborInspectionCostBaseData.DSTBGTKEY = 1;
				}
				else
				{
					SetChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey", (IComponent)value);
					_laborInspectionCostBaseData.DSTBGTKEY = value.BudgetNumberKey;
				}
				_laborInspectionCostBaseData.SetNotNull("DSTBGTKEY");

				if(bSet)
					InternalOnPropertyChanged("DSTBGTKEY", _laborInspectionCostBaseData.DSTBGTKEY);
			}
		}

		//DSTBGTNO - DestinationBudgetNumber
		public virtual ICRMBudgetNumber DestinationBudgetNumber
		{
			get
			{
				IComponent component = null;
				Result results = null;

				//Autoload if necessary
				if(CanAutoLoad("DSTBGTNO"))
					LoadByKey();

				//Prep: If nothing here, set to space(s)...
				if(_laborInspectionCostBaseData.DSTBGTNO == NullDefault.StringDefault)
				{
					_laborInspectionCostBaseData.DSTBGTNO = " ";
					_laborInspectionCostBaseData.SetNotNull("DSTBGTNO");
				}

				//Get the IComponent
				results = GetChild("Welririx.CRM.CRMBudgetNumber", "DestinationBudgetNumber", ref component, true);
				if(results[0].Code == ResultCode.NewChildComponent)
				{
					((ICRMBudgetNumber)component).Code = _laborInspectionCostBaseData.DSTBGTNO;
				}
				else
				{
					if(component != null)
					{
						_laborInspectionCostBaseData.DSTBGTNO = ((ICRMBudgetNumber)component).Code;
						InternalOnPropertyChanged("DSTBGTNO", _laborInspectionCostBaseData.DSTBGTNO);
					}
				}

				return (ICRMBudgetNumber)component;
			}
			set
			{
				//Autoload if necessary
				if(CanAutoLoad("DSTBGTNO"))
					LoadByKey();

				//Set the property value
				bool bSet=false;
				if(((value == null) && (_laborInspectionCostBaseData.DSTBGTNO != NullDefault.StringDefault))
					||((value != null) && (_laborInspectionCostBaseData.DSTBGTNO != value.Code)))
				{
					_laborInspectionCostBaseData.SetDirty("DSTBGTNO");
					bSet = true;
				}
				if((value == null) || value.Code == "")
				{
					RemoveChild("Welririx.CRM.CRMBudgetNumber", "DestinationBudgetNumber");
					_laborInspectionCostBaseData.DSTBGTNO = " ";
				}
				else
				{
					SetChild("Welririx.CRM.CRMBudgetNumber", "DestinationBudgetNumber", (IComponent)value);
					_laborInspectionCostBaseData.DSTBGTNO = value.Code;
				}
				_laborInspectionCostBaseData.SetNotNull("DSTBGTNO");

				if(bSet)
					InternalOnPropertyChanged("DSTBGTNO", _laborInspectionCostBaseData.DSTBGTNO);
			}
		}

		//EMPID - Employee
		public virtual Welririx.Resources.IEmployee Employee
		{
			get
			{
				IComponent component = null;
				Result results = null;

				//Autoload if necessary
				if(CanAutoLoad("EMPID"))
					LoadByKey();

				//Prep: If nothing here, set to space(s)...
				if(_laborInspectionCostBaseData.EMPID == NullDefault.StringDefault)
				{
					_laborInspectionCostBaseData.EMPID = " ";
					_laborInspectionCostBaseData.SetNotNull("EMPID");
				}

				//Get the IComponent
				results = GetChild("Welririx.Resources.Employee", "Employee", ref component, true);
				if(results[0].Code == ResultCode.NewChildComponent)
				{
					((Welririx.Resources.IEmployee)component).EmployeeID = _laborInspectionCostBaseData.EMPID;
				}
				else
				{
					if(component != null)
					{
						_laborInspectionCostBaseData.EMPID = ((Welririx.Resources.IEmployee)component).EmployeeID;
						InternalOnPropertyChanged("EMPID", _laborInspectionCostBaseData.EMPID);
					}
				}

				return (Welririx.Resources.IEmployee)component;
			}
			set
			{
				//Autoload if necessary
				if(CanAutoLoad("EMPID"))
					LoadByKey();

				//Set the property value
				bool bSet=false;
				if(((value == null) && (_laborInspectionCostBaseData.EMPID != NullDefault.StringDefault))
					||((value != null) && (_laborInspectionCostBaseData.EMPID != value.EmployeeID)))
				{
					_laborInspectionCostBaseData.SetDirty("EMPID");
					bSet = true;
				}
				if((value == null) || value.EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "Employee");
					_laborInspectionCostBaseData.EMPID = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "Employee", (IComponent)value);
					_laborInspectionCostBaseData.EMPID = value.EmployeeID;
				}
				_laborInspectionCostBaseData.SetNotNull("EMPID");

				if(bSet)
					InternalOnPropertyChanged("EMPID", _laborInspectionCostBaseData.EMPID);
			}
		}

		//HRLYADJ - HourlyRateAdjustment
		public virtual decimal HourlyRateAdjustment
		{
			get
			{
				//Autoload if necessary
				if(CanAutoLoad("HRLYADJ"))
					LoadByKey();

				//Return property value
				return _laborInspectionCostBaseData.HRLYADJ;
			}
			set
			{
				//Autoload if necessary
				if(CanAutoLoad("HRLYADJ"))
					LoadByKey();

				//Set the property value
				bool bSet=false;
				if(_laborInspectionCostBaseData.HRLYADJ != value)
				{
					_laborInspectionCostBaseData.SetDirty("HRLYADJ");
					bSet = true;
				}
				if(IsEmptyValue(value))
				{
					_laborInspectionCostBaseData.SetNull("HRLYADJ");
					_laborInspectionCostBaseData.HRLYADJ = NullDefault.DecimalDefault;
				}
				else
				{
					_laborInspectionCostBaseData.SetNotNull("HRLYADJ");
					_laborInspectionCostBaseData.HRLYADJ = System.Math.Round(value, 4);
				}

				if(bSet)
					InternalOnPropertyChanged("HRLYADJ", _laborInspectionCostBaseData.HRLYADJ);
			}
		}

		//USAGE - HoursWorked
		public virtual double HoursWorked
		{
			get
			{
				//Autoload if necessary
				if(CanAutoLoad("USAGE"))
					LoadByKey();

				//Return property value
				return _laborInspectionCostBaseData.USAGE;
			}
			set
			{
				//Autoload if necessary
				if(CanAutoLoad("USAGE"))
					LoadByKey();

				//Set the property value
				bool bSet=false;
				if(_laborInspectionCostBaseData.USAGE != value)
				{
					_laborInspectionCostBaseData.SetDirty("USAGE");
					bSet = true;
				}
				if(IsEmptyValue(value))
				{
					_laborInspectionCostBaseData.SetNull("USAGE");
					_laborInspectionCostBaseData.USAGE = NullDefault.DoubleDefault;
				}
				else
				{
					_laborInspectionCostBaseData.SetNotNull("USAGE");
					_laborInspectionCostBaseData.USAGE = value;
				}

				if(bSet)
					InternalOnPropertyChanged("USAGE", _laborInspectionCostBaseData.USAGE);
			}
		}

		//JOBCLASS - JobClassification
		public virtual Welririx.Resources.IJobClass JobClassification
		{
			get
			{
				IComponent component = null;
				Result results = null;

				//Autoload if necessary
				if(CanAutoLoad("JOBCLASS"))
					LoadByKey();

				//Prep: If nothing here, set to space(s)...
				if(_laborInspectionCostBaseData.JOBCLASS == NullDefault.StringDefault)
				{
					_laborInspectionCostBaseData.JOBCLASS = " ";
					_laborInspectionCostBaseData.SetNotNull("JOBCLASS");
				}

				//Get the IComponent
				results = GetChild("Welririx.Resources.JobClass", "JobClassification", ref component, true);
				if(results[0].Code == ResultCode.NewChildComponent)
				{
					((Welririx.Resources.IJobClass)component).Code = _laborInspectionCostBaseData.JOBCLASS;
				}
				else
				{
					if(component != null)
					{
						_laborInspectionCostBaseData.JOBCLASS = ((Welririx.Resources.IJobClass)component).Code;
						InternalOnPropertyChanged("JOBCLASS", _laborInspectionCostBaseData.JOBCLASS);
					}
				}

				return (Welririx.Resources.IJobClass)component;
			}
			set
			{
				//Autoload if necessary
				if(CanAutoLoad("JOBCLASS"))
					LoadByKey();

				//Set the property value
				bool bSet=false;
				if(((value == null) && (_laborInspectionCostBaseData.JOBCLASS != NullDefault.StringDefault))
					||((value != null) && (_laborInspectionCostBaseData.JOBCLASS != value.Code)))
				{
					_laborInspectionCostBaseData.SetDirty("JOBCLASS");
					bSet = true;
				}
				if((value == null) || value.Code == "")
				{
					RemoveChild("Welririx.Resources.JobClass", "JobClassification");
					_laborInspectionCostBaseData.JOBCLASS = " ";
				}
				else
				{
					SetChild("Welririx.Resources.JobClass", "JobClassification", (IComponent)value);
					_laborInspectionCostBaseData.JOBCLASS = value.Code;
				}
				_laborInspectionCostBaseData.SetNotNull("JOBCLASS");

				if(bSet)
					InternalOnPropertyChanged("JOBCLASS", _laborInspectionCostBaseData.JOBCLASS);
			}
		}

		//PAYTYPE - PayType
		public virtual Welririx.Resources.IPayType PayType
		{
			get
			{
				IComponent component = null;
				Result results = null;

				//Autoload if necessary
				if(CanAutoLoad("PAYTYPE"))
					LoadByKey();

				//Prep: If nothing here, set to space(s)...
				if(_laborInspectionCostBaseData.PAYTYPE == NullDefault.StringDefault)
				{
					_laborInspectionCostBaseData.PAYTYPE = " ";
					_laborInspectionCostBaseData.SetNotNull("PAYTYPE");
				}

				//Get the IComponent
				results = GetChild("Welririx.Resources.PayType", "PayType", ref component, true);
				if(results[0].Code == ResultCode.NewChildComponent)
				{
					((Welririx.Resources.IPayType)component).Code = _laborInspectionCostBaseData.PAYTYPE;
				}
				else
				{
					if(component != null)
					{
						_laborInspectionCostBaseData.PAYTYPE = ((Welririx.Resources.IPayType)component).Code;
						InternalOnPropertyChanged("PAYTYPE", _laborInspectionCostBaseData.PAYTYPE);
					}
				}

				return (Welririx.Resources.IPayType)component;
			}
			set
			{
				//Autoload if necessary
				if(CanAutoLoad("PAYTYPE"))
					LoadByKey();

				//Set the property value
				bool bSet=false;
				if(((value == null) && (_laborInspectionCostBaseData.PAYTYPE != NullDefault.StringDefault))
					||((value != null) && (_laborInspectionCostBaseData.PAYTYPE != value.Code)))
				{
					_laborInspectionCostBaseData.SetDirty("PAYTYPE");
					bSet = true;
				}
				if((value == null) || value.Code == "")
				{
					RemoveChild("Welririx.Resources.PayType", "PayType");
					_laborInspectionCostBaseData.PAYTYPE = " ";
				}
				else
				{
					SetChild("Welririx.Resources.PayType", "PayType", (IComponent)value);
					_laborInspectionCostBaseData.PAYTYPE = value.Code;
				}
				_laborInspectionCostBaseData.SetNotNull("PAYTYPE");

				if(bSet)
					InternalOnPropertyChanged("PAYTYPE", _laborInspectionCostBaseData.PAYTYPE);
			}
		}

		//RATE - Rate
		public virtual decimal Rate
		{
			get
			{
				//Autoload if necessary
				if(CanAutoLoad("RATE"))
					LoadByKey();

				//Return property value
				return _laborInspectionCostBaseData.RATE;
			}
			set
			{
				//Autoload if necessary
				if(CanAutoLoad("RATE"))
					LoadByKey();

				//Set the property value
				bool bSet=false;
				if(_laborInspectionCostBaseData.RATE != value)
				{
					_laborInspectionCostBaseData.SetDirty("RATE");
					bSet = true;
				}
				if(IsEmptyValue(value))
				{
					_laborInspectionCostBaseData.SetNull("RATE");
					_laborInspectionCostBaseData.RATE = NullDefault.DecimalDefault;
				}
				else
				{
					_laborInspectionCostBaseData.SetNotNull("RATE");
					_laborInspectionCostBaseData.RATE = System.Math.Round(value, 4);
				}

				if(bSet)
					InternalOnPropertyChanged("RATE", _laborInspectionCostBaseData.RATE);
			}
		}

		//RATEADD - RateAdditive
		public virtual decimal RateAdditive
		{
			get
			{
				//Autoload if necessary
				if(CanAutoLoad("RATEADD"))
					LoadByKey();

				//Return property value
				return _laborInspectionCostBaseData.RATEADD;
			}
			set
			{
				//Autoload if necessary
				if(CanAutoLoad("RATEADD"))
					LoadByKey();

				//Set the property value
				bool bSet=false;
				if(_laborInspectionCostBaseData.RATEADD != value)
				{
					_laborInspectionCostBaseData.SetDirty("RATEADD");
					bSet = true;
				}
				if(IsEmptyValue(value))
				{
					_laborInspectionCostBaseData.SetNull("RATEADD");
					_laborInspectionCostBaseData.RATEADD = NullDefault.DecimalDefault;
				}
				else
				{
					_laborInspectionCostBaseData.SetNotNull("RATEADD");
					_laborInspectionCostBaseData.RATEADD = System.Math.Round(value, 4);
				}

				if(bSet)
					InternalOnPropertyChanged("RATEADD", _laborInspectionCostBaseData.RATEADD);
			}
		}

		//RATEMULT - RateMultiplier
		public virtual decimal RateMultiplier
		{
			get
			{
				//Autoload if necessary
				if(CanAutoLoad("RATEMULT"))
					LoadByKey();

				//Return property value
				return _laborInspectionCostBaseData.RATEMULT;
			}
			set
			{
				//Autoload if necessary
				if(CanAutoLoad("RATEMULT"))
					LoadByKey();

				//Set the property value
				bool bSet=false;
				if(_laborInspectionCostBaseData.RATEMULT != value)
				{
					_laborInspectionCostBaseData.SetDirty("RATEMULT");
					bSet = true;
				}
				if(IsEmptyValue(value))
				{
					_laborInspectionCostBaseData.SetNull("RATEMULT");
					_laborInspectionCostBaseData.RATEMULT = NullDefault.DecimalDefault;
				}
				else
				{
					_laborInspectionCostBaseData.SetNotNull("RATEMULT");
					_laborInspectionCostBaseData.RATEMULT = System.Math.Round(value, 4);
				}

				if(bSet)
					InternalOnPropertyChanged("RATEMULT", _laborInspectionCostBaseData.RATEMULT);
			}
		}

		//RESPONSIBILITY - Responsibility
		public virtual Welririx.WorkManagement.IResponsibility Responsibility
		{
			get
			{
				IComponent component = null;
				Result results = null;

				//Autoload if necessary
				if(CanAutoLoad("RESPONSIBILITY"))
					LoadByKey();

				//Prep: If nothing here, set to space(s)...
				if(_laborInspectionCostBaseData.RESPONSIBILITY == NullDefault.StringDefault)
				{
					_laborInspectionCostBaseData.RESPONSIBILITY = " ";
					_laborInspectionCostBaseData.SetNotNull("RESPONSIBILITY");
				}

				//Get the IComponent
				results = GetChild("Welririx.WorkManagement.Responsibility", "Responsibility", ref component, true);
				if(results[0].Code == ResultCode.NewChildComponent)
				{
					((Welririx.WorkManagement.IResponsibility)component).Code = _laborInspectionCostBaseData.RESPONSIBILITY;
				}
				else
				{
					if(component != null)
					{
						_laborInspectionCostBaseData.RESPONSIBILITY = ((Welririx.WorkManagement.IResponsibility)component).Code;
						InternalOnPropertyChanged("RESPONSIBILITY", _laborInspectionCostBaseData.RESPONSIBILITY);
					}
				}

				return (Welririx.WorkManagement.IResponsibility)component;
			}
			set
			{
				//Autoload if necessary
				if(CanAutoLoad("RESPONSIBILITY"))
					LoadByKey();

				//Set the property value
				bool bSet=false;
				if(((value == null) && (_laborInspectionCostBaseData.RESPONSIBILITY != NullDefault.StringDefault))
					||((value != null) && (_laborInspectionCostBaseData.RESPONSIBILITY != value.Code)))
				{
					_laborInspectionCostBaseData.SetDirty("RESPONSIBILITY");
					bSet = true;
				}
				if((value == null) || value.Code == "")
				{
					RemoveChild("Welririx.WorkManagement.Responsibility", "Responsibility");
					_laborInspectionCostBaseData.RESPONSIBILITY = " ";
				}
				else
				{
					SetChild("Welririx.WorkManagement.Responsibility", "Responsibility", (IComponent)value);
					_laborInspectionCostBaseData.RESPONSIBILITY = value.Code;
				}
				_laborInspectionCostBaseData.SetNotNull("RESPONSIBILITY");

				if(bSet)
					InternalOnPropertyChanged("RESPONSIBILITY", _laborInspectionCostBaseData.RESPONSIBILITY);
			}
		}

		//SERVNO - ServiceRequest
		public virtual IServiceRequest ServiceRequest
		{
			get
			{
				IComponent component = null;
				Result results = null;

				//Autoload if necessary
				if(CanAutoLoad("SERVNO"))
					LoadByKey();

				//Prep: If nothing here, set to 1...
				if(_laborInspectionCostBaseData.SERVNO == NullDefault.IntDefault)
				{
					_laborInspectionCostBaseData.SERVNO = 1;
					_laborInspectionCostBaseData.SetNotNull("SERVNO");
				}

				//Get the IComponent
				results = GetChild("Welririx.CRM.ServiceRequest", "ServiceRequest", ref component, true);
				if(results[0].Code == ResultCode.NewChildComponent)
				{
					((IServiceRequest)component).ServiceRequestNumber = _laborInspectionCostBaseData.SERVNO;
				}
				else
				{
					if(component != null)
					{
						_laborInspectionCostBaseData.SERVNO = ((IServiceRequest)component).ServiceRequestNumber;
						InternalOnPropertyChanged("SERVNO", _laborInspectionCostBaseData.SERVNO);
					}
				}

				return (IServiceRequest)component;
			}
			set
			{
				//Autoload if necessary
				if(CanAutoLoad("SERVNO"))
					LoadByKey();

				//Set the property value
				bool bSet=false;
				if(((value == null) && (_laborInspectionCostBaseData.SERVNO != NullDefault.IntDefault))
					||((value != null) && (_laborInspectionCostBaseData.SERVNO != value.ServiceRequestNumber)))
				{
					_laborInspectionCostBaseData.SetDirty("SERVNO");
					bSet = true;
				}
				if((value == null) || value.ServiceRequestNumber == 0)
				{
					RemoveChild("Welririx.CRM.ServiceRequest", "ServiceRequest");
					_laborInspectionCostBaseData.SERVNO = 1;
				}
				else
				{
					SetChild("Welririx.CRM.ServiceRequest", "ServiceRequest", (IComponent)value);
					_laborInspectionCostBaseData.SERVNO = value.ServiceRequestNumber;
				}
				_laborInspectionCostBaseData.SetNotNull("SERVNO");

				if(bSet)
					InternalOnPropertyChanged("SERVNO", _laborInspectionCostBaseData.SERVNO);
			}
		}

		//SRCBGTKEY - SourceBudgetKey
		public virtual Welririx.Resources.IBudgetNumber SourceBudgetKey
		{
			get
			{
				IComponent component = null;
				Result results = null;

				//Autoload if necessary
				if(CanAutoLoad("SRCBGTKEY"))
					LoadByKey();

				//Prep: If nothing here, set to 1...
				if(_laborInspectionCostBaseData.SRCBGTKEY == NullDefault.IntDefault)
				{
					_laborInspectionCostBaseData.SRCBGTKEY = 1;
					_laborInspectionCostBaseData.SetNotNull("SRCBGTKEY");
				}

				//Get the IComponent
				results = GetChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey", ref component, true);
				if(results[0].Code == ResultCode.NewChildComponent)
				{
					((Welririx.Resources.IBudgetNumber)component).BudgetNumberKey = _laborInspectionCostBaseData.SRCBGTKEY;
				}
				else
				{
					if(component != null)
					{
						_laborInspectionCostBaseData.SRCBGTKEY = ((Welririx.Resources.IBudgetNumber)component).BudgetNumberKey;
						InternalOnPropertyChanged("SRCBGTKEY", _laborInspectionCostBaseData.SRCBGTKEY);
					}
				}

				return (Welririx.Resources.IBudgetNumber)component;
			}
			set
			{
				//Autoload if necessary
				if(CanAutoLoad("SRCBGTKEY"))
					LoadByKey();

				//Set the property value
				bool bSet=false;
				if(((value == null) && (_laborInspectionCostBaseData.SRCBGTKEY != NullDefault.IntDefault))
					||((value != null) && (_laborInspectionCostBaseData.SRCBGTKEY != value.BudgetNumberKey)))
				{
					_laborInspectionCostBaseData.SetDirty("SRCBGTKEY");
					bSet = true;
				}
				if((value == null) || value.BudgetNumberKey == 0)
				{
					RemoveChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey");
					_laborInspectionCostBaseData.SRCBGTKEY = 1;
				}
				else
				{
					SetChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey", (IComponent)value);
					_laborInspectionCostBaseData.SRCBGTKEY = value.BudgetNumberKey;
				}
				_laborInspectionCostBaseData.SetNotNull("SRCBGTKEY");

				if(bSet)
					InternalOnPropertyChanged("SRCBGTKEY", _laborInspectionCostBaseData.SRCBGTKEY);
			}
		}

		//SRCBGTNO - SourceBudgetNumber
		public virtual ICRMBudgetNumber SourceBudgetNumber
		{
			get
			{
				IComponent component = null;
				Result results = null;

				//Autoload if necessary
				if(CanAutoLoad("SRCBGTNO"))
					LoadByKey();

				//Prep: If nothing here, set to space(s)...
				if(_laborInspectionCostBaseData.SRCBGTNO == NullDefault.StringDefault)
				{
					_laborInspectionCostBaseData.SRCBGTNO = " ";
					_laborInspectionCostBaseData.SetNotNull("SRCBGTNO");
				}

				//Get the IComponent
				results = GetChild("Welririx.CRM.CRMBudgetNumber", "SourceBudgetNumber", ref component, true);
				if(results[0].Code == ResultCode.NewChildComponent)
				{
					((ICRMBudgetNumber)component).Code = _laborInspectionCostBaseData.SRCBGTNO;
				}
				else
				{
					if(component != null)
					{
						_laborInspectionCostBaseData.SRCBGTNO = ((ICRMBudgetNumber)component).Code;
						InternalOnPropertyChanged("SRCBGTNO", _laborInspectionCostBaseData.SRCBGTNO);
					}
				}

				return (ICRMBudgetNumber)component;
			}
			set
			{
				//Autoload if necessary
				if(CanAutoLoad("SRCBGTNO"))
					LoadByKey();

				//Set the property value
				bool bSet=false;
				if(((value == null) && (_laborInspectionCostBaseData.SRCBGTNO != NullDefault.StringDefault))
					||((value != null) && (_laborInspectionCostBaseData.SRCBGTNO != value.Code)))
				{
					_laborInspectionCostBaseData.SetDirty("SRCBGTNO");
					bSet = true;
				}
				if((value == null) || value.Code == "")
				{
					RemoveChild("Welririx.CRM.CRMBudgetNumber", "SourceBudgetNumber");
					_laborInspectionCostBaseData.SRCBGTNO = " ";
				}
				else
				{
					SetChild("Welririx.CRM.CRMBudgetNumber", "SourceBudgetNumber", (IComponent)value);
					_laborInspectionCostBaseData.SRCBGTNO = value.Code;
				}
				_laborInspectionCostBaseData.SetNotNull("SRCBGTNO");

				if(bSet)
					InternalOnPropertyChanged("SRCBGTNO", _laborInspectionCostBaseData.SRCBGTNO);
			}
		}

		//TOTCOST - TotalCost
		public virtual decimal TotalCost
		{
			get
			{
				//Autoload if necessary
				if(CanAutoLoad("TOTCOST"))
					LoadByKey();

				//Return property value
				return _laborInspectionCostBaseData.TOTCOST;
			}
			set
			{
				//Autoload if necessary
				if(CanAutoLoad("TOTCOST"))
					LoadByKey();

				//Set the property value
				bool bSet=false;
				if(_laborInspectionCostBaseData.TOTCOST != value)
				{
					_laborInspectionCostBaseData.SetDirty("TOTCOST");
					bSet = true;
				}
				if(IsEmptyValue(value))
				{
					_laborInspectionCostBaseData.SetNull("TOTCOST");
					_laborInspectionCostBaseData.TOTCOST = NullDefault.DecimalDefault;
				}
				else
				{
					_laborInspectionCostBaseData.SetNotNull("TOTCOST");
					_laborInspectionCostBaseData.TOTCOST = System.Math.Round(value, 4);
				}

				if(bSet)
					InternalOnPropertyChanged("TOTCOST", _laborInspectionCostBaseData.TOTCOST);
			}
		}

		//BNFTMULT - BenefitMultiplier
		public virtual decimal BenefitMultiplier
		{
			get
			{
				//Autoload if necessary
				if(CanAutoLoad("BNFTMULT"))
					LoadByKey();

				//Return property value
				return _laborInspectionCostBaseData.BNFTMULT;
			}
			set
			{
				//Autoload if necessary
				if(CanAutoLoad("BNFTMULT"))
					LoadByKey();

				//Set the property value
				bool bSet=false;
				if(_laborInspectionCostBaseData.BNFTMULT != value)
				{
					_laborInspectionCostBaseData.SetDirty("BNFTMULT");
					bSet = true;
				}
				if(IsEmptyValue(value))
				{
					_laborInspectionCostBaseData.SetNull("BNFTMULT");
					_laborInspectionCostBaseData.BNFTMULT = NullDefault.DecimalDefault;
				}
				else
				{
					_laborInspectionCostBaseData.SetNotNull("BNFTMULT");
					_laborInspectionCostBaseData.BNFTMULT = System.Math.Round(value, 4);
				}

				if(bSet)
					InternalOnPropertyChanged("BNFTMULT", _laborInspectionCostBaseData.BNFTMULT);
			}
		}

		//BNFTRATE - BenefitRate
		public virtual decimal BenefitRate
		{
			get
			{
				//Autoload if necessary
				if(CanAutoLoad("BNFTRATE"))
					LoadByKey();

				//Return property value
				return _laborInspectionCostBaseData.BNFTRATE;
			}
			set
			{
				//Autoload if necessary
				if(CanAutoLoad("BNFTRATE"))
					LoadByKey();

				//Set the property value
				bool bSet=false;
				if(_laborInspectionCostBaseData.BNFTRATE != value)
				{
					_laborInspectionCostBaseData.SetDirty("BNFTRATE");
					bSet = true;
				}
				if(IsEmptyValue(value))
				{
					_laborInspectionCostBaseData.SetNull("BNFTRATE");
					_laborInspectionCostBaseData.BNFTRATE = NullDefault.DecimalDefault;
				}
				else
				{
					_laborInspectionCostBaseData.SetNotNull("BNFTRATE");
					_laborInspectionCostBaseData.BNFTRATE = System.Math.Round(value, 4);
				}

				if(bSet)
					InternalOnPropertyChanged("BNFTRATE", _laborInspectionCostBaseData.BNFTRATE);
			}
		}

		//CHRGDTTM - ChargeDateTimeStart
		public virtual System.DateTime ChargeDateTimeStart
		{
			get
			{
				//Autoload if necessary
				if(CanAutoLoad("CHRGDTTM"))
					LoadByKey();

				//Return property value
				return _laborInspectionCostBaseData.CHRGDTTM;
			}
			set
			{
				//Autoload if necessary
				if(CanAutoLoad("CHRGDTTM"))
					LoadByKey();

				//Set the property value
				bool bSet=false;
				if(_laborInspectionCostBaseData.CHRGDTTM != value)
				{
					_laborInspectionCostBaseData.SetDirty("CHRGDTTM");
					bSet = true;
				}
				if(IsEmptyValue(value))
				{
					_laborInspectionCostBaseData.SetNull("CHRGDTTM");
					_laborInspectionCostBaseData.CHRGDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_laborInspectionCostBaseData.SetNotNull("CHRGDTTM");
					_laborInspectionCostBaseData.CHRGDTTM = value;
				}

				if(bSet)
					InternalOnPropertyChanged("CHRGDTTM", _laborInspectionCostBaseData.CHRGDTTM);
			}
		}

		//CHRGDTTMTO - ChargeDateTimeEnd
		public virtual System.DateTime ChargeDateTimeEnd
		{
			get
			{
				//Autoload if necessary
				if(CanAutoLoad("CHRGDTTMTO"))
					LoadByKey();

				//Return property value
				return _laborInspectionCostBaseData.CHRGDTTMTO;
			}
			set
			{
				//Autoload if necessary
				if(CanAutoLoad("CHRGDTTMTO"))
					LoadByKey();

				//Set the property value
				bool bSet=false;
				if(_laborInspectionCostBaseData.CHRGDTTMTO != value)
				{
					_laborInspectionCostBaseData.SetDirty("CHRGDTTMTO");
					bSet = true;
				}
				if(IsEmptyValue(value))
				{
					_laborInspectionCostBaseData.SetNull("CHRGDTTMTO");
					_laborInspectionCostBaseData.CHRGDTTMTO = NullDefault.DateTimeDefault;
				}
				else
				{
					_laborInspectionCostBaseData.SetNotNull("CHRGDTTMTO");
					_laborInspectionCostBaseData.CHRGDTTMTO = value;
				}

				if(bSet)
					InternalOnPropertyChanged("CHRGDTTMTO", _laborInspectionCostBaseData.CHRGDTTMTO);
			}
		}
		//{End} BPC Properties

		//{Start} BPC Methods

		//'SystemLicense'-Property accessor implementation
		public override string SystemLicense
		{
			get
			{
				return "Customer Service";
			}
		}

		//'UnderlyingDataStore'-Property accessor implementation
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _laborInspectionCostBaseData;
			}
		}

		//'CheckAllRequired'-Method implementation
		protected override Result CheckAllRequired()
		{
			Result results = Result.Success;
			Result tmpRes = Result.Success;

			//Invoke ComponentBase to Check
			results = base.CheckAllRequired();

			//Check Primary Keys
			if(IsNull("COSTKEY")
				&& (ComponentStatus != ComponentProcessStatus.New))
			{
				results = results.Add(new Result(1230000L,
					ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "CostKey", "LaborInspectionCost")));
			}

			//Check Required Parent Ids
			//ServiceRequest - Parent
			if(this.ServiceRequest != null)
				tmpRes = ((IComponent)this.ServiceRequest).CheckRequiredIDs();
			if((this.ServiceRequest == null) || (((IComponent)this.ServiceRequest).IsNullRec) || (IsNull("SERVNO")) || (!tmpRes.IsSuccess))
			{
				results = results.Add(tmpRes);
				results = results.Add(new Result(1230008L,
					ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "ServiceRequest", "LaborInspectionCost")));
			}

			return results;
		}

		//'CheckChildrenInDatabase'-Method implementation
		protected override Result CheckChildrenInDatabase()
		{
			Result results = Result.Success;
			Result tmpRes = Result.Success;

			//Invoke ComponentBase to Check
			results = base.CheckChildrenInDatabase();

			//CrewType - Linkage
			if(CrewType != null)
			{
				tmpRes = ((IComponent)CrewType).CheckInDatabase();
				if(!tmpRes.IsSuccess)
				{
					results = results.Add(new Result(1230001L,
						ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "CrewType")));
					results = results.Add(tmpRes);
				}
				else if(IsDirty("CREWTYPE") && !((IComponent)CrewType).IsEffective && ((IReadOnlyComponent)CrewType).IsLoaded)
				{
					results = results.Add(new Result(2029L,
						ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "CrewType")));
				}
				else
				{
					CrewType = CrewType;	//Touch in order to check further constraints
				}
			}

			//DestinationBudgetKey - Linkage
			if(DestinationBudgetKey != null)
			{
				tmpRes = ((IComponent)DestinationBudgetKey).CheckInDatabase();
				if(!tmpRes.IsSuccess)
				{
					results = results.Add(new Result(1230002L,
						ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "DestinationBudgetKey")));
					results = results.Add(tmpRes);
				}
				else if(IsDirty("DSTBGTKEY") && !((IComponent)DestinationBudgetKey).IsEffective && ((IReadOnlyComponent)DestinationBudgetKey).IsLoaded)
				{
					results = results.Add(new Result(2029L,
						ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "DestinationBudgetKey")));
				}
				else
				{
					DestinationBudgetKey = DestinationBudgetKey;	//Touch in order to check further constraints
				}
			}

			//DestinationBudgetNumber - Linkage
			if(DestinationBudgetNumber != null)
			{
				tmpRes = ((IComponent)DestinationBudgetNumber).CheckInDatabase();
				if(!tmpRes.IsSuccess)
				{
					results = results.Add(new Result(1230003L,
						ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "DestinationBudgetNumber")));
					results = results.Add(tmpRes);
				}
				else if(IsDirty("DSTBGTNO") && !((IComponent)DestinationBudgetNumber).IsEffective && ((IReadOnlyComponent)DestinationBudgetNumber).IsLoaded)
				{
					results = results.Add(new Result(2029L,
						ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "DestinationBudgetNumber")));
				}
				else
				{
					DestinationBudgetNumber = DestinationBudgetNumber;	//Touch in order to check further constraints
				}
			}

			//Employee - Linkage
			if(Employee != null)
			{
				tmpRes = ((IComponent)Employee).CheckInDatabase();
				if(!tmpRes.IsSuccess)
				{
					results = results.Add(new Result(1230004L,
						ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Employee")));
					results = results.Add(tmpRes);
				}
				else if(IsDirty("EMPID") && !((IComponent)Employee).IsEffective && ((IReadOnlyComponent)Employee).IsLoaded)
				{
					results = results.Add(new Result(2029L,
						ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Employee")));
				}
				else
				{
					Employee = Employee;	//Touch in order to check further constraints
				}
			}

			//JobClassification - Linkage
			if(JobClassification != null)
			{
				tmpRes = ((IComponent)JobClassification).CheckInDatabase();
				if(!tmpRes.IsSuccess)
				{
					results = results.Add(new Result(1230005L,
						ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "JobClassification")));
					results = results.Add(tmpRes);
				}
				else if(IsDirty("JOBCLASS") && !((IComponent)JobClassification).IsEffective && ((IReadOnlyComponent)JobClassification).IsLoaded)
				{
					results = results.Add(new Result(2029L,
						ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "JobClassification")));
				}
				else
				{
					JobClassification = JobClassification;	//Touch in order to check further constraints
				}
			}

			//PayType - Linkage
			if(PayType != null)
			{
				tmpRes = ((IComponent)PayType).CheckInDatabase();
				if(!tmpRes.IsSuccess)
				{
					results = results.Add(new Result(1230006L,
						ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "PayType")));
					results = results.Add(tmpRes);
				}
				else if(IsDirty("PAYTYPE") && !((IComponent)PayType).IsEffective && ((IReadOnlyComponent)PayType).IsLoaded)
				{
					results = results.Add(new Result(2029L,
						ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "PayType")));
				}
				else
				{
					PayType = PayType;	//Touch in order to check further constraints
				}
			}

			//Responsibility - Linkage
			if(Responsibility != null)
			{
				tmpRes = ((IComponent)Responsibility).CheckInDatabase();
				if(!tmpRes.IsSuccess)
				{
					results = results.Add(new Result(1230007L,
						ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Responsibility")));
					results = results.Add(tmpRes);
				}
				else if(IsDirty("RESPONSIBILITY") && !((IComponent)Responsibility).IsEffective && ((IReadOnlyComponent)Responsibility).IsLoaded)
				{
					results = results.Add(new Result(2029L,
						ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Responsibility")));
				}
				else
				{
					Responsibility = Responsibility;	//Touch in order to check further constraints
				}
			}

			//ServiceRequest - Linkage
			if(this.ServiceRequest != null)
			{
				tmpRes = ((IComponent)this.ServiceRequest).CheckInDatabase();
				if(!tmpRes.IsSuccess)
				{
					results = results.Add(new Result(1230009L,
						ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ServiceRequest")));
					results = results.Add(tmpRes);
				}
				else if(IsDirty("SERVNO") && !((IComponent)this.ServiceRequest).IsEffective && ((IReadOnlyComponent)this.ServiceRequest).IsLoaded)
				{
					results = results.Add(new Result(2029L,
						ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ServiceRequest")));
				}
				else
				{
					this.ServiceRequest = this.ServiceRequest;	//Touch in order to check further constraints
				}
			}

			//SourceBudgetKey - Linkage
			if(SourceBudgetKey != null)
			{
				tmpRes = ((IComponent)SourceBudgetKey).CheckInDatabase();
				if(!tmpRes.IsSuccess)
				{
					results = results.Add(new Result(1230010L,
						ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "SourceBudgetKey")));
					results = results.Add(tmpRes);
				}
				else if(IsDirty("SRCBGTKEY") && !((IComponent)SourceBudgetKey).IsEffective && ((IReadOnlyComponent)SourceBudgetKey).IsLoaded)
				{
					results = results.Add(new Result(2029L,
						ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "SourceBudgetKey")));
				}
				else
				{
					SourceBudgetKey = SourceBudgetKey;	//Touch in order to check further constraints
				}
			}

			//SourceBudgetNumber - Linkage
			if(SourceBudgetNumber != null)
			{
				tmpRes = ((IComponent)SourceBudgetNumber).CheckInDatabase();
				if(!tmpRes.IsSuccess)
				{
					results = results.Add(new Result(1230011L,
						ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "SourceBudgetNumber")));
					results = results.Add(tmpRes);
				}
				else if(IsDirty("SRCBGTNO") && !((IComponent)SourceBudgetNumber).IsEffective && ((IReadOnlyComponent)SourceBudgetNumber).IsLoaded)
				{
					results = results.Add(new Result(2029L,
						ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "SourceBudgetNumber")));
				}
				else
				{
					SourceBudgetNumber = SourceBudgetNumber;	//Touch in order to check further constraints
				}
			}

			return results;
		}

		//'GetDataValue'-Method implementation
		public override object GetDataValue(string name)
		{
			Object oReturn = null;
			switch(name.ToUpper())
			{
				case "COMMENTS":
					if(CanAutoLoad(name))
						LoadByKey();
					oReturn = _laborInspectionCostBaseData.COMMENTS;
					break;
				case "COSTKEY":
					oReturn = _laborInspectionCostBaseData.COSTKEY;
					break;
				case "HRLYADJ":
					if(CanAutoLoad(name))
						LoadByKey();
					oReturn = _laborInspectionCostBaseData.HRLYADJ;
					break;
				case "USAGE":
					if(CanAutoLoad(name))
						LoadByKey();
					oReturn = _laborInspectionCostBaseData.USAGE;
					break;
				case "TOTCOST":
					if(CanAutoLoad(name))
						LoadByKey();
					oReturn = _laborInspectionCostBaseData.TOTCOST;
					break;
				case "BNFTMULT":
					if(CanAutoLoad(name))
						LoadByKey();
					oReturn = _laborInspectionCostBaseData.BNFTMULT;
					break;
				case "BNFTRATE":
					if(CanAutoLoad(name))
						LoadByKey();
					oReturn = _laborInspectionCostBaseData.BNFTRATE;
					break;
				case "CHRGDTTM":
					if(CanAutoLoad(name))
						LoadByKey();
					oReturn = _laborInspectionCostBaseData.CHRGDTTM;
					break;
				case "CHRGDTTMTO":
					if(CanAutoLoad(name))
						LoadByKey();
					oReturn = _laborInspectionCostBaseData.CHRGDTTMTO;
					break;
				case "RATE":
					if(CanAutoLoad(name))
						LoadByKey();
					oReturn = _laborInspectionCostBaseData.RATE;
					break;
				case "RATEADD":
					if(CanAutoLoad(name))
						LoadByKey();
					oReturn = _laborInspectionCostBaseData.RATEADD;
					break;
				case "RATEMULT":
					if(CanAutoLoad(name))
						LoadByKey();
					oReturn = _laborInspectionCostBaseData.RATEMULT;
					break;
				case "CREWTYPE":
					if(CanAutoLoad(name))
						LoadByKey();
					oReturn = _laborInspectionCostBaseData.CREWTYPE;
					break;
				case "DSTBGTKEY":
					if(CanAutoLoad(name))
						LoadByKey();
					oReturn = _laborInspectionCostBaseData.DSTBGTKEY;
					break;
				case "DSTBGTNO":
					if(CanAutoLoad(name))
						LoadByKey();
					oReturn = _laborInspectionCostBaseData.DSTBGTNO;
					break;
				case "EMPID":
					if(CanAutoLoad(name))
						LoadByKey();
					oReturn = _laborInspectionCostBaseData.EMPID;
					break;
				case "JOBCLASS":
					if(CanAutoLoad(name))
						LoadByKey();
					oReturn = _laborInspectionCostBaseData.JOBCLASS;
					break;
				case "PAYTYPE":
					if(CanAutoLoad(name))
						LoadByKey();
					oReturn = _laborInspectionCostBaseData.PAYTYPE;
					break;
				case "RESPONSIBILITY":
					if(CanAutoLoad(name))
						LoadByKey();
					oReturn = _laborInspectionCostBaseData.RESPONSIBILITY;
					break;
				case "SERVNO":
					if(CanAutoLoad(name))
						LoadByKey();
					oReturn = _laborInspectionCostBaseData.SERVNO;
					break;
				case "SRCBGTKEY":
					if(CanAutoLoad(name))
						LoadByKey();
					oReturn = _laborInspectionCostBaseData.SRCBGTKEY;
					break;
				case "SRCBGTNO":
					if(CanAutoLoad(name))
						LoadByKey();
					oReturn = _laborInspectionCostBaseData.SRCBGTNO;
					break;
				case "ADDBY":
					if(CanAutoLoad(name))
						LoadByKey();
					oReturn = _laborInspectionCostBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if(CanAutoLoad(name))
						LoadByKey();
					oReturn = _laborInspectionCostBaseData.ADDDTTM;
					break;
				case "MODBY":
					if(CanAutoLoad(name))
						LoadByKey();
					oReturn = _laborInspectionCostBaseData.MODBY;
					break;
				case "MODDTTM":
					if(CanAutoLoad(name))
						LoadByKey();
					oReturn = _laborInspectionCostBaseData.MODDTTM;
					break;
				default:
					oReturn = base.GetDataValue(name);
					break;
			}
			return oReturn;
		}

		//'GetTheSchemaTable'-Method implementation
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result results = Result.Success;
			oTable = null;

			results = GetSchemaTable(out oTable);
			if (results.IsSuccess)
			{
				results = AppendParentClassColumnsToSchema(ref oTable);
			}
			return results;
		}

		//'SetDataValue'-Method implementation
		public override Result SetDataValue(string name, object value)
		{
			Result results = Result.Success;

			switch(name.ToUpper())
			{
				case "COMMENTS":
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is string)
					{
						if((string)value != _laborInspectionCostBaseData.COMMENTS)
						{
							_laborInspectionCostBaseData.SetDirty("COMMENTS");
							_laborInspectionCostBaseData.COMMENTS = (string)value;
							InternalOnPropertyChanged("COMMENTS", _laborInspectionCostBaseData.COMMENTS);
						}
						if(IsEmptyValue(value))
						{
							_laborInspectionCostBaseData.SetNull("COMMENTS");
						}
						else
						{
							_laborInspectionCostBaseData.SetNotNull("COMMENTS");
						}
						break;
					}
					results = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "COSTKEY":
					if(value is int)
					{
						if((int)value != _laborInspectionCostBaseData.COSTKEY)
						{
							_laborInspectionCostBaseData.SetDirty("COSTKEY");
							IsValid = false;
							IsLoaded = false;
							_laborInspectionCostBaseData.COSTKEY = (int)value;
							NotifyParent();			//Notify the Parent that one of our Primary Keys changed
							InternalOnPropertyChanged("COSTKEY", _laborInspectionCostBaseData.COSTKEY);
						}
						if(IsEmptyValue(value))
						{
							_laborInspectionCostBaseData.SetNull("COSTKEY");
						}
						else
						{
							_laborInspectionCostBaseData.SetNotNull("COSTKEY");
						}
						break;
					}
					results = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "HRLYADJ":
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is decimal)
					{
						if((decimal)value != _laborInspectionCostBaseData.HRLYADJ)
						{
							_laborInspectionCostBaseData.SetDirty("HRLYADJ");
							_laborInspectionCostBaseData.HRLYADJ = System.Math.Round((decimal)value, 4);
							InternalOnPropertyChanged("HRLYADJ", _laborInspectionCostBaseData.HRLYADJ);
						}
						if(IsEmptyValue(value))
						{
							_laborInspectionCostBaseData.SetNull("HRLYADJ");
						}
						else
						{
							_laborInspectionCostBaseData.SetNotNull("HRLYADJ");
						}
						break;
					}
					results = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
					break;
				case "USAGE":
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is double)
					{
						if((double)value != _laborInspectionCostBaseData.USAGE)
						{
							_laborInspectionCostBaseData.SetDirty("USAGE");
							_laborInspectionCostBaseData.USAGE = (double)value;
							InternalOnPropertyChanged("USAGE", _laborInspectionCostBaseData.USAGE);
						}
						if(IsEmptyValue(value))
						{
							_laborInspectionCostBaseData.SetNull("USAGE");
						}
						else
						{
							_laborInspectionCostBaseData.SetNotNull("USAGE");
						}
						break;
					}
					results = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
					break;
				case "TOTCOST":
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is decimal)
					{
						if((decimal)value != _laborInspectionCostBaseData.TOTCOST)
						{
							_laborInspectionCostBaseData.SetDirty("TOTCOST");
							_laborInspectionCostBaseData.TOTCOST = System.Math.Round((decimal)value, 4);
							InternalOnPropertyChanged("TOTCOST", _laborInspectionCostBaseData.TOTCOST);
						}
						if(IsEmptyValue(value))
						{
							_laborInspectionCostBaseData.SetNull("TOTCOST");
						}
						else
						{
							_laborInspectionCostBaseData.SetNotNull("TOTCOST");
						}
						break;
					}
					results = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
					break;
				case "BNFTMULT":
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is decimal)
					{
						if((decimal)value != _laborInspectionCostBaseData.BNFTMULT)
						{
							_laborInspectionCostBaseData.SetDirty("BNFTMULT");
							_laborInspectionCostBaseData.BNFTMULT = System.Math.Round((decimal)value, 4);
							InternalOnPropertyChanged("BNFTMULT", _laborInspectionCostBaseData.BNFTMULT);
						}
						if(IsEmptyValue(value))
						{
							_laborInspectionCostBaseData.SetNull("BNFTMULT");
						}
						else
						{
							_laborInspectionCostBaseData.SetNotNull("BNFTMULT");
						}
						break;
					}
					results = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
					break;
				case "BNFTRATE":
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is decimal)
					{
						if((decimal)value != _laborInspectionCostBaseData.BNFTRATE)
						{
							_laborInspectionCostBaseData.SetDirty("BNFTRATE");
							_laborInspectionCostBaseData.BNFTRATE = System.Math.Round((decimal)value, 4);
							InternalOnPropertyChanged("BNFTRATE", _laborInspectionCostBaseData.BNFTRATE);
						}
						if(IsEmptyValue(value))
						{
							_laborInspectionCostBaseData.SetNull("BNFTRATE");
						}
						else
						{
							_laborInspectionCostBaseData.SetNotNull("BNFTRATE");
						}
						break;
					}
					results = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
					break;
				case "CHRGDTTM":
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is System.DateTime)
					{
						if((System.DateTime)value != _laborInspectionCostBaseData.CHRGDTTM)
						{
							_laborInspectionCostBaseData.SetDirty("CHRGDTTM");
							_laborInspectionCostBaseData.CHRGDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("CHRGDTTM", _laborInspectionCostBaseData.CHRGDTTM);
						}
						if(IsEmptyValue(value))
						{
							_laborInspectionCostBaseData.SetNull("CHRGDTTM");
						}
						else
						{
							_laborInspectionCostBaseData.SetNotNull("CHRGDTTM");
						}
						break;
					}
					results = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				case "CHRGDTTMTO":
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is System.DateTime)
					{
						if((System.DateTime)value != _laborInspectionCostBaseData.CHRGDTTMTO)
						{
							_laborInspectionCostBaseData.SetDirty("CHRGDTTMTO");
							_laborInspectionCostBaseData.CHRGDTTMTO = (System.DateTime)value;
							InternalOnPropertyChanged("CHRGDTTMTO", _laborInspectionCostBaseData.CHRGDTTMTO);
						}
						if(IsEmptyValue(value))
						{
							_laborInspectionCostBaseData.SetNull("CHRGDTTMTO");
						}
						else
						{
							_laborInspectionCostBaseData.SetNotNull("CHRGDTTMTO");
						}
						break;
					}
					results = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				case "RATE":
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is decimal)
					{
						if((decimal)value != _laborInspectionCostBaseData.RATE)
						{
							_laborInspectionCostBaseData.SetDirty("RATE");
							_laborInspectionCostBaseData.RATE = System.Math.Round((decimal)value, 4);
							InternalOnPropertyChanged("RATE", _laborInspectionCostBaseData.RATE);
						}
						if(IsEmptyValue(value))
						{
							_laborInspectionCostBaseData.SetNull("RATE");
						}
						else
						{
							_laborInspectionCostBaseData.SetNotNull("RATE");
						}
						break;
					}
					results = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
					break;
				case "RATEADD":
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is decimal)
					{
						if((decimal)value != _laborInspectionCostBaseData.RATEADD)
						{
							_laborInspectionCostBaseData.SetDirty("RATEADD");
							_laborInspectionCostBaseData.RATEADD = System.Math.Round((decimal)value, 4);
							InternalOnPropertyChanged("RATEADD", _laborInspectionCostBaseData.RATEADD);
						}
						if(IsEmptyValue(value))
						{
							_laborInspectionCostBaseData.SetNull("RATEADD");
						}
						else
						{
							_laborInspectionCostBaseData.SetNotNull("RATEADD");
						}
						break;
					}
					results = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
					break;
				case "RATEMULT":
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is decimal)
					{
						if((decimal)value != _laborInspectionCostBaseData.RATEMULT)
						{
							_laborInspectionCostBaseData.SetDirty("RATEMULT");
							_laborInspectionCostBaseData.RATEMULT = System.Math.Round((decimal)value, 4);
							InternalOnPropertyChanged("RATEMULT", _laborInspectionCostBaseData.RATEMULT);
						}
						if(IsEmptyValue(value))
						{
							_laborInspectionCostBaseData.SetNull("RATEMULT");
						}
						else
						{
							_laborInspectionCostBaseData.SetNotNull("RATEMULT");
						}
						break;
					}
					results = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
					break;
				case "CREWTYPE":
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is string)
					{
						if((string)value != _laborInspectionCostBaseData.CREWTYPE)
						{
							_laborInspectionCostBaseData.SetDirty("CREWTYPE");
							_laborInspectionCostBaseData.CREWTYPE = (string)value;
							InternalOnPropertyChanged("CREWTYPE", _laborInspectionCostBaseData.CREWTYPE);
						}
						if(IsEmptyValue(value))
						{
							_laborInspectionCostBaseData.SetNull("CREWTYPE");
						}
						else
						{
							_laborInspectionCostBaseData.SetNotNull("CREWTYPE");
						}
						break;
					}
					results = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "DSTBGTKEY":
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is int)
					{
						if((int)value != _laborInspectionCostBaseData.DSTBGTKEY)
						{
							_laborInspectionCostBaseData.SetDirty("DSTBGTKEY");
							_laborInspectionCostBaseData.DSTBGTKEY = (int)value;
							InternalOnPropertyChanged("DSTBGTKEY", _laborInspectionCostBaseData.DSTBGTKEY);
						}
						if(IsEmptyValue(value))
						{
							_laborInspectionCostBaseData.SetNull("DSTBGTKEY");
						}
						else
						{
							_laborInspectionCostBaseData.SetNotNull("DSTBGTKEY");
						}
						break;
					}
					results = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "DSTBGTNO":
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is string)
					{
						if((string)value != _laborInspectionCostBaseData.DSTBGTNO)
						{
							_laborInspectionCostBaseData.SetDirty("DSTBGTNO");
							_laborInspectionCostBaseData.DSTBGTNO = (string)value;
							InternalOnPropertyChanged("DSTBGTNO", _laborInspectionCostBaseData.DSTBGTNO);
						}
						if(IsEmptyValue(value))
						{
							_laborInspectionCostBaseData.SetNull("DSTBGTNO");
						}
						else
						{
							_laborInspectionCostBaseData.SetNotNull("DSTBGTNO");
						}
						break;
					}
					results = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "EMPID":
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is string)
					{
						if((string)value != _laborInspectionCostBaseData.EMPID)
						{
							_laborInspectionCostBaseData.SetDirty("EMPID");
							_laborInspectionCostBaseData.EMPID = (string)value;
							InternalOnPropertyChanged("EMPID", _laborInspectionCostBaseData.EMPID);
						}
						if(IsEmptyValue(value))
						{
							_laborInspectionCostBaseData.SetNull("EMPID");
						}
						else
						{
							_laborInspectionCostBaseData.SetNotNull("EMPID");
						}
						break;
					}
					results = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "JOBCLASS":
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is string)
					{
						if((string)value != _laborInspectionCostBaseData.JOBCLASS)
						{
							_laborInspectionCostBaseData.SetDirty("JOBCLASS");
							_laborInspectionCostBaseData.JOBCLASS = (string)value;
							InternalOnPropertyChanged("JOBCLASS", _laborInspectionCostBaseData.JOBCLASS);
						}
						if(IsEmptyValue(value))
						{
							_laborInspectionCostBaseData.SetNull("JOBCLASS");
						}
						else
						{
							_laborInspectionCostBaseData.SetNotNull("JOBCLASS");
						}
						break;
					}
					results = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "PAYTYPE":
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is string)
					{
						if((string)value != _laborInspectionCostBaseData.PAYTYPE)
						{
							_laborInspectionCostBaseData.SetDirty("PAYTYPE");
							_laborInspectionCostBaseData.PAYTYPE = (string)value;
							InternalOnPropertyChanged("PAYTYPE", _laborInspectionCostBaseData.PAYTYPE);
						}
						if(IsEmptyValue(value))
						{
							_laborInspectionCostBaseData.SetNull("PAYTYPE");
						}
						else
						{
							_laborInspectionCostBaseData.SetNotNull("PAYTYPE");
						}
						break;
					}
					results = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "RESPONSIBILITY":
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is string)
					{
						if((string)value != _laborInspectionCostBaseData.RESPONSIBILITY)
						{
							_laborInspectionCostBaseData.SetDirty("RESPONSIBILITY");
							_laborInspectionCostBaseData.RESPONSIBILITY = (string)value;
							InternalOnPropertyChanged("RESPONSIBILITY", _laborInspectionCostBaseData.RESPONSIBILITY);
						}
						if(IsEmptyValue(value))
						{
							_laborInspectionCostBaseData.SetNull("RESPONSIBILITY");
						}
						else
						{
							_laborInspectionCostBaseData.SetNotNull("RESPONSIBILITY");
						}
						break;
					}
					results = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "SERVNO":
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is int)
					{
						if((int)value != _laborInspectionCostBaseData.SERVNO)
						{
							_laborInspectionCostBaseData.SetDirty("SERVNO");
							_laborInspectionCostBaseData.SERVNO = (int)value;
							InternalOnPropertyChanged("SERVNO", _laborInspectionCostBaseData.SERVNO);
						}
						if(IsEmptyValue(value))
						{
							_laborInspectionCostBaseData.SetNull("SERVNO");
						}
						else
						{
							_laborInspectionCostBaseData.SetNotNull("SERVNO");
						}
						break;
					}
					results = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "SRCBGTKEY":
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is int)
					{
						if((int)value != _laborInspectionCostBaseData.SRCBGTKEY)
						{
							_laborInspectionCostBaseData.SetDirty("SRCBGTKEY");
							_laborInspectionCostBaseData.SRCBGTKEY = (int)value;
							InternalOnPropertyChanged("SRCBGTKEY", _laborInspectionCostBaseData.SRCBGTKEY);
						}
						if(IsEmptyValue(value))
						{
							_laborInspectionCostBaseData.SetNull("SRCBGTKEY");
						}
						else
						{
							_laborInspectionCostBaseData.SetNotNull("SRCBGTKEY");
						}
						break;
					}
					results = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "SRCBGTNO":
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is string)
					{
						if((string)value != _laborInspectionCostBaseData.SRCBGTNO)
						{
							_laborInspectionCostBaseData.SetDirty("SRCBGTNO");
							_laborInspectionCostBaseData.SRCBGTNO = (string)value;
							InternalOnPropertyChanged("SRCBGTNO", _laborInspectionCostBaseData.SRCBGTNO);
						}
						if(IsEmptyValue(value))
						{
							_laborInspectionCostBaseData.SetNull("SRCBGTNO");
						}
						else
						{
							_laborInspectionCostBaseData.SetNotNull("SRCBGTNO");
						}
						break;
					}
					results = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "ADDBY":
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is string)
					{
						if((string)value != _laborInspectionCostBaseData.ADDBY)
						{
							_laborInspectionCostBaseData.SetDirty("ADDBY");
							_laborInspectionCostBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _laborInspectionCostBaseData.ADDBY);
						}
						if(IsEmptyValue(value))
						{
							_laborInspectionCostBaseData.SetNull("ADDBY");
						}
						else
						{
							_laborInspectionCostBaseData.SetNotNull("ADDBY");
						}
						break;
					}
					results = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "ADDDTTM":
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is System.DateTime)
					{
						if((System.DateTime)value != _laborInspectionCostBaseData.ADDDTTM)
						{
							_laborInspectionCostBaseData.SetDirty("ADDDTTM");
							_laborInspectionCostBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _laborInspectionCostBaseData.ADDDTTM);
						}
						if(IsEmptyValue(value))
						{
							_laborInspectionCostBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_laborInspectionCostBaseData.SetNotNull("ADDDTTM");
						}
						break;
					}
					results = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				case "MODBY":
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is string)
					{
						if((string)value != _laborInspectionCostBaseData.MODBY)
						{
							_laborInspectionCostBaseData.SetDirty("MODBY");
							_laborInspectionCostBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _laborInspectionCostBaseData.MODBY);
						}
						if(IsEmptyValue(value))
						{
							_laborInspectionCostBaseData.SetNull("MODBY");
						}
						else
						{
							_laborInspectionCostBaseData.SetNotNull("MODBY");
						}
						break;
					}
					results = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "MODDTTM":
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is System.DateTime)
					{
						if((System.DateTime)value != _laborInspectionCostBaseData.MODDTTM)
						{
							_laborInspectionCostBaseData.SetDirty("MODDTTM");
							_laborInspectionCostBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _laborInspectionCostBaseData.MODDTTM);
						}
						if(IsEmptyValue(value))
						{
							_laborInspectionCostBaseData.SetNull("MODDTTM");
						}
						else
						{
							_laborInspectionCostBaseData.SetNotNull("MODDTTM");
						}
						break;
					}
					results = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				default:
					results = base.SetDataValue(name, value);
					break;
			}
			return results;
		}

		//'SetDefaultValues'-Method implementation
		public override void SetDefaultValues()
		{
			_laborInspectionCostBaseData.COMMENTS = NullDefault.StringDefault;
			_laborInspectionCostBaseData.COSTKEY = NullDefault.IntDefault;
			_laborInspectionCostBaseData.HRLYADJ = NullDefault.DecimalDefault;
			_laborInspectionCostBaseData.USAGE = NullDefault.DoubleDefault;
			_laborInspectionCostBaseData.TOTCOST = NullDefault.DecimalDefault;
			_laborInspectionCostBaseData.BNFTMULT = NullDefault.DecimalDefault;
			_laborInspectionCostBaseData.BNFTRATE = NullDefault.DecimalDefault;
			_laborInspectionCostBaseData.CHRGDTTM = NullDefault.DateTimeDefault;
			_laborInspectionCostBaseData.CHRGDTTMTO = NullDefault.DateTimeDefault;
			_laborInspectionCostBaseData.RATE = NullDefault.DecimalDefault;
			_laborInspectionCostBaseData.RATEADD = NullDefault.DecimalDefault;
			_laborInspectionCostBaseData.RATEMULT = NullDefault.DecimalDefault;
			_laborInspectionCostBaseData.CREWTYPE = NullDefault.StringDefault;
			_laborInspectionCostBaseData.DSTBGTKEY = NullDefault.IntDefault;
			_laborInspectionCostBaseData.DSTBGTNO = NullDefault.StringDefault;
			_laborInspectionCostBaseData.EMPID = NullDefault.StringDefault;
			_laborInspectionCostBaseData.JOBCLASS = NullDefault.StringDefault;
			_laborInspectionCostBaseData.PAYTYPE = NullDefault.StringDefault;
			_laborInspectionCostBaseData.RESPONSIBILITY = NullDefault.StringDefault;
			_laborInspectionCostBaseData.SERVNO = NullDefault.IntDefault;
			_laborInspectionCostBaseData.SRCBGTKEY = NullDefault.IntDefault;
			_laborInspectionCostBaseData.SRCBGTNO = NullDefault.StringDefault;
			_laborInspectionCostBaseData.ADDBY = NullDefault.StringDefault;
			_laborInspectionCostBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_laborInspectionCostBaseData.MODBY = NullDefault.StringDefault;
			_laborInspectionCostBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		//'GetFKRelationships'-Method implementation
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result results = Result.Success;

			//FK_ICSTLABR_CREWTYPE1 - CrewtypeLaborInspectionCosts
			if(!oFKRelationships.ContainsKey("FK_ICSTLABR_CREWTYPE1"))
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_ICSTLABR_CREWTYPE";
				relation.FromProdFamAndTable = "CRM.ICSTLABR";
				relation.FromKey = "CREWTYPE";
				relation.ToProdFamAndTable = "WorkManagement.CREWTYPE";
				relation.ToKey = "CODE";
				relation.CommonID = "CrewtypeLaborInspectionCosts";

				oFKRelationships.Add("FK_ICSTLABR_CREWTYPE1", relation);
			}

			//FK_ICSTLABR_DSTBGTKEY1 - LaborInspectionCosts
			if(!oFKRelationships.ContainsKey("FK_ICSTLABR_DSTBGTKEY1"))
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_ICSTLABR_DSTBGTKEY";
				relation.FromProdFamAndTable = "CRM.ICSTLABR";
				relation.FromKey = "DSTBGTKEY";
				relation.ToProdFamAndTable = "Resources.BUDGETNUMBER";
				relation.ToKey = "BUDGETNUMBERKEY";
				relation.CommonID = "LaborInspectionCosts";

				oFKRelationships.Add("FK_ICSTLABR_DSTBGTKEY1", relation);
			}

			//FK_ICSTLABR_DSTBGTNO1 - BudgetLaborInspectionCosts
			if(!oFKRelationships.ContainsKey("FK_ICSTLABR_DSTBGTNO1"))
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_ICSTLABR_DSTBGTNO";
				relation.FromProdFamAndTable = "CRM.ICSTLABR";
				relation.FromKey = "DSTBGTNO";
				relation.ToProdFamAndTable = "CRM.CRMBUDGET";
				relation.ToKey = "CODE";
				relation.CommonID = "BudgetLaborInspectionCosts";

				oFKRelationships.Add("FK_ICSTLABR_DSTBGTNO1", relation);
			}

			//FK_ICSTLABR_EMPID1 - InspectorLaborInspectionCosts
			if(!oFKRelationships.ContainsKey("FK_ICSTLABR_EMPID1"))
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_ICSTLABR_EMPID";
				relation.FromProdFamAndTable = "CRM.ICSTLABR";
				relation.FromKey = "EMPID";
				relation.ToProdFamAndTable = "Resources.EMPLOYEE";
				relation.ToKey = "EMPID";
				relation.CommonID = "InspectorLaborInspectionCosts";

				oFKRelationships.Add("FK_ICSTLABR_EMPID1", relation);
			}

			//FK_ICSTLABR_JOBCLASS1 - JobclassLaborInspectionCosts
			if(!oFKRelationships.ContainsKey("FK_ICSTLABR_JOBCLASS1"))
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_ICSTLABR_JOBCLASS";
				relation.FromProdFamAndTable = "CRM.ICSTLABR";
				relation.FromKey = "JOBCLASS";
				relation.ToProdFamAndTable = "Resources.EMPJOBCLASSTYPE";
				relation.ToKey = "CODE";
				relation.CommonID = "JobclassLaborInspectionCosts";

				oFKRelationships.Add("FK_ICSTLABR_JOBCLASS1", relation);
			}

			//FK_ICSTLABR_PAYTYPE1 - PaytypeLaborInspectionCosts
			if(!oFKRelationships.ContainsKey("FK_ICSTLABR_PAYTYPE1"))
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_ICSTLABR_PAYTYPE";
				relation.FromProdFamAndTable = "CRM.ICSTLABR";
				relation.FromKey = "PAYTYPE";
				relation.ToProdFamAndTable = "Resources.PAYTYPE";
				relation.ToKey = "CODE";
				relation.CommonID = "PaytypeLaborInspectionCosts";

				oFKRelationships.Add("FK_ICSTLABR_PAYTYPE1", relation);
			}

			//FK_ICSTLABR_RESPONSIBILITY1 - CrewLaborInspectionCosts
			if(!oFKRelationships.ContainsKey("FK_ICSTLABR_RESPONSIBILITY1"))
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_ICSTLABR_RESPONSIBILITY";
				relation.FromProdFamAndTable = "CRM.ICSTLABR";
				relation.FromKey = "RESPONSIBILITY";
				relation.ToProdFamAndTable = "WorkManagement.RESPONSIBILITY";
				relation.ToKey = "CODE";
				relation.CommonID = "CrewLaborInspectionCosts";

				oFKRelationships.Add("FK_ICSTLABR_RESPONSIBILITY1", relation);
			}

			//FK_ICSTLABR_SERVNO1 - LaborInspectionCosts
			if(!oFKRelationships.ContainsKey("FK_ICSTLABR_SERVNO1"))
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_ICSTLABR_SERVNO";
				relation.FromProdFamAndTable = "CRM.ICSTLABR";
				relation.FromKey = "SERVNO";
				relation.ToProdFamAndTable = "CRM.CUSTPROB";
				relation.ToKey = "SERVNO";
				relation.CommonID = "LaborInspectionCosts";

				oFKRelationships.Add("FK_ICSTLABR_SERVNO1", relation);
			}

			//FK_ICSTLABR_SRCBGTKEY1 - LaborInspectionCosts
			if(!oFKRelationships.ContainsKey("FK_ICSTLABR_SRCBGTKEY1"))
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_ICSTLABR_SRCBGTKEY";
				relation.FromProdFamAndTable = "CRM.ICSTLABR";
				relation.FromKey = "SRCBGTKEY";
				relation.ToProdFamAndTable = "Resources.BUDGETNUMBER";
				relation.ToKey = "BUDGETNUMBERKEY";
				relation.CommonID = "LaborInspectionCosts";

				oFKRelationships.Add("FK_ICSTLABR_SRCBGTKEY1", relation);
			}

			//FK_ICSTLABR_SRCBGTNO1 - LaborInspectionCosts
			if(!oFKRelationships.ContainsKey("FK_ICSTLABR_SRCBGTNO1"))
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_ICSTLABR_SRCBGTNO";
				relation.FromProdFamAndTable = "CRM.ICSTLABR";
				relation.FromKey = "SRCBGTNO";
				relation.ToProdFamAndTable = "CRM.CRMBUDGET";
				relation.ToKey = "CODE";
				relation.CommonID = "LaborInspectionCosts";

				oFKRelationships.Add("FK_ICSTLABR_SRCBGTNO1", relation);
			}

		    return results;
		}

		//'GetSchemaTable'-Method implementation
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
		    Result results = Result.Success;
		    if(m_SchemaTable == null)
		    {
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "ICSTLABR";
						oTable.Owner = "CRM";
						oTable.CommonID = "LaborInspectionCost";
						oTable.ProductFamily = "CRM";
						//Set Information about table...
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CRM.LaborInspectionCost";
						oTable.TableType = Welririx.Core.Data.TableType.Standard;

						{
							//Creating the Columns...
							//Schema column for: ADDBY
							SchemaColumn schemaColumn = new SchemaColumn();
							schemaColumn.Name = "ADDBY";
							schemaColumn.CommonID = "AddedBy";
							schemaColumn.DataType = "V";
							schemaColumn.ParentObject = oTable;
							schemaColumn.Length = 30;
							schemaColumn.UseSearchOrder = 0;
							schemaColumn.ShowSearchOrder = 0;
							schemaColumn.DefaultValue = "";
							schemaColumn.HasCheckConstraint = false;
							oTable.Columns.Add("ADDBY", schemaColumn);

							//Schema column for: ADDDTTM
							schemaColumn = new SchemaColumn();
							schemaColumn.Name = "ADDDTTM";
							schemaColumn.CommonID = "AddedDateTime";
							schemaColumn.DataType = "T";
							schemaColumn.ParentObject = oTable;
							schemaColumn.Length = 0;
							schemaColumn.UseSearchOrder = 0;
							schemaColumn.ShowSearchOrder = 0;
							schemaColumn.DefaultValue = "GETDATE()";
							schemaColumn.HasCheckConstraint = false;
							oTable.Columns.Add("ADDDTTM", schemaColumn);

							//Schema column for: BNFTMULT
							schemaColumn = new SchemaColumn();
							schemaColumn.Name = "BNFTMULT";
							schemaColumn.CommonID = "BenefitMultiplier";
							schemaColumn.DataType = "C";
							schemaColumn.ParentObject = oTable;
							schemaColumn.Length = 0;
							schemaColumn.UseSearchOrder = 0;
							schemaColumn.ShowSearchOrder = 0;
							schemaColumn.DefaultValue = "";
							schemaColumn.HasCheckConstraint = false;
							oTable.Columns.Add("BNFTMULT", schemaColumn);

							//Schema column for: BNFTRATE
							schemaColumn = new SchemaColumn();
							schemaColumn.Name = "BNFTRATE";
							schemaColumn.CommonID = "BenefitRate";
							schemaColumn.DataType = "C";
							schemaColumn.ParentObject = oTable;
							schemaColumn.Length = 0;
							schemaColumn.UseSearchOrder = 0;
							schemaColumn.ShowSearchOrder = 0;
							schemaColumn.DefaultValue = "";
							schemaColumn.HasCheckConstraint = false;
							oTable.Columns.Add("BNFTRATE", schemaColumn);

							//Schema column for: CHRGDTTMTO
							schemaColumn = new SchemaColumn();
							schemaColumn.Name = "CHRGDTTMTO";
							schemaColumn.CommonID = "ChargeDateTimeEnd";
							schemaColumn.DataType = "T";
							schemaColumn.ParentObject = oTable;
							schemaColumn.Length = 0;
							schemaColumn.UseSearchOrder = 0;
							schemaColumn.ShowSearchOrder = 0;
							schemaColumn.DefaultValue = "";
							schemaColumn.HasCheckConstraint = false;
							oTable.Columns.Add("CHRGDTTMTO", schemaColumn);

							//Schema column for: CHRGDTTM
							schemaColumn = new SchemaColumn();
							schemaColumn.Name = "CHRGDTTM";
							schemaColumn.CommonID = "ChargeDateTimeStart";
							schemaColumn.DataType = "T";
							schemaColumn.ParentObject = oTable;
							schemaColumn.Length = 0;
							schemaColumn.UseSearchOrder = 0;
							schemaColumn.ShowSearchOrder = 0;
							schemaColumn.DefaultValue = "";
							schemaColumn.HasCheckConstraint = false;
							oTable.Columns.Add("CHRGDTTM", schemaColumn);

							//Schema column for: COMMENTS
							schemaColumn = new SchemaColumn();
							schemaColumn.Name = "COMMENTS";
							schemaColumn.CommonID = "Comments";
							schemaColumn.DataType = "V";
							schemaColumn.ParentObject = oTable;
							schemaColumn.Length = 300;
							schemaColumn.UseSearchOrder = 0;
							schemaColumn.ShowSearchOrder = 0;
							schemaColumn.DefaultValue = "";
							schemaColumn.HasCheckConstraint = false;
							oTable.Columns.Add("COMMENTS", schemaColumn);

							//Schema column for: COSTKEY
							schemaColumn = new SchemaColumn();
							schemaColumn.Name = "COSTKEY";
							schemaColumn.CommonID = "CostKey";
							schemaColumn.DataType = "I";
							schemaColumn.ParentObject = oTable;
							schemaColumn.Length = 0;
							schemaColumn.UseSearchOrder = 0;
							schemaColumn.ShowSearchOrder = 0;
							schemaColumn.DefaultValue = "";
							schemaColumn.HasCheckConstraint = false;
							schemaColumn.Key = "PRIMARY";
							schemaColumn.RefTable = "ZEQ_ICSTLABR";
							oTable.PrimaryKeyColl.Add("COSTKEY");
							oTable.Columns.Add("COSTKEY", schemaColumn);

							//Schema column for: CREWTYPE
							schemaColumn = new SchemaColumn();
							schemaColumn.Name = "CREWTYPE";
							schemaColumn.CommonID = "CrewType";
							schemaColumn.DataType = "V";
							schemaColumn.ParentObject = oTable;
							schemaColumn.Length = 10;
							schemaColumn.UseSearchOrder = 0;
							schemaColumn.ShowSearchOrder = 0;
							schemaColumn.DefaultValue = " ";
							schemaColumn.HasCheckConstraint = false;
							schemaColumn.FKey = "WorkManagement.CREWTYPE";
							schemaColumn.FKeyAsCommonID = "WorkManagement.CrewType";
							schemaColumn.FKeyColName = "CODE";
							oTable.Columns.Add("CREWTYPE", schemaColumn);

							//Schema column for: DSTBGTKEY
							schemaColumn = new SchemaColumn();
							schemaColumn.Name = "DSTBGTKEY";
							schemaColumn.CommonID = "DestinationBudgetKey";
							schemaColumn.DataType = "I";
							schemaColumn.ParentObject = oTable;
							schemaColumn.Length = 0;
							schemaColumn.UseSearchOrder = 0;
							schemaColumn.ShowSearchOrder = 0;
							schemaColumn.DefaultValue = "1";
							schemaColumn.HasCheckConstraint = false;
							schemaColumn.FKey = "Resources.BUDGETNUMBER";
							schemaColumn.FKeyAsCommonID = "Resources.BudgetNumber";
							schemaColumn.FKeyColName = "BUDGETNUMBERKEY";
							oTable.Columns.Add("DSTBGTKEY", schemaColumn);

							//Schema column for: DSTBGTNO
							schemaColumn = new SchemaColumn();
							schemaColumn.Name = "DSTBGTNO";
							schemaColumn.CommonID = "DestinationBudgetNumber";
							schemaColumn.DataType = "V";
							schemaColumn.ParentObject = oTable;
							schemaColumn.Length = 24;
							schemaColumn.UseSearchOrder = 0;
							schemaColumn.ShowSearchOrder = 0;
							schemaColumn.DefaultValue = " ";
							schemaColumn.HasCheckConstraint = false;
							schemaColumn.FKey = "CRM.CRMBUDGET";
							schemaColumn.FKeyAsCommonID = "CRM.CRMBudgetNumber";
							schemaColumn.FKeyColName = "CODE";
							oTable.Columns.Add("DSTBGTNO", schemaColumn);

							//Schema column for: EMPID
							schemaColumn = new SchemaColumn();
							schemaColumn.Name = "EMPID";
							schemaColumn.CommonID = "Employee";
							schemaColumn.DataType = "V";
							schemaColumn.ParentObject = oTable;
							schemaColumn.Length = 12;
							schemaColumn.UseSearchOrder = 0;
							schemaColumn.ShowSearchOrder = 0;
							schemaColumn.DefaultValue = " ";
							schemaColumn.HasCheckConstraint = false;
							schemaColumn.FKey = "Resources.EMPLOYEE";
							schemaColumn.FKeyAsCommonID = "Resources.Employee";
							schemaColumn.FKeyColName = "EMPID";
							oTable.Columns.Add("EMPID", schemaColumn);

							//Schema column for: HRLYADJ
							schemaColumn = new SchemaColumn();
							schemaColumn.Name = "HRLYADJ";
							schemaColumn.CommonID = "HourlyRateAdjustment";
							schemaColumn.DataType = "C";
							schemaColumn.ParentObject = oTable;
							schemaColumn.Length = 0;
							schemaColumn.UseSearchOrder = 0;
							schemaColumn.ShowSearchOrder = 0;
							schemaColumn.DefaultValue = "";
							schemaColumn.HasCheckConstraint = false;
							oTable.Columns.Add("HRLYADJ", schemaColumn);

							//Schema column for: USAGE
							schemaColumn = new SchemaColumn();
							schemaColumn.Name = "USAGE";
							schemaColumn.CommonID = "HoursWorked";
							schemaColumn.DataType = "F";
							schemaColumn.ParentObject = oTable;
							schemaColumn.Length = 0;
							schemaColumn.UseSearchOrder = 0;
							schemaColumn.ShowSearchOrder = 0;
							schemaColumn.DefaultValue = "";
							schemaColumn.HasCheckConstraint = false;
							oTable.Columns.Add("USAGE", schemaColumn);

							//Schema column for: JOBCLASS
							schemaColumn = new SchemaColumn();
							schemaColumn.Name = "JOBCLASS";
							schemaColumn.CommonID = "JobClassification";
							schemaColumn.DataType = "V";
							schemaColumn.ParentObject = oTable;
							schemaColumn.Length = 10;
							schemaColumn.UseSearchOrder = 0;
							schemaColumn.ShowSearchOrder = 0;
							schemaColumn.DefaultValue = " ";
							schemaColumn.HasCheckConstraint = false;
							schemaColumn.FKey = "Resources.EMPJOBCLASSTYPE";
							schemaColumn.FKeyAsCommonID = "Resources.JobClass";
							schemaColumn.FKeyColName = "CODE";
							oTable.Columns.Add("JOBCLASS", schemaColumn);

							//Schema column for: MODBY
							schemaColumn = new SchemaColumn();
							schemaColumn.Name = "MODBY";
							schemaColumn.CommonID = "LastModifiedBy";
							schemaColumn.DataType = "V";
							schemaColumn.ParentObject = oTable;
							schemaColumn.Length = 30;
							schemaColumn.UseSearchOrder = 0;
							schemaColumn.ShowSearchOrder = 0;
							schemaColumn.DefaultValue = "";
							schemaColumn.HasCheckConstraint = false;
							oTable.Columns.Add("MODBY", schemaColumn);

							//Schema column for: MODDTTM
							schemaColumn = new SchemaColumn();
							schemaColumn.Name = "MODDTTM";
							schemaColumn.CommonID = "LastModifiedDateTime";
							schemaColumn.DataType = "T";
							schemaColumn.ParentObject = oTable;
							schemaColumn.Length = 0;
							schemaColumn.UseSearchOrder = 0;
							schemaColumn.ShowSearchOrder = 0;
							schemaColumn.DefaultValue = "";
							schemaColumn.HasCheckConstraint = false;
							oTable.Columns.Add("MODDTTM", schemaColumn);

							//Schema column for: PAYTYPE
							schemaColumn = new SchemaColumn();
							schemaColumn.Name = "PAYTYPE";
							schemaColumn.CommonID = "PayType";
							schemaColumn.DataType = "V";
							schemaColumn.ParentObject = oTable;
							schemaColumn.Length = 10;
							schemaColumn.UseSearchOrder = 0;
							schemaColumn.ShowSearchOrder = 0;
							schemaColumn.DefaultValue = " ";
							schemaColumn.HasCheckConstraint = false;
							schemaColumn.FKey = "Resources.PAYTYPE";
							schemaColumn.FKeyAsCommonID = "Resources.PayType";
							schemaColumn.FKeyColName = "CODE";
							oTable.Columns.Add("PAYTYPE", schemaColumn);

							//Schema column for: RATE
							schemaColumn = new SchemaColumn();
							schemaColumn.Name = "RATE";
							schemaColumn.CommonID = "Rate";
							schemaColumn.DataType = "C";
							schemaColumn.ParentObject = oTable;
							schemaColumn.Length = 0;
							schemaColumn.UseSearchOrder = 0;
							schemaColumn.ShowSearchOrder = 0;
							schemaColumn.DefaultValue = "";
							schemaColumn.HasCheckConstraint = false;
							oTable.Columns.Add("RATE", schemaColumn);

							//Schema column for: RATEADD
							schemaColumn = new SchemaColumn();
							schemaColumn.Name = "RATEADD";
							schemaColumn.CommonID = "RateAdditive";
							schemaColumn.DataType = "C";
							schemaColumn.ParentObject = oTable;
							schemaColumn.Length = 0;
							schemaColumn.UseSearchOrder = 0;
							schemaColumn.ShowSearchOrder = 0;
							schemaColumn.DefaultValue = "";
							schemaColumn.HasCheckConstraint = false;
							oTable.Columns.Add("RATEADD", schemaColumn);

							//Schema column for: RATEMULT
							schemaColumn = new SchemaColumn();
							schemaColumn.Name = "RATEMULT";
							schemaColumn.CommonID = "RateMultiplier";
							schemaColumn.DataType = "C";
							schemaColumn.ParentObject = oTable;
							schemaColumn.Length = 0;
							schemaColumn.UseSearchOrder = 0;
							schemaColumn.ShowSearchOrder = 0;
							schemaColumn.DefaultValue = "";
							schemaColumn.HasCheckConstraint = false;
							oTable.Columns.Add("RATEMULT", schemaColumn);

							//Schema column for: RESPONSIBILITY
							schemaColumn = new SchemaColumn();
							schemaColumn.Name = "RESPONSIBILITY";
							schemaColumn.CommonID = "Responsibility";
							schemaColumn.DataType = "V";
							schemaColumn.ParentObject = oTable;
							schemaColumn.Length = 10;
							schemaColumn.UseSearchOrder = 0;
							schemaColumn.ShowSearchOrder = 0;
							schemaColumn.DefaultValue = " ";
							schemaColumn.HasCheckConstraint = false;
							schemaColumn.FKey = "WorkManagement.RESPONSIBILITY";
							schemaColumn.FKeyAsCommonID = "WorkManagement.Responsibility";
							schemaColumn.FKeyColName = "CODE";
							oTable.Columns.Add("RESPONSIBILITY", schemaColumn);

							//Schema column for: SERVNO
							schemaColumn = new SchemaColumn();
							schemaColumn.Name = "SERVNO";
							schemaColumn.CommonID = "ServiceRequest";
							schemaColumn.DataType = "I";
							schemaColumn.ParentObject = oTable;
							schemaColumn.Length = 0;
							schemaColumn.UseSearchOrder = 0;
							schemaColumn.ShowSearchOrder = 0;
							schemaColumn.DefaultValue = "1";
							schemaColumn.HasCheckConstraint = false;
							schemaColumn.FKey = "CRM.CUSTPROB";
							schemaColumn.FKeyAsCommonID = "CRM.ServiceRequest";
							schemaColumn.FKeyColName = "SERVNO";
							oTable.Columns.Add("SERVNO", schemaColumn);

							//Schema column for: SRCBGTKEY
							schemaColumn = new SchemaColumn();
							schemaColumn.Name = "SRCBGTKEY";
							schemaColumn.CommonID = "SourceBudgetKey";
							schemaColumn.DataType = "I";
							schemaColumn.ParentObject = oTable;
							schemaColumn.Length = 0;
							schemaColumn.UseSearchOrder = 0;
							schemaColumn.ShowSearchOrder = 0;
							schemaColumn.DefaultValue = "1";
							schemaColumn.HasCheckConstraint = false;
							schemaColumn.FKey = "Resources.BUDGETNUMBER";
							schemaColumn.FKeyAsCommonID = "Resources.BudgetNumber";
							schemaColumn.FKeyColName = "BUDGETNUMBERKEY";
							oTable.Columns.Add("SRCBGTKEY", schemaColumn);

							//Schema column for: SRCBGTNO
							schemaColumn = new SchemaColumn();
							schemaColumn.Name = "SRCBGTNO";
							schemaColumn.CommonID = "SourceBudgetNumber";
							schemaColumn.DataType = "V";
							schemaColumn.ParentObject = oTable;
							schemaColumn.Length = 24;
							schemaColumn.UseSearchOrder = 0;
							schemaColumn.ShowSearchOrder = 0;
							schemaColumn.DefaultValue = " ";
							schemaColumn.HasCheckConstraint = false;
							schemaColumn.FKey = "CRM.CRMBUDGET";
							schemaColumn.FKeyAsCommonID = "CRM.CRMBudgetNumber";
							schemaColumn.FKeyColName = "CODE";
							oTable.Columns.Add("SRCBGTNO", schemaColumn);

							//Schema column for: TOTCOST
							schemaColumn = new SchemaColumn();
							schemaColumn.Name = "TOTCOST";
							schemaColumn.CommonID = "TotalCost";
							schemaColumn.DataType = "C";
							schemaColumn.ParentObject = oTable;
							schemaColumn.Length = 0;
							schemaColumn.UseSearchOrder = 0;
							schemaColumn.ShowSearchOrder = 0;
							schemaColumn.DefaultValue = "";
							schemaColumn.HasCheckConstraint = false;
							oTable.Columns.Add("TOTCOST", schemaColumn);
						}
						m_SchemaTable = oTable;
					}
				}
		    }
		    oTable = m_SchemaTable;
		    return results;
		}

		//'GetTableNameOfChildCollection'-Method implementation
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
		    //This 'Component' has no child collection(s).
		    return null;
		}
		//{End} BPC Methods

	}
}
