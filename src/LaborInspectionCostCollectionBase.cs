using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Security;
using Welririx.Core.Data.Paging;

namespace Welririx.CRM
{
    /// <summary>
    /// Auto Generated Class - Do not modify.
    /// Common operations for group of <b></b> objects.
    /// </summary>
	[GeneratedCodeAttribute(@"Contoso Software - Contoso Suite Rev 8.4.0.0","8.4.0.0")]
	public class LaborInspectionCostCollectionBase : ComponentCollection, ILaborInspectionCostCollectionBase
    {
        private LaborInspectionCostBase.LaborInspectionCostBaseData _laborInspectionCostBaseData = new LaborInspectionCostBase.LaborInspectionCostBaseData();
        
        // constructors
		public LaborInspectionCostCollectionBase() : base()
		{
			m_sTableName = LaborInspectionCostBase.TABLE_NAME;
			this.KeyColumns.Add(new DBRef(m_sTableName, LaborInspectionCostBase.DataStoreField.COSTKEY));
			this.ParentLinkages.Add(new DBParentLinkage("SERVNO", "SERVNO", "CUSTPROB"));
			SetDefaultValues();
				
		}

		public LaborInspectionCostCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = LaborInspectionCostBase.TABLE_NAME;
			this.KeyColumns.Add(new DBRef(m_sTableName, LaborInspectionCostBase.DataStoreField.COSTKEY));
			this.ParentLinkages.Add(new DBParentLinkage("SERVNO", "SERVNO", "CUSTPROB"));
			SetDefaultValues();
				
		}

		protected override string ChildMoniker
		{
			get { return "Welririx.CRM.LaborInspectionCost";}
		}

		#region Column Accessors

		/// <summary>
		/// Gets or sets the value for the COSTKEY field in the ICSTLABR table.
        /// </summary>
		public virtual int CostKey
		{
			get
			{
				return _laborInspectionCostBaseData.COSTKEY;
			}
			set
			{
				// Notify parent (if there is one)?
				bool notifyParent = false;

 				// Raise property changed event?
				bool notifyPropertyChanged = false;

				if (_laborInspectionCostBaseData.COSTKEY != value)
				{
					_laborInspectionCostBaseData.SetDirty(LaborInspectionCostBase.DataStoreField.COSTKEY);
					notifyPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					notifyParent = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_laborInspectionCostBaseData.SetNull(LaborInspectionCostBase.DataStoreField.COSTKEY);
					_laborInspectionCostBaseData.COSTKEY = NullDefault.IntDefault;
				}
				else
				{
				    _laborInspectionCostBaseData.SetNotNull(LaborInspectionCostBase.DataStoreField.COSTKEY);
					_laborInspectionCostBaseData.COSTKEY = value;
				}

				if (notifyParent)
				{
					NotifyParent();
				}

				if (notifyPropertyChanged)
				{
					InternalOnPropertyChanged(LaborInspectionCostBase.DataStoreField.COSTKEY, _laborInspectionCostBaseData.COSTKEY);
				}
			}
		}

		/// <summary>
		/// Gets or sets the value for the CREWTYPE field in the ICSTLABR table.
        /// </summary>
		public virtual string CrewType
		{
			get
			{
				//Automatically LoadByKey if the field isn't set to avoid returning empty fields just because they are not loaded.
				if (CanAutoLoad(LaborInspectionCostBase.DataStoreField.CREWTYPE))
				{
				    this.LoadByKey();
				}
				return _laborInspectionCostBaseData.CREWTYPE;
			}
			set
			{
				//Automatically LoadByKey if the field isn't set to avoid returning empty fields just because they are not loaded.
				if (CanAutoLoad(LaborInspectionCostBase.DataStoreField.CREWTYPE))
				{
				    this.LoadByKey();
				}
				// Raise property changed event?
				bool notifyPropertyChanged = false;

				if (_laborInspectionCostBaseData.CREWTYPE != value)
				{
					_laborInspectionCostBaseData.SetDirty(LaborInspectionCostBase.DataStoreField.CREWTYPE);
					notifyPropertyChanged = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_laborInspectionCostBaseData.SetNull(LaborInspectionCostBase.DataStoreField.CREWTYPE);
					_laborInspectionCostBaseData.CREWTYPE = NullDefault.StringDefault;
				}
				else
				{
				    _laborInspectionCostBaseData.SetNotNull(LaborInspectionCostBase.DataStoreField.CREWTYPE);
					_laborInspectionCostBaseData.CREWTYPE = value;
				}

				if (notifyPropertyChanged)
				{
					InternalOnPropertyChanged(LaborInspectionCostBase.DataStoreField.CREWTYPE, _laborInspectionCostBaseData.CREWTYPE);
				}
			}
		}

		/// <summary>
		/// Gets or sets the value for the DSTBGTKEY field in the ICSTLABR table.
        /// </summary>
		public virtual int DestinationBudgetKey
		{
			get
			{
				//Automatically LoadByKey if the field isn't set to avoid returning empty fields just because they are not loaded.
				if (CanAutoLoad(LaborInspectionCostBase.DataStoreField.DSTBGTKEY))
				{
				    this.LoadByKey();
				}
				return _laborInspectionCostBaseData.DSTBGTKEY;
			}
			set
			{
				//Automatically LoadByKey if the field isn't set to avoid returning empty fields just because they are not loaded.
				if (CanAutoLoad(LaborInspectionCostBase.DataStoreField.DSTBGTKEY))
				{
				    this.LoadByKey();
				}
				// Raise property changed event?
				bool notifyPropertyChanged = false;

				if (_laborInspectionCostBaseData.DSTBGTKEY != value)
				{
					_laborInspectionCostBaseData.SetDirty(LaborInspectionCostBase.DataStoreField.DSTBGTKEY);
					notifyPropertyChanged = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_laborInspectionCostBaseData.SetNull(LaborInspectionCostBase.DataStoreField.DSTBGTKEY);
					_laborInspectionCostBaseData.DSTBGTKEY = NullDefault.IntDefault;
				}
				else
				{
				    _laborInspectionCostBaseData.SetNotNull(LaborInspectionCostBase.DataStoreField.DSTBGTKEY);
					_laborInspectionCostBaseData.DSTBGTKEY = value;
				}

				if (notifyPropertyChanged)
				{
					InternalOnPropertyChanged(LaborInspectionCostBase.DataStoreField.DSTBGTKEY, _laborInspectionCostBaseData.DSTBGTKEY);
				}
			}
		}

		/// <summary>
		/// Gets or sets the value for the DSTBGTNO field in the ICSTLABR table.
        /// </summary>
		public virtual string DestinationBudgetNumber
		{
			get
			{
				//Automatically LoadByKey if the field isn't set to avoid returning empty fields just because they are not loaded.
				if (CanAutoLoad(LaborInspectionCostBase.DataStoreField.DSTBGTNO))
				{
				    this.LoadByKey();
				}
				return _laborInspectionCostBaseData.DSTBGTNO;
			}
			set
			{
				//Automatically LoadByKey if the field isn't set to avoid returning empty fields just because they are not loaded.
				if (CanAutoLoad(LaborInspectionCostBase.DataStoreField.DSTBGTNO))
				{
				    this.LoadByKey();
				}
				// Raise property changed event?
				bool notifyPropertyChanged = false;

				if (_laborInspectionCostBaseData.DSTBGTNO != value)
				{
					_laborInspectionCostBaseData.SetDirty(LaborInspectionCostBase.DataStoreField.DSTBGTNO);
					notifyPropertyChanged = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_laborInspectionCostBaseData.SetNull(LaborInspectionCostBase.DataStoreField.DSTBGTNO);
					_laborInspectionCostBaseData.DSTBGTNO = NullDefault.StringDefault;
				}
				else
				{
				    _laborInspectionCostBaseData.SetNotNull(LaborInspectionCostBase.DataStoreField.DSTBGTNO);
					_laborInspectionCostBaseData.DSTBGTNO = value;
				}

				if (notifyPropertyChanged)
				{
					InternalOnPropertyChanged(LaborInspectionCostBase.DataStoreField.DSTBGTNO, _laborInspectionCostBaseData.DSTBGTNO);
				}
			}
		}

		/// <summary>
		/// Gets or sets the value for the EMPID field in the ICSTLABR table.
        /// </summary>
		public virtual string Employee
		{
			get
			{
				//Automatically LoadByKey if the field isn't set to avoid returning empty fields just because they are not loaded.
				if (CanAutoLoad(LaborInspectionCostBase.DataStoreField.EMPID))
				{
				    this.LoadByKey();
				}
				return _laborInspectionCostBaseData.EMPID;
			}
			set
			{
				//Automatically LoadByKey if the field isn't set to avoid returning empty fields just because they are not loaded.
				if (CanAutoLoad(LaborInspectionCostBase.DataStoreField.EMPID))
				{
				    this.LoadByKey();
				}
				// Raise property changed event?
				bool notifyPropertyChanged = false;

				if (_laborInspectionCostBaseData.EMPID != value)
				{
					_laborInspectionCostBaseData.SetDirty(LaborInspectionCostBase.DataStoreField.EMPID);
					notifyPropertyChanged = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_laborInspectionCostBaseData.SetNull(LaborInspectionCostBase.DataStoreField.EMPID);
					_laborInspectionCostBaseData.EMPID = NullDefault.StringDefault;
				}
				else
				{
				    _laborInspectionCostBaseData.SetNotNull(LaborInspectionCostBase.DataStoreField.EMPID);
					_laborInspectionCostBaseData.EMPID = value;
				}

				if (notifyPropertyChanged)
				{
					InternalOnPropertyChanged(LaborInspectionCostBase.DataStoreField.EMPID, _laborInspectionCostBaseData.EMPID);
				}
			}
		}

		/// <summary>
		/// Gets or sets the value for the JOBCLASS field in the ICSTLABR table.
        /// </summary>
		public virtual string JobClassification
		{
			get
			{
				//Automatically LoadByKey if the field isn't set to avoid returning empty fields just because they are not loaded.
				if (CanAutoLoad(LaborInspectionCostBase.DataStoreField.JOBCLASS))
				{
				    this.LoadByKey();
				}
				return _laborInspectionCostBaseData.JOBCLASS;
			}
			set
			{
				//Automatically LoadByKey if the field isn't set to avoid returning empty fields just because they are not loaded.
				if (CanAutoLoad(LaborInspectionCostBase.DataStoreField.JOBCLASS))
				{
				    this.LoadByKey();
				}
				// Raise property changed event?
				bool notifyPropertyChanged = false;

				if (_laborInspectionCostBaseData.JOBCLASS != value)
				{
					_laborInspectionCostBaseData.SetDirty(LaborInspectionCostBase.DataStoreField.JOBCLASS);
					notifyPropertyChanged = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_laborInspectionCostBaseData.SetNull(LaborInspectionCostBase.DataStoreField.JOBCLASS);
					_laborInspectionCostBaseData.JOBCLASS = NullDefault.StringDefault;
				}
				else
				{
				    _laborInspectionCostBaseData.SetNotNull(LaborInspectionCostBase.DataStoreField.JOBCLASS);
					_laborInspectionCostBaseData.JOBCLASS = value;
				}

				if (notifyPropertyChanged)
				{
					InternalOnPropertyChanged(LaborInspectionCostBase.DataStoreField.JOBCLASS, _laborInspectionCostBaseData.JOBCLASS);
				}
			}
		}

		/// <summary>
		/// Gets or sets the value for the PAYTYPE field in the ICSTLABR table.
        /// </summary>
		public virtual string PayType
		{
			get
			{
				//Automatically LoadByKey if the field isn't set to avoid returning empty fields just because they are not loaded.
				if (CanAutoLoad(LaborInspectionCostBase.DataStoreField.PAYTYPE))
				{
				    this.LoadByKey();
				}
				return _laborInspectionCostBaseData.PAYTYPE;
			}
			set
			{
				//Automatically LoadByKey if the field isn't set to avoid returning empty fields just because they are not loaded.
				if (CanAutoLoad(LaborInspectionCostBase.DataStoreField.PAYTYPE))
				{
				    this.LoadByKey();
				}
				// Raise property changed event?
				bool notifyPropertyChanged = false;

				if (_laborInspectionCostBaseData.PAYTYPE != value)
				{
					_laborInspectionCostBaseData.SetDirty(LaborInspectionCostBase.DataStoreField.PAYTYPE);
					notifyPropertyChanged = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_laborInspectionCostBaseData.SetNull(LaborInspectionCostBase.DataStoreField.PAYTYPE);
					_laborInspectionCostBaseData.PAYTYPE = NullDefault.StringDefault;
				}
				else
				{
				    _laborInspectionCostBaseData.SetNotNull(LaborInspectionCostBase.DataStoreField.PAYTYPE);
					_laborInspectionCostBaseData.PAYTYPE = value;
				}

				if (notifyPropertyChanged)
				{
					InternalOnPropertyChanged(LaborInspectionCostBase.DataStoreField.PAYTYPE, _laborInspectionCostBaseData.PAYTYPE);
				}
			}
		}

		/// <summary>
		/// Gets or sets the value for the RESPONSIBILITY field in the ICSTLABR table.
        /// </summary>
		public virtual string Responsibility
		{
			get
			{
				//Automatically LoadByKey if the field isn't set to avoid returning empty fields just because they are not loaded.
				if (CanAutoLoad(LaborInspectionCostBase.DataStoreField.RESPONSIBILITY))
				{
				    this.LoadByKey();
				}
				return _laborInspectionCostBaseData.RESPONSIBILITY;
			}
			set
			{
				//Automatically LoadByKey if the field isn't set to avoid returning empty fields just because they are not loaded.
				if (CanAutoLoad(LaborInspectionCostBase.DataStoreField.RESPONSIBILITY))
				{
				    this.LoadByKey();
				}
				// Raise property changed event?
				bool notifyPropertyChanged = false;

				if (_laborInspectionCostBaseData.RESPONSIBILITY != value)
				{
					_laborInspectionCostBaseData.SetDirty(LaborInspectionCostBase.DataStoreField.RESPONSIBILITY);
					notifyPropertyChanged = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_laborInspectionCostBaseData.SetNull(LaborInspectionCostBase.DataStoreField.RESPONSIBILITY);
					_laborInspectionCostBaseData.RESPONSIBILITY = NullDefault.StringDefault;
				}
				else
				{
				    _laborInspectionCostBaseData.SetNotNull(LaborInspectionCostBase.DataStoreField.RESPONSIBILITY);
					_laborInspectionCostBaseData.RESPONSIBILITY = value;
				}

				if (notifyPropertyChanged)
				{
					InternalOnPropertyChanged(LaborInspectionCostBase.DataStoreField.RESPONSIBILITY, _laborInspectionCostBaseData.RESPONSIBILITY);
				}
			}
		}

		/// <summary>
		/// Gets or sets the value for the SERVNO field in the ICSTLABR table.
        /// </summary>
		public virtual int ServiceRequest
		{
			get
			{
				//Automatically LoadByKey if the field isn't set to avoid returning empty fields just because they are not loaded.
				if (CanAutoLoad(LaborInspectionCostBase.DataStoreField.SERVNO))
				{
				    this.LoadByKey();
				}
				return _laborInspectionCostBaseData.SERVNO;
			}
			set
			{
				//Automatically LoadByKey if the field isn't set to avoid returning empty fields just because they are not loaded.
				if (CanAutoLoad(LaborInspectionCostBase.DataStoreField.SERVNO))
				{
				    this.LoadByKey();
				}
				// Raise property changed event?
				bool notifyPropertyChanged = false;

				if (_laborInspectionCostBaseData.SERVNO != value)
				{
					_laborInspectionCostBaseData.SetDirty(LaborInspectionCostBase.DataStoreField.SERVNO);
					notifyPropertyChanged = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_laborInspectionCostBaseData.SetNull(LaborInspectionCostBase.DataStoreField.SERVNO);
					_laborInspectionCostBaseData.SERVNO = NullDefault.IntDefault;
				}
				else
				{
				    _laborInspectionCostBaseData.SetNotNull(LaborInspectionCostBase.DataStoreField.SERVNO);
					_laborInspectionCostBaseData.SERVNO = value;
				}

				if (notifyPropertyChanged)
				{
					InternalOnPropertyChanged(LaborInspectionCostBase.DataStoreField.SERVNO, _laborInspectionCostBaseData.SERVNO);
				}
			}
		}

		/// <summary>
		/// Gets or sets the value for the SRCBGTKEY field in the ICSTLABR table.
        /// </summary>
		public virtual int SourceBudgetKey
		{
			get
			{
				//Automatically LoadByKey if the field isn't set to avoid returning empty fields just because they are not loaded.
				if (CanAutoLoad(LaborInspectionCostBase.DataStoreField.SRCBGTKEY))
				{
				    this.LoadByKey();
				}
				return _laborInspectionCostBaseData.SRCBGTKEY;
			}
			set
			{
				//Automatically LoadByKey if the field isn't set to avoid returning empty fields just because they are not loaded.
				if (CanAutoLoad(LaborInspectionCostBase.DataStoreField.SRCBGTKEY))
				{
				    this.LoadByKey();
				}
				// Raise property changed event?
				bool notifyPropertyChanged = false;

				if (_laborInspectionCostBaseData.SRCBGTKEY != value)
				{
					_laborInspectionCostBaseData.SetDirty(LaborInspectionCostBase.DataStoreField.SRCBGTKEY);
					notifyPropertyChanged = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_laborInspectionCostBaseData.SetNull(LaborInspectionCostBase.DataStoreField.SRCBGTKEY);
					_laborInspectionCostBaseData.SRCBGTKEY = NullDefault.IntDefault;
				}
				else
				{
				    _laborInspectionCostBaseData.SetNotNull(LaborInspectionCostBase.DataStoreField.SRCBGTKEY);
					_laborInspectionCostBaseData.SRCBGTKEY = value;
				}

				if (notifyPropertyChanged)
				{
					InternalOnPropertyChanged(LaborInspectionCostBase.DataStoreField.SRCBGTKEY, _laborInspectionCostBaseData.SRCBGTKEY);
				}
			}
		}

		/// <summary>
		/// Gets or sets the value for the SRCBGTNO field in the ICSTLABR table.
        /// </summary>
		public virtual string SourceBudgetNumber
		{
			get
			{
				//Automatically LoadByKey if the field isn't set to avoid returning empty fields just because they are not loaded.
				if (CanAutoLoad(LaborInspectionCostBase.DataStoreField.SRCBGTNO))
				{
				    this.LoadByKey();
				}
				return _laborInspectionCostBaseData.SRCBGTNO;
			}
			set
			{
				//Automatically LoadByKey if the field isn't set to avoid returning empty fields just because they are not loaded.
				if (CanAutoLoad(LaborInspectionCostBase.DataStoreField.SRCBGTNO))
				{
				    this.LoadByKey();
				}
				// Raise property changed event?
				bool notifyPropertyChanged = false;

				if (_laborInspectionCostBaseData.SRCBGTNO != value)
				{
					_laborInspectionCostBaseData.SetDirty(LaborInspectionCostBase.DataStoreField.SRCBGTNO);
					notifyPropertyChanged = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_laborInspectionCostBaseData.SetNull(LaborInspectionCostBase.DataStoreField.SRCBGTNO);
					_laborInspectionCostBaseData.SRCBGTNO = NullDefault.StringDefault;
				}
				else
				{
				    _laborInspectionCostBaseData.SetNotNull(LaborInspectionCostBase.DataStoreField.SRCBGTNO);
					_laborInspectionCostBaseData.SRCBGTNO = value;
				}

				if (notifyPropertyChanged)
				{
					InternalOnPropertyChanged(LaborInspectionCostBase.DataStoreField.SRCBGTNO, _laborInspectionCostBaseData.SRCBGTNO);
				}
			}
		}
		#endregion


		#region Property Accessors

		public override String SystemLicense
		{
			get
			{
				return "Customer Service";
			}
		}

		#endregion

		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _laborInspectionCostBaseData; }
		}

		/// <summary>
		/// Accesses data from the Underlying DataStore for this component by field name
		/// </summary>
		/// <param name="name">Name of the data field to access the value</param>
		/// <returns>value of the data field</returns>
		public override object GetDataValue(string name)
		{
			switch (name.ToUpper())
			{
				
				case LaborInspectionCostBase.DataStoreField.COSTKEY:
		    		return _laborInspectionCostBaseData.COSTKEY;

				case LaborInspectionCostBase.DataStoreField.CREWTYPE:
					//Automatically LoadByKey if the field isn't set to avoid returning empty fields just because they are not loaded.
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					return _laborInspectionCostBaseData.CREWTYPE;

				case LaborInspectionCostBase.DataStoreField.DSTBGTKEY:
					//Automatically LoadByKey if the field isn't set to avoid returning empty fields just because they are not loaded.
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					return _laborInspectionCostBaseData.DSTBGTKEY;

				case LaborInspectionCostBase.DataStoreField.DSTBGTNO:
					//Automatically LoadByKey if the field isn't set to avoid returning empty fields just because they are not loaded.
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					return _laborInspectionCostBaseData.DSTBGTNO;

				case LaborInspectionCostBase.DataStoreField.EMPID:
					//Automatically LoadByKey if the field isn't set to avoid returning empty fields just because they are not loaded.
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					return _laborInspectionCostBaseData.EMPID;

				case LaborInspectionCostBase.DataStoreField.JOBCLASS:
					//Automatically LoadByKey if the field isn't set to avoid returning empty fields just because they are not loaded.
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					return _laborInspectionCostBaseData.JOBCLASS;

				case LaborInspectionCostBase.DataStoreField.PAYTYPE:
					//Automatically LoadByKey if the field isn't set to avoid returning empty fields just because they are not loaded.
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					return _laborInspectionCostBaseData.PAYTYPE;

				case LaborInspectionCostBase.DataStoreField.RESPONSIBILITY:
					//Automatically LoadByKey if the field isn't set to avoid returning empty fields just because they are not loaded.
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					return _laborInspectionCostBaseData.RESPONSIBILITY;

				case LaborInspectionCostBase.DataStoreField.SERVNO:
					//Automatically LoadByKey if the field isn't set to avoid returning empty fields just because they are not loaded.
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					return _laborInspectionCostBaseData.SERVNO;

				case LaborInspectionCostBase.DataStoreField.SRCBGTKEY:
					//Automatically LoadByKey if the field isn't set to avoid returning empty fields just because they are not loaded.
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					return _laborInspectionCostBaseData.SRCBGTKEY;

				case LaborInspectionCostBase.DataStoreField.SRCBGTNO:
					//Automatically LoadByKey if the field isn't set to avoid returning empty fields just because they are not loaded.
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					return _laborInspectionCostBaseData.SRCBGTNO;

                default:
					return base.GetDataValue(name);
			}
		}

		#region GetSchemaTable

		/// <summary>
		/// This gets the SchemaTable for this object and returns a result. This does not throw exceptions.
		/// </summary>
		/// <param name="oTable">This is the result</param>
		/// <returns>The Result of the operation</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return LaborInspectionCostBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// This gets the SchemaTable for this object and returns a result. This does not throw exceptions.
		/// </summary>
		/// <param name="oTable">This is the result</param>
		/// <returns>The Result of the operation</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return GetSchemaTable(out oTable);
		}

		#endregion

		/// <summary>
		/// Sets data to the Underlying DataStore for this component by field name
		/// </summary>
		/// <param name="name">Name of the data field to access the value</param>
		/// <param name="value">Value to set the data field to</param>
		/// <returns></returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				
				
				case LaborInspectionCostBase.DataStoreField.COSTKEY:
					if (value is Int32)
					{
						if ((int)value != _laborInspectionCostBaseData.COSTKEY)
						{
							_laborInspectionCostBaseData.SetDirty(LaborInspectionCostBase.DataStoreField.COSTKEY);
							IsValid = false;
							IsLoaded = false;
							_laborInspectionCostBaseData.COSTKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged(LaborInspectionCostBase.DataStoreField.COSTKEY, _laborInspectionCostBaseData.COSTKEY);
						}

						if (IsEmptyValue(value))
						{
						    _laborInspectionCostBaseData.SetNull(LaborInspectionCostBase.DataStoreField.COSTKEY);
						}
						else
						{
						    _laborInspectionCostBaseData.SetNotNull(LaborInspectionCostBase.DataStoreField.COSTKEY);
						}
					}
					else
					{
						result =new Result((int)Errors.COMPONENTERRORINVALIDTYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;

				case LaborInspectionCostBase.DataStoreField.CREWTYPE:
					//Automatically LoadByKey if the field isn't set to avoid returning empty fields just because they are not loaded.
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is String)
					{
						if ((string)value != _laborInspectionCostBaseData.CREWTYPE)
						{
							_laborInspectionCostBaseData.SetDirty(LaborInspectionCostBase.DataStoreField.CREWTYPE);
							_laborInspectionCostBaseData.CREWTYPE = (string)value;
							InternalOnPropertyChanged(LaborInspectionCostBase.DataStoreField.CREWTYPE, _laborInspectionCostBaseData.CREWTYPE);
						}

						if (IsEmptyValue(value))
						{
						    _laborInspectionCostBaseData.SetNull(LaborInspectionCostBase.DataStoreField.CREWTYPE);
						}
						else
						{
						    _laborInspectionCostBaseData.SetNotNull(LaborInspectionCostBase.DataStoreField.CREWTYPE);
						}
					}
					else
					{
						result =new Result((int)Errors.COMPONENTERRORINVALIDTYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;

				case LaborInspectionCostBase.DataStoreField.DSTBGTKEY:
					//Automatically LoadByKey if the field isn't set to avoid returning empty fields just because they are not loaded.
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is Int32)
					{
						if ((int)value != _laborInspectionCostBaseData.DSTBGTKEY)
						{
							_laborInspectionCostBaseData.SetDirty(LaborInspectionCostBase.DataStoreField.DSTBGTKEY);
							_laborInspectionCostBaseData.DSTBGTKEY = (int)value;
							InternalOnPropertyChanged(LaborInspectionCostBase.DataStoreField.DSTBGTKEY, _laborInspectionCostBaseData.DSTBGTKEY);
						}

						if (IsEmptyValue(value))
						{
						    _laborInspectionCostBaseData.SetNull(LaborInspectionCostBase.DataStoreField.DSTBGTKEY);
						}
						else
						{
						    _laborInspectionCostBaseData.SetNotNull(LaborInspectionCostBase.DataStoreField.DSTBGTKEY);
						}
					}
					else
					{
						result =new Result((int)Errors.COMPONENTERRORINVALIDTYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;

				case LaborInspectionCostBase.DataStoreField.DSTBGTNO:
					//Automatically LoadByKey if the field isn't set to avoid returning empty fields just because they are not loaded.
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is String)
					{
						if ((string)value != _laborInspectionCostBaseData.DSTBGTNO)
						{
							_laborInspectionCostBaseData.SetDirty(LaborInspectionCostBase.DataStoreField.DSTBGTNO);
							_laborInspectionCostBaseData.DSTBGTNO = (string)value;
							InternalOnPropertyChanged(LaborInspectionCostBase.DataStoreField.DSTBGTNO, _laborInspectionCostBaseData.DSTBGTNO);
						}

						if (IsEmptyValue(value))
						{
						    _laborInspectionCostBaseData.SetNull(LaborInspectionCostBase.DataStoreField.DSTBGTNO);
						}
						else
						{
						    _laborInspectionCostBaseData.SetNotNull(LaborInspectionCostBase.DataStoreField.DSTBGTNO);
						}
					}
					else
					{
						result =new Result((int)Errors.COMPONENTERRORINVALIDTYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;

				case LaborInspectionCostBase.DataStoreField.EMPID:
					//Automatically LoadByKey if the field isn't set to avoid returning empty fields just because they are not loaded.
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is String)
					{
						if ((string)value != _laborInspectionCostBaseData.EMPID)
						{
							_laborInspectionCostBaseData.SetDirty(LaborInspectionCostBase.DataStoreField.EMPID);
							_laborInspectionCostBaseData.EMPID = (string)value;
							InternalOnPropertyChanged(LaborInspectionCostBase.DataStoreField.EMPID, _laborInspectionCostBaseData.EMPID);
						}

						if (IsEmptyValue(value))
						{
						    _laborInspectionCostBaseData.SetNull(LaborInspectionCostBase.DataStoreField.EMPID);
						}
						else
						{
						    _laborInspectionCostBaseData.SetNotNull(LaborInspectionCostBase.DataStoreField.EMPID);
						}
					}
					else
					{
						result =new Result((int)Errors.COMPONENTERRORINVALIDTYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;

				case LaborInspectionCostBase.DataStoreField.JOBCLASS:
					//Automatically LoadByKey if the field isn't set to avoid returning empty fields just because they are not loaded.
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is String)
					{
						if ((string)value != _laborInspectionCostBaseData.JOBCLASS)
						{
							_laborInspectionCostBaseData.SetDirty(LaborInspectionCostBase.DataStoreField.JOBCLASS);
							_laborInspectionCostBaseData.JOBCLASS = (string)value;
							InternalOnPropertyChanged(LaborInspectionCostBase.DataStoreField.JOBCLASS, _laborInspectionCostBaseData.JOBCLASS);
						}

						if (IsEmptyValue(value))
						{
						    _laborInspectionCostBaseData.SetNull(LaborInspectionCostBase.DataStoreField.JOBCLASS);
						}
						else
						{
						    _laborInspectionCostBaseData.SetNotNull(LaborInspectionCostBase.DataStoreField.JOBCLASS);
						}
					}
					else
					{
						result =new Result((int)Errors.COMPONENTERRORINVALIDTYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;

				case LaborInspectionCostBase.DataStoreField.PAYTYPE:
					//Automatically LoadByKey if the field isn't set to avoid returning empty fields just because they are not loaded.
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is String)
					{
						if ((string)value != _laborInspectionCostBaseData.PAYTYPE)
						{
							_laborInspectionCostBaseData.SetDirty(LaborInspectionCostBase.DataStoreField.PAYTYPE);
							_laborInspectionCostBaseData.PAYTYPE = (string)value;
							InternalOnPropertyChanged(LaborInspectionCostBase.DataStoreField.PAYTYPE, _laborInspectionCostBaseData.PAYTYPE);
						}

						if (IsEmptyValue(value))
						{
						    _laborInspectionCostBaseData.SetNull(LaborInspectionCostBase.DataStoreField.PAYTYPE);
						}
						else
						{
						    _laborInspectionCostBaseData.SetNotNull(LaborInspectionCostBase.DataStoreField.PAYTYPE);
						}
					}
					else
					{
						result =new Result((int)Errors.COMPONENTERRORINVALIDTYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;

				case LaborInspectionCostBase.DataStoreField.RESPONSIBILITY:
					//Automatically LoadByKey if the field isn't set to avoid returning empty fields just because they are not loaded.
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is String)
					{
						if ((string)value != _laborInspectionCostBaseData.RESPONSIBILITY)
						{
							_laborInspectionCostBaseData.SetDirty(LaborInspectionCostBase.DataStoreField.RESPONSIBILITY);
							_laborInspectionCostBaseData.RESPONSIBILITY = (string)value;
							InternalOnPropertyChanged(LaborInspectionCostBase.DataStoreField.RESPONSIBILITY, _laborInspectionCostBaseData.RESPONSIBILITY);
						}

						if (IsEmptyValue(value))
						{
						    _laborInspectionCostBaseData.SetNull(LaborInspectionCostBase.DataStoreField.RESPONSIBILITY);
						}
						else
						{
						    _laborInspectionCostBaseData.SetNotNull(LaborInspectionCostBase.DataStoreField.RESPONSIBILITY);
						}
					}
					else
					{
						result =new Result((int)Errors.COMPONENTERRORINVALIDTYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;

				case LaborInspectionCostBase.DataStoreField.SERVNO:
					//Automatically LoadByKey if the field isn't set to avoid returning empty fields just because they are not loaded.
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is Int32)
					{
						if ((int)value != _laborInspectionCostBaseData.SERVNO)
						{
							_laborInspectionCostBaseData.SetDirty(LaborInspectionCostBase.DataStoreField.SERVNO);
							_laborInspectionCostBaseData.SERVNO = (int)value;
							InternalOnPropertyChanged(LaborInspectionCostBase.DataStoreField.SERVNO, _laborInspectionCostBaseData.SERVNO);
						}

						if (IsEmptyValue(value))
						{
						    _laborInspectionCostBaseData.SetNull(LaborInspectionCostBase.DataStoreField.SERVNO);
						}
						else
						{
						    _laborInspectionCostBaseData.SetNotNull(LaborInspectionCostBase.DataStoreField.SERVNO);
						}
					}
					else
					{
						result =new Result((int)Errors.COMPONENTERRORINVALIDTYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;

				case LaborInspectionCostBase.DataStoreField.SRCBGTKEY:
					//Automatically LoadByKey if the field isn't set to avoid returning empty fields just because they are not loaded.
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is Int32)
					{
						if ((int)value != _laborInspectionCostBaseData.SRCBGTKEY)
						{
							_laborInspectionCostBaseData.SetDirty(LaborInspectionCostBase.DataStoreField.SRCBGTKEY);
							_laborInspectionCostBaseData.SRCBGTKEY = (int)value;
							InternalOnPropertyChanged(LaborInspectionCostBase.DataStoreField.SRCBGTKEY, _laborInspectionCostBaseData.SRCBGTKEY);
						}

						if (IsEmptyValue(value))
						{
						    _laborInspectionCostBaseData.SetNull(LaborInspectionCostBase.DataStoreField.SRCBGTKEY);
						}
						else
						{
						    _laborInspectionCostBaseData.SetNotNull(LaborInspectionCostBase.DataStoreField.SRCBGTKEY);
						}
					}
					else
					{
						result =new Result((int)Errors.COMPONENTERRORINVALIDTYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;

				case LaborInspectionCostBase.DataStoreField.SRCBGTNO:
					//Automatically LoadByKey if the field isn't set to avoid returning empty fields just because they are not loaded.
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is String)
					{
						if ((string)value != _laborInspectionCostBaseData.SRCBGTNO)
						{
							_laborInspectionCostBaseData.SetDirty(LaborInspectionCostBase.DataStoreField.SRCBGTNO);
							_laborInspectionCostBaseData.SRCBGTNO = (string)value;
							InternalOnPropertyChanged(LaborInspectionCostBase.DataStoreField.SRCBGTNO, _laborInspectionCostBaseData.SRCBGTNO);
						}

						if (IsEmptyValue(value))
						{
						    _laborInspectionCostBaseData.SetNull(LaborInspectionCostBase.DataStoreField.SRCBGTNO);
						}
						else
						{
						    _laborInspectionCostBaseData.SetNotNull(LaborInspectionCostBase.DataStoreField.SRCBGTNO);
						}
					}
					else
					{
						result =new Result((int)Errors.COMPONENTERRORINVALIDTYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;

                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
		}

        /// <summary>
        /// Sets the default values for the object's fields to the Database Default Values
        /// </summary>
        public override void SetDefaultValues()
		{
			_laborInspectionCostBaseData.ADDBY = NullDefault.StringDefault;
			_laborInspectionCostBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_laborInspectionCostBaseData.BNFTMULT = NullDefault.DecimalDefault;
			_laborInspectionCostBaseData.BNFTRATE = NullDefault.DecimalDefault;
			_laborInspectionCostBaseData.CHRGDTTM = NullDefault.DateTimeDefault;
			_laborInspectionCostBaseData.CHRGDTTMTO = NullDefault.DateTimeDefault;
			_laborInspectionCostBaseData.COMMENTS = NullDefault.StringDefault;
			_laborInspectionCostBaseData.COSTKEY = NullDefault.IntDefault;
			_laborInspectionCostBaseData.CREWTYPE = NullDefault.StringDefault;
			_laborInspectionCostBaseData.DSTBGTKEY = NullDefault.IntDefault;
			_laborInspectionCostBaseData.DSTBGTNO = NullDefault.StringDefault;
			_laborInspectionCostBaseData.EMPID = NullDefault.StringDefault;
			_laborInspectionCostBaseData.HRLYADJ = NullDefault.DecimalDefault;
			_laborInspectionCostBaseData.JOBCLASS = NullDefault.StringDefault;
			_laborInspectionCostBaseData.MODBY = NullDefault.StringDefault;
			_laborInspectionCostBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_laborInspectionCostBaseData.PAYTYPE = NullDefault.StringDefault;
			_laborInspectionCostBaseData.RATE = NullDefault.DecimalDefault;
			_laborInspectionCostBaseData.RATEADD = NullDefault.DecimalDefault;
			_laborInspectionCostBaseData.RATEMULT = NullDefault.DecimalDefault;
			_laborInspectionCostBaseData.RESPONSIBILITY = NullDefault.StringDefault;
			_laborInspectionCostBaseData.SERVNO = NullDefault.IntDefault;
			_laborInspectionCostBaseData.SRCBGTKEY = NullDefault.IntDefault;
			_laborInspectionCostBaseData.SRCBGTNO = NullDefault.StringDefault;
			_laborInspectionCostBaseData.TOTCOST = NullDefault.DecimalDefault;
			_laborInspectionCostBaseData.USAGE = NullDefault.DoubleDefault;
			base.SetDefaultValues();
		}
	}
}
