/*
 * Lists licence records by sync state, shows them one page at a time in a grid, pushes records to
 * a central service on worker threads, and lets the user correct a serial number. Load reads the
 * user and the connection string, runs a search, then fills the page-size box and attaches the
 * page handlers. After that, every search or status change follows one path: GetData reloads
 * lstHoSo and the page list, then loadDataToGrid draws the selected page. A sync worker writes
 * dangDongBo, total, count and noiDungDongBo, and the 10 ms timer copies them into the status bar
 * on the UI thread. The serial-number editor reads its values from the selected row and writes
 * them back into that row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.BO.JALTAVO;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.BO.ServiceTW;
using NORLELIO.GPLX.QTHT.BO;

namespace NORLELIO.GPLX.JALTAVO
{
    public partial class ucQuanLyDongBo : UserControl
    {
        /// <summary>
        /// Filled in Load from the parent form through Utils.GetUser. The older sync routines copy
        /// it into NguoiSua and NguoiTao of every record they send.
        /// </summary>
        public string userLogin = "";
        /// <summary>
        /// Only builds the designer controls. All data loading waits for Load, because ParentForm
        /// is read there.
        /// </summary>
        public ucQuanLyDongBo()
        {
            InitializeComponent();
        }

        #region --- Variables dungf chung trong lop ---
        /// <summary>
        /// Holds the whole result of the last search, not just the visible page. loadDataToGrid
        /// takes a slice of it by index, so GetData must refill it before the grid is redrawn after
        /// any change on the server side.
        /// </summary>
        private IList<DongBoGPLXLenTW> lstHoSo;
        /// <summary>
        /// Created in Load from _sConnString.
        /// </summary>
        private DAL.JALTAVO.LINQDATA.GPLX_JALTAVODataContext _dbJaltaVoCtx;
        /// <summary>
        /// The grid selection taken by the context-menu handlers. NhapSoPhoiThe and
        /// DongBoDuLieuGPLX_Selected walk it later, so a handler must set it before either one
        /// runs.
        /// </summary>
        private DataGridViewSelectedRowCollection selectedRows;
        /// <summary>
        /// The worker running DongBoDuLieuInGPLXAll. It is kept so that a new start can abort a run
        /// that is still alive.
        /// </summary>
        private System.Threading.Thread threadDongBo;
        /// <summary>
        /// The worker running DongBoDuLieuInBySelected. It is handled the same way as threadDongBo.
        /// </summary>
        private System.Threading.Thread threadDongBoHoSoDuocChon;
        /// <summary>
        /// MaDK of the selected rows, read on the UI thread for DongBoDuLieuInBySelected.
        /// </summary>
        private List<string> listMaDkChon = new List<string>();
        /// <summary>
        /// The number of items in the current sync run. It is written by the worker and read by
        /// timer1_Tick as the progress bar maximum.
        /// </summary>
        int total = 0;
        /// <summary>
        /// The number of items processed so far, including failed ones, so that it ends equal to
        /// total.
        /// </summary>
        int count = 0;
        /// <summary>
        /// Status text written by the worker and shown by the timer while dangDongBo is true.
        /// </summary>
        string noiDungDongBo = "";
        /// <summary>
        /// True while a sync runs. Each handled exit path of a worker sets it back to false, and
        /// that is what re-enables the sync button on the next tick.
        /// </summary>
        bool dangDongBo = false;
        private string _sConnString = string.Empty;
        /// <summary>
        /// True while loadDataToGrid rebuilds the rows. ViewDetails checks it, so that the
        /// selection events raised by Rows.Clear and Rows.Add do not fill the detail boxes halfway
        /// through a rebuild.
        /// </summary>
        private bool IsLoadGridView = false;
        #endregion

        #region --- Event trong lop ---
        /// <summary>
        /// Runs once the control is hosted. The order matters: user and connection first, then the
        /// status filter, then the search, then the page-size box and the page handlers.
        /// </summary>
        private void ucQuanLyDongBo_Load(object sender, EventArgs e)
        {
            this.Dock = DockStyle.Fill;
            // Utils.GetUser needs ParentForm, which is only available after the control has been
            // placed on a form.
            userLogin = Utils.GetUser(this.ParentForm);
            _sConnString = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
            _dbJaltaVoCtx = new DAL.JALTAVO.LINQDATA.GPLX_JALTAVODataContext(_sConnString);
            // Index 0 is "Chưa đồng bộ". It is one of the two filters that accept empty search
            // text, so the first search below returns data without any input.
            cbTrangThaiDB.SelectedIndex = 0;
            toolStripStatusLabel1.Text = "";
            toolStripStatusLabel3.Text = "";
            ClearControls();
            // At this point the page-size box has no selection, so loadDataToGrid returns early.
            // The grid is first drawn when BindDataToDSTrang attaches the page handler and
            // loadSoTrang selects page 0 again.
            btSearch_Click(null, null);
            // Replaces the designer's page sizes and attaches the paging handlers. This must run
            // after the search so that loadSoTrang has a list to count.
            BindDataToDSTrang();
        }

        /// <summary>
        /// Picks the stored-procedure wrapper from the status filter. 0 gives unsynced records, 1
        /// gives sync errors, 2 gives synced records and 3 gives all of them. Filters 2 and 3
        /// require search text. When it is missing, the method returns before touching lstHoSo, so
        /// the loadDataToGrid that follows redraws the previous result.
        /// </summary>
        private void GetData() {
			try {
				// Removes a missing-criterion marker left by an earlier search.
				errorProvider1.Clear();
				// Whitespace-only input counts as no criterion.
				string strSearch = string.IsNullOrWhiteSpace(txtSearch.Text) ? "" : txtSearch.Text.Trim();
				if(cbTrangThaiDB.SelectedIndex == 0)
					lstHoSo = BO.JALTAVO.QuanLyDongBoBO.usp_DongBoGPLXLenTW_DSChuaDongBo(strSearch);
				else if(cbTrangThaiDB.SelectedIndex == 1)
					lstHoSo = BO.JALTAVO.QuanLyDongBoBO.usp_DongBoGPLXLenTW_DongBoLoi(strSearch);
				else if(cbTrangThaiDB.SelectedIndex == 2) {
					if(string.IsNullOrEmpty(strSearch)) {
						errorProvider1.SetError(txtSearch, "Thiếu điều kiện tìm kiếm!");
						txtSearch.Focus();
						return;
					}
					lstHoSo = BO.JALTAVO.QuanLyDongBoBO.usp_DongBoGPLXLenTW_DaDongBo(strSearch);
				}
				else if(cbTrangThaiDB.SelectedIndex == 3) {
					if(string.IsNullOrEmpty(strSearch)) {
						errorProvider1.SetError(txtSearch, "Thiếu điều kiện tìm kiếm!");
						txtSearch.Focus();
						return;
					}
					lstHoSo = BO.JALTAVO.QuanLyDongBoBO.usp_DongBoGPLXLenTW_DaDB_ChuaDB_DBLoi(strSearch);
				}
				// If a wrapper returned null, Count throws here and the catch below reports it. If
				// the filter index is outside 0 to 3, lstHoSo keeps its previous value.
				lblTongSoBanGhi.Text = "Tổng số bản ghi: " + lstHoSo.Count.ToString();
				// Rebuilds the page list so that it matches the new record count.
				loadSoTrang();
			} catch(Exception ex) {
				MessageBox.Show("GetData: " + ex.Message, "Lỗi chọn danh sách", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
        }

		/// <summary>
		/// Fills the page box for lstHoSo with entries from Utils.PageList. The page size comes
		/// from the size box and defaults to 20 when that box is empty. For an empty or null list
		/// the old page entries stay as they are.
		/// </summary>
		private void loadSoTrang() {
			int SoBGTrenTrang = 20;
			if(cbxSoBanGhiTrenTrang.Text != "") {
				SoBGTrenTrang = Convert.ToInt32(cbxSoBanGhiTrenTrang.Text);
			}
			if(lstHoSo != null && lstHoSo.Count > 0) {
				string[] loadPageList = Utils.PageList(SoBGTrenTrang, lstHoSo.Count);
				cbxTrang.Items.Clear();
				cbxTrang.Items.AddRange(loadPageList);
				// Clearing the items and selecting index 0 raises SelectedIndexChanged once the
				// handler is attached, so the grid is also redrawn through
				// cbxTrang_SelectedIndexChanged.
				cbxTrang.SelectedIndex = 0;
			}
		}

        /// <summary>
        /// Draws one page of lstHoSo. For example, with a page size of 30 and page index 2, iStart
        /// is 60 and iEnd is 90. If the list holds 75 records, iEnd is cut to 75, rows 60 to 74 are
        /// shown, and STT runs from 1 to 15 because numbering restarts on each page.
        /// </summary>
        private void loadDataToGrid() {
			// Set before the try block, so the finally resets it even on the early return below.
			IsLoadGridView = true;
			try {
				// Nothing is drawn until both a page and a page size are selected, which is the
				// state during Load before BindDataToDSTrang runs.
				if(cbxTrang.SelectedIndex == -1 || cbxSoBanGhiTrenTrang.SelectedIndex == -1)
					return;
				grvDanhDachPhoiHong.Rows.Clear();
				if(lstHoSo != null && lstHoSo.Count > 0) {
					// The same array is refilled for every record and each Rows.Add sets new cell
					// values from it. It has eight entries for nine columns, so grTrangThaiIn
					// stays empty.
					string[] row = new string[8];
					int STT = 1;
					int SoBGTrenTrang = 20;
					if(cbxSoBanGhiTrenTrang.Text.Trim() != "") {
						SoBGTrenTrang = Convert.ToInt32(cbxSoBanGhiTrenTrang.Text);
					}
					int iStart = cbxTrang.SelectedIndex * SoBGTrenTrang;
					int iEnd = iStart + SoBGTrenTrang;
					if(iEnd > lstHoSo.Count) {
						iEnd = lstHoSo.Count;
					}
					for(int i = iStart; i < iEnd; i++) {
						row[0] = STT.ToString();
						row[1] = lstHoSo[i].MaDK;
						row[2] = lstHoSo[i].HoVaTen;
						// Expects NgaySinh as yyyyMMdd text and shows it as dd/MM/yyyy. For
						// example, "19850312" becomes "12/03/1985". A shorter or null value
						// throws, and the catch leaves the rows added so far on screen.
						row[3] = lstHoSo[i].NgaySinh.Substring(6, 2) + "/" + lstHoSo[i].NgaySinh.Substring(4, 2) + "/" + lstHoSo[i].NgaySinh.Substring(0, 4);
						row[4] = lstHoSo[i].SoGPLX;
						row[5] = lstHoSo[i].SoSeri;
						if(string.IsNullOrEmpty(lstHoSo[i].NoiDungLoi))
							row[6] = "";
						else
							row[6] = lstHoSo[i].NoiDungLoi;
						// Null or 0 means unsynced and 1 means synced. Every other value, such as
						// -1 or -2 from the two-step sync, is shown as a sync error.
						if(null == lstHoSo[i].TrangThaiDongBo || lstHoSo[i].TrangThaiDongBo == 0)
							row[7] = "Chưa đồng bộ";
						else if(lstHoSo[i].TrangThaiDongBo == 1)
							row[7] = "Đã đồng bộ";
						else
							row[7] = "Đồng bộ lỗi";
						grvDanhDachPhoiHong.Rows.Add(row);
						STT++;
					}
				}
			} catch(Exception ex) {
				MessageBox.Show("loadDataToGrid: " + ex.Message, "Lỗi chọn danh sách", MessageBoxButtons.OK, MessageBoxIcon.Error);
			} finally {
				IsLoadGridView = false;
			}
        }

        /// <summary>
        /// Reloads from the database with the current filter and search text.
        /// </summary>
        private void toolStripRefresh_Click(object sender, EventArgs e) {
            GetData();
            loadDataToGrid();
        }

        private void cbTrangThaiDB_SelectedIndexChanged(object sender, EventArgs e) {
            
        }

        /// <summary>
        /// Aborts a previous full-sync worker that is still alive, then starts a new one. Any
        /// exception while doing this is swallowed.
        /// </summary>
        private void OnThreadDongBoDuLieuAll()
        {
            try
            {
                if (threadDongBo != null && threadDongBo.IsAlive) threadDongBo.Abort();
                threadDongBo = new System.Threading.Thread(DongBoDuLieuInGPLXAll);
                threadDongBo.Name = "DongBoDuLieu";
                threadDongBo.Start();
            }
            catch { }
        }

        /// <summary>
        /// The same pattern as OnThreadDongBoDuLieuAll, for the worker that syncs the selected
        /// records.
        /// </summary>
        private void OnThreadDongBoDuLieuHoSoDuocChon()
        {
            try
            {
                if (threadDongBoHoSoDuocChon != null && threadDongBoHoSoDuocChon.IsAlive) threadDongBoHoSoDuocChon.Abort();
                threadDongBoHoSoDuocChon = new System.Threading.Thread(DongBoDuLieuInBySelected);
                threadDongBoHoSoDuocChon.Name = "DongBoDuLieuHoSoDuocChon";
                threadDongBoHoSoDuocChon.Start();
            }
            catch { }
        }

        /// <summary>
        /// Runs on the worker thread and sends all selected codes in one DongBoDuLieuInByList call.
        /// It does not touch total or count, so the timer shows whatever those fields held before.
        /// With an empty list nothing is sent and no message appears.
        /// </summary>
        private void DongBoDuLieuInBySelected()
        {
            try
            {
                // Takes the list the handler stored. The handler assigns a new list on each click
                // instead of changing the old one, so this worker keeps its own codes.
                List<string> list_MaDk = listMaDkChon;
                if (list_MaDk.Count > 0)
                {
                    LORMETEC.GPLX.DAL.Services.GplxTwDongBoDuLieuInServiceBO _svConnector = new LORMETEC.GPLX.DAL.Services.GplxTwDongBoDuLieuInServiceBO();
                    _svConnector.DongBoDuLieuInByList(list_MaDk);
                    MessageBox.Show("Đồng bộ dữ liệu thành công!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi đồng bộ dữ liệu", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs on success, on failure and on an empty list, so the timer always restores
                // the button.
                dangDongBo = false;
            }
        }

        /// <summary>
        /// Collects MaDK from each selected row and skips blank or null cells. The order follows
        /// the grid's SelectedRows collection.
        /// </summary>
        private List<string> GetListGplxSelected()
        {
            List<string> list = new List<string>();
            if (grvDanhDachPhoiHong.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow dvRow in grvDanhDachPhoiHong.SelectedRows)
                {
                    string sMaDangKyGplx = dvRow.Cells[grMaDK.Name].Value == null ? "" : dvRow.Cells[grMaDK.Name].Value.ToString();
                    if (!string.IsNullOrWhiteSpace(sMaDangKyGplx)) list.Add(sMaDangKyGplx);
                }
            }
            return list;
        }

        /// <summary>
        /// Syncs the rows of the current page one by one. It fetches request objects for their
        /// codes, points the service proxy at the configured address, checks that the server
        /// answers, and then sends each object. Each response goes back to
        /// UpdateTrangThaiDongBoDulieuTw together with the registration code.
        /// </summary>
        private void DongBoDuLieuInGPLXAll()
        {
            try
            {
                //Thực hiện đồng bộ từng hồ sơ trong datagridview
                noiDungDongBo = "Đang đọc danh sách hồ sơ cần đồng bộ...";
                // Reads grid rows, so only the page currently shown is synced, not all of lstHoSo.
                List<string> list_MaDk = new List<string>();
                foreach (DataGridViewRow dvRow in grvDanhDachPhoiHong.Rows)
                {
                    string sMaDangKyGplx = dvRow.Cells[grMaDK.Name].Value == null ? "" : dvRow.Cells[grMaDK.Name].Value.ToString();
                    if (!string.IsNullOrWhiteSpace(sMaDangKyGplx))
                    {
                        list_MaDk.Add(sMaDangKyGplx);
                    }
                }
                // An empty page skips straight to the completion message below.
                if (list_MaDk != null && list_MaDk.Count > 0)
                {
                    List<LORMETEC.GPLX.DAL.LormetecGplxTwSyncService.GplxTwDongboDulieuInReqParamDto> list_Gplx = PM6.InGplxBO.GetListGplxTw(list_MaDk);
                    if (list_Gplx != null && list_Gplx.Count > 0)
                    {
                        string webUrl = LORMETEC.GPLX.DAL.Common.CommonBO.GetURLDongboDulieuInGplxTw();
                        LORMETEC.GPLX.DAL.LormetecGplxTwSyncService.GplxLormetecDongBoDuLieuInService _svConnector = new LORMETEC.GPLX.DAL.LormetecGplxTwSyncService.GplxLormetecDongBoDuLieuInService();
                        _svConnector.Url = webUrl;
                        // Read from the "SYNC_PM4_PM5" setting. A value of zero or less keeps the
                        // proxy's default timeout.
                        int iTimeOut = LORMETEC.GPLX.DAL.Common.CommonBO.GetServiceTwTimeout("SYNC_PM4_PM5");
                        if (iTimeOut > 0)
                            _svConnector.Timeout = iTimeOut;
                        //Kiểm tra kết nối
                        noiDungDongBo = "Đang kiểm tra kết nối tới máy chủ trung ương...";
                        // Returns before total and count are set. It clears dangDongBo so the
                        // timer re-enables the button.
                        if (!LORMETEC.GPLX.DAL.Common.CommonBO.CheckServiceToTw(webUrl))
                        {
                            noiDungDongBo = "Không kết nối được tới máy chủ GPLX trung ương...";
                            dangDongBo = false;
                            return;
                        }
                        // Set before the loop so the progress bar maximum is right from the first
                        // tick.
                        total = list_Gplx.Count;
                        count = 0;
                        foreach (var item in list_Gplx)
                        {
                            try
                            {
                                // Entries without ObjGplxTw are counted but not sent.
                                if (item.ObjGplxTw != null)
                                {
                                    noiDungDongBo = "Đồng bộ dữ liệu cho " + item.ObjGplxTw.HoVaTen;
                                    LORMETEC.GPLX.DAL.LormetecGplxTwSyncService.GplxTwDongboDulieuInResponseDto result = new LORMETEC.GPLX.DAL.LormetecGplxTwSyncService.GplxTwDongboDulieuInResponseDto();
                                    // The response object created on the line above is replaced by
                                    // the one returned here.
                                    result = _svConnector.DongboDulieuInGplx(item);
                                    LORMETEC.GPLX.DAL.Services.GplxTwDongBoDuLieuInServiceBO _svBo = new LORMETEC.GPLX.DAL.Services.GplxTwDongBoDuLieuInServiceBO();
                                    _svBo.UpdateTrangThaiDongBoDulieuTw(result, item.ObjGplxTw.MaDangKy);
                                }
                                count++;
                            }
                            catch (Exception ex)
                            {
                                // A failure on one record only replaces the status text. The loop
                                // goes on with the next record.
                                noiDungDongBo = ex.Message;
                                count++;
                            }
                        }
                    }
                }
                noiDungDongBo = "Hoàn thành quá trình đồng bộ!";
                dangDongBo = false;
            }
            catch (Exception ex)
            {
                // Reached for failures outside the per-record loop, such as reading rows or
                // fetching the request objects.
                MessageBox.Show("DongBoDuLieuInGPLXAll: " + ex.Message, "Lỗi đồng bộ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                dangDongBo = false;
            }
        }

        /// <summary>
        /// Syncs each record from usp_GPLX_SyncDataPrintToTWResult to two targets: a local step
        /// "SO" through SyncToNguoiLX_GPLX and the central step "TW" through the web client.
        /// TrangThaiDongBo records the result: 1 means both succeeded, -1 means TW failed, -2 means
        /// SO failed, and 0 means both failed. Only the steps that are pending or failed run again.
        /// </summary>
        private void DongBoDuLieuGPLX()
        {
            try
            {
                noiDungDongBo = "Đang đọc danh sách hồ sơ cần đồng bộ...";
                var listHoSos = BO.JALTAVO.NguoiLX_GPLXBO.usp_GPLX_SyncDataPrintToTWResult();

                SyncDataPrintFromJaltaVoEntity objHoSo = new SyncDataPrintFromJaltaVoEntity();

                DongBoDuLieuIn client = new DongBoDuLieuIn();
                string url = QTHT_ThamSoHTBO.GetGiaTriThamSo("UrlDongBoPhoi");
                client.Url = url;
                int iTimeOut;
                // Parsed with Convert.ToInt32. A non-numeric setting throws into the outer catch
                // before any record is sent.
                iTimeOut = Convert.ToInt32(appConfig.getSettingValue("SYNC_PM4_PM5"));
                client.Timeout = iTimeOut;
                string strMsg = "";

                //Kiểm tra kết nối
                noiDungDongBo = "Đang kiểm tra kết nối tới máy chủ trung ương...";
                // Checks with a plain HTTP request to the same address before any record is sent.
                if (ServiceExists(url))
                {
                    total = listHoSos.Count;
                    count = 0;
                    // Each record gets its own try block, so one failure does not stop the run.
                    // count advances on both paths.
                    foreach (var hs in listHoSos)
                    {
                        try
                        {
                        noiDungDongBo = "Đồng bộ dữ liệu cho " + hs.HoVaTen;
                        // A new request object is built for each record, so no field carries over
                        // from the previous record.
                        objHoSo = new SyncDataPrintFromJaltaVoEntity();
                        objHoSo.CoQuanQLGPLX = hs.CoQuanQLGPLX;
                        objHoSo.DuongDanAnh = hs.DuongDanAnh;
                        objHoSo.GhiChu = hs.GhiChu;
                        objHoSo.GioiTinh = hs.GioiTinh;
                        objHoSo.HangGPLX = hs.HangGPLX;
                        objHoSo.HoTenDem = hs.HoTenDem;
                        objHoSo.HoVaTen = hs.HoVaTen;
                        objHoSo.MaDangKy = hs.MaDangKy;
                        objHoSo.MaHTCap = hs.MaHTCap;
                        objHoSo.MaLo = hs.MaLo;
                        objHoSo.MaQuocTich = hs.MaQuocTich;
                        objHoSo.MoTaVN = hs.MoTaVN;
                        objHoSo.MoTaEN = hs.MoTaVN;
                        objHoSo.NamHocGPLX = hs.NamHocGPLX;
                        objHoSo.NgayCapCMT = hs.NgayCapCMT;
                        objHoSo.NgayCapGPLX = hs.NgayCapGPLX;
                        objHoSo.NgayHHGPLX = hs.NgayHHGPLX;
                        objHoSo.NgaySinh = hs.NgaySinh;
                        objHoSo.NgayTT_A1 = hs.NgayTT_A1;
                        objHoSo.NgayTT_A2 = hs.NgayTT_A2;
                        objHoSo.NgayTT_A3 = hs.NgayTT_A3;
                        objHoSo.NgayTT_A4 = hs.NgayTT_A4;
                        objHoSo.NgayTT_B1 = hs.NgayTT_B1;
                        objHoSo.NgayTT_B2 = hs.NgayTT_B2;
                        objHoSo.NgayTT_C = hs.NgayTT_C;
                        objHoSo.NgayTT_D = hs.NgayTT_D;
                        objHoSo.NgayTT_E = hs.NgayTT_E;
                        objHoSo.NgayTT_F = hs.NgayTT_F;
                        objHoSo.NgayTT_FB2 = hs.NgayTT_FB2;
                        objHoSo.NgayTT_FC = hs.NgayTT_FC;
                        objHoSo.NgayTT_FD = hs.NgayTT_FD;
                        objHoSo.NgayTT_FE = hs.NgayTT_FE;
                        objHoSo.NgayTTGPLX = hs.NgayTTGPLX;
                        objHoSo.NguoiKy = hs.NguoiKy;
                        objHoSo.NguoiSua = this.userLogin;
                        objHoSo.NguoiTao = this.userLogin;
                        objHoSo.NoiCapCMT = hs.NoiCapCMT;
                        objHoSo.NoiCapGPLX = hs.NoiCapGPLX;
                        objHoSo.NoiCT = hs.NoiCT;
                        objHoSo.NoiCT_MaDVHC = hs.NoiCT_MaDVHC;
                        objHoSo.NoiCT_MaDVQL = hs.NoiCT_MaDVQL;
                        objHoSo.NoiHocGPLX = hs.NoiHocGPLX;
                        objHoSo.SignedData = hs.SignedData;
                        objHoSo.SoCMT = hs.SoCMT;
                        objHoSo.SoGPLX = hs.SoGPLX;
                        objHoSo.SoGPLXCu = hs.SoGPLXCu;
                        objHoSo.SoHoSo = hs.SoHoSo;
                        objHoSo.SoSeri = hs.SoSeri;
                        objHoSo.TenNLX = hs.TenNLX;
                        objHoSo.VerifyKey = hs.VerifyKey;
                        // The procedure gives these dates as int yyyyMMdd; the service takes DateTime.
                        objHoSo.NgaySua = hs.NgaySua == null ? (DateTime?)null : DateTime.ParseExact(hs.NgaySua.ToString(), "yyyyMMdd", null);
                        objHoSo.NgayTao = hs.NgayTao == null ? (DateTime?)null : DateTime.ParseExact(hs.NgayTao.ToString(), "yyyyMMdd", null);
                        int TrangThaiDongBo = 0;
                        string Msg_SO = "";
                        bool SO_TW = true;
                        bool TW = true;
                        // The SO step runs for state 0 or -2. For state -1 or 1 it is skipped and
                        // SO_TW stays true.
                        if (hs.TrangThaiDongBo == 0 || hs.TrangThaiDongBo == -2)
                        {
                            bool kqSO = BO.JALTAVO.HangDoiInGPLXBO.SyncToNguoiLX_GPLX(hs.MaDangKy, ref Msg_SO);
                            if (!kqSO)
                            {
                                SO_TW = false;
                                // Keeps at most one error row per code and step type. If a row
                                // exists it is updated, otherwise one is inserted. Success deletes
                                // it at 1160.
                                if (CheckErrorExit(hs.MaDangKy, "SO")) BO.JALTAVO.LoiDongBoGPLXLenTWBO.Update(hs.MaDangKy, Msg_SO, DateTime.Now, "SO");
                                else BO.JALTAVO.LoiDongBoGPLXLenTWBO.Insert(hs.MaDangKy, Msg_SO, DateTime.Now, "SO");
                            }
                            else
                            {
                                BO.JALTAVO.LoiDongBoGPLXLenTWBO.Delete(hs.MaDangKy, "SO");
                            }
                        }
                        // The TW step runs for state 0 or -1. For example, a record at -1 skips
                        // SO, retries TW and ends at 1 on success or stays at -1 on failure.
                        if (hs.TrangThaiDongBo == 0 || hs.TrangThaiDongBo == -1)
                        {
                            bool kqTW = client.SyncDataPrintFromJaltaVo(objHoSo, ref strMsg, objHoSo.NoiCapGPLX, Utils.EncodeTo64(objHoSo.NoiCapGPLX), "M");
                            if (!kqTW)
                            {
                                TW = false;
                                if (CheckErrorExit(hs.MaDangKy, "TW")) BO.JALTAVO.LoiDongBoGPLXLenTWBO.Update(hs.MaDangKy, strMsg, DateTime.Now, "TW");
                                else BO.JALTAVO.LoiDongBoGPLXLenTWBO.Insert(hs.MaDangKy, strMsg, DateTime.Now, "TW");
                            }
                            else
                            {
                                BO.JALTAVO.LoiDongBoGPLXLenTWBO.Delete(hs.MaDangKy, "TW");
                            }
                        }
                        // When both steps fail, none of these branches apply and TrangThaiDongBo
                        // keeps its initial 0. A record already at 1 runs neither step and is
                        // written as 1 again.
                        if (SO_TW && TW)
                        {
                            TrangThaiDongBo = 1;
                        }
                        else if (SO_TW && !TW)
                        {
                            TrangThaiDongBo = -1;
                        }
                        else if (!SO_TW && TW)
                        {
                            TrangThaiDongBo = -2;
                        }
                        BO.JALTAVO.HangDoiInGPLXBO.UpdateTrangThaiDongBo(hs.MaDangKy, TrangThaiDongBo);
                        count = count + 1;
                        }
                        catch (Exception ex)
                        {
                            noiDungDongBo = ex.Message;
                            count = count + 1;
                        }
                    }
                    noiDungDongBo = "Hoàn thành quá trình đồng bộ!";
                    dangDongBo = false;
                }
                else
                {
                    MessageBox.Show("Không kết nối được tới server để thực hiện cập nhật thông tin GPLX lên CSDL trung ương." + "\r" + "Kiểm tra kết nối internet và tham số <UrlDongBoPhoi> trong tham số cấu hình.", "Lỗi kết nối", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    dangDongBo = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("DongBoDuLieuGPLX: " + ex.Message, "Lỗi đồng bộ",MessageBoxButtons.OK, MessageBoxIcon.Error);
                dangDongBo = false;
            }
        }

        /// <summary>
        /// Applies the same two-step logic as DongBoDuLieuGPLX to the rows in selectedRows. Each
        /// code is fetched separately through GPLX_SyncDataPrintToTW_Selected. count advances once
        /// per grid row, even when a code returns several records.
        /// </summary>
        private void DongBoDuLieuGPLX_Selected()
        {
            try
            {
                //Thực hiện đồng bộ từng hồ sơ trong datagridview
                noiDungDongBo = "Đang đọc danh sách hồ sơ cần đồng bộ...";
                SyncDataPrintFromJaltaVoEntity objHoSo = new SyncDataPrintFromJaltaVoEntity();
                DongBoDuLieuIn client = new DongBoDuLieuIn();
                string url = QTHT_ThamSoHTBO.GetGiaTriThamSo("UrlDongBoPhoi");
                client.Url = url;
                string strMsg = "";
                //Kiểm tra kết nối
                noiDungDongBo = "Đang kiểm tra kết nối tới máy chủ trung ương...";
                if (ServiceExists(url))
                {
                    // Uses the selection stored by a menu handler, so selectedRows must be set
                    // before this runs.
                    total = selectedRows.Count;
                    count = 0;
                    foreach (DataGridViewRow row in selectedRows)
                    {
                        try
                        {
                            // A null MaDK cell throws here. The catch counts the row and moves to
                            // the next one.
                            string MaDK = row.Cells[grMaDK.Name].Value.ToString();
                            var listHoSos = BO.JALTAVO.NguoiLX_GPLXBO.GPLX_SyncDataPrintToTW_Selected(MaDK);
                            // Ends the whole loop, so the remaining selected rows are not
                            // processed and the completion message follows.
                            if (listHoSos == null)
                                break;
                            foreach (var hs in listHoSos)
                            {
                                noiDungDongBo = "Đồng bộ dữ liệu cho " + hs.HoVaTen;
                                objHoSo = new SyncDataPrintFromJaltaVoEntity();
                                objHoSo.CoQuanQLGPLX = hs.CoQuanQLGPLX;
                                objHoSo.DuongDanAnh = hs.DuongDanAnh;
                                objHoSo.GhiChu = hs.GhiChu;
                                objHoSo.GioiTinh = hs.GioiTinh;
                                objHoSo.HangGPLX = hs.HangGPLX;
                                objHoSo.HoTenDem = hs.HoTenDem;
                                objHoSo.HoVaTen = hs.HoVaTen;
                                objHoSo.MaDangKy = hs.MaDangKy;
                                objHoSo.MaHTCap = hs.MaHTCap;
                                objHoSo.MaLo = hs.MaLo;
                                objHoSo.MaQuocTich = hs.MaQuocTich;
                                objHoSo.MoTaVN = hs.MoTaVN;
                                objHoSo.MoTaEN = hs.MoTaVN;
                                objHoSo.NamHocGPLX = hs.NamHocGPLX;
                                objHoSo.NgayCapCMT = hs.NgayCapCMT;
                                objHoSo.NgayCapGPLX = hs.NgayCapGPLX;
                                objHoSo.NgayHHGPLX = hs.NgayHHGPLX;
                                objHoSo.NgaySinh = hs.NgaySinh;
                                objHoSo.NgayTT_A1 = hs.NgayTT_A1;
                                objHoSo.NgayTT_A2 = hs.NgayTT_A2;
                                objHoSo.NgayTT_A3 = hs.NgayTT_A3;
                                objHoSo.NgayTT_A4 = hs.NgayTT_A4;
                                objHoSo.NgayTT_B1 = hs.NgayTT_B1;
                                objHoSo.NgayTT_B2 = hs.NgayTT_B2;
                                objHoSo.NgayTT_C = hs.NgayTT_C;
                                objHoSo.NgayTT_D = hs.NgayTT_D;
                                objHoSo.NgayTT_E = hs.NgayTT_E;
                                objHoSo.NgayTT_F = hs.NgayTT_F;
                                objHoSo.NgayTT_FB2 = hs.NgayTT_FB2;
                                objHoSo.NgayTT_FC = hs.NgayTT_FC;
                                objHoSo.NgayTT_FD = hs.NgayTT_FD;
                                objHoSo.NgayTT_FE = hs.NgayTT_FE;
                                objHoSo.NgayTTGPLX = hs.NgayTTGPLX;
                                objHoSo.NguoiKy = hs.NguoiKy;
                                objHoSo.NguoiSua = this.userLogin;
                                objHoSo.NguoiTao = this.userLogin;
                                objHoSo.NoiCapCMT = hs.NoiCapCMT;
                                objHoSo.NoiCapGPLX = hs.NoiCapGPLX;
                                objHoSo.NoiCT = hs.NoiCT;
                                objHoSo.NoiCT_MaDVHC = hs.NoiCT_MaDVHC;
                                objHoSo.NoiCT_MaDVQL = hs.NoiCT_MaDVQL;
                                objHoSo.NoiHocGPLX = hs.NoiHocGPLX;
                                objHoSo.SignedData = hs.SignedData;
                                objHoSo.SoCMT = hs.SoCMT;
                                objHoSo.SoGPLX = hs.SoGPLX;
                                objHoSo.SoGPLXCu = hs.SoGPLXCu;
                                objHoSo.SoHoSo = hs.SoHoSo;
                                objHoSo.SoSeri = hs.SoSeri;
                                objHoSo.TenNLX = hs.TenNLX;
                                objHoSo.VerifyKey = hs.VerifyKey;
                                // From here the state handling is the same as in DongBoDuLieuGPLX:
                                // the step runs only when its state is pending or failed.
                                int TrangThaiDongBo = 0;
                                string Msg_SO = "";
                                bool SO_TW = true;
                                bool TW = true;
                                if (hs.TrangThaiDongBo == 0 || hs.TrangThaiDongBo == -2)
                                {
                                    bool kqSO = BO.JALTAVO.HangDoiInGPLXBO.SyncToNguoiLX_GPLX(hs.MaDangKy, ref Msg_SO);
                                    if (!kqSO)
                                    {
                                        SO_TW = false;
                                        if (CheckErrorExit(hs.MaDangKy, "SO")) BO.JALTAVO.LoiDongBoGPLXLenTWBO.Update(hs.MaDangKy, Msg_SO, DateTime.Now, "SO");
                                        else BO.JALTAVO.LoiDongBoGPLXLenTWBO.Insert(hs.MaDangKy, Msg_SO, DateTime.Now, "SO");
                                    }
                                    else
                                    {
                                        BO.JALTAVO.LoiDongBoGPLXLenTWBO.Delete(hs.MaDangKy, "SO");
                                    }
                                }
                                if (hs.TrangThaiDongBo == 0 || hs.TrangThaiDongBo == -1)
                                {
                                    bool kqTW = client.SyncDataPrintFromJaltaVo(objHoSo, ref strMsg, objHoSo.NoiCapGPLX, Utils.EncodeTo64(objHoSo.NoiCapGPLX), "M");
                                    if (!kqTW)
                                    {
                                        TW = false;
                                        if (CheckErrorExit(hs.MaDangKy, "TW")) BO.JALTAVO.LoiDongBoGPLXLenTWBO.Update(hs.MaDangKy, strMsg, DateTime.Now, "TW");
                                        else BO.JALTAVO.LoiDongBoGPLXLenTWBO.Insert(hs.MaDangKy, strMsg, DateTime.Now, "TW");
                                    }
                                    else
                                    {
                                        BO.JALTAVO.LoiDongBoGPLXLenTWBO.Delete(hs.MaDangKy, "TW");
                                    }
                                }
                                if (SO_TW && TW)
                                {
                                    TrangThaiDongBo = 1;
                                }
                                else if (SO_TW && !TW)
                                {
                                    TrangThaiDongBo = -1;
                                }
                                else if (!SO_TW && TW)
                                {
                                    TrangThaiDongBo = -2;
                                }
                                BO.JALTAVO.HangDoiInGPLXBO.UpdateTrangThaiDongBo(hs.MaDangKy, TrangThaiDongBo);
                            }
                        }
                        catch (Exception)
                        {
                            count = count + 1;
                            continue;
                        }
                        count = count + 1;
                    }
                    noiDungDongBo = "Hoàn thành quá trình đồng bộ!";
                    dangDongBo = false;
                }
                else
                {
                    MessageBox.Show("Không kết nối được tới server để thực hiện cập nhật thông tin GPLX lên CSDL trung ương." + "\r" + "Kiểm tra kết nối internet và tham số <UrlDongBoPhoi> trong tham số cấu hình.", "Lỗi kết nối", MessageBoxButtons.OK, MessageBoxIcon.Error);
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
        /// Converts a cell value with Convert.ToInt32. Null gives 0, "12" gives 12, and a value
        /// that cannot be converted, such as "abc", also gives 0 through the catch.
        /// </summary>
        private int GetFromGridView_Integer(object obj)
        {
            try
            {
                return Convert.ToInt32(obj);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Reports whether an error row already exists for this code and step type ("SO" or "TW").
        /// The sync routines use it to choose between Update and Insert.
        /// </summary>
        private bool CheckErrorExit(string MaDK, string LoaiHinhDB)
        {
            var item = LoiDongBoGPLXLenTWBO.SelectOne(MaDK, LoaiHinhDB);
            bool KQ = true;
            // A returned row counts only if its MaDK is not the empty string.
            if (item != null && item.MaDK != "")
                KQ = true;
            else
                KQ = false;
            return KQ;
        }

        #region "Kiểm tra kết nối tới web service"
        //Kiểm tra kết nối tới web service
        public static bool ServiceExists(string url)
        {
            // Sends a request with a 10-second timeout and returns true only for HTTP 200.
            // GetResponse throws WebException for error statuses and failed connections, so those
            // arrive in the first catch.
            try
            {
                System.Net.HttpWebRequest request = System.Net.WebRequest.Create(url) as System.Net.HttpWebRequest;
                request.Timeout = 10000;
                using (System.Net.HttpWebResponse response = request.GetResponse() as System.Net.HttpWebResponse)
                {
                    if (response.StatusCode != System.Net.HttpStatusCode.OK)
                        return false;
                }
                return true;
            }
            catch (System.Net.WebException ex)
            {
                // Shows its own message before returning false, so a caller that also reports the
                // failure shows two messages.
                MessageBox.Show("ServiceExists: " + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("ServiceExists: " + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        #endregion 

        /// <summary>
        /// Disables the button and sets the flag before the worker starts. This way the timer
        /// already treats a sync as running on its next tick.
        /// </summary>
        private void toolStripDongBo_Click(object sender, EventArgs e)
        {
            toolStripDongBo.Enabled = false;
            dangDongBo = true;
            OnThreadDongBoDuLieuAll();
        }

        /// <summary>
        /// Fires every 10 ms. While a sync runs it copies the worker's shared fields to the status
        /// bar, for example "12/50" for count 12 and total 50. Otherwise it restores the button
        /// text and clears the labels.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                if (dangDongBo == true)
                {
                    toolStripDongBo.Enabled = false;
                    toolStripDongBo.Text = "Đang đồng bộ ...";
                    // Maximum is set before Value because a Value above Maximum throws. Such an
                    // exception is swallowed below, which also skips SetButtonPagingStatus for
                    // that tick.
                    toolStripProgressBar1.Maximum = total;
                    toolStripProgressBar1.Value = count;
                    toolStripStatusLabel1.Text = count.ToString() + "/" + total.ToString();
                    // The status text goes into label 2, which the designer set to a "|"
                    // separator.
                    toolStripStatusLabel2.Text = noiDungDongBo;
                }
                else
                {
                    toolStripDongBo.Enabled = true;
                    toolStripDongBo.Text = "Đồng &bộ thông tin GPLX";
                    toolStripStatusLabel1.Text = "";
                    toolStripStatusLabel2.Text = "";
                }
                // Paging buttons are refreshed on every tick rather than after each page change.
                SetButtonPagingStatus();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Marks the selected records as synced. It removes both the TW and SO error rows and sets
        /// the state to 1, then reloads, so the records leave an "unsynced" or "error" listing.
        /// </summary>
        private void đãĐồngBộToolStripMenuItem_Click(object sender, EventArgs e) {
            selectedRows = grvDanhDachPhoiHong.SelectedRows;
            if (selectedRows == null) return;
            if (selectedRows.Count == 0) return;
            // A row with a null MaDK cell throws in the following ToString call.
            foreach (DataGridViewRow row in selectedRows) {
                string MaDK = row.Cells[grMaDK.Name].Value.ToString();
                //Cập nhật trạng thái hàng đợi in trong GPLX
                BO.JALTAVO.LoiDongBoGPLXLenTWBO.Delete(MaDK, "TW");
                BO.JALTAVO.LoiDongBoGPLXLenTWBO.Delete(MaDK, "SO");
                BO.JALTAVO.HangDoiInGPLXBO.UpdateTrangThaiDongBo(MaDK, 1);
            }
            GetData();
            loadDataToGrid();
        }

        /// <summary>
        /// Puts the selected records back to state 0 so that the next sync runs both steps. Their
        /// error rows are kept.
        /// </summary>
        private void chưaĐồngBộToolStripMenuItem_Click(object sender, EventArgs e) {
            selectedRows = grvDanhDachPhoiHong.SelectedRows;
            if (selectedRows == null) return;
            if (selectedRows.Count == 0) return;
            foreach (DataGridViewRow row in selectedRows) {
                string MaDK = row.Cells[grMaDK.Name].Value.ToString();
                //Cập nhật trạng thái hàng đợi in trong GPLX
                BO.JALTAVO.HangDoiInGPLXBO.UpdateTrangThaiDongBo(MaDK, 0);
            }
            GetData();
            loadDataToGrid();
        }

        /// <summary>
        /// First and previous are disabled on page index 0, and next and last are disabled on the
        /// final index. With a single page all four are disabled.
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
        /// Enter runs the search without clearing the detail boxes, unlike btSearch_Click.
        /// </summary>
        private void txtSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                GetData();
                loadDataToGrid();
            }
        }

        /// <summary>
        /// Clears the serial-editing boxes first, so that a saved row index from the old list
        /// cannot be written into the new grid. Load and DropDownClosed also call it.
        /// </summary>
        private void btSearch_Click(object sender, EventArgs e)
        {
            txtErrorMessage.Text = "";
            txtSoSeriNew.Text = "";
            txtSoSeriNewPrefix.Text = "";
            txtMaDK.Text = "";
            txtSoSeriOld.Text = "";
            txtRowIndex.Text = "";
            GetData();
            loadDataToGrid();
        }

        /// <summary>
        /// Replaces the designer's five page sizes with seven, adding 500 and 1000. The size
        /// handler is detached while the items change, so clearing and selecting do not trigger a
        /// redraw.
        /// </summary>
        private void BindDataToDSTrang()
        {
            cbxSoBanGhiTrenTrang.SelectedIndexChanged -= cbxSoBanGhiTrenTrang_SelectedIndexChanged;
            cbxSoBanGhiTrenTrang.Items.Clear();
            object[] arrSoBGTrang = new object[] { "20", "30", "40", "50", "100", "500", "1000" };
            cbxSoBanGhiTrenTrang.Items.AddRange(arrSoBGTrang);
            cbxSoBanGhiTrenTrang.SelectedIndex = 0;
            cbxSoBanGhiTrenTrang.SelectedIndexChanged += cbxSoBanGhiTrenTrang_SelectedIndexChanged;
            cbxTrang.SelectedIndex = 0;
            // The page handler is attached only here, so page selections made earlier in Load do
            // not redraw the grid.
            cbxTrang.SelectedIndexChanged += cbxTrang_SelectedIndexChanged;
            // Picks page 0 again now that the handler is live, which draws the first page.
            loadSoTrang();
        }

        private void cbxTrang_SelectedIndexChanged(object sender, EventArgs e) {
            loadDataToGrid();
        }

        /// <summary>
        /// A new page size changes the page count. loadSoTrang resets to page 0 before the redraw.
        /// </summary>
        private void cbxSoBanGhiTrenTrang_SelectedIndexChanged(object sender, EventArgs e)
        {
            loadSoTrang();
            loadDataToGrid();
        }

        /// <summary>
        /// Each navigation button only changes cbxTrang.SelectedIndex. The redraw comes from
        /// cbxTrang_SelectedIndexChanged.
        /// </summary>
        private void btnTrangDau_Click(object sender, EventArgs e)
        {
            cbxTrang.SelectedIndex = 0;
        }

        /// <summary>
        /// Does nothing on the first page.
        /// </summary>
        private void btnTrangTruoc_Click(object sender, EventArgs e)
        {
            if (cbxTrang.SelectedIndex > 0)
                cbxTrang.SelectedIndex = cbxTrang.SelectedIndex - 1;
        }

        /// <summary>
        /// Does nothing on the last page.
        /// </summary>
        private void btnTrangSau_Click(object sender, EventArgs e)
        {
            if (cbxTrang.SelectedIndex < cbxTrang.Items.Count - 1)
                cbxTrang.SelectedIndex = cbxTrang.SelectedIndex + 1;
        }

        /// <summary>
        /// With no items this sets -1, which loadDataToGrid treats as nothing to draw.
        /// </summary>
        private void btnTrangCuoi_Click(object sender, EventArgs e)
        {
            cbxTrang.SelectedIndex = cbxTrang.Items.Count - 1;
        }

        /// <summary>
        /// Reads the MaDK values here on the UI thread and passes them to the worker through
        /// listMaDkChon. The button is not disabled here, but the timer disables it while
        /// dangDongBo is true.
        /// </summary>
        private void đồngBộHồSơĐãChọnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            selectedRows = grvDanhDachPhoiHong.SelectedRows;
            if (selectedRows == null) return;
            if (selectedRows.Count == 0) return;
            listMaDkChon = GetListGplxSelected();
            dangDongBo = true;
            OnThreadDongBoDuLieuHoSoDuocChon();
        }

        /// <summary>
        /// The menu item is hidden in the designer. When used, it opens the number dialog, and the
        /// dialog's NhapSoPhoiThe event applies the numbers to selectedRows.
        /// </summary>
        private void sửaSốPhôiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            selectedRows = grvDanhDachPhoiHong.SelectedRows;
            if (selectedRows == null) return;
            if (selectedRows.Count == 0) return;
            frmNhapSoPhoi fnsp = new frmNhapSoPhoi();
            fnsp.NhapSoPhoiThe += new EventHandler(nhapSoPHoi_NhapSoPhoiThe);
            fnsp.ShowDialog();
        }

        /// <summary>
        /// Takes the two number parts from the dialog that raised the event, then reloads the list.
        /// </summary>
        private void nhapSoPHoi_NhapSoPhoiThe(object sender, EventArgs e)
        {
            NhapSoPhoiThe(((frmNhapSoPhoi)sender).SoPhoi1, ((frmNhapSoPhoi)sender).SoPhoi2);
            GetData();
            loadDataToGrid();
        }

        /// <summary>
        /// Gives consecutive numbers to the selected rows, from the last index to the first. For
        /// example, prefix "AB" and part "000123" give "AB000123", then "AB000124", and so on. It
        /// stops at the first number already in use, or after writing the all-nines value of that
        /// width.
        /// </summary>
        private void NhapSoPhoiThe(string soPhoi1, string soPhoi2)
        {
            try
            {
                string _Madk = "";
                string _MadkSoPhoi = "";
                string soPhoi1old = soPhoi1;
                // A non-numeric second part throws here, and the catch reports it before any
                // change is made. Leading zeros are lost in the conversion and restored by the
                // PadLeft below.
                int soPho2old = Convert.ToInt32(soPhoi2);

                string SoPhoiNew = "";
                string Soseri9 = "9";
                // "9" is padded to the width of the second part, so a six-digit part gives
                // "999999", the last number that still fits.
                Soseri9 = Soseri9.PadLeft(soPhoi2.Length, '9');
                string noidungMail = "";

                for (int i = selectedRows.Count - 1; i >= 0; i--)
                {
                    SoPhoiNew = soPhoi1old + soPho2old.ToString().PadLeft(soPhoi2.Length, '0');
                    PhoiDaDungEntity item = new PhoiDaDungEntity();
                    item.Prefix = soPhoi1old;
                    item.NumToCheck = soPho2old;
                    // Checks the prefix and number against used numbers before this row is
                    // changed.
                    if (BO.JALTAVO.PhoiDaDungBO.CheckExists(item))
                    {
                        MessageBox.Show("Số phôi " + SoPhoiNew + " đã được sử dụng.", "Thông tin không hợp lệ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }
                    else
                    {
                        _Madk = selectedRows[i].Cells[grMaDK.Name].Value.ToString();
                        _MadkSoPhoi = selectedRows[i].Cells[grSoPhoi.Name].Value.ToString();
                        BO.JALTAVO.QuanLyDongBoBO.SuaSoPhoi(_Madk, SoPhoiNew);
                        if (soPho2old.ToString() == Soseri9)
                        {
                            break;
                        }
                        soPho2old = soPho2old + 1;
                        // One line per changed row. This text becomes the body of the notice sent
                        // after the loop.
                        noidungMail = noidungMail + "Mã ĐK: " + _Madk + " chuyển số phôi từ " + _MadkSoPhoi + " sang " + SoPhoiNew + "\r\n";
                    }
                }
                // A notice is sent only if at least one row changed. The unit name is looked up
                // from the MA_DONVI_CAI_DAT system parameter.
                if(noidungMail != "") {
					NORLELIO.GPLX.QTHT.LINQDATA.Entities.DM_DonViGTVTEntity dvCon = new NORLELIO.GPLX.QTHT.LINQDATA.Entities.DM_DonViGTVTEntity();
					dvCon.MaDV = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_DONVI_CAI_DAT");
					NORLELIO.GPLX.QTHT.LINQDATA.Entities.DM_DonViGTVTEntity dv = NORLELIO.GPLX.QTHT.BO.BASE.DM_DonViGTVTBOBase.SelectById(dvCon);
					string tendv = dv.TenDV;
					SendEmail("Sửa số phôi - Sở GTVT " + tendv, noidungMail);
				}
            }
            catch (Exception ex)
            {
                MessageBox.Show("NhapSoPhoiThe: " + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
		
		private void SendEmail(string Subject, string noiDungMail) {
			try {
			}
			catch {
				MessageBox.Show("Thông tin hồ sơ sửa số phôi không thể gửi tới cơ quan quản lý trung ương." + "\r" +
					"Đề nghị sở GTVT liên lạc và gửi công văn tới cơ quan quản lý trung ương về việc sửa thông tin số phôi để hoàn tất thủ tục."
					, "Nhắc nhở", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

        #region -- Thong tin chi tiet hieu chinh anh
        /// <summary>
        /// Shows the details of the first selected row whenever the selection changes.
        /// </summary>
        private void grvDanhDachPhoiHong_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (grvDanhDachPhoiHong.SelectedRows.Count > 0)
                {
                    int iRowIndex = grvDanhDachPhoiHong.SelectedRows[0].Index;
                    ViewDetails(iRowIndex);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("grvDanhDachPhoiHong_SelectionChanged(): " + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fills the detail boxes from one grid row. The boxes are cleared first and left empty
        /// while the grid is rebuilding. The serial is split into its first two characters and the
        /// next six, so "AB123456" gives "AB" and "123456".
        /// </summary>
        private void ViewDetails(int iRowIndex)
        {
            try
            {
                ClearControls();
                if (IsLoadGridView) return;
                if (iRowIndex >= 0)
                {
                    // The row index is kept as text so that UpdateGridViewCellValue can find the
                    // row after a save.
                    txtRowIndex.Text = iRowIndex.ToString();
                    DataGridViewRow row = grvDanhDachPhoiHong.Rows[iRowIndex];
                    txtMaDK.Text = row.Cells[grMaDK.Name].Value == null ? "" : row.Cells[grMaDK.Name].Value.ToString();
                    txtErrorMessage.Text = row.Cells[grGhiChu.Name].Value == null ? "" : row.Cells[grGhiChu.Name].Value.ToString();
                    string _soPhoi = row.Cells[grSoPhoi.Name].Value == null ? "" : row.Cells[grSoPhoi.Name].Value.ToString();
                    txtSoSeriOld.Text = _soPhoi;
                    txtSoSeriNewPrefix.Text = string.IsNullOrWhiteSpace(_soPhoi) ? "" : _soPhoi.Substring(0, 2);
                    // A serial shorter than eight characters throws here, and the catch shows the
                    // message.
                    txtSoSeriNew.Text = string.IsNullOrWhiteSpace(_soPhoi) ? "" : _soPhoi.Substring(2, 6);
                    // Saving is possible only when both parts are filled in.
                    btnSaveSoSeri.Enabled = !(string.IsNullOrWhiteSpace(txtSoSeriNewPrefix.Text) || string.IsNullOrWhiteSpace(txtSoSeriNew.Text));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("ViewDetails(): " + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ClearControls()
        {
            txtRowIndex.Text = "";
            txtMaDK.Text = "";
            txtErrorMessage.Text = "";
            txtSoSeriNewPrefix.Text = "";
            txtSoSeriNew.Text = "";
            txtSoSeriOld.Text = "";
            btnSaveSoSeri.Enabled = false;
        }

        /// <summary>
        /// Validates the two parts, writes the joined serial with MaDK and the previous value, then
        /// updates the grid cell. lstHoSo keeps the previous value until GetData runs again.
        /// </summary>
        private void btnSaveSoSeri_Click(object sender, EventArgs e)
        {
            try
            {
                if (IsValidInputData())
                {
                    string strSoSeriNew = string.Format("{0}{1}", txtSoSeriNewPrefix.Text.Trim(), txtSoSeriNew.Text.Trim());
                    PM6.InGplxBO bo = new PM6.InGplxBO();
                    bo.UpdateSoSeri(txtMaDK.Text, strSoSeriNew, txtSoSeriOld.Text);
                    MessageBox.Show("Cập nhật thành công số Seri", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    UpdateGridViewCellValue(strSoSeriNew);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Uses the index stored by ViewDetails. When that box is empty, nothing is changed.
        /// </summary>
        private void UpdateGridViewCellValue(string strSoSeriNew)
        {
            if (!string.IsNullOrWhiteSpace(txtRowIndex.Text))
            {
                int iIndex = Convert.ToInt32(txtRowIndex.Text);
                if (iIndex >= 0)
                {
                    grvDanhDachPhoiHong.Rows[iIndex].Cells[grSoPhoi.Name].Value = strSoSeriNew;
                    grvDanhDachPhoiHong.Refresh();
                }
            }
        }

        /// <summary>
        /// Both parts must be present, with exactly 2 and 6 characters after trimming, and the
        /// joined value must not already exist. Each failure puts its marker on the save button.
        /// </summary>
        private bool IsValidInputData()
        {
            if (string.IsNullOrWhiteSpace(txtSoSeriNewPrefix.Text) || string.IsNullOrWhiteSpace(txtSoSeriNew.Text))
            {
                errorProvider1.SetError(btnSaveSoSeri, "Số Seri sai định dạng!");
                return false;
            }
            else if (!(txtSoSeriNewPrefix.Text.Trim().Length == 2 && txtSoSeriNew.Text.Trim().Length == 6))
            {
                errorProvider1.SetError(btnSaveSoSeri, "Số Seri sai định dạng!");
                return false;
            }
            else
            {
                string strSoSeriNew = string.Format("{0}{1}", txtSoSeriNewPrefix.Text.Trim(), txtSoSeriNew.Text.Trim());
                if (ExistsSoSeri(strSoSeriNew))
                {
                    errorProvider1.SetError(btnSaveSoSeri, "Số Seri đã tồn tại!");
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// A blank value counts as existing, so it is always rejected. Otherwise PM6.InGplxBO
        /// decides.
        /// </summary>
        private bool ExistsSoSeri(string soseri)
        {
            bool result = false;
            if (string.IsNullOrWhiteSpace(soseri)) return true;
            var _bo = new PM6.InGplxBO();
            result = _bo.IsExistsSoSeri(soseri);
            return result;
        }
        #endregion

        /// <summary>
        /// Key characters that are not letters are discarded. Together with MaxLength 2, this
        /// limits the prefix box to two letters.
        /// </summary>
        private void txtSoSeriNewPrefix_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsLetter(e.KeyChar)) 
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Key characters that are not digits are discarded. Together with MaxLength 6, this limits
        /// the box to six digits.
        /// </summary>
        private void txtSoSeriNew_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar)) e.Handled = true;
        }

        /// <summary>
        /// Takes the same path as SelectionChanged, so the details also refresh when the current
        /// row moves.
        /// </summary>
        private void grvDanhDachPhoiHong_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (grvDanhDachPhoiHong.SelectedRows.Count > 0)
                {
                    int iRowIndex = grvDanhDachPhoiHong.SelectedRows[0].Index;
                    ViewDetails(iRowIndex);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("grvDanhDachPhoiHong_RowEnter(): " + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs the search whenever the status list closes, even if the selection did not change.
        /// </summary>
        private void cbTrangThaiDB_DropDownClosed(object sender, EventArgs e)
        {
            btSearch_Click(null, null);
        }
        #endregion
    }
}
