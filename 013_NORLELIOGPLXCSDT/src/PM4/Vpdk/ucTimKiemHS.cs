/*
 * Searches driving licence application records and shows them in a paged grid. On load,
 * ucTimKiemHS_Load reads settings, opens a data context, fills the filter combo boxes (receiving
 * users, processing status, application type), sets both receipt dates to today and runs a first
 * search. BindData turns the filter controls into a person entity and an application entity. It
 * calls one of two paged search methods, depending on the selected status, and binds the rows to
 * dgvsHoSo. The paging fields _iPageSize, _iSelectedPage, _iRowsCount and _iPageCount are shared
 * by BindData, the page-size combo and the four paging buttons. The _onLoad flag stops the
 * page-size combo from searching while it is being filled.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using LORMETEC.GPLX.DAL.Common;
using LORMETEC.GPLX.DAL.DanhMuc.BO;
using LORMETEC.GPLX.DAL.DanhMuc.DTO;
using NORLELIO.GPLX.BO;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.BO.VPDK.BASE;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.DM;
using NORLELIO.GPLX.DM.BO;
using NORLELIO.GPLX.DM.UTILS;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.QTHT.BO;

using CommonBO = NORLELIO.GPLX.BO.CommonBO;
using DM_TrangThaiBO = NORLELIO.GPLX.BO.VPDK.DM_TrangThaiBO;

namespace NORLELIO.GPLX.CSDT.PM4.Vpdk
{
    public partial class ucTimKiemHS : UserControl
    {
        #region userControl_Method
        List<DanhMucDto> _listDmHangGplxes = null;
        List<DanhMucDto> _listDmLoaiHosos = null;
        List<DanhMucDto> _listNguoiNhanHosos = null;
        private List<HosoGplxGridViewModel> _listGridViewModel = null;
        /// <summary>
        /// Paging state: BindData reads the page size and selected page and sets the row and page
        /// counts; the paging handlers change the selected page before calling BindData again.
        /// </summary>
        private int _iPageSize, _iPageCount, _iRowsCount, _iSelectedPage;
        int _iAppVersion = 0;
        private string _MaDonvi = string.Empty;
        private string _MaTelvirex = string.Empty;
        private string _NoiNhanHoso = string.Empty;

        private string strNguoiTao = string.Empty;
        private DateTime dtNgayNhanHS = DateTime.Now.Date;
        private DateTime dtNgayThuNhanAnh = DateTime.Now.Date;
        /// <summary>
        /// True only between HoSo_Init and the end of ucTimKiemHS_Load, so that filling the
        /// page-size combo does not trigger BindData before the other filters are ready.
        /// </summary>
        private bool _onLoad = false;
        string strMaDK = string.Empty;
        string strSoHoSo = string.Empty;
        GPLX_VPDKDataContext _dbCtxVPDK = null;

        private const string MESSAGE_SUSSES = "Xóa hồ sơ thành công";
        private const string MESSAGE_USESSES = "Xóa hồ sơ không thành công";
        private Thread _threadSenData = null;
        bool _isFinishThread = false;
        string _strAppPath = string.Empty;
        private string _UserLogin = string.Empty;
        private string _ConnectionString = string.Empty;
        private bool _isTalvovik = false;
        private bool _isRALVOBEX = false;
        ToolTip toolTip1 = new ToolTip();
        private string strSoGPLX = string.Empty;
        private string strHangGPLX = string.Empty;
        #endregion

        public ucTimKiemHS()
        {
            InitializeComponent();
            // Fills the host container so the grid and filters resize with it.
            Dock = DockStyle.Fill;

        }

        /// <summary>
        /// Init DataGridView hiển thị dữ liệu
        /// </summary>
        public void HoSo_Init()
        {
            try
            {
                //Initialize DataGridView
                for (int iCol = 1; iCol < dgvsHoSo.ColumnCount; iCol++)
                {
                    dgvsHoSo.Columns[iCol].ReadOnly = true;
                    dgvsHoSo.Columns[iCol].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }

                //Buoc bat buôc khi sử dụng DataGridView
                dgvsHoSo.AutoGenerateColumns = false;
                // Set before the items are added, because selecting "50" below raises
                // SelectedIndexChanged, and that handler searches only when this flag is false.
                _onLoad = true;
                // Page-size choices; 50 is the default.
                object[] oItemSource = {"50", "100", "500"};
                cmbSoBanGhi_Trang.Items.AddRange(oItemSource);
                cmbSoBanGhi_Trang.SelectedItem = "50";
                // Both receipt dates are set with DateTime.MinValue here. ucTimKiemHS_Load then
                // sets them to today after HoSo_Init returns.
                dtpNgaynhanHoso_ToDate.SetDateTimeNullableValue(DateTime.MinValue);
                dtpNgaynhanHoso_FormDate.SetDateTimeNullableValue(DateTime.MinValue);
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        #region events
        private List<HosoTelvirexReject> listHosoTelvirexReject = null;
        /// <summary>
        /// Status codes that send BindData to the Search4 branch instead of the standard search.
        /// </summary>
        public const string TRANGTHAIHOSO_YC_SUA_THONGTIN_15 = "15";
        public const string TRANGTHAIHOSO_TUCHOI_DUYET_35 = "35";

        private void ucTimKiemHS_Load(object sender, EventArgs e)
        {
            try
            {
                _UserLogin = UserLoginUtils.GetUser(ParentForm);
                string iAppVersion = AppConfigUtils.GetValue("APP_VERSION");
                // Only the first character of APP_VERSION is kept as a number, so "4.2" gives 4; a
                // blank setting gives 0.
                _iAppVersion = string.IsNullOrWhiteSpace(iAppVersion) ? 0 : Convert.ToInt32(iAppVersion.Substring(0, 1));
                _NoiNhanHoso = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_VPDK");
                _MaDonvi = _NoiNhanHoso;
                // The first two characters of MA_VPDK. A value shorter than two characters throws,
                // and the catch below then skips the rest of the load.
                _MaTelvirex = string.IsNullOrWhiteSpace(_MaDonvi) ? "" : _MaDonvi.Substring(0, 2);
                // Replaces the user read at the start of the method, so this value is the one
                // matched in the receiver combo.
                _UserLogin = Utils.GetUser(this.ParentForm);
                _ConnectionString = QTHT.Common.GetConnectionString();
                // Must come before LoadCboNguoinhanHoso, which queries users through this context.
                _dbCtxVPDK = new GPLX_VPDKDataContext(_ConnectionString);
                _isRALVOBEX = CommonBO.CheckIsRALVOBEX();
                // The offline approval-results button is shown only when _isTalvovik is true.
                btnKetquaDuyetHosoOffline.Visible = _isTalvovik; //Chỉ có ở hà nội
                btnDongBo.Enabled = true;
                btnDongBoChon.Enabled = true;
                //Đồng bộ tất cả tắt hiển thị ban đầu
                btnTatDongBo.Enabled = false;
                btnCapNhatTuChoi.Enabled = false;
                    
                ((NORLELIO.GPLX.Controls.TabView.TabView) Parent.Parent).TabStripItemClosing += uMain_TabStripItemClosing;
                NapDanhMucHangGPLXHC();
                AutoNapDV_GTVT();
                dgvGplx.AutoGenerateColumns = false;
                NapDanhMucHangGPLX();
                NapDanhMucLoaiHS();
                NapDMTrangThaiXuLy();
                NapDMTrangThaiCapNhat();
                // HoSo_Init fills the page-size combo, so it must run before SelectedItem is read
                // for _iPageSize below.
                HoSo_Init();
                cmbSoBanGhi_Trang.SelectedIndex = 0;
                _iPageCount = 0;
                _iRowsCount = 0;
                _iSelectedPage = 1;
                _iPageSize = int.Parse(cmbSoBanGhi_Trang.SelectedItem.ToString());
                txtTrang.Text = string.Empty;
                // From here on, changes to the page size trigger a new search.
                _onLoad = false;
                LoadCboNguoinhanHoso();
                // Preselects the logged-in user, matched by UserName against the combo's value
                // member.
                cboNguoinhanHoso.SelectedValue = _UserLogin;
                // Both dates are set to today, so the first BindData lists only records received
                // today.
                dtpNgaynhanHoso_FormDate.SetDateTimeValue(DateTime.Today);
                dtpNgaynhanHoso_ToDate.SetDateTimeValue(DateTime.Today);
                BindData();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        /// <summary>
        /// lấy ds Hạng giấy phép lái xe
        /// </summary>
        private void NapDanhMucHangGPLX()
        {
        }

        private void LoadCboNguoinhanHoso()
        {
            try
            {
                // Only users whose TrangThai is "Y" are listed.
                List<QTHT_NguoiDung> listNguoiDung =
                    _dbCtxVPDK.QTHT_NguoiDungs.Where(q => "Y".Equals(q.TrangThai)).ToList();
                List<QTHT_NguoiDung> listNguoiDung_All = new List<QTHT_NguoiDung>();
                // A blank first entry whose value is an empty string, passed to the search as the
                // receiver filter when chosen.
                listNguoiDung_All.Add(new QTHT_NguoiDung { UserName = "" });
                if (listNguoiDung != null && listNguoiDung.Count > 0)
                    foreach (QTHT_NguoiDung item in listNguoiDung)
                    {
                        listNguoiDung_All.Add(item);
                    }

                cboNguoinhanHoso.DataSource = listNguoiDung_All;
                cboNguoinhanHoso.DisplayMember = "UserName";
                cboNguoinhanHoso.ValueMember = "UserName";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, @"Thông báo lỗi!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// lấy ds trạng thái hồ sơ theo ngữ cảnh bên ngoài
        /// </summary>
        private void NapDMTrangThaiXuLy()
        {
            ArrayList arlst = new ArrayList();
            foreach (DM_TrangThaiEntity itemTT in DM_TrangThaiBO.SearchTTXuLy())
            {
                // Key holds the display name and Value the status code, matching DisplayMember and
                // ValueMember below.
                DictionaryEntry dct = new DictionaryEntry(itemTT.TenTT, itemTT.MaTT);
                arlst.Add(dct);
            }

            // Two extra entries, for edited and unedited records, are added after the statuses
            // from SearchTTXuLy, under codes 98 and 99.
            DictionaryEntry dctTTHS_n = new DictionaryEntry("Hồ sơ chưa sửa", "98");
            arlst.Add(dctTTHS_n);
            DictionaryEntry dctTTHS_c = new DictionaryEntry("Hồ sơ đã sửa", "99");
            arlst.Add(dctTTHS_c);

            cboTTThuNhan.DataSource = arlst;
            cboTTThuNhan.DisplayMember = "Key";
            cboTTThuNhan.ValueMember = "Value";
        }

        private void NapDMTrangThaiCapNhat()
        {
        }

        /// <summary>
        /// lấy ds Loại hồ sơ
        /// </summary>
        private void NapDanhMucLoaiHS()
        {
            try
            {
                IList<DM_LoaiHSoEntity> lstLoaiHS = DM_LoaiHSoBOBase.SelectAll();
                if (lstLoaiHS != null && lstLoaiHS.Count > 0)
                {
                    List<DM_LoaiHSoEntity> lstLoai = new List<DM_LoaiHSoEntity>();
                    // Code 0 heads the list as the "all" choice.
                    lstLoai.Add(new DM_LoaiHSoEntity {MaLoaiHs = 0, TenLoaiHs = "-- Tất cả --"});
                    foreach (DM_LoaiHSoEntity hs in lstLoaiHS)
                    {
                        // Only application types above 3 are listed. Outside RALVOBEX, type 21 is
                        // also left out.
                        if (_isRALVOBEX)
                        {
                            if (hs.MaLoaiHs > 3)
                                lstLoai.Add(hs);
                        }
                        else
                        {
                            if (hs.MaLoaiHs > 3 && !hs.MaLoaiHs.Equals(21))
                                lstLoai.Add(hs);
                        }
                    }

                    // An entry for online registrations, code 90, is always added last. If
                    // SelectAll returns null or nothing, the combo is left unbound.
                    lstLoai.Add(new DM_LoaiHSoEntity {MaLoaiHs = 90, TenLoaiHs = "Hồ sơ đăng ký Online"});
                    cboLoaiHS.DataSource = lstLoai;
                    cboLoaiHS.DisplayMember = "TenLoaiHs";
                    cboLoaiHS.ValueMember = "MaLoaiHs";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, @"Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void tuntip()
        {
            try
            {
                // Sets tooltips on the name and ID-number labels; any failure is ignored.
                ToolTip toolTip1 = new ToolTip();
                toolTip1.SetToolTip(this.lbHoVaTenNguoiLai, "Họ và tên người lái");
                toolTip1.SetToolTip(this.lbSoCMT_HC, "Số CMT/ Hộ chiếu");
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Tìm kiếm theo tiêu chí xác định
        /// </summary>
        private void BindData()
        {
            try
            {
                // The online-registration checkbox is passed to both search methods as 1 or 0.
                int ischeckKtracuu = chkDKOnline.Checked ? 1 : 0;
                NguoiLX_HoSoEntity hosoEntity = new NguoiLX_HoSoEntity();
                NguoiLXEntity nguoiLXEntity = new NguoiLXEntity();
                nguoiLXEntity.HoVaTen = txtHoVaTen.Text.Trim();
                nguoiLXEntity.SoCMT = txtSoCM_HC.Text.Trim();

                if (dtpNgaySinh.GetDateTimeNullableValue() != null)
                {
                    // The birth date filter is sent as yyyyMMdd text; 5 March 1990 becomes
                    // "19900305". An empty picker sends null.
                    nguoiLXEntity.NgaySinh = String.Format("{0:yyyyMMdd}", dtpNgaySinh.GetDateTimeValue());
                }
                else
                {
                    nguoiLXEntity.NgaySinh = null;
                }

                hosoEntity.MaLoaiHs = Convert.ToInt32(cboLoaiHS.SelectedValue);

                // An empty from-date defaults to seven days before today.
                hosoEntity.NgayNhanHSo = dtpNgaynhanHoso_FormDate.GetDateTimeNullableValue() != null
                    ? dtpNgaynhanHoso_FormDate.GetDateTimeValue()
                    : DateTime.Today.AddDays(-7);

                // The to-date is carried in NgaySua and defaults to today when the picker is
                // empty.
                hosoEntity.NgaySua = dtpNgaynhanHoso_ToDate.GetDateTimeNullableValue() != null
                    ? dtpNgaynhanHoso_ToDate.GetDateTimeValue()
                    : DateTime.Today;

                //Thông tin trạng thái chính
                hosoEntity.TT_XuLy = cboTTThuNhan.SelectedValue.ToString().Trim();

                //Thông tin người nhận hồ sơ
                hosoEntity.NguoiNhanHSo = cboNguoinhanHoso.SelectedValue.ToString();

                // Statuses 15 and 35 call GetHoSoTuChoi first and then search with Search4, whose
                // rows are bound to the grid without conversion.
                if (cboTTThuNhan.SelectedValue.ToString() == TRANGTHAIHOSO_YC_SUA_THONGTIN_15 || cboTTThuNhan.SelectedValue.ToString() == TRANGTHAIHOSO_TUCHOI_DUYET_35)
                {
                    GetHoSoTuChoi();
                    var listHoso = NguoiLX_HoSoBO.Search4(hosoEntity, nguoiLXEntity, _iPageSize, _iSelectedPage,
                            ischeckKtracuu)
                        .ToList();
                    DateTimeFormatInfo dtfi = new DateTimeFormatInfo();
                    dtfi.ShortDatePattern = "dd/MM/yyyy";
                    foreach (var item in listHoso)
                    {
                        // Eight-character birth dates are rewritten from yyyyMMdd to dd/MM/yyyy,
                        // for example "19900305" becomes "05/03/1990". Values of any other length
                        // are left as they are.
                        if (item.NgaySinh.ToString().Length == 8)
                        {
                            item.NgaySinh = item.NgaySinh.ToString().Substring(6, 2) + "/" +
                                            item.NgaySinh.ToString().Substring(4, 2) + "/" +
                                            item.NgaySinh.ToString().Substring(0, 4);
                        }

                        Convert.ToDateTime(item.NgayNhanHSo, dtfi);
                    }

                    dgvsHoSo.DataSource = listHoso;
                    // Every row carries TotalNumber, the count across all pages. It is read from
                    // row 0 so paging covers the full result, not just this page; an empty result
                    // gives 0, and the total label, page text and buttons below follow.
                    _iRowsCount = listHoso.Count == 0 ? 0 : int.Parse(listHoso[0].TotalNumber.ToString());
                }
                else
                {
                    IList<usp_NguoiLX_HoSo_SearchResult> listSearchResult = NguoiLX_HoSoBO.Search(
                        hosoEntity, nguoiLXEntity, _iPageSize, _iSelectedPage,
                        ischeckKtracuu);
                    // A new list is built on every search, so rows from an earlier page never
                    // remain.
                    _listGridViewModel = new List<HosoGplxGridViewModel>();
                    if (listSearchResult != null && listSearchResult.Count > 0)
                    {
                        DateTimeFormatInfo dtfii = new DateTimeFormatInfo();
                        dtfii.ShortDatePattern = "dd/MM/yyyy";
                        foreach (usp_NguoiLX_HoSo_SearchResult hs in listSearchResult)
                        {
                            if (hs.NgaySinh.ToString().Length == 8)
                            {
                                hs.NgaySinh = hs.NgaySinh.ToString().Substring(6, 2) + "/" +
                                              hs.NgaySinh.ToString().Substring(4, 2) + "/" +
                                              hs.NgaySinh.ToString().Substring(0, 4);
                            }

                            // Each result row becomes a row of the grid's model.
                            _listGridViewModel.Add(new HosoGplxGridViewModel(hs.MaDK, (int)hs.PageNumber.GetValueOrDefault(), hs.HoVaTen, hs.NgaySinh, hs.SoCMT, hs.TenLoaiHs, hs.TenTT,
                                Convert.ToDateTime(hs.NgayNhanHSo, dtfii).ToString("dd/MM/yyyy"), hs.DuongDanAnh, hs.SoHoSo)
                            { TotalNumber = (int)hs.TotalNumber.GetValueOrDefault(), TT_XuLy = hs.TT_XuLy });
                        }
                    }

                    dgvsHoSo.DataSource = _listGridViewModel;
                    // The total comes from the first row, as in the other branch.
                    _iRowsCount = _listGridViewModel.Count == 0 ? 0 : int.Parse(_listGridViewModel[0].TotalNumber.ToString());
                }

                lblTongSoBanGhi.Text = @"Tổng số bản ghi: " + _iRowsCount;
                // A partial last page adds one page: 120 rows at 50 per page gives 120 / 50 + 1 =
                // 3. An exact fit such as 100 rows gives 2, and no rows gives 0.
                if (_iRowsCount % _iPageSize != 0)
                {
                    _iPageCount = _iRowsCount / _iPageSize + 1;
                }
                else if (_iRowsCount > 0)
                {
                    _iPageCount = (_iRowsCount / _iPageSize) == 0 ? 1 : _iRowsCount / _iPageSize;
                }
                else
                {
                    _iPageCount = 0;
                }

                if (_iRowsCount > 0)
                {
                    txtTrang.Text = @"Trang " + _iSelectedPage + "/" + _iPageCount;
                    // The first row's MaDK and SoHoSo are kept as the current record, looked up by
                    // grid column name. With no rows, both are cleared below.
                    strMaDK = dgvsHoSo.Rows[0].Cells[MaDK.Name].Value.ToString();
                    strSoHoSo = dgvsHoSo.Rows[0].Cells[SoHoSo.Name].Value.ToString();
                }
                else
                {
                    txtTrang.Text = string.Empty;
                    strMaDK = string.Empty;
                    strSoHoSo = string.Empty;
                }

                // Back buttons work only past page 1, and forward buttons only before the last
                // page. With zero pages, 1 < 0 is false, so all four are disabled.
                btnFist.Enabled = _iSelectedPage > 1;
                btnPre.Enabled = _iSelectedPage > 1;
                btnNext.Enabled = _iSelectedPage < _iPageCount;
                btnLast.Enabled = _iSelectedPage < _iPageCount;
            }
            catch (Exception ex)
            {
                // Shows the full exception text, including the stack trace, not just the message.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Thay đổi số bản ghi hiển thị trên 1 trang
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbSoBanGhi_Trang_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // If the selected item is "Tất cả", the size is set to one more than the current
                // total, so a single page holds every row counted by the last search.
                if (cmbSoBanGhi_Trang.SelectedItem.ToString().Equals("Tất cả"))
                {
                    _iPageSize = _iRowsCount + 1;
                }
                else
                {
                    _iPageSize = int.Parse(cmbSoBanGhi_Trang.SelectedItem.ToString());
                }

                // The page is reset to 1 because the old page number may not exist under the new
                // size.
                _iSelectedPage = 1;
                // During load this only records the size; ucTimKiemHS_Load runs the first search
                // itself.
                if (!_onLoad)
                {
                    BindData();
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        private void btnFist_Click(object sender, EventArgs e)
        {
            try
            {
                _iSelectedPage = 1;
                BindData();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        private void btnPre_Click(object sender, EventArgs e)
        {
            try
            {
                // BindData disables this button on page 1, so the page number does not drop below
                // 1 through the button.
                _iSelectedPage--;
                BindData();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                // BindData disables this button on the last page, so the page number stays within
                // _iPageCount.
                _iSelectedPage++;
                BindData();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the page count from the last BindData, which may differ if records changed
                // since then.
                _iSelectedPage = _iPageCount;
                BindData();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }
        #endregion

    }
}
