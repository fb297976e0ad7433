/*
 * Creates or edits an employee's probation-to-formal request record in a fixed-size dialog. The
 * constructor stores the mode, staff ID and record ID. In Edit mode, Load fetches the record and
 * fills the controls, and it locks them unless the approval status is "0". Picking a staff member
 * copies their department, job, post and probation end date into the form and makes them the
 * default applicant. Save validates the input, builds a StaffRecordEntity into a shared field, and
 * runs the add or edit proxy call through DoAsync. Each successful save adds the returned ID to
 * StaffIDList and clears the form, and closing returns OK when that list is non-empty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.Library;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.Controls;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels.HRModule;

namespace Brisalin.LANLEVO.PRD.Client.HRModule
{
    /// <summary>
    /// 新建员工转正申请表
    /// </summary>
    public partial class F_HR_0302 : FormBase
    {
        #region 字段

        /// <summary>
        /// 员工ID
        /// </summary>
        private int _staffID;
        /// <summary>
        /// 员工编码
        /// </summary>
        private string _staffCode;
        /// <summary>
        /// 性别
        /// </summary>
        private string _gender;
        /// <summary>
        /// 婚姻状况
        /// </summary>
        private string _maritalstatus;
        /// <summary>
        /// 民族
        /// </summary>
        private string _nationalname;
        /// <summary>
        /// 学历
        /// </summary>
        private string _educational;
        /// <summary>
        /// 画面状态
        /// </summary>
        private Constant.FormMode _editStatus;
        /// <summary>
        /// 时间戳
        /// </summary>
        private DateTime _optimestamp;
        /// <summary>
        /// 部门编码
        /// </summary>
        private string _organizationcode;
        /// <summary>
        /// 员工记录实体
        /// </summary>
        private StaffRecordEntity _staffRecordEntity; 
        /// <summary>
        /// 员工记录ID
        /// </summary>
        private int _staffrecordID;
        #endregion
        #region 属性

        /// <summary>
        /// 员工ID
        /// </summary>
        public int StaffID
        {
            get { return _staffID; }
            set { _staffID = value; }
        }

        /// <summary>
        /// 员工编码
        /// </summary>
        public string StaffCode
        {
            get { return _staffCode; }
            set { _staffCode = value; }
        }

        /// <summary>
        /// 性别
        /// </summary>
        public string Gender
        {
            get { return _gender; }
            set { _gender = value; }
        }

        /// <summary>
        /// 婚姻
        /// </summary>
        public string MaritalStatus
        {
            get { return _maritalstatus; }
            set { _maritalstatus = value; }
        }

        /// <summary>
        /// 民族
        /// </summary>
        public string NationalName
        {
            get { return _nationalname; }
            set { _nationalname = value; }
        }

        /// <summary>
        /// 学历
        /// </summary>
        public string Educational
        {
            get { return _educational; }
            set { _educational = value; }
        }

        /// <summary>
        /// 时间戳
        /// </summary>
        public DateTime OPTimeStamp
        {
            // Filled on an Edit load from the ROPTimeStamp column and copied into every saved
            // entity. In Add mode it keeps the default DateTime value.
            get { return _optimestamp; }
            set { _optimestamp = value; }
        }

        /// <summary>
        /// 部门编码
        /// </summary>
        public string OrganizationCode
        {
            get { return _organizationcode; }
            set { _organizationcode = value; }
        }

        /// <summary>
        /// 员工记录ID
        /// </summary>
        public int StaffRecordID
        {
            // Set from the constructor and written into the entity as StaffRecordID on an Edit
            // save, so the service knows which record to update.
            get { return _staffrecordID; }
            set { _staffrecordID = value; }
        }

        /// <summary>
        /// Collects the HRStaffRecordID of each successful save during this dialog's life.
        /// btnCancel_Click checks whether it is non-empty to pick the dialog result.
        /// </summary>
        private List<int> _staffIDList = new List<int>();
        /// <summary>
        /// 已保存的员工记录ID列表
        /// </summary>
        public List<int> StaffIDList
        {
            get { return _staffIDList; }
            set { _staffIDList = value; }
        }
        #endregion

        #region 构造

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="frmStatus">画面状态</param>
        /// <param name="pStaffId">员工ID</param>
        /// <param name="pStaffRecordID">员工记录ID</param>
        public F_HR_0302(Constant.FormMode frmStatus, int pStaffId,int pStaffRecordID)
        {
            // Must run first, because the next two lines overwrite the WhereCondition strings the
            // designer put on both search boxes.
            InitializeComponent();
            _editStatus = frmStatus;
            _staffID = pStaffId;
            _staffrecordID = pStaffRecordID;
            // The staff picker offers only staff with status 1 and a valid flag. The applicant
            // picker allows status 1 or 2.
            dkStaffName.WhereCondition = "StaffStatus =1 and  ValueFlag=1";
            dkUserApplicant.WhereCondition = "(StaffStatus = 1 OR StaffStatus = 2) and  ValueFlag = 1";
            //设置界面Title信息
            SetFromTitleInfo();
        }
        #endregion;

        #region 事件

        /// <summary>
        /// 画面Load事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_HR_0302_Load(object sender, EventArgs e)
        {
            // Permissions are applied before any data is loaded. In Add mode nothing else happens,
            // so the form starts blank.
            try
            {
                //设置权限
                FormPermissionManager.FormPermissionControl(this.Name, this, LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData, LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);

                if (_editStatus == Constant.FormMode.Edit)
                {
                    // GetDataGridViewInfo reads _staffID and _staffrecordID, which the constructor
                    // set. DoAsync returns an object that is cast back to DataSet.
                    DataSet resultData = (DataSet)DoAsync(new BaseAsyncMethod(GetDataGridViewInfo));
                    // Only the first row of the first table is read. When no table comes back, the
                    // else branch locks the form read-only.
                    if (resultData != null && resultData.Tables.Count > 0)
                    {
                        //姓名
                        dkStaffName.StaffEntity.ExProbationEndDate = null;
                        // The picker's ID, code and name are set straight from the row, not from a
                        // picker lookup.
                        dkStaffName.UserID = Convert.ToInt32(resultData.Tables[0].Rows[0]["StaffID"]);
                        dkStaffName.UserCode = resultData.Tables[0].Rows[0]["StaffCode"].ToString().Trim();
                        dkStaffName.UserName = resultData.Tables[0].Rows[0]["StaffName"].ToString().Trim();
                       
                        //取Entity需要校验的内容
                        List<DKStaffEntity> listStaff = DataConvert.TableConvertToObject<DKStaffEntity>(resultData.Tables[0]);
                        // The converted row overwrites matching fields of the picker's
                        // StaffEntity. SetStaffRecordEntity later reads Jobs, OrganizationID and
                        // Post from it. An empty list leaves the entity as it was.
                        if (listStaff != null)
                        {
                            if (listStaff.Count > 0)
                            {
                                DataConvert.Convert(listStaff[0], dkStaffName.StaffEntity);
                            }
                        }

                        // The applicant comes from the record's Applicant, RApplicantCode and
                        // RApplicantName columns, not from the staff columns.
                        dkUserApplicant.UserID = Convert.ToInt32(resultData.Tables[0].Rows[0]["Applicant"]);
                        dkUserApplicant.UserCode = resultData.Tables[0].Rows[0]["RApplicantCode"].ToString().Trim();
                        dkUserApplicant.UserName = resultData.Tables[0].Rows[0]["RApplicantName"].ToString().Trim();
                        //班级
                        txtOrganization.Text = resultData.Tables[0].Rows[0]["SOrganizationname"].ToString().Trim();
                        //编码
                        txtUser.Text = resultData.Tables[0].Rows[0]["SUserCode"].ToString().Trim();
                        //职务
                        txtJobs.Text = resultData.Tables[0].Rows[0]["SJobsname"].ToString().Trim();
                        //职位
                        txtPost.Text = resultData.Tables[0].Rows[0]["SPostname"].ToString().Trim();
                        //申请原因
                        txtPause.Text = resultData.Tables[0].Rows[0]["Reason"].ToString().Trim();
                        //部门意见
                        txtSuggestion.Text = resultData.Tables[0].Rows[0]["Suggestion"].ToString().Trim();
                        //备注
                        txtRecordRemarks.Text = resultData.Tables[0].Rows[0]["RRemarks"].ToString().Trim();
                        // The label gets the column's raw ToString text. A null column gives ""
                        // and leaves the label empty. SetStaffRecordEntity parses this text back
                        // with Convert.ToDateTime, so it has to be readable as a date in the
                        // current culture.
                        string expro = resultData.Tables[0].Rows[0]["ExProbationEndDate"].ToString();
                        if (expro != "")
                        {
                            lblExProbationEndDateValue.Text = resultData.Tables[0].Rows[0]["ExProbationEndDate"].ToString();
                        }
                        //戳
                        OPTimeStamp = Convert.ToDateTime(resultData.Tables[0].Rows[0]["ROPTimeStamp"]);
                        // Status "0" keeps the form editable. Any other text, including "" from a
                        // null column, calls SetControlEnable and locks it.
                        string status = resultData.Tables[0].Rows[0]["ApprovalStatus"].ToString();
                        if (!("0".Equals(status)))
                        {
                            SetControlEnable();
                        }
                    }
                    else
                    {
                        SetControlEnable();
                    }
                }
               
            }
            catch (Exception ex)
            {
                // Errors from the permission setup, the service call or a column conversion are
                // reported here. The form stays open with whatever had been filled before the
                // failure.
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        /// <summary>
        /// 用户文本框值改变事件
        /// </summary>
        private void dkStaffName_UserValueChanged(object sender, dkStaffSearchBox.TextChangeEventArgs e)
        {
            // When the picker is cleared (no UserID), the dependent text boxes and the applicant
            // keep their previous values.
            if (dkStaffName.UserID.HasValue)
            {
                txtOrganization.Text = dkStaffName.StaffEntity.OrganizationName;
                txtUser.Text = dkStaffName.StaffEntity.UserCode;
                txtJobs.Text = dkStaffName.StaffEntity.JobsName;
                txtPost.Text = dkStaffName.StaffEntity.PostName;
                // The applicant defaults to the chosen staff member, and the user can still pick a
                // different applicant afterwards.
                dkUserApplicant.UserID = dkStaffName.UserID;
                dkUserApplicant.UserCode = dkStaffName.UserCode;
                dkUserApplicant.UserName = dkStaffName.UserName;
                dkUserApplicant.StaffEntity = dkStaffName.StaffEntity;

                //预试用结束日期
                if (dkStaffName.StaffEntity.ExProbationEndDate.HasValue)
                {
                    // Formatted as four-digit year, month and day joined by dashes.
                    // SetStaffRecordEntity parses this text when saving.
                    lblExProbationEndDateValue.Text = dkStaffName.StaffEntity.ExProbationEndDate.Value.ToString("yyyy-MM-dd");
                }
                else
                {
                    // Cleared so that a previous staff member's date is not saved with this one,
                    // since the save reads the label text.
                    lblExProbationEndDateValue.Text = string.Empty;
                }


            }
        }

        /// <summary>
        /// 关闭画面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // OK tells the caller that at least one record was written. Setting DialogResult also
            // closes a form shown modally.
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
        /// 保存按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Validation runs before the buttons are disabled, so an invalid input returns
                // with both buttons still usable.
                if (!CheckInputValidity())
                {
                    return;
                }
                // Stored in a field because AddStaffRecord and EditStaffRecord take no parameters
                // and read _staffRecordEntity when DoAsync invokes them.
                _staffRecordEntity = SetStaffRecordEntity();
                if (_editStatus == Constant.FormMode.Add)
                {
                    // 按钮变为无效
                    btnSave.Enabled = false;
                    // Both buttons stay disabled during the call to block a second submit or
                    // closing mid-save. They are re-enabled after the call and also in the catch.
                    btnCancel.Enabled = false;

                    // Replaces the 0 that SetStaffRecordEntity put there with Formal. The Edit
                    // branch below does not set it, so it stays 0 there.
                    _staffRecordEntity.TargetStaffStatus = (int)Constant.StaffStatus.Formal; //试用转正式
                    HRResultEntity result = (HRResultEntity)DoAsync(new BaseAsyncMethod(AddStaffRecord));
                    // 按钮变为有效
                    btnSave.Enabled = true;
                    btnCancel.Enabled = true;

                    // OperateStatus codes: a positive value is success; -1 shows MSG_HR_W009; -2
                    // and -3 share MSG_CMN_W012; 0 or anything below -3 falls to the generic
                    // save-failed message.
                    if (result.OperateStatus > 0)
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "新建员工转正", "保存"), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // The ID is recorded and then the form is cleared, so another request can
                        // be entered without reopening. The mode stays Add.
                        _staffIDList.Add(result.HRStaffRecordID);
                        InitializationForm();
                    }
                    else if (result.OperateStatus == -1)
                    {
                        MessageBox.Show(Messages.MSG_HR_W009, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else if (result.OperateStatus == -2)
                    {
                        MessageBox.Show(Messages.MSG_CMN_W012, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else if (result.OperateStatus == -3)
                    {
                        MessageBox.Show(Messages.MSG_CMN_W012, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "新建员工转正", "保存"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }

                else
                {
                    // 按钮变为无效
                    btnSave.Enabled = false;
                    btnCancel.Enabled = false;
                    // The record ID passed to the constructor is the only link to the row being
                    // updated; SetStaffRecordEntity does not set it.
                    _staffRecordEntity.StaffRecordID = StaffRecordID;
                    HRResultEntity result = (HRResultEntity)DoAsync(new BaseAsyncMethod(EditStaffRecord));
                    // 按钮变为有效
                    btnSave.Enabled = true;
                    btnCancel.Enabled = true;

                    if (result.OperateStatus > 0)
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "编辑员工转正", "保存"), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // An Edit success also records the ID and clears all inputs, while the
                        // form remains in Edit mode.
                        _staffIDList.Add(result.HRStaffRecordID);
                        InitializationForm();
                    }
                    else if (result.OperateStatus == -1)
                    {
                        // In Edit mode, -1 shows MSG_HR_W006 with the edit wording instead of the
                        // Add branch's MSG_HR_W009.
                        MessageBox.Show(string.Format(Messages.MSG_HR_W006, "编辑员工转正", "保存"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else if (result.OperateStatus == -2)
                    {
                        MessageBox.Show(Messages.MSG_CMN_W012, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else if (result.OperateStatus == -3)
                    {
                        MessageBox.Show(Messages.MSG_CMN_W012, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "编辑员工转正", "保存"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                // 按钮变为有效
                btnSave.Enabled = true;
                // The exception may come after the buttons were disabled, so they are re-enabled
                // here before reporting.
                btnCancel.Enabled = true;

                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }
        #endregion
        #region 方法

        /// <summary>
        /// 设置界面Title信息
        /// </summary>
        /// <returns>无</returns>
        private void SetFromTitleInfo()
        {
            // 新建
            if (_editStatus == Constant.FormMode.Add)
            {
                // Any mode other than Add or Edit keeps the designer title. The button captions
                // are replaced in every mode.
                Text = FormTitles.F_HR_0302_ADD;
            }
            // 编辑
            else if (_editStatus == Constant.FormMode.Edit)
            {
                Text = FormTitles.F_HR_0302_EDIT;
            }
            btnSave.Text = ButtonText.BTN_SAVE;
            btnCancel.Text = ButtonText.BTN_CLOSE;

        }
        /// <summary>
        /// 取得表格显示的数据信息
        /// </summary>
        /// <returns>表格显示的数据信息</returns>
        private DataSet GetDataGridViewInfo()
        {
            // Looks up one record by both staff ID and record ID. Load runs this through DoAsync.
            SearchStaffEntity dataEntity = new SearchStaffEntity();
            dataEntity.StaffID = _staffID;
            dataEntity.RStaffRecordID = _staffrecordID;
            return HRModuleProxy.Service.SearchHrStaffAndRecord(dataEntity);

        }

        /// <summary>
        /// 校验必须输入项目
        /// </summary>
        /// <returns>校验结果</returns>
        private bool CheckInputValidity()
        {
            // A missing staff only moves the focus; unlike the other checks, no message box is
            // shown.
            if (!dkStaffName.UserID.HasValue)
            {
                dkStaffName.Focus();
                return false;
            }
            // Values are trimmed, so whitespace-only input counts as empty. The reason is checked
            // before the department opinion, and the first failure stops.
            if (txtPause.Text.Trim() == string.Empty)
            {
                MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "申请原因"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtPause.Focus();
                return false;
            }
            if (txtSuggestion.Text.Trim() == string.Empty)
            {
                MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "部门意见"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtSuggestion.Focus();
                return false;
            }

            //确认是否已存在有效的转正记录
            SearchStaffEntity dataEntity = new SearchStaffEntity();
            // Searches for valid BecomePositive records of the chosen staff. This call goes
            // straight to the proxy, not through DoAsync, so the UI waits for it.
            dataEntity.StaffCode = dkStaffName.UserCode;
            dataEntity.StaffName = dkStaffName.UserName;
            dataEntity.StaffID = dkStaffName.UserID;
            dataEntity.Recordtype = Constant.StaffRecordType.BecomePositive.GetHashCode();
            dataEntity.RValueflag = Constant.ValueFlag.Valid.GetHashCode();
            DataSet dg = HRModuleProxy.Service.SearchHrStaffAndRecord(dataEntity);
            // Only a new request is refused here: in Edit mode the search finds the record being
            // edited itself.
            if (_editStatus == Constant.FormMode.Add && dg != null && dg.Tables[0].Rows.Count > 0)
            {
                MessageBox.Show(string.Format(Messages.MSG_HR_W006, "申请转正", "员工"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dkStaffName.Focus();
                return false;
            }
           
            // In Edit mode the form passes this check whatever rows the search found.
            return true;
        }

        //组织数据
        private StaffRecordEntity SetStaffRecordEntity()
        {
            // Built fresh on each save from the current controls. The applicant's UserID is cast
            // straight to int, so an applicant must be chosen. Reason is trimmed, while Suggestion
            // and Remarks are sent as typed. ApprovalStatus is reset to InApprove on every save,
            // including edits.
            StaffRecordEntity staffRecordEntity = new StaffRecordEntity();
            // CheckInputValidity already returned false when UserID has no value, so this
            // conversion sees a set ID.
            staffRecordEntity.StaffID = Convert.ToInt32(dkStaffName.UserID);
            staffRecordEntity.StaffCode = dkStaffName.UserCode;
            //调动类型 
            staffRecordEntity.RecordType = Constant.StaffRecordType.BecomePositive.GetHashCode();
            //预试用结束日期
            if (lblExProbationEndDateValue.Text != string.Empty)
            {
                // Parses the label text written by Load or dkStaffName_UserValueChanged. An empty
                // label leaves ExProbationEndDate unset on the entity.
                staffRecordEntity.ExProbationEndDate = Convert.ToDateTime(lblExProbationEndDateValue.Text);
            }
            
            //记录日期
            staffRecordEntity.RecordDate = DateTime.Now;
            //原班级ID
            staffRecordEntity.OriginalUserID = LogInUserInfo.CurrentUser.CurrentUserEntity.UserID;
            //原班级code
            staffRecordEntity.OriginalUserCode = LogInUserInfo.CurrentUser.CurrentUserEntity.UserCode;
            //原班级状态
            staffRecordEntity.OriginalStaffStatus = 0;
            //原职务ID
            staffRecordEntity.OriginalJobs = Convert.ToInt32(dkStaffName.StaffEntity.Jobs);
            //原机构Id
            staffRecordEntity.OriginalOrganizationID = Convert.ToInt32(dkStaffName.StaffEntity.OrganizationID);
            //原岗位Id
            staffRecordEntity.OriginalPost = Convert.ToInt32(dkStaffName.StaffEntity.Post);
            //新班级ID
            staffRecordEntity.TargetUserID = LogInUserInfo.CurrentUser.CurrentUserEntity.UserID;
            //新班级code
            staffRecordEntity.TargetUserCode = LogInUserInfo.CurrentUser.CurrentUserEntity.UserCode;
            //新班级状态
            staffRecordEntity.TargetStaffStatus = 0;
            //新职务ID
            staffRecordEntity.TargetJobs = Convert.ToInt32(dkStaffName.StaffEntity.Jobs);
            //新机构Id
            staffRecordEntity.TargetOrganizationID = Convert.ToInt32(dkStaffName.StaffEntity.OrganizationID);
            //新岗位Id
            staffRecordEntity.TargetPost = Convert.ToInt32(dkStaffName.StaffEntity.Post);
            //调动原因
            staffRecordEntity.Reason = txtPause.Text.Trim();
            //审批标志
            staffRecordEntity.ApprovalStatus = (int)Constant.ApprovalStatus.InApprove;
            //部门意见
            staffRecordEntity.Suggestion = txtSuggestion.Text;
            //记录状态
            staffRecordEntity.ValueFlag = (int)Constant.ValueFlag.Valid;
            //时间戳
            staffRecordEntity.OPTimeStamp = OPTimeStamp;
            //申请人
            staffRecordEntity.Applicant = (int)dkUserApplicant.UserID;
            //备注
            staffRecordEntity.Remarks = txtRecordRemarks.Text;
            return staffRecordEntity;
        }

        //修改员工记录
        private HRResultEntity EditStaffRecord()
        {
            // Matches the parameterless BaseAsyncMethod shape for DoAsync. It depends on
            // btnSave_Click having set _staffRecordEntity just before.
            return HRModuleProxy.Service.EditStaffRecord(_staffRecordEntity);
        }

        //插入员工记录
        private HRResultEntity AddStaffRecord()
        {
            // Same pattern as EditStaffRecord: it sends whatever _staffRecordEntity holds when
            // DoAsync calls it.
            return HRModuleProxy.Service.AddStaffRecord(_staffRecordEntity);
        }

        /// <summary>
        /// 界面初始化
        /// </summary>
        private void InitializationForm()
        {
            //姓名
            dkStaffName.UserID = null;
            dkStaffName.UserCode = string.Empty;
            dkStaffName.UserName = string.Empty;
            // With UserID null, CheckInputValidity stops the next save until a new staff member is
            // picked, which fills StaffEntity again.
            dkStaffName.StaffEntity = null;
            //班级
            txtOrganization.Text = string.Empty;
            //编码
            txtUser.Text = string.Empty;
            //职务
            txtJobs.Text = string.Empty;
            //职位
            txtPost.Text = string.Empty;

            txtJobs.Text = string.Empty;
            //申请人

            dkUserApplicant.UserID = null;
            dkUserApplicant.UserCode = string.Empty;
            dkUserApplicant.UserName = string.Empty;
            // The applicant is cleared together with the staff. A new staff selection sets it
            // again by default.
            dkUserApplicant.StaffEntity = null;

            txtPause.Text = string.Empty;

            //部门意见
            txtSuggestion.Text = string.Empty;

            //备注
            txtRecordRemarks.Text = string.Empty;
            // Cleared so the next request does not carry the old date. OPTimeStamp, StaffIDList
            // and the form mode are not reset here.
            lblExProbationEndDateValue.Text = string.Empty;

        }


        /// <summary>
        /// 修改界面的状态
        /// </summary>
        private void SetControlEnable()
        {
            // Called when the loaded approval status is not "0" or no data came back. It locks
            // every input and Save, while Close stays enabled so the dialog can still be
            // dismissed.
            dkStaffName.Enabled = false;
            dkUserApplicant.Enabled = false;
            txtPause.Enabled = false;
            txtSuggestion.Enabled = false;
            txtRecordRemarks.Enabled = false;
            btnSave.Enabled = false;

        }


        #endregion

       
    }
}
