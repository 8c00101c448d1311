/*
 * Declares a detail page record: its key, class name, event handler, viewing access item, and
 * effective and expiry dates. The item and collection interfaces add nothing to their bases.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CRM
{
	public interface IDetailPageBase : IComponent, IReadOnlyComponent
	{
		Welririx.Core.AccessControl.IAccessItem AccessIDView { get; set; }
		string ClassName { get; set; }
		int DetailPageKey { get; set; }
		DateTime EffectiveDate { get; set; }
		Welririx.Core.IEventHandler EventHandler { get; set; }
		DateTime ExpireDate { get; set; }
	}
	public interface IDetailPage : IDetailPageBase { }
	public interface IDetailPageCollectionBase : IComponentCollection { }
	public interface IDetailPageCollection : IDetailPageCollectionBase { }
}
