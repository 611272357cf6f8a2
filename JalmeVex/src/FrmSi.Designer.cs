namespace JalmeVex
{
    partial class FrmSi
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.dgvSi = new System.Windows.Forms.DataGridView();
            this.TargetEncoding = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetLibraryName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetStage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoalName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.radCjqb = new System.Windows.Forms.RadioButton();
            this.radQtjqb = new System.Windows.Forms.RadioButton();
            this.radBtfybz = new System.Windows.Forms.RadioButton();
            this.btnAddStudent = new System.Windows.Forms.Button();
            this.txtStudentId = new System.Windows.Forms.TextBox();
            this.txtStudentName = new System.Windows.Forms.TextBox();
            this.radQtxq = new System.Windows.Forms.RadioButton();
            this.radZliaq = new System.Windows.Forms.RadioButton();
            this.radCjcd = new System.Windows.Forms.RadioButton();
            this.radCjfy = new System.Windows.Forms.RadioButton();
            this.radGjxd = new System.Windows.Forms.RadioButton();
            this.radDjxd = new System.Windows.Forms.RadioButton();
            this.radDel = new System.Windows.Forms.RadioButton();
            this.radExisting = new System.Windows.Forms.RadioButton();
            this.radPause = new System.Windows.Forms.RadioButton();
            this.radFinish = new System.Windows.Forms.RadioButton();
            this.radStart = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radFkza = new System.Windows.Forms.RadioButton();
            this.radLczh = new System.Windows.Forms.RadioButton();
            this.radZxgn = new System.Windows.Forms.RadioButton();
            this.radNtfl = new System.Windows.Forms.RadioButton();
            this.radBtjqb = new System.Windows.Forms.RadioButton();
            this.radZsza = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnShowSiCd = new System.Windows.Forms.Button();
            this.dgvSiCD = new System.Windows.Forms.DataGridView();
            this.SiCDdatabaseName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSi)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSiCD)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvSi
            // 
            this.dgvSi.AllowUserToAddRows = false;
            this.dgvSi.AllowUserToDeleteRows = false;
            this.dgvSi.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSi.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TargetEncoding,
            this.TargetLibraryName,
            this.TargetStage,
            this.GoalName});
            this.dgvSi.Location = new System.Drawing.Point(221, 12);
            this.dgvSi.Name = "dgvSi";
            this.dgvSi.ReadOnly = true;
            this.dgvSi.RowTemplate.Height = 23;
            this.dgvSi.Size = new System.Drawing.Size(1149, 864);
            this.dgvSi.TabIndex = 19;
            this.dgvSi.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSi_CellDoubleClick);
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
            this.TargetLibraryName.DataPropertyName = "TargetLibraryName";
            this.TargetLibraryName.HeaderText = "目标";
            this.TargetLibraryName.Name = "TargetLibraryName";
            this.TargetLibraryName.ReadOnly = true;
            this.TargetLibraryName.Width = 650;
            // 
            // TargetStage
            // 
            this.TargetStage.DataPropertyName = "TargetStage";
            this.TargetStage.HeaderText = "阶段";
            this.TargetStage.Name = "TargetStage";
            this.TargetStage.ReadOnly = true;
            this.TargetStage.Width = 60;
            // 
            // GoalName
            // 
            this.GoalName.DataPropertyName = "GoalName";
            this.GoalName.HeaderText = "状态";
            this.GoalName.Name = "GoalName";
            this.GoalName.ReadOnly = true;
            // 
            // radCjqb
            // 
            this.radCjqb.AutoSize = true;
            this.radCjqb.Location = new System.Drawing.Point(114, 117);
            this.radCjqb.Name = "radCjqb";
            this.radCjqb.Size = new System.Drawing.Size(71, 16);
            this.radCjqb.TabIndex = 0;
            this.radCjqb.Text = "触觉区辨";
            this.radCjqb.UseVisualStyleBackColor = true;
            this.radCjqb.CheckedChanged += new System.EventHandler(this.rad_CheckedChanged);
            // 
            // radQtjqb
            // 
            this.radQtjqb.AutoSize = true;
            this.radQtjqb.Location = new System.Drawing.Point(7, 149);
            this.radQtjqb.Name = "radQtjqb";
            this.radQtjqb.Size = new System.Drawing.Size(83, 16);
            this.radQtjqb.TabIndex = 0;
            this.radQtjqb.Text = "前庭觉区辨";
            this.radQtjqb.UseVisualStyleBackColor = true;
            this.radQtjqb.CheckedChanged += new System.EventHandler(this.rad_CheckedChanged);
            // 
            // radBtfybz
            // 
            this.radBtfybz.AutoSize = true;
            this.radBtfybz.Location = new System.Drawing.Point(7, 117);
            this.radBtfybz.Name = "radBtfybz";
            this.radBtfybz.Size = new System.Drawing.Size(95, 16);
            this.radBtfybz.TabIndex = 0;
            this.radBtfybz.Text = "本体反应不足";
            this.radBtfybz.UseVisualStyleBackColor = true;
            this.radBtfybz.CheckedChanged += new System.EventHandler(this.rad_CheckedChanged);
            // 
            // btnAddStudent
            // 
            this.btnAddStudent.Location = new System.Drawing.Point(12, 22);
            this.btnAddStudent.Name = "btnAddStudent";
            this.btnAddStudent.Size = new System.Drawing.Size(82, 25);
            this.btnAddStudent.TabIndex = 17;
            this.btnAddStudent.Text = "查找儿童";
            this.btnAddStudent.UseVisualStyleBackColor = true;
            this.btnAddStudent.Click += new System.EventHandler(this.btnAddStudent_Click);
            // 
            // txtStudentId
            // 
            this.txtStudentId.Location = new System.Drawing.Point(100, 25);
            this.txtStudentId.Name = "txtStudentId";
            this.txtStudentId.ReadOnly = true;
            this.txtStudentId.Size = new System.Drawing.Size(76, 21);
            this.txtStudentId.TabIndex = 15;
            this.txtStudentId.TextChanged += new System.EventHandler(this.txtStudentId_TextChanged);
            // 
            // txtStudentName
            // 
            this.txtStudentName.Location = new System.Drawing.Point(12, 53);
            this.txtStudentName.Name = "txtStudentName";
            this.txtStudentName.ReadOnly = true;
            this.txtStudentName.Size = new System.Drawing.Size(164, 21);
            this.txtStudentName.TabIndex = 16;
            // 
            // radQtxq
            // 
            this.radQtxq.AutoSize = true;
            this.radQtxq.Location = new System.Drawing.Point(114, 85);
            this.radQtxq.Name = "radQtxq";
            this.radQtxq.Size = new System.Drawing.Size(71, 16);
            this.radQtxq.TabIndex = 0;
            this.radQtxq.Text = "前庭寻求";
            this.radQtxq.UseVisualStyleBackColor = true;
            this.radQtxq.CheckedChanged += new System.EventHandler(this.rad_CheckedChanged);
            // 
            // radZliaq
            // 
            this.radZliaq.AutoSize = true;
            this.radZliaq.Location = new System.Drawing.Point(7, 85);
            this.radZliaq.Name = "radZliaq";
            this.radZliaq.Size = new System.Drawing.Size(83, 16);
            this.radZliaq.TabIndex = 0;
            this.radZliaq.Text = "重力不安全";
            this.radZliaq.UseVisualStyleBackColor = true;
            this.radZliaq.CheckedChanged += new System.EventHandler(this.rad_CheckedChanged);
            // 
            // radCjcd
            // 
            this.radCjcd.AutoSize = true;
            this.radCjcd.Location = new System.Drawing.Point(114, 53);
            this.radCjcd.Name = "radCjcd";
            this.radCjcd.Size = new System.Drawing.Size(71, 16);
            this.radCjcd.TabIndex = 0;
            this.radCjcd.Text = "触觉迟顿";
            this.radCjcd.UseVisualStyleBackColor = true;
            this.radCjcd.CheckedChanged += new System.EventHandler(this.rad_CheckedChanged);
            // 
            // radCjfy
            // 
            this.radCjfy.AutoSize = true;
            this.radCjfy.Location = new System.Drawing.Point(7, 53);
            this.radCjfy.Name = "radCjfy";
            this.radCjfy.Size = new System.Drawing.Size(71, 16);
            this.radCjfy.TabIndex = 0;
            this.radCjfy.Text = "触觉防御";
            this.radCjfy.UseVisualStyleBackColor = true;
            this.radCjfy.CheckedChanged += new System.EventHandler(this.rad_CheckedChanged);
            // 
            // radGjxd
            // 
            this.radGjxd.AutoSize = true;
            this.radGjxd.Location = new System.Drawing.Point(114, 21);
            this.radGjxd.Name = "radGjxd";
            this.radGjxd.Size = new System.Drawing.Size(71, 16);
            this.radGjxd.TabIndex = 0;
            this.radGjxd.Text = "高警醒度";
            this.radGjxd.UseVisualStyleBackColor = true;
            this.radGjxd.CheckedChanged += new System.EventHandler(this.rad_CheckedChanged);
            // 
            // radDjxd
            // 
            this.radDjxd.AutoSize = true;
            this.radDjxd.Location = new System.Drawing.Point(7, 21);
            this.radDjxd.Name = "radDjxd";
            this.radDjxd.Size = new System.Drawing.Size(71, 16);
            this.radDjxd.TabIndex = 0;
            this.radDjxd.Text = "低警醒度";
            this.radDjxd.UseVisualStyleBackColor = true;
            this.radDjxd.CheckedChanged += new System.EventHandler(this.rad_CheckedChanged);
            // 
            // radDel
            // 
            this.radDel.AutoSize = true;
            this.radDel.Location = new System.Drawing.Point(31, 73);
            this.radDel.Name = "radDel";
            this.radDel.Size = new System.Drawing.Size(47, 16);
            this.radDel.TabIndex = 0;
            this.radDel.Text = "删除";
            this.radDel.UseVisualStyleBackColor = true;
            // 
            // radExisting
            // 
            this.radExisting.AutoSize = true;
            this.radExisting.Location = new System.Drawing.Point(114, 51);
            this.radExisting.Name = "radExisting";
            this.radExisting.Size = new System.Drawing.Size(47, 16);
            this.radExisting.TabIndex = 0;
            this.radExisting.Text = "基线";
            this.radExisting.UseVisualStyleBackColor = true;
            // 
            // radPause
            // 
            this.radPause.AutoSize = true;
            this.radPause.Location = new System.Drawing.Point(31, 51);
            this.radPause.Name = "radPause";
            this.radPause.Size = new System.Drawing.Size(47, 16);
            this.radPause.TabIndex = 0;
            this.radPause.Text = "暂停";
            this.radPause.UseVisualStyleBackColor = true;
            // 
            // radFinish
            // 
            this.radFinish.AutoSize = true;
            this.radFinish.Location = new System.Drawing.Point(114, 29);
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
            this.radStart.Location = new System.Drawing.Point(31, 29);
            this.radStart.Name = "radStart";
            this.radStart.Size = new System.Drawing.Size(47, 16);
            this.radStart.TabIndex = 0;
            this.radStart.TabStop = true;
            this.radStart.Text = "启动";
            this.radStart.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radDel);
            this.groupBox2.Controls.Add(this.radExisting);
            this.groupBox2.Controls.Add(this.radPause);
            this.groupBox2.Controls.Add(this.radFinish);
            this.groupBox2.Controls.Add(this.radStart);
            this.groupBox2.Location = new System.Drawing.Point(12, 370);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(203, 98);
            this.groupBox2.TabIndex = 18;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "设置目标状态";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radFkza);
            this.groupBox1.Controls.Add(this.radCjqb);
            this.groupBox1.Controls.Add(this.radLczh);
            this.groupBox1.Controls.Add(this.radZxgn);
            this.groupBox1.Controls.Add(this.radNtfl);
            this.groupBox1.Controls.Add(this.radBtjqb);
            this.groupBox1.Controls.Add(this.radZsza);
            this.groupBox1.Controls.Add(this.radQtjqb);
            this.groupBox1.Controls.Add(this.radBtfybz);
            this.groupBox1.Controls.Add(this.radQtxq);
            this.groupBox1.Controls.Add(this.radZliaq);
            this.groupBox1.Controls.Add(this.radCjcd);
            this.groupBox1.Controls.Add(this.radCjfy);
            this.groupBox1.Controls.Add(this.radGjxd);
            this.groupBox1.Controls.Add(this.radDjxd);
            this.groupBox1.Location = new System.Drawing.Point(12, 89);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(203, 275);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "目标类别";
            // 
            // radFkza
            // 
            this.radFkza.AutoSize = true;
            this.radFkza.Location = new System.Drawing.Point(114, 181);
            this.radFkza.Name = "radFkza";
            this.radFkza.Size = new System.Drawing.Size(71, 16);
            this.radFkza.TabIndex = 0;
            this.radFkza.Text = "反馈障碍";
            this.radFkza.UseVisualStyleBackColor = true;
            this.radFkza.CheckedChanged += new System.EventHandler(this.rad_CheckedChanged);
            // 
            // radLczh
            // 
            this.radLczh.AutoSize = true;
            this.radLczh.Location = new System.Drawing.Point(7, 245);
            this.radLczh.Name = "radLczh";
            this.radLczh.Size = new System.Drawing.Size(143, 16);
            this.radLczh.TabIndex = 0;
            this.radLczh.Text = "两侧整合和顺序性动作";
            this.radLczh.UseVisualStyleBackColor = true;
            this.radLczh.CheckedChanged += new System.EventHandler(this.rad_CheckedChanged);
            // 
            // radZxgn
            // 
            this.radZxgn.AutoSize = true;
            this.radZxgn.Location = new System.Drawing.Point(114, 213);
            this.radZxgn.Name = "radZxgn";
            this.radZxgn.Size = new System.Drawing.Size(71, 16);
            this.radZxgn.TabIndex = 0;
            this.radZxgn.Text = "执行功能";
            this.radZxgn.UseVisualStyleBackColor = true;
            this.radZxgn.CheckedChanged += new System.EventHandler(this.rad_CheckedChanged);
            // 
            // radNtfl
            // 
            this.radNtfl.AutoSize = true;
            this.radNtfl.Location = new System.Drawing.Point(7, 213);
            this.radNtfl.Name = "radNtfl";
            this.radNtfl.Size = new System.Drawing.Size(71, 16);
            this.radNtfl.TabIndex = 0;
            this.radNtfl.Text = "脑体分离";
            this.radNtfl.UseVisualStyleBackColor = true;
            this.radNtfl.CheckedChanged += new System.EventHandler(this.rad_CheckedChanged);
            // 
            // radBtjqb
            // 
            this.radBtjqb.AutoSize = true;
            this.radBtjqb.Location = new System.Drawing.Point(114, 149);
            this.radBtjqb.Name = "radBtjqb";
            this.radBtjqb.Size = new System.Drawing.Size(83, 16);
            this.radBtjqb.TabIndex = 0;
            this.radBtjqb.Text = "本体觉区辨";
            this.radBtjqb.UseVisualStyleBackColor = true;
            this.radBtjqb.CheckedChanged += new System.EventHandler(this.rad_CheckedChanged);
            // 
            // radZsza
            // 
            this.radZsza.AutoSize = true;
            this.radZsza.Location = new System.Drawing.Point(7, 181);
            this.radZsza.Name = "radZsza";
            this.radZsza.Size = new System.Drawing.Size(71, 16);
            this.radZsza.TabIndex = 0;
            this.radZsza.Text = "姿势障碍";
            this.radZsza.UseVisualStyleBackColor = true;
            this.radZsza.CheckedChanged += new System.EventHandler(this.rad_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox3.Controls.Add(this.btnShowSiCd);
            this.groupBox3.Controls.Add(this.dgvSiCD);
            this.groupBox3.Location = new System.Drawing.Point(12, 475);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(200, 401);
            this.groupBox3.TabIndex = 20;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "感统失调诊断";
            // 
            // btnShowSiCd
            // 
            this.btnShowSiCd.Enabled = false;
            this.btnShowSiCd.Location = new System.Drawing.Point(31, 20);
            this.btnShowSiCd.Name = "btnShowSiCd";
            this.btnShowSiCd.Size = new System.Drawing.Size(133, 27);
            this.btnShowSiCd.TabIndex = 1;
            this.btnShowSiCd.Text = "管理诊断";
            this.btnShowSiCd.UseVisualStyleBackColor = true;
            this.btnShowSiCd.Click += new System.EventHandler(this.btnShowSiCd_Click);
            // 
            // dgvSiCD
            // 
            this.dgvSiCD.AllowUserToAddRows = false;
            this.dgvSiCD.AllowUserToDeleteRows = false;
            this.dgvSiCD.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvSiCD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSiCD.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SiCDdatabaseName});
            this.dgvSiCD.Location = new System.Drawing.Point(7, 53);
            this.dgvSiCD.Name = "dgvSiCD";
            this.dgvSiCD.ReadOnly = true;
            this.dgvSiCD.RowTemplate.Height = 23;
            this.dgvSiCD.Size = new System.Drawing.Size(187, 342);
            this.dgvSiCD.TabIndex = 0;
            // 
            // SiCDdatabaseName
            // 
            this.SiCDdatabaseName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.SiCDdatabaseName.DataPropertyName = "SiCDdatabaseName";
            this.SiCDdatabaseName.HeaderText = "诊断";
            this.SiCDdatabaseName.Name = "SiCDdatabaseName";
            this.SiCDdatabaseName.ReadOnly = true;
            // 
            // FrmSi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1382, 889);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.dgvSi);
            this.Controls.Add(this.btnAddStudent);
            this.Controls.Add(this.txtStudentId);
            this.Controls.Add(this.txtStudentName);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "FrmSi";
            this.Text = "FrmSi";
            ((System.ComponentModel.ISupportInitialize)(this.dgvSi)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSiCD)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvSi;
        private System.Windows.Forms.RadioButton radCjqb;
        private System.Windows.Forms.RadioButton radQtjqb;
        private System.Windows.Forms.RadioButton radBtfybz;
        private System.Windows.Forms.Button btnAddStudent;
        private System.Windows.Forms.TextBox txtStudentId;
        private System.Windows.Forms.TextBox txtStudentName;
        private System.Windows.Forms.RadioButton radQtxq;
        private System.Windows.Forms.RadioButton radZliaq;
        private System.Windows.Forms.RadioButton radCjcd;
        private System.Windows.Forms.RadioButton radCjfy;
        private System.Windows.Forms.RadioButton radGjxd;
        private System.Windows.Forms.RadioButton radDjxd;
        private System.Windows.Forms.RadioButton radDel;
        private System.Windows.Forms.RadioButton radExisting;
        private System.Windows.Forms.RadioButton radPause;
        private System.Windows.Forms.RadioButton radFinish;
        private System.Windows.Forms.RadioButton radStart;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetEncoding;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetLibraryName;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetStage;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoalName;
        private System.Windows.Forms.RadioButton radFkza;
        private System.Windows.Forms.RadioButton radLczh;
        private System.Windows.Forms.RadioButton radNtfl;
        private System.Windows.Forms.RadioButton radBtjqb;
        private System.Windows.Forms.RadioButton radZsza;
        private System.Windows.Forms.RadioButton radZxgn;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.DataGridView dgvSiCD;
        private System.Windows.Forms.DataGridViewTextBoxColumn SiCDdatabaseName;
        private System.Windows.Forms.Button btnShowSiCd;
    }
}
