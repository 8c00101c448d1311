using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

using Welririx.Resources;

namespace Welririx.CRM {
	#region Class Declaration
	/// <summary>
	/// Generated the ServiceRequestTypeMailingList Base class.<br/>
	/// Summary description for ServiceRequestTypeMailingListBase.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]

	public abstract class ServiceRequestTypeMailingListBase : Component, IServiceRequestTypeMailingListBase, INonValidateComponent, ITransactable, IReadOnlyComponent,  
            IComponent, System.IDisposable, IXmlSerializable, IStateManager {
		#region Variables
		static private object m_SchemaTableSync = new object();
		protected static SchemaTable m_SchemaTable;
		ServiceRequestTypeMailingListBaseData _serviceRequestTypeMailingListBaseData = new ServiceRequestTypeMailingListBaseData();
        #endregion
		#region Constructor(s) & Finalizer
		/// <summary>
		/// This constructor will setup all of the complex parts of the component data class.<br/>
		/// It will add the properties of the class to the collections needed by the<br/>
		/// base class.  Also this will add the parent to the relationships that this<br/>
		/// table has.
		/// </summary>
		public ServiceRequestTypeMailingListBase() {
			// The table name must be set before the key and parent linkage are built, because the
			// key reference uses it.
			m_sTableName = "MAILLIST";
            //The primary key is actually public and settable, but we never want to set it in the base class
			KeyColumns.Add(new DBRef(m_sTableName, "MAILLISTKEY"));
			// The parent link joins this table's PROBKEY to PROBKEY on PROBDEFN, the same pair the
			// ServiceRequestType property and FK_MAILLIST_PROBKEY use.
			ParentLinkages.Add(new DBParentLinkage("PROBKEY", "PROBKEY", "PROBDEFN"));
			// Defaults are set last, after the key and linkage exist, so the base SetDefaultValues
			// sees a fully set-up component.
			SetDefaultValues();
		}

        /// <summary>
        /// The deserializing constructor repeats the same setup as the default one, so a restored
        /// component gets the same key, parent link and defaults.
        /// </summary>
        public ServiceRequestTypeMailingListBase( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context )
			: base(info, context) {
			m_sTableName = "MAILLIST";
            //The primary key is actually public and settable, but we never want to set it in the base class
			KeyColumns.Add(new DBRef(m_sTableName, "MAILLISTKEY"));
			ParentLinkages.Add(new DBParentLinkage("PROBKEY", "PROBKEY", "PROBDEFN"));
			// Defaults are applied after the base constructor has read the serialized data.
			SetDefaultValues();
		}
		#endregion

		#region Public Properties
				/// <exclude />
		public virtual IEmployee Employee {
			get {
                //If this property is loaded by a state machine then lets load the component field
                //now so that we can read the FK/relationship value.
                if( CanAutoLoad("EMPID") )
                    LoadByKey();

				Result oResult;
				IComponent oChild = null;

                //If we have an outbound FK relationship that now has no value then lets fix that now.
                if( _serviceRequestTypeMailingListBaseData.EMPID == NullDefault.StringDefault) {
                    // An unset employee id becomes a single space, matching the schema default for
                    // EMPID, and is marked not-null so the column will be written rather than left
                    // null.
                    _serviceRequestTypeMailingListBaseData.EMPID = " ";
                    _serviceRequestTypeMailingListBaseData.SetNotNull("EMPID");
                }
				oResult = GetChild("Welririx.Resources.Employee", "Employee", ref oChild, true); 
				
				// When the lookup returns code 30, the child object holds no id yet, so the id
				// stored on this record is copied into it. Any other code means the child carries
				// the id, which is copied back here.
				if (oResult[0].Code == ResultCode.NewChildComponent) {
					//Not found - we have the FK id - lets set it
					((IEmployeeBase)(IEmployee)oChild).EmployeeID = _serviceRequestTypeMailingListBaseData.EMPID;
				}
				else { 
					//We must really not have the FK id so lets pull it from the related child
					if (oChild != null) {
						_serviceRequestTypeMailingListBaseData.EMPID = ((IEmployeeBase)(IEmployee)oChild).EmployeeID;

						// Raising the change event here means a property read can report a change
						// to EMPID when the id is taken from the child.
						InternalOnPropertyChanged("EMPID", _serviceRequestTypeMailingListBaseData.EMPID);
					}
				}

				return (IEmployee)oChild;
			}
			set {
				//If this property is loaded by a state machine then lets load the component field
				//now so that we can set the fk value and not screw up anything.
				if( CanAutoLoad("EMPID") )
                	LoadByKey();

				bool bChanged = false;

                // The dirty test runs before the stored id is replaced, because it compares the
                // incoming value with the old id.
                if( (value == null && _serviceRequestTypeMailingListBaseData.EMPID != NullDefault.StringDefault) ||
                    (value != null && _serviceRequestTypeMailingListBaseData.EMPID != ((IEmployeeBase)value).EmployeeID) ) {

                    _serviceRequestTypeMailingListBaseData.SetDirty("EMPID");
                    
					bChanged = true;
				}

                // A null employee or one with an empty id detaches the child and stores a single
                // space, so the column is never left as the null default after a set.
                if (value == null || ((IEmployeeBase)value).EmployeeID == "") {
                    RemoveChild("Welririx.Resources.Employee", "Employee");
                    _serviceRequestTypeMailingListBaseData.EMPID = " ";
                }
                else {
					SetChild("Welririx.Resources.Employee", "Employee", (IComponent)value);
                    _serviceRequestTypeMailingListBaseData.EMPID = ((IEmployeeBase)value).EmployeeID;
                }
                // EMPID is marked not-null on every path, including the detach path, because a
                // space is written instead of a database null.
                _serviceRequestTypeMailingListBaseData.SetNotNull("EMPID");

   				if (bChanged) {
					InternalOnPropertyChanged("EMPID", _serviceRequestTypeMailingListBaseData.EMPID);
				}
			}
		
		}
				/// <exclude />
		public virtual bool NoticeWhenAssigned {
			get {
                //If this property is loaded by a state machine then lets load the component field
                //now so that we can modify the contents of this field without having
                //it appear to be dirty or worse, over write the DB's value with the NullDefault.
                if( CanAutoLoad("ASSIGNNOTICE") )
                    LoadByKey();

                // Only an exact uppercase "Y" reads as true; "y", "N", null or any other text
                // reads as false.
                return (_serviceRequestTypeMailingListBaseData.ASSIGNNOTICE == "Y");
			}
			set {
                //If this property is loaded by a state machine then lets load the component field
                //now so that we can modify the contents of this field without having
                //it appear to be dirty or worse, over write the DB's value with the NullDefault.
                if( CanAutoLoad("ASSIGNNOTICE") )
                    LoadByKey();

				bool bChanged = false;

				// The change test compares the stored Y/N flag with the flag for the new value, so
				// setting true on a record holding "Y" is neither dirty nor announced.
				if (_serviceRequestTypeMailingListBaseData.ASSIGNNOTICE != (value ? "Y" : "N")) {
					_serviceRequestTypeMailingListBaseData.SetDirty("ASSIGNNOTICE");

					bChanged = true;
				}

                // When IsEmptyValue treats the bool as empty, the column is marked null but still
                // holds "N", so the getter reads false either way.
                if (Component.IsEmptyValue(value)) {
                    _serviceRequestTypeMailingListBaseData.SetNull("ASSIGNNOTICE");
					_serviceRequestTypeMailingListBaseData.ASSIGNNOTICE = "N";
                }
                else {
                    _serviceRequestTypeMailingListBaseData.SetNotNull("ASSIGNNOTICE");
					_serviceRequestTypeMailingListBaseData.ASSIGNNOTICE = value ? "Y" : "N";
                }

   				if (bChanged) {
					InternalOnPropertyChanged("ASSIGNNOTICE", _serviceRequestTypeMailingListBaseData.ASSIGNNOTICE);
				}
			}
		
		}
				/// <exclude />
		public virtual bool NoticeWhenInspected {
			get {
                //If this property is loaded by a state machine then lets load the component field
                //now so that we can modify the contents of this field without having
                //it appear to be dirty or worse, over write the DB's value with the NullDefault.
                if( CanAutoLoad("INSPECTNOTICE") )
                    LoadByKey();

                // Only an exact uppercase "Y" reads as true.
                return (_serviceRequestTypeMailingListBaseData.INSPECTNOTICE == "Y");
			}
			set {
                //If this property is loaded by a state machine then lets load the component field
                //now so that we can modify the contents of this field without having
                //it appear to be dirty or worse, over write the DB's value with the NullDefault.
                if( CanAutoLoad("INSPECTNOTICE") )
                    LoadByKey();

				bool bChanged = false;

				if (_serviceRequestTypeMailingListBaseData.INSPECTNOTICE != (value ? "Y" : "N")) {
					_serviceRequestTypeMailingListBaseData.SetDirty("INSPECTNOTICE");

					bChanged = true;
				}

                // Same rule as NoticeWhenAssigned: an empty value is marked null and stored as
                // "N".
                if (Component.IsEmptyValue(value)) {
                    _serviceRequestTypeMailingListBaseData.SetNull("INSPECTNOTICE");
					_serviceRequestTypeMailingListBaseData.INSPECTNOTICE = "N";
                }
                else {
                    _serviceRequestTypeMailingListBaseData.SetNotNull("INSPECTNOTICE");
					_serviceRequestTypeMailingListBaseData.INSPECTNOTICE = value ? "Y" : "N";
                }

   				if (bChanged) {
					InternalOnPropertyChanged("INSPECTNOTICE", _serviceRequestTypeMailingListBaseData.INSPECTNOTICE);
				}
			}
		
		}
				/// <exclude />
		public virtual bool NoticeWhenResolved {
			get {
                //If this property is loaded by a state machine then lets load the component field
                //now so that we can modify the contents of this field without having
                //it appear to be dirty or worse, over write the DB's value with the NullDefault.
                if( CanAutoLoad("RESOLVENOTICE") )
                    LoadByKey();

                // Only an exact uppercase "Y" reads as true.
                return (_serviceRequestTypeMailingListBaseData.RESOLVENOTICE == "Y");
			}
			set {
                //If this property is loaded by a state machine then lets load the component field
                //now so that we can modify the contents of this field without having
                //it appear to be dirty or worse, over write the DB's value with the NullDefault.
                if( CanAutoLoad("RESOLVENOTICE") )
                    LoadByKey();

				bool bChanged = false;

				if (_serviceRequestTypeMailingListBaseData.RESOLVENOTICE != (value ? "Y" : "N")) {
					_serviceRequestTypeMailingListBaseData.SetDirty("RESOLVENOTICE");

					bChanged = true;
				}

                // Same rule as NoticeWhenAssigned: an empty value is marked null and stored as
                // "N".
                if (Component.IsEmptyValue(value)) {
                    _serviceRequestTypeMailingListBaseData.SetNull("RESOLVENOTICE");
					_serviceRequestTypeMailingListBaseData.RESOLVENOTICE = "N";
                }
                else {
                    _serviceRequestTypeMailingListBaseData.SetNotNull("RESOLVENOTICE");
					_serviceRequestTypeMailingListBaseData.RESOLVENOTICE = value ? "Y" : "N";
                }

   				if (bChanged) {
					InternalOnPropertyChanged("RESOLVENOTICE", _serviceRequestTypeMailingListBaseData.RESOLVENOTICE);
				}
			}
		
		}
				/// <exclude />
		public virtual bool NoticeWhenScheduled {
			get {
                //If this property is loaded by a state machine then lets load the component field
                //now so that we can modify the contents of this field without having
                //it appear to be dirty or worse, over write the DB's value with the NullDefault.
                if( CanAutoLoad("SCHEDNOTICE") )
                    LoadByKey();

                // Only an exact uppercase "Y" reads as true.
                return (_serviceRequestTypeMailingListBaseData.SCHEDNOTICE == "Y");
			}
			set {
                //If this property is loaded by a state machine then lets load the component field
                //now so that we can modify the contents of this field without having
                //it appear to be dirty or worse, over write the DB's value with the NullDefault.
                if( CanAutoLoad("SCHEDNOTICE") )
                    LoadByKey();

				bool bChanged = false;

				if (_serviceRequestTypeMailingListBaseData.SCHEDNOTICE != (value ? "Y" : "N")) {
					_serviceRequestTypeMailingListBaseData.SetDirty("SCHEDNOTICE");

					bChanged = true;
				}

                // Same rule as NoticeWhenAssigned: an empty value is marked null and stored as
                // "N".
                if (Component.IsEmptyValue(value)) {
                    _serviceRequestTypeMailingListBaseData.SetNull("SCHEDNOTICE");
					_serviceRequestTypeMailingListBaseData.SCHEDNOTICE = "N";
                }
                else {
                    _serviceRequestTypeMailingListBaseData.SetNotNull("SCHEDNOTICE");
					_serviceRequestTypeMailingListBaseData.SCHEDNOTICE = value ? "Y" : "N";
                }

   				if (bChanged) {
					InternalOnPropertyChanged("SCHEDNOTICE", _serviceRequestTypeMailingListBaseData.SCHEDNOTICE);
				}
			}
		
		}
				/// <exclude />
		public virtual IServiceRequestType ServiceRequestType {
			get {
                //If this property is loaded by a state machine then lets load the component field
                //now so that we can read the FK/relationship value.
                if( CanAutoLoad("PROBKEY") )
                    LoadByKey();

				Result oResult;
				IComponent oChild = null;

                //If we have an outbound FK relationship that now has no value then lets fix that now.
                if( _serviceRequestTypeMailingListBaseData.PROBKEY == NullDefault.IntDefault) {
                    // An unset service request type key becomes 1, the same value the schema
                    // declares as the PROBKEY column default, and is marked not-null so it will be
                    // written.
                    _serviceRequestTypeMailingListBaseData.PROBKEY = 1;
                    _serviceRequestTypeMailingListBaseData.SetNotNull("PROBKEY");
                }
				oResult = GetChild("Welririx.CRM.ServiceRequestType", "ServiceRequestType", ref oChild, true); 
				
				// Same rule as Employee: code 30 pushes this record's PROBKEY into the child, and
				// any other result pulls the child's key back into this record.
				if (oResult[0].Code == ResultCode.NewChildComponent) {
					//Not found - we have the FK id - lets set it
					((IServiceRequestTypeBase)(IServiceRequestType)oChild).RequestTypeKey = _serviceRequestTypeMailingListBaseData.PROBKEY;
				}
				else { 
					//We must really not have the FK id so lets pull it from the related child
					if (oChild != null) {
						_serviceRequestTypeMailingListBaseData.PROBKEY = ((IServiceRequestTypeBase)(IServiceRequestType)oChild).RequestTypeKey;

						// A read of ServiceRequestType can raise a change event for PROBKEY when
						// the key is taken from the child.
						InternalOnPropertyChanged("PROBKEY", _serviceRequestTypeMailingListBaseData.PROBKEY);
					}
				}

				return (IServiceRequestType)oChild;
			}
			set {
				//If this property is loaded by a state machine then lets load the component field
				//now so that we can set the fk value and not screw up anything.
				if( CanAutoLoad("PROBKEY") )
                	LoadByKey();

				bool bChanged = false;

                if( (value == null && _serviceRequestTypeMailingListBaseData.PROBKEY != NullDefault.IntDefault) ||
                    (value != null && _serviceRequestTypeMailingListBaseData.PROBKEY != ((IServiceRequestTypeBase)value).RequestTypeKey) ) {

                    _serviceRequestTypeMailingListBaseData.SetDirty("PROBKEY");
                    
					bChanged = true;
				}

                // A key of 0 is treated like null: the child is detached and PROBKEY falls back to
                // 1.
                if (value == null || ((IServiceRequestTypeBase)value).RequestTypeKey == 0) {
                    RemoveChild("Welririx.CRM.ServiceRequestType", "ServiceRequestType");
                    _serviceRequestTypeMailingListBaseData.PROBKEY = 1;
                }
                else {
					SetChild("Welririx.CRM.ServiceRequestType", "ServiceRequestType", (IComponent)value);
                    _serviceRequestTypeMailingListBaseData.PROBKEY = ((IServiceRequestTypeBase)value).RequestTypeKey;
                }
                // PROBKEY is never left null after a set; the detach path writes 1, not
                // NullDefault.IntDefault.
                _serviceRequestTypeMailingListBaseData.SetNotNull("PROBKEY");

   				if (bChanged) {
					InternalOnPropertyChanged("PROBKEY", _serviceRequestTypeMailingListBaseData.PROBKEY);
				}
			}
		
		}
				/// <exclude />
		public virtual int ServiceRequestTypeMailingListKey {
			// The key getter does not auto-load, because the key is what LoadByKey uses to find
			// the row.
			get {
				return (_serviceRequestTypeMailingListBaseData.MAILLISTKEY);
			}
			set {

				bool bNotifyParent = false;
				bool bChanged = false;

				// Changing the primary key clears IsValid and IsLoaded, because the loaded fields
				// belong to the old key and must be loaded and validated again.
				if (_serviceRequestTypeMailingListBaseData.MAILLISTKEY != value) {
					_serviceRequestTypeMailingListBaseData.SetDirty("MAILLISTKEY");

					bChanged = true;

					IsValid = false;
					IsLoaded = false;

					bNotifyParent = true;
				}

                // An empty key is stored as NullDefault.IntDefault and marked null, not stored as
                // the value passed in.
                if (Component.IsEmptyValue(value)) {
                    _serviceRequestTypeMailingListBaseData.SetNull("MAILLISTKEY");
					_serviceRequestTypeMailingListBaseData.MAILLISTKEY = NullDefault.IntDefault;
                }
                else {
                    _serviceRequestTypeMailingListBaseData.SetNotNull("MAILLISTKEY");
					_serviceRequestTypeMailingListBaseData.MAILLISTKEY = value;
                }

				// The parent is told only after the new key is stored, so it reads the new value.
				if (bNotifyParent) {
					NotifyParent();
				}

   				if (bChanged) {
					InternalOnPropertyChanged("MAILLISTKEY", _serviceRequestTypeMailingListBaseData.MAILLISTKEY);
				}
			}
		}

        /// <summary>
        /// This record is tied to the "Customer Service" license.
        /// </summary>
        public override string SystemLicense {
            get {
                return "Customer Service";
            }
        }

	#endregion //Public Properties
		#region Underlying Data Store
		/// <summary>
		/// The actual data state of this component.
		/// </summary>
		/// <value>An <see cref="ServiceRequestTypeMailingListBaseData"/> object that is the 
        /// underlying state of this component.</value>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore {
			// This hands out the live data object, not a copy, so changes made through it bypass
			// the dirty tracking and change events of the property setters.
			get {
				return _serviceRequestTypeMailingListBaseData;
			}
		}
		#endregion

		#region Validation

		/// <summary>
		/// This adds no checks of its own; the required-field rules come from the base class.
		/// </summary>
		override protected Result CheckAllRequired() {
            
			Result oResult = Result.Success;
			Result oErrorResult = Result.Success;
            
            
			// Check the base class requireds
			oResult = base.CheckAllRequired();

			return oResult;
        }

		/// <summary>
		/// This checks if the children of this ServiceRequestTypeMailingList are valid in the database.
		/// </summary>
		/// <returns>A <see cref="Result"/> indicating the status of the validation.</returns>
		override protected Result CheckChildrenInDatabase() {

			Result oResult = Result.Success;
            Result oErrorResult = Result.Success;
            
            //Check the base classes
            oResult = base.CheckChildrenInDatabase();

            // Each read of Employee runs the getter, which may auto-load and resolve the child, so
            // this block can call it several times.
            if (Employee != null) {
                //In this case let us look to see that we really have a valid object
                oErrorResult = Employee.CheckInDatabase();

                if (!oErrorResult.IsSuccess) {
                    //If we don't have a valid object then lets let our client know that this is not good
                    oResult = oResult.Add(new Result(4644000, ResultSeverity.Critical,LoadLocalString("Component_ErrorInvalidRecord", new object[] {"Employee"})));
                    oResult = oResult.Add(oErrorResult);
                } else if (this.IsDirty("EMPID") && !Employee.IsEffective && ((IReadOnlyComponent)Employee).IsLoaded) {
						oResult = oResult.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new Object[] {"Employee"})));
				} else {
					// Assigning the property to itself runs the setter, which re-syncs EMPID and
					// the child link from the checked employee.
					Employee = Employee;
				}
            }
			if (this.ServiceRequestType != null) {
                //In this case let us look to see that we really have a valid object
                oErrorResult = ServiceRequestType.CheckInDatabase();

                if (!oErrorResult.IsSuccess) {
                    //If we don't have a valid object then lets let our client know that this is not good
                    oResult = oResult.Add(new Result(4644001, ResultSeverity.Critical,LoadLocalString("Component_ErrorInvalidRecord", new object[] {"ServiceRequestType"})));
                    oResult = oResult.Add(oErrorResult);
                } else if (this.IsDirty("PROBKEY") && !ServiceRequestType.IsEffective && ((IReadOnlyComponent)ServiceRequestType).IsLoaded) {
						oResult = oResult.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new Object[] {"ServiceRequestType"})));
				} else {
					// Self-assignment runs the setter to re-sync PROBKEY and the child link.
					this.ServiceRequestType = this.ServiceRequestType;
				}
            }


			return oResult;
		}
		#endregion

		#region Data Access
		public override Object GetDataValue(string name) {
			Object oValue = null;
            // Names are matched after ToUpper, so lookups are case-insensitive; unknown names go
            // to the base class.
            switch( name.ToUpper() ) { 
                case "ADDBY":
                     if( CanAutoLoad(name) )
                         LoadByKey();
                     oValue = _serviceRequestTypeMailingListBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                     if( CanAutoLoad(name) )
                         LoadByKey();
                     oValue = _serviceRequestTypeMailingListBaseData.ADDDTTM;
                    break;
                case "ASSIGNNOTICE":
                     if( CanAutoLoad(name) )
                         LoadByKey();
                     oValue = _serviceRequestTypeMailingListBaseData.ASSIGNNOTICE;
                    break;
                case "EMPID":
                     if( CanAutoLoad(name) )
                         LoadByKey();
                     oValue = _serviceRequestTypeMailingListBaseData.EMPID;
                    break;
                case "INSPECTNOTICE":
                     if( CanAutoLoad(name) )
                         LoadByKey();
                     oValue = _serviceRequestTypeMailingListBaseData.INSPECTNOTICE;
                    break;
                // MAILLISTKEY is returned without CanAutoLoad or LoadByKey, since loading depends
                // on this key.
                case "MAILLISTKEY":
                     oValue = _serviceRequestTypeMailingListBaseData.MAILLISTKEY;
                    break;
                case "MODBY":
                     if( CanAutoLoad(name) )
                         LoadByKey();
                     oValue = _serviceRequestTypeMailingListBaseData.MODBY;
                    break;
                case "MODDTTM":
                     if( CanAutoLoad(name) )
                         LoadByKey();
                     oValue = _serviceRequestTypeMailingListBaseData.MODDTTM;
                    break;
                case "PROBKEY":
                     if( CanAutoLoad(name) )
                         LoadByKey();
                     oValue = _serviceRequestTypeMailingListBaseData.PROBKEY;
                    break;
                case "RESOLVENOTICE":
                     if( CanAutoLoad(name) )
                         LoadByKey();
                     oValue = _serviceRequestTypeMailingListBaseData.RESOLVENOTICE;
                    break;
                case "SCHEDNOTICE":
                     if( CanAutoLoad(name) )
                         LoadByKey();
                     oValue = _serviceRequestTypeMailingListBaseData.SCHEDNOTICE;
                    break;
                default:
                    oValue = base.GetDataValue(name);
                    break;
            }
            return oValue;
		}

		/// <summary>
		/// Provides a list of the foreign key relationships that are declared in this component data.
		/// </summary>
        /// <param name="oFKRelationships">A <see cref="RelationPool"/> that should be passed in by reference.  This function
        /// will add the relationships to the end of this collection.</param>
		/// <returns>A <see cref="Result"/> indicating the outcome of the operation.</returns>
		static public Result GetFKRelationships(ref RelationPool oFKRelationships) {

			Result oResult = Result.Success;

			// The pool key carries a trailing "1" while the relation Name does not, so the
			// ContainsKey test must use the suffixed key to avoid adding the relation twice.
			if (!oFKRelationships.ContainsKey("FK_MAILLIST_EMPID1")) {
				CRelation oRelation = new CRelation();

				oRelation.Name = "FK_MAILLIST_EMPID";
				oRelation.FromProdFamAndTable = "CRM.MAILLIST";
				oRelation.FromKey = "EMPID";
				oRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
				oRelation.ToKey = "EMPID";
                oRelation.CommonID = "ServiceRequestTypeMailingLists";

				oFKRelationships.Add("FK_MAILLIST_EMPID1", oRelation);
			}

			// Same suffixed pool key rule as the employee relation.
			if (!oFKRelationships.ContainsKey("FK_MAILLIST_PROBKEY1")) {
				CRelation oRelation = new CRelation();

				oRelation.Name = "FK_MAILLIST_PROBKEY";
				oRelation.FromProdFamAndTable = "CRM.MAILLIST";
				oRelation.FromKey = "PROBKEY";
				oRelation.ToProdFamAndTable = "CRM.PROBDEFN";
				oRelation.ToKey = "PROBKEY";
                oRelation.CommonID = "ServiceRequestTypeMailingLists";

				oFKRelationships.Add("FK_MAILLIST_PROBKEY1", oRelation);
			}

			return oResult;
		}

        /// <summary>
        /// Gets the database schema for the ServiceRequestTypeMailingList table.
        /// </summary>
        /// <param name="oTable">The <see cref="SchemaTable"/> to store the schema.</param>
        /// <returns>A <see cref="Result"/> indicating the outcome of the operation.</returns>
		static public Result GetSchemaTable(out SchemaTable oTable) {

			Result oResult = Result.Success;

            if (m_SchemaTable == null) {
            // Double-checked locking: the outer null test skips the lock once the cache is filled,
            // and the inner test stops a second thread that waited on the lock from building the
            // schema again.
            lock (m_SchemaTableSync) {
                if (m_SchemaTable == null) {
                    oTable = new SchemaTable();

                    oTable.Name = "MAILLIST";
                    oTable.Owner = "CRM";
                    oTable.CommonID = "ServiceRequestTypeMailingList";
                    oTable.ProductFamily = "CRM";
                    // No placeholder null record is declared for this table.
                    oTable.HasNullRec = false;
                    oTable.Moniker = "Welririx.CRM.ServiceRequestTypeMailingList";
                    oTable.TableType = TableType.Standard;

                    SchemaColumn oCADDBY = new SchemaColumn();
                    oCADDBY.Name = "ADDBY";
                    oCADDBY.CommonID = "AddedBy";
                    oCADDBY.DataType = "V";
                    oCADDBY.ParentObject = oTable;
                    oCADDBY.Length = (short)30;
                    oCADDBY.UseSearchOrder = (short)0;
                    oCADDBY.ShowSearchOrder = (short)0;
                    oCADDBY.DefaultValue = "";
                    oCADDBY.HasCheckConstraint = false;
                    oTable.Columns.Add("ADDBY", oCADDBY);
                    SchemaColumn oCADDDTTM = new SchemaColumn();
                    oCADDDTTM.Name = "ADDDTTM";
                    oCADDDTTM.CommonID = "AddedDateTime";
                    oCADDDTTM.DataType = "T";
                    oCADDDTTM.ParentObject = oTable;
                    oCADDDTTM.Length = (short)0;
                    oCADDDTTM.UseSearchOrder = (short)0;
                    oCADDDTTM.ShowSearchOrder = (short)0;
                    // ADDDTTM defaults to the database's GETDATE(), so the insert time comes from
                    // the server clock.
                    oCADDDTTM.DefaultValue = "GETDATE()";
                    oCADDDTTM.HasCheckConstraint = false;
                    oTable.Columns.Add("ADDDTTM", oCADDDTTM);
                    SchemaColumn oCEMPID = new SchemaColumn();
                    oCEMPID.Name = "EMPID";
                    oCEMPID.CommonID = "Employee";
                    oCEMPID.DataType = "V";
                    oCEMPID.ParentObject = oTable;
                    oCEMPID.Length = (short)12;
                    oCEMPID.UseSearchOrder = (short)0;
                    oCEMPID.ShowSearchOrder = (short)0;
                    // The EMPID default of one space is the same value the Employee property
                    // writes when no employee is linked.
                    oCEMPID.DefaultValue = " ";
                    oCEMPID.HasCheckConstraint = false;
                    oCEMPID.FKey = "Resources.EMPLOYEE";
                    oCEMPID.FKeyAsCommonID = "Resources.Employee";
                    oCEMPID.FKeyColName = "EMPID";
                    oTable.Columns.Add("EMPID", oCEMPID);
                    SchemaColumn oCMODBY = new SchemaColumn();
                    oCMODBY.Name = "MODBY";
                    oCMODBY.CommonID = "LastModifiedBy";
                    oCMODBY.DataType = "V";
                    oCMODBY.ParentObject = oTable;
                    oCMODBY.Length = (short)30;
                    oCMODBY.UseSearchOrder = (short)0;
                    oCMODBY.ShowSearchOrder = (short)0;
                    oCMODBY.DefaultValue = "";
                    oCMODBY.HasCheckConstraint = false;
                    oTable.Columns.Add("MODBY", oCMODBY);
                    SchemaColumn oCMODDTTM = new SchemaColumn();
                    oCMODDTTM.Name = "MODDTTM";
                    oCMODDTTM.CommonID = "LastModifiedDateTime";
                    oCMODDTTM.DataType = "T";
                    oCMODDTTM.ParentObject = oTable;
                    oCMODDTTM.Length = (short)0;
                    oCMODDTTM.UseSearchOrder = (short)0;
                    oCMODDTTM.ShowSearchOrder = (short)0;
                    oCMODDTTM.DefaultValue = "";
                    oCMODDTTM.HasCheckConstraint = false;
                    oTable.Columns.Add("MODDTTM", oCMODDTTM);
                    SchemaColumn oCASSIGNNOTICE = new SchemaColumn();
                    oCASSIGNNOTICE.Name = "ASSIGNNOTICE";
                    oCASSIGNNOTICE.CommonID = "NoticeWhenAssigned";
                    oCASSIGNNOTICE.DataType = "V";
                    oCASSIGNNOTICE.ParentObject = oTable;
                    oCASSIGNNOTICE.Length = (short)1;
                    oCASSIGNNOTICE.UseSearchOrder = (short)0;
                    oCASSIGNNOTICE.ShowSearchOrder = (short)0;
                    oCASSIGNNOTICE.DefaultValue = "N";
                    // The four notice columns are one character long with a check constraint,
                    // which matches the "Y"/"N" values the bool properties write.
                    oCASSIGNNOTICE.HasCheckConstraint = true;
                    oTable.Columns.Add("ASSIGNNOTICE", oCASSIGNNOTICE);
                    SchemaColumn oCINSPECTNOTICE = new SchemaColumn();
                    oCINSPECTNOTICE.Name = "INSPECTNOTICE";
                    oCINSPECTNOTICE.CommonID = "NoticeWhenInspected";
                    oCINSPECTNOTICE.DataType = "V";
                    oCINSPECTNOTICE.ParentObject = oTable;
                    oCINSPECTNOTICE.Length = (short)1;
                    oCINSPECTNOTICE.UseSearchOrder = (short)0;
                    oCINSPECTNOTICE.ShowSearchOrder = (short)0;
                    oCINSPECTNOTICE.DefaultValue = "N";
                    oCINSPECTNOTICE.HasCheckConstraint = true;
                    oTable.Columns.Add("INSPECTNOTICE", oCINSPECTNOTICE);
                    SchemaColumn oCRESOLVENOTICE = new SchemaColumn();
                    oCRESOLVENOTICE.Name = "RESOLVENOTICE";
                    oCRESOLVENOTICE.CommonID = "NoticeWhenResolved";
                    oCRESOLVENOTICE.DataType = "V";
                    oCRESOLVENOTICE.ParentObject = oTable;
                    oCRESOLVENOTICE.Length = (short)1;
                    oCRESOLVENOTICE.UseSearchOrder = (short)0;
                    oCRESOLVENOTICE.ShowSearchOrder = (short)0;
                    oCRESOLVENOTICE.DefaultValue = "N";
                    oCRESOLVENOTICE.HasCheckConstraint = true;
                    oTable.Columns.Add("RESOLVENOTICE", oCRESOLVENOTICE);
                    SchemaColumn oCSCHEDNOTICE = new SchemaColumn();
                    oCSCHEDNOTICE.Name = "SCHEDNOTICE";
                    oCSCHEDNOTICE.CommonID = "NoticeWhenScheduled";
                    oCSCHEDNOTICE.DataType = "V";
                    oCSCHEDNOTICE.ParentObject = oTable;
                    oCSCHEDNOTICE.Length = (short)1;
                    oCSCHEDNOTICE.UseSearchOrder = (short)0;
                    oCSCHEDNOTICE.ShowSearchOrder = (short)0;
                    oCSCHEDNOTICE.DefaultValue = "N";
                    oCSCHEDNOTICE.HasCheckConstraint = true;
                    oTable.Columns.Add("SCHEDNOTICE", oCSCHEDNOTICE);
                    SchemaColumn oCPROBKEY = new SchemaColumn();
                    oCPROBKEY.Name = "PROBKEY";
                    oCPROBKEY.CommonID = "ServiceRequestType";
                    oCPROBKEY.DataType = "I";
                    oCPROBKEY.ParentObject = oTable;
                    oCPROBKEY.Length = (short)0;
                    oCPROBKEY.UseSearchOrder = (short)0;
                    oCPROBKEY.ShowSearchOrder = (short)0;
                    // The PROBKEY default of 1 is the same value the ServiceRequestType property
                    // writes when no request type is linked.
                    oCPROBKEY.DefaultValue = "1";
                    oCPROBKEY.HasCheckConstraint = false;
                    oCPROBKEY.FKey = "CRM.PROBDEFN";
                    oCPROBKEY.FKeyAsCommonID = "CRM.ServiceRequestType";
                    oCPROBKEY.FKeyColName = "PROBKEY";
                    oTable.Columns.Add("PROBKEY", oCPROBKEY);
                    SchemaColumn oCMAILLISTKEY = new SchemaColumn();
                    oCMAILLISTKEY.Name = "MAILLISTKEY";
                    oCMAILLISTKEY.CommonID = "ServiceRequestTypeMailingListKey";
                    oCMAILLISTKEY.DataType = "I";
                    oCMAILLISTKEY.ParentObject = oTable;
                    oCMAILLISTKEY.Length = (short)0;
                    oCMAILLISTKEY.UseSearchOrder = (short)0;
                    oCMAILLISTKEY.ShowSearchOrder = (short)0;
                    oCMAILLISTKEY.DefaultValue = "";
                    oCMAILLISTKEY.HasCheckConstraint = false;
                    // MAILLISTKEY is the only primary key column and is added to PrimaryKeyColl as
                    // well as the column list.
                    oCMAILLISTKEY.Key = "PRIMARY";
                    oCMAILLISTKEY.RefTable = "ZEQ_MAILLIST";
                    oTable.PrimaryKeyColl.Add("MAILLISTKEY");
                    oTable.Columns.Add("MAILLISTKEY", oCMAILLISTKEY);

                    // The cache is published only after every column has been added, so a thread
                    // passing the outer null test never sees a half-built table.
                    m_SchemaTable = oTable;
                } //if cache is empty
            }
            }

			// Every caller gets the same cached SchemaTable instance, so a caller that changes it
			// changes it for all later callers.
			oTable = m_SchemaTable;

			return oResult;
		}

		/// <summary>
		/// No FK common id maps to a child table here, so this always returns null.
		/// </summary>
		static public string GetTableNameOfChildCollection(string sFKCommonID) {

			switch (sFKCommonID) {
				default:
					break;
			}

			return null;
		}

		/// <summary>
		/// This method retrieves the schema of the ServiceRequestTypeMailingList table.
		/// </summary>
		/// <param name="oTable">The <see cref="SchemaTable"/> that will contain the schema.</param>
		/// <returns>A <see cref="Result"/> indicating the outcome of the operation.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable) {

			Result oResult = Result.Success;

			oTable = null;

			// This reads the shared cached table, so any columns appended go onto that shared
			// instance.
			oResult = GetSchemaTable(out oTable);

			if (oResult.IsSuccess) {
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}

			return oResult;
		}

		public override Result SetDataValue(string name, Object value) {

			Result oResult = Result.Success;

			switch (name.ToUpper()) {
			case "ADDBY":
                if( CanAutoLoad(name) )
                    LoadByKey();

				// The value must already be a String; no conversion is tried, and any other type,
				// including null, returns error 28011 without changing the field.
				if (value is String) {
					if ((String)value != _serviceRequestTypeMailingListBaseData.ADDBY) {
						_serviceRequestTypeMailingListBaseData.SetDirty("ADDBY");
						_serviceRequestTypeMailingListBaseData.ADDBY = (String)value;

						InternalOnPropertyChanged("ADDBY", _serviceRequestTypeMailingListBaseData.ADDBY);
					}
					// The null flag is set from the incoming value even when it equals the stored
					// one, so passing the same empty value still marks the column null.
					if (Component.IsEmptyValue(value)) {
						_serviceRequestTypeMailingListBaseData.SetNull("ADDBY");
					}
                    else {
						_serviceRequestTypeMailingListBaseData.SetNotNull("ADDBY");
                    }

				}
				else {
					oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new Object[] {name, "System.String", Convert.ToString(value)}));
				}

				break;
			case "ADDDTTM":
                if( CanAutoLoad(name) )
                    LoadByKey();

				if (value is DateTime) {
					if ((DateTime)value != _serviceRequestTypeMailingListBaseData.ADDDTTM) {
						_serviceRequestTypeMailingListBaseData.SetDirty("ADDDTTM");
						_serviceRequestTypeMailingListBaseData.ADDDTTM = (DateTime)value;

						InternalOnPropertyChanged("ADDDTTM", _serviceRequestTypeMailingListBaseData.ADDDTTM);
					}
					if (Component.IsEmptyValue(value)) {
						_serviceRequestTypeMailingListBaseData.SetNull("ADDDTTM");
					}
                    else {
						_serviceRequestTypeMailingListBaseData.SetNotNull("ADDDTTM");
                    }

				}
				else {
					oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new Object[] {name, "System.DateTime", Convert.ToString(value)}));
				}

				break;
			case "ASSIGNNOTICE":
                if( CanAutoLoad(name) )
                    LoadByKey();

				// The generic setter stores the string as given; unlike the NoticeWhenAssigned
				// property it does not limit the value to "Y" or "N".
				if (value is String) {
					if ((String)value != _serviceRequestTypeMailingListBaseData.ASSIGNNOTICE) {
						_serviceRequestTypeMailingListBaseData.SetDirty("ASSIGNNOTICE");
						_serviceRequestTypeMailingListBaseData.ASSIGNNOTICE = (String)value;

						InternalOnPropertyChanged("ASSIGNNOTICE", _serviceRequestTypeMailingListBaseData.ASSIGNNOTICE);
					}
					if (Component.IsEmptyValue(value)) {
						_serviceRequestTypeMailingListBaseData.SetNull("ASSIGNNOTICE");
					}
                    else {
						_serviceRequestTypeMailingListBaseData.SetNotNull("ASSIGNNOTICE");
                    }

				}
				else {
					oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new Object[] {name, "System.String", Convert.ToString(value)}));
				}

				break;
			case "EMPID":
                if( CanAutoLoad(name) )
                    LoadByKey();

				// Setting EMPID here changes only the id; it does not detach or replace the
				// Employee child the way the Employee property setter does.
				if (value is String) {
					if ((String)value != _serviceRequestTypeMailingListBaseData.EMPID) {
						_serviceRequestTypeMailingListBaseData.SetDirty("EMPID");
						_serviceRequestTypeMailingListBaseData.EMPID = (String)value;

						InternalOnPropertyChanged("EMPID", _serviceRequestTypeMailingListBaseData.EMPID);
					}
					if (Component.IsEmptyValue(value)) {
						_serviceRequestTypeMailingListBaseData.SetNull("EMPID");
					}
                    else {
						_serviceRequestTypeMailingListBaseData.SetNotNull("EMPID");
                    }

				}
				else {
					oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new Object[] {name, "System.String", Convert.ToString(value)}));
				}

				break;
			case "INSPECTNOTICE":
                if( CanAutoLoad(name) )
                    LoadByKey();

				if (value is String) {
					if ((String)value != _serviceRequestTypeMailingListBaseData.INSPECTNOTICE) {
						_serviceRequestTypeMailingListBaseData.SetDirty("INSPECTNOTICE");
						_serviceRequestTypeMailingListBaseData.INSPECTNOTICE = (String)value;

						InternalOnPropertyChanged("INSPECTNOTICE", _serviceRequestTypeMailingListBaseData.INSPECTNOTICE);
					}
					if (Component.IsEmptyValue(value)) {
						_serviceRequestTypeMailingListBaseData.SetNull("INSPECTNOTICE");
					}
                    else {
						_serviceRequestTypeMailingListBaseData.SetNotNull("INSPECTNOTICE");
                    }

				}
				else {
					oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new Object[] {name, "System.String", Convert.ToString(value)}));
				}

				break;
			case "MAILLISTKEY":
				// The value must be a boxed Int32; a long or short is rejected with error 28011.
				if (value is Int32) {
					if ((Int32)value != _serviceRequestTypeMailingListBaseData.MAILLISTKEY) {
						_serviceRequestTypeMailingListBaseData.SetDirty("MAILLISTKEY");

						// As in the key property, a new key invalidates the loaded state before
						// the parent is notified.
						IsValid = false;
						IsLoaded = false;

						_serviceRequestTypeMailingListBaseData.MAILLISTKEY = (Int32)value;

						NotifyParent();

						InternalOnPropertyChanged("MAILLISTKEY", _serviceRequestTypeMailingListBaseData.MAILLISTKEY);
					}
					if (Component.IsEmptyValue(value)) {
						_serviceRequestTypeMailingListBaseData.SetNull("MAILLISTKEY");
					}
                    else {
						_serviceRequestTypeMailingListBaseData.SetNotNull("MAILLISTKEY");
                    }

				}
				else {
					oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new Object[] {name, "System.Int32", Convert.ToString(value)}));
				}

				break;
			case "MODBY":
                if( CanAutoLoad(name) )
                    LoadByKey();

				if (value is String) {
					if ((String)value != _serviceRequestTypeMailingListBaseData.MODBY) {
						_serviceRequestTypeMailingListBaseData.SetDirty("MODBY");
						_serviceRequestTypeMailingListBaseData.MODBY = (String)value;

						InternalOnPropertyChanged("MODBY", _serviceRequestTypeMailingListBaseData.MODBY);
					}
					if (Component.IsEmptyValue(value)) {
						_serviceRequestTypeMailingListBaseData.SetNull("MODBY");
					}
                    else {
						_serviceRequestTypeMailingListBaseData.SetNotNull("MODBY");
                    }

				}
				else {
					oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new Object[] {name, "System.String", Convert.ToString(value)}));
				}

				break;
			case "MODDTTM":
                if( CanAutoLoad(name) )
                    LoadByKey();

				if (value is DateTime) {
					if ((DateTime)value != _serviceRequestTypeMailingListBaseData.MODDTTM) {
						_serviceRequestTypeMailingListBaseData.SetDirty("MODDTTM");
						_serviceRequestTypeMailingListBaseData.MODDTTM = (DateTime)value;

						InternalOnPropertyChanged("MODDTTM", _serviceRequestTypeMailingListBaseData.MODDTTM);
					}
					if (Component.IsEmptyValue(value)) {
						_serviceRequestTypeMailingListBaseData.SetNull("MODDTTM");
					}
                    else {
						_serviceRequestTypeMailingListBaseData.SetNotNull("MODDTTM");
                    }

				}
				else {
					oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new Object[] {name, "System.DateTime", Convert.ToString(value)}));
				}

				break;
			case "PROBKEY":
                if( CanAutoLoad(name) )
                    LoadByKey();

				// Setting PROBKEY here changes only the key; it does not detach or replace the
				// ServiceRequestType child, and 0 is stored as given instead of becoming 1.
				if (value is Int32) {
					if ((Int32)value != _serviceRequestTypeMailingListBaseData.PROBKEY) {
						_serviceRequestTypeMailingListBaseData.SetDirty("PROBKEY");
						_serviceRequestTypeMailingListBaseData.PROBKEY = (Int32)value;

						InternalOnPropertyChanged("PROBKEY", _serviceRequestTypeMailingListBaseData.PROBKEY);
					}
					if (Component.IsEmptyValue(value)) {
						_serviceRequestTypeMailingListBaseData.SetNull("PROBKEY");
					}
                    else {
						_serviceRequestTypeMailingListBaseData.SetNotNull("PROBKEY");
                    }

				}
				else {
					oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new Object[] {name, "System.Int32", Convert.ToString(value)}));
				}

				break;
			case "RESOLVENOTICE":
                if( CanAutoLoad(name) )
                    LoadByKey();

				if (value is String) {
					if ((String)value != _serviceRequestTypeMailingListBaseData.RESOLVENOTICE) {
						_serviceRequestTypeMailingListBaseData.SetDirty("RESOLVENOTICE");
						_serviceRequestTypeMailingListBaseData.RESOLVENOTICE = (String)value;

						InternalOnPropertyChanged("RESOLVENOTICE", _serviceRequestTypeMailingListBaseData.RESOLVENOTICE);
					}
					if (Component.IsEmptyValue(value)) {
						_serviceRequestTypeMailingListBaseData.SetNull("RESOLVENOTICE");
					}
                    else {
						_serviceRequestTypeMailingListBaseData.SetNotNull("RESOLVENOTICE");
                    }

				}
				else {
					oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new Object[] {name, "System.String", Convert.ToString(value)}));
				}

				break;
			case "SCHEDNOTICE":
                if( CanAutoLoad(name) )
                    LoadByKey();

				if (value is String) {
					if ((String)value != _serviceRequestTypeMailingListBaseData.SCHEDNOTICE) {
						_serviceRequestTypeMailingListBaseData.SetDirty("SCHEDNOTICE");
						_serviceRequestTypeMailingListBaseData.SCHEDNOTICE = (String)value;

						InternalOnPropertyChanged("SCHEDNOTICE", _serviceRequestTypeMailingListBaseData.SCHEDNOTICE);
					}
					if (Component.IsEmptyValue(value)) {
						_serviceRequestTypeMailingListBaseData.SetNull("SCHEDNOTICE");
					}
                    else {
						_serviceRequestTypeMailingListBaseData.SetNotNull("SCHEDNOTICE");
                    }

				}
				else {
					oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new Object[] {name, "System.String", Convert.ToString(value)}));
				}

				break;
                default:
                    // Names not handled here are passed to the base class, which decides the
                    // result.
                    oResult = base.SetDataValue(name, value);
                    break;
            }
            return oResult;
        }
        #endregion

		#region Default Values

		/// <summary>
		/// Sets the ServiceRequestTypeMailingList record to all of its default values.
		/// </summary>
		override public void SetDefaultValues() {

			_serviceRequestTypeMailingListBaseData.ADDBY = NullDefault.StringDefault;
			_serviceRequestTypeMailingListBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_serviceRequestTypeMailingListBaseData.ASSIGNNOTICE = "N";
			_serviceRequestTypeMailingListBaseData.EMPID = NullDefault.StringDefault;
			_serviceRequestTypeMailingListBaseData.INSPECTNOTICE = "N";
			_serviceRequestTypeMailingListBaseData.MAILLISTKEY = NullDefault.IntDefault;
			_serviceRequestTypeMailingListBaseData.MODBY = NullDefault.StringDefault;
			_serviceRequestTypeMailingListBaseData.MODDTTM = NullDefault.DateTimeDefault;
			// PROBKEY starts at NullDefault.IntDefault, not the schema default of 1; the
			// ServiceRequestType getter changes it to 1 on first read.
			_serviceRequestTypeMailingListBaseData.PROBKEY = NullDefault.IntDefault;
			_serviceRequestTypeMailingListBaseData.RESOLVENOTICE = "N";
			_serviceRequestTypeMailingListBaseData.SCHEDNOTICE = "N";
			
			// The base defaults run after this table's fields are set.
			base.SetDefaultValues();
		}

		#endregion

		#region Internal Data class
		/// <summary>
		/// The data storage class for the ServiceRequestTypeMailingList records.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ServiceRequestTypeMailingListBaseData : ComponentData<ServiceRequestTypeMailingListBaseData> {
			#region Columns
			public string ADDBY;
			public DateTime ADDDTTM;
			public string ASSIGNNOTICE;
			public string EMPID;
			public string INSPECTNOTICE;
			public int MAILLISTKEY;
			public string MODBY;
			public DateTime MODDTTM;
			public int PROBKEY;
			public string RESOLVENOTICE;
			public string SCHEDNOTICE;
			#endregion
			#region Constructors and Finalizers
			/// <summary>
			/// Default constructor.
			/// </summary>
			public ServiceRequestTypeMailingListBaseData() : base(11) {
			}

			#endregion
			#region Methods
			/// <summary>
			/// Indexes follow alphabetical column order, not schema order; an unknown name returns
			/// -1. Adding a column means changing the count passed to the base constructor as well.
			/// </summary>
			public override int GetColumnIndex( string name ) {
				int iIndex = -1;
				switch( name.ToUpper() ) {
					case "ADDBY":
						iIndex = 0;
						break;
					case "ADDDTTM":
						iIndex = 1;
						break;
					case "ASSIGNNOTICE":
						iIndex = 2;
						break;
					case "EMPID":
						iIndex = 3;
						break;
					case "INSPECTNOTICE":
						iIndex = 4;
						break;
					case "MAILLISTKEY":
						iIndex = 5;
						break;
					case "MODBY":
						iIndex = 6;
						break;
					case "MODDTTM":
						iIndex = 7;
						break;
					case "PROBKEY":
						iIndex = 8;
						break;
					case "RESOLVENOTICE":
						iIndex = 9;
						break;
					case "SCHEDNOTICE":
						iIndex = 10;
						break;
						default:
						break;
				}
				return iIndex;
			}


			/// <summary>
			/// This method takes all the fields in the "from" component data and places their values
			/// into the "to" component data.  This method is mainly used for rolling-back changes.
			/// </summary>
			/// <param name="from">A <see cref="ServiceRequestTypeMailingListBaseData"/> object from
            /// which we will retrieve the values to be putting into the "to" state.</param>
			/// <param name="to">A <see cref="ServiceRequestTypeMailingListBaseData"/> object into which
            /// to put the values from the "from" state.</param>
			protected override void Copy(ServiceRequestTypeMailingListBaseData from, ServiceRequestTypeMailingListBaseData to) {
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ASSIGNNOTICE = from.ASSIGNNOTICE;
				to.EMPID = from.EMPID;
				to.INSPECTNOTICE = from.INSPECTNOTICE;
				to.MAILLISTKEY = from.MAILLISTKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PROBKEY = from.PROBKEY;
				to.RESOLVENOTICE = from.RESOLVENOTICE;
				to.SCHEDNOTICE = from.SCHEDNOTICE;
			}
			#endregion
		}
		#endregion

	}
	#endregion
}
