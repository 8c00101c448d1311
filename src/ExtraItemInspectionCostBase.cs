using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Resources;

namespace Welririx.CRM
{
	/// <summary>
	/// Base class for Welririx.CRM.ExtraItemInspectionCost.
	/// The file ExtraItemInspectionCostBase.cs contains the base class that is
	/// generated anew upon each data exchange in your database structure.
	/// Never modify this file since your changes will be lost, use
	/// the deriving class ExtraItemInspectionCost instead since the
	/// file ExtraItemInspectionCost.cs is created only once, thus
	/// preserving your changes.
	/// </summary>
	[GeneratedCode("Sample Systems - Sample Platform Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ExtraItemInspectionCostBase : 
		Component,
		IExtraItemInspectionCostBase
	{
    protected static SchemaTable m_SchemaTable;
    private static object m_SchemaTableSync = new object(); // Used for synchronizing object locks.

		/// <summary>
		/// The underlying data store.
		/// </summary>
		[GeneratedCode("Sample Systems - Sample Platform Rev 8.4.0.0", "8.4.0.0")]
		public class ExtraItemInspectionCostBaseData : ComponentData<ExtraItemInspectionCostBaseData>
		{
			public string ADDBY;

			public DateTime ADDDTTM;

			/// <summary>
			/// Charge date and time of start date.
			/// </summary>
			public DateTime CHRGDTTM;

			/// <summary>
			/// Charge date and time of end date.
			/// </summary>
			public DateTime CHRGDTTMTO;

			/// <summary>
			/// General comments.
			/// </summary>
			public string COMMENTS;

			/// <summary>
			/// key cost key number
			/// </summary>
			public int COSTKEY;

			/// <summary>
			/// Destination Budget Key
			/// </summary>
			public int DSTBGTKEY;

			/// <summary>
			/// Destination Budget Number
			/// </summary>
			public string DSTBGTNO;

			/// <summary>
			/// Extra Item code.
			/// </summary>
			public string EXTRAITEM;

			public string MODBY;

			public DateTime MODDTTM;

			/// <summary>
			/// Rate.
			/// </summary>
			public decimal RATE;

			/// <summary>
			/// Service request number.
			/// </summary>
			public int SERVNO;

			/// <summary>
			/// Source Budget Key
			/// </summary>
			public int SRCBGTKEY;

			/// <summary>
			/// Source Budget No.
			/// </summary>
			public string SRCBGTNO;

			/// <summary>
			/// Total Cost.
			/// </summary>
			public decimal TOTCOST;

			/// <summary>
			/// Used quantity.
			/// </summary>
			public double USAGE;
			
			public ExtraItemInspectionCostBaseData() : base(17)
			{}

			public override int GetColumnIndex(string name)
			{
				int nIndex = -1;
				
				switch(name.ToUpper())
				{
					case "ADDBY":
						nIndex = 0;
						break;
					case "ADDDTTM":
						nIndex = 1;
						break;
					case "CHRGDTTM":
						nIndex = 2;
						break;
					case "CHRGDTTMTO":
						nIndex = 3;
						break;
					case "COMMENTS":
						nIndex = 4;
						break;
					case "COSTKEY":
						nIndex = 5;
						break;
					case "DSTBGTKEY":
						nIndex = 6;
						break;
					case "DSTBGTNO":
						nIndex = 7;
						break;
					case "EXTRAITEM":
						nIndex = 8;
						break;
					case "MODBY":
						nIndex = 9;
						break;
					case "MODDTTM":
						nIndex = 10;
						break;
					case "RATE":
						nIndex = 11;
						break;
					case "SERVNO":
						nIndex = 12;
						break;
					case "SRCBGTKEY":
						nIndex = 13;
						break;
					case "SRCBGTNO":
						nIndex = 14;
						break;
					case "TOTCOST":
						nIndex = 15;
						break;
					case "USAGE":
						nIndex = 16;
						break;
				}
				
				return nIndex;
			}

			protected override void Copy(ExtraItemInspectionCostBaseData from, ExtraItemInspectionCostBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CHRGDTTM = from.CHRGDTTM;
				to.CHRGDTTMTO = from.CHRGDTTMTO;
				to.COMMENTS = from.COMMENTS;
				to.COSTKEY = from.COSTKEY;
				to.DSTBGTKEY = from.DSTBGTKEY;
				to.DSTBGTNO = from.DSTBGTNO;
				to.EXTRAITEM = from.EXTRAITEM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.RATE = from.RATE;
				to.SERVNO = from.SERVNO;
				to.SRCBGTKEY = from.SRCBGTKEY;
				to.SRCBGTNO = from.SRCBGTNO;
				to.TOTCOST = from.TOTCOST;
				to.USAGE = from.USAGE;
			}
		}
		private ExtraItemInspectionCostBaseData _extraItemInspectionCostBaseData = new ExtraItemInspectionCostBaseData();

		public ExtraItemInspectionCostBase() : base()
		{
			// Store the name of the table.
			m_sTableName = "ICSTXTRA";
			// Add primarykeys to KeyColumns. Remove key from this list if it's not one of the primary keys in the database.
			this.KeyColumns.Add(new DBRef(m_sTableName,"COSTKEY"));
			// Foreign For the CRM assembly because it binds to multiple parents using the same id.
			this.ParentLinkages.Add(new DBParentLinkage("SERVNO", "SERVNO", "CUSTPROB"));
			// Set the default values.
			this.SetDefaultValues();
		}
		
		public ExtraItemInspectionCostBase( SerializationInfo info, StreamingContext context ) : base( info, context )
		{
			// Store the name of the table.
			m_sTableName = "ICSTXTRA";
			// Add primarykeys to KeyColumns. Remove key from this list if it's not one of the primary keys in the database.
			this.KeyColumns.Add(new DBRef(m_sTableName,"COSTKEY"));
			// Foreign For the CRM assembly because it binds to multiple parents using the same id.
			this.ParentLinkages.Add(new DBParentLinkage("SERVNO", "SERVNO", "CUSTPROB"));
			// Set the default values.
			this.SetDefaultValues();
		}

		#region Related Entity Properties
		/// <summary>
		/// Charge date and time of end date.
		/// </summary>
		public virtual System.DateTime ChargeDateTimeEnd
		{
			get
			{
				if(CanAutoLoad("CHRGDTTMTO"))
				{
					LoadByKey();
				}
				return this._extraItemInspectionCostBaseData.CHRGDTTMTO;
			}
			set	
			{
				// force a load from the database first
				if(CanAutoLoad("CHRGDTTMTO"))
				{
					LoadByKey();
				}
				bool firecomponentchanged = false;
				if(this._extraItemInspectionCostBaseData.CHRGDTTMTO != value)
				{
					this._extraItemInspectionCostBaseData.SetDirty("CHRGDTTMTO");
					firecomponentchanged = true;
				}
					
				if(Component.IsEmptyValue(value))
				{
					this._extraItemInspectionCostBaseData.SetNull("CHRGDTTMTO");
					this._extraItemInspectionCostBaseData.CHRGDTTMTO = NullDefault.DateTimeDefault;
				}
				else
				{
					this._extraItemInspectionCostBaseData.SetNotNull("CHRGDTTMTO");
					this._extraItemInspectionCostBaseData.CHRGDTTMTO = value;
				}
				
				if (firecomponentchanged)
				{	
					this.InternalOnPropertyChanged("CHRGDTTMTO", this._extraItemInspectionCostBaseData.CHRGDTTMTO);
				}
			}
		}

		/// <summary>
		/// Charge date and time of start date.
		/// </summary>
		public virtual System.DateTime ChargeDateTimeStart
		{
			get
			{
				if(CanAutoLoad("CHRGDTTM"))
				{
					LoadByKey();
				}
				return this._extraItemInspectionCostBaseData.CHRGDTTM;
			}
			set	
			{
				// force a load from the database first
				if(CanAutoLoad("CHRGDTTM"))
				{
					LoadByKey();
				}
				bool firecomponentchanged = false;
				if(this._extraItemInspectionCostBaseData.CHRGDTTM != value)
				{
					this._extraItemInspectionCostBaseData.SetDirty("CHRGDTTM");
					firecomponentchanged = true;
				}
					
				if(Component.IsEmptyValue(value))
				{
					this._extraItemInspectionCostBaseData.SetNull("CHRGDTTM");
					this._extraItemInspectionCostBaseData.CHRGDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					this._extraItemInspectionCostBaseData.SetNotNull("CHRGDTTM");
					this._extraItemInspectionCostBaseData.CHRGDTTM = value;
				}
				
				if (firecomponentchanged)
				{	
					this.InternalOnPropertyChanged("CHRGDTTM", this._extraItemInspectionCostBaseData.CHRGDTTM);
				}
			}
		}


		/// <summary>
		/// General comments.
		/// </summary>
		public virtual string Comments
		{
			get
			{
				if(CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				return this._extraItemInspectionCostBaseData.COMMENTS;
			}
			set	
			{
				// force a load from the database first
				if(CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				bool firecomponentchanged = false;
				if(this._extraItemInspectionCostBaseData.COMMENTS != value)
				{
					this._extraItemInspectionCostBaseData.SetDirty("COMMENTS");
					firecomponentchanged = true;
				}
					
				if(Component.IsEmptyValue(value))
				{
					this._extraItemInspectionCostBaseData.SetNull("COMMENTS");
					this._extraItemInspectionCostBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					this._extraItemInspectionCostBaseData.SetNotNull("COMMENTS");
					this._extraItemInspectionCostBaseData.COMMENTS = value;
				}
				
				if (firecomponentchanged)
				{	
					this.InternalOnPropertyChanged("COMMENTS", this._extraItemInspectionCostBaseData.COMMENTS);
				}
			}
		}


		/// <summary>
		/// key cost key number
		/// </summary>
		public virtual int CostKey
		{
			get
			{
				return this._extraItemInspectionCostBaseData.COSTKEY;
			}
			set	
			{
				bool notifyparent = false;
				bool firecomponentchanged = false;
				if(this._extraItemInspectionCostBaseData.COSTKEY != value)
				{
					this._extraItemInspectionCostBaseData.SetDirty("COSTKEY");
					firecomponentchanged = true;
					IsValid = false;
					IsLoaded = false;
					notifyparent = true;
				}
					
				if(Component.IsEmptyValue(value))
				{
					this._extraItemInspectionCostBaseData.SetNull("COSTKEY");
					this._extraItemInspectionCostBaseData.COSTKEY = NullDefault.IntDefault;
				}
				else
				{
					this._extraItemInspectionCostBaseData.SetNotNull("COSTKEY");
					this._extraItemInspectionCostBaseData.COSTKEY = value;
				}
				
				if (notifyparent)
				{
					NotifyParent();
				}
				
				if (firecomponentchanged)
				{	
					this.InternalOnPropertyChanged("COSTKEY", this._extraItemInspectionCostBaseData.COSTKEY);
				}
			}
		}

		/// <summary>
		/// Destination Budget Key
		/// </summary>
		public virtual Welririx.Resources.IBudgetNumber DestinationBudgetKey
		{
			get
			{
				if(CanAutoLoad("DSTBGTKEY"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent oChildObject = null;
				if (this._extraItemInspectionCostBaseData.DSTBGTKEY == NullDefault.IntDefault)
				{
					this._extraItemInspectionCostBaseData.DSTBGTKEY = 1; //set default value if FK col is null
					this._extraItemInspectionCostBaseData.SetNotNull("DSTBGTKEY");
				}
				result = base.GetChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey", ref oChildObject, true);
				if (result[0].Code == ResultCode.NewChildComponent)
				{
					((Welririx.Resources.IBudgetNumberBase)oChildObject).BudgetNumberKey = this._extraItemInspectionCostBaseData.DSTBGTKEY;
				}
				else if (oChildObject != null) 
				{
					this._extraItemInspectionCostBaseData.DSTBGTKEY = ((Welririx.Resources.IBudgetNumberBase)oChildObject).BudgetNumberKey;
					this.InternalOnPropertyChanged("DSTBGTKEY", this._extraItemInspectionCostBaseData.DSTBGTKEY);
				}
				return (Welririx.Resources.IBudgetNumber)oChildObject;
			}
			set
			{
				// force a load from the database first
				if(CanAutoLoad("DSTBGTKEY"))
				{
					LoadByKey();
				}
				bool firecomponentchanged = false;
				if((value == null && this._extraItemInspectionCostBaseData.DSTBGTKEY != NullDefault.IntDefault)
				|| ( value != null && this._extraItemInspectionCostBaseData.DSTBGTKEY != ((Welririx.Resources.IBudgetNumberBase)value).BudgetNumberKey))
				{
					this._extraItemInspectionCostBaseData.SetDirty("DSTBGTKEY");
					firecomponentchanged = true;
				}

				if (value == null || ((Welririx.Resources.IBudgetNumberBase)value).BudgetNumberKey == 0)
				{
					RemoveChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey");
					this._extraItemInspectionCostBaseData.DSTBGTKEY = 1; // set default value if clear
				}
				else
				{
					SetChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey", value);
					this._extraItemInspectionCostBaseData.DSTBGTKEY = ((Welririx.Resources.IBudgetNumberBase)value).BudgetNumberKey;
				}
				this._extraItemInspectionCostBaseData.SetNotNull("DSTBGTKEY");
				
				if (firecomponentchanged == true) 
				{
					this.InternalOnPropertyChanged("DSTBGTKEY", this._extraItemInspectionCostBaseData.DSTBGTKEY);
				}
			}
		}

		/// <summary>
		/// Destination Budget Number
		/// </summary>
		public virtual ICRMBudgetNumber DestinationBudgetNumber
		{
			get
			{
				if(CanAutoLoad("DSTBGTNO"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent oChildObject = null;
				if (this._extraItemInspectionCostBaseData.DSTBGTNO == NullDefault.StringDefault)
				{
					this._extraItemInspectionCostBaseData.DSTBGTNO = " "; //set default value if FK col is null
					this._extraItemInspectionCostBaseData.SetNotNull("DSTBGTNO");
				}
				result = base.GetChild("Welririx.CRM.CRMBudgetNumber", "DestinationBudgetNumber", ref oChildObject, true);
				if (result[0].Code == ResultCode.NewChildComponent)
				{
					((IComponentCode)oChildObject).Code = this._extraItemInspectionCostBaseData.DSTBGTNO;
				}
				else if (oChildObject != null) 
				{
					this._extraItemInspectionCostBaseData.DSTBGTNO = ((IComponentCode)oChildObject).Code;
					this.InternalOnPropertyChanged("DSTBGTNO", this._extraItemInspectionCostBaseData.DSTBGTNO);
				}
				return (ICRMBudgetNumber)oChildObject;
			}
			set
			{
				// force a load from the database first
				if(CanAutoLoad("DSTBGTNO"))
				{
					LoadByKey();
				}
				bool firecomponentchanged = false;
				if((value == null && this._extraItemInspectionCostBaseData.DSTBGTNO != NullDefault.StringDefault)
				|| ( value != null && this._extraItemInspectionCostBaseData.DSTBGTNO != ((IComponentCode)value).Code))
				{
					this._extraItemInspectionCostBaseData.SetDirty("DSTBGTNO");
					firecomponentchanged = true;
				}

				if (value == null || ((IComponentCode)value).Code == "")
				{
					RemoveChild("Welririx.CRM.CRMBudgetNumber", "DestinationBudgetNumber");
					this._extraItemInspectionCostBaseData.DSTBGTNO = " "; // set default value if clear
				}
				else
				{
					SetChild("Welririx.CRM.CRMBudgetNumber", "DestinationBudgetNumber", value);
					this._extraItemInspectionCostBaseData.DSTBGTNO = ((IComponentCode)value).Code;
				}
				this._extraItemInspectionCostBaseData.SetNotNull("DSTBGTNO");
				
				if (firecomponentchanged == true) 
				{
					this.InternalOnPropertyChanged("DSTBGTNO", this._extraItemInspectionCostBaseData.DSTBGTNO);
				}
			}
		}

		/// <summary>
		/// Extra Item code.
		/// </summary>
		public virtual IExtraItem ExtraItem
		{
			get
			{
				if(CanAutoLoad("EXTRAITEM"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent oChildObject = null;
				if (this._extraItemInspectionCostBaseData.EXTRAITEM == NullDefault.StringDefault)
				{
					this._extraItemInspectionCostBaseData.EXTRAITEM = " "; //set default value if FK col is null
					this._extraItemInspectionCostBaseData.SetNotNull("EXTRAITEM");
				}
				result = base.GetChild("Welririx.CRM.ExtraItem", "ExtraItem", ref oChildObject, true);
				if (result[0].Code == ResultCode.NewChildComponent)
				{
					((IComponentCode)oChildObject).Code = this._extraItemInspectionCostBaseData.EXTRAITEM;
				}
				else if (oChildObject != null) 
				{
					this._extraItemInspectionCostBaseData.EXTRAITEM = ((IComponentCode)oChildObject).Code;
					this.InternalOnPropertyChanged("EXTRAITEM", this._extraItemInspectionCostBaseData.EXTRAITEM);
				}
				return (IExtraItem)oChildObject;
			}
			set
			{
				// force a load from the database first
				if(CanAutoLoad("EXTRAITEM"))
				{
					LoadByKey();
				}
				bool firecomponentchanged = false;
				if((value == null && this._extraItemInspectionCostBaseData.EXTRAITEM != NullDefault.StringDefault)
				|| ( value != null && this._extraItemInspectionCostBaseData.EXTRAITEM != ((IComponentCode)value).Code))
				{
					this._extraItemInspectionCostBaseData.SetDirty("EXTRAITEM");
					firecomponentchanged = true;
				}

				if (value == null || ((IComponentCode)value).Code == "")
				{
					RemoveChild("Welririx.CRM.ExtraItem", "ExtraItem");
					this._extraItemInspectionCostBaseData.EXTRAITEM = " "; // set default value if clear
				}
				else
				{
					SetChild("Welririx.CRM.ExtraItem", "ExtraItem", value);
					this._extraItemInspectionCostBaseData.EXTRAITEM = ((IComponentCode)value).Code;
				}
				this._extraItemInspectionCostBaseData.SetNotNull("EXTRAITEM");
				
				if (firecomponentchanged == true) 
				{
					this.InternalOnPropertyChanged("EXTRAITEM", this._extraItemInspectionCostBaseData.EXTRAITEM);
				}
			}
		}

		/// <summary>
		/// Used quantity.
		/// </summary>
		public virtual double QuantityUsed
		{
			get
			{
				if(CanAutoLoad("USAGE"))
				{
					LoadByKey();
				}
				return this._extraItemInspectionCostBaseData.USAGE;
			}
			set	
			{
				// force a load from the database first
				if(CanAutoLoad("USAGE"))
				{
					LoadByKey();
				}
				bool firecomponentchanged = false;
				if(this._extraItemInspectionCostBaseData.USAGE != value)
				{
					this._extraItemInspectionCostBaseData.SetDirty("USAGE");
					firecomponentchanged = true;
				}
					
				if(Component.IsEmptyValue(value))
				{
					this._extraItemInspectionCostBaseData.SetNull("USAGE");
					this._extraItemInspectionCostBaseData.USAGE = NullDefault.DoubleDefault;
				}
				else
				{
					this._extraItemInspectionCostBaseData.SetNotNull("USAGE");
					this._extraItemInspectionCostBaseData.USAGE = value;
				}
				
				if (firecomponentchanged)
				{	
					this.InternalOnPropertyChanged("USAGE", this._extraItemInspectionCostBaseData.USAGE);
				}
			}
		}

		/// <summary>
		/// Rate.
		/// </summary>
		public virtual decimal Rate
		{
			get
			{
				if(CanAutoLoad("RATE"))
				{
					LoadByKey();
				}
				return this._extraItemInspectionCostBaseData.RATE;
			}
			set	
			{
				// force a load from the database first
				if(CanAutoLoad("RATE"))
				{
					LoadByKey();
				}
				bool firecomponentchanged = false;
				if(this._extraItemInspectionCostBaseData.RATE != value)
				{
					this._extraItemInspectionCostBaseData.SetDirty("RATE");
					firecomponentchanged = true;
				}
					
				if(Component.IsEmptyValue(value))
				{
					this._extraItemInspectionCostBaseData.SetNull("RATE");
					this._extraItemInspectionCostBaseData.RATE = NullDefault.DecimalDefault;
				}
				else
				{
					this._extraItemInspectionCostBaseData.SetNotNull("RATE");
					this._extraItemInspectionCostBaseData.RATE = System.Math.Round(value, 4);
				}
				
				if (firecomponentchanged)
				{	
					this.InternalOnPropertyChanged("RATE", this._extraItemInspectionCostBaseData.RATE);
				}
			}
		}

		/// <summary>
		/// Service request number.
		/// </summary>
		public virtual IServiceRequest ServiceRequest
		{
			get
			{
				if(CanAutoLoad("SERVNO"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent oChildObject = null;
				if (this._extraItemInspectionCostBaseData.SERVNO == NullDefault.IntDefault)
				{
					this._extraItemInspectionCostBaseData.SERVNO = 1; //set default value if FK col is null
					this._extraItemInspectionCostBaseData.SetNotNull("SERVNO");
				}
				result = base.GetChild("Welririx.CRM.ServiceRequest", "ServiceRequest", ref oChildObject, true);
				if (result[0].Code == ResultCode.NewChildComponent)
				{
					((IServiceRequestBase)oChildObject).ServiceRequestNumber = this._extraItemInspectionCostBaseData.SERVNO;
				}
				else if (oChildObject != null) 
				{
					this._extraItemInspectionCostBaseData.SERVNO = ((IServiceRequestBase)oChildObject).ServiceRequestNumber;
					this.InternalOnPropertyChanged("SERVNO", this._extraItemInspectionCostBaseData.SERVNO);
				}
				return (IServiceRequest)oChildObject;
			}
			set
			{
				// force a load from the database first
				if(CanAutoLoad("SERVNO"))
				{
					LoadByKey();
				}
				bool firecomponentchanged = false;
				if((value == null && this._extraItemInspectionCostBaseData.SERVNO != NullDefault.IntDefault)
				|| ( value != null && this._extraItemInspectionCostBaseData.SERVNO != ((IServiceRequestBase)value).ServiceRequestNumber))
				{
					this._extraItemInspectionCostBaseData.SetDirty("SERVNO");
					firecomponentchanged = true;
				}

				if (value == null || ((IServiceRequestBase)value).ServiceRequestNumber == 0)
				{
					RemoveChild("Welririx.CRM.ServiceRequest", "ServiceRequest");
					this._extraItemInspectionCostBaseData.SERVNO = 1; // set default value if clear
				}
				else
				{
					SetChild("Welririx.CRM.ServiceRequest", "ServiceRequest", value);
					this._extraItemInspectionCostBaseData.SERVNO = ((IServiceRequestBase)value).ServiceRequestNumber;
				}
				this._extraItemInspectionCostBaseData.SetNotNull("SERVNO");
				
				if (firecomponentchanged == true) 
				{
					this.InternalOnPropertyChanged("SERVNO", this._extraItemInspectionCostBaseData.SERVNO);
				}
			}
		}

		/// <summary>
		/// Source Budget Key
		/// </summary>
		public virtual Welririx.Resources.IBudgetNumber SourceBudgetKey
		{
			get
			{
				if(CanAutoLoad("SRCBGTKEY"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent oChildObject = null;
				if (this._extraItemInspectionCostBaseData.SRCBGTKEY == NullDefault.IntDefault)
				{
					this._extraItemInspectionCostBaseData.SRCBGTKEY = 1; //set default value if FK col is null
					this._extraItemInspectionCostBaseData.SetNotNull("SRCBGTKEY");
				}
				result = base.GetChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey", ref oChildObject, true);
				if (result[0].Code == ResultCode.NewChildComponent)
				{
					((Welririx.Resources.IBudgetNumberBase)oChildObject).BudgetNumberKey = this._extraItemInspectionCostBaseData.SRCBGTKEY;
				}
				else if (oChildObject != null) 
				{
					this._extraItemInspectionCostBaseData.SRCBGTKEY = ((Welririx.Resources.IBudgetNumberBase)oChildObject).BudgetNumberKey;
					this.InternalOnPropertyChanged("SRCBGTKEY", this._extraItemInspectionCostBaseData.SRCBGTKEY);
				}
				return (Welririx.Resources.IBudgetNumber)oChildObject;
			}
			set
			{
				// force a load from the database first
				if(CanAutoLoad("SRCBGTKEY"))
				{
					LoadByKey();
				}
				bool firecomponentchanged = false;
				if((value == null && this._extraItemInspectionCostBaseData.SRCBGTKEY != NullDefault.IntDefault)
				|| ( value != null && this._extraItemInspectionCostBaseData.SRCBGTKEY != ((Welririx.Resources.IBudgetNumberBase)value).BudgetNumberKey))
				{
					this._extraItemInspectionCostBaseData.SetDirty("SRCBGTKEY");
					firecomponentchanged = true;
				}

				if (value == null || ((Welririx.Resources.IBudgetNumberBase)value).BudgetNumberKey == 0)
				{
					RemoveChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey");
					this._extraItemInspectionCostBaseData.SRCBGTKEY = 1; // set default value if clear
				}
				else
				{
					SetChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey", value);
					this._extraItemInspectionCostBaseData.SRCBGTKEY = ((Welririx.Resources.IBudgetNumberBase)value).BudgetNumberKey;
				}
				this._extraItemInspectionCostBaseData.SetNotNull("SRCBGTKEY");
				
				if (firecomponentchanged == true) 
				{
					this.InternalOnPropertyChanged("SRCBGTKEY", this._extraItemInspectionCostBaseData.SRCBGTKEY);
				}
			}
		}

		/// <summary>
		/// Source Budget No.
		/// </summary>
		public virtual ICRMBudgetNumber SourceBudgetNumber
		{
			get
			{
				if(CanAutoLoad("SRCBGTNO"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent oChildObject = null;
				if (this._extraItemInspectionCostBaseData.SRCBGTNO == NullDefault.StringDefault)
				{
					this._extraItemInspectionCostBaseData.SRCBGTNO = " "; //set default value if FK col is null
					this._extraItemInspectionCostBaseData.SetNotNull("SRCBGTNO");
				}
				result = base.GetChild("Welririx.CRM.CRMBudgetNumber", "SourceBudgetNumber", ref oChildObject, true);
				if (result[0].Code == ResultCode.NewChildComponent)
				{
					((IComponentCode)oChildObject).Code = this._extraItemInspectionCostBaseData.SRCBGTNO;
				}
				else if (oChildObject != null) 
				{
					this._extraItemInspectionCostBaseData.SRCBGTNO = ((IComponentCode)oChildObject).Code;
					this.InternalOnPropertyChanged("SRCBGTNO", this._extraItemInspectionCostBaseData.SRCBGTNO);
				}
				return (ICRMBudgetNumber)oChildObject;
			}
			set
			{
				// force a load from the database first
				if(CanAutoLoad("SRCBGTNO"))
				{
					LoadByKey();
				}
				bool firecomponentchanged = false;
				if((value == null && this._extraItemInspectionCostBaseData.SRCBGTNO != NullDefault.StringDefault)
				|| ( value != null && this._extraItemInspectionCostBaseData.SRCBGTNO != ((IComponentCode)value).Code))
				{
					this._extraItemInspectionCostBaseData.SetDirty("SRCBGTNO");
					firecomponentchanged = true;
				}

				if (value == null || ((IComponentCode)value).Code == "")
				{
					RemoveChild("Welririx.CRM.CRMBudgetNumber", "SourceBudgetNumber");
					this._extraItemInspectionCostBaseData.SRCBGTNO = " "; // set default value if clear
				}
				else
				{
					SetChild("Welririx.CRM.CRMBudgetNumber", "SourceBudgetNumber", value);
					this._extraItemInspectionCostBaseData.SRCBGTNO = ((IComponentCode)value).Code;
				}
				this._extraItemInspectionCostBaseData.SetNotNull("SRCBGTNO");
				
				if (firecomponentchanged == true) 
				{
					this.InternalOnPropertyChanged("SRCBGTNO", this._extraItemInspectionCostBaseData.SRCBGTNO);
				}
			}
		}

		/// <summary>
		/// Total Cost.
		/// </summary>
		public virtual decimal TotalCost
		{
			get
			{
				if(CanAutoLoad("TOTCOST"))
				{
					LoadByKey();
				}
				return this._extraItemInspectionCostBaseData.TOTCOST;
			}
			set	
			{
				// force a load from the database first
				if(CanAutoLoad("TOTCOST"))
				{
					LoadByKey();
				}
				bool firecomponentchanged = false;
				if(this._extraItemInspectionCostBaseData.TOTCOST != value)
				{
					this._extraItemInspectionCostBaseData.SetDirty("TOTCOST");
					firecomponentchanged = true;
				}
					
				if(Component.IsEmptyValue(value))
				{
					this._extraItemInspectionCostBaseData.SetNull("TOTCOST");
					this._extraItemInspectionCostBaseData.TOTCOST = NullDefault.DecimalDefault;
				}
				else
				{
					this._extraItemInspectionCostBaseData.SetNotNull("TOTCOST");
					this._extraItemInspectionCostBaseData.TOTCOST = System.Math.Round(value, 4);
				}
				
				if (firecomponentchanged)
				{	
					this.InternalOnPropertyChanged("TOTCOST", this._extraItemInspectionCostBaseData.TOTCOST);
				}
			}
		}
		#endregion

		/// <summary>
		/// Retrieves default license module to use in license key validations
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "Customer Service";
			}
		}

		/// <summary>
		/// The underlying data store.
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return this._extraItemInspectionCostBaseData;
			}
		}

		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result localResult = Result.Success;
			//Check if base.CheckAllRequired() is successful
			
			result = base.CheckAllRequired();
			
			//Check any required field is null
			
			if (IsNull("COSTKEY") && ComponentStatus != ComponentProcessStatus.New)
			{
				result = result.Add(new Result(1066000L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "CostKey", "ExtraItemInspectionCost")));
			}
			
			if (this.ServiceRequest != null)
			{
				localResult = this.ServiceRequest.CheckRequiredIDs();
			}
			  
			//Check child component required when it's NotNull
			if (this.ServiceRequest == null || this.ServiceRequest.IsNullRec || IsNull("SERVNO") || !localResult.IsSuccess)
			{
				result = result.Add(localResult); // Post the required 
				result = result.Add(new Result(1066004L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "ServiceRequest", "ExtraItemInspectionCost")));
			}
			return result;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result localResult = Result.Success;

			result = base.CheckChildrenInDatabase();

			if (DestinationBudgetKey != null)
			{
				localResult = DestinationBudgetKey.CheckInDatabase();
				if (localResult.IsSuccess == false)
				{
					result = result.Add(new Result(1066001L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "DestinationBudgetKey")));
					result = result.Add(localResult);
				}
				else if (IsDirty("DSTBGTKEY") && DestinationBudgetKey.IsEffective == false && DestinationBudgetKey.IsLoaded)
				{
					result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "DestinationBudgetKey")));
				}
				else
				{
					DestinationBudgetKey = DestinationBudgetKey;
				}
			}
			if (DestinationBudgetNumber != null)
			{
				localResult = DestinationBudgetNumber.CheckInDatabase();
				if (localResult.IsSuccess == false)
				{
					result = result.Add(new Result(1066002L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "DestinationBudgetNumber")));
					result = result.Add(localResult);
				}
				else if (IsDirty("DSTBGTNO") && DestinationBudgetNumber.IsEffective == false && DestinationBudgetNumber.IsLoaded)
				{
					result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "DestinationBudgetNumber")));
				}
				else
				{
					DestinationBudgetNumber = DestinationBudgetNumber;
				}
			}
			if (ExtraItem != null)
			{
				localResult = ExtraItem.CheckInDatabase();
				if (localResult.IsSuccess == false)
				{
					result = result.Add(new Result(1066003L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ExtraItem")));
					result = result.Add(localResult);
				}
				else if (IsDirty("EXTRAITEM") && ExtraItem.IsEffective == false && ExtraItem.IsLoaded)
				{
					result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ExtraItem")));
				}
				else
				{
					ExtraItem = ExtraItem;
				}
			}
			if (this.ServiceRequest != null)
			{
				localResult = ((IComponent)this.ServiceRequest).CheckInDatabase();
				if (localResult.IsSuccess == false)
				{
					result = result.Add(new Result(1066005L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ServiceRequest")));
					result = result.Add(localResult);
				}
				else if (IsDirty("SERVNO") && this.ServiceRequest.IsEffective == false && this.ServiceRequest.IsLoaded)
				{
					result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ServiceRequest")));
				}
				else
				{
					this.ServiceRequest = this.ServiceRequest;
				}
			}
			if (SourceBudgetKey != null)
			{
				localResult = SourceBudgetKey.CheckInDatabase();
				if (localResult.IsSuccess == false)
				{
					result = result.Add(new Result(1066006L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "SourceBudgetKey")));
					result = result.Add(localResult);
				}
				else if (IsDirty("SRCBGTKEY") && SourceBudgetKey.IsEffective == false && SourceBudgetKey.IsLoaded)
				{
					result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "SourceBudgetKey")));
				}
				else
				{
					SourceBudgetKey = SourceBudgetKey;
				}
			}
			if (SourceBudgetNumber != null)
			{
				localResult = SourceBudgetNumber.CheckInDatabase();
				if (localResult.IsSuccess == false)
				{
					result = result.Add(new Result(1066007L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "SourceBudgetNumber")));
					result = result.Add(localResult);
				}
				else if (IsDirty("SRCBGTNO") && SourceBudgetNumber.IsEffective == false && SourceBudgetNumber.IsLoaded)
				{
					result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "SourceBudgetNumber")));
				}
				else
				{
					SourceBudgetNumber = SourceBudgetNumber;
				}
			}
			return result;
		}

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			if (oFKRelationships.ContainsKey("FK_ICSTXTRA_DSTBGTKEY1") == false)
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_ICSTXTRA_DSTBGTKEY";
				oRelation.FromProdFamAndTable = "CRM.ICSTXTRA";
				oRelation.FromKey = "DSTBGTKEY";
				oRelation.ToProdFamAndTable = "Resources.BUDGETNUMBER";
				oRelation.ToKey = "BUDGETNUMBERKEY";
				oRelation.CommonID = "ExtraItemInspectionCost??";
				oFKRelationships.Add("FK_ICSTXTRA_DSTBGTKEY1", oRelation);
			}

			if (oFKRelationships.ContainsKey("FK_ICSTXTRA_DSTBGTNO1") == false)
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_ICSTXTRA_DSTBGTNO";
				oRelation.FromProdFamAndTable = "CRM.ICSTXTRA";
				oRelation.FromKey = "DSTBGTNO";
				oRelation.ToProdFamAndTable = "CRM.CRMBUDGET";
				oRelation.ToKey = "CODE";
				oRelation.CommonID = "BudgetExtraItemInspectionCosts";
				oFKRelationships.Add("FK_ICSTXTRA_DSTBGTNO1", oRelation);
			}

			if (oFKRelationships.ContainsKey("FK_ICSTXTRA_EXTRAITEM1") == false)
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_ICSTXTRA_EXTRAITEM";
				oRelation.FromProdFamAndTable = "CRM.ICSTXTRA";
				oRelation.FromKey = "EXTRAITEM";
				oRelation.ToProdFamAndTable = "CRM.CRMEXTRAITEM";
				oRelation.ToKey = "CODE";
				oRelation.CommonID = "ExtraItemInspCosts";
				oFKRelationships.Add("FK_ICSTXTRA_EXTRAITEM1", oRelation);
			}

			if (oFKRelationships.ContainsKey("FK_ICSTXTRA_SERVNO1") == false)
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_ICSTXTRA_SERVNO";
				oRelation.FromProdFamAndTable = "CRM.ICSTXTRA";
				oRelation.FromKey = "SERVNO";
				oRelation.ToProdFamAndTable = "CRM.CUSTPROB";
				oRelation.ToKey = "SERVNO";
				oRelation.CommonID = "ExtraItemInspectionCosts";
				oFKRelationships.Add("FK_ICSTXTRA_SERVNO1", oRelation);
			}

			if (oFKRelationships.ContainsKey("FK_ICSTXTRA_SRCBGTKEY1") == false)
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_ICSTXTRA_SRCBGTKEY";
				oRelation.FromProdFamAndTable = "CRM.ICSTXTRA";
				oRelation.FromKey = "SRCBGTKEY";
				oRelation.ToProdFamAndTable = "Resources.BUDGETNUMBER";
				oRelation.ToKey = "BUDGETNUMBERKEY";
				oRelation.CommonID = "ExtraItemInspectionCosts";
				oFKRelationships.Add("FK_ICSTXTRA_SRCBGTKEY1", oRelation);
			}

			if (oFKRelationships.ContainsKey("FK_ICSTXTRA_SRCBGTNO1") == false)
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_ICSTXTRA_SRCBGTNO";
				oRelation.FromProdFamAndTable = "CRM.ICSTXTRA";
				oRelation.FromKey = "SRCBGTNO";
				oRelation.ToProdFamAndTable = "CRM.CRMBUDGET";
				oRelation.ToKey = "CODE";
				oRelation.CommonID = "ExtraItemInspectionCosts";
				oFKRelationships.Add("FK_ICSTXTRA_SRCBGTNO1", oRelation);
			}

			return result;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
		    Result result = Result.Success;
			//check if table exists in cache
            if (m_SchemaTable == null)
            { 			
                //Cache was null, so lock for thread safety
				lock (m_SchemaTableSync)
				{
					//Cached object may have been set by another thread, so check again before proceeding
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "ICSTXTRA";
						oTable.Owner = "CRM";
						oTable.CommonID = "ExtraItemInspectionCost";
						oTable.ProductFamily = "CRM";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CRM.ExtraItemInspectionCost";
						oTable.TableType = TableType.Standard;
						SchemaColumn oColUMN = null;
						oColUMN = new SchemaColumn();
						oColUMN.Name = "ADDBY";
						oColUMN.CommonID = "AddedBy";
						oColUMN.DataType = "V";
						oColUMN.ParentObject = oTable;
						oColUMN.Length = 30;
						oColUMN.UseSearchOrder = 0;
						oColUMN.ShowSearchOrder = 0;
						oColUMN.DefaultValue = "";
						oColUMN.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oColUMN);
						oColUMN = new SchemaColumn();
						oColUMN.Name = "ADDDTTM";
						oColUMN.CommonID = "AddedDateTime";
						oColUMN.DataType = "T";
						oColUMN.ParentObject = oTable;
						oColUMN.Length = 0;
						oColUMN.UseSearchOrder = 0;
						oColUMN.ShowSearchOrder = 0;
						oColUMN.DefaultValue = "GETDATE()";
						oColUMN.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oColUMN);
						oColUMN = new SchemaColumn();
						oColUMN.Name = "CHRGDTTMTO";
						oColUMN.CommonID = "ChargeDateTimeEnd";
						oColUMN.DataType = "T";
						oColUMN.ParentObject = oTable;
						oColUMN.Length = 0;
						oColUMN.UseSearchOrder = 0;
						oColUMN.ShowSearchOrder = 0;
						oColUMN.DefaultValue = "";
						oColUMN.HasCheckConstraint = false;
						oTable.Columns.Add("CHRGDTTMTO", oColUMN);
						oColUMN = new SchemaColumn();
						oColUMN.Name = "CHRGDTTM";
						oColUMN.CommonID = "ChargeDateTimeStart";
						oColUMN.DataType = "T";
						oColUMN.ParentObject = oTable;
						oColUMN.Length = 0;
						oColUMN.UseSearchOrder = 0;
						oColUMN.ShowSearchOrder = 0;
						oColUMN.DefaultValue = "";
						oColUMN.HasCheckConstraint = false;
						oTable.Columns.Add("CHRGDTTM", oColUMN);
						oColUMN = new SchemaColumn();
						oColUMN.Name = "COMMENTS";
						oColUMN.CommonID = "Comments";
						oColUMN.DataType = "V";
						oColUMN.ParentObject = oTable;
						oColUMN.Length = 300;
						oColUMN.UseSearchOrder = 0;
						oColUMN.ShowSearchOrder = 0;
						oColUMN.DefaultValue = "";
						oColUMN.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", oColUMN);
						oColUMN = new SchemaColumn();
						oColUMN.Name = "COSTKEY";
						oColUMN.CommonID = "CostKey";
						oColUMN.DataType = "I";
						oColUMN.ParentObject = oTable;
						oColUMN.Length = 0;
						oColUMN.UseSearchOrder = 0;
						oColUMN.ShowSearchOrder = 0;
						oColUMN.DefaultValue = "";
						oColUMN.HasCheckConstraint = false;
						oColUMN.Key = "PRIMARY";
						oColUMN.RefTable = "ZEQ_ICSTXTRA";
						oTable.PrimaryKeyColl.Add("COSTKEY");
						oTable.Columns.Add("COSTKEY", oColUMN);
						oColUMN = new SchemaColumn();
						oColUMN.Name = "DSTBGTKEY";
						oColUMN.CommonID = "DestinationBudgetKey";
						oColUMN.DataType = "I";
						oColUMN.ParentObject = oTable;
						oColUMN.Length = 0;
						oColUMN.UseSearchOrder = 0;
						oColUMN.ShowSearchOrder = 0;
						oColUMN.DefaultValue = "1";
						oColUMN.HasCheckConstraint = false;
						oColUMN.FKey = "Resources.BUDGETNUMBER";
						oColUMN.FKeyAsCommonID = "Resources.BudgetNumber";
						oColUMN.FKeyColName = "BUDGETNUMBERKEY";
						oTable.Columns.Add("DSTBGTKEY", oColUMN);
						oColUMN = new SchemaColumn();
						oColUMN.Name = "DSTBGTNO";
						oColUMN.CommonID = "DestinationBudgetNumber";
						oColUMN.DataType = "V";
						oColUMN.ParentObject = oTable;
						oColUMN.Length = 24;
						oColUMN.UseSearchOrder = 0;
						oColUMN.ShowSearchOrder = 0;
						oColUMN.DefaultValue = " ";
						oColUMN.HasCheckConstraint = false;
						oColUMN.FKey = "CRM.CRMBUDGET";
						oColUMN.FKeyAsCommonID = "CRM.CRMBudgetNumber";
						oColUMN.FKeyColName = "CODE";
						oTable.Columns.Add("DSTBGTNO", oColUMN);
						oColUMN = new SchemaColumn();
						oColUMN.Name = "EXTRAITEM";
						oColUMN.CommonID = "ExtraItem";
						oColUMN.DataType = "V";
						oColUMN.ParentObject = oTable;
						oColUMN.Length = 10;
						oColUMN.UseSearchOrder = 0;
						oColUMN.ShowSearchOrder = 0;
						oColUMN.DefaultValue = " ";
						oColUMN.HasCheckConstraint = false;
						oColUMN.FKey = "CRM.CRMEXTRAITEM";
						oColUMN.FKeyAsCommonID = "CRM.ExtraItem";
						oColUMN.FKeyColName = "CODE";
						oTable.Columns.Add("EXTRAITEM", oColUMN);
						oColUMN = new SchemaColumn();
						oColUMN.Name = "MODBY";
						oColUMN.CommonID = "LastModifiedBy";
						oColUMN.DataType = "V";
						oColUMN.ParentObject = oTable;
						oColUMN.Length = 30;
						oColUMN.UseSearchOrder = 0;
						oColUMN.ShowSearchOrder = 0;
						oColUMN.DefaultValue = "";
						oColUMN.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oColUMN);
						oColUMN = new SchemaColumn();
						oColUMN.Name = "MODDTTM";
						oColUMN.CommonID = "LastModifiedDateTime";
						oColUMN.DataType = "T";
						oColUMN.ParentObject = oTable;
						oColUMN.Length = 0;
						oColUMN.UseSearchOrder = 0;
						oColUMN.ShowSearchOrder = 0;
						oColUMN.DefaultValue = "";
						oColUMN.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oColUMN);
						oColUMN = new SchemaColumn();
						oColUMN.Name = "USAGE";
						oColUMN.CommonID = "QuantityUsed";
						oColUMN.DataType = "F";
						oColUMN.ParentObject = oTable;
						oColUMN.Length = 0;
						oColUMN.UseSearchOrder = 0;
						oColUMN.ShowSearchOrder = 0;
						oColUMN.DefaultValue = "";
						oColUMN.HasCheckConstraint = false;
						oTable.Columns.Add("USAGE", oColUMN);
						oColUMN = new SchemaColumn();
						oColUMN.Name = "RATE";
						oColUMN.CommonID = "Rate";
						oColUMN.DataType = "C";
						oColUMN.ParentObject = oTable;
						oColUMN.Length = 0;
						oColUMN.UseSearchOrder = 0;
						oColUMN.ShowSearchOrder = 0;
						oColUMN.DefaultValue = "";
						oColUMN.HasCheckConstraint = false;
						oTable.Columns.Add("RATE", oColUMN);
						oColUMN = new SchemaColumn();
						oColUMN.Name = "SERVNO";
						oColUMN.CommonID = "ServiceRequest";
						oColUMN.DataType = "I";
						oColUMN.ParentObject = oTable;
						oColUMN.Length = 0;
						oColUMN.UseSearchOrder = 0;
						oColUMN.ShowSearchOrder = 0;
						oColUMN.DefaultValue = "1";
						oColUMN.HasCheckConstraint = false;
						oColUMN.FKey = "CRM.CUSTPROB";
						oColUMN.FKeyAsCommonID = "CRM.ServiceRequest";
						oColUMN.FKeyColName = "SERVNO";
						oTable.Columns.Add("SERVNO", oColUMN);
						oColUMN = new SchemaColumn();
						oColUMN.Name = "SRCBGTKEY";
						oColUMN.CommonID = "SourceBudgetKey";
						oColUMN.DataType = "I";
						oColUMN.ParentObject = oTable;
						oColUMN.Length = 0;
						oColUMN.UseSearchOrder = 0;
						oColUMN.ShowSearchOrder = 0;
						oColUMN.DefaultValue = "1";
						oColUMN.HasCheckConstraint = false;
						oColUMN.FKey = "Resources.BUDGETNUMBER";
						oColUMN.FKeyAsCommonID = "Resources.BudgetNumber";
						oColUMN.FKeyColName = "BUDGETNUMBERKEY";
						oTable.Columns.Add("SRCBGTKEY", oColUMN);
						oColUMN = new SchemaColumn();
						oColUMN.Name = "SRCBGTNO";
						oColUMN.CommonID = "SourceBudgetNumber";
						oColUMN.DataType = "V";
						oColUMN.ParentObject = oTable;
						oColUMN.Length = 24;
						oColUMN.UseSearchOrder = 0;
						oColUMN.ShowSearchOrder = 0;
						oColUMN.DefaultValue = " ";
						oColUMN.HasCheckConstraint = false;
						oColUMN.FKey = "CRM.CRMBUDGET";
						oColUMN.FKeyAsCommonID = "CRM.CRMBudgetNumber";
						oColUMN.FKeyColName = "CODE";
						oTable.Columns.Add("SRCBGTNO", oColUMN);
						oColUMN = new SchemaColumn();
						oColUMN.Name = "TOTCOST";
						oColUMN.CommonID = "TotalCost";
						oColUMN.DataType = "C";
						oColUMN.ParentObject = oTable;
						oColUMN.Length = 0;
						oColUMN.UseSearchOrder = 0;
						oColUMN.ShowSearchOrder = 0;
						oColUMN.DefaultValue = "";
						oColUMN.HasCheckConstraint = false;
						oTable.Columns.Add("TOTCOST", oColUMN);

						m_SchemaTable = oTable;

					}
				}
			}
			oTable = m_SchemaTable;
		    return result;
		}

		public static string GetTableNameOfChildCollection( string sFKCommonID )
		{
			return null;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}
		
		public override object GetDataValue(string name)
		{
			object objReturn = null;
			switch(name.ToUpper())
			{
				case "ADDBY": 
					if(CanAutoLoad(name))
					{
						LoadByKey();	
					}
					objReturn = this._extraItemInspectionCostBaseData.ADDBY;
					break;
				case "ADDDTTM": 
					if(CanAutoLoad(name))
					{
						LoadByKey();	
					}
					objReturn = this._extraItemInspectionCostBaseData.ADDDTTM;
					break;
				case "CHRGDTTM": 
					if(CanAutoLoad(name))
					{
						LoadByKey();	
					}
					objReturn = this._extraItemInspectionCostBaseData.CHRGDTTM;
					break;
				case "CHRGDTTMTO": 
					if(CanAutoLoad(name))
					{
						LoadByKey();	
					}
					objReturn = this._extraItemInspectionCostBaseData.CHRGDTTMTO;
					break;
				case "COMMENTS": 
					if(CanAutoLoad(name))
					{
						LoadByKey();	
					}
					objReturn = this._extraItemInspectionCostBaseData.COMMENTS;
					break;
				case "COSTKEY": 
					objReturn = this._extraItemInspectionCostBaseData.COSTKEY;
					break;
				case "DSTBGTKEY": 
					if(CanAutoLoad(name))
					{
						LoadByKey();	
					}
					objReturn = this._extraItemInspectionCostBaseData.DSTBGTKEY;
					break;
				case "DSTBGTNO": 
					if(CanAutoLoad(name))
					{
						LoadByKey();	
					}
					objReturn = this._extraItemInspectionCostBaseData.DSTBGTNO;
					break;
				case "EXTRAITEM": 
					if(CanAutoLoad(name))
					{
						LoadByKey();	
					}
					objReturn = this._extraItemInspectionCostBaseData.EXTRAITEM;
					break;
				case "MODBY": 
					if(CanAutoLoad(name))
					{
						LoadByKey();	
					}
					objReturn = this._extraItemInspectionCostBaseData.MODBY;
					break;
				case "MODDTTM": 
					if(CanAutoLoad(name))
					{
						LoadByKey();	
					}
					objReturn = this._extraItemInspectionCostBaseData.MODDTTM;
					break;
				case "RATE": 
					if(CanAutoLoad(name))
					{
						LoadByKey();	
					}
					objReturn = this._extraItemInspectionCostBaseData.RATE;
					break;
				case "SERVNO": 
					if(CanAutoLoad(name))
					{
						LoadByKey();	
					}
					objReturn = this._extraItemInspectionCostBaseData.SERVNO;
					break;
				case "SRCBGTKEY": 
					if(CanAutoLoad(name))
					{
						LoadByKey();	
					}
					objReturn = this._extraItemInspectionCostBaseData.SRCBGTKEY;
					break;
				case "SRCBGTNO": 
					if(CanAutoLoad(name))
					{
						LoadByKey();	
					}
					objReturn = this._extraItemInspectionCostBaseData.SRCBGTNO;
					break;
				case "TOTCOST": 
					if(CanAutoLoad(name))
					{
						LoadByKey();	
					}
					objReturn = this._extraItemInspectionCostBaseData.TOTCOST;
					break;
				case "USAGE": 
					if(CanAutoLoad(name))
					{
						LoadByKey();	
					}
					objReturn = this._extraItemInspectionCostBaseData.USAGE;
					break;
				default: // It's not one of this class' own column names. Delegate to the parent class!
					objReturn = base.GetDataValue(name);
					break;
			}
			return objReturn;
		
		}
		
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			string userColName = name.ToUpper();
			switch(userColName)
			{
				case "ADDBY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if (value is System.String)
					{
						if ((string) value != this._extraItemInspectionCostBaseData.ADDBY)
						{		
							this._extraItemInspectionCostBaseData.SetDirty("ADDBY");
							this._extraItemInspectionCostBaseData.ADDBY = (string) value;
							this.InternalOnPropertyChanged("ADDBY", this._extraItemInspectionCostBaseData.ADDBY);
						}
						if(Component.IsEmptyValue(value))
						{
							this._extraItemInspectionCostBaseData.SetNull("ADDBY");
						}
						else
						{	
							this._extraItemInspectionCostBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if (value is System.DateTime)
					{
						if ((System.DateTime) value != this._extraItemInspectionCostBaseData.ADDDTTM)
						{		
							this._extraItemInspectionCostBaseData.SetDirty("ADDDTTM");
							this._extraItemInspectionCostBaseData.ADDDTTM = (System.DateTime) value;
							this.InternalOnPropertyChanged("ADDDTTM", this._extraItemInspectionCostBaseData.ADDDTTM);
						}
						if(Component.IsEmptyValue(value))
						{
							this._extraItemInspectionCostBaseData.SetNull("ADDDTTM");
						}
						else
						{	
							this._extraItemInspectionCostBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "CHRGDTTM":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if (value is System.DateTime)
					{
						if ((System.DateTime) value != this._extraItemInspectionCostBaseData.CHRGDTTM)
						{		
							this._extraItemInspectionCostBaseData.SetDirty("CHRGDTTM");
							this._extraItemInspectionCostBaseData.CHRGDTTM = (System.DateTime) value;
							this.InternalOnPropertyChanged("CHRGDTTM", this._extraItemInspectionCostBaseData.CHRGDTTM);
						}
						if(Component.IsEmptyValue(value))
						{
							this._extraItemInspectionCostBaseData.SetNull("CHRGDTTM");
						}
						else
						{	
							this._extraItemInspectionCostBaseData.SetNotNull("CHRGDTTM");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "CHRGDTTMTO":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if (value is System.DateTime)
					{
						if ((System.DateTime) value != this._extraItemInspectionCostBaseData.CHRGDTTMTO)
						{		
							this._extraItemInspectionCostBaseData.SetDirty("CHRGDTTMTO");
							this._extraItemInspectionCostBaseData.CHRGDTTMTO = (System.DateTime) value;
							this.InternalOnPropertyChanged("CHRGDTTMTO", this._extraItemInspectionCostBaseData.CHRGDTTMTO);
						}
						if(Component.IsEmptyValue(value))
						{
							this._extraItemInspectionCostBaseData.SetNull("CHRGDTTMTO");
						}
						else
						{	
							this._extraItemInspectionCostBaseData.SetNotNull("CHRGDTTMTO");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "COMMENTS":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if (value is System.String)
					{
						if ((string) value != this._extraItemInspectionCostBaseData.COMMENTS)
						{		
							this._extraItemInspectionCostBaseData.SetDirty("COMMENTS");
							this._extraItemInspectionCostBaseData.COMMENTS = (string) value;
							this.InternalOnPropertyChanged("COMMENTS", this._extraItemInspectionCostBaseData.COMMENTS);
						}
						if(Component.IsEmptyValue(value))
						{
							this._extraItemInspectionCostBaseData.SetNull("COMMENTS");
						}
						else
						{	
							this._extraItemInspectionCostBaseData.SetNotNull("COMMENTS");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "COSTKEY":
					if (value is System.Int32)
					{
						if ((System.Int32) value != this._extraItemInspectionCostBaseData.COSTKEY)
						{		
							this._extraItemInspectionCostBaseData.SetDirty("COSTKEY");
							IsValid = false;
							IsLoaded = false;
							this._extraItemInspectionCostBaseData.COSTKEY = (int) value;
							NotifyParent();
							this.InternalOnPropertyChanged("COSTKEY", this._extraItemInspectionCostBaseData.COSTKEY);
						}
						if(Component.IsEmptyValue(value))
						{
							this._extraItemInspectionCostBaseData.SetNull("COSTKEY");
						}
						else
						{	
							this._extraItemInspectionCostBaseData.SetNotNull("COSTKEY");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "DSTBGTKEY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if (value is System.Int32)
					{
						if ((System.Int32) value != this._extraItemInspectionCostBaseData.DSTBGTKEY)
						{		
							this._extraItemInspectionCostBaseData.SetDirty("DSTBGTKEY");
							this._extraItemInspectionCostBaseData.DSTBGTKEY = (int) value;
							this.InternalOnPropertyChanged("DSTBGTKEY", this._extraItemInspectionCostBaseData.DSTBGTKEY);
						}
						if(Component.IsEmptyValue(value))
						{
							this._extraItemInspectionCostBaseData.SetNull("DSTBGTKEY");
						}
						else
						{	
							this._extraItemInspectionCostBaseData.SetNotNull("DSTBGTKEY");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "DSTBGTNO":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if (value is System.String)
					{
						if ((string) value != this._extraItemInspectionCostBaseData.DSTBGTNO)
						{		
							this._extraItemInspectionCostBaseData.SetDirty("DSTBGTNO");
							this._extraItemInspectionCostBaseData.DSTBGTNO = (string) value;
							this.InternalOnPropertyChanged("DSTBGTNO", this._extraItemInspectionCostBaseData.DSTBGTNO);
						}
						if(Component.IsEmptyValue(value))
						{
							this._extraItemInspectionCostBaseData.SetNull("DSTBGTNO");
						}
						else
						{	
							this._extraItemInspectionCostBaseData.SetNotNull("DSTBGTNO");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "EXTRAITEM":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if (value is System.String)
					{
						if ((string) value != this._extraItemInspectionCostBaseData.EXTRAITEM)
						{		
							this._extraItemInspectionCostBaseData.SetDirty("EXTRAITEM");
							this._extraItemInspectionCostBaseData.EXTRAITEM = (string) value;
							this.InternalOnPropertyChanged("EXTRAITEM", this._extraItemInspectionCostBaseData.EXTRAITEM);
						}
						if(Component.IsEmptyValue(value))
						{
							this._extraItemInspectionCostBaseData.SetNull("EXTRAITEM");
						}
						else
						{	
							this._extraItemInspectionCostBaseData.SetNotNull("EXTRAITEM");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "MODBY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if (value is System.String)
					{
						if ((string) value != this._extraItemInspectionCostBaseData.MODBY)
						{		
							this._extraItemInspectionCostBaseData.SetDirty("MODBY");
							this._extraItemInspectionCostBaseData.MODBY = (string) value;
							this.InternalOnPropertyChanged("MODBY", this._extraItemInspectionCostBaseData.MODBY);
						}
						if(Component.IsEmptyValue(value))
						{
							this._extraItemInspectionCostBaseData.SetNull("MODBY");
						}
						else
						{	
							this._extraItemInspectionCostBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "MODDTTM":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if (value is System.DateTime)
					{
						if ((System.DateTime) value != this._extraItemInspectionCostBaseData.MODDTTM)
						{		
							this._extraItemInspectionCostBaseData.SetDirty("MODDTTM");
							this._extraItemInspectionCostBaseData.MODDTTM = (System.DateTime) value;
							this.InternalOnPropertyChanged("MODDTTM", this._extraItemInspectionCostBaseData.MODDTTM);
						}
						if(Component.IsEmptyValue(value))
						{
							this._extraItemInspectionCostBaseData.SetNull("MODDTTM");
						}
						else
						{	
							this._extraItemInspectionCostBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "RATE":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if (value is System.Decimal)
					{
						if ((System.Decimal) value != this._extraItemInspectionCostBaseData.RATE)
						{		
							this._extraItemInspectionCostBaseData.SetDirty("RATE");
							this._extraItemInspectionCostBaseData.RATE = System.Math.Round((decimal) value, 4);
							this.InternalOnPropertyChanged("RATE", this._extraItemInspectionCostBaseData.RATE);
						}
						if(Component.IsEmptyValue(value))
						{
							this._extraItemInspectionCostBaseData.SetNull("RATE");
						}
						else
						{	
							this._extraItemInspectionCostBaseData.SetNotNull("RATE");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
					}
					break;
				case "SERVNO":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if (value is System.Int32)
					{
						if ((System.Int32) value != this._extraItemInspectionCostBaseData.SERVNO)
						{		
							this._extraItemInspectionCostBaseData.SetDirty("SERVNO");
							this._extraItemInspectionCostBaseData.SERVNO = (int) value;
							this.InternalOnPropertyChanged("SERVNO", this._extraItemInspectionCostBaseData.SERVNO);
						}
						if(Component.IsEmptyValue(value))
						{
							this._extraItemInspectionCostBaseData.SetNull("SERVNO");
						}
						else
						{	
							this._extraItemInspectionCostBaseData.SetNotNull("SERVNO");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "SRCBGTKEY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if (value is System.Int32)
					{
						if ((System.Int32) value != this._extraItemInspectionCostBaseData.SRCBGTKEY)
						{		
							this._extraItemInspectionCostBaseData.SetDirty("SRCBGTKEY");
							this._extraItemInspectionCostBaseData.SRCBGTKEY = (int) value;
							this.InternalOnPropertyChanged("SRCBGTKEY", this._extraItemInspectionCostBaseData.SRCBGTKEY);
						}
						if(Component.IsEmptyValue(value))
						{
							this._extraItemInspectionCostBaseData.SetNull("SRCBGTKEY");
						}
						else
						{	
							this._extraItemInspectionCostBaseData.SetNotNull("SRCBGTKEY");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "SRCBGTNO":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if (value is System.String)
					{
						if ((string) value != this._extraItemInspectionCostBaseData.SRCBGTNO)
						{		
							this._extraItemInspectionCostBaseData.SetDirty("SRCBGTNO");
							this._extraItemInspectionCostBaseData.SRCBGTNO = (string) value;
							this.InternalOnPropertyChanged("SRCBGTNO", this._extraItemInspectionCostBaseData.SRCBGTNO);
						}
						if(Component.IsEmptyValue(value))
						{
							this._extraItemInspectionCostBaseData.SetNull("SRCBGTNO");
						}
						else
						{	
							this._extraItemInspectionCostBaseData.SetNotNull("SRCBGTNO");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "TOTCOST":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if (value is System.Decimal)
					{
						if ((System.Decimal) value != this._extraItemInspectionCostBaseData.TOTCOST)
						{		
							this._extraItemInspectionCostBaseData.SetDirty("TOTCOST");
							this._extraItemInspectionCostBaseData.TOTCOST = System.Math.Round((decimal) value, 4);
							this.InternalOnPropertyChanged("TOTCOST", this._extraItemInspectionCostBaseData.TOTCOST);
						}
						if(Component.IsEmptyValue(value))
						{
							this._extraItemInspectionCostBaseData.SetNull("TOTCOST");
						}
						else
						{	
							this._extraItemInspectionCostBaseData.SetNotNull("TOTCOST");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
					}
					break;
				case "USAGE":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if (value is System.Double)
					{
						if ((System.Double) value != this._extraItemInspectionCostBaseData.USAGE)
						{		
							this._extraItemInspectionCostBaseData.SetDirty("USAGE");
							this._extraItemInspectionCostBaseData.USAGE = (System.Double) value;
							this.InternalOnPropertyChanged("USAGE", this._extraItemInspectionCostBaseData.USAGE);
						}
						if(Component.IsEmptyValue(value))
						{
							this._extraItemInspectionCostBaseData.SetNull("USAGE");
						}
						else
						{	
							this._extraItemInspectionCostBaseData.SetNotNull("USAGE");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
					}
					break;
				default: // It's not one of this class' own column names. Delegate to the parent class!
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}
		
		public override void SetDefaultValues()
		{
			this._extraItemInspectionCostBaseData.ADDBY = NullDefault.StringDefault;
			this._extraItemInspectionCostBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._extraItemInspectionCostBaseData.CHRGDTTM = NullDefault.DateTimeDefault;
			this._extraItemInspectionCostBaseData.CHRGDTTMTO = NullDefault.DateTimeDefault;
			this._extraItemInspectionCostBaseData.COMMENTS = NullDefault.StringDefault;
			this._extraItemInspectionCostBaseData.COSTKEY = NullDefault.IntDefault;
			this._extraItemInspectionCostBaseData.DSTBGTKEY = NullDefault.IntDefault;
			this._extraItemInspectionCostBaseData.DSTBGTNO = NullDefault.StringDefault;
			this._extraItemInspectionCostBaseData.EXTRAITEM = NullDefault.StringDefault;
			this._extraItemInspectionCostBaseData.MODBY = NullDefault.StringDefault;
			this._extraItemInspectionCostBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._extraItemInspectionCostBaseData.RATE = NullDefault.DecimalDefault;
			this._extraItemInspectionCostBaseData.SERVNO = NullDefault.IntDefault;
			this._extraItemInspectionCostBaseData.SRCBGTKEY = NullDefault.IntDefault;
			this._extraItemInspectionCostBaseData.SRCBGTNO = NullDefault.StringDefault;
			this._extraItemInspectionCostBaseData.TOTCOST = NullDefault.DecimalDefault;
			this._extraItemInspectionCostBaseData.USAGE = NullDefault.DoubleDefault;

			// Setting the default values in the base class as well
			base.SetDefaultValues();
		}
   }
}
