using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Configuration;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Data.SmartQuery;
using Welririx.Core.Logging;
using Welririx.Core.Message;
using Welririx.Core.Security;
using Welririx.Core.Utility;
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Welririx.CRM
{
	/// <summary>
	/// <para>A generated base class containing the logic for the business component MaterialInspectionCostCollectionBase.</para>
	/// </summary>
	[GeneratedCode("Fabrikam Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public class MaterialInspectionCostCollectionBase : ComponentCollection, 
	IMaterialInspectionCostCollectionBase 
	{

		#region Members

		/// <summary>
		/// Represents the underlying data store for MaterialInspectionCostCollectionBase.
		/// </summary>
		private MaterialInspectionCostBase.MaterialInspectionCostBaseData _materialInspectionCostBaseData = new MaterialInspectionCostBase.MaterialInspectionCostBaseData();

		#endregion


		#region  Constructors & Initialization


		/// <summary>
		/// Default constructor.
		/// <para>The Default constructor for this object. This line of inheritance is
		/// defined as: MaterialInspectionCostCollection inherits from
		/// MaterialInspectionCostCollectionBase which inherits from
		/// ComponentCollection which inherits from Component.
		/// When a new instance of this class is created all the Constructors needed to get all the
		/// way down to Component are going to execute automatically.</para>
		/// </summary>
		public MaterialInspectionCostCollectionBase() : base()
		{
			this.m_sTableName = "ICSTPART";
			this.KeyColumns.Add( new Welririx.Core.Data.DBRef( this.m_sTableName, "COSTKEY" ) );
			this.ParentLinkages.Add( new Welririx.Core.Data.DBParentLinkage( @"SERVNO", "SERVNO", "CUSTPROB") );
			this.SetDefaultValues();
		}


		/// <summary>
		/// Constructor Overload. This constructor passes the SerializationInfo and
		/// StreamingContext objects onto Component.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public MaterialInspectionCostCollectionBase(SerializationInfo info, StreamingContext context) : base( info, context )
		{
			this.m_sTableName = "ICSTPART";
			this.KeyColumns.Add( new Welririx.Core.Data.DBRef( this.m_sTableName, "COSTKEY" ) );
			this.ParentLinkages.Add( new Welririx.Core.Data.DBParentLinkage( @"SERVNO", "SERVNO", "CUSTPROB") );
			this.SetDefaultValues();
		}
		#endregion

		#region Properties


		protected override String ChildMoniker
		{
			get
			{
				return "Welririx.CRM.MaterialInspectionCost";
			}
		}

		public virtual  int CostKey
		{
			get
			{
				return _materialInspectionCostBaseData.COSTKEY;
			}
			set
			{
				bool dirtyChanged = false;
				bool valChanged = false;
				if (_materialInspectionCostBaseData.COSTKEY != value){
					_materialInspectionCostBaseData.SetDirty( "COSTKEY" );
					valChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					dirtyChanged = true;
				}
				if(Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_materialInspectionCostBaseData.SetNull( "COSTKEY" );
					_materialInspectionCostBaseData.COSTKEY = NullDefault.IntDefault;
				}
				else
				{
					_materialInspectionCostBaseData.SetNotNull( "COSTKEY" );
					_materialInspectionCostBaseData.COSTKEY = value;
				}
				if(dirtyChanged) this.NotifyParent();
				if(valChanged) this.InternalOnPropertyChanged( "COSTKEY", _materialInspectionCostBaseData.COSTKEY );
			}
		}

		public virtual  int DestinationBudgetKey
		{
			get
			{
				if (this.CanAutoLoad("DSTBGTKEY")) this.LoadByKey();
				return _materialInspectionCostBaseData.DSTBGTKEY;
			}
			set
			{
				if (this.CanAutoLoad("DSTBGTKEY")) this.LoadByKey();
				bool valChanged = false;
				if (_materialInspectionCostBaseData.DSTBGTKEY != value){
					_materialInspectionCostBaseData.SetDirty( "DSTBGTKEY" );
					valChanged = true;
				}
				if(Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_materialInspectionCostBaseData.SetNull( "DSTBGTKEY" );
					_materialInspectionCostBaseData.DSTBGTKEY = NullDefault.IntDefault;
				}
				else
				{
					_materialInspectionCostBaseData.SetNotNull( "DSTBGTKEY" );
					_materialInspectionCostBaseData.DSTBGTKEY = value;
				}
				if(valChanged) this.InternalOnPropertyChanged( "DSTBGTKEY", _materialInspectionCostBaseData.DSTBGTKEY );
			}
		}

		public virtual  String DestinationBudgetNumber
		{
			get
			{
				if (this.CanAutoLoad("DSTBGTNO")) this.LoadByKey();
				return _materialInspectionCostBaseData.DSTBGTNO;
			}
			set
			{
				if (this.CanAutoLoad("DSTBGTNO")) this.LoadByKey();
				bool valChanged = false;
				if (_materialInspectionCostBaseData.DSTBGTNO != value){
					_materialInspectionCostBaseData.SetDirty( "DSTBGTNO" );
					valChanged = true;
				}
				if(Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_materialInspectionCostBaseData.SetNull( "DSTBGTNO" );
					_materialInspectionCostBaseData.DSTBGTNO = NullDefault.StringDefault;
				}
				else
				{
					_materialInspectionCostBaseData.SetNotNull( "DSTBGTNO" );
					_materialInspectionCostBaseData.DSTBGTNO = value;
				}
				if(valChanged) this.InternalOnPropertyChanged( "DSTBGTNO", _materialInspectionCostBaseData.DSTBGTNO );
			}
		}

		public virtual  int DirectShipmentTransaction
		{
			get
			{
				if (this.CanAutoLoad("DIRSHPTRN")) this.LoadByKey();
				return _materialInspectionCostBaseData.DIRSHPTRN;
			}
			set
			{
				if (this.CanAutoLoad("DIRSHPTRN")) this.LoadByKey();
				bool valChanged = false;
				if (_materialInspectionCostBaseData.DIRSHPTRN != value){
					_materialInspectionCostBaseData.SetDirty( "DIRSHPTRN" );
					valChanged = true;
				}
				if(Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_materialInspectionCostBaseData.SetNull( "DIRSHPTRN" );
					_materialInspectionCostBaseData.DIRSHPTRN = NullDefault.IntDefault;
				}
				else
				{
					_materialInspectionCostBaseData.SetNotNull( "DIRSHPTRN" );
					_materialInspectionCostBaseData.DIRSHPTRN = value;
				}
				if(valChanged) this.InternalOnPropertyChanged( "DIRSHPTRN", _materialInspectionCostBaseData.DIRSHPTRN );
			}
		}

		public virtual  int Part
		{
			get
			{
				if (this.CanAutoLoad("PRTKEY")) this.LoadByKey();
				return _materialInspectionCostBaseData.PRTKEY;
			}
			set
			{
				if (this.CanAutoLoad("PRTKEY")) this.LoadByKey();
				bool valChanged = false;
				if (_materialInspectionCostBaseData.PRTKEY != value){
					_materialInspectionCostBaseData.SetDirty( "PRTKEY" );
					valChanged = true;
				}
				if(Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_materialInspectionCostBaseData.SetNull( "PRTKEY" );
					_materialInspectionCostBaseData.PRTKEY = NullDefault.IntDefault;
				}
				else
				{
					_materialInspectionCostBaseData.SetNotNull( "PRTKEY" );
					_materialInspectionCostBaseData.PRTKEY = value;
				}
				if(valChanged) this.InternalOnPropertyChanged( "PRTKEY", _materialInspectionCostBaseData.PRTKEY );
			}
		}

		public virtual  int ServiceRequest
		{
			get
			{
				if (this.CanAutoLoad("SERVNO")) this.LoadByKey();
				return _materialInspectionCostBaseData.SERVNO;
			}
			set
			{
				if (this.CanAutoLoad("SERVNO")) this.LoadByKey();
				bool valChanged = false;
				if (_materialInspectionCostBaseData.SERVNO != value){
					_materialInspectionCostBaseData.SetDirty( "SERVNO" );
					valChanged = true;
				}
				if(Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_materialInspectionCostBaseData.SetNull( "SERVNO" );
					_materialInspectionCostBaseData.SERVNO = NullDefault.IntDefault;
				}
				else
				{
					_materialInspectionCostBaseData.SetNotNull( "SERVNO" );
					_materialInspectionCostBaseData.SERVNO = value;
				}
				if(valChanged) this.InternalOnPropertyChanged( "SERVNO", _materialInspectionCostBaseData.SERVNO );
			}
		}

		public virtual  int SourceBudgetKey
		{
			get
			{
				if (this.CanAutoLoad("SRCBGTKEY")) this.LoadByKey();
				return _materialInspectionCostBaseData.SRCBGTKEY;
			}
			set
			{
				if (this.CanAutoLoad("SRCBGTKEY")) this.LoadByKey();
				bool valChanged = false;
				if (_materialInspectionCostBaseData.SRCBGTKEY != value){
					_materialInspectionCostBaseData.SetDirty( "SRCBGTKEY" );
					valChanged = true;
				}
				if(Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_materialInspectionCostBaseData.SetNull( "SRCBGTKEY" );
					_materialInspectionCostBaseData.SRCBGTKEY = NullDefault.IntDefault;
				}
				else
				{
					_materialInspectionCostBaseData.SetNotNull( "SRCBGTKEY" );
					_materialInspectionCostBaseData.SRCBGTKEY = value;
				}
				if(valChanged) this.InternalOnPropertyChanged( "SRCBGTKEY", _materialInspectionCostBaseData.SRCBGTKEY );
			}
		}

		public virtual  String SourceBudgetNumber
		{
			get
			{
				if (this.CanAutoLoad("SRCBGTNO")) this.LoadByKey();
				return _materialInspectionCostBaseData.SRCBGTNO;
			}
			set
			{
				if (this.CanAutoLoad("SRCBGTNO")) this.LoadByKey();
				bool valChanged = false;
				if (_materialInspectionCostBaseData.SRCBGTNO != value){
					_materialInspectionCostBaseData.SetDirty( "SRCBGTNO" );
					valChanged = true;
				}
				if(Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_materialInspectionCostBaseData.SetNull( "SRCBGTNO" );
					_materialInspectionCostBaseData.SRCBGTNO = NullDefault.StringDefault;
				}
				else
				{
					_materialInspectionCostBaseData.SetNotNull( "SRCBGTNO" );
					_materialInspectionCostBaseData.SRCBGTNO = value;
				}
				if(valChanged) this.InternalOnPropertyChanged( "SRCBGTNO", _materialInspectionCostBaseData.SRCBGTNO );
			}
		}

		public virtual  int StockInformation
		{
			get
			{
				if (this.CanAutoLoad("STKKEY")) this.LoadByKey();
				return _materialInspectionCostBaseData.STKKEY;
			}
			set
			{
				if (this.CanAutoLoad("STKKEY")) this.LoadByKey();
				bool valChanged = false;
				if (_materialInspectionCostBaseData.STKKEY != value){
					_materialInspectionCostBaseData.SetDirty( "STKKEY" );
					valChanged = true;
				}
				if(Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_materialInspectionCostBaseData.SetNull( "STKKEY" );
					_materialInspectionCostBaseData.STKKEY = NullDefault.IntDefault;
				}
				else
				{
					_materialInspectionCostBaseData.SetNotNull( "STKKEY" );
					_materialInspectionCostBaseData.STKKEY = value;
				}
				if(valChanged) this.InternalOnPropertyChanged( "STKKEY", _materialInspectionCostBaseData.STKKEY );
			}
		}

		public virtual  int TransactionNumber
		{
			get
			{
				if (this.CanAutoLoad("TRNNO")) this.LoadByKey();
				return _materialInspectionCostBaseData.TRNNO;
			}
			set
			{
				if (this.CanAutoLoad("TRNNO")) this.LoadByKey();
				bool valChanged = false;
				if (_materialInspectionCostBaseData.TRNNO != value){
					_materialInspectionCostBaseData.SetDirty( "TRNNO" );
					valChanged = true;
				}
				if(Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_materialInspectionCostBaseData.SetNull( "TRNNO" );
					_materialInspectionCostBaseData.TRNNO = NullDefault.IntDefault;
				}
				else
				{
					_materialInspectionCostBaseData.SetNotNull( "TRNNO" );
					_materialInspectionCostBaseData.TRNNO = value;
				}
				if(valChanged) this.InternalOnPropertyChanged( "TRNNO", _materialInspectionCostBaseData.TRNNO );
			}
		}

		public override String SystemLicense
		{
			get
			{
				return @"Customer Service";
			}
		}

		#region GetSchemaTable
		public static Result  GetSchemaTable(out SchemaTable oTable)
		{
			return MaterialInspectionCostBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Return a SchemaTable object representing the database table containing
		/// MaterialInspectionCostCollection data
		/// </summary>
		/// <param name="oTable">SchemaTable reference</param>
		/// <returns>Result</returns>
		protected override Result GetTheSchemaTable( out SchemaTable oTable )
		{
			oTable = null;
			return MaterialInspectionCostBase.GetSchemaTable( out oTable );
		}
		#endregion

		/// <summary>
		/// This property provides direct access to the UnderlyingDataStore for the
		/// Component.
		///
		/// Note the attribute decoration on this property should not be altered, as
		/// this will affect the ability to serialize the component appropriately when
		/// executing remotely.
		/// </summary>
		[ClientVisibility( ClientVisibility.VisibilityLevel.Hidden )]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _materialInspectionCostBaseData;
			}
		}
		#endregion

		#region Methods

		public override object GetDataValue (string name)
		{
			object retVal = null;
			switch (name.ToUpper())
			{
			case "COSTKEY":
				retVal = _materialInspectionCostBaseData.COSTKEY;
				break;
			case "DIRSHPTRN":
				if (this.CanAutoLoad(name)) this.LoadByKey();
				retVal = _materialInspectionCostBaseData.DIRSHPTRN;
				break;
			case "DSTBGTKEY":
				if (this.CanAutoLoad(name)) this.LoadByKey();
				retVal = _materialInspectionCostBaseData.DSTBGTKEY;
				break;
			case "DSTBGTNO":
				if (this.CanAutoLoad(name)) this.LoadByKey();
				retVal = _materialInspectionCostBaseData.DSTBGTNO;
				break;
			case "PRTKEY":
				if (this.CanAutoLoad(name)) this.LoadByKey();
				retVal = _materialInspectionCostBaseData.PRTKEY;
				break;
			case "SERVNO":
				if (this.CanAutoLoad(name)) this.LoadByKey();
				retVal = _materialInspectionCostBaseData.SERVNO;
				break;
			case "SRCBGTKEY":
				if (this.CanAutoLoad(name)) this.LoadByKey();
				retVal = _materialInspectionCostBaseData.SRCBGTKEY;
				break;
			case "SRCBGTNO":
				if (this.CanAutoLoad(name)) this.LoadByKey();
				retVal = _materialInspectionCostBaseData.SRCBGTNO;
				break;
			case "STKKEY":
				if (this.CanAutoLoad(name)) this.LoadByKey();
				retVal = _materialInspectionCostBaseData.STKKEY;
				break;
			case "TRNNO":
				if (this.CanAutoLoad(name)) this.LoadByKey();
				retVal = _materialInspectionCostBaseData.TRNNO;
				break;
			default:
				retVal = base.GetDataValue(name);
				break;
			}
			return retVal;
		}

		/// <summary>
		///This method allows execution of set on a given property
		/// </summary>
		public override Result SetDataValue (string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "COSTKEY":
				if (value is System.Int32)
				{
					if ((int)value != _materialInspectionCostBaseData.COSTKEY){
						_materialInspectionCostBaseData.SetDirty("COSTKEY");
						this.IsValid = false;
						this.IsLoaded = false;
						_materialInspectionCostBaseData.COSTKEY = (System.Int32)value;
						this.NotifyParent();
						this.InternalOnPropertyChanged( "COSTKEY", _materialInspectionCostBaseData.COSTKEY );
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
						_materialInspectionCostBaseData.SetNull("COSTKEY");
					else
						_materialInspectionCostBaseData.SetNotNull("COSTKEY");
				}
				else
				{
					result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
				}
				break;
			case "DIRSHPTRN":
				if (this.CanAutoLoad(name)) this.LoadByKey();
				if (value is System.Int32)
				{
					if ((int)value != _materialInspectionCostBaseData.DIRSHPTRN){
						_materialInspectionCostBaseData.SetDirty("DIRSHPTRN");
						_materialInspectionCostBaseData.DIRSHPTRN = (System.Int32)value;
						this.InternalOnPropertyChanged( "DIRSHPTRN", _materialInspectionCostBaseData.DIRSHPTRN );
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
						_materialInspectionCostBaseData.SetNull("DIRSHPTRN");
					else
						_materialInspectionCostBaseData.SetNotNull("DIRSHPTRN");
				}
				else
				{
					result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
				}
				break;
			case "DSTBGTKEY":
				if (this.CanAutoLoad(name)) this.LoadByKey();
				if (value is System.Int32)
				{
					if ((int)value != _materialInspectionCostBaseData.DSTBGTKEY){
						_materialInspectionCostBaseData.SetDirty("DSTBGTKEY");
						_materialInspectionCostBaseData.DSTBGTKEY = (System.Int32)value;
						this.InternalOnPropertyChanged( "DSTBGTKEY", _materialInspectionCostBaseData.DSTBGTKEY );
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
						_materialInspectionCostBaseData.SetNull("DSTBGTKEY");
					else
						_materialInspectionCostBaseData.SetNotNull("DSTBGTKEY");
				}
				else
				{
					result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
				}
				break;
			case "DSTBGTNO":
				if (this.CanAutoLoad(name)) this.LoadByKey();
				if (value is System.String)
				{
					if ((string)value != _materialInspectionCostBaseData.DSTBGTNO){
						_materialInspectionCostBaseData.SetDirty("DSTBGTNO");
						_materialInspectionCostBaseData.DSTBGTNO = (System.String)value;
						this.InternalOnPropertyChanged( "DSTBGTNO", _materialInspectionCostBaseData.DSTBGTNO );
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
						_materialInspectionCostBaseData.SetNull("DSTBGTNO");
					else
						_materialInspectionCostBaseData.SetNotNull("DSTBGTNO");
				}
				else
				{
					result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
				}
				break;
			case "PRTKEY":
				if (this.CanAutoLoad(name)) this.LoadByKey();
				if (value is System.Int32)
				{
					if ((int)value != _materialInspectionCostBaseData.PRTKEY){
						_materialInspectionCostBaseData.SetDirty("PRTKEY");
						_materialInspectionCostBaseData.PRTKEY = (System.Int32)value;
						this.InternalOnPropertyChanged( "PRTKEY", _materialInspectionCostBaseData.PRTKEY );
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
						_materialInspectionCostBaseData.SetNull("PRTKEY");
					else
						_materialInspectionCostBaseData.SetNotNull("PRTKEY");
				}
				else
				{
					result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
				}
				break;
			case "SERVNO":
				if (this.CanAutoLoad(name)) this.LoadByKey();
				if (value is System.Int32)
				{
					if ((int)value != _materialInspectionCostBaseData.SERVNO){
						_materialInspectionCostBaseData.SetDirty("SERVNO");
						_materialInspectionCostBaseData.SERVNO = (System.Int32)value;
						this.InternalOnPropertyChanged( "SERVNO", _materialInspectionCostBaseData.SERVNO );
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
						_materialInspectionCostBaseData.SetNull("SERVNO");
					else
						_materialInspectionCostBaseData.SetNotNull("SERVNO");
				}
				else
				{
					result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
				}
				break;
			case "SRCBGTKEY":
				if (this.CanAutoLoad(name)) this.LoadByKey();
				if (value is System.Int32)
				{
					if ((int)value != _materialInspectionCostBaseData.SRCBGTKEY){
						_materialInspectionCostBaseData.SetDirty("SRCBGTKEY");
						_materialInspectionCostBaseData.SRCBGTKEY = (System.Int32)value;
						this.InternalOnPropertyChanged( "SRCBGTKEY", _materialInspectionCostBaseData.SRCBGTKEY );
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
						_materialInspectionCostBaseData.SetNull("SRCBGTKEY");
					else
						_materialInspectionCostBaseData.SetNotNull("SRCBGTKEY");
				}
				else
				{
					result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
				}
				break;
			case "SRCBGTNO":
				if (this.CanAutoLoad(name)) this.LoadByKey();
				if (value is System.String)
				{
					if ((string)value != _materialInspectionCostBaseData.SRCBGTNO){
						_materialInspectionCostBaseData.SetDirty("SRCBGTNO");
						_materialInspectionCostBaseData.SRCBGTNO = (System.String)value;
						this.InternalOnPropertyChanged( "SRCBGTNO", _materialInspectionCostBaseData.SRCBGTNO );
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
						_materialInspectionCostBaseData.SetNull("SRCBGTNO");
					else
						_materialInspectionCostBaseData.SetNotNull("SRCBGTNO");
				}
				else
				{
					result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
				}
				break;
			case "STKKEY":
				if (this.CanAutoLoad(name)) this.LoadByKey();
				if (value is System.Int32)
				{
					if ((int)value != _materialInspectionCostBaseData.STKKEY){
						_materialInspectionCostBaseData.SetDirty("STKKEY");
						_materialInspectionCostBaseData.STKKEY = (System.Int32)value;
						this.InternalOnPropertyChanged( "STKKEY", _materialInspectionCostBaseData.STKKEY );
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
						_materialInspectionCostBaseData.SetNull("STKKEY");
					else
						_materialInspectionCostBaseData.SetNotNull("STKKEY");
				}
				else
				{
					result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
				}
				break;
			case "TRNNO":
				if (this.CanAutoLoad(name)) this.LoadByKey();
				if (value is System.Int32)
				{
					if ((int)value != _materialInspectionCostBaseData.TRNNO){
						_materialInspectionCostBaseData.SetDirty("TRNNO");
						_materialInspectionCostBaseData.TRNNO = (System.Int32)value;
						this.InternalOnPropertyChanged( "TRNNO", _materialInspectionCostBaseData.TRNNO );
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
						_materialInspectionCostBaseData.SetNull("TRNNO");
					else
						_materialInspectionCostBaseData.SetNotNull("TRNNO");
				}
				else
				{
					result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
				}
				break;
				default:
					result = base.SetDataValue (name, value);
					break;
			}
			return result;
		}

		public override void SetDefaultValues()
		{
			_materialInspectionCostBaseData.ADDBY = NullDefault.StringDefault;
			_materialInspectionCostBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_materialInspectionCostBaseData.CHRGDTTM = NullDefault.DateTimeDefault;
			_materialInspectionCostBaseData.COMMENTS = NullDefault.StringDefault;
			_materialInspectionCostBaseData.COSTKEY = NullDefault.IntDefault;
			_materialInspectionCostBaseData.DIRSHPTRN = NullDefault.IntDefault;
			_materialInspectionCostBaseData.DSTBGTKEY = NullDefault.IntDefault;
			_materialInspectionCostBaseData.DSTBGTNO = NullDefault.StringDefault;
			_materialInspectionCostBaseData.MODBY = NullDefault.StringDefault;
			_materialInspectionCostBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_materialInspectionCostBaseData.PRTKEY = NullDefault.IntDefault;
			_materialInspectionCostBaseData.RATE = NullDefault.DecimalDefault;
			_materialInspectionCostBaseData.SERVNO = NullDefault.IntDefault;
			_materialInspectionCostBaseData.SRCBGTKEY = NullDefault.IntDefault;
			_materialInspectionCostBaseData.SRCBGTNO = NullDefault.StringDefault;
			_materialInspectionCostBaseData.STKKEY = NullDefault.IntDefault;
			_materialInspectionCostBaseData.TOTCOST = NullDefault.DecimalDefault;
			_materialInspectionCostBaseData.TRNNO = NullDefault.IntDefault;
			_materialInspectionCostBaseData.USAGE = NullDefault.DoubleDefault;

			base.SetDefaultValues ();
		}
		#endregion

	}




	#region MaterialInspectionCostCollection

	/// <summary>
	/// <para>A class containing the logic for the business component MaterialInspectionCostCollection.</para>
	///
	/// </summary>
	[Serializable]
	public class MaterialInspectionCostCollection : MaterialInspectionCostCollectionBase,
		IMaterialInspectionCostCollection
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public MaterialInspectionCostCollection() : base()
		{
		}




		/// <summary>
		/// Constructor Overload
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public MaterialInspectionCostCollection(SerializationInfo info, StreamingContext context) : base( info, context ){

		}
	}
	#endregion

}
