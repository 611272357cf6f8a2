namespace JalmeVex
{
    partial class FrmStandard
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtStandardId = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboTypeName = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cboSelectText = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtStandardNum = new System.Windows.Forms.TextBox();
            this.btnSet = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.dgvStandard = new System.Windows.Forms.DataGridView();
            this.SalaryStandardID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SelectText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StandardNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStandard)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 24);
            this.label1.Name = "label1";
            this.label1.Text = "编号";
            // 
            // txtStandardId
            // 
            this.txtStandardId.Enabled = false;
            this.txtStandardId.Location = new System.Drawing.Point(50, 20);
            this.txtStandardId.Name = "txtStandardId";
            this.txtStandardId.Size = new System.Drawing.Size(60, 21);
            this.txtStandardId.TabIndex = 0;
            this.txtStandardId.TextChanged += new System.EventHandler(this.txtStandardId_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(130, 24);
            this.label2.Name = "label2";
            this.label2.Text = "工资类别";
            // 
            // cboTypeName
            // 
            this.cboTypeName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTypeName.Location = new System.Drawing.Point(190, 20);
            this.cboTypeName.Name = "cboTypeName";
            this.cboTypeName.Size = new System.Drawing.Size(130, 20);
            this.cboTypeName.TabIndex = 1;
            this.cboTypeName.SelectedIndexChanged += new System.EventHandler(this.cboTypeName_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(340, 24);
            this.label3.Name = "label3";
            this.label3.Text = "工资项目";
            // 
            // cboSelectText
            // 
            this.cboSelectText.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSelectText.Location = new System.Drawing.Point(400, 20);
            this.cboSelectText.Name = "cboSelectText";
            this.cboSelectText.Size = new System.Drawing.Size(150, 20);
            this.cboSelectText.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(570, 24);
            this.label4.Name = "label4";
            this.label4.Text = "标准金额";
            // 
            // txtStandardNum
            // 
            this.txtStandardNum.Location = new System.Drawing.Point(630, 20);
            this.txtStandardNum.Name = "txtStandardNum";
            this.txtStandardNum.Size = new System.Drawing.Size(80, 21);
            this.txtStandardNum.TabIndex = 3;
            // 
            // btnSet
            // 
            this.btnSet.Location = new System.Drawing.Point(190, 55);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(85, 30);
            this.btnSet.TabIndex = 4;
            this.btnSet.Text = "设置";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Enabled = false;
            this.btnEdit.Location = new System.Drawing.Point(290, 55);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(85, 30);
            this.btnEdit.TabIndex = 5;
            this.btnEdit.Text = "修改";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDel
            // 
            this.btnDel.Enabled = false;
            this.btnDel.Location = new System.Drawing.Point(390, 55);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(85, 30);
            this.btnDel.TabIndex = 6;
            this.btnDel.Text = "删除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(490, 55);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 30);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dgvStandard
            // 
            this.dgvStandard.AllowUserToAddRows = false;
            this.dgvStandard.AllowUserToDeleteRows = false;
            this.dgvStandard.ReadOnly = true;
            this.dgvStandard.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStandard.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SalaryStandardID,
            this.TypeName,
            this.SelectText,
            this.StandardNum});
            this.dgvStandard.Location = new System.Drawing.Point(15, 100);
            this.dgvStandard.Name = "dgvStandard";
            this.dgvStandard.Size = new System.Drawing.Size(700, 450);
            this.dgvStandard.TabIndex = 8;
            this.dgvStandard.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStandard_CellClick);
            this.dgvStandard.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvStandard_RowPostPaint);
            // 
            // SalaryStandardID
            // 
            this.SalaryStandardID.DataPropertyName = "SalaryStandardID";
            this.SalaryStandardID.HeaderText = "ID";
            this.SalaryStandardID.Name = "SalaryStandardID";
            this.SalaryStandardID.Width = 60;
            // 
            // TypeName
            // 
            this.TypeName.DataPropertyName = "TypeName";
            this.TypeName.HeaderText = "工资类别";
            this.TypeName.Name = "TypeName";
            this.TypeName.Width = 150;
            // 
            // SelectText
            // 
            this.SelectText.DataPropertyName = "SelectText";
            this.SelectText.HeaderText = "工资项目";
            this.SelectText.Name = "SelectText";
            this.SelectText.Width = 200;
            // 
            // StandardNum
            // 
            this.StandardNum.DataPropertyName = "StandardNum";
            this.StandardNum.HeaderText = "标准金额";
            this.StandardNum.Name = "StandardNum";
            this.StandardNum.Width = 100;
            // 
            // FrmStandard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 565);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtStandardId);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboTypeName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cboSelectText);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtStandardNum);
            this.Controls.Add(this.btnSet);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dgvStandard);
            this.Name = "FrmStandard";
            this.Text = "工资标准设置";
            ((System.ComponentModel.ISupportInitialize)(this.dgvStandard)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtStandardId;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboTypeName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cboSelectText;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtStandardNum;
        private System.Windows.Forms.Button btnSet;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridView dgvStandard;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalaryStandardID;
        private System.Windows.Forms.DataGridViewTextBoxColumn TypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn SelectText;
        private System.Windows.Forms.DataGridViewTextBoxColumn StandardNum;
    }
}
