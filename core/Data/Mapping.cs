using System.Data;
using Welririx.Core.Business;

namespace Welririx.Core.Data.Mapping
{
	/// <summary>Fills component collections from selected rows.</summary>
	public static class DataSetMapper
	{
		/// <summary>Adds one component of the collection's kind per row of the first table.</summary>
		public static Result MapToComponentCollection(DataSet ds, IComponentCollection collection)
		{
			ComponentCollection oCollection = collection as ComponentCollection;
			if (oCollection == null)
				return new Result(2042, ResultSeverity.Error, "Only a ComponentCollection can be filled from rows.");
			Result oResult = Result.Success;
			if (ds == null || ds.Tables.Count == 0)
				return oResult;
			foreach (DataRow row in ds.Tables[0].Rows)
			{
				oResult += oCollection.AddRow(row);
				if (!oResult.IsSuccess)
					break;
			}
			return oResult;
		}
	}
}
