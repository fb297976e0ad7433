/*
 * Lists staff records of the organization-adjustment type and lets the user approve one at a time.
 * A search merges the extra conditions held in _staffEntity with the code and name boxes, asks the
 * HR service for the records, binds the first returned table to the grid and reselects the row
 * remembered in _selectedRowIndex. Approval reads the current row's hidden columns into a
 * StaffRecordEntity, asks for a decision in a dialog, saves it through the service and searches
 * again on success. _selectedRowIndex is written by CellEnter and by the search, and _instance
 * holds the single open form until it closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.DockPanel;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.Controls;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.Basics.Library;

namespace Brisalin.LANLEVO.PRD.Client.HRModule
{
  /// <summary>
  /// F_HR_0703([DOCK]部门审核)
  /// </summary>
  public partial class F_HR_0703 : DockPanelBase
  {
    #region Variable

    /// <summary>
    /// Permissions are applied straight after InitializeComponent, and SetFromTitleInfo then
    /// replaces the designer's captions with the shared resource texts.
    /// </summary>
    public F_HR_0703()
    {
      InitializeComponent();

      //权限设定
      FormPermissionManager.FormPermissionControl(Name,
        this, LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData,
        LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);

      SetFromTitleInfo();
    }

    /// <summary>
    /// Creates the form lazily on first access and hands back that same form until FormClosed
    /// clears the field, after which the next access builds a new one.
    /// </summary>
    public static F_HR_0703 Instance
    {
      get
      {
        if (_instance == null)
        {
          _instance = new F_HR_0703();
        }

        return _instance;
      }
    }

    #endregion

    #region Event

    /// <summary>
    /// 窗体加载
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void F_HR_0703_Load(object sender, EventArgs e)
    {
      try
      {
        FormPermissionManager.FormPermissionControl(Name,
        this, LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData,
        LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);
        // Keeps the grid to its designer columns, which bind by DataPropertyName; without it every
        // other column of the returned table would be appended.
        dgvStaffRecord.AutoGenerateColumns = false;
      }
      //异常处理
      catch (Exception exp)
      {
        ExceptionManager.HandleEventException(this.ToString(),
          System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, exp);
      }
    }

    private void F_HR_0703_FormClosed(object sender, FormClosedEventArgs e)
    {
      // Lets Instance build a fresh form next time instead of returning the closed one.
      _instance = null;
    }

    /// <summary>
    /// 单元格事件
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void dgvStaffRecord_CellEnter(object sender, DataGridViewCellEventArgs e)
    {
      try
      {
        // CurrentCell can be null, for example after the grid's DataSource has been set to null.
        if(dgvStaffRecord.CurrentCell != null)
        {
          // GetDataGridViewInfo uses this index to restore the selection after the grid is
          // rebound.
          this._selectedRowIndex = dgvStaffRecord.CurrentCell.RowIndex;
        }
      }
      //异常处理
      catch (Exception exp)
      {
        ExceptionManager.HandleEventException(this.ToString(),
          System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, exp);
      }
    }

    /// <summary>
    /// 双击操作
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e">事件参数</param>
    private void dgvStaffRecord_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
    {
      // A header cell has index -1, so header double-clicks are ignored. Approval only runs while
      // its toolbar button is both enabled and visible.
      if (e.RowIndex > -1 && e.ColumnIndex > -1 && tsbtnApprover.Enabled && tsbtnApprover.Visible)
      {
        tsbtnApprover_Click(sender, e);
      }
    }

    /// <summary>
    /// 更多条件
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e">事件参数</param>
    private void tsbtnMoreCondition_Click(object sender, EventArgs e)
    {
      // The dialog edits the current condition entity. Only on OK are the summary text and the
      // entity taken back; on cancel the earlier conditions stay in force.
      HR_CMN_001 frmMoreCondition = new HR_CMN_001();
      frmMoreCondition.StaffEntity = this._staffEntity;
      if (frmMoreCondition.ShowDialog() == DialogResult.OK)
      {
        txtOther.Text = frmMoreCondition.StaffEntity.GetSqlDispText();
        this._staffEntity = frmMoreCondition.StaffEntity;
      }
    }

    /// <summary>
    /// 清空条件
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e">事件参数</param>
    private void btnClearCondition_Click(object sender, EventArgs e)
    {
      this.txtStaffCode.Clear();
      this.txtStaffName.Clear();
      this.txtOther.Clear();
      // The entity is emptied in place, so the next search carries no extra conditions.
      this._staffEntity.ClearEntityValue();
    }

    /// <summary>
    /// 关闭窗口
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e">事件参数</param>
    private void tsbtnClose_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    /// <summary>
    /// 自适应列宽
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e">事件参数</param>
    private void tsbtnAdaptive_Click(object sender, EventArgs e)
    {
      // Sizes each column to its cells once; later rebinding does not resize again.
      dgvStaffRecord.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
    }

    /// <summary>
    /// 查询
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e">事件参数</param>
    private void btnSearch_Click(object sender, System.EventArgs e)
    {
      try
      {
        // Leaves DataSource as the first returned table, or null when nothing came back, in which
        // case the warning has already been shown there.
        this.GetDataGridViewInfo();

        // 无数据。
        if (dgvStaffRecord.DataSource != null
          && ((DataTable)dgvStaffRecord.DataSource).Rows.Count <= 0)
        {
          MessageBox.Show(Messages.MSG_CMN_I002, this.Text,
            MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        else if (dgvStaffRecord.DataSource != null)
        {
          // The remembered row also becomes current, so 审核 acts on the row shown selected.
          this.dgvStaffRecord.CurrentCell = dgvStaffRecord.Rows[_selectedRowIndex].Cells["StaffCode"];
        }
      }
      // 异常处理
      catch (Exception exp)
      {
        ExceptionManager.HandleEventException(this.ToString(),
          System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, exp);
      }
    }

    /// <summary>
    /// 审批事件
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void tsbtnApprover_Click(object sender, EventArgs e)
    {
      try
      {
        if (dgvStaffRecord.CurrentRow != null)
        {
          // These values come from hidden columns. The staff stamp is passed as its own argument
          // and the record stamp travels inside the entity as OPTimeStamp.
          int intStaffID = Convert.ToInt32(dgvStaffRecord.CurrentRow.Cells["StaffID"].Value);
          DateTime sopTimeStamp = Convert.ToDateTime(dgvStaffRecord.CurrentRow.Cells["SOPTIMESTAMP"].Value);
          int intRecordID = Convert.ToInt32(dgvStaffRecord.CurrentRow.Cells["StaffRecordID"].Value);
          DateTime ropTimeStamp = Convert.ToDateTime(dgvStaffRecord.CurrentRow.Cells["ROPTIMESTAMP"].Value);

          StaffRecordEntity staffRecordEntity = new StaffRecordEntity();
          staffRecordEntity.StaffRecordID = intRecordID;
          staffRecordEntity.OPTimeStamp = ropTimeStamp;
          staffRecordEntity.StaffID = intStaffID;
          staffRecordEntity.TargetOrganizationID = Convert.ToInt32(dgvStaffRecord.CurrentRow.Cells["TargetOrganizationID"].Value);

          // A DBNull cell gives an empty string from ToString, so a row with no target job takes
          // the else branch. Status and probation end date are read only when a target job is
          // present.
          if (!string.IsNullOrEmpty(dgvStaffRecord.CurrentRow.Cells["TargetJobs"].Value.ToString()))
          {
            staffRecordEntity.TargetJobs = Convert.ToInt32(dgvStaffRecord.CurrentRow.Cells["TargetJobs"].Value);
            staffRecordEntity.TargetStaffStatus = Convert.ToInt32(dgvStaffRecord.CurrentRow.Cells["TargetStaffStatus"].Value);

            if (dgvStaffRecord.CurrentRow.Cells["ExProbationEndDate"] != null && dgvStaffRecord.CurrentRow.Cells["ExProbationEndDate"].Value != System.DBNull.Value)
            {
              // When the cell holds DBNull, ExProbationEndDate keeps the entity's default value.
              staffRecordEntity.ExProbationEndDate = Convert.ToDateTime(dgvStaffRecord.CurrentRow.Cells["ExProbationEndDate"].Value);
            }
          }
          else
          {
            // The fixed value -1000 is sent in place of a job ID when the cell is empty; the same
            // value is used for an empty TargetPost below.
            staffRecordEntity.TargetJobs = -1000;
          }

          if (!string.IsNullOrEmpty(dgvStaffRecord.CurrentRow.Cells["TargetPost"].Value.ToString()))
          {
            staffRecordEntity.TargetPost = Convert.ToInt32(dgvStaffRecord.CurrentRow.Cells["TargetPost"].Value);
          }
          else
          {
            staffRecordEntity.TargetPost = -1000;
          }

          // Cancelling the decision dialog sends nothing to the service.
          S_CMN_011 frmApproval = new S_CMN_011();

          if (frmApproval.ShowDialog() == DialogResult.OK)
          {
            bool bolState = frmApproval.HRApprovalState;
            string strMemo = frmApproval.ApprovalMemo;

            // DoAsync returns an object, and the result is cast to HRResultEntity before its
            // status is read.
            HRResultEntity hrResultEntity = this.DoAsync(
              () => { return HRModuleProxy.Service.SaveHRStaffOrganizationApprovalInfo(intStaffID, sopTimeStamp, staffRecordEntity, bolState, strMemo); }) as HRResultEntity;

            // A positive status means the save succeeded. The list is then searched again, so the
            // decided row leaves it, and the stored row index keeps the selected and current row
            // near the same place.
            if (hrResultEntity.OperateStatus > 0)
            {
              MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "部门调整","审核"), this.Text,
                  MessageBoxButtons.OK, MessageBoxIcon.Information);
              btnSearch_Click(sender, e);
            }
            else if (hrResultEntity.OperateStatus == -1)
            {
              // Status -1 shows this warning. Statuses -2 and -3 below both show the same message,
              // MSG_CMN_W012.
              MessageBox.Show(string.Format(Messages.MSG_HR_W006,"部门调整","审核"), this.Text,
                 MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (hrResultEntity.OperateStatus == -2)
            {
              MessageBox.Show(Messages.MSG_CMN_W012, this.Text,
                 MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (hrResultEntity.OperateStatus == -3)
            {
              MessageBox.Show(Messages.MSG_CMN_W012, this.Text,
                 MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
              // Any other status, including 0 and values below -3, is reported as a failed
              // approval.
              MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "部门调整", "审核"), this.Text,
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
          }
        }
      }
      catch (Exception ex)
      {
        ExceptionManager.HandleEventException(this.ToString(),
          System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
      }
    }

    #endregion

    #region Method

    /// <summary>
    /// 窗体标题设定
    /// </summary>
    private void SetFromTitleInfo()
    {
      #region StrClip
      // Restates at run time the sizes and grid settings that the designer also sets.
      this.tsrOperate.BackgroundImage = Brisalin.LANLEVO.PRD.Client.HRModule.Properties.Resources.functionbackground;
      this.tsrOperate.Height = 35;
      this.toolStripSeparator1.Height = 25;
      this.toolStripSeparator1.Width = 6;
      this.tsbtnApprover.Height = 25;
      this.tsbtnMoreCondition.Height = 25;
      this.tsbtnAdaptive.Height = 25;
      this.tsbtnClose.Height = 25;
      btnSearch.Height = 30;
      btnSearch.Width = 85;
      btnClearCondition.Height = 30;
      btnClearCondition.Width = 85;
      this.dgvStaffRecord.ColumnHeadersHeight = 23;
      this.dgvStaffRecord.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      this.dgvStaffRecord.AutoGenerateColumns = false;
      #endregion

      this.dgvStaffRecord.AutoGenerateColumns = false;
      this.Text = Basics.BaseResources.FormTitles.F_HR_0703;
      this.tsbtnApprover.Text = ButtonText.TSBTN_APPROVER;
      this.tsbtnAdaptive.Text = ButtonText.TSBTN_ADAPTIVE;
      this.tsbtnClose.Text = ButtonText.TSBTN_CLOSE;
      this.tsbtnMoreCondition.Text = ButtonText.TSBTN_MORECONDITION;
      this.btnSearch.Text = ButtonText.BTN_SEARCH;
      this.btnClearCondition.Text = ButtonText.BTN_CLEARCONDITION;
      // Replaces the designer text, which ends in a "▼" mark, with plain text.
      this.gbxCondition.Text = "查询条件";
    }

    /// <summary>
    /// 获取数据表格信息
    /// </summary>
    private void GetDataGridViewInfo()
    {
      WCF.DataModels.HRModule.SearchStaffEntity searchEntity = new WCF.DataModels.HRModule.SearchStaffEntity();
      // The extra conditions are copied first, so the trimmed code and name from the text boxes
      // overwrite any code or name the entity held. The record type and valid flag are then fixed
      // to organization adjustments.
      DataConvert.Convert(this._staffEntity, searchEntity);
      searchEntity.StaffCode = this.txtStaffCode.Text.Trim();
      searchEntity.StaffName = this.txtStaffName.Text.Trim();
      searchEntity.Recordtype = Convert.ToInt32(Constant.StaffRecordType.OrganizationAdjust);
      searchEntity.RValueflag = Convert.ToInt32(Constant.ValueFlag.Valid);

      DataSet ds = this.DoAsync(
        () => { return HRModuleProxy.Service.SearchHrStaffApprove(searchEntity); }) as DataSet;

      // A null result or a DataSet without tables clears the grid and shows the no-data message.
      // btnSearch_Click then sees a null DataSource and shows nothing further.
      if (ds != null && ds.Tables.Count > 0)
      {
        // The index is copied before binding, because binding can move the current cell and fire
        // CellEnter, which would overwrite _selectedRowIndex.
        int intSelectRow = _selectedRowIndex;
        this.dgvStaffRecord.DataSource = ds.Tables[0];

        if (ds.Tables[0].Rows.Count > 0)
        {
          // The remembered row is clamped to the last row. For example, with 3 rows and a stored
          // index of 5, index 2 is selected and stored. With zero rows nothing is selected and the
          // field keeps its value.
          if (dgvStaffRecord.Rows.Count > intSelectRow)
          {
            _selectedRowIndex = intSelectRow;
            dgvStaffRecord.Rows[intSelectRow].Selected = true;
          }
          else if (dgvStaffRecord.Rows.Count <= intSelectRow)
          {
            _selectedRowIndex = dgvStaffRecord.Rows.Count - 1;
            dgvStaffRecord.Rows[dgvStaffRecord.Rows.Count - 1].Selected = true;
          }
        }
      }
      else
      {
        this.dgvStaffRecord.DataSource = null;
        MessageBox.Show(Messages.MSG_CMN_I002, this.Text,
          MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
    }
    #endregion

    #region Filed
    private static F_HR_0703 _instance;  //定义一个静态变量来保存类的实例
    /// <summary>
    /// Starts at the first row. It is valid only while the grid has more rows than this value, a
    /// condition GetDataGridViewInfo enforces by clamping.
    /// </summary>
    private int _selectedRowIndex = 0;

    /// <summary>
    /// 员工信息实体
    /// </summary>
    private HR_CMN_StaffEntity _staffEntity = new HR_CMN_StaffEntity();
    #endregion
  }
}
