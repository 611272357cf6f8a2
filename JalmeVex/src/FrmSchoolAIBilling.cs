/*
 * Implements an admin window for campus AI billing: a top grid of campus balances and a paged,
 * filtered grid of the selected campus's billing entries below it. Campus rows come from
 * SchoolAIBillingManager, and any change of campus, filter, page size or page button resets or
 * moves currentPageIndex and then calls LoadTransactions. LoadTransactions re-reads the count,
 * clamps the page index, and rebinds the grid. After a top-up, quota change, edit or delete, the
 * window calls LoadSchools, which reloads every campus and starts again at page one. Edit, delete
 * and bulk-delete controls appear only when the current admin's role is RoleTypeEnum.norrevo.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BLL;
using Models;

namespace JalmeVex
{
    /// <summary>
    /// Builds all of its controls in code through InitializeComponent and the Setup helpers, and
    /// wires the events there, so the layout lives in this class.
    /// </summary>
    public class FrmSchoolAIBilling : Form
    {
        /// <summary>
        /// Combo-box entry that pairs a display label with an optional integer filter value; a null
        /// Value means no filter ("全部") and is passed on to the manager as null.
        /// </summary>
        private sealed class FilterItem
        {
            public int? Value { get; }
            public string Label { get; }

            public FilterItem(int? value, string label)
            {
                Value = value;
                Label = label;
            }

            /// <summary>
            /// The combo boxes set no DisplayMember, so the text each entry shows comes from this
            /// override.
            /// </summary>
            public override string ToString()
            {
                return Label;
            }
        }

        private const string InfoCaption = "信息提示";

        /// <summary>
        /// Single manager instance used for every read and write in this window.
        /// </summary>
        private readonly SchoolAIBillingManager manager = new SchoolAIBillingManager();
        /// <summary>
        /// Set once in the Load handler; it decides which editing controls are shown.
        /// </summary>
        private bool isPlatformOperator;
        /// <summary>
        /// Holds the same list that the campus grid's BindingList wraps; it is replaced on every
        /// LoadSchools call.
        /// </summary>
        private List<SchoolAIBalance> balances = new List<SchoolAIBalance>();
        /// <summary>
        /// Zero-based page index that LoadTransactions clamps into 0..totalPages-1 before each
        /// fetch.
        /// </summary>
        private int currentPageIndex;
        /// <summary>
        /// Never below 1, even when there are no entries, so "last page" always lands on index 0 or
        /// higher.
        /// </summary>
        private int totalPages = 1;
        private int totalCount;

        private IContainer components;
        private SplitContainer splitContainer1;
        private Label label1;
        private DataGridView dgvSchools;
        private DataGridViewTextBoxColumn ColSchoolName;
        private DataGridViewTextBoxColumn ColBalance;
        private DataGridViewTextBoxColumn ColMonthlyQuota;
        private DataGridViewTextBoxColumn ColCurrentMonthUsage;
        private DataGridViewTextBoxColumn ColBalanceUpdatedAt;
        private Button btnRecharge;
        private Button btnSetQuota;
        private Button btnRefresh;
        private Label label2;
        private Label lblFilterBegin;
        private DateTimePicker dtpFilterBegin;
        private Label lblFilterTo;
        private DateTimePicker dtpFilterEnd;
        private CheckBox chkFilterDateEnabled;
        private Label lblFilterType;
        private ComboBox cboFilterType;
        private Label lblFilterFeature;
        private ComboBox cboFilterFeature;
        private Button btnQuery;
        private Button btnResetFilter;
        private DataGridView dgvTransactions;
        private DataGridViewCheckBoxColumn ColSelect;
        private DataGridViewTextBoxColumn ColCreatedAt;
        private DataGridViewTextBoxColumn ColTransactionTypeName;
        private DataGridViewTextBoxColumn ColAmount;
        private DataGridViewTextBoxColumn ColBalanceAfter;
        private DataGridViewTextBoxColumn ColFeatureTypeName;
        private DataGridViewTextBoxColumn ColPromptTokens;
        private DataGridViewTextBoxColumn ColCompletionTokens;
        private DataGridViewTextBoxColumn ColIsOffPeak;
        private DataGridViewTextBoxColumn ColRemark;
        private Button btnFirstPage;
        private Button btnPrevPage;
        private Label lblPageInfo;
        private Button btnNextPage;
        private Button btnLastPage;
        private Label lblPageSize;
        private ComboBox cboPageSize;
        private Button btnEditTransaction;
        private Button btnDeleteTransaction;
        private Button btnBatchDeleteSelected;
        private Button btnBatchDeleteByFilter;

        /// <summary>
        /// With AutoGenerateColumns off, only the columns added in InitializeComponent appear, each
        /// filled through its DataPropertyName.
        /// </summary>
        public FrmSchoolAIBilling()
        {
            InitializeComponent();
            dgvSchools.AutoGenerateColumns = false;
            dgvTransactions.AutoGenerateColumns = false;
        }

        private void FrmSchoolAIBilling_Load(object sender, EventArgs e)
        {
            // Only this role may top up, set quotas, edit or delete; every other admin gets a
            // read-only view, with the select column hidden as well.
            isPlatformOperator = Program.objCurrentAdmin.RoleType == RoleTypeEnum.norrevo;
            btnRecharge.Visible = isPlatformOperator;
            btnSetQuota.Visible = isPlatformOperator;
            btnEditTransaction.Visible = isPlatformOperator;
            btnDeleteTransaction.Visible = isPlatformOperator;
            btnBatchDeleteSelected.Visible = isPlatformOperator;
            btnBatchDeleteByFilter.Visible = isPlatformOperator;
            ColSelect.Visible = isPlatformOperator;

            // Filters must hold their defaults before LoadSchools triggers the first
            // LoadTransactions, because that call reads them.
            InitFilterControls();
            LoadSchools();
        }

        private void InitFilterControls()
        {
            // These dates are pre-set to the last month, but they take effect only after the date
            // checkbox is ticked.
            dtpFilterBegin.Value = DateTime.Today.AddMonths(-1);
            dtpFilterEnd.Value = DateTime.Today;

            cboFilterType.Items.Clear();
            cboFilterType.Items.Add(new FilterItem(null, "全部"));
            cboFilterType.Items.Add(new FilterItem(SchoolAIBillingTransactionType.Recharge, "充值"));
            cboFilterType.Items.Add(new FilterItem(SchoolAIBillingTransactionType.Usage, "AI消费"));
            cboFilterType.Items.Add(new FilterItem(SchoolAIBillingTransactionType.ManualAdjust, "人工调整"));
            cboFilterType.SelectedIndex = 0;

            cboFilterFeature.Items.Clear();
            cboFilterFeature.Items.Add(new FilterItem(null, "全部"));
            // Feature entries come from the manager's BillingFeatureTypes list, with their names
            // from GetBillingFeatureTypeName, so the list follows whatever the manager defines.
            foreach (int featureValue in SchoolAIBillingManager.BillingFeatureTypes)
            {
                cboFilterFeature.Items.Add(new FilterItem(featureValue, SchoolAIBillingManager.GetBillingFeatureTypeName(featureValue)));
            }
            cboFilterFeature.SelectedIndex = 0;

            cboPageSize.Items.Clear();
            cboPageSize.Items.Add(20);
            cboPageSize.Items.Add(50);
            cboPageSize.Items.Add(100);
            // Setting SelectedItem raises SelectedIndexChanged, which already runs
            // LoadTransactions; no campus row exists yet, so that call only clears the history
            // grid.
            cboPageSize.SelectedItem = 50;
        }

        private void LoadSchools()
        {
            // The rows shown are what GetVisibleBalances returns for the current admin.
            balances = manager.GetVisibleBalances(Program.objCurrentAdmin);
            BindingList<SchoolAIBalance> bindingSource = new BindingList<SchoolAIBalance>(balances);
            dgvSchools.DataSource = bindingSource;

            // Binding normally makes the first row current; selecting it explicitly keeps
            // GetSelectedSchool pointing at row 0 after a reload.
            if (dgvSchools.Rows.Count > 0)
            {
                dgvSchools.Rows[0].Selected = true;
            }

            // Every reload of the campus grid, including the one after a top-up or edit, sends the
            // history back to its first page.
            currentPageIndex = 0;
            LoadTransactions();
        }

        /// <summary>
        /// Changing campus always restarts at page one, so a page index from one campus is never
        /// used for another.
        /// </summary>
        private void dgvSchools_SelectionChanged(object sender, EventArgs e)
        {
            currentPageIndex = 0;
            LoadTransactions();
        }

        private SchoolAIBalance GetSelectedSchool()
        {
            if (dgvSchools.CurrentRow == null)
            {
                return null;
            }
            return dgvSchools.CurrentRow.DataBoundItem as SchoolAIBalance;
        }

        /// <summary>
        /// Falls back to 50, the default option, whenever no integer is selected.
        /// </summary>
        private int GetSelectedPageSize()
        {
            if (!(cboPageSize.SelectedItem is int))
            {
                return 50;
            }
            return (int)cboPageSize.SelectedItem;
        }

        private int? GetSelectedFilterType()
        {
            FilterItem item = cboFilterType.SelectedItem as FilterItem;
            return item == null ? null : item.Value;
        }

        private int? GetSelectedFilterFeature()
        {
            FilterItem item = cboFilterFeature.SelectedItem as FilterItem;
            return item == null ? null : item.Value;
        }

        private DateTime? GetFilterBeginDate()
        {
            // Both bounds are null while the checkbox is clear, so the manager receives no date
            // limits and sees the whole history.
            return chkFilterDateEnabled.Checked ? dtpFilterBegin.Value.Date : (DateTime?)null;
        }

        private DateTime? GetFilterEndDate()
        {
            // Returns midnight of the day after the picked end date, so a range ending on the 10th
            // is sent with the start of the 11th as its upper bound.
            return chkFilterDateEnabled.Checked ? dtpFilterEnd.Value.Date.AddDays(1) : (DateTime?)null;
        }

        /// <summary>
        /// Used by every refresh path: first the filtered count, then the clamped page index, then
        /// the page fetch, so the label and buttons always match the rows shown.
        /// </summary>
        private void LoadTransactions()
        {
            SchoolAIBalance school = GetSelectedSchool();
            // With no campus selected, the grid is emptied and the pager shows page 1 of 1 with 0
            // entries.
            if (school == null)
            {
                dgvTransactions.DataSource = null;
                totalCount = 0;
                totalPages = 1;
                UpdatePageInfoLabel();
                UpdatePagingButtons();
                return;
            }

            DateTime? beginDate = GetFilterBeginDate();
            DateTime? endDate = GetFilterEndDate();
            int? filterType = GetSelectedFilterType();
            int? filterFeature = GetSelectedFilterFeature();
            int pageSize = GetSelectedPageSize();

            totalCount = manager.GetTransactionCount(school.SchoolId, beginDate, endDate, filterType, filterFeature);
            // Ceiling division with a floor of 1: 101 entries at 50 per page gives (101+49)/50 = 3
            // pages, and 0 entries gives 1 page.
            totalPages = Math.Max(1, (totalCount + pageSize - 1) / pageSize);
            // Brings the index back into range when "next" overshoots or a delete shrinks the
            // result; for example, index 3 with 3 pages becomes 2.
            if (currentPageIndex > totalPages - 1)
            {
                currentPageIndex = totalPages - 1;
            }
            if (currentPageIndex < 0)
            {
                currentPageIndex = 0;
            }

            List<SchoolAIBillingTransaction> pageRecords = manager.GetTransactionsPaged(school.SchoolId, beginDate, endDate, filterType, filterFeature, currentPageIndex, pageSize);
            BindingList<SchoolAIBillingTransaction> bindingSource = new BindingList<SchoolAIBillingTransaction>(pageRecords);
            dgvTransactions.DataSource = bindingSource;
            // Must run after binding, because the rows to mark exist only once DataSource is set.
            ApplyCheckboxColumnRestriction();
            UpdatePageInfoLabel();
            UpdatePagingButtons();
        }

        /// <summary>
        /// Only AI usage entries can be ticked; every other row is made read-only and greyed out.
        /// Every tick is also cleared, so ticks never carry over to another page or filter.
        /// </summary>
        private void ApplyCheckboxColumnRestriction()
        {
            foreach (DataGridViewRow row in dgvTransactions.Rows)
            {
                SchoolAIBillingTransaction tx = row.DataBoundItem as SchoolAIBillingTransaction;
                bool selectable = tx != null && tx.TransactionType == SchoolAIBillingTransactionType.Usage;
                row.Cells["ColSelect"].Value = false;
                row.Cells["ColSelect"].ReadOnly = !selectable;
                row.Cells["ColSelect"].Style.BackColor = selectable ? System.Drawing.SystemColors.Window : System.Drawing.Color.Gainsboro;
            }
        }

        private void UpdatePageInfoLabel()
        {
            // Shows the page number one-based while currentPageIndex stays zero-based.
            lblPageInfo.Text = string.Format("第 {0}/{1} 页，共 {2} 条", currentPageIndex + 1, totalPages, totalCount);
        }

        /// <summary>
        /// With a single page, all four buttons are disabled; next and last are enabled only when a
        /// later page exists.
        /// </summary>
        private void UpdatePagingButtons()
        {
            btnFirstPage.Enabled = currentPageIndex > 0;
            btnPrevPage.Enabled = currentPageIndex > 0;
            btnNextPage.Enabled = currentPageIndex < totalPages - 1;
            btnLastPage.Enabled = currentPageIndex < totalPages - 1;
        }

        private void dgvTransactions_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Make checkbox cell changes commit immediately.
            if (dgvTransactions.CurrentCell is DataGridViewCheckBoxCell && dgvTransactions.IsCurrentCellDirty)
            {
                dgvTransactions.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Only enables or disables the pickers; the new date range applies on the next query.
        /// </summary>
        private void chkFilterDateEnabled_CheckedChanged(object sender, EventArgs e)
        {
            dtpFilterBegin.Enabled = chkFilterDateEnabled.Checked;
            dtpFilterEnd.Enabled = chkFilterDateEnabled.Checked;
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            currentPageIndex = 0;
            LoadTransactions();
        }

        /// <summary>
        /// Clearing the checkbox also disables the pickers through its CheckedChanged handler; the
        /// picker dates themselves are kept.
        /// </summary>
        private void btnResetFilter_Click(object sender, EventArgs e)
        {
            chkFilterDateEnabled.Checked = false;
            cboFilterType.SelectedIndex = 0;
            cboFilterFeature.SelectedIndex = 0;
            currentPageIndex = 0;
            LoadTransactions();
        }

        private void cboPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            currentPageIndex = 0;
            LoadTransactions();
        }

        private void btnFirstPage_Click(object sender, EventArgs e)
        {
            currentPageIndex = 0;
            LoadTransactions();
        }

        private void btnPrevPage_Click(object sender, EventArgs e)
        {
            // Clamped here as well, although the button is disabled on the first page.
            currentPageIndex = Math.Max(0, currentPageIndex - 1);
            LoadTransactions();
        }

        private void btnNextPage_Click(object sender, EventArgs e)
        {
            // May run past the end; LoadTransactions clamps the index back.
            currentPageIndex++;
            LoadTransactions();
        }

        private void btnLastPage_Click(object sender, EventArgs e)
        {
            // Uses totalPages from the previous load; if the count has changed since,
            // LoadTransactions clamps the index.
            currentPageIndex = totalPages - 1;
            LoadTransactions();
        }

        /// <summary>
        /// Reloads balances and restarts the history at page one with the current filters.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadSchools();
        }

        private void btnRecharge_Click(object sender, EventArgs e)
        {
            SchoolAIBalance school = GetSelectedSchool();
            if (school == null)
            {
                MessageBox.Show("请先选择一个校区。", InfoCaption);
                return;
            }

            // The top-up dialog receives only the campus name here, and Amount and Remark are read
            // back only after the OK result.
            using (FrmSchoolAIRecharge dialog = new FrmSchoolAIRecharge(school.SchoolName))
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                // The current admin's id is passed along with the top-up; LoadSchools then shows
                // the new balance.
                manager.Recharge(school.SchoolId, dialog.Amount, Program.objCurrentAdmin.AdminId, dialog.Remark);
                LoadSchools();
                MessageBox.Show("充值成功。", InfoCaption);
            }
        }

        private void btnSetQuota_Click(object sender, EventArgs e)
        {
            SchoolAIBalance school = GetSelectedSchool();
            if (school == null)
            {
                MessageBox.Show("请先选择一个校区。", InfoCaption);
                return;
            }

            // The current cap is passed in so that the dialog can start from it.
            using (FrmSchoolAIQuota dialog = new FrmSchoolAIQuota(school.SchoolName, school.MonthlyQuota))
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                manager.SetMonthlyQuota(school.SchoolId, dialog.Quota);
                LoadSchools();
                MessageBox.Show("每月限额设置成功。", InfoCaption);
            }
        }

        private SchoolAIBillingTransaction GetSelectedTransaction()
        {
            if (dgvTransactions.CurrentRow == null)
            {
                return null;
            }
            return dgvTransactions.CurrentRow.DataBoundItem as SchoolAIBillingTransaction;
        }

        private void btnEditTransaction_Click(object sender, EventArgs e)
        {
            SchoolAIBillingTransaction tx = GetSelectedTransaction();
            if (tx == null)
            {
                MessageBox.Show("请先选择一条流水记录。", InfoCaption);
                return;
            }
            // AI usage entries are excluded from single edit and delete; the message points users
            // to the bulk-delete buttons.
            if (tx.TransactionType == SchoolAIBillingTransactionType.Usage)
            {
                MessageBox.Show("AI 消费记录不可编辑或删除，如需清理请使用下方的批量删除功能。", InfoCaption);
                return;
            }

            SchoolAIBalance school = GetSelectedSchool();
            // The top-up dialog is reused for editing, with the current amount and remark filled
            // in; if no campus row is current, the entry's own SchoolName is shown.
            using (FrmSchoolAIRecharge dialog = new FrmSchoolAIRecharge(school != null ? school.SchoolName : tx.SchoolName, tx.Amount, tx.Remark))
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                try
                {
                    // The call is wrapped in try/catch so that an exception message from the
                    // manager is shown in a message box instead of leaving the handler.
                    manager.UpdateTransaction(tx.TransactionId, dialog.Amount, dialog.Remark);
                    LoadSchools();
                    MessageBox.Show("修改成功。", InfoCaption);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, InfoCaption);
                }
            }
        }

        private void btnDeleteTransaction_Click(object sender, EventArgs e)
        {
            SchoolAIBillingTransaction tx = GetSelectedTransaction();
            if (tx == null)
            {
                MessageBox.Show("请先选择一条流水记录。", InfoCaption);
                return;
            }
            if (tx.TransactionType == SchoolAIBillingTransactionType.Usage)
            {
                MessageBox.Show("AI 消费记录不可编辑或删除，如需清理请使用下方的批量删除功能。", InfoCaption);
                return;
            }
            // The confirmation text says the balance will be recalculated after deletion, and
            // LoadSchools then reloads the balances.
            if (MessageBox.Show("确认删除这条流水记录吗？删除后余额将重新计算。", "删除确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }

            try
            {
                manager.DeleteTransaction(tx.TransactionId);
                LoadSchools();
                MessageBox.Show("删除成功。", InfoCaption);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, InfoCaption);
            }
        }

        private void btnBatchDeleteSelected_Click(object sender, EventArgs e)
        {
            SchoolAIBalance school = GetSelectedSchool();
            if (school == null)
            {
                MessageBox.Show("请先选择一个校区。", InfoCaption);
                return;
            }

            // Collects ids only from rows on the current page, because the grid holds only one
            // page.
            List<int> selectedIds = new List<int>();
            foreach (DataGridViewRow row in dgvTransactions.Rows)
            {
                SchoolAIBillingTransaction tx = row.DataBoundItem as SchoolAIBillingTransaction;
                object cellValue = row.Cells["ColSelect"].Value;
                // The ticked value must be a boxed true, and the type is checked again here even
                // though other rows cannot be ticked.
                if (cellValue != null && cellValue is bool && (bool)cellValue && tx != null && tx.TransactionType == SchoolAIBillingTransactionType.Usage)
                {
                    selectedIds.Add(tx.TransactionId);
                }
            }

            if (selectedIds.Count == 0)
            {
                MessageBox.Show("请先勾选要删除的 AI 消费记录（充值/人工调整记录不支持批量删除，请用上方的编辑/删除按钮单条操作）。", InfoCaption);
                return;
            }

            if (MessageBox.Show(string.Format("确认删除勾选的 {0} 条 AI 消费记录吗？删除后不可恢复，且不会影响当前余额（余额在消费发生时已经正确扣减）。", selectedIds.Count),
                "删除确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
            {
                return;
            }

            // The count shown afterwards is the manager's return value, which may differ from the
            // number ticked.
            int deletedCount = manager.DeleteUsageTransactions(school.SchoolId, selectedIds);
            MessageBox.Show(string.Format("已删除 {0} 条 AI 消费记录。", deletedCount), InfoCaption);
            // Only the history is reloaded, not the campus grid, so balances and the page index
            // stay as they are; the page index is then clamped if the page is now empty.
            LoadTransactions();
        }

        private void btnBatchDeleteByFilter_Click(object sender, EventArgs e)
        {
            SchoolAIBalance school = GetSelectedSchool();
            if (school == null)
            {
                MessageBox.Show("请先选择一个校区。", InfoCaption);
                return;
            }

            int? filterType = GetSelectedFilterType();
            // Lifted comparison: with "全部" selected, filterType is null, null != AIUsage is true,
            // and the bulk delete is refused.
            if (filterType != SchoolAIBillingTransactionType.Usage)
            {
                MessageBox.Show("请先在上方“类型”筛选里选择“AI消费”，避免误删其它类型记录。", InfoCaption);
                return;
            }

            DateTime? beginDate = GetFilterBeginDate();
            DateTime? endDate = GetFilterEndDate();
            int? filterFeature = GetSelectedFilterFeature();

            // The match count uses exactly the filters that the delete will use, so the
            // confirmation reports the scope.
            int matchCount = manager.GetTransactionCount(school.SchoolId, beginDate, endDate, filterType, filterFeature);
            if (matchCount == 0)
            {
                MessageBox.Show("当前筛选条件下没有可删除的 AI 消费记录。", InfoCaption);
                return;
            }

            // An extra warning is added when no date range applies, because the delete then covers
            // every AI usage entry of the campus.
            string scopeNote = chkFilterDateEnabled.Checked
                ? string.Empty
                : "\r\n注意：当前未启用日期筛选，这将删除该校区全部历史 AI 消费记录！";
            if (MessageBox.Show(string.Format("将删除 {0} 条 AI 消费记录（按当前筛选条件），删除后不可恢复，且不会影响当前余额（余额在消费发生时已经正确扣减）。{1}\r\n确认继续？", matchCount, scopeNote),
                "删除确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
            {
                return;
            }

            // No type is passed, because the check above already requires the AI usage filter; the
            // dates and the feature are passed as they stand.
            int deletedCount = manager.DeleteUsageTransactionsByFilter(school.SchoolId, beginDate, endDate, filterFeature);
            MessageBox.Show(string.Format("已删除 {0} 条 AI 消费记录。", deletedCount), InfoCaption);
            // Matching rows are gone, so the history goes back to the first page before reloading.
            currentPageIndex = 0;
            LoadTransactions();
        }

        /// <summary>
        /// Disposes the components container if it exists; the child controls are released through
        /// the form's base Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every text column is read-only and bound by property name, so the grid displays values
        /// and does not write them back.
        /// </summary>
        private static void SetupTextColumn(DataGridViewTextBoxColumn column, string name, string propertyName, string header, int width)
        {
            column.DataPropertyName = propertyName;
            column.HeaderText = header;
            column.Name = name;
            column.ReadOnly = true;
            column.Width = width;
        }

        /// <summary>
        /// A null anchor keeps the button's default anchoring; this is used for the filter buttons
        /// at the top.
        /// </summary>
        private static void SetupButton(Button button, string name, string text, int x, int y, int width, int height, int tabIndex, AnchorStyles? anchor, EventHandler onClick)
        {
            if (anchor.HasValue)
            {
                button.Anchor = anchor.Value;
            }
            button.Location = new Point(x, y);
            button.Name = name;
            button.Size = new Size(width, height);
            button.TabIndex = tabIndex;
            button.Text = text;
            button.UseVisualStyleBackColor = true;
            button.Click += onClick;
        }

        private static void SetupLabel(Label label, string name, string text, int x, int y, int width, int height, int tabIndex)
        {
            label.AutoSize = true;
            label.Location = new Point(x, y);
            label.Name = name;
            label.Size = new Size(width, height);
            label.TabIndex = tabIndex;
            label.Text = text;
        }

        private static void SetupDropDown(ComboBox comboBox, string name, int x, int y, int width, int tabIndex)
        {
            comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox.FormattingEnabled = true;
            comboBox.Location = new Point(x, y);
            comboBox.Name = name;
            comboBox.Size = new Size(width, 20);
            comboBox.TabIndex = tabIndex;
        }

        /// <summary>
        /// Pickers start disabled and share one row, matching the unchecked date checkbox until the
        /// user ticks it.
        /// </summary>
        private static void SetupDatePicker(DateTimePicker picker, string name, int x, int tabIndex)
        {
            picker.Enabled = false;
            picker.Format = DateTimePickerFormat.Short;
            picker.Location = new Point(x, 30);
            picker.Name = name;
            picker.Size = new Size(100, 21);
            picker.TabIndex = tabIndex;
        }

        /// <summary>
        /// One row is selected at a time, by whole row, so CurrentRow identifies the campus or
        /// entry that the buttons act on.
        /// </summary>
        private static void SetupGrid(DataGridView grid, string name, int y, int height, int tabIndex)
        {
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grid.Location = new Point(12, y);
            grid.MultiSelect = false;
            grid.Name = name;
            grid.RowTemplate.Height = 23;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.Size = new Size(1126, height);
            grid.TabIndex = tabIndex;
        }

        /// <summary>
        /// Creates the controls, places them in the two panels of a horizontal split, and wires
        /// every event handler. Layout is suspended while this runs and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            splitContainer1 = new SplitContainer();
            label1 = new Label();
            dgvSchools = new DataGridView();
            ColSchoolName = new DataGridViewTextBoxColumn();
            ColBalance = new DataGridViewTextBoxColumn();
            ColMonthlyQuota = new DataGridViewTextBoxColumn();
            ColCurrentMonthUsage = new DataGridViewTextBoxColumn();
            ColBalanceUpdatedAt = new DataGridViewTextBoxColumn();
            btnRecharge = new Button();
            btnSetQuota = new Button();
            btnRefresh = new Button();
            label2 = new Label();
            lblFilterBegin = new Label();
            dtpFilterBegin = new DateTimePicker();
            lblFilterTo = new Label();
            dtpFilterEnd = new DateTimePicker();
            chkFilterDateEnabled = new CheckBox();
            lblFilterType = new Label();
            cboFilterType = new ComboBox();
            lblFilterFeature = new Label();
            cboFilterFeature = new ComboBox();
            btnQuery = new Button();
            btnResetFilter = new Button();
            dgvTransactions = new DataGridView();
            ColSelect = new DataGridViewCheckBoxColumn();
            ColCreatedAt = new DataGridViewTextBoxColumn();
            ColTransactionTypeName = new DataGridViewTextBoxColumn();
            ColAmount = new DataGridViewTextBoxColumn();
            ColBalanceAfter = new DataGridViewTextBoxColumn();
            ColFeatureTypeName = new DataGridViewTextBoxColumn();
            ColPromptTokens = new DataGridViewTextBoxColumn();
            ColCompletionTokens = new DataGridViewTextBoxColumn();
            ColIsOffPeak = new DataGridViewTextBoxColumn();
            ColRemark = new DataGridViewTextBoxColumn();
            btnFirstPage = new Button();
            btnPrevPage = new Button();
            lblPageInfo = new Label();
            btnNextPage = new Button();
            btnLastPage = new Button();
            lblPageSize = new Label();
            cboPageSize = new ComboBox();
            btnEditTransaction = new Button();
            btnDeleteTransaction = new Button();
            btnBatchDeleteSelected = new Button();
            btnBatchDeleteByFilter = new Button();
            ((ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((ISupportInitialize)dgvSchools).BeginInit();
            ((ISupportInitialize)dgvTransactions).BeginInit();
            SuspendLayout();

            // Split container: campus balances on top, billing history below.
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.Location = new Point(0, 0);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Orientation = Orientation.Horizontal;
            splitContainer1.Panel1.Controls.Add(btnRefresh);
            splitContainer1.Panel1.Controls.Add(btnSetQuota);
            splitContainer1.Panel1.Controls.Add(btnRecharge);
            splitContainer1.Panel1.Controls.Add(dgvSchools);
            splitContainer1.Panel1.Controls.Add(label1);
            splitContainer1.Panel2.Controls.Add(btnBatchDeleteByFilter);
            splitContainer1.Panel2.Controls.Add(btnBatchDeleteSelected);
            splitContainer1.Panel2.Controls.Add(btnDeleteTransaction);
            splitContainer1.Panel2.Controls.Add(btnEditTransaction);
            splitContainer1.Panel2.Controls.Add(cboPageSize);
            splitContainer1.Panel2.Controls.Add(lblPageSize);
            splitContainer1.Panel2.Controls.Add(btnLastPage);
            splitContainer1.Panel2.Controls.Add(btnNextPage);
            splitContainer1.Panel2.Controls.Add(lblPageInfo);
            splitContainer1.Panel2.Controls.Add(btnPrevPage);
            splitContainer1.Panel2.Controls.Add(btnFirstPage);
            splitContainer1.Panel2.Controls.Add(dgvTransactions);
            splitContainer1.Panel2.Controls.Add(btnResetFilter);
            splitContainer1.Panel2.Controls.Add(btnQuery);
            splitContainer1.Panel2.Controls.Add(cboFilterFeature);
            splitContainer1.Panel2.Controls.Add(lblFilterFeature);
            splitContainer1.Panel2.Controls.Add(cboFilterType);
            splitContainer1.Panel2.Controls.Add(lblFilterType);
            splitContainer1.Panel2.Controls.Add(chkFilterDateEnabled);
            splitContainer1.Panel2.Controls.Add(dtpFilterEnd);
            splitContainer1.Panel2.Controls.Add(lblFilterTo);
            splitContainer1.Panel2.Controls.Add(dtpFilterBegin);
            splitContainer1.Panel2.Controls.Add(lblFilterBegin);
            splitContainer1.Panel2.Controls.Add(label2);
            splitContainer1.Size = new Size(1150, 860);
            splitContainer1.SplitterDistance = 320;
            splitContainer1.TabIndex = 0;

            SetupLabel(label1, "label1", "校区余额与限额", 12, 9, 101, 12, 0);

            SetupGrid(dgvSchools, "dgvSchools", 27, 240, 1);
            dgvSchools.Columns.AddRange(new DataGridViewColumn[] { ColSchoolName, ColBalance, ColMonthlyQuota, ColCurrentMonthUsage, ColBalanceUpdatedAt });
            dgvSchools.ReadOnly = true;
            dgvSchools.SelectionChanged += dgvSchools_SelectionChanged;

            SetupTextColumn(ColSchoolName, "ColSchoolName", "SchoolName", "校区", 180);
            SetupTextColumn(ColBalance, "ColBalance", "Balance", "余额（元）", 120);
            SetupTextColumn(ColMonthlyQuota, "ColMonthlyQuota", "MonthlyQuota", "每月限额（元，0=不限）", 150);
            SetupTextColumn(ColCurrentMonthUsage, "ColCurrentMonthUsage", "CurrentMonthUsage", "本月已用（元）", 130);
            SetupTextColumn(ColBalanceUpdatedAt, "ColBalanceUpdatedAt", "UpdatedAt", "更新时间", 140);

            AnchorStyles bottomLeft = AnchorStyles.Bottom | AnchorStyles.Left;
            SetupButton(btnRecharge, "btnRecharge", "充值", 12, 275, 92, 30, 2, bottomLeft, btnRecharge_Click);
            SetupButton(btnSetQuota, "btnSetQuota", "设置每月限额", 110, 275, 110, 30, 3, bottomLeft, btnSetQuota_Click);
            SetupButton(btnRefresh, "btnRefresh", "刷新", 226, 275, 92, 30, 4, bottomLeft, btnRefresh_Click);

            SetupLabel(label2, "label2", "计费流水", 12, 9, 77, 12, 0);
            SetupLabel(lblFilterBegin, "lblFilterBegin", "开始日期：", 12, 34, 65, 12, 2);
            SetupDatePicker(dtpFilterBegin, "dtpFilterBegin", 85, 3);
            SetupLabel(lblFilterTo, "lblFilterTo", "至", 191, 34, 17, 12, 4);
            SetupDatePicker(dtpFilterEnd, "dtpFilterEnd", 212, 5);

            chkFilterDateEnabled.AutoSize = true;
            chkFilterDateEnabled.Location = new Point(320, 32);
            chkFilterDateEnabled.Name = "chkFilterDateEnabled";
            chkFilterDateEnabled.Size = new Size(96, 16);
            chkFilterDateEnabled.TabIndex = 6;
            chkFilterDateEnabled.Text = "启用日期筛选";
            chkFilterDateEnabled.UseVisualStyleBackColor = true;
            chkFilterDateEnabled.CheckedChanged += chkFilterDateEnabled_CheckedChanged;

            SetupLabel(lblFilterType, "lblFilterType", "类型：", 440, 34, 41, 12, 7);
            SetupDropDown(cboFilterType, "cboFilterType", 480, 30, 110, 8);
            SetupLabel(lblFilterFeature, "lblFilterFeature", "功能：", 600, 34, 41, 12, 9);
            SetupDropDown(cboFilterFeature, "cboFilterFeature", 640, 30, 160, 10);

            SetupButton(btnQuery, "btnQuery", "查询", 812, 28, 70, 25, 11, null, btnQuery_Click);
            SetupButton(btnResetFilter, "btnResetFilter", "重置筛选", 888, 28, 70, 25, 12, null, btnResetFilter_Click);

            SetupGrid(dgvTransactions, "dgvTransactions", 60, 380, 13);
            dgvTransactions.Columns.AddRange(new DataGridViewColumn[] { ColSelect, ColCreatedAt, ColTransactionTypeName, ColAmount, ColBalanceAfter, ColFeatureTypeName, ColPromptTokens, ColCompletionTokens, ColIsOffPeak, ColRemark });
            dgvTransactions.CurrentCellDirtyStateChanged += dgvTransactions_CurrentCellDirtyStateChanged;

            ColSelect.HeaderText = "选择";
            ColSelect.Name = "ColSelect";
            ColSelect.Width = 40;
            SetupTextColumn(ColCreatedAt, "ColCreatedAt", "CreatedAt", "时间", 140);
            SetupTextColumn(ColTransactionTypeName, "ColTransactionTypeName", "TransactionTypeName", "类型", 70);
            SetupTextColumn(ColAmount, "ColAmount", "Amount", "金额（元）", 100);
            SetupTextColumn(ColBalanceAfter, "ColBalanceAfter", "BalanceAfter", "交易后余额", 100);
            SetupTextColumn(ColFeatureTypeName, "ColFeatureTypeName", "FeatureTypeName", "功能", 150);
            SetupTextColumn(ColPromptTokens, "ColPromptTokens", "PromptTokens", "输入token", 80);
            SetupTextColumn(ColCompletionTokens, "ColCompletionTokens", "CompletionTokens", "输出token", 80);
            SetupTextColumn(ColIsOffPeak, "ColIsOffPeak", "IsOffPeak", "优惠时段", 70);
            SetupTextColumn(ColRemark, "ColRemark", "Remark", "备注", 200);

            SetupButton(btnFirstPage, "btnFirstPage", "首页", 12, 448, 50, 25, 14, bottomLeft, btnFirstPage_Click);
            SetupButton(btnPrevPage, "btnPrevPage", "上一页", 66, 448, 60, 25, 15, bottomLeft, btnPrevPage_Click);

            lblPageInfo.Anchor = bottomLeft;
            lblPageInfo.Location = new Point(132, 452);
            lblPageInfo.Name = "lblPageInfo";
            lblPageInfo.Size = new Size(220, 17);
            lblPageInfo.TabIndex = 16;
            lblPageInfo.Text = "第 1/1 页，共 0 条";
            lblPageInfo.TextAlign = ContentAlignment.MiddleLeft;

            SetupButton(btnNextPage, "btnNextPage", "下一页", 358, 448, 60, 25, 17, bottomLeft, btnNextPage_Click);
            SetupButton(btnLastPage, "btnLastPage", "末页", 422, 448, 50, 25, 18, bottomLeft, btnLastPage_Click);

            SetupLabel(lblPageSize, "lblPageSize", "每页：", 490, 453, 41, 12, 19);
            lblPageSize.Anchor = bottomLeft;
            SetupDropDown(cboPageSize, "cboPageSize", 534, 449, 70, 20);
            cboPageSize.Anchor = bottomLeft;
            cboPageSize.SelectedIndexChanged += cboPageSize_SelectedIndexChanged;

            SetupButton(btnEditTransaction, "btnEditTransaction", "编辑", 12, 482, 92, 30, 21, bottomLeft, btnEditTransaction_Click);
            SetupButton(btnDeleteTransaction, "btnDeleteTransaction", "删除", 110, 482, 92, 30, 22, bottomLeft, btnDeleteTransaction_Click);
            SetupButton(btnBatchDeleteSelected, "btnBatchDeleteSelected", "删除勾选的AI消费记录", 208, 482, 150, 30, 23, bottomLeft, btnBatchDeleteSelected_Click);
            SetupButton(btnBatchDeleteByFilter, "btnBatchDeleteByFilter", "按筛选删除全部AI消费记录", 364, 482, 180, 30, 24, bottomLeft, btnBatchDeleteByFilter_Click);

            AutoScaleDimensions = new SizeF(6f, 12f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1150, 860);
            Controls.Add(splitContainer1);
            Name = "FrmSchoolAIBilling";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "AI 计费管理";
            Load += FrmSchoolAIBilling_Load;

            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel1.PerformLayout();
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.Panel2.PerformLayout();
            ((ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            ((ISupportInitialize)dgvSchools).EndInit();
            ((ISupportInitialize)dgvTransactions).EndInit();
            ResumeLayout(false);
        }
    }
}
