/*
 * Subclasses of the WinForms controls that add must-input colouring, keystroke filtering, numeric
 * range checks and a numeric grid column. The grid subclass hooks cell click, painting,
 * formatting, editing-control and value-changed events so that checkbox and combo columns act as
 * they do on .NET when running on Mono. Every decision about whether a checkbox is ticked goes
 * through IsTicked, and every combo lookup between value and display text goes through ComboItem.
 * The only state these hooks share is _checkBoxDirty, which is true only while the dirty-state
 * event raised from a checkbox click is running.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Brisalin.LANLEVO.PRD.Basics.BaseControls
{
    /// <summary>标签；必须输入项显示为红色</summary>
    public class C_Label : Label
    {
        private bool _isMustInput;
        public bool IsMustInput
        {
            get { return _isMustInput; }
            // Setting true turns the text red. Setting false leaves ForeColor as it is, so the red
            // stays until ForeColor is set directly.
            set { _isMustInput = value; if (value) ForeColor = Color.Red; }
        }
    }

    /// <summary>文本框；必须输入项（IsMustInput）的背景显示为黄色，否则为 BackgroundColor</summary>
    public class C_TextBox : TextBox
    {
        /// <summary>
        /// Starts as the system window colour. BackColor takes this value only once BackgroundColor
        /// or IsMustInput is assigned.
        /// </summary>
        private Color _backgroundColor = SystemColors.Window;
        private bool _isMustInput;
        /// <summary>
        /// Re-runs the IsMustInput setter so the new colour shows at once. A must-input box stays
        /// yellow.
        /// </summary>
        public Color BackgroundColor { get { return _backgroundColor; } set { _backgroundColor = value; IsMustInput = _isMustInput; } }
        public string ErrorMessage { get; set; } = "";
        public bool HasError { get; set; }
        /// <summary>
        /// Setting false restores BackgroundColor, so switching the flag off and on again moves the
        /// box between the two colours.
        /// </summary>
        public bool IsMustInput { get { return _isMustInput; } set { _isMustInput = value; BackColor = value ? Color.Yellow : _backgroundColor; } }
        public int MinLength { get; set; }
        /// <summary>不允许输入的字符（正则表达式）</summary>
        public string RejectCharsPattern { get; set; }
        public string TextValue { get { return Text; } set { Text = value; } }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Each typed character is tested alone against the pattern. Control keys such as
            // Backspace always pass, and a null or empty pattern lets everything through. Example:
            // the pattern [<>] drops '<' but keeps 'a'.
            if (!char.IsControl(e.KeyChar) && !string.IsNullOrEmpty(RejectCharsPattern)
                && Regex.IsMatch(e.KeyChar.ToString(), RejectCharsPattern))
            {
                e.Handled = true;
            }
            // Base still runs, so KeyPress handlers are raised and can see Handled.
            base.OnKeyPress(e);
        }
    }

    public class C_TXT_Code : C_TextBox { }
    public class C_TXT_Email : C_TextBox { }
    public class C_TXT_IDCard : C_TextBox { }
    public class C_TXT_Tel : C_TextBox { }

    /// <summary>数字文本框：只接受数字，离开时限定在 MinValue 与 MaxValue 之间</summary>
    public class C_TXT_Digital : C_TextBox
    {
        public bool AllowNegative { get; set; }
        /// <summary>X：整数位数，Y：小数位数</summary>
        public Point Number { get; set; }
        public decimal MaxValue { get; set; } = decimal.MaxValue;
        /// <summary>
        /// MinValue defaults to 0, so a negative entry is raised to 0 on leaving, even with
        /// AllowNegative, unless MinValue is lowered.
        /// </summary>
        public decimal MinValue { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            // Digits and control keys always pass. A '.' passes only when Number.Y is above zero,
            // and a '-' only with AllowNegative. The position and count of these signs are not
            // checked here, so OnValidating has to deal with text that doesn't parse.
            if (!char.IsControl(c) && !char.IsDigit(c) && !(c == '.' && Number.Y > 0) && !(c == '-' && AllowNegative))
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            decimal value;
            // The text is parsed with the invariant culture, so '.' is the decimal point. Example
            // with MinValue 0 and MaxValue 100: ' 150 ' becomes '100', '-5' becomes '0', and '42'
            // stays as typed.
            if (Text.Trim().Length > 0 && decimal.TryParse(Text.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out value))
            {
                decimal bounded = Math.Max(MinValue, Math.Min(MaxValue, value));
                if (bounded != value) Text = bounded.ToString(CultureInfo.InvariantCulture);
            }
            else if (Text.Trim().Length > 0)
            {
                // Non-empty text that doesn't parse, such as '1-2', is cleared; empty text is left
                // alone. Validation is never cancelled, so focus always leaves the box.
                Text = string.Empty;
            }
            base.OnValidating(e);
        }
    }

    public class C_Button : Button { }
    public class C_CheckBox : CheckBox { }

    public class C_ComboBox : ComboBox
    {
        /// <summary>
        /// Gives the combo box the same property name that C_TextBox has, but here it maps straight
        /// onto BackColor.
        /// </summary>
        public Color BackgroundColor { get { return BackColor; } set { BackColor = value; } }
    }

    public class C_DateTimePicker : DateTimePicker { }

    public class C_GroupBox : GroupBox
    {
        public bool CanExpand { get; set; }
        public bool IsMustInput { get; set; }
        public int OriginalHeight { get; set; } = -1;
    }

    public class DKGroupBox : GroupBox
    {
        public bool IsMustInput { get; set; }
    }

    public class C_ToolStrip : ToolStrip { }

    /// <summary>数字列</summary>
    public class C_DGV_Column_Digital : DataGridViewTextBoxColumn
    {
        public Point Number { get; set; }
        public decimal MaxValue { get; set; } = decimal.MaxValue;
        /// <summary>
        /// Unlike C_TXT_Digital, MinValue defaults to decimal.MinValue, so by default the column
        /// accepts any negative value.
        /// </summary>
        public decimal MinValue { get; set; } = decimal.MinValue;

        public C_DGV_Column_Digital()
        {
            // Cells for new rows are copied from this template, so every cell in the column gets
            // the range check.
            CellTemplate = new DigitalCell();
        }

        public override object Clone()
        {
            // The base clone copies only what DataGridViewTextBoxColumn knows about. Without the
            // three assignments, a cloned column would fall back to the defaults: no Number and
            // the full decimal range.
            C_DGV_Column_Digital column = (C_DGV_Column_Digital)base.Clone();
            column.Number = Number;
            column.MaxValue = MaxValue;
            column.MinValue = MinValue;
            return column;
        }

        /// <summary>数字单元格：非数字或超出列的 MinValue 与 MaxValue 的输入如 .NET 还原为原值（Mono 解析出错时留在编辑中）</summary>
        private class DigitalCell : DataGridViewTextBoxCell
        {
            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                // The cast relies on the cell sitting in a C_DGV_Column_Digital, the only place
                // this private cell type is created.
                C_DGV_Column_Digital column = (C_DGV_Column_Digital)OwningColumn;
                string text = Convert.ToString(formattedValue);
                decimal value;
                // Parsed with the current culture. Example with a range of 0..10: typing '12' or
                // 'abc' returns the cell's existing Value, so the edit is dropped. Empty text and
                // '7' go on to the base parser.
                if (text.Length > 0 && (!decimal.TryParse(text, out value) || value < column.MinValue || value > column.MaxValue))
                {
                    return Value;
                }
                return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            }
        }
    }

    /// <summary>数据网格</summary>
    public class C_DataGridView : DataGridView
    {
        /// <summary>
        /// Each member is a separate bit, so members combine with |. All is 131071, which is 2^17 −
        /// 1: every one of the seventeen other flags set.
        /// </summary>
        [Flags]
        public enum ContextMenuVisibleFlags
        {
            None = 0,
            AppendSubTotalItem = 1,
            Column = 2,
            ColumnHeader = 4,
            ColumnSetting = 8,
            Configuration = 16,
            CopyContext = 32,
            DataExport = 64,
            DataGridView = 128,
            ExcelMenu = 256,
            ExportCSV = 512,
            ExportExcel = 1024,
            ExportToExcel = 2048,
            ExportToExcelAll = 4096,
            LockColumn = 8192,
            RowHeader = 16384,
            Sql = 32768,
            VariableShow = 65536,
            All = 131071
        }

        public bool AllowUserToModifyRows { get; set; } = true;
        public Color CellBackColorNochanged { get; set; }
        public Color CellBackColorReadOnly { get; set; }
        public int CellHeight { get; set; } = 23;
        public string ChildNodeColumnName { get; set; }
        public string ChildNodeColumnText { get; set; }
        public int ColumnDeep { get; set; } = 1;
        public TreeView[] ColumnTreeView { get; set; }
        public ContextMenuVisibleFlags ContextMenuVisible { get; set; }
        public string DynamicColumnName { get; set; } = "";
        public string[] FormatQuantityColumns { get; set; }
        public List<string> HorizontalMergeColumn { get; set; }
        public bool IsAutoCountSum { get; set; }
        public bool IsAutoResizeColumns { get; set; }
        public bool IsClickF12 { get; set; }
        public bool IsOpenMergeCellFlag { get; set; }
        public bool IsSetInputColumnsColor { get; set; }
        public bool IsSubTotalFlag { get; set; }
        public bool IsTopDeep { get; set; }
        public List<string> MergeColumnNames { get; set; }
        public List<string> MergeDetailColumnNames { get; set; }
        public List<string> MergeDetailOnlyColumn { get; set; }
        public List<string> MergeOnlyColumn { get; set; }
        public bool RefreshAtHscroll { get; set; }
        public string SortOrderColumnName { get; set; }
        public string[] TotalSumColumns { get; set; }
        public string ViewRowFilter { get; set; } = "";

        /// <summary>Mono 的网格在勾选复选框后不标记当前单元格已修改：此时为 true</summary>
        private bool _checkBoxDirty;

        /// <summary>当前单元格有未提交的修改（含刚勾选的复选框，如 .NET）</summary>
        public new bool IsCurrentCellDirty
        {
            // Declared with new, so it hides the base property rather than overriding it. Code
            // that reads IsCurrentCellDirty through a plain DataGridView reference gets only the
            // base value.
            get { return base.IsCurrentCellDirty || _checkBoxDirty; }
        }

        /// <summary>
        /// 点击复选框后如 .NET 一样引发 CurrentCellDirtyStateChanged（Mono 不引发）；
        /// 值为 1 或 TrueValue 时如 .NET 取消勾选（Mono 只认 bool 值，总是勾选）
        /// </summary>
        protected override void OnCellContentClick(DataGridViewCellEventArgs e)
        {
            // Only real cells of a checkbox column are handled; header positions have an index of
            // −1. For any other cell box is null and only base runs.
            DataGridViewCheckBoxCell box = e.RowIndex >= 0 && e.ColumnIndex >= 0 ? this[e.ColumnIndex, e.RowIndex] as DataGridViewCheckBoxCell : null;
            // Captured before base, because base toggles the cell and sets
            // EditingCellValueChanged. untick means the stored value reads as ticked and no edit
            // was pending.
            bool untick = box != null && !box.EditingCellValueChanged && IsTicked(box, box.Value);
            base.OnCellContentClick(e);
            // Base counted the click as a change while the stored value (for example 1) was
            // ticked, so the edit value is forced to false and the click clears the box.
            if (untick && box.EditingCellValueChanged)
            {
                box.EditingCellFormattedValue = false;
            }
            // Raised only when base left the grid not dirty even though the clicked cell is the
            // current cell in edit mode.
            if (!base.IsCurrentCellDirty && CurrentCell is DataGridViewCheckBoxCell && CurrentCell.IsInEditMode
                && CurrentCell.RowIndex == e.RowIndex && CurrentCell.ColumnIndex == e.ColumnIndex)
            {
                // The flag makes IsCurrentCellDirty true for handlers of the event, for example
                // one that calls CommitEdit. The finally block clears it even if a handler throws.
                _checkBoxDirty = true;
                try { OnCurrentCellDirtyStateChanged(EventArgs.Empty); }
                finally { _checkBoxDirty = false; }
            }
        }

        /// <summary>值为 1 或 TrueValue（不是 bool）的复选框如 .NET 画为勾选（Mono 只把 bool 值画为勾选）</summary>
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            // Base runs first so handlers can take over. If e.Handled is still false afterwards,
            // nothing has painted the cell yet.
            base.OnCellPainting(e);
            DataGridViewCheckBoxCell box = e.RowIndex >= 0 && e.ColumnIndex >= 0 ? this[e.ColumnIndex, e.RowIndex] as DataGridViewCheckBoxCell : null;
            // Only values that are not bool but still count as ticked are redrawn. Bool values and
            // cells with a pending edit keep the default drawing.
            if (!e.Handled && box != null && !box.EditingCellValueChanged && !(e.Value is bool) && IsTicked(box, e.Value))
            {
                // Paints background, border and the other parts, leaving out only the content,
                // which would be the default unticked box.
                e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.ContentForeground);
                // Centres a 13-pixel box. Example: a cell at (100, 50) sized 40×22 gives (100 +
                // 13, 50 + 4) = (113, 54).
                CheckBoxRenderer.DrawCheckBox(e.Graphics, new Point(e.CellBounds.X + (e.CellBounds.Width - 13) / 2, e.CellBounds.Y + (e.CellBounds.Height - 13) / 2), CheckBoxState.CheckedNormal);
                e.Handled = true;
            }
        }

        /// <summary>复选框的值是否为勾选（如 .NET）：bool true、非 0 的 int 或等于 TrueValue</summary>
        private static bool IsTicked(DataGridViewCheckBoxCell box, object value)
        {
            // Checks bool first, then int, where any non-zero value ticks (2 counts). Anything
            // else ticks only if it equals TrueValue, so long 1 or "Y" depend on TrueValue, and
            // null is never ticked.
            return value is bool ? (bool)value : value is int ? (int)value != 0 : value != null && value.Equals(box.TrueValue);
        }

        /// <summary>有数据源的下拉列如 .NET 显示值所对应的显示文字（Mono 显示值本身）</summary>
        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            // Looks the cell's value up as a ValueMember. Example: value 3, with an item whose
            // ValueMember is 3 and DisplayMember is 'Sales', shows 'Sales'. Formatting already
            // applied by a handler wins.
            object text = ComboItem(e.ColumnIndex, e.Value, false);
            if (!e.FormattingApplied && text != null)
            {
                e.Value = text;
                e.FormattingApplied = true;
            }
        }

        /// <summary>下拉编辑框如 .NET 选中单元格的值所对应的项（Mono 按显示文字找而找不到，停在第一项）</summary>
        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            base.OnEditingControlShowing(e);
            ComboBox combo = e.Control as ComboBox;
            // SelectedValue is set only when the value is in the list, so an unknown value leaves
            // the combo box's own choice.
            if (combo != null && ComboItem(CurrentCell.ColumnIndex, CurrentCell.Value, false) != null)
            {
                combo.SelectedValue = CurrentCell.Value;
            }
        }

        /// <summary>
        /// Mono 把下拉框所选项的显示文字存为单元格的值：如 .NET 换为该项的值；
        /// 提交后又赋值的复选框，Mono 在离开单元格时把勾选写回：如 .NET 保留所赋的值
        /// </summary>
        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            // Both corrections apply only to the current cell while it is being edited. Changes to
            // any other cell go straight to base.
            bool current = IsCurrentCellInEditMode && CurrentCell.RowIndex == e.RowIndex && CurrentCell.ColumnIndex == e.ColumnIndex;
            // With byText, the stored value is treated as display text and mapped back to its
            // item's value.
            object value = current ? ComboItem(e.ColumnIndex, CurrentCell.Value, true) : null;
            if (value != null && !value.Equals(CurrentCell.Value))
            {
                // Setting Value raises CellValueChanged again for the item's value. The return
                // stops base from running with the display text.
                CurrentCell.Value = value;
                return;
            }
            DataGridViewCheckBoxCell box = current ? CurrentCell as DataGridViewCheckBoxCell : null;
            // If the checkbox's edit value disagrees with the stored value (for example, the edit
            // shows ticked but code has set Value to 0), the edit value is reset to match the
            // stored one.
            if (box != null && box.EditingCellFormattedValue is bool && (bool)box.EditingCellFormattedValue != IsTicked(box, box.Value))
            {
                box.EditingCellFormattedValue = IsTicked(box, box.Value);
            }
            base.OnCellValueChanged(e);
        }

        /// <summary>有数据源、ValueMember 与 DisplayMember 的下拉列中，值（byText 时为显示文字）等于 key 的项的显示文字（byText 时为值）；没有时为 null</summary>
        private object ComboItem(int columnIndex, object key, bool byText)
        {
            // Returns null for header indexes (−1), for non-combo columns, and for combo columns
            // that lack a data source or either member name.
            DataGridViewComboBoxColumn column = columnIndex >= 0 ? Columns[columnIndex] as DataGridViewComboBoxColumn : null;
            if (column == null || column.DataSource == null || string.IsNullOrEmpty(column.ValueMember) || string.IsNullOrEmpty(column.DisplayMember))
            {
                return null;
            }
            // Each call walks the list from the start and returns the first match.
            // ListBindingHelper turns, for example, a DataTable into its default view, and the
            // result must be an IList.
            foreach (object item in (IList)ListBindingHelper.GetList(column.DataSource))
            {
                PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(item);
                // Static Equals handles null but is strict about type: int 3 and long 3 don't
                // match. Both member names must be properties of every item, or the indexer yields
                // null and GetValue fails.
                if (Equals(properties[byText ? column.DisplayMember : column.ValueMember].GetValue(item), key))
                {
                    return properties[byText ? column.ValueMember : column.DisplayMember].GetValue(item);
                }
            }
            return null;
        }
    }
}
