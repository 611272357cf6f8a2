/*
 * Builds, edits or deletes one teacher's monthly salary record. Standard amounts are loaded once
 * into objStandard and looked up by SelectText as the teacher, base pay grade or work months
 * change. The user then presses the two calculate buttons in order: btnBaseSum fills the base
 * subtotal and approved base, and btnWokSum adds lesson, income and bonus amounts to it. Writing
 * txtWorkTotal fires txtWorkTotal_TextChanged, which derives actual pay and wage total. The plain
 * constructor prepares add mode, and the model constructor chains to it and fills the controls
 * from a stored record. setRight then enables or disables buttons and group boxes from the admin's
 * role and right codes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BLL;
using Models;
using Common;

namespace JalmeVex
{
    /// <summary>
    /// 编辑工资输入
    /// </summary>
    public partial class FrmSalaryEdit : Form
    {
        //当前机构ID
        private int AdminClassId = Program.objCurrentAdmin.CurrentClassId;

        /// <summary>
        /// Holds the teacher list, which is both the data source of cboTeacher and the list that
        /// cboTeacher_SelectedIndexChanged searches by TeacherID.
        /// </summary>
        private TeacherInfoManager objTeacherInfoManager = new TeacherInfoManager();
        /// <summary>
        /// Index 0 is a placeholder with ID 0 inserted by the constructor, so every handler treats
        /// SelectedIndex &lt; 1 as "no teacher chosen".
        /// </summary>
        private List<TeacherInfo> objTeachers = new List<TeacherInfo>();

        //标准工资查询
        private StandardManager objStandardManager = new StandardManager();
        /// <summary>
        /// Loaded once in the constructor and never reloaded. Every amount lookup in this form
        /// matches a row's SelectText against a label or combo text and takes the first match's
        /// StandardNum.
        /// </summary>
        private List<SalaryStandard> objStandard = new List<SalaryStandard>();

        //工资管理
        private SalaryManager objSalaryManager = new SalaryManager();

        private SchoolManager objSchoolManager = new SchoolManager();

        //课时相关
        private CallManager objCallManager = new CallManager();

        //员工市场营销统计
        private MarketingExpensesManager objMarketingExpensesManager = new MarketingExpensesManager();

        /// <summary>
        /// 初始化
        /// </summary>
        public FrmSalaryEdit()
        {
            // InitializeComponent creates the controls, so it must run before any binding below.
            // Because objStandard is loaded before cboBasePay is bound,
            // cboBasePay_SelectedIndexChanged has rows to search when the binding selects the
            // first grade.
            InitializeComponent();

            //工资月份
            cboSalaryMonth.ValueMember = "ValueMember";
            cboSalaryMonth.DisplayMember = "DisplayMember";
            cboSalaryMonth.DataSource = objSalaryManager.GetsalaryMonthItems();
            // Preselects the third month item, which requires GetsalaryMonthItems to return at
            // least three entries; cboSalaryMonth has no change handler, so choosing another month
            // later does not recompute work months.
            cboSalaryMonth.SelectedIndex = 2;

            cboTeacher.ValueMember = "TeacherId";
            cboTeacher.DisplayMember = "TeacherName";
            objTeachers = objTeacherInfoManager.GetAllTeacherInfo(AdminClassId, 1);
            // The placeholder is inserted before binding so it shows first and is selected by
            // default, which sends cboTeacher_SelectedIndexChanged into its reset branch.
            objTeachers.Insert(0, new TeacherInfo { TeacherID = 0, TeacherName = "=请选择=" });
            cboTeacher.DataSource = objTeachers;

            //标准工资查询
            objStandard = objStandardManager.GetAllSalaryStandard(AdminClassId);

            //基本工资
            cboBasePay.ValueMember = "CboListID";
            cboBasePay.DisplayMember = "SelectText";
            cboBasePay.DataSource = objStandard.Where(b => b.TypeName == "基础工资类别").ToList();

            //全勤奖
            SalaryStandard WorkAttendance = objStandard.FirstOrDefault(b => b.SelectText == "全勤奖");
            // If no standard row carries this SelectText the bonus starts at "0" instead of
            // failing; the same holds for the safety bonus below.
            txtWorkAttendanceNum.Text = (WorkAttendance != null) ? WorkAttendance.StandardNum.ToString() : "0";

            //安全奖
            SalaryStandard safe = objStandard.FirstOrDefault(b => b.SelectText == "安全奖");
            txtSafeNum.Text = (safe != null) ? safe.StandardNum.ToString() : "0";

            // Both labels show the server's current date; in edit mode the model constructor does
            // not overwrite them.
            lblSalaryCreateTime.Text = objSalaryManager.GetServerTime().ToLongDateString();
            lblSalaryEditTime.Text = lblSalaryCreateTime.Text;

            //核算部门
            cboAccountsClass.ValueMember = "ClassId";
            cboAccountsClass.DisplayMember = "ClassName";
            cboAccountsClass.DataSource = objSchoolManager.GetSchoolClasses(AdminClassId);

            // Add mode is the default: only adding is possible until the model constructor or
            // setRight changes these flags.
            btnAdd.Enabled = true;
            btnEdit.Enabled = false;
            btnDel.Enabled = false;
            setRight(Program.objCurrentAdmin);

        }
        /// <summary>
        /// Applies the admin's rights: when RoleType is below 2 it returns at once and leaves the
        /// buttons as the caller set them. Otherwise each missing right code disables its button or
        /// group box. btnEdit is first cleared and ends up enabled, if the caller had enabled it,
        /// when at least one of the five edit codes is present. Each code is matched as a whole
        /// item of RightCode.
        /// </summary>
        private void setRight(SysAdmin sysAdmin)
        {
            if (sysAdmin.RoleType < 2) return;
            if (!sysAdmin.RightCode.Contains("gzadd")) btnAdd.Enabled = false;
            if (!sysAdmin.RightCode.Contains("gzdel")) btnDel.Enabled = false;

            // btnEdit stays on only where the constructor turned it on (an unlocked record) and at
            // least one of the edit codes below is present.
            bool editable = btnEdit.Enabled;
            btnEdit.Enabled = false;
            if (!sysAdmin.RightCode.Contains("gzeditjb")) gpbjb.Enabled = false;
            else btnEdit.Enabled = editable;
            if (!sysAdmin.RightCode.Contains("gzeditjx")) gpbjx.Enabled = false;
            else btnEdit.Enabled = editable;
            if (!sysAdmin.RightCode.Contains("gzeditjw")) gpbjw.Enabled = false;
            else btnEdit.Enabled = editable;
            if (!sysAdmin.RightCode.Contains("gzeditsh")) gbpsp.Enabled = false;
            else btnEdit.Enabled = editable;
            if (!sysAdmin.RightCode.Contains("gzeditjz")) gpbjz.Enabled = false;
            else btnEdit.Enabled = editable;

        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="model"></param>
        public FrmSalaryEdit(Models.Salary model) : this()
        {
            // Edit mode: adding is never offered, and whether edit, delete and lesson reading are
            // enabled depends on the stored lock flag.
            btnAdd.Enabled = false;
            // Only the exact value "否" counts as unlocked; any other value shows the locked
            // message and leaves edit and delete as the base constructor set them.
            if (model.SalaryLock == "否")
            {
                btnEdit.Enabled = true;
                btnDel.Enabled = true;
                this.btnLessonNum.Enabled = true;
            }
            else
            {
                lblMessages.Text = "工资已经锁定，不能改动";
                this.btnLessonNum.Enabled = false;
            }
            //不能修改
            cboSalaryMonth.Enabled = false;
            cboTeacher.Enabled = false;
            txtSalaryID.Text = model.SalaryID.ToString();
            // The stored int month is matched as a string against the combo's ValueMember, so an
            // item whose value has another form leaves the selection unchanged.
            cboSalaryMonth.SelectedValue = model.SalaryMonth.ToString();
            // Setting Text on this drop-down list selects the teacher and fires
            // cboTeacher_SelectedIndexChanged. That handler refills education, diploma, position,
            // work months, begin date and accounts class from current data. The assignments below
            // therefore overwrite those values with the stored ones, and their order must stay
            // after this line.
            cboTeacher.Text = model.TeacherName;
            lblPostTypeName.Text = model.PostTypeName;
            // This also fires cboBasePay_SelectedIndexChanged, which rewrites base pay and both
            // social security boxes; the stored values are assigned afterwards and win.
            cboBasePay.Text = model.BasePayName;
            txtBasePayNum.Text = model.BasePayNum.ToString();
            lblEducation.Text = model.EducationName;
            txtEducationNum.Text = model.EducationNum.ToString();
            lblDiploma.Text = model.DiplomaName;
            txtDiplomaNum.Text = model.DiplomaNum.ToString();
            // Setting work months fires txtWorkMonth_TextChanged, which recomputes seniority pay;
            // the next line then restores the stored WorkTimeNum.
            txtWorkMonth.Text = model.WorkMonth.ToString();
            txtWorkTimeNum.Text = model.WorkTimeNum.ToString();
            // lblWorkBeginDate is not restored from the model; it keeps the teacher's begin date
            // set by the selection handler, and btnEdit parses it back to a date.
            lblPosition.Text = model.PositionName.ToString();
            txtPositionNum.Text = model.PositionNum.ToString();
            txtPhoneNum.Text = model.PhoneNum.ToString();
            txtTrafficNum.Text = model.TrafficNum.ToString();
            txtFoodNum.Text = model.FoodNum.ToString();
            lbllevelName.Text = model.levelName.ToString();
            txtBaseSum.Text = model.BaseSum.ToString();
            txtBaseTotal.Text = model.BaseTotal.ToString();
            txtBaseTotalDemo.Text = model.BaseTotalDemo.ToString();
            txtLessonNum.Text = model.LessonNum.ToString();
            txtLessonOtherNum.Text = model.LessonOtherNum.ToString();
            txtLessonDemo.Text = model.LessonDemo.ToString();
            txtWorkAttendanceNum.Text = model.WorkAttendanceNum.ToString();
            txtSafeNum.Text = model.SafeNum.ToString();
            txtEducationalNum.Text = model.EducationalNum.ToString();
            txtDeductNum.Text = model.DeductNum.ToString();
            txtEducationalDemo.Text = model.EducationalDemo.ToString();
            txtWorkSum.Text = model.Worksum.ToString();
            txtWorkTotal.Text = model.WorkTotal.ToString();
            txtSocialSecurity.Text = model.SocialSecurity.ToString();
            txtSocialSecurityContribution.Text = model.SocialSecurityContribution.ToString();
            txtRealityWorkTotal.Text = model.RealityWorkTotal.ToString();
            // Only "是" counts as checked; any other stored value leaves both boxes cleared.
            ckbSalaryLock.Checked = (model.SalaryLock == "是") ? true : false;
            ckbSalaryShow.Checked = (model.SalaryShow == "是") ? true : false;
            // Overrides the current class that the teacher handler selected with the record's
            // stored accounts department.
            cboAccountsClass.Text = model.AccountsClassName;

            // Runs after the lock-based enabling above so that the admin's rights decide the final
            // button state.
            setRight(Program.objCurrentAdmin);
        }

        /// <summary>
        /// 教师信息选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboTeacher_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The placeholder or no selection clears every teacher-derived field to empty text or
            // "0" so that later calculations see zeros.
            if (cboTeacher.SelectedIndex < 1)
            {
                lblEducation.Text = "";
                txtEducationNum.Text = "0";
                lblDiploma.Text = "";
                txtDiplomaNum.Text = "0";
                lblPosition.Text = "";
                txtPositionNum.Text = "0";
                lblPostTypeName.Text = "";
                lbllevelName.Text = "";
                lblWorkBeginDate.Text = "";
                lblWorkMonth.Text = "";
                txtWorkMonth.Text = "0";
                txtWorkTimeNum.Text = "0";

                return;
            }
            // Finds the selected teacher by ID in the bound list.
            TeacherInfo objTeacher = objTeachers.Where(b => b.TeacherID == System.Convert.ToInt32(cboTeacher.SelectedValue)).FirstOrDefault();

            lblEducation.Text = objTeacher.EducationText;
            // Each amount is the StandardNum of the first standard row whose SelectText equals the
            // teacher's text; with no matching row, FirstOrDefault yields the type's default, zero
            // for a numeric value.
            this.txtEducationNum.Text = objStandard.Where(b => b.SelectText == objTeacher.EducationText).Select(b => b.StandardNum).FirstOrDefault().ToString();
            lblDiploma.Text = objTeacher.DiplomaText;
            this.txtDiplomaNum.Text = objStandard.Where(b => b.SelectText == objTeacher.DiplomaText).Select(b => b.StandardNum).FirstOrDefault().ToString();
            lblPosition.Text = objTeacher.PositionTypeText;
            this.txtPositionNum.Text = objStandard.Where(b => b.SelectText == objTeacher.PositionTypeText).Select(b => b.StandardNum).FirstOrDefault().ToString();
            this.lblPostTypeName.Text = objTeacher.PostTypeText;
            this.lbllevelName.Text = objTeacher.ProfessionallevelText;
            if (cboSalaryMonth.SelectedIndex != -1)
            {
                string workmonth = cboSalaryMonth.SelectedValue.ToString();
                // The month value is read as yyyyMM: the first four characters are the year and
                // the next two the month, and the day is fixed at 1.
                System.DateTime SalaryMonth = new DateTime(Convert.ToInt32(workmonth.Substring(0, 4)), Convert.ToInt32(workmonth.Substring(4, 2)), 1);
                System.DateTime BeginDate = System.Convert.ToDateTime(objTeacher.BeginDate);
                // Counts whole calendar months between the begin month and the salary month,
                // ignoring days. For example, a start in year Y-2 month 5 and salary month Y/3
                // gives (Y*12+3) - ((Y-2)*12+5) = 22. Writing the box triggers
                // txtWorkMonth_TextChanged, which derives seniority pay from it.
                this.txtWorkMonth.Text = (SalaryMonth.Year * 12 + SalaryMonth.Month - BeginDate.Year * 12 - BeginDate.Month).ToString();
                this.lblWorkBeginDate.Text = BeginDate.ToLongDateString();
                this.lblWorkMonth.Text = "到" + workmonth + "共：" + this.txtWorkMonth.Text + "个月";
            }
            else
            {
                // With no month selected the work months are not computed, and lesson reading is
                // disabled because btnLessonNum_Click parses the month value.
                this.btnLessonNum.Enabled = false;
            }
            // Each teacher selection resets the accounts department to the admin's current class.
            this.cboAccountsClass.SelectedValue = Program.objCurrentAdmin.CurrentClassId;
        }

        private void cboBasePay_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Base pay is the StandardNum of the standard row whose SelectText equals the chosen
            // grade, or zero when none matches.
            txtBasePayNum.Text = objStandard.Where(b => b.SelectText == cboBasePay.Text).Select(b => b.StandardNum).FirstOrDefault().ToString();

            // A grade whose text contains the marker "[扣个人社保]" pulls both social security amounts
            // from their standard rows. Other grades zero them, and the writes fire
            // txtWorkTotal_TextChanged to refresh the totals.
            if (cboBasePay.Text.Contains("[扣个人社保]"))
            {
                this.txtSocialSecurity.Text = objStandard.Where(b => b.SelectText == "代扣社保").Select(b => b.StandardNum).FirstOrDefault().ToString();
                this.txtSocialSecurityContribution.Text = objStandard.Where(b => b.SelectText == "社保交纳").Select(b => b.StandardNum).FirstOrDefault().ToString();
            }
            else
            {
                txtSocialSecurity.Text = "0";
                this.txtSocialSecurityContribution.Text = "0";
            }
        }
        /// <summary>
        /// 添加工资表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Adding runs full validation, then a duplicate check, then builds the model and
            // inserts it.
            if (!ValidateDate()) return;

            // At most one record per teacher and month in the admin's class: an existing one
            // blocks the insert.
            if (objSalaryManager.isMonthAndName(AdminClassId, System.Convert.ToInt32(cboTeacher.SelectedValue), Convert.ToInt32(cboSalaryMonth.SelectedValue)))
            {
                MessageBox.Show("这名老师这个月工资已经添加了", "错误提示");
                return;
            }

            // Every Convert.ToInt32 here relies on ValidateDate having checked that field.
            // WorkBeginDate is parsed back from the label's long date text, so the label must have
            // been filled by a teacher selection.
            Models.Salary model = new Models.Salary
            {
                SalaryMonth = Convert.ToInt32(cboSalaryMonth.SelectedValue),
                ClassId = AdminClassId,
                TeacherId = Convert.ToInt32(cboTeacher.SelectedValue),
                TeacherName = cboTeacher.Text,
                PostTypeName = lblPostTypeName.Text,
                BasePayName = cboBasePay.Text,
                BasePayNum = Convert.ToInt32(txtBasePayNum.Text),
                EducationName = lblEducation.Text,
                EducationNum = Convert.ToInt32(txtEducationNum.Text),
                DiplomaName = lblDiploma.Text,
                DiplomaNum = Convert.ToInt32(txtDiplomaNum.Text),
                WorkBeginDate = Convert.ToDateTime(lblWorkBeginDate.Text),
                WorkMonth = Convert.ToInt32(txtWorkMonth.Text),
                WorkTimeNum = Convert.ToInt32(txtWorkTimeNum.Text),
                PositionName = lblPosition.Text,
                PositionNum = Convert.ToInt32(txtPositionNum.Text),
                PhoneNum = Convert.ToInt32(txtPhoneNum.Text),
                TrafficNum = Convert.ToInt32(txtTrafficNum.Text),
                FoodNum = Convert.ToInt32(txtFoodNum.Text),
                levelName = lbllevelName.Text,
                BaseTotal = Convert.ToInt32(txtBaseTotal.Text),
                BaseTotalDemo = txtBaseTotalDemo.Text,
                LessonNum = Convert.ToInt32(txtLessonNum.Text),
                LessonOtherNum = Convert.ToInt32(txtLessonOtherNum.Text),
                LessonDemo = txtLessonDemo.Text,
                WorkAttendanceNum = Convert.ToInt32(txtWorkAttendanceNum.Text),
                SafeNum = Convert.ToInt32(txtSafeNum.Text),
                EducationalNum = Convert.ToInt32(txtEducationalNum.Text),
                DeductNum = Convert.ToInt32(txtDeductNum.Text),
                EducationalDemo = txtEducationalDemo.Text,
                WorkTotal = Convert.ToInt32(txtWorkTotal.Text),
                SocialSecurity = Convert.ToInt32(txtSocialSecurity.Text),
                SocialSecurityContribution = Convert.ToInt32(txtSocialSecurityContribution.Text),
                RealityWorkTotal = Convert.ToInt32(txtRealityWorkTotal.Text),
                SalaryLock = (ckbSalaryLock.Checked == true) ? "是" : "否",
                SalaryShow = (ckbSalaryShow.Checked == true) ? "是" : "否",
                AccountsClassId = Convert.ToInt32(cboAccountsClass.SelectedValue),
                AccountsClassName = cboAccountsClass.Text
            };
            // On success, setting DialogResult closes the modal form and tells the caller to
            // refresh; on failure the form stays open with the message.
            try
            {
                objSalaryManager.InsertSalary(model);
                this.DialogResult = DialogResult.OK;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("添加工资表发生错误：" + ex.Message, "错误提示");
            }
        }
        /// <summary>
        /// 计算工龄工资
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtWorkMonth_TextChanged(object sender, EventArgs e)
        {
            // Empty or non-integer text is ignored so that partial typing leaves the previous
            // seniority pay in place.
            if (String.IsNullOrEmpty(txtWorkMonth.Text) || !Common.DataValidate.IsInteger(txtWorkMonth.Text))
            {
                return;
            }
            Int32 WorkTimeNum = 0;
            // Pays 50 for each full year after the first month, capped at 500 and floored at 0.
            // Integer division truncates toward zero: 37 months gives (37-1)/12 = 3, so 150; 121
            // months reaches the cap with 10*50 = 500; 0 months gives -1/12 = 0; and -13 months
            // gives -1, so -50, clamped to 0.
            WorkTimeNum = (System.Convert.ToInt32(this.txtWorkMonth.Text) - 1) / 12;
            WorkTimeNum = WorkTimeNum * 50;
            if (WorkTimeNum > 500)
            {
                WorkTimeNum = 500;
            }
            if (WorkTimeNum < 0)
            {
                WorkTimeNum = 0;
            }
            txtWorkTimeNum.Text = WorkTimeNum.ToString();
        }
        /// <summary>
        /// 计算基础工资
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBaseSum_Click(object sender, EventArgs e)
        {
            // Sums the eight base components after CheckBaseText has passed. It writes both the
            // read-only subtotal and the editable approved base, so the approved base can then be
            // adjusted by hand before the total is calculated.
            if (!CheckBaseText()) return;

            int basesum = 0;
            basesum += System.Convert.ToInt32(this.txtBasePayNum.Text);
            basesum += System.Convert.ToInt32(this.txtEducationNum.Text);
            basesum += System.Convert.ToInt32(this.txtDiplomaNum.Text);
            basesum += System.Convert.ToInt32(this.txtPositionNum.Text);
            basesum += System.Convert.ToInt32(this.txtWorkTimeNum.Text);
            basesum += System.Convert.ToInt32(this.txtPhoneNum.Text);
            basesum += System.Convert.ToInt32(this.txtTrafficNum.Text);
            basesum += System.Convert.ToInt32(this.txtFoodNum.Text);
            txtBaseSum.Text = basesum.ToString();
            txtBaseTotal.Text = basesum.ToString();
        }

        private void btnWokSum_Click(object sender, EventArgs e)
        {
            // Adds the approved base, lesson fee, other income, attendance, safety bonus and
            // txtEducationalNum. DeductNum is checked by CheckTotalText but not summed here; it
            // enters only in txtWorkTotal_TextChanged.
            if (!CheckTotalText()) return;

            int WorkSum = 0;
            WorkSum += System.Convert.ToInt32(txtBaseTotal.Text);
            WorkSum += System.Convert.ToInt32(txtLessonNum.Text);
            WorkSum += System.Convert.ToInt32(txtLessonOtherNum.Text);
            WorkSum += System.Convert.ToInt32(txtWorkAttendanceNum.Text);
            WorkSum += System.Convert.ToInt32(txtSafeNum.Text);
            WorkSum += System.Convert.ToInt32(txtEducationalNum.Text);
            this.txtWorkSum.Text = WorkSum.ToString();
            // Writing the final total fires txtWorkTotal_TextChanged, which derives actual pay and
            // wage total from it.
            this.txtWorkTotal.Text = WorkSum.ToString();
        }
        /// <summary>
        /// 验证
        /// </summary>
        /// <returns></returns>
        private bool ValidateDate()
        {
            // Checks fields in order and stops at the first failure, showing a message and
            // focusing that control. Judging by their messages, IsInteger2 fields must be
            // non-negative integers, while IsInteger3 fields, such as withheld social security,
            // only need to be numbers. The base and total field groups are checked through
            // CheckBaseText and CheckTotalText.
            if (cboSalaryMonth.SelectedIndex == -1)
            {
                MessageBox.Show("请选择工资月份", "验证");
                cboSalaryMonth.Focus();
                return false;
            }

            if (cboTeacher.SelectedIndex < 1)
            {
                MessageBox.Show("请选择教师", "验证");
                cboTeacher.Focus();
                return false;
            }

            if (!CheckBaseText())
                return false;
            if (!DataValidate.IsInteger2(this.txtBaseSum.Text))
            {
                MessageBox.Show("以上小计数额必须是数字，且大于等于0，请正确输入", "验证");
                txtBaseSum.Focus();
                return false;
            }
            if (!DataValidate.IsInteger2(this.txtBaseTotal.Text))
            {
                MessageBox.Show("基础工资核定数额必须是数字，且大于等于0，请正确输入", "验证");
                txtBaseTotal.Focus();
                return false;
            }
            if (!CheckTotalText())
                return false;
            if (!DataValidate.IsInteger2(this.txtWorkSum.Text))
            {
                MessageBox.Show("以上合计数额必须是数字，且大于等于0，请正确输入", "验证");
                txtWorkSum.Focus();
                return false;
            }
            if (!DataValidate.IsInteger2(this.txtWorkTotal.Text))
            {
                MessageBox.Show("最终核定数额必须是数字，且大于等于0，请正确输入", "验证");
                txtWorkTotal.Focus();
                return false;
            }
            if (!DataValidate.IsInteger3(txtSocialSecurity.Text))
            {
                MessageBox.Show("代扣社保数额必须是数字，请正确输入", "验证");
                txtSocialSecurity.Focus();
                return false;
            }
            if (!DataValidate.IsInteger2(txtSocialSecurityContribution.Text))
            {
                MessageBox.Show("最终核定数额必须是数字，且大于等于0，请正确输入", "验证");
                txtSocialSecurityContribution.Focus();
                return false;
            }
            if (!DataValidate.IsInteger2(this.txtRealityWorkTotal.Text))
            {
                MessageBox.Show("实发工资数额必须是数字，且大于等于0，请正确输入", "验证");
                txtRealityWorkTotal.Focus();
                return false;
            }

            if (cboAccountsClass.SelectedIndex == -1)
            {
                MessageBox.Show("必须选择记账部门", "验证");
                cboAccountsClass.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Shared by btnBaseSum_Click and ValidateDate, so changing which fields it checks affects
        /// both summing and saving.
        /// </summary>
        private bool CheckBaseText()
        {
            if (!DataValidate.IsInteger2(this.txtBasePayNum.Text))
            {
                MessageBox.Show("基本工资数额必须是数字，且大于等于0，请正确输入", "验证");
                txtBasePayNum.Focus();
                return false;
            }
            if (!DataValidate.IsInteger2(this.txtEducationNum.Text))
            {
                MessageBox.Show("学历工资数额必须是数字，且大于等于0，请正确输入", "验证");
                txtEducationNum.Focus();
                return false;
            }
            if (!DataValidate.IsInteger2(this.txtDiplomaNum.Text))
            {
                MessageBox.Show("专业工资数额必须是数字，且大于等于0，请正确输入", "验证");
                txtDiplomaNum.Focus();
                return false;
            }
            if (!DataValidate.IsInteger2(this.txtPositionNum.Text))
            {
                MessageBox.Show("职位工资数额必须是数字，且大于等于0，请正确输入", "验证");
                txtPositionNum.Focus();
                return false;
            }
            if (!DataValidate.IsInteger2(this.txtWorkTimeNum.Text))
            {
                MessageBox.Show("职龄工资数额必须是数字，且大于等于0，请正确输入", "验证");
                txtWorkTimeNum.Focus();
                return false;
            }
            if (!DataValidate.IsInteger2(this.txtPhoneNum.Text))
            {
                MessageBox.Show("通讯补贴必须是数字，且大于等于0，请正确输入", "验证");
                txtPhoneNum.Focus();
                return false;
            }
            if (!DataValidate.IsInteger2(this.txtTrafficNum.Text))
            {
                MessageBox.Show("交通补贴必须是数字，且大于等于0，请正确输入", "验证");
                txtTrafficNum.Focus();
                return false;
            }
            if (!DataValidate.IsInteger2(this.txtFoodNum.Text))
            {
                MessageBox.Show("中餐补贴必须是数字，且大于等于0，请正确输入", "验证");
                txtFoodNum.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Shared by btnWokSum_Click and ValidateDate. Other income, attendance, safety bonus, educational and
        /// deduction go through IsInteger3, so they are not held to the non-negative rule that the
        /// others follow.
        /// </summary>
        private bool CheckTotalText()
        {
            if (!DataValidate.IsInteger2(txtBaseTotal.Text))
            {
                MessageBox.Show("基本工资实发必须是数字，且大于等于0", "验证");
                txtBaseTotal.Focus();
                return false;
            }
            if (!DataValidate.IsInteger2(txtLessonNum.Text))
            {
                MessageBox.Show("课时费数额必须是数字，且大于等于0", "验证");
                txtLessonNum.Focus();
                return false;
            }
            if (!DataValidate.IsInteger3(this.txtLessonOtherNum.Text))
            {
                MessageBox.Show("其他收入不能为空， 且必须是数字，请正确输入", "验证");
                txtLessonOtherNum.Focus();
                return false;
            }
            if (!DataValidate.IsInteger3(this.txtWorkAttendanceNum.Text))
            {
                MessageBox.Show("考勤数额不能为空， 且必须是数字，请正确输入", "验证");
                txtWorkAttendanceNum.Focus();
                return false;
            }
            if (!DataValidate.IsInteger3(this.txtSafeNum.Text))
            {
                MessageBox.Show("安全奖不能为空， 且必须是数字，请正确输入", "验证");
                txtSafeNum.Focus();
                return false;
            }
            if (!DataValidate.IsInteger3(this.txtEducationalNum.Text))
            {
                MessageBox.Show("教务数额不能为空， 且必须是数字，请正确输入", "验证");
                txtEducationalNum.Focus();
                return false;
            }
            if (!DataValidate.IsInteger3(this.txtDeductNum.Text))
            {
                MessageBox.Show("代扣其他不能为空， 且必须是数字，请正确输入", "验证");
                txtDeductNum.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Wired to the TextChanged events of txtWorkTotal, txtSocialSecurity,
        /// txtSocialSecurityContribution and txtDeductNum. When any of the four fails its numeric
        /// test, both derived boxes keep their old values.
        /// </summary>
        private void txtWorkTotal_TextChanged(object sender, EventArgs e)
        {
            if (DataValidate.IsInteger3(txtWorkTotal.Text) && DataValidate.IsInteger3(this.txtSocialSecurity.Text) && DataValidate.IsInteger3(this.txtSocialSecurityContribution.Text) && DataValidate.IsInteger3(this.txtDeductNum.Text))
            {
                // Actual pay adds social security and deduction to the total as entered, so they
                // must be entered with the sign they should have. For example, 5000 + (-300) +
                // (-50) = 4650.
                this.txtRealityWorkTotal.Text = (System.Convert.ToInt32(this.txtWorkTotal.Text) + System.Convert.ToInt32(this.txtSocialSecurity.Text) + System.Convert.ToInt32(this.txtDeductNum.Text)).ToString();
                // Wage total is the final total plus withheld social security plus the
                // contribution; for example, 5000 + (-300) + 600 = 5300.
                this.txtWageTotal.Text = (System.Convert.ToInt32(this.txtWorkTotal.Text) + System.Convert.ToDecimal(this.txtSocialSecurity.Text) + System.Convert.ToInt32(this.txtSocialSecurityContribution.Text)).ToString();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Follows the same validation as adding, but needs the record ID shown in txtSalaryID,
        /// which only the model constructor fills, and sends the model to UpdateSalaryById.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (!ValidateDate()) return;

            if (string.IsNullOrEmpty(txtSalaryID.Text))
            {
                MessageBox.Show("没有ID号 ，不能更改工资表", "错误提示");
                return;
            }

            Models.Salary model = new Models.Salary
            {
                SalaryID = Convert.ToInt32(txtSalaryID.Text),
                SalaryMonth = Convert.ToInt32(cboSalaryMonth.SelectedValue),
                ClassId = AdminClassId,
                TeacherId = Convert.ToInt32(cboTeacher.SelectedValue),
                TeacherName = cboTeacher.Text,
                PostTypeName = lblPostTypeName.Text,
                BasePayName = cboBasePay.Text,
                BasePayNum = Convert.ToInt32(txtBasePayNum.Text),
                EducationName = lblEducation.Text,
                EducationNum = Convert.ToInt32(txtEducationNum.Text),
                DiplomaName = lblDiploma.Text,
                DiplomaNum = Convert.ToInt32(txtDiplomaNum.Text),
                WorkBeginDate = Convert.ToDateTime(lblWorkBeginDate.Text),
                WorkMonth = Convert.ToInt32(txtWorkMonth.Text),
                WorkTimeNum = Convert.ToInt32(txtWorkTimeNum.Text),
                PositionName = lblPosition.Text,
                PositionNum = Convert.ToInt32(txtPositionNum.Text),
                PhoneNum = Convert.ToInt32(txtPhoneNum.Text),
                TrafficNum = Convert.ToInt32(txtTrafficNum.Text),
                FoodNum = Convert.ToInt32(txtFoodNum.Text),
                levelName = lbllevelName.Text,
                BaseTotal = Convert.ToInt32(txtBaseTotal.Text),
                BaseTotalDemo = txtBaseTotalDemo.Text,
                LessonNum = Convert.ToInt32(txtLessonNum.Text),
                LessonOtherNum = Convert.ToInt32(txtLessonOtherNum.Text),
                LessonDemo = txtLessonDemo.Text,
                WorkAttendanceNum = Convert.ToInt32(txtWorkAttendanceNum.Text),
                SafeNum = Convert.ToInt32(txtSafeNum.Text),
                EducationalNum = Convert.ToInt32(txtEducationalNum.Text),
                DeductNum = Convert.ToInt32(txtDeductNum.Text),
                EducationalDemo = txtEducationalDemo.Text,
                WorkTotal = Convert.ToInt32(txtWorkTotal.Text),
                SocialSecurity = Convert.ToInt32(txtSocialSecurity.Text),
                SocialSecurityContribution = Convert.ToInt32(txtSocialSecurityContribution.Text),
                RealityWorkTotal = Convert.ToInt32(txtRealityWorkTotal.Text),
                SalaryLock = (ckbSalaryLock.Checked == true) ? "是" : "否",
                SalaryShow = (ckbSalaryShow.Checked == true) ? "是" : "否",
                AccountsClassId = Convert.ToInt32(cboAccountsClass.SelectedValue),
                AccountsClassName = cboAccountsClass.Text
            };
            try
            {
                objSalaryManager.UpdateSalaryById(model);
                this.DialogResult = DialogResult.OK;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("修改工资表发生错误：" + ex.Message, "错误提示");
            }
        }

        /// <summary>
        /// Asks for confirmation first; the ID check inside means a form opened in add mode can
        /// never delete.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("真的要删除工资表吗？", "删除提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                if (string.IsNullOrEmpty(txtSalaryID.Text))
                {
                    MessageBox.Show("没有ID号 ，不能删除工资表", "错误提示");
                    return;
                }
                try
                {
                    objSalaryManager.DeleteSalary(Convert.ToInt32(txtSalaryID.Text));
                    this.DialogResult = DialogResult.OK;
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show("删除工资表发生错误：" + ex.Message, "错误提示");
                }
            }
        }
        /// <summary>
        /// 读取课时费和收入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLessonNum_Click(object sender, EventArgs e)
        {
            // Fills the lesson fee and other income for the selected teacher and month,
            // overwriting whatever was typed there.
            if (cboTeacher.SelectedIndex < 1)
            {
                MessageBox.Show("请选择教师", "验证");
                cboTeacher.Focus();
                return;
            }
            // The salary month is parsed as yyyyMM into the first day of that month.
            DateTime SalaryMonth = new DateTime(Convert.ToInt32(cboSalaryMonth.SelectedValue.ToString().Substring(0, 4)), Convert.ToInt32(cboSalaryMonth.SelectedValue.ToString().Substring(4, 2)), 1);
            // The lesson fee is the SumPeriod of the teacher's call total for the month, converted
            // to int.
            this.txtLessonNum.Text = System.Convert.ToInt32(objCallManager.GetTotal(Convert.ToInt32(cboTeacher.SelectedValue), SalaryMonth).SumPeriod).ToString();
            // Other income is totalled between the first day of the salary month and the first day
            // of the following month.
            this.txtLessonOtherNum.Text = objMarketingExpensesManager.GetTotalTeacherId(SalaryMonth, SalaryMonth.AddMonths(1), Convert.ToInt32(cboTeacher.SelectedValue)).ToString();
        }

        private void txtLessonOtherNum_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Opens the marketing detail dialog for the same teacher and month range; the income
            // box is not refreshed when the dialog closes.
            DateTime SalaryMonth = new DateTime(Convert.ToInt32(cboSalaryMonth.SelectedValue.ToString().Substring(0, 4)), Convert.ToInt32(cboSalaryMonth.SelectedValue.ToString().Substring(4, 2)), 1);
            int TeacherId = Convert.ToInt32(this.cboTeacher.SelectedValue);
            using (FrmMarketing dlg = new FrmMarketing(SalaryMonth, SalaryMonth.AddMonths(1), TeacherId)) dlg.ShowDialog();
        }

        private void btnLessonOtherNum_Click(object sender, EventArgs e)
        {
            // The button does the same as double-clicking the income box: it shows the marketing
            // details for the teacher and month without changing any field here.
            DateTime SalaryMonth = new DateTime(Convert.ToInt32(cboSalaryMonth.SelectedValue.ToString().Substring(0, 4)), Convert.ToInt32(cboSalaryMonth.SelectedValue.ToString().Substring(4, 2)), 1);
            int TeacherId = Convert.ToInt32(this.cboTeacher.SelectedValue);
            using (FrmMarketing dlg = new FrmMarketing(SalaryMonth, SalaryMonth.AddMonths(1), TeacherId)) dlg.ShowDialog();
        }

    }
}
