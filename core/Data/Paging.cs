using System.Data;
using System.Linq;

namespace Welririx.Core.Data.Paging
{
	public interface IPager
	{
	}

	/// <summary>The tables of a selected DataSet, each as a DataTablePager.</summary>
	public class DataSetPager
	{
		public DataSetPager(DataSet ds)
		{
			Tables = ds.Tables.Cast<DataTable>().Select(t => new DataTablePager(t)).ToArray();
		}

		public DataTablePager[] Tables { get; private set; }
	}

	/// <summary>A selected DataTable, handed to the caller whole.</summary>
	public class DataTablePager
	{
		public DataTablePager(DataTable table)
		{
			Table = table;
		}

		public DataTable Table { get; private set; }
	}
}
