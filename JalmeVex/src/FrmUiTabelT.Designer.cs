namespace JalmeVex
{
    partial class FrmUiTabelT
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUiTabelT));
            this.label1 = new System.Windows.Forms.Label();
            this.btnResetClass = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.btnFindStudent = new System.Windows.Forms.Button();
            this.txtFindStudent = new System.Windows.Forms.TextBox();
            this.cboLessonInfo = new System.Windows.Forms.ComboBox();
            this.btnShow = new System.Windows.Forms.Button();
            this.btnResetTable = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(607, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 19);
            this.label1.TabIndex = 75;
            this.label1.Text = "每日课表";
            // 
            // btnResetClass
            // 
            this.btnResetClass.Image = ((System.Drawing.Image)(resources.GetObject("btnResetClass.Image")));
            this.btnResetClass.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnResetClass.Location = new System.Drawing.Point(129, 2);
            this.btnResetClass.Name = "btnResetClass";
            this.btnResetClass.Size = new System.Drawing.Size(83, 29);
            this.btnResetClass.TabIndex = 74;
            this.btnResetClass.Text = "刷新课程";
            this.btnResetClass.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnResetClass.UseVisualStyleBackColor = true;
            this.btnResetClass.Click += new System.EventHandler(this.btnResetClass_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.Location = new System.Drawing.Point(25, 2);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(88, 29);
            this.btnAdd.TabIndex = 73;
            this.btnAdd.Text = "添加日课表";
            this.btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(1092, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(88, 27);
            this.btnClose.TabIndex = 72;
            this.btnClose.Text = "关闭窗口";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMain.AutoScroll = true;
            this.pnlMain.BackColor = System.Drawing.SystemColors.ControlDark;
            this.pnlMain.Location = new System.Drawing.Point(5, 37);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1185, 576);
            this.pnlMain.TabIndex = 71;
            this.pnlMain.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pnlMain_MouseDoubleClick);
            // 
            // btnFindStudent
            // 
            this.btnFindStudent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFindStudent.Location = new System.Drawing.Point(1005, 5);
            this.btnFindStudent.Name = "btnFindStudent";
            this.btnFindStudent.Size = new System.Drawing.Size(75, 23);
            this.btnFindStudent.TabIndex = 77;
            this.btnFindStudent.Text = "查找儿童";
            this.btnFindStudent.UseVisualStyleBackColor = true;
            this.btnFindStudent.Click += new System.EventHandler(this.btnFindStudent_Click);
            // 
            // txtFindStudent
            // 
            this.txtFindStudent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFindStudent.Location = new System.Drawing.Point(884, 6);
            this.txtFindStudent.Name = "txtFindStudent";
            this.txtFindStudent.Size = new System.Drawing.Size(100, 21);
            this.txtFindStudent.TabIndex = 76;
            // 
            // cboLessonInfo
            // 
            this.cboLessonInfo.FormattingEnabled = true;
            this.cboLessonInfo.Location = new System.Drawing.Point(233, 7);
            this.cboLessonInfo.Name = "cboLessonInfo";
            this.cboLessonInfo.Size = new System.Drawing.Size(121, 20);
            this.cboLessonInfo.TabIndex = 78;
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(360, 4);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(97, 26);
            this.btnShow.TabIndex = 79;
            this.btnShow.Text = "查看课表";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnResetTable
            // 
            this.btnResetTable.Image = ((System.Drawing.Image)(resources.GetObject("btnResetTable.Image")));
            this.btnResetTable.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnResetTable.Location = new System.Drawing.Point(476, 3);
            this.btnResetTable.Name = "btnResetTable";
            this.btnResetTable.Size = new System.Drawing.Size(83, 29);
            this.btnResetTable.TabIndex = 74;
            this.btnResetTable.Text = "刷新课表";
            this.btnResetTable.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnResetTable.UseVisualStyleBackColor = true;
            this.btnResetTable.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // FrmUiTabelT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1192, 614);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.cboLessonInfo);
            this.Controls.Add(this.btnFindStudent);
            this.Controls.Add(this.txtFindStudent);
            this.Controls.Add(this.btnResetTable);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnResetClass);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pnlMain);
            this.Name = "FrmUiTabelT";
            this.Text = "FrmUiTabelT";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnResetClass;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Button btnFindStudent;
        private System.Windows.Forms.TextBox txtFindStudent;
        private System.Windows.Forms.ComboBox cboLessonInfo;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.Button btnResetTable;
    }
}
