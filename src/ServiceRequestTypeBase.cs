namespace Welririx.CRM
{
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using Welririx.Utils;
	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Business;
	using Welririx.Security.Authentication;
	using Welririx.CDR.CodeEnforcement;
	using Welririx.Core.Correspondence;
	using Welririx.AssetManagement;

	/// <summary>
	/// This class represents the object ServiceRequestType.
	/// </summary>
	public abstract partial class ServiceRequestTypeBase : Component, IServiceRequestTypeBase
	{
	
		protected static SchemaTable m_SchemaTable;

		private const long NullParentResultCode = 30L;

		private ServiceRequestTypeBaseData _serviceRequestTypeBaseData = new ServiceRequestTypeBaseData();

		public ServiceRequestTypeBase()
		{
			m_sTableName="PROBDEFN";

			KeyColumns.Add(new DBRef(m_sTableName, "PROBKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "PROBCODE"));
	
			this.ParentLinkages.Add(new DBParentLinkage("CATEGORY", "CATKEY", "REQTYPCAT"));

			SetDefaultValues();			
		}

		public ServiceRequestTypeBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName="PROBDEFN";

			KeyColumns.Add(new DBRef(m_sTableName, "PROBKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "PROBCODE"));
	
			this.ParentLinkages.Add(new DBParentLinkage("CATEGORY", "CATKEY", "REQTYPCAT"));

			SetDefaultValues();			
		}


	
	#region properties
	
	 

		public virtual bool AllowAssetInsp
		{
			get
			{

				if (CanAutoLoad("ALLOWASSETINSP"))
				{
					LoadByKey();
				}
				
				return _serviceRequestTypeBaseData.ALLOWASSETINSP == "Y";

			}
			set
			{

				if(CanAutoLoad("ALLOWASSETINSP"))
				{
					LoadByKey();
				}

				bool setDirtyFlag = false;					
				if(_serviceRequestTypeBaseData.ALLOWASSETINSP != (value ? "Y" : "N"))
				{
					_serviceRequestTypeBaseData.SetDirty("ALLOWASSETINSP");
					setDirtyFlag = true;
				}		
						
				if(Component.IsEmptyValue(value))
				{
					_serviceRequestTypeBaseData.SetNull("ALLOWASSETINSP");
					_serviceRequestTypeBaseData.ALLOWASSETINSP = "N";		
				}
				else
				{							
					_serviceRequestTypeBaseData.SetNotNull("ALLOWASSETINSP");
					_serviceRequestTypeBaseData.ALLOWASSETINSP = value ? "Y" : "N";
				}		
				

				
				if(setDirtyFlag)
				{
					InternalOnPropertyChanged("ALLOWASSETINSP",  _serviceRequestTypeBaseData.ALLOWASSETINSP);
				}
			}
		}	
			
	 

		public virtual bool AllowCase
		{
			get
			{

				if (CanAutoLoad("ALLOWCASE"))
				{
					LoadByKey();
				}
				
				return _serviceRequestTypeBaseData.ALLOWCASE == "Y";

			}
			set
			{

				if(CanAutoLoad("ALLOWCASE"))
				{
					LoadByKey();
				}

				bool setDirtyFlag = false;					
				if(_serviceRequestTypeBaseData.ALLOWCASE != (value ? "Y" : "N"))
				{
					_serviceRequestTypeBaseData.SetDirty("ALLOWCASE");
					setDirtyFlag = true;
				}		
						
				if(Component.IsEmptyValue(value))
				{
					_serviceRequestTypeBaseData.SetNull("ALLOWCASE");
					_serviceRequestTypeBaseData.ALLOWCASE = "N";		
				}
				else
				{							
					_serviceRequestTypeBaseData.SetNotNull("ALLOWCASE");
					_serviceRequestTypeBaseData.ALLOWCASE = value ? "Y" : "N";
				}		
				

				
				if(setDirtyFlag)
				{
					InternalOnPropertyChanged("ALLOWCASE",  _serviceRequestTypeBaseData.ALLOWCASE);
				}
			}
		}	
			
	 

		public virtual bool AllowOOC
		{
			get
			{

				if (CanAutoLoad("ALLOWOOC"))
				{
					LoadByKey();
				}
				
				return _serviceRequestTypeBaseData.ALLOWOOC == "Y";

			}
			set
			{

				if(CanAutoLoad("ALLOWOOC"))
				{
					LoadByKey();
				}

				bool setDirtyFlag = false;					
				if(_serviceRequestTypeBaseData.ALLOWOOC != (value ? "Y" : "N"))
				{
					_serviceRequestTypeBaseData.SetDirty("ALLOWOOC");
					setDirtyFlag = true;
				}		
						
				if(Component.IsEmptyValue(value))
				{
					_serviceRequestTypeBaseData.SetNull("ALLOWOOC");
					_serviceRequestTypeBaseData.ALLOWOOC = "N";		
				}
				else
				{							
					_serviceRequestTypeBaseData.SetNotNull("ALLOWOOC");
					_serviceRequestTypeBaseData.ALLOWOOC = value ? "Y" : "N";
				}		
				

				
				if(setDirtyFlag)
				{
					InternalOnPropertyChanged("ALLOWOOC",  _serviceRequestTypeBaseData.ALLOWOOC);
				}
			}
		}	
			
	 

		public virtual bool AllowWorkOrder
		{
			get
			{

				if (CanAutoLoad("ALLOWWORKORDER"))
				{
					LoadByKey();
				}
				
				return _serviceRequestTypeBaseData.ALLOWWORKORDER == "Y";

			}
			set
			{

				if(CanAutoLoad("ALLOWWORKORDER"))
				{
					LoadByKey();
				}

				bool setDirtyFlag = false;					
				if(_serviceRequestTypeBaseData.ALLOWWORKORDER != (value ? "Y" : "N"))
				{
					_serviceRequestTypeBaseData.SetDirty("ALLOWWORKORDER");
					setDirtyFlag = true;
				}		
						
				if(Component.IsEmptyValue(value))
				{
					_serviceRequestTypeBaseData.SetNull("ALLOWWORKORDER");
					_serviceRequestTypeBaseData.ALLOWWORKORDER = "N";		
				}
				else
				{							
					_serviceRequestTypeBaseData.SetNotNull("ALLOWWORKORDER");
					_serviceRequestTypeBaseData.ALLOWWORKORDER = value ? "Y" : "N";
				}		
				

				
				if(setDirtyFlag)
				{
					InternalOnPropertyChanged("ALLOWWORKORDER",  _serviceRequestTypeBaseData.ALLOWWORKORDER);
				}
			}
		}	
			
	 

		public virtual int AssetInspType
		{
			get
			{

				if (CanAutoLoad("ASSETINSPTYPE"))
				{
					LoadByKey();
				}
				
				return _serviceRequestTypeBaseData.ASSETINSPTYPE;

			}
			set
			{

				if(CanAutoLoad("ASSETINSPTYPE"))
				{
					LoadByKey();
				}

				bool setDirtyFlag = false;					
				if(_serviceRequestTypeBaseData.ASSETINSPTYPE != value)
				{
					_serviceRequestTypeBaseData.SetDirty("ASSETINSPTYPE");
					setDirtyFlag = true;
				}		
						
				if(Component.IsEmptyValue(value))
				{
					_serviceRequestTypeBaseData.SetNull("ASSETINSPTYPE");
					_serviceRequestTypeBaseData.ASSETINSPTYPE = NullDefault.IntDefault;		
				}
				else
				{							
					_serviceRequestTypeBaseData.SetNotNull("ASSETINSPTYPE");
					_serviceRequestTypeBaseData.ASSETINSPTYPE = value;
				}		
				

				
				if(setDirtyFlag)
				{
					InternalOnPropertyChanged("ASSETINSPTYPE",  _serviceRequestTypeBaseData.ASSETINSPTYPE);
				}
			}
		}	
			
	 

		public virtual IAssetType AssetType
		{
			get
			{
				if (CanAutoLoad("ASSETTYPE"))
				{
					LoadByKey();
				}

				Result result = null;
				IComponent component = null;

				if(_serviceRequestTypeBaseData.ASSETTYPE == NullDefault.IntDefault)
				{
					_serviceRequestTypeBaseData.ASSETTYPE = 1;
					_serviceRequestTypeBaseData.SetNotNull("ASSETTYPE");
				}
				result = GetChild("Welririx.AssetManagement.AssetType", "AssetType", ref component, true);

				if (result[0].Code == NullParentResultCode)
				{
					((IAssetTypeBase)component).AssetType = _serviceRequestTypeBaseData.ASSETTYPE;
				}
				else if ( component != null)
				{
					_serviceRequestTypeBaseData.ASSETTYPE = ((IAssetTypeBase)component).AssetType;
					InternalOnPropertyChanged("ASSETTYPE",  _serviceRequestTypeBaseData.ASSETTYPE);
				}

				return (IAssetType)( component);
			}
			set
			{
				if (CanAutoLoad("ASSETTYPE"))
				{
					LoadByKey();
				}
				bool setDirtyFlag = false;

				if ((value == null && _serviceRequestTypeBaseData.ASSETTYPE != NullDefault.IntDefault) || (value != null && _serviceRequestTypeBaseData.ASSETTYPE != value.AssetType))
				{
					_serviceRequestTypeBaseData.SetDirty("ASSETTYPE");
					setDirtyFlag = true;
				}

				if (value == null || value.AssetType == 0)
				{
					RemoveChild("Welririx.AssetManagement.AssetType", "AssetType");
					_serviceRequestTypeBaseData.ASSETTYPE = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.AssetType", "AssetType", value);
					_serviceRequestTypeBaseData.ASSETTYPE = value.AssetType;
				}		
						
				_serviceRequestTypeBaseData.SetNotNull("ASSETTYPE");
		
				if (setDirtyFlag)
				{
					InternalOnPropertyChanged("ASSETTYPE",  _serviceRequestTypeBaseData.ASSETTYPE);
				}
			}
		}
			
	 

		public virtual Occurence AutoResolve
		{
			get
			{

				if (CanAutoLoad("AUTORES"))
				{
					LoadByKey();
				}
				
				return (Occurence)_serviceRequestTypeBaseData.AUTORES;

			}
			set
			{
				bool setDirtyFlag = false;

				if(CanAutoLoad("AUTORES"))
				{
					LoadByKey();
				}
						
				if(_serviceRequestTypeBaseData.AUTORES != (int)value)
				{
					_serviceRequestTypeBaseData.SetDirty("AUTORES");
					setDirtyFlag = true;
				}		
						
				if(value == Occurence._)
				{
					_serviceRequestTypeBaseData.SetNull("AUTORES");
					_serviceRequestTypeBaseData.AUTORES = NullDefault.IntDefault;		
				}
				else
				{							
					_serviceRequestTypeBaseData.SetNotNull("AUTORES");
					_serviceRequestTypeBaseData.AUTORES = (int)value;
				}		
				

				
				if(setDirtyFlag)
				{
					InternalOnPropertyChanged("AUTORES",  _serviceRequestTypeBaseData.AUTORES);
				}
			}
		}	
					
	 

		public virtual ICRMResolution CaseResolutionCode
		{
			get
			{
				if (CanAutoLoad("CASERES"))
				{
					LoadByKey();
				}

				Result result = null;
				IComponent component = null;

				if(_serviceRequestTypeBaseData.CASERES == NullDefault.StringDefault)
				{
					_serviceRequestTypeBaseData.CASERES = " ";
					_serviceRequestTypeBaseData.SetNotNull("CASERES");
				}
				result = GetChild("Welririx.CRM.CRMResolution", "CaseResolutionCode", ref component, true);

				if (result[0].Code == NullParentResultCode)
				{
					((IComponentCode)component).Code = _serviceRequestTypeBaseData.CASERES;
				}
				else if ( component != null)
				{
					_serviceRequestTypeBaseData.CASERES = ((IComponentCode)component).Code;
					InternalOnPropertyChanged("CASERES",  _serviceRequestTypeBaseData.CASERES);
				}

				return (ICRMResolution)( component);
			}
			set
			{
				if (CanAutoLoad("CASERES"))
				{
					LoadByKey();
				}
				bool setDirtyFlag = false;

				if ((value == null && _serviceRequestTypeBaseData.CASERES != NullDefault.StringDefault) || (value != null && _serviceRequestTypeBaseData.CASERES != value.Code))
				{
					_serviceRequestTypeBaseData.SetDirty("CASERES");
					setDirtyFlag = true;
				}

				if (value == null || value.Code == "")
				{
					RemoveChild("Welririx.CRM.CRMResolution", "CaseResolutionCode");
					_serviceRequestTypeBaseData.CASERES = " ";
				}
				else
				{
					SetChild("Welririx.CRM.CRMResolution", "CaseResolutionCode", value);
					_serviceRequestTypeBaseData.CASERES = value.Code;
				}		
						
				_serviceRequestTypeBaseData.SetNotNull("CASERES");
		
				if (setDirtyFlag)
				{
					InternalOnPropertyChanged("CASERES",  _serviceRequestTypeBaseData.CASERES);
				}
			}
		}
			
	 

		public virtual ICaseType CaseType
		{
			get
			{
				if (CanAutoLoad("CASETYPE"))
				{
					LoadByKey();
				}

				Result result = null;
				IComponent component = null;

				if(_serviceRequestTypeBaseData.CASETYPE == NullDefault.IntDefault)
				{
					_serviceRequestTypeBaseData.CASETYPE = 1;
					_serviceRequestTypeBaseData.SetNotNull("CASETYPE");
				}
				result = GetChild("Welririx.CDR.CodeEnforcement.CaseType", "CaseType", ref component, true);

				if (result[0].Code == NullParentResultCode)
				{
					((ICaseTypeBase)component).CaseTypeKey = _serviceRequestTypeBaseData.CASETYPE;
				}
				else if ( component != null)
				{
					_serviceRequestTypeBaseData.CASETYPE = ((ICaseTypeBase)component).CaseTypeKey;
					InternalOnPropertyChanged("CASETYPE",  _serviceRequestTypeBaseData.CASETYPE);
				}

				return (ICaseType)( component);
			}
			set
			{
				if (CanAutoLoad("CASETYPE"))
				{
					LoadByKey();
				}
				bool setDirtyFlag = false;

				if ((value == null && _serviceRequestTypeBaseData.CASETYPE != NullDefault.IntDefault) || (value != null && _serviceRequestTypeBaseData.CASETYPE != value.CaseTypeKey))
				{
					_serviceRequestTypeBaseData.SetDirty("CASETYPE");
					setDirtyFlag = true;
				}

				if (value == null || value.CaseTypeKey == 0)
				{
					RemoveChild("Welririx.CDR.CodeEnforcement.CaseType", "CaseType");
					_serviceRequestTypeBaseData.CASETYPE = 1;
				}
				else
				{
					SetChild("Welririx.CDR.CodeEnforcement.CaseType", "CaseType", value);
					_serviceRequestTypeBaseData.CASETYPE = value.CaseTypeKey;
				}		
						
				_serviceRequestTypeBaseData.SetNotNull("CASETYPE");
		
				if (setDirtyFlag)
				{
					InternalOnPropertyChanged("CASETYPE",  _serviceRequestTypeBaseData.CASETYPE);
				}
			}
		}
			
	 

		public virtual IRequestTypeCategory Category
		{
			get
			{
				if (CanAutoLoad("CATEGORY"))
				{
					LoadByKey();
				}

				Result result = null;
				IComponent component = null;

				if(_serviceRequestTypeBaseData.CATEGORY == NullDefault.IntDefault)
				{
					_serviceRequestTypeBaseData.CATEGORY = 1;
					_serviceRequestTypeBaseData.SetNotNull("CATEGORY");
				}
				result = GetChild("Welririx.CRM.RequestTypeCategory", "Category", ref component, true);

				if (result[0].Code == NullParentResultCode)
				{
					((IRequestTypeCategoryBase)component).CategoryKey = _serviceRequestTypeBaseData.CATEGORY;
				}
				else if ( component != null)
				{
					_serviceRequestTypeBaseData.CATEGORY = ((IRequestTypeCategoryBase)component).CategoryKey;
					InternalOnPropertyChanged("CATEGORY",  _serviceRequestTypeBaseData.CATEGORY);
				}

				return (IRequestTypeCategory)( component);
			}
			set
			{
				if (CanAutoLoad("CATEGORY"))
				{
					LoadByKey();
				}
				bool setDirtyFlag = false;

				if ((value == null && _serviceRequestTypeBaseData.CATEGORY != NullDefault.IntDefault) || (value != null && _serviceRequestTypeBaseData.CATEGORY != value.CategoryKey))
				{
					_serviceRequestTypeBaseData.SetDirty("CATEGORY");
					setDirtyFlag = true;
				}

				if (value == null || value.CategoryKey == 0)
				{
					RemoveChild("Welririx.CRM.RequestTypeCategory", "Category");
					_serviceRequestTypeBaseData.CATEGORY = 1;
				}
				else
				{
					SetChild("Welririx.CRM.RequestTypeCategory", "Category", value);
					_serviceRequestTypeBaseData.CATEGORY = value.CategoryKey;
				}		
						
				_serviceRequestTypeBaseData.SetNotNull("CATEGORY");
		
				if (setDirtyFlag)
				{
					InternalOnPropertyChanged("CATEGORY",  _serviceRequestTypeBaseData.CATEGORY);
				}
			}
		}
			
	 

		public virtual bool CheckDuplicateLocalOnly
		{
			get
			{

				if (CanAutoLoad("CHECKDUPLICATELOCALONLY"))
				{
					LoadByKey();
				}
				
				return _serviceRequestTypeBaseData.CHECKDUPLICATELOCALONLY == "Y";

			}
			set
			{

				if(CanAutoLoad("CHECKDUPLICATELOCALONLY"))
				{
					LoadByKey();
				}

				bool setDirtyFlag = false;					
				if(_serviceRequestTypeBaseData.CHECKDUPLICATELOCALONLY != (value ? "Y" : "N"))
				{
					_serviceRequestTypeBaseData.SetDirty("CHECKDUPLICATELOCALONLY");
					setDirtyFlag = true;
				}		
						
				if(Component.IsEmptyValue(value))
				{
					_serviceRequestTypeBaseData.SetNull("CHECKDUPLICATELOCALONLY");
					_serviceRequestTypeBaseData.CHECKDUPLICATELOCALONLY = "N";		
				}
				else
				{							
					_serviceRequestTypeBaseData.SetNotNull("CHECKDUPLICATELOCALONLY");
					_serviceRequestTypeBaseData.CHECKDUPLICATELOCALONLY = value ? "Y" : "N";
				}		
				

				
				if(setDirtyFlag)
				{
					InternalOnPropertyChanged("CHECKDUPLICATELOCALONLY",  _serviceRequestTypeBaseData.CHECKDUPLICATELOCALONLY);
				}
			}
		}	
			
	 

		public virtual bool CheckDuplicateRequest
		{
			get
			{

				if (CanAutoLoad("CHKDUPFLG"))
				{
					LoadByKey();
				}
				
				return _serviceRequestTypeBaseData.CHKDUPFLG == "Y";

			}
			set
			{

				if(CanAutoLoad("CHKDUPFLG"))
				{
					LoadByKey();
				}

				bool setDirtyFlag = false;					
				if(_serviceRequestTypeBaseData.CHKDUPFLG != (value ? "Y" : "N"))
				{
					_serviceRequestTypeBaseData.SetDirty("CHKDUPFLG");
					setDirtyFlag = true;
				}		
						
				if(Component.IsEmptyValue(value))
				{
					_serviceRequestTypeBaseData.SetNull("CHKDUPFLG");
					_serviceRequestTypeBaseData.CHKDUPFLG = "N";		
				}
				else
				{							
					_serviceRequestTypeBaseData.SetNotNull("CHKDUPFLG");
					_serviceRequestTypeBaseData.CHKDUPFLG = value ? "Y" : "N";
				}		
				

				
				if(setDirtyFlag)
				{
					InternalOnPropertyChanged("CHKDUPFLG",  _serviceRequestTypeBaseData.CHKDUPFLG);
				}
			}
		}	
			
	 

		public virtual ICorrespondenceProcessSetup CorrespondenceProcessSetup
		{
			get
			{
				if (CanAutoLoad("CORRPROCESSSETUP"))
				{
					LoadByKey();
				}

				Result result = null;
				IComponent component = null;

				if(_serviceRequestTypeBaseData.CORRPROCESSSETUP == NullDefault.IntDefault)
				{
					_serviceRequestTypeBaseData.CORRPROCESSSETUP = 1;
					_serviceRequestTypeBaseData.SetNotNull("CORRPROCESSSETUP");
				}
				result = GetChild("Welririx.Core.Correspondence.CorrespondenceProcessSetup", "CorrespondenceProcessSetup", ref component, true);

				if (result[0].Code == NullParentResultCode)
				{
					((ICorrespondenceProcessSetupBase)component).CorrespondenceProcessSetupKey = _serviceRequestTypeBaseData.CORRPROCESSSETUP;
				}
				else if ( component != null)
				{
					_serviceRequestTypeBaseData.CORRPROCESSSETUP = ((ICorrespondenceProcessSetupBase)component).CorrespondenceProcessSetupKey;
					InternalOnPropertyChanged("CORRPROCESSSETUP",  _serviceRequestTypeBaseData.CORRPROCESSSETUP);
				}

				return (ICorrespondenceProcessSetup)( component);
			}
			set
			{
				if (CanAutoLoad("CORRPROCESSSETUP"))
				{
					LoadByKey();
				}
				bool setDirtyFlag = false;

				if ((value == null && _serviceRequestTypeBaseData.CORRPROCESSSETUP != NullDefault.IntDefault) || (value != null && _serviceRequestTypeBaseData.CORRPROCESSSETUP != value.CorrespondenceProcessSetupKey))
				{
					_serviceRequestTypeBaseData.SetDirty("CORRPROCESSSETUP");
					setDirtyFlag = true;
				}

				if (value == null || value.CorrespondenceProcessSetupKey == 0)
				{
					RemoveChild("Welririx.Core.Correspondence.CorrespondenceProcessSetup", "CorrespondenceProcessSetup");
					_serviceRequestTypeBaseData.CORRPROCESSSETUP = 1;
				}
				else
				{
					SetChild("Welririx.Core.Correspondence.CorrespondenceProcessSetup", "CorrespondenceProcessSetup", value);
					_serviceRequestTypeBaseData.CORRPROCESSSETUP = value.CorrespondenceProcessSetupKey;
				}		
						
				_serviceRequestTypeBaseData.SetNotNull("CORRPROCESSSETUP");
		
				if (setDirtyFlag)
				{
					InternalOnPropertyChanged("CORRPROCESSSETUP",  _serviceRequestTypeBaseData.CORRPROCESSSETUP);
				}
			}
		}
			
	 

		public virtual int CreatedInLastXMinutes
		{
			get
			{

				if (CanAutoLoad("CREATEDINLASTXMIN"))
				{
					LoadByKey();
				}
				
				return _serviceRequestTypeBaseData.CREATEDINLASTXMIN;

			}
			set
			{

				if(CanAutoLoad("CREATEDINLASTXMIN"))
				{
					LoadByKey();
				}

				bool setDirtyFlag = false;					
				if(_serviceRequestTypeBaseData.CREATEDINLASTXMIN != value)
				{
					_serviceRequestTypeBaseData.SetDirty("CREATEDINLASTXMIN");
					setDirtyFlag = true;
				}		
						
				if(Component.IsEmptyValue(value))
				{
					_serviceRequestTypeBaseData.SetNull("CREATEDINLASTXMIN");
					_serviceRequestTypeBaseData.CREATEDINLASTXMIN = NullDefault.IntDefault;		
				}
				else
				{							
					_serviceRequestTypeBaseData.SetNotNull("CREATEDINLASTXMIN");
					_serviceRequestTypeBaseData.CREATEDINLASTXMIN = value;
				}		
				

				
				if(setDirtyFlag)
				{
					InternalOnPropertyChanged("CREATEDINLASTXMIN",  _serviceRequestTypeBaseData.CREATEDINLASTXMIN);
				}
			}
		}	
			
	 

		public virtual int DaysRequiredToInspect
		{
			get
			{

				if (CanAutoLoad("INSPDAYS"))
				{
					LoadByKey();
				}
				
				return _serviceRequestTypeBaseData.INSPDAYS;

			}
			set
			{

				if(CanAutoLoad("INSPDAYS"))
				{
					LoadByKey();
				}

				bool setDirtyFlag = false;					
				if(_serviceRequestTypeBaseData.INSPDAYS != value)
				{
					_serviceRequestTypeBaseData.SetDirty("INSPDAYS");
					setDirtyFlag = true;
				}		
						
				if(Component.IsEmptyValue(value))
				{
					_serviceRequestTypeBaseData.SetNull("INSPDAYS");
					_serviceRequestTypeBaseData.INSPDAYS = NullDefault.IntDefault;		
				}
				else
				{							
					_serviceRequestTypeBaseData.SetNotNull("INSPDAYS");
					_serviceRequestTypeBaseData.INSPDAYS = value;
				}		
				

				
				if(setDirtyFlag)
				{
					InternalOnPropertyChanged("INSPDAYS",  _serviceRequestTypeBaseData.INSPDAYS);
				}
			}
		}	
			
	 

		public virtual string DetailPage
		{
			get
			{

				if (CanAutoLoad("DETAILPAGE"))
				{
					LoadByKey();
				}
				
				return _serviceRequestTypeBaseData.DETAILPAGE;

			}
			set
			{

				if(CanAutoLoad("DETAILPAGE"))
				{
					LoadByKey();
				}

				bool setDirtyFlag = false;					
				if(_serviceRequestTypeBaseData.DETAILPAGE != value)
				{
					_serviceRequestTypeBaseData.SetDirty("DETAILPAGE");
					setDirtyFlag = true;
				}		
						
				if(Component.IsEmptyValue(value))
				{
					_serviceRequestTypeBaseData.SetNull("DETAILPAGE");
					_serviceRequestTypeBaseData.DETAILPAGE = NullDefault.StringDefault;		
				}
				else
				{							
					_serviceRequestTypeBaseData.SetNotNull("DETAILPAGE");
					_serviceRequestTypeBaseData.DETAILPAGE = value;
				}		
				

				
				if(setDirtyFlag)
				{
					InternalOnPropertyChanged("DETAILPAGE",  _serviceRequestTypeBaseData.DETAILPAGE);
				}
			}
		}	
			
	 

		public virtual short DueByDays
		{
			get
			{

				if (CanAutoLoad("SUSPDAYS"))
				{
					LoadByKey();
				}
				
				return _serviceRequestTypeBaseData.SUSPDAYS;

			}
			set
			{

				if(CanAutoLoad("SUSPDAYS"))
				{
					LoadByKey();
				}

				bool setDirtyFlag = false;					
				if(_serviceRequestTypeBaseData.SUSPDAYS != value)
				{
					_serviceRequestTypeBaseData.SetDirty("SUSPDAYS");
					setDirtyFlag = true;
				}		
						
				if(Component.IsEmptyValue(value))
				{
					_serviceRequestTypeBaseData.SetNull("SUSPDAYS");
					_serviceRequestTypeBaseData.SUSPDAYS = NullDefault.ShortDefault;		
				}
				else
				{							
					_serviceRequestTypeBaseData.SetNotNull("SUSPDAYS");
					_serviceRequestTypeBaseData.SUSPDAYS = value;
				}		
				

				
				if(setDirtyFlag)
				{
					InternalOnPropertyChanged("SUSPDAYS",  _serviceRequestTypeBaseData.SUSPDAYS);
				}
			}
		}	
			
	 

		public virtual short DueByHours
		{
			get
			{

				if (CanAutoLoad("SUSPHRS"))
				{
					LoadByKey();
				}
				
				return _serviceRequestTypeBaseData.SUSPHRS;

			}
			set
			{

				if(CanAutoLoad("SUSPHRS"))
				{
					LoadByKey();
				}

				bool setDirtyFlag = false;					
				if(_serviceRequestTypeBaseData.SUSPHRS != value)
				{
					_serviceRequestTypeBaseData.SetDirty("SUSPHRS");
					setDirtyFlag = true;
				}		
						
				if(Component.IsEmptyValue(value))
				{
					_serviceRequestTypeBaseData.SetNull("SUSPHRS");
					_serviceRequestTypeBaseData.SUSPHRS = NullDefault.ShortDefault;		
				}
				else
				{							
					_serviceRequestTypeBaseData.SetNotNull("SUSPHRS");
					_serviceRequestTypeBaseData.SUSPHRS = value;
				}		
				

				
				if(setDirtyFlag)
				{
					InternalOnPropertyChanged("SUSPHRS",  _serviceRequestTypeBaseData.SUSPHRS);
				}
			}
		}	
			
	 

		public virtual string DynamicPORTALDescription
		{
			get
			{

				if (CanAutoLoad("DPDESC"))
				{
					LoadByKey();
				}
				
				return _serviceRequestTypeBaseData.DPDESC;

			}
			set
			{

				if(CanAutoLoad("DPDESC"))
				{
					LoadByKey();
				}

				bool setDirtyFlag = false;					
				if(_serviceRequestTypeBaseData.DPDESC != value)
				{
					_serviceRequestTypeBaseData.SetDirty("DPDESC");
					setDirtyFlag = true;
				}		
						
				if(Component.IsEmptyValue(value))
				{
					_serviceRequestTypeBaseData.SetNull("DPDESC");
					_serviceRequestTypeBaseData.DPDESC = NullDefault.StringDefault;		
				}
				else
				{							
					_serviceRequestTypeBaseData.SetNotNull("DPDESC");
					_serviceRequestTypeBaseData.DPDESC = value;
				}		
				

				
				if(setDirtyFlag)
				{
					InternalOnPropertyChanged("DPDESC",  _serviceRequestTypeBaseData.DPDESC);
				}
			}
		}	
			
		#endregion
	
	}
}
