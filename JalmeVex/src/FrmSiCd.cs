/*
 * Lists one student's training records and moves the double-clicked row through a status cycle.
 * The constructor binds the manager's records to the grid. The click handler combines the row's
 * status text with the radio choice from GetsiCdType, then calls the manager's insert, update or
 * delete. The status cell is rewritten only when that call returns a positive count, so the grid
 * follows the stored state without reloading.
 */
using BLL;
using Models;
using System.Windows.Forms;

namespace JalmeVex
{
    /// <summary>
    /// 学生量表训练
    /// </summary>
    public partial class FrmSiCd : Form
    {
        /// <summary>
        /// Kept from the constructor so the click handler can fill in the new record's student
        /// fields.
        /// </summary>
        private int studentId;
        private string studentName;

        private SiCdManager objSiCdManager = new SiCdManager();

        public FrmSiCd(int StudentId, string StudentName)
        {
            InitializeComponent();
            this.studentId = StudentId;
            this.studentName = StudentName;
            // With generation off, only the designer's columns appear, each matched to a property
            // by its DataPropertyName.
            this.dgvSicd.AutoGenerateColumns = false;
            var list = new System.ComponentModel.BindingList<SiCDManagement>(objSiCdManager.GetAllSiCDManagement(StudentId));
            this.dgvSicd.DataSource = list;
        }

        /// <summary>
        /// 获得选择的执行状态，开始训练、完成训练、删除
        /// </summary>
        /// <returns>执行状态</returns>
        private int GetsiCdType()
        {
            // 0 means the start choice, and it is also the result when neither finish nor delete
            // is checked; finish gives 1 and delete gives -1.
            int siCdType = 0;
            if (this.radFinish.Checked)
            {
                siCdType = 1;
            }
            if (this.radDel.Checked)
            {
                siCdType = -1;
            }
            return siCdType;
        }

        private void dgvSicd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dgvSicd.CurrentRow == null || e.RowIndex < 0)
            {
                return;
            }
            string siCdTypeName;
            // An empty status cell stands for a row not yet in training and becomes the empty
            // string that the first branch tests for.
            if (this.dgvSicd.CurrentRow.Cells["SiCDTypeName"].Value != null)
            {
                siCdTypeName = this.dgvSicd.CurrentRow.Cells["SiCDTypeName"].Value.ToString();
            }
            else
            {
                siCdTypeName = string.Empty;
            }
            // Each branch below needs a different code, so at most one runs per click; for
            // example, an empty row with finish (1) matches none.
            int siCdType = this.GetsiCdType();

            //根据选择状态操作
            if (siCdTypeName == string.Empty && siCdType == 0)
            {
                SiCDManagement objSiCdManagement = new SiCDManagement
                {
                    ClassId = Program.objCurrentAdmin.CurrentClassId,
                    StudentId = this.studentId,
                    StudentName = this.studentName,
                    TargetEncoding = this.dgvSicd.CurrentRow.Cells["TargetEncoding"].Value.ToString(),
                    CreateName = Program.objCurrentAdmin.AdminName
                };

                if (this.objSiCdManager.InsertSiCDManagement(objSiCdManagement) > 0)
                {
                    this.dgvSicd.CurrentRow.Cells["SiCDTypeName"].Value = "训练中";
                }
            }
            if (siCdTypeName == "训练中" && siCdType == 1)
            {
                SiCDManagement objSiCdManagement = new SiCDManagement
                {
                    StudentId = this.studentId,
                    TargetEncoding = this.dgvSicd.CurrentRow.Cells["TargetEncoding"].Value.ToString(),
                    CreateName = Program.objCurrentAdmin.AdminName
                };

                if (this.objSiCdManager.UpdateSiCDManagement(objSiCdManagement) > 0)
                {
                    this.dgvSicd.CurrentRow.Cells["SiCDTypeName"].Value = "完成";
                }
            }
            // Clearing the cell after a delete lets the row be started again.
            if ((siCdTypeName == "训练中" || siCdTypeName == "完成") && siCdType == -1)
            {
                SiCDManagement objSiCdManagement = new SiCDManagement
                {
                    StudentId = this.studentId,
                    TargetEncoding = this.dgvSicd.CurrentRow.Cells["TargetEncoding"].Value.ToString()
                };

                if (this.objSiCdManager.DeleteSiCDManagement(objSiCdManagement) > 0)
                {
                    this.dgvSicd.CurrentRow.Cells["SiCDTypeName"].Value = "";
                }
            }
        }
    }
}
