using System;
using System.Data.Common;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Collections;
using Welririx.Core.Collections.Specialized;
using Welririx.Core.Data;
using Welririx.Core.Data.StoredProcedure;
using Welririx.Core.Security;
using Welririx.Core.Attributes;

namespace Welririx.CRM
{
	#region ExtraItemInspectionCostCollection Class

	/// <summary>
	/// Represents a collection of <see cref="ExtraItemInspectionCost" /> objects.
	/// </summary>
	[Serializable]
	public class ExtraItemInspectionCostCollection : ExtraItemInspectionCostCollectionBase, IExtraItemInspectionCostCollection 
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ExtraItemInspectionCostCollection"/> class.
		/// </summary>
		public ExtraItemInspectionCostCollection() : base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ExtraItemInspectionCostCollection"/> class.
		/// </summary>
		/// <param name="info">An instance of <see cref="SerializationInfo" /> that contains all data required by the collection when resurrected.</param>
		/// <param name="context">An instance of <see cref="StreamingContext" /> that contains the source and destination of the serialized stream associated with the collection.</param>
		public ExtraItemInspectionCostCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion
	} // End of ExtraItemInspectionCostCollection Collection Class

	#endregion
}
