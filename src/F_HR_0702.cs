/*
 * Builds and submits one staff organization-adjustment record through HRModuleProxy.Service. The
 * constructor fixes the mode, the record and staff IDs and the window title. The Load handler
 * narrows both staff pickers and, in Edit mode only, fills the controls and private fields from
 * the first row returned by SearchHrStaffAndRecord. Picking a staff member copies their current
 * organization, jobs, post and timestamps into the read-only boxes and fields. Save validates the
 * inputs, builds a StaffRecordEntity from the controls and those fields, sends it through DoAsync,
 * and appends each returned record ID to StaffIDList, which also decides what the close button
 * returns.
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
using static Brisalin.LANLEVO.PRD.Basics.BaseResources.Constant;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.Controls;
using Brisalin.LANLEVO.PRD.Client.Controls.SearchBox;
using Brisalin.LANLEVO.PRD.Client.Controls.SearchTextBox;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels.HRModule;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Client.HRModule
{
	/// <summary>
	/// Dialog for entering or editing one department transfer record. In Add mode it stays open
	/// after each save so several records can be entered. In Edit mode it closes with OK after a
	/// successful save.
	/// </summary>
	public class F_HR_0702 : FormBase
	{
		/// <summary>
		/// Add or Edit. It decides the title, whether Load reads an existing record, which service
		/// mode SaveStaffInfo passes, and whether a successful save closes the dialog.
		/// </summary>
		private FormMode _editStatus;
		/// <summary>
		/// Sent as StaffID in the Edit-mode lookup built by GetDataGridViewInfo.
		/// </summary>
		private int _userId;
		/// <summary>
		/// Copied into every entity SetStaffRecordEntity builds, in both modes, so in Add mode it
		/// carries whatever value the caller passed.
		/// </summary>
		private int _staffRecordID;
		/// <summary>
		/// Built just before the save and read by SaveStaffInfo from this field, because the
		/// BaseAsyncMethod delegate takes no arguments.
		/// </summary>
		private StaffRecordEntity _staffRecordEntity;
		/// <summary>
		/// Staff timestamp, taken from SOPTimeStamp on load or from the picked staff entity, and
		/// exposed through OPTimeStamp. SetStaffRecordEntity does not read it; the record's own
		/// stamp comes from _rOPTimeStamp.
		/// </summary>
		private DateTime _optimestamp;
		/// <summary>
		/// The staff member's organization before the transfer. CheckInputValidity compares the
		/// chosen target against it, and Add-mode saves send it as OriginalOrganizationID.
		/// </summary>
		private int _originalOrganization;
		private int _originalUserID;
		private int _originalJobs;
		private int _originalPost;
		/// <summary>
		/// Timestamp of the record itself, set only by Load in Edit mode. While it is null, the
		/// entity's OPTimeStamp is left at its default.
		/// </summary>
		private DateTime? _rOPTimeStamp;
		private DateTime? _rExProbationEndDate;
		/// <summary>
		/// Receives the record ID of each successful save. While it is non-empty, the close button
		/// reports OK instead of Cancel.
		/// </summary>
		private List<int> _staffIDList = new List<int>();

		private IContainer components = null;
		private dkStaffSearchBox dkUserApplicant;
		private dkStaffSearchBox dkUserName;
		private dkJobsSearchBox dkTargetJobs;
		private C_Label c_Label9;
		private C_DateTimePicker dtpExProbationEndDate;
		private C_CheckBox chkProbation;
		private C_TextBox txtRemarks;
		private C_Label c_Label7;
		private C_TextBox txtSuggestion;
		private C_Label c_Label6;
		private C_TextBox txtReason;
		private C_Label c_Label5;
		private C_DateTimePicker dtpApplicationTime;
		private C_Label c_Label4;
		private C_TextBox txtOrganizationID;
		private C_Label c_Label2;
		private C_TextBox txtStaffCode;
		private C_Label c_Label1;
		private C_Button btnCancel;
		private C_Button btnSave;
		private dkPostSearchBox dkPostName;
		private C_TextBox txtJobs;
		private C_Label c_Label3;
		private C_TextBox txt_OriginalPost;
		private C_Label c_Label10;
		private C_Label lblTargetOrganization;
		private ScbOrganization scbTargetOrganization;

		public int StaffRecordID
		{
			get
			{
				return this._staffRecordID;
			}
			set
			{
				this._staffRecordID = value;
			}
		}

		public DateTime OPTimeStamp
		{
			get
			{
				return this._optimestamp;
			}
			set
			{
				this._optimestamp = value;
			}
		}

		/// <summary>
		/// Callers read the saved IDs here after the dialog closes. If the list is replaced with
		/// null, btnCancel_Click treats it like an empty list and returns Cancel.
		/// </summary>
		public List<int> StaffIDList
		{
			get
			{
				return this._staffIDList;
			}
			set
			{
				this._staffIDList = value;
			}
		}

		/// <summary>
		/// InitializeComponent must run first, because SetFromTitleInfo sets properties on btnSave,
		/// btnCancel and dkUserName, which are created there.
		/// </summary>
		public F_HR_0702(FormMode editStatus, int pUserId, int pStaffRecordID)
		{
			this.InitializeComponent();
			this._editStatus = editStatus;
			this._userId = pUserId;
			this._staffRecordID = pStaffRecordID;
			this.SetFromTitleInfo();
		}

		private void F_HR_0702_Load(object sender, EventArgs e)
		{
			try
			{
				// These conditions replace the ones the designer set. The staff picker accepts
				// status 1 or 2, while the applicant picker accepts status 2 only.
				this.dkUserName.WhereCondition = "StaffStatus in(1,2) And ValueFlag = 1";
				this.dkUserApplicant.WhereCondition = "StaffStatus =2 And ValueFlag = 1";
				if (this._editStatus == FormMode.Edit)
				{
					// DoAsync returns object, so the cast needs GetDataGridViewInfo's result to be
					// a DataSet or null.
					DataSet myDataSet = (DataSet)base.DoAsync(new BaseAsyncMethod(this.GetDataGridViewInfo));
					if (myDataSet != null && myDataSet.Tables.Count > 0)
					{
						// Only the first row is read. If there are no rows, the controls keep
						// their defaults, but the staff picker is still disabled below.
						if (this._editStatus == FormMode.Edit && myDataSet.Tables[0].Rows.Count > 0)
						{
							this.dkUserName.UserID = new int?(Convert.ToInt32(myDataSet.Tables[0].Rows[0]["StaffID"]));
							this.dkUserName.UserCode = myDataSet.Tables[0].Rows[0]["StaffCode"].ToString().Trim();
							this.dkUserName.UserName = myDataSet.Tables[0].Rows[0]["StaffName"].ToString().Trim();
							this.txtStaffCode.Text = myDataSet.Tables[0].Rows[0]["StaffCode"].ToString().Trim();
							this.txtOrganizationID.Text = myDataSet.Tables[0].Rows[0]["SOrganizationname"].ToString().Trim();
							// A DBNull column becomes an empty string, and int.Parse throws on it.
							// The catch below then reports the error, and the fields after this
							// point stay unfilled.
							this._originalOrganization = int.Parse(myDataSet.Tables[0].Rows[0]["OriginalOrganizationID"].ToString().Trim());
							this.txtJobs.Text = myDataSet.Tables[0].Rows[0]["ROriginalJobsName"].ToString().Trim();
							this._originalJobs = int.Parse(myDataSet.Tables[0].Rows[0]["OriginalJobs"].ToString().Trim());
							this.txt_OriginalPost.Text = myDataSet.Tables[0].Rows[0]["ROriginalPostName"].ToString().Trim();
							this._originalPost = Convert.ToInt32(myDataSet.Tables[0].Rows[0]["OriginalPost"]);
							this.scbTargetOrganization.InitValue(myDataSet.Tables[0].Rows[0]["RTargetOrganizationName"].ToString().Trim(), Convert.ToInt32(myDataSet.Tables[0].Rows[0]["TargetOrganizationID"]));
							// Target jobs and post are optional. DBNull turns into an empty string
							// here, so those pickers stay blank.
							if (!string.IsNullOrEmpty(myDataSet.Tables[0].Rows[0]["TargetJobs"].ToString()))
							{
								this.dkTargetJobs.JobsID = new int?(Convert.ToInt32(myDataSet.Tables[0].Rows[0]["TargetJobs"]));
								this.dkTargetJobs.JobsName = myDataSet.Tables[0].Rows[0]["RTargetJobsName"].ToString().Trim();
							}
							if (!string.IsNullOrEmpty(myDataSet.Tables[0].Rows[0]["TargetPost"].ToString()))
							{
								this.dkPostName.PostID = new int?(Convert.ToInt32(myDataSet.Tables[0].Rows[0]["TargetPost"]));
								this.dkPostName.PostName = myDataSet.Tables[0].Rows[0]["RTargetPostName"].ToString().Trim();
							}
							this.dkUserApplicant.UserID = new int?(Convert.ToInt32(myDataSet.Tables[0].Rows[0]["Applicant"]));
							this.dkUserApplicant.UserName = myDataSet.Tables[0].Rows[0]["RApplicantName"].ToString().Trim();
							this.dtpApplicationTime.Value = Convert.ToDateTime(myDataSet.Tables[0].Rows[0]["RecordDate"]);
							// Compares as text, because GetHashCode on an int-based enum returns
							// its underlying value.
							if (myDataSet.Tables[0].Rows[0]["TargetStaffStatus"].ToString().Equals(StaffStatus.Probation.GetHashCode().ToString()))
							{
								this.chkProbation.Checked = true;
								this._rExProbationEndDate = new DateTime?(Convert.ToDateTime(myDataSet.Tables[0].Rows[0]["RExProbationEndDate"]));
								this.dtpExProbationEndDate.Value = this._rExProbationEndDate.Value;
							}
							this.txtReason.Text = myDataSet.Tables[0].Rows[0]["Reason"].ToString().Trim();
							this.txtSuggestion.Text = myDataSet.Tables[0].Rows[0]["Suggestion"].ToString().Trim();
							this.txtRemarks.Text = myDataSet.Tables[0].Rows[0]["RRemarks"].ToString().Trim();
							// Two stamps are kept: the staff row's stamp and the record's stamp.
							// Only the record's stamp goes back on save.
							this._optimestamp = Convert.ToDateTime(myDataSet.Tables[0].Rows[0]["SOPTimeStamp"]);
							this._rOPTimeStamp = new DateTime?(Convert.ToDateTime(myDataSet.Tables[0].Rows[0]["ROPTimeStamp"]));
						}
						this.dkUserName.Enabled = false;
					}
				}
			}
			catch (Exception ee)
			{
				// The error is reported and the form still opens, showing whatever was filled
				// before the failure.
				ExceptionManager.HandleEventException(base.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ee);
			}
		}

		private void dkUserName_UserValueChanged(object sender, dkStaffSearchBox.TextChangeEventArgs e)
		{
			// Nothing changes while no row is selected, so clearing the picker leaves the previous
			// staff's values in the boxes and fields.
			if (this.dkUserName.UserRow != null)
			{
				this.txtStaffCode.Text = this.dkUserName.StaffEntity.StaffCode;
				this.txtOrganizationID.Text = this.dkUserName.StaffEntity.OrganizationName;
				this.txtJobs.Text = this.dkUserName.StaffEntity.JobsName;
				this.txtJobs.Text = this.dkUserName.StaffEntity.JobsName;
				this.txt_OriginalPost.Text = this.dkUserName.StaffEntity.PostName;
				this._originalJobs = this.dkUserName.StaffEntity.Jobs;
				this._originalUserID = this.dkUserName.StaffEntity.UserID;
				this._originalPost = this.dkUserName.StaffEntity.Post;
				this._optimestamp = this.dkUserName.StaffEntity.OPTimeStamp;
				this._originalOrganization = this.dkUserName.StaffEntity.OrganizationID;
				// For staff already on probation, the box is checked, which enables the end-date
				// picker through chkProbation_CheckedChanged. For other staff, the box keeps its
				// current state.
				if (this.dkUserName.StaffEntity.StaffStatus == Convert.ToInt32(StaffStatus.Probation))
				{
					this.chkProbation.Checked = true;
					if (this.dkUserName.StaffEntity.ExProbationEndDate.HasValue)
					{
						this.dtpExProbationEndDate.Value = this.dkUserName.StaffEntity.ExProbationEndDate.Value;
					}
				}
			}
		}

		/// <summary>
		/// The designer gives this button DialogResult.Cancel. This handler switches the result to
		/// OK once any save has succeeded; for example, saving two records in Add mode and then
		/// closing returns OK.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			if (this._staffIDList != null && this._staffIDList.Count > 0)
			{
				base.DialogResult = DialogResult.OK;
				return;
			}
			base.DialogResult = DialogResult.Cancel;
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			try
			{
				if (!this.CheckInputValidity())
				{
					return;
				}
				// The entity is built before the buttons are disabled, and it is stored in the
				// field that SaveStaffInfo reads.
				this._staffRecordEntity = this.SetStaffRecordEntity();
				// Both buttons stay disabled while DoAsync runs. They are re-enabled afterwards,
				// or in the catch if the call throws.
				this.btnSave.Enabled = false;
				this.btnCancel.Enabled = false;
				HRResultEntity result = (HRResultEntity)base.DoAsync(new BaseAsyncMethod(this.SaveStaffInfo));
				this.btnSave.Enabled = true;
				this.btnCancel.Enabled = true;
				// A positive OperateStatus means success. The values -1, -2 and -3 each show a
				// warning, with -2 and -3 sharing the same text, and every other value shows the
				// generic save-failed message.
				if (result.OperateStatus > 0)
				{
					MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "部门调整", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					this._staffIDList.Add(result.HRStaffRecordID);
					// This clears only the controls. Private fields such as _originalOrganization
					// keep their values until the next staff pick overwrites them.
					this.InitializationForm();
					if (this._editStatus == FormMode.Edit)
					{
						// Setting DialogResult on a modal form closes it, so Edit mode ends after
						// a single successful save.
						base.DialogResult = DialogResult.OK;
					}
				}
				else if (result.OperateStatus == -1)
				{
					MessageBox.Show(Messages.MSG_HR_W009, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
				else if (result.OperateStatus == -2)
				{
					MessageBox.Show(Messages.MSG_CMN_W012, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
				else if (result.OperateStatus == -3)
				{
					MessageBox.Show(Messages.MSG_CMN_W012, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
				else
				{
					MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "部门调整", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}
			catch (Exception ee)
			{
				this.btnSave.Enabled = true;
				this.btnCancel.Enabled = true;
				ExceptionManager.HandleEventException(base.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ee);
			}
		}

		private void chkProbation_CheckedChanged(object sender, EventArgs e)
		{
			// The date can be edited only while the box is checked, and SetStaffRecordEntity sends
			// it only in that case.
			this.dtpExProbationEndDate.Enabled = this.chkProbation.Checked;
		}

		private void SetFromTitleInfo()
		{
			if (this._editStatus == FormMode.Add)
			{
				this.Text = FormTitles.F_HR_0702_ADD;
			}
			else if (this._editStatus == FormMode.Edit)
			{
				this.Text = FormTitles.F_HR_0702_EDIT;
				this.dkUserName.Enabled = false;
			}
			this.btnSave.Text = ButtonText.BTN_SAVE;
			// Overrides the designer captions with shared button texts.
			this.btnCancel.Text = ButtonText.BTN_CLOSE;
		}

		/// <summary>
		/// Runs the checks in a fixed order and stops at the first failure, showing a message and
		/// focusing that control. The target check compares SearchedPKMember with
		/// _originalOrganization, so a staff member in organization 5 cannot be moved to
		/// organization 5.
		/// </summary>
		private bool CheckInputValidity()
		{
			if (string.IsNullOrEmpty(this.dkUserName.Text.Trim()))
			{
				MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "员工姓名"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
				this.dkUserName.Focus();
				return false;
			}
			if (string.IsNullOrEmpty(this.scbTargetOrganization.Text.Trim()))
			{
				MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "调整后部门"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
				this.scbTargetOrganization.Focus();
				return false;
			}
			if (this._originalOrganization == this.scbTargetOrganization.SearchedPKMember)
			{
				MessageBox.Show(string.Format(Messages.MSG_CMN_W018, "调整后部门", "调整前部门"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
				this.scbTargetOrganization.Focus();
				return false;
			}
			if (string.IsNullOrEmpty(this.dkUserApplicant.Text.Trim()))
			{
				MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "申请人"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
				this.dkUserApplicant.Focus();
				return false;
			}
			if (string.IsNullOrEmpty(this.txtReason.Text.Trim()))
			{
				MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "申请原因"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
				this.txtReason.Focus();
				return false;
			}
			if (string.IsNullOrEmpty(this.txtSuggestion.Text.Trim()))
			{
				MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "部门意见"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
				this.txtSuggestion.Focus();
				return false;
			}
			return true;
		}

		private StaffRecordEntity SetStaffRecordEntity()
		{
			StaffRecordEntity result = new StaffRecordEntity();
			result.StaffID = this.dkUserName.UserID.Value;
			result.StaffCode = this.txtStaffCode.Text.Trim();
			result.RecordType = Convert.ToInt32(StaffRecordType.OrganizationAdjust);
			result.ApprovalStatus = Convert.ToInt32(ApprovalStatus.UnApproved);
			// The Original* values are filled only in Add mode, from the picked staff entity. In
			// Edit mode they are left at their defaults.
			if (this._editStatus == FormMode.Add)
			{
				result.OriginalOrganizationID = new int?(this.dkUserName.StaffEntity.OrganizationID);
				result.OriginalStaffStatus = this.dkUserName.StaffEntity.StaffStatus;
				result.OriginalOrganizationID = new int?(this._originalOrganization);
				result.OriginalJobs = new int?(this.dkUserName.StaffEntity.Jobs);
				result.OriginalPost = new int?(this.dkUserName.StaffEntity.Post);
				result.OriginalUserID = new int?(this.dkUserName.StaffEntity.UserID);
				result.OriginalUserCode = this.dkUserName.StaffEntity.UserCode;
			}
			// When checked, the record sends Probation plus the end date. Otherwise it sends
			// Formal and leaves ExProbationEndDate unset.
			if (this.chkProbation.Checked)
			{
				result.TargetStaffStatus = Convert.ToInt32(StaffStatus.Probation);
				result.ExProbationEndDate = new DateTime?(this.dtpExProbationEndDate.Value);
			}
			else
			{
				result.TargetStaffStatus = (this.chkProbation.Checked ? (int)StaffStatus.Probation : (int)StaffStatus.Formal);
			}
			result.TargetOrganizationID = new int?(this.scbTargetOrganization.SearchedPKMember);
			// Both pickers hold nullable IDs, so an empty target jobs or post picker is sent as
			// null.
			result.TargetJobs = this.dkTargetJobs.JobsID;
			result.TargetPost = this.dkPostName.PostID;
			result.Applicant = this.dkUserApplicant.UserID.Value;
			result.RecordDate = this.dtpApplicationTime.Value;
			result.Reason = this.txtReason.Text.Trim();
			result.Suggestion = this.txtSuggestion.Text.Trim();
			result.Remarks = this.txtRemarks.Text.Trim();
			if (this._rOPTimeStamp.HasValue)
			{
				result.OPTimeStamp = this._rOPTimeStamp.Value;
			}
			result.StaffRecordID = this._staffRecordID;
			// This assignment runs last, so InApprove is the approval status the server receives.
			result.ApprovalStatus = Convert.ToInt32(ApprovalStatus.InApprove);
			return result;
		}

		/// <summary>
		/// Resets every input for the next entry, setting both date pickers back to the current
		/// time.
		/// </summary>
		private void InitializationForm()
		{
			this.dkUserName.Text = "";
			this.txtStaffCode.Text = "";
			this.txtOrganizationID.Text = "";
			this.txtJobs.Text = "";
			this.txt_OriginalPost.Text = "";
			this.scbTargetOrganization.ClearValue();
			this.chkProbation.Checked = false;
			this.dkTargetJobs.Text = "";
			this.dkPostName.Text = "";
			this.dkUserApplicant.Text = "";
			this.dtpExProbationEndDate.Value = DateTime.Now;
			this.dtpApplicationTime.Value = DateTime.Now;
			this.txtReason.Text = "";
			this.txtSuggestion.Text = "";
			this.txtRemarks.Text = "";
		}

		/// <summary>
		/// Runs inside DoAsync and relies on _staffRecordEntity having been set first. It maps the
		/// form mode to the service's mode, and for any other mode it returns a new HRResultEntity
		/// without calling the service.
		/// </summary>
		private HRResultEntity SaveStaffInfo()
		{
			try
			{
				if (this._editStatus == FormMode.Add)
				{
					return HRModuleProxy.Service.SaveTargetOrganizationInfo(this._staffRecordEntity, WCFConstant.FormMode.Add);
				}
				if (this._editStatus == FormMode.Edit)
				{
					return HRModuleProxy.Service.SaveTargetOrganizationInfo(this._staffRecordEntity, WCFConstant.FormMode.Edit);
				}
				return new HRResultEntity();
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Looks up the staff member and the record together, using both _userId and
		/// _staffRecordID. Load reads only the first table of the result.
		/// </summary>
		private DataSet GetDataGridViewInfo()
		{
			try
			{
				SearchStaffEntity pEntity = new SearchStaffEntity();
				pEntity.StaffID = new int?(this._userId);
				pEntity.RStaffRecordID = new int?(this._staffRecordID);
				return HRModuleProxy.Service.SearchHrStaffAndRecord(pEntity);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Disposes the designer container, then lets the base form release the controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout and wiring. It sets where conditions that Load later replaces, hooks up
		/// the staff-picked, probation, button and Load handlers, and makes btnCancel the
		/// CancelButton, so pressing Escape goes through btnCancel_Click.
		/// </summary>
		private void InitializeComponent()
		{
			Brisalin.LANLEVO.PRD.Client.DataModels.DKStaffEntity applicantStaffEntity = new Brisalin.LANLEVO.PRD.Client.DataModels.DKStaffEntity();
			Brisalin.LANLEVO.PRD.Client.DataModels.DKStaffEntity userStaffEntity = new Brisalin.LANLEVO.PRD.Client.DataModels.DKStaffEntity();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(F_HR_0702));
			this.dkUserApplicant = new dkStaffSearchBox();
			this.dkUserName = new dkStaffSearchBox();
			this.dkTargetJobs = new dkJobsSearchBox();
			this.c_Label9 = new C_Label();
			this.dtpExProbationEndDate = new C_DateTimePicker();
			this.chkProbation = new C_CheckBox();
			this.txtRemarks = new C_TextBox();
			this.c_Label7 = new C_Label();
			this.txtSuggestion = new C_TextBox();
			this.c_Label6 = new C_Label();
			this.txtReason = new C_TextBox();
			this.c_Label5 = new C_Label();
			this.dtpApplicationTime = new C_DateTimePicker();
			this.c_Label4 = new C_Label();
			this.txtOrganizationID = new C_TextBox();
			this.c_Label2 = new C_Label();
			this.txtStaffCode = new C_TextBox();
			this.c_Label1 = new C_Label();
			this.btnCancel = new C_Button();
			this.btnSave = new C_Button();
			this.dkPostName = new dkPostSearchBox();
			this.txtJobs = new C_TextBox();
			this.c_Label3 = new C_Label();
			this.txt_OriginalPost = new C_TextBox();
			this.c_Label10 = new C_Label();
			this.lblTargetOrganization = new C_Label();
			this.scbTargetOrganization = new ScbOrganization();
			this.SuspendLayout();

			this.dkUserApplicant.DataSource = null;
			this.dkUserApplicant.Enabled = true;
			this.dkUserApplicant.IsMustInput = true;
			this.dkUserApplicant.Location = new Point(311, 148);
			this.dkUserApplicant.Name = "dkUserApplicant";
			this.dkUserApplicant.PurviewType = 0;
			this.dkUserApplicant.Size = new Size(219, 21);
			applicantStaffEntity.AccountID = 0;
			applicantStaffEntity.ExProbationEndDate = new DateTime?(new DateTime(0L));
			applicantStaffEntity.Jobs = 0;
			applicantStaffEntity.JobsName = null;
			applicantStaffEntity.OPTimeStamp = new DateTime(0L);
			applicantStaffEntity.OrganizationID = 0;
			applicantStaffEntity.OrganizationName = null;
			applicantStaffEntity.Post = 0;
			applicantStaffEntity.PostName = null;
			applicantStaffEntity.StaffCode = null;
			applicantStaffEntity.StaffID = 0;
			applicantStaffEntity.StaffName = null;
			applicantStaffEntity.StaffStatus = 0;
			applicantStaffEntity.UserCode = null;
			applicantStaffEntity.UserID = 0;
			applicantStaffEntity.UserName = null;
			applicantStaffEntity.ValueFlag = false;
			this.dkUserApplicant.StaffEntity = applicantStaffEntity;
			this.dkUserApplicant.TabIndex = 17;
			this.dkUserApplicant.Title = "申请人";
			this.dkUserApplicant.TxtUserBackColor = SystemColors.Control;
			this.dkUserApplicant.UserCode = "";
			this.dkUserApplicant.UserName = null;
			this.dkUserApplicant.UserRow = null;
			this.dkUserApplicant.WhereCondition = "TP_HR_Staff.StaffStatus = 2 And TP_HR_Staff.ValueFlag = 1";

			this.dkUserName.DataSource = null;
			this.dkUserName.Enabled = true;
			this.dkUserName.IsMustInput = true;
			this.dkUserName.Location = new Point(24, 13);
			this.dkUserName.Name = "dkUserName";
			this.dkUserName.PurviewType = 0;
			this.dkUserName.Size = new Size(232, 21);
			userStaffEntity.AccountID = 0;
			userStaffEntity.ExProbationEndDate = new DateTime?(new DateTime(0L));
			userStaffEntity.Jobs = 0;
			userStaffEntity.JobsName = null;
			userStaffEntity.OPTimeStamp = new DateTime(0L);
			userStaffEntity.OrganizationID = 0;
			userStaffEntity.OrganizationName = null;
			userStaffEntity.Post = 0;
			userStaffEntity.PostName = null;
			userStaffEntity.StaffCode = null;
			userStaffEntity.StaffID = 0;
			userStaffEntity.StaffName = null;
			userStaffEntity.StaffStatus = 0;
			userStaffEntity.UserCode = null;
			userStaffEntity.UserID = 0;
			userStaffEntity.UserName = null;
			userStaffEntity.ValueFlag = false;
			this.dkUserName.StaffEntity = userStaffEntity;
			this.dkUserName.TabIndex = 0;
			this.dkUserName.TxtUserBackColor = SystemColors.Control;
			this.dkUserName.UserCode = "";
			this.dkUserName.UserName = null;
			this.dkUserName.UserRow = null;
			this.dkUserName.WhereCondition = "TP_HR_Staff.StaffStatus = 2 And TP_HR_Staff.ValueFlag = 1";
			this.dkUserName.UserValueChanged += new dkStaffSearchBox.TextBoxChangedHandle(this.dkUserName_UserValueChanged);

			this.dkTargetJobs.DataSource = null;
			this.dkTargetJobs.Enabled = true;
			this.dkTargetJobs.IsMustInput = true;
			this.dkTargetJobs.JobsCode = "";
			this.dkTargetJobs.JobsName = null;
			this.dkTargetJobs.Location = new Point(287, 94);
			this.dkTargetJobs.Name = "dkTargetJobs";
			this.dkTargetJobs.PurviewType = 0;
			this.dkTargetJobs.Size = new Size(243, 21);
			this.dkTargetJobs.TabIndex = 12;
			this.dkTargetJobs.Title = "调整后工种";
			this.dkTargetJobs.TxtUserBackColor = SystemColors.Control;

			this.c_Label9.AutoSize = true;
			this.c_Label9.BackColor = Color.Transparent;
			this.c_Label9.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.c_Label9.ForeColor = SystemColors.ControlText;
			this.c_Label9.Location = new Point(274, 125);
			this.c_Label9.Name = "c_Label9";
			this.c_Label9.Size = new Size(77, 12);
			this.c_Label9.TabIndex = 14;
			this.c_Label9.Text = "预计结束日期";

			this.dtpExProbationEndDate.CustomFormat = "yyyy-MM-dd";
			this.dtpExProbationEndDate.Enabled = false;
			this.dtpExProbationEndDate.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.dtpExProbationEndDate.Format = DateTimePickerFormat.Custom;
			this.dtpExProbationEndDate.Location = new Point(356, 121);
			this.dtpExProbationEndDate.Name = "dtpExProbationEndDate";
			this.dtpExProbationEndDate.Size = new Size(174, 21);
			this.dtpExProbationEndDate.TabIndex = 15;

			this.chkProbation.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.chkProbation.AutoSize = true;
			this.chkProbation.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.chkProbation.Location = new Point(83, 123);
			this.chkProbation.Name = "chkProbation";
			this.chkProbation.Size = new Size(72, 16);
			this.chkProbation.TabIndex = 13;
			this.chkProbation.Text = "是否试用";
			this.chkProbation.TextAlign = ContentAlignment.MiddleCenter;
			this.chkProbation.UseVisualStyleBackColor = true;
			this.chkProbation.CheckedChanged += new EventHandler(this.chkProbation_CheckedChanged);

			this.txtRemarks.BackColor = SystemColors.Window;
			this.txtRemarks.BackgroundColor = SystemColors.Window;
			this.txtRemarks.ErrorMessage = "";
			this.txtRemarks.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.txtRemarks.Location = new Point(83, 369);
			this.txtRemarks.MaxLength = 500;
			this.txtRemarks.Multiline = true;
			this.txtRemarks.Name = "txtRemarks";
			this.txtRemarks.Size = new Size(447, 115);
			this.txtRemarks.TabIndex = 23;

			this.c_Label7.AutoSize = true;
			this.c_Label7.BackColor = Color.Transparent;
			this.c_Label7.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.c_Label7.ForeColor = SystemColors.ControlText;
			this.c_Label7.Location = new Point(48, 372);
			this.c_Label7.Name = "c_Label7";
			this.c_Label7.Size = new Size(29, 12);
			this.c_Label7.TabIndex = 22;
			this.c_Label7.Text = "备注";

			this.txtSuggestion.BackColor = Color.Yellow;
			this.txtSuggestion.BackgroundColor = SystemColors.Window;
			this.txtSuggestion.ErrorMessage = "必须输入项目";
			this.txtSuggestion.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.txtSuggestion.HasError = true;
			this.txtSuggestion.IsMustInput = true;
			this.txtSuggestion.Location = new Point(83, 284);
			this.txtSuggestion.MaxLength = 500;
			this.txtSuggestion.Multiline = true;
			this.txtSuggestion.Name = "txtSuggestion";
			this.txtSuggestion.Size = new Size(447, 79);
			this.txtSuggestion.TabIndex = 21;

			this.c_Label6.AutoSize = true;
			this.c_Label6.BackColor = Color.Transparent;
			this.c_Label6.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.c_Label6.ForeColor = Color.FromArgb(155, 39, 39);
			this.c_Label6.IsMustInput = true;
			this.c_Label6.Location = new Point(24, 287);
			this.c_Label6.Name = "c_Label6";
			this.c_Label6.Size = new Size(53, 12);
			this.c_Label6.TabIndex = 20;
			this.c_Label6.Text = "部门意见";

			this.txtReason.BackColor = Color.Yellow;
			this.txtReason.BackgroundColor = SystemColors.Window;
			this.txtReason.ErrorMessage = "必须输入项目";
			this.txtReason.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.txtReason.HasError = true;
			this.txtReason.IsMustInput = true;
			this.txtReason.Location = new Point(83, 190);
			this.txtReason.MaxLength = 500;
			this.txtReason.Multiline = true;
			this.txtReason.Name = "txtReason";
			this.txtReason.Size = new Size(447, 79);
			this.txtReason.TabIndex = 19;

			this.c_Label5.AutoSize = true;
			this.c_Label5.BackColor = Color.Transparent;
			this.c_Label5.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.c_Label5.ForeColor = Color.FromArgb(155, 39, 39);
			this.c_Label5.IsMustInput = true;
			this.c_Label5.Location = new Point(24, 193);
			this.c_Label5.Name = "c_Label5";
			this.c_Label5.Size = new Size(53, 12);
			this.c_Label5.TabIndex = 18;
			this.c_Label5.Text = "调整原因";

			this.dtpApplicationTime.CustomFormat = "yyyy-MM-dd";
			this.dtpApplicationTime.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.dtpApplicationTime.Format = DateTimePickerFormat.Custom;
			this.dtpApplicationTime.Location = new Point(83, 65);
			this.dtpApplicationTime.Name = "dtpApplicationTime";
			this.dtpApplicationTime.Size = new Size(173, 21);
			this.dtpApplicationTime.TabIndex = 8;

			this.c_Label4.AutoSize = true;
			this.c_Label4.BackColor = Color.Transparent;
			this.c_Label4.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.c_Label4.ForeColor = Color.FromArgb(155, 39, 39);
			this.c_Label4.IsMustInput = true;
			this.c_Label4.Location = new Point(22, 71);
			this.c_Label4.Name = "c_Label4";
			this.c_Label4.Size = new Size(53, 12);
			this.c_Label4.TabIndex = 7;
			this.c_Label4.Text = "申请日期";

			this.txtOrganizationID.BackColor = SystemColors.Window;
			this.txtOrganizationID.BackgroundColor = SystemColors.Window;
			this.txtOrganizationID.Enabled = false;
			this.txtOrganizationID.ErrorMessage = "";
			this.txtOrganizationID.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.txtOrganizationID.Location = new Point(83, 40);
			this.txtOrganizationID.Name = "txtOrganizationID";
			this.txtOrganizationID.Size = new Size(173, 21);
			this.txtOrganizationID.TabIndex = 4;

			this.c_Label2.AutoSize = true;
			this.c_Label2.BackColor = Color.Transparent;
			this.c_Label2.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.c_Label2.ForeColor = SystemColors.ControlText;
			this.c_Label2.Location = new Point(12, 43);
			this.c_Label2.Name = "c_Label2";
			this.c_Label2.Size = new Size(65, 12);
			this.c_Label2.TabIndex = 3;
			this.c_Label2.Text = "调整前部门";

			this.txtStaffCode.BackColor = SystemColors.Window;
			this.txtStaffCode.BackgroundColor = SystemColors.Window;
			this.txtStaffCode.CharacterCasing = CharacterCasing.Upper;
			this.txtStaffCode.Enabled = false;
			this.txtStaffCode.ErrorMessage = "";
			this.txtStaffCode.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.txtStaffCode.ImeMode = ImeMode.Off;
			this.txtStaffCode.Location = new Point(356, 13);
			this.txtStaffCode.Name = "txtStaffCode";
			this.txtStaffCode.RejectCharsPattern = "[^a-zA-Z0-9]";
			this.txtStaffCode.Size = new Size(174, 21);
			this.txtStaffCode.TabIndex = 2;
			this.txtStaffCode.TextValue = "";

			this.c_Label1.AutoSize = true;
			this.c_Label1.BackColor = Color.Transparent;
			this.c_Label1.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.c_Label1.ForeColor = SystemColors.ControlText;
			this.c_Label1.Location = new Point(297, 17);
			this.c_Label1.Name = "c_Label1";
			this.c_Label1.Size = new Size(53, 12);
			this.c_Label1.TabIndex = 1;
			this.c_Label1.Text = "员工编号";

			this.btnCancel.BackColor = Color.Transparent;
			this.btnCancel.BackgroundImage = (Image)resources.GetObject("btnCancel.BackgroundImage");
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.btnCancel.ForeColor = Color.White;
			this.btnCancel.Location = new Point(445, 490);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(85, 30);
			this.btnCancel.TabIndex = 25;
			this.btnCancel.Text = "关闭";
			this.btnCancel.UseVisualStyleBackColor = false;
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);

			this.btnSave.BackColor = Color.Transparent;
			this.btnSave.BackgroundImage = (Image)resources.GetObject("btnSave.BackgroundImage");
			this.btnSave.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.btnSave.ForeColor = Color.White;
			this.btnSave.Location = new Point(354, 490);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new Size(85, 30);
			this.btnSave.TabIndex = 24;
			this.btnSave.Text = "保存";
			this.btnSave.UseVisualStyleBackColor = false;
			this.btnSave.Click += new EventHandler(this.btnSave_Click);

			this.dkPostName.DataSource = null;
			this.dkPostName.Enabled = true;
			this.dkPostName.IsMustInput = true;
			this.dkPostName.Location = new Point(14, 145);
			this.dkPostName.Name = "dkPostName";
			this.dkPostName.PostCode = "";
			this.dkPostName.PostName = null;
			this.dkPostName.PurviewType = 0;
			this.dkPostName.Size = new Size(243, 21);
			this.dkPostName.TabIndex = 16;
			this.dkPostName.Title = "调整后职务";
			this.dkPostName.TxtUserBackColor = SystemColors.Control;

			this.txtJobs.BackColor = SystemColors.Window;
			this.txtJobs.BackgroundColor = SystemColors.Window;
			this.txtJobs.Enabled = false;
			this.txtJobs.ErrorMessage = "";
			this.txtJobs.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.txtJobs.Location = new Point(356, 40);
			this.txtJobs.Name = "txtJobs";
			this.txtJobs.Size = new Size(174, 21);
			this.txtJobs.TabIndex = 6;

			this.c_Label3.AutoSize = true;
			this.c_Label3.BackColor = Color.Transparent;
			this.c_Label3.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.c_Label3.ForeColor = SystemColors.ControlText;
			this.c_Label3.Location = new Point(285, 43);
			this.c_Label3.Name = "c_Label3";
			this.c_Label3.Size = new Size(65, 12);
			this.c_Label3.TabIndex = 5;
			this.c_Label3.Text = "调整前工种";

			this.txt_OriginalPost.BackColor = SystemColors.Window;
			this.txt_OriginalPost.BackgroundColor = SystemColors.Window;
			this.txt_OriginalPost.Enabled = false;
			this.txt_OriginalPost.ErrorMessage = "";
			this.txt_OriginalPost.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.txt_OriginalPost.Location = new Point(356, 67);
			this.txt_OriginalPost.Name = "txt_OriginalPost";
			this.txt_OriginalPost.Size = new Size(174, 21);
			this.txt_OriginalPost.TabIndex = 10;

			this.c_Label10.AutoSize = true;
			this.c_Label10.BackColor = Color.Transparent;
			this.c_Label10.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.c_Label10.ForeColor = SystemColors.ControlText;
			this.c_Label10.Location = new Point(287, 71);
			this.c_Label10.Name = "c_Label10";
			this.c_Label10.Size = new Size(65, 12);
			this.c_Label10.TabIndex = 9;
			this.c_Label10.Text = "调整前职务";

			this.lblTargetOrganization.AutoSize = true;
			this.lblTargetOrganization.BackColor = Color.Transparent;
			this.lblTargetOrganization.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.lblTargetOrganization.ForeColor = Color.FromArgb(155, 39, 39);
			this.lblTargetOrganization.IsMustInput = true;
			this.lblTargetOrganization.Location = new Point(12, 99);
			this.lblTargetOrganization.Name = "lblTargetOrganization";
			this.lblTargetOrganization.Size = new Size(65, 12);
			this.lblTargetOrganization.TabIndex = 59;
			this.lblTargetOrganization.Text = "调整后部门";

			this.scbTargetOrganization.CheckedData = null;
			this.scbTargetOrganization.IsOnlyDisplayEnd = false;
			this.scbTargetOrganization.Location = new Point(83, 94);
			this.scbTargetOrganization.Name = "scbTargetOrganization";
			this.scbTargetOrganization.Size = new Size(184, 21);
			this.scbTargetOrganization.TabIndex = 58;

			this.AutoScaleDimensions = new SizeF(6f, 12f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(542, 543);
			this.Controls.Add(this.lblTargetOrganization);
			this.Controls.Add(this.scbTargetOrganization);
			this.Controls.Add(this.txt_OriginalPost);
			this.Controls.Add(this.c_Label10);
			this.Controls.Add(this.txtJobs);
			this.Controls.Add(this.c_Label3);
			this.Controls.Add(this.dkPostName);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.dkUserApplicant);
			this.Controls.Add(this.dkUserName);
			this.Controls.Add(this.dkTargetJobs);
			this.Controls.Add(this.c_Label9);
			this.Controls.Add(this.dtpExProbationEndDate);
			this.Controls.Add(this.chkProbation);
			this.Controls.Add(this.txtRemarks);
			this.Controls.Add(this.c_Label7);
			this.Controls.Add(this.txtSuggestion);
			this.Controls.Add(this.c_Label6);
			this.Controls.Add(this.txtReason);
			this.Controls.Add(this.c_Label5);
			this.Controls.Add(this.dtpApplicationTime);
			this.Controls.Add(this.c_Label4);
			this.Controls.Add(this.txtOrganizationID);
			this.Controls.Add(this.c_Label2);
			this.Controls.Add(this.txtStaffCode);
			this.Controls.Add(this.c_Label1);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.IsSaveFormSize = false;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "F_HR_0702";
			this.StartPosition = FormStartPosition.CenterScreen;
			base.StatusSizingGrip = false;
			this.Text = "F_HR_0702";
			this.Load += new EventHandler(this.F_HR_0702_Load);
			this.Controls.SetChildIndex(this.c_Label1, 0);
			this.Controls.SetChildIndex(this.txtStaffCode, 0);
			this.Controls.SetChildIndex(this.c_Label2, 0);
			this.Controls.SetChildIndex(this.txtOrganizationID, 0);
			this.Controls.SetChildIndex(this.c_Label4, 0);
			this.Controls.SetChildIndex(this.dtpApplicationTime, 0);
			this.Controls.SetChildIndex(this.c_Label5, 0);
			this.Controls.SetChildIndex(this.txtReason, 0);
			this.Controls.SetChildIndex(this.c_Label6, 0);
			this.Controls.SetChildIndex(this.txtSuggestion, 0);
			this.Controls.SetChildIndex(this.c_Label7, 0);
			this.Controls.SetChildIndex(this.txtRemarks, 0);
			this.Controls.SetChildIndex(this.chkProbation, 0);
			this.Controls.SetChildIndex(this.dtpExProbationEndDate, 0);
			this.Controls.SetChildIndex(this.c_Label9, 0);
			this.Controls.SetChildIndex(this.dkTargetJobs, 0);
			this.Controls.SetChildIndex(this.dkUserName, 0);
			this.Controls.SetChildIndex(this.dkUserApplicant, 0);
			this.Controls.SetChildIndex(this.btnSave, 0);
			this.Controls.SetChildIndex(this.btnCancel, 0);
			this.Controls.SetChildIndex(this.dkPostName, 0);
			this.Controls.SetChildIndex(this.c_Label3, 0);
			this.Controls.SetChildIndex(this.txtJobs, 0);
			this.Controls.SetChildIndex(this.c_Label10, 0);
			this.Controls.SetChildIndex(this.txt_OriginalPost, 0);
			this.Controls.SetChildIndex(this.scbTargetOrganization, 0);
			this.Controls.SetChildIndex(this.lblTargetOrganization, 0);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
