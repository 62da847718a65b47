/*
 * Backs the search tab for licences already issued, plus export and PM4-to-PM5 sync actions for
 * selected registrations. Selecting a row in dgv2 matches its ID cell against
 * LstGplxDacoSearchResults and fills the detail panel. A double-click or the fill button maps the
 * matched record into a TracuuCapdoiGplx and opens frmThuNhanHSSo with it. Selected dgvsHoSo rows
 * become a comma-led list of registration codes, which is either exported to an XML file or synced
 * on backgroundWorker1. A looping sync on _threadSenData repeats until _isFinishThread is set, or
 * until the thread is aborted by the stop button or when the tab closes.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using LORMETEC.GPLX.DAL.VPDK.DTO;
using LORMETEC.GPLX.DAL.Common;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using LORMETEC.GPLX.DAL.VPDK;

using NORLELIO.GPLX.DAL;
using NORLELIO.GPLX.BO;
using NORLELIO.GPLX.BO.CSDT;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER10;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.QTHT.BO;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER10
{
    public partial class ucTimKiemHS : UserControl
    {
        #region Methods Region

        #region 1. Methods lien quan toi tim kiem
        /// <summary>
        /// Reads the first selected row of dgv2 into a TracuuCapdoiGplx, with one ListGplxHienco
        /// entry per licence class. At least one row must be selected; otherwise the indexer throws
        /// and the outer catch returns null.
        /// </summary>
        private TracuuCapdoiGplx GetValueFromGridGPLX()
        {
            try
            {
                TracuuCapdoiGplx ret = new TracuuCapdoiGplx();

                ret.MaDK = CommonBO.GetStringValueFromGrid(dgv2.SelectedRows[0].Cells[dgv2MaDK.Name].Value);
                // MaDK_DVCC3 is read from the same MaDK cell as MaDK.
                ret.MaDK_DVCC3 = CommonBO.GetStringValueFromGrid(dgv2.SelectedRows[0].Cells[dgv2MaDK.Name].Value);
                ret.SoGPLX = CommonBO.GetStringValueFromGrid(dgv2.SelectedRows[0].Cells[dgv2SoGPLX.Name].Value);
                ret.SoSeri = CommonBO.GetStringValueFromGrid(dgv2.SelectedRows[0].Cells[dgv2SoSeri.Name].Value);
                ret.HoVaTen = CommonBO.GetStringValueFromGrid(dgv2.SelectedRows[0].Cells[dgv2HoVaTen.Name].Value);
                ret.HoVaTenIn = CommonBO.GetStringValueFromGrid(dgv2.SelectedRows[0].Cells[dgv2HoVaTenIn.Name].Value);
                // When the print name is empty, the full name is used instead.
                ret.HoVaTenIn = string.IsNullOrEmpty(ret.HoVaTenIn) ? ret.HoVaTen : ret.HoVaTenIn;
                ret.NgaySinh = CommonBO.GetDateTimeFromGrid(dgv2.SelectedRows[0].Cells[dgv2NgaySinh.Name].Value);
                ret.SoCMT = CommonBO.GetStringValueFromGrid(dgv2.SelectedRows[0].Cells[dgv2SoCMT.Name].Value);
                ret.HangGPLX = CommonBO.GetStringValueFromGrid(dgv2.SelectedRows[0].Cells[dgv2HangGPLX.Name].Value);

                // This cell is read with ToString directly rather than through CommonBO, so a null
                // cell throws and the method returns null. The raw '|'-joined text is kept here
                // and split per class further down.
                string strTT = dgv2.SelectedRows[0].Cells[dgv2NgayTT.Name].Value.ToString();
                ret.NgayTTGPLX = strTT;
                ret.NoiCapGPLX = CommonBO.GetStringValueFromGrid(dgv2.SelectedRows[0].Cells[dgv2NoiCap.Name].Value);
                // A null cell gives DateTime.MinValue, and text that is not dd/MM/yyyy gives null.
                // For example, "05/03/2010" parses to 5 March 2010.
                if (dgv2.SelectedRows[0].Cells[dgv2NgayCap.Name].Value == null)
                {
                    ret.NgayCapGPLX = DateTime.MinValue;
                }
                else
                {
                    try
                    {
                        ret.NgayCapGPLX = DateTime.ParseExact(dgv2.SelectedRows[0].Cells[dgv2NgayCap.Name].Value.ToString(), "dd/MM/yyyy", null);
                    }
                    catch
                    {
                        ret.NgayCapGPLX = null;
                    }
                }

                // Unlike the issue date, an expiry date that fails to parse falls back to
                // DateTime.MinValue rather than null.
                if (dgv2.SelectedRows[0].Cells[dgv2NgayHH.Name].Value == null)
                {
                    ret.NgayHHGPLX = DateTime.MinValue;
                }
                else
                {
                    try
                    {
                        ret.NgayHHGPLX = DateTime.ParseExact(dgv2.SelectedRows[0].Cells[dgv2NgayHH.Name].Value.ToString(), "dd/MM/yyyy", null);
                    }
                    catch
                    {
                        ret.NgayHHGPLX = DateTime.MinValue;
                    }
                }

                List<TracuuCapdoiGplxHienco> lstGplxHienCo = new List<TracuuCapdoiGplxHienco>();

                // HangGPLX comes from the grid's class cell above; any exception lands in the outer
                // catch and the method returns null.
                string[] lstHangGPLX = ret.HangGPLX.Split('|');
                // Dates are split in parallel with classes, so the date at index i belongs to the
                // class at index i.
                string[] lstStrTT = ret.NgayTTGPLX.Split('|');
                if (lstHangGPLX != null)
                {
                    // For example, class "B2|C" with dates "01/02/2005|03/04/2008" yields two
                    // items: B2 dated 1 Feb 2005 and C dated 3 Apr 2008. If there are fewer dates
                    // than classes, the missing index throws inside the inner try, and that item
                    // gets DateTime.MinValue.
                    if (lstHangGPLX.Length > 1)
                    {
                        for (int i = 0; i < lstHangGPLX.Length; i++)
                        {
                            TracuuCapdoiGplxHienco item = new TracuuCapdoiGplxHienco();
                            item.SoGplx = ret.SoGPLX;
                            item.NoicapVN = ret.NoiCapGPLX;

                            item.HangGplx = lstHangGPLX[i];
                            // The foreign-issuer field is left empty for every item built from the
                            // grid.
                            item.NoicapNN = "";

                            try
                            {
                                item.NgayTT = DateTime.ParseExact(lstStrTT[i], "dd/MM/yyyy", null);
                            }
                            catch
                            {
                                item.NgayTT = DateTime.MinValue;
                            }

                            // Every class item shares the licence-wide issue and expiry dates.
                            item.NgayCap = ret.NgayCapGPLX;
                            item.NgayHH = ret.NgayHHGPLX;

                            lstGplxHienCo.Add(item);
                        }
                    }
                    else
                    {
                        // With a single class, the whole class text and the whole date text are
                        // used as they are.
                        TracuuCapdoiGplxHienco item = new TracuuCapdoiGplxHienco();
                        item.SoGplx = ret.SoGPLX;
                        item.NoicapVN = ret.NoiCapGPLX;

                        item.HangGplx = ret.HangGPLX;
                        item.NoicapNN = "";

                        try
                        {
                            item.NgayTT = DateTime.ParseExact(ret.NgayTTGPLX, "dd/MM/yyyy", null);
                        }
                        catch
                        {
                            item.NgayTT = DateTime.MinValue;
                        }

                        item.NgayCap = ret.NgayCapGPLX;
                        item.NgayHH = ret.NgayHHGPLX;

                        lstGplxHienCo.Add(item);
                    }

                    ret.ListGplxHienco = lstGplxHienCo;
                }
                else
                {
                    ret.ListGplxHienco = null;
                }

                return ret;
            }
            catch
            {
                return null;
            }
        }
        #endregion

        #endregion

        #region Events handle Region
        #region 1. Events lien quan toi tim kiem
        #region 1.1. Events tim kiem tại tab MTK15
        /// <summary>
        /// A double-click runs the same path as the fill-info button; the null arguments are never
        /// read there.
        /// </summary>
        private void dgvKQTK_GPLX_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            btnFillInfo_Click(null, null);
        }

        /// <summary>
        /// Commits the pending cell edit as soon as the mouse is released, instead of waiting for
        /// focus to leave the cell. Any failure is shown in a message box.
        /// </summary>
        private void dgvKQTK_GPLX_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                dgv2.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {

        }

        private void dgvKQTK_GPLX_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // While IsLoadDgvGplxInTab2 is set, selection changes leave the detail panel
                // untouched.
                if (IsLoadDgvGplxInTab2)
                    return;

                if (dgv2.SelectedRows.Count > 0)
                {
                    int iRowIdx = dgv2.SelectedRows[0].Index;
                    // Only the first selected row is shown. Errors here are swallowed, so a failed
                    // lookup just leaves the panel as it was.
                    ViewDetailGplxDaCo(iRowIdx);
                }
            }
            catch { }
        }


        /// <summary>
        /// Clears the panel first, so a negative index, an empty ID or an unmatched ID all leave it
        /// blank with the fill button disabled.
        /// </summary>
        private void ViewDetailGplxDaCo(int iRowIdx)
        {
            try
            {
                ClearDetailControls();

                if (iRowIdx < 0)
                    return;

                DataGridViewRow dgvRow = dgv2.Rows[iRowIdx];


                string idKeyValue = dgvRow.Cells[dgv2ID.Name].Value == null ? "" : dgvRow.Cells[dgv2ID.Name].Value.ToString();

                if (string.IsNullOrWhiteSpace(idKeyValue))
                    return;

                if (LstGplxDacoSearchResults != null && LstGplxDacoSearchResults.Count > 0)
                {
                    // Matching uses string equality on ID; if IDs repeat, the first match wins.
                    var dto = LstGplxDacoSearchResults.FirstOrDefault(x => x.ID == idKeyValue);
                    if (dto != null)
                    {
                        // The portrait is set before the text boxes, and a portrait that fails to
                        // decode still lets the text fields fill.
                        ViewAnhChanDung(dto.AnhChanDung);

                        txtDetail_ID.Text = dto.ID.ToString();
                        tab2DetailMaDK.Text = dto.MaDK;
                        tab2DetailHoTen.Text = dto.HoTen;
                        tab2DetailHoTenIn.Text = dto.HoTenIn;
                        tab2DetailGioiTinh.Text = dto.TenGioiTinh;
                        // Stored dates are yyyyMMdd text shown as yyyy-MM-dd: "19900315" becomes
                        // "1990-03-15", and other text is shown unchanged.
                        tab2DetailNgaySinh.Text = ViewNgaySinh(dto.NgaySinh);

                        tab2DetailSoCmnd.Text = dto.SoCmnd;
                        tab2DetailSoGplx.Text = dto.SoGplx;
                        tab2DetailSoSeri.Text = dto.SoSeri;
                        tab2DetailHang.Text = dto.Hang;
                        tab2DetailNgayTT.Text = ViewNgayTTGplx(dto.NgayTT);
                        tab2DetailNgayCap.Text = ViewNgayCapGplx(dto.NgayCap);
                        // The expiry date goes through the same formatter as the issue date.
                        tab2DetailNgayHH.Text = ViewNgayCapGplx(dto.NgayHH);
                        tab2DetailNoiCap.Text = dto.TenNoiCap;
                        tab2DetailLoaiHoso.Text = dto.TenLoaiHoSo;
                        tab2DetailViPham.Text = dto.NoiDungViPham;

                        // The fill button is enabled only once a matching record has been shown.
                        tab2btnFillInfo.Enabled = true;
                    }
                }

            }
            catch
            {

            }
        }

        /// <summary>
        /// Parses with the current culture; any failure, including null or empty input, returns the
        /// input unchanged. For example, "20201231" becomes "2020-12-31" and "2020-12-31" stays as
        /// it is.
        /// </summary>
        private string ViewNgayCapGplx(string ngayCap)
        {
            try
            {
                DateTime dt = DateTime.ParseExact(ngayCap, "yyyyMMdd", null);
                return dt.ToString("yyyy-MM-dd");
            }
            catch
            {
                return ngayCap;
            }
        }

        /// <summary>
        /// Same conversion and fallback as the issue-date formatter, applied to the class dates.
        /// </summary>
        private string ViewNgayTTGplx(string ngayTT)
        {
            try
            {
                DateTime dt = DateTime.ParseExact(ngayTT, "yyyyMMdd", null);
                return dt.ToString("yyyy-MM-dd");
            }
            catch
            {
                return ngayTT;
            }
        }

        /// <summary>
        /// Same yyyyMMdd to yyyy-MM-dd conversion, applied to the birth date.
        /// </summary>
        private string ViewNgaySinh(string ngaySinh)
        {
            try
            {
                DateTime dt = DateTime.ParseExact(ngaySinh, "yyyyMMdd", null);
                return dt.ToString("yyyy-MM-dd");
            }
            catch
            {
                return ngaySinh;
            }

        }

        /// <summary>
        /// Decodes the base64 text to bytes for FreeImageLib.jp2ToBitmap. Empty text or a decoding
        /// error leaves the picture box as ClearDetailControls left it.
        /// </summary>
        private void ViewAnhChanDung(string anhCD)
        {
            if (!string.IsNullOrEmpty(anhCD))
            {
                try
                {
                    tab2DetailAnhChanDung.Image = FreeImageLib.jp2ToBitmap(Convert.FromBase64String(anhCD));
                    tab2DetailAnhChanDung.SizeMode = PictureBoxSizeMode.Zoom;
                }
                catch { }
            }
        }
        /// <summary>
        /// Only TextBox controls placed directly in the group box are cleared; text boxes inside
        /// nested containers keep their text.
        /// </summary>
        private void ClearDetailControls()
        {
            tab2btnFillInfo.Enabled = false;
            tab2DetailAnhChanDung.Image = null;
            tab2DetailAnhChanDung.SizeMode = PictureBoxSizeMode.Zoom;
            foreach (Control ctr in tab2_GrbThongTinChiTiet.Controls)
            {
                if (ctr is TextBox)
                {
                    ctr.Text = "";
                }
            }
        }

        /// <summary>
        /// Errors arrive already prefixed with the method name by LoadDataToRegisGplxProfile, and
        /// are shown as they are.
        /// </summary>
        private void btnFillInfo_Click(object sender, EventArgs e)
        {
            try
            {
                LoadDataToRegisGplxProfile();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Looks the selected row's ID up again in LstGplxDacoSearchResults, maps the record, and
        /// opens the intake form modally. No selection, an empty ID or no match does nothing. A
        /// null result list makes FirstOrDefault throw, and that error is rethrown wrapped.
        /// </summary>
        private void LoadDataToRegisGplxProfile()
        {
            try
            {
                if (dgv2.SelectedRows.Count > 0)
                {
                    DataGridViewRow dgvRow = dgv2.SelectedRows[0];
                    string idKeyValue = dgvRow.Cells[dgv2ID.Name].Value == null ? "" : dgvRow.Cells[dgv2ID.Name].Value.ToString();

                    if (!string.IsNullOrWhiteSpace(idKeyValue))
                    {
                        var dto = LstGplxDacoSearchResults.FirstOrDefault(x => x.ID == idKeyValue);
                        if (dto != null)
                        {
                            TracuuCapdoiGplx tracuuCapdoi = GetDataTraCuuCapDoi(dto);
                            string strUserLogin = AppConfigUtils.GetUserLogin();
                            frmThuNhanHSSo frmThuNhan = new frmThuNhanHSSo(tracuuCapdoi);
                            // ShowDialog blocks here until the intake form is closed.
                            frmThuNhan.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The rethrown message reads "LoadDataToRegisGplxProfile() => " followed by the
                // original message.
                throw new Exception(string.Format("LoadDataToRegisGplxProfile() => {0}", ex.Message));
            }
        }

        /// <summary>
        /// Maps a search record into a TracuuCapdoiGplx, and a null record gives null. Dates go
        /// through CommonBO.GetDateTimeFromGrid, while the class dates keep their raw text in
        /// NgayTTGPLX and are split into ListGplxHienco.
        /// </summary>
        private TracuuCapdoiGplx GetDataTraCuuCapDoi(GplxDacoDto dto)
        {
            TracuuCapdoiGplx ret = null;
            try
            {
                if (dto != null)
                {
                    ret = new TracuuCapdoiGplx();
                    ret.Id = dto.ID.ToString();
                    ret.MaDKNew = "";
                    ret.MaDK = dto.MaDK;
                    ret.MaDK_DVCC3 = dto.MaDkOnline;
                    ret.HoVaTen = dto.HoTen;
                    ret.HoVaTenIn = dto.HoTenIn;
                    ret.GioiTinhString = dto.TenGioiTinh;
                    ret.NgaySinh = CommonBO.GetDateTimeFromGrid(dto.NgaySinh);
                    ret.SoCMT = dto.SoCmnd;
                    ret.MaQuocTich = dto.MaQuocTich;
                    ret.NoiCT = dto.NoiCuTru;
                    ret.NoiCT_MaDVHC = dto.MaNoiCuTru1;
                    ret.NoiCT_MaDVQL = dto.MaNoiCuTru2;
                    ret.SO_SERI = dto.SO_SERI;
                    ret.SoSeri = dto.SoSeri;
                    ret.SoGPLX = dto.SoGplx;
                    ret.HangGPLX = dto.Hang;
                    ret.NgayTTGPLX = dto.NgayTT;
                    ret.NgayCapGPLX = CommonBO.GetDateTimeFromGrid(dto.NgayCap);
                    ret.NgayHHGPLX = CommonBO.GetDateTimeFromGrid(dto.NgayHH);
                    // This takes the issuer code, whereas the detail panel shows the issuer name.
                    ret.NoiCapGPLX = dto.MaNoiCap;
                    ret.QUOC_TE = dto.QUOC_TE;
                    ret.QUOCTE_NOI_SINH = dto.QUOCTE_NOI_SINH;
                    ret.BUUCHINH_DIACHI = dto.BUUCHINH_DIACHI;
                    ret.BUUCHINH_DIACHI_CODE = dto.BUUCHINH_DIACHI_CODE;
                    ret.BUUCHINH_DIENTHOAI = dto.BUUCHINH_DIENTHOAI;
                    ret.BUUCHINH_TEN = dto.BUUCHINH_TEN;
                    // The portrait is not carried into the form, and MaDKNew starts empty.
                    ret.AnhChanDung = "";
                    ret.ListGplxHienco = null;

                    // ListGplxHienco stays null when the class text is blank.
                    if (!string.IsNullOrWhiteSpace(dto.Hang))
                    {
                        // Empty entries are skipped, but index still advances, so dates stay
                        // aligned with their classes. For example, class "B2||C" with dates
                        // "20050201||20080403" gives item "1" B2 with the first date and item "3"
                        // C with the third.
                        string[] lstHangGPLX = dto.Hang.Trim().Split('|');
                        if (lstHangGPLX.Length != 0)
                        {
                            ret.ListGplxHienco = new List<TracuuCapdoiGplxHienco>();
                            int index = 0;
                            foreach (string hang in lstHangGPLX)
                            {
                                if (!string.IsNullOrWhiteSpace(hang))
                                {
                                    TracuuCapdoiGplxHienco item = new TracuuCapdoiGplxHienco();
                                    item.Id = (index + 1).ToString();
                                    item.MaDK = dto.MaDK;
                                    item.MaDKNew = "";
                                    item.HangGplx = hang;
                                    if (!string.IsNullOrWhiteSpace(dto.NgayTT))
                                    {
                                        string[] lstNgayTT = dto.NgayTT.Trim().Split('|');
                                        // When there are fewer dates than classes, that item's
                                        // NgayTT is left unset.
                                        if (index < lstNgayTT.Length)
                                            item.NgayTT = CommonBO.GetDateTimeFromGrid(lstNgayTT[index]);
                                    }
                                    // The licence-wide dates and issuer are copied into every
                                    // class item.
                                    item.NgayCap = ret.NgayCapGPLX;
                                    item.NgayHH = ret.NgayHHGPLX;
                                    item.NgayHHGplxNN = null;
                                    item.NoicapVN = ret.NoiCapGPLX;
                                    item.NoicapNN = "";
                                    ret.ListGplxHienco.Add(item);
                                }
                                index++;
                            }
                        }
                    }
                }
                return ret;
            }
            catch
            {
                // A bare throw rethrows the exception with its original stack trace.
                throw;
            }
        }

        /// <summary>
        /// Appends one timestamped line to a daily file under _strAppPath named
        /// SyncPm4ToPm5_yyyyMMdd.log. The hh format is a 12-hour field, so 14:05 is written as
        /// 02:05, and any I/O error is swallowed.
        /// </summary>
        private void WriteLog(string strLogInfo)
        {
            string logFile = _strAppPath + "\\SyncPm4ToPm5_" + DateTime.Now.ToString("yyyyMMdd") + ".log";
            string strLog = string.Format("{0:yyyy-MM-dd hh:mm:ss}", System.DateTime.Now);

            try
            {
                // Empty text writes nothing, although the file path has already been built.
                if (string.IsNullOrEmpty(strLogInfo)) return;

                if (!File.Exists(logFile)) File.Create(logFile).Close();
                using (StreamWriter streamWriter = new StreamWriter(logFile, true))
                {
                    streamWriter.WriteLine(strLog + ": " + strLogInfo);
                    streamWriter.Close();
                    streamWriter.Dispose();
                }
            }
            catch { }
        }

        /// <summary>
        /// Meant to run on _threadSenData. Each pass reads the SYNC_PM4_PM5 setting in minutes,
        /// runs NguoiLXBO.SyncDataFromPm4ToPm5, shows the outcome, then sleeps. For example, a
        /// setting of 15 sleeps 900000 ms. _isFinishThread is checked only between passes, so
        /// stopping during a sleep takes an Abort.
        /// </summary>
        private void DoSyncDataFromPm4ToPm5()
        {
            try
            {
                int syncTime = 60;

                while (!_isFinishThread)
                {
                    try
                    {
                        string strSyncLog = string.Empty;
                        WriteLog(strSyncLog);

                        // If the setting cannot be read or converted, the catch keeps the previous
                        // value, which starts at 60 minutes.
                        syncTime = Convert.ToInt32(appConfig.getSettingValue("SYNC_PM4_PM5"));

                        bool isSynced = NguoiLXBO.SyncDataFromPm4ToPm5(ref strSyncLog);
                        if (isSynced)
                        {
                            // MessageBox.Show blocks this loop until the user dismisses the box,
                            // so the next sleep starts only after that.
                            MessageBox.Show("Đồng bộ dữ liệu thành công");
                        }
                        else
                        {
                            MessageBox.Show("Không kết nối được với CSDL của Sở hoặc có lỗi trong quá trình đồng bộ");
                        }
                    }
                    catch { }

                    // A setting of 0 loops with no wait. A setting above 35791 overflows int
                    // arithmetic to a negative timeout, Sleep throws, and the outer catch ends the
                    // loop.
                    System.Threading.Thread.Sleep(syncTime * 60000);
                }
            }
            catch { }

        }

        /// <summary>
        /// Runs on backgroundWorker1's thread. strMaDangKy is the comma-led code list, for example
        /// ",DK01,DK02". It reports success or failure in a message box, then logs whatever text
        /// the sync call returned through the ref parameter. All errors are swallowed here.
        /// </summary>
        private void DoSyncDataFromPm4ToPm5Option(string strMaDangKy)
        {
            try
            {
                int syncTime = 60;
                string strSyncLog = string.Empty;

                if (!NguoiLXBO.SyncDataFromPm4ToPm5Option(ref strSyncLog, strMaDangKy))
                {
                    MessageBox.Show("Có lỗi xảy ra trong quá trình đồng bộ dữ liệu: \n" + strSyncLog);
                }
                else
                {
                    MessageBox.Show("Đồng bộ dữ liệu thành công");
                }
                WriteLog(strSyncLog);
                syncTime = Convert.ToInt32(appConfig.getSettingValue("SYNC_PM4_PM5"));
            }
            catch { }
        }
        #endregion
        #region Tear Off Thread Refrenreshing Task
        /// <summary>
        /// process: on closing a tab before refresing thread refrence
        /// date: 2017.01.19
        /// </summary>
        /// <param name="e"></param>
        private void uMain_TabStripItemClosing(Controls.TabView.TabStripItemClosingEventArgs e)
        {
            try
            {
                // The field stays null until a periodic sync thread has been assigned.
                if (_threadSenData != null)
                {
                    // Every tab's closing comes here, and only the tab showing is closed, so the
                    // thread is stopped only when this screen is the one showing. Then any live
                    // thread is aborted, including one sleeping between sync passes.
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
        #endregion

        #region 1. Events lien quan toi tim kiem

        #region 1.1. Events tim kiem tại tab 2
        /// <summary>
        /// Exports the selected dgvsHoSo registrations to an XML file in a folder the user picks.
        /// Rows DK01 and DK02 become ",DK01,DK02". A cancelled folder dialog leaves the path empty
        /// and shows a warning, and a null MaDK cell throws into the catch and is shown.
        /// </summary>
        private void btnDongBo_Click(object sender, EventArgs e)
        {
            try
            {
                string maDK = string.Empty;
                string pathExpXML = string.Empty;
                string maTT115 = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_DONVI_CAI_DAT");
                string MA_SO_GTVT = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT");
                string strUserLogin = _sUserLogin;
                string strReasonInvalid = string.Empty;

                if (dgvsHoSo.SelectedRows.Count > 0)
                {

                    foreach (DataGridViewRow item in dgvsHoSo.SelectedRows)
                    {
                        // Codes are appended in the grid's SelectedRows order, each preceded by a
                        // comma.
                        maDK += "," + item.Cells[MaDK.Name].Value.ToString();
                    }
                }

                if (!string.IsNullOrEmpty(maDK))
                {
                    if (folderBrowserDialogExpXML.ShowDialog() == DialogResult.OK)
                        pathExpXML = folderBrowserDialogExpXML.SelectedPath;

                    if (!string.IsNullOrEmpty(pathExpXML))
                    {
                        // The file name is "\" plus MA_DONVI_CAI_DAT, "_", MA_SO_GTVT, "_", a
                        // yyyyMMdd-HHmmss timestamp and ".xml", appended to the chosen folder.
                        string strFileName = "\\" + maTT115 + "_" + MA_SO_GTVT + "_";
                        strFileName += string.Format("{0:yyyyMMdd-HHmmss}", System.DateTime.Now);
                        strFileName += ".xml";
                        pathExpXML += strFileName;

                        // On failure, the ref parameter carries the reason shown to the user.
                        bool isExported = XMLBO.ExpDulieuDangky2XML(pathExpXML, maDK, maTT115, MA_SO_GTVT, strUserLogin, ref strReasonInvalid);

                        if (isExported)
                        {
                            MessageBox.Show(string.Format("Kết xuất dữ liệu đăng ký ra file XML thành công.\nFile XML được lưu tại: {0}", pathExpXML), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // After a successful export, the search is re-run so the list reflects
                            // the exported records.
                            TimKiemHS_Click(null, null);
                        }
                        else
                        {
                            MessageBox.Show(strReasonInvalid, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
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

        #region Đồng bộ dữ liệu PM4 đến PM5

        /// <summary>
        /// Builds the same comma-led code list, skipping empty codes, and hands it to
        /// backgroundWorker1. If the worker is still busy, RunWorkerAsync throws
        /// InvalidOperationException, which is shown in the message box.
        /// </summary>
        private void btnDongBoChon_Click(object sender, EventArgs e)
        {
            try
            {
                string strMaDangKy = string.Empty;
                if (dgvsHoSo.SelectedRows.Count > 0)
                {

                    foreach (DataGridViewRow item in dgvsHoSo.SelectedRows)
                    {
                        // A cell whose Value is null throws here, and the catch shows the error.
                        if (!string.IsNullOrEmpty(item.Cells[MaDK.Name].Value.ToString()))
                        {
                            strMaDangKy += "," + item.Cells[MaDK.Name].Value.ToString();
                        }
                    }
                    if (!string.IsNullOrEmpty(strMaDangKy))
                        backgroundWorker1.RunWorkerAsync(strMaDangKy);
                }
                else
                {
                    MessageBox.Show("Bạn cần chọn Hồ sơ trước khi đồng bộ dữ liệu!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
               
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Expects _threadSenData to be set; unlike the tab-closing handler, it does not check for
        /// null or IsAlive before aborting. It then swaps the button states.
        /// </summary>
        private void btnTatDongBo_Click(object sender, EventArgs e)
        {
            _threadSenData.Abort();
            btnTatDongBo.Enabled = false;
            btnDongBo.Enabled = true;
        }



        #endregion


        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // A null argument throws here, and backgroundWorker1 passes that exception to
            // RunWorkerCompleted as e.Error.
            string strDangKyId = e.Argument.ToString();
            DoSyncDataFromPm4ToPm5Option(strDangKyId);
        }

        /// <summary>
        /// Only errors that escape DoWork are reported here; DoSyncDataFromPm4ToPm5Option shows its
        /// own success and failure messages.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show("Có lỗi xảy ra trong quá trình đồng bộ: " + e.Error.Message);
            }
        } 
        #endregion

        #endregion

        /// <summary>
        /// Turns '|'-joined yyyyMMdd dates into '|'-joined ddMMyyyy. For example,
        /// "20050201|99991231" becomes "01022005|31129999", and the 31129999 part is then replaced
        /// by a space, giving "01022005| ". A null input throws at Split.
        /// </summary>
        private string ConvertStrNgayGPLXHC(string strNgay)
        {
            string returnStr = string.Empty;

            // A lone "|" is treated as no dates at all.
            strNgay = strNgay == "|" ? "" : strNgay;

            string[] lstNgayGPLXHC = strNgay.Split('|');
            if (lstNgayGPLXHC != null)
            {
                for (int i = 0; i < lstNgayGPLXHC.Length; i++)
                {
                    // Entries of 8 or more characters use only their first 8; shorter entries,
                    // including empty ones, are copied unchanged.
                    if (lstNgayGPLXHC[i].Length >= 8)
                        returnStr += lstNgayGPLXHC[i].Substring(6, 2) + lstNgayGPLXHC[i].Substring(4, 2) + lstNgayGPLXHC[i].Substring(0, 4) + "|";
                    else
                        returnStr += lstNgayGPLXHC[i] + "|";
                }
            }
            // Split always yields at least one element, so returnStr ends with at least one "|"
            // for this to remove.
            returnStr = returnStr.Substring(0, returnStr.Length - 1);

            returnStr = returnStr.Replace("31129999", " ");
            // For example, "99991231|" becomes "31129999|", then " |", which trims to "|" and
            // returns "".
            returnStr = returnStr.Trim() == "|" ? "" : returnStr;

            return returnStr;
        }

        #endregion

        #endregion
    }
}
