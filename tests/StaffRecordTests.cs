/*
 * Drives the staff entry and regularization screens through the main menu against StubStore
 * tables. It covers search filters, adding and editing records, approval and rejection, and
 * refusals for pending, approved or stale records. Helpers seed Staff rows with a status and
 * organization, and StaffRecord rows of type Entry or BecomePositive, each with a fresh
 * OPTimeStamp. A test opens a list from the menu, registers Ui.Answer callbacks before the click
 * that opens a dialog, calls click handlers by name, and compares the list's DataTable, the stored
 * rows and Ui.Messages. The list's status names show approval status 0 as unapproved, 1 as
 * approved and 2 as rejected.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.ApplicationManager;
using Brisalin.LANLEVO.PRD.Client.Controls;
using Brisalin.LANLEVO.PRD.Client.Controls.SearchBox;
using Brisalin.LANLEVO.PRD.Client.HRModule;
using Brisalin.LANLEVO.PRD.Stubs;
using Brisalin.LANLEVO.PRD.Tests.Support;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Xunit;

namespace Brisalin.LANLEVO.PRD.Tests
{
    /// <summary>Staff entry (F_HR_0201/0202) and regularization (F_HR_0301/0302/0303, S_CMN_011).</summary>
    public class StaffRecordTests
    {
        /// <summary>
        /// The entry list shows only Entry records and the regularization list only BecomePositive
        /// ones; the search tests seed both types to count this.
        /// </summary>
        private const int Entry = 1, BecomePositive = 2;

        // ---------- staff entry ----------

        [Fact]
        public void EntrySearchFiltersByCodeNameMoreConditionsAndClears()
        {
            Ui.Run(() =>
            {
                // Staff 1 is in organization 2 and staff 2 in organization 3. Staff 2 also has a
                // regularization record that the entry list must leave out.
                int first = AddStaff("E001", "张一", 0, 2), second = AddStaff("E002", "李二", 0, 3);
                AddRecord(first, Entry); AddRecord(second, Entry); AddRecord(second, BecomePositive);
                F_HR_0201 form = (F_HR_0201)OpenFromMenu("mnuF_HR_0201");
                Ui.Find<TextBox>(form, "txtStaffCode").Text = "E001";
                Ui.Call(form, "btnSearch_Click");
                DataRow row = Rows(form).Single();
                Assert.Equal("张一", row["StaffName"]);
                // Organization 2 shows as 生产部, and approval status 0 as 未审核.
                Assert.Equal("生产部", row["ROriginalOrganizationName"]);
                Assert.Equal("未审核", row["RApprovalStatusName"]);
                Assert.True(Ui.Field<ToolStripButton>(form, "tsbtnEdit").Enabled);

                // Clearing must drop the earlier code filter, or the name search below would find
                // nothing.
                Ui.Call(form, "btnClearCondition_Click");
                Ui.Find<TextBox>(form, "txtStaffName").Text = "李";
                Ui.Call(form, "btnSearch_Click");
                Assert.Equal("E002", Rows(form).Single()["StaffCode"]);

                Ui.Call(form, "btnClearCondition_Click");
                // The more-conditions dialog is answered before its button is clicked; choosing
                // 生产部 keeps only E001.
                Ui.Answer(dialog => { Ui.Find<ScbOrganization>(dialog, "scbOrganization").Search("生产部"); Ui.Find<Button>(dialog, "btnOK").PerformClick(); });
                Ui.Call(form, "tsbtnMoreCondition_Click");
                Ui.Call(form, "btnSearch_Click");
                Assert.Equal("E001", Rows(form).Single()["StaffCode"]);

                Ui.Call(form, "btnClearCondition_Click");
                Ui.Call(form, "btnSearch_Click");
                // With every condition cleared, both entry records come back.
                Assert.Equal(2, Rows(form).Count);
            });
        }

        [Fact]
        public void EntryAddStoresUnapprovedRecordKeepsDialogOpenAndListShowsIt()
        {
            Ui.Run(() =>
            {
                int staffID = AddStaff("E001", "张一", 0, 2);
                // Staff with statuses 1, 3 and 2 besides E001's 0, used to test which staff the
                // entry picker offers.
                AddStaff("P001", "试用者", 1, 2);
                AddStaff("D001", "离职者", 3, 2);
                int head = AddStaff("M001", "部长", 2, 2);
                F_HR_0201 form = (F_HR_0201)OpenFromMenu("mnuF_HR_0201");
                Ui.Answer(dialog =>
                {
                    dkStaffSearchBox staff = Ui.Find<dkStaffSearchBox>(dialog, "dkStaffName");
                    // Nested callback for the picker that the staff box opens. With its filter
                    // emptied, it lists only E001 and D001, so staff with status 1 or 2 are not
                    // offered for entry.
                    Ui.Answer(picker =>
                    {
                        Ui.Find<TextBox>(picker, "txtFilter").Text = "";
                        DataView offered = (DataView)Ui.Find<DataGridView>(picker, "dgvRows").DataSource;
                        Assert.Equal(new[] { "E001", "D001" }, offered.Cast<DataRowView>().Select(r => (string)r["StaffCode"]));
                    });
                    staff.Search("P001");
                    // P001 is not offered, so searching for it selects nobody.
                    Assert.Null(staff.UserID);
                    FillEntry(dialog, "E001");
                    Ui.Find<dkStaffSearchBox>(dialog, "dkApplicant").Search("M001");
                    Ui.Find<Button>(dialog, "btnSave").PerformClick();
                    // Saving keeps the dialog open for another entry and clears the chosen staff
                    // member.
                    Assert.True(dialog.Visible);
                    Assert.Null(staff.UserID);
                    Ui.Find<Button>(dialog, "btnCancel").PerformClick();
                });
                Ui.Call(form, "tsbtnAdd_Click");
                Assert.Contains(string.Format(Messages.MSG_CMN_I001, "新建员工入职", "保存"), Ui.Messages);
                DataRow record = StubStore.Table("StaffRecord").Rows.Cast<DataRow>().Single();
                // Stored as an unapproved Entry with ValueFlag 1, the dialog's organization 3 and
                // job 2, and M001 as applicant.
                Assert.Equal(new object[] { staffID, Entry, 0, 1, 3, 2, head },
                    new[] { record["StaffID"], record["RecordType"], record["ApprovalStatus"], record["ValueFlag"], record["OriginalOrganizationID"], record["TargetJobs"], record["Applicant"] });
                // After the dialog closes, the list refreshes and shows the new entry.
                Assert.Equal("E001", Rows(form).Single()["StaffCode"]);
            });
        }

        [Fact]
        public void EntryAddIsRefusedWhileAnEntryRecordIsPending()
        {
            Ui.Run(() =>
            {
                AddRecord(AddStaff("E001", "张一", 0, 2), Entry);
                F_HR_0201 form = (F_HR_0201)OpenFromMenu("mnuF_HR_0201");
                // Saving another entry for E001 while its earlier entry is still unapproved must
                // be refused; the dialog is then closed by hand.
                Ui.Answer(dialog => { FillEntry(dialog, "E001"); Ui.Find<Button>(dialog, "btnSave").PerformClick(); dialog.Close(); });
                Ui.Call(form, "tsbtnAdd_Click");
                Assert.Contains(string.Format(Messages.MSG_HR_W006, "新建员工入职", "保存"), Ui.Messages);
                // No second record is stored.
                Assert.Equal(1, StubStore.Table("StaffRecord").Rows.Count);
            });
        }

        [Fact]
        public void EntryEditLoadsAndSavesTheRecord()
        {
            Ui.Run(() =>
            {
                int recordID = AddRecord(AddStaff("E001", "张一", 0, 2), Entry);
                F_HR_0201 form = (F_HR_0201)OpenFromMenu("mnuF_HR_0201");
                // Search first so that a row is selected for the edit button.
                Ui.Call(form, "btnSearch_Click");
                Ui.Answer(dialog =>
                {
                    // The dialog loads the record's seeded reason and job, and the seeded job
                    // shows as 成型工.
                    Assert.Equal("原因", Ui.Find<Control>(dialog, "txtPause").Text);
                    Assert.Equal("成型工", Ui.Find<Control>(dialog, "dropJobs").Text);
                    Ui.Find<Control>(dialog, "txtPause").Text = "新原因";
                    Ui.Find<Button>(dialog, "btnSave").PerformClick();
                });
                Ui.Call(form, "tsbtnEdit_Click");
                Assert.Equal("新原因", StubStore.Table("StaffRecord").Rows[0]["Reason"]);
                // The list still shows the same record, now with the new reason.
                Assert.Equal(recordID, Rows(form).Single()["StaffRecordID"]);
                Assert.Equal("新原因", Rows(form).Single()["Reason"]);
            });
        }

        [Fact]
        public void EntryEditOfARecordChangedSinceItWasReadIsRefused()
        {
            Ui.Run(() =>
            {
                AddRecord(AddStaff("E001", "张一", 0, 2), Entry);
                F_HR_0201 form = (F_HR_0201)OpenFromMenu("mnuF_HR_0201");
                Ui.Call(form, "btnSearch_Click");
                Ui.Answer(dialog =>
                {
                    // A new stamp on the stored record while the dialog is open makes the dialog's
                    // copy stale before it saves.
                    StubStore.Table("StaffRecord").Rows[0]["OPTimeStamp"] = StubStore.Stamp();
                    Ui.Find<Control>(dialog, "txtPause").Text = "新原因";
                    Ui.Find<Button>(dialog, "btnSave").PerformClick();
                    dialog.Close();
                });
                Ui.Call(form, "tsbtnEdit_Click");
                Assert.Contains(string.Format(Messages.MSG_HR_W007, "编辑员工入职", "保存"), Ui.Messages);
                // The stored reason stays as seeded.
                Assert.Equal("原因", StubStore.Table("StaffRecord").Rows[0]["Reason"]);
            });
        }

        [Fact]
        public void EntryRecordApprovedInTheStoreIsLocked()
        {
            Ui.Run(() =>
            {
                int recordID = AddRecord(AddStaff("E001", "张一", 0, 2), Entry);
                // Approved directly in the store before the list reads it.
                StubStore.Table("StaffRecord").Rows[0]["ApprovalStatus"] = 1;
                F_HR_0201 form = (F_HR_0201)OpenFromMenu("mnuF_HR_0201");
                Ui.Call(form, "btnSearch_Click");
                Assert.Equal("审核通过", Rows(form).Single()["RApprovalStatusName"]);
                // An approved row disables editing from the list.
                Assert.False(Ui.Field<ToolStripButton>(form, "tsbtnEdit").Enabled);
                // Opened directly in Edit mode, past the disabled button, to check that the dialog
                // itself also locks saving.
                using (F_HR_0202 dialog = new F_HR_0202(Constant.FormMode.Edit) { StaffRecordID = recordID })
                {
                    // Closes the modal dialog as soon as it shows, so ShowDialog returns; the
                    // button state is read afterwards.
                    Ui.Answer(shown => shown.Close());
                    dialog.ShowDialog();
                    Assert.False(Ui.Find<Button>(dialog, "btnSave").Enabled);
                }
            });
        }

        // ---------- regularization ----------

        [Fact]
        public void RegularizationSearchFiltersAndKeepsTheSelectedRow()
        {
            Ui.Run(() =>
            {
                int first = AddStaff("P001", "王一", 1, 2), second = AddStaff("P002", "赵二", 1, 3);
                // The Entry record for the first staff member must stay out of the regularization
                // list.
                AddRecord(first, BecomePositive); AddRecord(second, BecomePositive); AddRecord(first, Entry);
                F_HR_0301 form = (F_HR_0301)OpenFromMenu("mnuF_HR_0301");
                Ui.Call(form, "btnSearch_Click");
                Assert.Equal(2, Rows(form).Count);
                DataGridView grid = Ui.Field<DataGridView>(form, "dgvStaff");
                // Selects the second row; the search after it must keep the selection on row 1.
                grid.CurrentCell = grid.Rows[1].Cells["StaffCode"];
                Ui.Call(form, "btnSearch_Click");
                Assert.Equal(1, grid.CurrentCell.RowIndex);

                Ui.Find<TextBox>(form, "txtStaffCode").Text = "P002";
                Ui.Call(form, "btnSearch_Click");
                Assert.Equal("赵二", Rows(form).Single()["StaffName"]);
                Ui.Call(form, "btnClearCondition_Click");
                Ui.Find<TextBox>(form, "txtStaffName").Text = "王";
                Ui.Call(form, "btnSearch_Click");
                Assert.Equal("P001", Rows(form).Single()["StaffCode"]);
                Ui.Call(form, "btnClearCondition_Click");
                // Organization 3 shows as 行政部, so only P002 remains.
                Ui.Answer(dialog => { Ui.Find<ScbOrganization>(dialog, "scbOrganization").Search("行政部"); Ui.Find<Button>(dialog, "btnOK").PerformClick(); });
                Ui.Call(form, "tsbtnMoreCondition_Click");
                Ui.Call(form, "btnSearch_Click");
                Assert.Equal("P002", Rows(form).Single()["StaffCode"]);
            });
        }

        [Fact]
        public void RegularizationAddStoresUnapprovedRequestForTheEmployee()
        {
            Ui.Run(() =>
            {
                int staffID = AddStaff("P001", "王一", 1, 2);
                // P002 is the only staff member with a probation end date.
                Seed.Staff(StubStore.NextId("Staff"), "P002", "王二", 1)["ExProbationEndDate"] = new DateTime(2026, 6, 30);
                F_HR_0301 form = (F_HR_0301)OpenFromMenu("mnuF_HR_0301");
                Ui.Answer(dialog =>
                {
                    // the end date shown for P002 is not kept for P001, who has none
                    Ui.Find<dkStaffSearchBox>(dialog, "dkStaffName").Search("P002");
                    Ui.Find<dkStaffSearchBox>(dialog, "dkStaffName").Search("P001");
                    // Choosing the staff member also fills the applicant box with the same person.
                    Assert.Equal(staffID, Ui.Find<dkStaffSearchBox>(dialog, "dkUserApplicant").UserID);
                    Ui.Find<Control>(dialog, "txtPause").Text = "试用期满";
                    Ui.Find<Control>(dialog, "txtSuggestion").Text = "同意";
                    Ui.Find<Button>(dialog, "btnSave").PerformClick();
                    Ui.Find<Button>(dialog, "btnCancel").PerformClick();
                });
                Ui.Call(form, "tsbtnAdd_Click");
                DataRow record = StubStore.Table("StaffRecord").Rows.Cast<DataRow>().Single();
                // The record is stored unapproved as BecomePositive, with the staff member as
                // their own applicant and no end date.
                Assert.Equal(new object[] { staffID, BecomePositive, 0, staffID, DBNull.Value },
                    new[] { record["StaffID"], record["RecordType"], record["ApprovalStatus"], record["Applicant"], record["ExProbationEndDate"] });
                DataRow row = Rows(form).Single();
                Assert.Equal("试用期满", row["Reason"]);
                Assert.Equal("王一", row["RApplicantName"]);
            });
        }

        [Fact]
        public void RegularizationAddIsNotRefusedForTheRequestOfAStaffMemberWhoseCodeContainsThePickedOne()
        {
            Ui.Run(() =>
            {
                int staffID = AddStaff("BT0", "BAR0", 1, 2);
                // BT05 has a pending request and its code contains BT0; the pending check must
                // match the staff member, not the code text.
                AddRecord(AddStaff("BT05", "BAR05", 1, 2), BecomePositive);
                F_HR_0301 form = (F_HR_0301)OpenFromMenu("mnuF_HR_0301");
                Ui.Answer(dialog =>
                {
                    Ui.Find<dkStaffSearchBox>(dialog, "dkStaffName").Search("BT0");
                    Ui.Find<Control>(dialog, "txtPause").Text = "试用期满";
                    Ui.Find<Control>(dialog, "txtSuggestion").Text = "同意";
                    Ui.Find<Button>(dialog, "btnSave").PerformClick();
                    Ui.Find<Button>(dialog, "btnCancel").PerformClick();
                });
                Ui.Call(form, "tsbtnAdd_Click");
                // Exactly one record for BT0 shows that the save went through.
                Assert.Single(StubStore.Table("StaffRecord").Select("StaffID = " + staffID));
            });
        }

        [Fact]
        public void RegularizationEditSavesTheRequest()
        {
            Ui.Run(() =>
            {
                AddRecord(AddStaff("P001", "王一", 1, 2), BecomePositive);
                F_HR_0301 form = (F_HR_0301)OpenFromMenu("mnuF_HR_0301");
                Ui.Call(form, "btnSearch_Click");
                Ui.Answer(dialog =>
                {
                    Assert.Equal("原因", Ui.Find<Control>(dialog, "txtPause").Text);
                    Ui.Find<Control>(dialog, "txtPause").Text = "提前转正";
                    Ui.Find<Button>(dialog, "btnSave").PerformClick();
                    Ui.Find<Button>(dialog, "btnCancel").PerformClick();
                });
                Ui.Call(form, "tsbtnEdit_Click");
                // The success message names the edit screen and the save action.
                Assert.Contains(string.Format(Messages.MSG_CMN_I001, "编辑员工转正", "保存"), Ui.Messages);
                Assert.Equal("提前转正", Rows(form).Single()["Reason"]);
            });
        }

        [Fact]
        public void ApprovalMakesTheEmployeeFormalAndTheRecordLeavesTheList()
        {
            Ui.Run(() =>
            {
                int staffID = AddStaff("P001", "王一", 1, 2);
                int recordID = AddRecord(staffID, BecomePositive);
                // A second pending request shows that the approved one leaves the list while the
                // other stays.
                AddRecord(AddStaff("P002", "赵二", 1, 2), BecomePositive);
                F_HR_0303 form = (F_HR_0303)OpenFromMenu("mnuF_HR_0303");
                Ui.Call(form, "btnSearch_Click");
                Assert.Equal(2, Rows(form).Count);
                // Queues the approval dialog's answer, approve with memo 合格, before the button
                // opens the dialog.
                Ui.AnswerApproval(true, "合格");
                Ui.Call(form, "tsbtnApprover_Click");
                // Only P002 is left, so the approved request was the first row.
                Assert.Equal("P002", Rows(form).Single()["StaffCode"]);
                DataRow record = StubStore.Table("StaffRecord").Select("StaffRecordID = " + recordID)[0];
                // Approved by user 1 with the memo; the next line checks that the staff status
                // moves from 1 to 2.
                Assert.Equal(new object[] { 1, 1, "合格" }, new[] { record["ApprovalStatus"], record["Approver"], record["ApprovalMemo"] });
                Assert.Equal(2, StubStore.Table("Staff").Select("StaffID = " + staffID)[0]["StaffStatus"]);

                F_HR_0301 list = (F_HR_0301)OpenFromMenu("mnuF_HR_0301");
                Ui.Find<TextBox>(list, "txtStaffCode").Text = "P001";
                Ui.Call(list, "btnSearch_Click");
                // User 1's name shows as 系统管理员, and the memo appears in the regularization list.
                Assert.Equal(new object[] { "审核通过", "系统管理员", "合格" },
                    new[] { Rows(list)[0]["RApprovalStatusName"], Rows(list)[0]["RApproverName"], Rows(list)[0]["appsSuggestion"] });
            });
        }

        [Fact]
        public void RejectionByDoubleClickKeepsProbationAndLocksTheRequest()
        {
            Ui.Run(() =>
            {
                int staffID = AddStaff("P001", "王一", 1, 2);
                AddRecord(staffID, BecomePositive);
                F_HR_0303 form = (F_HR_0303)OpenFromMenu("mnuF_HR_0303");
                Ui.Call(form, "btnSearch_Click");
                Ui.AnswerApproval(false, "不合格");
                // A double-click on column 2 of row 0 opens the approval dialog, which answers
                // with rejection.
                Ui.Call(form, "dgvStaff_CellMouseDoubleClick", form, new DataGridViewCellMouseEventArgs(2, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
                // Rejection stores status 2 and leaves the staff status at 1.
                Assert.Equal(2, StubStore.Table("StaffRecord").Rows[0]["ApprovalStatus"]);
                Assert.Equal(1, StubStore.Table("Staff").Select("StaffID = " + staffID)[0]["StaffStatus"]);
                F_HR_0301 list = (F_HR_0301)OpenFromMenu("mnuF_HR_0301");
                Ui.Call(list, "btnSearch_Click");
                Assert.Equal("审核不通过", Rows(list).Single()["RApprovalStatusName"]);
                Form edit = null;
                // Captures and closes the edit dialog so its buttons can be checked after the
                // handler returns.
                Ui.Answer(dialog => { edit = dialog; dialog.Close(); });
                Ui.Call(list, "tsbtnEdit_Click");
                // A rejected request can no longer be saved.
                Assert.False(Ui.Find<Button>(edit, "btnSave").Enabled);
            });
        }

        [Fact]
        public void ApprovingARecordTwiceOrWithAStaleStaffIsRefused()
        {
            Ui.Run(() =>
            {
                int staffID = AddStaff("P001", "王一", 1, 2);
                int recordID = AddRecord(staffID, BecomePositive);
                DataRow staff = StubStore.Table("Staff").Rows[0];
                F_HR_0303 form = (F_HR_0303)OpenFromMenu("mnuF_HR_0303");
                Ui.Call(form, "btnSearch_Click");
                // The staff row's stamp changes after the list has read it, so approval fails the
                // staff check with MSG_CMN_W012.
                staff["OPTimeStamp"] = StubStore.Stamp();
                Ui.AnswerApproval(true, "");
                Ui.Call(form, "tsbtnApprover_Click");
                Assert.Contains(Messages.MSG_CMN_W012, Ui.Messages);
                Assert.Equal(0, StubStore.Table("StaffRecord").Rows[0]["ApprovalStatus"]);

                // Searching again reads the fresh staff stamp.
                Ui.Call(form, "btnSearch_Click");
                DataRow record = StubStore.Table("StaffRecord").Rows[0];
                StaffRecordEntity request = new StaffRecordEntity { StaffRecordID = recordID, StaffID = staffID, OPTimeStamp = (DateTime)record["OPTimeStamp"] };
                // The same request is approved directly through the service with current stamps,
                // which is expected to return OperateStatus 1.
                Assert.Equal(1, new HRModuleService().SaveHrStaffPositiveApprovalInfo(staffID, (DateTime)staff["OPTimeStamp"], request, true, "").OperateStatus);
                Ui.AnswerApproval(true, "");
                Ui.Call(form, "tsbtnApprover_Click");
                // The form's list still holds the request as pending, so approving it again is
                // refused with the same warning as a pending entry.
                Assert.Contains(string.Format(Messages.MSG_HR_W006, "员工转正", "审核"), Ui.Messages);
            });
        }

        [Fact]
        public void CancelInTheApprovalDialogChangesNothing()
        {
            Ui.Run(() =>
            {
                AddRecord(AddStaff("P001", "王一", 1, 2), BecomePositive);
                object stamp = StubStore.Table("StaffRecord").Rows[0]["OPTimeStamp"];
                F_HR_0303 form = (F_HR_0303)OpenFromMenu("mnuF_HR_0303");
                Ui.Call(form, "btnSearch_Click");
                // The approve answer is given, but with Cancel as the dialog result.
                Ui.AnswerApproval(true, "合格", DialogResult.Cancel);
                Ui.Call(form, "tsbtnApprover_Click");
                Assert.Empty(Ui.Messages);
                // Status and stamp are unchanged, so cancelling wrote nothing.
                Assert.Equal(new object[] { 0, stamp }, new[] { StubStore.Table("StaffRecord").Rows[0]["ApprovalStatus"], StubStore.Table("StaffRecord").Rows[0]["OPTimeStamp"] });
                Assert.Equal(1, StubStore.Table("Staff").Rows[0]["StaffStatus"]);
            });
        }

        // ---------- helpers ----------

        private static Form OpenFromMenu(string item)
        {
            // Reuses an open MainForm when there is one, so repeated calls in a test open children
            // under the same window.
            MainForm main = Application.OpenForms.OfType<MainForm>().FirstOrDefault() ?? new MainForm();
            main.Show();
            Ui.MenuItem(main, item).PerformClick();
            // Pumps messages so that the menu's child form is shown and active before it is
            // returned.
            Ui.Pump();
            // The caller's cast fails if a different child is active.
            return main.ActiveMdiChild;
        }

        private static System.Collections.Generic.List<DataRow> Rows(Form list)
        {
            // The cast fails unless dgvStaff is bound directly to a DataTable.
            return ((DataTable)Ui.Field<DataGridView>(list, "dgvStaff").DataSource).Rows.Cast<DataRow>().ToList();
        }

        /// <summary>
        /// Fills every field the entry dialog needs: the staff member by code, organization 行政部,
        /// job 2, post 4, and the reason and suggestion texts.
        /// </summary>
        private static void FillEntry(Form dialog, string staffCode)
        {
            Ui.Find<dkStaffSearchBox>(dialog, "dkStaffName").Search(staffCode);
            Ui.Find<ScbOrganization>(dialog, "scbOrganization").Search("行政部");
            Ui.Find<C_TXT_DropDownList>(dialog, "dropJobs").SelectedValue = 2;
            Ui.Find<C_TXT_DropDownList>(dialog, "droppost").SelectedValue = 4;
            Ui.Find<Control>(dialog, "txtPause").Text = "新招";
            Ui.Find<Control>(dialog, "txtSuggestion").Text = "同意";
        }

        private static int AddStaff(string code, string name, int status, int organizationID)
        {
            // NextId supplies the next StaffID; the organization is set after the seed creates the
            // row.
            DataRow row = Seed.Staff(StubStore.NextId("Staff"), code, name, status);
            row["OrganizationID"] = organizationID;
            return (int)row["StaffID"];
        }

        private static int AddRecord(int staffID, int recordType)
        {
            DataTable records = StubStore.Table("StaffRecord");
            int id = StubStore.NextId("StaffRecord");
            // Indexing [0] throws if the staff member was not seeded first.
            DataRow staff = StubStore.Table("Staff").Select("StaffID = " + staffID)[0];
            // The record starts unapproved. It copies the staff row's job, organization and post
            // twice, fixes the reason at 原因 and the suggestion at 意见, and takes a fresh stamp for
            // the stale-save tests.
            records.Rows.Add(id, staffID, recordType, DateTime.Now, null, 0, staff["Jobs"], staff["OrganizationID"], staff["Post"], null, null, null, null, 2,
                staff["Jobs"], staff["OrganizationID"], staff["Post"], "原因", "意见", null, staffID, 0, null, null, null, 1, DateTime.Now, 1, DateTime.Now, 1, StubStore.Stamp());
            return id;
        }
    }
}
