using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace NORLELIO.GPLX.Controls.TabView
{
    /// <summary>
    /// Raised by TabView before a tab is closed from its strip; setting Cancel keeps the tab open.
    /// </summary>
    public delegate void TabStripItemClosingHandler(TabStripItemClosingEventArgs e);

    public class TabStripItemClosingEventArgs : EventArgs
    {
        public bool Cancel { get; set; }
    }

    /// <summary>
    /// One screen opened as a tab: the content fills the item, and the item fills the TabView,
    /// so a screen reaches its host as Parent.Parent.
    /// </summary>
    public class TabViewItem : Panel
    {
        private string _caption;
        internal ToolStripButton Header;

        public TabViewItem(string caption, Control content)
        {
            _caption = caption;
            Dock = DockStyle.Fill;
            if (content != null)
            {
                content.Dock = DockStyle.Fill;
                Controls.Add(content);
            }
        }

        public string Caption
        {
            get { return _caption; }
            set
            {
                _caption = value;
                if (Header != null) Header.Text = value;
            }
        }
    }

    /// <summary>
    /// Tab host of the main window: a strip of tab headers with a close button, and the
    /// selected TabViewItem shown below it.
    /// </summary>
    public class TabView : Panel
    {
        private readonly List<TabViewItem> _items = new List<TabViewItem>();
        private readonly ToolStrip _strip = new ToolStrip();
        private readonly ToolStripButton _btnClose = new ToolStripButton("×");
        private TabViewItem _selected;

        public event TabStripItemClosingHandler TabStripItemClosing;

        public TabView()
        {
            Items = _items.AsReadOnly();
            _strip.Dock = DockStyle.Top;
            _strip.GripStyle = ToolStripGripStyle.Hidden;
            _btnClose.Alignment = ToolStripItemAlignment.Right;
            _btnClose.ToolTipText = "Đóng";
            _btnClose.Enabled = false;
            _btnClose.Click += (s, e) => CloseTab(_selected);
            _strip.Items.Add(_btnClose);
            Controls.Add(_strip);
        }

        public ReadOnlyCollection<TabViewItem> Items { get; private set; }

        public void AddTab(TabViewItem item, bool select)
        {
            item.Header = new ToolStripButton(item.Caption);
            item.Header.Click += (s, e) => SelectTab(item);
            _strip.Items.Add(item.Header);
            _items.Add(item);
            item.Visible = false;
            Controls.Add(item);
            if (select || _selected == null) SelectTab(item);
        }

        public void RemoveTab(TabViewItem item)
        {
            if (item == null || !_items.Remove(item)) return;
            _strip.Items.Remove(item.Header);
            Controls.Remove(item);
            if (_selected == item)
            {
                _selected = null;
                if (_items.Count > 0) SelectTab(_items[_items.Count - 1]);
            }
            _btnClose.Enabled = _selected != null;
            item.Dispose();
        }

        /// <summary>Closing from the strip: the handlers may cancel it.</summary>
        private void CloseTab(TabViewItem item)
        {
            if (item == null) return;
            TabStripItemClosingEventArgs e = new TabStripItemClosingEventArgs();
            if (TabStripItemClosing != null) TabStripItemClosing(e);
            if (!e.Cancel) RemoveTab(item);
        }

        private void SelectTab(TabViewItem item)
        {
            foreach (TabViewItem it in _items)
            {
                it.Header.Checked = it == item;
                if (it != item) it.Visible = false;
            }
            _selected = item;
            // The front control docks last, so the Fill item takes what the strip leaves.
            item.Visible = true;
            item.BringToFront();
            _btnClose.Enabled = true;
        }
    }
}
