using System.Windows.Forms;
namespace JalmeVex
{
    partial class FrmExpend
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

        #region 已控件 FrmExpend自动生成代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmExpend));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cboExpendType = new System.Windows.Forms.ComboBox();
            this.txtExpendID = new System.Windows.Forms.TextBox();
            this.txtExpendDemo = new System.Windows.Forms.TextBox();
            this.txtExpendNum = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.btnDel = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cboAccountsClass = new System.Windows.Forms.ComboBox();
            this.txtExpendName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cdrExpendMonth = new System.Windows.Forms.MonthCalendar();
            this.ckbSalaryShow = new System.Windows.Forms.CheckBox();
            this.ckbSalaryLock = new System.Windows.Forms.CheckBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cboFindClass = new System.Windows.Forms.ComboBox();
            this.cboFindType = new System.Windows.Forms.ComboBox();
            this.txtFindName = new System.Windows.Forms.TextBox();
            this.btnFindClass = new System.Windows.Forms.Button();
            this.btnFindType = new System.Windows.Forms.Button();
            this.btnFindName = new System.Windows.Forms.Button();
            this.npdYear = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.cboMonth = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.dgvExpends = new System.Windows.Forms.DataGridView();
            this.ExpendCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ExpendID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExpendMonth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClassName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExpendType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExpendName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExpendNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExpendDemo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.expendLock = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.expendShow = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ExpendDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AdminName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnLock = new System.Windows.Forms.Button();
            this.btnUnLock = new System.Windows.Forms.Button();
            this.btnShow = new System.Windows.Forms.Button();
            this.btnHide = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.npdYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExpends)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cboExpendType);
            this.groupBox1.Controls.Add(this.txtExpendID);
            this.groupBox1.Controls.Add(this.txtExpendDemo);
            this.groupBox1.Controls.Add(this.txtExpendNum);
            this.groupBox1.Controls.Add(this.label36);
            this.groupBox1.Controls.Add(this.btnAdd);
            this.groupBox1.Controls.Add(this.btnEdit);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.btnDel);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cboAccountsClass);
            this.groupBox1.Controls.Add(this.txtExpendName);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cdrExpendMonth);
            this.groupBox1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(11, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(246, 547);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "支出管理";
            // 
            // cboExpendType
            // 
            this.cboExpendType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboExpendType.FormattingEnabled = true;
            this.cboExpendType.Location = new System.Drawing.Point(102, 300);
            this.cboExpendType.Name = "cboExpendType";
            this.cboExpendType.Size = new System.Drawing.Size(132, 24);
            this.cboExpendType.TabIndex = 3;
            // 
            // txtExpendID
            // 
            this.txtExpendID.Enabled = false;
            this.txtExpendID.Location = new System.Drawing.Point(105, 25);
            this.txtExpendID.Name = "txtExpendID";
            this.txtExpendID.Size = new System.Drawing.Size(132, 26);
            this.txtExpendID.TabIndex = 2;
            this.txtExpendID.TextChanged += new System.EventHandler(this.txtExpendID_TextChanged);
            // 
            // txtExpendDemo
            // 
            this.txtExpendDemo.Location = new System.Drawing.Point(102, 391);
            this.txtExpendDemo.Multiline = true;
            this.txtExpendDemo.Name = "txtExpendDemo";
            this.txtExpendDemo.Size = new System.Drawing.Size(132, 61);
            this.txtExpendDemo.TabIndex = 2;
            // 
            // txtExpendNum
            // 
            this.txtExpendNum.Location = new System.Drawing.Point(102, 362);
            this.txtExpendNum.Name = "txtExpendNum";
            this.txtExpendNum.Size = new System.Drawing.Size(132, 26);
            this.txtExpendNum.TabIndex = 2;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(9, 273);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(87, 16);
            this.label36.TabIndex = 74;
            this.label36.Text = "记账部门：";
            // 
            // btnAdd
            // 
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.Location = new System.Drawing.Point(6, 458);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(216, 39);
            this.btnAdd.TabIndex = 76;
            this.btnAdd.Text = "添加支出";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = System.Drawing.SystemColors.Control;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.Location = new System.Drawing.Point(117, 503);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(105, 37);
            this.btnEdit.TabIndex = 77;
            this.btnEdit.Text = "修改支出";
            this.btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 16);
            this.label3.TabIndex = 1;
            this.label3.Text = "ID：";
            // 
            // btnDel
            // 
            this.btnDel.Image = ((System.Drawing.Image)(resources.GetObject("btnDel.Image")));
            this.btnDel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDel.Location = new System.Drawing.Point(6, 503);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(105, 37);
            this.btnDel.TabIndex = 78;
            this.btnDel.Text = "删除支出";
            this.btnDel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(9, 394);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(87, 16);
            this.label8.TabIndex = 1;
            this.label8.Text = "支出说明：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 365);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(87, 16);
            this.label5.TabIndex = 1;
            this.label5.Text = "支出金额：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 333);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(87, 16);
            this.label4.TabIndex = 1;
            this.label4.Text = "支出名称：";
            // 
            // cboAccountsClass
            // 
            this.cboAccountsClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAccountsClass.FormattingEnabled = true;
            this.cboAccountsClass.Location = new System.Drawing.Point(104, 270);
            this.cboAccountsClass.Name = "cboAccountsClass";
            this.cboAccountsClass.Size = new System.Drawing.Size(127, 24);
            this.cboAccountsClass.TabIndex = 73;
            // 
            // txtExpendName
            // 
            this.txtExpendName.Location = new System.Drawing.Point(102, 330);
            this.txtExpendName.Name = "txtExpendName";
            this.txtExpendName.Size = new System.Drawing.Size(132, 26);
            this.txtExpendName.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 303);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "支出项目：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 53);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "入账时间：";
            // 
            // cdrExpendMonth
            // 
            this.cdrExpendMonth.Location = new System.Drawing.Point(11, 78);
            this.cdrExpendMonth.Name = "cdrExpendMonth";
            this.cdrExpendMonth.TabIndex = 0;
            // 
            // ckbSalaryShow
            // 
            this.ckbSalaryShow.AutoSize = true;
            this.ckbSalaryShow.Location = new System.Drawing.Point(20, -202);
            this.ckbSalaryShow.Name = "ckbSalaryShow";
            this.ckbSalaryShow.Size = new System.Drawing.Size(48, 16);
            this.ckbSalaryShow.TabIndex = 71;
            this.ckbSalaryShow.Text = "公布";
            this.ckbSalaryShow.UseVisualStyleBackColor = true;
            // 
            // ckbSalaryLock
            // 
            this.ckbSalaryLock.AutoSize = true;
            this.ckbSalaryLock.Location = new System.Drawing.Point(110, -202);
            this.ckbSalaryLock.Name = "ckbSalaryLock";
            this.ckbSalaryLock.Size = new System.Drawing.Size(48, 16);
            this.ckbSalaryLock.TabIndex = 72;
            this.ckbSalaryLock.Text = "锁定";
            this.ckbSalaryLock.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(5, 156);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(216, 33);
            this.btnClose.TabIndex = 75;
            this.btnClose.Text = "关闭窗口";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cboFindClass);
            this.groupBox2.Controls.Add(this.cboFindType);
            this.groupBox2.Controls.Add(this.txtFindName);
            this.groupBox2.Controls.Add(this.btnFindClass);
            this.groupBox2.Controls.Add(this.btnFindType);
            this.groupBox2.Controls.Add(this.btnFindName);
            this.groupBox2.Controls.Add(this.npdYear);
            this.groupBox2.Controls.Add(this.btnClose);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.cboMonth);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox2.Location = new System.Drawing.Point(12, 565);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(245, 195);
            this.groupBox2.TabIndex = 73;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "支出查找";
            // 
            // cboFindClass
            // 
            this.cboFindClass.FormattingEnabled = true;
            this.cboFindClass.Location = new System.Drawing.Point(11, 63);
            this.cboFindClass.Name = "cboFindClass";
            this.cboFindClass.Size = new System.Drawing.Size(122, 24);
            this.cboFindClass.TabIndex = 3;
            // 
            // cboFindType
            // 
            this.cboFindType.FormattingEnabled = true;
            this.cboFindType.Location = new System.Drawing.Point(11, 93);
            this.cboFindType.Name = "cboFindType";
            this.cboFindType.Size = new System.Drawing.Size(122, 24);
            this.cboFindType.TabIndex = 3;
            // 
            // txtFindName
            // 
            this.txtFindName.Location = new System.Drawing.Point(11, 123);
            this.txtFindName.Name = "txtFindName";
            this.txtFindName.Size = new System.Drawing.Size(122, 26);
            this.txtFindName.TabIndex = 80;
            // 
            // btnFindClass
            // 
            this.btnFindClass.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFindClass.Location = new System.Drawing.Point(139, 60);
            this.btnFindClass.Name = "btnFindClass";
            this.btnFindClass.Size = new System.Drawing.Size(100, 27);
            this.btnFindClass.TabIndex = 79;
            this.btnFindClass.Text = "按部门查找";
            this.btnFindClass.UseVisualStyleBackColor = true;
            this.btnFindClass.Click += new System.EventHandler(this.btnFindClass_Click);
            // 
            // btnFindType
            // 
            this.btnFindType.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFindType.Location = new System.Drawing.Point(139, 90);
            this.btnFindType.Name = "btnFindType";
            this.btnFindType.Size = new System.Drawing.Size(100, 27);
            this.btnFindType.TabIndex = 79;
            this.btnFindType.Text = "按项目查找";
            this.btnFindType.UseVisualStyleBackColor = true;
            this.btnFindType.Click += new System.EventHandler(this.btnFindType_Click);
            // 
            // btnFindName
            // 
            this.btnFindName.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFindName.Location = new System.Drawing.Point(139, 121);
            this.btnFindName.Name = "btnFindName";
            this.btnFindName.Size = new System.Drawing.Size(100, 27);
            this.btnFindName.TabIndex = 78;
            this.btnFindName.Text = "按名称查找";
            this.btnFindName.UseVisualStyleBackColor = true;
            this.btnFindName.Click += new System.EventHandler(this.btnFindName_Click);
            // 
            // npdYear
            // 
            this.npdYear.Location = new System.Drawing.Point(11, 22);
            this.npdYear.Name = "npdYear";
            this.npdYear.Size = new System.Drawing.Size(84, 26);
            this.npdYear.TabIndex = 74;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(205, 27);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(23, 16);
            this.label6.TabIndex = 76;
            this.label6.Text = "月";
            // 
            // cboMonth
            // 
            this.cboMonth.FormattingEnabled = true;
            this.cboMonth.Items.AddRange(new object[] {
            "全年",
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12"});
            this.cboMonth.Location = new System.Drawing.Point(130, 24);
            this.cboMonth.Name = "cboMonth";
            this.cboMonth.Size = new System.Drawing.Size(59, 24);
            this.cboMonth.TabIndex = 75;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(101, 27);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(23, 16);
            this.label7.TabIndex = 77;
            this.label7.Text = "年";
            // 
            // dgvExpends
            // 
            this.dgvExpends.AllowUserToAddRows = false;
            this.dgvExpends.AllowUserToDeleteRows = false;
            this.dgvExpends.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvExpends.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvExpends.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ExpendCheck,
            this.ExpendID,
            this.ExpendMonth,
            this.ClassName,
            this.ExpendType,
            this.ExpendName,
            this.ExpendNum,
            this.ExpendDemo,
            this.expendLock,
            this.expendShow,
            this.ExpendDate,
            this.AdminName});
            this.dgvExpends.Location = new System.Drawing.Point(263, 23);
            this.dgvExpends.Name = "dgvExpends";
            this.dgvExpends.ReadOnly = true;
            this.dgvExpends.RowTemplate.Height = 23;
            this.dgvExpends.Size = new System.Drawing.Size(734, 690);
            this.dgvExpends.TabIndex = 74;
            this.dgvExpends.DataSourceChanged += new System.EventHandler(this.dgvExpends_DataSourceChanged);
            this.dgvExpends.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvExpends_CellContentClick);
            this.dgvExpends.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvExpends_CellDoubleClick);
            // 
            // ExpendCheck
            // 
            this.ExpendCheck.DataPropertyName = "ExpendCheck";
            this.ExpendCheck.FalseValue = "flase";
            this.ExpendCheck.HeaderText = "选择";
            this.ExpendCheck.Name = "ExpendCheck";
            this.ExpendCheck.ReadOnly = true;
            this.ExpendCheck.TrueValue = "true";
            this.ExpendCheck.Width = 60;
            // 
            // ExpendID
            // 
            this.ExpendID.DataPropertyName = "ExpendID";
            this.ExpendID.FillWeight = 40F;
            this.ExpendID.HeaderText = "ID";
            this.ExpendID.Name = "ExpendID";
            this.ExpendID.ReadOnly = true;
            this.ExpendID.Width = 60;
            // 
            // ExpendMonth
            // 
            this.ExpendMonth.DataPropertyName = "ExpendMonth";
            dataGridViewCellStyle1.Format = "d";
            dataGridViewCellStyle1.NullValue = null;
            this.ExpendMonth.DefaultCellStyle = dataGridViewCellStyle1;
            this.ExpendMonth.HeaderText = "支出时间";
            this.ExpendMonth.Name = "ExpendMonth";
            this.ExpendMonth.ReadOnly = true;
            this.ExpendMonth.Width = 80;
            // 
            // ClassName
            // 
            this.ClassName.DataPropertyName = "ClassName";
            this.ClassName.HeaderText = "部门名称";
            this.ClassName.Name = "ClassName";
            this.ClassName.ReadOnly = true;
            this.ClassName.Width = 80;
            // 
            // ExpendType
            // 
            this.ExpendType.DataPropertyName = "ExpendType";
            this.ExpendType.HeaderText = "项目";
            this.ExpendType.Name = "ExpendType";
            this.ExpendType.ReadOnly = true;
            this.ExpendType.Width = 60;
            // 
            // ExpendName
            // 
            this.ExpendName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ExpendName.DataPropertyName = "ExpendName";
            this.ExpendName.FillWeight = 40F;
            this.ExpendName.HeaderText = "名称";
            this.ExpendName.MinimumWidth = 60;
            this.ExpendName.Name = "ExpendName";
            this.ExpendName.ReadOnly = true;
            // 
            // ExpendNum
            // 
            this.ExpendNum.DataPropertyName = "ExpendNum";
            this.ExpendNum.HeaderText = "金额";
            this.ExpendNum.Name = "ExpendNum";
            this.ExpendNum.ReadOnly = true;
            this.ExpendNum.Width = 60;
            // 
            // ExpendDemo
            // 
            this.ExpendDemo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ExpendDemo.DataPropertyName = "ExpendDemo";
            this.ExpendDemo.FillWeight = 60F;
            this.ExpendDemo.HeaderText = "支出说明";
            this.ExpendDemo.MinimumWidth = 80;
            this.ExpendDemo.Name = "ExpendDemo";
            this.ExpendDemo.ReadOnly = true;
            // 
            // expendLock
            // 
            this.expendLock.DataPropertyName = "expendLock";
            this.expendLock.FalseValue = "否";
            this.expendLock.HeaderText = "锁定";
            this.expendLock.Name = "expendLock";
            this.expendLock.ReadOnly = true;
            this.expendLock.TrueValue = "是";
            this.expendLock.Width = 60;
            // 
            // expendShow
            // 
            this.expendShow.DataPropertyName = "expendShow";
            this.expendShow.FalseValue = "否";
            this.expendShow.HeaderText = "公布";
            this.expendShow.Name = "expendShow";
            this.expendShow.ReadOnly = true;
            this.expendShow.TrueValue = "是";
            this.expendShow.Width = 60;
            // 
            // ExpendDate
            // 
            this.ExpendDate.DataPropertyName = "ExpendDate";
            dataGridViewCellStyle2.Format = "d";
            dataGridViewCellStyle2.NullValue = null;
            this.ExpendDate.DefaultCellStyle = dataGridViewCellStyle2;
            this.ExpendDate.HeaderText = "录入时间";
            this.ExpendDate.Name = "ExpendDate";
            this.ExpendDate.ReadOnly = true;
            this.ExpendDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ExpendDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ExpendDate.Width = 80;
            // 
            // AdminName
            // 
            this.AdminName.DataPropertyName = "AdminName";
            this.AdminName.HeaderText = "录入人";
            this.AdminName.Name = "AdminName";
            this.AdminName.ReadOnly = true;
            this.AdminName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.AdminName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.AdminName.Width = 80;
            // 
            // btnLock
            // 
            this.btnLock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLock.Location = new System.Drawing.Point(516, 721);
            this.btnLock.Name = "btnLock";
            this.btnLock.Size = new System.Drawing.Size(96, 33);
            this.btnLock.TabIndex = 75;
            this.btnLock.Text = "批量锁定";
            this.btnLock.UseVisualStyleBackColor = true;
            this.btnLock.Click += new System.EventHandler(this.btnLock_Click);
            // 
            // btnUnLock
            // 
            this.btnUnLock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnUnLock.Location = new System.Drawing.Point(618, 721);
            this.btnUnLock.Name = "btnUnLock";
            this.btnUnLock.Size = new System.Drawing.Size(96, 33);
            this.btnUnLock.TabIndex = 75;
            this.btnUnLock.Text = "批量解锁";
            this.btnUnLock.UseVisualStyleBackColor = true;
            this.btnUnLock.Click += new System.EventHandler(this.btnUnLock_Click);
            // 
            // btnShow
            // 
            this.btnShow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnShow.Location = new System.Drawing.Point(780, 721);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(96, 33);
            this.btnShow.TabIndex = 75;
            this.btnShow.Text = "批量公布";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnHide
            // 
            this.btnHide.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHide.Location = new System.Drawing.Point(882, 721);
            this.btnHide.Name = "btnHide";
            this.btnHide.Size = new System.Drawing.Size(96, 33);
            this.btnHide.TabIndex = 75;
            this.btnHide.Text = "批量隐藏";
            this.btnHide.UseVisualStyleBackColor = true;
            this.btnHide.Click += new System.EventHandler(this.btnHide_Click);
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(274, 736);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 12);
            this.label9.TabIndex = 76;
            this.label9.Text = "合计：";
            // 
            // lblTotal
            // 
            this.lblTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTotal.AutoSize = true;
            this.lblTotal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTotal.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTotal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblTotal.Location = new System.Drawing.Point(321, 730);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(21, 21);
            this.lblTotal.TabIndex = 77;
            this.lblTotal.Text = "0";
            // 
            // FrmExpend
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 761);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.btnHide);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.btnUnLock);
            this.Controls.Add(this.btnLock);
            this.Controls.Add(this.dgvExpends);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.ckbSalaryShow);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ckbSalaryLock);
            this.Name = "FrmExpend";
            this.Text = "FrmExpend";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.npdYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExpends)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cboExpendType;
        private System.Windows.Forms.TextBox txtExpendNum;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtExpendName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MonthCalendar cdrExpendMonth;
        private System.Windows.Forms.TextBox txtExpendID;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.ComboBox cboAccountsClass;
        private System.Windows.Forms.CheckBox ckbSalaryShow;
        private System.Windows.Forms.CheckBox ckbSalaryLock;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox cboFindType;
        private System.Windows.Forms.TextBox txtFindName;
        private System.Windows.Forms.Button btnFindType;
        private System.Windows.Forms.Button btnFindName;
        private System.Windows.Forms.NumericUpDown npdYear;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cboMonth;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DataGridView dgvExpends;
        private System.Windows.Forms.TextBox txtExpendDemo;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cboFindClass;
        private System.Windows.Forms.Button btnFindClass;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ExpendCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExpendID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExpendMonth;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClassName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExpendType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExpendName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExpendNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExpendDemo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn expendLock;
        private System.Windows.Forms.DataGridViewCheckBoxColumn expendShow;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExpendDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn AdminName;
        private System.Windows.Forms.Button btnLock;
        private System.Windows.Forms.Button btnUnLock;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.Button btnHide;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblTotal;
    }
}
