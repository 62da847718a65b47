/*
 * Reads a central-authority verification file (XML, or a .zip unpacked beside it into XML), splits
 * its records into a valid and an invalid list, and shows each list in its own paged grid.
 * cmdDocFileDL_Click fills the two master lists. BindDataHopLe and BindDataKhongHopLe number each
 * list, cut out the current page, rebuild the page combo through BindPage and bind only that slice
 * to the grid. The update buttons act only on rows of the visible page: they write them to the
 * database through NguoiLX_HoSoBO, remove them from the master list and bind it again. The invalid
 * list can also be exported to a new Excel workbook, and each list keeps its own page index, page
 * size and row count.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.XML.SO2TW;
using NORLELIO.GPLX.XML.DAL;
using System.Linq;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.BO.JALTAVO;
using NORLELIO.GPLX.BO.JALTAVO.BASE;
using System.IO;
using NORLELIO.GPLX.XML;
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.QTHT.BO;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLGiayPhep
{
    public partial class ucQuanLyGPLXCapNhatDLTuTW : UserControl
    {
        #region Khai báo biến + thuộc tính ----> Begin
        private const string PATH = "\\";
        private const string IMAGE_JP2 = ".jp2";

        private string _xmlFilePath = string.Empty;
        private string _zipFilePath = string.Empty;
        private string _imageFilePath = string.Empty;
        private string _imageFolderPath = string.Empty;
        private string _outFolder = string.Empty;

        /// <summary>
        /// Master lists for the two tabs. Each grid is bound only to a page-sized slice of these
        /// lists. The slice holds the same GPLXInfo objects, so rows picked in a grid can be
        /// removed from these lists by reference. They are replaced on each file read and shrunk by
        /// the update handlers.
        /// </summary>
        private List<GPLXInfo> _gplxInfoList_HopLe = new List<GPLXInfo>();
        private List<GPLXInfo> _gplxInfoList_KhongHopLe = new List<GPLXInfo>();

        #region Phân trang ds hợp lệ
        /// <summary>
        /// Paging state for the valid list. PageIndex is 1-based once set, but it starts at the int
        /// default 0 until the first bind. TotalRows and PageSize are recomputed on every
        /// BindDataHopLe call.
        /// </summary>
        private int PageIndex { get; set; }
        private int TotalRows { get; set; }
        private int PageSize { get; set; }
        #endregion

        #region Phân trang ds không hợp lệ
        /// <summary>
        /// Same paging state for the invalid list, kept apart so the two tabs page on their own.
        /// </summary>
        private int PageIndex_KhongHopLe { get; set; }
        private int TotalRows_KhongHopLe { get; set; }
        private int PageSize_KhongHopLe { get; set; }
        #endregion
        #endregion ---> End

        #region Khởi tạo
        public ucQuanLyGPLXCapNhatDLTuTW()
        {
            InitializeComponent();
        }
        #endregion

        #region Events...

        #region "Load ==> Bảng danh sách hồ sơ GPLX ==> cập nhật thông tin từ TW"

        /// <summary>
        /// Load dữ liệu ds hồ sơ GPLX cập nhật thông tin từ TW
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucQuanLyGPLXCapNhatDLTuTW_Load(object sender, EventArgs e)
        {
            // The page-size combos must be filled and given a selection before BindDataToGrid
            // runs, because both bind methods int.Parse the combo's SelectedItem. The designer
            // list has no selection and includes a non-numeric entry.
            this.Dock = DockStyle.Fill;

            // Phân trang DS Hợp Lệ
            BindDataToDSTrang();
            // Phân trang DS Không Hợp Lệ
            BindDataToDSTrang_KhongHopLe();

            // DS Tooltip
            SetToolTipAllControl();

            // Bind data cho Grid
            BindDataToGrid(_gplxInfoList_HopLe, _gplxInfoList_KhongHopLe);
        }

        /// <summary>
        /// Thiết lập tooltip cho tất cả các control
        /// </summary>
        private void SetToolTipAllControl()
        {
            // A single ToolTip component serves all five buttons.
            ToolTip toolTipForControl = new ToolTip();

            toolTipForControl.SetToolTip(this.cmdDocFileDL, "Đọc dữ liệu từ file XML");
            toolTipForControl.SetToolTip(this.cmdBrown, "Lựa chọn file XML");
            toolTipForControl.SetToolTip(this.cmdCapNhat, "Cập nhật dữ liệu hợp lệ");
            toolTipForControl.SetToolTip(this.cmdCapNhat_KhongHopLe, "Gửi lại dữ liệu");
            toolTipForControl.SetToolTip(this.cmdExportExcel, "Export dữ liệu ra file Excel");
            
            // The three action buttons stay disabled until cmdDocFileDL_Click finds records for
            // them.
            this.cmdCapNhat.Enabled = false;
            this.cmdCapNhat_KhongHopLe.Enabled = false;
            this.cmdExportExcel.Enabled = false;
        }

        /// <summary>
        /// Phân trang trên Hợp Lệ
        /// </summary>
        private void BindDataToDSTrang()
        {
            // The handler is detached so that filling the combo and setting SelectedIndex does not
            // trigger a bind before the lists exist. It is attached again at the end.
            this.cbxSoBanGhiTrenTrang.SelectedIndexChanged -= new System.EventHandler(this.cbxSoBanGhiTrenTrang_SelectedIndexChanged);
            this.cbxSoBanGhiTrenTrang.Items.Clear();
            // Replaces the designer's items, which include "Tất cả", with numbers only. That way
            // int.Parse in BindDataHopLe never meets text.
            object[] items = new object[] { "20", "30", "40", "50", "100", "500", "1000" };
            this.cbxSoBanGhiTrenTrang.Items.AddRange(items);
            // Index 0 makes the starting page size 20.
            this.cbxSoBanGhiTrenTrang.SelectedIndex = 0;
            this.cbxSoBanGhiTrenTrang.SelectedIndexChanged += new System.EventHandler(this.cbxSoBanGhiTrenTrang_SelectedIndexChanged);
        }

        /// <summary>
        /// Phân trang trên Không Hợp Lệ
        /// </summary>
        private void BindDataToDSTrang_KhongHopLe()
        {
            // Same setup as BindDataToDSTrang, applied to the invalid-list combo and its handler.
            this.cbxSoBanGhiTrenTrang_KhongHopLe.SelectedIndexChanged -=
                new System.EventHandler(this.cbxSoBanGhiTrenTrang_KhongHopLe_SelectedIndexChanged);
            this.cbxSoBanGhiTrenTrang_KhongHopLe.Items.Clear();
            object[] items = new object[] { "20", "30", "40", "50", "100", "500", "1000" };
            this.cbxSoBanGhiTrenTrang_KhongHopLe.Items.AddRange(items);
            this.cbxSoBanGhiTrenTrang_KhongHopLe.SelectedIndex = 0;
            this.cbxSoBanGhiTrenTrang_KhongHopLe.SelectedIndexChanged +=
                new System.EventHandler(this.cbxSoBanGhiTrenTrang_KhongHopLe_SelectedIndexChanged);
        }

        #endregion

        #region Đọc file

        /// <summary>
        /// Đọc file DL Xác thực từ TW (XML)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdBrown_Click(object sender, EventArgs e)
        {
            try
            {
                // Thực hiện Open file dialog
                if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // The chosen path is shown in txtPathRead, which is read-only and disabled, so
                    // the dialog is the only way to set it. If the path ends in ".zip"
                    // (case-sensitive), the archive is unpacked into its own folder with no
                    // password.
                    this.txtPathRead.Text = this.openFileDialog1.FileName;

                    // Kiểm tra file path có phải file zip hay không?
                    if (this.txtPathRead.Text.EndsWith(".zip"))
                    {
                        // Giải nén file zip
                        ZIPUtils.UnZipFile(this.txtPathRead.Text, Path.GetDirectoryName(this.txtPathRead.Text), string.Empty, false);
                        // After unzipping, the XML is taken to have the archive's name with .xml.
                        // Every ".zip" in the path is replaced, so the archive must unpack an XML
                        // of that name into the same folder.
                        this.txtPathRead.Text = this.openFileDialog1.FileName.Replace(".zip", ".xml");
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in the dialog or while unzipping is shown to the user, and
                // txtPathRead keeps whatever value it had reached.
                Utils.ShowMessageBox(Utils.MessType.XacNhan, ex);
            }
        }

        /// <summary>
        /// Bind dữ liệu cho Grid
        /// </summary>
        /// <param name="gplxInfoListHopLe"></param>
        private void BindDataToGrid(List<GPLXInfo> gplxInfoListHopLe, List<GPLXInfo> gplxInfoListKhongHopLe)
        {
            // Binds both tabs from the given lists. Each call numbers its list and pages it with
            // that tab's own state.
            BindDataHopLe(gplxInfoListHopLe);
            BindDataKhongHopLe(gplxInfoListKhongHopLe);
        }

        /// <summary>
        /// Bind dữ liệu cho ds Hợp Lệ
        /// </summary>
        /// <param name="gplxInfoListHopLe"></param>
        private void BindDataHopLe(List<GPLXInfo> gplxInfoListHopLe)
        {
            // SoTT is written into the shared GPLXInfo objects over the whole list, not the page.
            // Page 2 with size 20 therefore starts at 21, and numbers close up after rows are
            // removed.
            int i = 1;
            foreach (GPLXInfo gplxInfo in gplxInfoListHopLe)
            {
                gplxInfo.SoTT = i.ToString();
                i++;
            }

            // Phân trang trên grid
            this.TotalRows = gplxInfoListHopLe.Count;
            // Page size always comes from the combo, not from the PageSize property. Rows past the
            // end fall back to page 1: with 40 rows, size 20 and PageIndex 3, (3-1)*20 = 40 >= 40,
            // so the reset applies. With 45 rows it does not, and page 3 shows rows 41 to 45.
            this.PageSize = int.Parse(cbxSoBanGhiTrenTrang.SelectedItem.ToString());
            if (this.PageIndex > 1 && (this.PageIndex - 1) * this.PageSize >= this.TotalRows)
                this.PageIndex = 1;
            // On the very first bind PageIndex is 0, so Skip gets -PageSize. LINQ Skip with a
            // count of zero or less skips nothing, so the first page is shown.
            gplxInfoListHopLe = gplxInfoListHopLe.Skip((PageIndex - 1) * PageSize).Take(PageSize).ToList();

            this.lblTongSoBanGhi.Text = "Tổng số bản ghi: " + this.TotalRows.ToString();
            // PageIndex is read back from the page combo only after slicing, so the slice used the
            // caller's value. An empty combo (SelectedIndex -1, as after a page-size change) gives
            // 0, which is raised to 1.
            this.PageIndex = this.cbxTrang.SelectedIndex + 1;
            if (this.PageIndex == 0)
                this.PageIndex += 1;
            // Rebuilds the page list for the new TotalRows and PageSize and restores the selection
            // to PageIndex.
            this.BindPage();

            // Xử lý đổ dữ liệu
            if (gplxInfoListHopLe.Count > 0)
            {
                // Only the page slice is bound, so checkbox selection and both update handlers see
                // just the rows of the visible page. AutoGenerateColumns is false so only the
                // designer columns, matched by DataPropertyName, appear.
                this.dgvDanhSachHoSoGPLX.AutoGenerateColumns = false;
                this.dgvDanhSachHoSoGPLX.DataSource = gplxInfoListHopLe;
            }
            else
            {
                this.dgvDanhSachHoSoGPLX.AutoGenerateColumns = false;
                this.dgvDanhSachHoSoGPLX.DataSource = null;
            }
        }

        /// <summary>
        /// Bind dữ liệu cho ds Không Hợp Lệ
        /// </summary>
        /// <param name="gplxInfoListKhongHopLe"></param>
        private void BindDataKhongHopLe(List<GPLXInfo> gplxInfoListKhongHopLe)
        {
            // Mirrors BindDataHopLe step for step, using the invalid-list combo, page state and
            // grid.
            int i = 1;
            foreach (GPLXInfo gplxInfo in gplxInfoListKhongHopLe)
            {
                gplxInfo.SoTT = i.ToString();
                i++;
            }

            // Phân trang trên grid
            this.TotalRows_KhongHopLe = gplxInfoListKhongHopLe.Count;
            // Same bounds rule as the valid list. For example, 20 rows at size 20 with PageIndex 2
            // gives 20 >= 20, so paging resets to page 1.
            this.PageSize_KhongHopLe = int.Parse(cbxSoBanGhiTrenTrang_KhongHopLe.SelectedItem.ToString());
            if (this.PageIndex_KhongHopLe > 1 && (this.PageIndex_KhongHopLe - 1) * this.PageSize_KhongHopLe >= this.TotalRows_KhongHopLe)
                this.PageIndex_KhongHopLe = 1;
            gplxInfoListKhongHopLe =
                gplxInfoListKhongHopLe.Skip((PageIndex_KhongHopLe - 1) * PageSize_KhongHopLe).Take(PageSize_KhongHopLe).ToList();

            this.lblTongSoBanGhi_KhongHopLe.Text = "Tổng số bản ghi: " + this.TotalRows_KhongHopLe.ToString();
            this.PageIndex_KhongHopLe = this.cbxTrang_KhongHopLe.SelectedIndex + 1;
            if (this.PageIndex_KhongHopLe == 0)
                this.PageIndex_KhongHopLe += 1;
            this.BindPage_KhongHopLe();

            // Xử lý đổ dữ liệu
            if (gplxInfoListKhongHopLe.Count > 0)
            {
                this.dgvDanhSachHoSoGPLX_KhongHopLe.AutoGenerateColumns = false;
                this.dgvDanhSachHoSoGPLX_KhongHopLe.DataSource = gplxInfoListKhongHopLe;
            }
            else
            {
                this.dgvDanhSachHoSoGPLX_KhongHopLe.AutoGenerateColumns = false;
                this.dgvDanhSachHoSoGPLX_KhongHopLe.DataSource = null;
            }
        }

        /// <summary>
        /// Đọc dữ liệu từ File DL Xác thực từ TW (XML) - ds hồ sơ lý lịch
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdDocFileDL_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is read until a path has been chosen; focus moves to the browse button
                // instead.
                if (this.txtPathRead.Text == string.Empty)
                {
                    MessageBox.Show("Bạn chưa chọn đường dẫn để đọc file trước khi cập nhật dữ liệu.", "Thông báo", MessageBoxButtons.OK);
                    this.cmdBrown.Focus();
                    return;
                }

                // Both grids are unbound first so they show nothing while the lists are rebuilt or
                // if reading fails.
                this.dgvDanhSachHoSoGPLX.AutoGenerateColumns = false;
                this.dgvDanhSachHoSoGPLX.DataSource = null;
                this.dgvDanhSachHoSoGPLX_KhongHopLe.AutoGenerateColumns = false;
                this.dgvDanhSachHoSoGPLX_KhongHopLe.DataSource = null;

                // Fresh lists: records from an earlier file are dropped, not merged.
                _gplxInfoList_HopLe = new List<GPLXInfo>();
                _gplxInfoList_KhongHopLe = new List<GPLXInfo>();

                // Kiểm tra mã đơn vị nhận đúng ko
                var headerSO2 = PM5ToPM7.GetHeader(this.txtPathRead.Text);

                // The header's receiving-unit code must equal the system parameter "MA_SO_GTVT",
                // compared as strings. On a mismatch the method returns with both lists empty and
                // the grids unbound.
                if (!QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT").ToString().Equals(headerSO2.MaDvNhan.ToString()))
                {
                    MessageBox.Show("Mã đơn vị nhận trong file XML không đúng.", "Thông báo", MessageBoxButtons.OK);
                    return;
                }

                // All records of the file are loaded at once, then enriched and classified one by
                // one below.
                List<GPLXInfo> gplxInfoList = PM5ToPM7.GetAllGPLXInfo(this.txtPathRead.Text, LoaiXML.GPLX);

                foreach (GPLXInfo gplxInfo in gplxInfoList)
                {
                    // The record's name and birth date are filled from the local driver record
                    // found by registration code (MaDK).
                    NguoiLXEntity nguoiLxEntity = new NguoiLXEntity();
                    nguoiLxEntity.MaDK = gplxInfo.MaDangKy;

                    // When no local record is found, or its birth date is null or empty, the
                    // GPLXInfo keeps the values it came with.
                    nguoiLxEntity = NguoiLXBOBase.SelectById(nguoiLxEntity);
                    if (nguoiLxEntity != null)
                    {
                        gplxInfo.HoVaTen = nguoiLxEntity.HoVaTen;
                        if (nguoiLxEntity.NgaySinh != null)
                        {
                            if (!string.IsNullOrEmpty(nguoiLxEntity.NgaySinh))
                            {
                                // A 4-character birth date is kept as it is. An 8-character one is
                                // reordered from yyyyMMdd to dd/MM/yyyy: "19851203" becomes
                                // "03/12/1985". Any other length clears the field.
                                if (nguoiLxEntity.NgaySinh.Trim().Length == 4)
                                {
                                    gplxInfo.NgaySinh = nguoiLxEntity.NgaySinh;
                                }
                                else if (nguoiLxEntity.NgaySinh.Trim().Length == 8)
                                {
                                    gplxInfo.NgaySinh = nguoiLxEntity.NgaySinh.Substring(6, 2) + "/" +
                                                        nguoiLxEntity.NgaySinh.Substring(4, 2) + "/" +
                                                        nguoiLxEntity.NgaySinh.Substring(0, 4);
                                }
                                else
                                {
                                    gplxInfo.NgaySinh = string.Empty;
                                }
                            }
                        }
                    }
                    // Only a raw result of exactly "1" counts as valid; anything else, null
                    // included, goes to the invalid list. The raw code is then overwritten with
                    // display text, and cmdCapNhat_Click later compares against "Hợp lệ", so these
                    // strings must stay in step.
                    if (gplxInfo.KetQuaDoiSanh != "1")
                    {
                        gplxInfo.KetQuaDoiSanh = "Không hợp lệ";
                        // Every record is tagged with the file header's transaction code as MaLo,
                        // which the update handlers pass to the database.
                        gplxInfo.MaLo = headerSO2.MaGiaoDich;
                        _gplxInfoList_KhongHopLe.Add(gplxInfo);
                    }
                    else
                    {
                        gplxInfo.KetQuaDoiSanh = "Hợp lệ";
                        gplxInfo.MaLo = headerSO2.MaGiaoDich;
                        _gplxInfoList_HopLe.Add(gplxInfo);
                    }
                }

                #region === > Enable & Disable button cập nhật sau khi load xong file xml
                // Each action button is enabled only when its list has records; export follows the
                // invalid list.
                if (_gplxInfoList_HopLe.Count > 0)
                {
                    this.cmdCapNhat.Enabled = true;
                }
                else
                {
                    this.cmdCapNhat.Enabled = false;
                }

                if (_gplxInfoList_KhongHopLe.Count > 0)
                {
                    this.cmdCapNhat_KhongHopLe.Enabled = true;
                    this.cmdExportExcel.Enabled = true;
                }
                else
                {
                    this.cmdCapNhat_KhongHopLe.Enabled = false;
                    this.cmdExportExcel.Enabled = false;
                }
                #endregion

                // Thực hiện bind dữ liệu vào grid
                this.BindDataToGrid(_gplxInfoList_HopLe, _gplxInfoList_KhongHopLe);

                // Ghi log
                Common.WriteLog(this, "Đọc thành công thông tin cập nhật dữ liệu từ TW.", "Thành công",
                    Utils.GetUser(this.ParentForm));
            }
            catch(Exception ex)
            {
                // The full exception text is shown and a failure log entry written. The grids stay
                // unbound, because they were cleared before reading.
                MessageBox.Show(ex.ToString());
                Common.WriteLog(this, "Đọc không thành công thông tin cập nhật dữ liệu từ TW.", "Lỗi",
                    Utils.GetUser(this.ParentForm));
            }
        }
        #endregion

        #region Phân trang

        #region Hợp Lệ

        /// <summary>
        /// Rebuilds the page combo for the valid list. The handler is detached while items change
        /// and SelectedIndex is set, so it does not call back into BindDataHopLe and loop.
        /// </summary>
        private void BindPage()
        {
            this.cbxTrang.SelectedIndexChanged -= new System.EventHandler(this.cbxTrang_SelectedIndexChanged);
            string[] pages = Utils.PageList(PageSize, TotalRows);
            this.cbxTrang.Items.Clear();
            this.cbxTrang.Items.AddRange(pages);

            // PageIndex maps to a 0-based combo index. Any value outside the new page count falls
            // back to the first page.
            if (this.PageIndex <= this.cbxTrang.Items.Count && this.PageIndex >= 0)
                this.cbxTrang.SelectedIndex = this.PageIndex - 1;
            else
                this.cbxTrang.SelectedIndex = 0;

            // Button states must follow the restored selection, so they are set before the handler
            // is reattached.
            this.SetButtonPagingStatus();
            this.cbxTrang.SelectedIndexChanged += new System.EventHandler(this.cbxTrang_SelectedIndexChanged);
        }
        #endregion

        #region Không Hợp Lệ

        /// <summary>
        /// Same rebuild as BindPage for the invalid list's page combo.
        /// </summary>
        private void BindPage_KhongHopLe()
        {
            this.cbxTrang_KhongHopLe.SelectedIndexChanged -=
                new System.EventHandler(this.cbxTrang_KhongHopLe_SelectedIndexChanged);
            string[] pages = Utils.PageList(PageSize_KhongHopLe, TotalRows_KhongHopLe);
            this.cbxTrang_KhongHopLe.Items.Clear();
            this.cbxTrang_KhongHopLe.Items.AddRange(pages);

            if (this.PageIndex_KhongHopLe <= this.cbxTrang_KhongHopLe.Items.Count && this.PageIndex_KhongHopLe >= 0)
                this.cbxTrang_KhongHopLe.SelectedIndex = this.PageIndex_KhongHopLe - 1;
            else
                this.cbxTrang_KhongHopLe.SelectedIndex = 0;

            this.SetButtonPagingStatus_KhongHopLe();
            this.cbxTrang_KhongHopLe.SelectedIndexChanged +=
                new System.EventHandler(this.cbxTrang_KhongHopLe_SelectedIndexChanged);
        }
        #endregion

        #region Trạng thái button phân trang

        #region Hợp lệ

        /// <summary>
        /// Trạng thái button phân trang
        /// </summary>
        private void SetButtonPagingStatus()
        {
            // First and previous are off on page 1, and next and last are off on the final page.
            // With one page all four are off; with three pages on page 2 all four are on.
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
        #endregion

        #region Không Hợp Lệ

        /// <summary>
        /// Trạng thái button phân trang
        /// </summary>
        private void SetButtonPagingStatus_KhongHopLe()
        {
            // Same rule as SetButtonPagingStatus, applied to the invalid list's four buttons.
            if (cbxTrang_KhongHopLe.SelectedIndex == 0)
            {
                btnTrangDau_KhongHopLe.Enabled = false;
                btnTrangTruoc_KhongHopLe.Enabled = false;
            }
            else
            {
                btnTrangDau_KhongHopLe.Enabled = true;
                btnTrangTruoc_KhongHopLe.Enabled = true;
            }

            if (cbxTrang_KhongHopLe.SelectedIndex == cbxTrang_KhongHopLe.Items.Count - 1)
            {
                btnTrangSau_KhongHopLe.Enabled = false;
                btnTrangCuoi_KhongHopLe.Enabled = false;
            }
            else
            {
                btnTrangSau_KhongHopLe.Enabled = true;
                btnTrangCuoi_KhongHopLe.Enabled = true;
            }
        }
        #endregion

        #endregion

        #region Sự kiện phân trang

        #region Hợp lệ
        private void cbxTrang_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Guards against the event firing while the combo has no selection.
                if (this.cbxTrang.SelectedItem == null)
                    return;
                this.PageIndex = this.cbxTrang.SelectedIndex + 1;
                this.SetButtonPagingStatus();
                // Rebinding rebuilds this combo through BindPage with the handler detached, so
                // there is no recursion. The selection survives because PageIndex is read back
                // before the items are cleared.
                BindDataHopLe(_gplxInfoList_HopLe);
            }
            catch (Exception err)
            {
                Utils.ShowMessageBox(Utils.MessType.XacNhan, err);
            }
        }
        #endregion

        #region Không Hợp Lệ
        /// <summary>
        /// Trang hiện hành
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbxTrang_KhongHopLe_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.cbxTrang_KhongHopLe.SelectedItem == null)
                    return;
                // Sets the invalid list's page from the selection, then rebinds only that tab.
                this.PageIndex_KhongHopLe = this.cbxTrang_KhongHopLe.SelectedIndex + 1;
                this.SetButtonPagingStatus_KhongHopLe();
                BindDataKhongHopLe(_gplxInfoList_KhongHopLe);
            }
            catch (Exception err)
            {
                Utils.ShowMessageBox(Utils.MessType.XacNhan, err);
            }
        }

        #endregion

        #region Hợp lệ

        /// <summary>
        /// Trang Đầu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTrangDau_Click(object sender, EventArgs e)
        {
            // Setting SelectedIndex raises cbxTrang_SelectedIndexChanged, which does the actual
            // page change. If the index is already 0 no event fires and only the button states are
            // refreshed.
            cbxTrang.SelectedIndex = 0;
            this.SetButtonPagingStatus();
        }
        #endregion

        #region Không Hợp Lệ

        /// <summary>
        /// Trang Đầu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTrangDau_KhongHopLe_Click(object sender, EventArgs e)
        {
            cbxTrang_KhongHopLe.SelectedIndex = 0;
            this.SetButtonPagingStatus_KhongHopLe();
        }
        #endregion
        
        #region Hợp lệ
        
        /// <summary>
        /// Trang trước
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTrangTruoc_Click(object sender, EventArgs e)
        {
            // Moves back only when not already on page 1; the combo event then rebinds.
            if (cbxTrang.SelectedIndex > 0)
                cbxTrang.SelectedIndex = cbxTrang.SelectedIndex - 1;
            this.SetButtonPagingStatus();
        }
        #endregion

        #region Không Hợp Lệ

        /// <summary>
        /// Trang trước
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTrangTruoc_KhongHopLe_Click(object sender, EventArgs e)
        {
            if (cbxTrang_KhongHopLe.SelectedIndex > 0)
                cbxTrang_KhongHopLe.SelectedIndex = cbxTrang_KhongHopLe.SelectedIndex - 1;
            this.SetButtonPagingStatus_KhongHopLe();
        }
        #endregion
        
        #region Hợp lệ
        /// <summary>
        /// Trang sau
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTrangSau_Click(object sender, EventArgs e)
        {
            // Moves forward only when not on the last item, so the index stays in range.
            if (cbxTrang.SelectedIndex < cbxTrang.Items.Count - 1)
                cbxTrang.SelectedIndex = cbxTrang.SelectedIndex + 1;
            this.SetButtonPagingStatus();
        }
        #endregion

        #region Không Hợp Lệ
        /// <summary>
        /// Trang sau
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTrangSau_KhongHopLe_Click(object sender, EventArgs e)
        {
            if (cbxTrang_KhongHopLe.SelectedIndex < cbxTrang_KhongHopLe.Items.Count - 1)
                cbxTrang_KhongHopLe.SelectedIndex = cbxTrang_KhongHopLe.SelectedIndex + 1;
            this.SetButtonPagingStatus_KhongHopLe();
        }
        #endregion
        
        #region Hợp lệ
        /// <summary>
        /// Trang cuối
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTrangCuoi_Click(object sender, EventArgs e)
        {
            // Jumps to the last page listed in the combo, which BindPage built from the current
            // size and row count.
            cbxTrang.SelectedIndex = cbxTrang.Items.Count - 1;
            this.SetButtonPagingStatus();
        }
        #endregion

        #region Không Hợp Lệ
        /// <summary>
        /// Trang cuối
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTrangCuoi_KhongHopLe_Click(object sender, EventArgs e)
        {
            cbxTrang_KhongHopLe.SelectedIndex = cbxTrang_KhongHopLe.Items.Count - 1;
            this.SetButtonPagingStatus_KhongHopLe();
        }
        #endregion
        
        #region Hợp lệ
        private void cbxSoBanGhiTrenTrang_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.cbxSoBanGhiTrenTrang.SelectedItem == null)
                    return;
                int pageSize = 0;
                // A non-numeric choice maps to 10000 rows per page. BindDataHopLe still int.Parses
                // the combo itself and overwrites PageSize, so the value set here is used only
                // until that call.
                if (!int.TryParse(this.cbxSoBanGhiTrenTrang.SelectedItem.ToString(), out pageSize))
                {
                    pageSize = 10000;
                }
                this.PageSize = pageSize;
                this.PageIndex = 1;
                // Clearing the page list leaves SelectedIndex at -1, so BindDataHopLe reads
                // PageIndex back as 0 and raises it to 1, showing the first page under the new
                // size.
                this.cbxTrang.Items.Clear();
                BindDataHopLe(_gplxInfoList_HopLe);
            }
            catch (Exception err)
            {
                Utils.ShowMessageBox(Utils.MessType.XacNhan, err);
            }
        }
        #endregion

        #region Không Hợp Lệ
        private void cbxSoBanGhiTrenTrang_KhongHopLe_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.cbxSoBanGhiTrenTrang_KhongHopLe.SelectedItem == null)
                    return;
                int pageSize = 0;
                if (!int.TryParse(this.cbxSoBanGhiTrenTrang_KhongHopLe.SelectedItem.ToString(), out pageSize))
                {
                    pageSize = 10000;
                }
                // Same page-size handling as the valid list: non-numeric falls back to 10000, the
                // page resets to 1 and the page list is rebuilt.
                this.PageSize_KhongHopLe = pageSize;
                this.PageIndex_KhongHopLe = 1;
                this.cbxTrang_KhongHopLe.Items.Clear();
                BindDataKhongHopLe(_gplxInfoList_KhongHopLe);
            }
            catch (Exception err)
            {
                Utils.ShowMessageBox(Utils.MessType.XacNhan, err);
            }
        }

        #endregion

        #endregion

        #endregion
        
        #endregion
        #region Cập nhật dữ liệu vào csdl

        private void cmdCapNhat_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvDanhSachHoSoGPLX.TotalCheckedCheckBoxes <= 0)
                {
                    MessageBox.Show("Bạn chưa chọn hồ sơ để cập nhật thông tin.", "Thông báo", MessageBoxButtons.OK);
                    return;
                }

                List<NguoiLX_HoSoEntity> hoSoGPLXUpdateList = new List<NguoiLX_HoSoEntity>();
                // Only rows of the page slice are in the grid, so checked rows on other pages are
                // never collected. Cell 0 is read as the checkbox and cast to bool.
                foreach (DataGridViewRow dgvRow in this.dgvDanhSachHoSoGPLX.Rows)
                {
                    if (dgvRow.Cells[0].Value != null)
                    {
                        if ((bool)dgvRow.Cells[0].Value == true)
                        {
                            NguoiLX_HoSoEntity nguoiLXHoSoEntity = new NguoiLX_HoSoEntity();
                            nguoiLXHoSoEntity.MaDK = dgvRow.Cells[MaDangKy.Name].Value.ToString();
                            nguoiLXHoSoEntity.SoHoSo = dgvRow.Cells[SoHoSo.Name].Value.ToString();

                            // The full file record is loaded by MaDK and SoHoSo, then overlaid
                            // with the verification fields taken from the row.
                            nguoiLXHoSoEntity = NguoiLX_HoSoBO.SelectThongTinChiTietHSGPLX(nguoiLXHoSoEntity);
                            // The cell holds the display text set in cmdDocFileDL_Click, so "Hợp
                            // lệ" maps to true and any other text to false.
                            if (dgvRow.Cells[KetQuaDoiSanh.Name].Value.ToString() == "Hợp lệ")
                            {
                                nguoiLXHoSoEntity.KetQuaDoiSanhTW = true;
                            }
                            else
                            {
                                nguoiLXHoSoEntity.KetQuaDoiSanhTW = false;
                            }
                            // MaIn and MaLo come from the bound object, since MaIn has no
                            // DataPropertyName and MaLo has no column.
                            GPLXInfo rowInfo = (GPLXInfo)dgvRow.DataBoundItem;
                            nguoiLXHoSoEntity.MaIn = rowInfo.MaIn;
                            nguoiLXHoSoEntity.MaLo = rowInfo.MaLo;
                            nguoiLXHoSoEntity.GhiChuKQDSTW = dgvRow.Cells[GhiChu.Name].Value.ToString();

                            hoSoGPLXUpdateList.Add(nguoiLXHoSoEntity);
                        }
                    }
                }

                // Removal runs as a separate pass over the checked rows, after all entities are
                // built, so the row data is read before the master list changes. The grid still
                // shows the old slice until rebinding.
                foreach (DataGridViewRow dgvRow in this.dgvDanhSachHoSoGPLX.Rows)
                {
                    if (dgvRow.Cells[0].Value != null)
                    {
                        if ((bool)dgvRow.Cells[0].Value == true)
                        {
                            this._gplxInfoList_HopLe.Remove((GPLXInfo)dgvRow.DataBoundItem);
                        }
                    }
                }

                // The master list is already pruned before these writes. Each entity gets TT_XuLy
                // "33" and is written one at a time, so an exception part way leaves earlier
                // writes done and stops later ones.
                foreach (NguoiLX_HoSoEntity nguoiLXHoSoEntity in hoSoGPLXUpdateList)
                {
                    nguoiLXHoSoEntity.TT_XuLy = "33";
                    NguoiLX_HoSoBO.usp_NguoiLX_HoSo_CapNhatThongTinTuTW(nguoiLXHoSoEntity);
                }

                // The rebind after the message refreshes numbering, row count and pages from the
                // pruned list; on an exception the catch path skips it.
                MessageBox.Show("Cập nhật dữ liệu thành công.", "Thông báo", MessageBoxButtons.OK);

                // Bind dữ liệu lại cho grid
                this.BindDataHopLe(this._gplxInfoList_HopLe);

                // Ghi log
                Common.WriteLog(this, "Cập nhật dữ liệu từ TW thành công.", "Thành công", Utils.GetUser(this.ParentForm));
            }
            catch (Exception err)
            {
                Utils.ShowMessageBox(Utils.MessType.XacNhan, err);
                Common.WriteLog(this, "Cập nhật dữ liệu từ TW không thành công.", "Lỗi", Utils.GetUser(this.ParentForm));
            }
        }
        #endregion
        
        #region Cập nhật dữ liệu không hợp lệ vào csdl

        private void cmdCapNhat_KhongHopLe_Click(object sender, EventArgs e)
        {
            try
            {
                // Same guard as the valid tab: at least one row must be ticked.
                if (this.dgvDanhSachHoSoGPLX_KhongHopLe.TotalCheckedCheckBoxes <= 0)
                {
                    MessageBox.Show("Bạn chưa chọn hồ sơ để cập nhật thông tin.", "Thông báo", MessageBoxButtons.OK);
                    return;
                }

                List<NguoiLX_HoSoEntity> hoSoGPLXUpdateList = new List<NguoiLX_HoSoEntity>();
                List<NguoiLX_HoSoEntity> hoSoGPLXUpdateListKhac = new List<NguoiLX_HoSoEntity>();
                // Every row of the visible page is sorted into one of two lists: ticked rows go to
                // hoSoGPLXUpdateList and the rest to hoSoGPLXUpdateListKhac. Both are built the
                // same way and also carry SoCMT.
                foreach (DataGridViewRow dgvRow in this.dgvDanhSachHoSoGPLX_KhongHopLe.Rows)
                {
                    if (dgvRow.Cells[0].Value != null && (bool)dgvRow.Cells[0].Value == true)
                    {
                        NguoiLX_HoSoEntity nguoiLXHoSoEntity = new NguoiLX_HoSoEntity();
                        nguoiLXHoSoEntity.MaDK = dgvRow.Cells[MaDangKy_KhongHopLe.Name].Value.ToString();
                        nguoiLXHoSoEntity.SoHoSo = dgvRow.Cells[SoHoSo_KhongHopLe.Name].Value.ToString();

                        nguoiLXHoSoEntity = NguoiLX_HoSoBO.SelectThongTinChiTietHSGPLX(nguoiLXHoSoEntity);
                        if (dgvRow.Cells[KetQuaDoiSanh_KhongHopLe.Name].Value.ToString() == "Hợp lệ")
                        {
                            nguoiLXHoSoEntity.KetQuaDoiSanhTW = true;
                        }
                        else
                        {
                            nguoiLXHoSoEntity.KetQuaDoiSanhTW = false;
                        }

                        GPLXInfo rowInfo = (GPLXInfo)dgvRow.DataBoundItem;
                        nguoiLXHoSoEntity.MaIn = rowInfo.MaIn;
                        nguoiLXHoSoEntity.MaLo = rowInfo.MaLo;
                        nguoiLXHoSoEntity.SoCMT = dgvRow.Cells[SoCMT_KhongHopLe.Name].Value.ToString();
                        nguoiLXHoSoEntity.GhiChuKQDSTW = dgvRow.Cells[GhiChu_KhongHopLe.Name].Value.ToString();

                        hoSoGPLXUpdateList.Add(nguoiLXHoSoEntity);
                    }
                    else
                    {
                        NguoiLX_HoSoEntity nguoiLXHoSoEntity = new NguoiLX_HoSoEntity();
                        nguoiLXHoSoEntity.MaDK = dgvRow.Cells[MaDangKy_KhongHopLe.Name].Value.ToString();
                        nguoiLXHoSoEntity.SoHoSo = dgvRow.Cells[SoHoSo_KhongHopLe.Name].Value.ToString();

                        nguoiLXHoSoEntity = NguoiLX_HoSoBO.SelectThongTinChiTietHSGPLX(nguoiLXHoSoEntity);
                        if (dgvRow.Cells[KetQuaDoiSanh_KhongHopLe.Name].Value.ToString() == "Hợp lệ")
                        {
                            nguoiLXHoSoEntity.KetQuaDoiSanhTW = true;
                        }
                        else
                        {
                            nguoiLXHoSoEntity.KetQuaDoiSanhTW = false;
                        }

                        GPLXInfo rowInfo = (GPLXInfo)dgvRow.DataBoundItem;
                        nguoiLXHoSoEntity.MaIn = rowInfo.MaIn;
                        nguoiLXHoSoEntity.MaLo = rowInfo.MaLo;
                        nguoiLXHoSoEntity.SoCMT = dgvRow.Cells[SoCMT_KhongHopLe.Name].Value.ToString();
                        nguoiLXHoSoEntity.GhiChuKQDSTW = dgvRow.Cells[GhiChu_KhongHopLe.Name].Value.ToString();

                        hoSoGPLXUpdateListKhac.Add(nguoiLXHoSoEntity);
                    }
                }

                // Every row on the visible page is removed from the invalid master list, ticked or
                // not, matching the two lists above. Rows on other pages stay.
                foreach (DataGridViewRow dgvRow in this.dgvDanhSachHoSoGPLX_KhongHopLe.Rows)
                {
                    this._gplxInfoList_KhongHopLe.Remove((GPLXInfo)dgvRow.DataBoundItem);
                }

                // Ticked rows are written with TT_XuLy "46" and unticked rows with "31", both
                // through the same stored-procedure call.
                foreach (NguoiLX_HoSoEntity nguoiLXHoSoEntity in hoSoGPLXUpdateList)
                {
                    nguoiLXHoSoEntity.TT_XuLy = "46";
                    NguoiLX_HoSoBO.usp_NguoiLX_HoSo_CapNhatThongTinTuTW_KhongHopLe(nguoiLXHoSoEntity);
                }

                
                foreach (NguoiLX_HoSoEntity nguoiLXHoSoEntity in hoSoGPLXUpdateListKhac)
                {
                    nguoiLXHoSoEntity.TT_XuLy = "31";
                    NguoiLX_HoSoBO.usp_NguoiLX_HoSo_CapNhatThongTinTuTW_KhongHopLe(nguoiLXHoSoEntity);
                }

                // The invalid grid is rebound after the message; after removing a full page, the
                // bounds check in BindDataKhongHopLe may send paging back to page 1.
                MessageBox.Show("Cập nhật dữ liệu không hợp lệ thành công.", "Thông báo", MessageBoxButtons.OK);

                // Bind dữ liệu lại cho grid
                this.BindDataKhongHopLe(this._gplxInfoList_KhongHopLe);

                // Ghi log
                Common.WriteLog(this, "Cập nhật dữ liệu không hợp lệ từ TW thành công.", "Thành công",
                        Utils.GetUser(this.ParentForm));

            }
            catch (Exception err)
            {
                Utils.ShowMessageBox(Utils.MessType.XacNhan, err);
                Common.WriteLog(this, "Cập nhật dữ liệu không hợp lệ từ TW không thành công.", "Lỗi",
                        Utils.GetUser(this.ParentForm));
            }
        }
        #endregion

        #region 8. KeyDown --> F5

        /// <summary>
        /// Hợp lệ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDanhSachHoSoGPLX_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (_gplxInfoList_HopLe.Count > 0)
                {
                    if (e.KeyCode == Keys.F5)
                    {
                        BindDataHopLe(_gplxInfoList_HopLe);
                        MessageBox.Show("Cập nhật thông tin danh sách hồ sơ hợp lệ thành công.", "Thông báo", MessageBoxButtons.OK);
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.XacNhan, ex);
            }
        }

        /// <summary>
        /// Không Hợp lệ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDanhSachHoSoGPLX_KhongHopLe_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // F5 re-runs the invalid-list bind and confirms it, but only while the list has
                // records; other keys are ignored.
                if (_gplxInfoList_KhongHopLe.Count > 0)
                {
                    if (e.KeyCode == Keys.F5)
                    {
                        BindDataKhongHopLe(_gplxInfoList_KhongHopLe);
                        MessageBox.Show("Cập nhật thông tin danh sách hồ sơ không hợp lệ thành công.", "Thông báo",
                            MessageBoxButtons.OK);
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.XacNhan, ex);
            }
        }

        #endregion

        #region 9. Export excel này Kết Quả Không Hợp Lệ
        
        private void cmdExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                //Start Excel and get Application object.
                Microsoft.Office.Interop.Excel.Application oXL;
                Microsoft.Office.Interop.Excel.Workbook oWB;
                // Creates a COM object from the fixed CLSID and casts it to the Excel Application
                // interface; this fails into the catch if no matching COM server is registered.
                oXL = (Microsoft.Office.Interop.Excel.Application)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046")));

                //Get a new workbook.
                oWB = oXL.Workbooks.Add(XlWBATemplate.xlWBATWorksheet);
                // The workbook comes from the single-worksheet template, so index 1 (Excel
                // collections are 1-based) is its only sheet.
                Microsoft.Office.Interop.Excel.Worksheet oSheet = (Worksheet)oWB.Worksheets[1];
                oWB.Activate();

                // The sheet is renamed so the export is labelled as the invalid list.
                oSheet.Name = "Danh sách không hợp lệ";

                //Add table headers going cell by cell.
                Microsoft.Office.Interop.Excel.Range hdRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[1, 1];
                // Row 1 holds nine bold headers. The order differs from the grid: the rejection
                // reason is in column 7, before Mã ĐK and Số hồ sơ.
                hdRange.Font.Size = 13;
                hdRange.Font.Bold = true;
                hdRange.Value2 = "STT";

                hdRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[1, 2];
                hdRange.Font.Size = 13;
                hdRange.Font.Bold = true;
                hdRange.Value2 = "Số CMT";

                hdRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[1, 3];
                hdRange.Font.Size = 13;
                hdRange.Font.Bold = true;
                hdRange.Value2 = "Họ và tên";

                hdRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[1, 4];
                hdRange.Font.Size = 13;
                hdRange.Font.Bold = true;
                hdRange.Value2 = "Ngày sinh";

                hdRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[1, 5];
                hdRange.Font.Size = 13;
                hdRange.Font.Bold = true;
                hdRange.Value2 = "Số GPLX";

                hdRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[1, 6];
                hdRange.Font.Size = 13;
                hdRange.Font.Bold = true;
                hdRange.Value2 = "Hạng GPLX";

                hdRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[1, 7];
                hdRange.Font.Size = 13;
                hdRange.Font.Bold = true;
                hdRange.Value2 = "Lý do từ chối";

                hdRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[1, 8];
                hdRange.Font.Size = 13;
                hdRange.Font.Bold = true;
                hdRange.Value2 = "Mã ĐK";

                hdRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[1, 9];
                hdRange.Font.Size = 13;
                hdRange.Font.Bold = true;
                hdRange.Value2 = "Số hồ sơ";

                // DS Không Hợp Lệ
                int i = 2;
                // Exports the whole invalid master list, not just the visible page, starting at
                // row 2. Rows already removed by "Gửi lại dữ liệu" are not included.
                foreach (GPLXInfo gplx in this._gplxInfoList_KhongHopLe)
                {
                    Microsoft.Office.Interop.Excel.Range ngRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[i, 1];
                    ngRange.Font.Size = 13;
                    ngRange.Font.Bold = false;
                    // The sequence number is the sheet row minus one, not the record's SoTT, so it
                    // runs 1, 2, 3 in sheet order.
                    ngRange.Value2 = (i - 1).ToString();

                    ngRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[i, 2];
                    ngRange.Font.Size = 13;
                    ngRange.Font.Bold = false;
                    // The leading apostrophe makes Excel store the value as text, keeping leading
                    // zeros and long digit strings; the same is done for SoGPLX, MaDangKy and
                    // SoHoSo.
                    ngRange.Value2 = "'" + gplx.SoCMT;

                    ngRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[i, 3];
                    ngRange.Font.Size = 13;
                    ngRange.Font.Bold = false;
                    ngRange.Value2 = gplx.HoVaTen;

                    ngRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[i, 4];
                    ngRange.Font.Size = 13;
                    ngRange.Font.Bold = false;
                    ngRange.Value2 = gplx.NgaySinh;

                    ngRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[i, 5];
                    ngRange.Font.Size = 13;
                    ngRange.Font.Bold = false;
                    ngRange.Value2 = "'" + gplx.SoGPLX;

                    ngRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[i, 6];
                    ngRange.Font.Size = 13;
                    ngRange.Font.Bold = false;
                    ngRange.Value2 = gplx.HangGPLX;

                    ngRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[i, 7];
                    ngRange.Font.Size = 13;
                    ngRange.Font.Bold = false;
                    ngRange.Value2 = gplx.GhiChu;

                    ngRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[i, 8];
                    ngRange.Font.Size = 13;
                    ngRange.Font.Bold = false;
                    ngRange.Value2 = "'" + gplx.MaDangKy;

                    ngRange = (Microsoft.Office.Interop.Excel.Range)oSheet.Cells[i, 9];
                    ngRange.Font.Size = 13;
                    ngRange.Font.Bold = false;
                    ngRange.Value2 = "'" + gplx.SoHoSo;

                    i++;
                }

                // The workbook is not saved here; making Excel visible hands the unsaved workbook
                // to the user.
                oXL.Visible = true;
            }
            catch(Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.XacNhan, ex);
            }
        }

        #endregion
    }
}
