namespace Welririx.CRM
{
	using System;


	using System.Xml.Serialization;

	using Welririx.Core;

	using Welririx.Core.Data;

	using Welririx.Core.Attributes ;

	using System.CodeDom.Compiler;



	[GeneratedCode(@"Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", @"8.4.0.0")]
	public class FleetEquipmentInspectionCostCollectionBase : Welririx.Core.Business.ComponentCollection, Welririx.CRM.IFleetEquipmentInspectionCostCollectionBase

	{

		// ************************************************************

		//The private BaseData object that is the real storage place

		//for all data for this business object

		// ************************************************************

		private Welririx.CRM.FleetEquipmentInspectionCostBase.FleetEquipmentInspectionCostBaseData _fleetEquipmentInspectionCostBaseData = new Welririx.CRM.FleetEquipmentInspectionCostBase.FleetEquipmentInspectionCostBaseData();



		/// <summary>

		/// Constructor for default collection

		/// </summary>

		public FleetEquipmentInspectionCostCollectionBase():base()
		{

			m_sTableName = "ICSTFEQ";

			this.KeyColumns.Add(new DBRef(m_sTableName, "COSTKEY"));

			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("SERVNO", "SERVNO", "CUSTPROB"));



			SetDefaultValues();

		}

		public FleetEquipmentInspectionCostCollectionBase(System.Runtime.Serialization.SerializationInfo info,

			System.Runtime.Serialization.StreamingContext context) : base(info, context)

		{

			m_sTableName = "ICSTFEQ";

			this.KeyColumns.Add(new DBRef(m_sTableName, "COSTKEY"));

			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("SERVNO", "SERVNO", "CUSTPROB"));


			SetDefaultValues();

		}



		protected override string ChildMoniker

		{

			get

			{

				return ("Welririx.CRM.FleetEquipmentInspectionCost");

			}

		}



		public virtual System.Int32 CostKey
		{

			get

			{

				return _fleetEquipmentInspectionCostBaseData.COSTKEY;

			}

			set

			{

				//--------------------------------------------------------------------------

				//Some extra code that we will need will set both this object to dirty

				//as well as our parent (i.e. this collection)

				//--------------------------------------------------------------------------

				bool bIsParentNotified = false;

				bool bWasPropertyChanged = false;



				if (_fleetEquipmentInspectionCostBaseData.COSTKEY != value)

				{

					_fleetEquipmentInspectionCostBaseData.SetDirty("COSTKEY");

					bWasPropertyChanged = true;
					IsValid = false;
                    IsLoaded = false;
					bIsParentNotified = true;

				}



				//--------------------------------------------------------------------------

				//set the null status bit to the special null subclass if this is a 

				//null value otherwise make sure it is used

				//--------------------------------------------------------------------------				

				if (Welririx.Core.Business.Component.IsEmptyValue((object)value))

				{

					_fleetEquipmentInspectionCostBaseData.SetNull("COSTKEY");


                    _fleetEquipmentInspectionCostBaseData.COSTKEY = Welririx.Core.Business.NullDefault.IntDefault;

				}

				else

				{

					_fleetEquipmentInspectionCostBaseData.SetNotNull("COSTKEY");

					_fleetEquipmentInspectionCostBaseData.COSTKEY = value ;

				}



				if (bIsParentNotified)

				{

					NotifyParent();

				}



				//--------------------------------------------------------------------------

				//Notify the component of the change so that the component

				//knows that it is dirty

				//--------------------------------------------------------------------------

				if (bWasPropertyChanged)

					InternalOnPropertyChanged("COSTKEY", _fleetEquipmentInspectionCostBaseData.COSTKEY);

			}

		}



		public virtual System.Int32 DestinationBudgetKey
		{

			get

			{

				if (CanAutoLoad( "DSTBGTKEY"))

				{

					LoadByKey();

				}



				return _fleetEquipmentInspectionCostBaseData.DSTBGTKEY;

			}

			set

			{

				if (CanAutoLoad( "DSTBGTKEY"))

				{

					LoadByKey();

				}



				bool bWasPropertyChanged = false;



				if (_fleetEquipmentInspectionCostBaseData.DSTBGTKEY != value)

				{

					_fleetEquipmentInspectionCostBaseData.SetDirty("DSTBGTKEY");

					bWasPropertyChanged = true;

				}



				//--------------------------------------------------------------------------

				//set the null status bit to the special null subclass if this is a 

				//null value otherwise make sure it is used

				//--------------------------------------------------------------------------				

				if (Welririx.Core.Business.Component.IsEmptyValue((object)value))

				{

					_fleetEquipmentInspectionCostBaseData.SetNull("DSTBGTKEY");


                    _fleetEquipmentInspectionCostBaseData.DSTBGTKEY = Welririx.Core.Business.NullDefault.IntDefault;

				}

				else

				{

					_fleetEquipmentInspectionCostBaseData.SetNotNull("DSTBGTKEY");

					_fleetEquipmentInspectionCostBaseData.DSTBGTKEY = value ;

				}



				//--------------------------------------------------------------------------

				//Notify the component of the change so that the component

				//knows that it is dirty

				//--------------------------------------------------------------------------

				if (bWasPropertyChanged)

					InternalOnPropertyChanged("DSTBGTKEY", _fleetEquipmentInspectionCostBaseData.DSTBGTKEY);

			}

		}



		public virtual System.String DestinationBudgetNumber
		{

			get

			{

				if (CanAutoLoad( "DSTBGTNO"))

				{

					LoadByKey();

				}



				return _fleetEquipmentInspectionCostBaseData.DSTBGTNO;

			}

			set

			{

				if (CanAutoLoad( "DSTBGTNO"))

				{

					LoadByKey();

				}



				bool bWasPropertyChanged = false;



				if (_fleetEquipmentInspectionCostBaseData.DSTBGTNO != value)

				{

					_fleetEquipmentInspectionCostBaseData.SetDirty("DSTBGTNO");

					bWasPropertyChanged = true;

				}



				//--------------------------------------------------------------------------

				//set the null status bit to the special null subclass if this is a 

				//null value otherwise make sure it is used

				//--------------------------------------------------------------------------				

				if (Welririx.Core.Business.Component.IsEmptyValue((object)value))

				{

					_fleetEquipmentInspectionCostBaseData.SetNull("DSTBGTNO");


                    _fleetEquipmentInspectionCostBaseData.DSTBGTNO = Welririx.Core.Business.NullDefault.StringDefault;

				}

				else

				{

					_fleetEquipmentInspectionCostBaseData.SetNotNull("DSTBGTNO");

					_fleetEquipmentInspectionCostBaseData.DSTBGTNO = value ;

				}



				//--------------------------------------------------------------------------

				//Notify the component of the change so that the component

				//knows that it is dirty

				//--------------------------------------------------------------------------

				if (bWasPropertyChanged)

					InternalOnPropertyChanged("DSTBGTNO", _fleetEquipmentInspectionCostBaseData.DSTBGTNO);

			}

		}



		public virtual System.String EquipmentType
		{

			get

			{

				if (CanAutoLoad( "EQTYPE"))

				{

					LoadByKey();

				}



				return _fleetEquipmentInspectionCostBaseData.EQTYPE;

			}

			set

			{

				if (CanAutoLoad( "EQTYPE"))

				{

					LoadByKey();

				}



				bool bWasPropertyChanged = false;



				if (_fleetEquipmentInspectionCostBaseData.EQTYPE != value)

				{

					_fleetEquipmentInspectionCostBaseData.SetDirty("EQTYPE");

					bWasPropertyChanged = true;

				}



				//--------------------------------------------------------------------------

				//set the null status bit to the special null subclass if this is a 

				//null value otherwise make sure it is used

				//--------------------------------------------------------------------------				

				if (Welririx.Core.Business.Component.IsEmptyValue((object)value))

				{

					_fleetEquipmentInspectionCostBaseData.SetNull("EQTYPE");


                    _fleetEquipmentInspectionCostBaseData.EQTYPE = Welririx.Core.Business.NullDefault.StringDefault;

				}

				else

				{

					_fleetEquipmentInspectionCostBaseData.SetNotNull("EQTYPE");

					_fleetEquipmentInspectionCostBaseData.EQTYPE = value ;

				}



				//--------------------------------------------------------------------------

				//Notify the component of the change so that the component

				//knows that it is dirty

				//--------------------------------------------------------------------------

				if (bWasPropertyChanged)

					InternalOnPropertyChanged("EQTYPE", _fleetEquipmentInspectionCostBaseData.EQTYPE);

			}

		}



		public virtual System.Int32 EquipmentUnit
		{

			get

			{

				if (CanAutoLoad( "EQKEY"))

				{

					LoadByKey();

				}



				return _fleetEquipmentInspectionCostBaseData.EQKEY;

			}

			set

			{

				if (CanAutoLoad( "EQKEY"))

				{

					LoadByKey();

				}



				bool bWasPropertyChanged = false;



				if (_fleetEquipmentInspectionCostBaseData.EQKEY != value)

				{

					_fleetEquipmentInspectionCostBaseData.SetDirty("EQKEY");

					bWasPropertyChanged = true;

				}



				//--------------------------------------------------------------------------

				//set the null status bit to the special null subclass if this is a 

				//null value otherwise make sure it is used

				//--------------------------------------------------------------------------				

				if (Welririx.Core.Business.Component.IsEmptyValue((object)value))

				{

					_fleetEquipmentInspectionCostBaseData.SetNull("EQKEY");


                    _fleetEquipmentInspectionCostBaseData.EQKEY = Welririx.Core.Business.NullDefault.IntDefault;

				}

				else

				{

					_fleetEquipmentInspectionCostBaseData.SetNotNull("EQKEY");

					_fleetEquipmentInspectionCostBaseData.EQKEY = value ;

				}



				//--------------------------------------------------------------------------

				//Notify the component of the change so that the component

				//knows that it is dirty

				//--------------------------------------------------------------------------

				if (bWasPropertyChanged)

					InternalOnPropertyChanged("EQKEY", _fleetEquipmentInspectionCostBaseData.EQKEY);

			}

		}



		public virtual System.String Operator
		{

			get

			{

				if (CanAutoLoad( "OPERATOR"))

				{

					LoadByKey();

				}



				return _fleetEquipmentInspectionCostBaseData.OPERATOR;

			}

			set

			{

				if (CanAutoLoad( "OPERATOR"))

				{

					LoadByKey();

				}



				bool bWasPropertyChanged = false;



				if (_fleetEquipmentInspectionCostBaseData.OPERATOR != value)

				{

					_fleetEquipmentInspectionCostBaseData.SetDirty("OPERATOR");

					bWasPropertyChanged = true;

				}



				//--------------------------------------------------------------------------

				//set the null status bit to the special null subclass if this is a 

				//null value otherwise make sure it is used

				//--------------------------------------------------------------------------				

				if (Welririx.Core.Business.Component.IsEmptyValue((object)value))

				{

					_fleetEquipmentInspectionCostBaseData.SetNull("OPERATOR");


                    _fleetEquipmentInspectionCostBaseData.OPERATOR = Welririx.Core.Business.NullDefault.StringDefault;

				}

				else

				{

					_fleetEquipmentInspectionCostBaseData.SetNotNull("OPERATOR");

					_fleetEquipmentInspectionCostBaseData.OPERATOR = value ;

				}



				//--------------------------------------------------------------------------

				//Notify the component of the change so that the component

				//knows that it is dirty

				//--------------------------------------------------------------------------

				if (bWasPropertyChanged)

					InternalOnPropertyChanged("OPERATOR", _fleetEquipmentInspectionCostBaseData.OPERATOR);

			}

		}



		public virtual System.Int32 ServiceRequest
		{

			get

			{

				if (CanAutoLoad( "SERVNO"))

				{

					LoadByKey();

				}



				return _fleetEquipmentInspectionCostBaseData.SERVNO;

			}

			set

			{

				if (CanAutoLoad( "SERVNO"))

				{

					LoadByKey();

				}



				bool bWasPropertyChanged = false;



				if (_fleetEquipmentInspectionCostBaseData.SERVNO != value)

				{

					_fleetEquipmentInspectionCostBaseData.SetDirty("SERVNO");

					bWasPropertyChanged = true;

				}



				//--------------------------------------------------------------------------

				//set the null status bit to the special null subclass if this is a 

				//null value otherwise make sure it is used

				//--------------------------------------------------------------------------				

				if (Welririx.Core.Business.Component.IsEmptyValue((object)value))

				{

					_fleetEquipmentInspectionCostBaseData.SetNull("SERVNO");


                    _fleetEquipmentInspectionCostBaseData.SERVNO = Welririx.Core.Business.NullDefault.IntDefault;

				}

				else

				{

					_fleetEquipmentInspectionCostBaseData.SetNotNull("SERVNO");

					_fleetEquipmentInspectionCostBaseData.SERVNO = value ;

				}



				//--------------------------------------------------------------------------

				//Notify the component of the change so that the component

				//knows that it is dirty

				//--------------------------------------------------------------------------

				if (bWasPropertyChanged)

					InternalOnPropertyChanged("SERVNO", _fleetEquipmentInspectionCostBaseData.SERVNO);

			}

		}



		public virtual System.Int32 SourceBudgetKey
		{

			get

			{

				if (CanAutoLoad( "SRCBGTKEY"))

				{

					LoadByKey();

				}



				return _fleetEquipmentInspectionCostBaseData.SRCBGTKEY;

			}

			set

			{

				if (CanAutoLoad( "SRCBGTKEY"))

				{

					LoadByKey();

				}



				bool bWasPropertyChanged = false;



				if (_fleetEquipmentInspectionCostBaseData.SRCBGTKEY != value)

				{

					_fleetEquipmentInspectionCostBaseData.SetDirty("SRCBGTKEY");

					bWasPropertyChanged = true;

				}



				//--------------------------------------------------------------------------

				//set the null status bit to the special null subclass if this is a 

				//null value otherwise make sure it is used

				//--------------------------------------------------------------------------				

				if (Welririx.Core.Business.Component.IsEmptyValue((object)value))

				{

					_fleetEquipmentInspectionCostBaseData.SetNull("SRCBGTKEY");


                    _fleetEquipmentInspectionCostBaseData.SRCBGTKEY = Welririx.Core.Business.NullDefault.IntDefault;

				}

				else

				{

					_fleetEquipmentInspectionCostBaseData.SetNotNull("SRCBGTKEY");

					_fleetEquipmentInspectionCostBaseData.SRCBGTKEY = value ;

				}



				//--------------------------------------------------------------------------

				//Notify the component of the change so that the component

				//knows that it is dirty

				//--------------------------------------------------------------------------

				if (bWasPropertyChanged)

					InternalOnPropertyChanged("SRCBGTKEY", _fleetEquipmentInspectionCostBaseData.SRCBGTKEY);

			}

		}



		public virtual System.String SourceBudgetNumber
		{

			get

			{

				if (CanAutoLoad( "SRCBGTNO"))

				{

					LoadByKey();

				}



				return _fleetEquipmentInspectionCostBaseData.SRCBGTNO;

			}

			set

			{

				if (CanAutoLoad( "SRCBGTNO"))

				{

					LoadByKey();

				}



				bool bWasPropertyChanged = false;



				if (_fleetEquipmentInspectionCostBaseData.SRCBGTNO != value)

				{

					_fleetEquipmentInspectionCostBaseData.SetDirty("SRCBGTNO");

					bWasPropertyChanged = true;

				}



				//--------------------------------------------------------------------------

				//set the null status bit to the special null subclass if this is a 

				//null value otherwise make sure it is used

				//--------------------------------------------------------------------------				

				if (Welririx.Core.Business.Component.IsEmptyValue((object)value))

				{

					_fleetEquipmentInspectionCostBaseData.SetNull("SRCBGTNO");


                    _fleetEquipmentInspectionCostBaseData.SRCBGTNO = Welririx.Core.Business.NullDefault.StringDefault;

				}

				else

				{

					_fleetEquipmentInspectionCostBaseData.SetNotNull("SRCBGTNO");

					_fleetEquipmentInspectionCostBaseData.SRCBGTNO = value ;

				}



				//--------------------------------------------------------------------------

				//Notify the component of the change so that the component

				//knows that it is dirty

				//--------------------------------------------------------------------------

				if (bWasPropertyChanged)

					InternalOnPropertyChanged("SRCBGTNO", _fleetEquipmentInspectionCostBaseData.SRCBGTNO);

			}

		}



		/// <summary>

		/// Retrieves the System License identifier for this object.

		/// </summary>

		public override string SystemLicense

		{

			get { return "Customer Service"; }

		}



		/// <summary>

		/// The Underlying Data Store

		/// </summary>

		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Hidden)]

		public override Welririx.Core.Business.IComponentData UnderlyingDataStore

		{

			get

			{

				return this._fleetEquipmentInspectionCostBaseData;

			}

		}



		public override object GetDataValue(string name)

		{

			Object oResult = null;



			switch (name.ToUpper())

			{

				case "COSTKEY":

				{

					oResult = _fleetEquipmentInspectionCostBaseData.COSTKEY;

					break;

				}



				case "DSTBGTKEY":

				{

					if (CanAutoLoad( name))

					{

						LoadByKey();

					}



					oResult = _fleetEquipmentInspectionCostBaseData.DSTBGTKEY;

					break;

				}



				case "DSTBGTNO":

				{

					if (CanAutoLoad( name))

					{

						LoadByKey();
					}



					oResult = _fleetEquipmentInspectionCostBaseData.DSTBGTNO;

					break;

				}



				case "EQKEY":

				{

					if (CanAutoLoad( name))

					{
						LoadByKey();
					}



					oResult = _fleetEquipmentInspectionCostBaseData.EQKEY;

					break;

				}



				case "EQTYPE":

				{

					if (CanAutoLoad( name))

					{

						LoadByKey();

					}



					oResult = _fleetEquipmentInspectionCostBaseData.EQTYPE;

					break;

				}



				case "OPERATOR":

				{

					if (CanAutoLoad( name))

					{

						LoadByKey();

					}



					oResult = _fleetEquipmentInspectionCostBaseData.OPERATOR;

					break;

				}



				case "SERVNO":

				{

					if (CanAutoLoad( name))

					{

						LoadByKey();

					}



					oResult = _fleetEquipmentInspectionCostBaseData.SERVNO;

					break;

				}



				case "SRCBGTKEY":

				{

					if (CanAutoLoad( name))

					{

						LoadByKey();

					}



					oResult = _fleetEquipmentInspectionCostBaseData.SRCBGTKEY;

					break;

				}



				case "SRCBGTNO":

				{

					if (CanAutoLoad( name))

					{

						LoadByKey();

					}



					oResult = _fleetEquipmentInspectionCostBaseData.SRCBGTNO;

					break;

				}



				default:

				{
					oResult = base.GetDataValue(name);

					break;

				}



			}



			return oResult;

		}



		public new static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)

		{

			return Welririx.CRM.FleetEquipmentInspectionCostBase.GetSchemaTable(out oTable);

		}



		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)

		{

			oTable = null;

			return FleetEquipmentInspectionCostBase.GetSchemaTable(out oTable);

		}





		public override Welririx.Core.Result SetDataValue(string name, object value)

		{

			Welririx.Core.Result oResult = Welririx.Core.Result.Success;



			switch (name.ToUpper())

			{

				case "COSTKEY":

				{

					if (value != null && value.ToString() != String.Empty &&  value is System.Int32)

					{

						if ((System.Int32) value != _fleetEquipmentInspectionCostBaseData.COSTKEY)

						{
							_fleetEquipmentInspectionCostBaseData.SetDirty("COSTKEY");
							IsValid = false;
                            IsLoaded = false;
							_fleetEquipmentInspectionCostBaseData.COSTKEY = (System.Int32) value;

							NotifyParent();

							InternalOnPropertyChanged("COSTKEY", _fleetEquipmentInspectionCostBaseData.COSTKEY);

						}



						if (Welririx.Core.Business.Component.IsEmptyValue(value))

						{

							_fleetEquipmentInspectionCostBaseData.SetNull("COSTKEY");

						}

						else

						{

							_fleetEquipmentInspectionCostBaseData.SetNotNull("COSTKEY");

						}

					}

					else

					{

						oResult = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));

					}



					break;

				}



				case "DSTBGTKEY":

				{

					if (CanAutoLoad( name))

					{

						LoadByKey();

					}



					if (value != null && value.ToString() != String.Empty &&  value is System.Int32)

					{

						if ((System.Int32) value != _fleetEquipmentInspectionCostBaseData.DSTBGTKEY)

						{
							_fleetEquipmentInspectionCostBaseData.SetDirty("DSTBGTKEY");
							_fleetEquipmentInspectionCostBaseData.DSTBGTKEY = (System.Int32) value;

							InternalOnPropertyChanged("DSTBGTKEY", _fleetEquipmentInspectionCostBaseData.DSTBGTKEY);

						}



						if (Welririx.Core.Business.Component.IsEmptyValue(value))

						{

							_fleetEquipmentInspectionCostBaseData.SetNull("DSTBGTKEY");

						}

						else

						{

							_fleetEquipmentInspectionCostBaseData.SetNotNull("DSTBGTKEY");

						}

					}

					else

					{

						oResult = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));

					}



					break;

				}



				case "DSTBGTNO":

				{

					if (CanAutoLoad( name))

					{

						LoadByKey();

					}



					if (value != null && value.ToString() != String.Empty &&  value is System.String)

					{

						if ((System.String) value != _fleetEquipmentInspectionCostBaseData.DSTBGTNO)

						{
							_fleetEquipmentInspectionCostBaseData.SetDirty("DSTBGTNO");
							_fleetEquipmentInspectionCostBaseData.DSTBGTNO = (System.String) value;

							InternalOnPropertyChanged("DSTBGTNO", _fleetEquipmentInspectionCostBaseData.DSTBGTNO);

						}



						if (Welririx.Core.Business.Component.IsEmptyValue(value))

						{

							_fleetEquipmentInspectionCostBaseData.SetNull("DSTBGTNO");

						}

						else

						{

							_fleetEquipmentInspectionCostBaseData.SetNotNull("DSTBGTNO");

						}

					}

					else

					{

						oResult = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));

					}



					break;

				}



				case "EQKEY":

				{

					if (CanAutoLoad( name))

					{

						LoadByKey();

					}



					if (value != null && value.ToString() != String.Empty &&  value is System.Int32)

					{

						if ((System.Int32) value != _fleetEquipmentInspectionCostBaseData.EQKEY)

						{
							_fleetEquipmentInspectionCostBaseData.SetDirty("EQKEY");
							_fleetEquipmentInspectionCostBaseData.EQKEY = (System.Int32) value;

							InternalOnPropertyChanged("EQKEY", _fleetEquipmentInspectionCostBaseData.EQKEY);

						}



						if (Welririx.Core.Business.Component.IsEmptyValue(value))

						{

							_fleetEquipmentInspectionCostBaseData.SetNull("EQKEY");

						}

						else

						{

							_fleetEquipmentInspectionCostBaseData.SetNotNull("EQKEY");

						}

					}

					else

					{

						oResult = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));

					}



					break;

				}



				case "EQTYPE":

				{

					if (CanAutoLoad( name))

					{

						LoadByKey();

					}



					if (value != null && value.ToString() != String.Empty &&  value is System.String)

					{

						if ((System.String) value != _fleetEquipmentInspectionCostBaseData.EQTYPE)

						{
							_fleetEquipmentInspectionCostBaseData.SetDirty("EQTYPE");
							_fleetEquipmentInspectionCostBaseData.EQTYPE = (System.String) value;

							InternalOnPropertyChanged("EQTYPE", _fleetEquipmentInspectionCostBaseData.EQTYPE);

						}



						if (Welririx.Core.Business.Component.IsEmptyValue(value))

						{

							_fleetEquipmentInspectionCostBaseData.SetNull("EQTYPE");

						}

						else

						{

							_fleetEquipmentInspectionCostBaseData.SetNotNull("EQTYPE");

						}

					}

					else

					{

						oResult = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));

					}



					break;

				}



				case "OPERATOR":

				{

					if (CanAutoLoad( name))

					{

						LoadByKey();

					}



					if (value != null && value.ToString() != String.Empty &&  value is System.String)

					{

						if ((System.String) value != _fleetEquipmentInspectionCostBaseData.OPERATOR)

						{
							_fleetEquipmentInspectionCostBaseData.SetDirty("OPERATOR");
							_fleetEquipmentInspectionCostBaseData.OPERATOR = (System.String) value;

							InternalOnPropertyChanged("OPERATOR", _fleetEquipmentInspectionCostBaseData.OPERATOR);

						}



						if (Welririx.Core.Business.Component.IsEmptyValue(value))

						{

							_fleetEquipmentInspectionCostBaseData.SetNull("OPERATOR");

						}

						else

						{

							_fleetEquipmentInspectionCostBaseData.SetNotNull("OPERATOR");

						}

					}

					else

					{

						oResult = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));

					}



					break;

				}



				case "SERVNO":

				{

					if (CanAutoLoad( name))

					{

						LoadByKey();

					}



					if (value != null && value.ToString() != String.Empty &&  value is System.Int32)

					{

						if ((System.Int32) value != _fleetEquipmentInspectionCostBaseData.SERVNO)

						{
							_fleetEquipmentInspectionCostBaseData.SetDirty("SERVNO");
							_fleetEquipmentInspectionCostBaseData.SERVNO = (System.Int32) value;

							InternalOnPropertyChanged("SERVNO", _fleetEquipmentInspectionCostBaseData.SERVNO);

						}



						if (Welririx.Core.Business.Component.IsEmptyValue(value))

						{

							_fleetEquipmentInspectionCostBaseData.SetNull("SERVNO");

						}

						else

						{

							_fleetEquipmentInspectionCostBaseData.SetNotNull("SERVNO");

						}

					}

					else

					{

						oResult = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));

					}



					break;

				}



				case "SRCBGTKEY":

				{

					if (CanAutoLoad( name))

					{

						LoadByKey();

					}



					if (value != null && value.ToString() != String.Empty &&  value is System.Int32)

					{

						if ((System.Int32) value != _fleetEquipmentInspectionCostBaseData.SRCBGTKEY)

						{
							_fleetEquipmentInspectionCostBaseData.SetDirty("SRCBGTKEY");
							_fleetEquipmentInspectionCostBaseData.SRCBGTKEY = (System.Int32) value;

							InternalOnPropertyChanged("SRCBGTKEY", _fleetEquipmentInspectionCostBaseData.SRCBGTKEY);

						}



						if (Welririx.Core.Business.Component.IsEmptyValue(value))

						{

							_fleetEquipmentInspectionCostBaseData.SetNull("SRCBGTKEY");

						}

						else

						{

							_fleetEquipmentInspectionCostBaseData.SetNotNull("SRCBGTKEY");

						}

					}

					else

					{

						oResult = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));

					}



					break;

				}



				case "SRCBGTNO":

				{

					if (CanAutoLoad( name))

					{

						LoadByKey();

					}



					if (value != null && value.ToString() != String.Empty &&  value is System.String)

					{

						if ((System.String) value != _fleetEquipmentInspectionCostBaseData.SRCBGTNO)

						{
							_fleetEquipmentInspectionCostBaseData.SetDirty("SRCBGTNO");
							_fleetEquipmentInspectionCostBaseData.SRCBGTNO = (System.String) value;

							InternalOnPropertyChanged("SRCBGTNO", _fleetEquipmentInspectionCostBaseData.SRCBGTNO);

						}



						if (Welririx.Core.Business.Component.IsEmptyValue(value))

						{

							_fleetEquipmentInspectionCostBaseData.SetNull("SRCBGTNO");

						}

						else

						{

							_fleetEquipmentInspectionCostBaseData.SetNotNull("SRCBGTNO");

						}

					}

					else

					{

						oResult = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));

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



		public override void SetDefaultValues()

		{

			_fleetEquipmentInspectionCostBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;

			_fleetEquipmentInspectionCostBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _fleetEquipmentInspectionCostBaseData.CHRGDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;

			_fleetEquipmentInspectionCostBaseData.CHRGDTTMTO = Welririx.Core.Business.NullDefault.DateTimeDefault;

			_fleetEquipmentInspectionCostBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;

			_fleetEquipmentInspectionCostBaseData.COSTKEY = Welririx.Core.Business.NullDefault.IntDefault;

			_fleetEquipmentInspectionCostBaseData.DSTBGTKEY = Welririx.Core.Business.NullDefault.IntDefault;

			_fleetEquipmentInspectionCostBaseData.DSTBGTNO = Welririx.Core.Business.NullDefault.StringDefault;

			_fleetEquipmentInspectionCostBaseData.EQKEY = Welririx.Core.Business.NullDefault.IntDefault;

			_fleetEquipmentInspectionCostBaseData.EQTYPE = Welririx.Core.Business.NullDefault.StringDefault;

			_fleetEquipmentInspectionCostBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;

			_fleetEquipmentInspectionCostBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;

			_fleetEquipmentInspectionCostBaseData.OPERATOR = Welririx.Core.Business.NullDefault.StringDefault;

			_fleetEquipmentInspectionCostBaseData.RATE = Welririx.Core.Business.NullDefault.DecimalDefault;

			_fleetEquipmentInspectionCostBaseData.SERVNO = Welririx.Core.Business.NullDefault.IntDefault;

			_fleetEquipmentInspectionCostBaseData.SRCBGTKEY = Welririx.Core.Business.NullDefault.IntDefault;

			_fleetEquipmentInspectionCostBaseData.SRCBGTNO = Welririx.Core.Business.NullDefault.StringDefault;

			_fleetEquipmentInspectionCostBaseData.TOTCOST = Welririx.Core.Business.NullDefault.DecimalDefault;

			_fleetEquipmentInspectionCostBaseData.USAGE = Welririx.Core.Business.NullDefault.DoubleDefault;

			base.SetDefaultValues();

		}



	}

}
