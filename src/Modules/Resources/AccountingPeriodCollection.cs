using System;
using System.Collections.Generic;
using System.Data;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.Resources
{
	/// <summary>The accounting periods (RESOURCES.ACCTPERIOD): each a fiscal year's period from STARTDATE to ENDDATE.</summary>
	[Serializable]
	public class AccountingPeriodCollection : ComponentCollection, IAccountingPeriodCollection
	{
		public const string ClassName = "Welririx.Resources.AccountingPeriodCollection";

		public AccountingPeriodCollection()
		{
			m_sTableName = "ACCTPERIOD";
		}

		/// <summary>The fiscal year and period whose days hold the date; an error when no period holds it.</summary>
		public Result GetFiscalYearAndAccountPeriod(DateTime date, ref int fiscalYear, ref int accountingPeriod)
		{
			DataSet ds = GetProvider().Query("SELECT FISCALYEAR, ACCTPERIOD FROM RESOURCES.ACCTPERIOD WHERE STARTDATE <= @date AND ENDDATE >= @date",
				new Dictionary<string, object> { { "@date", date.Date } });
			if (ds.Tables[0].Rows.Count == 0)
				return new Result(ResultCode.COMPONENT_NOT_FOUND, ResultSeverity.Error, "No accounting period holds " + date.ToShortDateString() + ".");
			fiscalYear = Convert.ToInt32(ds.Tables[0].Rows[0]["FISCALYEAR"]);
			accountingPeriod = Convert.ToInt32(ds.Tables[0].Rows[0]["ACCTPERIOD"]);
			return Result.Success;
		}
	}
}
