/*
 * Add/edit dialog for a staff dimission record, shown as "员工离职" in its messages. The constructor
 * takes a mode, a staff id and a record id. In Edit mode, Load reads one staff-and-record row from
 * the HR service, fills the controls, and locks the form unless the approval status is "0".
 * Picking a staff member fills the read-only code, organization and job boxes and makes that
 * person the default applicant. Save validates the input, builds a StaffRecordEntity, sends it
 * with the staff id and staff timestamp, records the returned id in StaffIDList and clears the
 * form; Close returns OK once anything was saved.
 */
using System;

using System.Collections.Generic;
using System.Data;
using System.Reflection;

using System.Windows.Forms;

using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using static Brisalin.LANLEVO.PRD.Basics.BaseResources.Constant;
using Brisalin.LANLEVO.PRD.Basics.Library;

using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.Client.Controls;

using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels.HRModule;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

using C_TextBox = Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox;     

namespace Brisalin.LANLEVO.PRD.Client.HRModule
{
    /// <summary>
    /// Modal form whose caller reads StaffIDList after it closes to learn which records were
    /// written.
    /// </summary>
    public class F_HR_0402 : FormBase
    {
        /// <summary>
        /// Chooses the title, whether Load fetches a row, and which service mode Save sends; it is
        /// fixed once the constructor has run.
        /// </summary>
        private FormMode _editStatus = FormMode.Add;

        /// <summary>
        /// Staff id from the caller. It is the search key for the Edit load and is replaced
        /// whenever a staff member is picked, so Save sends the currently picked person.
        /// </summary>
        private int _userId;
        private int _staffRecordID;
        /// <summary>
        /// Staff-row timestamp, taken from the loaded row or the picked staff entity and passed to
        /// the save service next to the record.
        /// </summary>
        private DateTime _sOPTimeStamp;
        /// <summary>
        /// Record timestamp. It is null in Add mode, so SetStaffRecordEntity leaves the entity's
        /// OPTimeStamp at its default; it is set only when an existing row is loaded.
        /// </summary>
        private DateTime? _rOPTimeStamp;

        /// <summary>
        /// Collects the HRStaffRecordID returned by each successful save; btnCancel_Click uses its
        /// count to pick the dialog result.
        /// </summary>
        private List<int> _staffIDList = new List<int>();
        private dkStaffSearchBox dkUserName;
        private C_Label c_Label1;
        private C_TextBox txtStaffCode;
        private C_Label c_Label2;
        private C_TextBox txtOrganizationID;
        private C_Label c_Label3;
        private C_TextBox txtJobs;
        private dkStaffSearchBox dkUserApplicant;
        private C_Label c_Label4;
        private C_DateTimePicker dtRecordDate;
        private C_Label c_Label5;
        private C_TextBox txtReason;
        private C_Label c_Label6;
        private C_TextBox txtSuggestion;
        private C_Label c_Label7;
        private C_TextBox txtRemarks;
        private C_Button btnSave;
        private C_Button btnCancel;
        #region 属性方法

        /// <summary>
        /// Lets the caller read the saved ids; the setter replaces the list that later saves append
        /// to.
        /// </summary>
        public List<int> StaffIDList
        {
            get { return _staffIDList; }
            set { _staffIDList = value; }
        }
        #endregion
        #region 构造方法

        /// <summary>
        /// 构造方法
        /// </summary>
        public F_HR_0402(FormMode editStatus, int pUserId, int pStaffRecordID)
        {
            // Must run before the lines below, which touch controls it creates.
            InitializeComponent();

            _editStatus = editStatus;

            _userId = pUserId;
            _staffRecordID = pStaffRecordID;

            // Overrides the designer filter, so the staff box accepts status 1 or 2 while the
            // applicant box keeps status 2 only.
            dkUserName.WhereCondition = "(StaffStatus = 1 Or StaffStatus = 2) AND ValueFlag = 1";
            dkUserApplicant.WhereCondition = "StaffStatus = 2 and  ValueFlag = 1";

            // Runs after _editStatus is assigned because it branches on it.
            SetFromTitleInfo();

        }
        #endregion


        #region 事件方法

        /// <summary>
        /// 窗口Load事件.
        /// 窗口初始化处理.
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">窗口Load事件参数</param>
        private void F_HR_0402_Load(object sender, EventArgs e)
        {
            try
            {
                // Applies the current user's rights to this form by its Name before any data is
                // loaded.
                FormPermissionManager.FormPermissionControl(Name, this,
                                                            LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData,
                                                            LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);



                // Add mode loads nothing and keeps the designer defaults.
                if (_editStatus == FormMode.Edit)
                {

                    // DoAsync runs the service query and its result is cast to DataSet; only row 0
                    // of table 0 is used below.
                    DataSet dsDataGridView = (DataSet)DoAsync(new BaseAsyncMethod(GetDataGridViewInfo));

                    if (dsDataGridView != null && dsDataGridView.Tables.Count > 0 && dsDataGridView.Tables[0].Rows.Count > 0)
                    {
                        // Fills the staff picker directly from the row's columns.
                        dkUserName.UserID = Convert.ToInt32(dsDataGridView.Tables[0].Rows[0]["StaffID"]);
                        dkUserName.UserCode = dsDataGridView.Tables[0].Rows[0]["StaffCode"].ToString().Trim();
                        dkUserName.UserName = dsDataGridView.Tables[0].Rows[0]["StaffName"].ToString().Trim();

                        //员工资料
                        List<DKStaffEntity> lstDkStaffEntity = DataConvert.TableConvertToObject<DKStaffEntity>(dsDataGridView.Tables[0]);
                        // Copies the first converted row into the picker's StaffEntity, because
                        // SetStaffRecordEntity later reads UserID and UserCode from that entity.
                        if (lstDkStaffEntity != null)
                        {
                            if (lstDkStaffEntity.Count > 0)
                            {
                                DataConvert.Convert(lstDkStaffEntity[0], dkUserName.StaffEntity);
                            }
                        }

                        txtStaffCode.Text = dsDataGridView.Tables[0].Rows[0]["StaffCode"].ToString().Trim();
                        txtOrganizationID.Text = dsDataGridView.Tables[0].Rows[0]["SOrganizationname"].ToString().Trim();
                        txtJobs.Text = dsDataGridView.Tables[0].Rows[0]["SJobsname"].ToString().Trim();

                        // The applicant comes from the record's own columns, not from the staff
                        // row.
                        dkUserApplicant.UserID = Convert.ToInt32(dsDataGridView.Tables[0].Rows[0]["Applicant"]);
                        dkUserApplicant.UserCode = dsDataGridView.Tables[0].Rows[0]["RApplicantCode"].ToString().Trim();
                        dkUserApplicant.UserName = dsDataGridView.Tables[0].Rows[0]["RApplicantName"].ToString().Trim();

                        dtRecordDate.Value = Convert.ToDateTime(dsDataGridView.Tables[0].Rows[0]["RecordDate"]);
                        txtReason.Text = dsDataGridView.Tables[0].Rows[0]["Reason"].ToString().Trim();
                        txtSuggestion.Text = dsDataGridView.Tables[0].Rows[0]["Suggestion"].ToString().Trim();
                        txtRemarks.Text = dsDataGridView.Tables[0].Rows[0]["RRemarks"].ToString().Trim();

                        // Both timestamps are kept for the save call; the staff one is also
                        // written into the picker's entity so it matches _sOPTimeStamp.
                        _sOPTimeStamp = Convert.ToDateTime(dsDataGridView.Tables[0].Rows[0]["SOPTIMESTAMP"]);
                        _rOPTimeStamp = Convert.ToDateTime(dsDataGridView.Tables[0].Rows[0]["ROPTIMESTAMP"]);

                        dkUserName.StaffEntity.OPTimeStamp = _sOPTimeStamp;

                        string approvalStatus = dsDataGridView.Tables[0].Rows[0]["ApprovalStatus"].ToString();

                        // Any status other than "0", for example "1", makes the form read-only and
                        // disables Save.
                        if (!"0".Equals(approvalStatus))
                        {
                            SetControlEnable();
                        }
                    }
                    else
                    {
                        // No row found: the form is locked so nothing can be saved against a
                        // missing record.
                        SetControlEnable();
                    }
                }
            }
            catch (Exception error)
            {
                // Errors go to ExceptionManager with the form, the method name and the title
                // instead of escaping the Load event.
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, Text, error);
            }
        }


        /// <summary>
        /// 员工姓名变更事件.
        /// </summary>
        private void dkUserName_UserValueChanged(object sender, dkStaffSearchBox.TextChangeEventArgs e)
        {
            // A null UserID means the picker was cleared; the dependent boxes are then left as
            // they were.
            if (dkUserName.UserID != null)
            {
                txtStaffCode.Text = dkUserName.StaffEntity.StaffCode;
                txtOrganizationID.Text = dkUserName.StaffEntity.OrganizationName;
                txtJobs.Text = dkUserName.StaffEntity.JobsName;

                _sOPTimeStamp = dkUserName.StaffEntity.OPTimeStamp;

                _userId = dkUserName.UserID.Value;

                // Defaults the applicant to the picked staff member, including its StaffEntity;
                // the user can still pick someone else.
                dkUserApplicant.UserID = dkUserName.UserID;
                dkUserApplicant.UserCode = dkUserName.UserCode;
                dkUserApplicant.UserName = dkUserName.UserName;

                dkUserApplicant.StaffEntity = dkUserName.StaffEntity;
            }
        }

        /// <summary>
        /// 退出按钮单击事件.
        /// 关闭窗口.
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">退出按钮单击事件参数</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // OK tells the caller that at least one record was saved even though the dialog was
            // closed; setting DialogResult also closes the modal form.
            if (_staffIDList != null && _staffIDList.Count > 0)
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// 保存按钮单击事件.
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">保存按钮单击事件参数</param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // IsInputValid shows its own warning, so a failed check just ends the click.
                if (IsInputValid())
                {
                    // The entity is built from the controls before the async delegate, which only
                    // uses tempRecord and the fields.
                    StaffRecordEntity tempRecord = SetStaffRecordEntity();

                    

                    //异步处理
                    HRResultEntity hrResultEntity = (HRResultEntity)DoAsync(new BaseAsyncMethod(delegate
                    {
                        // The form mode maps to the matching WCF mode; any other mode returns 0
                        // instead of calling the service.
                        if (_editStatus == FormMode.Add)
                        {
                            return HRModuleProxy.Service.SaveStaffRecordDimission(_userId, _sOPTimeStamp, tempRecord, WCFConstant.FormMode.Add);

                        }
                        else if (_editStatus == FormMode.Edit)
                        {
                            return HRModuleProxy.Service.SaveStaffRecordDimission(_userId, _sOPTimeStamp, tempRecord, WCFConstant.FormMode.Edit);
                        }

                        return 0;
                    }));

                    // A positive OperateStatus means success. -1 shows MSG_HR_W009, -2 and -3
                    // share MSG_CMN_W012, and any other value shows the generic save-failed
                    // message.
                    if (hrResultEntity.OperateStatus > 0)
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "员工离职", "保存"),
                                        Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        // The new id is recorded before the form is cleared, so several records
                        // can be entered in one session.
                        _staffIDList.Add(hrResultEntity.HRStaffRecordID);

                        InitializationForm();
                    }
                    else
                    {

                        if (hrResultEntity.OperateStatus == -1)
                        {
                            MessageBox.Show(Messages.MSG_HR_W009,
                                            Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else if (hrResultEntity.OperateStatus == -2)
                        {
                            MessageBox.Show(Messages.MSG_CMN_W012,
                                            Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else if (hrResultEntity.OperateStatus == -3)
                        {
                            MessageBox.Show(Messages.MSG_CMN_W012,
                                            Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "员工离职", "保存"),
                                            Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }

            }
            catch (Exception error)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, Text, error);
            }
        }

        #endregion
        #region 普通方法

        /// <summary>
        /// 修改窗口标题&按钮文本.
        /// </summary>
        private void SetFromTitleInfo()
        {
            // In Add mode the staff picker is open and there is no record timestamp; in Edit mode
            // the record stays tied to its staff member, so the picker is disabled.
            if (_editStatus == FormMode.Add)
            {
                Text = FormTitles.F_HR_0402_ADD;

                dkUserName.Enabled = true;

                _rOPTimeStamp = null;
            }
            else if (_editStatus == FormMode.Edit)
            {
                Text = FormTitles.F_HR_0402_EDIT;

                dkUserName.Enabled = false;

            }

            // Button texts come from shared resources and replace the designer text.
            btnSave.Text = ButtonText.BTN_SAVE;
            btnCancel.Text = ButtonText.BTN_CLOSE;

        }

        /// <summary>
        /// 获取DataGridView信息.
        /// </summary>
        private DataSet GetDataGridViewInfo()
        {
            // The search is keyed by both the staff id and the record id passed to the
            // constructor.
            SearchStaffEntity tempEntity = new SearchStaffEntity();

            tempEntity.StaffID = _userId;
            tempEntity.RStaffRecordID = _staffRecordID;

            return HRModuleProxy.Service.SearchHrStaffAndRecord(tempEntity);
        }

        /// <summary>
        /// 检查输入值.
        /// </summary>
        private bool IsInputValid()
        {
            // Checks run in order and the first failure warns with the field name and returns
            // false. Record date and remarks are not checked.
            if (!dkUserName.UserID.HasValue)
            {
                MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "员工姓名"), Text,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return false;
            }

            if (!dkUserApplicant.UserID.HasValue)
            {
                MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "申请人"), Text,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return false;
            }

            if (string.IsNullOrEmpty(txtReason.Text.Trim()))
            {
                MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "离职原因"), Text,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return false;
            }

            if (string.IsNullOrEmpty(txtSuggestion.Text.Trim()))
            {
                MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "部门意见"), Text,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return false;
            }

            return true;
        }

        /// <summary>
        /// 生成StaffRecordEntity实体.
        /// </summary>
        private StaffRecordEntity SetStaffRecordEntity()
        {
            // Both UserIDs have values only after IsInputValid passes, so this method must be
            // called after it.
            int userId = dkUserName.UserID.Value;
            int applicant = dkUserApplicant.UserID.Value;

            DateTime recordDate = dtRecordDate.Value; 
            string reason = txtReason.Text.Trim();
            string suggestion = txtSuggestion.Text.Trim();
            string remark = txtRemarks.Text.Trim();

            StaffRecordEntity tempEntity = new StaffRecordEntity();

            // In both modes this is the record id the constructor received.
            tempEntity.StaffRecordID = _staffRecordID;
            tempEntity.StaffID = userId;

            tempEntity.RecordDate = recordDate;
            tempEntity.Reason = reason;
            tempEntity.Suggestion = suggestion;
            tempEntity.Remarks = remark;
            tempEntity.Applicant = applicant;

            // Only the Edit load sets this; Add leaves the entity's timestamp at its default.
            if (_rOPTimeStamp != null)
            {
                tempEntity.OPTimeStamp = _rOPTimeStamp.Value;
            }

            // The record type is stored as an int from the Dimission member.
            tempEntity.RecordType = StaffRecordType.Dimission.GetHashCode();

            // Original and target user are both the picked staff member's user, read from the
            // picker's entity.
            tempEntity.OriginalUserID = dkUserName.StaffEntity.UserID;
            tempEntity.OriginalUserCode = dkUserName.StaffEntity.UserCode;

            tempEntity.TargetUserID = dkUserName.StaffEntity.UserID;
            tempEntity.TargetUserCode = dkUserName.StaffEntity.UserCode;

            // Every save sends the record as in approval, whatever status it had before.
            tempEntity.ApprovalStatus = (int)ApprovalStatus.InApprove;
            
            return tempEntity;
        }

        /// <summary>
        /// 初始化窗体
        /// </summary>
        private void InitializationForm()
        {
            // Resets both pickers, including their StaffEntity, so a new pick must happen before
            // the next save; Enabled states are not changed.
            dkUserName.UserID = null;
            dkUserName.UserCode = string.Empty;
            dkUserName.UserName = string.Empty;
            dkUserName.StaffEntity = null;

            txtStaffCode.Text = string.Empty;
            txtOrganizationID.Text = string.Empty;
            txtJobs.Text = string.Empty;
            dkUserApplicant.UserID = null;
            dkUserApplicant.UserCode = string.Empty;
            dkUserApplicant.UserName = string.Empty;
            dkUserApplicant.StaffEntity = null;

            // The date returns to the current time instead of keeping the last entry.
            dtRecordDate.Value = DateTime.Now;
            txtReason.Text = string.Empty;
            txtSuggestion.Text = string.Empty;
            txtRemarks.Text = string.Empty;
        }

        /// <summary>
        /// 设置现实窗体元素的使用状态
        /// </summary>
        private void SetControlEnable()
        {
            // Disables every input and Save; Close stays enabled so the dialog can still be
            // dismissed.
            dkUserName.Enabled = false;
            dkUserApplicant.Enabled = false;

            dtRecordDate.Enabled = false;
            txtReason.Enabled = false;
            txtSuggestion.Enabled = false;
            txtRemarks.Enabled = false;

            btnSave.Enabled = false;
        }

        #endregion

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Designer container released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on explicit disposal, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            Brisalin.LANLEVO.PRD.Client.DataModels.DKStaffEntity dkStaffEntity3 = new Brisalin.LANLEVO.PRD.Client.DataModels.DKStaffEntity();
            Brisalin.LANLEVO.PRD.Client.DataModels.DKStaffEntity dkStaffEntity4 = new Brisalin.LANLEVO.PRD.Client.DataModels.DKStaffEntity();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_HR_0402));
            this.dkUserName = new Brisalin.LANLEVO.PRD.Client.Controls.dkStaffSearchBox();
            this.c_Label1 = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.txtStaffCode = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox();
            this.c_Label2 = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.txtOrganizationID = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox();
            this.c_Label3 = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.txtJobs = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox();
            this.dkUserApplicant = new Brisalin.LANLEVO.PRD.Client.Controls.dkStaffSearchBox();
            this.c_Label4 = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.dtRecordDate = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DateTimePicker();
            this.c_Label5 = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.txtReason = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox();
            this.c_Label6 = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.txtSuggestion = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox();
            this.c_Label7 = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.txtRemarks = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox();
            this.btnSave = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.btnCancel = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.SuspendLayout();
            // 
            // dkUserName
            // 
            this.dkUserName.DataSource = null;
            this.dkUserName.Enabled = true;
            this.dkUserName.IsMustInput = true;
            this.dkUserName.Location = new System.Drawing.Point(12, 12);
            this.dkUserName.Name = "dkUserName";
            this.dkUserName.PurviewType = ((byte)(0));
            this.dkUserName.Size = new System.Drawing.Size(230, 21);
            dkStaffEntity3.AccountID = 0;
            dkStaffEntity3.ExProbationEndDate = new System.DateTime(((long)(0)));
            dkStaffEntity3.Jobs = 0;
            dkStaffEntity3.JobsName = null;
            dkStaffEntity3.OPTimeStamp = new System.DateTime(((long)(0)));
            dkStaffEntity3.OrganizationID = 0;
            dkStaffEntity3.OrganizationName = null;
            dkStaffEntity3.Post = 0;
            dkStaffEntity3.PostName = null;
            dkStaffEntity3.StaffCode = null;
            dkStaffEntity3.StaffID = 0;
            dkStaffEntity3.StaffName = null;
            dkStaffEntity3.StaffStatus = 0;
            dkStaffEntity3.UserCode = null;
            dkStaffEntity3.UserID = 0;
            dkStaffEntity3.UserName = null;
            dkStaffEntity3.ValueFlag = false;
            this.dkUserName.StaffEntity = dkStaffEntity3;
            this.dkUserName.TabIndex = 0;
            this.dkUserName.TxtUserBackColor = System.Drawing.SystemColors.Control;
            this.dkUserName.UserCode = "";
            this.dkUserName.UserName = null;
            this.dkUserName.UserRow = null;

            this.dkUserName.WhereCondition = "StaffStatus = 2 And ValueFlag = 1";
            this.dkUserName.UserValueChanged += new Brisalin.LANLEVO.PRD.Client.Controls.dkStaffSearchBox.TextBoxChangedHandle(this.dkUserName_UserValueChanged);
            // 
            // c_Label1
            // 
            this.c_Label1.AutoSize = true;
            this.c_Label1.BackColor = System.Drawing.Color.Transparent;
            this.c_Label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.c_Label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.c_Label1.Location = new System.Drawing.Point(259, 16);
            this.c_Label1.Name = "c_Label1";
            this.c_Label1.Size = new System.Drawing.Size(53, 12);
            this.c_Label1.TabIndex = 2;
            this.c_Label1.Text = "员工编号";
            // 
            // txtStaffCode
            // 
            this.txtStaffCode.BackColor = System.Drawing.SystemColors.Window;
            this.txtStaffCode.BackgroundColor = System.Drawing.SystemColors.Window;
            this.txtStaffCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtStaffCode.Enabled = false;
            this.txtStaffCode.ErrorMessage = "";
            this.txtStaffCode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtStaffCode.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtStaffCode.Location = new System.Drawing.Point(318, 12);
            this.txtStaffCode.Name = "txtStaffCode";
            this.txtStaffCode.RejectCharsPattern = "[^a-zA-Z0-9]";
            this.txtStaffCode.Size = new System.Drawing.Size(170, 21);
            this.txtStaffCode.TabIndex = 0;
            this.txtStaffCode.TextValue = "";
            // 
            // c_Label2
            // 
            this.c_Label2.AutoSize = true;
            this.c_Label2.BackColor = System.Drawing.Color.Transparent;
            this.c_Label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.c_Label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.c_Label2.Location = new System.Drawing.Point(13, 43);
            this.c_Label2.Name = "c_Label2";
            this.c_Label2.Size = new System.Drawing.Size(53, 12);
            this.c_Label2.TabIndex = 4;
            this.c_Label2.Text = "所属部门";
            // 
            // txtOrganizationID
            // 
            this.txtOrganizationID.BackColor = System.Drawing.SystemColors.Window;
            this.txtOrganizationID.BackgroundColor = System.Drawing.SystemColors.Window;
            this.txtOrganizationID.Enabled = false;
            this.txtOrganizationID.ErrorMessage = "";
            this.txtOrganizationID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtOrganizationID.Location = new System.Drawing.Point(72, 39);
            this.txtOrganizationID.Name = "txtOrganizationID";
            this.txtOrganizationID.Size = new System.Drawing.Size(170, 21);
            this.txtOrganizationID.TabIndex = 1;
            // 
            // c_Label3
            // 
            this.c_Label3.AutoSize = true;
            this.c_Label3.BackColor = System.Drawing.Color.Transparent;
            this.c_Label3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.c_Label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.c_Label3.Location = new System.Drawing.Point(283, 43);
            this.c_Label3.Name = "c_Label3";
            this.c_Label3.Size = new System.Drawing.Size(29, 12);
            this.c_Label3.TabIndex = 6;
            this.c_Label3.Text = "工种";
            // 
            // txtJobs
            // 
            this.txtJobs.BackColor = System.Drawing.SystemColors.Window;
            this.txtJobs.BackgroundColor = System.Drawing.SystemColors.Window;
            this.txtJobs.Enabled = false;
            this.txtJobs.ErrorMessage = "";
            this.txtJobs.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtJobs.Location = new System.Drawing.Point(318, 39);
            this.txtJobs.Name = "txtJobs";
            this.txtJobs.Size = new System.Drawing.Size(170, 21);
            this.txtJobs.TabIndex = 2;
            // 
            // dkUserApplicant
            // 
            this.dkUserApplicant.DataSource = null;
            this.dkUserApplicant.Enabled = true;
            this.dkUserApplicant.IsMustInput = false;
            this.dkUserApplicant.Location = new System.Drawing.Point(13, 66);
            this.dkUserApplicant.Name = "dkUserApplicant";
            this.dkUserApplicant.PurviewType = ((byte)(0));
            this.dkUserApplicant.Size = new System.Drawing.Size(230, 21);
            dkStaffEntity4.AccountID = 0;
            dkStaffEntity4.ExProbationEndDate = new System.DateTime(((long)(0)));
            dkStaffEntity4.Jobs = 0;
            dkStaffEntity4.JobsName = null;
            dkStaffEntity4.OPTimeStamp = new System.DateTime(((long)(0)));
            dkStaffEntity4.OrganizationID = 0;
            dkStaffEntity4.OrganizationName = null;
            dkStaffEntity4.Post = 0;
            dkStaffEntity4.PostName = null;
            dkStaffEntity4.StaffCode = null;
            dkStaffEntity4.StaffID = 0;
            dkStaffEntity4.StaffName = null;
            dkStaffEntity4.StaffStatus = 0;
            dkStaffEntity4.UserCode = null;
            dkStaffEntity4.UserID = 0;
            dkStaffEntity4.UserName = null;
            dkStaffEntity4.ValueFlag = false;
            this.dkUserApplicant.StaffEntity = dkStaffEntity4;
            this.dkUserApplicant.TabIndex = 1;
            this.dkUserApplicant.Title = "  申请人";
            this.dkUserApplicant.TxtUserBackColor = System.Drawing.SystemColors.Control;
            this.dkUserApplicant.UserCode = "";
            this.dkUserApplicant.UserName = null;
            this.dkUserApplicant.UserRow = null;

            this.dkUserApplicant.WhereCondition = "StaffStatus = 2 And ValueFlag = 1";
            // 
            // c_Label4
            // 
            this.c_Label4.AutoSize = true;
            this.c_Label4.BackColor = System.Drawing.Color.Transparent;
            this.c_Label4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.c_Label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.c_Label4.IsMustInput = true;
            this.c_Label4.Location = new System.Drawing.Point(259, 70);
            this.c_Label4.Name = "c_Label4";
            this.c_Label4.Size = new System.Drawing.Size(53, 12);
            this.c_Label4.TabIndex = 9;
            this.c_Label4.Text = "离职日期";
            // 
            // dtRecordDate
            // 
            this.dtRecordDate.CustomFormat = "yyyy-MM-dd";
            this.dtRecordDate.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtRecordDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtRecordDate.Location = new System.Drawing.Point(318, 66);
            this.dtRecordDate.Name = "dtRecordDate";
            this.dtRecordDate.Size = new System.Drawing.Size(170, 21);
            this.dtRecordDate.TabIndex = 2;
            // 
            // c_Label5
            // 
            this.c_Label5.AutoSize = true;
            this.c_Label5.BackColor = System.Drawing.Color.Transparent;
            this.c_Label5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.c_Label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.c_Label5.IsMustInput = true;
            this.c_Label5.Location = new System.Drawing.Point(13, 95);
            this.c_Label5.Name = "c_Label5";
            this.c_Label5.Size = new System.Drawing.Size(53, 12);
            this.c_Label5.TabIndex = 11;
            this.c_Label5.Text = "离职原因";
            // 
            // txtReason
            // 
            this.txtReason.BackColor = System.Drawing.Color.Yellow;
            this.txtReason.BackgroundColor = System.Drawing.SystemColors.Window;
            this.txtReason.ErrorMessage = "";
            this.txtReason.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtReason.IsMustInput = true;
            this.txtReason.Location = new System.Drawing.Point(72, 93);
            this.txtReason.MaxLength = 500;
            this.txtReason.Multiline = true;
            this.txtReason.Name = "txtReason";
            this.txtReason.Size = new System.Drawing.Size(416, 91);
            this.txtReason.TabIndex = 3;
            // 
            // c_Label6
            // 
            this.c_Label6.AutoSize = true;
            this.c_Label6.BackColor = System.Drawing.Color.Transparent;
            this.c_Label6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.c_Label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.c_Label6.IsMustInput = true;
            this.c_Label6.Location = new System.Drawing.Point(13, 192);
            this.c_Label6.Name = "c_Label6";
            this.c_Label6.Size = new System.Drawing.Size(53, 12);
            this.c_Label6.TabIndex = 13;
            this.c_Label6.Text = "部门意见";
            // 
            // txtSuggestion
            // 
            this.txtSuggestion.BackColor = System.Drawing.Color.Yellow;
            this.txtSuggestion.BackgroundColor = System.Drawing.SystemColors.Window;
            this.txtSuggestion.ErrorMessage = "";
            this.txtSuggestion.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSuggestion.IsMustInput = true;
            this.txtSuggestion.Location = new System.Drawing.Point(72, 190);
            this.txtSuggestion.MaxLength = 500;
            this.txtSuggestion.Multiline = true;
            this.txtSuggestion.Name = "txtSuggestion";
            this.txtSuggestion.Size = new System.Drawing.Size(416, 95);
            this.txtSuggestion.TabIndex = 4;
            // 
            // c_Label7
            // 
            this.c_Label7.AutoSize = true;
            this.c_Label7.BackColor = System.Drawing.Color.Transparent;
            this.c_Label7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.c_Label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.c_Label7.Location = new System.Drawing.Point(37, 293);
            this.c_Label7.Name = "c_Label7";
            this.c_Label7.Size = new System.Drawing.Size(29, 12);
            this.c_Label7.TabIndex = 15;
            this.c_Label7.Text = "备注";
            // 
            // txtRemarks
            // 
            this.txtRemarks.BackColor = System.Drawing.SystemColors.Window;
            this.txtRemarks.BackgroundColor = System.Drawing.SystemColors.Window;
            this.txtRemarks.ErrorMessage = "";
            this.txtRemarks.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRemarks.Location = new System.Drawing.Point(72, 291);
            this.txtRemarks.MaxLength = 500;
            this.txtRemarks.Multiline = true;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(416, 95);
            this.txtRemarks.TabIndex = 5;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(312, 392);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 30);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(403, 392);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 30);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "关闭";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // F_HR_0402
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(504, 447);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.c_Label7);
            this.Controls.Add(this.txtSuggestion);
            this.Controls.Add(this.c_Label6);
            this.Controls.Add(this.txtReason);
            this.Controls.Add(this.c_Label5);
            this.Controls.Add(this.dtRecordDate);
            this.Controls.Add(this.c_Label4);
            this.Controls.Add(this.dkUserApplicant);
            this.Controls.Add(this.txtJobs);
            this.Controls.Add(this.c_Label3);
            this.Controls.Add(this.txtOrganizationID);
            this.Controls.Add(this.c_Label2);
            this.Controls.Add(this.txtStaffCode);
            this.Controls.Add(this.c_Label1);
            this.Controls.Add(this.dkUserName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IsSaveFormSize = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_HR_0402";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusSizingGrip = false;
            this.Text = "F_HR_0402";
            this.Load += new System.EventHandler(this.F_HR_0402_Load);
            this.Controls.SetChildIndex(this.dkUserName, 0);
            this.Controls.SetChildIndex(this.c_Label1, 0);
            this.Controls.SetChildIndex(this.txtStaffCode, 0);
            this.Controls.SetChildIndex(this.c_Label2, 0);
            this.Controls.SetChildIndex(this.txtOrganizationID, 0);
            this.Controls.SetChildIndex(this.c_Label3, 0);
            this.Controls.SetChildIndex(this.txtJobs, 0);
            this.Controls.SetChildIndex(this.dkUserApplicant, 0);
            this.Controls.SetChildIndex(this.c_Label4, 0);
            this.Controls.SetChildIndex(this.dtRecordDate, 0);
            this.Controls.SetChildIndex(this.c_Label5, 0);
            this.Controls.SetChildIndex(this.txtReason, 0);
            this.Controls.SetChildIndex(this.c_Label6, 0);
            this.Controls.SetChildIndex(this.txtSuggestion, 0);
            this.Controls.SetChildIndex(this.c_Label7, 0);
            this.Controls.SetChildIndex(this.txtRemarks, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
