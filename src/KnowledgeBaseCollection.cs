using System;
using System.Runtime.Serialization;

namespace Welririx.CRM
{
	/// <summary>
	/// Represents a KnowledgeBaseCollection object.
	/// </summary>
    [Serializable()]
	public class KnowledgeBaseCollection : KnowledgeBaseCollectionBase, IKnowledgeBaseCollection
	{
		///	<summary>
		/// Creates a new instance of the KnowledgeBaseCollection class.
		/// </summary>
        public KnowledgeBaseCollection()
		{		
		}

        ///	<summary>
		/// Creates a new instance of the KnowledgeBaseCollection class.
		/// </summary>
        public KnowledgeBaseCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
		{		
		}
	}
}
