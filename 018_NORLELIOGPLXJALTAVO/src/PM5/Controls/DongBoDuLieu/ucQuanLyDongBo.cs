/*
 * Loads GPLX sync records by sync status and search text, shows them one page at a time in a grid,
 * and pushes queued records through a local "SO" step and a remote "TW" web service on a
 * background thread. GetData runs one BO query chosen by cbTrangThaiDB, loadSoTrang rebuilds the
 * page combo, and loadDataToGrid draws the selected page; most UI events call GetData and then
 * loadDataToGrid. A sync run on the worker thread reports only through the total, count,
 * noiDungDongBo and dangDongBo fields, which a 10 ms timer copies into the status strip,
 * re-enabling the sync button once dangDongBo is false. Context-menu actions set the sync status
 * by hand, sync only the selected rows, or renumber số phôi values and mail a log of the change.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using NORLELIO.GPLX.BO.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.QTHT.BO;
using System.Net.Mail;
using NORLELIO.GPLX.COMMON;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.DongBoDuLieu
{
    public partial class ucQuanLyDongBo : UserControl
    {
        /// <summary>
        /// Holds the result of the last successful GetData query, and loadSoTrang and
        /// loadDataToGrid page over it without querying again. It is null until the first GetData,
        /// which Load triggers through cbTrangThaiDB before BindDataToDSTrang reads it.
        /// </summary>
        private IList<DongBoGPLXLenTW> lstHoSo;
        /// <summary>
        /// Captured on the UI thread by the menu handlers, then read later by NhapSoPhoiThe.
        /// </summary>
        private DataGridViewSelectedRowCollection selectedRows;
        /// <summary>
        /// grMaDK cell values copied on the UI thread for DongBoDuLieuGPLX_Selected.
        /// </summary>
        private List<object> selectedMaDK = new List<object>();
        /// <summary>
        /// Set on Load, and written as both NguoiSua and NguoiTao on every entity sent to the
        /// service.
        /// </summary>
        public string userLogin = "";
        /// <summary>
        /// total and count are written by the sync worker thread and read by timer1_Tick, which
        /// shows them as count/total. count rises once per processed item, including items that
        /// threw.
        /// </summary>
        private int total = 0;
        private int count = 0;
        /// <summary>
        /// The worker overwrites this status text before each phase and each record, and the timer
        /// shows it in toolStripStatusLabel2.
        /// </summary>
        private string noiDungDongBo = "";
        /// <summary>
        /// True while a sync run is in progress. The UI thread sets it before the worker starts,
        /// the worker clears it on each exit path, and the timer reads it to restore the sync
        /// button.
        /// </summary>
        private bool dangDongBo = false;
        private string _sConnString = string.Empty;

        public ucQuanLyDongBo()
        {
            InitializeComponent();
        }

        private void ucQuanLyDongBo_Load(object sender, EventArgs e)
        {
            //Đặt anchor mặc định là full
            this.Dock = DockStyle.Fill;

            userLogin = LORMETEC.GPLX.DAL.Common.AppConfigUtils.GetUserLogin();
            _sConnString = NORLELIO.GPLX.QTHT.Common.GetConnectionString();

            //Khởi tạo giá trị mặc định của tìm kiếm trạng thái đồng bộ = Chưa đồng bộ
            cbTrangThaiDB.SelectedIndex = 0;

            // Setting cbTrangThaiDB.SelectedIndex just above moves it from -1 to 0. That raises
            // cbTrangThaiDB_SelectedIndexChanged and runs GetData, so lstHoSo is filled before
            // BindDataToDSTrang calls loadSoTrang. The grid fill in that first pass returns early
            // because cbxSoBanGhiTrenTrang has no selection yet.
            toolStripStatusLabel1.Text = "";
            toolStripStatusLabel3.Text = "";
            // Picks 50 per page and rebuilds the pages, and this is what first draws rows into the
            // grid.
            BindDataToDSTrang();
        }

        /// <summary>
        /// Runs one query chosen by the status combo, passing the trimmed search text, or null when
        /// the box is blank. On success it updates the total label and rebuilds the page list. The
        /// early returns below leave lstHoSo as before, so the caller's loadDataToGrid redraws the
        /// old list. A thrown error shows a message and also leaves lstHoSo unchanged.
        /// </summary>
        private void GetData()
        {
            try
            {
                string noiDungLoi = "";
                if (txtSearch.Text.Trim() == "") noiDungLoi = null;
                else noiDungLoi = txtSearch.Text.Trim();

                if (cbTrangThaiDB.SelectedIndex == 0) //Dữ liệu chưa đồng bộ
                {
                    lstHoSo = QuanLyDongBoBO.usp_DongBoGPLXLenTW_DSChuaDongBo(noiDungLoi);
                }
                else if (cbTrangThaiDB.SelectedIndex == 1) //Dữ liệu đồng bộ lỗi
                {
                    lstHoSo = QuanLyDongBoBO.usp_DongBoGPLXLenTW_DongBoLoi(noiDungLoi);
                }
                else if (cbTrangThaiDB.SelectedIndex == 2) //Dữ liệu đã đồng bộ
                {
                    // Already-synced records are fetched only for a given search text; with an
                    // empty box it stops here with a warning.
                    if (string.IsNullOrEmpty(noiDungLoi))
                    {
                        MessageBox.Show("Bạn phải nhập thông tin tìm kiếm khi chọn trạng thái đồng bộ = 'Đã đồng bộ'", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }

                    lstHoSo = QuanLyDongBoBO.usp_DongBoGPLXLenTW_DaDongBo(noiDungLoi);
                }
                else if (cbTrangThaiDB.SelectedIndex == 3) //Tất cả
                {
                    // The index-3 query has the same rule: it needs search text.
                    if (string.IsNullOrEmpty(noiDungLoi))
                    {
                        MessageBox.Show("Bạn phải nhập thông tin tìm kiếm khi chọn trạng thái đồng bộ = '--Tất cả--'", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }

                    lstHoSo = QuanLyDongBoBO.usp_DongBoGPLXLenTW_DaDB_ChuaDB_DBLoi(noiDungLoi);
                }

                // The total counts the whole result, not the current page.
                lblTongSoBanGhi.Text = "Tổng số bản ghi: " + lstHoSo.Count.ToString();
                loadSoTrang();
            }
            catch (Exception ex)
            {
                MessageBox.Show("GetData: " + ex.Message, "Lỗi chọn danh sách", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Page size comes from the combo text, and is 20 when the text is blank, as on the first
        /// call from Load. Clearing the items resets the selection, so setting index 0 raises
        /// cbxTrang_SelectedIndexChanged once that handler is wired, and the first page is drawn.
        /// </summary>
        private void loadSoTrang()
        {
            int pageSize = 20;
            if (cbxSoBanGhiTrenTrang.Text != "")
            {
                pageSize = Convert.ToInt32(cbxSoBanGhiTrenTrang.Text);
            }
            string[] listStr = Utils.PageList(pageSize, lstHoSo.Count);

            cbxTrang.Items.Clear();
            cbxTrang.Items.AddRange(listStr);
            cbxTrang.SelectedIndex = 0;
        }

        /// <summary>
        /// Draws one page of lstHoSo. It does nothing until both a page and a page size are
        /// selected, which keeps the first pass from Load empty. The grid is cleared before the
        /// null or empty check, so an empty result leaves an empty grid.
        /// </summary>
        private void loadDataToGrid()
        {
            try
            {
                if (cbxTrang.SelectedIndex == -1 || cbxSoBanGhiTrenTrang.SelectedIndex == -1)
                {
                    return;
                }
                grvDanhDachPhoiHong.Rows.Clear();
                if (lstHoSo != null && lstHoSo.Count > 0)
                {
                    string[] arrRow = new string[8];

                    int i = 1;
                    int pageSize = 20;

                    //số bản ghi đã hiển thị
                    if (cbxSoBanGhiTrenTrang.Text.Trim() != "")
                    {
                        pageSize = Convert.ToInt32(cbxSoBanGhiTrenTrang.Text);
                    }
                    // Example: page index 2 with 50 per page and 120 records gives start 100 and
                    // lastShow 150, clamped to 120, so records 100 to 119 are shown. The number in
                    // arrRow[0] restarts at 1 on each page.
                    int start = cbxTrang.SelectedIndex * pageSize;

                    //số bản ghi sẽ phải hiển thị
                    int lastShow = start + pageSize;
                    if (lastShow > lstHoSo.Count)
                    {
                        lastShow = lstHoSo.Count;
                    }

                    for (int ii = start; ii < lastShow; ii++)
                    {
                        arrRow[0] = i.ToString();//Số thứ tự
                        arrRow[1] = lstHoSo[ii].MaDK;
                        arrRow[2] = lstHoSo[ii].HoVaTen;//Họ và tên
                        // NgaySinh is read as an 8-character yyyyMMdd string, so "19900215"
                        // becomes "15/02/1990". A shorter or null value throws, the catch shows
                        // the message, and rows already added for this page stay in the grid.
                        arrRow[3] = lstHoSo[ii].NgaySinh.Substring(6, 2) + "/" + lstHoSo[ii].NgaySinh.Substring(4, 2) + "/" + lstHoSo[ii].NgaySinh.Substring(0, 4);//Ngày sinh

                        arrRow[4] = lstHoSo[ii].SoGPLX;//Số GPLX
                        arrRow[5] = lstHoSo[ii].SoSeri;

                        if (string.IsNullOrEmpty(lstHoSo[ii].NoiDungLoi))//Nội dung lỗi
                        {
                            arrRow[6] = "";
                        }
                        else
                        {
                            arrRow[6] = lstHoSo[ii].NoiDungLoi;
                        }

                        // null and 0 show "Chưa đồng bộ" and 1 shows "Đã đồng bộ". Any other
                        // value, such as the -1 or -2 written by the sync loop, shows "Đồng bộ
                        // lỗi".
                        if (lstHoSo[ii].TrangThaiDongBo == null || lstHoSo[ii].TrangThaiDongBo == 0)
                        {
                            arrRow[7] = "Chưa đồng bộ";
                        }
                        else if (lstHoSo[ii].TrangThaiDongBo == 1)
                        {
                            arrRow[7] = "Đã đồng bộ";
                        } 
                        else
                        {
                            arrRow[7] = "Đồng bộ lỗi";
                        }

                        grvDanhDachPhoiHong.Rows.Add(arrRow);
                        i++;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("loadDataToGrid: " + ex.Message, "Lỗi chọn danh sách", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Refresh, a status change, Enter in the search box and the search button all run the same
        /// query-then-draw pair.
        /// </summary>
        private void toolStripRefresh_Click(object sender, EventArgs e)
        {
            GetData();
            loadDataToGrid();
        }

        private void cbTrangThaiDB_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetData();
            loadDataToGrid();
        }

        /// <summary>
        /// Each field keeps the last thread started for its kind of run, so a new start can check
        /// whether that thread is still alive and abort it first.
        /// </summary>
        private Thread threadDongBo;
        private Thread threadDongBoHoSoDuocChon;
        #region Đồng bộ dữ liệu giấy phép lái xe

        /// <summary>
        /// Starts the full sync on a new thread. Any exception while starting is swallowed, so
        /// dangDongBo keeps the value the caller set.
        /// </summary>
        private void OnThreadDongBoDuLieu()
        {
            try
            {
                if (threadDongBo != null && threadDongBo.IsAlive)
                    threadDongBo.Abort();
                threadDongBo = new Thread(DongBoDuLieuGPLX);
                threadDongBo.Name = "DongBoDuLieu";
                threadDongBo.Start();
            }
            catch { }
        }

        /// <summary>
        /// Same start pattern for the selected-records run. Its separate thread field means a full
        /// run and a selected run are aborted independently.
        /// </summary>
        private void OnThreadDongBoDuLieuHoSoDuocChon()
        {
            try
            {
                if (threadDongBoHoSoDuocChon != null && threadDongBoHoSoDuocChon.IsAlive)
                    threadDongBoHoSoDuocChon.Abort();
                threadDongBoHoSoDuocChon = new Thread(DongBoDuLieuGPLX_Selected);
                threadDongBoHoSoDuocChon.Name = "DongBoDuLieuHoSoDuocChon";
                threadDongBoHoSoDuocChon.Start();
            }
            catch { }
        }

        /// <summary>
        /// Runs on the worker thread. It reads every record queued for sync and sets up the service
        /// client from the "UrlDongBoPhoi" parameter and the "SYNC_PM4_PM5" timeout setting. It
        /// then checks that the URL answers, runs the steps each record's TrangThaiDongBo calls
        /// for, and writes the combined result back. It reaches the UI only through the shared
        /// progress fields and message boxes.
        /// </summary>
        private void DongBoDuLieuGPLX()
        {
            try
            {
                noiDungDongBo = "Đang đọc danh sách hồ sơ cần đồng bộ...";
                // This local list hides the lstHoSo field, so the grid's list is not touched.
                List<NORLELIO.GPLX.DAL.JALTAVO.LINQDATA.uspv20_GPLX_SyncDataPrintToTWResult> lstHoSo = NguoiLX_GPLXBO.usp_GPLX_SyncDataPrintToTWResult();
                SyncDataPrintFromJaltaVoEntity entity = new SyncDataPrintFromJaltaVoEntity();
                DongBoDuLieuIn sv = new DongBoDuLieuIn();
                string strURL = QTHT_ThamSoHTBO.GetGiaTriThamSo("UrlDongBoPhoi");
                sv.Url = strURL;
                sv.Timeout = Convert.ToInt32(appConfig.getSettingValue("SYNC_PM4_PM5"));
                string noiDung = "";
                noiDungDongBo = "Đang kiểm tra kết nối tới máy chủ trung ương...";
                if (ServiceExists(strURL)) //Kiểm tra server có sống hay không
                {
                    // total and count keep their values from any earlier run until this point,
                    // after the connection check.
                    total = lstHoSo.Count;
                    count = 0;
                    foreach (var item in lstHoSo)
                    {
                        try
                        {
                            noiDungDongBo = "Đồng bộ dữ liệu cho " + item.HoVaTen;

                            entity = new SyncDataPrintFromJaltaVoEntity();
                            entity.CoQuanQLGPLX = item.CoQuanQLGPLX;
                            entity.DuongDanAnh = item.DuongDanAnh;
                            entity.GhiChu = item.GhiChu;
                            entity.GioiTinh = item.GioiTinh;
                            entity.HangGPLX = item.HangGPLX;
                            entity.HoTenDem = item.HoTenDem;
                            entity.HoVaTen = item.HoVaTen;
                            entity.MaDangKy = item.MaDangKy;
                            entity.MaHTCap = item.MaHTCap;
                            entity.MaLo = item.MaLo;
                            entity.MaQuocTich = item.MaQuocTich;
                            entity.MoTaVN = item.MoTaVN;
                            entity.MoTaEN = item.MoTaVN;
                            entity.NamHocGPLX = item.NamHocGPLX;
                            entity.NgayCapCMT = item.NgayCapCMT;
                            entity.NgayCapGPLX = item.NgayCapGPLX;
                            entity.NgayHHGPLX = item.NgayHHGPLX;
                            entity.NgaySinh = item.NgaySinh;
                            entity.NgayTT_A1 = item.NgayTT_A1;
                            entity.NgayTT_A2 = item.NgayTT_A2;
                            entity.NgayTT_A3 = item.NgayTT_A3;
                            entity.NgayTT_A4 = item.NgayTT_A4;
                            entity.NgayTT_B1 = item.NgayTT_B1;
                            entity.NgayTT_B2 = item.NgayTT_B2;
                            entity.NgayTT_C = item.NgayTT_C;
                            entity.NgayTT_D = item.NgayTT_D;
                            entity.NgayTT_E = item.NgayTT_E;
                            entity.NgayTT_F = item.NgayTT_F;
                            entity.NgayTT_FB2 = item.NgayTT_FB2;
                            entity.NgayTT_FC = item.NgayTT_FC;
                            entity.NgayTT_FD = item.NgayTT_FD;
                            entity.NgayTT_FE = item.NgayTT_FE;
                            entity.NgayTTGPLX = item.NgayTTGPLX;
                            entity.NguoiKy = item.NguoiKy;
                            entity.NguoiSua = userLogin;
                            entity.NguoiTao = userLogin;
                            entity.NoiCapCMT = item.NoiCapCMT;
                            entity.NoiCapGPLX = item.NoiCapGPLX;
                            entity.NoiCT = item.NoiCT;
                            entity.NoiCT_MaDVHC = item.NoiCT_MaDVHC;
                            entity.NoiCT_MaDVQL = item.NoiCT_MaDVQL;
                            entity.NoiHocGPLX = item.NoiHocGPLX;
                            entity.SignedData = item.SignedData;
                            entity.SoCMT = item.SoCMT;
                            entity.SoGPLX = item.SoGPLX;
                            entity.SoGPLXCu = item.SoGPLXCu;
                            entity.SoHoSo = item.SoHoSo;
                            entity.SoSeri = item.SoSeri;
                            entity.TenNLX = item.TenNLX;
                            entity.VerifyKey = item.VerifyKey;
                            entity.NgaySua = item.NgaySua;
                            entity.NgayTao = item.NgayTao;

                            int trangThai = 0;
                            string noiDungLoi = "";
                            bool bool1 = true;
                            bool bool2 = true;
                            // TrangThaiDongBo selects the steps: 0 runs both, -2 runs only the
                            // "SO" step, and -1 runs only the "TW" service call. A step that is
                            // not run leaves its flag true, so any other value, such as 1, skips
                            // both steps and is written back as 1.
                            if (item.TrangThaiDongBo == 0 || item.TrangThaiDongBo == -2)//PM5
                            {
                                bool1 = HangDoiInGPLXBO.SyncToNguoiLX_GPLX(item.MaDangKy, ref noiDungLoi);
                                if (!bool1)
                                {
                                    bool1 = false;
                                    // On failure, the error row for this MaDK and "SO" is updated
                                    // if one exists and inserted if not, holding the text the step
                                    // returned. On success that row is deleted.
                                    if (CheckErrorExit(item.MaDangKy, "SO"))
                                        LoiDongBoGPLXLenTWBO.Update(item.MaDangKy, noiDungLoi, DateTime.Now, "SO");
                                    else
                                        LoiDongBoGPLXLenTWBO.Insert(item.MaDangKy, noiDungLoi, DateTime.Now, "SO");
                                }
                                else
                                {
                                    LoiDongBoGPLXLenTWBO.Delete(item.MaDangKy, "SO");
                                }
                            }
                            if (item.TrangThaiDongBo == 0 || item.TrangThaiDongBo == -1)//PM4
                            {
                                // The service receives the entity, NoiCapGPLX both as given and
                                // after Utils.EncodeTo64, and "M". Its error text comes back in
                                // noiDung, which is stored under "TW" on failure.
                                bool2 = sv.SyncDataPrintFromJaltaVo(entity, ref noiDung, entity.NoiCapGPLX, 
                                    Utils.EncodeTo64(entity.NoiCapGPLX), "M");
                                if (!bool2)
                                {
                                    bool2 = false;
                                    if (CheckErrorExit(item.MaDangKy, "TW"))
                                        LoiDongBoGPLXLenTWBO.Update(item.MaDangKy, noiDung, DateTime.Now, "TW");
                                    else
                                        LoiDongBoGPLXLenTWBO.Insert(item.MaDangKy, noiDung, DateTime.Now, "TW");
                                }
                                else
                                {
                                    LoiDongBoGPLXLenTWBO.Delete(item.MaDangKy, "TW");
                                }
                            }
                            // The two flags give the next TrangThaiDongBo: both true gives 1, "SO"
                            // ok with "TW" failed gives -1, "SO" failed with "TW" ok gives -2, and
                            // both failed leaves 0. On the next run a record at -1 retries only
                            // the service call, one at -2 only the local step, and one at 0 both.
                            if (bool1 && bool2)
                            {
                                trangThai = 1;
                            }
                            else if (bool1 && !bool2)
                            {
                                trangThai = -1;
                            }
                            else if (!bool1 && bool2)
                            {
                                trangThai = -2;
                            }
                            HangDoiInGPLXBO.UpdateTrangThaiDongBo(item.MaDangKy, trangThai);
                            count++;
                        }
                        catch (Exception ex)
                        {
                            // An exception in one record becomes the status text, and the loop
                            // moves on, still counting that record.
                            noiDungDongBo = ex.Message;
                            count++;
                        }
                    }
                    // Clearing dangDongBo lets the next timer tick re-enable the sync button and
                    // clear the status labels.
                    noiDungDongBo = "Hoàn thành quá trình đồng bộ!";
                    dangDongBo = false;
                }
                else
                {
                    // ServiceExists has already shown its own error box before this one appears.
                    MessageBox.Show("Không kết nối được tới server để thực hiện cập nhật thông tin GPLX lên CSDL trung ương.\r" +
                        "Kiểm tra kết nối internet và tham số <UrlDongBoPhoi> trong tham số cấu hình.", "Lỗi kết nối", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    dangDongBo = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("DongBoDuLieuGPLX: " + ex.Message, "Lỗi đồng bộ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                dangDongBo = false;
            }
        }

        /// <summary>
        /// Works on the MaDK values captured in selectedMaDK when the menu item was clicked, not on
        /// the current selection. The service timeout is not set here, unlike the full run.
        /// </summary>
        private void DongBoDuLieuGPLX_Selected()
        {
            try
            {
                noiDungDongBo = "Đang đọc danh sách hồ sơ cần đồng bộ...";
                SyncDataPrintFromJaltaVoEntity entity = new SyncDataPrintFromJaltaVoEntity();
                DongBoDuLieuIn sv = new DongBoDuLieuIn();
                string strURL = QTHT_ThamSoHTBO.GetGiaTriThamSo("UrlDongBoPhoi");
                sv.Url = strURL;
                string noiDung = "";
                noiDungDongBo = "Đang kiểm tra kết nối tới máy chủ trung ương...";
                if (ServiceExists(strURL)) //Kiểm tra server có sống hay không
                {
                    // Uses the list reference set by the menu handler. total and count are per
                    // MaDK value, not per result row, so a MaDK that returns several rows advances
                    // count once.
                    List<object> dsMaDK = selectedMaDK;
                    total = dsMaDK.Count;
                    count = 0;
                    foreach (object maDKValue in dsMaDK)
                    {
                        try
                        {
                            string maDK = maDKValue.ToString();

                            List<NORLELIO.GPLX.DAL.JALTAVO.LINQDATA.usp_GPLX_SyncDataPrintToTW_SelectedResult> lstDAPT =
                                NguoiLX_GPLXBO.GPLX_SyncDataPrintToTW_Selected(maDK);

                            // A null result ends the whole loop at this value. The remaining MaDK
                            // values are not processed, count is not advanced for them, and the
                            // run is still reported as complete.
                            if (lstDAPT == null)
                            {
                                break;
                            }

                            // Each returned row gets the same step selection, error-row handling
                            // and status combination as in the full run.
                            foreach (var item in lstDAPT)
                            {
                                noiDungDongBo = "Đồng bộ dữ liệu cho " + item.HoVaTen;

                                entity = new SyncDataPrintFromJaltaVoEntity();
                                entity.CoQuanQLGPLX = item.CoQuanQLGPLX;
                                entity.DuongDanAnh = item.DuongDanAnh;
                                entity.GhiChu = item.GhiChu;
                                entity.GioiTinh = item.GioiTinh;
                                entity.HangGPLX = item.HangGPLX;
                                entity.HoTenDem = item.HoTenDem;
                                entity.HoVaTen = item.HoVaTen;
                                entity.MaDangKy = item.MaDangKy;
                                entity.MaHTCap = item.MaHTCap;
                                entity.MaLo = item.MaLo;
                                entity.MaQuocTich = item.MaQuocTich;
                                entity.MoTaVN = item.MoTaVN;
                                entity.MoTaEN = item.MoTaVN;
                                entity.NamHocGPLX = item.NamHocGPLX;
                                entity.NgayCapCMT = item.NgayCapCMT;
                                entity.NgayCapGPLX = item.NgayCapGPLX;
                                entity.NgayHHGPLX = item.NgayHHGPLX;
                                entity.NgaySinh = item.NgaySinh;
                                entity.NgayTT_A1 = item.NgayTT_A1;
                                entity.NgayTT_A2 = item.NgayTT_A2;
                                entity.NgayTT_A3 = item.NgayTT_A3;
                                entity.NgayTT_A4 = item.NgayTT_A4;
                                entity.NgayTT_B1 = item.NgayTT_B1;
                                entity.NgayTT_B2 = item.NgayTT_B2;
                                entity.NgayTT_C = item.NgayTT_C;
                                entity.NgayTT_D = item.NgayTT_D;
                                entity.NgayTT_E = item.NgayTT_E;
                                entity.NgayTT_F = item.NgayTT_F;
                                entity.NgayTT_FB2 = item.NgayTT_FB2;
                                entity.NgayTT_FC = item.NgayTT_FC;
                                entity.NgayTT_FD = item.NgayTT_FD;
                                entity.NgayTT_FE = item.NgayTT_FE;
                                entity.NgayTTGPLX = item.NgayTTGPLX;
                                entity.NguoiKy = item.NguoiKy;
                                entity.NguoiSua = userLogin;
                                entity.NguoiTao = userLogin;
                                entity.NoiCapCMT = item.NoiCapCMT;
                                entity.NoiCapGPLX = item.NoiCapGPLX;
                                entity.NoiCT = item.NoiCT;
                                entity.NoiCT_MaDVHC = item.NoiCT_MaDVHC;
                                entity.NoiCT_MaDVQL = item.NoiCT_MaDVQL;
                                entity.NoiHocGPLX = item.NoiHocGPLX;
                                entity.SignedData = item.SignedData;
                                entity.SoCMT = item.SoCMT;
                                entity.SoGPLX = item.SoGPLX;
                                entity.SoGPLXCu = item.SoGPLXCu;
                                entity.SoHoSo = item.SoHoSo;
                                entity.SoSeri = item.SoSeri;
                                entity.TenNLX = item.TenNLX;
                                entity.VerifyKey = item.VerifyKey;

                                // Unlike the full run, NgaySua and NgayTao are not copied onto the
                                // entity here.
                                int trangThai = 0;
                                string noiDungLoi = "";
                                bool bool1 = true;
                                bool bool2 = true;
                                if (item.TrangThaiDongBo == 0 || item.TrangThaiDongBo == -2)//PM5
                                {
                                    bool1 = HangDoiInGPLXBO.SyncToNguoiLX_GPLX(item.MaDangKy, ref noiDungLoi);
                                    if (!bool1)
                                    {
                                        bool1 = false;
                                        if (CheckErrorExit(item.MaDangKy, "SO"))
                                            LoiDongBoGPLXLenTWBO.Update(item.MaDangKy, noiDungLoi, DateTime.Now, "SO");
                                        else
                                            LoiDongBoGPLXLenTWBO.Insert(item.MaDangKy, noiDungLoi, DateTime.Now, "SO");
                                    }
                                    else
                                    {
                                        LoiDongBoGPLXLenTWBO.Delete(item.MaDangKy, "SO");
                                    }
                                }
                                if (item.TrangThaiDongBo == 0 || item.TrangThaiDongBo == -1)//PM4
                                {
                                    bool2 = sv.SyncDataPrintFromJaltaVo(entity, ref noiDung, entity.NoiCapGPLX, 
                                        Utils.EncodeTo64(entity.NoiCapGPLX), "M");
                                    if (!bool2)
                                    {
                                        bool2 = false;
                                        if (CheckErrorExit(item.MaDangKy, "TW"))
                                            LoiDongBoGPLXLenTWBO.Update(item.MaDangKy, noiDung, DateTime.Now, "TW");
                                        else
                                            LoiDongBoGPLXLenTWBO.Insert(item.MaDangKy, noiDung, DateTime.Now, "TW");
                                    }
                                    else
                                    {
                                        LoiDongBoGPLXLenTWBO.Delete(item.MaDangKy, "TW");
                                    }
                                }
                                if (bool1 && bool2)
                                {
                                    trangThai = 1;
                                }
                                else if (bool1 && !bool2)
                                {
                                    trangThai = -1;
                                }
                                else if (!bool1 && bool2)
                                {
                                    trangThai = -2;
                                }
                                HangDoiInGPLXBO.UpdateTrangThaiDongBo(item.MaDangKy, trangThai);
                            }
                        }
                        catch
                        {
                            // A failing MaDK is counted and skipped, and no status text is set for
                            // it.
                            count++;
                            continue;
                        }
                        count++;
                    }
                    noiDungDongBo = "Hoàn thành quá trình đồng bộ!";
                    dangDongBo = false;
                }
                else
                {
                    MessageBox.Show("Không kết nối được tới server để thực hiện cập nhật thông tin GPLX lên CSDL trung ương.\r" +
                        "Kiểm tra kết nối internet và tham số <UrlDongBoPhoi> trong tham số cấu hình.", "Lỗi kết nối", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    dangDongBo = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("DongBoDuLieuGPLX: " + ex.Message, "Lỗi đồng bộ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                dangDongBo = false;
            }
        }

        /// <summary>
        /// Convert.ToInt32 gives 0 for null. Any value it cannot convert also ends as 0 through the
        /// catch, so 0 also stands for bad input.
        /// </summary>
        private int GetFromGridView_Integer(object obj)
        {
            try
            {
                return Convert.ToInt32(obj);
            }
            catch { return 0; }
        }

        /// <summary>
        /// Returns true only when the BO returns an error row for this MaDK and step type with a
        /// non-empty MaDK. The sync loops use it to choose Update over Insert.
        /// </summary>
        private bool CheckErrorExit(string MaDK, string LoaiHinhDB)
        {
            LoiDongBoGPLXLenTWEntity entity = LoiDongBoGPLXLenTWBO.SelectOne(MaDK, LoaiHinhDB);
            bool ret = true;
            if (entity != null && entity.MaDK != "")
                ret = true;
            else
                ret = false;
            return ret;
        }
        
        #endregion

        /// <summary>
        /// Sends a request to the URL with a 10-second timeout and returns true only for HTTP 200.
        /// A status outside the success range or a network failure arrives as WebException. A URL
        /// that does not yield an HttpWebRequest leaves request null and falls into the general
        /// catch. Both paths show the error and return false.
        /// </summary>
        public static bool ServiceExists(string url)//kiểm tra server có sống hay ko
        {
            try
            {
                var request = WebRequest.Create(url) as HttpWebRequest;
                request.Timeout = 10000; // 10sec

                using (var response = request.GetResponse() as HttpWebResponse)
                    return response.StatusCode == HttpStatusCode.OK;
            }
            catch (WebException ex)
            {
                MessageBox.Show("ServiceExists: " + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show("ServiceExists: " + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Disables the button and sets dangDongBo before the thread starts, so the timer shows
        /// progress from its next tick and another click cannot start a second run meanwhile.
        /// </summary>
        private void toolStripDongBo_Click(object sender, EventArgs e)
        {
            toolStripDongBo.Enabled = false;
            dangDongBo = true;
            OnThreadDongBoDuLieu();
        }

        /// <summary>
        /// Runs every 10 ms on the UI thread and copies the worker's fields into the status strip.
        /// Maximum is set before Value so the value stays in range. Any exception is swallowed and
        /// the next tick tries again.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                if (dangDongBo)
                {
                    toolStripDongBo.Enabled = false;
                    toolStripDongBo.Text = "Đang đồng bộ ...";
                    toolStripProgressBar1.Maximum = total;
                    toolStripProgressBar1.Value = count;
                    toolStripStatusLabel1.Text = count.ToString() +
                        "/" + total.ToString();
                    toolStripStatusLabel2.Text = noiDungDongBo;
                }
                else
                {
                    toolStripDongBo.Enabled = true;
                    toolStripDongBo.Text = "Đồng &bộ thông tin GPLX";
                    toolStripStatusLabel1.Text = "";
                    toolStripStatusLabel2.Text = "";
                }
                // Runs on every tick whatever the sync state, so the page buttons follow cbxTrang
                // without each paging handler having to update them.
                SetButtonPagingStatus();
            }
            catch { }
        }

        /// <summary>
        /// Marks each selected row as synced: it removes the row's "TW" and "SO" error rows, sets
        /// status 1 using the MaDK from the grMaDK cell, and then reloads.
        /// </summary>
        private void đãĐồngBộToolStripMenuItem_Click(object sender, EventArgs e)
        {
            selectedRows = grvDanhDachPhoiHong.SelectedRows;
            if (selectedRows == null) return;
            if (selectedRows.Count == 0) return;
            
            foreach (DataGridViewRow row in selectedRows)
            {
                string maDK = row.Cells["grMaDK"].Value.ToString();

                LoiDongBoGPLXLenTWBO.Delete(maDK, "TW");
                LoiDongBoGPLXLenTWBO.Delete(maDK, "SO");
                HangDoiInGPLXBO.UpdateTrangThaiDongBo(maDK, 1);
            }

            GetData();
            loadDataToGrid();
        }

        /// <summary>
        /// Sets status 0 for each selected row, so the next run retries both steps. Unlike the
        /// handler above, the stored error rows are kept.
        /// </summary>
        private void chưaĐồngBộToolStripMenuItem_Click(object sender, EventArgs e)
        {
            selectedRows = grvDanhDachPhoiHong.SelectedRows;
            if (selectedRows == null) return;
            if (selectedRows.Count == 0) return;

            foreach (DataGridViewRow row in selectedRows)
            {
                string maDK = row.Cells["grMaDK"].Value.ToString();
                HangDoiInGPLXBO.UpdateTrangThaiDongBo(maDK, 0);
            }

            GetData();
            loadDataToGrid();
        }

        /// <summary>
        /// Enables the page buttons by position: index 0 disables first and previous, and the last
        /// index disables next and last. With a single page, index 0 is also the last, so all four
        /// are off.
        /// </summary>
        private void SetButtonPagingStatus()
        {
            if (cbxTrang.SelectedIndex == 0)
            {
                btnTrangDau.Enabled = false;
                btnTrangTruoc.Enabled = false;
            }
            else
            {
                btnTrangDau.Enabled = true;
                btnTrangTruoc.Enabled = true;
            }

            if (cbxTrang.SelectedIndex == cbxTrang.Items.Count - 1)
            {
                btnTrangSau.Enabled = false;
                btnTrangCuoi.Enabled = false;
            }
            else
            {
                btnTrangSau.Enabled = true;
                btnTrangCuoi.Enabled = true;
            }
        }

        /// <summary>
        /// Only the Enter key starts a search; other keys do nothing here.
        /// </summary>
        private void txtSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                GetData();
                loadDataToGrid();
            }
        }

        private void btSearch_Click(object sender, EventArgs e)
        {
            GetData();
            loadDataToGrid();
        }

        #region Events dsTrang

        /// <summary>
        /// The size handler is detached while the items are replaced and index 0 (50 per page) is
        /// chosen, so that step does not reload the grid; these items replace the designer's 20 to
        /// 100 list. cbxTrang gets its handler only after its index is set. loadSoTrang then
        /// rebuilds the pages, and by selecting index 0 it draws the first page.
        /// </summary>
        private void BindDataToDSTrang()
        {
            cbxSoBanGhiTrenTrang.SelectedIndexChanged -= cbxSoBanGhiTrenTrang_SelectedIndexChanged;
            cbxSoBanGhiTrenTrang.Items.Clear();
            object[] items = { "50", "100", "500", "1000" };
            cbxSoBanGhiTrenTrang.Items.AddRange(items);
            cbxSoBanGhiTrenTrang.SelectedIndex = 0;
            cbxSoBanGhiTrenTrang.SelectedIndexChanged += cbxSoBanGhiTrenTrang_SelectedIndexChanged;

            //Bind danh sách trang :
            cbxTrang.SelectedIndex = 0;
            cbxTrang.SelectedIndexChanged += cbxTrang_SelectedIndexChanged;
            loadSoTrang();
        }

        /// <summary>
        /// Every page change, whether from the combo or from the four buttons, lands here.
        /// </summary>
        private void cbxTrang_SelectedIndexChanged(object sender, EventArgs e)
        {
            loadDataToGrid();
        }

        /// <summary>
        /// A new page size rebuilds the page list, which already returns to page 1 and draws it
        /// through cbxTrang_SelectedIndexChanged. The grid is then drawn once more here.
        /// </summary>
        private void cbxSoBanGhiTrenTrang_SelectedIndexChanged(object sender, EventArgs e)
        {
            loadSoTrang();
            loadDataToGrid();
        }

        /// <summary>
        /// The paging buttons only move cbxTrang; the drawing happens in its change handler.
        /// </summary>
        private void btnTrangDau_Click(object sender, EventArgs e)
        {
            cbxTrang.SelectedIndex = 0;
        }

        /// <summary>
        /// The index is kept within 0 and the last item, and the timer also disables the button at
        /// either edge.
        /// </summary>
        private void btnTrangTruoc_Click(object sender, EventArgs e)
        {
            if (cbxTrang.SelectedIndex > 0)
                cbxTrang.SelectedIndex = cbxTrang.SelectedIndex - 1;
        }

        private void btnTrangSau_Click(object sender, EventArgs e)
        {
            if (cbxTrang.SelectedIndex < cbxTrang.Items.Count - 1)
                cbxTrang.SelectedIndex = cbxTrang.SelectedIndex + 1;
        }

        private void btnTrangCuoi_Click(object sender, EventArgs e)
        {
            cbxTrang.SelectedIndex = cbxTrang.Items.Count - 1;
        }
        #endregion

        /// <summary>
        /// Copies the grMaDK values of the selection into a new list on the UI thread before
        /// starting the worker, so the worker never reads the grid. Setting dangDongBo makes the
        /// timer disable the full-sync button for the length of this run.
        /// </summary>
        private void đồngBộHồSơĐãChọnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            selectedRows = grvDanhDachPhoiHong.SelectedRows;
            if (selectedRows == null) return;
            if (selectedRows.Count == 0) return;
            List<object> dsMaDK = new List<object>();
            foreach (DataGridViewRow row in selectedRows)
                dsMaDK.Add(row.Cells["grMaDK"].Value);
            selectedMaDK = dsMaDK;
            dangDongBo = true;
            OnThreadDongBoDuLieuHoSoDuocChon();
        }

        /// <summary>
        /// Keeps the selection in selectedRows and opens the dialog modally. The work happens only
        /// when the dialog raises NhapSoPhoiThe.
        /// </summary>
        private void sửaSốPhôiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            selectedRows = grvDanhDachPhoiHong.SelectedRows;
            if (selectedRows == null) return;
            if (selectedRows.Count == 0) return;

            frmNhapSoPhoi nhapSoPhoi = new frmNhapSoPhoi();
            nhapSoPhoi.NhapSoPhoiThe += new EventHandler(nhapSoPHoi_NhapSoPhoiThe);
            nhapSoPhoi.ShowDialog();
        }

        /// <summary>
        /// sender is the dialog, and its two values are the prefix and the starting number. After
        /// renumbering, the list is queried and drawn again.
        /// </summary>
        private void nhapSoPHoi_NhapSoPhoiThe(object sender, EventArgs e)
        {
            NhapSoPhoiThe(((frmNhapSoPhoi)sender).SoPhoi1, ((frmNhapSoPhoi)sender).SoPhoi2);
            GetData();
            loadDataToGrid();
        }

        /// <summary>
        /// Gives the selected rows consecutive số phôi values built from the prefix and the
        /// starting number, working from the last selected row back to the first. Each number is
        /// first checked with PhoiDaDungBO. The first number already used stops the loop, and rows
        /// already changed keep their new values. A non-numeric soPhoi2 makes Convert.ToInt32
        /// throw, and only the error box is shown.
        /// </summary>
        private void NhapSoPhoiThe(string soPhoi1, string soPhoi2)
        {
            try
            {
                string madk = "";
                string soph = "";
                string soPhoi = soPhoi1;
                int phoifrom = Convert.ToInt32(soPhoi2);
                string tmp = "";
                string cmp = "9";
                // cmp is all nines at the width of soPhoi2, the largest number that fits. New
                // numbers are zero-padded to the same width.
                cmp = cmp.PadLeft(soPhoi2.Length, '9');
                string noidung = "";
                for (int ii = selectedRows.Count - 1; ii >= 0; ii--)
                {
                    // Example with prefix "AB", soPhoi2 "0098" and three rows: width 4 and cmp
                    // "9999" give "AB0098", "AB0099" and "AB0100". With soPhoi2 "98", the width is
                    // 2 and cmp is "99", so the loop stops after "AB98" and "AB99" and the third
                    // row is left unchanged.
                    tmp = soPhoi + phoifrom.ToString().PadLeft(soPhoi2.Length, '0');
                    PhoiDaDungEntity entity = new PhoiDaDungEntity();
                    entity.Prefix = soPhoi;
                    entity.NumToCheck = phoifrom;

                    if (PhoiDaDungBO.CheckExists(entity))
                    {
                        MessageBox.Show("Số phôi " + tmp + " đã được sử dụng.", "Thông tin không hợp lệ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }
                    madk = selectedRows[ii].Cells["grMaDK"].Value.ToString();
                    soph = selectedRows[ii].Cells["grSoPhoi"].Value.ToString();
                    QuanLyDongBoBO.SuaSoPhoi(madk, tmp);
                    // One log line per changed row, holding the old value from grSoPhoi and the
                    // new one; the lines together become the mail body.
                    noidung += "Mã ĐK: " + madk + " chuyển số phôi từ " + soph + " sang " + tmp + "\r\n";
                    if (phoifrom.ToString() == cmp)//số phôi đã lớn nhất của loại phôi này
                    {
                        break;
                    }
                    phoifrom = phoifrom + 1;
                }

                // Mail is sent only if at least one row changed. The subject carries the unit name
                // found through the "MA_DONVI_CAI_DAT" parameter.
                if (noidung != "")
                {
                    var entity = new NORLELIO.GPLX.QTHT.LINQDATA.Entities.DM_DonViGTVTEntity();
                    entity.MaDV = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_DONVI_CAI_DAT");

                    var entityId = NORLELIO.GPLX.QTHT.BO.BASE.DM_DonViGTVTBOBase.SelectById(entity);
                    string tenDonVi = entityId.TenDV;
                    SendEmail("Sửa số phôi - Sở GTVT " + tenDonVi, noidung);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("NhapSoPhoiThe: " + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sends one message over SMTP on port 587 with SSL and a login, then shows a reminder. Any
        /// failure, including while building the message, shows the other reminder instead.
        /// </summary>
        private void SendEmail(string Subject, string noiDungMail)
        {
            try
            {
                MailMessage yourMail = new MailMessage();
                SmtpClient SmtpServer = new SmtpClient("smtp.gmail.com");
                yourMail.From = new MailAddress("blank.sender@mail.example");
                yourMail.To.Add("blank.receiver@mail.example");
                yourMail.Subject = Subject;
                yourMail.Body = noiDungMail;
                SmtpServer.Port = 587;
                SmtpServer.Credentials = new NetworkCredential("<smtp-user>", "<smtp-password>");
                SmtpServer.EnableSsl = true;
                SmtpServer.Send(yourMail);

                MessageBox.Show("Thông tin hồ sơ sửa số phôi đã được gửi tới tổng cục đường bộ Việt Nam.\r" +
                        "Đề nghị sở GTVT gửi công văn tới tổng cục đường bộ về việc sửa thông tin số phôi để hoàn tất thủ tục.", "Nhắc nhở", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch
            {
                MessageBox.Show("Thông tin hồ sơ sửa số phôi không thể gửi tới tổng cục đường bộ Việt Nam.\r" +
                        "Đề nghị sở GTVT liên lạc và gửi công văn tới tổng cục đường bộ về việc sửa thông tin số phôi để hoàn tất thủ tục.", "Nhắc nhở", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
