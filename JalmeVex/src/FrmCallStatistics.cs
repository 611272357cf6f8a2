/*
 * Roll-call and lesson-hour statistics of the current department for a date range, from the
 * eight tables of CallManager.GetCalssCallInfo: the totals (roll calls counted per therapist,
 * child attendances, children, therapists, lesson hours) and the tables per therapist, per
 * course, per day and the children's attendance per day.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BLL;

namespace JalmeVex
{
    public partial class FrmCallStatistics : Form
    {
        CallManager objCallManager = new CallManager();
        int AdminClassId = Program.objCurrentAdmin.CurrentClassId;

        public FrmCallStatistics()
        {
            InitializeComponent();
            dgvTeacher.AutoGenerateColumns = false;
            dgvLesson.AutoGenerateColumns = false;
            dgvDay.AutoGenerateColumns = false;
            dgvGoto.AutoGenerateColumns = false;
            DateTime today = objCallManager.GetServerTime().Date;
            dtpBegin.Value = today.AddDays(1 - today.Day);
            dtpEnd.Value = today;
        }

        private void btnStat_Click(object sender, EventArgs e)
        {
            if (dtpEnd.Value.Date < dtpBegin.Value.Date)
            {
                MessageBox.Show("结束日期不能早于开始日期", "信息提示");
                return;
            }
            DataSet ds = objCallManager.GetCalssCallInfo(AdminClassId, dtpBegin.Value.Date, dtpEnd.Value.Date.AddDays(1));
            Func<int, string, string> total = (t, col) => Convert.IsDBNull(ds.Tables[t].Rows[0][col]) ? "0" : ds.Tables[t].Rows[0][col].ToString();
            lblTotal.Text = "点名次数：" + total(0, "TeacherCallNum") + "    上课人次：" + total(0, "StudentCallNum") + "    上课儿童：" + total(1, "StudentNum")
                + "人    上课康复师：" + total(2, "TeacherNum") + "人    总课时：" + total(3, "PeriodNum");
            dgvTeacher.DataSource = ds.Tables[4];
            dgvLesson.DataSource = ds.Tables[5];
            dgvDay.DataSource = ds.Tables[6];
            dgvGoto.DataSource = ds.Tables[7];
        }
    }
}
