/*
 * Records a staff entry (RecordType Entry), either as a new record or as an edit of an existing
 * one. The constructor fixes the mode, the staff-picker filters and the title. Load applies
 * permissions and fills the job and post lists; in Edit mode it also reads the record named by
 * StaffRecordID into the controls and locks them unless its approval status is 0. Saving validates
 * the input, builds a StaffRecordEntity into the shared _staffRecordEntity field and then runs
 * AddStaffRecord or EditStaffRecord, which read that field. Every successful save appends to
 * _staffIDList, which decides the DialogResult when the form is closed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
namespace Brisalin.LANLEVO.PRD.Client.HRModule
{
    public partial class F_HR_0202 : FormBase
    {
        /// <summary>
        /// 员工ID
        /// </summary>
        private int _staffID;
        /// <summary>
        /// 工号
        /// </summary>
        private string _staffCode;
        /// <summary>
        /// 性别
        /// </summary>
        private string _gender;
        /// <summary>
        /// 婚姻状态
        /// </summary>
        private string _maritalstatus;
        /// <summary>
        /// 国籍
        /// </summary>
        private string _nationalname;
        /// <summary>
        /// 学历
        /// </summary>
        private string _educational;
        /// <summary>
        /// Add or Edit, fixed by the constructor. It selects the title, whether Load reads an
        /// existing record, and which service call a save uses.
        /// </summary>
        private Constant.FormMode _editStatus;


        /// <summary>
        /// Gets the HRStaffRecordID of each successful save made while this form is open.
        /// btnCancel_Click returns OK when the list is not empty, and callers read it through
        /// StaffIDList.
        /// </summary>
        private List<int> _staffIDList = new List<int>();

        /// <summary>
        /// In Edit mode Load reads this from the record's OPTimeStamp column, and
        /// SetStaffRecordEntity sends it back with the save. In Add mode it keeps
        /// default(DateTime).
        /// </summary>
        private System.DateTime _optimestamp;

        private string _organizationcode;

        /// <summary>
        /// Built by btnSave_Click just before the service call. AddStaffRecord and EditStaffRecord
        /// take no parameters because they run through BaseAsyncMethod, so they read the entity
        /// from here.
        /// </summary>
        private StaffRecordEntity _staffRecordEntity = null;
        /// <summary>
        /// Key of the record being edited. Load reads with it, and btnSave_Click copies it onto the
        /// entity before an Edit save.
        /// </summary>
        private int _staffrecordID;

        List<byte[]> _PicByte = new List<byte[]>();
        List<byte[]> _smallByte = new List<byte[]>();
        List<StaffPhotoEntity> _imgList = new List<StaffPhotoEntity>();
        /// <summary>
        /// 初始化
        /// </summary>
        public F_HR_0202()
        {
            // Leaves _editStatus at the enum's default value and keeps the designer's staff
            // filters and texts.
            InitializeComponent();
        }
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="frmStatus"></param>
        public F_HR_0202(Constant.FormMode frmStatus)
        {
            InitializeComponent();
            // Set before Load runs, because Load only reads an existing record when this is Edit.
            this._editStatus = frmStatus;
            // This runs after InitializeComponent, so it replaces the designer's filter on both
            // staff pickers. The staff lookup offers staff whose StaffStatus is 0 or 3, the applicant
            // lookup formal staff (StaffStatus 2); both only where ValueFlag is 1.
            dkStaffName.WhereCondition = "StaffStatus in(0,3) and  ValueFlag=1";
            dkApplicant.WhereCondition = "StaffStatus = 2 and ValueFlag = 1";
            // The title is set only for Add and Edit; any other mode keeps the designer's Text.
            if (frmStatus == Constant.FormMode.Add)
            {
                this.Text = FormTitles.F_HR_0202_ADD;
            }
            else if (frmStatus == Constant.FormMode.Edit)
            {
                this.Text = FormTitles.F_HR_0202_EDIT;
            }
            // Replaces the designer's hard-coded button captions with the shared resource texts.
            this.btnSave.Text = ButtonText.BTN_SAVE;
            this.btnCancel.Text = ButtonText.BTN_CLOSE;
        }
        #region 公开属性
        /// <summary>
        /// 员工ID
        /// </summary>
        public int StaffID
        {
            get { return this._staffID; }
            set { this._staffID = value; }
        }

        /// <summary>
        /// 工号
        /// </summary>
        public string StaffCode
        {
            get { return this._staffCode; }
            set { this._staffCode = value; }
        }

        public string Gender
        {
            get { return this._gender; }
            set { this._gender = value; }
        }

        /// <summary>
        /// 婚姻状态
        /// </summary>
        public string MaritalStatus
        {
            get { return this._maritalstatus; }
            set { this._maritalstatus = value; }
        }

        /// <summary>
        /// 国籍
        /// </summary>
        public string NationalName
        {
            get { return this._nationalname; }
            set { this._nationalname = value; }
        }

        /// <summary>
        /// 学历
        /// </summary>
        public string Educational
        {
            get { return this._educational; }
            set { this._educational = value; }
        }

        /// <summary>
        /// Filled by Load in Edit mode. Callers can also set it before a save, which then sends the
        /// value back unchanged.
        /// </summary>
        public System.DateTime OPTimeStamp
        {
            get { return this._optimestamp; }
            set { this._optimestamp = value; }
        }

        public string OrganizationCode
        {
            get { return this._organizationcode; }
            set { this._organizationcode = value; }
        }
        /// <summary>
        /// Must be set before the form loads in Edit mode. Load uses it to fetch the record, and an
        /// Edit save writes it into StaffRecordEntity.StaffRecordID.
        /// </summary>
        public int StaffRecordID
        {
            get { return this._staffrecordID; }
            set { this._staffrecordID = value; }
        }

        /// <summary>
        /// Read by the caller after the dialog closes to find the records saved. A setter that
        /// assigns null makes btnCancel_Click return Cancel.
        /// </summary>
        public List<int> StaffIDList
        {
            get { return this._staffIDList; }
            set { this._staffIDList = value; }
        }
        #endregion


        private void F_HR_0104_Load(object sender, EventArgs e)
        {
            try
            {
                // Permissions are applied before any data is bound, using the form's Name and the
                // logged-in user's rights and function data.
                CommonModule.FormPermissionManager.FormPermissionControl(this.Name, this, LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData, LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);
                // The member names must match the JOBSNAME and JOBSID columns of the table from
                // GetJobsData. If that call fails, GetJobsData reports the error and the
                // DataSource becomes null.
                this.dropJobs.DisplayMember = "JOBSNAME";
                this.dropJobs.ValueMember = "JOBSID";
                this.dropJobs.DataSource = (DataTable)base.DoAsync(new BaseAsyncMethod(this.GetJobsData));
                // The post list works the same way as the job list, with the POSTNAME and POSTID
                // columns from GetPostData.
                this.droppost.DisplayMember = "POSTNAME";
                this.droppost.ValueMember = "POSTID";
                this.droppost.DataSource = (DataTable)base.DoAsync(new BaseAsyncMethod(this.GetPostData));

                if (this._editStatus == Constant.FormMode.Edit)
                {
                    // GetStaffRecorsRowData returns null when the service call fails. The check
                    // below then treats that the same as a missing record.
                    DataSet ds = (DataSet)base.DoAsync(new BaseAsyncMethod(this.GetStaffRecorsRowData));
                    // Only the first row of the first table is used. An empty table or a null
                    // DataSet goes to the else branch, which locks the form.
                    if (ds != null && ds.Tables[0].Rows.Count > 0)
                    {
                        //员工数据绑定
                        this.dkStaffName.UserID = Convert.ToInt32(ds.Tables[0].Rows[0]["StaffID"]);
                        this.dkStaffName.UserCode = ds.Tables[0].Rows[0]["StaffCode"].ToString();
                        this.dkStaffName.Text = ds.Tables[0].Rows[0]["StaffName"].ToString();
                        // The organization box is seeded with both the display name and the
                        // OriginalOrganizationID, so CheckInputValidity sees a non-zero
                        // SearchedPKMember without a new search.
                        scbOrganization.InitValue(ds.Tables[0].Rows[0]["organizationname"].ToString().Trim(), Convert.ToInt32(ds.Tables[0].Rows[0]["OriginalOrganizationID"]));

                        // The values are set as strings, because ToString is applied to the
                        // OriginalJobs and OriginalPost columns.
                        dropJobs.SelectedValue = ds.Tables[0].Rows[0]["OriginalJobs"].ToString();
                        droppost.SelectedValue = ds.Tables[0].Rows[0]["OriginalPost"].ToString();
                        this.txtPause.Text = ds.Tables[0].Rows[0]["Reason"].ToString();
                        this.txtSuggestion.Text = ds.Tables[0].Rows[0]["Suggestion"].ToString();
                        string expriedate = ds.Tables[0].Rows[0]["ExProbationEndDate"].ToString();
                        OPTimeStamp = Convert.ToDateTime(ds.Tables[0].Rows[0]["OPTimeStamp"]);
                        // A DBNull date converts to an empty string, so a record without a
                        // probation end date leaves the checkbox unchecked and the picker
                        // disabled. Checking the box here raises CheckedChanged, which enables the
                        // picker.
                        if (expriedate != string.Empty)
                        {
                            this.chkExProbationEndDate.Checked = true;
                            this.dateExProbationEndDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["ExProbationEndDate"]);
                        }
                        txtRecordRemarks.Text = ds.Tables[0].Rows[0]["Remarks"].ToString();

                        dkApplicant.Text = ds.Tables[0].Rows[0]["ApplicantName"].ToString();
                        dkApplicant.UserID = Convert.ToInt32(ds.Tables[0].Rows[0]["Applicant"]);
                        //审批状态不等于0时，其他控件不可用
                        string T = ds.Tables[0].Rows[0]["ApprovalStatus"].ToString();
                        // Compared as text against "0". For example, "1" locks the controls; a
                        // DBNull status gives "", which also differs from "0" and locks them as
                        // well.
                        if (T != 0.ToString())
                        {
                            SetControlEnable();
                        }
                    }
                    else
                    {
                        // When no record is found, the editing controls and Save are disabled, so
                        // nothing can be saved over an unknown record.
                        SetControlEnable();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// The picker can only be edited while the box is checked. An unchecked box also makes
        /// SetStaffRecordEntity skip the date and target Formal status instead of Probation.
        /// </summary>
        private void chkExProbationEndDate_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkExProbationEndDate.Checked)
            {
                dateExProbationEndDate.Enabled = true;
            }
            else
            {
                dateExProbationEndDate.Enabled = false;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Validation stops at the first missing field, so no entity is built and no call
                // is made until every required field is filled.
                if (!CheckInputValidity())
                {
                    return;
                }
                // The entity must be stored in the field before DoAsync, because AddStaffRecord
                // and EditStaffRecord read it from there.
                _staffRecordEntity = SetStaffRecordEntity();
                if (_editStatus == Constant.FormMode.Add)
                {
                    // Both buttons are disabled while the service call runs and re-enabled
                    // afterwards. The catch block re-enables them as well.
                    btnSave.Enabled = false;
                    this.btnCancel.Enabled = false;
                    HRResultEntity hr = (HRResultEntity)base.DoAsync(new BaseAsyncMethod(this.AddStaffRecord));
                    btnSave.Enabled = true;
                    this.btnCancel.Enabled = true;
                    // A positive OperateStatus means success. The codes -1 to -4 each get a
                    // specific warning (-2 and -3 share W007, and -4 names the probation end date
                    // field). Zero and any other value fall through to the general failure
                    // message.
                    if (hr.OperateStatus > 0)
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "新建员工入职", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // After an Add the form stays open: the new ID is recorded and the inputs
                        // are cleared, so another entry can be made at once.
                        _staffIDList.Add(hr.HRStaffRecordID);
                        InitializationForm();
                    }
                    else if (hr.OperateStatus == -1)
                    {
                        MessageBox.Show(string.Format(Messages.MSG_HR_W006, "新建员工入职", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else if (hr.OperateStatus == -2)
                    {
                        MessageBox.Show(string.Format(Messages.MSG_HR_W007, "新建员工入职", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else if (hr.OperateStatus == -3)
                    {
                        MessageBox.Show(string.Format(Messages.MSG_HR_W007, "新建员工入职", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else if (hr.OperateStatus == -4)
                    {
                        MessageBox.Show(string.Format(Messages.MSG_HR_W008, "预试用结束日期"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "新建员工入职", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    btnSave.Enabled = false;
                    this.btnCancel.Enabled = false;
                    // The edited record's key is not taken from the controls, so it is copied onto
                    // the entity here.
                    _staffRecordEntity.StaffRecordID = this.StaffRecordID;
                    HRResultEntity hr = (HRResultEntity)base.DoAsync(new BaseAsyncMethod(this.EditStaffRecord));
                    btnSave.Enabled = true;
                    this.btnCancel.Enabled = true;
                    if (hr.OperateStatus > 0)
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "编辑员工入职", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        _staffIDList.Add(hr.HRStaffRecordID);
                        // An Edit save closes the dialog with OK right away, unlike Add, which
                        // keeps the form open.
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else if (hr.OperateStatus == -1)
                    {
                        MessageBox.Show(string.Format(Messages.MSG_HR_W006, "编辑员工入职", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else if (hr.OperateStatus == -2)
                    {
                        MessageBox.Show(string.Format(Messages.MSG_HR_W007, "编辑员工入职", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else if (hr.OperateStatus == -3)
                    {
                        MessageBox.Show(string.Format(Messages.MSG_HR_W007, "编辑员工入职", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else if (hr.OperateStatus == -4)
                    {
                        MessageBox.Show(string.Format(Messages.MSG_HR_W008, "预试用结束日期"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "编辑员工入职", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                // Re-enables the buttons on any exception, so the form stays usable after a failed
                // call.
                btnSave.Enabled = true;
                this.btnCancel.Enabled = true;
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// The designer also gives this button DialogResult Cancel and makes it the form's
        /// CancelButton. This handler overrides that with OK when at least one save succeeded in
        /// this session, so a later close still reports the earlier saves.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (_staffIDList != null && _staffIDList.Count > 0)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
            }

        }
        /// <summary>
        /// 获取指定的单行数据
        /// </summary>
        /// <returns></returns>
        private DataSet GetRowData()
        {
            // Reads a row by StaffID. On an exception it reports through ExceptionManager and
            // returns null instead of throwing.
            DataSet ds = null;
            try
            {
                ds = HRModuleProxy.Service.GetRowData(this.StaffID);
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
            return ds;
        }
        /// <summary>
        /// 获得工种下拉列表数据
        /// </summary>
        /// <returns></returns>
        private DataTable GetJobsData()
        {
            // Takes the first table of the DataSet returned for argument 0. On an exception it
            // reports the error and returns null.
            DataTable dt = null;
            try
            {
                dt = SystemModuleProxy.Service.GetJobsData(0).Tables[0];
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
            return dt;
        }
        /// <summary>
        ///获得职务下拉列表数据
        /// </summary>
        /// <returns></returns>
        private DataTable GetPostData()
        {
            // Same pattern as GetJobsData, for posts: the first table, or null after a reported
            // failure.
            DataTable dt = null;
            try
            {
                dt = SystemModuleProxy.Service.GetPostData(0).Tables[0];
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
            return dt;
        }
        /// <summary>
        /// 获取人员信息
        /// </summary>
        /// <returns></returns>
        private DataSet GetUserRowData()
        {
            // Fetches the row of the logged-in user, not the staff member being recorded. It
            // returns null on failure.
            DataSet ds = null;
            try
            {
                ds = SystemModuleProxy.Service.GetUserRowData(LogInUserInfo.CurrentUser.CurrentUserEntity.UserID);
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
            return ds;
        }
        /// <summary>
        /// 获取行数据
        /// </summary>
        /// <returns></returns>
        private DataSet GetStaffRecorsRowData()
        {
            // Reads the entry record for StaffRecordID. A null return is what makes Load lock the
            // form.
            DataSet ds = null;
            try
            {
                ds = HRModuleProxy.Service.GetStaffRecorsRowData(this.StaffRecordID);
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
            return ds;
        }
        private bool CheckInputValidity()
        {
            // The checks run in a fixed order: staff, organization, job, post, reason, suggestion.
            // Each failure shows a warning, focuses the control and returns false. Applicant,
            // remarks and the probation date are optional.
            if (!dkStaffName.UserID.HasValue)
            {
                MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "员工姓名"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dkStaffName.Focus();
                return false;
            }
            // A SearchedPKMember of 0 means no organization has been chosen.
            if (scbOrganization.SearchedPKMember == 0)
            {
                MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "所属部门"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                scbOrganization.Focus();
                return false;
            }
            if (dropJobs.SelectedValue == null || dropJobs.SelectedValue.ToString() == string.Empty)
            {

                MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "工种"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dropJobs.Focus();
                return false;
            }
            if (droppost.SelectedValue == null || droppost.SelectedValue.ToString() == string.Empty)
            {

                MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "职务"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                droppost.Focus();
                return false;
            }
            // The text is trimmed first, so input made only of spaces counts as empty. The same
            // holds for the suggestion.
            if (this.txtPause.Text.Trim() == string.Empty)
            {
                MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "申请原因"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtPause.Focus();
                return false;
            }
            if (this.txtSuggestion.Text.Trim() == string.Empty)
            {
                MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "部门意见"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtSuggestion.Focus();
                return false;
            }
            return true;
        }

        private StaffRecordEntity SetStaffRecordEntity()
        {
            StaffRecordEntity staffRecordEntity = new StaffRecordEntity();
            // CheckInputValidity has already ensured UserID has a value. If it did not,
            // Convert.ToInt32 on a null object would give 0.
            staffRecordEntity.StaffID = Convert.ToInt32(dkStaffName.UserID);
            staffRecordEntity.StaffCode = dkStaffName.UserCode;
            staffRecordEntity.RecordType = (int)Constant.StaffRecordType.Entry;
            // Formatting to yyyy-MM-dd and parsing back drops the time of day; for example, a
            // picker value at 15:30 becomes midnight of the same day. When the box is unchecked,
            // the entity's date is left at whatever StaffRecordEntity sets by default.
            if (chkExProbationEndDate.Checked) staffRecordEntity.ExProbationEndDate = Convert.ToDateTime(dateExProbationEndDate.Value.ToString("yyyy-MM-dd"));
            staffRecordEntity.RecordDate = System.DateTime.Now;
            staffRecordEntity.OriginalStaffStatus = 0;
            // For an entry record the original and target job, organization and post all take the
            // same selected values. Only the staff status differs: 0 originally, Probation or
            // Formal as the target.
            staffRecordEntity.OriginalJobs = Convert.ToInt32(dropJobs.SelectedValue);
            staffRecordEntity.OriginalOrganizationID = scbOrganization.SearchedPKMember;
            staffRecordEntity.OriginalPost = Convert.ToInt32(droppost.SelectedValue);
            // The target user comes from the hidden dkOriginalUserCode control, which the shown
            // code never fills, so it sends whatever that control holds.
            staffRecordEntity.TargetUserID = dkOriginalUserCode.UserID;
            staffRecordEntity.TargetUserCode = dkOriginalUserCode.UserCode;
            staffRecordEntity.TargetStaffStatus = this.chkExProbationEndDate.Checked ? (int)Constant.StaffStatus.Probation : (int)Constant.StaffStatus.Formal;
            staffRecordEntity.TargetJobs = Convert.ToInt32(dropJobs.SelectedValue);
            staffRecordEntity.TargetOrganizationID = scbOrganization.SearchedPKMember;
            staffRecordEntity.TargetPost = Convert.ToInt32(droppost.SelectedValue);
            staffRecordEntity.Reason = this.txtPause.Text.Trim();
            // Every save, Add or Edit, resets the record to InApprove.
            staffRecordEntity.ApprovalStatus = (int)Constant.ApprovalStatus.InApprove;
            // The reason is trimmed but the suggestion is sent as typed.
            staffRecordEntity.Suggestion = this.txtSuggestion.Text;
            staffRecordEntity.ValueFlag = (int)Constant.ValueFlag.Valid;
            staffRecordEntity.OPTimeStamp = this.OPTimeStamp;
            // When no applicant is picked, the staff member being recorded is sent as the
            // applicant.
            staffRecordEntity.Applicant = Convert.ToInt32(dkApplicant.UserID.HasValue ? dkApplicant.UserID : dkStaffName.UserID);
            staffRecordEntity.Remarks = txtRecordRemarks.Text;
            return staffRecordEntity;
        }
        /// <summary>
        /// 编辑员工入职登记
        /// </summary>
        /// <returns></returns>
        private HRResultEntity EditStaffRecord()
        {
            try
            {
                // Sends the entity prepared by btnSave_Click. Unlike the data loaders, it rethrows
                // exceptions instead of reporting them itself.
                return HRModuleProxy.Service.EditStaffRecord(this._staffRecordEntity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 新增员工入职登记
        /// </summary>
        /// <returns></returns>
        private HRResultEntity AddStaffRecord()
        {
            try
            {
                // Same as EditStaffRecord, but it calls AddStaffRecord with the prepared entity.
                return HRModuleProxy.Service.AddStaffRecord(this._staffRecordEntity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void InitializationForm()
        {
            // Resets the inputs after a successful Add. Unchecking the box disables the picker
            // through CheckedChanged, but the picker's date, the hidden user code and OPTimeStamp
            // keep their values.
            scbOrganization.ClearValue();
            this.txtPause.Text = "";
            this.dropJobs.Text = "";
            this.dropJobs.SelectedValue = null;
            this.dropJobs.SelectedText = null;
            this.droppost.Text = "";
            this.droppost.SelectedValue = null;
            this.droppost.SelectedText = null;
            this.chkExProbationEndDate.Checked = false;
            this.txtSuggestion.Text = "";
            this.dkStaffName.UserID = null;
            this.dkApplicant.UserID = null;
            this.txtRecordRemarks.Text = "";
        }

        private void SetControlEnable()
        {
            // Locks the editable fields and Save. Cancel still works, and the staff, applicant and
            // remarks controls keep their enabled state. The date picker stays enabled if the box
            // was already checked.
            this.scbOrganization.Enabled = false;
            this.dropJobs.Enabled = false;
            this.droppost.Enabled = false;
            this.txtPause.Enabled = false;
            this.txtSuggestion.Enabled = false;
            this.chkExProbationEndDate.Enabled = false;
            this.btnSave.Enabled = false;
        }

        private DataSet GetImageByStaffId()
        {
            DataSet ds = null;
            try
            {
                // Loads the photo data for StaffID. On an exception it reports through
                // ExceptionManager and returns null.
                ds = HRModuleProxy.Service.GetImageByStaffId(this.StaffID);
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
            return ds;
        }
    }
}
