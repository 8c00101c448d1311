using System;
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
	/// Represents a KnowledgeBaseCategoryCollection object.
	/// </summary>
    [Serializable()]
	public class KnowledgeBaseCategoryCollection : KnowledgeBaseCategoryCollectionBase, IKnowledgeBaseCategoryCollection
	{
		///	<summary>
		/// Creates a new instance of the KnowledgeBaseCategoryCollection class.
		/// </summary>
        public KnowledgeBaseCategoryCollection()
		{		
		}

        ///	<summary>
		/// Creates a new instance of the KnowledgeBaseCategoryCollection class.
		/// </summary>
        public KnowledgeBaseCategoryCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
		{		
		}
	}
}
