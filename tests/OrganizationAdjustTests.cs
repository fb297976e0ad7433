/*
 * Tests the department transfer list, its add and edit dialog and the approval list by clicking
 * their buttons, then checks the grid cells, the collected messages and the rows in the stub
 * StaffRecord and staff tables. Each test runs inside Ui.Run and seeds staff with Seed. Requests
 * are either inserted directly with AddTransfer or created by filling the dialog inside a
 * Ui.Answer callback. Ui.Answer and Ui.AnswerApproval are always registered before the click that
 * opens the dialog. Ui.Messages is compared as a whole list, so it is cleared before a step whose
 * messages are checked on their own.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Client.Controls;
using Brisalin.LANLEVO.PRD.Client.Controls.SearchBox;
using Brisalin.LANLEVO.PRD.Client.Controls.SearchTextBox;
using Brisalin.LANLEVO.PRD.Client.HRModule;
using Brisalin.LANLEVO.PRD.Stubs;
using Brisalin.LANLEVO.PRD.Tests.Support;
using Xunit;

namespace Brisalin.LANLEVO.PRD.Tests
{
    /// <summary>
    /// 部门调整 F_HR_0701 (list) with its dialog F_HR_0702, and 部门审核 F_HR_0703 (approval list).
    /// Seeded staff start in 生产部 (2) as 成型工 (2) and 职员 (4); the organizations, jobs and posts are the reference data.
    /// </summary>
    public class OrganizationAdjustTests
    {
        /// <summary>A pending transfer of the staff member out of 生产部, applied for by himself.</summary>
        private static DataRow AddTransfer(int id, int staffID, int targetOrganization, int? targetJobs, int? targetPost, int recordType = 6)
        {
            // Writes the row straight into the stub table instead of going through the dialog, so
            // the test sets every column itself. The original placement is fixed at 生产部, 成型工 and
            // 职员 for every staff member, and ApprovalStatus 0 is the state the list shows as 未审核.
            DataTable records = StubStore.Table("StaffRecord");
            DataRow row = records.NewRow();
            row["StaffRecordID"] = id;
            row["StaffID"] = staffID;
            row["RecordType"] = recordType;
            row["RecordDate"] = DateTime.Today;
            row["OriginalStaffStatus"] = 2;
            row["OriginalOrganizationID"] = 2;
            row["OriginalJobs"] = 2;
            row["OriginalPost"] = 4;
            row["TargetStaffStatus"] = 2;
            row["TargetOrganizationID"] = targetOrganization;
            // The cast to object lets ?? fall back to DBNull.Value, because int? and DBNull have
            // no common type; a null target job type or post is stored as DBNull.
            row["TargetJobs"] = (object)targetJobs ?? DBNull.Value;
            row["TargetPost"] = (object)targetPost ?? DBNull.Value;
            row["Reason"] = "工作需要";
            row["Suggestion"] = "同意";
            row["Applicant"] = staffID;
            row["ApprovalStatus"] = 0;
            row["ValueFlag"] = 1;
            // The chained assignment gives both the create and the update column the same value.
            row["CreateTime"] = row["UpdateTime"] = DateTime.Now;
            row["CreateUserID"] = row["UpdateUserID"] = 1;
            // The edit tests later replace this stamp with a newer StubStore.Stamp() to make the
            // copy held by an open dialog stale.
            row["OPTimeStamp"] = StubStore.Stamp();
            records.Rows.Add(row);
            return row;
        }

        /// <summary>
        /// Reads the list form's grid field by name. Every test in this class binds its rows to
        /// that grid.
        /// </summary>
        private static DataGridView Grid(Form list)
        {
            return Ui.Field<DataGridView>(list, "dgvStaffRecord");
        }

        private static void Select(Form list, int rowIndex)
        {
            // The toolbar buttons act on the grid's current row, so setting CurrentCell is how a
            // test picks a row. StaffCode is used because the grid shows that column.
            Grid(list).CurrentCell = Grid(list).Rows[rowIndex].Cells["StaffCode"];
        }

        /// <summary>Clicks 审核 on the current row and answers the approval dialog.</summary>
        private static void Approve(F_HR_0703 list, bool agree)
        {
            // The answer is queued before the click that opens the approval dialog. The memo (准 or
            // 不准) is what the tests later read back as ApprovalMemo.
            Ui.AnswerApproval(agree, agree ? "准" : "不准");
            Ui.Field<ToolStripButton>(list, "tsbtnApprover").PerformClick();
        }

        [Fact]
        public void SearchListsTheTransfersWithTheirOriginalAndTargetNames()
        {
            // Seeds two pending requests for different staff. The second has RecordType 4 instead
            // of 6, and the list is expected to leave it out, so the search returns a single row.
            Ui.Run(() =>
            {
                Seed.Staff(1, "E001", "张三");
                Seed.Staff(2, "E002", "李四");
                AddTransfer(1, 1, 3, 3, 2);
                AddTransfer(2, 2, 4, null, null, 4);
                Ui.WithList<F_HR_0701>(list =>
                {
                    Ui.Field<Button>(list, "btnSearch").PerformClick();

                    DataGridViewRow row = Grid(list).Rows.Cast<DataGridViewRow>().Single();
                    Assert.Equal("E001", row.Cells["StaffCode"].Value);
                    // Record 1 targets 3, 3 and 2, which the grid shows as 行政部, 烧成工 and 主管 next to
                    // the seeded originals. Its ApprovalStatus 0 is shown as 未审核.
                    Assert.Equal(new object[] { "生产部", "行政部", "成型工", "烧成工", "职员", "主管", "未审核" },
                        new[] { "ROriginalOrganizationName", "RTargetOrganizationName", "ROriginalJobsName", "RTargetJobsName",
                            "ROriginalPostName", "RTargetPostName", "ApprovalStatusName" }.Select(c => row.Cells[c].Value));
                    // Once a search has filled the grid, Edit is expected to be enabled.
                    Assert.True(Ui.Field<ToolStripButton>(list, "tsbtnEdit").Enabled);
                });
            });
        }

        [Fact]
        public void AddStoresAnUnapprovedTransferWithTheOriginalsAndRefusesASecondOne()
        {
            Ui.Run(() =>
            {
                Seed.Staff(1, "E001", "张三");
                Seed.Staff(2, "E002", "李四");
                Ui.WithList<F_HR_0701>(list =>
                {
                    // The same dialog saves a request for E001 twice. The first save stores it and
                    // the second is refused because E001 now has a pending request. No post is
                    // picked, so TargetPost is expected to stay empty.
                    Ui.Answer(form =>
                    {
                        for (int i = 0; i < 2; i++)
                        {
                            Ui.Field<dkStaffSearchBox>(form, "dkUserName").Search("E001");
                            Ui.Field<ScbOrganization>(form, "scbTargetOrganization").Search("行政部");
                            Ui.Field<dkJobsSearchBox>(form, "dkTargetJobs").Search("烧成工");
                            Ui.Field<dkStaffSearchBox>(form, "dkUserApplicant").Search("E002");
                            Ui.Field<C_TextBox>(form, "txtReason").Text = "工作需要";
                            Ui.Field<C_TextBox>(form, "txtSuggestion").Text = "同意";
                            Ui.Field<C_Button>(form, "btnSave").PerformClick();
                        }
                        // Cancel closes the dialog. After that the list is expected to show the
                        // one stored request.
                        Ui.Field<C_Button>(form, "btnCancel").PerformClick();
                    });
                    Ui.Field<ToolStripButton>(list, "tsbtnAdd").PerformClick();

                    // The two messages are expected exactly in this order: the success message of
                    // the first save, then the refusal of the second.
                    Assert.Equal(new[] { "部门调整保存成功！", "该员工已有未审核的申请，不能重复申请！" }, Ui.Messages);
                    DataRow record = StubStore.Table("StaffRecord").Rows.Cast<DataRow>().Single();
                    // Trace: StaffID 1, RecordType 6, ApprovalStatus 0 and ValueFlag 1. The
                    // originals 2, 2 and 4 are copied from the seeded staff row. The targets are 3
                    // (行政部), 3 (烧成工) and DBNull because no post was picked. TargetStaffStatus is 2
                    // and Applicant is 2 (E002).
                    Assert.Equal(new object[] { 1, 6, 0, 1, 2, 2, 4, 3, 3, DBNull.Value, 2, 2 },
                        new[] { "StaffID", "RecordType", "ApprovalStatus", "ValueFlag", "OriginalOrganizationID", "OriginalJobs", "OriginalPost",
                            "TargetOrganizationID", "TargetJobs", "TargetPost", "TargetStaffStatus", "Applicant" }.Select(c => record[c]));
                    Assert.Equal("行政部", Grid(list).Rows.Cast<DataGridViewRow>().Single().Cells["RTargetOrganizationName"].Value);
                });
            });
        }

        [Fact]
        public void ARequestAfterASavedOneStoresNoTargetJobTypeOrPostWhenTheFormClearedThem()
        {
            Ui.Run(() =>
            {
                Seed.Staff(1, "E001", "张三");
                Seed.Staff(2, "E002", "李四");
                Ui.WithList<F_HR_0701>(list =>
                {
                    // Reuses one dialog for two saves. E001 picks a job type and a post, E002
                    // picks neither. The assertion below checks that E002's record does not
                    // inherit E001's picks.
                    Ui.Answer(form =>
                    {
                        foreach (string staff in new[] { "E001", "E002" })
                        {
                            Ui.Field<dkStaffSearchBox>(form, "dkUserName").Search(staff);
                            Ui.Field<ScbOrganization>(form, "scbTargetOrganization").Search("行政部");
                            if (staff == "E001") Ui.Field<dkJobsSearchBox>(form, "dkTargetJobs").Search("烧成工");
                            if (staff == "E001") Ui.Field<dkPostSearchBox>(form, "dkPostName").Search("主管");
                            Ui.Field<dkStaffSearchBox>(form, "dkUserApplicant").Search("E002");
                            Ui.Field<C_TextBox>(form, "txtReason").Text = "工作需要";
                            Ui.Field<C_TextBox>(form, "txtSuggestion").Text = "同意";
                            Ui.Field<C_Button>(form, "btnSave").PerformClick();
                        }
                        Ui.Field<C_Button>(form, "btnCancel").PerformClick();
                    });
                    Ui.Field<ToolStripButton>(list, "tsbtnAdd").PerformClick();
                });
                // SelectMany flattens the target pair of StaffID 1 (3, 2) and then that of StaffID
                // 2 (DBNull, DBNull) into one sequence, in this order.
                Assert.Equal(new object[] { 3, 2, DBNull.Value, DBNull.Value }, new[] { 1, 2 }.SelectMany(id =>
                    StubStore.Table("StaffRecord").Select("StaffID = " + id).Select(r => new[] { r["TargetJobs"], r["TargetPost"] }).Single()));
            });
        }

        [Fact]
        public void EditSavesAnUnapprovedTransferKeepsItsOriginalsAndRefusesAChangedOrApprovedOne()
        {
            Ui.Run(() =>
            {
                Seed.Staff(1, "E001", "张三");
                Seed.Staff(2, "E002", "李四");
                // Record 1 stays pending. Record 2 is marked approved so that the refusal at the
                // end can be tested.
                DataRow record = AddTransfer(1, 1, 3, 3, 2);
                DataRow approved = AddTransfer(2, 2, 3, null, null);
                approved["ApprovalStatus"] = 1;
                Ui.WithList<F_HR_0701>(list =>
                {
                    // After the search the first row (E001) is current, so Edit opens record 1,
                    // whose target loads as 行政部.
                    Ui.Field<Button>(list, "btnSearch").PerformClick();
                    Ui.Answer(form =>
                    {
                        Assert.Equal("行政部", Ui.Field<ScbOrganization>(form, "scbTargetOrganization").Text);
                        Ui.Field<ScbOrganization>(form, "scbTargetOrganization").Search("财务部");
                        Ui.Field<C_TextBox>(form, "txtReason").Text = "改派";
                        Ui.Field<C_Button>(form, "btnSave").PerformClick();
                    });
                    Ui.Field<ToolStripButton>(list, "tsbtnEdit").PerformClick();

                    // Only the target department (4, 财务部) and the reason change. The target job
                    // type and post stay 3 and 2, the originals stay 2, 2 and 4, and the record
                    // remains unapproved (0).
                    Assert.Equal(new object[] { 4, "改派", 3, 2, 2, 2, 4, 0 }, new[] { "TargetOrganizationID", "Reason", "TargetJobs", "TargetPost",
                        "OriginalOrganizationID", "OriginalJobs", "OriginalPost", "ApprovalStatus" }.Select(c => record[c]));
                    // After the save the grid is expected to hold one row, the edited record, now
                    // naming 财务部.
                    Assert.Equal("财务部", Grid(list).Rows.Cast<DataGridViewRow>().Single().Cells["RTargetOrganizationName"].Value);

                    // Cleared so that the next assertion sees only the message of the stale save.
                    Ui.Messages.Clear();
                    Ui.Answer(form =>
                    {
                        // The stamp is bumped while the dialog is open, so the dialog holds an
                        // older stamp than the stored row. The save is refused and Reason keeps
                        // 改派.
                        record["OPTimeStamp"] = StubStore.Stamp();
                        Ui.Field<C_TextBox>(form, "txtReason").Text = "再改";
                        Ui.Field<C_Button>(form, "btnSave").PerformClick();
                    });
                    Ui.Field<ToolStripButton>(list, "tsbtnEdit").PerformClick();
                    Assert.Equal(new[] { "数据已被其他用户修改，请重新查询后再操作！" }, Ui.Messages);
                    Assert.Equal("改派", record["Reason"]);

                    Ui.Messages.Clear();
                    // A fresh search lists both records again, so the approved E002 row can be
                    // picked by its staff code.
                    Ui.Field<Button>(list, "btnSearch").PerformClick();
                    Select(list, Grid(list).Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["StaffCode"].Value == "E002").Index);
                    Ui.Field<ToolStripButton>(list, "tsbtnEdit").PerformClick();
                    Assert.Equal(new[] { "已经审核过的数据不能编辑" }, Ui.Messages);
                });
            });
        }

        [Fact]
        public void ApproveOrRejectActsOnTheCurrentRowAlsoAfterTheReload()
        {
            // Three pending transfers. Row 1 (E002) is approved, which moves staff 2 to department
            // 3, sets status 1 and stores the memo 准.
            Ui.Run(() =>
            {
                Seed.Staff(1, "E001", "张三");
                Seed.Staff(2, "E002", "李四");
                Seed.Staff(3, "E003", "王五");
                AddTransfer(1, 1, 3, null, null);
                AddTransfer(2, 2, 3, null, null);
                AddTransfer(3, 3, 4, null, null);
                Ui.WithList<F_HR_0703>(list =>
                {
                    Ui.Field<Button>(list, "btnSearch").PerformClick();
                    Select(list, 1);
                    Approve(list, true);

                    Assert.Equal(3, Seed.StaffRow(2)["OrganizationID"]);
                    Assert.Equal(1, Seed.RecordRow(2)["ApprovalStatus"]);
                    Assert.Equal("准", Seed.RecordRow(2)["ApprovalMemo"]);
                    // the approved row left the list; the row now at the remembered index is the current one
                    Assert.Equal(new[] { "E001", "E003" }, Grid(list).Rows.Cast<DataGridViewRow>().Select(r => r.Cells["StaffCode"].Value));
                    Assert.Equal(1, Grid(list).CurrentRow.Index);

                    // No Select is made here: the current row is still index 1, which now holds
                    // E003. Rejecting it sets status 2, leaves staff 3 in department 2 and leaves
                    // E001's record untouched at 0.
                    Approve(list, false);
                    Assert.Equal(2, Seed.RecordRow(3)["ApprovalStatus"]);
                    Assert.Equal(2, Seed.StaffRow(3)["OrganizationID"]);
                    Assert.Equal(0, Seed.RecordRow(1)["ApprovalStatus"]);
                    Assert.Equal("E001", Grid(list).Rows.Cast<DataGridViewRow>().Single().Cells["StaffCode"].Value);
                });
            });
        }

        /// <summary>
        /// Only a target department is set. After approval the staff row keeps job type 2, post 4
        /// and status 2 and only moves to department 3.
        /// </summary>
        [Fact]
        public void ApprovingWithATargetDepartmentOnlyLeavesTheJobTypeAndPost()
        {
            Ui.Run(() =>
            {
                Seed.Staff(1, "E001", "张三");
                AddTransfer(1, 1, 3, null, null);
                Ui.WithList<F_HR_0703>(list =>
                {
                    Ui.Field<Button>(list, "btnSearch").PerformClick();
                    Approve(list, true);

                    DataRow staff = Seed.StaffRow(1);
                    Assert.Equal(new object[] { 3, 2, 4, 2 }, new[] { "OrganizationID", "Jobs", "Post", "StaffStatus" }.Select(c => staff[c]));
                });
            });
        }

        [Fact]
        public void ApprovingWithAllThreeTargetsSetsAllThree()
        {
            Ui.Run(() =>
            {
                Seed.Staff(1, "E001", "张三");
                DataRow record = AddTransfer(1, 1, 5, 3, 2);
                // The status and probation end date are also set as targets, so approval is
                // expected to copy all five values onto the staff row.
                record["TargetStaffStatus"] = 1;
                record["ExProbationEndDate"] = new DateTime(2027, 3, 31);
                Ui.WithList<F_HR_0703>(list =>
                {
                    Ui.Field<Button>(list, "btnSearch").PerformClick();
                    Approve(list, true);

                    DataRow staff = Seed.StaffRow(1);
                    Assert.Equal(new object[] { 5, 3, 2, 1, new DateTime(2027, 3, 31) },
                        new[] { "OrganizationID", "Jobs", "Post", "StaffStatus", "ExProbationEndDate" }.Select(c => staff[c]));
                });
            });
        }
    }
}
