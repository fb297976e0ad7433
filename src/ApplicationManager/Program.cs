/*
 * Signs in the user named by the "LoginUser" appSettings entry, then runs the main window.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Client.CommonModule;

namespace Brisalin.LANLEVO.PRD.Client.ApplicationManager
{
    /// <summary>程序入口</summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            try
            {
                // Sign-in must succeed before MainForm is built, because its constructor reads the
                // current user. On any exception the message is shown and Main returns without
                // opening a window.
                LogInUserInfo.SignIn(ConfigurationManager.AppSettings["LoginUser"]);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "登录", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Application.Run(new MainForm());
        }
    }
}
