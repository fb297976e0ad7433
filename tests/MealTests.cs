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
        [Fact]
        public void SearchFiltersByEmployeeDateBoxesAndMoreConditionsThenClears()
        {
            Ui.Run(() =>
            {
                int zhang = AddStaff("S001", "张三", jobs: 2);
                int li = AddStaff("S002", "李四", jobs: 3);
                AddMeal(zhang, new DateTime(2024, 5, 1), "111000");
                AddMeal(zhang, new DateTime(2024, 5, 2), "111111");
                AddMeal(li, new DateTime(2024, 5, 2), "111111");
                F_HR_0901 list = OpenList();

                Ui.Field<dkStaffSearchBox>(list, "dkStaffName").Search("S001");
                Tick(list, "chkMealDinner", "_true");
                Ui.Call(list, "btnSearch_Click");
                Assert.Equal(new[] { "张三 2024-05-02 是是是是是是" }, Rows(list));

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
                int zhang = AddStaff("S001", "张三");
                AddMeal(zhang, new DateTime(2024, 5, 1), "100000");
                AddMeal(zhang, new DateTime(2024, 5, 2), "000000");
                F_HR_0901 list = OpenList();

                Tick(list, "chkOrderBreakfast", "_true");
                Ui.Call(list, "btnSearch_Click");
                Assert.Equal(new[] { "张三 2024-05-01 是否否否否否" }, Rows(list));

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
                int zhang = AddStaff("S001", "张三");
                AddMeal(zhang, new DateTime(2024, 5, 1), "000000");
                AddMeal(zhang, new DateTime(2024, 5, 3), "000000");
                AddMeal(zhang, new DateTime(2024, 5, 4), "000000");
                F_HR_0901 list = OpenList();

                Ui.Field<CheckBox>(list, "chkMealDate").Checked = true;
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
                AddStaff("S001", "张三");
                AddStaff("S002", "李四");
                F_HR_0901 list = OpenList();

                Ui.Answer(dialog =>
                {
                    Assert.Equal("新建员工报餐", dialog.Text);
                    Fill(dialog, "S001", new DateTime(2024, 5, 6), "chkOrderLunch", "chkMealLunch");
                    Ui.Find<TextBox>(dialog, "txtRemarks").Text = "加班";
                    ClickAnswering(Ui.Find<Button>(dialog, "btnSave"));
                    Assert.Null(Ui.Field<dkStaffSearchBox>(dialog, "dkUserName").UserID);
                    Assert.False(Ui.Find<CheckBox>(dialog, "chkOrderLunch").Checked);
                    Fill(dialog, "S002", new DateTime(2024, 5, 6), "chkOrderDinner");
                    ClickAnswering(Ui.Find<Button>(dialog, "btnSave"));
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
                int zhang = AddStaff("S001", "张三");
                AddMeal(zhang, new DateTime(2024, 5, 6), "100000");
                DialogResult result = DialogResult.None;
                Ui.Answer(dialog =>
                {
                    Fill(dialog, "S001", new DateTime(2024, 5, 6), "chkOrderDinner");
                    ClickAnswering(Ui.Find<Button>(dialog, "btnSave"));
                    Assert.Equal(zhang, Ui.Field<dkStaffSearchBox>(dialog, "dkUserName").UserID);
                    Ui.Find<Button>(dialog, "btnCancel").PerformClick();
                });
                using (F_HR_0902 dialog = new F_HR_0902(Basics.BaseResources.Constant.FormMode.Add))
                {
                    result = dialog.ShowDialog();
                }

                Assert.Equal(DialogResult.Cancel, result);
                Assert.Equal(new[] { "报餐【张三 2024-05-06】已经存在！" }, Ui.Messages);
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
                int zhang = AddStaff("S001", "张三");
                AddMeal(zhang, new DateTime(2024, 5, 1), "000000");
                AddMeal(zhang, new DateTime(2024, 5, 2), "110100", "原备注");
                F_HR_0901 list = OpenList();
                Ui.Call(list, "btnSearch_Click");
                ToolStripButton edit = Ui.Field<ToolStripButton>(list, "tsbtnEdit");
                var cell = new DataGridViewCellMouseEventArgs(1, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));

                // the double-click follows the edit button, not the template button
                edit.Enabled = false;
                Ui.Call(list, "dgvStaffDailyMeal_CellMouseDoubleClick", list, cell);
                Assert.Empty(Ui.Messages);
                edit.Enabled = true;
                Ui.Field<ToolStripButton>(list, "tsbtnDownloadTemplate").Enabled = false;

                Ui.Answer(dialog =>
                {
                    Assert.Equal("编辑员工报餐", dialog.Text);
                    Button save = Ui.Find<Button>(dialog, "btnSave");
                    Assert.False(save.Enabled);
                    Ui.Field<dkStaffSearchBox>(dialog, "dkUserName").Search("S001");
                    Ui.Find<DateTimePicker>(dialog, "dtpMealDate").Value = new DateTime(2024, 5, 2);
                    Assert.True(save.Enabled);
                    Assert.Equal(new[] { true, true, false, true, false, false }, Boxes(dialog));
                    Assert.Equal("原备注", Ui.Find<TextBox>(dialog, "txtRemarks").Text);

                    Ui.Find<CheckBox>(dialog, "chkOrderLunch").Checked = false;
                    Ui.Find<CheckBox>(dialog, "chkMealDinner").Checked = true;
                    ClickAnswering(save);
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
                F_HR_0901 list = OpenList();
                string path = Path.Combine(Path.GetTempPath(), "meal-" + Guid.NewGuid().ToString("N") + ".rar");
                SaveFileDialog fileDialog = Ui.Field<SaveFileDialog>(list, "sfDialogTemplet");
                Ui.Answer(dialog =>
                {
                    ((ComboBox)FileDialogPart(fileDialog, "fileNameComboBox")).Text = path;
                    ((Button)FileDialogPart(fileDialog, "openSaveButton")).PerformClick();
                });
                Ui.Call(list, "tsbtnDownloadTemplate_Click");

                try
                {
                    byte[] saved = File.ReadAllBytes(path);
                    Assert.Equal(File.ReadAllBytes(Path.Combine(StubStore.BaseDirectory, "templates", "员工报餐模板.rar")), saved);
                    Assert.Equal("Rar!", System.Text.Encoding.ASCII.GetString(saved, 0, 4));
                }
                finally
                {
                    File.Delete(path);
                }
            });
        }

        /// <summary>
        /// Clicks a button inside an answer, answering the message boxes it shows with their first button: the
        /// shared answer timer does not fire again while an answer runs (mono's timer is not re-entered).
        /// </summary>
        private static void ClickAnswering(Button button)
        {
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 30 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        Ui.Messages.Add(Ui.Field<string>(box, "msgbox_text"));
                        Ui.Field<Button[]>(box, "buttons").First(b => b != null).PerformClick();
                    }
                };
                timer.Start();
                button.PerformClick();
            }
        }

        private static object FileDialogPart(FileDialog fileDialog, string name)
        {
            return typeof(FileDialog).GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(fileDialog);
        }

        private static F_HR_0901 OpenList()
        {
            // an earlier run disposed the list without closing it, so its cached instance is stale
            typeof(F_HR_0901).GetField("_instance", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);
            MainForm main = new MainForm();
            main.Show();
            ((ToolStripMenuItem)main.MainMenuStrip.Items["mnuHR"]).DropDownItems["mnuF_HR_0901"].PerformClick();
            Ui.Pump();
            return F_HR_0901.Instance;
        }

        private static void Fill(Form dialog, string staffCode, DateTime mealDate, params string[] ticked)
        {
            Ui.Field<dkStaffSearchBox>(dialog, "dkUserName").Search(staffCode);
            Ui.Find<DateTimePicker>(dialog, "dtpMealDate").Value = mealDate;
            foreach (string box in ticked) Ui.Find<CheckBox>(dialog, box).Checked = true;
        }

        private static bool[] Boxes(Form dialog)
        {
            return new[] { "chkOrderBreakfast", "chkOrderLunch", "chkOrderDinner", "chkMealBreakfast", "chkMealLunch", "chkMealDinner" }
                .Select(name => Ui.Find<CheckBox>(dialog, name).Checked).ToArray();
        }

        private static void Tick(Form list, string statusBox, string part)
        {
            Ui.Field<CheckBox>(Ui.Field<C_StatusCheckBox>(list, statusBox), part).Checked = true;
        }

        /// <summary>Grid rows as "name date six-boxes"</summary>
        private static string[] Rows(Form list)
        {
            return Ui.Field<DataGridView>(list, "dgvStaffDailyMeal").Rows.Cast<DataGridViewRow>().Select(r =>
                r.Cells["StaffName"].Value + " " + ((DateTime)r.Cells["MealDate"].Value).ToString("yyyy-MM-dd") + " " +
                string.Concat(new[] { "OrderBreakfastName", "OrderLunchName", "OrderDinnerName", "MealBreakfastName", "MealLunchName", "MealDinnerName" }
                    .Select(c => r.Cells[c].Value))).ToArray();
        }

        private static int AddStaff(string code, string name, int jobs = 2)
        {
            DataTable staff = StubStore.Table("Staff");
            int id = StubStore.NextId("Staff");
            DataRow row = staff.NewRow();
            row["StaffID"] = id;
            row["StaffCode"] = code;
            row["StaffName"] = name;
            row["StaffStatus"] = 2;
            row["ValueFlag"] = 1;
            row["OrganizationID"] = 2;
            row["Jobs"] = jobs;
            row["Post"] = 1;
            staff.Rows.Add(row);
            return id;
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
            for (int i = 0; i < columns.Length; i++) row[columns[i]] = flags[i] == '1';
            row["Remarks"] = (object)remarks ?? DBNull.Value;
            row["CreateTime"] = mealDate;
            meals.Rows.Add(row);
        }
    }
}
