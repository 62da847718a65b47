/*
 * Supplies the event handlers and helpers for the record-intake form: refreshing and showing the
 * portrait, tidying name and address input, printing appointment slips and declaration forms
 * through Crystal Reports, and exporting search results to Excel. The handlers share the form's
 * state. The typed code in txtMaDK, or the rows selected in dgvsHoSo when nothing is typed,
 * chooses the records to print. The displayImage field holds the picture last placed in
 * AnhChanDung. The combo handlers reload the dependent combos, the attached-papers grid and the
 * learner list, then set the two exam checkboxes from the record type. The Excel export flattens
 * each search result into a string-column DataTable and hands it to xlsExportUC in a modal window.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.QTHT;

using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.CSDT.PM2;
using System.Drawing;
using NORLELIO.GPLX.CSDT.Reports;
using System.IO;
using LORMETEC.GPLX.DAL.Common;
using FreeImageAPI;
using Emgu.CV.Structure;
using Emgu.CV;
using System.Collections;
using NORLELIO.GPLX.BO.VPDK.BASE;



namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER30
{
    public partial class frmThuNhanHSSo : Form
    {

        #region Event
        private void cmd_CapNhatAnh_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the import dialog modally for the typed code and file number. Once it closes, the
        /// record is read again so the portrait reflects whatever the dialog saved. Without a typed
        /// code it only warns, and any exception is shown as an error message.
        /// </summary>
        private void cmd_TatCapNhat_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtMaDK.Text.Length > 0)
                {

                    frmImport f = new frmImport(_UserLogin, txtMaDK.Text, txtSoHS.Text, "");
                    f.ShowDialog();
                    // The record is looked up by the trimmed code and file number. A record with
                    // no image path clears the picture box instead of keeping the previous image.
                    NguoiLX_HoSoEntity _entity = new NguoiLX_HoSoEntity();
                    NguoiLX_HoSoEntity _filter = new NguoiLX_HoSoEntity { MaDK = txtMaDK.Text.Trim(), SoHoSo = txtSoHS.Text.Trim() };
                    _entity = NguoiLX_HoSoBOBase.SelectById(_filter);
                    if (!string.IsNullOrEmpty(_entity.DuongDanAnh))
                    {
                        displayImage = AnhChanDungBO.HienThiAnhChanDung_FromXMLFile(_entity.DuongDanAnh);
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
                Utils.ShowMessageBox(Utils.MessType.Error, ex.Message);
            }
        }
        #endregion
        /// <summary>
        /// Loads a portrait into AnhChanDung from a path. The path is either an image file on disk
        /// or a path that AnhChanDungBO reads as an XML file holding the picture as a base64
        /// string.
        /// </summary>
        private void HienThiAnhChanDung(string duongdanAnhChandung)
        {
            try
            {
                // The box is cleared first, so every branch that shows nothing, including the
                // catch, ends with an empty box.
                AnhChanDung.Image = null;

                if (!string.IsNullOrEmpty(duongdanAnhChandung))
                {
                    // When no file exists at the path, the path is handed to AnhChanDungBO to read
                    // as XML.
                    if (!File.Exists(duongdanAnhChandung))
                    {
                        string strAnhCD_String = AnhChanDungBO.GET_StringAnhCDFromXMLFile(duongdanAnhChandung);
                        // An empty string back from the XML read leaves the box empty and shows no
                        // message.
                        if (!string.IsNullOrEmpty(strAnhCD_String))
                        {
                            // The value "-1" is not decoded. It leads to the warning that the
                            // portrait was changed outside the program, and the box stays empty.
                            if (!"-1".Equals(strAnhCD_String))
                            {
                                //strAnhCD_String -> base64string => array byte
                                byte[] unencodedBytes = Convert.FromBase64String(strAnhCD_String);
                                displayImage = FreeImageLib.jp2ToBitmap(unencodedBytes);
                                AnhChanDung.Image = displayImage;
                            }
                            else
                            {
                                AnhChanDung.Image = null;
                                Utils.ShowMessageBox(Utils.MessType.Warning, "Ảnh chân dung đã bị thay đổi trái phép ngoài chương trình!");
                            }

                        }
                    }
                    else
                    {
                        // An existing file is decoded directly by FreeImageLib.jp2ToBitmap, with
                        // no XML step.
                        displayImage = FreeImageLib.jp2ToBitmap(duongdanAnhChandung);
                        AnhChanDung.Image = displayImage;
                    }



                }
            }
            catch
            {
                // Any failure in reading or decoding leaves the box empty without showing a
                // message.
                AnhChanDung.Image = null;
            }
        }
        /// <summary>
        /// Closes the form.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        
        private void txtHoVaTen_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Although named for another box, this handler edits txtNoiTT and then mirrors its trimmed
        /// text into txtNoiCT. Because it runs on KeyUp, each key released in txtNoiTT overwrites
        /// what is in txtNoiCT.
        /// </summary>
        private void txtDiaChiTT_KeyUp(object sender, KeyEventArgs e)
        {
            int curIndex = txtNoiTT.SelectionStart;
            string str = txtNoiTT.Text;
            int tempCount = 0;
            // Counts leading spaces so they can be removed in one Remove call. For "   abc",
            // tempCount ends at 3, which leaves "abc".
            while (tempCount < str.Length && str.Substring(tempCount, 1).Equals(" "))
            {
                tempCount++;
            }
            str = str.Remove(0, tempCount);

            // Replace is repeated until no double space is left. For "a    b" the first pass gives
            // "a  b" and the second gives "a b".
            while (str.Contains("  "))
            {
                str = str.Replace("  ", " ");
            }
            txtNoiTT.Text = str;
            // The caret is put back at its old index, so it does not jump to the start after Text
            // is reassigned.
            txtNoiTT.SelectionStart = curIndex;

            // When the length check fails, only the last character is dropped, once per key
            // release.
            bool ret_CheckLength_txtNoiTT = StringUtils.CheckDiaChiChiTietLength(txtNoiTT.Text);
            if (!ret_CheckLength_txtNoiTT)
                txtNoiTT.Text = txtNoiTT.Text.Substring(0, txtNoiTT.Text.Length - 1);


            txtNoiCT.Text = txtNoiTT.Text.Trim();

        }

        private void cboMaKySH_DropDownClosed(object sender, EventArgs e)
        {
            XuLy_CboKySatHach();
        }

        /// <summary>
        /// Applies the same leading-space removal, space collapsing and length trim to txtNoiCT.
        /// Here the check runs on the working string, so the box is assigned only once. Nothing is
        /// copied to any other box.
        /// </summary>
        private void txtDiaChiCT_KeyUp(object sender, KeyEventArgs e)
        {
            int curIndex = txtNoiCT.SelectionStart;
            string str = txtNoiCT.Text;
            int tempCount = 0;
            while (tempCount < str.Length && str.Substring(tempCount, 1).Equals(" "))
            {
                tempCount++;
            }
            str = str.Remove(0, tempCount);

            while (str.Contains("  "))
            {
                str = str.Replace("  ", " ");
            }

            bool ret_CheckLength_txtNoiCT = StringUtils.CheckDiaChiChiTietLength(str);
            if (!ret_CheckLength_txtNoiCT)
                str = str.Substring(0, str.Length - 1);

            txtNoiCT.Text = str;
            txtNoiCT.SelectionStart = curIndex;
        }

        /// <summary>
        /// Prints an appointment slip. A record type must be chosen, and either a typed code or at
        /// least one selected grid row is needed. The report family depends on whether the code
        /// starts with "01".
        /// </summary>
        private void tsbtnInGiayHen_Click(object sender, EventArgs e)
        {
            if (cboLoaiHS.SelectedValue == null)
            {
                Utils.ShowMessageBox(Utils.MessType.Warning, "Chưa chọn loại hồ sơ");
                cboLoaiHS.Select();
                return;
            }

            if (string.IsNullOrEmpty(txtMaDK.Text) && dgvsHoSo.SelectedRows.Count == 0)
            {
                Utils.ShowMessageBox(Utils.MessType.Warning, "Bạn cần chọn ít nhất 1 Học viên để in giấy hẹn");
                return;
            }
            try
            {
                Cursor = Cursors.WaitCursor;

                var viewer = new frmBaoCao();
                CrystalDecisions.CrystalReports.Engine.ReportDocument myReport = new CrystalDecisions.CrystalReports.Engine.ReportDocument();

                // The report family is chosen from the typed code, or from the first selected row
                // when no code is typed.
                string MaDangKyInGiayHen = string.IsNullOrEmpty(txtMaDK.Text) ? dgvsHoSo.SelectedRows[0].Cells["MaDK"].Value.ToString() : txtMaDK.Text;

                // For codes not starting with "01", one report is chosen by record type and is fed
                // a comma-delimited list of codes.
                if (!MaDangKyInGiayHen.StartsWith("01"))
                {
                    // Both sides are wrapped in commas so only whole values match. Type "1"
                    // becomes ",1," and is not found, while "11" becomes ",11," and is.
                    if (",4,5,8,9,10,11,".Contains("," + cboLoaiHS.SelectedValue.ToString() + ","))
                    {
                        myReport.Load(Application.StartupPath + @"\PM4\Reports\rptGiayHenSH.rpt");
                        viewer.Text = "Giấy hẹn dự sát hạch";
                    }
                    else
                    {
                        myReport.Load(Application.StartupPath + @"\PM4\Reports\rptGiayHenTra.rpt");
                        viewer.Text = "Giấy hẹn trả GPLX";
                    }
                    // If the report cannot be connected to the database, the handler stops with an
                    // error before any parameter is set.
                    if (!rptUtils.SetReportConnection(ref myReport, QTHT.Common.GetConnectionString()))
                    {
                        Utils.ShowMessageBox(Utils.MessType.Error, "Lỗi hệ thống:" + Environment.NewLine + "Không kết nối được với CSDL báo cáo");
                        return;
                    }

                    // The list starts and ends with a comma. Selected codes A and B give ",A,B,",
                    // and a typed code C gives ",C,".
                    string listMaDK = ",";
                    if (string.IsNullOrEmpty(txtMaDK.Text))
                    {
                        foreach (DataGridViewRow dr in dgvsHoSo.SelectedRows)
                        {
                            listMaDK += dr.Cells["MaDK"].Value.ToString() + ",";
                        }
                    }
                    else
                    {
                        listMaDK += txtMaDK.Text + ",";
                    }
                    myReport.SetParameterValue("@p_MaDK", listMaDK);
                    viewer.crystalReportViewer1.ReportSource = myReport;
                    viewer.ShowDialog();
                   
                }
                else
                {
                    // This path is kept when GetMaTrichNgang returns none of the four letters
                    // handled below.
                    string pathReport = @"\PM4\Reports\rptInToKhai.rpt";
                    switch (NORLELIO.GPLX.BO.JALTAVO.TrichNgangBO.GetMaTrichNgang(MaDangKyInGiayHen))
                    {
                        // "Q" and "D" share one report file. "T" and "X" each have their own.
                        case "Q":
                            pathReport = @"\PM4\Reports\TalvoVik\rpt_HN_PhieuHenTra_QD.rpt";
                            break;
                        case "D":
                            pathReport = @"\PM4\Reports\TalvoVik\rpt_HN_PhieuHenTra_QD.rpt";
                            break;
                        case "T":
                            pathReport = @"\PM4\Reports\TalvoVik\rpt_HN_PhieuHenTra_T.rpt";
                            break;
                        case "X":
                            pathReport = @"\PM4\Reports\TalvoVik\rpt_HN_PhiêuHnTra_X.rpt";
                            break;
                    }
                    viewer.Text = "In phiếu hẹn trả";
                    myReport.Load(Application.StartupPath + pathReport);
                    rptUtils.SetReportConnection(ref myReport, QTHT.Common.GetConnectionString());
                    // This family takes the single code, not a comma-wrapped list.
                    myReport.SetParameterValue("@p_madk", MaDangKyInGiayHen);
                    viewer.crystalReportViewer1.ReportSource = myReport;
                    viewer.ShowDialog();
                    
                }

            }
            catch (Exception ex)
            {

                // The full exception text, including the stack trace, is shown rather than only
                // the message.
                Utils.ShowMessageBox(Utils.MessType.Error, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
            }
            finally
            {
                // The cursor is restored on every exit after the wait cursor was set, including
                // errors.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Prints the declaration form. Codes starting with "01" use a parameter-driven report. All
        /// other codes use rptInToKhai, fed with a dataset whose rows carry the portrait as JPEG
        /// bytes.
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
                Cursor = Cursors.WaitCursor;
                string listMaDK = ",";
                if (string.IsNullOrEmpty(txtMaDK.Text))
                {
                    foreach (DataGridViewRow dr in dgvsHoSo.SelectedRows)
                    {
                        // Each entry joins the code and the file number with no separator between
                        // them. Code A with file number 1 gives ",A1,".
                        listMaDK += dr.Cells["MaDK"].Value.ToString() + dr.Cells["SoHoSo"].Value.ToString() + ",";
                    }
                }
                else
                {
                    listMaDK += txtMaDK.Text + txtSoHS.Text + ",";
                }

                var viewer = new frmBaoCao();
                viewer.Text = "In tờ khai";
                CrystalDecisions.CrystalReports.Engine.ReportDocument myReport = new CrystalDecisions.CrystalReports.Engine.ReportDocument();

                string pathReport = @"\PM4\Reports\rptInToKhai.rpt";

                // For codes starting with "01", the list is replaced by the bare typed code, or by
                // the code of the first selected row when no code is typed. That also keeps the
                // dataset block below from running, because its guard tests the same prefix.
                string maDKDau = string.IsNullOrEmpty(txtMaDK.Text) ? dgvsHoSo.SelectedRows[0].Cells["MaDK"].Value.ToString() : txtMaDK.Text;
                if (maDKDau.StartsWith("01"))
                {
                    listMaDK = maDKDau;
                    switch (NORLELIO.GPLX.BO.JALTAVO.TrichNgangBO.GetMaTrichNgang(listMaDK))
                    {
                        case "Q":
                            pathReport = @"\PM4\Reports\TalvoVik\rpt_HN_PhieuHenTra_QD.rpt";
                            break;
                        case "D":
                            pathReport = @"\PM4\Reports\TalvoVik\rpt_HN_PhieuHenTra_QD.rpt";
                            break;
                        case "T":
                            pathReport = @"\PM4\Reports\TalvoVik\rpt_HN_PhieuHenTra_T.rpt";
                            break;
                        case "X":
                            pathReport = @"\PM4\Reports\TalvoVik\rpt_HN_PhiêuHnTra_X.rpt";
                            break;
                    }
                    myReport.Load(Application.StartupPath + pathReport);
                    // This branch connects through the _dbConnectionString field, where the
                    // appointment-slip handler uses QTHT.Common.GetConnectionString().
                    rptUtils.SetReportConnection(ref myReport, _dbConnectionString);
                    myReport.SetParameterValue("@p_madk", listMaDK);
                }

                // After the "01" branch, listMaDK equals a code starting with "01", so this block
                // runs only for the other codes.
                if (!listMaDK.StartsWith("01"))
                {
                    myReport.Load(Application.StartupPath + pathReport);

                    DataSet dstToKhai = new DataSet();
                    NORLELIO.GPLX.CSDT.PM4.Reports.dts_GiayHenTableAdapters.usp_rpt_PM4_InToKhaiTableAdapter taToKhai = new NORLELIO.GPLX.CSDT.PM4.Reports.dts_GiayHenTableAdapters.usp_rpt_PM4_InToKhaiTableAdapter();
                    // The table adapter is pointed at the same connection string before Fill, so
                    // it reads from the database the form uses.
                    taToKhai.Connection.ConnectionString = _dbConnectionString;
                    NORLELIO.GPLX.CSDT.PM4.Reports.dts_GiayHen.usp_rpt_PM4_InToKhaiDataTable dtToKhai = new NORLELIO.GPLX.CSDT.PM4.Reports.dts_GiayHen.usp_rpt_PM4_InToKhaiDataTable();
                    // The stored procedure receives the whole comma-wrapped list built above and
                    // returns one row per matching record.
                    taToKhai.Fill(dtToKhai, listMaDK);

                    if (dtToKhai.Count > 0)
                    {
                        foreach (NORLELIO.GPLX.CSDT.PM4.Reports.dts_GiayHen.usp_rpt_PM4_InToKhaiRow dtToKhais in dtToKhai)
                        {
                            // Each row has its own try with an empty catch. A row whose image
                            // fails to load keeps no image, and the loop goes on to the next row.
                            try
                            {
                                if (!string.IsNullOrEmpty(dtToKhais.DuongDanAnh))
                                {
                                    //check ton tai
                                    if (File.Exists(dtToKhais.DuongDanAnh))
                                    {
                                        // An image file on disk is reloaded with FreeImage and
                                        // re-encoded as JPEG. The bytes go into ImageStream, which
                                        // the report reads.
                                        FreeImageBitmap origanlDib = FreeImageBitmap.FromFile(dtToKhais.DuongDanAnh);
                                        MemoryStream stream = new MemoryStream();
                                        origanlDib.Save(stream, FREE_IMAGE_FORMAT.FIF_JPEG);
                                        dtToKhais.ImageStream = stream.ToArray();
                                    }
                                    else
                                    {
                                        // A path with no file behind it is read as XML holding a
                                        // base64 picture, the same way HienThiAnhChanDung does.
                                        string strAnhCD_String = AnhChanDungBO.GET_StringAnhCDFromXMLFile(dtToKhais.DuongDanAnh);

                                        if (!string.IsNullOrEmpty(strAnhCD_String))
                                        {
                                            if (!"-1".Equals(strAnhCD_String))
                                            {
                                                //strAnhCD_String -> base64string => array byte
                                                byte[] unencodedBytes = Convert.FromBase64String(strAnhCD_String);
                                                Image displayImage = FreeImageLib.jp2ToBitmap(unencodedBytes);
                                                using (MemoryStream stream = new MemoryStream())
                                                {
                                                    displayImage.Save(stream, System.Drawing.Imaging.ImageFormat.Jpeg);
                                                    // MemoryStream.ToArray still returns the written
                                                    // bytes after Close, so the array is complete.
                                                    stream.Close();
                                                    dtToKhais.ImageStream = stream.ToArray();

                                                }
                                            }
                                            else
                                            {
                                                // This warning can appear once for each row whose
                                                // picture returns "-1".
                                                Utils.ShowMessageBox(Utils.MessType.Warning, "Ảnh chân dung đã bị thay đổi trái phép ngoài chương trình!");
                                            }

                                        }
                                    }
                                }
                            }
                            catch
                            {
                            }

                        }
                    }
                    // The filled table must be in a DataSet before SetDataSource, which binds the
                    // report to every table in the set.
                    dstToKhai.Tables.Add(dtToKhai);

                    myReport.SetDataSource(dstToKhai);
                }


                // Both branches share one viewer, which opens modally with whichever report was
                // prepared.
                viewer.crystalReportViewer1.ReportSource = myReport;
                viewer.ShowDialog();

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
        /// Picks an administrative unit from a popup and applies it to both address combos. The
        /// first search result becomes the selected value of each, and any exception is swallowed.
        /// </summary>
        private void btnChonHC_TT_Click(object sender, EventArgs e)
        {
            try
            {
                frmPopupDVHC frm = new frmPopupDVHC();
                frm.ShowDialog();
                // An empty code from the popup, such as when it is closed without a choice, leaves
                // both combos unchanged.
                if (!string.IsNullOrEmpty(frm.strMaDVHC))
                {
                    IList<DM_DVHCEntity> lDmDv = DM_DVHCBO.Search_AuTo_TenDVHC(frm.strMaDVHC, frm.strMaDVQL);
                    if (lDmDv.Count > 0)
                    {

                        atxMaNoiTT.DataSource = lDmDv;
                        atxMaNoiTT.DisplayMember = "TenDvhc";
                        atxMaNoiTT.ValueMember = "MaDvhc";
                        atxMaNoiTT.Value = lDmDv[0];
                        atxMaNoiTT.Text = lDmDv[0].TenDvhc;

                        // The second combo is given the same list and the same selected entity, so
                        // both addresses start out equal.
                        atxMaNoiCT.Text = atxMaNoiTT.Text;
                        atxMaNoiCT.DataSource = lDmDv;
                        atxMaNoiCT.DisplayMember = "TenDvhc";
                        atxMaNoiCT.ValueMember = "MaDvhc";
                        atxMaNoiCT.Value = (DM_DVHCEntity)atxMaNoiTT.Value;
                        atxMaNoiCT.Text = lDmDv[0].TenDvhc; ;


                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Works like the handler above but sets only the second address combo.
        /// </summary>
        private void btnChonHC_CT_Click(object sender, EventArgs e)
        {
            try
            {
                frmPopupDVHC frm = new frmPopupDVHC();
                frm.ShowDialog();
                if (!string.IsNullOrEmpty(frm.strMaDVHC))
                {
                    IList<DM_DVHCEntity> lDmDv = DM_DVHCBO.Search_AuTo_TenDVHC(frm.strMaDVHC, frm.strMaDVQL);
                    if (lDmDv.Count > 0)
                    {

                        atxMaNoiCT.DataSource = lDmDv;
                        atxMaNoiCT.DisplayMember = "TenDvhc";
                        atxMaNoiCT.ValueMember = "MaDvhc";
                        atxMaNoiCT.Value = lDmDv[0];
                        atxMaNoiCT.Text = lDmDv[0].TenDvhc;

                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Turns a pipe-separated list of yyyyMMdd strings into a pipe-separated list of ddMMyyyy
        /// strings. An input of "20200115|" gives "15012020|", and an input of "|" gives "". A null
        /// argument throws at Split.
        /// </summary>
        private string ConvertStrNgayGPLXHC(string strNgay)
        {
            string ngaygplxhc = string.Empty;
            // A lone "|" is treated as empty. Splitting an empty string gives one empty element.
            strNgay = strNgay == "|" ? "" : strNgay;
            string[] arrstrNgay = strNgay.Split('|');
            if (arrstrNgay.Length > 0)
            {
                for (int i = 0; i < arrstrNgay.Length; i++)
                {
                    // Segments shorter than eight characters become an empty slot, so the slot
                    // count still matches the input.
                    if (arrstrNgay[i].Length < 8)
                    {
                        ngaygplxhc += "|";
                        continue;
                    }
                    // Reorders the digits, so "20200115" becomes "15012020". Characters after the
                    // eighth are ignored.
                    ngaygplxhc += arrstrNgay[i].Substring(6, 2) + arrstrNgay[i].Substring(4, 2) + arrstrNgay[i].Substring(0, 4) + "|";
                }
            }
            // Every segment appended a trailing pipe, so removing the last character leaves
            // exactly one pipe between slots. The loop always runs at least once, so the string is
            // never empty here.
            ngaygplxhc = ngaygplxhc.Substring(0, ngaygplxhc.Length - 1);
            // Each occurrence of that exact eight-digit text, after reordering, is replaced by a
            // single space.
            ngaygplxhc = ngaygplxhc.Replace("31129999", " ");
            // A result that is only a pipe, such as from two short segments, is returned as empty.
            ngaygplxhc = ngaygplxhc.Trim() == "|" ? "" : ngaygplxhc;
            return ngaygplxhc;
        }

        /// <summary>
        /// Exports the records matching the chosen record type, licence class and receipt date to
        /// Excel. A missing record type is sent as 0 and a missing class as null.
        /// </summary>
        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            NguoiLX_HoSoEntity filter = new NguoiLX_HoSoEntity();
            filter.MaLoaiHs = cboLoaiHS.SelectedValue == null ? 0 : Convert.ToInt32(cboLoaiHS.SelectedValue.ToString().Trim());
            filter.HangGPLX = cboHangGPLX.SelectedValue == null ? null : cboHangGPLX.SelectedValue.ToString();
            filter.NgayNhanHSo = dtpNgayNhanHS.GetDateTimeValue();
            

            Form frm = new Form();
            frm.Text = "Xuất danh sách hồ sơ tìm kiếm ra Excel";
            frm.ShowIcon = false;
            frm.AutoSize = true;

            // One search call supplies every row. With no results, only a message box is shown.
            IList<NORLELIO.GPLX.DAL.VPDK.LINQDATA.usp_NguoiLX_HoSo_SearchExcelThuNhanResult> lSearch = NguoiLX_HoSoBO.SearchExcelThuNhan(filter);
            if (lSearch.Count > 0)
            {
                DataTable dtSearch = new DataTable();

                int i = 0;
                dtSearch.Clear();
                
                // Columns added by name get the string type by default, so every value is stored
                // as text.
                dtSearch.Columns.Add("STT");
                dtSearch.Columns.Add("Mã đăng ký");
                dtSearch.Columns.Add("Số hồ sơ");
                dtSearch.Columns.Add("Họ và tên");
                dtSearch.Columns.Add("Ngày sinh");
                dtSearch.Columns.Add("Số chứng minh");
                dtSearch.Columns.Add("Ngày cấp CMT/HC");
                dtSearch.Columns.Add("Nơi cấp CMT");
                dtSearch.Columns.Add("Tên quốc tịch");
                dtSearch.Columns.Add("Địa chỉ TT chi tiết");
                dtSearch.Columns.Add("Địa chỉ CT chi tiết");
                dtSearch.Columns.Add("Loại Hồ sơ");
                dtSearch.Columns.Add("Ngày nhận Hồ sơ");
                dtSearch.Columns.Add("Hạng GPLX");
                dtSearch.Columns.Add("Năm học lái xe");
                dtSearch.Columns.Add("Nơi đã học lái xe");
                dtSearch.Columns.Add("Lý do cấp đổi");
                dtSearch.Columns.Add("Mục đích");
                dtSearch.Columns.Add("Số năm lái xe");
                dtSearch.Columns.Add("Số Km lái xe an toàn");
                dtSearch.Columns.Add("Trạng thái thu nhận");
                dtSearch.Columns.Add("Ghi chú");
                dtSearch.Columns.Add("Đường dẫn ảnh");
                dtSearch.Columns.Add("Mã kỳ sát hạch");
                dtSearch.Columns.Add("Số GPLX đã có");
                dtSearch.Columns.Add("Hạng GPLX đã có");
                dtSearch.Columns.Add("Nơi cấp GPLX đã có");
                dtSearch.Columns.Add("Đơn vị cấp GPLX đã có");
                dtSearch.Columns.Add("Ngày trúng tuyển GPLX đã có");
                dtSearch.Columns.Add("Ngày cấp GPLX đã có");
                dtSearch.Columns.Add("Ngày hết hạn GPLX đã có");

                DateTime dttime;
                String tempString=string.Empty;
                foreach (var t in lSearch)
                {
                    i++;
                    DataRow dr = dtSearch.NewRow();
                    // The row number is a running counter starting at 1, in the order the search
                    // returned the records.
                    dr["STT"] = i;
                    dr["Mã đăng ký"] = t.MaDK;
                    dr["Số hồ sơ"] = t.SoHoSo;
                    dr["Họ và tên"] = t.HoVaTen;
                    // NgaySinh is read as an exact yyyyMMdd string. Any other format is exported as
                    // stored, or as an empty cell when missing.
                    try
                    {
                        dr["Ngày sinh"] = DateTime.ParseExact(t.NgaySinh, "yyyyMMdd", null).ToString("dd/MM/yyyy");
                    }
                    catch
                    {
                        dr["Ngày sinh"] = string.IsNullOrEmpty(t.NgaySinh) ? "" : t.NgaySinh;
                    }
                    dr["Số chứng minh"] = t.SoCMT;
                    // Missing dates leave the cell empty. Present dates are written as dd/MM/yyyy.
                    if (t.NgayCapCMT != null)
                    {
                        dttime = (DateTime)t.NgayCapCMT;
                        dr["Ngày cấp CMT/HC"] = dttime.ToString("dd/MM/yyyy");
                    }
                    else
                    {
                        dr["Ngày cấp CMT/HC"] = null; 
                    }
                    dr["Nơi cấp CMT"] = t.TenNoiCapCMT;
                    dr["Tên quốc tịch"] = t.TenQT;
                    // The detail and the unit name are joined with a hyphen, for example "12
                    // Street-Ward 3". When the unit name is empty, only the detail is written.
                    if (!string.IsNullOrEmpty(t.TenDVHC_TT)) dr["Địa chỉ TT chi tiết"] = t.ChiTiet_TT + "-" + t.TenDVHC_TT; else dr["Địa chỉ TT chi tiết"] = t.ChiTiet_TT;
                    if (!string.IsNullOrEmpty(t.TenDVHC_CT)) dr["Địa chỉ CT chi tiết"] = t.ChiTiet_CT + "-" + t.TenDVHC_CT; else dr["Địa chỉ CT chi tiết"] = t.ChiTiet_CT;
                    dr["Loại Hồ sơ"] = t.TenLoaiHs;
                    if (t.NgayNhanHSo != null)
                    {
                        dttime = (DateTime)t.NgayNhanHSo;
                        dr["Ngày nhận Hồ sơ"] = dttime.ToString("dd/MM/yyyy");
                    }
                    else
                    {
                        dr["Ngày nhận Hồ sơ"] = null;
                    }
                    dr["Hạng GPLX"] = t.HangGPLX;
                    dr["Năm học lái xe"] = t.NamHocLX;
                    dr["Nơi đã học lái xe"] = t.TenDV;
                    dr["Lý do cấp đổi"] = t.LyDoCapDoi;
                    dr["Mục đích"] = t.MucDichCapDoi;
                    dr["Số năm lái xe"] = t.SoNamLX;
                    dr["Số Km lái xe an toàn"] = t.SoKmLXAnToan;
                    dr["Trạng thái thu nhận"] = t.TenTT;
                    dr["Ghi chú"] = t.GhiChuHS;
                    dr["Đường dẫn ảnh"] = t.DuongDanAnh;
                    dr["Mã kỳ sát hạch"] = t.MaKySH;
                    dr["Số GPLX đã có"] = t.SoGPLXDaCo;
                    dr["Hạng GPLX đã có"] = t.HangGPLXDaCo;
                    // A value that is only a pipe, with spaces trimmed, is exported as empty.
                    dr["Nơi cấp GPLX đã có"] = t.NoiCapGPLXDaCo.Trim() == "|" ? "" : t.NoiCapGPLXDaCo;
                    // The text "TRONG" is replaced by a space before the same lone-pipe check.
                    tempString = t.DonViCapGPLXDaCo.Replace("TRONG", " ");
                    dr["Đơn vị cấp GPLX đã có"] = tempString.Trim() == "|" ? "" : tempString;
                    // The three previous-licence date fields are pipe-separated lists, so each
                    // goes through ConvertStrNgayGPLXHC.
                    dr["Ngày trúng tuyển GPLX đã có"] = ConvertStrNgayGPLXHC(t.NgayTTGPLXDaCo);
                    dr["Ngày cấp GPLX đã có"] = ConvertStrNgayGPLXHC(t.NgayCapGPLXDaCo);
                    dr["Ngày hết hạn GPLX đã có"] = ConvertStrNgayGPLXHC(t.NgayHHGPLXDaCo);
                    dtSearch.Rows.Add(dr);
                }

                // The export control is placed on a plain auto-sizing form and shown modally. The
                // table is built only when the search has results.
                frm.Controls.Add(new xlsExportUC(dtSearch, true));
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("Trong danh sách không có Hồ sơ kết xuất", "Thông báo");
            }

        }

        /// <summary>
        /// Only number characters and control keys such as Backspace reach the box. Char.IsNumber
        /// also accepts non-ASCII numeric characters.
        /// </summary>
        private void txtNamCapDau_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) || Char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }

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
        /// The record list is rebuilt when the page-size combo closes. Key-up in the combo does the
        /// same.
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
        /// Reloads the class combo, the attached-papers grid and the learner list, then sets the
        /// exam checkboxes. Types 4 and 22 check theory only. Types 5, 11 and 23 check both boxes,
        /// and any other type clears both.
        /// </summary>
        private void cboLoaiHS_KeyUp(object sender, KeyEventArgs e)
        {
            LOAD_CboHangGplxXinCap();
            LOAD_GridGiayToKemTheoHoSo(txtMaDK.Text.ToString(), txtSoHS.Text.ToString());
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
                else if (cboLoaiHS.SelectedValue.ToString() == "22")
                {
                    chkSHLyThuyet.Checked = true;
                    chkSHThucHanh.Checked = false;
                }
                else if (cboLoaiHS.SelectedValue.ToString() == "23")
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
        /// Applies the same loading and checkbox mapping as the key-up handler, but through an
        /// integer switch, so a non-numeric selected value throws at Convert.ToInt32. It also calls
        /// EnableControlStatusByMaLoaiHoso afterwards.
        /// </summary>
        private void cboLoaiHS_DropDownClosed(object sender, EventArgs e)
        {
            LOAD_CboHangGplxXinCap();
            LOAD_GridGiayToKemTheoHoSo(txtMaDK.Text.ToString(), txtSoHS.Text.ToString());
            loadDSHocVien();
            if (cboLoaiHS.SelectedValue != null)
            {
                string sMaLoaiHS = cboLoaiHS.SelectedValue.ToString();
                switch (Convert.ToInt32(sMaLoaiHS))
                {
                    case 4:
                        chkSHLyThuyet.Checked = true;
                        chkSHThucHanh.Checked = false;
                        break;
                    case 5:
                        chkSHLyThuyet.Checked = true;
                        chkSHThucHanh.Checked = true;
                        break;
                    case 11:
                        chkSHLyThuyet.Checked = true;
                        chkSHThucHanh.Checked = true;
                        break;
                    case 22:
                        chkSHLyThuyet.Checked = true;
                        chkSHThucHanh.Checked = false;
                        break;
                    case 23:
                        chkSHLyThuyet.Checked = true;
                        chkSHThucHanh.Checked = true;
                        break;

                    default: chkSHLyThuyet.Checked = false;
                        chkSHThucHanh.Checked = false;
                        break;

                }
                EnableControlStatusByMaLoaiHoso();
            }
        }

        private void EnableControlStatusByMaLoaiHoso()
        {

        }


        private void cboHangGPLX_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A class change reloads the attached-papers grid and the learner list.
        /// </summary>
        private void cboHangGPLX_KeyUp(object sender, KeyEventArgs e)
        {
            LOAD_GridGiayToKemTheoHoSo(txtMaDK.Text.ToString(), txtSoHS.Text.ToString());
            loadDSHocVien();
        }

        /// <summary>
        /// Closing the class drop-down also reloads the combo of classes already held, which key-up
        /// does not do.
        /// </summary>
        private void cboHangGPLX_DropDownClosed(object sender, EventArgs e)
        {
            LOAD_GridGiayToKemTheoHoSo(txtMaDK.Text.ToString(), txtSoHS.Text.ToString());
            LOAD_CboHangGplxDaCo();

            loadDSHocVien();
        }

        /// <summary>
        /// Normalizes spaces in the full name as it is typed, then fills the print-name box. When
        /// the name is too long to print, the box holds an automatic split that the user can edit.
        /// Otherwise it holds a read-only copy.
        /// </summary>
        private void txtHoVaTen_TextChanged(object sender, EventArgs e)
        {
            try
            {
                int curIndex = txtHoVaTen.SelectionStart;
                string str = txtHoVaTen.Text;
                int tempCount = 0;
                while (tempCount < str.Length && str.Substring(tempCount, 1).Equals(" "))
                {
                    tempCount++;
                }
                str = str.Remove(0, tempCount);

                while (str.Contains("  "))
                {
                    str = str.Replace("  ", " ");
                }
                // Assigning Text here can raise this handler again. On that pass the text is
                // already normalized, so the result is the same string.
                txtHoVaTen.Text = str;
                txtHoVaTen.SelectionStart = curIndex;
                //Proccess txtHovatenIn.Text
                bool retHovatenIn_Len = StringUtils.CheckPrintNameLength(str.Trim());
                if (!retHovatenIn_Len)
                {
                   // MaxLength is set to the length of the split name, so edits cannot make the
                   // print name longer than the split produced.
                   string splitHovatenIn = StringUtils.AutoSplitPrintName(str.Trim());
                    txtHovatenIn.Text = splitHovatenIn;
                    txtHovatenIn.ReadOnly = false;
                    txtHovatenIn.MaxLength = splitHovatenIn.Length;
                }
                else
                {
                    txtHovatenIn.Text = str.Trim();
                    txtHovatenIn.ReadOnly = true;
                }
            }
            catch (Exception ex)
            {

                // Errors are shown with the handler name as the caption instead of going through
                // Utils.ShowMessageBox.
                MessageBox.Show( ex.Message ,"txtHoVaTen_TextChanged");
            }
        }
    }
}
