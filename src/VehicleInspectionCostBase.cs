using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.BusinessAudit;
using Welririx.Core.Utilities;
using System.Runtime.Serialization;

using Welririx.Resources;

using Welririx.AssetManagement;

using Welririx.AssetManagement.Fleet;

using Welririx.CRM;

namespace Welririx.CRM
{
	/// <summary>
	/// The <c>VehicleInspectionCostBase</c> is the base class for <see cref="VehicleInspectionCost"/>. 
	/// Use <c>VehicleInspectionCost</c> to process a row of the table CRM.ICSTVEH 
	/// in the database and a row of the horizontal view ICSTVEH.
	/// </summary>
	[GeneratedCode("Business Component Generator Rev 8.4.0.0","8.4.0.0")]
	public abstract class VehicleInspectionCostBase : Welririx.Core.Business.Component, Welririx.CRM.IVehicleInspectionCostBase
	{	
		
		
		
		#region Data Structure
 		
		/// <summary>
		/// The <c>VehicleInspectionCostBaseData</c> is used to store the data element
		/// values for the <see cref="VehicleInspectionCost"/> .
		/// It is an implementation of the abstract class <see cref="ComponentData"/>.
		/// </summary>
		[GeneratedCode("Business Component Generator Rev 8.4.0.0","8.4.0.0")]
		public class VehicleInspectionCostBaseData : Welririx.Core.Business.ComponentData<VehicleInspectionCostBaseData>
		{																				
			/// <summary>
			/// The constructor for the inner data structure.
			/// </summary>
			public VehicleInspectionCostBaseData() : base(19) {}

			/// <summary>
			/// Implements DataStore.GetColumnIndex for the inner data structure.
			/// </summary>			
			public override System.Int32 GetColumnIndex(System.String name)
			{
				System.Int32 iIndex = -1;
				
				switch (name.ToUpper())
				{					
					case (System.String)"ADDBY":
						iIndex = 0;
						break;
					case (System.String)"ADDDTTM":
						iIndex = 1;
						break;
					case (System.String)"CHRGDTTM":
						iIndex = 2;
						break;
					case (System.String)"CHRGDTTMTO":
						iIndex = 3;
						break;
					case (System.String)"COMMENTS":
						iIndex = 4;
						break;
					case (System.String)"COSTKEY":
						iIndex = 5;
						break;
					case (System.String)"DSTBGTKEY":
						iIndex = 6;
						break;
					case (System.String)"DSTBGTNO":
						iIndex = 7;
						break;
					case (System.String)"MODBY":
						iIndex = 8;
						break;
					case (System.String)"MODDTTM":
						iIndex = 9;
						break;
					case (System.String)"OPERATOR":
						iIndex = 10;
						break;
					case (System.String)"RATE":
						iIndex = 11;
						break;
					case (System.String)"SERVNO":
						iIndex = 12;
						break;
					case (System.String)"SRCBGTKEY":
						iIndex = 13;
						break;
					case (System.String)"SRCBGTNO":
						iIndex = 14;
						break;
					case (System.String)"TOTCOST":
						iIndex = 15;
						break;
					case (System.String)"USAGE":
						iIndex = 16;
						break;
					case (System.String)"VEHKEY":
						iIndex = 17;
						break;
					case (System.String)"VEHTYPE":
						iIndex = 18;
						break;
				}
				
				return iIndex;
			}
			
			/// <summary>
			/// Copies the data from one instance of the inner data structure to another.
			/// </summary>
			/// <param name="from">Structure to copy from.</param>
			/// <param name="to">		Structure to copy to.</param>			
			protected override void Copy(VehicleInspectionCostBaseData from, VehicleInspectionCostBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CHRGDTTM = from.CHRGDTTM;
				to.CHRGDTTMTO = from.CHRGDTTMTO;
				to.COMMENTS = from.COMMENTS;
				to.COSTKEY = from.COSTKEY;
				
				to.DSTBGTKEY = from.DSTBGTKEY;
				to.DSTBGTNO = from.DSTBGTNO;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.OPERATOR = from.OPERATOR;
				to.RATE = from.RATE;
				to.SERVNO = from.SERVNO;
				to.SRCBGTKEY = from.SRCBGTKEY;
				to.SRCBGTNO = from.SRCBGTNO;
				to.TOTCOST = from.TOTCOST;
				to.USAGE = from.USAGE;
				
				to.VEHKEY = from.VEHKEY;
				to.VEHTYPE = from.VEHTYPE;
			}

            /// <summary>
            /// Data storage for ADDBY.
            /// </summary>						
			public System.String ADDBY;
			
            /// <summary>
            /// Data storage for ADDDTTM.
            /// </summary>						
			public System.DateTime ADDDTTM;
			
            /// <summary>
            /// Data storage for CHRGDTTM.
            /// </summary>						
			public System.DateTime CHRGDTTM;
			
            /// <summary>
            /// Data storage for CHRGDTTMTO.
            /// </summary>						
			public System.DateTime CHRGDTTMTO;
			
            /// <summary>
            /// Data storage for COMMENTS.
            /// </summary>						
			public System.String COMMENTS;
			
            /// <summary>
            /// Data storage for COSTKEY.
            /// </summary>						
			public System.Int32 COSTKEY;
			
            /// <summary>
            /// Data storage for DSTBGTKEY.
            /// </summary>						
			public System.Int32 DSTBGTKEY;
			
            /// <summary>
            /// Data storage for DSTBGTNO.
            /// </summary>						
			public System.String DSTBGTNO;
			
            /// <summary>
            /// Data storage for MODBY.
            /// </summary>						
			public System.String MODBY;
			
            /// <summary>
            /// Data storage for MODDTTM.
            /// </summary>						
			public System.DateTime MODDTTM;
			
            /// <summary>
            /// Data storage for OPERATOR.
            /// </summary>						
			public System.String OPERATOR;
			
            /// <summary>
            /// Data storage for RATE.
            /// </summary>						
			public System.Decimal RATE;
			
            /// <summary>
            /// Data storage for SERVNO.
            /// </summary>						
			public System.Int32 SERVNO;
			
            /// <summary>
            /// Data storage for SRCBGTKEY.
            /// </summary>						
			public System.Int32 SRCBGTKEY;
			
            /// <summary>
            /// Data storage for SRCBGTNO.
            /// </summary>						
			public System.String SRCBGTNO;
			
            /// <summary>
            /// Data storage for TOTCOST.
            /// </summary>						
			public System.Decimal TOTCOST;
			
            /// <summary>
            /// Data storage for USAGE.
            /// </summary>						
			public System.Double USAGE;
			
            /// <summary>
            /// Data storage for VEHKEY.
            /// </summary>						
			public System.Int32 VEHKEY;
			
            /// <summary>
            /// Data storage for VEHTYPE.
            /// </summary>						
			public System.String VEHTYPE;
			
        }
		#endregion
		
		public static class VehicleInspectionCostErrorMessages
		{
			public const long ModuleCode = 1231;
			public const long CODEDTYPNODB = 28011;
		}

	 

	    /// The default constructor. May be used when creating a new record.
		public VehicleInspectionCostBase() : base()
		{
		    m_sTableName = "ICSTVEH";		    
            
			// Initialize the keys.
			KeyColumns.Add(new DBRef(m_sTableName,"COSTKEY"));
						
			// Initialize any parent(s).
			ParentLinkages.Add(new DBParentLinkage("SERVNO", "SERVNO", "CUSTPROB"));
			
			SetDefaultValues();
		}

		public VehicleInspectionCostBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "ICSTVEH";            
            KeyColumns.Add(new DBRef(m_sTableName, "COSTKEY"));
            					
			// Initialize any parent(s).
			ParentLinkages.Add(new DBParentLinkage("SERVNO", "SERVNO", "CUSTPROB"));
			
			SetDefaultValues();
        }
        
		
		/// <summary>The <c>ChargeDateTimeEnd</c> returns a
		///  <see cref="System.DateTime"/> property.
		/// <para> This <c>ChargeDateTimeEnd</c> property maps to database table <c>ICSTVEH</c> column <c>CHRGDTTMTO</c>.  
        /// It is actually data element <c>ChargeDateTimeEnd</c>.</para>
		/// <para>
		/// Data type: DateTime. </para>
		/// </summary>
		public virtual System.DateTime ChargeDateTimeEnd
		{
			get
			{
			    if (CanAutoLoad("CHRGDTTMTO"))
                {
            		LoadByKey();
                }
				
				return _vehicleInspectionCostBaseData.CHRGDTTMTO;
			}
			set
			{
			    if (CanAutoLoad("CHRGDTTMTO"))
                {
            		LoadByKey();
                }
				
				bool pda = false;				
						    
				if(_vehicleInspectionCostBaseData.CHRGDTTMTO != value)
				{
				    _vehicleInspectionCostBaseData.SetDirty("CHRGDTTMTO");
				    pda = true;
				}

				if (IsEmptyValue(value))
				{
				    _vehicleInspectionCostBaseData.SetNull("CHRGDTTMTO");
				    _vehicleInspectionCostBaseData.CHRGDTTMTO = NullDefault.DateTimeDefault;
				}
				else 
				{
				    _vehicleInspectionCostBaseData.SetNotNull("CHRGDTTMTO");
				    _vehicleInspectionCostBaseData.CHRGDTTMTO = value;				
                }
				
                if (pda)
                {
                    InternalOnPropertyChanged("CHRGDTTMTO", _vehicleInspectionCostBaseData.CHRGDTTMTO);
                }
			}
		}
		
		/// <summary>The <c>ChargeDateTimeStart</c> returns a
		///  <see cref="System.DateTime"/> property.
		/// <para> This <c>ChargeDateTimeStart</c> property maps to database table <c>ICSTVEH</c> column <c>CHRGDTTM</c>.  
        /// It is actually data element <c>ChargeDateTimeStart</c>.</para>
		/// <para>
		/// Data type: DateTime. </para>
		/// </summary>
		public virtual System.DateTime ChargeDateTimeStart
		{
			get
			{
			    if (CanAutoLoad("CHRGDTTM"))
                {
            		LoadByKey();
                }
				
				return _vehicleInspectionCostBaseData.CHRGDTTM;
			}
			set
			{
			    if (CanAutoLoad("CHRGDTTM"))
                {
            		LoadByKey();
                }
				
				bool pda = false;				
						    
				if(_vehicleInspectionCostBaseData.CHRGDTTM != value)
				{
				    _vehicleInspectionCostBaseData.SetDirty("CHRGDTTM");
				    pda = true;
				}

				if (IsEmptyValue(value))
				{
				    _vehicleInspectionCostBaseData.SetNull("CHRGDTTM");
				    _vehicleInspectionCostBaseData.CHRGDTTM = NullDefault.DateTimeDefault;
				}
				else 
				{
				    _vehicleInspectionCostBaseData.SetNotNull("CHRGDTTM");
				    _vehicleInspectionCostBaseData.CHRGDTTM = value;				
                }
				
                if (pda)
                {
                    InternalOnPropertyChanged("CHRGDTTM", _vehicleInspectionCostBaseData.CHRGDTTM);
                }
			}
		}
		
		/// <summary>The <c>Comments</c> returns a
		///  <see cref="System.String"/> property.
		/// <para> This <c>Comments</c> property maps to database table <c>ICSTVEH</c> column <c>COMMENTS</c>.  
        /// It is actually data element <c>Comments</c>.</para>
		/// <para>
		/// Data type: String. </para>
		/// </summary>
		public virtual System.String Comments
		{
			get
			{
			    if (CanAutoLoad("COMMENTS"))
                {
            		LoadByKey();
                }
				
				return _vehicleInspectionCostBaseData.COMMENTS;
			}
			set
			{
			    if (CanAutoLoad("COMMENTS"))
                {
            		LoadByKey();
                }
				
				bool pda = false;				
						    
				if(_vehicleInspectionCostBaseData.COMMENTS != value)
				{
				    _vehicleInspectionCostBaseData.SetDirty("COMMENTS");
				    pda = true;
				}

				if (IsEmptyValue(value))
				{
				    _vehicleInspectionCostBaseData.SetNull("COMMENTS");
				    _vehicleInspectionCostBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else 
				{
				    _vehicleInspectionCostBaseData.SetNotNull("COMMENTS");
				    _vehicleInspectionCostBaseData.COMMENTS = value;				
                }
				
                if (pda)
                {
                    InternalOnPropertyChanged("COMMENTS", _vehicleInspectionCostBaseData.COMMENTS);
                }
			}
		}
		
		/// <summary>The <c>CostKey</c> returns a
		///  <see cref="System.Int32"/> property.
		/// <para> This <c>CostKey</c> property maps to database table <c>ICSTVEH</c> column <c>COSTKEY</c>.  
        /// It is actually data element <c>CostKey</c>.</para>
        /// <para>This column makes up (part of) the primary key
        /// of <c>ICSTVEH</c>.
        /// </para>
		/// <para>
		/// Data type: Integer. </para>
		/// </summary>
		public virtual System.Int32 CostKey
		{
			get
			{
				return _vehicleInspectionCostBaseData.COSTKEY;
			}
			set
			{				
				bool bNotify = false;
				bool pda = false;				
						    
				if(_vehicleInspectionCostBaseData.COSTKEY != value)
				{
				    _vehicleInspectionCostBaseData.SetDirty("COSTKEY");
				    pda = true;
				    IsValid = false;
                    IsLoaded = false;
				    bNotify = true;
				}

				if (IsEmptyValue(value))
				{
				    _vehicleInspectionCostBaseData.SetNull("COSTKEY");
				    _vehicleInspectionCostBaseData.COSTKEY = NullDefault.IntDefault;
				}
				else 
				{
				    _vehicleInspectionCostBaseData.SetNotNull("COSTKEY");
				    _vehicleInspectionCostBaseData.COSTKEY = value;				
                }
					
				if (bNotify) {NotifyParent();}

				
                if (pda)
                {
                    InternalOnPropertyChanged("COSTKEY", _vehicleInspectionCostBaseData.COSTKEY);
                }
			}
		}
		
		/// <summary>The <c>DestinationBudgetKey</c> returns a
		///  <see cref="IBudgetNumber"/> component.
		/// <para> This <c>DestinationBudgetKey</c> property maps to database table <c>ICSTVEH</c> column <c>DSTBGTKEY</c>.  
        /// It is actually data element <c>DestinationBudgetKey</c>.</para>
        /// <para>This component corresponds to a foreign key relation.</para>
        /// <para>It is a many-to-one relation.</para>
		/// <para>
		/// Data type: Integer. </para>
		/// </summary>
		public virtual Welririx.Resources.IBudgetNumber DestinationBudgetKey
		{
		
			get
			{
			    if (CanAutoLoad("DSTBGTKEY"))
                {
            		LoadByKey();
                }
				
				Welririx.Core.Result oRes = null;
				IComponent oObj = null;
				if (_vehicleInspectionCostBaseData.DSTBGTKEY == NullDefault.IntDefault)
				{
				    _vehicleInspectionCostBaseData.DSTBGTKEY = 1;
				    _vehicleInspectionCostBaseData.SetNotNull("DSTBGTKEY");
				}

				oRes = (Welririx.Core.Result) GetChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey", ref oObj, true);

                if (((Welririx.Core.Result)oRes)[0].Code == ResultCode.NewChildComponent)
				{
                    ((IBudgetNumberBase)(IBudgetNumber)oObj).BudgetNumberKey = _vehicleInspectionCostBaseData.DSTBGTKEY;
				}
				else if (oObj != null)
				{
				    _vehicleInspectionCostBaseData.DSTBGTKEY = ((IBudgetNumberBase)(IBudgetNumber)oObj).BudgetNumberKey;                    

                    InternalOnPropertyChanged("DSTBGTKEY", _vehicleInspectionCostBaseData.DSTBGTKEY);				    
				}
				return (IBudgetNumber) oObj;
			}
			set
			{
			    if (CanAutoLoad("DSTBGTKEY"))
                {
            		LoadByKey();
                }
				
				bool pda = false;

				if ((value==null && _vehicleInspectionCostBaseData.DSTBGTKEY!=NullDefault.IntDefault) || (value!=null && value!=null && _vehicleInspectionCostBaseData.DSTBGTKEY!=value.BudgetNumberKey)) 
				{
				    _vehicleInspectionCostBaseData.SetDirty("DSTBGTKEY");
				    pda = true;
				}
				
				if (value==null || value.BudgetNumberKey == 0)
				{
				    RemoveChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey");
					_vehicleInspectionCostBaseData.DSTBGTKEY = 1;
				}
				else
				{
				    SetChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey", value);
					_vehicleInspectionCostBaseData.DSTBGTKEY = value.BudgetNumberKey;                
                }
                
                _vehicleInspectionCostBaseData.SetNotNull("DSTBGTKEY");
                 
                if (pda)
                {
                    InternalOnPropertyChanged("DSTBGTKEY", _vehicleInspectionCostBaseData.DSTBGTKEY);
                }
			}
		}
		
		/// <summary>The <c>DestinationBudgetNumber</c> returns a
		///  <see cref="ICRMBudgetNumber"/> component.
		/// <para> This <c>DestinationBudgetNumber</c> property maps to database table <c>ICSTVEH</c> column <c>DSTBGTNO</c>.  
        /// It is actually data element <c>DestinationBudgetNumber</c>.</para>
        /// <para>This component corresponds to a foreign key relation.</para>
        /// <para>It is a many-to-one relation.</para>
		/// <para>
		/// Data type: String. </para>
		/// </summary>
		public virtual Welririx.CRM.ICRMBudgetNumber DestinationBudgetNumber
		{
		
			get
			{
			    if (CanAutoLoad("DSTBGTNO"))
                {
            		LoadByKey();
                }
				
				Welririx.Core.Result oRes = null;
				IComponent oObj = null;
				if (_vehicleInspectionCostBaseData.DSTBGTNO == NullDefault.StringDefault)
				{
				    _vehicleInspectionCostBaseData.DSTBGTNO = " ";
				    _vehicleInspectionCostBaseData.SetNotNull("DSTBGTNO");
				}

				oRes = (Welririx.Core.Result) GetChild("Welririx.CRM.CRMBudgetNumber", "DestinationBudgetNumber", ref oObj, true);

                if (((Welririx.Core.Result)oRes)[0].Code == ResultCode.NewChildComponent)
				{
                    ((IComponentCode)(ICRMBudgetNumber)oObj).Code = _vehicleInspectionCostBaseData.DSTBGTNO;
				}
				else if (oObj != null)
				{
				    _vehicleInspectionCostBaseData.DSTBGTNO = ((IComponentCode)(ICRMBudgetNumber)oObj).Code;                    

                    InternalOnPropertyChanged("DSTBGTNO", _vehicleInspectionCostBaseData.DSTBGTNO);				    
				}
				return (ICRMBudgetNumber) oObj;
			}
			set
			{
			    if (CanAutoLoad("DSTBGTNO"))
                {
            		LoadByKey();
                }
				
				bool pda = false;

				if ((value==null && _vehicleInspectionCostBaseData.DSTBGTNO!=NullDefault.StringDefault) || (value!=null && value!=null && _vehicleInspectionCostBaseData.DSTBGTNO!=value.Code)) 
				{
				    _vehicleInspectionCostBaseData.SetDirty("DSTBGTNO");
				    pda = true;
				}
				
				if (value==null || value.Code == "")
				{
				    RemoveChild("Welririx.CRM.CRMBudgetNumber", "DestinationBudgetNumber");
					_vehicleInspectionCostBaseData.DSTBGTNO = " ";
				}
				else
				{
				    SetChild("Welririx.CRM.CRMBudgetNumber", "DestinationBudgetNumber", value);
					_vehicleInspectionCostBaseData.DSTBGTNO = value.Code;                
                }
                
                _vehicleInspectionCostBaseData.SetNotNull("DSTBGTNO");
                 
                if (pda)
                {
                    InternalOnPropertyChanged("DSTBGTNO", _vehicleInspectionCostBaseData.DSTBGTNO);
                }
			}
		}
		
		/// <summary>The <c>Operator</c> returns a
		///  <see cref="IEmployee"/> component.
		/// <para> This <c>Operator</c> property maps to database table <c>ICSTVEH</c> column <c>OPERATOR</c>.  
        /// It is actually data element <c>Operator</c>.</para>
        /// <para>This component corresponds to a foreign key relation.</para>
        /// <para>It is a many-to-one relation.</para>
		/// <para>
		/// Data type: String. </para>
		/// </summary>
		public virtual Welririx.Resources.IEmployee Operator
		{
		
			get
			{
			    if (CanAutoLoad("OPERATOR"))
                {
            		LoadByKey();
                }
				
				Welririx.Core.Result oRes = null;
				IComponent oObj = null;
				if (_vehicleInspectionCostBaseData.OPERATOR == NullDefault.StringDefault)
				{
				    _vehicleInspectionCostBaseData.OPERATOR = " ";
				    _vehicleInspectionCostBaseData.SetNotNull("OPERATOR");
				}

				oRes = (Welririx.Core.Result) GetChild("Welririx.Resources.Employee", "Operator", ref oObj, true);

                if (((Welririx.Core.Result)oRes)[0].Code == ResultCode.NewChildComponent)
				{
                    ((IEmployeeBase)(IEmployee)oObj).EmployeeID = _vehicleInspectionCostBaseData.OPERATOR;
				}
				else if (oObj != null)
				{
				    _vehicleInspectionCostBaseData.OPERATOR = ((IEmployeeBase)(IEmployee)oObj).EmployeeID;                    

                    InternalOnPropertyChanged("OPERATOR", _vehicleInspectionCostBaseData.OPERATOR);				    
				}
				return (IEmployee) oObj;
			}
			set
			{
			    if (CanAutoLoad("OPERATOR"))
                {
            		LoadByKey();
                }
				
				bool pda = false;

				if ((value==null && _vehicleInspectionCostBaseData.OPERATOR!=NullDefault.StringDefault) || (value!=null && value!=null && _vehicleInspectionCostBaseData.OPERATOR!=value.EmployeeID)) 
				{
				    _vehicleInspectionCostBaseData.SetDirty("OPERATOR");
				    pda = true;
				}
				
				if (value==null || value.EmployeeID == "")
				{
				    RemoveChild("Welririx.Resources.Employee", "Operator");
					_vehicleInspectionCostBaseData.OPERATOR = " ";
				}
				else
				{
				    SetChild("Welririx.Resources.Employee", "Operator", value);
					_vehicleInspectionCostBaseData.OPERATOR = value.EmployeeID;                
                }
                
                _vehicleInspectionCostBaseData.SetNotNull("OPERATOR");
                 
                if (pda)
                {
                    InternalOnPropertyChanged("OPERATOR", _vehicleInspectionCostBaseData.OPERATOR);
                }
			}
		}
		
		/// <summary>The <c>QuantityUsed</c> returns a
		///  <see cref="System.Double"/> property.
		/// <para> This <c>QuantityUsed</c> property maps to database table <c>ICSTVEH</c> column <c>USAGE</c>.  
        /// It is actually data element <c>QuantityUsed</c>.</para>
		/// <para>
		/// Data type: Float. </para>
		/// </summary>
		public virtual System.Double QuantityUsed
		{
			get
			{
			    if (CanAutoLoad("USAGE"))
                {
            		LoadByKey();
                }
				
				return _vehicleInspectionCostBaseData.USAGE;
			}
			set
			{
			    if (CanAutoLoad("USAGE"))
                {
            		LoadByKey();
                }
				
				bool pda = false;				
						    
				if(_vehicleInspectionCostBaseData.USAGE != value)
				{
				    _vehicleInspectionCostBaseData.SetDirty("USAGE");
				    pda = true;
				}

				if (IsEmptyValue(value))
				{
				    _vehicleInspectionCostBaseData.SetNull("USAGE");
				    _vehicleInspectionCostBaseData.USAGE = NullDefault.DoubleDefault;
				}
				else 
				{
				    _vehicleInspectionCostBaseData.SetNotNull("USAGE");
				    _vehicleInspectionCostBaseData.USAGE = value;				
                }
				
                if (pda)
                {
                    InternalOnPropertyChanged("USAGE", _vehicleInspectionCostBaseData.USAGE);
                }
			}
		}
		
		/// <summary>The <c>Rate</c> returns a
		///  <see cref="System.Decimal"/> property.
		/// <para> This <c>Rate</c> property maps to database table <c>ICSTVEH</c> column <c>RATE</c>.  
        /// It is actually data element <c>Rate</c>.</para>
		/// <para>
		/// Data type: Currency.</para>
		/// <para>
		/// Number of decimal places is 4.</para>
		/// </summary>
		public virtual System.Decimal Rate
		{
			get
			{
			    if (CanAutoLoad("RATE"))
                {
            		LoadByKey();
                }
				
				return _vehicleInspectionCostBaseData.RATE;
			}
			set
			{
			    if (CanAutoLoad("RATE"))
                {
            		LoadByKey();
                }
				
				bool pda = false;				
						    
				if(_vehicleInspectionCostBaseData.RATE != value)
				{
				    _vehicleInspectionCostBaseData.SetDirty("RATE");
				    pda = true;
				}

				if (IsEmptyValue(value))
				{
				    _vehicleInspectionCostBaseData.SetNull("RATE");
				    _vehicleInspectionCostBaseData.RATE = NullDefault.DecimalDefault;
				}
				else 
				{
				    _vehicleInspectionCostBaseData.SetNotNull("RATE");
				    _vehicleInspectionCostBaseData.RATE = System.Math.Round(value, 4);				
                }
				
                if (pda)
                {
                    InternalOnPropertyChanged("RATE", _vehicleInspectionCostBaseData.RATE);
                }
			}
		}
		
		/// <summary>The <c>ServiceRequest</c> returns a
		///  <see cref="IServiceRequest"/> component.
		/// <para> This <c>ServiceRequest</c> property maps to database table <c>ICSTVEH</c> column <c>SERVNO</c>.  
        /// It is actually data element <c>ServiceRequest</c>.</para>
        /// <para>This component corresponds to the parent.</para>
		/// <para>
		/// Data type: Integer. </para>
		/// </summary>
		public virtual Welririx.CRM.IServiceRequest ServiceRequest
		{
		
			get
			{
			    if (CanAutoLoad("SERVNO"))
                {
            		LoadByKey();
                }
				
				Welririx.Core.Result oRes = null;
				IComponent oObj = null;
				if (_vehicleInspectionCostBaseData.SERVNO == NullDefault.IntDefault)
				{
				    _vehicleInspectionCostBaseData.SERVNO = 1;
				    _vehicleInspectionCostBaseData.SetNotNull("SERVNO");
				}

				oRes = (Welririx.Core.Result) GetChild("Welririx.CRM.ServiceRequest", "ServiceRequest", ref oObj, true);

                if (((Welririx.Core.Result)oRes)[0].Code == ResultCode.NewChildComponent)
				{
                    ((IServiceRequestBase)(IServiceRequest)oObj).ServiceRequestNumber = _vehicleInspectionCostBaseData.SERVNO;
				}
				else if (oObj != null)
				{
				    _vehicleInspectionCostBaseData.SERVNO = ((IServiceRequestBase)(IServiceRequest)oObj).ServiceRequestNumber;                    

                    InternalOnPropertyChanged("SERVNO", _vehicleInspectionCostBaseData.SERVNO);				    
				}
				return (IServiceRequest) oObj;
			}
			set
			{
			    if (CanAutoLoad("SERVNO"))
                {
            		LoadByKey();
                }
				
				bool pda = false;

				if ((value==null && _vehicleInspectionCostBaseData.SERVNO!=NullDefault.IntDefault) || (value!=null && value!=null && _vehicleInspectionCostBaseData.SERVNO!=value.ServiceRequestNumber)) 
				{
				    _vehicleInspectionCostBaseData.SetDirty("SERVNO");
				    pda = true;
				}
				
				if (value==null || value.ServiceRequestNumber == 0)
				{
				    RemoveChild("Welririx.CRM.ServiceRequest", "ServiceRequest");
					_vehicleInspectionCostBaseData.SERVNO = 1;
				}
				else
				{
				    SetChild("Welririx.CRM.ServiceRequest", "ServiceRequest", value);
					_vehicleInspectionCostBaseData.SERVNO = value.ServiceRequestNumber;                
                }
                
                _vehicleInspectionCostBaseData.SetNotNull("SERVNO");
                 
                if (pda)
                {
                    InternalOnPropertyChanged("SERVNO", _vehicleInspectionCostBaseData.SERVNO);
                }
			}
		}
		
		/// <summary>The <c>SourceBudgetKey</c> returns a
		///  <see cref="IBudgetNumber"/> component.
		/// <para> This <c>SourceBudgetKey</c> property maps to database table <c>ICSTVEH</c> column <c>SRCBGTKEY</c>.  
        /// It is actually data element <c>SourceBudgetKey</c>.</para>
        /// <para>This component corresponds to a foreign key relation.</para>
        /// <para>It is a many-to-one relation.</para>
		/// <para>
		/// Data type: Integer. </para>
		/// </summary>
		public virtual Welririx.Resources.IBudgetNumber SourceBudgetKey
		{
		
			get
			{
			    if (CanAutoLoad("SRCBGTKEY"))
                {
            		LoadByKey();
                }
				
				Welririx.Core.Result oRes = null;
				IComponent oObj = null;
				if (_vehicleInspectionCostBaseData.SRCBGTKEY == NullDefault.IntDefault)
				{
				    _vehicleInspectionCostBaseData.SRCBGTKEY = 1;
				    _vehicleInspectionCostBaseData.SetNotNull("SRCBGTKEY");
				}

				oRes = (Welririx.Core.Result) GetChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey", ref oObj, true);

                if (((Welririx.Core.Result)oRes)[0].Code == ResultCode.NewChildComponent)
				{
                    ((IBudgetNumberBase)(IBudgetNumber)oObj).BudgetNumberKey = _vehicleInspectionCostBaseData.SRCBGTKEY;
				}
				else if (oObj != null)
				{
				    _vehicleInspectionCostBaseData.SRCBGTKEY = ((IBudgetNumberBase)(IBudgetNumber)oObj).BudgetNumberKey;                    

                    InternalOnPropertyChanged("SRCBGTKEY", _vehicleInspectionCostBaseData.SRCBGTKEY);				    
				}
				return (IBudgetNumber) oObj;
			}
			set
			{
			    if (CanAutoLoad("SRCBGTKEY"))
                {
            		LoadByKey();
                }
				
				bool pda = false;

				if ((value==null && _vehicleInspectionCostBaseData.SRCBGTKEY!=NullDefault.IntDefault) || (value!=null && value!=null && _vehicleInspectionCostBaseData.SRCBGTKEY!=value.BudgetNumberKey)) 
				{
				    _vehicleInspectionCostBaseData.SetDirty("SRCBGTKEY");
				    pda = true;
				}
				
				if (value==null || value.BudgetNumberKey == 0)
				{
				    RemoveChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey");
					_vehicleInspectionCostBaseData.SRCBGTKEY = 1;
				}
				else
				{
				    SetChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey", value);
					_vehicleInspectionCostBaseData.SRCBGTKEY = value.BudgetNumberKey;                
                }
                
                _vehicleInspectionCostBaseData.SetNotNull("SRCBGTKEY");
                 
                if (pda)
                {
                    InternalOnPropertyChanged("SRCBGTKEY", _vehicleInspectionCostBaseData.SRCBGTKEY);
                }
			}
		}
		
		/// <summary>The <c>SourceBudgetNumber</c> returns a
		///  <see cref="ICRMBudgetNumber"/> component.
		/// <para> This <c>SourceBudgetNumber</c> property maps to database table <c>ICSTVEH</c> column <c>SRCBGTNO</c>.  
        /// It is actually data element <c>SourceBudgetNumber</c>.</para>
        /// <para>This component corresponds to a foreign key relation.</para>
        /// <para>It is a many-to-one relation.</para>
		/// <para>
		/// Data type: String. </para>
		/// </summary>
		public virtual Welririx.CRM.ICRMBudgetNumber SourceBudgetNumber
		{
		
			get
			{
			    if (CanAutoLoad("SRCBGTNO"))
                {
            		LoadByKey();
                }
				
				Welririx.Core.Result oRes = null;
				IComponent oObj = null;
				if (_vehicleInspectionCostBaseData.SRCBGTNO == NullDefault.StringDefault)
				{
				    _vehicleInspectionCostBaseData.SRCBGTNO = " ";
				    _vehicleInspectionCostBaseData.SetNotNull("SRCBGTNO");
				}

				oRes = (Welririx.Core.Result) GetChild("Welririx.CRM.CRMBudgetNumber", "SourceBudgetNumber", ref oObj, true);

                if (((Welririx.Core.Result)oRes)[0].Code == ResultCode.NewChildComponent)
				{
                    ((IComponentCode)(ICRMBudgetNumber)oObj).Code = _vehicleInspectionCostBaseData.SRCBGTNO;
				}
				else if (oObj != null)
				{
				    _vehicleInspectionCostBaseData.SRCBGTNO = ((IComponentCode)(ICRMBudgetNumber)oObj).Code;                    

                    InternalOnPropertyChanged("SRCBGTNO", _vehicleInspectionCostBaseData.SRCBGTNO);				    
				}
				return (ICRMBudgetNumber) oObj;
			}
			set
			{
			    if (CanAutoLoad("SRCBGTNO"))
                {
            		LoadByKey();
                }
				
				bool pda = false;

				if ((value==null && _vehicleInspectionCostBaseData.SRCBGTNO!=NullDefault.StringDefault) || (value!=null && value!=null && _vehicleInspectionCostBaseData.SRCBGTNO!=value.Code)) 
				{
				    _vehicleInspectionCostBaseData.SetDirty("SRCBGTNO");
				    pda = true;
				}
				
				if (value==null || value.Code == "")
				{
				    RemoveChild("Welririx.CRM.CRMBudgetNumber", "SourceBudgetNumber");
					_vehicleInspectionCostBaseData.SRCBGTNO = " ";
				}
				else
				{
				    SetChild("Welririx.CRM.CRMBudgetNumber", "SourceBudgetNumber", value);
					_vehicleInspectionCostBaseData.SRCBGTNO = value.Code;                
                }
                
                _vehicleInspectionCostBaseData.SetNotNull("SRCBGTNO");
                 
                if (pda)
                {
                    InternalOnPropertyChanged("SRCBGTNO", _vehicleInspectionCostBaseData.SRCBGTNO);
                }
			}
		}
		
		/// <summary>The <c>TotalCost</c> returns a
		///  <see cref="System.Decimal"/> property.
		/// <para> This <c>TotalCost</c> property maps to database table <c>ICSTVEH</c> column <c>TOTCOST</c>.  
        /// It is actually data element <c>TotalCost</c>.</para>
		/// <para>
		/// Data type: Currency.</para>
		/// <para>
		/// Number of decimal places is 4.</para>
		/// </summary>
		public virtual System.Decimal TotalCost
		{
			get
			{
			    if (CanAutoLoad("TOTCOST"))
                {
            		LoadByKey();
                }
				
				return _vehicleInspectionCostBaseData.TOTCOST;
			}
			set
			{
			    if (CanAutoLoad("TOTCOST"))
                {
            		LoadByKey();
                }
				
				bool pda = false;				
						    
				if(_vehicleInspectionCostBaseData.TOTCOST != value)
				{
				    _vehicleInspectionCostBaseData.SetDirty("TOTCOST");
				    pda = true;
				}

				if (IsEmptyValue(value))
				{
				    _vehicleInspectionCostBaseData.SetNull("TOTCOST");
				    _vehicleInspectionCostBaseData.TOTCOST = NullDefault.DecimalDefault;
				}
				else 
				{
				    _vehicleInspectionCostBaseData.SetNotNull("TOTCOST");
				    _vehicleInspectionCostBaseData.TOTCOST = System.Math.Round(value, 4);				
                }
				
                if (pda)
                {
                    InternalOnPropertyChanged("TOTCOST", _vehicleInspectionCostBaseData.TOTCOST);
                }
			}
		}
		
		/// <summary>The <c>Vehicle</c> returns a
		///  <see cref="IAsset"/> component.
		/// <para> This <c>Vehicle</c> property maps to database table <c>ICSTVEH</c> column <c>VEHKEY</c>.  
        /// It is actually data element <c>Vehicle</c>.</para>
        /// <para>This component corresponds to a foreign key relation.</para>
        /// <para>It is a many-to-one relation.</para>
		/// <para>
		/// Data type: Integer. </para>
		/// </summary>
		public virtual Welririx.AssetManagement.IAsset Vehicle
		{
		
			get
			{
			    if (CanAutoLoad("VEHKEY"))
                {
            		LoadByKey();
                }
				
				Welririx.Core.Result oRes = null;
				IComponent oObj = null;
				if (_vehicleInspectionCostBaseData.VEHKEY == NullDefault.IntDefault)
				{
				    _vehicleInspectionCostBaseData.VEHKEY = 1;
				    _vehicleInspectionCostBaseData.SetNotNull("VEHKEY");
				}

				oRes = (Welririx.Core.Result) GetChild("Welririx.AssetManagement.Asset", "Vehicle", ref oObj, true);

                if (((Welririx.Core.Result)oRes)[0].Code == ResultCode.NewChildComponent)
				{
                    ((IAssetBase)(IAsset)oObj).AssetKey = _vehicleInspectionCostBaseData.VEHKEY;
				}
				else if (oObj != null)
				{
				    _vehicleInspectionCostBaseData.VEHKEY = ((IAssetBase)(IAsset)oObj).AssetKey;                    

                    InternalOnPropertyChanged("VEHKEY", _vehicleInspectionCostBaseData.VEHKEY);				    
				}
				return (IAsset) oObj;
			}
			set
			{
			    if (CanAutoLoad("VEHKEY"))
                {
            		LoadByKey();
                }
				
				bool pda = false;

				if ((value==null && _vehicleInspectionCostBaseData.VEHKEY!=NullDefault.IntDefault) || (value!=null && value!=null && _vehicleInspectionCostBaseData.VEHKEY!=value.AssetKey)) 
				{
				    _vehicleInspectionCostBaseData.SetDirty("VEHKEY");
				    pda = true;
				}
				
				if (value==null || value.AssetKey == 0)
				{
				    RemoveChild("Welririx.AssetManagement.Asset", "Vehicle");
					_vehicleInspectionCostBaseData.VEHKEY = 1;
				}
				else
				{
				    SetChild("Welririx.AssetManagement.Asset", "Vehicle", value);
					_vehicleInspectionCostBaseData.VEHKEY = value.AssetKey;                
                }
                
                _vehicleInspectionCostBaseData.SetNotNull("VEHKEY");
                 
                if (pda)
                {
                    InternalOnPropertyChanged("VEHKEY", _vehicleInspectionCostBaseData.VEHKEY);
                }
			}
		}
		
		/// <summary>The <c>VehicleType</c> returns a
		///  <see cref="IVehicleType"/> component.
		/// <para> This <c>VehicleType</c> property maps to database table <c>ICSTVEH</c> column <c>VEHTYPE</c>.  
        /// It is actually data element <c>VehicleType</c>.</para>
        /// <para>This component corresponds to a foreign key relation.</para>
        /// <para>It is a many-to-one relation.</para>
		/// <para>
		/// Data type: String. </para>
		/// </summary>
		public virtual Welririx.AssetManagement.Fleet.IVehicleType VehicleType
		{
		
			get
			{
			    if (CanAutoLoad("VEHTYPE"))
                {
            		LoadByKey();
                }
				
				Welririx.Core.Result oRes = null;
				IComponent oObj = null;
				if (_vehicleInspectionCostBaseData.VEHTYPE == NullDefault.StringDefault)
				{
				    _vehicleInspectionCostBaseData.VEHTYPE = " ";
				    _vehicleInspectionCostBaseData.SetNotNull("VEHTYPE");
				}

				oRes = (Welririx.Core.Result) GetChild("Welririx.AssetManagement.Fleet.VehicleType", "VehicleType", ref oObj, true);

                if (((Welririx.Core.Result)oRes)[0].Code == ResultCode.NewChildComponent)
				{
                    ((IComponentCode)(IVehicleType)oObj).Code = _vehicleInspectionCostBaseData.VEHTYPE;
				}
				else if (oObj != null)
				{
				    _vehicleInspectionCostBaseData.VEHTYPE = ((IComponentCode)(IVehicleType)oObj).Code;                    

                    InternalOnPropertyChanged("VEHTYPE", _vehicleInspectionCostBaseData.VEHTYPE);				    
				}
				return (IVehicleType) oObj;
			}
			set
			{
			    if (CanAutoLoad("VEHTYPE"))
                {
            		LoadByKey();
                }
				
				bool pda = false;

				if ((value==null && _vehicleInspectionCostBaseData.VEHTYPE!=NullDefault.StringDefault) || (value!=null && value!=null && _vehicleInspectionCostBaseData.VEHTYPE!=value.Code)) 
				{
				    _vehicleInspectionCostBaseData.SetDirty("VEHTYPE");
				    pda = true;
				}
				
				if (value==null || value.Code == "")
				{
				    RemoveChild("Welririx.AssetManagement.Fleet.VehicleType", "VehicleType");
					_vehicleInspectionCostBaseData.VEHTYPE = " ";
				}
				else
				{
				    SetChild("Welririx.AssetManagement.Fleet.VehicleType", "VehicleType", value);
					_vehicleInspectionCostBaseData.VEHTYPE = value.Code;                
                }
                
                _vehicleInspectionCostBaseData.SetNotNull("VEHTYPE");
                 
                if (pda)
                {
                    InternalOnPropertyChanged("VEHTYPE", _vehicleInspectionCostBaseData.VEHTYPE);
                }
			}
		}
		
		protected override Welririx.Core.Result CheckAllRequired()
		{
		    Welririx.Core.Result oRes = Welririx.Core.Result.Success;
            Welririx.Core.Result oRes1 = Welririx.Core.Result.Success;
		    
		    // Check all required elements on the local level.
		    oRes = base.CheckAllRequired();
		    
		    // If key is null and status is not new, then we have an error.
			if (IsNull("COSTKEY") && ComponentStatus != Welririx.Core.Data.ComponentProcessStatus.New)
			{				    
                oRes = oRes.Add(new Welririx.Core.Result(1231000, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {  "CostKey" ,  "VehicleInspectionCost"})));

			}
			
		    if (ServiceRequest != null)
            {
                // Check and see if it is the special NullRec, NullRecs are allowed to have bad Required ID's.
                oRes1 = ServiceRequest.CheckRequiredIDs();

		        if (ServiceRequest.IsNullRec || IsNull("SERVNO") || oRes1.IsSuccess == false)
                {
                    oRes = oRes.Add(oRes1);
                    oRes = oRes.Add(new Welririx.Core.Result(1231004, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {  "ServiceRequest" ,  "VehicleInspectionCost"})));
                }
		    }
			
			return oRes;
		    
		}
		
		/// <summary>
		/// CheckChildrenInDatabase checks for key violations.
		/// </summary>	
		/// <returns>The result represents the outcome of the function call, and it will be successful to 
		/// indicate that the record is valid across the database, pending any error in the logged message table;
		/// an unsuccessful result is returned when differences with the database are discovered.	
		/// </returns>
		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
		    Welririx.Core.Result oRes = Welririx.Core.Result.Success;
			Welririx.Core.Result oResBase = Welririx.Core.Result.Success;
			
			oResBase = base.CheckChildrenInDatabase();
			oRes = oRes.Add(oResBase);
			
			
			if (this.DestinationBudgetKey != null)
			{
				// Need to cast as component to perform dirty and in database checks.

				oResBase = ((IComponent) this.DestinationBudgetKey).CheckInDatabase();
				if (!oResBase.IsSuccess)
				{
					// Let the user know the single record is in violation.
					oRes = oRes.Add(new Welririx.Core.Result(1231001, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {  "DestinationBudgetKey" })));
					
					// Pass the results to the user.
					oRes = oRes.Add(oResBase);
				}
				// Only check effectiveness if this value has been changed in this instance.
				else if (IsDirty("DSTBGTKEY") && !this.DestinationBudgetKey.IsEffective && ((Welririx.Core.Business.IReadOnlyComponent) this.DestinationBudgetKey).IsLoaded)
				{
					// Record is no longer effective.
					oRes = oRes.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "DestinationBudgetKey" })));
				}
				else
				{
				    this.DestinationBudgetKey = this.DestinationBudgetKey;
				}
			}
						
			if (this.DestinationBudgetNumber != null)
			{
				// Need to cast as component to perform dirty and in database checks.

				oResBase = ((IComponent) this.DestinationBudgetNumber).CheckInDatabase();
				if (!oResBase.IsSuccess)
				{
					// Let the user know the single record is in violation.
					oRes = oRes.Add(new Welririx.Core.Result(1231002, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {  "DestinationBudgetNumber" })));
					
					// Pass the results to the user.
					oRes = oRes.Add(oResBase);
				}
				// Only check effectiveness if this value has been changed in this instance.
				else if (IsDirty("DSTBGTNO") && !this.DestinationBudgetNumber.IsEffective && ((Welririx.Core.Business.IReadOnlyComponent) this.DestinationBudgetNumber).IsLoaded)
				{
					// Record is no longer effective.
					oRes = oRes.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "DestinationBudgetNumber" })));
				}
				else
				{
				    this.DestinationBudgetNumber = this.DestinationBudgetNumber;
				}
			}
						
			if (this.Operator != null)
			{
				// Need to cast as component to perform dirty and in database checks.

				oResBase = ((IComponent) this.Operator).CheckInDatabase();
				if (!oResBase.IsSuccess)
				{
					// Let the user know the single record is in violation.
					oRes = oRes.Add(new Welririx.Core.Result(1231003, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {  "Operator" })));
					
					// Pass the results to the user.
					oRes = oRes.Add(oResBase);
				}
				// Only check effectiveness if this value has been changed in this instance.
				else if (IsDirty("OPERATOR") && !this.Operator.IsEffective && ((Welririx.Core.Business.IReadOnlyComponent) this.Operator).IsLoaded)
				{
					// Record is no longer effective.
					oRes = oRes.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "Operator" })));
				}
				else
				{
				    this.Operator = this.Operator;
				}
			}
						
			if (this.ServiceRequest != null)
			{
				// Need to cast as component to perform dirty and in database checks.

				oResBase = ((IComponent) this.ServiceRequest).CheckInDatabase();
				if (!oResBase.IsSuccess)
				{
					// Let the user know the single record is in violation.
					oRes = oRes.Add(new Welririx.Core.Result(1231005, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {  "ServiceRequest" })));
					
					// Pass the results to the user.
					oRes = oRes.Add(oResBase);
				}
				// Only check effectiveness if this value has been changed in this instance.
				else if (IsDirty("SERVNO") && !this.ServiceRequest.IsEffective && ((Welririx.Core.Business.IReadOnlyComponent) this.ServiceRequest).IsLoaded)
				{
					// Record is no longer effective.
					oRes = oRes.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "ServiceRequest" })));
				}
				else
				{
				    this.ServiceRequest = this.ServiceRequest;
				}
			}
						
			if (this.SourceBudgetKey != null)
			{
				// Need to cast as component to perform dirty and in database checks.

				oResBase = ((IComponent) this.SourceBudgetKey).CheckInDatabase();
				if (!oResBase.IsSuccess)
				{
					// Let the user know the single record is in violation.
					oRes = oRes.Add(new Welririx.Core.Result(1231006, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {  "SourceBudgetKey" })));
					
					// Pass the results to the user.
					oRes = oRes.Add(oResBase);
				}
				// Only check effectiveness if this value has been changed in this instance.
				else if (IsDirty("SRCBGTKEY") && !this.SourceBudgetKey.IsEffective && ((Welririx.Core.Business.IReadOnlyComponent) this.SourceBudgetKey).IsLoaded)
				{
					// Record is no longer effective.
					oRes = oRes.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "SourceBudgetKey" })));
				}
				else
				{
				    this.SourceBudgetKey = this.SourceBudgetKey;
				}
			}
						
			if (this.SourceBudgetNumber != null)
			{
				// Need to cast as component to perform dirty and in database checks.

				oResBase = ((IComponent) this.SourceBudgetNumber).CheckInDatabase();
				if (!oResBase.IsSuccess)
				{
					// Let the user know the single record is in violation.
					oRes = oRes.Add(new Welririx.Core.Result(1231007, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {  "SourceBudgetNumber" })));
					
					// Pass the results to the user.
					oRes = oRes.Add(oResBase);
				}
				// Only check effectiveness if this value has been changed in this instance.
				else if (IsDirty("SRCBGTNO") && !this.SourceBudgetNumber.IsEffective && ((Welririx.Core.Business.IReadOnlyComponent) this.SourceBudgetNumber).IsLoaded)
				{
					// Record is no longer effective.
					oRes = oRes.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "SourceBudgetNumber" })));
				}
				else
				{
				    this.SourceBudgetNumber = this.SourceBudgetNumber;
				}
			}
						
			if (this.Vehicle != null)
			{
				// Need to cast as component to perform dirty and in database checks.

				oResBase = ((IComponent) this.Vehicle).CheckInDatabase();
				if (!oResBase.IsSuccess)
				{
					// Let the user know the single record is in violation.
					oRes = oRes.Add(new Welririx.Core.Result(1231008, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {  "Vehicle" })));
					
					// Pass the results to the user.
					oRes = oRes.Add(oResBase);
				}
				// Only check effectiveness if this value has been changed in this instance.
				else if (IsDirty("VEHKEY") && !this.Vehicle.IsEffective && ((Welririx.Core.Business.IReadOnlyComponent) this.Vehicle).IsLoaded)
				{
					// Record is no longer effective.
					oRes = oRes.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "Vehicle" })));
				}
				else
				{
				    this.Vehicle = this.Vehicle;
				}
			}
						
			if (this.VehicleType != null)
			{
				// Need to cast as component to perform dirty and in database checks.

				oResBase = ((IComponent) this.VehicleType).CheckInDatabase();
				if (!oResBase.IsSuccess)
				{
					// Let the user know the single record is in violation.
					oRes = oRes.Add(new Welririx.Core.Result(1231009, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {  "VehicleType" })));
					
					// Pass the results to the user.
					oRes = oRes.Add(oResBase);
				}
				// Only check effectiveness if this value has been changed in this instance.
				else if (IsDirty("VEHTYPE") && !this.VehicleType.IsEffective && ((Welririx.Core.Business.IReadOnlyComponent) this.VehicleType).IsLoaded)
				{
					// Record is no longer effective.
					oRes = oRes.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "VehicleType" })));
				}
				else
				{
				    this.VehicleType = this.VehicleType;
				}
			}
								
			return oRes;
		}
		
 

		// <summary>
		// GetDataValue returns property values by string.
		// </summary>		
		public override System.Object GetDataValue(System.String name)
		{
			System.Object oRet = null;
			switch (name.ToUpper())
			{
				case (System.String)"ADDBY":
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
					oRet = _vehicleInspectionCostBaseData.ADDBY;
					break;
				case (System.String)"ADDDTTM":
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
					oRet = _vehicleInspectionCostBaseData.ADDDTTM;
					break;
				case (System.String)"CHRGDTTM":
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
					oRet = _vehicleInspectionCostBaseData.CHRGDTTM;
					break;
				case (System.String)"CHRGDTTMTO":
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
					oRet = _vehicleInspectionCostBaseData.CHRGDTTMTO;
					break;
				case (System.String)"COMMENTS":
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
					oRet = _vehicleInspectionCostBaseData.COMMENTS;
					break;
				case (System.String)"COSTKEY":
					// No auto loading needed since this is a primary key.					
					oRet = _vehicleInspectionCostBaseData.COSTKEY;
					break;
				case (System.String)"DSTBGTKEY":
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
					oRet = _vehicleInspectionCostBaseData.DSTBGTKEY;
					break;
				case (System.String)"DSTBGTNO":
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
					oRet = _vehicleInspectionCostBaseData.DSTBGTNO;
					break;
				case (System.String)"MODBY":
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
					oRet = _vehicleInspectionCostBaseData.MODBY;
					break;
				case (System.String)"MODDTTM":
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
					oRet = _vehicleInspectionCostBaseData.MODDTTM;
					break;
				case (System.String)"OPERATOR":
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
					oRet = _vehicleInspectionCostBaseData.OPERATOR;
					break;
				case (System.String)"RATE":
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
					oRet = _vehicleInspectionCostBaseData.RATE;
					break;
				case (System.String)"SERVNO":
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
					oRet = _vehicleInspectionCostBaseData.SERVNO;
					break;
				case (System.String)"SRCBGTKEY":
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
					oRet = _vehicleInspectionCostBaseData.SRCBGTKEY;
					break;
				case (System.String)"SRCBGTNO":
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
					oRet = _vehicleInspectionCostBaseData.SRCBGTNO;
					break;
				case (System.String)"TOTCOST":
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
					oRet = _vehicleInspectionCostBaseData.TOTCOST;
					break;
				case (System.String)"USAGE":
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
					oRet = _vehicleInspectionCostBaseData.USAGE;
					break;
				case (System.String)"VEHKEY":
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
					oRet = _vehicleInspectionCostBaseData.VEHKEY;
					break;
				case (System.String)"VEHTYPE":
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
					oRet = _vehicleInspectionCostBaseData.VEHTYPE;
					break;
				default:
					oRet = base.GetDataValue(name);
					break;
			}
			return oRet;
		}

		/// <summary>
		/// Contains the foreign key relationships for the component.
		/// </summary>
		/// <param name="oFKRelationships">The resulting object containing the foreign 
		/// key relationships.</param>
		/// <returns>
		/// The return value is a Welririx.Core.Result object which indicates success or 
		/// failure.  Success is not guaranteed even if the static function was called.
		/// </returns>		
		
		public static Welririx.Core.Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
		    Welririx.Core.Result oRes = Welririx.Core.Result.Success;
		
		    if (!oFKRelationships.ContainsKey("FK_ICSTVEH_DSTBGTKEY1"))
		    {
			    oFKRelationships.Add("FK_ICSTVEH_DSTBGTKEY1",new CRelation("FK_ICSTVEH_DSTBGTKEY","CRM.ICSTVEH","DSTBGTKEY","Resources.BUDGETNUMBER","BUDGETNUMBERKEY","VehicleInspectionCosts" ));				
		    }
		    if (!oFKRelationships.ContainsKey("FK_ICSTVEH_DSTBGTNO1"))
		    {
			    oFKRelationships.Add("FK_ICSTVEH_DSTBGTNO1",new CRelation("FK_ICSTVEH_DSTBGTNO","CRM.ICSTVEH","DSTBGTNO","CRM.CRMBUDGET","CODE","BudgetVehicleInspectionCosts" ));				
		    }
		    if (!oFKRelationships.ContainsKey("FK_ICSTVEH_OPERATOR1"))
		    {
			    oFKRelationships.Add("FK_ICSTVEH_OPERATOR1",new CRelation("FK_ICSTVEH_OPERATOR","CRM.ICSTVEH","OPERATOR","Resources.EMPLOYEE","EMPID","OpeartorVehicleInspectionCosts" ));				
		    }
		    if (!oFKRelationships.ContainsKey("FK_ICSTVEH_SERVNO1"))
		    {
			    oFKRelationships.Add("FK_ICSTVEH_SERVNO1",new CRelation("FK_ICSTVEH_SERVNO","CRM.ICSTVEH","SERVNO","CRM.CUSTPROB","SERVNO","VehicleInspectionCosts" ));				
		    }
		    if (!oFKRelationships.ContainsKey("FK_ICSTVEH_SRCBGTKEY1"))
		    {
			    oFKRelationships.Add("FK_ICSTVEH_SRCBGTKEY1",new CRelation("FK_ICSTVEH_SRCBGTKEY","CRM.ICSTVEH","SRCBGTKEY","Resources.BUDGETNUMBER","BUDGETNUMBERKEY","VehicleInspectionCosts" ));				
		    }
		    if (!oFKRelationships.ContainsKey("FK_ICSTVEH_SRCBGTNO1"))
		    {
			    oFKRelationships.Add("FK_ICSTVEH_SRCBGTNO1",new CRelation("FK_ICSTVEH_SRCBGTNO","CRM.ICSTVEH","SRCBGTNO","CRM.CRMBUDGET","CODE","VehicleInspectionCosts" ));				
		    }
		    if (!oFKRelationships.ContainsKey("FK_ICSTVEH_VEHKEY1"))
		    {
			    oFKRelationships.Add("FK_ICSTVEH_VEHKEY1",new CRelation("FK_ICSTVEH_VEHKEY","CRM.ICSTVEH","VEHKEY","AssetManagement.COMP","COMPKEY","VehicleInspCosts" ));				
		    }
		    if (!oFKRelationships.ContainsKey("FK_ICSTVEH_VEHTYPE1"))
		    {
			    oFKRelationships.Add("FK_ICSTVEH_VEHTYPE1",new CRelation("FK_ICSTVEH_VEHTYPE","CRM.ICSTVEH","VEHTYPE","AssetManagement.Fleet.FLEETVEHICLETYPE","CODE","VehTypeVehicleInspectionCosts" ));				
		    }
		    
		    return oRes;
		}
		#region Schema		
		
        /// <summary>
		/// Provides access to the table's schema.
		/// </summary>
		/// <param name="oTable">Is populated with the schema.</param>		
		/// <returns>
		/// Upon return, Result.Success indicates success; Result.Failure indicates an error condition.
		/// </returns>
		public static Welririx.Core.Result GetSchemaTable(out SchemaTable oTable)
		{
		    Welririx.Core.Result oRes = Welririx.Core.Result.Success;

            if(m_SchemaTable == null)
            {
                lock(m_SchemaTableSync)
                {
                    if(m_SchemaTable == null)
                    {
                        oTable = new Welririx.Core.Data.SchemaTable();
                        oTable.Name = "ICSTVEH";
                        oTable.Owner = "CRM";
                        oTable.CommonID = "VehicleInspectionCost";
                        oTable.ProductFamily = "CRM";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CRM.VehicleInspectionCost";
                        oTable.TableType = Welririx.Core.Data.TableType.Standard;
                        
                        // The SchemaColumn(s).
                        SchemaColumn oColumn;
		
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "ADDBY";
                        oColumn.CommonID = "AddedBy";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = (System.Int16) 30;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", oColumn);
                
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "ADDDTTM";
                        oColumn.CommonID = "AddedDateTime";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = (System.Int16) 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "GETDATE()";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", oColumn);
                
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "CHRGDTTMTO";
                        oColumn.CommonID = "ChargeDateTimeEnd";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = (System.Int16) 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("CHRGDTTMTO", oColumn);
                
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "CHRGDTTM";
                        oColumn.CommonID = "ChargeDateTimeStart";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = (System.Int16) 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("CHRGDTTM", oColumn);
                
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "COMMENTS";
                        oColumn.CommonID = "Comments";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = (System.Int16) 300;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("COMMENTS", oColumn);
                
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "COSTKEY";
                        oColumn.CommonID = "CostKey";
                        oColumn.DataType = "I";
                        oColumn.Key = "PRIMARY";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = (System.Int16) 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.RefTable = "ZEQ_ICSTVEH";
                        oColumn.HasCheckConstraint = false;
                        oTable.PrimaryKeyColl.Add("COSTKEY");
                        oTable.Columns.Add("COSTKEY", oColumn);
                
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "DSTBGTKEY";
                        oColumn.CommonID = "DestinationBudgetKey";
                        oColumn.FKey = "Resources.BUDGETNUMBER";
                        oColumn.FKeyAsCommonID = "Resources.BudgetNumber";
                        oColumn.FKeyColName = "BUDGETNUMBERKEY";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = (System.Int16) 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "1";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("DSTBGTKEY", oColumn);
                
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "DSTBGTNO";
                        oColumn.CommonID = "DestinationBudgetNumber";
                        oColumn.FKey = "CRM.CRMBUDGET";
                        oColumn.FKeyAsCommonID = "CRM.CRMBudgetNumber";
                        oColumn.FKeyColName = "CODE";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = (System.Int16) 24;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = " ";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("DSTBGTNO", oColumn);
                
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "MODBY";
                        oColumn.CommonID = "LastModifiedBy";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = (System.Int16) 30;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", oColumn);
                
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "MODDTTM";
                        oColumn.CommonID = "LastModifiedDateTime";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = (System.Int16) 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", oColumn);
                
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "OPERATOR";
                        oColumn.CommonID = "Operator";
                        oColumn.FKey = "Resources.EMPLOYEE";
                        oColumn.FKeyAsCommonID = "Resources.Employee";
                        oColumn.FKeyColName = "EMPID";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = (System.Int16) 12;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = " ";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("OPERATOR", oColumn);
                
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "USAGE";
                        oColumn.CommonID = "QuantityUsed";
                        oColumn.DataType = "F";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = (System.Int16) 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("USAGE", oColumn);
                
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "RATE";
                        oColumn.CommonID = "Rate";
                        oColumn.DataType = "C";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = (System.Int16) 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("RATE", oColumn);
                
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "SERVNO";
                        oColumn.CommonID = "ServiceRequest";
                        oColumn.FKey = "CRM.CUSTPROB";
                        oColumn.FKeyAsCommonID = "CRM.ServiceRequest";
                        oColumn.FKeyColName = "SERVNO";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = (System.Int16) 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "1";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("SERVNO", oColumn);
                
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "SRCBGTKEY";
                        oColumn.CommonID = "SourceBudgetKey";
                        oColumn.FKey = "Resources.BUDGETNUMBER";
                        oColumn.FKeyAsCommonID = "Resources.BudgetNumber";
                        oColumn.FKeyColName = "BUDGETNUMBERKEY";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = (System.Int16) 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "1";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("SRCBGTKEY", oColumn);
                
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "SRCBGTNO";
                        oColumn.CommonID = "SourceBudgetNumber";
                        oColumn.FKey = "CRM.CRMBUDGET";
                        oColumn.FKeyAsCommonID = "CRM.CRMBudgetNumber";
                        oColumn.FKeyColName = "CODE";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = (System.Int16) 24;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = " ";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("SRCBGTNO", oColumn);
                
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "TOTCOST";
                        oColumn.CommonID = "TotalCost";
                        oColumn.DataType = "C";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = (System.Int16) 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("TOTCOST", oColumn);
                
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "VEHKEY";
                        oColumn.CommonID = "Vehicle";
                        oColumn.FKey = "AssetManagement.COMP";
                        oColumn.FKeyAsCommonID = "AssetManagement.Asset";
                        oColumn.FKeyColName = "COMPKEY";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = (System.Int16) 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "1";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("VEHKEY", oColumn);
                
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "VEHTYPE";
                        oColumn.CommonID = "VehicleType";
                        oColumn.FKey = "AssetManagement.Fleet.FLEETVEHICLETYPE";
                        oColumn.FKeyAsCommonID = "AssetManagement.Fleet.VehicleType";
                        oColumn.FKeyColName = "CODE";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = (System.Int16) 10;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = " ";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("VEHTYPE", oColumn);

                        m_SchemaTable = oTable;
                    }//if
                }//lock
            }//if
			oTable = m_SchemaTable;
		    
		    return oRes;
		}
		#endregion //Schema

		public static System.String GetTableNameOfChildCollection(System.String sFKCommonID)
		{
		    return null;
		}	
		/// <summary>
		/// GetTheSchemaTable is used internally to protect the SchemaTable instance.
		/// <para>It appends the parent class columns to schema,.</para> 
		/// </summary>
		protected override Welririx.Core.Result GetTheSchemaTable(out SchemaTable oTable)
		{
		    Welririx.Core.Result oRes = Welririx.Core.Result.Success;
		    
		    oTable = null;
		    
		    oRes = GetSchemaTable(out oTable);
		    if (oRes.IsSuccess)
		    { 			
			    oRes = AppendParentClassColumnsToSchema(ref oTable); 
		    }
		    
		    return oRes;
		}		
		
		/// <summary>
		/// SetDataValue sets the named property to the specified value.
		/// </summary>
		/// <param name="name">Name parameter property to be updated.</param>
		/// <param name="value">The value to insert or update.</param>
		/// <returns>
		/// The return value is a Result object, which indicates success or failure.
		/// </returns>
		public override Welririx.Core.Result SetDataValue(System.String name, System.Object value)
		{
			Welririx.Core.Result oRes = Welririx.Core.Result.Success;
			switch (name.ToUpper())
			{
				case (System.String)"ADDBY":
				
				    if (CanAutoLoad(name))
				    {
				        LoadByKey();
				    }
					if (value is System.String)
					{
					    if ((System.String)value != _vehicleInspectionCostBaseData.ADDBY)
					    {
					        _vehicleInspectionCostBaseData.SetDirty("ADDBY");
						    _vehicleInspectionCostBaseData.ADDBY = (System.String) value;
						    InternalOnPropertyChanged("ADDBY", _vehicleInspectionCostBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
						    _vehicleInspectionCostBaseData.SetNull("ADDBY");
						}
						else 
						{
						    _vehicleInspectionCostBaseData.SetNotNull("ADDBY");
						}
						
					}
					else
					{
						oRes = new Result(28011,Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case (System.String)"ADDDTTM":
				
				    if (CanAutoLoad(name))
				    {
				        LoadByKey();
				    }
					if (value is System.DateTime)
					{
					    if ((System.DateTime)value != _vehicleInspectionCostBaseData.ADDDTTM)
					    {
					        _vehicleInspectionCostBaseData.SetDirty("ADDDTTM");
						    _vehicleInspectionCostBaseData.ADDDTTM = (System.DateTime) value;
						    InternalOnPropertyChanged("ADDDTTM", _vehicleInspectionCostBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
						    _vehicleInspectionCostBaseData.SetNull("ADDDTTM");
						}
						else 
						{
						    _vehicleInspectionCostBaseData.SetNotNull("ADDDTTM");
						}
						
					}
					else
					{
						oRes = new Result(28011,Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case (System.String)"CHRGDTTM":
				
				    if (CanAutoLoad(name))
				    {
				        LoadByKey();
				    }
					if (value is System.DateTime)
					{
					    if ((System.DateTime)value != _vehicleInspectionCostBaseData.CHRGDTTM)
					    {
					        _vehicleInspectionCostBaseData.SetDirty("CHRGDTTM");
						    _vehicleInspectionCostBaseData.CHRGDTTM = (System.DateTime) value;
						    InternalOnPropertyChanged("CHRGDTTM", _vehicleInspectionCostBaseData.CHRGDTTM);
						}
						if (IsEmptyValue(value))
						{
						    _vehicleInspectionCostBaseData.SetNull("CHRGDTTM");
						}
						else 
						{
						    _vehicleInspectionCostBaseData.SetNotNull("CHRGDTTM");
						}
						
					}
					else
					{
						oRes = new Result(28011,Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case (System.String)"CHRGDTTMTO":
				
				    if (CanAutoLoad(name))
				    {
				        LoadByKey();
				    }
					if (value is System.DateTime)
					{
					    if ((System.DateTime)value != _vehicleInspectionCostBaseData.CHRGDTTMTO)
					    {
					        _vehicleInspectionCostBaseData.SetDirty("CHRGDTTMTO");
						    _vehicleInspectionCostBaseData.CHRGDTTMTO = (System.DateTime) value;
						    InternalOnPropertyChanged("CHRGDTTMTO", _vehicleInspectionCostBaseData.CHRGDTTMTO);
						}
						if (IsEmptyValue(value))
						{
						    _vehicleInspectionCostBaseData.SetNull("CHRGDTTMTO");
						}
						else 
						{
						    _vehicleInspectionCostBaseData.SetNotNull("CHRGDTTMTO");
						}
						
					}
					else
					{
						oRes = new Result(28011,Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case (System.String)"COMMENTS":
				
				    if (CanAutoLoad(name))
				    {
				        LoadByKey();
				    }
					if (value is System.String)
					{
					    if ((System.String)value != _vehicleInspectionCostBaseData.COMMENTS)
					    {
					        _vehicleInspectionCostBaseData.SetDirty("COMMENTS");
						    _vehicleInspectionCostBaseData.COMMENTS = (System.String) value;
						    InternalOnPropertyChanged("COMMENTS", _vehicleInspectionCostBaseData.COMMENTS);
						}
						if (IsEmptyValue(value))
						{
						    _vehicleInspectionCostBaseData.SetNull("COMMENTS");
						}
						else 
						{
						    _vehicleInspectionCostBaseData.SetNotNull("COMMENTS");
						}
						
					}
					else
					{
						oRes = new Result(28011,Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case (System.String)"COSTKEY":
			
					if (value is System.Int32)
					{
					    if ((System.Int32)value != _vehicleInspectionCostBaseData.COSTKEY)
					    {
					        _vehicleInspectionCostBaseData.SetDirty("COSTKEY");
						    IsValid = false;
                            IsLoaded = false;
						    _vehicleInspectionCostBaseData.COSTKEY = (System.Int32) value;
						    NotifyParent();
						    InternalOnPropertyChanged("COSTKEY", _vehicleInspectionCostBaseData.COSTKEY);
						}
						
						if (IsEmptyValue(value))
						{
						    _vehicleInspectionCostBaseData.SetNull("COSTKEY");
						}
						else 
						{
						    _vehicleInspectionCostBaseData.SetNotNull("COSTKEY");
						}
						
					}
					else
					{
						oRes = new Result(28011,Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case (System.String)"DSTBGTKEY":
				
				    if (CanAutoLoad(name))
				    {
				        LoadByKey();
				    }
					if (value is System.Int32)
					{
					    if ((System.Int32)value != _vehicleInspectionCostBaseData.DSTBGTKEY)
					    {
					        _vehicleInspectionCostBaseData.SetDirty("DSTBGTKEY");
						    _vehicleInspectionCostBaseData.DSTBGTKEY = (System.Int32) value;
						    InternalOnPropertyChanged("DSTBGTKEY", _vehicleInspectionCostBaseData.DSTBGTKEY);
						}
						if (IsEmptyValue(value))
						{
						    _vehicleInspectionCostBaseData.SetNull("DSTBGTKEY");
						}
						else 
						{
						    _vehicleInspectionCostBaseData.SetNotNull("DSTBGTKEY");
						}
						
					}
					else
					{
						oRes = new Result(28011,Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case (System.String)"DSTBGTNO":
				
				    if (CanAutoLoad(name))
				    {
				        LoadByKey();
				    }
					if (value is System.String)
					{
					    if ((System.String)value != _vehicleInspectionCostBaseData.DSTBGTNO)
					    {
					        _vehicleInspectionCostBaseData.SetDirty("DSTBGTNO");
						    _vehicleInspectionCostBaseData.DSTBGTNO = (System.String) value;
						    InternalOnPropertyChanged("DSTBGTNO", _vehicleInspectionCostBaseData.DSTBGTNO);
						}
						if (IsEmptyValue(value))
						{
						    _vehicleInspectionCostBaseData.SetNull("DSTBGTNO");
						}
						else 
						{
						    _vehicleInspectionCostBaseData.SetNotNull("DSTBGTNO");
						}
						
					}
					else
					{
						oRes = new Result(28011,Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case (System.String)"MODBY":
				
				    if (CanAutoLoad(name))
				    {
				        LoadByKey();
				    }
					if (value is System.String)
					{
					    if ((System.String)value != _vehicleInspectionCostBaseData.MODBY)
					    {
					        _vehicleInspectionCostBaseData.SetDirty("MODBY");
						    _vehicleInspectionCostBaseData.MODBY = (System.String) value;
						    InternalOnPropertyChanged("MODBY", _vehicleInspectionCostBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
						    _vehicleInspectionCostBaseData.SetNull("MODBY");
						}
						else 
						{
						    _vehicleInspectionCostBaseData.SetNotNull("MODBY");
						}
						
					}
					else
					{
						oRes = new Result(28011,Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case (System.String)"MODDTTM":
				
				    if (CanAutoLoad(name))
				    {
				        LoadByKey();
				    }
					if (value is System.DateTime)
					{
					    if ((System.DateTime)value != _vehicleInspectionCostBaseData.MODDTTM)
					    {
					        _vehicleInspectionCostBaseData.SetDirty("MODDTTM");
						    _vehicleInspectionCostBaseData.MODDTTM = (System.DateTime) value;
						    InternalOnPropertyChanged("MODDTTM", _vehicleInspectionCostBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
						    _vehicleInspectionCostBaseData.SetNull("MODDTTM");
						}
						else 
						{
						    _vehicleInspectionCostBaseData.SetNotNull("MODDTTM");
						}
						
					}
					else
					{
						oRes = new Result(28011,Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case (System.String)"OPERATOR":
				
				    if (CanAutoLoad(name))
				    {
				        LoadByKey();
				    }
					if (value is System.String)
					{
					    if ((System.String)value != _vehicleInspectionCostBaseData.OPERATOR)
					    {
					        _vehicleInspectionCostBaseData.SetDirty("OPERATOR");
						    _vehicleInspectionCostBaseData.OPERATOR = (System.String) value;
						    InternalOnPropertyChanged("OPERATOR", _vehicleInspectionCostBaseData.OPERATOR);
						}
						if (IsEmptyValue(value))
						{
						    _vehicleInspectionCostBaseData.SetNull("OPERATOR");
						}
						else 
						{
						    _vehicleInspectionCostBaseData.SetNotNull("OPERATOR");
						}
						
					}
					else
					{
						oRes = new Result(28011,Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case (System.String)"RATE":
				
				    if (CanAutoLoad(name))
				    {
				        LoadByKey();
				    }
					if (value is System.Decimal)
					{
					    if ((System.Decimal)value != _vehicleInspectionCostBaseData.RATE)
					    {
					        _vehicleInspectionCostBaseData.SetDirty("RATE");
						    _vehicleInspectionCostBaseData.RATE = System.Math.Round((System.Decimal) value, 4);
						    InternalOnPropertyChanged("RATE", _vehicleInspectionCostBaseData.RATE);
						}
						if (IsEmptyValue(value))
						{
						    _vehicleInspectionCostBaseData.SetNull("RATE");
						}
						else 
						{
						    _vehicleInspectionCostBaseData.SetNotNull("RATE");
						}
						
					}
					else
					{
						oRes = new Result(28011,Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.Decimal", Convert.ToString(value)}));
					}
					break;
				case (System.String)"SERVNO":
				
				    if (CanAutoLoad(name))
				    {
				        LoadByKey();
				    }
					if (value is System.Int32)
					{
					    if ((System.Int32)value != _vehicleInspectionCostBaseData.SERVNO)
					    {
					        _vehicleInspectionCostBaseData.SetDirty("SERVNO");
						    _vehicleInspectionCostBaseData.SERVNO = (System.Int32) value;
						    InternalOnPropertyChanged("SERVNO", _vehicleInspectionCostBaseData.SERVNO);
						}
						if (IsEmptyValue(value))
						{
						    _vehicleInspectionCostBaseData.SetNull("SERVNO");
						}
						else 
						{
						    _vehicleInspectionCostBaseData.SetNotNull("SERVNO");
						}
						
					}
					else
					{
						oRes = new Result(28011,Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case (System.String)"SRCBGTKEY":
				
				    if (CanAutoLoad(name))
				    {
				        LoadByKey();
				    }
					if (value is System.Int32)
					{
					    if ((System.Int32)value != _vehicleInspectionCostBaseData.SRCBGTKEY)
					    {
					        _vehicleInspectionCostBaseData.SetDirty("SRCBGTKEY");
						    _vehicleInspectionCostBaseData.SRCBGTKEY = (System.Int32) value;
						    InternalOnPropertyChanged("SRCBGTKEY", _vehicleInspectionCostBaseData.SRCBGTKEY);
						}
						if (IsEmptyValue(value))
						{
						    _vehicleInspectionCostBaseData.SetNull("SRCBGTKEY");
						}
						else 
						{
						    _vehicleInspectionCostBaseData.SetNotNull("SRCBGTKEY");
						}
						
					}
					else
					{
						oRes = new Result(28011,Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case (System.String)"SRCBGTNO":
				
				    if (CanAutoLoad(name))
				    {
				        LoadByKey();
				    }
					if (value is System.String)
					{
					    if ((System.String)value != _vehicleInspectionCostBaseData.SRCBGTNO)
					    {
					        _vehicleInspectionCostBaseData.SetDirty("SRCBGTNO");
						    _vehicleInspectionCostBaseData.SRCBGTNO = (System.String) value;
						    InternalOnPropertyChanged("SRCBGTNO", _vehicleInspectionCostBaseData.SRCBGTNO);
						}
						if (IsEmptyValue(value))
						{
						    _vehicleInspectionCostBaseData.SetNull("SRCBGTNO");
						}
						else 
						{
						    _vehicleInspectionCostBaseData.SetNotNull("SRCBGTNO");
						}
						
					}
					else
					{
						oRes = new Result(28011,Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case (System.String)"TOTCOST":
				
				    if (CanAutoLoad(name))
				    {
				        LoadByKey();
				    }
					if (value is System.Decimal)
					{
					    if ((System.Decimal)value != _vehicleInspectionCostBaseData.TOTCOST)
					    {
					        _vehicleInspectionCostBaseData.SetDirty("TOTCOST");
						    _vehicleInspectionCostBaseData.TOTCOST = System.Math.Round((System.Decimal) value, 4);
						    InternalOnPropertyChanged("TOTCOST", _vehicleInspectionCostBaseData.TOTCOST);
						}
						if (IsEmptyValue(value))
						{
						    _vehicleInspectionCostBaseData.SetNull("TOTCOST");
						}
						else 
						{
						    _vehicleInspectionCostBaseData.SetNotNull("TOTCOST");
						}
						
					}
					else
					{
						oRes = new Result(28011,Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.Decimal", Convert.ToString(value)}));
					}
					break;
				case (System.String)"USAGE":
				
				    if (CanAutoLoad(name))
				    {
				        LoadByKey();
				    }
					if (value is System.Double)
					{
					    if ((System.Double)value != _vehicleInspectionCostBaseData.USAGE)
					    {
					        _vehicleInspectionCostBaseData.SetDirty("USAGE");
						    _vehicleInspectionCostBaseData.USAGE = (System.Double) value;
						    InternalOnPropertyChanged("USAGE", _vehicleInspectionCostBaseData.USAGE);
						}
						if (IsEmptyValue(value))
						{
						    _vehicleInspectionCostBaseData.SetNull("USAGE");
						}
						else 
						{
						    _vehicleInspectionCostBaseData.SetNotNull("USAGE");
						}
						
					}
					else
					{
						oRes = new Result(28011,Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.Double", Convert.ToString(value)}));
					}
					break;
				case (System.String)"VEHKEY":
				
				    if (CanAutoLoad(name))
				    {
				        LoadByKey();
				    }
					if (value is System.Int32)
					{
					    if ((System.Int32)value != _vehicleInspectionCostBaseData.VEHKEY)
					    {
					        _vehicleInspectionCostBaseData.SetDirty("VEHKEY");
						    _vehicleInspectionCostBaseData.VEHKEY = (System.Int32) value;
						    InternalOnPropertyChanged("VEHKEY", _vehicleInspectionCostBaseData.VEHKEY);
						}
						if (IsEmptyValue(value))
						{
						    _vehicleInspectionCostBaseData.SetNull("VEHKEY");
						}
						else 
						{
						    _vehicleInspectionCostBaseData.SetNotNull("VEHKEY");
						}
						
					}
					else
					{
						oRes = new Result(28011,Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case (System.String)"VEHTYPE":
				
				    if (CanAutoLoad(name))
				    {
				        LoadByKey();
				    }
					if (value is System.String)
					{
					    if ((System.String)value != _vehicleInspectionCostBaseData.VEHTYPE)
					    {
					        _vehicleInspectionCostBaseData.SetDirty("VEHTYPE");
						    _vehicleInspectionCostBaseData.VEHTYPE = (System.String) value;
						    InternalOnPropertyChanged("VEHTYPE", _vehicleInspectionCostBaseData.VEHTYPE);
						}
						if (IsEmptyValue(value))
						{
						    _vehicleInspectionCostBaseData.SetNull("VEHTYPE");
						}
						else 
						{
						    _vehicleInspectionCostBaseData.SetNotNull("VEHTYPE");
						}
						
					}
					else
					{
						oRes = new Result(28011,Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;

				default:
					oRes = base.SetDataValue(name, value);
					break;
			}

			return oRes;
		}

		/// <summary>
		/// SetDefaultValues can assign default values for a new record.
		/// </summary>
		public override void SetDefaultValues()
		{
			_vehicleInspectionCostBaseData.ADDBY = NullDefault.StringDefault;
			_vehicleInspectionCostBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_vehicleInspectionCostBaseData.CHRGDTTM = NullDefault.DateTimeDefault;
			_vehicleInspectionCostBaseData.CHRGDTTMTO = NullDefault.DateTimeDefault;
			_vehicleInspectionCostBaseData.COMMENTS = NullDefault.StringDefault;
			_vehicleInspectionCostBaseData.COSTKEY = NullDefault.IntDefault;
			
			_vehicleInspectionCostBaseData.DSTBGTKEY = NullDefault.IntDefault;
			_vehicleInspectionCostBaseData.DSTBGTNO = NullDefault.StringDefault;
			_vehicleInspectionCostBaseData.MODBY = NullDefault.StringDefault;
			_vehicleInspectionCostBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_vehicleInspectionCostBaseData.OPERATOR = NullDefault.StringDefault;
			_vehicleInspectionCostBaseData.RATE = NullDefault.DecimalDefault;
			_vehicleInspectionCostBaseData.SERVNO = NullDefault.IntDefault;
			_vehicleInspectionCostBaseData.SRCBGTKEY = NullDefault.IntDefault;
			_vehicleInspectionCostBaseData.SRCBGTNO = NullDefault.StringDefault;
			_vehicleInspectionCostBaseData.TOTCOST = NullDefault.DecimalDefault;
			_vehicleInspectionCostBaseData.USAGE = NullDefault.DoubleDefault;
			
			_vehicleInspectionCostBaseData.VEHKEY = NullDefault.IntDefault;
			_vehicleInspectionCostBaseData.VEHTYPE = NullDefault.StringDefault;
			
			base.SetDefaultValues();
		}

		/// <summary>
		/// Contains the underlying data for the component - used for enterprise classes.
		/// </summary>
		[ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _vehicleInspectionCostBaseData;
			}
		}        

		/// <summary>
		/// Contains the underlying license which this component requires to work, e.g. "LicenseA", or "".  May not be null.
		/// </summary>
		public override System.String SystemLicense
		{
			get
			{
				return "Customer Service";
			}
		}        

		#region Instance Data
		private VehicleInspectionCostBaseData _vehicleInspectionCostBaseData = new VehicleInspectionCostBaseData();
		protected static SchemaTable m_SchemaTable = null;
		private static Object m_SchemaTableSync = new Object();
		#endregion
	};
	
} // End of namespace Welririx.CRM
