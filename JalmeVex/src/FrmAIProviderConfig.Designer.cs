namespace JalmeVex
{
    partial class FrmAIProviderConfig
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
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.lblCurrentActive = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.dgvConfigs = new System.Windows.Forms.DataGridView();
            this.ColId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColProviderName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAPIEndpoint = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColMaskedApiKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColModelName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColActiveText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColUpdatedAt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cboTemplate = new System.Windows.Forms.ComboBox();
            this.btnApplyTemplate = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.chkIsActive = new System.Windows.Forms.CheckBox();
            this.chkDisableThinking = new System.Windows.Forms.CheckBox();
            this.label19 = new System.Windows.Forms.Label();
            this.numInputPricePer1M = new System.Windows.Forms.NumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.numOutputPricePer1M = new System.Windows.Forms.NumericUpDown();
            this.chkOffPeakEnabled = new System.Windows.Forms.CheckBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtOffPeakStartTime = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtOffPeakEndTime = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.numOffPeakInputPricePer1M = new System.Windows.Forms.NumericUpDown();
            this.label24 = new System.Windows.Forms.Label();
            this.numOffPeakOutputPricePer1M = new System.Windows.Forms.NumericUpDown();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.numVerificationTemperature = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.numGradingTemperature = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.numGenerationTemperature = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.numTemperature = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.numMaxTokens = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.txtModelName = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtAPIKey = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtAPIEndpoint = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtProviderName = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtId = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnDiagnose = new System.Windows.Forms.Button();
            this.btnSetActive = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvConfigs)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numVerificationTemperature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGradingTemperature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGenerationTemperature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTemperature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxTokens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInputPricePer1M)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOutputPricePer1M)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOffPeakInputPricePer1M)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOffPeakOutputPricePer1M)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.lblCurrentActive);
            this.splitContainer1.Panel1.Controls.Add(this.label18);
            this.splitContainer1.Panel1.Controls.Add(this.dgvConfigs);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Panel2.Controls.Add(this.panel1);
            this.splitContainer1.Size = new System.Drawing.Size(1396, 813);
            this.splitContainer1.SplitterDistance = 768;
            this.splitContainer1.TabIndex = 0;
            // 
            // lblCurrentActive
            // 
            this.lblCurrentActive.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCurrentActive.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCurrentActive.Location = new System.Drawing.Point(115, 10);
            this.lblCurrentActive.Name = "lblCurrentActive";
            this.lblCurrentActive.Size = new System.Drawing.Size(640, 32);
            this.lblCurrentActive.TabIndex = 2;
            this.lblCurrentActive.Text = "当前未启用任何配置";
            this.lblCurrentActive.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(12, 20);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(101, 12);
            this.label18.TabIndex = 1;
            this.label18.Text = "当前启用配置信息";
            // 
            // dgvConfigs
            // 
            this.dgvConfigs.AllowUserToAddRows = false;
            this.dgvConfigs.AllowUserToDeleteRows = false;
            this.dgvConfigs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvConfigs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvConfigs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColId,
            this.ColProviderName,
            this.ColAPIEndpoint,
            this.ColMaskedApiKey,
            this.ColModelName,
            this.ColActiveText,
            this.ColUpdatedAt});
            this.dgvConfigs.Location = new System.Drawing.Point(12, 50);
            this.dgvConfigs.MultiSelect = false;
            this.dgvConfigs.Name = "dgvConfigs";
            this.dgvConfigs.ReadOnly = true;
            this.dgvConfigs.RowTemplate.Height = 23;
            this.dgvConfigs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvConfigs.Size = new System.Drawing.Size(743, 751);
            this.dgvConfigs.TabIndex = 0;
            this.dgvConfigs.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvConfigs_CellClick);
            // 
            // ColId
            // 
            this.ColId.DataPropertyName = "ID";
            this.ColId.HeaderText = "ID";
            this.ColId.Name = "ColId";
            this.ColId.ReadOnly = true;
            this.ColId.Width = 50;
            // 
            // ColProviderName
            // 
            this.ColProviderName.DataPropertyName = "ProviderName";
            this.ColProviderName.HeaderText = "接口名称";
            this.ColProviderName.Name = "ColProviderName";
            this.ColProviderName.ReadOnly = true;
            this.ColProviderName.Width = 120;
            // 
            // ColAPIEndpoint
            // 
            this.ColAPIEndpoint.DataPropertyName = "APIEndpoint";
            this.ColAPIEndpoint.HeaderText = "API地址";
            this.ColAPIEndpoint.Name = "ColAPIEndpoint";
            this.ColAPIEndpoint.ReadOnly = true;
            this.ColAPIEndpoint.Width = 180;
            // 
            // ColMaskedApiKey
            // 
            this.ColMaskedApiKey.DataPropertyName = "MaskedApiKey";
            this.ColMaskedApiKey.HeaderText = "API Key";
            this.ColMaskedApiKey.Name = "ColMaskedApiKey";
            this.ColMaskedApiKey.ReadOnly = true;
            this.ColMaskedApiKey.Width = 110;
            // 
            // ColModelName
            // 
            this.ColModelName.DataPropertyName = "ModelName";
            this.ColModelName.HeaderText = "模型";
            this.ColModelName.Name = "ColModelName";
            this.ColModelName.ReadOnly = true;
            this.ColModelName.Width = 95;
            // 
            // ColActiveText
            // 
            this.ColActiveText.DataPropertyName = "ActiveText";
            this.ColActiveText.HeaderText = "状态";
            this.ColActiveText.Name = "ColActiveText";
            this.ColActiveText.ReadOnly = true;
            this.ColActiveText.Width = 70;
            // 
            // ColUpdatedAt
            // 
            this.ColUpdatedAt.DataPropertyName = "UpdatedAt";
            this.ColUpdatedAt.HeaderText = "更新时间";
            this.ColUpdatedAt.Name = "ColUpdatedAt";
            this.ColUpdatedAt.ReadOnly = true;
            this.ColUpdatedAt.Width = 120;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cboTemplate);
            this.panel2.Controls.Add(this.btnApplyTemplate);
            this.panel2.Controls.Add(this.label17);
            this.panel2.Controls.Add(this.chkIsActive);
            this.panel2.Controls.Add(this.chkDisableThinking);
            this.panel2.Controls.Add(this.label19);
            this.panel2.Controls.Add(this.numInputPricePer1M);
            this.panel2.Controls.Add(this.label20);
            this.panel2.Controls.Add(this.numOutputPricePer1M);
            this.panel2.Controls.Add(this.chkOffPeakEnabled);
            this.panel2.Controls.Add(this.label21);
            this.panel2.Controls.Add(this.txtOffPeakStartTime);
            this.panel2.Controls.Add(this.label22);
            this.panel2.Controls.Add(this.txtOffPeakEndTime);
            this.panel2.Controls.Add(this.label23);
            this.panel2.Controls.Add(this.numOffPeakInputPricePer1M);
            this.panel2.Controls.Add(this.label24);
            this.panel2.Controls.Add(this.numOffPeakOutputPricePer1M);
            this.panel2.Controls.Add(this.txtDescription);
            this.panel2.Controls.Add(this.label16);
            this.panel2.Controls.Add(this.numVerificationTemperature);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.numGradingTemperature);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.numGenerationTemperature);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.numTemperature);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.numMaxTokens);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.txtModelName);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.txtAPIKey);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.txtAPIEndpoint);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.txtProviderName);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.txtId);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(624, 743);
            this.panel2.TabIndex = 1;
            // 
            // cboTemplate
            // 
            this.cboTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTemplate.FormattingEnabled = true;
            this.cboTemplate.Location = new System.Drawing.Point(95, 32);
            this.cboTemplate.Name = "cboTemplate";
            this.cboTemplate.Size = new System.Drawing.Size(241, 20);
            this.cboTemplate.TabIndex = 2;
            // 
            // btnApplyTemplate
            // 
            this.btnApplyTemplate.Location = new System.Drawing.Point(342, 30);
            this.btnApplyTemplate.Name = "btnApplyTemplate";
            this.btnApplyTemplate.Size = new System.Drawing.Size(88, 23);
            this.btnApplyTemplate.TabIndex = 3;
            this.btnApplyTemplate.Text = "套用模板";
            this.btnApplyTemplate.UseVisualStyleBackColor = true;
            this.btnApplyTemplate.Click += new System.EventHandler(this.btnApplyTemplate_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(14, 35);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 12);
            this.label17.TabIndex = 24;
            this.label17.Text = "快速模板：";
            // 
            // chkIsActive
            // 
            this.chkIsActive.AutoSize = true;
            this.chkIsActive.Location = new System.Drawing.Point(95, 301);
            this.chkIsActive.Name = "chkIsActive";
            this.chkIsActive.Size = new System.Drawing.Size(72, 16);
            this.chkIsActive.TabIndex = 11;
            this.chkIsActive.Text = "设为启用";
            this.chkIsActive.UseVisualStyleBackColor = true;
            // 
            // chkDisableThinking
            // 
            this.chkDisableThinking.AutoSize = true;
            this.chkDisableThinking.Location = new System.Drawing.Point(220, 301);
            this.chkDisableThinking.Name = "chkDisableThinking";
            this.chkDisableThinking.Size = new System.Drawing.Size(180, 16);
            this.chkDisableThinking.TabIndex = 25;
            this.chkDisableThinking.Text = "禁用思考模式（V4-Flash适用）";
            this.chkDisableThinking.UseVisualStyleBackColor = true;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(14, 333);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(101, 12);
            this.label19.TabIndex = 26;
            this.label19.Text = "标准单价(输入)：";
            // 
            // numInputPricePer1M
            // 
            this.numInputPricePer1M.DecimalPlaces = 4;
            this.numInputPricePer1M.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.numInputPricePer1M.Location = new System.Drawing.Point(139, 330);
            this.numInputPricePer1M.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.numInputPricePer1M.Name = "numInputPricePer1M";
            this.numInputPricePer1M.Size = new System.Drawing.Size(153, 21);
            this.numInputPricePer1M.TabIndex = 13;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(316, 333);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(101, 12);
            this.label20.TabIndex = 27;
            this.label20.Text = "标准单价(输出)：";
            // 
            // numOutputPricePer1M
            // 
            this.numOutputPricePer1M.DecimalPlaces = 4;
            this.numOutputPricePer1M.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.numOutputPricePer1M.Location = new System.Drawing.Point(453, 330);
            this.numOutputPricePer1M.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.numOutputPricePer1M.Name = "numOutputPricePer1M";
            this.numOutputPricePer1M.Size = new System.Drawing.Size(139, 21);
            this.numOutputPricePer1M.TabIndex = 14;
            // 
            // chkOffPeakEnabled
            // 
            this.chkOffPeakEnabled.AutoSize = true;
            this.chkOffPeakEnabled.Location = new System.Drawing.Point(14, 361);
            this.chkOffPeakEnabled.Name = "chkOffPeakEnabled";
            this.chkOffPeakEnabled.Size = new System.Drawing.Size(96, 16);
            this.chkOffPeakEnabled.TabIndex = 15;
            this.chkOffPeakEnabled.Text = "启用优惠时段";
            this.chkOffPeakEnabled.UseVisualStyleBackColor = true;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(120, 363);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(125, 12);
            this.label21.TabIndex = 28;
            this.label21.Text = "时段(北京时间HH:mm)：";
            // 
            // txtOffPeakStartTime
            // 
            this.txtOffPeakStartTime.Location = new System.Drawing.Point(255, 359);
            this.txtOffPeakStartTime.MaxLength = 8;
            this.txtOffPeakStartTime.Name = "txtOffPeakStartTime";
            this.txtOffPeakStartTime.Size = new System.Drawing.Size(60, 21);
            this.txtOffPeakStartTime.TabIndex = 16;
            this.txtOffPeakStartTime.Text = "00:30";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(320, 363);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(17, 12);
            this.label22.TabIndex = 29;
            this.label22.Text = "至";
            // 
            // txtOffPeakEndTime
            // 
            this.txtOffPeakEndTime.Location = new System.Drawing.Point(342, 359);
            this.txtOffPeakEndTime.MaxLength = 8;
            this.txtOffPeakEndTime.Name = "txtOffPeakEndTime";
            this.txtOffPeakEndTime.Size = new System.Drawing.Size(60, 21);
            this.txtOffPeakEndTime.TabIndex = 17;
            this.txtOffPeakEndTime.Text = "08:30";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(14, 391);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(101, 12);
            this.label23.TabIndex = 30;
            this.label23.Text = "优惠单价(输入)：";
            // 
            // numOffPeakInputPricePer1M
            // 
            this.numOffPeakInputPricePer1M.DecimalPlaces = 4;
            this.numOffPeakInputPricePer1M.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.numOffPeakInputPricePer1M.Location = new System.Drawing.Point(139, 388);
            this.numOffPeakInputPricePer1M.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.numOffPeakInputPricePer1M.Name = "numOffPeakInputPricePer1M";
            this.numOffPeakInputPricePer1M.Size = new System.Drawing.Size(153, 21);
            this.numOffPeakInputPricePer1M.TabIndex = 18;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(316, 391);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(101, 12);
            this.label24.TabIndex = 31;
            this.label24.Text = "优惠单价(输出)：";
            // 
            // numOffPeakOutputPricePer1M
            // 
            this.numOffPeakOutputPricePer1M.DecimalPlaces = 4;
            this.numOffPeakOutputPricePer1M.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.numOffPeakOutputPricePer1M.Location = new System.Drawing.Point(453, 388);
            this.numOffPeakOutputPricePer1M.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.numOffPeakOutputPricePer1M.Name = "numOffPeakOutputPricePer1M";
            this.numOffPeakOutputPricePer1M.Size = new System.Drawing.Size(139, 21);
            this.numOffPeakOutputPricePer1M.TabIndex = 19;
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(95, 415);
            this.txtDescription.MaxLength = 300;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescription.Size = new System.Drawing.Size(497, 319);
            this.txtDescription.TabIndex = 20;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(14, 418);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 12);
            this.label16.TabIndex = 21;
            this.label16.Text = "描述：";
            // 
            // numVerificationTemperature
            // 
            this.numVerificationTemperature.DecimalPlaces = 1;
            this.numVerificationTemperature.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numVerificationTemperature.Location = new System.Drawing.Point(453, 272);
            this.numVerificationTemperature.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numVerificationTemperature.Name = "numVerificationTemperature";
            this.numVerificationTemperature.Size = new System.Drawing.Size(139, 21);
            this.numVerificationTemperature.TabIndex = 10;
            this.numVerificationTemperature.Value = new decimal(new int[] { 5, 0, 0, 65536 });
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(316, 275);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(131, 12);
            this.label15.TabIndex = 19;
            this.label15.Text = "Temperature(月记录)：";
            // 
            // numGradingTemperature
            // 
            this.numGradingTemperature.DecimalPlaces = 1;
            this.numGradingTemperature.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numGradingTemperature.Location = new System.Drawing.Point(139, 272);
            this.numGradingTemperature.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numGradingTemperature.Name = "numGradingTemperature";
            this.numGradingTemperature.Size = new System.Drawing.Size(153, 21);
            this.numGradingTemperature.TabIndex = 9;
            this.numGradingTemperature.Value = new decimal(new int[] { 5, 0, 0, 65536 });
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(14, 275);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(119, 12);
            this.label14.TabIndex = 17;
            this.label14.Text = "Temperature(感统)：";
            // 
            // numGenerationTemperature
            // 
            this.numGenerationTemperature.DecimalPlaces = 1;
            this.numGenerationTemperature.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numGenerationTemperature.Location = new System.Drawing.Point(453, 240);
            this.numGenerationTemperature.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numGenerationTemperature.Name = "numGenerationTemperature";
            this.numGenerationTemperature.Size = new System.Drawing.Size(139, 21);
            this.numGenerationTemperature.TabIndex = 8;
            this.numGenerationTemperature.Value = new decimal(new int[] { 5, 0, 0, 65536 });
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(316, 243);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(119, 12);
            this.label13.TabIndex = 15;
            this.label13.Text = "Temperature(个训)：";
            // 
            // numTemperature
            // 
            this.numTemperature.DecimalPlaces = 1;
            this.numTemperature.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numTemperature.Location = new System.Drawing.Point(139, 240);
            this.numTemperature.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numTemperature.Name = "numTemperature";
            this.numTemperature.Size = new System.Drawing.Size(153, 21);
            this.numTemperature.TabIndex = 7;
            this.numTemperature.Value = new decimal(new int[] { 7, 0, 0, 65536 });
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(14, 243);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(119, 12);
            this.label12.TabIndex = 13;
            this.label12.Text = "Temperature(通用)：";
            // 
            // numMaxTokens
            // 
            this.numMaxTokens.Location = new System.Drawing.Point(139, 208);
            this.numMaxTokens.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numMaxTokens.Name = "numMaxTokens";
            this.numMaxTokens.Size = new System.Drawing.Size(153, 21);
            this.numMaxTokens.TabIndex = 6;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(14, 211);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(71, 12);
            this.label11.TabIndex = 11;
            this.label11.Text = "最大Token：";
            // 
            // txtModelName
            // 
            this.txtModelName.Location = new System.Drawing.Point(95, 175);
            this.txtModelName.MaxLength = 100;
            this.txtModelName.Name = "txtModelName";
            this.txtModelName.Size = new System.Drawing.Size(497, 21);
            this.txtModelName.TabIndex = 5;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(14, 178);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 9;
            this.label10.Text = "模型名：";
            // 
            // txtAPIKey
            // 
            this.txtAPIKey.Location = new System.Drawing.Point(95, 142);
            this.txtAPIKey.MaxLength = 200;
            this.txtAPIKey.Name = "txtAPIKey";
            this.txtAPIKey.Size = new System.Drawing.Size(497, 21);
            this.txtAPIKey.TabIndex = 4;
            this.txtAPIKey.UseSystemPasswordChar = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(14, 145);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 7;
            this.label9.Text = "APIKey：";
            // 
            // txtAPIEndpoint
            // 
            this.txtAPIEndpoint.Location = new System.Drawing.Point(95, 109);
            this.txtAPIEndpoint.MaxLength = 500;
            this.txtAPIEndpoint.Name = "txtAPIEndpoint";
            this.txtAPIEndpoint.Size = new System.Drawing.Size(497, 21);
            this.txtAPIEndpoint.TabIndex = 3;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(14, 112);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 12);
            this.label8.TabIndex = 5;
            this.label8.Text = "API地址：";
            // 
            // txtProviderName
            // 
            this.txtProviderName.Location = new System.Drawing.Point(95, 76);
            this.txtProviderName.MaxLength = 50;
            this.txtProviderName.Name = "txtProviderName";
            this.txtProviderName.Size = new System.Drawing.Size(497, 21);
            this.txtProviderName.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(14, 79);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 3;
            this.label7.Text = "接口名称：";
            // 
            // txtId
            // 
            this.txtId.Location = new System.Drawing.Point(95, 6);
            this.txtId.Name = "txtId";
            this.txtId.ReadOnly = true;
            this.txtId.Size = new System.Drawing.Size(93, 21);
            this.txtId.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(14, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 1;
            this.label6.Text = "ID：";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnDiagnose);
            this.panel1.Controls.Add(this.btnSetActive);
            this.panel1.Controls.Add(this.btnDelete);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.btnNew);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 743);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(624, 70);
            this.panel1.TabIndex = 0;
            // 
            // btnDiagnose
            // 
            this.btnDiagnose.Location = new System.Drawing.Point(500, 20);
            this.btnDiagnose.Name = "btnDiagnose";
            this.btnDiagnose.Size = new System.Drawing.Size(92, 30);
            this.btnDiagnose.TabIndex = 4;
            this.btnDiagnose.Text = "配置诊断";
            this.btnDiagnose.UseVisualStyleBackColor = true;
            this.btnDiagnose.Click += new System.EventHandler(this.btnDiagnose_Click);
            // 
            // btnSetActive
            // 
            this.btnSetActive.Location = new System.Drawing.Point(382, 20);
            this.btnSetActive.Name = "btnSetActive";
            this.btnSetActive.Size = new System.Drawing.Size(92, 30);
            this.btnSetActive.TabIndex = 3;
            this.btnSetActive.Text = "设为启用";
            this.btnSetActive.UseVisualStyleBackColor = true;
            this.btnSetActive.Click += new System.EventHandler(this.btnSetActive_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(264, 20);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(92, 30);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "删除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(146, 20);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(92, 30);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(28, 20);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(92, 30);
            this.btnNew.TabIndex = 0;
            this.btnNew.Text = "新增";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // FrmAIProviderConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1396, 813);
            this.Controls.Add(this.splitContainer1);
            this.Name = "FrmAIProviderConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AI 配置管理";
            this.Load += new System.EventHandler(this.FrmAIProviderConfig_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvConfigs)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numVerificationTemperature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGradingTemperature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGenerationTemperature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTemperature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxTokens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInputPricePer1M)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOutputPricePer1M)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOffPeakInputPricePer1M)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOffPeakOutputPricePer1M)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView dgvConfigs;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.TextBox txtProviderName;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtId;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.NumericUpDown numVerificationTemperature;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.NumericUpDown numGradingTemperature;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown numGenerationTemperature;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown numTemperature;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown numMaxTokens;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtModelName;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtAPIKey;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtAPIEndpoint;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox chkIsActive;
        private System.Windows.Forms.CheckBox chkDisableThinking;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.NumericUpDown numInputPricePer1M;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.NumericUpDown numOutputPricePer1M;
        private System.Windows.Forms.CheckBox chkOffPeakEnabled;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtOffPeakStartTime;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtOffPeakEndTime;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.NumericUpDown numOffPeakInputPricePer1M;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.NumericUpDown numOffPeakOutputPricePer1M;
        private System.Windows.Forms.Button btnSetActive;
        private System.Windows.Forms.Button btnDiagnose;
        private System.Windows.Forms.Label lblCurrentActive;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cboTemplate;
        private System.Windows.Forms.Button btnApplyTemplate;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColProviderName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAPIEndpoint;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColMaskedApiKey;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColModelName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColActiveText;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColUpdatedAt;
    }
}
