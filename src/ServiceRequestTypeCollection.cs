/*
 * Serializable collection whose only own members are two constructors that forward to the base
 * class.
 */
using Welririx.Core.Data;

using System;
using System.Runtime.Serialization;

namespace Welririx.CRM
{
    [Serializable]
    public class ServiceRequestTypeCollection
        : ServiceRequestTypeCollectionBase, IServiceRequestTypeCollection
    {
        #region Constructors

        public ServiceRequestTypeCollection() : base()
        {
        }

        /// <summary>
        /// Deserialization constructor: passes the serialization info and context unchanged to the
        /// base constructor.
        /// </summary>
        public ServiceRequestTypeCollection(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        #endregion
    }
}
