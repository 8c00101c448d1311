using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System.Runtime.Serialization;

namespace Welririx.CRM
{
	/// <summary>
	/// Collection component RequestTypeCategoryCollection supports IRequestTypeCategoryCollection.
	/// </summary>
	/// <CREATED>2007-08-03 20:56:11</CREATED>
	/// <LASTCHANGED>2007-08-03 20:56:12</LASTCHANGED>
	[Serializable()]
	public class RequestTypeCategoryCollection : RequestTypeCategoryCollectionBase, IRequestTypeCategoryCollection
	{
		/// <summary> 
		/// Parameterless constructor 
		/// </summary> 
		public RequestTypeCategoryCollection() : base()
		{
		}

		/// <summary> 
		/// Required constructor for derived classes for the serialization/deserialization methods (when .NET remoting). 
		/// </summary> 
		/// <param name="info"></param> 
		/// <param name="context"></param> 
		public RequestTypeCategoryCollection(SerializationInfo info, StreamingContext context) :base(info, context)
		{ 
		}
	}
}
