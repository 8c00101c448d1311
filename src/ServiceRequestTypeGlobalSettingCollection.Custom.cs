/*
 * Collection of the global settings records that adds only constructors, including the
 * serialization one, to its base. Add and LoadGlobalSettingsInstance create it by name and use its
 * Load, Count and indexer.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

#region USING REFERENCES
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
#endregion

#region USING CONSOLIDATED REFERENCES

using Welririx.Core.Data.Paging;
#endregion

namespace Welririx.CRM
{
	[Serializable]
	public class ServiceRequestTypeGlobalSettingCollection : ServiceRequestTypeGlobalSettingCollectionBase, IServiceRequestTypeGlobalSettingCollection
	{
		public ServiceRequestTypeGlobalSettingCollection()
			: base()
		{
		}

		public ServiceRequestTypeGlobalSettingCollection( SerializationInfo info, StreamingContext context )
			: base( info, context )
		{
		}
	}
}
