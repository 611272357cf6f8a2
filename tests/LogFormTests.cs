/*
 * Integration tests for the log, monthly-record and group-lesson forms. Each test seeds data
 * through the managers or raw SQL, drives a form inside Run, and then checks database state, the
 * messages Run returns, and any exported PDF. Modal dialogs are handled through On, which must be
 * registered before the click that opens the dialog and records each handled form in Dialogs so it
 * can be disposed. File and folder dialogs are answered by timers. PDFs are read back with the
 * pdftotext tool. All seeded logs fall in Month, the first day of the previous month, so date
 * ranges in the tests are built from it.
 */
using BLL;
using JalmeVex;
using Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static Tests.FormTest;

namespace Tests
{
    public class LogFormTests
    {
        /// <summary>
        /// The first day of the previous month: a test run on any day of March gets February 1st.
        /// </summary>
        static readonly DateTime Month = new DateTime(DateTime.Now.AddMonths(-1).Year, DateTime.Now.AddMonths(-1).Month, 1);

        /// <summary>写一篇已审核的个训日志（目标YY0010，一个训练内容和总结）</summary>
        internal static RehabilitationLog Log(int stu, string name, int day, int lessonId = 90101)
        {
            // Day 1 maps to Month itself, so day 3 is the third of that month; the log date and
            // the check date are the same.
            RehabilitationLog log = new RehabilitationLog { ClassId = 1, LessonId = lessonId, StudentId = stu, StudentName = name, LoggingDate = Month.AddDays(day - 1), LoggingName = "系统管理员", LogCheckName = "系统管理员", LogCheckDate = Month.AddDays(day - 1) };
            log.LogTargetList.Add(new LogTarget { TargetEncoding = "YY0010" });
            log.LogSectionList.Add(new LogSection { ContentName = "命名训练", LogData = "正确8次" });
            log.LogSectionList.Add(new LogSection { ContentName = "总结与家庭指导", LogData = "在家多练习命名" });
            // The helper fails the calling test at once if the insert-and-check is rejected.
            Assert.True(new RehabilitationLogManager().insertAndCheckRehabilitationLog(log));
            return log;
        }

        /// <summary>
        /// Covers every seeded log from Month through tomorrow for this student in class 1.
        /// </summary>
        static List<RehabilitationLog> Logs(int stu) => new RehabilitationLogManager().getRehabilitationLogList(stu.ToString(), 1, "-1", -1, -1, Month, DateTime.Today.AddDays(1));

        /// <summary>把下一个“选择文件夹”对话框答成 path</summary>
        internal static Timer AnswerFolder(string path)
        {
            // Polls every 50 ms until a Mono DialogForm is open.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name == "DialogForm");
                if (f == null) return;
                // Stopping first makes the timer answer only one dialog, even though the caller
                // never disposes it.
                timer.Stop();
                ((FolderBrowserDialog)f.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).SelectedPath = path;
                // Setting DialogResult on the modal form closes it, just as pressing OK would.
                f.DialogResult = DialogResult.OK;
            };
            timer.Start();
            return timer;
        }

        /// <summary>只处理本测试弹出的模式对话框；Mono卸载测试域时终结未释放的窗体会出错，所以记下来，结束前释放</summary>
        static readonly List<Form> Dialogs = new List<Form>();

        static void On<T>(Action<T> handle) where T : Form
        {
            // The handler adds the form to Dialogs before running, so the predicate rejects the
            // same form on later polls and it is handled only once.
            AIFormTests.OnDialog<T>(d => d.Modal && !Dialogs.Contains(d), d => { Dialogs.Add(d); handle(d); });
        }

        internal static void DoubleClick(DataGridView g, int row, int col = 1)
        {
            // The current cell is set first, so the double-click handler sees the same row that
            // the event arguments name.
            g.CurrentCell = g.Rows[row].Cells[col];
            typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(g, new object[] { new DataGridViewCellEventArgs(col, row) });
        }

        /// <summary>读出PDF每页文字，检查页数、每页的中文和页脚（学校抬头）</summary>
        internal static string[] Pdf(string file, int pages, string text)
        {
            // The text is written to out.txt in the working directory, so each call overwrites the
            // previous one.
            System.Diagnostics.Process.Start("pdftotext", "\"" + file + "\" out.txt").WaitForExit();
            string[] texts = File.ReadAllText("out.txt").Split('\f');
            // pdftotext ends every page with a form feed, so the piece after the last one is empty
            // and dropped: "a\fb\f" splits into three pieces and leaves two pages.
            texts = texts.Take(texts.Length - 1).ToArray();
            Assert.Equal(pages, texts.Length);
            Assert.All(texts, t => { Assert.Contains(text, t); Assert.Contains("示例儿童康复学校", t); });
            return texts;
        }

        static string Tmp(string name)
        {
            // Six hex digits of a new GUID give each call its own directory; Tmp("") returns that
            // directory itself.
            string dir = Path.Combine(Path.GetTempPath(), "jvlog" + Guid.NewGuid().ToString("N").Substring(0, 6));
            Directory.CreateDirectory(dir);
            return Path.Combine(dir, name);
        }

        [Fact]
        public void LogManagerFindsPreviewsReviewsExportsAndDeletes()
        {
            int stu = FinanceTests.NewStudent("日志管理童");
            Log(stu, "日志管理童", 3);
            Log(stu, "日志管理童", 5);
            string pdf = Tmp("two.pdf");
            List<string> msgs = Run(() =>
            {
                FrmLogManager frm = new FrmLogManager();
                frm.Show();
                // With no teacher chosen, and then with no student id, the searches give the first
                // two messages.
                Click(frm, "btnFindTeacher");
                Click(frm, "btnFindStudent");
                C<TextBox>(frm, "txtStudentId").Text = stu.ToString();
                // A single-day range gives the third message, "请选择一个时间范围！".
                C<MonthCalendar>(frm, "monthCalendar").SelectionRange = new SelectionRange(Month, Month);
                Click(frm, "btnFindStudent");
                C<MonthCalendar>(frm, "monthCalendar").SelectionRange = new SelectionRange(Month, Month.AddMonths(1).AddDays(-1));
                Click(frm, "btnFindStudent");
                DataGridView grid = C<DataGridView>(frm, "dgvLogList");
                Assert.Equal(2, grid.Rows.Count);
                // Row 0 is the day-5 log, as the LogType check after btnEdit2 confirms.
                DoubleClick(grid, 0);
                Assert.Contains("在家多练习命名", C<RichTextBox>(frm, "richTextBox1").Text);
                Click(frm, "btnEdit2");
                Assert.Equal(2, Logs(stu).Single(l => l.LoggingDate.Value.Day == 5).LogType);
                // 显示的日志不在新的查询结果里，仍能审核
                C<MonthCalendar>(frm, "monthCalendar").SelectionRange = new SelectionRange(Month, Month.AddDays(1));
                Click(frm, "btnFindStudent");
                Click(frm, "btnEdit1");
                // btnEdit1 and btnEdit2 switch the displayed log between types 1 and 2.
                Assert.Equal(1, Logs(stu).Single(l => l.LoggingDate.Value.Day == 5).LogType);
                Click(frm, "btnEdit2");
                C<MonthCalendar>(frm, "monthCalendar").SelectionRange = new SelectionRange(Month, Month.AddMonths(1).AddDays(-1));
                Click(frm, "btnFindStudent");
                // 只勾选第5天的日志再批量审核
                C<CheckBox>(frm, "ckbSelectAll").Checked = false;
                // Ticks column 0 of row 0, the day-5 log, so only that one is reviewed.
                ClickCell(grid, 0, 0);
                Click(frm, "btnSetType");
                // Ordered by date, the day-3 log stays at 0 and the day-5 log becomes 1.
                Assert.Equal(new[] { 0, 1 }, Logs(stu).OrderBy(l => l.LoggingDate).Select(l => l.LogType));
                C<CheckBox>(frm, "ckbSelectAll").Checked = true;
                Click(frm, "btnSetType");
                Assert.All(Logs(stu), l => Assert.Equal(1, l.LogType));
                // 缺少标志图片导出失败后，文件已释放，可以再导出到同一个文件
                File.Move("logo.PNG", "logo.bak");
                try { using (LogAndCallFormTests.AnswerFile(pdf)) Click(frm, "btnExportAll"); }
                finally { File.Move("logo.bak", "logo.PNG"); }
                using (LogAndCallFormTests.AnswerFile(pdf)) Click(frm, "btnExportAll");
                Click(frm, "btnDel");
                // Deleting removes the displayed log and leaves one of the two.
                Assert.Single(Logs(stu));
            });
            // 第一次导出报错，第二次先问是否覆盖失败时留下的文件
            Assert.StartsWith("导出PDF文件发生错误！", msgs[5]);
            // The second export to the same path first prompts about the leftover file, and that
            // message is expected to contain "already exists".
            Assert.Contains("already exists", msgs[6]);
            // Messages 5 and 6 vary in their text, so they are checked above and removed before
            // the exact comparison.
            msgs.RemoveRange(5, 2);
            Assert.Equal(new[] { "请选择教师！", "请先添加儿童！", "请选择一个时间范围！", "批量审核成功", "批量审核成功", "PDF文件导出成功！", "确认删除当前日志吗？" }, msgs);
            // The export holds two pages, one per log.
            Pdf(pdf, 2, "听到自己的名字有反应");
        }

        [Fact]
        public void LogManagerWritesSiLogCopiesLogAndShowsGoalsAndContents()
        {
            // The teacher's name must exist so that it can be chosen later in cboLoggingName.
            LessonsTests.NewTeacher(1, "日志康复师");
            int stu = FinanceTests.NewStudent("写日志童");
            // Adds one goal for each lesson: SI0010 on 90102 and YY0020 on 90101.
            foreach (var g in new[] { new { L = 90102, T = "SI0010" }, new { L = 90101, T = "YY0020" } })
                new GoalManagementManager().InsertGoalManagement(new GoalManagement { ClassId = 1, LessonId = g.L, StudentId = stu, TargetEncoding = g.T, StudentName = "写日志童", CreateName = "系统管理员", GoalType = 90203 });
            // The TeachingResource row is linked to the ResourceType row inserted just before it
            // through SCOPE_IDENTITY, which gives the resource grid its first row.
            DAL.SQLHelper.Update("insert into ResourceType(NodeType,NodeName,ParentId,SortOrder) values (80108,N'能在平衡板上站立10秒',0,9);insert into TeachingResource(NodeId,ResourceEncoding,ResourceKey) values (SCOPE_IDENTITY(),N'QTP09',N'平衡板站立')", new System.Data.SqlClient.SqlParameter[0]);
            Log(stu, "写日志童", 3);
            List<string> msgs = Run(() =>
            {
                FrmLogManager frm = new FrmLogManager();
                frm.Show();
                C<MonthCalendar>(frm, "monthCalendar").SelectionRange = new SelectionRange(Month, Month.AddDays(20));
                C<TextBox>(frm, "txtStudentId").Text = stu.ToString();
                C<TextBox>(frm, "txtStudentName").Text = "写日志童";
                Click(frm, "btnFindStudent");
                // Double-clicking only selects the log; the copy dialog opens later, when btnCopy
                // is clicked.
                DoubleClick(C<DataGridView>(frm, "dgvLogList"), 0);
                On<FrmOneWriteLog>(d =>
                {
                    // The grid lists the log's own target YY0010 together with the student's
                    // lesson-90101 goal YY0020.
                    Assert.Equal(new[] { "YY0010", "YY0020" }, C<DataGridView>(d, "dgvGoal").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["TargetEncoding"].Value.ToString()));
                    Assert.Equal("命名训练", C<TextBox>(d, "txtContent1").Text);
                    C<TextBox>(d, "txtLogData1").Text = "正确9次";
                    C<DateTimePicker>(d, "dtpLoggingDate").Value = Month.AddDays(9);
                    // With no teacher selected, the first Add is refused with "请选择记录入!"; the
                    // second Add, with the teacher set, saves a copy dated the tenth of Month.
                    C<ComboBox>(d, "cboLoggingName").SelectedIndex = -1;
                    Click(d, "btnAdd");
                    C<ComboBox>(d, "cboLoggingName").Text = "日志康复师";
                    Click(d, "btnAdd");
                });
                Click(frm, "btnCopy");
                On<FrmSiGoal>(d =>
                {
                    C<TextBox>(d, "txtFindStudent").Text = "写日志童";
                    Click(d, "btnFindStudent");
                    DataGridView kids = C<DataGridView>(d, "dgvStudent");
                    kids.CurrentCell = kids.Rows[0].Cells[1];
                    // Clicking the student row fills the goal box, which must pick the
                    // lesson-90102 goal SI0010.
                    typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(kids, new object[] { new DataGridViewCellEventArgs(1, 0) });
                    Assert.Equal("SI0010", C<ComboBox>(d, "cboGoal").SelectedValue);
                    DataGridViewRow res = C<DataGridView>(d, "dgvResource").Rows[0];
                    // The text is built as "[encoding]key" from the resource row and dropped into
                    // the first content box, as a drag would.
                    string text = "[" + res.Cells["ResourceEncoding"].Value + "]" + res.Cells["ResourceKey"].Value;
                    typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(C<TextBox>(d, "txtContent1"), new object[] { new DragEventArgs(new DataObject(DataFormats.Text, text), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy) });
                    // This Add is refused because no radio button of section 1 is checked yet; the
                    // radio buttons set below let the second Add save.
                    Click(d, "btnAdd");
                    C<NumericUpDown>(d, "nudTime1").Value = 20;
                    foreach (string r in new[] { "radDegree11", "radAssist11", "radFinsh12" }) C<RadioButton>(d, r).Checked = true;
                    C<ComboBox>(d, "cboLoggingName").Text = "日志康复师";
                    Click(d, "btnAdd");
                    if (d.DialogResult != DialogResult.OK) d.Close(); // 保存被拒绝时关闭，测试失败而不挂起
                });
                Click(frm, "btnWriteLog2");
                // Three logs are expected: the original, its copy and the new sensory log.
                Assert.Equal(3, C<DataGridView>(frm, "dgvLogList").Rows.Count);
                C<MonthCalendar>(frm, "monthCalendar").SelectionRange = new SelectionRange(Month, DateTime.Today.AddDays(1));
                Click(frm, "btnFindStudent");
                DataGridView grid = C<DataGridView>(frm, "dgvLogList");
                DoubleClick(grid, grid.Rows.Cast<DataGridViewRow>().Single(r => ((RehabilitationLog)r.DataBoundItem).LessonId == 90102).Index);
                // btnCopy on the log with lesson 90102 opens no dialog and only shows the last
                // expected message.
                Click(frm, "btnCopy");
                // The goal dialog must list exactly one goal, YY0020, and is then closed.
                On<FrmGoalManagement>(d => { Assert.Equal("YY0020", ((GoalManagement)C<DataGridView>(d, "dgvGoal").Rows.Cast<DataGridViewRow>().Single().DataBoundItem).TargetEncoding); d.Close(); });
                Click(frm, "btnFindGoal");
                On<FrmContentName>(d =>
                {
                    DataGridView names = C<DataGridView>(d, "dgvContentName");
                    // Column 0 is double-clicked here; two rows of data are expected for 命名训练,
                    // matching the original log and its copy.
                    DoubleClick(names, names.Rows.Cast<DataGridViewRow>().First(r => r.Cells["ContentName"].Value.ToString() == "命名训练").Index, 0);
                    Assert.Equal(2, C<DataGridView>(d, "dgvContentData").Rows.Count);
                    d.Close();
                });
                Click(frm, "btnFindContent");
                // The handled modal forms are disposed inside Run, before the test ends.
                Dialogs.ForEach(d => d.Dispose());
            });
            Assert.Equal(new[] { "请选择记录入!", "添加日志成功！", "环节1 配合程序必须选择一个", "添加感统日志成功！", "请选择沟通认知日志复制！" }, msgs);
            RehabilitationLog siLog = Logs(stu).Single(l => l.LessonId == 90102);
            Assert.Equal("SI0010", siLog.LogTargetList.Single().TargetEncoding);
            // The first section's data starts with the 20-minute training time set in nudTime1.
            Assert.StartsWith("训练时间：【20】分钟", siLog.LogSectionList[0].LogData);
        }

        /// <summary>在月导出对话框里只勾选这个儿童，选好文件夹后导出，返回导出的文件</summary>
        static string MonthExport(Form d, int stu)
        {
            // Checking and then unchecking select-all leaves no child ticked, so the first export
            // shows "没有选择学生".
            C<CheckBox>(d, "ckbAll").Checked = true;
            C<CheckBox>(d, "ckbAll").Checked = false;
            Click(d, "btnMonthExprot");
            DataGridView g = C<DataGridView>(d, "dgvStuList");
            // Exactly three logs must be counted for this child in the month.
            Assert.Equal(3, g.Rows.Cast<DataGridViewRow>().Select(r => (StudentInfo)r.DataBoundItem).Single(x => x.StudentId == stu).LogCount);
            ClickCell(g, g.Rows.Cast<DataGridViewRow>().Single(r => ((StudentInfo)r.DataBoundItem).StudentId == stu).Index, 0);
            string dir = Tmp("");
            // The folder is chosen through the dialog that the second export click opens.
            AnswerFolder(dir);
            Click(d, "btnMonthExprot");
            d.Close();
            // The PDF is written into a subfolder, so the search is recursive and must find
            // exactly one file.
            return Directory.GetFiles(dir, "*.pdf", SearchOption.AllDirectories).Single();
        }

        [Fact]
        public void MonthOneExportWritesOnePdfPerTickedChild()
        {
            int stu = FinanceTests.NewStudent("月导出童");
            foreach (int day in new[] { 2, 4, 6 }) Log(stu, "月导出童", day);
            string file = null;
            List<string> msgs = Run(() =>
            {
                FrmLogManager frm = new FrmLogManager();
                frm.Show();
                On<FrmMonthOneExprot>(d => file = MonthExport(d, stu));
                Click(frm, "btnMonthExprot");
                Dialogs.ForEach(d => d.Dispose());
            });
            Assert.Equal(new[] { "没有选择学生", "PDF文件导出成功！" }, msgs);
            // The path ends with the subfolder and a file name holding the child, the month and
            // the log count.
            Assert.EndsWith("[语言训练]康复日志/月导出童[语言训练康复日志]" + Month.ToString("yyyy年MM月") + "(3篇）.pdf", file);
            // The PDF has one page for each of the three logs.
            Pdf(file, 3, "个训康复训练日志");
        }

        [Fact]
        public void GroupLogFindsPreviewsAndExportsByChildAndByMonth()
        {
            int stu = FinanceTests.NewStudent("集体日志童");
            // Four logs on two lessons: days 4 and 8 on 90102, days 4 and 6 on 90103.
            Log(stu, "集体日志童", 4, 90102);
            Log(stu, "集体日志童", 4, 90103);
            Log(stu, "集体日志童", 6, 90103);
            Log(stu, "集体日志童", 8, 90102);
            string pdf = Tmp("group.pdf"), month = null;
            List<string> msgs = Run(() =>
            {
                FrmGroupLog frm = new FrmGroupLog();
                frm.Show();
                C<TextBox>(frm, "txtStudentId").Text = stu.ToString();
                // Days 1 to 7 hold three of the logs, which fall on two days, and the grid is
                // expected to show two rows.
                C<MonthCalendar>(frm, "monthCalendar").SelectionRange = new SelectionRange(Month, Month.AddDays(6));
                Click(frm, "btnFindStudent");
                DataGridView grid = C<DataGridView>(frm, "dgvLogList");
                Assert.Equal(2, grid.Rows.Count);
                DoubleClick(grid, 0);
                Assert.Contains("《感觉统合课》 训练项目：命名训练", C<RichTextBox>(frm, "richTextBox1").Text);
                Assert.Contains("命名训练：正确8次", C<RichTextBox>(frm, "richTextBox1").Text);
                C<CheckBox>(frm, "ckbSelectAll").Checked = true;
                // Unchecking select-all leaves nothing ticked, so this export shows "没有要导出的日志".
                C<CheckBox>(frm, "ckbSelectAll").Checked = false;
                Click(frm, "btnExportAll");
                C<CheckBox>(frm, "ckbSelectAll").Checked = true;
                using (LogAndCallFormTests.AnswerFile(pdf)) Click(frm, "btnExportAll");
                On<FrmMonthGroupExprot>(d => month = MonthExport(d, stu));
                Click(frm, "btnMonthExport");
                Dialogs.ForEach(d => d.Dispose());
            });
            Assert.Equal(new[] { "没有要导出的日志", "PDF文件导出成功！", "没有选择学生", "PDF文件导出成功！" }, msgs);
            // The export is one page and, together, its pages must contain "共计2天".
            Assert.Contains("共计2天", string.Concat(Pdf(pdf, 1, "集体课康复日志")));
            // The monthly export counts three logs for the child.
            Assert.EndsWith("[集体课]康复日志/集体日志童[集体课康复日志]" + Month.ToString("yyyy年MM月") + "(3篇）.pdf", month);
            Pdf(month, 1, "集体课康复日志");
        }

        [Fact]
        public void MonthLogListComparesLogsWithLessonsAndDeletesADaysLog()
        {
            int stu = FinanceTests.NewStudent("月统计童");
            Log(stu, "月统计童", 3);
            // Two logs on the same day for lessons 90101 and 90102, plus a lesson attended on day
            // 5 below; together they give the two rows compared later.
            Log(stu, "月统计童", 3, 90102);
            int lesson = FinanceTests.NewLesson("月统计课", 20103);
            // Adds a roll call for day 5 in class 1 and links the child to it through
            // SCOPE_IDENTITY, so the month shows a lesson day without a log.
            DAL.SQLHelper.Update("insert into TeacherCallList(ClassId,LessonId,LessonType,LessonName,DeductNum,DeductPeriod,ActualSchoolNum,TeacherId1,LPProportion1,Period1,TeacherId2,Period2,LPProportion2,CallListType,TeacherCallDate,LessonTableId) values (1,@L,20103,N'月统计课',1,1,1,0,0,0,0,0,0,0,@D,0);insert into GoToClassList(TeacherCallId,StudentId,StuName,LessonNum,LessonCost) values (SCOPE_IDENTITY(),@S,N'月统计童',1,0)",
                new[] { new System.Data.SqlClient.SqlParameter("@L", lesson), new System.Data.SqlClient.SqlParameter("@D", Month.AddDays(4)), new System.Data.SqlClient.SqlParameter("@S", stu) });
            List<string> msgs = Run(() =>
            {
                FrmMonthLogList frm = new FrmMonthLogList();
                frm.Show();
                // An empty name, then an unknown name, give the two expected messages.
                Click(frm, "btnQueryStudent");
                C<TextBox>(frm, "txtQueryName").Text = "无此儿童";
                Click(frm, "btnQueryStudent");
                C<TextBox>(frm, "txtQueryName").Text = "月统计童";
                Click(frm, "btnQueryStudent");
                DataGridView kids = C<DataGridView>(frm, "dgvStuList");
                kids.CurrentCell = kids.Rows[0].Cells[1];
                // The row is selected through a left mouse click on cell 1 of row 0, which loads
                // that child's month.
                typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(kids, new object[] { new DataGridViewCellMouseEventArgs(1, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
                DataGridView grid = C<DataGridView>(frm, "dgvLogAndCall");
                // Row 0 counts one log in each of LanLog and SiLog; row 1 holds only the lesson
                // name and its count.
                Assert.Equal(new[] { "1|1|", "||月统计课1" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["LanLog"].Value + "|" + r.Cells["SiLog"].Value + "|" + r.Cells["LessonCount"].Value));
                // Double-clicking LanLog in row 0 deletes that day's log, without adding a
                // message, and the count drops to 0.
                DoubleClick(grid, 0, 1);
                Assert.Equal("0", grid.Rows[0].Cells["LanLog"].Value.ToString());
            });
            Assert.Equal(new[] { "请输入要查找的儿童姓名", "没有查找的儿童姓名" }, msgs);
            // Only the lesson-90102 log survives.
            Assert.Equal(90102, Logs(stu).Single().LessonId);
        }

        [Fact]
        public void MonthlyRecordsAreFoundPreviewedApprovedExportedAndDeleted()
        {
            int teacher = LessonsTests.NewTeacher(1, "月记录师");
            int stu = FinanceTests.NewStudent("月记录童");
            // Two records, of types 0 and 1, on the first and second day of Month.
            for (int type = 0; type < 2; type++)
                new MonthlyRecordManager().InsertMonthlyRecord(new MonthlyRecord { ClassId = 1, TeacherId = teacher, StudentId = stu, MonthlyRecordType = type, MonthlyRecordDate = Month.AddDays(type), MonthlyGoal = "提高命名能力", MonthlyPlan = "每天命名练习", MonthlySummary = "进步明显", OneWeekRecord = "第一周记录", TwoWeekRecord = "", ThreeWeekRecord = "", FourWeekRecord = "", OneFamilyGuidance = "家庭指导一", TwoFamilyGuidance = "", Targets = new List<MonthTarget> { new MonthTarget { TargetEncoding = "YY0010" } } });
            string pdf = Tmp("month.pdf");
            List<string> msgs = Run(() =>
            {
                FrmMonthlyRecordManager frm = new FrmMonthlyRecordManager();
                frm.Show();
                C<NumericUpDown>(frm, "npdYear").Value = Month.Year;
                C<NumericUpDown>(frm, "npdMonth").Value = Month.Month;
                Click(frm, "btnFindMonth");
                DataGridView grid = C<DataGridView>(frm, "dgvMonthlyRecord");
                // The month search may also return other students' records, so only this child's
                // are counted.
                Assert.Equal(2, grid.Rows.Cast<DataGridViewRow>().Count(r => ((MonthlyRecord)r.DataBoundItem).StudentId == stu));
                C<TextBox>(frm, "txtStudentId").Text = stu.ToString();
                C<NumericUpDown>(frm, "npdYear2").Value = Month.Year;
                Click(frm, "btnFindStuend");
                // The search by student and year returns just this child's two records.
                Assert.Equal(2, grid.Rows.Count);
                grid.CurrentCell = grid.Rows[0].Cells[1];
                typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(1, 0) });
                Assert.Contains("提高命名能力", C<RichTextBox>(frm, "rtxMonthlyRecord").Text);
                C<CheckBox>(frm, "ckbSelectAll").Checked = true;
                // With nothing ticked, both review and export refuse, giving the first two
                // messages.
                C<CheckBox>(frm, "ckbSelectAll").Checked = false;
                Click(frm, "btnSetType");
                Click(frm, "btnExportAll");
                // 逐行勾选两条，焦点离开表格后批量审核
                ClickCell(grid, 0, 0);
                ClickCell(grid, 1, 0);
                C<Button>(frm, "btnSetType").Focus();
                Click(frm, "btnSetType");
                // Both records are now approved with LogType 1.
                Assert.All(new MonthlyRecordManager().GetAllMonthlyRecord(1, -1, stu, Month.Year, -1), r => Assert.Equal(1, r.LogType));
                C<CheckBox>(frm, "ckbSelectAll").Checked = true;
                Click(frm, "btnSetType");
                using (LogAndCallFormTests.AnswerFile(pdf)) Click(frm, "btnExportAll");
                Click(frm, "btnDel");
                // Deleting removes the current record and leaves one row.
                Assert.Equal(1, grid.Rows.Count);
            });
            Assert.Equal(new[] { "没有选择要审核的月记录", "没有要导出的月记录", "批量审核合格", "批量审核合格", "PDF文件导出成功！", "确认删除当前月记录吗？" }, msgs);
            MonthlyRecord left = new MonthlyRecordManager().GetAllMonthlyRecord(1, -1, stu, Month.Year, -1).Single();
            Assert.Equal(1, left.LogType);
            // The export holds four pages, each naming the child, and the first contains the goal.
            Assert.Contains("提高命名能力", Pdf(pdf, 4, "月记录童")[0]);
        }

        [Fact]
        public void IndividualGroupLessonsAreListedPreviewedPassedFailedAndExported()
        {
            int teacher = LessonsTests.NewTeacher(1, "集体教案师");
            GroupLessonDb plan = LessonsTests.NewPlan("个别化集体教案");
            IndividualGroupLessonManager manager = new IndividualGroupLessonManager();
            // Inserts three lessons for today from the same plan, numbered 1 to 3.
            manager.InsertIndividualGroupLesson(new[] { 1, 2, 3 }.Select(i => new IndividualGroupLesson { GroupLessonDbId = plan.GroupLessonDbId, TeacherID = teacher, UserDate = DateTime.Today, PlanSorting = i }).ToList());
            string pdf = Tmp("lesson.pdf");
            List<string> msgs = Run(() =>
            {
                FrmIndividualGroupLesson frm = new FrmIndividualGroupLesson();
                frm.Show();
                DataGridView grid = C<DataGridView>(frm, "dgvGroupLesson");
                // 依次勾选该康复师第 sorting 节的教案
                Func<int, int> row = sorting => grid.Rows.Cast<DataGridViewRow>().Single(r => ((IndividualGroupLesson)r.DataBoundItem).TeacherID == teacher && ((IndividualGroupLesson)r.DataBoundItem).PlanSorting == sorting).Index;
                Action<int> tick = sorting => ClickCell(grid, row(sorting), 1);
                // 如同用户单击按钮：焦点离开表格，消息框关闭后再勾选
                C<Button>(frm, "btnQualified").Focus();
                // Nothing is ticked yet, so this gives "没有选中的记录".
                Click(frm, "btnQualified");
                tick(2);
                // Ticking a row also shows its lesson, whose text must contain 目标.
                Assert.Contains("目标", C<RichTextBox>(frm, "rtxGroupLesson").Text);
                tick(3);
                Assert.True(Ticked(grid, row(2), 1) && Ticked(grid, row(3), 1));
                Click(frm, "btnQualified");
                C<RadioButton>(frm, "radQualified").Checked = true;
                Click(frm, "btnFind");
                tick(3);
                // In the list of qualified lessons, lesson 3 is ticked and marked unqualified.
                Click(frm, "btnUnqualified");
                using (LogAndCallFormTests.AnswerFile(pdf)) Click(frm, "btnBulkExport");
            });
            Assert.Equal(new[] { "没有选中的记录", "PDF文件导出成功！" }, msgs);
            // Final states by number: 1 stays 0, 2 is qualified (1), and 3 is unqualified (-1).
            Assert.Equal(new[] { 0, 1, -1 }, manager.GetClassIndividualGroupLesson(1, 2, DateTime.Today, DateTime.Today.AddDays(1)).Where(l => l.TeacherID == teacher).OrderBy(l => l.PlanSorting).Select(l => l.IndividualState));
            Pdf(pdf, 1, "个别化集体教案");
        }
    }
}
