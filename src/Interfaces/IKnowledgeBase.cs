/*
 * The knowledge-base article interfaces expose no members of their own; only the collection adds
 * an integer Category, and the KnowledgeBase class implements the item.
 */
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CRM
{
	public interface IKnowledgeBaseBase : IComponent, IReadOnlyComponent { }
	public interface IKnowledgeBase : IKnowledgeBaseBase { }
	public interface IKnowledgeBaseCollectionBase : IComponentCollection
	{
		int Category { get; set; }
	}
	public interface IKnowledgeBaseCollection : IKnowledgeBaseCollectionBase { }
}
