namespace Welririx.CRM
{
	using System;
	using System.Xml.Serialization;					// XmlIgnore
	using System.Diagnostics;						// DebuggerStepThrough
	using System.Runtime.Serialization;				// GetObjectData
	using System.Reflection;						// For AssemblyCompany
	using System.CodeDom.Compiler;					// Generated Code Attribute

	using Welririx.Core;								// Result
	using Welririx.Core.Data;							// Tablename, ColumnName, QualifiedColumn
	using Welririx.Core.Data.Parameterization;		// Parameter, ParameterCollection
	using Welririx.Core.Data.SourceModel;				// Source Model - Object field defs
	using Welririx.Core.Framework;					// IR, IISResponse, IISRequest
	using Welririx.Core.Utilities;					// Misc utilities
	using Welririx.Core.Business;						// Base Business class
	using Welririx.Core.Business.Extension;			// Extension classes

	using CRM = Welririx.CRM;							// For referring to BAM classes of the same type.

	/// <summary>
	/// <p>Object that represents a collection of VehicleInspectionCost Business Objects (Base Class).  The class implements IVehicleInspectionCostCollectionBase.</p>
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class VehicleInspectionCostCollectionBase : Welririx.Core.Business.ComponentCollection, IVehicleInspectionCostCollectionBase
	{
		private VehicleInspectionCostBase.VehicleInspectionCostBaseData _vehicleInspectionCostBaseData = new VehicleInspectionCostBase.VehicleInspectionCostBaseData();

		#region Class Construction & Destruction

		/// <summary>
		/// <p>Creates a collection of VehicleInspectionCost Business Objects.</p>
		/// </summary>
		public VehicleInspectionCostCollectionBase()
		{
			m_sTableName = "ICSTVEH";

			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "COSTKEY"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("SERVNO", "SERVNO", "CUSTPROB"));

			SetDefaultValues();
		}

		/// <summary>
		/// <p>VehicleInspectionCost collection constructor used during serialization.</p>
		/// </summary>
		/// <param name="info">Serialization object holding deserialized object information.</param>
		/// <param name="context">The source of the serialized stream associated with the object.</param>
		public VehicleInspectionCostCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "ICSTVEH";

			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "COSTKEY"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("SERVNO", "SERVNO", "CUSTPROB"));

			SetDefaultValues();
		}

		#endregion

		#region Public Properties/Methods

		#region Internal Collection Type

		/// <summary>
		/// Gets the internally recognized type that this class represents.
		/// </summary>
		/// <remarks>This is an internal method used by tools that service the Welririx Business Objects.</remarks>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CRM.VehicleInspectionCost";
			}
		}

		#endregion

		#region Instance Data Accessors


		/// <summary>
		/// <p>Gets/Sets the unique identifier within SERVNO.</p>
		/// </summary>
		/// <value>
		/// <p>Type:  int</p>
		/// <p>Database type int(0,0)</p>
		/// <p>Required</p>
		/// </value>
		public virtual int CostKey
		{
			get
			{
				return _vehicleInspectionCostBaseData.COSTKEY;
			}

			set
			{
				bool bParentChanged = false;
				bool bChanged = false;

				if (_vehicleInspectionCostBaseData.COSTKEY != value)
				{
					_vehicleInspectionCostBaseData.SetDirty("COSTKEY");

					bChanged = true;
					IsValid = false;
					IsLoaded = false;
					bParentChanged = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_vehicleInspectionCostBaseData.SetNull("COSTKEY");
					_vehicleInspectionCostBaseData.COSTKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_vehicleInspectionCostBaseData.SetNotNull("COSTKEY");
					_vehicleInspectionCostBaseData.COSTKEY = value;
				}

				if (bParentChanged)
				{
					NotifyParent();
				}

				if (bChanged)
				{
					// this was a change that occurred, so fire a before and after event
					InternalOnPropertyChanged("COSTKEY", _vehicleInspectionCostBaseData.COSTKEY);
				}
			}
		}

		/// <summary>
		/// <p>Gets/Sets the DSTBGTKEY.</p>
		/// </summary>
		/// <value>
		/// <p>Type:  int</p>
		/// <p>Database type int(0,0)</p>
		/// <p>Nullable</p>
		/// </value>
		public virtual int DestinationBudgetKey
		{
			get
			{
				if (CanAutoLoad("DSTBGTKEY"))
				{
					LoadByKey();
				}

				return _vehicleInspectionCostBaseData.DSTBGTKEY;
			}

			set
			{
				if (CanAutoLoad("DSTBGTKEY"))
				{
					LoadByKey();
				}

				bool bChanged = false;
				if (_vehicleInspectionCostBaseData.DSTBGTKEY != value)
				{
					_vehicleInspectionCostBaseData.SetDirty("DSTBGTKEY");
					bChanged = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_vehicleInspectionCostBaseData.SetNull("DSTBGTKEY");
					_vehicleInspectionCostBaseData.DSTBGTKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_vehicleInspectionCostBaseData.SetNotNull("DSTBGTKEY");
					_vehicleInspectionCostBaseData.DSTBGTKEY = value;
				}

				if (bChanged)
				{
					InternalOnPropertyChanged("DSTBGTKEY", _vehicleInspectionCostBaseData.DSTBGTKEY);
				}
			}
		}

		/// <summary>
		/// <p>Gets/Sets the DSTBGTNO.</p>
		/// </summary>
		/// <value>
		/// <p>Type:  string</p>
		/// <p>Database type varchar(20,0)</p>
		/// <p>Nullable</p>
		/// </value>
		public virtual string DestinationBudgetNumber
		{
			get
			{
				if (CanAutoLoad("DSTBGTNO"))
				{
					LoadByKey();
				}

				return _vehicleInspectionCostBaseData.DSTBGTNO;
			}

			set
			{
				if (CanAutoLoad("DSTBGTNO"))
				{
					LoadByKey();
				}

				bool bChanged = false;
				if (_vehicleInspectionCostBaseData.DSTBGTNO != value)
				{
					_vehicleInspectionCostBaseData.SetDirty("DSTBGTNO");
					bChanged = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_vehicleInspectionCostBaseData.SetNull("DSTBGTNO");
					_vehicleInspectionCostBaseData.DSTBGTNO = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_vehicleInspectionCostBaseData.SetNotNull("DSTBGTNO");
					_vehicleInspectionCostBaseData.DSTBGTNO = value;
				}

				if (bChanged)
				{
					InternalOnPropertyChanged("DSTBGTNO", _vehicleInspectionCostBaseData.DSTBGTNO);
				}
			}
		}

		/// <summary>
		/// <p>Gets/Sets the Operator.</p>
		/// </summary>
		/// <value>
		/// <p>Type:  string</p>
		/// <p>Database type varchar(8,0)</p>
		/// <p>Nullable</p>
		/// </value>
		public virtual string Operator
		{
			get
			{
				if (CanAutoLoad("OPERATOR"))
				{
					LoadByKey();
				}

				return _vehicleInspectionCostBaseData.OPERATOR;
			}

			set
			{
				if (CanAutoLoad("OPERATOR"))
				{
					LoadByKey();
				}

				bool bChanged = false;
				if (_vehicleInspectionCostBaseData.OPERATOR != value)
				{
					_vehicleInspectionCostBaseData.SetDirty("OPERATOR");
					bChanged = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_vehicleInspectionCostBaseData.SetNull("OPERATOR");
					_vehicleInspectionCostBaseData.OPERATOR = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_vehicleInspectionCostBaseData.SetNotNull("OPERATOR");
					_vehicleInspectionCostBaseData.OPERATOR = value;
				}

				if (bChanged)
				{
					InternalOnPropertyChanged("OPERATOR", _vehicleInspectionCostBaseData.OPERATOR);
				}
			}
		}

		/// <summary>
		/// <p>Gets/Sets the SERVNO.</p>
		/// </summary>
		/// <value>
		/// <p>Type:  int</p>
		/// <p>Database type int(0,0)</p>
		/// <p>Nullable</p>
		/// </value>
		public virtual int ServiceRequest
		{
			get
			{
				if (CanAutoLoad("SERVNO"))
				{
					LoadByKey();
				}

				return _vehicleInspectionCostBaseData.SERVNO;
			}

			set
			{
				if (CanAutoLoad("SERVNO"))
				{
					LoadByKey();
				}

				bool bChanged = false;
				if (_vehicleInspectionCostBaseData.SERVNO != value)
				{
					_vehicleInspectionCostBaseData.SetDirty("SERVNO");
					bChanged = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_vehicleInspectionCostBaseData.SetNull("SERVNO");
					_vehicleInspectionCostBaseData.SERVNO = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_vehicleInspectionCostBaseData.SetNotNull("SERVNO");
					_vehicleInspectionCostBaseData.SERVNO = value;
				}

				if (bChanged)
				{
					InternalOnPropertyChanged("SERVNO", _vehicleInspectionCostBaseData.SERVNO);
				}
			}
		}

		/// <summary>
		/// <p>Gets/Sets the SRCBGTKEY.</p>
		/// </summary>
		/// <value>
		/// <p>Type:  int</p>
		/// <p>Database type int(0,0)</p>
		/// <p>Nullable</p>
		/// </value>
		public virtual int SourceBudgetKey
		{
			get
			{
				if (CanAutoLoad("SRCBGTKEY"))
				{
					LoadByKey();
				}

				return _vehicleInspectionCostBaseData.SRCBGTKEY;
			}

			set
			{
				if (CanAutoLoad("SRCBGTKEY"))
				{
					LoadByKey();
				}

				bool bChanged = false;
				if (_vehicleInspectionCostBaseData.SRCBGTKEY != value)
				{
					_vehicleInspectionCostBaseData.SetDirty("SRCBGTKEY");
					bChanged = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_vehicleInspectionCostBaseData.SetNull("SRCBGTKEY");
					_vehicleInspectionCostBaseData.SRCBGTKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_vehicleInspectionCostBaseData.SetNotNull("SRCBGTKEY");
					_vehicleInspectionCostBaseData.SRCBGTKEY = value;
				}

				if (bChanged)
				{
					InternalOnPropertyChanged("SRCBGTKEY", _vehicleInspectionCostBaseData.SRCBGTKEY);
				}
			}
		}

		/// <summary>
		/// <p>Gets/Sets the SRCBGTNO.</p>
		/// </summary>
		/// <value>
		/// <p>Type:  string</p>
		/// <p>Database type varchar(20,0)</p>
		/// <p>Nullable</p>
		/// </value>
		public virtual string SourceBudgetNumber
		{
			get
			{
				if (CanAutoLoad("SRCBGTNO"))
				{
					LoadByKey();
				}

				return _vehicleInspectionCostBaseData.SRCBGTNO;
			}

			set
			{
				if (CanAutoLoad("SRCBGTNO"))
				{
					LoadByKey();
				}

				bool bChanged = false;
				if (_vehicleInspectionCostBaseData.SRCBGTNO != value)
				{
					_vehicleInspectionCostBaseData.SetDirty("SRCBGTNO");
					bChanged = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_vehicleInspectionCostBaseData.SetNull("SRCBGTNO");
					_vehicleInspectionCostBaseData.SRCBGTNO = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_vehicleInspectionCostBaseData.SetNotNull("SRCBGTNO");
					_vehicleInspectionCostBaseData.SRCBGTNO = value;
				}

				if (bChanged)
				{
					InternalOnPropertyChanged("SRCBGTNO", _vehicleInspectionCostBaseData.SRCBGTNO);
				}
			}
		}

		/// <summary>
		/// <p>Gets/Sets the VEHKEY.</p>
		/// </summary>
		/// <value>
		/// <p>Type:  int</p>
		/// <p>Database type int(0,0)</p>
		/// <p>Nullable</p>
		/// </value>
		public virtual int Vehicle
		{
			get
			{
				if (CanAutoLoad("VEHKEY"))
				{
					LoadByKey();
				}

				return _vehicleInspectionCostBaseData.VEHKEY;
			}

			set
			{
				if (CanAutoLoad("VEHKEY"))
				{
					LoadByKey();
				}

				bool bChanged = false;
				if (_vehicleInspectionCostBaseData.VEHKEY != value)
				{
					_vehicleInspectionCostBaseData.SetDirty("VEHKEY");
					bChanged = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_vehicleInspectionCostBaseData.SetNull("VEHKEY");
					_vehicleInspectionCostBaseData.VEHKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_vehicleInspectionCostBaseData.SetNotNull("VEHKEY");
					_vehicleInspectionCostBaseData.VEHKEY = value;
				}

				if (bChanged)
				{
					InternalOnPropertyChanged("VEHKEY", _vehicleInspectionCostBaseData.VEHKEY);
				}
			}
		}

		/// <summary>
		/// <p>Gets/Sets the VEHTYPE.</p>
		/// </summary>
		/// <value>
		/// <p>Type:  string</p>
		/// <p>Database type varchar(20,0)</p>
		/// <p>Nullable</p>
		/// </value>
		public virtual string VehicleType
		{
			get
			{
				if (CanAutoLoad("VEHTYPE"))
				{
					LoadByKey();
				}

				return _vehicleInspectionCostBaseData.VEHTYPE;
			}

			set
			{
				if (CanAutoLoad("VEHTYPE"))
				{
					LoadByKey();
				}

				bool bChanged = false;
				if (_vehicleInspectionCostBaseData.VEHTYPE != value)
				{
					_vehicleInspectionCostBaseData.SetDirty("VEHTYPE");
					bChanged = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_vehicleInspectionCostBaseData.SetNull("VEHTYPE");
					_vehicleInspectionCostBaseData.VEHTYPE = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_vehicleInspectionCostBaseData.SetNotNull("VEHTYPE");
					_vehicleInspectionCostBaseData.VEHTYPE = value;
				}

				if (bChanged)
				{
					InternalOnPropertyChanged("VEHTYPE", _vehicleInspectionCostBaseData.VEHTYPE);
				}
			}
		}

		#endregion

		#region System Information

		/// <summary>
		/// <p>Returns the system license name for this table.</p>
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return (@"Customer Service");
			}
		}

		#endregion

		#region UnderlyingDataStore

		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Hidden)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _vehicleInspectionCostBaseData;
			}
		}

		#endregion

		#region GetData/SetData


		/// <summary>
		/// GetDataValue allows you to retrieve the contents of a field within the component using a string
		/// to specify the field name.  You can still get the contents of fields through their properties; this
		/// provides an easy way to loop through fields without knowing their specific names.
		/// </summary>
		/// <param name="name">Specifies the name of the field for which data is being retrieved.</param>
		/// <returns>Returns the data in an object that matches the type of field it is referring to.</returns>
		public override object	GetDataValue(string name)
		{
			object oValue = null;
			switch (name.ToUpper())
			{
				case "COSTKEY":
				{
					oValue = _vehicleInspectionCostBaseData.COSTKEY;
					break;
				}
					
				case "DSTBGTKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _vehicleInspectionCostBaseData.DSTBGTKEY;
					break;
				}
					
				case "DSTBGTNO":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _vehicleInspectionCostBaseData.DSTBGTNO;
					break;
				}
					
				case "OPERATOR":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _vehicleInspectionCostBaseData.OPERATOR;
					break;
				}
					
				case "SERVNO":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _vehicleInspectionCostBaseData.SERVNO;
					break;
				}
					
				case "SRCBGTKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _vehicleInspectionCostBaseData.SRCBGTKEY;
					break;
				}
					
				case "SRCBGTNO":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _vehicleInspectionCostBaseData.SRCBGTNO;
					break;
				}
					
				case "VEHKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _vehicleInspectionCostBaseData.VEHKEY;
					break;
				}
					
				case "VEHTYPE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _vehicleInspectionCostBaseData.VEHTYPE;
					break;
				}
					
				default:
				{
					oValue = base.GetDataValue(name);
					break;
				}
			}
			return oValue;
		}


		/// <summary>
		/// <p>Returns a new SchemaTable initilized to the value of the Database based on current table structure.</p>
		/// </summary>
		/// <param name="oTable">Address of a variable used to retrieve the new SchemaTable.</param>
		/// <returns>Returns a Result with status information for the action.</returns>
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			return VehicleInspectionCostBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// <p>Returns a new SchemaTable initilized to the value of the Database based on current table structure.</p>
		/// </summary>
		/// <param name="oTable">Address of a variable used to retrieve the new SchemaTable.</param>
		/// <returns>Returns a Result with status information for the action.</returns>
		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			oTable = null;
			return (GetSchemaTable(out oTable));
		}

		/// <summary>
		/// <p>With SetData, you have the ability to set a field value.  This can be useful if you want to write more
		/// generic code that can work on more than one Component, or if you're retrieving data from a different
		/// source than from another HBO.  An example would be if you wanted to load all fields from an XML string, in which
		/// you would have the field name and value, but would not want to hard-code each field name.</p>
		/// </summary>
		/// <param name="sName">The name of the property to retrieve.</param>
		/// <param name="value">The new value of the named property.</param>
		/// <returns>Returns a Result with status information about the action.</returns>
		/// <remarks>
		/// <p>If you want to update a property with a NULL value, use Convert.DBNull.  If you assign
		/// a .NET NULL to the property, it will simply be ignored.</p>
		/// <p>Example:</p>
		/// <code>
		/// Component myHBO = new Component();
		/// myHBO.SetDataValue("name1", "value1");
		/// myHBO.SetDataValue("name2", 10);
		/// myHBO.SetDataValue("name3", Convert.DBNull);
		/// </code>
		/// <p>NOTE: If you try to assign a value to a property that does not exist, the call will fail.</p>
		/// </remarks>
		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;

			switch (name.ToUpper())
			{
				case "COSTKEY":
				{
					if (value is int)
					{
						if ((int)value != _vehicleInspectionCostBaseData.COSTKEY)
						{
							_vehicleInspectionCostBaseData.SetDirty("COSTKEY");

							IsValid = false;
							IsLoaded = false;
							_vehicleInspectionCostBaseData.COSTKEY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("COSTKEY", _vehicleInspectionCostBaseData.COSTKEY);
						}

						if (Welririx.Core.Business.Component.IsEmptyValue(value))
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
						oResult = new Welririx.Core.Result((long)Welririx.CRM.VehicleInspectionCostBase.VehicleInspectionCostErrorMessages.ModuleCode, Welririx.CRM.VehicleInspectionCostBase.VehicleInspectionCostErrorMessages.CODEDTYPNODB, ResultSeverity.Fatal, Assembly.GetExecutingAssembly().GetName().Name, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}

					break;
				}
					
				case "DSTBGTKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						bool bChanged = false;

						if ((int)value != _vehicleInspectionCostBaseData.DSTBGTKEY)
						{
							_vehicleInspectionCostBaseData.SetDirty("DSTBGTKEY");
							_vehicleInspectionCostBaseData.DSTBGTKEY = (int) value;
							bChanged = true;
						}

						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_vehicleInspectionCostBaseData.SetNull("DSTBGTKEY");
						}
						else
						{
							_vehicleInspectionCostBaseData.SetNotNull("DSTBGTKEY");
						}

						if (bChanged)
						{
							InternalOnPropertyChanged("DSTBGTKEY", _vehicleInspectionCostBaseData.DSTBGTKEY);
						}
					}
					else
					{
						oResult = new Welririx.Core.Result((long)Welririx.CRM.VehicleInspectionCostBase.VehicleInspectionCostErrorMessages.ModuleCode, Welririx.CRM.VehicleInspectionCostBase.VehicleInspectionCostErrorMessages.CODEDTYPNODB, ResultSeverity.Fatal, Assembly.GetExecutingAssembly().GetName().Name, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}

					break;
				}
					
				case "DSTBGTNO":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						bool bChanged = false;
						
						if ((string)value != _vehicleInspectionCostBaseData.DSTBGTNO)
						{
							_vehicleInspectionCostBaseData.SetDirty("DSTBGTNO");
							_vehicleInspectionCostBaseData.DSTBGTNO = (string) value;
							bChanged = true;
						}

						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_vehicleInspectionCostBaseData.SetNull("DSTBGTNO");
						}
						else
						{
							_vehicleInspectionCostBaseData.SetNotNull("DSTBGTNO");
						}

						if (bChanged)
						{
							InternalOnPropertyChanged("DSTBGTNO", _vehicleInspectionCostBaseData.DSTBGTNO);
						}
					}
					else
					{
						oResult = new Welririx.Core.Result((long)Welririx.CRM.VehicleInspectionCostBase.VehicleInspectionCostErrorMessages.ModuleCode, Welririx.CRM.VehicleInspectionCostBase.VehicleInspectionCostErrorMessages.CODEDTYPNODB, ResultSeverity.Fatal, Assembly.GetExecutingAssembly().GetName().Name, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}

					break;
				}
					
				case "OPERATOR":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						bool bChanged = false;
						
						if ((string)value != _vehicleInspectionCostBaseData.OPERATOR)
						{
							_vehicleInspectionCostBaseData.SetDirty("OPERATOR");
							_vehicleInspectionCostBaseData.OPERATOR = (string) value;
							bChanged = true;
						}

						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_vehicleInspectionCostBaseData.SetNull("OPERATOR");
						}
						else
						{
							_vehicleInspectionCostBaseData.SetNotNull("OPERATOR");
						}

						if (bChanged)
						{
							InternalOnPropertyChanged("OPERATOR", _vehicleInspectionCostBaseData.OPERATOR);
						}
					}
					else
					{
						oResult = new Welririx.Core.Result((long)Welririx.CRM.VehicleInspectionCostBase.VehicleInspectionCostErrorMessages.ModuleCode, Welririx.CRM.VehicleInspectionCostBase.VehicleInspectionCostErrorMessages.CODEDTYPNODB, ResultSeverity.Fatal, Assembly.GetExecutingAssembly().GetName().Name, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}

					break;
				}
					
				case "SERVNO":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						bool bChanged = false;

						if ((int)value != _vehicleInspectionCostBaseData.SERVNO)
						{
							_vehicleInspectionCostBaseData.SetDirty("SERVNO");
							_vehicleInspectionCostBaseData.SERVNO = (int) value;
							bChanged = true;
						}

						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_vehicleInspectionCostBaseData.SetNull("SERVNO");
						}
						else
						{
							_vehicleInspectionCostBaseData.SetNotNull("SERVNO");
						}

						if (bChanged)
						{
							InternalOnPropertyChanged("SERVNO", _vehicleInspectionCostBaseData.SERVNO);
						}
					}
					else
					{
						oResult = new Welririx.Core.Result((long)Welririx.CRM.VehicleInspectionCostBase.VehicleInspectionCostErrorMessages.ModuleCode, Welririx.CRM.VehicleInspectionCostBase.VehicleInspectionCostErrorMessages.CODEDTYPNODB, ResultSeverity.Fatal, Assembly.GetExecutingAssembly().GetName().Name, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}

					break;
				}
					
				case "SRCBGTKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						bool bChanged = false;

						if ((int)value != _vehicleInspectionCostBaseData.SRCBGTKEY)
						{
							_vehicleInspectionCostBaseData.SetDirty("SRCBGTKEY");
							_vehicleInspectionCostBaseData.SRCBGTKEY = (int) value;
							bChanged = true;
						}

						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_vehicleInspectionCostBaseData.SetNull("SRCBGTKEY");
						}
						else
						{
							_vehicleInspectionCostBaseData.SetNotNull("SRCBGTKEY");
						}

						if (bChanged)
						{
							InternalOnPropertyChanged("SRCBGTKEY", _vehicleInspectionCostBaseData.SRCBGTKEY);
						}
					}
					else
					{
						oResult = new Welririx.Core.Result((long)Welririx.CRM.VehicleInspectionCostBase.VehicleInspectionCostErrorMessages.ModuleCode, Welririx.CRM.VehicleInspectionCostBase.VehicleInspectionCostErrorMessages.CODEDTYPNODB, ResultSeverity.Fatal, Assembly.GetExecutingAssembly().GetName().Name, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}

					break;
				}
					
				case "SRCBGTNO":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						bool bChanged = false;
						
						if ((string)value != _vehicleInspectionCostBaseData.SRCBGTNO)
						{
							_vehicleInspectionCostBaseData.SetDirty("SRCBGTNO");
							_vehicleInspectionCostBaseData.SRCBGTNO = (string) value;
							bChanged = true;
						}

						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_vehicleInspectionCostBaseData.SetNull("SRCBGTNO");
						}
						else
						{
							_vehicleInspectionCostBaseData.SetNotNull("SRCBGTNO");
						}

						if (bChanged)
						{
							InternalOnPropertyChanged("SRCBGTNO", _vehicleInspectionCostBaseData.SRCBGTNO);
						}
					}
					else
					{
						oResult = new Welririx.Core.Result((long)Welririx.CRM.VehicleInspectionCostBase.VehicleInspectionCostErrorMessages.ModuleCode, Welririx.CRM.VehicleInspectionCostBase.VehicleInspectionCostErrorMessages.CODEDTYPNODB, ResultSeverity.Fatal, Assembly.GetExecutingAssembly().GetName().Name, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}

					break;
				}
					
				case "VEHKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						bool bChanged = false;

						if ((int)value != _vehicleInspectionCostBaseData.VEHKEY)
						{
							_vehicleInspectionCostBaseData.SetDirty("VEHKEY");
							_vehicleInspectionCostBaseData.VEHKEY = (int) value;
							bChanged = true;
						}

						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_vehicleInspectionCostBaseData.SetNull("VEHKEY");
						}
						else
						{
							_vehicleInspectionCostBaseData.SetNotNull("VEHKEY");
						}

						if (bChanged)
						{
							InternalOnPropertyChanged("VEHKEY", _vehicleInspectionCostBaseData.VEHKEY);
						}
					}
					else
					{
						oResult = new Welririx.Core.Result((long)Welririx.CRM.VehicleInspectionCostBase.VehicleInspectionCostErrorMessages.ModuleCode, Welririx.CRM.VehicleInspectionCostBase.VehicleInspectionCostErrorMessages.CODEDTYPNODB, ResultSeverity.Fatal, Assembly.GetExecutingAssembly().GetName().Name, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}

					break;
				}
					
				case "VEHTYPE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						bool bChanged = false;
						
						if ((string)value != _vehicleInspectionCostBaseData.VEHTYPE)
						{
							_vehicleInspectionCostBaseData.SetDirty("VEHTYPE");
							_vehicleInspectionCostBaseData.VEHTYPE = (string) value;
							bChanged = true;
						}

						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_vehicleInspectionCostBaseData.SetNull("VEHTYPE");
						}
						else
						{
							_vehicleInspectionCostBaseData.SetNotNull("VEHTYPE");
						}

						if (bChanged)
						{
							InternalOnPropertyChanged("VEHTYPE", _vehicleInspectionCostBaseData.VEHTYPE);
						}
					}
					else
					{
						oResult = new Welririx.Core.Result((long)Welririx.CRM.VehicleInspectionCostBase.VehicleInspectionCostErrorMessages.ModuleCode, Welririx.CRM.VehicleInspectionCostBase.VehicleInspectionCostErrorMessages.CODEDTYPNODB, ResultSeverity.Fatal, Assembly.GetExecutingAssembly().GetName().Name, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}

					break;
				}
					
				default:
				{
					oResult = base.SetDataValue(name, value);

					break;
				}
			}
			return oResult;
		}


		#endregion

		#region Default Value Management

		/// <summary>
		/// <p>Clears the value of all fields in the class by setting them to the auto-generated
		/// defaults defined by the tables.</p>
		/// </summary>
		public override void SetDefaultValues()
		{
			_vehicleInspectionCostBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_vehicleInspectionCostBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_vehicleInspectionCostBaseData.CHRGDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_vehicleInspectionCostBaseData.CHRGDTTMTO = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_vehicleInspectionCostBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
			_vehicleInspectionCostBaseData.COSTKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_vehicleInspectionCostBaseData.DSTBGTKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_vehicleInspectionCostBaseData.DSTBGTNO = Welririx.Core.Business.NullDefault.StringDefault;
			_vehicleInspectionCostBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_vehicleInspectionCostBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_vehicleInspectionCostBaseData.OPERATOR = Welririx.Core.Business.NullDefault.StringDefault;
			_vehicleInspectionCostBaseData.RATE = Welririx.Core.Business.NullDefault.DecimalDefault;
			_vehicleInspectionCostBaseData.SERVNO = Welririx.Core.Business.NullDefault.IntDefault;
			_vehicleInspectionCostBaseData.SRCBGTKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_vehicleInspectionCostBaseData.SRCBGTNO = Welririx.Core.Business.NullDefault.StringDefault;
			_vehicleInspectionCostBaseData.TOTCOST = Welririx.Core.Business.NullDefault.DecimalDefault;
			_vehicleInspectionCostBaseData.USAGE = Welririx.Core.Business.NullDefault.DoubleDefault;
			_vehicleInspectionCostBaseData.VEHKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_vehicleInspectionCostBaseData.VEHTYPE = Welririx.Core.Business.NullDefault.StringDefault;

			base.SetDefaultValues();
		}


		#endregion

		#endregion
	}
	

	/// <summary>
	/// <p>Object that represents a collection of VehicleInspectionCost Business Objects.  The class implements IVehicleInspectionCostCollection.</p>
	/// <p>Generated by iGov - Custom Class</p>
	/// </summary>
	[Serializable]
	public class VehicleInspectionCostCollection : VehicleInspectionCostCollectionBase, IVehicleInspectionCostCollection
	{
		#region Class Construction & Destruction

		/// <summary>
		/// <p>Creates a collection of VehicleInspectionCost Business Objects.</p>
		/// </summary>
		public VehicleInspectionCostCollection() : base()
		{
			// Do Not Remove - Instance Constructor
		}

		/// <summary>
		/// <p>VehicleInspectionCost collection constructor used during serialization.</p>
		/// </summary>
		/// <param name="info">Serialization object holding deserialized object information.</param>
		/// <param name="context">The source of the serialized stream associated with the object.</param>
		public VehicleInspectionCostCollection(SerializationInfo info, StreamingContext context) : base (info, context)
		{
			// Do Not Remove - Instance Constructor
		}

		#endregion
	}
}
