/*
 * Handles the print, Excel export and input events of one part of the frmThuNhanHSSo form. Both
 * print handlers take the registration code from txtMaDK or, when it is empty, from the selected
 * grid rows. They load a Crystal Reports template, connect it, pass the codes as a parameter or a
 * filled dataset, and show it in a modal frmBaoCao viewer. A code starting with "01" switches both
 * handlers to a single-code template chosen by TrichNgangBO.GetMaTrichNgang. The Excel export
 * turns NguoiLX_HoSoBO.SearchExcelThuNhan results into a string DataTable, reformatting the
 * pipe-joined dates through ConvertStrNgayGPLXHC. The remaining handlers fill the DVHC pickers,
 * tidy typed text, and rebind the lists when the combo boxes change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.BO.JALTAVO;
using System.IO;
using log4net;
using NORLELIO.GPLX.DAL.VPDK;
using System.Data.SqlClient;


namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER20
{
    public partial class frmThuNhanHSSo : Form
    {
        /// <summary>
        /// Prints an appointment slip for the typed code or the selected rows. A code that does not
        /// start with "01" gets a comma-delimited list of codes and one of two templates chosen by
        /// the record type. A code starting with "01" gets a single code and a template picked by
        /// TrichNgangBO.GetMaTrichNgang. The cursor is reset in finally, so it also returns to
        /// normal after the early return when the connection fails.
        /// </summary>
        void tsbtnInGiayHen_Click(object sender, EventArgs e)
        {
            // The record type is checked first because the non-"01" branch reads
            // cboLoaiHS.SelectedValue to choose the template.
            if (cboLoaiHS.SelectedValue == null)
            {
                NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.w, "Chưa chọn loại hồ sơ");
                cboLoaiHS.Select();
                return;
            }

            // A typed code takes priority over the grid, so printing needs at least one of the
            // two; without this check SelectedRows[0] below would throw on an empty selection.
            if (string.IsNullOrEmpty(txtMaDK.Text) && dgvsHoSo.SelectedRows.Count == 0)
            {
                NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.w, "Bạn cần chọn ít nhất 1 Học viên để in giấy hẹn");
                return;
            }

            try
            {
                this.Cursor = Cursors.WaitCursor;
                NORLELIO.GPLX.CSDT.Reports.frmBaoCao frm = new NORLELIO.GPLX.CSDT.Reports.frmBaoCao();
                CrystalDecisions.CrystalReports.Engine.ReportDocument report = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                // The template and the report path are chosen from the typed code, or else from
                // the first selected row.
                var tmpMaDK = string.IsNullOrEmpty(txtMaDK.Text) ? dgvsHoSo.SelectedRows[0].Cells["MaDK"].Value.ToString() : txtMaDK.Text;
                if (!tmpMaDK.StartsWith("01"))
                {
                    // Commas on both sides of the value and of the list make this an exact match
                    // on whole items. For example, value "1" becomes ",1,", which is not in the
                    // list, so rptGiayHenTra is used, while "10" becomes ",10," and selects
                    // rptGiayHenSH.
                    if (",4,5,8,9,10,11,".Contains("," + cboLoaiHS.SelectedValue.ToString() + ","))
                    {
                        report.Load(Application.StartupPath + @"\PM4\Reports\rptGiayHenSH.rpt");
                        frm.Text = "Giấy hẹn dự sát hạch";
                    }
                    else
                    {
                        report.Load(Application.StartupPath + @"\PM4\Reports\rptGiayHenTra.rpt");
                        frm.Text = "Giấy hẹn trả GPLX";
                    }


                    #region Mở kết nối
                    // A failed connection stops the print before any parameter is set; the finally
                    // block still restores the cursor.
                    if (!NORLELIO.GPLX.COMMON.rptUtils.SetReportConnection(ref report, QTHT.Common.GetConnectionString()))
                    {
                        NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.e, "Lỗi hệ thống:" + Environment.NewLine + "Không kết nối được với CSDL báo cáo");
                        return;
                    }

                    #endregion
                    // Builds a list with a comma before and after every code, e.g. ",A,B," for two
                    // selected rows, so the report can match each code as a whole item. With text
                    // in txtMaDK only that code is sent and the grid selection is ignored.
                    string strMaDK = ",";

                    if (string.IsNullOrEmpty(txtMaDK.Text))
                    {
                        foreach (DataGridViewRow dr in dgvsHoSo.SelectedRows)
                        {
                            strMaDK += dr.Cells["MaDK"].Value.ToString() + ",";
                        }
                    }
                    else
                    {
                        strMaDK += txtMaDK.Text + ",";
                    }
                    report.SetParameterValue("@p_MaDK", strMaDK);
                }
                else
                {
                    // rptInToKhai is the fallback when GetMaTrichNgang returns none of the four
                    // codes below; Q and D share one template.
                    string strFile = @"\PM4\Reports\rptInToKhai.rpt";
                    //Kiểm tra trích ngang Hà Nội
                    var strTrichNgang = TrichNgangBO.GetMaTrichNgang(tmpMaDK);
                    switch (strTrichNgang)
                    {
                        case "Q":
                            strFile = @"\PM4\Reports\TalvoVik\rpt_HN_PhieuHenTra_QD.rpt";
                            break;
                        case "D":
                            strFile = @"\PM4\Reports\TalvoVik\rpt_HN_PhieuHenTra_QD.rpt";
                            break;
                        case "T":
                            strFile = @"\PM4\Reports\TalvoVik\rpt_HN_PhieuHenTra_T.rpt";
                            break;
                        case "X":
                            strFile = @"\PM4\Reports\TalvoVik\rpt_HN_PhiêuHnTra_X.rpt";
                            break;
                    }
                    frm.Text = "In phiếu hẹn trả";
                    report.Load(Application.StartupPath + strFile);
                    NORLELIO.GPLX.COMMON.rptUtils.SetReportConnection(ref report, QTHT.Common.GetConnectionString());
                    // Only tmpMaDK is passed here, so with several rows selected and no typed code
                    // just the first selected row is printed.
                    report.SetParameterValue("@p_madk", tmpMaDK);
                }

                // The viewer is shown modally, so the report stays loaded until the dialog closes.
                frm.crystalReportViewer1.ReportSource = report;
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.e, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Prints the declaration form. Unlike the appointment slip, it does not need a record
        /// type. A code starting with "01" gets the same single-code templates as the slip. Any
        /// other code gets rptInToKhai, bound to a typed dataset whose rows receive JPEG portrait
        /// bytes before display.
        /// </summary>
        void tsbtnInToKhai_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtMaDK.Text) && dgvsHoSo.SelectedRows.Count == 0)
            {
                NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.w, "Bạn cần chọn ít nhất 1 Học viên để in Tờ khai");
                return;
            }

            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Each item is the registration code directly followed by the record number, with
                // no separator between them. For example, code "ABC" and number "5" give ",ABC5,".
                string strMaDK = ",";

                if (string.IsNullOrEmpty(txtMaDK.Text))
                {
                    foreach (DataGridViewRow dr in dgvsHoSo.SelectedRows)
                    {
                        strMaDK += dr.Cells["MaDK"].Value.ToString() + dr.Cells["SoHoSo"].Value.ToString() + ",";
                    }
                }
                else
                {
                    strMaDK += txtMaDK.Text + txtSoHS.Text + ",";
                }

                #region Tạo đối tượng in
                NORLELIO.GPLX.CSDT.Reports.frmBaoCao frm = new NORLELIO.GPLX.CSDT.Reports.frmBaoCao();
                frm.Text = "In tờ khai";
                CrystalDecisions.CrystalReports.Engine.ReportDocument report = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                // Only the "01" branch changes this path, so the dataset branch always loads
                // rptInToKhai.
                string strFile = @"\PM4\Reports\rptInToKhai.rpt";

                // The branch is chosen from the typed code, or else from the first selected row.
                string strMaDKDau = string.IsNullOrEmpty(txtMaDK.Text) ? dgvsHoSo.SelectedRows[0].Cells["MaDK"].Value.ToString() : txtMaDK.Text;
                if (strMaDKDau.StartsWith("01"))
                {
                    // The comma-delimited list is replaced by the single code. After this the
                    // string no longer starts with a comma, which is how the next check tells the
                    // two branches apart.
                    strMaDK = strMaDKDau;

                    var strTrichNgang = TrichNgangBO.GetMaTrichNgang(strMaDK);
                    switch (strTrichNgang)
                    {
                        case "Q":
                            strFile = @"\PM4\Reports\TalvoVik\rpt_HN_PhieuHenTra_QD.rpt";
                            break;
                        case "D":
                            strFile = @"\PM4\Reports\TalvoVik\rpt_HN_PhieuHenTra_QD.rpt";
                            break;
                        case "T":
                            strFile = @"\PM4\Reports\TalvoVik\rpt_HN_PhieuHenTra_T.rpt";
                            break;
                        case "X":
                            strFile = @"\PM4\Reports\TalvoVik\rpt_HN_PhiêuHnTra_X.rpt";
                            break;
                    }
                    report.Load(Application.StartupPath + strFile);
                    NORLELIO.GPLX.COMMON.rptUtils.SetReportConnection(ref report, this._dbConnectionString);
                    report.SetParameterValue("@p_madk", strMaDK);
                }
                // Unless it was replaced above, strMaDK still starts with ",", so this block runs
                // exactly when the "01" block did not.
                if (!strMaDK.StartsWith("01"))
                {
                    report.Load(Application.StartupPath + strFile);
                    #region Chuẩn bị tham số và kết nối dữ liệu cho rpt
                    DataSet ds = new DataSet();

                    NORLELIO.GPLX.CSDT.PM4.Reports.dts_GiayHenTableAdapters.usp_rpt_PM4_InToKhaiTableAdapter ta = new NORLELIO.GPLX.CSDT.PM4.Reports.dts_GiayHenTableAdapters.usp_rpt_PM4_InToKhaiTableAdapter();
                    // The adapter is pointed at the form's _dbConnectionString before Fill, so the
                    // dataset is read from the same database the "01" branch connects the report
                    // to.
                    ta.Connection.ConnectionString = _dbConnectionString;
                    NORLELIO.GPLX.CSDT.PM4.Reports.dts_GiayHen.usp_rpt_PM4_InToKhaiDataTable tbl = new CSDT.PM4.Reports.dts_GiayHen.usp_rpt_PM4_InToKhaiDataTable();
                    ta.Fill(tbl, strMaDK);

                    // Each row's DuongDanAnh is turned into JPEG bytes in ImageStream, which is
                    // what the report reads for the portrait.
                    if (tbl.Count > 0)
                    {
                        foreach (var r in tbl)
                        {
                            // The empty catch is per row: a row whose image cannot be read keeps
                            // no ImageStream, and the loop goes on to the next row.
                            try
                            {
                                if (!string.IsNullOrEmpty(r.DuongDanAnh))
                                {

                                    // A path that exists as a file is decoded by FreeImage and
                                    // re-encoded as JPEG. Otherwise the path is passed to
                                    // GET_StringAnhCDFromXMLFile, which returns a Base64 image
                                    // string, empty, or "-1".
                                    if (System.IO.File.Exists(r.DuongDanAnh))
                                    {
                                        FreeImageAPI.FreeImageBitmap image = FreeImageAPI.FreeImageBitmap.FromFile(r.DuongDanAnh);
                                        MemoryStream stream = new MemoryStream();
                                        image.Save(stream, FreeImageAPI.FREE_IMAGE_FORMAT.FIF_JPEG);
                                        r.ImageStream = stream.ToArray();
                                    }
                                    else
                                    {
                                        string value = LORMETEC.GPLX.DAL.Common.AnhChanDungBO.GET_StringAnhCDFromXMLFile(r.DuongDanAnh);
                                        if (!string.IsNullOrEmpty(value))
                                        {
                                            // "-1" shows a warning instead of an image, once for
                                            // each such row, and leaves ImageStream unset.
                                            if (!"-1".Equals(value))
                                            {
                                                byte[] imageFromString = Convert.FromBase64String(value);
                                                // The Base64 bytes are decoded by jp2ToBitmap and
                                                // then saved again as JPEG, so both image sources
                                                // end up in the same format in ImageStream.
                                                System.Drawing.Image dataimage = NORLELIO.GPLX.COMMON.FreeImageLib.jp2ToBitmap(imageFromString);
                                                using (var stream = new MemoryStream())
                                                {
                                                    dataimage.Save(stream, System.Drawing.Imaging.ImageFormat.Jpeg);
                                                    // MemoryStream.ToArray still returns the buffer
                                                    // after Close, so closing before reading does not
                                                    // lose the bytes.
                                                    stream.Close();
                                                    r.ImageStream = stream.ToArray();
                                                }
                                            }
                                            else
                                            {
                                                NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.w, "Ảnh chân dung đã bị thay đổi trái phép ngoài chương trình!");
                                            }
                                        }
                                    }

                                }
                            }
                            catch { }
                        }
                    }
                    // The table is added even when Fill returned no rows, so the report still gets
                    // a data source.
                    ds.Tables.Add(tbl);
                    #endregion
                    report.SetDataSource(ds);
                }

                #endregion

                frm.crystalReportViewer1.ReportSource = report;
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.e, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #region Chọn dvhc
        /// <summary>
        /// Opens the DVHC popup modally and, if a code was chosen, looks up matches by strMaDVHC
        /// and strMaDVQL. The first match is set in atxMaNoiTT and copied into atxMaNoiCT. Errors
        /// are silently ignored, leaving both pickers as they were.
        /// </summary>
        private void btnChonHC_TT_Click(object sender, EventArgs e)
        {
            try
            {
                NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER20.frmPopupDVHC frm = new frmPopupDVHC();
                frm.ShowDialog();
                if (!String.IsNullOrEmpty(frm.strMaDVHC))
                {
                    // An empty result leaves both pickers unchanged even though a code was chosen.
                    IList<DM_DVHCEntity> ToChuc = DM_DVHCBO.Search_AuTo_TenDVHC(frm.strMaDVHC, frm.strMaDVQL);
                    if (ToChuc.Count > 0)
                    {
                        atxMaNoiTT.DataSource = ToChuc;
                        atxMaNoiTT.DisplayMember = "TenDvhc";
                        atxMaNoiTT.ValueMember = "MaDvhc";
                        atxMaNoiTT.Value = ToChuc[0];
                        atxMaNoiTT.Text = ToChuc[0].TenDvhc;

                        // atxMaNoiCT gets the same list and the same selected entity as
                        // atxMaNoiTT, so choosing here overwrites any earlier choice in
                        // atxMaNoiCT.
                        atxMaNoiCT.Text = atxMaNoiTT.Text;
                        atxMaNoiCT.DataSource = ToChuc;
                        atxMaNoiCT.DisplayMember = "TenDvhc";
                        atxMaNoiCT.ValueMember = "MaDvhc";
                        atxMaNoiCT.Value = (DM_DVHCEntity)atxMaNoiTT.Value;
                        atxMaNoiCT.Text = ToChuc[0].TenDvhc;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Same lookup as btnChonHC_TT_Click, but only atxMaNoiCT is filled, so atxMaNoiTT keeps
        /// its value.
        /// </summary>
        private void btnChonHC_CT_Click(object sender, EventArgs e)
        {
            try
            {
                NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER20.frmPopupDVHC frm = new frmPopupDVHC();
                frm.ShowDialog();
                if (!String.IsNullOrEmpty(frm.strMaDVHC))
                {
                    IList<DM_DVHCEntity> ToChuc = DM_DVHCBO.Search_AuTo_TenDVHC(frm.strMaDVHC, frm.strMaDVQL);
                    if (ToChuc.Count > 0)
                    {
                        atxMaNoiCT.DataSource = ToChuc;
                        atxMaNoiCT.DisplayMember = "TenDvhc";
                        atxMaNoiCT.ValueMember = "MaDvhc";
                        atxMaNoiCT.Value = ToChuc[0];
                        atxMaNoiCT.Text = ToChuc[0].TenDvhc;
                    }
                }
            }
            catch { }
        }
        #endregion
        /// <summary>
        /// Turns a pipe-joined list of yyyyMMdd strings into the same list in ddMMyyyy order. For
        /// example, "20200115|20250115" becomes "15012020|15012025". Null, empty or a lone "|"
        /// gives "". Every item must be at least 8 characters long, or Substring throws. An input
        /// such as "20200115|" has an empty second item and so throws.
        /// </summary>
        private string ConvertStrNgayGPLXHC(string strNgay)
        {
            string rtm = string.Empty;
            // A lone "|" is made empty so it returns "" here instead of splitting into two empty
            // items that Substring would reject.
            strNgay = strNgay == "|" ? "" : strNgay;
            if (string.IsNullOrEmpty(strNgay))
                return rtm;
            string[] lstNgay = strNgay.Split('|');
            if(lstNgay.Length>0)
            {
                for (int i=0; i<lstNgay.Length; i++)
                {
                    // Characters 6-7, 4-5 and 0-3 are reordered to day, month, year, and each item
                    // is followed by "|". For example, "20200115" gives "15012020|".
                    rtm = rtm + lstNgay[i].Substring(6,2) + lstNgay[i].Substring(4,2) + lstNgay[i].Substring(0,4) + "|";
                }

            }
            // Drops the "|" after the last item; rtm cannot be empty here because Split always
            // returns at least one item.
            rtm = rtm.Substring(0,rtm.Length-1);
            // An item "99991231" is reordered to "31129999" and then shown as a single space. Any
            // other item is kept as formatted.
            rtm = rtm.Replace("31129999", " ");
            rtm = rtm.Trim() == "|" ? "" : rtm;
            return rtm;
        }
        /// <summary>
        /// Searches with the selected record type, licence class and receipt date, then builds one
        /// DataTable row per result and shows it in a modal xlsExportUC form. With no results only
        /// a message box is shown. This handler has no try/catch, so an exception in the loop
        /// reaches the caller.
        /// </summary>
        private void btnExportExcel_Click(object sender, EventArgs e)
        {

            NguoiLX_HoSoEntity model = new NguoiLX_HoSoEntity();
            // No selection searches with MaLoaiHs 0 and HangGPLX null; the record type value must
            // parse as an integer after Trim.
            model.MaLoaiHs = cboLoaiHS.SelectedValue == null ? 0 : Convert.ToInt32(cboLoaiHS.SelectedValue.ToString().Trim());
            model.HangGPLX = cboHangGPLX.SelectedValue == null ? null : cboHangGPLX.SelectedValue.ToString();
            model.NgayNhanHSo = dtpNgayNhanHS.GetDateTimeValue();
            Form frmXuat = new Form();
            frmXuat.Text = "Xuất danh sách hồ sơ tìm kiếm ra Excel";
            frmXuat.ShowIcon = false;
            frmXuat.AutoSize = true;
            IList<DAL.VPDK.LINQDATA.usp_NguoiLX_HoSo_SearchExcelThuNhanResult> lstSoLieu = NguoiLX_HoSoBO.SearchExcelThuNhan(model);
            if (lstSoLieu.Count > 0)
            {
                int stt = 0;
                // Columns are added by name only, so every column is a string column, and dates
                // are stored as dd/MM/yyyy text.
                DataTable dt = new DataTable();
                dt.Clear();

                dt.Columns.Add("STT");
                dt.Columns.Add("Mã đăng ký");
                dt.Columns.Add("Số hồ sơ");
                dt.Columns.Add("Họ và tên");
                dt.Columns.Add("Ngày sinh");
                dt.Columns.Add("Số chứng minh");
                dt.Columns.Add("Ngày cấp CMT/HC");
                dt.Columns.Add("Nơi cấp CMT");
                dt.Columns.Add("Tên quốc tịch");
                dt.Columns.Add("Địa chỉ TT chi tiết");
                dt.Columns.Add("Địa chỉ CT chi tiết");
                dt.Columns.Add("Loại Hồ sơ");
                dt.Columns.Add("Ngày nhận Hồ sơ");
                dt.Columns.Add("Hạng GPLX");
                dt.Columns.Add("Năm học lái xe");
                dt.Columns.Add("Nơi đã học lái xe");
                dt.Columns.Add("Lý do cấp đổi");
                dt.Columns.Add("Mục đích");
                dt.Columns.Add("Số năm lái xe");
                dt.Columns.Add("Số Km lái xe an toàn");
                dt.Columns.Add("Trạng thái thu nhận");
                dt.Columns.Add("Ghi chú");
                dt.Columns.Add("Đường dẫn ảnh");
                dt.Columns.Add("Mã kỳ sát hạch");

                dt.Columns.Add("Số GPLX đã có");
                dt.Columns.Add("Hạng GPLX đã có");
                dt.Columns.Add("Nơi cấp GPLX đã có");
                dt.Columns.Add("Đơn vị cấp GPLX đã có");
                dt.Columns.Add("Ngày trúng tuyển GPLX đã có");
                dt.Columns.Add("Ngày cấp GPLX đã có");
                dt.Columns.Add("Ngày hết hạn GPLX đã có");
                DateTime tmpDate;
                string strTmp = string.Empty;
                foreach (var row in lstSoLieu)
                {
                    // STT numbers rows from 1 in the order the search returned them.
                    stt = stt + 1;
                    DataRow dr = dt.NewRow();
                    dr["STT"] = stt;
                    dr["Mã đăng ký"] = row.MaDK;
                    dr["Số hồ sơ"] = row.SoHoSo;
                    dr["Họ và tên"] = row.HoVaTen;
                    // NgaySinh is read as yyyyMMdd; any other value is exported as stored, or as
                    // an empty cell when missing.
                    try
                    {
                        dr["Ngày sinh"] = DateTime.ParseExact(row.NgaySinh, "yyyyMMdd", null).ToString("dd/MM/yyyy");
                    }
                    catch
                    {
                        dr["Ngày sinh"] = string.IsNullOrEmpty(row.NgaySinh) ? "" : row.NgaySinh;
                    }
                    dr["Số chứng minh"] = row.SoCMT;
                    if(row.NgayCapCMT.HasValue)
                    {
                        tmpDate = row.NgayCapCMT.Value;
                        dr["Ngày cấp CMT/HC"] = tmpDate.ToString("dd/MM/yyyy");
                    } else
                    {
                        dr["Ngày cấp CMT/HC"] = null;
                    }
                    dr["Nơi cấp CMT"] = row.TenNoiCapCMT;
                    dr["Tên quốc tịch"] = row.TenQT;
                    if (!String.IsNullOrEmpty(row.TenDVHC_TT))
                    {
                        // When TenDVHC_TT has a value it is joined to the street detail with "-";
                        // the CT address below follows the same rule.
                        dr["Địa chỉ TT chi tiết"] = row.ChiTiet_TT + "-" + row.TenDVHC_TT;
                    }
                    else
                    {
                        dr["Địa chỉ TT chi tiết"] = row.ChiTiet_TT;
                    }

                    if (!String.IsNullOrEmpty(row.TenDVHC_CT))
                    {
                        dr["Địa chỉ CT chi tiết"] = row.ChiTiet_CT + "-" + row.TenDVHC_CT;
                    }
                    else
                    {
                        dr["Địa chỉ CT chi tiết"] = row.ChiTiet_CT;
                    }

                    dr["Loại Hồ sơ"] = row.TenLoaiHs;
                    if(row.NgayNhanHSo.HasValue)
                    {
                        tmpDate = row.NgayNhanHSo.Value;
                        dr["Ngày nhận Hồ sơ"] = tmpDate.ToString("dd/MM/yyyy");
                    } else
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
                    // A value that is only "|" after trimming is exported as an empty cell;
                    // anything else is kept as stored.
                    dr["Nơi cấp GPLX đã có"] = row.NoiCapGPLXDaCo.Trim() == "|" ? "" :row.NoiCapGPLXDaCo;
                    // Occurrences of "TRONG" are replaced by a space before the same lone "|"
                    // check is applied.
                    strTmp = row.DonViCapGPLXDaCo.Replace("TRONG", " ");
                    dr["Đơn vị cấp GPLX đã có"] = strTmp.Trim() == "|" ? "" : strTmp;
                    // These three fields are pipe-joined yyyyMMdd lists and go through
                    // ConvertStrNgayGPLXHC. An item shorter than 8 characters throws there and
                    // aborts the whole export.
                    dr["Ngày trúng tuyển GPLX đã có"] = ConvertStrNgayGPLXHC(row.NgayTTGPLXDaCo);
                    dr["Ngày cấp GPLX đã có"] = ConvertStrNgayGPLXHC(row.NgayCapGPLXDaCo);
                    dr["Ngày hết hạn GPLX đã có"] = ConvertStrNgayGPLXHC(row.NgayHHGPLXDaCo);

                    dt.Rows.Add(dr);
                }

                // The export control is the only child of frmXuat, and AutoSize sizes the form
                // around it.
                frmXuat.Controls.Add(new NORLELIO.GPLX.COMMON.xlsExportUC(dt,true));
                frmXuat.ShowDialog();
            }
            else
            {
                MessageBox.Show("Trong danh sách không có Hồ sơ kết xuất", "Thông báo");
            }
        }

        /// <summary>
        /// Accepts characters that char.IsNumber reports as numeric, plus control keys such as
        /// Backspace, so editing still works; every other key press is discarded.
        /// </summary>
        private void txtNamCapDau_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Opens frmDSHS modally; any exception from it is ignored.
        /// </summary>
        private void btnDSHS_Click(object sender, EventArgs e)
        {
            try
            {
                frmDSHS frm = new frmDSHS();
                frm.ShowDialog();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Closing the page-size drop-down and every key release in it both call BindData again.
        /// Arrow keys used to browse the list therefore rebind the list too.
        /// </summary>
        private void cmbSoBanGhi_Trang_DropDownClosed(object sender, EventArgs e)
        {
            BindData();
        }

        private void cmbSoBanGhi_Trang_KeyUp(object sender, KeyEventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Has the same body as cboLoaiHS_DropDownClosed, so a change to one should go into both.
        /// NapHangGPLX runs before bindHS_GT and loadDSHocVien, and those two get the current
        /// txtMaDK and txtSoHS text.
        /// </summary>
        private void cboLoaiHS_KeyUp(object sender, KeyEventArgs e)
        {
            NapHangGPLX();
            bindHS_GT(txtMaDK.Text.ToString(), txtSoHS.Text.ToString());
            loadDSHocVien();
            // Sets the two test checkboxes from the record type: values 4 and 22 tick only
            // chkSHLyThuyet, and values 5, 11 and 23 tick both. Any other value clears both. A
            // null selection leaves them unchanged.
            if (cboLoaiHS.SelectedValue != null)
            {
                if (cboLoaiHS.SelectedValue.ToString() == "4")// Thi sát hạch
                {
                    chkSHLyThuyet.Checked = true;
                    chkSHThucHanh.Checked = false;
                }
                else if (cboLoaiHS.SelectedValue.ToString() == "5")// Thi sát hạch
                {
                    chkSHLyThuyet.Checked = true;
                    chkSHThucHanh.Checked = true;
                }
                else if (cboLoaiHS.SelectedValue.ToString() == "11")// Thi sát hạch
                {
                    chkSHLyThuyet.Checked = true;
                    chkSHThucHanh.Checked = true;
                }
                else if (cboLoaiHS.SelectedValue.ToString() == "22")// Sát hạch lại
                {
                    chkSHLyThuyet.Checked = true;
                    chkSHThucHanh.Checked = false;
                }
                else if (cboLoaiHS.SelectedValue.ToString() == "23")// Sát hạch lại
                {
                    chkSHLyThuyet.Checked = true;
                    chkSHThucHanh.Checked = true;
                }
                else
                {
                    chkSHLyThuyet.Checked = false;
                    chkSHThucHanh.Checked = false;
                }
            }
        }

        /// <summary>
        /// Same steps and the same checkbox table as cboLoaiHS_KeyUp, run when the drop-down
        /// closes.
        /// </summary>
        private void cboLoaiHS_DropDownClosed(object sender, EventArgs e)
        {
            NapHangGPLX();
            bindHS_GT(txtMaDK.Text.ToString(), txtSoHS.Text.ToString());
            loadDSHocVien();
            if (cboLoaiHS.SelectedValue != null)
            {
                if (cboLoaiHS.SelectedValue.ToString() == "4")// Thi sát hạch
                {
                    chkSHLyThuyet.Checked = true;
                    chkSHThucHanh.Checked = false;
                }
                else if (cboLoaiHS.SelectedValue.ToString() == "5")// Thi sát hạch
                {
                    chkSHLyThuyet.Checked = true;
                    chkSHThucHanh.Checked = true;
                }
                else if (cboLoaiHS.SelectedValue.ToString() == "11")// Thi sát hạch
                {
                    chkSHLyThuyet.Checked = true;
                    chkSHThucHanh.Checked = true;
                }
                else if (cboLoaiHS.SelectedValue.ToString() == "22")// Sát hạch lại
                {
                    chkSHLyThuyet.Checked = true;
                    chkSHThucHanh.Checked = false;
                }
                else if (cboLoaiHS.SelectedValue.ToString() == "23")// Sát hạch lại
                {
                    chkSHLyThuyet.Checked = true;
                    chkSHThucHanh.Checked = true;
                }
                else
                {
                    chkSHLyThuyet.Checked = false;
                    chkSHThucHanh.Checked = false;
                }
            }
        }

        private void cboHangGPLX_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A class change rebinds with bindHS_GT and loadDSHocVien but does not call NapHangGPLX or
        /// touch the checkboxes.
        /// </summary>
        private void cboHangGPLX_KeyUp(object sender, KeyEventArgs e)
        {
            bindHS_GT(txtMaDK.Text.ToString(), txtSoHS.Text.ToString());
            loadDSHocVien();
        }

        private void cboHangGPLX_DropDownClosed(object sender, EventArgs e)
        {
            bindHS_GT(txtMaDK.Text.ToString(), txtSoHS.Text.ToString());
            loadDSHocVien();
        }

        /// <summary>
        /// Removes leading spaces and shrinks each run of spaces to one, so "  AB   CD" becomes "AB
        /// CD". A trailing single space is kept in the box but trimmed for the print name. Errors
        /// are shown in a message box titled with the handler name.
        /// </summary>
        private void txtHoVaTen_TextChanged(object sender, EventArgs e)
        {
            try
            {
                int SelectionStart = txtHoVaTen.SelectionStart;
                string s = txtHoVaTen.Text;
                int i = 0;
                while (i < s.Length && s.Substring(i, 1).Equals(" "))
                {
                    i++;
                }
                s = s.Remove(0, i);
                // Replacing in a loop is needed because one Replace pass turns "    " into "  ";
                // repeating until no double space is left reduces any run to one space.
                while (s.Contains("  "))
                {
                    s = s.Replace("  ", " ");
                }
                txtHoVaTen.Text = s;
                // The earlier caret position is put back so that rewriting Text does not move the
                // caret to the start while typing.
                txtHoVaTen.SelectionStart = SelectionStart;
                // When CheckPrintNameLength rejects the trimmed name, AutoSplitPrintName's result
                // goes into txtHovatenIn, which becomes editable and limited to that length.
                // Otherwise txtHovatenIn shows the trimmed name and is read-only.
                bool ValidateHoTenIn = NORLELIO.GPLX.COMMON.StringUtils.CheckPrintNameLength(s.Trim());
                if (!ValidateHoTenIn)
                {
                    String valueHotenIn = NORLELIO.GPLX.COMMON.StringUtils.AutoSplitPrintName(s.Trim());
                    txtHovatenIn.Text = valueHotenIn;
                    txtHovatenIn.ReadOnly = false;
                    txtHovatenIn.MaxLength = valueHotenIn.Length;
                }
                else
                {
                    txtHovatenIn.Text = s.Trim();
                    txtHovatenIn.ReadOnly = true;
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "txtHoVaTen_TextChanged");
            }
        }

        /// <summary>
        /// Applies the same space clean-up as txtHoVaTen_TextChanged to txtSoCM_HC and copies the
        /// trimmed result into txtCMNDCu. The caret position is kept in the same way.
        /// </summary>
        private void txtSoCM_HC_TextChanged(object sender, EventArgs e)
        {
            try
            {
                int SelectionStart = txtSoCM_HC.SelectionStart;
                string s = txtSoCM_HC.Text;
                int i = 0;
                while (i < s.Length && s.Substring(i, 1).Equals(" "))
                {
                    i++;
                }
                s = s.Remove(0, i);
                while (s.Contains("  "))
                {
                    s = s.Replace("  ", " ");
                }
                txtSoCM_HC.Text = s;
                txtSoCM_HC.SelectionStart = SelectionStart;
                // Both branches write the same trimmed text into txtCMNDCu, so the result of
                // CheckPrintNameLength does not change what is stored.
                bool ValidateHoTenIn = NORLELIO.GPLX.COMMON.StringUtils.CheckPrintNameLength(s.Trim());
                if (!ValidateHoTenIn)
                {
                    String valueHotenIn = s.Trim();
                    txtCMNDCu.Text = valueHotenIn;
                }
                else
                {
                    txtCMNDCu.Text = s.Trim();
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "txtCMNDCu_TextChanged");
            }
        }

        #region Chuyển phát nhanh -- Load DS Địa chỉ DVHC
        /// <summary>
        /// Binds the results of SearchDVHC for the given code to the express-delivery address box,
        /// showing TenNganGon and keeping MaDvhc as the value. Unlike the picker handlers, it does
        /// not preselect an item.
        /// </summary>
        private void ChuyenPhatNhanh_LoadDS_DiaChiDVHC(string MaDVHC)
        {
            IList<NORLELIO.GPLX.DAL.VPDK.Entities.DM_DVHCEntity> ToChuc = NORLELIO.GPLX.BO.VPDK.DM_DVHCBO.SearchDVHC(MaDVHC);
            txtChuyenPhatNhanh_DiaChiDVHC.DataSource = ToChuc;
            txtChuyenPhatNhanh_DiaChiDVHC.DisplayMember = "TenNganGon";
            txtChuyenPhatNhanh_DiaChiDVHC.ValueMember = "MaDvhc";
        }
        #endregion
    }
}
