/*
 * Imports door-access XML spreadsheet exports, reduces them to each person's first and last entry
 * on the picked day, and binds that beside the class timetable in the grid. btnOpen_Click fills
 * currentAllRecords from every chosen file through ParseXmlFile and narrows the date picker to the
 * loaded days. The rows then come from ProcessAccessRecords, which groups the day's entries by
 * name, and MergeStudentWithAccessRecords, which joins those groups to studentTimeTable by trimmed
 * name. The refresh and filter buttons rerun the same pipeline through UpdateData on the stored
 * records, so a file must be imported first.
 */
using BLL;
using Common;
using NPOI.SS.Formula.Functions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace JalmeVex
{
    public partial class FrmAttendance : Form
    {
        StudentInfoManager studentInfoManager=new StudentInfoManager();
        /// <summary>
        /// Holds every record from the last import, across all chosen files; each import replaces
        /// it, and UpdateData refuses to run while it is empty.
        /// </summary>
        List<Models.AccessRecord> currentAllRecords = new List<Models.AccessRecord>();
        /// <summary>
        /// Loaded once, when the form is built, for the current admin's class; every later merge
        /// reuses this list.
        /// </summary>
        List<Models.StudentTimeTable> studentTimeTable;
        public FrmAttendance()
        {
            InitializeComponent();
            // 初始化DataGridView设置
            dataGridView.AutoGenerateColumns = false; // 禁用自动生成
            // 获取班级学生时间表
           studentTimeTable= studentInfoManager.GetStudentTime(Program.objCurrentAdmin.CurrentClassId);
        }

        /// <summary>
        /// The dialog allows several files, and their records are concatenated, so one day can draw
        /// entries from more than one export.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "XML文件 (*.xml)|*.xml|所有文件 (*.*)|*.*";
                openFileDialog.Multiselect = true;
                openFileDialog.Title = "选择开门记录XML文件";


                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // Clearing first makes an import replace the earlier data rather than add
                        // to it.
                        currentAllRecords.Clear();
                        foreach (var filePath in openFileDialog.FileNames)
                        {
                            var fileRecords = ParseXmlFile(filePath);
                            currentAllRecords.AddRange(fileRecords);
                        }
                        // Nothing parsed: the grid and picker keep their old state, but the stored
                        // records are now empty, so UpdateData will ask for a file.
                        if (currentAllRecords.Count == 0)
                        {
                            MessageBox.Show("XML文件中无有效记录", "提示",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        // 获取所有唯一日期
                        var allDates = currentAllRecords
                        .Select(r => r.AccessTime.Date)
                        .Distinct()
                        .OrderBy(d => d)
                        .ToList();
                        // 设置日期选择器范围（防止选中无数据日期）
                        dateTimePicker.MinDate = DateTimePicker.MinimumDateTime; // 临时重置
                        // MinDate was reset just above so that lowering MaxDate below the old
                        // minimum cannot throw. MaxDate is set before MinDate so the new minimum
                        // never exceeds the maximum. For example, with an old range of 3-01..3-05
                        // and new data on 2-01..2-03, the steps give a MaxDate of 2-03, then a
                        // MinDate of 2-01.
                        dateTimePicker.MaxDate = allDates.Max();
                        dateTimePicker.MinDate = allDates.Min();
                        // Opens on the latest loaded day, and the rows below are built for that
                        // date.
                        dateTimePicker.Value = allDates.Max();
                        var targetDate = dateTimePicker.Value.Date;
                        // 数据处理
                        var processed = ProcessAccessRecords(currentAllRecords, targetDate);
                        // studentTimeTable is a List<Models.StudentTimeTable>, so this resolves to
                        // the strongly typed overload that returns a List.
                        var result = MergeStudentWithAccessRecords(studentTimeTable, processed);
                        dataGridView.DataSource = new BindingList<Models.StudentTimeTable>(result);
                        // The count covers every timetable student plus any unmatched names from
                        // the records, not only those who have entries.
                        MessageBox.Show($"导入成功！共 {result.Count()} 条记录\n" +
                       $"日期范围：{allDates.Min():yyyy-MM-dd} ~ {allDates.Max():yyyy-MM-dd}",
                       "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (System.Exception ex)
                    {
                        // Parse failures reach here with the "XML解析错误" prefix that ParseXmlFile
                        // adds.
                        MessageBox.Show($"处理错误: {ex.Message}", "错误",
                                      MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
        // 辅助方法：LINQ处理逻辑
        private IEnumerable<dynamic> ProcessAccessRecords(List<Models.AccessRecord> allRecords, DateTime targetDate)
        {
            // Sorting by name and time before ToList and GroupBy makes the groups come out in name
            // order. Name matching is exact, which is case- and space-sensitive. The int cast
            // truncates: 08:00:30 to 09:31:10 is 90.67 minutes, which gives 90. A person with a
            // single entry gets 0. The Select stays lazy, so each enumeration by the merge
            // recomputes the groups.
            return allRecords
                .Where(r => r.AccessTime.Date == targetDate)
                .OrderBy(r => r.UserName)
                .ThenBy(r => r.AccessTime)
                .ToList()
                .GroupBy(r => r.UserName)
                .Select(g => new
                {
                    UserName = g.Key,
                    EarliestTime = g.Min(r => r.AccessTime),
                    LatestTime = g.Max(r => r.AccessTime),
                    IntervalMinutes = (int)(g.Max(r => r.AccessTime) -
                                          g.Min(r => r.AccessTime)).TotalMinutes
                });
        }

        /// <summary>
        /// Reads only the first Worksheet and its first Table in the Office spreadsheet XML
        /// namespace. It skips three header rows, then takes the third cell as the name and the
        /// fourth as the time. Rows with a blank name or a time that DateTime.TryParse rejects
        /// under the current culture are dropped without notice.
        /// </summary>
        private List<Models.AccessRecord> ParseXmlFile(string filePath)
        {
            var records = new List<Models.AccessRecord>();
            XNamespace ns = "urn:schemas-microsoft-com:office:spreadsheet";

            try
            {
                // 加载XML文档
                XDocument xdoc = XDocument.Load(filePath);

                // 定位工作表和行
                var rows = xdoc.Descendants(ns + "Worksheet")
                      .FirstOrDefault()
                      ?.Descendants(ns + "Table")
                      .FirstOrDefault()
                      ?.Descendants(ns + "Row")
                      .Skip(3); // 跳过表头

                // The result is null when the file has no Worksheet or no Table, which gives an
                // empty list rather than an error.
                if (rows == null) return records;

                foreach (var row in rows)
                {
                    var cells = row.Descendants(ns + "Cell").ToList();
                    // Only cells 2 and 3 are read, yet a row also needs a fifth cell to be used.
                    if (cells.Count < 5) continue; // 确保至少有5列（第3列是姓名，第4列是时间）

                    // 解析人员姓名（第3列）
                    string userName = cells[2].Element(ns + "Data")?.Value?.Trim();
                    if (string.IsNullOrEmpty(userName)) continue;

                    // 解析访问时间（第4列）
                    string timeStr = cells[3].Element(ns + "Data")?.Value?.Trim();
                    if (DateTime.TryParse(timeStr, out DateTime accessTime))
                    {
                        records.Add(new Models.AccessRecord
                        {
                            UserName = userName,
                            AccessTime = accessTime
                        });
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Any load or read failure surfaces as a plain Exception carrying only the
                // original message, which btnOpen_Click shows.
                throw new System.Exception("XML解析错误: " + ex.Message);
            }

            return records;
        }
        /// <summary>
        /// Builds a four-column table from dynamic items and maps null members to DBNull.
        /// </summary>
        private DataTable ConvertToDataTable(IEnumerable<dynamic> data)
        {
            var dt = new DataTable();
            dt.Columns.AddRange(new DataColumn[]
            {
        new DataColumn("UserName", typeof(string)),
        new DataColumn("EarliestTime", typeof(DateTime)) { AllowDBNull = true },
        new DataColumn("LatestTime", typeof(DateTime)) { AllowDBNull = true },
        new DataColumn("IntervalMinutes", typeof(int)) { AllowDBNull = true }
            });

            foreach (var item in data)
            {
                var row = dt.NewRow();

                // 保持动态类型，不进行强制转换
                row["UserName"] = item.UserName;
                // With dynamic operands, ?? passes a non-null value through unchanged, so only a
                // null time or interval becomes DBNull.
                row["EarliestTime"] = item.EarliestTime ?? DBNull.Value;
                row["LatestTime"] = item.LatestTime ?? DBNull.Value;
                row["IntervalMinutes"] = item.IntervalMinutes ?? DBNull.Value;

                dt.Rows.Add(row);
            }

            return dt;
        }
        /// <summary>
        /// Per-row painting is left entirely to Common.DataGridViewStyle.
        /// </summary>
        private void dataGridView_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            Common.DataGridViewStyle.DgvRowPostPaint(dataGridView, e);
        }
        private IEnumerable<dynamic> MergeStudentWithAccessRecords(
                List<Models.StudentInfo> studentList,
                IEnumerable<dynamic> accessRecords)
        {
            // 提取并清洗数据源
            var studentNames = studentList
                .Select(s => s.StudentName.Trim())
                .Distinct(StringComparer.Ordinal)
                .ToList();

            // The cast fixes the element type as string, so the Distinct and Union calls work on
            // plain strings rather than dynamic values.
            var recordNames = accessRecords
                .Select(r => ((string)r.UserName.Trim()))
                .Distinct(StringComparer.Ordinal)
                .ToList();

            // 构建完整姓名库（保持顺序）
            var fullNameList = studentNames
                .Union(recordNames, StringComparer.Ordinal)
                .ToList();

            // 执行跨源合并
            return from name in fullNameList
                   join record in accessRecords
                   on name equals record.UserName.Trim() into nameGroup
                   from record in nameGroup.DefaultIfEmpty()
                   select new
                   {
                       // A name with no record gets null times. Because orderby on a nullable int
                       // puts nulls first, names without entries lead the list.
                       UserName = name,
                       EarliestTime = record?.EarliestTime,
                       LatestTime = record?.LatestTime,
                       IntervalMinutes = record != null ? (int?)record.IntervalMinutes : null
                   } into item
                   orderby item.IntervalMinutes
                   select item; // 保持原始匿名类型结构
        }
        /// <summary>
        /// Builds the grid rows. Union keeps the timetable names in order, then appends record
        /// names that are not students. The group join with DefaultIfEmpty yields exactly one row
        /// per name, since the names were trimmed at parse time and each one matches at most one
        /// group.
        /// </summary>
        private List<Models.StudentTimeTable> MergeStudentWithAccessRecords(
    List<Models.StudentTimeTable> studentTimeList,
    IEnumerable<dynamic> accessRecords)
        {
            // 提取并清洗数据源（确保空安全）
            var studentNames = studentTimeList
              .Select(s => s.StudentName?.Trim() ?? string.Empty)
              .Where(name => !string.IsNullOrEmpty(name))
              .Distinct(StringComparer.Ordinal)
              .ToList();

            // The null-conditional operators and the empty-string filter keep records with missing
            // names out of the name list.
            var recordNames = accessRecords
       .Select(r => (string)r?.UserName?.Trim() ?? string.Empty)
       .Where(name => !string.IsNullOrEmpty(name))
       .Distinct(StringComparer.Ordinal)
       .ToList();

            // 构建完整姓名库（保持顺序）
            var fullNameList = studentNames
                .Union(recordNames, StringComparer.Ordinal)
                .ToList();
            // Grouping before ToDictionary means a name that appears twice in the timetable keeps
            // its first entry instead of throwing a duplicate-key error.
            var studentDict = studentTimeList
              .Where(s => !string.IsNullOrEmpty(s.StudentName?.Trim()))
              .GroupBy(s => s.StudentName.Trim(), StringComparer.Ordinal)
              .ToDictionary(g => g.Key, g => g.First(), StringComparer.Ordinal);

            // 执行跨源合并（已确保强类型）
            return (from name in fullNameList
                    join record in accessRecords
                    on name equals ((string)record?.UserName?.Trim() ?? string.Empty) into nameRecords
                    from record in nameRecords.DefaultIfEmpty()
                    select new Models.StudentTimeTable
                    {
                        // The initializers run in order. BeginDate's TryGetValue assigns s, which
                        // is null for names found only in the records, and EndDate and
                        // TimeDifferenceMinutes then read it. Rows with no entry sort first, and
                        // OrderBy is stable, so ties keep the name order.
                        StudentName = name,
                        EarliestTime = (DateTime?)record?.EarliestTime,
                        LatestTime = (DateTime?)record?.LatestTime,
                       IntervalMinutes = (int?)record?.IntervalMinutes,
                        BeginDate = studentDict.TryGetValue(name, out var s) ? s.BeginDate : (TimeSpan?)null,
                        EndDate = s?.EndDate,
                        TimeDifferenceMinutes = s?.TimeDifferenceMinutes,
                    })
            .OrderBy(item => item.IntervalMinutes)
            .ToList();
        }







        /// <summary>
        /// Does the same as btnAll. The picker has no change handler, so a new date shows only
        /// after one of these buttons is clicked.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            UpdateData(-1, false);
        }
        /// <summary>
        /// 更新数据并绑定到DataGridView
        /// </summary>
        /// <param name="intervalMinutes">筛选的最小间隔分钟数，-1表示不筛选</param>
        /// <param name="showMessage">是否显示操作成功消息</param>
        private void UpdateData(int intervalMinutes, bool showMessage = true)
        {
            // 空数据校验
            if (currentAllRecords == null || currentAllRecords.Count == 0)
            {
                // Also shown when the last import found no valid rows.
                MessageBox.Show("请先打开XML文件", "提示",
                               MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            try
            {
                // 获取日期选择器的日期部分
                var targetDate = dateTimePicker.Value.Date;

                // 处理原始考勤记录
                var processed = ProcessAccessRecords(currentAllRecords, targetDate);

                // 合并学生数据与考勤记录
                var result = MergeStudentWithAccessRecords(studentTimeTable, processed);
                // 按间隔时间筛选（如果指定了筛选条件）
                if (intervalMinutes != -1)
                {
                    // Keeps only intervals strictly below the threshold. A comparison against null
                    // is false, so the explicit null test keeps students with no entry. With a
                    // threshold of 90, 89 is kept, 90 is dropped and null is kept.
                    result = result.Where(item => item.IntervalMinutes<intervalMinutes|| item.IntervalMinutes == null).ToList();
                }


                // 绑定数据到DataGridView
                dataGridView.DataSource = new BindingList<Models.StudentTimeTable>(result);

                // 显示操作结果
                if (showMessage)
                {
                    // Every caller in this form passes false, so this message never shows from the
                    // buttons.
                    MessageBox.Show($"已更新至 {targetDate:yyyy-MM-dd} 的数据\n" +
                                    $"共 {result.Count()} 条记录",
                                   "提示", MessageBoxButtons.OK,
                                   MessageBoxIcon.Information);
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show($"数据更新失败: {ex.Message}", "错误",
                               MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnAll_Click(object sender, EventArgs e)
        {
            UpdateData(-1, false);
        }

        private void btnLow_Click(object sender, EventArgs e)
        {
            // The control allows only 1 to 240, so it can never produce the -1 no-filter marker.
            UpdateData((int)nudIntervalMinutes.Value, false);
        }

        private void dataGridView_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Sorting on a header click is delegated to Common.DataGridViewStyle and typed to the
            // bound row class.
            Common.DataGridViewStyle.SortDataView<Models.StudentTimeTable>(sender, e);
        }
    }
}
