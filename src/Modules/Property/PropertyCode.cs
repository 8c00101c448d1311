/*
 * Supplies the shared base for the Property code tables. Each subclass passes its table name, and
 * every row is keyed by CODE, held in a one-field data store that starts at the string null
 * default. CodeTable builds the schema that a subclass caches, with the primary CODE column plus
 * EFFDATE and EXPDATE. Code tables therefore differ only in their table name and CommonID.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Property
{
	/// <summary>A code of one of the Property module's code tables (PROPERTY.DIRECTION, STREETSUFFIX): the code is
	/// the key; the code is in effect between its effective and expiry dates (EFFDATE, EXPDATE).</summary>
	[Serializable]
	public abstract class PropertyCode : Component
	{
		private readonly PropertyCodeBaseData _propertyCodeBaseData = new PropertyCodeBaseData();

		protected PropertyCode(string tableName)
		{
			m_sTableName = tableName;
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}

		public override IComponentData UnderlyingDataStore { get { return _propertyCodeBaseData; } }

		public override void SetDefaultValues()
		{
			_propertyCodeBaseData.CODE = NullDefault.StringDefault;
		}

		protected static SchemaTable CodeTable(string name, string commonID)
		{
			// The moniker joins the namespace and the CommonID; for example, "Direction" gives
			// "Welririx.Property.Direction", the class Direction defines.
			SchemaTable oTable = new SchemaTable { Name = name, Owner = "Property", CommonID = commonID, ProductFamily = "Property", Moniker = "Welririx.Property." + commonID, TableType = TableType.Standard };
			oTable.Columns.Add("CODE", new SchemaColumn { Name = "CODE", CommonID = "Code", DataType = "V", Length = 10, ParentObject = oTable, Key = "PRIMARY" });
			oTable.Columns.Add("EFFDATE", new SchemaColumn { Name = "EFFDATE", CommonID = "EffectiveDate", DataType = "T", ParentObject = oTable });
			oTable.Columns.Add("EXPDATE", new SchemaColumn { Name = "EXPDATE", CommonID = "ExpireDate", DataType = "T", ParentObject = oTable });
			oTable.PrimaryKeyColl.Add("CODE");
			return oTable;
		}

		[Serializable]
		public class PropertyCodeBaseData : ComponentData<PropertyCodeBaseData>
		{
			public string CODE;

			public PropertyCodeBaseData() : base(1)
			{
			}

			public override int GetColumnIndex(string name)
			{
				// Only CODE, in any letter case, maps to 0; other names give -1.
				return name.ToUpper() == "CODE" ? 0 : -1;
			}
		}
	}
}
