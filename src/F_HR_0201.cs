/*
 * Lists employee onboarding records in a grid and lets the user search them, open the add or edit
 * dialog, and disable a record. Every query goes through SearchHrStaffAndRecordList, run via
 * DoAsync. The query combines the code and name boxes, the extra criteria in _staffEntity and,
 * after an add or edit, the ID list the dialog returned. Four fields carry state between handlers:
 * _selecedRow is written by CellEnter and read by the search to restore the selection, and
 * _staffRecordID hands the selected record to the disable call. SetToolStripButtonEnable is called
 * after each rebind and row change so that Edit and Disable follow the current row's approval
 * status.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Basics.DockPanel;
using Brisalin.LANLEVO.PRD.Basics.Library;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels.HRModule;
using Brisalin.LANLEVO.PRD.WCF.Proxys;


namespace Brisalin.LANLEVO.PRD.Client.HRModule
{
    public partial class F_HR_0201 : DockPanelBase
    {

        #region 构造函数
        /// <summary>
        /// 人事助理 员工管理入口 实例
        /// </summary>
        private static F_HR_0201 _instance = null;
        /// <summary>
        /// Lazily creates a single shared form; F_HR_0103_FormClosed sets _instance back to null,
        /// so the next access after closing builds a fresh form instead of returning a disposed
        /// one.
        /// </summary>
        public static F_HR_0201 Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new F_HR_0201();
                }
                return _instance;
            }
        }


        /// <summary>
        /// 查询员工
        /// </summary>
        public F_HR_0201()
        {
            // InitializeComponent must run first, because the lines after it overwrite the
            // designer texts with the shared ButtonText and FormTitles strings.
            InitializeComponent();
            this.tsbtnAdd.Text = ButtonText.TSBTN_ADD;
            this.tsbtnEdit.Text = ButtonText.TSBTN_EDIT;
            this.tsbtnDisable.Text = ButtonText.TSBTN_DISABLE;
            this.tsbtnAdaptive.Text = ButtonText.TSBTN_ADAPTIVE;
            this.tsbtnClose.Text = ButtonText.TSBTN_CLOSE;
            this.tsbtnMoreCondition.Text = ButtonText.TSBTN_MORECONDITION;
            this.btnSearch.Text = ButtonText.BTN_SEARCH;
            this.btnClearCondition.Text = ButtonText.BTN_CLEARCONDITION;
            this.Text = FormTitles.F_HR_0201;
            this.gbxCondition.Text = "查询条件";
        }

        #endregion 构造函数

        #region 公共属性
        /// <summary>
        /// Extra search criteria chosen in the HR_CMN_001 dialog; copied into every query and reset
        /// by btnClearCondition_Click.
        /// </summary>
        private HR_CMN_StaffEntity _staffEntity = new HR_CMN_StaffEntity();
        /// <summary>
        /// Index of the last row the user entered, kept so that btnSearch_Click can put the
        /// selection back after rebinding.
        /// </summary>
        private int _selecedRow = 0;
        private int _staffRecordID = 0;
        /// <summary>
        /// Record IDs returned by the add/edit dialog; while it is non-empty, the query is
        /// restricted to these IDs, and btnSearch_Click sets it to null to widen the query again.
        /// </summary>
        private int[] _staffIDList;
        #endregion
        #region 事件处理区

        /// <summary>
        /// 关闭窗口时调用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_HR_0103_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Releases the singleton so Instance constructs a new form next time.
            F_HR_0201._instance = null;
        }

        /// <summary>
        /// 点击关闭按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 点击自适应按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnAdaptive_Click(object sender, EventArgs e)
        {
            this.dgvStaff.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }


        /// <summary>
        /// Opens the detail dialog in Add mode; on OK it reloads only the returned IDs, and it
        /// rebinds only when at least one row comes back, otherwise the grid keeps its old rows.
        /// </summary>
        private void tsbtnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                F_HR_0202 f_HR_0202 = new F_HR_0202(Constant.FormMode.Add);
                DialogResult dialogResult = f_HR_0202.ShowDialog();
                if (dialogResult == DialogResult.OK)
                {
                    _staffIDList = f_HR_0202.StaffIDList.ToArray();
                    DataSet ds = DoAsync(SearchHrStaffAndRecordList) as DataSet;
                    //从后台查询新建员工的数据源
                    if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        dgvStaff.DataSource = null;
                        dgvStaff.DataSource = ds.Tables[0];
                        SetToolStripButtonEnable();
                        dgvStaff.ReadOnly = true;
                    }
                }
            }
            catch (Exception ex)
            {

                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// AutoGenerateColumns is turned off so the grid shows only the designer columns, matched
        /// by DataPropertyName. With no data bound yet, SetToolStripButtonEnable disables Edit and
        /// Disable. The Disable button is hidden after the permission call, so it stays hidden
        /// whatever that call set.
        /// </summary>
        private void F_HR_0103_Load(object sender, EventArgs e)
        {
            try
            {
                FormPermissionManager.FormPermissionControl(this.Name, this, LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData,
                    LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);
                this.dgvStaff.AutoGenerateColumns = false;
                SetToolStripButtonEnable();
                this.tsbtnDisable.Visible = false;
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 设置工具栏上按钮是否可用
        /// </summary>
        private void SetToolStripButtonEnable()
        {
            // With no current cell (empty grid), both Edit and Disable are disabled.
            if (dgvStaff.CurrentCell != null)
            {
                tsbtnEdit.Enabled = true;
                tsbtnDisable.Enabled = true;
                // Reads the hidden ApprovalStatus column, so its cell must hold an integer value
                // for int.Parse to succeed.
                int CurrentApprovalstatus = int.Parse(dgvStaff.Rows[dgvStaff.CurrentCell.RowIndex].Cells["ApprovalStatus"].Value.ToString());

                // Approved, disable-approved and in-approval records cannot be edited or disabled;
                // any other status keeps both buttons enabled.
                if (CurrentApprovalstatus == (int)Constant.ApprovalStatus.Approved || CurrentApprovalstatus == (int)Constant.ApprovalStatus.DisableApprove || CurrentApprovalstatus == (int)Constant.ApprovalStatus.InApprove)
                {
                    tsbtnEdit.Enabled = false;
                    tsbtnDisable.Enabled = false;
                }
            }
            else
            {
                tsbtnEdit.Enabled = false;
                tsbtnDisable.Enabled = false;
            }
        }

        /// <summary>
        /// 清空查询条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearCondition_Click(object sender, EventArgs e)
        {

            this.txtStaffCode.Clear();
            this.txtStaffName.Clear();
            this.txtOther.Clear();
            // Clearing the entity as well as the boxes means the next search carries no extra
            // criteria.
            _staffEntity.ClearEntityValue();
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // A manual search drops the ID restriction left by an add or edit, so the full
                // result set is returned.
                _staffIDList = null;
                //缓存当前行
                int selectedRowIndex = _selecedRow;
                // Both buttons are disabled while the query runs so that a second search or a
                // clear cannot start in the middle. The catch block re-enables them if the query
                // throws.
                this.btnSearch.Enabled = false;
                this.btnClearCondition.Enabled = false;
                // The row index was cached above, before this call, because rebinding the grid can
                // raise CellEnter, which overwrites _selecedRow.
                DataSet ds = DoAsync(SearchHrStaffAndRecordList) as DataSet;
                this.btnSearch.Enabled = true;
                this.btnClearCondition.Enabled = true;
                if (ds != null)
                {
                    // The result is stored on the base form as well as bound to the grid.
                    base.DataSource = ds;
                    if (base.DataSource != null && base.DataSource.Tables.Count > 0)
                    {

                        dgvStaff.DataSource = base.DataSource.Tables[0];
                        if (base.DataSource.Tables[0].Rows.Count > 0)
                        {
                            //——将当前行转到修改前行的位置
                            if (selectedRowIndex >= 0)
                            {
                                // Clamps the restored selection. Example: row 7 was selected and
                                // the new result has 5 rows; 7 >= 5, so the last row (index 4)
                                // becomes current.
                                if (selectedRowIndex >= ds.Tables[0].Rows.Count) //修改时行数减少
                                {
                                    dgvStaff.Rows[dgvStaff.Rows.Count - 1].Selected = true;
                                    dgvStaff.CurrentCell = dgvStaff.Rows[dgvStaff.Rows.Count - 1].Cells["StaffCode"];
                                }
                                else
                                {
                                    dgvStaff.Rows[selectedRowIndex].Selected = true;
                                    dgvStaff.CurrentCell = dgvStaff.Rows[selectedRowIndex].Cells["StaffCode"];
                                }
                            }
                        }
                        else
                        {
                            // An empty result leaves the grid bound to the empty table and shows
                            // an information message.
                            MessageBox.Show(Messages.MSG_CMN_I002, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                // Runs after every outcome, so the buttons match whatever row is current after the
                // rebind.
                SetToolStripButtonEnable();
            }
            catch (Exception ex)
            {
                // Mirrors the re-enable above, because the exception skipped it.
                this.btnSearch.Enabled = true;
                this.btnClearCondition.Enabled = true;
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 点击关闭按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnClose_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 设置自适应列宽按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnAdaptive_Click_1(object sender, EventArgs e)
        {
            // Sizes each column to fit the content of all its cells, header included.
            this.dgvStaff.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        /// <summary>
        /// 点击更多条件按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnMoreCondition_Click(object sender, EventArgs e)
        {
            // The current criteria entity is handed to the dialog so that it opens with the
            // earlier choices.
            HR_CMN_001 HR_CMN_001 = new HR_CMN_001();
            HR_CMN_001.StaffEntity = _staffEntity;
            // On Cancel, both the criteria and the summary text stay unchanged.
            if (HR_CMN_001.ShowDialog() == DialogResult.OK)
            {
                // The read-only multiline box shows the criteria as text; the entity itself is
                // what the query uses.
                this.txtOther.Text = HR_CMN_001.StaffEntity.GetSqlDispText();
                _staffEntity = HR_CMN_001.StaffEntity;
            }
        }

        /// <summary>
        /// 点击停用按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnDisable_Click(object sender, EventArgs e)
        {
            try
            {
                // The user must confirm before anything is sent to the service.
                DialogResult dialogResult = MessageBox.Show(string.Format(Messages.MSG_CMN_Q002, "该员工", "停用"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    // The selected row's STAFFRECORDID is copied into _staffRecordID so the background
                    // call reads it as a field.
                    int staffrecordid = Convert.ToInt32(this.dgvStaff.CurrentRow.Cells["STAFFRECORDID"].Value);
                    _staffRecordID = staffrecordid;
                    // DoAsync returns object, so the result is cast to HRResultEntity here.
                    HRResultEntity hrresultEntity = (HRResultEntity)DoAsync(() =>
                    {                       
                        return HRModuleProxy.Service.SetStaffRecordValueFlag( _staffRecordID);
                        
                    });
                    dgvStaff.ReadOnly = true;
                    // A positive status means success. The search is then re-run, which keeps the
                    // selection on the same row index, clamped if the list got shorter.
                    if (hrresultEntity.OperateStatus > 0)
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "员工入职", "停用"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        btnSearch_Click(sender, e);
                    }
                    else if (hrresultEntity.OperateStatus == -5)
                    {
                        // Status -5 gets its own warning message; every other non-positive status
                        // gets the generic failure message.
                        MessageBox.Show(Messages.MSG_HR_W002, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {

                        MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "员工入职", "停用"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }

            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 点击编辑按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a current row, nothing happens.
                if (dgvStaff.CurrentRow != null)
                {
                    F_HR_0202 f_HR_0202 = new F_HR_0202(Constant.FormMode.Edit);

                    // The dialog receives the staff ID and the display names of gender, marital
                    // status, nationality and education straight from the grid cells.
                    f_HR_0202.StaffID = Convert.ToInt32(this.dgvStaff.CurrentRow.Cells["StaffID"].Value);
                    f_HR_0202.Gender = this.dgvStaff.CurrentRow.Cells["SGendername"].Value.ToString();
                    f_HR_0202.MaritalStatus = this.dgvStaff.CurrentRow.Cells["SMaritalstatusname"].Value.ToString();
                    f_HR_0202.NationalName = this.dgvStaff.CurrentRow.Cells["SNationalname"].Value.ToString();
                    f_HR_0202.Educational = this.dgvStaff.CurrentRow.Cells["SEducationalname"].Value.ToString();
                    // A DBNull record ID is not passed, so the dialog keeps its own default for
                    // StaffRecordID.
                    if (this.dgvStaff.CurrentRow.Cells["STAFFRECORDID"].Value != DBNull.Value)
                        f_HR_0202.StaffRecordID = Convert.ToInt32(this.dgvStaff.CurrentRow.Cells["STAFFRECORDID"].Value);
                    // On OK, the grid is reloaded the same way as after an add, limited to the IDs
                    // the dialog returns.
                    if (f_HR_0202.ShowDialog().Equals(DialogResult.OK))
                    {
                        _staffIDList = f_HR_0202.StaffIDList.ToArray();
                        DataSet ds = DoAsync(SearchHrStaffAndRecordList) as DataSet;

                        //从后台查询新建员工的数据源
                        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                        {
                            dgvStaff.DataSource = null;
                            dgvStaff.DataSource = ds.Tables[0];
                            SetToolStripButtonEnable();
                            dgvStaff.ReadOnly = true;
                        }
                    }

                }

            }
            catch (Exception ex)
            {

                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }

        }

        /// <summary>
        /// 行改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvStaff_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Refreshes the buttons on every cell entry, so moving between rows updates Edit and
            // Disable at once.
            this.SetToolStripButtonEnable();
            // Guards the read of CurrentCell; only a non-empty grid records a row index.
            if (dgvStaff.Rows.Count > 0)
            {
                _selecedRow = this.dgvStaff.CurrentCell.RowIndex;
            }

        }

        /// <summary>
        /// 双击打开编辑窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvStaff_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header double-clicks report index -1 and are ignored. Requiring Edit to be enabled
            // and visible makes the double-click follow the same approval-status and permission
            // rules as the button.
            if (e.RowIndex > -1 && e.ColumnIndex > -1 && this.tsbtnEdit.Enabled && this.tsbtnEdit.Visible)
            {
                int CurrentApprovalstatus = int.Parse(dgvStaff.Rows[dgvStaff.CurrentCell.RowIndex].Cells["ApprovalStatus"].Value.ToString());
                // Only unapproved records open the editor on double-click; other statuses that still
                // allow editing must use the Edit button.
                if (CurrentApprovalstatus == (int)Constant.ApprovalStatus.UnApproved)
                {
                    tsbtnEdit_Click(sender, e);
                }
            }
        }


        #endregion

        #region 异步查询

        /// <summary>
        /// 人事信息查询，返回数据集。人事信息列表
        /// </summary>
        /// <returns></returns>
        private DataSet SearchHrStaffAndRecordList()
        {
            // Builds the request used by every query on this form.
            SearchStaffEntity searchStaffEntity = new SearchStaffEntity();
            // Copies the extra criteria first, so the code and name set below take precedence over
            // any same-named values in the entity.
            Basics.Library.DataConvert.Convert(_staffEntity, searchStaffEntity);
            // Trimmed, so input made only of spaces becomes an empty code or name.
            searchStaffEntity.StaffCode = this.txtStaffCode.Text.Trim();
            searchStaffEntity.StaffName = this.txtStaffName.Text.Trim();
            //0-员工档案，1-员工履历
            searchStaffEntity.Recordtype = 1;
            // Only records flagged valid are requested.
            searchStaffEntity.RValueflag = (int)Constant.ValueFlag.Valid;
            // A null or empty ID list leaves RStaffRecordIDList unset, so the query is not limited
            // to specific records.
            if (_staffIDList != null && _staffIDList.Length != 0)
            {
                searchStaffEntity.RStaffRecordIDList = _staffIDList;
            }
            // The returned DataSet goes back through DoAsync to the caller, which checks for null
            // and empty tables before binding.
            return HRModuleProxy.Service.SearchHrStaffAndRecord(searchStaffEntity);
        }

        #endregion
    }
}
