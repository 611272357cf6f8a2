/*
 * Builds one rehabilitation training log from this form. Picking a child loads that child's goals,
 * picking a goal loads its teaching resources, and dragging a resource row onto one of four step
 * boxes fills that step's content and records the goal selected at drop time. On save,
 * getRehabilitationLog turns each non-blank step into a LogSection through the matching
 * GetLogDateN check-and-format method, adds the summary, checks child, recorder, reviewer and
 * dates, and collects the distinct goals from the four logTarget fields. btnAdd_Click passes the
 * result to the log manager and closes with OK only when that call returns true.
 */
using BLL;
using Common;
using JalmeVex;
using Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace JalmeVex
{
    public partial class FrmSiGoal : Form
    {
        /// <summary>
        /// Shared cap, in characters, on each section's LogData. It also limits typing in the
        /// summary box, while step strings are checked after they are built because their free-text
        /// part has no cap on the form.
        /// </summary>
        private const int LogDataMaxLength = 1000;

        CallManager objCallManager = new CallManager();
        GoalManagementManager objGoalManagement = new GoalManagementManager();
        SiManager objSiManager = new SiManager();
        RehabilitationLogManager objRehabilitationLogManager = new RehabilitationLogManager();

        StudentInfoManager objStudentInfoManager = new StudentInfoManager();
        TeacherInfoManager objTeacherInfoManager = new TeacherInfoManager();

        /// <summary>
        /// Read by the caller after the form closes with DialogResult.OK. btnAdd_Click overwrites
        /// it on every attempt, so after a failed validation it holds null.
        /// </summary>
        public RehabilitationLog returnModel = new RehabilitationLog();

        /// <summary>
        /// Set by MouseDown on a grid row and cleared once MouseMove starts the drag, so one press
        /// starts at most one drag.
        /// </summary>
        bool isDragging = false;

        DataGridViewRow selectedRow;

        /// <summary>
        /// One entry per step box, filled only by a drop on that box. Each holds the goal selected
        /// when the drop happened, so steps can carry different goals if the selection changes
        /// between drops. A step typed by hand leaves its entry null.
        /// </summary>
        LogTarget logTarget1 = null, logTarget2 = null, logTarget3 = null, logTarget4 = null;

        public FrmSiGoal()
        {
            InitializeComponent();
            // Without this, binding would add a column for every model property next to the
            // designer columns that the handlers read by name.
            dgvStudent.AutoGenerateColumns = false;
            dgvResource.AutoGenerateColumns = false;
            txtLogData5.MaxLength = LogDataMaxLength;
            //审核时间与记录时间同一起始值
            dtpLogCheckDate.Value = dtpLoggingDate.Value;
            //训练方案
            cboGoal.ValueMember = "TargetEncoding";
            cboGoal.DisplayMember = "TargetName";

            //学生
            BindingList<StudentInfo> list1 = new BindingList<StudentInfo>(objStudentInfoManager.GetAllStudentInfo(Program.objCurrentAdmin.CurrentClassId.ToString(), 1));
            dgvStudent.DataSource = list1;


            //记录人
            cboLoggingName.DisplayMember = "TeacherName";
            cboLoggingName.ValueMember = "TeacherId";

            List<TeacherInfo> temp = objTeacherInfoManager.GetAllTeacherInfo(Program.objCurrentAdmin.CurrentClassId, 1);
            cboLoggingName.DataSource = temp;

            // The reviewer defaults to the logged-in admin; getRehabilitationLog rejects it only
            // if the box is emptied.
            txtLogCheckName.Text = Program.objCurrentAdmin.AdminName;
        }

        /// <summary>
        /// Reads the hidden StudentId and visible StudentName cells of the current row, then
        /// rebinds the goal list for that child.
        /// </summary>
        private void dgvStudent_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvStudent.CurrentRow == null)
            {
                return;
            }
            string id = dgvStudent.CurrentRow.Cells["StudentId"].Value.ToString();
            txtStudentId.Text = id;
            txtStudentName.Text = dgvStudent.CurrentRow.Cells["StudentName"].Value.ToString();

            //根据学生获取方案
            cboGoal.DataSource = objGoalManagement.GetGoalManagementByStudentId(Convert.ToInt32(id), 20502);

            // The step and summary boxes are cleared so content typed for the previous child is
            // not saved under the new one. Rebinding cboGoal above can change its selection, which
            // runs cboGoal_SelectedIndexChanged and reloads the resource grid.
            txtContent1.Clear();
            txtContent2.Clear();
            txtContent3.Clear();
            txtContent4.Clear();
            txtLogData5.Clear();
            logTarget1 = logTarget2 = logTarget3 = logTarget4 = null;
        }


        private void cboGoal_SelectedIndexChanged(object sender, EventArgs e)
        {

            // An empty or unbound goal list gives -1; the resource grid then keeps whatever rows
            // it showed before.
            if (cboGoal.SelectedIndex == -1)
            {
                return;
            }

            // Resources are looked up by the goal's display text, not by its TargetEncoding value.
            BindingList<TeachingResource> list1 = new BindingList<TeachingResource>(objSiManager.GetTeachingResources(cboGoal.Text));
            dgvResource.DataSource = list1;
        }

        /// <summary>
        /// Only a left-button press on a data row arms a drag; HitTest gives RowIndex -1 for
        /// headers and empty space, which leaves the flag unset.
        /// </summary>
        private void dgvResource_MouseDown(object sender, MouseEventArgs e)
        {
            // 检查是否按下鼠标左键  
            if (e.Button == MouseButtons.Left)
            {
                // 获取点击的行  
                var hit = dgvResource.HitTest(e.X, e.Y);
                if (hit.RowIndex >= 0)
                {
                    selectedRow = dgvResource.Rows[hit.RowIndex];
                    isDragging = true;
                }
            }
        }

        /// <summary>
        /// DoDragDrop runs until the drop finishes or is cancelled, so the flags are reset
        /// afterwards. The payload is "[" + hidden ResourceEncoding + "]" + ResourceKey, e.g.
        /// encoding E1 and key Ball give "[E1]Ball", which becomes the step box text and later the
        /// saved ContentName.
        /// </summary>
        private void dgvResource_MouseMove(object sender, MouseEventArgs e)
        {

            // 检查是否正在拖动  
            if (isDragging && selectedRow != null)
            {
                // 开始拖放操作  
                dgvResource.DoDragDrop("[" + selectedRow.Cells["ResourceEncoding"].Value.ToString() + "]" + selectedRow.Cells["ResourceKey"].Value.ToString(), DragDropEffects.Copy);
                isDragging = false; // 拖放完成  
                selectedRow = null; // 清除选中的行  
            }
        }

        /// <summary>
        /// Shared DragEnter handler for all four step boxes, wired in the designer. Only text data
        /// gets the Copy effect; anything else keeps the default None and the box refuses the drop.
        /// </summary>
        private void txtContent1_DragEnter(object sender, DragEventArgs e)
        {

            if (e.Data.GetDataPresent(DataFormats.Text)) // 检查是否可以接受文本  
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        /// <summary>
        /// Shared DragDrop handler for all four step boxes. The dropped text replaces the box's
        /// whole content rather than appending, and sender decides which logTarget field records
        /// the goal.
        /// </summary>
        private void txtContent1_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.Text)) // 检查是否可以接受文本
            {
                string droppedText = (string)e.Data.GetData(DataFormats.Text); // 获取拖放的文本  

                ((TextBox)sender).Text = droppedText;

                if (cboGoal.SelectedValue == null)
                {
                    return;
                }

                if ((TextBox)sender == txtContent1)
                {
                    // SelectedValue is the goal's TargetEncoding and Text its TargetName, both
                    // taken at drop time; a later drop on the same box replaces the entry.
                    logTarget1 = new LogTarget() { TargetEncoding = cboGoal.SelectedValue.ToString(), TargetName = cboGoal.Text };
                }

                if ((TextBox)sender == txtContent2)
                {
                    logTarget2 = new LogTarget() { TargetEncoding = cboGoal.SelectedValue.ToString(), TargetName = cboGoal.Text };
                }
                if ((TextBox)sender == txtContent3)
                {
                    logTarget3 = new LogTarget() { TargetEncoding = cboGoal.SelectedValue.ToString(), TargetName = cboGoal.Text };
                }
                if ((TextBox)sender == txtContent4)
                {
                    logTarget4 = new LogTarget() { TargetEncoding = cboGoal.SelectedValue.ToString(), TargetName = cboGoal.Text };
                }
            }
        }


        /// <summary>
        /// Checks and formats step 1. Any failure shows its own message and returns "", which
        /// getRehabilitationLog treats as an abort without a second message. Each group's radio
        /// buttons sit in one GroupBox, so at most one per group is checked and each group adds
        /// exactly one fragment.
        /// </summary>
        private string GetLogDate1()
        {
            //判断radDegree11, radDegree12,radDegree13，必须选一个
            //radAssist11, radAssist12, radAssist13必须选一个
            //radFinsh11，radFinsh12必须选一个

            string logdate = "";
            // nudTime1 runs from 0 to 60 with a default of 10, so this check leaves 1 to 60
            // minutes.
            if (nudTime1.Value == 0)
            {
                MessageBox.Show("训练时间不能为0", "信息提示");
                return "";
            }
            if ((!radDegree11.Checked) && (!radDegree12.Checked) && (!radDegree13.Checked))
            {
                MessageBox.Show("环节1 配合程序必须选择一个", "信息提示");
                return "";
            }

            if ((!radAssist11.Checked) && (!radAssist12.Checked) && (!radAssist13.Checked))
            {
                MessageBox.Show("环节1 辅助等级必须选择一个", "信息提示");
                return "";
            }

            if ((!radFinsh11.Checked) && (!radFinsh12.Checked))
            {
                MessageBox.Show("环节1 完成情况必须选择一个", "信息提示");
                return "";
            }

            // Example: time 15, 配合, 半辅, 全部完成 and other text X give "训练时间：【15】分钟，
            // 配合程度【配合】，辅助等级【半辅】,完成情况【全部完成】,其他情况：X".
            logdate = "训练时间：【" + nudTime1.Value.ToString() + "】分钟， 配合程度" + (radDegree11.Checked ? "【配合】，" : "") + (radDegree12.Checked ? "【一般】，" : "") + (radDegree13.Checked ? "【抗拒】，" : "") + (radAssist11.Checked ? "辅助等级【全辅】," : "") +
                (radAssist12.Checked ? "辅助等级【半辅】," : "") + (radAssist13.Checked ? "辅助等级【独立完成】," : "") + (radFinsh11.Checked ? "完成情况【部分完成】" : "") + (radFinsh12.Checked ? "完成情况【全部完成】" : "");
            // Other text is appended only when non-empty; it is not trimmed, so whitespace-only
            // text is still appended.
            if (!string.IsNullOrEmpty(txtOther1.Text))
            {
                logdate += ",其他情况：" + txtOther1.Text;
            }


            return logdate;
        }

        /// <summary>
        /// Same checks and format as GetLogDate1 for step 2, reading nudTime2, the radio buttons
        /// numbered 2x and txtOther2.
        /// </summary>
        private string GetLogDate2()
        {
            //判断radDegree21, radDegree22,radDegree23，必须选一个
            //radAssist21, radAssist22, radAssist23必须选一个
            //radFinsh21，radFinsh22必须选一个

            string logdate = "";
            if (nudTime2.Value == 0)
            {
                MessageBox.Show("环节2 训练时间不能为0", "信息提示");
                return "";

            }
            if ((!radDegree21.Checked) && (!radDegree22.Checked) && (!radDegree23.Checked))
            {
                MessageBox.Show("环节2 配合程序必须选择一个", "信息提示");
                return "";
            }

            if ((!radAssist21.Checked) && (!radAssist22.Checked) && (!radAssist23.Checked))
            {
                MessageBox.Show("环节2 辅助等级必须选择一个", "信息提示");
                return "";
            }

            if ((!radFinsh21.Checked) && (!radFinsh22.Checked))
            {
                MessageBox.Show("环节2 完成情况必须选择一个", "信息提示");
                return "";
            }
            logdate = "训练时间：【" + nudTime2.Value.ToString() + "】分钟， 配合程度" + (radDegree21.Checked ? "【配合】，" : "") + (radDegree22.Checked ? "【一般】，" : "") + (radDegree23.Checked ? "【抗拒】，" : "") + (radAssist21.Checked ? "辅助等级【全辅】," : "") +
                (radAssist22.Checked ? "辅助等级【半辅】," : "") + (radAssist23.Checked ? "辅助等级【独立完成】," : "") + (radFinsh21.Checked ? "完成情况【部分完成】" : "") + (radFinsh22.Checked ? "完成情况【全部完成】" : "");
            if (!string.IsNullOrEmpty(txtOther2.Text))
            {
                logdate += ",其他情况：" + txtOther2.Text;
            }

            return logdate;
        }

        /// <summary>
        /// Same checks and format as GetLogDate1 for step 3, reading nudTime3, the radio buttons
        /// numbered 3x and txtOther3.
        /// </summary>
        private string GetLogDate3()
        {
            //判断radDegree31, radDegree32,radDegree33，必须选一个
            //radAssist31, radAssist32, radAssist33必须选一个
            //radFinsh31，radFinsh32必须选一个

            string logdate = "";
            if (nudTime3.Value == 0)
            {
                MessageBox.Show("环节3 训练时间不能为0", "信息提示");
                return "";
            }
            if ((!radDegree31.Checked) && (!radDegree32.Checked) && (!radDegree33.Checked))
            {
                MessageBox.Show("环节3 配合程序必须选择一个", "信息提示");
                return "";
            }

            if ((!radAssist31.Checked) && (!radAssist32.Checked) && (!radAssist33.Checked))
            {
                MessageBox.Show("环节3 辅助等级必须选择一个", "信息提示");
                return "";
            }

            if ((!radFinsh31.Checked) && (!radFinsh32.Checked))
            {
                MessageBox.Show("环节3 完成情况必须选择一个", "信息提示");
                return "";
            }
            logdate = "训练时间：【" + nudTime3.Value.ToString() + "】分钟， 配合程度" + (radDegree31.Checked ? "【配合】，" : "") + (radDegree32.Checked ? "【一般】，" : "") + (radDegree33.Checked ? "【抗拒】，" : "") + (radAssist31.Checked ? "辅助等级【全辅】," : "") +
                (radAssist32.Checked ? "辅助等级【半辅】," : "") + (radAssist33.Checked ? "辅助等级【独立完成】," : "") + (radFinsh31.Checked ? "完成情况【部分完成】" : "") + (radFinsh32.Checked ? "完成情况【全部完成】" : "");
            if (!string.IsNullOrEmpty(txtOther3.Text))
            {
                logdate += ",其他情况：" + txtOther3.Text;
            }

            return logdate;
        }

        /// <summary>
        /// Same checks and format as GetLogDate1 for step 4, reading nudTime4, the radio buttons
        /// numbered 4x and txtOther4.
        /// </summary>
        private string GetLogDate4()
        {
            //判断radDegree41, radDegree42,radDegree43，必须选一个
            //radAssist41, radAssist42, radAssist43必须选一个
            //radFinsh41，radFinsh42必须选一个

            string logdate = "";
            if (nudTime4.Value == 0)
            {
                MessageBox.Show("环节4 训练时间不能为0", "信息提示");
                return "";
            }
            if ((!radDegree41.Checked) && (!radDegree42.Checked) && (!radDegree43.Checked))
            {
                MessageBox.Show("环节4 配合程序必须选择一个", "信息提示");
                return "";
            }

            if ((!radAssist41.Checked) && (!radAssist42.Checked) && (!radAssist43.Checked))
            {
                MessageBox.Show("环节4 辅助等级必须选择一个", "信息提示");
                return "";
            }

            if ((!radFinsh41.Checked) && (!radFinsh42.Checked))
            {
                MessageBox.Show("环节4 完成情况必须选择一个", "信息提示");
                return "";
            }
            logdate = "训练时间：【" + nudTime4.Value.ToString() + "】分钟， 配合程度" + (radDegree41.Checked ? "【配合】，" : "") + (radDegree42.Checked ? "【一般】，" : "") + (radDegree43.Checked ? "【抗拒】，" : "") + (radAssist41.Checked ? "辅助等级【全辅】," : "") +
                (radAssist42.Checked ? "辅助等级【半辅】," : "") + (radAssist43.Checked ? "辅助等级【独立完成】," : "") + (radFinsh41.Checked ? "完成情况【部分完成】" : "") + (radFinsh42.Checked ? "完成情况【全部完成】" : "");

            if (!string.IsNullOrEmpty(txtOther4.Text))
            {
                logdate += ",其他情况：" + txtOther4.Text;
            }

            return logdate;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {

            // getRehabilitationLog returns null only after it has shown the reason, so nothing
            // more is reported here.
            returnModel = getRehabilitationLog();

            if (returnModel == null)
            {
                return;
            }

            // OK is set only when the manager call returns true. On false the form stays open,
            // with returnModel still holding the built log. Setting DialogResult closes a form
            // shown with ShowDialog.
            if (objRehabilitationLogManager.insertAndCheckRehabilitationLog(returnModel))
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// 获取训练日志
        /// </summary>
        /// <returns></returns>
        private RehabilitationLog getRehabilitationLog()
        {
            // Sections are added in step order 1 to 4, then the summary. A step whose content box
            // is blank after trimming is skipped entirely, even if its time and radio buttons are
            // set.
            List<LogSection> logSectionList = new List<LogSection>();
            //检测内容和数据不能为空，且和必须全部存在

            //环节1
            if (!string.IsNullOrEmpty(txtContent1.Text.Trim()))
            {
                // A non-blank step must pass all its checks; one failing step aborts the whole log
                // rather than being dropped.
                var degree = GetLogDate1();
                if (degree != "")
                {
                    // Length is checked on the formatted string, so the fixed labels count toward
                    // the 1000 characters along with the other text. Focus goes to the step's
                    // content box.
                    if (!ValidateLogDataLength(degree, txtContent1, "环节一训练数据"))
                    {
                        return null;
                    }

                    logSectionList.Add(new LogSection()
                    {
                        ContentName = txtContent1.Text.Trim(),
                        LogData = degree
                    });
                }
                else
                {
                    return null;
                }
            }

            //环节2
            if (!string.IsNullOrEmpty(txtContent2.Text.Trim()))
            {
                var degree = GetLogDate2();
                if (degree != "")
                {
                    if (!ValidateLogDataLength(degree, txtContent2, "环节二训练数据"))
                    {
                        return null;
                    }

                    logSectionList.Add(new LogSection()
                    {
                        ContentName = txtContent2.Text.Trim(),
                        LogData = degree
                    });
                }
                else
                {
                    return null;
                }
            }

            //环节3
            if (!string.IsNullOrEmpty(txtContent3.Text.Trim()))
            {
                var degree = GetLogDate3();
                if (degree != "")
                {
                    if (!ValidateLogDataLength(degree, txtContent3, "环节三训练数据"))
                    {
                        return null;
                    }

                    logSectionList.Add(new LogSection()
                    {
                        ContentName = txtContent3.Text.Trim(),
                        LogData = degree
                    });
                }
                else
                {
                    return null;
                }
            }

            //环节4
            if (!string.IsNullOrEmpty(txtContent4.Text.Trim()))
            {
                var degree = GetLogDate4();
                if (degree != "")
                {
                    if (!ValidateLogDataLength(degree, txtContent4, "环节四训练数据"))
                    {
                        return null;
                    }

                    logSectionList.Add(new LogSection()
                    {
                        ContentName = txtContent4.Text.Trim(),
                        LogData = degree
                    });
                }
                else
                {
                    return null;
                }
            }
            // The summary is trimmed before the length check. It is optional, and a blank summary
            // adds no section.
            var summarylLogData = txtLogData5.Text.Trim();
            if (!ValidateLogDataLength(summarylLogData, txtLogData5, "总结与家庭指导"))
            {
                return null;
            }

            if (!string.IsNullOrEmpty(summarylLogData))
            {
                logSectionList.Add(new LogSection() { ContentName = "总结与家庭指导", LogData = summarylLogData });
            }

            // Zero sections happen only when all four step boxes and the summary are blank; a
            // summary alone is enough to pass.
            if (logSectionList.Count == 0)
            {
                MessageBox.Show("至少要添加一个过程的内容和数据!", "信息提示");
                return null;
            }

            // These checks run after the steps, so any step message appears before a missing
            // child, recorder or reviewer is reported.
            if (string.IsNullOrEmpty(txtStudentId.Text))
            {
                MessageBox.Show("请选择儿童!", "信息提示");
                return null;
            }

            //验证数据
            if (cboLoggingName.SelectedIndex == -1)
            {
                MessageBox.Show("请选择记录入!", "信息提示");
                cboLoggingName.Focus();
                return null;
            }

            //验证数据
            if (string.IsNullOrEmpty(txtLogCheckName.Text))
            {
                MessageBox.Show("日志审核人不能为空!", "信息提示");
                txtLogCheckName.Focus();
                return null;
            }

            // Compares full DateTimePicker values, time of day included; equal values pass.
            if (dtpLoggingDate.Value > dtpLogCheckDate.Value)
            {
                MessageBox.Show("审核日期不能小于日志记录日期!", "信息提示");
                dtpLogCheckDate.Focus();
                return null;
            }

            //不同的方案添加到list
            List<LogTarget> logTargetList = new List<LogTarget>();

            // Goals are kept distinct by TargetEncoding, and the first occurrence in step order
            // wins. Example: steps 1 and 3 dropped under goal A and step 2 under goal B give [A
            // from step 1, B], and step 3's entry is skipped because A is already present. Null
            // entries add nothing, so this list can be empty even when sections exist.
            if (logTarget1 != null)
            {
                logTargetList.Add(logTarget1);
            }

            if ((logTarget2 != null) && (logTargetList.Find(b => b.TargetEncoding == logTarget2.TargetEncoding) == null))
            {
                logTargetList.Add(logTarget2);
            }

            if ((logTarget3 != null) && (logTargetList.Find(b => b.TargetEncoding == logTarget3.TargetEncoding) == null))
            {
                logTargetList.Add(logTarget3);
            }

            if ((logTarget4 != null) && (logTargetList.Find(b => b.TargetEncoding == logTarget4.TargetEncoding) == null))
            {
                logTargetList.Add(logTarget4);
            }

            // LoggingName stores the recorder's display text, not the TeacherId value. StudentId
            // is parsed from the disabled id box that dgvStudent_CellClick fills. Lesson id,
            // lesson name and LogType are the same for every log built here.
            RehabilitationLog rmodel = new RehabilitationLog()
            {
                ClassId = Program.objCurrentAdmin.CurrentClassId,
                LoggingDate = dtpLoggingDate.Value,
                LoggingName = cboLoggingName.Text,
                StudentId = Convert.ToInt32(txtStudentId.Text),
                StudentName = txtStudentName.Text,
                LessonId = 90102, //课程编码
                LessonName = "感统运动", //课程名称
                LogCheckName = txtLogCheckName.Text,
                LogCheckDate = dtpLogCheckDate.Value,
                LogType = 1,
                ParentalEndType = GetParentalEndType(),
                LogSectionList = logSectionList,
                LogTargetList = logTargetList
            };

            return rmodel;
        }

        /// <summary>
        /// Null or empty passes. Over LogDataMaxLength it names the section, focuses the control
        /// when one is given and returns false. Length counts UTF-16 characters, so each Chinese
        /// character counts as one.
        /// </summary>
        private bool ValidateLogDataLength(string value, Control control, string sectionName)
        {
            if (!string.IsNullOrEmpty(value) && value.Length > LogDataMaxLength)
            {
                MessageBox.Show(sectionName + "长度不能超过" + LogDataMaxLength + "个字符!", "信息提示");
                if (control != null)
                {
                    control.Focus();
                }

                return false;
            }

            return true;
        }

        /// <summary>
        /// Replaces the student grid with name matches from the current class; a blank search box
        /// is rejected before any lookup. The shown child and goal stay as they are until another
        /// row is clicked.
        /// </summary>
        private void btnFindStudent_Click(object sender, EventArgs e)
        {
            //查找学生的功能
            if (string.IsNullOrEmpty(txtFindStudent.Text.Trim()))
            {
                MessageBox.Show("请输入儿童姓名", "信息提示");

                txtFindStudent.Focus();
                return;
            }
            //学生
            BindingList<StudentInfo> list1 = new BindingList<StudentInfo>(objStudentInfoManager.GetStudentByName(Program.objCurrentAdmin.CurrentClassId.ToString(), txtFindStudent.Text));
            dgvStudent.DataSource = list1;
        }

        /// <summary>
        /// Maps the push option to 0 (radNon, checked by default), 1 (radFamily) or 2 (radAll). The
        /// three buttons share the form as their container, so only one is checked.
        /// </summary>
        private int GetParentalEndType()
        {
            var parentalEndType = 0;

            if (radFamily.Checked)
            {
                parentalEndType = 1;
            }
            else if (radAll.Checked)
            {
                parentalEndType = 2;
            }

            return parentalEndType;
        }

        /// <summary>
        /// Inverse of GetParentalEndType: 1 and 2 select their buttons, and any other value selects
        /// radNon.
        /// </summary>
        private void SetParentalEndType(int i)
        {
            if (i == 1)
            {
                radFamily.Checked = true;
            }
            else if (i == 2)
            {
                radAll.Checked = true;
            }
            else
            {
                radNon.Checked = true;
            }
        }
    }
}
