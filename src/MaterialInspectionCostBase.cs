using System;
using System.Xml.Serialization;
using System.Reflection;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.ExceptionManagement;
using Welririx.Core.Data;
using Welririx.Core.DataAccess;
using Welririx.Core.DataAccess.Query;
using Welririx.Core.DataAccess.Update;
using Welririx.Core.Framework;
using Welririx.Core.Business;
using Welririx.Core.Logging;
using Welririx.Core.Session;
using chr = Welririx.Core.WelririxResource;
using WelririxResourcesSystem = Welririx.Resources;



namespace Welririx.CRM
{
    [GeneratedCode("Component Generator Rev 8.4.0.0",  "8.4.0.0")]
    public abstract class MaterialInspectionCostBase: Welririx.Core.Business.Component, IMaterialInspectionCostBase
    {
				//
				// Schema table
				//
        protected static SchemaTable									  m_SchemaTable;
				private static		  object				  m_SchemaTableSync = new object();
				//
				//  Private data contained in this class
				//
		    private MaterialInspectionCostBaseData	  m_MaterialInspectionCostBaseData = new MaterialInspectionCostBaseData();

				//
				// Constructors
				//
        public MaterialInspectionCostBase(): base()
        {
					//
					//  Base Table constant assignments moved from Schema
					//  from:  GetTheSchemaTable
					//
            m_sTableName = "ICSTPART";
            
            // Keys
            KeyColumns.Add(new DBRef(m_sTableName, "COSTKEY"));
            ParentLinkages.Add(new DBParentLinkage("SERVNO", "SERVNO", "CUSTPROB"));
            
            // Apply default values.  Perhaps a little slow, but effective
            SetDefaultValues();
        }

				//
				// Deserialization constructor
				// Fill in all table specific items for the deserialization constructor
				//
				public MaterialInspectionCostBase(
					System.Runtime.Serialization.SerializationInfo info, 
					System.Runtime.Serialization.StreamingContext context
						): base(info, context)
				{
					//
					//  Base Table constant assignments moved from Schema
					//  from:  GetTheSchemaTable
					//
            m_sTableName = "ICSTPART";
            
            // Keys
            KeyColumns.Add(new DBRef(m_sTableName, "COSTKEY"));
            ParentLinkages.Add(new DBParentLinkage("SERVNO", "SERVNO", "CUSTPROB"));
            
            // Apply default values.  Perhaps a little slow, but effective
            SetDefaultValues();
				}

				//
				//  All columns for the ICSTPART table
				//

        public virtual DateTime ChargeDateTime
		    {
            get
            { 
                if (CanAutoLoad("CHRGDTTM"))
                {
                    LoadByKey();
                }
                return m_MaterialInspectionCostBaseData.CHRGDTTM; 
            }
            set
            { 
                if (CanAutoLoad("CHRGDTTM"))
                {
                    LoadByKey();
                }
				        bool raiseEvents = false;
				        if (m_MaterialInspectionCostBaseData.CHRGDTTM != value)
				        {
					        m_MaterialInspectionCostBaseData.SetDirty("CHRGDTTM");
					        raiseEvents = true;
				        }
                 if (Welririx.Core.Business.Component.IsEmptyValue(value))
                 {
					        m_MaterialInspectionCostBaseData.SetNull("CHRGDTTM");
                     m_MaterialInspectionCostBaseData.CHRGDTTM = NullDefault.DateTimeDefault;
                 }
                 else
                 {
					        m_MaterialInspectionCostBaseData.SetNotNull("CHRGDTTM");
                     m_MaterialInspectionCostBaseData.CHRGDTTM = value;
                 }
				        if (raiseEvents)
				        {
					        base.InternalOnPropertyChanged("CHRGDTTM", m_MaterialInspectionCostBaseData.CHRGDTTM);
				        }
            } 
	        }

        public virtual String Comments
		    {
            get
            { 
                if (CanAutoLoad("COMMENTS"))
                {
                    LoadByKey();
                }
                return m_MaterialInspectionCostBaseData.COMMENTS; 
            }
            set
            { 
                if (CanAutoLoad("COMMENTS"))
                {
                    LoadByKey();
                }
				        bool raiseEvents = false;
				        if (m_MaterialInspectionCostBaseData.COMMENTS != value)
				        {
					        m_MaterialInspectionCostBaseData.SetDirty("COMMENTS");
					        raiseEvents = true;
				        }
                 if (Welririx.Core.Business.Component.IsEmptyValue(value))
                 {
					        m_MaterialInspectionCostBaseData.SetNull("COMMENTS");
                     m_MaterialInspectionCostBaseData.COMMENTS = NullDefault.StringDefault;
                 }
                 else
                 {
					        m_MaterialInspectionCostBaseData.SetNotNull("COMMENTS");
                     m_MaterialInspectionCostBaseData.COMMENTS = value;
                 }
				        if (raiseEvents)
				        {
					        base.InternalOnPropertyChanged("COMMENTS", m_MaterialInspectionCostBaseData.COMMENTS);
				        }
            } 
	        }

        public virtual int CostKey
		    {
            get
            { 
                return m_MaterialInspectionCostBaseData.COSTKEY; 
            }
            set
            { 
				        bool raiseEvents = false;
				        bool noImplicitLoad = false;
				        if (m_MaterialInspectionCostBaseData.COSTKEY != value)
				        {
					        m_MaterialInspectionCostBaseData.SetDirty("COSTKEY");
					        noImplicitLoad = true;
					        IsValid = false;
					        IsLoaded = false;
					        raiseEvents = true;
				        }
                 if (Welririx.Core.Business.Component.IsEmptyValue(value))
                 {
					        m_MaterialInspectionCostBaseData.SetNull("COSTKEY");
                     m_MaterialInspectionCostBaseData.COSTKEY = NullDefault.IntDefault;
                 }
                 else
                 {
					        m_MaterialInspectionCostBaseData.SetNotNull("COSTKEY");
                     m_MaterialInspectionCostBaseData.COSTKEY = value;
                 }
				        if (raiseEvents)
				        {
                    NotifyParent();
				        }
				        if (noImplicitLoad)
				        {
					        base.InternalOnPropertyChanged("COSTKEY", m_MaterialInspectionCostBaseData.COSTKEY);
				        }
            } 
	        }

        public virtual WelririxResourcesSystem.IBudgetNumber DestinationBudgetKey
		    {
            get
            { 
                if (CanAutoLoad("DSTBGTKEY"))
                {
                    LoadByKey();
                }
                Welririx.Core.Result	  oResult = null;
                IComponent oRef	  = null;
                if (m_MaterialInspectionCostBaseData.DSTBGTKEY == NullDefault.IntDefault)
                {
                    m_MaterialInspectionCostBaseData.DSTBGTKEY = 1;
	        			 m_MaterialInspectionCostBaseData.SetNotNull("DSTBGTKEY");
                }
                oResult = GetChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey", ref oRef, true);
                if (oResult[0].Code == ResultCode.NewChildComponent)
                {
                    ((WelririxResourcesSystem.IBudgetNumberBase)oRef).BudgetNumberKey = m_MaterialInspectionCostBaseData.DSTBGTKEY;
                }
                else if (oRef != null)
                {
                  m_MaterialInspectionCostBaseData.DSTBGTKEY = ((WelririxResourcesSystem.IBudgetNumberBase)oRef).BudgetNumberKey;
                  base.InternalOnPropertyChanged("DSTBGTKEY", m_MaterialInspectionCostBaseData.DSTBGTKEY);
                }
                return (Welririx.Resources.IBudgetNumber)oRef;
            }
            set
            { 
                if (CanAutoLoad("DSTBGTKEY"))
                {
                    LoadByKey();
                }
				        bool raiseEvents = false;
                 if ((value == null && m_MaterialInspectionCostBaseData.DSTBGTKEY != NullDefault.IntDefault) || (value != null && m_MaterialInspectionCostBaseData.DSTBGTKEY != value.BudgetNumberKey))
                 {
					        m_MaterialInspectionCostBaseData.SetDirty("DSTBGTKEY");
					        raiseEvents = true;
                 }
                 if (value == null || value.BudgetNumberKey == 0)
                 {
                     RemoveChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey");
                     m_MaterialInspectionCostBaseData.DSTBGTKEY = 1;
                 }
                 else
                 {
                     SetChild("Welririx.Resources.BudgetNumber", "DestinationBudgetKey", value);
                     m_MaterialInspectionCostBaseData.DSTBGTKEY = value.BudgetNumberKey;
                 }
	  			        m_MaterialInspectionCostBaseData.SetNotNull("DSTBGTKEY");
				        if (raiseEvents)
				        {
					        base.InternalOnPropertyChanged("DSTBGTKEY", m_MaterialInspectionCostBaseData.DSTBGTKEY);
				        }
            } 
	        }

        public virtual Welririx.CRM.ICRMBudgetNumber DestinationBudgetNumber
		    {
            get
            { 
                if (CanAutoLoad("DSTBGTNO"))
                {
                    LoadByKey();
                }
                Welririx.Core.Result	  oResult = null;
                IComponent oRef	  = null;
                if (m_MaterialInspectionCostBaseData.DSTBGTNO == NullDefault.StringDefault)
                {
                    m_MaterialInspectionCostBaseData.DSTBGTNO = " ";
	        			 m_MaterialInspectionCostBaseData.SetNotNull("DSTBGTNO");
                }
                oResult = GetChild("Welririx.CRM.CRMBudgetNumber", "DestinationBudgetNumber", ref oRef, true);
                if (oResult[0].Code == ResultCode.NewChildComponent)
                {
                    ((IComponentCode)oRef).Code = m_MaterialInspectionCostBaseData.DSTBGTNO;
                }
                else if (oRef != null)
                {
                  m_MaterialInspectionCostBaseData.DSTBGTNO = ((IComponentCode)oRef).Code;
                  base.InternalOnPropertyChanged("DSTBGTNO", m_MaterialInspectionCostBaseData.DSTBGTNO);
                }
                return (Welririx.CRM.ICRMBudgetNumber)oRef;
            }
            set
            { 
                if (CanAutoLoad("DSTBGTNO"))
                {
                    LoadByKey();
                }
				        bool raiseEvents = false;
                 if ((value == null && m_MaterialInspectionCostBaseData.DSTBGTNO != NullDefault.StringDefault) || (value != null && m_MaterialInspectionCostBaseData.DSTBGTNO != value.Code))
                 {
					        m_MaterialInspectionCostBaseData.SetDirty("DSTBGTNO");
					        raiseEvents = true;
                 }
                 if (value == null || value.Code == "")
                 {
                     RemoveChild("Welririx.CRM.CRMBudgetNumber", "DestinationBudgetNumber");
                     m_MaterialInspectionCostBaseData.DSTBGTNO = " ";
                 }
                 else
                 {
                     SetChild("Welririx.CRM.CRMBudgetNumber", "DestinationBudgetNumber", value);
                     m_MaterialInspectionCostBaseData.DSTBGTNO = value.Code;
                 }
	  			        m_MaterialInspectionCostBaseData.SetNotNull("DSTBGTNO");
				        if (raiseEvents)
				        {
					        base.InternalOnPropertyChanged("DSTBGTNO", m_MaterialInspectionCostBaseData.DSTBGTNO);
				        }
            } 
	        }

        public virtual Welririx.Inventory.IReceiptTransaction DirectShipmentTransaction
		    {
            get
            { 
                if (CanAutoLoad("DIRSHPTRN"))
                {
                    LoadByKey();
                }
                Welririx.Core.Result	  oResult = null;
                IComponent oRef	  = null;
                if (m_MaterialInspectionCostBaseData.DIRSHPTRN == NullDefault.IntDefault)
                {
                    m_MaterialInspectionCostBaseData.DIRSHPTRN = 1;
	        			 m_MaterialInspectionCostBaseData.SetNotNull("DIRSHPTRN");
                }
                oResult = GetChild("Welririx.Inventory.ReceiptTransaction", "DirectShipmentTransaction", ref oRef, true);
                if (oResult[0].Code == ResultCode.NewChildComponent)
                {
                    ((Welririx.Inventory.IReceiptTransactionBase)oRef).TransactionNumber = m_MaterialInspectionCostBaseData.DIRSHPTRN;
                }
                else if (oRef != null)
                {
                  m_MaterialInspectionCostBaseData.DIRSHPTRN = ((Welririx.Inventory.IReceiptTransactionBase)oRef).TransactionNumber;
                  base.InternalOnPropertyChanged("DIRSHPTRN", m_MaterialInspectionCostBaseData.DIRSHPTRN);
                }
                return (Welririx.Inventory.IReceiptTransaction)oRef;
            }
            set
            { 
                if (CanAutoLoad("DIRSHPTRN"))
                {
                    LoadByKey();
                }
				        bool raiseEvents = false;
                 if ((value == null && m_MaterialInspectionCostBaseData.DIRSHPTRN != NullDefault.IntDefault) || (value != null && m_MaterialInspectionCostBaseData.DIRSHPTRN != value.TransactionNumber))
                 {
					        m_MaterialInspectionCostBaseData.SetDirty("DIRSHPTRN");
					        raiseEvents = true;
                 }
                 if (value == null || value.TransactionNumber == 0)
                 {
                     RemoveChild("Welririx.Inventory.ReceiptTransaction", "DirectShipmentTransaction");
                     m_MaterialInspectionCostBaseData.DIRSHPTRN = 1;
                 }
                 else
                 {
                     SetChild("Welririx.Inventory.ReceiptTransaction", "DirectShipmentTransaction", value);
                     m_MaterialInspectionCostBaseData.DIRSHPTRN = value.TransactionNumber;
                 }
	  			        m_MaterialInspectionCostBaseData.SetNotNull("DIRSHPTRN");
				        if (raiseEvents)
				        {
					        base.InternalOnPropertyChanged("DIRSHPTRN", m_MaterialInspectionCostBaseData.DIRSHPTRN);
				        }
            } 
	        }

        public virtual Welririx.Inventory.IPartCatalog Part
		    {
            get
            { 
                if (CanAutoLoad("PRTKEY"))
                {
                    LoadByKey();
                }
                Welririx.Core.Result	  oResult = null;
                IComponent oRef	  = null;
                if (m_MaterialInspectionCostBaseData.PRTKEY == NullDefault.IntDefault)
                {
                    m_MaterialInspectionCostBaseData.PRTKEY = 1;
	        			 m_MaterialInspectionCostBaseData.SetNotNull("PRTKEY");
                }
                oResult = GetChild("Welririx.Inventory.PartCatalog", "Part", ref oRef, true);
                if (oResult[0].Code == ResultCode.NewChildComponent)
                {
                    ((Welririx.Inventory.IPartCatalogBase)oRef).PartKey = m_MaterialInspectionCostBaseData.PRTKEY;
                }
                else if (oRef != null)
                {
                  m_MaterialInspectionCostBaseData.PRTKEY = ((Welririx.Inventory.IPartCatalogBase)oRef).PartKey;
                  base.InternalOnPropertyChanged("PRTKEY", m_MaterialInspectionCostBaseData.PRTKEY);
                }
                return (Welririx.Inventory.IPartCatalog)oRef;
            }
            set
            { 
                if (CanAutoLoad("PRTKEY"))
                {
                    LoadByKey();
                }
				        bool raiseEvents = false;
                 if ((value == null && m_MaterialInspectionCostBaseData.PRTKEY != NullDefault.IntDefault) || (value != null && m_MaterialInspectionCostBaseData.PRTKEY != value.PartKey))
                 {
					        m_MaterialInspectionCostBaseData.SetDirty("PRTKEY");
					        raiseEvents = true;
                 }
                 if (value == null || value.PartKey == 0)
                 {
                     RemoveChild("Welririx.Inventory.PartCatalog", "Part");
                     m_MaterialInspectionCostBaseData.PRTKEY = 1;
                 }
                 else
                 {
                     SetChild("Welririx.Inventory.PartCatalog", "Part", value);
                     m_MaterialInspectionCostBaseData.PRTKEY = value.PartKey;
                 }
	  			        m_MaterialInspectionCostBaseData.SetNotNull("PRTKEY");
				        if (raiseEvents)
				        {
					        base.InternalOnPropertyChanged("PRTKEY", m_MaterialInspectionCostBaseData.PRTKEY);
				        }
            } 
	        }

        public virtual Double QuantityUsed
		    {
            get
            { 
                if (CanAutoLoad("USAGE"))
                {
                    LoadByKey();
                }
                return m_MaterialInspectionCostBaseData.USAGE; 
            }
            set
            { 
                if (CanAutoLoad("USAGE"))
                {
                    LoadByKey();
                }
				        bool raiseEvents = false;
				        if (m_MaterialInspectionCostBaseData.USAGE != value)
				        {
					        m_MaterialInspectionCostBaseData.SetDirty("USAGE");
					        raiseEvents = true;
				        }
                 if (Welririx.Core.Business.Component.IsEmptyValue(value))
                 {
					        m_MaterialInspectionCostBaseData.SetNull("USAGE");
                     m_MaterialInspectionCostBaseData.USAGE = NullDefault.DoubleDefault;
                 }
                 else
                 {
					        m_MaterialInspectionCostBaseData.SetNotNull("USAGE");
                     m_MaterialInspectionCostBaseData.USAGE = value;
                 }
				        if (raiseEvents)
				        {
					        base.InternalOnPropertyChanged("USAGE", m_MaterialInspectionCostBaseData.USAGE);
				        }
            } 
	        }

        public virtual Decimal Rate
		    {
            get
            { 
                if (CanAutoLoad("RATE"))
                {
                    LoadByKey();
                }
                return m_MaterialInspectionCostBaseData.RATE; 
            }
            set
            { 
                if (CanAutoLoad("RATE"))
                {
                    LoadByKey();
                }
				        bool raiseEvents = false;
				        if (m_MaterialInspectionCostBaseData.RATE != value)
				        {
					        m_MaterialInspectionCostBaseData.SetDirty("RATE");
					        raiseEvents = true;
				        }
                 if (Welririx.Core.Business.Component.IsEmptyValue(value))
                 {
					        m_MaterialInspectionCostBaseData.SetNull("RATE");
                     m_MaterialInspectionCostBaseData.RATE = NullDefault.DecimalDefault;
                 }
                 else
                 {
					        m_MaterialInspectionCostBaseData.SetNotNull("RATE");
                     m_MaterialInspectionCostBaseData.RATE = Math.Round(value, 4);
                 }
				        if (raiseEvents)
				        {
					        base.InternalOnPropertyChanged("RATE", m_MaterialInspectionCostBaseData.RATE);
				        }
            } 
	        }

        public virtual Welririx.CRM.IServiceRequest ServiceRequest
		    {
            get
            { 
                if (CanAutoLoad("SERVNO"))
                {
                    LoadByKey();
                }
                Welririx.Core.Result	  oResult = null;
                IComponent oRef	  = null;
                if (m_MaterialInspectionCostBaseData.SERVNO == NullDefault.IntDefault)
                {
                    m_MaterialInspectionCostBaseData.SERVNO = 1;
	        			 m_MaterialInspectionCostBaseData.SetNotNull("SERVNO");
                }
                oResult = GetChild("Welririx.CRM.ServiceRequest", "ServiceRequest", ref oRef, true);
                if (oResult[0].Code == ResultCode.NewChildComponent)
                {
                    ((Welririx.CRM.IServiceRequestBase)oRef).ServiceRequestNumber = m_MaterialInspectionCostBaseData.SERVNO;
                }
                else if (oRef != null)
                {
                  m_MaterialInspectionCostBaseData.SERVNO = ((Welririx.CRM.IServiceRequestBase)oRef).ServiceRequestNumber;
                  base.InternalOnPropertyChanged("SERVNO", m_MaterialInspectionCostBaseData.SERVNO);
                }
                return (Welririx.CRM.IServiceRequest)oRef;
            }
            set
            { 
                if (CanAutoLoad("SERVNO"))
                {
                    LoadByKey();
                }
				        bool raiseEvents = false;
                 if ((value == null && m_MaterialInspectionCostBaseData.SERVNO != NullDefault.IntDefault) || (value != null && m_MaterialInspectionCostBaseData.SERVNO != value.ServiceRequestNumber))
                 {
					        m_MaterialInspectionCostBaseData.SetDirty("SERVNO");
					        raiseEvents = true;
                 }
                 if (value == null || value.ServiceRequestNumber == 0)
                 {
                     RemoveChild("Welririx.CRM.ServiceRequest", "ServiceRequest");
                     m_MaterialInspectionCostBaseData.SERVNO = 1;
                 }
                 else
                 {
                     SetChild("Welririx.CRM.ServiceRequest", "ServiceRequest", value);
                     m_MaterialInspectionCostBaseData.SERVNO = value.ServiceRequestNumber;
                 }
	  			        m_MaterialInspectionCostBaseData.SetNotNull("SERVNO");
				        if (raiseEvents)
				        {
					        base.InternalOnPropertyChanged("SERVNO", m_MaterialInspectionCostBaseData.SERVNO);
				        }
            } 
	        }

        public virtual WelririxResourcesSystem.IBudgetNumber SourceBudgetKey
		    {
            get
            { 
                if (CanAutoLoad("SRCBGTKEY"))
                {
                    LoadByKey();
                }
                Welririx.Core.Result	  oResult = null;
                IComponent oRef	  = null;
                if (m_MaterialInspectionCostBaseData.SRCBGTKEY == NullDefault.IntDefault)
                {
                    m_MaterialInspectionCostBaseData.SRCBGTKEY = 1;
	        			 m_MaterialInspectionCostBaseData.SetNotNull("SRCBGTKEY");
                }
                oResult = GetChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey", ref oRef, true);
                if (oResult[0].Code == ResultCode.NewChildComponent)
                {
                    ((WelririxResourcesSystem.IBudgetNumberBase)oRef).BudgetNumberKey = m_MaterialInspectionCostBaseData.SRCBGTKEY;
                }
                else if (oRef != null)
                {
                  m_MaterialInspectionCostBaseData.SRCBGTKEY = ((WelririxResourcesSystem.IBudgetNumberBase)oRef).BudgetNumberKey;
                  base.InternalOnPropertyChanged("SRCBGTKEY", m_MaterialInspectionCostBaseData.SRCBGTKEY);
                }
                return (Welririx.Resources.IBudgetNumber)oRef;
            }
            set
            { 
                if (CanAutoLoad("SRCBGTKEY"))
                {
                    LoadByKey();
                }
				        bool raiseEvents = false;
                 if ((value == null && m_MaterialInspectionCostBaseData.SRCBGTKEY != NullDefault.IntDefault) || (value != null && m_MaterialInspectionCostBaseData.SRCBGTKEY != value.BudgetNumberKey))
                 {
					        m_MaterialInspectionCostBaseData.SetDirty("SRCBGTKEY");
					        raiseEvents = true;
                 }
                 if (value == null || value.BudgetNumberKey == 0)
                 {
                     RemoveChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey");
                     m_MaterialInspectionCostBaseData.SRCBGTKEY = 1;
                 }
                 else
                 {
                     SetChild("Welririx.Resources.BudgetNumber", "SourceBudgetKey", value);
                     m_MaterialInspectionCostBaseData.SRCBGTKEY = value.BudgetNumberKey;
                 }
	  			        m_MaterialInspectionCostBaseData.SetNotNull("SRCBGTKEY");
				        if (raiseEvents)
				        {
					        base.InternalOnPropertyChanged("SRCBGTKEY", m_MaterialInspectionCostBaseData.SRCBGTKEY);
				        }
            } 
	        }

        public virtual Welririx.CRM.ICRMBudgetNumber SourceBudgetNumber
		    {
            get
            { 
                if (CanAutoLoad("SRCBGTNO"))
                {
                    LoadByKey();
                }
                Welririx.Core.Result	  oResult = null;
                IComponent oRef	  = null;
                if (m_MaterialInspectionCostBaseData.SRCBGTNO == NullDefault.StringDefault)
                {
                    m_MaterialInspectionCostBaseData.SRCBGTNO = " ";
	        			 m_MaterialInspectionCostBaseData.SetNotNull("SRCBGTNO");
                }
                oResult = GetChild("Welririx.CRM.CRMBudgetNumber", "SourceBudgetNumber", ref oRef, true);
                if (oResult[0].Code == ResultCode.NewChildComponent)
                {
                    ((IComponentCode)oRef).Code = m_MaterialInspectionCostBaseData.SRCBGTNO;
                }
                else if (oRef != null)
                {
                  m_MaterialInspectionCostBaseData.SRCBGTNO = ((IComponentCode)oRef).Code;
                  base.InternalOnPropertyChanged("SRCBGTNO", m_MaterialInspectionCostBaseData.SRCBGTNO);
                }
                return (Welririx.CRM.ICRMBudgetNumber)oRef;
            }
            set
            { 
                if (CanAutoLoad("SRCBGTNO"))
                {
                    LoadByKey();
                }
				        bool raiseEvents = false;
                 if ((value == null && m_MaterialInspectionCostBaseData.SRCBGTNO != NullDefault.StringDefault) || (value != null && m_MaterialInspectionCostBaseData.SRCBGTNO != value.Code))
                 {
					        m_MaterialInspectionCostBaseData.SetDirty("SRCBGTNO");
					        raiseEvents = true;
                 }
                 if (value == null || value.Code == "")
                 {
                     RemoveChild("Welririx.CRM.CRMBudgetNumber", "SourceBudgetNumber");
                     m_MaterialInspectionCostBaseData.SRCBGTNO = " ";
                 }
                 else
                 {
                     SetChild("Welririx.CRM.CRMBudgetNumber", "SourceBudgetNumber", value);
                     m_MaterialInspectionCostBaseData.SRCBGTNO = value.Code;
                 }
	  			        m_MaterialInspectionCostBaseData.SetNotNull("SRCBGTNO");
				        if (raiseEvents)
				        {
					        base.InternalOnPropertyChanged("SRCBGTNO", m_MaterialInspectionCostBaseData.SRCBGTNO);
				        }
            } 
	        }

        public virtual Welririx.Inventory.IStockInformation StockInformation
		    {
            get
            { 
                if (CanAutoLoad("STKKEY"))
                {
                    LoadByKey();
                }
                Welririx.Core.Result	  oResult = null;
                IComponent oRef	  = null;
                if (m_MaterialInspectionCostBaseData.STKKEY == NullDefault.IntDefault)
                {
                    m_MaterialInspectionCostBaseData.STKKEY = 1;
	        			 m_MaterialInspectionCostBaseData.SetNotNull("STKKEY");
                }
                oResult = GetChild("Welririx.Inventory.StockInformation", "StockInformation", ref oRef, true);
                if (oResult[0].Code == ResultCode.NewChildComponent)
                {
                    ((Welririx.Inventory.IStockInformationBase)oRef).StockInformationKey = m_MaterialInspectionCostBaseData.STKKEY;
                }
                else if (oRef != null)
                {
                  m_MaterialInspectionCostBaseData.STKKEY = ((Welririx.Inventory.IStockInformationBase)oRef).StockInformationKey;
                  base.InternalOnPropertyChanged("STKKEY", m_MaterialInspectionCostBaseData.STKKEY);
                }
                return (Welririx.Inventory.IStockInformation)oRef;
            }
            set
            { 
                if (CanAutoLoad("STKKEY"))
                {
                    LoadByKey();
                }
				        bool raiseEvents = false;
                 if ((value == null && m_MaterialInspectionCostBaseData.STKKEY != NullDefault.IntDefault) || (value != null && m_MaterialInspectionCostBaseData.STKKEY != value.StockInformationKey))
                 {
					        m_MaterialInspectionCostBaseData.SetDirty("STKKEY");
					        raiseEvents = true;
                 }
                 if (value == null || value.StockInformationKey == 0)
                 {
                     RemoveChild("Welririx.Inventory.StockInformation", "StockInformation");
                     m_MaterialInspectionCostBaseData.STKKEY = 1;
                 }
                 else
                 {
                     SetChild("Welririx.Inventory.StockInformation", "StockInformation", value);
                     m_MaterialInspectionCostBaseData.STKKEY = value.StockInformationKey;
                 }
	  			        m_MaterialInspectionCostBaseData.SetNotNull("STKKEY");
				        if (raiseEvents)
				        {
					        base.InternalOnPropertyChanged("STKKEY", m_MaterialInspectionCostBaseData.STKKEY);
				        }
            } 
	        }

        public virtual Decimal TotalCost
		    {
            get
            { 
                if (CanAutoLoad("TOTCOST"))
                {
                    LoadByKey();
                }
                return m_MaterialInspectionCostBaseData.TOTCOST; 
            }
            set
            { 
                if (CanAutoLoad("TOTCOST"))
                {
                    LoadByKey();
                }
				        bool raiseEvents = false;
				        if (m_MaterialInspectionCostBaseData.TOTCOST != value)
				        {
					        m_MaterialInspectionCostBaseData.SetDirty("TOTCOST");
					        raiseEvents = true;
				        }
                 if (Welririx.Core.Business.Component.IsEmptyValue(value))
                 {
					        m_MaterialInspectionCostBaseData.SetNull("TOTCOST");
                     m_MaterialInspectionCostBaseData.TOTCOST = NullDefault.DecimalDefault;
                 }
                 else
                 {
					        m_MaterialInspectionCostBaseData.SetNotNull("TOTCOST");
                     m_MaterialInspectionCostBaseData.TOTCOST = Math.Round(value, 4);
                 }
				        if (raiseEvents)
				        {
					        base.InternalOnPropertyChanged("TOTCOST", m_MaterialInspectionCostBaseData.TOTCOST);
				        }
            } 
	        }

        public virtual Welririx.Inventory.IIssueTransaction TransactionNumber
		    {
            get
            { 
                if (CanAutoLoad("TRNNO"))
                {
                    LoadByKey();
                }
                Welririx.Core.Result	  oResult = null;
                IComponent oRef	  = null;
                if (m_MaterialInspectionCostBaseData.TRNNO == NullDefault.IntDefault)
                {
                    m_MaterialInspectionCostBaseData.TRNNO = 1;
	        			 m_MaterialInspectionCostBaseData.SetNotNull("TRNNO");
                }
                oResult = GetChild("Welririx.Inventory.IssueTransaction", "TransactionNumber", ref oRef, true);
                if (oResult[0].Code == ResultCode.NewChildComponent)
                {
                    ((Welririx.Inventory.IIssueTransactionBase)oRef).TransactionNumber = m_MaterialInspectionCostBaseData.TRNNO;
                }
                else if (oRef != null)
                {
                  m_MaterialInspectionCostBaseData.TRNNO = ((Welririx.Inventory.IIssueTransactionBase)oRef).TransactionNumber;
                  base.InternalOnPropertyChanged("TRNNO", m_MaterialInspectionCostBaseData.TRNNO);
                }
                return (Welririx.Inventory.IIssueTransaction)oRef;
            }
            set
            { 
                if (CanAutoLoad("TRNNO"))
                {
                    LoadByKey();
                }
				        bool raiseEvents = false;
                 if ((value == null && m_MaterialInspectionCostBaseData.TRNNO != NullDefault.IntDefault) || (value != null && m_MaterialInspectionCostBaseData.TRNNO != value.TransactionNumber))
                 {
					        m_MaterialInspectionCostBaseData.SetDirty("TRNNO");
					        raiseEvents = true;
                 }
                 if (value == null || value.TransactionNumber == 0)
                 {
                     RemoveChild("Welririx.Inventory.IssueTransaction", "TransactionNumber");
                     m_MaterialInspectionCostBaseData.TRNNO = 1;
                 }
                 else
                 {
                     SetChild("Welririx.Inventory.IssueTransaction", "TransactionNumber", value);
                     m_MaterialInspectionCostBaseData.TRNNO = value.TransactionNumber;
                 }
	  			        m_MaterialInspectionCostBaseData.SetNotNull("TRNNO");
				        if (raiseEvents)
				        {
					        base.InternalOnPropertyChanged("TRNNO", m_MaterialInspectionCostBaseData.TRNNO);
				        }
            } 
	        }

        //
        //  Overridden properties...
        //  

        /// <summary>
        /// Override of the SystemLicense property.  Determines if the user is allowed to
        /// access this service.
        /// </summary>
        public override string SystemLicense
        {
	        get
	        {
		        return "Customer Service";
	        }
        }

        /// <summary>
        /// Gives our data up to the caller
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return m_MaterialInspectionCostBaseData;
            }
        }

        //
        //  Method overrides
        //
				
				// Verify the key checks explicitly defined in the POL.
				// These cannot be verified in the base class
        protected override Result CheckAllRequired()
        {
            Result oResult = Result.Success;
            Result oChildResult = Result.Success;

            oResult = base.CheckAllRequired();

            if (this.IsNull("COSTKEY") && (ComponentStatus != ComponentProcessStatus.New))
            {                     
                oResult = oResult.Add(new Welririx.Core.Result(2545000, chr.EN_SEVERITY_DETAIL, LoadLocalString("Component_ErrorRequired", new string[] { "CostKey", "MaterialInspectionCost" })));
            }
					if (this.ServiceRequest != null)
					{
						oChildResult = this.ServiceRequest.CheckRequiredIDs();
					}
						if (this.ServiceRequest == null || this.ServiceRequest.IsNullRec || IsNull("SERVNO") || !oChildResult.IsSuccess)
						{
							oResult = oResult.Add(oChildResult);
							oResult = oResult.Add(new Welririx.Core.Result(2545005, chr.EN_SEVERITY_DETAIL, LoadLocalString("Component_ErrorRequired", new string[] { "ServiceRequest", "MaterialInspectionCost" })));
						}
            return oResult;
        }

        protected override Result CheckChildrenInDatabase(   )
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            Welririx.Core.Result oChildResult = Welririx.Core.Result.Success;

            oResult = base.CheckChildrenInDatabase(   );
					if (this.DestinationBudgetKey != null)
					{
            oChildResult = this.DestinationBudgetKey.CheckInDatabase();
            if (!oChildResult.IsSuccess)
            {
              oResult = oResult.Add(new Result(2545002, chr.EN_SEVERITY_DETAIL, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "DestinationBudgetKey" })));
              oResult = oResult.Add(oChildResult);
            }
            else
            {
              if (IsDirty("DSTBGTKEY") && !this.DestinationBudgetKey.IsEffective && ((IReadOnlyComponent)this.DestinationBudgetKey).IsLoaded)
              {
                Result tmpResult = new Result(2029, chr.EN_SEVERITY_DETAIL, LoadLocalString("Component_ErrorNotEffective", new string[] { "DestinationBudgetKey" }));
                oResult = oResult.Add(tmpResult);
              }
	  					else
	  					{
								this.DestinationBudgetKey = this.DestinationBudgetKey;
	  					}
            }
            }
					if (this.DestinationBudgetNumber != null)
					{
            oChildResult = this.DestinationBudgetNumber.CheckInDatabase();
            if (!oChildResult.IsSuccess)
            {
              oResult = oResult.Add(new Result(2545003, chr.EN_SEVERITY_DETAIL, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "DestinationBudgetNumber" })));
              oResult = oResult.Add(oChildResult);
            }
            else
            {
              if (IsDirty("DSTBGTNO") && !this.DestinationBudgetNumber.IsEffective && ((IReadOnlyComponent)this.DestinationBudgetNumber).IsLoaded)
              {
                Result tmpResult = new Result(2029, chr.EN_SEVERITY_DETAIL, LoadLocalString("Component_ErrorNotEffective", new string[] { "DestinationBudgetNumber" }));
                oResult = oResult.Add(tmpResult);
              }
	  					else
	  					{
								this.DestinationBudgetNumber = this.DestinationBudgetNumber;
	  					}
            }
            }
					if (this.DirectShipmentTransaction != null)
					{
            oChildResult = this.DirectShipmentTransaction.CheckInDatabase();
            if (!oChildResult.IsSuccess)
            {
              oResult = oResult.Add(new Result(2545001, chr.EN_SEVERITY_DETAIL, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "DirectShipmentTransaction" })));
              oResult = oResult.Add(oChildResult);
            }
            else
            {
              if (IsDirty("DIRSHPTRN") && !this.DirectShipmentTransaction.IsEffective && ((IReadOnlyComponent)this.DirectShipmentTransaction).IsLoaded)
              {
                Result tmpResult = new Result(2029, chr.EN_SEVERITY_DETAIL, LoadLocalString("Component_ErrorNotEffective", new string[] { "DirectShipmentTransaction" }));
                oResult = oResult.Add(tmpResult);
              }
	  					else
	  					{
								this.DirectShipmentTransaction = this.DirectShipmentTransaction;
	  					}
            }
            }
					if (this.Part != null)
					{
            oChildResult = this.Part.CheckInDatabase();
            if (!oChildResult.IsSuccess)
            {
              oResult = oResult.Add(new Result(2545004, chr.EN_SEVERITY_DETAIL, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "Part" })));
              oResult = oResult.Add(oChildResult);
            }
            else
            {
              if (IsDirty("PRTKEY") && !this.Part.IsEffective && ((IReadOnlyComponent)this.Part).IsLoaded)
              {
                Result tmpResult = new Result(2029, chr.EN_SEVERITY_DETAIL, LoadLocalString("Component_ErrorNotEffective", new string[] { "Part" }));
                oResult = oResult.Add(tmpResult);
              }
	  					else
	  					{
								this.Part = this.Part;
	  					}
            }
            }
					if (this.ServiceRequest != null)
					{
            oChildResult = this.ServiceRequest.CheckInDatabase();
            if (!oChildResult.IsSuccess)
            {
              oResult = oResult.Add(new Result(2545006, chr.EN_SEVERITY_DETAIL, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "ServiceRequest" })));
              oResult = oResult.Add(oChildResult);
            }
            else
            {
              if (IsDirty("SERVNO") && !this.ServiceRequest.IsEffective && ((IReadOnlyComponent)this.ServiceRequest).IsLoaded)
              {
                Result tmpResult = new Result(2029, chr.EN_SEVERITY_DETAIL, LoadLocalString("Component_ErrorNotEffective", new string[] { "ServiceRequest" }));
                oResult = oResult.Add(tmpResult);
              }
	  					else
	  					{
								this.ServiceRequest = this.ServiceRequest;
	  					}
            }
            }
					if (this.SourceBudgetKey != null)
					{
            oChildResult = this.SourceBudgetKey.CheckInDatabase();
            if (!oChildResult.IsSuccess)
            {
              oResult = oResult.Add(new Result(2545007, chr.EN_SEVERITY_DETAIL, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "SourceBudgetKey" })));
              oResult = oResult.Add(oChildResult);
            }
            else
            {
              if (IsDirty("SRCBGTKEY") && !this.SourceBudgetKey.IsEffective && ((IReadOnlyComponent)this.SourceBudgetKey).IsLoaded)
              {
                Result tmpResult = new Result(2029, chr.EN_SEVERITY_DETAIL, LoadLocalString("Component_ErrorNotEffective", new string[] { "SourceBudgetKey" }));
                oResult = oResult.Add(tmpResult);
              }
	  					else
	  					{
								this.SourceBudgetKey = this.SourceBudgetKey;
	  					}
            }
            }
					if (this.SourceBudgetNumber != null)
					{
            oChildResult = this.SourceBudgetNumber.CheckInDatabase();
            if (!oChildResult.IsSuccess)
            {
              oResult = oResult.Add(new Result(2545008, chr.EN_SEVERITY_DETAIL, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "SourceBudgetNumber" })));
              oResult = oResult.Add(oChildResult);
            }
            else
            {
              if (IsDirty("SRCBGTNO") && !this.SourceBudgetNumber.IsEffective && ((IReadOnlyComponent)this.SourceBudgetNumber).IsLoaded)
              {
                Result tmpResult = new Result(2029, chr.EN_SEVERITY_DETAIL, LoadLocalString("Component_ErrorNotEffective", new string[] { "SourceBudgetNumber" }));
                oResult = oResult.Add(tmpResult);
              }
	  					else
	  					{
								this.SourceBudgetNumber = this.SourceBudgetNumber;
	  					}
            }
            }
					if (this.StockInformation != null)
					{
            oChildResult = this.StockInformation.CheckInDatabase();
            if (!oChildResult.IsSuccess)
            {
              oResult = oResult.Add(new Result(2545009, chr.EN_SEVERITY_DETAIL, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "StockInformation" })));
              oResult = oResult.Add(oChildResult);
            }
            else
            {
              if (IsDirty("STKKEY") && !this.StockInformation.IsEffective && ((IReadOnlyComponent)this.StockInformation).IsLoaded)
              {
                Result tmpResult = new Result(2029, chr.EN_SEVERITY_DETAIL, LoadLocalString("Component_ErrorNotEffective", new string[] { "StockInformation" }));
                oResult = oResult.Add(tmpResult);
              }
	  					else
	  					{
								this.StockInformation = this.StockInformation;
	  					}
            }
            }
					if (this.TransactionNumber != null)
					{
            oChildResult = this.TransactionNumber.CheckInDatabase();
            if (!oChildResult.IsSuccess)
            {
              oResult = oResult.Add(new Result(2545010, chr.EN_SEVERITY_DETAIL, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "TransactionNumber" })));
              oResult = oResult.Add(oChildResult);
            }
            else
            {
              if (IsDirty("TRNNO") && !this.TransactionNumber.IsEffective && ((IReadOnlyComponent)this.TransactionNumber).IsLoaded)
              {
                Result tmpResult = new Result(2029, chr.EN_SEVERITY_DETAIL, LoadLocalString("Component_ErrorNotEffective", new string[] { "TransactionNumber" }));
                oResult = oResult.Add(tmpResult);
              }
	  					else
	  					{
								this.TransactionNumber = this.TransactionNumber;
	  					}
            }
            }

            return oResult;
        }

		   /// <summary>
        /// Get Value of specified data
        /// 
        /// </summary>
        /// <param name="name">Name of data that you want to get value from, which is usually the database field name</param>
        /// <returns>value if specified data found, otherwise return null</returns>
        /// <history>
					///  Table Name:- Physical database table name
					///  PropertyName:- Business component property name
					///  DataType:- This attribute determines the base data type of the column.
					///  Character:- C
					///  Date:- D
					///  Decimal:- L
					///  Integer:- I
					///  VCHR2:- V
					///  Time:- T
					///  XID:- S
					///  DataLength:- Maximum data length for VCHR2.
					///  ForeignKeyName:- Targeted foreign key constraint name.
        /// </history>
        public override Object GetDataValue(String name)
        {
            Object value = null;
            switch(name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    value = m_MaterialInspectionCostBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    value = m_MaterialInspectionCostBaseData.ADDDTTM;
                    break;
                case "CHRGDTTM":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    value = m_MaterialInspectionCostBaseData.CHRGDTTM;
                    break;
                case "COMMENTS":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    value = m_MaterialInspectionCostBaseData.COMMENTS;
                    break;
                case "COSTKEY":
                    value = m_MaterialInspectionCostBaseData.COSTKEY;
                    break;
                case "DIRSHPTRN":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    value = m_MaterialInspectionCostBaseData.DIRSHPTRN;
                    break;
                case "DSTBGTKEY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    value = m_MaterialInspectionCostBaseData.DSTBGTKEY;
                    break;
                case "DSTBGTNO":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    value = m_MaterialInspectionCostBaseData.DSTBGTNO;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    value = m_MaterialInspectionCostBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    value = m_MaterialInspectionCostBaseData.MODDTTM;
                    break;
                case "PRTKEY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    value = m_MaterialInspectionCostBaseData.PRTKEY;
                    break;
                case "RATE":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    value = m_MaterialInspectionCostBaseData.RATE;
                    break;
                case "SERVNO":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    value = m_MaterialInspectionCostBaseData.SERVNO;
                    break;
                case "SRCBGTKEY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    value = m_MaterialInspectionCostBaseData.SRCBGTKEY;
                    break;
                case "SRCBGTNO":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    value = m_MaterialInspectionCostBaseData.SRCBGTNO;
                    break;
                case "STKKEY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    value = m_MaterialInspectionCostBaseData.STKKEY;
                    break;
                case "TOTCOST":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    value = m_MaterialInspectionCostBaseData.TOTCOST;
                    break;
                case "TRNNO":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    value = m_MaterialInspectionCostBaseData.TRNNO;
                    break;
                case "USAGE":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    value = m_MaterialInspectionCostBaseData.USAGE;
                    break;
                default:
                    value = base.GetDataValue(name);
                    break;
            }
            return value;
        }

		    /// <summary>
        /// Get the FK relationships defined for this component type 
        /// </summary>
        /// <param name="oFKRelationships">the output relations pool</param>
        /// <returns>the result of the attempt to get the FK</returns>
        /// <history>
				///  Table Name:- Physical database table name
				///  Name:- Business component property name
				///  FromProdFamAndTable:- Name of child table containing the foreign key
				///  FromKey:- Name of foreign key in the child table
				///  ToProdFamAndTable:- Name of parent table containing the primary key.
				///  ToKey:- Name of primary key
				///  CommonID:- Component name of the referenced table.
        /// </history>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result oResult = Result.Success;
						if (!oFKRelationships.ContainsKey("FK_ICSTPART_DSTBGTKEY1"))
						{
						  CRelation oFK0 = new CRelation();
						  oFK0.Name = "FK_ICSTPART_DSTBGTKEY";
						  oFK0.FromProdFamAndTable = "CRM.ICSTPART";
						  oFK0.FromKey = "DSTBGTKEY";
						  oFK0.ToProdFamAndTable = "Resources.BUDGETNUMBER";
						  oFK0.ToKey = "BUDGETNUMBERKEY";
						  oFK0.CommonID = "MaterialInspectionCosts";
						  oFKRelationships.Add("FK_ICSTPART_DSTBGTKEY1", oFK0);
						}
						if (!oFKRelationships.ContainsKey("FK_ICSTPART_DSTBGTNO1"))
						{
						  CRelation oFK1 = new CRelation();
						  oFK1.Name = "FK_ICSTPART_DSTBGTNO";
						  oFK1.FromProdFamAndTable = "CRM.ICSTPART";
						  oFK1.FromKey = "DSTBGTNO";
						  oFK1.ToProdFamAndTable = "CRM.CRMBUDGET";
						  oFK1.ToKey = "CODE";
						  oFK1.CommonID = "BudgetMaterialInspectionCosts";
						  oFKRelationships.Add("FK_ICSTPART_DSTBGTNO1", oFK1);
						}
						if (!oFKRelationships.ContainsKey("FK_ICSTPART_DIRSHPTRN1"))
						{
						  CRelation oFK2 = new CRelation();
						  oFK2.Name = "FK_ICSTPART_DIRSHPTRN";
						  oFK2.FromProdFamAndTable = "CRM.ICSTPART";
						  oFK2.FromKey = "DIRSHPTRN";
						  oFK2.ToProdFamAndTable = "Inventory.PRTTRNR";
						  oFK2.ToKey = "TRNNO";
						  oFK2.CommonID = "TrnMaterialInspectionCosts";
						  oFKRelationships.Add("FK_ICSTPART_DIRSHPTRN1", oFK2);
						}
						if (!oFKRelationships.ContainsKey("FK_ICSTPART_PRTKEY1"))
						{
						  CRelation oFK3 = new CRelation();
						  oFK3.Name = "FK_ICSTPART_PRTKEY";
						  oFK3.FromProdFamAndTable = "CRM.ICSTPART";
						  oFK3.FromKey = "PRTKEY";
						  oFK3.ToProdFamAndTable = "Inventory.PRTCAT";
						  oFK3.ToKey = "PRTKEY";
						  oFK3.CommonID = "PartMaterialInspectionCosts";
						  oFKRelationships.Add("FK_ICSTPART_PRTKEY1", oFK3);
						}
						if (!oFKRelationships.ContainsKey("FK_ICSTPART_SERVNO1"))
						{
						  CRelation oFK4 = new CRelation();
						  oFK4.Name = "FK_ICSTPART_SERVNO";
						  oFK4.FromProdFamAndTable = "CRM.ICSTPART";
						  oFK4.FromKey = "SERVNO";
						  oFK4.ToProdFamAndTable = "CRM.CUSTPROB";
						  oFK4.ToKey = "SERVNO";
						  oFK4.CommonID = "MaterialInspectionCosts";
						  oFKRelationships.Add("FK_ICSTPART_SERVNO1", oFK4);
						}
						if (!oFKRelationships.ContainsKey("FK_ICSTPART_SRCBGTKEY1"))
						{
						  CRelation oFK5 = new CRelation();
						  oFK5.Name = "FK_ICSTPART_SRCBGTKEY";
						  oFK5.FromProdFamAndTable = "CRM.ICSTPART";
						  oFK5.FromKey = "SRCBGTKEY";
						  oFK5.ToProdFamAndTable = "Resources.BUDGETNUMBER";
						  oFK5.ToKey = "BUDGETNUMBERKEY";
						  oFK5.CommonID = "MaterialInspectionCosts";
						  oFKRelationships.Add("FK_ICSTPART_SRCBGTKEY1", oFK5);
						}
						if (!oFKRelationships.ContainsKey("FK_ICSTPART_SRCBGTNO1"))
						{
						  CRelation oFK6 = new CRelation();
						  oFK6.Name = "FK_ICSTPART_SRCBGTNO";
						  oFK6.FromProdFamAndTable = "CRM.ICSTPART";
						  oFK6.FromKey = "SRCBGTNO";
						  oFK6.ToProdFamAndTable = "CRM.CRMBUDGET";
						  oFK6.ToKey = "CODE";
						  oFK6.CommonID = "MaterialInspectionCosts";
						  oFKRelationships.Add("FK_ICSTPART_SRCBGTNO1", oFK6);
						}
						if (!oFKRelationships.ContainsKey("FK_ICSTPART_STKKEY1"))
						{
						  CRelation oFK7 = new CRelation();
						  oFK7.Name = "FK_ICSTPART_STKKEY";
						  oFK7.FromProdFamAndTable = "CRM.ICSTPART";
						  oFK7.FromKey = "STKKEY";
						  oFK7.ToProdFamAndTable = "Inventory.PRTSTK";
						  oFK7.ToKey = "STKKEY";
						  oFK7.CommonID = "StkMaterialInspectionCosts";
						  oFKRelationships.Add("FK_ICSTPART_STKKEY1", oFK7);
						}
						if (!oFKRelationships.ContainsKey("FK_ICSTPART_TRNNO1"))
						{
						  CRelation oFK8 = new CRelation();
						  oFK8.Name = "FK_ICSTPART_TRNNO";
						  oFK8.FromProdFamAndTable = "CRM.ICSTPART";
						  oFK8.FromKey = "TRNNO";
						  oFK8.ToProdFamAndTable = "Inventory.PRTTRNI";
						  oFK8.ToKey = "TRNNO";
						  oFK8.CommonID = "TrnnoMaterialInspectionCosts";
						  oFKRelationships.Add("FK_ICSTPART_TRNNO1", oFK8);
						}
            return oResult;
        }

	    /// <summary>
        /// Get the schema of persistent data of this component
        /// </summary>
        /// <param name="oTable">  The schema of table of this component</param>
        /// <returns>the result of the operation</returns>
        /// <history>
					///  Table Name:- Physical database table name
					///  Owner:- Oracle (schema) owner of the table
					///  CommonID:- GUID for this table in the DLL
					///  ProductFamily:- Owner product of this table
					///  ParentTable:- CommonID of the parent table (if child)
					///  HasNullRec:- 
					///  Moniker:- Component moniker
					///  ClassType:- Table class type
					///  Child Collection:- determined by childcollections table
					///  CPNTType:- Assembly qualified type name
        ///  Name:- Physical database column name
					///  CommonID:- GUID for this column
					///  DataType:- Oracle datatype
					///  DataLength:- Maximum data length for character/binary columns
					///  UseSearchOrder:- Use in search
					///  ShowSearchOrder:- Show in search results
					///  Key:- PRIMARY | FOREIGN | NONE
					///  DefaultValue:- Default value for this column
					///  HasCheckConstraint:- 
					///  RefTable:- Zero e Q IDs refer to this table
					///  FKey:- ProductFamAndTable of parent table (if foreign key)
					///  FKeyAsCommonID:- CommonID for the parent table (if foreign key)
					///  FKeyColName:- Name of column to link to in parent table (if foreign key)
					///  Null:- Column allows nulls
        /// </history>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Result.Success;

            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "ICSTPART";
                        oTable.Owner = "CRM";
                        oTable.CommonID = "MaterialInspectionCost";
                        oTable.ProductFamily = "CRM";
                        oTable.HasNullRec = true;
												oTable.Moniker = "Welririx.CRM.MaterialInspectionCost";
                        oTable.TableType = TableType.Standard;

												//
												// Columns
												//

												// ADDBY
						            SchemaColumn oCol0 = new SchemaColumn();
						            oCol0.Name = "ADDBY";
						            oCol0.CommonID = "AddedBy";
						            oCol0.DataType = "V";
						            oCol0.ParentObject = oTable;
						            oCol0.Length = Convert.ToInt16(30);
						            oCol0.UseSearchOrder  = Convert.ToInt16(0);
						            oCol0.ShowSearchOrder = Convert.ToInt16(0);
						            oCol0.DefaultValue = "";
						            oCol0.HasCheckConstraint = false;
				                oTable.Columns.Add("ADDBY", oCol0);

												// ADDDTTM
						            SchemaColumn oCol1 = new SchemaColumn();
						            oCol1.Name = "ADDDTTM";
						            oCol1.CommonID = "AddedDateTime";
						            oCol1.DataType = "T";
						            oCol1.ParentObject = oTable;
						            oCol1.Length = Convert.ToInt16(0);
						            oCol1.UseSearchOrder  = Convert.ToInt16(0);
						            oCol1.ShowSearchOrder = Convert.ToInt16(0);
						            oCol1.DefaultValue = "GETDATE()";
						            oCol1.HasCheckConstraint = false;
				                oTable.Columns.Add("ADDDTTM", oCol1);

												// CHRGDTTM
						            SchemaColumn oCol2 = new SchemaColumn();
						            oCol2.Name = "CHRGDTTM";
						            oCol2.CommonID = "ChargeDateTime";
						            oCol2.DataType = "T";
						            oCol2.ParentObject = oTable;
						            oCol2.Length = Convert.ToInt16(0);
						            oCol2.UseSearchOrder  = Convert.ToInt16(0);
						            oCol2.ShowSearchOrder = Convert.ToInt16(0);
						            oCol2.DefaultValue = "";
						            oCol2.HasCheckConstraint = false;
				                oTable.Columns.Add("CHRGDTTM", oCol2);

												// COMMENTS
						            SchemaColumn oCol3 = new SchemaColumn();
						            oCol3.Name = "COMMENTS";
						            oCol3.CommonID = "Comments";
						            oCol3.DataType = "V";
						            oCol3.ParentObject = oTable;
						            oCol3.Length = Convert.ToInt16(300);
						            oCol3.UseSearchOrder  = Convert.ToInt16(0);
						            oCol3.ShowSearchOrder = Convert.ToInt16(0);
						            oCol3.DefaultValue = "";
						            oCol3.HasCheckConstraint = false;
				                oTable.Columns.Add("COMMENTS", oCol3);

												// COSTKEY
						            SchemaColumn oCol4 = new SchemaColumn();
						            oCol4.Name = "COSTKEY";
						            oCol4.CommonID = "CostKey";
						            oCol4.DataType = "I";
						            oCol4.ParentObject = oTable;
						            oCol4.Length = Convert.ToInt16(0);
						            oCol4.UseSearchOrder  = Convert.ToInt16(0);
						            oCol4.ShowSearchOrder = Convert.ToInt16(0);
						            oCol4.DefaultValue = "";
						            oCol4.HasCheckConstraint = false;
						            oCol4.Key = "PRIMARY";
						            oCol4.RefTable = "ZEQ_ICSTPART";
				                    oTable.PrimaryKeyColl.Add("COSTKEY");
				                oTable.Columns.Add("COSTKEY", oCol4);

												// DSTBGTKEY
						            SchemaColumn oCol5 = new SchemaColumn();
						            oCol5.Name = "DSTBGTKEY";
						            oCol5.CommonID = "DestinationBudgetKey";
						            oCol5.DataType = "I";
						            oCol5.ParentObject = oTable;
						            oCol5.Length = Convert.ToInt16(0);
						            oCol5.UseSearchOrder  = Convert.ToInt16(0);
						            oCol5.ShowSearchOrder = Convert.ToInt16(0);
						            oCol5.DefaultValue = "1";
						            oCol5.HasCheckConstraint = false;
						            oCol5.FKey = "Resources.BUDGETNUMBER";
												oCol5.FKeyAsCommonID = "Resources.BudgetNumber";
												oCol5.FKeyColName = "BUDGETNUMBERKEY";
				                oTable.Columns.Add("DSTBGTKEY", oCol5);

												// DSTBGTNO
						            SchemaColumn oCol6 = new SchemaColumn();
						            oCol6.Name = "DSTBGTNO";
						            oCol6.CommonID = "DestinationBudgetNumber";
						            oCol6.DataType = "V";
						            oCol6.ParentObject = oTable;
						            oCol6.Length = Convert.ToInt16(24);
						            oCol6.UseSearchOrder  = Convert.ToInt16(0);
						            oCol6.ShowSearchOrder = Convert.ToInt16(0);
						            oCol6.DefaultValue = " ";
						            oCol6.HasCheckConstraint = false;
						            oCol6.FKey = "CRM.CRMBUDGET";
												oCol6.FKeyAsCommonID = "CRM.CRMBudgetNumber";
												oCol6.FKeyColName = "CODE";
				                oTable.Columns.Add("DSTBGTNO", oCol6);

												// DIRSHPTRN
						            SchemaColumn oCol7 = new SchemaColumn();
						            oCol7.Name = "DIRSHPTRN";
						            oCol7.CommonID = "DirectShipmentTransaction";
						            oCol7.DataType = "I";
						            oCol7.ParentObject = oTable;
						            oCol7.Length = Convert.ToInt16(0);
						            oCol7.UseSearchOrder  = Convert.ToInt16(0);
						            oCol7.ShowSearchOrder = Convert.ToInt16(0);
						            oCol7.DefaultValue = "1";
						            oCol7.HasCheckConstraint = false;
						            oCol7.FKey = "Inventory.PRTTRNR";
												oCol7.FKeyAsCommonID = "Inventory.ReceiptTransaction";
												oCol7.FKeyColName = "TRNNO";
				                oTable.Columns.Add("DIRSHPTRN", oCol7);

												// MODBY
						            SchemaColumn oCol8 = new SchemaColumn();
						            oCol8.Name = "MODBY";
						            oCol8.CommonID = "LastModifiedBy";
						            oCol8.DataType = "V";
						            oCol8.ParentObject = oTable;
						            oCol8.Length = Convert.ToInt16(30);
						            oCol8.UseSearchOrder  = Convert.ToInt16(0);
						            oCol8.ShowSearchOrder = Convert.ToInt16(0);
						            oCol8.DefaultValue = "";
						            oCol8.HasCheckConstraint = false;
				                oTable.Columns.Add("MODBY", oCol8);

												// MODDTTM
						            SchemaColumn oCol9 = new SchemaColumn();
						            oCol9.Name = "MODDTTM";
						            oCol9.CommonID = "LastModifiedDateTime";
						            oCol9.DataType = "T";
						            oCol9.ParentObject = oTable;
						            oCol9.Length = Convert.ToInt16(0);
						            oCol9.UseSearchOrder  = Convert.ToInt16(0);
						            oCol9.ShowSearchOrder = Convert.ToInt16(0);
						            oCol9.DefaultValue = "";
						            oCol9.HasCheckConstraint = false;
				                oTable.Columns.Add("MODDTTM", oCol9);

												// PRTKEY
						            SchemaColumn oCol10 = new SchemaColumn();
						            oCol10.Name = "PRTKEY";
						            oCol10.CommonID = "Part";
						            oCol10.DataType = "I";
						            oCol10.ParentObject = oTable;
						            oCol10.Length = Convert.ToInt16(0);
						            oCol10.UseSearchOrder  = Convert.ToInt16(0);
						            oCol10.ShowSearchOrder = Convert.ToInt16(0);
						            oCol10.DefaultValue = "1";
						            oCol10.HasCheckConstraint = false;
						            oCol10.FKey = "Inventory.PRTCAT";
												oCol10.FKeyAsCommonID = "Inventory.PartCatalog";
												oCol10.FKeyColName = "PRTKEY";
				                oTable.Columns.Add("PRTKEY", oCol10);

												// USAGE
						            SchemaColumn oCol11 = new SchemaColumn();
						            oCol11.Name = "USAGE";
						            oCol11.CommonID = "QuantityUsed";
						            oCol11.DataType = "F";
						            oCol11.ParentObject = oTable;
						            oCol11.Length = Convert.ToInt16(0);
						            oCol11.UseSearchOrder  = Convert.ToInt16(0);
						            oCol11.ShowSearchOrder = Convert.ToInt16(0);
						            oCol11.DefaultValue = "";
						            oCol11.HasCheckConstraint = false;
				                oTable.Columns.Add("USAGE", oCol11);

												// RATE
						            SchemaColumn oCol12 = new SchemaColumn();
						            oCol12.Name = "RATE";
						            oCol12.CommonID = "Rate";
						            oCol12.DataType = "C";
						            oCol12.ParentObject = oTable;
						            oCol12.Length = Convert.ToInt16(0);
						            oCol12.UseSearchOrder  = Convert.ToInt16(0);
						            oCol12.ShowSearchOrder = Convert.ToInt16(0);
						            oCol12.DefaultValue = "";
						            oCol12.HasCheckConstraint = false;
				                oTable.Columns.Add("RATE", oCol12);

												// SERVNO
						            SchemaColumn oCol13 = new SchemaColumn();
						            oCol13.Name = "SERVNO";
						            oCol13.CommonID = "ServiceRequest";
						            oCol13.DataType = "I";
						            oCol13.ParentObject = oTable;
						            oCol13.Length = Convert.ToInt16(0);
						            oCol13.UseSearchOrder  = Convert.ToInt16(0);
						            oCol13.ShowSearchOrder = Convert.ToInt16(0);
						            oCol13.DefaultValue = "1";
						            oCol13.HasCheckConstraint = false;
						            oCol13.FKey = "CRM.CUSTPROB";
												oCol13.FKeyAsCommonID = "CRM.ServiceRequest";
												oCol13.FKeyColName = "SERVNO";
				                oTable.Columns.Add("SERVNO", oCol13);

												// SRCBGTKEY
						            SchemaColumn oCol14 = new SchemaColumn();
						            oCol14.Name = "SRCBGTKEY";
						            oCol14.CommonID = "SourceBudgetKey";
						            oCol14.DataType = "I";
						            oCol14.ParentObject = oTable;
						            oCol14.Length = Convert.ToInt16(0);
						            oCol14.UseSearchOrder  = Convert.ToInt16(0);
						            oCol14.ShowSearchOrder = Convert.ToInt16(0);
						            oCol14.DefaultValue = "1";
						            oCol14.HasCheckConstraint = false;
						            oCol14.FKey = "Resources.BUDGETNUMBER";
												oCol14.FKeyAsCommonID = "Resources.BudgetNumber";
												oCol14.FKeyColName = "BUDGETNUMBERKEY";
				                oTable.Columns.Add("SRCBGTKEY", oCol14);

												// SRCBGTNO
						            SchemaColumn oCol15 = new SchemaColumn();
						            oCol15.Name = "SRCBGTNO";
						            oCol15.CommonID = "SourceBudgetNumber";
						            oCol15.DataType = "V";
						            oCol15.ParentObject = oTable;
						            oCol15.Length = Convert.ToInt16(24);
						            oCol15.UseSearchOrder  = Convert.ToInt16(0);
						            oCol15.ShowSearchOrder = Convert.ToInt16(0);
						            oCol15.DefaultValue = " ";
						            oCol15.HasCheckConstraint = false;
						            oCol15.FKey = "CRM.CRMBUDGET";
												oCol15.FKeyAsCommonID = "CRM.CRMBudgetNumber";
												oCol15.FKeyColName = "CODE";
				                oTable.Columns.Add("SRCBGTNO", oCol15);

												// STKKEY
						            SchemaColumn oCol16 = new SchemaColumn();
						            oCol16.Name = "STKKEY";
						            oCol16.CommonID = "StockInformation";
						            oCol16.DataType = "I";
						            oCol16.ParentObject = oTable;
						            oCol16.Length = Convert.ToInt16(0);
						            oCol16.UseSearchOrder  = Convert.ToInt16(0);
						            oCol16.ShowSearchOrder = Convert.ToInt16(0);
						            oCol16.DefaultValue = "1";
						            oCol16.HasCheckConstraint = false;
						            oCol16.FKey = "Inventory.PRTSTK";
												oCol16.FKeyAsCommonID = "Inventory.StockInformation";
												oCol16.FKeyColName = "STKKEY";
				                oTable.Columns.Add("STKKEY", oCol16);

												// TOTCOST
						            SchemaColumn oCol17 = new SchemaColumn();
						            oCol17.Name = "TOTCOST";
						            oCol17.CommonID = "TotalCost";
						            oCol17.DataType = "C";
						            oCol17.ParentObject = oTable;
						            oCol17.Length = Convert.ToInt16(0);
						            oCol17.UseSearchOrder  = Convert.ToInt16(0);
						            oCol17.ShowSearchOrder = Convert.ToInt16(0);
						            oCol17.DefaultValue = "";
						            oCol17.HasCheckConstraint = false;
				                oTable.Columns.Add("TOTCOST", oCol17);

												// TRNNO
						            SchemaColumn oCol18 = new SchemaColumn();
						            oCol18.Name = "TRNNO";
						            oCol18.CommonID = "TransactionNumber";
						            oCol18.DataType = "I";
						            oCol18.ParentObject = oTable;
						            oCol18.Length = Convert.ToInt16(0);
						            oCol18.UseSearchOrder  = Convert.ToInt16(0);
						            oCol18.ShowSearchOrder = Convert.ToInt16(0);
						            oCol18.DefaultValue = "1";
						            oCol18.HasCheckConstraint = false;
						            oCol18.FKey = "Inventory.PRTTRNI";
												oCol18.FKeyAsCommonID = "Inventory.IssueTransaction";
												oCol18.FKeyColName = "TRNNO";
				                oTable.Columns.Add("TRNNO", oCol18);

                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return oResult;
        }

        /// <summary>
        /// Get table name of child collection
        /// 
        /// </summary>
        /// <param name="sFKCommonID">Common ID of the Foreign Key</param>
        /// <returns>table name</returns>
        public static String GetTableNameOfChildCollection(String sFKCommonID)
        {
            return null;
        }

				/// <summary>
				/// Override of the GetTheSchemaTable method.
				/// </summary>
				/// <param name="oTable"></param>
				/// <returns></returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Result.Success;

            oTable = null;
            
						oResult = GetSchemaTable(out oTable);

						if (oResult.IsSuccess == true)
						{
							oResult = AppendParentClassColumnsToSchema(ref oTable);
						}

						return oResult;
        }

				/// <summary>
        /// Set Value of specified data
        /// </summary>
        /// <param name="name">Name of data that you want to set, which is usually the database field name</param>
        /// <param name="value">A new value</param>
				/// <history>
				///  Table Name:- Physical database table name
				///  PropertyName:- Business component property name
				///  DataType:- This attribute determines the base data type of the column.
				///  Character:- C
				///  Date:- D
				///  Decimal:- L
				///  Integer:- I
				///  VCHR2:- V
				///  Time:- T
				///  XID:- S
				///  DataLength:- Maximum data length for VCHR2.
				///  ForeignKeyName:- Targeted foreign key constraint name.
				/// </history>
        public override Result SetDataValue(String name, object value)
        {
            Result oResult = Result.Success;

            switch(name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        if ((String)value != m_MaterialInspectionCostBaseData.ADDBY)
                        {
                        m_MaterialInspectionCostBaseData.SetDirty("ADDBY");
                        m_MaterialInspectionCostBaseData.ADDBY = (String)value;
                        InternalOnPropertyChanged("ADDBY", m_MaterialInspectionCostBaseData.ADDBY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            m_MaterialInspectionCostBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            m_MaterialInspectionCostBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, chr.EN_SEVERITY_CRITICAL,LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.String",Convert.ToString(value)}));
                    }
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != m_MaterialInspectionCostBaseData.ADDDTTM)
                        {
                        m_MaterialInspectionCostBaseData.SetDirty("ADDDTTM");
                        m_MaterialInspectionCostBaseData.ADDDTTM = (DateTime)value;
                        InternalOnPropertyChanged("ADDDTTM", m_MaterialInspectionCostBaseData.ADDDTTM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            m_MaterialInspectionCostBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            m_MaterialInspectionCostBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, chr.EN_SEVERITY_CRITICAL,LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.DateTime",Convert.ToString(value)}));
                    }
                    break;
                case "CHRGDTTM":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != m_MaterialInspectionCostBaseData.CHRGDTTM)
                        {
                        m_MaterialInspectionCostBaseData.SetDirty("CHRGDTTM");
                        m_MaterialInspectionCostBaseData.CHRGDTTM = (DateTime)value;
                        InternalOnPropertyChanged("CHRGDTTM", m_MaterialInspectionCostBaseData.CHRGDTTM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            m_MaterialInspectionCostBaseData.SetNull("CHRGDTTM");
                        }
                        else
                        {
                            m_MaterialInspectionCostBaseData.SetNotNull("CHRGDTTM");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, chr.EN_SEVERITY_CRITICAL,LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.DateTime",Convert.ToString(value)}));
                    }
                    break;
                case "COMMENTS":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        if ((String)value != m_MaterialInspectionCostBaseData.COMMENTS)
                        {
                        m_MaterialInspectionCostBaseData.SetDirty("COMMENTS");
                        m_MaterialInspectionCostBaseData.COMMENTS = (String)value;
                        InternalOnPropertyChanged("COMMENTS", m_MaterialInspectionCostBaseData.COMMENTS);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            m_MaterialInspectionCostBaseData.SetNull("COMMENTS");
                        }
                        else
                        {
                            m_MaterialInspectionCostBaseData.SetNotNull("COMMENTS");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, chr.EN_SEVERITY_CRITICAL,LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.String",Convert.ToString(value)}));
                    }
                    break;
                case "COSTKEY":
                    if (value is int)
                    {
                        if ((int)value != m_MaterialInspectionCostBaseData.COSTKEY)
                        {
                        m_MaterialInspectionCostBaseData.SetDirty("COSTKEY");
                        IsValid = false;
                        IsLoaded = false;
                        m_MaterialInspectionCostBaseData.COSTKEY = (int)value;
                        NotifyParent();
                        InternalOnPropertyChanged("COSTKEY", m_MaterialInspectionCostBaseData.COSTKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            m_MaterialInspectionCostBaseData.SetNull("COSTKEY");
                        }
                        else
                        {
                            m_MaterialInspectionCostBaseData.SetNotNull("COSTKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, chr.EN_SEVERITY_CRITICAL,LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int32",Convert.ToString(value)}));
                    }
                    break;
                case "DIRSHPTRN":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is int)
                    {
                        if ((int)value != m_MaterialInspectionCostBaseData.DIRSHPTRN)
                        {
                        m_MaterialInspectionCostBaseData.SetDirty("DIRSHPTRN");
                        m_MaterialInspectionCostBaseData.DIRSHPTRN = (int)value;
                        InternalOnPropertyChanged("DIRSHPTRN", m_MaterialInspectionCostBaseData.DIRSHPTRN);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            m_MaterialInspectionCostBaseData.SetNull("DIRSHPTRN");
                        }
                        else
                        {
                            m_MaterialInspectionCostBaseData.SetNotNull("DIRSHPTRN");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, chr.EN_SEVERITY_CRITICAL,LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int32",Convert.ToString(value)}));
                    }
                    break;
                case "DSTBGTKEY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is int)
                    {
                        if ((int)value != m_MaterialInspectionCostBaseData.DSTBGTKEY)
                        {
                        m_MaterialInspectionCostBaseData.SetDirty("DSTBGTKEY");
                        m_MaterialInspectionCostBaseData.DSTBGTKEY = (int)value;
                        InternalOnPropertyChanged("DSTBGTKEY", m_MaterialInspectionCostBaseData.DSTBGTKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            m_MaterialInspectionCostBaseData.SetNull("DSTBGTKEY");
                        }
                        else
                        {
                            m_MaterialInspectionCostBaseData.SetNotNull("DSTBGTKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, chr.EN_SEVERITY_CRITICAL,LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int32",Convert.ToString(value)}));
                    }
                    break;
                case "DSTBGTNO":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        if ((String)value != m_MaterialInspectionCostBaseData.DSTBGTNO)
                        {
                        m_MaterialInspectionCostBaseData.SetDirty("DSTBGTNO");
                        m_MaterialInspectionCostBaseData.DSTBGTNO = (String)value;
                        InternalOnPropertyChanged("DSTBGTNO", m_MaterialInspectionCostBaseData.DSTBGTNO);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            m_MaterialInspectionCostBaseData.SetNull("DSTBGTNO");
                        }
                        else
                        {
                            m_MaterialInspectionCostBaseData.SetNotNull("DSTBGTNO");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, chr.EN_SEVERITY_CRITICAL,LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.String",Convert.ToString(value)}));
                    }
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        if ((String)value != m_MaterialInspectionCostBaseData.MODBY)
                        {
                        m_MaterialInspectionCostBaseData.SetDirty("MODBY");
                        m_MaterialInspectionCostBaseData.MODBY = (String)value;
                        InternalOnPropertyChanged("MODBY", m_MaterialInspectionCostBaseData.MODBY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            m_MaterialInspectionCostBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            m_MaterialInspectionCostBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, chr.EN_SEVERITY_CRITICAL,LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.String",Convert.ToString(value)}));
                    }
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != m_MaterialInspectionCostBaseData.MODDTTM)
                        {
                        m_MaterialInspectionCostBaseData.SetDirty("MODDTTM");
                        m_MaterialInspectionCostBaseData.MODDTTM = (DateTime)value;
                        InternalOnPropertyChanged("MODDTTM", m_MaterialInspectionCostBaseData.MODDTTM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            m_MaterialInspectionCostBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            m_MaterialInspectionCostBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, chr.EN_SEVERITY_CRITICAL,LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.DateTime",Convert.ToString(value)}));
                    }
                    break;
                case "PRTKEY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is int)
                    {
                        if ((int)value != m_MaterialInspectionCostBaseData.PRTKEY)
                        {
                        m_MaterialInspectionCostBaseData.SetDirty("PRTKEY");
                        m_MaterialInspectionCostBaseData.PRTKEY = (int)value;
                        InternalOnPropertyChanged("PRTKEY", m_MaterialInspectionCostBaseData.PRTKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            m_MaterialInspectionCostBaseData.SetNull("PRTKEY");
                        }
                        else
                        {
                            m_MaterialInspectionCostBaseData.SetNotNull("PRTKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, chr.EN_SEVERITY_CRITICAL,LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int32",Convert.ToString(value)}));
                    }
                    break;
                case "RATE":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is Decimal)
                    {
                        if ((Decimal)value != m_MaterialInspectionCostBaseData.RATE)
                        {
                        m_MaterialInspectionCostBaseData.SetDirty("RATE");
                        m_MaterialInspectionCostBaseData.RATE = Math.Round((Decimal)value, 4);
                        InternalOnPropertyChanged("RATE", m_MaterialInspectionCostBaseData.RATE);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            m_MaterialInspectionCostBaseData.SetNull("RATE");
                        }
                        else
                        {
                            m_MaterialInspectionCostBaseData.SetNotNull("RATE");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, chr.EN_SEVERITY_CRITICAL,LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Decimal",Convert.ToString(value)}));
                    }
                    break;
                case "SERVNO":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is int)
                    {
                        if ((int)value != m_MaterialInspectionCostBaseData.SERVNO)
                        {
                        m_MaterialInspectionCostBaseData.SetDirty("SERVNO");
                        m_MaterialInspectionCostBaseData.SERVNO = (int)value;
                        InternalOnPropertyChanged("SERVNO", m_MaterialInspectionCostBaseData.SERVNO);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            m_MaterialInspectionCostBaseData.SetNull("SERVNO");
                        }
                        else
                        {
                            m_MaterialInspectionCostBaseData.SetNotNull("SERVNO");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, chr.EN_SEVERITY_CRITICAL,LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int32",Convert.ToString(value)}));
                    }
                    break;
                case "SRCBGTKEY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is int)
                    {
                        if ((int)value != m_MaterialInspectionCostBaseData.SRCBGTKEY)
                        {
                        m_MaterialInspectionCostBaseData.SetDirty("SRCBGTKEY");
                        m_MaterialInspectionCostBaseData.SRCBGTKEY = (int)value;
                        InternalOnPropertyChanged("SRCBGTKEY", m_MaterialInspectionCostBaseData.SRCBGTKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            m_MaterialInspectionCostBaseData.SetNull("SRCBGTKEY");
                        }
                        else
                        {
                            m_MaterialInspectionCostBaseData.SetNotNull("SRCBGTKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, chr.EN_SEVERITY_CRITICAL,LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int32",Convert.ToString(value)}));
                    }
                    break;
                case "SRCBGTNO":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        if ((String)value != m_MaterialInspectionCostBaseData.SRCBGTNO)
                        {
                        m_MaterialInspectionCostBaseData.SetDirty("SRCBGTNO");
                        m_MaterialInspectionCostBaseData.SRCBGTNO = (String)value;
                        InternalOnPropertyChanged("SRCBGTNO", m_MaterialInspectionCostBaseData.SRCBGTNO);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            m_MaterialInspectionCostBaseData.SetNull("SRCBGTNO");
                        }
                        else
                        {
                            m_MaterialInspectionCostBaseData.SetNotNull("SRCBGTNO");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, chr.EN_SEVERITY_CRITICAL,LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.String",Convert.ToString(value)}));
                    }
                    break;
                case "STKKEY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is int)
                    {
                        if ((int)value != m_MaterialInspectionCostBaseData.STKKEY)
                        {
                        m_MaterialInspectionCostBaseData.SetDirty("STKKEY");
                        m_MaterialInspectionCostBaseData.STKKEY = (int)value;
                        InternalOnPropertyChanged("STKKEY", m_MaterialInspectionCostBaseData.STKKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            m_MaterialInspectionCostBaseData.SetNull("STKKEY");
                        }
                        else
                        {
                            m_MaterialInspectionCostBaseData.SetNotNull("STKKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, chr.EN_SEVERITY_CRITICAL,LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int32",Convert.ToString(value)}));
                    }
                    break;
                case "TOTCOST":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is Decimal)
                    {
                        if ((Decimal)value != m_MaterialInspectionCostBaseData.TOTCOST)
                        {
                        m_MaterialInspectionCostBaseData.SetDirty("TOTCOST");
                        m_MaterialInspectionCostBaseData.TOTCOST = Math.Round((Decimal)value, 4);
                        InternalOnPropertyChanged("TOTCOST", m_MaterialInspectionCostBaseData.TOTCOST);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            m_MaterialInspectionCostBaseData.SetNull("TOTCOST");
                        }
                        else
                        {
                            m_MaterialInspectionCostBaseData.SetNotNull("TOTCOST");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, chr.EN_SEVERITY_CRITICAL,LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Decimal",Convert.ToString(value)}));
                    }
                    break;
                case "TRNNO":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is int)
                    {
                        if ((int)value != m_MaterialInspectionCostBaseData.TRNNO)
                        {
                        m_MaterialInspectionCostBaseData.SetDirty("TRNNO");
                        m_MaterialInspectionCostBaseData.TRNNO = (int)value;
                        InternalOnPropertyChanged("TRNNO", m_MaterialInspectionCostBaseData.TRNNO);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            m_MaterialInspectionCostBaseData.SetNull("TRNNO");
                        }
                        else
                        {
                            m_MaterialInspectionCostBaseData.SetNotNull("TRNNO");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, chr.EN_SEVERITY_CRITICAL,LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int32",Convert.ToString(value)}));
                    }
                    break;
                case "USAGE":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is Double)
                    {
                        if ((Double)value != m_MaterialInspectionCostBaseData.USAGE)
                        {
                        m_MaterialInspectionCostBaseData.SetDirty("USAGE");
                        m_MaterialInspectionCostBaseData.USAGE = (Double)value;
                        InternalOnPropertyChanged("USAGE", m_MaterialInspectionCostBaseData.USAGE);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            m_MaterialInspectionCostBaseData.SetNull("USAGE");
                        }
                        else
                        {
                            m_MaterialInspectionCostBaseData.SetNotNull("USAGE");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, chr.EN_SEVERITY_CRITICAL,LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Double",Convert.ToString(value)}));
                    }
                    break;
                default:
                    oResult = base.SetDataValue(name, value);
                    break;
            }
            return oResult;
        }

		    /// <summary>
        /// Set all data to its default values
        /// </summary>
        public override void SetDefaultValues()
        {
            m_MaterialInspectionCostBaseData.ADDBY = NullDefault.StringDefault;
            m_MaterialInspectionCostBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            m_MaterialInspectionCostBaseData.CHRGDTTM = NullDefault.DateTimeDefault;
            m_MaterialInspectionCostBaseData.COMMENTS = NullDefault.StringDefault;
            m_MaterialInspectionCostBaseData.COSTKEY = NullDefault.IntDefault;
            m_MaterialInspectionCostBaseData.DIRSHPTRN = NullDefault.IntDefault;
            m_MaterialInspectionCostBaseData.DSTBGTKEY = NullDefault.IntDefault;
            m_MaterialInspectionCostBaseData.DSTBGTNO = NullDefault.StringDefault;
            m_MaterialInspectionCostBaseData.MODBY = NullDefault.StringDefault;
            m_MaterialInspectionCostBaseData.MODDTTM = NullDefault.DateTimeDefault;
            m_MaterialInspectionCostBaseData.PRTKEY = NullDefault.IntDefault;
            m_MaterialInspectionCostBaseData.RATE = NullDefault.DecimalDefault;
            m_MaterialInspectionCostBaseData.SERVNO = NullDefault.IntDefault;
            m_MaterialInspectionCostBaseData.SRCBGTKEY = NullDefault.IntDefault;
            m_MaterialInspectionCostBaseData.SRCBGTNO = NullDefault.StringDefault;
            m_MaterialInspectionCostBaseData.STKKEY = NullDefault.IntDefault;
            m_MaterialInspectionCostBaseData.TOTCOST = NullDefault.DecimalDefault;
            m_MaterialInspectionCostBaseData.TRNNO = NullDefault.IntDefault;
            m_MaterialInspectionCostBaseData.USAGE = NullDefault.DoubleDefault;
            base.SetDefaultValues();
        }

        /// <summary>
        /// Class that holds the underlying data items
        /// </summary>
        [GeneratedCode("Component Generator Rev 8.4.0.0",  "8.4.0.0")]
        public class MaterialInspectionCostBaseData : ComponentData<MaterialInspectionCostBaseData>
        {
            public String ADDBY;																				//Property:- AddedBy
            public DateTime ADDDTTM;																				//Property:- AddedDateTime
            public DateTime CHRGDTTM;																				//Property:- ChargeDateTime
            public String COMMENTS;																				//Property:- Comments
            public int COSTKEY;																				//Property:- CostKey
            public int DIRSHPTRN;																				//Property:- DirectShipmentTransaction
            public int DSTBGTKEY;																				//Property:- DestinationBudgetKey
            public String DSTBGTNO;																				//Property:- DestinationBudgetNumber
            public String MODBY;																				//Property:- LastModifiedBy
            public DateTime MODDTTM;																				//Property:- LastModifiedDateTime
            public int PRTKEY;																				//Property:- Part
            public Decimal RATE;																				//Property:- Rate
            public int SERVNO;																				//Property:- ServiceRequest
            public int SRCBGTKEY;																				//Property:- SourceBudgetKey
            public String SRCBGTNO;																				//Property:- SourceBudgetNumber
            public int STKKEY;																				//Property:- StockInformation
            public Decimal TOTCOST;																				//Property:- TotalCost
            public int TRNNO;																				//Property:- TransactionNumber
            public Double USAGE;																				//Property:- QuantityUsed


					public MaterialInspectionCostBaseData(): base(19)
					{

					}


						public override int GetColumnIndex(String name)
						{
							int iColIndex = -1;

							switch(name.ToUpper())
							{
							  case "ADDBY":
                    iColIndex = 0;
                    break;
							  case "ADDDTTM":
                    iColIndex = 1;
                    break;
							  case "CHRGDTTM":
                    iColIndex = 2;
                    break;
							  case "COMMENTS":
                    iColIndex = 3;
                    break;
							  case "COSTKEY":
                    iColIndex = 4;
                    break;
							  case "DIRSHPTRN":
                    iColIndex = 5;
                    break;
							  case "DSTBGTKEY":
                    iColIndex = 6;
                    break;
							  case "DSTBGTNO":
                    iColIndex = 7;
                    break;
							  case "MODBY":
                    iColIndex = 8;
                    break;
							  case "MODDTTM":
                    iColIndex = 9;
                    break;
							  case "PRTKEY":
                    iColIndex = 10;
                    break;
							  case "RATE":
                    iColIndex = 11;
                    break;
							  case "SERVNO":
                    iColIndex = 12;
                    break;
							  case "SRCBGTKEY":
                    iColIndex = 13;
                    break;
							  case "SRCBGTNO":
                    iColIndex = 14;
                    break;
							  case "STKKEY":
                    iColIndex = 15;
                    break;
							  case "TOTCOST":
                    iColIndex = 16;
                    break;
							  case "TRNNO":
                    iColIndex = 17;
                    break;
							  case "USAGE":
                    iColIndex = 18;
                    break;
							}
							return iColIndex;
						}

            protected override void Copy(MaterialInspectionCostBaseData from, MaterialInspectionCostBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.CHRGDTTM = from.CHRGDTTM;
                to.COMMENTS = from.COMMENTS;
                to.COSTKEY = from.COSTKEY;
                to.DIRSHPTRN = from.DIRSHPTRN;
                to.DSTBGTKEY = from.DSTBGTKEY;
                to.DSTBGTNO = from.DSTBGTNO;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.PRTKEY = from.PRTKEY;
                to.RATE = from.RATE;
                to.SERVNO = from.SERVNO;
                to.SRCBGTKEY = from.SRCBGTKEY;
                to.SRCBGTNO = from.SRCBGTNO;
                to.STKKEY = from.STKKEY;
                to.TOTCOST = from.TOTCOST;
                to.TRNNO = from.TRNNO;
                to.USAGE = from.USAGE;
            }
        } // End of class MaterialInspectionCostBaseData
    } // End of class MaterialInspectionCostBase 
} // End of namespace Welririx.CRM
