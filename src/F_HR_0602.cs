/*
 * Edits one post adjustment request for a staff member in a dialog, in Add or Edit mode chosen at
 * construction. In Edit mode the Load handler fetches the staff member and the existing request
 * through the HR service and fills the controls. In Add mode the user picks a staff member, and
 * the picker's change event fills in the current organization, jobs and post. Save validates the
 * inputs, builds a StaffRecordEntity from the controls plus the cached original post and
 * timestamps, and sends it to the service through DoAsync. Each successful save adds the returned
 * record ID to a list, and that list decides whether closing returns OK or Cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using static Brisalin.LANLEVO.PRD.Basics.BaseResources.Constant;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.Controls;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels.HRModule;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using System.Reflection;


namespace Brisalin.LANLEVO.PRD.Client.HRModule
{
    /// <summary>
    /// [PG03-18]职务调整
    /// </summary>
    public class F_HR_0602 : FormBase
    {
        /// <summary>
        /// 编辑状态
        /// </summary>
        private FormMode _editStatus;
        /// <summary>
        /// 员工ID
        /// </summary>
        private int _userId;
        /// <summary>
        /// 原职务
        /// </summary>
        private int _originalPost;
        /// <summary>
        /// 员工记录
        /// </summary>
        private int _staffRecordID;
        /// <summary>
        /// 员工记录实体
        /// </summary>
        private StaffRecordEntity _staffRecordEntity;
        /// <summary>
        /// 时间戳
        /// </summary>
        private DateTime _optimestamp;
        /// <summary>
        /// 记录时间戳
        /// </summary>
        private DateTime? _rOPTimeStamp;
        /// <summary>
        /// 员工集合
        /// </summary>
        private List<int> _staffIDList = new List<int>();

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="editStatus">编辑状态</param>
        /// <param name="pUserId">编辑用户ID</param>
        /// <param name="pStaffRecordID">员工记录ID</param>
        public F_HR_0602(FormMode editStatus, int pUserId, int pStaffRecordID)
        {
            // InitializeComponent must run first, because SetFromTitleInfo below touches
            // dkUserName and the buttons, which exist only after it.
            InitializeComponent();
            this._editStatus = editStatus;
            // _userId and _staffRecordID are read by GetDataGridViewInfo in Edit mode, and
            // _staffRecordID is also sent back as the record's ID on save.
            this._userId = pUserId;
            this._staffRecordID = pStaffRecordID;
            SetFromTitleInfo();
        }

        /// <summary>
        /// 员工记录ID
        /// </summary>
        public int StaffRecordID
        {
            // Only stores the ID. Changing it after load changes the record ID that
            // SetStaffRecordEntity sends, not what the form shows.
            set { _staffRecordID = value; }
            get { return _staffRecordID; }
        }

        /// <summary>
        /// 时间戳
        /// </summary>
        public DateTime OPTimeStamp
        {
            // The Load handler overwrites this in Edit mode, and so does each staff pick. It is
            // sent on save only when no record timestamp was loaded.
            set { _optimestamp = value; }
            get { return _optimestamp; }
        }

        /// <summary>
        /// 员工ID集合
        /// </summary>
        public List<int> StaffIDList
        {
            // Callers can read this after the dialog closes to learn which records were saved;
            // btnCancel_Click treats null the same as an empty list.
            set { _staffIDList = value; }
            get { return _staffIDList; }
        }

        #region 事件

        #region 画面初期处理
        /// <summary>
        /// 画面初期处理
        /// </summary>
        /// <param name="sender">引发事件的对象</param>
        /// <param name="e">事件数据</param>
        private void F_HR_0602_Load(object sender, EventArgs e)
        {
            try
            {
                // These conditions replace the ones set in InitializeComponent. The staff member
                // to adjust may have StaffStatus 1 or 2, while the applicant must have StaffStatus
                // 2, and both need ValueFlag 1.
                dkUserName.WhereCondition = "StaffStatus in(1,2) And ValueFlag = 1";
                dkUserApplicant.WhereCondition = "StaffStatus =2 And ValueFlag = 1";
                if (_editStatus == FormMode.Edit)
                {
                    //设置单据表头信息
                    DataSet ds = DoAsync(GetDataGridViewInfo) as DataSet;
                    // A null result or one with no tables leaves the controls empty. The staff
                    // picker is still disabled, because SetFromTitleInfo already disabled it in
                    // Edit mode.
                    if (ds != null && ds.Tables.Count > 0)
                    {
                        if (_editStatus == FormMode.Edit)
                        {
                            // Only the first row is read, so a query that returns several rows
                            // shows just the first.
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                
                                // The row already holds the code, organization, jobs and post
                                // names, so the text boxes are filled here rather than from the
                                // picker's StaffEntity.
                                dkUserName.UserID = Convert.ToInt32(ds.Tables[0].Rows[0]["StaffID"]);
                                dkUserName.UserCode = ds.Tables[0].Rows[0]["StaffCode"].ToString().Trim();
                                dkUserName.UserName = ds.Tables[0].Rows[0]["StaffName"].ToString().Trim();
                                txtStaffCode.Text = ds.Tables[0].Rows[0]["StaffCode"].ToString().Trim();
                                txtOrganizationID.Text = ds.Tables[0].Rows[0]["SOrganizationname"].ToString().Trim();
                                txtJobs.Text = ds.Tables[0].Rows[0]["SJobsname"].ToString().Trim(); 
                                txt_OriginalPost.Text = ds.Tables[0].Rows[0]["ROriginalPostName"].ToString().Trim();
                                // _originalPost is kept so that CheckInputValidity can refuse a
                                // target post equal to it.
                                _originalPost = Convert.ToInt32(ds.Tables[0].Rows[0]["OriginalPost"]);
                                // Setting PostID lets SetStaffRecordEntity read
                                // dkPostName.PostID.Value even if the user never picks a post
                                // again.
                                dkPostName.PostID = Convert.ToInt32(ds.Tables[0].Rows[0]["TargetPost"]);
                                dkPostName.PostName = ds.Tables[0].Rows[0]["RTargetPostName"].ToString().Trim();
                                dkUserApplicant.UserID = Convert.ToInt32(ds.Tables[0].Rows[0]["Applicant"]);
                                dkUserApplicant.UserName = ds.Tables[0].Rows[0]["RApplicantName"].ToString().Trim();
                                dtpApplicationTime.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["RecordDate"]);
                                dtpApplicationTime.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["RecordDate"]);
                                txtReason.Text = ds.Tables[0].Rows[0]["Reason"].ToString().Trim();
                                txtSuggestion.Text = ds.Tables[0].Rows[0]["Suggestion"].ToString().Trim();
                                txtRemarks.Text = ds.Tables[0].Rows[0]["RRemarks"].ToString().Trim();
                                // The two timestamps come from the loaded record. The request's
                                // timestamp is sent back on save in OPTimeStamp, so it has to
                                // match what the service holds.
                                _optimestamp = Convert.ToDateTime(ds.Tables[0].Rows[0]["SOPTIMESTAMP"]);
                                _rOPTimeStamp = Convert.ToDateTime(ds.Tables[0].Rows[0]["ROPTIMESTAMP"]);
                            }
                            dkUserName.Enabled = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                //处理异常
                ExceptionManager.HandleEventException(this.ToString(),
                    System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        #endregion


        #region 员工文本改变时显示员工编号和现在科室

        /// <summary>
        /// 文本改变时显示员工编号和现在科室
        /// </summary>
        /// <param name="sender">引发事件的对象</param>
        /// <param name="e">事件数据</param>
        private void dkUserName_UserValueChanged(object sender, dkStaffSearchBox.TextChangeEventArgs e)
        {
            // UserRow is null when the picker has been cleared or nothing matched. In that case
            // the text boxes and cached values keep whatever the previous pick left.
            if (dkUserName.UserRow != null)
            {
                txtStaffCode.Text = dkUserName.StaffEntity.StaffCode;  
                txtOrganizationID.Text = dkUserName.StaffEntity.OrganizationName;  
                txtJobs.Text = dkUserName.StaffEntity.JobsName;
                txt_OriginalPost.Text = dkUserName.StaffEntity.PostName;
                // In Add mode _rOPTimeStamp stays null, so this staff timestamp is the one
                // SetStaffRecordEntity sends.
                _optimestamp = dkUserName.StaffEntity.OPTimeStamp;
                // Cached for the same-post check and for OriginalPost on an Add save. For example,
                // a staff member on post 7 can't be saved with target post 7.
                _originalPost = dkUserName.StaffEntity.Post;
            }
        }
        #endregion

        #region 关闭事件
        /// <summary>
        /// 关闭事件
        /// </summary>
        /// <param name="sender">引发事件的对象</param>
        /// <param name="e">事件数据</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The designer gives btnCancel DialogResult.Cancel and makes it the form's
            // CancelButton, but this handler sets the form's result itself. It returns OK after at
            // least one successful save, so the caller knows to refresh, and Cancel otherwise.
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
        /// 保存事件
        /// </summary>
        /// <param name="sender">引发事件的对象</param>
        /// <param name="e">事件数据</param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The order of steps matters: validate first, then build the entity from the controls,
            // disable both buttons while DoAsync runs, and re-enable them before the result is
            // examined.
            try
            {
                //检查输入
                if (!CheckInputValidity())
                {
                    return;
                }

                //设置保存数据实体
                _staffRecordEntity = SetStaffRecordEntity();

                //可用性管理
                btnSave.Enabled = false;
                btnCancel.Enabled = false;

                //保存数据
                HRResultEntity result = DoAsync(SaveStaffInfo) as HRResultEntity;

                // Both buttons are re-enabled on every path, including the catch below, so a
                // failed save leaves the form usable.
                btnSave.Enabled = true;
                btnCancel.Enabled = true;

                // A positive OperateStatus means success. -1, -2 and -3 are separate service
                // answers with their own warnings (-2 and -3 share MSG_CMN_W012), and any other
                // value gets the generic save-failed message. A null result throws here and is
                // handled by the catch.
                if (result.OperateStatus > 0)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "职务调整", "保存"),
                    Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    //把Id加入到集合中
                    _staffIDList.Add(result.HRStaffRecordID);

                    //刷新画面
                    InitializationForm();
                    // In Add mode the form stays open and cleared for another request; in Edit
                    // mode the dialog closes with OK after the single save.
                    if (_editStatus == FormMode.Edit)
                    {
                        DialogResult = DialogResult.OK;
                    }
                }
                else if (result.OperateStatus == -1)
                {
                    MessageBox.Show(Messages.MSG_HR_W009,
                    Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else if (result.OperateStatus == -2)
                {
                    MessageBox.Show(Messages.MSG_CMN_W012,
                    Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else if (result.OperateStatus == -3)
                {
                    MessageBox.Show(Messages.MSG_CMN_W012,
                    Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else
                {

                    MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "职务调整", "保存"),
                    Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

            }
            catch (Exception ex)
            {
                // Catches exceptions from the service call, from a null result, and from .Value on
                // an unset picker ID in SetStaffRecordEntity.
                btnSave.Enabled = true;
                btnCancel.Enabled = true;
                ExceptionManager.HandleEventException(this.ToString(),
                System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }

        }
        #endregion

        #endregion

        #region 方法

        #region 设置标题信息
        /// <summary>
        /// 设置标题信息
        /// </summary>
        private void SetFromTitleInfo()
        {
            // Only Add and Edit set a title; any other FormMode keeps the designer text.
            if (_editStatus == FormMode.Add)
            {
                Text = FormTitles.F_HR_0602_ADD;
            }
            else if (_editStatus == FormMode.Edit)
            {
                Text = FormTitles.F_HR_0602_EDIT;
                // The staff member of an existing request can't be changed. The Load handler
                // disables the picker again after filling it.
                dkUserName.Enabled = false;
            }
            btnSave.Text = ButtonText.BTN_SAVE;
            btnCancel.Text = ButtonText.BTN_CLOSE;
        }
        #endregion


        #region  检查输入
        /// <summary>
        /// 检查输入
        /// </summary>
        /// <returns>true/false</returns>
        private bool CheckInputValidity()
        {
            //姓名为空时
            if (string.IsNullOrEmpty(dkUserName.Text.Trim()))
            {
                // The checks run in screen order and stop at the first failure: each shows its
                // warning, moves focus to the offending control and returns false.
                MessageBox.Show(string.Format(
                   Messages.MSG_CMN_W005,
                   "员工姓名"),
                   Text,
                   MessageBoxButtons.OK,
                   MessageBoxIcon.Warning,
                   MessageBoxDefaultButton.Button1);

                dkUserName.Focus();
                return false;
            }
            //调整后职务为空时
            if (string.IsNullOrEmpty(dkPostName.Text.Trim()))
            {
                MessageBox.Show(string.Format(
                    Messages.MSG_CMN_W005,
                    "调整后职务"),
                    Text,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1);

                dkPostName.Focus();
                return false;
            }

            //申请人为空时
            if (string.IsNullOrEmpty(dkUserApplicant.Text.Trim()))
            {
                MessageBox.Show(string.Format(
                    Messages.MSG_CMN_W005,
                    "申请人"),
                    Text,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1);

                dkUserApplicant.Focus();
                return false;
            }

            //调整后职务和调整前职务相同
            if (_originalPost == dkPostName.PostID)
            {
                // With original post 4 and picked post 4 the save is refused. A null PostID never
                // equals an int, so it passes this check.
                MessageBox.Show(string.Format(
                    Messages.MSG_CMN_W018,
                    "调整后职务",
                    "调整前职务"),
                    Text,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1);

                dkPostName.Focus();
                return false;
            }

            //调整原因为空时
            if (txtReason.Text.Trim() == string.Empty)
            {
                MessageBox.Show(string.Format(
                Messages.MSG_CMN_W005,
                "调整原因"),
                Text,
                MessageBoxButtons.OK,
                MessageBoxIcon.Warning,
                MessageBoxDefaultButton.Button1);

                txtReason.Focus();
                return false;
            }

            // Department opinion is required like the reason, matching IsMustInput on both text
            // boxes; remarks are optional.
            if (txtSuggestion.Text.Trim() == string.Empty)
            {
                MessageBox.Show(string.Format(
                Messages.MSG_CMN_W005,
                "部门意见"),
                Text,
                MessageBoxButtons.OK,
                MessageBoxIcon.Warning,
                MessageBoxDefaultButton.Button1);

                txtSuggestion.Focus();
                return false;
            }

            return true;
        }
        #endregion

        #region 设置保存的实体信息
        /// <summary>
        /// 设置保存的实体信息
        /// </summary>
        /// <returns>职务调整实体</returns>
        private StaffRecordEntity SetStaffRecordEntity()
        {
            // A fresh entity is built on every save from the controls and cached fields, so
            // nothing carries over from a previous save.
            StaffRecordEntity staffRecordEntity = new StaffRecordEntity();
            // .Value throws InvalidOperationException when the picker has text but no resolved ID;
            // btnSave_Click's catch reports it.
            staffRecordEntity.StaffID = dkUserName.UserID.Value;
            staffRecordEntity.StaffCode = txtStaffCode.Text.Trim();
            staffRecordEntity.RecordType = Convert.ToInt32(StaffRecordType.PostAdjustment);
            staffRecordEntity.ApprovalStatus = Convert.ToInt32(ApprovalStatus.UnApproved);

            // Original organization, status and post are filled only in Add mode, from the picked
            // staff and _originalPost. In Edit mode they stay as the new entity has them.
            if (_editStatus == FormMode.Add)
            {
                //保存时
                staffRecordEntity.OriginalOrganizationID = dkUserName.StaffEntity.OrganizationID;
                staffRecordEntity.OriginalStaffStatus = dkUserName.StaffEntity.StaffStatus;
                staffRecordEntity.OriginalPost = _originalPost;
            }

            // Target organization and status copy the original ones, so only the post changes in
            // this adjustment.
            staffRecordEntity.TargetOrganizationID = staffRecordEntity.OriginalOrganizationID;
            staffRecordEntity.TargetStaffStatus = staffRecordEntity.OriginalStaffStatus;
            staffRecordEntity.TargetPost = dkPostName.PostID.Value;

            staffRecordEntity.Applicant = dkUserApplicant.UserID.Value;
            staffRecordEntity.RecordDate = dtpApplicationTime.Value;
            staffRecordEntity.Reason = txtReason.Text.Trim();
            staffRecordEntity.Suggestion = txtSuggestion.Text.Trim(); ;
            staffRecordEntity.Remarks = txtRemarks.Text.Trim();
            // Edit mode sends the record timestamp loaded by the Load handler. Add mode has none,
            // so it sends the staff timestamp taken from the picker.
            staffRecordEntity.OPTimeStamp = _rOPTimeStamp ?? _optimestamp;
            // In Add mode this is the constructor's pStaffRecordID, unless a caller changed
            // StaffRecordID.
            staffRecordEntity.StaffRecordID = _staffRecordID;
            staffRecordEntity.ApprovalStatus = Convert.ToInt32(ApprovalStatus.InApprove);
            return staffRecordEntity;
        }
        #endregion

        #region 初始化画面
        /// <summary>
        /// 初始化画面
        /// </summary>
        private void InitializationForm()
        {
            // Clears only the visible controls. _originalPost and _optimestamp are refreshed the
            // next time a staff member is picked, and _staffIDList keeps the saved IDs.
            dkUserName.Text = "";
            txtStaffCode.Text = "";
            txtOrganizationID.Text = "";
            txtJobs.Text = "";
            txt_OriginalPost.Text = "";
            dkPostName.Text = "";
            dkUserApplicant.Text = "";
            // The application date resets to now, including the time of day, although the picker
            // shows only yyyy-MM-dd.
            dtpApplicationTime.Value = DateTime.Now;
            txtReason.Text = "";
            txtSuggestion.Text = "";
            txtRemarks.Text = "";
        }
        #endregion

        #region 保存数据
        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns>数据实体信息</returns>
        private HRResultEntity SaveStaffInfo()
        {
            try
            {
                // Runs through DoAsync from btnSave_Click; the mode chosen at construction selects
                // the service's Add or Edit path.
                if (_editStatus == FormMode.Add)
                {
                    return HRModuleProxy.Service.SaveTargetPostInfo(_staffRecordEntity, WCFConstant.FormMode.Add);
                }
                else if (_editStatus == FormMode.Edit)
                {
                    return HRModuleProxy.Service.SaveTargetPostInfo(_staffRecordEntity, WCFConstant.FormMode.Edit);
                }

                // Reached only for a FormMode other than Add or Edit. btnSave_Click then chooses
                // its message from this empty result's OperateStatus.
                return new HRResultEntity();
            }
            catch (Exception ex)
            {
                //返回到外部控制处理
                throw ex;
            }
        }
        #endregion

        #region 	查询DataGridView数据
        /// <summary>
        /// 查询DataGridView数据
        /// </summary>
        /// <returns>DataSet数据集</returns>
        private DataSet GetDataGridViewInfo()
        {
            try
            {
                // The search carries both the staff ID and the record ID; the Load handler reads
                // only the first row of the first table in the result.
                SearchStaffEntity searchStaffEntity = new SearchStaffEntity();
                searchStaffEntity.StaffID = _userId;
                searchStaffEntity.RStaffRecordID = _staffRecordID;
                return HRModuleProxy.Service.SearchHrStaffAndRecord(searchStaffEntity);

            }
            catch (Exception ex)
            {
                //返回到外部控制处理
                throw ex;
            }
        }
        #endregion

        #endregion

        #region 系统自动生成

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is non-null only when the designer created container-owned components;
            // the child controls are disposed through base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_HR_0602));
            Brisalin.LANLEVO.PRD.Client.DataModels.DKStaffEntity dkStaffEntity1 = new Brisalin.LANLEVO.PRD.Client.DataModels.DKStaffEntity();
            Brisalin.LANLEVO.PRD.Client.DataModels.DKStaffEntity dkStaffEntity2 = new Brisalin.LANLEVO.PRD.Client.DataModels.DKStaffEntity();
            this.txtJobs = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox();
            this.c_Label3 = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.txtOrganizationID = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox();
            this.c_Label2 = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.txtStaffCode = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox();
            this.c_Label1 = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.c_Label4 = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.dkPostName = new Brisalin.LANLEVO.PRD.Client.Controls.dkPostSearchBox();
            this.txt_OriginalPost = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox();
            this.btnCancel = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.btnSave = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.txtRemarks = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox();
            this.c_Label7 = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.txtSuggestion = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox();
            this.c_Label6 = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.txtReason = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox();
            this.c_Label5 = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.dtpApplicationTime = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DateTimePicker();
            this.c_Label8 = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.dkUserName = new Brisalin.LANLEVO.PRD.Client.Controls.dkStaffSearchBox();
            this.dkUserApplicant = new Brisalin.LANLEVO.PRD.Client.Controls.dkStaffSearchBox();
            this.SuspendLayout();
            // 
            // txtJobs
            // 
            this.txtJobs.BackColor = System.Drawing.SystemColors.Window;
            this.txtJobs.BackgroundColor = System.Drawing.SystemColors.Window;
            this.txtJobs.Enabled = false;
            this.txtJobs.ErrorMessage = "";
            this.txtJobs.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtJobs.Location = new System.Drawing.Point(307, 39);
            this.txtJobs.Name = "txtJobs";
            this.txtJobs.Size = new System.Drawing.Size(139, 21);
            this.txtJobs.TabIndex = 3;

            // 
            // c_Label3
            // 
            this.c_Label3.AutoSize = true;
            this.c_Label3.BackColor = System.Drawing.Color.Transparent;
            this.c_Label3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.c_Label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.c_Label3.Location = new System.Drawing.Point(272, 43);
            this.c_Label3.Name = "c_Label3";
            this.c_Label3.Size = new System.Drawing.Size(29, 12);
            this.c_Label3.TabIndex = 46;
            this.c_Label3.Text = "工种";
            // 
            // txtOrganizationID
            // 
            this.txtOrganizationID.BackColor = System.Drawing.SystemColors.Window;
            this.txtOrganizationID.BackgroundColor = System.Drawing.SystemColors.Window;
            this.txtOrganizationID.Enabled = false;
            this.txtOrganizationID.ErrorMessage = "";
            this.txtOrganizationID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtOrganizationID.Location = new System.Drawing.Point(83, 39);
            this.txtOrganizationID.Name = "txtOrganizationID";
            this.txtOrganizationID.Size = new System.Drawing.Size(139, 21);
            this.txtOrganizationID.TabIndex = 2;

            // 
            // c_Label2
            // 
            this.c_Label2.AutoSize = true;
            this.c_Label2.BackColor = System.Drawing.Color.Transparent;
            this.c_Label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.c_Label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.c_Label2.Location = new System.Drawing.Point(24, 43);
            this.c_Label2.Name = "c_Label2";
            this.c_Label2.Size = new System.Drawing.Size(53, 12);
            this.c_Label2.TabIndex = 44;
            this.c_Label2.Text = "所属部门";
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
            this.txtStaffCode.Location = new System.Drawing.Point(307, 12);
            this.txtStaffCode.Name = "txtStaffCode";
            this.txtStaffCode.RejectCharsPattern = "[^a-zA-Z0-9]";
            this.txtStaffCode.Size = new System.Drawing.Size(139, 21);
            this.txtStaffCode.TabIndex = 1;
            this.txtStaffCode.TextValue = "";
            // 
            // c_Label1
            // 
            this.c_Label1.AutoSize = true;
            this.c_Label1.BackColor = System.Drawing.Color.Transparent;
            this.c_Label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.c_Label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.c_Label1.Location = new System.Drawing.Point(248, 16);
            this.c_Label1.Name = "c_Label1";
            this.c_Label1.Size = new System.Drawing.Size(53, 12);
            this.c_Label1.TabIndex = 42;
            this.c_Label1.Text = "员工编号";
            // 
            // c_Label4
            // 
            this.c_Label4.AutoSize = true;
            this.c_Label4.BackColor = System.Drawing.Color.Transparent;
            this.c_Label4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.c_Label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.c_Label4.Location = new System.Drawing.Point(14, 70);
            this.c_Label4.Name = "c_Label4";
            this.c_Label4.Size = new System.Drawing.Size(65, 12);
            this.c_Label4.TabIndex = 48;
            this.c_Label4.Text = "调整前职务";
            // 
            // dkPostName
            // 
            this.dkPostName.DataSource = null;
            this.dkPostName.Enabled = true;
            this.dkPostName.IsMustInput = true;
            this.dkPostName.Location = new System.Drawing.Point(237, 66);
            this.dkPostName.Name = "dkPostName";
            this.dkPostName.PostCode = "";
            this.dkPostName.PostName = null;
            this.dkPostName.PurviewType = ((byte)(0));
            this.dkPostName.Size = new System.Drawing.Size(209, 21);
            this.dkPostName.TabIndex = 5;
            this.dkPostName.Title = "调整后职务";
            this.dkPostName.TxtUserBackColor = System.Drawing.SystemColors.Control;
            // 
            // txt_OriginalPost
            // 
            this.txt_OriginalPost.BackColor = System.Drawing.SystemColors.Window;
            this.txt_OriginalPost.BackgroundColor = System.Drawing.SystemColors.Window;
            this.txt_OriginalPost.Enabled = false;
            this.txt_OriginalPost.ErrorMessage = "";
            this.txt_OriginalPost.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_OriginalPost.Location = new System.Drawing.Point(83, 66);
            this.txt_OriginalPost.Name = "txt_OriginalPost";
            this.txt_OriginalPost.Size = new System.Drawing.Size(139, 21);
            this.txt_OriginalPost.TabIndex = 4;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(361, 381);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 30);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "关闭";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(270, 381);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 30);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtRemarks
            // 
            this.txtRemarks.BackColor = System.Drawing.SystemColors.Window;
            this.txtRemarks.BackgroundColor = System.Drawing.SystemColors.Window;
            this.txtRemarks.ErrorMessage = "";
            this.txtRemarks.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRemarks.Location = new System.Drawing.Point(83, 290);
            this.txtRemarks.MaxLength = 500;
            this.txtRemarks.Multiline = true;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(363, 85);
            this.txtRemarks.TabIndex = 10;
            // 
            // c_Label7
            // 
            this.c_Label7.AutoSize = true;
            this.c_Label7.BackColor = System.Drawing.Color.Transparent;
            this.c_Label7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.c_Label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.c_Label7.Location = new System.Drawing.Point(48, 292);
            this.c_Label7.Name = "c_Label7";
            this.c_Label7.Size = new System.Drawing.Size(29, 12);
            this.c_Label7.TabIndex = 58;
            this.c_Label7.Text = "备注";
            // 
            // txtSuggestion
            // 
            this.txtSuggestion.BackColor = System.Drawing.Color.Yellow;
            this.txtSuggestion.BackgroundColor = System.Drawing.SystemColors.Window;
            this.txtSuggestion.ErrorMessage = "必须输入项目";
            this.txtSuggestion.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSuggestion.HasError = true;
            this.txtSuggestion.IsMustInput = true;
            this.txtSuggestion.Location = new System.Drawing.Point(83, 205);
            this.txtSuggestion.MaxLength = 500;
            this.txtSuggestion.Multiline = true;
            this.txtSuggestion.Name = "txtSuggestion";
            this.txtSuggestion.Size = new System.Drawing.Size(363, 79);
            this.txtSuggestion.TabIndex = 9;
            // 
            // c_Label6
            // 
            this.c_Label6.AutoSize = true;
            this.c_Label6.BackColor = System.Drawing.Color.Transparent;
            this.c_Label6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.c_Label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.c_Label6.IsMustInput = true;
            this.c_Label6.Location = new System.Drawing.Point(24, 207);
            this.c_Label6.Name = "c_Label6";
            this.c_Label6.Size = new System.Drawing.Size(53, 12);
            this.c_Label6.TabIndex = 56;
            this.c_Label6.Text = "部门意见";
            // 
            // txtReason
            // 
            this.txtReason.BackColor = System.Drawing.Color.Yellow;
            this.txtReason.BackgroundColor = System.Drawing.SystemColors.Window;
            this.txtReason.ErrorMessage = "必须输入项目";
            this.txtReason.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtReason.HasError = true;
            this.txtReason.IsMustInput = true;
            this.txtReason.Location = new System.Drawing.Point(83, 120);
            this.txtReason.MaxLength = 500;
            this.txtReason.Multiline = true;
            this.txtReason.Name = "txtReason";
            this.txtReason.Size = new System.Drawing.Size(363, 79);
            this.txtReason.TabIndex = 8;
            // 
            // c_Label5
            // 
            this.c_Label5.AutoSize = true;
            this.c_Label5.BackColor = System.Drawing.Color.Transparent;
            this.c_Label5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.c_Label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.c_Label5.IsMustInput = true;
            this.c_Label5.Location = new System.Drawing.Point(24, 123);
            this.c_Label5.Name = "c_Label5";
            this.c_Label5.Size = new System.Drawing.Size(53, 12);
            this.c_Label5.TabIndex = 54;
            this.c_Label5.Text = "调整原因";
            // 
            // dtpApplicationTime
            // 
            this.dtpApplicationTime.CustomFormat = "yyyy-MM-dd";
            this.dtpApplicationTime.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtpApplicationTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpApplicationTime.Location = new System.Drawing.Point(307, 93);
            this.dtpApplicationTime.Name = "dtpApplicationTime";
            this.dtpApplicationTime.Size = new System.Drawing.Size(139, 21);
            this.dtpApplicationTime.TabIndex = 7;
            // 
            // c_Label8
            // 
            this.c_Label8.AutoSize = true;
            this.c_Label8.BackColor = System.Drawing.Color.Transparent;
            this.c_Label8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.c_Label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.c_Label8.IsMustInput = true;
            this.c_Label8.Location = new System.Drawing.Point(248, 97);
            this.c_Label8.Name = "c_Label8";
            this.c_Label8.Size = new System.Drawing.Size(53, 12);
            this.c_Label8.TabIndex = 52;
            this.c_Label8.Text = "申请日期";
            // 
            // dkUserName
            // 
            this.dkUserName.DataSource = null;
            this.dkUserName.Enabled = true;
            this.dkUserName.IsMustInput = true;
            this.dkUserName.Location = new System.Drawing.Point(25, 12);
            this.dkUserName.Name = "dkUserName";
            this.dkUserName.PurviewType = ((byte)(0));
            this.dkUserName.Size = new System.Drawing.Size(197, 21);
            dkStaffEntity1.AccountID = 0;
            dkStaffEntity1.ExProbationEndDate = new System.DateTime(((long)(0)));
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
            this.dkUserName.StaffEntity = dkStaffEntity1;
            this.dkUserName.TabIndex = 0;
            this.dkUserName.TxtUserBackColor = System.Drawing.SystemColors.Control;
            this.dkUserName.UserCode = "";
            this.dkUserName.UserName = null;
            this.dkUserName.UserRow = null;
            this.dkUserName.WhereCondition = "TP_HR_Staff.StaffStatus = 2 And TP_HR_Staff.ValueFlag = 1";
            this.dkUserName.UserValueChanged += new Brisalin.LANLEVO.PRD.Client.Controls.dkStaffSearchBox.TextBoxChangedHandle(this.dkUserName_UserValueChanged);
            // 
            // dkUserApplicant
            // 
            this.dkUserApplicant.DataSource = null;
            this.dkUserApplicant.Enabled = true;
            this.dkUserApplicant.IsMustInput = true;
            this.dkUserApplicant.Location = new System.Drawing.Point(37, 93);
            this.dkUserApplicant.Name = "dkUserApplicant";
            this.dkUserApplicant.PurviewType = ((byte)(0));
            this.dkUserApplicant.Size = new System.Drawing.Size(185, 21);
            dkStaffEntity2.AccountID = 0;
            dkStaffEntity2.ExProbationEndDate = new System.DateTime(((long)(0)));
            dkStaffEntity2.Jobs = 0;
            dkStaffEntity2.JobsName = null;
            dkStaffEntity2.OPTimeStamp = new System.DateTime(((long)(0)));
            dkStaffEntity2.OrganizationID = 0;
            dkStaffEntity2.OrganizationName = null;
            dkStaffEntity2.Post = 0;
            dkStaffEntity2.PostName = null;
            dkStaffEntity2.StaffCode = null;
            dkStaffEntity2.StaffID = 0;
            dkStaffEntity2.StaffName = null;
            dkStaffEntity2.StaffStatus = 0;
            dkStaffEntity2.UserCode = null;
            dkStaffEntity2.UserID = 0;
            dkStaffEntity2.UserName = null;
            dkStaffEntity2.ValueFlag = false;
            this.dkUserApplicant.StaffEntity = dkStaffEntity2;
            this.dkUserApplicant.TabIndex = 6;
            this.dkUserApplicant.Title = "申请人";
            this.dkUserApplicant.TxtUserBackColor = System.Drawing.SystemColors.Control;
            this.dkUserApplicant.UserCode = "";
            this.dkUserApplicant.UserName = null;
            this.dkUserApplicant.UserRow = null;
            this.dkUserApplicant.WhereCondition = "TP_HR_Staff.StaffStatus = 2 And TP_HR_Staff.ValueFlag = 1";
            // 
            // F_HR_0602
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(457, 435);
            this.Controls.Add(this.dkUserApplicant);
            this.Controls.Add(this.dkUserName);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.c_Label7);
            this.Controls.Add(this.txtSuggestion);
            this.Controls.Add(this.c_Label6);
            this.Controls.Add(this.txtReason);
            this.Controls.Add(this.c_Label5);
            this.Controls.Add(this.dtpApplicationTime);
            this.Controls.Add(this.c_Label8);
            this.Controls.Add(this.txt_OriginalPost);
            this.Controls.Add(this.dkPostName);
            this.Controls.Add(this.c_Label4);
            this.Controls.Add(this.txtJobs);
            this.Controls.Add(this.c_Label3);
            this.Controls.Add(this.txtOrganizationID);
            this.Controls.Add(this.c_Label2);
            this.Controls.Add(this.txtStaffCode);
            this.Controls.Add(this.c_Label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IsSaveFormSize = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_HR_0602";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusSizingGrip = false;
            this.Text = "F_HR_0602";
            this.Load += new System.EventHandler(this.F_HR_0602_Load);
            this.Controls.SetChildIndex(this.c_Label1, 0);
            this.Controls.SetChildIndex(this.txtStaffCode, 0);
            this.Controls.SetChildIndex(this.c_Label2, 0);
            this.Controls.SetChildIndex(this.txtOrganizationID, 0);
            this.Controls.SetChildIndex(this.c_Label3, 0);
            this.Controls.SetChildIndex(this.txtJobs, 0);
            this.Controls.SetChildIndex(this.c_Label4, 0);
            this.Controls.SetChildIndex(this.dkPostName, 0);
            this.Controls.SetChildIndex(this.txt_OriginalPost, 0);
            this.Controls.SetChildIndex(this.c_Label8, 0);
            this.Controls.SetChildIndex(this.dtpApplicationTime, 0);
            this.Controls.SetChildIndex(this.c_Label5, 0);
            this.Controls.SetChildIndex(this.txtReason, 0);
            this.Controls.SetChildIndex(this.c_Label6, 0);
            this.Controls.SetChildIndex(this.txtSuggestion, 0);
            this.Controls.SetChildIndex(this.c_Label7, 0);
            this.Controls.SetChildIndex(this.txtRemarks, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.dkUserName, 0);
            this.Controls.SetChildIndex(this.dkUserApplicant, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Created in InitializeComponent. dkUserName and dkUserApplicant are staff pickers whose
        /// WhereCondition the Load handler replaces, and dkPostName supplies the PostID used as the
        /// target post.
        /// </summary>
        private C_TextBox txtJobs;
        private C_Label c_Label3;
        private C_TextBox txtOrganizationID;
        private C_Label c_Label2;
        private C_TextBox txtStaffCode;
        private C_Label c_Label1;
        private C_Label c_Label4;
        private Client.Controls.dkPostSearchBox dkPostName;
        private C_TextBox txt_OriginalPost;
        private C_Button btnCancel;
        private C_Button btnSave;
        private C_TextBox txtRemarks;
        private C_Label c_Label7;
        private C_TextBox txtSuggestion;
        private C_Label c_Label6;
        private C_TextBox txtReason;
        private C_Label c_Label5;
        private C_DateTimePicker dtpApplicationTime;
        private C_Label c_Label8;
        private Client.Controls.dkStaffSearchBox dkUserName;
        private Client.Controls.dkStaffSearchBox dkUserApplicant;
        #endregion
    }
}
