/*
 * Concrete serializable collection type built on the generated base collection. It adds only a
 * default constructor and a deserialization constructor that hands the serialized state to the
 * base.
 */
using System;
using Welririx.Core.Business;

namespace Welririx.CRM
{
    [Serializable]
    public class ServiceRequestTypeDetailPageCollection : ServiceRequestTypeDetailPageCollectionBase, IServiceRequestTypeDetailPageCollection
    {
        public ServiceRequestTypeDetailPageCollection()
        {

        }
        public ServiceRequestTypeDetailPageCollection(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context
        ) : base(info, context)
        {
        }

    }
}
