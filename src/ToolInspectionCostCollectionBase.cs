#pragma warning disable 1591

using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;
using Welririx.CRM;
namespace Welririx.CRM
{
	/// <summary>
	///Collection class ToolInspectionCostCollectionBase for component class <c>Welririx.CRM.ToolInspectionCost</c>.
	/// </summary>
	[GeneratedCodeAttribute(@"Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public class ToolInspectionCostCollectionBase : ComponentCollection, IToolInspectionCostCollectionBase
	{
		ToolInspectionCostBase.ToolInspectionCostBaseData _toolInspectionCostBaseData = new ToolInspectionCostBase.ToolInspectionCostBaseData();

		/// <summary>
		/// ToolInspectionCostCollectionBase constructor.
		/// </summary>
		public ToolInspectionCostCollectionBase()
		{
			m_sTableName = "ICSTTOOL";
			KeyColumns.Add(new DBRef(m_sTableName, ToolInspectionCostTable.COSTKEY));
			// add parent component relation info
			ParentLinkages.Add(new DBParentLinkage("SERVNO", "SERVNO", "CUSTPROB"));
			SetDefaultValues();
		}

		/// <summary>
		/// ToolInspectionCostCollectionBase constructor.
		/// </summary>
		public ToolInspectionCostCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "ICSTTOOL";
			KeyColumns.Add(new DBRef(m_sTableName, ToolInspectionCostTable.COSTKEY));
			// add parent component relation info
			ParentLinkages.Add(new DBParentLinkage("SERVNO", "SERVNO", "CUSTPROB"));
			SetDefaultValues();
		}

		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CRM.ToolInspectionCost";
			}
		}

		#region Collection Properties (public)
		
		public virtual int CostKey
		{
			get
			{
				return _toolInspectionCostBaseData.COSTKEY;
			}
			set
			{
				bool previousLoadState = false;
				bool screamIfChanged = false;

				if (_toolInspectionCostBaseData.COSTKEY != value)
				{
					_toolInspectionCostBaseData.SetDirty(ToolInspectionCostTable.COSTKEY);
					screamIfChanged = true;
					IsValid = false;
					IsLoaded = false;
					previousLoadState = true; // If the FK changes, We've really changed
				}
				if (IsEmptyValue(value))
				{
					// because this is a key field
					_toolInspectionCostBaseData.SetNull(ToolInspectionCostTable.COSTKEY);
					_toolInspectionCostBaseData.COSTKEY = NullDefault.IntDefault;
				}
				else
				{
					_toolInspectionCostBaseData.SetNotNull(ToolInspectionCostTable.COSTKEY);
					_toolInspectionCostBaseData.COSTKEY = value;
				}

				if (previousLoadState)
				{
					NotifyParent();
				}
				if (screamIfChanged)
				{
					InternalOnPropertyChanged(ToolInspectionCostTable.COSTKEY, _toolInspectionCostBaseData.COSTKEY);
				}
			}
		}
		
		public virtual int DestinationBudgetKey
		{
			get
			{
				if (ToolInspectionCostTable.DSTBGTKEY != null && CanAutoLoad(ToolInspectionCostTable.DSTBGTKEY))
				{
					LoadByKey();
				}
				return _toolInspectionCostBaseData.DSTBGTKEY;
			}
			set
			{
				if (ToolInspectionCostTable.DSTBGTKEY != null && CanAutoLoad(ToolInspectionCostTable.DSTBGTKEY))
				{
					LoadByKey();
				}
				bool screamIfChanged = false;

				if (_toolInspectionCostBaseData.DSTBGTKEY != value)
				{
					_toolInspectionCostBaseData.SetDirty(ToolInspectionCostTable.DSTBGTKEY);
					screamIfChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_toolInspectionCostBaseData.SetNull(ToolInspectionCostTable.DSTBGTKEY);
					_toolInspectionCostBaseData.DSTBGTKEY = NullDefault.IntDefault;
				}
				else
				{
					_toolInspectionCostBaseData.SetNotNull(ToolInspectionCostTable.DSTBGTKEY);
					_toolInspectionCostBaseData.DSTBGTKEY = value;
				}
				if (screamIfChanged)
				{
					InternalOnPropertyChanged(ToolInspectionCostTable.DSTBGTKEY, _toolInspectionCostBaseData.DSTBGTKEY);
				}
			}
		}
		
		public virtual string DestinationBudgetNumber
		{
			get
			{
				if (ToolInspectionCostTable.DSTBGTNO != null && CanAutoLoad(ToolInspectionCostTable.DSTBGTNO))
				{
					LoadByKey();
				}
				return _toolInspectionCostBaseData.DSTBGTNO;
			}
			set
			{
				if (ToolInspectionCostTable.DSTBGTNO != null && CanAutoLoad(ToolInspectionCostTable.DSTBGTNO))
				{
					LoadByKey();
				}
				bool screamIfChanged = false;

				if (_toolInspectionCostBaseData.DSTBGTNO != value)
				{
					_toolInspectionCostBaseData.SetDirty(ToolInspectionCostTable.DSTBGTNO);
					screamIfChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_toolInspectionCostBaseData.SetNull(ToolInspectionCostTable.DSTBGTNO);
					_toolInspectionCostBaseData.DSTBGTNO = NullDefault.StringDefault;
				}
				else
				{
					_toolInspectionCostBaseData.SetNotNull(ToolInspectionCostTable.DSTBGTNO);
					_toolInspectionCostBaseData.DSTBGTNO = value;
				}
				if (screamIfChanged)
				{
					InternalOnPropertyChanged(ToolInspectionCostTable.DSTBGTNO, _toolInspectionCostBaseData.DSTBGTNO);
				}
			}
		}
		
		public virtual int ServiceRequest
		{
			get
			{
				if (ToolInspectionCostTable.SERVNO != null && CanAutoLoad(ToolInspectionCostTable.SERVNO))
				{
					LoadByKey();
				}
				return _toolInspectionCostBaseData.SERVNO;
			}
			set
			{
				if (ToolInspectionCostTable.SERVNO != null && CanAutoLoad(ToolInspectionCostTable.SERVNO))
				{
					LoadByKey();
				}
				bool screamIfChanged = false;

				if (_toolInspectionCostBaseData.SERVNO != value)
				{
					_toolInspectionCostBaseData.SetDirty(ToolInspectionCostTable.SERVNO);
					screamIfChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_toolInspectionCostBaseData.SetNull(ToolInspectionCostTable.SERVNO);
					_toolInspectionCostBaseData.SERVNO = NullDefault.IntDefault;
				}
				else
				{
					_toolInspectionCostBaseData.SetNotNull(ToolInspectionCostTable.SERVNO);
					_toolInspectionCostBaseData.SERVNO = value;
				}
				if (screamIfChanged)
				{
					InternalOnPropertyChanged(ToolInspectionCostTable.SERVNO, _toolInspectionCostBaseData.SERVNO);
				}
			}
		}
		
		public virtual int SourceBudgetKey
		{
			get
			{
				if (ToolInspectionCostTable.SRCBGTKEY != null && CanAutoLoad(ToolInspectionCostTable.SRCBGTKEY))
				{
					LoadByKey();
				}
				return _toolInspectionCostBaseData.SRCBGTKEY;
			}
			set
			{
				if (ToolInspectionCostTable.SRCBGTKEY != null && CanAutoLoad(ToolInspectionCostTable.SRCBGTKEY))
				{
					LoadByKey();
				}
				bool screamIfChanged = false;

				if (_toolInspectionCostBaseData.SRCBGTKEY != value)
				{
					_toolInspectionCostBaseData.SetDirty(ToolInspectionCostTable.SRCBGTKEY);
					screamIfChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_toolInspectionCostBaseData.SetNull(ToolInspectionCostTable.SRCBGTKEY);
					_toolInspectionCostBaseData.SRCBGTKEY = NullDefault.IntDefault;
				}
				else
				{
					_toolInspectionCostBaseData.SetNotNull(ToolInspectionCostTable.SRCBGTKEY);
					_toolInspectionCostBaseData.SRCBGTKEY = value;
				}
				if (screamIfChanged)
				{
					InternalOnPropertyChanged(ToolInspectionCostTable.SRCBGTKEY, _toolInspectionCostBaseData.SRCBGTKEY);
				}
			}
		}
		
		public virtual string SourceBudgetNumber
		{
			get
			{
				if (ToolInspectionCostTable.SRCBGTNO != null && CanAutoLoad(ToolInspectionCostTable.SRCBGTNO))
				{
					LoadByKey();
				}
				return _toolInspectionCostBaseData.SRCBGTNO;
			}
			set
			{
				if (ToolInspectionCostTable.SRCBGTNO != null && CanAutoLoad(ToolInspectionCostTable.SRCBGTNO))
				{
					LoadByKey();
				}
				bool screamIfChanged = false;

				if (_toolInspectionCostBaseData.SRCBGTNO != value)
				{
					_toolInspectionCostBaseData.SetDirty(ToolInspectionCostTable.SRCBGTNO);
					screamIfChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_toolInspectionCostBaseData.SetNull(ToolInspectionCostTable.SRCBGTNO);
					_toolInspectionCostBaseData.SRCBGTNO = NullDefault.StringDefault;
				}
				else
				{
					_toolInspectionCostBaseData.SetNotNull(ToolInspectionCostTable.SRCBGTNO);
					_toolInspectionCostBaseData.SRCBGTNO = value;
				}
				if (screamIfChanged)
				{
					InternalOnPropertyChanged(ToolInspectionCostTable.SRCBGTNO, _toolInspectionCostBaseData.SRCBGTNO);
				}
			}
		}
		
		public virtual string Tool
		{
			get
			{
				if (ToolInspectionCostTable.TOOLCODE != null && CanAutoLoad(ToolInspectionCostTable.TOOLCODE))
				{
					LoadByKey();
				}
				return _toolInspectionCostBaseData.TOOLCODE;
			}
			set
			{
				if (ToolInspectionCostTable.TOOLCODE != null && CanAutoLoad(ToolInspectionCostTable.TOOLCODE))
				{
					LoadByKey();
				}
				bool screamIfChanged = false;

				if (_toolInspectionCostBaseData.TOOLCODE != value)
				{
					_toolInspectionCostBaseData.SetDirty(ToolInspectionCostTable.TOOLCODE);
					screamIfChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_toolInspectionCostBaseData.SetNull(ToolInspectionCostTable.TOOLCODE);
					_toolInspectionCostBaseData.TOOLCODE = NullDefault.StringDefault;
				}
				else
				{
					_toolInspectionCostBaseData.SetNotNull(ToolInspectionCostTable.TOOLCODE);
					_toolInspectionCostBaseData.TOOLCODE = value;
				}
				if (screamIfChanged)
				{
					InternalOnPropertyChanged(ToolInspectionCostTable.TOOLCODE, _toolInspectionCostBaseData.TOOLCODE);
				}
			}
		}
		#endregion

		#region Custom Collection Property Access

		public override string SystemLicense
		{
			get
			{
				return "Customer Service";
			}
		}
		#endregion

		#region IComponentCollection Members

		
		/// <summary>
		/// Returns underlying IComponentData instance for this component.
		/// </summary>
		/// <value></value>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _toolInspectionCostBaseData;
			}
		}

		#endregion

		#region GetDataValue
		/// <summary>
		/// Returns a data value included in this component.
		/// </summary>
		/// <param name="name">Name of the value to get.  Must be contained in the component's collection of data items.</param>
		/// <returns></returns>
		public override object GetDataValue(string name)
		{
			object oValue = null;
			switch (name.ToUpper())
			{
			case ToolInspectionCostTable.COSTKEY:
				oValue = _toolInspectionCostBaseData.COSTKEY;
				break;
			case ToolInspectionCostTable.DSTBGTKEY:
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oValue = _toolInspectionCostBaseData.DSTBGTKEY;
				break;
			case ToolInspectionCostTable.DSTBGTNO:
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oValue = _toolInspectionCostBaseData.DSTBGTNO;
				break;
			case ToolInspectionCostTable.SERVNO:
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oValue = _toolInspectionCostBaseData.SERVNO;
				break;
			case ToolInspectionCostTable.SRCBGTKEY:
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oValue = _toolInspectionCostBaseData.SRCBGTKEY;
				break;
			case ToolInspectionCostTable.SRCBGTNO:
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oValue = _toolInspectionCostBaseData.SRCBGTNO;
				break;
			case ToolInspectionCostTable.TOOLCODE:
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oValue = _toolInspectionCostBaseData.TOOLCODE;
				break;
			default :
				oValue = base.GetDataValue(name);
				break;
			}
			return oValue;
		}

		#endregion

		#region GetSchemaTable
		/// <summary>
		/// Gets the schema table.
		/// </summary>
		/// <param name="oTable">The o table.</param>
		/// <returns></returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ToolInspectionCostBase.GetSchemaTable(out oTable);
		}
		/// <summary>
		/// Gets the schema table.
		/// </summary>
		/// <param name="oTable">The o table.</param>
		/// <returns></returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ToolInspectionCostBase.GetSchemaTable(out oTable);
		}

		#endregion
		
		#region SetDataValue
	
		/// <summary>
		/// Sets the value of a given data field included in this component.
		/// </summary>
		/// <param name="name">Name of field to be set.  Must be contained in the component's collection of Data Items.</param>
		/// <param name="value">Value for the field.</param>
		/// <returns></returns>
		public override Result SetDataValue(string name, object value)
		{
			Result _result = Result.Success;
			switch(name.ToUpper())
			{
			case ToolInspectionCostTable.COSTKEY:
				if (value is int)
				{
					if ((int)value != _toolInspectionCostBaseData.COSTKEY)
					{
						_toolInspectionCostBaseData.SetDirty(ToolInspectionCostTable.COSTKEY);
						IsValid = false;
						IsLoaded = false;
						_toolInspectionCostBaseData.COSTKEY = (int)value;
						NotifyParent();
						InternalOnPropertyChanged(ToolInspectionCostTable.COSTKEY, _toolInspectionCostBaseData.COSTKEY);
					}
					if (IsEmptyValue(value))
					{
						_toolInspectionCostBaseData.SetNull(ToolInspectionCostTable.COSTKEY);
					}
					else
					{
						_toolInspectionCostBaseData.SetNotNull(ToolInspectionCostTable.COSTKEY);
					}
				}
				else
				{
					_result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			case ToolInspectionCostTable.DSTBGTKEY:
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is int)
				{
					if ((int)value != _toolInspectionCostBaseData.DSTBGTKEY)
					{
						_toolInspectionCostBaseData.SetDirty(ToolInspectionCostTable.DSTBGTKEY);
						_toolInspectionCostBaseData.DSTBGTKEY = (int)value;					
						InternalOnPropertyChanged(ToolInspectionCostTable.DSTBGTKEY, _toolInspectionCostBaseData.DSTBGTKEY);
					}
					if (IsEmptyValue(value))
					{
						_toolInspectionCostBaseData.SetNull(ToolInspectionCostTable.DSTBGTKEY);
					}
					else
					{
						_toolInspectionCostBaseData.SetNotNull(ToolInspectionCostTable.DSTBGTKEY);
					}
				}
				else
				{
					_result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			case ToolInspectionCostTable.DSTBGTNO:
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is string)
				{
					if ((string)value != _toolInspectionCostBaseData.DSTBGTNO)
					{
						_toolInspectionCostBaseData.SetDirty(ToolInspectionCostTable.DSTBGTNO);
						_toolInspectionCostBaseData.DSTBGTNO = (string)value;					
						InternalOnPropertyChanged(ToolInspectionCostTable.DSTBGTNO, _toolInspectionCostBaseData.DSTBGTNO);
					}
					if (IsEmptyValue(value))
					{
						_toolInspectionCostBaseData.SetNull(ToolInspectionCostTable.DSTBGTNO);
					}
					else
					{
						_toolInspectionCostBaseData.SetNotNull(ToolInspectionCostTable.DSTBGTNO);
					}
				}
				else
				{
					_result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case ToolInspectionCostTable.SERVNO:
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is int)
				{
					if ((int)value != _toolInspectionCostBaseData.SERVNO)
					{
						_toolInspectionCostBaseData.SetDirty(ToolInspectionCostTable.SERVNO);
						_toolInspectionCostBaseData.SERVNO = (int)value;					
						InternalOnPropertyChanged(ToolInspectionCostTable.SERVNO, _toolInspectionCostBaseData.SERVNO);
					}
					if (IsEmptyValue(value))
					{
						_toolInspectionCostBaseData.SetNull(ToolInspectionCostTable.SERVNO);
					}
					else
					{
						_toolInspectionCostBaseData.SetNotNull(ToolInspectionCostTable.SERVNO);
					}
				}
				else
				{
					_result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			case ToolInspectionCostTable.SRCBGTKEY:
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is int)
				{
					if ((int)value != _toolInspectionCostBaseData.SRCBGTKEY)
					{
						_toolInspectionCostBaseData.SetDirty(ToolInspectionCostTable.SRCBGTKEY);
						_toolInspectionCostBaseData.SRCBGTKEY = (int)value;					
						InternalOnPropertyChanged(ToolInspectionCostTable.SRCBGTKEY, _toolInspectionCostBaseData.SRCBGTKEY);
					}
					if (IsEmptyValue(value))
					{
						_toolInspectionCostBaseData.SetNull(ToolInspectionCostTable.SRCBGTKEY);
					}
					else
					{
						_toolInspectionCostBaseData.SetNotNull(ToolInspectionCostTable.SRCBGTKEY);
					}
				}
				else
				{
					_result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			case ToolInspectionCostTable.SRCBGTNO:
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is string)
				{
					if ((string)value != _toolInspectionCostBaseData.SRCBGTNO)
					{
						_toolInspectionCostBaseData.SetDirty(ToolInspectionCostTable.SRCBGTNO);
						_toolInspectionCostBaseData.SRCBGTNO = (string)value;					
						InternalOnPropertyChanged(ToolInspectionCostTable.SRCBGTNO, _toolInspectionCostBaseData.SRCBGTNO);
					}
					if (IsEmptyValue(value))
					{
						_toolInspectionCostBaseData.SetNull(ToolInspectionCostTable.SRCBGTNO);
					}
					else
					{
						_toolInspectionCostBaseData.SetNotNull(ToolInspectionCostTable.SRCBGTNO);
					}
				}
				else
				{
					_result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case ToolInspectionCostTable.TOOLCODE:
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is string)
				{
					if ((string)value != _toolInspectionCostBaseData.TOOLCODE)
					{
						_toolInspectionCostBaseData.SetDirty(ToolInspectionCostTable.TOOLCODE);
						_toolInspectionCostBaseData.TOOLCODE = (string)value;					
						InternalOnPropertyChanged(ToolInspectionCostTable.TOOLCODE, _toolInspectionCostBaseData.TOOLCODE);
					}
					if (IsEmptyValue(value))
					{
						_toolInspectionCostBaseData.SetNull(ToolInspectionCostTable.TOOLCODE);
					}
					else
					{
						_toolInspectionCostBaseData.SetNotNull(ToolInspectionCostTable.TOOLCODE);
					}
				}
				else
				{
					_result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			default :
				_result = base.SetDataValue(name, value);
				break;
			}
			return _result;
		}
		#endregion

		#region SetDefaultValues
		/// <summary>
		/// Generated method, used to set component properties default values to database default value.
		/// </summary>
		public override void SetDefaultValues()
		{

			_toolInspectionCostBaseData.ADDBY = NullDefault.StringDefault;
			_toolInspectionCostBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_toolInspectionCostBaseData.CHRGDTTM = NullDefault.DateTimeDefault;
			_toolInspectionCostBaseData.CHRGDTTMTO = NullDefault.DateTimeDefault;
			_toolInspectionCostBaseData.COMMENTS = NullDefault.StringDefault;
			_toolInspectionCostBaseData.COSTKEY = NullDefault.IntDefault;
			_toolInspectionCostBaseData.DSTBGTKEY = NullDefault.IntDefault;
			_toolInspectionCostBaseData.DSTBGTNO = NullDefault.StringDefault;
			_toolInspectionCostBaseData.MODBY = NullDefault.StringDefault;
			_toolInspectionCostBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_toolInspectionCostBaseData.RATE = NullDefault.DecimalDefault;
			_toolInspectionCostBaseData.SERVNO = NullDefault.IntDefault;
			_toolInspectionCostBaseData.SRCBGTKEY = NullDefault.IntDefault;
			_toolInspectionCostBaseData.SRCBGTNO = NullDefault.StringDefault;
			_toolInspectionCostBaseData.TOOLCODE = NullDefault.StringDefault;
			_toolInspectionCostBaseData.TOTCOST = NullDefault.DecimalDefault;
			_toolInspectionCostBaseData.USAGE = NullDefault.DoubleDefault;
			base.SetDefaultValues();
		}
		#endregion

	}
}
#pragma warning restore 1591
