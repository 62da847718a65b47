using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace NORLELIO.GPLX.Controls
{
    /// <summary>
    /// List grid of the screens. With AutoGenerateCheckBoxColumn it puts a tick column at index 0
    /// and a check box in its header that ticks every row; the screens read the ticked rows
    /// through TotalCheckedCheckBoxes and GetSelectedRows. With AutoFormatColumn, date columns
    /// show dd/MM/yyyy.
    /// </summary>
    public class DataGridViewStyle : DataGridView
    {
        private bool _autoGenerateCheckBoxColumn;
        private CheckBox _headerCheckBox;

        public bool AutoFormatColumn { get; set; }

        public bool AutoGenerateCheckBoxColumn
        {
            get { return _autoGenerateCheckBoxColumn; }
            set
            {
                _autoGenerateCheckBoxColumn = value;
                if (value && _headerCheckBox == null)
                {
                    DataGridViewCheckBoxColumn col = new DataGridViewCheckBoxColumn();
                    col.Name = "colAutoCheck";
                    col.HeaderText = string.Empty;
                    col.Width = 30;
                    col.Resizable = DataGridViewTriState.False;
                    Columns.Insert(0, col);
                    _headerCheckBox = new CheckBox();
                    _headerCheckBox.Size = new Size(15, 15);
                    _headerCheckBox.BackColor = Color.Transparent;
                    _headerCheckBox.CheckedChanged += HeaderCheckBox_CheckedChanged;
                    Controls.Add(_headerCheckBox);
                }
            }
        }

        /// <summary>
        /// The header box of the tick column. The designers write "= null" for it; that leaves the
        /// grid's own box in place.
        /// </summary>
        public CheckBox HeaderCheckBox
        {
            get { return _headerCheckBox; }
            set { if (value != null) _headerCheckBox = value; }
        }

        /// <summary>Rows whose cell 0 is ticked.</summary>
        public int TotalCheckedCheckBoxes
        {
            get { return GetSelectedRows().Count; }
        }

        public List<DataGridViewRow> GetSelectedRows()
        {
            List<DataGridViewRow> rows = new List<DataGridViewRow>();
            if (ColumnCount == 0) return rows;
            foreach (DataGridViewRow row in Rows)
                if (!row.IsNewRow && true.Equals(row.Cells[0].Value)) rows.Add(row);
            return rows;
        }

        private void HeaderCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            EndEdit();
            foreach (DataGridViewRow row in Rows)
                if (!row.IsNewRow) row.Cells[0].Value = _headerCheckBox.Checked;
            RefreshEdit();
        }

        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            base.OnColumnAdded(e);
            if (AutoFormatColumn && (e.Column.ValueType == typeof(DateTime) || e.Column.ValueType == typeof(DateTime?)))
                e.Column.DefaultCellStyle.Format = "dd/MM/yyyy";
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (_headerCheckBox != null && e.RowIndex == -1 && e.ColumnIndex == 0)
            {
                Rectangle r = e.CellBounds;
                _headerCheckBox.Location = new Point(r.X + (r.Width - _headerCheckBox.Width) / 2, r.Y + (r.Height - _headerCheckBox.Height) / 2);
            }
        }
    }
}
