/*
 * Business layer for payment records: inserts, updates, deletes and lookups go straight to
 * PaymentListService. The month and day statistics take the service's first result table and
 * append a totals row. Both statistics methods pass the fixed table PaymentList, date field PfDate
 * and value field Total, leaving the grouping field, period, class and arrears flag to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DAL;
using Models;
using System.Data;

namespace BLL
{
    public class PaymentListManager
    {
        private PaymentListService objPaymentlistService = new PaymentListService();


        public int InsertPaymentList(PaymentList model)
        {
            return objPaymentlistService.InsertPaymentList(model);
        }


        public int UpdatePaymentListById(PaymentList model)
        {
            return objPaymentlistService.UpdatePaymentListById(model);
        }

        public int DeletePaymentList(int paymentListId)
        {
            return objPaymentlistService.DeletePaymentList(paymentListId);
        }

        public PaymentList GetPaymentListById(int ClassId, int PaymentListId)
        {
            return objPaymentlistService.GetPaymentListById(ClassId, PaymentListId);
        }

        public List<PaymentList> GetAllPaymentList(int ClassId, int ChargingId)
        {
            return objPaymentlistService.GetAllPaymentList(ClassId, ChargingId);
        }

        /// <summary>
        /// The dates are nullable and studentName defaults to null; all are handed on unchanged.
        /// </summary>
        public List<PaymentList> GetAllPaymentList(int ClassId, DateTime? beginDate, DateTime? endDate, string studentName = null)
        {
            return objPaymentlistService.GetAllPaymentList(ClassId, beginDate, endDate, studentName);
        }

        public DataTable GetMouthStatistics(string GroupField, DateTime BeginMonth, DateTime EndMonth, string classId, int Arrears)
        {
            var dt= objPaymentlistService.GetMouthStatistics("PaymentList", "PfDate", GroupField, "Total", BeginMonth, EndMonth, classId,Arrears).Tables[0];
            // An empty result gets no totals row and is returned as is.
            if(dt.Rows.Count==0)
            {
                return dt;
            }
            // 添加合计行
            DataColumnCollection columns1 = dt.Columns;
            // NewRow builds a row with the table's schema but does not add it, so the sums below
            // cover only the data rows. Example: Total values 100 and 250 give 350.
            DataRow lastRow = dt.NewRow();
            foreach (DataColumn column in columns1)
            {
                // Only int, double and decimal columns are summed, as decimals. Other columns stay
                // empty in the totals row apart from the label.
                if (column.DataType == typeof(int) || column.DataType == typeof(double) || column.DataType == typeof(decimal))
                {
                    decimal columnSum = dt.AsEnumerable().Sum(row => Convert.ToDecimal(row[column]));
                    lastRow[column.ColumnName] = columnSum;
                }
            }
            // The label column 月份 must exist in the result, or the indexer throws.
            lastRow["月份"] = "合计";
            dt.Rows.Add(lastRow);

            return dt;
        }
        public DataTable GetDayStatistics(string GroupField, string whereBeginDate, string whereEndDate, string classId, int Arrears)
        {
            var dt= objPaymentlistService.GetDayStatistics("PaymentList", "PfDate", GroupField, "Total", whereBeginDate, whereEndDate, classId,Arrears).Tables[0];
            // Same totals logic as the month version, with the label in the 日期 column.
            if(dt.Rows.Count==0)
            {
                return dt;
            }
            // 添加合计行
            DataColumnCollection columns1 = dt.Columns;
            DataRow lastRow = dt.NewRow();
            foreach (DataColumn column in columns1)
            {
                if (column.DataType == typeof(int) || column.DataType == typeof(double) || column.DataType == typeof(decimal))
                {
                    decimal columnSum = dt.AsEnumerable().Sum(row => Convert.ToDecimal(row[column]));
                    lastRow[column.ColumnName] = columnSum;
                }
            }
            lastRow["日期"] = "合计";
            dt.Rows.Add(lastRow);

            return dt;
        }

        public DateTime GetServerTime()
        {
            return objPaymentlistService.GetServerTime();
        }
        /// <summary>
        /// 判断收费编号是否重复
        /// </summary>
        /// <returns></returns>
        public bool ispfBill(int classId, string bpBill, string PaymentListId)
        {
            return objPaymentlistService.ispfBill(classId, bpBill, PaymentListId);
        }



    
    }
}
