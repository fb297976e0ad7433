/*
 * Base class for the lookup boxes, together with their shared PickerDialog. A derived box supplies
 * LoadRows, the code and name columns, an optional row filter, Pick and ClearID. Search loads
 * fresh rows, applies the filter, and either picks the single exact code-or-name match or shows
 * PickerDialog and picks its selected row. Emptying the text calls ClearID, so the derived box's
 * ID stays tied to what is shown. LayoutParts places the title, text box and button in one row and
 * runs on every layout.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;

namespace Brisalin.LANLEVO.PRD.Client.Controls
{
    /// <summary>
    /// 选择框的公共部分：标题、显示选中名称的文本框和选择按钮。在文本框中输入编码或名称后回车，
    /// 唯一匹配时直接选中，否则（或点击按钮时）打开选择窗口。
    /// </summary>
    public abstract class SearchBoxBase : UserControl
    {
        private readonly C_Label _title = new C_Label();
        private readonly TextBox _text = new EnterTextBox();
        private readonly Button _button = new DotsButton();

        protected SearchBoxBase()
        {
            _title.AutoSize = true;
            _title.BackColor = Color.Transparent;
            _text.BackColor = SystemColors.Window;
            _button.Width = 24;
            // SuppressKeyPress keeps Enter from reaching the text box, and the trimmed text is
            // looked up.
            _text.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.SuppressKeyPress = true; Search(_text.Text.Trim()); } };
            // Only an emptied box clears the ID; editing to other text leaves the old ID until a
            // new pick.
            _text.TextChanged += (s, e) => { if (_text.Text.Length == 0) ClearID(); };
            // The button searches with null, so the dialog opens with every allowed row.
            _button.Click += (s, e) => Search(null);
            Controls.Add(_title);
            Controls.Add(_text);
            Controls.Add(_button);
            // The height fits the text box plus a small margin; LayoutParts then fits the parts to
            // the width.
            Height = _text.PreferredHeight + 2;
            LayoutParts();
        }

        public DataTable DataSource { get; set; }
        /// <summary>必须输入项的标题显示为红色</summary>
        public bool IsMustInput { get { return _title.IsMustInput; } set { _title.IsMustInput = value; } }
        public byte PurviewType { get; set; }
        public Color TxtUserBackColor { get { return _text.BackColor; } set { _text.BackColor = value; } }
        /// <summary>
        /// A new title changes its width, so the text box and button are placed again.
        /// </summary>
        public string Title { get { return _title.Text; } set { _title.Text = value; LayoutParts(); } }

        [Browsable(true)]
        public override string Text { get { return _text.Text; } set { _text.Text = value; } }

        /// <summary>可选的行</summary>
        protected abstract DataTable LoadRows();
        /// <summary>编码列与名称列</summary>
        protected abstract string CodeColumn { get; }
        protected abstract string NameColumn { get; }
        /// <summary>选中一行</summary>
        protected abstract void Pick(DataRow row);
        /// <summary>文本清空时清除选中的ID</summary>
        protected abstract void ClearID();
        /// <summary>可选行的过滤条件（DataView.RowFilter）</summary>
        protected virtual string RowFilter => null;

        /// <summary>
        /// 按编码或名称查找：唯一匹配时直接选中，否则打开选择窗口。text 为空时列出全部可选行。
        /// </summary>
        public void Search(string text)
        {
            // LoadRows is called on every search; nothing is cached here.
            DataView view = new DataView(LoadRows());
            // A null RowFilter becomes empty, which keeps all rows.
            view.RowFilter = RowFilter ?? string.Empty;
            if (!string.IsNullOrEmpty(text))
            {
                // Matches the whole code or the whole name, with quotes doubled for filter syntax,
                // e.g. O'Neil becomes 'O''Neil'.
                string exact = string.Format("{0} = '{2}' OR {1} = '{2}'", CodeColumn, NameColumn, text.Replace("'", "''"));
                // Select runs on a copy of the filtered view, so rows excluded by RowFilter cannot
                // match.
                DataRow[] matches = view.ToTable().Select(exact);
                // No match or several matches fall through to the dialog.
                if (matches.Length == 1)
                {
                    Pick(matches[0]);
                    return;
                }
            }
            // The dialog gets a fresh filtered table, starts with the typed text as its filter,
            // and is disposed after closing.
            using (PickerDialog dialog = new PickerDialog(Title, view.ToTable(), CodeColumn, NameColumn, text))
            {
                // Cancel, or OK with no current row, picks nothing and keeps the previous
                // selection.
                if (dialog.ShowDialog(this) == DialogResult.OK && dialog.SelectedRow != null)
                {
                    Pick(dialog.SelectedRow);
                }
            }
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            // The inner text box and button follow the control's own Enabled state.
            _button.Enabled = _text.Enabled = Enabled;
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            // Focus given to the user control is passed on, so typing goes into the text box.
            _text.Focus();
        }

        /// <summary>窗口缩放会移动各部分，每次布局时重新排列</summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            LayoutParts();
        }

        private void LayoutParts()
        {
            // Without a title the text box starts at the left edge; otherwise it starts 4 pixels
            // after the title's preferred width.
            int left = string.IsNullOrEmpty(_title.Text) ? 0 : _title.PreferredWidth + 4;
            _title.Location = new Point(0, 4);
            _text.Location = new Point(left, 0);
            // The text box takes the remaining width but never less than 20 pixels; e.g. width
            // 200, left 60 and a 24-pixel button give 200 - 60 - 24 - 2 = 114.
            _text.Width = Math.Max(20, Width - left - _button.Width - 2);
            _button.Location = new Point(_text.Right + 2, 0);
            _button.Height = _text.Height;
        }

        /// <summary>
        /// Returns null when the column is missing or holds DBNull, so callers can read optional
        /// columns.
        /// </summary>
        internal static object Value(DataRow row, string column)
        {
            return row.Table.Columns.Contains(column) && row[column] != DBNull.Value ? row[column] : null;
        }

        /// <summary>回车留给文本框查找编码，不交给窗口的 AcceptButton</summary>
        private sealed class EnterTextBox : TextBox
        {
            protected override bool IsInputKey(Keys keyData) { return keyData == Keys.Enter || base.IsInputKey(keyData); }
        }

        /// <summary>选择按钮“…”：Mono 的按钮低于约 24 像素时不画文字，由按钮自己画在中间</summary>
        private sealed class DotsButton : Button
        {
            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                // The ellipsis is drawn over what base.OnPaint rendered, in gray while disabled.
                TextRenderer.DrawText(e.Graphics, "…", Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }
    }

    /// <summary>选择窗口：按编码或名称过滤，双击或确定选中一行</summary>
    public class PickerDialog : Form
    {
        /// <summary>
        /// The table is bound through a DataView, so filtering changes the view and never the
        /// table.
        /// </summary>
        private readonly DataTable _rows;
        private readonly string _codeColumn;
        private readonly string _nameColumn;
        private readonly TextBox txtFilter = new TextBox();
        private readonly DataGridView dgvRows = new DataGridView();

        public PickerDialog(string title, DataTable rows, string codeColumn, string nameColumn, string filter)
        {
            _rows = rows;
            _codeColumn = codeColumn;
            _nameColumn = nameColumn;
            Text = string.IsNullOrEmpty(title) ? "选择" : title.Trim();
            Name = "PickerDialog";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(520, 380);
            MinimizeBox = false;
            txtFilter.Name = "txtFilter";
            txtFilter.Location = new Point(10, 10);
            txtFilter.Width = 300;
            txtFilter.Text = filter ?? string.Empty;
            txtFilter.TextChanged += (s, e) => ApplyFilter();
            dgvRows.Name = "dgvRows";
            dgvRows.Location = new Point(10, 40);
            dgvRows.Size = new Size(500, 290);
            dgvRows.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvRows.ReadOnly = true;
            dgvRows.AllowUserToAddRows = false;
            dgvRows.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvRows.MultiSelect = false;
            // Binding a DataView gives ApplyFilter a RowFilter to set on the grid's own source.
            dgvRows.DataSource = new DataView(_rows);
            // Double-clicking a data row closes the dialog with OK; header cells have RowIndex -1
            // and are ignored.
            dgvRows.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) { DialogResult = DialogResult.OK; } };
            Button btnOK = new Button { Name = "btnOK", Text = "确定", DialogResult = DialogResult.OK, Location = new Point(340, 342), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            Button btnCancel = new Button { Name = "btnCancel", Text = "取消", DialogResult = DialogResult.Cancel, Location = new Point(430, 342), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            Controls.AddRange(new Control[] { txtFilter, dgvRows, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            // Run once here so the seeded filter text takes effect before the dialog shows.
            ApplyFilter();
        }

        /// <summary>选中的行</summary>
        public DataRow SelectedRow
        {
            get
            {
                // Returns the current row rather than the highlighted selection, and null when the
                // grid is empty or filtered to nothing.
                DataRowView view = dgvRows.CurrentRow == null ? null : dgvRows.CurrentRow.DataBoundItem as DataRowView;
                return view == null ? null : view.Row;
            }
        }

        private void ApplyFilter()
        {
            // Escapes the text for a LIKE pattern. Quotes are doubled, and [, % and * are wrapped
            // in brackets so they match literally, e.g. 50% becomes 50[%]. [ is replaced first so
            // the brackets added for % and * are not escaped again. Both columns are converted to
            // text so numeric codes also match by substring.
            string text = txtFilter.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]");
            ((DataView)dgvRows.DataSource).RowFilter = text.Length == 0 ? string.Empty
                : string.Format("Convert({0}, 'System.String') LIKE '%{2}%' OR Convert({1}, 'System.String') LIKE '%{2}%'", _codeColumn, _nameColumn, text);
        }
    }
}
