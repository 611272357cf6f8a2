/*
 * Exercises the finance pages through their forms: enrollment registration, payment reports,
 * expected costs, expenses, salary entry and management, and income items. Tests seed records with
 * the FinanceTests and AttendanceFormTests helpers, drive each form with C, Click, ClickCell and
 * OnDialog, and compare the collected messages and the stored rows. Grid raises protected
 * DataGridView events by reflection so that row handlers run as they would on a real click. Row
 * finds a row by its bound item, and Xlsx reads exported workbooks back. The salary tests share
 * Fill and Standard, so expected totals follow from known standards plus the seniority allowance.
 */
using BLL;
using JalmeVex;
using Models;
using NPOI.XSSF.UserModel;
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
    /// <summary>财务页面：招生报备、收费报表、费用到期、支出、工资、收入</summary>
    public class AccountsFormTests
    {
        /// <summary>如同在表格的某行某列上（双）击：OnCellDoubleClick、OnCellContentClick 等</summary>
        static void Grid(DataGridView g, string ev, int row, int col = 2)
        {
            // Setting CurrentCell first means a handler that reads the current row sees the same
            // row as the event args. A row or column out of range throws here.
            g.CurrentCell = g.Rows[row].Cells[col];
            // Only the mouse double-click gets mouse args (left button, two clicks, at 0,0). Every
            // other event name gets plain cell args.
            object args = ev == "OnCellMouseDoubleClick" ? new DataGridViewCellMouseEventArgs(col, row, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)) : (object)new DataGridViewCellEventArgs(col, row);
            // The On* methods are protected, so they are found with NonPublic | Instance. An
            // unknown name makes GetMethod return null, and the Invoke then throws.
            typeof(DataGridView).GetMethod(ev, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(g, new[] { args });
        }

        static int Row<T>(DataGridView g, Func<T, bool> match)
        {
            // First throws InvalidOperationException when no row matches. The cast requires every
            // row up to the match to be bound to T.
            return g.Rows.Cast<DataGridViewRow>().First(r => match((T)r.DataBoundItem)).Index;
        }

        static string Xlsx(string path, int row)
        {
            // Joins the cell texts of the given zero-based row on the first sheet with "|". A row
            // that is not present makes GetRow return null, and the call throws.
            using (FileStream fs = File.OpenRead(path))
                return string.Join("|", new XSSFWorkbook(fs).GetSheetAt(0).GetRow(row).Cells.Select(c => c.ToString()));
        }

        [Fact]
        public void EnrollmentIsAddedGivenAFeeApprovedVoidedAndDeleted()
        {
            EnrollmentRegistrationManager manager = new EnrollmentRegistrationManager();
            // SingleOrDefault throws on two matches, so each call also checks that the duplicate
            // registration was refused. A null result means the record is gone.
            Func<EnrollmentRegistration> saved = () => manager.GetAllEnrollmentRegistration(1, 3, DateTime.Now.Year).SingleOrDefault(r => r.StudentName == "报备窗童");
            List<string> msgs = Run(() =>
            {
                FrmEnrollment frm = new FrmEnrollment();
                frm.Show();
                // Each add fixes one missing field: empty student name, then missing recruiter,
                // then a successful add. Finally the same child is added with another recruiter,
                // which must be refused as already registered.
                Click(frm, "btnAdd");
                C<TextBox>(frm, "txtStudentName").Text = "报备窗童";
                Click(frm, "btnAdd");
                C<TextBox>(frm, "txtEnrollmentName").Text = "招生甲";
                Click(frm, "btnAdd");
                C<TextBox>(frm, "txtStudentName").Text = "报备窗童";
                C<TextBox>(frm, "txtEnrollmentName").Text = "招生乙";
                Click(frm, "btnAdd");
                Click(frm, "btnQueryStudent");
                DataGridView g = C<DataGridView>(frm, "dgvEnrollment");
                // row is the grid position of the test child and is used to tick the approval
                // checkbox. The double-clicks load row 0 into the edit fields.
                int row = Row<EnrollmentRegistration>(g, r => r.StudentName == "报备窗童");
                Grid(g, "OnCellDoubleClick", 0);
                // The fee edit first tries a non-numeric cost, then an empty fee description, and
                // only then saves the fee.
                C<TextBox>(frm, "txtEnrollmentCost").Text = "三百";
                Click(frm, "btnEdit");
                C<TextBox>(frm, "txtEnrollmentCost").Text = "300";
                Click(frm, "btnEdit");
                C<TextBox>(frm, "txtCostDemo").Text = "介绍费";
                Click(frm, "btnEdit");
                // Approval with nothing ticked is refused. After column 0 of the child's row is
                // ticked, approval succeeds and sets CheckState to 1; voiding then sets it to 2.
                Click(frm, "btnCheck");
                ClickCell(g, row, 0);
                Click(frm, "btnCheck");
                Assert.Equal(1, saved().CheckState);
                Click(frm, "btnUnCheck");
                Assert.Equal(2, saved().CheckState);
                // 没有添加权的操作员：双击一行再清空，添加键仍不可用
                Program.objCurrentAdmin.RoleType = 2;
                Program.objCurrentAdmin.RightCode = new List<string> { "EnrollmentDel" };
                Grid(g, "OnCellDoubleClick", 0);
                Click(frm, "btnClear");
                Assert.False(C<Button>(frm, "btnAdd").Enabled);
                Grid(g, "OnCellDoubleClick", 0);
                Click(frm, "btnDel");
            });
            Assert.Equal(new[] { "学生姓名不能为空", "招生人不能为空", "报备学生成功", "学生已经报备，不能重复添加", "费用输入错误", "发放说明不能为空", "添加费用学生成功",
                "没有选择要审核费用的招生报备", "批量审核费用成功", "批量审核无效费用成功", "确认删除当前报备吗？", "删除招生报备成功" }, msgs);
            // After the confirmed delete, the lookup must find nothing.
            Assert.Null(saved());
        }

        [Fact]
        public void PaymentsAreFoundByNameAndDateReportedAndExported()
        {
            int stu = FinanceTests.NewStudent("收费报表童");
            // The two payments fall on consecutive days with fixed dates, so the day and month
            // reports have known contents.
            FinanceTests.Pay(stu, "PM-1001", 600m, new DateTime(2023, 8, 17, 10, 0, 0));
            FinanceTests.Pay(stu, "PM-1002", 400m, new DateTime(2023, 8, 18, 10, 0, 0), "评估费");
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            List<string> msgs = Run(() =>
            {
                FrmPaymentManager frm = new FrmPaymentManager();
                frm.Show();
                DataGridView pay = C<DataGridView>(frm, "dgvPayment"), report = C<DataGridView>(frm, "dataGridView1");
                // Querying with an empty name gives the first message. The partial name then
                // matches both payments.
                Click(frm, "btnQueryStudent");
                C<TextBox>(frm, "txtQueryName").Text = "收费报表";
                Click(frm, "btnQueryStudent");
                Assert.Equal(2, pay.Rows.Count);
                // A one-day range on the 17th keeps only PM-1001, and the day report shows 600 in
                // the 学费 column.
                C<MonthCalendar>(frm, "cdrDate").SelectionRange = new SelectionRange(new DateTime(2023, 8, 17), new DateTime(2023, 8, 17));
                Click(frm, "btnQueryDate");
                Assert.Equal(new[] { "PM-1001" }, pay.Rows.Cast<DataGridViewRow>().Select(r => ((PaymentList)r.DataBoundItem).pfBill));
                Click(frm, "btnDayStatistics");
                Assert.Equal(600m, report.Rows[0].Cells["学费"].Value);
                C<NumericUpDown>(frm, "npdYearBegin").Value = 2023;
                C<NumericUpDown>(frm, "npdYearEnd").Value = 2023;
                // A begin index of 8 after an end index of 7 is rejected. With both at 7, the
                // report has one month row, 2023-08, plus the total row.
                C<ComboBox>(frm, "cboMonthBegin").SelectedIndex = 8;
                C<ComboBox>(frm, "cboMonthEnd").SelectedIndex = 7;
                Click(frm, "btnMonthStatistics");
                C<ComboBox>(frm, "cboMonthBegin").SelectedIndex = 7;
                Click(frm, "btnMonthStatistics");
                Assert.Equal(new[] { "2023-08", "合计" }, report.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["月份"].Value.ToString()));
                // Clearing the grid's data source makes the export report that there is no data.
                // Re-querying refills the grid before the real export.
                pay.DataSource = null;
                Click(frm, "btnExprot");
                Click(frm, "btnQueryStudent");
                // The export inside this scope writes to file, which is read back below.
                using (LogAndCallFormTests.AnswerFile(file))
                    Click(frm, "btnExprot");
            });
            Assert.Equal(new[] { "查询姓名不能为空，至少输入1个字", "开始日期必须小于结束日期，请重新选择", "没有数据可以导出", "数据导出成功!" }, msgs);
            // Rows 1 and 2 are joined because the test does not fix the order of the two payments
            // in the export.
            Assert.Contains("PM-1002", Xlsx(file, 1) + Xlsx(file, 2));
        }

        [Fact]
        public void ExpectedCostsListEndingPackagesFewLessonsAndScheduledChildrenWithNothingLeft()
        {
            // stu gets a monthly package ending 20 September 2023 and a one-lesson counted
            // package; no charge is recorded for idle. Table puts both children on the counted
            // lesson.
            int stu = FinanceTests.NewStudent("到期窗童"), idle = FinanceTests.NewStudent("欠费窗童");
            int monthly = FinanceTests.NewLesson("到期包月课", 20102), counted = FinanceTests.NewLesson("到期计次课", 20103);
            ChargingListManager charging = new ChargingListManager();
            ChargingList month = new ChargingList { StudentId = stu, ClassId = 1, AdminId = 1, Total = 3000m, EditTotal = 3000m, ChargingType = 0 };
            month.DateLists.Add(new DateChargingList { StudentId = stu, LessonId = monthly, LessonName = "到期包月课", LessonTotal = 3000m, BeginDate = new DateTime(2023, 7, 1), EndDate = new DateTime(2023, 9, 20), EditEndDate = new DateTime(2023, 9, 20), TypeName = "常规充值" });
            charging.InsertMouthCharging(month);
            ChargingList num = new ChargingList { StudentId = stu, ClassId = 1, AdminId = 1, Total = 100m, EditTotal = 100m, ChargingType = 1 };
            num.NumList.Add(new NumChargingList { StudentId = stu, LessonId = counted, LessonName = "到期计次课", LessonTotal = 100m, LessonNum = 1 });
            charging.InsertNumCharging(num);
            AttendanceFormTests.Table(0, 1, new LessonesInfo { LessonId = counted, LessonName = "到期计次课" }, new StudentInfo { StudentId = stu, StudentName = "到期窗童" }, new StudentInfo { StudentId = idle, StudentName = "欠费窗童" });
            Run(() =>
            {
                FrmExpectedCosts frm = new FrmExpectedCosts();
                frm.Show();
                DataGridView date = C<DataGridView>(frm, "dgvDate"), few = C<DataGridView>(frm, "dgvNum");
                // The range from 18 to 22 September contains the package end date, so stu must
                // appear among the ending packages.
                C<MonthCalendar>(frm, "cdrFind").SelectionRange = new SelectionRange(new DateTime(2023, 9, 18), new DateTime(2023, 9, 22));
                Click(frm, "btnFindDate");
                Assert.Contains(date.Rows.Cast<DataGridViewRow>(), r => ((DateChargingList)r.DataBoundItem).StudentName == "到期窗童");
                // stu bought one counted lesson, so a threshold of 2 lists stu among the children
                // with few lessons left.
                C<NumericUpDown>(frm, "npdLessonNum").Value = 2;
                Click(frm, "btnFindNum");
                Assert.Contains(few.Rows.Cast<DataGridViewRow>(), r => ((NumChargingAccounts)r.DataBoundItem).StudentId == stu);
                // The overdue list must include the scheduled child with no charges and must not
                // include stu.
                Click(frm, "btnOverStudent");
                List<string> over = date.Rows.Cast<DataGridViewRow>().Select(r => ((DateChargingList)r.DataBoundItem).StudentName).ToList();
                Assert.Contains("欠费窗童", over);
                Assert.DoesNotContain("到期窗童", over);
            });
        }

        [Fact]
        public void ExpenseIsAddedSearchedEditedLockedShownAndDeleted()
        {
            ExpendManager manager = new ExpendManager();
            int[] classes = { 1, 2 };
            string year = DateTime.Now.Year.ToString();
            // Matches by partial name in classes 1 and 2 for the current year. SingleOrDefault
            // allows at most one match.
            Func<Expend> saved = () => manager.GetExpendByName(classes, year, "-1", "窗支出").SingleOrDefault();
            List<string> msgs = Run(() =>
            {
                FrmExpend frm = new FrmExpend();
                frm.Show();
                DataGridView g = C<DataGridView>(frm, "dgvExpends");
                // The adds fail in order on an empty name and a non-numeric amount before
                // succeeding.
                Click(frm, "btnAdd");
                C<TextBox>(frm, "txtExpendName").Text = "窗支出房租";
                C<TextBox>(frm, "txtExpendNum").Text = "五百";
                Click(frm, "btnAdd");
                C<TextBox>(frm, "txtExpendNum").Text = "500";
                Click(frm, "btnAdd");
                // Double-clicking the freshly added last row is refused with the re-query-first
                // message.
                Grid(g, "OnCellDoubleClick", g.Rows.Count - 1);
                C<ComboBox>(frm, "cboMonth").SelectedIndex = 0;
                Click(frm, "btnFindType");
                Assert.Contains(g.Rows.Cast<DataGridViewRow>(), r => ((Expend)r.DataBoundItem).ExpendName == "窗支出房租");
                Click(frm, "btnFindClass");
                Assert.Contains(g.Rows.Cast<DataGridViewRow>(), r => ((Expend)r.DataBoundItem).ExpendName == "窗支出房租");
                C<TextBox>(frm, "txtFindName").Text = "窗支出";
                Click(frm, "btnFindName");
                // After the name search, row 0 is the new expense. The edited 550 must reach the
                // database and the total label, so the search lists only this expense.
                Grid(g, "OnCellDoubleClick", 0);
                C<TextBox>(frm, "txtExpendNum").Text = "550";
                Click(frm, "btnEdit");
                Assert.Equal(550m, saved().ExpendNum);
                Assert.Equal("550", C<Label>(frm, "lblTotal").Text);
                // Lock and show set both flags to 是 without a message.
                Click(frm, "btnLock");
                Click(frm, "btnShow");
                Assert.Equal(new[] { "是", "是" }, new[] { saved().expendLock, saved().expendShow });
                // Double-clicking the now locked row gives the locked message. Unlock and hide
                // then reset both flags to 否.
                Grid(g, "OnCellDoubleClick", 0);
                Click(frm, "btnUnLock");
                Click(frm, "btnHide");
                Assert.Equal(new[] { "否", "否" }, new[] { saved().expendLock, saved().expendShow });
                // The delete asks for confirmation and then succeeds, after which saved finds
                // nothing.
                Grid(g, "OnCellDoubleClick", 0);
                Click(frm, "btnDel");
            });
            Assert.Equal(new[] { "支出项目不能为空", "支出金额不能为空或格式不对", "添加支出成功！", "刚刚添加的支出项目，需要重新查找后修改或删除！", "修改支出成功！",
                "该支出项目已经锁定，不能修改或删除！", "真的要删除吗？", "删除支出成功！" }, msgs);
            Assert.Null(saved());
        }

        /// <summary>工资录入：选教师和基础工资（3000），补贴各填100，计算小计和合计</summary>
        static void Fill(Form f, int teacher)
        {
            C<ComboBox>(f, "cboTeacher").SelectedValue = teacher;
            C<ComboBox>(f, "cboBasePay").Text = "康复师基础工资";
            foreach (string box in new[] { "txtPhoneNum", "txtTrafficNum", "txtFoodNum" })
                C<TextBox>(f, box).Text = "100";
            Click(f, "btnBaseSum");
            Click(f, "btnWokSum");
        }

        static int Standard()
        {
            // Writes the 3000 base-pay standard and the 200 大专 education standard that the
            // expected totals build on. The return value is the seniority allowance for the
            // previous month.
            new StandardManager().UpInsertSalaryStandard(new SalaryStandard { ClassId = 1, TypeName = "基础工资类别", SelectText = "康复师基础工资", StandardNum = 3000 });
            new StandardManager().UpInsertSalaryStandard(new SalaryStandard { ClassId = 1, TypeName = "教师学历", SelectText = "大专", StandardNum = 200 });
            DateTime month = DateTime.Now.AddMonths(-1);
            // 入职2020年1月，每满一年50元，最多500元
            return Math.Min(500, ((month.Year - 2020) * 12 + month.Month - 2) / 12 * 50);
        }

        [Fact]
        public void SalaryEditCalculatesReadsIncomeAndAddsOncePerMonth()
        {
            // Every expected total below adds seniority on top of the fixed amounts.
            int teacher = AttendanceFormTests.Teacher("工资窗师"), seniority = Standard();
            DateTime month = DateTime.Now.AddMonths(-1);
            // A 120 income item for this teacher, dated in the previous month with state 1, is
            // what the lesson button must pick up as txtLessonOtherNum.
            new MarketingExpensesManager().InsertMarketingExpenses(new MarketingExpenses { MarketingMonth = new DateTime(month.Year, month.Month, 10), ClassId = 1, TeacherId = teacher, TeacherName = "工资窗师", MarketingType = 30102, MarketingNum = 120m, DemoId = 0, MarketingDemo = "工资窗测评", Marketingstate = 1, Applicant = "系统管理员" });
            int items = 0;
            List<string> msgs = Run(() =>
            {
                FrmSalaryEdit frm = new FrmSalaryEdit();
                frm.Show();
                // An add with no teacher, then a non-numeric phone subsidy, give the first two
                // messages.
                Click(frm, "btnAdd");
                C<ComboBox>(frm, "cboTeacher").SelectedValue = teacher;
                C<TextBox>(frm, "txtPhoneNum").Text = "一百";
                Click(frm, "btnBaseSum");
                Fill(frm, teacher);
                // 3500 matches the 3000 base standard, plus the 200 education standard, plus three
                // subsidies of 100.
                Assert.Equal((3500 + seniority).ToString(), C<TextBox>(frm, "txtBaseSum").Text);
                Click(frm, "btnLessonNum");
                Assert.Equal("120", C<TextBox>(frm, "txtLessonOtherNum").Text);
                // The income dialog opened by btnLessonOtherNum has its rows counted and is then
                // closed; it must show one row.
                OnDialog(x => x.GetType().Name == "FrmMarketing", f => { items = C<DataGridView>(f, "dgvMark").Rows.Count; f.Close(); });
                Click(frm, "btnLessonOtherNum");
                // A non-numeric safety bonus is refused. With a bonus of 0 and a deduction of -20,
                // the work total is 3620 plus seniority (3500 + 120), and the real total is 20
                // lower.
                C<TextBox>(frm, "txtSafeNum").Text = "安全";
                Click(frm, "btnWokSum");
                C<TextBox>(frm, "txtSafeNum").Text = "0";
                C<TextBox>(frm, "txtDeductNum").Text = "-20";
                Click(frm, "btnWokSum");
                Assert.Equal((3620 + seniority).ToString(), C<TextBox>(frm, "txtWorkTotal").Text);
                Assert.Equal((3600 + seniority).ToString(), C<TextBox>(frm, "txtRealityWorkTotal").Text);
                // The successful add closes the form with DialogResult OK and no message. A second
                // add for the same teacher and month is refused.
                Click(frm, "btnAdd");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                FrmSalaryEdit again = new FrmSalaryEdit();
                again.Show();
                Fill(again, teacher);
                Click(again, "btnAdd");
                // 锁定的工资表：有修改权的操作员也不能修改
                Program.objCurrentAdmin.RoleType = 2;
                Program.objCurrentAdmin.RightCode = new List<string> { "gzeditjb" };
                Salary locked = new SalaryManager().GetSalaryByName(1, month.Year, "工资窗师").Single(s => s.SalaryID > 0);
                locked.SalaryLock = "是";
                using (FrmSalaryEdit view = new FrmSalaryEdit(locked))
                    Assert.False(C<Button>(view, "btnEdit").Enabled);
            });
            Assert.Equal(new[] { "请选择教师", "通讯补贴必须是数字，且大于等于0，请正确输入", "安全奖不能为空， 且必须是数字，请正确输入", "这名老师这个月工资已经添加了" }, msgs);
            Assert.Equal(1, items);
            // Single over rows with a positive SalaryID also confirms that the refused second add
            // stored nothing.
            Salary saved = new SalaryManager().GetSalaryByName(1, month.Year, "工资窗师").Single(s => s.SalaryID > 0);
            Assert.Equal(new int?[] { 3500 + seniority, 120, 3600 + seniority }, new[] { saved.BaseTotal, saved.LessonOtherNum, saved.RealityWorkTotal });
        }

        [Fact]
        public void SalaryManagerAddsEditsLocksPublishesConfirmsCopiesExportsAndDeletes()
        {
            int teacher = AttendanceFormTests.Teacher("工资管理师"), seniority = Standard();
            SalaryManager manager = new SalaryManager();
            // now is the current month as yyyyMM, which is the copy target. The salary itself is
            // added for the previous month.
            string now = DateTime.Now.ToString("yyyyMM"), file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            Func<Salary> saved = () => manager.GetSalaryByName(1, DateTime.Now.AddMonths(-1).Year, "工资管理师").FirstOrDefault(s => s.SalaryID > 0);
            List<string> msgs = Run(() =>
            {
                FrmSalaryManager frm = new FrmSalaryManager();
                frm.Show();
                DataGridView g = C<DataGridView>(frm, "dgvSalary");
                // The dialog handler is registered before the click that opens the edit form, and
                // it fills and adds a salary.
                OnDialog(x => x.GetType().Name == "FrmSalaryEdit", f => { Fill(f, teacher); Click(f, "btnAdd"); });
                Click(frm, "btnAdd");
                // Querying with an empty name fails first. Setting the name and the previous
                // month's year then lists the teacher's row.
                Click(frm, "btnSelectName");
                C<TextBox>(frm, "txtName").Text = "工资管理师";
                C<NumericUpDown>(frm, "npdSelectYear").Value = DateTime.Now.AddMonths(-1).Year;
                Click(frm, "btnSelectName");
                // Editing through the double-click dialog sets WorkTotal to 1, so the later
                // approval can be seen to change it.
                OnDialog(x => x.GetType().Name == "FrmSalaryEdit", f => { C<TextBox>(f, "txtWorkTotal").Text = "1"; Click(f, "btnEdit"); });
                Grid(g, "OnCellDoubleClick", 0);
                Assert.Equal(1, saved().WorkTotal);
                Click(frm, "btnSelectName");
                // Each batch action produces its own message. Lock and show set both flags to 是;
                // unlock and hide set them back to 否.
                Click(frm, "btnLock");
                Click(frm, "btnShow");
                Assert.Equal(new[] { "是", "是" }, new[] { saved().SalaryLock, saved().SalaryShow });
                Click(frm, "btnUnLock");
                Click(frm, "btnHide");
                Assert.Equal(new[] { "否", "否" }, new[] { saved().SalaryLock, saved().SalaryShow });
                // Approval restores the work total to 3500 plus seniority, overwriting the edited
                // 1.
                Click(frm, "btnCheck");
                Assert.Equal(3500 + seniority, saved().WorkTotal);
                // Copying with index 3 puts the salary into the current month, as the message
                // naming the current year and month and the lookup both show.
                C<ComboBox>(frm, "cboCopyMonth").SelectedIndex = 3;
                Click(frm, "btnCopy");
                Assert.Contains(manager.GetAllSalary(1, Convert.ToInt32(now)), s => s.TeacherName == "工资管理师");
                // With ckbBaseWork checked, export row 1 must start with the month, the teacher,
                // 3000 and 200.
                C<CheckBox>(frm, "ckbBaseWork").Checked = true;
                using (LogAndCallFormTests.AnswerFile(file))
                    Click(frm, "btnExprot");
                // The delete through the edit dialog asks for confirmation and then reports the
                // edit-success message. The final check shows that the current-month copy is gone.
                OnDialog(x => x.GetType().Name == "FrmSalaryEdit", f => Click(f, "btnDel"));
                Grid(g, "OnCellDoubleClick", Row<Salary>(g, s => s.TeacherName == "工资管理师"));
            });
            Assert.Equal(new[] { "添加成功!", "姓名不能为空!", "编辑工资表成功!", "批量锁定成功！", "批量公布成功！", "批量解锁成功！", "批量撤销公布成功！", "批量核定工资总额成功！",
                "共[1]条，成功复制[1]条工资到" + DateTime.Now.Year + "年" + DateTime.Now.Month + "月", "数据导出成功!", "真的要删除工资表吗？", "编辑工资表成功!" }, msgs);
            Assert.StartsWith(now + "|工资管理师|3000|200", Xlsx(file, 1));
            Assert.DoesNotContain(manager.GetAllSalary(1, Convert.ToInt32(now)), s => s.TeacherName == "工资管理师");
        }

        [Fact]
        public void IncomeItemsAreLinkedAddedQueriedEditedApprovedTotalledAndDeleted()
        {
            int teacher = AttendanceFormTests.Teacher("收入窗师"), stu = FinanceTests.NewStudent("收入窗童");
            FinanceTests.Pay(stu, "MK-1001", 900m, DateTime.Now);
            // Single at the end requires exactly one income item to remain for this teacher this
            // year.
            Func<List<MarketingExpenses>> saved = () => new MarketingExpensesManager().GetMarketingExpensesByTeacherName(1, DateTime.Now.Year, "收入窗师");
            List<string> msgs = Run(() =>
            {
                FrmMarketing frm = new FrmMarketing();
                frm.Show();
                DataGridView g = C<DataGridView>(frm, "dgvMark"), total = C<DataGridView>(frm, "dgvTotal");
                // sum reads TotalNum from the first row of the total grid after a total button is
                // clicked.
                Func<decimal?> sum = () => ((TotalRow<string, decimal?>)total.Rows[0].DataBoundItem).TotalNum;
                C<ComboBox>(frm, "cboTeacherName").SelectedValue = teacher;
                // Type 30101 needs a student picked from the student search. The first add without
                // one is refused, and so is the next one with a non-numeric amount.
                C<ComboBox>(frm, "cboMarketingType").SelectedValue = 30101;
                Click(frm, "btnAdd");
                C<TextBox>(frm, "txtFindStudent").Text = "收入窗童";
                Click(frm, "btnFindStudent");
                Grid(C<DataGridView>(frm, "dgvStuList"), "OnCellDoubleClick", 0, 1);
                C<TextBox>(frm, "txtMarketingNum").Text = "两百";
                Click(frm, "btnAdd");
                C<TextBox>(frm, "txtMarketingNum").Text = "200";
                Click(frm, "btnAdd");
                C<ComboBox>(frm, "cboTeacherName").SelectedValue = teacher;
                // Type 30103 is linked instead to a payment found by the child's name, and it adds
                // 300.
                C<ComboBox>(frm, "cboMarketingType").SelectedValue = 30103;
                C<TextBox>(frm, "txtFindCharging").Text = "收入窗童";
                Click(frm, "btnFindCharging");
                Grid(C<DataGridView>(frm, "dgvPayment"), "OnCellDoubleClick", 0, 1);
                C<TextBox>(frm, "txtMarketingNum").Text = "300";
                Click(frm, "btnAdd");
                // An empty teacher search prompts for a name.
                Click(frm, "btnFindTeacher");
                C<TextBox>(frm, "txtFindTeacher").Text = "收入窗师";
                Click(frm, "btnFindTeacher");
                // The mouse double-click loads the 200 item, which is then edited to 250.
                Grid(g, "OnCellMouseDoubleClick", Row<MarketingExpenses>(g, m => m.MarketingNum == 200m));
                C<TextBox>(frm, "txtMarketingNum").Text = "250";
                Click(frm, "btnEdit");
                // After batch approval, a double-click gives the approved-cannot-change message.
                // Ticking the 300 item then revokes its approval.
                Click(frm, "btnCheck");
                Grid(g, "OnCellMouseDoubleClick", 0);
                ClickCell(g, Row<MarketingExpenses>(g, m => m.MarketingNum == 300m), 0);
                Click(frm, "btnUnCheck");
                // The checked total must be 300, and the all total 550, which is 250 + 300.
                Click(frm, "btnTotalCheck");
                Assert.Equal(300m, sum());
                Click(frm, "btnTotalAll");
                Assert.Equal(550m, sum());
                C<ComboBox>(frm, "cboFindType").SelectedValue = 30101;
                // A non-numeric id is rejected. The child's id then finds the 250 item as the
                // first row.
                C<TextBox>(frm, "txtFindDemoId").Text = "学生";
                Click(frm, "btnFindType");
                C<TextBox>(frm, "txtFindDemoId").Text = stu.ToString();
                Click(frm, "btnFindType");
                Assert.Equal(250m, ((MarketingExpenses)g.Rows[0].DataBoundItem).MarketingNum);
                // An empty description search prompts for text. The child's name then matches both
                // items.
                Click(frm, "btnFIndDemo");
                C<TextBox>(frm, "txtFindDemo").Text = "收入窗童";
                Click(frm, "btnFIndDemo");
                Assert.Equal(2, g.Rows.Count);
                Click(frm, "btnMouthFind");
                // The 250 item is deleted after confirmation. This leaves the 300 item with state
                // 1 and a description starting with the child's name.
                Grid(g, "OnCellMouseDoubleClick", Row<MarketingExpenses>(g, m => m.MarketingNum == 250m));
                Click(frm, "btnDel");
            });
            Assert.Equal(new[] { "请在右侧查询学生信息，双击添加具体学生！", "请输入正确的数额！", "添加工资收入成功！", "添加工资收入成功！", "请输入教师姓名！", "修改工资收入成功！", "批量审核的成功!",
                "工资收入已经审核，不能修改或删除。如需修改，请联系管理员，改为未审核状态！", "批量撤销审核的成功!", "请正确输入学生或交费ID！", "请输入说明！", "确认删除当前工资收入信息吗？" }, msgs);
            MarketingExpenses left = saved().Single();
            Assert.Equal(new object[] { 300m, 1, "收入窗童" }, new object[] { left.MarketingNum, left.Marketingstate, left.MarketingDemo.Substring(0, 4) });
        }
    }
}
