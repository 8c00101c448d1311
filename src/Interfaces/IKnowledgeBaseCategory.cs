/*
 * Declares a knowledge-base category with an integer CategoryKey. The collection carries an
 * integer ParentCategory, so categories can be listed under a parent category.
 */
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CRM
{
	public interface IKnowledgeBaseCategoryBase : IComponent, IReadOnlyComponent
	{
		int CategoryKey { get; set; }
	}
	public interface IKnowledgeBaseCategory : IKnowledgeBaseCategoryBase { }
	public interface IKnowledgeBaseCategoryCollectionBase : IComponentCollection
	{
		int ParentCategory { get; set; }
	}
	public interface IKnowledgeBaseCategoryCollection : IKnowledgeBaseCategoryCollectionBase { }
}
