using BLL;
using Common;
using JalmeVex;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Drives the basic pages (children, therapists, time slots, salary standards) against the
    /// database stand-in: fill the real controls, click the real buttons, check the rows.
    /// </summary>
    public class BasicFormTests
    {
        public BasicFormTests()
        {
            SysAdmin admin = new SysAdminManager().AdminLogin(new SysAdmin { LoginId = "admin", LoginPwd = StringSecurity.StringToSHA1Hash("123456") });
            admin.CurrentClassId = admin.AdminClasses[0].Classid;
            // Program is internal to the program: set its signed-in admin as FrmUserLogin does.
            typeof(FrmTimeTable).Assembly.GetType("JalmeVex.Program").GetField("objCurrentAdmin").SetValue(null, admin);
        }

        static T C<T>(Form frm, string name) where T : Control
        {
            return (T)frm.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Clicks a button and answers every message box it opens with OK; returns their texts.
        /// </summary>
        static List<string> Click(Form frm, string button)
        {
            List<string> texts = new List<string>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    texts.Add((string)box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(box));
                    box.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
            C<Button>(frm, button).PerformClick();
            timer.Stop();
            return texts;
        }

        /// <summary>
        /// Selects a grid row as a click does: current cell, then the form's CellClick handler.
        /// </summary>
        static void Pick(Form frm, string grid, int row)
        {
            DataGridView dgv = C<DataGridView>(frm, grid);
            dgv.CurrentCell = dgv.Rows[row].Cells[1];
            frm.GetType().GetMethod(grid + "_CellClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(frm, new object[] { dgv, new DataGridViewCellEventArgs(1, row) });
        }

        static T Open<T>() where T : Form, new()
        {
            T frm = new T();
            frm.Show();
            return frm;
        }

        [Fact]
        public void TimeTableListsTheDepartmentsSlotsAndEditsOne()
        {
            using (FrmTimeTable frm = Open<FrmTimeTable>())
            {
                DataGridView dgv = C<DataGridView>(frm, "dgvTimeTable");
                Assert.Equal(8, dgv.Rows.Count);
                Pick(frm, "dgvTimeTable", 7);
                int id = Convert.ToInt32(C<TextBox>(frm, "txtTimeTableId").Text);
                C<TextBox>(frm, "txtTimeTableName").Text = "晚托";
                C<DateTimePicker>(frm, "dtpBeginDate").Value = DateTime.Today.AddHours(17.5);
                C<DateTimePicker>(frm, "dtpEndDate").Value = DateTime.Today.AddHours(18);
                Assert.Equal(new[] { "修改成功" }, Click(frm, "btnEdit"));
                TimeTable slot = new TimeTalbeManager().GetTimeTableById(id);
                Assert.Equal(new[] { "晚托", "17:30", "18:00" }, new[] { slot.TimeTableName, slot.BeginDate, slot.EndDate });
                Assert.Equal("晚托", dgv.Rows[7].Cells["TimeTableName"].Value);
            }
        }

        [Fact]
        public void TimeTableRefusesEmptyOrDuplicateNamesAndEndBeforeBegin()
        {
            using (FrmTimeTable frm = Open<FrmTimeTable>())
            {
                Pick(frm, "dgvTimeTable", 1);
                TimeTable before = new TimeTalbeManager().GetTimeTableById(Convert.ToInt32(C<TextBox>(frm, "txtTimeTableId").Text));
                C<TextBox>(frm, "txtTimeTableName").Text = " ";
                Assert.Equal(new[] { "请输入作息时间名称" }, Click(frm, "btnEdit"));
                C<TextBox>(frm, "txtTimeTableName").Text = C<DataGridView>(frm, "dgvTimeTable").Rows[0].Cells["TimeTableName"].Value.ToString();
                Assert.Equal(new[] { "作息时间名称重复" }, Click(frm, "btnEdit"));
                C<TextBox>(frm, "txtTimeTableName").Text = "新名称";
                C<DateTimePicker>(frm, "dtpEndDate").Value = C<DateTimePicker>(frm, "dtpBeginDate").Value;
                Assert.Equal(new[] { "开始时间必须早于结束时间" }, Click(frm, "btnEdit"));
                Assert.Equal(before.TimeTableName, new TimeTalbeManager().GetTimeTableById(before.TimeTableId).TimeTableName);
            }
        }

        [Fact]
        public void StandardSetsReplacesEditsAndDeletesAnAmount()
        {
            using (FrmStandard frm = Open<FrmStandard>())
            {
                C<ComboBox>(frm, "cboTypeName").Text = "基础工资类别";
                C<ComboBox>(frm, "cboSelectText").Text = "行政基础工资";
                C<TextBox>(frm, "txtStandardNum").Text = "3000";
                Assert.Equal(new[] { "设置成功" }, Click(frm, "btnSet"));
                C<ComboBox>(frm, "cboTypeName").Text = "基础工资类别";
                C<ComboBox>(frm, "cboSelectText").Text = "行政基础工资";
                C<TextBox>(frm, "txtStandardNum").Text = "3500";
                Click(frm, "btnSet");
                Func<List<SalaryStandard>> rows = () => new StandardManager().GetAllSalaryStandard(1).Where(b => b.SelectText == "行政基础工资").ToList();
                Assert.Equal(3500, rows().Single().StandardNum);
                DataGridView dgv = C<DataGridView>(frm, "dgvStandard");
                int row = dgv.Rows.Cast<DataGridViewRow>().First(r => r.Cells["SelectText"].Value.ToString() == "行政基础工资").Index;
                Pick(frm, "dgvStandard", row);
                C<TextBox>(frm, "txtStandardNum").Text = "0";
                Assert.Equal(new[] { "修改成功" }, Click(frm, "btnEdit"));
                Assert.Equal(0, rows().Single().StandardNum);
                Pick(frm, "dgvStandard", row);
                Click(frm, "btnDel");
                Assert.Empty(rows());
                Assert.Equal(0, dgv.Rows.Count);
            }
        }

        [Fact]
        public void StandardRefusesMissingTypeOrItemAndNonWholeAmounts()
        {
            using (FrmStandard frm = Open<FrmStandard>())
            {
                C<TextBox>(frm, "txtStandardNum").Text = "100";
                Assert.Equal(new[] { "请选择工资类别" }, Click(frm, "btnSet"));
                C<ComboBox>(frm, "cboTypeName").Text = "考勤管理";
                Assert.Equal(new[] { "请选择工资项目" }, Click(frm, "btnSet"));
                C<ComboBox>(frm, "cboSelectText").Text = "全勤奖";
                C<TextBox>(frm, "txtStandardNum").Text = "-5";
                Assert.Equal(new[] { "标准金额只能是大于等于0的整数" }, Click(frm, "btnSet"));
                Assert.DoesNotContain(new StandardManager().GetAllSalaryStandard(1), b => b.SelectText == "全勤奖");
            }
        }
    }
}
