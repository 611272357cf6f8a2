/*
 * Loads one lesson's training content for a student and date range into the left grid when the
 * form is built; double-clicking a row then fills the right grid with that content's entries. The
 * student id and both dates are kept in fields so the double-click query can reuse them; the
 * lesson id is not kept.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BLL;
using Common;
using Models;
namespace JalmeVex
{
    public partial class FrmContentName : Form
    {
        RehabilitationLogManager RehabilitationLogManager = new RehabilitationLogManager();
        int iStudentId;
        DateTime dtBegin;
        DateTime dtEnd;
        public FrmContentName(int StudentId,int LessonId, DateTime dtb,DateTime dte)
        {
            InitializeComponent();
            iStudentId = StudentId;
            dtBegin = dtb;
           dtEnd = dte;
           // With auto-generation off, only the designer's columns appear, bound through their
           // DataPropertyName.
           dgvContentName.AutoGenerateColumns = false;
            dgvContentData.AutoGenerateColumns = false;
            BindingList<LogSection> dllState = new BindingList<LogSection>(RehabilitationLogManager.GetLogSections(StudentId, LessonId, dtBegin, dtEnd));
            dgvContentName.DataSource = dllState;
           

        }

        /// <summary>
        /// Header clicks on both grids are routed to this handler.
        /// </summary>
        private void dgvContentName_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridViewStyle.SortDataView(sender, e);
        }

        private void dgvContentName_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvContentName.CurrentRow == null)
            {
                return;
            }
            // The name comes from the current row's ContentName cell, and the query filters by
            // student, name and dates only.
            BindingList<LogSection> dllState = new BindingList<LogSection>(RehabilitationLogManager.GetLogSections(iStudentId, dgvContentName.CurrentRow.Cells["ContentName"].Value.ToString(), dtBegin, dtEnd));
            dgvContentData.DataSource = dllState;
        }
    }
}
