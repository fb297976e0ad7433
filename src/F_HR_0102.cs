/*
 * Edits one staff record in either Add or Edit mode. The constructor fills the gender, marital,
 * ethnic-group and education lists from cached system parameters. On load, the form fills the job
 * and post lists; in Edit mode it also copies the row for StaffID into the controls, then shows
 * that staff member's stored photo. Save validates the controls and builds a StaffEntity from
 * them. It encodes the current picture as JPEG and sends both to the add or edit service. Each ID
 * returned by a successful save goes into StaffIDList, and Cancel reports OK whenever that list is
 * non-empty. Callers set StaffID before the form is shown, because Load reads it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using static Brisalin.LANLEVO.PRD.Basics.BaseResources.Constant;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using System.Collections.Generic;
using System.IO;
using System.Drawing.Imaging;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using System.Reflection;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Client.HRModule
{
    /// <summary>
    /// 员工标准档案编辑窗口
    /// </summary>
    public partial class F_HR_0102 : FormBase
    {

        #region 全局变量声明
        /// <summary>
        /// Key of the record being shown. GetRowData and GetImageByStaffId read it through StaffID,
        /// and Edit-mode saves copy it into the entity.
        /// </summary>
        private int _staffID;
        /// <summary>
        /// Built by SetStaffEntity in btnSave_Click just before DoAsync runs AddStaffInfo or
        /// EditStaffInfo, which read it rather than taking a parameter.
        /// </summary>
        private StaffEntity _staffEntity;
        /// <summary>
        /// Each successful save appends the ID the service returns, with no duplicate check.
        /// btnCancel_Click only tests whether the list is non-empty.
        /// </summary>
        private List<int> _staffIDList = new List<int>();
        /// <summary>
        /// Set only by the FormMode constructor; with the parameterless constructor it keeps its
        /// default enum value.
        /// </summary>
        private FormMode _editStatus;
        /// <summary>
        /// Filled in Load from the row's OPTimeStamp and sent back on the entity when an edit is
        /// saved.
        /// </summary>
        private DateTime _optimestamp;
        List<byte[]> _PicByte = new List<byte[]>();
        /// <summary>
        /// Thumbnail JPEG bytes appended by GetThumbnail and turned back into images by BindImg.
        /// </summary>
        List<byte[]> _smallByte = new List<byte[]>();
        /// <summary>
        /// Photo rows read in Load are appended here by BindByteImage, one entity per row.
        /// </summary>
        List<StaffPhotoEntity> _imgList = new List<StaffPhotoEntity>();
        List<StaffPhotoEntity> _updateImgList = new List<StaffPhotoEntity>();
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public F_HR_0102()
        {
            // Builds only the designer layout; no lookup data is loaded and no mode is set.
            InitializeComponent();
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public F_HR_0102(FormMode frmStatus)
        {
            InitializeComponent();
            _editStatus = frmStatus;
            // Add and Edit each get their own title. Any other FormMode value keeps the designer
            // title and leaves the staff code editable.
            if (frmStatus == FormMode.Add)
            {
                this.Text = FormTitles.F_HR_0102_ADD;             
            }
            else if (frmStatus == FormMode.Edit)
            {
                this.Text = FormTitles.F_HR_0102_EDIT;
                // The staff code is locked in Edit mode; Load disables it again after filling it
                // in.
                txtStaffCode.Enabled = false;
            }
            // Button captions are replaced with the shared ButtonText resources, overriding the
            // designer texts.
            btnSave.Text = ButtonText.BTN_SAVE;
            btnCancel.Text = ButtonText.BTN_CLOSE;

            btnUpload.Text = ButtonText.BTN_UPLOAD;
            btnDelete.Text = ButtonText.BTN_DELETE;

            // The result of DoAsync is cast to DataTable. GetSystemParameterByName reports
            // failures itself and returns null, so a failed lookup leaves the list with a null
            // DataSource.
            System.Data.DataTable dtGender = (DataTable)DoAsync(new BaseAsyncMethod(GetSystemParameterByName));
           
                // Display and value column names are set before DataSource so the binding uses
                // them when the table attaches.
                dropGender.DisplayMember = "GenderName";
                dropGender.ValueMember = "GenderCode";
                dropGender.DataSource = dtGender;
           
             // These column names are lower case and must match the cached marital-status table's
             // columns exactly.
             System.Data.DataTable dtMaritalStatus = (DataTable)DoAsync(new BaseAsyncMethod(GetSystemParameterByNameMaritalStatu));
            
                dropMaritalStatus.DisplayMember = "maritalstatusname";
                dropMaritalStatus.ValueMember = "maritalstatusid";
                dropMaritalStatus.DataSource = dtMaritalStatus;
           
            // Same pattern for the ethnic-group list; a null table from a failed lookup is bound
            // as is.
            System.Data.DataTable dtNational =(DataTable)DoAsync(new BaseAsyncMethod(GetSystemParameterByNameNational));
            

                dropNational.DisplayMember = "nationalname";
                dropNational.ValueMember = "nationalid";
                dropNational.DataSource = dtNational;
    
       
            // Same pattern for the education list, ordered by displayno like the other three
            // cached lookups.
            System.Data.DataTable dtEducational =(DataTable)DoAsync(new BaseAsyncMethod(GetSystemParameterByNameEducational));
           
                dropEducational.DisplayMember = "educationalname";
                dropEducational.ValueMember = "educationalid";
                dropEducational.DataSource = dtEducational;
           
        }

        #endregion

        #region 共有属性

        /// <summary>
        /// 员工ID
        /// </summary>
        /// <value></value>
        public int StaffID
        {
            // Set by the caller before Load runs; Load passes it to both the row and photo
            // lookups.
            get { return _staffID; }
            set { _staffID = value; }
        }
        /// <summary>
        /// 员工IDList
        /// </summary>
        /// <value></value>
        public List<int> StaffIDList
        {
            // The setter replaces the list object, so a caller that supplies its own list sees the
            // IDs this form appends to it.
            get { return _staffIDList; }
            set { _staffIDList = value; }
        }

        /// <summary>
        /// 时间戳
        /// </summary>
        /// <value></value>
        public DateTime PTimeStamp
        {
            // Overwritten in Load from the fetched row, then copied onto the entity when an edit
            // is saved.
            get { return _optimestamp; }
            set { _optimestamp = value; }
        }

        #endregion

        #region 窗体事件

        #region Save

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Stops at the first missing required field, which CheckInputValidity has already
                // focused.
                if (!this.CheckInputValidity())//内容非空的检查
                {
                    return;
                }
                // The entity is built once before the mode branch; the Edit branch then adds the
                // ID and timestamp to it.
                _staffEntity = this.SetStaffEntity();//实体添加

                #region 新建&保存

                #region 新建&保存

                if (_editStatus == FormMode.Add)//新建
                {
                    HRResultEntity hrResult;
                    // CheckInputValidity has already rejected an empty code, so this duplicate
                    // check runs on every Add.
                    if (txtStaffCode.Text.Trim() != string.Empty)
                    {
                        DataSet ds = (DataSet)DoAsync(new BaseAsyncMethod(IsExistsStaffCode));
                        // Any row in the first returned table means the code is taken; the user is
                        // warned and focus returns to the code box.
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            MessageBox.Show(string.Format(Messages.MSG_CMN_W011, this.txtStaffCode.Text.Trim(), "员工编码"), this.Text,
                                   MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtStaffCode.Focus();
                            return;
                        }
                    }
                    // Both buttons stay disabled while the service call runs, so the user cannot
                    // resubmit or close mid-save. The catch block re-enables them if the call
                    // throws.
                    btnSave.Enabled = false;
                    this.btnCancel.Enabled = false;
                    hrResult = (HRResultEntity)DoAsync(new BaseAsyncMethod(AddStaffInfo));
                    btnSave.Enabled = true;
                    this.btnCancel.Enabled = true;
                    // A positive OperateStatus means success. -3 shows the W012 message, and any
                    // other value shows the generic W001 warning.
                    if (hrResult.OperateStatus > 0)
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "新建员工", "保存"), this.Text,
                           MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // After a successful Add, the form stays open and is cleared for the next
                        // entry. Closing it later returns OK because this list is now non-empty.
                        _staffIDList.Add(hrResult.HRStaffID);
                        InitializationForm();
                    }
                    else if (hrResult.OperateStatus == -3)
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_W012, "新建员工", "保存"), this.Text,
                           MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "新建员工", "保存"), this.Text,
                           MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                #endregion

                #region 编辑

                else//编辑
                {
                    btnSave.Enabled = false;
                    this.btnCancel.Enabled = false;
                    // The edit is keyed by StaffID, and the timestamp read at load time is sent
                    // back with it.
                    _staffEntity.StaffID = this.StaffID;
                    _staffEntity.OPTimeStamp = this.PTimeStamp;
                    HRResultEntity hrResult;
                    hrResult = (HRResultEntity)DoAsync(new BaseAsyncMethod(EditStaffInfo));
                    btnSave.Enabled = true;
                    this.btnCancel.Enabled = true;
                    if (hrResult.OperateStatus > 0)
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "编辑员工", "保存"), this.Text,
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                        _staffIDList.Add(hrResult.HRStaffID);
                        this.InitializationForm();
                        // The form is cleared and then DialogResult is set to OK, so Edit mode
                        // ends after one successful save.
                        this.DialogResult = DialogResult.OK;
                    }
                    else if (hrResult.OperateStatus == -3)
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_W012, "编辑员工", "保存"), this.Text,
                           MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "编辑员工", "保存"), this.Text,
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                #endregion
                #endregion

            }
            catch (Exception exp)
            {
                // An exception may skip the normal re-enable lines, so the buttons are restored
                // here before the exception is reported.
                btnSave.Enabled = true;
                this.btnCancel.Enabled = true;
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, exp);
            }
        }
        #endregion

        #region Form_Load

        private void F_HR_0102_Load(object sender, System.EventArgs e)
        {
            try
            {

                // Permissions are applied by form Name before any data is loaded.
                FormPermissionManager.FormPermissionControl(this.Name, this, LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData, LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);

                dropJobs.DisplayMember = "JOBSNAME";
                dropJobs.ValueMember = "JOBSID";
                // Jobs and posts come from SystemModuleProxy with argument 0. On failure each
                // helper reports the error and binds null.
                dropJobs.DataSource = (DataTable)DoAsync(new BaseAsyncMethod(GetJobsData));

                droppost.DisplayMember = "POSTNAME";
                droppost.ValueMember = "POSTID";
                droppost.DataSource = (DataTable)DoAsync(new BaseAsyncMethod(GetPostData));

               // Runs in both modes. In Add mode the returned row is ignored, but the photo lookup
               // below still runs with the current StaffID.
               DataSet ds = (DataSet)DoAsync(new BaseAsyncMethod(GetRowData));
               if (ds != null && ds.Tables.Count > 0)
               {
                   if (_editStatus == FormMode.Edit)
                   {
                       // Only the first row is used; with no row, the controls keep their designer
                       // defaults.
                       if (ds.Tables[0].Rows.Count > 0)
                       {
                           DataRow row = ds.Tables[0].Rows[0];
                           this.txtStaffCode.Text = row["StaffCode"].ToString();
                           this.txtStaffCode.Enabled = false;
                           this.txtStaffName.Text = row["StaffName"].ToString();
                           this.txtIDCardNo.Text = row["IDCardNo"].ToString();
                           // A null birthday leaves the 1900-01-01 designer value, which
                           // SetStaffEntity treats as no date.
                           if (row["Birthday"] != DBNull.Value) this.txtBirthday.Value = Convert.ToDateTime(row["Birthday"]);
                           this.dropGender.SelectedValue = row["Gender"].ToString();
                           this.dropMaritalStatus.SelectedValue = row["MaritalStatus"].ToString();
                           this.txtHomeTown.Text = row["HomeTown"].ToString();
                           this.txtPolicitalStatus.Text = row["PolicitalStatus"].ToString();
                           this.dropNational.SelectedValue = row["National"].ToString();
                           this.dropEducational.SelectedValue = row["Educational"].ToString();
                           this.txtGraduated.Text = row["Graduated"].ToString();
                           this.txtSpecialField.Text = row["SpecialField"].ToString();
                           this.txtTelephone.Text = row["Telephone"].ToString();
                           this.txtHeight.Text = row["Height"].ToString();
                           this.txtBloodGroup.Text = row["BloodGroup"].ToString();
                           this.txtEmail.Text = row["Email"].ToString();
                           this.txtWeight.Text = row["Weight"].ToString();
                           // Setting Checked raises cbJoinPartyDate_CheckedChanged, which enables
                           // the picker; the next line sets the same state directly.
                           if (row["JoinPartyDate"] != DBNull.Value)
                           {
                               this.cbJoinPartyDate.Checked = true;
                               this.txtJoinPartyDate.Enabled = true;
                               this.txtJoinPartyDate.Value = Convert.ToDateTime(row["JoinPartyDate"]);
                           }
                           this.txtOpeningBank.Text = row["OpeningBank"].ToString();
                           this.txtAccountNo.Text = row["AccountNo"].ToString();
                           // The flags are stored as integers: 0 becomes false and any other
                           // number true. A DBNull value throws, so control jumps to the catch and
                           // the fields below stay unfilled.
                           this.chkLaidOff.Checked = Convert.ToBoolean(Convert.ToInt32(row["LaidOff"]));
                           this.chkDisability.Checked = Convert.ToBoolean(Convert.ToInt32(row["Disability"]));
                           this.txtAddress.Text = row["Address"].ToString();
                           this.txtRemarks.Text = row["Remarks"].ToString();
                           // Kept for the optimistic edit call made by btnSave_Click.
                           this.PTimeStamp = Convert.ToDateTime(row["OPTimeStamp"]);
                           // When the status name is null, the label keeps its designer text.
                           if (row["staffstatusname"] != DBNull.Value)
                           {
                               this.lblStaffStatusName.Text = row["staffstatusname"].ToString();
                           }
                           // The organization box receives both the display name and the ID.
                           // Validation and SetStaffEntity later read SearchedPKMember from it.
                           this.scbOrganization.InitValue(row["organizationname"].ToString(), Convert.ToInt32(row["OrganizationID"]));
                           this.dropJobs.SelectedValue = row["Jobs"].ToString();
                           this.droppost.SelectedValue = row["Post"].ToString();
                       }
                   }
                   // Photos are fetched by StaffID in both modes. BindByteImage shows the last
                   // photo row and records every row.
                   DataSet dsForSatff = (DataSet)DoAsync(new BaseAsyncMethod(GetImageByStaffId));
                   BindByteImage(dsForSatff);

               }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        #endregion
        #region 上传按钮
        private void btnUpload_Click(object sender, EventArgs e)
        {
            try
            {
                // Four image filters are offered; the chosen file is only checked for size, not
                // for type.
                odlgFile.Filter = "JPEG(*jpg)|*.jpg;*.jpeg|位图(*.bmp)|*.bmp|GIF(*.gif)|*.gif|PNG(*.png)|*.png";
                this.odlgFile.FilterIndex = 0;
                this.odlgFile.RestoreDirectory = true;
                this.odlgFile.Title = "选择员工图片";
                // Clearing FileName stops the dialog from preselecting the designer's default name
                // or a previous pick.
                this.odlgFile.FileName = null;
                this.odlgFile.RestoreDirectory = true;
                if (this.odlgFile.ShowDialog() == DialogResult.OK)
                {
                    FileInfo fileInfo = new FileInfo(this.odlgFile.FileName);
                    // The limit is 1024000 bytes (1000 × 1024). A larger file only triggers a
                    // message and the current picture stays.
                    if (fileInfo.Length > 1024000) 
                    {
                        MessageBox.Show(String.Format(Messages.MSG_CMN_W013, "员工图片", "大小", "1M"), this.Text,
                                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {  
                        // The picture is only displayed here. Add and Edit encode whatever pic
                        // holds as JPEG when the record is saved.
                        Image img = Image.FromStream(fileInfo.OpenRead());
                        pic.Image = img;
                    }   
                }
            }
            catch (Exception exp)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, exp);
            }
        }
        #endregion

        #region 删除按钮
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Resets the picture to the placeholder resource. Saving afterwards sends the
                // placeholder's JPEG encoding as the photo.
                pic.Image = Properties.Resources.nopic;
            }
            catch (Exception exp)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, exp);
            }
        }
        #endregion

        #region Cancel

        /// <summary>
        /// btnCancel is also the form's CancelButton with DialogResult.Cancel from the designer.
        /// This handler switches the result to OK once any save in this session has succeeded.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (_staffIDList != null && _staffIDList.Count>0)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        #endregion

        /// <summary>
        /// Characters 6 to 13 of the ID text are read as yyyyMMdd. For example, if those characters
        /// are 19900307, the code parses "1990/03/07" and sets Birthday to 7 March 1990.
        /// </summary>
        private void txtIDCardNo_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtIDCardNo.Text.Trim() != string.Empty)
                {
                    // Text shorter than 14 characters, or digits that don't form a date, throw
                    // here or in the conversion. The catch then refocuses the box and shows the
                    // invalid-ID message.
                    string strBirthday = txtIDCardNo.Text.Substring(6, 8);
                    DateTime birthday = Convert.ToDateTime(strBirthday.Substring(0, 4) + "/" + strBirthday.Substring(4, 2) + "/" + strBirthday.Substring(6, 2));
                    txtBirthday.Value = birthday;
                }
            }
            catch
            {
                txtIDCardNo.Focus();
                MessageBox.Show("身份证号不合法，请重新输入!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 入党日期是否能够编辑
        /// </summary>
        private void cbJoinPartyDate_CheckedChanged(object sender, EventArgs e)
        {
            // The picker can only be edited while the box is checked; SetStaffEntity also reads
            // this box before sending the date.
            this.txtJoinPartyDate.Enabled = cbJoinPartyDate.Checked;
        }

        #endregion

        #region 窗体私有方法

        /// <summary>
        /// 输入合法性检查
        /// </summary>
        /// <returns></returns>
        private bool CheckInputValidity()
        {
            // Fields are checked in a fixed order: code, name, gender, marital status, education,
            // ethnic group, organization, job, post. The first failure sets IsMustInput, takes
            // focus and returns false. Fields that pass reset their flag.
            if (string.IsNullOrEmpty(this.txtStaffCode.Text.Trim()))
            {
                this.txtStaffCode.IsMustInput = true;
                this.txtStaffCode.Focus();
                return false;
            }
            this.txtStaffCode.IsMustInput = false;
            if (string.IsNullOrEmpty(this.txtStaffName.Text.Trim()))
            {
                this.txtStaffName.IsMustInput = true;
                this.txtStaffName.Focus();
                return false;
            }
            this.txtStaffName.IsMustInput = false;
            if (this.dropGender.SelectedValue == null || this.dropGender.SelectedValue.ToString() == string.Empty)
            {
                this.dropGender.IsMustInput = true;
                this.dropGender.Focus();
                return false;
            }
            this.dropGender.IsMustInput = false;
            if (this.dropMaritalStatus.SelectedValue == null || this.dropMaritalStatus.SelectedValue.ToString() == string.Empty)
            {
                this.dropMaritalStatus.IsMustInput = true;
                this.dropMaritalStatus.Focus();
                return false;
            }
            this.dropMaritalStatus.IsMustInput = false;
            if (this.dropEducational.SelectedValue == null || this.dropEducational.SelectedValue.ToString() == string.Empty)
            {
                this.dropEducational.IsMustInput = true;
                this.dropEducational.Focus();
                return false;
            }
            this.dropEducational.IsMustInput = false;
            if (this.dropNational.SelectedValue == null || this.dropNational.SelectedValue.ToString() == string.Empty)
            {
                this.dropNational.IsMustInput = true;
                this.dropNational.Focus();
                return false;
            }
          
            // A SearchedPKMember of 0 means no department was chosen. This check reports with a
            // message box instead of a control flag.
            if (this.scbOrganization.SearchedPKMember == 0)
            {
                MessageBox.Show(String.Format(Brisalin.LANLEVO.PRD.Basics.BaseResources.Messages.MSG_CMN_W005, "所属部门"), this.Text,
                                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.scbOrganization.Focus();
                return false;
            }
            
            if (this.dropJobs.SelectedValue == null || this.dropJobs.SelectedValue.ToString() == string.Empty)
            {
                this.dropJobs.IsMustInput = true;
                this.dropJobs.Focus();
                return false;
            }
            if (this.droppost.SelectedValue == null || this.droppost.SelectedValue.ToString() == string.Empty)
            {
                this.droppost.IsMustInput = true;
                this.droppost.Focus();
                return false;
            }
            // The ethnic-group flag is only cleared after organization, job and post have all
            // passed.
            this.dropNational.IsMustInput = false;
            return true;
        }
        /// <summary>
        /// 实体添加
        /// </summary>
        /// <returns></returns>
        private StaffEntity SetStaffEntity()
        {
            // Copies the controls into a new entity. List values are converted with
            // Convert.ToInt32, except Gender, which stays a string. CheckInputValidity has already
            // ensured none of these lists is empty.
            StaffEntity staffEntity = new StaffEntity();
            staffEntity.StaffCode = this.txtStaffCode.Text.Trim();
            staffEntity.StaffName = this.txtStaffName.Text.Trim();
            staffEntity.IDCardNo = this.txtIDCardNo.Text;
            // The birthday is only set when the displayed yyyy-MM-dd text lacks "1900". The
            // 1900-01-01 placeholder, or any date in 1900, leaves the entity's default.
            if(!txtBirthday.Text.Trim().Contains("1900")) staffEntity.Birthday = this.txtBirthday.Value;           
            staffEntity.Gender = this.dropGender.SelectedValue.ToString();
            staffEntity.MaritalStatus = Convert.ToInt32(this.dropMaritalStatus.SelectedValue);
            staffEntity.HomeTown = this.txtHomeTown.Text.Trim();
            staffEntity.PolicitalStatus = this.txtPolicitalStatus.Text.Trim();
            staffEntity.National = Convert.ToInt32(this.dropNational.SelectedValue);
            staffEntity.Educational = Convert.ToInt32(this.dropEducational.SelectedValue);
            staffEntity.Graduated = this.txtGraduated.Text.Trim();
            staffEntity.SpecialField = this.txtSpecialField.Text.Trim();
            staffEntity.Telephone = this.txtTelephone.Text.Trim();
            // Blank height or weight becomes 0; otherwise the untrimmed text is converted to
            // decimal.
            staffEntity.Height = this.txtHeight.Text.Trim() == "" ? 0 : Convert.ToDecimal(this.txtHeight.Text);
            staffEntity.BloodGroup = this.txtBloodGroup.Text.Trim();
            staffEntity.Weight = this.txtWeight.Text.Trim() == "" ? 0 : Convert.ToDecimal(this.txtWeight.Text);
            staffEntity.Address = this.txtAddress.Text;
            staffEntity.LaidOff = this.chkLaidOff.Checked;
            staffEntity.Disability = this.chkDisability.Checked;
            // The join-party date uses the same "1900" rule as Birthday, and is sent only while
            // cbJoinPartyDate is checked.
            if (cbJoinPartyDate.Checked && !txtJoinPartyDate.Text.Trim().Contains("1900")) staffEntity.JoinPartyDate = this.txtJoinPartyDate.Value;            
            
            staffEntity.Email = this.txtEmail.Text.Trim();
            staffEntity.OpeningBank = this.txtOpeningBank.Text.Trim();
            staffEntity.AccountNo = this.txtAccountNo.Text.Trim();
            
            staffEntity.Remarks = this.txtRemarks.Text.Trim();
            // Every save sends StaffStatus Formal and ValueFlag true, whatever the mode or the
            // status label shows.
            staffEntity.StaffStatus = (int)StaffStatus.Formal;
            staffEntity.ValueFlag = true;
            // Validation has already rejected 0, so this is the chosen department's key.
            staffEntity.OrganizationID = Convert.ToInt32(this.scbOrganization.SearchedPKMember);
            staffEntity.Post = Convert.ToInt32(this.droppost.SelectedValue);
            staffEntity.Jobs = Convert.ToInt32(this.dropJobs.SelectedValue);
            return staffEntity;
        }

        /// <summary>
        /// 窗体初始化
        /// </summary>
        private void InitializationForm()
        {

            // Clears the inputs after a successful save so another record can be entered. The code
            // box's Enabled state, the join-party checkbox, the status label and the IsMustInput
            // flags are left as they are.
            scbOrganization.ClearValue();
            this.dropJobs.Text = "";
            // Each list is cleared three ways (text, value and selected text) so no previous
            // choice remains visible or selected.
            this.dropJobs.SelectedValue = null;
            this.dropJobs.SelectedText = null;
            this.droppost.Text = "";
            this.droppost.SelectedValue = null;
            this.droppost.SelectedText = null;


            this.txtStaffCode.Text = "";
            this.txtStaffName.Text = "";
            this.txtIDCardNo.Text = "";
            // Dates return to the 1900-01-01 placeholder, which SetStaffEntity reads as no date.
            this.txtBirthday.Value = new DateTime(1900, 1, 1);
            this.dropGender.Text = "";
            this.dropGender.SelectedValue = null;
            this.dropGender.SelectedText = null;
            this.dropMaritalStatus.Text = "";
            this.dropMaritalStatus.SelectedValue = null;
            this.dropMaritalStatus.SelectedText = null;
            this.txtHomeTown.Text = "";
            this.txtPolicitalStatus.Text = "";
            this.dropNational.Text = "";
            this.dropNational.SelectedValue = null;
            this.dropNational.SelectedText = null;
            this.dropEducational.Text = "";
            this.dropEducational.SelectedValue = null;
            this.dropEducational.SelectedText = null;
            this.txtGraduated.Text = "";
            this.txtSpecialField.Text = "";
            this.txtTelephone.Text = "";
            this.txtHeight.Text = "";
            this.txtBloodGroup.Text = "";
            this.txtEmail.Text = "";
            this.txtWeight.Text = "";
            this.txtJoinPartyDate.Value = new DateTime(1900, 1, 1);
            this.txtOpeningBank.Text = "";
            this.txtAccountNo.Text = "";
            this.chkLaidOff.Checked = false;
            this.chkDisability.Checked = false;
            this.txtAddress.Text = "";
            this.txtRemarks.Text = "";

            // The photo returns to the placeholder, so the next save sends that image unless a new
            // one is uploaded.
            this.pic.Image = Properties.Resources.nopic;
         }

        #endregion

        #region 后台服务

        #region 编辑
        /// <summary>
        /// 编辑
        /// </summary>
        /// <returns></returns>
        private HRResultEntity EditStaffInfo()
        {
            try
            {
                // The current picture is encoded as a single StaffPhotoEntity carrying only Photo
                // bytes. The edit service receives it together with _staffEntity.
                List<StaffPhotoEntity> ImgEntityList = new List<StaffPhotoEntity>();

                Byte[] PhotoBuffer = null;

                using (MemoryStream ms = new MemoryStream())
                {
                    // The bitmap is encoded from a copy of pic.Image, so the displayed image
                    // object is not saved into the stream.
                    using (Bitmap bitmap = new Bitmap(pic.Image))
                    {
                        bitmap.Save(ms, ImageFormat.Jpeg);
                        // The stream is rewound before its whole length is read into a buffer of
                        // exactly that size.
                        ms.Position = 0;
                        PhotoBuffer = new byte[ms.Length];
                        ms.Read(PhotoBuffer, 0, Convert.ToInt32(ms.Length));
                        ms.Flush();
                    }
                }
                ImgEntityList.Add(new StaffPhotoEntity { Photo = PhotoBuffer });

                return HRModuleProxy.Service.EditStaffInfo(_staffEntity, ImgEntityList);
            }
            catch (Exception ex)
            {
                // Rethrown to the caller, which in btnSave_Click reaches its catch block.
                throw ex;
            }
        }
        #endregion

        #region 添加
        /// <summary>
        /// 添加
        /// </summary>
        /// <returns></returns>
        private object AddStaffInfo()
        {
            try
            {
                // Same encoding as EditStaffInfo. The result is returned as object and cast to
                // HRResultEntity by btnSave_Click.
                List<StaffPhotoEntity> ImgEntityList = new List<StaffPhotoEntity>();

                Byte[] PhotoBuffer = null;

                using (MemoryStream ms = new MemoryStream())
                {
                    using (Bitmap bitmap = new Bitmap(pic.Image))
                    {
                        bitmap.Save(ms, ImageFormat.Jpeg);
                        ms.Position = 0;
                        PhotoBuffer = new byte[ms.Length];
                        ms.Read(PhotoBuffer, 0, Convert.ToInt32(ms.Length));
                        ms.Flush();
                    }
                }
                ImgEntityList.Add(new StaffPhotoEntity { Photo = PhotoBuffer });

                return HRModuleProxy.Service.AddStaffInfo(_staffEntity, ImgEntityList);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 员工编码查重
        /// <summary>
        /// 员工编码查重
        /// </summary>
        /// <returns></returns>
        private DataSet IsExistsStaffCode()
        {
            try
            {
                // Sends the untrimmed code text; btnSave_Click treats any returned row as a
                // duplicate.
                return HRModuleProxy.Service.IsExistsStaffCode(this.txtStaffCode.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion


        #region 获取字段信息
        /// <summary>
        /// 获取字段信息
        /// </summary>
        /// <returns></returns>
        private DataSet GetRowData()
        {
            try
            {
                // Uses StaffID as set by the caller; Load reads only the first table's first row.
                return HRModuleProxy.Service.GetRowData(this.StaffID);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 获取图片信息
        /// <summary>
        /// 获取图片信息
        /// </summary>
        /// <returns></returns>
        private DataSet GetImageByStaffId()
        {
            try
            {
                // Each returned row must have eleven columns in the order that BindByteImage reads
                // them by position.
                return HRModuleProxy.Service.GetImageByStaffId(this.StaffID);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 图片转换2进制
        /// <summary>
        /// Image转换成二进制
        /// </summary>
        /// <param name="img"></param>
        /// <returns></returns>
        public static byte[] ImageToByte(Image img)
        {
            // Encodes any image as JPEG bytes through a MemoryStream, reading back the whole
            // stream after rewinding it. GetThumbnail uses it for thumbnails.
            byte[] PhotoBuffer = null;

            using (MemoryStream ms = new MemoryStream())
            {     
                img.Save(ms, ImageFormat.Jpeg);
                ms.Position = 0;
                PhotoBuffer = new byte[ms.Length];
                ms.Read(PhotoBuffer, 0, Convert.ToInt32(ms.Length));
                ms.Flush();
            }
             return PhotoBuffer;
        }
        #endregion

        #region 图表等比例缩小
        /// <summary>
        /// Builds a thumbnail 100 pixels wide, keeps its aspect ratio, and appends its JPEG bytes
        /// to _smallByte. For a 400×300 source, the target height is 75, the else branch gives
        /// 100×75, and the image fills the canvas.
        /// </summary>
        public void GetThumbnail(FileInfo sourceFile)
                {
                    Image img = Image.FromStream(sourceFile.OpenRead());
                    System.Drawing.Imaging.ImageFormat tFormat = img.RawFormat;

                    int left = 0, top = 0;
                    int srcWidth = img.Width;
                    int srcHeight = img.Height;

                    int iMaxWidth = 100;

                    // The canvas height follows the source ratio, so it is 75 for both 400×300 and
                    // 80×60.
                    int iMaxheight = getSmallImageHeight(srcWidth, srcHeight, iMaxWidth);

                    //调整
                    if (srcHeight > iMaxheight || srcWidth > iMaxWidth)
                    {
                        // Compares the two width/height ratios by cross-multiplying, which avoids
                        // a division; the larger dimension decides the scale.
                        if (srcWidth * iMaxheight > srcHeight * iMaxWidth)
                        {
                            left = iMaxWidth;
                            top = iMaxWidth * srcHeight / srcWidth;
                        }
                        else
                        {
                            top = iMaxheight;
                            left = srcWidth * iMaxheight / srcHeight;
                        }
                    }
                    else
                    {
                        // A source that already fits keeps its size. For example, 80×60 on a
                        // 100×75 canvas is drawn at offset (10, 7).
                        left = srcWidth;
                        top = srcHeight; 
                    }
                

                    //生成缩略图  
                    Bitmap ob = new Bitmap(iMaxWidth, iMaxheight);
                    Graphics g = Graphics.FromImage(ob);
                    // The black fill shows around a source smaller than the canvas.
                    g.Clear(Color.Black);
                    g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    // The drawing rectangle is centred with half the spare width and height on
                    // each side. The whole source is scaled into it.
                    g.DrawImage(img, new Rectangle((iMaxWidth - left) / 2, (iMaxheight - top) / 2, left, top), 0, 0, img.Width, img.Height, GraphicsUnit.Pixel);
                    g.Dispose();

                    Image newImage = ob;
                    byte[] smallByte = ImageToByte(newImage);
                    _smallByte.Add(smallByte);
                    img.Dispose();
                    ob.Dispose();

                   
                }

        /// <summary>
        /// Rebuilds ilPic from _smallByte in list order. Clearing it first keeps repeated calls
        /// from stacking copies. The designer sets ilPic to 16×16, so added images are scaled to
        /// that size.
        /// </summary>
        protected void BindImg()
        {
                ilPic.Images.Clear();
              
                List<Image> listPic = new List<Image>();
                foreach (Byte[] @sbyte in _smallByte)
                {
                    listPic.Add(byteArrayToImage(@sbyte));
                }

                foreach (Image img in listPic)
                {
                    this.ilPic.Images.Add(img);
                }
            
           
        }

        /// <summary>
        /// Returns SmallWidth divided by the width/height ratio, computed in decimal and rounded by
        /// Convert.ToInt32. For example, 400, 300 and 100 give 100 / 1.333… = 75. A zero height or
        /// width throws DivideByZeroException.
        /// </summary>
        protected int getSmallImageHeight(int BigWidth, int BigHeight, int SmallWidth)
        {
            Decimal dcw = Convert.ToDecimal(BigWidth);
            Decimal dch = Convert.ToDecimal(BigHeight);
            Decimal BiliHW = dcw / dch;
            Decimal dcdw = Convert.ToDecimal(SmallWidth);
            Decimal dcdh = dcdw / BiliHW;
            return Convert.ToInt32(dcdh);
        }
        #endregion

        #region Convert
        /// <summary>
        /// The stream stays open because an image built by Image.FromStream needs its stream for
        /// its whole lifetime. Data that is not a byte[] throws InvalidCastException.
        /// </summary>
        public static Image byteArrayToImage(Object data)
        {
            //实例化内存流，并且赋值
            MemoryStream ms = new MemoryStream((byte[])data);
            Image img = Image.FromStream(ms);
            return img;
        }
        #endregion

        #region 绑定图片
        /// <summary>
        /// 图片绑定
        /// </summary>
        /// <param name="ImageData"></param>
        protected void BindByteImage(DataSet ImageData)
        {
            // Every row replaces the displayed picture, so the last row's photo is shown; an empty
            // table leaves the placeholder. Columns are read by position from 0 to 10, and a
            // DBNull in any of them throws.
            foreach (DataRow item in ImageData.Tables[0].Rows)
            {
                //实例化内存流，并且赋值
                MemoryStream ms = new MemoryStream((byte[])item[3]);
                Image img = Image.FromStream(ms);
                this.pic.Image = img;
                StaffPhotoEntity entity = new StaffPhotoEntity();
                entity.StaffPhotoID = Convert.ToInt32(item[0]);
                entity.StaffID = Convert.ToInt32(item[1]);
                entity.Thumbnail = (byte[])item[2];
                entity.Photo = (byte[])item[3];
                entity.AccountID = Convert.ToInt32(item[4]);
                entity.ValueFlag = Convert.ToInt32(item[5]);
                entity.CreateTime =Convert.ToDateTime(item[6]);
                entity.CreateUserID = Convert.ToInt32(item[7]);
                entity.UpdateTime = Convert.ToDateTime(item[8]);
                entity.UpdateUserID =Convert.ToInt32(item[9]);
                entity.OPTimeStamp = Convert.ToDateTime(item[10]);
                _imgList.Add(entity);
            }
        }

        #endregion

        #region 系统缓存表中获取信息
        /// <summary>
        /// 从系统缓存表中获取性别信息
        /// </summary>
        /// <returns></returns>
        private DataTable GetSystemParameterByName()
        {
            // Reads the gender table from the logged-in user's cache, ordered by displayno. A
            // failure is reported here and null is returned, so the caller binds null.
            DataTable dtGender = null;
            try
            {
                dtGender = LogInUserInfo.CurrentUser.GetSystemParameterByName(SysCacheTable.GenderType, "displayno ASC");
            }
            catch (Exception exp)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, exp);
            }
            return dtGender;
        }
        /// <summary>
        /// 从系统缓存表中获取婚姻状况信息
        /// </summary>
        /// <returns></returns>
        private DataTable GetSystemParameterByNameMaritalStatu()
        {
            DataTable dtMaritalStatus = null;
            try
            {
                // Same pattern for marital status: errors are reported, not rethrown, and null
                // comes back.
                dtMaritalStatus = LogInUserInfo.CurrentUser.GetSystemParameterByName(SysCacheTable.MaritalStatus, "displayno ASC");
            }
            catch (Exception exp)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, exp);
            }
            return dtMaritalStatus;
        }
        /// <summary>
        /// 从系统缓存表中获取民族信息
        /// </summary>
        /// <returns></returns>
        private DataTable GetSystemParameterByNameNational()
        {
            DataTable dtNational = null;
            try
            {
                // Same pattern for ethnic group; the return inside the catch gives the same null
                // as the line after it.
                dtNational = LogInUserInfo.CurrentUser.GetSystemParameterByName(SysCacheTable.NationalType, "displayno ASC");
            }
            catch (Exception exp)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, exp);
                return dtNational;
            }
            return dtNational;
        }
        /// <summary>
        /// 从系统缓存表中获取学历信息
        /// </summary>
        /// <returns></returns>
        private DataTable GetSystemParameterByNameEducational()
        {
            DataTable dtEducational = null;
            try
            {
                // Same pattern for education, again ordered by displayno ascending.
                dtEducational = LogInUserInfo.CurrentUser.GetSystemParameterByName(SysCacheTable.EducationalType, "displayno ASC");
            }
            catch (Exception exp)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, exp);
            }
            return dtEducational;
        }

        /// <summary>
        /// 工种数据
        /// </summary>
        /// <returns></returns>
        private DataTable GetJobsData()
        {
            DataTable dtJobs = null;
            try
            {
                // Only the first table of the job data for argument 0 is used. A failure is
                // reported and null is returned.
                dtJobs = SystemModuleProxy.Service.GetJobsData(0).Tables[0];
            }
            catch (Exception exp)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, exp); 
                
            }
            return dtJobs;
        }

        /// <summary>
        /// 职务数据
        /// </summary>
        /// <returns></returns>
        private DataTable GetPostData()
        {
            DataTable dtPost = null;
            try
            {
                // Post data follows the same rule: first table for argument 0, null after a
                // reported failure.
                dtPost = SystemModuleProxy.Service.GetPostData(0).Tables[0];
            }
            catch (Exception exp)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, exp);

            }
            return dtPost;
        }


        #endregion
        #endregion



    }
}
