/*
 * Dialog for entering or editing staff daily meals, one record per staff member per day, driven by
 * the mode passed to the constructor. In Add mode each successful save clears the staff and meal
 * boxes but keeps the date for the next entry. In Edit mode, picking a staff member or changing
 * the date calls SearcStaffDailyMealInfo to load that day's meal; Save is enabled only when a meal
 * is found, and a successful save closes the form. Each successful save records the returned ID,
 * and closing returns OK if any were recorded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using static Brisalin.LANLEVO.PRD.Basics.BaseResources.Constant;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.Controls;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels.HRModule;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Client.HRModule
{
    /// <summary>
    /// 员工报餐（新建、编辑）。一名员工一天一条报餐。新建时每次保存后清空员工与各项，留在窗体中录入下一条；
    /// 编辑时不带记录ID，选择员工与报餐日期后显示该条报餐，保存后关闭。保存过任一条时返回 OK。
    /// </summary>
    public class F_HR_0902 : FormBase
    {
        #region 字段定义

        /// <summary>
        /// Set once in the constructor. It picks the title, whether Save starts disabled, whether
        /// staff and date changes trigger a lookup, the service save mode and what happens after a
        /// successful save.
        /// </summary>
        private FormMode _editStatus;
        /// <summary>
        /// Collects HRStaffRecordID from each successful save; only its Count is read, by
        /// btnCancel_Click, to choose between OK and Cancel.
        /// </summary>
        private List<int> _dailyMealIDList = new List<int>();

        #endregion

        #region 构造方法

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="editStatus">新建,修改</param>
        public F_HR_0902(FormMode editStatus)
        {
            // InitializeComponent runs first because it creates the controls and sets the
            // designer's WhereCondition, which the next line replaces.
            InitializeComponent();

            _editStatus = editStatus;

            // 员工姓名：试用与正式的在职员工
            dkUserName.WhereCondition = "(StaffStatus = 1 Or StaffStatus = 2) AND ValueFlag = 1";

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
        private void F_HR_0902_Load(object sender, EventArgs e)
        {
            try
            {
                // 专用权限授权
                FormPermissionManager.FormPermissionControl(this.Name, this, LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData, LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);
            }
            catch (Exception ex)
            {
                // Permission setup errors are reported, not rethrown, so the form still opens.
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 选择员工：编辑时显示该员工当天的报餐
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">事件参数</param>
        private void dkUserName_UserValueChanged(object sender, dkStaffSearchBox.TextChangeEventArgs e)
        {
            try
            {
                // In Add mode, changing the staff member does no lookup, so the checkboxes keep
                // what the user ticked.
                if (_editStatus == FormMode.Edit)
                {
                    ShowDailyMeal();
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 报餐日期变更：编辑时显示该员工当天的报餐
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">事件参数</param>
        private void dtpMealDate_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Same rule as the staff handler: only Edit mode reloads the meal for the new
                // date.
                if (_editStatus == FormMode.Edit)
                {
                    ShowDailyMeal();
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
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
                // IsInputValid shows its own warning and moves focus, so nothing else happens when
                // it returns false.
                if (IsInputValid())
                {
                    StaffDailyMealEntity dailyMeal = SetStaffDailyMealEntity();
                    // Maps the client FormMode to the service's enum; any mode other than Add is
                    // sent as Edit.
                    WCFConstant.FormMode saveMode = _editStatus == FormMode.Add ? WCFConstant.FormMode.Add : WCFConstant.FormMode.Edit;

                    // DoAsync returns object, so the result is cast to HRResultEntity.
                    HRResultEntity resultInfo = (HRResultEntity)this.DoAsync(() => HRModuleProxy.Service.SaveStaffDailyMealInfo(dailyMeal, saveMode));

                    if (resultInfo.OperateStatus > 0)
                    {
                        MessageBox.Show(String.Format(Messages.MSG_CMN_I001, "员工报餐", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // The ID is added before the mode branch, so closing in either mode
                        // returns OK.
                        _dailyMealIDList.Add(resultInfo.HRStaffRecordID);

                        if (_editStatus == FormMode.Add)
                        {
                            // 新建：清空后继续录入下一条
                            InitializationForm();
                        }
                        else
                        {
                            // 编辑：保存后关闭
                            btnCancel_Click(sender, e);
                        }
                    }
                    // 该员工当天已有报餐
                    else if (resultInfo.OperateStatus == -1)
                    {
                        // The message names the staff member followed by the date in yyyy-MM-dd
                        // form.
                        MessageBox.Show(String.Format(Messages.MSG_CMN_W011, dkUserName.UserName + " " + dtpMealDate.Value.ToString("yyyy-MM-dd"), "报餐"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    // 要编辑的报餐已不存在
                    else if (resultInfo.OperateStatus == -2)
                    {
                        MessageBox.Show(Messages.MSG_CMN_W012, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        MessageBox.Show(String.Format(Messages.MSG_CMN_W001, "员工报餐", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">事件参数</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // 保存过报餐时返回 OK，列表据此重新查询
            if (_dailyMealIDList.Count > 0)
            {
                // The designer also gives btnCancel a DialogResult of Cancel, which the button
                // applies before raising Click, so this assignment wins and OK is returned after
                // any save. Esc comes here too because btnCancel is the CancelButton. When
                // btnSave_Click calls this after an edit save, setting DialogResult is what closes
                // the modal form.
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
            if (_editStatus == FormMode.Add)
            {
                this.Text = "新建员工报餐";
            }
            else
            {
                this.Text = "编辑员工报餐";
                // 选择员工与报餐日期并找到报餐之前不能保存
                btnSave.Enabled = false;
            }
            // Setting the date may raise ValueChanged. In Edit mode ShowDailyMeal then runs with
            // no staff selected, which clears the boxes and keeps Save disabled.
            dtpMealDate.Value = DateTime.Now;

            btnSave.Text = ButtonText.BTN_SAVE;
            btnCancel.Text = ButtonText.BTN_CLOSE;
        }

        /// <summary>
        /// 显示所选员工在报餐日期的报餐；没有时清空各项并禁止保存
        /// </summary>
        private void ShowDailyMeal()
        {
            DataRow mealRow = null;
            // With no staff selected, no query is made and mealRow stays null, so the steps below
            // clear every box.
            if (dkUserName.UserID != null)
            {
                var searchEntity = new SearchDailyMealEntity();
                searchEntity.StaffID = dkUserName.UserID;
                // The range runs from midnight of the chosen day to the next midnight; e.g. a
                // picker value at 14:30 becomes 00:00 of that day and 00:00 of the following day.
                searchEntity.StartMealDate = dtpMealDate.Value.Date;
                searchEntity.EndMealDate = dtpMealDate.Value.Date.AddDays(1);

                DataSet dsData = (DataSet)DoAsync(() => HRModuleProxy.Service.SearcStaffDailyMealInfo(searchEntity));
                if (dsData != null && dsData.Tables.Count > 0 && dsData.Tables[0].Rows.Count > 0)
                {
                    // Only the first row is used, relying on one meal per staff member per day.
                    mealRow = dsData.Tables[0].Rows[0];
                }
            }

            // The query returns display texts rather than booleans, so each flag is ticked only
            // when its column reads 是.
            chkOrderBreakfast.Checked = mealRow != null && IsYes(mealRow["OrderBreakfastName"]);
            chkOrderLunch.Checked = mealRow != null && IsYes(mealRow["OrderLunchName"]);
            chkOrderDinner.Checked = mealRow != null && IsYes(mealRow["OrderDinnerName"]);
            chkMealBreakfast.Checked = mealRow != null && IsYes(mealRow["MealBreakfastName"]);
            chkMealLunch.Checked = mealRow != null && IsYes(mealRow["MealLunchName"]);
            chkMealDinner.Checked = mealRow != null && IsYes(mealRow["MealDinnerName"]);
            // Remarks becomes empty when no row was found; a DBNull value also gives an empty
            // string.
            txtRemarks.Text = mealRow != null ? mealRow["Remarks"].ToString() : string.Empty;
            // Save is enabled only while a meal row is shown, so Edit mode cannot save a day that
            // has no record.
            btnSave.Enabled = mealRow != null;
        }

        /// <summary>
        /// 显示文字是否为“是”
        /// </summary>
        private static bool IsYes(object text)
        {
            // ToString and Trim let DBNull and padded values be compared: " 是 " gives true, while
            // DBNull becomes an empty string and gives false.
            return "是".Equals(text.ToString().Trim());
        }

        /// <summary>
        /// 输入内容确定是否合法
        /// </summary>
        /// <returns>输入内容</returns>
        private bool IsInputValid()
        {
            // Only the staff member is required, so a meal with every box unticked can still be
            // saved.
            if (dkUserName.UserID == null)
            {
                MessageBox.Show(String.Format(Messages.MSG_CMN_W005, "员工姓名"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dkUserName.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 报餐信息
        /// </summary>
        private StaffDailyMealEntity SetStaffDailyMealEntity()
        {
            var dailyMeal = new StaffDailyMealEntity();
            // UserID.Value relies on IsInputValid having already rejected a null UserID.
            dailyMeal.StaffID = dkUserName.UserID.Value;
            // Only the date part is sent, which drops the picker's time of day.
            dailyMeal.MealDate = dtpMealDate.Value.Date;
            dailyMeal.OrderBreakfast = chkOrderBreakfast.Checked;
            dailyMeal.OrderLunch = chkOrderLunch.Checked;
            dailyMeal.OrderDinner = chkOrderDinner.Checked;
            dailyMeal.MealBreakfast = chkMealBreakfast.Checked;
            dailyMeal.MealLunch = chkMealLunch.Checked;
            dailyMeal.MealDinner = chkMealDinner.Checked;
            dailyMeal.Remarks = txtRemarks.Text;
            return dailyMeal;
        }

        /// <summary>
        /// 初始化窗体：清空员工、各项与备注，报餐日期保留给下一条
        /// </summary>
        private void InitializationForm()
        {
            // All four search box values are reset so the next entry starts with no staff; if this
            // raises UserValueChanged, the handler does nothing in Add mode.
            dkUserName.UserID = null;
            dkUserName.UserCode = string.Empty;
            dkUserName.UserName = string.Empty;
            dkUserName.StaffEntity = null;

            chkOrderBreakfast.Checked = false;
            chkOrderLunch.Checked = false;
            chkOrderDinner.Checked = false;
            chkMealBreakfast.Checked = false;
            chkMealLunch.Checked = false;
            chkMealDinner.Checked = false;
            txtRemarks.Text = string.Empty;
        }

        #endregion

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Stays null in this form; Dispose disposes it only when it is set.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private dkStaffSearchBox dkUserName;
        private C_Label c_Label2;
        private C_DateTimePicker dtpMealDate;
        private C_Label c_Label3;
        private C_CheckBox chkOrderBreakfast;
        private C_CheckBox chkOrderLunch;
        private C_CheckBox chkOrderDinner;
        private C_Label c_Label4;
        private C_CheckBox chkMealBreakfast;
        private C_CheckBox chkMealLunch;
        private C_CheckBox chkMealDinner;
        private C_Label c_Label5;
        private C_TextBox txtRemarks;
        private C_Button btnSave;
        private C_Button btnCancel;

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
        /// The designer seeds dkUserName with an empty DKStaffEntity and a WhereCondition that the
        /// constructor overwrites. It also makes btnCancel the CancelButton with a DialogResult of
        /// Cancel and limits remarks to 500 characters.
        /// </summary>
        private void InitializeComponent()
        {
            DKStaffEntity dkStaffEntity1 = new DKStaffEntity();
            this.dkUserName = new dkStaffSearchBox();
            this.c_Label2 = new C_Label();
            this.dtpMealDate = new C_DateTimePicker();
            this.c_Label3 = new C_Label();
            this.chkOrderBreakfast = new C_CheckBox();
            this.chkOrderLunch = new C_CheckBox();
            this.chkOrderDinner = new C_CheckBox();
            this.c_Label4 = new C_Label();
            this.chkMealBreakfast = new C_CheckBox();
            this.chkMealLunch = new C_CheckBox();
            this.chkMealDinner = new C_CheckBox();
            this.c_Label5 = new C_Label();
            this.txtRemarks = new C_TextBox();
            this.btnSave = new C_Button();
            this.btnCancel = new C_Button();
            this.SuspendLayout();
            // 
            // dkUserName
            // 
            this.dkUserName.DataSource = null;
            this.dkUserName.Enabled = true;
            this.dkUserName.IsMustInput = true;
            this.dkUserName.Location = new System.Drawing.Point(10, 12);
            this.dkUserName.Name = "dkUserName";
            this.dkUserName.PurviewType = ((byte)(0));
            this.dkUserName.Size = new System.Drawing.Size(207, 21);
            dkStaffEntity1.StaffCode = null;
            dkStaffEntity1.StaffID = 0;
            dkStaffEntity1.StaffName = null;
            dkStaffEntity1.UserCode = null;
            dkStaffEntity1.UserID = 0;
            dkStaffEntity1.UserName = null;
            dkStaffEntity1.ValueFlag = false;
            this.dkUserName.StaffEntity = dkStaffEntity1;
            this.dkUserName.TabIndex = 1;
            this.dkUserName.TxtUserBackColor = System.Drawing.SystemColors.Control;
            this.dkUserName.UserCode = "";
            this.dkUserName.UserName = null;
            this.dkUserName.UserRow = null;
            this.dkUserName.WhereCondition = "StaffStatus = 2 And ValueFlag = 1";
            this.dkUserName.UserValueChanged += new Brisalin.LANLEVO.PRD.Client.Controls.dkStaffSearchBox.TextBoxChangedHandle(this.dkUserName_UserValueChanged);
            // 
            // c_Label2
            // 
            this.c_Label2.AutoSize = true;
            this.c_Label2.BackColor = System.Drawing.Color.Transparent;
            this.c_Label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.c_Label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.c_Label2.IsMustInput = true;
            this.c_Label2.Location = new System.Drawing.Point(228, 16);
            this.c_Label2.Name = "c_Label2";
            this.c_Label2.Size = new System.Drawing.Size(53, 12);
            this.c_Label2.TabIndex = 2;
            this.c_Label2.Text = "报餐日期";
            // 
            // dtpMealDate
            // 
            this.dtpMealDate.CustomFormat = "yyyy-MM-dd";
            this.dtpMealDate.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtpMealDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpMealDate.Location = new System.Drawing.Point(287, 12);
            this.dtpMealDate.Name = "dtpMealDate";
            this.dtpMealDate.Size = new System.Drawing.Size(147, 21);
            this.dtpMealDate.TabIndex = 3;
            this.dtpMealDate.ValueChanged += new System.EventHandler(this.dtpMealDate_ValueChanged);
            // 
            // c_Label3
            // 
            this.c_Label3.AutoSize = true;
            this.c_Label3.BackColor = System.Drawing.Color.Transparent;
            this.c_Label3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.c_Label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.c_Label3.Location = new System.Drawing.Point(34, 46);
            this.c_Label3.Name = "c_Label3";
            this.c_Label3.Size = new System.Drawing.Size(29, 12);
            this.c_Label3.TabIndex = 4;
            this.c_Label3.Text = "预定";
            // 
            // chkOrderBreakfast
            // 
            this.chkOrderBreakfast.AutoSize = true;
            this.chkOrderBreakfast.BackColor = System.Drawing.Color.Transparent;
            this.chkOrderBreakfast.Location = new System.Drawing.Point(70, 44);
            this.chkOrderBreakfast.Name = "chkOrderBreakfast";
            this.chkOrderBreakfast.Size = new System.Drawing.Size(72, 16);
            this.chkOrderBreakfast.TabIndex = 5;
            this.chkOrderBreakfast.Text = "预定早餐";
            this.chkOrderBreakfast.UseVisualStyleBackColor = false;
            // 
            // chkOrderLunch
            // 
            this.chkOrderLunch.AutoSize = true;
            this.chkOrderLunch.BackColor = System.Drawing.Color.Transparent;
            this.chkOrderLunch.Location = new System.Drawing.Point(190, 44);
            this.chkOrderLunch.Name = "chkOrderLunch";
            this.chkOrderLunch.Size = new System.Drawing.Size(72, 16);
            this.chkOrderLunch.TabIndex = 6;
            this.chkOrderLunch.Text = "预定午餐";
            this.chkOrderLunch.UseVisualStyleBackColor = false;
            // 
            // chkOrderDinner
            // 
            this.chkOrderDinner.AutoSize = true;
            this.chkOrderDinner.BackColor = System.Drawing.Color.Transparent;
            this.chkOrderDinner.Location = new System.Drawing.Point(310, 44);
            this.chkOrderDinner.Name = "chkOrderDinner";
            this.chkOrderDinner.Size = new System.Drawing.Size(72, 16);
            this.chkOrderDinner.TabIndex = 7;
            this.chkOrderDinner.Text = "预定晚餐";
            this.chkOrderDinner.UseVisualStyleBackColor = false;
            // 
            // c_Label4
            // 
            this.c_Label4.AutoSize = true;
            this.c_Label4.BackColor = System.Drawing.Color.Transparent;
            this.c_Label4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.c_Label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.c_Label4.Location = new System.Drawing.Point(34, 72);
            this.c_Label4.Name = "c_Label4";
            this.c_Label4.Size = new System.Drawing.Size(29, 12);
            this.c_Label4.TabIndex = 8;
            this.c_Label4.Text = "用餐";
            // 
            // chkMealBreakfast
            // 
            this.chkMealBreakfast.AutoSize = true;
            this.chkMealBreakfast.BackColor = System.Drawing.Color.Transparent;
            this.chkMealBreakfast.Location = new System.Drawing.Point(70, 70);
            this.chkMealBreakfast.Name = "chkMealBreakfast";
            this.chkMealBreakfast.Size = new System.Drawing.Size(60, 16);
            this.chkMealBreakfast.TabIndex = 9;
            this.chkMealBreakfast.Text = "吃早餐";
            this.chkMealBreakfast.UseVisualStyleBackColor = false;
            // 
            // chkMealLunch
            // 
            this.chkMealLunch.AutoSize = true;
            this.chkMealLunch.BackColor = System.Drawing.Color.Transparent;
            this.chkMealLunch.Location = new System.Drawing.Point(190, 70);
            this.chkMealLunch.Name = "chkMealLunch";
            this.chkMealLunch.Size = new System.Drawing.Size(60, 16);
            this.chkMealLunch.TabIndex = 10;
            this.chkMealLunch.Text = "吃午餐";
            this.chkMealLunch.UseVisualStyleBackColor = false;
            // 
            // chkMealDinner
            // 
            this.chkMealDinner.AutoSize = true;
            this.chkMealDinner.BackColor = System.Drawing.Color.Transparent;
            this.chkMealDinner.Location = new System.Drawing.Point(310, 70);
            this.chkMealDinner.Name = "chkMealDinner";
            this.chkMealDinner.Size = new System.Drawing.Size(60, 16);
            this.chkMealDinner.TabIndex = 11;
            this.chkMealDinner.Text = "吃晚餐";
            this.chkMealDinner.UseVisualStyleBackColor = false;
            // 
            // c_Label5
            // 
            this.c_Label5.AutoSize = true;
            this.c_Label5.BackColor = System.Drawing.Color.Transparent;
            this.c_Label5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.c_Label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.c_Label5.Location = new System.Drawing.Point(34, 99);
            this.c_Label5.Name = "c_Label5";
            this.c_Label5.Size = new System.Drawing.Size(29, 12);
            this.c_Label5.TabIndex = 12;
            this.c_Label5.Text = "备注";
            // 
            // txtRemarks
            // 
            this.txtRemarks.BackColor = System.Drawing.SystemColors.Window;
            this.txtRemarks.BackgroundColor = System.Drawing.SystemColors.Window;
            this.txtRemarks.ErrorMessage = "";
            this.txtRemarks.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRemarks.Location = new System.Drawing.Point(70, 96);
            this.txtRemarks.MaxLength = 500;
            this.txtRemarks.Multiline = true;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(364, 75);
            this.txtRemarks.TabIndex = 13;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.Location = new System.Drawing.Point(258, 180);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 30);
            this.btnSave.TabIndex = 14;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.Location = new System.Drawing.Point(349, 180);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 30);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "关闭";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // F_HR_0902
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(447, 222);
            this.Controls.Add(this.dkUserName);
            this.Controls.Add(this.c_Label2);
            this.Controls.Add(this.dtpMealDate);
            this.Controls.Add(this.c_Label3);
            this.Controls.Add(this.chkOrderBreakfast);
            this.Controls.Add(this.chkOrderLunch);
            this.Controls.Add(this.chkOrderDinner);
            this.Controls.Add(this.c_Label4);
            this.Controls.Add(this.chkMealBreakfast);
            this.Controls.Add(this.chkMealLunch);
            this.Controls.Add(this.chkMealDinner);
            this.Controls.Add(this.c_Label5);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IsSaveFormSize = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_HR_0902";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusSizingGrip = false;
            this.Text = "F_HR_0902";
            this.Load += new System.EventHandler(this.F_HR_0902_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
