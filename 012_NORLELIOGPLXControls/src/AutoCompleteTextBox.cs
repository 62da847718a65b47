using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace NORLELIO.GPLX.Controls
{
    /// <summary>
    /// Text box over a list of code/name items (a DataTable or a list of objects, read through
    /// ValueMember and DisplayMember). Typing drops a list of the items that fit what is typed
    /// (AutoCompleteType); Down/Enter or a click takes one. Value is the chosen item itself
    /// (a DataRow for a DataTable); it can also be set from an item, from an item of another
    /// list with the same code, or from a code. Text that names no item leaves Value null.
    /// </summary>
    public class AutoCompleteTextBox : TextBox
    {
        /// <summary>What the box shows for an item: its name, its code, or both.</summary>
        public enum DisplayType
        {
            DisplayMember, Text = DisplayMember, TextOnly = DisplayMember, Name = DisplayMember,
            Code, Value = Code,
            BOTH, DisplayFieldValue = BOTH, SoQuanMaDinhAndDiaChi = BOTH
        }

        /// <summary>Which items the list offers: name or code containing the text, name or code starting with it, or code starting with it.</summary>
        public enum CompleteType
        {
            Contains, Contained = Contains, Filter = Contains, LIKE = Contains, ALL = Contains, DATASOURCE = Contains, Items = Contains, Custom = Contains,
            StartsWith, StartWithText = StartsWith,
            Value
        }

        private sealed class PopupEntry
        {
            public object Item;
            public string Caption;
            public override string ToString() { return Caption; }
        }

        private object _dataSource;
        private object _value;
        private bool _settingText;
        private ListBox _popup;
        private string _displayMember, _valueMember;

        public event EventHandler ValueChanged;

        public AutoCompleteTextBox()
        {
            MaxAutocopleteItem = 10;
            PopupSelectionBackColor = SystemColors.Highlight;
            PopupSelectionForeColor = SystemColors.HighlightText;
        }

        public string DisplayMember { get { return _displayMember; } set { _displayMember = value; Offer(); } }
        public string ValueMember { get { return _valueMember; } set { _valueMember = value; Offer(); } }
        public DisplayType TextDisplayType { get; set; }
        public CompleteType AutoCompleteType { get; set; }
        /// <summary>Rows the drop-down list shows at most.</summary>
        public int MaxAutocopleteItem { get; set; }
        public Point PopupOffset { get; set; }
        /// <summary>Width of the drop-down list; 0 = the box's width.</summary>
        public int PopupWidth { get; set; }
        public Color PopupSelectionBackColor { get; set; }
        public Color PopupSelectionForeColor { get; set; }

        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                Offer();
                SetValue(FindByText(Text));
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public dynamic Value
        {
            get { return _value; }
            set
            {
                object item = Resolve((object)value);
                _settingText = true;
                try { Text = item == null ? string.Empty : DisplayText(item); }
                finally { _settingText = false; }
                SetValue(item);
            }
        }

        #region Items
        private IEnumerable<object> GetItems()
        {
            DataTable table = _dataSource as DataTable;
            if (table == null && _dataSource is DataView) table = ((DataView)_dataSource).ToTable();
            if (table != null)
            {
                foreach (DataRow row in table.Rows) yield return row;
                yield break;
            }
            IEnumerable list = _dataSource as IEnumerable;
            if (list == null || _dataSource is string) yield break;
            foreach (object o in list) yield return o;
        }

        private static object GetMember(object item, string member)
        {
            if (item == null || string.IsNullOrEmpty(member)) return item;
            DataRow row = item as DataRow;
            if (row != null) return row.Table.Columns.Contains(member) ? row[member] : null;
            PropertyDescriptor p = TypeDescriptor.GetProperties(item).Find(member, true);
            return p == null ? null : p.GetValue(item);
        }

        private static string Str(object o)
        {
            return o == null || o == DBNull.Value ? string.Empty : o.ToString().Trim();
        }

        private string Code(object item) { return Str(GetMember(item, ValueMember)); }
        private string Name(object item) { return Str(GetMember(item, DisplayMember)); }

        private string DisplayText(object item)
        {
            switch (TextDisplayType)
            {
                case DisplayType.Code: return Code(item);
                case DisplayType.BOTH: return Code(item) + " - " + Name(item);
                default: return Name(item);
            }
        }

        /// <summary>The item meant by a value: the item itself, an item with the same code, or the code of one.</summary>
        private object Resolve(object value)
        {
            if (value == null) return null;
            string code = value is string ? ((string)value).Trim() : Code(value);
            if (code.Length == 0 && value is string) return null;
            foreach (object item in GetItems())
                if (ReferenceEquals(item, value) || Code(item) == code) return item;
            return value is string ? null : value;
        }

        /// <summary>The item whose shown text, name or code is the text (case aside).</summary>
        private object FindByText(string text)
        {
            text = (text ?? string.Empty).Trim();
            if (text.Length == 0) return null;
            foreach (object item in GetItems())
                if (string.Equals(DisplayText(item), text, StringComparison.CurrentCultureIgnoreCase)
                    || string.Equals(Name(item), text, StringComparison.CurrentCultureIgnoreCase)
                    || string.Equals(Code(item), text, StringComparison.CurrentCultureIgnoreCase))
                    return item;
            return null;
        }

        private bool Fits(object item, string text)
        {
            string code = Code(item), name = Name(item);
            switch (AutoCompleteType)
            {
                case CompleteType.Value:
                    return code.StartsWith(text, StringComparison.CurrentCultureIgnoreCase);
                case CompleteType.StartsWith:
                    return name.StartsWith(text, StringComparison.CurrentCultureIgnoreCase) || code.StartsWith(text, StringComparison.CurrentCultureIgnoreCase);
                default:
                    return name.IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0 || code.IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0;
            }
        }

        private void SetValue(object item)
        {
            if (Equals(item, _value)) return;
            _value = item;
            if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
        }
        #endregion

        #region Typing and the drop-down list
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (_settingText) return;
            SetValue(FindByText(Text));
            if (Focused) ShowPopup();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            bool open = _popup != null && _popup.Visible;
            if (e.KeyCode == Keys.Down && !ReadOnly)
            {
                if (!open) ShowPopup();
                else if (_popup.SelectedIndex < _popup.Items.Count - 1) _popup.SelectedIndex++;
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up && open)
            {
                if (_popup.SelectedIndex > 0) _popup.SelectedIndex--;
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Enter && open)
            {
                AcceptSelected();
                e.Handled = e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Escape && open)
            {
                HidePopup();
                e.Handled = e.SuppressKeyPress = true;
            }
            base.OnKeyDown(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            if (_popup != null && !_popup.Focused) HidePopup();
        }

        private void ShowPopup()
        {
            string text = Text.Trim();
            Control host = FindForm() ?? TopLevelControl;
            if (text.Length == 0 || host == null || Parent == null) { HidePopup(); return; }
            if (_popup == null)
            {
                _popup = new ListBox();
                _popup.DrawMode = DrawMode.OwnerDrawFixed;
                _popup.IntegralHeight = false;
                _popup.TabStop = false;
                _popup.DrawItem += Popup_DrawItem;
                _popup.MouseClick += delegate { AcceptSelected(); };
                _popup.Leave += delegate { HidePopup(); };
            }
            _popup.Items.Clear();
            foreach (object item in GetItems())
                if (Fits(item, text)) _popup.Items.Add(new PopupEntry { Item = item, Caption = Code(item).Length > 0 && Name(item).Length > 0 ? Code(item) + " - " + Name(item) : DisplayText(item) });
            if (_popup.Items.Count == 0) { HidePopup(); return; }
            if (_popup.Parent != host) host.Controls.Add(_popup);
            Point p = host.PointToClient(Parent.PointToScreen(new Point(Left, Bottom)));
            _popup.Location = new Point(p.X + PopupOffset.X, p.Y + PopupOffset.Y);
            _popup.Width = PopupWidth > 0 ? PopupWidth : Width;
            _popup.Height = _popup.ItemHeight * Math.Min(_popup.Items.Count, Math.Max(1, MaxAutocopleteItem)) + 4;
            _popup.Font = Font;
            _popup.Visible = true;
            _popup.BringToFront();
            _popup.SelectedIndex = -1; // nothing taken until Down or a click
        }

        /// <summary>A list (or its members) set while the box has the focus is offered for the text, as typing
        /// does, the row taken with Down kept; otherwise the drop-down is hidden.</summary>
        private void Offer()
        {
            int chosen = _popup != null && _popup.Visible ? _popup.SelectedIndex : -1;
            if (!Focused) { HidePopup(); return; }
            ShowPopup();
            if (_popup != null && _popup.Visible && chosen < _popup.Items.Count) _popup.SelectedIndex = chosen;
        }

        private void HidePopup()
        {
            if (_popup != null) _popup.Visible = false;
        }

        private void AcceptSelected()
        {
            PopupEntry entry = _popup.SelectedItem as PopupEntry ?? (_popup.Items.Count > 0 ? (PopupEntry)_popup.Items[0] : null);
            HidePopup();
            if (entry == null) return;
            Value = entry.Item;
            SelectionStart = Text.Length;
            if (!Focused) Focus();
        }

        private void Popup_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0) return;
            bool selected = (e.State & DrawItemState.Selected) == DrawItemState.Selected;
            using (Brush back = new SolidBrush(selected ? PopupSelectionBackColor : _popup.BackColor))
                e.Graphics.FillRectangle(back, e.Bounds);
            TextRenderer.DrawText(e.Graphics, _popup.Items[e.Index].ToString(), e.Font, e.Bounds,
                selected ? PopupSelectionForeColor : _popup.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _popup != null) _popup.Dispose();
            base.Dispose(disposing);
        }
        #endregion
    }

    /// <summary>The same box under the name some screens use (they mostly set Value from a code).</summary>
    public class AutoCompleteTextBox2 : AutoCompleteTextBox
    {
    }

    /// <summary>The same box offering every item whose name or code contains the text.</summary>
    public class AutoCompleteTextBoxSearchLike : AutoCompleteTextBox
    {
        public AutoCompleteTextBoxSearchLike()
        {
            AutoCompleteType = CompleteType.LIKE;
        }
    }
}
