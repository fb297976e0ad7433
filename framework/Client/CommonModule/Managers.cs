/*
 * Shared helpers for forms. ExceptionManager traces an exception and shows its message in an error
 * box. FormPermissionManager hides and disables the tool strip items and controls of a form that
 * the user has no rights to. Permissions select the functionData rows for the form by name, then
 * compare each row's FunctionID with the user's granted IDs as strings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Client.CommonModule
{
    /// <summary>异常处理</summary>
    public static class ExceptionManager
    {
        /// <summary>记录异常并以窗体标题显示错误信息</summary>
        public static void HandleEventException(string formName, string methodName, string title, Exception ex)
        {
            // The trace receives the whole exception, including its stack, while the user sees
            // only its message.
            Trace.TraceError("{0}.{1}: {2}", formName, methodName, ex);
            MessageBox.Show(ex.Message, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>窗体权限</summary>
    public static class FormPermissionManager
    {
        /// <summary>
        /// 隐藏用户没有权限的窗体功能。functionData 的行（FunctionID、FormName、ItemName）是受权限控制的功能，
        /// userRightData 的行（FunctionID）是用户拥有的功能。
        /// </summary>
        public static void FormPermissionControl(string formName, Form form, DataTable userRightData, DataTable functionData)
        {
            // Without function data nothing is restricted; a null userRightData instead means no
            // rights, so every listed item of the form is hidden.
            if (functionData == null) return;
            // IDs are compared as text, so an int column in one table matches a string column in
            // the other, e.g. 12 and "12".
            HashSet<string> granted = new HashSet<string>(
                (userRightData == null ? Enumerable.Empty<DataRow>() : userRightData.Rows.Cast<DataRow>())
                .Select(r => Convert.ToString(r["FunctionID"])));
            foreach (DataRow function in functionData.Rows)
            {
                // Form names match ignoring case; rows for other forms and functions the user has
                // been granted are left alone.
                if (!string.Equals(Convert.ToString(function["FormName"]), formName, StringComparison.OrdinalIgnoreCase)
                    || granted.Contains(Convert.ToString(function["FunctionID"])))
                {
                    continue;
                }
                string itemName = Convert.ToString(function["ItemName"]);
                // Tool strip items are not controls, so Controls.Find cannot reach them and
                // FindItems searches for them separately.
                foreach (ToolStripItem item in FindItems(form, itemName))
                {
                    item.Visible = false;
                    item.Enabled = false;
                }
                // Any other control with that name anywhere under the form is hidden as well.
                foreach (Control control in form.Controls.Find(itemName, true))
                {
                    control.Visible = false;
                    control.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Walks the control tree depth-first; Items.Find with searchAllChildren also reaches items
        /// inside drop-down menus.
        /// </summary>
        private static IEnumerable<ToolStripItem> FindItems(Control parent, string name)
        {
            foreach (Control control in parent.Controls)
            {
                ToolStrip strip = control as ToolStrip;
                if (strip != null)
                {
                    foreach (ToolStripItem item in strip.Items.Find(name, true)) yield return item;
                }
                foreach (ToolStripItem item in FindItems(control, name)) yield return item;
            }
        }
    }
}
