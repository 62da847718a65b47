/*
 * Event handlers of the hồ sơ intake form: they print appointment slips and declaration forms
 * through Crystal Reports, export the current search to a spreadsheet, fill administrative-unit
 * pickers and tidy typed text. Printing reads either the typed MaDK box or the grid's selected
 * rows. It picks a .rpt layout from whether the code begins with "01", then from the trích ngang
 * code or the hồ sơ type, and shows the result in a modal frmBaoCao. The export sends the type,
 * grade and receipt-date filters to NguoiLX_HoSoBO.SearchExcelThuNhan and maps each result into a
 * fixed 31-column DataTable with dd/MM/yyyy dates, which xlsExportUC then receives. The type and
 * grade combos reload data through bindHS_GT and loadDSHocVien when a key is released or the
 * drop-down closes, and the type also presets chkSHLyThuyet and chkSHThucHanh.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using LORMETEC.GPLX.DAL.Common;
using NORLELIO.GPLX.BO.JALTAVO;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.CSDT.PM4.Reports;
using NORLELIO.GPLX.CSDT.Reports;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.QTHT;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER10 {
    public partial class frmThuNhanHSSo : Form {
        /// <summary>
        /// Prints an appointment slip for the typed MaDK or for every selected grid row. A hồ sơ
        /// type must be chosen even on the "01" path, which does not otherwise read it. With no
        /// typed MaDK and no selected row, nothing is printed. When a MaDK is typed, the selected
        /// rows are ignored on both paths.
        /// </summary>
        private void tsbtnInGiayHen_Click(object sender, EventArgs e) {
            if (cboLoaiHS.SelectedValue == null) {
                Utils.ShowMessageBox(Utils.MessType.Warning, "Chưa chọn loại hồ sơ");
                cboLoaiHS.Select();
                return;
            }
            if (string.IsNullOrEmpty(txtMaDK.Text) && dgvsHoSo.SelectedRows.Count == 0) {
                Utils.ShowMessageBox(Utils.MessType.Warning, "Bạn cần chọn ít nhất 1 Học viên để in giấy hẹn");
                return;
            }
            try {
                Cursor = Cursors.WaitCursor;
                frmBaoCao frm = new frmBaoCao();
                ReportDocument reportDoc = new ReportDocument();
                // The layout family is chosen from the typed MaDK, or else from the first selected
                // row.
                string MaDK1 = string.IsNullOrEmpty(txtMaDK.Text) ? dgvsHoSo.SelectedRows[0].Cells["MaDK"].Value.ToString() : txtMaDK.Text;
                // Codes beginning with "01" take the Hà Nội layouts, and those layouts receive one
                // MaDK only, never a list.
                if (MaDK1.StartsWith("01")) {
                    //Báo cáo Hà Nội
                    string strRpt = @"\PM4\Reports\rptInToKhai.rpt";
                    string strMaTrichNgang = TrichNgangBO.GetMaTrichNgang(MaDK1);
                    // The trích ngang code from TrichNgangBO picks the layout: Q and D share one
                    // file, T and X each have their own, and any other code keeps rptInToKhai.rpt
                    // as set above.
                    switch (strMaTrichNgang) {
                        case "Q":
                            strRpt = @"\PM4\Reports\TalvoVik\rpt_HN_PhieuHenTra_QD.rpt";
                            break;
                        case "D":
                            strRpt = @"\PM4\Reports\TalvoVik\rpt_HN_PhieuHenTra_QD.rpt";
                            break;
                        case "T":
                            strRpt = @"\PM4\Reports\TalvoVik\rpt_HN_PhieuHenTra_T.rpt";
                            break;
                        case "X":
                            strRpt = @"\PM4\Reports\TalvoVik\rpt_HN_PhiêuHnTra_X.rpt";
                            break;
                    }
                    frm.Text = @"In phiếu hẹn trả";
                    reportDoc.Load(Application.StartupPath + strRpt);
                    rptUtils.SetReportConnection(ref reportDoc, QTHT.Common.GetConnectionString());
                    // The Hà Nội layouts take the bare MaDK under the lowercase parameter name
                    // @p_madk, unlike the comma-wrapped @p_MaDK list used by the other path.
                    reportDoc.SetParameterValue("@p_madk", MaDK1);
                }
                else {
                    // The type id is wrapped in commas before the search so that only whole ids
                    // match. For example, type "1" looks for ",1,", is not found inside ",11,",
                    // and gets the return-slip layout, while "11" gets the test-appointment
                    // layout.
                    if (",4,5,8,9,10,11,".Contains("," + cboLoaiHS.SelectedValue.ToString() + ",")) {
                        reportDoc.Load(Application.StartupPath + @"\PM4\Reports\rptGiayHenSH.rpt");
                        frm.Text = @"Giấy hẹn dự sát hạch";
                    }
                    else {
                        reportDoc.Load(Application.StartupPath + @"\PM4\Reports\rptGiayHenTra.rpt");
                        frm.Text = @"Giấy hẹn trả GPLX";
                    }
                    // If the report connection cannot be set, an error is shown and the viewer
                    // never opens. The finally block still restores the cursor.
                    if (!rptUtils.SetReportConnection(ref reportDoc, QTHT.Common.GetConnectionString())) {
                        Utils.ShowMessageBox(Utils.MessType.Error,
                                             "Lỗi hệ thống:" + Environment.NewLine +
                                             "Không kết nối được với CSDL báo cáo");
                        return;
                    }
                    // Builds a comma-wrapped code list: selected rows "A1" and "A2" give
                    // ",A1,A2,", and a typed "A1" gives ",A1,". The leading and trailing commas
                    // let each code be matched as a whole item.
                    string str = ",";
                    if (string.IsNullOrEmpty(txtMaDK.Text)) {
                        foreach (DataGridViewRow dr in dgvsHoSo.SelectedRows) {
                            str = str + dr.Cells["MaDK"].Value.ToString() + ",";
                        }
                    }
                    else {
                        str = str + txtMaDK.Text + ",";
                    }
                    reportDoc.SetParameterValue("@p_MaDK", str);
                }
                // Both branches end here: the same viewer shows whichever report was loaded, and
                // the handler waits until the dialog is closed.
                frm.crystalReportViewer1.ReportSource = reportDoc;
                frm.ShowDialog();
            }
            catch (Exception ex) {
                // Any load, parameter or data error is reported with the full exception text
                // rather than only its message.
                Utils.ShowMessageBox(Utils.MessType.Error, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
            }
            finally {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Prints the declaration form for the typed record or the selected rows. Non-Hà Nội
        /// records are bound to a data set filled in code, with portrait images attached per row.
        /// </summary>
        private void tsbtnInToKhai_Click(object sender, EventArgs e) {
            if (string.IsNullOrEmpty(txtMaDK.Text) && dgvsHoSo.SelectedRows.Count == 0) {
                Utils.ShowMessageBox(Utils.MessType.Warning, "Bạn cần chọn ít nhất 1 Học viên để in Tờ khai");
                return;
            }
            try {
                Cursor = Cursors.WaitCursor;
                // Each item joins MaDK directly to SoHoSo with no separator between them, and
                // commas only between records. For example, MaDK "AB" with SoHoSo "12" gives
                // ",AB12,", and a typed MaDK is paired with txtSoHS.
                string listmadk = ",";
                if (string.IsNullOrEmpty(txtMaDK.Text)) {
                    foreach (DataGridViewRow dr in dgvsHoSo.SelectedRows) {
                        listmadk = listmadk + dr.Cells["MaDK"].Value.ToString() + dr.Cells["SoHoSo"].Value.ToString() + ",";
                    }
                }
                else {
                    listmadk = listmadk + txtMaDK.Text + txtSoHS.Text + ",";
                }
                frmBaoCao frm = new frmBaoCao();
                frm.Text = @"In tờ khai";
                ReportDocument reportDoc = new ReportDocument();
                string strRpt = @"\PM4\Reports\rptInToKhai.rpt";
                // The Hà Nội test reads the typed txtMaDK, or else the first selected row.
                string strMaDK = string.IsNullOrEmpty(txtMaDK.Text) ? dgvsHoSo.SelectedRows[0].Cells["MaDK"].Value.ToString() : txtMaDK.Text;
                // For a Hà Nội code, listmadk is replaced by that single MaDK, so the list built
                // above is discarded and no SoHoSo is sent.
                if (strMaDK.StartsWith("01")) {
                    //In báo cáo Hà Nội.
                    listmadk = strMaDK;
                    // Same layout choice as the appointment slip: Q and D share a file, T and X
                    // have their own, and other codes keep rptInToKhai.rpt.
                    string strMaTrichNgang = TrichNgangBO.GetMaTrichNgang(listmadk);
                    switch (strMaTrichNgang) {
                        case "Q":
                            strRpt = @"\PM4\Reports\TalvoVik\rpt_HN_PhieuHenTra_QD.rpt";
                            break;
                        case "D":
                            strRpt = @"\PM4\Reports\TalvoVik\rpt_HN_PhieuHenTra_QD.rpt";
                            break;
                        case "T":
                            strRpt = @"\PM4\Reports\TalvoVik\rpt_HN_PhieuHenTra_T.rpt";
                            break;
                        case "X":
                            strRpt = @"\PM4\Reports\TalvoVik\rpt_HN_PhiêuHnTra_X.rpt";
                            break;
                    }
                    reportDoc.Load(Application.StartupPath + strRpt);
                    // Both paths of this handler use the form's _dbConnectionString for data
                    // access.
                    rptUtils.SetReportConnection(ref reportDoc, _dbConnectionString);
                    reportDoc.SetParameterValue("@p_madk", listmadk);
                }
                // This test separates the two paths. A non-Hà Nội list always begins with a comma,
                // so it passes. A Hà Nội listmadk now begins with "01", so it skips the data-set
                // filling and the report keeps only the connection and parameter set above.
                if (!listmadk.StartsWith("01")) {
                    // Here strRpt is still rptInToKhai.rpt. Its data comes from the table filled
                    // below, not from a connection set on the report.
                    reportDoc.Load(Application.StartupPath + strRpt);
                    DataSet ds = new DataSet();
                    dts_GiayHenTableAdapters.usp_rpt_PM4_InToKhaiTableAdapter adapter =
                        new dts_GiayHenTableAdapters.usp_rpt_PM4_InToKhaiTableAdapter();
                    adapter.Connection.ConnectionString = _dbConnectionString;
                    dts_GiayHen.usp_rpt_PM4_InToKhaiDataTable tbl = new dts_GiayHen.usp_rpt_PM4_InToKhaiDataTable();
                    // The comma-wrapped MaDK+SoHoSo list is the adapter's only argument, and tbl
                    // receives whatever rows it returns.
                    adapter.Fill(tbl, listmadk);
                    if (tbl.Count > 0) {
                        foreach (dts_GiayHen.usp_rpt_PM4_InToKhaiRow row in tbl) {
                            // A failure while loading one photo is swallowed, so that row prints
                            // without an image and the remaining rows still get theirs.
                            try {
                                // Each row's portrait ends up as JPEG bytes in ImageStream. A
                                // DuongDanAnh that exists as a file is read directly through
                                // FreeImage. Any other value is passed to
                                // AnhChanDungBO.GET_StringAnhCDFromXMLFile, which returns a base64
                                // image. An empty path leaves the row without an image.
                                if (!string.IsNullOrEmpty(row.DuongDanAnh)) {
                                    //Lay duong dan file du lieu anh
                                    if (File.Exists(row.DuongDanAnh)) {
                                        //Describle Image
                                        FreeImageAPI.FreeImageBitmap fbm =
                                            FreeImageAPI.FreeImageBitmap.FromFile(row.DuongDanAnh);
                                        MemoryStream memStream = new MemoryStream();
                                        fbm.Save(memStream, FreeImageAPI.FREE_IMAGE_FORMAT.FIF_JPEG);
                                        row.ImageStream = memStream.ToArray();
                                    }
                                    else {
                                        string src = AnhChanDungBO.GET_StringAnhCDFromXMLFile(row.DuongDanAnh);
                                        if (!string.IsNullOrEmpty(src)) {
                                            // When the XML reader returns "-1", a warning is shown
                                            // for that row and it gets no image. An empty result
                                            // skips the row silently.
                                            if (!"-1".Equals(src)) {
                                                byte[] bResult = Convert.FromBase64String(src);
                                                // The decoded bytes go through
                                                // FreeImageLib.jp2ToBitmap and are then re-encoded
                                                // as JPEG, the same format the file branch produces.
                                                System.Drawing.Image img = FreeImageLib.jp2ToBitmap(bResult);
                                                using (MemoryStream memStream = new MemoryStream()) {
                                                    img.Save(memStream, System.Drawing.Imaging.ImageFormat.Jpeg);
                                                    // MemoryStream.ToArray still returns the written
                                                    // bytes after Close, so the JPEG data survives the
                                                    // Close call.
                                                    memStream.Close();
                                                    row.ImageStream = memStream.ToArray();
                                                }
                                            }
                                            else {
                                                Utils.ShowMessageBox(Utils.MessType.Warning,
                                                                     "Ảnh chân dung đã bị thay đổi trái phép ngoài chương trình!");
                                            }
                                        }
                                    }
                                }
                            }
                            catch { }
                        }
                    }
                    // The filled table, with its image bytes, becomes the report's only data
                    // source. With no rows, the report is still shown, empty.
                    ds.Tables.Add(tbl);
                    reportDoc.SetDataSource(ds);
                }
                frm.crystalReportViewer1.ReportSource = reportDoc;
                frm.ShowDialog();
            }
            catch (Exception ex) {
                Utils.ShowMessageBox(Utils.MessType.Error, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
            }
            finally {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the unit popup and, if a code comes back, searches units by that code and its
        /// strMaDVQL. atxMaNoiTT is filled with the first match, and atxMaNoiCT is given the same
        /// list and value. Leaving the popup without a code, or a search with no result, changes
        /// nothing. Exceptions are ignored without a message.
        /// </summary>
        private void btnChonHC_TT_Click(object sender, EventArgs e) {
            try {
                frmPopupDVHC frm = new frmPopupDVHC();
                frm.ShowDialog();
                if (!string.IsNullOrEmpty(frm.strMaDVHC)) {
                    IList<DM_DVHCEntity> lstDuong =
                        NORLELIO.GPLX.BO.VPDK.DM_DVHCBO.Search_AuTo_TenDVHC(frm.strMaDVHC,frm.strMaDVQL);
                    if (lstDuong.Count > 0) {
                        atxMaNoiTT.DataSource = lstDuong;
                        atxMaNoiTT.DisplayMember = "TenDvhc";
                        atxMaNoiTT.ValueMember = "MaDvhc";
                        atxMaNoiTT.Value = lstDuong[0];
                        atxMaNoiTT.Text = lstDuong[0].TenDvhc;
                        atxMaNoiCT.Text = atxMaNoiTT.Text;
                        atxMaNoiCT.DataSource = lstDuong;
                        atxMaNoiCT.DisplayMember = "TenDvhc";
                        atxMaNoiCT.ValueMember = "MaDvhc";
                        // atxMaNoiCT takes atxMaNoiTT's value, which is lstDuong[0], so both boxes
                        // start on the same unit.
                        atxMaNoiCT.Value = (DM_DVHCEntity) atxMaNoiTT.Value;
                        atxMaNoiCT.Text = lstDuong[0].TenDvhc;
                    }
                }
            }
            catch {
            }
        }

        /// <summary>
        /// Same pick and search as btnChonHC_TT_Click, but only atxMaNoiCT is filled, and
        /// atxMaNoiTT keeps its value.
        /// </summary>
        private void btnChonHC_CT_Click(object sender, EventArgs e) {
            try {
                frmPopupDVHC frm = new frmPopupDVHC();
                frm.ShowDialog();
                if (!string.IsNullOrEmpty(frm.strMaDVHC)) {
                    IList<DM_DVHCEntity> lstDuong =
                        NORLELIO.GPLX.BO.VPDK.DM_DVHCBO.Search_AuTo_TenDVHC(frm.strMaDVHC,frm.strMaDVQL);
                    if (lstDuong.Count > 0) {
                        atxMaNoiCT.DataSource = lstDuong;
                        atxMaNoiCT.DisplayMember = "TenDvhc";
                        atxMaNoiCT.ValueMember = "MaDvhc";
                        atxMaNoiCT.Value = lstDuong[0];
                        atxMaNoiCT.Text = lstDuong[0].TenDvhc;
                    }
                }
            }
            catch {
            }
        }

        /// <summary>
        /// Takes '|'-separated dates and returns them in the same order with each part reordered.
        /// Every non-empty part must hold at least 8 characters. An empty part, such as the one
        /// produced from an empty or "|" input, stays empty.
        /// </summary>
        private string ConvertStrNgayGPLXHC(string strNgay) {
            string strResult = string.Empty;
            strNgay = strNgay == "|" ? "" : strNgay;
            string[] lstNgay = strNgay.Split('|');
            if (lstNgay.Length != 0) {
                for (int i = 0; i < lstNgay.Length; i++) {
                    if (string.IsNullOrEmpty(lstNgay[i])) {
                        strResult = strResult + "|";
                        continue;
                    }
                    // Each part is read as yyyyMMdd and written as ddMMyyyy with no separators:
                    // "20200115" becomes "15012020". Characters after the eighth are dropped.
                    strResult = strResult + lstNgay[i].Substring(6, 2) + lstNgay[i].Substring(4, 2) + lstNgay[i].Substring(0, 4) + "|";
                }
            }
            // Every part, empty or not, appends one "|", so dropping the last character leaves
            // exactly one separator between parts. For example, "20200115|" gives "15012020|".
            strResult = strResult.Substring(0, strResult.Length - 1);
            // A part that became "31129999" (input "99991231") turns into a single space. A result
            // left as "|" with only spaces around it becomes empty, so "99991231|" yields "".
            strResult = strResult.Replace("31129999", " ");
            strResult = strResult.Trim() == "|" ? "" : strResult;
            return strResult;
        }

    	/// <summary>
    	/// Exports the records matching the chosen hồ sơ type, grade and receipt date to a
    	/// spreadsheet, shown in a new modal form. With no type selected, MaLoaiHs 0 is sent; with
    	/// no grade, HangGPLX is sent as null. An empty result shows a message, and the export form
    	/// is not opened.
    	/// </summary>
    	private void btnExportExcel_Click(object sender, EventArgs e) {
            NguoiLX_HoSoEntity NguoiLXHoSoEntity = new NguoiLX_HoSoEntity();
           NguoiLXHoSoEntity.MaLoaiHs = cboLoaiHS.SelectedValue == null ? 0 : Convert.ToInt32(cboLoaiHS.SelectedValue.ToString().Trim());
            NguoiLXHoSoEntity.HangGPLX = cboHangGPLX.SelectedValue == null ? null : cboHangGPLX.SelectedValue.ToString();
            NguoiLXHoSoEntity.NgayNhanHSo = dtpNgayNhanHS.GetDateTimeValue();

            Form frm = new Form();
            frm.Text = @"Xuất danh sách hồ sơ tìm kiếm ra Excel";
            frm.ShowIcon = false;
            frm.AutoSize = true;

            IList<usp_NguoiLX_HoSo_SearchExcelThuNhanResult> lst = NORLELIO.GPLX.BO.VPDK.NguoiLX_HoSoBO.SearchExcelThuNhan(NguoiLXHoSoEntity);
            if (lst.Count > 0)
            {
                DataTable tblSource = new DataTable();
                // STT numbers rows from 1, in the order SearchExcelThuNhan returns them.
                Int32 STT = 0;
                tblSource.Clear();
                // These column captions are also the keys used to fill each row below, so renaming
                // a column means renaming it in both places.
                tblSource.Columns.Add("STT");
                tblSource.Columns.Add("Mã đăng ký");
                tblSource.Columns.Add("Số hồ sơ");
                tblSource.Columns.Add("Họ và tên");
                tblSource.Columns.Add("Ngày sinh");
                tblSource.Columns.Add("Số chứng minh");
                tblSource.Columns.Add("Ngày cấp CMT/HC");
                tblSource.Columns.Add("Nơi cấp CMT");
                tblSource.Columns.Add("Tên quốc tịch");
                tblSource.Columns.Add("Địa chỉ TT chi tiết");
                tblSource.Columns.Add("Địa chỉ CT chi tiết");
                tblSource.Columns.Add("Loại Hồ sơ");
                tblSource.Columns.Add("Ngày nhận Hồ sơ");
                tblSource.Columns.Add("Hạng GPLX");
                tblSource.Columns.Add("Năm học lái xe");
                tblSource.Columns.Add("Nơi đã học lái xe");
                tblSource.Columns.Add("Lý do cấp đổi");
                tblSource.Columns.Add("Mục đích");
                tblSource.Columns.Add("Số năm lái xe");
                tblSource.Columns.Add("Số Km lái xe an toàn");
                tblSource.Columns.Add("Trạng thái thu nhận");
                tblSource.Columns.Add("Ghi chú");
                tblSource.Columns.Add("Đường dẫn ảnh");
                tblSource.Columns.Add("Mã kỳ sát hạch");
                tblSource.Columns.Add("Số GPLX đã có");
                tblSource.Columns.Add("Hạng GPLX đã có");
                tblSource.Columns.Add("Nơi cấp GPLX đã có");
                tblSource.Columns.Add("Đơn vị cấp GPLX đã có");
                tblSource.Columns.Add("Ngày trúng tuyển GPLX đã có");
                tblSource.Columns.Add("Ngày cấp GPLX đã có");
                tblSource.Columns.Add("Ngày hết hạn GPLX đã có");
                foreach (usp_NguoiLX_HoSo_SearchExcelThuNhanResult row in lst)
                {
                    STT++;
                    DataRow dr = tblSource.NewRow();
                    dr["STT"] = STT;
                    dr["Mã đăng ký"] = row.MaDK;
                    dr["Số hồ sơ"] = row.SoHoSo;
                    dr["Họ và tên"] = row.HoVaTen;
                    // NgaySinh is read as yyyyMMdd, e.g. "19900315" becomes "15/03/1990"; any
                    // other value is exported as stored, or as an empty cell when missing.
                    try
                    {
                        // ParseExact uses the current culture when given null, but the pattern is
                        // purely numeric, so only the digit layout matters.
                        dr["Ngày sinh"] = DateTime.ParseExact(row.NgaySinh, "yyyyMMdd", null).ToString("dd/MM/yyyy");
                    }
                    catch
                    {
                        dr["Ngày sinh"] = string.IsNullOrEmpty(row.NgaySinh) ? "" : row.NgaySinh;
                    }
                    dr["Số chứng minh"] = row.SoCMT;
                    // A nullable date becomes dd/MM/yyyy text, and a missing one is written as
                    // null.
                    if (row.NgayCapCMT.HasValue)
                    {
                        dr["Ngày cấp CMT/HC"] = row.NgayCapCMT.Value.ToString("dd/MM/yyyy");
                    }
                    else
                    {
                        dr["Ngày cấp CMT/HC"] = null;
                    }
                    dr["Nơi cấp CMT"] = row.TenNoiCapCMT;
                    dr["Tên quốc tịch"] = row.TenQT;
                    // The detail address and the unit name are joined with "-" only when the unit
                    // name is present: detail "12 A" and unit "B" give "12 A-B". Otherwise the
                    // detail stands alone.
                    if (!string.IsNullOrEmpty(row.TenDVHC_TT))
                    {
                        dr["Địa chỉ TT chi tiết"] = row.ChiTiet_TT + "-" + row.TenDVHC_TT;
                    }
                    else
                    {
                        dr["Địa chỉ TT chi tiết"] = row.ChiTiet_TT;
                    }

                    if (!string.IsNullOrEmpty(row.TenDVHC_CT))
                    {
                        dr["Địa chỉ CT chi tiết"] = row.ChiTiet_CT + "-" + row.TenDVHC_CT;
                    }
                    else
                    {
                        dr["Địa chỉ CT chi tiết"] = row.ChiTiet_CT;
                    }
                    dr["Loại Hồ sơ"] = row.TenLoaiHs;
                    if (row.NgayNhanHSo.HasValue)
                    {
                        dr["Ngày nhận Hồ sơ"] = row.NgayNhanHSo.Value.ToString("dd/MM/yyyy");
                    }
                    else
                    {
                        dr["Ngày nhận Hồ sơ"] = null;
                    }
                    dr["Hạng GPLX"] = row.HangGPLX;
                    dr["Năm học lái xe"] = row.NamHocLX;
                    dr["Nơi đã học lái xe"] = row.TenDV;
                    dr["Lý do cấp đổi"] = row.LyDoCapDoi;
                    dr["Mục đích"] = row.MucDichCapDoi;
                    dr["Số năm lái xe"] = row.SoNamLX;
                    dr["Số Km lái xe an toàn"] = row.SoKmLXAnToan;
                    dr["Trạng thái thu nhận"] = row.TenTT;
                    dr["Ghi chú"] = row.GhiChuHS;
                    dr["Đường dẫn ảnh"] = row.DuongDanAnh;
                    dr["Mã kỳ sát hạch"] = row.MaKySH;
                    dr["Số GPLX đã có"] = row.SoGPLXDaCo;
                    dr["Hạng GPLX đã có"] = row.HangGPLXDaCo;
                    // The previous-licence fields hold '|'-joined values. A value that is only "|"
                    // with spaces around it is exported empty. In the issuing-unit field, each
                    // "TRONG" is replaced by a space before that same test.
                    dr["Nơi cấp GPLX đã có"] = row.NoiCapGPLXDaCo.Trim() == "|" ? "" : row.NoiCapGPLXDaCo;
                    string str = row.DonViCapGPLXDaCo.Replace("TRONG", " ");
                    dr["Đơn vị cấp GPLX đã có"] = str.Trim() == "|" ? "" : str;
                    // The three date lists go through ConvertStrNgayGPLXHC, so "20200115|20250115"
                    // is exported as "15012020|15012025".
                    dr["Ngày trúng tuyển GPLX đã có"] = ConvertStrNgayGPLXHC(row.NgayTTGPLXDaCo);
                    dr["Ngày cấp GPLX đã có"] = ConvertStrNgayGPLXHC(row.NgayCapGPLXDaCo);
                    dr["Ngày hết hạn GPLX đã có"] = ConvertStrNgayGPLXHC(row.NgayHHGPLXDaCo);

                    tblSource.Rows.Add(dr);
                }

                // The table is passed to xlsExportUC with true, the control is added to the
                // auto-sized form, and the form is shown modally.
                frm.Controls.Add(new xlsExportUC(tblSource, true));
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("Trong danh sách không có Hồ sơ kết xuất", "Thông báo");
            }
        }

        /// <summary>
        /// Lets through only characters that Char.IsNumber accepts and control keys such as
        /// Backspace. Every other key is suppressed by marking it handled. IsNumber also accepts
        /// Unicode numeric characters beyond 0-9.
        /// </summary>
        private void txtNamCapDau_KeyPress(object sender, KeyPressEventArgs e) {
            if (Char.IsNumber(e.KeyChar) || Char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Opens frmDSHS modally, and any exception raised while it is open is ignored.
        /// </summary>
        private void btnDSHS_Click(object sender, EventArgs e) {
            try {
                frmDSHS frm = new frmDSHS();
                frm.ShowDialog();
            }
            catch (Exception) {
            }

        }

        /// <summary>
        /// Both page-size handlers reload through BindData. The key handler runs on every released
        /// key, so typing a value reloads once per keystroke.
        /// </summary>
        private void cmbSoBanGhi_Trang_DropDownClosed(object sender, EventArgs e) {
            BindData();
        }

        private void cmbSoBanGhi_Trang_KeyUp(object sender, KeyEventArgs e) {
            BindData();
        }

        /// <summary>
        /// Reloads grades, then bindHS_GT with the typed MaDK and SoHS, then loadDSHocVien. It then
        /// presets the checkboxes from the type id: 4 and 22 tick only chkSHLyThuyet, 5, 11 and 23
        /// tick both, and any other id clears both. With no selected type, the boxes keep their
        /// state. cboLoaiHS_DropDownClosed repeats this logic and must be kept in step with it.
        /// </summary>
        private void cboLoaiHS_KeyUp(object sender, KeyEventArgs e) {
            NapHangGPLX();
            bindHS_GT(txtMaDK.Text.ToString(), txtSoHS.Text.ToString());
            loadDSHocVien();
            if (cboLoaiHS.SelectedValue != null) {
                if (cboLoaiHS.SelectedValue.ToString() == "4") {
                    chkSHLyThuyet.Checked = true;
                    chkSHThucHanh.Checked = false;
                }
                else if (cboLoaiHS.SelectedValue.ToString() == "5") {
                    chkSHLyThuyet.Checked = true;
                    chkSHThucHanh.Checked = true;
                } else if (cboLoaiHS.SelectedValue.ToString() == "11") {
                    chkSHLyThuyet.Checked = true;
                    chkSHThucHanh.Checked = true;
                } else if (cboLoaiHS.SelectedValue.ToString() == "22") {
                    chkSHLyThuyet.Checked = true;
                    chkSHThucHanh.Checked = false;
                }
                else if (cboLoaiHS.SelectedValue.ToString() == "23") {
                    chkSHLyThuyet.Checked = true;
                    chkSHThucHanh.Checked = true;
                }
                else {
                    chkSHLyThuyet.Checked = false;
                    chkSHThucHanh.Checked = false;
                }
            }
        }

        /// <summary>
        /// Runs the same steps and the same checkbox mapping as cboLoaiHS_KeyUp when the drop-down
        /// closes.
        /// </summary>
        private void cboLoaiHS_DropDownClosed(object sender, EventArgs e) {
            NapHangGPLX();
            bindHS_GT(txtMaDK.Text.ToString(), txtSoHS.Text.ToString());
            loadDSHocVien();
            if (cboLoaiHS.SelectedValue != null)  
            {
                if (cboLoaiHS.SelectedValue.ToString() == "4") {
                    chkSHLyThuyet.Checked = true;
                    chkSHThucHanh.Checked = false;
                }
                else if (cboLoaiHS.SelectedValue.ToString() == "5") {
                    chkSHLyThuyet.Checked = true;
                    chkSHThucHanh.Checked = true;
                }
                else if (cboLoaiHS.SelectedValue.ToString() == "11")
                {
                    chkSHLyThuyet.Checked = true;
                    chkSHThucHanh.Checked = true;
                }
                else if (cboLoaiHS.SelectedValue.ToString() == "22") {
                    chkSHLyThuyet.Checked = true;
                    chkSHThucHanh.Checked = false;
                }
                else if (cboLoaiHS.SelectedValue.ToString() == "23") {
                    chkSHLyThuyet.Checked = true;
                    chkSHThucHanh.Checked = true;
                }
                else {
                    chkSHLyThuyet.Checked = false;
                    chkSHThucHanh.Checked = false;
                }
            }
        }
    
        private void cboHangGPLX_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Changing the grade by key or by drop-down reloads through bindHS_GT and loadDSHocVien,
        /// without reloading grades or touching the checkboxes.
        /// </summary>
        private void cboHangGPLX_KeyUp(object sender, KeyEventArgs e) {
            bindHS_GT(txtMaDK.Text.ToString(), txtSoHS.Text.ToString());
            loadDSHocVien();
        }

        private void cboHangGPLX_DropDownClosed(object sender, EventArgs e) {
            bindHS_GT(txtMaDK.Text.ToString(), txtSoHS.Text.ToString());
            loadDSHocVien();
        }

        /// <summary>
        /// Normalises the name as it is typed: leading spaces are removed and runs of spaces
        /// collapse to one, so "  Nguyen  Van" becomes "Nguyen Van". Trailing spaces stay until
        /// trimmed for the printed name. The caret is put back at its previous index.
        /// </summary>
        private void txtHoVaTen_TextChanged(object sender, EventArgs e) {
            try {
                int selectionstart = txtHoVaTen.SelectionStart;
                String text = txtHoVaTen.Text;
                int index = 0;
                while (index < text.Length && text.Substring(index, 1).Equals(" ")) {
                    index++;
                }
                text = text.Remove(0, index);
                while (text.Contains("  ")) {
                    text = text.Replace("  ", " ");
                }
                txtHoVaTen.Text = text;
                txtHoVaTen.SelectionStart = selectionstart;

                // When StringUtils.CheckPrintNameLength rejects the trimmed name,
                // AutoSplitPrintName supplies a printed form the user may edit but not lengthen,
                // because MaxLength is set to its length. Otherwise the printed name mirrors the
                // trimmed name and is read-only.
                bool intPrintLength = StringUtils.CheckPrintNameLength(text.Trim());
                if (!intPrintLength) {
                    string newHoVatenIn = StringUtils.AutoSplitPrintName(text.Trim());
                    txtHovatenIn.Text = newHoVatenIn;
                    txtHovatenIn.ReadOnly = false;
                    txtHovatenIn.MaxLength = newHoVatenIn.Length;
                }
                else {
                    txtHovatenIn.Text = text.Trim();
                    txtHovatenIn.ReadOnly = true;
                }
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message, "txtHoVaTen_TextChanged");
            }
        }

        /// <summary>
        /// Applies the same space cleanup to the document number and copies the trimmed result into
        /// txtCMNDCu. Both outcomes of the length check write that same trimmed text.
        /// </summary>
        private void txtSoCM_HC_TextChanged(object sender, EventArgs e) {
            try {
                int selectionstart = txtSoCM_HC.SelectionStart;
                String text = txtSoCM_HC.Text;
                int index = 0;
                while (index < text.Length && text.Substring(index, 1).Equals(" ")) {
                    index++;
                }
                text = text.Remove(0, index);
                while (text.Contains("  ")) {
                    text = text.Replace("  ", " ");
                }
                txtSoCM_HC.Text = text;
                txtSoCM_HC.SelectionStart = selectionstart;

             
                bool intPrintLength = StringUtils.CheckPrintNameLength(text.Trim());
                if (!intPrintLength) {
                    string newSoHC_CMT = text.Trim();
                    txtCMNDCu.Text = newSoHC_CMT;
                }
                else {
                    txtCMNDCu.Text = text.Trim();
                }
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message, "txtCMNDCu_TextChanged");
            }
        }

        /// <summary>
        /// Binds the units returned by DM_DVHCBO.SearchDVHC for MaDVHC to the delivery-address
        /// combo, showing TenNganGon and storing MaDvhc. An empty list leaves the combo with
        /// nothing to pick.
        /// </summary>
        private void ChuyenPhatNhanh_LoadDS_DiaChiDVHC(string MaDVHC) {
                IList<DM_DVHCEntity> lstDuong = NORLELIO.GPLX.BO.VPDK.DM_DVHCBO.SearchDVHC(MaDVHC);
                txtChuyenPhatNhanh_DiaChiDVHC.DataSource = lstDuong;
                txtChuyenPhatNhanh_DiaChiDVHC.DisplayMember = "TenNganGon";
                txtChuyenPhatNhanh_DiaChiDVHC.ValueMember = "MaDvhc";
        }

    }
}
