/*
 * Handles portrait-image capture and the paged records grid for the ucThuNhanHS control. Most
 * actions branch on sGoiTrucTiep. When it is not "Y", requesting images writes one XML file per
 * pending record to an output folder and marks that record. A FileSystemWatcher on thuMucDauVao
 * then rescans that folder whenever a file changes. When it is "Y", the image buttons open a modal
 * form for the record keyed by txtMaDK and txtSoHS, then reload that record and show its image.
 * The grid is driven by BindData, which reads _iPageSize and _iSelectedPage and stores the current
 * row keys in strMaDK and strSoHoSo for the edit and delete handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Threading;
using NORLELIO.GPLX.BO.CSDT;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.CSDT.PM2;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
using NORLELIO.GPLX.QTHT;
using System.IO.Ports;
using System.Net;
using Emgu.CV.Structure;
using Emgu.CV;
using System.IO;
using System.Net.Mime;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using log4net;
using XMLBO = NORLELIO.GPLX.BO.VPDK.XMLBO;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHS
{
    public partial class ucThuNhanHS : UserControl
    {
        #region Methods
        /// <summary>
        /// When sGoiTrucTiep is not "Y", loads the records returned by SearchYCTN(true, "01"). For
        /// each record it writes an XML request and sets TT_XuLy to "02". Otherwise it opens
        /// frmThuNhanTrucTiep for the selected record and refreshes the portrait.
        /// </summary>
        private void cmd_YCNhanAnh_Click(object sender, EventArgs e)
        {
            if (!sGoiTrucTiep.Equals("Y"))//Neu goi gian tiep
            {
                try
                {
                    // The folder is read from the PM4_ThuMucDauRa setting, and a backslash is
                    // always appended to it, so the setting should not end with one.
                    string pathFolder = appConfig.getSettingValue("PM4_ThuMucDauRa");
                    bool result = true;
                    string TT_XuLy = "01";
                    bool bStatus = true;
                    string strPath;
                    IList<NguoiLX_HoSoEntity> lstHS = NguoiLX_HoSoBO.SearchYCTN(result, TT_XuLy);
                    if (lstHS.Count > 0)
                    {
                        foreach (NguoiLX_HoSoEntity item in lstHS)
                        {
                            // The file name joins MaDK and SoHoSo with no separator. For example,
                            // MaDK "A1" and SoHoSo "7" give "<folder>\A17.xml".
                            strPath = pathFolder + "\\" + item.MaDK + item.SoHoSo + ".xml";
                            // A record's status changes only after its XML file has been created,
                            // so a record without a file is never marked "02".
                            if (XMLBO.CreateXMLPM2PM4(strPath, item.MaDK, item.SoHoSo, strNguoiTao))
                            {
                                item.TT_XuLy = "02";
                                // The loop stops at the first failure. Records handled earlier
                                // keep their file and their "02" status, and both the success
                                // message and the log entry are skipped.
                                if (!NguoiLX_HoSoBO.UpdateTTXLy(item))
                                {
                                    bStatus = false;
                                    Utils.ShowMessageBox(Utils.MessType.Warning, "Cập nhật trạng thái xử lý không thành công");
                                    return;
                                }
                            }
                            else
                            {
                                bStatus = false;
                                Utils.ShowMessageBox(Utils.MessType.Warning, "Cập gửi yêu cầu thu nhận ảnh không thành công");
                                return;
                            }
                        }
                    }
                    else
                    {
                        Utils.ShowMessageBox(Utils.MessType.Warning, "Không tồn tại bản ghi nào chưa cập nhật trạng thái thu nhận");
                    }
                    // The success message needs the whole loop to finish without a failure and at
                    // least one record to exist.
                    if (bStatus && lstHS.Count > 0)
                    {
                        Utils.ShowMessageBox(Utils.MessType.Info, "Gửi yêu cầu thu nhận ảnh thành công");
                    }
                    // DateTime.Today carries only the date, so the logged time is always midnight.
                    // This line runs even when the list was empty.
                    Common.WriteLog(this, "Thu nhận Hồ sơ: Gửi yêu cầu cập nhật ảnh lúc " + DateTime.Today.ToString(), "thành công", "");
                }
                catch (Exception exc)
                {
                    // Exceptions on this path are only logged, never shown to the user.
                    Common.WriteLog(this, "Thu nhận Hồ sơ: Gửi yêu cầu cập nhật ảnh lúc " + DateTime.Today.ToString(), "lỗi: " + exc.Message, "");
                }
            }
            else
            {//Goi truc tiep
                try
                {
                    // Only MaDK is checked here, so SoHoSo may still be empty when the form opens.
                    if (txtMaDK.Text.Length > 0)
                    {
                        frmThuNhanTrucTiep frmThuTrucTiep = new frmThuNhanTrucTiep(strNguoiTao, txtMaDK.Text, txtSoHS.Text, "");
                        // ShowDialog blocks until the form closes, so the lookup below sees
                        // whatever the form saved.
                        frmThuTrucTiep.ShowDialog();
                        NguoiLX_HoSoEntity objHoSoEntity = new NguoiLX_HoSoEntity();
                        NguoiLX_HoSoEntity objSeachHSoEntity = new NguoiLX_HoSoEntity();
                        objSeachHSoEntity.MaDK = txtMaDK.Text.Trim();
                        objSeachHSoEntity.SoHoSo = txtSoHS.Text.Trim();
                        // The record is reloaded by its MaDK and SoHoSo, and its DuongDanAnh path
                        // is decoded by FreeImageLib.jp2ToBitmap into the shared displayImage
                        // field.
                        objHoSoEntity = NguoiLX_HoSoBO.SelectById(objSeachHSoEntity);
                        if (!string.IsNullOrEmpty(objHoSoEntity.DuongDanAnh))
                        {
                            displayImage = FreeImageLib.jp2ToBitmap(objHoSoEntity.DuongDanAnh);
                            AnhChanDung.Image = displayImage;

                        }
                        else
                        {
                            // A record with no image path clears the picture box, so a portrait
                            // from a previous record does not stay on screen.
                            AnhChanDung.Image = null;
                        }
                    }
                    else
                    {
                        Utils.ShowMessageBox(Utils.MessType.Warning, "Bạn cần chọn Hồ sơ để cập nhật ảnh");
                    }
                }
                catch (Exception exc)
                {
                }
            }
        }

        /// <summary>
        /// When sGoiTrucTiep is not "Y", starts watching the input folder and swaps the enabled
        /// state of the start and stop buttons. When it is "Y", opens frmThuNhanGianTiep with the
        /// same reload-and-show steps as the request handler.
        /// </summary>
        private void cmd_CapNhatAnh_Click(object sender, EventArgs e)
        {
            try
            {
                if (!sGoiTrucTiep.Equals("Y"))//Neu goi gian tiep
                {
                    // The start button is disabled right after a new watcher is created, so it
                    // cannot be pressed again until cmd_TatCapNhat_Click re-enables it.
                    cmd_CapNhatAnh.Enabled = false;
                    cmd_TatCapNhat.Enabled = true;
                    // A new watcher object is created on every start, filtered to "*.xml" in
                    // thuMucDauVao.
                    inputFileWatcher = new FileSystemWatcher(thuMucDauVao, "*.xml");
                    inputFileWatcher.NotifyFilter = (NotifyFilters.FileName | NotifyFilters.DirectoryName) | NotifyFilters.LastWrite | NotifyFilters.LastAccess;
                    inputFileWatcher.Changed += new FileSystemEventHandler(inputFileWatcher_Changed);
                    // Events fire only after EnableRaisingEvents is set. FileSystemWatcher raises
                    // them on a thread-pool thread unless a SynchronizingObject is assigned.
                    inputFileWatcher.EnableRaisingEvents = true;
                    // Files already in the folder are processed once straight away, because the
                    // watcher only reports changes made after it starts.
                    readFile(thuMucDauVao);
                }
                else
                {//Goi truc tiep
                    if (txtMaDK.Text.Length > 0)
                    {
                        frmThuNhanGianTiep frmThuGianTiep = new frmThuNhanGianTiep(strNguoiTao, txtMaDK.Text, txtSoHS.Text, "");
                        frmThuGianTiep.ShowDialog();
                        NguoiLX_HoSoEntity objHoSoEntity = new NguoiLX_HoSoEntity();
                        NguoiLX_HoSoEntity objSeachHSoEntity = new NguoiLX_HoSoEntity();
                        objSeachHSoEntity.MaDK = txtMaDK.Text.Trim();
                        objSeachHSoEntity.SoHoSo = txtSoHS.Text.Trim();
                        objHoSoEntity = NguoiLX_HoSoBO.SelectById(objSeachHSoEntity);
                        if (!string.IsNullOrEmpty(objHoSoEntity.DuongDanAnh))
                        {
                            displayImage = FreeImageLib.jp2ToBitmap(objHoSoEntity.DuongDanAnh);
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
            }
            catch (Exception exc)
            {

            }
        }

        /// <summary>
        /// Passes every file in the folder to GetAnhChanDungFromXML, whatever its extension,
        /// because GetFiles is called without a pattern. The ketQua out value is ignored, and
        /// exceptions propagate to the caller.
        /// </summary>
        private void readFile(string pathFolder)
        {
            string[] filePaths = Directory.GetFiles(@pathFolder);
            foreach (string path in filePaths)
            {
                string ketQua = "";
                XMLBO.GetAnhChanDungFromXML(path, ref ketQua);
            }
        }
        /// <summary>
        /// Every change notification rescans the whole folder rather than only e.Name. A single
        /// write can raise several Changed events, so the same files may be processed more than
        /// once.
        /// </summary>
        private void inputFileWatcher_Changed(object sender, FileSystemEventArgs e)
        {
            string fileName = e.Name;
            try
            {
                readFile(thuMucDauVao);
            }
            catch (Exception exc)
            {
            }
        }
        /// <summary>
        /// Uses the same full-folder rescan as the Changed handler, and any exception is discarded.
        /// </summary>
        private void inputFileWatcher_Deleted(object sender, FileSystemEventArgs e)
        {
            try
            {
                readFile(thuMucDauVao);
            }
            catch (Exception exc)
            {
            }
        }
        /// <summary>
        /// Only turns event raising off. The watcher instance is kept and is not disposed.
        /// </summary>
        private void stopFileWatcher()
        {
            inputFileWatcher.EnableRaisingEvents = false;
        }
        /// <summary>
        /// When sGoiTrucTiep is not "Y", stops the watcher, re-enables the start button and logs
        /// the stop. When it is "Y", opens frmImport for the selected record and refreshes the
        /// portrait afterwards.
        /// </summary>
        private void cmd_TatCapNhat_Click(object sender, EventArgs e)
        {
            try
            {
                if (!sGoiTrucTiep.Equals("Y"))//Neu goi gian tiep
                {
                    cmd_TatCapNhat.Enabled = false;
                    cmd_CapNhatAnh.Enabled = true;

                    stopFileWatcher();

                    Common.WriteLog(this, "Thu nhận Hồ sơ: Tắt yêu cầu cập nhật ảnh lúc " + DateTime.Today.ToString(), "thành công", "");
                }
                else
                {//Goi truc tiep
                    if (txtMaDK.Text.Length > 0)
                    {
                        frmImport frImport = new frmImport(strNguoiTao, txtMaDK.Text, txtSoHS.Text, "");
                        frImport.ShowDialog();
                        NguoiLX_HoSoEntity objHoSoEntity = new NguoiLX_HoSoEntity();
                        NguoiLX_HoSoEntity objSeachHSoEntity = new NguoiLX_HoSoEntity();
                        objSeachHSoEntity.MaDK = txtMaDK.Text.Trim();
                        objSeachHSoEntity.SoHoSo = txtSoHS.Text.Trim();
                        objHoSoEntity = NguoiLX_HoSoBO.SelectById(objSeachHSoEntity);
                        if (!string.IsNullOrEmpty(objHoSoEntity.DuongDanAnh))
                        {
                            displayImage = FreeImageLib.jp2ToBitmap(objHoSoEntity.DuongDanAnh);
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
            }
            catch (Exception exc)
            {
            }
        }

        /// <summary>
        /// Stops the watcher when the tab closes. Any exception from stopping is ignored so that
        /// the tab can still close.
        /// </summary>
        private void uMain_TabStripItemClosing(Controls.TabView.TabStripItemClosingEventArgs e)
        {
            try
            {
                stopFileWatcher();
            }
            catch { }
        }

        /// <summary>
        /// The course combo is processed by XuLyTT_KhoaHoc before BindData, so the grid query reads
        /// the updated cboMaKhoaHoc value.
        /// </summary>
        private void cboMaKhoaHoc_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                XuLyTT_KhoaHoc();
                BindData();
            }
            catch (Exception exc)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, exc.ToString());
            }
        }

        private void cboMaKySH_DropDown(object sender, EventArgs e)
        {
            XuLy_CboKySatHach();
        }

        private void cboMaKySH_KeyUp(object sender, KeyEventArgs e)
        {
            XuLy_CboKySatHach();
        }

        /// <summary>
        /// Refreshes the form for the chosen record type in a fixed order: licence classes, record
        /// data, visibility, course, and exam period if its group is visible. It then sets the
        /// caption of the print button.
        /// </summary>
        private void UpdateFormWhenChangeLoaiHS()
        {
            try
            {
                NapHangGPLX();
                bindHS_GT(txtMaDK.Text.ToString(), txtSoHS.Text.ToString());
                VisibleLoaiHS();
                XuLyKhoaHoc();
                if (grbKySH.Visible)
                {
                    NapKySatHach(sMaKySH);
                }
                if (cboLoaiHS.SelectedValue != null)
                {
                    // Wrapping both the list and the value in commas makes the match exact. For
                    // example, value "1" matches ",1," in ",1,2,3,", while "10" skips this list
                    // and matches ",10," in the next one.
                    if (",1,2,3,".Contains("," + cboLoaiHS.SelectedValue.ToString() + ","))//Phan chinh, bo sung, chuyen
                    {
                        cmdInGiayHen.Text = "&In giấy hẹn dự KG";
                    }
                    else if (",4,5,8,9,10,11,".Contains("," + cboLoaiHS.SelectedValue.ToString() + ","))//phan tang hang,cap lai
                    {
                        cmdInGiayHen.Text = "&In giấy hẹn dự SH";
                    }
                    else
                    {
                        cmdInGiayHen.Text = "&In giấy hẹn trả";
                    }
                }
            }
            catch (Exception exc)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, "Lỗi hệ thống:" + Environment.NewLine + exc.ToString());
            }
        }

        /// <summary>
        /// The grid is reloaded only while the lookup tab, index 3, is selected.
        /// </summary>
        private void cboLoaiHS_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateFormWhenChangeLoaiHS();
            if (tabHS.SelectedIndex == 3)// Tra cứu hồ sơ
            {
                BindData();
            }
        }

        /// <summary>
        /// When the box becomes checked, copies the address in the TT fields into the CT fields.
        /// Unchecking it changes nothing.
        /// </summary>
        private void chkCopyNoiDangKy_CheckedChanged(object sender, EventArgs e)
        {

            // The source codes are read before any target field is written. A null Value in a
            // source field gives a null code.
            string xaPhuongNoiTru = atxtXa_PhuongTT.Value == null ? null : ((DM_DVHC)atxtXa_PhuongTT.Value).MaDvhc;
            string quanHuyenNoiTru = atxtQuan_HuyenTT.Value == null ? null : ((DM_DVHC)atxtQuan_HuyenTT.Value).MaDvhc;
            string tinhTPNoiTru = atxtTinh_TPTT.Value == null ? null : ((DM_DVHC)atxtTinh_TPTT.Value).MaDvhc;
            if (chkCopyNoiDangKy.Checked)
            {
                DM_DVHCEntity DVHCEntityCCNoiTru = new DM_DVHCEntity();
                DM_DVHCEntity DVHCEntityQHNoiTru = new DM_DVHCEntity();
                DM_DVHCEntity DVHCEntityXPNoiTru = new DM_DVHCEntity();
                if (tinhTPNoiTru != null)
                {
                    // Each level is copied only if its parent level was set: province first, then
                    // district, then ward. Each level's code is looked up again through
                    // DM_DVHCBO.SearchMaDVHC.
                    DVHCEntityCCNoiTru = DM_DVHCBO.SearchMaDVHC(tinhTPNoiTru);
                    atxtTinh_TPCT.Value = DVHCEntityCCNoiTru;
                    atxtTinh_TPCT.Text = DVHCEntityCCNoiTru.TenNganGon;
                    // The district list is loaded for the new province before a district value is
                    // assigned, and the ward list before a ward value. This keeps the lists
                    // consistent with the copied values.
                    AutoNapDVHCCT_QH(DVHCEntityCCNoiTru.MaDvhc);
                    if (quanHuyenNoiTru != null)
                    {
                        DVHCEntityQHNoiTru = DM_DVHCBO.SearchMaDVHC(quanHuyenNoiTru);
                        atxtQuan_HuyenCT.Value = DVHCEntityQHNoiTru;
                        atxtQuan_HuyenCT.Text = DVHCEntityQHNoiTru.TenNganGon;
                        AutoNapDVHCCT_XP(DVHCEntityQHNoiTru.MaDvhc);
                        if (xaPhuongNoiTru != null)
                        {
                            DVHCEntityXPNoiTru = DM_DVHCBO.SearchMaDVHC(xaPhuongNoiTru);
                            atxtXa_PhuongCT.Value = DVHCEntityXPNoiTru;
                            atxtXa_PhuongCT.Text = DVHCEntityXPNoiTru.TenNganGon;
                        }
                    }
                    // The street text is copied only when a province was present.
                    txtDiaChiCT.Text = txtDiaChiTT.Text.Trim();
                }
            }
        }

        /// <summary>
        /// Sends a request with a 5-second timeout and returns true only for an HTTP 200 response.
        /// Any other status, a timeout, or any exception gives false.
        /// </summary>
        public static bool ServiceExists(string url)
        {
            try
            {
                HttpWebRequest request = WebRequest.Create(url) as HttpWebRequest;
                request.Timeout = 5000;  //set the timeout to 5 seconds to keep the user from waiting too long for the page to load

                using (HttpWebResponse response = request.GetResponse() as HttpWebResponse)
                {
                    if (response.StatusCode == HttpStatusCode.OK)
                        return true;
                    else
                        return false;
                }
            }
            catch (WebException ex)
            {
                /* A WebException will be thrown if the status of the response is not `200 OK` */

                return false;
            }
            catch (Exception ex)
            {
                /* Handling a generic exception... shouldn't really get here, but just in case. */

                return false;
            }
        }
        #endregion

        /// <summary>
        /// On the lookup tab, index 3, resets the paging state to page 1 with a page size of 20 and
        /// zero counts, then reloads the grid. On tab index 2, rebinds the record's details.
        /// </summary>
        private void tabHS_Click(object sender, EventArgs e)
        {
            try
            {
                if (tabHS.SelectedIndex == 3)// Tra cứu hồ sơ
                {
                    tspThongTinGV.Visible = true;
                    _iPageCount = 0;
                    _iRowsCount = 0;
                    _iSelectedPage = 1;
                    _iPageSize = int.Parse("20");
                    txtTrang.Text = string.Empty;
                    BindData();
                }
                else if (tabHS.SelectedIndex == 2)
                {
                        bindHS_GT(txtMaDK.Text.ToString(), txtSoHS.Text.ToString());
                }
            }
            catch (Exception exc)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, exc);
            }
        }

        /// <summary>
        /// Builds a filter from the record type, course and licence class, with status fixed at
        /// "01". It fetches one page through Search3 using _iPageSize and _iSelectedPage.
        /// cboHangGPLX must have a selected value; otherwise the exception is shown in a message
        /// box.
        /// </summary>
        private void BindData()
        {
            try
            {
                NguoiLX_HoSoEntity objHoSoEntity = new NguoiLX_HoSoEntity();
                objHoSoEntity.MaLoaiHs = Convert.ToInt32(cboLoaiHS.SelectedValue);
                objHoSoEntity.MaKhoaHoc = cboMaKhoaHoc.SelectedValue == null ? string.Empty : cboMaKhoaHoc.SelectedValue.ToString();
                objHoSoEntity.HangGPLX = cboHangGPLX.SelectedValue.ToString();
                objHoSoEntity.TT_XuLy = "01";
                IList<usp_NguoiLX_HoSo_Search3Result> dt = NguoiLX_HoSoBO.Search3(objHoSoEntity, _iPageSize, _iSelectedPage);
                DateTimeFormatInfo DateInfo = new DateTimeFormatInfo();
                DateInfo.ShortDatePattern = "dd/MM/yyyy";
                foreach (usp_NguoiLX_HoSo_Search3Result row in dt)
                {
                    // An 8-character birth date is treated as yyyyMMdd and rewritten. For example,
                    // "19900215" becomes "15/02/1990". Values of any other length are left
                    // unchanged.
                    if (row.NgaySinh.ToString().Length == 8)
                    {
                        row.NgaySinh = row.NgaySinh.ToString().Substring(6, 2) + "/" + row.NgaySinh.ToString().Substring(4, 2) + "/" + row.NgaySinh.ToString().Substring(0, 4);
                    }
                    // Parses the received date with the dd/MM/yyyy pattern but does not store the
                    // result. A value that fails to parse throws, and BindData then ends in its
                    // catch block.
                    Convert.ToDateTime(row.NgayNhanHSo, DateInfo);
                }
                this.dgvsHoSo.AutoGenerateColumns = false;
                // An empty page binds the empty list and returns early. The page label, counters,
                // stored keys and navigation buttons keep their earlier values.
                if (dt.Count == 0)
                {
                    this.dgvsHoSo.DataSource = dt;
                    return;
                }
                this.dgvsHoSo.DataSource = dt;

                // The total record count and the count still waiting for an image are both read
                // from the first row of the page.
                _iRowsCount = dt.Count == 0 ? 0 : int.Parse(dt[0].TotalNumber.ToString());

                lblTongSoBanGhi.Text = "Số HS chưa cập nhật ảnh/ Tổng: " + dt[0].SoBanGhiChuaNhanAnh + "/" + _iRowsCount.ToString();

                // This computes the page count by rounding up. For 45 rows at 20 per page, 45 % 20
                // = 5, so the count is 45 / 20 + 1 = 3. For 40 rows it is exactly 2. Any total
                // smaller than the page size but above zero takes the first branch and gives 1.
                if ((_iRowsCount % _iPageSize) != 0)
                {
                    _iPageCount = _iRowsCount / _iPageSize + 1;
                }
                else if (_iRowsCount > 0)
                {
                    _iPageCount = (_iRowsCount / _iPageSize) == 0 ? 1 : (_iRowsCount / _iPageSize);
                }
                else
                {
                    _iPageCount = 0;
                }
                if (_iRowsCount > 0)
                {
                    txtTrang.Text = "Trang " + _iSelectedPage.ToString() + "/" + _iPageCount.ToString();

                    // The first row's keys become the current selection, so editing works without
                    // clicking a row first.
                    strMaDK = dgvsHoSo.Rows[0].Cells[MaDK.Name].Value.ToString();
                    strSoHoSo = dgvsHoSo.Rows[0].Cells[SoHoSo.Name].Value.ToString();
                }
                else
                {
                    txtTrang.Text = string.Empty;
                    strMaDK = string.Empty;
                    strSoHoSo = string.Empty;
                }

                // Each navigation button is enabled only when its move stays in range. On page 3
                // of 3, First and Previous are enabled while Next and Last are disabled.
                btnFist.Enabled = _iSelectedPage > 1;
                btnPre.Enabled = _iSelectedPage > 1;
                btnNext.Enabled = _iSelectedPage < _iPageCount;
                btnLast.Enabled = _iSelectedPage < _iPageCount;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString());
            }
        }


        /// <summary>
        /// Takes the keys of the double-clicked row. A header click has RowIndex -1 and keeps the
        /// previous keys. It then requires a non-empty MaDK, loads the record for editing on tab 0,
        /// and clears both error providers.
        /// </summary>
        private void dgvsHoSo_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                dgvsHoSo.CommitEdit(DataGridViewDataErrorContexts.Commit);
                if (e.RowIndex >= 0)
                {
                    strMaDK = dgvsHoSo.Rows[e.RowIndex].Cells[MaDK.Name].Value.ToString();
                    strSoHoSo = dgvsHoSo.Rows[e.RowIndex].Cells[SoHoSo.Name].Value.ToString();
                }
                if (strMaDK.Equals(string.Empty))
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, "Hãy chọn một bản ghi để xem thông tin chi tiết");
                    return;
                }
                isEdit = true;
                LoadDuLieuMacDinh(strMaDK, strSoHoSo);
                tabHS.SelectedIndex = 0;

                errNull_HS.Clear();
                errNull_HV.Clear();
            }
            catch (Exception exc)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, exc);
            }
        }

        /// <summary>
        /// Uses the last stored keys without checking them. These keys are set by BindData or by a
        /// row click.
        /// </summary>
        private void tbnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                errNull_HS.Clear();
                errNull_HV.Clear();

                isEdit = true;
                LoadDuLieuMacDinh(strMaDK, strSoHoSo);
                tabHS.SelectedIndex = 0;
            }
            catch (Exception exc)
            {
            }
        }

        /// <summary>
        /// Deletes every checked row after confirmation, stopping at the first failed delete. It
        /// then shows the result message and reloads the grid. Cancelling the confirmation returns
        /// without reloading.
        /// </summary>
        private void tbnDeletes_Click(object sender, EventArgs e)
        {
            bool bStatus = false;
            // The same entity is reused for every row, with only MaDK set before each
            // DeleteRecord2 call.
            NguoiLX_HoSoEntity HoSoEntity = new NguoiLX_HoSoEntity();

            try
            {
                dgvsHoSo.CommitEdit(DataGridViewDataErrorContexts.Commit);
                if (dgvsHoSo.RowCount > 0)
                {
                    if (dgvsHoSo.TotalCheckedCheckBoxes > 0)
                    {
                        if (!Utils.MessageBoxConfirm("Hồ sơ"))
                        {
                            return;
                        }
                        else
                        {
                            for (int i = 0; i < dgvsHoSo.RowCount; i++)
                            {
                                // Column 0 holds the check box. Value.Equals(true) compares the
                                // boxed bool, so it is true only for a ticked box.
                                if (dgvsHoSo.Rows[i].Cells[0].Value != null && dgvsHoSo.Rows[i].Cells[0].Value.Equals(true))
                                {
                                    HoSoEntity.MaDK = dgvsHoSo.Rows[i].Cells[MaDK.Name].Value.ToString();
                                    // In this loop bStatus marks a failure: it becomes true, and
                                    // the loop breaks, only when DeleteRecord2 returns false.
                                    if (NguoiLXBO.DeleteRecord2(HoSoEntity))
                                    {
                                        bStatus = false;
                                    }
                                    else
                                    {
                                        bStatus = true;
                                        break;
                                    }
                                }
                            }

                        }

                    }
                    else
                    {
                        MessageBox.Show("Chưa có bản ghi nào được chọn để xóa", "Thông báo", MessageBoxButtons.OK);
                        return;
                    }
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, "Chưa có bản ghi nào được chọn, hãy chọn");
                    return;
                }

                if (bStatus)
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, DEL_MESSAGE_USESSES);
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.Info, DEL_MESSAGE_SUSSES);
                }

                BindData();

            }
            catch (Exception exc)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, exc);
            }
        }
        /// <summary>
        /// Keeps strMaDK and strSoHoSo in step with the row the user last clicked. Clicks on the
        /// header row are ignored.
        /// </summary>
        private void dgvsHoSo_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                dgvsHoSo.CommitEdit(DataGridViewDataErrorContexts.Commit);
                if (e.RowIndex >= 0)
                {

                    strMaDK = dgvsHoSo.Rows[e.RowIndex].Cells[MaDK.Name].Value.ToString();
                    strSoHoSo = dgvsHoSo.Rows[e.RowIndex].Cells[SoHoSo.Name].Value.ToString();
                }
            }
            catch (Exception exc)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, exc);
            }
        }

        private void btnFist_Click(object sender, EventArgs e)
        {
            try
            {
                _iSelectedPage = 1;
                BindData();
            }
            catch (Exception exc)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, exc);
            }
        }

        /// <summary>
        /// No lower bound is checked here. The button is disabled by BindData whenever the current
        /// page is 1.
        /// </summary>
        private void btnPre_Click(object sender, EventArgs e)
        {
            try
            {
                _iSelectedPage--;
                BindData();
            }
            catch (Exception exc)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, exc);
            }
        }

        /// <summary>
        /// No upper bound is checked here. The button is disabled by BindData once the current page
        /// reaches _iPageCount.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                _iSelectedPage++;
                BindData();
            }
            catch (Exception exc)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, exc);
            }
        }

        /// <summary>
        /// Jumps to the page count from the last BindData call.
        /// </summary>
        private void btnLast_Click(object sender, EventArgs e)
        {
            try
            {
                _iSelectedPage = _iPageCount;
                BindData();
            }
            catch (Exception exc)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, exc);
            }
        }
        /// <summary>
        /// Choosing "Tất cả" sets the page size to one more than the total. For example, 45 rows
        /// give a size of 46, so 45 % 46 is not zero and the page count is 0 + 1 = 1. Any other
        /// choice is parsed as a number, and the grid returns to page 1.
        /// </summary>
        private void cmbSoBanGhi_Trang_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbSoBanGhi_Trang.SelectedItem.ToString().Equals("Tất cả"))
                {
                    _iPageSize = _iRowsCount + 1;
                }
                else
                {
                    _iPageSize = int.Parse(cmbSoBanGhi_Trang.SelectedItem.ToString());
                }
                _iSelectedPage = 1;
                BindData();
            }
            catch (Exception exc)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, exc);
            }
        }
    }
}
