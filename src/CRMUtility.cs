/*
 * Looks up a named query's SQL text under a moniker, runs it through DataServices.ExecSQL and
 * returns the resulting DataSet only when its first table has rows. One overload binds a parameter
 * collection, and another appends raw text to the SQL. The three-argument form passes an empty
 * suffix. FilterSpecialChar flattens line breaks to spaces.
 */
using System;
using System.Data;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;
using Attachments;
using Welririx.CRM;
namespace Welririx.CRM
{
    ///<summary>
    ///Utility class.
    ///</summary>
    public class CRMUtility
    {
        #region public methods
        public static string FilterSpecialChar(string strValue)
        {
            // Each CR and each LF becomes its own space, so "a\r\nb" turns into "a  b" and the
            // length is unchanged.
            string strReturn = strValue.Replace("\n", " ");
            strReturn = strReturn.Replace("\r", " ");
            return strReturn;
        }

        ///<summary>
        ///Execute SQL statement (get records list from database by query name).
        ///</summary>
        public static DataSet ExecuteSQLStatement(CDBProvider dbProvider, string strMoniker, string strQueryName)
        {
            return ExecuteSQLStatement(dbProvider, strMoniker, strQueryName, "");
        }

        public static DataSet ExecuteSQLStatement(CDBProvider dbProvider, string strMoniker, string strQueryName, DBParameterCollection objParamCol)
        {
            try
            {
                Result res = Result.Success;
                QueryList lstQueries;
                // If the query list for the moniker cannot be fetched, the caller gets null, the
                // same as for an empty result.
                res = ServerApplication.GetQueries(strMoniker, out lstQueries);
                if (res.HasFailed)
                {
                    return null;
                }

                string strSQL = "";
                // A null item leaves strSQL empty, which the next check turns into a null return.
                QueryItem objQ = lstQueries[strQueryName];
                if (objQ != null)
                {
                    strSQL = objQ.SQL;
                }

                if (strSQL == "")
                {
                    return null;
                }

                DataSet ds = null;
                res = DataServices.ExecSQL(dbProvider, strSQL, objParamCol, ref ds);
                // Null comes back for a failed call, a null DataSet or zero rows in the first
                // table, so callers cannot tell "no rows" from an error.
                if (res.IsSuccess && ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    return ds;
                }
            }
            catch (Exception exp)
            {
                // The exception is not rethrown, and control falls through to return null.
                new Result(1564099, ResultSeverity.Error, exp.Message, exp);
            }

            return null;
        }

        public static DataSet ExecuteSQLStatement(CDBProvider dbProvider, string strMoniker, string strQueryName, string strWhere)
        {
            try
            {

                Result res = Result.Success;
                QueryList lstQueries;
                res = ServerApplication.GetQueries(strMoniker, out lstQueries);
                if (res.HasFailed)
                {
                    return null;
                }

                string strSQL = "";
                QueryItem objQ = lstQueries[strQueryName];
                if (objQ != null)
                {
                    strSQL = objQ.SQL;
                }

                if (strSQL == "")
                {
                    return null;
                }

                if (strWhere != null)
                {
                    // The suffix is appended with no separator, so it must carry its own leading
                    // space, e.g. " WHERE X = 1".
                    strSQL += strWhere;
                }

                DataSet ds = null;
                res = DataServices.ExecSQL(dbProvider, strSQL, null, ref ds);
                if (res.IsSuccess && ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    return ds;
                }
            }
            catch (Exception exp)
            {
                new Result(1564099, ResultSeverity.Error, exp.Message, exp);
            }

            return null;
        }

        #endregion
    }
}
