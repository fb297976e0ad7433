/*
 * Shows a searchable grid of staff records and drives adding, editing, disabling and
 * bulk-importing staff through a remote HR service. Every path that reloads the grid ends in
 * SearchHrStaff, which either searches by the on-screen conditions plus the extra-condition
 * entity, or, when _staffIDList holds IDs left by the add, edit or import dialogs, fetches just
 * those staff and then clears the list. Excel import runs in a fixed order: read the "Staff"
 * sheet, ask for a staff status, check the 27 required column headers, then validate each row and
 * rewrite its text values to lookup IDs in place before the table is sent to the service. The Edit
 * and Disable buttons follow whether the grid has a current cell, and one shared instance is kept
 * until the form closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Basics.DockPanel;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.Basics.Library;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels.HRModule;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Client.HRModule
{
    /// <summary>
    /// 员工档案
    /// </summary>
    public class F_HR_0101 : DockPanelBase
    {
        /// <summary>
        /// Shared instance handed out by Instance; FormClosed sets it back to null so a closed form
        /// is not handed out again.
        /// </summary>
        private static F_HR_0101 _instance;
        /// <summary>
        /// Row index of the last entered cell, kept so a later search can reselect the same
        /// position; it starts at 0, so the first search selects the top row.
        /// </summary>
        private int _selecedRow = 0;
        // 工号
        private int _staffID;
        /// <summary>
        /// 员工ID集合
        /// </summary>
        private int[] _staffIDList;
        /// <summary>
        /// Extra search conditions edited in the HR_CMN_001 dialog; SearchHrStaff copies them into
        /// the request with DataConvert.Convert, and btnClearCondition resets them with
        /// ClearEntityValue.
        /// </summary>
        private HR_CMN_StaffEntity _staffEntity = new HR_CMN_StaffEntity();
        /// <summary>
        /// Holds the components created in InitializeComponent, such as the image list, so Dispose
        /// can release them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Lazily creates the form on first access; once FormClosed has cleared the field, the next
        /// access builds a fresh form.
        /// </summary>
        public static F_HR_0101 Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new F_HR_0101();
                }
                return _instance;
            }
        }

        //============================================================【方法】
        /// <summary>
        /// 构造函数
        /// </summary>
        public F_HR_0101()
        {
            // Builds the controls first, since the caption assignments below need them to exist;
            // the group box caption set here replaces the designer text that ends in "▼".
            InitializeComponent();

            tsbtnAdd.Text = ButtonText.TSBTN_ADD;
            tsbtnEdit.Text = ButtonText.TSBTN_EDIT;
            tsbtnDisable.Text = ButtonText.TSBTN_DISABLE;
            tsbtnAdaptive.Text = ButtonText.TSBTN_ADAPTIVE;
            tsbtnClose.Text = ButtonText.TSBTN_CLOSE;
            tsbtnMoreCondition.Text = ButtonText.TSBTN_MORECONDITION;
            btnSearch.Text = ButtonText.BTN_SEARCH;
            btnClearCondition.Text = ButtonText.BTN_CLEARCONDITION;
            Text = FormTitles.F_HR_0101;
            gbxCondition.Text = "查询条件";
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which clears the shared instance.
            Close();
        }

        /// <summary>
        /// 列宽自动调整
        /// </summary>
        private void tsbtnAdaptive_Click(object sender, EventArgs e)
        {
            // Sizes each column to the widest of its header and all its cells, not only the rows
            // in view.
            dgvStaff.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        /// <summary>
        /// 清除查询条件
        /// </summary>
        private void btnClearCondition_Click(object sender, EventArgs e)
        {
            //从系统参数表里获取 员工状态
            DataTable dt = LogInUserInfo.CurrentUser.GetSystemParameterByName(Constant.SysCacheTable.StaffStatus);
            // Rebinding the status list from the cached system parameter table and checking every
            // item puts the status filter back in the state the Load handler gives it.
            SelStaffStatus.DataSource = dt;
            SelStaffStatus.AllItemCheck();
            txtStaffCode.Clear();
            txtStaffName.Clear();
            txtOther.Clear();
            // Also empties the conditions chosen in the more-conditions dialog, so the next search
            // uses only the cleared fields.
            _staffEntity.ClearEntityValue();
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing the ID list makes SearchHrStaff use the on-screen conditions rather
                // than IDs left by an earlier add, edit or import.
                _staffIDList = null;
                // The index is captured before rebinding because assigning a new DataSource moves
                // the current cell, and CellEnter would then overwrite _selecedRow.
                int index = this._selecedRow;
                // Both buttons are disabled while the service call runs so the search is not
                // started twice or its conditions cleared mid-call; the catch block turns them
                // back on if the call throws.
                btnSearch.Enabled = false;
                btnClearCondition.Enabled = false;
                // The result is cast with as, so a null or non-DataSet result leaves the grid and
                // the selection untouched.
                DataSet ds = DoAsync(SearchHrStaff) as DataSet;
                btnSearch.Enabled = true;
                btnClearCondition.Enabled = true;
                if (ds != null)
                {
                    // Stores the result in the base form's DataSource, then binds its first table
                    // to the grid; only that first table is shown.
                    DataSource = ds;

                    if (DataSource != null && DataSource.Tables.Count > 0)
                    {
                        dgvStaff.DataSource = DataSource.Tables[0];

                        if (DataSource.Tables[0].Rows.Count <= 0)
                        {
                            // An empty first table is still bound, so the grid is already cleared
                            // when the no-data message appears.
                            MessageBox.Show(Messages.MSG_CMN_I002, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            if (index >= 0)
                            {
                                // Example: the previously selected row was 7 and the new search
                                // returns 5 rows, so index 7 is out of range and the last row,
                                // index 4, is selected instead.
                                if (index >= ds.Tables[0].Rows.Count)
                                {
                                    //选中最后一条记录
                                    this.dgvStaff.Rows[this.dgvStaff.Rows.Count - 1].Selected = true;
                                    // Setting CurrentCell as well as Selected moves the current
                                    // row, which raises CellEnter and stores the new index.
                                    this.dgvStaff.CurrentCell = this.dgvStaff.Rows[this.dgvStaff.Rows.Count - 1].Cells["StaffCode"];
                                }
                                else
                                {
                                    //选中之前选中的记录
                                    this.dgvStaff.Rows[index].Selected = true;
                                    this.dgvStaff.CurrentCell = this.dgvStaff.Rows[index].Cells["StaffCode"];
                                }
                            }
                        }
                    }
                }
                // Refreshes Edit and Disable from whether the grid now has a current cell, also
                // after an empty or null result.
                SetToolStripButtonEnable();
            }
            catch (Exception ex)
            {
                btnSearch.Enabled = true;
                btnClearCondition.Enabled = true;
                ExceptionManager.HandleEventException(ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        private void F_HR_0101_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clearing the shared reference here is what lets the form be opened again after it
            // closes.
            _instance = null;
        }

        private void F_HR_0101_Load(object sender, EventArgs e)
        {
            try
            {
                // Applies the current user's rights and function data to this form's controls
                // before the rest of the setup.
                FormPermissionManager.FormPermissionControl(this.Name, this, LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData, LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);
                // With generation off, only the columns declared in InitializeComponent appear,
                // each bound to a result column by its DataPropertyName; other columns the service
                // returns are not shown.
                dgvStaff.AutoGenerateColumns = false;
                // No data is bound yet, so this leaves Edit and Disable off until a row becomes
                // current.
                SetToolStripButtonEnable();
                //从系统参数表里获取 员工状态
                DataTable dt = LogInUserInfo.CurrentUser.GetSystemParameterByName(Constant.SysCacheTable.StaffStatus);
                SelStaffStatus.DataSource = dt;
                // Every status starts checked, so the first search is not narrowed by status.
                SelStaffStatus.AllItemCheck();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        #region//附加条件
        private void tsbtnMoreCondition_Click(object sender, EventArgs e)
        {
            // The dialog is handed the current condition entity; on OK its display text fills the
            // read-only box and its entity replaces the stored one, and on any other result the
            // field is not reassigned.
            HR_CMN_001 form = new HR_CMN_001();
            form.StaffEntity = _staffEntity;
            if (form.ShowDialog() == DialogResult.OK)
            {
                txtOther.Text = form.StaffEntity.GetSqlDispText();
                _staffEntity = form.StaffEntity;
            }
        }
        #endregion
        #region//新建
        private void tsbtnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the staff editor in add mode; after OK, the IDs it reports become a
                // one-shot filter so the grid reloads to show just the saved staff.
                F_HR_0102 f = new F_HR_0102(Constant.FormMode.Add);
                DialogResult dialogResult = f.ShowDialog();
                if (dialogResult == DialogResult.OK)
                {
                    _staffIDList = f.StaffIDList.ToArray();
                    DataSet ds = DoAsync(SearchHrStaff) as DataSet;
                    if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        // Setting DataSource to null first detaches the old table before the new
                        // one is bound; when the reload returns no rows the grid is left as it
                        // was.
                        dgvStaff.DataSource = null;
                        dgvStaff.DataSource = ds.Tables[0];
                        SetToolStripButtonEnable();

                        // Only the grid is rebound here; the base DataSource keeps the table from
                        // the last full search.
                        dgvStaff.ReadOnly = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }
        #endregion
        /// <summary>
        /// 选择下一行
        /// </summary>
        private void dgvStaff_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            SetToolStripButtonEnable();
            // CurrentCell is read only while the grid has rows.
            if (dgvStaff.Rows.Count > 0)
            {
                // btnSearch reads this index to restore the selection after its next reload.
                _selecedRow = dgvStaff.CurrentCell.RowIndex;
            }
        }
        /// <summary>
        /// 双击编辑
        /// </summary>
        private void dgvStaff_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header cells report -1 for their row or column index, so only a double-click on a
            // data cell opens the editor, and only while the Edit button is both enabled and
            // visible.
            if (e.RowIndex > -1 && e.ColumnIndex > -1 && this.tsbtnEdit.Enabled
                && this.tsbtnEdit.Visible)
            {
                this.tsbtnEdit_Click(sender, e);
            }
        }
        #region//编辑
        /// <summary>
        /// 编辑
        /// </summary>
        private void tsbtnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // With no current row the click does nothing.
                if (dgvStaff.CurrentRow != null)
                {
                    F_HR_0102 f = new F_HR_0102(Constant.FormMode.Edit);
                    // The ID comes from the hidden StaffID column, bound to the StaffID field of
                    // the search result.
                    f.StaffID = Convert.ToInt32(dgvStaff.CurrentRow.Cells["StaffID"].Value);
                    if (f.ShowDialog().Equals(DialogResult.OK))
                    {
                        // As after adding, the grid reloads to show only the staff IDs the editor
                        // reports.
                        _staffIDList = f.StaffIDList.ToArray();
                        DataSet ds = DoAsync(SearchHrStaff) as DataSet;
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
                ExceptionManager.HandleEventException(ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }
        #endregion
        #region//停用
        /// <summary>
        /// 停用
        /// </summary>
        private void tsbtnDisable_Click(object sender, EventArgs e)
        {
            try
            {
                // The message template is filled with the object and action words; nothing changes
                // unless the user answers Yes.
                DialogResult confirm = MessageBox.Show(string.Format(Messages.MSG_CMN_Q002,"该员工","停用"), Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (confirm == DialogResult.Yes)
                {
                    int staffID = Convert.ToInt32(dgvStaff.CurrentRow.Cells["staffID"].Value);
                    // The ID goes through the field because SetValueFlag takes no arguments, so it
                    // has to be set before DoAsync runs it.
                    _staffID = staffID;
                    HRResultEntity result = DoAsync(SetValueFlag) as HRResultEntity;
                    dgvStaff.ReadOnly = true;
                    // A positive status means the service applied the change; the grid is then
                    // refreshed by rerunning the normal search, which keeps the selected row index
                    // where it still fits.
                    if (result.OperateStatus > 0)
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "员工管理", "停用"), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        btnSearch_Click(sender, e); 
                    }
                    else if (result.OperateStatus == -4)//已在系统中使用无法停用
                    {
                        MessageBox.Show(Messages.MSG_HR_W001, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "员工管理", "停用"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }
        #endregion

        /// <summary>
        /// 设置使用结束时间
        /// </summary>
        private HRResultEntity SetValueFlag()
        {
            try
            {
                // Sends the staff ID stored in _staffID; the returned OperateStatus is read by
                // tsbtnDisable_Click.
                return HRModuleProxy.Service.SetValueFlag(_staffID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region//下载模板
        /// <summary>
        /// 下载模板
        /// </summary>
        private void tsbtnDown_Click(object sender, EventArgs e)
        {
            try
            {
                // The template is fetched from the common service by its file name; an empty
                // returned FileName counts as not found and stops before any dialog opens.
                TempletFileEntity TempletFileEntity = DoAsync(() =>
                {
                    return CommonModuleProxy.Service.GetTempletFileContentByUrl("员工资料模板.xlsx");
                }) as TempletFileEntity;
                if (string.IsNullOrEmpty(TempletFileEntity.FileName))
                {
                    MessageBox.Show(Messages.MSG_CMN_W021, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The service's file name is offered as the default save name, and the bytes are
                // written only after the user confirms a path.
                sfDialogTemplet.FileName = TempletFileEntity.FileName;
                sfDialogTemplet.Filter = "Excel文件（*.xlsx）|*.xlsx";
                if (sfDialogTemplet.ShowDialog() == DialogResult.OK)
                {
                    // WriteAllBytes creates the file, or overwrites one already at the chosen
                    // path.
                    File.WriteAllBytes(sfDialogTemplet.FileName, TempletFileEntity.FileContent);
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }
        #endregion

        #region//用Excel来导入员工
        /// <summary>
        /// 用Excel来导入员工
        /// </summary>
        private void tsbtnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // The first filter entry accepts both Excel extensions, and the file name is reset
                // so neither the designer default nor an earlier pick is shown.
                oFileDialog.Filter = "Excel文件|*.xls;*.xlsx|Excel文件（*.xlsx）|*.xlsx|Excel文件（*.xls）|*.xls";
                oFileDialog.FileName = string.Empty;
                if (oFileDialog.ShowDialog() != DialogResult.OK)
                    return;

                // The flag tells ExcelLayer which format to read: 1 for a ".xlsx" extension, 0
                // otherwise; the comparison is exact, so ".XLSX" gives 0.
                int xlsx = (Path.GetExtension(oFileDialog.FileName) == ".xlsx") ? 1 : 0;
                DataTable dtStaffInfo = new DataTable();
                // Reads the sheet named "Staff"; the empty table made above is replaced by this
                // result.
                dtStaffInfo = ExcelLayer.GetDataTable(oFileDialog.FileName, "Staff", xlsx);
                if (dtStaffInfo == null || dtStaffInfo.Rows.Count < 1)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W007, "文件正在被占用 或 导入的Excel文件中没有符合规则的数据！"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The status chosen in this dialog both steers row validation, where status 2
                // takes the name-based department matching, and becomes the StaffStatus of each
                // imported row.
                F_HR_0103 f = new F_HR_0103();
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // Headers are checked before any row is touched, since the data check reads
                    // and rewrites cells by these column names.
                    if (!CheckImportExcel(dtStaffInfo))
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_W007, "导入模板错误！"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // The data check shows its own message on failure, so none is shown here.
                    if (!CheckImportExcelData(dtStaffInfo, f.StaffStatus))
                    {
                        return;
                    }
                    // Rows are counted again because the data check dropped those with a blank
                    // staff code; a sheet whose codes are all blank ends here.
                    if (dtStaffInfo.Rows.Count < 1)
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_W007, "导入的Excel文件中的数据没有员工编码！"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    //给状态赋值
                    DataColumn dc = new DataColumn("StaffStatus", typeof(int));
                    dc.DefaultValue = f.StaffStatus;
                    // Adding a column with a DefaultValue fills that value into each existing row,
                    // so every row carries the chosen status.
                    dtStaffInfo.Columns.Add(dc);
                    ServiceResultEntity serviceResult = DoAsync(() =>
                    {
                        // The whole mapped table, with codes and IDs in place of the sheet's
                        // names, goes to the service in one call.
                        return HRModuleProxy.Service.ImportStaffInfo(dtStaffInfo);
                    }) as ServiceResultEntity;

                    if (serviceResult.Status == Constant.ServiceResultStatus.Success)
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "员工档案", "导入"), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        //导入成功的员工ID用“,”分隔返回
                        string[] sArray = serviceResult.Result.ToString().Split(',');
                        _staffIDList=new int[sArray.Length];
                        for (int i = 0; i < sArray.Length; i++)
                        {
                            this._staffIDList[i] = int.Parse(sArray[i]);
                        }
                        DataSet ds = DoAsync(SearchHrStaff) as DataSet;
                        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                        {
                            dgvStaff.DataSource = null;
                            dgvStaff.DataSource = ds.Tables[0];
                            SetToolStripButtonEnable();

                            dgvStaff.ReadOnly = true;
                        }
                    }
                    else
                    {
                        // On failure the service's message is shown and the grid is not reloaded.
                        MessageBox.Show(string.Format(Messages.MSG_CMN_W007, serviceResult.Message), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }
        #endregion
        /// <summary>
        /// 异步查询数据
        /// </summary>
        private DataSet SearchHrStaff()
        {
            // Builds the request in one of two modes; the ID mode ignores every on-screen
            // condition.
            SearchStaffEntity staffEntity = new SearchStaffEntity();
            if (_staffIDList != null && _staffIDList.Length!=0 )
            {
                staffEntity.RStaffRecordIDList = _staffIDList;
                // The list is cleared after use so it applies to one search only; the next search
                // falls back to the form conditions.
                _staffIDList = null;
            }
            else
            {
                // Copies the extra conditions first, so the code, name, flag and statuses set
                // below overwrite any values Convert set for those properties.
                DataConvert.Convert(_staffEntity, staffEntity);
                staffEntity.StaffCode = txtStaffCode.Text.Trim();
                staffEntity.StaffName = txtStaffName.Text.Trim();
                // Condition searches always request ValueFlag true, whatever the extra conditions
                // held.
                staffEntity.ValueFlag = true;
                staffEntity.StaffStatusArray = SelStaffStatus.SelectedArray;
            }
            try
            {
                return HRModuleProxy.Service.SearchHrStaff(staffEntity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 设置各按钮Enabled
        /// </summary>
        private void SetToolStripButtonEnable()
        {
            // The buttons follow whether any cell is current, not which row it is in.
            if (dgvStaff.CurrentCell != null)
            {
                tsbtnEdit.Enabled = true;
                tsbtnDisable.Enabled = true;
            }
            else
            {
                tsbtnEdit.Enabled = false;
                tsbtnDisable.Enabled = false;
            }
        }

        /// <summary>
        /// 1.验证导入Excel列是否符合
        /// </summary>
        private bool CheckImportExcel(DataTable datatable)
        {
            // An empty column set fails at once; otherwise each of the 27 headers below must be
            // present, and extra columns are not rejected.
            if (datatable.Columns.Count < 1)
            {
                return false;
            }
            if (!datatable.Columns.Contains("员工编码"))
            {
                return false;
            }
            if (!datatable.Columns.Contains("员工姓名"))
            {
                return false;
            }
            if (!datatable.Columns.Contains("身份证号码"))
            {
                return false;
            }
            if (!datatable.Columns.Contains("生日"))
            {
                return false;
            }
            if (!datatable.Columns.Contains("性别"))
            {
                return false;
            }
            if (!datatable.Columns.Contains("婚姻状况"))
            {
                return false;
            }
            if (!datatable.Columns.Contains("籍贯"))
            {
                return false;
            }
            if (!datatable.Columns.Contains("政治面貌"))
            {
                return false;
            }
            if (!datatable.Columns.Contains("民族"))
            {
                return false;
            }
            if (!datatable.Columns.Contains("学历"))
            {
                return false;
            }
            if (!datatable.Columns.Contains("毕业学校"))
            {
                return false;
            }
            if (!datatable.Columns.Contains("专业"))
            {
                return false;
            }
            if (!datatable.Columns.Contains("联系电话"))
            {
                return false;
            }
            if (!datatable.Columns.Contains("身高(CM)"))
            {
                return false;
            }
            if (!datatable.Columns.Contains("血型"))
            {
                return false;
            }
            if (!datatable.Columns.Contains("体重(KG)"))
            {
                return false;
            }
            if (!datatable.Columns.Contains("家庭住址"))
            {
                return false;
            }
            if (!datatable.Columns.Contains("下岗职工"))
            {
                return false;
            }
            if (!datatable.Columns.Contains("残疾职工"))
            {
                return false;
            }
            if (!datatable.Columns.Contains("入党日期"))
            {
                return false;
            }
            if (!datatable.Columns.Contains("电子邮箱"))
            {
                return false;
            }
            if (!datatable.Columns.Contains("开户行"))
            {
                return false;
            }
            if (!datatable.Columns.Contains("开户账号"))
            {
                return false;
            }
            if (!datatable.Columns.Contains("备注"))
            {
                return false;
            }
            if (!datatable.Columns.Contains("部门(全称)"))
            {
                return false;
            }
            if (!datatable.Columns.Contains("工种"))
            {
                return false;
            }
            if (!datatable.Columns.Contains("职务"))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 2.验证导入Excel的数据格式是否符合
        /// </summary>
        private bool CheckImportExcelData(DataTable datatable, int? StaffStatus)
        {
            DataTable GenderTable;
            DataTable NationalTable;
            DataTable MaritalStatusTable;
            DataTable EducationalTable;
            // The four lookup tables are read once before the loop and used to turn the sheet's
            // names into codes or IDs.
            GenderTable = LogInUserInfo.CurrentUser.GetSystemParameterByName(Constant.SysCacheTable.GenderType);
            MaritalStatusTable = LogInUserInfo.CurrentUser.GetSystemParameterByName(Constant.SysCacheTable.MaritalStatus);
            NationalTable = LogInUserInfo.CurrentUser.GetSystemParameterByName(Constant.SysCacheTable.NationalType);
            EducationalTable = LogInUserInfo.CurrentUser.GetSystemParameterByName(Constant.SysCacheTable.EducationalType);
            //获取可操作的所有组织机构
            DataSet ds;
            OrganizationEntity orgEntity = new OrganizationEntity();
            // Organizations are requested for the current user and account, so only departments in
            // that set can be matched.
            orgEntity.in_UserID = LogInUserInfo.CurrentUser.CurrentUserEntity.UserID;
            orgEntity.in_AccountID = LogInUserInfo.CurrentUser.CurrentUserEntity.AccountID;

            // Organizations, job types and posts each come from a separate service call; only the
            // first table of each result is used below.
            ds = DoAsync(() =>
            {
                return SystemModuleProxy.Service.SelectOrganizationData(orgEntity);
            }) as DataSet;

            //工种信息
            DataSet dsJobsInfo = DoAsync(() =>
            {
                return SystemModuleProxy.Service.GetAllJobsInfo();
            }) as DataSet;
            //职务信息
            DataSet dsPostInfo = DoAsync(() =>
            {
                return SystemModuleProxy.Service.GetAllPostInfo();
            }) as DataSet;

            //验证员工工号
            List<string> employeeNumberList = new List<string>();
            // Each row is validated and rewritten in place; the first error shows a message and
            // returns false, with the rows before it already converted.
            foreach (DataRow dr in datatable.Rows)
            {
                //员工工号
                string employeeNumber = dr["员工编码"].ToString();

                //员工工号为空时删除这一行
                if (string.IsNullOrWhiteSpace(employeeNumber))
                {
                    // A blank code drops the row before any other check, so a wholly blank row
                    // never fails the import.
                    dr.Delete();
                    continue;
                }

                //验证员工工号是否重复
                if (employeeNumberList.Contains(employeeNumber))
                {
                    // Codes are compared as exact strings, so "A01" twice stops the import, while
                    // "A01" and "a01" count as different codes.
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W007, "员工编码【" + employeeNumber + "】重复。"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                else
                {
                    employeeNumberList.Add(employeeNumber);
                }

                //名称或编码框前的描述字符串
                string descrebie = "员工编码[" + employeeNumber + "]";
                //员工姓名 不能为空
                if (string.IsNullOrWhiteSpace(dr["员工姓名"].ToString()))
                {
                    // The name needs at least one non-space character; columns such as the ID card
                    // number are not checked in this loop.
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W007, descrebie + "的员工姓名为空。"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                //验证性别
                if (string.IsNullOrEmpty(dr["性别"] + ""))
                {
                    // A blank gender defaults to "男" before lookup; the cell then holds the
                    // GenderCode of the first match, while the three lookups below store an ID
                    // instead.
                    dr["性别"] = "男";
                }
                // The lookup is an exact GenderName match in the cached table; no match stops the
                // import.
                DataRow[] dataRowGender = GenderTable.Select("GenderName = '" + dr["性别"].ToString() + "'");
                if (dataRowGender != null && dataRowGender.Length > 0)
                {
                    dr["性别"] = dataRowGender[0]["GenderCode"];
                }
                else
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W007, descrebie + "的性别输入错误。"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                //如果婚姻状况为空赋“其他”
                if (string.IsNullOrEmpty(dr["婚姻状况"] + ""))
                {
                    // Marital status, ethnicity and education each default to a fixed name when
                    // blank, and that name must still exist in its table or the row fails.
                    dr["婚姻状况"] = "其他";
                }
                DataRow[] dataRowMaritalStatus = MaritalStatusTable.Select("MaritalStatusName = '" + dr["婚姻状况"].ToString() + "'");
                if (dataRowMaritalStatus != null && dataRowMaritalStatus.Length > 0)
                {
                    dr["婚姻状况"] = dataRowMaritalStatus[0]["MaritalStatusID"];
                }
                else
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W007, descrebie + "的婚姻状况输入错误。"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                //如果民族为空赋“汉族”
                if (string.IsNullOrEmpty(dr["民族"] + ""))
                {
                    dr["民族"] = "汉族";
                }
                DataRow[] dataRowNationality = NationalTable.Select("NationalName = '" + dr["民族"].ToString() + "'");
                if (dataRowNationality != null && dataRowNationality.Length > 0)
                {
                    dr["民族"] = dataRowNationality[0]["NationalID"];
                }
                else
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W007, descrebie + "的民族输入错误。"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                //如果学历为空赋“其他”
                if (string.IsNullOrEmpty(dr["学历"] + ""))
                {
                    dr["学历"] = "其他";
                }
                DataRow[] dataRowEducational = EducationalTable.Select("EducationalName = '" + dr["学历"].ToString() + "'");
                if (dataRowEducational != null && dataRowEducational.Length > 0)
                {
                    dr["学历"] = dataRowEducational[0]["EducationalID"];
                }
                else
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W007, descrebie + "的学历输入错误。"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                //运营管理里的员工
                if (StaffStatus == 2)
                {
                    // The fallback department is the active organization with code "001" and the
                    // lowest OrganizationID; it is used when the cell is blank or nothing matches.
                    DataRow[] dataRowOrganization_default = ds.Tables[0].Select("OrganizationCode = '001' AND ValueFlag= '1'", " OrganizationID ASC ");
                    if (string.IsNullOrEmpty(dr["部门(全称)"] + ""))
                    {
                        // The full name is stored with "→" turned into "-", so a filled-in default
                        // looks the same as what a user types. The suffix match below turns "-" back into "→"
                        // before matching.
                        dr["部门(全称)"] = dataRowOrganization_default[0]["OrganizationFullName"].ToString().Replace("→", "-");
                    }
                    // An exact OrganizationName match wins; among several, the one with the
                    // shortest FullNameLength is taken.
                    DataRow[] dataRowOrganization_fullname = ds.Tables[0].Select("OrganizationName = '" + dr["部门(全称)"].ToString() + "'", " FullNameLength ASC ");
                    if (dataRowOrganization_fullname != null && dataRowOrganization_fullname.Length > 0)
                    {
                        dr["部门(全称)"] = dataRowOrganization_fullname[0]["OrganizationID"];
                    }
                    else
                    {
                        // Example: a cell of "A-B" becomes the pattern "%A→B", matching any full
                        // name ending in "A→B"; the shortest such full name wins.
                        DataRow[] dataRowOrganization_fullname_end = ds.Tables[0].Select("OrganizationFullName like '%" + dr["部门(全称)"].ToString().Replace("-", "→") + "'", " FullNameLength ASC ");
                        if (dataRowOrganization_fullname_end != null && dataRowOrganization_fullname_end.Length > 0)
                        {
                            dr["部门(全称)"] = dataRowOrganization_fullname_end[0]["OrganizationID"];
                        }
                        else
                        {
                            dr["部门(全称)"] = dataRowOrganization_default[0]["OrganizationID"];
                        }
                    }
                    // In this branch the job type is matched on its name. The other branch
                    // matches it on JobsCode first.
                    DataRow[] dataRowJobs_fullname = dsJobsInfo.Tables[0].Select("ValueFlag='1' and JobsName = '" + dr["工种"].ToString() + "'");
                    if (dataRowJobs_fullname != null && dataRowJobs_fullname.Length > 0)
                    {
                        dr["工种"] = dataRowJobs_fullname[0]["JobsID"];
                    }
                    else
                    {
                        // The contains match counts only when exactly one active job type matches;
                        // a blank cell gives "%%", which matches every active job, so it falls to
                        // the default unless just one exists.
                        DataRow[] dataRowJobs_fullname_end = dsJobsInfo.Tables[0].Select("ValueFlag='1' and JobsName like '%" + dr["工种"].ToString() + "%'");
                        if (dataRowJobs_fullname_end != null && dataRowJobs_fullname_end.Length == 1)
                        {
                            dr["工种"] = dataRowJobs_fullname_end[0]["JobsID"];
                        }
                        else
                        {
                            DataRow[] dataRowJobs_default = dsJobsInfo.Tables[0].Select(" ValueFlag= '1'", " JobsID ASC ");
                            // The default is the active job type with the lowest JobsID.
                            dr["工种"] = dataRowJobs_default[0]["JobsID"];
                        }
                    }
                    // Posts are tried by PostCode, then by a PostName contains match that must be
                    // unique, then the active post with the lowest PostID; both branches handle
                    // posts this way.
                    DataRow[] dataRowPost_fullname = dsPostInfo.Tables[0].Select("ValueFlag='1' and PostCode = '" + dr["职务"].ToString() + "'");
                    if (dataRowPost_fullname != null && dataRowPost_fullname.Length > 0)
                    {
                        dr["职务"] = dataRowPost_fullname[0]["PostID"];
                    }
                    else
                    {
                        DataRow[] dataRowPost_fullname_end = dsPostInfo.Tables[0].Select("ValueFlag='1' and PostName like '%" + dr["职务"].ToString() + "%'");
                        if (dataRowPost_fullname_end != null && dataRowPost_fullname_end.Length == 1)
                        {
                            dr["职务"] = dataRowPost_fullname_end[0]["PostID"];
                        }
                        else
                        {
                            DataRow[] dataRowPost_default = dsPostInfo.Tables[0].Select(" ValueFlag= '1'", " PostID ASC ");
                            dr["职务"] = dataRowPost_default[0]["PostID"];
                        }
                    }
                }
                //非运营中的员工
                else
                {
                    // Same fallback department as in the status-2 branch.
                    DataRow[] dataRowOrganization_default = ds.Tables[0].Select("OrganizationCode = '001' AND ValueFlag= '1'", " OrganizationID ASC ");
                    if (string.IsNullOrEmpty(dr["部门(全称)"] + ""))
                    {
                        dr["部门(全称)"] = dataRowOrganization_default[0]["OrganizationFullName"].ToString().Replace("→", "-");
                    }
                    // In this branch the department cell is matched on OrganizationCode, not on
                    // name. The suffix match below counts only when it is unique, and "-" is not
                    // converted to "→".
                    DataRow[] dataRowOrganization_fullname = ds.Tables[0].Select("OrganizationCode = '" + dr["部门(全称)"].ToString() + "'");
                    if (dataRowOrganization_fullname != null && dataRowOrganization_fullname.Length > 0)
                    {
                        dr["部门(全称)"] = dataRowOrganization_fullname[0]["OrganizationID"];
                    }
                    else
                    {
                        DataRow[] dataRowOrganization_fullname_end = ds.Tables[0].Select("OrganizationFullName like '%" + dr["部门(全称)"].ToString() + "'");
                        if (dataRowOrganization_fullname_end != null && dataRowOrganization_fullname_end.Length == 1)
                        {
                            dr["部门(全称)"] = dataRowOrganization_fullname_end[0]["OrganizationID"];
                        }
                        else
                        {
                            dr["部门(全称)"] = dataRowOrganization_default[0]["OrganizationID"];
                        }
                    }
                    // Job types here are tried by JobsCode, then by a name contains match that
                    // must be unique, then the lowest active JobsID.
                    DataRow[] dataRowJobs_fullname = dsJobsInfo.Tables[0].Select("ValueFlag='1' and JobsCode = '" + dr["工种"].ToString() + "'");
                    if (dataRowJobs_fullname != null && dataRowJobs_fullname.Length > 0)
                    {
                        dr["工种"] = dataRowJobs_fullname[0]["JobsID"];
                    }
                    else
                    {
                        DataRow[] dataRowJobs_fullname_end = dsJobsInfo.Tables[0].Select("ValueFlag='1' and JobsName like '%" + dr["工种"].ToString() + "%'");
                        if (dataRowJobs_fullname_end != null && dataRowJobs_fullname_end.Length == 1)
                        {
                            dr["工种"] = dataRowJobs_fullname_end[0]["JobsID"];
                        }
                        else
                        {
                            DataRow[] dataRowJobs_default = dsJobsInfo.Tables[0].Select(" ValueFlag= '1'", " JobsID ASC ");
                            dr["工种"] = dataRowJobs_default[0]["JobsID"];
                        }
                    }
                    DataRow[] dataRowPost_fullname = dsPostInfo.Tables[0].Select("ValueFlag='1' and PostCode = '" + dr["职务"].ToString() + "'");
                    if (dataRowPost_fullname != null && dataRowPost_fullname.Length > 0)
                    {
                        dr["职务"] = dataRowPost_fullname[0]["PostID"];
                    }
                    else
                    {
                        DataRow[] dataRowPost_fullname_end = dsPostInfo.Tables[0].Select("ValueFlag='1' and PostName like '%" + dr["职务"].ToString() + "%'");
                        if (dataRowPost_fullname_end != null && dataRowPost_fullname_end.Length == 1)
                        {
                            dr["职务"] = dataRowPost_fullname_end[0]["PostID"];
                        }
                        else
                        {
                            DataRow[] dataRowPost_default = dsPostInfo.Tables[0].Select(" ValueFlag= '1'", " PostID ASC ");
                            dr["职务"] = dataRowPost_default[0]["PostID"];
                        }
                    }
                }
                //是不是下岗
                if ("下岗职工" == dr["下岗职工"].ToString())
                {
                    // The flag is "1" only when the cell text equals the column header word
                    // itself; any other text, blank included, gives "0", and the disability flag
                    // below works the same way.
                    dr["下岗职工"] = "1";
                }
                else
                {
                    dr["下岗职工"] = "0";
                }
                //是不是残疾
                if ("残疾职工" == dr["残疾职工"].ToString())
                {
                    dr["残疾职工"] = "1";
                }
                else
                {
                    dr["残疾职工"] = "0";
                }

                //验证生日
                string cellText = dr["生日"].ToString();
                // Blank dates become DBNull; others go through DateTime.TryParse under the current
                // culture and are stored as "yyyy-MM-dd" text, so "2001/3/5" becomes "2001-03-05"
                // and unparseable text stops the import.
                if (string.IsNullOrWhiteSpace(cellText))
                {
                    dr["生日"] = DBNull.Value;
                }
                else
                {
                    DateTime myDate;
                    if (DateTime.TryParse(cellText, out myDate))
                    {
                        dr["生日"] = myDate.ToString("yyyy-MM-dd");
                    }
                    else
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_W007, descrebie + "的生日输入错误。"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }

                //验证入党日期
                cellText = dr["入党日期"].ToString();
                // Same rules as the birthday.
                if (string.IsNullOrWhiteSpace(cellText))
                {
                    dr["入党日期"] = DBNull.Value;
                }
                else
                {
                    DateTime myDate;
                    if (DateTime.TryParse(cellText, out myDate))
                    {
                        dr["入党日期"] = myDate.ToString("yyyy-MM-dd");
                    }
                    else
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_W007, descrebie + "的入党日期输入错误。"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }

                //验证身高
                cellText = dr["身高(CM)"].ToString();
                if (string.IsNullOrWhiteSpace(cellText))
                {
                    dr["身高(CM)"] = DBNull.Value;
                }
                else
                {
                    decimal height;
                    // Height and weight accept any decimal text, for example "172.5", and store
                    // the parsed value; blank becomes DBNull, and no range is checked.
                    if (decimal.TryParse(cellText, out height))
                    {
                        dr["身高(CM)"] = height;
                    }
                    else
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_W007, descrebie + "的身高(CM)输入错误。"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                //验证体重
                cellText = dr["体重(KG)"].ToString();
                if (string.IsNullOrWhiteSpace(cellText))
                {
                    dr["体重(KG)"] = DBNull.Value;
                }
                else
                {
                    decimal weight;
                    if (decimal.TryParse(cellText, out weight))
                    {
                        dr["体重(KG)"] = weight;
                    }
                    else
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_W007, descrebie + "的体重(KG)输入错误。"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
            }
            // AcceptChanges removes the rows marked deleted because their staff code was blank,
            // and commits the mapped values. The caller's row-count check depends on this
            // step having run.
            datatable.AcceptChanges();
            return true;
        }

        #region//释放资源
        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the components container only on an explicit dispose, then lets the base
            // class release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region//初始化窗体
        /// <summary>
        /// 初始化窗体
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_HR_0101));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.imglstNavigation = new System.Windows.Forms.ImageList(this.components);
            this.gbxCondition = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_GroupBox();
            this.txtStaffCode = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TXT_Code();
            this.SelStaffStatus = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_ValidCheckedBoxList();
            this.txtOther = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox();
            this.btnClearCondition = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.lblMore = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.btnSearch = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.txtStaffName = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox();
            this.lblStaffCode = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.lblStaffName = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.dgvStaff = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView();
            this.tsrOperate = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_ToolStrip();
            this.tsbtnAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbtnEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbtnDisable = new System.Windows.Forms.ToolStripButton();
            this.tsbtnUpdate = new System.Windows.Forms.ToolStripButton();
            this.tsbtnDown = new System.Windows.Forms.ToolStripButton();
            this.tsbtnMoreCondition = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnAdaptive = new System.Windows.Forms.ToolStripButton();
            this.tsbtnClose = new System.Windows.Forms.ToolStripButton();
            this.sfDialogTemplet = new System.Windows.Forms.SaveFileDialog();
            this.oFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.Organizationname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StaffID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StaffCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StaffName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IDCardNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StaffStatusName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Birthday = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Gender = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaritalStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HomeTown = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PolicitalStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.National = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Educational = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GraduatedGraduated = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SpecialField = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Telephone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SHeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BloodGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Weight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LaidOff = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Disability = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JoinPartyDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OpeningBank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccountNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Jobsname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Postname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrganizationID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbxCondition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStaff)).BeginInit();
            this.tsrOperate.SuspendLayout();
            this.SuspendLayout();
            // 
            // imglstNavigation
            // 
            this.imglstNavigation.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imglstNavigation.ImageSize = new System.Drawing.Size(16, 16);
            this.imglstNavigation.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // gbxCondition
            // 
            this.gbxCondition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxCondition.BackColor = System.Drawing.Color.Transparent;
            this.gbxCondition.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gbxCondition.BackgroundImage")));
            this.gbxCondition.Controls.Add(this.txtStaffCode);
            this.gbxCondition.Controls.Add(this.SelStaffStatus);
            this.gbxCondition.Controls.Add(this.txtOther);
            this.gbxCondition.Controls.Add(this.btnClearCondition);
            this.gbxCondition.Controls.Add(this.lblMore);
            this.gbxCondition.Controls.Add(this.btnSearch);
            this.gbxCondition.Controls.Add(this.txtStaffName);
            this.gbxCondition.Controls.Add(this.lblStaffCode);
            this.gbxCondition.Controls.Add(this.lblStaffName);
            this.gbxCondition.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gbxCondition.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbxCondition.IsMustInput = false;
            this.gbxCondition.Location = new System.Drawing.Point(0, 38);
            this.gbxCondition.Name = "gbxCondition";
            this.gbxCondition.OriginalHeight = -1;
            this.gbxCondition.Size = new System.Drawing.Size(989, 119);
            this.gbxCondition.TabIndex = 0;
            this.gbxCondition.TabStop = false;
            this.gbxCondition.Text = "查询条件 ▼";
            // 
            // txtStaffCode
            // 
            this.txtStaffCode.BackColor = System.Drawing.SystemColors.Window;
            this.txtStaffCode.BackgroundColor = System.Drawing.SystemColors.Window;
            this.txtStaffCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtStaffCode.ErrorMessage = "";
            this.txtStaffCode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtStaffCode.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtStaffCode.Location = new System.Drawing.Point(68, 18);
            this.txtStaffCode.MaxLength = 20;
            this.txtStaffCode.Name = "txtStaffCode";
            this.txtStaffCode.Size = new System.Drawing.Size(205, 21);
            this.txtStaffCode.TabIndex = 1;
            this.txtStaffCode.TextValue = "";
            // 
            // SelStaffStatus
            // 
            this.SelStaffStatus.BackColor = System.Drawing.SystemColors.Window;
            this.SelStaffStatus.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("SelStaffStatus.BackgroundImage")));
            this.SelStaffStatus.CheckedListBoxMinSize = new System.Drawing.Size(0, 0);
            this.SelStaffStatus.DataSource = null;
            this.SelStaffStatus.DisplayMember = "StaffStatusName";
            this.SelStaffStatus.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SelStaffStatus.LablePositionValue = Brisalin.LANLEVO.PRD.Basics.BaseControls.CheckedBoxListEx.LablePosition.LeftUp;
            this.SelStaffStatus.Location = new System.Drawing.Point(553, 19);
            this.SelStaffStatus.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.SelStaffStatus.Name = "SelStaffStatus";
            this.SelStaffStatus.SelectedIndex = -1;
            this.SelStaffStatus.SelectedValues = new object[0];
            this.SelStaffStatus.Size = new System.Drawing.Size(196, 94);
            this.SelStaffStatus.TabIndex = 4;
            this.SelStaffStatus.Title = "员工状态";
            this.SelStaffStatus.TitleAlign = System.Drawing.ContentAlignment.TopLeft;
            this.SelStaffStatus.ValueMember = "StaffStatusID";
            // 
            // txtOther
            // 
            this.txtOther.BackColor = System.Drawing.SystemColors.Control;
            this.txtOther.BackgroundColor = System.Drawing.SystemColors.Window;
            this.txtOther.Enabled = false;
            this.txtOther.ErrorMessage = "";
            this.txtOther.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtOther.Location = new System.Drawing.Point(68, 45);
            this.txtOther.Multiline = true;
            this.txtOther.Name = "txtOther";
            this.txtOther.ReadOnly = true;
            this.txtOther.Size = new System.Drawing.Size(479, 68);
            this.txtOther.TabIndex = 6;
            // 
            // btnClearCondition
            // 
            this.btnClearCondition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClearCondition.BackColor = System.Drawing.Color.Transparent;
            this.btnClearCondition.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClearCondition.BackgroundImage")));
            this.btnClearCondition.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnClearCondition.ForeColor = System.Drawing.Color.White;
            this.btnClearCondition.Location = new System.Drawing.Point(899, 83);
            this.btnClearCondition.Name = "btnClearCondition";
            this.btnClearCondition.Size = new System.Drawing.Size(85, 30);
            this.btnClearCondition.TabIndex = 8;
            this.btnClearCondition.Text = "清空条件";
            this.btnClearCondition.UseVisualStyleBackColor = true;
            this.btnClearCondition.Click += new System.EventHandler(this.btnClearCondition_Click);
            // 
            // lblMore
            // 
            this.lblMore.AutoSize = true;
            this.lblMore.BackColor = System.Drawing.Color.Transparent;
            this.lblMore.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMore.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblMore.Location = new System.Drawing.Point(11, 48);
            this.lblMore.Name = "lblMore";
            this.lblMore.Size = new System.Drawing.Size(53, 12);
            this.lblMore.TabIndex = 5;
            this.lblMore.Text = "附加条件";
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.BackColor = System.Drawing.Color.Transparent;
            this.btnSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.BackgroundImage")));
            this.btnSearch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(808, 83);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(85, 30);
            this.btnSearch.TabIndex = 7;
            this.btnSearch.Text = "查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtStaffName
            // 
            this.txtStaffName.BackColor = System.Drawing.SystemColors.Window;
            this.txtStaffName.BackgroundColor = System.Drawing.SystemColors.Window;
            this.txtStaffName.ErrorMessage = "";
            this.txtStaffName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtStaffName.Location = new System.Drawing.Point(351, 18);
            this.txtStaffName.MaxLength = 20;
            this.txtStaffName.Name = "txtStaffName";
            this.txtStaffName.Size = new System.Drawing.Size(196, 21);
            this.txtStaffName.TabIndex = 3;
            // 
            // lblStaffCode
            // 
            this.lblStaffCode.AutoSize = true;
            this.lblStaffCode.BackColor = System.Drawing.Color.Transparent;
            this.lblStaffCode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblStaffCode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblStaffCode.Location = new System.Drawing.Point(9, 21);
            this.lblStaffCode.Name = "lblStaffCode";
            this.lblStaffCode.Size = new System.Drawing.Size(53, 12);
            this.lblStaffCode.TabIndex = 0;
            this.lblStaffCode.Text = "员工编码";
            // 
            // lblStaffName
            // 
            this.lblStaffName.AutoSize = true;
            this.lblStaffName.BackColor = System.Drawing.Color.Transparent;
            this.lblStaffName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblStaffName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblStaffName.Location = new System.Drawing.Point(279, 21);
            this.lblStaffName.Name = "lblStaffName";
            this.lblStaffName.Size = new System.Drawing.Size(53, 12);
            this.lblStaffName.TabIndex = 2;
            this.lblStaffName.Text = "员工姓名";
            // 
            // dgvStaff
            // 
            this.dgvStaff.AllowUserToAddRows = false;
            this.dgvStaff.AllowUserToDeleteRows = false;
            this.dgvStaff.AllowUserToModifyRows = true;
            this.dgvStaff.AllowUserToOrderColumns = true;
            this.dgvStaff.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.dgvStaff.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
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
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(58)))), ((int)(((byte)(70)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvStaff.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvStaff.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvStaff.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Organizationname,
            this.StaffID,
            this.StaffCode,
            this.StaffName,
            this.IDCardNo,
            this.StaffStatusName,
            this.Birthday,
            this.Gender,
            this.MaritalStatus,
            this.HomeTown,
            this.PolicitalStatus,
            this.National,
            this.Educational,
            this.GraduatedGraduated,
            this.SpecialField,
            this.Telephone,
            this.SHeight,
            this.BloodGroup,
            this.Weight,
            this.Address,
            this.LaidOff,
            this.Disability,
            this.JoinPartyDate,
            this.Email,
            this.OpeningBank,
            this.AccountNo,
            this.Remarks,
            this.Jobsname,
            this.Postname,
            this.OrganizationID});
            this.dgvStaff.ColumnTreeView = null;
            this.dgvStaff.ContextMenuVisible = (Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView.ContextMenuVisibleFlags)((Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView.ContextMenuVisibleFlags.LockColumn | Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView.ContextMenuVisibleFlags.Column));
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvStaff.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvStaff.DynamicColumnName = "";
            this.dgvStaff.EnableHeadersVisualStyles = false;
            this.dgvStaff.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvStaff.FormatQuantityColumns = null;
            this.dgvStaff.HorizontalMergeColumn = null;
            this.dgvStaff.IsAutoCountSum = true;
            this.dgvStaff.IsAutoResizeColumns = false;
            this.dgvStaff.IsClickF12 = false;
            this.dgvStaff.IsOpenMergeCellFlag = false;
            this.dgvStaff.IsSubTotalFlag = false;
            this.dgvStaff.IsTopDeep = false;
            this.dgvStaff.Location = new System.Drawing.Point(0, 162);
            this.dgvStaff.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvStaff.MergeColumnNames = null;
            this.dgvStaff.MergeDetailColumnNames = null;
            this.dgvStaff.MergeDetailOnlyColumn = null;
            this.dgvStaff.MergeOnlyColumn = null;
            this.dgvStaff.MultiSelect = false;
            this.dgvStaff.Name = "dgvStaff";
            this.dgvStaff.ReadOnly = true;
            this.dgvStaff.RefreshAtHscroll = false;
            this.dgvStaff.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvStaff.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvStaff.RowHeadersWidth = 50;
            this.dgvStaff.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.dgvStaff.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvStaff.RowTemplate.Height = 21;
            this.dgvStaff.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStaff.Size = new System.Drawing.Size(989, 456);
            this.dgvStaff.SortOrderColumnName = null;
            this.dgvStaff.TabIndex = 13;
            this.dgvStaff.Tag = true;
            this.dgvStaff.TotalSumColumns = null;
            this.dgvStaff.ViewRowFilter = "";
            this.dgvStaff.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStaff_CellEnter);
            this.dgvStaff.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvStaff_CellMouseDoubleClick);
            // 
            // tsrOperate
            // 
            this.tsrOperate.AutoSize = false;
            this.tsrOperate.BackColor = System.Drawing.Color.Transparent;
            this.tsrOperate.BackgroundImage = global::Brisalin.LANLEVO.PRD.Client.HRModule.Properties.Resources.functionbackground;
            this.tsrOperate.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsrOperate.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnAdd,
            this.tsbtnEdit,
            this.tsbtnDisable,
            this.tsbtnUpdate,
            this.tsbtnDown,
            this.tsbtnMoreCondition,
            this.toolStripSeparator1,
            this.tsbtnAdaptive,
            this.tsbtnClose});
            this.tsrOperate.Location = new System.Drawing.Point(0, 0);
            this.tsrOperate.Name = "tsrOperate";
            this.tsrOperate.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsrOperate.ShowItemToolTips = false;
            this.tsrOperate.Size = new System.Drawing.Size(1001, 35);
            this.tsrOperate.TabIndex = 23;
            this.tsrOperate.Text = "toolStrip1";
            // 
            // tsbtnAdd
            // 
            this.tsbtnAdd.AutoSize = false;
            this.tsbtnAdd.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnAdd.Name = "tsbtnAdd";
            this.tsbtnAdd.Size = new System.Drawing.Size(60, 25);
            this.tsbtnAdd.Text = "新建(&N)";
            this.tsbtnAdd.Click += new System.EventHandler(this.tsbtnAdd_Click);
            // 
            // tsbtnEdit
            // 
            this.tsbtnEdit.AutoSize = false;
            this.tsbtnEdit.Enabled = false;
            this.tsbtnEdit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnEdit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnEdit.Name = "tsbtnEdit";
            this.tsbtnEdit.Size = new System.Drawing.Size(60, 25);
            this.tsbtnEdit.Text = "编辑(&E)";
            this.tsbtnEdit.Click += new System.EventHandler(this.tsbtnEdit_Click);
            // 
            // tsbtnDisable
            // 
            this.tsbtnDisable.AutoSize = false;
            this.tsbtnDisable.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnDisable.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnDisable.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnDisable.Name = "tsbtnDisable";
            this.tsbtnDisable.Size = new System.Drawing.Size(60, 25);
            this.tsbtnDisable.Text = "停用(&S)";
            this.tsbtnDisable.Click += new System.EventHandler(this.tsbtnDisable_Click);
            // 
            // tsbtnUpdate
            // 
            this.tsbtnUpdate.AutoSize = false;
            this.tsbtnUpdate.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnUpdate.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnUpdate.Name = "tsbtnUpdate";
            this.tsbtnUpdate.Size = new System.Drawing.Size(60, 25);
            this.tsbtnUpdate.Text = "导入(&I)";
            this.tsbtnUpdate.Click += new System.EventHandler(this.tsbtnUpdate_Click);
            // 
            // tsbtnDown
            // 
            this.tsbtnDown.AutoSize = false;
            this.tsbtnDown.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnDown.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnDown.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnDown.Name = "tsbtnDown";
            this.tsbtnDown.Size = new System.Drawing.Size(80, 25);
            this.tsbtnDown.Text = "下载模板(&D)";
            this.tsbtnDown.Click += new System.EventHandler(this.tsbtnDown_Click);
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
            // oFileDialog
            // 
            this.oFileDialog.FileName = "openFileDialog1";
            // 
            // Organizationname
            // 
            this.Organizationname.DataPropertyName = "Organizationname";
            this.Organizationname.HeaderText = "组织机构";
            this.Organizationname.Name = "Organizationname";
            this.Organizationname.ReadOnly = true;
            // 
            // StaffID
            // 
            this.StaffID.DataPropertyName = "StaffID";
            this.StaffID.HeaderText = "员工ID";
            this.StaffID.Name = "StaffID";
            this.StaffID.ReadOnly = true;
            this.StaffID.Visible = false;
            // 
            // StaffCode
            // 
            this.StaffCode.DataPropertyName = "StaffCode";
            this.StaffCode.HeaderText = "员工编码";
            this.StaffCode.Name = "StaffCode";
            this.StaffCode.ReadOnly = true;
            // 
            // StaffName
            // 
            this.StaffName.DataPropertyName = "StaffName";
            this.StaffName.HeaderText = "员工姓名";
            this.StaffName.Name = "StaffName";
            this.StaffName.ReadOnly = true;
            // 
            // IDCardNo
            // 
            this.IDCardNo.DataPropertyName = "IDCardNo";
            this.IDCardNo.HeaderText = "身份证号";
            this.IDCardNo.Name = "IDCardNo";
            this.IDCardNo.ReadOnly = true;
            // 
            // StaffStatusName
            // 
            this.StaffStatusName.DataPropertyName = "StaffStatusName";
            this.StaffStatusName.HeaderText = "员工状态";
            this.StaffStatusName.Name = "StaffStatusName";
            this.StaffStatusName.ReadOnly = true;
            // 
            // Birthday
            // 
            this.Birthday.DataPropertyName = "Birthday";
            this.Birthday.HeaderText = "生日";
            this.Birthday.Name = "Birthday";
            this.Birthday.ReadOnly = true;
            // 
            // Gender
            // 
            this.Gender.DataPropertyName = "Gendername";
            this.Gender.HeaderText = "性别";
            this.Gender.Name = "Gender";
            this.Gender.ReadOnly = true;
            // 
            // MaritalStatus
            // 
            this.MaritalStatus.DataPropertyName = "Maritalstatusname";
            this.MaritalStatus.HeaderText = "婚姻状况";
            this.MaritalStatus.Name = "MaritalStatus";
            this.MaritalStatus.ReadOnly = true;
            // 
            // HomeTown
            // 
            this.HomeTown.DataPropertyName = "HomeTown";
            this.HomeTown.HeaderText = "籍贯";
            this.HomeTown.Name = "HomeTown";
            this.HomeTown.ReadOnly = true;
            // 
            // PolicitalStatus
            // 
            this.PolicitalStatus.DataPropertyName = "PolicitalStatus";
            this.PolicitalStatus.HeaderText = "政治面貌";
            this.PolicitalStatus.Name = "PolicitalStatus";
            this.PolicitalStatus.ReadOnly = true;
            // 
            // National
            // 
            this.National.DataPropertyName = "Nationalname";
            this.National.HeaderText = "民族";
            this.National.Name = "National";
            this.National.ReadOnly = true;
            // 
            // Educational
            // 
            this.Educational.DataPropertyName = "Educationalname";
            this.Educational.HeaderText = "学历";
            this.Educational.Name = "Educational";
            this.Educational.ReadOnly = true;
            // 
            // GraduatedGraduated
            // 
            this.GraduatedGraduated.DataPropertyName = "Graduated";
            this.GraduatedGraduated.HeaderText = "毕业学校";
            this.GraduatedGraduated.Name = "GraduatedGraduated";
            this.GraduatedGraduated.ReadOnly = true;
            // 
            // SpecialField
            // 
            this.SpecialField.DataPropertyName = "SpecialField";
            this.SpecialField.HeaderText = "专业";
            this.SpecialField.Name = "SpecialField";
            this.SpecialField.ReadOnly = true;
            // 
            // Telephone
            // 
            this.Telephone.DataPropertyName = "Telephone";
            this.Telephone.HeaderText = "联系电话";
            this.Telephone.Name = "Telephone";
            this.Telephone.ReadOnly = true;
            // 
            // SHeight
            // 
            this.SHeight.DataPropertyName = "Height";
            this.SHeight.HeaderText = "身高";
            this.SHeight.Name = "SHeight";
            this.SHeight.ReadOnly = true;
            // 
            // BloodGroup
            // 
            this.BloodGroup.DataPropertyName = "BloodGroup";
            this.BloodGroup.HeaderText = "血型";
            this.BloodGroup.Name = "BloodGroup";
            this.BloodGroup.ReadOnly = true;
            // 
            // Weight
            // 
            this.Weight.DataPropertyName = "Weight";
            this.Weight.HeaderText = "体重";
            this.Weight.Name = "Weight";
            this.Weight.ReadOnly = true;
            // 
            // Address
            // 
            this.Address.DataPropertyName = "Address";
            this.Address.HeaderText = "家庭住址";
            this.Address.Name = "Address";
            this.Address.ReadOnly = true;
            // 
            // LaidOff
            // 
            this.LaidOff.DataPropertyName = "LaidOffText";
            this.LaidOff.HeaderText = "下岗职工";
            this.LaidOff.Name = "LaidOff";
            this.LaidOff.ReadOnly = true;
            // 
            // Disability
            // 
            this.Disability.DataPropertyName = "DisabilityText";
            this.Disability.HeaderText = "残疾职工";
            this.Disability.Name = "Disability";
            this.Disability.ReadOnly = true;
            // 
            // JoinPartyDate
            // 
            this.JoinPartyDate.DataPropertyName = "JoinPartyDate";
            this.JoinPartyDate.HeaderText = "入党日期";
            this.JoinPartyDate.Name = "JoinPartyDate";
            this.JoinPartyDate.ReadOnly = true;
            // 
            // Email
            // 
            this.Email.DataPropertyName = "Email";
            this.Email.HeaderText = "电子邮箱";
            this.Email.Name = "Email";
            this.Email.ReadOnly = true;
            // 
            // OpeningBank
            // 
            this.OpeningBank.DataPropertyName = "OpeningBank";
            this.OpeningBank.HeaderText = "开户行";
            this.OpeningBank.Name = "OpeningBank";
            this.OpeningBank.ReadOnly = true;
            // 
            // AccountNo
            // 
            this.AccountNo.DataPropertyName = "AccountNo";
            this.AccountNo.HeaderText = "开户账号";
            this.AccountNo.Name = "AccountNo";
            this.AccountNo.ReadOnly = true;
            // 
            // Remarks
            // 
            this.Remarks.DataPropertyName = "Remarks";
            this.Remarks.HeaderText = "备注";
            this.Remarks.Name = "Remarks";
            this.Remarks.ReadOnly = true;
            // 
            // Jobsname
            // 
            this.Jobsname.DataPropertyName = "Jobsname";
            this.Jobsname.HeaderText = "工种";
            this.Jobsname.Name = "Jobsname";
            this.Jobsname.ReadOnly = true;
            // 
            // Postname
            // 
            this.Postname.DataPropertyName = "Postname";
            this.Postname.HeaderText = "职务";
            this.Postname.Name = "Postname";
            this.Postname.ReadOnly = true;
            // 
            // OrganizationID
            // 
            this.OrganizationID.DataPropertyName = "OrganizationID";
            this.OrganizationID.HeaderText = "组织机构ID";
            this.OrganizationID.Name = "OrganizationID";
            this.OrganizationID.ReadOnly = true;
            this.OrganizationID.Visible = false;
            // 
            // F_HR_0101
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1001, 618);
            this.Controls.Add(this.tsrOperate);
            this.Controls.Add(this.gbxCondition);
            this.Controls.Add(this.dgvStaff);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_HR_0101";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "员工档案";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_HR_0101_FormClosed);
            this.Load += new System.EventHandler(this.F_HR_0101_Load);
            this.gbxCondition.ResumeLayout(false);
            this.gbxCondition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStaff)).EndInit();
            this.tsrOperate.ResumeLayout(false);
            this.tsrOperate.PerformLayout();
            this.ResumeLayout(false);

        }
        private System.Windows.Forms.ImageList imglstNavigation;
        private C_Button btnSearch;
        private C_Button btnClearCondition;
        /// <summary>
        /// The grid's declared columns bind by DataPropertyName; the hidden StaffID and
        /// OrganizationID columns carry keys, and StaffID is read by the edit and disable handlers.
        /// </summary>
        private C_DataGridView dgvStaff;
        private C_Label lblStaffCode;
        private C_Label lblStaffName;
        private C_TextBox txtStaffName;
        private C_Label lblMore;
        /// <summary>
        /// Read-only display of the extra conditions' text, filled only from the more-conditions
        /// dialog and emptied with the other conditions.
        /// </summary>
        private C_TextBox txtOther;
        private C_GroupBox gbxCondition;
        private C_ToolStrip tsrOperate;
        private System.Windows.Forms.ToolStripButton tsbtnAdd;
        private System.Windows.Forms.ToolStripButton tsbtnEdit;
        private System.Windows.Forms.ToolStripButton tsbtnDisable;
        private System.Windows.Forms.ToolStripButton tsbtnMoreCondition;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbtnAdaptive;
        private System.Windows.Forms.ToolStripButton tsbtnClose;
        /// <summary>
        /// Status filter bound to the cached status table; its SelectedArray feeds StaffStatusArray
        /// in condition searches.
        /// </summary>
        private C_ValidCheckedBoxList SelStaffStatus;
        /// <summary>
        /// Staff code box; the designer sets upper-case entry and a 20-character limit, and
        /// SearchHrStaff trims its text.
        /// </summary>
        private C_TXT_Code txtStaffCode;
        private System.Windows.Forms.ToolStripButton tsbtnUpdate;
        private System.Windows.Forms.ToolStripButton tsbtnDown;
        private System.Windows.Forms.SaveFileDialog sfDialogTemplet;
        /// <summary>
        /// Open dialog used by the import; its filter and file name are set again on each import.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog oFileDialog;
        private System.Windows.Forms.DataGridViewTextBoxColumn Organizationname;
        private System.Windows.Forms.DataGridViewTextBoxColumn StaffID;
        /// <summary>
        /// Column named in btnSearch when it sets the current cell after a reload.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn StaffCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn StaffName;
        private System.Windows.Forms.DataGridViewTextBoxColumn IDCardNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn StaffStatusName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Birthday;
        private System.Windows.Forms.DataGridViewTextBoxColumn Gender;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaritalStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn HomeTown;
        private System.Windows.Forms.DataGridViewTextBoxColumn PolicitalStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn National;
        private System.Windows.Forms.DataGridViewTextBoxColumn Educational;
        private System.Windows.Forms.DataGridViewTextBoxColumn GraduatedGraduated;
        private System.Windows.Forms.DataGridViewTextBoxColumn SpecialField;
        private System.Windows.Forms.DataGridViewTextBoxColumn Telephone;
        private System.Windows.Forms.DataGridViewTextBoxColumn SHeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn BloodGroup;
        private System.Windows.Forms.DataGridViewTextBoxColumn Weight;
        private System.Windows.Forms.DataGridViewTextBoxColumn Address;
        private System.Windows.Forms.DataGridViewTextBoxColumn LaidOff;
        private System.Windows.Forms.DataGridViewTextBoxColumn Disability;
        private System.Windows.Forms.DataGridViewTextBoxColumn JoinPartyDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Email;
        private System.Windows.Forms.DataGridViewTextBoxColumn OpeningBank;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccountNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Remarks;
        private System.Windows.Forms.DataGridViewTextBoxColumn Jobsname;
        private System.Windows.Forms.DataGridViewTextBoxColumn Postname;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrganizationID;
        #endregion
    }
}
