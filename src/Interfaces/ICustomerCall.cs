/*
 * Declares a customer call logged against a service request: who called, when, who took it,
 * comments and caller flags, plus operations to test for a contact and to set or remove the
 * primary mark. The collection refers to its service request by an integer key.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CRM
{
	public interface ICustomerCallBase : IComponent, IReadOnlyComponent
	{
		DateTime CallDateTime { get; set; }
		string Comments { get; set; }
		Welririx.Resources.IContact Contact { get; set; }
		int CustomerCallKey { get; set; }
		bool IsInitialCaller { get; set; }
		/// <summary>
		/// The two flags are independent, so a call can be the initial one without being primary;
		/// SetAsPrimary and RemovePrimary report through a Result.
		/// </summary>
		bool IsPrimaryCaller { get; set; }
		IServiceRequest ServiceRequest { get; set; }
		Welririx.Resources.IEmployee TakenBy { get; set; }
	}
	public interface ICustomerCall : ICustomerCallBase
	{
		bool HasContact();
		Result RemovePrimary();
		Result SetAsPrimary();
	}
	public interface ICustomerCallCollectionBase : IComponentCollection
	{
		int ServiceRequest { get; set; }
	}
	public interface ICustomerCallCollection : ICustomerCallCollectionBase { }
}
