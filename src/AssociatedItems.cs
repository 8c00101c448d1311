using Welririx.AssetManagement;
using Welririx.Billing;
using Welririx.CDR.CodeEnforcement;
using Welririx.Core;
using Welririx.WorkManagement;

namespace Welririx.CRM
{
	/// <summary>The business objects that a service request creates or updates with itself, and the result of each.</summary>
	public class AssociatedItems
	{
		public IServiceRequest oServiceRequest;
		public IWorkOrder oWorkOrder;
		public Result oResWorkOrder = Result.Success;
		public ICase oCase;
		public Result oResCase = Result.Success;
		public IAssetInspection oAssetInsp;
		public Result oResAssetInsp = Result.Success;
		public IOneoffCharge oOneoffCharge;
		public Result oResOneoffCharge = Result.Success;
	}
}
