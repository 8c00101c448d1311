/*
 * Serializable collection class that adds no behaviour of its own; both of its constructors hand
 * straight to the base collection class.
 */
namespace Welririx.CRM
{
	using System;

	using Welririx.Core;

	using Welririx.Core.Attributes ;



	[Serializable]

	public class FleetEquipmentInspectionCostCollection : Welririx.CRM.FleetEquipmentInspectionCostCollectionBase, Welririx.CRM.IFleetEquipmentInspectionCostCollection

	{

		/// <summary>

		/// Constructor for default collection

		/// </summary>

		public FleetEquipmentInspectionCostCollection() : base()

		{

		}

		 

		/// <summary>
		/// Serialization constructor; info and context pass unchanged to the base constructor, and
		/// nothing extra is read here.
		/// </summary>
		public FleetEquipmentInspectionCostCollection(System.Runtime.Serialization.SerializationInfo info,

			System.Runtime.Serialization.StreamingContext context) : base(info, context)

		{

		}

	}

}
