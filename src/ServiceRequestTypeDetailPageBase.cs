namespace Welririx.CRM
{
	using System;
	using System.Xml.Serialization;
	using System.CodeDom.Compiler;

	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Business;
	using Welririx.Core.Attributes;

	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ServiceRequestTypeDetailPageBase : Component, IServiceRequestTypeDetailPageBase
	{
		private ServiceRequestTypeDetailPageBaseData _serviceRequestTypeDetailPageBaseData = new ServiceRequestTypeDetailPageBaseData();

		protected static SchemaTable m_SchemaTable = null;

		private static object m_SchemaTableSync = new object();

		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ServiceRequestTypeDetailPageBaseData : ComponentData<ServiceRequestTypeDetailPageBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public int DETAILPAGEKEY;
			public string MODBY;
			public DateTime MODDTTM;
			public int SRTDETAILPAGEKEY;
			public int SRTYPE;

			public ServiceRequestTypeDetailPageBaseData() : base(7)
			{
			}

			public override int GetColumnIndex(string name)
			{
				int retVal = -1;
				switch (name.ToUpper())
				{
					case "ADDBY": retVal = 0; break;
					case "ADDDTTM": retVal = 1; break;
					case "DETAILPAGEKEY": retVal = 2; break;
					case "MODBY": retVal = 3; break;
					case "MODDTTM": retVal = 4; break;
					case "SRTDETAILPAGEKEY": retVal = 5; break;
					case "SRTYPE": retVal = 6; break;
				}
				return retVal;
			}

			protected override void Copy(ServiceRequestTypeDetailPageBaseData from, ServiceRequestTypeDetailPageBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.DETAILPAGEKEY = from.DETAILPAGEKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.SRTDETAILPAGEKEY = from.SRTDETAILPAGEKEY;
				to.SRTYPE = from.SRTYPE;
			}
		}

		public ServiceRequestTypeDetailPageBase()
		{
			m_sTableName = "SRTDETAILPAGE";
			KeyColumns.Add(new DBRef(m_sTableName, "SRTDETAILPAGEKEY"));
			ParentLinkages.Add(new DBParentLinkage("DETAILPAGEKEY", "DETAILPAGEKEY", "DETAILPAGE"));
			ParentLinkages.Add(new DBParentLinkage("SRTYPE", "PROBKEY", "PROBDEFN"));
			SetDefaultValues();
		}

		public ServiceRequestTypeDetailPageBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "SRTDETAILPAGE";
			KeyColumns.Add(new DBRef(m_sTableName, "SRTDETAILPAGEKEY"));
			ParentLinkages.Add(new DBParentLinkage("DETAILPAGEKEY", "DETAILPAGEKEY", "DETAILPAGE"));
			ParentLinkages.Add(new DBParentLinkage("SRTYPE", "PROBKEY", "PROBDEFN"));
			SetDefaultValues();
		}

		public virtual IDetailPage DetailPageKey
		{
			get
			{
				if (CanAutoLoad("DETAILPAGEKEY")) LoadByKey();
				Result res = null;
				IComponent comp = null;
				if (_serviceRequestTypeDetailPageBaseData.DETAILPAGEKEY == NullDefault.IntDefault)
				{
					_serviceRequestTypeDetailPageBaseData.DETAILPAGEKEY = 1;
					_serviceRequestTypeDetailPageBaseData.SetNotNull("DETAILPAGEKEY");
				}
				res = GetChild("Welririx.CRM.DetailPage", "DetailPageKey", ref comp, true);
				if (res[0].Code == ResultCode.NewChildComponent)
				{
					((IDetailPageBase)(IDetailPage)comp).DetailPageKey = _serviceRequestTypeDetailPageBaseData.DETAILPAGEKEY;
				}
				else if (comp != null)
				{
					_serviceRequestTypeDetailPageBaseData.DETAILPAGEKEY = ((IDetailPageBase)(IDetailPage)comp).DetailPageKey;
					InternalOnPropertyChanged("DETAILPAGEKEY", _serviceRequestTypeDetailPageBaseData.DETAILPAGEKEY);
				}
				return (IDetailPage)comp;
			}
			set
			{
				if (CanAutoLoad("DETAILPAGEKEY")) LoadByKey();
				bool isPropDirty = false;
				if (((value == null) && (_serviceRequestTypeDetailPageBaseData.DETAILPAGEKEY != NullDefault.IntDefault)) || ((value != null) && (_serviceRequestTypeDetailPageBaseData.DETAILPAGEKEY != ((IDetailPageBase)value).DetailPageKey)))
				{
					_serviceRequestTypeDetailPageBaseData.SetDirty("DETAILPAGEKEY");
					isPropDirty = true;
				}
				if (value == null || ((IDetailPageBase)value).DetailPageKey == 0)
				{
					RemoveChild("Welririx.CRM.DetailPage", "DetailPageKey");
					_serviceRequestTypeDetailPageBaseData.DETAILPAGEKEY = 1;
				}
				else
				{
					SetChild("Welririx.CRM.DetailPage", "DetailPageKey", value);
					_serviceRequestTypeDetailPageBaseData.DETAILPAGEKEY = ((IDetailPageBase)value).DetailPageKey;
				}
				_serviceRequestTypeDetailPageBaseData.SetNotNull("DETAILPAGEKEY");
				if (isPropDirty)
				{
					InternalOnPropertyChanged("DETAILPAGEKEY", _serviceRequestTypeDetailPageBaseData.DETAILPAGEKEY);
				}
			}
		}

		public virtual IServiceRequestType ServiceRequestType
		{
			get
			{
				if (CanAutoLoad("SRTYPE")) LoadByKey();
				Result res = null;
				IComponent comp = null;
				if (_serviceRequestTypeDetailPageBaseData.SRTYPE == NullDefault.IntDefault)
				{
					_serviceRequestTypeDetailPageBaseData.SRTYPE = 1;
					_serviceRequestTypeDetailPageBaseData.SetNotNull("SRTYPE");
				}
				res = GetChild("Welririx.CRM.ServiceRequestType", "ServiceRequestType", ref comp, true);
				if (res[0].Code == ResultCode.NewChildComponent)
				{
					((IServiceRequestTypeBase)(IServiceRequestType)comp).RequestTypeKey = _serviceRequestTypeDetailPageBaseData.SRTYPE;
				}
				else if (comp != null)
				{
					_serviceRequestTypeDetailPageBaseData.SRTYPE = ((IServiceRequestTypeBase)(IServiceRequestType)comp).RequestTypeKey;
					InternalOnPropertyChanged("SRTYPE", _serviceRequestTypeDetailPageBaseData.SRTYPE);
				}
				return (IServiceRequestType)comp;
			}
			set
			{
				if (CanAutoLoad("SRTYPE")) LoadByKey();
				bool isPropDirty = false;
				if (((value == null) && (_serviceRequestTypeDetailPageBaseData.SRTYPE != NullDefault.IntDefault)) || ((value != null) && (_serviceRequestTypeDetailPageBaseData.SRTYPE != ((IServiceRequestTypeBase)value).RequestTypeKey)))
				{
					_serviceRequestTypeDetailPageBaseData.SetDirty("SRTYPE");
					isPropDirty = true;
				}
				if (value == null || ((IServiceRequestTypeBase)value).RequestTypeKey == 0)
				{
					RemoveChild("Welririx.CRM.ServiceRequestType", "ServiceRequestType");
					_serviceRequestTypeDetailPageBaseData.SRTYPE = 1;
				}
				else
				{
					SetChild("Welririx.CRM.ServiceRequestType", "ServiceRequestType", value);
					_serviceRequestTypeDetailPageBaseData.SRTYPE = ((IServiceRequestTypeBase)value).RequestTypeKey;
				}
				_serviceRequestTypeDetailPageBaseData.SetNotNull("SRTYPE");
				if (isPropDirty)
				{
					InternalOnPropertyChanged("SRTYPE", _serviceRequestTypeDetailPageBaseData.SRTYPE);
				}
			}
		}

		public virtual int SRTypeDetailPageKey
		{
			get
			{
				return _serviceRequestTypeDetailPageBaseData.SRTDETAILPAGEKEY;
			}
			set
			{
				bool bNotify = false;
				bool bIsDirty = false;
				if (_serviceRequestTypeDetailPageBaseData.SRTDETAILPAGEKEY != value)
				{
					_serviceRequestTypeDetailPageBaseData.SetDirty("SRTDETAILPAGEKEY");
					bIsDirty = true;
					IsValid = false;
					IsLoaded = false;
					bNotify = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestTypeDetailPageBaseData.SetNull("SRTDETAILPAGEKEY");
					_serviceRequestTypeDetailPageBaseData.SRTDETAILPAGEKEY = NullDefault.IntDefault;
				}
				else
				{
					_serviceRequestTypeDetailPageBaseData.SetNotNull("SRTDETAILPAGEKEY");
					_serviceRequestTypeDetailPageBaseData.SRTDETAILPAGEKEY = value;
				}
				if (bNotify)
				{
					NotifyParent();
				}
				if (bIsDirty)
				{
					InternalOnPropertyChanged("SRTDETAILPAGEKEY", _serviceRequestTypeDetailPageBaseData.SRTDETAILPAGEKEY);
				}
			}
		}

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
				return _serviceRequestTypeDetailPageBaseData;
			}
		}

		protected override Result CheckAllRequired()
		{
			Result retVal = Result.Success;
			Result childResult = Result.Success;

			retVal = base.CheckAllRequired();
			if (IsNull("SRTDETAILPAGEKEY") && (ComponentStatus != ComponentProcessStatus.New))
			{
				retVal = retVal.Add(new Result(4203001, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "SRTypeDetailPageKey", "ServiceRequestTypeDetailPage")));
			}

			return retVal;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result retVal = Result.Success;
			Result childResult = Result.Success;

			retVal = base.CheckChildrenInDatabase();
			if (this.DetailPageKey != null)
			{
				childResult = ((IComponent)DetailPageKey).CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					retVal = retVal.Add(new Result(4203000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "DetailPageKey")));
					retVal = retVal.Add(childResult);
				}
				else if (IsDirty("DETAILPAGEKEY") && !((IComponent)DetailPageKey).IsEffective && ((IReadOnlyComponent)DetailPageKey).IsLoaded)
				{
					retVal = retVal.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "DetailPageKey")));
				}
				else
				{
					DetailPageKey = DetailPageKey;
				}
			}
			if (this.ServiceRequestType != null)
			{
				childResult = ((IComponent)this.ServiceRequestType).CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					retVal = retVal.Add(new Result(4203002, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ServiceRequestType")));
					retVal = retVal.Add(childResult);
				}
				else if (IsDirty("SRTYPE") && !((IComponent)this.ServiceRequestType).IsEffective && ((IReadOnlyComponent)this.ServiceRequestType).IsLoaded)
				{
					retVal = retVal.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ServiceRequestType")));
				}
				else
				{
					this.ServiceRequestType = this.ServiceRequestType;
				}
			}
			return retVal;
		}

		public override object GetDataValue(string name)
		{
			object retVal = null;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _serviceRequestTypeDetailPageBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _serviceRequestTypeDetailPageBaseData.ADDDTTM;
					break;
				case "DETAILPAGEKEY":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _serviceRequestTypeDetailPageBaseData.DETAILPAGEKEY;
					break;
				case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _serviceRequestTypeDetailPageBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _serviceRequestTypeDetailPageBaseData.MODDTTM;
					break;
				case "SRTDETAILPAGEKEY":
					retVal = _serviceRequestTypeDetailPageBaseData.SRTDETAILPAGEKEY;
					break;
				case "SRTYPE":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _serviceRequestTypeDetailPageBaseData.SRTYPE;
					break;
				default:
					retVal = base.GetDataValue(name);
					break;
			}
			return retVal;
		}

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_SRTYPEDTL_CCDTL1"))
			{
				CRelation oToAdd = new CRelation();
				oToAdd.Name = "FK_SRTYPEDTL_CCDTL";
				oToAdd.FromProdFamAndTable = "CRM.SRTDETAILPAGE";
				oToAdd.FromKey = "DETAILPAGEKEY";
				oToAdd.ToProdFamAndTable = "CRM.DETAILPAGE";
				oToAdd.ToKey = "DETAILPAGEKEY";
				oToAdd.CommonID = "DetailPage";
				oFKRelationships.Add("FK_SRTYPEDTL_CCDTL1", oToAdd);
			}

			if (!oFKRelationships.ContainsKey("FK_SRTYPE_DTLPAGE1"))
			{
				CRelation oToAdd = new CRelation();
				oToAdd.Name = "FK_SRTYPE_DTLPAGE";
				oToAdd.FromProdFamAndTable = "CRM.SRTDETAILPAGE";
				oToAdd.FromKey = "SRTYPE";
				oToAdd.ToProdFamAndTable = "CRM.PROBDEFN";
				oToAdd.ToKey = "PROBKEY";
				oToAdd.CommonID = "ServiceRequestType";
				oFKRelationships.Add("FK_SRTYPE_DTLPAGE1", oToAdd);
			}

			return result;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			
			if(m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if(m_SchemaTable == null)
					{
						// Create and Set Table
						oTable = new SchemaTable();
						oTable.Name = "SRTDETAILPAGE";
						oTable.Owner = "CRM";
						oTable.CommonID = "ServiceRequestTypeDetailPage";
						oTable.ProductFamily = "CRM";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CRM.ServiceRequestTypeDetailPage";
						oTable.TableType = TableType.Standard;

						SchemaColumn oAddedBy = new SchemaColumn();
						oAddedBy.Name = "ADDBY";
						oAddedBy.CommonID = "AddedBy";
						oAddedBy.DataType = "V";
						oAddedBy.ParentObject = oTable;
						oAddedBy.Length = 30;
						oAddedBy.UseSearchOrder = 0;
						oAddedBy.ShowSearchOrder = 0;
						oAddedBy.DefaultValue = "";
						oAddedBy.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oAddedBy);

						SchemaColumn oAddedDttm = new SchemaColumn();
						oAddedDttm.Name = "ADDDTTM";
						oAddedDttm.CommonID = "AddedDateTime";
						oAddedDttm.DataType = "T";
						oAddedDttm.ParentObject = oTable;
						oAddedDttm.Length = 0;
						oAddedDttm.UseSearchOrder = 0;
						oAddedDttm.ShowSearchOrder = 0;
						oAddedDttm.DefaultValue = "GETDATE()";
						oAddedDttm.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oAddedDttm);

						SchemaColumn oProbDetKey = new SchemaColumn();
						oProbDetKey.Name = "DETAILPAGEKEY";
						oProbDetKey.CommonID = "DetailPageKey";
						oProbDetKey.DataType = "I";
						oProbDetKey.ParentObject = oTable;
						oProbDetKey.Length = 0;
						oProbDetKey.UseSearchOrder = 0;
						oProbDetKey.ShowSearchOrder = 0;
						oProbDetKey.DefaultValue = "1";
						oProbDetKey.HasCheckConstraint = false;
						oProbDetKey.FKey = "CRM.DETAILPAGE";
						oProbDetKey.FKeyAsCommonID = "CRM.DetailPage";
						oProbDetKey.FKeyColName = "DETAILPAGEKEY";
						oTable.Columns.Add("DETAILPAGEKEY", oProbDetKey);

						SchemaColumn oModBy = new SchemaColumn();
						oModBy.Name = "MODBY";
						oModBy.CommonID = "LastModifiedBy";
						oModBy.DataType = "V";
						oModBy.ParentObject = oTable;
						oModBy.Length = 30;
						oModBy.UseSearchOrder = 0;
						oModBy.ShowSearchOrder = 0;
						oModBy.DefaultValue = "";
						oModBy.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oModBy);

						SchemaColumn oModDttm = new SchemaColumn();
						oModDttm.Name = "MODDTTM";
						oModDttm.CommonID = "LastModifiedDateTime";
						oModDttm.DataType = "T";
						oModDttm.ParentObject = oTable;
						oModDttm.Length = 0;
						oModDttm.UseSearchOrder = 0;
						oModDttm.ShowSearchOrder = 0;
						oModDttm.DefaultValue = "";
						oModDttm.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oModDttm);

						SchemaColumn oSrType = new SchemaColumn();
						oSrType.Name = "SRTYPE";
						oSrType.CommonID = "ServiceRequestType";
						oSrType.DataType = "I";
						oSrType.ParentObject = oTable;
						oSrType.Length = 0;
						oSrType.UseSearchOrder = 0;
						oSrType.ShowSearchOrder = 0;
						oSrType.DefaultValue = "1";
						oSrType.HasCheckConstraint = false;
						oSrType.FKey = "CRM.PROBDEFN";
						oSrType.FKeyAsCommonID = "CRM.ServiceRequestType";
						oSrType.FKeyColName = "PROBKEY";
						oTable.Columns.Add("SRTYPE", oSrType);

						SchemaColumn oSrtDtlPageKey = new SchemaColumn();
						oSrtDtlPageKey.Name = "SRTDETAILPAGEKEY";
						oSrtDtlPageKey.CommonID = "SRTypeDetailPageKey";
						oSrtDtlPageKey.DataType = "I";
						oSrtDtlPageKey.ParentObject = oTable;
						oSrtDtlPageKey.Length = 0;
						oSrtDtlPageKey.UseSearchOrder = 0;
						oSrtDtlPageKey.ShowSearchOrder = 0;
						oSrtDtlPageKey.DefaultValue = "";
						oSrtDtlPageKey.HasCheckConstraint = false;
						oSrtDtlPageKey.Key = "PRIMARY";
						oSrtDtlPageKey.RefTable = "ZEQ_SRTDETAILPAGE";
						oTable.PrimaryKeyColl.Add("SRTDETAILPAGEKEY");
						oTable.Columns.Add("SRTDETAILPAGEKEY", oSrtDtlPageKey);

						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return result;
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			switch (sFKCommonID)
			{
				default:
					return null;
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}

		public override Result SetDataValue(string name, object value)
		{
			Result retVal = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();

					if (value is string)
					{
						if ((string)value != _serviceRequestTypeDetailPageBaseData.ADDBY)
						{
							_serviceRequestTypeDetailPageBaseData.SetDirty("ADDBY");
							_serviceRequestTypeDetailPageBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _serviceRequestTypeDetailPageBaseData.ADDBY);
						}

						if (IsEmptyValue(value)) 
						{
							_serviceRequestTypeDetailPageBaseData.SetNull("ADDBY");
						}
						else
						{
							_serviceRequestTypeDetailPageBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						retVal = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();

					if (value is DateTime)
					{
						if ((DateTime)value != _serviceRequestTypeDetailPageBaseData.ADDDTTM)
						{
							_serviceRequestTypeDetailPageBaseData.SetDirty("ADDDTTM");
							_serviceRequestTypeDetailPageBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _serviceRequestTypeDetailPageBaseData.ADDDTTM);
						}

						if (IsEmptyValue(value)) 
						{
							_serviceRequestTypeDetailPageBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_serviceRequestTypeDetailPageBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						retVal = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "DETAILPAGEKEY":
					if (CanAutoLoad(name)) LoadByKey();

					if (value is int)
					{
						if ((int)value != _serviceRequestTypeDetailPageBaseData.DETAILPAGEKEY)
						{
							_serviceRequestTypeDetailPageBaseData.SetDirty("DETAILPAGEKEY");
							_serviceRequestTypeDetailPageBaseData.DETAILPAGEKEY = (int)value;
							InternalOnPropertyChanged("DETAILPAGEKEY", _serviceRequestTypeDetailPageBaseData.DETAILPAGEKEY);
						}

						if (IsEmptyValue(value)) 
						{
							_serviceRequestTypeDetailPageBaseData.SetNull("DETAILPAGEKEY");
						}
						else
						{
							_serviceRequestTypeDetailPageBaseData.SetNotNull("DETAILPAGEKEY");
						}
					}
					else
					{
						retVal = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();

					if (value is string)
					{
						if ((string)value != _serviceRequestTypeDetailPageBaseData.MODBY)
						{
							_serviceRequestTypeDetailPageBaseData.SetDirty("MODBY");
							_serviceRequestTypeDetailPageBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _serviceRequestTypeDetailPageBaseData.MODBY);
						}

						if (IsEmptyValue(value)) 
						{
							_serviceRequestTypeDetailPageBaseData.SetNull("MODBY");
						}
						else
						{
							_serviceRequestTypeDetailPageBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						retVal = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();

					if (value is DateTime)
					{
						if ((DateTime)value != _serviceRequestTypeDetailPageBaseData.MODDTTM)
						{
							_serviceRequestTypeDetailPageBaseData.SetDirty("MODDTTM");
							_serviceRequestTypeDetailPageBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _serviceRequestTypeDetailPageBaseData.MODDTTM);
						}

						if (IsEmptyValue(value)) 
						{
							_serviceRequestTypeDetailPageBaseData.SetNull("MODDTTM");
						}
						else
						{
							_serviceRequestTypeDetailPageBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						retVal = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "SRTDETAILPAGEKEY":

					if (value is int)
					{
						if ((int)value != _serviceRequestTypeDetailPageBaseData.SRTDETAILPAGEKEY)
						{
							_serviceRequestTypeDetailPageBaseData.SetDirty("SRTDETAILPAGEKEY");
							IsValid = false;
							IsLoaded = false;
							_serviceRequestTypeDetailPageBaseData.SRTDETAILPAGEKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("SRTDETAILPAGEKEY", _serviceRequestTypeDetailPageBaseData.SRTDETAILPAGEKEY);
						}

						if (IsEmptyValue(value)) 
						{
							_serviceRequestTypeDetailPageBaseData.SetNull("SRTDETAILPAGEKEY");
						}
						else
						{
							_serviceRequestTypeDetailPageBaseData.SetNotNull("SRTDETAILPAGEKEY");
						}
					}
					else
					{
						retVal = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "SRTYPE":
					if (CanAutoLoad(name)) LoadByKey();

					if (value is int)
					{
						if ((int)value != _serviceRequestTypeDetailPageBaseData.SRTYPE)
						{
							_serviceRequestTypeDetailPageBaseData.SetDirty("SRTYPE");
							_serviceRequestTypeDetailPageBaseData.SRTYPE = (int)value;
							InternalOnPropertyChanged("SRTYPE", _serviceRequestTypeDetailPageBaseData.SRTYPE);
						}

						if (IsEmptyValue(value)) 
						{
							_serviceRequestTypeDetailPageBaseData.SetNull("SRTYPE");
						}
						else
						{
							_serviceRequestTypeDetailPageBaseData.SetNotNull("SRTYPE");
						}
					}
					else
					{
						retVal = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				default:
					retVal = base.SetDataValue(name, value);
					break;
			}
			return retVal;
		}

		public override void SetDefaultValues()
		{
			_serviceRequestTypeDetailPageBaseData.ADDBY = NullDefault.StringDefault;
			_serviceRequestTypeDetailPageBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_serviceRequestTypeDetailPageBaseData.DETAILPAGEKEY = NullDefault.IntDefault;
			_serviceRequestTypeDetailPageBaseData.MODBY = NullDefault.StringDefault;
			_serviceRequestTypeDetailPageBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_serviceRequestTypeDetailPageBaseData.SRTDETAILPAGEKEY = NullDefault.IntDefault;
			_serviceRequestTypeDetailPageBaseData.SRTYPE = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
	}
}
