/*
 * Code-behind for a form that handles one registration record, identified by the MaDK and SoHoSo
 * text boxes, or by rows selected in the dgvsHoSo grid. It opens photo dialogs and then reloads
 * the portrait, prints Crystal Reports slips and declarations, picks administrative units for the
 * permanent and current address, tidies spaces in name and address boxes as the user types, and
 * exports search results to an Excel grid. Most handlers first open a child form modally and only
 * act after it closes. The displayImage field and the AnhChanDung picture are shared by both photo
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.CSDT.PM2;
using NORLELIO.GPLX.CSDT.Reports;
using NORLELIO.GPLX.BO.GPLX;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.BO.SYS;
using NORLELIO.GPLX.COMMON.Functions;
using NORLELIO.GPLX.COMMON.FormUtils;
using NORLELIO.GPLX.DAL.SYS.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.BO.VPDK.BASE;
using NORLELIO.GPLX.CSDT.PM4.Reports;
using NORLELIO.GPLX.CSDT.PM4.Reports.dts_GiayHenTableAdapters;
using NORLELIO.GPLX.BO.JALTAVO;
using NORLELIO.GPLX.CSDT.HELPDATA.VER10.DownLoadHV;
using System.Collections.Generic;
using System.Linq;
namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER10
{
    public partial class frmThunhanHosoCapdoi : Form
    {
        /// <summary>
        /// Opens frmThuNhanGianTiep modally with the receiver name, MaDK and SoHoSo. After it
        /// closes, the record is read again so that the portrait shows whatever that dialog saved.
        /// </summary>
        private void cmd_CapNhatAnh_Click(object sender, EventArgs e)
        {
            try
            {
                // The check is on the untrimmed text, so a MaDK of only spaces passes here and is
                // then looked up as an empty key.
                if (txtMaDK.Text.Length > 0)
                {
                    frmThuNhanGianTiep frm = new frmThuNhanGianTiep(this.txtNguoinhanHoso.Text, txtMaDK.Text, this.txtSoHS.Text, "");
                    frm.ShowDialog();
                    NguoiLX_HoSoEntity objInfo = new NguoiLX_HoSoEntity();
                    NguoiLX_HoSoEntity objEntity = new NguoiLX_HoSoEntity();
                    objEntity.MaDK = txtMaDK.Text.Trim();
                    objEntity.SoHoSo = txtSoHS.Text.Trim();
                    // The lookup needs both keys, each trimmed. objInfo's first instance is
                    // replaced by this result.
                    objInfo = NguoiLX_HoSoBOBase.SelectById(objEntity);
                    // With no stored path the picture is cleared, so the previous record's photo
                    // does not stay on screen.
                    if (!string.IsNullOrEmpty(objInfo.DuongDanAnh))
                    {

                        // The bitmap is kept in the form field displayImage and stays referenced
                        // after the handler returns.
                        displayImage = COMMON.FreeImageLib.jp2ToBitmap(objInfo.DuongDanAnh);
                        AnhChanDung.Image = displayImage;
                    }
                    else
                    {
                        AnhChanDung.Image = null;

                    }
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, "Bạn cần chọn Hồ sơ để cập nhật ảnh");
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Same flow as cmd_CapNhatAnh_Click, but the modal dialog opened first is frmImport.
        /// </summary>
        private void cmd_TatCapNhat_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtMaDK.Text.Length > 0)
                {
                    frmImport frm = new frmImport(this.txtNguoinhanHoso.Text, txtMaDK.Text, this.txtSoHS.Text, "");
                    frm.ShowDialog();
                    NguoiLX_HoSoEntity objInfo = new NguoiLX_HoSoEntity();
                    NguoiLX_HoSoEntity objEntity = new NguoiLX_HoSoEntity();
                    objEntity.MaDK = txtMaDK.Text.Trim();
                    objEntity.SoHoSo = txtSoHS.Text.Trim();
                    objInfo = NguoiLX_HoSoBOBase.SelectById(objEntity);
                    if (!string.IsNullOrEmpty(objInfo.DuongDanAnh))
                    {

                        displayImage = COMMON.FreeImageLib.jp2ToBitmap(objInfo.DuongDanAnh);
                        AnhChanDung.Image = displayImage;
                    }
                    else
                    {
                        AnhChanDung.Image = null;

                    }
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, "Bạn cần chọn Hồ sơ để cập nhật ảnh");
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Closes this form. Dispose below then runs through the normal form shutdown.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void txtHoVaTen_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Works on txtNoiTT and not on a box with the handler's name. It removes leading spaces,
        /// collapses runs of spaces, writes the text back, puts the caret at its old index and
        /// mirrors the result into txtNoiCT.
        /// </summary>
        private void txtDiaChiTT_KeyUp(object sender, KeyEventArgs e)
        {
            //xoá khoảng trắng liên tiếp
            int currentPos = txtNoiTT.SelectionStart;
            string onlyWhitespace = txtNoiTT.Text;
            int firstNonWhitespaceChar = 0;
            // Counts leading spaces only. Tabs and other whitespace are kept.
            while (firstNonWhitespaceChar < onlyWhitespace.Length && onlyWhitespace.Substring(firstNonWhitespaceChar, 1).Equals(" "))
                firstNonWhitespaceChar++;
            onlyWhitespace = onlyWhitespace.Remove(0, firstNonWhitespaceChar);
            // A single Replace is not enough, because runs are replaced in pairs. For "a    b"
            // (four spaces) the first pass gives "a  b" and the second gives "a b", so the loop
            // runs until no pair is left.
            while (onlyWhitespace.Contains("  "))
                onlyWhitespace = onlyWhitespace.Replace("  ", " ");
            txtNoiTT.Text = onlyWhitespace;
            // The caret goes back to its index from before the cleanup, so after spaces are
            // removed it can end up further right than where the user typed.
            txtNoiTT.SelectionStart = currentPos;
            // The copy into txtNoiCT is also trimmed, so a trailing space typed into txtNoiTT is
            // not carried over.
            txtNoiCT.Text = txtNoiTT.Text.Trim();
        }

        /// <summary>
        /// Same space cleanup for txtNoiCT alone, with no mirroring into another box.
        /// </summary>
        private void txtDiaChiCT_KeyUp(object sender, KeyEventArgs e)
        {
            //xoá khoảng trắng liên tiếp
            int currentPos = txtNoiCT.SelectionStart;
            string onlyWhitespace = txtNoiCT.Text;
            int firstNonWhitespaceChar = 0;
            while (firstNonWhitespaceChar < onlyWhitespace.Length && onlyWhitespace.Substring(firstNonWhitespaceChar, 1).Equals(" "))
                firstNonWhitespaceChar++;
            onlyWhitespace = onlyWhitespace.Remove(0, firstNonWhitespaceChar);
            while (onlyWhitespace.Contains("  "))
                onlyWhitespace = onlyWhitespace.Replace("  ", " ");
            txtNoiCT.Text = onlyWhitespace;
            txtNoiCT.SelectionStart = currentPos;
        }

        /// <summary>
        /// Prints the appointment slip. A document type must be chosen, and either a MaDK must be
        /// typed or a grid row selected. Both checks run before the wait cursor is set.
        /// </summary>
        private void tsbtnInGiayHen_Click(object sender, EventArgs e)
        {
            if (cboLoaiHS.SelectedValue == null)
            {
                Utils.ShowMessageBox(Utils.MessType.Warning, "Chưa chọn loại hồ sơ");
                cboLoaiHS.Select();
                return;
            }
            if (string.IsNullOrEmpty(this.txtMaDK.Text) && this.dgvsHoSo.SelectedRows.Count == 0)
            {
                Utils.ShowMessageBox(Utils.MessType.Warning, "Bạn cần chọn ít nhất 1 Học viên để in giấy hẹn");
                return;
            }
            try
            {
                this.Cursor = Cursors.WaitCursor;
                frmBaoCao frm = new frmBaoCao();
                CrystalDecisions.CrystalReports.Engine.ReportDocument objRpt2 = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                // The slip is printed for the typed MaDK, or else for the first selected grid row.
                string _ma_tran_ngang1 = string.IsNullOrEmpty(this.txtMaDK.Text) ? this.dgvsHoSo.SelectedRows[0].Cells["MaDK"].Value.ToString() : this.txtMaDK.Text;
                // This default report is used whenever GetMaTrichNgang returns a code other than
                // the four handled below.
                String RpThongTinThiCorrectPath = @"\PM4\Reports\rptInToKhai.rpt";
                // "Q" and "D" load the same report file. "T" and "X" each load their own.
                switch (TrichNgangBO.GetMaTrichNgang(_ma_tran_ngang1))
                {
                    case "Q":
                        RpThongTinThiCorrectPath = @"\PM4\Reports\TalvoVik\rpt_HN_PhieuHenTra_QD.rpt";
                        break;
                    case "D":
                        RpThongTinThiCorrectPath = @"\PM4\Reports\TalvoVik\rpt_HN_PhieuHenTra_QD.rpt";
                        break;
                    case "T":
                        RpThongTinThiCorrectPath = @"\PM4\Reports\TalvoVik\rpt_HN_PhieuHenTra_T.rpt";
                        break;
                    case "X":
                        RpThongTinThiCorrectPath = @"\PM4\Reports\TalvoVik\rpt_HN_PhiêuHnTra_X.rpt";
                        break;
                }
                frm.Text = "In phiếu hẹn trả";
                // The report path is relative to the application's startup folder, so the .rpt
                // files must be deployed under it.
                objRpt2.Load(Application.StartupPath + RpThongTinThiCorrectPath);
                // The report is pointed at the connection string from Common before the parameter
                // is set. The report then reads its own data for the given MaDK.
                rptUtils.SetReportConnection(ref objRpt2, Common.GetConnectionString());
                objRpt2.SetParameterValue("@p_madk", _ma_tran_ngang1);
                frm.crystalReportViewer1.ReportSource = objRpt2;
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                // Any failure, including a missing report file, is shown with the full exception
                // text.
                Utils.ShowMessageBox(Utils.MessType.Error, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
            }
            finally
            {
                // Restores the cursor on success and on error alike.
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Prints the declaration. With one MaDK starting "01", it hands that MaDK to a report that
        /// queries by itself. Otherwise it fills a typed table for a list of records, adds the
        /// photos and binds the table to rptInToKhai.rpt.
        /// </summary>
        private void tsbtnInToKhai_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtMaDK.Text) && this.dgvsHoSo.SelectedRows.Count == 0)
            {
                Utils.ShowMessageBox(Utils.MessType.Warning, "Bạn cần chọn ít nhất 1 Học viên để in Tờ khai");
                return;
            }
            try
            {
                // SoHoSo is required even when printing from grid rows, where each row supplies
                // its own SoHoSo.
                if (string.IsNullOrEmpty(this.txtSoHS.Text))
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, "Số Hồ sơ trống");
                    txtSoHS.Select();
                    return;
                }
                this.Cursor = Cursors.WaitCursor;

                // The key list starts with "," and each entry is MaDK followed directly by SoHoSo
                // and a comma. For example, MaDK "AB1" with SoHoSo "7" gives ",AB17,".
                String MaDK = ",";
                if (string.IsNullOrEmpty(this.txtMaDK.Text))
                {

                    // Every selected row is added, in the order the grid's SelectedRows collection
                    // returns them.
                    foreach (DataGridViewRow _row1 in this.dgvsHoSo.SelectedRows)
                    {
                        MaDK += (_row1.Cells["MaDK"].Value.ToString() + _row1.Cells["SoHoSo"].Value.ToString() + ",");
                    }
                }
                else
                {
                    MaDK += (this.txtMaDK.Text + this.txtSoHS.Text + ",");
                }
                frmBaoCao frm = new frmBaoCao();
                frm.Text = "In tờ khai";
                CrystalDecisions.CrystalReports.Engine.ReportDocument objRpt1 = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                String RpThongTinThiCorrectPath = @"\PM4\Reports\rptInToKhai.rpt";
                // When the typed MaDK, or else the first selected one, starts with "01", the list is
                // replaced by that single MaDK. The report then queries the database itself through @p_madk.
                string _maDK1 = string.IsNullOrEmpty(this.txtMaDK.Text) ? this.dgvsHoSo.SelectedRows[0].Cells["MaDK"].Value.ToString() : this.txtMaDK.Text;
                if (_maDK1.StartsWith("01"))
                {
                    MaDK = _maDK1;
                    // Uses the same code-to-report mapping as tsbtnInGiayHen_Click, so this branch
                    // prints the appointment-slip reports rather than rptInToKhai.rpt.
                    switch (TrichNgangBO.GetMaTrichNgang(MaDK))
                    {
                        case "Q":
                            RpThongTinThiCorrectPath = @"\PM4\Reports\TalvoVik\rpt_HN_PhieuHenTra_QD.rpt";
                            break;
                        case "D":
                            RpThongTinThiCorrectPath = @"\PM4\Reports\TalvoVik\rpt_HN_PhieuHenTra_QD.rpt";
                            break;
                        case "T":
                            RpThongTinThiCorrectPath = @"\PM4\Reports\TalvoVik\rpt_HN_PhieuHenTra_T.rpt";
                            break;
                        case "X":
                            RpThongTinThiCorrectPath = @"\PM4\Reports\TalvoVik\rpt_HN_PhiêuHnTra_X.rpt";
                            break;
                    }
                    objRpt1.Load(Application.StartupPath + RpThongTinThiCorrectPath);
                    rptUtils.SetReportConnection(ref objRpt1, Common.GetConnectionString());
                    objRpt1.SetParameterValue("@p_madk", MaDK);
                }
                // Exactly one of the two branches runs. The comma-built list begins with "," and
                // never starts with "01", while the branch above leaves MaDK equal to a value that
                // does.
                if (!MaDK.StartsWith("01"))
                {
                    // RpThongTinThiCorrectPath is still the rptInToKhai.rpt default here, because
                    // only the "01" branch changes it.
                    objRpt1.Load(Application.StartupPath + RpThongTinThiCorrectPath);
                    DataSet dset = new DataSet();

                    // The table adapter's connection string is overwritten before Fill. The stored
                    // procedure receives the whole comma-delimited key list as one argument.
                    usp_rpt_PM4_InToKhaiTableAdapter adpToKhai = new usp_rpt_PM4_InToKhaiTableAdapter();
                    adpToKhai.Connection.ConnectionString = Common.GetConnectionString();
                    dts_GiayHen.usp_rpt_PM4_InToKhaiDataTable dtbToKhai = new dts_GiayHen.usp_rpt_PM4_InToKhaiDataTable();
                    adpToKhai.Fill(dtbToKhai, MaDK);
                    if (dtbToKhai.Count > 0)
                    {
                        // Each row that has a photo path is read with FreeImage and re-encoded to
                        // JPEG in memory. The bytes go into ImageStream for the report to show. A
                        // row whose image fails to load keeps ImageStream unset, and the loop goes
                        // on.
                        foreach (dts_GiayHen.usp_rpt_PM4_InToKhaiRow dr in dtbToKhai)
                        {
                            try
                            {
                                if (!string.IsNullOrEmpty(dr.DuongDanAnh))
                                {
                                    FreeImageAPI.FreeImageBitmap img = FreeImageAPI.FreeImageBitmap.FromFile(dr.DuongDanAnh);
                                    System.IO.MemoryStream mgstr = new System.IO.MemoryStream();
                                    img.Save(mgstr, FreeImageAPI.FREE_IMAGE_FORMAT.FIF_JPEG);

                                    dr.ImageStream = mgstr.ToArray();
                                }
                            }
                            catch (Exception)
                            { }
                        }
                    }
                    // The filled table, with the image bytes, is added to a DataSet and set as the
                    // data source. This branch does not call SetReportConnection.
                    dset.Tables.Add(dtbToKhai);
                    objRpt1.SetDataSource(dset);
                }
                frm.crystalReportViewer1.ReportSource = objRpt1;
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the administrative unit picker. If a code comes back, the matching units are
        /// searched, and the first one becomes the selection for both the permanent and the current
        /// address.
        /// </summary>
        private void btnChonHC_TT_Click(object sender, EventArgs e)
        {
            try
            {
                frmPopupDVHC frm = new frmPopupDVHC();
                frm.ShowDialog();
                if (!string.IsNullOrEmpty(frm.strMaDVHC))
                {
                    // The search uses both codes from the popup, strMaDVHC and strMaDVQL. An empty
                    // list leaves both boxes unchanged.
                    IList<DM_DVHCEntity> lstDM_DVHC = DM_DVHCBO.Search_AuTo_TenDVHC(frm.strMaDVHC, frm.strMaDVQL);

                    if (lstDM_DVHC.Count > 0)
                    {
                        atxMaNoiTT.DataSource = lstDM_DVHC;
                        atxMaNoiTT.DisplayMember = "TenDvhc";
                        atxMaNoiTT.ValueMember = "MaDvhc";
                        atxMaNoiTT.Value = lstDM_DVHC[0];
                        this.atxMaNoiTT.Text = lstDM_DVHC[0].TenDvhc;
                        this.atxMaNoiCT.Text = this.atxMaNoiTT.Text;

                        // The same list instance is the data source of both autocomplete boxes.
                        atxMaNoiCT.DataSource = lstDM_DVHC;
                        atxMaNoiCT.DisplayMember = "TenDvhc";
                        atxMaNoiCT.ValueMember = "MaDvhc";
                        // The current-address value reuses the entity just selected for the
                        // permanent address, so both point to the same object.
                        atxMaNoiCT.Value = (DM_DVHCEntity)atxMaNoiTT.Value;
                        this.atxMaNoiCT.Text = lstDM_DVHC[0].TenDvhc; 
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same picker flow as btnChonHC_TT_Click, but it only sets the current-address box.
        /// </summary>
        private void btnChonHC_CT_Click(object sender, EventArgs e)
        {
            try
            {
                frmPopupDVHC frm = new frmPopupDVHC();
                frm.ShowDialog();
                if (!string.IsNullOrEmpty(frm.strMaDVHC))
                {
                    IList<DM_DVHCEntity> lstDM_DVHC = DM_DVHCBO.Search_AuTo_TenDVHC(frm.strMaDVHC, frm.strMaDVQL);

                    if (lstDM_DVHC.Count > 0)
                    {
                        atxMaNoiCT.DataSource = lstDM_DVHC;
                        atxMaNoiCT.DisplayMember = "TenDvhc";
                        atxMaNoiCT.ValueMember = "MaDvhc";
                        atxMaNoiCT.Value = lstDM_DVHC[0];
                        this.atxMaNoiCT.Text = lstDM_DVHC[0].TenDvhc;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Takes a "|"-separated list of dates and rewrites each segment of 8 or more characters
        /// from yyyyMMdd order to ddMMyyyy. Characters after the eighth are dropped, and shorter
        /// segments are kept as they are. For example, "20200115|abc" becomes "15012020|abc".
        /// </summary>
        private string ConvertStrNgayGPLXHC(string strNgay)
        {
            string strResult = string.Empty;
            // A lone "|" is treated as empty. Split then returns one empty segment, so the result
            // ends as "".
            strNgay = (strNgay == "|" ? "" : strNgay);
            String[] result = strNgay.Split('|');
            // Split always returns at least one element, so this test always holds, and strResult
            // is never empty when the trailing "|" is cut off below.
            if (result.Length > 0)
            {
                for (int i = 0; i < result.Length; i++)
                {
                    if (result[i].Length >= 8)
                        strResult += result[i].Substring(6, 2) + result[i].Substring(4, 2) + result[i].Substring(0, 4) + "|";
                    else
                        strResult += result[i] + "|";
                }
            }
            strResult = strResult.Substring(0, strResult.Length - 1);
            // A reordered segment equal to "31129999" is turned into a single space.
            strResult = strResult.Replace("31129999", " ");
            // If only a separator is left after trimming, for example two segments that both
            // became spaces, the result is "".
            strResult = strResult.Trim() == "|" ? "" : strResult;
            return strResult;
        }

        /// <summary>
        /// Builds the search filter from the form, runs SearchExcelThuNhan and copies each result
        /// into a DataTable. It then shows the table in a new modal form that hosts xlsExportUC. No
        /// document type gives 0, and no licence class gives null.
        /// </summary>
        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            NguoiLX_HoSoEntity objEntity = new NguoiLX_HoSoEntity();
            objEntity.MaLoaiHs = this.cboLoaiHS.SelectedValue == null ? 0 : Convert.ToInt32(this.cboLoaiHS.SelectedValue.ToString().Trim());
            objEntity.HangGPLX = this.cboHangGPLX.SelectedValue == null ? null : this.cboHangGPLX.SelectedValue.ToString();
            objEntity.NgayNhanHSo = dtpNgayNhanHS.GetDateTimeValue();
            // The host form is created before the search but is only shown when there are results.
            Form form = new Form();
            form.Text = "Xuất danh sách hồ sơ tìm kiếm ra Excel";
            form.ShowIcon = false;
            form.AutoSize = true;

            IList<usp_NguoiLX_HoSo_SearchExcelThuNhanResult> lstResult = NguoiLX_HoSoBO.SearchExcelThuNhan(objEntity);

            if (lstResult.Count > 0)
            {
                DataTable dtb = new DataTable();
                // The row counter starts at 0 and is incremented before use, so STT runs 1, 2, 3
                // and so on.
                int STT_DT = 0;
                //Clear data và thiết lập tiêu đề
                dtb.Clear();
                // Columns are added by name only, so each one is a string column. The names become
                // the export headers, and every value, including STT, is stored as text.
                dtb.Columns.Add("STT");
                dtb.Columns.Add("Mã đăng ký");
                dtb.Columns.Add("Số hồ sơ");
                dtb.Columns.Add("Họ và tên");
                dtb.Columns.Add("Ngày sinh");
                dtb.Columns.Add("Số chứng minh");
                dtb.Columns.Add("Ngày cấp CMT/HC");
                dtb.Columns.Add("Nơi cấp CMT");
                dtb.Columns.Add("Tên quốc tịch");
                dtb.Columns.Add("Địa chỉ TT chi tiết");
                dtb.Columns.Add("Địa chỉ CT chi tiết");
                dtb.Columns.Add("Loại Hồ sơ");
                dtb.Columns.Add("Ngày nhận Hồ sơ");
                dtb.Columns.Add("Hạng GPLX");
                dtb.Columns.Add("Năm học lái xe");
                dtb.Columns.Add("Nơi đã học lái xe");
                dtb.Columns.Add("Lý do cấp đổi");
                dtb.Columns.Add("Mục đích");
                dtb.Columns.Add("Số năm lái xe");
                dtb.Columns.Add("Số Km lái xe an toàn");
                dtb.Columns.Add("Trạng thái thu nhận");
                dtb.Columns.Add("Ghi chú");
                dtb.Columns.Add("Đường dẫn ảnh");
                dtb.Columns.Add("Mã kỳ sát hạch");
                //Thêm trường
                dtb.Columns.Add("Số GPLX đã có");
                dtb.Columns.Add("Hạng GPLX đã có");
                dtb.Columns.Add("Nơi cấp GPLX đã có");
                dtb.Columns.Add("Đơn vị cấp GPLX đã có");
                dtb.Columns.Add("Ngày trúng tuyển GPLX đã có");
                dtb.Columns.Add("Ngày cấp GPLX đã có");
                dtb.Columns.Add("Ngày hết hạn GPLX đã có");
                String strTemp = String.Empty;
                DateTime time;
                foreach (usp_NguoiLX_HoSo_SearchExcelThuNhanResult item in lstResult)
                {
                    STT_DT++;
                    DataRow dr = dtb.NewRow();
                    dr["STT"] = STT_DT;
                    dr["Mã đăng ký"] = item.MaDK;
                    dr["Số hồ sơ"] = item.SoHoSo;
                    dr["Họ và tên"] = item.HoVaTen;
                    // NgaySinh is read as yyyyMMdd. Any other value is exported as stored, or as
                    // an empty cell when missing.
                    try
                    {
                        dr["Ngày sinh"] = DateTime.ParseExact(item.NgaySinh, "yyyyMMdd", null).ToString("dd/MM/yyyy");
                    }
                    catch
                    {
                        dr["Ngày sinh"] = string.IsNullOrEmpty(item.NgaySinh) ? "" : item.NgaySinh;
                    }
                    dr["Số chứng minh"] = item.SoCMT;
                    // Nullable dates are written as dd/MM/yyyy text. A missing date leaves the
                    // cell without a value.
                    if (item.NgayCapCMT != null)
                    {
                        time = (DateTime)item.NgayCapCMT;
                        dr["Ngày cấp CMT/HC"] = time.ToString("dd/MM/yyyy");
                    }
                    else
                    {
                        dr["Ngày cấp CMT/HC"] = null;
                    }
                    dr["Nơi cấp CMT"] = item.TenNoiCapCMT;
                    dr["Tên quốc tịch"] = item.TenQT;
                    // The address detail and the unit name are joined with "-" only when a unit
                    // name exists. Otherwise just the detail text is exported.
                    if (!string.IsNullOrEmpty(item.TenDVHC_TT))
                    {
                        dr["Địa chỉ TT chi tiết"] = item.ChiTiet_TT + "-" + item.TenDVHC_TT;
                    }
                    else
                    {
                        dr["Địa chỉ TT chi tiết"] = item.ChiTiet_TT;
                    }
                    if (!string.IsNullOrEmpty(item.TenDVHC_CT))
                    {
                        dr["Địa chỉ CT chi tiết"] = item.ChiTiet_CT + "-" + item.TenDVHC_CT;
                    }
                    else
                    {
                        dr["Địa chỉ CT chi tiết"] = item.ChiTiet_CT;
                    }
                    dr["Loại Hồ sơ"] = item.TenLoaiHs;
                    if (item.NgayNhanHSo != null)
                    {
                        time = (DateTime)item.NgayNhanHSo;
                        dr["Ngày nhận Hồ sơ"] = time.ToString("dd/MM/yyyy");
                    }
                    else
                    {
                        dr["Ngày nhận Hồ sơ"] = null;
                    }
                    dr["Hạng GPLX"] = item.HangGPLX;
                    dr["Năm học lái xe"] = item.NamHocLX;
                    dr["Nơi đã học lái xe"] = item.TenDV;
                    dr["Lý do cấp đổi"] = item.LyDoCapDoi;
                    dr["Mục đích"] = item.MucDichCapDoi;
                    dr["Số năm lái xe"] = item.SoNamLX;
                    dr["Số Km lái xe an toàn"] = item.SoKmLXAnToan;
                    dr["Trạng thái thu nhận"] = item.TenTT;
                    dr["Ghi chú"] = item.GhiChuHS;
                    dr["Đường dẫn ảnh"] = item.DuongDanAnh;
                    dr["Mã kỳ sát hạch"] = item.MaKySH;
                    dr["Số GPLX đã có"] = item.SoGPLXDaCo;
                    dr["Hạng GPLX đã có"] = item.HangGPLXDaCo;
                    // A previous-licence issue place that holds only "|" after trimming is
                    // exported as empty.
                    dr["Nơi cấp GPLX đã có"] = (item.NoiCapGPLXDaCo.Trim() == "|" ? "" : item.NoiCapGPLXDaCo);
                    // "TRONG" is replaced by a space before the same lone-"|" check is applied.
                    strTemp = item.DonViCapGPLXDaCo.Replace("TRONG", " ");
                    dr["Đơn vị cấp GPLX đã có"] = (strTemp.Trim() == "|" ? "" : strTemp);
                    // The three previous-licence date lists are reordered through
                    // ConvertStrNgayGPLXHC, so multiple licences stay separated by "|".
                    dr["Ngày trúng tuyển GPLX đã có"] = ConvertStrNgayGPLXHC(item.NgayTTGPLXDaCo);
                    dr["Ngày cấp GPLX đã có"] = ConvertStrNgayGPLXHC(item.NgayCapGPLXDaCo);
                    dr["Ngày hết hạn GPLX đã có"] = ConvertStrNgayGPLXHC(item.NgayHHGPLXDaCo);
                    dtb.Rows.Add(dr);
                }
                form.Controls.Add(new xlsExportUC(dtb, true));
                form.ShowDialog();
            }
            else
            {
                // Shown when the search returns no rows. No host form is displayed in that case.
                MessageBox.Show("Trong danh sách không có Hồ sơ kết xuất", "Thông báo");
            }
        }

        /// <summary>
        /// Reloads the licence classes first, then rebinds the current record and the student list.
        /// It then sets the theory and practice check boxes from the selected value. "4" checks
        /// theory only, "5" and "11" check both, and any other value clears both.
        /// </summary>
        private void cboLoaiHS_KeyUp(object sender, KeyEventArgs e)
        {
            NapHangGPLX();
            bindHS_GT(txtMaDK.Text.ToString(), txtSoHS.Text.ToString());
            loadDSHocVien();
            // With no selection the check boxes keep whatever state they had.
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
        /// Rebinds the record and the student list after the licence class changes, without
        /// reloading the class list.
        /// </summary>
        private void cboHangGPLX_KeyUp(object sender, KeyEventArgs e)
        {
            bindHS_GT(txtMaDK.Text.ToString(), txtSoHS.Text.ToString());
            loadDSHocVien();
        }

        /// <summary>
        /// Accepts digits and control keys such as Backspace, and blocks every other typed key.
        /// char.IsNumber also accepts non-ASCII numeric characters. Text pasted into the box is not
        /// filtered by this handler.
        /// </summary>
        private void txtNamCapDau_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Opens the frmDSHS list modally. Nothing is read back from it afterwards.
        /// </summary>
        private void btnDSHS_Click(object sender, EventArgs e)
        {
            try
            {
                frmDSHS frm = new frmDSHS();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The page-size combo rebinds the grid when its drop-down closes and on each key release.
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
        /// Applies the same leading-space and double-space cleanup to the full name, then fills the
        /// short print name. An error shows a message box captioned with the handler's name.
        /// </summary>
        private void txtHoVaTen_TextChanged(object sender, EventArgs e)
        {
            try
            {
                //xoá khoảng trắng liên tiếp
                int currentPos = txtHoVaTen.SelectionStart;
                string onlyWhitespace = txtHoVaTen.Text;
                int firstNonWhitespaceChar = 0;
                while (firstNonWhitespaceChar < onlyWhitespace.Length && onlyWhitespace.Substring(firstNonWhitespaceChar, 1).Equals(" "))
                    firstNonWhitespaceChar++;
                onlyWhitespace = onlyWhitespace.Remove(0, firstNonWhitespaceChar);
                while (onlyWhitespace.Contains("  "))
                    onlyWhitespace = onlyWhitespace.Replace("  ", " ");
                txtHoVaTen.Text = onlyWhitespace;
                txtHoVaTen.SelectionStart = currentPos;
                // When CheckPrintNameLength rejects the full name, the name from
                // AutoSplitPrintName can be edited but not lengthened, because MaxLength is set to
                // its length. Otherwise the full name is copied in and the box is made read-only.
                bool chk = StringUtils.CheckPrintNameLength(onlyWhitespace.Trim());
                if (!chk)
                {
                    string printName = StringUtils.AutoSplitPrintName(onlyWhitespace.Trim());
                    txtTenRutGon.Text = printName;
                    txtTenRutGon.ReadOnly = false;
                    txtTenRutGon.MaxLength = printName.Length;
                }
                else
                {
                    txtTenRutGon.Text = onlyWhitespace.Trim();
                    txtTenRutGon.ReadOnly = true;
                }
            }
            catch (Exception E)
            {
                MessageBox.Show(E.Message, "txtHoVaTen_TextChanged");

            }
        }

        /// <summary>
        /// Disposes the components container, when it exists, only on an explicit dispose. The base
        /// Form then releases the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
