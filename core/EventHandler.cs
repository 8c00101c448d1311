using Welririx.Core.Business;

namespace Welririx.Core
{
	public interface IEventHandlerBase
	{
		int HandlerKey { get; set; }
	}

	/// <summary>A registered handler of an application event.</summary>
	public interface IEventHandler : IEventHandlerBase, IComponent, IReadOnlyComponent
	{
	}
}

namespace Welririx.Core.AccessControl
{
	public interface IAccessItemBase
	{
		int AccessId { get; set; }
	}

	/// <summary>A right that users may be given.</summary>
	public interface IAccessItem : IAccessItemBase, IComponent, IReadOnlyComponent
	{
	}
}
