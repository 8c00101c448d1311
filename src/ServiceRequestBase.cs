using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Security.Permissions;

using Welririx.Core;
using Welririx.Core.Utils;
using Welririx.Core.ScriptEngine;
using Welririx.Core.SystemAccess;
using Welririx.Core.SetofBooks;
using Welririx.Core.Interface;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Query;
using Welririx.CRM;

using Welririx.Accounts;
using Welririx.Billing;
using Welririx.Common;
using Welririx.Property;
using Welririx.Relationship.RelationshipTable;
using Welririx.Relationship.AddressDistrict;
using Welririx.Billing.Tariff;
using Welririx.Resources;
using Welririx.Error;
using Welririx.AssetManagement.AssetRelationship;
using Welririx.Diary;
using Welririx.Vendor;
using Welririx.AssetManagement.Building;
using Welririx.Relationship.MeterLocationGroup;
using Welririx.CDR;
using Welririx.Utility;
using Welririx.GIS;
using Welririx.Status;
using Welririx.WorkForce;
using Welririx.AssetManagement;
using Welririx.Invoice;
using Welririx.Reportal;
using Welririx.Core.Attachments;
using Welririx.Core.Workflow;
using Welririx.Copy;
using Welririx.Core.Mail;
using Welririx.Plugin;
using Welririx.Connector.Utility;
using Welririx.Web.Utility.TagLibrary;
using Welririx.Dmi;


namespace Welririx.CRM {
	/// <summary> Generated component ServiceRequestBase.<br />
	/// 
	/// </summary>
	public abstract partial class ServiceRequestBase : Welririx.Core.Business.Component , Welririx.CRM.IServiceRequestBase
	{
		#region Private Data

		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;

		// Data structure to hold the actual data for the object
		private ServiceRequestBaseData _serviceRequestBaseData = new ServiceRequestBaseData();
		#endregion // Private Data

		#region Constructors

		public ServiceRequestBase():
			base()
		{
			m_sTableName = "CUSTPROB";
			
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "SERVNO"));

			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("SERVLINK", "SERVNO", "CUSTPROB"));
			
			SetDefaultValues();
		}
		
		public ServiceRequestBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{	
			m_sTableName = "CUSTPROB";
			
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "SERVNO"));

			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("SERVLINK", "SERVNO", "CUSTPROB"));
			
			SetDefaultValues();
		}
		#endregion // Constructors

		#region Public Properties

		// Reference to the Account component
		public virtual Welririx.Billing.IAccount Account
		{
			get
			{ 
                                // Autoload the key fields if necessary
				if (CanAutoLoad("ACCTKEY"))
				{
					LoadByKey();
				}

				// Create a reference to a component container
				Result result = null;

				IComponent child = null;

				// Set the Account Key to the Null Type if it is DBNull Type
				if(_serviceRequestBaseData.ACCTKEY == NullDefault.IntDefault)
				{
					// Set the foreign key to the default value
                                        _serviceRequestBaseData.ACCTKEY = 1;
		
					_serviceRequestBaseData.SetNotNull("ACCTKEY");
				}

                result = GetChild("Welririx.Billing.Account", "Account", ref child, true);

				if(result[0].Code == Welririx.Core.ResultCode.NewChildComponent)   // New record
				{
				    ((Welririx.Billing.IAccount) child).AccountKey = _serviceRequestBaseData.ACCTKEY;
				}
				else if (child != null)
				{
				    // ACCTKEY is taken from the Account here too, so that it is set when the Account was lazy loaded
				    _serviceRequestBaseData.ACCTKEY =  ((Welririx.Billing.IAccount) child).AccountKey;
				    InternalOnPropertyChanged("ACCTKEY", _serviceRequestBaseData.ACCTKEY);
				}
				
				return (Welririx.Billing.IAccount) child;
			}
			set
			{
                        	// Autoload the key fields if necessary
				if (CanAutoLoad("ACCTKEY"))
				{
					LoadByKey();
				}
				
                                bool isDirty = false;
                
                                //If the values different, set the value and mark column "~"  
                                if ((value == null && _serviceRequestBaseData.ACCTKEY != NullDefault.IntDefault) ||
                                    (value != null && _serviceRequestBaseData.ACCTKEY != value.AccountKey))
                                {
                                    _serviceRequestBaseData.SetDirty("ACCTKEY");
                                    isDirty = true;
                                }
                                
                                // If the value foreign key parent is set, update the ACCTKEY references;
                                // otherwise, remove the Account Key reference.
                                if (value == null || value.AccountKey == 0)
                                {
                                  RemoveChild("Welririx.Billing.Account", "Account");
                                  // Set the foreign key to the default value
                                  _serviceRequestBaseData.ACCTKEY = 1;
                                }
                                else
                                {
                                  SetChild("Welririx.Billing.Account", "Account", value);
                                  _serviceRequestBaseData.ACCTKEY = value.AccountKey;
                                }
        
                                _serviceRequestBaseData.SetNotNull("ACCTKEY");

                                // Only fire the PropertyChanged event if the value has changed
                                if (isDirty)
                                {
                                    InternalOnPropertyChanged("ACCTKEY", _serviceRequestBaseData.ACCTKEY);
                                }

			}
			
		}


		// Reference to the Address component
		public virtual Welririx.Property.IAddress Address
		{
			get
			{ 
                                // Autoload the key fields if necessary
				if (CanAutoLoad("ADDRKEY"))
				{
					LoadByKey();
				}

				// Create a reference to a component container
				Result result = null;

				IComponent child = null;

				// Set the Address Key to the Null Type if it is DBNull Type
				if(_serviceRequestBaseData.ADDRKEY == NullDefault.IntDefault)
				{
					// Set the foreign key to the default value
                                        _serviceRequestBaseData.ADDRKEY = 1;
		
					_serviceRequestBaseData.SetNotNull("ADDRKEY");
				}

                result = GetChild("Welririx.Property.Address", "Address", ref child, true);

				if(result[0].Code == Welririx.Core.ResultCode.NewChildComponent)   // New record
				{
				    ((Welririx.Property.IAddress) child).AddressKey = _serviceRequestBaseData.ADDRKEY;
				}
				else if (child != null)
				{
				    // ADDRKEY is taken from the Address here too, so that it is set when the Address was lazy loaded
				    _serviceRequestBaseData.ADDRKEY =  ((Welririx.Property.IAddress) child).AddressKey;
				    InternalOnPropertyChanged("ADDRKEY", _serviceRequestBaseData.ADDRKEY);
				}
				
				return (Welririx.Property.IAddress) child;
			}
			set
			{
                        	// Autoload the key fields if necessary
				if (CanAutoLoad("ADDRKEY"))
				{
					LoadByKey();
				}
				
                                bool isDirty = false;
                
                                //If the values different, set the value and mark column "~"  
                                if ((value == null && _serviceRequestBaseData.ADDRKEY != NullDefault.IntDefault) ||
                                    (value != null && _serviceRequestBaseData.ADDRKEY != value.AddressKey))
                                {
                                    _serviceRequestBaseData.SetDirty("ADDRKEY");
                                    isDirty = true;
                                }
                                
                                // If the value foreign key parent is set, update the ADDRKEY references;
                                // otherwise, remove the Address Key reference.
                                if (value == null || value.AddressKey == 0)
                                {
                                  RemoveChild("Welririx.Property.Address", "Address");
                                  // Set the foreign key to the default value
                                  _serviceRequestBaseData.ADDRKEY = 1;
                                }
                                else
                                {
                                  SetChild("Welririx.Property.Address", "Address", value);
                                  _serviceRequestBaseData.ADDRKEY = value.AddressKey;
                                }
        
                                _serviceRequestBaseData.SetNotNull("ADDRKEY");

                                // Only fire the PropertyChanged event if the value has changed
                                if (isDirty)
                                {
                                    InternalOnPropertyChanged("ADDRKEY", _serviceRequestBaseData.ADDRKEY);
                                }

			}
			
		}


		// Reference to the Application component
		public virtual Welririx.CDR.IApplication Application
		{
			get
			{ 
                                // Autoload the key fields if necessary
				if (CanAutoLoad("APKEY"))
				{
					LoadByKey();
				}

				// Create a reference to a component container
				Result result = null;

				IComponent child = null;

				// Set the Application Key to the Null Type if it is DBNull Type
				if(_serviceRequestBaseData.APKEY == NullDefault.IntDefault)
				{
					// Set the foreign key to the default value
                                        _serviceRequestBaseData.APKEY = 1;
		
					_serviceRequestBaseData.SetNotNull("APKEY");
				}

                result = GetChild("Welririx.CDR.Application", "Application", ref child, true);

				if(result[0].Code == Welririx.Core.ResultCode.NewChildComponent)   // New record
				{
				    ((Welririx.CDR.IApplication) child).ApplicationKey = _serviceRequestBaseData.APKEY;
				}
				else if (child != null)
				{
				    // APKEY is taken from the Application here too, so that it is set when the Application was lazy loaded
				    _serviceRequestBaseData.APKEY =  ((Welririx.CDR.IApplication) child).ApplicationKey;
				    InternalOnPropertyChanged("APKEY", _serviceRequestBaseData.APKEY);
				}
				
				return (Welririx.CDR.IApplication) child;
			}
			set
			{
                        	// Autoload the key fields if necessary
				if (CanAutoLoad("APKEY"))
				{
					LoadByKey();
				}
				
                                bool isDirty = false;
                
                                //If the values different, set the value and mark column "~"  
                                if ((value == null && _serviceRequestBaseData.APKEY != NullDefault.IntDefault) ||
                                    (value != null && _serviceRequestBaseData.APKEY != value.ApplicationKey))
                                {
                                    _serviceRequestBaseData.SetDirty("APKEY");
                                    isDirty = true;
                                }
                                
                                // If the value foreign key parent is set, update the APKEY references;
                                // otherwise, remove the Application Key reference.
                                if (value == null || value.ApplicationKey == 0)
                                {
                                  RemoveChild("Welririx.CDR.Application", "Application");
                                  // Set the foreign key to the default value
                                  _serviceRequestBaseData.APKEY = 1;
                                }
                                else
                                {
                                  SetChild("Welririx.CDR.Application", "Application", value);
                                  _serviceRequestBaseData.APKEY = value.ApplicationKey;
                                }
        
                                _serviceRequestBaseData.SetNotNull("APKEY");

                                // Only fire the PropertyChanged event if the value has changed
                                if (isDirty)
                                {
                                    InternalOnPropertyChanged("APKEY", _serviceRequestBaseData.APKEY);
                                }

			}
			
		}


		// Reference to the Area component
		public virtual Welririx.CRM.ICRMArea Area
		{
			get
			{ 
                                // Autoload the key fields if necessary
				if (CanAutoLoad("AREA"))
				{
					LoadByKey();
				}

				// Create a reference to a component container
				Result result = null;

				IComponent child = null;

				// Set the Area Key to the Null Type if it is DBNull Type
				if(_serviceRequestBaseData.AREA == NullDefault.StringDefault)
				{
					// Set the foreign key to the default value
                                        _serviceRequestBaseData.AREA = " ";
		
					_serviceRequestBaseData.SetNotNull("AREA");
				}

                result = GetChild("Welririx.CRM.CRMArea", "Area", ref child, true);

				if(result[0].Code == Welririx.Core.ResultCode.NewChildComponent)   // New record
				{
				    ((Welririx.CRM.ICRMArea) child).Code = _serviceRequestBaseData.AREA;
				}
				else if (child != null)
				{
				    // AREA is taken from the Area here too, so that it is set when the Area was lazy loaded
				    _serviceRequestBaseData.AREA =  ((Welririx.CRM.ICRMArea) child).Code;
				    InternalOnPropertyChanged("AREA", _serviceRequestBaseData.AREA);
				}
				
				return (Welririx.CRM.ICRMArea) child;
			}
			set
			{
                        	// Autoload the key fields if necessary
				if (CanAutoLoad("AREA"))
				{
					LoadByKey();
				}
				
                                bool isDirty = false;
                
                                //If the values different, set the value and mark column "~"  
                                if ((value == null && _serviceRequestBaseData.AREA != NullDefault.StringDefault) ||
                                    (value != null && _serviceRequestBaseData.AREA != value.Code))
                                {
                                    _serviceRequestBaseData.SetDirty("AREA");
                                    isDirty = true;
                                }
                                
                                // If the value foreign key parent is set, update the AREA references;
                                // otherwise, remove the Area Key reference.
                                if (value == null || value.Code == "")
                                {
                                  RemoveChild("Welririx.CRM.CRMArea", "Area");
                                  // Set the foreign key to the default value
                                  _serviceRequestBaseData.AREA = " ";
                                }
                                else
                                {
                                  SetChild("Welririx.CRM.CRMArea", "Area", value);
                                  _serviceRequestBaseData.AREA = value.Code;
                                }
        
                                _serviceRequestBaseData.SetNotNull("AREA");

                                // Only fire the PropertyChanged event if the value has changed
                                if (isDirty)
                                {
                                    InternalOnPropertyChanged("AREA", _serviceRequestBaseData.AREA);
                                }

			}
			
		}


		// Reference to the Asset component
		public virtual Welririx.AssetManagement.IAsset Asset
		{
			get
			{ 
                                // Autoload the key fields if necessary
				if (CanAutoLoad("COMPKEY"))
				{
					LoadByKey();
				}

				// Create a reference to a component container
				Result result = null;

				IComponent child = null;

				// Set the Asset Key to the Null Type if it is DBNull Type
				if(_serviceRequestBaseData.COMPKEY == NullDefault.IntDefault)
				{
					// Set the foreign key to the default value
                                        _serviceRequestBaseData.COMPKEY = 1;
		
					_serviceRequestBaseData.SetNotNull("COMPKEY");
				}

                result = GetChild("Welririx.AssetManagement.Asset", "Asset", ref child, true);

				if(result[0].Code == Welririx.Core.ResultCode.NewChildComponent)   // New record
				{
				    ((Welririx.AssetManagement.IAsset) child).AssetKey = _serviceRequestBaseData.COMPKEY;
				}
				else if (child != null)
				{
				    // COMPKEY is taken from the Asset here too, so that it is set when the Asset was lazy loaded
				    _serviceRequestBaseData.COMPKEY =  ((Welririx.AssetManagement.IAsset) child).AssetKey;
				    InternalOnPropertyChanged("COMPKEY", _serviceRequestBaseData.COMPKEY);
				}
				
				return (Welririx.AssetManagement.IAsset) child;
			}
			set
			{
                        	// Autoload the key fields if necessary
				if (CanAutoLoad("COMPKEY"))
				{
					LoadByKey();
				}
				
                                bool isDirty = false;
                
                                //If the values different, set the value and mark column "~"  
                                if ((value == null && _serviceRequestBaseData.COMPKEY != NullDefault.IntDefault) ||
                                    (value != null && _serviceRequestBaseData.COMPKEY != value.AssetKey))
                                {
                                    _serviceRequestBaseData.SetDirty("COMPKEY");
                                    isDirty = true;
                                }
                                
                                // If the value foreign key parent is set, update the COMPKEY references;
                                // otherwise, remove the Asset Key reference.
                                if (value == null || value.AssetKey == 0)
                                {
                                  RemoveChild("Welririx.AssetManagement.Asset", "Asset");
                                  // Set the foreign key to the default value
                                  _serviceRequestBaseData.COMPKEY = 1;
                                }
                                else
                                {
                                  SetChild("Welririx.AssetManagement.Asset", "Asset", value);
                                  _serviceRequestBaseData.COMPKEY = value.AssetKey;
                                }
        
                                _serviceRequestBaseData.SetNotNull("COMPKEY");

                                // Only fire the PropertyChanged event if the value has changed
                                if (isDirty)
                                {
                                    InternalOnPropertyChanged("COMPKEY", _serviceRequestBaseData.COMPKEY);
                                }

			}
			
		}


		// Reference to the AssetInspectionServiceRequestCollection component
		public virtual Welririx.AssetManagement.IAssetInspectionServiceRequestCollection AssetInspectionsToServiceRequests
		{
			get
			{ 
                                // Create a reference to a component container
				Result result = null;

				IComponent child = null;
				
				result = GetChild("Welririx.AssetManagement.AssetInspectionServiceRequestCollection", "AssetInspectionsToServiceRequests", out child);
				
				if(result[0].Code == Welririx.Core.ResultCode.NewChildComponent)   // New record
				{
				    ((Welririx.AssetManagement.IAssetInspectionServiceRequestCollection) child).ServiceRequest = _serviceRequestBaseData.SERVNO;
				}
				
				return (Welririx.AssetManagement.IAssetInspectionServiceRequestCollection) child;
			}
		}

		// Reference to the Budget component
		public virtual Welririx.Resources.IBudgetNumber Budget
		{
			get
			{ 
                                // Autoload the key fields if necessary
				if (CanAutoLoad("BUDGETKEY"))
				{
					LoadByKey();
				}

				// Create a reference to a component container
				Result result = null;

				IComponent child = null;

				// Set the Budget Key to the Null Type if it is DBNull Type
				if(_serviceRequestBaseData.BUDGETKEY == NullDefault.IntDefault)
				{
					// Set the foreign key to the default value
                                        _serviceRequestBaseData.BUDGETKEY = 1;
		
					_serviceRequestBaseData.SetNotNull("BUDGETKEY");
				}

                result = GetChild("Welririx.Resources.BudgetNumber", "Budget", ref child, true);

				if(result[0].Code == Welririx.Core.ResultCode.NewChildComponent)   // New record
				{
				    ((Welririx.Resources.IBudgetNumber) child).BudgetNumberKey = _serviceRequestBaseData.BUDGETKEY;
				}
				else if (child != null)
				{
				    // BUDGETKEY is taken from the Budget here too, so that it is set when the Budget was lazy loaded
				    _serviceRequestBaseData.BUDGETKEY =  ((Welririx.Resources.IBudgetNumber) child).BudgetNumberKey;
				    InternalOnPropertyChanged("BUDGETKEY", _serviceRequestBaseData.BUDGETKEY);
				}
				
				return (Welririx.Resources.IBudgetNumber) child;
			}
			set
			{
                        	// Autoload the key fields if necessary
				if (CanAutoLoad("BUDGETKEY"))
				{
					LoadByKey();
				}
				
                                bool isDirty = false;
                
                                //If the values different, set the value and mark column "~"  
                                if ((value == null && _serviceRequestBaseData.BUDGETKEY != NullDefault.IntDefault) ||
                                    (value != null && _serviceRequestBaseData.BUDGETKEY != value.BudgetNumberKey))
                                {
                                    _serviceRequestBaseData.SetDirty("BUDGETKEY");
                                    isDirty = true;
                                }
                                
                                // If the value foreign key parent is set, update the BUDGETKEY references;
                                // otherwise, remove the Budget Key reference.
                                if (value == null || value.BudgetNumberKey == 0)
                                {
                                  RemoveChild("Welririx.Resources.BudgetNumber", "Budget");
                                  // Set the foreign key to the default value
                                  _serviceRequestBaseData.BUDGETKEY = 1;
                                }
                                else
                                {
                                  SetChild("Welririx.Resources.BudgetNumber", "Budget", value);
                                  _serviceRequestBaseData.BUDGETKEY = value.BudgetNumberKey;
                                }
        
                                _serviceRequestBaseData.SetNotNull("BUDGETKEY");

                                // Only fire the PropertyChanged event if the value has changed
                                if (isDirty)
                                {
                                    InternalOnPropertyChanged("BUDGETKEY", _serviceRequestBaseData.BUDGETKEY);
                                }

			}
			
		}


		// Reference to the BudgetNumber component
		public virtual Welririx.CRM.ICRMBudgetNumber BudgetNumber
		{
			get
			{ 
                                // Autoload the key fields if necessary
				if (CanAutoLoad("BGTNO"))
				{
					LoadByKey();
				}

				// Create a reference to a component container
				Result result = null;

				IComponent child = null;

				// Set the BudgetNumber Key to the Null Type if it is DBNull Type
				if(_serviceRequestBaseData.BGTNO == NullDefault.StringDefault)
				{
					// Set the foreign key to the default value
                                        _serviceRequestBaseData.BGTNO = " ";
		
					_serviceRequestBaseData.SetNotNull("BGTNO");
				}

                result = GetChild("Welririx.CRM.CRMBudgetNumber", "BudgetNumber", ref child, true);

				if(result[0].Code == Welririx.Core.ResultCode.NewChildComponent)   // New record
				{
				    ((Welririx.CRM.ICRMBudgetNumber) child).Code = _serviceRequestBaseData.BGTNO;
				}
				else if (child != null)
				{
				    // BGTNO is taken from the BudgetNumber here too, so that it is set when the BudgetNumber was lazy loaded
				    _serviceRequestBaseData.BGTNO =  ((Welririx.CRM.ICRMBudgetNumber) child).Code;
				    InternalOnPropertyChanged("BGTNO", _serviceRequestBaseData.BGTNO);
				}
				
				return (Welririx.CRM.ICRMBudgetNumber) child;
			}
			set
			{
                        	// Autoload the key fields if necessary
				if (CanAutoLoad("BGTNO"))
				{
					LoadByKey();
				}
				
                                bool isDirty = false;
                
                                //If the values different, set the value and mark column "~"  
                                if ((value == null && _serviceRequestBaseData.BGTNO != NullDefault.StringDefault) ||
                                    (value != null && _serviceRequestBaseData.BGTNO != value.Code))
                                {
                                    _serviceRequestBaseData.SetDirty("BGTNO");
                                    isDirty = true;
                                }
                                
                                // If the value foreign key parent is set, update the BGTNO references;
                                // otherwise, remove the BudgetNumber Key reference.
                                if (value == null || value.Code == "")
                                {
                                  RemoveChild("Welririx.CRM.CRMBudgetNumber", "BudgetNumber");
                                  // Set the foreign key to the default value
                                  _serviceRequestBaseData.BGTNO = " ";
                                }
                                else
                                {
                                  SetChild("Welririx.CRM.CRMBudgetNumber", "BudgetNumber", value);
                                  _serviceRequestBaseData.BGTNO = value.Code;
                                }
        
                                _serviceRequestBaseData.SetNotNull("BGTNO");

                                // Only fire the PropertyChanged event if the value has changed
                                if (isDirty)
                                {
                                    InternalOnPropertyChanged("BGTNO", _serviceRequestBaseData.BGTNO);
                                }

			}
			
		}


		// Reference to the BuildingFloor component
		public virtual Welririx.AssetManagement.Building.IBuildingFloor BuildingFloor
		{
			get
			{ 
                                // Autoload the key fields if necessary
				if (CanAutoLoad("BLDGFLOOR"))
				{
					LoadByKey();
				}

				// Create a reference to a component container
				Result result = null;

				IComponent child = null;

				// Set the BuildingFloor Key to the Null Type if it is DBNull Type
				if(_serviceRequestBaseData.BLDGFLOOR == NullDefault.IntDefault)
				{
					// Set the foreign key to the default value
                                        _serviceRequestBaseData.BLDGFLOOR = 1;
		
					_serviceRequestBaseData.SetNotNull("BLDGFLOOR");
				}

                result = GetChild("Welririx.AssetManagement.Building.BuildingFloor", "BuildingFloor", ref child, true);

				if(result[0].Code == Welririx.Core.ResultCode.NewChildComponent)   // New record
				{
				    ((Welririx.AssetManagement.Building.IBuildingFloor) child).FloorDetailKey = _serviceRequestBaseData.BLDGFLOOR;
				}
				else if (child != null)
				{
				    // BLDGFLOOR is taken from the BuildingFloor here too, so that it is set when the BuildingFloor was lazy loaded
				    _serviceRequestBaseData.BLDGFLOOR =  ((Welririx.AssetManagement.Building.IBuildingFloor) child).FloorDetailKey;
				    InternalOnPropertyChanged("BLDGFLOOR", _serviceRequestBaseData.BLDGFLOOR);
				}
				
				return (Welririx.AssetManagement.Building.IBuildingFloor) child;
			}
			set
			{
                        	// Autoload the key fields if necessary
				if (CanAutoLoad("BLDGFLOOR"))
				{
					LoadByKey();
				}
				
                                bool isDirty = false;
                
                                //If the values different, set the value and mark column "~"  
                                if ((value == null && _serviceRequestBaseData.BLDGFLOOR != NullDefault.IntDefault) ||
                                    (value != null && _serviceRequestBaseData.BLDGFLOOR != value.FloorDetailKey))
                                {
                                    _serviceRequestBaseData.SetDirty("BLDGFLOOR");
                                    isDirty = true;
                                }
                                
                                // If the value foreign key parent is set, update the BLDGFLOOR references;
                                // otherwise, remove the BuildingFloor Key reference.
                                if (value == null || value.FloorDetailKey == 0)
                                {
                                  RemoveChild("Welririx.AssetManagement.Building.BuildingFloor", "BuildingFloor");
                                  // Set the foreign key to the default value
                                  _serviceRequestBaseData.BLDGFLOOR = 1;
                                }
                                else
                                {
                                  SetChild("Welririx.AssetManagement.Building.BuildingFloor", "BuildingFloor", value);
                                  _serviceRequestBaseData.BLDGFLOOR = value.FloorDetailKey;
                                }
        
                                _serviceRequestBaseData.SetNotNull("BLDGFLOOR");

                                // Only fire the PropertyChanged event if the value has changed
                                if (isDirty)
                                {
                                    InternalOnPropertyChanged("BLDGFLOOR", _serviceRequestBaseData.BLDGFLOOR);
                                }

			}
			
		}


		// Reference to the BuildingRoom component
		public virtual Welririx.AssetManagement.Building.IBuildingRoom BuildingRoom
		{
			get
			{ 
                                // Autoload the key fields if necessary
				if (CanAutoLoad("BLDGROOM"))
				{
					LoadByKey();
				}

				// Create a reference to a component container
				Result result = null;

				IComponent child = null;

				// Set the BuildingRoom Key to the Null Type if it is DBNull Type
				if(_serviceRequestBaseData.BLDGROOM == NullDefault.IntDefault)
				{
					// Set the foreign key to the default value
                                        _serviceRequestBaseData.BLDGROOM = 1;
		
					_serviceRequestBaseData.SetNotNull("BLDGROOM");
				}

                result = GetChild("Welririx.AssetManagement.Building.BuildingRoom", "BuildingRoom", ref child, true);

				if(result[0].Code == Welririx.Core.ResultCode.NewChildComponent)   // New record
				{
				    ((Welririx.AssetManagement.Building.IBuildingRoom) child).RoomDetailKey = _serviceRequestBaseData.BLDGROOM;
				}
				else if (child != null)
				{
				    // BLDGROOM is taken from the BuildingRoom here too, so that it is set when the BuildingRoom was lazy loaded
				    _serviceRequestBaseData.BLDGROOM =  ((Welririx.AssetManagement.Building.IBuildingRoom) child).RoomDetailKey;
				    InternalOnPropertyChanged("BLDGROOM", _serviceRequestBaseData.BLDGROOM);
				}
				
				return (Welririx.AssetManagement.Building.IBuildingRoom) child;
			}
			set
			{
                        	// Autoload the key fields if necessary
				if (CanAutoLoad("BLDGROOM"))
				{
					LoadByKey();
				}
				
                                bool isDirty = false;
                
                                //If the values different, set the value and mark column "~"  
                                if ((value == null && _serviceRequestBaseData.BLDGROOM != NullDefault.IntDefault) ||
                                    (value != null && _serviceRequestBaseData.BLDGROOM != value.RoomDetailKey))
                                {
                                    _serviceRequestBaseData.SetDirty("BLDGROOM");
                                    isDirty = true;
                                }
                                
                                // If the value foreign key parent is set, update the BLDGROOM references;
                                // otherwise, remove the BuildingRoom Key reference.
                                if (value == null || value.RoomDetailKey == 0)
                                {
                                  RemoveChild("Welririx.AssetManagement.Building.BuildingRoom", "BuildingRoom");
                                  // Set the foreign key to the default value
                                  _serviceRequestBaseData.BLDGROOM = 1;
                                }
                                else
                                {
                                  SetChild("Welririx.AssetManagement.Building.BuildingRoom", "BuildingRoom", value);
                                  _serviceRequestBaseData.BLDGROOM = value.RoomDetailKey;
                                }
        
                                _serviceRequestBaseData.SetNotNull("BLDGROOM");

                                // Only fire the PropertyChanged event if the value has changed
                                if (isDirty)
                                {
                                    InternalOnPropertyChanged("BLDGROOM", _serviceRequestBaseData.BLDGROOM);
                                }

			}
			
		}


		public virtual DateTime ClericalWorkDateTime
		{
			get
			{
				// Autoload the key fields if necessary
				if (CanAutoLoad("CLERICDTTM"))
				{
					LoadByKey();
				}

				return _serviceRequestBaseData.CLERICDTTM;
			}
			set
			{	
                        	// Autoload the key fields if necessary
				if (CanAutoLoad("CLERICDTTM"))
				{
					LoadByKey();
				}

				bool isDirty = false;

				// If the values different, set the value and mark column "~"
				if (_serviceRequestBaseData.CLERICDTTM != value)
				{
					_serviceRequestBaseData.SetDirty("CLERICDTTM");
					isDirty = true;
				}

				if (IsEmptyValue(value))
				{
					_serviceRequestBaseData.SetNull("CLERICDTTM");

					_serviceRequestBaseData.CLERICDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_serviceRequestBaseData.SetNotNull("CLERICDTTM");

					_serviceRequestBaseData.CLERICDTTM = value;
				}

				// Only fire the PropertyChanged event if the value has changed
				if (isDirty)
				{
					InternalOnPropertyChanged("CLERICDTTM", _serviceRequestBaseData.CLERICDTTM);
				}
			}
		}


		public virtual string Comments
		{
			get
			{
				// Autoload the key fields if necessary
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}

				return _serviceRequestBaseData.COMMENTS;
			}
			set
			{	
                        	// Autoload the key fields if necessary
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}

				bool isDirty = false;

				// If the values different, set the value and mark column "~"
				if (_serviceRequestBaseData.COMMENTS != value)
				{
					_serviceRequestBaseData.SetDirty("COMMENTS");
					isDirty = true;
				}

				if (IsEmptyValue(value))
				{
					_serviceRequestBaseData.SetNull("COMMENTS");

					_serviceRequestBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_serviceRequestBaseData.SetNotNull("COMMENTS");

					_serviceRequestBaseData.COMMENTS = value;
				}

				// Only fire the PropertyChanged event if the value has changed
				if (isDirty)
				{
					InternalOnPropertyChanged("COMMENTS", _serviceRequestBaseData.COMMENTS);
				}
			}
		}


		// Reference to the ContractorInspectionCostCollection component
		public virtual Welririx.CRM.IContractorInspectionCostCollection ContractorInspectionCosts
		{
			get
			{ 
                                // Create a reference to a component container
				Result result = null;

				IComponent child = null;
				
				result = GetChild("Welririx.CRM.ContractorInspectionCostCollection", "ContractorInspectionCosts", out child);
				
				if(result[0].Code == Welririx.Core.ResultCode.NewChildComponent)   // New record
				{
				    ((Welririx.CRM.IContractorInspectionCostCollection) child).ServiceRequest = _serviceRequestBaseData.SERVNO;
				}
				
				return (Welririx.CRM.IContractorInspectionCostCollection) child;
			}
		}

		// Reference to the CustomerCallCollection component
		public virtual Welririx.CRM.ICustomerCallCollection CustomerCalls
		{
			get
			{ 
                                // Create a reference to a component container
				Result result = null;

				IComponent child = null;
				
				result = GetChild("Welririx.CRM.CustomerCallCollection", "CustomerCalls", out child);
				
				if(result[0].Code == Welririx.Core.ResultCode.NewChildComponent)   // New record
				{
				    ((Welririx.CRM.ICustomerCallCollection) child).ServiceRequest = _serviceRequestBaseData.SERVNO;
				}
				
				return (Welririx.CRM.ICustomerCallCollection) child;
			}
		}

		public virtual short DaysRequiredToInspect
		{
			get
			{
				// Autoload the key fields if necessary
				if (CanAutoLoad("INSPDAYS"))
				{
					LoadByKey();
				}

				return _serviceRequestBaseData.INSPDAYS;
			}
			set
			{	
                        	// Autoload the key fields if necessary
				if (CanAutoLoad("INSPDAYS"))
				{
					LoadByKey();
				}

				bool isDirty = false;

				// If the values different, set the value and mark column "~"
				if (_serviceRequestBaseData.INSPDAYS != value)
				{
					_serviceRequestBaseData.SetDirty("INSPDAYS");
					isDirty = true;
				}

				if (IsEmptyValue(value))
				{
					_serviceRequestBaseData.SetNull("INSPDAYS");

					_serviceRequestBaseData.INSPDAYS = NullDefault.ShortDefault;
				}
				else
				{
					_serviceRequestBaseData.SetNotNull("INSPDAYS");

					_serviceRequestBaseData.INSPDAYS = value;
				}

				// Only fire the PropertyChanged event if the value has changed
				if (isDirty)
				{
					InternalOnPropertyChanged("INSPDAYS", _serviceRequestBaseData.INSPDAYS);
				}
			}
		}


		// Reference to the District component
		public virtual Welririx.CRM.ICRMDistrict District
		{
			get
			{ 
                                // Autoload the key fields if necessary
				if (CanAutoLoad("DISTRICT"))
				{
					LoadByKey();
				}

				// Create a reference to a component container
				Result result = null;

				IComponent child = null;

				// Set the District Key to the Null Type if it is DBNull Type
				if(_serviceRequestBaseData.DISTRICT == NullDefault.StringDefault)
				{
					// Set the foreign key to the default value
                                        _serviceRequestBaseData.DISTRICT = " ";
		
					_serviceRequestBaseData.SetNotNull("DISTRICT");
				}

                result = GetChild("Welririx.CRM.CRMDistrict", "District", ref child, true);

				if(result[0].Code == Welririx.Core.ResultCode.NewChildComponent)   // New record
				{
				    ((Welririx.CRM.ICRMDistrict) child).Code = _serviceRequestBaseData.DISTRICT;
				}
				else if (child != null)
				{
				    // DISTRICT is taken from the District here too, so that it is set when the District was lazy loaded
				    _serviceRequestBaseData.DISTRICT =  ((Welririx.CRM.ICRMDistrict) child).Code;
				    InternalOnPropertyChanged("DISTRICT", _serviceRequestBaseData.DISTRICT);
				}
				
				return (Welririx.CRM.ICRMDistrict) child;
			}
			set
			{
                        	// Autoload the key fields if necessary
				if (CanAutoLoad("DISTRICT"))
				{
					LoadByKey();
				}
				
                                bool isDirty = false;
                
                                //If the values different, set the value and mark column "~"  
                                if ((value == null && _serviceRequestBaseData.DISTRICT != NullDefault.StringDefault) ||
                                    (value != null && _serviceRequestBaseData.DISTRICT != value.Code))
                                {
                                    _serviceRequestBaseData.SetDirty("DISTRICT");
                                    isDirty = true;
                                }
                                
                                // If the value foreign key parent is set, update the DISTRICT references;
                                // otherwise, remove the District Key reference.
                                if (value == null || value.Code == "")
                                {
                                  RemoveChild("Welririx.CRM.CRMDistrict", "District");
                                  // Set the foreign key to the default value
                                  _serviceRequestBaseData.DISTRICT = " ";
                                }
                                else
                                {
                                  SetChild("Welririx.CRM.CRMDistrict", "District", value);
                                  _serviceRequestBaseData.DISTRICT = value.Code;
                                }
        
                                _serviceRequestBaseData.SetNotNull("DISTRICT");

                                // Only fire the PropertyChanged event if the value has changed
                                if (isDirty)
                                {
                                    InternalOnPropertyChanged("DISTRICT", _serviceRequestBaseData.DISTRICT);
                                }

			}
			
		}


		public virtual DateTime DueDateTime
		{
			get
			{
				// Autoload the key fields if necessary
				if (CanAutoLoad("SUSPDTTM"))
				{
					LoadByKey();
				}

				return _serviceRequestBaseData.SUSPDTTM;
			}
			set
			{	
                        	// Autoload the key fields if necessary
				if (CanAutoLoad("SUSPDTTM"))
				{
					LoadByKey();
				}

				bool isDirty = false;

				// If the values different, set the value and mark column "~"
				if (_serviceRequestBaseData.SUSPDTTM != value)
				{
					_serviceRequestBaseData.SetDirty("SUSPDTTM");
					isDirty = true;
				}

				if (IsEmptyValue(value))
				{
					_serviceRequestBaseData.SetNull("SUSPDTTM");

					_serviceRequestBaseData.SUSPDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_serviceRequestBaseData.SetNotNull("SUSPDTTM");

					_serviceRequestBaseData.SUSPDTTM = value;
				}

				// Only fire the PropertyChanged event if the value has changed
				if (isDirty)
				{
					InternalOnPropertyChanged("SUSPDTTM", _serviceRequestBaseData.SUSPDTTM);
				}
			}
		}
		#endregion // Public Properties
	}
}
