namespace JalmeVex
{
    partial class FrmPromptTemplateManager
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabTemplates = new System.Windows.Forms.TabPage();
            this.tabStrategies = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.cboPromptType = new System.Windows.Forms.ComboBox();
            this.dgvTemplates = new System.Windows.Forms.DataGridView();
            this.ColVersion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColActive = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCreatedBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColUpdatedAt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.txtContent = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnSetActive = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.dgvStrategies = new System.Windows.Forms.DataGridView();
            this.ColStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColStrategyActive = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColStrategy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColStrategyUpdatedAt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label4 = new System.Windows.Forms.Label();
            this.txtStrategy = new System.Windows.Forms.TextBox();
            this.chkStrategyActive = new System.Windows.Forms.CheckBox();
            this.btnSaveStrategy = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabTemplates.SuspendLayout();
            this.tabStrategies.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTemplates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStrategies)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabTemplates);
            this.tabControl1.Controls.Add(this.tabStrategies);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(984, 661);
            this.tabControl1.TabIndex = 0;
            // 
            // tabTemplates
            // 
            this.tabTemplates.Controls.Add(this.label1);
            this.tabTemplates.Controls.Add(this.cboPromptType);
            this.tabTemplates.Controls.Add(this.dgvTemplates);
            this.tabTemplates.Controls.Add(this.label2);
            this.tabTemplates.Controls.Add(this.txtContent);
            this.tabTemplates.Controls.Add(this.label3);
            this.tabTemplates.Controls.Add(this.txtRemark);
            this.tabTemplates.Controls.Add(this.btnAdd);
            this.tabTemplates.Controls.Add(this.btnSave);
            this.tabTemplates.Controls.Add(this.btnSetActive);
            this.tabTemplates.Controls.Add(this.btnDelete);
            this.tabTemplates.Location = new System.Drawing.Point(4, 22);
            this.tabTemplates.Name = "tabTemplates";
            this.tabTemplates.Padding = new System.Windows.Forms.Padding(3);
            this.tabTemplates.Size = new System.Drawing.Size(976, 635);
            this.tabTemplates.Text = "提示词模板";
            this.tabTemplates.UseVisualStyleBackColor = true;
            // 
            // tabStrategies
            // 
            this.tabStrategies.Controls.Add(this.dgvStrategies);
            this.tabStrategies.Controls.Add(this.label4);
            this.tabStrategies.Controls.Add(this.txtStrategy);
            this.tabStrategies.Controls.Add(this.chkStrategyActive);
            this.tabStrategies.Controls.Add(this.btnSaveStrategy);
            this.tabStrategies.Location = new System.Drawing.Point(4, 22);
            this.tabStrategies.Name = "tabStrategies";
            this.tabStrategies.Padding = new System.Windows.Forms.Padding(3);
            this.tabStrategies.Size = new System.Drawing.Size(976, 635);
            this.tabStrategies.Text = "目标状态策略";
            this.tabStrategies.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.Text = "提示词类型：";
            // 
            // cboPromptType
            // 
            this.cboPromptType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPromptType.FormattingEnabled = true;
            this.cboPromptType.Location = new System.Drawing.Point(90, 10);
            this.cboPromptType.Name = "cboPromptType";
            this.cboPromptType.Size = new System.Drawing.Size(200, 20);
            this.cboPromptType.TabIndex = 0;
            this.cboPromptType.SelectedIndexChanged += new System.EventHandler(this.cboPromptType_SelectedIndexChanged);
            // 
            // dgvTemplates
            // 
            this.dgvTemplates.AllowUserToAddRows = false;
            this.dgvTemplates.AllowUserToDeleteRows = false;
            this.dgvTemplates.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTemplates.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColVersion,
            this.ColActive,
            this.ColRemark,
            this.ColCreatedBy,
            this.ColUpdatedAt});
            this.dgvTemplates.Location = new System.Drawing.Point(8, 40);
            this.dgvTemplates.MultiSelect = false;
            this.dgvTemplates.Name = "dgvTemplates";
            this.dgvTemplates.ReadOnly = true;
            this.dgvTemplates.RowHeadersVisible = false;
            this.dgvTemplates.RowTemplate.Height = 23;
            this.dgvTemplates.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTemplates.Size = new System.Drawing.Size(960, 220);
            this.dgvTemplates.TabIndex = 1;
            this.dgvTemplates.SelectionChanged += new System.EventHandler(this.dgvTemplates_SelectionChanged);
            // 
            // ColVersion
            // 
            this.ColVersion.DataPropertyName = "VersionNo";
            this.ColVersion.HeaderText = "版本";
            this.ColVersion.Name = "ColVersion";
            this.ColVersion.ReadOnly = true;
            this.ColVersion.Width = 60;
            // 
            // ColActive
            // 
            this.ColActive.DataPropertyName = "ActiveText";
            this.ColActive.HeaderText = "状态";
            this.ColActive.Name = "ColActive";
            this.ColActive.ReadOnly = true;
            this.ColActive.Width = 70;
            // 
            // ColRemark
            // 
            this.ColRemark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColRemark.DataPropertyName = "Remark";
            this.ColRemark.HeaderText = "备注";
            this.ColRemark.Name = "ColRemark";
            this.ColRemark.ReadOnly = true;
            // 
            // ColCreatedBy
            // 
            this.ColCreatedBy.DataPropertyName = "CreatedBy";
            this.ColCreatedBy.HeaderText = "创建人";
            this.ColCreatedBy.Name = "ColCreatedBy";
            this.ColCreatedBy.ReadOnly = true;
            this.ColCreatedBy.Width = 90;
            // 
            // ColUpdatedAt
            // 
            this.ColUpdatedAt.DataPropertyName = "UpdatedAt";
            this.ColUpdatedAt.HeaderText = "修改时间";
            this.ColUpdatedAt.Name = "ColUpdatedAt";
            this.ColUpdatedAt.ReadOnly = true;
            this.ColUpdatedAt.Width = 140;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 272);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.Text = "提示词内容：";
            // 
            // txtContent
            // 
            this.txtContent.Location = new System.Drawing.Point(8, 290);
            this.txtContent.Multiline = true;
            this.txtContent.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtContent.Name = "txtContent";
            this.txtContent.Size = new System.Drawing.Size(960, 250);
            this.txtContent.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 552);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.Text = "备注：";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(90, 548);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(560, 21);
            this.txtRemark.TabIndex = 3;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(8, 584);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(90, 25);
            this.btnAdd.TabIndex = 4;
            this.btnAdd.Text = "新增版本";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(108, 584);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 25);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "保存修改";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnSetActive
            // 
            this.btnSetActive.Location = new System.Drawing.Point(208, 584);
            this.btnSetActive.Name = "btnSetActive";
            this.btnSetActive.Size = new System.Drawing.Size(90, 25);
            this.btnSetActive.TabIndex = 6;
            this.btnSetActive.Text = "设为启用";
            this.btnSetActive.UseVisualStyleBackColor = true;
            this.btnSetActive.Click += new System.EventHandler(this.btnSetActive_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(308, 584);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(90, 25);
            this.btnDelete.TabIndex = 7;
            this.btnDelete.Text = "删除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // dgvStrategies
            // 
            this.dgvStrategies.AllowUserToAddRows = false;
            this.dgvStrategies.AllowUserToDeleteRows = false;
            this.dgvStrategies.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStrategies.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColStatus,
            this.ColStrategyActive,
            this.ColStrategy,
            this.ColStrategyUpdatedAt});
            this.dgvStrategies.Location = new System.Drawing.Point(8, 10);
            this.dgvStrategies.MultiSelect = false;
            this.dgvStrategies.Name = "dgvStrategies";
            this.dgvStrategies.ReadOnly = true;
            this.dgvStrategies.RowHeadersVisible = false;
            this.dgvStrategies.RowTemplate.Height = 23;
            this.dgvStrategies.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStrategies.Size = new System.Drawing.Size(960, 250);
            this.dgvStrategies.TabIndex = 0;
            this.dgvStrategies.SelectionChanged += new System.EventHandler(this.dgvStrategies_SelectionChanged);
            // 
            // ColStatus
            // 
            this.ColStatus.DataPropertyName = "StatusLabel";
            this.ColStatus.HeaderText = "状态";
            this.ColStatus.Name = "ColStatus";
            this.ColStatus.ReadOnly = true;
            this.ColStatus.Width = 90;
            // 
            // ColStrategyActive
            // 
            this.ColStrategyActive.DataPropertyName = "IsActive";
            this.ColStrategyActive.HeaderText = "启用";
            this.ColStrategyActive.Name = "ColStrategyActive";
            this.ColStrategyActive.ReadOnly = true;
            this.ColStrategyActive.Width = 50;
            // 
            // ColStrategy
            // 
            this.ColStrategy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColStrategy.DataPropertyName = "StrategyContent";
            this.ColStrategy.HeaderText = "策略内容";
            this.ColStrategy.Name = "ColStrategy";
            this.ColStrategy.ReadOnly = true;
            // 
            // ColStrategyUpdatedAt
            // 
            this.ColStrategyUpdatedAt.DataPropertyName = "UpdatedAt";
            this.ColStrategyUpdatedAt.HeaderText = "修改时间";
            this.ColStrategyUpdatedAt.Name = "ColStrategyUpdatedAt";
            this.ColStrategyUpdatedAt.ReadOnly = true;
            this.ColStrategyUpdatedAt.Width = 140;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 272);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.Text = "策略内容：";
            // 
            // txtStrategy
            // 
            this.txtStrategy.Location = new System.Drawing.Point(8, 290);
            this.txtStrategy.Multiline = true;
            this.txtStrategy.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtStrategy.Name = "txtStrategy";
            this.txtStrategy.Size = new System.Drawing.Size(960, 250);
            this.txtStrategy.TabIndex = 1;
            // 
            // chkStrategyActive
            // 
            this.chkStrategyActive.AutoSize = true;
            this.chkStrategyActive.Location = new System.Drawing.Point(8, 556);
            this.chkStrategyActive.Name = "chkStrategyActive";
            this.chkStrategyActive.Size = new System.Drawing.Size(48, 16);
            this.chkStrategyActive.TabIndex = 2;
            this.chkStrategyActive.Text = "启用";
            this.chkStrategyActive.UseVisualStyleBackColor = true;
            // 
            // btnSaveStrategy
            // 
            this.btnSaveStrategy.Location = new System.Drawing.Point(8, 584);
            this.btnSaveStrategy.Name = "btnSaveStrategy";
            this.btnSaveStrategy.Size = new System.Drawing.Size(90, 25);
            this.btnSaveStrategy.TabIndex = 3;
            this.btnSaveStrategy.Text = "保存策略";
            this.btnSaveStrategy.UseVisualStyleBackColor = true;
            this.btnSaveStrategy.Click += new System.EventHandler(this.btnSaveStrategy_Click);
            // 
            // FrmPromptTemplateManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.tabControl1);
            this.Name = "FrmPromptTemplateManager";
            this.Text = "提示词管理";
            this.Load += new System.EventHandler(this.FrmPromptTemplateManager_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabTemplates.ResumeLayout(false);
            this.tabTemplates.PerformLayout();
            this.tabStrategies.ResumeLayout(false);
            this.tabStrategies.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTemplates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStrategies)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabTemplates;
        private System.Windows.Forms.TabPage tabStrategies;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboPromptType;
        private System.Windows.Forms.DataGridView dgvTemplates;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColVersion;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColActive;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRemark;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCreatedBy;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColUpdatedAt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtContent;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnSetActive;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.DataGridView dgvStrategies;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColStatus;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColStrategyActive;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColStrategy;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColStrategyUpdatedAt;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtStrategy;
        private System.Windows.Forms.CheckBox chkStrategyActive;
        private System.Windows.Forms.Button btnSaveStrategy;
    }
}
