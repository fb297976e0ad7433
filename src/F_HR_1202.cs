/*
 * Computes a monthly salary settlement for each staff member in a WinForms dialog and submits,
 * adjusts or audits it through the HR service proxy. On load, CreateTable fetches the settlement
 * detail data set and BindPage fills the month picker and grid; in Add mode the Settlement button
 * then runs GetBaseData, which works out the month period, loads the strategies and base data, and
 * calls Settlement. Settlement walks each staff row and adds up basic, administrative and progress
 * pay through the three salary helpers, plus piece wages, defect fines and scrap fines, with every
 * step appending detail rows to the shared form-level DataTables; a second pass adds manager pay.
 * Submit sends those tables in a shape chosen by the form mode, and _nowSettlement must be 1
 * before submitting in Add mode or filtering.
 */
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Client.HRModule
{
    /// <summary>
    /// 工资结算
    /// </summary>
    public partial class F_HR_1202 : FormBase
    {
        #region 数据变量

        /// <summary>
        /// 模式
        /// </summary>
        public int _topMode = 0;

        /// <summary>
        /// 结算表ID
        /// </summary>
        public int _mainId;

        /// <summary>
        /// 考勤月份
        /// </summary>
        public DateTime? _accountMonth;

        /// <summary>
        /// 是否结算
        /// </summary>
        public int _nowSettlement = 0;

        /// <summary>
        /// 窗口模式
        /// </summary>
        public Constant.FormMode _formType;

        /// <summary>
        /// 基础数据源
        /// </summary>
        public DataSet _dsBase;

        /// <summary>
        /// 工资策略数据源
        /// </summary>
        public DataSet _dsStrategy;

        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime? _salaryDateS;

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime? _salaryDateE;

        /// <summary>
        /// 当月天数
        /// </summary>
        public int _monthDays;

        /// <summary>
        /// 结算总金额
        /// </summary>
        public decimal _salaryTotalMoney;

        /// <summary>
        /// 调整总金额
        /// </summary>
        public decimal _adjustmentAmount;

        /// <summary>
        /// 员工工资表
        /// </summary>
        public DataTable _dtStaffSalary;

        /// <summary>
        /// 基本工资明细表
        /// </summary>
        public DataTable _dtBasicSalary;

        /// <summary>
        /// 考勤工资明细表
        /// </summary>
        public DataTable _dtAttendance;

        /// <summary>
        /// 计件质检工资表
        /// </summary>
        public DataTable _dtWages;

        /// <summary>
        /// 缺陷扣罚表
        /// </summary>
        public DataTable _dtDefectFine;

        /// <summary>
        /// 损坯扣罚表
        /// </summary>
        public DataTable _dtScrapFine;

        /// <summary>
        /// 行政考核表
        /// </summary>
        public DataTable _dtAdmin;

        /// <summary>
        /// 行政考核明细表
        /// </summary>
        public DataTable _dtAdminDetail;

        /// <summary>
        /// 进度考核表
        /// </summary>
        public DataTable _dtProgress;

        /// <summary>
        /// 进度考核明细表
        /// </summary>
        public DataTable _dtProgressDetail;

        /// <summary>
        /// 管理工资表
        /// </summary>
        public DataTable _dtManagerSalary;

        /// <summary>
        /// 结算主表
        /// </summary>
        public DataTable _dtMain;

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="mainId">结算ID</param>
        /// <param name="formType">窗口模式</param>
        public F_HR_1202(int mainId, Constant.FormMode formType)
        {
            // Builds the designer controls first; the id and mode are only stored here, and all
            // data loading waits for the Load event, so the grid and pickers exist before BindPage
            // writes to them.
            this.InitializeComponent();
            // A _mainId of 0 makes CreateTable keep all eleven detail tables for a new settlement;
            // any other value keeps only the staff salary table and the header table of an
            // existing settlement.
            this._mainId = mainId;
            // The mode picks the branch taken in Load, BindPage and btnSubmit_Click; a mode other
            // than Add, Edit or Audit matches none of their branches.
            this._formType = formType;
        }

        #endregion

        #region 内部函数

        #region 初始化

        /// <summary>
        /// 加载窗口
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void F_HR_1202_Load(object sender, EventArgs e)
        {
            // Any failure while loading, including the errors passed up by CreateTable and
            // BindPage, is reported through ExceptionManager and does not leave the event handler.
            try
            {
                // CreateTable must run first, because BindPage binds _dtStaffSalary and, in Edit
                // and Audit modes, reads _dtMain, and both are assigned there.
                CreateTable();
                this.BindPage();

                // Edit mode changes an existing settlement: the month and recalculation are
                // locked, while the adjustment and remarks columns, which the designer leaves
                // editable, stay open on rows that are not yet audited.
                if (this._formType == Constant.FormMode.Edit)
                {
                    this.tsbtnSettlement.Text = "结算or筛选(&J)";
                    this.btnSettlement.Enabled = false;
                    this.dtpStartTime.Enabled = false;
                    // Marking the form as settled lets the toolbar switch to the filter panel and
                    // lets filtering run on the loaded rows without a new settlement.
                    this._nowSettlement = 1;

                    //如果是已审批状态
                    foreach (DataGridViewRow dr in this.dgvSettlement.Rows)
                    {
                        // The grid already holds rows here because BindPage set its DataSource;
                        // the check box column maps "1" and "0" to ticked and unticked.
                        int auditStatus = Convert.ToInt32(dr.Cells["AuditStatus"].Value);

                        if (auditStatus == 1)
                        {
                            // Locking single cells instead of the whole column keeps adjustment
                            // and remarks editable on the other rows.
                            dr.Cells["AdjustmentAmount"].ReadOnly = true;
                            dr.Cells["Remarks"].ReadOnly = true;
                        }
                    }
                }
                else if (this._formType == Constant.FormMode.Audit)
                {
                    // Audit mode reviews an existing settlement: amounts and remarks become
                    // read-only for every row, and the audit check box stays editable only on rows
                    // not yet audited.
                    this.tsbtnSettlement.Text = "结算or筛选(&J)";

                    // The designer hides the audit column; only this mode shows it.
                    this.dgvSettlement.Columns["AuditStatus"].Visible = true;
                    this.dgvSettlement.Columns["AdjustmentAmount"].ReadOnly = true;
                    this.dgvSettlement.Columns["Remarks"].ReadOnly = true;

                    //如果是已审批状态
                    foreach (DataGridViewRow dr in this.dgvSettlement.Rows)
                    {
                        int auditStatus = Convert.ToInt32(dr.Cells["AuditStatus"].Value);
                        if (auditStatus == 1)
                        {
                            // An audited row's box is locked, so this form cannot turn an approval
                            // back off.
                            dr.Cells["AuditStatus"].ReadOnly = true;
                        }
                    }

                    // Month, recalculation and strategy remarks are locked because the audit
                    // submission sends only the staff salary table and its AuditStatus values.
                    this.dtpStartTime.Enabled = false;
                    this.btnSettlement.Enabled = false;
                    this.txtRemarks.Enabled = false;
                    this._nowSettlement = 1;
                }
                // The same flag is set again after Settlement and after filtering, so every change
                // to the rows the grid shows is followed by it.
                this.dgvSettlement.IsSetInputColumnsColor = true;
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 结算or筛选
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void tsbtnSettlement_Click(object sender, EventArgs e)
        {
            try
            {
                // _topMode 0 shows the base panel and 1 the filter panel; the designer gives both
                // group boxes the same location and size, and this handler always shows one and
                // hides the other.
                if (this._topMode == 0)
                {
                    // The filter panel cannot open until a settlement exists, because filtering
                    // works on the default view of _dtStaffSalary.
                    if (this._nowSettlement == 0)
                    {
                        MessageBox.Show("请先进行结算操作!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    this._topMode = 1;
                    this.cgbSelect.Visible = true;
                    this.cgbBase.Visible = false;

                }
                else
                {
                    // Going back to the base panel does not clear the row filter set by
                    // btnSelect_Click, so the grid stays filtered.
                    this._topMode = 0;
                    this.cgbSelect.Visible = false;
                    this.cgbBase.Visible = true;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 自适应列宽
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void tsbtnAdaptive_Click(object sender, EventArgs e)
        {
            // Sizes every column to fit all of its cells, header included, by measuring each row
            // of the bound table.
            this.dgvSettlement.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        #endregion

        #region 保存

        /// <summary>
        /// 提交
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            try
            {
                // Rebuilds the adjustment total, and in Edit mode the settlement total, from
                // _dtStaffSalary, so the values typed into the grid are the ones sent.
                this.GetAdjustmentAmount();
                if (this._formType == Constant.FormMode.Add)
                {
                    // A new settlement can be submitted only after Settlement has run and filled
                    // the detail tables copied below.
                    if (this._nowSettlement == 0)
                    {
                        MessageBox.Show("当前页未成功进行结算，无法提交!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    GetSalaryEntity model = new GetSalaryEntity();
                    // _accountMonth was set either by BindPage from the server's settlement time
                    // or by GetBaseData from the picker.
                    model.AccountMonth = this._accountMonth;
                    model.SalaryDateS = this._salaryDateS;
                    model.SalaryDateE = this._salaryDateE;
                    // _salaryTotalMoney already includes manager pay, since Settlement adds it
                    // during its second pass.
                    model.SettlementAmount = this._salaryTotalMoney;
                    model.AdjustmentAmount = this._adjustmentAmount;
                    // Example: a settlement total of 10000 with adjustments of 250 gives a stored
                    // total of 10250.
                    model.TotalAmount = model.SettlementAmount + model.AdjustmentAmount;
                    model.Remarks = this.txtRemarks.Text;

                    // Each table is copied because it still belongs to the data set CreateTable
                    // loaded, and a DataTable can belong to one DataSet at a time; the attendance
                    // table is not sent.
                    DataSet dsEntity = new DataSet();
                    dsEntity.Tables.Add(_dtStaffSalary.Copy());
                    dsEntity.Tables.Add(_dtBasicSalary.Copy());
                    dsEntity.Tables.Add(_dtWages.Copy());
                    dsEntity.Tables.Add(_dtDefectFine.Copy());
                    dsEntity.Tables.Add(_dtScrapFine.Copy());
                    dsEntity.Tables.Add(_dtAdmin.Copy());
                    dsEntity.Tables.Add(_dtAdminDetail.Copy());
                    dsEntity.Tables.Add(_dtProgress.Copy());
                    dsEntity.Tables.Add(_dtProgressDetail.Copy());
                    dsEntity.Tables.Add(_dtManagerSalary.Copy());

                    // The base data set goes with the computed detail; a positive return is
                    // treated as success and any other value as failure.
                    int returnValue = HRModuleProxy.Service.AddSalarySettlement(model, dsEntity, this._dsBase);

                    if (returnValue > 0)
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_I001,"工资结算","保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_W001,"工资结算","保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else if (this._formType == Constant.FormMode.Edit)
                {
                    // An edit sends only the header figures, remarks and id plus the staff salary
                    // table; the period dates and account month are not set on the model here.
                    GetSalaryEntity model = new GetSalaryEntity();
                    model.AdjustmentAmount = this._adjustmentAmount;
                    // GetAdjustmentAmount rebuilt _salaryTotalMoney from each row's
                    // SettlementAmount just before this, so the total is the sum of settlement
                    // plus adjustment over all rows.
                    model.TotalAmount = this._salaryTotalMoney+this._adjustmentAmount;
                    model.Remarks = this.txtRemarks.Text;
                    model.SalarySettlementID = this._mainId;

                    // The grid is bound to this table, so the adjustments and remarks typed into
                    // it are sent directly.
                    int returnValue = HRModuleProxy.Service.EditSalarySettlement(model, this._dtStaffSalary);

                    if (returnValue > 0)
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "工资结算", "调整"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "工资结算", "调整"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else if (this._formType == Constant.FormMode.Audit)
                {
                    // Audit sends just the staff salary table, whose AuditStatus column holds the
                    // check box states set in the grid.
                    int returnValue = HRModuleProxy.Service.AuditSalarySettlement(this._dtStaffSalary);

                    if (returnValue > 0)
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "工资结算", "审批"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "工资结算", "审批"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        #endregion

        #region 返回

        /// <summary>
        /// 返回
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // The button also carries DialogResult.Cancel from the designer, so a caller using
            // ShowDialog receives Cancel.
            this.Close();
        }

        #endregion

        #region 函数

        #region 窗体数据绑定

        /// <summary>
        /// Fills the header controls before any settlement: Add mode takes the month from the
        /// server, while Edit and Audit show the stored rows and header values.
        /// </summary>
        private void BindPage()
        {
            try
            {
                if (this._formType == Constant.FormMode.Add)
                {
                    // GetSettlementTime supplies the month to settle; when it returns a data set,
                    // the picker is locked so the settled month cannot differ from it.
                    DataSet dsTime = SystemModuleProxy.Service.GetSettlementTime();

                    if (dsTime != null)
                    {
                        this.dtpStartTime.Enabled = false;
                        // Only the first row of the first table is read; if that table is empty
                        // the lookup throws, and the error reaches the Load handler.
                        this.dtpStartTime.Value = Convert.ToDateTime(dsTime.Tables[0].Rows[0]["DateValue"]);
                        // Setting _accountMonth makes GetBaseData build the period from this value
                        // instead of the picker.
                        this._accountMonth = Convert.ToDateTime(dsTime.Tables[0].Rows[0]["DateValue"]);
                    }
                    else
                    {
                        // With no server value the user chooses the month, and GetBaseData later
                        // stores that month in _accountMonth.
                        this.dtpStartTime.Enabled = true;
                    }
                }
                else if (this._formType == Constant.FormMode.Edit || this._formType == Constant.FormMode.Audit)
                {
                    // Automatic column generation is off, so only the designer's columns show,
                    // each matched to a table column through its DataPropertyName.
                    this.dgvSettlement.AutoGenerateColumns = false;
                    this.dgvSettlement.DataSource = this._dtStaffSalary;
                    // _dtMain is the header table that CreateTable keeps for a nonzero _mainId;
                    // its first row gives the remarks and the account month.
                    this.txtRemarks.Text = this._dtMain.Rows[0]["Remarks"].ToString();
                    this.dtpStartTime.Value = Convert.ToDateTime(this._dtMain.Rows[0]["AccountMonth"]);
                }
            }
            catch (Exception ex)
            {
                // Errors go up to the Load handler, which reports them.
                throw ex;
            }
        }

        #endregion

        #region 基础数据查询

        /// <summary>
        /// 基础数据查询
        /// </summary>
        private void GetBaseData()
        {
            try
            {
                GetSalaryEntity model = new GetSalaryEntity();
                // monthDay stays 0 unless the system setting below asks for month-end; with 0 the
                // period start and end are the same day and _monthDays becomes 0.
                int monthDay = 0;

                // Scans every system setting row for the code compared below; the table position
                // and column names are fixed.
                DataTable dt = SystemModuleProxy.Service.GetSystemData().Tables[0];
                foreach (DataRow dataRow in dt.Rows)
                {
                    if (dataRow["SettingCode"].ToString().Trim() == "S_CMN_0003")
                    {
                        if (dataRow["SettingValue"].ToString() == "月末")
                        {
                            // The length comes from the picker's month, which BindPage sets to the
                            // server month when there is one; example: February of a leap year
                            // gives 29.
                            monthDay = DateTime.DaysInMonth(this.dtpStartTime.Value.Year, this.dtpStartTime.Value.Month);
                        }
                    }
                }

                DateTime monthStart;

                // A month from the server, or from an earlier run, is kept and moved back to the
                // first of its month.
                if (this._accountMonth != null)
                {
                    // Example: a value on the 17th moves back 16 days to the 1st; its time of day
                    // is kept.
                    monthStart = Convert.ToDateTime(this._accountMonth).AddDays(-Convert.ToDateTime(this._accountMonth).Day + 1);
                }
                else
                {
                    // This branch uses .Date, so the start is midnight on the 1st, and it is
                    // stored in _accountMonth so later runs reuse it.
                    monthStart = this.dtpStartTime.Value.Date.AddDays(-this.dtpStartTime.Value.Date.Day + 1);
                    this._accountMonth = monthStart;
                }

                DateTime timeStart = monthStart;

                // Adding the month length gives the first day of the next month, which serves as
                // an exclusive end.
                DateTime timeEnd = timeStart.AddDays(monthDay);

                model.SalaryDateS = timeStart;
                // The server query gets an inclusive end on the last day at 23:59:59, while
                // _salaryDateE keeps the exclusive first day of the next month. Example: March
                // gives start 1 Mar, timeEnd 1 Apr, query end 31 Mar 23:59:59 and _monthDays 31.
                model.SalaryDateE = timeEnd.AddHours(23).AddMinutes(59).AddSeconds(59).AddDays(-1);
                this._salaryDateS = timeStart;
                this._salaryDateE = timeEnd;
                // _monthDays is the month length later used for the due-work-day count in
                // GetBSalaryByJobsId, whatever segment is being priced.
                this._monthDays = (timeEnd - timeStart).Days;

                // Strategies are fetched for the period start; tables 2 and 3 of the result supply
                // the wage ids put on the query model.
                this._dsStrategy = TATModuleProxy.Service.GetAllUseStrategy(timeStart);

                // If either wage table is empty the method returns quietly: no base data loads,
                // Settlement does not run, _nowSettlement is unchanged, and the Settlement button
                // stays enabled.
                if (this._dsStrategy.Tables[2].Rows.Count != 0 && this._dsStrategy.Tables[3].Rows.Count != 0)
                {
                    model.WagesMainId = Convert.ToInt32(_dsStrategy.Tables[2].Rows[0]["WagesId"]);
                    model.WagesMainIdE = Convert.ToInt32(_dsStrategy.Tables[3].Rows[0]["WagesId"]);
                }
                else
                {
                    return;
                }

                // The base data set holds the per-staff source tables that Settlement and the
                // three salary helpers read by position.
                this._dsBase = HRModuleProxy.Service.GetSalaryData(model);

                this.Settlement();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 结算

        /// <summary>
        /// 结算
        /// </summary>
        private void Settlement()
        {
            // Rows are appended to the detail tables and amounts added to _salaryTotalMoney
            // without clearing them first; btnSettlement_Click disables the button once this has
            // set _nowSettlement.
            try
            {
                //员工表
                DataTable dtStaff = this._dsBase.Tables[6];

                // Each staff row produces one salary row; its basic, administrative and progress
                // parts are summed over the job segments found in the month.
                foreach (DataRow dt in dtStaff.Rows)
                {
                    int staffId = Convert.ToInt32(dt["StaffId"]);
                    int jobsId = Convert.ToInt32(dt["Jobs"]);
                    int staffStatus = Convert.ToInt32(dt["StaffStatus"]);

                    decimal bSalary = 0;
                    decimal aSalary = 0;
                    decimal pSalary = 0;

                    // Table 7 lists this staff member's job or status changes; when there are any,
                    // the month is split at each ApprovalDate and each piece is priced with the
                    // job and status in force.
                    DataTable dtStaffChange = this._dsBase.Tables[7].Copy();
                    dtStaffChange.DefaultView.RowFilter = " StaffId = " + staffId;
                    DataTable dtStaffChange1 = dtStaffChange.DefaultView.ToTable();

                    if (dtStaffChange1.Rows.Count != 0)
                    {
                        // timeS marks the start of the current segment and begins at the period
                        // start.
                        DateTime timeS = Convert.ToDateTime(this._salaryDateS);
                        int jobsT = 0;
                        int jobsStatusT = 0;

                        foreach (DataRow dtsc in dtStaffChange1.Rows)
                        {
                            // A change whose original status is 0 or 3 only opens a segment: its
                            // approval date becomes the start and its target job and status are
                            // remembered, and nothing is paid for the time before it.
                            if (Convert.ToInt32(dtsc["OriginalStaffStatus"]) ==0 || Convert.ToInt32(dtsc["OriginalStaffStatus"]) == 3)
                            {
                                timeS = Convert.ToDateTime(dtsc["ApprovalDate"]);
                                jobsStatusT = Convert.ToInt32(dtsc["TargetStaffStatus"]);
                                jobsT = Convert.ToInt32(dtsc["TargetJobs"]);
                                continue;
                            }

                            // Otherwise the span from timeS to this approval is priced under the
                            // original job and status.
                            int jobsO = Convert.ToInt32(dtsc["OriginalJobs"]);
                            int jobsStatusO = Convert.ToInt32(dtsc["OriginalStaffStatus"]);
                            DateTime timeO = Convert.ToDateTime(dtsc["ApprovalDate"]);

                            bSalary += this.GetBSalaryByJobsId(staffId, jobsO, jobsStatusO, timeS, timeO);
                            aSalary += this.GetASalaryByJobsId(staffId, jobsO, jobsStatusO, timeS, timeO);
                            pSalary += this.GetPSalaryByJobsId(staffId, jobsO, jobsStatusO, timeS, timeO);
                            // Example: one change approved on the 11th of a 30-day month pays days
                            // 1 to 10 under the old job here and days 11 to 30 under the target
                            // job after the loop.
                            timeS = timeO;
                            jobsStatusT = Convert.ToInt32(dtsc["TargetStaffStatus"]);

                            // A target status of 0 or 3 keeps the earlier jobsT, and because the
                            // final check tests the status, no closing segment is paid after such
                            // a change.
                            if (jobsStatusT == 0 || jobsStatusT == 3)
                            {
                                continue;
                            }

                            jobsT = Convert.ToInt32(dtsc["TargetJobs"]);
                        }

                        // The last segment runs to the exclusive period end unless the last target
                        // status was 0 or 3.
                        if (!(jobsStatusT == 0 || jobsStatusT == 3))
                        {
                            bSalary += this.GetBSalaryByJobsId(staffId, jobsT, jobsStatusT, timeS, Convert.ToDateTime(this._salaryDateE));
                            aSalary += this.GetASalaryByJobsId(staffId, jobsT, jobsStatusT, timeS, Convert.ToDateTime(this._salaryDateE));
                            pSalary += this.GetPSalaryByJobsId(staffId, jobsT, jobsStatusT, timeS, Convert.ToDateTime(this._salaryDateE));
                        }
                    }
                    else
                    {
                        // With no change rows, table 8 is checked; the target job and status of
                        // its first row for this staff member price the whole month. This table is
                        // filtered in place, not copied, so its default view keeps the last staff
                        // filter.
                        DataTable dtMove = this._dsBase.Tables[8];
                        dtMove.DefaultView.RowFilter = " StaffId = " + staffId;
                        DataTable dtMove1 = dtMove.DefaultView.ToTable();

                        if (dtMove1.Rows.Count != 0)
                        {
                            DataRow drM = dtMove1.Rows[0];

                            bSalary += this.GetBSalaryByJobsId(staffId, Convert.ToInt32(drM["TargetJobs"]), Convert.ToInt32(drM["TargetStaffStatus"]), Convert.ToDateTime(this._salaryDateS), Convert.ToDateTime(this._salaryDateE));
                            aSalary += this.GetASalaryByJobsId(staffId, Convert.ToInt32(drM["TargetJobs"]), Convert.ToInt32(drM["TargetStaffStatus"]), Convert.ToDateTime(this._salaryDateS), Convert.ToDateTime(this._salaryDateE));
                            pSalary += this.GetPSalaryByJobsId(staffId, Convert.ToInt32(drM["TargetJobs"]), Convert.ToInt32(drM["TargetStaffStatus"]), Convert.ToDateTime(this._salaryDateS), Convert.ToDateTime(this._salaryDateE));
                        }
                        else
                        {
                            // Otherwise the staff row's own job and status cover the whole period.
                            bSalary += this.GetBSalaryByJobsId(staffId, jobsId, staffStatus, Convert.ToDateTime(this._salaryDateS), Convert.ToDateTime(this._salaryDateE));
                            aSalary += this.GetASalaryByJobsId(staffId, jobsId, staffStatus, Convert.ToDateTime(this._salaryDateS), Convert.ToDateTime(this._salaryDateE));
                            pSalary += this.GetPSalaryByJobsId(staffId, jobsId, staffStatus, Convert.ToDateTime(this._salaryDateS), Convert.ToDateTime(this._salaryDateE));
                        }
                    }

                    #region 质检、计件工资
                    decimal wagesSalary = 0;

                    // Table 9 rows are priced PieceNum × Wages; a row missing either value adds
                    // nothing but still gets a detail row without Salary. Example: 120 pieces at
                    // 0.5 add 60.
                    DataTable dtQuality = this._dsBase.Tables[9].Copy();
                    dtQuality.DefaultView.RowFilter = " StaffId = " + staffId;
                    DataTable dtQuality1 = dtQuality.DefaultView.ToTable();

                    foreach (DataRow dr in dtQuality1.Rows)
                    {
                        if (dr["PieceNum"] != DBNull.Value && dr["Wages"] != DBNull.Value)
                        {
                            wagesSalary += Convert.ToDecimal(dr["PieceNum"]) * Convert.ToDecimal(dr["Wages"]);
                        }

                        // Each source row, priced or not, becomes a _dtWages detail row tagged
                        // with the full period dates.
                        DataRow dMr = this._dtWages.NewRow();
                        dMr["WagesJobs"] = dr["UJobsID"];
                        dMr["StaffID"] = staffId;
                        dMr["SalaryType"] = dr["StaffStatus"];
                        dMr["PriceType"] = dr["PriceType"];
                        dMr["AccountDateFrom"] = this._salaryDateS;
                        dMr["AccountDateTo"] = this._salaryDateE;
                        dMr["BarCode"] = dr["BarCode"];
                        dMr["GoodsId"] = dr["GoodsId"];
                        dMr["GoodsLevelTypeID"] = dr["GoodsLevelTypeID"];
                        dMr["Wages"] = dr["Wages"];
                        if (dr["PieceNum"] != DBNull.Value && dr["Wages"] != DBNull.Value)
                        {
                            dMr["Salary"] = Convert.ToDecimal(dr["PieceNum"]) * Convert.ToDecimal(dr["Wages"]);
                        }
                        this._dtWages.Rows.Add(dMr);
                    }

                    // Table 0 is handled the same way as table 9; both filtered copies, dtQuality1
                    // and dtQuality3, are reused below to price percentage defect fines.
                    DataTable dtQuality2 = this._dsBase.Tables[0].Copy();
                    dtQuality2.DefaultView.RowFilter = " StaffId = " + staffId;
                    DataTable dtQuality3 = dtQuality2.DefaultView.ToTable();

                    foreach (DataRow dr in dtQuality3.Rows)
                    {
                        if (dr["PieceNum"] != DBNull.Value && dr["Wages"] != DBNull.Value)
                        {
                            wagesSalary += Convert.ToDecimal(dr["PieceNum"]) * Convert.ToDecimal(dr["Wages"]);
                        }

                        DataRow dMr = this._dtWages.NewRow();
                        dMr["WagesJobs"] = dr["UJobsID"];
                        dMr["StaffID"] = staffId;
                        dMr["SalaryType"] = dr["StaffStatus"];
                        dMr["PriceType"] = dr["PriceType"];
                        dMr["AccountDateFrom"] = this._salaryDateS;
                        dMr["AccountDateTo"] = this._salaryDateE;
                        dMr["BarCode"] = dr["BarCode"];
                        dMr["GoodsId"] = dr["GoodsId"];
                        dMr["GoodsLevelTypeID"] = dr["GoodsLevelTypeID"];
                        dMr["Wages"] = dr["Wages"];
                        if (dr["PieceNum"] != DBNull.Value && dr["Wages"] != DBNull.Value)
                        {
                            dMr["Salary"] = Convert.ToDecimal(dr["PieceNum"]) * Convert.ToDecimal(dr["Wages"]);
                        }
                        this._dtWages.Rows.Add(dMr);
                    }

                    // Table 5 pays by kiln car, KilnCarNum × CarPricing, and records the kiln, car
                    // and kiln times; example: 3 cars at 40 add 120.
                    DataTable dtPainting = this._dsBase.Tables[5].Copy();
                    dtPainting.DefaultView.RowFilter = " StaffId = " + staffId;
                    DataTable dtPainting1 = dtPainting.DefaultView.ToTable();

                    foreach (DataRow drp in dtPainting1.Rows)
                    {
                        wagesSalary += Convert.ToDecimal(drp["KilnCarNum"]) * Convert.ToDecimal(drp["CarPricing"]);

                        DataRow dMr = this._dtWages.NewRow();
                        dMr["WagesJobs"] = drp["UJobsID"];
                        dMr["StaffID"] = staffId;
                        dMr["SalaryType"] = drp["StaffStatus"];
                        dMr["PriceType"] = drp["PriceType"];
                        dMr["AccountDateFrom"] = this._salaryDateS;
                        dMr["AccountDateTo"] = this._salaryDateE;
                        dMr["KilnID"] = drp["KilnID"];
                        dMr["KilnCarID"] = drp["KilnCarID"];
                        dMr["IntoKilnTime"] = drp["IntoKilnTime"];
                        dMr["OutKilnTime"] = drp["OutKilnTime"];
                        dMr["Wages"] = drp["CarPricing"];
                        dMr["Salary"] = Convert.ToDecimal(drp["KilnCarNum"]) * Convert.ToDecimal(drp["CarPricing"]);
                        this._dtWages.Rows.Add(dMr);
                    }

                    // Table 11 multiplies three columns, Lusterwareweight × WeightPricing ×
                    // Weight; example: 2 × 1.5 × 10 adds 30.
                    DataTable dtLuxweigh = this._dsBase.Tables[11].Copy();
                    dtLuxweigh.DefaultView.RowFilter = " StaffId = " + staffId;
                    DataTable dtLuxweigh1 = dtLuxweigh.DefaultView.ToTable();

                    foreach (DataRow dr in dtLuxweigh1.Rows)
                    {
                        wagesSalary += Convert.ToDecimal(dr["Lusterwareweight"]) * Convert.ToDecimal(dr["WeightPricing"]) * Convert.ToDecimal(dr["Weight"]);

                        DataRow dMr = this._dtWages.NewRow();
                        dMr["WagesJobs"] = dr["UJobsID"];
                        dMr["StaffID"] = staffId;
                        dMr["SalaryType"] = dr["StaffStatus"];
                        dMr["PriceType"] = dr["PriceType"];
                        dMr["AccountDateFrom"] = this._salaryDateS;
                        dMr["AccountDateTo"] = this._salaryDateE;
                        dMr["Wages"] = dr["WeightPricing"];
                        dMr["Salary"] = Convert.ToDecimal(dr["Lusterwareweight"]) * Convert.ToDecimal(dr["WeightPricing"]) * Convert.ToDecimal(dr["Weight"]);
                        this._dtWages.Rows.Add(dMr);
                    }
                    #endregion

                    #region 缺陷扣罚

                    decimal defectFine = 0;

                    DataTable dtDefect = this._dsBase.Tables[3].Copy();
                    dtDefect.DefaultView.RowFilter = " StaffId = " + staffId;
                    DataTable dtDefect1 = dtDefect.DefaultView.ToTable();

                    // Strategy table 4 holds the defect fine conditions; one copy is filtered
                    // again for each defect row of table 3.
                    DataTable dtConditions = this._dsStrategy.Tables[4].Copy();

                    foreach (DataRow dr in dtDefect1.Rows)
                    {
                        // A condition matches on the DefectFine value and on SalaryType, which is
                        // the staff status minus 1 as in the other strategy lookups; example:
                        // status 2 looks for SalaryType 1.
                        dtConditions.DefaultView.RowFilter = " DefectFine = " + dr["DefectFine"] + " and SalaryType = " + (Convert.ToInt32(dr["StaffStatus"]) - 1);
                        DataTable dtConditions1 = dtConditions.DefaultView.ToTable();

                        // A defect with no matching condition is skipped and leaves no detail row.
                        if (dtConditions1.Rows.Count != 0)
                        {
                            DataRow drCon = dtConditions1.Rows[0];

                            DataRow defectFineRow = this._dtDefectFine.NewRow();
                            defectFineRow["StaffID"] = staffId;
                            defectFineRow["StaffStatus"] = dr["StaffStatus"];
                            defectFineRow["JobsID"] = dr["UJobsID"];
                            defectFineRow["SalaryType"] = Convert.ToInt32(dr["StaffStatus"]) - 1;
                            defectFineRow["BeginDate"] = this._salaryDateS;
                            defectFineRow["EndDate"] = this._salaryDateE;
                            defectFineRow["BarCode"] = dr["BarCode"];
                            defectFineRow["DefectFine"] = dr["DefectFine"];
                            defectFineRow["FineType"] = drCon["FineType"];

                            // FineType 2 is a fixed amount looked up by job and goods among the
                            // matched conditions; if none matches, the row is still added with
                            // FineAmount unset and nothing goes into the total.
                            if (Convert.ToInt32(drCon["FineType"]) == 2)
                            {
                                // Filtering the already filtered copy keeps the DefectFine and
                                // SalaryType match as well.
                                dtConditions1.DefaultView.RowFilter = " JobsID = " + dr["UJobsID"] + " and GoodsID = " + dr["GoodsID"] + " and SalaryType = " + (Convert.ToInt32(dr["StaffStatus"]) - 1);
                                DataTable dtFixedFine = dtConditions1.DefaultView.ToTable();
                                if (dtFixedFine.Rows.Count != 0)
                                {
                                    defectFine += Convert.ToDecimal(dtFixedFine.Rows[0]["FineAmount"]);
                                    defectFineRow["FineAmount"] = Convert.ToDecimal(dtFixedFine.Rows[0]["FineAmount"]);
                                }
                            }
                            else
                            {
                                // Other fine types take a percentage of the piece price for the
                                // same barcode, job and status, looked up first in the table 9
                                // rows and then in the table 0 rows; BarCode is quoted as text in
                                // the filter.
                                dtQuality1.DefaultView.RowFilter = " BarCode = '" + dr["BarCode"] + "' and UJobsID = " + dr["UJobsID"] + " and StaffStatus = " + dr["StaffStatus"];
                                DataTable qualityWages = dtQuality1.DefaultView.ToTable();
                                dtQuality3.DefaultView.RowFilter = " BarCode = '" + dr["BarCode"] + "' and UJobsID = " + dr["UJobsID"] + " and StaffStatus = " + dr["StaffStatus"];
                                DataTable processWages = dtQuality3.DefaultView.ToTable();

                                if (qualityWages.Rows.Count != 0)
                                {
                                    // Example: a piece price of 8 with Coefficient 25 gives a fine
                                    // of 8 × 25 / 100 = 2.
                                    defectFine += Convert.ToDecimal(qualityWages.Rows[0]["Wages"]) * Convert.ToDecimal(drCon["Coefficient"]) / 100;
                                    defectFineRow["FineAmount"] = Convert.ToDecimal(qualityWages.Rows[0]["Wages"]) * Convert.ToDecimal(drCon["Coefficient"]) / 100;
                                }
                                else if (processWages.Rows.Count != 0)
                                {
                                    defectFine += Convert.ToDecimal(processWages.Rows[0]["Wages"]) * Convert.ToDecimal(drCon["Coefficient"]) / 100;
                                    defectFineRow["FineAmount"] = Convert.ToDecimal(processWages.Rows[0]["Wages"]) * Convert.ToDecimal(drCon["Coefficient"]) / 100;
                                }
                                else
                                {
                                    // With no priced piece row to base it on, the detail row
                                    // records a zero fine.
                                    defectFineRow["FineAmount"] = 0;
                                }

                            }
                            this._dtDefectFine.Rows.Add(defectFineRow);
                        }
                        else
                        {
                            continue;
                        }
                    }
                    #endregion

                    #region 损坯扣罚

                    decimal scrapFine = 0;

                    // Table 10 gives scrap fines as amounts; each is summed and copied to
                    // _dtScrapFine with its scrap date.
                    DataTable dtScrap = this._dsBase.Tables[10].Copy();
                    dtScrap.DefaultView.RowFilter = " StaffId = " + staffId;
                    DataTable dtScrap1 = dtScrap.DefaultView.ToTable();

                    foreach (DataRow dr in dtScrap1.Rows)
                    {
                        scrapFine += Convert.ToDecimal(dr["ScrapFine"]);

                        DataRow sMr = this._dtScrapFine.NewRow();
                        sMr["StaffID"] = staffId;
                        sMr["StaffStatus"] = dr["StaffStatus"];
                        sMr["JobsID"] = dr["UJobsID"];
                        sMr["BeginDate"] = this._salaryDateS;
                        sMr["EndDate"] = this._salaryDateE;
                        sMr["BarCode"] = dr["BarCode"];
                        sMr["GoodsID"] = dr["GoodsID"];
                        sMr["ScrapTime"] = dr["ScrapDate"];
                        sMr["ScrapFine"] = dr["ScrapFine"];
                        this._dtScrapFine.Rows.Add(sMr);
                    }

                    #endregion

                    // The salary row starts with TotalAmount equal to SettlementAmount;
                    // AdjustmentAmount is 0 until edited in the grid.
                    DataRow salaryRow = this._dtStaffSalary.NewRow();
                    salaryRow["StaffID"] = staffId;
                    salaryRow["StaffName"] = dt["StaffName"];
                    salaryRow["OrganizationName"] = dt["OrganizationName"];
                    salaryRow["PostName"] = dt["PostName"];
                    salaryRow["AccountMonth"] = this._accountMonth;
                    salaryRow["AccountDateFrom"] = this._salaryDateS;
                    salaryRow["AccountDateTo"] = this._salaryDateE;
                    salaryRow["BasicSalary"] = bSalary;
                    salaryRow["WagesSalary"] = wagesSalary;
                    salaryRow["DefectFine"] = defectFine;
                    salaryRow["ScrapFine"] = scrapFine;
                    salaryRow["AdminSalary"] = aSalary;
                    salaryRow["ProgressSalary"] = pSalary;
                    salaryRow["AuditStatus"] = 0;
                    // Example: basic 3000, wages 1500, defect 50, scrap 20, administrative 100 and
                    // progress 200 give 4730.
                    salaryRow["TotalAmount"] = bSalary + wagesSalary - defectFine - scrapFine + aSalary + pSalary;
                    salaryRow["SettlementAmount"] = bSalary + wagesSalary - defectFine - scrapFine + aSalary + pSalary;
                    salaryRow["AdjustmentAmount"] = 0;

                    this._dtStaffSalary.Rows.Add(salaryRow);
                    // _salaryTotalMoney adds the same figure; manager pay is added in the second
                    // pass.
                    this._salaryTotalMoney += bSalary + wagesSalary - defectFine - scrapFine + aSalary + pSalary;
                }

                // Manager pay needs every staff member's settlement first, so it runs as a second
                // pass over the finished salary rows.
                foreach (DataRow dr in this._dtStaffSalary.Rows)
                {
                    decimal basicMoney = 0;
                    int staffID = Convert.ToInt32(dr["StaffID"]);

                    #region 主管工资
                    // Strategy table 7 lists manager and member pairs; each row whose Manager is
                    // this staff id names one member. It is filtered in place, not copied.
                    DataTable dtManager = this._dsStrategy.Tables[7];
                    dtManager.DefaultView.RowFilter = " Manager = " + staffID;
                    DataTable dtManager1 = dtManager.DefaultView.ToTable();

                    if (dtManager1.Rows.Count != 0)
                    {
                        // Only the first matching row's salary type and ids are used for the whole
                        // group.
                        int salaryType = Convert.ToInt32(dtManager1.Rows[0]["SalaryType"]);
                        int managerId = Convert.ToInt32(dtManager1.Rows[0]["ManagersID"]);
                        int managerSalaryId = Convert.ToInt32(dtManager1.Rows[0]["ManagerSalaryID"]);

                        // Type 1 averages the members' settlement amounts, counting only members
                        // who have a salary row; example: members at 4000 and 5000 give 4500.
                        if (salaryType == 1)
                        {
                            int memberCount = 0;
                            decimal basicSalary = 0;

                            foreach (DataRow dm in dtManager1.Rows)
                            {
                                // The filter is set on _dtStaffSalary's own default view, the one
                                // the grid shows, and is cleared after the pass.
                                _dtStaffSalary.DefaultView.RowFilter = " StaffId = " + dm["Member"];
                                DataTable dtStaffSalary1 = _dtStaffSalary.DefaultView.ToTable();

                                if (dtStaffSalary1.Rows.Count != 0)
                                {
                                    // SettlementAmount is read as it is at this moment, so a
                                    // member who is also a manager and was handled earlier in the
                                    // pass adds in their own manager pay too.
                                    basicSalary += Convert.ToDecimal(dtStaffSalary1.Rows[0]["SettlementAmount"]);
                                    memberCount++;
                                }
                            }
                            basicMoney = memberCount > 0 ? basicSalary / memberCount : 0;
                        }
                        else if (salaryType == 2)
                        {
                            // Type 2 pays the highest member amount; it starts from 0, so it stays
                            // 0 when every member is negative or has no row.
                            decimal basicSalary = 0;

                            foreach (DataRow dm in dtManager1.Rows)
                            {
                                _dtStaffSalary.DefaultView.RowFilter = " StaffId = " + dm["Member"];
                                DataTable dtStaffSalary1 = _dtStaffSalary.DefaultView.ToTable();

                                if (dtStaffSalary1.Rows.Count != 0)
                                {
                                    decimal salary = Convert.ToDecimal(dtStaffSalary1.Rows[0]["SettlementAmount"]);
                                    if (basicSalary < salary)
                                    {
                                        basicSalary = salary;
                                    }
                                }
                            }
                            basicMoney = basicSalary;
                        }
                        else if (salaryType == 3)
                        {
                            // Type 3 pays the lowest member amount; hasSalary makes the first
                            // member found the starting value, so the minimum is not held at 0.
                            decimal basicSalary = 0;
                            bool hasSalary = false;

                            foreach (DataRow dm in dtManager1.Rows)
                            {
                                _dtStaffSalary.DefaultView.RowFilter = " StaffId = " + dm["Member"];
                                DataTable dtStaffSalary1 = _dtStaffSalary.DefaultView.ToTable();

                                if (dtStaffSalary1.Rows.Count != 0)
                                {
                                    decimal salary = Convert.ToDecimal(dtStaffSalary1.Rows[0]["SettlementAmount"]);
                                    if (!hasSalary || basicSalary > salary)
                                    {
                                        basicSalary = salary;
                                        hasSalary = true;
                                    }
                                }
                            }
                            basicMoney = basicSalary;
                        }

                        // For any other salary type basicMoney stays 0, yet a manager salary row
                        // is still written.
                        DataRow dmRow = this._dtManagerSalary.NewRow();
                        dmRow["StaffID"] = staffID;
                        // Member receives the first row's ManagersID, and the staff row's
                        // TATManagersID receives its ManagerSalaryID.
                        dmRow["Member"] = managerId;
                        dmRow["Salary"] = basicMoney;
                        this._dtManagerSalary.Rows.Add(dmRow);

                        dr["ManagerSalary"] = basicMoney;
                        dr["TATManagersID"] = managerSalaryId;
                        // Manager pay is added to both row totals and to the grand total, so it
                        // also feeds the member figures read for managers handled later.
                        dr["TotalAmount"] = Convert.ToDecimal(dr["TotalAmount"]) + basicMoney;
                        dr["SettlementAmount"] = Convert.ToDecimal(dr["SettlementAmount"]) + basicMoney;

                        this._salaryTotalMoney += basicMoney;
                    }
                    else
                    {
                        dr["ManagerSalary"] = 0;
                    }

                    #endregion
                }

                // Clearing the filter left by the manager lookups shows every row again before
                // binding.
                this._dtStaffSalary.DefaultView.RowFilter = "";
                this.dgvSettlement.AutoGenerateColumns = false;
                this.dgvSettlement.DataSource = this._dtStaffSalary;
                this.dgvSettlement.IsSetInputColumnsColor = true;
                // Set last, so an exception anywhere above leaves the form marked as not settled.
                this._nowSettlement = 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 计算

        /// <summary>
        /// 计算总周数
        /// </summary>
        /// <param name="TimeStart">起始时间</param>
        /// <param name="TimeEnd">终止时间</param>
        /// <param name="AWeek">周几</param>
        /// <returns>总周数</returns>
        public int TotalWeeks(DateTime TimeStart, DateTime TimeEnd, DayOfWeek AWeek)
        {
            // Counts how often AWeek falls in the inclusive range: each whole week contains it
            // once, and the leftover days are checked separately.
            TimeSpan AllTimeSpan = new TimeSpan(TimeEnd.Ticks - TimeStart.Ticks);
            // Example: the 1st to the 30th spans 29 days, so 4 whole weeks with remainder 1;
            // offsets 0 and 1 are tested, and a match on either gives 5.
            int TotalWeeks = (int)AllTimeSpan.TotalDays / 7;
            // The leftover days at the end of the range fall a whole number of weeks after
            // TimeStart, so testing the first days of the range checks the same weekdays.
            for (int i = 0; i <= AllTimeSpan.TotalDays % 7; i++)
                if (TimeStart.AddDays(i).DayOfWeek == AWeek)
                    return TotalWeeks + 1;
            return TotalWeeks;
        }

        /// <summary>
        /// 基本工资计算
        /// </summary>
        /// <param name="StaffId">员工ID</param>
        /// <param name="JobsId">岗位ID</param>
        /// <param name="JobsStatus">岗位状态</param>
        /// <param name="StartTime">开始时间</param>
        /// <param name="EndTime">结束时间</param>
        /// <returns>基本工资</returns>
        public decimal GetBSalaryByJobsId(int StaffId, int JobsId, int JobsStatus, DateTime StartTime, DateTime EndTime)
        {
            try
            {
                decimal salary = 0;

                // monthDay is this segment's length, not the month's; for Settlement's
                // end-exclusive ranges the 1st to the 1st of the next month gives 31 in a 31-day
                // month.
                int monthDay = (EndTime - StartTime).Days;

                decimal eSalary = 0;             //基本工资

                decimal subsidy = 0;             //基本补贴

                // Strategy table 0 gives basic salary and subsidy per job and SalaryType (status
                // minus 1); with no match the segment pays nothing and writes no detail row.
                DataTable dtStrategy = this._dsStrategy.Tables[0].Copy();
                dtStrategy.DefaultView.RowFilter = "salarytype = " + (JobsStatus - 1) + " and JobsID = " + JobsId;
                DataTable dtBaisc = dtStrategy.DefaultView.ToTable();

                if (dtBaisc.Rows.Count == 0)
                {
                    return decimal.Zero;
                }
                else
                {
                    eSalary = Convert.ToDecimal(dtBaisc.Rows[0]["BasicSalary"]);

                    subsidy = Convert.ToDecimal(dtBaisc.Rows[0]["Subsidy"]);
                }

                decimal dailyWage = 0;               //日薪

                int restDays = 0;                   //区间内休息天数
                int resAllDays = 0;                 //休息总天数

                int punishMode = 0;                 //处罚模式

                // Strategy table 1 holds the job's attendance options; the first row sets the rest
                // and penalty modes, and every row is searched for penalty bands below.
                DataTable dtOption = this._dsStrategy.Tables[1].Copy();
                dtOption.DefaultView.RowFilter = " JobsId = " + JobsId;
                DataTable dtOption1 = dtOption.DefaultView.ToTable();

                if (dtOption1.Rows.Count != 0)
                {
                    DataRow drO = dtOption1.Rows[0];
                    punishMode = Convert.ToInt32(drO["PunishMode"]);

                    //按周计算
                    if (Convert.ToInt32(drO["RestmMode"]) == 1)
                    {
                        // With weekly rest, each weekday marked 0 is a rest day: resAllDays counts
                        // them over the whole period and restDays over this segment, with the
                        // exclusive ends turned inclusive by subtracting one day.
                        if (Convert.ToInt32(drO["Monday"]) == 0)
                        {
                            resAllDays += this.TotalWeeks(Convert.ToDateTime(this._salaryDateS), Convert.ToDateTime(this._salaryDateE).AddDays(-1), DayOfWeek.Monday);
                            restDays += this.TotalWeeks(StartTime, EndTime.AddDays(-1), DayOfWeek.Monday);
                        }

                        if (Convert.ToInt32(drO["Tuesday"]) == 0)
                        {
                            resAllDays += this.TotalWeeks(Convert.ToDateTime(this._salaryDateS), Convert.ToDateTime(this._salaryDateE).AddDays(-1), DayOfWeek.Tuesday);
                            restDays += this.TotalWeeks(StartTime, EndTime.AddDays(-1), DayOfWeek.Tuesday);
                        }

                        if (Convert.ToInt32(drO["Wednesday"]) == 0)
                        {
                            resAllDays += this.TotalWeeks(Convert.ToDateTime(this._salaryDateS), Convert.ToDateTime(this._salaryDateE).AddDays(-1), DayOfWeek.Wednesday);
                            restDays += this.TotalWeeks(StartTime, EndTime.AddDays(-1), DayOfWeek.Wednesday);
                        }

                        if (Convert.ToInt32(drO["Thursday"]) == 0)
                        {
                            resAllDays += this.TotalWeeks(Convert.ToDateTime(this._salaryDateS), Convert.ToDateTime(this._salaryDateE).AddDays(-1), DayOfWeek.Thursday);
                            restDays += this.TotalWeeks(StartTime, EndTime.AddDays(-1), DayOfWeek.Thursday);
                        }

                        if (Convert.ToInt32(drO["Friday"]) == 0)
                        {
                            resAllDays += this.TotalWeeks(Convert.ToDateTime(this._salaryDateS), Convert.ToDateTime(this._salaryDateE).AddDays(-1), DayOfWeek.Friday);
                            restDays += this.TotalWeeks(StartTime, EndTime.AddDays(-1), DayOfWeek.Friday);
                        }

                        if (Convert.ToInt32(drO["Saturday"]) == 0)
                        {
                            resAllDays += this.TotalWeeks(Convert.ToDateTime(this._salaryDateS), Convert.ToDateTime(this._salaryDateE).AddDays(-1), DayOfWeek.Saturday);
                            restDays += this.TotalWeeks(StartTime, EndTime.AddDays(-1), DayOfWeek.Saturday);
                        }

                        if (Convert.ToInt32(drO["Sunday"]) == 0)
                        {
                            // Example: a 30-day month starting on a Monday with Sundays off falls
                            // on the 7th, 14th, 21st and 28th, so resAllDays is 4.
                            resAllDays += this.TotalWeeks(Convert.ToDateTime(this._salaryDateS), Convert.ToDateTime(this._salaryDateE).AddDays(-1), DayOfWeek.Sunday);
                            restDays += this.TotalWeeks(StartTime, EndTime.AddDays(-1), DayOfWeek.Sunday);
                        }
                    }
                    else
                    {
                        // Otherwise the fixed RestDays count applies to both the segment and the
                        // whole period, whatever the segment's length.
                        restDays = Convert.ToInt32(drO["RestDays"]);
                        resAllDays = Convert.ToInt32(drO["RestDays"]);
                    }
                }
                else
                {
                    // Without an attendance option the segment pays no basic salary and writes no
                    // detail row.
                    return decimal.Zero;
                }

                // Due work days come from the whole month's rest count, so a partial segment is
                // still priced with the full month's daily rate; example: 31 days with 4 rest days
                // leave 27.
                int dueWorkDays = this._monthDays - resAllDays;        //应出勤天数

                // Example: 5400 over 27 due days gives a daily wage of 200; zero due days makes
                // the division throw, and the error reaches the Settlement button handler.
                dailyWage = Math.Round(eSalary / dueWorkDays, 2);     //日薪

                // Base table 1 holds attendance records; only dates inside the segment count,
                // start inclusive and end exclusive.
                DataTable dtAtte = this._dsBase.Tables[1].Copy();
                dtAtte.DefaultView.RowFilter = " StaffID = " + StaffId;
                DataTable dtAtte1 = dtAtte.DefaultView.ToTable();

                double attendanceDay = 0;         //出勤天数
                foreach (DataRow dRow in dtAtte1.Rows)
                {
                    int attendanceStatus = Convert.ToInt32(dRow["AttendanceStatus"]);
                    DateTime aDate = Convert.ToDateTime(dRow["AttendanceDate"]);

                    if (aDate >= StartTime && aDate < EndTime)
                    {
                        //出勤
                        if (attendanceStatus == 1)
                        {
                            attendanceDay += 1;
                        }
                        //半天出勤
                        else if (attendanceStatus == 2)
                        {
                            attendanceDay += 0.5;
                        }
                    }
                }

                // Absence is the segment length minus attended days, and rest days are then taken
                // off; example: a 31-day segment with 25 attended and 4 rest days gives 2 charged
                // days.
                double absenceDays = monthDay - attendanceDay;                //缺勤
                double chargedAbsenceDays = absenceDays - restDays;                   //缺勤天数(扣除休息天数)
                decimal fineMoney = 0;

                // Mode 1 pays by day: the full basic salary once attendance reaches the due days,
                // otherwise attended days times the daily wage; the recorded fine is charged
                // absence times the daily wage and is not subtracted again.
                if (punishMode == 1)
                {
                    if (dueWorkDays <= Convert.ToDecimal(attendanceDay))
                    {
                        salary += eSalary;
                    }
                    else
                    {
                        // Example: at 200 a day with 25 days attended against 27 due, pay is 5000,
                        // and 2 charged days record a fine of 400.
                        salary += Convert.ToDecimal(attendanceDay) * dailyWage;
                    }

                    if (chargedAbsenceDays > 0)
                    {
                        fineMoney = Convert.ToDecimal(chargedAbsenceDays) * dailyWage;
                    }
                    else
                    {
                        fineMoney += decimal.Zero;
                    }
                }
                else
                {
                    // Other modes pay the full basic salary minus a per-day penalty from the band
                    // whose BeginAbsentDays to EndAbsentDays range holds the charged absence.
                    decimal punishMoney = 0;

                    if (chargedAbsenceDays > 0)
                    {
                        foreach (DataRow dr in dtOption1.Rows)
                        {
                            int punishStart = Convert.ToInt32(dr["BeginAbsentDays"]);
                            int punishEnd = Convert.ToInt32(dr["EndAbsentDays"]);

                            // When several bands match, the last one wins, and with none the
                            // penalty is 0; example: 2 absent days in a 1 to 3 band at 50 deduct
                            // 100.
                            if (chargedAbsenceDays >= punishStart && chargedAbsenceDays <= punishEnd)
                            {
                                punishMoney = Convert.ToDecimal(dr["PunishAmount"]);
                            }
                        }

                        salary += eSalary - (punishMoney*Convert.ToDecimal(chargedAbsenceDays));
                        fineMoney += punishMoney * Convert.ToDecimal(chargedAbsenceDays);
                    }
                    else
                    {
                        salary += eSalary;
                        fineMoney += decimal.Zero;
                    }
                }

                // Each priced segment writes one _dtBasicSalary row, with CheckedDays holding the
                // month's due days and negative absence stored as 0.
                DataRow drAtte = this._dtBasicSalary.NewRow();
                drAtte["StaffID"] = StaffId;
                drAtte["JobsID"] = JobsId;
                drAtte["SalaryType"] = JobsStatus;
                drAtte["BeginDate"] = StartTime;
                drAtte["EndDate"] = EndTime;
                drAtte["BasicSalary"] = salary;
                drAtte["Subsidy"] = subsidy;
                drAtte["CheckedDays"] = dueWorkDays;      //考勤天数(应出勤天数)
                drAtte["AttendanceDays"] = attendanceDay;
                drAtte["AbsenceDays"] = chargedAbsenceDays > 0 ? chargedAbsenceDays : 0;    //缺勤天数
                drAtte["FineAmount"] = fineMoney;
                drAtte["TotalAmount"] = salary + subsidy;
                this._dtBasicSalary.Rows.Add(drAtte);

                // The subsidy is added in full, not prorated, for each segment that is priced.
                return salary + subsidy;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 行政工资
        /// </summary>
        /// <param name="StaffId">StaffId</param>
        /// <param name="JobsId">JobsId</param>
        /// <param name="JobsStatus">JobsStatus</param>
        /// <param name="StartTime">StartTime</param>
        /// <param name="EndTime">EndTime</param>
        /// <returns>行政工资</returns>
        public decimal GetASalaryByJobsId(int StaffId, int JobsId, int JobsStatus, DateTime StartTime, DateTime EndTime)
        {
            try
            {
                decimal aSalary = 0;
                // Base table 2 holds this staff member's administrative reward and penalty
                // entries.
                DataTable dtAspect = this._dsBase.Tables[2].Copy();
                dtAspect.DefaultView.RowFilter = " StaffId = " + StaffId;
                DataTable dtAspect1 = dtAspect.DefaultView.ToTable();

                // Strategy table 5 lists the job's administrative items for SalaryType (status
                // minus 1); each item pays its BaseAmount plus its matching entries.
                DataTable dtAdmini = this._dsStrategy.Tables[5].Copy();
                dtAdmini.DefaultView.RowFilter = " JobsID = " + JobsId + " and SalaryType = " + (JobsStatus - 1);
                DataTable dtAdmin1 = dtAdmini.DefaultView.ToTable();

                if (dtAdmin1.Rows.Count != 0)
                {
                    foreach (DataRow dr in dtAdmin1.Rows)
                    {
                        decimal baseMoney = Convert.ToDecimal(dr["BaseAmount"]);
                        int isEnd = Convert.ToInt32(dr["IsEnd"]);

                        decimal bSalary = baseMoney;
                        decimal rapSalary = 0;

                        // Entries are matched to the item by AdministrationType and counted only
                        // when dated in the segment, and here the end date is inclusive.
                        dtAspect1.DefaultView.RowFilter = " AdministrationType = " + dr["AdministrationType"];
                        DataTable dtAspectC = dtAspect1.DefaultView.ToTable();

                        foreach (DataRow da in dtAspectC.Rows)
                        {
                            DateTime aDate = Convert.ToDateTime(da["AccountDate"]);

                            if (aDate >= StartTime && aDate <= EndTime)
                            {
                                // Each counted entry adds RAPType × RAPAmount; example: values -1
                                // and 30 take off 30.
                                rapSalary += Convert.ToDecimal(da["RAPType"]) * Convert.ToDecimal(da["RAPAmount"]);

                                // Each counted entry gets a detail row; AccountId takes the item's
                                // SalaryType and StaffSalaryID takes the item's JobsId, as written
                                // here.
                                DataRow daR = this._dtAdminDetail.NewRow();
                                daR["AdminRAPID"] = da["RAPID"];
                                daR["StaffID"] = StaffId;
                                daR["AdminID"] = dr["AdministrationID"];
                                daR["AccountId"] = dr["SalaryType"];
                                daR["StaffSalaryID"] = dr["JobsId"];
                                this._dtAdminDetail.Rows.Add(daR);
                            }
                        }

                        bSalary = baseMoney + rapSalary;

                        // When IsEnd is 1, a negative item total is raised to 0; example: base 100
                        // with entries of -150 gives 0 instead of -50.
                        if (isEnd == 1 && bSalary < 0)
                        {
                            bSalary = 0;
                        }
                        
                        aSalary += bSalary;

                        // The summary row carries the whole period's dates, though only the
                        // segment's entries were counted.
                        DataRow adR = this._dtAdmin.NewRow();
                        adR["StaffID"] = StaffId;
                        adR["JobsID"] = JobsId;
                        adR["SalaryType"] = JobsStatus - 1;
                        adR["BeginDate"] = this._salaryDateS;
                        adR["EndDate"] = this._salaryDateE;
                        adR["TATAdminID"] = dr["AdministrationID"];
                        adR["AdministrationType"] = dr["AdministrationType"];
                        adR["BaseAmount"] = baseMoney;
                        adR["IsEnd"] = isEnd;
                        adR["RAPAmount"] = rapSalary;
                        adR["TotalAmount"] = bSalary;
                        this._dtAdmin.Rows.Add(adR);
                    }
                }
                else
                {
                    return decimal.Zero;
                }

                return aSalary;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 进度工资
        /// </summary>
        /// <param name="StaffId">StaffId</param>
        /// <param name="JobsId">JobsId</param>
        /// <param name="JobsStatus">JobsStatus</param>
        /// <param name="StartTime">StartTime</param>
        /// <param name="EndTime">EndTime</param>
        /// <returns>进度工资</returns>
        public decimal GetPSalaryByJobsId(int StaffId, int JobsId, int JobsStatus, DateTime StartTime, DateTime EndTime)
        {
            try
            {
                decimal pSalary = 0;
                // Base table 4 holds progress entries; unlike the administrative path, every entry
                // of the staff member counts toward every progress item, with no type match.
                DataTable dtSchedu = this._dsBase.Tables[4].Copy();
                dtSchedu.DefaultView.RowFilter = " StaffId = " + StaffId;
                DataTable dtSchedu1 = dtSchedu.DefaultView.ToTable();

                DataTable dtProgre = this._dsStrategy.Tables[6].Copy();
                dtProgre.DefaultView.RowFilter = " JobsID = " + JobsId + " and SalaryType = " + (JobsStatus - 1);
                // Strategy table 6 lists the progress items for the job and SalaryType (status
                // minus 1); with none, nothing is paid or recorded.
                DataTable dtProgre1 = dtProgre.DefaultView.ToTable();

                if (dtProgre1.Rows.Count != 0)
                {
                    foreach (DataRow dr in dtProgre1.Rows)
                    {
                        decimal baseMoney = Convert.ToDecimal(dr["BaseAmount"]);
                        int isEnd = Convert.ToInt32(dr["IsEnd"]);

                        decimal bSalary = baseMoney;
                        decimal rapSalary = 0;

                        foreach (DataRow da in dtSchedu1.Rows)
                        {
                            DateTime aDate = Convert.ToDateTime(da["AccountDate"]);

                            // As with administrative entries, the segment's end date is inclusive
                            // here.
                            if (aDate >= StartTime && aDate <= EndTime)
                            {
                                rapSalary += Convert.ToDecimal(da["RAPType"]) * Convert.ToDecimal(da["RAPAmount"]);

                                DataRow daR = this._dtProgressDetail.NewRow();
                                daR["ProgressRAPID"] = da["RAPID"];
                                daR["StaffID"] = StaffId;
                                daR["ProgressID"] = dr["ProgressID"];
                                daR["AccountID"] = dr["SalaryType"];
                                this._dtProgressDetail.Rows.Add(daR);
                            }
                        }

                        bSalary = baseMoney + rapSalary;

                        // With IsEnd 1 a negative item total is skipped: it adds nothing and gets
                        // no summary row, though its detail rows were already written above.
                        if (isEnd == 1 && bSalary < 0)
                        {
                            continue;
                        }

                        pSalary += bSalary;

                        DataRow pR = this._dtProgress.NewRow();
                        pR["StaffID"] = StaffId;
                        pR["JobsID"] = JobsId;
                        pR["SalaryType"] = JobsStatus-1;
                        pR["BeginDate"] = this._salaryDateS;
                        pR["EndDate"] = this._salaryDateE;
                        pR["TATProgressID"] = dr["ProgressID"];
                        pR["BaseAmount"] = baseMoney;
                        pR["IsEnd"] = isEnd;
                        pR["RAPAmount"] = rapSalary;
                        pR["TotalAmount"] = bSalary;
                        this._dtProgress.Rows.Add(pR);
                    }
                }
                else
                {
                    return decimal.Zero;
                }

                return pSalary;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 创建表

        private void CreateTable()
        {
            try
            {
                // The layout of the returned tables depends on _mainId; table 0 is in both cases
                // the staff salary table bound to the grid.
                DataSet ds = HRModuleProxy.Service.GetSettlementDetail(this._mainId);
                this._dtStaffSalary = ds.Tables[0];

                // For _mainId 0 the remaining ten tables become the detail tables that Settlement
                // and the salary helpers append to.
                if (this._mainId == 0)
                {
                    this._dtBasicSalary = ds.Tables[1];
                    this._dtAttendance = ds.Tables[2];
                    this._dtWages = ds.Tables[3];
                    this._dtDefectFine = ds.Tables[4];
                    this._dtScrapFine = ds.Tables[5];
                    this._dtAdmin = ds.Tables[6];
                    this._dtAdminDetail = ds.Tables[7];
                    this._dtProgress = ds.Tables[8];
                    this._dtProgressDetail = ds.Tables[9];
                    this._dtManagerSalary = ds.Tables[10];
                }
                else
                {
                    // For an existing settlement only the header table is kept and the detail
                    // tables stay null; Edit and Audit submissions use only _dtStaffSalary.
                    this._dtMain = ds.Tables[1];
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region DataGridView编辑事件

        /// <summary>
        /// 编辑事件
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void dgvSettlement_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Only saved rows have a StaffSalaryID, so rows from a fresh settlement, which
                // hold DBNull there, open nothing; header clicks arrive with RowIndex -1.
                if (e.RowIndex >= 0 && this.dgvSettlement.Rows[e.RowIndex].Cells["StaffSalaryID"].Value != DBNull.Value && this.dgvSettlement.Rows[e.RowIndex].Cells["StaffSalaryID"].Value != null)
                {
                    int staffSalaryId = Convert.ToInt32(this.dgvSettlement.Rows[e.RowIndex].Cells["StaffSalaryID"].Value);
                    int staffId = Convert.ToInt32(this.dgvSettlement.Rows[e.RowIndex].Cells["StaffId"].Value);
                    string staffName = this.dgvSettlement.Rows[e.RowIndex].Cells["StaffName"].Value.ToString();

                    // F_HR_1203 receives the saved salary id, staff id and name and is shown
                    // modally, so this form waits until it closes.
                    F_HR_1203 f1203 = new F_HR_1203(staffSalaryId, staffId, staffName);

                    f1203.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 值改变
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void dgvSettlement_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Changes on the header row, index -1, are ignored.
                if (e.RowIndex != -1)
                {
                    DataGridViewRow dr = this.dgvSettlement.Rows[e.RowIndex];

                    if (this.dgvSettlement.Columns[e.ColumnIndex].Name == "AdjustmentAmount")
                    {
                        // Only an AdjustmentAmount edit recomputes the row's TotalAmount as
                        // settlement plus adjustment; example: 4730 plus 70 shows 4800. The
                        // designer limits this column to 0 through 999999.
                        dr.Cells["TotalAmount"].Value = Convert.ToDecimal(dr.Cells["SettlementAmount"].Value) + Convert.ToDecimal(dr.Cells["AdjustmentAmount"].Value);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 获取调整金额总额
        /// </summary>
        private void GetAdjustmentAmount()
        {
            // The adjustment total is always summed again from zero across all rows on each
            // submit.
            this._adjustmentAmount = 0;
            if (this._formType == Constant.FormMode.Edit)
            {
                // In Edit mode the table's settlement amounts are summed again, because nothing was
                // settled in this session. In Add mode the total built by Settlement is kept.
                this._salaryTotalMoney = 0;
            }

            // All rows are summed whatever the grid filter, because DataTable.Rows is not affected
            // by DefaultView.RowFilter.
            foreach (DataRow dr in this._dtStaffSalary.Rows)
            {
                this._adjustmentAmount += Convert.ToDecimal(dr["AdjustmentAmount"]);

                if (this._formType == Constant.FormMode.Edit)
                {
                    this._salaryTotalMoney += Convert.ToDecimal(dr["SettlementAmount"]);
                }
            }
        }
        #endregion

        #region 结算
        private void btnSettlement_Click(object sender, EventArgs e)
        {
            try
            {
                // GetBaseData can return early without settling; the button state below then shows
                // whether Settlement finished.
                this.GetBaseData();

                // After a successful settlement the button is disabled, so the appended tables and
                // totals are built once.
                if (this._nowSettlement == 1)
                {
                    this.btnSettlement.Enabled = false;
                }
                else
                {
                    this.btnSettlement.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        #endregion

        #region 筛选
        private void btnSelect_Click(object sender, EventArgs e)
        {
            try
            {
                if (this._nowSettlement == 0)
                {
                    MessageBox.Show("当前页未成功进行结算，无法进行筛选!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // Starting with 1=1 lets each condition be joined with and, and an empty form
                // gives a filter that shows every row.
                StringBuilder cond = new StringBuilder();
                cond.Append(" 1=1");

                if (!string.IsNullOrEmpty(this.txtName.Text))
                {
                    // The name and department filters use like with % on both sides, so each
                    // matches anywhere in the text; the typed text is escaped first.
                    cond.Append(" and StaffName like '%" + EscapeLikeValue(this.txtName.Text) + "%'");
                }

                if (!string.IsNullOrEmpty(this.txtOrg.Text))
                {
                    cond.Append(" and OrganizationName like '%" + EscapeLikeValue(this.txtOrg.Text) + "%'");
                }

                // The filter applies to the default view the bound grid shows; totals and
                // submissions still read every row of the table.
                this._dtStaffSalary.DefaultView.RowFilter = cond.ToString();
                this.dgvSettlement.IsSetInputColumnsColor = true;
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 筛选条件转义
        /// </summary>
        /// <param name="value">输入值</param>
        /// <returns>转义后的值</returns>
        private static string EscapeLikeValue(string value)
        {
            // Wildcard and bracket characters are wrapped in brackets so the RowFilter like treats
            // them literally, and single quotes are doubled to stay inside the quoted text.
            StringBuilder sb = new StringBuilder();
            foreach (char c in value)
            {
                if (c == '*' || c == '%' || c == '[' || c == ']')
                {
                    sb.Append('[').Append(c).Append(']');
                }
                else if (c == '\'')
                {
                    // Example: the input 50%'s becomes 50[%]''s.
                    sb.Append("''");
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        #endregion

        #endregion

        #endregion
    }
}
