using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Security;
using Attachments.BusinessInterfaces;
using Welririx.CRM.Strings;
using Welririx.CRM;

namespace Welririx.CRM
{
	#region ServiceRequestSeverity Interfaces

	/// <summary>
	/// Defines the common interface for a generated Collection.
	/// A Business Object in an N-Layered System can contain references to many instances of another Business Object
	/// Each object in the N-Layered System may need to do things like Retrieve Singular
	/// or paged objects, as well as Save them all together in a single transaction
	/// They may also need to parent things, or notify any of its elements.
	/// </summary>
	public partial interface IServiceRequestSeverityCollectionBase : IComponentCollection
	{
	}
	#endregion

	#region ServiceRequestSeverity Collection Business Object


	/// <summary>
	/// A generic wrapper class for a collection of ServiceRequestSeverity Table Objects
	/// </summary>
	/// <remarks>
	///	<para>
	/// A Business Object in an N-Layered System can contain references to many instances of another Business Object
	/// Each object in the N-Layered System may need to do things like Retrieve Singular or paged objects, as well as Save them all together in a single transaction
	/// They may also need to parent things, or notify any of its elements</para>
	///	</remarks>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
	public class ServiceRequestSeverityCollectionBase : ComponentCollection, IServiceRequestSeverityCollectionBase
	{	
		ServiceRequestSeverityBase.ServiceRequestSeverityBaseData _serviceRequestSeverityBaseData = new ServiceRequestSeverityBase.ServiceRequestSeverityBaseData();

		#region Constructors

		/// <summary>
		/// A generic wrapper class for a collection of ServiceRequestSeverity Table Objects
		/// </summary>
		public ServiceRequestSeverityCollectionBase() : base()
		{
			//Setup Connection String
			m_sTableName = "SERVICEREQUESTSEVERITY";

			//Setup Keys from a Data Perspective
			KeyColumns.Add(new DBRef(m_sTableName,"SERVICEREQUESTSEVERITYKEY"));
			ParentLinkages.Add(new DBParentLinkage("PROBKEY","PROBKEY", "PROBDEFN"));
			//Replace default values with DB NULL values 
			SetDefaultValues();
		}

		/// <summary>
		/// A generic wrapper class for a collection of ServiceRequestSeverity Table Objects
		/// </summary>
		public ServiceRequestSeverityCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			//Deserialization Constructor for Remoting. No Custom Code Should Go Here.
			m_sTableName = "SERVICEREQUESTSEVERITY";

			//Setup Keys from a Data Perspective
			KeyColumns.Add(new DBRef(m_sTableName,"SERVICEREQUESTSEVERITYKEY"));
			ParentLinkages.Add(new DBParentLinkage("PROBKEY","PROBKEY", "PROBDEFN"));
			//Replace default values with DB NULL values 
			SetDefaultValues();
		}
		#endregion

		#region Properties

		protected override string ChildMoniker { get { return "Welririx.CRM.ServiceRequestSeverity"; } }		/// <summary>
		 /// The SERVICEREQUESTSEVERITYKEY value in the SERVICEREQUESTSEVERITY table
		 /// </summary>
		 /// <value> Max value is 2147483647; Scale = 0</value>
		public virtual int ServiceRequestSeverityKey 
		{ 
			get
			{
				return _serviceRequestSeverityBaseData.SERVICEREQUESTSEVERITYKEY;
			}
			set
			{
				bool bNotifyParent = false;
				bool bChanged = false;
				if (_serviceRequestSeverityBaseData.SERVICEREQUESTSEVERITYKEY != value)
				{
					_serviceRequestSeverityBaseData.SetDirty("SERVICEREQUESTSEVERITYKEY");
					bChanged = true;
					base.IsValid = false;
					base.IsLoaded = false;
					bNotifyParent = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestSeverityBaseData.SetNull("SERVICEREQUESTSEVERITYKEY");
					this._serviceRequestSeverityBaseData.SERVICEREQUESTSEVERITYKEY = NullDefault.IntDefault;
				}
				else
				{
					_serviceRequestSeverityBaseData.SetNotNull("SERVICEREQUESTSEVERITYKEY");
					this._serviceRequestSeverityBaseData.SERVICEREQUESTSEVERITYKEY = value;
				}
				if (bNotifyParent) NotifyParent();
				if (bChanged) InternalOnPropertyChanged("SERVICEREQUESTSEVERITYKEY", _serviceRequestSeverityBaseData.SERVICEREQUESTSEVERITYKEY);
			}
		}

		/// <summary>
		 /// The PROBKEY value in the SERVICEREQUESTSEVERITY table
		 /// </summary>
		 /// <remarks>The PROBDEFN property points to the Non-Clear Collection PROBDEFN - </remarks>
		 /// <value> Max value is 2147483647; Scale = 0</value>
		public virtual int ServiceRequestType 
		{ 
			get
			{
				if (CanAutoLoad("PROBKEY"))
				{
					LoadByKey();
				}
				return _serviceRequestSeverityBaseData.PROBKEY;
			}
			set
			{
				if (CanAutoLoad("PROBKEY"))
				{
					LoadByKey();
				}
				bool bChanged = false;
				if (_serviceRequestSeverityBaseData.PROBKEY != value)
				{
					_serviceRequestSeverityBaseData.SetDirty("PROBKEY");
					bChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestSeverityBaseData.SetNull("PROBKEY");
					this._serviceRequestSeverityBaseData.PROBKEY = NullDefault.IntDefault;
				}
				else
				{
					_serviceRequestSeverityBaseData.SetNotNull("PROBKEY");
					this._serviceRequestSeverityBaseData.PROBKEY = value;
				}
				if (bChanged) InternalOnPropertyChanged("PROBKEY", _serviceRequestSeverityBaseData.PROBKEY);
			}
		}
		#endregion
		#region Component Overrides
		/// <summary>
		/// The license required to use this collection
		/// </summary>
		public override string SystemLicense 
		{
			get 
			{
				return "Customer Service";
			}
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return this._serviceRequestSeverityBaseData;
			}
		}

		#region GetDataValue 
		public override object GetDataValue(string name)
		{
			object oValToReturn=null;
			switch (name.ToUpper())
			{
				case "PROBKEY" : 
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValToReturn = this._serviceRequestSeverityBaseData.PROBKEY;
					break;
				case "SERVICEREQUESTSEVERITYKEY" :
					oValToReturn = this._serviceRequestSeverityBaseData.SERVICEREQUESTSEVERITYKEY;
					break;
				default:
					oValToReturn = base.GetDataValue(name);
					break;
			}
			return oValToReturn;
		}
		#endregion

		#region GetSchemaTable 
		/// <summary>
		/// Gets the Schema Table that defines the ServiceRequestSeverity View
		/// </summary>
		/// <param name="oTable">The SchemaTable</param>
		/// <returns>A Result indicating success or failure</returns>
		public static new Result GetSchemaTable(out SchemaTable oTable)
		{
			return ServiceRequestSeverityBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ServiceRequestSeverityBase.GetSchemaTable(out oTable);
		}
		#endregion

		#region SetDataValue 

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "PROBKEY" : 
					if (CanAutoLoad(name)) {LoadByKey(); }
					if (value is int )
					{
						if (this._serviceRequestSeverityBaseData.PROBKEY != (int)value)
						{
							_serviceRequestSeverityBaseData.SetDirty("PROBKEY");
							this._serviceRequestSeverityBaseData.PROBKEY = (int)value;
							InternalOnPropertyChanged("PROBKEY", _serviceRequestSeverityBaseData.PROBKEY);
						}
						if (Component.IsEmptyValue(value))
							_serviceRequestSeverityBaseData.SetNull("PROBKEY");
						else
							_serviceRequestSeverityBaseData.SetNotNull("PROBKEY");
					}
					else
					{
						result = new Result(ComponentConstants.COMPONENT_SETITEM_INVALID_VALUE,name,"System.Int32",Convert.ToString(value));
					}
					break;
				case "SERVICEREQUESTSEVERITYKEY" :
					if (value is int )
					{
						if (this._serviceRequestSeverityBaseData.SERVICEREQUESTSEVERITYKEY != (int)value)
						{
							_serviceRequestSeverityBaseData.SetDirty("SERVICEREQUESTSEVERITYKEY");
							base.IsValid= false;
							base.IsLoaded= false;
							this._serviceRequestSeverityBaseData.SERVICEREQUESTSEVERITYKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("SERVICEREQUESTSEVERITYKEY", _serviceRequestSeverityBaseData.SERVICEREQUESTSEVERITYKEY);
						}
						if (Component.IsEmptyValue(value))
							_serviceRequestSeverityBaseData.SetNull("SERVICEREQUESTSEVERITYKEY");
						else
							_serviceRequestSeverityBaseData.SetNotNull("SERVICEREQUESTSEVERITYKEY");
					}
					else
					{
						result = new Result(ComponentConstants.COMPONENT_SETITEM_INVALID_VALUE,name,"System.Int32",Convert.ToString(value));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}
		#endregion

		/// <summary>
		/// Sets default values from the data definition into the ServiceRequestSeverity Class.
		/// Note: This method locks the database into some values
		/// </summary>
		public override void SetDefaultValues()
		{
			this._serviceRequestSeverityBaseData.ADDBY = NullDefault.StringDefault;
			this._serviceRequestSeverityBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._serviceRequestSeverityBaseData.CODE = NullDefault.StringDefault;
			this._serviceRequestSeverityBaseData.DESCRIPT = NullDefault.StringDefault;
			this._serviceRequestSeverityBaseData.EFFDATE = NullDefault.DateTimeDefault;
			this._serviceRequestSeverityBaseData.EXPDATE = NullDefault.DateTimeDefault;
			this._serviceRequestSeverityBaseData.MODBY = NullDefault.StringDefault;
			this._serviceRequestSeverityBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._serviceRequestSeverityBaseData.PROBKEY = NullDefault.IntDefault;
			this._serviceRequestSeverityBaseData.SCORE = NullDefault.IntDefault;
			this._serviceRequestSeverityBaseData.SERVICEREQUESTSEVERITYKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion
	}

	#endregion
}
