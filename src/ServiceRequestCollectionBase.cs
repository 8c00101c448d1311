using System.Runtime.Serialization;

namespace Welririx.CRM
{
	using System;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using System.CodeDom.Compiler;
	using Welririx.Core.Attributes;

	/// <summary>
	/// An auto-generated collection/array for working with ServiceRequest types
	/// </summary>
	/// <remarks>
	/// The object represents the 'CUSTPROB' table in the database
	/// </remarks>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class ServiceRequestCollectionBase : Welririx.Core.Business.ComponentCollection, IServiceRequestCollectionBase
	{
	    private ServiceRequestBase.ServiceRequestBaseData _serviceRequestBaseData = new ServiceRequestBase.ServiceRequestBaseData();

	    /// <summary>
		/// Default constructor
		/// </summary>
	    public ServiceRequestCollectionBase()
		{
			m_sTableName = "CUSTPROB";
			KeyColumns.Add(new DBRef(m_sTableName, "SERVNO"));
			ParentLinkages.Add(new DBParentLinkage("SERVLINK", "SERVNO", "CUSTPROB"));
			SetDefaultValues();
		}

		/// <summary>
		/// Serialization constructor
		/// </summary>
		public ServiceRequestCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            m_sTableName = "CUSTPROB";
			KeyColumns.Add(new DBRef(m_sTableName, "SERVNO"));
			ParentLinkages.Add(new DBParentLinkage("SERVLINK", "SERVNO", "CUSTPROB"));
			SetDefaultValues();
		}

		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CRM.ServiceRequest";
			}
		}

		public virtual int Account 
		{
			get 
			{
				if (CanAutoLoad("ACCTKEY")) LoadByKey();
				return _serviceRequestBaseData.ACCTKEY;
			}
			set
			{
				if (CanAutoLoad("ACCTKEY")) LoadByKey();
				bool somethingChanged = false;
				if (_serviceRequestBaseData.ACCTKEY != value)
				{
					_serviceRequestBaseData.SetDirty("ACCTKEY");
					somethingChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestBaseData.SetNull("ACCTKEY");
					_serviceRequestBaseData.ACCTKEY = NullDefault.IntDefault;
				}
				else
				{
					_serviceRequestBaseData.SetNotNull("ACCTKEY");
					_serviceRequestBaseData.ACCTKEY = value;
				}
				if (somethingChanged)
				   InternalOnPropertyChanged("ACCTKEY", _serviceRequestBaseData.ACCTKEY);
			}
		}

		public virtual int Address 
		{
			get 
			{
				if (CanAutoLoad("ADDRKEY")) LoadByKey();
				return _serviceRequestBaseData.ADDRKEY;
			}
			set
			{
				if (CanAutoLoad("ADDRKEY")) LoadByKey();
				bool somethingChanged = false;
				if (_serviceRequestBaseData.ADDRKEY != value)
				{
					_serviceRequestBaseData.SetDirty("ADDRKEY");
					somethingChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestBaseData.SetNull("ADDRKEY");
					_serviceRequestBaseData.ADDRKEY = NullDefault.IntDefault;
				}
				else
				{
					_serviceRequestBaseData.SetNotNull("ADDRKEY");
					_serviceRequestBaseData.ADDRKEY = value;
				}
				if (somethingChanged)
				   InternalOnPropertyChanged("ADDRKEY", _serviceRequestBaseData.ADDRKEY);
			}
		}

		public virtual int Application 
		{
			get 
			{
				if (CanAutoLoad("APKEY")) LoadByKey();
				return _serviceRequestBaseData.APKEY;
			}
			set
			{
				if (CanAutoLoad("APKEY")) LoadByKey();
				bool somethingChanged = false;
				if (_serviceRequestBaseData.APKEY != value)
				{
					_serviceRequestBaseData.SetDirty("APKEY");
					somethingChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestBaseData.SetNull("APKEY");
					_serviceRequestBaseData.APKEY = NullDefault.IntDefault;
				}
				else
				{
					_serviceRequestBaseData.SetNotNull("APKEY");
					_serviceRequestBaseData.APKEY = value;
				}
				if (somethingChanged)
				   InternalOnPropertyChanged("APKEY", _serviceRequestBaseData.APKEY);
			}
		}

		/// <summary>
		/// The territory where the service is being provided
		/// </summary>
		public virtual string Area 
		{
			get 
			{
				if (CanAutoLoad("AREA")) LoadByKey();
				return _serviceRequestBaseData.AREA;
			}
			set
			{
				if (CanAutoLoad("AREA")) LoadByKey();
				bool somethingChanged = false;
				if (_serviceRequestBaseData.AREA != value)
				{
					_serviceRequestBaseData.SetDirty("AREA");
					somethingChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestBaseData.SetNull("AREA");
					_serviceRequestBaseData.AREA = NullDefault.StringDefault;
				}
				else
				{
					_serviceRequestBaseData.SetNotNull("AREA");
					_serviceRequestBaseData.AREA = value;
				}
				if (somethingChanged)
				   InternalOnPropertyChanged("AREA", _serviceRequestBaseData.AREA);
			}
		}

		public virtual int Asset 
		{
			get 
			{
				if (CanAutoLoad("COMPKEY")) LoadByKey();
				return _serviceRequestBaseData.COMPKEY;
			}
			set
			{
				if (CanAutoLoad("COMPKEY")) LoadByKey();
				bool somethingChanged = false;
				if (_serviceRequestBaseData.COMPKEY != value)
				{
					_serviceRequestBaseData.SetDirty("COMPKEY");
					somethingChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestBaseData.SetNull("COMPKEY");
					_serviceRequestBaseData.COMPKEY = NullDefault.IntDefault;
				}
				else
				{
					_serviceRequestBaseData.SetNotNull("COMPKEY");
					_serviceRequestBaseData.COMPKEY = value;
				}
				if (somethingChanged)
				   InternalOnPropertyChanged("COMPKEY", _serviceRequestBaseData.COMPKEY);
			}
		}

		public virtual int Budget 
		{
			get 
			{
				if (CanAutoLoad("BUDGETKEY")) LoadByKey();
				return _serviceRequestBaseData.BUDGETKEY;
			}
			set
			{
				if (CanAutoLoad("BUDGETKEY")) LoadByKey();
				bool somethingChanged = false;
				if (_serviceRequestBaseData.BUDGETKEY != value)
				{
					_serviceRequestBaseData.SetDirty("BUDGETKEY");
					somethingChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestBaseData.SetNull("BUDGETKEY");
					_serviceRequestBaseData.BUDGETKEY = NullDefault.IntDefault;
				}
				else
				{
					_serviceRequestBaseData.SetNotNull("BUDGETKEY");
					_serviceRequestBaseData.BUDGETKEY = value;
				}
				if (somethingChanged)
				   InternalOnPropertyChanged("BUDGETKEY", _serviceRequestBaseData.BUDGETKEY);
			}
		}

		public virtual string BudgetNumber 
		{
			get 
			{
				if (CanAutoLoad("BGTNO")) LoadByKey();
				return _serviceRequestBaseData.BGTNO;
			}
			set
			{
				if (CanAutoLoad("BGTNO")) LoadByKey();
				bool somethingChanged = false;
				if (_serviceRequestBaseData.BGTNO != value)
				{
					_serviceRequestBaseData.SetDirty("BGTNO");
					somethingChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestBaseData.SetNull("BGTNO");
					_serviceRequestBaseData.BGTNO = NullDefault.StringDefault;
				}
				else
				{
					_serviceRequestBaseData.SetNotNull("BGTNO");
					_serviceRequestBaseData.BGTNO = value;
				}
				if (somethingChanged)
				   InternalOnPropertyChanged("BGTNO", _serviceRequestBaseData.BGTNO);
			}
		}

		public virtual int BuildingFloor 
		{
			get 
			{
				if (CanAutoLoad("BLDGFLOOR")) LoadByKey();
				return _serviceRequestBaseData.BLDGFLOOR;
			}
			set
			{
				if (CanAutoLoad("BLDGFLOOR")) LoadByKey();
				bool somethingChanged = false;
				if (_serviceRequestBaseData.BLDGFLOOR != value)
				{
					_serviceRequestBaseData.SetDirty("BLDGFLOOR");
					somethingChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestBaseData.SetNull("BLDGFLOOR");
					_serviceRequestBaseData.BLDGFLOOR = NullDefault.IntDefault;
				}
				else
				{
					_serviceRequestBaseData.SetNotNull("BLDGFLOOR");
					_serviceRequestBaseData.BLDGFLOOR = value;
				}
				if (somethingChanged)
				   InternalOnPropertyChanged("BLDGFLOOR", _serviceRequestBaseData.BLDGFLOOR);
			}
		}

		public virtual int BuildingRoom 
		{
			get 
			{
				if (CanAutoLoad("BLDGROOM")) LoadByKey();
				return _serviceRequestBaseData.BLDGROOM;
			}
			set
			{
				if (CanAutoLoad("BLDGROOM")) LoadByKey();
				bool somethingChanged = false;
				if (_serviceRequestBaseData.BLDGROOM != value)
				{
					_serviceRequestBaseData.SetDirty("BLDGROOM");
					somethingChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestBaseData.SetNull("BLDGROOM");
					_serviceRequestBaseData.BLDGROOM = NullDefault.IntDefault;
				}
				else
				{
					_serviceRequestBaseData.SetNotNull("BLDGROOM");
					_serviceRequestBaseData.BLDGROOM = value;
				}
				if (somethingChanged)
				   InternalOnPropertyChanged("BLDGROOM", _serviceRequestBaseData.BLDGROOM);
			}
		}

		public virtual string District 
		{
			get 
			{
				if (CanAutoLoad("DISTRICT")) LoadByKey();
				return _serviceRequestBaseData.DISTRICT;
			}
			set
			{
				if (CanAutoLoad("DISTRICT")) LoadByKey();
				bool somethingChanged = false;
				if (_serviceRequestBaseData.DISTRICT != value)
				{
					_serviceRequestBaseData.SetDirty("DISTRICT");
					somethingChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestBaseData.SetNull("DISTRICT");
					_serviceRequestBaseData.DISTRICT = NullDefault.StringDefault;
				}
				else
				{
					_serviceRequestBaseData.SetNotNull("DISTRICT");
					_serviceRequestBaseData.DISTRICT = value;
				}
				if (somethingChanged)
				   InternalOnPropertyChanged("DISTRICT", _serviceRequestBaseData.DISTRICT);
			}
		}

		public virtual int Impact 
		{
			get 
			{
				if (CanAutoLoad("IMPACT")) LoadByKey();
				return _serviceRequestBaseData.IMPACT;
			}
			set
			{
				if (CanAutoLoad("IMPACT")) LoadByKey();
				bool somethingChanged = false;
				if (_serviceRequestBaseData.IMPACT != value)
				{
					_serviceRequestBaseData.SetDirty("IMPACT");
					somethingChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestBaseData.SetNull("IMPACT");
					_serviceRequestBaseData.IMPACT = NullDefault.IntDefault;
				}
				else
				{
					_serviceRequestBaseData.SetNotNull("IMPACT");
					_serviceRequestBaseData.IMPACT = value;
				}
				if (somethingChanged)
				   InternalOnPropertyChanged("IMPACT", _serviceRequestBaseData.IMPACT);
			}
		}

		public virtual string Inspector 
		{
			get 
			{
				if (CanAutoLoad("INSPECTR")) LoadByKey();
				return _serviceRequestBaseData.INSPECTR;
			}
			set
			{
				if (CanAutoLoad("INSPECTR")) LoadByKey();
				bool somethingChanged = false;
				if (_serviceRequestBaseData.INSPECTR != value)
				{
					_serviceRequestBaseData.SetDirty("INSPECTR");
					somethingChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestBaseData.SetNull("INSPECTR");
					_serviceRequestBaseData.INSPECTR = NullDefault.StringDefault;
				}
				else
				{
					_serviceRequestBaseData.SetNotNull("INSPECTR");
					_serviceRequestBaseData.INSPECTR = value;
				}
				if (somethingChanged)
				   InternalOnPropertyChanged("INSPECTR", _serviceRequestBaseData.INSPECTR);
			}
		}

		public virtual int LinkedServiceRequest 
		{
			get 
			{
				if (CanAutoLoad("SERVLINK")) LoadByKey();
				return _serviceRequestBaseData.SERVLINK;
			}
			set
			{
				if (CanAutoLoad("SERVLINK")) LoadByKey();
				bool somethingChanged = false;
				if (_serviceRequestBaseData.SERVLINK != value)
				{
					_serviceRequestBaseData.SetDirty("SERVLINK");
					somethingChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestBaseData.SetNull("SERVLINK");
					_serviceRequestBaseData.SERVLINK = NullDefault.IntDefault;
				}
				else
				{
					_serviceRequestBaseData.SetNotNull("SERVLINK");
					_serviceRequestBaseData.SERVLINK = value;
				}
				if (somethingChanged)
				   InternalOnPropertyChanged("SERVLINK", _serviceRequestBaseData.SERVLINK);
			}
		}

		public virtual string MobileEmployee 
		{
			get 
			{
				if (CanAutoLoad("MOBILEEMP")) LoadByKey();
				return _serviceRequestBaseData.MOBILEEMP;
			}
			set
			{
				if (CanAutoLoad("MOBILEEMP")) LoadByKey();
				bool somethingChanged = false;
				if (_serviceRequestBaseData.MOBILEEMP != value)
				{
					_serviceRequestBaseData.SetDirty("MOBILEEMP");
					somethingChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestBaseData.SetNull("MOBILEEMP");
					_serviceRequestBaseData.MOBILEEMP = NullDefault.StringDefault;
				}
				else
				{
					_serviceRequestBaseData.SetNotNull("MOBILEEMP");
					_serviceRequestBaseData.MOBILEEMP = value;
				}
				if (somethingChanged)
				   InternalOnPropertyChanged("MOBILEEMP", _serviceRequestBaseData.MOBILEEMP);
			}
		}

		public virtual int Parcel 
		{
			get 
			{
				if (CanAutoLoad("PRCLKEY")) LoadByKey();
				return _serviceRequestBaseData.PRCLKEY;
			}
			set
			{
				if (CanAutoLoad("PRCLKEY")) LoadByKey();
				bool somethingChanged = false;
				if (_serviceRequestBaseData.PRCLKEY != value)
				{
					_serviceRequestBaseData.SetDirty("PRCLKEY");
					somethingChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestBaseData.SetNull("PRCLKEY");
					_serviceRequestBaseData.PRCLKEY = NullDefault.IntDefault;
				}
				else
				{
					_serviceRequestBaseData.SetNotNull("PRCLKEY");
					_serviceRequestBaseData.PRCLKEY = value;
				}
				if (somethingChanged)
				   InternalOnPropertyChanged("PRCLKEY", _serviceRequestBaseData.PRCLKEY);
			}
		}

		/// <summary>
		/// The priority of the service request.
		/// </summary>
		public virtual string Priority 
		{
			get 
			{
				if (CanAutoLoad("PRI")) LoadByKey();
				return _serviceRequestBaseData.PRI;
			}
			set
			{
				if (CanAutoLoad("PRI")) LoadByKey();
				bool somethingChanged = false;
				if (_serviceRequestBaseData.PRI != value)
				{
					_serviceRequestBaseData.SetDirty("PRI");
					somethingChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestBaseData.SetNull("PRI");
					_serviceRequestBaseData.PRI = NullDefault.StringDefault;
				}
				else
				{
					_serviceRequestBaseData.SetNotNull("PRI");
					_serviceRequestBaseData.PRI = value;
				}
				if (somethingChanged)
				   InternalOnPropertyChanged("PRI", _serviceRequestBaseData.PRI);
			}
		}

		public virtual string Project 
		{
			get 
			{
				if (CanAutoLoad("PROJ")) LoadByKey();
				return _serviceRequestBaseData.PROJ;
			}
			set
			{
				if (CanAutoLoad("PROJ")) LoadByKey();
				bool somethingChanged = false;
				if (_serviceRequestBaseData.PROJ != value)
				{
					_serviceRequestBaseData.SetDirty("PROJ");
					somethingChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestBaseData.SetNull("PROJ");
					_serviceRequestBaseData.PROJ = NullDefault.StringDefault;
				}
				else
				{
					_serviceRequestBaseData.SetNotNull("PROJ");
					_serviceRequestBaseData.PROJ = value;
				}
				if (somethingChanged)
				   InternalOnPropertyChanged("PROJ", _serviceRequestBaseData.PROJ);
			}
		}

		public virtual int PropertyKey 
		{
			get 
			{
				if (CanAutoLoad("PROPKEY")) LoadByKey();
				return _serviceRequestBaseData.PROPKEY;
			}
			set
			{
				if (CanAutoLoad("PROPKEY")) LoadByKey();
				bool somethingChanged = false;
				if (_serviceRequestBaseData.PROPKEY != value)
				{
					_serviceRequestBaseData.SetDirty("PROPKEY");
					somethingChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestBaseData.SetNull("PROPKEY");
					_serviceRequestBaseData.PROPKEY = NullDefault.IntDefault;
				}
				else
				{
					_serviceRequestBaseData.SetNotNull("PROPKEY");
					_serviceRequestBaseData.PROPKEY = value;
				}
				if (somethingChanged)
				   InternalOnPropertyChanged("PROPKEY", _serviceRequestBaseData.PROPKEY);
			}
		}

		public virtual int RequestType 
		{
			get 
			{
				if (CanAutoLoad("PROB")) LoadByKey();
				return _serviceRequestBaseData.PROB;
			}
			set
			{
				if (CanAutoLoad("PROB")) LoadByKey();
				bool somethingChanged = false;
				if (_serviceRequestBaseData.PROB != value)
				{
					_serviceRequestBaseData.SetDirty("PROB");
					somethingChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestBaseData.SetNull("PROB");
					_serviceRequestBaseData.PROB = NullDefault.IntDefault;
				}
				else
				{
					_serviceRequestBaseData.SetNotNull("PROB");
					_serviceRequestBaseData.PROB = value;
				}
				if (somethingChanged)
				   InternalOnPropertyChanged("PROB", _serviceRequestBaseData.PROB);
			}
		}

		public virtual string Resolution 
		{
			get 
			{
				if (CanAutoLoad("RESCODE")) LoadByKey();
				return _serviceRequestBaseData.RESCODE;
			}
			set
			{
				if (CanAutoLoad("RESCODE")) LoadByKey();
				bool somethingChanged = false;
				if (_serviceRequestBaseData.RESCODE != value)
				{
					_serviceRequestBaseData.SetDirty("RESCODE");
					somethingChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestBaseData.SetNull("RESCODE");
					_serviceRequestBaseData.RESCODE = NullDefault.StringDefault;
				}
				else
				{
					_serviceRequestBaseData.SetNotNull("RESCODE");
					_serviceRequestBaseData.RESCODE = value;
				}
				if (somethingChanged)
				   InternalOnPropertyChanged("RESCODE", _serviceRequestBaseData.RESCODE);
			}
		}

		public virtual string Responsibility 
		{
			get 
			{
				if (CanAutoLoad("RESP")) LoadByKey();
				return _serviceRequestBaseData.RESP;
			}
			set
			{
				if (CanAutoLoad("RESP")) LoadByKey();
				bool somethingChanged = false;
				if (_serviceRequestBaseData.RESP != value)
				{
					_serviceRequestBaseData.SetDirty("RESP");
					somethingChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestBaseData.SetNull("RESP");
					_serviceRequestBaseData.RESP = NullDefault.StringDefault;
				}
				else
				{
					_serviceRequestBaseData.SetNotNull("RESP");
					_serviceRequestBaseData.RESP = value;
				}
				if (somethingChanged)
				   InternalOnPropertyChanged("RESP", _serviceRequestBaseData.RESP);
			}
		}

		public virtual int ServiceRequestNumber 
		{
			get 
			{
				return _serviceRequestBaseData.SERVNO;
			}
			set
			{
				bool somethingChanged = false;
				bool fieldChanged = false;
				if (_serviceRequestBaseData.SERVNO != value)
				{
					_serviceRequestBaseData.SetDirty("SERVNO");
					fieldChanged = true;
					IsValid = false;
					IsLoaded = false;
					somethingChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestBaseData.SetNull("SERVNO");
					_serviceRequestBaseData.SERVNO = NullDefault.IntDefault;
				}
				else
				{
					_serviceRequestBaseData.SetNotNull("SERVNO");
					_serviceRequestBaseData.SERVNO = value;
				}
				if (somethingChanged)
					NotifyParent();
				if (fieldChanged)
				   InternalOnPropertyChanged("SERVNO", _serviceRequestBaseData.SERVNO);
			}
		}

		public virtual int Severity 
		{
			get 
			{
				if (CanAutoLoad("SEVERITY")) LoadByKey();
				return _serviceRequestBaseData.SEVERITY;
			}
			set
			{
				if (CanAutoLoad("SEVERITY")) LoadByKey();
				bool somethingChanged = false;
				if (_serviceRequestBaseData.SEVERITY != value)
				{
					_serviceRequestBaseData.SetDirty("SEVERITY");
					somethingChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestBaseData.SetNull("SEVERITY");
					_serviceRequestBaseData.SEVERITY = NullDefault.IntDefault;
				}
				else
				{
					_serviceRequestBaseData.SetNotNull("SEVERITY");
					_serviceRequestBaseData.SEVERITY = value;
				}
				if (somethingChanged)
				   InternalOnPropertyChanged("SEVERITY", _serviceRequestBaseData.SEVERITY);
			}
		}

		public virtual string Source 
		{
			get 
			{
				if (CanAutoLoad("SRC")) LoadByKey();
				return _serviceRequestBaseData.SRC;
			}
			set
			{
				if (CanAutoLoad("SRC")) LoadByKey();
				bool somethingChanged = false;
				if (_serviceRequestBaseData.SRC != value)
				{
					_serviceRequestBaseData.SetDirty("SRC");
					somethingChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestBaseData.SetNull("SRC");
					_serviceRequestBaseData.SRC = NullDefault.StringDefault;
				}
				else
				{
					_serviceRequestBaseData.SetNotNull("SRC");
					_serviceRequestBaseData.SRC = value;
				}
				if (somethingChanged)
				   InternalOnPropertyChanged("SRC", _serviceRequestBaseData.SRC);
			}
		}

		public virtual string SubArea 
		{
			get 
			{
				if (CanAutoLoad("SUBAREA")) LoadByKey();
				return _serviceRequestBaseData.SUBAREA;
			}
			set
			{
				if (CanAutoLoad("SUBAREA")) LoadByKey();
				bool somethingChanged = false;
				if (_serviceRequestBaseData.SUBAREA != value)
				{
					_serviceRequestBaseData.SetDirty("SUBAREA");
					somethingChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestBaseData.SetNull("SUBAREA");
					_serviceRequestBaseData.SUBAREA = NullDefault.StringDefault;
				}
				else
				{
					_serviceRequestBaseData.SetNotNull("SUBAREA");
					_serviceRequestBaseData.SUBAREA = value;
				}
				if (somethingChanged)
				   InternalOnPropertyChanged("SUBAREA", _serviceRequestBaseData.SUBAREA);
			}
		}

		public virtual string TakenBy 
		{
			get 
			{
				if (CanAutoLoad("TAKENBY")) LoadByKey();
				return _serviceRequestBaseData.TAKENBY;
			}
			set
			{
				if (CanAutoLoad("TAKENBY")) LoadByKey();
				bool somethingChanged = false;
				if (_serviceRequestBaseData.TAKENBY != value)
				{
					_serviceRequestBaseData.SetDirty("TAKENBY");
					somethingChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_serviceRequestBaseData.SetNull("TAKENBY");
					_serviceRequestBaseData.TAKENBY = NullDefault.StringDefault;
				}
				else
				{
					_serviceRequestBaseData.SetNotNull("TAKENBY");
					_serviceRequestBaseData.TAKENBY = value;
				}
				if (somethingChanged)
				   InternalOnPropertyChanged("TAKENBY", _serviceRequestBaseData.TAKENBY);
			}
		}

		public override string SystemLicense
		{
			get
			{
				return "Customer Service";
			}
		}

		/// <summary>
		/// Raw data for the Value Objects.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)] 
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore { get { return _serviceRequestBaseData; } }

		public override object GetDataValue(string name) 
		{ 
			object result = null;
			switch (name.ToUpper()) 
			{ 
				case "ACCTKEY": 
					if (CanAutoLoad(name)) LoadByKey();
					result = _serviceRequestBaseData.ACCTKEY;
					break; 
				case "ADDRKEY": 
					if (CanAutoLoad(name)) LoadByKey();
					result = _serviceRequestBaseData.ADDRKEY;
					break; 
				case "APKEY": 
					if (CanAutoLoad(name)) LoadByKey();
					result = _serviceRequestBaseData.APKEY;
					break; 
				case "AREA": 
					if (CanAutoLoad(name)) LoadByKey();
					result = _serviceRequestBaseData.AREA;
					break; 
				case "BGTNO": 
					if (CanAutoLoad(name)) LoadByKey();
					result = _serviceRequestBaseData.BGTNO;
					break; 
				case "BLDGFLOOR": 
					if (CanAutoLoad(name)) LoadByKey();
					result = _serviceRequestBaseData.BLDGFLOOR;
					break; 
				case "BLDGROOM": 
					if (CanAutoLoad(name)) LoadByKey();
					result = _serviceRequestBaseData.BLDGROOM;
					break; 
				case "BUDGETKEY": 
					if (CanAutoLoad(name)) LoadByKey();
					result = _serviceRequestBaseData.BUDGETKEY;
					break; 
				case "COMPKEY": 
					if (CanAutoLoad(name)) LoadByKey();
					result = _serviceRequestBaseData.COMPKEY;
					break; 
				case "DISTRICT": 
					if (CanAutoLoad(name)) LoadByKey();
					result = _serviceRequestBaseData.DISTRICT;
					break; 
				case "IMPACT": 
					if (CanAutoLoad(name)) LoadByKey();
					result = _serviceRequestBaseData.IMPACT;
					break; 
				case "INSPECTR": 
					if (CanAutoLoad(name)) LoadByKey();
					result = _serviceRequestBaseData.INSPECTR;
					break; 
				case "MOBILEEMP": 
					if (CanAutoLoad(name)) LoadByKey();
					result = _serviceRequestBaseData.MOBILEEMP;
					break; 
				case "PRCLKEY": 
					if (CanAutoLoad(name)) LoadByKey();
					result = _serviceRequestBaseData.PRCLKEY;
					break; 
				case "PRI": 
					if (CanAutoLoad(name)) LoadByKey();
					result = _serviceRequestBaseData.PRI;
					break; 
				case "PROB": 
					if (CanAutoLoad(name)) LoadByKey();
					result = _serviceRequestBaseData.PROB;
					break; 
				case "PROJ": 
					if (CanAutoLoad(name)) LoadByKey();
					result = _serviceRequestBaseData.PROJ;
					break; 
				case "PROPKEY": 
					if (CanAutoLoad(name)) LoadByKey();
					result = _serviceRequestBaseData.PROPKEY;
					break; 
				case "RESCODE": 
					if (CanAutoLoad(name)) LoadByKey();
					result = _serviceRequestBaseData.RESCODE;
					break; 
				case "RESP": 
					if (CanAutoLoad(name)) LoadByKey();
					result = _serviceRequestBaseData.RESP;
					break; 
				case "SERVLINK": 
					if (CanAutoLoad(name)) LoadByKey();
					result = _serviceRequestBaseData.SERVLINK;
					break; 
				case "SERVNO": 
					result = _serviceRequestBaseData.SERVNO;
					break; 
				case "SEVERITY": 
					if (CanAutoLoad(name)) LoadByKey();
					result = _serviceRequestBaseData.SEVERITY;
					break; 
				case "SRC": 
					if (CanAutoLoad(name)) LoadByKey();
					result = _serviceRequestBaseData.SRC;
					break; 
				case "SUBAREA": 
					if (CanAutoLoad(name)) LoadByKey();
					result = _serviceRequestBaseData.SUBAREA;
					break; 
				case "TAKENBY": 
					if (CanAutoLoad(name)) LoadByKey();
					result = _serviceRequestBaseData.TAKENBY;
					break; 
				default: 
					result = base.GetDataValue(name);
					break; 
			} 
			return result; 
		} 

		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable) { return ServiceRequestBase.GetSchemaTable(out oTable); }
		
		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable) 
		{
			oTable = null;
			return ServiceRequestCollectionBase.GetSchemaTable(out oTable);
		}
		
		public override Welririx.Core.Result SetDataValue(string name, object value) 
		{ 
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			switch (name.ToUpper()) 
			{ 
				case "ACCTKEY":  
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.Int32) 
					{ 
						if ((System.Int32)value != _serviceRequestBaseData.ACCTKEY) 
						{ 
							_serviceRequestBaseData.SetDirty("ACCTKEY");
							_serviceRequestBaseData.ACCTKEY = (System.Int32)value; 
				            InternalOnPropertyChanged("ACCTKEY", _serviceRequestBaseData.ACCTKEY);
						} 
						if (Component.IsEmptyValue(value))
						{
							_serviceRequestBaseData.SetNull("ACCTKEY");
						}
						else
						{
							_serviceRequestBaseData.SetNotNull("ACCTKEY");
						}

					} 
					else 
					{ 
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Exception, LoadLocalString("Component_ErrorInvalidValue",name, "System.Int32", Convert.ToString(value))); 
					} 
					break; 
				case "ADDRKEY":  
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.Int32) 
					{ 
						if ((System.Int32)value != _serviceRequestBaseData.ADDRKEY) 
						{ 
							_serviceRequestBaseData.SetDirty("ADDRKEY");
							_serviceRequestBaseData.ADDRKEY = (System.Int32)value; 
				            InternalOnPropertyChanged("ADDRKEY", _serviceRequestBaseData.ADDRKEY);
						} 
						if (Component.IsEmptyValue(value))
						{
							_serviceRequestBaseData.SetNull("ADDRKEY");
						}
						else
						{
							_serviceRequestBaseData.SetNotNull("ADDRKEY");
						}

					} 
					else 
					{ 
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Exception, LoadLocalString("Component_ErrorInvalidValue",name, "System.Int32", Convert.ToString(value))); 
					} 
					break; 
				case "APKEY":  
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.Int32) 
					{ 
						if ((System.Int32)value != _serviceRequestBaseData.APKEY) 
						{ 
							_serviceRequestBaseData.SetDirty("APKEY");
							_serviceRequestBaseData.APKEY = (System.Int32)value; 
				            InternalOnPropertyChanged("APKEY", _serviceRequestBaseData.APKEY);
						} 
						if (Component.IsEmptyValue(value))
						{
							_serviceRequestBaseData.SetNull("APKEY");
						}
						else
						{
							_serviceRequestBaseData.SetNotNull("APKEY");
						}

					} 
					else 
					{ 
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Exception, LoadLocalString("Component_ErrorInvalidValue",name, "System.Int32", Convert.ToString(value))); 
					} 
					break; 
				case "AREA":  
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.String) 
					{ 
						if ((System.String)value != _serviceRequestBaseData.AREA) 
						{ 
							_serviceRequestBaseData.SetDirty("AREA");
							_serviceRequestBaseData.AREA = (System.String)value; 
				            InternalOnPropertyChanged("AREA", _serviceRequestBaseData.AREA);
						} 
						if (Component.IsEmptyValue(value))
						{
							_serviceRequestBaseData.SetNull("AREA");
						}
						else
						{
							_serviceRequestBaseData.SetNotNull("AREA");
						}

					} 
					else 
					{ 
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Exception, LoadLocalString("Component_ErrorInvalidValue",name, "System.String", Convert.ToString(value))); 
					} 
					break; 
				case "BGTNO":  
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.String) 
					{ 
						if ((System.String)value != _serviceRequestBaseData.BGTNO) 
						{ 
							_serviceRequestBaseData.SetDirty("BGTNO");
							_serviceRequestBaseData.BGTNO = (System.String)value; 
				            InternalOnPropertyChanged("BGTNO", _serviceRequestBaseData.BGTNO);
						} 
						if (Component.IsEmptyValue(value))
						{
							_serviceRequestBaseData.SetNull("BGTNO");
						}
						else
						{
							_serviceRequestBaseData.SetNotNull("BGTNO");
						}

					} 
					else 
					{ 
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Exception, LoadLocalString("Component_ErrorInvalidValue",name, "System.String", Convert.ToString(value))); 
					} 
					break; 
				case "BLDGFLOOR":  
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.Int32) 
					{ 
						if ((System.Int32)value != _serviceRequestBaseData.BLDGFLOOR) 
						{ 
							_serviceRequestBaseData.SetDirty("BLDGFLOOR");
							_serviceRequestBaseData.BLDGFLOOR = (System.Int32)value; 
				            InternalOnPropertyChanged("BLDGFLOOR", _serviceRequestBaseData.BLDGFLOOR);
						} 
						if (Component.IsEmptyValue(value))
						{
							_serviceRequestBaseData.SetNull("BLDGFLOOR");
						}
						else
						{
							_serviceRequestBaseData.SetNotNull("BLDGFLOOR");
						}

					} 
					else 
					{ 
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Exception, LoadLocalString("Component_ErrorInvalidValue",name, "System.Int32", Convert.ToString(value))); 
					} 
					break; 
				case "BLDGROOM":  
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.Int32) 
					{ 
						if ((System.Int32)value != _serviceRequestBaseData.BLDGROOM) 
						{ 
							_serviceRequestBaseData.SetDirty("BLDGROOM");
							_serviceRequestBaseData.BLDGROOM = (System.Int32)value; 
				            InternalOnPropertyChanged("BLDGROOM", _serviceRequestBaseData.BLDGROOM);
						} 
						if (Component.IsEmptyValue(value))
						{
							_serviceRequestBaseData.SetNull("BLDGROOM");
						}
						else
						{
							_serviceRequestBaseData.SetNotNull("BLDGROOM");
						}

					} 
					else 
					{ 
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Exception, LoadLocalString("Component_ErrorInvalidValue",name, "System.Int32", Convert.ToString(value))); 
					} 
					break; 
				case "BUDGETKEY":  
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.Int32) 
					{ 
						if ((System.Int32)value != _serviceRequestBaseData.BUDGETKEY) 
						{ 
							_serviceRequestBaseData.SetDirty("BUDGETKEY");
							_serviceRequestBaseData.BUDGETKEY = (System.Int32)value; 
				            InternalOnPropertyChanged("BUDGETKEY", _serviceRequestBaseData.BUDGETKEY);
						} 
						if (Component.IsEmptyValue(value))
						{
							_serviceRequestBaseData.SetNull("BUDGETKEY");
						}
						else
						{
							_serviceRequestBaseData.SetNotNull("BUDGETKEY");
						}

					} 
					else 
					{ 
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Exception, LoadLocalString("Component_ErrorInvalidValue",name, "System.Int32", Convert.ToString(value))); 
					} 
					break; 
				case "COMPKEY":  
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.Int32) 
					{ 
						if ((System.Int32)value != _serviceRequestBaseData.COMPKEY) 
						{ 
							_serviceRequestBaseData.SetDirty("COMPKEY");
							_serviceRequestBaseData.COMPKEY = (System.Int32)value; 
				            InternalOnPropertyChanged("COMPKEY", _serviceRequestBaseData.COMPKEY);
						} 
						if (Component.IsEmptyValue(value))
						{
							_serviceRequestBaseData.SetNull("COMPKEY");
						}
						else
						{
							_serviceRequestBaseData.SetNotNull("COMPKEY");
						}

					} 
					else 
					{ 
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Exception, LoadLocalString("Component_ErrorInvalidValue",name, "System.Int32", Convert.ToString(value))); 
					} 
					break; 
				case "DISTRICT":  
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.String) 
					{ 
						if ((System.String)value != _serviceRequestBaseData.DISTRICT) 
						{ 
							_serviceRequestBaseData.SetDirty("DISTRICT");
							_serviceRequestBaseData.DISTRICT = (System.String)value; 
				            InternalOnPropertyChanged("DISTRICT", _serviceRequestBaseData.DISTRICT);
						} 
						if (Component.IsEmptyValue(value))
						{
							_serviceRequestBaseData.SetNull("DISTRICT");
						}
						else
						{
							_serviceRequestBaseData.SetNotNull("DISTRICT");
						}

					} 
					else 
					{ 
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Exception, LoadLocalString("Component_ErrorInvalidValue",name, "System.String", Convert.ToString(value))); 
					} 
					break; 
				case "IMPACT":  
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.Int32) 
					{ 
						if ((System.Int32)value != _serviceRequestBaseData.IMPACT) 
						{ 
							_serviceRequestBaseData.SetDirty("IMPACT");
							_serviceRequestBaseData.IMPACT = (System.Int32)value; 
				            InternalOnPropertyChanged("IMPACT", _serviceRequestBaseData.IMPACT);
						} 
						if (Component.IsEmptyValue(value))
						{
							_serviceRequestBaseData.SetNull("IMPACT");
						}
						else
						{
							_serviceRequestBaseData.SetNotNull("IMPACT");
						}

					} 
					else 
					{ 
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Exception, LoadLocalString("Component_ErrorInvalidValue",name, "System.Int32", Convert.ToString(value))); 
					} 
					break; 
				case "INSPECTR":  
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.String) 
					{ 
						if ((System.String)value != _serviceRequestBaseData.INSPECTR) 
						{ 
							_serviceRequestBaseData.SetDirty("INSPECTR");
							_serviceRequestBaseData.INSPECTR = (System.String)value; 
				            InternalOnPropertyChanged("INSPECTR", _serviceRequestBaseData.INSPECTR);
						} 
						if (Component.IsEmptyValue(value))
						{
							_serviceRequestBaseData.SetNull("INSPECTR");
						}
						else
						{
							_serviceRequestBaseData.SetNotNull("INSPECTR");
						}

					} 
					else 
					{ 
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Exception, LoadLocalString("Component_ErrorInvalidValue",name, "System.String", Convert.ToString(value))); 
					} 
					break; 
				case "MOBILEEMP":  
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.String) 
					{ 
						if ((System.String)value != _serviceRequestBaseData.MOBILEEMP) 
						{ 
							_serviceRequestBaseData.SetDirty("MOBILEEMP");
							_serviceRequestBaseData.MOBILEEMP = (System.String)value; 
				            InternalOnPropertyChanged("MOBILEEMP", _serviceRequestBaseData.MOBILEEMP);
						} 
						if (Component.IsEmptyValue(value))
						{
							_serviceRequestBaseData.SetNull("MOBILEEMP");
						}
						else
						{
							_serviceRequestBaseData.SetNotNull("MOBILEEMP");
						}

					} 
					else 
					{ 
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Exception, LoadLocalString("Component_ErrorInvalidValue",name, "System.String", Convert.ToString(value))); 
					} 
					break; 
				case "PRCLKEY":  
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.Int32) 
					{ 
						if ((System.Int32)value != _serviceRequestBaseData.PRCLKEY) 
						{ 
							_serviceRequestBaseData.SetDirty("PRCLKEY");
							_serviceRequestBaseData.PRCLKEY = (System.Int32)value; 
				            InternalOnPropertyChanged("PRCLKEY", _serviceRequestBaseData.PRCLKEY);
						} 
						if (Component.IsEmptyValue(value))
						{
							_serviceRequestBaseData.SetNull("PRCLKEY");
						}
						else
						{
							_serviceRequestBaseData.SetNotNull("PRCLKEY");
						}

					} 
					else 
					{ 
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Exception, LoadLocalString("Component_ErrorInvalidValue",name, "System.Int32", Convert.ToString(value))); 
					} 
					break; 
				case "PRI":  
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.String) 
					{ 
						if ((System.String)value != _serviceRequestBaseData.PRI) 
						{ 
							_serviceRequestBaseData.SetDirty("PRI");
							_serviceRequestBaseData.PRI = (System.String)value; 
				            InternalOnPropertyChanged("PRI", _serviceRequestBaseData.PRI);
						} 
						if (Component.IsEmptyValue(value))
						{
							_serviceRequestBaseData.SetNull("PRI");
						}
						else
						{
							_serviceRequestBaseData.SetNotNull("PRI");
						}

					} 
					else 
					{ 
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Exception, LoadLocalString("Component_ErrorInvalidValue",name, "System.String", Convert.ToString(value))); 
					} 
					break; 
				case "PROB":  
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.Int32) 
					{ 
						if ((System.Int32)value != _serviceRequestBaseData.PROB) 
						{ 
							_serviceRequestBaseData.SetDirty("PROB");
							_serviceRequestBaseData.PROB = (System.Int32)value; 
				            InternalOnPropertyChanged("PROB", _serviceRequestBaseData.PROB);
						} 
						if (Component.IsEmptyValue(value))
						{
							_serviceRequestBaseData.SetNull("PROB");
						}
						else
						{
							_serviceRequestBaseData.SetNotNull("PROB");
						}

					} 
					else 
					{ 
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Exception, LoadLocalString("Component_ErrorInvalidValue",name, "System.Int32", Convert.ToString(value))); 
					} 
					break; 
				case "PROJ":  
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.String) 
					{ 
						if ((System.String)value != _serviceRequestBaseData.PROJ) 
						{ 
							_serviceRequestBaseData.SetDirty("PROJ");
							_serviceRequestBaseData.PROJ = (System.String)value; 
				            InternalOnPropertyChanged("PROJ", _serviceRequestBaseData.PROJ);
						} 
						if (Component.IsEmptyValue(value))
						{
							_serviceRequestBaseData.SetNull("PROJ");
						}
						else
						{
							_serviceRequestBaseData.SetNotNull("PROJ");
						}

					} 
					else 
					{ 
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Exception, LoadLocalString("Component_ErrorInvalidValue",name, "System.String", Convert.ToString(value))); 
					} 
					break; 
				case "PROPKEY":  
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.Int32) 
					{ 
						if ((System.Int32)value != _serviceRequestBaseData.PROPKEY) 
						{ 
							_serviceRequestBaseData.SetDirty("PROPKEY");
							_serviceRequestBaseData.PROPKEY = (System.Int32)value; 
				            InternalOnPropertyChanged("PROPKEY", _serviceRequestBaseData.PROPKEY);
						} 
						if (Component.IsEmptyValue(value))
						{
							_serviceRequestBaseData.SetNull("PROPKEY");
						}
						else
						{
							_serviceRequestBaseData.SetNotNull("PROPKEY");
						}

					} 
					else 
					{ 
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Exception, LoadLocalString("Component_ErrorInvalidValue",name, "System.Int32", Convert.ToString(value))); 
					} 
					break; 
				case "RESCODE":  
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.String) 
					{ 
						if ((System.String)value != _serviceRequestBaseData.RESCODE) 
						{ 
							_serviceRequestBaseData.SetDirty("RESCODE");
							_serviceRequestBaseData.RESCODE = (System.String)value; 
				            InternalOnPropertyChanged("RESCODE", _serviceRequestBaseData.RESCODE);
						} 
						if (Component.IsEmptyValue(value))
						{
							_serviceRequestBaseData.SetNull("RESCODE");
						}
						else
						{
							_serviceRequestBaseData.SetNotNull("RESCODE");
						}

					} 
					else 
					{ 
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Exception, LoadLocalString("Component_ErrorInvalidValue",name, "System.String", Convert.ToString(value))); 
					} 
					break; 
				case "RESP":  
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.String) 
					{ 
						if ((System.String)value != _serviceRequestBaseData.RESP) 
						{ 
							_serviceRequestBaseData.SetDirty("RESP");
							_serviceRequestBaseData.RESP = (System.String)value; 
				            InternalOnPropertyChanged("RESP", _serviceRequestBaseData.RESP);
						} 
						if (Component.IsEmptyValue(value))
						{
							_serviceRequestBaseData.SetNull("RESP");
						}
						else
						{
							_serviceRequestBaseData.SetNotNull("RESP");
						}

					} 
					else 
					{ 
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Exception, LoadLocalString("Component_ErrorInvalidValue",name, "System.String", Convert.ToString(value))); 
					} 
					break; 
				case "SERVLINK":  
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.Int32) 
					{ 
						if ((System.Int32)value != _serviceRequestBaseData.SERVLINK) 
						{ 
							_serviceRequestBaseData.SetDirty("SERVLINK");
							_serviceRequestBaseData.SERVLINK = (System.Int32)value; 
				            InternalOnPropertyChanged("SERVLINK", _serviceRequestBaseData.SERVLINK);
						} 
						if (Component.IsEmptyValue(value))
						{
							_serviceRequestBaseData.SetNull("SERVLINK");
						}
						else
						{
							_serviceRequestBaseData.SetNotNull("SERVLINK");
						}

					} 
					else 
					{ 
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Exception, LoadLocalString("Component_ErrorInvalidValue",name, "System.Int32", Convert.ToString(value))); 
					} 
					break; 
				case "SERVNO":  
					if (value is System.Int32) 
					{ 
						if ((System.Int32)value != _serviceRequestBaseData.SERVNO)
						{
							_serviceRequestBaseData.SetDirty("SERVNO");
							IsValid = false;
							IsLoaded = false;
							_serviceRequestBaseData.SERVNO = (System.Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("SERVNO", _serviceRequestBaseData.SERVNO);
						}
						if (Component.IsEmptyValue(value))
						{
							_serviceRequestBaseData.SetNull("SERVNO");
						}
						else
						{
							_serviceRequestBaseData.SetNotNull("SERVNO");
						}

					} 
					else 
					{ 
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Exception, LoadLocalString("Component_ErrorInvalidValue",name, "System.Int32", Convert.ToString(value))); 
					} 
					break; 
				case "SEVERITY":  
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.Int32) 
					{ 
						if ((System.Int32)value != _serviceRequestBaseData.SEVERITY) 
						{ 
							_serviceRequestBaseData.SetDirty("SEVERITY");
							_serviceRequestBaseData.SEVERITY = (System.Int32)value; 
				            InternalOnPropertyChanged("SEVERITY", _serviceRequestBaseData.SEVERITY);
						} 
						if (Component.IsEmptyValue(value))
						{
							_serviceRequestBaseData.SetNull("SEVERITY");
						}
						else
						{
							_serviceRequestBaseData.SetNotNull("SEVERITY");
						}

					} 
					else 
					{ 
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Exception, LoadLocalString("Component_ErrorInvalidValue",name, "System.Int32", Convert.ToString(value))); 
					} 
					break; 
				case "SRC":  
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.String) 
					{ 
						if ((System.String)value != _serviceRequestBaseData.SRC) 
						{ 
							_serviceRequestBaseData.SetDirty("SRC");
							_serviceRequestBaseData.SRC = (System.String)value; 
				            InternalOnPropertyChanged("SRC", _serviceRequestBaseData.SRC);
						} 
						if (Component.IsEmptyValue(value))
						{
							_serviceRequestBaseData.SetNull("SRC");
						}
						else
						{
							_serviceRequestBaseData.SetNotNull("SRC");
						}

					} 
					else 
					{ 
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Exception, LoadLocalString("Component_ErrorInvalidValue",name, "System.String", Convert.ToString(value))); 
					} 
					break; 
				case "SUBAREA":  
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.String) 
					{ 
						if ((System.String)value != _serviceRequestBaseData.SUBAREA) 
						{ 
							_serviceRequestBaseData.SetDirty("SUBAREA");
							_serviceRequestBaseData.SUBAREA = (System.String)value; 
				            InternalOnPropertyChanged("SUBAREA", _serviceRequestBaseData.SUBAREA);
						} 
						if (Component.IsEmptyValue(value))
						{
							_serviceRequestBaseData.SetNull("SUBAREA");
						}
						else
						{
							_serviceRequestBaseData.SetNotNull("SUBAREA");
						}

					} 
					else 
					{ 
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Exception, LoadLocalString("Component_ErrorInvalidValue",name, "System.String", Convert.ToString(value))); 
					} 
					break; 
				case "TAKENBY":  
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.String) 
					{ 
						if ((System.String)value != _serviceRequestBaseData.TAKENBY) 
						{ 
							_serviceRequestBaseData.SetDirty("TAKENBY");
							_serviceRequestBaseData.TAKENBY = (System.String)value; 
				            InternalOnPropertyChanged("TAKENBY", _serviceRequestBaseData.TAKENBY);
						} 
						if (Component.IsEmptyValue(value))
						{
							_serviceRequestBaseData.SetNull("TAKENBY");
						}
						else
						{
							_serviceRequestBaseData.SetNotNull("TAKENBY");
						}

					} 
					else 
					{ 
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Exception, LoadLocalString("Component_ErrorInvalidValue",name, "System.String", Convert.ToString(value))); 
					} 
					break; 
				default: 
					result = base.SetDataValue(name, value); 
					break; 
			}
			return result;
		}

		/// <summary>
		/// Sets default values
		/// </summary>
		public override void SetDefaultValues()
		{
			_serviceRequestBaseData.ACCTKEY = NullDefault.IntDefault;
			_serviceRequestBaseData.ADDBY = NullDefault.StringDefault;
			_serviceRequestBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_serviceRequestBaseData.ADDRKEY = NullDefault.IntDefault;
			_serviceRequestBaseData.APKEY = NullDefault.IntDefault;
			_serviceRequestBaseData.AREA = NullDefault.StringDefault;
			_serviceRequestBaseData.ASGNFLAG = "N";
			_serviceRequestBaseData.ASSETINSPFLAG = "N";
			_serviceRequestBaseData.BGTNO = NullDefault.StringDefault;
			_serviceRequestBaseData.BLDGFLOOR = NullDefault.IntDefault;
			_serviceRequestBaseData.BLDGROOM = NullDefault.IntDefault;
			_serviceRequestBaseData.BUDGETKEY = NullDefault.IntDefault;
			_serviceRequestBaseData.CASEFLAG = "N";
			_serviceRequestBaseData.CLERICDTTM = NullDefault.DateTimeDefault;
			_serviceRequestBaseData.COMMENTS = NullDefault.StringDefault;
			_serviceRequestBaseData.COMPKEY = NullDefault.IntDefault;
			_serviceRequestBaseData.CUSTFLAG = "N";
			_serviceRequestBaseData.DISTFROMFT = NullDefault.DoubleDefault;
			_serviceRequestBaseData.DISTFROMM = NullDefault.DoubleDefault;
			_serviceRequestBaseData.DISTRICT = NullDefault.StringDefault;
			_serviceRequestBaseData.DISTTOFT = NullDefault.DoubleDefault;
			_serviceRequestBaseData.DISTTOM = NullDefault.DoubleDefault;
			_serviceRequestBaseData.EMAILNOTICE = "N";
			_serviceRequestBaseData.IMPACT = NullDefault.IntDefault;
			_serviceRequestBaseData.INCDTDTTM = NullDefault.DateTimeDefault;
			_serviceRequestBaseData.INSPDAYS = NullDefault.ShortDefault;
			_serviceRequestBaseData.INSPDTTM = NullDefault.DateTimeDefault;
			_serviceRequestBaseData.INSPECTR = NullDefault.StringDefault;
			_serviceRequestBaseData.INSPFLAG = "N";
			_serviceRequestBaseData.INSPHRS = NullDefault.ShortDefault;
			_serviceRequestBaseData.INSPMINS = NullDefault.ShortDefault;
			_serviceRequestBaseData.INWORKFLAG = "N";
			_serviceRequestBaseData.LOC = NullDefault.StringDefault;
			_serviceRequestBaseData.MAPNO = NullDefault.StringDefault;
			_serviceRequestBaseData.MOBILE = NullDefault.StringDefault;
			_serviceRequestBaseData.MOBILEDTTM = NullDefault.DateTimeDefault;
			_serviceRequestBaseData.MOBILEEMP = NullDefault.StringDefault;
			_serviceRequestBaseData.MODBY = NullDefault.StringDefault;
			_serviceRequestBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_serviceRequestBaseData.MOREWORK = "Y";
			_serviceRequestBaseData.OOCFLAG = "N";
			_serviceRequestBaseData.PRCLKEY = NullDefault.IntDefault;
			_serviceRequestBaseData.PRI = NullDefault.StringDefault;
			_serviceRequestBaseData.PROB = NullDefault.IntDefault;
			_serviceRequestBaseData.PROBDTTM = NullDefault.DateTimeDefault;
			_serviceRequestBaseData.PROJ = NullDefault.StringDefault;
			_serviceRequestBaseData.PROPKEY = NullDefault.IntDefault;
			_serviceRequestBaseData.QTYCALLS = NullDefault.ShortDefault;
			_serviceRequestBaseData.REFNO = NullDefault.StringDefault;
			_serviceRequestBaseData.RESCODE = NullDefault.StringDefault;
			_serviceRequestBaseData.RESDTTM = NullDefault.DateTimeDefault;
			_serviceRequestBaseData.RESDUEDTTM = NullDefault.DateTimeDefault;
			_serviceRequestBaseData.RESFLAG = "N";
			_serviceRequestBaseData.RESP = NullDefault.StringDefault;
			_serviceRequestBaseData.SCDCMPDTTM = NullDefault.DateTimeDefault;
			_serviceRequestBaseData.SCHDUEDTTM = NullDefault.DateTimeDefault;
			_serviceRequestBaseData.SCHEDDTTM = NullDefault.DateTimeDefault;
			_serviceRequestBaseData.SERVLINK = NullDefault.IntDefault;
			_serviceRequestBaseData.SERVNO = NullDefault.IntDefault;
			_serviceRequestBaseData.SEVERITY = NullDefault.IntDefault;
			_serviceRequestBaseData.SRC = NullDefault.StringDefault;
			_serviceRequestBaseData.SRTYPE = NullDefault.StringDefault;
			_serviceRequestBaseData.STARTDTTM = NullDefault.DateTimeDefault;
			_serviceRequestBaseData.STDUEDTTM = NullDefault.DateTimeDefault;
			_serviceRequestBaseData.SUBAREA = NullDefault.StringDefault;
			_serviceRequestBaseData.SUSPDTTM = NullDefault.DateTimeDefault;
			_serviceRequestBaseData.TAKENBY = NullDefault.StringDefault;
			_serviceRequestBaseData.WOFLAG = "N";
			_serviceRequestBaseData.XCOORDINATE = 0D;
			_serviceRequestBaseData.YCOORDINATE = 0D;
			_serviceRequestBaseData.ZCOORDINATE = 0D;
			base.SetDefaultValues();
		}
	}
}
