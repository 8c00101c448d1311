/*
 * Serializable collection of incident–service request links that adds only constructors; its base
 * constructors set the table name, key and ID columns and parent linkages, then apply default
 * values.
 */
using System;

namespace Welririx.CRM
{
	/// <summary>
	/// Summary description for IncidentServiceRequestCollection
	/// </summary>
	[Serializable]
	public class IncidentServiceRequestCollection : IncidentServiceRequestCollectionBase, IIncidentServiceRequestCollection
	{
		#region Constructors and Destructors

		public IncidentServiceRequestCollection() : base()
		{
		}

		/// <summary>
		/// protected constructor for serialization.
		/// </summary>
		public IncidentServiceRequestCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		#endregion Constructors and Destructors
	}
}
