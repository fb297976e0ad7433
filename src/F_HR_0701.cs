/*
 * Lists staff department-adjustment records in a grid and opens dialogs to add or edit them.
 * Search criteria come from three places: the code and name boxes, and a shared "more conditions"
 * entity that a dialog fills in. GetDataGridViewInfo merges all three into one search entity and
 * calls the HR service. It binds the first returned table to the grid and then restores the
 * selected row. The add, edit and disable actions all refresh the grid through that method, and
 * _selectedRowIndex carries the cursor position across each reload.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Reflection;

using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels.HRModule;
using Brisalin.LANLEVO.PRD.Basics.DockPanel;
using Brisalin.LANLEVO.PRD.Basics.Library;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Client.HRModule
{
    /// <Summary>
    /// F_HR_0701:部门调整
    /// </Summary>    
    public partial class F_HR_0701 : DockPanelBase
    {

        #region 成员变量
        /// <summary>
        /// Single shared form instance, created lazily by Instance and cleared in FormClosed.
        /// </summary>
        private static F_HR_0701 _instance;
        /// <summary>
        /// Row index last entered in the grid. It starts at 0, so the first search with results
        /// selects the first row.
        /// </summary>
        private int _selectedRowIndex;
        /// <summary>
        /// Record IDs returned by the add or edit dialog. When set and non-empty, the next load is
        /// narrowed to just those records; btnSearch_Click resets it to null so a plain search is
        /// not narrowed.
        /// </summary>
        private int[] _staffIDList;
        /// <summary>
        /// Extra search conditions chosen in HR_CMN_001. The same object is reused and cleared in
        /// place, and it is copied into every search entity.
        /// </summary>
        private HR_CMN_StaffEntity _staffEntity = new HR_CMN_StaffEntity();
        #endregion

        #region  构造函数
        public F_HR_0701()
        {
            InitializeComponent();
            // Applies the current user's rights and functions to this form's controls before the
            // titles and button texts are set.
            FormPermissionManager.FormPermissionControl(this.Name,
                                                   this,
                                                   LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData,
                                                   LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);
            SetFromTitleInfo();

        }
        #endregion

        #region 属性
        /// <summary>
        /// Lazy accessor. Because FormClosed sets _instance back to null, the next call after
        /// closing builds a new form instead of returning the disposed one.
        /// </summary>
        public static F_HR_0701 Instance
        {
            get
            {
                if (null == _instance)
                {
                    _instance = new F_HR_0701();
                }
                return _instance;
            }
        }
        #endregion

        #region 事件处理

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_HR_0701_Load(object sender, System.EventArgs e)
        {
            try
            {
                // Permission rules are applied again here, now through the Load event.
                FormPermissionManager.FormPermissionControl(this.Name,
                                           this,
                                           LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData,
                                           LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);
               
                // Columns are defined in the designer with DataPropertyName bindings, so
                // auto-generation is kept off; otherwise extra columns would appear for every
                // field in the returned table.
                dgvStaffRecord.AutoGenerateColumns = false;
                // The grid is still empty at this point, so this leaves Edit disabled until a
                // search returns rows.
                SetToolStripButtonEnable();
                // The disable button is hidden after load whatever the permission step set.
                tsbtnDisable.Visible = false;
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 窗体关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_HR_0701_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clearing the static reference lets Instance build a new form on its next use.
            _instance = null;
        }

        /// <summary>
        /// 当前的选中的行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvStaffRecord_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // CurrentCell can be null while the grid is rebound or empty, so only a real cell
                // updates the stored index.
                if (dgvStaffRecord.CurrentCell != null)
                {
                    _selectedRowIndex = dgvStaffRecord.CurrentCell.RowIndex;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 更多条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnMoreCondition_Click(object sender, EventArgs e)
        {
            // The current conditions are handed to the dialog, which edits that same entity.
            HR_CMN_001 staff = new HR_CMN_001();
            staff.StaffEntity = _staffEntity;
            if (staff.ShowDialog() == DialogResult.OK)
            {
                // The condition box shows the display text built from the chosen conditions. The
                // entity is only replaced when the dialog returns OK, so Cancel keeps the earlier
                // conditions.
                txtOther.Text = staff.StaffEntity.GetSqlDispText();
                _staffEntity = staff.StaffEntity;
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
            txtOther.Clear();
            // The entity is cleared in place rather than replaced, so the next search copies empty
            // extra conditions.
            _staffEntity.ClearEntityValue();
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
            // This is a one-off resize to fit all cell contents, including rows not currently
            // visible; it does not switch the grid into auto-size mode.
            dgvStaffRecord.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        /// <summary>
        /// 主画面的查询功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Drops any narrowing left by a previous add or edit, so the search returns every
                // record matching the conditions.
                _staffIDList = null;
                // The index is captured before the reload, because rebinding the grid can fire
                // CellEnter and change _selectedRowIndex.
                int selectRowIndex = _selectedRowIndex;
                //获取Grid数据
                GetDataGridViewInfo();

                // The "no data" message appears here for an empty table. GetDataGridViewInfo shows
                // its own message only when no table comes back at all.
                if (((DataTable)dgvStaffRecord.DataSource).Rows.Count <= 0)
                {
                    MessageBox.Show(Messages.MSG_CMN_I002,
                                    this.Text,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                }
                if (((DataTable)dgvStaffRecord.DataSource).Rows.Count > 0)
                {
                    if (selectRowIndex >= 0)
                    {
                        // Clamps the saved position to the last row. For example, a saved index of
                        // 5 with 3 rows selects row 2.
                        if (selectRowIndex >= ((DataTable)dgvStaffRecord.DataSource).Rows.Count)
                        {
                            dgvStaffRecord.Rows[this.dgvStaffRecord.Rows.Count - 1].Selected = true;
                            this.dgvStaffRecord.CurrentCell = dgvStaffRecord.Rows[this.dgvStaffRecord.Rows.Count - 1].Cells["StaffCode"];
                        }
                        else
                        {
                            dgvStaffRecord.Rows[selectRowIndex].Selected = true;
                            this.dgvStaffRecord.CurrentCell = dgvStaffRecord.Rows[selectRowIndex].Cells["StaffCode"];

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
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
                // Add mode passes -1 for both the staff ID and the record ID, since no existing
                // record is being edited.
                F_HR_0702 frmF_HR_0702 = new F_HR_0702(Constant.FormMode.Add, -1,-1);
                if (frmF_HR_0702.ShowDialog().Equals(DialogResult.OK))
                {
                    // After a save, the grid is reloaded showing only the records the dialog
                    // reports.
                    _staffIDList = frmF_HR_0702.StaffIDList.ToArray();
                    //获取Grid数据
                    GetDataGridViewInfo();
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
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
                if (dgvStaffRecord.CurrentRow != null)
                {
                    // Both hidden columns must hold values before the status checks below can call
                    // ToString on them.
                    if (dgvStaffRecord.CurrentRow.Cells["ApprovalStatus"].Value == null || dgvStaffRecord.CurrentRow.Cells["RecordType"].Value == null)
                    {
                        MessageBox.Show(String.Format(Messages.MSG_HR_W005, "部门调整"),
                                    this.Text,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning,
                                        MessageBoxDefaultButton.Button1);
                        return;
                    }
                    string status = dgvStaffRecord.CurrentRow.Cells["ApprovalStatus"].Value.ToString();
                    string recordtype = dgvStaffRecord.CurrentRow.Cells["RecordType"].Value.ToString();
                    // Editing is allowed only when the status equals the UnApproved value and the
                    // record is a staff change record. Both are compared as the integer values
                    // rendered to text, matching how the cells hold them.
                    if (status.Equals(((int)Constant.ApprovalStatus.UnApproved).GetHashCode().ToString()) && recordtype.Equals(((int)Constant.StaffRecordType.OrganizationAdjust).GetHashCode().ToString()))
                    {
                        // These two IDs come from hidden columns and let the dialog load the
                        // existing record in Edit mode.
                        int staffID = Convert.ToInt32(dgvStaffRecord.CurrentRow.Cells["StaffID"].Value);
                        int staffRecordID = Convert.ToInt32(dgvStaffRecord.CurrentRow.Cells["StaffRecordID"].Value);
                        F_HR_0702 frmF_HR_0702 = new F_HR_0702(Constant.FormMode.Edit, staffID, staffRecordID);
                        if (frmF_HR_0702.ShowDialog().Equals(DialogResult.OK))
                        {
                            _staffIDList = frmF_HR_0702.StaffIDList.ToArray();
                            //获取Grid数据
                            GetDataGridViewInfo();
                        }
                    }
                    else
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_W007, "已经审核过的数据不能编辑"),
                                         this.Text,
                                         MessageBoxButtons.OK,
                                         MessageBoxIcon.Warning,
                                         MessageBoxDefaultButton.Button1);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void dgvStaffRecord_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A double-click on a header has a row or column index of -1 and is ignored. Otherwise
            // it acts like Edit only when the Edit button itself could be pressed, so the same
            // enable and visibility rules apply.
            if (e.RowIndex > -1 && e.ColumnIndex > -1 && tsbtnEdit.Enabled && tsbtnEdit.Visible)
            {
                this.tsbtnEdit_Click(sender, e);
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
                // With no selected row there is nothing to disable, so the method returns without
                // asking the user.
                if (dgvStaffRecord.SelectedRows.Count == 0)
                {
                    return;
                }

                DialogResult dlg = MessageBox.Show(string.Format(Messages.MSG_CMN_Q002, "该员工", "停用"),
                                    this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (dlg == DialogResult.Yes)
                {
                    //获取调岗记录id
                    int staffRecordID = Convert.ToInt32(this.dgvStaffRecord.CurrentRow.Cells["StaffRecordID"].Value);
                    // The record ID read from the current row is sent to the service through
                    // DoAsync, and the result's OperateStatus decides which message is shown.
                    HRResultEntity resultEntity = (HRResultEntity)base.DoAsync(new AsyncMethod(() =>
                           {
                               return HRModuleProxy.Service.SetStaffRecordValueFlag(staffRecordID);
                           }));
                    dgvStaffRecord.ReadOnly = true;
                    // A positive status means success. The value -5 has its own warning, and any
                    // other value is reported as a general failure.
                    if (resultEntity.OperateStatus > 0)
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "部门调整", "停用"),
                                       this.Text,
                                       MessageBoxButtons.OK,
                                       MessageBoxIcon.Information);
                        // Re-running the search reloads the grid. This drops the disabled record,
                        // since only Valid records are queried.
                        this.btnSearch_Click(sender, e);
                    }
                    else if (resultEntity.OperateStatus == -5)
                    {                       
                        MessageBox.Show(Messages.MSG_HR_W002,
                                       this.Text,
                                       MessageBoxButtons.OK,
                                       MessageBoxIcon.Warning);
                    }
                    else
                    {
                        MessageBox.Show(String.Format(Messages.MSG_CMN_W001, "部门调整", "停用"),
                                             this.Text,
                                             MessageBoxButtons.OK,
                                             MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        #endregion

        #region 方法

        /// <summary>
        /// 设置画面标题及控件
        /// </summary>
        private void SetFromTitleInfo()
        {
            // Sizes set here repeat the designer values, and the texts below replace the
            // designer's literal captions with values from the shared text classes.
            tsrOperate.BackgroundImage = global::Brisalin.LANLEVO.PRD.Client.HRModule.Properties.Resources.functionbackground;
            tsrOperate.Height = 35;
            // #按钮高度
            toolStripSeparator1.Height = 25;
            toolStripSeparator1.Width = 6;
            tsbtnAdd.Height = 25;
            tsbtnEdit.Height = 25;
            tsbtnDisable.Height = 25;
             tsbtnMoreCondition.Height = 25;
            tsbtnAdaptive.Height = 25;
            tsbtnClose.Height = 25;

            //#condition高度,宽度
            this.btnSearch.Height = 30;
            this.btnSearch.Width = 85;
            this.btnClearCondition.Height = 30;
            this.btnClearCondition.Width = 85;

            //#DataGridView,把标题行高改为23
            dgvStaffRecord.ColumnHeadersHeight = 23;
            dgvStaffRecord.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvStaffRecord.AutoGenerateColumns = false;
            dgvStaffRecord.AutoGenerateColumns = false;
            this.Text = FormTitles.F_HR_0701;
            this.tsbtnAdd.Text = ButtonText.TSBTN_ADD;
            this.tsbtnEdit.Text = ButtonText.TSBTN_EDIT;
            this.tsbtnDisable.Text = ButtonText.TSBTN_DISABLE;
            this.tsbtnAdaptive.Text = ButtonText.TSBTN_ADAPTIVE;
            this.tsbtnClose.Text = ButtonText.TSBTN_CLOSE;
            this.tsbtnMoreCondition.Text = ButtonText.TSBTN_MORECONDITION;
          
            this.btnSearch.Text = ButtonText.BTN_SEARCH;
            this.btnClearCondition.Text = ButtonText.BTN_CLEARCONDITION;
            // The condition group's caption is set without the arrow shown in the designer text.
            this.gbxCondition.Text = "查询条件";
           
        }

        /// <summary>
        /// 统一管理TollStrip按钮Enable
        /// </summary>
        private void SetToolStripButtonEnable()
        {
            // Edit is enabled exactly when the grid has a current cell. This is checked on load
            // and after a reload that returns rows.
            if (dgvStaffRecord.CurrentCell != null)
            {
                tsbtnEdit.Enabled = true;
            }
            else
            {
                tsbtnEdit.Enabled = false;
            }
        }

        /// <summary>
        /// 获取表格数据
        /// </summary>
        private void GetDataGridViewInfo()
        {
            try
            {
                SearchStaffEntity searchStaffEntity = new SearchStaffEntity();

                // The extra conditions are copied first. Code and name are assigned afterwards, so
                // the trimmed text-box values override any matching fields from the copy.
                DataConvert.Convert(_staffEntity, searchStaffEntity);
                searchStaffEntity.StaffCode = txtStaffCode.Text.Trim();
                searchStaffEntity.StaffName = txtStaffName.Text.Trim();
                // The search is limited to staff change records whose valid flag is Valid.
                // Disabled records never appear in the list.
                searchStaffEntity.Recordtype = Convert.ToInt32(Constant.StaffRecordType.OrganizationAdjust);//员工调岗记录表标示
                // Record type and valid flag are always fixed, so searches never mix in other
                // kinds of records.
                searchStaffEntity.RValueflag = Convert.ToInt32(Constant.ValueFlag.Valid);  //数据是否有效查询的是否标识是1

                // A null or empty list leaves RStaffRecordIDList unset, so the search is not
                // narrowed by ID.
                if (_staffIDList != null && _staffIDList.Length>0)
                {
                    searchStaffEntity.RStaffRecordIDList = _staffIDList;
                }                

                //获取员工（通过接口）
                DataSet staff = (DataSet)base.DoAsync(new AsyncMethod(() =>
                 {
                     return HRModuleProxy.Service.SearchHrStaffAndRecord(searchStaffEntity);
                 }));

                // A missing DataSet or one with no tables is treated as "no result": the else
                // branch unbinds the grid and shows the message.
                if (staff !=null && staff.Tables.Count>0)
                {
                    // Binding the table can move the current cell, so the index is read first and
                    // restored afterwards.
                    int selectRowIndex = _selectedRowIndex;
                    this.dgvStaffRecord.DataSource = staff.Tables[0]; //绑定到DataGridView
                    if (staff.Tables[0].Rows.Count > 0)
                    {
                        // When the saved row still exists it is reselected. Otherwise the
                        // selection falls back to the last row, and _selectedRowIndex is updated
                        // to match; for example, an index of 4 with 2 rows becomes 1.
                        if (dgvStaffRecord.Rows.Count > selectRowIndex)
                        {
                            this._selectedRowIndex = selectRowIndex;
                            dgvStaffRecord.Rows[selectRowIndex].Selected = true;
                            dgvStaffRecord.CurrentCell = dgvStaffRecord.Rows[selectRowIndex].Cells["StaffCode"];
                        }
                        else if (dgvStaffRecord.Rows.Count <= selectRowIndex)
                        {
                            this._selectedRowIndex = dgvStaffRecord.Rows.Count - 1;
                            dgvStaffRecord.Rows[this.dgvStaffRecord.Rows.Count - 1].Selected = true;
                            dgvStaffRecord.CurrentCell = dgvStaffRecord.Rows[this.dgvStaffRecord.Rows.Count - 1].Cells["StaffCode"];
                        }
                        SetToolStripButtonEnable();
                        dgvStaffRecord.ReadOnly = true;
                    } 
                }
                else
                {
                    // Unbinding clears any rows from an earlier search, so old results are not
                    // left on screen beside the message.
                    dgvStaffRecord.DataSource = null; //如果未查到内容，刷新一下            
                    MessageBox.Show(Messages.MSG_CMN_I002,
                                    this.Text, MessageBoxButtons.OK,
                                   MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion 
    }
}
