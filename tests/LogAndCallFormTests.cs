/*
 * Integration tests for two forms. One loads an Excel sheet into a DataTable, the other compares a
 * roll call with rehabilitation logs and exports the result to xlsx. Each test seeds data through
 * the managers, then drives the forms inside Run and checks the grid and the messages Run returns.
 * File dialogs are answered by AnswerFile, a UI-thread timer that reaches into Mono's dialog by
 * reflection and keeps answering until it is disposed. Workbooks and exports go to one temp
 * directory per test run, and their names are suffixed with Tag so repeated runs don't collide.
 */
using BLL;
using JalmeVex;
using Models;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static Tests.AIFormTests;
using static Tests.FormTest;

namespace Tests
{
    public class LogAndCallFormTests
    {
        /// <summary>
        /// Drops the first nine digits of the tick count and keeps the fast-changing tail:
        /// 638000000123456789 becomes "123456789".
        /// </summary>
        static readonly string Tag = DateTime.Now.Ticks.ToString().Substring(9);

        /// <summary>
        /// Created once, when the class is first used; every workbook and export of this class is
        /// written here.
        /// </summary>
        static readonly string Dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "点名比对" + Tag)).FullName;

        /// <summary>
        /// 在界面线程上把打开或保存文件对话框（Mono 里是 CommonDialog 的 DialogForm）答成 path 并按确定。
        /// Mono 的文件列表在后台线程里做缩略图，做的时候占着锁又等界面线程；先拿到这把锁再按，才不会互相等死。
        /// </summary>
        internal static System.Windows.Forms.Timer AnswerFile(string path)
        {
            const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
            // A Forms timer ticks on the UI thread, which the reflection calls below need; it is
            // never stopped here, so every file dialog opened while the caller's using block is
            // open gets answered.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The list is copied first, because pressing the button closes the form and
                // changes OpenForms during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "DialogForm").ToList())
                {
                    // The chain goes from the dialog form to its FileDialog, then to its file
                    // view, then to the thumbnail creator; each field name must match Mono's
                    // internals exactly, or GetField returns null and the tick throws.
                    FileDialog dialog = (FileDialog)f.GetType().GetField("owner", Private).GetValue(f);
                    object view = typeof(FileDialog).GetField("mwfFileView", Private).GetValue(dialog);
                    object creator = view.GetType().GetField("thumbCreator", Private).GetValue(view);
                    // With no thumbnail creator there is nothing to wait for, so a fresh object is
                    // locked and TryEnter always succeeds.
                    object busy = creator == null ? new object() : creator.GetType().GetField("lockobject", Private).GetValue(creator);
                    // While the background thread holds the lock, this dialog is skipped and tried
                    // again on the next tick, 50 ms later.
                    if (!Monitor.TryEnter(busy))
                        continue;
                    try
                    {
                        ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Private).GetValue(dialog)).Text = path;
                        // Pressing the open/save button is invoked directly with a null sender, as
                        // if the user had typed the path and clicked it.
                        typeof(FileDialog).GetMethod("OnClickOpenSaveButton", Private).Invoke(dialog, new object[] { null, EventArgs.Empty });
                    }
                    finally
                    {
                        Monitor.Exit(busy);
                    }
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>写一个考勤表：表头“姓名、（空）、年龄”加三行，第一行的姓名为 first</summary>
        static string AttendanceBook(IWorkbook book, string file, string first = "甲")
        {
            ISheet sheet = book.CreateSheet("考勤");
            // Only the header's middle cell is empty; the middle column of the data rows still
            // holds text, such as "备注" in the first row.
            string[][] rows = { new[] { "姓名", "", "年龄" }, new[] { first, "备注", "5" }, new[] { "乙", "", "6" }, new[] { "丙", "", "7" } };
            for (int i = 0; i < rows.Length; i++)
            {
                IRow row = sheet.CreateRow(i);
                // Every cell, age included, is written as a string, so the reader must cope with
                // text-typed numbers.
                for (int j = 0; j < 3; j++)
                    row.CreateCell(j).SetCellValue(rows[i][j]);
            }
            string path = Path.Combine(Dir, file);
            using (FileStream fs = File.Create(path))
                book.Write(fs);
            return path;
        }

        [Fact]
        public void ExcelImportReadsTheWholeSheetOfAnXlsxAndAnXls()
        {
            // The same sheet is written once as xlsx and once as xls, and both files must give
            // identical results.
            foreach (string path in new[] { AttendanceBook(new XSSFWorkbook(), "考勤.xlsx"), AttendanceBook(new HSSFWorkbook(), "考勤.xls") })
            {
                Run(() =>
                {
                    FrmExcelImport frm = new FrmExcelImport();
                    // GetExcelToDt is private, so it is called by reflection on a form that is
                    // never shown.
                    DataTable dt = (DataTable)typeof(FrmExcelImport).GetMethod("GetExcelToDt", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { path });
                    // 表头为空的列不读入，其余每个单元格按文本读入
                    Assert.Equal(new[] { "姓名", "年龄" }, dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                    // Joining name and age per row checks both the order of the rows and that the
                    // age column kept its values after the empty column was skipped.
                    Assert.Equal(new[] { "甲5", "乙6", "丙7" }, dt.Rows.Cast<DataRow>().Select(r => r[0] + "" + r[1]));
                    // The import button's caption reports the counts exactly as shown here.
                    Assert.Equal("共4行数据，已导入4行", C<Button>(frm, "btnImportExcel").Text);
                });
            }
        }

        [Fact]
        public void RollCallIsComparedWithLogsAndExportedToXlsx()
        {
            // Only child appears in the workbook, as its first data row; absent has a log but is
            // missing from the sheet, which is why its row is expected to turn red.
            string child = "点名页童" + Tag, absent = "缺勤页童" + Tag, sheet = AttendanceBook(new XSSFWorkbook(), "比对.xlsx", child), export = Path.Combine(Dir, "点名.xlsx");
            // Only child is created up front, because the export must later show its student id.
            int stu = FinanceTests.NewStudent(child);
            // Both children get a log in class 1, and absent gets its own new student record
            // inside the initializer.
            foreach (string name in new[] { child, absent })
                new RehabilitationLogManager().insertRehabilitationLog(new RehabilitationLog { ClassId = 1, LessonId = 90101, StudentId = name == child ? stu : FinanceTests.NewStudent(name), StudentName = name, LoggingName = "老师",
                    LogSectionList = new List<LogSection> { new LogSection { ContentName = "发音", LogData = "完成" } }, LogTargetList = new List<LogTarget>() });
            List<string> msgs = Run(() =>
            {
                FrmLogAndCall frm = new FrmLogAndCall();
                frm.Show();
                DateTimePicker day = C<DateTimePicker>(frm, "dateTimePicker");
                // A date with no logs, so the export that follows has nothing to write and shows
                // the first expected message.
                day.Value = new DateTime(2000, 1, 3);
                Click(frm, "btnShow");
                Click(frm, "btnExprot");
                day.Value = DateTime.Now;
                Click(frm, "btnShow");
                // AnswerFile fills in the sheet path in the open dialog, and the FrmExcelImport
                // handler then imports it and matches students by the 姓名 column; both must be set
                // up before btnExcel, because the click opens them modally.
                using (AnswerFile(sheet))
                using (OnDialog<FrmExcelImport>(d => d.Visible, d =>
                {
                    Click(d, "btnImportExcel");
                    C<ComboBox>(d, "comboBox").SelectedItem = "姓名";
                    Click(d, "btnStudentName");
                }))
                {
                    Click(frm, "btnExcel");
                }
                // 表中有的儿童打勾，没有的整行标红
                DataGridViewRow[] rows = new[] { child, absent }.Select(n => C<DataGridView>(frm, "dgvLogAndCall").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["儿童姓名"].Value.ToString() == n)).ToArray();
                // The checkbox cell of the absent row was never set, so its value stays null
                // rather than false.
                Assert.Equal(new object[] { true, null }, rows.Select(r => r.Cells["checkBoxColumn"].Value));
                Assert.Equal(new[] { Color.Empty, Color.Red }, rows.Select(r => r.DefaultCellStyle.BackColor));
                using (AnswerFile(export))
                {
                    Click(frm, "btnExprot");
                }
                frm.Close();
            });
            // Exactly two messages, in order: the empty export on the old date, then the
            // successful one.
            Assert.Equal(new[] { "没有数据可以导出", "数据导出成功!" }, msgs);
            using (FileStream fs = File.OpenRead(export))
            {
                ISheet saved = new XSSFWorkbook(fs).GetSheetAt(0);
                Assert.Equal("考勤", saved.GetRow(0).GetCell(2).StringCellValue);
                // Data rows start at 1 below the header, and exactly one of them may name child.
                IRow row = Enumerable.Range(1, saved.LastRowNum).Select(saved.GetRow).Single(r => r.Cells.Any(c => c.StringCellValue == child));
                // Every exported cell is read back as text, so the tick comes out as "True" and
                // the counts as "1" and "0".
                Assert.Equal(new[] { stu.ToString(), child, "True", "", "1", "0" }, row.Cells.Select(c => c.StringCellValue));
            }
        }
    }
}
