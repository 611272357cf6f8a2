namespace JalmeVex
{
    partial class FrmOneWriteLog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOneWriteLog));
            this.dgvGoal = new System.Windows.Forms.DataGridView();
            this.GoalManagementId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SelectGoal = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.TargetEncoding = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtContent1 = new System.Windows.Forms.TextBox();
            this.txtLogData1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtContent2 = new System.Windows.Forms.TextBox();
            this.txtLogData2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtContent3 = new System.Windows.Forms.TextBox();
            this.txtLogData3 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtLogData5 = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnResetAssistance = new System.Windows.Forms.Button();
            this.btnAddAssistance = new System.Windows.Forms.Button();
            this.lblWz = new System.Windows.Forms.Label();
            this.lblDz = new System.Windows.Forms.Label();
            this.lblSf = new System.Windows.Forms.Label();
            this.lblCf = new System.Windows.Forms.Label();
            this.lblYy = new System.Windows.Forms.Label();
            this.lblZt = new System.Windows.Forms.Label();
            this.tbrWz = new System.Windows.Forms.TrackBar();
            this.tbrCf = new System.Windows.Forms.TrackBar();
            this.tbrDz = new System.Windows.Forms.TrackBar();
            this.tbrYy = new System.Windows.Forms.TrackBar();
            this.tbrSf = new System.Windows.Forms.TrackBar();
            this.tbrZt = new System.Windows.Forms.TrackBar();
            this.label13 = new System.Windows.Forms.Label();
            this.txtQuickInput = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.btnCopy1 = new System.Windows.Forms.Button();
            this.btnCopy2 = new System.Windows.Forms.Button();
            this.btnCopy3 = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnVR6 = new System.Windows.Forms.Button();
            this.btnVR5 = new System.Windows.Forms.Button();
            this.btnVR4 = new System.Windows.Forms.Button();
            this.btnVR3 = new System.Windows.Forms.Button();
            this.btnVR2 = new System.Windows.Forms.Button();
            this.btnCRF = new System.Windows.Forms.Button();
            this.btnAddReinforcement = new System.Windows.Forms.Button();
            this.txtReinforcement = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtTeachingAids = new System.Windows.Forms.TextBox();
            this.btnAddTeachingAids = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnVToT = new System.Windows.Forms.Button();
            this.btnMToD = new System.Windows.Forms.Button();
            this.btnMToL = new System.Windows.Forms.Button();
            this.btnFToT = new System.Windows.Forms.Button();
            this.btnMToT = new System.Windows.Forms.Button();
            this.btnFToM = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btnGeneralization = new System.Windows.Forms.Button();
            this.btnPart = new System.Windows.Forms.Button();
            this.btnFinsh = new System.Windows.Forms.Button();
            this.btnStart = new System.Windows.Forms.Button();
            this.txtContent4 = new System.Windows.Forms.TextBox();
            this.txtLogData4 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.btnCopy4 = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.dtpLoggingDate = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.cboLoggingName = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.dtpLogCheckDate = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtLogCheckName = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.radAll = new System.Windows.Forms.RadioButton();
            this.radFamily = new System.Windows.Forms.RadioButton();
            this.radNon = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoal)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbrWz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbrCf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbrDz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbrYy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbrSf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbrZt)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvGoal
            // 
            this.dgvGoal.AllowUserToAddRows = false;
            this.dgvGoal.AllowUserToDeleteRows = false;
            this.dgvGoal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvGoal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGoal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GoalManagementId,
            this.SelectGoal,
            this.TargetEncoding,
            this.TargetName});
            this.dgvGoal.Location = new System.Drawing.Point(8, 49);
            this.dgvGoal.Name = "dgvGoal";
            this.dgvGoal.RowTemplate.Height = 23;
            this.dgvGoal.Size = new System.Drawing.Size(1165, 182);
            this.dgvGoal.TabIndex = 1;
            // 
            // GoalManagementId
            // 
            this.GoalManagementId.DataPropertyName = "GoalManagementId";
            this.GoalManagementId.HeaderText = "ID";
            this.GoalManagementId.Name = "GoalManagementId";
            this.GoalManagementId.Visible = false;
            this.GoalManagementId.Width = 60;
            // 
            // SelectGoal
            // 
            this.SelectGoal.DataPropertyName = "SelectGoal";
            this.SelectGoal.FalseValue = "0";
            this.SelectGoal.HeaderText = "选择";
            this.SelectGoal.IndeterminateValue = "-1";
            this.SelectGoal.Name = "SelectGoal";
            this.SelectGoal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SelectGoal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.SelectGoal.TrueValue = "1";
            this.SelectGoal.Width = 60;
            // 
            // TargetEncoding
            // 
            this.TargetEncoding.DataPropertyName = "TargetEncoding";
            this.TargetEncoding.HeaderText = "编码";
            this.TargetEncoding.Name = "TargetEncoding";
            // 
            // TargetName
            // 
            this.TargetName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.TargetName.DataPropertyName = "TargetName";
            this.TargetName.HeaderText = "目标";
            this.TargetName.Name = "TargetName";
            // 
            // txtContent1
            // 
            this.txtContent1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtContent1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtContent1.Location = new System.Drawing.Point(70, 237);
            this.txtContent1.MaxLength = 50;
            this.txtContent1.Multiline = true;
            this.txtContent1.Name = "txtContent1";
            this.txtContent1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtContent1.Size = new System.Drawing.Size(484, 53);
            this.txtContent1.TabIndex = 2;
            // 
            // txtLogData1
            // 
            this.txtLogData1.AllowDrop = true;
            this.txtLogData1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtLogData1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtLogData1.Location = new System.Drawing.Point(623, 237);
            this.txtLogData1.MaxLength = 200;
            this.txtLogData1.Multiline = true;
            this.txtLogData1.Name = "txtLogData1";
            this.txtLogData1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtLogData1.Size = new System.Drawing.Size(553, 53);
            this.txtLogData1.TabIndex = 2;
            this.txtLogData1.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtLogData1_DragDrop);
            this.txtLogData1.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtLogData1_DragEnter);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(560, 259);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 16);
            this.label1.TabIndex = 3;
            this.label1.Text = "数据1：";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(9, 259);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "内容1：";
            // 
            // txtContent2
            // 
            this.txtContent2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtContent2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtContent2.Location = new System.Drawing.Point(70, 298);
            this.txtContent2.MaxLength = 50;
            this.txtContent2.Multiline = true;
            this.txtContent2.Name = "txtContent2";
            this.txtContent2.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtContent2.Size = new System.Drawing.Size(484, 53);
            this.txtContent2.TabIndex = 2;
            // 
            // txtLogData2
            // 
            this.txtLogData2.AllowDrop = true;
            this.txtLogData2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtLogData2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtLogData2.Location = new System.Drawing.Point(623, 298);
            this.txtLogData2.MaxLength = 200;
            this.txtLogData2.Multiline = true;
            this.txtLogData2.Name = "txtLogData2";
            this.txtLogData2.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtLogData2.Size = new System.Drawing.Size(554, 53);
            this.txtLogData2.TabIndex = 2;
            this.txtLogData2.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtLogData1_DragDrop);
            this.txtLogData2.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtLogData1_DragEnter);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(554, 317);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 16);
            this.label3.TabIndex = 3;
            this.label3.Text = "数据2：";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(9, 317);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 16);
            this.label4.TabIndex = 3;
            this.label4.Text = "内容2：";
            // 
            // txtContent3
            // 
            this.txtContent3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtContent3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtContent3.Location = new System.Drawing.Point(70, 359);
            this.txtContent3.MaxLength = 50;
            this.txtContent3.Multiline = true;
            this.txtContent3.Name = "txtContent3";
            this.txtContent3.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtContent3.Size = new System.Drawing.Size(484, 44);
            this.txtContent3.TabIndex = 2;
            // 
            // txtLogData3
            // 
            this.txtLogData3.AllowDrop = true;
            this.txtLogData3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtLogData3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtLogData3.Location = new System.Drawing.Point(624, 359);
            this.txtLogData3.MaxLength = 200;
            this.txtLogData3.Multiline = true;
            this.txtLogData3.Name = "txtLogData3";
            this.txtLogData3.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtLogData3.Size = new System.Drawing.Size(553, 44);
            this.txtLogData3.TabIndex = 2;
            this.txtLogData3.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtLogData1_DragDrop);
            this.txtLogData3.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtLogData1_DragEnter);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(556, 375);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 16);
            this.label5.TabIndex = 3;
            this.label5.Text = "数据3：";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(9, 375);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 16);
            this.label6.TabIndex = 3;
            this.label6.Text = "内容3：";
            // 
            // txtLogData5
            // 
            this.txtLogData5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtLogData5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtLogData5.Location = new System.Drawing.Point(12, 502);
            this.txtLogData5.MaxLength = 200;
            this.txtLogData5.Multiline = true;
            this.txtLogData5.Name = "txtLogData5";
            this.txtLogData5.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtLogData5.Size = new System.Drawing.Size(296, 120);
            this.txtLogData5.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox1.Controls.Add(this.btnResetAssistance);
            this.groupBox1.Controls.Add(this.btnAddAssistance);
            this.groupBox1.Controls.Add(this.lblWz);
            this.groupBox1.Controls.Add(this.lblDz);
            this.groupBox1.Controls.Add(this.lblSf);
            this.groupBox1.Controls.Add(this.lblCf);
            this.groupBox1.Controls.Add(this.lblYy);
            this.groupBox1.Controls.Add(this.lblZt);
            this.groupBox1.Controls.Add(this.tbrWz);
            this.groupBox1.Controls.Add(this.tbrCf);
            this.groupBox1.Controls.Add(this.tbrDz);
            this.groupBox1.Controls.Add(this.tbrYy);
            this.groupBox1.Controls.Add(this.tbrSf);
            this.groupBox1.Controls.Add(this.tbrZt);
            this.groupBox1.Location = new System.Drawing.Point(559, 477);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(264, 209);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "辅助";
            // 
            // btnResetAssistance
            // 
            this.btnResetAssistance.Location = new System.Drawing.Point(140, 169);
            this.btnResetAssistance.Name = "btnResetAssistance";
            this.btnResetAssistance.Size = new System.Drawing.Size(88, 33);
            this.btnResetAssistance.TabIndex = 5;
            this.btnResetAssistance.Text = "重置";
            this.btnResetAssistance.UseVisualStyleBackColor = true;
            this.btnResetAssistance.Click += new System.EventHandler(this.btnResetAssistance_Click);
            // 
            // btnAddAssistance
            // 
            this.btnAddAssistance.Location = new System.Drawing.Point(34, 169);
            this.btnAddAssistance.Name = "btnAddAssistance";
            this.btnAddAssistance.Size = new System.Drawing.Size(88, 33);
            this.btnAddAssistance.TabIndex = 5;
            this.btnAddAssistance.Text = "添加辅助";
            this.btnAddAssistance.UseVisualStyleBackColor = true;
            this.btnAddAssistance.Click += new System.EventHandler(this.btnAddAssistance_Click);
            // 
            // lblWz
            // 
            this.lblWz.AutoSize = true;
            this.lblWz.Location = new System.Drawing.Point(132, 131);
            this.lblWz.Name = "lblWz";
            this.lblWz.Size = new System.Drawing.Size(29, 12);
            this.lblWz.TabIndex = 1;
            this.lblWz.Text = "位置";
            // 
            // lblDz
            // 
            this.lblDz.AutoSize = true;
            this.lblDz.Location = new System.Drawing.Point(132, 75);
            this.lblDz.Name = "lblDz";
            this.lblDz.Size = new System.Drawing.Size(29, 12);
            this.lblDz.TabIndex = 1;
            this.lblDz.Text = "动作";
            // 
            // lblSf
            // 
            this.lblSf.AutoSize = true;
            this.lblSf.Location = new System.Drawing.Point(132, 21);
            this.lblSf.Name = "lblSf";
            this.lblSf.Size = new System.Drawing.Size(29, 12);
            this.lblSf.TabIndex = 1;
            this.lblSf.Text = "示范";
            // 
            // lblCf
            // 
            this.lblCf.AutoSize = true;
            this.lblCf.Location = new System.Drawing.Point(7, 133);
            this.lblCf.Name = "lblCf";
            this.lblCf.Size = new System.Drawing.Size(29, 12);
            this.lblCf.TabIndex = 1;
            this.lblCf.Text = "重复";
            // 
            // lblYy
            // 
            this.lblYy.AutoSize = true;
            this.lblYy.Location = new System.Drawing.Point(7, 78);
            this.lblYy.Name = "lblYy";
            this.lblYy.Size = new System.Drawing.Size(29, 12);
            this.lblYy.TabIndex = 1;
            this.lblYy.Text = "语言";
            // 
            // lblZt
            // 
            this.lblZt.AutoSize = true;
            this.lblZt.Location = new System.Drawing.Point(7, 24);
            this.lblZt.Name = "lblZt";
            this.lblZt.Size = new System.Drawing.Size(29, 12);
            this.lblZt.TabIndex = 1;
            this.lblZt.Text = "肢体";
            // 
            // tbrWz
            // 
            this.tbrWz.Location = new System.Drawing.Point(175, 125);
            this.tbrWz.Name = "tbrWz";
            this.tbrWz.Size = new System.Drawing.Size(83, 45);
            this.tbrWz.TabIndex = 0;
            this.tbrWz.Scroll += new System.EventHandler(this.tbrWz_Scroll);
            // 
            // tbrCf
            // 
            this.tbrCf.Location = new System.Drawing.Point(51, 125);
            this.tbrCf.Name = "tbrCf";
            this.tbrCf.Size = new System.Drawing.Size(83, 45);
            this.tbrCf.TabIndex = 0;
            this.tbrCf.Scroll += new System.EventHandler(this.tbrCf_Scroll);
            // 
            // tbrDz
            // 
            this.tbrDz.Location = new System.Drawing.Point(175, 70);
            this.tbrDz.Name = "tbrDz";
            this.tbrDz.Size = new System.Drawing.Size(83, 45);
            this.tbrDz.TabIndex = 0;
            this.tbrDz.Scroll += new System.EventHandler(this.tbrDz_Scroll);
            // 
            // tbrYy
            // 
            this.tbrYy.Location = new System.Drawing.Point(51, 70);
            this.tbrYy.Name = "tbrYy";
            this.tbrYy.Size = new System.Drawing.Size(83, 45);
            this.tbrYy.TabIndex = 0;
            this.tbrYy.Scroll += new System.EventHandler(this.tbrYy_Scroll);
            // 
            // tbrSf
            // 
            this.tbrSf.Location = new System.Drawing.Point(175, 16);
            this.tbrSf.Name = "tbrSf";
            this.tbrSf.Size = new System.Drawing.Size(83, 45);
            this.tbrSf.TabIndex = 0;
            this.tbrSf.Scroll += new System.EventHandler(this.tbrSf_Scroll);
            // 
            // tbrZt
            // 
            this.tbrZt.Location = new System.Drawing.Point(51, 16);
            this.tbrZt.Name = "tbrZt";
            this.tbrZt.Size = new System.Drawing.Size(83, 45);
            this.tbrZt.TabIndex = 0;
            this.tbrZt.Scroll += new System.EventHandler(this.tbrZt_Scroll);
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.Location = new System.Drawing.Point(13, 479);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(119, 16);
            this.label13.TabIndex = 3;
            this.label13.Text = "总结与家庭指导";
            // 
            // txtQuickInput
            // 
            this.txtQuickInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtQuickInput.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtQuickInput.Location = new System.Drawing.Point(314, 502);
            this.txtQuickInput.Multiline = true;
            this.txtQuickInput.Name = "txtQuickInput";
            this.txtQuickInput.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtQuickInput.Size = new System.Drawing.Size(239, 145);
            this.txtQuickInput.TabIndex = 2;
            this.txtQuickInput.TextChanged += new System.EventHandler(this.txtQuickInput_TextChanged);
            this.txtQuickInput.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtQuickInput_MouseDown);
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.Location = new System.Drawing.Point(324, 479);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(103, 16);
            this.label14.TabIndex = 3;
            this.label14.Text = "数据快捷录入";
            // 
            // btnCopy1
            // 
            this.btnCopy1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCopy1.Enabled = false;
            this.btnCopy1.Location = new System.Drawing.Point(314, 653);
            this.btnCopy1.Name = "btnCopy1";
            this.btnCopy1.Size = new System.Drawing.Size(58, 33);
            this.btnCopy1.TabIndex = 5;
            this.btnCopy1.Text = "复制到1";
            this.btnCopy1.UseVisualStyleBackColor = true;
            this.btnCopy1.Click += new System.EventHandler(this.btnCopy1_Click);
            // 
            // btnCopy2
            // 
            this.btnCopy2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCopy2.Enabled = false;
            this.btnCopy2.Location = new System.Drawing.Point(373, 653);
            this.btnCopy2.Name = "btnCopy2";
            this.btnCopy2.Size = new System.Drawing.Size(58, 33);
            this.btnCopy2.TabIndex = 5;
            this.btnCopy2.Text = "复制到2";
            this.btnCopy2.UseVisualStyleBackColor = true;
            this.btnCopy2.Click += new System.EventHandler(this.btnCopy2_Click);
            // 
            // btnCopy3
            // 
            this.btnCopy3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCopy3.Enabled = false;
            this.btnCopy3.Location = new System.Drawing.Point(432, 653);
            this.btnCopy3.Name = "btnCopy3";
            this.btnCopy3.Size = new System.Drawing.Size(59, 33);
            this.btnCopy3.TabIndex = 5;
            this.btnCopy3.Text = "复制到3";
            this.btnCopy3.UseVisualStyleBackColor = true;
            this.btnCopy3.Click += new System.EventHandler(this.btnCopy3_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox2.Controls.Add(this.btnVR6);
            this.groupBox2.Controls.Add(this.btnVR5);
            this.groupBox2.Controls.Add(this.btnVR4);
            this.groupBox2.Controls.Add(this.btnVR3);
            this.groupBox2.Controls.Add(this.btnVR2);
            this.groupBox2.Controls.Add(this.btnCRF);
            this.groupBox2.Controls.Add(this.btnAddReinforcement);
            this.groupBox2.Controls.Add(this.txtReinforcement);
            this.groupBox2.Location = new System.Drawing.Point(829, 477);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(173, 145);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "强化";
            // 
            // btnVR6
            // 
            this.btnVR6.Location = new System.Drawing.Point(117, 98);
            this.btnVR6.Name = "btnVR6";
            this.btnVR6.Size = new System.Drawing.Size(49, 33);
            this.btnVR6.TabIndex = 5;
            this.btnVR6.Text = "VR6";
            this.btnVR6.UseVisualStyleBackColor = true;
            this.btnVR6.Click += new System.EventHandler(this.btnCRF_Click);
            // 
            // btnVR5
            // 
            this.btnVR5.Location = new System.Drawing.Point(62, 98);
            this.btnVR5.Name = "btnVR5";
            this.btnVR5.Size = new System.Drawing.Size(49, 33);
            this.btnVR5.TabIndex = 5;
            this.btnVR5.Text = "VR5";
            this.btnVR5.UseVisualStyleBackColor = true;
            this.btnVR5.Click += new System.EventHandler(this.btnCRF_Click);
            // 
            // btnVR4
            // 
            this.btnVR4.Location = new System.Drawing.Point(7, 98);
            this.btnVR4.Name = "btnVR4";
            this.btnVR4.Size = new System.Drawing.Size(49, 33);
            this.btnVR4.TabIndex = 5;
            this.btnVR4.Text = "VR4";
            this.btnVR4.UseVisualStyleBackColor = true;
            this.btnVR4.Click += new System.EventHandler(this.btnCRF_Click);
            // 
            // btnVR3
            // 
            this.btnVR3.Location = new System.Drawing.Point(117, 59);
            this.btnVR3.Name = "btnVR3";
            this.btnVR3.Size = new System.Drawing.Size(49, 33);
            this.btnVR3.TabIndex = 5;
            this.btnVR3.Text = "VR3";
            this.btnVR3.UseVisualStyleBackColor = true;
            this.btnVR3.Click += new System.EventHandler(this.btnCRF_Click);
            // 
            // btnVR2
            // 
            this.btnVR2.Location = new System.Drawing.Point(62, 59);
            this.btnVR2.Name = "btnVR2";
            this.btnVR2.Size = new System.Drawing.Size(49, 33);
            this.btnVR2.TabIndex = 5;
            this.btnVR2.Text = "VR2";
            this.btnVR2.UseVisualStyleBackColor = true;
            this.btnVR2.Click += new System.EventHandler(this.btnCRF_Click);
            // 
            // btnCRF
            // 
            this.btnCRF.Location = new System.Drawing.Point(7, 59);
            this.btnCRF.Name = "btnCRF";
            this.btnCRF.Size = new System.Drawing.Size(49, 33);
            this.btnCRF.TabIndex = 5;
            this.btnCRF.Text = "CRF";
            this.btnCRF.UseVisualStyleBackColor = true;
            this.btnCRF.Click += new System.EventHandler(this.btnCRF_Click);
            // 
            // btnAddReinforcement
            // 
            this.btnAddReinforcement.Location = new System.Drawing.Point(117, 18);
            this.btnAddReinforcement.Name = "btnAddReinforcement";
            this.btnAddReinforcement.Size = new System.Drawing.Size(49, 33);
            this.btnAddReinforcement.TabIndex = 5;
            this.btnAddReinforcement.Text = "强化物";
            this.btnAddReinforcement.UseVisualStyleBackColor = true;
            this.btnAddReinforcement.Click += new System.EventHandler(this.btnAddReinforcement_Click);
            // 
            // txtReinforcement
            // 
            this.txtReinforcement.Location = new System.Drawing.Point(7, 25);
            this.txtReinforcement.Name = "txtReinforcement";
            this.txtReinforcement.Size = new System.Drawing.Size(104, 21);
            this.txtReinforcement.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox3.Controls.Add(this.txtTeachingAids);
            this.groupBox3.Controls.Add(this.btnAddTeachingAids);
            this.groupBox3.Location = new System.Drawing.Point(829, 628);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(173, 58);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "教具";
            // 
            // txtTeachingAids
            // 
            this.txtTeachingAids.Location = new System.Drawing.Point(7, 25);
            this.txtTeachingAids.Name = "txtTeachingAids";
            this.txtTeachingAids.Size = new System.Drawing.Size(104, 21);
            this.txtTeachingAids.TabIndex = 0;
            // 
            // btnAddTeachingAids
            // 
            this.btnAddTeachingAids.Location = new System.Drawing.Point(117, 18);
            this.btnAddTeachingAids.Name = "btnAddTeachingAids";
            this.btnAddTeachingAids.Size = new System.Drawing.Size(49, 33);
            this.btnAddTeachingAids.TabIndex = 5;
            this.btnAddTeachingAids.Text = "教具";
            this.btnAddTeachingAids.UseVisualStyleBackColor = true;
            this.btnAddTeachingAids.Click += new System.EventHandler(this.btnAddTeachingAids_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox4.Controls.Add(this.btnVToT);
            this.groupBox4.Controls.Add(this.btnMToD);
            this.groupBox4.Controls.Add(this.btnMToL);
            this.groupBox4.Controls.Add(this.btnFToT);
            this.groupBox4.Controls.Add(this.btnMToT);
            this.groupBox4.Controls.Add(this.btnFToM);
            this.groupBox4.Location = new System.Drawing.Point(1008, 477);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(170, 106);
            this.groupBox4.TabIndex = 8;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "刺激转换";
            // 
            // btnVToT
            // 
            this.btnVToT.Location = new System.Drawing.Point(116, 60);
            this.btnVToT.Name = "btnVToT";
            this.btnVToT.Size = new System.Drawing.Size(49, 33);
            this.btnVToT.TabIndex = 5;
            this.btnVToT.Text = "视听";
            this.btnVToT.UseVisualStyleBackColor = true;
            this.btnVToT.Click += new System.EventHandler(this.btnVToT_Click);
            // 
            // btnMToD
            // 
            this.btnMToD.Location = new System.Drawing.Point(116, 19);
            this.btnMToD.Name = "btnMToD";
            this.btnMToD.Size = new System.Drawing.Size(49, 33);
            this.btnMToD.TabIndex = 5;
            this.btnMToD.Text = "命对";
            this.btnMToD.UseVisualStyleBackColor = true;
            this.btnMToD.Click += new System.EventHandler(this.btnMToD_Click);
            // 
            // btnMToL
            // 
            this.btnMToL.Location = new System.Drawing.Point(61, 60);
            this.btnMToL.Name = "btnMToL";
            this.btnMToL.Size = new System.Drawing.Size(49, 33);
            this.btnMToL.TabIndex = 5;
            this.btnMToL.Text = "命听";
            this.btnMToL.UseVisualStyleBackColor = true;
            this.btnMToL.Click += new System.EventHandler(this.btnMToL_Click);
            // 
            // btnFToT
            // 
            this.btnFToT.Location = new System.Drawing.Point(61, 19);
            this.btnFToT.Name = "btnFToT";
            this.btnFToT.Size = new System.Drawing.Size(49, 33);
            this.btnFToT.TabIndex = 5;
            this.btnFToT.Text = "仿提";
            this.btnFToT.UseVisualStyleBackColor = true;
            this.btnFToT.Click += new System.EventHandler(this.btnFToT_Click);
            // 
            // btnMToT
            // 
            this.btnMToT.Location = new System.Drawing.Point(6, 60);
            this.btnMToT.Name = "btnMToT";
            this.btnMToT.Size = new System.Drawing.Size(49, 33);
            this.btnMToT.TabIndex = 5;
            this.btnMToT.Text = "命提";
            this.btnMToT.UseVisualStyleBackColor = true;
            this.btnMToT.Click += new System.EventHandler(this.btnMToT_Click);
            // 
            // btnFToM
            // 
            this.btnFToM.Location = new System.Drawing.Point(6, 19);
            this.btnFToM.Name = "btnFToM";
            this.btnFToM.Size = new System.Drawing.Size(49, 33);
            this.btnFToM.TabIndex = 5;
            this.btnFToM.Text = "仿命";
            this.btnFToM.UseVisualStyleBackColor = true;
            this.btnFToM.Click += new System.EventHandler(this.btnFToM_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox5.Controls.Add(this.btnGeneralization);
            this.groupBox5.Controls.Add(this.btnPart);
            this.groupBox5.Controls.Add(this.btnFinsh);
            this.groupBox5.Controls.Add(this.btnStart);
            this.groupBox5.Location = new System.Drawing.Point(1008, 589);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(170, 97);
            this.groupBox5.TabIndex = 8;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "NDBI";
            // 
            // btnGeneralization
            // 
            this.btnGeneralization.Location = new System.Drawing.Point(6, 51);
            this.btnGeneralization.Name = "btnGeneralization";
            this.btnGeneralization.Size = new System.Drawing.Size(49, 33);
            this.btnGeneralization.TabIndex = 5;
            this.btnGeneralization.Text = "泛化";
            this.btnGeneralization.UseVisualStyleBackColor = true;
            this.btnGeneralization.Click += new System.EventHandler(this.btnGeneralization_Click);
            // 
            // btnPart
            // 
            this.btnPart.Location = new System.Drawing.Point(61, 12);
            this.btnPart.Name = "btnPart";
            this.btnPart.Size = new System.Drawing.Size(49, 33);
            this.btnPart.TabIndex = 5;
            this.btnPart.Text = "部分";
            this.btnPart.UseVisualStyleBackColor = true;
            this.btnPart.Click += new System.EventHandler(this.btnPart_Click);
            // 
            // btnFinsh
            // 
            this.btnFinsh.Location = new System.Drawing.Point(115, 12);
            this.btnFinsh.Name = "btnFinsh";
            this.btnFinsh.Size = new System.Drawing.Size(49, 33);
            this.btnFinsh.TabIndex = 5;
            this.btnFinsh.Text = "完成";
            this.btnFinsh.UseVisualStyleBackColor = true;
            this.btnFinsh.Click += new System.EventHandler(this.btnFinsh_Click);
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(6, 12);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(49, 33);
            this.btnStart.TabIndex = 5;
            this.btnStart.Text = "启动";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // txtContent4
            // 
            this.txtContent4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtContent4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtContent4.Location = new System.Drawing.Point(70, 411);
            this.txtContent4.MaxLength = 50;
            this.txtContent4.Multiline = true;
            this.txtContent4.Name = "txtContent4";
            this.txtContent4.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtContent4.Size = new System.Drawing.Size(484, 44);
            this.txtContent4.TabIndex = 2;
            // 
            // txtLogData4
            // 
            this.txtLogData4.AllowDrop = true;
            this.txtLogData4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtLogData4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtLogData4.Location = new System.Drawing.Point(624, 412);
            this.txtLogData4.MaxLength = 200;
            this.txtLogData4.Multiline = true;
            this.txtLogData4.Name = "txtLogData4";
            this.txtLogData4.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtLogData4.Size = new System.Drawing.Size(553, 44);
            this.txtLogData4.TabIndex = 2;
            this.txtLogData4.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtLogData1_DragDrop);
            this.txtLogData4.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtLogData1_DragEnter);
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label15.Location = new System.Drawing.Point(557, 424);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(63, 16);
            this.label15.TabIndex = 3;
            this.label15.Text = "数据4：";
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.Location = new System.Drawing.Point(9, 440);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(63, 16);
            this.label16.TabIndex = 3;
            this.label16.Text = "内容4：";
            // 
            // btnCopy4
            // 
            this.btnCopy4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCopy4.Enabled = false;
            this.btnCopy4.Location = new System.Drawing.Point(492, 653);
            this.btnCopy4.Name = "btnCopy4";
            this.btnCopy4.Size = new System.Drawing.Size(59, 33);
            this.btnCopy4.TabIndex = 5;
            this.btnCopy4.Text = "复制到4";
            this.btnCopy4.UseVisualStyleBackColor = true;
            this.btnCopy4.Click += new System.EventHandler(this.btnCopy4_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(220, 653);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(88, 31);
            this.btnClose.TabIndex = 56;
            this.btnClose.Text = "关闭窗口";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEdit.BackColor = System.Drawing.SystemColors.Control;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.Location = new System.Drawing.Point(110, 655);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(87, 31);
            this.btnEdit.TabIndex = 58;
            this.btnEdit.Text = "修改日志";
            this.btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.Location = new System.Drawing.Point(16, 653);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(88, 33);
            this.btnAdd.TabIndex = 57;
            this.btnAdd.Text = "添加日志";
            this.btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // dtpLoggingDate
            // 
            this.dtpLoggingDate.Location = new System.Drawing.Point(71, 13);
            this.dtpLoggingDate.Name = "dtpLoggingDate";
            this.dtpLoggingDate.Size = new System.Drawing.Size(96, 21);
            this.dtpLoggingDate.TabIndex = 59;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 18);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 60;
            this.label7.Text = "记录时间";
            // 
            // cboLoggingName
            // 
            this.cboLoggingName.FormattingEnabled = true;
            this.cboLoggingName.Location = new System.Drawing.Point(220, 13);
            this.cboLoggingName.Name = "cboLoggingName";
            this.cboLoggingName.Size = new System.Drawing.Size(78, 20);
            this.cboLoggingName.TabIndex = 61;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(173, 19);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 60;
            this.label8.Text = "记录人";
            // 
            // dtpLogCheckDate
            // 
            this.dtpLogCheckDate.Location = new System.Drawing.Point(395, 13);
            this.dtpLogCheckDate.Name = "dtpLogCheckDate";
            this.dtpLogCheckDate.Size = new System.Drawing.Size(96, 21);
            this.dtpLogCheckDate.TabIndex = 59;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(336, 18);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 60;
            this.label9.Text = "审核时间";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(497, 19);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 12);
            this.label10.TabIndex = 60;
            this.label10.Text = "审核人";
            // 
            // txtLogCheckName
            // 
            this.txtLogCheckName.Location = new System.Drawing.Point(545, 12);
            this.txtLogCheckName.Name = "txtLogCheckName";
            this.txtLogCheckName.Size = new System.Drawing.Size(100, 21);
            this.txtLogCheckName.TabIndex = 62;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(20, 634);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 66;
            this.label11.Text = "家长端推送";
            // 
            // radAll
            // 
            this.radAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.radAll.AutoSize = true;
            this.radAll.Location = new System.Drawing.Point(255, 632);
            this.radAll.Name = "radAll";
            this.radAll.Size = new System.Drawing.Size(47, 16);
            this.radAll.TabIndex = 63;
            this.radAll.Text = "全部";
            this.radAll.UseVisualStyleBackColor = true;
            // 
            // radFamily
            // 
            this.radFamily.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.radFamily.AutoSize = true;
            this.radFamily.Location = new System.Drawing.Point(178, 632);
            this.radFamily.Name = "radFamily";
            this.radFamily.Size = new System.Drawing.Size(71, 16);
            this.radFamily.TabIndex = 64;
            this.radFamily.Text = "家庭指导";
            this.radFamily.UseVisualStyleBackColor = true;
            // 
            // radNon
            // 
            this.radNon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.radNon.AutoSize = true;
            this.radNon.Checked = true;
            this.radNon.Location = new System.Drawing.Point(104, 632);
            this.radNon.Name = "radNon";
            this.radNon.Size = new System.Drawing.Size(59, 16);
            this.radNon.TabIndex = 65;
            this.radNon.TabStop = true;
            this.radNon.Text = "不推送";
            this.radNon.UseVisualStyleBackColor = true;
            // 
            // FrmOneWriteLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 688);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.radAll);
            this.Controls.Add(this.radFamily);
            this.Controls.Add(this.radNon);
            this.Controls.Add(this.txtLogCheckName);
            this.Controls.Add(this.cboLoggingName);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.dtpLogCheckDate);
            this.Controls.Add(this.dtpLoggingDate);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnCopy4);
            this.Controls.Add(this.btnCopy3);
            this.Controls.Add(this.btnCopy2);
            this.Controls.Add(this.btnCopy1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtLogData4);
            this.Controls.Add(this.txtLogData3);
            this.Controls.Add(this.txtLogData2);
            this.Controls.Add(this.txtQuickInput);
            this.Controls.Add(this.txtLogData1);
            this.Controls.Add(this.txtContent4);
            this.Controls.Add(this.txtLogData5);
            this.Controls.Add(this.txtContent3);
            this.Controls.Add(this.txtContent2);
            this.Controls.Add(this.txtContent1);
            this.Controls.Add(this.dgvGoal);
            this.Name = "FrmOneWriteLog";
            this.Text = "FrmOneWriteLog";
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoal)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbrWz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbrCf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbrDz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbrYy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbrSf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbrZt)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView dgvGoal;
        private System.Windows.Forms.TextBox txtContent1;
        private System.Windows.Forms.TextBox txtLogData1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtContent2;
        private System.Windows.Forms.TextBox txtLogData2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtContent3;
        private System.Windows.Forms.TextBox txtLogData3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtLogData5;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TrackBar tbrZt;
        private System.Windows.Forms.Label lblZt;
        private System.Windows.Forms.Label lblWz;
        private System.Windows.Forms.Label lblDz;
        private System.Windows.Forms.Label lblSf;
        private System.Windows.Forms.Label lblCf;
        private System.Windows.Forms.Label lblYy;
        private System.Windows.Forms.TrackBar tbrWz;
        private System.Windows.Forms.TrackBar tbrCf;
        private System.Windows.Forms.TrackBar tbrDz;
        private System.Windows.Forms.TrackBar tbrYy;
        private System.Windows.Forms.TrackBar tbrSf;
        private System.Windows.Forms.Button btnAddAssistance;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtQuickInput;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button btnCopy1;
        private System.Windows.Forms.Button btnCopy2;
        private System.Windows.Forms.Button btnCopy3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtReinforcement;
        private System.Windows.Forms.Button btnVR6;
        private System.Windows.Forms.Button btnVR5;
        private System.Windows.Forms.Button btnVR4;
        private System.Windows.Forms.Button btnVR3;
        private System.Windows.Forms.Button btnVR2;
        private System.Windows.Forms.Button btnCRF;
        private System.Windows.Forms.Button btnAddReinforcement;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txtTeachingAids;
        private System.Windows.Forms.Button btnAddTeachingAids;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btnVToT;
        private System.Windows.Forms.Button btnMToD;
        private System.Windows.Forms.Button btnMToL;
        private System.Windows.Forms.Button btnFToT;
        private System.Windows.Forms.Button btnMToT;
        private System.Windows.Forms.Button btnFToM;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button btnGeneralization;
        private System.Windows.Forms.Button btnPart;
        private System.Windows.Forms.Button btnFinsh;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.TextBox txtContent4;
        private System.Windows.Forms.TextBox txtLogData4;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button btnResetAssistance;
        private System.Windows.Forms.Button btnCopy4;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoalManagementId;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SelectGoal;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetEncoding;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetName;
        private System.Windows.Forms.DateTimePicker dtpLoggingDate;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cboLoggingName;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DateTimePicker dtpLogCheckDate;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtLogCheckName;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.RadioButton radAll;
        private System.Windows.Forms.RadioButton radFamily;
        private System.Windows.Forms.RadioButton radNon;
    }
}
