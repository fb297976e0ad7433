/*
 * Exercises the daily meal booking list F_HR_0901 and its add/edit dialog F_HR_0902, with bookings
 * seeded straight into the StaffDailyMeal stub table. AddMeal writes a row from a six-character
 * 1/0 string. Rows renders each grid row back as name, date and six concatenated yes/no names, so
 * most assertions compare whole rows as strings. List handlers are invoked by method name through
 * Ui.Call, while Ui.Answer scripts any modal dialog a handler opens. The tests cover the search
 * filters and their clearing, the date range end, adding, a refused duplicate, editing from a
 * double-click and saving the download template.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Client.ApplicationManager;
using Brisalin.LANLEVO.PRD.Client.Controls;
using Brisalin.LANLEVO.PRD.Client.HRModule;
using Brisalin.LANLEVO.PRD.Stubs;
using Brisalin.LANLEVO.PRD.Tests.Support;
using Xunit;

namespace Brisalin.LANLEVO.PRD.Tests
{
    /// <summary>员工报餐：F_HR_0901 一览与 F_HR_0902 新建/编辑</summary>
    public class MealTests
    {
        /// <summary>
        /// These staff IDs are used both when seeding staff and bookings and when checking a
        /// picker's UserID.
        /// </summary>
        private const int Zhang = 1, Li = 2;

        [Fact]
        public void SearchFiltersByEmployeeDateBoxesAndMoreConditionsThenClears()
        {
            Ui.Run(() =>
            {
                Seed.Staff(Zhang, "S001", "张三");
                // Only Li is put on job 3, so the 烧成工 more-condition below finds only his booking.
                Seed.Staff(Li, "S002", "李四", jobs: 3);
                AddMeal(Zhang, new DateTime(2024, 5, 1), "111000");
                AddMeal(Zhang, new DateTime(2024, 5, 2), "111111");
                AddMeal(Li, new DateTime(2024, 5, 2), "111111");
                F_HR_0901 list = Ui.OpenList<F_HR_0901>(new MainForm());

                Ui.Field<dkStaffSearchBox>(list, "dkStaffName").Search("S001");
                // Ticking the _true part of the 吃晚餐 box keeps only rows whose MealDinner is set.
                // With S001 also chosen, Zhang's 111000 row is dropped, his 111111 row stays, and
                // Li's row is excluded by the staff filter.
                Tick(list, "chkMealDinner", "_true");
                Ui.Call(list, "btnSearch_Click");
                Assert.Equal(new[] { "张三 2024-05-02 是是是是是是" }, Rows(list));

                // The handler must be queued before tsbtnMoreCondition_Click, which opens this
                // dialog modally. Clearing first removes the staff and dinner filters, so the job
                // filter alone decides the result.
                Ui.Answer(dialog =>
                {
                    Ui.Find<SearchBoxBase>(dialog, "dkJobs").Search("烧成工");
                    Ui.Find<Button>(dialog, "btnOK").PerformClick();
                });
                Ui.Call(list, "btnClearCondition_Click");
                Ui.Call(list, "tsbtnMoreCondition_Click");
                Ui.Call(list, "btnSearch_Click");
                Assert.Equal(new[] { "李四 2024-05-02 是是是是是是" }, Rows(list));
                DataGridView grid = Ui.Field<DataGridView>(list, "dgvStaffDailyMeal");
                Assert.Equal(14, grid.Columns.Count);
                Assert.Equal("生产部", grid.Rows[0].Cells["OrganizationName"].Value);
                Assert.Equal("烧成工", grid.Rows[0].Cells["JobsName"].Value);

                // Clearing must also drop the more-condition job filter, so all three bookings
                // come back with no message.
                Ui.Call(list, "btnClearCondition_Click");
                Ui.Call(list, "btnSearch_Click");
                Assert.Equal(3, Rows(list).Length);
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void YesOnlyBoxFiltersOutNoRows()
        {
            Ui.Run(() =>
            {
                Seed.Staff(Zhang, "S001", "张三");
                AddMeal(Zhang, new DateTime(2024, 5, 1), "100000");
                AddMeal(Zhang, new DateTime(2024, 5, 2), "000000");
                F_HR_0901 list = Ui.OpenList<F_HR_0901>(new MainForm());

                // With only _true ticked, the 100000 row passes and the 000000 row is filtered
                // out.
                Tick(list, "chkOrderBreakfast", "_true");
                Ui.Call(list, "btnSearch_Click");
                Assert.Equal(new[] { "张三 2024-05-01 是否否否否否" }, Rows(list));

                // Tick never unticks, so _true stays on; with both parts ticked either value is
                // admitted and both rows return.
                Tick(list, "chkOrderBreakfast", "_false");
                Ui.Call(list, "btnSearch_Click");
                Assert.Equal(2, Rows(list).Length);
            });
        }

        [Fact]
        public void DateRangeIncludesItsLastDay()
        {
            Ui.Run(() =>
            {
                Seed.Staff(Zhang, "S001", "张三");
                AddMeal(Zhang, new DateTime(2024, 5, 1), "000000");
                AddMeal(Zhang, new DateTime(2024, 5, 3), "000000");
                AddMeal(Zhang, new DateTime(2024, 5, 4), "000000");
                F_HR_0901 list = Ui.OpenList<F_HR_0901>(new MainForm());

                Ui.Field<CheckBox>(list, "chkMealDate").Checked = true;
                // Bookings sit on days 1, 3 and 4 of the month. The range runs from the afternoon
                // of day 2 to the morning of day 3, and only the day-3 booking may come back.
                Ui.Field<DateTimePicker>(list, "dtpMealDateBegin").Value = new DateTime(2024, 5, 2, 15, 0, 0);
                Ui.Field<DateTimePicker>(list, "dtpMealDateEnd").Value = new DateTime(2024, 5, 3, 8, 0, 0);
                Ui.Call(list, "btnSearch_Click");
                Assert.Equal(new[] { "张三 2024-05-03 否否否否否否" }, Rows(list));
            });
        }

        [Fact]
        public void AddSavesBookingsStaysOpenAndListShowsThem()
        {
            Ui.Run(() =>
            {
                Seed.Staff(Zhang, "S001", "张三");
                Seed.Staff(Li, "S002", "李四");
                F_HR_0901 list = Ui.OpenList<F_HR_0901>(new MainForm());

                Ui.Answer(dialog =>
                {
                    Assert.Equal("新建员工报餐", dialog.Text);
                    // Zhang books and eats lunch, which renders as 否是否否是否.
                    Fill(dialog, "S001", new DateTime(2024, 5, 6), "chkOrderLunch", "chkMealLunch");
                    Ui.Find<TextBox>(dialog, "txtRemarks").Text = "加班";
                    Ui.Find<Button>(dialog, "btnSave").PerformClick();
                    // After a save the dialog stays open and resets: the picker has no staff and
                    // the ticked boxes are cleared, so a second booking can be entered at once.
                    // Cancel then closes the dialog and lets tsbtnAdd_Click return.
                    Assert.Null(Ui.Field<dkStaffSearchBox>(dialog, "dkUserName").UserID);
                    Assert.False(Ui.Find<CheckBox>(dialog, "chkOrderLunch").Checked);
                    Fill(dialog, "S002", new DateTime(2024, 5, 6), "chkOrderDinner");
                    Ui.Find<Button>(dialog, "btnSave").PerformClick();
                    Ui.Find<Button>(dialog, "btnCancel").PerformClick();
                });
                Ui.Call(list, "tsbtnAdd_Click");

                Assert.Equal(new[] { "张三 2024-05-06 否是否否是否", "李四 2024-05-06 否否是否否否" }, Rows(list));
                Assert.Equal("加班", Ui.Field<DataGridView>(list, "dgvStaffDailyMeal").Rows[0].Cells["Remarks"].Value);
                Assert.Equal(new[] { "员工报餐保存成功！", "员工报餐保存成功！" }, Ui.Messages);
            });
        }

        [Fact]
        public void SecondBookingForSameEmployeeAndDayIsRefused()
        {
            Ui.Run(() =>
            {
                Seed.Staff(Zhang, "S001", "张三");
                AddMeal(Zhang, new DateTime(2024, 5, 6), "100000");
                DialogResult result = DialogResult.None;
                Ui.Answer(dialog =>
                {
                    // A booking for Zhang on the same day already exists, so this save must be
                    // refused with a message naming him and the day. The dialog keeps the chosen
                    // staff member instead of resetting.
                    Fill(dialog, "S001", new DateTime(2024, 5, 6), "chkOrderDinner");
                    Ui.Find<Button>(dialog, "btnSave").PerformClick();
                    Assert.Equal(Zhang, Ui.Field<dkStaffSearchBox>(dialog, "dkUserName").UserID);
                    Ui.Find<Button>(dialog, "btnCancel").PerformClick();
                });
                // The dialog is opened directly in Add mode instead of from the list; the handler
                // registered above runs once ShowDialog blocks.
                using (F_HR_0902 dialog = new F_HR_0902(Basics.BaseResources.Constant.FormMode.Add))
                {
                    result = dialog.ShowDialog();
                }

                Assert.Equal(DialogResult.Cancel, result);
                Assert.Equal(new[] { "报餐【张三 2024-05-06】已经存在！" }, Ui.Messages);
                // The existing 100000 booking must still be the only row, with breakfast ordered
                // and dinner not.
                DataRow meal = StubStore.Table("StaffDailyMeal").Rows.Cast<DataRow>().Single();
                Assert.True((bool)meal["OrderBreakfast"]);
                Assert.False((bool)meal["OrderDinner"]);
            });
        }

        [Fact]
        public void EditFromDoubleClickShowsPickedBookingAndSavesOverIt()
        {
            Ui.Run(() =>
            {
                Seed.Staff(Zhang, "S001", "张三");
                AddMeal(Zhang, new DateTime(2024, 5, 1), "000000");
                AddMeal(Zhang, new DateTime(2024, 5, 2), "110100", "原备注");
                F_HR_0901 list = Ui.OpenList<F_HR_0901>(new MainForm());
                Ui.Call(list, "btnSearch_Click");
                ToolStripButton edit = Ui.Field<ToolStripButton>(list, "tsbtnEdit");
                // Column 1, row 0, left button, two clicks.
                var cell = new DataGridViewCellMouseEventArgs(1, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));

                // the double-click follows the edit button, not the template button
                edit.Enabled = false;
                // With the edit button disabled the double-click must do nothing and record no
                // message.
                Ui.Call(list, "dgvStaffDailyMeal_CellMouseDoubleClick", list, cell);
                Assert.Empty(Ui.Messages);
                edit.Enabled = true;
                // Disabling the template button instead shows the double-click does not depend on
                // it.
                Ui.Field<ToolStripButton>(list, "tsbtnDownloadTemplate").Enabled = false;

                Ui.Answer(dialog =>
                {
                    Assert.Equal("编辑员工报餐", dialog.Text);
                    Button save = Ui.Find<Button>(dialog, "btnSave");
                    // In edit mode Save starts disabled and is enabled once staff and date are
                    // chosen. The dialog then holds the 110100 booking's boxes and its remark.
                    Assert.False(save.Enabled);
                    Ui.Field<dkStaffSearchBox>(dialog, "dkUserName").Search("S001");
                    Ui.Find<DateTimePicker>(dialog, "dtpMealDate").Value = new DateTime(2024, 5, 2);
                    Assert.True(save.Enabled);
                    Assert.Equal(new[] { true, true, false, true, false, false }, Boxes(dialog));
                    Assert.Equal("原备注", Ui.Find<TextBox>(dialog, "txtRemarks").Text);

                    // Unticking ordered lunch and ticking eaten dinner turns 110100 into 100101,
                    // shown as 是否否是否是. The save overwrites that booking, so the table keeps two
                    // rows.
                    Ui.Find<CheckBox>(dialog, "chkOrderLunch").Checked = false;
                    Ui.Find<CheckBox>(dialog, "chkMealDinner").Checked = true;
                    save.PerformClick();
                });
                Ui.Call(list, "dgvStaffDailyMeal_CellMouseDoubleClick", list, cell);

                Assert.Equal(new[] { "张三 2024-05-01 否否否否否否", "张三 2024-05-02 是否否是否是" }, Rows(list));
                Assert.Equal(2, StubStore.Table("StaffDailyMeal").Rows.Count);
                Assert.Equal(new[] { "员工报餐保存成功！" }, Ui.Messages);
            });
        }

        [Fact]
        public void DownloadTemplateSavesTheMealTemplate()
        {
            Ui.Run(() =>
            {
                F_HR_0901 list = Ui.OpenList<F_HR_0901>(new MainForm());
                // A unique temp name keeps runs from colliding. Ui.AnswerFile presets the list's
                // save dialog to this path before the handler shows it.
                string path = Path.Combine(Path.GetTempPath(), "meal-" + Guid.NewGuid().ToString("N") + ".rar");
                Ui.AnswerFile(Ui.Field<SaveFileDialog>(list, "sfDialogTemplet"), path);
                Ui.Call(list, "tsbtnDownloadTemplate_Click");

                try
                {
                    byte[] saved = File.ReadAllBytes(path);
                    // The saved bytes must match the template file under the stub base directory
                    // exactly and begin with the RAR signature. The finally block deletes the file
                    // even when an assert fails.
                    Assert.Equal(File.ReadAllBytes(Path.Combine(StubStore.BaseDirectory, "templates", "员工报餐模板.rar")), saved);
                    Assert.Equal("Rar!", System.Text.Encoding.ASCII.GetString(saved, 0, 4));
                }
                finally
                {
                    File.Delete(path);
                }
            });
        }

        private static void Fill(Form dialog, string staffCode, DateTime mealDate, params string[] ticked)
        {
            Ui.Field<dkStaffSearchBox>(dialog, "dkUserName").Search(staffCode);
            Ui.Find<DateTimePicker>(dialog, "dtpMealDate").Value = mealDate;
            // Only the named boxes are ticked; any others keep whatever state the dialog gave
            // them.
            foreach (string box in ticked) Ui.Find<CheckBox>(dialog, box).Checked = true;
        }

        private static bool[] Boxes(Form dialog)
        {
            // The order matches AddMeal's flag order and the grid's six name columns, so rows and
            // box arrays line up position by position.
            return new[] { "chkOrderBreakfast", "chkOrderLunch", "chkOrderDinner", "chkMealBreakfast", "chkMealLunch", "chkMealDinner" }
                .Select(name => Ui.Find<CheckBox>(dialog, name).Checked).ToArray();
        }

        private static void Tick(Form list, string statusBox, string part)
        {
            // Ticks the inner check box of a C_StatusCheckBox, named by part (_true or _false); it
            // only ever sets Checked to true.
            Ui.Field<CheckBox>(Ui.Field<C_StatusCheckBox>(list, statusBox), part).Checked = true;
        }

        /// <summary>Grid rows as "name date six-boxes"</summary>
        private static string[] Rows(Form list)
        {
            // MealDate is cast to DateTime, so a row without a date would throw here. The six
            // yes/no names are joined with no separator, giving strings such as 否是否否是否.
            return Ui.Field<DataGridView>(list, "dgvStaffDailyMeal").Rows.Cast<DataGridViewRow>().Select(r =>
                r.Cells["StaffName"].Value + " " + ((DateTime)r.Cells["MealDate"].Value).ToString("yyyy-MM-dd") + " " +
                string.Concat(new[] { "OrderBreakfastName", "OrderLunchName", "OrderDinnerName", "MealBreakfastName", "MealLunchName", "MealDinnerName" }
                    .Select(c => r.Cells[c].Value))).ToArray();
        }

        /// <summary>flags: six 1/0 for 订早餐, 订午餐, 订晚餐, 吃早餐, 吃午餐, 吃晚餐</summary>
        private static void AddMeal(int staffID, DateTime mealDate, string flags, string remarks = null)
        {
            DataTable meals = StubStore.Table("StaffDailyMeal");
            DataRow row = meals.NewRow();
            row["DailyMealID"] = StubStore.NextId("StaffDailyMeal");
            row["StaffID"] = staffID;
            row["MealDate"] = mealDate;
            string[] columns = { "OrderBreakfast", "OrderLunch", "OrderDinner", "MealBreakfast", "MealLunch", "MealDinner" };
            // flags must hold at least six characters or indexing throws. Only '1' sets a flag and
            // any other character clears it, so 110100 books breakfast and lunch and records
            // breakfast eaten.
            for (int i = 0; i < columns.Length; i++) row[columns[i]] = flags[i] == '1';
            // A null remark is stored as DBNull.
            row["Remarks"] = (object)remarks ?? DBNull.Value;
            // CreateTime simply reuses the meal date.
            row["CreateTime"] = mealDate;
            meals.Rows.Add(row);
        }
    }
}
