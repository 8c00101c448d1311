/*
 * ServiceRequestLogCollection is a serializable collection type that adds nothing to
 * ServiceRequestLogCollectionBase. It only exposes the default constructor and the serialization
 * constructor taking SerializationInfo and StreamingContext, and each one passes straight to the
 * base.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Data;
using Welririx.Core.Error;
using Welririx.Core.Logging;
using Welririx.Core.Business;
using Welririx.Core.Business.Workflow;
using Welririx.Core.Constants;
using Welririx.Core.Message;
using Welririx.Core.ServiceBroker;
using Welririx.Core.Filtering;

namespace Welririx.CRM
{
	[Serializable()]
	public class ServiceRequestLogCollection : 

		      ServiceRequestLogCollectionBase,
	              IServiceRequestLogCollection

	{
		#region Constructors
		public ServiceRequestLogCollection()
			: base()
		{
	
		}
		
		public ServiceRequestLogCollection(SerializationInfo info, StreamingContext context) 
		: base(info, context)		
		{
		}

		#endregion // Constructors	

	} // public class ServiceRequestLogCollection
} // namespace
