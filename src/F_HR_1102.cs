/*
 * Lets a user create or edit one staff reward-or-punishment record in a dialog, with the FormMode
 * passed to the constructor choosing which. The constructor stores the mode and sets the title.
 * Load fills both combo boxes and applies form permissions; in Edit mode it also fetches the
 * record through the HR service and copies its first row into the inputs. Save validates the
 * inputs, builds an HRAdminRAPEntity from them and the stored timestamp, and sends it to one
 * service method with an Add or Edit flag. Each successful save adds the returned ID to
 * StaffIDList, which decides whether closing reports OK or Cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.ApplicationManager;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.Controls;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using FormMode = Brisalin.LANLEVO.PRD.Basics.BaseResources.Constant.FormMode;
using ApprovalStatus = Brisalin.LANLEVO.PRD.Basics.BaseResources.Constant.ApprovalStatus;
using ValueFlag = Brisalin.LANLEVO.PRD.Basics.BaseResources.Constant.ValueFlag;
using Application = System.Windows.Forms.Application;

namespace Brisalin.LANLEVO.PRD.Client.HRModule
{
    /// <summary>
    /// 行政奖惩
    /// </summary>
    public class F_HR_1102 : FormBase
    {
        #region 字段定义

        /// <summary>
        /// Set once in the constructor. Add and Edit are the only values the code acts on, and they
        /// switch the title, the staff picker, the Load branch and the save flag.
        /// </summary>
        private FormMode _editStatus;
        /// <summary>
        /// The record ID passed in. It is copied into every saved entity as RAPID, and in Edit mode
        /// it is the single ID the load query asks for.
        /// </summary>
        private int _staffRAPID = 0;
        /// <summary>
        /// Row timestamp read at load in Edit mode and sent back on save. It stays null in Add
        /// mode, so the entity's OPTimeStamp keeps its default.
        /// </summary>
        private DateTime? _oPTimeStamp;
        /// <summary>
        /// IDs returned by successful saves, in order. Any entry makes closing report OK.
        /// </summary>
        private List<int> _staffIDList = new List<int>();

        #endregion

        #region 属性

        /// <summary>
        /// Lets the caller read the saved IDs after the dialog closes. The setter replaces the list
        /// that btnSave_Click appends to.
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
        /// <param name="editStatus">新建,修改</param>
        /// <param name="pRapID">奖惩ID</param>
        public F_HR_1102(FormMode editStatus,
                         int pRapID)
        {
            // Must run first because it creates the controls the next lines use. The picker filter
            // it sets is overwritten right after, so only the constructor's WhereCondition
            // applies.
            InitializeComponent();

            // The mode is stored before SetFromTitleInfo runs, because that method branches on it.
            _editStatus = editStatus;
            _staffRAPID = pRapID;

            // 员工姓名 
            dkUserName.WhereCondition = "(StaffStatus = 1 Or StaffStatus = 2) AND ValueFlag = 1";

            // Starts the amount at zero, which passes IsInputValid's non-empty check and is saved
            // as 0.0 if left unchanged.
            txtRAPAmount.Text = "0";

            //添加窗体标题
            SetFromTitleInfo();
        }

        #endregion

        #region -- 事件区 -------------------------------------------------------------------

        /// <summary>
        /// 窗体Load事件
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">事件参数</param>
        private void F_HR_1102_Load(object sender, EventArgs e)
        {
            // Any exception from binding, the service calls or the conversions below goes to
            // ExceptionManager, and the form stays open with whatever was filled in so far.
            try
            {
                //奖惩类型
                comRAPType.DataSource = GetRAPTypeInfo();
                // These names are columns of GetRAPTypeInfo's table, so SelectedValue is the
                // string "1" or "-1".
                comRAPType.DisplayMember = "TypeName";
                comRAPType.ValueMember = "TypeID";

                //行政处理类型
                comAdministrationType.DataSource = DataDictionaryInfo();
                // The data dictionary table must supply DictionaryValue and DictionaryID columns
                // for this binding.
                comAdministrationType.DisplayMember = "DictionaryValue";
                comAdministrationType.ValueMember = "DictionaryID";

                // 专用权限授权
                FormPermissionManager.FormPermissionControl(this.Name, this, LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData, LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);

                //修改界面赋值
                if (_editStatus == FormMode.Edit)
                {
                    // DoAsync runs the query and its result is cast back to DataSet. Only the
                    // first row of the first table is read.
                    DataSet dsData = (DataSet)DoAsync(GetDataGridViewInfo);

                    // If an edit finds no row, the else branch locks every input and Save, so
                    // nothing can be saved against that ID.
                    if (dsData != null && dsData.Tables.Count > 0 && dsData.Tables[0].Rows.Count > 0)
                    {
                        //员工姓名  
                        dkUserName.UserID = Convert.ToInt32(dsData.Tables[0].Rows[0]["StaffID"]);
                        // Text columns are trimmed so the picker shows values without padding.
                        dkUserName.UserCode = dsData.Tables[0].Rows[0]["StaffCode"].ToString().Trim();
                        dkUserName.UserName = dsData.Tables[0].Rows[0]["StaffName"].ToString().Trim();
                        //奖惩类型
                        string RAPType = dsData.Tables[0].Rows[0]["RAPType"].ToString().Trim();
                        if (!string.IsNullOrEmpty(RAPType))
                        {
                            // The selection changes only when the stored text exactly equals a
                            // TypeID, "1" or "-1". A blank value keeps the selection the binding
                            // made.
                            comRAPType.SelectedValue = RAPType;
                        }
                        //奖惩日期
                        string RAPDate = dsData.Tables[0].Rows[0]["RAPDate"].ToString().Trim();
                        if (!string.IsNullOrEmpty(RAPDate))
                        {
                            // A blank date keeps the picker's current value instead of converting
                            // an empty string.
                            dtpRAPDate.Value = Convert.ToDateTime(RAPDate);
                        }
                        //奖惩金额
                        txtRAPAmount.Text = dsData.Tables[0].Rows[0]["RAPAmount"].ToString().Trim();
                        //奖惩原因
                        txtReason.Text = dsData.Tables[0].Rows[0]["Reason"].ToString().Trim();
                        //行政处理类型
                        string AdministrationType = dsData.Tables[0].Rows[0]["AdministrationType"].ToString().Trim();
                        if (!string.IsNullOrEmpty(AdministrationType))
                        {
                            comAdministrationType.SelectedValue = AdministrationType;
                        }
                        //备注
                        txtRemarks.Text = dsData.Tables[0].Rows[0]["Remarks"].ToString().Trim();
                        // Kept for the save request. Edits compare against it on the service side,
                        // and -2 is the concurrency branch in btnSave_Click.
                        _oPTimeStamp = Convert.ToDateTime(dsData.Tables[0].Rows[0]["OPTIMESTAMP"]);

                        // Compared as text against the numeric value of UnApproved converted to a
                        // string.
                        string strAuditStatus = dsData.Tables[0].Rows[0]["AUDITSTATUS"].ToString();
                        // Any audit status other than UnApproved means the record is already in the
                        // approval flow, so every input and Save are locked and the dialog becomes
                        // read-only.
                        if (!((Int32)ApprovalStatus.UnApproved).ToString().Equals(strAuditStatus))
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
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name,
                                                      this.Text, ex);
            }
        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">事件参数</param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Validation must come first. SetStaffRecordEntity reads UserID.Value, which
                // depends on the null check in IsInputValid.
                if (IsInputValid())
                {
                    // Built before DoAsync, so the lambda captures only the finished entity and
                    // reads no controls.
                    HRAdminRAPEntity tempRecord = SetStaffRecordEntity();

                    // Both modes call the same service method, and only the WCFConstant mode
                    // argument differs.
                    HRResultEntity resultInfo = (HRResultEntity)this.DoAsync(() =>
                        {
                            if (_editStatus == FormMode.Add)
                            {
                                return WCF.Proxys.HRModuleProxy.Service.SaveStaffAdminRAPInfo(tempRecord,
                                                                                           WCFConstant.FormMode.Add);
                            }
                            else if (_editStatus == FormMode.Edit)
                            {
                                return WCF.Proxys.HRModuleProxy.Service.SaveStaffAdminRAPInfo(tempRecord,
                                                                                           WCFConstant.FormMode.Edit);
                            }
                            else
                                return 0;
                        });

                    // A positive status means success. -1 and -2 get their own warnings, and zero
                    // or any other value gets the generic failure message.
                    if (resultInfo.OperateStatus > 0)
                    {
                        // The returned HRStaffID is recorded before the mode branch, so saves in
                        // both Add and Edit count toward an OK close.
                        MessageBox.Show(String.Format(Messages.MSG_CMN_I001, "行政奖惩", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);

                        //添加ID
                        _staffIDList.Add(resultInfo.HRStaffID);

                        if (_editStatus == FormMode.Add)
                        {
                            // Add mode clears the inputs and keeps the dialog open for the next
                            // record. The timestamp stays null, so each further save is also a
                            // create.
                            InitializationForm();
                        }
                        else
                        {
                            // Reusing the close handler sets DialogResult to OK, because the list
                            // now has an entry. On a form shown with ShowDialog, that closes it.
                            btnCancel_Click(sender, e);
                        }
                    }
                    else if (resultInfo.OperateStatus == -1)
                    {
                        MessageBox.Show(String.Format(Messages.MSG_HR_W003, "行政奖惩"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    //并发错误
                    else if (resultInfo.OperateStatus == -2)
                    {
                        MessageBox.Show(Messages.MSG_CMN_W012, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        MessageBox.Show(String.Format(Messages.MSG_CMN_W001, "行政奖惩", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">事件参数</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The designer gives btnCancel DialogResult.Cancel and makes it the form's
            // CancelButton, so Escape runs this handler too. The handler overrides the result to
            // OK once any save has succeeded. For example, after two adds StaffIDList holds two
            // IDs and the caller sees OK.
            if (_staffIDList != null && _staffIDList.Count > 0)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
            }            
        }
        #endregion

        #region -- 方法区 -------------------------------------------------------------------

        /// <summary>
        /// 添加窗体标题
        /// </summary>
        private void SetFromTitleInfo()
        {
            //添加窗体标题
            if (_editStatus == FormMode.Add)
            {
                // Add mode opens the staff picker, clears the timestamp and defaults the date to
                // now.
                this.Text = FormTitles.F_HR_1102_ADD;
                dkUserName.Enabled = true;

                _oPTimeStamp = null;
                dtpRAPDate.Value = DateTime.Now;
            }
            else if (_editStatus == FormMode.Edit)
            {
                this.Text = FormTitles.F_HR_1102_EDIT;
                // The staff picker is locked on edit, so a saved record keeps the StaffID it was
                // loaded with.
                dkUserName.Enabled = false;
            }

            // Button captions come from shared resources and replace the designer's text.
            btnSave.Text = ButtonText.BTN_SAVE;
            btnCancel.Text = ButtonText.BTN_CLOSE;
        }
        /// <summary>
        /// 奖惩类型
        /// </summary>
        /// <returns></returns>
        private DataTable GetRAPTypeInfo()
        {
            // Built in memory rather than loaded. TypeID is stored as the strings "1" and "-1",
            // which SetStaffRecordEntity converts to 1.0 and -1.0.
            DataTable dtInfo = new DataTable();
            dtInfo.Columns.Add("TypeID");
            dtInfo.Columns.Add("TypeName");
            
            DataRow dr = dtInfo.NewRow();
            dr["TypeID"]  ="1";
            dr["TypeName"] = "奖励";
            dtInfo.Rows.Add(dr);

            dr = dtInfo.NewRow();
            dr["TypeID"] = "-1";
            dr["TypeName"] = "惩罚";
            dtInfo.Rows.Add(dr);

            return dtInfo;
        }
        /// <summary>
        /// 数据字典集合
        /// </summary>
        /// <returns></returns>
        public DataTable DataDictionaryInfo()
        {
            // Called from Load. The service result is cast to DataTable, so any other return type
            // throws here.
            return (DataTable)DoAsync(() => WCF.Proxys.CommonModuleProxy.Service.GetDataDictionaryByType(Basics.BaseResources.Constant.ASE_ASE001));
        }
        /// <summary>
        /// 获取行政奖惩信息
        /// </summary>
        /// <returns>行政奖惩信息</returns>
        private DataSet GetDataGridViewInfo()
        {
            // Limits the search to valid rows with the single ID in IDList.
            var tempRecord = new SearchAdminRAPEntity();
            tempRecord.ValueFlag = ((Int32)ValueFlag.Valid).ToString();
            tempRecord.IDList = new int[] { _staffRAPID };

            return (DataSet)WCF.Proxys.HRModuleProxy.Service.SearcStaffAdminRAPInfo(tempRecord);
        }

        /// <summary>
        /// 不可编辑状态
        /// </summary>
        private void SetControlEnable()
        {
            // Disables every input and Save. Close stays enabled, so the dialog can still be
            // dismissed.
            dkUserName.Enabled = false;
            comRAPType.Enabled = false;
            dtpRAPDate.Enabled =false;
            txtRAPAmount.Enabled = false;
            txtReason.Enabled = false;
            comAdministrationType.Enabled = false;
            txtRemarks.Enabled = false;
            btnSave.Enabled = false;
        }
        /// <summary>
        /// 输入内容确定是否合法
        /// </summary>
        /// <returns>输入内容</returns>
        private bool IsInputValid()
        {
            // Checks run in order and stop at the first empty field, which gets one warning and
            // the focus. The two combo boxes are not checked.
            if (dkUserName.UserID == null)
            {
                MessageBox.Show(String.Format(Messages.MSG_CMN_W005, "员工姓名"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dkUserName.Focus();
                return false;
            }
            // Only emptiness is checked here. The control limits the value to 0–999, and
            // SetStaffRecordEntity converts the text to double.
            if (string.IsNullOrEmpty(txtRAPAmount.Text))
            {
                MessageBox.Show(String.Format(Messages.MSG_CMN_W005, "奖惩金额"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtRAPAmount.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(txtReason.Text))
            {
                MessageBox.Show(String.Format(Messages.MSG_CMN_W005, "奖惩原因"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtReason.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 行政奖惩信息
        /// </summary>
        private HRAdminRAPEntity SetStaffRecordEntity()
        {
            var tempRecord = new HRAdminRAPEntity();
            // RAPID is the constructor's ID in both modes.
            tempRecord.RAPID = _staffRAPID;
            tempRecord.StaffID = dkUserName.UserID.Value;
            // Gives 1.0 for the first type row and -1.0 for the second.
            tempRecord.RAPType = Convert.ToDouble(comRAPType.SelectedValue);
            tempRecord.Reason = txtReason.Text;
            // The picker shows only the date, but when Value came from DateTime.Now it still
            // carries the current time, and that full value is sent.
            tempRecord.RAPDate = dtpRAPDate.Value;
            tempRecord.RAPAmount = Convert.ToDouble(txtRAPAmount.Text);
            // SelectedValue is null when the dictionary returned no rows, and AdministrationType
            // then keeps the entity default.
            if (comAdministrationType.SelectedValue != null)
            {
                tempRecord.AdministrationType = Convert.ToInt32(comAdministrationType.SelectedValue);
            }
            tempRecord.Remarks = txtRemarks.Text;
            // Every save, including an edit, sends the audit status back as UnApproved, so a saved
            // record remains editable in this form.
            tempRecord.AuditStatus = ((Int32)ApprovalStatus.UnApproved);
            tempRecord.ValueFlag = ((Int32)ValueFlag.Valid);
            // Only Edit mode loads a timestamp, so only edits send one.
            if (_oPTimeStamp.HasValue)
            {
                tempRecord.OPTimeStamp = _oPTimeStamp.Value;
            }
            return tempRecord;
        }
        /// <summary>
        /// 初始化窗体
        /// </summary>
        private void InitializationForm()
        {
            // Clears the picker's identity fields and its entity, so a new record is blocked by
            // IsInputValid until a staff member is chosen again.
            dkUserName.UserID = null;
            dkUserName.UserCode = string.Empty;
            dkUserName.UserName = string.Empty;
            dkUserName.StaffEntity = null;

            // Index 0 is the "1" row from GetRAPTypeInfo.
            comRAPType.SelectedIndex = 0;
            dtpRAPDate.Value = DateTime.Now;
            txtRAPAmount.Text = "0";
            txtReason.Text = string.Empty;
            // The guard skips resetting when the list has no selection, because setting index 0 on
            // an empty list throws.
            if(comAdministrationType.SelectedValue!=null)
            {
                comAdministrationType.SelectedIndex = 0;
            }
            txtRemarks.Text = string.Empty;
        }
        #endregion

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Holds designer components and is disposed in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private dkStaffSearchBox dkUserName;
        private C_Button btnCancel;
        private C_Button btnSave;
        private C_ComboBox comAdministrationType;
        private C_ComboBox comRAPType;
        private C_Label c_Label1;
        private C_Label lblStaffCode;
        private C_Label c_Label2;
        private C_DateTimePicker dtpRAPDate;
        private C_Label c_Label3;
        private C_TXT_Digital txtRAPAmount;
        private C_Label c_Label4;
        private C_TextBox txtReason;
        private C_Label c_Label5;
        private C_TextBox txtRemarks;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The WhereCondition set here is replaced in the constructor,
        /// txtRAPAmount is limited to 0–999 with negatives disallowed, and txtReason accepts at
        /// most 500 characters.
        /// </summary>
        private void InitializeComponent()
        {
            DKStaffEntity dkStaffEntity1 = new DKStaffEntity();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_HR_1102));
            this.dkUserName = new dkStaffSearchBox();
            this.btnCancel = new C_Button();
            this.btnSave = new C_Button();
            this.comAdministrationType = new C_ComboBox();
            this.comRAPType = new C_ComboBox();
            this.c_Label1 = new C_Label();
            this.lblStaffCode = new C_Label();
            this.c_Label2 = new C_Label();
            this.dtpRAPDate = new C_DateTimePicker();
            this.c_Label3 = new C_Label();
            this.txtRAPAmount = new C_TXT_Digital();
            this.c_Label4 = new C_Label();
            this.txtReason = new C_TextBox();
            this.c_Label5 = new C_Label();
            this.txtRemarks = new C_TextBox();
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
            this.dkUserName.Size = new System.Drawing.Size(205, 21);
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
            this.dkUserName.WhereCondition = "StaffStatus = 2 And ValueFlag = 1";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(349, 254);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 30);
            this.btnCancel.TabIndex = 14;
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
            this.btnSave.Location = new System.Drawing.Point(258, 254);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 30);
            this.btnSave.TabIndex = 13;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // comAdministrationType
            // 
            this.comAdministrationType.BackgroundColor = System.Drawing.SystemColors.Window;
            this.comAdministrationType.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comAdministrationType.FormattingEnabled = true;
            this.comAdministrationType.Location = new System.Drawing.Point(70, 147);
            this.comAdministrationType.Name = "comAdministrationType";
            this.comAdministrationType.Size = new System.Drawing.Size(147, 20);
            this.comAdministrationType.TabIndex = 10;
            // 
            // comRAPType
            // 
            this.comRAPType.BackgroundColor = System.Drawing.SystemColors.Window;
            this.comRAPType.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comRAPType.FormattingEnabled = true;
            this.comRAPType.Location = new System.Drawing.Point(287, 12);
            this.comRAPType.Name = "comRAPType";
            this.comRAPType.Size = new System.Drawing.Size(147, 20);
            this.comRAPType.TabIndex = 2;
            // 
            // c_Label1
            // 
            this.c_Label1.AutoSize = true;
            this.c_Label1.BackColor = System.Drawing.Color.Transparent;
            this.c_Label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.c_Label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.c_Label1.IsMustInput = true;
            this.c_Label1.Location = new System.Drawing.Point(10, 150);
            this.c_Label1.Name = "c_Label1";
            this.c_Label1.Size = new System.Drawing.Size(53, 12);
            this.c_Label1.TabIndex = 9;
            this.c_Label1.Text = "考核类别";
            // 
            // lblStaffCode
            // 
            this.lblStaffCode.AutoSize = true;
            this.lblStaffCode.BackColor = System.Drawing.Color.Transparent;
            this.lblStaffCode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblStaffCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.lblStaffCode.IsMustInput = true;
            this.lblStaffCode.Location = new System.Drawing.Point(228, 16);
            this.lblStaffCode.Name = "lblStaffCode";
            this.lblStaffCode.Size = new System.Drawing.Size(53, 12);
            this.lblStaffCode.TabIndex = 1;
            this.lblStaffCode.Text = "奖惩类型";
            // 
            // c_Label2
            // 
            this.c_Label2.AutoSize = true;
            this.c_Label2.BackColor = System.Drawing.Color.Transparent;
            this.c_Label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.c_Label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.c_Label2.IsMustInput = true;
            this.c_Label2.Location = new System.Drawing.Point(11, 43);
            this.c_Label2.Name = "c_Label2";
            this.c_Label2.Size = new System.Drawing.Size(53, 12);
            this.c_Label2.TabIndex = 3;
            this.c_Label2.Text = "奖惩日期";
            // 
            // dtpRAPDate
            // 
            this.dtpRAPDate.CustomFormat = "yyyy-MM-dd";
            this.dtpRAPDate.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtpRAPDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRAPDate.Location = new System.Drawing.Point(71, 39);
            this.dtpRAPDate.Name = "dtpRAPDate";
            this.dtpRAPDate.Size = new System.Drawing.Size(146, 21);
            this.dtpRAPDate.TabIndex = 4;
            // 
            // c_Label3
            // 
            this.c_Label3.AutoSize = true;
            this.c_Label3.BackColor = System.Drawing.Color.Transparent;
            this.c_Label3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.c_Label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.c_Label3.IsMustInput = true;
            this.c_Label3.Location = new System.Drawing.Point(227, 43);
            this.c_Label3.Name = "c_Label3";
            this.c_Label3.Size = new System.Drawing.Size(53, 12);
            this.c_Label3.TabIndex = 5;
            this.c_Label3.Text = "奖惩金额";
            // 
            // txtRAPAmount
            // 
            this.txtRAPAmount.AllowNegative = false;
            this.txtRAPAmount.BackColor = System.Drawing.Color.Yellow;
            this.txtRAPAmount.BackgroundColor = System.Drawing.SystemColors.Window;
            this.txtRAPAmount.ErrorMessage = "必须输入项目";
            this.txtRAPAmount.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRAPAmount.HasError = true;
            this.txtRAPAmount.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtRAPAmount.IsMustInput = true;
            this.txtRAPAmount.Location = new System.Drawing.Point(287, 39);
            this.txtRAPAmount.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.txtRAPAmount.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtRAPAmount.Name = "txtRAPAmount";
            this.txtRAPAmount.Number = new System.Drawing.Point(6, 2);
            this.txtRAPAmount.Size = new System.Drawing.Size(147, 21);
            this.txtRAPAmount.TabIndex = 6;
            this.txtRAPAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // c_Label4
            // 
            this.c_Label4.AutoSize = true;
            this.c_Label4.BackColor = System.Drawing.Color.Transparent;
            this.c_Label4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.c_Label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.c_Label4.IsMustInput = true;
            this.c_Label4.Location = new System.Drawing.Point(11, 66);
            this.c_Label4.Name = "c_Label4";
            this.c_Label4.Size = new System.Drawing.Size(53, 12);
            this.c_Label4.TabIndex = 7;
            this.c_Label4.Text = "奖惩原因";
            // 
            // txtReason
            // 
            this.txtReason.BackColor = System.Drawing.Color.Yellow;
            this.txtReason.BackgroundColor = System.Drawing.SystemColors.Window;
            this.txtReason.ErrorMessage = "必须输入项目";
            this.txtReason.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtReason.HasError = true;
            this.txtReason.IsMustInput = true;
            this.txtReason.Location = new System.Drawing.Point(70, 66);
            this.txtReason.MaxLength = 500;
            this.txtReason.Multiline = true;
            this.txtReason.Name = "txtReason";
            this.txtReason.Size = new System.Drawing.Size(364, 75);
            this.txtReason.TabIndex = 8;
            // 
            // c_Label5
            // 
            this.c_Label5.AutoSize = true;
            this.c_Label5.BackColor = System.Drawing.Color.Transparent;
            this.c_Label5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.c_Label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.c_Label5.Location = new System.Drawing.Point(34, 176);
            this.c_Label5.Name = "c_Label5";
            this.c_Label5.Size = new System.Drawing.Size(29, 12);
            this.c_Label5.TabIndex = 11;
            this.c_Label5.Text = "备注";
            // 
            // txtRemarks
            // 
            this.txtRemarks.BackColor = System.Drawing.SystemColors.Window;
            this.txtRemarks.BackgroundColor = System.Drawing.SystemColors.Window;
            this.txtRemarks.ErrorMessage = "";
            this.txtRemarks.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRemarks.Location = new System.Drawing.Point(70, 173);
            this.txtRemarks.Multiline = true;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(364, 75);
            this.txtRemarks.TabIndex = 12;
            // 
            // F_HR_1102
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(447, 311);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.c_Label5);
            this.Controls.Add(this.txtReason);
            this.Controls.Add(this.c_Label4);
            this.Controls.Add(this.txtRAPAmount);
            this.Controls.Add(this.c_Label3);
            this.Controls.Add(this.dtpRAPDate);
            this.Controls.Add(this.c_Label2);
            this.Controls.Add(this.comAdministrationType);
            this.Controls.Add(this.comRAPType);
            this.Controls.Add(this.c_Label1);
            this.Controls.Add(this.lblStaffCode);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.dkUserName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IsSaveFormSize = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_HR_1102";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusSizingGrip = false;
            this.Text = "F_HR_1102";
            this.Load += new System.EventHandler(this.F_HR_1102_Load);
            this.Controls.SetChildIndex(this.dkUserName, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblStaffCode, 0);
            this.Controls.SetChildIndex(this.c_Label1, 0);
            this.Controls.SetChildIndex(this.comRAPType, 0);
            this.Controls.SetChildIndex(this.comAdministrationType, 0);
            this.Controls.SetChildIndex(this.c_Label2, 0);
            this.Controls.SetChildIndex(this.dtpRAPDate, 0);
            this.Controls.SetChildIndex(this.c_Label3, 0);
            this.Controls.SetChildIndex(this.txtRAPAmount, 0);
            this.Controls.SetChildIndex(this.c_Label4, 0);
            this.Controls.SetChildIndex(this.txtReason, 0);
            this.Controls.SetChildIndex(this.c_Label5, 0);
            this.Controls.SetChildIndex(this.txtRemarks, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
