/*
 * Tests the staff departure list F_HR_0401, which Ui.WithList opens, through its buttons and grid.
 * Tests seed staff with a status as the fourth argument, search or import, and then check the stub
 * staff rows (status, turnover date, timestamp), the DataTable bound to the grid and the messages
 * collected. Tick imitates a click on a row's check box so the list's own tick handling decides
 * whether a row becomes selected.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.Library;
using Brisalin.LANLEVO.PRD.Client.HRModule;
using Brisalin.LANLEVO.PRD.Tests.Support;
using Xunit;

namespace Brisalin.LANLEVO.PRD.Tests
{
    /// <summary>
    /// 员工离职一览 F_HR_0401: search, depart the ticked staff, import departures, download the template.
    /// The confirmations (OK / Cancel) are left to get their first button, OK.
    /// </summary>
    public class DepartureTests
    {
        private static void Search(F_HR_0401 list)
        {
            Ui.Field<Button>(list, "btnSearch").PerformClick();
        }

        /// <summary>
        /// The cast fails if the grid is bound to anything other than a DataTable; the tests read
        /// and filter rows through this table.
        /// </summary>
        private static DataTable Grid(F_HR_0401 list)
        {
            return (DataTable)Ui.Field<DataGridView>(list, "dgvStaff").DataSource;
        }

        /// <summary>Clicks the check box of the staff member's row.</summary>
        private static void Tick(F_HR_0401 list, string staffCode)
        {
            DataGridView grid = Ui.Field<DataGridView>(list, "dgvStaff");
            // Single fails unless exactly one grid row carries the code.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["StaffCode"].Value == staffCode);
            // Making the check box cell current matches a real click, which also lets the tests
            // check later what happens when the user leaves the cell.
            grid.CurrentCell = row.Cells["Sel"];
            // Calls the grid's protected handler, which raises CellContentClick the way a click on
            // the check box would.
            Ui.Call(grid, "OnCellContentClick", new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, row.Index));
        }

        [Fact]
        public void SearchListsTheStaffOfTheTickedStatusesWithTheirIDCardNo()
        {
            Ui.Run(() =>
            {
                // The fourth argument is the staff status: 1 here and 3 below, which the list
                // shows as 已离职.
                Seed.Staff(1, "E001", "张三", 1);
                Seed.Staff(2, "E002", "李四", 3);
                Ui.WithList<F_HR_0401>(list =>
                {
                    Search(list);
                    C_ValidCheckedBoxList statuses = Ui.Field<C_ValidCheckedBoxList>(list, "SelStaffStatus");
                    // The default status filter is 0, 1 and 2, so the status-3 staff member is
                    // left out.
                    Assert.Equal(new[] { 0, 1, 2 }, statuses.SelectedValues.Cast<int>().OrderBy(v => v));
                    DataGridView grid = Ui.Field<DataGridView>(list, "dgvStaff");
                    Assert.Equal("E001", grid.Rows.Cast<DataGridViewRow>().Single().Cells["StaffCode"].Value);
                    // The ID card number column is checked by its formatted text.
                    Assert.Equal("IDE001", grid.Rows[0].Cells["IDCardNo"].FormattedValue);

                    // Filtering on status 3 alone should list only the departed staff member.
                    statuses.SelectedValues = new object[] { 3 };
                    Search(list);
                    Assert.Equal("已离职", grid.Rows.Cast<DataGridViewRow>().Single().Cells["StaffStatusName"].Value);
                    Ui.Field<Button>(list, "btnClearCondition").PerformClick();
                    // Clearing the conditions restores the default statuses 0, 1 and 2.
                    Assert.Equal(new[] { 0, 1, 2 }, statuses.SelectedValues.Cast<int>().OrderBy(v => v));
                });
            });
        }

        [Fact]
        public void TurnoverDepartsTheTickedStaffTodayAndListsThem()
        {
            Ui.Run(() =>
            {
                Seed.Staff(1, "E001", "张三", 1);
                Seed.Staff(2, "E002", "李四", 2);
                // The timestamp is read before the turnover so the test can check that it moves
                // forward.
                DateTime stamp = (DateTime)Seed.StaffRow(1)["OPTimeStamp"];
                Ui.WithList<F_HR_0401>(list =>
                {
                    Search(list);
                    Tick(list, "E001");
                    Ui.Field<ToolStripButton>(list, "tsbtnTurnover").PerformClick();

                    // The ticked staff member gets status 3 and today as the turnover date.
                    Assert.Equal(3, Seed.StaffRow(1)["StaffStatus"]);
                    Assert.Equal(DateTime.Today, Seed.StaffRow(1)["TurnoverDate"]);
                    Assert.True((DateTime)Seed.StaffRow(1)["OPTimeStamp"] > stamp);
                    // The unticked staff member keeps status 2.
                    Assert.Equal(2, Seed.StaffRow(2)["StaffStatus"]);
                    // After the turnover the list is reloaded and shows only the departed staff
                    // member.
                    DataRow shown = Grid(list).Rows.Cast<DataRow>().Single();
                    Assert.Equal("已离职", shown["StaffStatusName"]);
                    // the reloaded table has its Sel column, so a second 离职 finds nothing ticked
                    Ui.Messages.Clear();
                    Ui.Field<ToolStripButton>(list, "tsbtnTurnover").PerformClick();
                    // With nothing ticked, the turnover only reports that no data was selected.
                    Assert.Equal(new[] { "未选择任何数据" }, Ui.Messages);
                });
            });
        }

        [Fact]
        public void TurnoverOfAStaffMemberDepartedMeanwhileFailsAndChangesNothing()
        {
            Ui.Run(() =>
            {
                Seed.Staff(1, "E001", "张三", 1);
                Seed.Staff(2, "E002", "李四", 2);
                Ui.WithList<F_HR_0401>(list =>
                {
                    Search(list);
                    Tick(list, "E001");
                    Tick(list, "E002");
                    // Departs E002 in the store behind the list's back, after both rows were
                    // ticked.
                    Seed.StaffRow(2)["StaffStatus"] = 3;
                    DateTime stamp = (DateTime)Seed.StaffRow(1)["OPTimeStamp"];
                    Ui.Field<ToolStripButton>(list, "tsbtnTurnover").PerformClick();

                    // The message names E002 as already departed.
                    Assert.Contains(Ui.Messages, m => m.Contains("E002") && m.Contains("已经离职"));
                    // E001 is unchanged as well, including its timestamp, so the whole turnover is
                    // rolled back when any ticked staff member fails.
                    Assert.Equal(1, Seed.StaffRow(1)["StaffStatus"]);
                    Assert.Equal(DBNull.Value, Seed.StaffRow(1)["TurnoverDate"]);
                    Assert.Equal(stamp, Seed.StaffRow(1)["OPTimeStamp"]);
                    Assert.Equal(DBNull.Value, Seed.StaffRow(2)["TurnoverDate"]);
                });
            });
        }

        [Fact]
        public void TickingADepartedRowIsRefused()
        {
            Ui.Run(() =>
            {
                Seed.Staff(1, "E001", "张三", 2);
                Seed.Staff(2, "E002", "李四", 3);
                Ui.WithList<F_HR_0401>(list =>
                {
                    // Lists statuses 2 and 3 so the departed staff member appears and can be
                    // clicked.
                    Ui.Field<C_ValidCheckedBoxList>(list, "SelStaffStatus").SelectedValues = new object[] { 2, 3 };
                    Search(list);
                    Tick(list, "E002");

                    // Ticking a departed staff member is refused with this message.
                    Assert.Equal(new[] { "不能选择已经离职的员工" }, Ui.Messages);
                    // leaving the refused cell, as a click on another row does, must not tick it again
                    DataGridView grid = Ui.Field<DataGridView>(list, "dgvStaff");
                    // Moving the current cell to another row ends the edit of the refused cell, as
                    // a click on another row would.
                    grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["StaffCode"].Value == "E001").Cells["StaffCode"];
                    // The Sel value stays 0 after the refused cell is left.
                    Assert.Equal(0, Grid(list).Select("StaffCode = 'E002'")[0]["Sel"]);
                    Ui.Messages.Clear();
                    Ui.Field<ToolStripButton>(list, "tsbtnTurnover").PerformClick();
                    Assert.Equal(new[] { "未选择任何数据" }, Ui.Messages);
                });
            });
        }

        [Fact]
        public void ImportDepartsEveryListedStaffMemberOnItsDate()
        {
            Ui.Run(() =>
            {
                Seed.Staff(1, "E001", "张三", 1);
                Seed.Staff(2, "E002", "李四", 2);
                Seed.Staff(3, "E003", "王五", 2);
                // One date is a DateTime value and the other is text; the import is expected to
                // accept both.
                string path = Seed.Workbook("Staff", new object[] { "员工编码", "离职日期" },
                    new object[] { "E001", new DateTime(2024, 5, 31) }, new object[] { "E003", "2024-06-15" });
                Ui.WithList<F_HR_0401>(list =>
                {
                    Search(list);
                    Ui.AnswerFile(Ui.Field<OpenFileDialog>(list, "oFileDialog"), path);
                    Ui.Field<ToolStripButton>(list, "tsbtnImport").PerformClick();

                    // Each imported staff member gets the date from the sheet, not today, and
                    // status 3.
                    Assert.Equal(new DateTime(2024, 5, 31), Seed.StaffRow(1)["TurnoverDate"]);
                    Assert.Equal(new DateTime(2024, 6, 15), Seed.StaffRow(3)["TurnoverDate"]);
                    Assert.Equal(3, Seed.StaffRow(1)["StaffStatus"]);
                    Assert.Equal(3, Seed.StaffRow(3)["StaffStatus"]);
                    // E002 is not in the sheet and keeps status 2.
                    Assert.Equal(2, Seed.StaffRow(2)["StaffStatus"]);
                    DataTable shown = Grid(list);
                    // The list then shows only the imported staff; the codes are sorted because
                    // the row order is not checked.
                    Assert.Equal(new[] { "E001", "E003" }, shown.Rows.Cast<DataRow>().Select(r => (string)r["StaffCode"]).OrderBy(c => c));
                    // The reloaded table still has its Sel column, so rows can be ticked again.
                    Assert.True(shown.Columns.Contains("Sel"));
                });
                File.Delete(path);
            });
        }

        [Fact]
        public void ImportNamingAnUnknownCodeDepartsNobody()
        {
            Ui.Run(() =>
            {
                Seed.Staff(1, "E001", "张三", 1);
                string path = Seed.Workbook("Staff", new object[] { "员工编码", "离职日期" },
                    new object[] { "E001", "2024-05-31" }, new object[] { "E999", "2024-05-31" });
                Ui.WithList<F_HR_0401>(list =>
                {
                    Search(list);
                    Ui.AnswerFile(Ui.Field<OpenFileDialog>(list, "oFileDialog"), path);
                    Ui.Field<ToolStripButton>(list, "tsbtnImport").PerformClick();

                    // The message names the unknown code.
                    Assert.Contains(Ui.Messages, m => m.Contains("E999"));
                    // E001 is listed in the same sheet but is not departed, so the import changes
                    // nothing when any code is unknown.
                    Assert.Equal(1, Seed.StaffRow(1)["StaffStatus"]);
                    Assert.Equal(DBNull.Value, Seed.StaffRow(1)["TurnoverDate"]);
                });
                File.Delete(path);
            });
        }

        [Fact]
        public void DownloadSavesTheTemplateWithItsHeaders()
        {
            Ui.Run(() =>
            {
                // A unique temporary path, so runs do not collide or pick up an old file.
                string path = Path.Combine(Path.GetTempPath(), "template-" + Guid.NewGuid().ToString("N") + ".xlsx");
                Ui.WithList<F_HR_0401>(list =>
                {
                    Search(list);
                    Ui.AnswerFile(Ui.Field<SaveFileDialog>(list, "sfDialogTemplet"), path);
                    Ui.Field<ToolStripButton>(list, "tsbtnDown").PerformClick();
                });
                // Reads the saved workbook back from its Staff sheet after the list is closed.
                DataTable sheet = ExcelLayer.GetDataTable(path, "Staff", 1);
                // The template's header row is read back as the column names: staff code and
                // leaving date.
                Assert.Equal(new[] { "员工编码", "离职日期" }, sheet.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                File.Delete(path);
            });
        }
    }
}
