/*
 * Event handlers for a licence-record intake form. The current record is identified by txtMaDK
 * plus txtSoHS; when txtMaDK is empty, printing falls back to the rows selected in dgvsHoSo. Photo
 * dialogs save externally, then the record is re-read to refresh the AnhChanDung portrait, and the
 * last decoded picture is kept in displayImage. Printing loads Crystal Reports files from under
 * the start-up folder and shows them in frmBaoCao. Address and name boxes are
 * whitespace-normalised on every key or text change, and search results can be flattened into a
 * string-column DataTable for Excel export.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.CSDT.Reports;
using NORLELIO.GPLX.CSDT.PM4.Reports;

namespace NORLELIO.GPLX.CSDT.PM4.Vpdk
{
    public partial class frmThunhanHosoCapdoi : System.Windows.Forms.Form
    {
        /// <summary>
        /// Opens the indirect-capture dialog for the current record, then reloads the record by
        /// MaDK and SoHoSo so the portrait shows what the dialog saved. Any exception, from the
        /// lookup or from image decoding, is swallowed and leaves the picture as it was.
        /// </summary>
        private void cmd_CapNhatAnh_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtMaDK.Text.Length > 0)
                {
                    // ShowDialog blocks, so the reload below only runs after the dialog is closed.
                    PM2.frmThuNhanGianTiep objThuNhanGianTiep = new PM2.frmThuNhanGianTiep(txtNguoinhanHoso.Text, txtMaDK.Text, txtSoHS.Text, string.Empty);
                    objThuNhanGianTiep.ShowDialog();

                    NguoiLX_HoSoEntity objNgLxHosoEntity = new NguoiLX_HoSoEntity();
                    NguoiLX_HoSoEntity searchEntity = new NguoiLX_HoSoEntity();
                    searchEntity.MaDK = txtMaDK.Text.Trim();
                    searchEntity.SoHoSo = txtSoHS.Text.Trim();
                    objNgLxHosoEntity = NguoiLX_HoSoBO.SelectById(searchEntity);
                    // An empty or missing path clears the picture box instead of leaving the
                    // previous person's photo on screen.
                    if (!(string.IsNullOrEmpty(objNgLxHosoEntity.DuongDanAnh)))
                    {
                        // The stored path is turned into a Bitmap by jp2ToBitmap, and the result
                        // is also kept in displayImage.
                        displayImage = FreeImageLib.jp2ToBitmap(objNgLxHosoEntity.DuongDanAnh);
                        AnhChanDung.Image = displayImage;
                    }
                    else
                    {
                        AnhChanDung.Image = null;
                    }
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.warning, "Bạn cần chọn Hồ sơ để cập nhật ảnh");
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same reload-and-display flow as cmd_CapNhatAnh_Click, except the dialog opened first is
        /// the import form.
        /// </summary>
        private void cmd_TatCapNhat_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtMaDK.Text.Length > 0)
                {
                    PM2.frmImport objImport = new PM2.frmImport(txtNguoinhanHoso.Text, txtMaDK.Text, txtSoHS.Text, string.Empty);
                    objImport.ShowDialog();

                    NguoiLX_HoSoEntity objNgLxHosoEntity = new NguoiLX_HoSoEntity();
                    NguoiLX_HoSoEntity searchEntity = new NguoiLX_HoSoEntity();
                    searchEntity.MaDK = txtMaDK.Text.Trim();
                    searchEntity.SoHoSo = txtSoHS.Text.Trim();
                    objNgLxHosoEntity = NguoiLX_HoSoBO.SelectById(searchEntity);
                    if (!(string.IsNullOrEmpty(objNgLxHosoEntity.DuongDanAnh)))
                    {
                        displayImage = FreeImageLib.jp2ToBitmap(objNgLxHosoEntity.DuongDanAnh);
                        AnhChanDung.Image = displayImage;
                    }
                    else
                    {
                        AnhChanDung.Image = null;
                    }
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.warning, "Bạn cần chọn Hồ sơ để cập nhật ảnh");
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Closes the form; Dispose below then releases the designer components.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Left empty; name clean-up is done in txtHoVaTen_TextChanged.
        /// </summary>
        private void txtHoVaTen_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Normalises txtNoiTT after each key release and copies the trimmed result into txtNoiCT,
        /// so the second address follows the first. Example: "  12  Le   Loi " becomes "12 Le Loi
        /// ", and txtNoiCT gets "12 Le Loi". The trailing space is kept in the box being typed in
        /// and trimmed only in the copy.
        /// </summary>
        private void txtDiaChiTT_KeyUp(object sender, KeyEventArgs e)
        {
            int loc = txtNoiTT.SelectionStart;
            string str = txtNoiTT.Text;
            int i = 0;
            // Counts leading spaces; i ends at the first non-space character or at the string
            // length when the text is all spaces.
            while (i < str.Length && str.Substring(i, 1).Equals(" "))
            {
                i++;
            }
            str = str.Remove(0, i);
            // replace "xxxx  xxxx"
            while (str.Contains("  "))
            {
                // A single Replace pass can leave a double space, because three spaces become two,
                // so the loop repeats until none remain.
                str = str.Replace("  ", " ");
            }
            txtNoiTT.Text = str;
            // Setting Text moves the caret, so the offset saved before the edit is put back; it is
            // the old offset even if characters were removed in front of it.
            txtNoiTT.SelectionStart = loc;
            txtNoiCT.Text = txtNoiTT.Text.Trim();
        }

        /// <summary>
        /// Same leading-space strip and space collapsing as txtDiaChiTT_KeyUp, but applied to
        /// txtNoiCT only, with nothing mirrored.
        /// </summary>
        private void txtDiaChiCT_KeyUp(object sender, KeyEventArgs e)
        {
            int loc = txtNoiCT.SelectionStart;
            string str = txtNoiCT.Text;
            int i = 0;
            while (i < str.Length && str.Substring(i, 1).Equals(" "))
            {
                i++;
            }
            str = str.Remove(0, i);
            // replace "xxxx  xxxx"
            while (str.Contains("  "))
            {
                str = str.Replace("  ", " ");
            }
            txtNoiCT.Text = str;
            txtNoiCT.SelectionStart = loc;
        }

        /// <summary>
        /// Prints the appointment slip for one record. It requires a record type and either a typed
        /// code or at least one selected grid row. Only the first selected row is used when the
        /// code box is empty.
        /// </summary>
        private void tsbtnInGiayHen_Click(object sender, EventArgs e)
        {
            if (cboLoaiHS.SelectedValue == null)
            {
                Utils.ShowMessageBox(Utils.MessType.warning, "Chưa chọn loại hồ sơ");
                cboLoaiHS.Select();
                return;
            }
            if (string.IsNullOrEmpty(txtMaDK.Text) && dgvsHoSo.SelectedRows.Count == 0)
            {
                Utils.ShowMessageBox(Utils.MessType.warning, "Bạn cần chọn ít nhất 1 Học viên để in giấy hẹn");
                return;
            }
            try
            {
                Cursor = Cursors.WaitCursor;
                frmBaoCao frm = new frmBaoCao();
                CrystalDecisions.CrystalReports.Engine.ReportDocument cr = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                // The code comes from txtMaDK, or from the first selected grid row when the box is
                // empty.
                string strMaDK = string.IsNullOrEmpty(txtMaDK.Text) ? dgvsHoSo.SelectedRows[0].Cells["MaDK"].Value.ToString() : txtMaDK.Text;
                string strReport = @"\PM4\Reports\rptInToKhai.rpt";
                // The layout is picked from the code GetMaTrichNgang returns: Q and D share one
                // file, and T and X each have their own. Any other result keeps the rptInToKhai
                // default.
                switch (BO.JALTAVO.TrichNgangBO.GetMaTrichNgang(strMaDK))
                {
                    case "Q":
                        strReport = @"\PM4\Reports\TalvoVik\rpt_HN_PhieuHenTra_QD.rpt";
                        break;
                    case "D":
                        strReport = @"\PM4\Reports\TalvoVik\rpt_HN_PhieuHenTra_QD.rpt";
                        break;
                    case "T":
                        strReport = @"\PM4\Reports\TalvoVik\rpt_HN_PhieuHenTra_T.rpt";
                        break;
                    case "X":
                        strReport = @"\PM4\Reports\TalvoVik\rpt_HN_PhiêuHnTra_X.rpt";
                        break;
                }
                frm.Text = "In phiếu hẹn trả";
                // Report paths are relative to Application.StartupPath, so the files must sit in
                // that folder tree beside the executable.
                cr.Load(Application.StartupPath + strReport);
                // The report's stored connection is redirected to the application's connection
                // string before the parameter is set, so the report reads its own data for
                // @p_madk.
                rptUtils.SetReportConnection(ref cr, Common.GetConnectionString());
                cr.SetParameterValue("@p_madk", strMaDK);
                frm.crystalReportViewer1.ReportSource = cr;
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.error, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
            }
            finally
            {
                // Runs on success and on error alike, so the wait cursor never stays on.
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Prints the declaration for the typed record or for every selected grid row. Codes
        /// starting with "01" take a different path: only that one code is printed, using the
        /// appointment-slip layout with a report parameter. All other codes use the default report
        /// filled from a typed dataset.
        /// </summary>
        private void tsbtnInToKhai_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtMaDK.Text) && dgvsHoSo.SelectedRows.Count == 0)
            {
                Utils.ShowMessageBox(Utils.MessType.warning, "Bạn cần chọn ít nhất 1 Học viên để in Tờ khai");
                return;
            }
            try
            {
                // The record number is required even when printing from the grid, where it is not
                // used in building the list.
                if (string.IsNullOrEmpty(txtSoHS.Text))
                {
                    Utils.ShowMessageBox(Utils.MessType.warning, "Số Hồ sơ trống");
                    txtSoHS.Select();
                    return;
                }
                Cursor = Cursors.WaitCursor;
                // The list begins with a comma and each entry is MaDK joined directly to SoHoSo
                // followed by a comma. Example: rows 79001/5 and 79002/7 give ",790015,790027,".
                string strMaDKs = ",";
                if (string.IsNullOrEmpty(txtMaDK.Text))
                {
                    //in nhieu to khai
                    foreach (DataGridViewRow dr in dgvsHoSo.SelectedRows)
                    {
                        strMaDKs = strMaDKs + dr.Cells["MaDK"].Value.ToString() + dr.Cells["SoHoSo"].Value.ToString() + ",";
                    }
                }
                else
                {
                    strMaDKs = strMaDKs + txtMaDK.Text + txtSoHS.Text + ",";
                }
                frmBaoCao frm = new frmBaoCao();
                frm.Text = "In tờ khai";
                CrystalDecisions.CrystalReports.Engine.ReportDocument cr = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                string strReport = @"\PM4\Reports\rptInToKhai.rpt";
                // In phieu hen
                if ((string.IsNullOrEmpty(txtMaDK.Text) ? dgvsHoSo.SelectedRows[0].Cells["MaDK"].Value.ToString() : txtMaDK.Text).StartsWith("01"))
                {
                    // strMaDKs is overwritten with the bare code, so the list built above is
                    // discarded and only one record is printed on this path.
                    strMaDKs = string.IsNullOrEmpty(txtMaDK.Text) ? dgvsHoSo.SelectedRows[0].Cells["MaDK"].Value.ToString() : txtMaDK.Text;
                    // Same layout choice as the appointment slip; an unmatched result loads
                    // rptInToKhai with the @p_madk parameter instead.
                    switch (BO.JALTAVO.TrichNgangBO.GetMaTrichNgang(strMaDKs))
                    {
                        case "Q":
                            strReport = @"\PM4\Reports\TalvoVik\rpt_HN_PhieuHenTra_QD.rpt";
                            break;
                        case "D":
                            strReport = @"\PM4\Reports\TalvoVik\rpt_HN_PhieuHenTra_QD.rpt";
                            break;
                        case "T":
                            strReport = @"\PM4\Reports\TalvoVik\rpt_HN_PhieuHenTra_T.rpt";
                            break;
                        case "X":
                            strReport = @"\PM4\Reports\TalvoVik\rpt_HN_PhiêuHnTra_X.rpt";
                            break;
                    }
                    cr.Load(Application.StartupPath + strReport);
                    rptUtils.SetReportConnection(ref cr, Common.GetConnectionString());
                    cr.SetParameterValue("@p_madk", strMaDKs);
                }
                // In tờ khai
                if (!strMaDKs.StartsWith("01"))
                {
                    cr.Load(Application.StartupPath + strReport);
                    dts_GiayHenTableAdapters.usp_rpt_PM4_InToKhaiTableAdapter adapterGiayHen = new dts_GiayHenTableAdapters.usp_rpt_PM4_InToKhaiTableAdapter();
                    adapterGiayHen.Connection.ConnectionString = Common.GetConnectionString();
                    dts_GiayHen.usp_rpt_PM4_InToKhaiDataTable tableGiayHen = new dts_GiayHen.usp_rpt_PM4_InToKhaiDataTable();
                    // The whole comma-wrapped list is passed as the single argument, so one call
                    // returns rows for every selected record.
                    adapterGiayHen.Fill(tableGiayHen, strMaDKs);

                    if (tableGiayHen.Count > 0)
                    {
                        // Each row with a photo path has the file re-encoded as JPEG bytes into
                        // ImageStream for the report to draw. A file that fails to load leaves
                        // only that row without a picture, and the loop continues.
                        foreach (dts_GiayHen.usp_rpt_PM4_InToKhaiRow rowGIaiHen in tableGiayHen)
                        {
                            try
                            {
                                if (!string.IsNullOrEmpty(rowGIaiHen.DuongDanAnh))
                                {
                                    FreeImageAPI.FreeImageBitmap anhNew = FreeImageAPI.FreeImageBitmap.FromFile(rowGIaiHen.DuongDanAnh);
                                    System.IO.MemoryStream ms = new System.IO.MemoryStream();
                                    anhNew.Save(ms, FreeImageAPI.FREE_IMAGE_FORMAT.FIF_JPEG);
                                    rowGIaiHen.ImageStream = ms.ToArray();
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }

                    // SetDataSource is given a DataSet holding the filled table rather than the
                    // table itself.
                    System.Data.DataSet dts = new System.Data.DataSet();
                    dts.Tables.Add(tableGiayHen);
                    cr.SetDataSource(dts);
                }
                frm.crystalReportViewer1.ReportSource = cr;
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.error, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Lets the user pick an administrative unit in a popup, looks up the matching entries, and
        /// binds the first one to both the TT and the CT place boxes. Nothing changes if the popup
        /// returns no code or the search finds nothing. Errors are ignored.
        /// </summary>
        private void btnChonHC_TT_Click(object sender, EventArgs e)
        {
            try
            {
                frmPopupDVHC frm = new frmPopupDVHC();
                frm.ShowDialog();
                if (!string.IsNullOrEmpty(frm.strMaDVHC))
                {
                    IList<DM_DVHCEntity> lstDm_DVHCEntity = DM_DVHCBO.Search_AuTo_TenDVHC(frm.strMaDVHC, frm.strMaDVQL);
                    if (lstDm_DVHCEntity.Count > 0)
                    {
                        atxMaNoiTT.DataSource = lstDm_DVHCEntity;
                        atxMaNoiTT.DisplayMember = "TenDvhc";
                        atxMaNoiTT.ValueMember = "MaDvhc";
                        atxMaNoiTT.Value = lstDm_DVHCEntity[0];
                        atxMaNoiTT.Text = lstDm_DVHCEntity[0].TenDvhc;

                        // The CT box gets the same list and the same selected entity object as the
                        // TT box, so both places match after the pick.
                        atxMaNoiCT.Text = atxMaNoiTT.Text;
                        atxMaNoiCT.DataSource = lstDm_DVHCEntity;
                        atxMaNoiCT.DisplayMember = "TenDvhc";
                        atxMaNoiCT.ValueMember = "MaDvhc";
                        atxMaNoiCT.Value = (DM_DVHCEntity)atxMaNoiTT.Value;
                        atxMaNoiCT.Text = lstDm_DVHCEntity[0].TenDvhc;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same popup-and-bind flow as btnChonHC_TT_Click, but only the CT place box is set.
        /// </summary>
        private void btnChonHC_CT_Click(object sender, EventArgs e)
        {
            try
            {
                frmPopupDVHC frm = new frmPopupDVHC();
                frm.ShowDialog();
                if (!string.IsNullOrEmpty(frm.strMaDVHC))
                {
                    IList<DM_DVHCEntity> lstDm_DVHCEntity = DM_DVHCBO.Search_AuTo_TenDVHC(frm.strMaDVHC, frm.strMaDVQL);
                    if (lstDm_DVHCEntity.Count > 0)
                    {
                        atxMaNoiCT.DataSource = lstDm_DVHCEntity;
                        atxMaNoiCT.DisplayMember = "TenDvhc";
                        atxMaNoiCT.ValueMember = "MaDvhc";
                        atxMaNoiCT.Value = lstDm_DVHCEntity[0];
                        atxMaNoiCT.Text = lstDm_DVHCEntity[0].TenDvhc;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Converts a '|'-separated list of yyyyMMdd strings into ddMMyyyy, keeping the separators.
        /// Example: "20150310|20200101" gives "10032015|01012020". A segment shorter than 8
        /// characters becomes empty, and only the first 8 characters of a longer one are used.
        /// strNgay must not be null, since Split is called on it.
        /// </summary>
        private string ConvertStrNgayGPLXHC(string strNgay)
        {
            string strNgayThang = string.Empty;
            // A lone "|" is treated as no dates; "" still splits into one empty segment, which
            // gives "|" and then "" after the last pipe is cut.
            strNgay = (strNgay == "|" ? "" : strNgay);
            string[] arrNgay = strNgay.Split(new Char[] { '|' });
            // Split always returns at least one element, so this test always passes and the string
            // below always has at least one character to cut.
            if (arrNgay.Length > 0)
            {
                for (int i = 0; i < arrNgay.Length; i++)
                {
                    strNgayThang = strNgayThang + (arrNgay[i].Length < 8 ? "" : arrNgay[i].Substring(6, 2) + arrNgay[i].Substring(4, 2) + arrNgay[i].Substring(0, 4)) + "|";
                }
            }
            // Removes the pipe added after the last segment.
            strNgayThang = strNgayThang.Substring(0, strNgayThang.Length - 1);
            // A converted segment equal to "31129999", which comes from a stored "99991231", is
            // shown as a single space.
            strNgayThang = strNgayThang.Replace("31129999", " ");
            // When every segment was short, the result is only pipes. Example: "ab|cd" gives "||"
            // and then "|" after the cut, which this line turns into "".
            strNgayThang = (strNgayThang.Trim() == "|" ? "" : strNgayThang);
            return strNgayThang;
        }

        /// <summary>
        /// Exports the search results for the chosen record type, licence class and receive date to
        /// Excel. No selected type searches with 0 and no class with null. Each result becomes one
        /// row of 31 text columns in a DataTable, which is shown in an auto-sized form hosting
        /// xlsExportUC. An empty result only shows a message.
        /// </summary>
        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            NguoiLX_HoSoEntity objSearchEntity = new NguoiLX_HoSoEntity();
            objSearchEntity.MaLoaiHs = cboLoaiHS.SelectedValue == null ? 0 : Convert.ToInt32(cboLoaiHS.SelectedValue.ToString().Trim());
            objSearchEntity.HangGPLX = (cboHangGPLX.SelectedValue == null ? null : cboHangGPLX.SelectedValue.ToString());
            objSearchEntity.NgayNhanHSo = (dtpNgayNhanHS.GetDateTimeValue());
            Form frm = new Form();
            frm.Text = "Xuất danh sách hồ sơ tìm kiếm ra Excel";
            frm.ShowIcon = false;
            frm.AutoSize = true;
            IList<usp_NguoiLX_HoSo_SearchExcelThuNhanResult> objIlist = NguoiLX_HoSoBO.SearchExcelThuNhan(objSearchEntity);
            if (objIlist.Count > 0)
            {
                // Columns added by name alone are string-typed, so every value, including STT and
                // dates, is stored as text.
                DataTable dt = new DataTable();
                int i = 0;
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
                foreach (usp_NguoiLX_HoSo_SearchExcelThuNhanResult objRe in objIlist)
                {
                    // STT is a 1-based running number in result order.
                    i++;
                    DataRow r = dt.NewRow();
                    r["STT"] = i;
                    r["Mã đăng ký"] = objRe.MaDK;
                    r["Số hồ sơ"] = objRe.SoHoSo;
                    r["Họ và tên"] = objRe.HoVaTen;
                    // NgaySinh is read as yyyyMMdd text. Anything else is exported as stored, or
                    // as an empty cell when missing.
                    try
                    {
                        // ParseExact with a null provider uses the current culture; "20010203"
                        // becomes "03/02/2001".
                        r["Ngày sinh"] = DateTime.ParseExact(objRe.NgaySinh, "yyyyMMdd", null).ToString("dd/MM/yyyy");
                    }
                    catch
                    {
                        r["Ngày sinh"] = string.IsNullOrEmpty(objRe.NgaySinh) ? "" : objRe.NgaySinh;
                    }
                    r["Số chứng minh"] = objRe.SoCMT;
                    r["Ngày cấp CMT/HC"] = objRe.NgayCapCMT == null ? null : objRe.NgayCapCMT.Value.ToString("dd/MM/yyyy");
                    r["Nơi cấp CMT"] = objRe.TenNoiCapCMT;
                    r["Tên quốc tịch"] = objRe.TenQT;
                    // The street detail is joined to the unit name with "-" only when a unit name
                    // exists. Example: "12 Le Loi" and "Ward 1" give "12 Le Loi-Ward 1".
                    if (!string.IsNullOrEmpty(objRe.TenDVHC_TT))
                    {
                        r["Địa chỉ TT chi tiết"] = objRe.ChiTiet_TT + "-" + objRe.TenDVHC_TT;
                    }
                    else
                    {
                        r["Địa chỉ TT chi tiết"] = objRe.ChiTiet_TT;
                    }
                    if (!string.IsNullOrEmpty(objRe.TenDVHC_CT))
                    {
                        r["Địa chỉ CT chi tiết"] = objRe.ChiTiet_CT + "-" + objRe.TenDVHC_CT;
                    }
                    else
                    {
                        r["Địa chỉ CT chi tiết"] = objRe.ChiTiet_CT;
                    }
                    r["Loại Hồ sơ"] = objRe.TenLoaiHs;
                    r["Ngày nhận Hồ sơ"] = (objRe.NgayNhanHSo == null ? null : objRe.NgayNhanHSo.Value.ToString("dd/MM/yyyy"));
                    r["Hạng GPLX"] = objRe.HangGPLX;
                    r["Năm học lái xe"] = objRe.NamHocLX;
                    r["Nơi đã học lái xe"] = objRe.TenDV;
                    r["Lý do cấp đổi"] = objRe.LyDoCapDoi;
                    r["Mục đích"] = objRe.MucDichCapDoi;
                    r["Số năm lái xe"] = objRe.SoNamLX;
                    r["Số Km lái xe an toàn"] = objRe.SoKmLXAnToan;
                    r["Trạng thái thu nhận"] = objRe.TenTT;
                    r["Ghi chú"] = objRe.GhiChuHS;
                    r["Đường dẫn ảnh"] = objRe.DuongDanAnh;
                    r["Mã kỳ sát hạch"] = objRe.MaKySH;
                    r["Số GPLX đã có"] = objRe.SoGPLXDaCo;
                    r["Hạng GPLX đã có"] = objRe.HangGPLXDaCo;
                    // A value that is only "|" after trimming is exported as empty. This field and
                    // the issuing-unit field below must be non-null because Trim and Replace are
                    // called on them.
                    r["Nơi cấp GPLX đã có"] = (objRe.NoiCapGPLXDaCo.Trim() == "|" ? "" : objRe.NoiCapGPLXDaCo);
                    // Every occurrence of "TRONG" is replaced by a space before the same lone-pipe
                    // check is applied.
                    string strDonViCap = objRe.DonViCapGPLXDaCo.Replace("TRONG", " ");
                    r["Đơn vị cấp GPLX đã có"] = (strDonViCap.Trim() == "|" ? "" : strDonViCap);
                    // The three existing-licence date lists go through ConvertStrNgayGPLXHC, so
                    // they come out as ddMMyyyy separated by pipes.
                    r["Ngày trúng tuyển GPLX đã có"] = ConvertStrNgayGPLXHC(objRe.NgayTTGPLXDaCo);
                    r["Ngày cấp GPLX đã có"] = ConvertStrNgayGPLXHC(objRe.NgayCapGPLXDaCo);
                    r["Ngày hết hạn GPLX đã có"] = ConvertStrNgayGPLXHC(objRe.NgayHHGPLXDaCo);
                    dt.Rows.Add(r);
                }
                frm.Controls.Add(new xlsExportUC(dt, true));
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("Trong danh sách không có Hồ sơ kết xuất", "Thông báo");
            }
        }

        /// <summary>
        /// After a change of record type, reloads the licence classes, the record binding and the
        /// list, then sets the exam boxes from the type code. "4" ticks theory only, "5" and "11"
        /// tick both, and any other code clears both. A null selection leaves the boxes untouched.
        /// </summary>
        private void cboLoaiHS_KeyUp(object sender, KeyEventArgs e)
        {
            NapHangGPLX();
            bindHS_GT(txtMaDK.Text.ToString(), txtSoHS.Text.ToString());
            loadDSHocVien();
            if (cboLoaiHS.SelectedValue != null)
            {
                if (cboLoaiHS.SelectedValue.ToString() == "4")
                {
                    chkSHLyThuyet.Checked = true;
                    chkSHThucHanh.Checked = false;
                }
                else if (cboLoaiHS.SelectedValue.ToString() == "5")
                {
                    chkSHLyThuyet.Checked = true;
                    chkSHThucHanh.Checked = true;
                }
                else if (cboLoaiHS.SelectedValue.ToString() == "11")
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
        /// Rebinds the current record and reloads the list after the licence class changes.
        /// </summary>
        private void cboHangGPLX_KeyUp(object sender, KeyEventArgs e)
        {
            bindHS_GT(txtMaDK.Text.ToString(), txtSoHS.Text.ToString());
            loadDSHocVien();
        }

        private void txtNamCapDau_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only numeric characters and control keys such as Backspace reach the box; everything
            // else is marked handled and dropped. char.IsNumber also accepts non-ASCII numeric
            // characters.
            if (char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Opens the record list modally; any error it raises is ignored.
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
        /// Rebinding on close and on key release both apply a new page size.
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
        /// Normalises the full name the same way as the address boxes, then fills txtTenRutGon.
        /// When CheckPrintNameLength rejects the name, the box gets AutoSplitPrintName's output,
        /// becomes editable and has MaxLength set to that output's length. Otherwise it gets the
        /// full trimmed name and is read-only.
        /// </summary>
        private void txtHoVaTen_TextChanged(object sender, EventArgs e)
        {
            try
            {
                int loc = txtHoVaTen.SelectionStart;
                string str = txtHoVaTen.Text;
                int i = 0;
                while (i < str.Length && str.Substring(i , 1).Equals(" "))
                {
                    i++;
                }
                str = str.Remove(0, i);
                // replace "xxxx  xxxx"
                while (str.Contains("  "))
                {
                    str = str.Replace("  ", " ");
                }
                // Assigning a changed value raises TextChanged again; that second pass finds
                // nothing to strip, so the assignment is not repeated.
                txtHoVaTen.Text = str;
                txtHoVaTen.SelectionStart = loc;
                bool blnLengthPrinName = StringUtils.CheckPrintNameLength(str.Trim());
                // Check big name to view
                if (!blnLengthPrinName)
                {
                    string AutoStrPrintName = StringUtils.AutoSplitPrintName(str.Trim());
                    txtTenRutGon.Text = AutoStrPrintName;
                    txtTenRutGon.ReadOnly = false;
                    // MaxLength equals the suggested short name's length, so edits can change the
                    // short name but not make it longer.
                    txtTenRutGon.MaxLength = AutoStrPrintName.Length;
                }
                else
                {
                    txtTenRutGon.Text = str.Trim();
                    txtTenRutGon.ReadOnly = true;
                }
            }
            catch (Exception ex)
            {
                // Errors are shown with the handler's name as the title instead of being ignored.
                MessageBox.Show(ex.Message, "txtHoVaTen_TextChanged");
            }
        }

        /// <summary>
        /// Releases the designer-created components container when disposing explicitly, then lets
        /// the base Form release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
