using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Backup;
using Welririx.Core.Business;
using Welririx.Core.Logging;
using Welririx.Core.Data.Builders;
using Welririx.Core.Attachments;

#pragma warning disable 1591

namespace Welririx.CRM
{
    #region Class: ServiceRequestAttachmentsCollectionBase

    /// <summary> This class is intended to document the ServiceRequestAttachmentsCollectionBase table/collection in <see cref="ServiceRequestAttachmentsCollection"/>. </summary>
    [System.CodeDom.Compiler.GeneratedCode("Sample Vendor - Municipal Suite Rev 8.4.0.0", "8.4.0.0")]
    public class ServiceRequestAttachmentsCollectionBase : global::Welririx.Core.Attachments.AttachmentLinkCollection, Welririx.CRM.IServiceRequestAttachmentsCollectionBase
    {
        #region Member Variables

        private ServiceRequestAttachmentsBase.ServiceRequestAttachmentsBaseData _serviceRequestAttachmentsBaseData = new ServiceRequestAttachmentsBase.ServiceRequestAttachmentsBaseData();
        #endregion // Member Variables

        #region Constructors

        /// <summary>
        /// This Constructor sets up the table, key columns and parent linkage of the collection and sets the default values.
        /// </summary>
        public ServiceRequestAttachmentsCollectionBase( )
        {
            m_sTableName = "ATTCHMTCUST";
            KeyColumns.Add( new DBRef( m_sTableName, "ATTCHMTKEY" ));
            KeyColumns.Add( new DBRef( m_sTableName, "SERVNO" ));
            ParentLinkages.Add( new Core.Data.DBParentLinkage("SERVNO", "SERVNO", "CUSTPROB" ) );

            SetDefaultValues();
        }

        public ServiceRequestAttachmentsCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
        	: base (info, context)
        {
            m_sTableName = "ATTCHMTCUST";
            KeyColumns.Add( new DBRef( m_sTableName, "ATTCHMTKEY" ));
            KeyColumns.Add( new DBRef( m_sTableName, "SERVNO" ));
            ParentLinkages.Add( new Core.Data.DBParentLinkage("SERVNO", "SERVNO", "CUSTPROB" ) );

            SetDefaultValues();
        }
        #endregion // Constructors

        #region Properties

        protected override string ChildMoniker { get { return "Welririx.CRM.ServiceRequestAttachments"; } }

        /// <summary>
        /// Gets or sets Attachment
        /// </summary>
        public virtual System.Int32 Attachment { 
            get { return _serviceRequestAttachmentsBaseData.ATTCHMTKEY; }
            set
            {
                bool changed = false;
                if (_serviceRequestAttachmentsBaseData.ATTCHMTKEY != value)
                {
                    _serviceRequestAttachmentsBaseData.SetDirty("ATTCHMTKEY");
                    IsValid = false;
                    IsLoaded = false;
                    changed = true;
                }
                if (IsEmptyValue(value))
                {
                    _serviceRequestAttachmentsBaseData.SetNull("ATTCHMTKEY");
                    _serviceRequestAttachmentsBaseData.ATTCHMTKEY = NullDefault.IntDefault;
                }
                else
                {
                    _serviceRequestAttachmentsBaseData.SetNotNull("ATTCHMTKEY");
                    _serviceRequestAttachmentsBaseData.ATTCHMTKEY = value;
                }
                if (changed)
                {
                    NotifyParent();
                    InternalOnPropertyChanged("ATTCHMTKEY", _serviceRequestAttachmentsBaseData.ATTCHMTKEY);
                }
            } 
        }
        /// <summary>
        /// Gets or sets ServiceRequest
        /// </summary>
        public virtual System.Int32 ServiceRequest { 
            get { return _serviceRequestAttachmentsBaseData.SERVNO; }
            set
            {
                bool changed = false;
                if (_serviceRequestAttachmentsBaseData.SERVNO != value)
                {
                    _serviceRequestAttachmentsBaseData.SetDirty("SERVNO");
                    IsValid = false;
                    IsLoaded = false;
                    changed = true;
                }
                if (IsEmptyValue(value))
                {
                    _serviceRequestAttachmentsBaseData.SetNull("SERVNO");
                    _serviceRequestAttachmentsBaseData.SERVNO = NullDefault.IntDefault;
                }
                else
                {
                    _serviceRequestAttachmentsBaseData.SetNotNull("SERVNO");
                    _serviceRequestAttachmentsBaseData.SERVNO = value;
                }
                if (changed)
                {
                    NotifyParent();
                    InternalOnPropertyChanged("SERVNO", _serviceRequestAttachmentsBaseData.SERVNO);
                }
            } 
        }

        /// <summary>
        /// Overrides base <see cref="Welririx.Core.Business.Component"/> property.
        /// </summary>
        public override string SystemLicense
        {
            get { return  "Customer Service" ; }
        }
        /// <summary>
        /// Overrides base <see cref="Welririx.Core.Business.Component"/> property.
        /// <para>Note: Should not be called by client.</para>
        /// </summary>
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Hidden)]
        public override Core.Business.IComponentData UnderlyingDataStore
        {
            get { return _serviceRequestAttachmentsBaseData; }
        }
        #endregion // Properties

        #region Methods

        /// <summary>
        /// Implements the abstract method in the base class.
        /// </summary> <param name="name">The field name.</param><returns>The value.</returns>
        public override object GetDataValue(string name)
        {
            object rtn = null;
            switch (name.ToUpper())
            {
                case "ATTCHMTKEY":
                    rtn = _serviceRequestAttachmentsBaseData.ATTCHMTKEY;
                    break;
                case "SERVNO":
                    rtn = _serviceRequestAttachmentsBaseData.SERVNO;
                    break;
                default:
                    rtn = base.GetDataValue(name);
                    break;
            }
            return rtn;
        }

        /// <summary>
        /// Gets a SchemaTable for this collection of business objects.
        /// </summary>
        /// <param name="oTable">The SchemaTable.</param>
        /// <returns></returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return ServiceRequestAttachmentsBase.GetSchemaTable(out oTable);
        }
        /// <summary>
        /// Gets a SchemaTable for this collection of business objects.
        /// This instance method exists because some tools can't deal with static methods
        /// </summary>
        /// <param name="oTable">The SchemaTable.</param>
        /// <returns></returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return ServiceRequestAttachmentsBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Implements the abstract method in the base class.
        /// </summary>
        /// <param name="name">The field name.</param>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            switch (name.ToUpper())
            {
                case "ATTCHMTKEY":
                    if (value is System.Int32)
                 
                        {
                        if ((int)value != _serviceRequestAttachmentsBaseData.ATTCHMTKEY)
                        {
                            _serviceRequestAttachmentsBaseData.SetDirty("ATTCHMTKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _serviceRequestAttachmentsBaseData.ATTCHMTKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("ATTCHMTKEY", _serviceRequestAttachmentsBaseData.ATTCHMTKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _serviceRequestAttachmentsBaseData.SetNull("ATTCHMTKEY");
                        }
                        else
                            _serviceRequestAttachmentsBaseData.SetNotNull("ATTCHMTKEY");
                    }
                    else
                        result = new Result(28011,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value) }));
                    break;
                case "SERVNO":
                    if (value is System.Int32)
                 
                    {
                    if ((int)value != _serviceRequestAttachmentsBaseData.SERVNO)
                    {
                        _serviceRequestAttachmentsBaseData.SetDirty("SERVNO");
                        IsValid = false;
                        IsLoaded = false;
                        _serviceRequestAttachmentsBaseData.SERVNO = (int)value;
                        NotifyParent();
                        InternalOnPropertyChanged("SERVNO", _serviceRequestAttachmentsBaseData.SERVNO);
                    }
                    if (IsEmptyValue(value))
                    {
                        _serviceRequestAttachmentsBaseData.SetNull("SERVNO");
                    }
                    else
                        _serviceRequestAttachmentsBaseData.SetNotNull("SERVNO");
                }
                else
                    result = new Result(28011,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value) }));
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }

        /// <summary>
        /// This method clears any existing data, sets all fields to null and defaults to their defaults.
        /// </summary>
        public override void SetDefaultValues()
        {
            _serviceRequestAttachmentsBaseData.ADDBY = NullDefault.StringDefault;
            _serviceRequestAttachmentsBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _serviceRequestAttachmentsBaseData.ATTCHMTKEY = NullDefault.IntDefault;
            _serviceRequestAttachmentsBaseData.DEFATTCHMT = NullDefault.StringDefault;
            _serviceRequestAttachmentsBaseData.MODBY = NullDefault.StringDefault;
            _serviceRequestAttachmentsBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _serviceRequestAttachmentsBaseData.SERVNO = NullDefault.IntDefault;
            base.SetDefaultValues();
        }
        #endregion // Methods

    }
    #endregion // Class: ServiceRequestAttachmentsCollectionBase

    #region Class: ServiceRequestAttachmentsCollection
    /// <summary>
    /// This Collection contains <see cref="ServiceRequestAttachments"/> objects.
    /// </summary>
    [Serializable()]
    public class ServiceRequestAttachmentsCollection : ServiceRequestAttachmentsCollectionBase, Welririx.CRM.IServiceRequestAttachmentsCollection
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ServiceRequestAttachmentsCollection() {}

        public ServiceRequestAttachmentsCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        	: base (info, context) {}
    }
    #endregion
}

#pragma warning restore 1591
