/*
 * Event handlers for the driver's licence registration and exchange form. They refresh the
 * portrait after a capture or import dialog, tidy the address and name boxes as the user types,
 * print appointment slips and declarations through Crystal Reports, export search results to an
 * Excel dialog, and update the exam checkboxes when the file type changes. txtMaDK and txtSoHS
 * identify the current file. When txtMaDK is empty, the printing handlers read the selected rows
 * of dgvsHoSo instead. Each printing handler picks an .rpt file, loads it, sets its connection and
 * then either a parameter or a data source, and hands it to a frmBaoCao viewer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NORLELIO.GPLX.COMMON;
using CrystalDecisions.CrystalReports.Engine;
using System.IO;
using CrystalDecisions.Shared;
using System.Collections;
using NORLELIO.GPLX.CSDT.Reports;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.CSDT.PM2;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.BO.JALTAVO;
namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER20
{
    public partial class frmDangkyCapdoiGplx : Form
    {
        /// <summary>
        /// Opens the indirect capture dialog for the loaded file and then reloads the portrait from
        /// the database. The image on screen therefore reflects whatever photo path the dialog
        /// stored.
        /// </summary>
        private void cmd_CapNhatAnh_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtMaDK.Text.Length > 0)
                {
                    // ShowDialog is modal, so the record below is read only after the dialog
                    // closes and any new photo path it saved is already there.
                    frmThuNhanGianTiep frm = new frmThuNhanGianTiep(strNguoiTao, txtMaDK.Text, txtSoHS.Text, "");
                    frm.ShowDialog();

                    NORLELIO.GPLX.DAL.VPDK.Entities.NguoiLX_HoSoEntity entMD = new NORLELIO.GPLX.DAL.VPDK.Entities.NguoiLX_HoSoEntity();
                    NORLELIO.GPLX.DAL.VPDK.Entities.NguoiLX_HoSoEntity entCriteria = new NORLELIO.GPLX.DAL.VPDK.Entities.NguoiLX_HoSoEntity();
                    entCriteria.MaDK = txtMaDK.Text.Trim();
                    entCriteria.SoHoSo = txtSoHS.Text.Trim();
                    // The record is looked up by both registration code and file number, trimmed.
                    // These are the same values the dialog was opened with.
                    entMD = NORLELIO.GPLX.BO.VPDK.NguoiLX_HoSoBO.SelectById(entCriteria);
                    if (!string.IsNullOrEmpty(entMD.DuongDanAnh))
                    {
                        // The stored path is decoded with FreeImageLib.jp2ToBitmap. The bitmap is
                        // kept in the displayImage field as well as shown. An empty path clears
                        // the picture box instead.
                        displayImage = FreeImageLib.jp2ToBitmap(entMD.DuongDanAnh);
                        AnhChanDung.Image = displayImage;
                    }
                    else
                    {
                        AnhChanDung.Image = null;
                    }
                }
                else
                {
                    // An empty txtMaDK means no file is loaded, so no dialog opens and only this
                    // warning is shown.
                    Utils.ShowMessageBox(Utils.MessType.Warning, "Bạn cần chọn Hồ sơ để cập nhật ảnh");
                }
            }
            catch (Exception ex) { 
            
            
            }
        }
        /// <summary>
        /// Same refresh flow as cmd_CapNhatAnh_Click, except that the photo comes from the
        /// frmImport dialog. Keep both handlers in step when changing how the portrait is reloaded.
        /// </summary>
        private void cmd_TatCapNhat_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtMaDK.Text.Length > 0)
                {
                    frmImport frm = new frmImport(strNguoiTao, txtMaDK.Text, txtSoHS.Text, "");
                    frm.ShowDialog();

                    NORLELIO.GPLX.DAL.VPDK.Entities.NguoiLX_HoSoEntity entMD = new NORLELIO.GPLX.DAL.VPDK.Entities.NguoiLX_HoSoEntity();
                    NORLELIO.GPLX.DAL.VPDK.Entities.NguoiLX_HoSoEntity entCriteria = new NORLELIO.GPLX.DAL.VPDK.Entities.NguoiLX_HoSoEntity();
                    entCriteria.MaDK = txtMaDK.Text.Trim();
                    entCriteria.SoHoSo = txtSoHS.Text.Trim();
                    entMD = NORLELIO.GPLX.BO.VPDK.NguoiLX_HoSoBO.SelectById(entCriteria);
                    if (!string.IsNullOrEmpty(entMD.DuongDanAnh))
                    {
                        displayImage = FreeImageLib.jp2ToBitmap(entMD.DuongDanAnh);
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
        /// Closes this form.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtHoVaTen_KeyUp(object sender, KeyEventArgs e)
        {
           
        }

        /// <summary>
        /// Although wired to the permanent-address key event, this handler edits txtNoiTT and then
        /// copies the result into txtNoiCT. For example, "  12  Hang  Bac" becomes "12 Hang Bac". A
        /// single trailing space is left in place.
        /// </summary>
        private void txtDiaChiTT_KeyUp(object sender, KeyEventArgs e)
        {
            int cursorPosition = txtNoiTT.SelectionStart;
            string textString = txtNoiTT.Text;


            //Chỉnh sửa khoảng trông thừa
            int position = 0;
            //Loại bỏ khoảng trắng ở đầu xâu 
            while (position < textString.Length && textString.Substring(position, 1).Equals(" "))
            {
                position++;
            }
            // position counts only the leading spaces. When there are none it stays 0 and Remove
            // deletes nothing.
            textString = textString.Remove(0, position);

            //Xóa khoảng trắng liên tiếp xâu kí tự
            while (textString.Contains("  "))
            {
                // One Replace pass only halves each run of spaces, so the loop repeats. For
                // example, four spaces become two and then one.
                textString = textString.Replace("  ", " ");
            }
            //gán kết quả đã xử lí cho textbox
            txtNoiTT.Text = textString;
            //kết thúc chỉnh sửa khoảng trắng
            txtNoiTT.SelectionStart = cursorPosition;

            // The length check runs on the text already written back. When it fails, only the last
            // character is cut, so each key press past the limit trims a single character.
            bool isLengthEnough = StringUtils.CheckDiaChiChiTietLength(txtNoiTT.Text);

            if (!isLengthEnough)
                txtNoiTT.Text = txtNoiTT.Text.Substring(0, txtNoiTT.Text.Length - 1);
            // The current-address box mirrors the permanent one in trimmed form, so the trailing
            // space kept above does not reach it.
            txtNoiCT.Text = txtNoiTT.Text.Trim();
        }

        private void cboMaKySH_DropDownClosed(object sender, EventArgs e)
        {
            // Reacts to the exam-period choice once the list closes, through XuLy_CboKySatHach.
            XuLy_CboKySatHach();
        }

        /// <summary>
        /// Same space cleanup as txtDiaChiTT_KeyUp, applied to txtNoiCT alone. Here the length
        /// check and the one-character cut run before the text is written back, so the box is set
        /// only once.
        /// </summary>
        private void txtDiaChiCT_KeyUp(object sender, KeyEventArgs e)
        {
            int cursorPosition = txtNoiCT.SelectionStart;
            string textString = txtNoiCT.Text;


            //Chỉnh sửa khoảng trông thừa
            int position = 0;
            //Loại bỏ khoảng trắng ở đầu xâu 
            while (position < textString.Length && textString.Substring(position, 1).Equals(" "))
            {
                position++;
            }
            textString = textString.Remove(0, position);

            //Xóa khoảng trắng liên tiếp xâu kí tự
            while (textString.Contains("  "))
            {
                textString = textString.Replace("  ", " ");
            }
            bool isLengthEnough = StringUtils.CheckDiaChiChiTietLength(textString);

            if (!isLengthEnough)
                textString = textString.Substring(0, textString.Length - 1);
            //gán kết quả đã xử lí cho textbox
            txtNoiCT.Text = textString;
            //kết thúc chỉnh sửa khoảng trắng
            txtNoiCT.SelectionStart = cursorPosition;
        }

        /// <summary>
        /// Prints an appointment slip. A file type must be chosen and either txtMaDK must be filled
        /// or at least one grid row selected. The report file and its parameter depend on whether
        /// the registration code starts with "01".
        /// </summary>
        private void tsbtnInGiayHen_Click(object sender, EventArgs e)
        {
            if (cboLoaiHS.SelectedValue == null)
            {
                Utils.ShowMessageBox(Utils.MessType.Warning, "Chưa chọn loại hồ sơ");
                cboLoaiHS.Select();
                return;
            }
            // When txtMaDK is filled it takes priority everywhere below, and the grid selection is
            // ignored.
            if (string.IsNullOrEmpty(txtMaDK.Text) && dgvsHoSo.SelectedRows.Count == 0)
            {
                Utils.ShowMessageBox(Utils.MessType.Warning, "Bạn cần chọn ít nhất 1 Học viên để in giấy hẹn");
                return;
            }
            try
            {
                this.Cursor = Cursors.WaitCursor;

                frmBaoCao frm = new frmBaoCao();
                ReportDocument rpt = new ReportDocument();
                {
                    // The branch is chosen from txtMaDK when it is filled, otherwise from the
                    // first selected row.
                    string _madk = string.IsNullOrEmpty(txtMaDK.Text) ? dgvsHoSo.SelectedRows[0].Cells["MaDK"].Value.ToString() : txtMaDK.Text;
                    // Codes not starting with "01" use the shared appointment reports and receive
                    // a list of codes. Codes starting with "01" use a report chosen per code by
                    // TrichNgangBO and receive that one code.
                    if (!_madk.StartsWith("01"))
                    {
                        // Wrapping both the list and the value in commas makes the match exact.
                        // Type "1" becomes ",1," and does not match inside ",11,". The listed
                        // types get the exam slip; all others get the return slip.
                        if (",4,5,8,9,10,11,".Contains("," + cboLoaiHS.SelectedValue.ToString() + ","))
                        {
                            rpt.Load(Application.StartupPath + "\\PM4\\Reports\\rptGiayHenSH.rpt");
                            frm.Text = "Giấy hẹn dự sát hạch";
                        }
                        else
                        {
                            rpt.Load(Application.StartupPath + "\\PM4\\Reports\\rptGiayHenTra.rpt");
                            frm.Text = "Giấy hẹn trả GPLX";
                        }

                        // The connection result is checked only in this branch. The early return
                        // still passes through finally, so the wait cursor is reset.
                        bool conn = rptUtils.SetReportConnection(ref rpt, Common.GetConnectionString());
                        if (!conn)
                        {
                            Utils.ShowMessageBox(Utils.MessType.Error, "Lỗi hệ thống:" + Environment.NewLine + "Không kết nối được với CSDL báo cáo");
                            return;
                        }

                        // The parameter is a comma-wrapped list. For example, rows with codes A
                        // and B give ",A,B,", and a filled txtMaDK of A gives ",A,".
                        string _listMaDK = ",";
                        if (string.IsNullOrEmpty(txtMaDK.Text))
                        {
                            foreach (DataGridViewRow dr in dgvsHoSo.SelectedRows)
                            {
                                _listMaDK += dr.Cells["MaDK"].Value.ToString() + ",";
                            }
                        }
                        else
                        {
                            _listMaDK += txtMaDK.Text + ",";
                        }
                        rpt.SetParameterValue("@p_MaDK", _listMaDK);



                    }
                    else
                    {
                        string strPath = @"\PM4\Reports\rptInToKhai.rpt";
                        // rptInToKhai.rpt stays the path when the returned code is none of the
                        // four cases. Both "Q" and "D" load the same report.
                        switch (TrichNgangBO.GetMaTrichNgang(_madk))
                        {
                            case "Q":
                                strPath = @"\PM4\Reports\TalvoVik\rpt_HN_PhieuHenTra_QD.rpt";
                                break;
                            case "D":
                                strPath = @"\PM4\Reports\TalvoVik\rpt_HN_PhieuHenTra_QD.rpt";
                                break;
                            case "T":
                                strPath = @"\PM4\Reports\TalvoVik\rpt_HN_PhieuHenTra_T.rpt";
                                break;
                            case "X":
                                strPath = @"\PM4\Reports\TalvoVik\rpt_HN_PhiêuHnTra_X.rpt";
                                break;
                        }
                        frm.Text = "In phiếu hẹn trả";
                        rpt.Load(Application.StartupPath + strPath);
                        rptUtils.SetReportConnection(ref rpt, Common.GetConnectionString());
                        // Only the single code _madk is passed here, so when codes come from the
                        // grid, only the first selected row is printed.
                        rpt.SetParameterValue("@p_madk", _madk);
                    }
                }


                // The loaded report is handed to the viewer form, which is shown modally. Any
                // exception above is reported in full in an error box.
                frm.crystalReportViewer1.ReportSource = rpt;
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
        /// Prints the declaration form for the loaded file or for the selected grid rows. Codes
        /// starting with "01" get the per-code report through a database connection. All others get
        /// rptInToKhai.rpt fed from a dataset that carries each applicant's photo bytes.
        /// </summary>
        private void tsbtnInToKhai_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtMaDK.Text) && dgvsHoSo.SelectedRows.Count == 0)
            {
                Utils.ShowMessageBox(Utils.MessType.Warning, "Bạn cần chọn ít nhất 1 Học viên để in Tờ khai");
                return;
            }
            try
            {
                this.Cursor = Cursors.WaitCursor;
                string _listMaDK = ",";
                if (string.IsNullOrEmpty(txtMaDK.Text))
                {
                    foreach (DataGridViewRow dr in dgvsHoSo.SelectedRows)
                    {
                        // Each entry joins MaDK and SoHoSo with no separator between them. For
                        // example, two rows give ",A1S1,A2S2,".
                        _listMaDK += dr.Cells["MaDK"].Value.ToString() + dr.Cells["SoHoSo"].Value.ToString() + ",";
                    }
                }
                else
                {
                    _listMaDK += txtMaDK.Text + txtSoHS.Text + ",";
                }
                frmBaoCao frm = new frmBaoCao();
                frm.Text = "In tờ khai";
                ReportDocument rpt = new ReportDocument();
                string strPath = @"\PM4\Reports\rptInToKhai.rpt";
                // This reads txtMaDK when it is filled, otherwise the first selected row.
                if ((string.IsNullOrEmpty(txtMaDK.Text) ? dgvsHoSo.SelectedRows[0].Cells["MaDK"].Value.ToString() : txtMaDK.Text).StartsWith("01"))
                {
                        // In this branch the list is replaced by the bare code, which starts with
                        // "01". That is what makes the check below skip the dataset branch.
                        _listMaDK = string.IsNullOrEmpty(txtMaDK.Text) ? dgvsHoSo.SelectedRows[0].Cells["MaDK"].Value.ToString() : txtMaDK.Text;
                        switch (TrichNgangBO.GetMaTrichNgang(_listMaDK))
                        {
                            case "Q":
                                strPath = @"\PM4\Reports\TalvoVik\rpt_HN_PhieuHenTra_QD.rpt";
                                break;
                            case "D":
                                strPath = @"\PM4\Reports\TalvoVik\rpt_HN_PhieuHenTra_QD.rpt";
                                break;
                            case "T":
                                strPath = @"\PM4\Reports\TalvoVik\rpt_HN_PhieuHenTra_T.rpt";
                                break;
                            case "X":
                                strPath = @"\PM4\Reports\TalvoVik\rpt_HN_PhiêuHnTra_X.rpt";
                                break;
                        }
                        rpt.Load(Application.StartupPath + strPath);
                        rptUtils.SetReportConnection(ref rpt, Common.GetConnectionString());
                        rpt.SetParameterValue("@p_madk", _listMaDK);

                }
                // In the other case _listMaDK still starts with ",", so this test fails only when
                // the branch above has run. Exactly one of the two branches loads the report.
                if (!_listMaDK.StartsWith("01"))
                {
                    rpt.Load(Application.StartupPath + strPath);

                    DataSet ds = new DataSet();

                    // The typed table adapter fills the declaration table from the stored
                    // procedure, passing the comma-wrapped list. Its connection string is set from
                    // Common before Fill.
                    NORLELIO.GPLX.CSDT.PM4.Reports.dts_GiayHenTableAdapters.usp_rpt_PM4_InToKhaiTableAdapter da = new NORLELIO.GPLX.CSDT.PM4.Reports.dts_GiayHenTableAdapters.usp_rpt_PM4_InToKhaiTableAdapter();

                    da.Connection.ConnectionString = Common.GetConnectionString();

                    NORLELIO.GPLX.CSDT.PM4.Reports.dts_GiayHen.usp_rpt_PM4_InToKhaiDataTable table = new NORLELIO.GPLX.CSDT.PM4.Reports.dts_GiayHen.usp_rpt_PM4_InToKhaiDataTable();
                    da.Fill(table, _listMaDK);
                    if (table.Count > 0)
                    {
                        foreach (NORLELIO.GPLX.CSDT.PM4.Reports.dts_GiayHen.usp_rpt_PM4_InToKhaiRow item in table)
                        {
                            try
                            {
                                // Each row's photo file is loaded with FreeImage and re-encoded as
                                // JPEG into ImageStream bytes, which the report shows. A row whose
                                // file cannot be read is skipped and prints without a photo.
                                if (!string.IsNullOrEmpty(item.DuongDanAnh))
                                {
                                    var grayScaled = FreeImageAPI.FreeImageBitmap.FromFile(item.DuongDanAnh);
                                    MemoryStream stream1 = new MemoryStream();
                                    grayScaled.Save(stream1, FreeImageAPI.FREE_IMAGE_FORMAT.FIF_JPEG);
                                    item.ImageStream = stream1.ToArray();
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                    // The filled table is wrapped in a DataSet and set as the report source. This
                    // replaces the database connection used by the "01" branch.
                    ds.Tables.Add(table);
                    rpt.SetDataSource(ds);
                }
                
                frm.crystalReportViewer1.ReportSource = rpt;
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
        /// Lets the user pick an administrative unit in a popup, then binds the matching list to
        /// both the permanent and current address boxes. Choosing the permanent unit therefore also
        /// prefills the current one.
        /// </summary>
        private void btnChonHC_TT_Click(object sender, EventArgs e)
        {
            try
            {
                frmPopupDVHC frm = new frmPopupDVHC();
                frm.ShowDialog();
                if (!string.IsNullOrEmpty(frm.strMaDVHC))
                {
                    // The popup leaves strMaDVHC empty when nothing was picked, and then neither
                    // box changes. An empty search result also leaves them as they were.
                    var lst = NORLELIO.GPLX.BO.VPDK.DM_DVHCBO.Search_AuTo_TenDVHC(frm.strMaDVHC, frm.strMaDVQL);
                    if (lst.Count > 0)
                    {
                        atxMaNoiTT.DataSource = lst;
                        atxMaNoiTT.DisplayMember = "TenDvhc";
                        atxMaNoiTT.ValueMember = "MaDvhc";
                        // The first search result becomes the selected value. Its TenDvhc is
                        // written to Text so the autocomplete box displays it.
                        atxMaNoiTT.Value = lst[0];
                        atxMaNoiTT.Text = lst[0].TenDvhc;
                        atxMaNoiCT.Text = atxMaNoiTT.Text;
                        // The current-address box gets the same list and value, so both boxes
                        // start on the same unit.
                        atxMaNoiCT.DataSource = lst;
                        atxMaNoiCT.DisplayMember = "TenDvhc";
                        atxMaNoiCT.ValueMember = "MaDvhc";
                        atxMaNoiCT.Value = atxMaNoiTT.Value;
                        atxMaNoiCT.Text = lst[0].TenDvhc;
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Same unit picker as btnChonHC_TT_Click, but it binds only the current-address box.
        /// </summary>
        private void btnChonHC_CT_Click(object sender, EventArgs e)
        {
            try
            {
                frmPopupDVHC frm = new frmPopupDVHC();
                frm.ShowDialog();
                if (!string.IsNullOrEmpty(frm.strMaDVHC))
                {
                    var lst = NORLELIO.GPLX.BO.VPDK.DM_DVHCBO.Search_AuTo_TenDVHC(frm.strMaDVHC, frm.strMaDVQL);
                    if (lst.Count > 0)
                    {
                        atxMaNoiCT.DataSource = lst;
                        atxMaNoiCT.DisplayMember = "TenDvhc";
                        atxMaNoiCT.ValueMember = "MaDvhc";
                        atxMaNoiCT.Value = lst[0];
                        atxMaNoiCT.Text = lst[0].TenDvhc;
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Reorders a "|"-separated list of yyyyMMdd dates into ddMMyyyy without separators. For
        /// example, "20200115|20250115" becomes "15012020|15012025". Each piece must be at least 8
        /// characters long for the Substring calls.
        /// </summary>
        private string ConvertStrNgayGPLXHC(string strNgay)
        {
            string ngaythi = String.Empty;
            // A lone "|" is treated as an empty list and returns "".
            strNgay = (strNgay == "|" ? "" : strNgay);
            if (strNgay == "")
                return "";
            string[] NgayTT = strNgay.Split('|');
            if (NgayTT.Length > 0)
            {
                for (int i = 0; i < NgayTT.Length; i++)
                {
                    // "20200115" gives "15" + "01" + "2020", which is "15012020". Every piece gets
                    // a trailing "|".
                    ngaythi += NgayTT[i].Substring(6, 2) + NgayTT[i].Substring(4, 2) + NgayTT[i].Substring(0, 4) + "|";
                }
            }
            // Removes the "|" appended after the last piece.
            ngaythi = ngaythi.Substring(0, ngaythi.Length - 1);
            // A piece stored as 99991231 reads 31129999 after reordering and is replaced by a
            // space. For example, "15012020|31129999" becomes "15012020| ".
            ngaythi = ngaythi.Replace("31129999", " ");
            // When every piece was blanked, as in " | ", the result trims to "|" and is returned
            // as "".
            ngaythi = ngaythi.Trim() == "|" ? "" : ngaythi;
            return ngaythi;
        }

        /// <summary>
        /// Searches files by type, licence class and receive date. It builds a table with one row
        /// per result and fixed Vietnamese headers, and shows it in an auto-sized dialog hosting
        /// xlsExportUC. When nothing is found, only a message is shown.
        /// </summary>
        private void btnExportExcel_Click(object sender, EventArgs e)
        {

            NORLELIO.GPLX.DAL.VPDK.Entities.NguoiLX_HoSoEntity entCriteria = new NORLELIO.GPLX.DAL.VPDK.Entities.NguoiLX_HoSoEntity();
            // A missing file-type choice becomes 0 and a missing class becomes null in the search
            // criteria.
            entCriteria.MaLoaiHs = cboLoaiHS.SelectedValue == null ? 0 : Convert.ToInt32(cboLoaiHS.SelectedValue.ToString().Trim());
            entCriteria.HangGPLX = cboHangGPLX.SelectedValue == null ? null : cboHangGPLX.SelectedValue.ToString();
            entCriteria.NgayNhanHSo = dtpNgayNhanHS.GetDateTimeValue();

            Form frm = new Form();
            frm.Text = "Xuất danh sách hồ sơ tìm kiếm ra Excel";
            frm.ShowIcon = false;

            frm.AutoSize = true;

            IList<NORLELIO.GPLX.DAL.VPDK.LINQDATA.usp_NguoiLX_HoSo_SearchExcelThuNhanResult> lstNLXHS = NORLELIO.GPLX.BO.VPDK.NguoiLX_HoSoBO.SearchExcelThuNhan(entCriteria);
            if (lstNLXHS.Count > 0)
            {
                DataTable dt = new DataTable();
                int index = 0;
                dt.Clear();
                // Columns added by name alone are string columns. Values such as the running index
                // are therefore stored as text.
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
                // Thong tin GPLX
                dt.Columns.Add("Số GPLX đã có");
                dt.Columns.Add("Hạng GPLX đã có");
                dt.Columns.Add("Nơi cấp GPLX đã có");
                dt.Columns.Add("Đơn vị cấp GPLX đã có");
                dt.Columns.Add("Ngày trúng tuyển GPLX đã có");
                dt.Columns.Add("Ngày cấp GPLX đã có");
                dt.Columns.Add("Ngày hết hạn GPLX đã có");

                DateTime getdate;
                string tendvqln = string.Empty;
                foreach (NORLELIO.GPLX.DAL.VPDK.LINQDATA.usp_NguoiLX_HoSo_SearchExcelThuNhanResult NLXHSentity in lstNLXHS)
                {
                    // STT is a 1-based running number in search order.
                    index++;
                    DataRow dr = dt.NewRow();
                    dr["STT"] = index;
                    dr["Mã đăng ký"] = NLXHSentity.MaDK;
                    dr["Số hồ sơ"] = NLXHSentity.SoHoSo;
                    dr["Họ và tên"] = NLXHSentity.HoVaTen;
                    // NgaySinh is read as yyyyMMdd. Anything else is exported as stored, or as an
                    // empty cell when missing.
                    try
                    {
                        dr["Ngày sinh"] = DateTime.ParseExact(NLXHSentity.NgaySinh, "yyyyMMdd", null).ToString("dd/MM/yyyy");
                    }
                    catch
                    {
                        dr["Ngày sinh"] = string.IsNullOrEmpty(NLXHSentity.NgaySinh) ? "" : NLXHSentity.NgaySinh;
                    }
                    dr["Số chứng minh"] = NLXHSentity.SoCMT;
                    if (NLXHSentity.NgayCapCMT != null)
                    {
                        getdate = (DateTime)NLXHSentity.NgayCapCMT;
                        dr["Ngày cấp CMT/HC"] = getdate.ToString("dd/MM/yyyy");
                    }
                    else
                    {
                        dr["Ngày cấp CMT/HC"] = null;
                    }
                    dr["Nơi cấp CMT"] = NLXHSentity.TenNoiCapCMT;
                    dr["Tên quốc tịch"] = NLXHSentity.TenQT;
                    // Addresses read "detail-unit name" when a unit name exists. Otherwise they
                    // read just the detail text.
                    if (!string.IsNullOrEmpty(NLXHSentity.TenDVHC_TT))
                    {
                        dr["Địa chỉ TT chi tiết"] = NLXHSentity.ChiTiet_TT + "-" + NLXHSentity.TenDVHC_TT;
                    }
                    else
                    {
                        dr["Địa chỉ TT chi tiết"] = NLXHSentity.ChiTiet_TT;
                    }
                    if (!string.IsNullOrEmpty(NLXHSentity.TenDVHC_CT))
                    {
                        dr["Địa chỉ CT chi tiết"] = NLXHSentity.ChiTiet_CT + "-" + NLXHSentity.TenDVHC_CT;
                    }
                    else
                    {
                        dr["Địa chỉ CT chi tiết"] = NLXHSentity.ChiTiet_CT;
                    }
                    dr["Loại Hồ sơ"] = NLXHSentity.TenLoaiHs;
                    if (NLXHSentity.NgayNhanHSo != null)
                    {
                        getdate = (DateTime)NLXHSentity.NgayNhanHSo;
                        dr["Ngày nhận Hồ sơ"] = getdate.ToString("dd/MM/yyyy");
                    }
                    else
                    {
                        dr["Ngày nhận Hồ sơ"] = null;
                    }
                    dr["Hạng GPLX"] = NLXHSentity.HangGPLX;
                    dr["Năm học lái xe"] = NLXHSentity.NamHocLX;
                    dr["Nơi đã học lái xe"] = NLXHSentity.TenDV;
                    dr["Lý do cấp đổi"] = NLXHSentity.LyDoCapDoi;
                    dr["Mục đích"] = NLXHSentity.MucDichCapDoi;
                    dr["Số năm lái xe"] = NLXHSentity.SoNamLX;
                    dr["Số Km lái xe an toàn"] = NLXHSentity.SoKmLXAnToan;
                    dr["Trạng thái thu nhận"] = NLXHSentity.TenTT;
                    dr["Ghi chú"] = NLXHSentity.GhiChuHS;
                    dr["Đường dẫn ảnh"] = NLXHSentity.DuongDanAnh;
                    dr["Mã kỳ sát hạch"] = NLXHSentity.MaKySH;
                    // thong tin GPLX
                    dr["Số GPLX đã có"] = NLXHSentity.SoGPLXDaCo;
                    dr["Hạng GPLX đã có"] = NLXHSentity.HangGPLXDaCo;
                    // The licence fields appear to hold "|"-joined values. A value that trims to a
                    // lone "|" is exported as empty. This field and DonViCapGPLXDaCo are trimmed
                    // or replaced without a null check.
                    dr["Nơi cấp GPLX đã có"] = NLXHSentity.NoiCapGPLXDaCo.Trim() == "|" ? "" : NLXHSentity.NoiCapGPLXDaCo;
                    // Each "TRONG" in the issuing-unit text is replaced by a space before the same
                    // lone-"|" rule is applied.
                    tendvqln = NLXHSentity.DonViCapGPLXDaCo.Replace("TRONG", " ");
                    dr["Đơn vị cấp GPLX đã có"] = tendvqln.Trim() == "|" ? "" : tendvqln;
                    // The three date lists go through ConvertStrNgayGPLXHC and appear as ddMMyyyy
                    // pieces separated by "|".
                    dr["Ngày trúng tuyển GPLX đã có"] = ConvertStrNgayGPLXHC(NLXHSentity.NgayTTGPLXDaCo);
                    dr["Ngày cấp GPLX đã có"] = ConvertStrNgayGPLXHC(NLXHSentity.NgayCapGPLXDaCo);
                    dr["Ngày hết hạn GPLX đã có"] = ConvertStrNgayGPLXHC(NLXHSentity.NgayHHGPLXDaCo);

                    dt.Rows.Add(dr);
                }

                // The export control receives the finished table and is added to the otherwise
                // empty dialog before it is shown.
                frm.Controls.Add(new xlsExportUC(dt, true));
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("Trong danh sách không có Hồ sơ kết xuất", "Thông báo");
            }
        }

        /// <summary>
        /// Only numeric characters and control keys such as Backspace reach the box. Any other key
        /// press is marked handled and dropped.
        /// </summary>
        private void txtNamCapDau_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) || Char.IsControl(e.KeyChar) == true)
                e.Handled = false;


            else e.Handled = true;
        } 

        /// <summary>
        /// Opens the file list dialog modally.
        /// </summary>
        private void btnDSHS_Click(object sender, EventArgs e)
        {
            try
            {
                frmDSHS frmDSHS = new frmDSHS();
                frmDSHS.ShowDialog();
            }
            catch (Exception ex)
            {
            }
        }      
        /// <summary>
        /// Changing the page size, by closing the list or by typing, rebinds the grid through
        /// BindData.
        /// </summary>
        private void cmbSoBanGhi_Trang_DropDownClosed(object sender, System.EventArgs e)
        {
            BindData();
        }
        private void cmbSoBanGhi_Trang_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            BindData();
        }
        /// <summary>
        /// Reloads the licence classes, rebinds the file view and reloads the student list, then
        /// sets the exam checkboxes from the file type code. Keep this in step with
        /// cboLoaiHS_DropDownClosed, which does the same.
        /// </summary>
        private void cboLoaiHS_KeyUp(object sender, KeyEventArgs e)
        {
            NapHangGPLX();
            bindHS_GT(txtMaDK.Text.ToString(), txtSoHS.Text.ToString());
            loadDSHocVien();
            //Hang thi sat hach
            if (cboLoaiHS.SelectedValue!=null)
            {
                // Types 4 and 22 check theory only. Types 5, 11 and 23 check theory and practice.
                // Any other type clears both boxes. A null selection leaves them as they were.
                if (cboLoaiHS.SelectedValue.ToString()=="4")
                {
                    chkSHLyThuyet.Checked = true;
                    chkSHThucHanh.Checked =false;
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
                else if (cboLoaiHS.SelectedValue.ToString() == "22") // Thi lại Lý thuyết
                {
                    chkSHLyThuyet.Checked = true;
                    chkSHThucHanh.Checked = false;
                }
                else if (cboLoaiHS.SelectedValue.ToString() == "23") // Thi lại TH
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
        /// Same steps and type mapping as cboLoaiHS_KeyUp, run when the list closes.
        /// </summary>
        private void cboLoaiHS_DropDownClosed(object sender, EventArgs e)
        {
            NapHangGPLX();
            bindHS_GT(txtMaDK.Text.ToString(), txtSoHS.Text.ToString());
            loadDSHocVien();
            //Hang thi sat hach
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
                else if (cboLoaiHS.SelectedValue.ToString() == "22") // Thi lại Lý thuyết
                {
                    chkSHLyThuyet.Checked = true;
                    chkSHThucHanh.Checked = false;
                }
                else if (cboLoaiHS.SelectedValue.ToString() == "23") // Thi lại TH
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
        /// A class change, by key or by closing the list, rebinds the file view and reloads the
        /// student list.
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
        /// Cleans the full name as it changes, removing leading spaces and collapsing runs of
        /// spaces, and keeps the print name in step with it.
        /// </summary>
        private void txtHoVaTen_TextChanged(object sender, EventArgs e)
        {
            try
            {
                //Chỉnh sửa khoảng trông thừa
                int cursorPosition = txtHoVaTen.SelectionStart;
                string textString = txtHoVaTen.Text;

                int position = 0;
                //Loại bỏ khoảng trắng ở đầu xâu 
                while (position < textString.Length && textString.Substring(position, 1).Equals(" "))
                {
                    position++;
                }
                textString = textString.Remove(0, position);

                //Xóa khoảng trắng liên tiếp xâu kí tự
                while (textString.Contains("  "))
                {
                    textString = textString.Replace("  ", " ");
                }
                //gán kết quả đã xử lí cho textbox
                txtHoVaTen.Text = textString;
                //kết thúc chỉnh sửa khoảng trắng
                txtHoVaTen.SelectionStart = cursorPosition;
                // When the trimmed name fits the print rule, it is copied as is and the print box
                // is locked. Otherwise the AutoSplitPrintName result is shown and the box is
                // unlocked for editing.
                bool isLengthEnough = StringUtils.CheckPrintNameLength(textString.Trim());
                if (!isLengthEnough)
                {
                    string hoVaTenString = StringUtils.AutoSplitPrintName(textString.Trim());
                    txtHovatenIn.Text = hoVaTenString;
                    txtHovatenIn.ReadOnly = false;
                    // MaxLength is set to the split name's length, so manual edits cannot make the
                    // print name longer than that proposal.
                    txtHovatenIn.MaxLength = hoVaTenString.Length;
                }
                else
                {
                    txtHovatenIn.Text = textString.Trim();
                    txtHovatenIn.ReadOnly = true;
                }
            }
            catch (Exception ex)
            {
                // Any error is shown with the handler name as the message box caption.
                MessageBox.Show(ex.Message, "txtHoVaTen_TextChanged");
            }
        }   
    }
}
