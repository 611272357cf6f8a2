/*
 * 提示词管理：按类型列出提示词模板的各个版本，编辑区显示当前行。新增版本以编辑区内容按
 * GetNextVersion 插入一个新版本；保存修改更新当前版本的内容和备注；每种类型只启用一个版本，
 * 启用中的版本不能删除。第二页列出目标状态策略（类型 6~9），可修改策略内容并启用或停用。
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using BLL;
using Models;

namespace JalmeVex
{
    public partial class FrmPromptTemplateManager : Form
    {
        /// <summary>
        /// Edits prompt templates and goal-status strategies on two tabs. Both tabs work the same
        /// way: a Load method rebinds a grid from its manager and reselects a row by key, and a
        /// Show method copies the current row into the editor and the current* field. Every button
        /// checks the editor, writes through the manager, then reloads with the key it changed so
        /// the same row stays selected. Changing the type list triggers LoadTemplates.
        /// LoadTemplates also reloads the strategy grid, keeping the strategy that was selected.
        /// </summary>
        private readonly PromptTemplateManager manager = new PromptTemplateManager();
        private readonly GoalStatusStrategyManager strategyManager = new GoalStatusStrategyManager();
        /// <summary>
        /// Set only by ShowTemplate and null when the grid has no rows. btnSave edits this bound
        /// object before saving it.
        /// </summary>
        private PromptTemplate currentTemplate;
        private GoalStatusStrategy currentStrategy;

        public FrmPromptTemplateManager()
        {
            InitializeComponent();
            // Stops the grids from adding a column for every property; only the designer columns,
            // bound through DataPropertyName, are shown.
            dgvTemplates.AutoGenerateColumns = false;
            dgvStrategies.AutoGenerateColumns = false;
        }

        private void FrmPromptTemplateManager_Load(object sender, EventArgs e)
        {
            // 类型名称取自 PromptTemplate.PromptTypeText（1 个训 … 10 阶段总结）
            cboPromptType.DisplayMember = "PromptTypeText";
            cboPromptType.ValueMember = "PromptType";
            // Ten placeholder templates with types 1 to 10, used only to supply each type's
            // display text. DataSource is set last so the display and value members are already in
            // place when the items bind.
            cboPromptType.DataSource = Enumerable.Range(1, 10).Select(t => new PromptTemplate { PromptType = t }).ToList();
        }

        private void cboPromptType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A type change passes 0, so the grid keeps its default current row unless some
            // version is numbered 0.
            LoadTemplates(0);
        }

        /*--加载所选类型的各版本，并重新选中 versionNo 所在行--*/
        private void LoadTemplates(int versionNo)
        {
            // Stops when there is no selected value or it is not an int, since the cast below
            // needs an int.
            if (!(cboPromptType.SelectedValue is int))
            {
                return;
            }
            int promptType = (int)cboPromptType.SelectedValue;
            // Fetches every template and filters by type in memory.
            List<PromptTemplate> templates = manager.GetAllTemplates().Where(x => x.PromptType == promptType).ToList();
            dgvTemplates.DataSource = new BindingList<PromptTemplate>(templates);
            // The loop does not break, so if several rows match, the last one becomes current.
            foreach (DataGridViewRow row in dgvTemplates.Rows)
            {
                if (((PromptTemplate)row.DataBoundItem).VersionNo == versionNo)
                {
                    // Setting CurrentCell raises SelectionChanged, which updates the editor for
                    // that row.
                    dgvTemplates.CurrentCell = row.Cells[0];
                }
            }
            // Called explicitly for the case where the current row did not change, so
            // SelectionChanged did not fire and the editor would not refresh.
            ShowTemplate();
            // Keeps the strategy selection across reloads by passing the current ID, or 0 when
            // nothing is selected.
            LoadStrategies(currentStrategy == null ? 0 : currentStrategy.ID);
        }

        private void dgvTemplates_SelectionChanged(object sender, EventArgs e)
        {
            ShowTemplate();
        }

        private void ShowTemplate()
        {
            currentTemplate = dgvTemplates.CurrentRow == null ? null : dgvTemplates.CurrentRow.DataBoundItem as PromptTemplate;
            txtContent.Text = currentTemplate == null ? string.Empty : currentTemplate.PromptContent;
            txtRemark.Text = currentTemplate == null ? string.Empty : currentTemplate.Remark;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtContent.Text))
            {
                MessageBox.Show("提示词内容不能为空！", "信息提示");
                txtContent.Focus();
                return;
            }

            int promptType = (int)cboPromptType.SelectedValue;
            PromptTemplate model = new PromptTemplate
            {
                PromptType = promptType,
                VersionNo = manager.GetNextVersion(promptType),
                PromptContent = txtContent.Text.Trim(),
                Remark = txtRemark.Text.Trim(),
                CreatedBy = Program.objCurrentAdmin.AdminName
            };
            // A result of 0 or below counts as a failed insert and leaves the grid as it is.
            if (manager.InsertTemplate(model) <= 0)
            {
                MessageBox.Show("新增失败，请重试。", "信息提示");
                return;
            }
            // Reloads and selects the new version so the editor shows what was just saved.
            LoadTemplates(model.VersionNo);
            MessageBox.Show("已新增版本 V" + model.VersionNo + "。", "信息提示");
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (currentTemplate == null)
            {
                MessageBox.Show("请先选择要修改的提示词！", "信息提示");
                return;
            }
            if (string.IsNullOrWhiteSpace(txtContent.Text))
            {
                MessageBox.Show("提示词内容不能为空！", "信息提示");
                txtContent.Focus();
                return;
            }

            // The changes are written onto the bound object, then saved from it.
            currentTemplate.PromptContent = txtContent.Text.Trim();
            currentTemplate.Remark = txtRemark.Text.Trim();
            if (manager.UpdateTemplate(currentTemplate) <= 0)
            {
                MessageBox.Show("保存失败，请重试。", "信息提示");
                return;
            }
            LoadTemplates(currentTemplate.VersionNo);
            MessageBox.Show("保存成功！", "信息提示");
        }

        private void btnSetActive_Click(object sender, EventArgs e)
        {
            if (currentTemplate == null)
            {
                MessageBox.Show("请先选择要启用的提示词！", "信息提示");
                return;
            }

            // 同一类型只启用一个版本，其余版本由 SetActive 停用
            manager.SetActive(currentTemplate.ID);
            // The reload updates the status column on every row of this type and keeps this
            // version selected.
            LoadTemplates(currentTemplate.VersionNo);
            MessageBox.Show("已启用版本 V" + currentTemplate.VersionNo + "。", "信息提示");
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (currentTemplate == null)
            {
                MessageBox.Show("请先选择要删除的提示词！", "信息提示");
                return;
            }
            // Uses the flag from the last load, which is why the grid is reloaded after SetActive.
            if (currentTemplate.IsActive)
            {
                MessageBox.Show("启用中的提示词不能删除，请先启用其他版本！", "信息提示");
                return;
            }
            if (MessageBox.Show("确认删除版本 V" + currentTemplate.VersionNo + " 吗？", "删除确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }

            manager.DeleteTemplate(currentTemplate.ID);
            // After a delete the selected row no longer exists, so 0 is passed and the grid keeps
            // its default row.
            LoadTemplates(0);
            MessageBox.Show("删除成功！", "信息提示");
        }

        /*--加载目标状态策略，并重新选中 id 所在行--*/
        private void LoadStrategies(int id)
        {
            // Loads every strategy with no type filter and reselects by ID, following the same
            // pattern as LoadTemplates.
            dgvStrategies.DataSource = new BindingList<GoalStatusStrategy>(strategyManager.GetAllStrategies());
            foreach (DataGridViewRow row in dgvStrategies.Rows)
            {
                if (((GoalStatusStrategy)row.DataBoundItem).ID == id)
                {
                    dgvStrategies.CurrentCell = row.Cells[0];
                }
            }
            ShowStrategy();
        }

        private void dgvStrategies_SelectionChanged(object sender, EventArgs e)
        {
            ShowStrategy();
        }

        private void ShowStrategy()
        {
            currentStrategy = dgvStrategies.CurrentRow == null ? null : dgvStrategies.CurrentRow.DataBoundItem as GoalStatusStrategy;
            txtStrategy.Text = currentStrategy == null ? string.Empty : currentStrategy.StrategyContent;
            // The checkbox is unchecked when no strategy is selected.
            chkStrategyActive.Checked = currentStrategy != null && currentStrategy.IsActive;
        }

        private void btnSaveStrategy_Click(object sender, EventArgs e)
        {
            if (currentStrategy == null)
            {
                MessageBox.Show("请先选择要修改的策略！", "信息提示");
                return;
            }
            if (string.IsNullOrWhiteSpace(txtStrategy.Text))
            {
                MessageBox.Show("策略内容不能为空！", "信息提示");
                txtStrategy.Focus();
                return;
            }

            // The ID is captured once so the content update, the active flag and the reselect all
            // use the same strategy.
            int id = currentStrategy.ID;
            // The content and the active flag are saved by two separate calls, content first.
            strategyManager.UpdateStrategyContent(id, txtStrategy.Text.Trim());
            strategyManager.SetActive(id, chkStrategyActive.Checked);
            LoadStrategies(id);
            MessageBox.Show("保存成功！", "信息提示");
        }
    }
}
