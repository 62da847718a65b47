/*
 * Builds a month calendar of planned test sessions for a Windows Forms screen and shows it in the
 * dgvsKySatHachDuKien grid. The constructor runs first: it builds the designer controls, reads the
 * connection string and the MA_SO_GTVT system parameter, creates the LINQ data context and then
 * calls LoadThongTinChung. LoadThongTinChung fills the centre lookup, fills the month and year
 * combos, selects the current month and year, and then calls LoadFirstDataGridview. That method
 * queries KeHoachSHBO once for each day of the chosen month. For each day it keeps one row per
 * distinct plan code, or a blank row with only the day number and weekday when nothing is planned.
 * Errors in either stage are shown in a message box and not rethrown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NORLELIO.GPLX.BO.JALTAVO;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.QTHT.BO;
using System.Collections;
using System.Globalization;
using DM_DonViGTVTBO = NORLELIO.GPLX.BO.JALTAVO.DM_DonViGTVTBO;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLSatHach.v30
{
    public partial class ucQLSatHachLapKySatHach_MainNew : System.Windows.Forms.UserControl
    {
        #region Bien toan cuc

        private int _intLoai = 0;
        private int _intLoaiTTSH = 0;

        private int _intNgayTrongThang = 0;
        private string _strThuTrongTuan;

        private int _intThang = 0;
        private int _intNam = 0;
        private int _intGioSH = 0;

        /// <summary>
        /// Paging state for a grid: the current page index, the total row count and the rows per
        /// page. The three groups below repeat the same triple for the grids whose names carry the
        /// matching DaChon, HoiPhuc and HoiPhuc_DaChon suffixes, so each grid pages on its own.
        /// </summary>
        private int PageIndex { get; set; }
        private int TotalRows { get; set; }
        private int PageSize { get; set; }

        private int PageIndex_DaChon { get; set; }
        private int TotalRows_DaChon { get; set; }
        private int PageSize_DaChon { get; set; }

        private int PageIndex_HoiPhuc { get; set; }
        private int TotalRows_HoiPhuc { get; set; }
        private int PageSize_HoiPhuc { get; set; }

        private int PageIndex_HoiPhuc_DaChon { get; set; }
        private int TotalRows_HoiPhuc_DaChon { get; set; }
        private int PageSize_HoiPhuc_DaChon { get; set; }

        string _strMaTTSH_KySH;

        string _sConnString = string.Empty;
        string _sMaJaltaVo = string.Empty;
        string _sUserLogin = string.Empty;

        /// <summary>
        /// Stays null until the constructor creates it from _sConnString, so any code that reads it
        /// must run after construction has succeeded.
        /// </summary>
        GPLX_JALTAVODataContext _dbCtx = null;

        bool IsLoadGridKySh = false;
        KySHEntity _obj = new KySHEntity();
        int? IsExist;
        int? IsTonTaiKySH;
        int? IsTonTaiKHSH;
        /// <summary>
        /// A light red, RGB 250, 200, 200, kept as a field so the same shade can be reused wherever
        /// the control colours rows.
        /// </summary>
        Color weekendColor = Color.FromArgb(250, 200, 200);
        private string _strMaKySH = string.Empty;
        private string _strMaKHSH = string.Empty;

        IList<KhoaHocEntity> _lstKhoaHoc = null;
        List<KeHoachSH_SHVEntity> lstCanBo = new List<KeHoachSH_SHVEntity>();

        int _intSoTSCapMoi = 0;
        List<NguoiLX_HoSoEntity> _lstDuyetCapMoi = new List<NguoiLX_HoSoEntity>();

        int _intSoTSPhucHoi = 0;
        List<NguoiLX_HoSoEntity> _lstDuyetPhucHoi = new List<NguoiLX_HoSoEntity>();
        int? intSoHocVien;

        private int? IsExistCheckKHSH_CSDT;

        private int? intCountSoTS;

        public int? IsExistSoBD = 0;
        #endregion

        #region Controls

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl tabKySH_Main;
        private System.Windows.Forms.TabPage tabThongTinChung;
        private System.Windows.Forms.TabPage tabThongTinKySH;
        private System.Windows.Forms.Button cmdGhiLai_KySH;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private NumericTextBox ntxGioSH_KySH;
        private System.Windows.Forms.Label lblGioSH;
        private DateTimePickerEx dtpNgaySH_KySH;
        private System.Windows.Forms.Label label3;
        private AutoCompleteTextBox2 atxtTTSH_KySH;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtMaKySH_KySH;
        private System.Windows.Forms.TextBox txtMaKHSH_KySH;
        private System.Windows.Forms.Label lblMaKH_KySH;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.ComboBox cboNamSH;
        private System.Windows.Forms.ComboBox cboThangSH;
        private System.Windows.Forms.Label label22;
        private AutoCompleteTextBox atxtTTSH_ThongTinChung;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtKySatHach;
        private System.Windows.Forms.Button cmdTimKiem;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label label27;
        private NORLELIO.GPLX.Controls.XPPanel.XPPanel xpPanel1;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Button cmdExportXML;
        private System.Windows.Forms.Button cmdBrown;
        private System.Windows.Forms.TextBox txtPathSave;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.ToolStrip toolStrip5;
        private System.Windows.Forms.ToolStripButton tsbThemMoiKySH;
        private System.Windows.Forms.ToolStripButton tsbSuaKySH;
        private System.Windows.Forms.ToolStripButton tsbXoaKySH;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox txtTenKySH;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.GroupBox grbThongTinChiTiet;
        private System.Windows.Forms.TabControl tabThongTinChiTiet;
        private System.Windows.Forms.TabPage tabThemTS;
        private System.Windows.Forms.TabPage tabSHV;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label4;
        private AutoCompleteTextBox atxtCanBo_SHV;
        private System.Windows.Forms.Button cmdRemove_SHV;
        private DataGridViewStyle dgvCanBo_SHV;
        private System.Windows.Forms.Button cmdAdd;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cbxNhiemVu_SHV;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Button cmdGhiLai_SHV;
        private System.Windows.Forms.TabPage tabDSTSCapMoi;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TabPage tabDSTSPhucHoi;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripLabel lblTongSoBanGhi_DaChon;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripLabel lbSoBGTrenTrang_DaChon;
        private System.Windows.Forms.ToolStripComboBox cbxSoBanGhiTrenTrang_DaChon;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton btnTrangDau_DaChon;
        private System.Windows.Forms.ToolStripButton btnTrangTruoc_DaChon;
        private System.Windows.Forms.ToolStripComboBox cbxTrang_DaChon;
        private System.Windows.Forms.ToolStripButton btnTrangSau_DaChon;
        private System.Windows.Forms.ToolStripButton btnTrangCuoi_DaChon;
        private DataGridViewStyle dgvDSThiSinh_DaChon;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel lblTongSoBanGhi;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripLabel lbSoBGTrenTrang;
        private System.Windows.Forms.ToolStripComboBox cbxSoBanGhiTrenTrang;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btnTrangDau;
        private System.Windows.Forms.ToolStripButton btnTrangTruoc;
        private System.Windows.Forms.ToolStripComboBox cbxTrang;
        private System.Windows.Forms.ToolStripButton btnTrangSau;
        private System.Windows.Forms.ToolStripButton btnTrangCuoi;
        private DataGridViewStyle dgvDSThiSinh;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.ComboBox cbxCSDT_DSTS;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbxHangGPLX_DSTS;
        private System.Windows.Forms.TextBox txtHoVaTen_TS;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button cmdTimKiemTS;
        private System.Windows.Forms.Button cmdGhiLai_DSTS;
        private NumericTextBox ntxPhutSH_KySH;
        private System.Windows.Forms.Button cmdSinhSBD;
        private System.Windows.Forms.Button cmdThemTS_PhucHoi;
        private System.Windows.Forms.Button cmdThemDSThiSinh_CSDT;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.ToolStrip toolStrip6;
        private System.Windows.Forms.ToolStripButton tsbXoaCSDT_KySH;
        private DataGridViewStyle dgvsDanhSachCoSoDaoTao;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.ComboBox cboKhoaHoc_ThemMoiTS;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label20;
        private AutoCompleteTextBox2 atxtThanhPho;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripLabel lblTongSoBanGhi_PhucHoi;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel lbSoBGTrenTrang_HoiPhuc;
        private System.Windows.Forms.ToolStripComboBox cbxSoBanGhiTrenTrang_HoiPhuc;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnTrangDau_HoiPhuc;
        private System.Windows.Forms.ToolStripButton btnTrangTruoc_HoiPhuc;
        private System.Windows.Forms.ToolStripComboBox cbxTrang_HoiPhuc;
        private System.Windows.Forms.ToolStripButton btnTrangSau_HoiPhuc;
        private System.Windows.Forms.ToolStripButton btnTrangCuoi_HoiPhuc;
        private DataGridViewStyle dgvDanhSachTS_PhucHoi;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.ToolStrip toolStrip4;
        private System.Windows.Forms.ToolStripLabel lblTongSoBanGhi_PhucHoi_DaChon;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripLabel lbSoBGTrenTrang_HoiPhuc_DaChon;
        private System.Windows.Forms.ToolStripComboBox cbxSoBanGhiTrenTrang_HoiPhuc_DaChon;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton btnTrangDau_HoiPhuc_DaChon;
        private System.Windows.Forms.ToolStripButton btnTrangTruoc_HoiPhuc_DaChon;
        private System.Windows.Forms.ToolStripComboBox cbxTrang_HoiPhuc_DaChon;
        private System.Windows.Forms.ToolStripButton btnTrangSau_HoiPhuc_DaChon;
        private System.Windows.Forms.ToolStripButton btnTrangCuoi_HoiPhuc_DaChon;
        private DataGridViewStyle dgvDanhSachTS_PhucHoi_DaChon;
        private System.Windows.Forms.Button cmdGhiLaiTS_Phuchoi;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.ComboBox cboHangGPLX_PhucHoi;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txtMaKySH_PhucHoi;
        private System.Windows.Forms.TextBox txtHoVaTenTS_Phuchoi;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Button cmdTimKiemTS_Phuchoi;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaDK_PhucHoi;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoHoSo_PhucHoi;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn HoVaTen;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgaySinh;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoCMT;
        private System.Windows.Forms.DataGridViewTextBoxColumn TenLoaiHS;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoHoSo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaDK;
        private System.Windows.Forms.TextBox txtNgayQDSH;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtNgayTT;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panel5;
        private DataGridViewStyle dgvsKySatHachDuKien;
        private System.Windows.Forms.Button btnSinhSoBaoDanh;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripButton tbsThemCsdtKhoahoc;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaCSDT_CSDT;
        private System.Windows.Forms.DataGridViewTextBoxColumn TenCSDT_CSDT;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaKhoaHoc_CSDT;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoLuongThiSinh_CSDT;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.SplitContainer splitContainer4;
        private DataGridViewStyle dgv2CsdtKhoahoc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2KhoaHoc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2Csdt;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgayTrongThang;
        private System.Windows.Forms.DataGridViewTextBoxColumn ThuTrongTuan;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaKySH;
        private System.Windows.Forms.DataGridViewTextBoxColumn TenKySH;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoLuongThiSinh;
        private System.Windows.Forms.DataGridViewTextBoxColumn TenTTSH;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgaySH;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv1MaKHSH;
        private System.Windows.Forms.DataGridViewTextBoxColumn LoaiTTSH;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaTTSH;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv1MaCSDT;
        #endregion

        #region Load and Construct
        public ucQLSatHachLapKySatHach_MainNew()
        {
            // Runs before anything else because every later step sets DataSource, SelectedValue or
            // tool tips on controls that the designer code creates here.
            InitializeComponent();

            // Fills the parent container so the calendar grid and the tabs resize with the host.
            this.Dock = DockStyle.Fill;

            // Order matters inside this block: the connection string must exist before the data
            // context is built, and the lookups in LoadThongTinChung query the database through
            // business objects.
            try
            {
                //Lấy chuỗi kết nối csdl
                _sConnString = NORLELIO.GPLX.QTHT.Common.GetConnectionString();

                _sUserLogin = Utils.GetUser(this.ParentForm as Form);

                //Khởi tạo data context
                _dbCtx = new GPLX_JALTAVODataContext(_sConnString);

                //Khai báo các thiết lập mặc định khi load page

                //+ Lấy giá trị mã đơn vị
                _sMaJaltaVo = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT");

                //+ Load thông tin chung
                LoadThongTinChung();
            }
            catch (Exception ex)
            {
                // Any failure in reading settings, creating the context or loading the first month
                // is reported with a stop icon and swallowed. The control is still constructed,
                // with whatever fields were set before the exception.
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        #endregion

        #region Hàm cục bộ

        private void SetDefaultTab()
        {
            // Takes the session-detail page out of the main tab control without disposing it, so
            // the same TabPage object can be added back later with TabPages.Add or Insert.
            tabKySH_Main.TabPages.Remove(tabThongTinKySH);
        }

        //Hàm khởi tạo và load dữ liệu cho tab thông tin chung
        private void LoadThongTinChung()
        {
            // The centre lookup is filled before the month and year combos, and does not depend on
            // them.
            AutoLoadTTSH_ThongTinChung();

            //Khởi tạo dữ liệu Tháng và Năm
            LoadThangNam();

            //Default value = tháng và năm hiện tại
            string strCurDate = System.DateTime.Now.ToString("MM/yyyy");
            // A custom "MM/yyyy" format always puts the two-digit month at positions 0 and 1. The
            // "/" becomes the current culture's date separator, and with a one-character separator
            // the four-digit year sits at positions 3 to 6. These strings match the Value members
            // built in LoadThangNam, for example "07" for the month, so SelectedValue can find the
            // item.
            cboNamSH.SelectedValue = strCurDate.Substring(3, 4);
            cboThangSH.SelectedValue = strCurDate.Substring(0, 2);

            //Đưa toàn bộ dữ liệu ra dgv
            KeHoachSHEntity obj = new KeHoachSHEntity();
            // Passes an empty entity, so each day's query is narrowed only by the date that
            // LoadFirstDataGridview sets and by the keyword in txtKySatHach.
            LoadFirstDataGridview(obj);

            // Builds a new ToolTip object on every call to set the hint on the search button.
            ToolTip toolTip2 = new ToolTip();
            toolTip2.SetToolTip(this.cmdTimKiem, ("Tìm kiếm thông tin kỳ sát hạch"));

        }

        private void AutoLoadTTSH_ThongTinChung()
        {
            // The search filter keeps only units whose type is "SH" and whose managing unit equals
            // the MA_SO_GTVT system parameter.
            DM_DonViGTVTEntity objDonVi = new DM_DonViGTVTEntity();
            objDonVi.LoaiDV = "SH";
            objDonVi.MaDVQL = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT").ToString();

            IList<DM_DonViGTVTEntity> lstDV = DM_DonViGTVTBO.Search(objDonVi);

            // The lookup shows each unit's TenDV and returns its MaDV as the selected value.
            atxtTTSH_ThongTinChung.DataSource = lstDV;
            atxtTTSH_ThongTinChung.DisplayMember = "TenDV";
            atxtTTSH_ThongTinChung.ValueMember = "MaDV";
        }

        //Hàm khởi tạo dữ liệu Tháng và Năm
        private void LoadThangNam()
        {
            // Each month item is a DictionaryEntry with a display Key such as "Tháng 7" and a
            // Value padded to two digits, such as "07".
            ArrayList alThang = new ArrayList();
            for (int i = 1; i <= 12; i++)
            {
                string iTemp = Convert.ToString(i);
                // The padding is needed because the current month is later selected by the "MM"
                // substring. An unpadded "7" would never equal "07".
                if (i < 10)
                {
                    iTemp = "0" + Convert.ToString(i);
                }
                alThang.Add(new DictionaryEntry("Tháng " + i, iTemp));
            }

            // DisplayMember and ValueMember name the Key and Value properties of DictionaryEntry,
            // so the combo shows the Vietnamese label and SelectedValue returns the padded string.
            cboThangSH.DataSource = alThang;
            cboThangSH.DisplayMember = "Key";
            cboThangSH.ValueMember = "Value";

            ArrayList alNam = new ArrayList();
            // Years run from 1970 to 2030 inclusive, 61 entries. A current year outside that range
            // matches no item when LoadThongTinChung assigns SelectedValue.
            for (int i = 1970; i <= 2030; i++)
            {

                // The Key is an int used for display, while the Value is a string. The string
                // Value is what lets SelectedValue match the year substring set in
                // LoadThongTinChung.
                alNam.Add(new DictionaryEntry(i, Convert.ToString(i)));
            }

            cboNamSH.DataSource = alNam;
            cboNamSH.DisplayMember = "Key";
            cboNamSH.ValueMember = "Value";
        }

        #region DGV Loading
        //Hien thi du lieu cho lan dau tien
        private void LoadFirstDataGridview(KeHoachSHEntity objKeHoach)
        {
            try
            {
                string sKeySatHach = string.Empty;
                int intNam = 0;
                int intThan = 0;
                int intSoNgayTrongTheng = 0;

                // With no selection or empty text the year stays 0, and the same applies to the
                // month below. DateTime.DaysInMonth then throws ArgumentOutOfRangeException,
                // because it accepts only years 1 to 9999 and months 1 to 12. The catch at the end
                // reports that error, and the grid is not rebound.
                if (cboNamSH.SelectedValue != null && !cboNamSH.Text.Equals(""))
                {
                    intNam = Convert.ToInt32(cboNamSH.SelectedValue.ToString());
                }

                if (cboThangSH.SelectedValue != null && !cboThangSH.Text.Equals(""))
                {
                    intThan = Convert.ToInt32(cboThangSH.SelectedValue.ToString());
                }

                //Số ngày trong tháng
                intSoNgayTrongTheng = DateTime.DaysInMonth(intNam, intThan);

                //Key Sat Hach
                sKeySatHach = txtKySatHach.Text;

                List<KeHoachSHEntity> lstResult = new List<KeHoachSHEntity>();

                List<CsdtKhoaHoc> lstCsdtKhoaHocResult = new List<CsdtKhoaHoc>();

                // Runs one database search per day, so a 31-day month makes 31 calls to
                // KeHoachSHBO.Search_KySH.
                for (int i = 1; i <= intSoNgayTrongTheng; i++)
                {
                    //Tạoiều kiện tìm kiếm list data
                    string strNgayThang = Convert.ToString(intThan) + "/" + Convert.ToString(i) + "/" + Convert.ToString(intNam);
                    // The string is built month first without zero padding, so month 2 and day 5
                    // give "2/5/" followed by the year. InvariantCulture reads it as month, day,
                    // year whatever the machine's regional settings are, so this is the fifth day
                    // of month 2 and not the second day of month 5.
                    DateTime dt = Convert.ToDateTime(strNgayThang, CultureInfo.InvariantCulture);

                    // DayOfWeek.ToString returns the English enum name whatever the culture, which
                    // is why the switch can compare against fixed English upper-case names. Monday
                    // to Saturday map to T2 to T7, and Sunday maps to CN.
                    string strThu = dt.DayOfWeek.ToString();
                    string sThuDangSo = "";
                    switch (strThu.ToUpper())
                    {
                        case "MONDAY":
                            sThuDangSo = "T2";
                            break;
                        case "TUESDAY":
                            sThuDangSo = "T3";
                            break;
                        case "WEDNESDAY":
                            sThuDangSo = "T4";
                            break;
                        case "THURSDAY":
                            sThuDangSo = "T5";
                            break;
                        case "FRIDAY":
                            sThuDangSo = "T6";
                            break;
                        case "SATURDAY":
                            sThuDangSo = "T7";
                            break;
                        case "SUNDAY":
                            sThuDangSo = "CN";
                            break;
                    }

                    //KHoi tao doi tuong de nap vao dgv
                    KeHoachSHEntity objEntity = new KeHoachSHEntity();
                    objEntity.NgayTrongThang = i;
                    objEntity.ThuTrongTuan = sThuDangSo;

                    KeHoachSHEntity objSearchCondition = new KeHoachSHEntity();

                    // When the caller passes a condition, that same object is reused and its
                    // NgaySH is overwritten on every pass. After the loop the caller's object
                    // holds the last day of the month. Otherwise a fresh empty condition is used
                    // each day.
                    if (objKeHoach != null)
                    {
                        objSearchCondition = objKeHoach;
                    }

                    objSearchCondition.NgaySH = dt;
                    // Returns the sessions planned on that date that match the keyword. The
                    // returned rows are copied into new entities below, so only the copied fields
                    // reach the grid.
                    IList<KeHoachSHEntity> lstKeHoach = KeHoachSHBO.Search_KySH(objSearchCondition, sKeySatHach);

                    // When the day has results, the blank default row is dropped. Each distinct
                    // plan code gets its own row instead, still labelled with the same day number
                    // and weekday.
                    if (lstKeHoach.Count > 0)
                    {
                        for (int j = 0; j < lstKeHoach.Count; j++)
                        {
                            //Tạo object để nạp vào grid
                            objEntity = new KeHoachSHEntity();
                            objEntity.NgayTrongThang = i;
                            objEntity.ThuTrongTuan = sThuDangSo;

                            objEntity.MaKySH = lstKeHoach[j].MaKySH;
                            objEntity.SoLuongThiSinh = lstKeHoach[j].SoLuongThiSinh;
                            objEntity.TenTTSH = lstKeHoach[j].TenTTSH;
                            // Formatting to "MM/dd/yyyy" and parsing back with InvariantCulture
                            // drops the time of day. The grid value is therefore midnight on the
                            // session date, and a null source date leaves the field unset.
                            if (lstKeHoach[j].NgaySH != null)
                                objEntity.NgaySH = Convert.ToDateTime(String.Format(CultureInfo.InvariantCulture, "{0:MM/dd/yyyy}", lstKeHoach[j].NgaySH), CultureInfo.InvariantCulture);
                            objEntity.MaKHSH = lstKeHoach[j].MaKHSH;
                            objEntity.LoaiTTSH = lstKeHoach[j].LoaiTTSH;
                            objEntity.TenKySH = lstKeHoach[j].TenKySH;

                            //check data
                            if (j == 0)
                            {
                                lstResult.Add(objEntity);
                            }
                            else
                            {
                                // The second row is checked only against the first, which gives
                                // the same result as the general loop when j is 1.
                                if (j == 1)
                                {
                                    if (lstKeHoach[0].MaKHSH.ToUpper() != lstKeHoach[1].MaKHSH.ToUpper())
                                    {
                                        lstResult.Add(objEntity);
                                    }
                                }
                                else
                                {
                                    bool flag = false;

                                    // Scans every earlier row and does not stop at the first
                                    // match, so the flag stays true once any earlier code matches.
                                    for (int k = 0; k < j; k++)
                                    {

                                        if (lstKeHoach[j].MaKHSH.ToUpper() == lstKeHoach[k].MaKHSH.ToUpper())
                                        {
                                            flag = true;
                                        }
                                    }

                                    if (!flag)
                                    {
                                        lstResult.Add(objEntity);
                                    }
                                }
                            }
                        }

                    }
                    else
                    {
                        //Return rỗng
                        lstResult.Add(objEntity);
                    }
                }

                //Kiểm tra kết quả trả về
                if (lstResult.Count > 0)
                {
                    // Turning off automatic columns means only the columns defined in the designer
                    // appear, filled from the matching KeHoachSHEntity properties. The whole list
                    // is assigned in one step, replacing any previous month's rows.
                    this.dgvsKySatHachDuKien.AutoGenerateColumns = false;
                    this.dgvsKySatHachDuKien.DataSource = lstResult;
                }
                else
                {
                    MessageBox.Show("Không có thông tin kỳ sát hạch nào.", "Thông báo", MessageBoxButtons.OK);
                }
            }
            catch (Exception ex)
            {
                // Invalid month or year values, date parsing errors, search failures and null plan
                // codes all end up here. The grid keeps its previous DataSource because binding
                // happens only after the loop succeeds.
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        #endregion

        #endregion
    }
}
