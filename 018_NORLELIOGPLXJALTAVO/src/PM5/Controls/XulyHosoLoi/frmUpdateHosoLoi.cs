/*
 * Form code that loads a record for editing. The constructor records the registration code,
 * processing step, connection string and logged-in user. The Load handler then opens a LINQ data
 * context on that connection, fills the lookup combo boxes and calls LoadInfo. The loaders that
 * query _dbCtx work only after Load has created it. The record-type list also depends on the text
 * the constructor puts in txtMaDK. Exceptions raised while constructing or loading are shown in an
 * error message box rather than passed on.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LORMETEC.GPLX.DAL.Common;
using LORMETEC.GPLX.DAL.DanhMuc.BO;
using LORMETEC.GPLX.DAL.DanhMuc.DTO;
using LORMETEC.GPLX.DAL.QTHT.BO;
using NORLELIO.GPLX.BO;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.CSDT.PM1;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.XulyHosoLoi
{
    public partial class frmUpdateHosoLoi : Form
    {
        private bool bSoGPLX { get; set; }
        private bool bNamLX { get; set; }
        private bool bSoKMLX { get; set; }
        private bool bHangDC { get; set; }
        private bool bNamSinh { get; set; }
        private bool bNgaySinh { get; set; }

        /// <summary>
        /// Validation messages shown to the user when a required field is empty: licence number,
        /// years of practice, kilometres driven, birth year and licence class.
        /// </summary>
        private const string CST_MASSAFE_WARNING_SOGPLX = "Số GPLX không được để trống";
        private const string CST_MASSAFE_WARNING_NAMHANGNGHE = "Năm hành nghề không được để trống";
        private const string CST_MASSAFE_WARNING_SOKMLX = "Số Km lái xe không được để trống";
        private const string CST_MASSAFE_WARNING_NAMSINH = "Năm sinh không được để trống";
        private const string CST_MASSAFE_WARNING_HANGGPLXDC = "Hạng GPLX không được để trống";

        private const string KHOA_DAC_BIET = "DB";

        /// <summary>
        /// Processing-state codes, consecutive integers from -1 to 6.
        /// </summary>
        private const int TTXULY_OTHER_1 = -1;
        private const int TTXULY_CHO_TAO_SOGPLX_0 = 0;
        private const int TTXULY_DA_TAO_SOGPLX_1 = 1;
        private const int TTXULY_CHO_CAPNHAT_KQTW_2 = 2;
        private const int TTXULY_CHO_DUYETIN_3 = 3;
        private const int TTXULY_DA_DUYETIN_4 = 4;
        private const int TTXULY_DA_IN_5 = 5;
        private const int TTXULY_DA_DONGBO_6 = 6;

        /// <summary>
        /// Created in the Load handler, not the constructor, so it is null until Load runs;
        /// LoadDMLoaiHoso and LoadDMHangGplx both query it.
        /// </summary>
        private GPLX_JALTAVODataContext _dbCtx;

        private bool _IsLoadGrid = false;

        /// <summary>
        /// Static, so the registration code set by the constructor is shared by every instance and
        /// overwritten by the most recently constructed form.
        /// </summary>
        public static string strDangKy, strHoSo;

        #region Controls
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox1;
        private ComboBox cboGioiTinh;
        private Label label3;
        private DateTimePickerEx dtpNgaySinh;
        private TextBox txtSoCMND;
        private ComboBox cboQuocTich;
        private Label label13;
        private Label label5;
        private TextBox txtHoVaTen;
        private Label label2;
        private Label label1;
        private GroupBox grbCutru;
        private TextBox txtNoiCuTru;
        private Label label14;
        private Button cmdLuu;
        private ErrorProvider erpSoGPLXDC;
        private ErrorProvider erpSoNamLX;
        private ErrorProvider erpKmLX;
        private TextBox txtHovaTenIn;
        private ErrorProvider errNull;
        private ErrorProvider errNamSinh;
        private ErrorProvider errNgaySinh;
        private ErrorProvider erpGPLXDC;
        private ErrorProvider errndsh;
        private PictureBox pictureBox1;
        private ToolTip toolTip1;
        private Label label6;
        private AutoCompleteTextBox txtMaNoiCuTru;
        private Button btnChonMaNoiCutru;
        private GroupBox groupBox2;
        private Button btnChonMaNoiThuongtru;
        private Label label7;
        private AutoCompleteTextBox txtMaNoiThuongTru;
        private TextBox txtNoiThuongTru;
        private Label label8;
        private ErrorProvider errorProvider1;
        private GroupBox grbGPLXHienCo;
        private Button btnXemGPLXHC;
        private Button btnXoaGPLXHienCo;
        private Button btnThemGPLXHienCo;
        private ComboBox cboNoiCapNN;
        private DateTimePickerEx dtpNgayCap;
        private DateTimePickerEx dtpNgayHetHan;
        private DateTimePickerEx dtpNgayTrungTuyen;
        private ComboBox cboHangGPLXHienCo;
        private TextBox txtSoGPLXHienCo;
        private Label label31;
        private Label label29;
        private Label label21;
        private Label label20;
        private Label label19;
        private Label label30;
        private Label label18;
        private DataGridViewStyle dgvsDSGPLXHienCo;
        private RedStar redStarNgayCapGPLXHC;
        private RedStar redStarSoGPLXHC;
        private RedStar redStarNgayTTGPLXHienCo;
        private ComboBox cboNoiCapVN;
        private TextBox txtHangDaoTao;
        private TextBox txtMaLoaiHoso;
        private TextBox txtNamcapLandau;
        private Label label4;
        private Button button1;
        private ComboBox cboLoaiHoso;
        private Label label9;
        private RedStar redStar1;
        private Label label10;
        private ComboBox cboHangGplx;
        private RedStar redStar2;
        private RedStar redStar3;
        private TextBox txtMaDK;
        private Label label11;
        private ComboBox cboInGplx;
        private NORLELIO.GPLX.CSDT.PM1.Reports.DSBienBanTongHopTableAdapters.usp_rpt_BienBanTongHopKQSH_ChiTietTableAdapter usp_rpt_BienBanTongHopKQSH_ChiTietTableAdapter1;
        private RedStar redStar4;
        private RedStar redStar5;
        private RedStar redStar6;
        private TextBox txtLyDoXulyHosoLoi;
        private Label label12;
        private TextBox txtSO_CMND_CU;
        private Label label15;
        private DataGridViewTextBoxColumn grSTT;
        private DataGridViewTextBoxColumn grSoGplx;
        private DataGridViewTextBoxColumn grHang;
        private DataGridViewTextBoxColumn grNgayTT;
        private DataGridViewTextBoxColumn grNgayCap;
        private DataGridViewTextBoxColumn grNgayHH;
        private DataGridViewTextBoxColumn grMaNoiCapVN;
        private DataGridViewTextBoxColumn grTenNoiCapVN;
        private DataGridViewTextBoxColumn grMaNoiCapEN;
        private DataGridViewTextBoxColumn grTenNoiCapEN;
        private RedStar redStar7;
        #endregion

        /// <summary>
        /// Returns and replaces the lstLyDoTuChoi list itself; the setter swaps in the caller's
        /// instance instead of copying its items, and the field starts as an empty list.
        /// </summary>
        public IList<DM_LyDoTCBC2Entity> LstLyDoTuChoi
        {
            get { return lstLyDoTuChoi; }
            set { lstLyDoTuChoi = value; }
        }

        private List<GplxDaCoModel> _ListGplxDaCos = new List<GplxDaCoModel>();

        private string ConnectionString = string.Empty;
        private string _sNguoiSua = string.Empty;
        private string _sMaKhoahoc = string.Empty;
        /// <summary>
        /// Holds -1 until the constructor stores the step passed in.
        /// </summary>
        private int _iBuocXuly = -1;
        private string _sType = string.Empty;
        private bool _isTalvovik = false;
        private string _sUserLogin = string.Empty;

        IList<DM_LyDoTCBC2Entity> lstLyDoTuChoi = new List<DM_LyDoTCBC2Entity>();
        #region Init
        /// <summary>
        /// Stores the registration code twice: untrimmed in the static strDangKy and trimmed in
        /// txtMaDK, which LoadDMLoaiHoso reads later. Any exception here is reported in a message
        /// box and the form is still created.
        /// </summary>
        public frmUpdateHosoLoi(string strMaDangKy, int intBuocXuly, string sType)
        {
            InitializeComponent();
            try
            {
                strDangKy = strMaDangKy;
                txtMaDK.Text = strMaDangKy.Trim();
                _iBuocXuly = intBuocXuly;

                ConnectionString = ConnectionBO.GetConnectionString();
                _sUserLogin = AppConfigUtils.GetUserLogin();
                _sNguoiSua = _sUserLogin;

                // Both address boxes display the administrative-unit name and return its code as
                // the value.
                txtMaNoiCuTru.DisplayMember = "TenDVHC";
                txtMaNoiCuTru.ValueMember = "MaDVHC";

                txtMaNoiThuongTru.DisplayMember = "TenDVHC";
                txtMaNoiThuongTru.ValueMember = "MaDVHC";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, @"Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frmUpdateHoso_Load(object sender, EventArgs e)
        {
            try
            {
                // The context must exist before the lookup loaders below that query it.
                _dbCtx = new GPLX_JALTAVODataContext(ConnectionString);

                LoadDMQuocTich();

                LoadDMDonviCapGplx();

                LoadDMHangGplx();

                // An empty unit code has length 0, so LoadDMLoaiHoso takes its branch that lists
                // record types with codes up to 3.
                LoadDMLoaiHoso("");

                LoadInfo();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, @"Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fills cboLoaiHoso only when txtMaDK holds text. A unit code of 3 or 4 characters selects
        /// record types with a code above 3, excluding 21; any other length selects codes of 3 and
        /// below. For example, "" gives the codes-up-to-3 list and "ABC" gives the codes-above-3
        /// list. If no rows are found, the combo box keeps whatever data source it already had.
        /// </summary>
        private void LoadDMLoaiHoso(string strMaDvNhanHoso)
        {
            string _strMaDangKy = txtMaDK.Text;
            try
            {
                List<DM_LoaiHSo> _ldkl = new List<DM_LoaiHSo>();
                if (!string.IsNullOrEmpty(_strMaDangKy))
                {
                    if (strMaDvNhanHoso.Length.Equals(3) || strMaDvNhanHoso.Length.Equals(4))
                    {
                        List<DM_LoaiHSo> _lQuery = _dbCtx.DM_LoaiHSos.Where(item => item.MaLoaiHs > 3 && !item.MaLoaiHs.Equals(21)).ToList();
                        if (_lQuery != null) foreach (DM_LoaiHSo r in _lQuery) { _ldkl.Add(r); }
                    }
                    else
                    {
                        List<DM_LoaiHSo> _lQuery = _dbCtx.DM_LoaiHSos.Where(item => item.MaLoaiHs <= 3).ToList();
                        if (_lQuery != null) _ldkl.AddRange(_lQuery);
                    }
                }
                if (_ldkl != null && _ldkl.Count > 0)
                {
                    if (NORLELIO.GPLX.BO.CommonBO.CheckIsRALVOBEX())
                    {
                        // Both queries above leave out code 21, so this line is the only way it
                        // appears. It is added in memory, only when CheckIsRALVOBEX returns true
                        // and the list is already non-empty.
                        _ldkl.Add(new DM_LoaiHSo { MaLoaiHs = 21, TenLoaiHs = "Cấp, Đổi GPLX cho lực lượng 2" });
                    }

                    // Each item's MaLoaiHs becomes the combo box's value and TenLoaiHs its
                    // displayed text.
                    cboLoaiHoso.DataSource = _ldkl;
                    cboLoaiHoso.ValueMember = "MaLoaiHs";
                    cboLoaiHoso.DisplayMember = "TenLoaiHs";
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Builds two lists from the same licence classes, each entry using MaHang as both key and
        /// value. cboHangGPLXHienCo gets a leading blank entry so that no class needs to be chosen,
        /// while cboHangGplx does not. With classes X and Y, the first list is blank, X, Y and the
        /// second is X, Y.
        /// </summary>
        private void LoadDMHangGplx()
        {
            try
            {
                var _listDmHangGplx = from q in _dbCtx.DM_HangGPLXes select q;
                if (_listDmHangGplx != null)
                {
                    ArrayList _listHangGplx = new ArrayList();
                    ArrayList _listHang = new ArrayList();
                    _listHangGplx.Add(new DictionaryEntry("", ""));
                    foreach (DM_HangGPLX _itemHangGplx in _listDmHangGplx)
                    {
                        // DictionaryEntry is a struct, so each ArrayList holds its own boxed copy
                        // of the entry.
                        DictionaryEntry _lstHang = new DictionaryEntry(_itemHangGplx.MaHang, _itemHangGplx.MaHang);
                        _listHangGplx.Add(_lstHang);
                        _listHang.Add(_lstHang);
                    }
                    // Key and Value hold the same code, so the displayed text equals the selected
                    // value.
                    cboHangGPLXHienCo.DataSource = _listHangGplx;
                    cboHangGPLXHienCo.DisplayMember = "Key";
                    cboHangGPLXHienCo.ValueMember = "Value";

                    cboHangGplx.DataSource = _listHang;
                    cboHangGplx.DisplayMember = "Key";
                    cboHangGplx.ValueMember = "Value";
                }
                else
                {
                    cboHangGPLXHienCo.DataSource = null;
                    cboHangGplx.DataSource = null;
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Keeps only units whose code is exactly two characters long and not "00", then inserts a
        /// blank entry first. For example, codes 00, 29 and 2901 leave the list blank, 29. When no
        /// unit passes the filter, or GetAll returns nothing, the combo box is bound to null.
        /// </summary>
        private void LoadDMDonviCapGplx()
        {
            try
            {
                List<DmDonViGtvtDto> _ldvCap = DmDvGtvtBO.GetAll(ConnectionString);
                List<DmDonViGtvtDto> _ldvCapFilter = null;
                cboNoiCapVN.DataSource = null;
                if (_ldvCap != null && _ldvCap.Count > 0)
                {
                    _ldvCapFilter = _ldvCap.Where(x => !x.MaDV.Equals("00")&& x.MaDV.Length.Equals(2)).ToList();
                    if (_ldvCapFilter != null && _ldvCapFilter.Count > 0)
                    {
                        // The blank entry at index 0 lets the issuing unit be left unselected.
                        _ldvCapFilter.Insert(0, new DmDonViGtvtDto { MaDV = "", TenDV = "" });
                    }
                    else
                    {
                        _ldvCapFilter = null;
                    }
                    _ldvCap = null;
                }
                cboNoiCapVN.DataSource = _ldvCapFilter;
                // The unit name is displayed and its MaDV code is the selected value.
                cboNoiCapVN.DisplayMember = "TenDV";
                cboNoiCapVN.ValueMember = "MaDV";
            }
            catch
            {
               
            }
        }
        #endregion
    }
}
