using System.Windows.Forms;

namespace JalmeVex
{
    partial class FrmPhaseSummaryManager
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
            this.lblStudent = new System.Windows.Forms.Label();
            this.txtStudentId = new System.Windows.Forms.TextBox();
            this.txtStudentName = new System.Windows.Forms.TextBox();
            this.btnAddStudent = new System.Windows.Forms.Button();
            this.groupBoxQuery = new System.Windows.Forms.GroupBox();
            this.btnQueryAll = new System.Windows.Forms.Button();
            this.btnQuery = new System.Windows.Forms.Button();
            this.radViewed = new System.Windows.Forms.RadioButton();
            this.radNotViewed = new System.Windows.Forms.RadioButton();
            this.radAll = new System.Windows.Forms.RadioButton();
            this.dtpQueryEnd = new System.Windows.Forms.DateTimePicker();
            this.lblQueryEnd = new System.Windows.Forms.Label();
            this.dtpQueryBegin = new System.Windows.Forms.DateTimePicker();
            this.lblQueryBegin = new System.Windows.Forms.Label();
            this.groupBoxGenerate = new System.Windows.Forms.GroupBox();
            this.btnBeginGenerate = new System.Windows.Forms.Button();
            this.btnLastMonth = new System.Windows.Forms.Button();
            this.btnThisMonth = new System.Windows.Forms.Button();
            this.btnLastWeek = new System.Windows.Forms.Button();
            this.btnThisWeek = new System.Windows.Forms.Button();
            this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
            this.lblEndDate = new System.Windows.Forms.Label();
            this.dtpBeginDate = new System.Windows.Forms.DateTimePicker();
            this.lblBeginDate = new System.Windows.Forms.Label();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.colPhaseSummaryLogId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStudentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBeginDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEndDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLoggingName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLoggingDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLogTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParentalEndTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblSummaryResult = new System.Windows.Forms.Label();
            this.txtSummaryResult = new System.Windows.Forms.TextBox();
            this.chkPushToParent = new System.Windows.Forms.CheckBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnSaveEdit = new System.Windows.Forms.Button();
            this.btnMarkViewed = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnCopy = new System.Windows.Forms.Button();
            this.lblAggregatedContent = new System.Windows.Forms.Label();
            this.txtAggregatedContent = new System.Windows.Forms.TextBox();
            this.groupBoxQuery.SuspendLayout();
            this.groupBoxGenerate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // lblStudent
            // 
            this.lblStudent.Location = new System.Drawing.Point(18, 16);
            this.lblStudent.Name = "lblStudent";
            this.lblStudent.Size = new System.Drawing.Size(40, 23);
            this.lblStudent.TabIndex = 0;
            this.lblStudent.Text = "儿童";
            // 
            // txtStudentId
            // 
            this.txtStudentId.Location = new System.Drawing.Point(500, 13);
            this.txtStudentId.Name = "txtStudentId";
            this.txtStudentId.ReadOnly = true;
            this.txtStudentId.Size = new System.Drawing.Size(40, 21);
            this.txtStudentId.TabIndex = 99;
            this.txtStudentId.Visible = false;
            // 
            // txtStudentName
            // 
            this.txtStudentName.Location = new System.Drawing.Point(58, 13);
            this.txtStudentName.Name = "txtStudentName";
            this.txtStudentName.ReadOnly = true;
            this.txtStudentName.Size = new System.Drawing.Size(120, 21);
            this.txtStudentName.TabIndex = 1;
            // 
            // btnAddStudent
            // 
            this.btnAddStudent.Location = new System.Drawing.Point(184, 11);
            this.btnAddStudent.Name = "btnAddStudent";
            this.btnAddStudent.Size = new System.Drawing.Size(80, 25);
            this.btnAddStudent.TabIndex = 2;
            this.btnAddStudent.Text = "查找儿童";
            this.btnAddStudent.UseVisualStyleBackColor = true;
            this.btnAddStudent.Click += new System.EventHandler(this.btnAddStudent_Click);
            // 
            // groupBoxQuery
            // 
            this.groupBoxQuery.Controls.Add(this.btnQueryAll);
            this.groupBoxQuery.Controls.Add(this.btnQuery);
            this.groupBoxQuery.Controls.Add(this.radViewed);
            this.groupBoxQuery.Controls.Add(this.radNotViewed);
            this.groupBoxQuery.Controls.Add(this.radAll);
            this.groupBoxQuery.Controls.Add(this.dtpQueryEnd);
            this.groupBoxQuery.Controls.Add(this.lblQueryEnd);
            this.groupBoxQuery.Controls.Add(this.dtpQueryBegin);
            this.groupBoxQuery.Controls.Add(this.lblQueryBegin);
            this.groupBoxQuery.Location = new System.Drawing.Point(18, 45);
            this.groupBoxQuery.Name = "groupBoxQuery";
            this.groupBoxQuery.Size = new System.Drawing.Size(560, 90);
            this.groupBoxQuery.TabIndex = 3;
            this.groupBoxQuery.TabStop = false;
            this.groupBoxQuery.Text = "查询";
            // 
            // btnQueryAll
            // 
            this.btnQueryAll.Location = new System.Drawing.Point(108, 50);
            this.btnQueryAll.Name = "btnQueryAll";
            this.btnQueryAll.Size = new System.Drawing.Size(90, 28);
            this.btnQueryAll.TabIndex = 8;
            this.btnQueryAll.Text = "查询全部";
            this.btnQueryAll.UseVisualStyleBackColor = true;
            this.btnQueryAll.Click += new System.EventHandler(this.btnQueryAll_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(10, 50);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(90, 28);
            this.btnQuery.TabIndex = 7;
            this.btnQuery.Text = "查询该儿童";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // radViewed
            // 
            this.radViewed.AutoSize = true;
            this.radViewed.Location = new System.Drawing.Point(470, 20);
            this.radViewed.Name = "radViewed";
            this.radViewed.Size = new System.Drawing.Size(59, 16);
            this.radViewed.TabIndex = 6;
            this.radViewed.Text = "已查看";
            this.radViewed.UseVisualStyleBackColor = true;
            // 
            // radNotViewed
            // 
            this.radNotViewed.AutoSize = true;
            this.radNotViewed.Location = new System.Drawing.Point(404, 20);
            this.radNotViewed.Name = "radNotViewed";
            this.radNotViewed.Size = new System.Drawing.Size(59, 16);
            this.radNotViewed.TabIndex = 5;
            this.radNotViewed.Text = "未查看";
            this.radNotViewed.UseVisualStyleBackColor = true;
            // 
            // radAll
            // 
            this.radAll.AutoSize = true;
            this.radAll.Checked = true;
            this.radAll.Location = new System.Drawing.Point(360, 20);
            this.radAll.Name = "radAll";
            this.radAll.Size = new System.Drawing.Size(47, 16);
            this.radAll.TabIndex = 4;
            this.radAll.TabStop = true;
            this.radAll.Text = "全部";
            this.radAll.UseVisualStyleBackColor = true;
            // 
            // dtpQueryEnd
            // 
            this.dtpQueryEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpQueryEnd.Location = new System.Drawing.Point(248, 17);
            this.dtpQueryEnd.Name = "dtpQueryEnd";
            this.dtpQueryEnd.Size = new System.Drawing.Size(100, 21);
            this.dtpQueryEnd.TabIndex = 3;
            // 
            // lblQueryEnd
            // 
            this.lblQueryEnd.Location = new System.Drawing.Point(184, 20);
            this.lblQueryEnd.Name = "lblQueryEnd";
            this.lblQueryEnd.Size = new System.Drawing.Size(60, 23);
            this.lblQueryEnd.TabIndex = 2;
            this.lblQueryEnd.Text = "结束日期";
            // 
            // dtpQueryBegin
            // 
            this.dtpQueryBegin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpQueryBegin.Location = new System.Drawing.Point(74, 17);
            this.dtpQueryBegin.Name = "dtpQueryBegin";
            this.dtpQueryBegin.Size = new System.Drawing.Size(100, 21);
            this.dtpQueryBegin.TabIndex = 1;
            // 
            // lblQueryBegin
            // 
            this.lblQueryBegin.Location = new System.Drawing.Point(10, 20);
            this.lblQueryBegin.Name = "lblQueryBegin";
            this.lblQueryBegin.Size = new System.Drawing.Size(60, 23);
            this.lblQueryBegin.TabIndex = 0;
            this.lblQueryBegin.Text = "开始日期";
            // 
            // groupBoxGenerate
            // 
            this.groupBoxGenerate.Controls.Add(this.btnBeginGenerate);
            this.groupBoxGenerate.Controls.Add(this.btnLastMonth);
            this.groupBoxGenerate.Controls.Add(this.btnThisMonth);
            this.groupBoxGenerate.Controls.Add(this.btnLastWeek);
            this.groupBoxGenerate.Controls.Add(this.btnThisWeek);
            this.groupBoxGenerate.Controls.Add(this.dtpEndDate);
            this.groupBoxGenerate.Controls.Add(this.lblEndDate);
            this.groupBoxGenerate.Controls.Add(this.dtpBeginDate);
            this.groupBoxGenerate.Controls.Add(this.lblBeginDate);
            this.groupBoxGenerate.Location = new System.Drawing.Point(600, 45);
            this.groupBoxGenerate.Name = "groupBoxGenerate";
            this.groupBoxGenerate.Size = new System.Drawing.Size(620, 90);
            this.groupBoxGenerate.TabIndex = 4;
            this.groupBoxGenerate.TabStop = false;
            this.groupBoxGenerate.Text = "生成阶段总结（需先查找儿童）";
            // 
            // btnBeginGenerate
            // 
            this.btnBeginGenerate.Location = new System.Drawing.Point(10, 50);
            this.btnBeginGenerate.Name = "btnBeginGenerate";
            this.btnBeginGenerate.Size = new System.Drawing.Size(110, 28);
            this.btnBeginGenerate.TabIndex = 8;
            this.btnBeginGenerate.Text = "开始生成";
            this.btnBeginGenerate.UseVisualStyleBackColor = true;
            this.btnBeginGenerate.Click += new System.EventHandler(this.btnBeginGenerate_Click);
            // 
            // btnLastMonth
            // 
            this.btnLastMonth.Location = new System.Drawing.Point(540, 15);
            this.btnLastMonth.Name = "btnLastMonth";
            this.btnLastMonth.Size = new System.Drawing.Size(56, 25);
            this.btnLastMonth.TabIndex = 7;
            this.btnLastMonth.Text = "上月";
            this.btnLastMonth.UseVisualStyleBackColor = true;
            this.btnLastMonth.Click += new System.EventHandler(this.btnLastMonth_Click);
            // 
            // btnThisMonth
            // 
            this.btnThisMonth.Location = new System.Drawing.Point(480, 15);
            this.btnThisMonth.Name = "btnThisMonth";
            this.btnThisMonth.Size = new System.Drawing.Size(56, 25);
            this.btnThisMonth.TabIndex = 6;
            this.btnThisMonth.Text = "本月";
            this.btnThisMonth.UseVisualStyleBackColor = true;
            this.btnThisMonth.Click += new System.EventHandler(this.btnThisMonth_Click);
            // 
            // btnLastWeek
            // 
            this.btnLastWeek.Location = new System.Drawing.Point(420, 15);
            this.btnLastWeek.Name = "btnLastWeek";
            this.btnLastWeek.Size = new System.Drawing.Size(56, 25);
            this.btnLastWeek.TabIndex = 5;
            this.btnLastWeek.Text = "上周";
            this.btnLastWeek.UseVisualStyleBackColor = true;
            this.btnLastWeek.Click += new System.EventHandler(this.btnLastWeek_Click);
            // 
            // btnThisWeek
            // 
            this.btnThisWeek.Location = new System.Drawing.Point(360, 15);
            this.btnThisWeek.Name = "btnThisWeek";
            this.btnThisWeek.Size = new System.Drawing.Size(56, 25);
            this.btnThisWeek.TabIndex = 4;
            this.btnThisWeek.Text = "本周";
            this.btnThisWeek.UseVisualStyleBackColor = true;
            this.btnThisWeek.Click += new System.EventHandler(this.btnThisWeek_Click);
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEndDate.Location = new System.Drawing.Point(248, 17);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new System.Drawing.Size(100, 21);
            this.dtpEndDate.TabIndex = 3;
            // 
            // lblEndDate
            // 
            this.lblEndDate.Location = new System.Drawing.Point(184, 20);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(60, 23);
            this.lblEndDate.TabIndex = 2;
            this.lblEndDate.Text = "结束日期";
            // 
            // dtpBeginDate
            // 
            this.dtpBeginDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBeginDate.Location = new System.Drawing.Point(74, 17);
            this.dtpBeginDate.Name = "dtpBeginDate";
            this.dtpBeginDate.Size = new System.Drawing.Size(100, 21);
            this.dtpBeginDate.TabIndex = 1;
            // 
            // lblBeginDate
            // 
            this.lblBeginDate.Location = new System.Drawing.Point(10, 20);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.Size = new System.Drawing.Size(60, 23);
            this.lblBeginDate.TabIndex = 0;
            this.lblBeginDate.Text = "开始日期";
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.AutoGenerateColumns = false;
            this.dgvList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPhaseSummaryLogId,
            this.colStudentName,
            this.colBeginDate,
            this.colEndDate,
            this.colLoggingName,
            this.colLoggingDate,
            this.colLogTypeName,
            this.colParentalEndTypeName});
            this.dgvList.Location = new System.Drawing.Point(18, 145);
            this.dgvList.Name = "dgvList";
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.Size = new System.Drawing.Size(650, 560);
            this.dgvList.TabIndex = 5;
            this.dgvList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellDoubleClick);
            // 
            // colPhaseSummaryLogId
            // 
            this.colPhaseSummaryLogId.DataPropertyName = "PhaseSummaryLogId";
            this.colPhaseSummaryLogId.HeaderText = "ID";
            this.colPhaseSummaryLogId.Name = "colPhaseSummaryLogId";
            this.colPhaseSummaryLogId.Visible = false;
            // 
            // colStudentName
            // 
            this.colStudentName.DataPropertyName = "StudentName";
            this.colStudentName.HeaderText = "儿童";
            this.colStudentName.Name = "colStudentName";
            this.colStudentName.FillWeight = 70F;
            // 
            // colBeginDate
            // 
            this.colBeginDate.DataPropertyName = "BeginDate";
            this.colBeginDate.HeaderText = "开始日期";
            this.colBeginDate.Name = "colBeginDate";
            this.colBeginDate.FillWeight = 80F;
            // 
            // colEndDate
            // 
            this.colEndDate.DataPropertyName = "EndDate";
            this.colEndDate.HeaderText = "结束日期";
            this.colEndDate.Name = "colEndDate";
            this.colEndDate.FillWeight = 80F;
            // 
            // colLoggingName
            // 
            this.colLoggingName.DataPropertyName = "LoggingName";
            this.colLoggingName.HeaderText = "生成人";
            this.colLoggingName.Name = "colLoggingName";
            this.colLoggingName.FillWeight = 70F;
            // 
            // colLoggingDate
            // 
            this.colLoggingDate.DataPropertyName = "LoggingDate";
            this.colLoggingDate.HeaderText = "生成时间";
            this.colLoggingDate.Name = "colLoggingDate";
            this.colLoggingDate.FillWeight = 120F;
            // 
            // colLogTypeName
            // 
            this.colLogTypeName.DataPropertyName = "LogTypeName";
            this.colLogTypeName.HeaderText = "状态";
            this.colLogTypeName.Name = "colLogTypeName";
            this.colLogTypeName.FillWeight = 60F;
            // 
            // colParentalEndTypeName
            // 
            this.colParentalEndTypeName.DataPropertyName = "ParentalEndTypeName";
            this.colParentalEndTypeName.HeaderText = "家长端";
            this.colParentalEndTypeName.Name = "colParentalEndTypeName";
            this.colParentalEndTypeName.FillWeight = 60F;
            // 
            // lblSummaryResult
            // 
            this.lblSummaryResult.Location = new System.Drawing.Point(686, 145);
            this.lblSummaryResult.Name = "lblSummaryResult";
            this.lblSummaryResult.Size = new System.Drawing.Size(150, 23);
            this.lblSummaryResult.TabIndex = 6;
            this.lblSummaryResult.Text = "阶段总结内容";
            // 
            // txtSummaryResult
            // 
            this.txtSummaryResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSummaryResult.Font = new System.Drawing.Font("Microsoft YaHei UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSummaryResult.Location = new System.Drawing.Point(686, 169);
            this.txtSummaryResult.Multiline = true;
            this.txtSummaryResult.Name = "txtSummaryResult";
            this.txtSummaryResult.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSummaryResult.Size = new System.Drawing.Size(596, 280);
            this.txtSummaryResult.TabIndex = 7;
            // 
            // chkPushToParent
            // 
            this.chkPushToParent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkPushToParent.AutoSize = true;
            this.chkPushToParent.Location = new System.Drawing.Point(686, 455);
            this.chkPushToParent.Name = "chkPushToParent";
            this.chkPushToParent.Size = new System.Drawing.Size(89, 16);
            this.chkPushToParent.TabIndex = 8;
            this.chkPushToParent.Text = "推送家长端";
            this.chkPushToParent.UseVisualStyleBackColor = true;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAdd.Location = new System.Drawing.Point(686, 480);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(110, 30);
            this.btnAdd.TabIndex = 9;
            this.btnAdd.Text = "保存为新记录";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnSaveEdit
            // 
            this.btnSaveEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSaveEdit.Enabled = false;
            this.btnSaveEdit.Location = new System.Drawing.Point(802, 480);
            this.btnSaveEdit.Name = "btnSaveEdit";
            this.btnSaveEdit.Size = new System.Drawing.Size(90, 30);
            this.btnSaveEdit.TabIndex = 10;
            this.btnSaveEdit.Text = "保存修改";
            this.btnSaveEdit.UseVisualStyleBackColor = true;
            this.btnSaveEdit.Click += new System.EventHandler(this.btnSaveEdit_Click);
            // 
            // btnMarkViewed
            // 
            this.btnMarkViewed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnMarkViewed.Enabled = false;
            this.btnMarkViewed.Location = new System.Drawing.Point(898, 480);
            this.btnMarkViewed.Name = "btnMarkViewed";
            this.btnMarkViewed.Size = new System.Drawing.Size(100, 30);
            this.btnMarkViewed.TabIndex = 11;
            this.btnMarkViewed.Text = "标记已查看";
            this.btnMarkViewed.UseVisualStyleBackColor = true;
            this.btnMarkViewed.Click += new System.EventHandler(this.btnMarkViewed_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDelete.Enabled = false;
            this.btnDelete.Location = new System.Drawing.Point(1004, 480);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(90, 30);
            this.btnDelete.TabIndex = 12;
            this.btnDelete.Text = "删除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCopy.Location = new System.Drawing.Point(1104, 480);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(110, 30);
            this.btnCopy.TabIndex = 13;
            this.btnCopy.Text = "复制阶段总结";
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // lblAggregatedContent
            // 
            this.lblAggregatedContent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAggregatedContent.Location = new System.Drawing.Point(686, 518);
            this.lblAggregatedContent.Name = "lblAggregatedContent";
            this.lblAggregatedContent.Size = new System.Drawing.Size(200, 23);
            this.lblAggregatedContent.TabIndex = 13;
            this.lblAggregatedContent.Text = "训练内容预览（只读）";
            // 
            // txtAggregatedContent
            // 
            this.txtAggregatedContent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAggregatedContent.Location = new System.Drawing.Point(686, 542);
            this.txtAggregatedContent.Multiline = true;
            this.txtAggregatedContent.Name = "txtAggregatedContent";
            this.txtAggregatedContent.ReadOnly = true;
            this.txtAggregatedContent.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtAggregatedContent.Size = new System.Drawing.Size(596, 160);
            this.txtAggregatedContent.TabIndex = 14;
            // 
            // FrmPhaseSummaryManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1300, 720);
            this.Controls.Add(this.lblStudent);
            this.Controls.Add(this.txtStudentId);
            this.Controls.Add(this.txtStudentName);
            this.Controls.Add(this.btnAddStudent);
            this.Controls.Add(this.groupBoxQuery);
            this.Controls.Add(this.groupBoxGenerate);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.lblSummaryResult);
            this.Controls.Add(this.txtSummaryResult);
            this.Controls.Add(this.chkPushToParent);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnSaveEdit);
            this.Controls.Add(this.btnMarkViewed);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnCopy);
            this.Controls.Add(this.lblAggregatedContent);
            this.Controls.Add(this.txtAggregatedContent);
            this.Name = "FrmPhaseSummaryManager";
            this.Text = "阶段总结管理";
            this.groupBoxQuery.ResumeLayout(false);
            this.groupBoxQuery.PerformLayout();
            this.groupBoxGenerate.ResumeLayout(false);
            this.groupBoxGenerate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label lblStudent;
        private TextBox txtStudentId;
        private TextBox txtStudentName;
        private Button btnAddStudent;
        private GroupBox groupBoxQuery;
        private Button btnQueryAll;
        private Button btnQuery;
        private RadioButton radViewed;
        private RadioButton radNotViewed;
        private RadioButton radAll;
        private DateTimePicker dtpQueryEnd;
        private Label lblQueryEnd;
        private DateTimePicker dtpQueryBegin;
        private Label lblQueryBegin;
        private GroupBox groupBoxGenerate;
        private Button btnBeginGenerate;
        private Button btnLastMonth;
        private Button btnThisMonth;
        private Button btnLastWeek;
        private Button btnThisWeek;
        private DateTimePicker dtpEndDate;
        private Label lblEndDate;
        private DateTimePicker dtpBeginDate;
        private Label lblBeginDate;
        private DataGridView dgvList;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPhaseSummaryLogId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStudentName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBeginDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEndDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLoggingName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLoggingDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLogTypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParentalEndTypeName;
        private Label lblSummaryResult;
        private TextBox txtSummaryResult;
        private CheckBox chkPushToParent;
        private Button btnAdd;
        private Button btnSaveEdit;
        private Button btnMarkViewed;
        private Button btnDelete;
        private System.Windows.Forms.Button btnCopy;
        private Label lblAggregatedContent;
        private TextBox txtAggregatedContent;
    }
}
