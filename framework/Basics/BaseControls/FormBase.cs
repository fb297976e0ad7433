/*
 * Shared base for dialog forms: a size-grip switch, a DataSet slot, and removal of owner links
 * when the form closes. It also runs work on a pool thread through AsyncRunner while the calling
 * UI thread keeps pumping messages.
 */
using System;
using System.Data;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Basics.BaseControls
{
    /// <summary>在后台执行的方法</summary>
    public delegate object BaseAsyncMethod();

    /// <summary>对话框窗体的基类</summary>
    public class FormBase : Form
    {
        /// <summary>是否保存窗体大小</summary>
        public bool IsSaveFormSize { get; set; }

        /// <summary>是否显示调整大小手柄</summary>
        public bool StatusSizingGrip
        {
            get { return SizeGripStyle == SizeGripStyle.Show; }
            set { SizeGripStyle = value ? SizeGripStyle.Show : SizeGripStyle.Hide; }
        }

        /// <summary>窗体的数据</summary>
        public DataSet DataSource { get; set; }

        /// <summary>
        /// 关闭时解除与所有者及所属窗体（如消息框）的关系：调用方不释放以模式对话框显示的窗体，Mono 的终结器释放窗体时
        /// 会在终结器线程上解除所有者并重新布局所有者窗体，而其字体可能已被终结，异常使进程终止
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Runs after base, so FormClosed handlers still see the owner links. Owned forms are
            // released first, then this form's own owner.
            base.OnFormClosed(e);
            foreach (Form owned in OwnedForms)
            {
                owned.Owner = null;
            }
            Owner = null;
        }

        /// <summary>在工作线程上执行方法，期间窗体继续处理消息；返回其结果或重新抛出其异常</summary>
        public object DoAsync(BaseAsyncMethod method)
        {
            // A null method fails inside the worker's try block and comes back to the caller as a
            // rethrown NullReferenceException.
            return AsyncRunner.Run(() => method());
        }
    }

    /// <summary>后台执行：调用方线程在等待时继续处理窗口消息</summary>
    public static class AsyncRunner
    {
        public static object Run(Func<object> method)
        {
            object result = null;
            Exception error = null;
            using (ManualResetEvent done = new ManualResetEvent(false))
            {
                // result and error are written on the pool thread and read only after done is set,
                // which the wait loop detects.
                ThreadPool.QueueUserWorkItem(state =>
                {
                    try { result = method(); }
                    catch (Exception ex) { error = ex; }
                    finally { done.Set(); }
                });
                // Checks every 5 ms and pumps messages in between, so the UI keeps responding.
                // Other event handlers, including another call to Run, can execute during the
                // wait.
                while (!done.WaitOne(5))
                {
                    Application.DoEvents();
                }
            }
            if (error != null)
            {
                // Rethrows on the calling thread and keeps the worker's original stack trace.
                ExceptionDispatchInfo.Capture(error).Throw();
            }
            return result;
        }
    }
}
