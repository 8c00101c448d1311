using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CRM
{
	/// <summary>
	/// This class serves as a base abstract class for the CustomerCall component.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Contoso Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class CustomerCallBase : Component, ICustomerCallBase
	{
		/// <summary>
		/// This is the Welririx schema table object that holds all Column definition of the parent Class.
		/// It is used by both the CustomerCall and CustomerCallBase classes. 
		/// </summary>
		protected static SchemaTable m_SchemaTable;
		private static System.Object m_SchemaTableSync = new System.Object();
		
		/// <summary>
		/// This class is used by the CustomerCallBase class to implement IComponentData.
		/// See <see cref="IComponentData" />.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Contoso Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class CustomerCallBaseData : ComponentData<CustomerCallBaseData>
		{
			/// <summary>
			/// Gets or sets the value of ADDBY.
			/// </summary>
			/// <value>The value of ADDBY.</value>
			public string ADDBY;
			
			/// <summary>
			/// Gets or sets the value of ADDDTTM.
			/// </summary>
			/// <value>The value of ADDDTTM.</value>
			public System.DateTime ADDDTTM;
			
			/// <summary>
			/// Gets or sets the value of CALLDTTM.
			/// </summary>
			/// <value>The value of CALLDTTM.</value>
			public System.DateTime CALLDTTM;
			
			/// <summary>
			/// Gets or sets the value of CNTCTKEY.
			/// </summary>
			/// <value>The value of CNTCTKEY.</value>
			public int CNTCTKEY;
			
			/// <summary>
			/// Gets or sets the value of COMMENTS.
			/// </summary>
			/// <value>The value of COMMENTS.</value>
			public string COMMENTS;
			
			/// <summary>
			/// Gets or sets the value of COMMENTS_SEARCH.
			/// </summary>
			/// <value>The value of COMMENTS_SEARCH.</value>
			public string COMMENTS_SEARCH;
			
			/// <summary>
			/// Gets or sets the value of CSTCALKEY.
			/// </summary>
			/// <value>The value of CSTCALKEY.</value>
			public int CSTCALKEY;
			
			/// <summary>
			/// Gets or sets the value of DURATION.
			/// </summary>
			/// <value>The value of DURATION.</value>
			public int DURATION;
			
			/// <summary>
			/// Gets or sets the value of INITCALL.
			/// </summary>
			/// <value>The value of INITCALL.</value>
			public string INITCALL;
			
			/// <summary>
			/// Gets or sets the value of MODBY.
			/// </summary>
			/// <value>The value of MODBY.</value>
			public string MODBY;
			
			/// <summary>
			/// Gets or sets the value of MODDTTM.
			/// </summary>
			/// <value>The value of MODDTTM.</value>
			public System.DateTime MODDTTM;
			
			/// <summary>
			/// Gets or sets the value of PRIMCALL.
			/// </summary>
			/// <value>The value of PRIMCALL.</value>
			public string PRIMCALL;
			
			/// <summary>
			/// Gets or sets the value of SERVNO.
			/// </summary>
			/// <value>The value of SERVNO.</value>
			public int SERVNO;
			
			/// <summary>
			/// Gets or sets the value of TAKENBY.
			/// </summary>
			/// <value>The value of TAKENBY.</value>
			public string TAKENBY;
			

			/// <summary>
			/// Constructor for the CustomerCallBaseData class.
			/// </summary>
			public CustomerCallBaseData() : base(14)
			{
			}

			/// <summary>
			/// Gets the CustomerCallBaseData.ColumnIndex for the specified data element name. 
			/// Returns -1 if no ColumnIndex is found for a name.
			/// </summary>
			/// <param name="name">The name of the data element to get the ColumnIndex for.</param>
			/// <returns>Returns the ColumnIndex value for the specified data element.</returns>
			/// <seealso cref="ColumnIndex"/>
			public override int GetColumnIndex(string name)
			{
				int iDataIndex = -1;
				switch (name.ToUpper()) 
				{
					case "ADDBY": 
					{
						iDataIndex = 0;
						break;
					}
					case "ADDDTTM": 
					{
						iDataIndex = 1;
						break;
					}
					case "CALLDTTM": 
					{
						iDataIndex = 2;
						break;
					}
					case "CNTCTKEY": 
					{
						iDataIndex = 3;
						break;
					}
					case "COMMENTS": 
					{
						iDataIndex = 4;
						break;
					}
					case "COMMENTS_SEARCH": 
					{
						iDataIndex = 5;
						break;
					}
					case "CSTCALKEY": 
					{
						iDataIndex = 6;
						break;
					}
					case "DURATION": 
					{
						iDataIndex = 7;
						break;
					}
					case "INITCALL": 
					{
						iDataIndex = 8;
						break;
					}
					case "MODBY": 
					{
						iDataIndex = 9;
						break;
					}
					case "MODDTTM": 
					{
						iDataIndex = 10;
						break;
					}
					case "PRIMCALL": 
					{
						iDataIndex = 11;
						break;
					}
					case "SERVNO": 
					{
						iDataIndex = 12;
						break;
					}
					case "TAKENBY": 
					{
						iDataIndex = 13;
						break;
					}
				}
				return iDataIndex;
			}

			/// <summary>
			/// Copies the specified Customer_Service from object to object.
			/// </summary>
			/// <param name="from">From.</param>
			/// <param name="to">To.</param>
			protected override void Copy(CustomerCallBaseData from, CustomerCallBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CALLDTTM = from.CALLDTTM;
				to.CNTCTKEY = from.CNTCTKEY;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.CSTCALKEY = from.CSTCALKEY;
				to.DURATION = from.DURATION;
				to.INITCALL = from.INITCALL;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PRIMCALL = from.PRIMCALL;
				to.SERVNO = from.SERVNO;
				to.TAKENBY = from.TAKENBY;
			}

		}
			
		private CustomerCallBaseData _customerCallBaseData = new CustomerCallBaseData();
		

		
		/// <summary>
		/// This is the default constructor of the CustomerCallBase class.
		/// It Initialize the SchemaTable, and IDs of the Component.
		/// </summary>
		public CustomerCallBase()
		{
			m_sTableName = "CUSTCALL";  // property for table name in database
			KeyColumns.Add(new DBRef(m_sTableName, "CSTCALKEY"));

			// primary parent linkage
			ParentLinkages.Add(new DBParentLinkage("CNTCTKEY", "CNTCTKEY", "CONTACT"));
			ParentLinkages.Add(new DBParentLinkage("SERVNO", "SERVNO", "CUSTPROB"));

			// set the default values
			SetDefaultValues();
		}

		
		// used for deserialization.
		/// <summary>
		/// This overloaded constructor used for deserialization.
		/// </summary>
		/// <param name="info">The object that holds the serialized object data.</param>
		/// <param name="context">The contextual information about the source or destination.</param>
		public CustomerCallBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "CUSTCALL";  // property for table name in database
			KeyColumns.Add(new DBRef(m_sTableName, "CSTCALKEY"));

			// primary parent linkage
			ParentLinkages.Add(new DBParentLinkage("CNTCTKEY", "CNTCTKEY", "CONTACT"));
			ParentLinkages.Add(new DBParentLinkage("SERVNO", "SERVNO", "CUSTPROB"));

			// set the default values
			SetDefaultValues();
		}

		
		#region Public Properties

		#region CallDateTime

		/// <summary>
		/// Gets or sets (Adjustable) the CallDateTime.
		/// </summary>
		/// <value>A DateTime value that represents the CallDateTime.</value>
		public virtual System.DateTime CallDateTime
		{
			get 
			{ 
				if (CanAutoLoad("CALLDTTM"))
				{
					LoadByKey();
				}
				return _customerCallBaseData.CALLDTTM;
			}
			set
			{

				if (CanAutoLoad("CALLDTTM"))
				{
					LoadByKey();
				}
				bool bHasChanged = false;
				if (_customerCallBaseData.CALLDTTM != value)
				{
					_customerCallBaseData.SetDirty("CALLDTTM"); // mark the property as dirty
					bHasChanged = true;
				}
				
				if (IsEmptyValue(value))  // handle nulls
				{
					_customerCallBaseData.SetNull("CALLDTTM");
					_customerCallBaseData.CALLDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_customerCallBaseData.SetNotNull("CALLDTTM");
					_customerCallBaseData.CALLDTTM = value;
				}
				
				if (bHasChanged)
				{
					InternalOnPropertyChanged("CALLDTTM", _customerCallBaseData.CALLDTTM);
				}
			}
		}

		#endregion

		#region CallDuration

		/// <summary>
		/// Gets or sets (Adjustable) the CallDuration.
		/// </summary>
		/// <value>A Integer value that represents the CallDuration.</value>
		public virtual int CallDuration
		{
			get 
			{ 
				if (CanAutoLoad("DURATION"))
				{
					LoadByKey();
				}
				return _customerCallBaseData.DURATION;
			}
			set
			{

				if (CanAutoLoad("DURATION"))
				{
					LoadByKey();
				}
				bool bHasChanged = false;
				if (_customerCallBaseData.DURATION != value)
				{
					_customerCallBaseData.SetDirty("DURATION"); // mark the property as dirty
					bHasChanged = true;
				}
				
				if (IsEmptyValue(value))  // handle nulls
				{
					_customerCallBaseData.SetNull("DURATION");
					_customerCallBaseData.DURATION = NullDefault.IntDefault;
				}
				else
				{
					_customerCallBaseData.SetNotNull("DURATION");
					_customerCallBaseData.DURATION = value;
				}
				
				if (bHasChanged)
				{
					InternalOnPropertyChanged("DURATION", _customerCallBaseData.DURATION);
				}
			}
		}

		#endregion

		#region Comments

		/// <summary>
		/// Gets or sets (Adjustable) the Comments.
		/// </summary>
		/// <value>A String value that represents the Comments.</value>
		public virtual System.String Comments
		{
			get 
			{ 
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				return _customerCallBaseData.COMMENTS;
			}
			set
			{

				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				bool bHasChanged = false;
				if (_customerCallBaseData.COMMENTS != value)
				{
					_customerCallBaseData.SetDirty("COMMENTS"); // mark the property as dirty
					bHasChanged = true;
				}
				
				if (IsEmptyValue(value))  // handle nulls
				{
					_customerCallBaseData.SetNull("COMMENTS");
					_customerCallBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_customerCallBaseData.SetNotNull("COMMENTS");
					_customerCallBaseData.COMMENTS = value;
				}
				
				if (bHasChanged)
				{
					InternalOnPropertyChanged("COMMENTS", _customerCallBaseData.COMMENTS);
				}
			}
		}

		#endregion

		#region Contact

		/// <summary>
		/// Gets or sets (Adjustable) the Contact.
		/// </summary>
		/// <value>An IContact value that represents the Contact.</value>
		public virtual Welririx.Resources.IContact Contact
		{
			get 
			{ 
				if (CanAutoLoad("CNTCTKEY")) 
				{ 
					LoadByKey(); 
				} 
			
				Result oResult = null;
				IComponent oObject = null;
			
				

					
				if (_customerCallBaseData.CNTCTKEY == NullDefault.IntDefault)
				{
					_customerCallBaseData.CNTCTKEY = 1;
					_customerCallBaseData.SetNotNull("CNTCTKEY");
				}
				oResult = GetChild("Welririx.Resources.Contact", "Contact", ref oObject, true);
				if (oResult[0].Code == ResultCode.NewChildComponent)
				{
					
					((Welririx.Resources.IContactBase)(Welririx.Resources.IContact)oObject).ContactKey = _customerCallBaseData.CNTCTKEY;
				}

				else if (oObject != null)
				{
					_customerCallBaseData.CNTCTKEY = ((Welririx.Resources.IContactBase)(Welririx.Resources.IContact)oObject).ContactKey;	

					InternalOnPropertyChanged("CNTCTKEY", _customerCallBaseData.CNTCTKEY);
				}

				return ((Welririx.Resources.IContact)(Welririx.Resources.IContact)oObject);
			}
			set
			{

				if (CanAutoLoad("CNTCTKEY")) 
				{ 
					LoadByKey(); 
				} 
			
				bool bPropChanged = false;
					
				if ((value == null && _customerCallBaseData.CNTCTKEY != NullDefault.IntDefault) || (value != null && _customerCallBaseData.CNTCTKEY != ((Welririx.Resources.IContactBase)value).ContactKey))
				{
					_customerCallBaseData.SetDirty("CNTCTKEY"); // mark the property as dirty
					bPropChanged = true;
				}
					
				if (value == null || ((Welririx.Resources.IContactBase)value).ContactKey == 0)
				{
					RemoveChild("Welririx.Resources.Contact","Contact");
					_customerCallBaseData.CNTCTKEY = 1;
				}
				else
				{

					SetChild("Welririx.Resources.Contact", "Contact", value);
					_customerCallBaseData.CNTCTKEY = ((Welririx.Resources.IContactBase)value).ContactKey;
				}
				// override the null property if it was set to null.
				_customerCallBaseData.SetNotNull("CNTCTKEY");
					
				
				if (bPropChanged)
				{
					InternalOnPropertyChanged("CNTCTKEY", _customerCallBaseData.CNTCTKEY);
				}
			}
		}

		#endregion
			
		#region CustomerCallKey

		/// <summary>
		/// Gets or sets (Key) the CustomerCallKey.
		/// </summary>
		/// <value>A Integer value that represents the CustomerCallKey.</value>
		public virtual int CustomerCallKey
		{
			get
			{
				// to achieve maximum performance, we don't check the load status here.
				// it's safe to return data value even if it's not loaded yet.
				return _customerCallBaseData.CSTCALKEY;
			}
			set
			{
				bool bHasChanged = false;
				bool bPropertyChangeEvent = false;
				if (_customerCallBaseData.CSTCALKEY != value)
				{
					_customerCallBaseData.SetDirty("CSTCALKEY");
                    bPropertyChangeEvent = true;
					// Mark the child or parent object as not valid since our key has changed.
					IsValid = false;
					IsLoaded = false;
					bHasChanged = true;
				}

				// handle nulls.
				if (IsEmptyValue(value))  
				{
					_customerCallBaseData.SetNull("CSTCALKEY");
					_customerCallBaseData.CSTCALKEY = NullDefault.IntDefault;
				}
				else
				{
					_customerCallBaseData.SetNotNull("CSTCALKEY");
					_customerCallBaseData.CSTCALKEY = value;
				}
				if (bHasChanged)
				{
					NotifyParent();
				}
				
				if (bPropertyChangeEvent)
				{
					InternalOnPropertyChanged("CSTCALKEY", _customerCallBaseData.CSTCALKEY);
				}
			}
		}
		#endregion

		
		#region IsInitialCaller

		/// <summary>
		/// Gets or sets (Adjustable) the IsInitialCaller.
		/// </summary>
		/// <value>A Boolean value that represents the IsInitialCaller.</value>
		public virtual bool IsInitialCaller
		{
			get 
			{ 
				if (CanAutoLoad("INITCALL"))
				{
					LoadByKey();
				}
				return _customerCallBaseData.INITCALL == "Y" ? true : false;
			}
			set
			{

				if (CanAutoLoad("INITCALL"))
				{
					LoadByKey();
				}
				bool bHasChanged = false;
				if (_customerCallBaseData.INITCALL != (value == true ? "Y" : "N"))
				{
					_customerCallBaseData.SetDirty("INITCALL"); // mark the property as dirty
					bHasChanged = true;
				}
				
				if (IsEmptyValue(value))  // handle nulls
				{
					_customerCallBaseData.SetNull("INITCALL");
					_customerCallBaseData.INITCALL = "N";
				}
				else
				{
					_customerCallBaseData.SetNotNull("INITCALL");
					_customerCallBaseData.INITCALL = value == true ? "Y" : "N";
				}
				
				if (bHasChanged)
				{
					InternalOnPropertyChanged("INITCALL", _customerCallBaseData.INITCALL);
				}
			}
		}

		#endregion

		#region IsPrimaryCaller

		/// <summary>
		/// Gets or sets (Adjustable) the IsPrimaryCaller.
		/// </summary>
		/// <value>A Boolean value that represents the IsPrimaryCaller.</value>
		public virtual bool IsPrimaryCaller
		{
			get 
			{ 
				if (CanAutoLoad("PRIMCALL"))
				{
					LoadByKey();
				}
				return _customerCallBaseData.PRIMCALL == "Y" ? true : false;
			}
			set
			{

				if (CanAutoLoad("PRIMCALL"))
				{
					LoadByKey();
				}
				bool bHasChanged = false;
				if (_customerCallBaseData.PRIMCALL != (value == true ? "Y" : "N"))
				{
					_customerCallBaseData.SetDirty("PRIMCALL"); // mark the property as dirty
					bHasChanged = true;
				}
				
				if (IsEmptyValue(value))  // handle nulls
				{
					_customerCallBaseData.SetNull("PRIMCALL");
					_customerCallBaseData.PRIMCALL = "N";
				}
				else
				{
					_customerCallBaseData.SetNotNull("PRIMCALL");
					_customerCallBaseData.PRIMCALL = value == true ? "Y" : "N";
				}
				
				if (bHasChanged)
				{
					InternalOnPropertyChanged("PRIMCALL", _customerCallBaseData.PRIMCALL);
				}
			}
		}

		#endregion

		#region ServiceRequest

		/// <summary>
		/// Gets or sets (Adjustable) the ServiceRequest.
		/// </summary>
		/// <value>An IServiceRequest value that represents the ServiceRequest.</value>
		public virtual Welririx.CRM.IServiceRequest ServiceRequest
		{
			get 
			{ 
				if (CanAutoLoad("SERVNO")) 
				{ 
					LoadByKey(); 
				} 
			
				Result oResult = null;
				IComponent oObject = null;
			
				

					
				if (_customerCallBaseData.SERVNO == NullDefault.IntDefault)
				{
					_customerCallBaseData.SERVNO = 1;
					_customerCallBaseData.SetNotNull("SERVNO");
				}
				oResult = GetChild("Welririx.CRM.ServiceRequest", "ServiceRequest", ref oObject, true);
				if (oResult[0].Code == ResultCode.NewChildComponent)
				{
					
					((Welririx.CRM.IServiceRequestBase)(Welririx.CRM.IServiceRequest)oObject).ServiceRequestNumber = _customerCallBaseData.SERVNO;
				}

				else if (oObject != null)
				{
					_customerCallBaseData.SERVNO = ((Welririx.CRM.IServiceRequestBase)(Welririx.CRM.IServiceRequest)oObject).ServiceRequestNumber;	

					InternalOnPropertyChanged("SERVNO", _customerCallBaseData.SERVNO);
				}

				return ((Welririx.CRM.IServiceRequest)(Welririx.CRM.IServiceRequest)oObject);
			}
			set
			{

				if (CanAutoLoad("SERVNO")) 
				{ 
					LoadByKey(); 
				} 
			
				bool bPropChanged = false;
					
				if ((value == null && _customerCallBaseData.SERVNO != NullDefault.IntDefault) || (value != null && _customerCallBaseData.SERVNO != ((Welririx.CRM.IServiceRequestBase)value).ServiceRequestNumber))
				{
					_customerCallBaseData.SetDirty("SERVNO"); // mark the property as dirty
					bPropChanged = true;
				}
					
				if (value == null || ((Welririx.CRM.IServiceRequestBase)value).ServiceRequestNumber == 0)
				{
					RemoveChild("Welririx.CRM.ServiceRequest","ServiceRequest");
					_customerCallBaseData.SERVNO = 1;
				}
				else
				{

					SetChild("Welririx.CRM.ServiceRequest", "ServiceRequest", value);
					_customerCallBaseData.SERVNO = ((Welririx.CRM.IServiceRequestBase)value).ServiceRequestNumber;
				}
				// override the null property if it was set to null.
				_customerCallBaseData.SetNotNull("SERVNO");
					
				
				if (bPropChanged)
				{
					InternalOnPropertyChanged("SERVNO", _customerCallBaseData.SERVNO);
				}
			}
		}

		#endregion

		#region TakenBy

		/// <summary>
		/// Gets or sets (Adjustable) the TakenBy.
		/// </summary>
		/// <value>An IEmployee value that represents the TakenBy.</value>
		public virtual Welririx.Resources.IEmployee TakenBy
		{
			get 
			{ 
				if (CanAutoLoad("TAKENBY")) 
				{ 
					LoadByKey(); 
				} 
			
				Result oResult = null;
				IComponent oObject = null;
			
				

					
				if (_customerCallBaseData.TAKENBY == NullDefault.StringDefault)
				{
					_customerCallBaseData.TAKENBY = " ";
					_customerCallBaseData.SetNotNull("TAKENBY");
				}
				oResult = GetChild("Welririx.Resources.Employee", "TakenBy", ref oObject, true);
				if (oResult[0].Code == ResultCode.NewChildComponent)
				{
					
					((Welririx.Resources.IEmployeeBase)(Welririx.Resources.IEmployee)oObject).EmployeeID = _customerCallBaseData.TAKENBY;
				}

				else if (oObject != null)
				{
					_customerCallBaseData.TAKENBY = ((Welririx.Resources.IEmployeeBase)(Welririx.Resources.IEmployee)oObject).EmployeeID;	

					InternalOnPropertyChanged("TAKENBY", _customerCallBaseData.TAKENBY);
				}

				return ((Welririx.Resources.IEmployee)(Welririx.Resources.IEmployee)oObject);
			}
			set
			{

				if (CanAutoLoad("TAKENBY")) 
				{ 
					LoadByKey(); 
				} 
			
				bool bPropChanged = false;
					
				if ((value == null && _customerCallBaseData.TAKENBY != NullDefault.StringDefault) || (value != null && _customerCallBaseData.TAKENBY != ((Welririx.Resources.IEmployeeBase)value).EmployeeID))
				{
					_customerCallBaseData.SetDirty("TAKENBY"); // mark the property as dirty
					bPropChanged = true;
				}
					
				if (value == null || ((Welririx.Resources.IEmployeeBase)value).EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee","TakenBy");
					_customerCallBaseData.TAKENBY = " ";
				}
				else
				{

					SetChild("Welririx.Resources.Employee", "TakenBy", value);
					_customerCallBaseData.TAKENBY = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
				}
				// override the null property if it was set to null.
				_customerCallBaseData.SetNotNull("TAKENBY");
					
				
				if (bPropChanged)
				{
					InternalOnPropertyChanged("TAKENBY", _customerCallBaseData.TAKENBY);
				}
			}
		}

		#endregion

		#region SystemLicense

		/// <summary>
		/// Gets the name of the license that applies to this component.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "Customer Service";
			}
		}

		#endregion

		#region UnderlyingDataStore

		/// <summary>
		/// Gets the data store that holds the values of this component.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _customerCallBaseData;
			}
		}

		#endregion

		#endregion // Public Properties

		
	

		#region Overridable methods

		#region CheckAllRequired


		/// <summary>
		/// Checks to see if all required values for CustomerCall is set.
		/// For the CustomerCallKey primary key, we do not
		/// check for missing required values as it is a member the
		/// primary key, if it were missing, we must assume that the
		/// all the required values should be redetermined.
		/// </summary>
		/// <returns>A Result object will be returned, a success return object will be received if there are no required properties left.</returns>
		protected override Result CheckAllRequired()
		{
			Result oRes = Result.Success;
			Result oChildRes = Result.Success;
			oRes = base.CheckAllRequired();

			if(IsNull("CSTCALKEY") && ComponentStatus != ComponentProcessStatus.New) // The required, but null value is the database default
			{
				oRes = oRes.Add(new Result(1225001, ResultSeverity.Severe, LoadLocalString("Component_ErrorRequired", "CustomerCallKey", "CustomerCall")));
			}
			if (this.ServiceRequest != null)
			{
				oChildRes = this.ServiceRequest.CheckRequiredIDs();
			}

			if (this.ServiceRequest == null || this.ServiceRequest.IsNullRec || IsNull("SERVNO") || !oChildRes.IsSuccess)	// The required, but null value is the database default.
			{
				oRes = oRes.Add(oChildRes);
				oRes = oRes.Add(new Result(1225002, ResultSeverity.Severe, LoadLocalString("Component_ErrorRequired", "ServiceRequest", "CustomerCall")));
			}
			return oRes;
		}


		#endregion // CheckAllRequired


		#region CheckChildrenInDatabase
		/// <summary>
		/// Checks to determine whether the Child components actually exist in 
		/// their respective database tables. Relies on the implementation of 
		/// the child component's own CheckInDatabase method.
		/// </summary>
		/// <returns>A Result object.</returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result oChildResult = Result.Success;

			oResult = base.CheckChildrenInDatabase();
			if (Contact != null)
			{
				oChildResult = ((IComponent) Contact).CheckInDatabase();
				if (!oChildResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(1225000, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidRecord", "Contact")));
					oResult = oResult.Add(oChildResult);
				}
				// check for effective date if the child is not cached.
				else if (IsDirty("CNTCTKEY") && !((IComponent) Contact).IsEffective &&((IReadOnlyComponent)Contact).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Severe, LoadLocalString("Component_ErrorNotEffective", "Contact")));
				} 
				else
				{
					Contact = Contact;
				}
			}
			if (this.ServiceRequest != null)
			{
				oChildResult = ((IComponent) this.ServiceRequest).CheckInDatabase();
				if (!oChildResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(1225003, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidRecord", "ServiceRequest")));
					oResult = oResult.Add(oChildResult);
				}
				// check for effective date if the child is not cached.
				else if (IsDirty("SERVNO") && !((IComponent) this.ServiceRequest).IsEffective &&((IReadOnlyComponent)this.ServiceRequest).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Severe, LoadLocalString("Component_ErrorNotEffective", "ServiceRequest")));
				} 
				else
				{
					this.ServiceRequest = this.ServiceRequest;
				}
			}
			if (TakenBy != null)
			{
				oChildResult = ((IComponent) TakenBy).CheckInDatabase();
				if (!oChildResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(1225004, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidRecord", "TakenBy")));
					oResult = oResult.Add(oChildResult);
				}
				// check for effective date if the child is not cached.
				else if (IsDirty("TAKENBY") && !((IComponent) TakenBy).IsEffective &&((IReadOnlyComponent)TakenBy).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Severe, LoadLocalString("Component_ErrorNotEffective", "TakenBy")));
				} 
				else
				{
					TakenBy = TakenBy;
				}
			}
			
			return oResult;
		}
		#endregion CheckChildrenInDatabase
	
		
		#region GetDataValue

		/// <summary>
		/// This method is used to access any property's value using reflection. Always use the
		/// property directly if you can.
		/// </summary>
		/// <param name="name">The name of the property to access.</param>
		/// <returns>The value of the property name specified.</returns>
		public override System.Object GetDataValue(string name) 
		{
			object oValue = null;
			switch (name.ToUpper())
			{
				case "ADDBY": 
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					oValue = _customerCallBaseData.ADDBY;
					break;
				case "ADDDTTM": 
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					oValue = _customerCallBaseData.ADDDTTM;
					break;
				case "CALLDTTM": 
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					oValue = _customerCallBaseData.CALLDTTM;
					break;
				case "CNTCTKEY": 
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					oValue = _customerCallBaseData.CNTCTKEY;
					break;
				case "COMMENTS": 
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					oValue = _customerCallBaseData.COMMENTS;
					break;
				case "COMMENTS_SEARCH": 
					oValue = _customerCallBaseData.COMMENTS_SEARCH;
					break;
				case "CSTCALKEY": 
					oValue = _customerCallBaseData.CSTCALKEY;
					break;
				case "DURATION": 
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					oValue = _customerCallBaseData.DURATION;
					break;
				case "INITCALL": 
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					oValue = _customerCallBaseData.INITCALL;
					break;
				case "MODBY": 
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					oValue = _customerCallBaseData.MODBY;
					break;
				case "MODDTTM": 
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					oValue = _customerCallBaseData.MODDTTM;
					break;
				case "PRIMCALL": 
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					oValue = _customerCallBaseData.PRIMCALL;
					break;
				case "SERVNO": 
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					oValue = _customerCallBaseData.SERVNO;
					break;
				case "TAKENBY": 
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					oValue = _customerCallBaseData.TAKENBY;
					break;
				default:
					oValue = base.GetDataValue(name);
					break;
			}
			return oValue;
		}
		#endregion

		
		#region GetFKRelationships

		/// <summary>
		/// Obtains the Foreign Key relationships for this component.
		/// </summary>
		/// <param name="oFKRelationships">A Welririx RelationPool object which will hold the FK relationships for this component upon returning from this method.</param>
		/// <returns>A Welririx Result object.</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_CUSTCALL_CNTCTKEY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_CUSTCALL_CNTCTKEY";
				oRelation.FromProdFamAndTable = "CRM.CUSTCALL";
				oRelation.FromKey = "CNTCTKEY";
				oRelation.ToProdFamAndTable = "Resources.CONTACT";
				oRelation.ToKey = "CNTCTKEY";
				oRelation.CommonID = "CustomerCallContact";
				oFKRelationships.Add("FK_CUSTCALL_CNTCTKEY1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_CUSTCALL_SERVNO1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_CUSTCALL_SERVNO";
				oRelation.FromProdFamAndTable = "CRM.CUSTCALL";
				oRelation.FromKey = "SERVNO";
				oRelation.ToProdFamAndTable = "CRM.CUSTPROB";
				oRelation.ToKey = "SERVNO";
				oRelation.CommonID = "CustomerCalls";
				oFKRelationships.Add("FK_CUSTCALL_SERVNO1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_CUSTCALL_TAKENBY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_CUSTCALL_TAKENBY";
				oRelation.FromProdFamAndTable = "CRM.CUSTCALL";
				oRelation.FromKey = "TAKENBY";
				oRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
				oRelation.ToKey = "EMPID";
				oRelation.CommonID = "TakenCustomerCalls";
				oFKRelationships.Add("FK_CUSTCALL_TAKENBY1", oRelation);
			}
			return oResult;
		}

		#endregion

		#region GetSchemaTable

		/// <summary>
		/// This method is used to retrieve an instance of the schema table that applies to CustomerCallBase.
		/// </summary>
		/// <param name="oTable">Returns an instance of the schema table that applies to this component.</param>
		/// <returns>Result</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oRes = Result.Success;
			// Since it's a static Class Level object, have to ensure thread safty in case the
			//  same component is used in different threads.
			if(m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
		
		
			
					
						oTable = new SchemaTable();
						oTable.Name = "CUSTCALL";
						oTable.Owner = "CRM";
						oTable.CommonID = "CustomerCall";
						oTable.ProductFamily = "CRM";
						oTable.HasNullRec  = true;
						oTable.Moniker = "Welririx.CRM.CustomerCall";
						oTable.TableType = TableType.Standard;
					
					
						//	Build Welririx.Core.Data.SchemaTable.SchemaColumnsCollection object for CustomerCallBase
						//	ADDBY column object
						SchemaColumn oADDBYcolumn = new SchemaColumn();
						oADDBYcolumn.Name = "ADDBY";
						oADDBYcolumn.CommonID = "AddedBy";
						oADDBYcolumn.DataType = "V";
						oADDBYcolumn.ParentObject = oTable;
						oADDBYcolumn.Length = 30;
						oADDBYcolumn.UseSearchOrder = 0;
						oADDBYcolumn.ShowSearchOrder = 0;
						oADDBYcolumn.DefaultValue= "";
						oADDBYcolumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oADDBYcolumn);
					
						//	ADDDTTM column object
						SchemaColumn oADDDTTMcolumn = new SchemaColumn();
						oADDDTTMcolumn.Name = "ADDDTTM";
						oADDDTTMcolumn.CommonID = "AddedDateTime";
						oADDDTTMcolumn.DataType = "T";
						oADDDTTMcolumn.ParentObject = oTable;
						oADDDTTMcolumn.Length = 0;
						oADDDTTMcolumn.UseSearchOrder = 0;
						oADDDTTMcolumn.ShowSearchOrder = 0;
						oADDDTTMcolumn.DefaultValue= "GETDATE()";
						oADDDTTMcolumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oADDDTTMcolumn);
					
						//	CALLDTTM column object
						SchemaColumn oCALLDTTMcolumn = new SchemaColumn();
						oCALLDTTMcolumn.Name = "CALLDTTM";
						oCALLDTTMcolumn.CommonID = "CallDateTime";
						oCALLDTTMcolumn.DataType = "T";
						oCALLDTTMcolumn.ParentObject = oTable;
						oCALLDTTMcolumn.Length = 0;
						oCALLDTTMcolumn.UseSearchOrder = 0;
						oCALLDTTMcolumn.ShowSearchOrder = 0;
						oCALLDTTMcolumn.DefaultValue= "";
						oCALLDTTMcolumn.HasCheckConstraint = false;
						oTable.Columns.Add("CALLDTTM", oCALLDTTMcolumn);
					
						//	DURATION column object
						SchemaColumn oDURATIONcolumn = new SchemaColumn();
						oDURATIONcolumn.Name = "DURATION";
						oDURATIONcolumn.CommonID = "CallDuration";
						oDURATIONcolumn.DataType = "I";
						oDURATIONcolumn.ParentObject = oTable;
						oDURATIONcolumn.Length = 0;
						oDURATIONcolumn.UseSearchOrder = 0;
						oDURATIONcolumn.ShowSearchOrder = 0;
						oDURATIONcolumn.DefaultValue= "";
						oDURATIONcolumn.HasCheckConstraint = false;
						oTable.Columns.Add("DURATION", oDURATIONcolumn);
					
						//	COMMENTS column object
						SchemaColumn oCOMMENTScolumn = new SchemaColumn();
						oCOMMENTScolumn.Name = "COMMENTS";
						oCOMMENTScolumn.CommonID = "Comments";
						oCOMMENTScolumn.DataType = "L";
						oCOMMENTScolumn.ParentObject = oTable;
						oCOMMENTScolumn.Length = 0;
						oCOMMENTScolumn.UseSearchOrder = 0;
						oCOMMENTScolumn.ShowSearchOrder = 0;
						oCOMMENTScolumn.DefaultValue= "";
						oCOMMENTScolumn.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", oCOMMENTScolumn);
					
						//	COMMENTS_SEARCH column object
						SchemaColumn oCOMMENTS_SEARCHcolumn = new SchemaColumn();
						oCOMMENTS_SEARCHcolumn.Name = "COMMENTS_SEARCH";
						oCOMMENTS_SEARCHcolumn.CommonID = "";
						oCOMMENTS_SEARCHcolumn.DataType = "V";
						oCOMMENTS_SEARCHcolumn.ParentObject = oTable;
						oCOMMENTS_SEARCHcolumn.Length = 2000;
						oCOMMENTS_SEARCHcolumn.UseSearchOrder = 0;
						oCOMMENTS_SEARCHcolumn.ShowSearchOrder = 0;
						oCOMMENTS_SEARCHcolumn.DefaultValue= "";
						oCOMMENTS_SEARCHcolumn.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS_SEARCH", oCOMMENTS_SEARCHcolumn);
					
						//	CNTCTKEY column object
						SchemaColumn oCNTCTKEYcolumn = new SchemaColumn();
						oCNTCTKEYcolumn.Name = "CNTCTKEY";
						oCNTCTKEYcolumn.CommonID = "Contact";
						oCNTCTKEYcolumn.DataType = "I";
						oCNTCTKEYcolumn.ParentObject = oTable;
						oCNTCTKEYcolumn.Length = 0;
						oCNTCTKEYcolumn.UseSearchOrder = 0;
						oCNTCTKEYcolumn.ShowSearchOrder = 0;
						oCNTCTKEYcolumn.DefaultValue= "1";
						oCNTCTKEYcolumn.HasCheckConstraint = false;
						oCNTCTKEYcolumn.FKey = "Resources.CONTACT";
						oCNTCTKEYcolumn.FKeyAsCommonID = "Resources.Contact";
						oCNTCTKEYcolumn.FKeyColName = "CNTCTKEY";
						oTable.Columns.Add("CNTCTKEY", oCNTCTKEYcolumn);
					
						//	CSTCALKEY column object
						SchemaColumn oCSTCALKEYcolumn = new SchemaColumn();
						oCSTCALKEYcolumn.Name = "CSTCALKEY";
						oCSTCALKEYcolumn.CommonID = "CustomerCallKey";
						oCSTCALKEYcolumn.DataType = "I";
						oCSTCALKEYcolumn.ParentObject = oTable;
						oCSTCALKEYcolumn.Length = 0;
						oCSTCALKEYcolumn.UseSearchOrder = 0;
						oCSTCALKEYcolumn.ShowSearchOrder = 0;
						oCSTCALKEYcolumn.DefaultValue= "";
						oCSTCALKEYcolumn.HasCheckConstraint = false;
						oCSTCALKEYcolumn.Key = "PRIMARY";
						oCSTCALKEYcolumn.RefTable = "ZEQ_CUSTCALL";
						oTable.PrimaryKeyColl.Add("CSTCALKEY");
						oTable.Columns.Add("CSTCALKEY", oCSTCALKEYcolumn);
					
						//	INITCALL column object
						SchemaColumn oINITCALLcolumn = new SchemaColumn();
						oINITCALLcolumn.Name = "INITCALL";
						oINITCALLcolumn.CommonID = "IsInitialCaller";
						oINITCALLcolumn.DataType = "V";
						oINITCALLcolumn.ParentObject = oTable;
						oINITCALLcolumn.Length = 1;
						oINITCALLcolumn.UseSearchOrder = 0;
						oINITCALLcolumn.ShowSearchOrder = 0;
						oINITCALLcolumn.DefaultValue= "N";
						oINITCALLcolumn.HasCheckConstraint = true;
						oTable.Columns.Add("INITCALL", oINITCALLcolumn);
					
						//	PRIMCALL column object
						SchemaColumn oPRIMCALLcolumn = new SchemaColumn();
						oPRIMCALLcolumn.Name = "PRIMCALL";
						oPRIMCALLcolumn.CommonID = "IsPrimaryCaller";
						oPRIMCALLcolumn.DataType = "V";
						oPRIMCALLcolumn.ParentObject = oTable;
						oPRIMCALLcolumn.Length = 1;
						oPRIMCALLcolumn.UseSearchOrder = 0;
						oPRIMCALLcolumn.ShowSearchOrder = 0;
						oPRIMCALLcolumn.DefaultValue= "N";
						oPRIMCALLcolumn.HasCheckConstraint = true;
						oTable.Columns.Add("PRIMCALL", oPRIMCALLcolumn);
					
						//	MODBY column object
						SchemaColumn oMODBYcolumn = new SchemaColumn();
						oMODBYcolumn.Name = "MODBY";
						oMODBYcolumn.CommonID = "LastModifiedBy";
						oMODBYcolumn.DataType = "V";
						oMODBYcolumn.ParentObject = oTable;
						oMODBYcolumn.Length = 30;
						oMODBYcolumn.UseSearchOrder = 0;
						oMODBYcolumn.ShowSearchOrder = 0;
						oMODBYcolumn.DefaultValue= "";
						oMODBYcolumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oMODBYcolumn);
					
						//	MODDTTM column object
						SchemaColumn oMODDTTMcolumn = new SchemaColumn();
						oMODDTTMcolumn.Name = "MODDTTM";
						oMODDTTMcolumn.CommonID = "LastModifiedDateTime";
						oMODDTTMcolumn.DataType = "T";
						oMODDTTMcolumn.ParentObject = oTable;
						oMODDTTMcolumn.Length = 0;
						oMODDTTMcolumn.UseSearchOrder = 0;
						oMODDTTMcolumn.ShowSearchOrder = 0;
						oMODDTTMcolumn.DefaultValue= "";
						oMODDTTMcolumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oMODDTTMcolumn);
					
						//	SERVNO column object
						SchemaColumn oSERVNOcolumn = new SchemaColumn();
						oSERVNOcolumn.Name = "SERVNO";
						oSERVNOcolumn.CommonID = "ServiceRequest";
						oSERVNOcolumn.DataType = "I";
						oSERVNOcolumn.ParentObject = oTable;
						oSERVNOcolumn.Length = 0;
						oSERVNOcolumn.UseSearchOrder = 0;
						oSERVNOcolumn.ShowSearchOrder = 0;
						oSERVNOcolumn.DefaultValue= "1";
						oSERVNOcolumn.HasCheckConstraint = false;
						oSERVNOcolumn.FKey = "CRM.CUSTPROB";
						oSERVNOcolumn.FKeyAsCommonID = "CRM.ServiceRequest";
						oSERVNOcolumn.FKeyColName = "SERVNO";
						oTable.Columns.Add("SERVNO", oSERVNOcolumn);
					
						//	TAKENBY column object
						SchemaColumn oTAKENBYcolumn = new SchemaColumn();
						oTAKENBYcolumn.Name = "TAKENBY";
						oTAKENBYcolumn.CommonID = "TakenBy";
						oTAKENBYcolumn.DataType = "V";
						oTAKENBYcolumn.ParentObject = oTable;
						oTAKENBYcolumn.Length = 12;
						oTAKENBYcolumn.UseSearchOrder = 0;
						oTAKENBYcolumn.ShowSearchOrder = 0;
						oTAKENBYcolumn.DefaultValue= " ";
						oTAKENBYcolumn.HasCheckConstraint = false;
						oTAKENBYcolumn.FKey = "Resources.EMPLOYEE";
						oTAKENBYcolumn.FKeyAsCommonID = "Resources.Employee";
						oTAKENBYcolumn.FKeyColName = "EMPID";
						oTable.Columns.Add("TAKENBY", oTAKENBYcolumn);
					
					
						// DONE WITH CustomerCallBase!
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return oRes;
		}
		#endregion // GetSchemaTable

		
		#region GetTableNameOfChildCollection
		/// <summary>
		/// This method is used to get the table name which is mapped to the child collection indicated by sFKCommonID.
		/// </summary>
		/// <param name="sFKCommonID">The common ID of the Foreign key that is mapped the the child collection.</param>
		/// <returns>The table name specified as a string, or null if not found.</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}
		#endregion

		#region GetTheSchemaTable
		/// <summary>
		/// This method is used to return an instance of the schema table that applies to the class.
		/// </summary>
		/// <param name="oTable">Returns an instance of the schema table that applies to this component.</param>
		/// <returns>Result</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;
			oResult = GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
			{
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			return oResult;
		}
		#endregion // GetTheSchemaTable

		#region SetDataValue

		/// <summary>
		/// This method is used to set any property's value using reflection. Always use the
		/// property directly if you can.
		/// </summary>
		/// <param name="name">The name of the property to access.</param>
		/// <param name="value">The value to set.</param>
		/// <returns>A Welririx.Core.Result object.</returns>
		public override Result SetDataValue(string name, System.Object value)
		{
			Result oResult = Result.Success;

			switch (name.ToUpper()) 
			{
				case "ADDBY": 
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					if (value is String) // value passed in MUST match the data type, no type cast is done.
					{				
						if((String) value != _customerCallBaseData.ADDBY) 
						{
							_customerCallBaseData.SetDirty("ADDBY");
							_customerCallBaseData.ADDBY = (String) value;
							InternalOnPropertyChanged("ADDBY", _customerCallBaseData.ADDBY);
						}
						if( IsEmptyValue(value))  // handle nulls
						{
							_customerCallBaseData.SetNull("ADDBY");
						}
						else
						{
							_customerCallBaseData.SetNotNull("ADDBY");
						}
						break;
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "ADDDTTM": 
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					if (value is System.DateTime) // value passed in MUST match the data type, no type cast is done.
					{				
						if((System.DateTime) value != _customerCallBaseData.ADDDTTM) 
						{
							_customerCallBaseData.SetDirty("ADDDTTM");
							_customerCallBaseData.ADDDTTM = (System.DateTime) value;
							InternalOnPropertyChanged("ADDDTTM", _customerCallBaseData.ADDDTTM);
						}
						if( IsEmptyValue(value))  // handle nulls
						{
							_customerCallBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_customerCallBaseData.SetNotNull("ADDDTTM");
						}
						break;
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "CALLDTTM": 
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					if (value is System.DateTime) // value passed in MUST match the data type, no type cast is done.
					{				
						if((System.DateTime) value != _customerCallBaseData.CALLDTTM) 
						{
							_customerCallBaseData.SetDirty("CALLDTTM");
							_customerCallBaseData.CALLDTTM = (System.DateTime) value;
							InternalOnPropertyChanged("CALLDTTM", _customerCallBaseData.CALLDTTM);
						}
						if( IsEmptyValue(value))  // handle nulls
						{
							_customerCallBaseData.SetNull("CALLDTTM");
						}
						else
						{
							_customerCallBaseData.SetNotNull("CALLDTTM");
						}
						break;
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "CNTCTKEY": 
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					if (value is System.Int32) // value passed in MUST match the data type, no type cast is done.
					{				
						if((System.Int32) value != _customerCallBaseData.CNTCTKEY) 
						{
							_customerCallBaseData.SetDirty("CNTCTKEY");
							_customerCallBaseData.CNTCTKEY = (System.Int32) value;
							InternalOnPropertyChanged("CNTCTKEY", _customerCallBaseData.CNTCTKEY);
						}
						if( IsEmptyValue(value))  // handle nulls
						{
							_customerCallBaseData.SetNull("CNTCTKEY");
						}
						else
						{
							_customerCallBaseData.SetNotNull("CNTCTKEY");
						}
						break;
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "COMMENTS": 
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					if (value is System.String) // value passed in MUST match the data type, no type cast is done.
					{				
						if((System.String) value != _customerCallBaseData.COMMENTS) 
						{
							_customerCallBaseData.SetDirty("COMMENTS");
							_customerCallBaseData.COMMENTS = (System.String) value;
							InternalOnPropertyChanged("COMMENTS", _customerCallBaseData.COMMENTS);
						}
						if( IsEmptyValue(value))  // handle nulls
						{
							_customerCallBaseData.SetNull("COMMENTS");
						}
						else
						{
							_customerCallBaseData.SetNotNull("COMMENTS");
						}
						break;
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "COMMENTS_SEARCH": 
					if (value is System.String) // value passed in MUST match the data type, no type cast is done.
					{				
						if((System.String) value != _customerCallBaseData.COMMENTS_SEARCH) 
						{
							_customerCallBaseData.SetDirty("COMMENTS_SEARCH");
							_customerCallBaseData.COMMENTS_SEARCH = (System.String) value;
							InternalOnPropertyChanged("COMMENTS", _customerCallBaseData.COMMENTS);
						}
						if( IsEmptyValue(value))  // handle nulls
						{
							_customerCallBaseData.SetNull("COMMENTS_SEARCH");
						}
						else
						{
							_customerCallBaseData.SetNotNull("COMMENTS_SEARCH");
						}
						break;
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "CSTCALKEY": 
					if (value is System.Int32) // value passed in MUST match the data type, no type cast is done.
					{				
						if((System.Int32) value != _customerCallBaseData.CSTCALKEY) 
						{
							_customerCallBaseData.SetDirty("CSTCALKEY");

							// Mark the child or parent object as not valid since our key has changed.
							IsValid = false;
							IsLoaded= false;

							// update the key property.
							_customerCallBaseData.CSTCALKEY = (System.Int32) value;
							// notify the parent component that this child key property has changed. 
							NotifyParent();
							InternalOnPropertyChanged("CSTCALKEY", _customerCallBaseData.CSTCALKEY);
						}
						if( IsEmptyValue(value))  // handle nulls
						{
							_customerCallBaseData.SetNull("CSTCALKEY");
						}
						else
						{
							_customerCallBaseData.SetNotNull("CSTCALKEY");
						}
						break;
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "DURATION": 
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					if (value is System.Int32) // value passed in MUST match the data type, no type cast is done.
					{				
						if((System.Int32) value != _customerCallBaseData.DURATION) 
						{
							_customerCallBaseData.SetDirty("DURATION");
							_customerCallBaseData.DURATION = (System.Int32) value;
							InternalOnPropertyChanged("DURATION", _customerCallBaseData.DURATION);
						}
						if( IsEmptyValue(value))  // handle nulls
						{
							_customerCallBaseData.SetNull("DURATION");
						}
						else
						{
							_customerCallBaseData.SetNotNull("DURATION");
						}
						break;
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "INITCALL": 
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					if (value is System.String) // value passed in MUST match the data type, no type cast is done.
					{				
						if((System.String) value != _customerCallBaseData.INITCALL) 
						{
							_customerCallBaseData.SetDirty("INITCALL");
							_customerCallBaseData.INITCALL = (System.String) value;
							InternalOnPropertyChanged("INITCALL", _customerCallBaseData.INITCALL);
						}
						if( IsEmptyValue(value))  // handle nulls
						{
							_customerCallBaseData.SetNull("INITCALL");
						}
						else
						{
							_customerCallBaseData.SetNotNull("INITCALL");
						}
						break;
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "MODBY": 
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					if (value is System.String) // value passed in MUST match the data type, no type cast is done.
					{				
						if((System.String) value != _customerCallBaseData.MODBY) 
						{
							_customerCallBaseData.SetDirty("MODBY");
							_customerCallBaseData.MODBY = (System.String) value;
							InternalOnPropertyChanged("MODBY", _customerCallBaseData.MODBY);
						}
						if( IsEmptyValue(value))  // handle nulls
						{
							_customerCallBaseData.SetNull("MODBY");
						}
						else
						{
							_customerCallBaseData.SetNotNull("MODBY");
						}
						break;
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "MODDTTM": 
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					if (value is System.DateTime) // value passed in MUST match the data type, no type cast is done.
					{				
						if((System.DateTime) value != _customerCallBaseData.MODDTTM) 
						{
							_customerCallBaseData.SetDirty("MODDTTM");
							_customerCallBaseData.MODDTTM = (System.DateTime) value;
							InternalOnPropertyChanged("MODDTTM", _customerCallBaseData.MODDTTM);
						}
						if( IsEmptyValue(value))  // handle nulls
						{
							_customerCallBaseData.SetNull("MODDTTM");
						}
						else
						{
							_customerCallBaseData.SetNotNull("MODDTTM");
						}
						break;
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "PRIMCALL": 
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					if (value is System.String) // value passed in MUST match the data type, no type cast is done.
					{				
						if((System.String) value != _customerCallBaseData.PRIMCALL) 
						{
							_customerCallBaseData.SetDirty("PRIMCALL");
							_customerCallBaseData.PRIMCALL = (System.String) value;
							InternalOnPropertyChanged("PRIMCALL", _customerCallBaseData.PRIMCALL);
						}
						if( IsEmptyValue(value))  // handle nulls
						{
							_customerCallBaseData.SetNull("PRIMCALL");
						}
						else
						{
							_customerCallBaseData.SetNotNull("PRIMCALL");
						}
						break;
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "SERVNO": 
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					if (value is System.Int32) // value passed in MUST match the data type, no type cast is done.
					{				
						if((System.Int32) value != _customerCallBaseData.SERVNO) 
						{
							_customerCallBaseData.SetDirty("SERVNO");
							_customerCallBaseData.SERVNO = (System.Int32) value;
							InternalOnPropertyChanged("SERVNO", _customerCallBaseData.SERVNO);
						}
						if( IsEmptyValue(value))  // handle nulls
						{
							_customerCallBaseData.SetNull("SERVNO");
						}
						else
						{
							_customerCallBaseData.SetNotNull("SERVNO");
						}
						break;
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "TAKENBY": 
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					if (value is System.String) // value passed in MUST match the data type, no type cast is done.
					{				
						if((System.String) value != _customerCallBaseData.TAKENBY) 
						{
							_customerCallBaseData.SetDirty("TAKENBY");
							_customerCallBaseData.TAKENBY = (System.String) value;
							InternalOnPropertyChanged("TAKENBY", _customerCallBaseData.TAKENBY);
						}
						if( IsEmptyValue(value))  // handle nulls
						{
							_customerCallBaseData.SetNull("TAKENBY");
						}
						else
						{
							_customerCallBaseData.SetNotNull("TAKENBY");
						}
						break;
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;

				default: // Data Value isn't in the component - ask my parent's by calling the parent's SetDataValue.
					oResult = base.SetDataValue( name, value);
					break;
			}
			return oResult;
		}

		#endregion // SetDataValue

		#region SetDefaultValues
		/// <summary>
		/// This method is used to set the default values for CustomerCallBase.
		/// </summary>
		public override void SetDefaultValues()
		{
					
			_customerCallBaseData.ADDBY = NullDefault.StringDefault;
					
			_customerCallBaseData.ADDDTTM = NullDefault.DateTimeDefault;
					
			_customerCallBaseData.CALLDTTM = NullDefault.DateTimeDefault;
					
			_customerCallBaseData.CNTCTKEY = NullDefault.IntDefault;
					
			_customerCallBaseData.COMMENTS = NullDefault.StringDefault;
					
			_customerCallBaseData.CSTCALKEY = NullDefault.IntDefault;
					
			_customerCallBaseData.DURATION = NullDefault.IntDefault;
					
			_customerCallBaseData.INITCALL = "N";
					
			_customerCallBaseData.MODBY = NullDefault.StringDefault;
					
			_customerCallBaseData.MODDTTM = NullDefault.DateTimeDefault;
					
			_customerCallBaseData.PRIMCALL = "N";
					
			_customerCallBaseData.SERVNO = NullDefault.IntDefault;
					
			_customerCallBaseData.TAKENBY = NullDefault.StringDefault;
					
		
			base.SetDefaultValues();
		}
		#endregion // SetDefaultValues

		#endregion // Overridable methods

	}
}
