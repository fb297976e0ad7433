/*
 * Lists job-type change records and lets the user approve or reject the selected one. One form
 * instance is handed out through Instance and forgotten on close. A search builds a
 * SearchStaffEntity from the code and name boxes plus the extra conditions kept in _staffEntity.
 * It fills the grid from the first returned table and reselects the row last entered, whose index
 * CellEnter keeps in _selectedRowIndex. Approving reads IDs, timestamps and target values from
 * hidden grid columns and asks for a decision in a dialog. It then sends that decision to the
 * service and, on success, reruns the search to refresh the list.
 */
namespace Brisalin.LANLEVO.PRD.Client.HRModule
{
    #region 引用命名空间
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using Brisalin.LANLEVO.PRD.Basics.BaseControls;
    using Brisalin.LANLEVO.PRD.Basics.BaseResources;
    using Brisalin.LANLEVO.PRD.Basics.Library;
    using Brisalin.LANLEVO.PRD.Client.CommonModule;
    using Brisalin.LANLEVO.PRD.Client.DataModels;
    using Brisalin.LANLEVO.PRD.Client.Controls;
    using Brisalin.LANLEVO.PRD.WCF.DataModels;
    using Brisalin.LANLEVO.PRD.WCF.DataModels.HRModule;
    using Brisalin.LANLEVO.PRD.WCF.Proxys;
    using Brisalin.LANLEVO.PRD.Basics.DockPanel;
    #endregion
    public partial class F_HR_0503 : DockPanelBase
    {
        #region 成员
        /// <summary>
        /// Shared single instance returned by Instance; FormClosed resets it to null so that the
        /// next access builds a fresh form.
        /// </summary>
        private static F_HR_0503 _instance = null;                              // 本窗原体变量
        /// <summary>
        /// Extra search conditions chosen in the more-conditions dialog; they are copied into each
        /// search request and reset by the clear button.
        /// </summary>
        private HR_CMN_StaffEntity _staffEntity = new HR_CMN_StaffEntity();     // 员工实体变量
        /// <summary>
        /// Row index last entered in the grid; GetDataGridViewInfo clamps it to the new row count
        /// and btnSearch_Click uses it to reselect the same position after a reload.
        /// </summary>
        private int _selectedRowIndex = 0;                                      // 记录当前选中行
        #endregion

        public F_HR_0503()
        {
            InitializeComponent();
            // Permission control runs as soon as the controls exist and runs again in Load;
            // SetFromTitleInfo then replaces the designer sizes and texts.
            FormPermissionManager.FormPermissionControl(this.Name, this, LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData, LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);
            SetFromTitleInfo();
        }

        #region 方法

        /// <summary>
        /// 获取窗体实例
        /// </summary>
        public static F_HR_0503 Instance
        {
            get
            {
                // Created on first access; after FormClosed clears the field, the next access
                // creates a new form instead of returning the closed one.
                if (_instance == null)
                {
                    _instance = new F_HR_0503();
                }
                return _instance;
            }
        }

        #endregion

        #region 事件

        /// <summary>
        /// 加载处理
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void F_HR_0503_Load(object sender, EventArgs e)
        {
            try
            {
                FormPermissionManager.FormPermissionControl(this.Name, this, LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData, LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);
                // With column generation off, the grid keeps only its designer columns, which map
                // result columns through DataPropertyName; otherwise unmatched table columns would
                // be added as extra grid columns.
                dgvStaffRecord.AutoGenerateColumns = false;
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 窗体关闭后释放变量
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void F_HR_0503_FormClosed(object sender, FormClosedEventArgs e)
        {
            _instance = null;
        }

        /// <summary>
        /// 记录鼠标单次选中的行
        /// </summary>
        /// <param name="sender">当前win窗体</param>
        /// <param name="e">鼠标事件参数</param>
        private void dgvStaffRecord_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // CurrentCell is null when the grid has no rows or its binding was cleared, and
                // then the last recorded index is kept.
                if (dgvStaffRecord.CurrentCell != null)
                {
                    _selectedRowIndex = dgvStaffRecord.CurrentCell.RowIndex;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 记录鼠标双击选中行
        /// </summary>
        /// <param name="sender">当前Win窗体</param>
        /// <param name="e">鼠标事件参数</param>
        private void dgvStaffRecord_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // RowIndex and ColumnIndex are -1 on header cells, so only double-clicks on data cells
            // start approval. They do so only while the approve button is enabled and visible,
            // which gives the shortcut the same availability as the button.
            if (e.RowIndex > -1 && e.ColumnIndex > -1 && this.tsbtnApprover.Enabled && this.tsbtnApprover.Visible)
            {
                this.tsbtnApprover_Click(sender, e);
            }
        }

        /// <summary>
        /// 更多条件按钮事件处理
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void tsbtnMoreCondition_Click(object sender, EventArgs e)
        {
            HR_CMN_001 frm = new HR_CMN_001();
            frm.StaffEntity = this._staffEntity;

            // On cancel, the previous conditions and their display text stay unchanged.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // txtOther is read-only and disabled, so only this assignment and the clear button
                // change its content.
                this.txtOther.Text = frm.StaffEntity.GetSqlDispText();
                this._staffEntity = frm.StaffEntity;
            }
        }

        /// <summary>
        /// 清除条件按钮事件处理
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void btnClearCondition_Click(object sender, EventArgs e)
        {
            txtStaffCode.Clear();
            txtStaffName.Clear();
            txtOther.Clear();
            // Resets the entity object in place rather than replacing it; the next more-conditions
            // dialog and search use this same object.
            this._staffEntity.ClearEntityValue();
        }

        /// <summary>
        /// 关闭按钮事件处理
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 自动宽按钮事件处理
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void tsbtnAdaptive_Click(object sender, EventArgs e)
        {
            // One-off resize so that each column fits the contents of all its cells, headers
            // included.
            this.dgvStaffRecord.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        /// <summary>
        /// 列表显示
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                GetDataGridViewInfo();
                // Read after GetDataGridViewInfo, so this index is already clamped to the new row
                // count.
                int selectRowIndex = this._selectedRowIndex;    // 记录当前行索引

                #region 检查是否有信息返回
                // The empty-result message only informs; the method goes on and skips the
                // reselection below.
                if (((DataTable)this.dgvStaffRecord.DataSource).Rows.Count <= 0)
                {
                    MessageBox.Show(Messages.MSG_CMN_I002, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                #endregion

                #region 防止删除数据后，编辑无定位，数据列表定位，以做数据依据
                // Example: with 5 rows loaded, index 7 selects the last row (index 4), while index
                // 2 selects row 2. Setting CurrentCell on the visible StaffCode column also moves
                // CurrentRow, which tsbtnApprover_Click reads.
                if (((DataTable)this.dgvStaffRecord.DataSource).Rows.Count > 0 && selectRowIndex >= 0)
                {
                    if (selectRowIndex >= ((DataTable)this.dgvStaffRecord.DataSource).Rows.Count)
                    {
                        this.dgvStaffRecord.Rows[this.dgvStaffRecord.Rows.Count - 1].Selected = true;
                        this.dgvStaffRecord.CurrentCell = this.dgvStaffRecord.Rows[this.dgvStaffRecord.Rows.Count - 1].Cells["StaffCode"];
                    }
                    else
                    {
                        this.dgvStaffRecord.Rows[selectRowIndex].Selected = true;
                        this.dgvStaffRecord.CurrentCell = this.dgvStaffRecord.Rows[selectRowIndex].Cells["StaffCode"];
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        #region 职务调整审核一览列表的相关按钮

        /// <summary>
        /// 工种调整审批处理
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void tsbtnApprover_Click(object sender, EventArgs e)
        {
            try
            {
                // 检查当前选中行是否为空
                if (this.dgvStaffRecord.CurrentRow != null)
                {
                    // 获取员工ID
                    int intStaffID = Convert.ToInt32(this.dgvStaffRecord.CurrentRow.Cells["StaffID"].Value);

                    // 获取SoptimeStamp时间戳
                    DateTime sopTimeStamp = Convert.ToDateTime(this.dgvStaffRecord.CurrentRow.Cells["SOPTIMESTAMP"].Value);
                    // StaffRecordEntity类型实体属性赋值

                    // 获取主键ID
                    int iID = Convert.ToInt32(this.dgvStaffRecord.CurrentRow.Cells["StaffRecordID"].Value);
                    // 获取Roptimestamp时间戳
                    DateTime rOPTimeStamp = Convert.ToDateTime(this.dgvStaffRecord.CurrentRow.Cells["ROPTIMESTAMP"].Value);
                    // Entity for the change record: its own ROPTIMESTAMP goes into OPTimeStamp,
                    // while the staff row's SOPTIMESTAMP travels as a separate argument.
                    StaffRecordEntity srefEntity = new StaffRecordEntity();
                    
                    srefEntity.StaffRecordID = iID;
                    srefEntity.OPTimeStamp = rOPTimeStamp;
                    srefEntity.StaffID = intStaffID;                    
                    srefEntity.TargetJobs = Convert.ToInt32(this.dgvStaffRecord.CurrentRow.Cells["TargetJobs"].Value);
                    srefEntity.TargetStaffStatus = Convert.ToInt32(this.dgvStaffRecord.CurrentRow.Cells["TargetStaffStatus"].Value);

                    #region 获取试用结束日期
                    // A DBNull cell yields an empty string from ToString, so the probation end
                    // date stays unset for records without one.
                    string strEprobationEndDate = this.dgvStaffRecord.CurrentRow.Cells["ExProbationEndDate"].Value.ToString();
                    if (!string.IsNullOrEmpty(strEprobationEndDate))
                    {
                        srefEntity.ExProbationEndDate = Convert.ToDateTime(strEprobationEndDate);
                    }
                    #endregion

                    // 调用公用的选择审核与不审核窗体
                    S_CMN_011 frm = new S_CMN_011();
                    // The decision and memo are read only after OK; cancelling sends nothing to
                    // the service.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // 审批状态
                        bool bolState = frm.HRApprovalState;
                        // 审批备注
                        string strMemo = frm.ApprovalMemo;

                        // Runs the save through DoAsync with the staff ID, staff timestamp, record
                        // entity, decision and memo, then casts the returned object.
                        HRResultEntity hrResult = (HRResultEntity)DoAsync(delegate { return HRModuleProxy.Service.SaveHRStaffJobsApprovalInfo(intStaffID, sopTimeStamp, srefEntity, bolState, strMemo); });

                        #region 审核操作的返回结果
                        // A positive status means success; -1, -2, -3 and any other value each
                        // produce a warning, and -2 and -3 share the same message.
                        if (hrResult.OperateStatus > 0)
                        {
                            MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "工种调整", "审核"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            // Rerunning the search reloads the list and reselects the row at
                            // _selectedRowIndex, clamped to the last row if the list shrank.
                            this.btnSearch_Click(sender, e);             // 刷新工种调整审批一览
                        }
                        else if (hrResult.OperateStatus == -1)
                        {
                            MessageBox.Show(string.Format(Messages.MSG_HR_W006, "工种调整", "审核"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else if (hrResult.OperateStatus == -2)
                        {
                            MessageBox.Show(Messages.MSG_CMN_W012, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        } 
                        else if (hrResult.OperateStatus == -3)
                        {
                            MessageBox.Show(Messages.MSG_CMN_W012, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "工种调整", "审核"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        #endregion
                    }
                }
            }
            catch (Exception ex)
            {
               ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        #endregion

        #region 私有方法
        /// <summary>
        /// 设置显示和操作界面信息
        /// </summary>
        private void SetFromTitleInfo()
        {
            // Reapplies the toolbar background and the control heights and widths after
            // InitializeComponent, so these values replace the designer's.
            this.tsrOperate.BackgroundImage = global::Brisalin.LANLEVO.PRD.Client.HRModule.Properties.Resources.functionbackground;
            this.tsrOperate.Height = 35;
            this.toolStripSeparator1.Height = 25;
            this.toolStripSeparator1.Width = 6;
            this.tsbtnApprover.Height = 25;
            this.tsbtnMoreCondition.Height = 25;
            this.tsbtnAdaptive.Height = 25;
            this.tsbtnClose.Height = 25;
            this.btnSearch.Height = 30;
            this.btnSearch.Width = 85;
            this.btnClearCondition.Height = 30;
            this.btnClearCondition.Width = 85;
            this.dgvStaffRecord.ColumnHeadersHeight = 23;
            this.dgvStaffRecord.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvStaffRecord.AutoGenerateColumns = false;
            this.dgvStaffRecord.AutoGenerateColumns = false;

            // Visible texts come from resource classes and replace the designer literals; the
            // group box title is set without the arrow that the designer text carries.
            this.Text = FormTitles.F_HR_0503;
            this.tsbtnApprover.Text = ButtonText.TSBTN_APPROVER;
            this.tsbtnAdaptive.Text = ButtonText.TSBTN_ADAPTIVE;
            this.tsbtnClose.Text = ButtonText.TSBTN_CLOSE;
            this.tsbtnMoreCondition.Text = ButtonText.TSBTN_MORECONDITION;
            this.btnSearch.Text = ButtonText.BTN_SEARCH;
            this.btnClearCondition.Text = ButtonText.BTN_CLEARCONDITION;
            this.gbxCondition.Text = "查询条件";
        }

        /// <summary>
        /// 获取DataGridView中的数据
        /// </summary>
        private void GetDataGridViewInfo()
        {
            // Each search builds a fresh request, so earlier searches leave no values behind in
            // it.
            SearchStaffEntity staffEntity = new SearchStaffEntity();
            DataConvert.Convert(this._staffEntity, staffEntity);
            // Assigned after DataConvert.Convert, so whatever that call puts in these two
            // properties is replaced by the trimmed text box values.
            staffEntity.StaffCode = this.txtStaffCode.Text.Trim();
            staffEntity.StaffName = this.txtStaffName.Text.Trim();
            // The record type and value flag are fixed, so only valid job-type change records
            // (AdjustJobs) are listed whatever the user enters.
            staffEntity.Recordtype = Convert.ToInt32(Constant.StaffRecordType.AdjustJobs);
            staffEntity.RValueflag = Convert.ToInt32(Constant.ValueFlag.Valid);

            // The DoAsync result is cast to a DataSet, and only its first table is bound to the
            // grid.
            DataSet searchResult = (DataSet)DoAsync(delegate { return HRModuleProxy.Service.SearchHrStaffApprove(staffEntity); });
            if (searchResult != null && searchResult.Tables.Count > 0)
            {
                // Captured before binding, because assigning DataSource can move the current cell
                // to the first row and fire CellEnter, which would overwrite _selectedRowIndex.
                int selectindex = _selectedRowIndex;
                dgvStaffRecord.DataSource = searchResult.Tables[0];
                if (searchResult.Tables[0].Rows.Count > 0)
                {
                    // Example: a previous index of 3 with 10 rows keeps row 3, while with 2 rows
                    // the index becomes 1 and the last row is selected. Selected only highlights
                    // the row; btnSearch_Click sets CurrentCell afterwards.
                    if (dgvStaffRecord.Rows.Count > selectindex )
                    {
                        _selectedRowIndex = selectindex;
                        this.dgvStaffRecord.Rows[selectindex].Selected = true;
                    }
                    else if (dgvStaffRecord.Rows.Count <= selectindex)
                    {
                        _selectedRowIndex = dgvStaffRecord.Rows.Count - 1;
                        dgvStaffRecord.Rows[dgvStaffRecord.Rows.Count - 1].Selected = true;
                    }
                }
            }
            else
            {
                // A null result or one without tables clears the grid and shows the no-data
                // message with a warning icon.
                dgvStaffRecord.DataSource = null;
                MessageBox.Show(Messages.MSG_CMN_I002, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion
        #endregion
    }
}
