/*
 * Declares a request-type category with a key, a name and a parent. The item holds its parent as
 * an object, while the collection holds a parent category as an integer.
 */
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CRM
{
	public interface IRequestTypeCategoryBase : IComponent, IReadOnlyComponent
	{
		int CategoryKey { get; set; }
		string CategoryName { get; set; }
		/// <summary>
		/// ServiceRequestTypeResultCode names 3044000, 3044001 and 3044002 for errors about a
		/// category's key, name and parent.
		/// </summary>
		IRequestTypeCategory ParentCategory { get; set; }
	}
	public interface IRequestTypeCategory : IRequestTypeCategoryBase { }
	public interface IRequestTypeCategoryCollectionBase : IComponentCollection
	{
		int ParentCategory { get; set; }
	}
	public interface IRequestTypeCategoryCollection : IRequestTypeCategoryCollectionBase { }
}
