namespace JalmeVex
{
    partial class FrmSiManager
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSiManager));
            this.cboSiType = new System.Windows.Forms.ComboBox();
            this.dgvTeachingResource = new System.Windows.Forms.DataGridView();
            this.ResourceId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ResourceEncoding = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ResourceKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ResourceContent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ResourceLockName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSiResource = new System.Windows.Forms.DataGridView();
            this.SiResourceId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SiResourceKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TrainingMethods = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Considerations = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TeacherName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreateDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ResourceTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AddName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AddDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.radNew = new System.Windows.Forms.RadioButton();
            this.radAdd = new System.Windows.Forms.RadioButton();
            this.radAll = new System.Windows.Forms.RadioButton();
            this.txtResourceEncoding = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtResourceKey = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.rtxResourceContent = new System.Windows.Forms.RichTextBox();
            this.txtSiResourceId = new System.Windows.Forms.TextBox();
            this.rtxTeachingResource = new System.Windows.Forms.RichTextBox();
            this.btnDelResource = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btndel = new System.Windows.Forms.Button();
            this.cboAddType = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtResourceId = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnEditResource = new System.Windows.Forms.Button();
            this.btnAddResource = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTeachingResource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSiResource)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboSiType
            // 
            this.cboSiType.FormattingEnabled = true;
            this.cboSiType.Location = new System.Drawing.Point(12, 12);
            this.cboSiType.Name = "cboSiType";
            this.cboSiType.Size = new System.Drawing.Size(545, 20);
            this.cboSiType.TabIndex = 0;
            this.cboSiType.SelectedIndexChanged += new System.EventHandler(this.cboSiType_SelectedIndexChanged);
            // 
            // dgvTeachingResource
            // 
            this.dgvTeachingResource.AllowUserToAddRows = false;
            this.dgvTeachingResource.AllowUserToDeleteRows = false;
            this.dgvTeachingResource.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTeachingResource.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ResourceId,
            this.ResourceEncoding,
            this.ResourceKey,
            this.ResourceContent,
            this.ResourceLockName});
            this.dgvTeachingResource.Location = new System.Drawing.Point(13, 39);
            this.dgvTeachingResource.Name = "dgvTeachingResource";
            this.dgvTeachingResource.ReadOnly = true;
            this.dgvTeachingResource.RowTemplate.Height = 23;
            this.dgvTeachingResource.Size = new System.Drawing.Size(544, 509);
            this.dgvTeachingResource.TabIndex = 1;
            this.dgvTeachingResource.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTeachingResource_CellClick);
            // 
            // ResourceId
            // 
            this.ResourceId.DataPropertyName = "ResourceId";
            this.ResourceId.HeaderText = "ID";
            this.ResourceId.Name = "ResourceId";
            this.ResourceId.ReadOnly = true;
            this.ResourceId.Visible = false;
            // 
            // ResourceEncoding
            // 
            this.ResourceEncoding.DataPropertyName = "ResourceEncoding";
            this.ResourceEncoding.HeaderText = "编码";
            this.ResourceEncoding.Name = "ResourceEncoding";
            this.ResourceEncoding.ReadOnly = true;
            this.ResourceEncoding.Width = 80;
            // 
            // ResourceKey
            // 
            this.ResourceKey.DataPropertyName = "ResourceKey";
            this.ResourceKey.HeaderText = "名称";
            this.ResourceKey.Name = "ResourceKey";
            this.ResourceKey.ReadOnly = true;
            // 
            // ResourceContent
            // 
            this.ResourceContent.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ResourceContent.DataPropertyName = "ResourceContent";
            this.ResourceContent.HeaderText = "内容";
            this.ResourceContent.Name = "ResourceContent";
            this.ResourceContent.ReadOnly = true;
            // 
            // ResourceLockName
            // 
            this.ResourceLockName.DataPropertyName = "ResourceLockName";
            this.ResourceLockName.HeaderText = "锁定";
            this.ResourceLockName.Name = "ResourceLockName";
            this.ResourceLockName.ReadOnly = true;
            this.ResourceLockName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ResourceLockName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ResourceLockName.Width = 60;
            // 
            // dgvSiResource
            // 
            this.dgvSiResource.AllowUserToAddRows = false;
            this.dgvSiResource.AllowUserToDeleteRows = false;
            this.dgvSiResource.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSiResource.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSiResource.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SiResourceId,
            this.SiResourceKey,
            this.TrainingMethods,
            this.Considerations,
            this.TeacherName,
            this.CreateDate,
            this.ResourceTypeName,
            this.AddName,
            this.AddDate});
            this.dgvSiResource.Location = new System.Drawing.Point(6, 42);
            this.dgvSiResource.Name = "dgvSiResource";
            this.dgvSiResource.ReadOnly = true;
            this.dgvSiResource.RowTemplate.Height = 23;
            this.dgvSiResource.Size = new System.Drawing.Size(597, 482);
            this.dgvSiResource.TabIndex = 2;
            this.dgvSiResource.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSiResource_CellClick);
            // 
            // SiResourceId
            // 
            this.SiResourceId.DataPropertyName = "SiResourceId";
            this.SiResourceId.HeaderText = "ID";
            this.SiResourceId.Name = "SiResourceId";
            this.SiResourceId.ReadOnly = true;
            this.SiResourceId.Visible = false;
            // 
            // SiResourceKey
            // 
            this.SiResourceKey.DataPropertyName = "ResourceKey";
            this.SiResourceKey.HeaderText = "名称";
            this.SiResourceKey.Name = "SiResourceKey";
            this.SiResourceKey.ReadOnly = true;
            // 
            // TrainingMethods
            // 
            this.TrainingMethods.DataPropertyName = "TrainingMethods";
            this.TrainingMethods.HeaderText = "训练方式";
            this.TrainingMethods.Name = "TrainingMethods";
            this.TrainingMethods.ReadOnly = true;
            // 
            // Considerations
            // 
            this.Considerations.DataPropertyName = "Considerations";
            this.Considerations.HeaderText = "注意事项";
            this.Considerations.Name = "Considerations";
            this.Considerations.ReadOnly = true;
            // 
            // TeacherName
            // 
            this.TeacherName.DataPropertyName = "TeacherName";
            this.TeacherName.HeaderText = "添加人";
            this.TeacherName.Name = "TeacherName";
            this.TeacherName.ReadOnly = true;
            // 
            // CreateDate
            // 
            this.CreateDate.DataPropertyName = "CreateDate";
            dataGridViewCellStyle1.Format = "d";
            this.CreateDate.DefaultCellStyle = dataGridViewCellStyle1;
            this.CreateDate.HeaderText = "添加日期";
            this.CreateDate.Name = "CreateDate";
            this.CreateDate.ReadOnly = true;
            // 
            // ResourceTypeName
            // 
            this.ResourceTypeName.DataPropertyName = "ResourceTypeName";
            this.ResourceTypeName.HeaderText = "状态";
            this.ResourceTypeName.Name = "ResourceTypeName";
            this.ResourceTypeName.ReadOnly = true;
            // 
            // AddName
            // 
            this.AddName.DataPropertyName = "AddName";
            this.AddName.HeaderText = "审核人";
            this.AddName.Name = "AddName";
            this.AddName.ReadOnly = true;
            // 
            // AddDate
            // 
            this.AddDate.DataPropertyName = "AddDate";
            this.AddDate.HeaderText = "审核日期";
            this.AddDate.Name = "AddDate";
            this.AddDate.ReadOnly = true;
            // 
            // radNew
            // 
            this.radNew.AutoSize = true;
            this.radNew.Checked = true;
            this.radNew.Location = new System.Drawing.Point(20, 20);
            this.radNew.Name = "radNew";
            this.radNew.Size = new System.Drawing.Size(47, 16);
            this.radNew.TabIndex = 3;
            this.radNew.TabStop = true;
            this.radNew.Text = "新增";
            this.radNew.UseVisualStyleBackColor = true;
            this.radNew.CheckedChanged += new System.EventHandler(this.radNew_CheckedChanged);
            // 
            // radAdd
            // 
            this.radAdd.AutoSize = true;
            this.radAdd.Location = new System.Drawing.Point(85, 20);
            this.radAdd.Name = "radAdd";
            this.radAdd.Size = new System.Drawing.Size(59, 16);
            this.radAdd.TabIndex = 3;
            this.radAdd.Text = "已添加";
            this.radAdd.UseVisualStyleBackColor = true;
            this.radAdd.CheckedChanged += new System.EventHandler(this.radNew_CheckedChanged);
            // 
            // radAll
            // 
            this.radAll.AutoSize = true;
            this.radAll.Location = new System.Drawing.Point(150, 20);
            this.radAll.Name = "radAll";
            this.radAll.Size = new System.Drawing.Size(47, 16);
            this.radAll.TabIndex = 3;
            this.radAll.Text = "全部";
            this.radAll.UseVisualStyleBackColor = true;
            this.radAll.CheckedChanged += new System.EventHandler(this.radNew_CheckedChanged);
            // 
            // txtResourceEncoding
            // 
            this.txtResourceEncoding.Location = new System.Drawing.Point(143, 556);
            this.txtResourceEncoding.MaxLength = 25;
            this.txtResourceEncoding.Name = "txtResourceEncoding";
            this.txtResourceEncoding.Size = new System.Drawing.Size(74, 21);
            this.txtResourceEncoding.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(108, 560);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "编码";
            // 
            // txtResourceKey
            // 
            this.txtResourceKey.Location = new System.Drawing.Point(291, 556);
            this.txtResourceKey.MaxLength = 100;
            this.txtResourceKey.Name = "txtResourceKey";
            this.txtResourceKey.Size = new System.Drawing.Size(313, 21);
            this.txtResourceKey.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(245, 560);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "名称";
            // 
            // rtxResourceContent
            // 
            this.rtxResourceContent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtxResourceContent.Location = new System.Drawing.Point(6, 593);
            this.rtxResourceContent.Name = "rtxResourceContent";
            this.rtxResourceContent.Size = new System.Drawing.Size(503, 138);
            this.rtxResourceContent.TabIndex = 6;
            this.rtxResourceContent.Text = "";
            // 
            // txtSiResourceId
            // 
            this.txtSiResourceId.Location = new System.Drawing.Point(6, 557);
            this.txtSiResourceId.MaxLength = 25;
            this.txtSiResourceId.Name = "txtSiResourceId";
            this.txtSiResourceId.ReadOnly = true;
            this.txtSiResourceId.Size = new System.Drawing.Size(74, 21);
            this.txtSiResourceId.TabIndex = 4;
            this.txtSiResourceId.TextChanged += new System.EventHandler(this.txtSiResourceId_TextChanged);
            // 
            // rtxTeachingResource
            // 
            this.rtxTeachingResource.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.rtxTeachingResource.Location = new System.Drawing.Point(12, 558);
            this.rtxTeachingResource.Name = "rtxTeachingResource";
            this.rtxTeachingResource.Size = new System.Drawing.Size(545, 158);
            this.rtxTeachingResource.TabIndex = 6;
            this.rtxTeachingResource.Text = "";
            // 
            // btnDelResource
            // 
            this.btnDelResource.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDelResource.Enabled = false;
            this.btnDelResource.Image = ((System.Drawing.Image)(resources.GetObject("btnDelResource.Image")));
            this.btnDelResource.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelResource.Location = new System.Drawing.Point(423, 719);
            this.btnDelResource.Name = "btnDelResource";
            this.btnDelResource.Size = new System.Drawing.Size(88, 37);
            this.btnDelResource.TabIndex = 66;
            this.btnDelResource.Text = "删除";
            this.btnDelResource.UseVisualStyleBackColor = true;
            this.btnDelResource.Click += new System.EventHandler(this.btnDelResource_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Enabled = false;
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.Location = new System.Drawing.Point(515, 612);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(88, 35);
            this.btnAdd.TabIndex = 64;
            this.btnAdd.Text = "入库";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btndel
            // 
            this.btndel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btndel.Enabled = false;
            this.btndel.Image = ((System.Drawing.Image)(resources.GetObject("btndel.Image")));
            this.btndel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btndel.Location = new System.Drawing.Point(515, 678);
            this.btndel.Name = "btndel";
            this.btndel.Size = new System.Drawing.Size(88, 35);
            this.btndel.TabIndex = 66;
            this.btndel.Text = "删除";
            this.btndel.UseVisualStyleBackColor = true;
            this.btndel.Click += new System.EventHandler(this.btndel_Click);
            // 
            // cboAddType
            // 
            this.cboAddType.FormattingEnabled = true;
            this.cboAddType.Location = new System.Drawing.Point(59, 530);
            this.cboAddType.Name = "cboAddType";
            this.cboAddType.Size = new System.Drawing.Size(545, 20);
            this.cboAddType.TabIndex = 0;
            this.cboAddType.SelectedIndexChanged += new System.EventHandler(this.cboSiType_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 533);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "类别";
            // 
            // txtResourceId
            // 
            this.txtResourceId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtResourceId.Location = new System.Drawing.Point(29, 728);
            this.txtResourceId.Name = "txtResourceId";
            this.txtResourceId.ReadOnly = true;
            this.txtResourceId.Size = new System.Drawing.Size(100, 21);
            this.txtResourceId.TabIndex = 67;
            this.txtResourceId.TextChanged += new System.EventHandler(this.txtResourceId_TextChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.radNew);
            this.groupBox1.Controls.Add(this.radAdd);
            this.groupBox1.Controls.Add(this.btndel);
            this.groupBox1.Controls.Add(this.radAll);
            this.groupBox1.Controls.Add(this.dgvSiResource);
            this.groupBox1.Controls.Add(this.btnAdd);
            this.groupBox1.Controls.Add(this.rtxResourceContent);
            this.groupBox1.Controls.Add(this.cboAddType);
            this.groupBox1.Controls.Add(this.txtResourceEncoding);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtSiResourceId);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtResourceKey);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(573, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(609, 737);
            this.groupBox1.TabIndex = 68;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "康复师提交的训练方案";
            // 
            // btnEditResource
            // 
            this.btnEditResource.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEditResource.BackColor = System.Drawing.SystemColors.Control;
            this.btnEditResource.Enabled = false;
            this.btnEditResource.Image = ((System.Drawing.Image)(resources.GetObject("btnEditResource.Image")));
            this.btnEditResource.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEditResource.Location = new System.Drawing.Point(294, 719);
            this.btnEditResource.Name = "btnEditResource";
            this.btnEditResource.Size = new System.Drawing.Size(87, 37);
            this.btnEditResource.TabIndex = 70;
            this.btnEditResource.Text = "修改";
            this.btnEditResource.UseVisualStyleBackColor = false;
            this.btnEditResource.Click += new System.EventHandler(this.btnEditResource_Click);
            // 
            // btnAddResource
            // 
            this.btnAddResource.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAddResource.Image = ((System.Drawing.Image)(resources.GetObject("btnAddResource.Image")));
            this.btnAddResource.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddResource.Location = new System.Drawing.Point(178, 719);
            this.btnAddResource.Name = "btnAddResource";
            this.btnAddResource.Size = new System.Drawing.Size(88, 37);
            this.btnAddResource.TabIndex = 69;
            this.btnAddResource.Text = "添加";
            this.btnAddResource.UseVisualStyleBackColor = true;
            this.btnAddResource.Click += new System.EventHandler(this.btnAddResource_Click);
            // 
            // FrmSiManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 761);
            this.Controls.Add(this.btnEditResource);
            this.Controls.Add(this.btnAddResource);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txtResourceId);
            this.Controls.Add(this.btnDelResource);
            this.Controls.Add(this.rtxTeachingResource);
            this.Controls.Add(this.dgvTeachingResource);
            this.Controls.Add(this.cboSiType);
            this.Name = "FrmSiManager";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmSiManager";
            ((System.ComponentModel.ISupportInitialize)(this.dgvTeachingResource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSiResource)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cboSiType;
        private System.Windows.Forms.DataGridView dgvTeachingResource;
        private System.Windows.Forms.DataGridView dgvSiResource;
        private System.Windows.Forms.RadioButton radNew;
        private System.Windows.Forms.RadioButton radAdd;
        private System.Windows.Forms.RadioButton radAll;
        private System.Windows.Forms.TextBox txtResourceEncoding;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtResourceKey;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RichTextBox rtxResourceContent;
        private System.Windows.Forms.TextBox txtSiResourceId;
        private System.Windows.Forms.RichTextBox rtxTeachingResource;
        private System.Windows.Forms.Button btnDelResource;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btndel;
        private System.Windows.Forms.DataGridViewTextBoxColumn ResourceId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ResourceEncoding;
        private System.Windows.Forms.DataGridViewTextBoxColumn ResourceKey;
        private System.Windows.Forms.DataGridViewTextBoxColumn ResourceContent;
        private System.Windows.Forms.DataGridViewTextBoxColumn ResourceLockName;
        private System.Windows.Forms.ComboBox cboAddType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtResourceId;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnEditResource;
        private System.Windows.Forms.Button btnAddResource;
        private System.Windows.Forms.DataGridViewTextBoxColumn SiResourceId;
        private System.Windows.Forms.DataGridViewTextBoxColumn SiResourceKey;
        private System.Windows.Forms.DataGridViewTextBoxColumn TrainingMethods;
        private System.Windows.Forms.DataGridViewTextBoxColumn Considerations;
        private System.Windows.Forms.DataGridViewTextBoxColumn TeacherName;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreateDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ResourceTypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn AddName;
        private System.Windows.Forms.DataGridViewTextBoxColumn AddDate;
    }
}
