/*
 * Builds the MDI main window, whose single HR menu opens list windows as MDI children and entry
 * forms as modal dialogs. The constructor registers each menu item through AddList or AddDialog
 * with a factory delegate, so no form is created until its item is clicked. A signed-in user is
 * required because the title reads the current user's name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Basics.DockPanel;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.HRModule;

namespace Brisalin.LANLEVO.PRD.Client.ApplicationManager
{
    /// <summary>主窗口：人事管理菜单打开本模块的列表（子窗体）与对话框</summary>
    public class MainForm : Form
    {
        private readonly MenuStrip mnuMain = new MenuStrip();
        private readonly ToolStripMenuItem mnuHR = new ToolStripMenuItem("人事管理") { Name = "mnuHR" };

        public MainForm()
        {
            // LogInUserInfo.CurrentUser must already be set; Program signs in before it constructs
            // this form.
            Text = "人力资源管理 - " + LogInUserInfo.CurrentUser.CurrentUserEntity.UserName;
            Name = "MainForm";
            IsMdiContainer = true;
            WindowState = FormWindowState.Maximized;
            ClientSize = new Size(1200, 800);
            AddList("mnuF_HR_0101", FormTitles.F_HR_0101, () => F_HR_0101.Instance);
            AddList("mnuF_HR_0201", FormTitles.F_HR_0201, () => F_HR_0201.Instance);
            AddList("mnuF_HR_0301", FormTitles.F_HR_0301, () => F_HR_0301.Instance);
            AddList("mnuF_HR_0303", FormTitles.F_HR_0303, () => F_HR_0303.Instance);
            AddList("mnuF_HR_0401", FormTitles.F_HR_0401, () => F_HR_0401.Instance);
            // Dialog entries that use new get a fresh form on each click, opened in Add mode with
            // the constructor arguments shown.
            AddDialog("mnuF_HR_0402", FormTitles.F_HR_0402_ADD, () => new F_HR_0402(Constant.FormMode.Add, -1, -1));
            AddList("mnuF_HR_0403", FormTitles.F_HR_0403, () => F_HR_0403.Instance);
            AddList("mnuF_HR_0501", FormTitles.F_HR_0501, () => F_HR_0501.Instance);
            AddList("mnuF_HR_0503", FormTitles.F_HR_0503, () => F_HR_0503.Instance);
            AddList("mnuF_HR_0601", FormTitles.F_HR_0601, () => F_HR_0601.Instance);
            AddList("mnuF_HR_0603", FormTitles.F_HR_0603, () => F_HR_0603.Instance);
            AddList("mnuF_HR_0701", FormTitles.F_HR_0701, () => F_HR_0701.Instance);
            AddList("mnuF_HR_0703", FormTitles.F_HR_0703, () => F_HR_0703.Instance);
            AddList("mnuF_HR_0901", FormTitles.F_HR_0901, () => F_HR_0901.Instance);
            AddDialog("mnuF_HR_1002", FormTitles.F_HR_1002, () => F_HR_1002.Instance);
            AddDialog("mnuF_HR_1102", FormTitles.F_HR_1102_ADD, () => new F_HR_1102(Constant.FormMode.Add, 0));
            AddDialog("mnuF_HR_1202", "工资结算", () => new F_HR_1202(0, Constant.FormMode.Add));
            // The menu strip is attached only after all items are added, and it is set as
            // MainMenuStrip so the MDI form merges child menus into it.
            mnuMain.Items.Add(mnuHR);
            MainMenuStrip = mnuMain;
            Controls.Add(mnuMain);
        }

        /// <summary>打开列表：作为子窗体显示，已打开时移到最前</summary>
        private void AddList(string name, string text, Func<DockPanelBase> instance)
        {
            mnuHR.DropDownItems.Add(new ToolStripMenuItem(text, null, (s, e) =>
            {
                // instance() is evaluated on each click, so it returns whatever the form's
                // Instance property gives at that moment.
                DockPanelBase form = instance();
                // Setting MdiParent before Show opens the list inside this window; Activate brings
                // it to the front if it was already open.
                form.MdiParent = this;
                form.Show();
                form.Activate();
            }) { Name = name });
        }

        /// <summary>打开对话框</summary>
        private void AddDialog(string name, string text, Func<Form> create)
        {
            mnuHR.DropDownItems.Add(new ToolStripMenuItem(text, null, (s, e) =>
            {
                Form form = create();
                // ShowDialog with this as owner blocks the main window until the dialog closes;
                // its DialogResult is not used here.
                form.ShowDialog(this);
            }) { Name = name });
        }
    }
}
