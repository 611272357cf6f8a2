/*
 * Exercises the basic pages (time slots, salary standards, children, therapists) end to end: each
 * test opens a real form, types into its controls, clicks its buttons, then checks both the rows
 * read back through the business-layer managers and what the form's own grid shows. Small helpers
 * keep the steps short: C finds a control by name, Click presses a button while answering and
 * recording any message boxes, Pick reproduces a grid row click, and Open shows a form so its load
 * logic runs. The constructor signs in an admin and stores it where the forms read the current
 * user. Forms must be opened after that.
 */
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
        /// <summary>
        /// xUnit builds a new instance for every test, so this login and the static assignment run
        /// before each test, not once per class.
        /// </summary>
        public BasicFormTests()
        {
            // The password is passed as its SHA1 hash, so the login compares hashes. If the login
            // yields null, the next line throws and every test fails in its constructor.
            SysAdmin admin = new SysAdminManager().AdminLogin(new SysAdmin { LoginId = "admin", LoginPwd = StringSecurity.StringToSHA1Hash("123456") });
            // The first class in the admin's list becomes the current class. An admin with no
            // classes throws here.
            admin.CurrentClassId = admin.AdminClasses[0].Classid;
            // Program is internal to the program: set its signed-in admin as FrmUserLogin does.
            typeof(FrmTimeTable).Assembly.GetType("JalmeVex.Program").GetField("objCurrentAdmin").SetValue(null, admin);
        }

        /// <summary>
        /// Find with true searches nested containers, and Single makes a missing, renamed or
        /// duplicated control fail the test at once rather than acting on the wrong control.
        /// </summary>
        static T C<T>(Form frm, string name) where T : Control
        {
            return (T)frm.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Clicks a button and answers every message box it opens with OK; returns their texts.
        /// </summary>
        static List<string> Click(Form frm, string button)
        {
            // PerformClick runs the handler synchronously, and a modal message box runs its own
            // message loop on the same thread. The timer's Tick is raised inside that loop, so it
            // can read and close the box the handler is waiting on. Texts are collected in the
            // order the boxes are seen; a click that shows no box returns an empty list.
            List<string> texts = new List<string>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The box's type is only matched by name. ToList takes a snapshot because closing
                // a box changes Application.OpenForms while the loop runs.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    // The text comes from a private field. If the field is renamed, GetField
                    // returns null and the test fails with an exception.
                    texts.Add((string)box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(box));
                    // Setting DialogResult on a modal form closes it, which ends the nested loop
                    // and lets the button handler continue.
                    box.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
            C<Button>(frm, button).PerformClick();
            // The timer is stopped only after the handler returns, so boxes shown later in the
            // same handler are also answered.
            timer.Stop();
            return texts;
        }

        /// <summary>
        /// Selects a grid row as a click does: current cell, then the form's CellClick handler.
        /// </summary>
        static void Pick(Form frm, string grid, int row)
        {
            // Setting CurrentCell does not raise CellClick, so the handler is invoked through
            // reflection with the same column 1 and row index. The handler name is built from the
            // grid name, so both must follow that pattern.
            DataGridView dgv = C<DataGridView>(frm, grid);
            dgv.CurrentCell = dgv.Rows[row].Cells[1];
            frm.GetType().GetMethod(grid + "_CellClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(frm, new object[] { dgv, new DataGridViewCellEventArgs(1, row) });
        }

        /// <summary>
        /// Show raises the form's Load before it is first displayed, which is where the grids are
        /// filled. The tests then dispose the form with using.
        /// </summary>
        static T Open<T>() where T : Form, new()
        {
            T frm = new T();
            frm.Show();
            return frm;
        }

        /// <summary>
        /// The grid is expected to hold 8 slots, so index 7 is the last one. The id is read from
        /// the text box that the pick filled, and is then used to read the stored row back.
        /// </summary>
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
                // AddHours(17.5) gives 17:30 today. The assertion below expects the stored begin
                // and end as "HH:mm" text, not as full dates.
                C<DateTimePicker>(frm, "dtpBeginDate").Value = DateTime.Today.AddHours(17.5);
                C<DateTimePicker>(frm, "dtpEndDate").Value = DateTime.Today.AddHours(18);
                Assert.Equal(new[] { "修改成功" }, Click(frm, "btnEdit"));
                TimeTable slot = new TimeTalbeManager().GetTimeTableById(id);
                Assert.Equal(new[] { "晚托", "17:30", "18:00" }, new[] { slot.TimeTableName, slot.BeginDate, slot.EndDate });
                // The grid row at the same index shows the new name, so the form reloads the grid
                // after a successful edit.
                Assert.Equal("晚托", dgv.Rows[7].Cells["TimeTableName"].Value);
            }
        }

        /// <summary>
        /// Each click must produce exactly one message, so each failed check stops the edit before
        /// any later check or save runs. The last assertion proves that none of the three attempts
        /// changed the stored name.
        /// </summary>
        [Fact]
        public void TimeTableRefusesEmptyOrDuplicateNamesAndEndBeforeBegin()
        {
            using (FrmTimeTable frm = Open<FrmTimeTable>())
            {
                // Row 1 is picked so that row 0 is another slot whose name can be copied to force
                // the duplicate check.
                Pick(frm, "dgvTimeTable", 1);
                TimeTable before = new TimeTalbeManager().GetTimeTableById(Convert.ToInt32(C<TextBox>(frm, "txtTimeTableId").Text));
                // A single space is refused like an empty name, so the name is checked after
                // trimming.
                C<TextBox>(frm, "txtTimeTableName").Text = " ";
                Assert.Equal(new[] { "请输入作息时间名称" }, Click(frm, "btnEdit"));
                C<TextBox>(frm, "txtTimeTableName").Text = C<DataGridView>(frm, "dgvTimeTable").Rows[0].Cells["TimeTableName"].Value.ToString();
                Assert.Equal(new[] { "作息时间名称重复" }, Click(frm, "btnEdit"));
                C<TextBox>(frm, "txtTimeTableName").Text = "新名称";
                // Equal begin and end times are refused, so the end must be strictly later than
                // the begin.
                C<DateTimePicker>(frm, "dtpEndDate").Value = C<DateTimePicker>(frm, "dtpBeginDate").Value;
                Assert.Equal(new[] { "开始时间必须早于结束时间" }, Click(frm, "btnEdit"));
                Assert.Equal(before.TimeTableName, new TimeTalbeManager().GetTimeTableById(before.TimeTableId).TimeTableName);
            }
        }

        /// <summary>
        /// Setting the same type and item twice leaves one row with the second amount, so a set
        /// replaces the existing row instead of adding another.
        /// </summary>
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
                // The message from the second set is not checked; only the stored result is.
                Click(frm, "btnSet");
                // The query runs again on each call, so every assertion sees the current rows for
                // class 1.
                Func<List<SalaryStandard>> rows = () => new StandardManager().GetAllSalaryStandard(1).Where(b => b.SelectText == "行政基础工资").ToList();
                Assert.Equal(3500, rows().Single().StandardNum);
                DataGridView dgv = C<DataGridView>(frm, "dgvStandard");
                // The row index is found once and reused after the edit. This assumes the
                // refreshed grid keeps the same order.
                int row = dgv.Rows.Cast<DataGridViewRow>().First(r => r.Cells["SelectText"].Value.ToString() == "行政基础工资").Index;
                Pick(frm, "dgvStandard", row);
                // Zero is accepted, matching the rule below that amounts must be whole numbers of
                // zero or more.
                C<TextBox>(frm, "txtStandardNum").Text = "0";
                Assert.Equal(new[] { "修改成功" }, Click(frm, "btnEdit"));
                Assert.Equal(0, rows().Single().StandardNum);
                Pick(frm, "dgvStandard", row);
                // Any box the delete shows is answered with OK; its text is not checked.
                Click(frm, "btnDel");
                Assert.Empty(rows());
                Assert.DoesNotContain(dgv.Rows.Cast<DataGridViewRow>(), r => r.Cells["SelectText"].Value.ToString() == "行政基础工资");
            }
        }

        /// <summary>
        /// The checks run in order: missing type, then missing item, then a negative amount. Each
        /// click stops at the first failure, and nothing is stored.
        /// </summary>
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
        /// <summary>
        /// Adds a child through the page's add button and returns its row.
        /// </summary>
        static StudentInfo AddChild(FrmStudent frm, string name, string phone)
        {
            C<TextBox>(frm, "txtStudentName").Text = name;
            C<TextBox>(frm, "txtPhoneNumber1").Text = phone;
            C<TextBox>(frm, "txtParentName").Text = name + "妈妈";
            C<DateTimePicker>(frm, "dtpBirthday").Value = new DateTime(2019, 5, 6);
            C<TextBox>(frm, "txtStuPassWord").Text = "abc123";
            Assert.Equal(new[] { "添加成功" }, Click(frm, "btnAdd"));
            return new StudentInfoManager().GetStudentByName("1", name).Single();
        }

        /// <summary>
        /// Equals compares boxed values, so the value must have the same type as the cell's value;
        /// an int against a long cell never matches, and First then throws.
        /// </summary>
        static int RowOf(Form frm, string grid, string column, object value)
        {
            return C<DataGridView>(frm, grid).Rows.Cast<DataGridViewRow>().First(r => r.Cells[column].Value.Equals(value)).Index;
        }

        /// <summary>
        /// A newly added child gets the in-training flag value "是", and its password is stored as
        /// the SHA1 hash of what was typed.
        /// </summary>
        [Fact]
        public void StudentAddsAChildAndListsItInTraining()
        {
            using (FrmStudent frm = Open<FrmStudent>())
            {
                StudentInfo child = AddChild(frm, "添加童", "13900000001");
                Assert.Equal(new[] { "13900000001", "添加童妈妈", "是", StringSecurity.StringToSHA1Hash("abc123") }, new[] { child.PhoneNumber1, child.ParentName, child.HistoryStudent, child.StuPassWord });
                Assert.Equal(new DateTime(2019, 5, 6), Convert.ToDateTime(child.Birthday));
                Assert.Equal("添加童", C<DataGridView>(frm, "dgvStudent").Rows[RowOf(frm, "dgvStudent", "StudentId", child.StudentId)].Cells["StudentName"].Value);
            }
        }

        /// <summary>
        /// Unchecking the box stores the other flag value "否". The child then leaves the default
        /// list and appears under the history and all filters.
        /// </summary>
        [Fact]
        public void StudentEditEndsTrainingAndTheListsFollow()
        {
            using (FrmStudent frm = Open<FrmStudent>())
            {
                StudentInfo child = AddChild(frm, "结训童", "13900000002");
                Pick(frm, "dgvStudent", RowOf(frm, "dgvStudent", "StudentId", child.StudentId));
                C<TextBox>(frm, "txtStuAddress").Text = "新地址";
                C<CheckBox>(frm, "chkHistoryStudent").Checked = false;
                C<DateTimePicker>(frm, "dtpEndDate").Value = new DateTime(2025, 6, 30);
                Assert.Equal(new[] { "修改成功" }, Click(frm, "btnEdit"));
                child = new StudentInfoManager().GetStudentInfoById(child.StudentId);
                Assert.Equal(new[] { "新地址", "否" }, new[] { child.StuAddress, child.HistoryStudent });
                Assert.Equal(new DateTime(2025, 6, 30), Convert.ToDateTime(child.EndDate));
                // listed reads the grid again on each call, so it sees the reload that changing a
                // radio button causes.
                Func<bool> listed = () => C<DataGridView>(frm, "dgvStudent").Rows.Cast<DataGridViewRow>().Any(r => r.Cells["StudentId"].Value.Equals(child.StudentId));
                Assert.False(listed());
                C<RadioButton>(frm, "rdoHistory").Checked = true;
                Assert.True(listed());
                C<RadioButton>(frm, "rdoAll").Checked = true;
                Assert.True(listed());
            }
        }

        /// <summary>
        /// A query with part of the name returns exactly this child, so the search matches on a
        /// fragment of the name. The test assumes no other row contains that fragment.
        /// </summary>
        [Fact]
        public void StudentSearchesByNameResetsThePasswordAndDeletes()
        {
            using (FrmStudent frm = Open<FrmStudent>())
            {
                StudentInfo child = AddChild(frm, "查找童", "13900000003");
                C<TextBox>(frm, "txtQueryName").Text = "查找";
                Click(frm, "btnQuery");
                Assert.Equal("查找童", C<DataGridView>(frm, "dgvStudent").Rows.Cast<DataGridViewRow>().Single().Cells["StudentName"].Value);
                Pick(frm, "dgvStudent", 0);
                C<TextBox>(frm, "txtStuPassWord").Text = "new456";
                // The reset takes the new password from the password box and stores its hash, as
                // the next assertion checks.
                Assert.Equal(new[] { "密码重置成功！" }, Click(frm, "btnResetPwd"));
                Assert.Equal(StringSecurity.StringToSHA1Hash("new456"), new StudentInfoManager().GetStudentInfoById(child.StudentId).StuPassWord);
                Click(frm, "btnDel");
                // After the delete, reading the child by id gives null.
                Assert.Null(new StudentInfoManager().GetStudentInfoById(child.StudentId));
            }
        }

        /// <summary>
        /// Only the password is refilled before the first click, so the test relies on a successful
        /// add clearing the name box. A duplicate name is reported before a duplicate phone is
        /// checked, and the final assertion proves nothing was added.
        /// </summary>
        [Fact]
        public void StudentRefusesEmptyOrDuplicateNamesAndDuplicatePhones()
        {
            using (FrmStudent frm = Open<FrmStudent>())
            {
                AddChild(frm, "重名童", "13900000004");
                C<TextBox>(frm, "txtStuPassWord").Text = "abc123";
                Assert.Equal(new[] { "请输入儿童姓名" }, Click(frm, "btnAdd"));
                C<TextBox>(frm, "txtStudentName").Text = "重名童";
                Assert.Equal(new[] { "儿童姓名重复" }, Click(frm, "btnAdd"));
                C<TextBox>(frm, "txtStudentName").Text = "另一童";
                C<TextBox>(frm, "txtPhoneNumber1").Text = "13900000004";
                Assert.Equal(new[] { "手机号码重复" }, Click(frm, "btnAdd"));
                Assert.Empty(new StudentInfoManager().GetStudentByName("1", "另一童"));
            }
        }
        /// <summary>
        /// Adds a therapist through the page's add button and returns its row.
        /// </summary>
        static TeacherInfo AddTherapist(FrmTeacher frm, string name, string phone)
        {
            C<TextBox>(frm, "txtTeacherName").Text = name;
            C<TextBox>(frm, "txtTelephone").Text = phone;
            C<ComboBox>(frm, "cboEducation").Text = "本科";
            C<ComboBox>(frm, "cboPostType").Text = "感统康复师";
            C<ComboBox>(frm, "cboProfessionallevel").Text = "中级康复师";
            C<DateTimePicker>(frm, "dtpBeginDate").Value = new DateTime(2022, 3, 1);
            C<TextBox>(frm, "txtTeaPassWord").Text = "abc123";
            Assert.Equal(new[] { "添加成功" }, Click(frm, "btnAdd"));
            return new TeacherInfoManager().GetTeacherByName(1, name).Single();
        }

        /// <summary>
        /// The chosen education, post and level are stored as the numeric codes asserted, while the
        /// grid shows the post's text through the PostTypeText column.
        /// </summary>
        [Fact]
        public void TeacherAddsATherapistWithTheChosenCodes()
        {
            using (FrmTeacher frm = Open<FrmTeacher>())
            {
                TeacherInfo t = AddTherapist(frm, "添加师", "13700000001");
                Assert.Equal(new[] { 20302, 20502, 20706 }, new[] { t.Education, t.PostType, t.Professionallevel });
                Assert.Equal(new[] { "是", "2022-03-01", StringSecurity.StringToSHA1Hash("abc123") }, new[] { t.HistoryTeacher, Convert.ToDateTime(t.BeginDate).ToString("yyyy-MM-dd"), t.TeaPassWord });
                Assert.Equal("感统康复师", C<DataGridView>(frm, "dgvTeacher").Rows[RowOf(frm, "dgvTeacher", "TeacherID", t.TeacherID)].Cells["PostTypeText"].Value);
            }
        }

        /// <summary>
        /// Unchecking the box and setting an end date stores the leaving flag and date. The
        /// therapist is read back by name because the edit is checked through stored data, not the
        /// form.
        /// </summary>
        [Fact]
        public void TeacherEditRecordsLeavingAndTheListsFollow()
        {
            using (FrmTeacher frm = Open<FrmTeacher>())
            {
                TeacherInfo t = AddTherapist(frm, "离职师", "13700000002");
                Pick(frm, "dgvTeacher", RowOf(frm, "dgvTeacher", "TeacherID", t.TeacherID));
                C<TextBox>(frm, "txtBankCardNo").Text = "6222000011112222";
                C<CheckBox>(frm, "chkHistoryTeacher").Checked = false;
                C<DateTimePicker>(frm, "dtpEndDate").Value = new DateTime(2025, 7, 31);
                Assert.Equal(new[] { "修改成功" }, Click(frm, "btnEdit"));
                t = new TeacherInfoManager().GetTeacherByName(1, "离职师").Single();
                Assert.Equal(new[] { "6222000011112222", "否", "2025-07-31" }, new[] { t.BankCardNo, t.HistoryTeacher, Convert.ToDateTime(t.EndDate).ToString("yyyy-MM-dd") });
                Func<bool> listed = () => C<DataGridView>(frm, "dgvTeacher").Rows.Cast<DataGridViewRow>().Any(r => r.Cells["TeacherID"].Value.Equals(t.TeacherID));
                Assert.False(listed());
                C<RadioButton>(frm, "rdoHistory").Checked = true;
                Assert.True(listed());
                C<RadioButton>(frm, "rdoAll").Checked = true;
                Assert.True(listed());
            }
        }

        /// <summary>
        /// As with children, a name fragment must return exactly one row, and the reset stores the
        /// hash of the new password.
        /// </summary>
        [Fact]
        public void TeacherSearchesByNameResetsThePasswordAndDeletes()
        {
            using (FrmTeacher frm = Open<FrmTeacher>())
            {
                TeacherInfo t = AddTherapist(frm, "查找师", "13700000003");
                C<TextBox>(frm, "txtQueryName").Text = "查找";
                Click(frm, "btnQuery");
                Assert.Equal("查找师", C<DataGridView>(frm, "dgvTeacher").Rows.Cast<DataGridViewRow>().Single().Cells["TeacherName"].Value);
                Pick(frm, "dgvTeacher", 0);
                C<TextBox>(frm, "txtTeaPassWord").Text = "new456";
                Assert.Equal(new[] { "密码重置成功！" }, Click(frm, "btnResetPwd"));
                Assert.Equal(StringSecurity.StringToSHA1Hash("new456"), new TeacherInfoManager().GetTeacherByName(1, "查找师").Single().TeaPassWord);
                Click(frm, "btnDel");
                Assert.Empty(new TeacherInfoManager().GetTeacherByName(1, "查找师"));
            }
        }

        /// <summary>
        /// The therapist row is picked first so resume entries belong to it. Each later action
        /// picks the entry again before clicking. A new entry starts unlocked. After the lock, the
        /// edited content is still stored and the entry is marked locked; the delete then leaves no
        /// entries.
        /// </summary>
        [Fact]
        public void TeacherResumeEntriesAreAddedEditedLockedAndDeleted()
        {
            using (FrmTeacher frm = Open<FrmTeacher>())
            {
                TeacherInfo t = AddTherapist(frm, "履历师", "13700000004");
                Pick(frm, "dgvTeacher", RowOf(frm, "dgvTeacher", "TeacherID", t.TeacherID));
                C<TextBox>(frm, "txtResumeType").Text = "证书";
                C<DateTimePicker>(frm, "dtpResumeBegin").Value = new DateTime(2020, 9, 1);
                C<TextBox>(frm, "txtResumeContent").Text = "康复治疗师证";
                Assert.Equal(new[] { "添加成功" }, Click(frm, "btnResumeAdd"));
                TeacherResumeManager manager = new TeacherResumeManager();
                TeacherResume r = manager.GetAllTeacherResume(t.TeacherID).Single();
                // The begin date is compared as a DateTime inside an object array, so the stored
                // value must come back as DateTime, not text.
                Assert.Equal(new object[] { "证书", new DateTime(2020, 9, 1), "否" }, new object[] { r.ResumeType, r.BeginDate, r.ResumeLock });
                Assert.Equal("康复治疗师证", C<DataGridView>(frm, "dgvResume").Rows[0].Cells["ResumeContent"].Value);
                Pick(frm, "dgvResume", 0);
                C<TextBox>(frm, "txtResumeContent").Text = "康复治疗师证（中级）";
                Assert.Equal(new[] { "修改成功" }, Click(frm, "btnResumeEdit"));
                Pick(frm, "dgvResume", 0);
                Click(frm, "btnResumeLock");
                r = manager.GetAllTeacherResume(t.TeacherID).Single();
                Assert.Equal(new[] { "康复治疗师证（中级）", "是" }, new[] { r.ResumeContent, r.ResumeLock });
                Pick(frm, "dgvResume", 0);
                Click(frm, "btnResumeDel");
                Assert.Empty(manager.GetAllTeacherResume(t.TeacherID));
            }
        }

        /// <summary>
        /// Same order of checks as the child page: empty name, then duplicate name, then duplicate
        /// phone, each stopping the add.
        /// </summary>
        [Fact]
        public void TeacherRefusesEmptyOrDuplicateNamesAndDuplicatePhones()
        {
            using (FrmTeacher frm = Open<FrmTeacher>())
            {
                AddTherapist(frm, "重名师", "13700000005");
                C<TextBox>(frm, "txtTeaPassWord").Text = "abc123";
                Assert.Equal(new[] { "请输入教师姓名" }, Click(frm, "btnAdd"));
                C<TextBox>(frm, "txtTeacherName").Text = "重名师";
                Assert.Equal(new[] { "教师姓名重复" }, Click(frm, "btnAdd"));
                C<TextBox>(frm, "txtTeacherName").Text = "另一师";
                C<TextBox>(frm, "txtTelephone").Text = "13700000005";
                Assert.Equal(new[] { "手机号码重复" }, Click(frm, "btnAdd"));
                Assert.Empty(new TeacherInfoManager().GetTeacherByName(1, "另一师"));
            }
        }
    }
}
