/*
 * Searches staff records of the BecomePositive record type through HRModuleProxy, shows them in
 * dgvStaff, and opens F_HR_0302 to add or edit one, after which the grid is reloaded with just the
 * records the dialog returns. Search conditions come from the two text boxes plus _staffEntity,
 * which HR_CMN_001 edits and which persists between searches until cleared. _staffIDList narrows
 * the next search to IDs from the dialog, and btnSearch_Click resets it to null so a normal search
 * is not narrowed. _selecedRow is kept up to date by CellEnter so a fresh search can reselect the
 * same row position. Instance hands out one form, and FormClosed resets it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Basics.DockPanel;
using Brisalin.LANLEVO.PRD.Basics.Library;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.Client.HRModule.Properties;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels.HRModule;
using Brisalin.LANLEVO.PRD.WCF.Proxys;


namespace Brisalin.LANLEVO.PRD.Client.HRModule
{
    public partial class F_HR_0301 : DockPanelBase
    {
        #region Fields

        /// <summary>
        /// Shared form returned by Instance; F_HR_0301_FormClosed sets it back to null.
        /// </summary>
        private static F_HR_0301 _instance;

        /// <summary>
        /// Row index of the grid's current cell, written by dgvStaff_CellEnter and read by
        /// btnSearch_Click to reselect a row after reloading. Starts at 0.
        /// </summary>
        private int _selecedRow;

        private int _staffRecordID;

        /// <summary>
        /// Record IDs returned by F_HR_0302; when non-empty, SearchHrStaffAndRecordList sends them
        /// as RStaffRecordIDList so only those records come back.
        /// </summary>
        private int[] _staffIDList;

        /// <summary>
        /// Extra conditions from HR_CMN_001, copied into the search entity on each query and
        /// emptied in place by btnClearCondition_Click.
        /// </summary>
        private HR_CMN_StaffEntity _staffEntity = new HR_CMN_StaffEntity();
               
        #endregion

        #region Constructor

        /// <summary>
        /// 构造函数
        /// </summary>
        public F_HR_0301()
        {
            // Must run first: it creates the controls whose designer texts the following lines
            // replace with shared resource strings.
            this.InitializeComponent();

            tsbtnAdd.Text = ButtonText.TSBTN_ADD;
            tsbtnEdit.Text = ButtonText.TSBTN_EDIT;
            tsbtnDisable.Text = ButtonText.TSBTN_DISABLE;
            tsbtnAdaptive.Text = ButtonText.TSBTN_ADAPTIVE;
            tsbtnClose.Text = ButtonText.TSBTN_CLOSE;
            tsbtnMoreCondition.Text = ButtonText.TSBTN_MORECONDITION;

            btnSearch.Text = ButtonText.BTN_SEARCH;
            btnClearCondition.Text = ButtonText.BTN_CLEARCONDITION;

            this.Text = FormTitles.F_HR_0301;
            // Replaces the designer caption, which has an arrow suffix, with the plain text.
            this.gbxCondition.Text = "查询条件";
        }

        #endregion

        #region Properties

        /// <summary>
        /// 界面实例
        /// </summary>      
        public static F_HR_0301 Instance
        {
            get
            {
                // Builds the form on first access, and again after a close has reset the field.
                if (_instance == null)
                {
                    _instance = new F_HR_0301();
                }
                return _instance;
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// 双击员工信息,进入编辑页面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvStaff_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Negative indices mean a header was double-clicked. Checking Enabled and Visible
            // applies the same permission and selection state as the toolbar button, so a
            // double-click cannot open editing that the button would not allow.
            if (e.RowIndex > -1 && e.ColumnIndex > -1 && this.tsbtnEdit.Enabled && this.tsbtnEdit.Visible)
            {
                tsbtnEdit_Click(sender, e);
            }
        }

        /// <summary>
        /// 行改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvStaff_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Guards the CurrentCell read when the grid is empty.
            if (dgvStaff.Rows.Count > 0)
            {
                _selecedRow = dgvStaff.CurrentCell.RowIndex;
            }
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 自适应列宽
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnAdaptive_Click(object sender, EventArgs e)
        {
            this.dgvStaff.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        /// <summary>
        /// 更多条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnMoreCondition_Click(object sender, EventArgs e)
        {
            // The dialog gets the current condition entity. On OK, its display text fills the
            // read-only txtOther and its entity replaces _staffEntity; on cancel both stay
            // unchanged.
            HR_CMN_001 hr_CMN_001 = new HR_CMN_001();
            hr_CMN_001.StaffEntity = _staffEntity;
            if (hr_CMN_001.ShowDialog() == DialogResult.OK)
            {
                this.txtOther.Text = hr_CMN_001.StaffEntity.GetSqlDispText();
                _staffEntity = hr_CMN_001.StaffEntity;
            }
        }

        /// <summary>
        /// 清空条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearCondition_Click(object sender, EventArgs e)
        {
            this.txtStaffCode.Clear();
            this.txtStaffName.Clear();
            this.txtOther.Clear();
            // Resets the same entity object rather than replacing it, so later searches send no
            // extra conditions.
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
                // Drops any ID filter left by an add or edit, so the search uses only the
                // condition fields.
                _staffIDList = null;
                // Copied before the reload because binding a new table moves the current cell,
                // which can raise CellEnter and overwrite _selecedRow.
                int selectrow = _selecedRow;
                this.btnSearch.Enabled = false;
                this.btnClearCondition.Enabled = false;
                // Buttons stay disabled while the query runs, so the user cannot start a second
                // search before this one returns.
                DataSet dataSet = (DataSet)DoAsync(new AsyncMethod(SearchHrStaffAndRecordList));
               
                //查询回来时为解决重复查询
                this.btnSearch.Enabled = true;
                this.btnClearCondition.Enabled = true;

                if (dataSet != null)
                {
                    // Keeps the whole result on the form as well as binding its first table to the
                    // grid.
                    this.DataSource = dataSet;
                    if (this.DataSource != null && this.DataSource.Tables.Count > 0)
                    {
                        this.dgvStaff.DataSource = this.DataSource.Tables[0];
                        if (this.DataSource.Tables[0].Rows.Count <= 0)
                        {
                            MessageBox.Show(Messages.MSG_CMN_I002, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else//若判断不为空，则
                        {
                            // Reselects the old row position, clamped to the last row: with row 7
                            // selected and 5 rows returned, row 4 is chosen. StaffCode is used
                            // because the first two columns are hidden, and the current cell must
                            // be visible.
                            if (selectrow >= 0)
                            {
                                if (selectrow >= dataSet.Tables[0].Rows.Count)
                                {
                                    this.dgvStaff.Rows[this.dgvStaff.Rows.Count-1].Selected = true;
                                    this.dgvStaff.CurrentCell = this.dgvStaff.Rows[this.dgvStaff.Rows.Count-1].Cells["StaffCode"];
                                }
                                else
                                {
                                    this.dgvStaff.Rows[selectrow].Selected = true;
                                    this.dgvStaff.CurrentCell = this.dgvStaff.Rows[selectrow].Cells["StaffCode"];
                                }
                            }
                        }

                    }
                }
                // Runs whatever the result, so Edit and Disable track whether the grid now has a
                // current cell.
                SetToolStripButtonEnable();
            }
            catch (Exception ex)
            {
                // The exception skipped the normal re-enable lines, so the buttons are restored
                // here.
                this.btnSearch.Enabled = true;
                this.btnClearCondition.Enabled = true;
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_HR_0301_Load(object sender, EventArgs e)
        {
            try
            {
                //设置每个button的权限
                FormPermissionManager.FormPermissionControl(this.Name, this, LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData, LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);
                // Only the designer columns, bound by DataPropertyName, are shown; other result
                // columns are not added.
                this.dgvStaff.AutoGenerateColumns = false;
                // At load the grid has no data, so Edit and Disable start disabled.
                SetToolStripButtonEnable();
                //暂时不显示停用按钮
                this.tsbtnDisable.Visible = false;
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 新建
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Add mode passes -1 for both the staff ID and the record ID.
                F_HR_0302 hr_0302 = new F_HR_0302(Constant.FormMode.Add, -1, -1);
                DialogResult dialogResult = hr_0302.ShowDialog();
                if (dialogResult == DialogResult.OK)
                {
                    // The reload is narrowed to the records the dialog saved. If it returns no
                    // rows, the grid keeps its previous contents.
                    _staffIDList = hr_0302.StaffIDList.ToArray();
                    DataSet dataSet = (DataSet)DoAsync(new AsyncMethod(SearchHrStaffAndRecordList));
                    if (dataSet != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0)
                    {
                        this.dgvStaff.DataSource = null;
                        this.dgvStaff.DataSource = dataSet.Tables[0];
                        SetToolStripButtonEnable();
                        this.dgvStaff.ReadOnly = true;   //加锁
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvStaff.CurrentRow != null)
                {
                    
                    // Reads the hidden ID columns of the current row. A null value converts to 0,
                    // while a value that cannot be converted throws into the catch below.
                    int staffID = Convert.ToInt32(this.dgvStaff.CurrentRow.Cells["StaffID"].Value);
                    int staffRecordID = Convert.ToInt32(this.dgvStaff.CurrentRow.Cells["StaffRecordID"].Value);
                    F_HR_0302 hr_0302 = new F_HR_0302(Constant.FormMode.Edit, staffID, staffRecordID);
                    if (hr_0302.ShowDialog() == DialogResult.OK)
                    {
                        // As in tsbtnAdd_Click, the reload shows only the records the dialog
                        // reports.
                        _staffIDList = hr_0302.StaffIDList.ToArray();
                        DataSet dataSet = (DataSet)DoAsync(new AsyncMethod(SearchHrStaffAndRecordList));
                        if (dataSet != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0)
                        {
                            this.dgvStaff.DataSource = null;
                            this.dgvStaff.DataSource = dataSet.Tables[0];
                            SetToolStripButtonEnable();
                            this.dgvStaff.ReadOnly = true; //加锁
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 停用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnDisable_Click(object sender, EventArgs e)
        {
            try
            {
                    // Nothing is changed unless the user confirms.
                    DialogResult isDel = MessageBox.Show(string.Format(Messages.MSG_CMN_Q002, "该员工", "停用"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (isDel == DialogResult.Yes)
                    {

                        int staffRecordID = Convert.ToInt32(this.dgvStaff.CurrentRow.Cells["STAFFRECORDID"].Value);
                        _staffRecordID = staffRecordID;
                        // The lambda reads the field _staffRecordID, so the ID is stored in that field
                        // before the call runs.
                        HRResultEntity increase=(HRResultEntity)DoAsync(new AsyncMethod(()=>{return HRModuleProxy.Service.SetStaffRecordValueFlag(_staffRecordID);}));
                        // Locks the grid again whatever the service returned.
                        this.dgvStaff.ReadOnly = true;
                        // A positive status means success, and the full re-search then clears any
                        // ID filter and reselects the row. Status -5 has its own warning, and any
                        // other value shows the generic failure message.
                        if (increase.OperateStatus>0)
                        {
                            MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "员工转正", "停用"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            btnSearch_Click(sender, e);
                        }
                        else if(increase.OperateStatus==-5)
                        {
                            MessageBox.Show(Messages.MSG_HR_W002, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "员工转正", "停用"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }

            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 关闭前释放资源
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_HR_0301_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Lets the next Instance access build a new form instead of returning the closed one.
            _instance = null;
        }

        #endregion

        #region Methods

        /// <summary>
        /// 查询 员工与员工记录
        /// </summary>
        /// <returns></returns>
        private DataSet SearchHrStaffAndRecordList()
        {
            SearchStaffEntity hrEntity = new SearchStaffEntity();
            // Extra conditions are copied first, so the code and name typed into the text boxes
            // override any matching values in the copy.
            DataConvert.Convert(_staffEntity, hrEntity);

            hrEntity.StaffCode = this.txtStaffCode.Text.Trim();
            hrEntity.StaffName = this.txtStaffName.Text.Trim();
            // GetHashCode on an int-based enum yields its numeric value, so the query is fixed to
            // valid BecomePositive records.
            hrEntity.Recordtype = Constant.StaffRecordType.BecomePositive.GetHashCode();
            hrEntity.RValueflag = Constant.ValueFlag.Valid.GetHashCode();

            // An empty array is treated like null and leaves the query unnarrowed.
            if (_staffIDList != null && _staffIDList.Length > 0)
            {
                hrEntity.RStaffRecordIDList = _staffIDList;
            }

            // Callers run this through DoAsync and cast the object it returns back to DataSet.
            return HRModuleProxy.Service.SearchHrStaffAndRecord(hrEntity);
        }

        /// <summary>
        /// ToolStripButton 是否可用
        /// </summary>
        private void SetToolStripButtonEnable()
        {
            // CurrentCell is null when the grid is unbound or has no rows.
            if (this.dgvStaff.CurrentCell != null)
            {
                this.tsbtnEdit.Enabled = true;
                this.tsbtnDisable.Enabled = true;
            }
            else
            {
                this.tsbtnEdit.Enabled = false;
                this.tsbtnDisable.Enabled = false;
            }
        }

        #endregion
    }
}
