/*
 * Moves licence and application data out of this search control in several ways. It copies the
 * single selected dgvGplx row into a TracuuCapdoiGplx, with one TracuuCapdoiGplxHienco per
 * pipe-separated class. It exports the selected dgvsHoSo records to an XML file. It sends them to
 * NguoiLXBO sync, either once on backgroundWorker1 or in a repeating loop run on _threadSenData.
 * It builds an Excel table from NguoiLX_HoSoBO.SearchExcel, and the status combo decides which
 * action buttons are enabled. The class fields _isFinishThread, _threadSenData, _strAppPath and
 * _UserLogin are shared between these paths, and sync results go to a daily log file.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using NORLELIO.GPLX.DAL.VPDK.Entities;
using System.Collections;
using System.IO;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using System.Threading;
using NORLELIO.GPLX.DAL;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.COMMON;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo
{
    public partial class ucTimKiemHS : UserControl
    {
        /// <summary>
        /// Reads every value from SelectedRows[0] of dgvGplx, finding each cell by its column's
        /// Name. Any exception is swallowed and null is returned, so callers must check for null.
        /// Exceptions include an empty selection, a null NgayTTGPLX cell, or HangGPLX having more
        /// '|' parts than NgayTTGPLX.
        /// </summary>
        private TracuuCapdoiGplx GetValueFromGridGPLX()
        {
            try
            {
                TracuuCapdoiGplx tcGplx = new TracuuCapdoiGplx();

                tcGplx.MaDK = BO.CommonBO.GetStringValueFromGrid(dgvGplx.SelectedRows[0].Cells[dgvGplx_MaDK.Name].Value);
                // MaDK_DVCC3 is read from the same MaDK column, so both properties end up holding
                // the same value.
                tcGplx.MaDK_DVCC3 = BO.CommonBO.GetStringValueFromGrid(dgvGplx.SelectedRows[0].Cells[dgvGplx_MaDK.Name].Value);
                tcGplx.SoGPLX = BO.CommonBO.GetStringValueFromGrid(dgvGplx.SelectedRows[0].Cells[dgvGplx_SoGPLX.Name].Value);
                tcGplx.SoSeri = BO.CommonBO.GetStringValueFromGrid(dgvGplx.SelectedRows[0].Cells[dgvGplx_SoSeri.Name].Value);
                tcGplx.HoVaTen = BO.CommonBO.GetStringValueFromGrid(dgvGplx.SelectedRows[0].Cells[dgvGplx_HoVaTen.Name].Value);
                tcGplx.HoVaTenIn = BO.CommonBO.GetStringValueFromGrid(dgvGplx.SelectedRows[0].Cells[dgvGplx_HoVaTenIn.Name].Value);
                // When the HoVaTenIn cell is empty, HoVaTen is used instead, so HoVaTenIn is empty
                // only when both cells are.
                tcGplx.HoVaTenIn = string.IsNullOrEmpty(tcGplx.HoVaTenIn) ? tcGplx.HoVaTen : tcGplx.HoVaTenIn;
                tcGplx.NgaySinh = BO.CommonBO.GetDateTimeFromGrid(dgvGplx.SelectedRows[0].Cells[dgvGplx_NgaySinh.Name].Value);
                tcGplx.GioiTinhString = BO.CommonBO.GetStringValueFromGrid(dgvGplx.SelectedRows[0].Cells[dgvGplx_GioiTinhString.Name].Value);
                tcGplx.SoCMT = BO.CommonBO.GetStringValueFromGrid(dgvGplx.SelectedRows[0].Cells[dgvGplx_SoCMT.Name].Value);
                tcGplx.MaQuocTich = BO.CommonBO.GetStringValueFromGrid(dgvGplx.SelectedRows[0].Cells[dgvGplx_MaQuocTich.Name].Value);
                tcGplx.NoiCT = BO.CommonBO.GetStringValueFromGrid(dgvGplx.SelectedRows[0].Cells[dgvGplx_NoiCT.Name].Value);
                tcGplx.NoiCT_MaDVHC = BO.CommonBO.GetStringValueFromGrid(dgvGplx.SelectedRows[0].Cells[dgvGplx_NoiCT_MaDVHC.Name].Value);
                tcGplx.NoiCT_MaDVQL = BO.CommonBO.GetStringValueFromGrid(dgvGplx.SelectedRows[0].Cells[dgvGplx_NoiCT_MaDVQL.Name].Value);
                tcGplx.HangGPLX = BO.CommonBO.GetStringValueFromGrid(dgvGplx.SelectedRows[0].Cells[dgvGplx_HangGPLX.Name].Value);
                // This cell is read with a raw ToString rather than the grid helper, so a null
                // cell throws and sends the whole method to its catch. The text may hold several
                // dates joined by '|', which are split further down.
                string ngayTungTuyen = dgvGplx.SelectedRows[0].Cells[dgvGplx_NgayTTGPLX.Name].Value.ToString();

                tcGplx.NgayTTGPLX = ngayTungTuyen;
                tcGplx.NoiCapGPLX = BO.CommonBO.GetStringValueFromGrid(dgvGplx.SelectedRows[0].Cells[dgvGplx_NoiCapGPLX.Name].Value);
                // A null cell, or text not in dd/MM/yyyy form, leaves NgayCapGPLX null. For
                // example, "05/03/2020" parses, while "2020-03-05" fails the exact parse and gives
                // null.
                if (dgvGplx.SelectedRows[0].Cells[dgvGplx_NgayCapGPLX.Name].Value == null)
                {
                    tcGplx.NgayCapGPLX = null;
                }
                else
                {
                    try
                    {
                        tcGplx.NgayCapGPLX = DateTime.ParseExact(dgvGplx.SelectedRows[0].Cells[dgvGplx_NgayCapGPLX.Name].Value.ToString(), "dd/MM/yyyy", null);
                    }
                    catch
                    { tcGplx.NgayCapGPLX = null; }
                }
                // Unlike NgayCapGPLX, a missing or unparseable expiry date becomes
                // DateTime.MinValue instead of null.
                if (dgvGplx.SelectedRows[0].Cells[dgvGplx_NgayHHGPLX.Name].Value == null)
                    tcGplx.NgayHHGPLX = DateTime.MinValue;
                else
                {
                    try
                    {
                        tcGplx.NgayHHGPLX = DateTime.ParseExact(dgvGplx.SelectedRows[0].Cells[dgvGplx_NgayHHGPLX.Name].Value.ToString(), "dd/MM/yyyy", null);
                    }
                    catch
                    {
                        tcGplx.NgayHHGPLX = DateTime.MinValue;
                    }
                }

                tcGplx.AnhChanDung = BO.CommonBO.GetStringValueFromGrid(dgvGplx.SelectedRows[0].Cells[dgvGplx_AnhChanDung.Name].Value);
                tcGplx.MaViPham = BO.CommonBO.GetIntValueFromGrid(dgvGplx.SelectedRows[0].Cells[dgvGplx_MaViPham.Name].Value);
                tcGplx.TenViPham = BO.CommonBO.GetStringValueFromGrid(dgvGplx.SelectedRows[0].Cells[dgvGplx_TenViPham.Name].Value);

                // HangGPLX and NgayTTGPLX are parallel '|' lists matched by index. For example,
                // "B2|C" with "01/02/2010|20150315" yields two entries, each with its own class
                // and date, both sharing the licence number, issuer, issue date and expiry date.
                List<TracuuCapdoiGplxHienco> tchcGPLX = new List<TracuuCapdoiGplxHienco>();
                string[] hangGplx = tcGplx.HangGPLX.Split('|');
                string[] ngayTT = tcGplx.NgayTTGPLX.Split('|');
                if (hangGplx != null)
                {
                    // A single class with no '|' takes the else branch, which uses the whole
                    // HangGPLX and NgayTTGPLX strings unsplit.
                    if (hangGplx.Length > 1)
                    {
                        for (int i = 0; i < hangGplx.Length; i++)
                        {
                            TracuuCapdoiGplxHienco temp = new TracuuCapdoiGplxHienco();
                            temp.SoGplx = tcGplx.SoGPLX;
                            temp.DonviCap = tcGplx.NoiCapGPLX;
                            temp.HangGplx = hangGplx[i];
                            temp.NoicapNN = "";
                            // A date part with the wrong length or format gives null from
                            // GetNgayTrungTuyen, which is stored as DateTime.MinValue.
                            temp.NgayTT = GetNgayTrungTuyen(ngayTT[i]) ?? DateTime.MinValue;
                            temp.NgayCap = tcGplx.NgayCapGPLX;
                            temp.NgayHH = tcGplx.NgayHHGPLX;
                            tchcGPLX.Add(temp);
                        }
                    }
                    else
                    {
                        TracuuCapdoiGplxHienco temp = new TracuuCapdoiGplxHienco();
                        temp.SoGplx = tcGplx.SoGPLX;
                        temp.DonviCap = tcGplx.NoiCapGPLX;
                        temp.HangGplx = tcGplx.HangGPLX;
                        temp.NoicapNN = "";
                        temp.NgayTT = GetNgayTrungTuyen(tcGplx.NgayTTGPLX) ?? DateTime.MinValue;
                        temp.NgayCap = tcGplx.NgayCapGPLX;
                        temp.NgayHH = tcGplx.NgayHHGPLX;
                        tchcGPLX.Add(temp);
                    }
                    tcGplx.ListGplxHienco = tchcGPLX;
                }
                else
                {
                    tcGplx.ListGplxHienco = null;
                }

                return tcGplx;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Chooses the format by length alone. Ten characters are read as dd/MM/yyyy ("15/03/2015")
        /// and eight as yyyyMMdd ("20150315"). Any other length, a failed parse, or a null argument
        /// (which throws on Length) returns null.
        /// </summary>
        private DateTime? GetNgayTrungTuyen(string ngayTT)
        {
            try
            {
                if (ngayTT.Length == 10)
                    return DateTime.ParseExact(ngayTT, "dd/MM/yyyy", null);
                else if (ngayTT.Length == 8)
                    return DateTime.ParseExact(ngayTT, "yyyyMMdd", null);
                else
                    return null;
            }
            catch
            {
                return null;
            }

        }
        /// <summary>
        /// A double-click on a row does the same as pressing the fill button; the null sender and
        /// arguments are not used by btnFillInfo_Click.
        /// </summary>
        private void dgvKQTK_GPLX_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            btnFillInfo_Click(null, null);
        }

        /// <summary>
        /// Commits any pending cell edit in dgvGplx on mouse-up, so the edited value is stored in
        /// the grid before other handlers read it. A commit error is shown rather than thrown.
        /// </summary>
        private void dgvKQTK_GPLX_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                dgvGplx.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The fill button is enabled only when exactly one row is selected; zero or several rows
        /// disable it.
        /// </summary>
        private void dgvKQTK_GPLX_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvGplx.SelectedRows.Count == 1)
                btnFillInfo.Enabled = true;
            else
                btnFillInfo.Enabled = false;
        }

        private void btnFillInfo_Click(object sender, EventArgs e)
        {
            FillInfoToAddNew();
        }

        /// <summary>
        /// Appends one time-stamped line to SyncPm4ToPm5_yyyyMMdd.log under _strAppPath, so each
        /// calendar day gets its own file. Null or empty text writes nothing, and any I/O exception
        /// is ignored.
        /// </summary>
        private void WriteLog(string strLogInfo)
        {
            //Ghi log của quá trình đơn vị đưa hồ sơ lên Server
            string strLogFilePath = _strAppPath + "\\SyncPm4ToPm5_" + DateTime.Now.ToString("yyyyMMdd") + ".log";
            // hh is the 12-hour clock with no AM/PM marker, so entries written at 09:00 and 21:00
            // both show 09:00:00.
            string strLogRowTitle = string.Format("{0:yyyy-MM-dd hh:mm:ss}", DateTime.Now);
            try
            {
                if (string.IsNullOrEmpty(strLogInfo))
                    return;
                if (!File.Exists(strLogFilePath)) File.Create(strLogFilePath).Close();
                using (StreamWriter sw = new StreamWriter(strLogFilePath, true))
                {
                    sw.WriteLine(strLogRowTitle + ": " + strLogInfo);
                    sw.Close(); sw.Dispose();
                }
            }
            catch { }
        }
        /// <summary>
        /// Runs on _threadSenData until _isFinishThread is set. Each pass reads SYNC_PM4_PM5 as the
        /// delay in minutes, runs the full sync and shows the outcome, then sleeps. A failed pass,
        /// including an unreadable setting, is swallowed. The sleep then uses the last delay read
        /// successfully, or 60 minutes if none was read.
        /// </summary>
        private void DoSyncDataFromPm4ToPm5()
        {
            try
            {
                int syncDelayMinutes = 60;
                while (!_isFinishThread)
                {
                    try
                    {
                        string strResult = string.Empty;
                        syncDelayMinutes = Convert.ToInt32(appConfig.getSettingValue("SYNC_PM4_PM5"));
                        if (NguoiLXBO.SyncDataFromPm4ToPm5(ref strResult))
                        {
                            MessageBox.Show("Đồng bộ dữ liệu thành công");
                        }
                        else
                        {
                            MessageBox.Show("Không kết nối được với CSDL của Sở hoặc có lỗi trong quá trình đồng bộ");
                        }
                    }
                    catch { }
                    // Minutes are converted to milliseconds; a setting of 5 gives 300000 ms. The
                    // flag is only checked after waking, so stopping promptly depends on the
                    // thread being aborted, as the tab-closing and stop-button handlers do.
                    Thread.Sleep(syncDelayMinutes * 60000);
                }
            }
            catch { }
        }
        /// <summary>
        /// Runs one sync for the given comma-joined MaDK list (built with a leading comma, e.g.
        /// ",A,B"). On failure the message includes strResult, and strResult is logged in both
        /// cases. Exceptions are swallowed here, so backgroundWorker1's RunWorkerCompleted does not
        /// see an Error from this method.
        /// </summary>
        private void DoSyncDataFromPm4ToPm5Option(string strMaDangKy)
        {
            try
            {
                int syncDelayMinutes = 60;
                string strResult = string.Empty;
                if (!NguoiLXBO.SyncDataFromPm4ToPm5Option(ref strResult, strMaDangKy))
                {
                    MessageBox.Show("Có lỗi xảy ra trong quá trình đồng bộ dữ liệu: \n" + strResult);
                }
                else
                {
                    MessageBox.Show("Đồng bộ dữ liệu thành công");

                }
                WriteLog(strResult);
                syncDelayMinutes = Convert.ToInt32(appConfig.getSettingValue("SYNC_PM4_PM5"));
            }
            catch { }
        }

        private void uMain_TabStripItemClosing(NORLELIO.GPLX.Controls.TabView.TabStripItemClosingEventArgs e)
        {
            try
            {
                if (_threadSenData != null)
                {
                    // Every tab's closing comes here, and only the tab showing is closed, so the
                    // thread is stopped only when this screen is the one showing. Then any live
                    // thread is aborted, including one in Thread.Sleep between passes.
                    if (_threadSenData.IsAlive && Visible)
                    {
                        _threadSenData.Abort();
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Despite the sync-style button name, this handler exports the selected dgvsHoSo records
        /// to an XML file in a folder the user picks. A null MaDK cell throws inside the loop and
        /// is reported by the outer catch.
        /// </summary>
        private void btnDongBo_Click(object sender, EventArgs e)
        {
            try
            {
                string listMaDK = string.Empty;
                string path = string.Empty;
                string maDVCC = NORLELIO.GPLX.QTHT.BO.QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_DONVI_CAI_DAT");
                string maSo = NORLELIO.GPLX.QTHT.BO.QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT");
                string nguoiThu = _UserLogin;
                string status = string.Empty;

                if (dgvsHoSo.SelectedRows.Count > 0)
                {
                    foreach (DataGridViewRow row in dgvsHoSo.SelectedRows)
                    {
                        // Keys are joined with a leading comma, so two selected rows give
                        // ",K1,K2". The list is empty only when nothing is selected.
                        listMaDK = listMaDK + "," + row.Cells[MaDK.Name].Value.ToString();
                    }

                }
                if (!string.IsNullOrEmpty(listMaDK))
                {
                    // Cancelling the folder dialog leaves path empty, which leads to the folder
                    // warning below instead of an export.
                    if (folderBrowserDialogExpXML.ShowDialog() == DialogResult.OK)
                        path = folderBrowserDialogExpXML.SelectedPath;
                    if (!string.IsNullOrEmpty(path))
                    {
                        // The file name is "<MA_DONVI_CAI_DAT>_<MA_SO_GTVT>_yyyyMMdd-HHmmss.xml".
                        // The leading backslash joins it to the chosen folder path, and the
                        // 24-hour time keeps exports made in the same second apart only by second.
                        string fileName = "\\" + maDVCC + "_" + maSo + "_";
                        fileName += string.Format("{0:yyyyMMdd-HHmmss}", DateTime.Now);
                        fileName += ".xml";
                        path += fileName;

                        // When the export returns false, status is filled with the error text
                        // shown in the else branch. On success the search is rerun, so the grid
                        // shows the records after the export.
                        bool retSave = NORLELIO.GPLX.BO.VPDK.XMLBO.ExpDulieuDangky2XML(path, listMaDK, maDVCC, maSo, nguoiThu, ref status);
                        if (retSave)
                        {
                            MessageBox.Show(string.Format("Kết xuất dữ liệu đăng ký ra file XML thành công.\nFile XML được lưu tại: {0}", path),
                                    "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            TimKiemHS_Click(null, null);
                        }
                        else
                        {
                            MessageBox.Show(status, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Bạn cần chọn Thư mục lưu file XML!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show("Bạn cần chọn Hồ sơ trước khi kết xuất dữ liệu Offline!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Collects the non-empty MaDK values of the selected rows and hands the comma-led list to
        /// backgroundWorker1, so the sync runs off the UI thread. If every key is empty, nothing
        /// happens. If the worker is still busy, RunWorkerAsync throws InvalidOperationException,
        /// and the catch shows it.
        /// </summary>
        private void btnDongBoChon_Click(object sender, EventArgs e)
        {
            try
            {
                string listMaDK = string.Empty;
                if (dgvsHoSo.SelectedRows.Count > 0)
                {
                    foreach (DataGridViewRow dr in dgvsHoSo.SelectedRows)
                    {
                        if (!string.IsNullOrEmpty(dr.Cells[MaDK.Name].Value.ToString()))
                        {
                            listMaDK = listMaDK + "," + dr.Cells[MaDK.Name].Value.ToString();
                        }
                    }
                    if (!string.IsNullOrEmpty(listMaDK))
                        backgroundWorker1.RunWorkerAsync(listMaDK);
                }
                else
                {
                    MessageBox.Show("Bạn cần chọn Hồ sơ trước khi đồng bộ dữ liệu!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }


            }
            catch (Exception exx)
            {
                MessageBox.Show(exx.Message, "Thông báo lỗi!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Stops the periodic sync thread started elsewhere in the class and swaps which of the two
        /// buttons can be pressed.
        /// </summary>
        private void btnTatDongBo_Click(object sender, EventArgs e)
        {
            _threadSenData.Abort();
            btnTatDongBo.Enabled = false;
            btnDongBo.Enabled = true;
        }

        /// <summary>
        /// Runs on a thread-pool thread. e.Argument is the list string passed by
        /// btnDongBoChon_Click.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            string maDKList = e.Argument.ToString();
            DoSyncDataFromPm4ToPm5Option(maDKList);
        }

        /// <summary>
        /// e.Error is set only by an exception that escapes DoWork. Since
        /// DoSyncDataFromPm4ToPm5Option catches everything, sync failures are normally reported by
        /// that method's own message boxes.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                // Tìm thấy lỗi
                MessageBox.Show("Có lỗi xảy ra trong quá trình đồng bộ: " + e.Error.Message);
            }

        }

        #region Excel
        /// <summary>
        /// Rewrites a '|' list of yyyyMMdd dates as ddMMyyyy parts with the same separators, e.g.
        /// "20150315|20200101" becomes "15032015|01012020". Each part must be at least eight
        /// characters or Substring throws. An empty string or a lone "|" therefore throws, and the
        /// callers turn that into an empty cell.
        /// </summary>
        private string ConvertStrNgayGPLXHC(string strNgay)
        {
            string ngay = string.Empty;
            strNgay = strNgay == "|" ? "" : strNgay;
            string[] date = strNgay.Split('|');
            if (date.Length > 0)
            {
                for (int i = 0; i < date.Length; i++)
                {
                    ngay = ngay + date[i].Substring(6, 2) + date[i].Substring(4, 2) + date[i].Substring(0, 4) + "|";
                }
            }
            // Drops the trailing '|' added after the last part in the loop.
            ngay = ngay.Substring(0, ngay.Length - 1);
            // Each "31129999" sequence becomes a space. A two-part list of it, " | ", trims to "|"
            // and is returned empty, while a single such part is returned as one space.
            ngay = ngay.Replace("31129999", " ");
            ngay = ngay.Trim() == "|" ? "" : ngay;
            return ngay;
        }
        /// <summary>
        /// Copies the filter controls into search criteria, reruns the on-screen search, then
        /// fetches the Excel result set. The results are shown in a new form hosting xlsExportUC
        /// over a DataTable with one text column per exported field. Exceptions from any step are
        /// shown in a message box.
        /// </summary>
        private void btnXuatExcel_Click(object sender, EventArgs e)
        {
            try
            {
                NguoiLX_HoSoEntity nlxHoSo = new NguoiLX_HoSoEntity();
                NguoiLXEntity nlxNguoiLX = new NguoiLXEntity();
                nlxNguoiLX.HoVaTen = txtHoVaTen.Text.Trim();
                nlxNguoiLX.SoCMT = txtSoCM_HC.Text.Trim();
                if (dtpNgaySinh.GetDateTimeNullableValue().HasValue)
                {
                    // Birth date is passed as a yyyyMMdd string, not a DateTime; an empty picker
                    // passes null.
                    nlxNguoiLX.NgaySinh = string.Format("{0:yyyyMMdd}", dtpNgaySinh.GetDateTimeValue());
                }
                else
                {
                    nlxNguoiLX.NgaySinh = null;
                }
                // Convert.ToInt32 turns a null SelectedValue into 0. The ToString calls on the
                // next combos throw on null instead, ending in the outer catch.
                nlxHoSo.MaLoaiHs = Convert.ToInt32(cboLoaiHS.SelectedValue);
                // Empty received-date pickers are replaced by the fixed dates 1753-01-01 and
                // 2999-01-01 rather than null. The upper bound is carried in NgaySua.
                nlxHoSo.NgayNhanHSo = dtpNgaynhanHoso_FormDate.GetDateTimeNullableValue() == null ? Convert.ToDateTime("1753-01-01") : dtpNgaynhanHoso_FormDate.GetDateTimeValue();
                nlxHoSo.NgaySua = dtpNgaynhanHoso_ToDate.GetDateTimeNullableValue() == null ? Convert.ToDateTime("2999-01-01") : dtpNgaynhanHoso_ToDate.GetDateTimeValue();
                nlxHoSo.TT_XuLy = cboTTThuNhan.SelectedValue.ToString().Trim();
                nlxHoSo.HangGPLX = cboHangGPLX.SelectedValue.ToString().Trim();

                TimKiemHS_Click(sender, e);

                Form frm = new Form();
                frm.Text = "Xuất danh sách hồ sơ tìm kiếm ra Excel";
                frm.ShowIcon = false;
                frm.AutoSize = true;

                IList<usp_NguoiLX_HoSo_SearchExcelResult> result = NguoiLX_HoSoBO.SearchExcel(nlxHoSo, nlxNguoiLX);
                // With no rows, a message is shown and the form built above is never displayed.
                if (result.Count > 0)
                {
                    System.Data.DataTable dt = new System.Data.DataTable();
                    int stt = 0;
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
                    string donVigplxdaco = string.Empty;
                    // stt numbers the exported rows from 1 in result order.
                    foreach (usp_NguoiLX_HoSo_SearchExcelResult dr in result)
                    {
                        stt++;
                        System.Data.DataRow tmp = dt.NewRow();
                        tmp["STT"] = stt;
                        tmp["Mã đăng ký"] = dr.MaDK;
                        tmp["Số hồ sơ"] = dr.SoHoSo;
                        tmp["Họ và tên"] = dr.HoVaTen;
                        // The birth date is expected as yyyyMMdd; a value in another format is
                        // exported as stored, and a missing one as an empty cell.
                        try
                        {
                            tmp["Ngày sinh"] = DateTime.ParseExact(dr.NgaySinh, "yyyyMMdd", null).ToString("dd/MM/yyyy");
                        }
                        catch
                        {
                            tmp["Ngày sinh"] = string.IsNullOrEmpty(dr.NgaySinh) ? "" : dr.NgaySinh;
                        }
                        tmp["Số chứng minh"] = dr.SoCMT;
                        // Nullable dates become an empty cell when missing, otherwise dd/MM/yyyy
                        // text.
                        tmp["Ngày cấp CMT/HC"] = dr.NgayCapCMT == null ? string.Empty : dr.NgayCapCMT.Value.ToString("dd/MM/yyyy");
                        tmp["Nơi cấp CMT"] = string.IsNullOrEmpty(dr.TenNoiCapCMT) ? string.Empty : dr.TenNoiCapCMT;
                        tmp["Tên quốc tịch"] = string.IsNullOrEmpty(dr.TenQT) ? string.Empty : dr.TenQT;
                        // The detail address and the unit name are joined with '-' only when the
                        // unit name is present; otherwise the detail text is used alone.
                        if (!string.IsNullOrEmpty(dr.TenDVHC_TT))
                        {
                            tmp["Địa chỉ TT chi tiết"] = dr.ChiTiet_TT + "-" + dr.TenDVHC_TT;
                        }
                        else
                        {
                            tmp["Địa chỉ TT chi tiết"] = dr.ChiTiet_TT;
                        }
                        if (!string.IsNullOrEmpty(dr.TenDVHC_CT))
                        {
                            tmp["Địa chỉ CT chi tiết"] = dr.ChiTiet_CT + "-" + dr.TenDVHC_CT;
                        }
                        else
                        {
                            tmp["Địa chỉ CT chi tiết"] = dr.ChiTiet_CT;
                        }
                        tmp["Loại Hồ sơ"] = dr.TenLoaiHs;
                        tmp["Ngày nhận Hồ sơ"] = dr.NgayNhanHSo == null ? string.Empty : dr.NgayNhanHSo.Value.ToString("dd/MM/yyyy");
                        tmp["Hạng GPLX"] = string.IsNullOrEmpty(dr.HangGPLX) ? string.Empty : dr.HangGPLX;
                        // A zero in NamHocLX, SoNamLX or SoKmLXAnToan is shown as an empty cell,
                        // and any exception while formatting also gives an empty cell.
                        try
                        {
                            tmp["Năm học lái xe"] = dr.NamHocLX.Equals(0) ? "" : dr.NamHocLX.ToString();
                        }
                        catch { tmp["Năm học lái xe"] = ""; }
                        tmp["Nơi đã học lái xe"] = string.IsNullOrEmpty(dr.TenDV) ? "" : dr.TenDV;
                        tmp["Lý do cấp đổi"] = string.IsNullOrEmpty(dr.LyDoCapDoi) ? "" : dr.LyDoCapDoi;
                        tmp["Mục đích"] = string.IsNullOrEmpty(dr.MucDichCapDoi) ? "" : dr.MucDichCapDoi;
                        try
                        {
                            tmp["Số năm lái xe"] = dr.SoNamLX.Equals(0) ? "" : dr.SoNamLX.ToString();
                        }
                        catch { tmp["Số năm lái xe"] = ""; }
                        try
                        {
                            tmp["Số Km lái xe an toàn"] = dr.SoKmLXAnToan.Equals(0) ? "" : dr.SoKmLXAnToan.ToString();
                        }
                        catch { tmp["Số Km lái xe an toàn"] = ""; }
                        tmp["Trạng thái thu nhận"] = string.IsNullOrEmpty(dr.TenTT) ? "" : dr.TenTT;
                        tmp["Ghi chú"] = string.IsNullOrEmpty(dr.GhiChuHS) ? "" : dr.GhiChuHS;
                        tmp["Đường dẫn ảnh"] = string.IsNullOrEmpty(dr.DuongDanAnh) ? "" : dr.DuongDanAnh;
                        tmp["Mã kỳ sát hạch"] = string.IsNullOrEmpty(dr.MaKySH) ? "" : dr.MaKySH;
                        tmp["Số GPLX đã có"] = string.IsNullOrEmpty(dr.SoGPLXDaCo) ? "" : dr.SoGPLXDaCo;
                        tmp["Hạng GPLX đã có"] = string.IsNullOrEmpty(dr.HangGPLXDaCo) ? "" : dr.HangGPLXDaCo;
                        try
                        {
                            // A value that trims to a lone "|" is shown empty. A null value throws
                            // on Trim and is caught, also giving an empty cell.
                            tmp["Nơi cấp GPLX đã có"] = dr.NoiCapGPLXDaCo.Trim() == "|" ? "" : dr.NoiCapGPLXDaCo;
                        }
                        catch { tmp["Nơi cấp GPLX đã có"] = ""; }
                        try
                        {
                            // "TRONG" is replaced by a space before the same lone-"|" check, so
                            // "TRONG|" becomes " |", trims to "|" and is shown empty.
                            donVigplxdaco = dr.DonViCapGPLXDaCo.Replace("TRONG", " ");
                            tmp["Đơn vị cấp GPLX đã có"] = donVigplxdaco.Trim() == "|" ? "" : donVigplxdaco;
                        }
                        catch { tmp["Đơn vị cấp GPLX đã có"] = ""; }
                        try
                        {
                            // The three date lists go through ConvertStrNgayGPLXHC. Its exceptions
                            // for null, empty or short parts are caught and give an empty cell.
                            tmp["Ngày trúng tuyển GPLX đã có"] = ConvertStrNgayGPLXHC(dr.NgayTTGPLXDaCo);
                        }
                        catch { tmp["Ngày trúng tuyển GPLX đã có"] = ""; }
                        try
                        {
                            tmp["Ngày cấp GPLX đã có"] = ConvertStrNgayGPLXHC(dr.NgayCapGPLXDaCo);
                        }
                        catch { tmp["Ngày cấp GPLX đã có"] = ""; }
                        try
                        {
                            tmp["Ngày hết hạn GPLX đã có"] = ConvertStrNgayGPLXHC(dr.NgayHHGPLXDaCo);
                        }
                        catch { tmp["Ngày hết hạn GPLX đã có"] = ""; }

                        dt.Rows.Add(tmp);
                    }
                    // ShowDialog blocks until the export form is closed.
                    frm.Controls.Add(new xlsExportUC(dt, true));
                    frm.ShowDialog();
                }
                else
                {
                    MessageBox.Show("Trong danh sách không có Hồ sơ kết xuất", "Thông báo");
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }
        #endregion

        /// <summary>
        /// Acts only for status 15 or 35, the same values that enable this button in
        /// cboTTThuNhan_SelectedValueChanged. It runs GetHoSoTuChoi and then BindData, in that
        /// order.
        /// </summary>
        private void btnCapNhatTuChoi_Click(object sender, EventArgs e)
        {
            try
            {
                if (cboTTThuNhan.SelectedValue.ToString() == "15" || cboTTThuNhan.SelectedValue.ToString() == "35") // trạng thái từ chối
                {
                    GetHoSoTuChoi();
                    BindData();
                }

            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        /// <summary>
        /// Enables buttons by status code. 15 or 35 enable btnCapNhatTuChoi, 03 or 99 enable both
        /// btnDongBoChon and btnDongBo, and any other code disables all three. A null SelectedValue
        /// throws in ToString, and the catch leaves every button as it was.
        /// </summary>
        private void cboTTThuNhan_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                string trangThai = cboTTThuNhan.SelectedValue.ToString();
                btnCapNhatTuChoi.Enabled = (trangThai.Equals("15") || trangThai.Equals("35")) ? true : false;
                btnDongBoChon.Enabled = (trangThai.Equals("03") || trangThai.Equals("99")) ? true : false;
                btnDongBo.Enabled = (trangThai.Equals("03") || trangThai.Equals("99")) ? true : false;
            }
            catch { }
        }
    }
}
