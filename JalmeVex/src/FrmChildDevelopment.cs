/*
 * Lets staff pick a child, browse that child's learning targets filtered by domain and age band,
 * record a status for a target by double-clicking its row, and replace the browsing view with a
 * plan imported from an XML file. Choosing a child fills txtStudentId. Its change handler then
 * shows either the stored imported plan with the filters locked, or the full default list with the
 * filters open. An import runs the file dialog, file-name check and XML parsing in ReadXmlFile,
 * then validation and saving in GetDevelopmentTargetlist, then rebinding in the click handler.
 * Clearing deletes the stored plan and falls back to the default list through the same loader, and
 * all data access goes through one shared manager instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.IO;


namespace JalmeVex
{
    /// <summary>
    /// 儿童学习纲要管理界面
    /// </summary>
    public partial class FrmChildDevelopment : Form
    {
        /// <summary>
        /// Key under which the imported plan is stored and read back; an imported XML file is also
        /// accepted only if its root type attribute equals this exact text.
        /// </summary>
        private const string ImportedTargetCategory = "PEP3_IEP_Plan";
        /// <summary>
        /// Upper bound on the trimmed plan text, checked before saving: 3000 characters are
        /// accepted, 3001 are rejected.
        /// </summary>
        private const int MaxImportedValueLength = 3000;

        //儿童学习纲要BLL
        BLL.ChildDevelopmentManager objChildDevelopmentTargetManager = new BLL.ChildDevelopmentManager();

        //发展年龄
        RadioButton[] radYear = new RadioButton[6];

        //状态
        RadioButton[] radStatus = new RadioButton[5];

        /// <summary>
        /// Sets the starting state: the import-time label is hidden and clearing is off until a
        /// stored plan is found for a child.
        /// </summary>
        public FrmChildDevelopment()
        {
            InitializeComponent();
            // Keeps only the six designer columns, which bind by DataPropertyName; with
            // auto-generation each public property of the bound model would add its own column.
            dgvChildDevelopment.AutoGenerateColumns = false;
            lblImportedAt.Visible = false;
            btnClearTarget.Enabled = false;
            // Runs after InitializeComponent so the status options it unchecks and disables
            // already exist.
            setRight(Program.objCurrentAdmin);
            // The index in this array is the age-band value sent to the manager, so the order must
            // stay 0 to 5; rad3Year sits at index 3, so selecting it queries band 3.
            radYear = new RadioButton[] { rad0Year, rad1Year, rad2Year, rad3Year, rad4Year, rad5Year };
            // Replaces the field's initial array; the handlers scan it for the checked domain,
            // whose caption text becomes the domain filter.
            radStatus = new RadioButton[] { radAll, radrz, radyylj, radyybd, radxjr, raddjr, radqgsh, radshzl };
        }

        /// <summary>
        /// 根据登录管理员权限设置按钮
        /// </summary>
        /// <param name="sysAdmin"></param>
        private void setRight(Models.SysAdmin sysAdmin)
        {
            //如果登录管理员是超级管理员就直接返回
            if (sysAdmin.RoleType < 2)
            {
                // Role types below 2 keep every status option enabled; only types 2 and above are
                // checked against RightCode.
                return;
            }
            //分等级设置菜单使用权
            if (!sysAdmin.RightCode.Contains("ChildDevFinish"))
            {
                // Unchecking radStart as well as disabling it leaves no status option selected, so
                // a double-click shows the prompt to choose a status unless the delete option is
                // enabled and chosen.
                this.radStart.Checked = false;
                this.radStart.Enabled = false;
                this.radPause.Enabled = false;
                this.radFinish.Enabled = false;
                this.radExisting.Enabled = false;
            }
            // RightCode is searched for the whole code, and the delete right is checked independently of
            // the finish right.
            if (!sysAdmin.RightCode.Contains("ChildDevDel"))
            {
                this.radDel.Enabled = false;
            }
        }

        /// <summary>
        /// 点击查找儿童
        /// </summary>
        /// <param name="sender">发送控件</param>
        /// <param name="e">事件</param>
        private void btnAddStudent_Click(object sender, EventArgs e)
        {
            FrmStudentList studentList = new FrmStudentList();
            // Only an OK result with a non-null student changes anything; cancelling keeps the
            // current child.
            if (studentList.ShowDialog() == DialogResult.OK)
            {
                Models.StudentInfo studentInfo = studentList.retuenStudentInfo;
                if (studentInfo != null)
                {
                    // Setting the id text raises txtStudentId_TextChanged, which reloads the grid;
                    // picking the same child again leaves the text unchanged, so no reload
                    // happens.
                    txtStudentId.Text = studentInfo.StudentId.ToString();
                    txtStudentName.Text = studentInfo.StudentName.ToString();
                }
            }
        }

        /// <summary>
        /// 学生姓名改变事件
        /// </summary>
        /// <param name="sender">发送控件</param>
        /// <param name="e">事件</param>
        private void txtStudentId_TextChanged(object sender, EventArgs e)
        {
            // An empty id locks both filter groups and the import button and hides the
            // imported-plan indicators.
            if (string.IsNullOrEmpty(txtStudentId.Text))
            {
                grpStatus.Enabled = false;
                grpYears.Enabled = false;
                btnImportTarget.Enabled = false;
                SetImportedTargetUi(null);
                return;
            }
            grpStatus.Enabled = true;
            grpYears.Enabled = true;
            btnImportTarget.Enabled = true;
            // Clearing the domain buttons raises CheckedChanged on the one that was checked, but
            // radStatus_CheckedChanged ignores buttons losing their check, so no query runs here;
            // the age band keeps its selection.
            this.radAll.Checked = false;
            this.radrz.Checked = false;
            this.radyylj.Checked = false;
            this.radyybd.Checked = false;
            this.radxjr.Checked = false;
            this.raddjr.Checked = false;
            this.radqgsh.Checked = false;
            this.radshzl.Checked = false;
            int studentId;
            // TryParse keeps non-numeric text from reaching the loader, which may lock the filter
            // groups that were just enabled above.
            if (int.TryParse(txtStudentId.Text, out studentId))
            {
                LoadImportedTargetOrDefault(studentId);
            }
        }

        /// <summary>
        /// Chooses between two views for a child. A stored plan with non-blank text drives the grid
        /// through its encodings and locks the domain and age filters. Otherwise all targets load
        /// with domain "全部" and -1 for both numeric filters, and the filters are unlocked.
        /// </summary>
        private void LoadImportedTargetOrDefault(int studentId)
        {
            Models.ChildImportedTarget importedTarget = objChildDevelopmentTargetManager.GetImportedTarget(studentId, ImportedTargetCategory);
            if (importedTarget != null && !string.IsNullOrWhiteSpace(importedTarget.TargetValue))
            {
                List<Models.ChildDevelopmentTarget> targetlist =
                    objChildDevelopmentTargetManager.GetChildDevelopmentByEncodings(importedTarget.TargetValue, studentId);
                dgvChildDevelopment.DataSource = new BindingList<Models.ChildDevelopmentTarget>(
                    targetlist ?? new List<Models.ChildDevelopmentTarget>());
                grpStatus.Enabled = false;
                grpYears.Enabled = false;
                SetImportedTargetUi(importedTarget);
                return;
            }
            List<Models.ChildDevelopmentTarget> defaultTargets =
                objChildDevelopmentTargetManager.GetAllChildDevelopmentTarget("全部", studentId, -1, -1);
            dgvChildDevelopment.DataSource = new BindingList<Models.ChildDevelopmentTarget>(
                defaultTargets ?? new List<Models.ChildDevelopmentTarget>());
            grpStatus.Enabled = true;
            grpYears.Enabled = true;
            SetImportedTargetUi(null);
        }

        /// <summary>
        /// Keeps the label, clear button and import caption in step; it uses the same non-blank
        /// rule as the loader to decide whether a plan counts as present, and null means none.
        /// </summary>
        private void SetImportedTargetUi(Models.ChildImportedTarget importedTarget)
        {
            bool hasImported = importedTarget != null && !string.IsNullOrWhiteSpace(importedTarget.TargetValue);
            lblImportedAt.Visible = hasImported;
            // The time is shown to the minute, in year-month-day order.
            lblImportedAt.Text = hasImported
                ? string.Format("导入时间：{0:yyyy-MM-dd HH:mm}", importedTarget.ImportedAt)
                : string.Empty;
            btnClearTarget.Enabled = hasImported;
            btnImportTarget.Text = hasImported ? "更新目标" : "导入目标";
        }
        
        /// <summary>
        /// 领域状态选择事件
        /// </summary>
        /// <param name="sender">查询数字类别选择事件</param>
        /// <param name="e">事件</param>
        private void radStatus_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton radButton = (RadioButton)sender;
            // CheckedChanged fires for both the button losing its check and the one gaining it;
            // only the newly checked one queries, so each domain switch runs a single lookup.
            if (radButton.Checked)
            {
                int re = 0;
                // Index 0 is kept when no age band is checked, so the first band is the default.
                foreach (RadioButton radyear in this.radYear)
                {
                    if (radyear.Checked)
                    {
                        re = Array.IndexOf(radYear, radyear);
                        break;
                    }
                }
                // The button caption is passed as the domain filter, so renaming a caption changes
                // the query; Convert.ToInt32 requires the id box to hold a number.
                BindingList<Models.ChildDevelopmentTarget> Develop =
                    new BindingList<Models.ChildDevelopmentTarget>(this.objChildDevelopmentTargetManager.GetAllChildDevelopmentTarget(radButton.Text, Convert.ToInt32(this.txtStudentId.Text), re,-1));
                this.dgvChildDevelopment.DataSource = Develop;
            }
        }

        /// <summary>
        /// 发展年龄选择事件
        /// </summary>
        /// <param name="sender">查询数字类别选择事件</param>
        /// <param name="e">事件</param>
        private void radYear_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton radButton = (RadioButton)sender;
            int re = 0;
            // Unlike the domain handler, this one queries for both buttons in a switch. The button
            // losing its check queries with band 0, then the newly checked button queries with its
            // own index, and that last binding is what stays shown.
            if (radButton.Checked)
            {
                re = Array.IndexOf(radYear, radButton);
            }
            // With no domain checked, as right after a child is chosen, the filter falls back to
            // "全部".
            string tg = "全部";
            foreach(RadioButton radstatus in radStatus)
            {
                if (radstatus.Checked)
                {
                    tg = radstatus.Text;
                    break;
                }
            }
            BindingList<Models.ChildDevelopmentTarget> Develop =
                new BindingList<Models.ChildDevelopmentTarget>(this.objChildDevelopmentTargetManager.GetAllChildDevelopmentTarget(tg, Convert.ToInt32(this.txtStudentId.Text), re, -1));
            this.dgvChildDevelopment.DataSource = Develop;
        }

        /// <summary>
        /// 点击列标题排序
        /// </summary>
        /// <param name="sender">发送控件</param>
        /// <param name="e">事件</param>
        private void dgvPEP3_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Sorting is handed to a shared helper, typed to the grid's model class.
            Common.DataGridViewStyle.SortDataView<Models.ChildDevelopmentTarget>(sender, e);
        }

        /// <summary>
        /// 刷新当前行的目标状态
        /// </summary>
        /// <param name="goalType">目标状态</param>
        private void RefreshCurrentGoalStatus(int goalType)
        {
            // Updates the bound object in place instead of reloading from the manager; nothing
            // changes if the current row has no target bound.
            Models.ChildDevelopmentTarget target = dgvChildDevelopment.CurrentRow?.DataBoundItem as Models.ChildDevelopmentTarget;
            if (target != null)
            {
                target.GoalType = goalType;
            }
            if (dgvChildDevelopment.CurrentRow != null)
            {
                // Repaints only this row, so the new state shows without rebinding and the current
                // position is kept.
                dgvChildDevelopment.InvalidateRow(dgvChildDevelopment.CurrentRow.Index);
            }
        }

        /// <summary>
        /// 目标状态改变事件
        /// </summary>
        /// <param name="sender">操作控件</param>
        /// <param name="e">事件</param>
        private void dgvPEP3_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Nothing is recorded without a child id, because the id goes into the record.
            if (string.IsNullOrEmpty(this.txtStudentId.Text))
            {
                MessageBox.Show("请选择儿童", "信息提示");
                this.btnAddStudent.Focus();
                return;
            }
            // Ignores double-clicks on headers or when no bound target row is current.
            if (e.RowIndex < 0 || !(dgvChildDevelopment.CurrentRow?.DataBoundItem is Models.ChildDevelopmentTarget))
            {
                return;
            }
            // Zero means no status chosen; all five options share one group box, so at most one of
            // the checks below matches.
            int goalType = 0;
            if (this.radStart.Checked)
            {
                goalType = 90203;
            }
            if (this.radFinish.Checked)
            {
                goalType = 90202;
            }
            if (this.radPause.Checked)
            {
                goalType = 90204;
            }
            if (this.radExisting.Checked)
            {
                goalType = 90201;
            }
            if(this.radDel.Checked)
            {
                // -1 marks deletion and routes the record to DeleteGoalManagement instead of an
                // insert.
                goalType = -1;
            }
            if(goalType == 0)
            {
                MessageBox.Show("请选择目标状态", "信息提示");
                return;
            }
            // The record carries the current class, the child, the row's encoding read from the
            // column named TargetEncoding, and the logged-in admin's name; renaming that column
            // breaks this lookup.
            Models.GoalManagement goalManagement = new Models.GoalManagement()
            {
                ClassId = Program.objCurrentAdmin.CurrentClassId,
                LessonId = 90101,//儿童学习纲要
                StudentId = Convert.ToInt32(this.txtStudentId.Text),
                StudentName = this.txtStudentName.Text,
                TargetEncoding = dgvChildDevelopment.CurrentRow.Cells["TargetEncoding"].Value.ToString(),
                CreateName = Program.objCurrentAdmin.AdminName,
                GoalType= goalType
            };
            if (goalType == -1)
            {
                // The row is updated only when the manager reports at least one affected record; a
                // zero result leaves the grid as it was and shows no message.
                if (this.objChildDevelopmentTargetManager.DeleteGoalManagement(goalManagement) > 0)
                {
                    RefreshCurrentGoalStatus(-1);
                }
            }
            else
            {
                if (this.objChildDevelopmentTargetManager.InsertGoalManagement(goalManagement) > 0)
                {
                    RefreshCurrentGoalStatus(goalType);
                }
            }
        }

        /// <summary>
        /// 点击导入目标事件
        /// </summary>
        /// <param name="sender">发送控件</param>
        /// <param name="e">事件</param>
        private void btnImportTarget_Click(object sender, EventArgs e)
        {
            // Convert.ToInt32 relies on the import button being enabled only while the id box is
            // filled.
            List<Models.ChildDevelopmentTarget> targetlist =
                this.GetDevelopmentTargetlist(this.txtStudentName.Text, Convert.ToInt32(this.txtStudentId.Text));
            // A null list means the import failed or was cancelled, and the grid and filters stay
            // as they were.
            if (targetlist != null)
            {
                BindingList<Models.ChildDevelopmentTarget> Develop =
                    new BindingList<Models.ChildDevelopmentTarget>(targetlist);
                this.dgvChildDevelopment.DataSource = Develop;
                // The filters are locked because the grid now shows the imported plan rather than
                // a domain or age query.
                this.grpYears.Enabled = false;
                this.grpStatus.Enabled = false;
            }
        }

        /// <summary>
        /// 获取儿童学习纲要
        /// </summary>
        /// <param name="studentName">学生姓名</param>
        private List<Models.ChildDevelopmentTarget> GetDevelopmentTargetlist(string studentName, int studentId)
        {
            // The steps run in order. It reads the file, checks that a child is selected, checks
            // the type, then trims and checks the text. It then saves the text with the current
            // time, reads the saved record back for the label, and looks up targets by the
            // imported encodings. Any failure shows a message and returns null.
            Models.XmlReadResult readResult = this.ReadXmlFile(studentName);
            if (readResult.Success)
            {
                if (string.IsNullOrEmpty(this.txtStudentId.Text))
                {
                    this.btnAddStudent.Focus();
                    MessageBox.Show("请选择儿童", "信息提示");
                    return null;
                }
                // An exact, case-sensitive comparison against the category key.
                if (readResult.Type != ImportedTargetCategory)
                {
                    MessageBox.Show("数据格式不对！", "信息提示");
                    return null;
                }
                string importedValue = (readResult.Value ?? string.Empty).Trim();
                if (string.IsNullOrEmpty(importedValue))
                {
                    MessageBox.Show("导入目标内容为空", "信息提示");
                    return null;
                }
                // The length is counted after trimming, so surrounding whitespace does not count
                // toward the limit.
                if (importedValue.Length > MaxImportedValueLength)
                {
                    MessageBox.Show("导入内容超过3000字符，请调整后重试", "信息提示");
                    return null;
                }
                int saveResult = objChildDevelopmentTargetManager.SaveImportedTarget(
                    studentId,
                    ImportedTargetCategory,
                    importedValue,
                    DateTime.Now);
                if (saveResult <= 0)
                {
                    MessageBox.Show("导入目标保存失败，请稍后重试", "信息提示");
                    return null;
                }
                // The label shows the time the manager returns for the saved record, not the value
                // passed in.
                Models.ChildImportedTarget saved = objChildDevelopmentTargetManager.GetImportedTarget(studentId, ImportedTargetCategory);
                SetImportedTargetUi(saved);
                MessageBox.Show("导入目标已保存", "信息提示");
                // The list is built from the same trimmed text that was saved, so it matches what
                // LoadImportedTargetOrDefault shows for this child later.
                return objChildDevelopmentTargetManager.GetChildDevelopmentByEncodings(importedValue, studentId);
            }
            // Cancelling the file dialog also ends here and is shown as an error carrying the
            // cancel message.
            MessageBox.Show("导入计划数据失败：" + readResult.ErrorMessage, 
                "错误", 
                MessageBoxButtons.OK, 
                MessageBoxIcon.Error);
            return null;
        }

        /// <summary>
        /// 读取XML文件的Type和Value属性（核心实现）
        /// </summary>
        /// <param name="studentName">学生姓名:用于儿童保护</param>
        /// <returns>读取结果</returns>
        private Models.XmlReadResult ReadXmlFile(string studentName)
        {
            // Expects a root element with a non-empty type attribute and a child element named
            // value. The first missing piece ends the read with its own message, and Success is
            // true only when the whole path completes.
            Models.XmlReadResult result = new Models.XmlReadResult();

            // 文件对话框
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Title = "选择XML文件";
                dlg.Filter = "XML文件 (*.xml)|*.xml|所有文件 (*.*)|*.*";
                dlg.FilterIndex = 1;
                dlg.RestoreDirectory = true;

                if (dlg.ShowDialog() != DialogResult.OK)
                {
                    result.Success = false;
                    result.ErrorMessage = "用户取消了文件选择";
                    return result;
                }

                string xmlFilePath = dlg.FileName;


                // 核实文件是否真的存在
                if (!File.Exists(xmlFilePath))
                {
                    result.Success = false;
                    result.ErrorMessage = "文件不存在：" + xmlFilePath;
                    return result;
                }
                // The part of the file name before the first underscore is compared with the
                // child's name, so for X_plan.xml the prefix X is checked. A name with no
                // underscore skips the check, and a mismatch asks before going on.
                string[] isBelongTA = dlg.SafeFileName.Split('_');
                if (isBelongTA.Length > 1)
                {
                    if (isBelongTA[0] != studentName)
                    {
                       if(MessageBox.Show("这个不是" + studentName + "的计划文件，是否继续导入？", "提示", MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            result.Success = false;
                            result.ErrorMessage = "计划文件不相符";
                            return result;
                        }
                    }
                }
                // Load and parse errors become a failed result instead of escaping to the click
                // handler; the narrower catches come first so their messages apply.
                try
                {
                    // 加载XML文件
                    XDocument xDoc = XDocument.Load(xmlFilePath);
                    XElement rootElement = xDoc.Root;

                    if (rootElement == null)
                    {
                        result.Success = false;
                        result.ErrorMessage = "XML文件格式错误：未找到根节点";
                        return result;
                    }

                    // 获取type属性
                    XAttribute typeAttribute = rootElement.Attribute("type");
                    if (typeAttribute == null || string.IsNullOrEmpty(typeAttribute.Value))
                    {
                        result.Success = false;
                        result.ErrorMessage = "XML文件中未找到有效的type属性";
                        return result;
                    }

                    // 获取value元素
                    XElement valueElement = rootElement.Element("value");
                    // XElement.Value joins all text inside value, including nested elements, and
                    // an empty result counts as missing.
                    if (valueElement == null || string.IsNullOrEmpty(valueElement.Value))
                    {
                        result.Success = false;
                        result.ErrorMessage = "XML文件中未找到有效的value元素";
                        return result;
                    }

                    // 成功读取
                    result.Success = true;
                    result.Type = typeAttribute.Value;
                    result.Value = valueElement.Value;
                    result.ErrorMessage = string.Empty;
                }
                catch (UnauthorizedAccessException ex)
                {
                    result.Success = false;
                    result.ErrorMessage = "权限不足，无法读取文件：" + ex.Message;
                }
                catch (XmlException ex)
                {
                    result.Success = false;
                    result.ErrorMessage = "XML格式错误（可能文件已损坏）：" + ex.Message;
                }
                catch (Exception ex)
                {
                    result.Success = false;
                    result.ErrorMessage = "读取失败：" + ex.Message;
                }
            }

            return result;
        }

        /// <summary>
        /// DataGridView行号
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void dgvChildDevelopment_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Row numbers are drawn by a shared helper after each row paints.
            Common.DataGridViewStyle.DgvRowPostPaint(sender as DataGridView, e);
        }

        private void btnClearTarget_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtStudentId.Text))
            {
                return;
            }
            int studentId = Convert.ToInt32(txtStudentId.Text);
            Models.ChildImportedTarget importedTarget =
                objChildDevelopmentTargetManager.GetImportedTarget(studentId, ImportedTargetCategory);
            // When no plan is stored there is nothing to confirm or delete, so the view is just
            // reset to the default list.
            if (importedTarget == null)
            {
                SetImportedTargetUi(null);
                LoadImportedTargetOrDefault(studentId);
                return;
            }
            // The user is asked first because the stored plan is deleted as soon as this is
            // confirmed.
            DialogResult result = MessageBox.Show("确定要清空已导入目标吗？", "信息提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result != DialogResult.Yes)
            {
                return;
            }
            int clearResult = objChildDevelopmentTargetManager.DeleteImportedTarget(studentId, ImportedTargetCategory);
            // A result of zero or below keeps the plan and the locked view, and shows a retry
            // message.
            if (clearResult <= 0)
            {
                MessageBox.Show("清空导入目标失败，请稍后重试", "信息提示");
                return;
            }
            SetImportedTargetUi(null);
            // Reloading falls back to the full target list and re-enables the domain and age
            // filters.
            LoadImportedTargetOrDefault(studentId);
            MessageBox.Show("已清空导入目标", "信息提示");
        }

    }
}
