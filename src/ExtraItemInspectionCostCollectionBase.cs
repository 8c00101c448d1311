using System;
using System.Xml.Serialization;
using System.Data.Common;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Collections;
using Welririx.Core.Collections.Specialized;
using Welririx.Core.Data;
using Welririx.Core.Data.StoredProcedure;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.CRM
{
	#region ExtraItemInspectionCostCollectionBase Class

	/// <summary>
	/// Represents a collection of <see cref="ExtraItemInspectionCostBase" /> objects.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ExtraItemInspectionCostCollectionBase : ComponentCollection, global::Welririx.CRM.IExtraItemInspectionCostCollectionBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ExtraItemInspectionCostCollection"/> class.
		/// </summary>
		public ExtraItemInspectionCostCollectionBase() : base()
		{
			m_sTableName = "ICSTXTRA";

			KeyColumns.Add(new DBRef(m_sTableName, "COSTKEY"));

			ParentLinkages.Add(new DBParentLinkage("SERVNO", "SERVNO", "CUSTPROB"));
			SetDefaultValues();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ExtraItemInspectionCostCollection"/> class.
		/// </summary>
		/// <param name="info">An instance of <see cref="SerializationInfo" /> that contains all data required by the collection when resurrected.</param>
		/// <param name="context">An instance of <see cref="StreamingContext" /> that contains the source and destination of the serialized stream associated with the collection.</param>
		public ExtraItemInspectionCostCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "ICSTXTRA";

			KeyColumns.Add(new DBRef(m_sTableName, "COSTKEY"));

			ParentLinkages.Add(new DBParentLinkage("SERVNO", "SERVNO", "CUSTPROB"));
			SetDefaultValues();
		}

		#endregion

		/// <summary>
		/// Gets the management key of the member.
		/// </summary>
		/// <value>The management key.</value>
		protected override string ChildMoniker
		{
			get { return "Welririx.CRM.ExtraItemInspectionCost"; }
		}

		#region Properties

		/// <summary>
		/// Gets or sets the COSTKEY property.
		/// </summary>
		/// <value>The COSTKEY property.</value>
		public virtual int CostKey
		{
			get { return _extraItemInspectionCostBaseData.COSTKEY; }
			set
			{
				bool isChanged = false;
				bool isChanged2 = false;

				// Input value differs from existing value
				if (_extraItemInspectionCostBaseData.COSTKEY != value)
				{
					_extraItemInspectionCostBaseData.SetDirty("COSTKEY");
					isChanged2 = true;

					// Set component in an invalid state
					IsValid = false;

					// Set component in an unloaded state
					IsLoaded = false;

					// Set collection in an unloaded state
					isChanged = true;
				}

				// Input value empty or null
				if (IsEmptyValue(value))
				{
					_extraItemInspectionCostBaseData.SetNull("COSTKEY");
					_extraItemInspectionCostBaseData.COSTKEY = (NullDefault.IntDefault);
				}
				else
				{
					// Assign input value
					_extraItemInspectionCostBaseData.SetNotNull("COSTKEY");
					_extraItemInspectionCostBaseData.COSTKEY = value;
				}

				if (isChanged)
				{
					// Notify the parent member
					NotifyParent();
				}

				// Notify subscribers for changes only
				if (isChanged2)
				{
					// Fire the event indirectly
					InternalOnPropertyChanged("COSTKEY", _extraItemInspectionCostBaseData.COSTKEY);
				}
			}
		}


		/// <summary>
		/// Gets or sets the DSTBGTKEY property.
		/// </summary>
		/// <value>The DSTBGTKEY property.</value>
		public virtual int DestinationBudgetKey
		{
			get
			{
				if (CanAutoLoad("DSTBGTKEY"))
				{
					LoadByKey();
				}

				return _extraItemInspectionCostBaseData.DSTBGTKEY;
			}
			set
			{
				if (CanAutoLoad("DSTBGTKEY"))
				{
					LoadByKey();
				}
				
				bool isChanged = false;


				if (_extraItemInspectionCostBaseData.DSTBGTKEY != value)
				{
					_extraItemInspectionCostBaseData.SetDirty("DSTBGTKEY");
					isChanged = true;
				}

				// Input value empty or null
				if (IsEmptyValue(value))
				{
					_extraItemInspectionCostBaseData.SetNull("DSTBGTKEY");
					_extraItemInspectionCostBaseData.DSTBGTKEY = (NullDefault.IntDefault);
				}
				else
				{
					// Assign input value
					_extraItemInspectionCostBaseData.SetNotNull("DSTBGTKEY");
					_extraItemInspectionCostBaseData.DSTBGTKEY = value;
				}
				// Notify subscribers for changes only
				if (isChanged)
				{
					// Fire the event indirectly
					InternalOnPropertyChanged("DSTBGTKEY", _extraItemInspectionCostBaseData.DSTBGTKEY);
				}
			}
		}


		/// <summary>
		/// Gets or sets the DSTBGTNO property.
		/// </summary>
		/// <value>The DSTBGTNO property.</value>
		public virtual string DestinationBudgetNumber
		{
			get
			{
				if (CanAutoLoad("DSTBGTNO"))
				{
					LoadByKey();
				}

				return _extraItemInspectionCostBaseData.DSTBGTNO;
			}
			set
			{
				if (CanAutoLoad("DSTBGTNO"))
				{
					LoadByKey();
				}
				
				bool isChanged = false;


				if (_extraItemInspectionCostBaseData.DSTBGTNO != value)
				{
					_extraItemInspectionCostBaseData.SetDirty("DSTBGTNO");
					isChanged = true;
				}

				// Input value empty or null
				if (IsEmptyValue(value))
				{
					_extraItemInspectionCostBaseData.SetNull("DSTBGTNO");
					_extraItemInspectionCostBaseData.DSTBGTNO = (NullDefault.StringDefault);
				}
				else
				{
					// Assign input value
					_extraItemInspectionCostBaseData.SetNotNull("DSTBGTNO");
					_extraItemInspectionCostBaseData.DSTBGTNO = value;
				}
				// Notify subscribers for changes only
				if (isChanged)
				{
					// Fire the event indirectly
					InternalOnPropertyChanged("DSTBGTNO", _extraItemInspectionCostBaseData.DSTBGTNO);
				}
			}
		}


		/// <summary>
		/// Gets or sets the EXTRAITEM property.
		/// </summary>
		/// <value>The EXTRAITEM property.</value>
		public virtual string ExtraItem
		{
			get
			{
				if (CanAutoLoad("EXTRAITEM"))
				{
					LoadByKey();
				}

				return _extraItemInspectionCostBaseData.EXTRAITEM;
			}
			set
			{
				if (CanAutoLoad("EXTRAITEM"))
				{
					LoadByKey();
				}
				
				bool isChanged = false;


				if (_extraItemInspectionCostBaseData.EXTRAITEM != value)
				{
					_extraItemInspectionCostBaseData.SetDirty("EXTRAITEM");
					isChanged = true;
				}

				// Input value empty or null
				if (IsEmptyValue(value))
				{
					_extraItemInspectionCostBaseData.SetNull("EXTRAITEM");
					_extraItemInspectionCostBaseData.EXTRAITEM = (NullDefault.StringDefault);
				}
				else
				{
					// Assign input value
					_extraItemInspectionCostBaseData.SetNotNull("EXTRAITEM");
					_extraItemInspectionCostBaseData.EXTRAITEM = value;
				}
				// Notify subscribers for changes only
				if (isChanged)
				{
					// Fire the event indirectly
					InternalOnPropertyChanged("EXTRAITEM", _extraItemInspectionCostBaseData.EXTRAITEM);
				}
			}
		}


		/// <summary>
		/// Gets or sets the SERVNO property.
		/// </summary>
		/// <value>The SERVNO property.</value>
		public virtual int ServiceRequest
		{
			get
			{
				if (CanAutoLoad("SERVNO"))
				{
					LoadByKey();
				}

				return _extraItemInspectionCostBaseData.SERVNO;
			}
			set
			{
				if (CanAutoLoad("SERVNO"))
				{
					LoadByKey();
				}
				
				bool isChanged = false;


				if (_extraItemInspectionCostBaseData.SERVNO != value)
				{
					_extraItemInspectionCostBaseData.SetDirty("SERVNO");
					isChanged = true;
				}

				// Input value empty or null
				if (IsEmptyValue(value))
				{
					_extraItemInspectionCostBaseData.SetNull("SERVNO");
					_extraItemInspectionCostBaseData.SERVNO = (NullDefault.IntDefault);
				}
				else
				{
					// Assign input value
					_extraItemInspectionCostBaseData.SetNotNull("SERVNO");
					_extraItemInspectionCostBaseData.SERVNO = value;
				}
				// Notify subscribers for changes only
				if (isChanged)
				{
					// Fire the event indirectly
					InternalOnPropertyChanged("SERVNO", _extraItemInspectionCostBaseData.SERVNO);
				}
			}
		}


		/// <summary>
		/// Gets or sets the SRCBGTKEY property.
		/// </summary>
		/// <value>The SRCBGTKEY property.</value>
		public virtual int SourceBudgetKey
		{
			get
			{
				if (CanAutoLoad("SRCBGTKEY"))
				{
					LoadByKey();
				}

				return _extraItemInspectionCostBaseData.SRCBGTKEY;
			}
			set
			{
				if (CanAutoLoad("SRCBGTKEY"))
				{
					LoadByKey();
				}
				
				bool isChanged = false;


				if (_extraItemInspectionCostBaseData.SRCBGTKEY != value)
				{
					_extraItemInspectionCostBaseData.SetDirty("SRCBGTKEY");
					isChanged = true;
				}

				// Input value empty or null
				if (IsEmptyValue(value))
				{
					_extraItemInspectionCostBaseData.SetNull("SRCBGTKEY");
					_extraItemInspectionCostBaseData.SRCBGTKEY = (NullDefault.IntDefault);
				}
				else
				{
					// Assign input value
					_extraItemInspectionCostBaseData.SetNotNull("SRCBGTKEY");
					_extraItemInspectionCostBaseData.SRCBGTKEY = value;
				}
				// Notify subscribers for changes only
				if (isChanged)
				{
					// Fire the event indirectly
					InternalOnPropertyChanged("SRCBGTKEY", _extraItemInspectionCostBaseData.SRCBGTKEY);
				}
			}
		}


		/// <summary>
		/// Gets or sets the SRCBGTNO property.
		/// </summary>
		/// <value>The SRCBGTNO property.</value>
		public virtual string SourceBudgetNumber
		{
			get
			{
				if (CanAutoLoad("SRCBGTNO"))
				{
					LoadByKey();
				}

				return _extraItemInspectionCostBaseData.SRCBGTNO;
			}
			set
			{
				if (CanAutoLoad("SRCBGTNO"))
				{
					LoadByKey();
				}
				
				bool isChanged = false;


				if (_extraItemInspectionCostBaseData.SRCBGTNO != value)
				{
					_extraItemInspectionCostBaseData.SetDirty("SRCBGTNO");
					isChanged = true;
				}

				// Input value empty or null
				if (IsEmptyValue(value))
				{
					_extraItemInspectionCostBaseData.SetNull("SRCBGTNO");
					_extraItemInspectionCostBaseData.SRCBGTNO = (NullDefault.StringDefault);
				}
				else
				{
					// Assign input value
					_extraItemInspectionCostBaseData.SetNotNull("SRCBGTNO");
					_extraItemInspectionCostBaseData.SRCBGTNO = value;
				}
				// Notify subscribers for changes only
				if (isChanged)
				{
					// Fire the event indirectly
					InternalOnPropertyChanged("SRCBGTNO", _extraItemInspectionCostBaseData.SRCBGTNO);
				}
			}
		}



		/// <summary>
		/// Gets the system license for this business component.
		/// </summary>
		override public string SystemLicense
		{
			get
			{
				return "Customer Service";
			}
		}

		/// <summary>
		/// Property to register the underlying data store.
		/// The presentation layer can Bind() to this property to retrieve dynamic view of data.
		/// For internal UnderlyingDataStore use, this component requires a private instance of ExtraItemInspectionCostBaseData to function correctly.
		/// </summary>
		/// <value>A ExtraItemInspectionCostBaseData object.</value>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		override public IComponentData UnderlyingDataStore
		{
			get { return _extraItemInspectionCostBaseData; }
		}
		#endregion

		/// <summary>
		/// Gets a value from this object based on the column name.
		/// For loading data by column name and retrieving data through this object utilizing the DBAccess interface.
		/// </summary>
		/// <param name="name">Name of the column to retrieve data from.</param>
		/// <returns>Value retrieved from this object.</returns>
		override public object GetDataValue(string name)
		{
			object oValue;

			switch (name.ToUpper())
			{
				#region switch cases

				case "COSTKEY":
					oValue = _extraItemInspectionCostBaseData.COSTKEY;
					break;
				case "DSTBGTKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					oValue = _extraItemInspectionCostBaseData.DSTBGTKEY;
					break;
				}
				case "DSTBGTNO":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					oValue = _extraItemInspectionCostBaseData.DSTBGTNO;
					break;
				}
				case "EXTRAITEM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					oValue = _extraItemInspectionCostBaseData.EXTRAITEM;
					break;
				}
				case "SERVNO":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					oValue = _extraItemInspectionCostBaseData.SERVNO;
					break;
				}
				case "SRCBGTKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					oValue = _extraItemInspectionCostBaseData.SRCBGTKEY;
					break;
				}
				case "SRCBGTNO":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					oValue = _extraItemInspectionCostBaseData.SRCBGTNO;
					break;
				}
				default:
					oValue = base.GetDataValue(name);
					break;
				#endregion
			}

			return oValue;
		}

		/// <summary>
		/// Gets the Schema Table for the Collection containing the Schema Column information.
		/// </summary>
		/// <param name="oTable">The Schema Table.</param>
		/// <returns>A Welririx.Core.Result indicating success or failure.</returns>
		public static Result GetSchemaTable( out SchemaTable oTable)
		{
			return ExtraItemInspectionCostBase.GetSchemaTable( out  oTable);
		}
		
		/// <summary>
		/// Gets the Schema Table using the GetSchemaTable(out oTable) method.
		/// </summary>
		/// <param name="oTable">An out parameter for the Schema Table instance.</param>
		/// <returns>A Welririx.Core.Result signifying the success or failure of the method.</returns>
		/// <remarks>
		/// Generic members have to supply an overriden implementation of GetTheSchemaTable() to be registered to the Schema Cache.
		/// </remarks>
		override protected Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			
			return ExtraItemInspectionCostBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Sets a value in this object based on the column name.
		/// For loading data by column name and setting data through this object utilizing the DBAccess interface.
		/// </summary>
		/// <param name="name">Name of the column in which the value will be assigned.</param>
		/// <param name="value">Column value</param>
		/// <returns>Result object denoting success or failure of the operation.</returns>
		override public Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;

			switch (name.ToUpper())
			{
				#region switch cases
				case "COSTKEY":
					#region Property
						if (value is int)
						{
							// Input value differs from existing value
							if ((int)value != _extraItemInspectionCostBaseData.COSTKEY)
							{
								_extraItemInspectionCostBaseData.SetDirty("COSTKEY");
								IsValid  = false;
								IsLoaded = false;
								_extraItemInspectionCostBaseData.COSTKEY = (int)value;
								
								NotifyParent();
								// Notify subscribers for changes only.
								InternalOnPropertyChanged("COSTKEY", _extraItemInspectionCostBaseData.COSTKEY);
							}

							if (IsEmptyValue(value))
							{
							_extraItemInspectionCostBaseData.SetNull("COSTKEY");
							}
							else
							{
							_extraItemInspectionCostBaseData.SetNotNull("COSTKEY");
							}
						}
						else
						{
							oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
						}
					#endregion
					break;
				case "DSTBGTKEY":
					#region Property
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
						if (value is int)
						{
							// Input value differs from existing value
							if ((int)value != _extraItemInspectionCostBaseData.DSTBGTKEY)
							{
								_extraItemInspectionCostBaseData.SetDirty("DSTBGTKEY");
								_extraItemInspectionCostBaseData.DSTBGTKEY = (int)value;

								// Notify subscribers for changes only.
								InternalOnPropertyChanged("DSTBGTKEY", _extraItemInspectionCostBaseData.DSTBGTKEY);
							}

							if (IsEmptyValue(value))
							{
							_extraItemInspectionCostBaseData.SetNull("DSTBGTKEY");
							}
							else
							{
							_extraItemInspectionCostBaseData.SetNotNull("DSTBGTKEY");
							}
						}
						else
						{
							oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
						}
					#endregion
					break;
				case "DSTBGTNO":
					#region Property
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
						if (value is string)
						{
							// Input value differs from existing value
							if ((string)value != _extraItemInspectionCostBaseData.DSTBGTNO)
							{
								_extraItemInspectionCostBaseData.SetDirty("DSTBGTNO");
								_extraItemInspectionCostBaseData.DSTBGTNO = (string)value;

								// Notify subscribers for changes only.
								InternalOnPropertyChanged("DSTBGTNO", _extraItemInspectionCostBaseData.DSTBGTNO);
							}

							if (IsEmptyValue(value))
							{
							_extraItemInspectionCostBaseData.SetNull("DSTBGTNO");
							}
							else
							{
							_extraItemInspectionCostBaseData.SetNotNull("DSTBGTNO");
							}
						}
						else
						{
							oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
						}
					#endregion
					break;
				case "EXTRAITEM":
					#region Property
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
						if (value is string)
						{
							// Input value differs from existing value
							if ((string)value != _extraItemInspectionCostBaseData.EXTRAITEM)
							{
								_extraItemInspectionCostBaseData.SetDirty("EXTRAITEM");
								_extraItemInspectionCostBaseData.EXTRAITEM = (string)value;

								// Notify subscribers for changes only.
								InternalOnPropertyChanged("EXTRAITEM", _extraItemInspectionCostBaseData.EXTRAITEM);
							}

							if (IsEmptyValue(value))
							{
							_extraItemInspectionCostBaseData.SetNull("EXTRAITEM");
							}
							else
							{
							_extraItemInspectionCostBaseData.SetNotNull("EXTRAITEM");
							}
						}
						else
						{
							oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
						}
					#endregion
					break;
				case "SERVNO":
					#region Property
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
						if (value is int)
						{
							// Input value differs from existing value
							if ((int)value != _extraItemInspectionCostBaseData.SERVNO)
							{
								_extraItemInspectionCostBaseData.SetDirty("SERVNO");
								_extraItemInspectionCostBaseData.SERVNO = (int)value;

								// Notify subscribers for changes only.
								InternalOnPropertyChanged("SERVNO", _extraItemInspectionCostBaseData.SERVNO);
							}

							if (IsEmptyValue(value))
							{
							_extraItemInspectionCostBaseData.SetNull("SERVNO");
							}
							else
							{
							_extraItemInspectionCostBaseData.SetNotNull("SERVNO");
							}
						}
						else
						{
							oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
						}
					#endregion
					break;
				case "SRCBGTKEY":
					#region Property
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
						if (value is int)
						{
							// Input value differs from existing value
							if ((int)value != _extraItemInspectionCostBaseData.SRCBGTKEY)
							{
								_extraItemInspectionCostBaseData.SetDirty("SRCBGTKEY");
								_extraItemInspectionCostBaseData.SRCBGTKEY = (int)value;

								// Notify subscribers for changes only.
								InternalOnPropertyChanged("SRCBGTKEY", _extraItemInspectionCostBaseData.SRCBGTKEY);
							}

							if (IsEmptyValue(value))
							{
							_extraItemInspectionCostBaseData.SetNull("SRCBGTKEY");
							}
							else
							{
							_extraItemInspectionCostBaseData.SetNotNull("SRCBGTKEY");
							}
						}
						else
						{
							oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
						}
					#endregion
					break;
				case "SRCBGTNO":
					#region Property
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					
						if (value is string)
						{
							// Input value differs from existing value
							if ((string)value != _extraItemInspectionCostBaseData.SRCBGTNO)
							{
								_extraItemInspectionCostBaseData.SetDirty("SRCBGTNO");
								_extraItemInspectionCostBaseData.SRCBGTNO = (string)value;

								// Notify subscribers for changes only.
								InternalOnPropertyChanged("SRCBGTNO", _extraItemInspectionCostBaseData.SRCBGTNO);
							}

							if (IsEmptyValue(value))
							{
							_extraItemInspectionCostBaseData.SetNull("SRCBGTNO");
							}
							else
							{
							_extraItemInspectionCostBaseData.SetNotNull("SRCBGTNO");
							}
						}
						else
						{
							oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
						}
					#endregion
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
				#endregion
			}
			return oResult;
		}
		
		/// <summary>
		/// Sets the default values from the database.
		/// </summary>
		override public void SetDefaultValues()
		{
			// Set basic default values
			_extraItemInspectionCostBaseData.ADDBY = NullDefault.StringDefault;
			_extraItemInspectionCostBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_extraItemInspectionCostBaseData.CHRGDTTM = NullDefault.DateTimeDefault;
			_extraItemInspectionCostBaseData.CHRGDTTMTO = NullDefault.DateTimeDefault;
			_extraItemInspectionCostBaseData.COMMENTS = NullDefault.StringDefault;
			_extraItemInspectionCostBaseData.COSTKEY = NullDefault.IntDefault;
			_extraItemInspectionCostBaseData.DSTBGTKEY = NullDefault.IntDefault;
			_extraItemInspectionCostBaseData.DSTBGTNO = NullDefault.StringDefault;
			_extraItemInspectionCostBaseData.EXTRAITEM = NullDefault.StringDefault;
			_extraItemInspectionCostBaseData.MODBY = NullDefault.StringDefault;
			_extraItemInspectionCostBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_extraItemInspectionCostBaseData.RATE = NullDefault.DecimalDefault;
			_extraItemInspectionCostBaseData.SERVNO = NullDefault.IntDefault;
			_extraItemInspectionCostBaseData.SRCBGTKEY = NullDefault.IntDefault;
			_extraItemInspectionCostBaseData.SRCBGTNO = NullDefault.StringDefault;
			_extraItemInspectionCostBaseData.TOTCOST = NullDefault.DecimalDefault;
			_extraItemInspectionCostBaseData.USAGE = NullDefault.DoubleDefault;
			base.SetDefaultValues();
		}
		#region Collection Data

		/// <summary>
		/// The internal private instance of the ExtraItemInspectionCostBaseData class which holds the underlying data store.
		/// </summary>
		private ExtraItemInspectionCostBase.ExtraItemInspectionCostBaseData _extraItemInspectionCostBaseData = new ExtraItemInspectionCostBase.ExtraItemInspectionCostBaseData();

		#endregion
	} // End of ExtraItemInspectionCostCollectionBase Collection Base Class

	#endregion
}
