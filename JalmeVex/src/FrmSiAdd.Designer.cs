namespace JalmeVex
{
    partial class FrmSiAdd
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
            this.cboSiType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtResourceEncoding = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtResourceKey = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.rtxResourceContent = new System.Windows.Forms.RichTextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "类别";
            // 
            // cboSiType
            // 
            this.cboSiType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSiType.FormattingEnabled = true;
            this.cboSiType.Location = new System.Drawing.Point(71, 12);
            this.cboSiType.Name = "cboSiType";
            this.cboSiType.Size = new System.Drawing.Size(160, 20);
            this.cboSiType.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "编码";
            // 
            // txtResourceEncoding
            // 
            this.txtResourceEncoding.Location = new System.Drawing.Point(71, 41);
            this.txtResourceEncoding.Name = "txtResourceEncoding";
            this.txtResourceEncoding.Size = new System.Drawing.Size(160, 21);
            this.txtResourceEncoding.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 73);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "名称";
            // 
            // txtResourceKey
            // 
            this.txtResourceKey.Location = new System.Drawing.Point(71, 70);
            this.txtResourceKey.Name = "txtResourceKey";
            this.txtResourceKey.Size = new System.Drawing.Size(401, 21);
            this.txtResourceKey.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 102);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "方案内容";
            // 
            // rtxResourceContent
            // 
            this.rtxResourceContent.Location = new System.Drawing.Point(71, 99);
            this.rtxResourceContent.Name = "rtxResourceContent";
            this.rtxResourceContent.Size = new System.Drawing.Size(401, 300);
            this.rtxResourceContent.TabIndex = 4;
            this.rtxResourceContent.Text = "";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(290, 411);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(88, 30);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(384, 411);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(88, 30);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "取消";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmSiAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 453);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.rtxResourceContent);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtResourceKey);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtResourceEncoding);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboSiType);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "FrmSiAdd";
            this.Text = "添加感统训练方案";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboSiType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtResourceEncoding;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtResourceKey;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RichTextBox rtxResourceContent;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}
