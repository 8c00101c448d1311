using System;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Security;
using Attachments.BusinessInterfaces;
using Welririx.CRM.Strings;

namespace Welririx.CRM
{
	#region ServiceRequestSeverity Collection Interface
	/// <summary>
	/// Defines the Interface for a collection object for the ServiceRequestSeverity generated collection.
	/// A Business Object in an N-Layered System can contain references to many instances of another Business Object
	/// Each object in the N-Layered System may need to do things like Retrieve Singular
	/// or paged objects, as well as Save them all together in a single transaction
	/// They may also need to parent things, or notify any of its elements.
	/// </summary>
	public partial interface IServiceRequestSeverityCollection : IServiceRequestSeverityCollectionBase
	{
	}
	#endregion

	#region ServiceRequestSeverity Collection Business Object

	/// <summary>
	/// A generic wrapper class for a collection of ServiceRequestSeverity Table Objects
	/// </summary>
	/// <remarks>
	/// <para>A Business Object in an N-Layered System can contain references to many instances of another Business Object
	/// Each object in the N-Layered System may need to do things like Retrieve Singular or paged objects, as well as Save them all together in a single transaction
	/// They may also need to parent things, or notify any of its elements</para>
	/// </remarks>
	///	<seealso cref="Welririx.CRM.ServiceRequestSeverityCollectionBase"/>
	[Serializable()]
	public class ServiceRequestSeverityCollection : ServiceRequestSeverityCollectionBase, IServiceRequestSeverityCollection
	{
		
		#region Constructors
			/// <summary>
			/// Adds no members. All table setup comes from ServiceRequestSeverityCollectionBase, so
			/// record and field handling for the table is changed there.
			/// </summary>
			public ServiceRequestSeverityCollection() : base()
			{
			}
			/// <summary>
			/// Needed for serialization. It only passes info and context to the base, which sets
			/// the table name, key and parent linkage again.
			/// </summary>
			public ServiceRequestSeverityCollection(SerializationInfo info, StreamingContext context) : base(info, context)
			{
			}
		#endregion
	}

	#endregion
}
