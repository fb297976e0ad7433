using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Basics.BaseControls
{
    /// <summary>标签；必须输入项显示为红色</summary>
    public class C_Label : Label
    {
        private bool _isMustInput;
        public bool IsMustInput
        {
            get { return _isMustInput; }
            set { _isMustInput = value; if (value) ForeColor = Color.Red; }
        }
    }

    /// <summary>文本框；必须输入项（IsMustInput）的背景显示为黄色，否则为 BackgroundColor</summary>
    public class C_TextBox : TextBox
    {
        private Color _backgroundColor = SystemColors.Window;
        private bool _isMustInput;
        public Color BackgroundColor { get { return _backgroundColor; } set { _backgroundColor = value; IsMustInput = _isMustInput; } }
        public string ErrorMessage { get; set; } = "";
        public bool HasError { get; set; }
        public bool IsMustInput { get { return _isMustInput; } set { _isMustInput = value; BackColor = value ? Color.Yellow : _backgroundColor; } }
        public int MinLength { get; set; }
        /// <summary>不允许输入的字符（正则表达式）</summary>
        public string RejectCharsPattern { get; set; }
        public string TextValue { get { return Text; } set { Text = value; } }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !string.IsNullOrEmpty(RejectCharsPattern)
                && Regex.IsMatch(e.KeyChar.ToString(), RejectCharsPattern))
            {
                e.Handled = true;
            }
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
        public decimal MinValue { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            if (!char.IsControl(c) && !char.IsDigit(c) && !(c == '.' && Number.Y > 0) && !(c == '-' && AllowNegative))
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            decimal value;
            if (Text.Trim().Length > 0 && decimal.TryParse(Text.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out value))
            {
                decimal bounded = Math.Max(MinValue, Math.Min(MaxValue, value));
                if (bounded != value) Text = bounded.ToString(CultureInfo.InvariantCulture);
            }
            else if (Text.Trim().Length > 0)
            {
                Text = string.Empty;
            }
            base.OnValidating(e);
        }
    }

    public class C_Button : Button { }
    public class C_CheckBox : CheckBox { }

    public class C_ComboBox : ComboBox
    {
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
        public decimal MinValue { get; set; } = decimal.MinValue;

        public override object Clone()
        {
            C_DGV_Column_Digital column = (C_DGV_Column_Digital)base.Clone();
            column.Number = Number;
            column.MaxValue = MaxValue;
            column.MinValue = MinValue;
            return column;
        }
    }

    /// <summary>数据网格</summary>
    public class C_DataGridView : DataGridView
    {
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

        /// <summary>数字列的输入限定在列的 MinValue 与 MaxValue 之间</summary>
        protected override void OnCellValidating(DataGridViewCellValidatingEventArgs e)
        {
            C_DGV_Column_Digital column = Columns[e.ColumnIndex] as C_DGV_Column_Digital;
            string text = Convert.ToString(e.FormattedValue);
            decimal value;
            if (column != null && text.Length > 0
                && (!decimal.TryParse(text, out value) || value < column.MinValue || value > column.MaxValue))
            {
                CancelEdit();
            }
            base.OnCellValidating(e);
        }

        /// <summary>Mono 的网格在勾选复选框后不标记当前单元格已修改：此时为 true</summary>
        private bool _checkBoxDirty;

        /// <summary>当前单元格有未提交的修改（含刚勾选的复选框，如 .NET）</summary>
        public new bool IsCurrentCellDirty
        {
            get { return base.IsCurrentCellDirty || _checkBoxDirty; }
        }

        /// <summary>点击复选框后如 .NET 一样引发 CurrentCellDirtyStateChanged（Mono 不引发）</summary>
        protected override void OnCellContentClick(DataGridViewCellEventArgs e)
        {
            base.OnCellContentClick(e);
            if (!base.IsCurrentCellDirty && CurrentCell is DataGridViewCheckBoxCell && CurrentCell.IsInEditMode
                && CurrentCell.RowIndex == e.RowIndex && CurrentCell.ColumnIndex == e.ColumnIndex)
            {
                _checkBoxDirty = true;
                try { OnCurrentCellDirtyStateChanged(EventArgs.Empty); }
                finally { _checkBoxDirty = false; }
            }
        }
    }
}
