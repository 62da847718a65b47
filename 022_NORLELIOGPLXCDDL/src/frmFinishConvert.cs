/*
 * Shows a report of the rows returned by LogsBOBase.SelectAll. When the form loads, the table is
 * named tblConvertLogs and set as the data source of the report that the designer attached to the
 * viewer.
 */
using System;
using System.Windows.Forms;
using NORLELIO.GPLX.CDDL.BO;

namespace NORLELIO.GPLX.CDDL
{
    public partial class frmFinishConvert : Form
    {
        public frmFinishConvert()
        {
            InitializeComponent();
        }

        private void frmFinishConvert_Load(object sender, EventArgs e)
        {
            loadData();
        }

        private void loadData()
        {
            NORLELIO.GPLX.CDDL.ConvrtDS ds = new ConvrtDS();
            
            System.Data.DataSet ds2 = new System.Data.DataSet();
            System.Data.DataTable dtl = LogsBOBase.SelectAll();
            dtl.TableName = "tblConvertLogs";
            this.ConvertRPT1.SetDataSource(dtl);
        }

        private void ConvertRPT1_InitReport(object sender, EventArgs e)
        {
        }
    }
}
