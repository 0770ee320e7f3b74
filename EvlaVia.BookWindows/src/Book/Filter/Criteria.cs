/*
 * Turns a DevExpress filter-criteria string into a WHERE-clause string for SQL Server, an ADO.NET
 * DataSet filter or Access. Each method follows the same path: null or empty input gives an empty
 * string; otherwise the text is parsed into a CriteriaOperator and passed to the matching
 * CriteriaToWhereClauseHelper method. If parsing or conversion throws, the input string is
 * returned unchanged. No state is kept between calls.
 */
using System;
using DevExpress.Data.Filtering;

namespace EvlaVia.BookWindows.Book.Filter
{
    /// <summary>
    /// 过滤条件
    /// </summary>
    public static class Criteria
    {
        /// <summary>
        /// SqlServer的写法
        /// </summary>
        /// <param name="pFilterString"></param>
        /// <returns></returns>
        public static string ConvertToMsSql(string pFilterString)
        {
            string __Result;
            // Null and empty input are both mapped to an empty string before any parsing.
            if (string.IsNullOrEmpty(pFilterString)) __Result = "";
            else
            {
                try
                {
                    CriteriaOperator __Where = CriteriaOperator.TryParse(pFilterString);
                    // The three methods differ only in this helper call, which picks the output
                    // dialect.
                    __Result = CriteriaToWhereClauseHelper.GetMsSqlWhere(__Where);
                }
                catch (System.Exception)
                {
                    __Result = pFilterString;
                }
            }
            return __Result;
        }

        /// <summary>
        /// DataSet里面的规则
        /// </summary>
        /// <param name="pFilterString"></param>
        /// <returns></returns>
        public static string ConvertToDataSet(string pFilterString)
        {
            string __Result;
            if (string.IsNullOrEmpty(pFilterString)) __Result = "";
            else
            {
                try
                {
                    CriteriaOperator __Where = CriteriaOperator.TryParse(pFilterString);
                    // The output is meant for DataSet and DataView filter expressions, not for SQL
                    // sent to a server.
                    __Result = CriteriaToWhereClauseHelper.GetDataSetWhere(__Where);
                }
                catch (System.Exception)
                {
                    __Result = pFilterString;
                }
            }
            return __Result;
        }
        /// <summary>
        /// Access的写法
        /// </summary>
        /// <param name="pFilterString"></param>
        /// <returns></returns>
        public static string ConvertToAccess(string pFilterString)
        {
            string __Result;
            if (string.IsNullOrEmpty(pFilterString)) __Result = "";
            else
            {
                try
                {
                    CriteriaOperator __Where = CriteriaOperator.TryParse(pFilterString);
                    __Result = CriteriaToWhereClauseHelper.GetAccessWhere(__Where);
                }
                catch (System.Exception)
                {
                    // The return value does not show whether the text was converted or passed
                    // through as given.
                    __Result = pFilterString;
                }
            }
            return __Result;
        }
    }
}
