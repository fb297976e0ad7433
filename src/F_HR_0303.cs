/*
 * A dockable form, kept as one shared instance, that lists staff records waiting for the
 * BecomePositive approval and lets the user approve or reject the selected one. A search builds a
 * SearchStaffEntity from the code and name boxes plus the extra conditions held in _staffEntity,
 * fetches a DataSet from HRModuleProxy and binds its first table to dgvStaff. Approving reads IDs
 * and two timestamps from hidden grid columns, collects the decision from the S_CMN_011 dialog and
 * sends it to the service, whose status code chooses the message shown. After a successful
 * approval the search runs again, and the row index recorded by CellEnter is used to restore the
 * selection.
 */
using System;
using System.Data;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.DockPanel;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.Controls;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Basics.Library;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels.HRModule;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using Brisalin.LANLEVO.PRD.Client.HRModule;


namespace Brisalin.LANLEVO.PRD.Client.HRModule
{
    /// <summary>
    /// 员工转正审批
    /// </summary>
    public partial class F_HR_0303 : DockPanelBase
    {
        /// <summary> 页面单例对象 </summary>
        private static F_HR_0303 _instance = null;

        /// <summary> 当前选择的行索引 </summary>
        private int _selectedRowIndex;

        /// <summary> 员工实体 </summary>
        HR_CMN_StaffEntity _staffEntity = new HR_CMN_StaffEntity();

        /// <summary>
        /// 页面构造
        /// </summary>
        public F_HR_0303()
        {
            // InitializeComponent must run first because SetFromTitleInfo writes text onto the
            // controls it creates.
            InitializeComponent();

            SetFromTitleInfo();
        }

        /// <summary>页面单例属性</summary>
        public static F_HR_0303 Instance
        {
            get
            {
                // The instance is built lazily, and F_HR_0303_FormClosed sets it back to null, so
                // the next access after a close builds a new form instead of returning the closed
                // one.
                if (_instance == null)
                {
                    _instance = new F_HR_0303();
                }
                return _instance;
            }
        }

        #region 页面事件函数

        /// <summary>
        /// 页面加载函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_HR_0303_Load(object sender, EventArgs e)
        {
            // The permission step may hide or disable toolbar buttons such as btnApproval, which
            // the double-click handler checks. A failure here goes to ExceptionManager and the
            // form still opens.
            try
            {
                //按照权限设置页面中按钮控件的显示情况
                FormPermissionManager.FormPermissionControl(this.Name, this, LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData,
                                                            LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);
            }
            catch (Exception exp)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, exp);
            }
        }

        /// <summary>
        /// 关闭画面时，将dockpanel的静态对象instance置为null
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_HR_0303_FormClosed(object sender, FormClosedEventArgs e)
        {
            _instance = null;
        }

        /// <summary>
        /// 员工转正审批
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnApprover_Click(object sender, EventArgs e)
        {
            try
            {
                // With no current row the click does nothing.
                if (dgvStaff.CurrentRow != null)
                {
                    // All four values come from the current row, including hidden columns. Column
                    // lookup by name ignores case, so "StaffRecordID" finds the STAFFRECORDID
                    // column. A DBNull cell makes Convert throw, and the catch below handles it.
                    int intStaffID = Convert.ToInt32(dgvStaff.CurrentRow.Cells["StaffID"].Value);

                    // Both the staff timestamp and the record timestamp are sent so the service
                    // can tell whether either row changed after the grid was loaded.
                    DateTime sopTimeStamp = Convert.ToDateTime(dgvStaff.CurrentRow.Cells["SOPTimeStamp"].Value);

                    int intStaffRecordID = Convert.ToInt32(dgvStaff.CurrentRow.Cells["StaffRecordID"].Value);

                    DateTime ropTimeStamp = Convert.ToDateTime(dgvStaff.CurrentRow.Cells["ROPTimeStamp"].Value);
                    //履历表
                    StaffRecordEntity staffRecordEntity = new StaffRecordEntity();
                    staffRecordEntity.StaffRecordID = intStaffRecordID;
                    staffRecordEntity.OPTimeStamp = ropTimeStamp;
                    staffRecordEntity.StaffID = intStaffID;


                    S_CMN_011 s_CMN_011 = new S_CMN_011();

                    // Cancelling the dialog sends nothing.
                    if (s_CMN_011.ShowDialog() == DialogResult.OK)
                    {
                        bool bolState = s_CMN_011.HRApprovalState;
                        string strMemo = s_CMN_011.ApprovalMemo;
                        HRResultEntity hrResult = DoAsync(() => HRModuleProxy.Service.SaveHrStaffPositiveApprovalInfo(intStaffID,
                                                                                                                      sopTimeStamp,
                                                                                                                      staffRecordEntity,
                                                                                                                      bolState,
                                                                                                                      strMemo)) as HRResultEntity;

                        // Any positive status counts as success. -1 means the save failed. -2, -3
                        // and every other value show the same changed-data warning.
                        if (hrResult.OperateStatus > 0)
                        {
                            //审批成功！					
                            MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "员工转正", "审核"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);

                            //重新查询数据
                            btnSearch_Click(sender, e);
                        }
                        else if (hrResult.OperateStatus == -1)
                        {
                            //审批失败！
                            MessageBox.Show(string.Format(Messages.MSG_HR_W006, "员工转正", "审核"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else if (hrResult.OperateStatus == -2)
                        {
                            //该记录已经被修改不是最新，不能进行审批操作！
                            MessageBox.Show(Messages.MSG_CMN_W012, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else if (hrResult.OperateStatus == -3)
                        {
                            // 上次操作到现在当前数据存在变更！
                            MessageBox.Show(Messages.MSG_CMN_W012, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            // 上次操作到现在当前数据存在变更！
                            MessageBox.Show(Messages.MSG_CMN_W012, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, exp);
            }
        }

        /// <summary>
        /// 更多条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnMoreCondition_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog gets the current condition entity. Only on OK are the display text
                // and _staffEntity replaced; on cancel the earlier conditions stay in force.
                HR_CMN_001 frmOtherCondition = new HR_CMN_001();

                //将当前SQL查询条件传入查询明细画面
                frmOtherCondition.StaffEntity = _staffEntity;

                //显示加载的查询条件画面
                if (frmOtherCondition.ShowDialog() == DialogResult.OK)
                {
                    //显示所得的查询条件文本
                    txtOtherWhere.Text = frmOtherCondition.StaffEntity.GetSqlDispText();

                    //赋予所得查询实体类对象
                    _staffEntity = frmOtherCondition.StaffEntity;
                }
            }
            catch (Exception exp)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, exp);
            }
        }

        /// <summary>
        /// 自适应列宽
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnAdaptive_Click(object sender, EventArgs e)
        {
            // AllCells sizes each column to its widest content across every row and the header.
            dgvStaff.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        /// <summary>
        /// 关闭按钮处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 查询处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // The index is copied before rebinding, because binding can move the current cell
                // and CellEnter would then overwrite _selectedRowIndex.
                int intRowIndex = _selectedRowIndex;

                DataSet dsDataSource;

                //获得datagridview数据源
                dsDataSource = DoAsync(new AsyncMethod(GetDataGridViewInfo)) as DataSet;

                // A null result leaves the grid and stored data as they were.
                if (dsDataSource != null)
                {
                    DataSource = dsDataSource;

                    //将所得数据进行处理，并显示在datagridview上
                    if (DataSource != null && DataSource.Tables.Count > 0)
                    {
                        dgvStaff.DataSource = DataSource.Tables[0];

                        // An empty table is still bound, so the grid is cleared before the message
                        // appears.
                        if (DataSource.Tables[0].Rows.Count <= 0)
                        {
                            //没有符合条件的数据存在！
                            MessageBox.Show(Messages.MSG_CMN_I002, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            // Example: if row 7 was selected and the new result has 5 rows, 7 is
                            // not less than 5, so the last row, index 4, is selected instead.
                            if (intRowIndex >= 0)
                            {
                                if (intRowIndex < dsDataSource.Tables[0].Rows.Count)
                                {
                                    dgvStaff.Rows[intRowIndex].Selected = true;
                                    // The current cell is placed in the visible StaffCode column,
                                    // because a cell in a hidden column such as StaffID cannot
                                    // become the current cell.
                                    dgvStaff.CurrentCell = dgvStaff.Rows[intRowIndex].Cells["StaffCode"];
                                }
                                else
                                {
                                    dgvStaff.Rows[dgvStaff.Rows.Count - 1].Selected = true;
                                    dgvStaff.CurrentCell = dgvStaff.Rows[dgvStaff.Rows.Count - 1].Cells["StaffCode"];
                                }
                            }                            
                        }
                    }                    
                }
            }
            catch (Exception exp)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, exp);
            }
        }

        /// <summary>
        /// 清空条件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearCondition_Click(object sender, EventArgs e)
        {
            // Clearing the entity as well means the extra conditions stop applying to the next
            // search. The grid itself is not refreshed here.
            this.txtStaffCode.Clear();

            this.txtStaffName.Clear();

            this.txtOtherWhere.Clear();

            _staffEntity.ClearEntityValue();
        }

        /// <summary>
        /// 进入单元格时记录当前选择的行索引
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvStaff_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (this.dgvStaff.CurrentCell != null)
                {
                    // This index is what btnSearch_Click uses to restore the selection after a
                    // reload.
                    _selectedRowIndex = this.dgvStaff.CurrentCell.RowIndex;
                }
            }
            catch (Exception exp)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, exp);
            }
        }

        /// <summary>
        /// 转正审批双击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvStaff_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header cells report index -1 and are ignored.
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                // Double-click approves only when the toolbar button is both enabled and visible,
                // so it obeys the same permission settings as the button.
                if (this.btnApproval.Enabled && this.btnApproval.Visible)
                {
                    tsbtnApprover_Click(sender, e);
                }
            }
        }
        #endregion

        #region 画面标题设置函数
        /// <summary>
        /// 设定画面铭文
        /// </summary>
        private void SetFromTitleInfo()
        {
            //设定Form的Title
            this.Text = FormTitles.F_HR_0303;
            // Texts from the resource classes replace the designer texts set in
            // InitializeComponent.
            this.btnApproval.Text = ButtonText.TSBTN_APPROVER;


            //设定ToolStrip的Button文字
            this.tsbtnAdaptive.Text = ButtonText.TSBTN_ADAPTIVE;
            this.tsbtnClose.Text = ButtonText.TSBTN_CLOSE;
            this.tsbtnMoreWhere.Text = ButtonText.TSBTN_MORECONDITION;

            //设定查询条件Button的文字
            this.btnSearch.Text = ButtonText.BTN_SEARCH;
            this.btnClearCondition.Text = ButtonText.BTN_CLEARCONDITION;

            //设置查询条件GroupBox的文字
            this.gbxCondition.Text = "查询条件";
        }
        #endregion

        #region 数据处理函数
        /// <summary>
        /// 获得dataGridView数据源
        /// </summary>
        /// <returns></returns>
        private DataSet GetDataGridViewInfo()
        {
            SearchStaffEntity staffEntity = new SearchStaffEntity();

            // The extra conditions are copied first, so the trimmed code and name from the text
            // boxes below take precedence over any values the copy brought over.
            DataConvert.Convert(_staffEntity, staffEntity);
            staffEntity.StaffCode = this.txtStaffCode.Text.Trim();

            staffEntity.StaffName = this.txtStaffName.Text.Trim();
            // GetHashCode on these enum values gives their underlying integer. The search is fixed
            // to this record type and to records flagged valid.
            staffEntity.Recordtype = Constant.StaffRecordType.BecomePositive.GetHashCode();
            staffEntity.RValueflag = Constant.ValueFlag.Valid.GetHashCode();


            // The service's DataSet is returned unchanged, and btnSearch_Click uses only its first
            // table.
            DataSet dsResult = HRModuleProxy.Service.SearchHrStaffApprove(staffEntity);

            return dsResult;
        }
        #endregion
    }
}
