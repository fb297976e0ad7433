/*
 * Drives the F_HR_1102 dialog through its controls, the same way a user would. Each test seeds
 * staff and rows in the in-memory StubStore, clicks buttons, and then checks three things: the
 * messages collected in Ui.Messages, the rows left in the StaffAdminRAP table, and the dialog's
 * own state. Opening the dialog from the main menu covers adding a record. Opening it directly in
 * Edit mode covers loading and saving a record, the lock on an approved record, and the refusal of
 * a save whose timestamp is stale.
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
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Xunit;

namespace Brisalin.LANLEVO.PRD.Tests
{
    public class AdminRAPTests
    {
        /// <summary>
        /// The OPTimeStamp given to seeded rows. EditLoadsAndSavesTheRecord checks that saving
        /// moves the stored stamp past this value.
        /// </summary>
        private static readonly DateTime Stamp = new DateTime(2026, 11, 2, 8, 0, 0);

        private static void AddRecord(int rapID, int auditStatus)
        {
            // Values go in the table's column order. Staff 1, type 1, amount 30, reason 全勤 and
            // category 3 are the values EditLoadsAndSavesTheRecord expects the form to load.
            StubStore.Table("StaffAdminRAP").Rows.Add(rapID, 1, 1, new DateTime(2026, 11, 2), 30m, "全勤", 3, "旧备注", auditStatus, 1, Stamp, 1, Stamp);
            // Save accepts the changes, so the seeded row is stored as unchanged. It also writes
            // to a file, but only when StubDataFile is configured.
            StubStore.Save();
        }

        private static void Fill(F_HR_1102 form, string staffCode, string type, string amount, string reason, string category)
        {
            // Staff are picked by code through the search box, so the form takes its staff from
            // the row that Seed.Staff created.
            Ui.Find<dkStaffSearchBox>(form, "dkUserName").Search(staffCode);
            // Combo values are strings: "-1" and "1" for the type. The saved row holds them as
            // ints, as the add test shows.
            Ui.Field<ComboBox>(form, "comRAPType").SelectedValue = type;
            Ui.Field<TextBox>(form, "txtRAPAmount").Text = amount;
            Ui.Field<TextBox>(form, "txtReason").Text = reason;
            Ui.Field<ComboBox>(form, "comAdministrationType").SelectedValue = category;
            Ui.Field<TextBox>(form, "txtRemarks").Text = "备注";
        }

        /// <summary>
        /// Pump runs after Show so the form has finished loading before a test reads or sets its
        /// controls.
        /// </summary>
        private static F_HR_1102 Show(Constant.FormMode mode, int rapID)
        {
            F_HR_1102 form = new F_HR_1102(mode, rapID);
            form.Show();
            Ui.Pump();
            return form;
        }

        [Fact]
        public void AddStoresARecordAndStaysOpenFromTheMenu()
        {
            Ui.Run(() =>
            {
                Seed.Staff(1, "S001", "张三");
                F_HR_1102 dialog = null;
                string[] categories = null;
                string reasonAfterSave = null;
                bool openAfterSave = false;
                using (MainForm main = new MainForm())
                {
                    main.Show();
                    // The handler is registered before the menu click, so it is already in place
                    // when that click opens the dialog.
                    Ui.Answer(form =>
                    {
                        dialog = (F_HR_1102)form;
                        // The categories are read from the combo's data source before anything is
                        // filled in.
                        categories = ((DataTable)Ui.Field<ComboBox>(dialog, "comAdministrationType").DataSource).Rows.Cast<DataRow>().Select(r => r["DictionaryValue"].ToString()).ToArray();
                        Fill(dialog, "S001", "-1", "50", "迟到", "2");
                        Ui.Field<Button>(dialog, "btnSave").PerformClick();
                        reasonAfterSave = Ui.Field<TextBox>(dialog, "txtReason").Text;
                        // Visibility is recorded before Cancel closes the dialog.
                        openAfterSave = dialog.Visible;
                        Ui.Field<Button>(dialog, "btnCancel").PerformClick();
                    });
                    // Opening through the menu shows that the menu item leads to F_HR_1102.
                    Ui.MenuItem(main, "mnuF_HR_1102").PerformClick();
                }
                Assert.Equal(new[] { "考勤", "纪律", "安全", "卫生", "其他" }, categories);
                // Exactly one message is expected, the save confirmation, so any warning fails the
                // test.
                Assert.Equal(new[] { string.Format(Messages.MSG_CMN_I001, "行政奖惩", "保存") }, Ui.Messages);
                DataRow stored = StubStore.Table("StaffAdminRAP").Rows.Cast<DataRow>().Single();
                // A new record is stored unapproved (AuditStatus 0) and valid (ValueFlag 1). The
                // text "50" becomes 50m, and "-1" becomes the int -1.
                Assert.Equal(new object[] { 1, -1, 50m, "迟到", 2, "备注", 0, 1 },
                    new[] { "StaffID", "RAPType", "RAPAmount", "Reason", "AdministrationType", "Remarks", "AuditStatus", "ValueFlag" }.Select(c => stored[c]));
                // StaffIDList is expected to hold the new record's RAPID.
                Assert.Equal(new[] { (int)stored["RAPID"] }, dialog.StaffIDList);
                Assert.True(openAfterSave);
                // After a save the reason is cleared and the dialog stays open for the next entry.
                // Closing it with Cancel still leaves DialogResult at OK.
                Assert.Equal(string.Empty, reasonAfterSave);
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            });
        }

        [Fact]
        public void EditLoadsAndSavesTheRecord()
        {
            Ui.Run(() =>
            {
                Seed.Staff(1, "S001", "张三");
                // Record 1 is unapproved, so it can be edited. Record 2 has audit status 1 and is
                // the one opened later as approved.
                AddRecord(1, 0);
                AddRecord(2, 1);
                F_HR_1102 form = Show(Constant.FormMode.Edit, 1);
                // In Edit mode the staff box is disabled. The amount 30 shows as "30".
                Assert.Equal(new object[] { "1", "30", "全勤", "3", false },
                    new object[] { Ui.Field<ComboBox>(form, "comRAPType").SelectedValue, Ui.Field<TextBox>(form, "txtRAPAmount").Text, Ui.Field<TextBox>(form, "txtReason").Text,
                        Ui.Field<ComboBox>(form, "comAdministrationType").SelectedValue, Ui.Find<dkStaffSearchBox>(form, "dkUserName").Enabled });
                Ui.Field<TextBox>(form, "txtReason").Text = "全勤奖";
                Ui.Field<ComboBox>(form, "comRAPType").SelectedValue = "-1";
                Ui.Field<Button>(form, "btnSave").PerformClick();
                Assert.Equal(string.Format(Messages.MSG_CMN_I001, "行政奖惩", "保存"), Ui.Messages.Single());
                Assert.Equal(DialogResult.OK, form.DialogResult);
                DataRow stored = StubStore.Table("StaffAdminRAP").Select("RAPID = 1")[0];
                // Editing changes the reason and the type but keeps AuditStatus at 0.
                Assert.Equal(new object[] { "全勤奖", -1, 0 }, new[] { "Reason", "RAPType", "AuditStatus" }.Select(c => stored[c]));
                Assert.True((DateTime)stored["OPTimeStamp"] > Stamp);

                // an approved record opens locked
                F_HR_1102 approved = Show(Constant.FormMode.Edit, 2);
                Assert.False(Ui.Field<Button>(approved, "btnSave").Enabled);
                Assert.False(Ui.Field<TextBox>(approved, "txtReason").Enabled);
            });
        }

        [Fact]
        public void SaveRefusesAMissingReasonOrAmount()
        {
            Ui.Run(() =>
            {
                Seed.Staff(1, "S001", "张三");
                F_HR_1102 form = Show(Constant.FormMode.Add, 0);
                // The first click has an empty reason. The second has a reason but no amount, so
                // each click yields exactly one warning, in this order.
                Fill(form, "S001", "1", "20", "", "1");
                Ui.Field<Button>(form, "btnSave").PerformClick();
                Ui.Field<TextBox>(form, "txtReason").Text = "表扬";
                Ui.Field<TextBox>(form, "txtRAPAmount").Text = "";
                Ui.Field<Button>(form, "btnSave").PerformClick();
                Assert.Equal(new[] { string.Format(Messages.MSG_CMN_W005, "奖惩原因"), string.Format(Messages.MSG_CMN_W005, "奖惩金额") }, Ui.Messages);
                // Neither refused save may store a row.
                Assert.Equal(0, StubStore.Table("StaffAdminRAP").Rows.Count);
            });
        }

        [Fact]
        public void AStaleEditGivesMinusTwo()
        {
            Ui.Run(() =>
            {
                Seed.Staff(1, "S001", "张三");
                AddRecord(1, 0);
                F_HR_1102 form = Show(Constant.FormMode.Edit, 1);

                // another user saves the record meanwhile
                HRModuleService service = new HRModuleService();
                // The service reads the row the way another client would, to get its current
                // OPTIMESTAMP.
                DataRow read = service.SearcStaffAdminRAPInfo(new SearchAdminRAPEntity { IDList = new[] { 1 }, ValueFlag = "1" }).Tables[0].Rows[0];
                // This save carries the stamp it just read, so it succeeds. It moves the stored
                // stamp past the one the open form loaded.
                HRResultEntity other = service.SaveStaffAdminRAPInfo(new HRAdminRAPEntity
                {
                    RAPID = 1, StaffID = 1, RAPType = 1, RAPDate = Stamp, RAPAmount = 40, Reason = "他人修改", AdministrationType = 3, ValueFlag = 1,
                    OPTimeStamp = (DateTime)read["OPTIMESTAMP"]
                }, WCFConstant.FormMode.Edit);
                Assert.Equal(1, other.OperateStatus);

                Ui.Field<TextBox>(form, "txtReason").Text = "我的修改";
                // The form's save still carries the older stamp. It must give W012 and leave the
                // other user's reason in place.
                Ui.Field<Button>(form, "btnSave").PerformClick();
                Assert.Equal(Messages.MSG_CMN_W012, Ui.Messages.Single());
                Assert.Equal("他人修改", StubStore.Table("StaffAdminRAP").Rows[0]["Reason"]);
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
            });
        }
    }
}
