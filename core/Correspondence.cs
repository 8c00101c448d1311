using Welririx.Core.Business;

namespace Welririx.Core.Correspondence
{
	public interface ICorrespondenceProcessSetupBase
	{
		int CorrespondenceProcessSetupKey { get; set; }
	}

	/// <summary>How a correspondence (a letter or e-mail of a report) is produced.</summary>
	public interface ICorrespondenceProcessSetup : ICorrespondenceProcessSetupBase, IComponent, IReadOnlyComponent
	{
	}
}
