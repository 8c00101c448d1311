using System;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;
using Welririx.CRM;
namespace Welririx.CRM
{
	/// <summary>
	///Collection class ToolInspectionCostCollection for component class <cref>Welririx.CRM.ToolInspectionCost</cref>.
	/// </summary>
	[Serializable()] 
	public class ToolInspectionCostCollection : ToolInspectionCostCollectionBase, IToolInspectionCostCollection, IToolInspectionCostCollectionBase
	{
		/// <summary>
		/// ToolInspectionCostCollection constructor.
		/// </summary>
		public ToolInspectionCostCollection()
		{
		}

		/// <summary>
		/// ToolInspectionCostCollection constructor.
		/// </summary>
		public ToolInspectionCostCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

	}
}
