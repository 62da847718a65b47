using System.Windows.Forms;

namespace NORLELIO.GPLX.Controls.SpannedDataGridView
{
    /// <summary>
    /// Text column of the grids that merge header cells; the screens use it as a plain text column.
    /// </summary>
    public class DataGridViewTextBoxColumnEx : DataGridViewTextBoxColumn
    {
    }
}
