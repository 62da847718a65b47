/*
 * Reads a date range and four trimmed text fields, rejects a start date later than the end date,
 * then joins the values into one semicolon-separated string and opens frmBaoCao modally with the
 * "PHANPHOI" key and that string.
 */
using System;
using System.Windows.Forms;
using NORLELIO.GPLX.DM;
using NORLELIO.GPLX.COMMON;

namespace NORLELIO.GPLX.JALTAVO.PM6.Reports
{
    public partial class uc_TELVIREX_TinhHinhPhanPhoi : UserControl
    {
        public uc_TELVIREX_TinhHinhPhanPhoi()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Cmd In Tinh Hinh Phan Phoi
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdTinhTrangPhanPhoi_Click(object sender, EventArgs e)
        {
            try
            {
                String strKetQua = "";

                string strNgayLapFrom = dtpNgayFrom.GetText(); ;
                string strNgayLapTo = dtpNgayTo.GetText();
                string strNguoiBanGiao = txtNguoiBanGiao.Text.Trim();
                string strNguoiNhan = txtNguoiNhan.Text.Trim();
                string strNguoiLap = txtNguoiLap.Text.Trim();
                string strNguoiKy = txtNguoiKy.Text.Trim();

                // Compares the pickers' Value properties rather than their GetText strings; equal
                // dates pass.
                if (DateTime.Compare(dtpNgayFrom.Value, dtpNgayTo.Value) > 0)
                {
                    MessageBox.Show("Từ ngày không được lớn hơn đến ngày! ", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }


                // Field order is fixed and each value ends with ";", so a blank text box keeps its
                // slot, e.g. an empty txtNguoiNhan gives "f;t;b;;l;k;".
                strKetQua = strNgayLapFrom + ";" + strNgayLapTo + ";" + strNguoiBanGiao + ";" + strNguoiNhan + ";" + strNguoiLap + ";" + strNguoiKy + ";";

                frmBaoCao frmBaoCao = new frmBaoCao("PHANPHOI", strKetQua);
                frmBaoCao.ShowDialog();
            }
            catch (Exception ex)
            {
                // Any exception thrown while reading the inputs or showing the report is shown
                // through Utils instead of propagating.
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

   

    }
}
