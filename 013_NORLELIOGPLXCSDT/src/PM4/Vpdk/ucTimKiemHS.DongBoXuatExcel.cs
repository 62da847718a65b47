/*
 * Implements part of the ucTimKiemHS search screen: copying a licence row from dgvGplx into a
 * TracuuCapdoiGplx, pushing selected records from PM4 to PM5, exporting selected records to an XML
 * file, and building a DataTable of search results for the Excel export dialog. A selected-records
 * sync runs on backgroundWorker1, and its outcome is reported by message boxes and by WriteLog.
 * DoSyncDataFromPm4ToPm5 repeats a full sync until _isFinishThread is set. _threadSenData is
 * aborted when the tab closes or the stop button is pressed. The value chosen in cboTTThuNhan
 * decides which of the reject-update and sync buttons are enabled.
 */
#region Using Directives

using System;
using System.Data;
using System.Windows.Forms;
using NORLELIO.GPLX.BO;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL.VPDK;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.Controls.TabView;
using NORLELIO.GPLX.BO.VPDK;
using System.Collections.Generic;
using log4net;
using System.Threading;
using System.IO;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.QTHT.BO;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.BO.CSDT;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;

#endregion

using NguoiLXBO = NORLELIO.GPLX.BO.VPDK.NguoiLXBO;
using NguoiLX_HoSoBO = NORLELIO.GPLX.BO.VPDK.NguoiLX_HoSoBO;

namespace NORLELIO.GPLX.CSDT.PM4.Vpdk
{
	public partial class ucTimKiemHS : UserControl
	{
        #region Đồng bộ dữ liệu xuống PM5

        /// <summary>
        /// Builds a TracuuCapdoiGplx from the first selected row of dgvGplx, plus one
        /// TracuuCapdoiGplxHienco per licence class in that row. Any exception, including having no
        /// selected row, makes the method return null, so every caller has to handle a null result.
        /// </summary>
        private TracuuCapdoiGplx GetValueFromGridGPLX()
        {
            try
            {
                TracuuCapdoiGplx item = new TracuuCapdoiGplx();
                item.MaDK = CommonBO.GetStringValueFromGrid(dgvGplx.SelectedRows[0].Cells[dgvGplx_MaDK.Name].Value);
                // MaDK_DVCC3 is read from the same MaDK cell as MaDK, so the two start out equal.
                item.MaDK_DVCC3 = CommonBO.GetStringValueFromGrid(dgvGplx.SelectedRows[0].Cells[dgvGplx_MaDK.Name].Value);
                item.SoGPLX = CommonBO.GetStringValueFromGrid(dgvGplx.SelectedRows[0].Cells[dgvGplx_SoGPLX.Name].Value);
                item.SoSeri = CommonBO.GetStringValueFromGrid(dgvGplx.SelectedRows[0].Cells[dgvGplx_SoSeri.Name].Value);
                item.HoVaTen = CommonBO.GetStringValueFromGrid(dgvGplx.SelectedRows[0].Cells[dgvGplx_HoVaTen.Name].Value);
                item.HoVaTenIn = CommonBO.GetStringValueFromGrid(dgvGplx.SelectedRows[0].Cells[dgvGplx_HoVaTenIn.Name].Value);
                // When the print name is empty, the full name is used in its place.
                item.HoVaTenIn = string.IsNullOrEmpty(item.HoVaTenIn) ? item.HoVaTen : item.HoVaTenIn;
                item.NgaySinh = CommonBO.GetDateTimeFromGrid(dgvGplx.SelectedRows[0].Cells[dgvGplx_NgaySinh.Name].Value);
                item.GioiTinhString = CommonBO.GetStringValueFromGrid(dgvGplx.SelectedRows[0].Cells[dgvGplx_GioiTinhString.Name].Value);
                item.SoCMT = CommonBO.GetStringValueFromGrid(dgvGplx.SelectedRows[0].Cells[dgvGplx_SoCMT.Name].Value);
                item.MaQuocTich = CommonBO.GetStringValueFromGrid(dgvGplx.SelectedRows[0].Cells[dgvGplx_MaQuocTich.Name].Value);
                item.NoiCT = CommonBO.GetStringValueFromGrid(dgvGplx.SelectedRows[0].Cells[dgvGplx_NoiCT.Name].Value);
                item.NoiCT_MaDVHC = CommonBO.GetStringValueFromGrid(dgvGplx.SelectedRows[0].Cells[dgvGplx_NoiCT_MaDVHC.Name].Value);
                item.NoiCT_MaDVQL = CommonBO.GetStringValueFromGrid(dgvGplx.SelectedRows[0].Cells[dgvGplx_NoiCT_MaDVQL.Name].Value);
                item.HangGPLX = CommonBO.GetStringValueFromGrid(dgvGplx.SelectedRows[0].Cells[dgvGplx_HangGPLX.Name].Value);
                // The cell value is converted with ToString directly instead of the grid helper,
                // so a null cell throws here and the whole method returns null.
                string temp = dgvGplx.SelectedRows[0].Cells[dgvGplx_NgayTTGPLX.Name].Value.ToString();
                item.NgayTTGPLX = temp;
                item.NoiCapGPLX = CommonBO.GetStringValueFromGrid(dgvGplx.SelectedRows[0].Cells[dgvGplx_NoiCapGPLX.Name].Value);
                // For NgayCapGPLX, a null cell gives DateTime.MinValue and text that is not
                // dd/MM/yyyy gives null. Callers therefore see two different "no date" values.
                if (dgvGplx.SelectedRows[0].Cells[dgvGplx_NgayCapGPLX.Name].Value == null)
                {
                    item.NgayCapGPLX = DateTime.MinValue;
                }
                else
                {
                    try
                    {
                        item.NgayCapGPLX = DateTime.ParseExact(dgvGplx.SelectedRows[0].Cells[dgvGplx_NgayCapGPLX.Name].Value.ToString(), "dd/MM/yyyy", null);
                    }
                    catch
                    {
                        item.NgayCapGPLX = null;
                    }
                }
                // NgayHHGPLX gives DateTime.MinValue both for a null cell and for text that cannot
                // be parsed.
                if (dgvGplx.SelectedRows[0].Cells[dgvGplx_NgayHHGPLX.Name].Value == null)
                {
                    item.NgayHHGPLX = DateTime.MinValue;
                }
                else
                {
                    try
                    {
                        item.NgayHHGPLX = DateTime.ParseExact(dgvGplx.SelectedRows[0].Cells[dgvGplx_NgayHHGPLX.Name].Value.ToString(), "dd/MM/yyyy", null);
                    }
                    catch
                    {
                        item.NgayHHGPLX = DateTime.MinValue;
                    }
                }
                item.AnhChanDung = CommonBO.GetStringValueFromGrid(dgvGplx.SelectedRows[0].Cells[dgvGplx_AnhChanDung.Name].Value);
                item.MaViPham = CommonBO.GetIntValueFromGrid(dgvGplx.SelectedRows[0].Cells[dgvGplx_MaViPham.Name].Value);
                item.TenViPham = CommonBO.GetStringValueFromGrid(dgvGplx.SelectedRows[0].Cells[dgvGplx_TenViPham.Name].Value);

                List<TracuuCapdoiGplxHienco> listGplxHienco = new List<TracuuCapdoiGplxHienco>();
                // Class and pass-date cells hold parallel '|'-separated lists. For example, "B2|C"
                // with "01/02/2010|03/04/2015" pairs B2 with the first date and C with the second.
                // A null HangGPLX throws here, and the method returns null.
                string[] arrHangGPLX = item.HangGPLX.Split('|');
                string[] arrNgayTrungTuyen = item.NgayTTGPLX.Split('|');
                if (arrHangGPLX != null)
                {
                    // With two or more classes, one entry is built per class. With a single class,
                    // the whole class string and the whole date string are used unsplit.
                    if (arrHangGPLX.Length > 1)
                    {
                        for (int i = 0; i < arrHangGPLX.Length; i++)
                        {
                            TracuuCapdoiGplxHienco item_indow = new TracuuCapdoiGplxHienco();
                            item_indow.SoGplx = item.SoGPLX;
                            item_indow.DonviCap = item.NoiCapGPLX;
                            item_indow.HangGplx = arrHangGPLX[i];
                            item_indow.NoicapNN = "";
                            try
                            {
                                // If the date list is shorter than the class list, or a date is
                                // not dd/MM/yyyy, the bare catch sets that entry's NgayTT to
                                // DateTime.MinValue.
                                item_indow.NgayTT = DateTime.ParseExact(arrNgayTrungTuyen[i], "dd/MM/yyyy", null);
                            }
                            catch
                            {
                                item_indow.NgayTT = DateTime.MinValue;
                            }
                            // Every class entry shares the row's single issue date and single
                            // expiry date.
                            item_indow.NgayCap = item.NgayCapGPLX;
                            item_indow.NgayHH = item.NgayHHGPLX;
                            listGplxHienco.Add(item_indow);
                        }
                    }
                    else
                    {
                        // Single-class case: the unsplit NgayTTGPLX must be exactly one dd/MM/yyyy
                        // date, or NgayTT falls back to DateTime.MinValue.
                        TracuuCapdoiGplxHienco item_indow = new TracuuCapdoiGplxHienco();
                        item_indow.SoGplx = item.SoGPLX;
                        item_indow.DonviCap = item.NoiCapGPLX;
                        item_indow.HangGplx = item.HangGPLX;
                        item_indow.NoicapNN = "";
                        try
                        {
                            item_indow.NgayTT = DateTime.ParseExact(item.NgayTTGPLX, "dd/MM/yyyy", null);
                        }
                        catch
                        {
                            item_indow.NgayTT = DateTime.MinValue;
                        }
                        item_indow.NgayCap = item.NgayCapGPLX;
                        item_indow.NgayHH = item.NgayHHGPLX;
                        listGplxHienco.Add(item_indow);
                    }
                    item.ListGplxHienco = listGplxHienco;
                }
                else
                {
                    item.ListGplxHienco = null;
                }

                return item;
            }
            catch
            {
                return null;
            }
        }
        
        #endregion Đồng bộ dữ liệu xuống PM5
        
		private void dgvKQTK_GPLX_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			// Calls the fill handler directly, so the fill runs without the Enabled check that
			// applies to the button.
			btnFillInfo_Click(null, null);            
		}

		private void dgvKQTK_GPLX_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
		{
			try
			{
				// Commits the pending edit of the current cell so the edited value is stored in
				// the cell. Errors are shown to the user rather than rethrown.
				dgvGplx.CommitEdit(DataGridViewDataErrorContexts.Commit);
			}
			catch (Exception exp)
			{
				Utils.ShowMessageBox(Utils.MessType.MsgError, exp);
			}
		}

		private void toolStripButton3_Click(object sender, EventArgs e)
		{
		}

        private void dgvKQTK_GPLX_SelectionChanged(object sender, EventArgs e)
        {
            // The fill button is usable only with exactly one selected row. Zero rows or several
            // rows disable it.
            if (dgvGplx.SelectedRows.Count == 1)
            {
                btnFillInfo.Enabled = true;
            }
            else
            {
                btnFillInfo.Enabled = false;
            }
        }

		private void btnFillInfo_Click(object sender, EventArgs e)
		{
			FillInfoToAddNew();
		}

        #region Run Background Sync At TimeTick

        /// <summary>
        /// Appends a timestamped line to a per-day log file under _strAppPath, so each calendar day
        /// gets its own SyncPm4ToPm5_yyyyMMdd.log. Every error, including file access failures, is
        /// swallowed, so logging never throws to the sync code.
        /// </summary>
        private void WriteLog(string strLogInfo)
        {
            string strLogFilePath = _strAppPath + "\\SyncPm4ToPm5_" + DateTime.Now.ToString("yyyyMMdd") + ".log";
            // The hh specifier is the 12-hour clock and no AM/PM marker is written, so morning and
            // afternoon entries with the same clock hour look alike.
            string strTimeStamp = string.Format("{0:yyyy-MM-dd hh:mm:ss}", DateTime.Now);

            try
            {
                // A null or empty message writes nothing and does not create the file.
                if (string.IsNullOrEmpty(strLogInfo)) return;
                if (!File.Exists(strLogFilePath)) File.Create(strLogFilePath).Close();

                // The second argument true opens the file in append mode, so earlier lines are
                // kept.
                using (StreamWriter w = new StreamWriter(strLogFilePath, true))
                {
                    w.WriteLine(strTimeStamp + ": " + strLogInfo);
                    w.Close();
                    w.Dispose();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Repeats a full PM4-to-PM5 sync until _isFinishThread becomes true, sleeping between
        /// passes. The flag is only checked after a sleep, so stopping mid-sleep needs the thread
        /// to be aborted.
        /// </summary>
        private void DoSyncDataFromPm4ToPm5()
        {
            try
            {
                // The default applies only until the first successful read of SYNC_PM4_PM5. After
                // that, each pass reuses the last value that converted successfully.
                int timeTick = 60;  //Thời gian chạy ngầm mặc nhiên là 60 phút

                while (!_isFinishThread)
                {
                    try
                    {
                        string strResult = string.Empty;
                        WriteLog(strResult);

                        // The setting is re-read each pass, so a change takes effect at the next
                        // pass. If the value cannot be converted, the exception skips this pass's
                        // sync and the previous timeTick is kept.
                        timeTick = Convert.ToInt32(appConfig.getSettingValue("SYNC_PM4_PM5"));

                        // The success or failure dialog is shown from this background thread and
                        // blocks the loop until it is dismissed.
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
                    // The setting is in minutes: 60 gives 60 × 60000 = 3,600,000 ms, one hour. The
                    // product must stay within int range and be non-negative. Otherwise
                    // Thread.Sleep throws, the outer catch catches it, and the loop ends.
                    Thread.Sleep(timeTick * 60000);
                }
            }
            catch { }
        }
        /// <summary>
        /// Syncs only the records whose codes are in strMaDangKy, a comma-prefixed list such as
        /// ",A,B". It runs on backgroundWorker1's thread. All exceptions are swallowed, so none
        /// reach RunWorkerCompleted.
        /// </summary>
        private void DoSyncDataFromPm4ToPm5Option(string strMaDangKy)
        {
            try
            {
                    try
                    {
                        string strResult = string.Empty;
                        // strResult is filled by reference and holds the error text shown on
                        // failure.
                        if (!NguoiLXBO.SyncDataFromPm4ToPm5Option(ref strResult, strMaDangKy))
                        {
                            MessageBox.Show("Có lỗi xảy ra trong quá trình đồng bộ dữ liệu: \n" + strResult);
                        }
                        else
                        {
                            MessageBox.Show("Đồng bộ dữ liệu thành công");
                        }
                        // Runs only after the dialog is closed, and logs whatever text the sync
                        // put into strResult. Empty text is not logged.
                        WriteLog(strResult);
                    }
                    catch { }
            }
            catch { }
        }
        /// <summary>
        /// Called for every tab that is closing. Any exception from the thread check or the abort
        /// is swallowed so the tab still closes.
        /// </summary>
        private void uMain_TabStripItemClosing(TabStripItemClosingEventArgs e)
        {
            try
            {
                if (_threadSenData != null)
                {
                    // Every tab's closing comes here, and only the tab showing is closed, so the
                    // thread is stopped only when this screen is the one showing. Then any live
                    // thread is aborted, including one sleeping between passes.
                    if (_threadSenData.IsAlive && Visible)
                    {
                        _threadSenData.Abort();
                    }
                }
            }
            catch
            {
            }
        }
        #endregion Run Backgroud At TimeTick
        #region Đồng bộ dữ liệu offline

        /// <summary>
        /// Exports the selected records in dgvsHoSo to an XML file in a user-chosen folder. It uses
        /// the installed unit code and the MA_SO_GTVT system parameter read at click time.
        /// </summary>
        private void btnDongBo_Click(object sender, EventArgs e)
        {
            try
            {
                string strListHoSoDuocChon = string.Empty;
                string strPath = string.Empty;
                string strMaTramSHNhanDuoc = NORLELIO.GPLX.QTHT.BO.QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_DONVI_CAI_DAT");
                string strMaJaltaVo = NORLELIO.GPLX.QTHT.BO.QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT");
                string strUserLogin = _UserLogin;
                string strResultInfo = string.Empty;
                if (dgvsHoSo.SelectedRows.Count > 0)
                {
                    foreach (DataGridViewRow rowHoSo in dgvsHoSo.SelectedRows)
                    {
                        // Builds a list with a leading comma, e.g. rows A and B give ",A,B". A
                        // null code cell throws, and the catch below shows the error.
                        strListHoSoDuocChon += "," + rowHoSo.Cells[MaDK.Name].Value.ToString();
                    }
                }

                if (!string.IsNullOrEmpty(strListHoSoDuocChon))
                {
                    // Cancelling the folder dialog leaves strPath empty, which leads to the
                    // "choose a folder" warning below.
                    if (folderBrowserDialogExpXML.ShowDialog() == DialogResult.OK)
                        strPath = folderBrowserDialogExpXML.SelectedPath;

                    if (!string.IsNullOrEmpty(strPath))
                    {
                        // The file name is <MA_DONVI_CAI_DAT>_<MA_SO_GTVT>_<yyyyMMdd-HHmmss>.xml.
                        // HH is the 24-hour clock, so two exports in the same second get the same
                        // name.
                        string filePath = "\\" + strMaTramSHNhanDuoc + "_" + strMaJaltaVo + "_";
                        filePath += String.Format("{0:yyyyMMdd-HHmmss}", DateTime.Now);
                        filePath += ".xml";
                        strPath += filePath;
                        // strResultInfo is filled by reference and holds the error text shown when
                        // the export fails.
                        bool isSuccess = XMLBO.ExpDulieuDangky2XML(strPath, strListHoSoDuocChon, strMaTramSHNhanDuoc, strMaJaltaVo, strUserLogin, ref strResultInfo);

                        if (isSuccess)
                        {
                            MessageBox.Show(string.Format("Kết xuất dữ liệu đăng ký ra file XML thành công.\nFile XML được lưu tại: {0}", strPath), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // Re-runs the search after a successful export so the grid reflects
                            // the records' new state.
                            TimKiemHS_Click(null, null);

                        }
                        else
                        {
                            MessageBox.Show(strResultInfo, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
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
        /// Starts a background sync of the selected records in dgvsHoSo. The work is done on
        /// backgroundWorker1 so the screen stays responsive.
        /// </summary>
        private void btnDongBoChon_Click(object sender, EventArgs e)
        {
            try
            {
                string strMaDK = string.Empty;

                #region Chọn Hồ sơ
                if (dgvsHoSo.SelectedRows.Count > 0)
                {
                    foreach (DataGridViewRow rowHoSo in dgvsHoSo.SelectedRows)
                    {
                        // Rows with an empty code are skipped, so the list holds only real codes,
                        // e.g. ",A,B". A null cell value still throws and is shown by the catch.
                        if (!string.IsNullOrEmpty(rowHoSo.Cells[MaDK.Name].Value.ToString()))
                        {
                            strMaDK += "," + rowHoSo.Cells[MaDK.Name].Value.ToString();
                        }
                    }

                    // RunWorkerAsync throws if the worker is still busy with a previous sync. That
                    // exception is caught below and shown as a message.
                    if (!string.IsNullOrEmpty(strMaDK))
                        backgroundWorker1.RunWorkerAsync(strMaDK);

                }
                else
                {
                    MessageBox.Show("Bạn cần chọn Hồ sơ trước khi đồng bộ dữ liệu!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnTatDongBo_Click(object sender, EventArgs e)
        {
            // Aborting the thread ends the timed sync loop even while it sleeps. The buttons are
            // then swapped back so a new run can be started.
            _threadSenData.Abort();

            btnTatDongBo.Enabled = false;
            btnDongBo.Enabled = true;
        }

        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The argument is the comma-prefixed code list passed to RunWorkerAsync in
            // btnDongBoChon_Click.
            string strMaDK = e.Argument.ToString();

            DoSyncDataFromPm4ToPm5Option(strMaDK);
            
        }

        #endregion

        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // e.Error is set only by an exception that escapes DoWork. Because
            // DoSyncDataFromPm4ToPm5Option catches everything, only reading the argument can
            // produce one.
            if (e.Error != null)
            {
                System.Windows.Forms.MessageBox.Show("Có lỗi xảy ra trong quá trình đồng bộ: " + e.Error.Message);
            }
        }

        #region Xử dữ liệu xuất Excel Number 6
        /// <summary>
        /// Turns a '|'-separated list of yyyyMMdd dates into ddMMyyyy entries joined by '|', and
        /// blanks entries that were 99991231. Any entry shorter than 8 characters, or a null input,
        /// throws. Callers catch that and show an empty cell.
        /// </summary>
        private string ConvertStrNgayGPLXHC(string strNgay)
        {
            string value = string.Empty;
            // A bare "|" becomes "". Splitting "" still yields one empty entry, and its Substring
            // call throws.
            strNgay = strNgay == "|" ? "" : strNgay;
            string[] arrNgay = strNgay.Split('|');

            if (arrNgay.Length > 0)
            {
                for (int i = 0; i < arrNgay.Length; i++)
                {
                    // For example, "20100215|99991231" becomes "15022010|31129999|" after the
                    // loop.
                    value = value + arrNgay[i].Substring(6, 2) + arrNgay[i].Substring(4, 2) + arrNgay[i].Substring(0, 4) + "|";
                }
            }

            // This drops the trailing '|'. The Replace then gives "15022010| ". Input
            // "99991231|99991231" becomes " | ", which the Trim check turns into "".
            value = value.Substring(0, value.Length - 1);
            value = value.Replace("31129999", " ");
            value = value.Trim() == "|" ? "" : value;

            return value;
        }
        #endregion

        #region btnXuatExcel_Click
        /// <summary>
        /// Re-runs the search, then fetches the same filters through SearchExcel and shows the rows
        /// in an export form. Any exception is shown as a message instead of closing the screen.
        /// </summary>
        private void btnXuatExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // Tạo tham số
                NORLELIO.GPLX.DAL.VPDK.Entities.NguoiLX_HoSoEntity hs = new NguoiLX_HoSoEntity();
                // Person filters: name and ID number are trimmed, and the birth date is sent as
                // yyyyMMdd text, or null when no date is picked.
                NORLELIO.GPLX.DAL.VPDK.Entities.NguoiLXEntity nlx = new NguoiLXEntity();
                nlx.HoVaTen = txtHoVaTen.Text.Trim();
                nlx.SoCMT = txtSoCM_HC.Text.Trim();

                if (dtpNgaySinh.GetDateTimeNullableValue() != null)
                {
                    nlx.NgaySinh = dtpNgaySinh.GetDateTimeValue().ToString("yyyyMMdd");
                }
                else
                {
                    nlx.NgaySinh = null;
                }

                // The record-type value must convert to an int. A value that cannot be converted
                // throws, and the catch at the end shows the error.
                hs.MaLoaiHs = Convert.ToInt32(cboLoaiHS.SelectedValue);
                // Empty date bounds are widened to 1753-01-01 and 2999-01-01, so a missing bound
                // does not limit the search. The upper bound is carried in NgaySua, and the
                // cboNguoinhanHoso value is carried in HangGPLX.
                hs.NgayNhanHSo = (dtpNgaynhanHoso_FormDate.GetDateTimeNullableValue() == null ? System.Convert.ToDateTime("1753-01-01") : dtpNgaynhanHoso_FormDate.GetDateTimeValue());
                hs.NgaySua = (dtpNgaynhanHoso_ToDate.GetDateTimeNullableValue() == null ? System.Convert.ToDateTime("2999-01-01") : dtpNgaynhanHoso_ToDate.GetDateTimeValue());
                hs.TT_XuLy = cboTTThuNhan.SelectedValue.ToString().Trim();
                hs.HangGPLX = cboNguoinhanHoso.SelectedValue.ToString();

                // Refreshes the on-screen grid with the same filters before the export data is
                // fetched.
                TimKiemHS_Click(sender, e);

                System.Windows.Forms.Form frmPrintEngineSchedule = new System.Windows.Forms.Form();
                frmPrintEngineSchedule.Text = "Xuất danh sách hồ sơ tìm kiếm ra Excel";
                frmPrintEngineSchedule.ShowIcon = false;
                frmPrintEngineSchedule.AutoSize = true;

                var con = NguoiLX_HoSoBO.SearchExcel(hs, nlx);
                if (con.Count > 0)
                {
                    DataTable dt = new DataTable();
                    Int64 rowIndex = 0;
                    dt.Clear();
                    // These header texts are also the keys used with row[...] below, so any rename
                    // must change both places.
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
                    string parseLaiXeDaCo = string.Empty;

                    foreach (usp_NguoiLX_HoSo_SearchExcelResult dr in con)
                    {
                        rowIndex++;
                        DataRow row = dt.NewRow();
                        // STT is a 1-based running count in the order SearchExcel returns the
                        // rows.
                        row["STT"] = rowIndex;
                        row["Mã đăng ký"] = dr.MaDK;
                        row["Số hồ sơ"] = dr.SoHoSo;
                        row["Họ và tên"] = dr.HoVaTen;
                        // NgaySinh is read as yyyyMMdd text. Any other value is exported as stored,
                        // or as an empty cell when missing.
                        try
                        {
                            // For example, a stored "19900215" is shown as "15/02/1990".
                            row["Ngày sinh"] = DateTime.ParseExact(dr.NgaySinh, "yyyyMMdd", null).ToString("dd/MM/yyyy");
                        }
                        catch
                        {
                            row["Ngày sinh"] = string.IsNullOrEmpty(dr.NgaySinh) ? "" : dr.NgaySinh;
                        }
                        row["Số chứng minh"] = dr.SoCMT;
                        row["Ngày cấp CMT/HC"] = dr.NgayCapCMT.HasValue ? dr.NgayCapCMT.Value.ToString("dd/MM/yyyy") : string.Empty;
                        row["Nơi cấp CMT"] = String.IsNullOrEmpty(dr.TenNoiCapCMT) ? string.Empty: dr.TenNoiCapCMT;
                        row["Tên quốc tịch"] = String.IsNullOrEmpty(dr.TenQT) ? string.Empty : dr.TenQT;
                        // The detail text and the administrative unit name are joined with "-"
                        // only when the unit name is present. Otherwise the detail text is used
                        // alone.
                        if (!string.IsNullOrEmpty(dr.TenDVHC_TT))
                        {
                            row["Địa chỉ TT chi tiết"] = dr.ChiTiet_TT + "-" + dr.TenDVHC_TT;
                        }
                        else
                        {
                            row["Địa chỉ TT chi tiết"] = dr.ChiTiet_TT;
                        }
                        if (!string.IsNullOrEmpty(dr.TenDVHC_CT))
                        {
                            row["Địa chỉ CT chi tiết"] = dr.ChiTiet_CT + "-" + dr.TenDVHC_CT;
                        }
                        else
                        {
                            row["Địa chỉ CT chi tiết"] = dr.ChiTiet_CT;
                        }
                        row["Loại Hồ sơ"] = dr.TenLoaiHs;
                        row["Ngày nhận Hồ sơ"] = dr.NgayNhanHSo.HasValue ? dr.NgayNhanHSo.Value.ToString("dd/MM/yyyy") : string.Empty;
                        row["Hạng GPLX"] = string.IsNullOrEmpty(dr.HangGPLX) ? string.Empty :  dr.HangGPLX;
                        try
                        {
                            // Zero is shown as an empty cell. The try/catch gives an empty cell if
                            // reading or formatting the value fails; the same pattern is used for
                            // years of driving and safe kilometres.
                            row["Năm học lái xe"] = dr.NamHocLX.Equals(0) ? "" : dr.NamHocLX.ToString();
                        }
                        catch
                        {
                            row["Năm học lái xe"] = "";
                        }
                        row["Nơi đã học lái xe"] = string.IsNullOrEmpty(dr.TenDV) ? "" : dr.TenDV;
                        row["Lý do cấp đổi"] = string.IsNullOrEmpty(dr.LyDoCapDoi) ? "" : dr.LyDoCapDoi;
                        row["Mục đích"] = string.IsNullOrEmpty(dr.MucDichCapDoi) ? "" : dr.MucDichCapDoi;
                        try
                        {
                            row["Số năm lái xe"] = dr.SoNamLX.Equals(0) ? "" : dr.SoNamLX.ToString();
                        }
                        catch
                        {
                            row["Số năm lái xe"] = "";
                        }
                        try
                        {
                            row["Số Km lái xe an toàn"] = dr.SoKmLXAnToan.Equals(0) ? "" : dr.SoKmLXAnToan.ToString();
                        }
                        catch
                        {
                            row["Số Km lái xe an toàn"] = "";
                        }
                        row["Trạng thái thu nhận"] = string.IsNullOrEmpty(dr.TenTT) ? "" : dr.TenTT;
                        row["Ghi chú"] = string.IsNullOrEmpty(dr.GhiChuHS) ? "" : dr.GhiChuHS;
                        row["Đường dẫn ảnh"] = string.IsNullOrEmpty(dr.DuongDanAnh) ? "" : dr.DuongDanAnh;
                        row["Mã kỳ sát hạch"] = string.IsNullOrEmpty(dr.MaKySH) ? "" : dr.MaKySH;
                        row["Số GPLX đã có"] = string.IsNullOrEmpty(dr.SoGPLXDaCo) ? "" : dr.SoGPLXDaCo;
                        row["Hạng GPLX đã có"] = string.IsNullOrEmpty(dr.HangGPLXDaCo) ? "" : dr.HangGPLXDaCo;

                        try
                        {
                            // A value that is only "|" is blanked. A null value throws on Trim and
                            // is also written as empty.
                            row["Nơi cấp GPLX đã có"] = dr.NoiCapGPLXDaCo.Trim() == "|" ? "" : dr.NoiCapGPLXDaCo;
                        }
                        catch
                        {
                            row["Nơi cấp GPLX đã có"] = "";
                        }

                        try
                        {
                            // Occurrences of "TRONG" are replaced by a space before the "|"-only
                            // check, so a value made only of that token and a separator also ends
                            // up empty.
                            parseLaiXeDaCo = dr.DonViCapGPLXDaCo.Replace("TRONG", " ");
                            row["Đơn vị cấp GPLX đã có"] = parseLaiXeDaCo.Trim() == "|" ? "" : parseLaiXeDaCo;
                        }
                        catch
                        {
                            row["Đơn vị cấp GPLX đã có"] = "";
                        }
                        try
                        {
                            // A malformed or null date list makes ConvertStrNgayGPLXHC throw, and
                            // the cell is left empty.
                            row["Ngày trúng tuyển GPLX đã có"] = ConvertStrNgayGPLXHC(dr.NgayTTGPLXDaCo);
                        }
                        catch
                        {
                            row["Ngày trúng tuyển GPLX đã có"] = "";
                        }

                        try
                        {
                            row["Ngày cấp GPLX đã có"] = ConvertStrNgayGPLXHC(dr.NgayCapGPLXDaCo);
                        }
                        catch
                        {
                            row["Ngày cấp GPLX đã có"] = "";
                        }

                        try
                        {
                            row["Ngày hết hạn GPLX đã có"] = ConvertStrNgayGPLXHC(dr.NgayHHGPLXDaCo);
                        }
                        catch
                        {
                            row["Ngày hết hạn GPLX đã có"] = "";
                        }

                        dt.Rows.Add(row);
                    }

                    // The form sizes itself around the export control built from dt. ShowDialog
                    // blocks until the user closes it.
                    frmPrintEngineSchedule.Controls.Add(new xlsExportUC(dt, true));
                    frmPrintEngineSchedule.ShowDialog();
                }
                else
                {
                    MessageBox.Show("Trong danh sách không có Hồ sơ kết xuất", "Thông báo");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
   
        private void btnCapNhatTuChoi_Click(object sender, EventArgs e)
        {
            try
            {
                // Acts only when the status filter is one of the two reject-type states. Any other
                // status makes the button do nothing.
                if (cboTTThuNhan.SelectedValue.ToString() == TRANGTHAIHOSO_YC_SUA_THONGTIN_15 ||
                    cboTTThuNhan.SelectedValue.ToString() == TRANGTHAIHOSO_TUCHOI_DUYET_35)
                {
                    GetHoSoTuChoi();
                    // The rejected records are fetched first and the grid is rebound afterwards,
                    // in that order.
                    BindData();
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.MsgError, ex);
            }
        }

        private void cboTTThuNhan_SelectedValueChanged(object sender, EventArgs e)
        {
            
            try
            {
                // SelectedValue can be null, for example while the combo is being bound. ToString
                // then throws, the catch swallows it, and the buttons keep their previous states.
                string cboTTThuNhanSelectedValue = cboTTThuNhan.SelectedValue.ToString();

                btnCapNhatTuChoi.Enabled = cboTTThuNhanSelectedValue.Equals(TRANGTHAIHOSO_YC_SUA_THONGTIN_15) || cboTTThuNhanSelectedValue.Equals(TRANGTHAIHOSO_TUCHOI_DUYET_35);
                // Both sync buttons are enabled only for the status values "03" and "99". Every
                // other status disables them.
                btnDongBoChon.Enabled = cboTTThuNhanSelectedValue.Equals("03") || cboTTThuNhanSelectedValue.Equals("99");
                btnDongBo.Enabled = cboTTThuNhanSelectedValue.Equals("03") || cboTTThuNhanSelectedValue.Equals("99");
            }
            catch
            {
            }
        }
        
	}
}
