/*
 * Query options for service requests: every interface here only joins its bases and adds no
 * members, and its collection carries no integer key either.
 */
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CRM
{
	public interface IServiceRequestQueryOptionsBase : IComponent, IReadOnlyComponent { }
	public interface IServiceRequestQueryOptions : IServiceRequestQueryOptionsBase { }
	public interface IServiceRequestQueryOptionsCollectionBase : IComponentCollection { }
	public interface IServiceRequestQueryOptionsCollection : IServiceRequestQueryOptionsCollectionBase { }
}
