using System;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.TypeUtilities;
using Welririx.Utilities;
using Welririx.Core.Utils;
using Welririx.Utilities.Data;
using Welririx.Utilities.DataAccessModel;
using Welririx.Data;
using Welririx.Collections;
using Welririx.LogUtils;
using Welririx.Utilities.Diagnostics;
using Welririx.Core.Security;
using Welririx.Utilities.EnterpriseServices;
using Welririx.ConnectionUtilities;
using Welririx.Core.Messaging;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core.Data;

namespace Welririx.CRM
{
	/// <summary>
	/// Implements the middle layer for the 'ServiceRequestSeverity' table.
	/// </summary>
	/// <remarks>
	/// If you need to add logic to this middle layer object, do not modify it (changes will be overwritten). Create a subclass(ServiceRequestSeverity) and add your logic there.  Your subclass must derive from 'ServiceRequestSeverityBase', as shown below.
	///		<code>
	///			public class ServiceRequestSeverity : ServiceRequestSeverityBase
	///			{
	///				// ... my code here
	///			}
	///		</code>
	/// Important, the subclass must have the same class name as the middle layer class, with 'Base' added to the end. In this example, the implementing subclass's name is 'ServiceRequestSeverity'.  The middle layer object ('ServiceRequestSeverityBase') has a corresponding 'ServiceRequestSeverityBaseData' object, which corresponds one-for-one to fields in the database. Most application code will not use the 'ServiceRequestSeverityBaseData' object directly.
	/// </remarks>
	[System.CodeDom.Compiler.GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ServiceRequestSeverityBase : Component, IServiceRequestSeverityBase
	{
		protected static SchemaTable m_SchemaTable;

		#region ServiceRequestSeverityBase class constructor

		public ServiceRequestSeverityBase() : base()
		{
			this.m_sTableName = "SERVICEREQUESTSEVERITY";
 
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "SERVICEREQUESTSEVERITYKEY"));

			this.ParentLinkages.Add(new DBParentLinkage("PROBKEY", "PROBKEY", "PROBDEFN"));

			this.SetDefaultValues();
		}


		public ServiceRequestSeverityBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			this.m_sTableName = "SERVICEREQUESTSEVERITY";

			this.KeyColumns.Add(new DBRef(this.m_sTableName, "SERVICEREQUESTSEVERITYKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("PROBKEY", "PROBKEY", "PROBDEFN"));

			this.SetDefaultValues();
		}
		#endregion

		#region ServiceRequestSeverityBase data object
		private ServiceRequestSeverityBaseData _serviceRequestSeverityBaseData = new ServiceRequestSeverityBaseData();

		[System.CodeDom.Compiler.GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
		public class ServiceRequestSeverityBaseData : ComponentData<ServiceRequestSeverityBaseData>
		{
			public string			ADDBY;
			public DateTime			ADDDTTM;
			public string			CODE;
			public string			DESCRIPT;
			public DateTime			EFFDATE;
			public DateTime			EXPDATE;
			public string			MODBY;
			public DateTime			MODDTTM;
			public int				PROBKEY;
			public int				SCORE;
			public int				SERVICEREQUESTSEVERITYKEY;

			public ServiceRequestSeverityBaseData() : base(11)
			{
			}

			public override int GetColumnIndex(string name)
			{
				int index = -1;
				switch(name.ToUpper())
				{
					case "ADDBY":
						index = 0;
						break;
					case "ADDDTTM":
						index = 1;
						break;
					case "CODE":
						index = 2;
						break;
					case "DESCRIPT":
						index = 3;
						break;
					case "EFFDATE":
						index = 4;
						break;
					case "EXPDATE":
						index = 5;
						break;
					case "MODBY":
						index = 6;
						break;
					case "MODDTTM":
						index = 7;
						break;
					case "PROBKEY":
						index = 8;
						break;
					case "SCORE":
						index = 9;
						break;
					case "SERVICEREQUESTSEVERITYKEY":
						index = 10;
						break;
				}
				return index;
			}

			protected override void Copy(ServiceRequestSeverityBaseData from, ServiceRequestSeverityBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CODE = from.CODE;
				to.DESCRIPT = from.DESCRIPT;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PROBKEY = from.PROBKEY;
				to.SCORE = from.SCORE;
				to.SERVICEREQUESTSEVERITYKEY = from.SERVICEREQUESTSEVERITYKEY;
			}
		}
		#endregion

		#region ServiceRequestSeverityBase Properties
	
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Hidden)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _serviceRequestSeverityBaseData;
			}
		}
		
		
		public virtual string Code
		{
			get
			{
				if(this.CanAutoLoad("CODE"))
					this.LoadByKey();  	

				return _serviceRequestSeverityBaseData.CODE;
			}
			set
			{
				if(this.CanAutoLoad("CODE")) 
					this.LoadByKey();  	

				bool bRaiseEvent = false;
				
				if(_serviceRequestSeverityBaseData.CODE != value)
				{
					_serviceRequestSeverityBaseData.SetDirty("CODE");
					bRaiseEvent = true;
				}

				if(IsEmptyValue(value))
				{
					_serviceRequestSeverityBaseData.SetNull("CODE");
					_serviceRequestSeverityBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_serviceRequestSeverityBaseData.SetNotNull("CODE");
					_serviceRequestSeverityBaseData.CODE = value;
				}
				
		
				if(bRaiseEvent) 
					this.InternalOnPropertyChanged("CODE", _serviceRequestSeverityBaseData.CODE);
			}
		}


		
		public virtual string Description
		{
			get
			{
				if(this.CanAutoLoad("DESCRIPT"))
					this.LoadByKey();  	

				return _serviceRequestSeverityBaseData.DESCRIPT;
			}
			set
			{
				if(this.CanAutoLoad("DESCRIPT")) 
					this.LoadByKey();  	

				bool bRaiseEvent = false;
				
				if(_serviceRequestSeverityBaseData.DESCRIPT != value)
				{
					_serviceRequestSeverityBaseData.SetDirty("DESCRIPT");
					bRaiseEvent = true;
				}

				if(IsEmptyValue(value))
				{
					_serviceRequestSeverityBaseData.SetNull("DESCRIPT");
					_serviceRequestSeverityBaseData.DESCRIPT = NullDefault.StringDefault;
				}
				else
				{
					_serviceRequestSeverityBaseData.SetNotNull("DESCRIPT");
					_serviceRequestSeverityBaseData.DESCRIPT = value;
				}
				
		
				if(bRaiseEvent) 
					this.InternalOnPropertyChanged("DESCRIPT", _serviceRequestSeverityBaseData.DESCRIPT);
			}
		}


		
		public virtual System.DateTime EffectiveDate
		{
			get
			{
				if(this.CanAutoLoad("EFFDATE"))
					this.LoadByKey();  	

				return _serviceRequestSeverityBaseData.EFFDATE;
			}
			set
			{
				if(this.CanAutoLoad("EFFDATE")) 
					this.LoadByKey();  	

				bool bRaiseEvent = false;
				
				if(_serviceRequestSeverityBaseData.EFFDATE != value)
				{
					_serviceRequestSeverityBaseData.SetDirty("EFFDATE");
					bRaiseEvent = true;
				}

				if(IsEmptyValue(value))
				{
					_serviceRequestSeverityBaseData.SetNull("EFFDATE");
					_serviceRequestSeverityBaseData.EFFDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_serviceRequestSeverityBaseData.SetNotNull("EFFDATE");
					_serviceRequestSeverityBaseData.EFFDATE = value;
				}
				
		
				if(bRaiseEvent) 
					this.InternalOnPropertyChanged("EFFDATE", _serviceRequestSeverityBaseData.EFFDATE);
			}
		}


		
		public virtual System.DateTime ExpireDate
		{
			get
			{
				if(this.CanAutoLoad("EXPDATE"))
					this.LoadByKey();  	

				return _serviceRequestSeverityBaseData.EXPDATE;
			}
			set
			{
				if(this.CanAutoLoad("EXPDATE")) 
					this.LoadByKey();  	

				bool bRaiseEvent = false;
				
				if(_serviceRequestSeverityBaseData.EXPDATE != value)
				{
					_serviceRequestSeverityBaseData.SetDirty("EXPDATE");
					bRaiseEvent = true;
				}

				if(IsEmptyValue(value))
				{
					_serviceRequestSeverityBaseData.SetNull("EXPDATE");
					_serviceRequestSeverityBaseData.EXPDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_serviceRequestSeverityBaseData.SetNotNull("EXPDATE");
					_serviceRequestSeverityBaseData.EXPDATE = value;
				}
				
		
				if(bRaiseEvent) 
					this.InternalOnPropertyChanged("EXPDATE", _serviceRequestSeverityBaseData.EXPDATE);
			}
		}


		
		public virtual Int32 Score
		{
			get
			{
				if(this.CanAutoLoad("SCORE"))
					this.LoadByKey();  	

				return _serviceRequestSeverityBaseData.SCORE;
			}
			set
			{
				if(this.CanAutoLoad("SCORE")) 
					this.LoadByKey();  	

				bool bRaiseEvent = false;
				
				if(_serviceRequestSeverityBaseData.SCORE != value)
				{
					_serviceRequestSeverityBaseData.SetDirty("SCORE");
					bRaiseEvent = true;
				}

				if(IsEmptyValue(value))
				{
					_serviceRequestSeverityBaseData.SetNull("SCORE");
					_serviceRequestSeverityBaseData.SCORE = NullDefault.IntDefault;
				}
				else
				{
					_serviceRequestSeverityBaseData.SetNotNull("SCORE");
					_serviceRequestSeverityBaseData.SCORE = value;
				}
				
		
				if(bRaiseEvent) 
					this.InternalOnPropertyChanged("SCORE", _serviceRequestSeverityBaseData.SCORE);
			}
		}


		
		public virtual System.Int32 ServiceRequestSeverityKey
		{
			get
			{
				return _serviceRequestSeverityBaseData.SERVICEREQUESTSEVERITYKEY;
			}
			set
			{
				
				bool bRaiseParentEvent = false;
				bool bRaiseEvent = false;
				
				if(_serviceRequestSeverityBaseData.SERVICEREQUESTSEVERITYKEY != value)
				{
					_serviceRequestSeverityBaseData.SetDirty("SERVICEREQUESTSEVERITYKEY");
					bRaiseEvent = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bRaiseParentEvent = true;
				}

				if(IsEmptyValue(value))
				{
					_serviceRequestSeverityBaseData.SetNull("SERVICEREQUESTSEVERITYKEY");
					_serviceRequestSeverityBaseData.SERVICEREQUESTSEVERITYKEY = NullDefault.IntDefault;
				}
				else
				{
					_serviceRequestSeverityBaseData.SetNotNull("SERVICEREQUESTSEVERITYKEY");
					_serviceRequestSeverityBaseData.SERVICEREQUESTSEVERITYKEY = value;
				}
				
	
				if(bRaiseParentEvent)
					this.NotifyParent();

			
				if(bRaiseEvent) 
					this.InternalOnPropertyChanged("SERVICEREQUESTSEVERITYKEY", _serviceRequestSeverityBaseData.SERVICEREQUESTSEVERITYKEY);
			}
		}


		
		public virtual IServiceRequestType ServiceRequestType
		{
			get
			{
				if(this.CanAutoLoad("PROBKEY"))
					this.LoadByKey();  	

				Result oResult = null;
				IComponent child = null;
				if(_serviceRequestSeverityBaseData.PROBKEY == NullDefault.IntDefault)
				{
					_serviceRequestSeverityBaseData.PROBKEY = 1;
					_serviceRequestSeverityBaseData.SetNotNull("PROBKEY");
				}
				oResult = GetChild("Welririx.CRM.ServiceRequestType", "ServiceRequestType", ref child, true);	// load if needed
				if(oResult[0].Code == 30L)
				{
					((IServiceRequestTypeBase)child).RequestTypeKey = _serviceRequestSeverityBaseData.PROBKEY;
				}
				else if(child != null)
				{
					_serviceRequestSeverityBaseData.PROBKEY = ((IServiceRequestTypeBase)child).RequestTypeKey;
					this.InternalOnPropertyChanged("PROBKEY", _serviceRequestSeverityBaseData.PROBKEY);	
				}

				return (IServiceRequestType)child;
			}
			set
			{
				if(this.CanAutoLoad("PROBKEY"))
					this.LoadByKey();  	

				bool bRaiseEvent = false;
				
				if((value == null && _serviceRequestSeverityBaseData.PROBKEY != NullDefault.IntDefault)
					|| (value != null && _serviceRequestSeverityBaseData.PROBKEY != ((IServiceRequestTypeBase)value).RequestTypeKey))
				{
					_serviceRequestSeverityBaseData.SetDirty("PROBKEY");
					bRaiseEvent = true;
				}

				if(value == null || ((IServiceRequestTypeBase)value).RequestTypeKey == 0 )
				{
					this.RemoveChild("Welririx.CRM.ServiceRequestType", "ServiceRequestType");
					string _PROBKEY = "1";
					_serviceRequestSeverityBaseData.PROBKEY = Convert.ToInt32(_PROBKEY);
				}
				else
				{
					this.SetChild("Welririx.CRM.ServiceRequestType", "ServiceRequestType", (IComponent)value);
					_serviceRequestSeverityBaseData.PROBKEY = ((IServiceRequestTypeBase)value).RequestTypeKey;
				}
				_serviceRequestSeverityBaseData.SetNotNull("PROBKEY");
								
		
				if(bRaiseEvent) 
					this.InternalOnPropertyChanged("PROBKEY", _serviceRequestSeverityBaseData.PROBKEY);
			}
		}
		#endregion


		public override Boolean IsEffective
		{
			get
			{
				if(this.ExpireDate != NullDefault.DateTimeDefault &&
					this.ExpireDate.Date < System.DateTime.Now.Date)
				{
					return false;
				}
				if(this.EffectiveDate != NullDefault.DateTimeDefault)
				{
					return this.EffectiveDate.Date <= System.DateTime.Now.Date;
				}
				return true;
			}
		}

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;

			if(!oFKRelationships.ContainsKey("FK_SRSEVERITY_SRTYPE1"))
			{
				CRelation oRelation = new CRelation();
				(oRelation as IDBRelationSchema).Name = "FK_SRSEVERITY_SRTYPE";
				(oRelation as IDBRelationSchema).FromProdFamAndTable = "CRM.SERVICEREQUESTSEVERITY";
				(oRelation as IDBRelationSchema).FromKey = "PROBKEY";
				(oRelation as IDBRelationSchema).ToProdFamAndTable = "CRM.PROBDEFN";
				(oRelation as IDBRelationSchema).ToKey = "PROBKEY";
				(oRelation as IDBRelationSchema).CommonID = "ServiceRequestSeverities";
				oFKRelationships.Add((object)"FK_SRSEVERITY_SRTYPE1", oRelation);
			}

			return oResult;
		}

		public override string SystemLicense
		{
			get
			{
				return  "Customer Service";
			}
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;

			if(m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if(m_SchemaTable == null)
					{
						oTable = new SchemaTable();

						oTable.Name = "SERVICEREQUESTSEVERITY";

						oTable.Owner = "CRM";
						oTable.CommonID = "ServiceRequestSeverity";
						oTable.ProductFamily = "CRM";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CRM.ServiceRequestSeverity";
						oTable.TableType = TableType.Standard;

						SchemaColumn oColADDBY = new SchemaColumn();
						oColADDBY.Name = "ADDBY";
						oColADDBY.CommonID = "AddedBy";
						oColADDBY.DataType = "V";
						oColADDBY.ParentObject = oTable;
						oColADDBY.Length = (short)30;
						oColADDBY.UseSearchOrder = (short)0;
						oColADDBY.ShowSearchOrder = (short)0;
						oColADDBY.DefaultValue = "";
						oColADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oColADDBY);

						SchemaColumn oColADDDTTM = new SchemaColumn();
						oColADDDTTM.Name = "ADDDTTM";
						oColADDDTTM.CommonID = "AddedDateTime";
						oColADDDTTM.DataType = "T";
						oColADDDTTM.ParentObject = oTable;
						oColADDDTTM.Length = (short)0;
						oColADDDTTM.UseSearchOrder = (short)0;
						oColADDDTTM.ShowSearchOrder = (short)0;
						oColADDDTTM.DefaultValue = "GETDATE()";
						oColADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oColADDDTTM);

						SchemaColumn oColCODE = new SchemaColumn();
						oColCODE.Name = "CODE";
						oColCODE.CommonID = "Code";
						oColCODE.DataType = "V";
						oColCODE.ParentObject = oTable;
						oColCODE.Length = (short)50;
						oColCODE.UseSearchOrder = (short)0;
						oColCODE.ShowSearchOrder = (short)0;
						oColCODE.DefaultValue = "";
						oColCODE.HasCheckConstraint = false;
						oTable.Columns.Add("CODE", oColCODE);

						SchemaColumn oColDESCRIPT = new SchemaColumn();
						oColDESCRIPT.Name = "DESCRIPT";
						oColDESCRIPT.CommonID = "Description";
						oColDESCRIPT.DataType = "V";
						oColDESCRIPT.ParentObject = oTable;
						oColDESCRIPT.Length = (short)300;
						oColDESCRIPT.UseSearchOrder = (short)0;
						oColDESCRIPT.ShowSearchOrder = (short)0;
						oColDESCRIPT.DefaultValue = "";
						oColDESCRIPT.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPT", oColDESCRIPT);

						SchemaColumn oColEFFDATE = new SchemaColumn();
						oColEFFDATE.Name = "EFFDATE";
						oColEFFDATE.CommonID = "EffectiveDate";
						oColEFFDATE.DataType = "T";
						oColEFFDATE.ParentObject = oTable;
						oColEFFDATE.Length = (short)0;
						oColEFFDATE.UseSearchOrder = (short)0;
						oColEFFDATE.ShowSearchOrder = (short)0;
						oColEFFDATE.DefaultValue = "";
						oColEFFDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", oColEFFDATE);
						
						SchemaColumn oColEXPDATE = new SchemaColumn();
						oColEXPDATE.Name = "EXPDATE";
						oColEXPDATE.CommonID = "ExpireDate";
						oColEXPDATE.DataType = "T";
						oColEXPDATE.ParentObject = oTable;
						oColEXPDATE.Length = (short)0;
						oColEXPDATE.UseSearchOrder = (short)0;
						oColEXPDATE.ShowSearchOrder = (short)0;
						oColEXPDATE.DefaultValue = "";
						oColEXPDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", oColEXPDATE);

						SchemaColumn oColMODBY = new SchemaColumn();
						oColMODBY.Name = "MODBY";
						oColMODBY.CommonID = "LastModifiedBy";
						oColMODBY.DataType = "V";
						oColMODBY.ParentObject = oTable;
						oColMODBY.Length = (short)30;
						oColMODBY.UseSearchOrder = (short)0;
						oColMODBY.ShowSearchOrder = (short)0;
						oColMODBY.DefaultValue = "";
						oColMODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oColMODBY);

						SchemaColumn oColMODDTTM = new SchemaColumn();
						oColMODDTTM.Name = "MODDTTM";
						oColMODDTTM.CommonID = "LastModifiedDateTime";
						oColMODDTTM.DataType = "T";
						oColMODDTTM.ParentObject = oTable;
						oColMODDTTM.Length = (short)0;
						oColMODDTTM.UseSearchOrder = (short)0;
						oColMODDTTM.ShowSearchOrder = (short)0;
						oColMODDTTM.DefaultValue = "";
						oColMODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oColMODDTTM);

						SchemaColumn oColSCORE = new SchemaColumn();
						oColSCORE.Name = "SCORE";
						oColSCORE.CommonID = "Score";
						oColSCORE.DataType = "I";
						oColSCORE.ParentObject = oTable;
						oColSCORE.Length = (short)0;
						oColSCORE.UseSearchOrder = (short)0;
						oColSCORE.ShowSearchOrder = (short)0;
						oColSCORE.DefaultValue = "";
						oColSCORE.HasCheckConstraint = false;
						oTable.Columns.Add("SCORE", oColSCORE);

						SchemaColumn oColSERVICEREQUESTSEVERITYKEY = new SchemaColumn();
						oColSERVICEREQUESTSEVERITYKEY.Name = "SERVICEREQUESTSEVERITYKEY";
						oColSERVICEREQUESTSEVERITYKEY.CommonID = "ServiceRequestSeverityKey";
						oColSERVICEREQUESTSEVERITYKEY.DataType = "I";
						oColSERVICEREQUESTSEVERITYKEY.ParentObject = oTable;
						oColSERVICEREQUESTSEVERITYKEY.Length = (short)0;
						oColSERVICEREQUESTSEVERITYKEY.UseSearchOrder = (short)0;
						oColSERVICEREQUESTSEVERITYKEY.ShowSearchOrder = (short)0;
						oColSERVICEREQUESTSEVERITYKEY.DefaultValue = "";
						oColSERVICEREQUESTSEVERITYKEY.HasCheckConstraint = false;
						oColSERVICEREQUESTSEVERITYKEY.Key = "PRIMARY";
						oColSERVICEREQUESTSEVERITYKEY.RefTable = "ZEQ_SERVICEREQUESTSEVERITY";
						oTable.PrimaryKeyColl.Add("SERVICEREQUESTSEVERITYKEY");
						oTable.Columns.Add("SERVICEREQUESTSEVERITYKEY", oColSERVICEREQUESTSEVERITYKEY);
									
						SchemaColumn oColPROBKEY = new SchemaColumn();
						oColPROBKEY.Name = "PROBKEY";
						oColPROBKEY.CommonID = "ServiceRequestType";
						oColPROBKEY.DataType = "I";
						oColPROBKEY.ParentObject = oTable;
						oColPROBKEY.Length = (short)0;
						oColPROBKEY.UseSearchOrder = (short)0;
						oColPROBKEY.ShowSearchOrder = (short)0;
						oColPROBKEY.DefaultValue = "1";
						oColPROBKEY.HasCheckConstraint = false;
						oColPROBKEY.FKey = "CRM.PROBDEFN";
						oColPROBKEY.FKeyAsCommonID = "CRM.ServiceRequestType";
						oColPROBKEY.FKeyColName = "PROBKEY";
						oTable.Columns.Add("PROBKEY", oColPROBKEY);

						m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;

			return oResult;
		}

		private static System.Object m_SchemaTableSync = new System.Object();

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;

			oTable = null;
			oResult = GetSchemaTable(out oTable);
			if(oResult.IsSuccess)
			{
				oResult = this.AppendParentClassColumnsToSchema(ref oTable);
			}
			return oResult;
		}

		public override object GetDataValue(string name)
		{
			object oColValue = null;
			
			switch(name.ToUpper())
			{
				case "ADDBY":
				    if(CanAutoLoad(name))
				        LoadByKey();

					oColValue = _serviceRequestSeverityBaseData.ADDBY;
				    break;
				case "ADDDTTM":
				    if(CanAutoLoad(name))
				        LoadByKey();

					oColValue = _serviceRequestSeverityBaseData.ADDDTTM;
				    break;
				case "CODE":
				    if(CanAutoLoad(name))
				        LoadByKey();

					oColValue = _serviceRequestSeverityBaseData.CODE;
				    break;
				case "DESCRIPT":
				    if(CanAutoLoad(name))
				        LoadByKey();

					oColValue = _serviceRequestSeverityBaseData.DESCRIPT;
				    break;
				case "EFFDATE":
				    if(CanAutoLoad(name))
				        LoadByKey();

					oColValue = _serviceRequestSeverityBaseData.EFFDATE;
				    break;
				case "EXPDATE":
				    if(CanAutoLoad(name))
				        LoadByKey();

					oColValue = _serviceRequestSeverityBaseData.EXPDATE;
				    break;
				case "MODBY":
				    if(CanAutoLoad(name))
				        LoadByKey();

					oColValue = _serviceRequestSeverityBaseData.MODBY;
				    break;
				case "MODDTTM":
				    if(CanAutoLoad(name))
				        LoadByKey();

					oColValue = _serviceRequestSeverityBaseData.MODDTTM;
				    break;
				case "PROBKEY":
				    if(CanAutoLoad(name))
				        LoadByKey();

					oColValue = _serviceRequestSeverityBaseData.PROBKEY;
				    break;
				case "SCORE":
				    if(CanAutoLoad(name))
				        LoadByKey();

					oColValue = _serviceRequestSeverityBaseData.SCORE;
				    break;
				case "SERVICEREQUESTSEVERITYKEY":
				    oColValue = _serviceRequestSeverityBaseData.SERVICEREQUESTSEVERITYKEY;
				    break;
				default:
				    oColValue = base.GetDataValue(name);
					break;
				
			}
			return oColValue;
		}
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;

			switch(name.ToUpper())
			{
				case "ADDBY":
				    if(CanAutoLoad(name))
				        LoadByKey();

					if(value is string)
					{
						if((string)value != _serviceRequestSeverityBaseData.ADDBY)
						{
							_serviceRequestSeverityBaseData.SetDirty("ADDBY");
							_serviceRequestSeverityBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _serviceRequestSeverityBaseData.ADDBY);		
						}

						if(IsEmptyValue(value))
							_serviceRequestSeverityBaseData.SetNull("ADDBY");
						else
							_serviceRequestSeverityBaseData.SetNotNull("ADDBY");
					}
					else
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
				    break;
				case "ADDDTTM":
				    if(CanAutoLoad(name))
				        LoadByKey();

					if(value is System.DateTime)
					{
						if((System.DateTime)value !=_serviceRequestSeverityBaseData.ADDDTTM)
						{
							_serviceRequestSeverityBaseData.SetDirty("ADDDTTM");
							_serviceRequestSeverityBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _serviceRequestSeverityBaseData.ADDDTTM);		
						}

						if(IsEmptyValue(value))
							_serviceRequestSeverityBaseData.SetNull("ADDDTTM");
						else
							_serviceRequestSeverityBaseData.SetNotNull("ADDDTTM");
					}
					else
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
				    break;
				case "CODE":
				    if(CanAutoLoad(name))
				        LoadByKey();

					if(value is string)
					{
						if((string)value != _serviceRequestSeverityBaseData.CODE)
						{
							_serviceRequestSeverityBaseData.SetDirty("CODE");
							_serviceRequestSeverityBaseData.CODE = (string)value;
							InternalOnPropertyChanged("CODE", _serviceRequestSeverityBaseData.CODE);		
						}

						if(IsEmptyValue(value))
							_serviceRequestSeverityBaseData.SetNull("CODE");
						else
							_serviceRequestSeverityBaseData.SetNotNull("CODE");
					}
					else
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
				    break;
				case "DESCRIPT":
				    if(CanAutoLoad(name))
				        LoadByKey();

					if(value is string)
					{
						if((string)value != _serviceRequestSeverityBaseData.DESCRIPT)
						{
							_serviceRequestSeverityBaseData.SetDirty("DESCRIPT");
							_serviceRequestSeverityBaseData.DESCRIPT = (string)value;
							InternalOnPropertyChanged("DESCRIPT", _serviceRequestSeverityBaseData.DESCRIPT);		
						}

						if(IsEmptyValue(value))
							_serviceRequestSeverityBaseData.SetNull("DESCRIPT");
						else
							_serviceRequestSeverityBaseData.SetNotNull("DESCRIPT");
					}
					else
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
				    break;
				case "EFFDATE":
				    if(CanAutoLoad(name))
				        LoadByKey();

					if(value is System.DateTime)
					{
						if((System.DateTime)value !=_serviceRequestSeverityBaseData.EFFDATE)
						{
							_serviceRequestSeverityBaseData.SetDirty("EFFDATE");
							_serviceRequestSeverityBaseData.EFFDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _serviceRequestSeverityBaseData.EFFDATE);		
						}

						if(IsEmptyValue(value))
							_serviceRequestSeverityBaseData.SetNull("EFFDATE");
						else
							_serviceRequestSeverityBaseData.SetNotNull("EFFDATE");
					}
					else
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
				    break;
				case "EXPDATE":
				    if(CanAutoLoad(name))
				        LoadByKey();

					if(value is System.DateTime)
					{
						if((System.DateTime)value !=_serviceRequestSeverityBaseData.EXPDATE)
						{
							_serviceRequestSeverityBaseData.SetDirty("EXPDATE");
							_serviceRequestSeverityBaseData.EXPDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _serviceRequestSeverityBaseData.EXPDATE);		
						}

						if(IsEmptyValue(value))
							_serviceRequestSeverityBaseData.SetNull("EXPDATE");
						else
							_serviceRequestSeverityBaseData.SetNotNull("EXPDATE");
					}
					else
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
				    break;
				case "MODBY":
				    if(CanAutoLoad(name))
				        LoadByKey();

					if(value is string)
					{
						if((string)value != _serviceRequestSeverityBaseData.MODBY)
						{
							_serviceRequestSeverityBaseData.SetDirty("MODBY");
							_serviceRequestSeverityBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _serviceRequestSeverityBaseData.MODBY);		
						}

						if(IsEmptyValue(value))
							_serviceRequestSeverityBaseData.SetNull("MODBY");
						else
							_serviceRequestSeverityBaseData.SetNotNull("MODBY");
					}
					else
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
				    break;
				case "MODDTTM":
				    if(CanAutoLoad(name))
				        LoadByKey();

					if(value is System.DateTime)
					{
						if((System.DateTime)value !=_serviceRequestSeverityBaseData.MODDTTM)
						{
							_serviceRequestSeverityBaseData.SetDirty("MODDTTM");
							_serviceRequestSeverityBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _serviceRequestSeverityBaseData.MODDTTM);		
						}

						if(IsEmptyValue(value))
							_serviceRequestSeverityBaseData.SetNull("MODDTTM");
						else
							_serviceRequestSeverityBaseData.SetNotNull("MODDTTM");
					}
					else
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
				    break;
				case "PROBKEY":
				    if(CanAutoLoad(name))
				        LoadByKey();

					if(value is System.Int32)
					{
						if((System.Int32)value !=_serviceRequestSeverityBaseData.PROBKEY)
						{
							_serviceRequestSeverityBaseData.SetDirty("PROBKEY");
							_serviceRequestSeverityBaseData.PROBKEY = (System.Int32)value;
							InternalOnPropertyChanged("PROBKEY", _serviceRequestSeverityBaseData.PROBKEY);		
						}

						if(IsEmptyValue(value))
							_serviceRequestSeverityBaseData.SetNull("PROBKEY");
						else
							_serviceRequestSeverityBaseData.SetNotNull("PROBKEY");
					}
					else
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
				    break;
				case "SCORE":
				    if(CanAutoLoad(name))
				        LoadByKey();

					if(value is System.Int32)
					{
						if((System.Int32)value !=_serviceRequestSeverityBaseData.SCORE)
						{
							_serviceRequestSeverityBaseData.SetDirty("SCORE");
							_serviceRequestSeverityBaseData.SCORE = (System.Int32)value;
							InternalOnPropertyChanged("SCORE", _serviceRequestSeverityBaseData.SCORE);		
						}

						if(IsEmptyValue(value))
							_serviceRequestSeverityBaseData.SetNull("SCORE");
						else
							_serviceRequestSeverityBaseData.SetNotNull("SCORE");
					}
					else
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
				    break;
				case "SERVICEREQUESTSEVERITYKEY":
					if(value is System.Int32)
					{
						bool bRaiseParentEvent = false;
						
						if((System.Int32)value !=_serviceRequestSeverityBaseData.SERVICEREQUESTSEVERITYKEY)
						{
							_serviceRequestSeverityBaseData.SetDirty("SERVICEREQUESTSEVERITYKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_serviceRequestSeverityBaseData.SERVICEREQUESTSEVERITYKEY = (System.Int32)value;
				            bRaiseParentEvent = true;
				            
							InternalOnPropertyChanged("SERVICEREQUESTSEVERITYKEY", _serviceRequestSeverityBaseData.SERVICEREQUESTSEVERITYKEY);		
						}
						
		
						if(bRaiseParentEvent)
		                    NotifyParent();
					
		                
						if(IsEmptyValue(value))
							_serviceRequestSeverityBaseData.SetNull("SERVICEREQUESTSEVERITYKEY");
						else
							_serviceRequestSeverityBaseData.SetNotNull("SERVICEREQUESTSEVERITYKEY");
					}
					else
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
				    break;
				default:
				    oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}

		public override void SetDefaultValues()
		{
			_serviceRequestSeverityBaseData.ADDBY = NullDefault.StringDefault;
			_serviceRequestSeverityBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_serviceRequestSeverityBaseData.CODE = NullDefault.StringDefault;
			_serviceRequestSeverityBaseData.DESCRIPT = NullDefault.StringDefault;
			_serviceRequestSeverityBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_serviceRequestSeverityBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_serviceRequestSeverityBaseData.MODBY = NullDefault.StringDefault;
			_serviceRequestSeverityBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_serviceRequestSeverityBaseData.PROBKEY = NullDefault.IntDefault;
			_serviceRequestSeverityBaseData.SCORE = NullDefault.IntDefault;
			_serviceRequestSeverityBaseData.SERVICEREQUESTSEVERITYKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}


		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;
			Result oTempResult = Result.Success;

			oResult = base.CheckAllRequired();

			return oResult;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result oTempResult = Result.Success;

			oResult = base.CheckChildrenInDatabase();

			if(this.ServiceRequestType != null)
			{
				// check the 'ServiceRequestType' collection item in the database because it could have already existed, just not rendered in our collection.
				oTempResult = ((IComponent)this.ServiceRequestType).CheckInDatabase();
					
				//  If any of the results are less-than Success, we want to know about them.
				if(!oTempResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(7338000L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"ServiceRequestType"})));
					oResult = oResult.Add(oTempResult);
				}
				else if(this.IsDirty("PROBKEY") && !((IComponent)this.ServiceRequestType).IsEffective && ((IReadOnlyComponent)this.ServiceRequestType).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029L, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[]{"ServiceRequestType"})));
				}
				else
				{
					// check validity of the ServiceRequestType's children in database
					this.ServiceRequestType = this.ServiceRequestType;
				}
			}

			return oResult;
		}


	}
}
