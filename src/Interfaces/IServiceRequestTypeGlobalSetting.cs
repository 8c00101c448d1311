/*
 * Declares the global settings for service request types. The derived interface adds
 * LoadGlobalSettingsInstance, which reports through a Result, and neither collection interface
 * adds members.
 */
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CRM
{
	public interface IServiceRequestTypeGlobalSetting : IServiceRequestTypeGlobalSettingBase
	{
		Result LoadGlobalSettingsInstance();
	}
	public interface IServiceRequestTypeGlobalSettingCollectionBase : IComponentCollection { }
	public interface IServiceRequestTypeGlobalSettingCollection : IServiceRequestTypeGlobalSettingCollectionBase { }
}
