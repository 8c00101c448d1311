using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Configuration;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Diagnostics;
using Welririx.Core.Utility;
using Welririx.Core.WebServices.Client;
using Welririx.CRM;

namespace Welririx.CRM
{
	/// <summary>
	/// Provides client-server access to a <i>ServiceRequestQueryOptionsCollection</i> object.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class ServiceRequestQueryOptionsCollectionBase : ComponentCollection, IServiceRequestQueryOptionsCollectionBase
	{
		#region Data Store
		private ServiceRequestQueryOptionsBase.ServiceRequestQueryOptionsBaseData _serviceRequestQueryOptionsBaseData = new ServiceRequestQueryOptionsBase.ServiceRequestQueryOptionsBaseData();
		#endregion
		#region Construction
		/// <summary>
		/// Instantiates a new ServiceRequestQueryOptionsCollectionBase.
		/// </summary>
		public ServiceRequestQueryOptionsCollectionBase() : base()
		{
			m_sTableName = "CUSTSTAT";

			KeyColumns.Add(new DBRef(m_sTableName, "SERVICEREQUESTOPTIONSKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "STATCODE"));

			SetDefaultValues();
		}

		/// <summary>
		/// Instantiates a new ServiceRequestQueryOptionsCollectionBase.
		/// </summary>
		public ServiceRequestQueryOptionsCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "CUSTSTAT";

			KeyColumns.Add(new DBRef(m_sTableName, "SERVICEREQUESTOPTIONSKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "STATCODE"));

			SetDefaultValues();
		}
		#endregion
		#region Properties
		/// <summary>
		/// The type name of the child objects held by this collection.
		/// </summary>
		protected override string ChildMoniker
		{
			get { return "Welririx.CRM.ServiceRequestQueryOptions"; }
		}
        /// <summary>
        /// The name of the system license unit associated with this business object.
        /// </summary>
        /// <remarks>
        /// Component license names match the corresponding product's name.
        /// </remarks>
		public override string SystemLicense { get { return "Customer Service"; } }
		/// <summary>
		/// The underlying data store of this collection.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _serviceRequestQueryOptionsBaseData; }
		}
		#region ServiceRequestOptionsKey
		/// <summary>
		/// A <see cref="System.Int32"/> representing this field.
		/// </summary>
		public virtual int ServiceRequestOptionsKey
		{ 
			get { return _serviceRequestQueryOptionsBaseData.SERVICEREQUESTOPTIONSKEY; }
			
			set
			{
				bool bRaisePropertyChanged = false;
				bool bNotifyTheParent = false;
				
				if (_serviceRequestQueryOptionsBaseData.SERVICEREQUESTOPTIONSKEY != value)
				{
					_serviceRequestQueryOptionsBaseData.SetDirty("SERVICEREQUESTOPTIONSKEY");
					bRaisePropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					bNotifyTheParent = true;
				}
				
				if(Component.IsEmptyValue(value))
				{
					_serviceRequestQueryOptionsBaseData.SetNull("SERVICEREQUESTOPTIONSKEY");
					_serviceRequestQueryOptionsBaseData.SERVICEREQUESTOPTIONSKEY = NullDefault.IntDefault;
				}
				else
				{
					_serviceRequestQueryOptionsBaseData.SetNotNull("SERVICEREQUESTOPTIONSKEY");
					_serviceRequestQueryOptionsBaseData.SERVICEREQUESTOPTIONSKEY = value;
				}
				
				if (bNotifyTheParent)
				{
					NotifyParent();
				}
				
				if (bRaisePropertyChanged)
				{
					InternalOnPropertyChanged("SERVICEREQUESTOPTIONSKEY", _serviceRequestQueryOptionsBaseData.SERVICEREQUESTOPTIONSKEY);
				}
			}
		}
		#endregion
		#endregion
		#region Methods
		#region Public
		/// <summary>
		/// Returns the value of the given property name.
		/// </summary>
		/// <param name="name">A <i>string</i> representing the property name of which to search</param>
		/// <returns>An <i>object</i> holding the property value</returns>
		public override object GetDataValue(string name)
		{
			object oValue = null;
			switch(name.ToUpper())
			{
				case "SERVICEREQUESTOPTIONSKEY":
					oValue = _serviceRequestQueryOptionsBaseData.SERVICEREQUESTOPTIONSKEY;
					break;
				default:
					oValue = base.GetDataValue(name);
					break;
			}
			return oValue;
		}
		
		/// <summary>
		/// Returns the schema table of the underlying table.
		/// </summary>
		/// <returns>A <i>Result</i></returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ServiceRequestQueryOptionsBase.GetSchemaTable(out oTable);
		}
		
		/// <summary>
		/// Returns the schema table of the underlying table.
		/// </summary>
		/// <returns>A <i>Result</i></returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ServiceRequestQueryOptionsBase.GetSchemaTable(out oTable);
		}
		
		/// <summary>
		/// Sets a value inside the <i>ServiceRequestQueryOptionsCollectionBase</i> for the given property name.
		/// </summary>
		/// <param name="name">A <i>string</i> representing the property name of which to set.</param>
		/// <param name="value">A <i>object</i> representing the new value to set.</param>
		/// <returns>A Result indicating success or failure and the details of the error, if any.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result oReturn = Result.Success;
			switch(name.ToUpper())
			{
				case "SERVICEREQUESTOPTIONSKEY":
					if (value is int)
					{	
						if((int) value != _serviceRequestQueryOptionsBaseData.SERVICEREQUESTOPTIONSKEY)
						{
							_serviceRequestQueryOptionsBaseData.SetDirty("SERVICEREQUESTOPTIONSKEY");
							IsValid = false;
							IsLoaded = false;
							_serviceRequestQueryOptionsBaseData.SERVICEREQUESTOPTIONSKEY = (int)value; 
							NotifyParent();
							InternalOnPropertyChanged("SERVICEREQUESTOPTIONSKEY", _serviceRequestQueryOptionsBaseData.SERVICEREQUESTOPTIONSKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_serviceRequestQueryOptionsBaseData.SetNull("SERVICEREQUESTOPTIONSKEY");
						}
						else
						{
							_serviceRequestQueryOptionsBaseData.SetNotNull("SERVICEREQUESTOPTIONSKEY");
						}
					}
					else
					{
						oReturn = new Result(28011, ResultSeverity.Catastrophic, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				default:
					oReturn = base.SetDataValue(name, value);
					break;
			}
			return oReturn;
		}
		
		/// <summary>
		/// Sets the default values inside the <i>ServiceRequestQueryOptionsCollectionBase</i>.
		/// </summary>
		/// <remarks>
		/// These are the default values inside the <i>ServiceRequestQueryOptionsCollectionBase</i>.
		/// The following values are:
		/// private System.Int32 _serviceRequestOptionsKey = Welririx.Core.Business.NullDefault.IntDefault;
		/// private System.String _statCode = Welririx.Core.Business.NullDefault.StringDefault;
		/// private System.String _startFlag = B;
		/// private System.String _asgnFlag = B;
		/// private System.String _overdueFlag = B;
		/// private System.String _schedFlag = B;
		/// private System.String _resFlag = B;
		/// private System.String _inspFlag = B;
		/// private System.String _addBy = Welririx.Core.Business.NullDefault.StringDefault;
		/// private System.DateTime _addDttm = Welririx.Core.Business.NullDefault.DateTimeDefault;
		/// private System.String _modBy = Welririx.Core.Business.NullDefault.StringDefault;
		/// private System.DateTime _modDttm = Welririx.Core.Business.NullDefault.DateTimeDefault;.
		/// </remarks>
		/// <seealso cref="ServiceRequestQueryOptionsCollectionBase" />
		public override void SetDefaultValues()
		{
			_serviceRequestQueryOptionsBaseData.ADDBY = NullDefault.StringDefault;
			_serviceRequestQueryOptionsBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_serviceRequestQueryOptionsBaseData.ASGNFLAG = ("B");
			_serviceRequestQueryOptionsBaseData.INSPFLAG = ("B");
			_serviceRequestQueryOptionsBaseData.MODBY = NullDefault.StringDefault;
			_serviceRequestQueryOptionsBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_serviceRequestQueryOptionsBaseData.OVERDUFLAG = ("B");
			_serviceRequestQueryOptionsBaseData.RESFLAG = ("B");
			_serviceRequestQueryOptionsBaseData.SCHEDFLAG = ("B");
			_serviceRequestQueryOptionsBaseData.SERVICEREQUESTOPTIONSKEY = NullDefault.IntDefault;
			_serviceRequestQueryOptionsBaseData.STARTFLAG = ("B");
			_serviceRequestQueryOptionsBaseData.STATCODE = NullDefault.StringDefault;
			
			base.SetDefaultValues();
		}
		#endregion
		#endregion
	}
}
