/*
 * Lists staff daily meal records in a single-instance dockable panel and lets the user search,
 * add, edit and download an import template. The search controls and the extra conditions kept in
 * _staffEntity are gathered by SetSearchDailyMealEntity into one search entity, which is sent to
 * the HR service through DoAsync, and the first returned table is bound to the grid. btnSearch
 * restores the previously selected row using _selectedRowIndex, which CellEnter keeps current. The
 * add and edit buttons open a modal detail form and repeat the same search when it returns OK.
 */
#region

using System;
using System.IO;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.Controls;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.Client.HRModule.Properties;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Basics.DockPanel;
using Brisalin.LANLEVO.PRD.Basics.Library;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels.HRModule;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

#endregion

namespace Brisalin.LANLEVO.PRD.Client.HRModule
{
	/// <summary>
	/// Form showing the staff meal list; at most one instance is handed out through Instance.
	/// </summary>
	public class F_HR_0901 : DockPanelBase
    {
        #region Fields

        /// <summary>
        /// Cached form returned by Instance; FormClosed sets it back to null so the next access
        /// builds a new form.
        /// </summary>
        private static F_HR_0901 _instance = null;

        /// <summary>
        /// Row index of the grid's current cell, kept by CellEnter and read by btnSearch to
        /// reselect a row after reloading; starts at 0.
        /// </summary>
        private int _selectedRowIndex = 0;

        /// <summary>
        /// Extra conditions edited through the more-conditions dialog; SetSearchDailyMealEntity
        /// converts it into every search, and clearing resets its values in place rather than
        /// replacing the object.
        /// </summary>
        private HR_CMN_StaffEntity _staffEntity = new HR_CMN_StaffEntity();

        private C_ToolStrip tsrOperate;
        private System.Windows.Forms.ToolStripButton tsbtnAdd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbtnAdaptive;
        private System.Windows.Forms.ToolStripButton tsbtnClose;
        private C_DataGridView dgvStaffDailyMeal;
        private System.Windows.Forms.ToolStripButton tsbtnEdit;
        private C_Button btnClearCondition;
        private C_Button btnSearch;
        private dkStaffSearchBox dkStaffName;
        private C_GroupBox gbxCondition;
        private C_DateTimePicker dtpMealDateBegin;
        private C_DateTimePicker dtpMealDateEnd;
        private C_Label c_Label1;
        private C_CheckBox chkMealDate;
        private System.Windows.Forms.ToolStripButton tsbtnMoreCondition;
        private System.Windows.Forms.TextBox txtOtherWhere;
        private C_Label c_Label2;
        private C_StatusCheckBox chkOrderBreakfast;
        private C_StatusCheckBox chkOrderLunch;
        private C_StatusCheckBox chkOrderDinner;
        private C_StatusCheckBox chkMealBreakfast;
        private C_StatusCheckBox chkMealLunch;
        private C_StatusCheckBox chkMealDinner;
        private System.Windows.Forms.ToolStripButton tsbtnDownloadTemplate;
        private System.Windows.Forms.SaveFileDialog sfDialogTemplet;
        private System.Windows.Forms.DataGridViewTextBoxColumn STAFFID;
        private System.Windows.Forms.DataGridViewTextBoxColumn StaffCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn StaffName;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrganizationName;
        private System.Windows.Forms.DataGridViewTextBoxColumn JobsName;
        private System.Windows.Forms.DataGridViewTextBoxColumn MealDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderBreakfastName;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderLunchName;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderDinnerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn MealBreakfastName;
        private System.Windows.Forms.DataGridViewTextBoxColumn MealLunchName;
        private System.Windows.Forms.DataGridViewTextBoxColumn MealDinnerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Remarks;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreateTime;

        /// <summary>
        /// Designer component container, disposed in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

		#region Constructors

        public F_HR_0901()
        {
            InitializeComponent();

		    // Runs after InitializeComponent so the resource texts replace the texts set by the
		    // designer.
		    SetFromTitleInfo();
        }

	    #endregion
		
		#region Public methods

        /// <summary>
        /// Creates the form on first use and then returns the same object until the form is closed.
        /// </summary>
        public static F_HR_0901 Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new F_HR_0901();
                }
                return _instance;
            }
        }

        private void F_HR_0901_Load(object sender, EventArgs e)
        {
            // The staff box filter set here replaces the designer value and also admits
            // StaffStatus 1. Permissions are applied after that, and the double-click handler
            // relies on the edit button state that results.
            try
            {
                //绑定操作员
                dkStaffName.WhereCondition = "(StaffStatus = 1 Or StaffStatus = 2) AND ValueFlag = 1";

                // 根据权限设置操作项
                FormPermissionManager.FormPermissionControl(Name, this, LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData, LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        #endregion

        #region Private methods

        private void F_HR_0901_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Dropping the cached instance prevents Instance from returning a closed, disposed
            // form.
            _instance = null;
        }

        /// <summary>
        /// The date pickers start disabled in the designer, matching the unchecked box;
        /// SetSearchDailyMealEntity reads them only while the box is checked.
        /// </summary>
        private void chkMealDate_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMealDate.Checked)
            {
                dtpMealDateBegin.Enabled = true;
                dtpMealDateEnd.Enabled = true;
            }
            else
            {
                dtpMealDateBegin.Enabled = false;
                dtpMealDateEnd.Enabled = false;
            }
        }

        private void dgvStaffDailyMeal_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgvStaffDailyMeal.CurrentCell != null)
                {
                    // CurrentCell can be null while the grid is rebinding, so the last known index
                    // is kept in that case.
                    _selectedRowIndex = dgvStaffDailyMeal.CurrentCell.RowIndex;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void dgvStaffDailyMeal_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // RowIndex or ColumnIndex of -1 means a header was double-clicked, and that must not
            // open the editor.
            if (-1 < e.RowIndex && -1 < e.ColumnIndex)
            {
                // Double-click opens edit only while the edit button is enabled and visible, so it
                // follows the edit button's permission state.
                if (tsbtnEdit.Enabled && tsbtnEdit.Visible)
                {
                    tsbtnEdit_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// After the add dialog returns OK the list is reloaded with the current conditions. If the
        /// search returns no rows, the grid keeps its old contents.
        /// </summary>
        private void tsbtnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                var frm = new F_HR_0902(Constant.FormMode.Add);
                if (DialogResult.OK == frm.ShowDialog())
                {
                    var searchEntity = SetSearchDailyMealEntity();
                    var ds = (DataSet) DoAsync(delegate { return HRModuleProxy.Service.SearcStaffDailyMealInfo(searchEntity); });
                    if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        // Setting the source to null first forces the grid to rebind even when the
                        // same kind of table is assigned again.
                        dgvStaffDailyMeal.DataSource = null;
                        dgvStaffDailyMeal.DataSource = ds.Tables[0];
                        dgvStaffDailyMeal.ReadOnly = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }
    
        private void tsbtnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // Same flow as add, but the detail form is opened in edit mode; a cancelled dialog
                // leaves the grid untouched.
                var frm = new F_HR_0902(Constant.FormMode.Edit);
                if (DialogResult.OK == frm.ShowDialog())
                {
                    var searchEntity = SetSearchDailyMealEntity();
                    var ds = (DataSet)DoAsync(delegate { return HRModuleProxy.Service.SearcStaffDailyMealInfo(searchEntity); });
                    if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        dgvStaffDailyMeal.DataSource = null;
                        dgvStaffDailyMeal.DataSource = ds.Tables[0];
                        dgvStaffDailyMeal.ReadOnly = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void tsbtnMoreCondition_Click(object sender, EventArgs e)
        {
            var frm = new Basics.BaseControls.HR_CMN_001();
            // The dialog starts from the current conditions, and the result is stored only on OK,
            // so cancelling keeps the previous conditions.
            frm.StaffEntity = _staffEntity;
            if (DialogResult.OK == frm.ShowDialog())
            {
                // txtOtherWhere is disabled in the designer, so this display text is its only
                // source.
                txtOtherWhere.Text = frm.StaffEntity.GetSqlDispText();
                _staffEntity = frm.StaffEntity;
            }
        }

        /// <summary>
        /// Fetches the template file from the common service by a fixed name and saves its bytes
        /// wherever the user chooses.
        /// </summary>
        private void tsbtnDownloadTemplate_Click(object sender, EventArgs e)
        {
            try
            {

                var templetFileEntity = (TempletFileEntity)DoAsync(delegate
                {
                    return CommonModuleProxy.Service.GetTempletFileContentByUrl("员工报餐模板.rar");
                });

                // An empty FileName is treated as a missing template: a warning is shown and the
                // method stops before any dialog opens.
                if (string.IsNullOrEmpty(templetFileEntity.FileName))
                {
                    MessageBox.Show(Messages.MSG_CMN_W021, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The save dialog is preset with the server's file name and limited to .rar files.
                sfDialogTemplet.FileName = templetFileEntity.FileName;
                sfDialogTemplet.Filter = "压缩文件（*.rar）|*.rar";

                // WriteAllBytes writes the whole content in one call, replacing any existing file
                // at the chosen path.
                if (sfDialogTemplet.ShowDialog() == DialogResult.OK)
                {
                    //   创建文件流并写入   
                    File.WriteAllBytes(sfDialogTemplet.FileName, templetFileEntity.FileContent);
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void tsbtnAdaptive_Click(object sender, EventArgs e)
        {
            // Sizes each column to fit every cell, so with many rows this walks all of them.
            this.dgvStaffDailyMeal.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs the search, binds the first table to the grid and tries to keep the same row
        /// selected.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Copied before rebinding, because assigning a new grid source can fire CellEnter
                // and overwrite _selectedRowIndex.
                int selectRowIndex = _selectedRowIndex;
                var searchEntity = SetSearchDailyMealEntity();

                var ds = (DataSet)DoAsync(delegate { return HRModuleProxy.Service.SearcStaffDailyMealInfo(searchEntity); });
                if (null != ds)
                {
                    // The result is also stored in the base class's DataSource, and binding uses
                    // that stored copy.
                    DataSource = ds;
                    
                    if (DataSource != null && DataSource.Tables.Count > 0)
                    {
                        dgvStaffDailyMeal.DataSource = DataSource.Tables[0];

                        // An empty result is still bound, which clears the grid, and the user is
                        // told nothing was found.
                        if (DataSource.Tables[0].Rows.Count <= 0)
                        {
                            MessageBox.Show(Messages.MSG_CMN_I002, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            if (selectRowIndex >= 0)
                            {
                                // If the old index is past the end, the last row is chosen
                                // instead. For example, with index 7 and 5 new rows, row 4 is
                                // selected; with 20 rows, row 7 is.
                                if (selectRowIndex >= ds.Tables[0].Rows.Count)
                                {
                                    // CurrentCell is set to the StaffName column, which must match
                                    // the column name set in InitializeComponent.
                                    dgvStaffDailyMeal.Rows[dgvStaffDailyMeal.Rows.Count - 1].Selected = true;
                                    dgvStaffDailyMeal.CurrentCell = dgvStaffDailyMeal.Rows[dgvStaffDailyMeal.Rows.Count - 1].Cells["StaffName"];
                                }
                                else
                                {
                                    dgvStaffDailyMeal.Rows[selectRowIndex].Selected = true;
                                    dgvStaffDailyMeal.CurrentCell = dgvStaffDailyMeal.Rows[selectRowIndex].Cells["StaffName"];
                                }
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

        private void btnClearCondition_Click(object sender, EventArgs e)
        {
            // Resets the staff picker so that SetSearchDailyMealEntity sees a null UserID and adds
            // no staff filter.
            dkStaffName.UserID = null;
            dkStaffName.UserCode = string.Empty;
            dkStaffName.UserName = string.Empty;
            dkStaffName.StaffEntity = null;
            
            // Unchecking fires chkMealDate_CheckedChanged, which disables both date pickers.
            chkMealDate.Checked = false;
            txtOtherWhere.Text = string.Empty;

            chkOrderBreakfast.ClearItemCheck();
            chkOrderLunch.ClearItemCheck();
            chkOrderDinner.ClearItemCheck();
            chkMealBreakfast.ClearItemCheck();
            chkMealLunch.ClearItemCheck();
            chkMealDinner.ClearItemCheck();

            // Clears the extra conditions object that SetSearchDailyMealEntity converts, after
            // txtOtherWhere has already been blanked above.
            _staffEntity.ClearEntityValue();
        }

        /// <summary>
        /// Replaces the designer texts with resource strings; the group box title is set to a fixed
        /// text without the designer's arrow.
        /// </summary>
        private void SetFromTitleInfo()
        {
            this.Text = FormTitles.F_HR_0901;
            tsbtnAdd.Text = ButtonText.TSBTN_ADD;
            tsbtnDownloadTemplate.Text = ButtonText.TSBTN_DOWNLOADTEMPLATE;
            tsbtnEdit.Text = ButtonText.TSBTN_EDIT;
            tsbtnMoreCondition.Text = ButtonText.TSBTN_MORECONDITION;
            tsbtnAdaptive.Text = ButtonText.TSBTN_ADAPTIVE;
            tsbtnClose.Text = ButtonText.TSBTN_CLOSE;

            this.btnSearch.Text = ButtonText.BTN_SEARCH;
            this.btnClearCondition.Text = ButtonText.BTN_CLEARCONDITION;
            this.gbxCondition.Text = "查询条件";
        }

        /// <summary>
        /// Builds the search entity from the extra conditions, then overlays the staff, date and
        /// meal filters from the controls.
        /// </summary>
        public SearchDailyMealEntity SetSearchDailyMealEntity()
        {
            var searchEntity = new SearchDailyMealEntity();
            // Converted first, so any field set below takes precedence over a value of the same
            // field produced by this conversion.
            DataConvert.Convert(_staffEntity, searchEntity);
            if (dkStaffName.UserID != null)
            {
                searchEntity.StaffID = dkStaffName.UserID;
            }
            if (chkMealDate.Checked)
            {
                // The time of day is dropped, so the start is midnight of the chosen day.
                searchEntity.StartMealDate = new DateTime(dtpMealDateBegin.Value.Year, dtpMealDateBegin.Value.Month, dtpMealDateBegin.Value.Day);
                // The end becomes midnight of the day after the chosen end day. Choosing the same
                // day for both pickers therefore gives a 24-hour span.
                searchEntity.EndMealDate = new DateTime(dtpMealDateEnd.Value.Year, dtpMealDateEnd.Value.Month, dtpMealDateEnd.Value.Day).AddDays(1);
            }

            var resultBf = chkOrderBreakfast.SelectedValues;
            // A filter is set only when exactly one value is selected. With none selected, or with
            // both yes and no, the field stays unset and that meal state is not filtered.
            if (resultBf.Length == 1)
                searchEntity.OrderBreakfast = resultBf[0].ToString();

            var resultLu = chkOrderLunch.SelectedValues;
            if (resultLu.Length == 1)
                searchEntity.OrderLunch = resultLu[0].ToString();

            var resultDin = chkOrderDinner.SelectedValues;
            if (resultDin.Length == 1)
                searchEntity.OrderDinner = resultDin[0].ToString();

            var resultMB = chkMealBreakfast.SelectedValues;
            if (resultMB.Length == 1)
                searchEntity.MealBreakfast = resultMB[0].ToString();

            var resultML = chkMealLunch.SelectedValues;
            if (resultML.Length == 1)
                searchEntity.MealLunch = resultML[0].ToString();

            var resultMD = chkMealDinner.SelectedValues;
            if (resultMD.Length == 1)
                searchEntity.MealDinner = resultMD[0].ToString();

            return searchEntity;
        }

        #endregion

        #region Designer

        /// <summary>
        /// Disposes designer components only on explicit disposal, then lets the base form release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar, the condition group and the grid, and wires the event handlers. The
        /// grid columns bind by DataPropertyName to the service table's column names. The date
        /// pickers and txtOtherWhere start disabled here.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_HR_0901));
            DKStaffEntity dkStaffEntity1 = new DKStaffEntity();
            this.tsrOperate = new C_ToolStrip();
            this.tsbtnAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbtnEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbtnMoreCondition = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnDownloadTemplate = new System.Windows.Forms.ToolStripButton();
            this.tsbtnAdaptive = new System.Windows.Forms.ToolStripButton();
            this.tsbtnClose = new System.Windows.Forms.ToolStripButton();
            this.dgvStaffDailyMeal = new C_DataGridView();
            this.STAFFID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StaffCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StaffName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrganizationName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JobsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MealDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrderBreakfastName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrderLunchName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrderDinnerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MealBreakfastName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MealLunchName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MealDinnerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnClearCondition = new C_Button();
            this.btnSearch = new C_Button();
            this.dkStaffName = new dkStaffSearchBox();
            this.gbxCondition = new C_GroupBox();
            this.chkMealDinner = new C_StatusCheckBox();
            this.chkMealLunch = new C_StatusCheckBox();
            this.chkMealBreakfast = new C_StatusCheckBox();
            this.chkOrderDinner = new C_StatusCheckBox();
            this.chkOrderLunch = new C_StatusCheckBox();
            this.chkOrderBreakfast = new C_StatusCheckBox();
            this.dtpMealDateEnd = new C_DateTimePicker();
            this.c_Label1 = new C_Label();
            this.chkMealDate = new C_CheckBox();
            this.dtpMealDateBegin = new C_DateTimePicker();
            this.txtOtherWhere = new System.Windows.Forms.TextBox();
            this.c_Label2 = new C_Label();
            this.sfDialogTemplet = new System.Windows.Forms.SaveFileDialog();
            this.tsrOperate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStaffDailyMeal)).BeginInit();
            this.gbxCondition.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsrOperate
            // 
            this.tsrOperate.AutoSize = false;
            this.tsrOperate.BackColor = System.Drawing.Color.Transparent;
            this.tsrOperate.BackgroundImage = Resources.functionbackground;
            this.tsrOperate.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsrOperate.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnAdd,
            this.tsbtnEdit,
            this.tsbtnMoreCondition,
            this.toolStripSeparator1,
            this.tsbtnDownloadTemplate,
            this.tsbtnAdaptive,
            this.tsbtnClose});
            this.tsrOperate.Location = new System.Drawing.Point(0, 0);
            this.tsrOperate.Name = "tsrOperate";
            this.tsrOperate.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsrOperate.ShowItemToolTips = false;
            this.tsrOperate.Size = new System.Drawing.Size(1084, 35);
            this.tsrOperate.TabIndex = 0;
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
            this.tsbtnEdit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnEdit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnEdit.Name = "tsbtnEdit";
            this.tsbtnEdit.Size = new System.Drawing.Size(80, 25);
            this.tsbtnEdit.Text = "编辑(&M)";
            this.tsbtnEdit.Click += new System.EventHandler(this.tsbtnEdit_Click);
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
            // tsbtnDownloadTemplate
            // 
            this.tsbtnDownloadTemplate.AutoSize = false;
            this.tsbtnDownloadTemplate.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnDownloadTemplate.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnDownloadTemplate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnDownloadTemplate.Name = "tsbtnDownloadTemplate";
            this.tsbtnDownloadTemplate.Size = new System.Drawing.Size(80, 25);
            this.tsbtnDownloadTemplate.Text = "下载模板(&E)";
            this.tsbtnDownloadTemplate.Click += new System.EventHandler(this.tsbtnDownloadTemplate_Click);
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
            // dgvStaffDailyMeal
            // 
            this.dgvStaffDailyMeal.AllowUserToAddRows = false;
            this.dgvStaffDailyMeal.AllowUserToDeleteRows = false;
            this.dgvStaffDailyMeal.AllowUserToModifyRows = true;
            this.dgvStaffDailyMeal.AllowUserToOrderColumns = true;
            this.dgvStaffDailyMeal.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.dgvStaffDailyMeal.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvStaffDailyMeal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvStaffDailyMeal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvStaffDailyMeal.CellBackColorNochanged = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvStaffDailyMeal.CellBackColorReadOnly = System.Drawing.SystemColors.Control;
            this.dgvStaffDailyMeal.CellHeight = 23;
            this.dgvStaffDailyMeal.ChildNodeColumnName = null;
            this.dgvStaffDailyMeal.ChildNodeColumnText = null;
            this.dgvStaffDailyMeal.ColumnDeep = 1;
            this.dgvStaffDailyMeal.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(58)))), ((int)(((byte)(70)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvStaffDailyMeal.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvStaffDailyMeal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvStaffDailyMeal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.STAFFID,
            this.StaffCode,
            this.StaffName,
            this.OrganizationName,
            this.JobsName,
            this.MealDate,
            this.OrderBreakfastName,
            this.OrderLunchName,
            this.OrderDinnerName,
            this.MealBreakfastName,
            this.MealLunchName,
            this.MealDinnerName,
            this.Remarks,
            this.CreateTime});
            this.dgvStaffDailyMeal.ColumnTreeView = null;
            this.dgvStaffDailyMeal.ContextMenuVisible = C_DataGridView.ContextMenuVisibleFlags.All;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvStaffDailyMeal.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvStaffDailyMeal.DynamicColumnName = "";
            this.dgvStaffDailyMeal.EnableHeadersVisualStyles = false;
            this.dgvStaffDailyMeal.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvStaffDailyMeal.IsAutoCountSum = true;
            this.dgvStaffDailyMeal.IsAutoResizeColumns = false;
            this.dgvStaffDailyMeal.IsClickF12 = false;
            this.dgvStaffDailyMeal.IsSubTotalFlag = false;
            this.dgvStaffDailyMeal.Location = new System.Drawing.Point(0, 171);
            this.dgvStaffDailyMeal.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvStaffDailyMeal.MultiSelect = false;
            this.dgvStaffDailyMeal.Name = "dgvStaffDailyMeal";
            this.dgvStaffDailyMeal.ReadOnly = true;
            this.dgvStaffDailyMeal.RefreshAtHscroll = false;
            this.dgvStaffDailyMeal.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvStaffDailyMeal.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvStaffDailyMeal.RowHeadersWidth = 50;
            this.dgvStaffDailyMeal.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.dgvStaffDailyMeal.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvStaffDailyMeal.RowTemplate.Height = 21;
            this.dgvStaffDailyMeal.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStaffDailyMeal.Size = new System.Drawing.Size(1072, 444);
            this.dgvStaffDailyMeal.SortOrderColumnName = null;
            this.dgvStaffDailyMeal.TabIndex = 2;
            this.dgvStaffDailyMeal.Tag = true;
            this.dgvStaffDailyMeal.TotalSumColumns = null;
            this.dgvStaffDailyMeal.ViewRowFilter = "";
            this.dgvStaffDailyMeal.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStaffDailyMeal_CellEnter);
            this.dgvStaffDailyMeal.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvStaffDailyMeal_CellMouseDoubleClick);
            // 
            // STAFFID
            // 
            this.STAFFID.DataPropertyName = "STAFFID";
            this.STAFFID.HeaderText = "STAFFID";
            this.STAFFID.Name = "STAFFID";
            this.STAFFID.ReadOnly = true;
            this.STAFFID.Visible = false;
            // 
            // StaffCode
            // 
            this.StaffCode.DataPropertyName = "STAFFCODE";
            this.StaffCode.HeaderText = "员工编号";
            this.StaffCode.Name = "StaffCode";
            this.StaffCode.ReadOnly = true;
            // 
            // StaffName
            // 
            this.StaffName.DataPropertyName = "STAFFNAME";
            this.StaffName.HeaderText = "员工姓名";
            this.StaffName.Name = "StaffName";
            this.StaffName.ReadOnly = true;
            // 
            // OrganizationName
            // 
            this.OrganizationName.DataPropertyName = "Organizationname";
            this.OrganizationName.HeaderText = "组织机构";
            this.OrganizationName.Name = "OrganizationName";
            this.OrganizationName.ReadOnly = true;
            // 
            // JobsName
            // 
            this.JobsName.DataPropertyName = "Jobsname";
            this.JobsName.HeaderText = "工种";
            this.JobsName.Name = "JobsName";
            this.JobsName.ReadOnly = true;
            // 
            // MealDate
            // 
            this.MealDate.DataPropertyName = "MealDate";
            dataGridViewCellStyle6.Format = "yyyy-MM-dd";
            dataGridViewCellStyle6.NullValue = null;
            this.MealDate.DefaultCellStyle = dataGridViewCellStyle6;
            this.MealDate.HeaderText = "报餐日期";
            this.MealDate.Name = "MealDate";
            this.MealDate.ReadOnly = true;
            // 
            // OrderBreakfastName
            // 
            this.OrderBreakfastName.DataPropertyName = "OrderBreakfastName";
            this.OrderBreakfastName.HeaderText = "预定早餐";
            this.OrderBreakfastName.Name = "OrderBreakfastName";
            this.OrderBreakfastName.ReadOnly = true;
            // 
            // OrderLunchName
            // 
            this.OrderLunchName.DataPropertyName = "OrderLunchName";
            this.OrderLunchName.HeaderText = "预定午餐";
            this.OrderLunchName.Name = "OrderLunchName";
            this.OrderLunchName.ReadOnly = true;
            // 
            // OrderDinnerName
            // 
            this.OrderDinnerName.DataPropertyName = "OrderDinnerName";
            this.OrderDinnerName.HeaderText = "预定晚餐";
            this.OrderDinnerName.Name = "OrderDinnerName";
            this.OrderDinnerName.ReadOnly = true;
            // 
            // MealBreakfastName
            // 
            this.MealBreakfastName.DataPropertyName = "MealBreakfastName";
            this.MealBreakfastName.HeaderText = "吃早餐";
            this.MealBreakfastName.Name = "MealBreakfastName";
            this.MealBreakfastName.ReadOnly = true;
            // 
            // MealLunchName
            // 
            this.MealLunchName.DataPropertyName = "MealLunchName";
            this.MealLunchName.HeaderText = "吃午餐";
            this.MealLunchName.Name = "MealLunchName";
            this.MealLunchName.ReadOnly = true;
            // 
            // MealDinnerName
            // 
            this.MealDinnerName.DataPropertyName = "MealDinnerName";
            this.MealDinnerName.HeaderText = "吃晚餐";
            this.MealDinnerName.Name = "MealDinnerName";
            this.MealDinnerName.ReadOnly = true;
            // 
            // Remarks
            // 
            this.Remarks.DataPropertyName = "Remarks";
            this.Remarks.HeaderText = "备注";
            this.Remarks.Name = "Remarks";
            this.Remarks.ReadOnly = true;
            // 
            // CreateTime
            // 
            this.CreateTime.DataPropertyName = "CreateTime";
            this.CreateTime.HeaderText = "创建时间";
            this.CreateTime.Name = "CreateTime";
            this.CreateTime.ReadOnly = true;
            // 
            // btnClearCondition
            // 
            this.btnClearCondition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClearCondition.BackColor = System.Drawing.Color.Transparent;
            this.btnClearCondition.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClearCondition.BackgroundImage")));
            this.btnClearCondition.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnClearCondition.ForeColor = System.Drawing.Color.White;
            this.btnClearCondition.Location = new System.Drawing.Point(981, 85);
            this.btnClearCondition.Name = "btnClearCondition";
            this.btnClearCondition.Size = new System.Drawing.Size(85, 30);
            this.btnClearCondition.TabIndex = 14;
            this.btnClearCondition.Text = "清空条件(&C)";
            this.btnClearCondition.UseVisualStyleBackColor = false;
            this.btnClearCondition.Click += new System.EventHandler(this.btnClearCondition_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.BackColor = System.Drawing.Color.Transparent;
            this.btnSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.BackgroundImage")));
            this.btnSearch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(890, 85);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(85, 30);
            this.btnSearch.TabIndex = 13;
            this.btnSearch.Text = "查询(&Q)";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dkStaffName
            // 
            this.dkStaffName.DataSource = null;
            this.dkStaffName.Enabled = true;
            this.dkStaffName.IsMustInput = false;
            this.dkStaffName.Location = new System.Drawing.Point(15, 20);
            this.dkStaffName.Name = "dkStaffName";
            this.dkStaffName.PurviewType = ((byte)(0));
            this.dkStaffName.Size = new System.Drawing.Size(197, 21);
            dkStaffEntity1.AccountID = 0;
            dkStaffEntity1.ExProbationEndDate = null;
            dkStaffEntity1.Jobs = 0;
            dkStaffEntity1.JobsName = null;
            dkStaffEntity1.OPTimeStamp = new System.DateTime(((long)(0)));
            dkStaffEntity1.OrganizationID = 0;
            dkStaffEntity1.OrganizationName = null;
            dkStaffEntity1.Post = 0;
            dkStaffEntity1.PostName = null;
            dkStaffEntity1.StaffCode = null;
            dkStaffEntity1.StaffID = 0;
            dkStaffEntity1.StaffName = null;
            dkStaffEntity1.StaffStatus = 0;
            dkStaffEntity1.UserCode = null;
            dkStaffEntity1.UserID = 0;
            dkStaffEntity1.UserName = null;
            dkStaffEntity1.ValueFlag = false;
            this.dkStaffName.StaffEntity = dkStaffEntity1;
            this.dkStaffName.TabIndex = 0;
            this.dkStaffName.TxtUserBackColor = System.Drawing.SystemColors.Control;
            this.dkStaffName.UserCode = "";
            this.dkStaffName.UserName = null;
            this.dkStaffName.UserRow = null;
            this.dkStaffName.WhereCondition = "StaffStatus = 2 And ValueFlag = 1";
            // 
            // gbxCondition
            // 
            this.gbxCondition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxCondition.BackColor = System.Drawing.Color.Transparent;
            this.gbxCondition.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gbxCondition.BackgroundImage")));
            this.gbxCondition.Controls.Add(this.chkMealDinner);
            this.gbxCondition.Controls.Add(this.chkMealLunch);
            this.gbxCondition.Controls.Add(this.chkMealBreakfast);
            this.gbxCondition.Controls.Add(this.chkOrderDinner);
            this.gbxCondition.Controls.Add(this.chkOrderLunch);
            this.gbxCondition.Controls.Add(this.chkOrderBreakfast);
            this.gbxCondition.Controls.Add(this.dtpMealDateEnd);
            this.gbxCondition.Controls.Add(this.c_Label1);
            this.gbxCondition.Controls.Add(this.chkMealDate);
            this.gbxCondition.Controls.Add(this.dtpMealDateBegin);
            this.gbxCondition.Controls.Add(this.dkStaffName);
            this.gbxCondition.Controls.Add(this.btnSearch);
            this.gbxCondition.Controls.Add(this.btnClearCondition);
            this.gbxCondition.Controls.Add(this.txtOtherWhere);
            this.gbxCondition.Controls.Add(this.c_Label2);
            this.gbxCondition.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gbxCondition.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbxCondition.IsMustInput = false;
            this.gbxCondition.Location = new System.Drawing.Point(0, 38);
            this.gbxCondition.Name = "gbxCondition";
            this.gbxCondition.OriginalHeight = -1;
            this.gbxCondition.Size = new System.Drawing.Size(1072, 125);
            this.gbxCondition.TabIndex = 1;
            this.gbxCondition.TabStop = false;
            this.gbxCondition.Text = "查询条件 ▼";
            // 
            // chkMealDinner
            // 
            this.chkMealDinner.BackColor = System.Drawing.SystemColors.Control;
            this.chkMealDinner.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkMealDinner.BackgroundImage")));
            this.chkMealDinner.FalseText = "否";
            this.chkMealDinner.Location = new System.Drawing.Point(873, 47);
            this.chkMealDinner.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.chkMealDinner.Name = "chkMealDinner";
            this.chkMealDinner.Size = new System.Drawing.Size(136, 20);
            this.chkMealDinner.TabIndex = 12;
            this.chkMealDinner.Title = "晚餐用餐";
            this.chkMealDinner.TitleAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkMealDinner.TrueText = "是";
            // 
            // chkMealLunch
            // 
            this.chkMealLunch.BackColor = System.Drawing.SystemColors.Control;
            this.chkMealLunch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkMealLunch.BackgroundImage")));
            this.chkMealLunch.FalseText = "否";
            this.chkMealLunch.Location = new System.Drawing.Point(731, 47);
            this.chkMealLunch.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.chkMealLunch.Name = "chkMealLunch";
            this.chkMealLunch.Size = new System.Drawing.Size(136, 20);
            this.chkMealLunch.TabIndex = 11;
            this.chkMealLunch.Title = "午餐用餐";
            this.chkMealLunch.TitleAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkMealLunch.TrueText = "是";
            // 
            // chkMealBreakfast
            // 
            this.chkMealBreakfast.BackColor = System.Drawing.SystemColors.Control;
            this.chkMealBreakfast.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkMealBreakfast.BackgroundImage")));
            this.chkMealBreakfast.FalseText = "否";
            this.chkMealBreakfast.Location = new System.Drawing.Point(589, 47);
            this.chkMealBreakfast.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.chkMealBreakfast.Name = "chkMealBreakfast";
            this.chkMealBreakfast.Size = new System.Drawing.Size(136, 20);
            this.chkMealBreakfast.TabIndex = 10;
            this.chkMealBreakfast.Title = "早餐用餐";
            this.chkMealBreakfast.TitleAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkMealBreakfast.TrueText = "是";
            // 
            // chkOrderDinner
            // 
            this.chkOrderDinner.BackColor = System.Drawing.SystemColors.Control;
            this.chkOrderDinner.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkOrderDinner.BackgroundImage")));
            this.chkOrderDinner.FalseText = "否";
            this.chkOrderDinner.Location = new System.Drawing.Point(873, 18);
            this.chkOrderDinner.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.chkOrderDinner.Name = "chkOrderDinner";
            this.chkOrderDinner.Size = new System.Drawing.Size(136, 20);
            this.chkOrderDinner.TabIndex = 7;
            this.chkOrderDinner.Title = "晚餐报餐";
            this.chkOrderDinner.TitleAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkOrderDinner.TrueText = "是";
            // 
            // chkOrderLunch
            // 
            this.chkOrderLunch.BackColor = System.Drawing.SystemColors.Control;
            this.chkOrderLunch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkOrderLunch.BackgroundImage")));
            this.chkOrderLunch.FalseText = "否";
            this.chkOrderLunch.Location = new System.Drawing.Point(731, 18);
            this.chkOrderLunch.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.chkOrderLunch.Name = "chkOrderLunch";
            this.chkOrderLunch.Size = new System.Drawing.Size(136, 20);
            this.chkOrderLunch.TabIndex = 6;
            this.chkOrderLunch.Title = "午餐报餐";
            this.chkOrderLunch.TitleAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkOrderLunch.TrueText = "是";
            // 
            // chkOrderBreakfast
            // 
            this.chkOrderBreakfast.BackColor = System.Drawing.SystemColors.Control;
            this.chkOrderBreakfast.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkOrderBreakfast.BackgroundImage")));
            this.chkOrderBreakfast.FalseText = "否";
            this.chkOrderBreakfast.Location = new System.Drawing.Point(589, 18);
            this.chkOrderBreakfast.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.chkOrderBreakfast.Name = "chkOrderBreakfast";
            this.chkOrderBreakfast.Size = new System.Drawing.Size(136, 20);
            this.chkOrderBreakfast.TabIndex = 5;
            this.chkOrderBreakfast.Title = "早餐报餐";
            this.chkOrderBreakfast.TitleAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkOrderBreakfast.TrueText = "是";
            // 
            // dtpMealDateEnd
            // 
            this.dtpMealDateEnd.CustomFormat = "yyyy-MM-dd";
            this.dtpMealDateEnd.Enabled = false;
            this.dtpMealDateEnd.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtpMealDateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpMealDateEnd.Location = new System.Drawing.Point(454, 17);
            this.dtpMealDateEnd.Name = "dtpMealDateEnd";
            this.dtpMealDateEnd.Size = new System.Drawing.Size(129, 21);
            this.dtpMealDateEnd.TabIndex = 4;
            // 
            // c_Label1
            // 
            this.c_Label1.AutoSize = true;
            this.c_Label1.BackColor = System.Drawing.Color.Transparent;
            this.c_Label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.c_Label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.c_Label1.Location = new System.Drawing.Point(431, 21);
            this.c_Label1.Name = "c_Label1";
            this.c_Label1.Size = new System.Drawing.Size(17, 12);
            this.c_Label1.TabIndex = 3;
            this.c_Label1.Text = "至";
            // 
            // chkMealDate
            // 
            this.chkMealDate.AutoSize = true;
            this.chkMealDate.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkMealDate.Location = new System.Drawing.Point(218, 20);
            this.chkMealDate.Name = "chkMealDate";
            this.chkMealDate.Size = new System.Drawing.Size(72, 16);
            this.chkMealDate.TabIndex = 1;
            this.chkMealDate.Text = "用餐日期";
            this.chkMealDate.UseVisualStyleBackColor = true;
            this.chkMealDate.CheckedChanged += new System.EventHandler(this.chkMealDate_CheckedChanged);
            // 
            // dtpMealDateBegin
            // 
            this.dtpMealDateBegin.CustomFormat = "yyyy-MM-dd";
            this.dtpMealDateBegin.Enabled = false;
            this.dtpMealDateBegin.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtpMealDateBegin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpMealDateBegin.Location = new System.Drawing.Point(296, 17);
            this.dtpMealDateBegin.Name = "dtpMealDateBegin";
            this.dtpMealDateBegin.Size = new System.Drawing.Size(129, 21);
            this.dtpMealDateBegin.TabIndex = 2;
            // 
            // txtOtherWhere
            // 
            this.txtOtherWhere.Enabled = false;
            this.txtOtherWhere.Location = new System.Drawing.Point(72, 47);
            this.txtOtherWhere.Multiline = true;
            this.txtOtherWhere.Name = "txtOtherWhere";
            this.txtOtherWhere.Size = new System.Drawing.Size(511, 68);
            this.txtOtherWhere.TabIndex = 9;
            // 
            // c_Label2
            // 
            this.c_Label2.AutoSize = true;
            this.c_Label2.BackColor = System.Drawing.Color.Transparent;
            this.c_Label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.c_Label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.c_Label2.Location = new System.Drawing.Point(13, 49);
            this.c_Label2.Name = "c_Label2";
            this.c_Label2.Size = new System.Drawing.Size(53, 12);
            this.c_Label2.TabIndex = 8;
            this.c_Label2.Text = "附件条件";
            // 
            // F_HR_0901
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1084, 618);
            this.Controls.Add(this.dgvStaffDailyMeal);
            this.Controls.Add(this.gbxCondition);
            this.Controls.Add(this.tsrOperate);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_HR_0901";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "员工报餐一览";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_HR_0901_FormClosed);
            this.Load += new System.EventHandler(this.F_HR_0901_Load);
            this.tsrOperate.ResumeLayout(false);
            this.tsrOperate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStaffDailyMeal)).EndInit();
            this.gbxCondition.ResumeLayout(false);
            this.gbxCondition.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
	}
}
