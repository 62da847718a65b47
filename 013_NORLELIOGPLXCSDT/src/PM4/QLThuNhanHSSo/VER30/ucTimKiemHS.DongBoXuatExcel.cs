/*
 * Backs a search screen. It copies the selected row of the dgvGplx licence grid into a
 * TracuuCapdoiGplx entity, with one TracuuCapdoiGplxHienco per licence class, and sets button
 * states from the grid selection and the status combo. Chosen dgvsHoSo records can be exported to
 * an XML file in a folder the user picks, or synced through backgroundWorker1. A thread loop in
 * _threadSenData can also sync on a timer until _isFinishThread is set or the thread is aborted.
 * The search criteria can be exported as a DataTable shown in a modal Excel export form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL.VPDK;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.BO.VPDK;
using System.IO;
using System.Data;
using System.Threading;
using System.ComponentModel;
using System.Net.NetworkInformation;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER30
{
    public partial class ucTimKiemHS : UserControl
    {
        #region GridView

        /// <summary>
        /// Reads only SelectedRows[0] of dgvGplx, so the caller needs at least one selected row.
        /// Any exception anywhere in the body, such as no selection, a null NgayTTGPLX cell or a
        /// null HangGPLX, is swallowed and the method returns null. Callers must check for null.
        /// </summary>
        private TracuuCapdoiGplx GetValueFromGridGPLX()
        {
            try
            {
                TracuuCapdoiGplx objNguoiLXHS_GPLXEntity = new TracuuCapdoiGplx();
                objNguoiLXHS_GPLXEntity.MaDK = BO.CommonBO.GetStringValueFromGrid(dgvGplx.SelectedRows[0].Cells[dgvGplx_MaDK.Name].Value);
                objNguoiLXHS_GPLXEntity.MaDK_DVCC3 = BO.CommonBO.GetStringValueFromGrid(dgvGplx.SelectedRows[0].Cells[dgvGplx_MaDK.Name].Value);

                objNguoiLXHS_GPLXEntity.SoGPLX = BO.CommonBO.GetStringValueFromGrid(dgvGplx.SelectedRows[0].Cells[dgvGplx_SoGPLX.Name].Value);
                objNguoiLXHS_GPLXEntity.SoSeri = BO.CommonBO.GetStringValueFromGrid(dgvGplx.SelectedRows[0].Cells[dgvGplx_SoSeri.Name].Value);
                objNguoiLXHS_GPLXEntity.HoVaTen = BO.CommonBO.GetStringValueFromGrid(dgvGplx.SelectedRows[0].Cells[dgvGplx_HoVaTen.Name].Value);
                objNguoiLXHS_GPLXEntity.HoVaTenIn = BO.CommonBO.GetStringValueFromGrid(dgvGplx.SelectedRows[0].Cells[dgvGplx_HoVaTenIn.Name].Value);
                // HoVaTenIn falls back to HoVaTen when the grid cell gives an empty or null
                // string.
                objNguoiLXHS_GPLXEntity.HoVaTenIn = (string.IsNullOrEmpty(objNguoiLXHS_GPLXEntity.HoVaTenIn)) ? objNguoiLXHS_GPLXEntity.HoVaTen : objNguoiLXHS_GPLXEntity.HoVaTenIn;
                objNguoiLXHS_GPLXEntity.NgaySinh = BO.CommonBO.GetDateTimeFromGrid(dgvGplx.SelectedRows[0].Cells[dgvGplx_NgaySinh.Name].Value);
                objNguoiLXHS_GPLXEntity.GioiTinhString = BO.CommonBO.GetStringValueFromGrid(dgvGplx.SelectedRows[0].Cells[dgvGplx_GioiTinhString.Name].Value);
                objNguoiLXHS_GPLXEntity.SoCMT = BO.CommonBO.GetStringValueFromGrid(dgvGplx.SelectedRows[0].Cells[dgvGplx_SoCMT.Name].Value);
                objNguoiLXHS_GPLXEntity.MaQuocTich = BO.CommonBO.GetStringValueFromGrid(dgvGplx.SelectedRows[0].Cells[dgvGplx_MaQuocTich.Name].Value);
                objNguoiLXHS_GPLXEntity.NoiCT = BO.CommonBO.GetStringValueFromGrid(dgvGplx.SelectedRows[0].Cells[dgvGplx_NoiCT.Name].Value);
                objNguoiLXHS_GPLXEntity.NoiCT_MaDVHC = BO.CommonBO.GetStringValueFromGrid(dgvGplx.SelectedRows[0].Cells[dgvGplx_NoiCT_MaDVHC.Name].Value);
                objNguoiLXHS_GPLXEntity.NoiCT_MaDVQL = BO.CommonBO.GetStringValueFromGrid(dgvGplx.SelectedRows[0].Cells[dgvGplx_NoiCT_MaDVQL.Name].Value);
                objNguoiLXHS_GPLXEntity.HangGPLX = BO.CommonBO.GetStringValueFromGrid(dgvGplx.SelectedRows[0].Cells[dgvGplx_HangGPLX.Name].Value);
                // The raw cell is turned to text with ToString, not the grid helper. A null cell
                // throws here, and the outer catch then makes the method return null.
                string strNgayTTGPLX = dgvGplx.SelectedRows[0].Cells[dgvGplx_NgayTTGPLX.Name].Value.ToString();
                objNguoiLXHS_GPLXEntity.NgayTTGPLX = strNgayTTGPLX;
                objNguoiLXHS_GPLXEntity.NoiCapGPLX = BO.CommonBO.GetStringValueFromGrid(dgvGplx.SelectedRows[0].Cells[dgvGplx_NoiCapGPLX.Name].Value);
                // Grid dates are text in dd/MM/yyyy, so "05/03/2020" parses. A null cell gives
                // DateTime.MinValue. Text that does not parse, such as "2020-03-05", gives null
                // for NgayCapGPLX.
                if (dgvGplx.SelectedRows[0].Cells[dgvGplx_NgayCapGPLX.Name].Value == null)
                {
                    objNguoiLXHS_GPLXEntity.NgayCapGPLX = DateTime.MinValue;
                }
                else
                {
                    try
                    {
                        objNguoiLXHS_GPLXEntity.NgayCapGPLX = DateTime.ParseExact(dgvGplx.SelectedRows[0].Cells[dgvGplx_NgayCapGPLX.Name].Value.ToString(),"dd/MM/yyyy",null);
                    }
                    catch
                    {
                        objNguoiLXHS_GPLXEntity.NgayCapGPLX = null;
                    }
                }
                // Same dd/MM/yyyy parse as NgayCapGPLX, but both a null cell and text that does
                // not parse give DateTime.MinValue here.
                if (dgvGplx.SelectedRows[0].Cells[dgvGplx_NgayHHGPLX.Name].Value == null)
                {
                    objNguoiLXHS_GPLXEntity.NgayHHGPLX = DateTime.MinValue;
                }
                else
                {
                    try
                    {
                        objNguoiLXHS_GPLXEntity.NgayHHGPLX = DateTime.ParseExact(dgvGplx.SelectedRows[0].Cells[dgvGplx_NgayHHGPLX.Name].Value.ToString(), "dd/MM/yyyy", null);
                    }
                    catch
                    {
                        objNguoiLXHS_GPLXEntity.NgayHHGPLX = DateTime.MinValue;
                    }
                }
                objNguoiLXHS_GPLXEntity.AnhChanDung = BO.CommonBO.GetStringValueFromGrid(dgvGplx.SelectedRows[0].Cells[dgvGplx_AnhChanDung.Name].Value);
                objNguoiLXHS_GPLXEntity.MaViPham = BO.CommonBO.GetIntValueFromGrid(dgvGplx.SelectedRows[0].Cells[dgvGplx_MaViPham.Name].Value);
                objNguoiLXHS_GPLXEntity.TenViPham = BO.CommonBO.GetStringValueFromGrid(dgvGplx.SelectedRows[0].Cells[dgvGplx_TenViPham.Name].Value);

                List<TracuuCapdoiGplxHienco> lstGplxHienco = new List<TracuuCapdoiGplxHienco>();
                // HangGPLX and NgayTTGPLX hold '|'-separated lists that are paired by index, one
                // date per class.
                string[] arrHang = objNguoiLXHS_GPLXEntity.HangGPLX.Split('|');
                string[] arrNgay = objNguoiLXHS_GPLXEntity.NgayTTGPLX.Split('|');
                if (arrHang != null)
                {
                    // Several classes give one entry each. For example, HangGPLX "B2|C" with
                    // NgayTTGPLX "01/02/2010|03/04/2015" gives two entries with those dates. If
                    // arrNgay is shorter than arrHang, arrNgay[i] throws inside the inner try, so
                    // that entry's NgayTT becomes DateTime.MinValue.
                    if (arrHang.Length > 1)
                    {
                        for (int i = 0; i < arrHang.Length; i++)
                        {
                            TracuuCapdoiGplxHienco objGplxHienco = new TracuuCapdoiGplxHienco();
                            // Each entry gets a fresh GUID string as Id, so calling the method
                            // twice on the same row gives different Ids.
                            objGplxHienco.Id = System.Guid.NewGuid().ToString();
                            objGplxHienco.MaDK = objNguoiLXHS_GPLXEntity.MaDK;
                            objGplxHienco.SoGplx = objNguoiLXHS_GPLXEntity.SoGPLX;
                            objGplxHienco.NoicapVN = objNguoiLXHS_GPLXEntity.NoiCapGPLX;
                            objGplxHienco.HangGplx = arrHang[i];
                            objGplxHienco.NoicapNN = "";
                            try
                            {
                                objGplxHienco.NgayTT = DateTime.ParseExact(arrNgay[i], "dd/MM/yyyy", null);
                            }
                            catch
                            {
                                objGplxHienco.NgayTT = DateTime.MinValue;
                            }
                            // The issue and expiry dates are per licence, not per class, so every
                            // entry copies the same two values.
                            objGplxHienco.NgayCap = objNguoiLXHS_GPLXEntity.NgayCapGPLX;
                            objGplxHienco.NgayHH = objNguoiLXHS_GPLXEntity.NgayHHGPLX;
                            lstGplxHienco.Add(objGplxHienco);
                        }
                    }
                    else
                    {
                        // One class, or an empty HangGPLX, gives a single entry that uses the
                        // whole HangGPLX and NgayTTGPLX strings. An empty date string fails to
                        // parse, so NgayTT becomes DateTime.MinValue.
                        TracuuCapdoiGplxHienco objGplxHienco = new TracuuCapdoiGplxHienco();
                        objGplxHienco.Id = System.Guid.NewGuid().ToString();
                        objGplxHienco.MaDK = objNguoiLXHS_GPLXEntity.MaDK;
                        objGplxHienco.SoGplx = objNguoiLXHS_GPLXEntity.SoGPLX;
                        objGplxHienco.NoicapVN = objNguoiLXHS_GPLXEntity.NoiCapGPLX;
                        objGplxHienco.HangGplx = objNguoiLXHS_GPLXEntity.HangGPLX;
                        objGplxHienco.NoicapNN = "";
                        try
                        {
                            objGplxHienco.NgayTT = DateTime.ParseExact(objNguoiLXHS_GPLXEntity.NgayTTGPLX, "dd/MM/yyyy", null);
                        }
                        catch
                        {
                            objGplxHienco.NgayTT = DateTime.MinValue;
                        }
                        objGplxHienco.NgayCap = objNguoiLXHS_GPLXEntity.NgayCapGPLX;
                        objGplxHienco.NgayHH = objNguoiLXHS_GPLXEntity.NgayHHGPLX;
                        lstGplxHienco.Add(objGplxHienco);
                    }
                    objNguoiLXHS_GPLXEntity.ListGplxHienco = lstGplxHienco;
                }
                else
                {
                    objNguoiLXHS_GPLXEntity.ListGplxHienco = null;
                }
                return objNguoiLXHS_GPLXEntity;
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// Calls the fill handler directly with null arguments, so a double-click fills even when
        /// btnFillInfo is disabled.
        /// </summary>
        private void dgvKQTK_GPLX_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
           
            btnFillInfo_Click(null, null);
        }

        /// <summary>
        /// Commits any pending cell edit so that later reads of the cell values see the edited
        /// text. Any exception is shown in a message box instead of being thrown to the grid.
        /// </summary>
        private void dgvKQTK_GPLX_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                dgvGplx.CommitEdit(DataGridViewDataErrorContexts.Commit);
                if (e.RowIndex < 0) return;
            }
            catch (Exception ex)
            {
                COMMON.Utils.ShowMessageBox(COMMON.Utils.MessType.ThatBai, ex);
            }
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The fill button works only with exactly one selected row, which matches
        /// GetValueFromGridGPLX reading SelectedRows[0]. Zero rows or several rows disable it.
        /// </summary>
        private void dgvKQTK_GPLX_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvGplx.SelectedRows.Count == 1)
            {
                btnFillInfo.Enabled = true;
            }
            else
            {
                btnFillInfo.Enabled = false;
            }
        }

        #endregion
        private void btnFillInfo_Click(object sender, EventArgs e)
        {
            FillInfoToAddNew();
        }

        private void WriteLog(string strLogInfo)
        {

            // One log file per day under _strAppPath, named SyncPm4ToPm5_ plus the date as
            // yyyyMMdd plus .log, so a new day starts a new file.
            string strFilePath = _strAppPath + "\\SyncPm4ToPm5_" + DateTime.Now.ToString("yyyyMMdd") + ".log";
            // The timestamp uses hh, the 12-hour clock with no AM/PM marker, so 14:05 and 02:05
            // both print as 02:05.
            string strNote = String.Format("{0:yyyy-MM-dd hh:mm:ss}", DateTime.Now);
            try
            {
                // A null or empty message writes nothing and creates no file.
                if (String.IsNullOrEmpty(strLogInfo)) return;
                if (!System.IO.File.Exists(strFilePath))
                    System.IO.File.Create(strFilePath).Close();

                // Opens the file in append mode, so earlier lines stay. Any IO exception is
                // swallowed, so a failed log write never stops the caller.
                using (StreamWriter sw = new StreamWriter(strFilePath, true))
                {
                    sw.WriteLine(strNote + ": " + strLogInfo);
                    sw.Close();
                    sw.Dispose();
                }
            }
            catch { }
        }

        /// <summary>
        /// Runs on a dedicated thread. Each pass reads the period in minutes, runs the full sync,
        /// reports the result in a message box and sleeps. The loop stops when _isFinishThread is
        /// true at the top of a pass or when the thread is aborted.
        /// </summary>
        private void DoSyncDataFromPm4ToPm5()
        {
            try
            {
                int iSyncPeriod = 60;    //60 phut
                while (!_isFinishThread)
                {
                    try
                    {
                        String strErrorMsg = String.Empty;
                        WriteLog(strErrorMsg);
                        // If reading or converting SYNC_PM4_PM5 throws, the inner catch skips this
                        // pass's sync. The sleep then uses the last good value, which starts at
                        // 60.
                        iSyncPeriod = Convert.ToInt32(appConfig.getSettingValue("SYNC_PM4_PM5"));
                        if (BO.CSDT.NguoiLXBO.SyncDataFromPm4ToPm5(ref strErrorMsg))
                        {
                            MessageBox.Show("Đồng bộ dữ liệu thành công");
                        }
                        else
                        {
                            MessageBox.Show("Không kết nối được với CSDL của Sở hoặc có lỗi trong quá trình đồng bộ");
                        }
                    }
                    catch {}
                    // Minutes become milliseconds. For example, 30 gives 1,800,000 ms, and 0 means
                    // no pause between passes. A negative product makes Thread.Sleep throw, and
                    // the outer catch then ends the loop.
                    Thread.Sleep(iSyncPeriod * 60000);   //Sleep iSyncPeriod min
                }
            }
            catch { }
        }
        /// <summary>
        /// One-shot sync for the comma-joined MaDK list built in btnDongBoChon_Click. It runs on
        /// the backgroundWorker1 thread and shows its own success or error message.
        /// </summary>
        private void DoSyncDataFromPm4ToPm5Option(string strMaDangKy)
        {
            try
            {
                int iSyncPeriod = 60;    //60 phut
                String strErrorMsg = String.Empty;
                if (!BO.CSDT.NguoiLXBO.SyncDataFromPm4ToPm5Option(ref strErrorMsg, strMaDangKy))
                {
                    MessageBox.Show("Có lỗi xảy ra trong quá trình đồng bộ dữ liệu: \n" + strErrorMsg);
                }
                else
                {
                    MessageBox.Show("Đồng bộ dữ liệu thành công");
                }
                // On success strErrorMsg is usually still empty, and WriteLog then writes nothing,
                // so the log mostly records failures.
                WriteLog(strErrorMsg);
                iSyncPeriod = Convert.ToInt32(appConfig.getSettingValue("SYNC_PM4_PM5"));
            }
            catch{ }
        }
        /// <summary>
        /// Every exception is swallowed, so this handler cannot stop a tab from closing.
        /// </summary>
        private void uMain_TabStripItemClosing(NORLELIO.GPLX.Controls.TabView.TabStripItemClosingEventArgs e)
        {
            try
            {
                if (_threadSenData != null)
                {
                    // Every tab's closing comes here, and only the tab showing is closed, so the
                    // thread is stopped only when this screen is the one showing. Then any thread
                    // that is still alive is aborted, including one sleeping between syncs.
                    if (_threadSenData.IsAlive && Visible)
                    {
                        _threadSenData.Abort();
                    }
                }
            }
            catch
            { }
        }
         /// <summary>
         /// Exports the selected dgvsHoSo records to a new XML file in a folder the user picks,
         /// then reruns the search. Any exception, including a null MaDK cell, ends in an error
         /// message box.
         /// </summary>
         private void btnDongBo_Click(object sender, EventArgs e)
        {
            try
            {
                string strListCheck = string.Empty;
                string strDuongDanLuuFile=string.Empty;
                string strMaDonVi = QTHT.BO.QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_DONVI_CAI_DAT");
                string strMaJaltaVo = QTHT.BO.QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT");
                string strUserDangKy = _sUserLogin;
                string strErrorMsg=string.Empty;
                
                if (dgvsHoSo.SelectedRows.Count > 0)
                {
                    foreach (DataGridViewRow item in dgvsHoSo.SelectedRows)
                    {
                        // Each MaDK is prefixed with a comma, so rows "A1" and "B2" give ",A1,B2"
                        // with a leading comma. That is the form passed to
                        // XMLBO.ExpDulieuDangky2XML.
                        strListCheck += "," + item.Cells[this.MaDK.Name].Value.ToString();
                    }
                }
                if (!string.IsNullOrEmpty(strListCheck))
                {
                   //Mo Forder cho phep chon noi dung
                   
                        if (folderBrowserDialogExpXML.ShowDialog() == DialogResult.OK)
                            strDuongDanLuuFile = folderBrowserDialogExpXML.SelectedPath;
                    
                    // A cancelled folder dialog leaves the path empty, so the user gets the
                    // warning and nothing is exported.
                    if (!string.IsNullOrEmpty(strDuongDanLuuFile))
                    {
                        // The file name is MA_DONVI_CAI_DAT, underscore, MA_SO_GTVT, underscore,
                        // the local time as yyyyMMdd-HHmmss, then .xml. It is appended to the
                        // folder with a leading backslash, so exports made in different seconds
                        // never collide.
                        string strFileName = "\\" + strMaDonVi + "_" + strMaJaltaVo + "_";
                        strFileName += String.Format("{0:yyyyMMdd-HHmmss}", DateTime.Now);
                        strFileName += ".xml";
                        strDuongDanLuuFile += strFileName;
                        bool IsExportXML = XMLBO.ExpDulieuDangky2XML(strDuongDanLuuFile, strListCheck, strMaDonVi,
                            strMaJaltaVo, strUserDangKy, ref strErrorMsg);
                        if (IsExportXML)
                        {
                            MessageBox.Show(String.Format("Kết xuất dữ liệu đăng ký ra file XML thành công.\nFile XML được lưu tại: {0}",
                                strDuongDanLuuFile),
                                "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // After a successful export the search runs again so the grid shows
                            // the records' new state.
                            TimKiemHS_Click(null, null);
                        }
                        else
                        {
                            MessageBox.Show(strErrorMsg, "Thông báo lỗi",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Bạn cần chọn Thư mục lưu file XML!",
                                "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                }
                else
                {
                    MessageBox.Show("Bạn cần chọn Hồ sơ trước khi kết xuất dữ liệu Offline!",
                                "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                } 
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Starts the background sync for the selected records. Rows with an empty MaDK are
        /// skipped, and if every row is empty nothing happens and no message is shown.
        /// </summary>
        private void btnDongBoChon_Click(object sender, EventArgs e)
        {
            try
            {
                string strListCheck = string.Empty;
                if (dgvsHoSo.SelectedRows.Count > 0)
                {
                    foreach (DataGridViewRow item in dgvsHoSo.SelectedRows)
                    {
                        // A null MaDK cell throws here, and the catch shows the exception message.
                        if (!string.IsNullOrEmpty(item.Cells[this.MaDK.Name].Value.ToString()))
                        {
                            strListCheck += "," + item.Cells[this.MaDK.Name].Value.ToString();
                        }
                    }
                    // If backgroundWorker1 is still busy from an earlier click, RunWorkerAsync
                    // throws InvalidOperationException, which the catch shows as an error.
                    if (!string.IsNullOrEmpty(strListCheck))
                        backgroundWorker1.RunWorkerAsync(strListCheck);
                }
                else
                {
                    MessageBox.Show("Bạn cần chọn Hồ sơ trước khi đồng bộ dữ liệu!",
                                "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "Thông báo lỗi!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Aborts the periodic sync thread and swaps the buttons so the XML export can be used
        /// again.
        /// </summary>
        private void btnTatDongBo_Click(object sender, EventArgs e)
        {
            _threadSenData.Abort();
            btnTatDongBo.Enabled = false;
            btnDongBo.Enabled = true;
        }
        
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            //xử lý khi luồng ngầm chạy
            string strId = e.Argument.ToString(); //kqua tra cuu tham số ngòa vào
            // The argument is the comma-joined MaDK list. All sync work and its messages happen on
            // the worker thread.
            DoSyncDataFromPm4ToPm5Option(strId);
        }
        
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Only an exception that escaped DoWork reaches this point. Success and sync failures
            // are reported inside DoSyncDataFromPm4ToPm5Option.
            if (e.Error != null)
            {
                MessageBox.Show("Có lỗi xảy ra trong quá trình đồng bộ: " + e.Error.Message);
            }
           
        }
       
        /// <summary>
        /// Turns a '|'-separated list of yyyyMMdd dates into ddMMyyyy, so "20100201|20150403"
        /// becomes "01022010|03042015". Any piece shorter than 8 characters, or a null input,
        /// throws, and btnXuatExcel_Click's catch turns that into an empty cell.
        /// </summary>
        private string ConvertStrNgayGPLXHC(string strNgay)
        {
            string ketqua = string.Empty;
            // A lone "|" becomes "", which splits into one empty piece. Substring then throws on
            // that piece, so callers get the empty cell from their catch.
            strNgay = strNgay == "|" ? "" : strNgay;
            String[] strNgayTT = strNgay.Split(new char[]{'|'});
           
            if (strNgayTT.Length > 0)
            {
                for (int i = 0; i < strNgayTT.Length; i++)
                {
                    // Offset 6 gives the day, offset 4 the month and offset 0 the year. Each piece
                    // is followed by a '|', which the next step removes from the end.
                    ketqua = ketqua + strNgayTT[i].Substring(6, 2) + strNgayTT[i].Substring(4, 2) + strNgayTT[i].Substring(0, 4) + "|";
                }
            }
            ketqua = ketqua.Substring(0, ketqua.Length - 1);
            // A converted 99991231 is shown as a blank. For example, "99991231|99991231" becomes
            // "31129999|31129999", then " | ", which trims to "|" and so becomes "" on the next
            // line.
            ketqua = ketqua.Replace("31129999", " ");
           ketqua = ketqua.Trim() == "|" ? "" : ketqua;

           return ketqua;
          
        }

        /// <summary>
        /// Builds search criteria from the form controls, reruns the grid search, then fetches the
        /// export rows with NguoiLX_HoSoBO.SearchExcel. The rows go into a string DataTable that is
        /// shown in a modal export form.
        /// </summary>
        private void btnXuatExcel_Click(object sender, EventArgs e)
        {
            try
            {
                NguoiLX_HoSoEntity objLX_HS = new NguoiLX_HoSoEntity();
                NguoiLXEntity objNguoiLX = new NguoiLXEntity();

                objNguoiLX.HoVaTen = txtHoVaTen.Text.Trim();
                objNguoiLX.SoCMT = txtSoCM_HC.Text.Trim();
                if (dtpNgaySinh.GetDateTimeNullableValue().HasValue)
                {
                    // The birth date is passed as yyyyMMdd text, or as null when the picker is
                    // empty.
                    objNguoiLX.NgaySinh = String.Format("{0:yyyyMMdd}", dtpNgaySinh.GetDateTimeValue());
                }
                else
                {
                    objNguoiLX.NgaySinh = null;
                }
               
                objLX_HS.MaLoaiHs = Convert.ToInt32(cboLoaiHS.SelectedValue);
                // Empty date pickers get open-ended bounds instead of null. The to-date is carried
                // in NgaySua and the cboNguoinhanHoso value in HangGPLX, the fields SearchExcel is
                // given.
                objLX_HS.NgayNhanHSo = dtpNgaynhanHoso_FormDate.GetDateTimeNullableValue().HasValue ? dtpNgaynhanHoso_FormDate.GetDateTimeValue() : Convert.ToDateTime("1753-01-01");
                objLX_HS.NgaySua = dtpNgaynhanHoso_ToDate.GetDateTimeNullableValue().HasValue ? dtpNgaynhanHoso_ToDate.GetDateTimeValue() : Convert.ToDateTime("2999-01-01");

                objLX_HS.TT_XuLy = cboTTThuNhan.SelectedValue.ToString().Trim();
                objLX_HS.HangGPLX= cboNguoinhanHoso.SelectedValue.ToString();
                // The grid search runs first with the same handler arguments, and then the export
                // query runs.
                this.TimKiemHS_Click(sender, e);

                Form frmPopUp = new Form();
                frmPopUp.Text = "Xuất danh sách hồ sơ tìm kiếm ra Excel";
                frmPopUp.ShowIcon = false;
                frmPopUp.AutoSize = true;
                IList<usp_NguoiLX_HoSo_SearchExcelResult> lstResult = NguoiLX_HoSoBO.SearchExcel(objLX_HS, objNguoiLX);
                if (lstResult.Count > 0)
                {
                    // Columns added by name alone are string columns. The Vietnamese names are
                    // both the export headers and the keys used by every row assignment below, so
                    // a rename must change both places.
                    DataTable dt = new DataTable();
                    int c = 0;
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
                    string strNoiDung = string.Empty;
                    foreach (usp_NguoiLX_HoSo_SearchExcelResult dr in lstResult)
                    {
                        // STT numbers the rows from 1 in the order SearchExcel returned them.
                        c++;
                        DataRow row = dt.NewRow();
                        row["STT"] = c;
                        row["Mã đăng ký"] = dr.MaDK;
                        row["Số hồ sơ"] = dr.SoHoSo;
                        row["Họ và tên"]=dr.HoVaTen;
                        // NgaySinh is stored as yyyyMMdd. A badly formed value is exported as stored,
                        // and a missing one as an empty cell.
                        try
                        {
                            row["Ngày sinh"] = DateTime.ParseExact(dr.NgaySinh, "yyyyMMdd", null).ToString("dd/MM/yyyy");
                        }
                        catch
                        {
                            row["Ngày sinh"] = string.IsNullOrEmpty(dr.NgaySinh) ? "" : dr.NgaySinh;
                        }
                        row["Số chứng minh"] = dr.SoCMT;
                        row["Ngày cấp CMT/HC"] = dr.NgayCapCMT.HasValue ? dr.NgayCapCMT.Value.ToString("dd/MM/yyyy") : String.Empty;
                        row["Nơi cấp CMT"] = string.IsNullOrEmpty(dr.TenNoiCapCMT)? string.Empty: dr.TenNoiCapCMT;
                        row["Tên quốc tịch"] = string.IsNullOrEmpty(dr.TenQT) ? string.Empty : dr.TenQT;
                        // Each address cell is the detail text, then "-" and the administrative
                        // unit name when there is one. Otherwise it is just the detail text.
                        if (!string.IsNullOrEmpty(dr.TenDVHC_TT))
                        {
                            row["Địa chỉ TT chi tiết"] = dr.ChiTiet_TT + "-" + dr.TenDVHC_TT;
                        }
                        else
                        { 
                            row["Địa chỉ TT chi tiết"]=dr.ChiTiet_TT;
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
                        row["Hạng GPLX"] = string.IsNullOrEmpty(dr.HangGPLX) ? string.Empty : dr.HangGPLX;

                        try
                        {
                            // Zero is exported as an empty cell rather than "0". Any exception
                            // also gives an empty cell, and the same holds for the two other
                            // numeric columns.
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
                        row["Đường dẫn ảnh"] = string.IsNullOrEmpty(dr.DuongDanAnh) ? "" : dr.DuongDanAnh ;
                        row["Mã kỳ sát hạch"] = string.IsNullOrEmpty(dr.MaKySH) ? "" : dr.MaKySH;
                        row["Số GPLX đã có"] = string.IsNullOrEmpty(dr.SoGPLXDaCo) ? "" : dr.SoGPLXDaCo;
                        row["Hạng GPLX đã có"] = string.IsNullOrEmpty(dr.HangGPLXDaCo) ? "" : dr.HangGPLXDaCo;
                        try
                        {
                            // A value that trims to a lone "|" means no entries and exports as
                            // empty. A null value throws on Trim and also gives an empty cell.
                            row["Nơi cấp GPLX đã có"] = dr.NoiCapGPLXDaCo.Trim() == "|" ? "" : dr.NoiCapGPLXDaCo;
                        }
                        catch
                        {
                            row["Nơi cấp GPLX đã có"] = "";
                        }
                        try
                        {
                             // The word "TRONG" is replaced by a space before the lone-"|" check,
                             // and a null value ends in an empty cell through the catch.
                             strNoiDung = dr.DonViCapGPLXDaCo.Replace("TRONG", " ");
                             row["Đơn vị cấp GPLX đã có"] = strNoiDung.Trim() == "|" ? "" : strNoiDung;
                         }
                        catch
                        {
                            row["Đơn vị cấp GPLX đã có"] = "";
                         }
                        try
                        {
                            // Each existing-licence date list goes through ConvertStrNgayGPLXHC.
                            // One malformed piece blanks the whole cell, not just that date.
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
                    // The table goes to xlsExportUC inside an auto-sized form, and ShowDialog
                    // blocks until the user closes it.
                    frmPopUp.Controls.Add(new xlsExportUC(dt, true));
                    frmPopUp.ShowDialog();
                }
                else
                    MessageBox.Show("Trong danh sách không có Hồ sơ kết xuất", "Thông báo");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnCapNhatTuChoi_Click(object sender, EventArgs e)
        {
            try
            {
                // Only status values 15 and 35 run the update. GetHoSoTuChoi runs before BindData
                // so the rebound data includes its result. The same two values enable this button
                // in cboTTThuNhan_SelectedValueChanged.
                if (cboTTThuNhan.SelectedValue.ToString()=="15" || cboTTThuNhan.SelectedValue.ToString()=="35")
                {
                    GetHoSoTuChoi();
                    BindData();
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ThatBai, ex);
            }
        }

        private void cboTTThuNhan_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // If SelectedValue is null, as it can be while the combo is being bound, ToString
                // throws. The swallowed exception leaves all three buttons in their previous
                // state.
                string stTTThuNhan = cboTTThuNhan.SelectedValue.ToString();
                btnCapNhatTuChoi.Enabled = (stTTThuNhan.Equals("15") || stTTThuNhan.Equals("35")) ? true : false;
                // Status values 03 and 99 enable both the XML export and the background sync. Any
                // other value disables them.
                btnDongBoChon.Enabled = (stTTThuNhan.Equals("03") || stTTThuNhan.Equals("99")) ? true : false;
                btnDongBo.Enabled = (stTTThuNhan.Equals("03") || stTTThuNhan.Equals("99")) ? true : false;
            }
            catch { }
        }
    }
}
