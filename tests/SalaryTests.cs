/*
 * Settles a month's pay in the salary settlement form against in-memory stub tables, then checks
 * the grid's figures and the rows that submitting stores. Each test runs inside Ui.Run and seeds
 * StubStore with staff, attendance, piece-rate, fine, reward and manager rows. It then opens
 * F_HR_1202 as a new settlement or by ID in Edit or Audit mode, drives its controls by field name,
 * and reads back _dtStaffSalary, the grid or the stored tables. Submitted chains SeedStaff, Settle
 * and a submit, so the edit, audit and detail tests start from one stored settlement. Where a
 * click opens a form, the test registers a Ui.Answer callback before that click.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.ApplicationManager;
using Brisalin.LANLEVO.PRD.Client.HRModule;
using Brisalin.LANLEVO.PRD.Stubs;
using Brisalin.LANLEVO.PRD.Tests.Support;
using Xunit;

namespace Brisalin.LANLEVO.PRD.Tests
{
    /// <summary>
    /// The seed amounts feed several assertions at once: B's 3739.25 settlement comes back as A's
    /// manager pay and inside the settlement totals, so changing one seed row moves more than one
    /// test.
    /// </summary>
    public class SalaryTests
    {
        /// <summary>
        /// Every seeded date is an offset from this value, so each row falls inside the month the
        /// form settles.
        /// </summary>
        private static readonly DateTime March = new DateTime(2026, 3, 1);

        // March 2026 has 31 days, 9 of them Saturdays or Sundays (the seed's weekly rest days): 22 due days.
        private const decimal DueDays = 22m;

        /// <summary>A full day on every weekday of March, except the given days with their status ("2" half day, "3" absent).</summary>
        private static void AttendMarch(int staffID, params Tuple<int, string>[] except)
        {
            DataTable attendance = StubStore.Table("StaffAttendance");
            // Walks day by day up to, but not including, the first of the next month, so each of
            // the 31 days is visited once.
            for (DateTime day = March; day < March.AddMonths(1); day = day.AddDays(1))
            {
                // Weekend days get no row at all, which is what leaves 22 due days; an except
                // entry that names a weekend day is therefore silently ignored.
                if (day.DayOfWeek == DayOfWeek.Saturday || day.DayOfWeek == DayOfWeek.Sunday) continue;
                // Matches on day of month only. With no match, other is null and the day is a full
                // day; if two entries name the same day, the first one wins.
                Tuple<int, string> other = except.FirstOrDefault(e => e.Item1 == day.Day);
                // The fifth column carries the day's status. For example, AttendMarch(1,
                // Tuple.Create(10, "2")) stores "2" on day 10 and "1" on every other weekday.
                attendance.Rows.Add(StubStore.NextId("StaffAttendance"), staffID, day, "1", other == null ? "1" : other.Item2, "0", "0", "0");
            }
        }

        /// <summary>
        /// Adds one administrative reward or punishment row dated day 10. The reward test passes
        /// type 1 with 30 and type −1 with 150, and administrationType chooses which administrative
        /// part the amount lands in.
        /// </summary>
        private static void AddRap(int staffID, int type, decimal amount, int administrationType)
        {
            StubStore.Table("StaffAdminRAP").Rows.Add(StubStore.NextId("StaffAdminRAP"), staffID, type, March.AddDays(9), amount, "考核", administrationType, null, 0, 1);
        }

        /// <summary>A (管理, 正式) manages B (成型工, 正式): B has piece-rate, a defect, scrap and a progress reward; C manages a member with no row.</summary>
        private static void SeedStaff()
        {
            // Staff 1 and 2 get a full month of attendance and staff 3 gets none, yet all three
            // are expected in the settlement.
            Seed.Staff(1, "S1", "张三", jobs: 1);
            Seed.Staff(2, "S2", "李四", jobs: 2);
            Seed.Staff(3, "S3", "王五", 1, jobs: 4);
            AttendMarch(1);
            AttendMarch(2);
            // One process piece row at 100 and 1.5 gives B the 150 of piece wages: 100 × 1.5 =
            // 150.
            StubStore.Table("ProcessPieceRate").Rows.Add(1, 2, 1, March.AddDays(4), 2, 2, 1, "B001", 1, 1, 100m, 1.5m);
            StubStore.Table("ProductDefect").Rows.Add(1, 2, March.AddDays(5), 2, 2, "B001", 1, 1);
            StubStore.Table("ProductScrap").Rows.Add(1, 2, March.AddDays(6), 2, 2, "B001", 1, 10m);
            // B holds the only progress row; the settle test expects 250 of progress pay from it.
            StubStore.Table("StaffProgressRAP").Rows.Add(1, 2, March.AddDays(7), 1, 50m, "进度", 1);
            // Links staff 1 as manager over staff 2, so A's manager pay equals B's settlement
            // amount.
            StubStore.Table("StrategyManager").Rows.Add(1, 1, 1, 2, 1, 1);
            // Links staff 3 over staff 99, which has no Staff row, so the manager has a member who
            // is missing from the settlement.
            StubStore.Table("StrategyManager").Rows.Add(2, 2, 3, 99, 1, 1);
        }

        /// <summary>Opens a new settlement, picks March and settles it.</summary>
        private static F_HR_1202 Settle()
        {
            // ID 0 in Add mode opens an empty new settlement. Show runs the form's load before the
            // picker is set.
            F_HR_1202 form = new F_HR_1202(0, Constant.FormMode.Add);
            form.Show();
            Ui.Field<C_DateTimePicker>(form, "dtpStartTime").Value = March;
            // Settling reads the picker's month, so the value has to be set before the click.
            Ui.Field<C_Button>(form, "btnSettlement").PerformClick();
            return form;
        }

        private static DataRow Salary(F_HR_1202 form, int staffID)
        {
            // Single throws when the staff member has no row or more than one, so a missing or
            // duplicated employee fails here rather than at a later assertion.
            return form._dtStaffSalary.Select("StaffID = " + staffID).Single();
        }

        private static int Submitted()
        {
            SeedStaff();
            // The using disposes the form after the submit; the stored SalarySettlement row
            // outlives it.
            using (F_HR_1202 form = Settle()) Ui.Field<C_Button>(form, "btnSubmit").PerformClick();
            // Relies on the table being empty before, so row 0 is the settlement just stored.
            return Convert.ToInt32(StubStore.Table("SalarySettlement").Rows[0]["SalarySettlementID"]);
        }

        [Fact]
        public void OpenNewSettlementFromTheMenuPicksTheMonthAfterTheLastOne()
        {
            Ui.Run(() =>
            {
                using (MainForm main = new MainForm())
                {
                    main.Show();
                    // The same menu item is clicked twice: once with no stored settlement, and
                    // once after a settlement for the previous month exists.
                    ToolStripMenuItem item = Ui.MenuItem(main, "mnuF_HR_1202");
                    // Registered before the click that opens the form; the callback checks the
                    // form and closes it, so the click returns.
                    Ui.Answer(form =>
                    {
                        Assert.True(Ui.Field<C_DateTimePicker>(form, "dtpStartTime").Enabled);
                        Assert.Equal(0, ((F_HR_1202)form)._dtStaffSalary.Rows.Count);
                        form.Close();
                    });
                    item.PerformClick();
                    // A stored settlement for the month before makes the next new settlement
                    // default to the following month, with the picker locked.
                    StubStore.Table("SalarySettlement").Rows.Add(1, new DateTime(2026, 2, 1), null, null, 0m, 0m, 0m, null, 1);
                    Ui.Answer(form =>
                    {
                        C_DateTimePicker picker = Ui.Field<C_DateTimePicker>(form, "dtpStartTime");
                        Assert.False(picker.Enabled);
                        Assert.Equal(March, picker.Value.Date);
                        form.Close();
                    });
                    item.PerformClick();
                }
                // Neither opening of the form may show a message.
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void SettleComputesEachEmployeesPay()
        {
            Ui.Run(() =>
            {
                SeedStaff();
                // a piece row without its unit price, and one without its count, pay nothing and stop nothing
                StubStore.Table("QualityPieceRate").Rows.Add(1, 2, 2, March.AddDays(4), 2, 2, 1, "B002", 1, 1, 20m, null);
                StubStore.Table("ProcessPieceRate").Rows.Add(2, 2, 1, March.AddDays(4), 2, 2, 1, "B003", 1, 1, null, 2m);
                using (F_HR_1202 form = Settle())
                {
                    // No message shows that the two incomplete piece rows did not stop settling;
                    // the 150 of wages below shows they added nothing.
                    Assert.Empty(Ui.Messages);
                    // Once a month is settled, the settle button is disabled so the form cannot
                    // settle it twice.
                    Assert.False(Ui.Field<C_Button>(form, "btnSettlement").Enabled);
                    // Three rows for staff 1, 2 and 3, although staff 3 has no attendance.
                    Assert.Equal(3, Ui.Field<C_DataGridView>(form, "dgvSettlement").Rows.Count);
                    DataRow b = Salary(form, 2);
                    Assert.Equal(3000m + 150m, (decimal)b["BasicSalary"]);
                    Assert.Equal(150m, (decimal)b["WagesSalary"]);
                    Assert.Equal(0.75m, (decimal)b["DefectFine"]);
                    Assert.Equal(10m, (decimal)b["ScrapFine"]);
                    Assert.Equal(200m, (decimal)b["AdminSalary"]);
                    Assert.Equal(250m, (decimal)b["ProgressSalary"]);
                    // 3150 + 150 − 0.75 − 10 + 200 + 250 = 3739.25: the salaries and rewards are
                    // added and the defect and scrap fines are deducted.
                    Assert.Equal(3739.25m, (decimal)b["SettlementAmount"]);
                    DataRow a = Salary(form, 1);
                    Assert.Equal(4200m, (decimal)a["BasicSalary"]);
                    // Through the manager link for staff 1 over staff 2, A's manager pay is B's
                    // whole settlement amount.
                    Assert.Equal(3739.25m, (decimal)a["ManagerSalary"]);
                    // A's total is 4400 plus that 3739.25 of manager pay, giving 8139.25.
                    Assert.Equal(4400m + 3739.25m, (decimal)a["TotalAmount"]);
                    // a manager whose only member has no row gets no manager pay
                    Assert.Equal(0m, Convert.ToDecimal(Salary(form, 3)["ManagerSalary"]));
                }
            });
        }

        [Fact]
        public void HalfDayAndAbsencePayTheBasicSalaryProRata()
        {
            Ui.Run(() =>
            {
                Seed.Staff(1, "S1", "张三", jobs: 1);
                AttendMarch(1, Tuple.Create(10, "2"), Tuple.Create(11, "3"));
                using (F_HR_1202 form = Settle())
                {
                    // 22 due days less half a day and one absent day leave 20.5. Then 4000 / 22 =
                    // 181.8181… rounds to 181.82, 20.5 × 181.82 = 3727.31, and adding the 200
                    // gives 3927.31.
                    Assert.Equal(20.5m * Math.Round(4000m / DueDays, 2) + 200m, (decimal)Salary(form, 1)["BasicSalary"]);
                }
            });
        }

        [Fact]
        public void StaffDepartedThroughTheListArePaidForTheTimeBeforeTheirDeparture()
        {
            Ui.Run(() =>
            {
                Seed.Staff(1, "S1", "张三", jobs: 1);
                Seed.Staff(2, "S2", "李四", jobs: 1);
                AttendMarch(1);
                AttendMarch(2);
                // The workbook has code and departure-date columns: S1 leaves on day 20 of the
                // month, and S2 on day 3 of the month after.
                string path = Seed.Workbook("Staff", new object[] { "员工编码", "离职日期" },
                    new object[] { "S1", March.AddDays(19) }, new object[] { "S2", March.AddMonths(1).AddDays(2) });
                // Importing through the staff list stores the departure dates that the settlement
                // then reads. The list is searched first, and the file dialog's answer is set
                // before the import click.
                Ui.WithList<F_HR_0401>(list =>
                {
                    Ui.Field<Button>(list, "btnSearch").PerformClick();
                    Ui.AnswerFile(Ui.Field<OpenFileDialog>(list, "oFileDialog"), path);
                    Ui.Field<ToolStripButton>(list, "tsbtnImport").PerformClick();
                });
                // The workbook is only needed for the import, so it is removed before settling.
                File.Delete(path);
                using (F_HR_1202 form = Settle())
                {
                    // S1 leaves on 20 March: the 14 weekdays before it, and the subsidy; S2 leaves in April: the whole month
                    Assert.Equal(14 * Math.Round(4000m / DueDays, 2) + 200m, (decimal)Salary(form, 1)["BasicSalary"]);
                    Assert.Equal(4200m, (decimal)Salary(form, 2)["BasicSalary"]);
                }
            });
        }

        [Fact]
        public void RewardAndPunishmentChangeTheAdministrativePay()
        {
            Ui.Run(() =>
            {
                Seed.Staff(1, "S1", "张三", jobs: 1);
                AttendMarch(1);
                // A reward of 30 on administration type 2 and a deduction of 150 on type 1; the
                // split is checked below.
                AddRap(1, 1, 30m, 2);
                AddRap(1, -1, 150m, 1);
                using (F_HR_1202 form = Settle())
                {
                    // 纪律 100 + 30; 考勤 100 − 150 stops at 0 (扣完为止)
                    Assert.Equal(130m, (decimal)Salary(form, 1)["AdminSalary"]);
                }
            });
        }

        [Fact]
        public void FilterAndAdjustCountEveryRowInTheTotals()
        {
            Ui.Run(() =>
            {
                SeedStaff();
                using (F_HR_1202 form = Settle())
                {
                    C_DataGridView grid = Ui.Field<C_DataGridView>(form, "dgvSettlement");
                    // Row 0 is A, whose 8139.25 total is its 4400 plus the 3739.25 manager pay.
                    // The row total follows the adjustment at once.
                    grid.Rows[0].Cells["AdjustmentAmount"].Value = 100m;
                    Assert.Equal(8139.25m + 100m, Convert.ToDecimal(grid.Rows[0].Cells["TotalAmount"].Value));
                    // The edited adjustment must survive this handler, because the stored sum
                    // below still includes it.
                    Ui.Call(form, "tsbtnSettlement_Click");
                    Ui.Field<C_TextBox>(form, "txtName").Text = "李";
                    Ui.Field<C_Button>(form, "btnSelect").PerformClick();
                    // The name filter keeps only names containing 李, which leaves B alone in the
                    // grid.
                    Assert.Equal(1, grid.Rows.Count);
                    Assert.Equal("李四", grid.Rows[0].Cells["StaffName"].Value);
                    grid.Rows[0].Cells["AdjustmentAmount"].Value = 50m;
                    Ui.Field<C_Button>(form, "btnSubmit").PerformClick();
                }
                DataRow main = StubStore.Table("SalarySettlement").Rows[0];
                // The stored adjustment is 100 + 50, so the row filtered out of the grid still
                // counts when submitting.
                Assert.Equal(150m, (decimal)main["AdjustmentAmount"]);
                // The 300 is what remains for staff 3's row once the other two totals and both
                // adjustments are counted.
                Assert.Equal(3739.25m + 8139.25m + 300m + 150m, (decimal)main["TotalAmount"]);
            });
        }

        [Fact]
        public void SubmitStoresTheSettlementAndRefusesTheSameMonthTwice()
        {
            Ui.Run(() =>
            {
                SeedStaff();
                Seed.Staff(4, "S4", "赵六", jobs: 3); // 烧成工 正式: progress rule 4
                StubStore.Table("StaffProgressRAP").Rows.Add(2, 4, March.AddDays(7), 1, 50m, "进度", 1);
                using (F_HR_1202 form = Settle())
                {
                    Ui.Field<C_Button>(form, "btnSubmit").PerformClick();
                    // The first submit reports success; the second, for the same month, must not.
                    Assert.Contains("成功", Ui.Messages.Last());
                    Ui.Field<C_Button>(form, "btnSubmit").PerformClick();
                    Assert.DoesNotContain("成功", Ui.Messages.Last());
                }
                Assert.Equal(1, StubStore.Table("SalarySettlement").Rows.Count);
                DataRow[] staffSalary = StubStore.Table("StaffSalary").Select("SalarySettlementID = 1");
                // One salary row for each settled staff member: 1, 2, 3 and the added 4.
                Assert.Equal(4, staffSalary.Length);
                int b = Convert.ToInt32(staffSalary.Single(r => (int)r["StaffID"] == 2)["StaffSalaryID"]);
                // Only B has piece wages and a defect fine, so each single detail row must point
                // at B's salary row.
                Assert.Equal(b, StubStore.Table("SalaryWages").Rows[0]["StaffSalaryID"]);
                Assert.Equal(b, StubStore.Table("SalaryDefectFine").Rows[0]["StaffSalaryID"]);
                Assert.Equal(4, StubStore.Table("SalaryBasic").Select("StaffSalaryID IS NOT NULL").Length);
                // Staff 4's progress detail must carry rule 4, the rule its job maps to.
                Assert.Equal(4, StubStore.Table("SalaryProgressDetail").Select("StaffID = 4").Single()["ProgressID"]);
                // Submitting marks every attendance row as settled.
                Assert.All(StubStore.Table("StaffAttendance").Rows.Cast<DataRow>(), r => Assert.Equal("1", r["SettlementFlag"]));
            });
        }

        [Fact]
        public void EditSavesAdjustmentsButNotOnApprovedRows()
        {
            Ui.Run(() =>
            {
                int id = Submitted();
                // Marks A's row approved in the store before the form loads it.
                StubStore.Table("StaffSalary").Select("StaffID = 1")[0]["AuditStatus"] = 1;
                using (F_HR_1202 form = new F_HR_1202(id, Constant.FormMode.Edit))
                {
                    form.Show();
                    // A stored settlement cannot be settled again from the edit form.
                    Assert.False(Ui.Field<C_Button>(form, "btnSettlement").Enabled);
                    C_DataGridView grid = Ui.Field<C_DataGridView>(form, "dgvSettlement");
                    DataGridViewRow approved = grid.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["StaffID"].Value == 1);
                    Assert.True(approved.Cells["AdjustmentAmount"].ReadOnly);
                    DataGridViewRow open = grid.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["StaffID"].Value == 2);
                    open.Cells["AdjustmentAmount"].Value = 20m;
                    open.Cells["Remarks"].Value = "加班";
                    // Written in code past the read-only flag; the stored value below must still
                    // stay 0.
                    approved.Cells["AdjustmentAmount"].Value = 500m;
                    Ui.Field<C_Button>(form, "btnSubmit").PerformClick();
                }
                DataRow b = StubStore.Table("StaffSalary").Select("StaffID = 2")[0];
                Assert.Equal(20m, (decimal)b["AdjustmentAmount"]);
                // 3739.25 + 20 = 3759.25: the stored total follows the saved adjustment.
                Assert.Equal(3759.25m, (decimal)b["TotalAmount"]);
                Assert.Equal("加班", b["Remarks"]);
                Assert.Equal(0m, (decimal)StubStore.Table("StaffSalary").Select("StaffID = 1")[0]["AdjustmentAmount"]);
            });
        }

        [Fact]
        public void AuditStoresTheTicksPerEmployee()
        {
            Ui.Run(() =>
            {
                int id = Submitted();
                using (F_HR_1202 form = new F_HR_1202(id, Constant.FormMode.Audit))
                {
                    form.Show();
                    C_DataGridView grid = Ui.Field<C_DataGridView>(form, "dgvSettlement");
                    Assert.True(grid.Columns["AuditStatus"].Visible);
                    // Ticks only B's row; the tick column takes the string "1".
                    grid.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["StaffID"].Value == 2).Cells["AuditStatus"].Value = "1";
                    Ui.Field<C_Button>(form, "btnSubmit").PerformClick();
                }
                // The stored rows are in the order of staff 1, 2 and 3, so only the middle one is
                // approved.
                Assert.Equal(new[] { 0, 1, 0 }, StubStore.Table("StaffSalary").Rows.Cast<DataRow>().Select(r => (int)r["AuditStatus"]));
            });
        }

        /// <summary>Whether the grid, drawn to a bitmap, shows a tick (dark pixels) inside the cell's check box.</summary>
        private static bool ShownTicked(DataGridView grid, DataGridViewCell cell)
        {
            // The cell bounds are in grid coordinates, which match the bitmap's because the whole
            // grid is drawn from its origin.
            Rectangle bounds = grid.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
            using (Bitmap bitmap = new Bitmap(grid.Width, grid.Height))
            {
                grid.DrawToBitmap(bitmap, new Rectangle(Point.Empty, grid.Size));
                Point middle = new Point(bounds.X + bounds.Width / 2, bounds.Y + bounds.Height / 2);
                // Range(-4, 9) yields −4 to 4, so a 9×9 square around the cell's centre is
                // scanned, and any pixel darker than brightness 0.3 counts as the tick.
                return Enumerable.Range(-4, 9).Any(x => Enumerable.Range(-4, 9).Any(y => bitmap.GetPixel(middle.X + x, middle.Y + y).GetBrightness() < 0.3f));
            }
        }

        [Fact]
        public void AuditTickShowsOnceLeftAndASecondClickUnticks()
        {
            Ui.Run(() =>
            {
                int id = Submitted();
                using (F_HR_1202 form = new F_HR_1202(id, Constant.FormMode.Audit))
                {
                    form.Show();
                    C_DataGridView grid = Ui.Field<C_DataGridView>(form, "dgvSettlement");
                    DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["StaffID"].Value == 2);
                    // The first pass expects a tick (1) and the second an untick (0), both in the
                    // data row and on screen.
                    foreach (int expected in new[] { 1, 0 })
                    {
                        Ui.ClickCell(grid, row.Cells["AuditStatus"]);
                        // Clicking another cell leaves the tick cell; only after that is the value
                        // expected in the data row.
                        Ui.ClickCell(grid, row.Cells["StaffName"]);
                        Assert.Equal(expected, Salary(form, 2)["AuditStatus"]);
                        Assert.Equal(expected == 1, ShownTicked(grid, row.Cells["AuditStatus"]));
                    }
                }
            });
        }

        [Fact]
        public void ARefusedAdjustmentGoesBackToItsValueAndEnterLeavesTheCell()
        {
            Ui.Run(() =>
            {
                SeedStaff();
                using (F_HR_1202 form = Settle())
                {
                    C_DataGridView grid = Ui.Field<C_DataGridView>(form, "dgvSettlement");
                    DataGridViewCell cell = grid.Rows[0].Cells["AdjustmentAmount"];
                    object before = cell.Value;
                    // typed over the cell (as F2 and the keys do), then Enter through the grid's key handling
                    foreach (string typed in new[] { "abc", "1000000" })
                    {
                        grid.CurrentCell = cell;
                        grid.BeginEdit(true);
                        grid.EditingControl.Text = typed;
                        // The grid handles Enter here: it must end editing and move down to row 1.
                        Ui.Call(grid, "ProcessDialogKey", Keys.Enter);
                        Assert.False(grid.IsCurrentCellInEditMode);
                        Assert.Equal(1, grid.CurrentCell.RowIndex);
                        // The refused text is dropped, and the cell keeps its value from before
                        // editing.
                        Assert.Equal(before, cell.Value);
                    }
                }
            });
        }

        [Fact]
        public void DoubleClickOnAStoredRowShowsTheEmployeesDetail()
        {
            Ui.Run(() =>
            {
                int id = Submitted();
                using (F_HR_1202 form = new F_HR_1202(id, Constant.FormMode.Edit))
                {
                    form.Show();
                    C_DataGridView grid = Ui.Field<C_DataGridView>(form, "dgvSettlement");
                    int row = grid.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["StaffID"].Value == 2).Index;
                    // Callback for the detail form that the double-click opens; it reads each
                    // tab's grid and then closes the form.
                    Ui.Answer(detail =>
                    {
                        // 3150 is B's basic salary as stored on submit.
                        Assert.Equal(3150m, Ui.Field<DataGridView>(detail, "dgvBasicSalary").Rows[0].Cells["BSTotalAmount"].Value);
                        DataGridView progress = Ui.Field<DataGridView>(detail, "dgvProgress");
                        Assert.Equal("成型工", progress.Rows[0].Cells["JobsName"].Value);
                        Assert.Equal(2, Ui.Field<DataGridView>(detail, "dgvAdmin").Rows.Count);
                        Assert.Equal(150m, Ui.Field<DataGridView>(detail, "dgvWages").Rows[0].Cells["WSalary"].Value);
                        Assert.Equal("裂纹", Ui.Field<DataGridView>(detail, "dgvDefectFine").Rows[0].Cells["DDefectFine"].Value);
                        Assert.Equal(10m, Ui.Field<DataGridView>(detail, "dgvScrapFine").Rows[0].Cells["SFineAmount"].Value);
                        // After the second tab is selected, the adaptive button must change the
                        // width of the progress grid's job column.
                        Ui.Field<TabControl>(detail, "tctlRight").SelectedIndex = 1;
                        int width = progress.Columns["JobsName"].Width;
                        Ui.Call(detail, "tsbtnAdaptive_Click");
                        Assert.NotEqual(width, progress.Columns["JobsName"].Width);
                        detail.Close();
                    });
                    // Calls the handler directly, with the grid as sender and column 0 of B's row.
                    Ui.Call(form, "dgvSettlement_CellDoubleClick", grid, new DataGridViewCellEventArgs(0, row));
                }
                // Only the success message from Submitted may have been shown.
                Assert.Empty(Ui.Messages.Where(m => !m.Contains("成功")));
            });
        }
    }
}
