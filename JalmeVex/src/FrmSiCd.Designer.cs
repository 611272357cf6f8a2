namespace JalmeVex
{
    partial class FrmSiCd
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radDel = new System.Windows.Forms.RadioButton();
            this.radFinish = new System.Windows.Forms.RadioButton();
            this.radStart = new System.Windows.Forms.RadioButton();
            this.dgvSicd = new System.Windows.Forms.DataGridView();
            this.TargetEncoding = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SiCDdatabaseName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BeginDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EndDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SiCDTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSicd)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radDel);
            this.groupBox2.Controls.Add(this.radFinish);
            this.groupBox2.Controls.Add(this.radStart);
            this.groupBox2.Location = new System.Drawing.Point(12, 42);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(82, 121);
            this.groupBox2.TabIndex = 19;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "设置状态";
            // 
            // radDel
            // 
            this.radDel.AutoSize = true;
            this.radDel.Location = new System.Drawing.Point(15, 94);
            this.radDel.Name = "radDel";
            this.radDel.Size = new System.Drawing.Size(47, 16);
            this.radDel.TabIndex = 0;
            this.radDel.Text = "删除";
            this.radDel.UseVisualStyleBackColor = true;
            // 
            // radFinish
            // 
            this.radFinish.AutoSize = true;
            this.radFinish.Location = new System.Drawing.Point(15, 62);
            this.radFinish.Name = "radFinish";
            this.radFinish.Size = new System.Drawing.Size(47, 16);
            this.radFinish.TabIndex = 0;
            this.radFinish.Text = "完成";
            this.radFinish.UseVisualStyleBackColor = true;
            // 
            // radStart
            // 
            this.radStart.AutoSize = true;
            this.radStart.Checked = true;
            this.radStart.Location = new System.Drawing.Point(15, 30);
            this.radStart.Name = "radStart";
            this.radStart.Size = new System.Drawing.Size(59, 16);
            this.radStart.TabIndex = 0;
            this.radStart.TabStop = true;
            this.radStart.Text = "训练中";
            this.radStart.UseVisualStyleBackColor = true;
            // 
            // dgvSicd
            // 
            this.dgvSicd.AllowUserToAddRows = false;
            this.dgvSicd.AllowUserToDeleteRows = false;
            this.dgvSicd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSicd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TargetEncoding,
            this.SiCDdatabaseName,
            this.BeginDate,
            this.EndDate,
            this.SiCDTypeName,
            this.CreateName});
            this.dgvSicd.Location = new System.Drawing.Point(100, 12);
            this.dgvSicd.Name = "dgvSicd";
            this.dgvSicd.ReadOnly = true;
            this.dgvSicd.RowTemplate.Height = 23;
            this.dgvSicd.Size = new System.Drawing.Size(1082, 737);
            this.dgvSicd.TabIndex = 20;
            this.dgvSicd.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSicd_CellDoubleClick);
            // 
            // TargetEncoding
            // 
            this.TargetEncoding.DataPropertyName = "TargetEncoding";
            this.TargetEncoding.HeaderText = "编码";
            this.TargetEncoding.Name = "TargetEncoding";
            this.TargetEncoding.ReadOnly = true;
            // 
            // SiCDdatabaseName
            // 
            this.SiCDdatabaseName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.SiCDdatabaseName.DataPropertyName = "SiCDdatabaseName";
            this.SiCDdatabaseName.HeaderText = "名称";
            this.SiCDdatabaseName.Name = "SiCDdatabaseName";
            this.SiCDdatabaseName.ReadOnly = true;
            // 
            // BeginDate
            // 
            this.BeginDate.DataPropertyName = "BeginDate";
            dataGridViewCellStyle1.Format = "d";
            dataGridViewCellStyle1.NullValue = null;
            this.BeginDate.DefaultCellStyle = dataGridViewCellStyle1;
            this.BeginDate.HeaderText = "开始时间";
            this.BeginDate.Name = "BeginDate";
            this.BeginDate.ReadOnly = true;
            // 
            // EndDate
            // 
            this.EndDate.DataPropertyName = "EndDate";
            dataGridViewCellStyle2.Format = "d";
            dataGridViewCellStyle2.NullValue = null;
            this.EndDate.DefaultCellStyle = dataGridViewCellStyle2;
            this.EndDate.HeaderText = "完成时间";
            this.EndDate.Name = "EndDate";
            this.EndDate.ReadOnly = true;
            // 
            // SiCDTypeName
            // 
            this.SiCDTypeName.DataPropertyName = "SiCDTypeName";
            this.SiCDTypeName.HeaderText = "状态";
            this.SiCDTypeName.Name = "SiCDTypeName";
            this.SiCDTypeName.ReadOnly = true;
            this.SiCDTypeName.Width = 80;
            // 
            // CreateName
            // 
            this.CreateName.DataPropertyName = "CreateName";
            this.CreateName.HeaderText = "创建人";
            this.CreateName.Name = "CreateName";
            this.CreateName.ReadOnly = true;
            this.CreateName.Width = 80;
            // 
            // FrmSiCd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 761);
            this.Controls.Add(this.dgvSicd);
            this.Controls.Add(this.groupBox2);
            this.Name = "FrmSiCd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmSiCd";
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSicd)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton radDel;
        private System.Windows.Forms.RadioButton radFinish;
        private System.Windows.Forms.RadioButton radStart;
        private System.Windows.Forms.DataGridView dgvSicd;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetEncoding;
        private System.Windows.Forms.DataGridViewTextBoxColumn SiCDdatabaseName;
        private System.Windows.Forms.DataGridViewTextBoxColumn BeginDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn EndDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn SiCDTypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreateName;
    }
}
