/*
 * Shows a DataTable in a grid and converts each cell's text from TCVN3 to Unicode only as it is
 * drawn, leaving the table's stored values untouched.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace NORLELIO.GPLX.CDDL
{
    public partial class frmSelectExcelField : Form
    {
        private DataTable dtbSourceGrid = new DataTable();

        public frmSelectExcelField()
        {
            InitializeComponent();
        }

        public frmSelectExcelField(DataTable dtbSource)
        {
            // The table is only stored here. Binding waits for Load, after InitializeComponent has
            // built the grid.
            dtbSourceGrid = dtbSource;
            InitializeComponent();
        }

        private void frmSelectExcelField_Load(object sender, EventArgs e)
        {
            dgvSelectColumns.DataSource = dtbSourceGrid;
        }

        private void dgvSelectColumns_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.Value != null)
            {
                e.Value = Converter.TCVN3ToUnicode(e.Value.ToString());
            }
        }
    }
}
