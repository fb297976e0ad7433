/*
 * Drives the job-type adjustment screens against the stub store. Requests are seeded straight into
 * StaffRecord and staff into the staff table, then a list is opened and searched through WithList.
 * Toolbar buttons are clicked while Ui.Answer handlers script the modal dialog each click opens.
 * Assertions read the grid, the recorded messages and the stored rows. The dialog covers add,
 * edit, same-job, duplicate-request and OPTimeStamp refusals; the approval list covers approving,
 * which copies target job, status and probation end onto the staff row, and rejecting, which
 * leaves that row untouched.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.Controls;
using Brisalin.LANLEVO.PRD.Client.Controls.SearchTextBox;
using Brisalin.LANLEVO.PRD.Client.HRModule;
using Brisalin.LANLEVO.PRD.Stubs;
using Brisalin.LANLEVO.PRD.Tests.Support;
using Xunit;

namespace Brisalin.LANLEVO.PRD.Tests
{
    /// <summary>
    /// 工种调整 F_HR_0501 (request list), F_HR_0502 (add/edit dialog) and F_HR_0503 (approval list), opened from the start's menu.
    /// Seed: job types J02 成型工 (2), J03 烧成工 (3), J04 检验工 (4); staff E001 on job 2, applicant E009 (正式).
    /// </summary>
    public class JobsTests
    {
        /// <summary>
        /// Stored as ExProbationEndDate only when a request targets status 1. The tests then expect
        /// it on the staff row after approval and in the edit dialog's date picker.
        /// </summary>
        private static readonly DateTime EndDate = new DateTime(2026, 3, 31);

        /// <summary>
        /// Only E001's status varies between tests. E009's ID 9 is the applicant that AddRequest
        /// stores and that Fill picks.
        /// </summary>
        private static void SeedStaff(int staffStatus)
        {
            Seed.Staff(1, "E001", "张三", staffStatus);
            Seed.Staff(9, "E009", "王经理");
        }

        /// <summary>A job-type request of staff E001 from job 2 to job 3, as the dialog would have stored it.</summary>
        private static DataRow AddRequest(int id, int recordType, int approvalStatus, int targetStatus)
        {
            // Values are positional in StaffRecord column order. Fixed ones that tests read back
            // are staff 1, original job 2, original organization 2, target job 3, reason 技能提升 and
            // applicant 9. ExProbationEndDate is filled only for targetStatus 1; the (object) cast
            // lets the conditional mix a DateTime with null. StubStore.Stamp supplies OPTimeStamp,
            // which edit and approval compare. The row is returned so tests can change it
            // afterwards.
            return StubStore.Table("StaffRecord").Rows.Add(id, 1, recordType, new DateTime(2026, 1, 5), targetStatus == 1 ? (object)EndDate : null,
                2, 2, 2, null, 1, null, null, null, targetStatus, 3, 2, null, "技能提升", "同意", "备注", 9, approvalStatus, null, null, null, 1,
                DateTime.Now, 1, DateTime.Now, 1, StubStore.Stamp());
        }

        /// <summary>Opens a list from the start's menu, searches, runs the body on it and its grid, then closes it.</summary>
        private static void WithList<T>(Action<T, DataGridView> body) where T : Form
        {
            // Search is clicked before the body runs, so the grid already holds the matching
            // requests.
            Ui.WithList<T>(list =>
            {
                Ui.Field<Button>(list, "btnSearch").PerformClick();
                body(list, Ui.Field<DataGridView>(list, "dgvStaffRecord"));
            });
        }

        private static void Click(Form form, string button)
        {
            Ui.Field<ToolStripButton>(form, button).PerformClick();
        }

        /// <summary>Fills the add dialog for the staff member (E001 unless named) with the target job code, applicant E009, reason and opinion.</summary>
        private static void Fill(Form dialog, string targetJobsCode, string staffCode = "E001")
        {
            // Fill leaves chkProbation untouched, so the stored target status comes from whatever
            // state the dialog gives it for the chosen staff member.
            Ui.Find<dkStaffSearchBox>(dialog, "dkUserName").Search(staffCode);
            Ui.Find<dkJobsSearchBox>(dialog, "dkTargetobs").Search(targetJobsCode);
            Ui.Find<dkStaffSearchBox>(dialog, "dkUserApplicant").Search("E009");
            Ui.Find<TextBox>(dialog, "txtReason").Text = "技能提升";
            Ui.Find<TextBox>(dialog, "txtSuggestion").Text = "同意";
        }

        [Fact]
        public void SearchListsTheJobTypeRequestsWithTheirJobNames()
        {
            Ui.Run(() =>
            {
                SeedStaff(2);
                // Both requests are pending for E001, but only the record-type 4 row may be
                // listed; the type 5 row must be filtered out, which the Single call below
                // enforces.
                AddRequest(1, 4, 0, 2);
                AddRequest(2, 5, 0, 2);
                WithList<F_HR_0501>((list, grid) =>
                {
                    DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single();
                    // Names are resolved through the IDs: original job 2 and target job 3 give the
                    // job names, applicant 9 gives 王经理, and approval status 0 shows as 未审核.
                    Assert.Equal(new object[] { "E001", "张三", "成型工", "烧成工", "王经理", "未审核", 1 },
                        new[] { "StaffCode", "StaffName", "ROriginalJobsName", "RTargetJobsName", "ApplicantName", "ApprovalStatusName", "StaffRecordID" }
                            .Select(c => row.Cells[c].Value));
                    // E009 has no request of his own, so the search returns nothing and the
                    // no-data message MSG_CMN_I002 is the last one shown.
                    Ui.Field<TextBox>(list, "txtStaffCode").Text = "E009";
                    Ui.Field<Button>(list, "btnSearch").PerformClick();
                    Assert.Equal(0, grid.Rows.Count);
                    Assert.Equal(Messages.MSG_CMN_I002, Ui.Messages.Last());
                    Ui.Field<Button>(list, "btnClearCondition").PerformClick();
                    // The handler is registered before tsbtnMoreCondition is clicked, because that
                    // click opens this dialog modally. Choosing 烧成工 (job 3) excludes E001, who is
                    // still on job 2, so the next search finds nothing.
                    Ui.Answer(dialog =>
                    {
                        Ui.Find<SearchBoxBase>(dialog, "dkJobs").Search("烧成工");
                        Ui.Find<Button>(dialog, "btnOK").PerformClick();
                    });
                    Click(list, "tsbtnMoreCondition");
                    Ui.Field<Button>(list, "btnSearch").PerformClick();
                    Assert.Equal(0, grid.Rows.Count);
                    // Clearing must reset both text boxes and the more-condition job filter, which
                    // the single row coming back after the second search shows.
                    Ui.Field<Button>(list, "btnClearCondition").PerformClick();
                    Ui.Field<Button>(list, "btnSearch").PerformClick();
                    Assert.Equal(new object[] { string.Empty, string.Empty, 1 },
                        new object[] { Ui.Field<TextBox>(list, "txtStaffCode").Text, Ui.Field<TextBox>(list, "txtOther").Text, grid.Rows.Count });
                });
            });
        }

        [Fact]
        public void AddStoresAnUnapprovedRequestWithTheOriginalsAndRefusesTheSameJobType()
        {
            Ui.Run(() =>
            {
                SeedStaff(1);
                // E001 is on status 1 here with a probation end date on the staff row. The stored
                // request below carries target status 1 and this same date.
                Seed.StaffRow(1)["ExProbationEndDate"] = EndDate;
                Seed.Staff(2, "E002", "李四");
                WithList<F_HR_0501>((list, grid) =>
                {
                    Ui.Answer(dialog =>
                    {
                        // The first save targets J02, E001's current job, and must be refused with
                        // MSG_CMN_W018. Switching to J03 makes the second save succeed. The dialog
                        // then stays open for a second request for E002 before Cancel closes it.
                        Fill(dialog, "J02");
                        Ui.Field<Button>(dialog, "btnSave").PerformClick();
                        Ui.Find<dkJobsSearchBox>(dialog, "dkTargetobs").Search("J03");
                        Ui.Field<Button>(dialog, "btnSave").PerformClick();
                        Fill(dialog, "J03", "E002");
                        Ui.Field<Button>(dialog, "btnSave").PerformClick();
                        Ui.Field<Button>(dialog, "btnCancel").PerformClick();
                    });
                    Click(list, "tsbtnAdd");

                    // The first recorded message is left out of this comparison. The rest must be
                    // exactly the same-job refusal followed by two save confirmations, in that
                    // order.
                    Assert.Equal(new[] { string.Format(Messages.MSG_CMN_W018, "调整后工种", "调整前工种"), string.Format(Messages.MSG_CMN_I001, "工种调整", "保存"),
                        string.Format(Messages.MSG_CMN_I001, "工种调整", "保存") }, Ui.Messages.Skip(1));
                    DataRow stored = StubStore.Table("StaffRecord").Select("StaffID = 1").Single();
                    // The originals are copied from E001's staff row (job 2, status 1,
                    // organization 2). The request is stored unapproved (0) with ValueFlag 1, and
                    // its target status 1 carries the staff row's probation end date.
                    Assert.Equal(new object[] { 1, 4, 0, 1, 2, 1, 2, 3, 1, EndDate, 9, "技能提升" },
                        new[] { "StaffID", "RecordType", "ApprovalStatus", "ValueFlag", "OriginalJobs", "OriginalStaffStatus", "OriginalOrganizationID",
                            "TargetJobs", "TargetStaffStatus", "ExProbationEndDate", "Applicant", "Reason" }.Select(c => stored[c]));
                    Assert.Equal("烧成工", grid.Rows[0].Cells["RTargetJobsName"].Value);
                    // Saving a request must not touch the staff row; E001 stays on job 2 until
                    // approval.
                    Assert.Equal(2, Seed.StaffRow(1)["Jobs"]);
                    DataRow formal = StubStore.Table("StaffRecord").Select("StaffID = 2").Single(); // the tick E001 set is cleared with the form
                    Assert.Equal(new object[] { 2, DBNull.Value }, new[] { formal["TargetStaffStatus"], formal["ExProbationEndDate"] });
                });
            });
        }

        [Fact]
        public void EditLoadsTheRequestAndSavesItKeepingTheOriginals()
        {
            Ui.Run(() =>
            {
                SeedStaff(2);
                // Target status 1 gives the seeded request a ticked probation box and an end date.
                // Its stamp is kept to prove the save writes a newer OPTimeStamp.
                DateTime stamp = (DateTime)AddRequest(1, 4, 0, 1)["OPTimeStamp"];
                WithList<F_HR_0501>((list, grid) =>
                {
                    string[] loaded = null;
                    Ui.Answer(dialog =>
                    {
                        // Text and box states are captured before any edits, so they show what the
                        // dialog loaded: staff and job names, applicant, reason, probation tick
                        // and end date in yyyy-MM-dd form.
                        loaded = new[] { "dkUserName", "txtJobs", "dkTargetobs", "dkUserApplicant", "txtReason" }.Select(n => Ui.Find<Control>(dialog, n).Text)
                            .Concat(new[] { Ui.Find<CheckBox>(dialog, "chkProbation").Checked.ToString(), Ui.Find<DateTimePicker>(dialog, "dtpExProbationEndDate").Value.ToString("yyyy-MM-dd") })
                            .ToArray();
                        // The target moves to J04, probation is unticked and the reason changes.
                        // The save should store target status 2 with no end date and keep the
                        // originals.
                        Ui.Find<dkJobsSearchBox>(dialog, "dkTargetobs").Search("J04");
                        Ui.Find<CheckBox>(dialog, "chkProbation").Checked = false;
                        Ui.Find<TextBox>(dialog, "txtReason").Text = "岗位需要";
                        Ui.Field<Button>(dialog, "btnSave").PerformClick();
                    });
                    Click(list, "tsbtnEdit");

                    Assert.Equal(new[] { "张三", "成型工", "烧成工", "王经理", "技能提升", "True", "2026-03-31" }, loaded);
                    DataRow stored = Seed.RecordRow(1);
                    // OriginalJobs and OriginalOrganizationID stay 2 and the request stays
                    // unapproved (0) after editing.
                    Assert.Equal(new object[] { 4, 2, DBNull.Value, "岗位需要", 2, 2, 0 },
                        new[] { "TargetJobs", "TargetStaffStatus", "ExProbationEndDate", "Reason", "OriginalJobs", "OriginalOrganizationID", "ApprovalStatus" }.Select(c => stored[c]));
                    Assert.True((DateTime)stored["OPTimeStamp"] > stamp);
                    Assert.Equal("检验工", grid.Rows[0].Cells["RTargetJobsName"].Value);
                });
            });
        }

        [Fact]
        public void EditOfARequestChangedMeanwhileIsRefused()
        {
            Ui.Run(() =>
            {
                SeedStaff(2);
                DataRow request = AddRequest(1, 4, 0, 2);
                WithList<F_HR_0501>((list, grid) =>
                {
                    Ui.Answer(dialog =>
                    {
                        // The row is changed and restamped after the dialog has loaded it, as
                        // another user's save would do. The dialog's save must then be refused
                        // with MSG_CMN_W012 and leave the other user's target job 3 and reason in
                        // place.
                        request["Reason"] = "另一用户";
                        request["OPTimeStamp"] = StubStore.Stamp();
                        Ui.Find<dkJobsSearchBox>(dialog, "dkTargetobs").Search("J04");
                        Ui.Field<Button>(dialog, "btnSave").PerformClick();
                    });
                    Click(list, "tsbtnEdit");

                    Assert.Equal(Messages.MSG_CMN_W012, Ui.Messages.Last());
                    Assert.Equal(new object[] { 3, "另一用户" }, new[] { "TargetJobs", "Reason" }.Select(c => request[c]));
                });
            });
        }

        [Fact]
        public void RejectRecordsTheDecisionAndLeavesTheStaffMember()
        {
            Ui.Run(() =>
            {
                SeedStaff(2);
                // One request is pending (0) and one already approved (1); the approval list must
                // offer only the pending one, ID 1.
                AddRequest(1, 4, 0, 2);
                AddRequest(2, 4, 1, 2);
                DateTime staffStamp = (DateTime)Seed.StaffRow(1)["OPTimeStamp"];
                WithList<F_HR_0503>((list, grid) =>
                {
                    Assert.Equal(1, grid.Rows.Cast<DataGridViewRow>().Single().Cells["StaffRecordID"].Value);
                    // The approval dialog is answered with false and memo 暂缓. The asserts below
                    // show this stored as ApprovalStatus 2 with that memo and Approver 1.
                    Ui.AnswerApproval(false, "暂缓");
                    Click(list, "tsbtnApprover");

                    // The whole message list must be the approval confirmation followed by the
                    // no-data message from re-searching the now empty list.
                    Assert.Equal(new[] { string.Format(Messages.MSG_CMN_I001, "工种调整", "审核"), Messages.MSG_CMN_I002 }, Ui.Messages);
                    DataRow stored = Seed.RecordRow(1);
                    Assert.Equal(new object[] { 2, "暂缓", 1 }, new[] { "ApprovalStatus", "ApprovalMemo", "Approver" }.Select(c => stored[c]));
                    // The staff row's job, status and OPTimeStamp must all be unchanged, so a
                    // rejection writes nothing to it.
                    Assert.Equal(new object[] { 2, 2, staffStamp }, new[] { "Jobs", "StaffStatus", "OPTimeStamp" }.Select(c => Seed.StaffRow(1)[c]));
                    Assert.Equal(0, grid.Rows.Count);
                });
            });
        }

        [Fact]
        public void ApprovingSetsTheStaffMembersJobTypeStatusAndProbationEnd()
        {
            Ui.Run(() =>
            {
                SeedStaff(2);
                // Target status 1 means approval must copy job 3, status 1 and the probation end
                // date onto E001's staff row.
                AddRequest(1, 4, 0, 1);
                WithList<F_HR_0503>((list, grid) =>
                {
                    Ui.Answer(approval => Ui.Find<Button>(approval, "btnOK").PerformClick());
                    Click(list, "tsbtnApprover");

                    Assert.Equal(1, Seed.RecordRow(1)["ApprovalStatus"]);
                    Assert.Equal(new object[] { 3, 1, EndDate }, new[] { "Jobs", "StaffStatus", "ExProbationEndDate" }.Select(c => Seed.StaffRow(1)[c]));
                });
            });
        }

        [Fact]
        public void AfterApprovalTheListShowsTheAdjustmentDate()
        {
            Ui.Run(() =>
            {
                SeedStaff(2);
                // RecordDate is given a time of day; the adjustment list must format TurnoverDate
                // as the date alone. The second WithList reopens F_HR_0501 after the approval list
                // has closed.
                AddRequest(1, 4, 0, 2)["RecordDate"] = new DateTime(2026, 1, 5, 14, 30, 0);
                WithList<F_HR_0503>((list, grid) =>
                {
                    Ui.Answer(approval => Ui.Find<Button>(approval, "btnOK").PerformClick());
                    Click(list, "tsbtnApprover");
                });
                WithList<F_HR_0501>((list, grid) => Assert.Equal("2026-01-05", grid.Rows[0].Cells["TurnoverDate"].FormattedValue));
            });
        }

        [Fact]
        public void ApprovalAfterTheStaffMemberChangedIsRefused()
        {
            Ui.Run(() =>
            {
                SeedStaff(2);
                AddRequest(1, 4, 0, 2);
                WithList<F_HR_0503>((list, grid) =>
                {
                    // E001's staff row is restamped after the approval list has loaded. Approval
                    // must then be refused with MSG_CMN_W012, leaving the request pending (0) and
                    // E001 on job 2.
                    Seed.StaffRow(1)["OPTimeStamp"] = StubStore.Stamp();
                    Ui.Answer(approval => Ui.Find<Button>(approval, "btnOK").PerformClick());
                    Click(list, "tsbtnApprover");

                    Assert.Equal(Messages.MSG_CMN_W012, Ui.Messages.Last());
                    Assert.Equal(0, Seed.RecordRow(1)["ApprovalStatus"]);
                    Assert.Equal(2, Seed.StaffRow(1)["Jobs"]);
                });
            });
        }

        [Fact]
        public void ASecondUnapprovedRequestForTheSameStaffMemberIsRefused()
        {
            Ui.Run(() =>
            {
                SeedStaff(2);
                AddRequest(1, 4, 0, 2);
                WithList<F_HR_0501>((list, grid) =>
                {
                    Ui.Answer(dialog =>
                    {
                        // The new request targets J04, a different job from the pending one, so
                        // the refusal must come from the duplicate check (MSG_HR_W009) and not
                        // from the same-job check. StaffRecord must keep its single row.
                        Fill(dialog, "J04");
                        Ui.Field<Button>(dialog, "btnSave").PerformClick();
                        Ui.Field<Button>(dialog, "btnCancel").PerformClick();
                    });
                    Click(list, "tsbtnAdd");

                    Assert.Equal(Messages.MSG_HR_W009, Ui.Messages.Last());
                    Assert.Equal(1, StubStore.Table("StaffRecord").Rows.Count);
                });
            });
        }

        [Fact]
        public void AnApprovedRowCannotBeEdited()
        {
            Ui.Run(() =>
            {
                SeedStaff(2);
                // Approval status 1 is shown as 审核通过.
                AddRequest(1, 4, 1, 2);
                WithList<F_HR_0501>((list, grid) =>
                {
                    Assert.Equal("审核通过", grid.Rows[0].Cells["ApprovalStatusName"].Value);
                    // No Answer handler is registered because no dialog may open. The edit is
                    // refused with a message, and no F_HR_0502 may be left among the open forms.
                    Click(list, "tsbtnEdit");

                    Assert.Equal("已经审核过的数据不能编辑", Ui.Messages.Last());
                    Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), form => form is F_HR_0502);
                });
            });
        }
    }
}
