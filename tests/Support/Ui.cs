using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Client.ApplicationManager;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Stubs;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Brisalin.LANLEVO.PRD.Tests.Support
{
    /// <summary>
    /// Runs test bodies on one UI thread, with a fresh stub store and the seed user signed in, and answers
    /// every modal window (message box or dialog) that the body opens.
    /// </summary>
    public static class Ui
    {
        private static readonly BlockingCollection<Action> Work = new BlockingCollection<Action>();
        private static readonly Queue<Action<Form>> Answers = new Queue<Action<Form>>();
        private static readonly HashSet<Form> Seen = new HashSet<Form>();
        private static readonly HashSet<Form> Active = new HashSet<Form>();
        private static Exception AnswerError;
        // Mono: a form is loaded once its Load handlers have returned
        private static readonly FieldInfo FormLoaded = typeof(Form).GetField("is_loaded", BindingFlags.NonPublic | BindingFlags.Instance);

        /// <summary>Texts of the message boxes shown during the current run</summary>
        public static List<string> Messages { get; } = new List<string>();

        static Ui()
        {
            // Mono's file dialogs open on the desktop folder and warn in a message box when it is missing
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory, Environment.SpecialFolderOption.DoNotVerify));
            Thread thread = new Thread(() => { foreach (Action action in Work.GetConsumingEnumerable()) action(); });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>Runs the body on the UI thread against a fresh store, then closes the windows it left open.</summary>
        public static void Run(Action body)
        {
            Exception error = null;
            using (ManualResetEvent done = new ManualResetEvent(false))
            {
                Work.Add(() =>
                {
                    System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 30 };
                    timer.Tick += (s, e) => AnswerModal();
                    try
                    {
                        Answers.Clear();
                        Messages.Clear();
                        Seen.Clear();
                        Active.Clear();
                        // Mono's fonts are not thread-safe: let the finalizer thread free the last test's windows now,
                        // while this thread waits, rather than while the next test draws
                        GC.Collect();
                        GC.WaitForPendingFinalizers();
                        StubStore.Reset();
                        LogInUserInfo.SignIn("admin");
                        timer.Start();
                        AnswerError = null;
                        body();
                        if (AnswerError != null) ExceptionDispatchInfo.Capture(AnswerError).Throw();
                        Assert.True(Answers.Count == 0, "a dialog the test expected was not shown");
                    }
                    catch (Exception ex) { error = ex; }
                    finally
                    {
                        timer.Dispose();
                        foreach (Form form in Application.OpenForms.Cast<Form>().Reverse().ToList()) { form.Close(); form.Dispose(); }
                        done.Set();
                    }
                });
                done.WaitOne();
            }
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>The next modal window is answered by this action (message boxes not queued get their first button).</summary>
        public static void Answer(Action<Form> answer)
        {
            Answers.Enqueue(answer);
        }

        /// <summary>The next message box is answered with this result.</summary>
        public static void AnswerMessage(DialogResult result)
        {
            Answer(form => Click(form, result));
        }

        /// <summary>The next modal window, the 审核 dialog, is answered with agree or disagree, this memo and this button.</summary>
        public static void AnswerApproval(bool agree, string memo, DialogResult button = DialogResult.OK)
        {
            Answer(dialog =>
            {
                Find<RadioButton>(dialog, agree ? "rdoAgree" : "rdoDisagree").Checked = true;
                Find<TextBox>(dialog, "txtApprovalMemo").Text = memo;
                Find<Button>(dialog, button == DialogResult.OK ? "btnOK" : "btnCancel").PerformClick();
            });
        }

        /// <summary>Clicks the message box button that gives this result.</summary>
        public static void Click(Form messageBox, DialogResult result)
        {
            Button[] buttons = (Button[])messageBox.GetType().GetField("buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(messageBox);
            buttons.First(b => b != null && (b.DialogResult == result || b.Text.Replace("&", "") == result.ToString())).PerformClick();
        }

        /// <summary>Clicks the middle of a grid cell through the grid's own mouse handling (down, up, click).</summary>
        public static void ClickCell(DataGridView grid, DataGridViewCell cell)
        {
            System.Drawing.Rectangle bounds = grid.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, bounds.X + bounds.Width / 2, bounds.Y + bounds.Height / 2, 0);
            foreach (string step in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" }) Call(grid, step, e);
        }

        /// <summary>Sends a key to the control as the message loop does: the window's key processing first, then the control.</summary>
        public static void PressKey(Control control, Keys key)
        {
            Message press = Message.Create(control.Handle, 0x100, (IntPtr)key, IntPtr.Zero);
            if (control.PreProcessControlMessage(ref press) != PreProcessControlState.MessageProcessed) Call(control, "WndProc", press);
        }

        /// <summary>Types the path into Mono's file dialog (its private file name box) and presses its open/save button.</summary>
        public static void ChooseFile(FileDialog dialog, string path)
        {
            // private fields of the base class FileDialog, which Field (on the derived type) does not see
            ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).Text = path;
            ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).PerformClick();
        }

        /// <summary>The next modal window, this file dialog, is answered with this path.</summary>
        public static void AnswerFile(FileDialog dialog, string path)
        {
            Answer(form => ChooseFile(dialog, path));
        }

        /// <summary>The item of the main window's 人事管理 menu with this name.</summary>
        public static ToolStripMenuItem MenuItem(MainForm main, string name)
        {
            return (ToolStripMenuItem)((ToolStripMenuItem)main.MainMenuStrip.Items["mnuHR"]).DropDownItems[name];
        }

        /// <summary>Shows the main window and opens the list of this type from its menu item ("mnu" + the form's name).</summary>
        public static T OpenList<T>(MainForm main) where T : Form
        {
            main.Show();
            MenuItem(main, "mnu" + typeof(T).Name).PerformClick();
            return (T)main.MdiChildren.Single();
        }

        /// <summary>Opens the list of this type from the main window's menu, runs the body on it, then closes it.</summary>
        public static void WithList<T>(Action<T> body) where T : Form
        {
            using (MainForm main = new MainForm())
            {
                T list = OpenList<T>(main);
                try { body(list); }
                finally { list.Close(); }
            }
        }

        /// <summary>Finds a control (or a tool-strip item's owner control) by name in a form.</summary>
        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>Calls a (private) instance method of a form, such as a click handler, with (sender, EventArgs.Empty) when no arguments are given.</summary>
        public static object Call(object target, string method, params object[] args)
        {
            MethodInfo info = target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            try { return info.Invoke(target, args.Length == 0 && info.GetParameters().Length == 2 ? new object[] { target, EventArgs.Empty } : args); }
            catch (TargetInvocationException ex) { ExceptionDispatchInfo.Capture(ex.InnerException).Throw(); throw; }
        }

        /// <summary>Reads a (private) field of a form, such as a designer control.</summary>
        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(target);
        }

        /// <summary>Lets the window process its pending messages.</summary>
        public static void Pump()
        {
            for (int i = 0; i < 5; i++) { Application.DoEvents(); Thread.Sleep(5); }
        }

        private static void AnswerModal()
        {
            Seen.RemoveWhere(f => f.IsDisposed || !f.Visible);
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                // a form still in its Load (which may pump messages through DoAsync) is answered once loaded
                if (!form.Modal || !form.Visible || Active.Contains(form) || !(bool)FormLoaded.GetValue(form)) continue;
                if (Seen.Contains(form))
                {
                    // its answer is over but it is still open: cancel it
                    form.DialogResult = DialogResult.Cancel;
                    continue;
                }
                Seen.Add(form);
                bool isMessageBox = form.GetType().Name == "MessageBoxForm";
                if (isMessageBox)
                {
                    Messages.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                }
                if (Answers.Count > 0)
                {
                    // posted, so that the timer keeps answering the windows that the answer itself opens
                    Action<Form> answer = Answers.Dequeue();
                    Active.Add(form);
                    form.BeginInvoke(new Action(() =>
                    {
                        try { answer(form); }
                        catch (Exception ex) { if (AnswerError == null) AnswerError = ex; form.DialogResult = DialogResult.Cancel; }
                        finally { Active.Remove(form); }
                    }));
                }
                else if (isMessageBox)
                {
                    Button[] buttons = (Button[])form.GetType().GetField("buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    buttons.First(b => b != null).PerformClick();
                }
                else
                {
                    Messages.Add("unexpected dialog: " + form.Text);
                    form.DialogResult = DialogResult.Cancel;
                }
            }
        }
    }
}
