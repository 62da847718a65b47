/*
 * Edits one driver's registration in a WinForms dialog. It covers the NguoiLX row (names, birth
 * date, gender, ID numbers, nationality, residence and permanent addresses) and its NguoiLX_HoSo
 * record (record type, licence class, test content, print option and the list of licences already
 * held). On Load, LoadDanhMuc binds the lookup combos, and only then does LoadInfo read both rows
 * by MaDK, fill the controls and split the pipe-separated held-licence fields into grid rows. The
 * grid is edited through the detail fields above it, and the _IsLoadGridGplxDaCo flag keeps the
 * selection handler quiet while rows are added or removed. Saving runs CheckValidData, then in one
 * transaction writes both rows back, repacks the grid into pipe-separated strings and, for
 * processing steps above 0, resets the status and removes related queue, number and licence rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using NORLELIO.GPLX.BO;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.CSDT;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.QTHT.BO;
using LORMETEC.GPLX.DAL.Common;
using LORMETEC.GPLX.DAL.DanhMuc;
using LORMETEC.GPLX.DAL.DanhMuc.BO;
using LORMETEC.GPLX.DAL.DanhMuc.DAO;
using LORMETEC.GPLX.DAL.DanhMuc.DTO;
using LORMETEC.GPLX.DAL.TELVIREX.DAO;
using NguoiLX = LORMETEC.GPLX.DAL.TELVIREX.DAO.NguoiLX;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLCapDoi
{
    /// <summary>
    /// Form state lives in fields. _MaDangKy and _BuocXuLyHoSo are set once by the constructor and
    /// steer both loading and saving. The two catalogue lists let LoadInfo turn stored issuer codes
    /// into names, and _IsLoadGridGplxDaCo gates the grid's selection handler. The entities
    /// LoadInfo reads only fill controls; the save reads the rows again inside its own transaction.
    /// </summary>
    public class frmUpdateHosoCapDoi : Form
    {
        private const string CST_MASSAFE_WARNING_SOGPLX = "Số GPLX không được để trống";
        private const string CST_MASSAFE_WARNING_NAMHANGNGHE = "Năm hành nghề không được để trống";
        private const string CST_MASSAFE_WARNING_SOKMLX = "Số Km lái xe không được để trống";
        private const string CST_MASSAFE_WARNING_NAMSINH = "Năm sinh không được để trống";
        private const string CST_MASSAFE_WARNING_HANGGPLXDC = "Hạng GPLX không được để trống";
        private const string KHOA_DAC_BIET = "DB";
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
        private ErrorProvider erpSoGPLXDC, erpSoNamLX, erpKmLX;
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
        private ComboBox cboNoiCapGplxDaCoNN;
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
        private ComboBox cboNoiCapGplxDacoVN;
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
        private RedStar redStar3;
        private TextBox txtMaDK;
        private Label label11;
        private ComboBox cboInGplx;
        private RedStar redStar4;
        private RedStar redStar5;
        private NORLELIO.GPLX.CSDT.PM1.Reports.DSBienBanTongHopTableAdapters.usp_rpt_BienBanTongHopKQSH_ChiTietTableAdapter
            usp_rpt_BienBanTongHopKQSH_ChiTietTableAdapter1;
        private Label label12;
        private ToolStrip toolStrip1;
        private ToolStripButton btnThemGplxDaco;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnXemSuaGplxDaco;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btnXoaGplxDaco;
        private DataGridViewTextBoxColumn grSoGPLX;
        private DataGridViewTextBoxColumn grHangGPLX;
        private DataGridViewTextBoxColumn grNgayTT;
        private DataGridViewTextBoxColumn grNgayCap;
        private DataGridViewTextBoxColumn grNgayHH;
        private DataGridViewTextBoxColumn grMaNoiCapGplxDaCoVN;
        private DataGridViewTextBoxColumn grTenNoiCapGplxDaCoVN;
        private DataGridViewTextBoxColumn grMaNoiCapGplxDaCoNN;
        private DataGridViewTextBoxColumn grTenNoiCapGplxDaCoNN;
        private RedStar redStar6;
        private TextBox txtLydo;
        private Label label15;
        private GroupBox groupBox1;
        private bool bSoGPLX { get; set; }

        private bool bNamLX { get; set; }

        private bool bSoKMLX { get; set; }

        private bool bHangDC { get; set; }

        private bool bNamSinh { get; set; }

        private bool bNgaySinh { get; set; }

        /// <summary>
        /// Both accessors pass straight through to lstLyDoTuChoi, which starts as an empty list, so
        /// reading it before any set gives an empty list rather than null. The setter swaps the
        /// reference instead of copying items.
        /// </summary>
        public IList<DM_LyDoTCBC2> LstLyDoTuChoi
        {
            get { return lstLyDoTuChoi; }
            set { lstLyDoTuChoi = value; }
        }

        /// <summary>
        /// Registration key that LoadInfo and cmdLuu_Click use to find the NguoiLX and NguoiLX_HoSo
        /// rows; it stays empty when the constructor gets a blank key.
        /// </summary>
        private string _MaDangKy = "";
        /// <summary>
        /// Processing step from the caller, -1 unless set. cmdLuu_Click touches the record status
        /// only when this is 0 or more, and the values 4, 5 and 6 decide which related rows are
        /// removed.
        /// </summary>
        private int _BuocXuLyHoSo = -1;
        /// <summary>
        /// Read from the app config and written to NguoiLX_HoSo.NguoiSua on save. _sNguoiSua below
        /// holds the constructor's userLogin and goes to NguoiLX.NguoiSua, so the two rows can
        /// record different editors.
        /// </summary>
        private string _UserLogin = "";
        private string _DbConnectionString = "";
        private string _sNguoiSua = string.Empty;
        private string _sMaKhoahoc = string.Empty;
        /// <summary>
        /// Filled by LoadInfo from a context that is disposed right after the read; they only feed
        /// the controls and are never written back.
        /// </summary>
        private NguoiLX _ObjNguoiLx = null;
        private NguoiLX_HoSo _ObjHoSo = null;
        private string _sType = string.Empty;
        /// <summary>
        /// _dbCtx exists only for one save, inside a using block. _dbDmCtx is assigned by
        /// LoadDanhMuc, which disposes it at the end of its using, and is assigned again by each
        /// save for the management-unit and issuance-code lookups.
        /// </summary>
        private TelvirexDbDataClassesDataContext _dbCtx = null;
        private DanhMucDbDataClassesDataContext _dbDmCtx = null;
        private IList<DM_LyDoTCBC2> lstLyDoTuChoi = new List<DM_LyDoTCBC2>();
        /// <summary>
        /// Built by LoadDanhMuc with 'code - name' display text and a blank first entry; LoadInfo
        /// searches them by code to fill the issuer name cells of the grid.
        /// </summary>
        private List<DM_DonViGTVT> _LstDmSgtvts = new List<DM_DonViGTVT>();
        private List<DM_QuocTich> _LstDmQuocgias = new List<DM_QuocTich>();
        /// <summary>
        /// While true, dgvsDSGPLXHienCo_SelectionChanged returns at once, so adding, clearing or
        /// removing rows doesn't reload the detail fields halfway through. Every method that sets
        /// it resets it in a finally block.
        /// </summary>
        private bool _IsLoadGridGplxDaCo = false;
        /// <summary>
        /// Stored record type, copied by LoadInfo and used to preselect cboLoaiHoso after
        /// LoadDMLoaiHoso has rebound it.
        /// </summary>
        private int _MaLoaiHoso = 0;
        private TextBox txtCMND_CU;
        private Label label16;
        private RedStar redStar7;
        private ComboBox cboNoiDungSH;
        private RedStar lblNoiDungSHStar;
        private Label lblNoiDungSH;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Update Hồ sơ
        /// </summary>
        /// <param name="dbConnectionString"></param>
        /// <param name="userLogin"></param>
        /// <param name="maDangKy"></param>
        /// <param name="buocXuLyHoSo"> -1: là xử lý bình thường. 0,1,2,3,4,5,6 là trước buước 7  </param>
        public frmUpdateHosoCapDoi(string dbConnectionString, string userLogin, string maDangKy, int buocXuLyHoSo)
        {
            // InitializeComponent has to run before the try block, which writes to txtMaDK and the
            // address boxes; the form is built even when the key is blank.
            InitializeComponent();
            try
            {
                // A blank key returns before the connection string, login, key and step are
                // stored, so the Load handlers run with the empty defaults and the hidden txtMaDK
                // stays empty.
                if (string.IsNullOrWhiteSpace(maDangKy)) return;
                // Every query in the form uses this connection string from
                // Common.GetConnectionString(). The login for the record row comes from
                // AppConfigUtils, while the userLogin argument is kept for the person row.
                _DbConnectionString = Common.GetConnectionString();
                _UserLogin = AppConfigUtils.GetUserLogin();
                _MaDangKy = maDangKy;
                _BuocXuLyHoSo = buocXuLyHoSo;
                _sNguoiSua = userLogin;

                // LoadDanhMuc reads the key back from this hidden box to pick which record types
                // to offer, so it must be filled before Load runs.
                txtMaDK.Text = maDangKy;

                // Both address boxes display TenDVHC and carry MaDVHC. CheckValidData compares the
                // shown text with the TenDVHC of the row held in Value, and the save reads MaDVHC
                // from that row.
                txtMaNoiCuTru.DisplayMember = "TenDVHC";
                txtMaNoiCuTru.ValueMember = "MaDVHC";

                txtMaNoiThuongTru.DisplayMember = "TenDVHC";
                txtMaNoiThuongTru.ValueMember = "MaDVHC";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// LoadDanhMuc has to run first, because LoadInfo sets SelectedValue on the combos it binds
        /// and looks issuer names up in the lists it builds. Exceptions from LoadInfo, which
        /// rethrows, end in this handler's message box.
        /// </summary>
        private void frmUpdateHosoCapDoi_Load(object sender, EventArgs e)
        {
            try
            {
                LoadDanhMuc();
                LoadInfo();
                if (_ObjNguoiLx == null || _ObjHoSo == null) return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Binds every lookup combo from one catalogue context, in this order: nationalities (also
        /// reused as foreign issuers), transport departments as domestic issuers, licence classes
        /// for both the new and the held licence, record types filtered by the registration key,
        /// and finally test contents. The nationality and department blocks each have a try with an
        /// empty catch, so a failure there leaves those combos unbound and loading goes on. Any
        /// other failure jumps to the outer catch and shows the message.
        /// </summary>
        private void LoadDanhMuc()
        {
            try
            {
                using (_dbDmCtx = new DanhMucDbDataClassesDataContext(_DbConnectionString))
                {
                    try
                    {
                        //Load quoc tịch
                        var lstQtich = _dbDmCtx.DM_QuocTiches.Where(t1 => t1.TrangThai == true);
                        var lstInfo = lstQtich.ToList();
                        if (lstInfo != null && lstInfo.Count > 0)
                        {
                            // A new list replaces the field so items aren't appended to earlier
                            // contents. Each item is a copy holding only Ma and TenVN, with TenVN
                            // rewritten as 'code - name'.
                            _LstDmQuocgias = new List<DM_QuocTich>();
                            foreach (DM_QuocTich item1 in lstInfo)
                            {
                                DM_QuocTich info =
                                    new DM_QuocTich() { Ma = item1.Ma, TenVN = string.Format("{0} - {1}", item1.Ma, item1.TenVN) };
                                _LstDmQuocgias.Add(info);
                            }
                        }

                        // The blank entry is inserted even when the query found nothing, so index
                        // 0 exists and stands for no selection; its Ma is an empty string, not
                        // null.
                        _LstDmQuocgias.Insert(0, new DM_QuocTich() { Ma = "", TenVN = "" });
                        cboQuocTich.ValueMember = "Ma";
                        cboQuocTich.DisplayMember = "TenVN";
                        cboQuocTich.DataSource = _LstDmQuocgias;
                        cboQuocTich.SelectedIndex = 0;

                        // The foreign-issuer combo gets its own copy of the list. Two ComboBoxes
                        // bound to the same list object in one BindingContext share a
                        // CurrencyManager, so choosing in one would move the other.
                        List<DM_QuocTich> lstSource1 = new List<DM_QuocTich>();
                        lstSource1.AddRange(_LstDmQuocgias);
                        cboNoiCapGplxDaCoNN.ValueMember = "Ma";
                        cboNoiCapGplxDaCoNN.DisplayMember = "TenVN";
                        cboNoiCapGplxDaCoNN.DataSource = lstSource1;
                        cboNoiCapGplxDaCoNN.SelectedIndex = 0;
                    }
                    catch
                    {
                    }

                    try
                    {
                        //Load Don vi so GTVT
                        var lstTelvirex = _dbDmCtx.DM_DonViGTVTs.Where(
                            t1 => t1.MaDV.Length == 2 && t1.LoaiDV == "SO" && t1.TrangThai == true && t1.MaDV != "00");
                        // Only active departments whose code is two characters long and whose type
                        // is SO, excluding code '00', are offered as domestic issuers.
                        var lstInfo = lstTelvirex.ToList();
                        if (lstInfo != null && lstInfo.Count > 0)
                        {
                            // Same copy pattern as the nationalities: 'code - name' in TenDV, then
                            // a blank entry at index 0 that AddRowToDataGridViewGplxDaCo and
                            // InputDataIsError treat as no issuer.
                            _LstDmSgtvts = new List<DM_DonViGTVT>();
                            foreach (DM_DonViGTVT item in lstInfo)
                            {
                                DM_DonViGTVT info = new DM_DonViGTVT() { MaDV = item.MaDV, TenDV = string.Format("{0} - {1}", item.MaDV, item.TenDV) };
                                _LstDmSgtvts.Add(info);
                            }
                        }

                        _LstDmSgtvts.Insert(0, new DM_DonViGTVT() { MaDV = "", TenDV = "" });
                        cboNoiCapGplxDacoVN.ValueMember = "MaDV";
                        cboNoiCapGplxDacoVN.DisplayMember = "TenDV";
                        cboNoiCapGplxDacoVN.DataSource = _LstDmSgtvts;
                        cboNoiCapGplxDacoVN.SelectedIndex = 0;
                    }
                    catch
                    {
                    }
                    //Hang GPLX
                    var listHangGplx = _dbDmCtx.DM_HangGPLXes.Where(t1 => t1.TrangThai == true).ToList();
                    // Copies carry only MaHang and TenHang. The blank head is added only when the
                    // query returned rows, and index 0 then means no class chosen.
                    List<DM_HangGPLX> lstAdd = new List<DM_HangGPLX>();
                    if (listHangGplx != null && listHangGplx.Count > 0)
                    {
                        foreach (DM_HangGPLX item in listHangGplx)
                        {
                            DM_HangGPLX info = new DM_HangGPLX() { MaHang = item.MaHang, TenHang = item.TenHang };
                            lstAdd.Add(info);
                        }

                        lstAdd.Insert(0, new DM_HangGPLX() { MaHang = "", TenHang = "" });
                    }

                    cboHangGplx.ValueMember = "MaHang";
                    cboHangGplx.DisplayMember = "TenHang";
                    cboHangGplx.DataSource = lstAdd;
                    cboHangGplx.SelectedIndex = 0;

                    // Separate copy for the held-licence class combo, for the same shared-position
                    // reason as the issuer combos.
                    List<DM_HangGPLX> lstSource = new List<DM_HangGPLX>();
                    lstSource.AddRange(lstAdd);
                    cboHangGPLXHienCo.ValueMember = "MaHang";
                    cboHangGPLXHienCo.DisplayMember = "TenHang";
                    cboHangGPLXHienCo.DataSource = lstSource;
                    cboHangGPLXHienCo.SelectedIndex = 0;

                    // The part of MaDK before the first '-' decides which record types are
                    // offered. Under 5 characters gives types above 3, with 21 also dropped unless
                    // CheckIsRALVOBEX; otherwise only types below 3 are offered. With no '-',
                    // Substring throws, the outer catch shows the message, and the type and
                    // test-content combos stay unbound.
                    int iIndex = txtMaDK.Text.IndexOf("-");
                    // Starting from an IQueryable lets each Where below add to the SQL filter;
                    // nothing runs until the ToList in the projection.
                    var lstLoaiHso = _dbDmCtx.DM_LoaiHSos.Where(x => x.MaLoaiHs >= 0);
                    string maDangKyPhanTich = txtMaDK.Text.Substring(0, iIndex);

                    if (maDangKyPhanTich.Length < 5)
                    {
                        //Neu la tren BO thi loc loai ho so = 4;5;6;7;8;9;10
                        if (NORLELIO.GPLX.BO.CommonBO.CheckIsRALVOBEX())
                        {
                            lstLoaiHso = lstLoaiHso.Where(x => x.MaLoaiHs > 3);
                        }
                        else
                        {
                            lstLoaiHso = lstLoaiHso.Where(x => x.MaLoaiHs > 3 && x.MaLoaiHs != 21);
                        }
                    }
                    else
                    {
                        //Neu la tren SO thi loc loai ho so = 1;2
                        lstLoaiHso = lstLoaiHso.Where(x => x.MaLoaiHs < 3);
                    }

                    // The query itself builds the display text as 'number - name'. The anonymous
                    // type's MaLoaiHs becomes the value that CheckValidData and the save convert
                    // to int.
                    var dataLoaiHoso = lstLoaiHso.Select(q => new { MaLoaiHs = q.MaLoaiHs, TenLoaiHs = q.MaLoaiHs.ToString() + " - " + q.TenLoaiHs }).ToList();
                    cboLoaiHoso.DataSource = dataLoaiHoso;
                    cboLoaiHoso.ValueMember = "MaLoaiHs";
                    cboLoaiHoso.DisplayMember = "TenLoaiHs";
                }
                // Test content starts disabled on index 0. LoadInfo enables it when the record has
                // a stored value, and cboLoaiHoso_DropDownClosed does so when the chosen type has
                // a default; saving maps index 0 to a null NoiDungSH.
                cboNoiDungSH.Enabled = false;
                cboNoiDungSH.DataSource = DmNoiDungSHDto.GetAlls;
                cboNoiDungSH.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Rebinds cboLoaiHoso with the same filter as LoadDanhMuc, but keyed on the receiving unit
        /// code passed in rather than on the part of MaDK before '-'. A 4-character unit offers
        /// types 4 and up (21 left out unless CheckIsRALVOBEX), while a 5-character one offers
        /// types 0 to 2. An empty key or blank unit leaves the combo as LoadDanhMuc bound it;
        /// errors are shown, not thrown.
        /// </summary>
        private void LoadDMLoaiHoso(string strMaDvNhanHoso)
        {
            string sMaDK = txtMaDK.Text;
            try
            {
                var dataLoaiHoso = new List<DM_LoaiHSo>();
                if (!string.IsNullOrEmpty(sMaDK) && !string.IsNullOrWhiteSpace(strMaDvNhanHoso))
                {
                    // Opens its own context because _dbDmCtx was disposed when LoadDanhMuc's using
                    // block ended, before LoadInfo calls this.
                    using (var dbDmCtx = new DanhMucDbDataClassesDataContext(_DbConnectionString))
                    {
                        var lstLoaiHso = dbDmCtx.DM_LoaiHSos.Where(x => x.MaLoaiHs >= 0);

                        if (strMaDvNhanHoso.Length < 5)
                        {
                            //Neu la tren BO thi loc loai ho so = 4;5;6;7;8;9;10
                            if (NORLELIO.GPLX.BO.CommonBO.CheckIsRALVOBEX())
                            {
                                lstLoaiHso = lstLoaiHso.Where(x => x.MaLoaiHs > 3);
                            }
                            else
                            {
                                lstLoaiHso = lstLoaiHso.Where(x => x.MaLoaiHs > 3 && x.MaLoaiHs != 21);
                            }
                        }
                        else
                        {
                            //Neu la tren SO thi loc loai ho so = 1;2
                            lstLoaiHso = lstLoaiHso.Where(x => x.MaLoaiHs < 3);
                        }
                        var dataLoaiHoso1 = lstLoaiHso.Select(q => new { MaLoaiHs = q.MaLoaiHs, TenLoaiHs = q.MaLoaiHs.ToString() + " - " + q.TenLoaiHs }).ToList();
                        cboLoaiHoso.DataSource = dataLoaiHoso1;
                        cboLoaiHoso.ValueMember = "MaLoaiHs";
                        cboLoaiHoso.DisplayMember = "TenLoaiHs";
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void LoadDMHangGplx()
        {
            try
            {
            }
            catch
            {
                throw;
            }
        }

        private void LoadDMDonviCapGplx()
        {
            try
            {
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reads the person and record rows by MaDK and fills every control, doing nothing more
        /// unless both exist. The held licences are stored as seven parallel strings with one
        /// '|'-ended entry per licence, and entry i of each string becomes row i of the grid.
        /// Exceptions from the main body are rethrown to the Load handler's message box, and the
        /// finally clears the grid flag either way.
        /// </summary>
        private void LoadInfo()
        {
            try
            {
                try
                {
                    // The context is disposed before any control is filled, so the two entities
                    // serve only as detached snapshots.
                    using (var dbCtx = new TelvirexDbDataClassesDataContext(_DbConnectionString))
                    {
                        _ObjNguoiLx = dbCtx.NguoiLXes.FirstOrDefault(x => x.MaDK == _MaDangKy);
                        _ObjHoSo = dbCtx.NguoiLX_HoSos.FirstOrDefault(x => x.MaDK == _MaDangKy);
                    }

                    if (_ObjNguoiLx != null && _ObjHoSo != null)
                    {
                        // Record types are rebound from the receiving unit before
                        // cboLoaiHoso.SelectedValue is set further down, so the stored type is
                        // looked for in the list that fits this unit.
                        LoadDMLoaiHoso(_ObjNguoiLx.DonViNhanHSo);
                        txtHoVaTen.Text = _ObjNguoiLx.HoVaTen;
                        txtHovaTenIn.Text = _ObjNguoiLx.HoVaTenIn;
                        try
                        {
                            // NgaySinh is an eight-character yyyyMMdd string. Anything that
                            // doesn't parse lands in the catch, which sets the picker to
                            // DateTime.MinValue, the value CheckValidData treats as a missing
                            // birth date.
                            dtpNgaySinh.SetDateTimeValue(DateTime.ParseExact(_ObjNguoiLx.NgaySinh, "yyyyMMdd", null));
                        }
                        catch
                        {
                            dtpNgaySinh.SetDateTimeNullableValue(DateTime.MinValue);
                        }

                        // GioiTinh is a char: 'M' selects index 0 and anything else index 1. The
                        // designer fills this combo with two plain strings in that order, and the
                        // save turns the index back into 'M' or 'F'.
                        cboGioiTinh.SelectedIndex = "M" == _ObjNguoiLx.GioiTinh.ToString() ? 0 : 1;
                        txtSoCMND.Text = _ObjNguoiLx.SoCMT;
                        txtCMND_CU.Text = _ObjNguoiLx.SO_CMND_CU;
                        cboQuocTich.SelectedValue = _ObjNguoiLx.MaQuocTich;

                        try
                        {
                            // The photo is decoded from the path in DuongDanAnh by
                            // FreeImageLib.jp2ToBitmap; any failure is swallowed and the picture
                            // box stays empty.
                            Bitmap img = new Bitmap(100, 100);
                            img = FreeImageLib.jp2ToBitmap(_ObjHoSo.DuongDanAnh);
                            pictureBox1.Image = img;
                        }
                        catch
                        {
                        }

                        // The stored MaDVHC is put in the box so LoadDataToAtxt searches with it
                        // as @p_Ten, and the first row returned becomes Value. When the search
                        // returns nothing, DataSource is left as it was (null on first load), so
                        // reading Rows throws and LoadInfo stops here with the error shown by
                        // Load.
                        txtMaNoiCuTru.Text = _ObjNguoiLx.NoiCT_MaDVHC;
                        LoadDataToAtxt(ref txtMaNoiCuTru);
                        txtMaNoiCuTru.Value = ((DataTable)txtMaNoiCuTru.DataSource).Rows[0];
                        txtNoiCuTru.Text = _ObjNguoiLx.NoiCT;

                        txtMaNoiThuongTru.Text = _ObjNguoiLx.NoiTT_MaDVHC;
                        LoadDataToAtxt(ref txtMaNoiThuongTru);
                        txtMaNoiThuongTru.Value = ((DataTable)txtMaNoiThuongTru.DataSource).Rows[0];
                        txtNoiThuongTru.Text = _ObjNguoiLx.NoiTT;

                        // These hidden boxes keep the training class, record type and first-issue
                        // year. CheckValidData reads txtHangDaoTao to decide the upper age check
                        // and whether the first-issue year is required.
                        txtHangDaoTao.Text = string.IsNullOrEmpty(_ObjHoSo.HangDaoTao) ? "" : _ObjHoSo.HangDaoTao;
                        txtMaLoaiHoso.Text = _ObjHoSo.MaLoaiHs.ToString();
                        txtNamcapLandau.Text = string.IsNullOrEmpty(_ObjHoSo.NamcapLandau) ? "" : _ObjHoSo.NamcapLandau;
                        _MaLoaiHoso = _ObjHoSo.MaLoaiHs;

                        cboLoaiHoso.SelectedValue = _MaLoaiHoso;

                        // NoiDungSH is nullable. Only a stored value enables the combo and selects
                        // it; otherwise it stays disabled on index 0.
                        if (_ObjHoSo.NoiDungSH != null)
                        {
                            cboNoiDungSH.Enabled = true;
                            cboNoiDungSH.SelectedValue = _ObjHoSo.NoiDungSH.Value;
                        }
                        // The class is picked by code. IN_GPLX is an index into the four designer
                        // items of cboInGplx, with null mapped to index 1. The save writes
                        // SelectedIndex back, so the stored number and the item order must stay in
                        // step.
                        cboHangGplx.SelectedValue = _ObjHoSo.HangGPLX;
                        // chon in hang gplc
                        cboInGplx.SelectedIndex = _ObjHoSo.IN_GPLX != null ? _ObjHoSo.IN_GPLX.Value : 1;
                        txtLydo.Text = _ObjNguoiLx.GhiChu;
                        // The detail selectors are reset to their blank entries;
                        // ViewDetailGplxDaCo(0) below overwrites them with the first licence.
                        cboHangGPLXHienCo.SelectedIndex = 0;
                        // nơi cấp ở nước ngoài
                        cboNoiCapGplxDaCoNN.SelectedIndex = 0;
                        // nơi cấp ở Việt Nam
                        cboNoiCapGplxDacoVN.SelectedIndex = 0;
                        //Gplx đã có
                        char splitChar = '|';
                        // Each field is one string with '|' after every entry, so 'A|B|' splits
                        // into 'A', 'B' and an empty last piece that the number check below skips.
                        // Only the two issuer fields are tested for blank before splitting; a null
                        // in any of the other five throws and ends LoadInfo.
                        string[] strSoGplxDaCo = _ObjHoSo.SoGPLXDaCo.Split(splitChar);
                        string[] strHangGplxDaCo = _ObjHoSo.HangGPLXDaCo.Split(splitChar);
                        string[] strNgayTtGplxDaCo = _ObjHoSo.NgayTTGPLXDaCo.Split(splitChar);
                        string[] strNgayCapGplxDaCo = _ObjHoSo.NgayCapGPLXDaCo.ToString().Split(splitChar);
                        string[] strNgayHhGplxDaCo = _ObjHoSo.NgayHHGPLXDaCo.Split(splitChar);
                        string[] strNoiCapGplxDaCo = new string[0];
                        if (!string.IsNullOrWhiteSpace(_ObjHoSo.DonViCapGPLXDaCo))
                            strNoiCapGplxDaCo = _ObjHoSo.DonViCapGPLXDaCo.Split(splitChar);
                        string[] strNoiCapGplxDaCoNN = new string[0];
                        if (!string.IsNullOrWhiteSpace(_ObjHoSo.NoiCapGPLXDaCo))
                            strNoiCapGplxDaCoNN = _ObjHoSo.NoiCapGPLXDaCo.Split(splitChar);

                        // Set before the grid is cleared and filled so the SelectionChanged
                        // handler doesn't run for each added row.
                        _IsLoadGridGplxDaCo = true;
                        dgvsDSGPLXHienCo.Rows.Clear();
                        // DataSource is cleared so rows can be added by hand, which a bound
                        // DataGridView refuses.
                        dgvsDSGPLXHienCo.DataSource = null;
                        if (strSoGplxDaCo.Length >= 1)
                        {
                            for (int i = 0; i < strSoGplxDaCo.Length; i++)
                            {
                                // Each licence has its own try with an empty catch. The row is
                                // added before its cells are set, so an entry that fails part-way
                                // (a missing index in a shorter string, or a bad date) leaves a
                                // partly filled row and the loop moves on.
                                try
                                {
                                    if (!string.IsNullOrEmpty(strSoGplxDaCo[i]))
                                    {
                                        dgvsDSGPLXHienCo.Rows.Add();
                                        var row = dgvsDSGPLXHienCo.Rows[dgvsDSGPLXHienCo.Rows.Count - 1];
                                        row.Cells[grSoGPLX.Name].Value = strSoGplxDaCo[i];
                                        row.Cells[grHangGPLX.Name].Value = strHangGplxDaCo[i];

                                        // Dates are split by position: characters 0-3 are the
                                        // year, 4-5 the month and 6-7 the day. Pass and expiry
                                        // dates may be blank and then stay null.
                                        if (!string.IsNullOrEmpty(strNgayTtGplxDaCo[i]))
                                        {
                                            int year = int.Parse(strNgayTtGplxDaCo[i].Substring(0, 4));
                                            int month = int.Parse(strNgayTtGplxDaCo[i].Substring(4, 2));
                                            int day = int.Parse(strNgayTtGplxDaCo[i].Substring(6, 2));
                                            row.Cells[grNgayTT.Name].Value = new DateTime(year, month, day);
                                        }

                                        // The issue date has no blank check. An empty or short
                                        // entry throws into the per-row catch and leaves that row
                                        // without issue date or issuer.
                                        int year1 = int.Parse(strNgayCapGplxDaCo[i].Substring(0, 4));
                                        int month1 = int.Parse(strNgayCapGplxDaCo[i].Substring(4, 2));
                                        int day1 = int.Parse(strNgayCapGplxDaCo[i].Substring(6, 2));
                                        row.Cells[grNgayCap.Name].Value = new DateTime(year1, month1, day1);

                                        if (!string.IsNullOrEmpty(strNgayHhGplxDaCo[i]))
                                        {
                                            int year11 = int.Parse(strNgayHhGplxDaCo[i].Substring(0, 4));
                                            int month11 = int.Parse(strNgayHhGplxDaCo[i].Substring(4, 2));
                                            int day11 = int.Parse(strNgayHhGplxDaCo[i].Substring(6, 2));
                                            row.Cells[grNgayHH.Name].Value = new DateTime(year11, month11, day11);
                                        }

                                        if (strNoiCapGplxDaCo.Length > 0 && !string.IsNullOrEmpty(strNoiCapGplxDaCo[i]))
                                        {
                                            string noiCap = strNoiCapGplxDaCo[i].Replace("|", "");
                                            row.Cells[grMaNoiCapGplxDaCoVN.Name].Value = noiCap;
                                            // The domestic issuer's name comes from the list
                                            // LoadDanhMuc built, so it shows as 'code - name'. An
                                            // unknown code shows a blank name but keeps its code
                                            // in the hidden column that the save writes back.
                                            var dvCap = _LstDmSgtvts.FirstOrDefault(x => x.MaDV == noiCap);
                                            row.Cells[grTenNoiCapGplxDaCoVN.Name].Value = dvCap == null ? "" : dvCap.TenDV;
                                        }

                                        // The foreign issuer is resolved the same way, against the
                                        // nationality list.
                                        if (strNoiCapGplxDaCoNN.Length > 0 && !string.IsNullOrEmpty(strNoiCapGplxDaCoNN[i]))
                                        {
                                            string noiCapNN = strNoiCapGplxDaCoNN[i].Replace("|", "");
                                            row.Cells[grMaNoiCapGplxDaCoNN.Name].Value = noiCapNN;
                                            DM_QuocTich dVCap = _LstDmQuocgias.FirstOrDefault(x => x.Ma == noiCapNN);
                                            row.Cells[grTenNoiCapGplxDaCoNN.Name].Value = dVCap == null ? "" : dVCap.TenVN;
                                        }
                                    }
                                }
                                catch
                                {
                                }
                            }

                            // Split returns at least one element, so the length test above always
                            // passes. When no row was added, Rows[0] inside ViewDetailGplxDaCo
                            // throws outside its try, and the error reaches the Load handler's
                            // message box.
                            ViewDetailGplxDaCo(0);
                        }
                    }
                }
                catch
                {
                    throw;
                }
            }
            finally
            {
                // Cleared even after an error so later selections in the grid are handled again.
                _IsLoadGridGplxDaCo = false;
            }
        }

        private void LoadDMQuocTich()
        {
            try
            {
            }
            catch
            {
            }
        }

        /// <summary>
        /// Binds the gender combo to two DictionaryEntry items, showing Key and carrying 'M' or 'F'
        /// as Value, in the order LoadInfo and the save assume: index 0 is 'M'.
        /// </summary>
        private void LoadDMGioiTinh()
        {
            try
            {
                ArrayList task = new ArrayList();
                task.Add(new DictionaryEntry("Nam", "M"));
                task.Add(new DictionaryEntry("Nữ", "F"));
                cboGioiTinh.DataSource = task;
                cboGioiTinh.DisplayMember = "Key";
                cboGioiTinh.ValueMember = "Value";
            }
            catch
            {
            }
        }

        /// <summary>
        /// Clears errNull first so an earlier icon doesn't linger, then reports an error when the
        /// birth date is now or later; returns true on error.
        /// </summary>
        private bool InvalidLogicNgaySinh()
        {
            errNull.Clear();
            bool isError = false;
            //Kiem tra loi ngaysinh=ngay hien tai
            if (dtpNgaySinh.GetDateTimeValue() >= DateTime.Now)
            {
                errNull.SetError(dtpNgaySinh, @"Ngày sinh phải nhỏ hơn ngày hiện tại!");
                isError = true;
            }

            return isError;
        }

        /// <summary>
        /// Tells whether a training class fits a test content. The three motorbike contents accept
        /// only A1, A2 or A12; the three car contents accept any class except those three; SHLT_OTO
        /// accepts every class; any other content returns false. For example, ('B2', SH_DAT_OTO)
        /// gives true and ('A1', SH_DAT_OTO) gives false.
        /// </summary>
        private bool checkHangDTandNDSH(string sHangDT, int iNoiDungSH)
        {
            switch (iNoiDungSH)
            {
                case (int)NoiDungSatHachDto.NoiDungSatHach.SHLT_MOTO:
                case (int)NoiDungSatHachDto.NoiDungSatHach.SH_DAT_MOTO:
                case (int)NoiDungSatHachDto.NoiDungSatHach.SHLẠI_MOTO:
                    if (sHangDT == "A1" || sHangDT == "A2" || sHangDT == "A12")
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                case (int)NoiDungSatHachDto.NoiDungSatHach.SH_DAT_OTO:
                case (int)NoiDungSatHachDto.NoiDungSatHach.SH_MPHONG_OTO:
                case (int)NoiDungSatHachDto.NoiDungSatHach.SHLAI_OTO:
                    if (sHangDT == "A1" || sHangDT == "A2" || sHangDT == "A12")
                    {
                        return false;
                    }
                    else
                    {
                        return true;// đào tạo B, C, D, E
                    }
                case (int)NoiDungSatHachDto.NoiDungSatHach.SHLT_OTO:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Resets the two birth flags and clears their providers, marks a DateTime.MinValue birth
        /// date as invalid, then returns the AND of all six flags.
        /// </summary>
        private bool CheckDataForUpdate()
        {
            bNamSinh = true;
            bNgaySinh = true;
            errNamSinh.Clear();
            errNgaySinh.Clear();
            errNamSinh.Clear();
            errNgaySinh.Clear();
            if (dtpNgaySinh.Value == DateTime.MinValue)
            {
                bNgaySinh = false;
                errNgaySinh.SetError(dtpNgaySinh, "Ngày sinh không hợp lệ");
            }

            return bSoGPLX && bNamLX && bSoKMLX && bHangDC && bNamSinh && bNgaySinh;
        }

        /// <summary>
        /// Validates with CheckValidData, then writes both rows back in one transaction. The writes
        /// cover personal data, both addresses with their management-unit codes, record type and
        /// issuance code, licence class, test content, the status changes for the processing step
        /// and the repacked held-licence list. An error before Commit rolls back and shows the
        /// message; success shows a confirmation and leaves the form open.
        /// </summary>
        private void cmdLuu_Click(object sender, EventArgs e)
        {
            try
            {
                var maLoaiHs = cboLoaiHoso.SelectedValue.ToString();
                bool CheckValidData = this.CheckValidData();
                bool CheckValidLoaiHoso = true;
                bool CheckValidHangGplx = true;
                if (CheckValidData && CheckValidLoaiHoso && CheckValidHangGplx)
                {
                    //Load dm
                    _dbDmCtx = new DanhMucDbDataClassesDataContext(_DbConnectionString);

                    // A fresh catalogue context serves the management-unit and issuance-code
                    // lookups below. It runs outside the transaction, and only its connection is
                    // closed in the finally.
                    using (_dbCtx = new TelvirexDbDataClassesDataContext(_DbConnectionString))
                    {
                        System.Data.Common.DbTransaction transaction = null;
                        try
                        {
                            // Opening the connection and attaching the transaction to the context
                            // makes SubmitChanges run every insert, update and delete inside it.
                            // An already open connection is closed first so Open doesn't throw.
                            if (_dbCtx.Connection != null && _dbCtx.Connection.State == ConnectionState.Open)
                            {
                                _dbCtx.Connection.Close();
                            }
                            _dbCtx.Connection.Open();
                            transaction = _dbCtx.Connection.BeginTransaction();
                            _dbCtx.Transaction = transaction;

                            // The rows are read again here, inside the transaction, rather than
                            // reusing the snapshots from LoadInfo. If the person row is gone,
                            // nothing is changed and the success message still appears.
                            NguoiLX objNguoiLx = _dbCtx.NguoiLXes.FirstOrDefault(x => x.MaDK == _MaDangKy);
                            if (objNguoiLx != null)
                            {
                                //Thong tin ca nhan cua nguoi lai xe
                                objNguoiLx.HoVaTen = StringUtils.ChuanHoaChuoi(txtHoVaTen.Text);
                                objNguoiLx.HoVaTenIn = StringUtils.ChuanHoaChuoi(txtHovaTenIn.Text.Trim());
                                // TachHoTendemVaTen fills its second argument with the given name and
                                // its third with the family and middle names: hoTenLot gets the given name.
                                string hoTenLot = string.Empty;
                                string ten = string.Empty;
                                StringUtils.TachHoTendemVaTen(StringUtils.ChuanHoaChuoi(txtHoVaTen.Text), ref hoTenLot, ref ten);
                                // If the split finds no given name, both name parts keep their
                                // stored values.
                                objNguoiLx.HoDemNLX = string.IsNullOrEmpty(ten) ? objNguoiLx.HoDemNLX : ten;
                                objNguoiLx.TenNLX = string.IsNullOrEmpty(ten) ? objNguoiLx.TenNLX : hoTenLot;
                                //update ngay sinh theo hinh thuc moi
                                objNguoiLx.NgaySinh = string.Format("{0:yyyyMMdd}", dtpNgaySinh.GetDateTimeValue());
                                char gioiTinhTemp = objNguoiLx.GioiTinh;
                                objNguoiLx.GioiTinh = Convert.ToChar(cboGioiTinh.SelectedValue);
                                objNguoiLx.SoCMT = StringUtils.ChuanHoaChuoi(txtSoCMND.Text.Trim());
                                // A blank old ID number is filled with the current one.
                                objNguoiLx.SO_CMND_CU = string.IsNullOrWhiteSpace(txtCMND_CU.Text) ? txtSoCMND.Text.Trim() : txtCMND_CU.Text.Trim();
                                objNguoiLx.MaQuocTich = cboQuocTich.SelectedValue.ToString();

                                //Noi cu tru
                                objNguoiLx.NoiCT = StringUtils.ChuanHoaChuoi(txtNoiCuTru.Text.Trim());
                                // Value is a DataRow from LoadDataToAtxt that CheckValidData has
                                // already checked against the shown text. The management unit
                                // comes from the DM_DVHCs row with the same code; First throws
                                // when there is none, which rolls the transaction back.
                                string strMaCT = ((DataRow)txtMaNoiCuTru.Value)["MaDVHC"].ToString();

                                objNguoiLx.NoiCT_MaDVHC = strMaCT;
                                objNguoiLx.NoiCT_MaDVQL =
                                    _dbDmCtx.DM_DVHCs.Where(item => item.MaDvhc.Equals(strMaCT)).First().MaDVQL;
                                //Noi thuong tru
                                objNguoiLx.NoiTT = StringUtils.ChuanHoaChuoi(txtNoiThuongTru.Text.Trim());
                                string strMaTT = ((DataRow)txtMaNoiThuongTru.Value)["MaDVHC"].ToString();

                                objNguoiLx.NoiTT_MaDVHC = strMaTT;
                                objNguoiLx.NoiTT_MaDVQL =
                                    _dbDmCtx.DM_DVHCs.Where(item => item.MaDvhc.Equals(strMaTT)).First().MaDVQL;
                                //Nguoi cap nhat
                                objNguoiLx.NguoiSua = _sNguoiSua;
                                objNguoiLx.NgaySua = DateTime.Now;

                                //Update Giới tính
                                objNguoiLx.GioiTinh = cboGioiTinh.SelectedIndex == 0 ? Convert.ToChar("M") : Convert.ToChar("F");

                                // GhiChu takes the edit reason, which CheckValidData requires to
                                // be non-blank.
                                objNguoiLx.GhiChu = txtLydo.Text.Trim();

                                //Cập nhật hồ sơ
                                NguoiLX_HoSo varHoso = _dbCtx.NguoiLX_HoSos.FirstOrDefault(x => x.MaDK == _MaDangKy);
                                if (varHoso != null)
                                {
                                    // The record row's editor is _UserLogin, unlike the person
                                    // row, which took _sNguoiSua.
                                    varHoso.NguoiSua = _UserLogin;
                                    varHoso.NgaySua = DateTime.Now;
                                    //Loai ho so
                                    varHoso.MaLoaiHs = Convert.ToInt32(cboLoaiHoso.SelectedValue.ToString());
                                    // MaHTCap is recomputed by the catalogue function from the new
                                    // type and the key, so a changed type also changes the
                                    // issuance code.
                                    varHoso.MaHTCap = _dbDmCtx.usf_GetMaHTCapByLoaiHso(varHoso.MaLoaiHs, varHoso.MaDK);// Ma hinh thuc cap cua ho so

                                    // phan sat hach gplx
                                    varHoso.HangGPLX = cboHangGplx.SelectedValue.ToString();
                                    // Index 0 of the test-content combo is the 'none' entry and
                                    // clears NoiDungSH; MaKySH is cleared on every save.
                                    if (cboNoiDungSH.SelectedIndex == 0)
                                        varHoso.NoiDungSH = null;
                                    else
                                        varHoso.NoiDungSH = Convert.ToInt32(cboNoiDungSH.SelectedValue);
                                    varHoso.MaKySH = null;

                                    //Kiểm tra trạng thái hồ sơ
                                    #region Kiểm tra trạng thái hồ sơ

                                    string maTrangThaiHienTai = varHoso.TT_XuLy;// Mã trạng thái hiện tại
                                    string maTrangThaiQuayLai = maTrangThaiHienTai;// Mã trạng thái quay lại

                                    // The status changes only for a step of 0 or above, so the
                                    // default -1 leaves TT_XuLy as it is. Step 0 keeps the current
                                    // status. Any other step sets it to '36' after removing the
                                    // SoGPLXQuanLy row for SoGPLXTmp and clearing SoGPLXTmp, and
                                    // steps 4 to 6 also remove queue rows.
                                    if (_BuocXuLyHoSo >= 0)
                                    {
                                        if (_BuocXuLyHoSo.Equals(0) || _BuocXuLyHoSo.Equals(-1)) //Chờ nhận hồ sơ
                                        {
                                            maTrangThaiQuayLai = maTrangThaiHienTai;
                                        }
                                        else// neu cap lai thi quay ho so
                                        {
                                            maTrangThaiQuayLai = "36";

                                            #region Xóa Ds số GPLX thay đổi

                                            // A failure while finding the SoGPLXQuanLy row is
                                            // swallowed so the rest of the step handling still
                                            // goes ahead.
                                            try
                                            {
                                                SoGPLXQuanLy objSoGplxql = _dbCtx.SoGPLXQuanLies.Where(o => o.SoGPLX.Equals(varHoso.SoGPLXTmp)).FirstOrDefault();
                                                if (objSoGplxql != null)
                                                    _dbCtx.SoGPLXQuanLies.DeleteOnSubmit(objSoGplxql);
                                            }
                                            catch
                                            {
                                            }
                                            varHoso.SoGPLXTmp = null;

                                            #endregion Xóa Ds số GPLX thay đổi

                                            #region Xóa Hàng đợi liên quan theo trạng thái

                                            // Deletions here are only queued on the context;
                                            // nothing reaches the database until SubmitChanges
                                            // below, inside the same transaction. Step 4 removes
                                            // the InHangDoiGPLX row for this key.
                                            if (_BuocXuLyHoSo.Equals(4))
                                            {
                                                InHangDoiGPLX objIhdgplx = _dbCtx.InHangDoiGPLXes.Where(q => q.MaDK == varHoso.MaDK).FirstOrDefault();
                                                if (objIhdgplx != null)
                                                    _dbCtx.InHangDoiGPLXes.DeleteOnSubmit(objIhdgplx);
                                            }
                                            else if (_BuocXuLyHoSo.Equals(5))
                                            {
                                                // Steps 5 and 6 move the InHangDoiGPLX_hi entry into
                                                // GPLX_PhoiHong, copying its serial, number, printer
                                                // and print date, and then delete the queue entry.
                                                // If there is no entry, nothing is copied.
                                                InHangDoiGPLX_hi objIhdgplx_hi = _dbCtx.InHangDoiGPLX_his.Where(q => q.MaDK == varHoso.MaDK).FirstOrDefault();
                                                if (objIhdgplx_hi != null)
                                                {
                                                    //Trả số phôi về lại
                                                    GPLX_PhoiHong objPhoi_hong = new GPLX_PhoiHong();
                                                    objPhoi_hong.SoSeri = objIhdgplx_hi.SoSeri;
                                                    objPhoi_hong.SoGPLX = objIhdgplx_hi.SoGPLX;
                                                    objPhoi_hong.NguoiIn = objIhdgplx_hi.NguoiIn;
                                                    objPhoi_hong.NgayIn = objIhdgplx_hi.NgayIn;
                                                    _dbCtx.GPLX_PhoiHongs.InsertOnSubmit(objPhoi_hong);
                                                    //Xóa trong Hàng đợi
                                                    _dbCtx.InHangDoiGPLX_his.DeleteOnSubmit(objIhdgplx_hi);
                                                }
                                            }
                                            else if (_BuocXuLyHoSo.Equals(6))
                                            {
                                                InHangDoiGPLX_hi objIhdgplx_hi = _dbCtx.InHangDoiGPLX_his.Where(q => q.MaDK == varHoso.MaDK).FirstOrDefault();
                                                if (objIhdgplx_hi != null)
                                                {
                                                    //Trả số phôi về lại
                                                    GPLX_PhoiHong objPhoi_hong = new GPLX_PhoiHong();
                                                    objPhoi_hong.SoSeri = objIhdgplx_hi.SoSeri;
                                                    objPhoi_hong.SoGPLX = objIhdgplx_hi.SoGPLX;
                                                    objPhoi_hong.NguoiIn = objIhdgplx_hi.NguoiIn;
                                                    objPhoi_hong.NgayIn = objIhdgplx_hi.NgayIn;
                                                    _dbCtx.GPLX_PhoiHongs.InsertOnSubmit(objPhoi_hong);
                                                    //Xóa trong Hàng đợi
                                                    _dbCtx.InHangDoiGPLX_his.DeleteOnSubmit(objIhdgplx_hi);
                                                }

                                                //Xóa GPLX
                                                NguoiLX_GPLX objNlxgplx = _dbCtx.NguoiLX_GPLXes.Where(q => q.MaDK.Equals(varHoso.MaDK)).FirstOrDefault();
                                                // Step 6 also deletes the NguoiLX_GPLX row for this
                                                // key, whether or not a queue entry existed.
                                                if (objNlxgplx != null)
                                                    _dbCtx.NguoiLX_GPLXes.DeleteOnSubmit(objNlxgplx);
                                            }
                                            #endregion Xóa Hàng đợi liên quan theo trạng thái
                                        }
                                        // The chosen status is written for every step of 0 or
                                        // above, including step 0, where it equals the current
                                        // one.
                                        varHoso.TT_XuLy = maTrangThaiQuayLai;
                                    }

                                    #endregion Kiểm tra trạng thái hồ sơ

                                    //---------------------
                                    // Giá trị cũ
                                    //---------------------
                                    string namcapLandauOld = varHoso.NamcapLandau;
                                    string SoGPLXDaCo_Old = varHoso.SoGPLXDaCo;
                                    string HangGPLXDaCo_Old = varHoso.HangGPLXDaCo;
                                    string NgayTTGPLXDaCo_Old = varHoso.NgayTTGPLXDaCo;
                                    string NgayCapGPLXDaCo_Old = varHoso.NgayCapGPLXDaCo;
                                    string NgayHHGPLXDaCo_Old = varHoso.NgayHHGPLXDaCo;

                                    // Cập nhật
                                    varHoso.NamcapLandau = txtNamcapLandau.Text.Trim();

                                    //---------------------
                                    //Gplx đã có
                                    //---------------------
                                    varHoso.IN_GPLX = cboInGplx.SelectedIndex;

                                    // The seven strings start empty and get one entry plus '|' per
                                    // grid row, in grid order, which is the format LoadInfo
                                    // splits.
                                    string strSoGplxDaCo = "";
                                    string strHangGplxDaCo = "";
                                    string strNgayTtGplxDaCo = "";
                                    string strNgayCapGplxDaCo = "";
                                    string strNgayHhGplxDaCo = "";
                                    string strDonViCapGplxDaCo = "";
                                    string strNoiCapGplxDaCo = "";
                                    string separatorChar = "|";

                                    // Optional cells write an empty piece so the entries stay
                                    // aligned by index. For example, with two rows where only the
                                    // first has an expiry date, NgayHHGPLXDaCo becomes that date
                                    // followed by '||'. Number and class are read with ToString
                                    // directly, so a null there throws and the transaction rolls
                                    // back.
                                    foreach (DataGridViewRow row in dgvsDSGPLXHienCo.Rows)
                                    {
                                        strSoGplxDaCo = strSoGplxDaCo + row.Cells[grSoGPLX.Name].Value.ToString() + separatorChar;
                                        strHangGplxDaCo = strHangGplxDaCo + row.Cells[grHangGPLX.Name].Value.ToString() + separatorChar;
                                        strNgayTtGplxDaCo = strNgayTtGplxDaCo +
                                            (row.Cells[grNgayTT.Name].Value == null ? string.Empty : Convert.ToDateTime(row.Cells[grNgayTT.Name].Value).ToString("yyyyMMdd")) + separatorChar;
                                        // The issue date is converted without a null check.
                                        // Convert.ToDateTime of a null cell gives
                                        // DateTime.MinValue, which is written as '00010101'.
                                        strNgayCapGplxDaCo = strNgayCapGplxDaCo + Convert.ToDateTime(row.Cells[grNgayCap.Name].Value).ToString("yyyyMMdd") + separatorChar;
                                        strNgayHhGplxDaCo = strNgayHhGplxDaCo +
                                           (row.Cells[grNgayHH.Name].Value == null ? string.Empty : Convert.ToDateTime(row.Cells[grNgayHH.Name].Value).ToString("yyyyMMdd")) + separatorChar;
                                        strDonViCapGplxDaCo = strDonViCapGplxDaCo + (row.Cells[grMaNoiCapGplxDaCoVN.Name].Value == null
                                            ? string.Empty : row.Cells[grMaNoiCapGplxDaCoVN.Name].Value) + separatorChar;
                                        strNoiCapGplxDaCo = strNoiCapGplxDaCo + (row.Cells[grMaNoiCapGplxDaCoNN.Name].Value == null
                                            ? string.Empty : row.Cells[grMaNoiCapGplxDaCoNN.Name].Value) + separatorChar;
                                    }

                                    // Cập nhật
                                    varHoso.SoGPLXDaCo = strSoGplxDaCo;
                                    varHoso.HangGPLXDaCo = strHangGplxDaCo;
                                    varHoso.NgayTTGPLXDaCo = strNgayTtGplxDaCo;
                                    varHoso.NgayCapGPLXDaCo = strNgayCapGplxDaCo;
                                    varHoso.NgayHHGPLXDaCo = strNgayHhGplxDaCo;
                                    varHoso.DonViCapGPLXDaCo = strDonViCapGplxDaCo;
                                    varHoso.NoiCapGPLXDaCo = strNoiCapGplxDaCo;
                                }
                            }

                            // All queued changes are applied inside the transaction and then
                            // committed; a failure in either step goes to the catch, which rolls
                            // back.
                            _dbCtx.SubmitChanges();
                            transaction.Commit();
                            MessageBox.Show("Cập nhật hồ sơ thành công!", "Thông báo", MessageBoxButtons.OK,
                                            MessageBoxIcon.Information);
                        }
                        catch (Exception ex)
                        {
                            // The message is shown before Rollback runs.
                            MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            if (transaction != null)
                            {
                                transaction.Rollback();
                            }
                        }
                        finally
                        {
                            // Only the catalogue context's connection is closed here; the main
                            // context is disposed by the using block.
                            if (_dbDmCtx.Connection != null && _dbDmCtx.Connection.State == ConnectionState.Open)
                            {
                                _dbDmCtx.Connection.Close();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private bool CheckValidLoaiHosoAndHangGplx()
        {
            try
            {
                bool rev = true;
                return rev;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Checks the class being issued against the held classes in the grid, with rules chosen by
        /// the hidden record type. Types '1' and '2' fail at once on a held row with the same
        /// class, and pass on the first held class found in the new class's list. Type '3' always
        /// passes. Other types pass on the first held row that fits the new class's rule. In both
        /// list branches, a new class without a branch leaves the result false. An empty grid
        /// passes, and a failure puts an error on cboHangGplx.
        /// </summary>
        private bool CheckValidHangGplxAndHangGplxDaco()
        {
            try
            {
                string hangGplx = cboHangGplx.SelectedValue.ToString();
                bool isSuccess = false;
                if (dgvsDSGPLXHienCo.Rows.Count > 0)
                {
                    // For example, a new B2 with held rows A1 then B2 passes on A1 and stops
                    // before reaching B2; with B2 first, it fails at once. A held class missing
                    // from the list just moves on to the next row.
                    if (txtMaLoaiHoso.Text == "2" || txtMaLoaiHoso.Text == "1")
                    {
                        foreach (DataGridViewRow row in dgvsDSGPLXHienCo.Rows)
                        {
                            string strHangGplxCu = row.Cells[grHangGPLX.Name].Value == null
                                                       ? ""
                                                       : row.Cells[grHangGPLX.Name].Value.ToString();

                            if (hangGplx.Equals(strHangGplxCu))
                            {
                                isSuccess = false;
                                break;
                            }
                            else
                            {
                                if (hangGplx.Equals("A1"))
                                {
                                    if (strHangGplxCu.Equals("A4") || strHangGplxCu.Equals("B2") ||
                                        strHangGplxCu.Equals("C") || strHangGplxCu.Equals("D") ||
                                        strHangGplxCu.Equals("E") || strHangGplxCu.Equals("FB2") ||
                                        strHangGplxCu.Equals("FC") || strHangGplxCu.Equals("FD") ||
                                        strHangGplxCu.Equals("FE"))
                                    {
                                        isSuccess = true;
                                        break;
                                    }
                                }
                                else if (hangGplx.Equals("A2"))
                                {
                                    if (strHangGplxCu.Equals("A1") || strHangGplxCu.Equals("A3") ||
                                        strHangGplxCu.Equals("A4") ||
                                        strHangGplxCu.Equals("B2") || strHangGplxCu.Equals("C") ||
                                        strHangGplxCu.Equals("D") ||
                                        strHangGplxCu.Equals("E") || strHangGplxCu.Equals("FB2") ||
                                        strHangGplxCu.Equals("FC") || strHangGplxCu.Equals("FD") ||
                                        strHangGplxCu.Equals("FE"))
                                    {
                                        isSuccess = true;
                                        break;
                                    }
                                }
                                else if (hangGplx.Equals("A3"))
                                {
                                    if (strHangGplxCu.Equals("A1") || strHangGplxCu.Equals("A4") ||
                                        strHangGplxCu.Equals("B2") ||
                                        strHangGplxCu.Equals("C") || strHangGplxCu.Equals("D") ||
                                        strHangGplxCu.Equals("E") || strHangGplxCu.Equals("FB2") ||
                                        strHangGplxCu.Equals("FC") || strHangGplxCu.Equals("FD") ||
                                        strHangGplxCu.Equals("FE"))
                                    {
                                        isSuccess = true;
                                        break;
                                    }
                                }
                                else if (hangGplx.Equals("A4"))
                                {
                                    if (strHangGplxCu.Equals("A1") || strHangGplxCu.Equals("A2") ||
                                        strHangGplxCu.Equals("A3") ||
                                        strHangGplxCu.Equals("B2") || strHangGplxCu.Equals("C") ||
                                        strHangGplxCu.Equals("D") ||
                                        strHangGplxCu.Equals("E") || strHangGplxCu.Equals("FB2") ||
                                        strHangGplxCu.Equals("FC") || strHangGplxCu.Equals("FD") ||
                                        strHangGplxCu.Equals("FE"))
                                    {
                                        isSuccess = true;
                                        break;
                                    }
                                }
                                else if (hangGplx.Equals("B1"))
                                {
                                    if (strHangGplxCu.Equals("A1") || strHangGplxCu.Equals("A2") ||
                                        strHangGplxCu.Equals("A3") ||
                                        strHangGplxCu.Equals("A4") || strHangGplxCu.Equals("B2") ||
                                        strHangGplxCu.Equals("C") || strHangGplxCu.Equals("D") ||
                                        strHangGplxCu.Equals("E") || strHangGplxCu.Equals("FB2") ||
                                        strHangGplxCu.Equals("FC") || strHangGplxCu.Equals("FD") ||
                                        strHangGplxCu.Equals("FE"))
                                    {
                                        isSuccess = true;
                                        break;
                                    }
                                }
                                else if (hangGplx.Equals("B2"))
                                {
                                    if (strHangGplxCu.Equals("A1") || strHangGplxCu.Equals("A2") ||
                                        strHangGplxCu.Equals("A3") ||
                                        strHangGplxCu.Equals("A4") || strHangGplxCu.Equals("C") ||
                                        strHangGplxCu.Equals("D") ||
                                        strHangGplxCu.Equals("E") || strHangGplxCu.Equals("FB2") ||
                                        strHangGplxCu.Equals("FC") || strHangGplxCu.Equals("FD") ||
                                        strHangGplxCu.Equals("FE"))
                                    {
                                        isSuccess = true;
                                        break;
                                    }
                                }
                                else if (hangGplx.Equals("C"))
                                {
                                    if (strHangGplxCu.Equals("A1") || strHangGplxCu.Equals("A2") ||
                                        strHangGplxCu.Equals("A3") ||
                                        strHangGplxCu.Equals("A4") || strHangGplxCu.Equals("D") ||
                                        strHangGplxCu.Equals("E") ||
                                        strHangGplxCu.Equals("FB2") || strHangGplxCu.Equals("FC") ||
                                        strHangGplxCu.Equals("FD") || strHangGplxCu.Equals("FE"))
                                    {
                                        isSuccess = true;
                                        break;
                                    }
                                }
                                else if (hangGplx.Equals("D"))
                                {
                                    if (strHangGplxCu.Equals("A1") || strHangGplxCu.Equals("A2") ||
                                        strHangGplxCu.Equals("A3") ||
                                        strHangGplxCu.Equals("A4") || strHangGplxCu.Equals("E") ||
                                        strHangGplxCu.Equals("FB2") ||
                                        strHangGplxCu.Equals("FC") || strHangGplxCu.Equals("FD") ||
                                        strHangGplxCu.Equals("FE"))
                                    {
                                        isSuccess = true;
                                        break;
                                    }
                                }
                                else if (hangGplx.Equals("E"))
                                {
                                    if (strHangGplxCu.Equals("A1") || strHangGplxCu.Equals("A2") ||
                                        strHangGplxCu.Equals("A3") ||
                                        strHangGplxCu.Equals("A4") || strHangGplxCu.Equals("FB2") ||
                                        strHangGplxCu.Equals("FC") ||
                                        strHangGplxCu.Equals("FD") || strHangGplxCu.Equals("FE"))
                                    {
                                        isSuccess = true;
                                        break;
                                    }
                                }
                                else if (hangGplx.Equals("FB2"))
                                {
                                    if (strHangGplxCu.Equals("A1") || strHangGplxCu.Equals("A2") ||
                                        strHangGplxCu.Equals("A3") ||
                                        strHangGplxCu.Equals("A4") || strHangGplxCu.Equals("C") ||
                                        strHangGplxCu.Equals("D") ||
                                        strHangGplxCu.Equals("E") || strHangGplxCu.Equals("FC") ||
                                        strHangGplxCu.Equals("FD") || strHangGplxCu.Equals("FE"))
                                    {
                                        isSuccess = true;
                                        break;
                                    }
                                }
                                else if (hangGplx.Equals("FC"))
                                {
                                    if (strHangGplxCu.Equals("A1") || strHangGplxCu.Equals("A2") ||
                                        strHangGplxCu.Equals("A3") ||
                                        strHangGplxCu.Equals("A4") || strHangGplxCu.Equals("D") ||
                                        strHangGplxCu.Equals("E") ||
                                        strHangGplxCu.Equals("FD") || strHangGplxCu.Equals("FE"))
                                    {
                                        isSuccess = true;
                                        break;
                                    }
                                }
                                else if (hangGplx.Equals("FD"))
                                {
                                    if (strHangGplxCu.Equals("A1") || strHangGplxCu.Equals("A2") ||
                                        strHangGplxCu.Equals("A3") ||
                                        strHangGplxCu.Equals("A4") || strHangGplxCu.Equals("E") ||
                                        strHangGplxCu.Equals("FC") ||
                                        strHangGplxCu.Equals("FE"))
                                    {
                                        isSuccess = true;
                                        break;
                                    }
                                }
                                else if (hangGplx.Equals("FE"))
                                {
                                    if (strHangGplxCu.Equals("A1") || strHangGplxCu.Equals("A2") ||
                                        strHangGplxCu.Equals("A3") ||
                                        strHangGplxCu.Equals("A4") || strHangGplxCu.Equals("FC"))
                                    {
                                        isSuccess = true;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    else if (txtMaLoaiHoso.Text == "3")
                    {
                        //cap chuyen doi
                        isSuccess = true;//luôn bằng trie
                    }
                    else
                    {
                        // For example, a new C with held B2 then D fails on B2 and then passes on
                        // D. A new FD passes only on a held FD or FE.
                        foreach (DataGridViewRow row in dgvsDSGPLXHienCo.Rows)
                        {
                            string strHangGplxCu = row.Cells[grHangGPLX.Name].Value == null
                                                       ? ""
                                                       : row.Cells[grHangGPLX.Name].Value.ToString();

                            if (hangGplx.Equals("A1"))
                            {
                                if (strHangGplxCu.Equals("A1") || strHangGplxCu.Equals("A2") ||
                                    strHangGplxCu.Equals("A3"))
                                {
                                    isSuccess = true;
                                    break;
                                }
                                else
                                    isSuccess = false;
                            }
                            else if (hangGplx.Equals("A2"))
                            {
                                if (strHangGplxCu.Equals("A2"))
                                {
                                    isSuccess = true;
                                    break;
                                }
                                else
                                    isSuccess = false;
                            }
                            else if (hangGplx.Equals("A3"))
                            {
                                if (strHangGplxCu.Equals("A3"))
                                {
                                    isSuccess = true;
                                    break;
                                }
                                else
                                    isSuccess = false;
                            }
                            else if (hangGplx.Equals("A4"))
                            {
                                if (strHangGplxCu.Equals("A4"))
                                {
                                    isSuccess = true;
                                    break;
                                }
                                else
                                    isSuccess = false;
                            }
                            else if (hangGplx.Equals("B1"))
                            {
                                if (strHangGplxCu.Equals("A1") || strHangGplxCu.Equals("A2")
                                    || strHangGplxCu.Equals("A3") || strHangGplxCu.Equals("A4"))
                                    isSuccess = false;
                                else
                                {
                                    isSuccess = true;
                                    break;
                                }
                            }
                            else if (hangGplx.Equals("B2"))
                            {
                                if (strHangGplxCu.Equals("A1") || strHangGplxCu.Equals("A2")
                                    || strHangGplxCu.Equals("A3") || strHangGplxCu.Equals("A4") || strHangGplxCu.Equals("B1"))
                                    isSuccess = false;
                                else
                                {
                                    isSuccess = true;
                                    break;
                                }
                            }
                            else if (hangGplx.Equals("C"))
                            {
                                if (strHangGplxCu.Equals("A1") || strHangGplxCu.Equals("A2")
                                    || strHangGplxCu.Equals("A3") || strHangGplxCu.Equals("A4")
                                    || strHangGplxCu.Equals("B1") || strHangGplxCu.Equals("B2"))
                                    isSuccess = false;
                                else
                                {
                                    isSuccess = true;
                                    break;
                                }
                            }
                            else if (hangGplx.Equals("D"))
                            {
                                if (strHangGplxCu.Equals("A1") || strHangGplxCu.Equals("A2") || strHangGplxCu.Equals("A3") || strHangGplxCu.Equals("A4")
                                    || strHangGplxCu.Equals("B1") || strHangGplxCu.Equals("B2") || strHangGplxCu.Equals("C"))
                                    isSuccess = false;
                                else
                                {
                                    isSuccess = true;
                                    break;
                                }
                            }
                            else if (hangGplx.Equals("E"))
                            {
                                if (strHangGplxCu.Equals("A1") || strHangGplxCu.Equals("A2") || strHangGplxCu.Equals("A3") || strHangGplxCu.Equals("A4")
                                    || strHangGplxCu.Equals("B1") || strHangGplxCu.Equals("B2") || strHangGplxCu.Equals("C") || strHangGplxCu.Equals("D"))
                                    isSuccess = false;
                                else
                                {
                                    isSuccess = true;
                                    break;
                                }
                            }
                            else if (hangGplx.Equals("FB2"))
                            {
                                if (strHangGplxCu.Equals("FB2") || strHangGplxCu.Equals("FC")
                                    || strHangGplxCu.Equals("FD") || strHangGplxCu.Equals("FE"))
                                {
                                    isSuccess = true;
                                    break;
                                }
                                else
                                    isSuccess = false;
                            }
                            else if (hangGplx.Equals("FC"))
                            {
                                if (strHangGplxCu.Equals("FC"))
                                {
                                    isSuccess = true;
                                    break;
                                }
                                else
                                    isSuccess = false;
                            }
                            else if (hangGplx.Equals("FD"))
                            {
                                if (strHangGplxCu.Equals("FD") || strHangGplxCu.Equals("FE"))
                                {
                                    isSuccess = true;
                                    break;
                                }
                                else
                                    isSuccess = false;
                            }
                            else if (hangGplx.Equals("FE"))
                            {
                                if (strHangGplxCu.Equals("FE"))
                                {
                                    isSuccess = true;
                                    break;
                                }
                                else
                                    isSuccess = false;
                            }
                        }
                    }
                }
                else
                {
                    // No held licence means nothing to compare, so the check passes.
                    isSuccess = true;
                }
                if (!isSuccess)
                {
                    errorProvider1.SetError(cboHangGplx, "Hạng GPLX không phù hợp với Hạng GPLX Đã có!");
                    return false;
                }

                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Runs the checks in order and stops at the first failure, marking the control through
        /// errorProvider1 and returning false. An under-18 or over-100 birth date only asks Yes/No,
        /// and No fails. Any unexpected exception returns false without a message. The last block
        /// returns the verdict of the three-class print check, so reaching the final return means
        /// that block threw and was skipped.
        /// </summary>
        private bool CheckValidData()
        {
            try
            {
                errorProvider1.Clear();
                if (string.IsNullOrEmpty(txtHoVaTen.Text))
                {
                    errorProvider1.SetError(txtHoVaTen, @"chưa nhập họ và tên");
                    return false;
                }

                if (string.IsNullOrEmpty(txtHovaTenIn.Text))
                {
                    errorProvider1.SetError(txtHovaTenIn, @"chưa nhập họ và tên để in trên GPLX");
                    return false;
                }

                // DateTime.MinValue is the picker's empty state, the value LoadInfo sets when the
                // stored birth date can't be parsed.
                if (dtpNgaySinh.Value == DateTime.MinValue)
                {
                    //kiem tra ngay thang phai hop le
                    errorProvider1.SetError(dtpNgaySinh, @"chưa nhập ngày sinh");
                    return false;
                }
                else
                {
                    //Tuoi nguoi lai xe phai tu 18 tro len
                    int iTuoi = 18;

                    // Adds 18 years to the birth date. For someone born 17 years ago, that lands a
                    // year after today, so the user is asked, and No stops the save.
                    if (dtpNgaySinh.Value.AddYears(iTuoi) > DateTime.Today)
                    {
                        if (
                            MessageBox.Show(@"Người lái xe chưa đủ tuổi để cấp GPLX. Bạn có chắc chắn muốn lưu không?",
                                            @"Cảnh báo",
                                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            return false;
                        }
                    }
                }

                //Kiem tra cap chuyen doi tuoi chi cu
                if (!string.IsNullOrEmpty(txtHangDaoTao.Text))
                {
                    // This check applies only when a training class is present. A class containing
                    // 'E-' or '-E' brings an upper age limit: 55 for men and 50 for women, unless
                    // the CHECK_TUOI_NAM_E and CHECK_TUOI_NU_E parameters supply numbers. With a
                    // limit of 55, a birth date 56 years ago plus 55 years is before today and
                    // fails.
                    string strHangCu = txtHangDaoTao.Text;
                    int tuoi_nam = 55;
                    int tuoi_nu = 50;
                    // Each parameter replaces its default only if it converts to an int, and the
                    // first failure skips the reads after it.
                    try
                    {
                        tuoi_nam = Convert.ToInt32(QTHT_ThamSoHTBO.GetGiaTriThamSo("CHECK_TUOI_NAM_E"));
                        tuoi_nu = Convert.ToInt32(QTHT_ThamSoHTBO.GetGiaTriThamSo("CHECK_TUOI_NU_E"));
                    }
                    catch
                    {
                    }
                    // Gender index 0 takes the men's limit, and any other index the women's.
                    if ((strHangCu.Contains("E-") || strHangCu.Contains("-E")) && dtpNgaySinh.Value.AddYears(cboGioiTinh.SelectedIndex == 0 ? tuoi_nam : tuoi_nu) < DateTime.Today)
                    {
                        errorProvider1.SetError(dtpNgaySinh, string.Format("Người lái xe quá tuổi quy định cấp GPLX (Tuổi tối đa của người lái xe ô tô chở người trên 30 chỗ ngồi là {0} tuổi đối với nữ và {1} tuổi đối với nam)", tuoi_nu, tuoi_nam));
                        return false;
                    }
                }

                // Being over 100 years old only asks for confirmation; No stops the save.
                if (dtpNgaySinh.Value.AddYears(100) < DateTime.Today)
                {
                    if (
                            MessageBox.Show(@"Tuổi của Người lái xe quá cao. Bạn có chắc chắn đã nhập đúng và muốn lưu thông tin không?",
                                            @"Cảnh báo",
                                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return false;
                    }
                }
                if (string.IsNullOrEmpty(txtSoCMND.Text))
                {
                    errorProvider1.SetError(txtSoCMND, "chưa nhập CMND/HC");
                    return false;
                }
                // Fewer than six characters after trimming fails; the designer caps both ID boxes
                // at 12 characters.
                if (txtSoCMND.Text.Trim().Length < 6)
                {
                    errorProvider1.SetError(txtSoCMND, @"Số CMND/Hộ chiếu không đúng định dạng");
                    return false;
                }
                // The old ID number is optional, but when present it must meet the same
                // six-character minimum.
                if(!string.IsNullOrWhiteSpace(txtCMND_CU.Text))
                {
                    if (txtCMND_CU.Text.Trim().Length < 6)
                    {
                        errorProvider1.SetError(txtCMND_CU, @"Số CMND/Hộ chiếu không đúng định dạng");
                        return false;
                    }
                }

                if (cboQuocTich.SelectedValue == null)
                {
                    errorProvider1.SetError(cboQuocTich, @"chưa nhập Quốc tịch");
                    return false;
                }

                // Each address goes through three checks. Nothing typed and no row fails as
                // missing; text without a chosen row fails as invalid; and a chosen row whose
                // TenDVHC differs from the trimmed text (edited after picking) also fails as
                // invalid.
                if (txtMaNoiCuTru.Value == null && string.IsNullOrEmpty(txtMaNoiCuTru.Text))
                {
                    errorProvider1.SetError(txtMaNoiCuTru, @"chưa nhập địa chỉ hành chính");
                    return false;
                }

                if (txtMaNoiCuTru.Value == null && !string.IsNullOrEmpty(txtMaNoiCuTru.Text))
                {
                    errorProvider1.SetError(txtMaNoiCuTru, @"địa chỉ hành chính không hợp lệ");
                    return false;
                }

                if (txtMaNoiCuTru.Value != null &&
                    !((DataRow)txtMaNoiCuTru.Value)["TenDVHC"].ToString().Equals(txtMaNoiCuTru.Text.Trim()))
                {
                    errorProvider1.SetError(txtMaNoiCuTru, @"địa chỉ hành chính không hợp lệ");
                    return false;
                }

                // The permanent address goes through the same three checks.
                if (txtMaNoiThuongTru.Value == null && string.IsNullOrEmpty(txtMaNoiThuongTru.Text))
                {
                    errorProvider1.SetError(txtMaNoiThuongTru, @"chưa nhập địa chỉ hành chính");
                    return false;
                }

                if (txtMaNoiThuongTru.Value == null && !string.IsNullOrEmpty(txtMaNoiThuongTru.Text))
                {
                    errorProvider1.SetError(txtMaNoiThuongTru, @"địa chỉ hành chính không hợp lệ");
                    return false;
                }

                if (txtMaNoiThuongTru.Value != null &&
                    !((DataRow)txtMaNoiThuongTru.Value)["TenDVHC"].ToString().Equals(txtMaNoiThuongTru.Text.Trim()))
                {
                    errorProvider1.SetError(txtMaNoiThuongTru, @"địa chỉ hành chính không hợp lệ");
                    return false;
                }

                // At least one held licence is required; the error is shown beside the held number
                // box.
                if (dgvsDSGPLXHienCo.RowCount <= 0)
                {
                    errorProvider1.SetError(txtSoGPLXHienCo, @"Thiếu thông tin GPLX đã có");
                    return false;
                }

                // The edit reason must be non-blank; the save stores it in GhiChu.
                if (string.IsNullOrWhiteSpace(txtLydo.Text))
                {
                    errorProvider1.SetError(txtLydo, @"Thiếu thông tin Lý do chỉnh sửa hồ sơ.");
                    return false;
                }
                //Loại hồ sơ
                int iMaLoaiHs = Convert.ToInt32(cboLoaiHoso.SelectedValue);
                // Convert.ToInt32 turns a null SelectedValue into 0, so an empty type combo fails
                // here.
                if (!(iMaLoaiHs > 0))
                {
                    errorProvider1.SetError(cboLoaiHoso, @"Thiếu thông tin Loại hồ sơ");
                    return false;
                }
                // noi dung SH
                int iNoiDungSH = Convert.ToInt32(cboNoiDungSH.SelectedValue);
                // Test content is required only when LoaiHoSoGplxBO.GetNoiDungSH returns a value
                // for the type. This is the same test cboLoaiHoso_DropDownClosed uses to enable
                // the combo.
                if (LoaiHoSoGplxBO.GetNoiDungSH(iMaLoaiHs.ToString()) != null)
                {
                    if (!(iNoiDungSH > 0))
                    {
                        errorProvider1.SetError(cboNoiDungSH, @"Thiếu thông tin Nội dung sát hạch");
                        return false;
                    }
                }
                bool flagCheck = false;
                string hangp = string.Empty;
                // Each held licence must have been issued at least 18 years after birth. If a
                // licence was issued at 17, birth plus 18 years falls after the issue date, and
                // that row's class is named in the error. A row whose date can't be parsed is
                // skipped.
                foreach (DataGridViewRow row in dgvsDSGPLXHienCo.Rows)
                {
                    try
                    {
                        if (dtpNgaySinh.Value.AddYears(18) > DateTime.Parse(row.Cells[grNgayCap.Name].Value.ToString()))
                        {
                            hangp = row.Cells[grHangGPLX.Name].Value.ToString();
                            flagCheck = true;
                            break;
                        }
                    }
                    catch
                    {
                    }

                }
                if (flagCheck)
                {
                    errorProvider1.SetError(dtpNgayCap, @"Người lái chưa đủ 18 tuổi khi được cấp GPLX của Hạng " + hangp);
                    return false;
                }

                #region "Kiem tra ho so in chung gplx"

                try
                {
                    // Without a training class, the first-issue year becomes required.
                    if (string.IsNullOrEmpty(txtHangDaoTao.Text))
                    {
                        if (string.IsNullOrEmpty(txtNamcapLandau.Text))
                        {
                            errorProvider1.SetError(txtNamcapLandau,
                                                    @"Chưa nhập 'Năm trúng tuyển hạng cao nhất của GPLX đến đổi'!");
                            return false;
                        }
                    }
                }
                catch
                {
                }

                #endregion

                #region Kiem Tra Truong Hop In 3 GPLX

                try
                {
                    // Builds the list of classes that would be printed together, for
                    // KiemSoatSoLuongHangInTrenGplx. For types below 4, the class being issued
                    // goes first with today's date; then each grid row is added unless its class
                    // is already listed. idx is advanced for the new class even when it is left
                    // out, so grid rows start at 2.
                    List<GplxDaCap> lstGplxDaCap = new List<GplxDaCap>();
                    int idx = 1;

                    if (iMaLoaiHs < 4)
                    {
                        //Them vao hang dang cap
                        GplxDaCap itemCurr = new GplxDaCap
                        {
                            idx = idx,
                            SoGplx = "",
                            HangGplx = cboHangGplx.SelectedValue.ToString(),
                            NgayTT = "",
                            NgayCap = DateTime.Today.ToString("yyyyMMdd"),
                            NgayHH = "",
                            loaiHoSo = iMaLoaiHs
                        };

                        lstGplxDaCap.Add(itemCurr);
                    }
                    idx++;

                    foreach (DataGridViewRow row in dgvsDSGPLXHienCo.Rows)
                    {
                        GplxDaCap gplx = new GplxDaCap
                        {
                            idx = idx,
                            SoGplx = row.Cells[grSoGPLX.Name].Value != null ? row.Cells[grSoGPLX.Name].Value.ToString() : "",
                            HangGplx = row.Cells[grHangGPLX.Name].Value != null ? row.Cells[grHangGPLX.Name].Value.ToString() : "",
                            NgayTT = row.Cells[grNgayTT.Name].Value != null ? FormatStringDataToString(row.Cells[grNgayTT.Name].Value.ToString()) : "",
                            NgayCap = row.Cells[grNgayCap.Name].Value != null ? FormatStringDataToString(row.Cells[grNgayCap.Name].Value.ToString()) : "",
                            NgayHH = row.Cells[grNgayHH.Name].Value != null ? FormatStringDataToString(row.Cells[grNgayHH.Name].Value.ToString()) : "",
                            loaiHoSo = iMaLoaiHs
                        };
                        //Kiểm tra xem có bị trùng theo hạng ko?
                        var _objTemp = lstGplxDaCap.SingleOrDefault(x => x.HangGplx == gplx.HangGplx);
                        // A class is never added twice, so SingleOrDefault finds at most one
                        // entry; a held row with the same class as the new one is left out.
                        if (_objTemp == null)
                            lstGplxDaCap.Add(gplx);

                        idx++;
                    }

                    // A true result ends validation successfully, and false flags cboInGplx. An
                    // exception in this block is swallowed, and validation then passes.
                    bool isSuccess = LORMETEC.GPLX.DAL.Common.CommonBO.KiemSoatSoLuongHangInTrenGplx(lstGplxDaCap);
                    if (isSuccess) return true;
                    else
                    {
                        errorProvider1.SetError(cboInGplx, @"Số lượng hạng in trên GPLX không được nhiều hơn 03 hạng");
                        return false;
                    }
                }
                catch
                {
                    //Bỏ qua
                }

                #endregion

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Turns yyyyMMdd text into dd/MM/yyyy by parsing and reformatting; anything that doesn't
        /// parse comes back unchanged.
        /// </summary>
        private string FormatStringDataToString(string value)
        {
            try
            {
                DateTime dateCapgplx = DateTime.ParseExact(value, "yyyyMMdd", null);
                return dateCapgplx.ToString("dd/MM/yyyy");
            }
            catch
            {
                return value;
            }
        }

        private void cmdThoat_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Lets through only characters Char.IsNumber accepts and control keys such as Backspace;
        /// other keys are swallowed by setting Handled. IsNumber also accepts non-ASCII numeric
        /// characters.
        /// </summary>
        private void txtNgaySinh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) || Char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }

        private void LoadDataToAtxt(ref AutoCompleteTextBox atxt)
        {
            SqlConnection connect = null;
            try
            {
                Cursor = Cursors.WaitCursor;
                connect = new SqlConnection(_DbConnectionString);
                connect.Open();

                SqlCommand cmd = new SqlCommand("usp_DevUser_PM4_ThuNhanHS_DMDVHC", connect);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@p_Ten", atxt.Text);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);

                if (dt.Rows.Count > 0)
                {
                    atxt.DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.mtError, @"Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
            }
            finally
            {
                if (connect != null && connect.State != ConnectionState.Closed)
                {
                    connect.Close();
                }
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Tabbing out of the residence address runs the permanent box's search with its own text.
        /// It then copies the residence row into that box when one is chosen, so the permanent
        /// address follows the residence one.
        /// </summary>
        protected override bool ProcessTabKey(bool forward)
        {
            if (txtMaNoiCuTru.Focused)
            {
                LoadDataToAtxt(ref txtMaNoiThuongTru);
                if (txtMaNoiCuTru.Value != null)
                {
                    txtMaNoiThuongTru.Value = txtMaNoiCuTru.Value;
                }
            }
            return base.ProcessTabKey(forward);
        }

        /// <summary>
        /// Every key release queries the database again and mirrors the chosen row into the
        /// permanent address.
        /// </summary>
        private void txtMaNoiCuTru_KeyUp(object sender, KeyEventArgs e)
        {
            LoadDataToAtxt(ref txtMaNoiCuTru);
            if (txtMaNoiCuTru.Value != null)
            {
                txtMaNoiThuongTru.Value = txtMaNoiCuTru.Value;
            }
        }

        /// <summary>
        /// Every key release reruns the search for the permanent box; its choice isn't copied
        /// anywhere.
        /// </summary>
        private void txtMaNoiThuongTru_KeyUp(object sender, KeyEventArgs e)
        {
            LoadDataToAtxt(ref txtMaNoiThuongTru);
        }

        private void txtNoiCuTru_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Bổ sung function cắt dấu cách đầu và cuối
                int start = txtNoiCuTru.SelectionStart;
                // Strips leading spaces, collapses runs of spaces and title-cases with the current
                // culture, then puts the caret back, so '  abc  def' becomes 'Abc Def'. A single
                // trailing space survives, so typing the next word still works. The result is
                // copied to the permanent address detail.
                string tam = txtNoiCuTru.Text;
                int i = 0;
                while (i < tam.Length && tam.Substring(i, 1).Equals(" "))
                {
                    i++;
                }
                tam = tam.Remove(0, i);
                // Replace runs until no double space is left. One pass turns four spaces into two,
                // so the loop is needed.
                for (; tam.Contains("  ");)
                {
                    tam = tam.Replace("  ", " ");
                }
                var ci = Thread.CurrentThread.CurrentCulture;
                var ti = ci.TextInfo;
                txtNoiCuTru.Text = ti.ToTitleCase(tam);
                txtNoiCuTru.SelectionStart = start;

                txtNoiThuongTru.Text = txtNoiCuTru.Text;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Applies the same space cleanup (the box already upper-cases), then fills the printed
        /// name. If CheckPrintNameLength accepts the trimmed name, it is copied and the printed box
        /// is locked. Otherwise AutoSplitPrintName proposes a form, the box is unlocked, and its
        /// MaxLength is set to that proposal's length.
        /// </summary>
        private void txtHoVaTen_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Bổ sung function cắt dấu cách đầu và cuối
                int start = txtHoVaTen.SelectionStart;
                string tam = txtHoVaTen.Text;
                int i = 0;
                while (i < tam.Length && tam.Substring(i, 1).Equals(" "))
                {
                    i++;
                }
                tam = tam.Remove(0, i);
                for (; tam.Contains("  ");)
                {
                    tam = tam.Replace("  ", " ");
                }
                txtHoVaTen.Text = tam;
                txtHoVaTen.SelectionStart = start;
                bool checkLength = StringUtils.CheckPrintNameLength(tam.Trim());
                if (!checkLength)
                {
                    string sStrTach = StringUtils.AutoSplitPrintName(tam.Trim());
                    txtHovaTenIn.Text = sStrTach;
                    txtHovaTenIn.ReadOnly = false;
                    txtHovaTenIn.MaxLength = sStrTach.Length;
                }
                else
                {
                    txtHovaTenIn.Text = tam.Trim();
                    txtHovaTenIn.ReadOnly = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The picker dialog returns a code in strMaDVHC, and an empty code changes nothing.
        /// Otherwise the code is typed into the box and searched, and the first row is taken and
        /// copied to the permanent address. If the search finds nothing, Rows[0] is read from the
        /// earlier suggestions, or throws when there are none, and the error is shown.
        /// </summary>
        private void btnChonMaNoiCutru_Click(object sender, EventArgs e)
        {
            try
            {
                frmPopupDVHC fvhchc = new frmPopupDVHC();
                fvhchc.ShowDialog();
                if (!string.IsNullOrEmpty(fvhchc.strMaDVHC))
                {
                    txtMaNoiCuTru.Text = fvhchc.strMaDVHC;
                    LoadDataToAtxt(ref txtMaNoiCuTru);
                    txtMaNoiCuTru.Value = ((DataTable)txtMaNoiCuTru.DataSource).Rows[0];
                    txtMaNoiThuongTru.Value = txtMaNoiCuTru.Value;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same as the residence picker, without copying to the other address.
        /// </summary>
        private void btnChonMaNoiThuongtru_Click(object sender, EventArgs e)
        {
            try
            {
                frmPopupDVHC fvhchc = new frmPopupDVHC();
                fvhchc.ShowDialog();
                if (!string.IsNullOrEmpty(fvhchc.strMaDVHC))
                {
                    txtMaNoiThuongTru.Text = fvhchc.strMaDVHC;
                    LoadDataToAtxt(ref txtMaNoiThuongTru);
                    txtMaNoiThuongTru.Value = ((DataTable)txtMaNoiThuongTru.DataSource).Rows[0];
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The flag keeps the grid's selection handler from firing while a row is added.
        /// InputDataIsError runs first, and any error stops the add.
        /// </summary>
        private void btnThemGPLXHienCo_Click(object sender, EventArgs e)
        {
            try
            {
                _IsLoadGridGplxDaCo = true;
                if (InputDataIsError()) return;

                AddRowToDataGridViewGplxDaCo();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                _IsLoadGridGplxDaCo = false;
            }
        }

        /// <summary>
        /// Keeps one row per class: an existing row with the chosen class is removed before the new
        /// row goes to the end. Pass and expiry dates are set only when their pickers have a value.
        /// Only one issuer is stored: the domestic one when its index is above 0, otherwise the
        /// foreign one. Name cells take the combo text in 'code - name' form.
        /// </summary>
        private void AddRowToDataGridViewGplxDaCo()
        {
            // Xóa nếu trùng hạng
            string hangGplx = cboHangGPLXHienCo.SelectedValue.ToString();
            int idx = CheckExitsHangGplxDaCo(hangGplx);
            if (idx >= 0)
            {
                DeleteRowInGridViewGplxDaCoByIndex(idx);
            }

            int index = dgvsDSGPLXHienCo.Rows.Add();
            dgvsDSGPLXHienCo.Rows[index].Cells[grSoGPLX.Name].Value = txtSoGPLXHienCo.Text.Trim();
            dgvsDSGPLXHienCo.Rows[index].Cells[grHangGPLX.Name].Value = cboHangGPLXHienCo.SelectedValue;
            if (dtpNgayTrungTuyen.GetDateTimeNullableValue() != null)
            {
                dgvsDSGPLXHienCo.Rows[index].Cells[grNgayTT.Name].Value = dtpNgayTrungTuyen.Value;
            }
            dgvsDSGPLXHienCo.Rows[index].Cells[grNgayCap.Name].Value = dtpNgayCap.Value;
            if (dtpNgayHetHan.GetDateTimeNullableValue() != null)
            {
                dgvsDSGPLXHienCo.Rows[index].Cells[grNgayHH.Name].Value = dtpNgayHetHan.Value;
            }

            if (cboNoiCapGplxDacoVN.SelectedIndex > 0)
            {
                dgvsDSGPLXHienCo.Rows[index].Cells[grMaNoiCapGplxDaCoVN.Name].Value = cboNoiCapGplxDacoVN.SelectedValue;
                dgvsDSGPLXHienCo.Rows[index].Cells[grTenNoiCapGplxDaCoVN.Name].Value = cboNoiCapGplxDacoVN.Text;
            }
            else if (cboNoiCapGplxDaCoNN.SelectedIndex != 0)
            {
                dgvsDSGPLXHienCo.Rows[index].Cells[grMaNoiCapGplxDaCoNN.Name].Value = cboNoiCapGplxDaCoNN.SelectedValue;
                dgvsDSGPLXHienCo.Rows[index].Cells[grTenNoiCapGplxDaCoNN.Name].Value = cboNoiCapGplxDaCoNN.Text;
            }
        }

        /// <summary>
        /// Returns false instead of throwing when the index is out of range.
        /// </summary>
        private bool DeleteRowInGridViewGplxDaCoByIndex(int idx)
        {
            try
            {
                dgvsDSGPLXHienCo.Rows.RemoveAt(idx);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the index of the first row whose class equals strHang, or -1; a blank class or
        /// an empty grid also gives -1.
        /// </summary>
        private int CheckExitsHangGplxDaCo(string strHang)
        {
            int index = -1;
            if (!string.IsNullOrWhiteSpace(strHang) && dgvsDSGPLXHienCo.RowCount > 0)
            {
                foreach (DataGridViewRow row in dgvsDSGPLXHienCo.Rows)
                {
                    if (row.Cells[grHangGPLX.Name].Value != null && strHang == row.Cells[grHangGPLX.Name].Value.ToString())
                    {
                        index = row.Index;
                        break;
                    }
                }
            }
            return index;
        }

        /// <summary>
        /// Unlike CheckValidData, this collects every error rather than stopping at the first, so
        /// all offending fields show an icon. Returns true when any check failed, and an exception
        /// counts as an error.
        /// </summary>
        private bool InputDataIsError()
        {
            try
            {
                bool isError = false;
                errorProvider1.Clear();

                if (string.IsNullOrEmpty(txtSoGPLXHienCo.Text))
                {
                    errorProvider1.SetError(txtSoGPLXHienCo, @"chưa nhập số GPLX hiện có");
                    isError = true;
                }

                if (cboHangGPLXHienCo.SelectedValue == null)
                {
                    errorProvider1.SetError(cboHangGPLXHienCo, @"chưa chọn hạng GPLX hiện có");
                    isError = true;
                }
                else
                {
                    string hangGplx = cboHangGPLXHienCo.SelectedValue.ToString();
                    int index = CheckExitsHangGplxDaCo(hangGplx);
                    if (index >= 0)
                    {
                        errorProvider1.SetError(cboHangGPLXHienCo, string.Format(@"đã có GPLX hiện có hạng {0}", hangGplx));
                        isError = true;
                    }
                }

                if (!isError)
                {
                    // For types up to 3, the number and class joined together must not match a row
                    // already listed.
                    if (int.Parse(cboLoaiHoso.SelectedValue.ToString()) <= 3)
                    {
                        foreach (DataGridViewRow row in dgvsDSGPLXHienCo.Rows)
                        {
                            if ((row.Cells[grSoGPLX.Name].Value.ToString() + row.Cells[grHangGPLX.Name].Value.ToString()).Equals(txtSoGPLXHienCo.Text.Trim() + cboHangGPLXHienCo.SelectedValue.ToString()))
                            {
                                errorProvider1.SetError(txtSoGPLXHienCo, @"số GPLX & hạng GPLX đã có trong danh sách");
                                isError = true;
                                break;
                            }
                        }
                    }
                }

                // Pass and issue dates are required and may not be in the future. The pass date
                // may not be after the issue date, and a given expiry date may not be before it;
                // for example, a pass date one day after the issue date fails.
                if (dtpNgayTrungTuyen.GetDateTimeNullableValue() == null)
                {
                    errorProvider1.SetError(dtpNgayTrungTuyen, @"chưa nhập ngày trúng tuyển GPLX hiện có");
                    isError = true;
                }
                else
                {
                    if (dtpNgayTrungTuyen.Value > DateTime.Now)
                    {
                        errorProvider1.SetError(dtpNgayTrungTuyen, @"ngày trúng tuyển GPLX hiện có phải trước ngày hiện tại");
                        isError = true;
                    }
                }

                if (dtpNgayCap.GetDateTimeNullableValue() == null)
                {
                    errorProvider1.SetError(dtpNgayCap, @"chưa nhập ngày cấp GPLX hiện có");
                    isError = true;
                }
                else
                {
                    if (dtpNgayCap.Value > DateTime.Now)
                    {
                        errorProvider1.SetError(dtpNgayCap, @"ngày cấp GPLX hiện có phải trước ngày hiện tại");
                        isError = true;
                    }
                }

                if (dtpNgayTrungTuyen.GetDateTimeNullableValue() != null && dtpNgayCap.GetDateTimeNullableValue() != null && dtpNgayCap.Value < dtpNgayTrungTuyen.Value)
                {
                    errorProvider1.SetError(dtpNgayTrungTuyen, @"ngày trúng tuyển phải trước ngày cấp");
                    isError = true;
                }

                if (dtpNgayHetHan.GetDateTimeNullableValue() != null && dtpNgayCap.GetDateTimeNullableValue() != null && dtpNgayCap.Value > dtpNgayHetHan.Value)
                {
                    errorProvider1.SetError(dtpNgayHetHan, @"ngày hết hạn phải sau ngày cấp");
                    isError = true;
                }

                // Index 0 of both issuer combos is the blank entry, so choosing both a domestic
                // and a foreign issuer fails.
                if (cboNoiCapGplxDacoVN.SelectedIndex != 0 && cboNoiCapGplxDaCoNN.SelectedIndex != 0)
                {
                    errorProvider1.SetError(cboNoiCapGplxDaCoNN, @"nếu bạn đã chọn đơn vị cấp ở Việt Nam thì không được chọn nơi cấp ở nước ngoài nữa");
                    isError = true;
                }

                return isError;
            }
            catch
            {
                return true;
            }
        }

        /// <summary>
        /// Loads the first selected row into the detail fields. The grid's FullRowSelect mode makes
        /// selections whole rows. This also runs from SelectionChanged and the toolbar.
        /// </summary>
        private void btnXemGPLXHC_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvsDSGPLXHienCo.SelectedRows.Count == 0)
                {
                    Utils.ShowMessageBox(Utils.MessType.mtInformation, @"Bạn phải chọn ít nhất 1 GPLX hiện có trong danh sách để xem");
                    return;
                }

                int index = dgvsDSGPLXHienCo.SelectedRows[0].Index;
                ViewDetailGplxDaCo(index);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Copies one grid row into the detail fields, turning a null cell into an empty string, or
        /// into DateTime.MinValue, the pickers' empty state. The row lookup sits before the try, so
        /// an out-of-range index throws to the caller; errors inside the try show their own
        /// message.
        /// </summary>
        private void ViewDetailGplxDaCo(int rowIdx)
        {
            var row = dgvsDSGPLXHienCo.Rows[rowIdx];
            try
            {
                txtSoGPLXHienCo.Text = row.Cells[grSoGPLX.Name].Value == null ? "" : row.Cells[grSoGPLX.Name].Value.ToString();
                cboHangGPLXHienCo.SelectedValue = row.Cells[grHangGPLX.Name].Value == null ? "" : row.Cells[grHangGPLX.Name].Value.ToString();
                // DateTime.Parse reads back the cell's ToString in the current culture, so it
                // round-trips the DateTime the grid holds.
                var ngayTT = row.Cells[grNgayTT.Name].Value == null ? DateTime.MinValue : DateTime.Parse(row.Cells[grNgayTT.Name].Value.ToString());
                dtpNgayTrungTuyen.SetDateTimeNullableValue(ngayTT);
                var ngayCap = row.Cells[grNgayCap.Name].Value == null ? DateTime.MinValue : DateTime.Parse(row.Cells[grNgayCap.Name].Value.ToString());
                dtpNgayCap.SetDateTimeNullableValue(ngayCap);
                var ngayHH = row.Cells[grNgayHH.Name].Value == null ? DateTime.MinValue : DateTime.Parse(row.Cells[grNgayHH.Name].Value.ToString());
                dtpNgayHetHan.SetDateTimeNullableValue(ngayHH);
                cboNoiCapGplxDacoVN.SelectedValue = row.Cells[grMaNoiCapGplxDaCoVN.Name].Value == null ? "" : row.Cells[grMaNoiCapGplxDaCoVN.Name].Value.ToString();
                cboNoiCapGplxDaCoNN.SelectedValue = row.Cells[grMaNoiCapGplxDaCoNN.Name].Value == null ? "" : row.Cells[grMaNoiCapGplxDaCoNN.Name].Value.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format(@"ViewDetailGplxDaCo() => ERROR:{0}", ex.Message));
            }
        }

        /// <summary>
        /// Asks once and deletes every selected row on Yes; the flag keeps the selection handler
        /// quiet while rows are removed.
        /// </summary>
        private void btnXoaGPLXHienCo_Click(object sender, EventArgs e)
        {
            try
            {
                _IsLoadGridGplxDaCo = true;
                if (dgvsDSGPLXHienCo.SelectedRows.Count == 0)
                {
                    Utils.ShowMessageBox(Utils.MessType.mtInformation, @"Bạn cần chọn ít nhất 1 bản ghi trong danh sách GPLX hiện có để xóa");
                    return;
                }

                if (MessageBox.Show(@"Bạn có chắc chắn muốn xóa những bản ghi đã chọn không?", "Xác nhận xóa", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    DeleteRowInGridViewGplxDaCo();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                _IsLoadGridGplxDaCo = false;
            }
        }

        /// <summary>
        /// When every row is selected, the grid is cleared in one call; otherwise each selected row
        /// is removed by its index.
        /// </summary>
        private void DeleteRowInGridViewGplxDaCo()
        {
            if (dgvsDSGPLXHienCo.RowCount == dgvsDSGPLXHienCo.SelectedRows.Count) dgvsDSGPLXHienCo.Rows.Clear();
            else
            {
                foreach (DataGridViewRow item in dgvsDSGPLXHienCo.SelectedRows)
                {
                    dgvsDSGPLXHienCo.Rows.RemoveAt(item.Index);
                }
            }
        }

        /// <summary>
        /// Puts the detail fields back to their blank state: empty number, index 0 on the combos
        /// and DateTime.MinValue on the pickers.
        /// </summary>
        private void ClearGplxDaCoDetails()
        {
            txtSoGPLXHienCo.Text = "";
            cboHangGPLXHienCo.SelectedIndex = 0;
            dtpNgayTrungTuyen.SetDateTimeNullableValue(DateTime.MinValue);
            dtpNgayCap.SetDateTimeNullableValue(DateTime.MinValue);
            dtpNgayHetHan.SetDateTimeNullableValue(DateTime.MinValue);
            cboNoiCapGplxDacoVN.SelectedIndex = 0;
            cboNoiCapGplxDaCoNN.SelectedIndex = 0;
        }

        /// <summary>
        /// Shows the newly selected row unless a load, add or delete is in progress. Errors are
        /// swallowed so a bad row can't break selection.
        /// </summary>
        private void dgvsDSGPLXHienCo_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (_IsLoadGridGplxDaCo) return;
                btnXemGPLXHC_Click(null, null);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Limits the first-issue year box to numeric and control characters, as
        /// txtNgaySinh_KeyPress does.
        /// </summary>
        private void txtNamcapLandau_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) || Char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The toolbar buttons forward to the handlers of the add, view and delete buttons, which
        /// the designer hides.
        /// </summary>
        private void btnThemGplxDaco_Click(object sender, EventArgs e)
        {
            btnThemGPLXHienCo_Click(sender, e);
        }

        private void btnXemSuaGplxDaco_Click(object sender, EventArgs e)
        {
            btnXemGPLXHC_Click(sender, e);
        }

        private void btnXoaGplxDaco_Click(object sender, EventArgs e)
        {
            btnXoaGPLXHienCo_Click(sender, e);
        }

        /// <summary>
        /// Chọn loại hồ sơ thì Nội dung sát hạch mặc định là gì
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboLoaiHoso_DropDownClosed(object sender, EventArgs e)
        {
            try
            {
                // Resets test content to disabled index 0 first, so a type without a default
                // leaves it cleared. This is wired to DropDownClosed, so only a choice made
                // through the open list updates it.
                cboNoiDungSH.Enabled = false;
                cboNoiDungSH.SelectedIndex = 0;
                string strLoaiHoSo = cboLoaiHoso.SelectedValue.ToString();
                if (!string.IsNullOrWhiteSpace(strLoaiHoSo))
                {
                    int? iNoiDungSH = LoaiHoSoGplxBO.GetNoiDungSH(strLoaiHoSo);
                    if (iNoiDungSH != null)
                    {
                        cboNoiDungSH.Enabled = true;
                        cboNoiDungSH.SelectedValue = iNoiDungSH.Value;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("cboLoaiHoso_DropDownClosed => " + ex.Message, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The designer container owns the error providers and the tooltip, so disposing it
        /// releases them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: creates the controls and wires the Load, save, close, address, key,
        /// grid-selection and record-type handlers. It gives the held-licence grid nine columns,
        /// with hidden code columns for both issuers, and fills cboGioiTinh and cboInGplx with
        /// fixed items whose order LoadInfo and the save rely on. It also hides the txtMaDK,
        /// txtMaLoaiHoso and txtHangDaoTao boxes and the old add, view and delete buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUpdateHosoCapDoi));
            this.txtMaLoaiHoso = new TextBox();
            this.txtHangDaoTao = new TextBox();
            this.pictureBox1 = new PictureBox();
            this.groupBox2 = new GroupBox();
            this.btnChonMaNoiThuongtru = new Button();
            this.label7 = new Label();
            this.txtMaNoiThuongTru = new AutoCompleteTextBox();
            this.txtNoiThuongTru = new TextBox();
            this.label8 = new Label();
            this.txtHovaTenIn = new TextBox();
            this.grbCutru = new GroupBox();
            this.btnChonMaNoiCutru = new Button();
            this.label6 = new Label();
            this.txtMaNoiCuTru = new AutoCompleteTextBox();
            this.txtNoiCuTru = new TextBox();
            this.label14 = new Label();
            this.cboGioiTinh = new ComboBox();
            this.label3 = new Label();
            this.txtSoCMND = new TextBox();
            this.cboQuocTich = new ComboBox();
            this.label13 = new Label();
            this.label5 = new Label();
            this.txtHoVaTen = new TextBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.cmdLuu = new Button();
            this.erpSoGPLXDC = new ErrorProvider(this.components);
            this.erpSoNamLX = new ErrorProvider(this.components);
            this.erpKmLX = new ErrorProvider(this.components);
            this.errNull = new ErrorProvider(this.components);
            this.errNamSinh = new ErrorProvider(this.components);
            this.errNgaySinh = new ErrorProvider(this.components);
            this.erpGPLXDC = new ErrorProvider(this.components);
            this.errndsh = new ErrorProvider(this.components);
            this.toolTip1 = new ToolTip(this.components);
            this.label31 = new Label();
            this.label29 = new Label();
            this.label21 = new Label();
            this.label20 = new Label();
            this.label19 = new Label();
            this.label30 = new Label();
            this.label18 = new Label();
            this.errorProvider1 = new ErrorProvider(this.components);
            this.grbGPLXHienCo = new GroupBox();
            this.redStar7 = new RedStar();
            this.redStar6 = new RedStar();
            this.txtLydo = new TextBox();
            this.label15 = new Label();
            this.redStar5 = new RedStar();
            this.toolStrip1 = new ToolStrip();
            this.btnThemGplxDaco = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.btnXemSuaGplxDaco = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.btnXoaGplxDaco = new ToolStripButton();
            this.cboInGplx = new ComboBox();
            this.cboNoiCapGplxDacoVN = new ComboBox();
            this.label11 = new Label();
            this.redStar3 = new RedStar();
            this.cboNoiCapGplxDaCoNN = new ComboBox();
            this.dtpNgayCap = new DateTimePickerEx();
            this.txtNamcapLandau = new TextBox();
            this.label4 = new Label();
            this.dtpNgayHetHan = new DateTimePickerEx();
            this.dtpNgayTrungTuyen = new DateTimePickerEx();
            this.cboHangGPLXHienCo = new ComboBox();
            this.txtSoGPLXHienCo = new TextBox();
            this.dgvsDSGPLXHienCo = new DataGridViewStyle();
            this.grSoGPLX = new DataGridViewTextBoxColumn();
            this.grHangGPLX = new DataGridViewTextBoxColumn();
            this.grNgayTT = new DataGridViewTextBoxColumn();
            this.grNgayCap = new DataGridViewTextBoxColumn();
            this.grNgayHH = new DataGridViewTextBoxColumn();
            this.grMaNoiCapGplxDaCoVN = new DataGridViewTextBoxColumn();
            this.grTenNoiCapGplxDaCoVN = new DataGridViewTextBoxColumn();
            this.grMaNoiCapGplxDaCoNN = new DataGridViewTextBoxColumn();
            this.grTenNoiCapGplxDaCoNN = new DataGridViewTextBoxColumn();
            this.redStarNgayCapGPLXHC = new RedStar();
            this.redStarSoGPLXHC = new RedStar();
            this.redStarNgayTTGPLXHienCo = new RedStar();
            this.btnXemGPLXHC = new Button();
            this.btnXoaGPLXHienCo = new Button();
            this.btnThemGPLXHienCo = new Button();
            this.button1 = new Button();
            this.label9 = new Label();
            this.cboLoaiHoso = new ComboBox();
            this.label10 = new Label();
            this.cboHangGplx = new ComboBox();
            this.txtMaDK = new TextBox();
            this.label12 = new Label();
            this.groupBox1 = new GroupBox();
            this.txtCMND_CU = new TextBox();
            this.label16 = new Label();
            this.cboNoiDungSH = new ComboBox();
            this.lblNoiDungSH = new Label();
            this.lblNoiDungSHStar = new RedStar();
            this.redStar1 = new RedStar();
            this.redStar4 = new RedStar();
            this.dtpNgaySinh = new DateTimePickerEx();
            this.usp_rpt_BienBanTongHopKQSH_ChiTietTableAdapter1 = new NORLELIO.GPLX.CSDT.PM1.Reports.DSBienBanTongHopTableAdapters.usp_rpt_BienBanTongHopKQSH_ChiTietTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.grbCutru.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.erpSoGPLXDC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpSoNamLX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpKmLX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errNull)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errNamSinh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errNgaySinh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpGPLXDC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errndsh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.grbGPLXHienCo.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsDSGPLXHienCo)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();

            this.txtMaLoaiHoso.BackColor = SystemColors.ControlLight;
            this.txtMaLoaiHoso.CharacterCasing = CharacterCasing.Upper;
            this.txtMaLoaiHoso.ForeColor = SystemColors.ControlText;
            this.txtMaLoaiHoso.Location = new Point(39, 615);
            this.txtMaLoaiHoso.MaxLength = 25;
            this.txtMaLoaiHoso.Name = "txtMaLoaiHoso";
            this.txtMaLoaiHoso.ReadOnly = true;
            this.txtMaLoaiHoso.Size = new Size(26, 24);
            this.txtMaLoaiHoso.TabIndex = 36;
            this.toolTip1.SetToolTip(this.txtMaLoaiHoso, "Họ và tên In");
            this.txtMaLoaiHoso.Visible = false;

            this.txtHangDaoTao.BackColor = SystemColors.ControlLight;
            this.txtHangDaoTao.CharacterCasing = CharacterCasing.Upper;
            this.txtHangDaoTao.ForeColor = SystemColors.ControlText;
            this.txtHangDaoTao.Location = new Point(4, 615);
            this.txtHangDaoTao.MaxLength = 25;
            this.txtHangDaoTao.Name = "txtHangDaoTao";
            this.txtHangDaoTao.ReadOnly = true;
            this.txtHangDaoTao.Size = new Size(33, 24);
            this.txtHangDaoTao.TabIndex = 35;
            this.toolTip1.SetToolTip(this.txtHangDaoTao, "Họ và tên In");
            this.txtHangDaoTao.Visible = false;

            this.pictureBox1.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBox1.Location = new Point(7, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(123, 143);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 34;
            this.pictureBox1.TabStop = false;

            this.groupBox2.Controls.Add(this.btnChonMaNoiThuongtru);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.txtMaNoiThuongTru);
            this.groupBox2.Controls.Add(this.txtNoiThuongTru);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Font = new Font("Tahoma", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.ForeColor = SystemColors.Desktop;
            this.groupBox2.Location = new Point(314, 152);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(295, 77);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Nơi đăng ký hộ khẩu thường trú";

            this.btnChonMaNoiThuongtru.Cursor = Cursors.Hand;
            this.btnChonMaNoiThuongtru.FlatStyle = FlatStyle.Flat;
            this.btnChonMaNoiThuongtru.ForeColor = SystemColors.ControlText;
            this.btnChonMaNoiThuongtru.Location = new Point(258, 43);
            this.btnChonMaNoiThuongtru.Name = "btnChonMaNoiThuongtru";
            this.btnChonMaNoiThuongtru.Size = new Size(26, 25);
            this.btnChonMaNoiThuongtru.TabIndex = 2;
            this.btnChonMaNoiThuongtru.Text = "...";
            this.btnChonMaNoiThuongtru.UseVisualStyleBackColor = true;
            this.btnChonMaNoiThuongtru.Click += new EventHandler(this.btnChonMaNoiThuongtru_Click);

            this.label7.AutoSize = true;
            this.label7.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = Color.Red;
            this.label7.Location = new Point(7, 48);
            this.label7.Name = "label7";
            this.label7.Size = new Size(42, 14);
            this.label7.TabIndex = 8;
            this.label7.Text = "Địa chỉ";

            this.txtMaNoiThuongTru.AutoCompleteType = AutoCompleteTextBox.CompleteType.Contains;
            this.txtMaNoiThuongTru.BorderStyle = BorderStyle.FixedSingle;
            this.txtMaNoiThuongTru.DataSource = null;
            this.txtMaNoiThuongTru.DisplayMember = "TenDVHC";
            this.txtMaNoiThuongTru.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtMaNoiThuongTru.Location = new Point(56, 45);
            this.txtMaNoiThuongTru.MaxAutocopleteItem = 10;
            this.txtMaNoiThuongTru.MaxLength = 156;
            this.txtMaNoiThuongTru.Name = "txtMaNoiThuongTru";
            this.txtMaNoiThuongTru.PopupOffset = new Point(0, 0);
            this.txtMaNoiThuongTru.PopupSelectionBackColor = SystemColors.Highlight;
            this.txtMaNoiThuongTru.PopupSelectionForeColor = SystemColors.HighlightText;
            this.txtMaNoiThuongTru.PopupWidth = 478;
            this.txtMaNoiThuongTru.Size = new Size(185, 22);
            this.txtMaNoiThuongTru.TabIndex = 1;
            this.txtMaNoiThuongTru.TextDisplayType = AutoCompleteTextBox.DisplayType.DisplayMember;
            this.txtMaNoiThuongTru.Value = null;
            this.txtMaNoiThuongTru.ValueMember = "MaDVHC";
            this.txtMaNoiThuongTru.KeyUp += new KeyEventHandler(this.txtMaNoiThuongTru_KeyUp);

            this.txtNoiThuongTru.BackColor = SystemColors.ControlLightLight;
            this.txtNoiThuongTru.BorderStyle = BorderStyle.FixedSingle;
            this.txtNoiThuongTru.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtNoiThuongTru.ForeColor = SystemColors.ControlText;
            this.txtNoiThuongTru.Location = new Point(56, 17);
            this.txtNoiThuongTru.MaxLength = 50;
            this.txtNoiThuongTru.Multiline = true;
            this.txtNoiThuongTru.Name = "txtNoiThuongTru";
            this.txtNoiThuongTru.Size = new Size(185, 22);
            this.txtNoiThuongTru.TabIndex = 0;

            this.label8.AutoSize = true;
            this.label8.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = Color.Black;
            this.label8.Location = new Point(7, 21);
            this.label8.Name = "label8";
            this.label8.Size = new Size(46, 14);
            this.label8.TabIndex = 6;
            this.label8.Text = "Chi tiết";

            this.txtHovaTenIn.BackColor = SystemColors.ControlLight;
            this.txtHovaTenIn.BorderStyle = BorderStyle.FixedSingle;
            this.txtHovaTenIn.CharacterCasing = CharacterCasing.Upper;
            this.txtHovaTenIn.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtHovaTenIn.ForeColor = SystemColors.ControlText;
            this.txtHovaTenIn.Location = new Point(446, 6);
            this.txtHovaTenIn.MaxLength = 25;
            this.txtHovaTenIn.Name = "txtHovaTenIn";
            this.txtHovaTenIn.ReadOnly = true;
            this.txtHovaTenIn.Size = new Size(163, 24);
            this.txtHovaTenIn.TabIndex = 1;
            this.toolTip1.SetToolTip(this.txtHovaTenIn, "Họ và tên In");

            this.grbCutru.Controls.Add(this.btnChonMaNoiCutru);
            this.grbCutru.Controls.Add(this.label6);
            this.grbCutru.Controls.Add(this.txtMaNoiCuTru);
            this.grbCutru.Controls.Add(this.txtNoiCuTru);
            this.grbCutru.Controls.Add(this.label14);
            this.grbCutru.Font = new Font("Tahoma", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.grbCutru.ForeColor = SystemColors.Desktop;
            this.grbCutru.Location = new Point(7, 152);
            this.grbCutru.Name = "grbCutru";
            this.grbCutru.Size = new Size(303, 77);
            this.grbCutru.TabIndex = 0;
            this.grbCutru.TabStop = false;
            this.grbCutru.Text = "Nơi cư trú";

            this.btnChonMaNoiCutru.Cursor = Cursors.Hand;
            this.btnChonMaNoiCutru.FlatStyle = FlatStyle.Flat;
            this.btnChonMaNoiCutru.ForeColor = SystemColors.ControlText;
            this.btnChonMaNoiCutru.Location = new Point(267, 43);
            this.btnChonMaNoiCutru.Name = "btnChonMaNoiCutru";
            this.btnChonMaNoiCutru.Size = new Size(27, 25);
            this.btnChonMaNoiCutru.TabIndex = 2;
            this.btnChonMaNoiCutru.Text = "...";
            this.btnChonMaNoiCutru.UseVisualStyleBackColor = true;
            this.btnChonMaNoiCutru.Click += new EventHandler(this.btnChonMaNoiCutru_Click);

            this.label6.AutoSize = true;
            this.label6.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = Color.Red;
            this.label6.Location = new Point(7, 48);
            this.label6.Name = "label6";
            this.label6.Size = new Size(42, 14);
            this.label6.TabIndex = 8;
            this.label6.Text = "Địa chỉ";

            this.txtMaNoiCuTru.AutoCompleteType = AutoCompleteTextBox.CompleteType.Contains;
            this.txtMaNoiCuTru.BorderStyle = BorderStyle.FixedSingle;
            this.txtMaNoiCuTru.DataSource = null;
            this.txtMaNoiCuTru.DisplayMember = "TenDVHC";
            this.txtMaNoiCuTru.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtMaNoiCuTru.Location = new Point(63, 45);
            this.txtMaNoiCuTru.MaxAutocopleteItem = 10;
            this.txtMaNoiCuTru.MaxLength = 156;
            this.txtMaNoiCuTru.Name = "txtMaNoiCuTru";
            this.txtMaNoiCuTru.PopupOffset = new Point(0, 0);
            this.txtMaNoiCuTru.PopupSelectionBackColor = SystemColors.Highlight;
            this.txtMaNoiCuTru.PopupSelectionForeColor = SystemColors.HighlightText;
            this.txtMaNoiCuTru.PopupWidth = 350;
            this.txtMaNoiCuTru.Size = new Size(186, 22);
            this.txtMaNoiCuTru.TabIndex = 1;
            this.txtMaNoiCuTru.TextDisplayType = AutoCompleteTextBox.DisplayType.DisplayMember;
            this.txtMaNoiCuTru.Value = null;
            this.txtMaNoiCuTru.ValueMember = "MaDVHC";
            this.txtMaNoiCuTru.KeyUp += new KeyEventHandler(this.txtMaNoiCuTru_KeyUp);

            this.txtNoiCuTru.BackColor = SystemColors.ControlLightLight;
            this.txtNoiCuTru.BorderStyle = BorderStyle.FixedSingle;
            this.txtNoiCuTru.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtNoiCuTru.ForeColor = SystemColors.ControlText;
            this.txtNoiCuTru.Location = new Point(63, 17);
            this.txtNoiCuTru.MaxLength = 50;
            this.txtNoiCuTru.Multiline = true;
            this.txtNoiCuTru.Name = "txtNoiCuTru";
            this.txtNoiCuTru.Size = new Size(186, 22);
            this.txtNoiCuTru.TabIndex = 0;
            this.txtNoiCuTru.KeyUp += new KeyEventHandler(this.txtNoiCuTru_KeyUp);

            this.label14.AutoSize = true;
            this.label14.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = Color.Black;
            this.label14.Location = new Point(7, 21);
            this.label14.Name = "label14";
            this.label14.Size = new Size(46, 14);
            this.label14.TabIndex = 6;
            this.label14.Text = "Chi tiết";

            this.cboGioiTinh.Cursor = Cursors.Hand;
            this.cboGioiTinh.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboGioiTinh.FlatStyle = FlatStyle.Flat;
            this.cboGioiTinh.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboGioiTinh.ForeColor = SystemColors.ControlText;
            this.cboGioiTinh.FormattingEnabled = true;
            this.cboGioiTinh.Items.AddRange(new object[] { "Nam", "Nữ" });
            this.cboGioiTinh.Location = new Point(210, 35);
            this.cboGioiTinh.Name = "cboGioiTinh";
            this.cboGioiTinh.Size = new Size(146, 22);
            this.cboGioiTinh.TabIndex = 2;

            this.label3.AutoSize = true;
            this.label3.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.Red;
            this.label3.Location = new Point(137, 38);
            this.label3.Name = "label3";
            this.label3.Size = new Size(51, 14);
            this.label3.TabIndex = 20;
            this.label3.Text = "Giới tính";

            this.txtSoCMND.BorderStyle = BorderStyle.FixedSingle;
            this.txtSoCMND.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtSoCMND.ForeColor = SystemColors.ControlText;
            this.txtSoCMND.Location = new Point(74, 26);
            this.txtSoCMND.MaxLength = 12;
            this.txtSoCMND.Name = "txtSoCMND";
            this.txtSoCMND.Size = new Size(146, 22);
            this.txtSoCMND.TabIndex = 0;

            this.cboQuocTich.Cursor = Cursors.Hand;
            this.cboQuocTich.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboQuocTich.FlatStyle = FlatStyle.Flat;
            this.cboQuocTich.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboQuocTich.ForeColor = SystemColors.ControlText;
            this.cboQuocTich.FormattingEnabled = true;
            this.cboQuocTich.Location = new Point(210, 127);
            this.cboQuocTich.Name = "cboQuocTich";
            this.cboQuocTich.Size = new Size(374, 22);
            this.cboQuocTich.TabIndex = 5;

            this.label13.AutoSize = true;
            this.label13.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = Color.Red;
            this.label13.Location = new Point(144, 130);
            this.label13.Name = "label13";
            this.label13.Size = new Size(60, 14);
            this.label13.TabIndex = 15;
            this.label13.Text = "Quốc tịch";

            this.label5.AutoSize = true;
            this.label5.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.Red;
            this.label5.Location = new Point(8, 29);
            this.label5.Name = "label5";
            this.label5.Size = new Size(57, 14);
            this.label5.TabIndex = 8;
            this.label5.Text = "Số CMND";

            this.txtHoVaTen.BorderStyle = BorderStyle.FixedSingle;
            this.txtHoVaTen.CharacterCasing = CharacterCasing.Upper;
            this.txtHoVaTen.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtHoVaTen.ForeColor = SystemColors.ControlText;
            this.txtHoVaTen.Location = new Point(210, 6);
            this.txtHoVaTen.MaxLength = 50;
            this.txtHoVaTen.Name = "txtHoVaTen";
            this.txtHoVaTen.Size = new Size(146, 24);
            this.txtHoVaTen.TabIndex = 0;
            this.toolTip1.SetToolTip(this.txtHoVaTen, "Họ và tên");
            this.txtHoVaTen.KeyUp += new KeyEventHandler(this.txtHoVaTen_KeyUp);

            this.label2.AutoSize = true;
            this.label2.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.Red;
            this.label2.Location = new Point(379, 39);
            this.label2.Name = "label2";
            this.label2.Size = new Size(59, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "Ngày sinh";

            this.label1.AutoSize = true;
            this.label1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.Red;
            this.label1.Location = new Point(137, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(61, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "Họ và tên";

            this.cmdLuu.Cursor = Cursors.Hand;
            this.cmdLuu.FlatStyle = FlatStyle.Flat;
            this.cmdLuu.Image = global::NORLELIO.GPLX.JALTAVO.Properties.Resources.disk_blue1;
            this.cmdLuu.ImageAlign = ContentAlignment.MiddleLeft;
            this.cmdLuu.Location = new Point(200, 619);
            this.cmdLuu.Name = "cmdLuu";
            this.cmdLuu.Size = new Size(124, 34);
            this.cmdLuu.TabIndex = 12;
            this.cmdLuu.Text = "&Lưu thông tin";
            this.cmdLuu.TextAlign = ContentAlignment.MiddleRight;
            this.cmdLuu.UseVisualStyleBackColor = true;
            this.cmdLuu.Click += new EventHandler(this.cmdLuu_Click);

            this.erpSoGPLXDC.ContainerControl = this;
            this.erpSoNamLX.ContainerControl = this;
            this.erpKmLX.ContainerControl = this;
            this.errNull.ContainerControl = this;
            this.errNamSinh.ContainerControl = this;
            this.errNgaySinh.ContainerControl = this;
            this.erpGPLXDC.ContainerControl = this;
            this.errndsh.ContainerControl = this;

            this.label31.AutoSize = true;
            this.label31.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new Point(303, 85);
            this.label31.Name = "label31";
            this.label31.Size = new Size(77, 14);
            this.label31.TabIndex = 1;
            this.label31.Text = "Nơi cấp (NN)";
            this.toolTip1.SetToolTip(this.label31, "Nơi cấp Giấy phép lái xe hiện có (trường hợp nơi cấp ở nước ngoài)");

            this.label29.AutoSize = true;
            this.label29.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new Point(209, 54);
            this.label29.Name = "label29";
            this.label29.Size = new Size(54, 14);
            this.label29.TabIndex = 1;
            this.label29.Text = "Ngày HH";
            this.toolTip1.SetToolTip(this.label29, "Ngày hết hạn Giấy phép lái xe hiện có");

            this.label21.AutoSize = true;
            this.label21.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new Point(8, 53);
            this.label21.Name = "label21";
            this.label21.Size = new Size(57, 14);
            this.label21.TabIndex = 1;
            this.label21.Text = "Ngày cấp";
            this.toolTip1.SetToolTip(this.label21, "Ngày cấp Giấy phép lái xe hiện có");

            this.label20.AutoSize = true;
            this.label20.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new Point(421, 27);
            this.label20.Name = "label20";
            this.label20.Size = new Size(50, 14);
            this.label20.TabIndex = 1;
            this.label20.Text = "NgàyTT";
            this.toolTip1.SetToolTip(this.label20, "Ngày trúng tuyển của Giấy phép lái xe hiện có");

            this.label19.AutoSize = true;
            this.label19.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new Point(196, 26);
            this.label19.Name = "label19";
            this.label19.Size = new Size(67, 14);
            this.label19.TabIndex = 1;
            this.label19.Text = "Hạng GPLX";
            this.toolTip1.SetToolTip(this.label19, "Hạng Giấy phép lái xe hiện có");

            this.label30.AutoSize = true;
            this.label30.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new Point(8, 85);
            this.label30.Name = "label30";
            this.label30.Size = new Size(64, 14);
            this.label30.TabIndex = 1;
            this.label30.Text = "Đơn vị cấp";
            this.toolTip1.SetToolTip(this.label30, "Đơn vị cấp Giấy phép lái xe hiện có (trường hợp cấp trong nước)");

            this.label18.AutoSize = true;
            this.label18.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new Point(8, 27);
            this.label18.Name = "label18";
            this.label18.Size = new Size(53, 14);
            this.label18.TabIndex = 1;
            this.label18.Text = "Số GPLX";
            this.toolTip1.SetToolTip(this.label18, "Số Giấy phép lái xe hiện có");

            this.errorProvider1.ContainerControl = this;

            this.grbGPLXHienCo.Controls.Add(this.redStar7);
            this.grbGPLXHienCo.Controls.Add(this.redStar6);
            this.grbGPLXHienCo.Controls.Add(this.txtLydo);
            this.grbGPLXHienCo.Controls.Add(this.label15);
            this.grbGPLXHienCo.Controls.Add(this.redStar5);
            this.grbGPLXHienCo.Controls.Add(this.toolStrip1);
            this.grbGPLXHienCo.Controls.Add(this.label19);
            this.grbGPLXHienCo.Controls.Add(this.cboInGplx);
            this.grbGPLXHienCo.Controls.Add(this.cboNoiCapGplxDacoVN);
            this.grbGPLXHienCo.Controls.Add(this.label11);
            this.grbGPLXHienCo.Controls.Add(this.redStar3);
            this.grbGPLXHienCo.Controls.Add(this.cboNoiCapGplxDaCoNN);
            this.grbGPLXHienCo.Controls.Add(this.dtpNgayCap);
            this.grbGPLXHienCo.Controls.Add(this.txtNamcapLandau);
            this.grbGPLXHienCo.Controls.Add(this.label4);
            this.grbGPLXHienCo.Controls.Add(this.dtpNgayHetHan);
            this.grbGPLXHienCo.Controls.Add(this.dtpNgayTrungTuyen);
            this.grbGPLXHienCo.Controls.Add(this.cboHangGPLXHienCo);
            this.grbGPLXHienCo.Controls.Add(this.txtSoGPLXHienCo);
            this.grbGPLXHienCo.Controls.Add(this.label31);
            this.grbGPLXHienCo.Controls.Add(this.label29);
            this.grbGPLXHienCo.Controls.Add(this.label21);
            this.grbGPLXHienCo.Controls.Add(this.label20);
            this.grbGPLXHienCo.Controls.Add(this.label30);
            this.grbGPLXHienCo.Controls.Add(this.label18);
            this.grbGPLXHienCo.Controls.Add(this.dgvsDSGPLXHienCo);
            this.grbGPLXHienCo.Controls.Add(this.redStarNgayCapGPLXHC);
            this.grbGPLXHienCo.Controls.Add(this.redStarSoGPLXHC);
            this.grbGPLXHienCo.Controls.Add(this.redStarNgayTTGPLXHienCo);
            this.grbGPLXHienCo.Font = new Font("Tahoma", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.grbGPLXHienCo.Location = new Point(4, 290);
            this.grbGPLXHienCo.Name = "grbGPLXHienCo";
            this.grbGPLXHienCo.Size = new Size(605, 323);
            this.grbGPLXHienCo.TabIndex = 11;
            this.grbGPLXHienCo.TabStop = false;
            this.grbGPLXHienCo.Text = "Giấy phép lái xe hiện có";

            this.redStar7.AutoSize = true;
            this.redStar7.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.redStar7.Location = new Point(305, 269);
            this.redStar7.Name = "redStar7";
            this.redStar7.Size = new Size(14, 14);
            this.redStar7.TabIndex = 22;
            this.redStar7.Text = "*";

            this.redStar6.AutoSize = true;
            this.redStar6.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.redStar6.Location = new Point(50, 297);
            this.redStar6.Name = "redStar6";
            this.redStar6.Size = new Size(14, 14);
            this.redStar6.TabIndex = 21;
            this.redStar6.Text = "*";

            this.txtLydo.BorderStyle = BorderStyle.FixedSingle;
            this.txtLydo.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtLydo.Location = new Point(67, 294);
            this.txtLydo.MaxLength = 4000;
            this.txtLydo.Name = "txtLydo";
            this.txtLydo.Size = new Size(523, 22);
            this.txtLydo.TabIndex = 11;

            this.label15.AutoSize = true;
            this.label15.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new Point(14, 298);
            this.label15.Name = "label15";
            this.label15.Size = new Size(37, 14);
            this.label15.TabIndex = 20;
            this.label15.Text = "Lý do";

            this.redStar5.AutoSize = true;
            this.redStar5.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.redStar5.Location = new Point(261, 24);
            this.redStar5.Name = "redStar5";
            this.redStar5.Size = new Size(14, 14);
            this.redStar5.TabIndex = 17;
            this.redStar5.Text = "*";

            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Dock = DockStyle.None;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
                this.btnThemGplxDaco,
                this.toolStripSeparator1,
                this.btnXemSuaGplxDaco,
                this.toolStripSeparator2,
                this.btnXoaGplxDaco});
            this.toolStrip1.Location = new Point(13, 110);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(577, 25);
            this.toolStrip1.TabIndex = 7;
            this.toolStrip1.Text = "toolStrip1";

            this.btnThemGplxDaco.Image = global::NORLELIO.GPLX.JALTAVO.Properties.Resources.add1;
            this.btnThemGplxDaco.ImageTransparentColor = Color.Magenta;
            this.btnThemGplxDaco.Name = "btnThemGplxDaco";
            this.btnThemGplxDaco.Size = new Size(58, 22);
            this.btnThemGplxDaco.Text = "Thêm";
            this.btnThemGplxDaco.Click += new EventHandler(this.btnThemGplxDaco_Click);

            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 25);

            this.btnXemSuaGplxDaco.Image = global::NORLELIO.GPLX.JALTAVO.Properties.Resources.Search;
            this.btnXemSuaGplxDaco.ImageTransparentColor = Color.Magenta;
            this.btnXemSuaGplxDaco.Name = "btnXemSuaGplxDaco";
            this.btnXemSuaGplxDaco.Size = new Size(81, 22);
            this.btnXemSuaGplxDaco.Text = "Xem - Sửa";
            this.btnXemSuaGplxDaco.Click += new EventHandler(this.btnXemSuaGplxDaco_Click);

            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 25);

            this.btnXoaGplxDaco.Image = global::NORLELIO.GPLX.JALTAVO.Properties.Resources.delete16161;
            this.btnXoaGplxDaco.ImageTransparentColor = Color.Magenta;
            this.btnXoaGplxDaco.Name = "btnXoaGplxDaco";
            this.btnXoaGplxDaco.Size = new Size(47, 22);
            this.btnXoaGplxDaco.Text = "Xóa";
            this.btnXoaGplxDaco.Click += new EventHandler(this.btnXoaGplxDaco_Click);

            this.cboInGplx.Cursor = Cursors.Hand;
            this.cboInGplx.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboInGplx.FlatStyle = FlatStyle.Flat;
            this.cboInGplx.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboInGplx.FormattingEnabled = true;
            this.cboInGplx.Items.AddRange(new object[] {
                "",
                "In 01 GPLX (Ghép: Có TH + Không TH)",
                "In 01 GPLX Có thời hạn",
                "In 01 GPLX Không thời hạn"});
            this.cboInGplx.Location = new Point(320, 266);
            this.cboInGplx.Name = "cboInGplx";
            this.cboInGplx.Size = new Size(270, 22);
            this.cboInGplx.TabIndex = 10;

            this.cboNoiCapGplxDacoVN.Cursor = Cursors.Hand;
            this.cboNoiCapGplxDacoVN.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboNoiCapGplxDacoVN.FlatStyle = FlatStyle.Flat;
            this.cboNoiCapGplxDacoVN.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboNoiCapGplxDacoVN.FormattingEnabled = true;
            this.cboNoiCapGplxDacoVN.Location = new Point(77, 81);
            this.cboNoiCapGplxDacoVN.Name = "cboNoiCapGplxDacoVN";
            this.cboNoiCapGplxDacoVN.Size = new Size(206, 22);
            this.cboNoiCapGplxDacoVN.TabIndex = 5;

            this.label11.AutoSize = true;
            this.label11.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new Point(218, 269);
            this.label11.Name = "label11";
            this.label11.Size = new Size(80, 14);
            this.label11.TabIndex = 14;
            this.label11.Text = "Chọn in GPLX";

            this.redStar3.AutoSize = true;
            this.redStar3.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.redStar3.Location = new Point(305, 238);
            this.redStar3.Name = "redStar3";
            this.redStar3.Size = new Size(14, 14);
            this.redStar3.TabIndex = 13;
            this.redStar3.Text = "*";

            this.cboNoiCapGplxDaCoNN.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboNoiCapGplxDaCoNN.FlatStyle = FlatStyle.Flat;
            this.cboNoiCapGplxDaCoNN.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboNoiCapGplxDaCoNN.FormattingEnabled = true;
            this.cboNoiCapGplxDaCoNN.Location = new Point(386, 81);
            this.cboNoiCapGplxDaCoNN.Name = "cboNoiCapGplxDaCoNN";
            this.cboNoiCapGplxDaCoNN.Size = new Size(204, 22);
            this.cboNoiCapGplxDaCoNN.TabIndex = 6;

            this.dtpNgayCap.BorderStyle = BorderStyle.FixedSingle;
            this.dtpNgayCap.Cursor = Cursors.Hand;
            this.dtpNgayCap.DateTime = new DateTime(0L);
            this.dtpNgayCap.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtpNgayCap.Location = new Point(77, 51);
            this.dtpNgayCap.Margin = new Padding(9, 10, 9, 10);
            this.dtpNgayCap.Name = "dtpNgayCap";
            this.dtpNgayCap.Size = new Size(101, 26);
            this.dtpNgayCap.TabIndex = 3;
            this.dtpNgayCap.Value = new DateTime(0L);

            this.txtNamcapLandau.BorderStyle = BorderStyle.FixedSingle;
            this.txtNamcapLandau.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtNamcapLandau.Location = new Point(320, 238);
            this.txtNamcapLandau.MaxLength = 20;
            this.txtNamcapLandau.Name = "txtNamcapLandau";
            this.txtNamcapLandau.Size = new Size(270, 22);
            this.txtNamcapLandau.TabIndex = 9;
            this.txtNamcapLandau.KeyPress += new KeyPressEventHandler(this.txtNamcapLandau_KeyPress);

            this.label4.AutoSize = true;
            this.label4.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(14, 242);
            this.label4.Name = "label4";
            this.label4.Size = new Size(284, 14);
            this.label4.TabIndex = 12;
            this.label4.Text = "Năm trúng tuyển hạng cao nhất của GPLX đến đổi";

            this.dtpNgayHetHan.BorderStyle = BorderStyle.FixedSingle;
            this.dtpNgayHetHan.Cursor = Cursors.Hand;
            this.dtpNgayHetHan.DateTime = new DateTime(0L);
            this.dtpNgayHetHan.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtpNgayHetHan.Location = new Point(277, 51);
            this.dtpNgayHetHan.Margin = new Padding(9, 10, 9, 10);
            this.dtpNgayHetHan.Name = "dtpNgayHetHan";
            this.dtpNgayHetHan.Size = new Size(101, 26);
            this.dtpNgayHetHan.TabIndex = 4;
            this.dtpNgayHetHan.Value = new DateTime(0L);

            this.dtpNgayTrungTuyen.BorderStyle = BorderStyle.FixedSingle;
            this.dtpNgayTrungTuyen.Cursor = Cursors.Hand;
            this.dtpNgayTrungTuyen.DateTime = new DateTime(0L);
            this.dtpNgayTrungTuyen.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtpNgayTrungTuyen.Location = new Point(488, 23);
            this.dtpNgayTrungTuyen.Margin = new Padding(9, 10, 9, 10);
            this.dtpNgayTrungTuyen.Name = "dtpNgayTrungTuyen";
            this.dtpNgayTrungTuyen.Size = new Size(101, 26);
            this.dtpNgayTrungTuyen.TabIndex = 2;
            this.dtpNgayTrungTuyen.Value = new DateTime(0L);

            this.cboHangGPLXHienCo.Cursor = Cursors.Hand;
            this.cboHangGPLXHienCo.DisplayMember = "MaHang";
            this.cboHangGPLXHienCo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboHangGPLXHienCo.FlatStyle = FlatStyle.Flat;
            this.cboHangGPLXHienCo.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboHangGPLXHienCo.FormattingEnabled = true;
            this.cboHangGPLXHienCo.Location = new Point(277, 23);
            this.cboHangGPLXHienCo.Name = "cboHangGPLXHienCo";
            this.cboHangGPLXHienCo.Size = new Size(100, 22);
            this.cboHangGPLXHienCo.TabIndex = 1;
            this.cboHangGPLXHienCo.ValueMember = "MaHang";

            this.txtSoGPLXHienCo.BorderStyle = BorderStyle.FixedSingle;
            this.txtSoGPLXHienCo.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtSoGPLXHienCo.Location = new Point(77, 23);
            this.txtSoGPLXHienCo.MaxLength = 20;
            this.txtSoGPLXHienCo.Name = "txtSoGPLXHienCo";
            this.txtSoGPLXHienCo.Size = new Size(101, 22);
            this.txtSoGPLXHienCo.TabIndex = 0;

            this.dgvsDSGPLXHienCo.AllowUserToAddRows = false;
            this.dgvsDSGPLXHienCo.AllowUserToDeleteRows = false;
            this.dgvsDSGPLXHienCo.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(250)))), ((int)(((byte)(220)))));
            this.dgvsDSGPLXHienCo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvsDSGPLXHienCo.AutoFormatColumn = false;
            this.dgvsDSGPLXHienCo.AutoGenerateCheckBoxColumn = false;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("Tahoma", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dgvsDSGPLXHienCo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvsDSGPLXHienCo.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvsDSGPLXHienCo.Columns.AddRange(new DataGridViewColumn[] {
                this.grSoGPLX,
                this.grHangGPLX,
                this.grNgayTT,
                this.grNgayCap,
                this.grNgayHH,
                this.grMaNoiCapGplxDaCoVN,
                this.grTenNoiCapGplxDaCoVN,
                this.grMaNoiCapGplxDaCoNN,
                this.grTenNoiCapGplxDaCoNN});
            this.dgvsDSGPLXHienCo.GridColor = Color.LightSlateGray;
            this.dgvsDSGPLXHienCo.HeaderCheckBox = null;
            this.dgvsDSGPLXHienCo.Location = new Point(13, 137);
            this.dgvsDSGPLXHienCo.Name = "dgvsDSGPLXHienCo";
            this.dgvsDSGPLXHienCo.ReadOnly = true;
            this.dgvsDSGPLXHienCo.RowHeadersVisible = false;
            this.dgvsDSGPLXHienCo.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvsDSGPLXHienCo.Size = new Size(577, 96);
            this.dgvsDSGPLXHienCo.TabIndex = 8;
            this.dgvsDSGPLXHienCo.SelectionChanged += new EventHandler(this.dgvsDSGPLXHienCo_SelectionChanged);

            this.grSoGPLX.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.grSoGPLX.DataPropertyName = "SoGPLX";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.grSoGPLX.DefaultCellStyle = dataGridViewCellStyle3;
            this.grSoGPLX.HeaderText = "Số GPLX";
            this.grSoGPLX.Name = "grSoGPLX";
            this.grSoGPLX.ReadOnly = true;
            this.grSoGPLX.Width = 77;

            this.grHangGPLX.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.grHangGPLX.DataPropertyName = "HangGPLX";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.grHangGPLX.DefaultCellStyle = dataGridViewCellStyle4;
            this.grHangGPLX.HeaderText = "Hạng GPLX";
            this.grHangGPLX.Name = "grHangGPLX";
            this.grHangGPLX.ReadOnly = true;
            this.grHangGPLX.Width = 92;

            this.grNgayTT.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.grNgayTT.DataPropertyName = "NgayTT";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "dd/MM/yyyy";
            dataGridViewCellStyle5.NullValue = null;
            this.grNgayTT.DefaultCellStyle = dataGridViewCellStyle5;
            this.grNgayTT.HeaderText = "Ngày TT";
            this.grNgayTT.Name = "grNgayTT";
            this.grNgayTT.ReadOnly = true;
            this.grNgayTT.Width = 77;

            this.grNgayCap.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.grNgayCap.DataPropertyName = "NgayCap";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "dd/MM/yyyy";
            dataGridViewCellStyle6.NullValue = null;
            this.grNgayCap.DefaultCellStyle = dataGridViewCellStyle6;
            this.grNgayCap.HeaderText = "Ngày cấp";
            this.grNgayCap.Name = "grNgayCap";
            this.grNgayCap.ReadOnly = true;
            this.grNgayCap.Width = 83;

            this.grNgayHH.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.grNgayHH.DataPropertyName = "NgayHH";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "dd/MM/yyyy";
            dataGridViewCellStyle7.NullValue = null;
            this.grNgayHH.DefaultCellStyle = dataGridViewCellStyle7;
            this.grNgayHH.HeaderText = "Ngày HH";
            this.grNgayHH.Name = "grNgayHH";
            this.grNgayHH.ReadOnly = true;
            this.grNgayHH.Width = 79;

            this.grMaNoiCapGplxDaCoVN.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.grMaNoiCapGplxDaCoVN.DataPropertyName = "MaDVCap";
            this.grMaNoiCapGplxDaCoVN.HeaderText = "Mã đơn vị cấp";
            this.grMaNoiCapGplxDaCoVN.Name = "grMaNoiCapGplxDaCoVN";
            this.grMaNoiCapGplxDaCoVN.ReadOnly = true;
            this.grMaNoiCapGplxDaCoVN.Visible = false;

            this.grTenNoiCapGplxDaCoVN.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.grTenNoiCapGplxDaCoVN.DataPropertyName = "DVCap";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.grTenNoiCapGplxDaCoVN.DefaultCellStyle = dataGridViewCellStyle8;
            this.grTenNoiCapGplxDaCoVN.HeaderText = "Đơn vị cấp";
            this.grTenNoiCapGplxDaCoVN.Name = "grTenNoiCapGplxDaCoVN";
            this.grTenNoiCapGplxDaCoVN.ReadOnly = true;
            this.grTenNoiCapGplxDaCoVN.Width = 91;

            this.grMaNoiCapGplxDaCoNN.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.grMaNoiCapGplxDaCoNN.DataPropertyName = "MaNoiCap";
            this.grMaNoiCapGplxDaCoNN.HeaderText = "Mã nơi cấp";
            this.grMaNoiCapGplxDaCoNN.Name = "grMaNoiCapGplxDaCoNN";
            this.grMaNoiCapGplxDaCoNN.ReadOnly = true;
            this.grMaNoiCapGplxDaCoNN.Visible = false;

            this.grTenNoiCapGplxDaCoNN.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.grTenNoiCapGplxDaCoNN.DataPropertyName = "NoiCap";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.grTenNoiCapGplxDaCoNN.DefaultCellStyle = dataGridViewCellStyle9;
            this.grTenNoiCapGplxDaCoNN.HeaderText = "Nơi cấp (NN)";
            this.grTenNoiCapGplxDaCoNN.Name = "grTenNoiCapGplxDaCoNN";
            this.grTenNoiCapGplxDaCoNN.ReadOnly = true;
            this.grTenNoiCapGplxDaCoNN.Width = 99;

            this.redStarNgayCapGPLXHC.AutoSize = true;
            this.redStarNgayCapGPLXHC.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.redStarNgayCapGPLXHC.Location = new Point(62, 52);
            this.redStarNgayCapGPLXHC.Name = "redStarNgayCapGPLXHC";
            this.redStarNgayCapGPLXHC.Size = new Size(14, 14);
            this.redStarNgayCapGPLXHC.TabIndex = 2;
            this.redStarNgayCapGPLXHC.Text = "*";

            this.redStarSoGPLXHC.AutoSize = true;
            this.redStarSoGPLXHC.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.redStarSoGPLXHC.Location = new Point(62, 24);
            this.redStarSoGPLXHC.Name = "redStarSoGPLXHC";
            this.redStarSoGPLXHC.Size = new Size(14, 14);
            this.redStarSoGPLXHC.TabIndex = 2;
            this.redStarSoGPLXHC.Text = "*";

            this.redStarNgayTTGPLXHienCo.AutoSize = true;
            this.redStarNgayTTGPLXHienCo.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.redStarNgayTTGPLXHienCo.Location = new Point(472, 25);
            this.redStarNgayTTGPLXHienCo.Name = "redStarNgayTTGPLXHienCo";
            this.redStarNgayTTGPLXHienCo.Size = new Size(14, 14);
            this.redStarNgayTTGPLXHienCo.TabIndex = 9;
            this.redStarNgayTTGPLXHienCo.Text = "*";

            this.btnXemGPLXHC.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnXemGPLXHC.Image = ((Image)(resources.GetObject("btnXemGPLXHC.Image")));
            this.btnXemGPLXHC.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnXemGPLXHC.Location = new Point(81, 633);
            this.btnXemGPLXHC.Name = "btnXemGPLXHC";
            this.btnXemGPLXHC.Size = new Size(49, 25);
            this.btnXemGPLXHC.TabIndex = 8;
            this.btnXemGPLXHC.Text = "X&em";
            this.btnXemGPLXHC.TextAlign = ContentAlignment.MiddleRight;
            this.btnXemGPLXHC.UseVisualStyleBackColor = true;
            this.btnXemGPLXHC.Visible = false;
            this.btnXemGPLXHC.Click += new EventHandler(this.btnXemGPLXHC_Click);

            this.btnXoaGPLXHienCo.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnXoaGPLXHienCo.Image = ((Image)(resources.GetObject("btnXoaGPLXHienCo.Image")));
            this.btnXoaGPLXHienCo.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnXoaGPLXHienCo.Location = new Point(131, 633);
            this.btnXoaGPLXHienCo.Name = "btnXoaGPLXHienCo";
            this.btnXoaGPLXHienCo.Size = new Size(41, 25);
            this.btnXoaGPLXHienCo.TabIndex = 9;
            this.btnXoaGPLXHienCo.Text = "Xó&a";
            this.btnXoaGPLXHienCo.TextAlign = ContentAlignment.MiddleRight;
            this.btnXoaGPLXHienCo.UseVisualStyleBackColor = true;
            this.btnXoaGPLXHienCo.Visible = false;
            this.btnXoaGPLXHienCo.Click += new EventHandler(this.btnXoaGPLXHienCo_Click);

            this.btnThemGPLXHienCo.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnThemGPLXHienCo.Image = ((Image)(resources.GetObject("btnThemGPLXHienCo.Image")));
            this.btnThemGPLXHienCo.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnThemGPLXHienCo.Location = new Point(7, 633);
            this.btnThemGPLXHienCo.Name = "btnThemGPLXHienCo";
            this.btnThemGPLXHienCo.Size = new Size(53, 25);
            this.btnThemGPLXHienCo.TabIndex = 7;
            this.btnThemGPLXHienCo.Text = "T&hêm";
            this.btnThemGPLXHienCo.TextAlign = ContentAlignment.MiddleRight;
            this.btnThemGPLXHienCo.UseVisualStyleBackColor = true;
            this.btnThemGPLXHienCo.Visible = false;
            this.btnThemGPLXHienCo.Click += new EventHandler(this.btnThemGPLXHienCo_Click);

            this.button1.Cursor = Cursors.Hand;
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Image = global::NORLELIO.GPLX.JALTAVO.Properties.Resources.Close_form;
            this.button1.ImageAlign = ContentAlignment.MiddleLeft;
            this.button1.Location = new Point(330, 619);
            this.button1.Name = "button1";
            this.button1.Size = new Size(70, 34);
            this.button1.TabIndex = 13;
            this.button1.Text = "&Thoát";
            this.button1.TextAlign = ContentAlignment.MiddleRight;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);

            this.label9.AutoSize = true;
            this.label9.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = Color.Black;
            this.label9.Location = new Point(6, 236);
            this.label9.Name = "label9";
            this.label9.Size = new Size(62, 14);
            this.label9.TabIndex = 18;
            this.label9.Text = "Loại hồ sơ";

            this.cboLoaiHoso.Cursor = Cursors.Hand;
            this.cboLoaiHoso.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboLoaiHoso.FlatStyle = FlatStyle.Flat;
            this.cboLoaiHoso.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboLoaiHoso.FormattingEnabled = true;
            this.cboLoaiHoso.Location = new Point(91, 234);
            this.cboLoaiHoso.Name = "cboLoaiHoso";
            this.cboLoaiHoso.Size = new Size(517, 22);
            this.cboLoaiHoso.TabIndex = 8;
            this.cboLoaiHoso.DropDownClosed += new EventHandler(this.cboLoaiHoso_DropDownClosed);

            this.label10.AutoSize = true;
            this.label10.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = Color.Black;
            this.label10.Location = new Point(425, 267);
            this.label10.Name = "label10";
            this.label10.Size = new Size(67, 14);
            this.label10.TabIndex = 24;
            this.label10.Text = "Hạng GPLX";

            this.cboHangGplx.Cursor = Cursors.Hand;
            this.cboHangGplx.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboHangGplx.FlatStyle = FlatStyle.Flat;
            this.cboHangGplx.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboHangGplx.FormattingEnabled = true;
            this.cboHangGplx.Location = new Point(508, 264);
            this.cboHangGplx.Name = "cboHangGplx";
            this.cboHangGplx.Size = new Size(100, 22);
            this.cboHangGplx.TabIndex = 10;

            this.txtMaDK.BackColor = SystemColors.ControlLight;
            this.txtMaDK.CharacterCasing = CharacterCasing.Upper;
            this.txtMaDK.ForeColor = SystemColors.ControlText;
            this.txtMaDK.Location = new Point(71, 615);
            this.txtMaDK.MaxLength = 25;
            this.txtMaDK.Name = "txtMaDK";
            this.txtMaDK.ReadOnly = true;
            this.txtMaDK.Size = new Size(37, 24);
            this.txtMaDK.TabIndex = 37;
            this.txtMaDK.Visible = false;

            this.label12.AutoSize = true;
            this.label12.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = Color.Red;
            this.label12.Location = new Point(366, 10);
            this.label12.Name = "label12";
            this.label12.Size = new Size(74, 14);
            this.label12.TabIndex = 39;
            this.label12.Text = "Họ và tên in";

            this.groupBox1.Controls.Add(this.txtCMND_CU);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.txtSoCMND);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new Point(136, 65);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(472, 56);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Số CMND/Hộ chiếu";

            this.txtCMND_CU.BorderStyle = BorderStyle.FixedSingle;
            this.txtCMND_CU.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtCMND_CU.ForeColor = SystemColors.ControlText;
            this.txtCMND_CU.Location = new Point(310, 26);
            this.txtCMND_CU.MaxLength = 12;
            this.txtCMND_CU.Name = "txtCMND_CU";
            this.txtCMND_CU.Size = new Size(138, 22);
            this.txtCMND_CU.TabIndex = 1;

            this.label16.AutoSize = true;
            this.label16.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = Color.Black;
            this.label16.Location = new Point(235, 29);
            this.label16.Name = "label16";
            this.label16.Size = new Size(74, 14);
            this.label16.TabIndex = 10;
            this.label16.Text = "Số CMND cũ";

            this.cboNoiDungSH.Cursor = Cursors.Hand;
            this.cboNoiDungSH.DisplayMember = "TenNoiDungSH";
            this.cboNoiDungSH.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboNoiDungSH.FlatStyle = FlatStyle.Flat;
            this.cboNoiDungSH.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboNoiDungSH.FormattingEnabled = true;
            this.cboNoiDungSH.Location = new Point(91, 264);
            this.cboNoiDungSH.Name = "cboNoiDungSH";
            this.cboNoiDungSH.Size = new Size(309, 22);
            this.cboNoiDungSH.TabIndex = 9;
            this.cboNoiDungSH.ValueMember = "MaNoiDungSH";

            this.lblNoiDungSH.AutoSize = true;
            this.lblNoiDungSH.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblNoiDungSH.ForeColor = Color.Black;
            this.lblNoiDungSH.Location = new Point(6, 266);
            this.lblNoiDungSH.Name = "lblNoiDungSH";
            this.lblNoiDungSH.Size = new Size(75, 14);
            this.lblNoiDungSH.TabIndex = 41;
            this.lblNoiDungSH.Text = "Nội dung SH";

            this.lblNoiDungSHStar.AutoSize = true;
            this.lblNoiDungSHStar.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblNoiDungSHStar.Location = new Point(77, 264);
            this.lblNoiDungSHStar.Name = "lblNoiDungSHStar";
            this.lblNoiDungSHStar.Size = new Size(14, 14);
            this.lblNoiDungSHStar.TabIndex = 42;
            this.lblNoiDungSHStar.Text = "*";

            this.redStar1.AutoSize = true;
            this.redStar1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.redStar1.Location = new Point(76, 234);
            this.redStar1.Name = "redStar1";
            this.redStar1.Size = new Size(14, 14);
            this.redStar1.TabIndex = 20;
            this.redStar1.Text = "*";

            this.redStar4.AutoSize = true;
            this.redStar4.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.redStar4.Location = new Point(491, 265);
            this.redStar4.Name = "redStar4";
            this.redStar4.Size = new Size(14, 14);
            this.redStar4.TabIndex = 38;
            this.redStar4.Text = "*";

            this.dtpNgaySinh.BorderStyle = BorderStyle.FixedSingle;
            this.dtpNgaySinh.Cursor = Cursors.Hand;
            this.dtpNgaySinh.DateTime = new DateTime(0L);
            this.dtpNgaySinh.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtpNgaySinh.ForeColor = SystemColors.ControlText;
            this.dtpNgaySinh.Location = new Point(446, 35);
            this.dtpNgaySinh.Margin = new Padding(10, 11, 10, 11);
            this.dtpNgaySinh.Name = "dtpNgaySinh";
            this.dtpNgaySinh.Size = new Size(105, 24);
            this.dtpNgaySinh.TabIndex = 3;
            this.dtpNgaySinh.Value = new DateTime(0L);

            this.usp_rpt_BienBanTongHopKQSH_ChiTietTableAdapter1.ClearBeforeFill = true;

            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(623, 660);
            this.Controls.Add(this.cboNoiDungSH);
            this.Controls.Add(this.lblNoiDungSHStar);
            this.Controls.Add(this.lblNoiDungSH);
            this.Controls.Add(this.cboLoaiHoso);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.redStar1);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnXemGPLXHC);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.txtHovaTenIn);
            this.Controls.Add(this.btnXoaGPLXHienCo);
            this.Controls.Add(this.btnThemGPLXHienCo);
            this.Controls.Add(this.txtMaLoaiHoso);
            this.Controls.Add(this.grbCutru);
            this.Controls.Add(this.redStar4);
            this.Controls.Add(this.cboGioiTinh);
            this.Controls.Add(this.txtHangDaoTao);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtMaDK);
            this.Controls.Add(this.dtpNgaySinh);
            this.Controls.Add(this.cboHangGplx);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.cboQuocTich);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.txtHoVaTen);
            this.Controls.Add(this.grbGPLXHienCo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmdLuu);
            this.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUpdateHosoCapDoi";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Cập nhật thông tin Người lái xe";
            this.Load += new EventHandler(this.frmUpdateHosoCapDoi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.grbCutru.ResumeLayout(false);
            this.grbCutru.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.erpSoGPLXDC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpSoNamLX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpKmLX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errNull)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errNamSinh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errNgaySinh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpGPLXDC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errndsh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.grbGPLXHienCo.ResumeLayout(false);
            this.grbGPLXHienCo.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsDSGPLXHienCo)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
