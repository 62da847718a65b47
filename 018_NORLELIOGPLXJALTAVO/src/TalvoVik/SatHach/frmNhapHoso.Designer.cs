using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Xml.Linq;

using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.CSDT;
using NORLELIO.GPLX.XML;
using NORLELIO.GPLX.Controls;

namespace NORLELIO.GPLX.JALTAVO.TalvoVik.SatHach
{
    partial class frmNhapHoso
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Ham xu ly
        private void txtTT_ChiTiet_KeyUp(object sender, KeyEventArgs e) {
            int start = txtTT_ChiTiet.SelectionStart;
            string strToUpper = txtTT_ChiTiet.Text;

            int count = 0;
            while (count < strToUpper.Length && strToUpper.Substring(count, 1).Equals(" ")) { count++; }
            strToUpper = strToUpper.Remove(0, count);
            while (strToUpper.Contains("  ")) { strToUpper = strToUpper.Replace("  ", " "); }

            System.Globalization.CultureInfo myCIintl = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Globalization.TextInfo textInfo = myCIintl.TextInfo;
            txtTT_ChiTiet.Text = textInfo.ToTitleCase(strToUpper);
            txtTT_ChiTiet.SelectionStart = start;

            txtCT_ChiTiet.Text = txtTT_ChiTiet.Text;
        }

        private void btnXemGPLXHC_Click(object sender, EventArgs e) {
            if (dgvsDSGPLXHienCo.SelectedRows.Count == 0) {
                Utils.ShowMessageBox(Utils.MessType.Warning, "Bạn phải chọn ít nhất 1 GPLX hiện có trong danh sách để xem");
                return;
            }
            DataGridViewRow row = dgvsDSGPLXHienCo.SelectedRows[0];
            try {
                txtSoGPLXHienCo.Text = row.Cells["SoGPLX"].Value.ToString();
                cboHangGPLXHienCo.SelectedValue = row.Cells["HangGPLX"].Value.ToString();
                dtpNgayTrungTuyen.Value = DateTime.Parse(row.Cells["NgayTT"].Value.ToString());
                dtpNgayCap.Value = DateTime.Parse(row.Cells["NgayCap"].Value.ToString());
                dtpNgayHetHan.Value = DateTime.Parse(row.Cells["NgayHH"].Value.ToString());

                DataTable dt = (DataTable)atxtDonViCapGPLXHienCo.DataSource;
                foreach (DataRow DR in dt.Rows) {
                    if (DR["MaDV"].ToString().Equals(row.Cells["MaDVCap"].Value.ToString())) {
                        atxtDonViCapGPLXHienCo.Value = DR; break;
                    }
                }
                cboNoiCapGPLXHienCo.SelectedValue = row.Cells["MaNoiCap"].Value.ToString();
            } catch { }
        }

        private void btnChonHC_TT_Click(object sender, EventArgs e) {
            frmPopupDVHC map = new frmPopupDVHC();
            map.ShowDialog();

            if (string.IsNullOrEmpty(map.strMaDVHC) == false) {
                atxtTT_HC.Text = map.strMaDVHC;
                LoadDataToAtxt(ref atxtTT_HC);
                atxtTT_HC.Value = ((DataTable)atxtTT_HC.DataSource).Rows[0];
                atxtCT_HC.Value = atxtTT_HC.Value;
            }
        }
        private void btnChonHC_CT_Click(object sender, EventArgs e) {
            frmPopupDVHC map = new frmPopupDVHC();
            map.ShowDialog();

            if (string.IsNullOrEmpty(map.strMaDVHC) == false) {
                atxtCT_HC.Text = map.strMaDVHC;
                LoadDataToAtxt(ref atxtCT_HC);
                atxtCT_HC.Value = ((DataTable)atxtCT_HC.DataSource).Rows[0]; ;
            }
        }
        private void txtCT_ChiTiet_KeyUp(object sender, KeyEventArgs e) {
            int start = txtCT_ChiTiet.SelectionStart;
            string strToUpper = txtCT_ChiTiet.Text;

            int count = 0;
            while (count < strToUpper.Length && strToUpper.Substring(count, 1).Equals(" ")) { count++; }
            strToUpper = strToUpper.Remove(0, count);
            while (strToUpper.Contains("  ")) { strToUpper = strToUpper.Replace("  ", " "); }

            System.Globalization.CultureInfo myCIintl = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Globalization.TextInfo textInfo = myCIintl.TextInfo;
            txtCT_ChiTiet.Text = textInfo.ToTitleCase(strToUpper);
            txtCT_ChiTiet.SelectionStart = start;
        }

        private void cboHangGPLX_SelectedIndexChanged(object sender, EventArgs e) {
            LoadDMHangDT();
        }
        #endregion

        #region Excel

        private void tsbtnExportExcel_Click(object sender, EventArgs e) {
            SqlConnection cnn = null;
            try {
                this.Cursor = Cursors.WaitCursor;
                cnn = new SqlConnection(strConn);
                cnn.Open();
                string strSQL = string.Empty;


                strSQL = "usp_DevUser_PM4_ThuNhanHS_ExportExcel";

                SqlCommand cmd = new SqlCommand(strSQL, cnn);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@p_MaKH", cboKySatHach.SelectedValue.ToString());
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                adp.Fill(dt);

                Form frm = new Form();
                frm.Text = "Kết xuất danh sách Hồ sơ ra Excel";
                frm.ShowIcon = false;
                frm.AutoSize = true;
                frm.Controls.Add(new xlsExportUC(dt, true));
                frm.ShowDialog();
            } catch (Exception ex) {
                Utils.ShowMessageBox(Utils.MessType.Error, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
            } finally {
                if (cnn != null && cnn.State != ConnectionState.Closed) { cnn.Close(); }
                this.Cursor = Cursors.Default;
            }
        }

        private void btnClose_Click(object sender, EventArgs e) {
            Close();
        }
        #endregion

    }
}
