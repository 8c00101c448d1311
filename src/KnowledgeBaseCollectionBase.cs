using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CRM
{
	/// <summary>
	/// Represents a KnowledgeBaseCollectionBase object: the articles of a knowledge-base category.
	/// </summary>
    public class KnowledgeBaseCollectionBase : Welririx.Core.Business.ComponentCollection, IKnowledgeBaseCollectionBase
	{
        ///	<summary>
        /// Strongly typed data storage container
        /// </summary>
        private KnowledgeBaseBase.KnowledgeBaseBaseData _knowledgeBaseBaseData = new KnowledgeBaseBase.KnowledgeBaseBaseData();

		///	<summary>
		/// Creates a new instance of the KnowledgeBaseCollectionBase class.
		/// </summary>
        public KnowledgeBaseCollectionBase()
		{
            m_sTableName = "KNOWBASE";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "KBKEY"));
            this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("CATEGORY", "CATKEY", "KBCATEGORY"));

            SetDefaultValues();
		}

        ///	<summary>
		/// Creates a new instance of the KnowledgeBaseCollectionBase class.
		/// </summary>
        public KnowledgeBaseCollectionBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
		{
            m_sTableName = "KNOWBASE";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "KBKEY"));
            this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("CATEGORY", "CATKEY", "KBCATEGORY"));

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
                return "Welririx.CRM.KnowledgeBase";
			}
		}

        /// <summary>
        /// Gets/Sets the underlying value of Category: the collection holds the articles of this category.
        /// </summary>
        /// <value>The Category.</value>	       
		public virtual int Category
		{
			get
			{
				return _knowledgeBaseBaseData.CATEGORY;
			}
			set
			{
                bool bRaiseEvent = false;
                if (_knowledgeBaseBaseData.CATEGORY != value)
                {
                    _knowledgeBaseBaseData.SetDirty("CATEGORY");
                    bRaiseEvent = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _knowledgeBaseBaseData.SetNull("CATEGORY");
                    _knowledgeBaseBaseData.CATEGORY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else
                {
                    _knowledgeBaseBaseData.SetNotNull("CATEGORY");
                    _knowledgeBaseBaseData.CATEGORY = value;
                }
                if (bRaiseEvent)
                    InternalOnPropertyChanged("CATEGORY", _knowledgeBaseBaseData.CATEGORY);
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
                return _knowledgeBaseBaseData;	
            }
        }
#endregion // End of Public Properties

        ///	<summary>
        /// Implementation of abstract method. Returns the schema table for the specific component.
        /// </summary>
        public new static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            return KnowledgeBaseBase.GetSchemaTable(out oTable);
        }

        ///	<summary>
        /// Implementation of abstract method. Returns the schema table for the specific component.
        /// </summary>
        protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            oTable = null;
            return KnowledgeBaseBase.GetSchemaTable(out oTable);
        }

        ///<summary>
        /// SetDefaultValues Method.
        /// </summary>
        public override void SetDefaultValues()
        {
            _knowledgeBaseBaseData.CATEGORY = Welririx.Core.Business.NullDefault.IntDefault;
            _knowledgeBaseBaseData.KBKEY = Welririx.Core.Business.NullDefault.IntDefault;
            base.SetDefaultValues();
        }
	}
}
