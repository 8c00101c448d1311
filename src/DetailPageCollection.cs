namespace Welririx.CRM
{
	using System;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using System.Data.Common;

	using Core;
	using Core.Data;
	using Core.Util;
	using Core.Collections;
	using Core.Cloning;
	using Core.Business;
	using Core.Business.Security;
	using Core.EntityMapping;
	using Core.Messages;
	using Core.Engines;
	using Core.Attributes;

	/// <summary>
	/// Provides the custom implementation for the DetailPage Collection.
	/// </summary>
	[Serializable()]
	public class DetailPageCollection : DetailPageCollectionBase, IDetailPageCollection
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="DetailPageCollection" /> class.
		/// </summary>
		public DetailPageCollection() : base() { }

		#region Serialization

		/// <summary>
		/// Initializes a new instance of the <see cref="DetailPageCollection" /> class.
		/// </summary>
		/// <param name="info">The serialization info with the data.</param>
		/// <param name="context">The unique streaming context for this component.</param>
		public DetailPageCollection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion
	}
}
