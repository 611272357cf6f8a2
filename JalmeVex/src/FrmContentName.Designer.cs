namespace JalmeVex
{
    partial class FrmContentName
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvContentName = new System.Windows.Forms.DataGridView();
            this.dgvContentData = new System.Windows.Forms.DataGridView();
            this.ContentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LogData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LoggingDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvContentName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvContentData)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvContentName
            // 
            this.dgvContentName.AllowUserToAddRows = false;
            this.dgvContentName.AllowUserToDeleteRows = false;
            this.dgvContentName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvContentName.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvContentName.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ContentName});
            this.dgvContentName.Location = new System.Drawing.Point(1, 6);
            this.dgvContentName.Name = "dgvContentName";
            this.dgvContentName.ReadOnly = true;
            this.dgvContentName.RowTemplate.Height = 23;
            this.dgvContentName.Size = new System.Drawing.Size(518, 750);
            this.dgvContentName.TabIndex = 0;
            this.dgvContentName.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvContentName_CellDoubleClick);
            this.dgvContentName.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvContentName_ColumnHeaderMouseClick);
            // 
            // dgvContentData
            // 
            this.dgvContentData.AllowUserToAddRows = false;
            this.dgvContentData.AllowUserToDeleteRows = false;
            this.dgvContentData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvContentData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvContentData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.LogData,
            this.LoggingDate});
            this.dgvContentData.Location = new System.Drawing.Point(525, 6);
            this.dgvContentData.Name = "dgvContentData";
            this.dgvContentData.ReadOnly = true;
            this.dgvContentData.RowTemplate.Height = 23;
            this.dgvContentData.Size = new System.Drawing.Size(624, 750);
            this.dgvContentData.TabIndex = 0;
            this.dgvContentData.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvContentName_ColumnHeaderMouseClick);
            // 
            // ContentName
            // 
            this.ContentName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ContentName.DataPropertyName = "ContentName";
            this.ContentName.HeaderText = "训练内容";
            this.ContentName.Name = "ContentName";
            this.ContentName.ReadOnly = true;
            // 
            // LogData
            // 
            this.LogData.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.LogData.DataPropertyName = "LogData";
            this.LogData.HeaderText = "数据";
            this.LogData.Name = "LogData";
            this.LogData.ReadOnly = true;
            // 
            // LoggingDate
            // 
            this.LoggingDate.DataPropertyName = "LoggingDate";
            dataGridViewCellStyle1.Format = "d";
            this.LoggingDate.DefaultCellStyle = dataGridViewCellStyle1;
            this.LoggingDate.HeaderText = "日期";
            this.LoggingDate.Name = "LoggingDate";
            this.LoggingDate.ReadOnly = true;
            // 
            // FrmContentName
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1155, 758);
            this.Controls.Add(this.dgvContentData);
            this.Controls.Add(this.dgvContentName);
            this.Name = "FrmContentName";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmContentName";
            ((System.ComponentModel.ISupportInitialize)(this.dgvContentName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvContentData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvContentName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ContentName;
        private System.Windows.Forms.DataGridView dgvContentData;
        private System.Windows.Forms.DataGridViewTextBoxColumn LogData;
        private System.Windows.Forms.DataGridViewTextBoxColumn LoggingDate;

    }
}
