/*
 * 内容生成时间配置：列出每个 AI 生成功能允许使用的星期；选中一行后用七个复选框（周一到周日）修改，
 * 保存时按 AIContentGenerationScheduleManager.GetBit 组成位掩码写回。
 */
using System;
using System.Windows.Forms;
using BLL;
using Models;

namespace JalmeVex
{
    public partial class FrmAIContentGenerationScheduleConfig : Form
    {
        private readonly AIContentGenerationScheduleManager manager = new AIContentGenerationScheduleManager();
        /// <summary>
        /// Parallel to dayBoxes: index i of both arrays must name the same weekday, Monday first.
        /// </summary>
        private readonly DayOfWeek[] days = { DayOfWeek.Monday, DayOfWeek.Tuesday, DayOfWeek.Wednesday, DayOfWeek.Thursday, DayOfWeek.Friday, DayOfWeek.Saturday, DayOfWeek.Sunday };
        private readonly CheckBox[] dayBoxes;

        public FrmAIContentGenerationScheduleConfig()
        {
            InitializeComponent();
            // Built after InitializeComponent, because the check boxes don't exist before it runs.
            dayBoxes = new[] { chkMonday, chkTuesday, chkWednesday, chkThursday, chkFriday, chkSaturday, chkSunday };
        }

        private void FrmAIContentGenerationScheduleConfig_Load(object sender, EventArgs e)
        {
            lblToday.Text = "今天是" + AIContentGenerationScheduleManager.GetTodayName();
            // Passing 0 reselects a row only if some feature has type 0.
            LoadSchedules(0);
        }

        /*--加载各功能的可用星期，并重新选中 featureType 所在行--*/
        private void LoadSchedules(int featureType)
        {
            dgvSchedules.Rows.Clear();
            foreach (AIContentGenerationSchedule item in manager.GetAll())
            {
                int index = dgvSchedules.Rows.Add(AIScheduleFeatureType.GetName(item.FeatureType),
                    AIContentGenerationScheduleManager.FormatWeekDays(item.WeekDays), item.UpdatedAt);
                // The Tag holds the schedule object that ShowWeekDays and btnSave_Click read back.
                dgvSchedules.Rows[index].Tag = item;
                if (item.FeatureType == featureType)
                {
                    dgvSchedules.CurrentCell = dgvSchedules.Rows[index].Cells[0];
                }
            }
            // SelectionChanged can fire while rows are added, before their Tag is set, so this
            // final call syncs the boxes with the settled current row.
            ShowWeekDays();
        }

        private void dgvSchedules_SelectionChanged(object sender, EventArgs e)
        {
            ShowWeekDays();
        }

        private void ShowWeekDays()
        {
            var item = dgvSchedules.CurrentRow == null ? null : dgvSchedules.CurrentRow.Tag as AIContentGenerationSchedule;
            for (int i = 0; i < days.Length; i++)
            {
                // With no current row or no schedule in its Tag, all seven boxes are cleared.
                dayBoxes[i].Checked = item != null && (item.WeekDays & AIContentGenerationScheduleManager.GetBit(days[i])) != 0;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when GetAll returned nothing.
            var item = dgvSchedules.CurrentRow == null ? null : dgvSchedules.CurrentRow.Tag as AIContentGenerationSchedule;
            if (item == null)
            {
                MessageBox.Show("请先选择要配置的功能！", "信息提示");
                return;
            }

            // Starts empty and ORs in each checked day's bit, so saving with no box checked stores
            // 0.
            int weekDays = 0;
            for (int i = 0; i < days.Length; i++)
            {
                if (dayBoxes[i].Checked)
                {
                    weekDays |= AIContentGenerationScheduleManager.GetBit(days[i]);
                }
            }

            // A result of zero or less counts as failure; the grid is not reloaded and the boxes
            // keep the user's edits.
            if (manager.UpdateWeekDays(item.FeatureType, weekDays) <= 0)
            {
                MessageBox.Show("保存失败，请重试。", "信息提示");
                return;
            }
            // Reloads with this feature type so the same row stays selected and shows the stored
            // value.
            LoadSchedules(item.FeatureType);
            MessageBox.Show("保存成功！", "信息提示");
        }
    }
}
