namespace JalmeVex
{
    partial class FrmSiGoal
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSiGoal));
            this.dgvStudent = new System.Windows.Forms.DataGridView();
            this.StudentId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StudentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cboGoal = new System.Windows.Forms.ComboBox();
            this.dgvResource = new System.Windows.Forms.DataGridView();
            this.ResourceKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ResourceEncoding = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ResourceContent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtContent4 = new System.Windows.Forms.TextBox();
            this.txtLogData5 = new System.Windows.Forms.TextBox();
            this.txtContent3 = new System.Windows.Forms.TextBox();
            this.txtContent2 = new System.Windows.Forms.TextBox();
            this.txtContent1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.nudTime1 = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radDegree13 = new System.Windows.Forms.RadioButton();
            this.radDegree12 = new System.Windows.Forms.RadioButton();
            this.radDegree11 = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radAssist13 = new System.Windows.Forms.RadioButton();
            this.radAssist12 = new System.Windows.Forms.RadioButton();
            this.radAssist11 = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radFinsh12 = new System.Windows.Forms.RadioButton();
            this.radFinsh11 = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.radDegree23 = new System.Windows.Forms.RadioButton();
            this.radDegree22 = new System.Windows.Forms.RadioButton();
            this.radDegree21 = new System.Windows.Forms.RadioButton();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.radAssist23 = new System.Windows.Forms.RadioButton();
            this.radAssist22 = new System.Windows.Forms.RadioButton();
            this.radAssist21 = new System.Windows.Forms.RadioButton();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.radFinsh22 = new System.Windows.Forms.RadioButton();
            this.radFinsh21 = new System.Windows.Forms.RadioButton();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.nudTime2 = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.radDegree33 = new System.Windows.Forms.RadioButton();
            this.radDegree32 = new System.Windows.Forms.RadioButton();
            this.radDegree31 = new System.Windows.Forms.RadioButton();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.radAssist33 = new System.Windows.Forms.RadioButton();
            this.radAssist32 = new System.Windows.Forms.RadioButton();
            this.radAssist31 = new System.Windows.Forms.RadioButton();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.radDegree43 = new System.Windows.Forms.RadioButton();
            this.radDegree42 = new System.Windows.Forms.RadioButton();
            this.radDegree41 = new System.Windows.Forms.RadioButton();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.radFinsh32 = new System.Windows.Forms.RadioButton();
            this.radFinsh31 = new System.Windows.Forms.RadioButton();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.radAssist43 = new System.Windows.Forms.RadioButton();
            this.radAssist42 = new System.Windows.Forms.RadioButton();
            this.radAssist41 = new System.Windows.Forms.RadioButton();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.nudTime3 = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.radFinsh42 = new System.Windows.Forms.RadioButton();
            this.radFinsh41 = new System.Windows.Forms.RadioButton();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.nudTime4 = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.txtOther1 = new System.Windows.Forms.TextBox();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.txtOther2 = new System.Windows.Forms.TextBox();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.txtOther3 = new System.Windows.Forms.TextBox();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.txtOther4 = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.txtStudentId = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtStudentName = new System.Windows.Forms.TextBox();
            this.txtLogCheckName = new System.Windows.Forms.TextBox();
            this.cboLoggingName = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.dtpLogCheckDate = new System.Windows.Forms.DateTimePicker();
            this.dtpLoggingDate = new System.Windows.Forms.DateTimePicker();
            this.btnFindStudent = new System.Windows.Forms.Button();
            this.txtFindStudent = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.radAll = new System.Windows.Forms.RadioButton();
            this.radFamily = new System.Windows.Forms.RadioButton();
            this.radNon = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStudent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTime1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTime2)).BeginInit();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTime3)).BeginInit();
            this.groupBox15.SuspendLayout();
            this.groupBox16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTime4)).BeginInit();
            this.groupBox17.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvStudent
            // 
            this.dgvStudent.AllowUserToAddRows = false;
            this.dgvStudent.AllowUserToDeleteRows = false;
            this.dgvStudent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvStudent.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStudent.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.StudentId,
            this.StudentName});
            this.dgvStudent.Location = new System.Drawing.Point(13, 63);
            this.dgvStudent.Name = "dgvStudent";
            this.dgvStudent.ReadOnly = true;
            this.dgvStudent.RowTemplate.Height = 23;
            this.dgvStudent.Size = new System.Drawing.Size(121, 686);
            this.dgvStudent.TabIndex = 1;
            this.dgvStudent.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStudent_CellClick);
            // 
            // StudentId
            // 
            this.StudentId.DataPropertyName = "StudentId";
            this.StudentId.HeaderText = "ID";
            this.StudentId.Name = "StudentId";
            this.StudentId.ReadOnly = true;
            this.StudentId.Visible = false;
            // 
            // StudentName
            // 
            this.StudentName.DataPropertyName = "StudentName";
            this.StudentName.HeaderText = "姓名";
            this.StudentName.Name = "StudentName";
            this.StudentName.ReadOnly = true;
            this.StudentName.Width = 70;
            // 
            // cboGoal
            // 
            this.cboGoal.FormattingEnabled = true;
            this.cboGoal.Location = new System.Drawing.Point(678, 12);
            this.cboGoal.Name = "cboGoal";
            this.cboGoal.Size = new System.Drawing.Size(495, 20);
            this.cboGoal.TabIndex = 2;
            this.cboGoal.SelectedIndexChanged += new System.EventHandler(this.cboGoal_SelectedIndexChanged);
            // 
            // dgvResource
            // 
            this.dgvResource.AllowUserToAddRows = false;
            this.dgvResource.AllowUserToDeleteRows = false;
            this.dgvResource.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvResource.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvResource.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ResourceKey,
            this.ResourceEncoding,
            this.ResourceContent});
            this.dgvResource.Location = new System.Drawing.Point(140, 39);
            this.dgvResource.Name = "dgvResource";
            this.dgvResource.ReadOnly = true;
            this.dgvResource.RowTemplate.Height = 23;
            this.dgvResource.Size = new System.Drawing.Size(1032, 251);
            this.dgvResource.TabIndex = 3;
            this.dgvResource.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvResource_MouseDown);
            this.dgvResource.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dgvResource_MouseMove);
            // 
            // ResourceKey
            // 
            this.ResourceKey.DataPropertyName = "ResourceKey";
            this.ResourceKey.HeaderText = "方案名称";
            this.ResourceKey.Name = "ResourceKey";
            this.ResourceKey.ReadOnly = true;
            // 
            // ResourceEncoding
            // 
            this.ResourceEncoding.DataPropertyName = "ResourceEncoding";
            this.ResourceEncoding.HeaderText = "编码";
            this.ResourceEncoding.Name = "ResourceEncoding";
            this.ResourceEncoding.ReadOnly = true;
            this.ResourceEncoding.Visible = false;
            // 
            // ResourceContent
            // 
            this.ResourceContent.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ResourceContent.DataPropertyName = "ResourceContent";
            this.ResourceContent.HeaderText = "内容";
            this.ResourceContent.Name = "ResourceContent";
            this.ResourceContent.ReadOnly = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(579, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "训练方案类别";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.Location = new System.Drawing.Point(152, 638);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(119, 16);
            this.label13.TabIndex = 10;
            this.label13.Text = "总结与家庭指导";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(150, 326);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 16);
            this.label2.TabIndex = 14;
            this.label2.Text = "环节1：";
            // 
            // txtContent4
            // 
            this.txtContent4.AllowDrop = true;
            this.txtContent4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtContent4.Location = new System.Drawing.Point(219, 533);
            this.txtContent4.Multiline = true;
            this.txtContent4.Name = "txtContent4";
            this.txtContent4.Size = new System.Drawing.Size(352, 73);
            this.txtContent4.TabIndex = 5;
            this.txtContent4.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtContent1_DragDrop);
            this.txtContent4.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtContent1_DragEnter);
            // 
            // txtLogData5
            // 
            this.txtLogData5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtLogData5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtLogData5.Location = new System.Drawing.Point(283, 613);
            this.txtLogData5.Multiline = true;
            this.txtLogData5.Name = "txtLogData5";
            this.txtLogData5.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtLogData5.Size = new System.Drawing.Size(889, 92);
            this.txtLogData5.TabIndex = 6;
            // 
            // txtContent3
            // 
            this.txtContent3.AllowDrop = true;
            this.txtContent3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtContent3.Location = new System.Drawing.Point(219, 455);
            this.txtContent3.Multiline = true;
            this.txtContent3.Name = "txtContent3";
            this.txtContent3.Size = new System.Drawing.Size(352, 72);
            this.txtContent3.TabIndex = 7;
            this.txtContent3.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtContent1_DragDrop);
            this.txtContent3.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtContent1_DragEnter);
            // 
            // txtContent2
            // 
            this.txtContent2.AllowDrop = true;
            this.txtContent2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtContent2.Location = new System.Drawing.Point(219, 376);
            this.txtContent2.Multiline = true;
            this.txtContent2.Name = "txtContent2";
            this.txtContent2.Size = new System.Drawing.Size(352, 73);
            this.txtContent2.TabIndex = 8;
            this.txtContent2.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtContent1_DragDrop);
            this.txtContent2.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtContent1_DragEnter);
            // 
            // txtContent1
            // 
            this.txtContent1.AllowDrop = true;
            this.txtContent1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtContent1.Location = new System.Drawing.Point(219, 302);
            this.txtContent1.Multiline = true;
            this.txtContent1.Name = "txtContent1";
            this.txtContent1.Size = new System.Drawing.Size(354, 68);
            this.txtContent1.TabIndex = 9;
            this.txtContent1.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtContent1_DragDrop);
            this.txtContent1.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtContent1_DragEnter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(58, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 15;
            this.label3.Text = "分钟";
            // 
            // nudTime1
            // 
            this.nudTime1.Location = new System.Drawing.Point(6, 28);
            this.nudTime1.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nudTime1.Name = "nudTime1";
            this.nudTime1.Size = new System.Drawing.Size(46, 21);
            this.nudTime1.TabIndex = 16;
            this.nudTime1.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radDegree13);
            this.groupBox1.Controls.Add(this.radDegree12);
            this.groupBox1.Controls.Add(this.radDegree11);
            this.groupBox1.Location = new System.Drawing.Point(677, 297);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(117, 73);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "配合程度";
            // 
            // radDegree13
            // 
            this.radDegree13.AutoSize = true;
            this.radDegree13.Location = new System.Drawing.Point(16, 42);
            this.radDegree13.Name = "radDegree13";
            this.radDegree13.Size = new System.Drawing.Size(47, 16);
            this.radDegree13.TabIndex = 0;
            this.radDegree13.TabStop = true;
            this.radDegree13.Text = "抗拒";
            this.radDegree13.UseVisualStyleBackColor = true;
            // 
            // radDegree12
            // 
            this.radDegree12.AutoSize = true;
            this.radDegree12.Location = new System.Drawing.Point(69, 20);
            this.radDegree12.Name = "radDegree12";
            this.radDegree12.Size = new System.Drawing.Size(47, 16);
            this.radDegree12.TabIndex = 0;
            this.radDegree12.TabStop = true;
            this.radDegree12.Text = "一般";
            this.radDegree12.UseVisualStyleBackColor = true;
            // 
            // radDegree11
            // 
            this.radDegree11.AutoSize = true;
            this.radDegree11.Location = new System.Drawing.Point(16, 20);
            this.radDegree11.Name = "radDegree11";
            this.radDegree11.Size = new System.Drawing.Size(47, 16);
            this.radDegree11.TabIndex = 0;
            this.radDegree11.TabStop = true;
            this.radDegree11.Text = "配合";
            this.radDegree11.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radAssist13);
            this.groupBox2.Controls.Add(this.radAssist12);
            this.groupBox2.Controls.Add(this.radAssist11);
            this.groupBox2.Location = new System.Drawing.Point(800, 297);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(117, 73);
            this.groupBox2.TabIndex = 17;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "辅助等级";
            // 
            // radAssist13
            // 
            this.radAssist13.AutoSize = true;
            this.radAssist13.Location = new System.Drawing.Point(16, 42);
            this.radAssist13.Name = "radAssist13";
            this.radAssist13.Size = new System.Drawing.Size(47, 16);
            this.radAssist13.TabIndex = 0;
            this.radAssist13.TabStop = true;
            this.radAssist13.Text = "独立";
            this.radAssist13.UseVisualStyleBackColor = true;
            // 
            // radAssist12
            // 
            this.radAssist12.AutoSize = true;
            this.radAssist12.Location = new System.Drawing.Point(69, 20);
            this.radAssist12.Name = "radAssist12";
            this.radAssist12.Size = new System.Drawing.Size(47, 16);
            this.radAssist12.TabIndex = 0;
            this.radAssist12.TabStop = true;
            this.radAssist12.Text = "半辅";
            this.radAssist12.UseVisualStyleBackColor = true;
            // 
            // radAssist11
            // 
            this.radAssist11.AutoSize = true;
            this.radAssist11.Location = new System.Drawing.Point(16, 20);
            this.radAssist11.Name = "radAssist11";
            this.radAssist11.Size = new System.Drawing.Size(47, 16);
            this.radAssist11.TabIndex = 0;
            this.radAssist11.TabStop = true;
            this.radAssist11.Text = "全辅";
            this.radAssist11.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.radFinsh12);
            this.groupBox3.Controls.Add(this.radFinsh11);
            this.groupBox3.Location = new System.Drawing.Point(923, 297);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(90, 73);
            this.groupBox3.TabIndex = 17;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "完成情况";
            // 
            // radFinsh12
            // 
            this.radFinsh12.AutoSize = true;
            this.radFinsh12.Location = new System.Drawing.Point(16, 42);
            this.radFinsh12.Name = "radFinsh12";
            this.radFinsh12.Size = new System.Drawing.Size(71, 16);
            this.radFinsh12.TabIndex = 0;
            this.radFinsh12.TabStop = true;
            this.radFinsh12.Text = "全部完成";
            this.radFinsh12.UseVisualStyleBackColor = true;
            // 
            // radFinsh11
            // 
            this.radFinsh11.AutoSize = true;
            this.radFinsh11.Location = new System.Drawing.Point(16, 20);
            this.radFinsh11.Name = "radFinsh11";
            this.radFinsh11.Size = new System.Drawing.Size(71, 16);
            this.radFinsh11.TabIndex = 0;
            this.radFinsh11.TabStop = true;
            this.radFinsh11.Text = "部分完成";
            this.radFinsh11.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.nudTime1);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Location = new System.Drawing.Point(579, 297);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(92, 73);
            this.groupBox4.TabIndex = 18;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "训练时间";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(150, 403);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 16);
            this.label4.TabIndex = 14;
            this.label4.Text = "环节2：";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.radDegree23);
            this.groupBox5.Controls.Add(this.radDegree22);
            this.groupBox5.Controls.Add(this.radDegree21);
            this.groupBox5.Location = new System.Drawing.Point(677, 376);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(117, 73);
            this.groupBox5.TabIndex = 17;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "配合程度";
            // 
            // radDegree23
            // 
            this.radDegree23.AutoSize = true;
            this.radDegree23.Location = new System.Drawing.Point(16, 42);
            this.radDegree23.Name = "radDegree23";
            this.radDegree23.Size = new System.Drawing.Size(47, 16);
            this.radDegree23.TabIndex = 0;
            this.radDegree23.TabStop = true;
            this.radDegree23.Text = "抗拒";
            this.radDegree23.UseVisualStyleBackColor = true;
            // 
            // radDegree22
            // 
            this.radDegree22.AutoSize = true;
            this.radDegree22.Location = new System.Drawing.Point(69, 20);
            this.radDegree22.Name = "radDegree22";
            this.radDegree22.Size = new System.Drawing.Size(47, 16);
            this.radDegree22.TabIndex = 0;
            this.radDegree22.TabStop = true;
            this.radDegree22.Text = "一般";
            this.radDegree22.UseVisualStyleBackColor = true;
            // 
            // radDegree21
            // 
            this.radDegree21.AutoSize = true;
            this.radDegree21.Location = new System.Drawing.Point(16, 20);
            this.radDegree21.Name = "radDegree21";
            this.radDegree21.Size = new System.Drawing.Size(47, 16);
            this.radDegree21.TabIndex = 0;
            this.radDegree21.TabStop = true;
            this.radDegree21.Text = "配合";
            this.radDegree21.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.radAssist23);
            this.groupBox6.Controls.Add(this.radAssist22);
            this.groupBox6.Controls.Add(this.radAssist21);
            this.groupBox6.Location = new System.Drawing.Point(800, 376);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(117, 73);
            this.groupBox6.TabIndex = 17;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "辅助等级";
            // 
            // radAssist23
            // 
            this.radAssist23.AutoSize = true;
            this.radAssist23.Location = new System.Drawing.Point(16, 42);
            this.radAssist23.Name = "radAssist23";
            this.radAssist23.Size = new System.Drawing.Size(47, 16);
            this.radAssist23.TabIndex = 0;
            this.radAssist23.TabStop = true;
            this.radAssist23.Text = "独立";
            this.radAssist23.UseVisualStyleBackColor = true;
            // 
            // radAssist22
            // 
            this.radAssist22.AutoSize = true;
            this.radAssist22.Location = new System.Drawing.Point(69, 20);
            this.radAssist22.Name = "radAssist22";
            this.radAssist22.Size = new System.Drawing.Size(47, 16);
            this.radAssist22.TabIndex = 0;
            this.radAssist22.TabStop = true;
            this.radAssist22.Text = "半辅";
            this.radAssist22.UseVisualStyleBackColor = true;
            // 
            // radAssist21
            // 
            this.radAssist21.AutoSize = true;
            this.radAssist21.Location = new System.Drawing.Point(16, 20);
            this.radAssist21.Name = "radAssist21";
            this.radAssist21.Size = new System.Drawing.Size(47, 16);
            this.radAssist21.TabIndex = 0;
            this.radAssist21.TabStop = true;
            this.radAssist21.Text = "全辅";
            this.radAssist21.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.radFinsh22);
            this.groupBox7.Controls.Add(this.radFinsh21);
            this.groupBox7.Location = new System.Drawing.Point(923, 376);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(90, 73);
            this.groupBox7.TabIndex = 17;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "完成情况";
            // 
            // radFinsh22
            // 
            this.radFinsh22.AutoSize = true;
            this.radFinsh22.Location = new System.Drawing.Point(16, 42);
            this.radFinsh22.Name = "radFinsh22";
            this.radFinsh22.Size = new System.Drawing.Size(71, 16);
            this.radFinsh22.TabIndex = 0;
            this.radFinsh22.TabStop = true;
            this.radFinsh22.Text = "全部完成";
            this.radFinsh22.UseVisualStyleBackColor = true;
            // 
            // radFinsh21
            // 
            this.radFinsh21.AutoSize = true;
            this.radFinsh21.Location = new System.Drawing.Point(16, 20);
            this.radFinsh21.Name = "radFinsh21";
            this.radFinsh21.Size = new System.Drawing.Size(71, 16);
            this.radFinsh21.TabIndex = 0;
            this.radFinsh21.TabStop = true;
            this.radFinsh21.Text = "部分完成";
            this.radFinsh21.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.nudTime2);
            this.groupBox8.Controls.Add(this.label5);
            this.groupBox8.Location = new System.Drawing.Point(579, 376);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(92, 73);
            this.groupBox8.TabIndex = 18;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "训练时间";
            // 
            // nudTime2
            // 
            this.nudTime2.Location = new System.Drawing.Point(6, 28);
            this.nudTime2.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nudTime2.Name = "nudTime2";
            this.nudTime2.Size = new System.Drawing.Size(46, 21);
            this.nudTime2.TabIndex = 16;
            this.nudTime2.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(58, 33);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 15;
            this.label5.Text = "分钟";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.radDegree33);
            this.groupBox9.Controls.Add(this.radDegree32);
            this.groupBox9.Controls.Add(this.radDegree31);
            this.groupBox9.Location = new System.Drawing.Point(677, 454);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(117, 73);
            this.groupBox9.TabIndex = 17;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "配合程度";
            // 
            // radDegree33
            // 
            this.radDegree33.AutoSize = true;
            this.radDegree33.Location = new System.Drawing.Point(16, 42);
            this.radDegree33.Name = "radDegree33";
            this.radDegree33.Size = new System.Drawing.Size(47, 16);
            this.radDegree33.TabIndex = 0;
            this.radDegree33.TabStop = true;
            this.radDegree33.Text = "抗拒";
            this.radDegree33.UseVisualStyleBackColor = true;
            // 
            // radDegree32
            // 
            this.radDegree32.AutoSize = true;
            this.radDegree32.Location = new System.Drawing.Point(69, 20);
            this.radDegree32.Name = "radDegree32";
            this.radDegree32.Size = new System.Drawing.Size(47, 16);
            this.radDegree32.TabIndex = 0;
            this.radDegree32.TabStop = true;
            this.radDegree32.Text = "一般";
            this.radDegree32.UseVisualStyleBackColor = true;
            // 
            // radDegree31
            // 
            this.radDegree31.AutoSize = true;
            this.radDegree31.Location = new System.Drawing.Point(16, 20);
            this.radDegree31.Name = "radDegree31";
            this.radDegree31.Size = new System.Drawing.Size(47, 16);
            this.radDegree31.TabIndex = 0;
            this.radDegree31.TabStop = true;
            this.radDegree31.Text = "配合";
            this.radDegree31.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.radAssist33);
            this.groupBox10.Controls.Add(this.radAssist32);
            this.groupBox10.Controls.Add(this.radAssist31);
            this.groupBox10.Location = new System.Drawing.Point(800, 454);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(117, 73);
            this.groupBox10.TabIndex = 17;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "辅助等级";
            // 
            // radAssist33
            // 
            this.radAssist33.AutoSize = true;
            this.radAssist33.Location = new System.Drawing.Point(16, 42);
            this.radAssist33.Name = "radAssist33";
            this.radAssist33.Size = new System.Drawing.Size(47, 16);
            this.radAssist33.TabIndex = 0;
            this.radAssist33.TabStop = true;
            this.radAssist33.Text = "独立";
            this.radAssist33.UseVisualStyleBackColor = true;
            // 
            // radAssist32
            // 
            this.radAssist32.AutoSize = true;
            this.radAssist32.Location = new System.Drawing.Point(69, 20);
            this.radAssist32.Name = "radAssist32";
            this.radAssist32.Size = new System.Drawing.Size(47, 16);
            this.radAssist32.TabIndex = 0;
            this.radAssist32.TabStop = true;
            this.radAssist32.Text = "半辅";
            this.radAssist32.UseVisualStyleBackColor = true;
            // 
            // radAssist31
            // 
            this.radAssist31.AutoSize = true;
            this.radAssist31.Location = new System.Drawing.Point(16, 20);
            this.radAssist31.Name = "radAssist31";
            this.radAssist31.Size = new System.Drawing.Size(47, 16);
            this.radAssist31.TabIndex = 0;
            this.radAssist31.TabStop = true;
            this.radAssist31.Text = "全辅";
            this.radAssist31.UseVisualStyleBackColor = true;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.radDegree43);
            this.groupBox11.Controls.Add(this.radDegree42);
            this.groupBox11.Controls.Add(this.radDegree41);
            this.groupBox11.Location = new System.Drawing.Point(677, 533);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(117, 73);
            this.groupBox11.TabIndex = 17;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "配合程度";
            // 
            // radDegree43
            // 
            this.radDegree43.AutoSize = true;
            this.radDegree43.Location = new System.Drawing.Point(16, 42);
            this.radDegree43.Name = "radDegree43";
            this.radDegree43.Size = new System.Drawing.Size(47, 16);
            this.radDegree43.TabIndex = 0;
            this.radDegree43.TabStop = true;
            this.radDegree43.Text = "抗拒";
            this.radDegree43.UseVisualStyleBackColor = true;
            // 
            // radDegree42
            // 
            this.radDegree42.AutoSize = true;
            this.radDegree42.Location = new System.Drawing.Point(69, 20);
            this.radDegree42.Name = "radDegree42";
            this.radDegree42.Size = new System.Drawing.Size(47, 16);
            this.radDegree42.TabIndex = 0;
            this.radDegree42.TabStop = true;
            this.radDegree42.Text = "一般";
            this.radDegree42.UseVisualStyleBackColor = true;
            // 
            // radDegree41
            // 
            this.radDegree41.AutoSize = true;
            this.radDegree41.Location = new System.Drawing.Point(16, 20);
            this.radDegree41.Name = "radDegree41";
            this.radDegree41.Size = new System.Drawing.Size(47, 16);
            this.radDegree41.TabIndex = 0;
            this.radDegree41.TabStop = true;
            this.radDegree41.Text = "配合";
            this.radDegree41.UseVisualStyleBackColor = true;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.radFinsh32);
            this.groupBox12.Controls.Add(this.radFinsh31);
            this.groupBox12.Location = new System.Drawing.Point(923, 454);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(90, 73);
            this.groupBox12.TabIndex = 17;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "完成情况";
            // 
            // radFinsh32
            // 
            this.radFinsh32.AutoSize = true;
            this.radFinsh32.Location = new System.Drawing.Point(16, 42);
            this.radFinsh32.Name = "radFinsh32";
            this.radFinsh32.Size = new System.Drawing.Size(71, 16);
            this.radFinsh32.TabIndex = 0;
            this.radFinsh32.TabStop = true;
            this.radFinsh32.Text = "全部完成";
            this.radFinsh32.UseVisualStyleBackColor = true;
            // 
            // radFinsh31
            // 
            this.radFinsh31.AutoSize = true;
            this.radFinsh31.Location = new System.Drawing.Point(16, 20);
            this.radFinsh31.Name = "radFinsh31";
            this.radFinsh31.Size = new System.Drawing.Size(71, 16);
            this.radFinsh31.TabIndex = 0;
            this.radFinsh31.TabStop = true;
            this.radFinsh31.Text = "部分完成";
            this.radFinsh31.UseVisualStyleBackColor = true;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.radAssist43);
            this.groupBox13.Controls.Add(this.radAssist42);
            this.groupBox13.Controls.Add(this.radAssist41);
            this.groupBox13.Location = new System.Drawing.Point(800, 533);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(117, 73);
            this.groupBox13.TabIndex = 17;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "辅助等级";
            // 
            // radAssist43
            // 
            this.radAssist43.AutoSize = true;
            this.radAssist43.Location = new System.Drawing.Point(16, 42);
            this.radAssist43.Name = "radAssist43";
            this.radAssist43.Size = new System.Drawing.Size(47, 16);
            this.radAssist43.TabIndex = 0;
            this.radAssist43.TabStop = true;
            this.radAssist43.Text = "独立";
            this.radAssist43.UseVisualStyleBackColor = true;
            // 
            // radAssist42
            // 
            this.radAssist42.AutoSize = true;
            this.radAssist42.Location = new System.Drawing.Point(69, 20);
            this.radAssist42.Name = "radAssist42";
            this.radAssist42.Size = new System.Drawing.Size(47, 16);
            this.radAssist42.TabIndex = 0;
            this.radAssist42.TabStop = true;
            this.radAssist42.Text = "半辅";
            this.radAssist42.UseVisualStyleBackColor = true;
            // 
            // radAssist41
            // 
            this.radAssist41.AutoSize = true;
            this.radAssist41.Location = new System.Drawing.Point(16, 20);
            this.radAssist41.Name = "radAssist41";
            this.radAssist41.Size = new System.Drawing.Size(47, 16);
            this.radAssist41.TabIndex = 0;
            this.radAssist41.TabStop = true;
            this.radAssist41.Text = "全辅";
            this.radAssist41.UseVisualStyleBackColor = true;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.nudTime3);
            this.groupBox14.Controls.Add(this.label6);
            this.groupBox14.Location = new System.Drawing.Point(579, 454);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(92, 73);
            this.groupBox14.TabIndex = 18;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "训练时间";
            // 
            // nudTime3
            // 
            this.nudTime3.Location = new System.Drawing.Point(6, 28);
            this.nudTime3.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nudTime3.Name = "nudTime3";
            this.nudTime3.Size = new System.Drawing.Size(46, 21);
            this.nudTime3.TabIndex = 16;
            this.nudTime3.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(58, 33);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 15;
            this.label6.Text = "分钟";
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.radFinsh42);
            this.groupBox15.Controls.Add(this.radFinsh41);
            this.groupBox15.Location = new System.Drawing.Point(923, 533);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(90, 73);
            this.groupBox15.TabIndex = 17;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "完成情况";
            // 
            // radFinsh42
            // 
            this.radFinsh42.AutoSize = true;
            this.radFinsh42.Location = new System.Drawing.Point(16, 42);
            this.radFinsh42.Name = "radFinsh42";
            this.radFinsh42.Size = new System.Drawing.Size(71, 16);
            this.radFinsh42.TabIndex = 0;
            this.radFinsh42.TabStop = true;
            this.radFinsh42.Text = "全部完成";
            this.radFinsh42.UseVisualStyleBackColor = true;
            // 
            // radFinsh41
            // 
            this.radFinsh41.AutoSize = true;
            this.radFinsh41.Location = new System.Drawing.Point(16, 20);
            this.radFinsh41.Name = "radFinsh41";
            this.radFinsh41.Size = new System.Drawing.Size(71, 16);
            this.radFinsh41.TabIndex = 0;
            this.radFinsh41.TabStop = true;
            this.radFinsh41.Text = "部分完成";
            this.radFinsh41.UseVisualStyleBackColor = true;
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.nudTime4);
            this.groupBox16.Controls.Add(this.label7);
            this.groupBox16.Location = new System.Drawing.Point(579, 533);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(92, 73);
            this.groupBox16.TabIndex = 18;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "训练时间";
            // 
            // nudTime4
            // 
            this.nudTime4.Location = new System.Drawing.Point(6, 28);
            this.nudTime4.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nudTime4.Name = "nudTime4";
            this.nudTime4.Size = new System.Drawing.Size(46, 21);
            this.nudTime4.TabIndex = 16;
            this.nudTime4.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(58, 33);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 15;
            this.label7.Text = "分钟";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(150, 480);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 16);
            this.label8.TabIndex = 14;
            this.label8.Text = "环节3：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(150, 557);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(63, 16);
            this.label9.TabIndex = 14;
            this.label9.Text = "环节4：";
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.txtOther1);
            this.groupBox17.Location = new System.Drawing.Point(1019, 297);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(154, 73);
            this.groupBox17.TabIndex = 19;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "其他情况";
            // 
            // txtOther1
            // 
            this.txtOther1.Location = new System.Drawing.Point(7, 20);
            this.txtOther1.Multiline = true;
            this.txtOther1.Name = "txtOther1";
            this.txtOther1.Size = new System.Drawing.Size(141, 47);
            this.txtOther1.TabIndex = 0;
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.txtOther2);
            this.groupBox18.Location = new System.Drawing.Point(1019, 376);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(154, 73);
            this.groupBox18.TabIndex = 19;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "其他情况";
            // 
            // txtOther2
            // 
            this.txtOther2.Location = new System.Drawing.Point(7, 20);
            this.txtOther2.Multiline = true;
            this.txtOther2.Name = "txtOther2";
            this.txtOther2.Size = new System.Drawing.Size(141, 47);
            this.txtOther2.TabIndex = 0;
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.txtOther3);
            this.groupBox19.Location = new System.Drawing.Point(1019, 455);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(154, 73);
            this.groupBox19.TabIndex = 19;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "其他情况";
            // 
            // txtOther3
            // 
            this.txtOther3.Location = new System.Drawing.Point(7, 20);
            this.txtOther3.Multiline = true;
            this.txtOther3.Name = "txtOther3";
            this.txtOther3.Size = new System.Drawing.Size(141, 47);
            this.txtOther3.TabIndex = 0;
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.txtOther4);
            this.groupBox20.Location = new System.Drawing.Point(1019, 534);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(154, 73);
            this.groupBox20.TabIndex = 19;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "其他情况";
            // 
            // txtOther4
            // 
            this.txtOther4.Location = new System.Drawing.Point(7, 20);
            this.txtOther4.Multiline = true;
            this.txtOther4.Name = "txtOther4";
            this.txtOther4.Size = new System.Drawing.Size(141, 47);
            this.txtOther4.TabIndex = 0;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.Location = new System.Drawing.Point(1062, 718);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(110, 38);
            this.btnAdd.TabIndex = 20;
            this.btnAdd.Text = "添加日志";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(153, 13);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(17, 12);
            this.label10.TabIndex = 21;
            this.label10.Text = "ID";
            // 
            // txtStudentId
            // 
            this.txtStudentId.Enabled = false;
            this.txtStudentId.Location = new System.Drawing.Point(176, 10);
            this.txtStudentId.Name = "txtStudentId";
            this.txtStudentId.Size = new System.Drawing.Size(100, 21);
            this.txtStudentId.TabIndex = 22;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(290, 13);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 21;
            this.label11.Text = "儿童姓名";
            // 
            // txtStudentName
            // 
            this.txtStudentName.Enabled = false;
            this.txtStudentName.Location = new System.Drawing.Point(349, 10);
            this.txtStudentName.Name = "txtStudentName";
            this.txtStudentName.Size = new System.Drawing.Size(100, 21);
            this.txtStudentName.TabIndex = 22;
            // 
            // txtLogCheckName
            // 
            this.txtLogCheckName.Location = new System.Drawing.Point(678, 727);
            this.txtLogCheckName.Name = "txtLogCheckName";
            this.txtLogCheckName.Size = new System.Drawing.Size(71, 21);
            this.txtLogCheckName.TabIndex = 70;
            // 
            // cboLoggingName
            // 
            this.cboLoggingName.FormattingEnabled = true;
            this.cboLoggingName.Location = new System.Drawing.Point(368, 727);
            this.cboLoggingName.Name = "cboLoggingName";
            this.cboLoggingName.Size = new System.Drawing.Size(78, 20);
            this.cboLoggingName.TabIndex = 69;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(631, 731);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 12);
            this.label12.TabIndex = 65;
            this.label12.Text = "审核人";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(321, 731);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 12);
            this.label14.TabIndex = 66;
            this.label14.Text = "记录人";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(456, 731);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 12);
            this.label15.TabIndex = 67;
            this.label15.Text = "审核时间";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(160, 731);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 12);
            this.label16.TabIndex = 68;
            this.label16.Text = "记录时间";
            // 
            // dtpLogCheckDate
            // 
            this.dtpLogCheckDate.Location = new System.Drawing.Point(515, 727);
            this.dtpLogCheckDate.Name = "dtpLogCheckDate";
            this.dtpLogCheckDate.Size = new System.Drawing.Size(96, 21);
            this.dtpLogCheckDate.TabIndex = 63;
            // 
            // dtpLoggingDate
            // 
            this.dtpLoggingDate.Location = new System.Drawing.Point(219, 727);
            this.dtpLoggingDate.Name = "dtpLoggingDate";
            this.dtpLoggingDate.Size = new System.Drawing.Size(96, 21);
            this.dtpLoggingDate.TabIndex = 64;
            // 
            // btnFindStudent
            // 
            this.btnFindStudent.Location = new System.Drawing.Point(13, 34);
            this.btnFindStudent.Name = "btnFindStudent";
            this.btnFindStudent.Size = new System.Drawing.Size(110, 23);
            this.btnFindStudent.TabIndex = 71;
            this.btnFindStudent.Text = "查找儿童";
            this.btnFindStudent.UseVisualStyleBackColor = true;
            this.btnFindStudent.Click += new System.EventHandler(this.btnFindStudent_Click);
            // 
            // txtFindStudent
            // 
            this.txtFindStudent.Location = new System.Drawing.Point(12, 10);
            this.txtFindStudent.Name = "txtFindStudent";
            this.txtFindStudent.Size = new System.Drawing.Size(111, 21);
            this.txtFindStudent.TabIndex = 72;
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(789, 731);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 12);
            this.label17.TabIndex = 76;
            this.label17.Text = "家长端推送";
            // 
            // radAll
            // 
            this.radAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.radAll.AutoSize = true;
            this.radAll.Location = new System.Drawing.Point(996, 729);
            this.radAll.Name = "radAll";
            this.radAll.Size = new System.Drawing.Size(47, 16);
            this.radAll.TabIndex = 73;
            this.radAll.Text = "全部";
            this.radAll.UseVisualStyleBackColor = true;
            // 
            // radFamily
            // 
            this.radFamily.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.radFamily.AutoSize = true;
            this.radFamily.Location = new System.Drawing.Point(923, 729);
            this.radFamily.Name = "radFamily";
            this.radFamily.Size = new System.Drawing.Size(71, 16);
            this.radFamily.TabIndex = 74;
            this.radFamily.Text = "家庭指导";
            this.radFamily.UseVisualStyleBackColor = true;
            // 
            // radNon
            // 
            this.radNon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.radNon.AutoSize = true;
            this.radNon.Checked = true;
            this.radNon.Location = new System.Drawing.Point(861, 729);
            this.radNon.Name = "radNon";
            this.radNon.Size = new System.Drawing.Size(59, 16);
            this.radNon.TabIndex = 75;
            this.radNon.TabStop = true;
            this.radNon.Text = "不推送";
            this.radNon.UseVisualStyleBackColor = true;
            // 
            // FrmSiGoal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 761);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.radAll);
            this.Controls.Add(this.radFamily);
            this.Controls.Add(this.radNon);
            this.Controls.Add(this.txtFindStudent);
            this.Controls.Add(this.btnFindStudent);
            this.Controls.Add(this.txtLogCheckName);
            this.Controls.Add(this.cboLoggingName);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.dtpLogCheckDate);
            this.Controls.Add(this.dtpLoggingDate);
            this.Controls.Add(this.txtStudentName);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtStudentId);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.groupBox20);
            this.Controls.Add(this.groupBox19);
            this.Controls.Add(this.groupBox18);
            this.Controls.Add(this.groupBox17);
            this.Controls.Add(this.groupBox16);
            this.Controls.Add(this.groupBox15);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox14);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox13);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox12);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox11);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox10);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtContent4);
            this.Controls.Add(this.txtLogData5);
            this.Controls.Add(this.txtContent3);
            this.Controls.Add(this.txtContent2);
            this.Controls.Add(this.txtContent1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgvResource);
            this.Controls.Add(this.cboGoal);
            this.Controls.Add(this.dgvStudent);
            this.Name = "FrmSiGoal";
            this.Text = "FrmSiGoal";
            ((System.ComponentModel.ISupportInitialize)(this.dgvStudent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTime1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTime2)).EndInit();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTime3)).EndInit();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTime4)).EndInit();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvStudent;
        private System.Windows.Forms.ComboBox cboGoal;
        private System.Windows.Forms.DataGridView dgvResource;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtContent4;
        private System.Windows.Forms.TextBox txtLogData5;
        private System.Windows.Forms.TextBox txtContent3;
        private System.Windows.Forms.TextBox txtContent2;
        private System.Windows.Forms.TextBox txtContent1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown nudTime1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radDegree13;
        private System.Windows.Forms.RadioButton radDegree12;
        private System.Windows.Forms.RadioButton radDegree11;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton radAssist13;
        private System.Windows.Forms.RadioButton radAssist12;
        private System.Windows.Forms.RadioButton radAssist11;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton radFinsh12;
        private System.Windows.Forms.RadioButton radFinsh11;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton radDegree23;
        private System.Windows.Forms.RadioButton radDegree22;
        private System.Windows.Forms.RadioButton radDegree21;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.RadioButton radAssist23;
        private System.Windows.Forms.RadioButton radAssist22;
        private System.Windows.Forms.RadioButton radAssist21;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.RadioButton radFinsh22;
        private System.Windows.Forms.RadioButton radFinsh21;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.NumericUpDown nudTime2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.RadioButton radDegree33;
        private System.Windows.Forms.RadioButton radDegree32;
        private System.Windows.Forms.RadioButton radDegree31;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.RadioButton radAssist33;
        private System.Windows.Forms.RadioButton radAssist32;
        private System.Windows.Forms.RadioButton radAssist31;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.RadioButton radDegree43;
        private System.Windows.Forms.RadioButton radDegree42;
        private System.Windows.Forms.RadioButton radDegree41;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.RadioButton radFinsh32;
        private System.Windows.Forms.RadioButton radFinsh31;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.RadioButton radAssist43;
        private System.Windows.Forms.RadioButton radAssist42;
        private System.Windows.Forms.RadioButton radAssist41;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.NumericUpDown nudTime3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.RadioButton radFinsh42;
        private System.Windows.Forms.RadioButton radFinsh41;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.NumericUpDown nudTime4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.TextBox txtOther1;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.TextBox txtOther2;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.TextBox txtOther3;
        private System.Windows.Forms.GroupBox groupBox20;
        private System.Windows.Forms.TextBox txtOther4;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtStudentId;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtStudentName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ResourceKey;
        private System.Windows.Forms.DataGridViewTextBoxColumn ResourceEncoding;
        private System.Windows.Forms.DataGridViewTextBoxColumn ResourceContent;
        private System.Windows.Forms.DataGridViewTextBoxColumn StudentId;
        private System.Windows.Forms.DataGridViewTextBoxColumn StudentName;
        private System.Windows.Forms.TextBox txtLogCheckName;
        private System.Windows.Forms.ComboBox cboLoggingName;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.DateTimePicker dtpLogCheckDate;
        private System.Windows.Forms.DateTimePicker dtpLoggingDate;
        private System.Windows.Forms.Button btnFindStudent;
        private System.Windows.Forms.TextBox txtFindStudent;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.RadioButton radAll;
        private System.Windows.Forms.RadioButton radFamily;
        private System.Windows.Forms.RadioButton radNon;
    }
}
