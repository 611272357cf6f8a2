/*
 * Handles expense records through ExpendService: insert, update and delete, lookups by name, type
 * or class for a year and month, and setting the lock and teacher-display flags on a list of IDs.
 * GetMouthStatistics is the only method with logic of its own: it takes the service's monthly
 * statistics table and appends a totals row.
 */
using DAL;
using Models;
using System.Collections.Generic;
using System;
using System.Linq;
using System.Data;

namespace BLL
{
    /// <summary>
    /// 费用支出
    /// </summary>
    public class ExpendManager
    {
        #region 成员
        ExpendService objExpendService = new ExpendService();
        #endregion

        #region 方法

        public int InsertExpend(Expend model)
        {
            return objExpendService.InsertExpend(model);
        }

        public int UpdateExpendById(Expend model)
        {
            return objExpendService.UpdateExpendById(model);
        }

        public int DeleteExpend(int primaryKey)
        {
            return objExpendService.DeleteExpend(primaryKey);
        }

        public List<Expend> GetExpendByName(int[] ClassIds, string year, string month, string expendName)
        {
            // Year and month are passed as strings, exactly as the caller gives them.
            return objExpendService.GetExpendByName(ClassIds, year, month, expendName);
        }

        public DateTime GetServerTime()
        {
            return objExpendService.GetServerTime();
        }

        public List<Expend> GetExpendByType(int[] ClassIds, string year, string month, string expendType)
        {
            return objExpendService.GetExpendByType(ClassIds, year, month, expendType);
        }

        public List<Expend> GetExpendByClassName(int ClassId, string year, string month)
        {
            return objExpendService.GetExpendByClassName(ClassId, year, month);
        }
        /// <summary>
        /// 是否锁定
        /// </summary>
        /// <param name="idList"></param>
        /// <param name="strValue"></param>
        /// <returns></returns>
        public bool SetLock(List<int> idList, string strValue)
        {
            // The ID list and flag value go to the service in one call, which returns a single
            // success result.
            return objExpendService.SetLock(idList, strValue);
        }
        /// <summary>
        /// 在教师端显示
        /// </summary>
        /// <param name="idList"></param>
        /// <param name="strValue"></param>
        /// <returns></returns>
        public bool SetShow(List<int> idList, string strValue)
        {
            return objExpendService.SetShow(idList, strValue);
        }

        /// <summary>
        /// 月统计
        /// </summary>
        /// <param name="IsSchool"></param>
        /// <param name="Id"></param>
        /// <param name="MonthBegin"></param>
        /// <param name="MonthEnd"></param>
        /// <returns></returns>
        public DataTable GetMouthStatistics(bool IsSchool, int Id, DateTime MonthBegin, DateTime MonthEnd)
        {
            // Only the first table of the returned DataSet is used.
            DataTable dt = objExpendService.GetMouthStatistics(IsSchool, Id, MonthBegin, MonthEnd).Tables[0];
            // With no rows the table comes back unchanged, with no totals row.
            if (dt.Rows.Count == 0)
                return dt;

            DataColumnCollection columns = dt.Columns;
            DataRow setRow = dt.NewRow();
            foreach (DataColumn column in columns)
            {
                // Only int, double and decimal columns are summed. Other columns, including long
                // or float ones, stay DBNull in the totals row.
                if (column.DataType == typeof(int) ||
                    column.DataType == typeof(double) ||
                    column.DataType == typeof(decimal))
                {
                    // Convert.ToDecimal throws InvalidCastException on DBNull, so every cell in a
                    // summed column must hold a value.
                    decimal sumValue = dt.AsEnumerable().Sum(row => Convert.ToDecimal(row[column]));
                    setRow[column.ColumnName] = sumValue;
                }
            }
            // The table must have a column named 部门 that accepts a string, or this indexer throws
            // ArgumentException.
            setRow["部门"] = "合计";
            // The totals row is added last, after every data row.
            dt.Rows.Add(setRow);
            return dt;
        }

        #endregion
    }
}
