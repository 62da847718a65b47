/*
 * Fills a kỳ sát hạch picker when the control loads. On the print button it opens one of two
 * Crystal Reports, chosen by the radio buttons, connects it to the database and passes the picked
 * kỳ code and the số báo danh text as parameters. Printing reads the combo's selected value, so it
 * relies on the load handler having filled the combo first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using NORLELIO.GPLX.BO.JALTAVO.BASE;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;


namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLSatHach.BBKySH
{
    public partial class ucGiayHenSH : UserControl
    {
        public ucGiayHenSH()
        {
            InitializeComponent();
        }

        private void ucGiayHenSH_Load(object sender, EventArgs e)
        {
            //Tải kỳ SH:
            this.cbKySH.DisplayMember = "Key";
            // Key and Value are the property names of the KeyValuePair items bound below, so the
            // combo shows the dictionary key and returns its kỳ code.
            this.cbKySH.ValueMember = "Value";
            this.cbKySH.Items.Clear();

            var dicKySH = new Dictionary<string, string>();
            // The first entry pairs the "all" label with an empty code, and that empty string is
            // what @p_MaKySH receives when it is chosen.
            dicKySH.Add("--- Tất cả ---", "");
            var lstKySH = from kysh in KySHBOBase.SelectAll()
                          join dm in DM_DonViGTVTBOBase.SelectAll()
                              on kysh.MaTTSH equals dm.MaDV
                          select new { kysh.MaKySH, kysh.NgaySH, dm.TenDV };
            foreach (var kysh in lstKySH)
            {
                // .Value requires every joined kỳ to have an NgaySH.
                DateTime ngaysh = kysh.NgaySH.Value;
                dicKySH.Add(kysh.MaKySH + " - " + kysh.TenDV + " (ngày SH: " + ngaysh.ToString("dd/MM/yyyy") + ")", kysh.MaKySH);
            }
            this.cbKySH.DataSource = dicKySH.ToList();
            // The "all" entry added above keeps this count at one or more.
            if (this.cbKySH.Items.Count > 0)
            {
                this.cbKySH.SelectedIndex = 0;
            }
            cbKySH.Select();
        }

        private void btnInBaoCao_Click(object sender, EventArgs e)
        {

            this.Cursor = Cursors.WaitCursor;
            var frm = new CSDT.Reports.frmBaoCao();
            var mReport = new ReportDocument();
            if (rbPhieuDuSH.Checked)
            {
                mReport.Load(Path.GetDirectoryName(Application.ExecutablePath) + @"\PM5\Reports\rptBBKySH_PhieuDuSH.rpt");
            }
            else
            {
                mReport.Load(Path.GetDirectoryName(Application.ExecutablePath) + @"\PM5\Reports\rptBBKySH_GiayHenTraGPLX.rpt");
            }

            // If the connection fails, the normal cleanup further down is skipped, so the cursor
            // is restored and the report and form are released here before returning.
            if (!rptUtils.ConnectTo(ref mReport, QTHT.Common.GetConnectionString()))
            {
                this.Cursor = Cursors.Default;
                Utils.ShowMessageBox(Utils.MessType.Loi, "Lỗi hệ thống:" + System.Environment.NewLine + "Không kết nối được với CSDL báo cáo");
                mReport.Close();
                mReport.Dispose();
                frm.Dispose();
                return;
            }

            mReport.SetParameterValue("@p_MaKySH", this.cbKySH.SelectedValue.ToString());
            // The text is passed untrimmed, and an empty box sends an empty string.
            mReport.SetParameterValue("@p_SBD", ntxtSoBD.Text);

            frm.crystalReportViewer1.ReportSource = mReport;
            // ShowDialog blocks until the viewer closes, so the report is released only after the
            // user is done with it.
            frm.ShowDialog();
            frm.Dispose();
            mReport.Close();
            mReport.Dispose();

            this.Cursor = Cursors.Default;

        }
    }
}
