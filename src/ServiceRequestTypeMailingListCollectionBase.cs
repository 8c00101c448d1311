using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Business.Validation;
using Welririx.Core.Business.InputValidation;

using Welririx.LDGR.Interfaces;
using Welririx.LDGR.ComponentStructure;
namespace Welririx.CRM
{
    #region ServiceRequestTypeMailingListCollectionBase
    [GeneratedCode("Example Tools - Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public class ServiceRequestTypeMailingListCollectionBase : ComponentCollection, IServiceRequestTypeMailingListCollectionBase
    {
            private ServiceRequestTypeMailingListBase.ServiceRequestTypeMailingListBaseData _serviceRequestTypeMailingListBaseData = new ServiceRequestTypeMailingListBase.ServiceRequestTypeMailingListBaseData();
			
#region Constructors
            public ServiceRequestTypeMailingListCollectionBase()
            {
                m_sTableName = "MAILLIST";
                this.KeyColumns.Add(new DBRef(m_sTableName, "MAILLISTKEY")); 
                this.ParentLinkages.Add(new DBParentLinkage("PROBKEY", "PROBKEY", "PROBDEFN"));
                this.SetDefaultValues();
            }

            public ServiceRequestTypeMailingListCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
            {
                m_sTableName = "MAILLIST";
                this.KeyColumns.Add(new DBRef(m_sTableName, "MAILLISTKEY")); 
                this.ParentLinkages.Add(new DBParentLinkage("PROBKEY", "PROBKEY", "PROBDEFN"));
                this.SetDefaultValues();
            }
#endregion
            
#region Properties
            protected override string ChildMoniker
            {
                get
                {
                    return "Welririx.CRM.ServiceRequestTypeMailingList";
                }
            }

            public virtual String Employee
            {
                get
                {
									if (CanAutoLoad("EMPID"))
												LoadByKey();
								
                    return _serviceRequestTypeMailingListBaseData.EMPID;
                }
                set
                {
									if (CanAutoLoad("EMPID"))
												LoadByKey();
								
                    bool bFireEvent = false;

                    if (_serviceRequestTypeMailingListBaseData.EMPID != value)
                    {
                        _serviceRequestTypeMailingListBaseData.SetDirty("EMPID");
                        bFireEvent = true;
                    }
										
                    if (Welririx.Core.Business.Component.IsEmptyValue(value))
                    {
                        _serviceRequestTypeMailingListBaseData.SetNull("EMPID");
                        _serviceRequestTypeMailingListBaseData.EMPID = NullDefault.StringDefault;
                    }
                    else
                    {
                        _serviceRequestTypeMailingListBaseData.SetNotNull("EMPID");
                        _serviceRequestTypeMailingListBaseData.EMPID = value;
                    }

                    if (bFireEvent)
                    {
                        InternalOnPropertyChanged("EMPID", _serviceRequestTypeMailingListBaseData.EMPID);
                    }
                }
            }									

            public virtual Int32 ServiceRequestType
            {
                get
                {
									if (CanAutoLoad("PROBKEY"))
												LoadByKey();
								
                    return _serviceRequestTypeMailingListBaseData.PROBKEY;
                }
                set
                {
									if (CanAutoLoad("PROBKEY"))
												LoadByKey();
								
                    bool bFireEvent = false;

                    if (_serviceRequestTypeMailingListBaseData.PROBKEY != value)
                    {
                        _serviceRequestTypeMailingListBaseData.SetDirty("PROBKEY");
                        bFireEvent = true;
                    }
										
                    if (Welririx.Core.Business.Component.IsEmptyValue(value))
                    {
                        _serviceRequestTypeMailingListBaseData.SetNull("PROBKEY");
                        _serviceRequestTypeMailingListBaseData.PROBKEY = NullDefault.IntDefault;
                    }
                    else
                    {
                        _serviceRequestTypeMailingListBaseData.SetNotNull("PROBKEY");
                        _serviceRequestTypeMailingListBaseData.PROBKEY = value;
                    }

                    if (bFireEvent)
                    {
                        InternalOnPropertyChanged("PROBKEY", _serviceRequestTypeMailingListBaseData.PROBKEY);
                    }
                }
            }									

            /// <summary>
						/// System generated unique integer value for every record in this table.
            /// </summary>
            public virtual Int32 ServiceRequestTypeMailingListKey
            {
                get
                {
										
                    return _serviceRequestTypeMailingListBaseData.MAILLISTKEY;
                }
                set
                {
										
                    bool bNotifyParent = false;
                    bool bFireEvent = false;

                    if (_serviceRequestTypeMailingListBaseData.MAILLISTKEY != value)
                    {
                        _serviceRequestTypeMailingListBaseData.SetDirty("MAILLISTKEY");
                        bFireEvent = true;
												
                        IsValid = false;
                        IsLoaded = false;
                        bNotifyParent = true;
                    }
										
                    if (Welririx.Core.Business.Component.IsEmptyValue(value))
                    {
                        _serviceRequestTypeMailingListBaseData.SetNull("MAILLISTKEY");
                        _serviceRequestTypeMailingListBaseData.MAILLISTKEY = NullDefault.IntDefault;
                    }
                    else
                    {
                        _serviceRequestTypeMailingListBaseData.SetNotNull("MAILLISTKEY");
                        _serviceRequestTypeMailingListBaseData.MAILLISTKEY = value;
                    }

                    if (bNotifyParent)
                    {
                        NotifyParent();
                    }

                    if (bFireEvent)
                    {
                        InternalOnPropertyChanged("MAILLISTKEY", _serviceRequestTypeMailingListBaseData.MAILLISTKEY);
                    }
                }
            }
			
            /// <summary>
			/// This property returns the name of the product that this component belongs to.<BR />
			/// </summary>
            /// <returns>
            /// The value of the <see cref="SystemLicense"/> property gets the string name of the product that (this) objects belongs to.
            /// </returns>
            public override string SystemLicense
            {
                get
                {
                    return "Customer Service";
                }
            }

            /// <summary>
            /// Protected implementation of the IComponent members
            /// </summary>
            [ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Hidden)]
            public override IComponentData UnderlyingDataStore
            {
                get
                {
                    return _serviceRequestTypeMailingListBaseData as IComponentData;
                }
            }

                /// <summary>
                /// Exposes the data from the ComponentData object as an array of objects
                /// </summary>
                /// <param name="name">The name of the column property to internally access (ignored if no member mappings)</param>
                /// <returns>The underlying value of the specified property</returns>
                /// <remarks>
                /// This method provides access to the value of a specified property of the underlying ComponentData object.
                /// It accepts the case-insensitive name of the property, and returns an object representing the property value.
                /// </remarks>
                public override object GetDataValue(string name)
                {
                    object objResult = null;

                    switch (name.ToUpper())
                    {
						case "EMPID":
                        {
							if (CanAutoLoad(name))
								LoadByKey();
								
                            objResult = _serviceRequestTypeMailingListBaseData.EMPID;
                            break;
                        }
                        case "MAILLISTKEY":
                        {
                            objResult = _serviceRequestTypeMailingListBaseData.MAILLISTKEY;
                            break;
                        }
                        case "PROBKEY":
                        {
							if (CanAutoLoad(name))
								LoadByKey();
								
                            objResult = _serviceRequestTypeMailingListBaseData.PROBKEY;
                            break;
                        }

                        default:
                        {
                            objResult = base.GetDataValue(name);
                            break;
                        }
                    }

                    return objResult;
                }

				/// <summary>Returns the schema table for this component type.</summary>
				public static new Result GetSchemaTable(out SchemaTable oTable)
				{
					return ServiceRequestTypeMailingListBase.GetSchemaTable(out oTable); 
				}

				protected override Result GetTheSchemaTable(out SchemaTable oTable)
				{
				oTable = null;
					return ServiceRequestTypeMailingListBase.GetSchemaTable(out oTable); 
				}

                /// <summary>
                /// NOTE: This method exposes the data from the ComponentData object. DO NOT USE it to set mandatory default values.
                /// Instead, place any required mandatory default values in the SetDefaultValues() method.
                /// </summary>
                /// <param name="name">The name of the column property to internally access (ignored if no member mappings)</param>
                /// <param name="value">The new value of the specified property</param>
                /// <returns>A Result object indicating success or failure</returns>
                /// <remarks>
                /// This method changes the value of a specified property of the underlying ComponentData object.
                /// It accepts the case-insensitive name of the property, and an object containing the new value.
                /// </remarks>
                public override Result SetDataValue(string name, object value)
                {
                    Result oResult = Result.Success;

                    switch (name.ToUpper())
                    {
						case "EMPID":
                        {
							if (CanAutoLoad(name))
								LoadByKey();
								
                            if (value is string)
                            {
                                if ((string)value != _serviceRequestTypeMailingListBaseData.EMPID)
                                {
                                    _serviceRequestTypeMailingListBaseData.SetDirty("EMPID");
                                    _serviceRequestTypeMailingListBaseData.EMPID = (string)value;
                                    InternalOnPropertyChanged("EMPID", _serviceRequestTypeMailingListBaseData.EMPID);
                                }

                                if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
                                {
                                    _serviceRequestTypeMailingListBaseData.SetNull("EMPID");
                                }
                                else
                                {
                                    _serviceRequestTypeMailingListBaseData.SetNotNull("EMPID");
                                }
                            }
                            else
                            {
                                oResult = new Result(
							28011,
                            ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
                            }
                            break;
	              }
                        case "MAILLISTKEY":
                        {
                            if (value is Int32)
                            {
                                if ((int)value != _serviceRequestTypeMailingListBaseData.MAILLISTKEY)
                                {
                                    _serviceRequestTypeMailingListBaseData.SetDirty("MAILLISTKEY");
                                IsValid = false;
                                IsLoaded = false;
                                    _serviceRequestTypeMailingListBaseData.MAILLISTKEY = (int)value;
                                NotifyParent();
                                InternalOnPropertyChanged("MAILLISTKEY", _serviceRequestTypeMailingListBaseData.MAILLISTKEY);
                                }

                                if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
                                {
                                    _serviceRequestTypeMailingListBaseData.SetNull("MAILLISTKEY");
                                }
                                else
                                {
                                    _serviceRequestTypeMailingListBaseData.SetNotNull("MAILLISTKEY");
                                }
                            }
                            else
                            {
                                oResult = new Result(
							28011,
                            ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", Convert.ToString(value) }));
                            }
                            break;
	              }
                        case "PROBKEY":
                        {
							if (CanAutoLoad(name))
								LoadByKey();
								
                            if (value is Int32)
                            {
                                if ((int)value != _serviceRequestTypeMailingListBaseData.PROBKEY)
                                {
                                    _serviceRequestTypeMailingListBaseData.SetDirty("PROBKEY");
                                    _serviceRequestTypeMailingListBaseData.PROBKEY = (int)value;
                                    InternalOnPropertyChanged("PROBKEY", _serviceRequestTypeMailingListBaseData.PROBKEY);
                                }

                                if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
                                {
                                    _serviceRequestTypeMailingListBaseData.SetNull("PROBKEY");
                                }
                                else
                                {
                                    _serviceRequestTypeMailingListBaseData.SetNotNull("PROBKEY");
                                }
                            }
                            else
                            {
                                oResult = new Result(
							28011,
                            ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", Convert.ToString(value) }));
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
#region Methods
            /// <summary>Initialises all columns in this component to their default values.</summary>
            public override void SetDefaultValues()
            {
					_serviceRequestTypeMailingListBaseData.ADDBY = NullDefault.StringDefault;
					_serviceRequestTypeMailingListBaseData.ADDDTTM = NullDefault.DateTimeDefault;
					_serviceRequestTypeMailingListBaseData.ASSIGNNOTICE = "N";
					_serviceRequestTypeMailingListBaseData.EMPID = NullDefault.StringDefault;
					_serviceRequestTypeMailingListBaseData.INSPECTNOTICE = "N";
					_serviceRequestTypeMailingListBaseData.MAILLISTKEY = NullDefault.IntDefault;
					_serviceRequestTypeMailingListBaseData.MODBY = NullDefault.StringDefault;
					_serviceRequestTypeMailingListBaseData.MODDTTM = NullDefault.DateTimeDefault;
					_serviceRequestTypeMailingListBaseData.PROBKEY = NullDefault.IntDefault;
					_serviceRequestTypeMailingListBaseData.RESOLVENOTICE = "N";
					_serviceRequestTypeMailingListBaseData.SCHEDNOTICE = "N";

                base.SetDefaultValues();
            }
#endregion
    }
		#endregion
}
