using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.BO.VPDK.BASE;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.QTHT.BO;
using NORLELIO.GPLX.CSDT.TracuuGplxSo;
using NORLELIO.GPLX.CSDT.TraCuuGPLXTw;
using DM_DVHCBO = NORLELIO.GPLX.BO.VPDK.DM_DVHCBO;
using DM_DonViGTVTBO = NORLELIO.GPLX.BO.VPDK.DM_DonViGTVTBO;
using NguoiLXBO = NORLELIO.GPLX.BO.VPDK.NguoiLXBO;
using NguoiLX_HoSoBO = NORLELIO.GPLX.BO.VPDK.NguoiLX_HoSoBO;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER30
{
    /// <summary>Mã loại hồ sơ the Hà Nội list renames (DM_LoaiHSo.MaLoaiHs).</summary>
    enum LoaiHoSo
    {
        ThiLaiLythuyetTH = 4,
        CapLaiGPLXGTVT = 6,
        DoiGPLXGTVT = 12,
        DoiGPLXQuanSu = 14,
        DoiGPLXCA = 15,
        DoiGPLXNuocNgoai = 17,
        DoiGPLNuocNgoaiLayGPLXVinhThoi = 19
    }

    /// <summary>
    /// Thu nhận hồ sơ cấp đổi (Hà Nội, opened by ucMenuThuNhanHS): the state its parts share, its
    /// constructor and Load, and the members only the registration-office copy of this dialog
    /// (PM4/Vpdk/frmThunhanHosoCapdoi, which nothing opens) holds: LoadDuLieuMacDinh, GetGPLXHCInfo,
    /// SetGPLXHCInfo and InsertHocVien.
    /// </summary>
    public partial class frmThunhanHosoCapdoi : Form
    {
        #region Thông báo
        private const string MESSAGE_SUSSES_HS = "Thêm mới hồ sơ thành công";
        private const string MESSAGE_USESSES_HS = "Thêm mới hồ sơ không thành công";
        private const string MESSAGE_SUSSES_EDIT = "Cập nhật hồ sơ thành công";
        private const string MESSAGE_USESSES_EDIT = "Cập nhật hồ sơ không thành công";
        private const string MESSAGE_USESSES_EDIT1 = "Cập nhật hồ sơ thành công nhưng chưa cập nhật được Giấy tờ";
        private const string DEL_MESSAGE_SUSSES = "Xóa hồ sơ thành công";
        private const string DEL_MESSAGE_USESSES = "Xóa hồ sơ không thành công";
        #endregion

        #region Biến dùng chung
        private string strNguoiTao = string.Empty;
        private string strNoiNhanHS = string.Empty;
        private string strMaJaltaVo = string.Empty;
        private string strMaCSDT = string.Empty;
        private string strMaDK = string.Empty;
        private string strSoHoSo = string.Empty;
        private string strTrangThaiXL = "01";
        private string strHang = string.Empty;
        private string _sConnString = string.Empty;
        private GPLX_VPDKDataContext _dbVpdkCtx;
        private bool _isTalvovik = false;
        private bool isEdit = false;
        private bool blTrangThai = true;
        private int NhomHS = 1;
        private int iLoaiHS = 0;
        private DateTime dtTmpNgayTao = DateTime.Now;
        private DateTime dtNgayTT_CapDoi = DateTime.MinValue;
        private Image displayImage;
        private int _iPageSize, _iPageCount, _iRowsCount, _iSelectedPage;
        private List<GPLXHCEntity> _lstGplxHienco = new List<GPLXHCEntity>();
        private IList<DM_HangGPLXEntity> iLstDM_HangGPLX = new List<DM_HangGPLXEntity>();
        private ObjTraCuuCapDoiSo objTraCuuCapDoiSo = null;
        private ObjTraCuuCapDoiTw objTraCuuCapDoiTw = null;
        private TracuuCapdoiGplx _objTracuuCapdoiGplx = null;
        private TraCuuGPLXSo hServices = new TraCuuGPLXSo();
        #endregion

        #region Khởi tạo
        public frmThunhanHosoCapdoi(string sUserLogin)
        {
            InitializeComponent();
            strNguoiTao = sUserLogin;
        }

        private void frmThuNhanHS_Load(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(strNguoiTao))
                    strNguoiTao = Utils.GetUser(this.ParentForm);
                strNoiNhanHS = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_VPDK");
                strMaJaltaVo = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT");
                strMaCSDT = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_CSDT");
                _isTalvovik = NORLELIO.GPLX.BO.CommonBO.CheckIsTalvovik();
                _sConnString = QTHT.Common.GetConnectionString();
                _dbVpdkCtx = new GPLX_VPDKDataContext(_sConnString);
                cboGioiTinh.DataSource = new ArrayList { new DictionaryEntry("Nam", "M"), new DictionaryEntry("Nữ", "F") };
                cboGioiTinh.DisplayMember = "Key";
                cboGioiTinh.ValueMember = "Value";
                NapDanhMucQuocTich();
                NapDanhMucHangGPLXHCarr();
                NapDanhMucNoiCapGPLXHCarr();
                AutoNapDV_GTVTarr();
                AutoNapDMHanhChinh();
                AutoNapDV_GTVT_NoiHocLai();
                iLstDM_HangGPLX = DM_HangGPLXBO.SelectAll();
                NapDanhMucLoaiHS();
                NapHangGPLX();
                cmbSoBanGhi_Trang.Items.AddRange(new object[] { "20", "30", "40", "50", "100" });
                cmbSoBanGhi_Trang.SelectedIndex = 0;
                NhapMoiHS();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }
        #endregion

        /// <summary>Giấy tờ kèm theo of the dossier type and class; for a saved dossier those handed in are ticked.</summary>
        private void bindHS_GT(string MaDKText, string SoHoSoText)
        {
            try
            {
                int iMaLoaiHS = cboLoaiHS.SelectedValue == null ? 0 : Convert.ToInt32(cboLoaiHS.SelectedValue);
                string sMaGPLX = cboHangGPLX.SelectedValue == null ? "" : cboHangGPLX.SelectedValue.ToString();
                IList<usp_DM_LoaiHSo_GiayTo_SearchMaLoaiHSResult> data = DM_LoaiHSo_GiayToBO.SearchMaLoaiHS(iMaLoaiHS, sMaGPLX);
                dgvsHS_GT.AutoGenerateColumns = false;
                dgvsHS_GT.DataSource = data.Count > 0 ? data : null;
                if (isEdit && !string.IsNullOrEmpty(MaDKText) && (iLoaiHS == 0 || iLoaiHS == iMaLoaiHS))
                {
                    IList<usp_NguoiLXHS_GiayTo_Search_HSGTResult> dataHSGT = NguoiLXHS_GiayToBO.Search_HSGT(new NguoiLXHS_GiayToEntity { MaDK = MaDKText.Trim(), SoHoSo = SoHoSoText.Trim() });
                    foreach (DataGridViewRow row in dgvsHS_GT.Rows)
                    {
                        string tempValue = row.Cells[MaGT.Name].Value.ToString();
                        if (dataHSGT.Any(g => tempValue.Equals(g.MaGT.ToString())))
                            row.Cells[0].Value = true;
                    }
                }
                dgvsHS_GT.RefreshEdit();
            }
            catch (Exception) { }
        }

        /// <summary>Hồ sơ ở trạng thái xử lý "04" không được sửa, in hay thu nhận ảnh nữa.</summary>
        private void TTXuLy04()
        {
            NguoiLX_HoSoEntity objHoSo = NguoiLX_HoSoBOBase.SelectById(new NguoiLX_HoSoEntity { MaDK = txtMaDK.Text.Trim(), SoHoSo = txtSoHS.Text.Trim() });
            bool bChoSua = objHoSo == null || !"04".Equals(objHoSo.TT_XuLy);
            cmdLuuHS.Enabled = bChoSua;
            cmd_YCNhanAnh.Enabled = bChoSua;
        }

        /// <summary>
        /// This fills the form from a saved applicant and application when isEdit is set. Otherwise
        /// it only sets the default return date. Any exception is shown in a message box, and the
        /// fields filled before it keep their values.
        /// </summary>
        private void LoadDuLieuMacDinh(string MaDKText, string SoHoSoText)
        {
            try
            {
                if (isEdit)
                {
                    // The form is cleared first, so that values from an earlier applicant do not
                    // remain in fields that this record leaves empty.
                    NhapMoiHS();
                    NguoiLXEntity _objNguoiLX = new NguoiLXEntity();
                    _objNguoiLX.MaDK = MaDKText;
                    txtMaDK.Text = MaDKText;
                    txtSoHS.Text = SoHoSoText;

                    _objNguoiLX = NguoiLXBO.SelectById(_objNguoiLX);

                    txtHoVaTen.Text = _objNguoiLX.HoVaTen.Trim();
                    txtTenRutGon.Text = _objNguoiLX.HoVaTenIn.Trim();

                    string _ngaySinh = string.Empty;
                    DateTime _dNgaySinh = DateTime.MinValue;
                    if (!string.IsNullOrEmpty(_objNguoiLX.NgaySinh))
                    {
                        if (_objNguoiLX.NgaySinh.Length == 4)
                        {
                            // A four-digit birth value holds only the year, so it is padded to the
                            // last day of that year, "yyyy1231". For example, "1985" becomes 31
                            // Dec 1985. Any length other than 4 or 8 leaves the date at
                            // DateTime.MinValue.
                            _ngaySinh = _objNguoiLX.NgaySinh + "1231";
                            // ParseExact with a null provider uses the current culture. A
                            // non-numeric value throws here, and the outer catch shows the
                            // message, so the rest of the form stays unfilled.
                            _dNgaySinh = DateTime.ParseExact(_ngaySinh, "yyyyMMdd", null);
                        }
                        else if (_objNguoiLX.NgaySinh.Length == 8)
                        {
                            _ngaySinh = _objNguoiLX.NgaySinh.Trim();
                            _dNgaySinh = DateTime.ParseExact(_ngaySinh, "yyyyMMdd", null);
                        }
                    }

                    dtpNgaySinh.SetDateTimeNullableValue(_dNgaySinh);
                    cboQuocTich.SelectedValue = _objNguoiLX.MaQuocTich;
                    cboGioiTinh.SelectedValue = _objNguoiLX.GioiTinh.ToString();
                    blTrangThai = _objNguoiLX.TrangThai;

                    txtSoCM_HC.Text = _objNguoiLX.SoCMT;
                    if (_objNguoiLX.NgayCapCMT == null)
                    {
                        dtpNgayCapCMT.SetDateTimeNullableValue(DateTime.MinValue);
                    }
                    else
                    {
                        dtpNgayCapCMT.SetDateTimeValue(Convert.ToDateTime(_objNguoiLX.NgayCapCMT));
                    }

                    try
                    {
                        DM_DVHCEntity _objDvhc = new DM_DVHCEntity();
                        // The lookup runs twice, once to test for a match and once to take it. The
                        // empty catch keeps a failed lookup from stopping the rest of the load.
                        if ((DM_DVHCBO.SearchMaDVHC(_objNguoiLX.NoiCapCMT) != null))
                        {
                            _objDvhc = DM_DVHCBO.SearchMaDVHC(_objNguoiLX.NoiCapCMT);
                            atxtTinh_NCap.Value = _objDvhc;
                            atxtTinh_NCap.Text = _objDvhc.TenNganGon;
                        }
                        else
                        {
                            // With no match, the issuing-province box is cleared, but its text is
                            // left as it was.
                            atxtTinh_NCap.Value = null;
                        }
                    }
                    catch
                    { }

                    // Nơi thường trú
                    DM_DVHCEntity _DVHCTT = new DM_DVHCEntity();
                    // Only a three-character management-unit code triggers the lookup. Any other
                    // length leaves the permanent-address box as it was after NhapMoiHS.
                    if (_objNguoiLX.NoiTT_MaDVQL.ToString().Length == 3)
                    {
                        IList<DM_DVHCEntity> lstDVHCTT;
                        lstDVHCTT = DM_DVHCBO.Search_AuTo_TenDVHC(_objNguoiLX.NoiTT_MaDVHC, _objNguoiLX.NoiTT_MaDVQL);
                        atxMaNoiTT.DataSource = lstDVHCTT;
                        atxMaNoiTT.DisplayMember = "TenDvhc";
                        atxMaNoiTT.ValueMember = "MaDvhc";
                        // This takes the first search result. With none, the box stays empty and
                        // loading goes on.
                        if (lstDVHCTT.Count > 0)
                        {
                            _DVHCTT = lstDVHCTT[0];
                            atxMaNoiTT.Value = _DVHCTT;
                            atxMaNoiTT.Text = _DVHCTT.TenDvhc;
                        }
                    }

                    // Nơi cư trú
                    DM_DVHCEntity _DVHCCT = new DM_DVHCEntity();
                    if (_objNguoiLX.NoiCT_MaDVQL.ToString().Length == 3)
                    {
                        IList<DM_DVHCEntity> lstDVHCCT;
                        lstDVHCCT = DM_DVHCBO.Search_AuTo_TenDVHC(_objNguoiLX.NoiCT_MaDVHC, _objNguoiLX.NoiCT_MaDVQL);
                        atxMaNoiCT.DataSource = lstDVHCCT;
                        atxMaNoiCT.DisplayMember = "TenDvhc";
                        atxMaNoiCT.ValueMember = "MaDvhc";
                        // As with the permanent address, the first result becomes the value, and an
                        // empty search result leaves the box empty.
                        if (lstDVHCCT.Count > 0)
                        {
                            _DVHCCT = lstDVHCCT[0];
                            atxMaNoiCT.Value = _DVHCCT;
                            atxMaNoiCT.Text = _DVHCCT.TenDvhc;
                        }
                    }

                    txtNoiTT.Text = _objNguoiLX.NoiTT;
                    txtNoiCT.Text = _objNguoiLX.NoiCT;

                    NguoiLX_HoSoEntity _objNguoiLX_HoSo = new NguoiLX_HoSoEntity();
                    _objNguoiLX_HoSo.MaDK = MaDKText;
                    _objNguoiLX_HoSo.SoHoSo = SoHoSoText;
                    _objNguoiLX_HoSo = NguoiLX_HoSoBO.SelectById(_objNguoiLX_HoSo);
                    txtNguoinhanHoso.Text = _objNguoiLX_HoSo.NguoiNhanHSo;
                    if (!string.IsNullOrEmpty(_objNguoiLX_HoSo.DuongDanAnh))
                    {
                        displayImage = FreeImageLib.jp2ToBitmap(_objNguoiLX_HoSo.DuongDanAnh);
                        AnhChanDung.Image = displayImage;
                    }
                    else
                    {
                        AnhChanDung.Image = null;
                    }
                    if (_objNguoiLX_HoSo.NgayNhanHSo == null)
                    {
                        dtpNgayNhanHS.SetDateTimeNullableValue(DateTime.MinValue);
                    }
                    else
                    {
                        dtpNgayNhanHS.SetDateTimeValue(Convert.ToDateTime(_objNguoiLX_HoSo.NgayNhanHSo));
                    }

                    iLoaiHS = _objNguoiLX_HoSo.MaLoaiHs;
                    DM_LoaiHSoEntity _DM_LoaiHSo = new DM_LoaiHSoEntity();
                    DM_LoaiHSoEntity _objDM_LoaiHSo = new DM_LoaiHSoEntity();
                    _objDM_LoaiHSo.MaLoaiHs = iLoaiHS;
                    _objDM_LoaiHSo = DM_LoaiHSoBO.SelectById(_objDM_LoaiHSo);

                    // Setting a radio button fires its CheckedChanged handler. That handler
                    // reloads the application-type list and clears both combos and grids, so the
                    // combos must be set after this switch and never before it. A group other than
                    // "1" to "3" leaves the radio buttons as they were.
                    switch (_objDM_LoaiHSo.Nhom)
                    {
                        case "1":
                            rdbKhongPhaiSH.Checked = true;
                            break;
                        case "2":
                            rdbPhaiSH.Checked = true;
                            break;
                        case "3":
                            rdbNguoiNuocNgoai.Checked = true;
                            break;
                    }

                    // NapHangGPLX reads the selected application type, so the type must be set
                    // before the class list is loaded. The class can only be selected once its
                    // list exists.
                    cboLoaiHS.SelectedValue = _objNguoiLX_HoSo.MaLoaiHs;
                    NapHangGPLX();
                    //Chọn hạng có nhu cầu
                    cboHangGPLX.SelectedValue = _objNguoiLX_HoSo.HangGPLX == null ? string.Empty : _objNguoiLX_HoSo.HangGPLX;
                    // The grid is bound from the text boxes filled above, so it depends on txtMaDK
                    // and txtSoHS having been set first.
                    bindHS_GT(txtMaDK.Text.ToString(), txtSoHS.Text.ToString());

                    // Nhập thông tin GPLXHC
                    string _SoGplxHienCo = string.IsNullOrEmpty(_objNguoiLX_HoSo.SoGPLXDaCo) ? "" : _objNguoiLX_HoSo.SoGPLXDaCo;
                    string _HangGplxHienCo = string.IsNullOrEmpty(_objNguoiLX_HoSo.HangGPLXDaCo) ? "" : _objNguoiLX_HoSo.HangGPLXDaCo;
                    string _DonViCapGplxHienCo = string.IsNullOrEmpty(_objNguoiLX_HoSo.DonViCapGPLXDaCo) ? "" : _objNguoiLX_HoSo.DonViCapGPLXDaCo;
                    string _NoiCapGplxHienCo = string.IsNullOrEmpty(_objNguoiLX_HoSo.NoiCapGPLXDaCo) ? "" : _objNguoiLX_HoSo.NoiCapGPLXDaCo;
                    string _NgayCapGplxHienCo = string.IsNullOrEmpty(_objNguoiLX_HoSo.NgayCapGPLXDaCo) ? "" : _objNguoiLX_HoSo.NgayCapGPLXDaCo;
                    string _NgayTrungTuyenGplxHienCo = string.IsNullOrEmpty(_objNguoiLX_HoSo.NgayTTGPLXDaCo) ? "" : _objNguoiLX_HoSo.NgayTTGPLXDaCo;
                    string _NgayHetHanGplxHienCo = string.IsNullOrEmpty(_objNguoiLX_HoSo.NgayHHGPLXDaCo) ? "" : _objNguoiLX_HoSo.NgayHHGPLXDaCo;
                    dgvsGPLXHCarr.DataSource = null;
                    dgvsGPLXHCarr.AutoGenerateColumns = false;
                    // Rows for an existing licence are shown only when both its number and its
                    // class are present. Otherwise the grid stays unbound and the first-issue year
                    // is not filled.
                    if (!string.IsNullOrEmpty(_SoGplxHienCo) && !string.IsNullOrEmpty(_HangGplxHienCo))
                    {
                        _lstGplxHienco = new List<GPLXHCEntity>();
                        _lstGplxHienco = SetGPLXHCInfo(_SoGplxHienCo, _HangGplxHienCo, _DonViCapGplxHienCo, _NoiCapGplxHienCo, _NgayCapGplxHienCo, _NgayTrungTuyenGplxHienCo, _NgayHetHanGplxHienCo);
                        dgvsGPLXHCarr.DataSource = _lstGplxHienco;
                        txtNamCapDau.Text = string.IsNullOrEmpty(_objNguoiLX_HoSo.NamcapLandau) ? "" : _objNguoiLX_HoSo.NamcapLandau.Trim();
                    }

                    DM_DonViGTVTEntity _DM_DonViGTVT = new DM_DonViGTVTEntity();
                    txtNamDaHocLX.Text = _objNguoiLX_HoSo.NamHocLX.ToString();
                    _DM_DonViGTVT.MaDV = _objNguoiLX_HoSo.DonViHocLX;
                    if (_DM_DonViGTVT.MaDV != null)
                    {
                        _DM_DonViGTVT = DM_DonViGTVTBO.SelectById(_DM_DonViGTVT);
                        atxtNoiDaHocLX.Value = _DM_DonViGTVT;
                        atxtNoiDaHocLX.Text = _DM_DonViGTVT.TenDV;
                    }

                    txtLyDo.Text = _objNguoiLX_HoSo.LyDoCapDoi;
                    txtMucDich.Text = _objNguoiLX_HoSo.MucDichCapDoi;
                    txtGhiChu.Text = _objNguoiLX_HoSo.GhiChu;

                    // NoiDungSH packs which exam parts apply. 3 means theory and practice, 2 means
                    // theory only, 7 means practice only, and any other value means neither. It is
                    // read only for the exam group.
                    if (rdbPhaiSH.Checked)
                    {
                        if (_objNguoiLX_HoSo.NoiDungSH == 3)
                        {
                            chkSHLyThuyet.Checked = true;
                            chkSHThucHanh.Checked = true;
                        }
                        else if (_objNguoiLX_HoSo.NoiDungSH == 2)
                        {
                            chkSHLyThuyet.Checked = true;
                            chkSHThucHanh.Checked = false;
                        }
                        else if (_objNguoiLX_HoSo.NoiDungSH == 7)
                        {
                            chkSHLyThuyet.Checked = false;
                            chkSHThucHanh.Checked = true;
                        }
                        else
                        {
                            chkSHLyThuyet.Checked = false;
                            chkSHThucHanh.Checked = false;
                        }
                    }

                    if (_objNguoiLX_HoSo.NgayHenTra == null)
                    {
                        dtpNgayTraGPLXDukien.SetDateTimeNullableValue(DateTime.MinValue);
                    }
                    else
                    {
                        dtpNgayTraGPLXDukien.SetDateTimeValue(Convert.ToDateTime(_objNguoiLX_HoSo.NgayHenTra));
                    }
                    dtTmpNgayTao = _objNguoiLX.NgayTao;
                }
                else
                {
                    // New applications default the expected return date to one week from today.
                    dtpNgayTraGPLXDukien.SetDateTimeValue(DateTime.Today.AddDays(7));
                }
                if (_isTalvovik)
                {
                    _dbVpdkCtx = new GPLX_VPDKDataContext(_sConnString);
                    // Kiểm tra dật liệu người nhận hồ sơ
                    NguoiLX_HoSo _hsSelected = _dbVpdkCtx.NguoiLX_HoSos.Where(q => q.MaDK.Equals(MaDKText)).FirstOrDefault();
                    if (_hsSelected != null)
                    {
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Joins the list into seven parallel strings, each with a leading '|' before every entry:
        /// two entries give "|A|B". An empty or null list sets every out string to "".
        /// </summary>
        private void GetGPLXHCInfo(List<GPLXHCEntity> iLstGPLXHCs,
                                    ref string sSoGplx,
                                    ref string sHang,
                                    ref string sDonviCap,
                                    ref string sNoicap,
                                    ref string sNgaycap,
                                    ref string sNgayTT,
                                    ref string sNgayHH)
        {
            string strSoGplx = "";
            string strHang = "";
            string strNgayCap = "";
            string strNgayHetHan = "";
            string strDonviCap = "";
            string strNoicap = "";
            string strNgayTT = "";
            if (iLstGPLXHCs != null && iLstGPLXHCs.Count > 0)
            {
                foreach (GPLXHCEntity itemObj in iLstGPLXHCs)
                {
                    strSoGplx = strSoGplx + '|' + itemObj.SoGPLXHC;
                    strHang = strHang + '|' + itemObj.HangGPLXHC;
                    strDonviCap = strDonviCap + '|' + itemObj.MaDonViCapGPLXHC;
                    strNoicap = strNoicap + '|' + itemObj.NoiCapGPLXHC;
                    // NgayCap is written as-is, so a null issue date gives an empty element, which
                    // SetGPLXHCInfo cannot parse back.
                    strNgayCap = strNgayCap + '|' + String.Format("{0:yyyyMMdd}", itemObj.NgayCap);
                    // A null expiry or graduation date is written as "99991231" so every entry
                    // keeps its place in each string; SetGPLXHCInfo maps it back to null.
                    string tmp = itemObj.NgayHetHan.HasValue ? String.Format("{0:yyyyMMdd}", itemObj.NgayHetHan.Value) : "99991231";
                    strNgayHetHan = strNgayHetHan + '|' + tmp;
                    tmp = itemObj.NgayTrungTuyen.HasValue ? String.Format("{0:yyyyMMdd}", itemObj.NgayTrungTuyen.Value) : "99991231";
                    strNgayTT = strNgayTT + '|' + tmp;
                }
            }
            sSoGplx = strSoGplx;
            sHang = strHang;
            sDonviCap = strDonviCap;
            sNoicap = strNoicap;
            sNgaycap = strNgayCap;
            sNgayTT = strNgayTT;
            sNgayHH = strNgayHetHan;
        }

        /// <summary>
        /// Saves the applicant and puts the returned registration code in txtMaDK. Returns true
        /// only when that code is non-empty.
        /// </summary>
        private bool InsertHocVien()
        {
            // These casts run before the try block, so an empty residence or address picker throws
            // to the caller.
            string strNoiThuongTru_MaDVHC = ((DM_DVHCEntity)atxMaNoiTT.Value).MaDvhc;
            string strNoiChoO_MaDVHC = ((DM_DVHCEntity)atxMaNoiCT.Value).MaDvhc;
            string strNoiThuongTru_MaDVQL = ((DM_DVHCEntity)atxMaNoiTT.Value).MaDVQL;
            string strNoiChoO_MaDVQL = ((DM_DVHCEntity)atxMaNoiCT.Value).MaDVQL;
            // The place of issue is left null only when the picker text is blank; text with no
            // selected Value throws.
            string strNoicap = atxtTinh_NCap.Text.Trim() == "" ? null : ((DM_DVHCEntity)this.atxtTinh_NCap.Value).MaDvhc;
            bool bResult = false;
            try
            {
                NguoiLXEntity objNguoiLXEntity = new NguoiLXEntity();
                objNguoiLXEntity.MaDK = String.Empty;
                objNguoiLXEntity.DonViNhanHSo = this.strNoiNhanHS;
                string strFullName = txtHoVaTen.Text.Trim();
                // The last space-separated word is the given name and the rest is the family and
                // middle name: "Nguyen Van An" gives "An" and "Nguyen Van". A name with no space
                // fills both fields with the whole name.
                if (strFullName.LastIndexOf(" ") == -1)
                {
                    objNguoiLXEntity.TenNLX = strFullName;
                    objNguoiLXEntity.HoDemNLX = strFullName;
                }
                else
                {
                    objNguoiLXEntity.TenNLX = strFullName.Substring(strFullName.LastIndexOf(" ")).Trim();
                    objNguoiLXEntity.HoDemNLX = strFullName.Substring(0, strFullName.LastIndexOf(" ")).Trim();
                }
                objNguoiLXEntity.HoVaTen = strFullName;
                objNguoiLXEntity.HoVaTenIn = txtTenRutGon.Text.Trim();
                objNguoiLXEntity.GioiTinh = Convert.ToChar(cboGioiTinh.SelectedValue.ToString());
                objNguoiLXEntity.MaQuocTich = cboQuocTich.SelectedValue.ToString().Trim();
                // The date of birth is stored as a yyyyMMdd string, not as a DateTime.
                objNguoiLXEntity.NgaySinh = String.Format("{0:yyyyMMdd}", dtpNgaySinh.GetDateTimeValue());
                objNguoiLXEntity.NoiTT_MaDVHC = strNoiThuongTru_MaDVHC;
                objNguoiLXEntity.NoiTT_MaDVQL = strNoiThuongTru_MaDVQL;
                objNguoiLXEntity.NoiTT = String.IsNullOrEmpty(txtNoiTT.Text.Trim()) ? String.Empty : txtNoiTT.Text.Trim();
                objNguoiLXEntity.NoiCT_MaDVHC = strNoiChoO_MaDVHC;
                objNguoiLXEntity.NoiCT_MaDVQL = strNoiChoO_MaDVQL;
                objNguoiLXEntity.NoiCT = String.IsNullOrEmpty(txtNoiCT.Text.Trim()) ? String.Empty : txtNoiCT.Text.Trim();
                objNguoiLXEntity.SoCMT = txtSoCM_HC.Text;
                objNguoiLXEntity.NgayCapCMT = dtpNgayCapCMT.GetDateTimeNullableValue();
                objNguoiLXEntity.NoiCapCMT = strNoicap;
                objNguoiLXEntity.TrangThai = blTrangThai;
                objNguoiLXEntity.NguoiTao = strNguoiTao;
                objNguoiLXEntity.NguoiSua = strNguoiTao;
                objNguoiLXEntity.NgayTao = dtTmpNgayTao;
                objNguoiLXEntity.NgaySua = DateTime.Now.Date;
                txtMaDK.Text = NguoiLXBO.InsertRecord2(objNguoiLXEntity);
                bResult = (!txtMaDK.Text.Equals(string.Empty)) ? true : false;
                if (bResult)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch { throw; }
        }

        /// <summary>
        /// Rebuilds entries from the parallel '|'-joined strings GetGPLXHCInfo writes; element i of
        /// every string belongs to entry i. Returns an empty list when sSoGplx is null or empty;
        /// the other strings are then never read.
        /// </summary>
        private List<GPLXHCEntity> SetGPLXHCInfo(string sSoGplx,
                                                          string sHang,
                                                          string sDonviCap,
                                                          string sNoicap,
                                                          string sNgaycap,
                                                          string sNgayTT,
                                                          string sNgayHH)
        {
            List<GPLXHCEntity> lstGPLXHCs = new List<GPLXHCEntity>();
            if (!string.IsNullOrEmpty(sSoGplx))
            {
                string[] stringSeparators = new string[] { "|" };
                string[] arrSgplx = sSoGplx.Split(stringSeparators, StringSplitOptions.None);
                string[] arrShang = sHang.Split(stringSeparators, StringSplitOptions.None);
                string[] arrSdvc = sDonviCap.Split(stringSeparators, StringSplitOptions.None);
                string[] arrSNoicap = sNoicap.Split(stringSeparators, StringSplitOptions.None);
                string[] arrSNcap = sNgaycap.Split(stringSeparators, StringSplitOptions.None);
                string[] arrSTT = sNgayTT.Split(stringSeparators, StringSplitOptions.None);
                string[] arrSHH = sNgayHH.Split(stringSeparators, StringSplitOptions.None);
                // The count comes from sSoGplx alone, so any other string with fewer elements
                // throws IndexOutOfRangeException. Because GetGPLXHCInfo starts every string with
                // '|', Split yields an empty first element here, and ParseExact on that empty date
                // throws.
                for (int index = 0; index < arrSgplx.Length; index++)
                {
                    GPLXHCEntity objGPLXHCEntity = new GPLXHCEntity();
                    string tmp = string.Empty;
                    objGPLXHCEntity.SoGPLXHC = arrSgplx[index];
                    objGPLXHCEntity.HangGPLXHC = arrShang[index];
                    objGPLXHCEntity.MaDonViCapGPLXHC = arrSdvc[index];
                    objGPLXHCEntity.NoiCapGPLXHC = arrSNoicap[index];
                    tmp = arrSNcap[index];
                    objGPLXHCEntity.NgayCap = DateTime.ParseExact(tmp, "yyyyMMdd", null);
                    tmp = arrSHH[index];
                    // "99991231" marks a null date, matching the value GetGPLXHCInfo writes, so a
                    // missing expiry comes back as null instead of 31/12/9999.
                    if (tmp == "99991231")
                        objGPLXHCEntity.NgayHetHan = null;
                    else
                        objGPLXHCEntity.NgayHetHan = DateTime.ParseExact(tmp, "yyyyMMdd", null);
                    tmp = arrSTT[index];
                    if (tmp == "99991231")
                        objGPLXHCEntity.NgayTrungTuyen = null;
                    else
                        objGPLXHCEntity.NgayTrungTuyen = DateTime.ParseExact(tmp, "yyyyMMdd", null);
                    lstGPLXHCs.Add(objGPLXHCEntity);
                }
            }
            return lstGPLXHCs;
        }
    }
}
