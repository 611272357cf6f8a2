/*
 * Loads one class's monthly salary records into a grid, either by year and month or by a person's
 * name within a year, and runs batch actions on the rows the user has ticked. Every query and
 * batch action reads and writes the shared salaryList. The grid is always bound to a BindingList
 * that wraps that list, so changes to records show after the rebind that follows each action.
 * Batch actions change records in memory first and then save them through SalaryManager; if saving
 * fails, they reload the year-and-month query to drop the unsaved changes. The export walks the
 * grid's columns by position and writes them to an .xlsx workbook.
 */
using BLL;
using Common;
using Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace JalmeVex
{
    public partial class FrmSalaryManager : Form
    {

        /// <summary>
        /// Read once when the form is built, so every query and reload here uses the class that was
        /// current when the form opened.
        /// </summary>
        int AdminClassId = Program.objCurrentAdmin.CurrentClassId;
        SalaryManager objSalaryManager = new SalaryManager();
        /// <summary>
        /// Shared by all handlers: queries replace it, the tick handlers and batch actions change
        /// its items, and sorting binds a reordered copy without reordering this list, though the
        /// items themselves stay shared.
        /// </summary>
        List<Salary> salaryList = new List<Salary>();
        SchoolManager objSchoolManager = new SchoolManager();


        /// <summary>
        /// The date search defaults to the month before the server time: a server time in January
        /// of year Y gives npdYear Y-1 and month index 11, which is "12".
        /// </summary>
        public FrmSalaryManager()
        {
            InitializeComponent();
            DataGridViewStyle.DgvCheckBoxColumns(dgvSalary);
            dgvSalary.AutoGenerateColumns = false;
            // The range must be set before Value, since a NumericUpDown rejects a value outside
            // its range and the default range of 0 to 100 cannot hold a year.
            npdYear.Minimum = 2023;
            var time = objSalaryManager.GetServerTime();

            npdYear.Maximum = time.Year;
            npdYear.Value = time.AddMonths(-1).Year;
            cboMonth.SelectedIndex = time.AddMonths(-1).Month - 1;
            npdSelectYear.Minimum = 2023;
            npdSelectYear.Maximum = time.Year;
            npdSelectYear.Value = time.Year;

            cboCopyMonth.ValueMember = "ValueMember";
            cboCopyMonth.DisplayMember = "DisplayMember";
            cboCopyMonth.DataSource = objSalaryManager.GetsalaryMonthItems();
            // Preselects the third entry from GetsalaryMonthItems, so that list needs at least
            // three items or the assignment throws.
            cboCopyMonth.SelectedIndex = 2;


            // Runs the date query once so the grid opens filled; the button rights are applied
            // afterwards and do not affect this load.
            btnSelectDate_Click(null, null);
            setRight(Program.objCurrentAdmin);

        }

        /// <summary>
        /// Only admins with RoleType 2 or higher are restricted, and lower role types keep every
        /// button enabled. Each right is looked up as a whole code in RightCode. A missing code disables its
        /// buttons for the life of the form, since nothing here enables them again.
        /// </summary>
        private void setRight(SysAdmin sysAdmin)
        {
            if (sysAdmin.RoleType >= 2)
            {
                if (!(sysAdmin.RightCode.Contains("gzhd")))
                {
                    btnCheck.Enabled = false;
                }

                if (!(sysAdmin.RightCode.Contains("gzlock")))
                {
                    btnLock.Enabled = false;
                    btnUnLock.Enabled = false;
                }
                if (!(sysAdmin.RightCode.Contains("gzshw")))
                {
                    btnShow.Enabled = false;
                    btnHide.Enabled = false;
                }
                if (!(sysAdmin.RightCode.Contains("gzcopy")))
                {
                    btnCopy.Enabled = false;
                }
                if (!(sysAdmin.RightCode.Contains("gzadd")))
                {
                    btnAdd.Enabled = false;
                }
                if (!(sysAdmin.RightCode.Contains("gzpldc")))
                {
                    btnExprot.Enabled = false;
                }
            }
        }

        /// <summary>
        /// On OK the grid reloads through the year-and-month query, so a name search in view is
        /// replaced by the month search.
        /// </summary>
        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            FrmSalaryEdit frm = new FrmSalaryEdit();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                MessageBox.Show("添加成功!", "信息提示");
                btnSelectDate_Click(null, null);
            }
        }

        private void btnSelectDate_Click(object sender, System.EventArgs e)
        {
            // The month key joins the year with the two-digit month text: year 2030 with "03"
            // gives "203003", then the integer 203003.
            salaryList = objSalaryManager.GetAllSalary(AdminClassId, Convert.ToInt32(npdYear.Value.ToString() + cboMonth.Text));
            BindingList<Salary> salaries = new BindingList<Salary>(salaryList);
            dgvSalary.DataSource = salaries;
        }

        /// <summary>
        /// Looks the record up in salaryList by the ID in the clicked row; a row whose ID is 0 or
        /// not in the list opens nothing.
        /// </summary>
        private void dgvSalary_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvSalary.CurrentRow == null)
            {
                return;
            }
            var bo = salaryList.Where(b => b.SalaryID == Convert.ToInt32(dgvSalary.CurrentRow.Cells["SalaryID"].Value) && b.SalaryID != 0).FirstOrDefault();
            if (bo == null)
            {
                return;
            }
            FrmSalaryEdit frm = new FrmSalaryEdit(bo);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                MessageBox.Show("编辑工资表成功!", "信息提示");
                btnSelectDate_Click(null, null);
            }
        }

        private void btnSelectName_Click(object sender, System.EventArgs e)
        {
            if (string.IsNullOrEmpty(txtName.Text))
            {
                MessageBox.Show("姓名不能为空!", "信息提示");
                return;
            }
            // Unlike the date search, this needs a non-empty name and takes its year from the
            // separate box npdSelectYear.
            salaryList = objSalaryManager.GetSalaryByName(AdminClassId, Convert.ToInt32(npdSelectYear.Value), txtName.Text);
            BindingList<Salary> salaries = new BindingList<Salary>(salaryList);
            dgvSalary.DataSource = salaries;
        }

        /// <summary>
        /// Column 0 is CheckOption. Both it and the grid are read-only, so a click does not change
        /// the cell. Instead the record's CheckOption is set to the opposite of what the cell
        /// shows: ticked becomes 0 and unticked becomes 1. Only the record changes here, and the
        /// batch buttons read that value, not the cell.
        /// </summary>
        private void dgvSalary_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvSalary.CurrentRow == null)
            {
                return;
            }
            if (dgvSalary.CurrentCell.ColumnIndex == 0)
            {
                var checkCell = dgvSalary.CurrentRow.Cells["CheckOption"] as DataGridViewCheckBoxCell;
                if (checkCell.EditedFormattedValue != null)
                {
                    var bo = salaryList.Where(b => b.SalaryID == Convert.ToInt32(dgvSalary.CurrentRow.Cells["SalaryID"].Value) && b.SalaryID != 0).FirstOrDefault();
                    if (bo != null)
                    {
                        if (Convert.ToBoolean(checkCell.EditedFormattedValue))
                        {
                            bo.CheckOption = 0;
                        }
                        else
                        {
                            bo.CheckOption = 1;
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Ticks or clears every record, including any with SalaryID 0, then rebinds so the check
        /// boxes show the new values; the batch actions still skip ID 0.
        /// </summary>
        private void ckbAll_CheckedChanged(object sender, System.EventArgs e)
        {
            if (salaryList != null)
            {
                if (ckbAll.Checked)
                    salaryList.ForEach(x => { x.CheckOption = 1; });
                else
                    salaryList.ForEach(x => { x.CheckOption = 0; });
                BindingList<Salary> salaries = new BindingList<Salary>(salaryList);
                dgvSalary.DataSource = salaries;
            }
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Lock, unlock, publish and hide follow one pattern. Each takes the ticked records with a
        /// non-zero ID, sets the flag in memory and saves through the manager. On success it
        /// rebinds; on failure it reloads the month query to drop the unsaved flags. An empty
        /// selection does nothing and shows no message.
        /// </summary>
        private void btnLock_Click(object sender, System.EventArgs e)
        {
            if (salaryList == null)
            {
                return;
            }

            var checkList = salaryList.Where(b => b.CheckOption == 1 && b.SalaryID != 0).ToList();

            if (checkList.Count > 0)
            {
                // "是" and "否" are the TrueValue and FalseValue of the SalaryLock and SalaryShow
                // check box columns, so these strings decide how the boxes render.
                checkList.ForEach(x => { x.SalaryLock = "是"; });
                if (objSalaryManager.SetAllLock(checkList))
                {
                    MessageBox.Show("批量锁定成功！", "信息提示");
                    BindingList<Salary> salaries = new BindingList<Salary>(salaryList);
                    dgvSalary.DataSource = salaries;
                }
                else
                {
                    // The reload uses the year and month boxes, not whatever query produced the
                    // current list.
                    btnSelectDate_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Works like locking but writes "否"; SetAllLock stores whichever value each record
        /// carries.
        /// </summary>
        private void btnUnLock_Click(object sender, System.EventArgs e)
        {
            if (salaryList == null)
            {
                return;
            }

            var checkList = salaryList.Where(b => b.CheckOption == 1 && b.SalaryID != 0).ToList();

            if (checkList.Count > 0)
            {
                checkList.ForEach(x => { x.SalaryLock = "否"; });
                if (objSalaryManager.SetAllLock(checkList))
                {
                    MessageBox.Show("批量解锁成功！", "信息提示");
                    BindingList<Salary> salaries = new BindingList<Salary>(salaryList);
                    dgvSalary.DataSource = salaries;
                }
                else
                {
                    btnSelectDate_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Publishing saves through SetAllShow with "是".
        /// </summary>
        private void btnShow_Click(object sender, System.EventArgs e)
        {
            if (salaryList == null)
            {
                return;
            }

            var checkList = salaryList.Where(b => b.CheckOption == 1 && b.SalaryID != 0).ToList();

            if (checkList.Count > 0)
            {
                checkList.ForEach(x => { x.SalaryShow = "是"; });
                if (objSalaryManager.SetAllShow(checkList))
                {
                    MessageBox.Show("批量公布成功！", "信息提示");
                    BindingList<Salary> salaries = new BindingList<Salary>(salaryList);
                    dgvSalary.DataSource = salaries;
                }
                else
                {
                    btnSelectDate_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Hiding reuses SetAllShow with "否".
        /// </summary>
        private void btnHide_Click(object sender, System.EventArgs e)
        {
            if (salaryList == null)
            {
                return;
            }

            var checkList = salaryList.Where(b => b.CheckOption == 1 && b.SalaryID != 0).ToList();

            if (checkList.Count > 0)
            {
                checkList.ForEach(x => { x.SalaryShow = "否"; });
                if (objSalaryManager.SetAllShow(checkList))
                {
                    MessageBox.Show("批量撤销公布成功！", "信息提示");
                    BindingList<Salary> salaries = new BindingList<Salary>(salaryList);
                    dgvSalary.DataSource = salaries;
                }
                else
                {
                    btnSelectDate_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Recomputes and stores two totals for each ticked record with a non-zero ID.
        /// </summary>
        private void btnCheck_Click(object sender, System.EventArgs e)
        {
            if (salaryList == null)
            {
                return;
            }

            var checkList = salaryList.Where(b => b.CheckOption == 1 && b.SalaryID != 0).ToList();

            if (checkList.Count > 0)
            {
                checkList.ForEach(x =>
                {
                    // All six addends must be non-null, because a lifted sum with a null operand
                    // is null and .Value then throws. Example: 3000 + 800 + 200 + 0 + 50 + 50
                    // gives a WorkTotal of 4100.
                    x.WorkTotal = (x.BaseTotal + x.LessonNum + x.LessonOtherNum
                    + x.WorkAttendanceNum + x.SafeNum + x.EducationalNum).Value;
                    // Social security and the deduction are added, not subtracted: a WorkTotal of
                    // 4100 with -300 and -50 gives 3650, while 300 and 50 would give 4450.
                    x.RealityWorkTotal = (x.WorkTotal + x.SocialSecurity + x.DeductNum).Value;
                });
                if (objSalaryManager.SetWorkTotal(checkList))
                {
                    MessageBox.Show("批量核定工资总额成功！", "信息提示");
                    // salaryList cannot be empty here because checkList is drawn from it. Its last
                    // item, the row the grid paints dark orange, gets the same two totals
                    // recomputed in memory only. It is not passed to SetWorkTotal unless it was
                    // ticked with a non-zero ID.
                    var lastSalary = salaryList.LastOrDefault();
                    lastSalary.WorkTotal = (lastSalary.BaseTotal + lastSalary.LessonNum + lastSalary.LessonOtherNum
                   + lastSalary.WorkAttendanceNum + lastSalary.SafeNum + lastSalary.EducationalNum).Value;
                    lastSalary.RealityWorkTotal = (lastSalary.WorkTotal + lastSalary.SocialSecurity + lastSalary.DeductNum).Value;


                    BindingList<Salary> salaries = new BindingList<Salary>(salaryList);
                    dgvSalary.DataSource = salaries;
                }
                else
                {
                    btnSelectDate_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Copies the ticked records to the month chosen in cboCopyMonth, whose SelectedValue is
        /// the month key passed to the manager.
        /// </summary>
        private void btnCopy_Click(object sender, System.EventArgs e)
        {
            if (salaryList == null)
            {
                return;
            }


            var checkList = salaryList.Where(b => b.CheckOption == 1 && b.SalaryID != 0).ToList();


            if (checkList.Count > 0)
            {
                // A negative result means failure. Otherwise it is the number copied, and the
                // shortfall is reported as records already present: 10 ticked and 7 copied reports
                // 3 existing.
                int rs = objSalaryManager.CopySalaryList(checkList, Convert.ToInt32(cboCopyMonth.SelectedValue));
                if (rs > -1)
                {
                    var msg = $"共[{checkList.Count}]条，成功复制[{rs}]条工资到{cboCopyMonth.Text}";
                    if (checkList.Count != rs)
                        msg += $"，有[{checkList.Count - rs}]条工资已经存在！";
                    MessageBox.Show(msg, "信息提示");
                    // The grid switches to the target month, but the year and month boxes keep
                    // their old values, so a later failed batch action reloads the old month.
                    salaryList = objSalaryManager.GetAllSalary(AdminClassId, Convert.ToInt32(cboCopyMonth.SelectedValue));
                    BindingList<Salary> salaries = new BindingList<Salary>(salaryList);
                    dgvSalary.DataSource = salaries;
                }
                else
                {
                    MessageBox.Show("批量复制失败！", "信息提示");
                }
            }
        }

        /// <summary>
        /// Each rebind builds new rows, so the last row is painted dark orange every time; after a
        /// sort this is whichever record sorts last.
        /// </summary>
        private void dgvSalary_DataSourceChanged_1(object sender, System.EventArgs e)
        {
            //数据源发生改变时运行该事件下代码
            if (dgvSalary.Rows.Count > 0)
            {
                dgvSalary.Rows[dgvSalary.Rows.Count - 1].DefaultCellStyle.BackColor = System.Drawing.Color.DarkOrange;
            }
        }

        /// <summary>
        /// Row decoration is handed entirely to DataGridViewStyle.DgvRowPostPaint.
        /// </summary>
        private void dgvSalary_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridViewStyle.DgvRowPostPaint(dgvSalary, e);
        }

        /// <summary>
        /// Writes the rows to one sheet in the grid's current order, sorted or not; nothing is
        /// written if the save dialog is cancelled.
        /// </summary>
        private void btnExprot_Click(object sender, System.EventArgs e)
        {
            if (dgvSalary.Rows.Count == 0)
            {
                MessageBox.Show("没有数据可以导出", "信息提示");
                return;
            }
            var hssfworkbook = new NPOI.XSSF.UserModel.XSSFWorkbook();
            var sheet = hssfworkbook.CreateSheet("工资表");
            try
            {
                //创建数据区
                var headRow = sheet.CreateRow(0);
                //动态设置表标题
                int titleIndex = 0;
                // Columns are taken by position in the designer's AddRange order. Column 0
                // (CheckOption) and column 1 (SalaryID) are skipped, 2 and 3 are month and name, 4
                // to 12 run from BasePayNum to BaseSum, and 13 onward start at BaseTotal.
                // Reordering the columns changes the export.
                for (int j = 2; j < dgvSalary.Columns.Count; j++)
                {
                    // Without ckbBaseWork, the nine breakdown columns 4 to 12 are left out.
                    // titleIndex packs the remaining headers to the left, and the data loop uses
                    // the same test, so headers and values stay aligned.
                    if (ckbBaseWork.Checked || (j <= 3 || j >= 13))
                    {
                        headRow.CreateCell(titleIndex).SetCellValue(dgvSalary.Columns[j].HeaderText);
                        titleIndex++;
                    }
                }
                for (int i = 0; i < dgvSalary.Rows.Count; i++)
                {
                    var row = sheet.CreateRow(i + 1);
                    int dataIndex = 0;
                    for (int j = 2; j < dgvSalary.Columns.Count; j++)
                    {
                        if (ckbBaseWork.Checked || (j <= 3 || j >= 13))
                        {
                            // Columns 4 to 25, BasePayNum through WageTotal, are written as
                            // numbers; bank details, department and the lock and publish flags are
                            // written as text.
                            if (j >= 4 && j <= 25)
                            {

                                row.CreateCell(dataIndex).SetCellType(NPOI.SS.UserModel.CellType.Numeric);
                                // Only whole-number text parses: "3650" is written as 3650, while
                                // "3650.5", an empty cell or null is written as 0.
                                if (int.TryParse(dgvSalary.Rows[i].Cells[j].Value?.ToString(), out var val))
                                {
                                    row.CreateCell(dataIndex).SetCellValue(val);
                                }
                                else
                                {
                                    row.CreateCell(dataIndex).SetCellValue(0);
                                }
                            }
                            else
                            {
                                row.CreateCell(dataIndex).SetCellValue(dgvSalary.Rows[i].Cells[j].Value?.ToString() ?? "");
                            }
                            dataIndex++;
                        }
                    }
                }

                SaveFileDialog dialog = new SaveFileDialog();
                // The long date form depends on the current culture; the file name also carries
                // the admin's school and current class.
                dialog.FileName = DateTime.Now.ToLongDateString() + Program.objCurrentAdmin.SchoolName + "-" + Program.objCurrentAdmin.CurrentClassName + "工资表";
                dialog.DefaultExt = ".xlsx";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    using (System.IO.FileStream f = new System.IO.FileStream(dialog.FileName, System.IO.FileMode.Create, System.IO.FileAccess.Write))
                    {
                        hssfworkbook.Write(f, false);
                    }
                    MessageBox.Show("数据导出成功!", "信息提示");
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("数据导出失败!" + ex.Message, "信息提示");
            }
        }

        /// <summary>
        /// Sorts by rebinding a reordered copy of the bound list rather than using the grid's own
        /// sorting, so salaryList keeps its order.
        /// </summary>
        private void dgvSalary_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridViewColumn column = dgvSalary.Columns[e.ColumnIndex];
            ListSortDirection direction;
            // A first click, or a click on a column sorted descending, sorts ascending; a click on
            // an ascending column sorts descending.
            if (column.HeaderCell.SortGlyphDirection == SortOrder.None || column.HeaderCell.SortGlyphDirection == SortOrder.Descending)
                direction = ListSortDirection.Ascending;
            else
                direction = ListSortDirection.Descending;
            // A column with no DataPropertyName, or one that names no Salary property, is not
            // sorted but still gets the glyph below.
            if (column.DataPropertyName != "")
            {
                //根据属性名取得属性对象
                var propInfo = typeof(Salary).GetProperty(column.DataPropertyName);
                if (propInfo != null)
                {
                    //数据源必须为BindingList<T>类型，否则使用反射设置属性的排序会出错
                    var source = (BindingList<Salary>)dgvSalary.DataSource;
                    if (source != null)
                    {
                        // Values are compared as boxed objects read through reflection, so the
                        // property type must be comparable; nulls sort first in ascending order.
                        if (direction == ListSortDirection.Ascending)
                            source = new BindingList<Salary>(source.OrderBy(x => propInfo.GetValue(x)).ToList());
                        else
                            source = new BindingList<Salary>(source.OrderByDescending(x => propInfo.GetValue(x)).ToList());
                        BindingList<Salary> salaries = new BindingList<Salary>(source);
                        dgvSalary.DataSource = salaries;
                    }
                }
            }
            //赋值
            foreach (DataGridViewColumn col in dgvSalary.Columns)
                col.HeaderCell.SortGlyphDirection = SortOrder.None;
            // Only the clicked column keeps a glyph, and that glyph is what the next click reads
            // to choose the direction.
            column.HeaderCell.SortGlyphDirection = direction == ListSortDirection.Ascending ? SortOrder.Ascending : SortOrder.Descending;
        }

    }
}
