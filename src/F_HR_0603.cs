/*
 * Lists job-change (post adjustment) records awaiting approval in a read-only grid and lets the
 * user approve one of them through a dialog. Search conditions come from the two text boxes plus
 * an extra-condition entity edited in a separate dialog; the search merges them and fills the grid
 * from the HR service. The row index recorded on each cell entry is shared between the search and
 * the approval: after an approval the search re-runs and the same row position is reselected,
 * clamped to the new row count. One form instance is reused until it is closed.
 */
using System;
using System.Data;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Basics.DockPanel;
using Brisalin.LANLEVO.PRD.Basics.Library;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.Controls;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.Client.HRModule.Properties;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels.HRModule;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Client.HRModule
{
    /// <summary>
    ///  描述：职务调整审核
    /// </summary>
    public partial class F_HR_0603 : DockPanelBase
    {
        /// <summary>
        /// 表单静态对象
        /// </summary>
        private static F_HR_0603 _instance;

        /// <summary>
        /// Lazily creates the single form instance; it stays until FormClosed clears it, so a
        /// closed form is never handed out again.
        /// </summary>
        public static F_HR_0603 Instance
        {
            get 
            {
                if (_instance == null)
                {
                    _instance = new F_HR_0603();
                }
                return _instance;
            }
        }

        /// <summary>
        /// 选中DataGridView的当前行号
        /// </summary>
        private int _selectedRowIndex = 0;

        /// <summary>
        /// 员工实体，赋值查询界面录入的查询条件
        /// </summary>
        private HR_CMN_StaffEntity _staffEntity = new HR_CMN_StaffEntity();

        /// <summary>
        /// 构造函数
        /// </summary>
        public F_HR_0603()
        {
            InitializeComponent();
            // Permissions are applied against the form name and the logged-in user's rights right
            // after the controls exist, before titles and sizes are set.
            FormPermissionManager.FormPermissionControl(this.Name, this, LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData, LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);
            // Must run after InitializeComponent, because it overwrites designer sizes and texts
            // with resource values.
            SetFromTitleInfo();
        }

        /// <summary>
        /// 画面加载事件
        /// </summary>
        private void F_HR_0603_Load(object sender, EventArgs e)
        {

            try
            {
                // Permissions are applied again on load, so any change made to the controls
                // between construction and display is overridden by the user's rights.
                FormPermissionManager.FormPermissionControl(this.Name, this, LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData, LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);
                dgvStaffRecord.AutoGenerateColumns = false;
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 关闭画面事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_HR_0603_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clearing the static reference makes the next access to Instance build a new form
            // instead of returning the disposed one.
            _instance = null;
        }

        /// <summary>
        /// 点击查看Datagrid的明细信息
        /// </summary>
        private void dgvStaffRecord_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // CurrentCell is null while the grid is empty or being rebound, so the remembered
                // index keeps its previous value in that case.
                if (dgvStaffRecord.CurrentCell != null)
                {
                    //保存当前的行号
                    this._selectedRowIndex = dgvStaffRecord.CurrentCell.RowIndex;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 职务调整清单的一览项的双击事件
        /// </summary>
        private void dgvStaffRecord_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Row or column index -1 means a header was double-clicked, which is ignored; checking
            // Enabled and Visible keeps double-click from bypassing the permission state of the
            // approve button.
            if (e.RowIndex > -1 && e.ColumnIndex > -1 && this.tsbtnApprover.Enabled && this.tsbtnApprover.Visible)
            {
                tsbtnApprover_Click(sender, e);
            }
        }

        /// <summary>
        /// 点击”更多条件“按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnMoreCondition_Click(object sender, EventArgs e)
        {
            HR_CMN_001 form = new HR_CMN_001();
            // The dialog receives the current condition entity; only on OK are the summary text
            // and the stored entity replaced with the dialog's result.
            form.StaffEntity = this._staffEntity;
            if (form.ShowDialog() == DialogResult.OK)
            {
                txtOther.Text = form.StaffEntity.GetSqlDispText();
                _staffEntity = form.StaffEntity;
            }
        }

        /// <summary>
        /// 清空条件
        /// </summary>
        private void btnClearCondition_Click(object sender, EventArgs e)
        {
            txtStaffCode.Clear();
            txtStaffName.Clear();
            txtOther.Clear();
            // Resets the extra conditions held in the entity itself, so the next search no longer
            // carries them even though the summary box is already empty.
            _staffEntity.ClearEntityValue();
        }

        /// <summary>
        /// 关闭
        /// </summary>
        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 自适应列宽
        /// </summary>
        private void tsbtnAdaptive_Click(object sender, EventArgs e)
        {
            // Resizes once to fit the current contents; the grid's own automatic column resizing
            // stays off.
            this.dgvStaffRecord.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Rebinds the grid and reselects the remembered row; its exceptions reach the
                // catch below.
                GetDataGridViewInfo();

                // Zero rows shows the no-data message instead of moving the current cell, since
                // Rows[_selectedRowIndex] would not exist.
                if (((DataTable)dgvStaffRecord.DataSource).Rows.Count <= 0)
                {
                    MessageBox.Show(Messages.MSG_CMN_I002, this.Text, MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                }
                else
                {
                    // Approve reads CurrentRow, so the reselected row is made current as well.
                    dgvStaffRecord.CurrentCell = dgvStaffRecord.Rows[_selectedRowIndex].Cells["StaffCode"];
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 职务审批
        /// </summary>
        private void tsbtnApprover_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a current row (empty grid) the click does nothing.
                if (dgvStaffRecord.CurrentRow != null)
                {
                    // The IDs, target post and both timestamps come from hidden columns of the
                    // current row; an empty cell here fails conversion and is reported by the
                    // catch handler without opening the dialog.
                    int intStaffID = Convert.ToInt32(dgvStaffRecord.CurrentRow.Cells["StaffID"].Value);
                    DateTime sopTimeStamp = Convert.ToDateTime(dgvStaffRecord.CurrentRow.Cells["SOPTIMESTAMP"].Value);

                    int intLRID = Convert.ToInt32(dgvStaffRecord.CurrentRow.Cells["StaffRecordID"].Value);
                    DateTime ropTimeStamp = Convert.ToDateTime(dgvStaffRecord.CurrentRow.Cells["ROPTIMESTAMP"].Value);

                    StaffRecordEntity staffRecordEntity = new StaffRecordEntity();
                    staffRecordEntity.StaffRecordID = intLRID;
                    staffRecordEntity.OPTimeStamp = ropTimeStamp;
                    staffRecordEntity.StaffID = intStaffID;
                    staffRecordEntity.TargetPost = Convert.ToInt32(dgvStaffRecord.CurrentRow.Cells["TargetPost"].Value);

                    //新增审核框
                    S_CMN_011 form = new S_CMN_011();
                    // Cancelling the approval dialog sends nothing to the service.
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        bool bolState = form.HRApprovalState;
                        string strMemo = form.ApprovalMemo;

                        // The staff ID and staff timestamp go as separate arguments next to the
                        // record entity carrying the record ID, record timestamp, staff ID and
                        // target post, together with the dialog's approve/reject choice and memo.
                        HRResultEntity res = (HRResultEntity)DoAsync(new AsyncMethod(delegate()
                        {
                            return HRModuleProxy.Service.SaveHRStaffPostApprovalInfo(intStaffID, sopTimeStamp, staffRecordEntity, bolState, strMemo);
                        }));
                        // Any positive status counts as success; -1, -2 and -3 map to specific
                        // warnings (-2 and -3 share one message), and every other value, including
                        // 0, gets the generic failure warning.
                        if (res.OperateStatus > 0)
                        {
                            MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "职务调整", "审核"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            // Re-running the search reloads the list and reselects the same row
                            // position, clamped if the approved record no longer appears.
                            btnSearch_Click(sender, e);
                        }
                        else if (res.OperateStatus == -1)
                        {
                            MessageBox.Show(string.Format(Messages.MSG_HR_W006, "职务调整", "审核"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else if (res.OperateStatus == -2)
                        {
                            MessageBox.Show(Messages.MSG_CMN_W012, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else if (res.OperateStatus == -3)
                        {
                            MessageBox.Show(Messages.MSG_CMN_W012, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "职务调整", "审核"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        #region "私有方法"

        /// <summary>
        /// Fixes toolbar and button heights and widths in code and replaces the designer texts with
        /// resource strings; the group box caption loses the designer's arrow suffix.
        /// </summary>
        private void SetFromTitleInfo()
        {
            tsrOperate.BackgroundImage = Resources.functionbackground;
            tsrOperate.Height = 35;
            toolStripSeparator1.Height = 25;
            toolStripSeparator1.Width = 6;
            tsbtnApprover.Height = 25;
            tsbtnMoreCondition.Height = 25;
            tsbtnAdaptive.Height = 25;
            tsbtnClose.Height = 25;
            btnSearch.Height = 30;
            btnSearch.Width = 85;
            btnClearCondition.Height = 30;
            btnClearCondition.Width = 85;
            this.dgvStaffRecord.ColumnHeadersHeight = 23;
            this.dgvStaffRecord.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvStaffRecord.AutoGenerateColumns = false;
            this.dgvStaffRecord.AutoGenerateColumns = false;
            this.Text = FormTitles.F_HR_0603;
            this.tsbtnApprover.Text = ButtonText.TSBTN_APPROVER;
            this.tsbtnAdaptive.Text = ButtonText.TSBTN_ADAPTIVE;
            this.tsbtnClose.Text = ButtonText.TSBTN_CLOSE;
            this.tsbtnMoreCondition.Text = ButtonText.TSBTN_MORECONDITION;
            this.btnSearch.Text = ButtonText.BTN_SEARCH;
            this.btnClearCondition.Text = ButtonText.BTN_CLEARCONDITION;
            this.gbxCondition.Text = "查询条件";
        }

        /// <summary>
        /// 查询职务调整数据信息  组织一览
        /// </summary>
        private void GetDataGridViewInfo()
        {
            try
            {
                SearchStaffEntity staffEntity = new SearchStaffEntity();
                // Starts the search entity from the extra-condition entity; the four assignments
                // below come afterwards, so code, name, record type and valid flag always take
                // these values whatever the conversion set.
                DataConvert.Convert(_staffEntity, staffEntity);

                staffEntity.StaffCode = txtStaffCode.Text.Trim();
                staffEntity.StaffName = txtStaffName.Text.Trim();
                // Restricts results to post-adjustment records that are flagged valid.
                staffEntity.Recordtype = Convert.ToInt32(Constant.StaffRecordType.PostAdjustment);
                staffEntity.RValueflag =
                    Convert.ToInt32(Constant.ValueFlag.Valid);

                DataSet ds = (DataSet)DoAsync(new AsyncMethod(delegate()
                {
                    return HRModuleProxy.Service.SearchHrStaffApprove(staffEntity);
                }));

                // A null result or a set without tables clears the grid and warns here;
                // btnSearch_Click then finds no data source.
                if (ds != null && ds.Tables.Count > 0)
                {
                    //将当前的DataGrivView的当前行号赋给该变量
                    int selectRow = this._selectedRowIndex;
                    // Rebinding fires CellEnter, which can overwrite _selectedRowIndex, so the
                    // value saved just before is used for reselection.
                    dgvStaffRecord.DataSource = ds.Tables[0];
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        //如果当前的DataGrivView中的行数大于该行好
                        if (dgvStaffRecord.Rows.Count > selectRow)
                        {
                            // Example: remembered index 3 and 10 rows returned keeps row 3
                            // selected.
                            this._selectedRowIndex = selectRow;
                            dgvStaffRecord.Rows[selectRow].Selected = true;
                        }
                        //小于
                        else if (dgvStaffRecord.Rows.Count <= selectRow)
                        {
                            // Example: remembered index 7 but only 5 rows returned selects the
                            // last row, index 4, and stores 4 for the next search.
                            this._selectedRowIndex = dgvStaffRecord.Rows.Count - 1;
                            dgvStaffRecord.Rows[dgvStaffRecord.Rows.Count - 1].Selected = true;
                        }
                    }
                }
                else
                {
                    dgvStaffRecord.DataSource = null;
                    MessageBox.Show(Messages.MSG_CMN_I002, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                // Rethrows so the calling event handler's catch reports the error with its own
                // method name.
                throw ex;
            }
        }

        #endregion
    }
}
