/*
 * Tests the resignation request dialog F_HR_0402 and the approval list F_HR_0403. Requests are
 * StaffRecord rows with RecordType 3; AddRequest seeds pending ones directly and Requests reads
 * them back. The dialog is opened from the main menu through a registered answer that runs the
 * test body and then cancels; values are captured inside and asserted after it closes. Approval
 * tests check that staff status and turnover date follow the request date, and the last two tests
 * check how the dialog's staff pickers are laid out and titled.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.ApplicationManager;
using Brisalin.LANLEVO.PRD.Client.Controls;
using Brisalin.LANLEVO.PRD.Client.HRModule;
using Brisalin.LANLEVO.PRD.Stubs;
using Brisalin.LANLEVO.PRD.Tests.Support;
using Xunit;

namespace Brisalin.LANLEVO.PRD.Tests
{
    /// <summary>
    /// 离职申请 F_HR_0402 and 离职审批 F_HR_0403, both opened from the start's menu.
    /// Message boxes are left to get their first button, OK.
    /// </summary>
    public class DimissionTests
    {
        /// <summary>
        /// A fixed date used both for seeded requests and for the dialog, so the stored RecordDate
        /// and TurnoverDate can be compared with it.
        /// </summary>
        private static readonly DateTime LeavingDate = new DateTime(2026, 12, 31);

        /// <summary>A pending resignation request of the staff member, dated the leaving date.</summary>
        private static void AddRequest(int recordID, int staffID)
        {
            DataTable records = StubStore.Table("StaffRecord");
            // NewRow gives the row the table's column defaults for every field not set below.
            DataRow row = records.NewRow();
            row["StaffRecordID"] = recordID;
            row["StaffID"] = staffID;
            // RecordType 3 is the value Requests filters on.
            row["RecordType"] = 3;
            row["RecordDate"] = LeavingDate;
            row["Reason"] = "回乡";
            row["Suggestion"] = "同意";
            // The applicant is the staff member, so the approval list shows the staff member's own
            // name as ApplicantName.
            row["Applicant"] = staffID;
            // ApprovalStatus 0 makes the request pending; the approval list shows it as 未审核.
            row["ApprovalStatus"] = 0;
            row["ValueFlag"] = 1;
            row["CreateTime"] = DateTime.Now;
            row["CreateUserID"] = 1;
            row["OPTimeStamp"] = StubStore.Stamp();
            records.Rows.Add(row);
            StubStore.Save();
        }

        private static DataRow[] Requests()
        {
            return StubStore.Table("StaffRecord").Select("RecordType = 3");
        }

        /// <summary>Opens the request dialog from the menu; the answer drives it, then it is closed.</summary>
        private static void WithRequestDialog(Action<F_HR_0402> body)
        {
            using (MainForm main = new MainForm())
            {
                main.Show();
                // The answer is registered before the menu click below opens the dialog. Cancel
                // closes it after the body so the click can return.
                Ui.Answer(form =>
                {
                    body((F_HR_0402)form);
                    Ui.Field<C_Button>(form, "btnCancel").PerformClick();
                });
                Ui.MenuItem(main, "mnuF_HR_0402").PerformClick();
            }
        }

        private static void Fill(F_HR_0402 dialog, string staffCode, string reason)
        {
            // Picking the staff member also fills the dialog's staff fields and, as the first test
            // checks, the applicant picker.
            Ui.Field<dkStaffSearchBox>(dialog, "dkUserName").Search(staffCode);
            Ui.Field<C_DateTimePicker>(dialog, "dtRecordDate").Value = LeavingDate;
            Ui.Field<C_TextBox>(dialog, "txtReason").Text = reason;
            Ui.Field<C_TextBox>(dialog, "txtSuggestion").Text = "同意离职";
        }

        private static void Save(F_HR_0402 dialog)
        {
            Ui.Field<C_Button>(dialog, "btnSave").PerformClick();
        }

        [Fact]
        public void RequestStoresAnUnapprovedResignationAndClearsTheDialog()
        {
            Ui.Run(() =>
            {
                Seed.Staff(1, "E001", "张三", 1);
                Seed.Staff(2, "E002", "李四", 2);
                // Filled in inside the dialog and asserted only after it has closed.
                string[] shown = null;
                string applicantAfterPick = null;
                string codeAfterSave = null;
                F_HR_0402 opened = null;
                WithRequestDialog(dialog =>
                {
                    opened = dialog;
                    Fill(dialog, "E001", "回乡发展");
                    // Read right after the pick, before the applicant is changed, to show that it
                    // defaults to the picked staff member.
                    applicantAfterPick = Ui.Field<dkStaffSearchBox>(dialog, "dkUserApplicant").UserName;
                    shown = new[] { "txtStaffCode", "txtOrganizationID", "txtJobs" }.Select(name => Ui.Field<C_TextBox>(dialog, name).Text).ToArray();
                    // Replaces the default applicant with E002, which is why Applicant is stored
                    // as 2.
                    Ui.Field<dkStaffSearchBox>(dialog, "dkUserApplicant").Search("E002");
                    Ui.Field<C_TextBox>(dialog, "txtRemarks").Text = "交接完毕";
                    Save(dialog);
                    // Read after the save to check that the dialog clears itself.
                    codeAfterSave = Ui.Field<C_TextBox>(dialog, "txtStaffCode").Text;
                });
                Assert.Equal("张三", applicantAfterPick);
                Assert.Equal("E001", shown[0]);
                Assert.All(shown, text => Assert.False(string.IsNullOrEmpty(text)));
                Assert.Equal(new[] { string.Format(Messages.MSG_CMN_I001, "员工离职", "保存") }, Ui.Messages);
                Assert.Equal(string.Empty, codeAfterSave);
                DataRow stored = Requests().Single();
                // OriginalStaffStatus keeps the staff member's status at the time (1) and
                // TargetStaffStatus is 3; the request starts pending (0).
                Assert.Equal(new object[] { 1, LeavingDate, "回乡发展", "同意离职", "交接完毕", 2, 0, 1, 1, 3 },
                    new[] { "StaffID", "RecordDate", "Reason", "Suggestion", "Remarks", "Applicant", "ApprovalStatus", "ValueFlag", "OriginalStaffStatus", "TargetStaffStatus" }
                        .Select(column => stored[column]));
                // The dialog's StaffIDList holds the new record's StaffRecordID.
                Assert.Equal(new[] { (int)stored["StaffRecordID"] }, opened.StaffIDList);
                // A request alone does not change the staff member's status.
                Assert.Equal(1, Seed.StaffRow(1)["StaffStatus"]);
            });
        }

        [Fact]
        public void RequestIsRefusedForASecondPendingRequestAndForAStaleStaffMember()
        {
            Ui.Run(() =>
            {
                // Staff 1 already has a pending request (added below), so a second one for it must
                // be refused.
                Seed.Staff(1, "E001", "张三", 2);
                Seed.Staff(2, "E002", "李四", 2);
                AddRequest(1, 1);
                WithRequestDialog(dialog =>
                {
                    Fill(dialog, "E001", "第二次申请");
                    // The first save is refused with MSG_HR_W009, and the second with MSG_CMN_W012
                    // after the timestamp changes.
                    Save(dialog);
                    Fill(dialog, "E002", "回乡");
                    // someone else changes the staff member after the pick
                    Seed.StaffRow(2)["OPTimeStamp"] = StubStore.Stamp();
                    Save(dialog);
                });
                Assert.Equal(new[] { Messages.MSG_HR_W009, Messages.MSG_CMN_W012 }, Ui.Messages);
                // Only the seeded request exists, so neither refused save stored anything.
                Assert.Equal(new object[] { 1 }, Requests().Select(row => row["StaffID"]));
            });
        }

        [Fact]
        public void ApprovalListsPendingRequestsAndApprovingDepartsTheStaffOnTheRequestedDate()
        {
            Ui.Run(() =>
            {
                Seed.Staff(1, "E001", "张三", 2);
                Seed.Staff(2, "E002", "李四", 1);
                AddRequest(1, 1);
                AddRequest(2, 2);
                Ui.WithList<F_HR_0403>(list =>
                {
                    DataGridView grid = Ui.Field<DataGridView>(list, "dgvStaff");
                    Ui.Field<C_Button>(list, "btnSearch").PerformClick();
                    // Both pending requests are listed, E001 first.
                    Assert.Equal(new[] { "E001", "E002" }, grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells["StaffCode"].Value));
                    Assert.Equal(new object[] { "张三", "回乡", "未审核" },
                        new[] { "ApplicantName", "Reason", "ApprovalStatusName" }.Select(column => grid.Rows[0].Cells[column].Value));

                    grid.CurrentCell = grid.Rows[0].Cells["StaffCode"];
                    // Answers the approval prompt with approve and a memo before the handler runs.
                    Ui.AnswerApproval(true, "准予离职");
                    Ui.Call(list, "tsbtnApprover_Click");
                    // The approved request leaves the list, so E002 is now row 0.
                    Assert.Equal(new[] { "E002" }, grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells["StaffCode"].Value));

                    grid.CurrentCell = grid.Rows[0].Cells["StaffCode"];
                    // Answers the next prompt with reject and no memo.
                    Ui.AnswerApproval(false, "");
                    Ui.Call(list, "tsbtnApprover_Click");
                });
                string approved = string.Format(Messages.MSG_CMN_I001, "员工离职", "审核");
                // Both actions together give these three messages in this order.
                Assert.Equal(new[] { approved, approved, Messages.MSG_CMN_I002 }, Ui.Messages);
                // Approval departs the staff member on the requested date, not today.
                Assert.Equal(new object[] { 3, LeavingDate }, new[] { "StaffStatus", "TurnoverDate" }.Select(column => Seed.StaffRow(1)[column]));
                // A rejected request leaves the staff member's status and turnover date alone.
                Assert.Equal(new object[] { 1, DBNull.Value }, new[] { "StaffStatus", "TurnoverDate" }.Select(column => Seed.StaffRow(2)[column]));
                DataRow[] records = Requests().OrderBy(row => row["StaffRecordID"]).ToArray();
                // The approved record gets status 1, the memo and approver 1.
                Assert.Equal(new object[] { 1, "准予离职", 1 }, new[] { "ApprovalStatus", "ApprovalMemo", "Approver" }.Select(column => records[0][column]));
                // The rejected record gets status 2.
                Assert.Equal(2, records[1]["ApprovalStatus"]);
            });
        }

        [Fact]
        public void RequestDialogStaffPickerShowsItsButtonBesideItsTextInsideThePicker()
        {
            Ui.Run(() =>
            {
                dkStaffSearchBox picker = null;
                bool inside = false, beside = false, visible = false;
                WithRequestDialog(dialog =>
                {
                    // the dialog was scaled to its font when it loaded
                    picker = Ui.Field<dkStaffSearchBox>(dialog, "dkUserName");
                    // The picker is expected to hold exactly one button and one text box.
                    Button button = picker.Controls.OfType<Button>().Single();
                    inside = picker.ClientRectangle.Contains(button.Bounds);
                    // The button must start at or right of the text box's right edge, so the text
                    // box does not cover it.
                    beside = button.Left >= picker.Controls.OfType<TextBox>().Single().Right;
                    visible = button.Visible;
                });
                Assert.True(inside, "the button lies outside the picker");
                Assert.True(beside, "the text box covers the button");
                Assert.True(visible);
            });
        }

        [Fact]
        public void RequestDialogStaffPickerIsTitledStaffNameInRedAndTheApplicantKeepsItsOwnTitle()
        {
            Ui.Run(() =>
            {
                string[] texts = null;
                System.Drawing.Color[] colors = null;
                WithRequestDialog(dialog =>
                {
                    // Each picker has exactly one Label, which carries its title.
                    Label[] titles = new[] { "dkUserName", "dkUserApplicant" }.Select(name => Ui.Field<dkStaffSearchBox>(dialog, name).Controls.OfType<Label>().Single()).ToArray();
                    texts = titles.Select(title => title.Text).ToArray();
                    colors = titles.Select(title => title.ForeColor).ToArray();
                });
                // The applicant's title keeps its two leading spaces.
                Assert.Equal(new[] { "员工姓名", "  申请人" }, texts);
                Assert.Equal(System.Drawing.Color.Red, colors[0]);
                Assert.NotEqual(System.Drawing.Color.Red, colors[1]);
            });
        }
    }
}
