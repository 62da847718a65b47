using System.Windows.Forms;

namespace NORLELIO.GPLX.Controls.SpannedDataGridView
{
    /// <summary>
    /// Text cell of the grids that merge cells (ucQLSH_List groups one exam session's rows): it keeps
    /// the number of rows it spans. Used as the cell template of ucQLSH_List's session columns.
    /// </summary>
    public class DataGridViewTextBoxCellEx : DataGridViewTextBoxCell
    {
        public int RowSpan { get; set; } = 1;

        public override object Clone()
        {
            DataGridViewTextBoxCellEx cell = (DataGridViewTextBoxCellEx)base.Clone();
            cell.RowSpan = RowSpan;
            return cell;
        }
    }
}
