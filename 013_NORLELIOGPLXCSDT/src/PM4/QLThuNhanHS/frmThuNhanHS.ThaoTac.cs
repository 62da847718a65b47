/*
 * Event handlers for the applicant-record form (the frmThuNhanHS partial class). Grid selection
 * drives which toolbar buttons are enabled, and paging changes currentPage before re-running
 * TimKiemDSHocVien. Deleting, printing and exporting each send a comma-delimited list of MaDK
 * values to a stored procedure or a Crystal report, using the connection string in strConn. Key-up
 * handlers normalise spacing and casing in two detail text boxes, and value-change handlers copy
 * settings from one pair of controls to their matching pair.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using log4net;
using CrystalDecisions.CrystalReports.Engine;
using FreeImageAPI;
using NORLELIO.GPLX.CaptureImage;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.CSDT.Reports;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHS
{
    public partial class frmThuNhanHS : Form
    {
        /// <summary>
        /// Sets toolbar buttons from the selection count and the form field strMaDK. Delete and
        /// edit are only ever switched on while strMaDK is empty; both print buttons follow the
        /// selection alone. For example, with three rows selected and strMaDK empty, delete and
        /// both prints are enabled and edit is disabled, because edit needs exactly one row.
        /// </summary>
        private void UpdateTSButtons()
        {
            int intSelectedRows = dgvsDSHocVien.SelectedRows.Count;
            if (intSelectedRows == 0)
            {
                tsbtnXoaHS.Enabled = false;
                tsbtnInGiayHen.Enabled = false;
                tsbtnInToKhai.Enabled = false;
            }
            else
            {
                if (string.IsNullOrEmpty(strMaDK))
                {
                    tsbtnXoaHS.Enabled = true;
                }
                tsbtnInGiayHen.Enabled = true;
                tsbtnInToKhai.Enabled = true;
            }
            if (intSelectedRows == 1)
            {
                if (string.IsNullOrEmpty(strMaDK))
                {
                    tsbtnSuaHS.Enabled = true;
                }
            }
            else
            {
                tsbtnSuaHS.Enabled = false;
            }
        }

        private void dgvsDSHocVien_SelectionChanged(object sender, EventArgs e)
        {
            // Runs on every selection change, so the button states always match the current grid
            // selection.
            UpdateTSButtons();
        }

        private void tscboSoBanGhi_Trang_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Resets to page 1 because the old page number may not exist once the page size
            // changes.
            currentPage = 1;
            TimKiemDSHocVien();
        }

        private void tstxtTrang_SelectedIndexChanged(object sender, EventArgs e)
        {
            // int.Parse throws a FormatException if the combo text is not a whole number; nothing
            // here catches it.
            currentPage = int.Parse(tscboTrang.Text);
            TimKiemDSHocVien();
        }

        private void tsbtnFirst_Click(object sender, EventArgs e)
        {
            currentPage = 1;
            TimKiemDSHocVien();
        }

        private void tsbtnPrev_Click(object sender, EventArgs e)
        {
            // Stops at page 1 so currentPage never drops below the first page.
            if (currentPage > 1)
            {
                currentPage--;
                TimKiemDSHocVien();
            }
        }

        private void tsbtnNext_Click(object sender, EventArgs e)
        {
            // sotrang is the upper bound for paging, so Next does nothing on the last page.
            if (currentPage < sotrang)
            {
                currentPage++;
                TimKiemDSHocVien();
            }
        }

        private void tsbtnLast_Click(object sender, EventArgs e)
        {
            currentPage = sotrang;
            TimKiemDSHocVien();
        }

        #region btnNhapMoi_Click
        private void btnNhapMoi_Click(object sender, EventArgs e)
        {
            // Clears the input through NhapMoi first, then moves focus to the name box so typing
            // can start immediately.
            NhapMoi();
            this.txtHoVaTen.Select();
        }
        #endregion

        #region btnXoaGPLXHienCo_Click
        /// <summary>
        /// Removes the selected rows from the existing-licence grid only; no database call is made
        /// here.
        /// </summary>
        private void btnXoaGPLXHienCo_Click(object sender, EventArgs e)
        {
            if (dgvsDSGPLXHienCo.SelectedRows.Count == 0)
            {
                Utils.ShowMessageBox(Utils.MessType.Message, "Bạn cần chọn ít nhất 1 bản ghi trong danh sách GPLX hiện có để xóa");
                return;
            }
            if (MessageBox.Show("Bạn có chắc chắn muốn xóa những bản ghi đã chọn không?", "Xác nhận xóa", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            // Each key is SoGPLX followed directly by HangGPLX and a comma. For example, number
            // 123 with class B2 becomes "123B2,".
            string strGPLX = "";
            foreach (DataGridViewRow theDataGridViewRow in dgvsDSGPLXHienCo.SelectedRows)
            {
                strGPLX = strGPLX + theDataGridViewRow.Cells["SoGPLX"].Value.ToString() + theDataGridViewRow.Cells["HangGPLX"].Value.ToString() + ",";
            }
            // i advances only when a row is kept, because RemoveAt shifts the next row into index
            // i. Incrementing after a removal would skip that row.
            for (int i = 0; i < dgvsDSGPLXHienCo.Rows.Count;)
            {
                if (strGPLX.Contains(dgvsDSGPLXHienCo.Rows[i].Cells["SoGPLX"].Value.ToString() + dgvsDSGPLXHienCo.Rows[i].Cells["HangGPLX"].Value.ToString() + ","))
                {
                    dgvsDSGPLXHienCo.Rows.RemoveAt(i);
                }
                else { i++; }
            }
        }
        #endregion

        #region tsbtnSuaHS_Click
        private void tsbtnSuaHS_Click(object sender, EventArgs e)
        {
            // Editing needs exactly one row; MaDK and SoHoSo from that row are handed to
            // LoadThongTin.
            if (dgvsDSHocVien.SelectedRows.Count == 1)
            {
                string ma_dk = dgvsDSHocVien.SelectedRows[0].Cells["MaDK"].Value.ToString();
                string SoHoSo = dgvsDSHocVien.SelectedRows[0].Cells["SoHoSo"].Value.ToString();
                LoadThongTin(ma_dk, SoHoSo);
            }
        }
        #endregion

        #region tsbtnXoaHS_Click
        private void tsbtnXoaHS_Click(object sender, EventArgs e)
        {
            if (dgvsDSHocVien.SelectedRows.Count == 0)
            {
                Utils.ShowMessageBox(Utils.MessType.Message, "Bạn cần chọn ít nhất 1 Hồ sơ để xóa");
                return;
            }
            if (MessageBox.Show("Bạn có chắc chắn muốn xóa những Hồ sơ này không?", "Xác nhận xóa", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            // This local hides the form field strMaDK used by UpdateTSButtons. The list starts and
            // ends with a comma, so selecting MaDK 5 and 9 sends ",5,9,".
            string strMaDK = ",";
            foreach (DataGridViewRow theDGVRow in dgvsDSHocVien.SelectedRows)
            {
                strMaDK = strMaDK + theDGVRow.Cells["MaDK"].Value.ToString() + ",";
            }
            SqlConnection sqlCon = null;
            try
            {
                Cursor = Cursors.WaitCursor;
                sqlCon = new SqlConnection(strConn);
                sqlCon.Open();
                SqlCommand sqlCom = new SqlCommand("usp_NhanVien_PM4_ThuNhanHS_Xoa", sqlCon);
                sqlCom.CommandType = CommandType.StoredProcedure;
                sqlCom.Parameters.AddWithValue("@p_MaDK", strMaDK);
                sqlCom.ExecuteNonQuery();
                // Reloads the list after the procedure runs, so the deleted records disappear
                // before the success message appears.
                this.TimKiemDSHocVien();
                Utils.ShowMessageBox(Utils.MessType.Information, "Xóa thành công");
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
            }
            finally
            {
                // Runs whether or not the procedure succeeded, so the connection is closed and the
                // cursor restored on errors too.
                if (sqlCon != null && sqlCon.State != ConnectionState.Closed) sqlCon.Close();
                Cursor = Cursors.Default;
            }
        }
        #endregion

        #region tsbtnInToKhai_Click
        /// <summary>
        /// Builds the declaration report from either the record open in the form (when txtMaDK has
        /// text) or the grid selection. The rows are filled locally, so photos can be embedded
        /// before the report binds.
        /// </summary>
        private void tsbtnInToKhai_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtMaDK.Text) && dgvsDSHocVien.SelectedRows.Count == 0)
            {
                Utils.ShowMessageBox(Utils.MessType.Message, "Bạn cần chọn ít nhất 1 Học viên để in giấy hẹn dự Khai giảng");
                return;
            }
            try
            {
                Cursor = Cursors.WaitCursor;
                string strMaDK = ",";
                if (string.IsNullOrEmpty(txtMaDK.Text))
                {
                    foreach (DataGridViewRow theDGVRow in dgvsDSHocVien.SelectedRows)
                    {
                        // MaDK and SoHoSo are joined with no separator. For example, MaDK "12"
                        // with SoHoSo "3" adds "123,", so the list becomes ",123,".
                        strMaDK = strMaDK + theDGVRow.Cells["MaDK"].Value.ToString() + theDGVRow.Cells["SoHoSo"].Value.ToString() + ",";
                    }
                }
                else
                {
                    // The open record also needs a SoHoSo. This return is inside the try block, so
                    // finally still restores the cursor.
                    if (string.IsNullOrEmpty(ntxtSoHoSo.Text))
                    {
                        Utils.ShowMessageBox(Utils.MessType.Message, "Số Hồ sơ trống");
                        ntxtSoHoSo.Select();
                        return;
                    }
                    strMaDK = strMaDK + this.txtMaDK.Text + this.ntxtSoHoSo.Text + ",";
                }
                frmBaoCao frmBaoCao = new frmBaoCao();
                frmBaoCao.Text = "In tờ khai";
                ReportDocument rptInGiayTrungTuyen = new ReportDocument();
                rptInGiayTrungTuyen.Load(Application.StartupPath + @"\PM4\Reports\rptInToKhai.rpt");
                DataSet theds = new DataSet();
                Reports.dts_GiayHenTableAdapters.usp_rpt_PM4_InToKhaiTableAdapter theda = new Reports.dts_GiayHenTableAdapters.usp_rpt_PM4_InToKhaiTableAdapter();
                // The table adapter is pointed at strConn before Fill, so the data comes from the
                // same database as the rest of the form.
                theda.Connection.ConnectionString = strConn;
                Reports.dts_GiayHen.usp_rpt_PM4_InToKhaiDataTable theDT = new Reports.dts_GiayHen.usp_rpt_PM4_InToKhaiDataTable();
                theda.Fill(theDT, strMaDK);
                if (theDT.Count > 0)
                {
                    foreach (Reports.dts_GiayHen.usp_rpt_PM4_InToKhaiRow theRow in theDT)
                    {
                        try
                        {
                            // Loads each photo through FreeImage, re-encodes it as JPEG and stores
                            // the bytes in ImageStream for the report. A failure on one file is
                            // swallowed and leaves that row without an image, so printing
                            // continues.
                            if (!string.IsNullOrEmpty(theRow.DuongDanAnh))
                            {
                                FreeImageBitmap img = FreeImageBitmap.FromFile(theRow.DuongDanAnh);
                                MemoryStream ms = new MemoryStream();
                                img.Save(ms, FREE_IMAGE_FORMAT.FIF_JPEG);
                                theRow.ImageStream = ms.ToArray();
                            }
                        }
                        catch (Exception)
                        { }
                    }
                }
                // The filled table is wrapped in a DataSet because SetDataSource is given the
                // whole set.
                theds.Tables.Add(theDT);
                rptInGiayTrungTuyen.SetDataSource(theds);
                frmBaoCao.crystalReportViewer1.ReportSource = rptInGiayTrungTuyen;
                frmBaoCao.ShowDialog();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
        #endregion

        #region tsbtnInGiayHen_Click
        /// <summary>
        /// Unlike the declaration report, this report queries the database itself. It needs its
        /// connection set first and receives only the MaDK list as a parameter.
        /// </summary>
        private void tsbtnInGiayHen_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtMaDK.Text) && dgvsDSHocVien.SelectedRows.Count == 0)
            {
                Utils.ShowMessageBox(Utils.MessType.Message, "Bạn cần chọn ít nhất 1 Học viên để in giấy hẹn dự Khai giảng");
                return;
            }
            try
            {
                Cursor = Cursors.WaitCursor;
                frmBaoCao frmBaoCao = new frmBaoCao();
                frmBaoCao.Text = "Giấy hẹn dự khai giảng";
                ReportDocument rptInGiayTrungTuyen = new ReportDocument();
                rptInGiayTrungTuyen.Load(Application.StartupPath + @"\PM4\Reports\rptGiayHenKG.rpt");
                //Set connect string
                if (!rptUtils.SetReportConnection(ref rptInGiayTrungTuyen, strConn))
                {
                    Utils.ShowMessageBox(Utils.MessType.Error, "Không kết nối được CSDL báo cáo");
                    return;
                }
                string strMaDK = ",";
                if (string.IsNullOrEmpty(txtMaDK.Text))
                {
                    foreach (DataGridViewRow theDGVRow in dgvsDSHocVien.SelectedRows)
                    {
                        // Entries here carry MaDK alone, without SoHoSo, giving for example
                        // ",5,9,".
                        strMaDK = strMaDK + theDGVRow.Cells["MaDK"].Value.ToString() + ",";
                    }
                }
                else
                {
                    strMaDK = strMaDK + this.txtMaDK.Text + ",";
                }
                rptInGiayTrungTuyen.SetParameterValue("@p_MaDK", strMaDK);

                frmBaoCao.crystalReportViewer1.ReportSource = rptInGiayTrungTuyen;
                frmBaoCao.ShowDialog();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
        #endregion

        #region txtTT_ChiTiet_KeyUp
        private void txtTT_ChiTiet_KeyUp(object sender, KeyEventArgs e)
        {
            // The caret position is saved first because assigning Text below moves the caret.
            int SelectionStartIndex = txtTT_ChiTiet.SelectionStart;
            string strTT_ChiTiet = txtTT_ChiTiet.Text;
            int Backspace = 0;
            // Counts the leading spaces and removes them; an all-space entry becomes empty.
            while (Backspace < strTT_ChiTiet.Length && strTT_ChiTiet.Substring(Backspace, 1).Equals(" "))
            {
                Backspace++;
            }
            strTT_ChiTiet = strTT_ChiTiet.Remove(0, Backspace);
            // Replace works on non-overlapping pairs, so one pass is not enough. Four spaces
            // become two, and the next pass makes one. The loop repeats until no double space
            // remains.
            while (strTT_ChiTiet.Contains("  "))
            {
                strTT_ChiTiet = strTT_ChiTiet.Replace("  ", " ");
            }
            System.Globalization.CultureInfo cultureinfo = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Globalization.TextInfo textinfo = cultureinfo.TextInfo;
            // Title-cases the words using the current thread culture's rules. This runs on every
            // key release, so the text is rewritten as the user types.
            txtTT_ChiTiet.Text = textinfo.ToTitleCase(strTT_ChiTiet);
            txtTT_ChiTiet.SelectionStart = SelectionStartIndex;
            // Mirrors the cleaned text into txtCT_ChiTiet, so that box follows this one. Editing
            // txtCT_ChiTiet does not copy back.
            txtCT_ChiTiet.Text = txtTT_ChiTiet.Text;
        }
        #endregion

        #region btnXemGPLXHC_Click
        /// <summary>
        /// Copies the first selected existing-licence row into the edit fields.
        /// </summary>
        private void btnXemGPLXHC_Click(object sender, EventArgs e)
        {
            if (dgvsDSGPLXHienCo.SelectedRows.Count == 0)
            {
                Utils.ShowMessageBox(Utils.MessType.Message, "Bạn phải chọn ít nhất 1 GPLX hiện có trong danh sách để xem");
                return;
            }
            DataGridViewRow theDGVRow = dgvsDSGPLXHienCo.SelectedRows[0];
            try
            {
                txtSoGPLXHienCo.Text = theDGVRow.Cells["SoGPLX"].Value.ToString();
                cboHangGPLXHienCo.SelectedValue = theDGVRow.Cells["HangGPLX"].Value.ToString();
                // The three dates are parsed from the cells' text; a parse failure jumps to the
                // empty catch and leaves the remaining fields unchanged.
                dtpNgayTrungTuyen.Value = DateTime.Parse(theDGVRow.Cells["NgayTT"].Value.ToString());
                dtpNgayCap.Value = DateTime.Parse(theDGVRow.Cells["NgayCap"].Value.ToString());
                dtpNgayHetHan.Value = DateTime.Parse(theDGVRow.Cells["NgayHH"].Value.ToString());
                // Finds the issuing-unit row by comparing each MaDV in the control's DataTable
                // with the row's MaDVCap. The value is set to the matching DataRow, and the first
                // match wins.
                DataTable theDT = (DataTable)atxtDonViCapGPLXHienCo.DataSource;
                foreach (DataRow theDR in theDT.Rows)
                {
                    if (theDR["MaDV"].ToString().Equals(theDGVRow.Cells["MaDVCap"].Value.ToString()))
                    {
                        atxtDonViCapGPLXHienCo.Value = theDR;
                        break;
                    }
                }
                cboNoiCapGPLXHienCo.SelectedValue = theDGVRow.Cells["MaNoiCap"].Value.ToString();
            }
            catch { }
        }
        #endregion

        #region txtCT_ChiTiet_KeyUp
        /// <summary>
        /// Applies the same cleanup as the key-up handler for txtTT_ChiTiet: leading spaces
        /// removed, double spaces collapsed, words title-cased, caret restored. It does not mirror
        /// text into another box.
        /// </summary>
        private void txtCT_ChiTiet_KeyUp(object sender, KeyEventArgs e)
        {
            int SelectionStartIndex = txtCT_ChiTiet.SelectionStart;
            string strCT_ChiTiet = txtCT_ChiTiet.Text;
            int Backspace = 0;
            while (Backspace < strCT_ChiTiet.Length && strCT_ChiTiet.Substring(Backspace, 1).Equals(" "))
            {
                Backspace++;
            }
            strCT_ChiTiet = strCT_ChiTiet.Remove(0, Backspace);
            while (strCT_ChiTiet.Contains("  "))
            {
                strCT_ChiTiet = strCT_ChiTiet.Replace("  ", " ");
            }
            System.Globalization.CultureInfo cultureinfo = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Globalization.TextInfo textinfo = cultureinfo.TextInfo;
            txtCT_ChiTiet.Text = textinfo.ToTitleCase(strCT_ChiTiet);
            txtCT_ChiTiet.SelectionStart = SelectionStartIndex;
        }
        #endregion

        #region cboHangGPLX_SelectedIndexChanged
        private void cboHangGPLX_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads the LoadDMHangDT data each time the HangGPLX selection changes.
            LoadDMHangDT();
        }
        #endregion

        #region tsbtnExportExcel_Click
        private void tsbtnExportExcel_Click(object sender, EventArgs e)
        {
            // Fetches the rows for the course selected in cboKhoaHoc and shows them in a modal
            // export dialog.
            SqlConnection sqlCon = null;
            try
            {
                Cursor = Cursors.WaitCursor;
                sqlCon = new SqlConnection(strConn);
                sqlCon.Open();
                SqlCommand sqlCom = new SqlCommand("usp_NhanVien_PM4_ThuNhanHS_ExportExcel", sqlCon);
                sqlCom.CommandType = CommandType.StoredProcedure;
                // If no course is selected, SelectedValue is null and ToString throws; the catch
                // below shows that as a system error.
                sqlCom.Parameters.AddWithValue("@p_MaKH", this.cboKhoaHoc.SelectedValue.ToString());
                SqlDataAdapter sqlDat = new SqlDataAdapter(sqlCom);
                DataTable dt = new DataTable();
                sqlDat.Fill(dt);
                // A bare form is built here at runtime to host xlsExportUC, and AutoSize makes it
                // fit the control.
                Form frmExportExcel = new Form();
                frmExportExcel.Text = "Kết xuất danh sách Hồ sơ ra Excel";
                frmExportExcel.ShowIcon = false;
                frmExportExcel.AutoSize = true;
                frmExportExcel.Controls.Add(new COMMON.xlsExportUC(dt, true));
                frmExportExcel.ShowDialog();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
            }
            finally
            {
                if (sqlCon != null && sqlCon.State != ConnectionState.Closed) sqlCon.Close();
                Cursor = Cursors.Default;
            }
        }
        #endregion

        #region atxtTT_HC_ValueChanged
        private void atxtTT_HC_ValueChanged(object sender, EventArgs e)
        {
            // The CT control is given the same data source and display/value members first, so the
            // value assigned next can be resolved against the same rows.
            this.atxtCT_HC.DataSource = this.atxtTT_HC.DataSource;
            this.atxtCT_HC.DisplayMember = this.atxtTT_HC.DisplayMember;
            this.atxtCT_HC.ValueMember = this.atxtTT_HC.ValueMember;
            // When the TT value is null, only the binding settings are copied and the CT value is
            // left unchanged.
            if (this.atxtTT_HC.Value != null)
            {
                this.atxtCT_HC.Value = this.atxtTT_HC.Value;
                this.atxtCT_HC.Text = this.atxtTT_HC.Text;
            }
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose call, not during
            // finalisation; the base form then releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
