/*
 * Lists post-adjustment records for staff in a grid and opens the add and edit dialogs for them. A
 * query takes the staff code and name boxes, the extra conditions held in _staffEntity (set
 * through the more-conditions dialog), a fixed record type and a valid flag. It sends them to the
 * HR service and binds the first returned table to the grid. The selected row position is kept in
 * _selectedRowIndex across queries, so after rebinding the grid reselects the same index, or the
 * last row if fewer rows came back. After an add or edit dialog returns OK, the IDs it reports are
 * stored in _staffIDList and sent as RStaffRecordIDList to narrow the next query. A search clears
 * them again. One instance is cached in a static field, and that field is cleared when the form
 * closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;

using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.Client.HRModule.Properties;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels.HRModule;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.DockPanel;
using Brisalin.LANLEVO.PRD.Basics.Library;
using RCont = Brisalin.LANLEVO.PRD.Basics.BaseResources.Constant;
using RForm = Brisalin.LANLEVO.PRD.Basics.BaseResources.FormTitles;
using RButt = Brisalin.LANLEVO.PRD.Basics.BaseResources.ButtonText;
using RMsg = Brisalin.LANLEVO.PRD.Basics.BaseResources.Messages;

namespace Brisalin.LANLEVO.PRD.Client.HRModule
{
    /// <summary>
    /// 职务调整查询
    /// </summary>
    public partial class F_HR_0601 : DockPanelBase
    {
        /// <summary>
        /// Shared form instance handed out by Instance; reset to null in F_HR_0601_FormClosed so a
        /// closed form is never handed out again.
        /// </summary>
        private static F_HR_0601 _instance = null;

        /// <summary>
        /// Creates the form on first access, or on the first access after the previous one was
        /// closed, and returns the cached one otherwise.
        /// </summary>
        public static F_HR_0601 Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new F_HR_0601();
                }
                return _instance;
            }
        }

        #region 用于保存查询所选条件
            /// <summary>
            /// Extra query conditions; copied into the search entity by GetDataGridViewInfo,
            /// replaced by the more-conditions dialog on OK, and emptied in place by the clear
            /// button.
            /// </summary>
            HR_CMN_StaffEntity _staffEntity = new HR_CMN_StaffEntity();
        #endregion

        #region 用于保存当前选中行
        /// <summary>
        /// Last row index the user entered; starts at 0 so the first non-empty query selects the
        /// first row, and is used after each rebind to restore the position.
        /// </summary>
        int _selectedRowIndex = 0;
        #endregion

        #region 设置新增后跳转的记录
        /// <summary>
        /// 设置新增后跳转的记录
        /// </summary>
        private int[] _staffIDList = null;
        #endregion

        #region 构造
        /// <summary>
        /// 构造
        /// </summary>
        public F_HR_0601()
        {
            // Must run first, because the permission call and SetFromTitleInfo both touch the
            // controls it creates.
            InitializeComponent();
            // Permissions are applied here and again in Load, so controls hidden or disabled by
            // rights are already set before the form is shown.
            FormPermissionManager.FormPermissionControl(this.Name, this, LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData,
                LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);
            SetFromTitleInfo();
        }
        #endregion

        #region Load

        /// <summary>
        /// 载入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_HR_0601_Load(object sender, EventArgs e)
        {
            try
            {
                //权限控制
                FormPermissionManager.FormPermissionControl(this.Name, this, LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData,
                    LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);

                // Columns come from the designer and bind by DataPropertyName; with auto
                // generation off, other columns in the returned table are not added to the grid.
                dgvStaffRecord.AutoGenerateColumns = false;

                //设置操作按钮的可用性
                SetToolStripButtonEnable();

                // Set after the permission call, so the disable button stays hidden whatever the
                // rights allow.
                this.tsbtnDisable.Visible = false;
            }
            catch (Exception ex)
            {
                // Errors in the handler are reported through ExceptionManager rather than escaping
                // the Load event.
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        #endregion

        #region 关闭窗体

        /// <summary>
        /// 关闭窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_HR_0601_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clearing the static field makes the next Instance access build a new form instead of
            // returning this closed one.
            _instance = null;
        }

        #endregion

        #region 设置ToolStripButton的可用性
        /// <summary>
        /// 设置ToolStripButton的可用性
        /// </summary>
        private void SetToolStripButtonEnable()
        {
            // A current cell exists only when the grid is bound with at least one row, so Edit is
            // disabled on load and enabled after a query that finds rows.
            if (dgvStaffRecord.CurrentCell != null )
            {
                this.tsbtnEdit.Enabled = true;
            }
            else
            {
                this.tsbtnEdit.Enabled = false;
            }
        }
        #endregion

        #region 选中单元格事件
        /// <summary>
        /// 选中单元格事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvStaffRecord_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgvStaffRecord.CurrentCell != null)
                {
                    // Remembers the row so the next query can reselect the same position.
                    _selectedRowIndex = this.dgvStaffRecord.CurrentCell.RowIndex;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }


        #endregion //dgvStaffRecord_CellEnter

        #region 根据查询条件获取职务调整数据

        /// <summary>
        /// 获取DataGridView数据
        /// </summary>
        private void GetDataGridViewInfo()
        {
            try
            {
                // Conditions are copied from _staffEntity first; the assignments that follow run
                // later, so the text boxes and fixed filters take precedence over any values of
                // the same name from the copy.
                SearchStaffEntity searchStaffEntity = new SearchStaffEntity();
                DataConvert.Convert(_staffEntity, searchStaffEntity);
                searchStaffEntity.StaffCode = this.txtStaffCode.Text.Trim();
                searchStaffEntity.StaffName = this.txtStaffName.Text.Trim();
                // Limits results to post-adjustment records that carry the valid flag.
                searchStaffEntity.Recordtype = Convert.ToInt32(RCont.StaffRecordType.PostAdjustment);
                searchStaffEntity.RValueflag = Convert.ToInt32(RCont.ValueFlag.Valid);
                // Narrowing applies only after an add or edit set the list; btnSearch_Click nulls
                // it first, so a normal search is not restricted.
                if (this._staffIDList != null && this._staffIDList.Length > 0)
                {
                    searchStaffEntity.RStaffRecordIDList = this._staffIDList;
                }
                // The result is cast with as, so a null or non-DataSet result ends in the else
                // branch, which unbinds the grid and shows a warning.
                DataSet ds = DoAsync(() => HRModuleProxy.Service.SearchHrStaffAndRecord(searchStaffEntity)) as DataSet;
                if (ds != null && ds.Tables.Count > 0)
                {
                    // Copied before binding, because setting DataSource can move the current cell
                    // and fire CellEnter, which overwrites _selectedRowIndex.
                    int selectedRowIndex = _selectedRowIndex;

                    this.dgvStaffRecord.DataSource = ds.Tables[0];

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // Example: the previous index is 7. If 10 rows come back, row 7 is
                        // reselected; if 5 come back, 7 is not less than 5, so the last row, index
                        // 4, is selected and stored.
                        if (this.dgvStaffRecord.Rows.Count > selectedRowIndex)
                        {
                            _selectedRowIndex = selectedRowIndex;
                            this.dgvStaffRecord.Rows[selectedRowIndex].Selected = true;
                            this.dgvStaffRecord.CurrentCell = this.dgvStaffRecord.Rows[selectedRowIndex].Cells["StaffCode"];
                        }
                        else if (this.dgvStaffRecord.Rows.Count <= selectedRowIndex)
                        {
                            _selectedRowIndex = this.dgvStaffRecord.Rows.Count - 1;
                            this.dgvStaffRecord.Rows[this.dgvStaffRecord.Rows.Count - 1].Selected = true;
                            this.dgvStaffRecord.CurrentCell = this.dgvStaffRecord.Rows[this.dgvStaffRecord.Rows.Count - 1].Cells["StaffCode"];
                        }
                        this.SetToolStripButtonEnable();
                        // Reasserts read-only mode after rebinding.
                        this.dgvStaffRecord.ReadOnly = true;
                    }
                }
                else
                {
                    // A zero-row table does not reach this branch; it stays bound, and
                    // btnSearch_Click shows its own empty-result message.
                    dgvStaffRecord.DataSource = null;
                    MessageBox.Show(RMsg.MSG_CMN_I002, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                // Passes the error to the calling handler, whose catch block reports it.
                throw ex;
            }
        }

        #endregion

        #region 更多条件查询

        /// <summary>
        /// 更多条件查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnMoreCondition_Click(object sender, EventArgs e)
        {
            //员工条件查询
            HR_CMN_001 frmHR_CMN_001 = new HR_CMN_001();
            //把查询条件赋给
            frmHR_CMN_001.StaffEntity = _staffEntity;
            // Only on OK are the display text and the stored conditions replaced.
            if (frmHR_CMN_001.ShowDialog() == DialogResult.OK)
            {
                //把查询条件回写
                this.txtOther.Text = frmHR_CMN_001.StaffEntity.GetSqlDispText();
                // The dialog's entity becomes the condition source for the next query.
                _staffEntity = frmHR_CMN_001.StaffEntity;
            }
        }

        #endregion

        #region 清空条件查询
        /// <summary>
        /// 清空条件查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearCondition_Click(object sender, EventArgs e)
        {
            // Clears the entity in place instead of replacing it, so the next query and the next
            // dialog read the emptied object.
            this.txtStaffCode.Clear();
            this.txtStaffName.Clear();
            this.txtOther.Clear();
            _staffEntity.ClearEntityValue();
        }


        #endregion //btnClearCondition_Click

        #region 关闭

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which resets the cached instance.
            this.Close();
        }

        #endregion

        #region 自适应列宽

        private void tsbtnAdaptive_Click(object sender, EventArgs e)
        {
            // A one-off resize that fits every column to its current contents, header included;
            // later rebinds do not repeat it.
            this.dgvStaffRecord.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        #endregion //tsbtnAdaptive_Click

        #region 查询职务调整申请信息
        /// <summary>
        /// 查询职务调整申请信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                //保存需要再次定位的记录主键
                _staffIDList = null;
                // The index is captured before the query because rebinding can reset
                // _selectedRowIndex through CellEnter.
                int old = _selectedRowIndex;

                //根据查询条件获取职务调整数据
                this.GetDataGridViewInfo();

                // The cast holds because GetDataGridViewInfo only ever binds ds.Tables[0] or null.
                if (this.dgvStaffRecord.DataSource != null && 
                    ((DataTable)this.dgvStaffRecord.DataSource).Rows.Count <= 0)
                {
                    MessageBox.Show(RMsg.MSG_CMN_I002, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                } 

                // Repeats the reselection using the captured index. Example: old is 3 and 2 rows
                // return, so the last row, index 1, is selected.
                if (this.dgvStaffRecord.DataSource != null && 
                    ((DataTable)this.dgvStaffRecord.DataSource).Rows.Count > 0 && old >= 0)
                {
                    if (old >= ((DataTable)this.dgvStaffRecord.DataSource).Rows.Count)
                    {
                        this.dgvStaffRecord.Rows[this.dgvStaffRecord.Rows.Count - 1].Selected = true;
                        this.dgvStaffRecord.CurrentCell = this.dgvStaffRecord.Rows[this.dgvStaffRecord.Rows.Count - 1].Cells["StaffCode"];
                    }
                    else
                    { 
                        this.dgvStaffRecord.Rows[old].Selected = true;
                        this.dgvStaffRecord.CurrentCell = this.dgvStaffRecord.Rows[old].Cells["StaffCode"]; 
                    }

                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);

            }

        }

        #endregion //btnSearch_Click

        #region 职务调整的新增操作权限

        /// <summary>
        /// 职务调整的新增操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnAdd_Click(object sender, EventArgs e)
        {
            // Add mode passes -1 for both the staff ID and the record ID.
            try
            {
                //打开职务调整的界面，进行新增处理
                F_HR_0602 frmF_HR_0602 = new F_HR_0602(RCont.FormMode.Add, -1, -1);
                //如果新增成功，重新查询并定位新增的记录
                if (frmF_HR_0602.ShowDialog().Equals(DialogResult.OK))
                {
                    // The dialog's IDs narrow the refetch; they stay in force until the search
                    // button clears them.
                    this._staffIDList = frmF_HR_0602.StaffIDList.ToArray();
                    this.GetDataGridViewInfo();
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        #endregion

        #region  职务调整的编辑操作
        /// <summary>
        /// 职务调整的编辑操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                //获取当前选中行申请状态与记录类型
                if (dgvStaffRecord.CurrentRow != null)
                {
                    // Both hidden cells are checked for null before ToString is called on them
                    // below.
                    if (dgvStaffRecord.CurrentRow.Cells["ApprovalStatus"].Value == null ||
                        dgvStaffRecord.CurrentRow.Cells["RecordType"].Value == null)
                    {
                        MessageBox.Show(string.Format(RMsg.MSG_HR_W005, "职务调整"), Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        return;
                    }

                    // Cell values are compared as text, against the enum integers rendered as
                    // strings.
                    string ApprovalStatus = dgvStaffRecord.CurrentRow.Cells["ApprovalStatus"].Value.ToString();
                    string RecordType = dgvStaffRecord.CurrentRow.Cells["RecordType"].Value.ToString();

                    if (ApprovalStatus.Equals(RCont.ApprovalStatus.UnApproved.GetHashCode().ToString())
                        && RecordType.Equals(RCont.StaffRecordType.PostAdjustment.GetHashCode().ToString()))
                    {
                        // The edit form is opened only for rows whose hidden ApprovalStatus equals
                        // the UnApproved value and whose RecordType equals the PostAdjustment value; both are
                        // compared as the enum's integer rendered as text, because the grid cells
                        // hold the raw column values.
                        int staffID = Convert.ToInt32(this.dgvStaffRecord.CurrentRow.Cells["StaffID"].Value);
                        // StaffRecordID and the STAFFID column are hidden in the grid. Column-name
                        // lookup in the cell collection ignores case, so the staff ID lookup above
                        // finds STAFFID.
                        int staffRecordID = Convert.ToInt32(dgvStaffRecord.CurrentRow.Cells["StaffRecordID"].Value);
                        //打开职务调整编辑界面
                        F_HR_0602 frmF_HR_0602 = new F_HR_0602(RCont.FormMode.Edit,
                            staffID, staffRecordID);
                        // On OK the grid is refetched, narrowed to the IDs the dialog returns.
                        if (frmF_HR_0602.ShowDialog().Equals(DialogResult.OK))
                        {
                            _staffIDList = frmF_HR_0602.StaffIDList.ToArray();
                            this.GetDataGridViewInfo();
                        }
                    }
                    else
                    {
                        // Shown for rows that are not unapproved post adjustments.
                        MessageBox.Show(string.Format(RMsg.MSG_CMN_W007, "已经审核过的数据不能编辑"), Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }

        }

        /// <summary>
        /// 在列表上双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvStaffRecord_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header clicks report index -1, so only data cells open the editor.
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                // The double click follows the Edit button's enabled and visible state, so
                // permission and selection rules apply the same way as for the button.
                if (this.tsbtnEdit.Enabled && this.tsbtnEdit.Visible)
                {
                    this.tsbtnEdit_Click(sender, e);
                }
            }

        }

        #endregion //dgvStaffRecord_CellMouseDoubleClick

        #region 停用职务调整操作
        /// <summary>
        /// 停用职务调整操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnDisable_Click(object sender, EventArgs e)
        {
            try
            {
                // With full-row selection and MultiSelect off, at most one row can be selected;
                // with none, nothing happens.
                if (this.dgvStaffRecord.SelectedRows.Count == 0)
                {
                    return;
                }

                DialogResult result = MessageBox.Show(string.Format(RMsg.MSG_CMN_Q002, "该职务调整申请", "停用"), this.Text,
                                                          MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    // The value sent is the StaffRecordID of the current row, so only that single
                    // request is flagged.
                    int staffRecordID = Convert.ToInt32(this.dgvStaffRecord.CurrentRow.Cells["StaffRecordID"].Value);
                    // The result is cast with as and then dereferenced.
                    HRResultEntity resultEntity = DoAsync(() => HRModuleProxy.Service.SetStaffRecordValueFlag
                        (staffRecordID)) as HRResultEntity;
                    this.dgvStaffRecord.ReadOnly = true;
                    // A positive status is success and reruns the search, which clears
                    // _staffIDList and restores the previous row; -5 gets its own warning, and any
                    // other value shows the failure message.
                    if (resultEntity.OperateStatus > 0)
                    {
                        MessageBox.Show(string.Format(RMsg.MSG_CMN_I001, "职务调整", "停用"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.btnSearch_Click(sender, e);
                    }
                    else if (resultEntity.OperateStatus == -5)
                    {
                        MessageBox.Show(RMsg.MSG_HR_W002, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        MessageBox.Show(string.Format(RMsg.MSG_CMN_W001, "职务调整", "停用"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }            
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        #endregion //tsbtnDisable_Click

        #region 设置界面格式
        /// <summary>
        /// 设置界面格式
        /// </summary>
        private void SetFromTitleInfo()
        {
            // Sizes repeat the designer values at runtime; this must run after
            // InitializeComponent.
            this.tsrOperate.BackgroundImage = Resources.functionbackground;
            this.tsrOperate.Height = 35;
            this.toolStripSeparator1.Height = 25;
            this.toolStripSeparator1.Width = 6;
            this.tsbtnAdd.Height = 25;
            this.tsbtnEdit.Height = 25;
            this.tsbtnDisable.Height = 25;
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
            dgvStaffRecord.AutoGenerateColumns = false;

            // Resource strings replace the literal captions set in the designer.
            Text = RForm.F_HR_0601;
            //工具条按钮的名字
            this.tsbtnAdd.Text = RButt.TSBTN_ADD;
            this.tsbtnEdit.Text = RButt.TSBTN_EDIT;
            this.tsbtnDisable.Text = RButt.TSBTN_DISABLE;
            this.tsbtnAdaptive.Text = RButt.TSBTN_ADAPTIVE;
            this.tsbtnClose.Text = RButt.TSBTN_CLOSE;
            this.tsbtnMoreCondition.Text = RButt.TSBTN_MORECONDITION;
            //按钮的名字
            this.btnSearch.Text = RButt.BTN_SEARCH;
            this.btnClearCondition.Text = RButt.BTN_CLEARCONDITION;
            //容器控件
            this.gbxCondition.Text = "查询条件";
        }

        #endregion //SetFromTitleInfo
    }
}
