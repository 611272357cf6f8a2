namespace JalmeVex
{
    partial class FrmGoalList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGoalList));
            this.dgvTarget = new System.Windows.Forms.DataGridView();
            this.TargetLibraryId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NodeId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetEncoding = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetLibraryName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BeginMonthAge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EndMonthAge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetStage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetGrade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UsageCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ckbExpand = new System.Windows.Forms.CheckBox();
            this.btnFind = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cboSystem = new System.Windows.Forms.ComboBox();
            this.tvTarget = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnFindGoal = new System.Windows.Forms.Button();
            this.txtFindGoal = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTarget)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvTarget
            // 
            this.dgvTarget.AllowUserToAddRows = false;
            this.dgvTarget.AllowUserToDeleteRows = false;
            this.dgvTarget.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvTarget.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTarget.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TargetLibraryId,
            this.NodeId,
            this.TargetEncoding,
            this.TargetLibraryName,
            this.BeginMonthAge,
            this.EndMonthAge,
            this.TargetStage,
            this.TargetGrade,
            this.UsageCount});
            this.dgvTarget.Location = new System.Drawing.Point(399, 41);
            this.dgvTarget.Name = "dgvTarget";
            this.dgvTarget.ReadOnly = true;
            this.dgvTarget.RowTemplate.Height = 23;
            this.dgvTarget.Size = new System.Drawing.Size(773, 708);
            this.dgvTarget.TabIndex = 87;
            this.dgvTarget.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvTarget_CellMouseDoubleClick);
            // 
            // TargetLibraryId
            // 
            this.TargetLibraryId.DataPropertyName = "TargetLibraryId";
            this.TargetLibraryId.HeaderText = "ID";
            this.TargetLibraryId.Name = "TargetLibraryId";
            this.TargetLibraryId.ReadOnly = true;
            this.TargetLibraryId.Width = 80;
            // 
            // NodeId
            // 
            this.NodeId.DataPropertyName = "NodeId";
            this.NodeId.HeaderText = "分类ID";
            this.NodeId.Name = "NodeId";
            this.NodeId.ReadOnly = true;
            this.NodeId.Width = 80;
            // 
            // TargetEncoding
            // 
            this.TargetEncoding.DataPropertyName = "TargetEncoding";
            this.TargetEncoding.HeaderText = "编码";
            this.TargetEncoding.Name = "TargetEncoding";
            this.TargetEncoding.ReadOnly = true;
            // 
            // TargetLibraryName
            // 
            this.TargetLibraryName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.TargetLibraryName.DataPropertyName = "TargetLibraryName";
            this.TargetLibraryName.HeaderText = "目标";
            this.TargetLibraryName.MinimumWidth = 100;
            this.TargetLibraryName.Name = "TargetLibraryName";
            this.TargetLibraryName.ReadOnly = true;
            // 
            // BeginMonthAge
            // 
            this.BeginMonthAge.DataPropertyName = "BeginMonthAge";
            this.BeginMonthAge.HeaderText = "开始月龄";
            this.BeginMonthAge.Name = "BeginMonthAge";
            this.BeginMonthAge.ReadOnly = true;
            this.BeginMonthAge.Width = 80;
            // 
            // EndMonthAge
            // 
            this.EndMonthAge.DataPropertyName = "EndMonthAge";
            this.EndMonthAge.HeaderText = "结束月龄";
            this.EndMonthAge.Name = "EndMonthAge";
            this.EndMonthAge.ReadOnly = true;
            this.EndMonthAge.Width = 80;
            // 
            // TargetStage
            // 
            this.TargetStage.DataPropertyName = "TargetStage";
            this.TargetStage.HeaderText = "发展阶段";
            this.TargetStage.Name = "TargetStage";
            this.TargetStage.ReadOnly = true;
            this.TargetStage.Width = 70;
            // 
            // TargetGrade
            // 
            this.TargetGrade.DataPropertyName = "TargetGrade";
            this.TargetGrade.HeaderText = "目标等级";
            this.TargetGrade.Name = "TargetGrade";
            this.TargetGrade.ReadOnly = true;
            this.TargetGrade.Width = 70;
            // 
            // UsageCount
            // 
            this.UsageCount.DataPropertyName = "UsageCount";
            this.UsageCount.HeaderText = "使用次数";
            this.UsageCount.Name = "UsageCount";
            this.UsageCount.ReadOnly = true;
            this.UsageCount.Width = 80;
            // 
            // ckbExpand
            // 
            this.ckbExpand.AutoSize = true;
            this.ckbExpand.Location = new System.Drawing.Point(282, 14);
            this.ckbExpand.Name = "ckbExpand";
            this.ckbExpand.Size = new System.Drawing.Size(72, 16);
            this.ckbExpand.TabIndex = 86;
            this.ckbExpand.Text = "全部展开";
            this.ckbExpand.UseVisualStyleBackColor = true;
            this.ckbExpand.CheckedChanged += new System.EventHandler(this.ckbExpand_CheckedChanged);
            // 
            // btnFind
            // 
            this.btnFind.BackColor = System.Drawing.SystemColors.Control;
            this.btnFind.Image = ((System.Drawing.Image)(resources.GetObject("btnFind.Image")));
            this.btnFind.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFind.Location = new System.Drawing.Point(171, 7);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(97, 28);
            this.btnFind.TabIndex = 85;
            this.btnFind.Text = "显示";
            this.btnFind.UseVisualStyleBackColor = false;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(31, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 84;
            this.label1.Text = "体系";
            // 
            // cboSystem
            // 
            this.cboSystem.FormattingEnabled = true;
            this.cboSystem.Location = new System.Drawing.Point(66, 12);
            this.cboSystem.Name = "cboSystem";
            this.cboSystem.Size = new System.Drawing.Size(96, 20);
            this.cboSystem.TabIndex = 83;
            // 
            // tvTarget
            // 
            this.tvTarget.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tvTarget.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tvTarget.ImageIndex = 0;
            this.tvTarget.ImageList = this.imageList1;
            this.tvTarget.Location = new System.Drawing.Point(22, 41);
            this.tvTarget.Name = "tvTarget";
            this.tvTarget.SelectedImageIndex = 0;
            this.tvTarget.Size = new System.Drawing.Size(359, 708);
            this.tvTarget.TabIndex = 82;
            this.tvTarget.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.tvTarget_AfterCollapse);
            this.tvTarget.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.tvTarget_AfterExpand);
            this.tvTarget.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvTarget_NodeMouseClick);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "TABLE.ICO");
            this.imageList1.Images.SetKeyName(1, "打开.ico");
            this.imageList1.Images.SetKeyName(2, "文件夹.ico");
            this.imageList1.Images.SetKeyName(3, "项目5.ico");
            // 
            // btnFindGoal
            // 
            this.btnFindGoal.Location = new System.Drawing.Point(632, 9);
            this.btnFindGoal.Name = "btnFindGoal";
            this.btnFindGoal.Size = new System.Drawing.Size(115, 26);
            this.btnFindGoal.TabIndex = 88;
            this.btnFindGoal.Text = "查找目标";
            this.btnFindGoal.UseVisualStyleBackColor = true;
            this.btnFindGoal.Click += new System.EventHandler(this.btnFindGoal_Click);
            // 
            // txtFindGoal
            // 
            this.txtFindGoal.Location = new System.Drawing.Point(399, 9);
            this.txtFindGoal.Name = "txtFindGoal";
            this.txtFindGoal.Size = new System.Drawing.Size(178, 21);
            this.txtFindGoal.TabIndex = 89;
            // 
            // FrmGoalList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 761);
            this.Controls.Add(this.txtFindGoal);
            this.Controls.Add(this.btnFindGoal);
            this.Controls.Add(this.dgvTarget);
            this.Controls.Add(this.ckbExpand);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboSystem);
            this.Controls.Add(this.tvTarget);
            this.Name = "FrmGoalList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmGoalList";
            ((System.ComponentModel.ISupportInitialize)(this.dgvTarget)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dgvTarget;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetLibraryId;
        private System.Windows.Forms.DataGridViewTextBoxColumn NodeId;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetEncoding;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetLibraryName;
        private System.Windows.Forms.DataGridViewTextBoxColumn BeginMonthAge;
        private System.Windows.Forms.DataGridViewTextBoxColumn EndMonthAge;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetStage;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetGrade;
        private System.Windows.Forms.DataGridViewTextBoxColumn UsageCount;
        private System.Windows.Forms.CheckBox ckbExpand;
        private System.Windows.Forms.Button btnFind;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboSystem;
        private System.Windows.Forms.TreeView tvTarget;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Button btnFindGoal;
        private System.Windows.Forms.TextBox txtFindGoal;
    }
}
