/*
 * Concrete collection of service request type mailing-list entries. It adds only a default
 * constructor and a deserialization constructor, and all of its behaviour comes from
 * ServiceRequestTypeMailingListCollectionBase.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Business.Validation;

using Welririx.CRM;

using Welririx.LDGR.Interfaces;
using Welririx.LDGR.ComponentStructure;
namespace Welririx.CRM
{
    #region ServiceRequestTypeMailingListCollection

    [Serializable()]
    public class ServiceRequestTypeMailingListCollection : ServiceRequestTypeMailingListCollectionBase, IServiceRequestTypeMailingListCollection
    {
        #region Constructors
        public ServiceRequestTypeMailingListCollection() : base()
        {}

        /// <summary>
        /// Deserialization constructor; the serialization data is handed straight to the base
        /// class.
        /// </summary>
        public ServiceRequestTypeMailingListCollection(SerializationInfo info, StreamingContext context) : base(info, context)
        {}

        #endregion        
    }
		#endregion
}
