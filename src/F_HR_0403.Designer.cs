namespace Brisalin.LANLEVO.PRD.Client.HRModule
{
    partial class F_HR_0403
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_HR_0403));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tsrOperate = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_ToolStrip();
            this.tsbtnApprover = new System.Windows.Forms.ToolStripButton();
            this.tsbtnMoreCondition = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnAdaptive = new System.Windows.Forms.ToolStripButton();
            this.tsbtnClose = new System.Windows.Forms.ToolStripButton();
            this.gbxCondition = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_GroupBox();
            this.txtStaffName = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox();
            this.txtStaffCode = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox();
            this.btnSearch = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.btnClearCondition = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.txtOtherWhere = new System.Windows.Forms.TextBox();
            this.c_Label2 = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.c_Label4 = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.c_Label1 = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.dgvStaff = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView();
            this.StaffCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RecordDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RecordTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StaffName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrganizationName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JobsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TurnoverDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ApplicantName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Reason = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Suggestion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ApprovalStatusName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ApproverName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ApprovalDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreateUserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UpdateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TurnoverDateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StaffID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StaffRecordID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SOPTIMESTAMP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ROPTIMESTAMP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tsrOperate.SuspendLayout();
            this.gbxCondition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStaff)).BeginInit();
            this.SuspendLayout();
            // 
            // tsrOperate
            // 
            this.tsrOperate.AutoSize = false;
            this.tsrOperate.BackColor = System.Drawing.Color.Transparent;
            this.tsrOperate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tsrOperate.BackgroundImage")));
            this.tsrOperate.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsrOperate.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnApprover,
            this.tsbtnMoreCondition,
            this.toolStripSeparator1,
            this.tsbtnAdaptive,
            this.tsbtnClose});
            this.tsrOperate.Location = new System.Drawing.Point(0, 0);
            this.tsrOperate.Name = "tsrOperate";
            this.tsrOperate.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsrOperate.ShowItemToolTips = false;
            this.tsrOperate.Size = new System.Drawing.Size(1068, 35);
            this.tsrOperate.TabIndex = 1;
            this.tsrOperate.Text = "toolStrip1";
            // 
            // tsbtnApprover
            // 
            this.tsbtnApprover.AutoSize = false;
            this.tsbtnApprover.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnApprover.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnApprover.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnApprover.Name = "tsbtnApprover";
            this.tsbtnApprover.Size = new System.Drawing.Size(60, 25);
            this.tsbtnApprover.Text = "审批(&R)";
            this.tsbtnApprover.Click += new System.EventHandler(this.tsbtnApprover_Click);
            // 
            // tsbtnMoreCondition
            // 
            this.tsbtnMoreCondition.AutoSize = false;
            this.tsbtnMoreCondition.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnMoreCondition.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnMoreCondition.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnMoreCondition.Name = "tsbtnMoreCondition";
            this.tsbtnMoreCondition.Size = new System.Drawing.Size(80, 25);
            this.tsbtnMoreCondition.Text = "更多条件(&M)";
            this.tsbtnMoreCondition.Click += new System.EventHandler(this.tsbtnMoreCondition_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.AutoSize = false;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtnAdaptive
            // 
            this.tsbtnAdaptive.AutoSize = false;
            this.tsbtnAdaptive.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnAdaptive.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnAdaptive.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnAdaptive.Name = "tsbtnAdaptive";
            this.tsbtnAdaptive.Size = new System.Drawing.Size(90, 25);
            this.tsbtnAdaptive.Text = "自适应列宽(&A)";
            this.tsbtnAdaptive.Click += new System.EventHandler(this.tsbtnAdaptive_Click);
            // 
            // tsbtnClose
            // 
            this.tsbtnClose.AutoSize = false;
            this.tsbtnClose.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnClose.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnClose.Name = "tsbtnClose";
            this.tsbtnClose.Size = new System.Drawing.Size(60, 25);
            this.tsbtnClose.Text = "关闭(&X)";
            this.tsbtnClose.Click += new System.EventHandler(this.tsbtnClose_Click);
            // 
            // gbxCondition
            // 
            this.gbxCondition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxCondition.BackColor = System.Drawing.Color.Transparent;
            this.gbxCondition.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gbxCondition.BackgroundImage")));
            this.gbxCondition.Controls.Add(this.txtStaffName);
            this.gbxCondition.Controls.Add(this.txtStaffCode);
            this.gbxCondition.Controls.Add(this.btnSearch);
            this.gbxCondition.Controls.Add(this.btnClearCondition);
            this.gbxCondition.Controls.Add(this.txtOtherWhere);
            this.gbxCondition.Controls.Add(this.c_Label2);
            this.gbxCondition.Controls.Add(this.c_Label4);
            this.gbxCondition.Controls.Add(this.c_Label1);
            this.gbxCondition.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gbxCondition.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbxCondition.IsMustInput = false;
            this.gbxCondition.Location = new System.Drawing.Point(0, 38);
            this.gbxCondition.Name = "gbxCondition";
            this.gbxCondition.OriginalHeight = -1;
            this.gbxCondition.Size = new System.Drawing.Size(1056, 125);
            this.gbxCondition.TabIndex = 2;
            this.gbxCondition.TabStop = false;
            this.gbxCondition.Text = "查询条件 ▼";
            // 
            // txtStaffName
            // 
            this.txtStaffName.BackColor = System.Drawing.SystemColors.Window;
            this.txtStaffName.BackgroundColor = System.Drawing.SystemColors.Window;
            this.txtStaffName.ErrorMessage = "";
            this.txtStaffName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtStaffName.Location = new System.Drawing.Point(333, 20);
            this.txtStaffName.MaxLength = 20;
            this.txtStaffName.Name = "txtStaffName";
            this.txtStaffName.Size = new System.Drawing.Size(196, 21);
            this.txtStaffName.TabIndex = 1;
            // 
            // txtStaffCode
            // 
            this.txtStaffCode.BackColor = System.Drawing.SystemColors.Window;
            this.txtStaffCode.BackgroundColor = System.Drawing.SystemColors.Window;
            this.txtStaffCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtStaffCode.ErrorMessage = "";
            this.txtStaffCode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtStaffCode.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtStaffCode.Location = new System.Drawing.Point(72, 20);
            this.txtStaffCode.MaxLength = 20;
            this.txtStaffCode.Name = "txtStaffCode";
            this.txtStaffCode.RejectCharsPattern = "[^a-zA-Z0-9]";
            this.txtStaffCode.Size = new System.Drawing.Size(196, 21);
            this.txtStaffCode.TabIndex = 0;
            this.txtStaffCode.TextValue = "";
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.BackColor = System.Drawing.Color.Transparent;
            this.btnSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.BackgroundImage")));
            this.btnSearch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(873, 85);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(85, 30);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Text = "查询(&Q)";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnClearCondition
            // 
            this.btnClearCondition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClearCondition.BackColor = System.Drawing.Color.Transparent;
            this.btnClearCondition.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClearCondition.BackgroundImage")));
            this.btnClearCondition.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnClearCondition.ForeColor = System.Drawing.Color.White;
            this.btnClearCondition.Location = new System.Drawing.Point(964, 85);
            this.btnClearCondition.Name = "btnClearCondition";
            this.btnClearCondition.Size = new System.Drawing.Size(85, 30);
            this.btnClearCondition.TabIndex = 4;
            this.btnClearCondition.Text = "清空条件(&C)";
            this.btnClearCondition.UseVisualStyleBackColor = false;
            this.btnClearCondition.Click += new System.EventHandler(this.btnClearCondition_Click);
            // 
            // txtOtherWhere
            // 
            this.txtOtherWhere.Enabled = false;
            this.txtOtherWhere.Location = new System.Drawing.Point(72, 47);
            this.txtOtherWhere.Multiline = true;
            this.txtOtherWhere.Name = "txtOtherWhere";
            this.txtOtherWhere.ReadOnly = true;
            this.txtOtherWhere.Size = new System.Drawing.Size(457, 68);
            this.txtOtherWhere.TabIndex = 2;
            // 
            // c_Label2
            // 
            this.c_Label2.AutoSize = true;
            this.c_Label2.BackColor = System.Drawing.Color.Transparent;
            this.c_Label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.c_Label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.c_Label2.Location = new System.Drawing.Point(13, 49);
            this.c_Label2.Name = "c_Label2";
            this.c_Label2.Size = new System.Drawing.Size(53, 12);
            this.c_Label2.TabIndex = 10;
            this.c_Label2.Text = "附件条件";
            // 
            // c_Label4
            // 
            this.c_Label4.AutoSize = true;
            this.c_Label4.BackColor = System.Drawing.Color.Transparent;
            this.c_Label4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.c_Label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.c_Label4.Location = new System.Drawing.Point(274, 24);
            this.c_Label4.Name = "c_Label4";
            this.c_Label4.Size = new System.Drawing.Size(53, 12);
            this.c_Label4.TabIndex = 8;
            this.c_Label4.Text = "员工姓名";
            // 
            // c_Label1
            // 
            this.c_Label1.AutoSize = true;
            this.c_Label1.BackColor = System.Drawing.Color.Transparent;
            this.c_Label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.c_Label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.c_Label1.Location = new System.Drawing.Point(13, 24);
            this.c_Label1.Name = "c_Label1";
            this.c_Label1.Size = new System.Drawing.Size(53, 12);
            this.c_Label1.TabIndex = 0;
            this.c_Label1.Text = "员工编号";
            // 
            // dgvStaff
            // 
            this.dgvStaff.AllowUserToAddRows = false;
            this.dgvStaff.AllowUserToDeleteRows = false;
            this.dgvStaff.AllowUserToModifyRows = true;
            this.dgvStaff.AllowUserToOrderColumns = true;
            this.dgvStaff.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.dgvStaff.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvStaff.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvStaff.CellBackColorNochanged = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvStaff.CellBackColorReadOnly = System.Drawing.SystemColors.Control;
            this.dgvStaff.CellHeight = 23;
            this.dgvStaff.ChildNodeColumnName = null;
            this.dgvStaff.ChildNodeColumnText = null;
            this.dgvStaff.ColumnDeep = 1;
            this.dgvStaff.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(58)))), ((int)(((byte)(70)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvStaff.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvStaff.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvStaff.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.StaffCode,
            this.RecordDate,
            this.RecordTypeName,
            this.StaffName,
            this.OrganizationName,
            this.JobsName,
            this.TurnoverDate,
            this.ApplicantName,
            this.Reason,
            this.Suggestion,
            this.ApprovalStatusName,
            this.ApproverName,
            this.ApprovalDate,
            this.Remarks,
            this.CreateTime,
            this.CreateUserName,
            this.UpdateTime,
            this.TurnoverDateName,
            this.StaffID,
            this.StaffRecordID,
            this.SOPTIMESTAMP,
            this.ROPTIMESTAMP});
            this.dgvStaff.ColumnTreeView = null;
            this.dgvStaff.ContextMenuVisible = Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView.ContextMenuVisibleFlags.Sql;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvStaff.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvStaff.DynamicColumnName = "";
            this.dgvStaff.EnableHeadersVisualStyles = false;
            this.dgvStaff.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvStaff.IsAutoCountSum = true;
            this.dgvStaff.IsAutoResizeColumns = false;
            this.dgvStaff.IsClickF12 = false;
            this.dgvStaff.IsSubTotalFlag = false;
            this.dgvStaff.Location = new System.Drawing.Point(0, 171);
            this.dgvStaff.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvStaff.MultiSelect = false;
            this.dgvStaff.Name = "dgvStaff";
            this.dgvStaff.ReadOnly = true;
            this.dgvStaff.RefreshAtHscroll = false;
            this.dgvStaff.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvStaff.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvStaff.RowHeadersWidth = 50;
            this.dgvStaff.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.dgvStaff.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvStaff.RowTemplate.Height = 21;
            this.dgvStaff.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStaff.Size = new System.Drawing.Size(1056, 293);
            this.dgvStaff.SortOrderColumnName = null;
            this.dgvStaff.TabIndex = 13;
            this.dgvStaff.Tag = true;
            this.dgvStaff.TotalSumColumns = null;
            this.dgvStaff.ViewRowFilter = "";
            this.dgvStaff.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStaff_CellEnter);
            this.dgvStaff.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvStaff_CellMouseDoubleClick);
            // 
            // StaffCode
            // 
            this.StaffCode.DataPropertyName = "STAFFCODE";
            this.StaffCode.HeaderText = "员工编号";
            this.StaffCode.Name = "StaffCode";
            this.StaffCode.ReadOnly = true;
            // 
            // RecordDate
            // 
            this.RecordDate.DataPropertyName = "RecordDate";
            this.RecordDate.HeaderText = "申请日期";
            this.RecordDate.Name = "RecordDate";
            this.RecordDate.ReadOnly = true;
            // 
            // RecordTypeName
            // 
            this.RecordTypeName.DataPropertyName = "RecordTypeName";
            this.RecordTypeName.HeaderText = "申请类型";
            this.RecordTypeName.Name = "RecordTypeName";
            this.RecordTypeName.ReadOnly = true;
            this.RecordTypeName.Visible = false;
            // 
            // StaffName
            // 
            this.StaffName.DataPropertyName = "STAFFNAME";
            this.StaffName.HeaderText = "员工姓名";
            this.StaffName.Name = "StaffName";
            this.StaffName.ReadOnly = true;
            // 
            // OrganizationName
            // 
            this.OrganizationName.DataPropertyName = "SOrganizationname";
            this.OrganizationName.HeaderText = "组织机构";
            this.OrganizationName.Name = "OrganizationName";
            this.OrganizationName.ReadOnly = true;
            // 
            // JobsName
            // 
            this.JobsName.DataPropertyName = "SJobsname";
            this.JobsName.HeaderText = "工种";
            this.JobsName.Name = "JobsName";
            this.JobsName.ReadOnly = true;
            // 
            // TurnoverDate
            // 
            this.TurnoverDate.DataPropertyName = "TurnoverDate";
            this.TurnoverDate.HeaderText = "离职日期";
            this.TurnoverDate.Name = "TurnoverDate";
            this.TurnoverDate.ReadOnly = true;
            // 
            // ApplicantName
            // 
            this.ApplicantName.DataPropertyName = "RApplicantName";
            this.ApplicantName.HeaderText = "申请人";
            this.ApplicantName.Name = "ApplicantName";
            this.ApplicantName.ReadOnly = true;
            // 
            // Reason
            // 
            this.Reason.DataPropertyName = "REASON";
            this.Reason.HeaderText = "离职原因";
            this.Reason.Name = "Reason";
            this.Reason.ReadOnly = true;
            // 
            // Suggestion
            // 
            this.Suggestion.DataPropertyName = "SUGGESTION";
            this.Suggestion.HeaderText = "部门意见";
            this.Suggestion.Name = "Suggestion";
            this.Suggestion.ReadOnly = true;
            // 
            // ApprovalStatusName
            // 
            this.ApprovalStatusName.DataPropertyName = "RApprovalStatusName";
            this.ApprovalStatusName.HeaderText = "审批状态";
            this.ApprovalStatusName.Name = "ApprovalStatusName";
            this.ApprovalStatusName.ReadOnly = true;
            // 
            // ApproverName
            // 
            this.ApproverName.DataPropertyName = "RApproverName";
            this.ApproverName.HeaderText = "审批人";
            this.ApproverName.Name = "ApproverName";
            this.ApproverName.ReadOnly = true;
            // 
            // ApprovalDate
            // 
            this.ApprovalDate.DataPropertyName = "ApprovalDate";
            this.ApprovalDate.HeaderText = "审批日期";
            this.ApprovalDate.Name = "ApprovalDate";
            this.ApprovalDate.ReadOnly = true;
            // 
            // Remarks
            // 
            this.Remarks.DataPropertyName = "Remarks";
            this.Remarks.HeaderText = "备注";
            this.Remarks.Name = "Remarks";
            this.Remarks.ReadOnly = true;
            // 
            // CreateTime
            // 
            this.CreateTime.DataPropertyName = "CreateTime";
            this.CreateTime.HeaderText = "创建时间";
            this.CreateTime.Name = "CreateTime";
            this.CreateTime.ReadOnly = true;
            // 
            // CreateUserName
            // 
            this.CreateUserName.DataPropertyName = "RCreateUserName";
            this.CreateUserName.HeaderText = "创建人";
            this.CreateUserName.Name = "CreateUserName";
            this.CreateUserName.ReadOnly = true;
            // 
            // UpdateTime
            // 
            this.UpdateTime.DataPropertyName = "UpdateTime";
            this.UpdateTime.HeaderText = "修改时间";
            this.UpdateTime.Name = "UpdateTime";
            this.UpdateTime.ReadOnly = true;
            // 
            // TurnoverDateName
            // 
            this.TurnoverDateName.DataPropertyName = "RUpdateUserName";
            this.TurnoverDateName.HeaderText = "修改人";
            this.TurnoverDateName.Name = "TurnoverDateName";
            this.TurnoverDateName.ReadOnly = true;
            // 
            // StaffID
            // 
            this.StaffID.DataPropertyName = "STAFFID";
            this.StaffID.HeaderText = "员工离职ID";
            this.StaffID.Name = "StaffID";
            this.StaffID.ReadOnly = true;
            this.StaffID.Visible = false;
            // 
            // StaffRecordID
            // 
            this.StaffRecordID.DataPropertyName = "StaffRecordID";
            this.StaffRecordID.HeaderText = "StaffRecordID";
            this.StaffRecordID.Name = "StaffRecordID";
            this.StaffRecordID.ReadOnly = true;
            this.StaffRecordID.Visible = false;
            // 
            // SOPTIMESTAMP
            // 
            this.SOPTIMESTAMP.DataPropertyName = "SOPTIMESTAMP";
            this.SOPTIMESTAMP.HeaderText = "SOPTIMESTAMP";
            this.SOPTIMESTAMP.Name = "SOPTIMESTAMP";
            this.SOPTIMESTAMP.ReadOnly = true;
            this.SOPTIMESTAMP.Visible = false;
            // 
            // ROPTIMESTAMP
            // 
            this.ROPTIMESTAMP.DataPropertyName = "ROPTIMESTAMP";
            this.ROPTIMESTAMP.HeaderText = "ROPTIMESTAMP";
            this.ROPTIMESTAMP.Name = "ROPTIMESTAMP";
            this.ROPTIMESTAMP.ReadOnly = true;
            this.ROPTIMESTAMP.Visible = false;
            // 
            // F_HR_0403
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1068, 464);
            this.Controls.Add(this.dgvStaff);
            this.Controls.Add(this.gbxCondition);
            this.Controls.Add(this.tsrOperate);
            this.Name = "F_HR_0403";
            this.Text = "F_HR_0403";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_HR_0403_FormClosed);
            this.Load += new System.EventHandler(this.F_HR_0403_Load);
            this.tsrOperate.ResumeLayout(false);
            this.tsrOperate.PerformLayout();
            this.gbxCondition.ResumeLayout(false);
            this.gbxCondition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStaff)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Basics.BaseControls.C_ToolStrip tsrOperate;
        private System.Windows.Forms.ToolStripButton tsbtnApprover;
        private System.Windows.Forms.ToolStripButton tsbtnMoreCondition;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbtnAdaptive;
        private System.Windows.Forms.ToolStripButton tsbtnClose;
        private Basics.BaseControls.C_GroupBox gbxCondition;
        private Basics.BaseControls.C_TextBox txtStaffName;
        private Basics.BaseControls.C_TextBox txtStaffCode;
        private Basics.BaseControls.C_Button btnSearch;
        private Basics.BaseControls.C_Button btnClearCondition;
        private System.Windows.Forms.TextBox txtOtherWhere;
        private Basics.BaseControls.C_Label c_Label2;
        private Basics.BaseControls.C_Label c_Label4;
        private Basics.BaseControls.C_Label c_Label1;
        private Basics.BaseControls.C_DataGridView dgvStaff;
        private System.Windows.Forms.DataGridViewTextBoxColumn StaffCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn RecordDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn RecordTypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn StaffName;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrganizationName;
        private System.Windows.Forms.DataGridViewTextBoxColumn JobsName;
        private System.Windows.Forms.DataGridViewTextBoxColumn TurnoverDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ApplicantName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Reason;
        private System.Windows.Forms.DataGridViewTextBoxColumn Suggestion;
        private System.Windows.Forms.DataGridViewTextBoxColumn ApprovalStatusName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ApproverName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ApprovalDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Remarks;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreateUserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn UpdateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn TurnoverDateName;
        private System.Windows.Forms.DataGridViewTextBoxColumn StaffID;
        private System.Windows.Forms.DataGridViewTextBoxColumn StaffRecordID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SOPTIMESTAMP;
        private System.Windows.Forms.DataGridViewTextBoxColumn ROPTIMESTAMP;
    }
}
