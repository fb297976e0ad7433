/*
 * List-style inputs: a titled multi-column checked list filled from a DataTable, a pair of check
 * boxes, and a read-only text box that opens a drop-down list of table rows. The checked list and
 * the drop-down both take each row's text from DisplayMember and its value from ValueMember. In
 * the drop-down, a picked list index maps straight back to the row with the same index.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Basics.BaseControls
{
    /// <summary>带标题的多选列表，按 DataSource 的 DisplayMember / ValueMember 绑定</summary>
    public class CheckedBoxListEx : UserControl
    {
        public enum LablePosition { LeftUp, Top }

        private readonly Label _title = new Label();
        private readonly CheckedListBox _list = new CheckedListBox();
        private object _dataSource;
        private LablePosition _lablePosition;

        public CheckedBoxListEx()
        {
            _title.AutoSize = true;
            _title.BackColor = Color.Transparent;
            _list.CheckOnClick = true;
            _list.MultiColumn = true;
            _list.BorderStyle = BorderStyle.None;
            Controls.Add(_list);
            Controls.Add(_title);
            // Called before the control has its final size. OnResize and the Title and
            // LablePositionValue setters lay it out again.
            LayoutParts();
        }

        public Size CheckedListBoxMinSize { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        /// <summary>
        /// Indexes at or past the item count are ignored.
        /// </summary>
        public int SelectedIndex { get { return _list.SelectedIndex; } set { if (value < _list.Items.Count) _list.SelectedIndex = value; } }
        public string Title { get { return _title.Text; } set { _title.Text = value; LayoutParts(); } }
        public ContentAlignment TitleAlign { get { return _title.TextAlign; } set { _title.TextAlign = value; } }
        public LablePosition LablePositionValue { get { return _lablePosition; } set { _lablePosition = value; LayoutParts(); } }

        /// <summary>数据源（DataTable）；设置后重新生成选项</summary>
        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                // Only a DataTable fills the list; any other object is kept but leaves the list
                // empty. DisplayMember and ValueMember must be set before this, because items are
                // built here and are not rebuilt when the members change.
                _dataSource = value;
                _list.Items.Clear();
                DataTable table = value as DataTable;
                if (table == null) return;
                foreach (DataRow row in table.Rows)
                {
                    // Each row's value keeps its own type. The list shows the text through
                    // ListItem.ToString.
                    _list.Items.Add(new ListItem(Convert.ToString(row[DisplayMember]), row[ValueMember]));
                }
            }
        }

        /// <summary>勾选的值；设置时勾选值相同的选项，其余取消</summary>
        public object[] SelectedValues
        {
            // Values come back in list order, not in the order they were checked.
            get { return _list.CheckedItems.Cast<ListItem>().Select(i => i.Value).ToArray(); }
            set
            {
                // Matching is by string form, so int 5 checks an item whose value is long 5 or
                // "5". A null array unchecks everything, and items that share a value are all
                // checked.
                HashSet<string> wanted = new HashSet<string>((value ?? new object[0]).Select(v => Convert.ToString(v)));
                for (int i = 0; i < _list.Items.Count; i++)
                {
                    _list.SetItemChecked(i, wanted.Contains(Convert.ToString(((ListItem)_list.Items[i]).Value)));
                }
            }
        }

        /// <summary>勾选的值（整数）</summary>
        public int[] SelectedArray
        {
            // Every checked value must convert to int; a DBNull or non-numeric value makes
            // Convert.ToInt32 throw.
            get { return SelectedValues.Select(v => Convert.ToInt32(v)).ToArray(); }
        }

        /// <summary>勾选全部选项</summary>
        public void AllItemCheck()
        {
            for (int i = 0; i < _list.Items.Count; i++) _list.SetItemChecked(i, true);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutParts();
        }

        private void LayoutParts()
        {
            // With Top, the title sits above and the list starts at the title's preferred height
            // plus 2. Example: a title 15 high in a 200×100 control gives a list at y 17 sized
            // 200×83, or larger if CheckedListBoxMinSize asks for more.
            if (_lablePosition == LablePosition.Top)
            {
                _title.Location = new Point(0, 0);
                _list.Location = new Point(0, _title.PreferredHeight + 2);
                _list.Size = new Size(Math.Max(Width, CheckedListBoxMinSize.Width), Math.Max(Height - _list.Top, CheckedListBoxMinSize.Height));
            }
            else
            {
                // With LeftUp, the title moves down 3 pixels, and the list starts 4 pixels to its
                // right and fills the rest of the width.
                _title.Location = new Point(0, 3);
                _list.Location = new Point(_title.PreferredWidth + 4, 0);
                _list.Size = new Size(Math.Max(Width - _list.Left, CheckedListBoxMinSize.Width), Math.Max(Height, CheckedListBoxMinSize.Height));
            }
            // The multi-column list uses fixed columns 80 pixels wide.
            _list.ColumnWidth = 80;
        }

        /// <summary>
        /// Keeps each item's text and original value together, so the CheckedListBox shows Text
        /// while SelectedValues returns Value.
        /// </summary>
        private sealed class ListItem
        {
            public ListItem(string text, object value) { Text = text; Value = value; }
            public string Text { get; }
            public object Value { get; }
            public override string ToString() { return Text; }
        }
    }

    /// <summary>有效状态多选列表</summary>
    public class C_ValidCheckedBoxList : CheckedBoxListEx { }

    /// <summary>是/否 两项选择：两项都勾或都不勾时不作为条件</summary>
    public class C_StatusCheckBox : UserControl
    {
        private readonly Label _title = new Label();
        private readonly CheckBox _true = new CheckBox();
        private readonly CheckBox _false = new CheckBox();

        public C_StatusCheckBox()
        {
            _title.AutoSize = true;
            _title.BackColor = Color.Transparent;
            _title.Location = new Point(0, 4);
            _true.AutoSize = _false.AutoSize = true;
            _true.BackColor = _false.BackColor = Color.Transparent;
            Controls.Add(_title);
            Controls.Add(_true);
            Controls.Add(_false);
            // Set after the boxes are added, so each setter's layout call places them. TrueText
            // goes first because the second box's position depends on the first box's right edge.
            TrueText = "是";
            FalseText = "否";
        }

        public string Title { get { return _title.Text; } set { _title.Text = value; LayoutParts(); } }
        public ContentAlignment TitleAlign { get { return _title.TextAlign; } set { _title.TextAlign = value; } }
        public string TrueText { get { return _true.Text; } set { _true.Text = value; LayoutParts(); } }
        public string FalseText { get { return _false.Text; } set { _false.Text = value; LayoutParts(); } }

        /// <summary>勾选项的文字</summary>
        public object[] SelectedValues
        {
            get
            {
                List<object> values = new List<object>();
                // Returns texts, not booleans. With the default texts and only the first box
                // checked, the result is { "是" }.
                if (_true.Checked) values.Add(_true.Text);
                if (_false.Checked) values.Add(_false.Text);
                return values.ToArray();
            }
        }

        /// <summary>取消全部勾选</summary>
        public void ClearItemCheck()
        {
            _true.Checked = false;
            _false.Checked = false;
        }

        private void LayoutParts()
        {
            // Each box sits 6 pixels to the right of whatever precedes it, and the layout is
            // redone whenever the title or either text changes.
            _true.Location = new Point(_title.PreferredWidth + 6, 0);
            _false.Location = new Point(_true.Right + 6, 0);
        }
    }

    /// <summary>下拉选择文本框：从 DataSource 中选择，Text 显示 DisplayMember，SelectedValue 为 ValueMember</summary>
    public class C_TXT_DropDownList : C_TextBox
    {
        private readonly ListBox _listBox = new ListBox();
        private readonly ToolStripDropDown _dropDown;
        private object _selectedValue;
        private DataTable _dataSource;

        public C_TXT_DropDownList() : this(null) { }

        public C_TXT_DropDownList(IContainer container)
        {
            if (container != null) container.Add(this);
            // Typing is blocked, so the value changes only by picking from the list or setting
            // SelectedValue. BackColor is reset because a read-only TextBox otherwise uses the
            // grey control colour.
            ReadOnly = true;
            BackColor = SystemColors.Window;
            _listBox.BorderStyle = BorderStyle.None;
            // A click on the list picks the currently selected item.
            _listBox.Click += (s, e) => PickListItem();
            _dropDown = new ListDropDown(_listBox, PickListItem);
            // Focus returns to the text box whenever the drop-down closes, whether by a pick or a
            // dismissal.
            _dropDown.Closed += (s, e) => Focus();
            // The host does not size itself; ShowList sets its size to the list's each time the
            // list opens.
            ToolStripControlHost host = new ToolStripControlHost(_listBox) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, ControlAlign = ContentAlignment.TopLeft };
            _dropDown.Padding = Padding.Empty;
            _dropDown.Items.Add(host);
        }

        public Color PromptForeColor { get; set; }
        public Color PromptBackColor { get; set; }
        /// <summary>下拉列表显示在文本框下方</summary>
        public bool IsSetPosition { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }

        public DataTable DataSource
        {
            get { return _dataSource; }
            // Reapplies the current value to the new table. If no row has that value, the value
            // and the text are cleared.
            set { _dataSource = value; SelectedValue = _selectedValue; }
        }

        /// <summary>选中的值；设置时按值（作为文字）在 DataSource 中查找并显示其名称，找不到则清空</summary>
        public object SelectedValue
        {
            get { return _selectedValue; }
            set
            {
                DataRow row = FindRow(value);
                // Stores the row's own typed value, not the argument: setting "7" stores the row's
                // int 7.
                _selectedValue = row == null ? null : row[ValueMember];
                Text = row == null ? string.Empty : Convert.ToString(row[DisplayMember]);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            ShowList();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.F4) ShowList();
        }

        private DataRow FindRow(object value)
        {
            // A null value, a missing table or an empty ValueMember give no row.
            if (value == null || _dataSource == null || string.IsNullOrEmpty(ValueMember)) return null;
            string text = Convert.ToString(value);
            // Compares string forms, and the first matching row wins.
            return _dataSource.Rows.Cast<DataRow>().FirstOrDefault(r => Convert.ToString(r[ValueMember]) == text);
        }

        /// <summary>列表用文本框的字体定行高，按项数定高，靠左上放进下拉框</summary>
        private void ShowList()
        {
            // Does nothing while disabled or while there is no data.
            if (!Enabled || _dataSource == null) return;
            _listBox.Font = Font;
            _listBox.Items.Clear();
            // Items are added in row order, so list index i is table row i; PickListItem relies on
            // this.
            foreach (DataRow row in _dataSource.Rows) _listBox.Items.Add(Convert.ToString(row[DisplayMember]));
            // The height is the item count times the item height plus 4, counting at least one row
            // and capped at 200. With 13-pixel items: 5 items give 69, 20 give 264 which is capped
            // to 200, and an empty table gives 17.
            _listBox.Size = new Size(Width, Math.Min(200, Math.Max(1, _listBox.Items.Count) * _listBox.ItemHeight + 4));
            ((ToolStripControlHost)_dropDown.Items[0]).Size = _listBox.Size;
            // Opens at the text box's bottom-left corner.
            _dropDown.Show(this, new Point(0, Height));
            _listBox.Focus();
        }

        private void PickListItem()
        {
            // The index is read before Close. A negative index, meaning nothing is selected, only
            // closes the list.
            int index = _listBox.SelectedIndex;
            _dropDown.Close();
            if (index < 0) return;
            SelectedValue = _dataSource.Rows[index][ValueMember];
        }

        /// <summary>下拉框：Mono 的 ToolStripDropDown 自己处理方向键与回车，列表收不到；这里上下键移动列表的选择，回车选定</summary>
        private sealed class ListDropDown : ToolStripDropDown
        {
            private readonly ListBox _list;
            private readonly Action _pick;

            public ListDropDown(ListBox list, Action pick) { _list = list; _pick = pick; }

            protected override bool ProcessDialogKey(Keys keyData)
            {
                // Down and Up aim one step away; any other key keeps the current index. Example
                // with 3 items: if the last one is selected, Down is out of range and goes to
                // base. With nothing selected (−1), Down selects the first item and Up goes to
                // base.
                int index = _list.SelectedIndex + (keyData == Keys.Down ? 1 : keyData == Keys.Up ? -1 : 0);
                if (keyData == Keys.Enter) _pick();
                else if (index != _list.SelectedIndex && index >= 0 && index < _list.Items.Count) _list.SelectedIndex = index;
                else return base.ProcessDialogKey(keyData);
                // Returning true marks the key as used, so base doesn't process it as well.
                return true;
            }

            /// <summary>Mono 的 Close 不交还键盘，关闭后的键仍送到隐藏的下拉框；按单击项目的方式交还</summary>
            protected override void OnClosed(ToolStripDropDownClosedEventArgs e)
            {
                base.OnClosed(e);
                OnItemClicked(new ToolStripItemClickedEventArgs(Items[0]));
            }
        }
    }
}
