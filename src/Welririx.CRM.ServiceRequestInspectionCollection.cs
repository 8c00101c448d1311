using System;
using System.Runtime.Serialization;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Business;

namespace Welririx.CRM
{
	/// <summary>
	/// Collection of VB_DataAccess.GlobalEntities.Entities.SRINSP
	/// </summary>
	[Serializable()]
	public  class ServiceRequestInspectionCollection : ServiceRequestInspectionCollectionBase, IServiceRequestInspectionCollection 
	{
		#region Constructor
        /// <summary>
        /// Needed alongside the serialization constructor: declaring that constructor removes the
        /// implicit parameterless one, and the base constructor sets the table name, key column and
        /// parent link.
        /// </summary>
        public ServiceRequestInspectionCollection()
        { }

		/// <summary>
		/// Creates a new VB_DataAccess.GlobalEntities.Entities.SRINSP object.
		/// </summary>
		/// <param name="info">Serialization Information to deserialize this object with</param>
		/// <param name="context">Serialization Context to deserialize this object with</param>
		/// <exception cref="System.ArgumentNullException">SerializationInfo is NULL</exception>
		public ServiceRequestInspectionCollection(SerializationInfo info, StreamingContext context): base(info, context) 
		{ }
		#endregion
	}
}
