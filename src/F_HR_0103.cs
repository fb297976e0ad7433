/*
 * Modal dialog that lets the user pick one staff status from the cached system parameters. After
 * OK the caller reads the choice from StaffStatus, which stays null on cancel.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.CommonModule;

namespace Brisalin.LANLEVO.PRD.Client.HRModule
{
    /// <summary>
    /// 导入员工：选择导入员工的员工状态
    /// </summary>
    public class F_HR_0103 : FormBase
    {
        private C_Label lblStaffStatus;
        private C_ComboBox cmbStaffStatus;
        private C_Button btnOK;
        private C_Button btnCancel;

        public F_HR_0103()
        {
            InitializeComponent();
            this.btnOK.Text = "确定";
            this.btnCancel.Text = ButtonText.BTN_CANCEL;
        }

        /// <summary>
        /// 选择的员工状态
        /// </summary>
        public int? StaffStatus { get; private set; }

        private void F_HR_0103_Load(object sender, EventArgs e)
        {
            try
            {
                // DisplayMember and ValueMember are set before DataSource so the combo binds to
                // the right columns at once; SelectedValue then yields the StaffStatusID.
                cmbStaffStatus.DisplayMember = "StaffStatusName";
                cmbStaffStatus.ValueMember = "StaffStatusID";
                cmbStaffStatus.DataSource = LogInUserInfo.CurrentUser.GetSystemParameterByName(Constant.SysCacheTable.StaffStatus);
            }
            catch (Exception ex)
            {
                // Load errors go to ExceptionManager and the dialog still opens, possibly with an
                // empty list.
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // SelectedValue is null when nothing is selected, for example when no statuses loaded;
            // the dialog then stays open and shows a warning.
            if (cmbStaffStatus.SelectedValue == null)
            {
                MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "员工状态"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            StaffStatus = Convert.ToInt32(cmbStaffStatus.SelectedValue);
            // Setting DialogResult on a modal form closes it and returns OK to ShowDialog.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            this.lblStaffStatus = new C_Label();
            this.cmbStaffStatus = new C_ComboBox();
            this.btnOK = new C_Button();
            this.btnCancel = new C_Button();
            this.SuspendLayout();
            this.lblStaffStatus.AutoSize = true;
            this.lblStaffStatus.IsMustInput = true;
            this.lblStaffStatus.Location = new System.Drawing.Point(20, 24);
            this.lblStaffStatus.Name = "lblStaffStatus";
            this.lblStaffStatus.Text = "员工状态";
            this.cmbStaffStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbStaffStatus.Location = new System.Drawing.Point(90, 20);
            this.cmbStaffStatus.Name = "cmbStaffStatus";
            this.cmbStaffStatus.Size = new System.Drawing.Size(160, 20);
            this.cmbStaffStatus.TabIndex = 0;
            this.btnOK.Location = new System.Drawing.Point(90, 60);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 1;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new System.Drawing.Point(175, 60);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(280, 100);
            this.Controls.Add(this.lblStaffStatus);
            this.Controls.Add(this.cmbStaffStatus);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_HR_0103";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "导入员工";
            this.Load += new System.EventHandler(this.F_HR_0103_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
