/*
 * Checks shared client behaviour, each test running inside Ui.Run. Removing a right from the stub
 * store hides the matching toolbar button, while a right that is kept still shows its button.
 * FormBase.DoAsync hands back a worker's value and rethrows its exception. The staff picker only
 * offers rows its WhereCondition admits. Every entry of the main window's mnuHR menu opens a
 * titled MDI child or modal dialog without any message being shown.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Client.ApplicationManager;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.Controls;
using Brisalin.LANLEVO.PRD.Client.HRModule;
using Brisalin.LANLEVO.PRD.Stubs;
using Brisalin.LANLEVO.PRD.Tests.Support;
using Xunit;

namespace Brisalin.LANLEVO.PRD.Tests
{
    public class FoundationTests
    {
        [Fact]
        public void PermissionControlHidesAnItemTheUserLacks()
        {
            Ui.Run(() =>
            {
                DataTable functions = StubStore.Table("Functions");
                DataRow add = functions.Select("FormName = 'F_HR_0101' AND ItemName = 'tsbtnAdd'").Single();
                // Every UserRights row for the tsbtnAdd function of F_HR_0101 is deleted before
                // signing in and showing the form, so whatever those calls read already lacks that
                // right; tsbtnEdit keeps its rights and acts as the control case in the asserts
                // below.
                foreach (DataRow right in StubStore.Table("UserRights").Select("FunctionID = " + add["FunctionID"])) right.Delete();
                LogInUserInfo.SignIn("admin");
                F_HR_0101 list = F_HR_0101.Instance;
                list.Show();
                Assert.False(Ui.Field<ToolStripButton>(list, "tsbtnAdd").Available);
                Assert.True(Ui.Field<ToolStripButton>(list, "tsbtnEdit").Available);
            });
        }

        [Fact]
        public void DoAsyncPassesBackTheResultAndRethrowsTheException()
        {
            Ui.Run(() =>
            {
                using (FormBase form = new FormBase())
                {
                    // The worker's value comes back unchanged. Assert.Throws checks the exact
                    // type, so the next assert also proves the exception is not wrapped (for
                    // example in an AggregateException) and keeps its message.
                    Assert.Equal(42, form.DoAsync(() => 42));
                    InvalidOperationException error = Assert.Throws<InvalidOperationException>(() => form.DoAsync(() => { throw new InvalidOperationException("server down"); }));
                    Assert.Equal("server down", error.Message);
                }
            });
        }

        [Fact]
        public void StaffPickerOffersOnlyTheStaffItsConditionAdmits()
        {
            Ui.Run(() =>
            {
                Seed.Staff(1, "E001", "张三", 1);
                Seed.Staff(2, "E002", "李四", 2);
                using (Form host = new Form())
                {
                    // Only staff with StaffStatus 2 and ValueFlag 1 are admitted; E001 was seeded
                    // with status 1 and E002 with status 2.
                    dkStaffSearchBox picker = new dkStaffSearchBox { WhereCondition = "TP_HR_Staff.StaffStatus = 2 And TP_HR_Staff.ValueFlag = 1" };
                    bool changed = false;
                    picker.UserValueChanged += (s, e) => changed = true;
                    host.Controls.Add(picker);
                    host.Show();
                    int offered = -1;
                    // E001 is outside the condition, so the search falls back to the pick dialog.
                    // The handler clears the filter to list every admitted row, records the count
                    // (1, only E002) and cancels, which leaves UserID null and raises no change.
                    Ui.Answer(dialog => { Ui.Find<TextBox>(dialog, "txtFilter").Text = ""; offered = Ui.Find<DataGridView>(dialog, "dgvRows").Rows.Count; dialog.DialogResult = DialogResult.Cancel; });
                    picker.Search("E001");
                    Assert.Equal(1, offered);
                    Assert.Null(picker.UserID);
                    // E002 matches the condition and is taken without a dialog to answer, raising
                    // UserValueChanged and filling StaffEntity from the staff row.
                    picker.Search("E002");
                    Assert.True(changed);
                    Assert.Equal(2, picker.UserID);
                    Assert.Equal("李四", picker.StaffEntity.StaffName);
                    Assert.Equal(2, picker.StaffEntity.StaffStatus);
                }
            });
        }

        [Fact]
        public void MainWindowOpensAndClosesEveryMenuItem()
        {
            Ui.Run(() =>
            {
                using (MainForm main = new MainForm())
                {
                    main.Show();
                    ToolStripMenuItem hr = (ToolStripMenuItem)main.MainMenuStrip.Items["mnuHR"];
                    // The loop casts every drop-down item to ToolStripMenuItem, so a separator in
                    // the menu would throw here as well as change this count.
                    Assert.Equal(17, hr.DropDownItems.Count);
                    foreach (ToolStripMenuItem item in hr.DropDownItems)
                    {
                        // Items whose names end in these four codes open modal dialogs instead of
                        // MDI children. Their handler must be registered before PerformClick,
                        // which does not return until the dialog closes.
                        bool isDialog = new[] { "0402", "1002", "1102", "1202" }.Any(item.Name.EndsWith);
                        if (isDialog)
                        {
                            Ui.Answer(dialog => { Assert.False(string.IsNullOrEmpty(dialog.Text)); dialog.Close(); });
                        }
                        item.PerformClick();
                        // Pending messages are processed so that the child opened by the click is
                        // in MdiChildren before it is checked and closed.
                        Ui.Pump();
                        foreach (Form child in main.MdiChildren)
                        {
                            Assert.False(string.IsNullOrEmpty(child.Text));
                            child.Close();
                        }
                    }
                    // Across all 17 items, no message was recorded.
                    Assert.Empty(Ui.Messages);
                }
            });
        }
    }
}
