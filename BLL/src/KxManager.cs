/*
 * Builds sales statistics datasets and forwards class-date and attendance queries to a single
 * KxService created with each manager. Both GetStatistics overloads take a two-table DataSet from
 * the service, read month numbers and "合计" amounts from each table, and merge them by month into a
 * new table appended to the same DataSet. The date-range overload also appends a grand-total row,
 * marked with month 0, to each source table after the merge has been read. Month values are
 * encoded as year*100 + month, and the date-range merge and getGoToClassInfo both turn them into
 * the first day of that month.
 */
using DAL;
using Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace BLL
{
    public class KxManager
    {
        /// <summary>
        /// Each KxManager creates its own KxService when it is constructed, and every method here
        /// delegates its data access to it.
        /// </summary>
        KxService objKxService = new KxService();

        /// <summary>
        /// 获取服务器时间
        /// </summary>
        public DateTime GetServerTime()
        {
            return objKxService.GetServerTime();
        }
        public DataSet GetStatistics(DateTime BeginMonth, DateTime EndMonth, int classId)
        {
            // The result must hold at least two tables: index 0 is read with an int "月份" column
            // and index 1 with a string "月份" column, both with a decimal "合计" column; Field<int>
            // and Field<decimal> throw if a value has another type.
            DataSet ds = objKxService.GetMouthStatistics(BeginMonth, EndMonth, classId);

            var orginalSalesStatisticsTable = ds.Tables[0];
            var hourlySalesStatisticsTable = ds.Tables[1];

            // Merged table appended to the returned DataSet; in this overload its ID holds the
            // first day of each month rather than the raw month number.
            var salesStatisticsTable = new DataTable();
            salesStatisticsTable.Columns.Add("ID", typeof(DateTime));
            salesStatisticsTable.Columns.Add("MonthlySalesAmount", typeof(decimal));
            salesStatisticsTable.Columns.Add("HourlySalesAmount", typeof(decimal));
            salesStatisticsTable.Columns.Add("TotalSalesAmount", typeof(decimal));

            var monthlySales = orginalSalesStatisticsTable.AsEnumerable().Select(row => new
            {
                ID = row.Field<int>("月份"),
                MonthlySalesAmount = row.Field<decimal>("合计")
            });
            // The hourly table stores the month as text, so it is parsed to an int to compare with
            // the monthly IDs; non-numeric text makes Convert.ToInt32 throw FormatException.
            var hourlySales = hourlySalesStatisticsTable.AsEnumerable().Select(row => new
            {
                ID = Convert.ToInt32(row.Field<string>("月份")),
                HourlySalesAmount = row.Field<decimal>("合计")
            });

            // Full outer join by month: Union yields each month number once from either table,
            // then two left joins attach matching rows, and a missing side counts as 0. Month
            // 202403 found only in the hourly table with 合计 150 gives 0, 150, 150. A month number
            // repeated inside one source table yields one output row per match.
            var stats = from id in monthlySales.Select(r => r.ID).Union(hourlySales.Select(r => r.ID))
                        join monthlySale in monthlySales on id equals monthlySale.ID into monthlySalesGroup
                        from monthlySale in monthlySalesGroup.DefaultIfEmpty()
                        join hourlySale in hourlySales on id equals hourlySale.ID into hourlySalesGroup
                        from hourlySale in hourlySalesGroup.DefaultIfEmpty()
                        select new
                        {
                            // 202403 splits into year 2024 and month 3, giving the first day of
                            // March 2024; a month part outside 1 to 12 makes the DateTime
                            // constructor throw.
                            ID = new DateTime(id / 100, id % 100, 1),
                            MonthlySalesAmount = monthlySale?.MonthlySalesAmount ?? 0,
                            HourlySalesAmount = hourlySale?.HourlySalesAmount ?? 0,
                            TotalSalesAmount = (monthlySale?.MonthlySalesAmount ?? 0) + (hourlySale?.HourlySalesAmount ?? 0)
                        };

            // Enumerating the deferred query here reads the source tables before the total rows
            // below are added, so those month-0 rows never reach the merge, where new DateTime(0,
            // 0, 1) would throw.
            foreach (var stat in stats)
            {
                salesStatisticsTable.Rows.Add(stat.ID, stat.MonthlySalesAmount, stat.HourlySalesAmount, stat.TotalSalesAmount);
            }

            ds.Tables.Add(salesStatisticsTable);

            // Adds a grand-total row to a non-empty table: each int, double or decimal column is
            // summed over the existing rows, then "月份" is set to 0, overwriting the sum it got as
            // an int column. With rows 202401 = 100 and 202402 = 50, the new row holds 合计 150 and
            // 月份 0.
            if (orginalSalesStatisticsTable.Rows.Count > 0)
            {
                DataColumnCollection columns = orginalSalesStatisticsTable.Columns;
                DataRow row = orginalSalesStatisticsTable.NewRow();
                foreach (DataColumn column in columns)
                {
                    if (column.DataType == typeof(int) || column.DataType == typeof(double) || column.DataType == typeof(decimal))
                    {
                        decimal sum = orginalSalesStatisticsTable.AsEnumerable().Sum(r => Convert.ToDecimal(r[column]));
                        row[column.ColumnName] = sum;
                    }
                }
                row["月份"] = 0;
                orginalSalesStatisticsTable.Rows.Add(row);
            }
            // Same total row for the hourly table; its "月份" column is text, so the type check
            // skips it and it only receives the 0 marker.
            if (hourlySalesStatisticsTable.Rows.Count > 0)
            {
                DataColumnCollection columns = hourlySalesStatisticsTable.Columns;
                DataRow row = hourlySalesStatisticsTable.NewRow();
                foreach (DataColumn column in columns)
                {
                    if (column.DataType == typeof(int) || column.DataType == typeof(double) || column.DataType == typeof(decimal))
                    {
                        decimal sum = hourlySalesStatisticsTable.AsEnumerable().Sum(r => Convert.ToDecimal(r[column]));
                        row[column.ColumnName] = sum;
                    }
                }
                row["月份"] = 0;
                hourlySalesStatisticsTable.Rows.Add(row);
            }

            return ds;
        }

        /// <summary>
        /// Same merge as the date-range overload, but the ID column keeps the raw month number, and
        /// no total rows are added to the source tables.
        /// </summary>
        public DataSet GetStatistics(string whereYear, int classId)
        {
            DataSet ds = objKxService.GetMouthStatistics(whereYear, classId);

            var orginalSalesStatisticsTable = ds.Tables[0];
            var hourlySalesStatisticsTable = ds.Tables[1];

            var salesStatisticsTable = new DataTable();
            salesStatisticsTable.Columns.Add("ID", typeof(int));
            salesStatisticsTable.Columns.Add("MonthlySalesAmount", typeof(decimal));
            salesStatisticsTable.Columns.Add("HourlySalesAmount", typeof(decimal));
            salesStatisticsTable.Columns.Add("TotalSalesAmount", typeof(decimal));

            var monthlySales = orginalSalesStatisticsTable.AsEnumerable().Select(row => new
            {
                ID = row.Field<int>("月份"),
                MonthlySalesAmount = row.Field<decimal>("合计")
            });

            var hourlySales = hourlySalesStatisticsTable.AsEnumerable().Select(row => new
            {
                ID = Convert.ToInt32(row.Field<string>("月份")),
                HourlySalesAmount = row.Field<decimal>("合计")
            });
            var stats = from id in monthlySales.Select(r => r.ID).Union(hourlySales.Select(r => r.ID))
                        join monthlySale in monthlySales on id equals monthlySale.ID into monthlySalesGroup
                        from monthlySale in monthlySalesGroup.DefaultIfEmpty()
                        join hourlySale in hourlySales on id equals hourlySale.ID into hourlySalesGroup
                        from hourlySale in hourlySalesGroup.DefaultIfEmpty()
                        select new
                        {
                            ID = id,
                            MonthlySalesAmount = monthlySale?.MonthlySalesAmount ?? 0,
                            HourlySalesAmount = hourlySale?.HourlySalesAmount ?? 0,
                            TotalSalesAmount = (monthlySale?.MonthlySalesAmount ?? 0) + (hourlySale?.HourlySalesAmount ?? 0)
                        };

            foreach (var stat in stats)
            {
                salesStatisticsTable.Rows.Add(stat.ID, stat.MonthlySalesAmount, stat.HourlySalesAmount, stat.TotalSalesAmount);
            }

            ds.Tables.Add(salesStatisticsTable);

            return ds;
        }
        /// <summary>
        /// 获取上课时间
        /// </summary>
        public List<MounthDateInfo> GetMounthDateInfo(int ClassId, int Month)
        {
            // Month is passed through as given; it is not split into year and month here as
            // getGoToClassInfo does.
            return objKxService.GetMounthDateInfo(ClassId, Month);
        }
        /// <summary>
        /// 得到学生上课信息(学员卡导出中)
        /// </summary>
        ///<param name="ClassId">班ID</param>
        /// <param name="Mouth">选择月份</param>
        public List<GoToClassInfo> getGoToClassInfo(int ClassId, int Mouth)
        {
            // Mouth 202312 gives the first day of month 12 of 2023, and AddMonths(1) rolls the
            // upper bound to the first day of month 1 of 2024.
            DateTime date = new DateTime(Mouth / 100, Mouth % 100, 1);
            return objKxService.getGoToClassInfo(ClassId, date, date.AddMonths(1));
        }

    }
}
