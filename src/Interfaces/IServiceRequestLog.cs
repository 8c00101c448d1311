/*
 * Declares a log entry of a service request. SaveLogEntry takes a log type string, a comment and a
 * flag for whether to commit, and reports through a Result. The collection refers to its service
 * request by an integer key.
 */
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CRM
{
	public interface IServiceRequestLogBase : IComponent, IReadOnlyComponent
	{
		IServiceRequest ServiceRequest { get; set; }
	}
	public interface IServiceRequestLog : IServiceRequestLogBase
	{
		Result SaveLogEntry(string strLogType, string strComment, bool bCommit);
	}
	public interface IServiceRequestLogCollectionBase : IComponentCollection
	{
		int ServiceRequest { get; set; }
	}
	public interface IServiceRequestLogCollection : IServiceRequestLogCollectionBase { }
}
