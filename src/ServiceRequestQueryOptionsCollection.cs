/*
 * Concrete collection with no behavior of its own: both the default and the serialization
 * constructor defer to the base, which binds the collection to table CUSTSTAT, registers its key
 * and ID columns and sets default field values.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Configuration;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Diagnostics;
using Welririx.Core.Utility;
using Welririx.Core.WebServices.Client;
using Welririx.CRM;

namespace Welririx.CRM
{
	[Serializable]
	public class ServiceRequestQueryOptionsCollection : ServiceRequestQueryOptionsCollectionBase, IServiceRequestQueryOptionsCollection
	{
		#region Construction
		public ServiceRequestQueryOptionsCollection() : base()
		{
		}
		
		public ServiceRequestQueryOptionsCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{	
		}
		#endregion
	}
}
