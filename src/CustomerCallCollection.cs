using System;

using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.CRM
{
	/// <summary>
	/// Summary description for CustomerCallCollection.
	/// </summary>
	[Serializable]
	public class CustomerCallCollection : CustomerCallCollectionBase, ICustomerCallCollection
	{
		/// <summary>
		/// This is the default class Constructor.
		/// </summary>
		public CustomerCallCollection() : base() {}

		/// <summary>
		/// Indicates that all references to this instance should be disconnected.  After this method has been called the component may still be used, but it will be a copy which is not attached to a primary system.
		/// </summary>
		/// <param name="info">A SerializationInfo instance.</param>
		/// <param name="context">A StreamingContext instance.</param>
		public CustomerCallCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}

	}
}
