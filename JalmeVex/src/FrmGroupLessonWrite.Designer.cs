namespace JalmeVex
{
    partial class FrmGroupLessonWrite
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtGroupLessonDbName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboType = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cboTeacher = new System.Windows.Forms.ComboBox();
            this.grpOne = new System.Windows.Forms.GroupBox();
            this.ckb0 = new System.Windows.Forms.CheckBox();
            this.ckb1 = new System.Windows.Forms.CheckBox();
            this.ckb2 = new System.Windows.Forms.CheckBox();
            this.ckb3 = new System.Windows.Forms.CheckBox();
            this.ckb4 = new System.Windows.Forms.CheckBox();
            this.ckb5 = new System.Windows.Forms.CheckBox();
            this.ckb6 = new System.Windows.Forms.CheckBox();
            this.ckb7 = new System.Windows.Forms.CheckBox();
            this.grpTwo = new System.Windows.Forms.GroupBox();
            this.ckb8 = new System.Windows.Forms.CheckBox();
            this.ckb9 = new System.Windows.Forms.CheckBox();
            this.ckb10 = new System.Windows.Forms.CheckBox();
            this.ckb11 = new System.Windows.Forms.CheckBox();
            this.ckb12 = new System.Windows.Forms.CheckBox();
            this.ckb13 = new System.Windows.Forms.CheckBox();
            this.ckb14 = new System.Windows.Forms.CheckBox();
            this.ckb15 = new System.Windows.Forms.CheckBox();
            this.ckb16 = new System.Windows.Forms.CheckBox();
            this.grpThree = new System.Windows.Forms.GroupBox();
            this.ckb17 = new System.Windows.Forms.CheckBox();
            this.ckb18 = new System.Windows.Forms.CheckBox();
            this.ckb19 = new System.Windows.Forms.CheckBox();
            this.ckb20 = new System.Windows.Forms.CheckBox();
            this.ckb21 = new System.Windows.Forms.CheckBox();
            this.ckb22 = new System.Windows.Forms.CheckBox();
            this.ckb23 = new System.Windows.Forms.CheckBox();
            this.ckb24 = new System.Windows.Forms.CheckBox();
            this.ckb25 = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtTrainingObjectives = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtTrainingMaterials = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtTrainingProcess = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.grpOne.SuspendLayout();
            this.grpTwo.SuspendLayout();
            this.grpThree.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "课题名称";
            // 
            // txtGroupLessonDbName
            // 
            this.txtGroupLessonDbName.Location = new System.Drawing.Point(71, 12);
            this.txtGroupLessonDbName.Name = "txtGroupLessonDbName";
            this.txtGroupLessonDbName.Size = new System.Drawing.Size(300, 21);
            this.txtGroupLessonDbName.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(390, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "领域";
            // 
            // cboType
            // 
            this.cboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboType.FormattingEnabled = true;
            this.cboType.Location = new System.Drawing.Point(425, 12);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(100, 20);
            this.cboType.TabIndex = 2;
            this.cboType.Items.AddRange(new object[] {
            "健康",
            "语言",
            "社会",
            "科学",
            "艺术",
            "其他"});
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(540, 15);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "添加人";
            // 
            // cboTeacher
            // 
            this.cboTeacher.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTeacher.FormattingEnabled = true;
            this.cboTeacher.Location = new System.Drawing.Point(587, 12);
            this.cboTeacher.Name = "cboTeacher";
            this.cboTeacher.Size = new System.Drawing.Size(85, 20);
            this.cboTeacher.TabIndex = 2;
            // 
            // grpOne
            // 
            this.grpOne.Controls.Add(this.ckb0);
            this.grpOne.Controls.Add(this.ckb1);
            this.grpOne.Controls.Add(this.ckb2);
            this.grpOne.Controls.Add(this.ckb3);
            this.grpOne.Controls.Add(this.ckb4);
            this.grpOne.Controls.Add(this.ckb5);
            this.grpOne.Controls.Add(this.ckb6);
            this.grpOne.Controls.Add(this.ckb7);
            this.grpOne.Location = new System.Drawing.Point(12, 44);
            this.grpOne.Name = "grpOne";
            this.grpOne.Size = new System.Drawing.Size(660, 72);
            this.grpOne.TabIndex = 3;
            this.grpOne.TabStop = false;
            this.grpOne.Text = "一阶亲子";
            // 
            // ckb0
            // 
            this.ckb0.AutoSize = true;
            this.ckb0.Location = new System.Drawing.Point(10, 20);
            this.ckb0.Name = "ckb0";
            this.ckb0.Size = new System.Drawing.Size(60, 16);
            this.ckb0.TabIndex = 0;
            this.ckb0.Tag = "0";
            this.ckb0.Text = "感知觉";
            this.ckb0.UseVisualStyleBackColor = true;
            // 
            // ckb1
            // 
            this.ckb1.AutoSize = true;
            this.ckb1.Location = new System.Drawing.Point(138, 20);
            this.ckb1.Name = "ckb1";
            this.ckb1.Size = new System.Drawing.Size(60, 16);
            this.ckb1.TabIndex = 1;
            this.ckb1.Tag = "1";
            this.ckb1.Text = "大运动";
            this.ckb1.UseVisualStyleBackColor = true;
            // 
            // ckb2
            // 
            this.ckb2.AutoSize = true;
            this.ckb2.Location = new System.Drawing.Point(266, 20);
            this.ckb2.Name = "ckb2";
            this.ckb2.Size = new System.Drawing.Size(72, 16);
            this.ckb2.TabIndex = 2;
            this.ckb2.Tag = "2";
            this.ckb2.Text = "独立游戏";
            this.ckb2.UseVisualStyleBackColor = true;
            // 
            // ckb3
            // 
            this.ckb3.AutoSize = true;
            this.ckb3.Location = new System.Drawing.Point(394, 20);
            this.ckb3.Name = "ckb3";
            this.ckb3.Size = new System.Drawing.Size(84, 16);
            this.ckb3.TabIndex = 3;
            this.ckb3.Tag = "3";
            this.ckb3.Text = "理解与表达";
            this.ckb3.UseVisualStyleBackColor = true;
            // 
            // ckb4
            // 
            this.ckb4.AutoSize = true;
            this.ckb4.Location = new System.Drawing.Point(522, 20);
            this.ckb4.Name = "ckb4";
            this.ckb4.Size = new System.Drawing.Size(108, 16);
            this.ckb4.TabIndex = 4;
            this.ckb4.Tag = "4";
            this.ckb4.Text = "社会交往与沟通";
            this.ckb4.UseVisualStyleBackColor = true;
            // 
            // ckb5
            // 
            this.ckb5.AutoSize = true;
            this.ckb5.Location = new System.Drawing.Point(10, 44);
            this.ckb5.Name = "ckb5";
            this.ckb5.Size = new System.Drawing.Size(84, 16);
            this.ckb5.TabIndex = 5;
            this.ckb5.Tag = "5";
            this.ckb5.Text = "兴趣与行为";
            this.ckb5.UseVisualStyleBackColor = true;
            // 
            // ckb6
            // 
            this.ckb6.AutoSize = true;
            this.ckb6.Location = new System.Drawing.Point(138, 44);
            this.ckb6.Name = "ckb6";
            this.ckb6.Size = new System.Drawing.Size(72, 16);
            this.ckb6.TabIndex = 6;
            this.ckb6.Tag = "6";
            this.ckb6.Text = "情绪管理";
            this.ckb6.UseVisualStyleBackColor = true;
            // 
            // ckb7
            // 
            this.ckb7.AutoSize = true;
            this.ckb7.Location = new System.Drawing.Point(266, 44);
            this.ckb7.Name = "ckb7";
            this.ckb7.Size = new System.Drawing.Size(48, 16);
            this.ckb7.TabIndex = 7;
            this.ckb7.Tag = "7";
            this.ckb7.Text = "精细";
            this.ckb7.UseVisualStyleBackColor = true;
            // 
            // grpTwo
            // 
            this.grpTwo.Controls.Add(this.ckb8);
            this.grpTwo.Controls.Add(this.ckb9);
            this.grpTwo.Controls.Add(this.ckb10);
            this.grpTwo.Controls.Add(this.ckb11);
            this.grpTwo.Controls.Add(this.ckb12);
            this.grpTwo.Controls.Add(this.ckb13);
            this.grpTwo.Controls.Add(this.ckb14);
            this.grpTwo.Controls.Add(this.ckb15);
            this.grpTwo.Controls.Add(this.ckb16);
            this.grpTwo.Location = new System.Drawing.Point(12, 122);
            this.grpTwo.Name = "grpTwo";
            this.grpTwo.Size = new System.Drawing.Size(660, 72);
            this.grpTwo.TabIndex = 4;
            this.grpTwo.TabStop = false;
            this.grpTwo.Text = "二阶组训";
            // 
            // ckb8
            // 
            this.ckb8.AutoSize = true;
            this.ckb8.Location = new System.Drawing.Point(10, 20);
            this.ckb8.Name = "ckb8";
            this.ckb8.Size = new System.Drawing.Size(48, 16);
            this.ckb8.TabIndex = 0;
            this.ckb8.Tag = "8";
            this.ckb8.Text = "精细";
            this.ckb8.UseVisualStyleBackColor = true;
            // 
            // ckb9
            // 
            this.ckb9.AutoSize = true;
            this.ckb9.Location = new System.Drawing.Point(138, 20);
            this.ckb9.Name = "ckb9";
            this.ckb9.Size = new System.Drawing.Size(72, 16);
            this.ckb9.TabIndex = 1;
            this.ckb9.Tag = "9";
            this.ckb9.Text = "独立游戏";
            this.ckb9.UseVisualStyleBackColor = true;
            // 
            // ckb10
            // 
            this.ckb10.AutoSize = true;
            this.ckb10.Location = new System.Drawing.Point(266, 20);
            this.ckb10.Name = "ckb10";
            this.ckb10.Size = new System.Drawing.Size(132, 16);
            this.ckb10.TabIndex = 2;
            this.ckb10.Tag = "10";
            this.ckb10.Text = "社会行为和社会游戏";
            this.ckb10.UseVisualStyleBackColor = true;
            // 
            // ckb11
            // 
            this.ckb11.AutoSize = true;
            this.ckb11.Location = new System.Drawing.Point(394, 20);
            this.ckb11.Name = "ckb11";
            this.ckb11.Size = new System.Drawing.Size(84, 16);
            this.ckb11.TabIndex = 3;
            this.ckb11.Tag = "11";
            this.ckb11.Text = "语言与沟通";
            this.ckb11.UseVisualStyleBackColor = true;
            // 
            // ckb12
            // 
            this.ckb12.AutoSize = true;
            this.ckb12.Location = new System.Drawing.Point(522, 20);
            this.ckb12.Name = "ckb12";
            this.ckb12.Size = new System.Drawing.Size(48, 16);
            this.ckb12.TabIndex = 4;
            this.ckb12.Tag = "12";
            this.ckb12.Text = "认知";
            this.ckb12.UseVisualStyleBackColor = true;
            // 
            // ckb13
            // 
            this.ckb13.AutoSize = true;
            this.ckb13.Location = new System.Drawing.Point(10, 44);
            this.ckb13.Name = "ckb13";
            this.ckb13.Size = new System.Drawing.Size(72, 16);
            this.ckb13.TabIndex = 5;
            this.ckb13.Tag = "13";
            this.ckb13.Text = "音乐律动";
            this.ckb13.UseVisualStyleBackColor = true;
            // 
            // ckb14
            // 
            this.ckb14.AutoSize = true;
            this.ckb14.Location = new System.Drawing.Point(138, 44);
            this.ckb14.Name = "ckb14";
            this.ckb14.Size = new System.Drawing.Size(72, 16);
            this.ckb14.TabIndex = 6;
            this.ckb14.Tag = "14";
            this.ckb14.Text = "生活自理";
            this.ckb14.UseVisualStyleBackColor = true;
            // 
            // ckb15
            // 
            this.ckb15.AutoSize = true;
            this.ckb15.Location = new System.Drawing.Point(266, 44);
            this.ckb15.Name = "ckb15";
            this.ckb15.Size = new System.Drawing.Size(72, 16);
            this.ckb15.TabIndex = 7;
            this.ckb15.Tag = "15";
            this.ckb15.Text = "集体技能";
            this.ckb15.UseVisualStyleBackColor = true;
            // 
            // ckb16
            // 
            this.ckb16.AutoSize = true;
            this.ckb16.Location = new System.Drawing.Point(394, 44);
            this.ckb16.Name = "ckb16";
            this.ckb16.Size = new System.Drawing.Size(48, 16);
            this.ckb16.TabIndex = 8;
            this.ckb16.Tag = "16";
            this.ckb16.Text = "绘本";
            this.ckb16.UseVisualStyleBackColor = true;
            // 
            // grpThree
            // 
            this.grpThree.Controls.Add(this.ckb17);
            this.grpThree.Controls.Add(this.ckb18);
            this.grpThree.Controls.Add(this.ckb19);
            this.grpThree.Controls.Add(this.ckb20);
            this.grpThree.Controls.Add(this.ckb21);
            this.grpThree.Controls.Add(this.ckb22);
            this.grpThree.Controls.Add(this.ckb23);
            this.grpThree.Controls.Add(this.ckb24);
            this.grpThree.Controls.Add(this.ckb25);
            this.grpThree.Location = new System.Drawing.Point(12, 200);
            this.grpThree.Name = "grpThree";
            this.grpThree.Size = new System.Drawing.Size(660, 72);
            this.grpThree.TabIndex = 5;
            this.grpThree.TabStop = false;
            this.grpThree.Text = "三阶集体";
            // 
            // ckb17
            // 
            this.ckb17.AutoSize = true;
            this.ckb17.Location = new System.Drawing.Point(10, 20);
            this.ckb17.Name = "ckb17";
            this.ckb17.Size = new System.Drawing.Size(132, 16);
            this.ckb17.TabIndex = 0;
            this.ckb17.Tag = "17";
            this.ckb17.Text = "社会行为和社会游戏";
            this.ckb17.UseVisualStyleBackColor = true;
            // 
            // ckb18
            // 
            this.ckb18.AutoSize = true;
            this.ckb18.Location = new System.Drawing.Point(138, 20);
            this.ckb18.Name = "ckb18";
            this.ckb18.Size = new System.Drawing.Size(72, 16);
            this.ckb18.TabIndex = 1;
            this.ckb18.Tag = "18";
            this.ckb18.Text = "集体技能";
            this.ckb18.UseVisualStyleBackColor = true;
            // 
            // ckb19
            // 
            this.ckb19.AutoSize = true;
            this.ckb19.Location = new System.Drawing.Point(266, 20);
            this.ckb19.Name = "ckb19";
            this.ckb19.Size = new System.Drawing.Size(72, 16);
            this.ckb19.TabIndex = 2;
            this.ckb19.Tag = "19";
            this.ckb19.Text = "语数能力";
            this.ckb19.UseVisualStyleBackColor = true;
            // 
            // ckb20
            // 
            this.ckb20.AutoSize = true;
            this.ckb20.Location = new System.Drawing.Point(394, 20);
            this.ckb20.Name = "ckb20";
            this.ckb20.Size = new System.Drawing.Size(48, 16);
            this.ckb20.TabIndex = 3;
            this.ckb20.Tag = "20";
            this.ckb20.Text = "认知";
            this.ckb20.UseVisualStyleBackColor = true;
            // 
            // ckb21
            // 
            this.ckb21.AutoSize = true;
            this.ckb21.Location = new System.Drawing.Point(522, 20);
            this.ckb21.Name = "ckb21";
            this.ckb21.Size = new System.Drawing.Size(72, 16);
            this.ckb21.TabIndex = 4;
            this.ckb21.Tag = "21";
            this.ckb21.Text = "音乐律动";
            this.ckb21.UseVisualStyleBackColor = true;
            // 
            // ckb22
            // 
            this.ckb22.AutoSize = true;
            this.ckb22.Location = new System.Drawing.Point(10, 44);
            this.ckb22.Name = "ckb22";
            this.ckb22.Size = new System.Drawing.Size(72, 16);
            this.ckb22.TabIndex = 5;
            this.ckb22.Tag = "22";
            this.ckb22.Text = "学习能力";
            this.ckb22.UseVisualStyleBackColor = true;
            // 
            // ckb23
            // 
            this.ckb23.AutoSize = true;
            this.ckb23.Location = new System.Drawing.Point(138, 44);
            this.ckb23.Name = "ckb23";
            this.ckb23.Size = new System.Drawing.Size(72, 16);
            this.ckb23.TabIndex = 6;
            this.ckb23.Tag = "23";
            this.ckb23.Text = "社会融合";
            this.ckb23.UseVisualStyleBackColor = true;
            // 
            // ckb24
            // 
            this.ckb24.AutoSize = true;
            this.ckb24.Location = new System.Drawing.Point(266, 44);
            this.ckb24.Name = "ckb24";
            this.ckb24.Size = new System.Drawing.Size(72, 16);
            this.ckb24.TabIndex = 7;
            this.ckb24.Tag = "24";
            this.ckb24.Text = "逻辑思维";
            this.ckb24.UseVisualStyleBackColor = true;
            // 
            // ckb25
            // 
            this.ckb25.AutoSize = true;
            this.ckb25.Location = new System.Drawing.Point(394, 44);
            this.ckb25.Name = "ckb25";
            this.ckb25.Size = new System.Drawing.Size(72, 16);
            this.ckb25.TabIndex = 8;
            this.ckb25.Tag = "25";
            this.ckb25.Text = "文明礼仪";
            this.ckb25.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 281);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "训练目标";
            // 
            // txtTrainingObjectives
            // 
            this.txtTrainingObjectives.Location = new System.Drawing.Point(71, 278);
            this.txtTrainingObjectives.Multiline = true;
            this.txtTrainingObjectives.Name = "txtTrainingObjectives";
            this.txtTrainingObjectives.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTrainingObjectives.Size = new System.Drawing.Size(601, 80);
            this.txtTrainingObjectives.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 367);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "训练准备";
            // 
            // txtTrainingMaterials
            // 
            this.txtTrainingMaterials.Location = new System.Drawing.Point(71, 364);
            this.txtTrainingMaterials.Multiline = true;
            this.txtTrainingMaterials.Name = "txtTrainingMaterials";
            this.txtTrainingMaterials.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTrainingMaterials.Size = new System.Drawing.Size(601, 60);
            this.txtTrainingMaterials.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 433);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "训练过程";
            // 
            // txtTrainingProcess
            // 
            this.txtTrainingProcess.Location = new System.Drawing.Point(71, 430);
            this.txtTrainingProcess.Multiline = true;
            this.txtTrainingProcess.Name = "txtTrainingProcess";
            this.txtTrainingProcess.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTrainingProcess.Size = new System.Drawing.Size(601, 200);
            this.txtTrainingProcess.TabIndex = 8;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(490, 636);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(88, 30);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(584, 636);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(88, 30);
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "取消";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmGroupLessonWrite
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 678);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtTrainingProcess);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtTrainingMaterials);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtTrainingObjectives);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.grpThree);
            this.Controls.Add(this.grpTwo);
            this.Controls.Add(this.grpOne);
            this.Controls.Add(this.cboTeacher);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cboType);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtGroupLessonDbName);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "FrmGroupLessonWrite";
            this.Text = "添加集体课教案";
            this.grpOne.ResumeLayout(false);
            this.grpOne.PerformLayout();
            this.grpTwo.ResumeLayout(false);
            this.grpTwo.PerformLayout();
            this.grpThree.ResumeLayout(false);
            this.grpThree.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtGroupLessonDbName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboType;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cboTeacher;
        private System.Windows.Forms.GroupBox grpOne;
        private System.Windows.Forms.CheckBox ckb0;
        private System.Windows.Forms.CheckBox ckb1;
        private System.Windows.Forms.CheckBox ckb2;
        private System.Windows.Forms.CheckBox ckb3;
        private System.Windows.Forms.CheckBox ckb4;
        private System.Windows.Forms.CheckBox ckb5;
        private System.Windows.Forms.CheckBox ckb6;
        private System.Windows.Forms.CheckBox ckb7;
        private System.Windows.Forms.GroupBox grpTwo;
        private System.Windows.Forms.CheckBox ckb8;
        private System.Windows.Forms.CheckBox ckb9;
        private System.Windows.Forms.CheckBox ckb10;
        private System.Windows.Forms.CheckBox ckb11;
        private System.Windows.Forms.CheckBox ckb12;
        private System.Windows.Forms.CheckBox ckb13;
        private System.Windows.Forms.CheckBox ckb14;
        private System.Windows.Forms.CheckBox ckb15;
        private System.Windows.Forms.CheckBox ckb16;
        private System.Windows.Forms.GroupBox grpThree;
        private System.Windows.Forms.CheckBox ckb17;
        private System.Windows.Forms.CheckBox ckb18;
        private System.Windows.Forms.CheckBox ckb19;
        private System.Windows.Forms.CheckBox ckb20;
        private System.Windows.Forms.CheckBox ckb21;
        private System.Windows.Forms.CheckBox ckb22;
        private System.Windows.Forms.CheckBox ckb23;
        private System.Windows.Forms.CheckBox ckb24;
        private System.Windows.Forms.CheckBox ckb25;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtTrainingObjectives;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtTrainingMaterials;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtTrainingProcess;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}
