/*
 * Tests the staff attendance editor F_HR_1002 by driving its controls and handlers against the
 * stub store. Each test seeds a staff member and sometimes stored attendance rows, opens the
 * editor from the main menu or through Instance, picks an employee and a month, and then searches,
 * imports, brushes or saves. It checks the grid, the StaffAttendance table and the messages
 * gathered in Ui.Messages. A search is expected to give one row per day of the month, up to today
 * for the current month, with default codes on days that have nothing stored.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.ApplicationManager;
using Brisalin.LANLEVO.PRD.Client.Controls;
using Brisalin.LANLEVO.PRD.Client.HRModule;
using Brisalin.LANLEVO.PRD.Stubs;
using Brisalin.LANLEVO.PRD.Tests.Support;
using Xunit;

namespace Brisalin.LANLEVO.PRD.Tests
{
    public class AttendanceTests
    {
        /// <summary>The first day of last month: a whole past month.</summary>
        private static readonly DateTime LastMonth = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);

        /// <summary>The import sheet's header line.</summary>
        private static readonly string[] Headers = { "员工编码", "考勤日期", "考勤卡号", "出勤状态", "缺勤原因", "迟到早退次数", "备注" };

        /// <summary>
        /// Writes one stored attendance row directly into the stub table. A flag of "1" is shown as
        /// 已结算 and "0" as 未结算.
        /// </summary>
        private static void AddAttendance(int staffID, DateTime day, string card, string status, string settlementFlag)
        {
            // Values are positional, so they must follow the stub table's column order: id, staff,
            // date, card, status, two fixed values, settlement flag, a remark and two timestamps.
            StubStore.Table("StaffAttendance").Rows.Add(StubStore.NextId("StaffAttendance"), staffID, day, card, status, "1", "2", settlementFlag, "旧", DateTime.Now, DateTime.Now);
            StubStore.Save();
        }

        /// <summary>Picks the employee and month and clicks 查询.</summary>
        private static DataGridView Search(F_HR_1002 form, string staffCode, DateTime month)
        {
            // Selects the employee by code through the picker, as a user choosing from its list
            // would.
            Ui.Find<dkStaffSearchBox>(form, "dkStaffName").Search(staffCode);
            // Any day inside the month selects it; callers pass the first of last month or today.
            Ui.Field<DateTimePicker>(form, "dtpmonth").Value = month;
            // Calls the click handler directly instead of clicking the button. The grid returned
            // below is the same control after each search, so callers may keep using it.
            Ui.Call(form, "btnSearch_Click");
            return Ui.Field<DataGridView>(form, "dgvStaffAttendance");
        }

        /// <summary>Shows the editor, runs the body and closes it (which lets Instance make a new one next time).</summary>
        private static void WithForm(Action<F_HR_1002> body)
        {
            // Instance hands back the shared editor; closing it in the finally block makes the
            // next Instance build a fresh one even when the body fails.
            F_HR_1002 form = F_HR_1002.Instance;
            try
            {
                form.Show();
                // Runs pending window messages so the form's load work is finished before the body
                // touches its controls.
                Ui.Pump();
                body(form);
            }
            finally
            {
                form.Close();
            }
        }

        private static DataRow Stored(int staffID, DateTime day)
        {
            // Matches the date exactly, which works because callers pass midnight dates built from
            // LastMonth. It gives null when no row exists for that day.
            return StubStore.Table("StaffAttendance").Select("StaffID = " + staffID).FirstOrDefault(r => (DateTime)r["AttendanceDate"] == day);
        }

        [Fact]
        public void SearchGivesOneRowPerDayFromTheMenu()
        {
            Ui.Run(() =>
            {
                Seed.Staff(1, "S001", "张三");
                // The stored row is on the fifth day of the month, so it shows up in grid row 4.
                AddAttendance(1, LastMonth.AddDays(4), "7", "3", "0");
                using (MainForm main = new MainForm())
                {
                    main.Show();
                    // The handler is registered before the menu click at the end of the block;
                    // that click opens the editor and passes it here as the dialog.
                    Ui.Answer(dialog =>
                    {
                        F_HR_1002 form = (F_HR_1002)dialog;
                        DataGridView grid = Search(form, "S001", LastMonth);
                        // One row per day, e.g. 30 rows for a 30-day month, although only one day
                        // is stored.
                        Assert.Equal(DateTime.DaysInMonth(LastMonth.Year, LastMonth.Month), grid.Rows.Count);
                        Assert.Equal(12, grid.Columns.Count);
                        DataGridViewRow fifth = grid.Rows[4];
                        Assert.Equal("7", fifth.Cells["CardNumber"].Value);
                        Assert.Equal("3", fifth.Cells["AttendanceStatusName"].Value);
                        DataGridViewRow first = grid.Rows[0];
                        Assert.Equal(LastMonth, first.Cells["AttendanceDate"].Value);
                        // A day with nothing stored shows these default codes: card "1", status
                        // "1", reason "4", tardiness "0", unsettled, plus the staff name.
                        Assert.Equal(new object[] { "1", "1", "4", "0", "未结算", "张三" },
                            new[] { "CardNumber", "AttendanceStatusName", "AbsenceReasonName", "TardinessTimes", "SettlementFlagName", "StaffName" }.Select(c => first.Cells[c].Value));

                        // the current month runs up to today
                        Search(form, "S001", DateTime.Today);
                        // For the current month the grid stops at today, e.g. 9 rows on the ninth.
                        Assert.Equal(DateTime.Today.Day, grid.Rows.Count);
                        // Closing the dialog lets PerformClick on the menu item return.
                        dialog.Close();
                    });
                    Ui.MenuItem(main, "mnuF_HR_1002").PerformClick();
                }

                // after 清除条件, or with the name deleted from the picker, the search asks for an employee
                WithForm(form =>
                {
                    Search(form, "S001", LastMonth);
                    // Clearing the conditions empties the employee, so the next search should show
                    // the missing-employee warning.
                    Ui.Call(form, "btnClearCondition_Click");
                    Ui.Call(form, "btnSearch_Click");
                    Search(form, "S001", LastMonth);
                    // Emptying the picker's text counts as no employee, even though one was picked
                    // by the search just before.
                    Ui.Find<dkStaffSearchBox>(form, "dkStaffName").Text = "";
                    Ui.Call(form, "btnSearch_Click");
                });
                // Exactly two warnings, one from each empty search; no other message, so all
                // earlier searches ran without complaint.
                Assert.Equal(new[] { string.Format(Messages.MSG_CMN_W005, "员工名称"), string.Format(Messages.MSG_CMN_W005, "员工名称") }, Ui.Messages);
            });
        }

        [Fact]
        public void ImportTurnsTheSheetIntoGridRows()
        {
            // Status, reason and tardiness are given as text in the sheet and should come back as
            // codes in the grid.
            string known = Seed.Workbook("考勤", Headers, new[] { "S001", "2026-11-03", "12", "半天", "事假", "2", "补" });
            string unknown = Seed.Workbook("考勤", Headers, new[] { "S999", "2026-11-03", "12", "全天", "", "", "" });
            try
            {
                Ui.Run(() =>
                {
                    Seed.Staff(1, "S001", "张三");
                    WithForm(form =>
                    {
                        Ui.AnswerFile(Ui.Field<OpenFileDialog>(form, "oFileDialog"), known);
                        Ui.Call(form, "tsbtnImport_Click");
                        DataGridView grid = Ui.Field<DataGridView>(form, "dgvStaffAttendance");
                        Assert.Equal(1, grid.Rows.Count);
                        DataGridViewRow row = grid.Rows[0];
                        // Names become codes: 半天 gives status "2" and 事假 gives reason "2". The
                        // staff name comes from the staff code, and the row starts unsettled.
                        Assert.Equal(new object[] { 1, "张三", new DateTime(2026, 11, 3), "12", "2", "2", "2", "补", "未结算" },
                            new[] { "StaffID", "StaffName", "AttendanceDate", "CardNumber", "AttendanceStatusName", "AbsenceReasonName", "TardinessTimes", "Remarks", "SettlementFlagName" }
                                .Select(c => row.Cells[c].Value));
                        // Import only fills the grid; nothing is stored until the user saves.
                        Assert.Equal(0, StubStore.Table("StaffAttendance").Rows.Count);
                    });

                    // a sheet naming an unknown employee is refused (a new window: Ui answers each window once)
                    WithForm(form =>
                    {
                        Ui.AnswerFile(Ui.Field<OpenFileDialog>(form, "oFileDialog"), unknown);
                        Ui.Call(form, "tsbtnImport_Click");
                        // The only message names the unknown code.
                        Assert.Contains("S999", Ui.Messages.Single());
                        Assert.Equal(0, Ui.Field<DataGridView>(form, "dgvStaffAttendance").Rows.Count);
                    });
                });
            }
            finally
            {
                // Deletes the temporary workbooks in the finally block, so they go even when an
                // assertion fails.
                File.Delete(known);
                File.Delete(unknown);
            }
        }

        [Fact]
        public void BrushCopiesTheCurrentValueDownTheColumn()
        {
            Ui.Run(() =>
            {
                Seed.Staff(1, "S001", "张三");
                WithForm(form =>
                {
                    DataGridView grid = Search(form, "S001", LastMonth);
                    ToolStripButton brush = Ui.Field<ToolStripButton>(form, "tsbtnBrush");
                    // Row 0 gets status "3" and becomes the current cell, so the brush takes "3"
                    // as the value to copy.
                    grid.Rows[0].Cells["AttendanceStatusName"].Value = "3";
                    grid.CurrentCell = grid.Rows[0].Cells["AttendanceStatusName"];
                    // The click arms the brush; the button's Checked state shows that it is
                    // active.
                    Ui.Call(form, "tsbtnBrush_Click");
                    Assert.True(brush.Checked);
                    for (int i = 1; i <= 3; i++)
                    {
                        grid.CurrentCell = grid.Rows[i].Cells["AttendanceStatusName"];
                        // The event carries column and row index i, which makes the handler copy
                        // the brushed value into that cell of the same column.
                        Ui.Call(form, "dgvStaffAttendance_CellMouseMove", grid, new DataGridViewCellMouseEventArgs(grid.CurrentCell.ColumnIndex, i, 0, 0, new MouseEventArgs(MouseButtons.None, 0, 0, 0, 0)));
                    }
                    // moving to another column turns the brush off
                    grid.CurrentCell = grid.Rows[4].Cells["Remarks"];
                    // The same event on a cell in another column switches the brush off.
                    Ui.Call(form, "dgvStaffAttendance_CellMouseMove", grid, new DataGridViewCellMouseEventArgs(grid.CurrentCell.ColumnIndex, 4, 0, 0, new MouseEventArgs(MouseButtons.None, 0, 0, 0, 0)));
                    Assert.False(brush.Checked);
                    // Rows 1 to 3 got the copied "3"; row 4 was only passed over after the brush
                    // was off, so it keeps the default "1".
                    Assert.Equal(new object[] { "3", "3", "3", "3", "1" }, grid.Rows.Cast<DataGridViewRow>().Take(5).Select(r => r.Cells["AttendanceStatusName"].Value));
                    // Cells changed by the brush count as edits, so Save is enabled.
                    Assert.True(Ui.Field<Button>(form, "btnSave").Enabled);
                });
            });
        }

        [Fact]
        public void SaveStoresEveryDayAndASearchShowsIt()
        {
            Ui.Run(() =>
            {
                Seed.Staff(1, "S001", "张三");
                WithForm(form =>
                {
                    DataGridView grid = Search(form, "S001", LastMonth);
                    // Only the second day is edited; every other day keeps its default values.
                    grid.Rows[1].Cells["CardNumber"].Value = "88";
                    grid.Rows[1].Cells["AbsenceReasonName"].Value = "1";
                    grid.Rows[1].Cells["Remarks"].Value = "看病";
                    grid.CurrentCell = grid.Rows[1].Cells["CardNumber"];
                    Ui.Call(form, "btnSave_Click");
                    // One information message reports the save.
                    Assert.Equal(string.Format(Messages.MSG_CMN_I001, "员工考勤", "保存"), Ui.Messages.Single());
                    // Every day in the grid is stored, not only the edited one, so the table holds
                    // one row per day of the month.
                    Assert.Equal(grid.Rows.Count, StubStore.Table("StaffAttendance").Rows.Count);
                    DataRow stored = Stored(1, LastMonth.AddDays(1));
                    // The stored columns hold codes: the default status "1", the picked reason "1"
                    // and settlement flag "0".
                    Assert.Equal(new object[] { "88", "1", "1", "看病", "0" }, new[] { "CardNumber", "AttendanceStatus", "AbsenceReason", "Remarks", "SettlementFlag" }.Select(c => stored[c]));

                    // A new search reads back what was stored, so the edit must come through.
                    grid = Search(form, "S001", LastMonth);
                    Assert.Equal("88", grid.Rows[1].Cells["CardNumber"].Value);
                    Assert.Equal("1", grid.Rows[1].Cells["AbsenceReasonName"].Value);
                });
            });
        }

        [Fact]
        public void DropDownCellsShowTheNamesAndAPickedNameIsStoredAsItsCode()
        {
            Ui.Run(() =>
            {
                Seed.Staff(1, "S001", "张三");
                WithForm(form =>
                {
                    DataGridView grid = Search(form, "S001", LastMonth);
                    // The drop-down cells show names for the default codes: status "1" shows 全天
                    // and reason "4" shows 其它.
                    Assert.Equal(new object[] { "全天", "其它", "0" },
                        new[] { "AttendanceStatusName", "AbsenceReasonName", "TardinessTimes" }.Select(c => grid.Rows[0].Cells[c].FormattedValue));
                    DataGridViewCell cell = grid.Rows[1].Cells["AbsenceReasonName"];
                    Ui.ClickCell(grid, cell);
                    // Editing a drop-down cell gives a ComboBox as the editing control, and it
                    // shows the cell's current name.
                    grid.BeginEdit(false);
                    ComboBox list = (ComboBox)grid.EditingControl;
                    Assert.Equal("其它", list.Text);
                    // Index 1 of the reason list is 病假.
                    list.SelectedIndex = 1;
                    // Clicking another cell ends the edit, which writes the picked item's code
                    // into the cell.
                    Ui.ClickCell(grid, grid.Rows[2].Cells["Remarks"]);
                    Assert.Equal("1", cell.Value);
                    Assert.Equal("病假", cell.FormattedValue);
                    // The code, not the name, goes into the store.
                    Ui.Call(form, "btnSave_Click");
                    Assert.Equal("1", Stored(1, LastMonth.AddDays(1))["AbsenceReason"]);
                });
            });
        }

        [Fact]
        public void SaveLeavesASettledDayAndReportsIt()
        {
            Ui.Run(() =>
            {
                Seed.Staff(1, "S001", "张三");
                // A settled row (flag "1") with card "5" on the first day of the month.
                AddAttendance(1, LastMonth, "5", "2", "1");
                WithForm(form =>
                {
                    DataGridView grid = Search(form, "S001", LastMonth);
                    Assert.Equal("已结算", grid.Rows[0].Cells["SettlementFlagName"].Value);
                    // Both the settled first day and the open second day are edited.
                    grid.Rows[0].Cells["CardNumber"].Value = "9";
                    grid.Rows[1].Cells["CardNumber"].Value = "9";
                    grid.CurrentCell = grid.Rows[1].Cells["CardNumber"];
                    Ui.Call(form, "btnSave_Click");
                    // The one message names the staff member and the settled day's date as
                    // yyyy-MM-dd.
                    Assert.Contains("张三 " + LastMonth.ToString("yyyy-MM-dd"), Ui.Messages.Single());
                    // The settled day keeps its stored card number while the other day is still
                    // saved, so one settled day does not stop the rest of the save.
                    Assert.Equal("5", Stored(1, LastMonth)["CardNumber"]);
                    Assert.Equal("9", Stored(1, LastMonth.AddDays(1))["CardNumber"]);
                });
            });
        }

        [Fact]
        public void SaveRefusesAnEmptyCardNumberOnTheCurrentRow()
        {
            Ui.Run(() =>
            {
                Seed.Staff(1, "S001", "张三");
                WithForm(form =>
                {
                    DataGridView grid = Search(form, "S001", LastMonth);
                    // Row 2 is both the row with the emptied card number and the current row,
                    // which is the case the test name describes.
                    grid.Rows[2].Cells["CardNumber"].Value = "";
                    grid.CurrentCell = grid.Rows[2].Cells["CardNumber"];
                    Ui.Call(form, "btnSave_Click");
                    // The warning names the card number field.
                    Assert.Equal(string.Format(Messages.MSG_CMN_W005, "考勤卡号"), Ui.Messages.Single());
                    // Nothing is stored, so one empty card number stops the whole save.
                    Assert.Equal(0, StubStore.Table("StaffAttendance").Rows.Count);
                });
            });
        }
    }
}
