using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Inventory
{
	/// <summary>The issues of one stock record to one service request (filters StockInformation and ServiceRequestNumber), in the order SetOrderBy gives.</summary>
	[Serializable]
	public class IssueTransactionCollection : ComponentCollection, IIssueTransactionCollection
	{
		private readonly IssueTransaction.IssueTransactionBaseData _issueTransactionBaseData = new IssueTransaction.IssueTransactionBaseData();

		public IssueTransactionCollection()
		{
			m_sTableName = "PRTTRNI";
			KeyColumns.Add(new DBRef(m_sTableName, "TRNNO"));
		}

		protected override string ChildMoniker { get { return "Welririx.Inventory.IssueTransaction"; } }

		public int StockInformation { get { return _issueTransactionBaseData.STKKEY; } set { _issueTransactionBaseData.SetValue("STKKEY", value); } }
		public int ServiceRequestNumber { get { return _issueTransactionBaseData.SERVNO; } set { _issueTransactionBaseData.SetValue("SERVNO", value); } }

		/// <summary>Orders the loads by the column of that CommonID.</summary>
		public void SetOrderBy(string column, OrderByDirection direction)
		{
			SetOrderBy(new object[] { column, direction });
		}

		public override IComponentData UnderlyingDataStore { get { return _issueTransactionBaseData; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return IssueTransaction.GetSchemaTable(out oTable);
		}
	}
}
