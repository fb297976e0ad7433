/*
 * Tests the post change list, its dialog F_HR_0602 and the approval list F_HR_0603 through their
 * controls, then checks grid cells, collected messages and stub table rows. Most pending requests
 * come from Request, which calls HRModuleService.SaveTargetPostInfo in add mode instead of filling
 * the dialog. Search and Fill wrap the repeated search click and the dialog entries. Dialog
 * answers are registered with Ui.Answer or Ui.AnswerApproval before the button that opens the
 * dialog is clicked. Expected messages are built from the resource strings in Messages, formatted
 * with 职务调整 and the action.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.Controls;
using Brisalin.LANLEVO.PRD.Client.Controls.SearchBox;
using Brisalin.LANLEVO.PRD.Client.HRModule;
using Brisalin.LANLEVO.PRD.Stubs;
using Brisalin.LANLEVO.PRD.Tests.Support;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Xunit;

namespace Brisalin.LANLEVO.PRD.Tests
{
    /// <summary>
    /// 职务调整 F_HR_0601 (search, add, edit through F_HR_0602) and its approval list F_HR_0603.
    /// Posts in the seed: 1 经理, 2 主管, 3 班长, 4 职员.
    /// </summary>
    public class PostTests
    {
        /// <summary>A pending post change request of the staff member to this post, as the dialog stores it.</summary>
        private static int Request(int staffID, int targetPost)
        {
            // Takes OriginalPost and OPTimeStamp from the seeded staff row so the request matches
            // the staff member's current state. ApprovalStatus is passed as 3, yet the tests below
            // read the stored request back as 0 (未审核). The returned HRStaffRecordID is the key
            // that Seed.RecordRow looks up.
            DataRow staff = Seed.StaffRow(staffID);
            return new HRModuleService().SaveTargetPostInfo(new StaffRecordEntity
            {
                StaffID = staffID, RecordType = 5, OriginalOrganizationID = 2, OriginalStaffStatus = 2, OriginalPost = (int)staff["Post"],
                TargetOrganizationID = 2, TargetStaffStatus = 2, TargetPost = targetPost, Applicant = staffID, RecordDate = DateTime.Today,
                Reason = "调岗", Suggestion = "同意", ApprovalStatus = 3, OPTimeStamp = (DateTime)staff["OPTimeStamp"]
            }, WCFConstant.FormMode.Add).HRStaffRecordID;
        }

        /// <summary>
        /// Clicks the search button and hands back the grid, so callers can pick or read rows right
        /// away.
        /// </summary>
        private static DataGridView Search(Form list)
        {
            Ui.Field<Button>(list, "btnSearch").PerformClick();
            return Ui.Field<DataGridView>(list, "dgvStaffRecord");
        }

        /// <summary>
        /// A null staff code skips the staff picker. The pickers are reached with Ui.Find and the
        /// two text boxes with Ui.Field.
        /// </summary>
        private static void Fill(F_HR_0602 dialog, string staffCode, string post, string applicantCode)
        {
            if (staffCode != null) Ui.Find<dkStaffSearchBox>(dialog, "dkUserName").Search(staffCode);
            Ui.Find<dkPostSearchBox>(dialog, "dkPostName").Search(post);
            Ui.Find<dkStaffSearchBox>(dialog, "dkUserApplicant").Search(applicantCode);
            Ui.Field<TextBox>(dialog, "txtReason").Text = "调岗";
            Ui.Field<TextBox>(dialog, "txtSuggestion").Text = "同意";
        }

        /// <summary>
        /// Types a code into the organization picker of the more-conditions dialog. Enter there
        /// must look the code up without closing the dialog, and only Enter on OK confirms. The
        /// list's txtOther then has to contain 成型车间.
        /// </summary>
        [Fact]
        public void EnterInAPickerOfMoreConditionsLooksTheCodeUpAndEnterOnOKConfirms()
        {
            Ui.Run(() =>
            {
                Ui.WithList<F_HR_0601>(list =>
                {
                    Ui.Answer(dialog =>
                    {
                        TextBox box = Ui.Find<ScbOrganization>(dialog, "scbOrganization").Controls.OfType<TextBox>().Single();
                        box.Text = "001001001";
                        Ui.PressKey(box, Keys.Enter);
                        // If Enter in the box also accepted the dialog, DialogResult would no
                        // longer be None at this point.
                        Assert.Equal(DialogResult.None, dialog.DialogResult);
                        Ui.PressKey(Ui.Find<Button>(dialog, "btnOK"), Keys.Enter);
                    });
                    Ui.Field<ToolStripButton>(list, "tsbtnMoreCondition").PerformClick();
                    Assert.Contains("成型车间", Ui.Field<TextBox>(list, "txtOther").Text);
                });
            });
        }

        [Fact]
        public void SearchListsThePostChangesWithTheirOriginalAndTargetPosts()
        {
            Ui.Run(() =>
            {
                // Staff 1 moves from post 4 (职员) to 2 (主管), and staff 2 from 3 to 1. The extra
                // RecordType 4 record for staff 1 must not be listed, so filtering on S001 leaves
                // a single row.
                Seed.Staff(1, "S001", "张三", post: 4);
                Seed.Staff(2, "S002", "李四", post: 3);
                Request(1, 2);
                Request(2, 1);
                new HRModuleService().AddStaffRecord(new StaffRecordEntity { StaffID = 1, RecordType = 4, TargetJobs = 1, Applicant = 2, RecordDate = DateTime.Today });
                Ui.WithList<F_HR_0601>(list =>
                {
                    Ui.Field<TextBox>(list, "txtStaffCode").Text = "S001";
                    DataGridViewRow row = Search(list).Rows.Cast<DataGridViewRow>().Single();
                    // Convert.ToString lets the numeric RecordType cell be compared as "5"
                    // alongside the text cells.
                    Assert.Equal(new object[] { "S001", "张三", "职员", "主管", "未审核", "5" },
                        new[] { "StaffCode", "StaffName", "ROriginalPostName", "RTargetPostName", "ApprovalStatusName", "RecordType" }.Select(c => Convert.ToString(row.Cells[c].Value)));
                    Assert.True(Ui.Field<ToolStripButton>(list, "tsbtnEdit").Enabled);
                });
            });
        }

        [Fact]
        public void AddFromTheListStoresAnUnapprovedRequestAndListsIt()
        {
            Ui.Run(() =>
            {
                Seed.Staff(1, "S001", "张三", post: 4);
                Seed.Staff(2, "S002", "李四", post: 3);
                // Captured inside the callback because the dialog is closed by the time the
                // assertions run.
                string originalPost = null;
                Ui.WithList<F_HR_0601>(list =>
                {
                    Ui.Answer(form =>
                    {
                        F_HR_0602 dialog = (F_HR_0602)form;
                        Fill(dialog, "S001", "主管", "S002");
                        originalPost = Ui.Field<TextBox>(dialog, "txt_OriginalPost").Text;
                        Ui.Field<Button>(dialog, "btnSave").PerformClick();
                        Ui.Field<Button>(dialog, "btnCancel").PerformClick();
                    });
                    Ui.Field<ToolStripButton>(list, "tsbtnAdd").PerformClick();
                    DataGridViewRow row = Ui.Field<DataGridView>(list, "dgvStaffRecord").Rows.Cast<DataGridViewRow>().Single();
                    Assert.Equal("主管", row.Cells["RTargetPostName"].Value);
                });
                Assert.Equal("职员", originalPost);
                Assert.Equal(new[] { string.Format(Messages.MSG_CMN_I001, "职务调整", "保存") }, Ui.Messages);
                DataRow stored = StubStore.Table("StaffRecord").Rows.Cast<DataRow>().Single();
                // Trace: StaffID 1, RecordType 5, unapproved (0) and ValueFlag 1. OriginalPost is
                // 4, copied when S001 was picked. TargetPost is 2 (主管), the organization stays 2,
                // Applicant is 2 (S002), and the reason and suggestion come from Fill.
                Assert.Equal(new object[] { 1, 5, 0, 1, 4, 2, 2, 2, "调岗", "同意" },
                    new[] { "StaffID", "RecordType", "ApprovalStatus", "ValueFlag", "OriginalPost", "TargetPost", "TargetOrganizationID", "Applicant", "Reason", "Suggestion" }.Select(c => stored[c]));
                // Saving a request does not touch the staff row; the post only changes on
                // approval.
                Assert.Equal(4, Seed.StaffRow(1)["Post"]);
            });
        }

        [Fact]
        public void AfterAddingTheRestoredRowIsTheOneEditOpens()
        {
            Ui.Run(() =>
            {
                // Four staff, two of them with pending requests, so the search lists two rows. Row
                // 1 is selected before two more requests are added through the dialog.
                for (int id = 1; id <= 4; id++) Seed.Staff(id, "S00" + id, "员工" + id, post: 4);
                Request(1, 1);
                Request(2, 2);
                Ui.WithList<F_HR_0601>(list =>
                {
                    DataGridView grid = Search(list);
                    grid.CurrentCell = grid.Rows[1].Cells["StaffCode"];
                    Ui.Answer(form =>
                    {
                        F_HR_0602 dialog = (F_HR_0602)form;
                        Fill(dialog, "S003", "主管", "S001");
                        Ui.Field<Button>(dialog, "btnSave").PerformClick();
                        Fill(dialog, "S004", "主管", "S001");
                        Ui.Field<Button>(dialog, "btnSave").PerformClick();
                        Ui.Field<Button>(dialog, "btnCancel").PerformClick();
                    });
                    Ui.Field<ToolStripButton>(list, "tsbtnAdd").PerformClick();
                    // After the add reloads the list, the row at the remembered index 1 is
                    // expected to be selected again, and Edit must open that same row.
                    Assert.True(grid.Rows[1].Selected);
                    string opened = null;
                    Ui.Answer(form =>
                    {
                        opened = Ui.Find<dkStaffSearchBox>(form, "dkUserName").Text;
                        form.Close();
                    });
                    Ui.Field<ToolStripButton>(list, "tsbtnEdit").PerformClick();
                    Assert.Equal(grid.Rows[1].Cells["StaffName"].Value, opened);
                });
            });
        }

        [Fact]
        public void AddRefusesASecondPendingRequestAndAStaffMemberChangedSinceTheyWerePicked()
        {
            Ui.Run(() =>
            {
                Seed.Staff(1, "S001", "张三", post: 4);
                Seed.Staff(2, "S002", "李四", post: 3);
                Request(1, 2);
                // Opens the dialog directly in add mode, without a list, so that both saves happen
                // in one dialog.
                F_HR_0602 dialog = new F_HR_0602(Constant.FormMode.Add, -1, -1);
                dialog.Show();
                Ui.Pump();
                Fill(dialog, "S001", "班长", "S002");
                // S001 already has the request made by Request above, so this save is refused with
                // MSG_HR_W009.
                Ui.Field<Button>(dialog, "btnSave").PerformClick();

                Fill(dialog, "S002", "经理", "S001");
                // The staff row's stamp is bumped after S002 was picked, so the dialog's copy is
                // stale and the save is refused with MSG_CMN_W012. The table still holds only the
                // first request.
                Seed.StaffRow(2)["OPTimeStamp"] = StubStore.Stamp();
                Ui.Field<Button>(dialog, "btnSave").PerformClick();

                Assert.Equal(new[] { Messages.MSG_HR_W009, Messages.MSG_CMN_W012 }, Ui.Messages);
                Assert.Equal(1, StubStore.Table("StaffRecord").Rows.Count);
            });
        }

        [Fact]
        public void EditLoadsThePendingRequestSavesItAndRefusesAnApprovedOne()
        {
            Ui.Run(() =>
            {
                Seed.Staff(1, "S001", "张三", post: 4);
                Seed.Staff(2, "S002", "李四", post: 3);
                // One request stays pending and the other is marked approved, so both the editable
                // and the refused case can be driven from the same list.
                int pending = Request(1, 2);
                int approved = Request(2, 1);
                Seed.RecordRow(approved)["ApprovalStatus"] = 1;
                object[] loaded = null;
                Ui.WithList<F_HR_0601>(list =>
                {
                    DataGridView grid = Search(list);
                    grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["StaffRecordID"].Value == pending).Cells["StaffCode"];
                    Ui.Answer(form =>
                    {
                        F_HR_0602 dialog = (F_HR_0602)form;
                        // The dialog is expected to load the original post 职员 and the target 主管,
                        // and to disable the staff picker in edit mode.
                        loaded = new object[] { Ui.Field<TextBox>(dialog, "txt_OriginalPost").Text, Ui.Find<dkPostSearchBox>(dialog, "dkPostName").Text,
                            Ui.Find<dkStaffSearchBox>(dialog, "dkUserName").Enabled };
                        Ui.Find<dkPostSearchBox>(dialog, "dkPostName").Search("经理");
                        Ui.Field<TextBox>(dialog, "txtReason").Text = "改为经理";
                        Ui.Field<Button>(dialog, "btnSave").PerformClick();
                    });
                    Ui.Field<ToolStripButton>(list, "tsbtnEdit").PerformClick();
                    Assert.Equal("经理", grid.Rows.Cast<DataGridViewRow>().Single().Cells["RTargetPostName"].Value);

                    // The search brings the approved row back into the grid, so it can be selected
                    // for the refused edit.
                    Search(list);
                    grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["StaffRecordID"].Value == approved).Cells["StaffCode"];
                    Ui.Field<ToolStripButton>(list, "tsbtnEdit").PerformClick();
                });
                Assert.Equal(new object[] { "职员", "主管", false }, loaded);
                Assert.Equal(new[] { string.Format(Messages.MSG_CMN_I001, "职务调整", "保存"), string.Format(Messages.MSG_CMN_W007, "已经审核过的数据不能编辑") }, Ui.Messages);
                DataRow stored = Seed.RecordRow(pending);
                // Only the target post (now 1, 经理) and the reason change. The record stays
                // unapproved, and the original post, organization and status are kept.
                Assert.Equal(new object[] { 1, "改为经理", 0, 4, 2, 2 },
                    new[] { "TargetPost", "Reason", "ApprovalStatus", "OriginalPost", "TargetOrganizationID", "TargetStaffStatus" }.Select(c => stored[c]));
            });
        }

        [Fact]
        public void EditOfARequestChangedMeanwhileIsRefused()
        {
            Ui.Run(() =>
            {
                Seed.Staff(1, "S001", "张三", post: 4);
                DataRow request = Seed.RecordRow(Request(1, 2));
                Ui.WithList<F_HR_0601>(list =>
                {
                    // The only row is current after the search, so Edit opens this request.
                    Search(list);
                    Ui.Answer(dialog =>
                    {
                        // Changing the row and its stamp while the dialog is open stands in for
                        // another user's save. The dialog's save is then refused with MSG_CMN_W012
                        // and the row keeps the other user's values.
                        request["Reason"] = "另一用户";
                        request["OPTimeStamp"] = StubStore.Stamp();
                        Ui.Find<dkPostSearchBox>(dialog, "dkPostName").Search("经理");
                        Ui.Field<Button>(dialog, "btnSave").PerformClick();
                    });
                    Ui.Field<ToolStripButton>(list, "tsbtnEdit").PerformClick();
                });
                Assert.Equal(Messages.MSG_CMN_W012, Ui.Messages.Last());
                Assert.Equal(new object[] { 2, "另一用户" }, new[] { "TargetPost", "Reason" }.Select(c => request[c]));
            });
        }

        [Fact]
        public void EditOfARowWithoutApprovalStatusWarnsAndOpensNothing()
        {
            Ui.Run(() =>
            {
                Seed.Staff(1, "S001", "张三", post: 4);
                Request(1, 2);
                // Uses the list's Instance and shows it directly instead of through WithList, so
                // the grid's DataSource can be replaced before Edit is clicked.
                F_HR_0601 list = F_HR_0601.Instance;
                list.Show();
                DataGridView grid = Search(list);
                // a row whose ApprovalStatus cell is empty: the bound table lacks that column
                DataTable shown = (DataTable)grid.DataSource;
                // ToTable(false, names) copies every column except ApprovalStatus. Edit then finds
                // no status on the current row and warns with MSG_HR_W005 instead of opening the
                // dialog.
                grid.DataSource = shown.DefaultView.ToTable(false, shown.Columns.Cast<DataColumn>().Select(c => c.ColumnName).Where(c => c != "ApprovalStatus").ToArray());
                grid.CurrentCell = grid.Rows[0].Cells["StaffCode"];
                Ui.Field<ToolStripButton>(list, "tsbtnEdit").PerformClick();
                Assert.Equal(new[] { string.Format(Messages.MSG_HR_W005, "职务调整") }, Ui.Messages);
            });
        }

        [Fact]
        public void RejectingLocksTheRequestAndLeavesThePost()
        {
            Ui.Run(() =>
            {
                Seed.Staff(1, "S001", "张三", post: 4);
                int id = Request(1, 2);
                Ui.WithList<F_HR_0603>(list =>
                {
                    // The request is the only row. Rejecting it empties the grid and is expected
                    // to produce the audit success message followed by MSG_CMN_I002.
                    Search(list);
                    Ui.AnswerApproval(false, "不合适");
                    Ui.Field<ToolStripButton>(list, "tsbtnApprover").PerformClick();
                    Assert.Equal(0, Ui.Field<DataGridView>(list, "dgvStaffRecord").Rows.Count);
                });
                Assert.Equal(new[] { string.Format(Messages.MSG_CMN_I001, "职务调整", "审核"), Messages.MSG_CMN_I002 }, Ui.Messages);
                // Rejection stores status 2 and the memo, while the staff member keeps post 4.
                Assert.Equal(new object[] { 2, "不合适" }, new[] { "ApprovalStatus", "ApprovalMemo" }.Select(c => Seed.RecordRow(id)[c]));
                Assert.Equal(4, Seed.StaffRow(1)["Post"]);
            });
        }

        [Fact]
        public void ApprovingSetsTheStaffsPost()
        {
            Ui.Run(() =>
            {
                Seed.Staff(1, "S001", "张三", post: 4);
                int id = Request(1, 2);
                // The stamp before approval, so the test can check that approving advances the
                // staff row's OPTimeStamp.
                DateTime stamp = (DateTime)Seed.StaffRow(1)["OPTimeStamp"];
                Ui.WithList<F_HR_0603>(list =>
                {
                    Search(list);
                    Ui.AnswerApproval(true, "同意调整");
                    Ui.Field<ToolStripButton>(list, "tsbtnApprover").PerformClick();
                });
                Assert.Equal(string.Format(Messages.MSG_CMN_I001, "职务调整", "审核"), Ui.Messages.First());
                Assert.Equal(2, Seed.StaffRow(1)["Post"]);
                Assert.True((DateTime)Seed.StaffRow(1)["OPTimeStamp"] > stamp);
                Assert.Equal(1, Seed.RecordRow(id)["ApprovalStatus"]);
            });
        }

        [Fact]
        public void AfterApprovingTheSecondOfThreeRowsTheNextApprovalActsOnTheHighlightedRow()
        {
            Ui.Run(() =>
            {
                Seed.Staff(1, "S001", "张三", post: 4);
                Seed.Staff(2, "S002", "李四", post: 4);
                Seed.Staff(3, "S003", "王五", post: 4);
                // Three pending requests listed in the order first, second, third. Row 1 (second)
                // is selected and approved.
                int first = Request(1, 1), second = Request(2, 2), third = Request(3, 3);
                Ui.WithList<F_HR_0603>(list =>
                {
                    DataGridView grid = Search(list);
                    grid.CurrentCell = grid.Rows[1].Cells["StaffCode"];
                    Ui.AnswerApproval(true, "");
                    Ui.Field<ToolStripButton>(list, "tsbtnApprover").PerformClick();
                    // The approved row leaves the grid, and the third request moves into index 1.
                    // It is expected to be both the highlighted row and the current row, so the
                    // next approval acts on it.
                    Assert.Equal(2, grid.Rows.Count);
                    DataGridViewRow highlighted = grid.SelectedRows.Cast<DataGridViewRow>().Single();
                    Assert.Equal(third, highlighted.Cells["StaffRecordID"].Value);
                    Assert.Same(highlighted, grid.CurrentRow);

                    Ui.AnswerApproval(true, "");
                    Ui.Field<ToolStripButton>(list, "tsbtnApprover").PerformClick();
                });
                // The first request is never approved (0) while the other two are (1). Staff 1
                // keeps post 4, and staff 2 and 3 take their targets 2 and 3.
                Assert.Equal(new object[] { 0, 1, 1 }, new[] { first, second, third }.Select(id => Seed.RecordRow(id)["ApprovalStatus"]));
                Assert.Equal(new object[] { 4, 2, 3 }, new[] { 1, 2, 3 }.Select(id => Seed.StaffRow(id)["Post"]));
            });
        }
    }
}
