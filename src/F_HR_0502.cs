/*
 * Runs the job-adjustment form, which records a change of job for one staff member as a staff
 * record sent for approval. The constructor fixes Add or Edit mode and the title. In Edit mode,
 * Load fetches the stored record through GetDataGridViewInfo and fills the controls. In Add mode,
 * choosing a staff member in dkUserName fills the read-only fields instead. Save checks the input,
 * builds a StaffRecordEntity into a field, and SaveStaffInfo sends that field to the service. Each
 * saved record ID goes into StaffIDList, and closing returns OK if that list is not empty.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using System.Linq;

using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using static Brisalin.LANLEVO.PRD.Basics.BaseResources.Constant;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.Controls;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels.HRModule;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using WCFConstant = Brisalin.LANLEVO.PRD.WCF.DataModels.WCFConstant;

namespace Brisalin.LANLEVO.PRD.Client.HRModule
{
    /// <summary>
    /// 工种调整
    /// </summary>
    public partial class F_HR_0502 : FormBase
    {
        /// <summary>
        /// Fixed by the constructor; chooses the title, the enabled state of the staff box, which
        /// Original fields are filled and which service mode is used.
        /// </summary>
        private FormMode _editStatus;
        /// <summary>
        /// Staff key that GetDataGridViewInfo sends with the record key when loading an existing
        /// record.
        /// </summary>
        private int _userId;
        private int _staffRecordID;
        /// <summary>
        /// Hands the built entity from btnSave_Click to SaveStaffInfo, so it must be set before
        /// DoAsync runs the save.
        /// </summary>
        private StaffRecordEntity _staffRecordEntity;
        /// <summary>
        /// Staff timestamp, taken from the loaded row or from the chosen staff entity; only exposed
        /// through OPTimeStamp and not placed in the saved entity.
        /// </summary>
        private DateTime _optimestamp;
        /// <summary>
        /// Job held before the adjustment; CheckInputValidity rejects a target job equal to it. It
        /// stays 0 in Add mode until a staff member is chosen.
        /// </summary>
        private int _originalJobs;
        private int _originalUserID;
        /// <summary>
        /// Probation end date read from the stored record when its target status is probation.
        /// </summary>
        private DateTime? _rExProbationEndDate;
        /// <summary>
        /// Record timestamp from the loaded row; SetStaffRecordEntity sends it back only when it
        /// has a value, which happens in Edit mode.
        /// </summary>
        private DateTime? _rOPTimeStamp;
        /// <summary>
        /// Collects the record IDs returned by successful saves; btnCancel_Click uses its count to
        /// pick the dialog result.
        /// </summary>
        private List<int> _staffIDList = new List<int>();
        
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="editStatus"></param>
        /// <param name="pUserId"></param>
        public F_HR_0502(FormMode editStatus,int pUserId,int pStaffRecordID)
        {
            // Must come first, because SetFromTitleInfo sets text and enabled state on controls
            // that this call creates.
            InitializeComponent();
            _editStatus = editStatus;
            _userId = pUserId;
            _staffRecordID = pStaffRecordID;
            SetFromTitleInfo();
        }

        /// <summary>
        /// 人力资源表主键
        /// </summary>
        public int StaffRecordID
        {
            get { return _staffRecordID; }
            set { this._staffRecordID = value; }
        }
        /// <summary>
        /// 时间戳
        /// </summary>
        public DateTime OPTimeStamp
        {
            get { return this._optimestamp; }
            set { this._optimestamp = value; }
        }

        /// <summary>
        /// 员工主键集合
        /// </summary>
        public List<int> StaffIDList
        {
            get { return _staffIDList; }
            set { _staffIDList = value; }
        }


        /// <summary>
        /// 页面加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_HR_0502_Load(object sender, EventArgs e)
        {
            try
            {
                // Replaces the designer filters: the staff box accepts statuses 1 and 2, while the
                // applicant box keeps status 2 only.
                dkUserName.WhereCondition = "StaffStatus in(1,2) And ValueFlag = 1";
                dkUserApplicant.WhereCondition = "StaffStatus =2 And ValueFlag = 1";

                if (_editStatus == FormMode.Edit)
                {
                    // Only the first row of the first table is read; an empty result leaves every
                    // control as the designer set it.
                    DataSet ds = (DataSet)DoAsync(GetDataGridViewInfo);
                    if (ds != null && ds.Tables.Count > 0)
                    {
                        if (_editStatus == FormMode.Edit && ds.Tables[0].Rows.Count > 0)
                        {
                            // Clears any probation date on the box's entity before the box is
                            // pointed at the stored staff member.
                            dkUserName.StaffEntity.ExProbationEndDate = null;
                            dkUserName.UserID = Convert.ToInt32(ds.Tables[0].Rows[0]["StaffID"]);
                            dkUserName.UserCode = ds.Tables[0].Rows[0]["StaffCode"].ToString().Trim();
                            dkUserName.UserName = ds.Tables[0].Rows[0]["StaffName"].ToString().Trim();
                            txtStaffCode.Text = ds.Tables[0].Rows[0]["StaffCode"].ToString().Trim();
                            txtOrganizationID.Text = ds.Tables[0].Rows[0]["SOrganizationname"].ToString().Trim();
                            txtJobs.Text = ds.Tables[0].Rows[0]["ROriginalJobsName"].ToString().Trim();
                            
                            // Stored as the original job so that validation compares the target
                            // job against the job saved in the record.
                            _originalJobs = int.Parse(ds.Tables[0].Rows[0]["OriginalJobs"].ToString().Trim());
                            
                            dkTargetobs.JobsID = Convert.ToInt32(ds.Tables[0].Rows[0]["TargetJobs"]);
                            dkTargetobs.JobsName = ds.Tables[0].Rows[0]["RTargetJobsName"].ToString().Trim();

                            dkUserApplicant.UserID = Convert.ToInt32(ds.Tables[0].Rows[0]["Applicant"]);
                            dkUserApplicant.UserName = ds.Tables[0].Rows[0]["RApplicantName"].ToString().Trim();

                            dtpApplicationTime.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["RecordDate"]);

                            // Compares the column's text with the enum's integer text. For
                            // example, a column holding the same digits as StaffStatus.Probation
                            // ticks the checkbox, whose handler then enables the date picker.
                            if (ds.Tables[0].Rows[0]["TargetStaffStatus"].ToString().Equals(((int)StaffStatus.Probation).ToString()))
                            {
                                chkProbation.Checked = true;
                                _rExProbationEndDate = Convert.ToDateTime(ds.Tables[0].Rows[0]["RExProbationEndDate"]);
                                dtpExProbationEndDate.Value = _rExProbationEndDate.Value;
                            }
                           

                            txtReason.Text = ds.Tables[0].Rows[0]["Reason"].ToString().Trim();
                            txtSuggestion.Text = ds.Tables[0].Rows[0]["Suggestion"].ToString().Trim();
                            txtRemarks.Text = ds.Tables[0].Rows[0]["RRemarks"].ToString().Trim();

                            // Two timestamps are kept: SOPTimeStamp from the staff row and
                            // ROPTimeStamp from the record row; only the record one goes into the
                            // saved entity.
                            _optimestamp = Convert.ToDateTime(ds.Tables[0].Rows[0]["SOPTimeStamp"]);
                            _rOPTimeStamp = Convert.ToDateTime(ds.Tables[0].Rows[0]["ROPTimeStamp"]);
                        }
                        // Repeats the lock from SetFromTitleInfo, so the staff member of an
                        // existing record can't be changed.
                        dkUserName.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// Copies the chosen staff member's code, department and current job into the disabled text
        /// boxes, and captures the values the save needs.
        /// </summary>
        private void dkUserName_UserValueChanged(object sender, dkStaffSearchBox.TextChangeEventArgs e)
        {
            try
            {
                
                // UserRow is null when no staff member is resolved; the fields then keep their
                // previous contents.
                if (dkUserName.UserRow != null)
                {
                    txtStaffCode.Text = dkUserName.StaffEntity.StaffCode;
                    txtOrganizationID.Text = dkUserName.StaffEntity.OrganizationName;
                    txtJobs.Text = dkUserName.StaffEntity.JobsName; 
                    _optimestamp = dkUserName.StaffEntity.OPTimeStamp;
                    _originalJobs = dkUserName.StaffEntity.Jobs;
                    _originalUserID = dkUserName.StaffEntity.UserID;
                    if (dkUserName.StaffEntity.StaffStatus == (int)StaffStatus.Probation)
                    {
                        chkProbation.Checked = true;
                        // A probation staff member with no end date on file ticks the box but
                        // leaves the picker on its current date.
                        if (dkUserName.StaffEntity.ExProbationEndDate != null)
                        {
                            dtpExProbationEndDate.Value = dkUserName.StaffEntity.ExProbationEndDate.Value;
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
        /// The designer starts the picker disabled, so an end date can only be edited while
        /// probation is ticked; setting Checked in code also runs this.
        /// </summary>
        private void chkProbation_CheckedChanged(object sender, EventArgs e)
        {
            dtpExProbationEndDate.Enabled = chkProbation.Checked;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // On the first failing check the user has already been warned and focus moved, so
                // the method just stops.
                if (!CheckInputValidity())
                {
                    return;
                }

                // The entity is built on the UI thread from the controls before the buttons are
                // disabled and the save call runs.
                _staffRecordEntity = SetStaffRecordEntity();

                btnSave.Enabled = false;
                btnCancel.Enabled = false;

                HRResultEntity resultEntity = (HRResultEntity)DoAsync(SaveStaffInfo);

                btnSave.Enabled = true;
                btnCancel.Enabled = true;

                // A positive status means success. The form is cleared for the next entry, and in
                // Edit mode setting DialogResult also closes the dialog.
                if (resultEntity.OperateStatus > 0)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "工种调整", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // The returned record ID is kept so the caller can find out which records were
                    // created or changed.
                    _staffIDList.Add(resultEntity.HRStaffRecordID);
                    InitializationForm();
                    if (_editStatus == FormMode.Edit)
                    {
                        this.DialogResult = DialogResult.OK;
                    }
                }
                else if (resultEntity.OperateStatus == -1)
                {
                    MessageBox.Show(Messages.MSG_HR_W009, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (resultEntity.OperateStatus == -2)
                {
                    MessageBox.Show(Messages.MSG_CMN_W012, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (resultEntity.OperateStatus == -3)
                {
                    MessageBox.Show(Messages.MSG_CMN_W012, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "工种调整", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                // Exceptions thrown by DoAsync skip the re-enable step above, so both buttons are
                // enabled again here.
                btnSave.Enabled = true;
                btnCancel.Enabled = true;
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 取消按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // OK tells the caller that at least one save succeeded during this session, even
            // though the form has since been cleared.
            if (_staffIDList != null && _staffIDList.Count > 0)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        #region 私有函数

        private void SetFromTitleInfo()
        {
            // A mode other than Add or Edit keeps the designer title.
            if (_editStatus == FormMode.Add)
            {
                this.Text = FormTitles.F_HR_0502_ADD;
            }
            else if (_editStatus == FormMode.Edit)
            {
                this.Text = FormTitles.F_HR_0502_EDIT;
                dkUserName.Enabled = false;
            }
            btnSave.Text = ButtonText.BTN_SAVE;
            btnCancel.Text = ButtonText.BTN_CLOSE;
        }

        /// <summary>
        /// Checks run in a fixed order, and the message names the first missing field. The final
        /// check rejects a non-change: with an original job of 5, picking job 5 again is refused.
        /// </summary>
        private bool CheckInputValidity()
        {
            if (string.IsNullOrEmpty(dkUserName.Text.Trim()))
            {
                MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "员工姓名"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                dkUserName.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(dkTargetobs.Text.Trim()))
            {
                MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "调整后工种"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                dkTargetobs.Focus();
                return false;
            }
            else if(string.IsNullOrEmpty(dkUserApplicant.Text.Trim()))
            {
                MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "申请人"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                dkUserApplicant.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(txtReason.Text.Trim()))
            {
                MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "申请原因"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                txtReason.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(txtSuggestion.Text.Trim()))
            {
                MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "部门意见"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                txtSuggestion.Focus();
                return false;
            }
            else if (_originalJobs == dkTargetobs.JobsID)
            {
                MessageBox.Show(string.Format(Messages.MSG_CMN_W018, "调整后工种", "调整前工种"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                dkTargetobs.Focus();
                return false;
            }
            return true;
        }

        private StaffRecordEntity SetStaffRecordEntity()
        {
            StaffRecordEntity staffRecordEntity = new StaffRecordEntity();
            // UserID, JobsID and the applicant's UserID are read with .Value after validation has
            // checked that each box's text is non-empty.
            staffRecordEntity.StaffID = dkUserName.UserID.Value;
            staffRecordEntity.StaffCode = txtStaffCode.Text.Trim();
            staffRecordEntity.RecordType = Convert.ToInt32(StaffRecordType.AdjustJobs);
            staffRecordEntity.ApprovalStatus = Convert.ToInt32(ApprovalStatus.UnApproved);
            // The original department, status, user and job are filled only for a new record. In
            // Edit mode they keep whatever the new entity holds.
            if (_editStatus == FormMode.Add)
            {
                staffRecordEntity.OriginalOrganizationID = dkUserName.StaffEntity.OrganizationID;
                staffRecordEntity.OriginalStaffStatus = dkUserName.StaffEntity.StaffStatus;
                staffRecordEntity.OriginalUserID = dkUserName.StaffEntity.UserID;
                staffRecordEntity.OriginalJobs = _originalJobs;
            }
            if (chkProbation.Checked)
            {
                staffRecordEntity.TargetStaffStatus = Convert.ToInt32(StaffStatus.Probation);
                staffRecordEntity.ExProbationEndDate = dtpExProbationEndDate.Value;
            }
            else
            {
                // This branch runs only when the box is unchecked, so the status set here is
                // always Formal, and no end date is sent.
                staffRecordEntity.TargetStaffStatus = chkProbation.Checked ? (int)StaffStatus.Probation : (int)StaffStatus.Formal;
            }
            // A job adjustment keeps the department, so the target department copies the original.
            staffRecordEntity.TargetOrganizationID = staffRecordEntity.OriginalOrganizationID;
            staffRecordEntity.TargetJobs = dkTargetobs.JobsID.Value;
            staffRecordEntity.Applicant = dkUserApplicant.UserID.Value;
            staffRecordEntity.RecordDate = dtpApplicationTime.Value;
            staffRecordEntity.Reason = txtReason.Text.Trim();
            staffRecordEntity.Suggestion = txtSuggestion.Text.Trim();
            staffRecordEntity.Remarks = txtRemarks.Text.Trim();
            if (_rOPTimeStamp != null)
            {
                staffRecordEntity.OPTimeStamp = _rOPTimeStamp.Value;
            }
            staffRecordEntity.StaffRecordID = _staffRecordID;
            // This overrides the UnApproved value set above, so the entity is always sent as
            // InApprove.
            staffRecordEntity.ApprovalStatus = Convert.ToInt32(ApprovalStatus.InApprove);
            return staffRecordEntity;
        }

        /// <summary>
        /// Resets only the controls after a save; the private fields keep their values until a new
        /// staff member is chosen. Unticking probation here also disables the date picker through
        /// its handler.
        /// </summary>
        private void InitializationForm()
        {
            dkUserName.Text = "";
            dkUserName.UserRow = null;
            txtStaffCode.Text = "";
            txtOrganizationID.Text = "";
            txtJobs.Text = "";
            dkTargetobs.Text = "";
            dkUserApplicant.Text = "";
            chkProbation.Checked = false;
            dtpExProbationEndDate.Value = DateTime.Now;
            dtpApplicationTime.Value = DateTime.Now;
            txtReason.Text = "";
            txtSuggestion.Text = "";
            txtRemarks.Text = "";
        }

        /// <summary>
        /// Sends _staffRecordEntity in the form's mode, translated to the service's own FormMode
        /// enum.
        /// </summary>
        private HRResultEntity SaveStaffInfo()
        {
            try
            {
                if (_editStatus == FormMode.Add)
                {
                    return HRModuleProxy.Service.SaveTargetJobInfo(_staffRecordEntity, WCFConstant.FormMode.Add);
                }
                else if (_editStatus == FormMode.Edit)
                {
                    return HRModuleProxy.Service.SaveTargetJobInfo(_staffRecordEntity, WCFConstant.FormMode.Edit);
                }

                // Reached only when the mode is neither Add nor Edit.
                return new HRResultEntity();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Looks up the staff member and the record by their two keys. Load reads columns such as
        /// StaffID, OriginalJobs, TargetJobs, TargetStaffStatus and both timestamps from the first
        /// table.
        /// </summary>
        private DataSet GetDataGridViewInfo()
        {
            try
            {
                SearchStaffEntity searchStaffEntity = new SearchStaffEntity();
                searchStaffEntity.StaffID = _userId;
                searchStaffEntity.RStaffRecordID = _staffRecordID;
                return HRModuleProxy.Service.SearchHrStaffAndRecord(searchStaffEntity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
    }
}
