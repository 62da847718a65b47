/*
 * Handles the portrait, address, printing, Excel export and lookup actions of a partial WinForms
 * form whose records are identified by the MaDK and SoHoSo text boxes or by the selected rows of
 * the dgvsHoSo grid. Photo handlers open a capture or import dialog, then reload the record
 * through NguoiLX_HoSoBO.SelectById to redisplay its portrait. That portrait may be an image file
 * on disk or base64 text read through AnhChanDungBO. The two print handlers build a
 * comma-delimited MaDK parameter, load a Crystal Reports file chosen by record type or MaDK
 * prefix, and show it modally in frmBaoCao. For some record types, printing the appointment report
 * also stores the printed codes in the shared _lstMaDks field and hands them to a background
 * thread that calls LormetecMcdtBO.CreateDossier for each. The export handler flattens a search
 * result into a DataTable with Vietnamese column headers and hosts it in an xlsExportUC on a new
 * form.
 */
using System;
using System.Collections.Generic;
using LORMETEC.GPLX.DAL.SqliteLib;
using System.Windows.Forms;
using NORLELIO.GPLX.BO.JALTAVO;
using NORLELIO.GPLX.BO.VPDK;
using NguoiLX_HoSoBO = NORLELIO.GPLX.BO.VPDK.NguoiLX_HoSoBO;
using NORLELIO.GPLX.BO.VPDK.BASE;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.CSDT.PM2;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;

using CrystalDecisions.CrystalReports.Engine;
using NORLELIO.GPLX.CSDT.PM4.Reports;
using System.Data;
using NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo;
using Thread = System.Threading.Thread;
using LORMETEC.GPLX.DAL.Common;
using System.IO;
using System.Linq;
using Saraff.Twain;
using FreeImageAPI;
using System.Drawing.Imaging;
using System.Runtime.Remoting.Channels;
using System.Xml.Linq;
using NORLELIO.GPLX.CaptureImage;
using NORLELIO.GPLX.DAL.VPDK;




namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo
{
    public partial class frmThuNhanHSSo : Form
    {
        #region qlf
        
        #region Event Chụp ảnh
        /// <summary>
        /// Opens the capture dialog that matches the PM2_HangMayAnh system setting, then reloads
        /// the record and shows its portrait. A setting that matches none of the three
        /// ThietBiThuNhanAnh.ThuNhanTrucTiep values opens no dialog, but the reload below still
        /// runs. An empty txtMaDK only shows a notice, and any exception, including one from a
        /// dialog or the reload, is shown in an error message box.
        /// </summary>
        private void cmd_YCNhanAnh_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtMaDK.Text.Length > 0)
                {
                    
                    SystemConfigParameterBO bo = new SystemConfigParameterBO();
                    // The setting is compared with each device constant by exact string equality,
                    // so it must match one character for character to open a dialog.
                    String HangMayAnhCaNhan = bo.GetOneByPk("PM2_HangMayAnh");
                    if (HangMayAnhCaNhan == ThietBiThuNhanAnh.ThuNhanTrucTiep.Webcam)
                    {
                        frmThuNhanTuWC WebCam = new frmThuNhanTuWC(_UserLogin, txtMaDK.Text.ToString(), txtSoHS.Text.ToString(), "");
                        WebCam.StartPosition = FormStartPosition.CenterScreen;
                        WebCam.ShowDialog();
                    }
                    else if (HangMayAnhCaNhan == ThietBiThuNhanAnh.ThuNhanTrucTiep.CanonPS)
                    {
                        frmThuNhanTrucTiep camon = new frmThuNhanTrucTiep(_UserLogin, txtMaDK.Text.ToString(), txtSoHS.Text.ToString(), "");
                        camon.StartPosition = FormStartPosition.CenterScreen;
                        camon.ShowDialog();
                    }
                    else if (HangMayAnhCaNhan == ThietBiThuNhanAnh.ThuNhanTrucTiep.CanonEOS)
                    {
                        frmThuNhanTrucTiepEOS wc = new frmThuNhanTrucTiepEOS(_UserLogin, txtMaDK.Text.ToString(), txtSoHS.Text.ToString(), "");
                        wc.StartPosition = FormStartPosition.CenterScreen;
                        wc.ShowDialog();
                    }

                    // Runs after whichever dialog has closed, so a photo saved there is picked up.
                    // The record is looked up by trimmed MaDK and SoHoSo, while the dialogs were
                    // given the untrimmed text.
                    NguoiLX_HoSoEntity entity = new NguoiLX_HoSoEntity();
                    NguoiLX_HoSoEntity entityFilter = new NguoiLX_HoSoEntity();
                    entityFilter.MaDK = txtMaDK.Text.Trim();
                    entityFilter.SoHoSo = txtSoHS.Text.Trim();
                    entity = NguoiLX_HoSoBO.SelectById(entityFilter);
                    // AnhChanDungBO decodes the image from the record's DuongDanAnh; displayImage
                    // keeps the same image that is put in the picture box.
                    displayImage = AnhChanDungBO.HienThiAnhChanDung_FromXMLFile(entity.DuongDanAnh);
                    AnhChanDung.Image = displayImage;
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.Notice, "Bạn cần chọn Hồ sơ để cập nhật ảnh");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "GPLX-Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows the portrait at the given path in AnhChanDung, clearing the box first so that an
        /// empty path or a failure leaves it blank. An existing file is decoded directly by
        /// jp2ToBitmap; otherwise the path is passed to AnhChanDungBO to read base64 text. Any
        /// exception, such as invalid base64, blanks the image without showing a message.
        /// </summary>
        private void HienThiAnhChanDung(String duongdanAnhChandung)
        {
           
            try
            {
                AnhChanDung.Image = null;

                //lay anh chan dung
                if (!String.IsNullOrEmpty(duongdanAnhChandung)
                    )
                {

                    if (File.Exists(duongdanAnhChandung) == false)
                    {
                        // When the path is not a file on disk, AnhChanDungBO returns the stored
                        // image as text. An empty result leaves the box blank with no notice.
                        string str = AnhChanDungBO.GET_StringAnhCDFromXMLFile(duongdanAnhChandung);
                        if (!String.IsNullOrEmpty(str))
                        {
                            // This code treats "-1" as a portrait changed outside the program: the
                            // image stays cleared and the user gets a notice instead.
                            if (!"-1".Equals(str))
                            {
                                // convert chuoi thanh byte
                                Byte[] bAvatar = Convert.FromBase64String(str);

                                // convert kieu byte ve kieu image
                                displayImage = NORLELIO.GPLX.COMMON.FreeImageLib.jp2ToBitmap(bAvatar);
                                AnhChanDung.Image = displayImage;
                            }
                            else
                            {
                                AnhChanDung.Image = null;
                                
                                Utils.ShowMessageBox(Utils.MessType.Notice, "Ảnh chân dung đã bị thay đổi trái phép ngoài chương trình!");
                                
                            }
                        }

                    }
                    else
                    {
                        // An existing file path is decoded straight from disk, with no base64
                        // step.
                        displayImage = NORLELIO.GPLX.COMMON.FreeImageLib.jp2ToBitmap(duongdanAnhChandung);

                        AnhChanDung.Image = displayImage;

                    }
                }
            }
            catch (Exception ex)
            {
                AnhChanDung.Image = null;
            }
        }

        private void cmd_CapNhatAnh_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens frmImport for the current MaDK and SoHoSo and, once it closes, reloads the record
        /// to refresh the portrait. An empty DuongDanAnh clears the picture instead of calling the
        /// decoder. A non-empty txtMaDK is required, and errors are shown in an error message box.
        /// </summary>
        private void cmd_TatCapNhat_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtMaDK.Text.Length > 0)
                {
                    frmImport UAH = new frmImport(_UserLogin, txtMaDK.Text.ToString(), txtSoHS.Text.ToString(), "");
                    UAH.ShowDialog();
                    NguoiLX_HoSoEntity entity = new NguoiLX_HoSoEntity();
                    NguoiLX_HoSoEntity entityFilter = new NguoiLX_HoSoEntity();
                    
                    entityFilter.MaDK = txtMaDK.Text.Trim();
                    entityFilter.SoHoSo = txtSoHS.Text.Trim();
                    entity = NguoiLX_HoSoBO.SelectById(entityFilter);
                    if (!String.IsNullOrEmpty(entity.DuongDanAnh))
                    {
                           
                        displayImage = AnhChanDungBO.HienThiAnhChanDung_FromXMLFile(entity.DuongDanAnh);
                        AnhChanDung.Image = displayImage;

                    }
                    else
                    {
                        AnhChanDung.Image = null;
                    }
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.Notice, "Bạn cần chọn Hồ sơ để cập nhật ảnh");
                }

            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex.Message);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region Event Tìm kiếm

                
        private void txtHoVaTen_KeyUp(object sender, KeyEventArgs e)
        {
            
        }

        #endregion

        #region Data normalized


        /// <summary>
        /// Normalises txtNoiTT on every key release and then mirrors the result, trimmed, into
        /// txtNoiCT. Leading spaces are removed and runs of spaces collapsed, and then the caret is
        /// put back at its saved index.
        /// </summary>
        private void txtDiaChiTT_KeyUp(object sender, KeyEventArgs e)
        {
            //xoa khoang trang dau
            int cursorPosition = txtNoiTT.SelectionStart;
            string strText = txtNoiTT.Text;
            int start = 0;
            // Counts leading spaces one character at a time; for "  ab", start ends at 2 and
            // Remove drops those two characters.
            while (start < strText.Length && strText.Substring(start, 1).Equals(" "))
            {
                start++;
            }
            strText = strText.Remove(0, start);

            //xoa khoang trang giua
            while (strText.Contains("  "))
                strText = strText.Replace("  ", " ");

            // Runs of spaces are collapsed by now. A single Replace pass turns three spaces into
            // two, so the loop repeats until no pair remains.
            txtNoiTT.Text = strText;
            // The caret index is saved before the text changes and restored here because assigning
            // Text moves the caret to the start.
            txtNoiTT.SelectionStart = cursorPosition;

            // When StringUtils.CheckDiaChiChiTietLength rejects the text, only the last character
            // is removed, so each key release trims at most one character.
            bool valid = StringUtils.CheckDiaChiChiTietLength(txtNoiTT.Text);
            if (!valid) txtNoiTT.Text = txtNoiTT.Text.Substring(0, txtNoiTT.Text.Length - 1);

            // Overwrites whatever was typed in txtNoiCT with the TT address.
            txtNoiCT.Text = txtNoiTT.Text.Trim();
        }

        /// <summary>
        /// Re-runs XuLy_CboKySatHach each time the user closes the dropdown.
        /// </summary>
        private void cboMaKySH_DropDownClosed(object sender, EventArgs e)
        {
            XuLy_CboKySatHach();
        }

        /// <summary>
        /// Applies the same normalisation as txtDiaChiTT_KeyUp to txtNoiCT, using TrimStart for the
        /// leading spaces. Here the length check runs before the text is assigned, and nothing is
        /// copied to another box.
        /// </summary>
        private void txtDiaChiCT_KeyUp(object sender, KeyEventArgs e)
        {
            //xoa khoang trang dau
            int cursorPosition = txtNoiCT.SelectionStart;
            string strText = txtNoiCT.Text.TrimStart(' ');

            //xoa khoang trang giua
            while (strText.Contains("  "))
                strText = strText.Replace("  ", " ");

            bool valid = StringUtils.CheckDiaChiChiTietLength(strText);
            if (!valid) strText = strText.Substring(0, strText.Length - 1);

            txtNoiCT.Text = strText;
            txtNoiCT.SelectionStart = cursorPosition;
        }

        
        #endregion

        #region print
        /// <summary>
        /// Prints an appointment report for the selected record type. Types 4, 5, 8, 9, 10 and 11
        /// use rptGiayHenSH, fed a comma-delimited MaDK parameter through the report's own database
        /// connection. Any other type uses rptGiayHenTraEdit, fed one GiayHenTraDTO converted to a
        /// DataTable. Both paths show the report modally, and finally always restores the cursor.
        /// </summary>
        private void tsbtnInGiayHen_Click(object sender, EventArgs e)
        {

            // A missing record type stops here and focuses the combo, because the type decides
            // which report is loaded.
            if (cboLoaiHS.SelectedValue == null)
            {
                Utils.ShowMessageBox(Utils.MessType.Notice, "Chưa chọn loại hồ sơ");
                cboLoaiHS.Select();
                
            }
            else if (string.IsNullOrEmpty(txtMaDK.Text) && dgvsHoSo.SelectedRows.Count == 0)
            {
                Utils.ShowMessageBox(Utils.MessType.Notice, "Bạn cần chọn ít nhất 1 Học viên để in giấy hẹn");
            }
            else
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    NORLELIO.GPLX.CSDT.Reports.frmBaoCao rptfrmReport = new NORLELIO.GPLX.CSDT.Reports.frmBaoCao();
                    CrystalDecisions.CrystalReports.Engine.ReportDocument cryRpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                    // Wrapping both the value and the list in commas makes the test match whole
                    // items only: "1" becomes ",1,", which is not found, while "10" becomes
                    // ",10,", which is.
                    if (",4,5,8,9,10,11,".Contains("," + cboLoaiHS.SelectedValue.ToString() + ","))
                    {
                        cryRpt.Load(Application.StartupPath + @"\PM4\Reports\rptGiayHenSH.rpt");
                        rptfrmReport.Text = "Giấy hẹn dự sát hạch";

                        // SetReportConnection receives cryRpt by ref. If it reports failure, the
                        // handler returns before any codes are collected or sent.
                        if (!rptUtils.SetReportConnection(ref cryRpt, QTHT.Common.GetConnectionString()))
                        {
                            Utils.ShowMessageBox(Utils.MessType.Error, "Lỗi hệ thống:" + Environment.NewLine +
                                                                            "Không kết nối được với CSDL báo cáo");
                            return;
                        }
                        // _lstMaDks is replaced on every print of this kind and is read by the
                        // background thread started below.
                        _lstMaDks = new List<string>();
                        string strMaDK = ",";
                        // txtMaDK takes priority here, and grid rows are used only when it is
                        // empty. Rows whose MaDK cell is null are skipped. For codes A and B the
                        // parameter becomes ",A,B,".
                        if (string.IsNullOrEmpty(txtMaDK.Text))
                        {
                            foreach (DataGridViewRow row in dgvsHoSo.SelectedRows)
                            {
                                if (row.Cells[dgvsHoSo.Columns["MaDK"].Index].Value != null)
                                {
                                    var maDk = row.Cells[dgvsHoSo.Columns["MaDK"].Index].Value.ToString();
                                    strMaDK += maDk + ",";
                                    _lstMaDks.Add(maDk);
                                }
                            }

                        }
                        else
                        {
                            strMaDK += txtMaDK.Text + ",";
                            _lstMaDks.Add(txtMaDK.Text);
                        }


                        // StartThreadMCDT is called before ShowDialog, so the sending runs while
                        // the report is being shown. The thread starts only when at least one code
                        // was collected.
                        cryRpt.SetParameterValue("@p_MaDK", strMaDK);
                        StartThreadMCDT();
                        
                    }
                    
                    else
                    {
                        cryRpt.Load(Application.StartupPath + @"\PM4\Reports\rptGiayHenTraEdit.rpt");
                        List<NORLELIO.GPLX.BO.DTO.Report.GiayHenTraDTO> lstGiayHen = new List<NORLELIO.GPLX.BO.DTO.Report.GiayHenTraDTO>();
                        // Unlike the branch above, a selected grid row wins over txtMaDK here, and
                        // only the first selected row is printed.
                        string maDK = txtMaDK.Text;
                        if (dgvsHoSo.SelectedRows.Count > 0)
                        {
                            maDK = dgvsHoSo.SelectedRows[0].Cells["MaDK"].Value.ToString();
                        }
                        // When both sources are empty there is nothing to print, so a notice is
                        // shown and the handler returns; finally still resets the cursor.
                        if (string.IsNullOrEmpty(maDK))
                        {
                            Utils.ShowMessageBox(Utils.MessType.Notice, "Lỗi hệ thống:" + Environment.NewLine +
                                                                     "Chưa có bản ghi nào được chọn");
                            return;
                        }
                        NORLELIO.GPLX.BO.DTO.Report.GiayHenTraDTO giayHen = ReportBO.getGiayHenTra(maDK);
                        lstGiayHen.Add(giayHen);
                        // CollectionHelper turns the one-item list into a DataTable that becomes
                        // the report's data source. No SetReportConnection call is made on this
                        // path.
                        DataTable temp = CollectionHelper.ConvertTo<NORLELIO.GPLX.BO.DTO.Report.GiayHenTraDTO>(lstGiayHen);
                        cryRpt.SetDataSource(temp);
                        rptfrmReport.Text = "Giấy hẹn trả GPLX";
                    }
                    rptfrmReport.crystalReportViewer1.ReportSource = cryRpt;
                    rptfrmReport.ShowDialog();
                }
                catch (Exception ex)
                {
                    Utils.ShowMessageBox(Utils.MessType.Error, "Lỗi hệ thống:" + Environment.NewLine +
                                                                      ex.ToString());
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Starts SendStatusToMCDT on a background thread, so the running thread does not keep the
        /// process alive after the form closes. A null or empty _lstMaDks starts nothing. The
        /// thread is stored in _threadMcdt, which SendStatusToMCDT reads in its finally block.
        /// </summary>
        private void StartThreadMCDT()
        {
            if (_lstMaDks != null && _lstMaDks.Count > 0)
            {
                _threadMcdt = new Thread(new System.Threading.ThreadStart(SendStatusToMCDT));
                _threadMcdt.IsBackground = true;
                _threadMcdt.Start();
            }
        }

        /// <summary>
        /// Runs on the background thread. For each code in _lstMaDks, it builds a LormetecMcdtBO
        /// from _MaDonViNhanHoSo, the code and _UserLogin, then calls CreateDossier. The inner
        /// catch swallows each failure so one bad code does not stop the rest, and the outer catch
        /// hides any other error, so nothing reaches the user.
        /// </summary>
        private void SendStatusToMCDT()
        {
            try
            {
                if (_lstMaDks != null && _lstMaDks.Count > 0)
                {
                    foreach (var maDk in _lstMaDks)
                    {
                        try
                        {
                            LORMETEC.GPLX.DAL.Mcdt.LormetecMcdtBO mcdtBO = new LORMETEC.GPLX.DAL.Mcdt.LormetecMcdtBO(_MaDonViNhanHoSo, maDk, _UserLogin);
                            mcdtBO.CreateDossier();
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch
            {
            }
            finally
            {
                if (_threadMcdt.IsAlive)
                    _threadMcdt.Abort();
            }
        }

        /// <summary>
        /// Prints the InToKhai report for the record in txtMaDK or for the selected rows. When the
        /// first code starts with "01", a report chosen by TrichNgangBO.GetMaTrichNgang is printed
        /// for that single code through the report's own connection. Otherwise rptInToKhai is
        /// filled from usp_rpt_PM4_InToKhai, with a portrait byte array attached to each row.
        /// </summary>
        private void tsbtnInToKhai_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtMaDK.Text) && dgvsHoSo.SelectedRows.Count == 0)
            {
                Utils.ShowMessageBox(Utils.MessType.Notice, "Bạn cần chọn ít nhất 1 Học viên để in Tờ khai");
            }
            else
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    // Each entry joins MaDK and SoHoSo with no separator, so code A with number 5
                    // gives ",A5,". The list always starts and ends with a comma.
                    string strMaDK = ",";
                    if (string.IsNullOrEmpty(txtMaDK.Text))
                    {
                        // Unlike the appointment print, null MaDK or SoHoSo cells are not skipped.
                        // ToString is called on each value directly, so a null cell throws and the
                        // catch below shows the error.
                        foreach (DataGridViewRow row in dgvsHoSo.SelectedRows)
                        {
                            strMaDK += row.Cells[dgvsHoSo.Columns["MaDK"].Index].Value.ToString() +
                                        row.Cells[dgvsHoSo.Columns["SoHoSo"].Index].Value.ToString() + ",";
                        }

                    }
                    else
                    {
                        strMaDK += txtMaDK.Text + txtSoHS.Text + ",";
                    }
                    NORLELIO.GPLX.CSDT.Reports.frmBaoCao rptfrmReport = new NORLELIO.GPLX.CSDT.Reports.frmBaoCao();
                    rptfrmReport.Text = "In tờ khai";
                    CrystalDecisions.CrystalReports.Engine.ReportDocument cryRpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                    // This is the default report path. The "01" branch may replace it, and a type
                    // code other than Q, D, T or X keeps this default.
                    string url = @"\PM4\Reports\rptInToKhai.rpt";


                    // The first selected row's MaDK is used; when no row is selected, txtMaDK is used.
                    string maDKDau = dgvsHoSo.SelectedRows.Count > 0
                        ? dgvsHoSo.SelectedRows[0].Cells[dgvsHoSo.Columns["MaDK"].Index].Value.ToString()
                        : txtMaDK.Text;
                    if (maDKDau.StartsWith("01"))
                    {
                       
                        // For MaDK codes beginning with "01", the parameter is replaced by the
                        // first selected row's MaDK alone, or txtMaDK when no row is selected. Any
                        // other selected rows, and the SoHoSo suffix, are dropped.
                        strMaDK = maDKDau;
                        
                        // The code returned by TrichNgangBO picks the report: Q and D share one
                        // file, and T and X each have their own.
                        string madon =TrichNgangBO.GetMaTrichNgang(strMaDK);
                        switch (madon)
                        {
                            case "Q":
                                 url = @"\PM4\Reports\TalvoVik\rpt_HN_PhieuHenTra_QD.rpt";
                                 break;
                            case "D":
                                 url = @"\PM4\Reports\TalvoVik\rpt_HN_PhieuHenTra_QD.rpt";
                                 break;
                            case "T":
                                 url = @"\PM4\Reports\TalvoVik\rpt_HN_PhieuHenTra_T.rpt";
                                 break;
                            case "X":
                                 url = @"\PM4\Reports\TalvoVik\rpt_HN_PhiêuHnTra_X.rpt";
                                 break;
                        }
                        cryRpt.Load(Application.StartupPath + url);
                        // The report reads its data through _dbConnectionString, with the single
                        // MaDK passed as @p_madk.
                        rptUtils.SetReportConnection(ref cryRpt, _dbConnectionString);
                        cryRpt.SetParameterValue("@p_madk", strMaDK);
                        
                    }

                    // On every path that skipped the branch above, strMaDK still begins with a
                    // comma, so this test is true exactly when the first code does not start with
                    // "01". After that branch strMaDK equals maDKDau, so this block is skipped.
                    if (!strMaDK.StartsWith("01"))
                    {
                        cryRpt.Load(Application.StartupPath + url);
                        DataSet dsT = new DataSet();
                        NORLELIO.GPLX.CSDT.PM4.Reports.dts_GiayHenTableAdapters.usp_rpt_PM4_InToKhaiTableAdapter taT = new NORLELIO.GPLX.CSDT.PM4.Reports.dts_GiayHenTableAdapters.usp_rpt_PM4_InToKhaiTableAdapter();
                        // The adapter's connection string is set before Fill, which receives the
                        // whole comma-delimited list as its one argument.
                        taT.Connection.ConnectionString = _dbConnectionString;
                        NORLELIO.GPLX.CSDT.PM4.Reports.dts_GiayHen.usp_rpt_PM4_InToKhaiDataTable dtT = new NORLELIO.GPLX.CSDT.PM4.Reports.dts_GiayHen.usp_rpt_PM4_InToKhaiDataTable();
                        taT.Fill(dtT, strMaDK);
                        if (dtT.Count > 0)
                        {
                            foreach (NORLELIO.GPLX.CSDT.PM4.Reports.dts_GiayHen.usp_rpt_PM4_InToKhaiRow row in dtT)
                            {
                                try
                                {
                                    // Each row's ImageStream is filled with JPEG bytes, taken
                                    // either from an image file or from base64 text returned by
                                    // AnhChanDungBO. A row with no path, an empty result or an
                                    // exception gets no bytes from this loop and is still printed.
                                    if (!String.IsNullOrEmpty(row.DuongDanAnh))
                                    {
                                        if (File.Exists(row.DuongDanAnh))
                                        {
                                            // An existing file is loaded through FreeImage and
                                            // re-encoded as JPEG into memory.
                                            FreeImageBitmap fi = FreeImageBitmap.FromFile(row.DuongDanAnh);
                                            MemoryStream ms = new MemoryStream();
                                            fi.Save(ms, FREE_IMAGE_FORMAT.FIF_JPEG);
                                            row.ImageStream = ms.ToArray();
                                        }
                                        else
                                        {
                                            // A path that is not a file is handled as in
                                            // HienThiAnhChanDung, with the same "-1" value: the
                                            // text is decoded through jp2ToBitmap and then saved
                                            // as JPEG.
                                            String str = AnhChanDungBO.GET_StringAnhCDFromXMLFile(row.DuongDanAnh);
                                            if (!String.IsNullOrEmpty(str))
                                            {
                                                if (!"-1".Equals(str))
                                                {
                                                    // convert chuoi thanh byte
                                                    Byte[] bAvatar = Convert.FromBase64String(str);

                                                    // convert kieu byte ve kieu image
                                                    System.Drawing.Image anhChanDung = NORLELIO.GPLX.COMMON.FreeImageLib.jp2ToBitmap(bAvatar);
                                                    using (var ms = new MemoryStream())
                                                    {
                                                        anhChanDung.Save(ms, ImageFormat.Jpeg);
                                                        // MemoryStream.ToArray still returns the written
                                                        // bytes after Close, so calling Close first does not
                                                        // lose the data.
                                                        ms.Close();
                                                        row.ImageStream = ms.ToArray();
                                                    }
                                                }
                                                else
                                                {
                                                    // This notice is shown once for each affected row,
                                                    // while the report is still being built.
                                                    Utils.ShowMessageBox(Utils.MessType.Notice, "Ảnh chân dung đã bị thay đổi trái phép ngoài chương trình!");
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
                        // The filled table is placed in a DataSet, which becomes the report's data
                        // source.
                        dsT.Tables.Add(dtT);
                        cryRpt.SetDataSource(dsT);
                    }
                    rptfrmReport.crystalReportViewer1.ReportSource = cryRpt;
                    rptfrmReport.ShowDialog();
                }
                catch (Exception ex)
                {
                    Utils.ShowMessageBox(Utils.MessType.Error, "Lỗi hệ thống:" + Environment.NewLine +
                                                                      ex.ToString());
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }
        #endregion

        #region Dia chi

        /// <summary>
        /// Opens frmPopupDVHC and, if a code was chosen, loads the matching units and binds the
        /// first one to both the TT and CT boxes, so picking the TT place also sets the CT place.
        /// An empty code or empty result changes nothing, and every exception is swallowed.
        /// </summary>
        private void btnChonHC_TT_Click(object sender, EventArgs e)
        {
            try
            {
                frmPopupDVHC formPopup = new frmPopupDVHC();
                formPopup.ShowDialog();
                if (!String.IsNullOrEmpty(formPopup.strMaDVHC))
                {
                    IList<DM_DVHCEntity> listDvhc = NORLELIO.GPLX.BO.VPDK.DM_DVHCBO.Search_AuTo_TenDVHC(formPopup.strMaDVHC,
                                                                                                   formPopup.strMaDVQL);
                    if (listDvhc.Count > 0)
                    {
                        atxMaNoiTT.DataSource = listDvhc;
                        atxMaNoiTT.DisplayMember = "TenDvhc";
                        atxMaNoiTT.ValueMember = "MaDvhc";
                        atxMaNoiTT.Value = listDvhc[0];
                        atxMaNoiTT.Text = listDvhc[0].TenDvhc;
                        atxMaNoiCT.Text = atxMaNoiTT.Text;
                        atxMaNoiCT.DataSource = listDvhc;
                        atxMaNoiCT.DisplayMember = "TenDvhc";
                        atxMaNoiCT.ValueMember = "MaDvhc";
                        // Value is copied from the TT box after that box was set, so both boxes
                        // refer to the same list item.
                        atxMaNoiCT.Value = atxMaNoiTT.Value;
                        atxMaNoiCT.Text = listDvhc[0].TenDvhc;
                    }
                }
            }
            catch { }
           
        }

        /// <summary>
        /// Runs the same lookup as btnChonHC_TT_Click, but binds only the CT box.
        /// </summary>
        private void btnChonHC_CT_Click(object sender, EventArgs e)
        {
            try
            {
                frmPopupDVHC formPopup = new frmPopupDVHC();
                formPopup.ShowDialog();
                if (!String.IsNullOrEmpty(formPopup.strMaDVHC))
                {
                    IList<DM_DVHCEntity> listDvhc = NORLELIO.GPLX.BO.VPDK.DM_DVHCBO.Search_AuTo_TenDVHC(formPopup.strMaDVHC,
                                                                                                   formPopup.strMaDVQL);
                    if (listDvhc.Count > 0)
                    {
                        atxMaNoiCT.DataSource = listDvhc;
                        atxMaNoiCT.DisplayMember = "TenDvhc";
                        atxMaNoiCT.ValueMember = "MaDvhc";
                        atxMaNoiCT.Value = listDvhc[0];
                        atxMaNoiCT.Text = listDvhc[0].TenDvhc; ;
                    }
                }
            }
            catch { }
            
        }
        #endregion

        #region xlsReport
       
/// <summary>
/// Turns a "|"-separated list of yyyyMMdd dates into ddMMyyyy with the same separators, replaces
/// 31129999 with a space, and blanks the result when only a separator remains. Null, empty or "|"
/// input gives an empty string.
/// </summary>
private string ConvertStrNgayGPLXHC(string strNgay)
{
    string KetQua = string.Empty;
    strNgay = strNgay == "|" ? "" : strNgay;
    if (string.IsNullOrEmpty(strNgay))
        return KetQua;
    // Each part must be at least eight characters long, because Substring reads positions 0 to 7.
    // A shorter or empty part, such as the one after a trailing "|", makes Substring throw.
    string[] strMang = strNgay.Split(new char[] { '|' });
   if(strMang.Length>0)
    {
        for (int idx = 0; idx  < strMang.Length; idx++)
        {
            // For example, "20200115|99991231" yields "15012020|" and then "31129999|", giving
            // "15012020|31129999|" before the last separator is cut.
            KetQua += strMang[idx].Substring(6,2) +strMang[idx].Substring(4,2)+ strMang[idx].Substring(0,4) +"|";
        }
    }
     // Cuts the final separator. Continuing the example gives "15012020|31129999", and the
     // replacement then turns it into "15012020| ".
     KetQua = KetQua.Substring(0,KetQua.Length-1);
    KetQua = KetQua.Replace("31129999", " ");
    // With "99991231|99991231" the result is " | ", which trims to "|" and becomes empty. A single
    // "99991231" gives " ", which is returned as it is.
    KetQua = KetQua.Trim()=="|"?"": KetQua;
    return KetQua;
}
        /// <summary>
        /// Searches with the record type, HangGPLX and receipt date from the filter controls, then
        /// shows the results as a 31-column table in an xlsExportUC hosted on a new auto-sized
        /// form. A null record type is sent as 0 and a null HangGPLX as null. An empty result shows
        /// a message instead.
        /// </summary>
        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            
            NguoiLX_HoSoEntity objFilter = new NguoiLX_HoSoEntity();
            objFilter.MaLoaiHs = cboLoaiHS.SelectedValue ==null?0: Convert.ToInt32(cboLoaiHS.SelectedValue.ToString().Trim());
            objFilter.HangGPLX = cboHangGPLX.SelectedValue==null?null:cboHangGPLX.SelectedValue.ToString();
            objFilter.NgayNhanHSo = dtpNgayNhanHS.GetDateTimeValue();
            Form f = new Form();
            f.Text = "Xuất danh sách hồ sơ tìm kiếm ra Excel";
            f.ShowIcon = false;
            f.AutoSize = true;
            IList<usp_NguoiLX_HoSo_SearchExcelThuNhanResult> listResult = NguoiLX_HoSoBO.SearchExcelThuNhan(objFilter);
            if (listResult.Count > 0)
            {

                // Column names serve both as the header text and as the keys used to fill each
                // row, so renaming a column means changing both places.
                DataTable listData = new DataTable();
                int i = 0;
                listData.Clear();
                listData.Columns.Add("STT");
                listData.Columns.Add("Mã đăng ký");
                listData.Columns.Add("Số hồ sơ");
                listData.Columns.Add("Họ và tên");
                listData.Columns.Add("Ngày sinh");
                listData.Columns.Add("Số chứng minh");
                listData.Columns.Add("Ngày cấp CMT/HC");
                listData.Columns.Add("Nơi cấp CMT");
                listData.Columns.Add("Tên quốc tịch");
                listData.Columns.Add("Địa chỉ TT chi tiết");
                listData.Columns.Add("Địa chỉ CT chi tiết");
                listData.Columns.Add("Loại Hồ sơ");
                listData.Columns.Add("Ngày nhận Hồ sơ");
                listData.Columns.Add("Hạng GPLX");
                
                listData.Columns.Add("Năm học lái xe");
                listData.Columns.Add("Nơi đã học lái xe");
                listData.Columns.Add("Lý do cấp đổi");
                listData.Columns.Add("Mục đích");
                listData.Columns.Add("Số năm lái xe");
                listData.Columns.Add("Số Km lái xe an toàn");
                listData.Columns.Add("Trạng thái thu nhận");
                listData.Columns.Add("Ghi chú");
                listData.Columns.Add("Đường dẫn ảnh");
                listData.Columns.Add("Mã kỳ sát hạch");
                listData.Columns.Add("Số GPLX đã có");
                listData.Columns.Add("Hạng GPLX đã có");
                listData.Columns.Add("Nơi cấp GPLX đã có");
                listData.Columns.Add("Đơn vị cấp GPLX đã có");
                listData.Columns.Add("Ngày trúng tuyển GPLX đã có");
                listData.Columns.Add("Ngày cấp GPLX đã có");
                listData.Columns.Add("Ngày hết hạn GPLX đã có");
                string strTen = string.Empty;
                foreach (usp_NguoiLX_HoSo_SearchExcelThuNhanResult item in listResult)
                {
                    // STT numbers the rows from 1, in the order SearchExcelThuNhan returned them.
                    i++;
                    DataRow newRow = listData.NewRow();
                    newRow["STT"] = i;
                    newRow["Mã đăng ký"] = item.MaDK;
                    newRow["Số hồ sơ"] = item.SoHoSo;
                    newRow["Họ và tên"] = item.HoVaTen;
                    // NgaySinh is read as yyyyMMdd; any other value is exported as stored, or as
                    // an empty cell when missing.
                    try
                    {
                        newRow["Ngày sinh"] = DateTime.ParseExact(item.NgaySinh, "yyyyMMdd", null).ToString("dd/MM/yyyy");
                    }
                    catch
                    {
                        newRow["Ngày sinh"] = string.IsNullOrEmpty(item.NgaySinh) ? "" : item.NgaySinh;
                    }
                    newRow["Số chứng minh"] = item.SoCMT;
                    // Nullable dates are formatted as dd/MM/yyyy or left null, which gives an
                    // empty cell.
                    newRow["Ngày cấp CMT/HC"] = item.NgayCapCMT.HasValue ? item.NgayCapCMT.Value.ToString("dd/MM/yyyy") : null;
                    newRow["Nơi cấp CMT"] = item.TenNoiCapCMT;
                    newRow["Tên quốc tịch"] = item.TenQT;
                    // The address is the detail text, a hyphen and the unit name, or only the
                    // detail text when the unit name is empty.
                    if (!String.IsNullOrEmpty(item.TenDVHC_TT))
                    {
                        newRow["Địa chỉ TT chi tiết"] = item.ChiTiet_TT + "-" + item.TenDVHC_TT;
                    }
                    else
                        newRow["Địa chỉ TT chi tiết"] = item.ChiTiet_TT;
                    if (!String.IsNullOrEmpty(item.TenDVHC_CT))
                    {
                        newRow["Địa chỉ CT chi tiết"] = item.ChiTiet_CT + "-" + item.TenDVHC_CT;
                    }
                    else
                        newRow["Địa chỉ CT chi tiết"] = item.ChiTiet_CT;
                    newRow["Loại Hồ sơ"] = item.TenLoaiHs;
                    newRow["Ngày nhận Hồ sơ"] = item.NgayNhanHSo.HasValue ? item.NgayNhanHSo.Value.ToString("dd/MM/yyyy") : null;
                    newRow["Hạng GPLX"] = item.HangGPLX;
                    newRow["Năm học lái xe"] = item.NamHocLX;
                    newRow["Nơi đã học lái xe"] = item.TenDV;
                    newRow["Lý do cấp đổi"] = item.LyDoCapDoi;
                    newRow["Mục đích"] = item.MucDichCapDoi;
                    newRow["Số năm lái xe"] = item.SoNamLX;
                    newRow["Số Km lái xe an toàn"] = item.SoKmLXAnToan;
                    newRow["Trạng thái thu nhận"] = item.TenTT;
                    newRow["Ghi chú"] = item.GhiChuHS;
                    newRow["Đường dẫn ảnh"] = item.DuongDanAnh;
                    newRow["Mã kỳ sát hạch"] = item.MaKySH;
                    newRow["Số GPLX đã có"] = item.SoGPLXDaCo;
                    newRow["Hạng GPLX đã có"] = item.HangGPLXDaCo;
                    // NoiCapGPLXDaCo and DonViCapGPLXDaCo are trimmed or replaced directly, so
                    // they must not be null. A value that is only "|" after trimming is exported
                    // as empty.
                    newRow["Nơi cấp GPLX đã có"] = item.NoiCapGPLXDaCo.Trim() == "|" ? "" : item.NoiCapGPLXDaCo;
                    // Every "TRONG" in the unit name is replaced with a space before the same "|"
                    // check.
                    strTen = item.DonViCapGPLXDaCo.Replace("TRONG", " ");
                    newRow["Đơn vị cấp GPLX đã có"] =  strTen.Trim()=="|"?"":strTen;
                    // Each of the three existing date lists goes through ConvertStrNgayGPLXHC, so
                    // its parts must follow that method's eight-character format.
                    newRow["Ngày trúng tuyển GPLX đã có"] = ConvertStrNgayGPLXHC(item.NgayTTGPLXDaCo);
                    newRow["Ngày cấp GPLX đã có"] = ConvertStrNgayGPLXHC(item.NgayCapGPLXDaCo);
                    newRow["Ngày hết hạn GPLX đã có"] = ConvertStrNgayGPLXHC(item.NgayHHGPLXDaCo);
                    listData.Rows.Add(newRow);
                }

                // The finished table is handed to xlsExportUC, and the host form is shown modally.
                f.Controls.Add(new xlsExportUC(listData, true));
                f.ShowDialog();
            }
            else
            {
                MessageBox.Show("Trong danh sách không có Hồ sơ kết xuất", "Thông báo");
            }
        }
        #endregion

        #region Ghi chú HS: kiểm tra số nhập
        /// <summary>
        /// Accepts only the characters char.IsNumber accepts, which include Unicode numerals other
        /// than 0–9, plus control keys such as Backspace. Any other key is swallowed by setting
        /// Handled.
        /// </summary>
        private void txtNamCapDau_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }
        #endregion
        /// <summary>
        /// Opens frmDSHS modally; any exception raised while showing it is ignored.
        /// </summary>
        private void btnDSHS_Click(object sender, EventArgs e)
        {
            try
            {
                frmDSHS frmHS = new frmDSHS();
                frmHS.ShowDialog();
            }
            catch (Exception)
            {
                
            }
        }

        #endregion



    }
    
}
