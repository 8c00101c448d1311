using System;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;
using System.Runtime.Serialization; //for constructor : BaseClass(SerializationInfo info, StreamingContext context) : base(info,context)

namespace Welririx.CRM
{
	/// <summary>
	/// IRequestTypeCategoryCollection description
	/// </summary>
	/// <CREATED>2007-08-03 20:56:11</CREATED>
	/// <LASTCHANGED>2007-08-03 20:56:12</LASTCHANGED>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class RequestTypeCategoryCollectionBase : ComponentCollection, IRequestTypeCategoryCollectionBase
	{
		#region Private Member Variables
		RequestTypeCategoryBase.RequestTypeCategoryBaseData _requestTypeCategoryBaseData = new RequestTypeCategoryBase.RequestTypeCategoryBaseData();
		#endregion

		/// <summary> 
		/// Parameterless constructor 
		/// </summary> 
		public RequestTypeCategoryCollectionBase() : base()
		{
			m_sTableName = "REQTYPCAT";

			this.KeyColumns.Add(new DBRef(m_sTableName, "CATKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "CATNAME"));
			this.IDColumns.Add(new DBRef(m_sTableName, "PARENT"));

			this.ParentLinkages.Add(new DBParentLinkage("PARENT", "CATKEY", "REQTYPCAT"));

			SetDefaultValues();
		}

		/// <summary> 
		/// Required constructor for derived classes for the serialization/deserialization methods (when .NET remoting). 
		/// </summary> 
		/// <param name="info"></param> 
		/// <param name="context"></param> 
		public RequestTypeCategoryCollectionBase(SerializationInfo info, StreamingContext context) :base(info, context)
		{ 
			m_sTableName = "REQTYPCAT";

			this.KeyColumns.Add(new DBRef(m_sTableName, "CATKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "CATNAME"));
			this.IDColumns.Add(new DBRef(m_sTableName, "PARENT"));

			this.ParentLinkages.Add(new DBParentLinkage("PARENT", "CATKEY", "REQTYPCAT"));

			SetDefaultValues();
		}

		protected override string ChildMoniker
		{
			get
			{
            return "Welririx.CRM.RequestTypeCategory";
			} 
		}

		#region IRequestTypeCategoryCollection Specific Members
		public virtual System.Int32 CategoryKey
		{
			get
			{
				return _requestTypeCategoryBaseData.CATKEY;

			}
			set
			{
				bool shouldNotify = false;
				bool causesValidation = false;
				if (_requestTypeCategoryBaseData.CATKEY != value) 
				{
					_requestTypeCategoryBaseData.SetDirty("CATKEY");
					causesValidation = true;
					IsValid = false;
					IsLoaded = false;
					shouldNotify = true;
				}
				if (IsEmptyValue(value)) 
				{
					_requestTypeCategoryBaseData.SetNull("CATKEY");
					_requestTypeCategoryBaseData.CATKEY = NullDefault.IntDefault;
				} 
				else 
				{
					_requestTypeCategoryBaseData.SetNotNull("CATKEY");
					_requestTypeCategoryBaseData.CATKEY = value;
				}
				if (shouldNotify)
				{
					NotifyParent();
				}
				if (causesValidation) 
				{
					InternalOnPropertyChanged("CATKEY", _requestTypeCategoryBaseData.CATKEY);
				}
			}
		}

		public virtual System.Int32 ParentCategory
		{
			get
			{
				if (CanAutoLoad("PARENT")) {
					LoadByKey();
				}
				return _requestTypeCategoryBaseData.PARENT;
			}
			set
			{
				if (CanAutoLoad("PARENT")) {
					LoadByKey();
				}
				bool causesValidation = false;
				if (_requestTypeCategoryBaseData.PARENT != value) 
				{
					_requestTypeCategoryBaseData.SetDirty("PARENT");
					causesValidation = true;
					IsValid = false;
					if (IsEmptyValue(value)) 
					{
						CategoryKey = NullDefault.IntDefault;
					}
				}
				if (IsEmptyValue(value)) 
				{
					_requestTypeCategoryBaseData.SetNull("PARENT");
					_requestTypeCategoryBaseData.PARENT = NullDefault.IntDefault;
				} 
				else 
				{
					_requestTypeCategoryBaseData.SetNotNull("PARENT");
					_requestTypeCategoryBaseData.PARENT = value;
				}
				if (causesValidation) 
				{
					InternalOnPropertyChanged("PARENT", _requestTypeCategoryBaseData.PARENT);
				}
			}
		}
		#endregion

		#region Public Member Functions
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
				return _requestTypeCategoryBaseData;
			}
		}

		public override object GetDataValue(string name) 
		{
			object oValue = null;
			switch (name.ToUpper())
			{
				case "CATKEY":
				{
					return _requestTypeCategoryBaseData.CATKEY;
				}
				case "PARENT":
				{
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					return _requestTypeCategoryBaseData.PARENT;
				}
				default:
				{
					oValue = base.GetDataValue(name);
				}
				break;
			}
			return oValue;
		}

		public static Result GetSchemaTable(out SchemaTable oTable) 
		{
			return RequestTypeCategoryBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable) 
		{
			oTable = null;
			return RequestTypeCategoryBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "CATKEY":
				{
					if (value is int)
					{
						if ((int)value != _requestTypeCategoryBaseData.CATKEY) 
						{
							_requestTypeCategoryBaseData.SetDirty("CATKEY");
							IsValid = false;
							IsLoaded = false;
							_requestTypeCategoryBaseData.CATKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("CATKEY", _requestTypeCategoryBaseData.CATKEY);
						}
						if (IsEmptyValue(value)) 
						{
							_requestTypeCategoryBaseData.SetNull("CATKEY");
						} 
						else 
						{
							_requestTypeCategoryBaseData.SetNotNull("CATKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, 
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
				}
				break;
				case "PARENT":
				{
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _requestTypeCategoryBaseData.PARENT) 
						{
							_requestTypeCategoryBaseData.SetDirty("PARENT");
							IsValid = false;
							_requestTypeCategoryBaseData.PARENT = (int)value;
							InternalOnPropertyChanged("PARENT", _requestTypeCategoryBaseData.PARENT);
							if (IsEmptyValue(value)) 
							{
								SetDataValue("CATKEY", NullDefault.IntDefault);
							}
						}
						if (IsEmptyValue(value)) 
						{
							_requestTypeCategoryBaseData.SetNull("PARENT");
						} 
						else 
						{
							_requestTypeCategoryBaseData.SetNotNull("PARENT");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, 
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
				}
				break;
				default:
				{
					result = base.SetDataValue(name, value);
				}
				break;
			}
			return result;
		}

		public override void SetDefaultValues() 
		{
			_requestTypeCategoryBaseData.ADDBY = NullDefault.StringDefault;
			_requestTypeCategoryBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_requestTypeCategoryBaseData.CATKEY = NullDefault.IntDefault;
			_requestTypeCategoryBaseData.CATNAME = NullDefault.StringDefault;
			_requestTypeCategoryBaseData.MODBY = NullDefault.StringDefault;
			_requestTypeCategoryBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_requestTypeCategoryBaseData.PARENT = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
}
