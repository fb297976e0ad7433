/*
 * Tests the staff file list form and its add, edit, condition, import and download dialogs by
 * calling its private handlers and reading its designer fields through reflection. Every test goes
 * through WithList, which runs the body on the shared UI thread with a reset stub store and a
 * signed-in user, opens the list from the main window's menu, and closes it afterwards. Each
 * dialog a click opens takes the next action queued with Ui.Answer, in the order the windows
 * appear, so answers must be queued before the click. Message boxes with no queued answer get
 * their first button. Data is seeded through Seed, and results are read back from the grid and
 * from the StubStore tables.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Basics.Library;
using Brisalin.LANLEVO.PRD.Client.Controls.SearchBox;
using Brisalin.LANLEVO.PRD.Client.Controls.SearchTextBox;
using Brisalin.LANLEVO.PRD.Client.HRModule;
using Brisalin.LANLEVO.PRD.Stubs;
using Brisalin.LANLEVO.PRD.Tests.Support;
using Xunit;

namespace Brisalin.LANLEVO.PRD.Tests
{
    /// <summary>员工档案：F_HR_0101、F_HR_0102、F_HR_0103 与 HR_CMN_001</summary>
    public class StaffFileTests
    {
        /// <summary>
        /// Column titles that the import expects and the template must contain. Split on single
        /// spaces, they give 27 entries. The trailing space on the first literal keeps 血型 and
        /// 体重(KG) apart.
        /// </summary>
        private static readonly string[] Headers = ("员工编码 员工姓名 身份证号码 生日 性别 婚姻状况 籍贯 政治面貌 民族 学历 毕业学校 专业 联系电话 身高(CM) 血型 "
            + "体重(KG) 家庭住址 下岗职工 残疾职工 入党日期 电子邮箱 开户行 开户账号 备注 部门(全称) 工种 职务").Split(' ');

        [Fact]
        public void SearchFiltersByStatusCodeNameAndValidity()
        {
            // Seed.Staff takes status, jobs, post and valueFlag in that order. S002 gets status 1
            // positionally, S004 gets status 3, and S003 is seeded invalid. A plain search is
            // expected to list only the three valid rows, in code order.
            WithList(list =>
            {
                Seed.Staff(1, "S001", "张一", jobs: 1);
                Seed.Staff(2, "S002", "王二", 1);
                Seed.Staff(3, "S003", "李三", jobs: 1, valueFlag: 0);
                Seed.Staff(4, "S004", "赵四", 3, jobs: 1);
                Ui.Call(list, "btnSearch_Click");
                Assert.Equal(new[] { "S001", "S002", "S004" }, Codes(list));
                Assert.Equal("王二", Grid(list).Rows[1].Cells["StaffName"].Value);
                Assert.Equal("试用", Grid(list).Rows[1].Cells["StaffStatusName"].Value);

                // With only status 2 ticked, S001 is the one seeded row that is expected to
                // remain.
                Ui.Field<C_ValidCheckedBoxList>(list, "SelStaffStatus").SelectedValues = new object[] { 2 };
                Ui.Call(list, "btnSearch_Click");
                Assert.Equal(new[] { "S001" }, Codes(list));

                Ui.Call(list, "btnClearCondition_Click");
                // The padded single character is expected to match 赵四 once the condition is
                // cleared, so the name filter is expected to trim and match part of the name.
                Ui.Field<C_TextBox>(list, "txtStaffName").Text = " 赵 ";
                Ui.Call(list, "btnSearch_Click");
                Assert.Equal(new[] { "S004" }, Codes(list));
            });
        }

        [Fact]
        public void MoreConditionsNarrowTheSearchAndClearConditionRemovesThem()
        {
            // S002 keeps the default jobs 2, which the condition dialog shows as 成型工, while S001
            // has jobs 1. This is why only S002 passes the jobs condition.
            WithList(list =>
            {
                Seed.Staff(1, "S001", "张一", jobs: 1);
                Seed.Staff(2, "S002", "王二");
                Ui.Answer(form =>
                {
                    Ui.Find<dkJobsSearchBox>(form, "dkJobs").Search("成型工");
                    Ui.Find<Button>(form, "btnOK").PerformClick();
                });
                Ui.Field<ToolStripButton>(list, "tsbtnMoreCondition").PerformClick();
                Assert.Equal("工种：成型工", Ui.Field<C_TextBox>(list, "txtOther").Text);
                Ui.Call(list, "btnSearch_Click");
                Assert.Equal(new[] { "S002" }, Codes(list));

                // Cancelling the condition dialog is expected to leave the earlier jobs condition
                // in place, so the result is still S002.
                Ui.Answer(form => Ui.Find<Button>(form, "btnCancel").PerformClick());
                Ui.Field<ToolStripButton>(list, "tsbtnMoreCondition").PerformClick();
                Ui.Call(list, "btnSearch_Click");
                Assert.Equal(new[] { "S002" }, Codes(list));

                Ui.Call(list, "btnClearCondition_Click");
                Assert.Equal("", Ui.Field<C_TextBox>(list, "txtOther").Text);
                Ui.Call(list, "btnSearch_Click");
                Assert.Equal(new[] { "S001", "S002" }, Codes(list));
            });
        }

        [Fact]
        public void AddStoresStaffAndPhotoWithThumbnailAndStaysOpenForTheNext()
        {
            // A 200×100 PNG is written to the temp folder for upload. The test checks that the
            // stored photo keeps this size and that the thumbnail is half of it.
            string photo = Path.Combine(Path.GetTempPath(), "staff-photo-" + Guid.NewGuid() + ".png");
            using (Bitmap bitmap = new Bitmap(200, 100)) bitmap.Save(photo, ImageFormat.Png);
            WithList(list =>
            {
                string cleared = null;
                // Inside this answer, AnswerFile queues the reply for the file dialog that
                // btnUpload opens. The timer keeps answering windows while this answer runs.
                Ui.Answer(dialog =>
                {
                    Ui.AnswerFile(Ui.Field<OpenFileDialog>(dialog, "odlgFile"), photo);
                    Ui.Field<Button>(dialog, "btnUpload").PerformClick();
                    // The padded code is expected to be stored trimmed as S101.
                    FillStaff(dialog, " S101 ", "新员工");
                    Ui.Field<C_CheckBox>(dialog, "cbJoinPartyDate").Checked = true;
                    Ui.Field<C_DateTimePicker>(dialog, "txtJoinPartyDate").Value = new DateTime(2001, 7, 1);
                    Ui.Field<C_Button>(dialog, "btnSave").PerformClick();
                    // Read after the first save to prove the dialog cleared its fields and stayed
                    // open for a second entry.
                    cleared = Ui.Field<C_TextBox>(dialog, "txtStaffCode").Text;
                    FillStaff(dialog, "S102", "又一个");
                    // The date is set before the check box is cleared, so the unticked box, not an
                    // unset value, must be what leaves JoinPartyDate null for S102.
                    Ui.Field<C_DateTimePicker>(dialog, "txtJoinPartyDate").Value = new DateTime(2002, 7, 1);
                    Ui.Field<C_CheckBox>(dialog, "cbJoinPartyDate").Checked = false;
                    Ui.Field<C_Button>(dialog, "btnSave").PerformClick();
                    Ui.Field<C_Button>(dialog, "btnCancel").PerformClick();
                });
                Ui.Field<ToolStripButton>(list, "tsbtnAdd").PerformClick();
                Assert.Equal("", cleared);
                Assert.Equal(new[] { "S101", "S102" }, Codes(list));
                // Organization 生产部 comes from FillStaff's search, and row 0 is S101.
                Assert.Equal("生产部", Grid(list).Rows[0].Cells["Organizationname"].Value);

                DataRow staff = StubStore.Table("Staff").Select("StaffCode = 'S101'").Single();
                Assert.Equal("新员工", staff["StaffName"]);
                // With no status chosen in the dialog, the new staff is expected to be stored with
                // status 2 and valid.
                Assert.Equal(2, staff["StaffStatus"]);
                Assert.Equal(1, staff["ValueFlag"]);
                Assert.Equal(new DateTime(2001, 7, 1), staff["JoinPartyDate"]);
                Assert.Equal(DBNull.Value, StubStore.Table("Staff").Select("StaffCode = 'S102'").Single()["JoinPartyDate"]);
                DataRow stored = StubStore.Table("StaffPhoto").Select("StaffID = " + staff["StaffID"]).Single();
                using (Image image = Image.FromStream(new MemoryStream((byte[])stored["Photo"]))) Assert.Equal(new Size(200, 100), image.Size);
                using (Image image = Image.FromStream(new MemoryStream((byte[])stored["Thumbnail"]))) Assert.Equal(new Size(100, 50), image.Size);
            });
            File.Delete(photo);
        }

        [Fact]
        public void AddRefusesAStaffCodeInUse()
        {
            // The existing S001 is invalid, yet reusing its code must still be refused. The add
            // dialog is never closed here; once its answer ends, Ui cancels it.
            WithList(list =>
            {
                Seed.Staff(1, "S001", "张一", jobs: 1, valueFlag: 0);
                Ui.Answer(dialog =>
                {
                    FillStaff(dialog, " S001 ", "重复");
                    Ui.Field<C_Button>(dialog, "btnSave").PerformClick();
                });
                Ui.Field<ToolStripButton>(list, "tsbtnAdd").PerformClick();
                // The duplicate warning names the trimmed code, and the row count shows nothing
                // was added.
                Assert.Contains(string.Format(Messages.MSG_CMN_W011, "S001", "员工编码"), Ui.Messages);
                Assert.Equal(1, StubStore.Table("Staff").Rows.Count);
            });
        }

        [Fact]
        public void EditShowsTheStaffMemberAndSavesOnDoubleClick()
        {
            WithList(list =>
            {
                int staffID = 1;
                // The fourth argument is the status, so this staff is 试用 with the default jobs 2,
                // shown as 成型工.
                Seed.Staff(staffID, "S001", "张一", 1);
                byte[] photo;
                using (Bitmap bitmap = new Bitmap(200, 100))
                using (MemoryStream stream = new MemoryStream()) { bitmap.Save(stream, ImageFormat.Png); photo = stream.ToArray(); }
                // A stored 200×100 photo for staff 1, which the edit dialog is expected to load
                // into its picture box.
                StubStore.Table("StaffPhoto").Rows.Add(1, staffID, photo, photo, 1, 1, DateTime.Now, 1, DateTime.Now, 1, DateTime.Now);
                Ui.Field<C_TextBox>(list, "txtStaffName").Text = "张一";
                Ui.Call(list, "btnSearch_Click");
                string[] shown = null;
                Ui.Answer(dialog =>
                {
                    // Snapshots the dialog's title, whether the code box is enabled, the name,
                    // jobs, status and picture size before anything is changed.
                    shown = new[] { dialog.Text, Ui.Field<C_TextBox>(dialog, "txtStaffCode").Enabled.ToString(), Ui.Field<C_TextBox>(dialog, "txtStaffName").Text,
                        Ui.Field<C_TXT_DropDownList>(dialog, "dropJobs").Text, Ui.Field<C_Label>(dialog, "lblStaffStatusName").Text,
                        Ui.Field<PictureBox>(dialog, "pic").Image.Size.ToString() };
                    Ui.Field<C_TextBox>(dialog, "txtStaffName").Text = "李一";
                    // Deleting the photo before saving is expected to replace it with the
                    // placeholder, checked below by its size.
                    Ui.Field<Button>(dialog, "btnDelete").PerformClick();
                    Ui.Field<C_Button>(dialog, "btnSave").PerformClick();
                });
                // The double-click handler is called directly on row 0, column 1, with a two-click
                // left mouse event.
                Ui.Call(list, "dgvStaff_CellMouseDoubleClick", Grid(list),
                    new DataGridViewCellMouseEventArgs(1, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
                Assert.Equal(new[] { FormTitles.F_HR_0102_EDIT, "False", "张一", "成型工", "试用", new Size(200, 100).ToString() }, shown);
                Assert.Equal("李一", Grid(list).Rows[0].Cells["StaffName"].Value);
                DataRow staff = Seed.StaffRow(staffID);
                Assert.Equal(1, staff["StaffStatus"]);
                // After the save, exactly one valid photo row is expected for this staff.
                DataRow stored = StubStore.Table("StaffPhoto").Select("ValueFlag = 1 AND StaffID = " + staffID).Single();
                using (Image image = Image.FromStream(new MemoryStream((byte[])stored["Photo"]))) Assert.Equal(new Size(16, 16), image.Size); // the placeholder nopic
            });
        }

        [Fact]
        public void EditOfAStaffMemberChangedSinceReadGivesMinusThree()
        {
            WithList(list =>
            {
                int staffID = 1;
                Seed.Staff(staffID, "S001", "张一", jobs: 1);
                Ui.Call(list, "btnSearch_Click");
                Ui.Answer(dialog =>
                {
                    // The stamp changes while the dialog is open, after it read the row, so the
                    // save must see a stale record.
                    Seed.StaffRow(staffID)["OPTimeStamp"] = StubStore.Stamp();
                    Ui.Field<C_TextBox>(dialog, "txtStaffName").Text = "张一改";
                    Ui.Field<C_Button>(dialog, "btnSave").PerformClick();
                });
                // Edit opens the selected row, the only one found. The refusal message is expected
                // and the stored name must stay unchanged.
                Ui.Field<ToolStripButton>(list, "tsbtnEdit").PerformClick();
                Assert.Contains(string.Format(Messages.MSG_CMN_W012, "编辑员工", "保存"), Ui.Messages);
                Assert.Equal("张一", Seed.StaffRow(staffID)["StaffName"]);
            });
        }

        [Fact]
        public void DisableStopsTheStaffMemberUnlessAValidRecordRefersToIt()
        {
            WithList(list =>
            {
                // Both staff are valid, but a valid StaffRecord of type 1 points at staff 2.
                int free = 1, referred = 2;
                Seed.Staff(free, "S001", "张一", jobs: 1);
                Seed.Staff(referred, "S002", "王二", jobs: 1);
                DataRow record = StubStore.Table("StaffRecord").NewRow();
                record["StaffRecordID"] = 1;
                record["StaffID"] = referred;
                record["RecordType"] = 1;
                record["ValueFlag"] = 1;
                StubStore.Table("StaffRecord").Rows.Add(record);
                Ui.Call(list, "btnSearch_Click");
                // 确认框的第一个按钮（是）
                Ui.Field<ToolStripButton>(list, "tsbtnDisable").PerformClick();
                // The first grid row, S001, is the one disabled. Once invalid, it drops out of the
                // refreshed list.
                Assert.Equal(new[] { "S002" }, Codes(list));
                Assert.Equal(0, Seed.StaffRow(free)["ValueFlag"]);

                // The remaining row, S002, is referred to by the record, so disabling is refused
                // with MSG_HR_W001 and its flag stays 1.
                Ui.Field<ToolStripButton>(list, "tsbtnDisable").PerformClick();
                Assert.Contains(Messages.MSG_HR_W001, Ui.Messages);
                Assert.Equal(1, Seed.StaffRow(referred)["ValueFlag"]);
            });
        }

        [Fact]
        public void ImportAddsTheSheetsStaffWithTheChosenStatus()
        {
            // The first line is the header row. The three data lines are a full row aligned to all
            // 27 headers, a row with only code and name, and a row with no code, which is expected
            // to be skipped.
            string sheet = Seed.Workbook("Staff", Headers,
                new[] { "S201", "张三", "", "1990/5/1", "女", "已婚", "", "", "", "本科", "", "", "", "172.5", "", "", "", "下岗职工", "", "", "", "", "", "", "001001", "J02", "班长" },
                new[] { "S202", "李四" },
                new[] { "", "无编码" });
            WithList(list =>
            {
                // The file dialog opens first and the status dialog second, so their answers are
                // queued in that order.
                Ui.AnswerFile(Ui.Field<OpenFileDialog>(list, "oFileDialog"), sheet);
                object[] offered = null;
                Ui.Answer(status =>
                {
                    // Records the status names the dialog offers before picking status 1 for every
                    // imported row.
                    offered = ((DataTable)Ui.Field<C_ComboBox>(status, "cmbStaffStatus").DataSource).Rows.Cast<DataRow>().Select(r => r["StaffStatusName"]).ToArray();
                    Ui.Field<C_ComboBox>(status, "cmbStaffStatus").SelectedValue = 1;
                    Ui.Field<C_Button>(status, "btnOK").PerformClick();
                });
                Ui.Field<ToolStripButton>(list, "tsbtnUpdate").PerformClick();
                Assert.Equal(new object[] { "未入职", "试用", "正式", "已离职" }, offered);
                Assert.Contains(string.Format(Messages.MSG_CMN_I001, "员工档案", "导入"), Ui.Messages);
                Assert.Equal(new[] { "S201", "S202" }, Codes(list));

                DataRow first = StubStore.Table("Staff").Select("StaffCode = 'S201'").Single();
                // Expected values from the text cells: 女 gives gender "2", 已婚 gives 2, 本科 gives 6,
                // and department 001001, J02 and 班长 give 2, 2 and 3. The 下岗职工 cell sets LaidOff,
                // and height is read as a decimal.
                Assert.Equal(new object[] { "2", 2, 1, 6, 2, 2, 3, 1, true, new DateTime(1990, 5, 1), 172.5m },
                    new[] { "Gender", "MaritalStatus", "National", "Educational", "OrganizationID", "Jobs", "Post", "StaffStatus", "LaidOff", "Birthday", "Height" }
                        .Select(c => first[c]));
                DataRow second = StubStore.Table("Staff").Select("StaffCode = 'S202'").Single();
                // Values the import is expected to store when every cell after the name is blank,
                // including a null birthday.
                Assert.Equal(new object[] { "1", 9, 1, 9, 1, 1, 1, DBNull.Value },
                    new[] { "Gender", "MaritalStatus", "National", "Educational", "OrganizationID", "Jobs", "Post", "Birthday" }.Select(c => second[c]));
            });
            File.Delete(sheet);
        }

        [Fact]
        public void ImportOfASheetLackingAHeaderIsRefusedAndAddsNothing()
        {
            // The sheet has the 26 headers without 职务.
            string sheet = Seed.Workbook("Staff", Headers.Where(h => h != "职务").ToArray(), new[] { "S201", "张三" });
            WithList(list =>
            {
                Ui.AnswerFile(Ui.Field<OpenFileDialog>(list, "oFileDialog"), sheet);
                // The status dialog is still answered, because Run fails if a queued answer goes
                // unused. So the status choice must come before the header check.
                Ui.Answer(status => Ui.Field<C_Button>(status, "btnOK").PerformClick());
                Ui.Field<ToolStripButton>(list, "tsbtnUpdate").PerformClick();
                Assert.Contains(string.Format(Messages.MSG_CMN_W007, "导入模板错误！"), Ui.Messages);
                Assert.Equal(0, StubStore.Table("Staff").Rows.Count);
            });
            File.Delete(sheet);
        }

        [Fact]
        public void DownloadWritesTheTemplateWhereTheUserSavesIt()
        {
            string target = Path.Combine(Path.GetTempPath(), "template-" + Guid.NewGuid() + ".xlsx");
            WithList(list =>
            {
                string offered = null;
                Ui.Answer(files =>
                {
                    // The suggested file name is read from the list's own dialog field before the
                    // path is typed into it.
                    offered = Ui.Field<SaveFileDialog>(list, "sfDialogTemplet").FileName;
                    Ui.ChooseFile(Ui.Field<SaveFileDialog>(list, "sfDialogTemplet"), target);
                });
                Ui.Field<ToolStripButton>(list, "tsbtnDown").PerformClick();
                Assert.Equal("员工资料模板.xlsx", offered);
                // The written template is read back and must have exactly the import headers and
                // pass the form's own template check.
                DataTable template = ExcelLayer.GetDataTable(target, "Staff", 1);
                Assert.Equal(Headers, template.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                Assert.True((bool)Ui.Call(list, "CheckImportExcel", template));
            });
            File.Delete(target);
        }

        [Fact]
        public void TheGenderListShowsItsItemsAndDownReturnPicksOne()
        {
            WithList(list =>
            {
                bool shown = false;
                object picked = null;
                Ui.Answer(dialog =>
                {
                    C_TXT_DropDownList gender = Ui.Field<C_TXT_DropDownList>(dialog, "dropGender");
                    ListBox items = Ui.Field<ListBox>(gender, "_listBox");
                    // OnKeyDown is called directly so that Down opens the list before the layout
                    // is checked.
                    Ui.Call(gender, "OnKeyDown", new KeyEventArgs(Keys.Down));
                    // True only if the list lies inside its parent's client area and its last
                    // item's bottom fits in the list's client height.
                    shown = items.Parent.ClientRectangle.Contains(items.Bounds) && items.GetItemRectangle(items.Items.Count - 1).Bottom <= items.ClientSize.Height;
                    // Mono hands a key pressed while the list is open to the drop-down
                    foreach (Keys key in new[] { Keys.Down, Keys.Down, Keys.Enter }) Ui.PressKey(items.Parent, key);
                    picked = gender.SelectedValue;
                    Ui.Field<C_Button>(dialog, "btnCancel").PerformClick();
                });
                Ui.Field<ToolStripButton>(list, "tsbtnAdd").PerformClick();
                Assert.True(shown, "the list's items lie outside the shown drop-down");
                Assert.Equal("2", picked);
            });
        }

        [Fact]
        public void AValidIDNumberFillsInTheBirthday()
        {
            WithList(list =>
            {
                DateTime birthday = DateTime.MinValue;
                Ui.Answer(dialog =>
                {
                    // The 18-digit number's seventh to fourteenth digits, 19880520, are expected
                    // to become the birthday when the field is left, with no message box.
                    Ui.Field<C_TXT_IDCard>(dialog, "txtIDCardNo").Text = "110101198805201234";
                    Ui.Call(dialog, "txtIDCardNo_Leave");
                    birthday = Ui.Field<C_DateTimePicker>(dialog, "txtBirthday").Value;
                    Ui.Field<C_Button>(dialog, "btnCancel").PerformClick();
                });
                Ui.Field<ToolStripButton>(list, "tsbtnAdd").PerformClick();
                Assert.Equal(new DateTime(1988, 5, 20), birthday);
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void SaveMarksTheFirstEmptyRequiredFieldUntilItIsFilled()
        {
            WithList(list =>
            {
                Color[] marks = null;
                Ui.Answer(dialog =>
                {
                    C_TextBox code = Ui.Field<C_TextBox>(dialog, "txtStaffCode");
                    // Saving with every field empty is expected to mark the code box yellow.
                    Ui.Field<C_Button>(dialog, "btnSave").PerformClick();
                    Color empty = code.BackColor;
                    code.Text = "S101";
                    Ui.Field<C_TextBox>(dialog, "txtStaffName").Text = "新员工";
                    // With code and name filled, the code box returns to the window colour and the
                    // yellow mark moves on to gender, the next empty required field.
                    Ui.Field<C_Button>(dialog, "btnSave").PerformClick();
                    marks = new[] { empty, code.BackColor, Ui.Field<C_TXT_DropDownList>(dialog, "dropGender").BackColor };
                    Ui.Field<C_Button>(dialog, "btnCancel").PerformClick();
                });
                Ui.Field<ToolStripButton>(list, "tsbtnAdd").PerformClick();
                Assert.Equal(new[] { Color.Yellow, SystemColors.Window, Color.Yellow }, marks);
            });
        }

        /// <summary>从主窗口的菜单打开员工档案，执行后关闭</summary>
        private static void WithList(Action<F_HR_0101> body)
        {
            // The list type F_HR_0101 is inferred from the body. The main window and list are
            // disposed inside the UI run, before Run closes any leftover windows.
            Ui.Run(() => Ui.WithList(body));
        }

        /// <summary>
        /// Fills every field the add dialog requires before a save. Gender is a string value and
        /// the other drop-downs take numeric IDs, which matches how the import test reads the
        /// stored columns. Organization is chosen by searching its name.
        /// </summary>
        private static void FillStaff(Form dialog, string code, string name)
        {
            Ui.Field<C_TextBox>(dialog, "txtStaffCode").Text = code;
            Ui.Field<C_TextBox>(dialog, "txtStaffName").Text = name;
            Ui.Field<C_TXT_DropDownList>(dialog, "dropGender").SelectedValue = "1";
            Ui.Field<C_TXT_DropDownList>(dialog, "dropMaritalStatus").SelectedValue = 1;
            Ui.Field<C_TXT_DropDownList>(dialog, "dropNational").SelectedValue = 1;
            Ui.Field<C_TXT_DropDownList>(dialog, "dropEducational").SelectedValue = 6;
            Ui.Field<ScbOrganization>(dialog, "scbOrganization").Search("生产部");
            Ui.Field<C_TXT_DropDownList>(dialog, "dropJobs").SelectedValue = 2;
            Ui.Field<C_TXT_DropDownList>(dialog, "droppost").SelectedValue = 3;
        }

        private static C_DataGridView Grid(F_HR_0101 list)
        {
            return Ui.Field<C_DataGridView>(list, "dgvStaff");
        }

        private static string[] Codes(F_HR_0101 list)
        {
            // Convert.ToString turns a null cell into an empty string, so an empty grid or missing
            // code gives no null entries.
            return Grid(list).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["StaffCode"].Value)).ToArray();
        }
    }
}
