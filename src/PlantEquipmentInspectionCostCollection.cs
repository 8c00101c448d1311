using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Utils;
using Welririx.CRM;

namespace Welririx.CRM
{
	/// <summary>
	/// Class representing a collection of Welririx.CRM.PlantEquipmentInspectionCost objects.
	/// </summary>
	[Serializable]
	public class PlantEquipmentInspectionCostCollection : PlantEquipmentInspectionCostCollectionBase, Welririx.CRM.IPlantEquipmentInspectionCostCollection
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public PlantEquipmentInspectionCostCollection(): base() { }

		/// <summary>
		/// Generate a strongly typed collection
		/// </summary>
		/// <param name="info">A dictionary object to be used during serialization and deserialization</param>
		/// <param name="context">The context of the serialization</param>
		public PlantEquipmentInspectionCostCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

	}





}
