namespace JalmeVex
{
    partial class FrmRightManager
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRightManager));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ckbAllClass = new System.Windows.Forms.CheckBox();
            this.btnClearText = new System.Windows.Forms.Button();
            this.cboAdminRole = new System.Windows.Forms.ComboBox();
            this.btnResetAdmin = new System.Windows.Forms.Button();
            this.btnDelAdmin = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnEditAdmin = new System.Windows.Forms.Button();
            this.txtAdminId = new System.Windows.Forms.TextBox();
            this.btnAddAdmin = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.txtAdminName = new System.Windows.Forms.TextBox();
            this.btnAddRolse = new System.Windows.Forms.Button();
            this.btnAddClass = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.lstRoles = new System.Windows.Forms.ListBox();
            this.lstClass = new System.Windows.Forms.ListBox();
            this.txtLoginId = new System.Windows.Forms.TextBox();
            this.rdoClose = new System.Windows.Forms.RadioButton();
            this.label11 = new System.Windows.Forms.Label();
            this.rdoOpen = new System.Windows.Forms.RadioButton();
            this.txtLoginPwd = new System.Windows.Forms.TextBox();
            this.cboClass = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.dgvAdmin = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AdminName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LoginId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SchoolName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RoleNames = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StatusId = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtRoleId = new System.Windows.Forms.TextBox();
            this.txtNewRole = new System.Windows.Forms.TextBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.txtRoleDesc = new System.Windows.Forms.TextBox();
            this.bthDelRole = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.btnEditRoleName = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.bthAddRole = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.btnCollapse = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnExpand = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.tvAllRightList = new System.Windows.Forms.TreeView();
            this.tvRightList = new System.Windows.Forms.TreeView();
            this.cboRoleList = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAdmin)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(10, 5);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1032, 637);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.dgvAdmin);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1024, 611);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "管理员管理";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ckbAllClass);
            this.groupBox1.Controls.Add(this.btnClearText);
            this.groupBox1.Controls.Add(this.cboAdminRole);
            this.groupBox1.Controls.Add(this.btnResetAdmin);
            this.groupBox1.Controls.Add(this.btnDelAdmin);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.btnClose);
            this.groupBox1.Controls.Add(this.btnEditAdmin);
            this.groupBox1.Controls.Add(this.txtAdminId);
            this.groupBox1.Controls.Add(this.btnAddAdmin);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.txtAdminName);
            this.groupBox1.Controls.Add(this.btnAddRolse);
            this.groupBox1.Controls.Add(this.btnAddClass);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.lstRoles);
            this.groupBox1.Controls.Add(this.lstClass);
            this.groupBox1.Controls.Add(this.txtLoginId);
            this.groupBox1.Controls.Add(this.rdoClose);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.rdoOpen);
            this.groupBox1.Controls.Add(this.txtLoginPwd);
            this.groupBox1.Controls.Add(this.cboClass);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(222, 599);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "管理员操作";
            // 
            // ckbAllClass
            // 
            this.ckbAllClass.AutoSize = true;
            this.ckbAllClass.Location = new System.Drawing.Point(15, 329);
            this.ckbAllClass.Name = "ckbAllClass";
            this.ckbAllClass.Size = new System.Drawing.Size(60, 16);
            this.ckbAllClass.TabIndex = 10;
            this.ckbAllClass.Text = "全校区";
            this.ckbAllClass.UseVisualStyleBackColor = true;
            this.ckbAllClass.CheckedChanged += new System.EventHandler(this.ckbAllClass_CheckedChanged);
            // 
            // btnClearText
            // 
            this.btnClearText.Location = new System.Drawing.Point(6, 487);
            this.btnClearText.Name = "btnClearText";
            this.btnClearText.Size = new System.Drawing.Size(90, 28);
            this.btnClearText.TabIndex = 9;
            this.btnClearText.Text = "清空信息";
            this.btnClearText.UseVisualStyleBackColor = true;
            this.btnClearText.Click += new System.EventHandler(this.btnClearText_Click);
            // 
            // cboAdminRole
            // 
            this.cboAdminRole.FormattingEnabled = true;
            this.cboAdminRole.Location = new System.Drawing.Point(72, 191);
            this.cboAdminRole.Name = "cboAdminRole";
            this.cboAdminRole.Size = new System.Drawing.Size(135, 20);
            this.cboAdminRole.TabIndex = 3;
            // 
            // btnResetAdmin
            // 
            this.btnResetAdmin.Image = ((System.Drawing.Image)(resources.GetObject("btnResetAdmin.Image")));
            this.btnResetAdmin.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnResetAdmin.Location = new System.Drawing.Point(6, 570);
            this.btnResetAdmin.Name = "btnResetAdmin";
            this.btnResetAdmin.Size = new System.Drawing.Size(90, 29);
            this.btnResetAdmin.TabIndex = 8;
            this.btnResetAdmin.Text = "重置密码";
            this.btnResetAdmin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnResetAdmin.UseVisualStyleBackColor = true;
            this.btnResetAdmin.Click += new System.EventHandler(this.btnResetAdmin_Click);
            // 
            // btnDelAdmin
            // 
            this.btnDelAdmin.Image = ((System.Drawing.Image)(resources.GetObject("btnDelAdmin.Image")));
            this.btnDelAdmin.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelAdmin.Location = new System.Drawing.Point(6, 530);
            this.btnDelAdmin.Name = "btnDelAdmin";
            this.btnDelAdmin.Size = new System.Drawing.Size(90, 29);
            this.btnDelAdmin.TabIndex = 8;
            this.btnDelAdmin.Text = "删除管理员";
            this.btnDelAdmin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDelAdmin.UseVisualStyleBackColor = true;
            this.btnDelAdmin.Click += new System.EventHandler(this.btnDelAdmin_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 23);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 1;
            this.label8.Text = "管理员ID";
            // 
            // btnClose
            // 
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(116, 571);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "关闭窗口";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnEditAdmin
            // 
            this.btnEditAdmin.Image = ((System.Drawing.Image)(resources.GetObject("btnEditAdmin.Image")));
            this.btnEditAdmin.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEditAdmin.Location = new System.Drawing.Point(116, 530);
            this.btnEditAdmin.Name = "btnEditAdmin";
            this.btnEditAdmin.Size = new System.Drawing.Size(90, 28);
            this.btnEditAdmin.TabIndex = 8;
            this.btnEditAdmin.Text = "修改管理员";
            this.btnEditAdmin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEditAdmin.UseVisualStyleBackColor = true;
            this.btnEditAdmin.Click += new System.EventHandler(this.btnEditAdmin_Click);
            // 
            // txtAdminId
            // 
            this.txtAdminId.Enabled = false;
            this.txtAdminId.Location = new System.Drawing.Point(71, 20);
            this.txtAdminId.Name = "txtAdminId";
            this.txtAdminId.Size = new System.Drawing.Size(135, 21);
            this.txtAdminId.TabIndex = 2;
            this.txtAdminId.TextChanged += new System.EventHandler(this.txtAdminId_TextChanged);
            // 
            // btnAddAdmin
            // 
            this.btnAddAdmin.Image = ((System.Drawing.Image)(resources.GetObject("btnAddAdmin.Image")));
            this.btnAddAdmin.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddAdmin.Location = new System.Drawing.Point(116, 487);
            this.btnAddAdmin.Name = "btnAddAdmin";
            this.btnAddAdmin.Size = new System.Drawing.Size(90, 28);
            this.btnAddAdmin.TabIndex = 8;
            this.btnAddAdmin.Text = "添加管理员";
            this.btnAddAdmin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddAdmin.UseVisualStyleBackColor = true;
            this.btnAddAdmin.Click += new System.EventHandler(this.btnAddAdmin_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 54);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 12);
            this.label9.TabIndex = 1;
            this.label9.Text = "姓名：";
            // 
            // txtAdminName
            // 
            this.txtAdminName.Location = new System.Drawing.Point(71, 51);
            this.txtAdminName.Name = "txtAdminName";
            this.txtAdminName.Size = new System.Drawing.Size(135, 21);
            this.txtAdminName.TabIndex = 2;
            // 
            // btnAddRolse
            // 
            this.btnAddRolse.Location = new System.Drawing.Point(14, 189);
            this.btnAddRolse.Name = "btnAddRolse";
            this.btnAddRolse.Size = new System.Drawing.Size(47, 23);
            this.btnAddRolse.TabIndex = 6;
            this.btnAddRolse.Text = "添加";
            this.btnAddRolse.UseVisualStyleBackColor = true;
            this.btnAddRolse.Click += new System.EventHandler(this.btnAddRolse_Click);
            // 
            // btnAddClass
            // 
            this.btnAddClass.Location = new System.Drawing.Point(10, 358);
            this.btnAddClass.Name = "btnAddClass";
            this.btnAddClass.Size = new System.Drawing.Size(47, 23);
            this.btnAddClass.TabIndex = 6;
            this.btnAddClass.Text = "添加";
            this.btnAddClass.UseVisualStyleBackColor = true;
            this.btnAddClass.Click += new System.EventHandler(this.btnAddClass_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 84);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 12);
            this.label10.TabIndex = 1;
            this.label10.Text = "帐号：";
            // 
            // lstRoles
            // 
            this.lstRoles.FormattingEnabled = true;
            this.lstRoles.ItemHeight = 12;
            this.lstRoles.Location = new System.Drawing.Point(15, 217);
            this.lstRoles.Name = "lstRoles";
            this.lstRoles.Size = new System.Drawing.Size(196, 88);
            this.lstRoles.TabIndex = 5;
            this.lstRoles.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstRoles_MouseDoubleClick);
            // 
            // lstClass
            // 
            this.lstClass.FormattingEnabled = true;
            this.lstClass.ItemHeight = 12;
            this.lstClass.Location = new System.Drawing.Point(10, 387);
            this.lstClass.Name = "lstClass";
            this.lstClass.Size = new System.Drawing.Size(196, 88);
            this.lstClass.TabIndex = 5;
            this.lstClass.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstClass_MouseDoubleClick);
            // 
            // txtLoginId
            // 
            this.txtLoginId.Location = new System.Drawing.Point(71, 81);
            this.txtLoginId.Name = "txtLoginId";
            this.txtLoginId.Size = new System.Drawing.Size(135, 21);
            this.txtLoginId.TabIndex = 2;
            // 
            // rdoClose
            // 
            this.rdoClose.AutoSize = true;
            this.rdoClose.Location = new System.Drawing.Point(159, 140);
            this.rdoClose.Name = "rdoClose";
            this.rdoClose.Size = new System.Drawing.Size(47, 16);
            this.rdoClose.TabIndex = 4;
            this.rdoClose.Text = "禁用";
            this.rdoClose.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 116);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 12);
            this.label11.TabIndex = 1;
            this.label11.Text = "密码：";
            // 
            // rdoOpen
            // 
            this.rdoOpen.AutoSize = true;
            this.rdoOpen.Checked = true;
            this.rdoOpen.Location = new System.Drawing.Point(85, 140);
            this.rdoOpen.Name = "rdoOpen";
            this.rdoOpen.Size = new System.Drawing.Size(47, 16);
            this.rdoOpen.TabIndex = 4;
            this.rdoOpen.TabStop = true;
            this.rdoOpen.Text = "开启";
            this.rdoOpen.UseVisualStyleBackColor = true;
            // 
            // txtLoginPwd
            // 
            this.txtLoginPwd.Location = new System.Drawing.Point(71, 113);
            this.txtLoginPwd.Name = "txtLoginPwd";
            this.txtLoginPwd.Size = new System.Drawing.Size(135, 21);
            this.txtLoginPwd.TabIndex = 2;
            // 
            // cboClass
            // 
            this.cboClass.FormattingEnabled = true;
            this.cboClass.Location = new System.Drawing.Point(64, 358);
            this.cboClass.Name = "cboClass";
            this.cboClass.Size = new System.Drawing.Size(143, 20);
            this.cboClass.TabIndex = 3;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(12, 140);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 12);
            this.label13.TabIndex = 1;
            this.label13.Text = "状态：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(28, 170);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(155, 12);
            this.label7.TabIndex = 1;
            this.label7.Text = "---------角色列表--------";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(28, 308);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(155, 12);
            this.label14.TabIndex = 1;
            this.label14.Text = "---------管理范围--------";
            // 
            // dgvAdmin
            // 
            this.dgvAdmin.AllowUserToAddRows = false;
            this.dgvAdmin.AllowUserToDeleteRows = false;
            this.dgvAdmin.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvAdmin.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAdmin.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.AdminName,
            this.LoginId,
            this.SchoolName,
            this.RoleNames,
            this.StatusId});
            this.dgvAdmin.Location = new System.Drawing.Point(234, 15);
            this.dgvAdmin.Name = "dgvAdmin";
            this.dgvAdmin.ReadOnly = true;
            this.dgvAdmin.RowHeadersWidth = 51;
            this.dgvAdmin.RowTemplate.Height = 23;
            this.dgvAdmin.Size = new System.Drawing.Size(780, 590);
            this.dgvAdmin.TabIndex = 7;
            this.dgvAdmin.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAdmin_CellDoubleClick);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "AdminId";
            this.ID.HeaderText = "ID";
            this.ID.MinimumWidth = 6;
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Width = 80;
            // 
            // AdminName
            // 
            this.AdminName.DataPropertyName = "AdminName";
            this.AdminName.HeaderText = "姓名";
            this.AdminName.MinimumWidth = 6;
            this.AdminName.Name = "AdminName";
            this.AdminName.ReadOnly = true;
            this.AdminName.Width = 125;
            // 
            // LoginId
            // 
            this.LoginId.DataPropertyName = "LoginId";
            this.LoginId.HeaderText = "帐号";
            this.LoginId.MinimumWidth = 6;
            this.LoginId.Name = "LoginId";
            this.LoginId.ReadOnly = true;
            this.LoginId.Width = 125;
            // 
            // SchoolName
            // 
            this.SchoolName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.SchoolName.DataPropertyName = "ClassNames";
            this.SchoolName.FillWeight = 50F;
            this.SchoolName.HeaderText = "权限范围";
            this.SchoolName.MinimumWidth = 6;
            this.SchoolName.Name = "SchoolName";
            this.SchoolName.ReadOnly = true;
            this.SchoolName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SchoolName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // RoleNames
            // 
            this.RoleNames.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.RoleNames.DataPropertyName = "RoleNames";
            this.RoleNames.FillWeight = 50F;
            this.RoleNames.HeaderText = "角色";
            this.RoleNames.Name = "RoleNames";
            this.RoleNames.ReadOnly = true;
            // 
            // StatusId
            // 
            this.StatusId.DataPropertyName = "StatusId";
            this.StatusId.FalseValue = "0";
            this.StatusId.HeaderText = "开启";
            this.StatusId.MinimumWidth = 6;
            this.StatusId.Name = "StatusId";
            this.StatusId.ReadOnly = true;
            this.StatusId.TrueValue = "1";
            this.StatusId.Width = 125;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Controls.Add(this.btnCollapse);
            this.tabPage2.Controls.Add(this.btnDel);
            this.tabPage2.Controls.Add(this.btnExpand);
            this.tabPage2.Controls.Add(this.btnAdd);
            this.tabPage2.Controls.Add(this.tvAllRightList);
            this.tabPage2.Controls.Add(this.tvRightList);
            this.tabPage2.Controls.Add(this.cboRoleList);
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1024, 611);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "角色权限设置";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox2.Controls.Add(this.txtRoleId);
            this.groupBox2.Controls.Add(this.txtNewRole);
            this.groupBox2.Controls.Add(this.btnClear);
            this.groupBox2.Controls.Add(this.txtRoleDesc);
            this.groupBox2.Controls.Add(this.bthDelRole);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.btnEditRoleName);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.bthAddRole);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Location = new System.Drawing.Point(5, 16);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(203, 589);
            this.groupBox2.TabIndex = 67;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "角色管理";
            // 
            // txtRoleId
            // 
            this.txtRoleId.Enabled = false;
            this.txtRoleId.Location = new System.Drawing.Point(6, 63);
            this.txtRoleId.Name = "txtRoleId";
            this.txtRoleId.Size = new System.Drawing.Size(172, 21);
            this.txtRoleId.TabIndex = 40;
            this.txtRoleId.TextChanged += new System.EventHandler(this.txtRoleId_TextChanged);
            // 
            // txtNewRole
            // 
            this.txtNewRole.Location = new System.Drawing.Point(6, 113);
            this.txtNewRole.Name = "txtNewRole";
            this.txtNewRole.Size = new System.Drawing.Size(172, 21);
            this.txtNewRole.TabIndex = 40;
            // 
            // btnClear
            // 
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(6, 325);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(82, 39);
            this.btnClear.TabIndex = 65;
            this.btnClear.Text = "清空信息";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // txtRoleDesc
            // 
            this.txtRoleDesc.Location = new System.Drawing.Point(6, 183);
            this.txtRoleDesc.Multiline = true;
            this.txtRoleDesc.Name = "txtRoleDesc";
            this.txtRoleDesc.Size = new System.Drawing.Size(172, 71);
            this.txtRoleDesc.TabIndex = 40;
            // 
            // bthDelRole
            // 
            this.bthDelRole.Enabled = false;
            this.bthDelRole.Image = ((System.Drawing.Image)(resources.GetObject("bthDelRole.Image")));
            this.bthDelRole.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bthDelRole.Location = new System.Drawing.Point(94, 382);
            this.bthDelRole.Name = "bthDelRole";
            this.bthDelRole.Size = new System.Drawing.Size(88, 37);
            this.bthDelRole.TabIndex = 64;
            this.bthDelRole.Text = "删除角色";
            this.bthDelRole.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bthDelRole.UseVisualStyleBackColor = true;
            this.bthDelRole.Click += new System.EventHandler(this.bthDelRole_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(4, 89);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 41;
            this.label3.Text = "角色名称：";
            // 
            // btnEditRoleName
            // 
            this.btnEditRoleName.BackColor = System.Drawing.SystemColors.Control;
            this.btnEditRoleName.Enabled = false;
            this.btnEditRoleName.Image = ((System.Drawing.Image)(resources.GetObject("btnEditRoleName.Image")));
            this.btnEditRoleName.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEditRoleName.Location = new System.Drawing.Point(6, 382);
            this.btnEditRoleName.Name = "btnEditRoleName";
            this.btnEditRoleName.Size = new System.Drawing.Size(82, 37);
            this.btnEditRoleName.TabIndex = 63;
            this.btnEditRoleName.Text = "修改角色";
            this.btnEditRoleName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEditRoleName.UseVisualStyleBackColor = false;
            this.btnEditRoleName.Click += new System.EventHandler(this.btnEditRoleName_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(4, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 41;
            this.label2.Text = "角色ID";
            // 
            // bthAddRole
            // 
            this.bthAddRole.Image = ((System.Drawing.Image)(resources.GetObject("bthAddRole.Image")));
            this.bthAddRole.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bthAddRole.Location = new System.Drawing.Point(94, 325);
            this.bthAddRole.Name = "bthAddRole";
            this.bthAddRole.Size = new System.Drawing.Size(88, 39);
            this.bthAddRole.TabIndex = 62;
            this.bthAddRole.Text = "添加角色";
            this.bthAddRole.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bthAddRole.UseVisualStyleBackColor = true;
            this.bthAddRole.Click += new System.EventHandler(this.bthAddRole_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(4, 155);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 42;
            this.label5.Text = "角色描述：";
            // 
            // btnCollapse
            // 
            this.btnCollapse.Location = new System.Drawing.Point(568, 446);
            this.btnCollapse.Name = "btnCollapse";
            this.btnCollapse.Size = new System.Drawing.Size(107, 38);
            this.btnCollapse.TabIndex = 39;
            this.btnCollapse.Text = "折叠全部权限";
            this.btnCollapse.UseVisualStyleBackColor = true;
            this.btnCollapse.Click += new System.EventHandler(this.btnCollapse_Click);
            // 
            // btnDel
            // 
            this.btnDel.Location = new System.Drawing.Point(568, 164);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(107, 38);
            this.btnDel.TabIndex = 39;
            this.btnDel.Text = "删除所选权限 ->";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnExpand
            // 
            this.btnExpand.Location = new System.Drawing.Point(568, 402);
            this.btnExpand.Name = "btnExpand";
            this.btnExpand.Size = new System.Drawing.Size(107, 38);
            this.btnExpand.TabIndex = 39;
            this.btnExpand.Text = "展开全部权限";
            this.btnExpand.UseVisualStyleBackColor = true;
            this.btnExpand.Click += new System.EventHandler(this.btnExpand_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(568, 104);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(107, 38);
            this.btnAdd.TabIndex = 39;
            this.btnAdd.Text = "<- 添加新权限";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // tvAllRightList
            // 
            this.tvAllRightList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tvAllRightList.Location = new System.Drawing.Point(681, 51);
            this.tvAllRightList.Name = "tvAllRightList";
            this.tvAllRightList.Size = new System.Drawing.Size(333, 554);
            this.tvAllRightList.TabIndex = 38;
            this.tvAllRightList.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvAllRightList_NodeMouseDoubleClick);
            // 
            // tvRightList
            // 
            this.tvRightList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tvRightList.Location = new System.Drawing.Point(216, 94);
            this.tvRightList.Name = "tvRightList";
            this.tvRightList.Size = new System.Drawing.Size(333, 511);
            this.tvRightList.TabIndex = 38;
            this.tvRightList.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvRightList_NodeMouseDoubleClick);
            // 
            // cboRoleList
            // 
            this.cboRoleList.FormattingEnabled = true;
            this.cboRoleList.Location = new System.Drawing.Point(216, 42);
            this.cboRoleList.Name = "cboRoleList";
            this.cboRoleList.Size = new System.Drawing.Size(333, 20);
            this.cboRoleList.TabIndex = 37;
            this.cboRoleList.SelectedIndexChanged += new System.EventHandler(this.cboRoleList_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(214, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(125, 12);
            this.label1.TabIndex = 29;
            this.label1.Text = "请选择角色查询权限：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(695, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(305, 12);
            this.label4.TabIndex = 30;
            this.label4.Text = "-----------------系统全部权限列表-----------------";
            // 
            // FrmRightManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1042, 652);
            this.Controls.Add(this.tabControl1);
            this.Name = "FrmRightManager";
            this.Text = "FrmRightManager";
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAdmin)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button btnCollapse;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnExpand;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.TreeView tvAllRightList;
        private System.Windows.Forms.TreeView tvRightList;
        private System.Windows.Forms.ComboBox cboRoleList;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtRoleDesc;
        private System.Windows.Forms.TextBox txtNewRole;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtRoleId;
        private System.Windows.Forms.Button bthDelRole;
        private System.Windows.Forms.Button btnEditRoleName;
        private System.Windows.Forms.Button bthAddRole;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.RadioButton rdoClose;
        private System.Windows.Forms.RadioButton rdoOpen;
        private System.Windows.Forms.ComboBox cboAdminRole;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtLoginPwd;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtLoginId;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtAdminName;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtAdminId;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DataGridView dgvAdmin;
        private System.Windows.Forms.Button btnAddClass;
        private System.Windows.Forms.ListBox lstClass;
        private System.Windows.Forms.ComboBox cboClass;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button btnAddAdmin;
        private System.Windows.Forms.Button btnResetAdmin;
        private System.Windows.Forms.Button btnDelAdmin;
        private System.Windows.Forms.Button btnEditAdmin;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnClearText;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnAddRolse;
        private System.Windows.Forms.ListBox lstRoles;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox ckbAllClass;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn AdminName;
        private System.Windows.Forms.DataGridViewTextBoxColumn LoginId;
        private System.Windows.Forms.DataGridViewTextBoxColumn SchoolName;
        private System.Windows.Forms.DataGridViewTextBoxColumn RoleNames;
        private System.Windows.Forms.DataGridViewCheckBoxColumn StatusId;
    }
}
