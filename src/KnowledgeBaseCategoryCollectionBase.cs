using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Security;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CRM
{
	/// <summary>
	/// Represents a KnowledgeBaseCategoryBaseCollection object.
	/// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class KnowledgeBaseCategoryCollectionBase : Welririx.Core.Business.ComponentCollection, IKnowledgeBaseCategoryCollectionBase
	{
        ///	<summary>
        /// Strongly typed data storage container
        /// </summary>
        private KnowledgeBaseCategoryBase.KnowledgeBaseCategoryBaseData _knowledgeBaseCategoryBaseData = new KnowledgeBaseCategoryBase.KnowledgeBaseCategoryBaseData();

		///	<summary>
		/// Creates a new instance of the KnowledgeBaseCategoryBaseCollection class.
		/// </summary>
        public KnowledgeBaseCategoryCollectionBase()
		{
            m_sTableName = "KBCATEGORY";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CATKEY"));
            this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("PARENT", "CATKEY", "KBCATEGORY"));

       
            SetDefaultValues();
		}

        ///	<summary>
		/// Creates a new instance of the KnowledgeBaseCategoryBaseCollection class.
		/// </summary>
        public KnowledgeBaseCategoryCollectionBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
		{
            m_sTableName = "KBCATEGORY";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CATKEY"));
            this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("PARENT", "CATKEY", "KBCATEGORY"));

        
            SetDefaultValues();
		}

#region Public Properties

        /// <summary>
        /// Returns the moniker string for children objects of this collection.
        /// </summary>
        protected override string ChildMoniker
		{
			get
			{
                return "Welririx.CRM.KnowledgeBaseCategory";
			}
		}

        /// <summary>
        /// Gets/Sets the underlying value of Category Key.
        /// </summary>
        /// <value>The CategoryKey.</value>	       
		public virtual int CategoryKey
		{
			get
			{
				return _knowledgeBaseCategoryBaseData.CATKEY;
			}
			set
			{
                bool bFireDirty = false;
                bool bRaiseEvent = false;
                if (_knowledgeBaseCategoryBaseData.CATKEY != value)
                {
                    _knowledgeBaseCategoryBaseData.SetDirty("CATKEY");
                    bRaiseEvent = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    bFireDirty = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _knowledgeBaseCategoryBaseData.SetNull("CATKEY");
                    _knowledgeBaseCategoryBaseData.CATKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else
                {
                    _knowledgeBaseCategoryBaseData.SetNotNull("CATKEY");
                    _knowledgeBaseCategoryBaseData.CATKEY = value;
                }
                if (bFireDirty)
                    NotifyParent();
                
                if (bRaiseEvent)
                    InternalOnPropertyChanged("CATKEY", _knowledgeBaseCategoryBaseData.CATKEY);
			}
		}

        /// <summary>
        /// Gets/Sets the underlying value of Parent Category.
        /// </summary>
        /// <value>The ParentCategory.</value>	       
		public virtual int ParentCategory
		{
			get
			{
                if (this.CanAutoLoad("PARENT"))
                {
                    this.LoadByKey();
                }
				return _knowledgeBaseCategoryBaseData.PARENT;
			}
			set
			{
                if (this.CanAutoLoad("PARENT"))
                {
                    this.LoadByKey();
                }
                bool bRaiseEvent = false;
                if (_knowledgeBaseCategoryBaseData.PARENT != value)
                {
                    _knowledgeBaseCategoryBaseData.SetDirty("PARENT");
                    bRaiseEvent = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _knowledgeBaseCategoryBaseData.SetNull("PARENT");
                    _knowledgeBaseCategoryBaseData.PARENT = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else
                {
                    _knowledgeBaseCategoryBaseData.SetNotNull("PARENT");
                    _knowledgeBaseCategoryBaseData.PARENT = value;
                }
                if (bRaiseEvent)
                    InternalOnPropertyChanged("PARENT", _knowledgeBaseCategoryBaseData.PARENT);
			}
		}

		/// <summary>
		/// Returns the system license specified for this component
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "Customer Service";

			}
		}

        /// <summary>
        /// Sets/returns the underlying data source for the collection
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _knowledgeBaseCategoryBaseData;	
            }
        }
#endregion // End of Public Properties
    
        /// <summary>
        /// GetDataValue Method.
        /// </summary>
        /// <param name="name">The name to get.</param>
        /// <returns>Property Value.</returns>
		public override object GetDataValue(string name)
		{
            object oData = null;
            switch (name.ToUpper())
            {
                case "CATKEY":
                    oData = _knowledgeBaseCategoryBaseData.CATKEY;
                    break;
                case "PARENT":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oData = _knowledgeBaseCategoryBaseData.PARENT;
                    break;
                default:
                    oData = base.GetDataValue(name);
                    break;
            }
            return oData;
		}

        ///	<summary>
        /// Implementation of abstract method. Returns the schema table for the specific component.
        /// </summary>
        /// <returns>
        ///	<para>Result::GetSchemaTable:</para>
        ///	</returns>
        public new static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            return KnowledgeBaseCategoryBase.GetSchemaTable(out oTable);
        }

        ///	<summary>
        /// Implementation of abstract method. Returns the schema table for the specific component.
        /// </summary>
        /// <returns>
        ///	<para>Result::GetSchemaTable:</para>
        ///	</returns>
        protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            oTable = null;
            return KnowledgeBaseCategoryBase.GetSchemaTable(out oTable);
        }

        ///	<summary>
        /// SetDataValue Method.
        /// </summary>
        /// <param name="name">The name to set.</param>
        /// <param name="value">The value to set.</param>
        /// <returns>None</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result oRes = Result.Success;
			switch (name.ToUpper())
			{
				case "CATKEY":
                    if (value is System.Int32)
                    {
                        if ((int)value != _knowledgeBaseCategoryBaseData.CATKEY)
                        {
                        _knowledgeBaseCategoryBaseData.SetDirty("CATKEY");
                        this.IsValid = false;
                        this.IsLoaded = false;
                        _knowledgeBaseCategoryBaseData.CATKEY = (int)value;
                        NotifyParent();
                        InternalOnPropertyChanged("CATKEY", _knowledgeBaseCategoryBaseData.CATKEY);
                        }

                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _knowledgeBaseCategoryBaseData.SetNull("CATKEY");
                        }
                        else
                        {
                            _knowledgeBaseCategoryBaseData.SetNotNull("CATKEY");
                        }
                    }
                    else
                    {
                       oRes = new Result(28011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                    }        
					break;
				case "PARENT":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    
                    if (value is System.Int32)
                    {
                        if ((int)value != _knowledgeBaseCategoryBaseData.PARENT)
                        {
                        _knowledgeBaseCategoryBaseData.SetDirty("PARENT");
                        _knowledgeBaseCategoryBaseData.PARENT = (int)value;
                        InternalOnPropertyChanged("PARENT", _knowledgeBaseCategoryBaseData.PARENT);
                        }

                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _knowledgeBaseCategoryBaseData.SetNull("PARENT");
                        }
                        else
                        {
                            _knowledgeBaseCategoryBaseData.SetNotNull("PARENT");
                        }
                    }
                    else
                    {
                       oRes = new Result(28011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                    }
					break;
				default:
					oRes = base.SetDataValue(name, value);
					break;
			}
			return oRes;
		}

        ///<summary>
        /// SetDefaultValues Method.
        /// </summary>
        public override void SetDefaultValues()
        {

            _knowledgeBaseCategoryBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
            _knowledgeBaseCategoryBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _knowledgeBaseCategoryBaseData.CATKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _knowledgeBaseCategoryBaseData.CATNAME = Welririx.Core.Business.NullDefault.StringDefault;
            _knowledgeBaseCategoryBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
            _knowledgeBaseCategoryBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _knowledgeBaseCategoryBaseData.PARENT = Welririx.Core.Business.NullDefault.IntDefault;
            base.SetDefaultValues();
        }
	}
}
