using System;
using System.Data;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CRM
{
	/// <summary>
	/// This is a base class from which CustomerCallCollection should inherit.  CustomerCallCollection
	/// should be used to add custom functionality for a business entity.  All
	/// generated functionality, such as the accessor (get/set) methods for properties
	/// of the business entity should be placed in this class.
	/// </summary>	
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class CustomerCallCollectionBase : ComponentCollection, ICustomerCallCollectionBase
	{
		private CustomerCallBase.CustomerCallBaseData _customerCallBaseData = new CustomerCallBase.CustomerCallBaseData();

		/// <summary>
		/// This is the default class Constructor.
		/// </summary>
		public CustomerCallCollectionBase() : base()
		{
			m_sTableName = "CUSTCALL";
			this.KeyColumns.Add(new DBRef(m_sTableName, "CSTCALKEY"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("CNTCTKEY", "CNTCTKEY", "CONTACT"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("SERVNO", "SERVNO", "CUSTPROB"));
			// set the default values from the database
			SetDefaultValues();
		}

		/// <summary>
		/// Indicates that all references to this instance should be disconnected.  After this method has been called the component may still be used, but it will be a copy which is not attached to a primary system.
		/// </summary>
		/// <param name="info">A SerializationInfo instance.</param>
		/// <param name="context">A StreamingContext instance.</param>
		public CustomerCallCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "CUSTCALL";
			this.KeyColumns.Add(new DBRef(m_sTableName, "CSTCALKEY"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("CNTCTKEY", "CNTCTKEY", "CONTACT"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("SERVNO", "SERVNO", "CUSTPROB"));
			// set the default values from the database
			SetDefaultValues();
		}

		/// <summary>
		/// See <see cref="Component.Moniker"/>
		/// </summary>
		protected override string ChildMoniker { get { return "Welririx.CRM.CustomerCall";} }

		/// <summary>
		/// Contact Key 
		///<br></br><br><b>Required: </b>No</br>
		///<br><b>Data Dictionary: </b>User interface help: Contact Key</br>
		///</summary>
		public virtual int Contact
		{
			get 
			{ 
				if (this.CanAutoLoad("CNTCTKEY")) 
				{ 
					this.LoadByKey(); 
				}
				return _customerCallBaseData.CNTCTKEY; 
			}
			set
			{
				if (this.CanAutoLoad("CNTCTKEY")) 
				{ 
					this.LoadByKey(); 
				}
				
				bool hasChanged = false;				
				if (this._customerCallBaseData.CNTCTKEY != value) 
				{
					this._customerCallBaseData.SetDirty("CNTCTKEY");

					hasChanged = true;
				}
				if (Component.IsEmptyValue(value)) 
				{
					this._customerCallBaseData.SetNull("CNTCTKEY");
					this._customerCallBaseData.CNTCTKEY = NullDefault.IntDefault;		
				}
				else
				{
					this._customerCallBaseData.SetNotNull("CNTCTKEY");
					this._customerCallBaseData.CNTCTKEY = value;
				}
				if(hasChanged) 
				{
					this.InternalOnPropertyChanged("CNTCTKEY",this._customerCallBaseData.CNTCTKEY);
				}
			}
		}

		/// <summary>
		/// Customer Call Key 
		///<br></br><br><b>Required: </b>Yes</br>
		///<br><b>Data Dictionary: </b>User interface help: Customer Call Key</br>
		///</summary>
		public virtual int CustomerCallKey
		{
			get 
			{ 
				return _customerCallBaseData.CSTCALKEY; 
			}
			set
			{
				bool hasChanged = false;
				bool notifyParent = false;				
				if (this._customerCallBaseData.CSTCALKEY != value) 
				{
					this._customerCallBaseData.SetDirty("CSTCALKEY");

					notifyParent = true;
						
						IsValid = false; 
					IsLoaded = false;
					hasChanged = true;
				}
					
				if (Component.IsEmptyValue(value)) 
				{
					this._customerCallBaseData.SetNull("CSTCALKEY");
					this._customerCallBaseData.CSTCALKEY = NullDefault.IntDefault;		
				}
				else
				{
					this._customerCallBaseData.SetNotNull("CSTCALKEY");
					this._customerCallBaseData.CSTCALKEY = value;
				}

				if(hasChanged) 
				{
					this.NotifyParent();
				}
				if(notifyParent) 
				{
					this.InternalOnPropertyChanged("CSTCALKEY",this._customerCallBaseData.CSTCALKEY);
				}
			}
		}

		/// <summary>
		/// Service Request Number
		///<br></br><br><b>Required: </b>No</br>
		///<br><b>Data Dictionary: </b>User interface help: The Service Request Number associated to this Customer Problem.</br>
		///</summary>
		public virtual int ServiceRequest
		{
			get 
			{ 
				if (this.CanAutoLoad("SERVNO")) 
				{ 
					this.LoadByKey(); 
				}
				return _customerCallBaseData.SERVNO; 
			}
			set
			{
				if (this.CanAutoLoad("SERVNO")) 
				{ 
					this.LoadByKey(); 
				}
				
				bool hasChanged = false;				
				if (this._customerCallBaseData.SERVNO != value) 
				{
					this._customerCallBaseData.SetDirty("SERVNO");

					hasChanged = true;
				}
				if (Component.IsEmptyValue(value)) 
				{
					this._customerCallBaseData.SetNull("SERVNO");
					this._customerCallBaseData.SERVNO = NullDefault.IntDefault;		
				}
				else
				{
					this._customerCallBaseData.SetNotNull("SERVNO");
					this._customerCallBaseData.SERVNO = value;
				}
				if(hasChanged) 
				{
					this.InternalOnPropertyChanged("SERVNO",this._customerCallBaseData.SERVNO);
				}
			}
		}

		/// <summary>
		/// Taken By
		///<br></br><br><b>Required: </b>Yes</br>
		///<br><b>Data Dictionary: </b>User interface help: Who took this call?</br>
		///</summary>
		public virtual string TakenBy
		{
			get 
			{ 
				if (this.CanAutoLoad("TAKENBY")) 
				{ 
					this.LoadByKey(); 
				}
				return _customerCallBaseData.TAKENBY; 
			}
			set
			{
				if (this.CanAutoLoad("TAKENBY")) 
				{ 
					this.LoadByKey(); 
				}
				
				bool hasChanged = false;				
				if (this._customerCallBaseData.TAKENBY != value) 
				{
					this._customerCallBaseData.SetDirty("TAKENBY");

					hasChanged = true;
				}
				if (Component.IsEmptyValue(value)) 
				{
					this._customerCallBaseData.SetNull("TAKENBY");
					this._customerCallBaseData.TAKENBY = NullDefault.StringDefault;		
				}
				else
				{
					this._customerCallBaseData.SetNotNull("TAKENBY");
					this._customerCallBaseData.TAKENBY = value;
				}
				if(hasChanged) 
				{
					this.InternalOnPropertyChanged("TAKENBY",this._customerCallBaseData.TAKENBY);
				}
			}
		}

		/// <summary>
		/// Returns the System License that this component is a part of.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "Customer Service";
			}
		}

		/// <summary>
		/// Gets the underlying component data which holds the values to be used in the component.
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Hidden)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get 
			{ 
				return _customerCallBaseData; 
			}
		}

		/// <summary>
		/// This function returns the value of a property defined by it's property name.
		/// All propert are case sensitive.
		/// </summary>
		/// <param name="name">The name of the property value to return.</param>
		/// <returns>The value of the property defined by it's property name.</returns>
		public override object GetDataValue(string name) 
		{
			object result=null;
			
			switch(name.ToUpper())
			{
				case "CNTCTKEY":
					if (this.CanAutoLoad(name)) 
					{ 
						this.LoadByKey(); 
					}
					result = _customerCallBaseData.CNTCTKEY;
					break;
				case "CSTCALKEY":
					result = _customerCallBaseData.CSTCALKEY;
					break;
				case "SERVNO":
					if (this.CanAutoLoad(name)) 
					{ 
						this.LoadByKey(); 
					}
					result = _customerCallBaseData.SERVNO;
					break;
				case "TAKENBY":
					if (this.CanAutoLoad(name)) 
					{ 
						this.LoadByKey(); 
					}
					result = _customerCallBaseData.TAKENBY;
					break;
				default:
					result = base.GetDataValue(name);
				break;
			}
			return result;
			
		}

		/// <summary>
		/// This function returns a DataTable populated for the purpose of reporting on this
		/// component.  All reportable fields will be loaded into columns in the datatable with
		/// a name equal to the property name of the report.
		/// </summary>
		/// <returns>DataTable Populated for reporting purposes</returns>
		/// <param name="oTable">Out parameter for returning a populated datatable schema</param>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return CustomerCallBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// This function returns a DataTable populated for the purpose of reporting on this
		/// component.  All reportable fields will be loaded into columns in the datatable with
		/// a name equal to the property name of the report.
		/// </summary>
		/// <returns>DataTable Populated for reporting purposes</returns>
		/// <param name="oTable">Out parameter for returning a populated datatable schema</param>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return CustomerCallBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// This function sets the value of a property defined by it's property name.
		/// All propert are case sensitive.
		/// </summary>
		/// <param name="name">The name of the property into which to set the value.</param>
		/// <param name="value">The value to be held in the the property.</param>
		/// <returns>a result</returns>
		public override Result SetDataValue(string name,object value) 
		{
			Result result = Result.Success;
			
			switch(name.ToUpper())
			{
				case "CNTCTKEY":
					if (this.CanAutoLoad(name)) 
					{ 
						this.LoadByKey(); 
					}
					if (value is int)
					{
						if ((int)value != this._customerCallBaseData.CNTCTKEY) 
						{
							this._customerCallBaseData.SetDirty("CNTCTKEY");

							this._customerCallBaseData.CNTCTKEY = (int)value;
							this.InternalOnPropertyChanged("CNTCTKEY",this._customerCallBaseData.CNTCTKEY);
						}
						if (Component.IsEmptyValue(value)) 
						{
							this._customerCallBaseData.SetNull("CNTCTKEY");			
						}
						else
						{
							this._customerCallBaseData.SetNotNull("CNTCTKEY");
						}
					}
					else
					{ 
						result = new Result(28011, ResultSeverity.SystemError, 
                           LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}	
					break;
				case "CSTCALKEY":
					if (value is int)
					{
						if ((int)value != this._customerCallBaseData.CSTCALKEY) 
							{
							this._customerCallBaseData.SetDirty("CSTCALKEY");

							IsValid = false; 
							IsLoaded = false; 
							this._customerCallBaseData.CSTCALKEY = (int)value;
							this.NotifyParent();
							this.InternalOnPropertyChanged("CSTCALKEY",this._customerCallBaseData.CSTCALKEY);
						}
						if (Component.IsEmptyValue(value)) 
						{
							this._customerCallBaseData.SetNull("CSTCALKEY");			
						}
						else
						{
							this._customerCallBaseData.SetNotNull("CSTCALKEY");
						}
					}
					else
					{ 
						result = new Result(28011, ResultSeverity.SystemError, 
                           LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}	
					break;
				case "SERVNO":
					if (this.CanAutoLoad(name)) 
					{ 
						this.LoadByKey(); 
					}
					if (value is int)
					{
						if ((int)value != this._customerCallBaseData.SERVNO) 
						{
							this._customerCallBaseData.SetDirty("SERVNO");

							this._customerCallBaseData.SERVNO = (int)value;
							this.InternalOnPropertyChanged("SERVNO",this._customerCallBaseData.SERVNO);
						}
						if (Component.IsEmptyValue(value)) 
						{
							this._customerCallBaseData.SetNull("SERVNO");			
						}
						else
						{
							this._customerCallBaseData.SetNotNull("SERVNO");
						}
					}
					else
					{ 
						result = new Result(28011, ResultSeverity.SystemError, 
                           LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}	
					break;
				case "TAKENBY":
					if (this.CanAutoLoad(name)) 
					{ 
						this.LoadByKey(); 
					}
					if (value is string)
					{
						if ((string)value != this._customerCallBaseData.TAKENBY) 
						{
							this._customerCallBaseData.SetDirty("TAKENBY");

							this._customerCallBaseData.TAKENBY = (string)value;
							this.InternalOnPropertyChanged("TAKENBY",this._customerCallBaseData.TAKENBY);
						}
						if (Component.IsEmptyValue(value)) 
						{
							this._customerCallBaseData.SetNull("TAKENBY");			
						}
						else
						{
							this._customerCallBaseData.SetNotNull("TAKENBY");
						}
					}
					else
					{ 
						result = new Result(28011, ResultSeverity.SystemError, 
                           LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}	
					break;
				default:
				result = base.SetDataValue(name, value);
				break;
				}
			return result;
		}

		/// <summary>
		/// This method sets all default values, as defined in the database.
		/// </summary>
		public override void SetDefaultValues() 
		{
			this._customerCallBaseData.ADDBY = NullDefault.StringDefault;
			this._customerCallBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._customerCallBaseData.CALLDTTM = NullDefault.DateTimeDefault;
			this._customerCallBaseData.CNTCTKEY = NullDefault.IntDefault;
			this._customerCallBaseData.COMMENTS = NullDefault.StringDefault;
			this._customerCallBaseData.CSTCALKEY = NullDefault.IntDefault;
			this._customerCallBaseData.DURATION = NullDefault.IntDefault;
			this._customerCallBaseData.INITCALL = "N";
			this._customerCallBaseData.MODBY = NullDefault.StringDefault;
			this._customerCallBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._customerCallBaseData.PRIMCALL = "N";
			this._customerCallBaseData.SERVNO = NullDefault.IntDefault;
			this._customerCallBaseData.TAKENBY = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
	}
}
