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
        public void MainWindowOpensAndClosesEveryMenuItem()
        {
            Ui.Run(() =>
            {
                using (MainForm main = new MainForm())
                {
                    main.Show();
                    ToolStripMenuItem hr = (ToolStripMenuItem)main.MainMenuStrip.Items["mnuHR"];
                    Assert.Equal(17, hr.DropDownItems.Count);
                    foreach (ToolStripMenuItem item in hr.DropDownItems)
                    {
                        bool isDialog = new[] { "0402", "1002", "1102", "1202" }.Any(item.Name.EndsWith);
                        if (isDialog)
                        {
                            Ui.Answer(dialog => { Assert.False(string.IsNullOrEmpty(dialog.Text)); dialog.Close(); });
                        }
                        item.PerformClick();
                        Ui.Pump();
                        foreach (Form child in main.MdiChildren)
                        {
                            Assert.False(string.IsNullOrEmpty(child.Text));
                            child.Close();
                        }
                    }
                    Assert.Empty(Ui.Messages);
                }
            });
        }
    }
}
