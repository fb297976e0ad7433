/*
 * Lets the user pick one staff member and a month, or import an Excel sheet, then edit that
 * attendance in a grid and send the whole grid table back to the HR service. Search and import
 * both swap the form's DataSource and bind its first table to the grid, which the save handler
 * later casts back to a DataTable. A "brush" mode, switched on by the toolbar button while a cell
 * in an editable column is current, captures that cell's value into a per-column field.
 * CellMouseMove then writes it into the current row of the same column until the brush is switched
 * off or the current column changes. The form is a lazily created singleton that clears itself
 * when closed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Basics.Library;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.Client.HRModule.Properties;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels.HRModule;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using Basics=Brisalin.LANLEVO.PRD.Basics;

namespace Brisalin.LANLEVO.PRD.Client.HRModule 
{
    /// <summary>
    /// HR_1002 F_HR_1002(员工考勤编辑窗口)
    /// </summary>  
    public partial class F_HR_1002:FormBase
    {
        #region 变量定义

        /// <summary>
        /// 单例
        /// </summary>
        private static F_HR_1002 _instance;

        /// <summary>
        /// 保存当前行索引
        /// </summary>
        private int _selectedRowIndex;

        /// <summary>
        /// 保存当前获取的员工ID
        /// </summary>
        private int[] _staffIDList;

        /// <summary>
        /// 保存当前获取的员工考勤卡号
        /// </summary>
        private string _cardNumber;

        /// <summary>
        /// 保存当前获取的考勤状态
        /// </summary>
        private string _attendanceStatus;

        /// <summary>
        /// 保存当前获取的缺勤原因
        /// </summary>
        private string _absenceReason;

        /// <summary>
        /// 保存当前获取的迟到早退次数
        /// </summary>
        private string _tardinessTimes;

        /// <summary>
        /// 保存当前获取的备注
        /// </summary>
        private string _remarks;

        private HR_CMN_StaffEntity _staffEntity = new HR_CMN_StaffEntity();

        /// <summary>
        /// 数据刷真实状态
        /// </summary>
        private bool _isBrushIsOpen = false;

        /// <summary>
        /// 选中列索引
        /// </summary>
        private int _columnIndex = -1;

        #endregion

        #region 构造函数

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public F_HR_1002()
        {
            // Must run first: it creates every control that the following lines and
            // SetFromTitleInfo touch.
            InitializeComponent();

            #region 窗体标题

            // Captions come from the shared FormTitles and ButtonText resources, replacing the
            // literal texts set in the designer.
            this.Text = FormTitles.F_HR_1002;
            this.tsbtnImport.Text = ButtonText.TSBTN_IMPORT;
            this.tsbtnBrush.Text = ButtonText.TSBTN_BRUSH;
            this.tsbtnAdaptive.Text = ButtonText.TSBTN_ADAPTIVE;
            this.tsbtnClose.Text = ButtonText.TSBTN_CLOSE;

            this.btnSearch.Text = ButtonText.BTN_SEARCH;
            this.btnClearCondition.Text = ButtonText.BTN_CLEARCONDITION;
            this.btnSave.Text = ButtonText.BTN_SAVE;
            this.btnCancel.Text = ButtonText.BTN_CANCEL;
            this.gbxCondition.Text = "查询条件";
            // Sets the same captions again and also turns off AutoGenerateColumns, so binding a
            // table shows only the twelve designer columns, each matched by its DataPropertyName.
            SetFromTitleInfo();
            #endregion
        }

        #endregion

        /// <summary>
        /// 单例方法
        /// </summary>
        /// <returns></returns>
        public static F_HR_1002 Instance
        {
            get
            {
                // Lazily creates the form on first access; later calls return the same object
                // until F_HR_1002_FormClosed sets the field back to null.
                if (_instance == null)
                {
                    _instance = new F_HR_1002();
                }

                return _instance;
            }
        }

        #endregion

        #region 窗体事件

        /// <summary>
        /// Runs once when the form first loads: it sets the staff filter and default month, fills
        /// the three combo columns' item lists, applies user permissions and leaves Save disabled.
        /// Any exception goes to the shared handler rather than stopping the load.
        /// </summary>
        private void F_HR_1002_Load(object sender, EventArgs e)
        {
            try
            {
                // Replaces the designer's filter so the staff picker offers staff whose
                // StaffStatus is 1 or 2, not only 2, still limited to ValueFlag = 1.
                this.dkStaffName.WhereCondition = "(StaffStatus = 1 Or StaffStatus = 2) AND ValueFlag = 1";
                // Only year and month matter to the search, because SetSearchAttendanceEntity
                // expands the picked value to the first and last day of its month.
                this.dtpmonth.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);

                //绑定来自考勤状态
                AttendanceStatusName.DisplayMember = "AttendanceStatusName";
                // The grid column is bound to the row's "AttendanceStatus" field, so the cell
                // value is matched against ValueMember; a stored value outside the lookup's "1" to
                // "3" has no matching item in the combo list.
                AttendanceStatusName.ValueMember = "AttendanceStatus";
                AttendanceStatusName.DataSource = this.GetAttendanceStatusInfo();

                //绑定来自缺勤原因
                AbsenceReasonName.ValueMember = "AbsenceReason";
                AbsenceReasonName.DisplayMember = "AbsenceReasonName";
                // Lookup values are the strings "0" to "4"; the display text comes from the same
                // table.
                AbsenceReasonName.DataSource = this.GetAbsenceReasonInfo();

                //绑定来自迟到早退次数
                TardinessTimes.ValueMember = "TardinessTimes";
                TardinessTimes.DisplayMember = "TardinessTimesName";
                // Value and display are the same strings "0" to "4", so the combo shows the raw
                // count.
                TardinessTimes.DataSource = this.GetTardinessTimesInfo();

                // 权限控制
                FormPermissionManager.FormPermissionControl(Name, this, LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData, LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);

                // Lets a row be selected by its header while still allowing single cells to be
                // current, which the brush logic relies on.
                dgvStaffAttendance.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;

                // Save stays disabled until dgvStaffAttendance_CellMouseMove enables it, which
                // needs a bound grid with a current cell.
                this.btnSave.Enabled = false;
            }
            catch (Exception ex)
            {
                // Every event handler in this form routes failures here with the class name,
                // method name and window title.
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }


        #region 工具栏

        /// <summary>
        /// Imports attendance from an Excel sheet: the chosen file is read into a DataTable, sent
        /// to the service, and the returned set is bound the same way as a search.
        /// </summary>
        private void tsbtnImport_Click(object sender, EventArgs e)
        {
            try
            {
                this.oFileDialog.Filter = "Excel文件（*.xlsx）|*.xlsx";
                // Cleared so the dialog does not prefill the designer's placeholder name.
                this.oFileDialog.FileName = string.Empty;
                if (oFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The read table is passed whole to the service; no column checks are made on
                    // the client.
                    var dtStaffMeal = ExcelLayer.GetDataTable(this.oFileDialog.FileName, 1);
                    // A missing or row-less table stops the import with a warning and leaves the
                    // grid as it was.
                    if (dtStaffMeal == null || !(dtStaffMeal.Rows.Count > 0))
                    {
                        MessageBox.Show(String.Format(Messages.MSG_CMN_W007, "数据表中没有数据！"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // DoAsync returns object, so the result is cast; a null result leaves the grid
                    // and DataSource unchanged.
                    var staffAttendanceSet = (DataSet)base.DoAsync(() =>
                    {
                        return HRModuleProxy.Service.GetStaffAttendanceInfoForExcel(dtStaffMeal);
                    });

                    if (staffAttendanceSet != null)
                    {
                        // Replaces the search result too, so Save afterwards sends the imported
                        // rows.
                        this.DataSource = staffAttendanceSet;
                        if (this.DataSource != null && this.DataSource.Tables.Count > 0)
                        {
                            this.dgvStaffAttendance.DataSource = this.DataSource.Tables[0];
                            // An empty first table is still bound, clearing the grid, and the user
                            // is told nothing was found.
                            if (!(this.DataSource.Tables[0].Rows.Count > 0))
                            {
                                MessageBox.Show(Messages.MSG_CMN_I002, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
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
        /// 数据刷
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnBrush_Click(object sender, EventArgs e)
        {
            try
            {
                // With no current cell there is no column to brush, so the click does nothing and
                // the brush state is left as is.
                if (dgvStaffAttendance.CurrentCell == null || dgvStaffAttendance.Rows.Count < 1)
                {
                    return;
                }

                DataGridViewCell currentCell = dgvStaffAttendance.CurrentCell;

                // Only the five editable columns take part; clicking while any other column is
                // current leaves the brush state unchanged. Each branch below has the same shape:
                // the first click turns brush on and captures, the second turns it off.
                if ("CardNumber".Equals(dgvStaffAttendance.Columns[currentCell.ColumnIndex].Name)
                    )
                {
                    // Turning on checks the toolbar button, shows a hand cursor and allows
                    // multi-select as visible signs of the mode.
                    if (!_isBrushIsOpen)
                    {
                        this.tsbtnBrush.Checked = true;
                        this._isBrushIsOpen = true;
                        this.dgvStaffAttendance.Cursor = Cursors.Hand;
                        this.dgvStaffAttendance.MultiSelect = true;
                        // Appending string.Empty turns a null or DBNull value into an empty
                        // string, so the captured value is never null.
                        _cardNumber = this.dgvStaffAttendance.CurrentRow.Cells[currentCell.ColumnIndex].Value + string.Empty;
                    }
                    else
                    {
                        // Turning off restores the four UI flags; the captured value stays in its
                        // field and is replaced on the next capture.
                        this.dgvStaffAttendance.Cursor = Cursors.Default;
                        this.dgvStaffAttendance.MultiSelect = false;
                        this.tsbtnBrush.Checked = false;
                        this._isBrushIsOpen = false;
                    }
                }
                else if ("AttendanceStatusName".Equals(dgvStaffAttendance.Columns[currentCell.ColumnIndex].Name)
                    )
                {
                    if (!_isBrushIsOpen)
                    {
                        this.tsbtnBrush.Checked = true;
                        this._isBrushIsOpen = true;
                        this.dgvStaffAttendance.Cursor = Cursors.Hand;
                        this.dgvStaffAttendance.MultiSelect = true;
                        // Captures the combo cell's bound value, e.g. "3", not its display text,
                        // so writing it back selects the same item.
                        _attendanceStatus = this.dgvStaffAttendance.CurrentRow.Cells[currentCell.ColumnIndex].Value + string.Empty;
                    }
                    else
                    {
                        this.dgvStaffAttendance.Cursor = Cursors.Default;
                        this.dgvStaffAttendance.MultiSelect = false;
                        this.tsbtnBrush.Checked = false;
                        this._isBrushIsOpen = false;
                    }
                }
                else if ("AbsenceReasonName".Equals(dgvStaffAttendance.Columns[currentCell.ColumnIndex].Name)
                    )
                {
                    if (!_isBrushIsOpen)
                    {
                        this.tsbtnBrush.Checked = true;
                        this._isBrushIsOpen = true;
                        this.dgvStaffAttendance.Cursor = Cursors.Hand;
                        this.dgvStaffAttendance.MultiSelect = true;
                        // Same capture for the absence reason code, e.g. "4".
                        _absenceReason = this.dgvStaffAttendance.CurrentRow.Cells[currentCell.ColumnIndex].Value + string.Empty;
                    }
                    else
                    {
                        this.dgvStaffAttendance.Cursor = Cursors.Default;
                        this.dgvStaffAttendance.MultiSelect = false;
                        this.tsbtnBrush.Checked = false;
                        this._isBrushIsOpen = false;
                    }
                }
                else if ("TardinessTimes".Equals(dgvStaffAttendance.Columns[currentCell.ColumnIndex].Name)
                        )
                {
                    if (!_isBrushIsOpen)
                    {
                        this.tsbtnBrush.Checked = true;
                        this._isBrushIsOpen = true;
                        this.dgvStaffAttendance.Cursor = Cursors.Hand;
                        this.dgvStaffAttendance.MultiSelect = true;
                        // Captures the count string, e.g. "2".
                        _tardinessTimes = this.dgvStaffAttendance.CurrentRow.Cells[currentCell.ColumnIndex].Value + string.Empty;
                    }
                    else
                    {
                        this.dgvStaffAttendance.Cursor = Cursors.Default;
                        this.dgvStaffAttendance.MultiSelect = false;
                        this.tsbtnBrush.Checked = false;
                        this._isBrushIsOpen = false;
                    }
                }
                else if ("Remarks".Equals(dgvStaffAttendance.Columns[currentCell.ColumnIndex].Name)
                        )
                {
                    if (!_isBrushIsOpen)
                    {
                        this.tsbtnBrush.Checked = true;
                        this._isBrushIsOpen = true;
                        this.dgvStaffAttendance.Cursor = Cursors.Hand;
                        this.dgvStaffAttendance.MultiSelect = true;
                        // Captures free text; an empty remark is captured as an empty string and
                        // brushes cells blank.
                        _remarks = this.dgvStaffAttendance.CurrentRow.Cells[currentCell.ColumnIndex].Value + string.Empty;
                    }
                    else
                    {
                        this.dgvStaffAttendance.Cursor = Cursors.Default;
                        this.dgvStaffAttendance.MultiSelect = false;
                        this.tsbtnBrush.Checked = false;
                        this._isBrushIsOpen = false;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// Does the brush writing. It reads the grid's current cell, not the cell under the mouse
        /// in e, so a value lands in whichever row the user has made current in the brushed column,
        /// for example by clicking down the column.
        /// </summary>
        private void dgvStaffAttendance_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Returns before Save is enabled, so moving over an empty grid never enables Save.
                if (dgvStaffAttendance.CurrentCell == null || dgvStaffAttendance.Rows.Count < 1)
                {
                    return;
                }

                DataGridViewCell currentCell = dgvStaffAttendance.CurrentCell;
                // Leaving the remembered column switches the brush off before any write, so a
                // value captured for one column is never written into another. _columnIndex starts
                // at -1, which skips this check until a brushable column has been visited.
                if ( _columnIndex != -1 && _columnIndex != currentCell.ColumnIndex )
                {
                    SetBrushNotEnable();
                }
                // Unlike the branches below, this branch writes without a ReadOnly check; the
                // column is editable in the designer.
                if ("CardNumber".Equals(dgvStaffAttendance.Columns[currentCell.ColumnIndex].Name)
                    )
                {
                    if (_isBrushIsOpen)
                    {
                        this.dgvStaffAttendance.CurrentRow.Cells[currentCell.ColumnIndex].Value = _cardNumber;
                    }
                    // Remembered even when the brush is off, so the next move can tell whether the
                    // column changed.
                    _columnIndex = currentCell.ColumnIndex;
                }
                else if ("AttendanceStatusName".Equals(dgvStaffAttendance.Columns[currentCell.ColumnIndex].Name)
                    )
                {
                    // Cells marked read-only, e.g. by permission handling or the grid control, are
                    // skipped while the brush still stays on.
                    if (_isBrushIsOpen && !this.dgvStaffAttendance.CurrentRow.Cells[currentCell.ColumnIndex].ReadOnly)
                    {
                        this.dgvStaffAttendance.CurrentRow.Cells[currentCell.ColumnIndex].Value = _attendanceStatus;
                    }
                    _columnIndex = currentCell.ColumnIndex;
                }
                else if ("AbsenceReasonName".Equals(dgvStaffAttendance.Columns[currentCell.ColumnIndex].Name)
                    )
                {
                    if (_isBrushIsOpen && !this.dgvStaffAttendance.CurrentRow.Cells[currentCell.ColumnIndex].ReadOnly)
                    {
                        this.dgvStaffAttendance.CurrentRow.Cells[currentCell.ColumnIndex].Value = _absenceReason;
                    }
                    _columnIndex = currentCell.ColumnIndex;
                }
                else if ("TardinessTimes".Equals(dgvStaffAttendance.Columns[currentCell.ColumnIndex].Name)
                  )
                {
                    if (_isBrushIsOpen && !this.dgvStaffAttendance.CurrentRow.Cells[currentCell.ColumnIndex].ReadOnly)
                    {
                        this.dgvStaffAttendance.CurrentRow.Cells[currentCell.ColumnIndex].Value = _tardinessTimes;
                    }
                    _columnIndex = currentCell.ColumnIndex;
                }
                else if ("Remarks".Equals(dgvStaffAttendance.Columns[currentCell.ColumnIndex].Name)
                  )
                {
                    if (_isBrushIsOpen && !this.dgvStaffAttendance.CurrentRow.Cells[currentCell.ColumnIndex].ReadOnly)
                    {
                        this.dgvStaffAttendance.CurrentRow.Cells[currentCell.ColumnIndex].Value = _remarks;
                    }
                    _columnIndex = currentCell.ColumnIndex;
                }
                // Any mouse move over a bound grid with a current cell enables Save, whether or
                // not a value was written.
                this.btnSave.Enabled = true;
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }


        /// <summary>
        /// 重置单例状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_HR_1002_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Lets Instance build a new form after this one closes instead of handing back the
            // closed one.
            _instance = null;
        }

        /// <summary>
        /// 关闭操作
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
            // Sizes every column to fit all cell contents, not only the visible rows.
            this.dgvStaffAttendance.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        #endregion

        #region 查询条件操作

        /// <summary>
        /// 清空条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearCondition_Click(object sender, EventArgs e)
        {
            // Clears ID, code, name and entity together, so btnSearch_Click refuses to search
            // until a staff member is picked again; the month is kept.
            this.dkStaffName.UserID = null;
            this.dkStaffName.UserCode = string.Empty;
            this.dkStaffName.UserName = string.Empty;
            this.dkStaffName.StaffEntity = null;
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
                // A staff member must be selected. The check reads the search box's UserID, the
                // ID the search sends, which is cleared with the picker's text.
                if (this.dkStaffName.UserID == null)
                {
                    MessageBox.Show(String.Format(Messages.MSG_CMN_W005, "员工名称"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Reset before each search.
                this._staffIDList = null;

                // Built after the staff check, so the entity always carries a StaffID here.
                var SearchAttendanceEntity = this.SetSearchAttendanceEntity();

                var staffAttendanceSet = (DataSet)base.DoAsync(() =>
               {
                   return HRModuleProxy.Service.SearcStaffAttendanceForEdit(SearchAttendanceEntity);
               });

                // A null result keeps the previous rows and DataSource; only a non-null set
                // replaces them.
                if (staffAttendanceSet != null)
                {
                    this.DataSource = staffAttendanceSet;
                    if (this.DataSource != null && this.DataSource.Tables.Count > 0)
                    {
                        this.dgvStaffAttendance.DataSource = this.DataSource.Tables[0];
                        if (!(this.DataSource.Tables[0].Rows.Count > 0))
                        {
                            MessageBox.Show(Messages.MSG_CMN_I002, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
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

        #region 操作按钮

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Sends the grid's whole table to the service and reports the outcome.
            try
            {
                DataGridViewRow dataGridViewRow = this.dgvStaffAttendance.CurrentRow;
                // Only the current row is checked for a card number; a missing one disables Save
                // and stops.
                if (dataGridViewRow.Cells["CardNumber"].Value == null ||
                    string.IsNullOrEmpty(dataGridViewRow.Cells["CardNumber"].Value + string.Empty))
                {
                    MessageBox.Show(String.Format(Messages.MSG_CMN_W005, "考勤卡号"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.btnSave.Enabled = false;
                    return;
                }
                // Both buttons are disabled while the service call runs so the save cannot be
                // started twice or the form cancelled mid-call.
                this.btnSave.Enabled = false;
                this.btnCancel.Enabled = false;
                // Holds because Save is only enabled once the grid shows a table from a search or
                // an import.
                var dt = (DataTable)dgvStaffAttendance.DataSource;
                // AcceptChanges marks every row Unchanged, so the service receives every row of
                // the table with no added, modified or deleted flags.
                dt.AcceptChanges();

                var result = (HRResultEntity)base.DoAsync(() =>
                {
                    return HRModuleProxy.Service.SaveStaffAttendanceInfo(dt);
                });

                // Re-enabled before the result is read, so after a failed save the user can retry
                // at once.
                this.btnSave.Enabled = true;
                this.btnCancel.Enabled = true;

                // A non-empty log message from the service wins over OperateStatus and is shown as
                // is; Save is then disabled until the next grid interaction.
                if (!string.IsNullOrEmpty(result.OperateLogInfo))
                {
                    MessageBox.Show(result.OperateLogInfo,
                        this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.btnSave.Enabled = false;
                }
                else if (result.OperateStatus > 0)
                {
                    // OperateStatus above zero counts as success, e.g. 1 shows the success message
                    // and disables Save.
                    MessageBox.Show(String.Format(Messages.MSG_CMN_I001, "员工考勤", "保存"),
                        this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.btnSave.Enabled = false;
                }
                else
                {
                    // Zero or a negative status shows a warning and leaves Save enabled.
                    MessageBox.Show(String.Format(Messages.MSG_CMN_W001, "员工考勤", "保存"),
                        this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Set before Close so a modal caller sees Cancel; the designer also makes this the
            // form's CancelButton, so Esc runs the same path.
            this.DialogResult = DialogResult.Cancel;
            this.Close();

        }

        #endregion

        #endregion 

        #region 自定义公用方法

        /// <summary>
        /// 窗体标题
        /// </summary>
        private void SetFromTitleInfo()
        {
            this.tsbtnImport.Text = ButtonText.TSBTN_IMPORT;
            this.tsbtnBrush.Text = ButtonText.TSBTN_BRUSH;
            this.tsbtnAdaptive.Text = ButtonText.TSBTN_ADAPTIVE;
            this.tsbtnClose.Text = ButtonText.TSBTN_CLOSE;

            this.btnSearch.Text = ButtonText.BTN_SEARCH;
            this.btnClearCondition.Text = ButtonText.BTN_CLEARCONDITION;
            this.btnSave.Text = ButtonText.BTN_SAVE;
            this.btnCancel.Text = ButtonText.BTN_CANCEL;
            this.gbxCondition.Text = "查询条件";
            this.Text = FormTitles.F_HR_1002;
            // Without this, binding a DataTable would add a generated column for each table column
            // next to the designer ones.
            this.dgvStaffAttendance.AutoGenerateColumns = false;
        }

        /// <summary>
        /// 封装查询实体
        /// </summary>
        public SearchAttendanceEntity SetSearchAttendanceEntity()
        {
            // Builds the search filter from the staff picker and the month picker; the result
            // covers whole calendar months only.
            var searchAttendanceEntity = new SearchAttendanceEntity();
            // StaffID is set only when a staff member is picked, otherwise it stays at its
            // default.
            if (this.dkStaffName.UserID.HasValue)
            {
                searchAttendanceEntity.StaffID = this.dkStaffName.UserID;
            }
            DateTime monthDateTime = this.dtpmonth.Value;

            // Time of day is dropped: the range runs from midnight on day 1 to midnight on the
            // last day.
            searchAttendanceEntity.StartAttendanceDate = new DateTime(monthDateTime.Year, monthDateTime.Month, 1);
            // DaysInMonth gives the last day, e.g. a value in February of a leap year yields day 1
            // through day 29.
            searchAttendanceEntity.EndAttendanceDate = new DateTime(monthDateTime.Year, monthDateTime.Month,
                DateTime.DaysInMonth(monthDateTime.Year, monthDateTime.Month));

            return searchAttendanceEntity;
        }

        /// <summary>
        /// 获取来自 结算标识
        /// </summary>
        /// <returns></returns>
        private System.Data.DataTable GetSettlementFlagInfo()
        {
            // Two-row lookup pairing settlement codes "0" and "1" with their display text.
            var dataTable = new System.Data.DataTable();
            dataTable.Columns.Add("SettlementFlag");
            dataTable.Columns.Add("SettlementFlagName");

            DataRow row = dataTable.NewRow();

            row = dataTable.NewRow();
            row["SettlementFlag"] = "0";
            row["SettlementFlagName"] = "未结算";
            dataTable.Rows.Add(row);

            row = dataTable.NewRow();
            row["SettlementFlag"] = "1";
            row["SettlementFlagName"] = "已经结算";
            dataTable.Rows.Add(row);
            return dataTable;
        }

        /// <summary>
        /// 获取来自 考勤状态
        /// </summary>
        /// <returns></returns>
        private System.Data.DataTable GetAttendanceStatusInfo()
        {
            // Columns added without a type are string columns, which is why every code here is a
            // string such as "1".
            var dataTable = new System.Data.DataTable();
            dataTable.Columns.Add("AttendanceStatus");
            dataTable.Columns.Add("AttendanceStatusName");

            DataRow row = dataTable.NewRow();

            // Codes "1" to "3" map to full day, half day and absence.
            row["AttendanceStatus"] = "1";
            row["AttendanceStatusName"] = "全天";
            dataTable.Rows.Add(row);

            row = dataTable.NewRow();
            row["AttendanceStatus"] = "2";
            row["AttendanceStatusName"] = "半天";
            dataTable.Rows.Add(row);

            row = dataTable.NewRow();
            row["AttendanceStatus"] = "3";
            row["AttendanceStatusName"] = "缺勤";
            dataTable.Rows.Add(row);
            return dataTable;
        }

        /// <summary>
        /// 获取来自 缺勤原因
        /// </summary>
        /// <returns></returns>
        private System.Data.DataTable GetAbsenceReasonInfo()
        {
            // Reason codes run "0" to "4"; "4" is the last item.
            var dataTable = new System.Data.DataTable();
            dataTable.Columns.Add("AbsenceReason");
            dataTable.Columns.Add("AbsenceReasonName");

            DataRow row = dataTable.NewRow();

            row["AbsenceReason"] = "0";
            row["AbsenceReasonName"] = "休息";
            dataTable.Rows.Add(row);

            row = dataTable.NewRow();
            row["AbsenceReason"] = "1";
            row["AbsenceReasonName"] = "病假";
            dataTable.Rows.Add(row);

            row = dataTable.NewRow();
            row["AbsenceReason"] = "2";
            row["AbsenceReasonName"] = "事假";
            dataTable.Rows.Add(row);

            row = dataTable.NewRow();
            row["AbsenceReason"] = "3";
            row["AbsenceReasonName"] = "旷工";
            dataTable.Rows.Add(row);

            row = dataTable.NewRow();
            row["AbsenceReason"] = "4";
            row["AbsenceReasonName"] = "其它";
            dataTable.Rows.Add(row);
            return dataTable;
        }

        /// <summary>
        /// 获取来自 迟到早退次数
        /// </summary>
        /// <returns></returns>
        private System.Data.DataTable GetTardinessTimesInfo()
        {
            // Five entries, counts "0" through "4".
            var dataTable = new System.Data.DataTable();
            dataTable.Columns.Add("TardinessTimes");
            dataTable.Columns.Add("TardinessTimesName");

            DataRow row = dataTable.NewRow();

            row["TardinessTimes"] = "0";
            row["TardinessTimesName"] = "0";
            dataTable.Rows.Add(row);

            row = dataTable.NewRow();
            row["TardinessTimes"] = "1";
            row["TardinessTimesName"] = "1";
            dataTable.Rows.Add(row);

            row = dataTable.NewRow();
            row["TardinessTimes"] = "2";
            row["TardinessTimesName"] = "2";
            dataTable.Rows.Add(row);

            row = dataTable.NewRow();
            row["TardinessTimes"] = "3";
            row["TardinessTimesName"] = "3";
            dataTable.Rows.Add(row);

            row = dataTable.NewRow();
            row["TardinessTimes"] = "4";
            row["TardinessTimesName"] = "4";
            dataTable.Rows.Add(row);
            return dataTable;
        }

        /// <summary>
        /// 数据封装
        /// </summary>
        /// <returns>员工考勤数据集</returns>
        private System.Data.DataTable GetStaffAttendance()
        {

            #region 考勤数据

            // Stored attendance for the month comes from one service call and the staff's base
            // data from a second.
            SearchAttendanceEntity searchAttendanceEntity = this.SetSearchAttendanceEntity();
            var staffAttendanceSet = (DataSet)base.DoAsync(() =>
            {
                return HRModuleProxy.Service.SearcStaffAttendance(searchAttendanceEntity);
            });

            #endregion

            #region 基础员工数据

            SearchStaffEntity searchStaff = new SearchStaffEntity();
            if (this.dkStaffName.UserID.HasValue)
            {
                searchStaff.StaffID = this.dkStaffName.UserID;
            }
            // Only the first row of this result is used below, so the table describes a single
            // staff member.
            DataSet staffSet = (DataSet)base.DoAsync(() =>
             {
                 return HRModuleProxy.Service.SearchHrStaff(searchStaff);
             });
            #endregion

            #region 组织数据

            var startDateTime = searchAttendanceEntity.StartAttendanceDate.Value;
            var endDateTime = searchAttendanceEntity.EndAttendanceDate.Value;
            // For the current month the range stops at today's midnight, e.g. on day 10 it yields
            // 10 rows; past months keep their full length.
            if (endDateTime >= DateTime.Now)
            {
                endDateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            }

            // Clone copies the columns of the stored attendance table but none of its rows.
            var dataTable = staffAttendanceSet.Tables[0].Clone();
            for (; startDateTime <= endDateTime; startDateTime = startDateTime.AddDays(1))
            {
                var row = dataTable.NewRow();
                row["StaffID"] = staffSet.Tables[0].Rows[0]["StaffID"].ToString();
                row["StaffCode"] = staffSet.Tables[0].Rows[0]["StaffCode"].ToString();
                row["StaffName"] = staffSet.Tables[0].Rows[0]["StaffName"].ToString();
                row["IDCardNo"] = staffSet.Tables[0].Rows[0]["IDCardNo"].ToString();
                row["AttendanceDate"] = startDateTime;

                // Defaults for a day with no stored record: card number 1, status "1", reason "4",
                // count 0 and the unsettled text.
                row["CardNumber"] = 1;
                row["AttendanceStatus"] = 1;
                row["AbsenceReason"] = 4;
                row["TardinessTimes"] = 0;
                row["SettlementFlag"] = "未结算";

                if (staffAttendanceSet != null && staffAttendanceSet.Tables.Count > 0)
                {
                    // The filter matches one staff ID and the day's date; DateTime is turned into
                    // text for the filter expression.
                    var filter = "StaffID = " + staffSet.Tables[0].Rows[0]["StaffID"].ToString() + " And AttendanceDate = '" + startDateTime + "'";
                    var staffResult = staffAttendanceSet.Tables[0].Select(filter);
                    if (staffResult != null && staffResult.Length > 0)
                    {
                        row["CardNumber"] = staffResult[0]["CardNumber"].ToString();
                        row["AttendanceStatus"] = staffResult[0]["AttendanceStatus"].ToString();
                        row["AbsenceReason"] = staffResult[0]["AbsenceReason"].ToString();
                        row["TardinessTimes"] = staffResult[0]["TardinessTimes"].ToString();
                        // Stores display text in SettlementFlag: "0" becomes the unsettled text
                        // and any other value the settled text.
                        row["SettlementFlag"] = staffResult[0]["SettlementFlag"].ToString() == "0" ? "未结算" : "已结算";
                    }
                }

                dataTable.Rows.Add(row);
            }
            return dataTable;
            #endregion


        }

        /// <summary>
        /// Turns the brush off and restores the grid's cursor and single selection; the captured
        /// values stay for later use.
        /// </summary>
        private void SetBrushNotEnable()
        {
            this._isBrushIsOpen = false;
            this.tsbtnBrush.Checked = false;
            this.dgvStaffAttendance.Cursor = Cursors.Default;
            this.dgvStaffAttendance.MultiSelect = false;
        }

        #endregion        




      
    }
   
}
