/*
 * Lists job-adjustment staff records from the HR service and opens F_HR_0502 to create or edit
 * them. The search path is: staff code, staff name and the extra criteria picked in HR_CMN_001
 * (kept in _staffEntity) go into a SearchStaffEntity in GetDataGridViewInfo, which calls
 * SearchHrStaffAndRecord through DoAsync, binds the first returned table and restores the selected
 * row from _selectedRowIndex. After an add or edit dialog returns OK, _staffIDList holds the IDs
 * it reports and narrows the next reload to those records; a manual search clears it. Only
 * unapproved job-adjustment rows can be edited, and double-clicking a row goes through the same
 * edit path.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Reflection;

using Brisalin.LANLEVO.PRD.Basics.DockPanel;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.Library;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;

using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.Client.CommonModule;

using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels.HRModule;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Client.HRModule
{
    /// <summary>
    ///          <手工调整-工种调整申请> 
    /// </summary>  
    public partial class F_HR_0501 : DockPanelBase
    {
        #region "常量定义"
        /// <summary>
        /// Row index of the grid's current cell, kept up to date by CellEnter. Each reload tries to
        /// reselect this row, or the last row if the new result is shorter. It starts at 0, so the
        /// first load selects the first row.
        /// </summary>
        private int _selectedRowIndex=0;                         //选择记录的行数
        #endregion

        #region "DataSet数据源"
        /// <summary>
        /// Backs the Instance property so callers share one form. FormClosed sets it back to null.
        /// </summary>
        private static F_HR_0501 _instance;     //用于存储form的实例
        /// <summary>
        /// Holds the extra criteria edited in HR_CMN_001. GetDataGridViewInfo copies it into every
        /// search, and the clear button resets it in place.
        /// </summary>
        private HR_CMN_StaffEntity _staffEntity = new HR_CMN_StaffEntity(); //员工信息实体类
        /// <summary>
        /// IDs returned by F_HR_0502 after a save. When non-empty, they are sent as
        /// RStaffRecordIDList so the reload shows just those records. btnSearch_Click nulls it so a
        /// user search is not narrowed.
        /// </summary>
        int[] _staffIDList;
        #endregion

        #region "构造函数"
        /// <summary>
        /// 构造器.
        /// </summary>
        ///
        public F_HR_0501()
        {
            // Must run first, because the permission call and SetFromTitleInfo work on the
            // controls it creates.
            InitializeComponent();

            //初始化权限
            FormPermissionManager.FormPermissionControl(this.Name, this,
                LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData,
                LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);

            // 设置画面初期化
            SetFromTitleInfo();
        }

        /// <summary>
        /// 该类的一个静态实例.
        /// </summary>
        public static F_HR_0501 Instance
        {
            get
            {
                // A new form is built on first access, and again after a close, because FormClosed
                // nulls the field; a disposed form is therefore never handed out.
                if (_instance == null)
                {
                    _instance = new F_HR_0501();
                }
                return _instance;
            }
        }
        #endregion

        #region "画面控件事件"
        /// <summary>
        /// 画面Load事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_HR_0501_Load(object sender, EventArgs e)
        {
            // Repeats the constructor's permission call, then prepares the grid and toolbar before
            // any data is bound.
            try
            {
                //初始化权限
                FormPermissionManager.FormPermissionControl(this.Name, this,
                    LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData,
                    LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);
                
                // 画面控件数据绑定源设定
                dgvStaffRecord.AutoGenerateColumns = false;

                // The grid has no rows yet, so CurrentCell is null and Edit stays disabled until a
                // search fills it. The Disable button is hidden after the permission call, so it
                // stays hidden whatever rights the user has.
                SetToolStripButtonEnable();
                //隐藏停用按钮
                tsbtnDisable.Visible = false;
            }
            catch (Exception ex)
            {
                // Errors are passed to ExceptionManager with the form, method and title instead of
                // escaping the event handler; the other handlers follow the same pattern.
                ExceptionManager.HandleEventException(ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        private void F_HR_0501_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Lets Instance create a fresh form next time instead of returning this closed one.
            _instance = null;
        }

        private void dgvStaffRecord_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                //记录当前选择行
                if (this.dgvStaffRecord.CurrentCell != null)
                {
                    // This is the row that btnSearch_Click and GetDataGridViewInfo try to reselect
                    // after a reload. Setting CurrentCell in those methods also fires this event,
                    // which keeps the index in step.
                    _selectedRowIndex = this.dgvStaffRecord.CurrentCell.RowIndex;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }
        #endregion

        #region "工具栏事件"
        
        /// <summary>
        /// 更多条件按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnMoreCondition_Click(object sender, EventArgs e)
        {
            // The dialog edits the current criteria object, so it opens showing what was chosen
            // before.
            HR_CMN_001 f_HR_CMN_001 = new HR_CMN_001();
            f_HR_CMN_001.StaffEntity = _staffEntity;
            // Only OK changes anything; on Cancel the earlier criteria and their text stay as they
            // were.
            if (f_HR_CMN_001.ShowDialog() == DialogResult.OK)
            {
                // The readable form of the criteria is shown in txtOther, which is disabled and
                // read-only, so this dialog is the only way to change it.
                txtOther.Text = f_HR_CMN_001.StaffEntity.GetSqlDispText();
                _staffEntity = f_HR_CMN_001.StaffEntity;
            }
        }
        
        /// <summary>
        /// 清除条件按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearCondition_Click(object sender, EventArgs e)
        {
            txtStaffCode.Clear();
            txtStaffName.Clear();
            txtOther.Clear();
            // Resets the shared criteria object in place, so the next search and the next
            // HR_CMN_001 dialog both start empty.
            _staffEntity.ClearEntityValue();
        }

        /// <summary>
        /// 关闭按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which clears the shared instance.
            this.Close();
        }

        /// <summary>
        /// 自适应列宽按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnAdaptive_Click(object sender, EventArgs e)
        {
            // One-off resize that measures every cell and header, including rows scrolled out of
            // view; later reloads do not redo it.
            this.dgvStaffRecord.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }
        #endregion        

        #region "按钮事件"
        /// <summary>
        /// 查询按钮事件,通过人员编码/名称查询,其中人员还要满足更多条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Dropping the saved ID list makes a user search return every matching record, not
                // only those last saved from F_HR_0502.
                this._staffIDList = null;
                // Snapshot of the selected row before the reload. Example: row 7 was selected and
                // the new result has 5 rows, so 7 < 5 fails and the else branch selects row 4, the
                // last one.
                int selectRecord = _selectedRowIndex;
                //绑定数据列表
                GetDataGridViewInfo();

                //查询结果处理
                if (((DataTable)dgvStaffRecord.DataSource).Rows.Count <= 0)
                {
                    // Empty result: the grid is bound to a table with no rows, and the user is
                    // told nothing was found.
                    MessageBox.Show(Messages.MSG_CMN_I002, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                if (((DataTable)dgvStaffRecord.DataSource).Rows.Count > 0 && selectRecord >= 0)
                {
                    if (selectRecord < ((DataTable)dgvStaffRecord.DataSource).Rows.Count)
                    {
                        dgvStaffRecord.Rows[selectRecord].Selected = true;
                        // Making the StaffCode cell current moves the grid's current row, which is
                        // the row Edit and Disable act on.
                        this.dgvStaffRecord.CurrentCell = dgvStaffRecord.Rows[selectRecord].Cells["StaffCode"];
                    }
                    else
                    {
                        dgvStaffRecord.Rows[dgvStaffRecord.Rows.Count - 1].Selected = true;
                        this.dgvStaffRecord.CurrentCell = dgvStaffRecord.Rows[dgvStaffRecord.Rows.Count - 1].Cells["StaffCode"];
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        /// <summary>
        /// 添加工种调整按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnAdd_Click(object sender, EventArgs e)
        {
            try {
                //显示工种调整画面
                F_HR_0502 frmF_HR_0502 = new F_HR_0502(Constant.FormMode.Add, -1, -1);
                if (frmF_HR_0502.ShowDialog().Equals(DialogResult.OK)) {
                    // Stores the returned IDs as an array so the reload below shows only the
                    // records just saved.
                    _staffIDList = frmF_HR_0502.StaffIDList.ToArray();
                    GetDataGridViewInfo();
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        /// <summary>
        /// 编辑工种调整按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                //显示工种调整画面
                if (this.dgvStaffRecord.CurrentRow != null)
                {
                    // The hidden ApprovalStatus and RecordType columns must have values, because
                    // the check below calls ToString on them.
                    if (dgvStaffRecord.CurrentRow.Cells["ApprovalStatus"].Value == null ||
                        dgvStaffRecord.CurrentRow.Cells["RecordType"].Value == null)
                    {
                        MessageBox.Show(string.Format(Messages.MSG_HR_W005, "工种调整"),
                            this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    string approvalStatus = dgvStaffRecord.CurrentRow.Cells["ApprovalStatus"].Value.ToString();
                    string recordType = dgvStaffRecord.CurrentRow.Cells["RecordType"].Value.ToString();
                    // Enum GetHashCode returns the enum's underlying integer, so this compares
                    // against the numeric status and type codes as strings. Only requests still in
                    // UnApproved status and of the AdjustJobs record type can be edited; anything else gets the
                    // warning below.
                    if (approvalStatus.Equals(Constant.ApprovalStatus.UnApproved.GetHashCode().ToString()) &&
                        recordType.Equals(Constant.StaffRecordType.AdjustJobs.GetHashCode().ToString()))
                    {
                        // Column lookup by name ignores case, so "StaffID" finds the STAFFID
                        // column.
                        int staffId = Convert.ToInt32(dgvStaffRecord.CurrentRow.Cells["StaffID"].Value);
                        int staffRecordId = Convert.ToInt32(dgvStaffRecord.CurrentRow.Cells["StaffRecordID"].Value);
                        F_HR_0502 frmF_HR_0502 =
                            new F_HR_0502(Constant.FormMode.Edit, staffId, staffRecordId);

                        // Only OK triggers a reload; on Cancel the grid keeps its current rows and
                        // filter.
                        if (frmF_HR_0502.ShowDialog().Equals(DialogResult.OK))
                        {
                            _staffIDList = frmF_HR_0502.StaffIDList.ToArray();
                            GetDataGridViewInfo();
                        }
                    }
                    else
                    {
                        // Reached for any row that is already past UnApproved or is not an
                        // AdjustJobs record.
                        MessageBox.Show(string.Format(Messages.MSG_CMN_W007, "已经审核过的数据不能编辑"),
                            this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        /// <summary>
        /// 列表双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvStaffRecord_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header cells have index -1 and are excluded. Requiring Edit to be enabled and
            // visible means a button hidden or disabled by permissions also blocks double-click
            // editing.
            if (e.RowIndex > -1 && e.ColumnIndex > -1
                && tsbtnEdit.Enabled == true && tsbtnEdit.Visible == true)
            {
                tsbtnEdit_Click(sender, e);
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// 停用工种调整按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnDisable_Click(object sender, EventArgs e)
        {
            try
            {
                // The grid is full-row-select with MultiSelect off, so at most one row is
                // selected; the record ID is read from CurrentRow.
                if (dgvStaffRecord.SelectedRows.Count == 0)
                {
                    return;
                }
                DialogResult result = MessageBox.Show(string.Format(Messages.MSG_CMN_Q002, "该工种调整申请", "停用"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    int staffRecordID = Convert.ToInt32(dgvStaffRecord.CurrentRow.Cells["StaffRecordID"].Value);
                    // DoAsync returns an object; the result is cast to HRResultEntity before its
                    // status is read.
                    HRResultEntity hrResultEntity = DoAsync(() => { return HRModuleProxy.Service.SetStaffRecordValueFlag(staffRecordID); }) as HRResultEntity;
                    dgvStaffRecord.ReadOnly = true;

                    // A positive status means success and re-runs the search, which also clears
                    // the saved ID list and reselects the row. -5 gets its own warning, and any
                    // other value gets the generic failure message.
                    if (hrResultEntity.OperateStatus > 0)
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "工种调整", "停用"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        btnSearch_Click(sender, e);
                    }
                    else if (hrResultEntity.OperateStatus == -5)
                    {
                        MessageBox.Show(Messages.MSG_HR_W002, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "工种调整", "停用"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }
        #endregion

        #region "公用Method"
        /// <summary>
        /// 设置画面标题及按钮文字
        /// </summary>
        ///
        private void SetFromTitleInfo()
        {
            // 画面按钮控件设定
            this.tsrOperate.BackgroundImage = HRModule.Properties.Resources.functionbackground;
            // Restates the designer's sizes at runtime: 35 for the strip, 25 for items, 30×85 for
            // the two buttons.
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
            this.dgvStaffRecord.AutoGenerateColumns = false;

            //窗体的标题
            this.Text = FormTitles.F_HR_0501;
            // Captions come from the shared ButtonText resources and replace the designer texts.
            this.tsbtnAdd.Text = ButtonText.TSBTN_ADD;
            this.tsbtnEdit.Text = ButtonText.TSBTN_EDIT;
            this.tsbtnDisable.Text = ButtonText.TSBTN_DISABLE;            
            this.tsbtnAdaptive.Text = ButtonText.TSBTN_ADAPTIVE;
            this.tsbtnClose.Text = ButtonText.TSBTN_CLOSE;
            this.tsbtnMoreCondition.Text = ButtonText.TSBTN_MORECONDITION;
            this.btnSearch.Text = ButtonText.BTN_SEARCH;
            this.btnClearCondition.Text = ButtonText.BTN_CLEARCONDITION;
            // Replaces the designer title "查询条件 ▼" with the plain text.
            this.gbxCondition.Text = "查询条件";
            return;

        }

        /// <summary>
        /// 设置工具条按钮状态
        /// </summary>
        ///
        private void SetToolStripButtonEnable()
        {
            //设置工具条状态
            if (this.dgvStaffRecord.CurrentCell != null)
            {
                // Edit is enabled whenever a current cell exists; the approval status and record
                // type are checked only when Edit is clicked.
                this.tsbtnEdit.Enabled = true;
            }
            else
            {
                this.tsbtnEdit.Enabled = false;
            }
            return;     
        }

        private void GetDataGridViewInfo()
        {
            try
            {
                SearchStaffEntity searchStaffEntity = new SearchStaffEntity();
                // Fills searchStaffEntity from the extra criteria first, so the trimmed code and
                // name set next override any code or name it copied.
                DataConvert.Convert(this._staffEntity, searchStaffEntity);
                searchStaffEntity.StaffCode = this.txtStaffCode.Text.Trim();
                searchStaffEntity.StaffName = this.txtStaffName.Text.Trim();
                // Always limit the search to job-change records with the Valid value flag, whatever
                // the extra criteria say.
                searchStaffEntity.Recordtype = Convert.ToInt32(Constant.StaffRecordType.AdjustJobs);
                searchStaffEntity.RValueflag = Convert.ToInt32(Constant.ValueFlag.Valid);
                // A null or empty ID list adds no ID filter.
                if (_staffIDList != null && _staffIDList.Length != 0)
                {
                    searchStaffEntity.RStaffRecordIDList = _staffIDList;
                }

                // Only the first table of the returned DataSet is bound.
                DataSet ds = DoAsync(() => { return HRModuleProxy.Service.SearchHrStaffAndRecord(searchStaffEntity); }) as DataSet;
                if (ds != null && ds.Tables.Count > 0)
                {
                    // Example: index 3 with 10 new rows keeps row 3; with 2 new rows it falls to
                    // row 1, and the stored index becomes 1.
                    int _selectRecord = _selectedRowIndex;
                    dgvStaffRecord.DataSource = ds.Tables[0];

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        if (dgvStaffRecord.Rows.Count > _selectRecord)
                        {
                            _selectedRowIndex = _selectRecord;
                            dgvStaffRecord.Rows[_selectRecord].Selected = true;
                            dgvStaffRecord.CurrentCell = dgvStaffRecord.Rows[_selectRecord].Cells["StaffCode"];
                        }
                        else if (dgvStaffRecord.Rows.Count <= _selectRecord)
                        {
                            _selectedRowIndex = dgvStaffRecord.Rows.Count - 1;
                            dgvStaffRecord.Rows[dgvStaffRecord.Rows.Count - 1].Selected = true;
                            dgvStaffRecord.CurrentCell = dgvStaffRecord.Rows[dgvStaffRecord.Rows.Count - 1].Cells["StaffCode"];
                        }
                        // Refreshes Edit's enabled state now that a current cell may exist.
                        SetToolStripButtonEnable();
                        dgvStaffRecord.ReadOnly = true;
                    }
                }
                else
                {
                    // No DataSet or no tables: the grid is unbound and a no-data warning is shown.
                    dgvStaffRecord.DataSource = null;
                    MessageBox.Show(Messages.MSG_CMN_I002, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                // Errors go back to the calling handler (search, add or edit), which reports them
                // through ExceptionManager.
                throw ex;
            }
        }
        #endregion

    }
}
