/*
 * Base form for list windows: it holds the form's DataSet and runs a delegate through
 * AsyncRunner.Run, handing back what Run returns.
 */
using System.Data;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;

namespace Brisalin.LANLEVO.PRD.Basics.DockPanel
{
    /// <summary>在后台执行的方法</summary>
    public delegate object AsyncMethod();

    /// <summary>列表窗体（主窗口中的子窗体）的基类</summary>
    public class DockPanelBase : Form
    {
        /// <summary>窗体的数据</summary>
        public DataSet DataSource { get; set; }

        /// <summary>在工作线程上执行方法，期间窗体继续处理消息；返回其结果或重新抛出其异常</summary>
        public object DoAsync(AsyncMethod method)
        {
            // The lambda adapts the AsyncMethod delegate into the delegate form that
            // AsyncRunner.Run accepts.
            return AsyncRunner.Run(() => method());
        }
    }
}
