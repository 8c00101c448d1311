/*
 * Represents one row of the INVENTORY PRTSTK table by its single key column STKKEY, held in a
 * one-field data store. The StockInformationKey setter stores and dirties the key and clears
 * IsLoaded on every assignment. GetSchemaTable builds the one-column table description on first
 * use and caches it in a static field for all instances.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Inventory
{
	/// <summary>A part's stock record (INVENTORY.PRTSTK, by STKKEY), which a material cost draws from.</summary>
	[Serializable]
	public class StockInformation : Component, IStockInformation
	{
		private static SchemaTable m_SchemaTable;
		private readonly StockInformationBaseData _stockInformationBaseData = new StockInformationBaseData();

		public StockInformation()
		{
			m_sTableName = "PRTSTK";
			KeyColumns.Add(new DBRef(m_sTableName, "STKKEY"));
		}

		public int StockInformationKey
		{
			get { return _stockInformationBaseData.STKKEY; }
			set
			{
				// There is no equality check: assigning the same key still marks it dirty and
				// forces the next load.
				_stockInformationBaseData.SetValue("STKKEY", value);
				_stockInformationBaseData.SetDirty("STKKEY");
				IsLoaded = false;
			}
		}

		public override IComponentData UnderlyingDataStore { get { return _stockInformationBaseData; } }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable oNew = new SchemaTable { Name = "PRTSTK", Owner = "INVENTORY", CommonID = "StockInformation", ProductFamily = "Inventory", HasNullRec = true, Moniker = "Welririx.Inventory.StockInformation", TableType = TableType.Standard };
				oNew.Columns.Add("STKKEY", new SchemaColumn { Name = "STKKEY", CommonID = "StockInformationKey", DataType = "I", ParentObject = oNew, Key = "PRIMARY", RefTable = "ZEQ_PRTSTK" });
				oNew.PrimaryKeyColl.Add("STKKEY");
				m_SchemaTable = oNew;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		public class StockInformationBaseData : ComponentData<StockInformationBaseData>
		{
			public int STKKEY;

			public StockInformationBaseData() : base(1) { }

			public override int GetColumnIndex(string name)
			{
				// Only STKKEY, in any letter case, maps to index 0; every other name gives -1.
				return name.ToUpper() == "STKKEY" ? 0 : -1;
			}
		}
	}
}
