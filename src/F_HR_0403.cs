/*
 * Lists staff dimission records and lets the user approve the selected one. A search merges the
 * extra conditions from the HR_CMN_001 dialog with the staff code and name boxes, fixes the record
 * type and value flag, calls SearchHrStaffApprove through DoAsync, binds the first table and
 * reselects the row remembered from CellEnter. Approval reads hidden key and timestamp columns
 * from the current row, collects the decision from the S_CMN_011 dialog, sends it to
 * SaveHRDimissionApprovalInfo, reports the result by OperateStatus and, on success, runs the
 * search again. Instance keeps a single form alive until FormClosed clears it.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Basics.DockPanel;
using Brisalin.LANLEVO.PRD.Basics.Library;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.Controls;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels.HRModule;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using System.Data;
namespace Brisalin.LANLEVO.PRD.Client.HRModule
{
    public partial class F_HR_0403 : DockPanelBase
    {
        /// <summary>
        /// Extra search conditions. The more-conditions dialog edits this object,
        /// GetDataGridViewInfo copies it into each query, and btnClearCondition_Click empties it in
        /// place.
        /// </summary>
        private HR_CMN_StaffEntity _staffEntity = new HR_CMN_StaffEntity();

        /// <summary>
        /// Backing field for Instance. F_HR_0403_FormClosed sets it back to null.
        /// </summary>
        private static F_HR_0403 _instance;

        /// <summary>
        /// Row index last entered in the grid. btnSearch_Click uses it to restore the selection
        /// after a reload. It starts at 0, so the first search selects row 0.
        /// </summary>
        private int _selectedRowIndex;

        /// <summary>
        /// 静态实例
        /// </summary>
        public static F_HR_0403 Instance
        {
            get
            {
                // After the form is closed this field is null again, so the next access builds a
                // new form instead of returning the closed one.
                if (_instance == null)
                {
                    _instance = new F_HR_0403();
                }
                return _instance;
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public F_HR_0403()
        {
            InitializeComponent();
            // Replaces the designer texts with resource strings. The controls only exist after
            // InitializeComponent, so this call has to come second.
            SetFromTitleInfo();
        }

        private void dgvStaff_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgvStaff.CurrentCell != null)
                {
                    // Only the row index is kept. The column of the entered cell does not matter
                    // for restoring the selection.
                    _selectedRowIndex = dgvStaff.CurrentCell.RowIndex;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        private void dgvStaff_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header cells report index -1. This check ignores double-clicks on the row or column
            // headers, so only data cells trigger approval.
            if (-1 < e.RowIndex && -1 < e.ColumnIndex)
            {
                // Uses the toolbar button's state, so anything that disabled or hid the button
                // also blocks this double-click path.
                if (tsbtnApprover.Enabled == true && tsbtnApprover.Visible == true)
                    tsbtnApprover_Click(sender, e);
            }
        }

        /// <summary>
        /// 审批员工离职信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnApprover_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvStaff.CurrentRow != null)
                {
                    // The keys and timestamps come from hidden bound columns of the current row.
                    // Their values are sent back to the service unchanged.
                    int staffID = Convert.ToInt32(dgvStaff.CurrentRow.Cells["StaffID"].Value);
                    DateTime sopTimeStamp = Convert.ToDateTime(dgvStaff.CurrentRow.Cells["SOPTimeStamp"].Value);
                    int recordID = Convert.ToInt32(dgvStaff.CurrentRow.Cells["StaffRecordID"].Value);
                    DateTime ropTimeStamp = Convert.ToDateTime(dgvStaff.CurrentRow.Cells["ROPTimeStamp"].Value);

                    // The record entity carries only the record ID, the record timestamp as
                    // OPTimeStamp, and the staff ID. The staff timestamp is passed as a separate
                    // argument.
                    StaffRecordEntity staffRecordEntity = new StaffRecordEntity();
                    staffRecordEntity.StaffRecordID = recordID;
                    staffRecordEntity.OPTimeStamp = ropTimeStamp;
                    staffRecordEntity.StaffID = staffID;
                    //审批界面
                    S_CMN_011 frmS_CMN_011 = new S_CMN_011();
                    // Any result other than OK ends the method without a service call.
                    if (frmS_CMN_011.ShowDialog() == DialogResult.OK)
                    {
                        // The decision and memo are read from the dialog after it has closed.
                        bool bolState = frmS_CMN_011.HRApprovalState;
                        string strMemo = frmS_CMN_011.ApprovalMemo;

                        // DoAsync returns object, so the result is cast. The delegate captures the
                        // locals prepared above.
                        HRResultEntity result = ((HRResultEntity)(DoAsync(delegate()
                        {
                            return HRModuleProxy.Service.SaveHRDimissionApprovalInfo(staffID, sopTimeStamp, staffRecordEntity, bolState, strMemo);
                        })));
                        // A positive status means success. The list is then reloaded so the
                        // approval state shown is current.
                        if (result.OperateStatus > 0)
                        {
                            MessageBox.Show(String.Format(Messages.MSG_CMN_I001, "员工离职", "审核"), Text, MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk);
                            // The reload restores _selectedRowIndex, so the same row stays
                            // selected, or the last row if the list got shorter.
                            btnSearch_Click(sender, e);
                        }
                        //违反唯一性约束 
                        else if (result.OperateStatus == -1)
                        {
                            MessageBox.Show(String.Format(Messages.MSG_HR_W006, "员工离职", "审核"), Text, MessageBoxButtons.OK,
                                            MessageBoxIcon.Warning);
                        }
                        //实体类已为最新数据
                        else if (result.OperateStatus == -2)
                        {
                            // Statuses -2 and -3 show the same message.
                            MessageBox.Show(Messages.MSG_CMN_W012, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        //表数据不是最新的
                        else if (result.OperateStatus == -3)
                        {
                            MessageBox.Show(Messages.MSG_CMN_W012, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            // Every other status, including 0 and anything below -3, gets the
                            // general failure message.
                            MessageBox.Show(String.Format(Messages.MSG_CMN_W001, "员工离职", "审核"), Text, MessageBoxButtons.OK,
                                            MessageBoxIcon.Warning);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        /// <summary>
        /// 更多条件查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnMoreCondition_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog starts from the current conditions, so reopening it shows what was
                // chosen before.
                HR_CMN_001 frmHR_CMN_001 = new HR_CMN_001();
                frmHR_CMN_001.StaffEntity = _staffEntity;
                if (frmHR_CMN_001.ShowDialog() == DialogResult.OK)
                {
                    // The text box only displays a summary. The entity assigned next is what the
                    // query actually uses.
                    txtOtherWhere.Text = frmHR_CMN_001.StaffEntity.GetSqlDispText();
                    _staffEntity = frmHR_CMN_001.StaffEntity;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        /// <summary>
        /// 自适应列宽
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnAdaptive_Click(object sender, EventArgs e)
        {
            // A one-off sizing of all columns to their cell contents. The grid's
            // IsAutoResizeColumns is false.
            dgvStaff.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 查询离职人员
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                //记录当前行数
                int position = _selectedRowIndex;
                // A null result leaves the grid and the inherited DataSource unchanged.
                DataSet dset = ((DataSet)(DoAsync(GetDataGridViewInfo)));
                if (dset != null)
                {
                    DataSource = dset;
                    if (DataSource != null && DataSource.Tables.Count > 0)
                    {
                        dgvStaff.DataSource = DataSource.Tables[0];
                        // An empty table is still bound, which clears the grid, and then the info
                        // message is shown.
                        if (DataSource.Tables[0].Rows.Count <= 0)
                        {
                            MessageBox.Show(Messages.MSG_CMN_I002, Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            //原位置大于数据总行数时，则将原位置为最大
                            if (position >= 0)
                            {
                                // Example: position 7 with 5 rows selects row 4, while position 2
                                // selects row 2. Setting CurrentCell raises CellEnter, which
                                // updates _selectedRowIndex to the row actually chosen.
                                if (position >= dset.Tables[0].Rows.Count)
                                {
                                    dgvStaff.Rows[dgvStaff.Rows.Count - 1].Selected = true;
                                    dgvStaff.CurrentCell = dgvStaff.Rows[dgvStaff.Rows.Count - 1].Cells["StaffCode"];
                                }
                                //刷新时，显示原选中位置的记录
                                else
                                {
                                    dgvStaff.Rows[position].Selected = true;
                                    dgvStaff.CurrentCell = dgvStaff.Rows[position].Cells["StaffCode"];
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        /// <summary>
        /// 清空条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearCondition_Click(object sender, EventArgs e)
        {
            txtStaffCode.Clear();
            txtStaffName.Clear();
            txtOtherWhere.Clear();

            // Clears the existing object rather than replacing it, so the next more-conditions
            // dialog opens empty.
            _staffEntity.ClearEntityValue();
        }

        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_HR_0403_Load(object sender, EventArgs e)
        {
            try
            {
                // Applies the current user's rights and function data to this form by name. A
                // failure is reported through ExceptionManager and the form stays open.
                FormPermissionManager.FormPermissionControl(Name, this, LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData, LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        /// <summary>
        /// 关闭 置空
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_HR_0403_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Lets Instance create a fresh form the next time it is opened.
            _instance = null;
        }

        #region 内部方法，自定义方法

        /// <summary>
        /// 设置画面显示文字
        /// </summary>
        private void SetFromTitleInfo()
        {
            Text = FormTitles.F_HR_0403;
            tsbtnApprover.Text = ButtonText.TSBTN_APPROVER;
            tsbtnAdaptive.Text = ButtonText.TSBTN_ADAPTIVE;
            tsbtnClose.Text = ButtonText.TSBTN_CLOSE;
            tsbtnMoreCondition.Text = ButtonText.TSBTN_MORECONDITION;
            btnSearch.Text = ButtonText.BTN_SEARCH;
            btnClearCondition.Text = ButtonText.BTN_CLEARCONDITION;
            // A literal title that drops the "▼" set in the designer.
            gbxCondition.Text = "查询条件";
        }

        /// <summary>
        /// 查询离职人员
        /// </summary>
        /// <returns></returns>
        private DataSet GetDataGridViewInfo()
        {
            // Convert runs first, so the code, name and fixed filters assigned afterwards take
            // precedence over any same-named values it copied.
            SearchStaffEntity cond = new SearchStaffEntity();
            //扩展条件赋值
            DataConvert.Convert(_staffEntity, cond);
            //查询条件
            cond.StaffCode = txtStaffCode.Text.Trim();
            cond.StaffName = txtStaffName.Text.Trim();
            // Fixes the query to dimission records with the valid value flag, whatever the extra
            // conditions hold.
            cond.Recordtype = (int)Constant.StaffRecordType.Dimission;
            cond.RValueflag = (int)Constant.ValueFlag.Valid;

            //绑定表格的数据源
           return HRModuleProxy.Service.SearchHrStaffApprove(cond);
        }
        #endregion
    }
}
