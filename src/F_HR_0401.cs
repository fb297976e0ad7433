/*
 * Lists staff so that selected employees can be put through departure, either by ticking the "Sel"
 * box on grid rows or by importing an Excel sheet; a current record can also be disabled. A normal
 * search builds a SearchStaffEntity from the code and name boxes, the checked staff statuses and
 * the extra conditions in _staffEntity. It calls HRModuleProxy.Service.SearchHrStaff, adds an int
 * "Sel" column to the result and binds it to dgvStaff. After a successful import or departure, the
 * returned or submitted IDs are stored in _staffIDList, and SearchHrStaff reloads only those
 * records, clearing the list as it reads it. Instance keeps a single form alive until it is
 * closed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Reflection;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Basics.Library;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels.HRModule;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Client.HRModule
{
    /// <summary>
    /// 员工离职一览
    /// </summary>
    public partial class F_HR_0401 : Brisalin.LANLEVO.PRD.Basics.DockPanel.DockPanelBase
    {
        #region 私有字段

        /// <summary>
        /// 定义本窗体唯一对象
        /// </summary>
        static F_HR_0401 _instance;

        /// <summary>
        /// 数据vGrid选中行
        /// </summary>
        private int _selectedRowIndex;

        /// <summary>
        /// IDs filled after a successful import or departure request; SearchHrStaff consumes and
        /// clears them, and btnSearch_Click nulls them so a normal query ignores them.
        /// </summary>
        private int[] _staffIDList;
        /// <summary>
        /// 员工实体对象
        /// </summary>
        private HR_CMN_StaffEntity _staffEntity = new HR_CMN_StaffEntity();

        /// <summary>
        /// Copy of the current row's StaffRecordID, read by the delegate that tsbtnDisable_Click
        /// passes to DoAsync.
        /// </summary>
        private int _staffRecordID;

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public F_HR_0401()
        {
            // SetFromTitleInfo writes into controls created here, so it must come after
            // InitializeComponent; it replaces several designer texts, e.g. the group box title
            // loses its arrow.
            InitializeComponent();
            //设置Form标题及按钮文本
            SetFromTitleInfo();
        }

        #endregion

        #region 公共属性

        /// <summary>
        /// 本窗体唯一实例
        /// </summary>
        public static F_HR_0401 Instance
        {
            get
            {
                // The instance is built on first access and reused until F_HR_0401_FormClosed sets
                // the field back to null.
                if (_instance== null)
                {
                    _instance = new F_HR_0401();
                }
                return _instance;
            }
        }

        #endregion

        #region 事件处理

        /// <summary>
        /// 员工离职一览 Form_Load 事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_HR_0401_Load(object sender, EventArgs e)
        {
            // Permissions are applied first; the disable button is then hidden regardless of what
            // the permission step decided.
            try
            {
                //设置用户权限
                FormPermissionManager.FormPermissionControl(this.Name, this
                    , LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData, LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);
                //如果TSBTN_DISABLE(停用按钮)置灰,不可进行停用操作
                tsbtnDisable.Visible = false;

                DataTable staffStatusData =
                    LogInUserInfo.CurrentUser.GetSystemParameterByName(Basics.BaseResources.Constant.SysCacheTable.StaffStatus);
                // The status list is filled from the cached system parameter table, showing
                // StaffStatusName and keyed by StaffStatusID.
                SelStaffStatus.DataSource = staffStatusData;
                // Three statuses are preselected as int values to line up with the StaffStatusID
                // key column; btnClearCondition_Click restores the same three.
                SelStaffStatus.SelectedValues = new object[] { (int)Basics.BaseResources.Constant.StaffStatus.Split, (int)Basics.BaseResources.Constant.StaffStatus.Formal, (int)Basics.BaseResources.Constant.StaffStatus.Probation };
            }
            catch (Exception ex)
            {
                // Any failure during load is passed to ExceptionManager with the class, method
                // name and window title, and the form stays open.
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }

        }

        /// <summary>
        /// 员工离职一览 Form_FormClosed 事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_HR_0401_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clearing the singleton makes the next Instance call build a fresh form instead of
            // returning this closed one.
            _instance = null;
        }

        /// <summary>
        /// 数据DataGridView点击选中行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvStaff_CellEnter(object sender, DataGridViewCellEventArgs e)
        {

            try
            {
                //记录行索引
                if (dgvStaff.CurrentCell != null)
                {
                    // The remembered row index lets btnSearch_Click put the selection back on the
                    // same position after a requery.
                    _selectedRowIndex = dgvStaff.CurrentCell.RowIndex;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 停用操作
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"></param>
        private void tsbtnDisable_Click(object sender, EventArgs e)
        {
            try
            {
                //提问是否停用
                DialogResult result =
                        MessageBox.Show(string.Format(Messages.MSG_CMN_Q002, "该员工", "停用"), this.Text,
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                // Only a Yes answer proceeds; No leaves the grid untouched.
                if (result == DialogResult.Yes)
                {

                    // Reads the hidden StaffRecordID cell of the current row; if there is no
                    // current row the access throws and the catch below reports it.
                    int staffRecordID = Convert.ToInt32(dgvStaff.CurrentRow.Cells["StaffRecordID"].Value);
                    _staffRecordID = staffRecordID;
                    // DoAsync returns object, so the result is cast to HRResultEntity; it reads
                    // _staffRecordID, which is set just above.
                    HRResultEntity resultEntity =
                    (HRResultEntity)DoAsync(delegate() {return HRModuleProxy.Service.SetStaffRecordValueFlag(_staffRecordID); });

                    //提示停用是否成功
                    if (resultEntity.OperateStatus > 0)
                    {
                        // A positive OperateStatus counts as success; the list is then requeried
                        // through btnSearch_Click so the changed record shows its new state.
                        MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "员工离职", "停用"), this.Text,
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                        btnSearch_Click(sender, e);
                    }
                    else if (resultEntity.OperateStatus == (int)Constant.HRErrorFlag.ErrorTurnoverDate)
                    {
                        // This branch handles the one error code the service reports for the
                        // departure date; any other non-positive status falls to the generic
                        // failure message.
                        MessageBox.Show(Messages.MSG_HR_W002, this.Text,
                          MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                        
                    else
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "员工离职", "停用"), this.Text,
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 其它条件查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnMoreCondition_Click(object sender, EventArgs e)
        {

            // The dialog receives the current condition entity so previously chosen extra
            // conditions appear when it opens.
            HR_CMN_001 frmSearchDlg = new HR_CMN_001();
            
            frmSearchDlg.StaffEntity = _staffEntity;
            // Only OK replaces the conditions and their display text; Cancel keeps both as they
            // were.
            if (frmSearchDlg.ShowDialog() == DialogResult.OK)
            {
                //赋值
                txtOtherWhere.Text = frmSearchDlg.StaffEntity.GetSqlDispText();
                _staffEntity = frmSearchDlg.StaffEntity;
            }
        }

        /// <summary>
        /// 数据列宽设置为列名尾数DataGridView列宽相
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnAdaptive_Click(object sender, EventArgs e)
        {
            // AllCells sizes each column to the widest of its header and every cell value, visible
            // or not.
            dgvStaff.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        /// <summary>
        /// 关闭设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            Close();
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
                // Clearing the ID list makes this search use the on-screen conditions rather than
                // a list left by an import or departure.
                _staffIDList = null;
                // The index is captured before DoAsync, since rebinding the grid can fire
                // CellEnter and overwrite _selectedRowIndex.
                int selectedRowindex = _selectedRowIndex;
                DataSet dataSet = (DataSet)DoAsync(this.GetDataGridViewInfo);
                //绑定显示
                if (dataSet != null)
                {
                    // The grid's Sel checkbox column binds to a "Sel" data column, which the
                    // service result does not necessarily contain, so an int column is added when
                    // missing.
                    if (!dataSet.Tables[0].Columns.Contains("Sel"))
                    {
                        dataSet.Tables[0].Columns.Add("Sel", typeof(int));
                    }
                    // The inherited DataSource property holds the whole DataSet; only its first
                    // table is bound to the grid.
                    DataSource = dataSet;
                    if (DataSource != null && DataSource.Tables.Count > 0)
                    {
                        dgvStaff.DataSource = DataSource.Tables[0];

                        if (DataSource.Tables[0].Rows.Count <= 0)
                        {
                            MessageBox.Show(Messages.MSG_CMN_I002, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            // Because _selectedRowIndex starts at 0, the first search selects the
                            // first row.
                            if (selectedRowindex >= 0)
                            {
                                //查询后还在相同行
                                if (selectedRowindex >= DataSource.Tables[0].Rows.Count)
                                {
                                    // If the remembered row is past the end, e.g. index 7 with 5
                                    // rows returned, the last row (index 4) becomes current
                                    // instead.
                                    dgvStaff.Rows[dgvStaff.Rows.Count - 1].Selected = true;
                                    dgvStaff.CurrentCell = dgvStaff.Rows[dgvStaff.Rows.Count - 1].Cells["StaffCode"];
                                }
                                else
                                {
                                    // Otherwise the same index is reselected; StaffCode is used as
                                    // the current cell because it is a visible column.
                                    dgvStaff.Rows[selectedRowindex].Selected = true;
                                    dgvStaff.CurrentCell = dgvStaff.Rows[selectedRowindex].Cells["StaffCode"];
                                }
                            }
                        }
                    }

                    foreach (DataGridViewColumn column in dgvStaff.Columns)
                    {
                        // Every column except Sel becomes read-only, so ticking rows is the only
                        // edit the grid allows.
                        column.ReadOnly = column.Name == "Sel" ? false : true;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }

        }

        /// <summary>
        /// 清空条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearCondition_Click(object sender, EventArgs e)
        {
            // Resets the status list to the same source and default selection that F_HR_0401_Load
            // sets.
            DataTable staffStatusData =
                    LogInUserInfo.CurrentUser.GetSystemParameterByName(Basics.BaseResources.Constant.SysCacheTable.StaffStatus);
                SelStaffStatus.DataSource = staffStatusData;
                SelStaffStatus.SelectedValues = new object[] { (int)Basics.BaseResources.Constant.StaffStatus.Split, (int)Basics.BaseResources.Constant.StaffStatus.Formal, (int)Basics.BaseResources.Constant.StaffStatus.Probation };
            txtStaffCode.Clear();
            txtStaffName.Clear();
            txtOtherWhere.Clear();
            // The entity is cleared in place, so the next extra-conditions dialog opens empty and
            // the next search sends no extra conditions.
            _staffEntity.ClearEntityValue();
        }

        /// <summary>
        /// 导入操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnImport_Click(object sender, EventArgs e)
        {
            try
            {
                // The first filter entry accepts both Excel formats; FileName is reset so the
                // previous path is not offered again.
                oFileDialog.Filter = "Excel文件|*.xls;*.xlsx|Excel文件（*.xlsx）|*.xlsx|Excel文件（*.xls）|*.xls";
                //初始化文件名
                oFileDialog.FileName = string.Empty;

                // Cancelling the dialog ends the import with no message.
                if (oFileDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                //根据后缀判断 1:2007  0:2003
                int intUseExcel2007 = Path.GetExtension(oFileDialog.FileName) == ".xlsx" ? 1 : 0;

                // Reads the sheet named "Staff"; the flag comes from an exact, case-sensitive
                // extension test, so "a.xlsx" gives 1 while "a.XLSX" or "a.xls" gives 0.
                System.Data.DataTable dtExcel = ExcelLayer.GetDataTable(oFileDialog.FileName, "Staff", intUseExcel2007);
                // A null table or zero rows both give a single warning that covers either a locked
                // file or no usable data.
                if (dtExcel == null || dtExcel.Rows.Count < 1)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W007, "文件正在被占用 或 导入的Excel文件中没有符合规则的数据！"), this.Text,
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The template check only requires the two header columns to exist; extra columns
                // are allowed.
                if (!CheckImportExcel(dtExcel))
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W007, "导入模板错误！"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // CheckImportExcelData already showed its own warning when it returns false, so
                // this path returns silently.
                if (!CheckImportExcelData(dtExcel))
                {
                    return;
                }
                // Rows with blank codes were removed during the data check, so a sheet whose codes
                // are all blank ends up with zero rows here.
                if (dtExcel.Rows.Count < 1)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W007, "导入的Excel文件中的数据没有员工编码！"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                //确定是否导入员工信息

                if (MessageBox.Show("导入成功，是否全部离职", this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                {
                    DataSet ds = new DataSet();
                    // A copy is added because a DataTable can belong to only one DataSet.
                    ds.Tables.Add(dtExcel.Copy());
                    ClientRequestEntity requestEntity = new ClientRequestEntity();
                    requestEntity.NameSpace = "HR001";
                    requestEntity.Name = "ImportStaffTurnover";
                    requestEntity.Data = ds;
                    // The import is sent synchronously through the generic request service under
                    // namespace HR001, operation ImportStaffTurnover.
                    ServiceResultEntity resultEntity = CommonModuleProxy.Service.DoRequest(requestEntity);

                    if (resultEntity.Status == Basics.BaseResources.Constant.ServiceResultStatus.Success)
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "员工离职", "导入"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // The result is read as comma-separated integers, e.g. "12,15" becomes
                        // {12, 15}; an empty or non-numeric piece makes int.Parse throw, and the
                        // catch reports it.
                        string[] idlist = resultEntity.Result.ToString().Split(',');
                        _staffIDList = new int[idlist.Length];

                        for (int i = 0; i < idlist.Length; i++)    
                        {    
                            _staffIDList[i] =int.Parse( idlist[i]);    
                        }

                        // SearchHrStaff sees the filled ID list and loads only those records; if
                        // that returns no rows, the grid keeps its previous data.
                        DataSet dataSet = (DataSet)DoAsync(this.SearchHrStaff);
                        if (dataSet != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0) 
                        {
                            // Setting the source to null first forces the grid to rebind even when
                            // the new table has the same schema.
                            dgvStaff.DataSource = null;
                            dgvStaff.DataSource = dataSet.Tables[0];
                        }
                    }
                    else
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_W007, resultEntity.Message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 导入模板下载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnDown_Click(object sender, EventArgs e)
        {
            try
            {
                TempletFileEntity templetEntity =
                    (TempletFileEntity)DoAsync(() => { return CommonModuleProxy.Service.GetTempletFileContentByUrl("员工离职模板.xlsx"); });
                // An empty FileName means no template was found; the warning uses the import
                // button text as its caption.
                if (String.IsNullOrEmpty(templetEntity.FileName))
                {
                    MessageBox.Show(Messages.MSG_CMN_W021, ButtonText.TSBTN_ORGANIZATIONIMPORT);
                    return;
                }
                sfDialogTemplet.FileName = templetEntity.FileName;
                sfDialogTemplet.Filter = "Excel文件（*.xlsx）|*.xlsx";
                if (sfDialogTemplet.ShowDialog() == DialogResult.OK)
                {
                    // The bytes are written as received, overwriting any existing file the user
                    // chose.
                    File.WriteAllBytes(sfDialogTemplet.FileName, templetEntity.FileContent);
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void tsbtnTurnover_Click(object sender, EventArgs e)
        {
            try
            {
                // Both a bound table and a current row are needed, otherwise there is nothing to
                // read the ticks from.
                if (dgvStaff.DataSource == null || dgvStaff.CurrentRow == null)
                {
                    MessageBox.Show("未选择任何数据", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                (dgvStaff.DataSource as DataTable).AcceptChanges();                 
                // Ticks are filtered on a copy so the bound table's view and rows are left alone;
                // ToTable keeps only rows where Sel is 1.
                DataTable data = (dgvStaff.DataSource as DataTable).Copy();
                data.DefaultView.RowFilter = "Sel = 1";
                data = data.DefaultView.ToTable();
                // Rows never ticked have Sel null and are dropped by the filter, e.g. Sel values
                // 1, null, 1 leave two rows.
                if (data.Rows.Count == 0) 
                {
                    MessageBox.Show("未选择任何数据", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (MessageBox.Show("是否进行离职操作?", this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                {
                    string staffIDs = string.Empty;
                    foreach (DataRow dr in data.Rows)
                    {
                        // Builds a list with a trailing comma, e.g. "5,9,", which the next line
                        // trims to "5,9"; data has at least one row here, so the trim is always
                        // valid.
                        staffIDs = staffIDs + dr["StaffID"] + ",";
                    }
                    staffIDs = staffIDs.Substring(0, staffIDs.Length - 1);
                    ClientRequestEntity requestEntity = new ClientRequestEntity();
                    requestEntity.NameSpace = "HR001";
                    requestEntity.Name = "StaffTurnover";
                    // The IDs go both as the staffIDs property and, row by row, in the attached
                    // table.
                    requestEntity.Properties["staffIDs"] = staffIDs;
                    DataSet ds = new DataSet();
                    ds.Tables.Add(data);
                    requestEntity.Data = ds;
                    ServiceResultEntity resultEntity = CommonModuleProxy.Service.DoRequest(requestEntity);

                    if (resultEntity.Status == Basics.BaseResources.Constant.ServiceResultStatus.Success)
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "员工离职", "离职"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // On success the submitted IDs, not a server result, are parsed back into
                        // _staffIDList so the reload shows exactly the rows just processed.
                        string[] ids = staffIDs.Split(',');
                        _staffIDList = new int[ids.Length];

                        for (int i = 0; i < ids.Length; i++)
                        {
                            _staffIDList[i] = int.Parse(ids[i]);
                        }
                        DataSet dataSet = (DataSet)DoAsync(this.SearchHrStaff);
                        if (dataSet != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0)
                        {
                            dgvStaff.DataSource = null;
                            dgvStaff.DataSource = dataSet.Tables[0];
                        }
                    }
                    else
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_W007, resultEntity.Message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

       
        private void dgvStaff_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgvStaff.CurrentRow != null && dgvStaff.IsCurrentCellDirty)
                {
                    // Only a change in the Sel column is handled; the grid makes every other
                    // column read-only after a search.
                    if ("Sel".Equals(dgvStaff.Columns[dgvStaff.CurrentCell.ColumnIndex].Name))
                    {

                        // Committing at once pushes the tick into the bound table, so the row
                        // filter in tsbtnTurnover_Click sees it without the user leaving the cell.
                        dgvStaff.CommitEdit(DataGridViewDataErrorContexts.Commit);
                        // Rows whose status text equals the departed status cannot stay ticked;
                        // the warning is shown and Sel is set back to 0, which the "Sel = 1"
                        // filter excludes.
                        if ("已离职".Equals(Convert.ToString(dgvStaff.CurrentRow.Cells["StaffStatusName"].Value))) 
                        {
                            MessageBox.Show("不能选择已经离职的员工", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            dgvStaff.CurrentRow.Cells["Sel"].Value = 0;
                        }                        
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        #endregion

        #region 私有方法

        /// <summary>
        /// 查询员工
        /// </summary>
        /// <returns></returns>
        private DataSet SearchHrStaff()
        {
            //设置查询条件
            SearchStaffEntity searchCondition = new SearchStaffEntity();
        
            // With an ID list, only those records are requested and none of the on-screen
            // conditions apply; the list is cleared so the next call falls back to the conditions.
            if (_staffIDList != null && _staffIDList.Length > 0)
            {
                searchCondition.RStaffRecordIDList = _staffIDList;
                _staffIDList = null;
            }
            else
            {
                // Extra conditions are copied first; the code, name and status fields set after it
                // take precedence over anything Convert wrote to them.
                DataConvert.Convert(_staffEntity, searchCondition);
                searchCondition.StaffCode = txtStaffCode.Text.Trim();
                searchCondition.StaffName = txtStaffName.Text.Trim();
                searchCondition.StaffStatusArray = SelStaffStatus.SelectedArray;
                searchCondition.ValueFlag = true;
            }
            
            try
            {
                DataSet dataSet = HRModuleProxy.Service.SearchHrStaff(searchCondition);
                // The reloads after an import or a departure bind this table, so it needs the
                // "Sel" column too, as in btnSearch_Click.
                if (!dataSet.Tables[0].Columns.Contains("Sel"))
                {
                    // Reloads after an import or departure bind this table directly, so it needs
                    // the same Sel column that btnSearch_Click adds.
                    dataSet.Tables[0].Columns.Add("Sel", typeof(int));
                }
                return dataSet;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 设置Form标题及按钮文本
        /// </summary>
        private void SetFromTitleInfo()
        {
            // Button texts come from resource strings; the departure, import and template buttons
            // keep their designer texts.
            this.Text = FormTitles.F_HR_0401;
            tsbtnDisable.Text = ButtonText.TSBTN_DISABLE;
            tsbtnMoreCondition.Text = ButtonText.TSBTN_MORECONDITION;
            tsbtnAdaptive.Text = ButtonText.TSBTN_ADAPTIVE;
            tsbtnClose.Text = ButtonText.TSBTN_CLOSE;
            btnSearch.Text = ButtonText.BTN_SEARCH;
            btnClearCondition.Text = ButtonText.BTN_CLEARCONDITION;
            // This replaces the designer title, dropping its trailing arrow.
            gbxCondition.Text = "查询条件";
        }

        /// <summary>
        /// 数据DataGridView绑定
        /// </summary>
        private DataSet GetDataGridViewInfo()
        {

            //设置查询条件
            SearchStaffEntity searchCondition = new SearchStaffEntity();
          
            // Extra conditions are copied before the on-screen fields, so the code, name and
            // status values take precedence over anything Convert wrote to them.
            DataConvert.Convert(_staffEntity,searchCondition );
           
            searchCondition.StaffCode = txtStaffCode.Text.Trim();
            searchCondition.StaffName = txtStaffName.Text.Trim();
            searchCondition.StaffStatusArray = SelStaffStatus.SelectedArray;
            searchCondition.ValueFlag = true;
            // btnSearch_Click clears the list before calling here, so on that path this branch is
            // normally not taken.
            if (_staffIDList != null && _staffIDList.Length > 0)
            {
                searchCondition.RStaffRecordIDList = _staffIDList;
            }
            return HRModuleProxy.Service.SearchHrStaff(searchCondition);
        }


        /// <summary>
        /// 检查导入的Excel的格式
        /// </summary>
        /// <param name="datatable"></param>
        /// <returns></returns>
        private bool CheckImportExcel(System.Data.DataTable datatable)
        {
            if (datatable.Columns.Count < 1)
                return false;

            // Headers are matched by exact column name: the staff code column and the departure
            // date column must both be present.
            if (!datatable.Columns.Contains("员工编码"))
                return false;

            if (!datatable.Columns.Contains("离职日期"))
                return false;
            return true;
        }

        /// <summary>
        /// 检查导入的数据并处理
        /// </summary>
        /// <param name="datatable"></param>
        /// <returns></returns>
        private bool CheckImportExcelData(System.Data.DataTable datatable)
        {
            System.Collections.Generic.List<string> updateStaffCodes = new System.Collections.Generic.List<string>();
            string staffCode = string.Empty;
            foreach (DataRow dr in datatable.Rows)
            {
                // Concatenating with an empty string turns DBNull or null into "", which the next
                // test treats as blank.
                staffCode = dr["员工编码"] + "";
                if (String.IsNullOrWhiteSpace(staffCode))
                {
                    // Blank-code rows are only marked deleted here; AcceptChanges at the end
                    // removes them from the table the caller sends.
                    dr.Delete();
                    continue;
                }
                // Codes are compared as exact strings, so "A01" and "a01" or " A01" count as
                // different; the first repeat stops the check with a warning naming that code.
                if (updateStaffCodes.Contains(staffCode))
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W007, "员工编码【" + staffCode + "】重复。"), this.Text,
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                updateStaffCodes.Add(staffCode);
            }
            // Committing removes the deleted rows, e.g. codes "A1", "", "A2" leave two rows for
            // the caller's count check.
            datatable.AcceptChanges();
            return true;
        }
        #endregion

    }
}
