/*
 * Shows the designer-built layout of valid, invalid and record grids, and the cancel button closes
 * the form.
 */
using System;
using System.Windows.Forms;
using NORLELIO.GPLX.DAL;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.Controls;
namespace NORLELIO.GPLX.JALTAVO.PM5.Forms.QLDaoTao
{
    public partial class frmMatchingReport1toReport2 : Form
    {
        public frmMatchingReport1toReport2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Attached to cmdCancel.Click inside InitializeComponent.
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
