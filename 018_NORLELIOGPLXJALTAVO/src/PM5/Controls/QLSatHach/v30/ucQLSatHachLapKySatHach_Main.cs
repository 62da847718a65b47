/*
 * Sets up a docked WinForms user control that lets the user pick a TTSH unit, a month and a year,
 * and fills a first grid through LoadFirstDataGridview; further tabs hold grids with their own
 * paging toolstrips. The constructor works in a fixed order. It reads the connection string, then
 * the login user, then builds the LINQ data context, then reads the MA_SO_GTVT parameter, and only
 * then loads the general-information tab and hides the detail tab. LoadThongTinChung binds the
 * TTSH autocomplete, builds the month and year lists, preselects the current month and year, and
 * passes an empty KeHoachSHEntity filter to the first grid load. The fields below hold state
 * shared by the members of this class, such as paging counters for four grids and lists of chosen
 * records.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.BO.JALTAVO;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.QTHT.BO;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLSatHach.v30
{
    public partial class ucQLSatHachLapKySatHach_Main : UserControl
    {
        private int _intLoai = 0;
        private int _intLoaiTTSH;
        private int _intNgayTrongThang, _intThang, _intNam, _intGioSH;
        private string _strThuTrongTuan;
        private string _strMaTTSH_KySH;
        /// <summary>
        /// These nullable flags start as null rather than 0, so null stays a separate state from
        /// any number a later check stores in them.
        /// </summary>
        int? IsExist;
        int? IsTonTaiKySH;
        int? IsTonTaiKHSH;
        IList<KhoaHocEntity> _lstKhoaHoc;
        private string _sConnString = string.Empty;
        private string _sMaJaltaVo = string.Empty;
        private string _sUserLogin = string.Empty;
        /// <summary>
        /// Stays null until the constructor has read _sConnString; if anything before its creation
        /// throws, the constructor's catch leaves it null.
        /// </summary>
        GPLX_JALTAVODataContext _dbCtx = null;
        /// <summary>
        /// Created eagerly, so _obj is never null when the control starts.
        /// </summary>
        KySHEntity _obj = new KySHEntity();
        int? intSoHocVien;

        int? IsExistCheckKHSH_CSDT = null;

        System.Drawing.Color weekendColor = Color.FromArgb(250, 200, 200);
        int? intCountSoTS = null;

        private string _strMaKySH = string.Empty;
        private string _strMaKHSH = string.Empty;
        /// <summary>
        /// The list fields start as empty lists rather than null, so members can add to them or
        /// count them right away; the cap-moi and phuc-hoi lists each sit beside an int counter
        /// with the matching name.
        /// </summary>
        private List<KeHoachSH_SHVEntity> lstCanBo = new List<KeHoachSH_SHVEntity>();
        private int _intSoTSCapMoi = 0;
        private List<NguoiLX_HoSoEntity> _lstDuyetCapMoi = new List<NguoiLX_HoSoEntity>();
        private int _intSoTSPhucHoi = 0;
        private List<NguoiLX_HoSoEntity> _lstDuyetPhucHoi = new List<NguoiLX_HoSoEntity>();
        /// <summary>
        /// Public, and starts at 0 rather than null, unlike the private nullable flags above.
        /// </summary>
        public int? IsExistSoBD = 0;

        private IContainer components = null;

        private TabControl tabKySH_Main;
        private TabPage tabThongTinChung;
        private TabPage tabThongTinKySH;
        private Button cmdGhiLai_KySH;
        private GroupBox groupBox2;
        private Label label8;
        private Label label7;
        private Label label6;
        private NumericTextBox ntxGioSH_KySH;
        private Label lblGioSH;
        private DateTimePickerEx dtpNgaySH_KySH;
        private Label label3;
        private AutoCompleteTextBox2 atxtTTSH_KySH;
        private Label label2;
        private TextBox txtMaKySH_KySH;
        private TextBox txtMaKHSH_KySH;
        private Label lblMaKH_KySH;
        private GroupBox groupBox7;
        private ComboBox cboNamSH;
        private ComboBox cboThangSH;
        private Label label22;
        private AutoCompleteTextBox atxtTTSH_ThongTinChung;
        private Label label23;
        private Label label26;
        private TextBox txtKySatHach;
        private Button cmdTimKiem;
        private GroupBox groupBox9;
        private Label label27;
        private NORLELIO.GPLX.Controls.XPPanel.XPPanel xpPanel1;
        private GroupBox groupBox13;
        private Label label35;
        private Button cmdExportXML;
        private Button cmdBrown;
        private TextBox txtPathSave;
        private FolderBrowserDialog folderBrowserDialog1;
        private ToolStrip toolStrip5;
        private ToolStripButton tsbThemMoiKySH;
        private ToolStripButton tsbSuaKySH;
        private ToolStripButton tsbXoaKySH;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripSeparator toolStripSeparator10;
        private Label label32;
        private TextBox txtTenKySH;
        private Label label36;
        private GroupBox grbThongTinChiTiet;
        private TabControl tabThongTinChiTiet;
        private TabPage tabThemTS;
        private TabPage tabSHV;
        private Panel panel2;
        private GroupBox groupBox5;
        private Label label18;
        private Label label4;
        private AutoCompleteTextBox atxtCanBo_SHV;
        private Button cmdRemove_SHV;
        private DataGridViewStyle dgvCanBo_SHV;
        private Button cmdAdd;
        private Label label19;
        private ComboBox cbxNhiemVu_SHV;
        private Label label21;
        private Button cmdGhiLai_SHV;
        private TabPage tabDSTSCapMoi;
        private Panel panel3;
        private TabPage tabDSTSPhucHoi;
        private GroupBox groupBox15;
        private ToolStrip toolStrip3;
        private ToolStripLabel lblTongSoBanGhi_DaChon;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripLabel lbSoBGTrenTrang_DaChon;
        private ToolStripComboBox cbxSoBanGhiTrenTrang_DaChon;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton btnTrangDau_DaChon;
        private ToolStripButton btnTrangTruoc_DaChon;
        private ToolStripComboBox cbxTrang_DaChon;
        private ToolStripButton btnTrangSau_DaChon;
        private ToolStripButton btnTrangCuoi_DaChon;
        private DataGridViewStyle dgvDSThiSinh_DaChon;
        private GroupBox groupBox10;
        private ToolStrip toolStrip1;
        private ToolStripLabel lblTongSoBanGhi;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripLabel lbSoBGTrenTrang;
        private ToolStripComboBox cbxSoBanGhiTrenTrang;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton btnTrangDau;
        private ToolStripButton btnTrangTruoc;
        private ToolStripComboBox cbxTrang;
        private ToolStripButton btnTrangSau;
        private ToolStripButton btnTrangCuoi;
        private DataGridViewStyle dgvDSThiSinh;
        private GroupBox groupBox8;
        private ComboBox cbxCSDT_DSTS;
        private Label label1;
        private ComboBox cbxHangGPLX_DSTS;
        private TextBox txtHoVaTen_TS;
        private Label label5;
        private Label label16;
        private Button cmdTimKiemTS;
        private Button cmdGhiLai_DSTS;
        private NumericTextBox ntxPhutSH_KySH;
        private Panel panel1;
        private GroupBox groupBox1;
        private Button cmdSinhSBD;
        private Button cmdThemTS_PhucHoi;
        private Button cmdThemDSThiSinh_CSDT;
        private GroupBox groupBox14;
        private ToolStrip toolStrip6;
        private ToolStripButton tsbXoaCSDT_KySH;
        private DataGridViewStyle dgvsDanhSachCoSoDaoTao;
        private GroupBox groupBox4;
        private ComboBox cboKhoaHoc_CSDT;
        private TextBox txtMaKhoaHoc_CSDT;
        private Button cmdGhiLai_CSDT;
        private TextBox txtHangBang_CSDT;
        private Label label17;
        private Label label9;
        private Label label13;
        private Label label10;
        private AutoCompleteTextBox2 atxtCSDT_CSDT;
        private Label label14;
        private SplitContainer splitContainer2;
        private ComboBox cboKhoaHoc_ThemMoiTS;
        private Label label15;
        private Label label20;
        private AutoCompleteTextBox2 atxtThanhPho;
        private Panel panel4;
        private SplitContainer splitContainer1;
        private GroupBox groupBox11;
        private ToolStrip toolStrip2;
        private ToolStripLabel lblTongSoBanGhi_PhucHoi;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripLabel lbSoBGTrenTrang_HoiPhuc;
        private ToolStripComboBox cbxSoBanGhiTrenTrang_HoiPhuc;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btnTrangDau_HoiPhuc;
        private ToolStripButton btnTrangTruoc_HoiPhuc;
        private ToolStripComboBox cbxTrang_HoiPhuc;
        private ToolStripButton btnTrangSau_HoiPhuc;
        private ToolStripButton btnTrangCuoi_HoiPhuc;
        private DataGridViewStyle dgvDanhSachTS_PhucHoi;
        private GroupBox groupBox16;
        private ToolStrip toolStrip4;
        private ToolStripLabel lblTongSoBanGhi_PhucHoi_DaChon;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripLabel lbSoBGTrenTrang_HoiPhuc_DaChon;
        private ToolStripComboBox cbxSoBanGhiTrenTrang_HoiPhuc_DaChon;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripButton btnTrangDau_HoiPhuc_DaChon;
        private ToolStripButton btnTrangTruoc_HoiPhuc_DaChon;
        private ToolStripComboBox cbxTrang_HoiPhuc_DaChon;
        private ToolStripButton btnTrangSau_HoiPhuc_DaChon;
        private ToolStripButton btnTrangCuoi_HoiPhuc_DaChon;
        private DataGridViewStyle dgvDanhSachTS_PhucHoi_DaChon;
        private Button cmdGhiLaiTS_Phuchoi;
        private GroupBox groupBox12;
        private Label label30;
        private ComboBox cboHangGPLX_PhucHoi;
        private Label label31;
        private TextBox txtMaKySH_PhucHoi;
        private TextBox txtHoVaTenTS_Phuchoi;
        private Label label33;
        private Button cmdTimKiemTS_Phuchoi;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn MaDK_PhucHoi;
        private DataGridViewTextBoxColumn SoHoSo_PhucHoi;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn HoVaTen;
        private DataGridViewTextBoxColumn NgaySinh;
        private DataGridViewTextBoxColumn SoCMT;
        private DataGridViewTextBoxColumn TenLoaiHS;
        private DataGridViewTextBoxColumn SoHoSo;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn MaDK;
        private Button btnReloadListKhoahoc;
        private TextBox txtNgayQDSH;
        private Label label11;
        private TextBox txtNgayTT;
        private Label label12;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn MaCSDT_CSDT;
        private DataGridViewTextBoxColumn TenCSDT_CSDT;
        private DataGridViewTextBoxColumn MaKhoaHoc_CSDT;
        private DataGridViewTextBoxColumn SoLuongThiSinh_CSDT;
        private Panel panel5;
        private DataGridViewStyle dgvsKySatHachDuKien;
        private DataGridViewTextBoxColumn NgayTrongThang;
        private DataGridViewTextBoxColumn ThuTrongTuan;
        private DataGridViewTextBoxColumn MaKySH;
        private DataGridViewTextBoxColumn TenKySH;
        private DataGridViewTextBoxColumn SoLuongThiSinh;
        private DataGridViewTextBoxColumn TenTTSH;
        private DataGridViewTextBoxColumn TenCSDT;
        private DataGridViewTextBoxColumn NgaySH;
        private DataGridViewTextBoxColumn MaKHSH;
        private DataGridViewTextBoxColumn LoaiTTSH;
        private DataGridViewTextBoxColumn MaTTSH;
        private DataGridViewTextBoxColumn MaCSDT;
        private Button btnSinhSoBaoDanh;
        private ToolTip toolTip1;
        private ToolStripButton tbsThemCsdtKhoahoc;
        private ToolStripSeparator toolStripSeparator11;

        /// <summary>
        /// Paging state comes in four triples, one per suffix (none, _DaChon, _HoiPhuc,
        /// _HoiPhuc_DaChon), matching the four paging toolstrips declared above. These are
        /// auto-properties, so PageIndex, TotalRows and PageSize all start at 0 until some member
        /// sets them.
        /// </summary>
        private int PageIndex { get; set; } // Trang hiện tại
        private int TotalRows { get; set; }
        private int PageSize { get; set; } // Số dòng / trang

        private int PageIndex_DaChon { get; set; } // Trang hiện tại
        private int TotalRows_DaChon { get; set; }
        private int PageSize_DaChon { get; set; } // Số dòng / trang

        private int PageIndex_HoiPhuc { get; set; } // Trang hiện tại
        private int TotalRows_HoiPhuc { get; set; }
        private int PageSize_HoiPhuc { get; set; } // Số dòng / trang

        private int PageIndex_HoiPhuc_DaChon { get; set; } // Trang hiện tại
        private int TotalRows_HoiPhuc_DaChon { get; set; }
        private int PageSize_HoiPhuc_DaChon { get; set; } // Số dòng / trang

        #region Class_Method

        /// <summary>
        /// Everything after InitializeComponent runs inside one try block. A failure at any step
        /// shows its message in an error box and skips the steps after it. For example, if reading
        /// the connection string throws, _dbCtx stays null, nothing is loaded, and the detail tab
        /// is not removed.
        /// </summary>
        public ucQLSatHachLapKySatHach_Main()
        {
            InitializeComponent();
            // Fill docking makes the control take up the whole client area of whatever container
            // hosts it.
            this.Dock = DockStyle.Fill;
            try
            {
                _sConnString = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
                _sUserLogin = Utils.GetUser(this.ParentForm);
                // The data context is built only after _sConnString has been read, because it is
                // created from that string.
                _dbCtx = new GPLX_JALTAVODataContext(_sConnString);
                _sMaJaltaVo = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT");
                LoadThongTinChung();
                SetDefaultTab();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Removing the page from TabPages hides it but does not dispose it. The tabThongTinKySH
        /// field still references the page, so it can be inserted back into tabKySH_Main later.
        /// </summary>
        private void SetDefaultTab()
        {
            tabKySH_Main.TabPages.Remove(tabThongTinKySH);
        }

        /// <summary>
        /// The combo lists must be bound before SelectedValue is set, because SelectedValue is
        /// matched against the values of the bound list.
        /// </summary>
        private void LoadThongTinChung()
        {
            AutoLoadTTSH_ThongTinChung();

            LoadThangNam();
            // With the "MM/yyyy" format, index 0–1 holds the two month digits and index 2 holds
            // the separator. Substring(3, 4) therefore takes the four year digits, and
            // Substring(0, 2) takes a zero-padded month such as "07". This relies on the separator
            // being a single character.
            string _dtDate = DateTime.Now.ToString("MM/yyyy");
            cboNamSH.SelectedValue = _dtDate.Substring(3, 4);
            cboThangSH.SelectedValue = _dtDate.Substring(0, 2);

            // The filter object is freshly created and this method sets none of its fields before
            // passing it to LoadFirstDataGridview.
            KeHoachSHEntity _objKH = new KeHoachSHEntity();
            LoadFirstDataGridview(_objKH);

            // This local ToolTip is a separate instance from the toolTip1 field, and it attaches
            // the hint only to cmdTimKiem.
            ToolTip toolTip1 = new ToolTip();
            toolTip1.SetToolTip(this.cmdTimKiem, "Tìm kiếm thông tin kỳ sát hạch");
        }

        /// <summary>
        /// Searches for units whose LoaiDV is "SH" and whose managing unit matches the MA_SO_GTVT
        /// parameter. The user sees TenDV, while the selected value is MaDV.
        /// </summary>
        private void AutoLoadTTSH_ThongTinChung()
        {
            DM_DonViGTVTEntity _objTTSH = new DM_DonViGTVTEntity();
            _objTTSH.LoaiDV = "SH";
            // This reads the "MA_SO_GTVT" parameter again here rather than using _sMaJaltaVo.
            _objTTSH.MaDVQL = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT").ToString();
            // If GetGiaTriThamSo returned null, the ToString call above would throw a
            // NullReferenceException, and the constructor's catch would show it in the error box.
            IList<DM_DonViGTVTEntity> _lstTTSH = DM_DonViGTVTBO.Search(_objTTSH);
            atxtTTSH_ThongTinChung.DataSource = _lstTTSH;
            atxtTTSH_ThongTinChung.DisplayMember = "TenDV";
            atxtTTSH_ThongTinChung.ValueMember = "MaDV";
        }

        /// <summary>
        /// Each combo is bound to an ArrayList of DictionaryEntry items, so DisplayMember "Key" and
        /// ValueMember "Value" name the two DictionaryEntry properties.
        /// </summary>
        private void LoadThangNam()
        {
            ArrayList lstThang = new ArrayList();
            for (int i = 1; i <= 12; i++)
            {
                string sValue = Convert.ToString(i);
                // Zero-padding keeps month values in the same form as the "MM" text used for
                // preselection. For example, i = 7 gives the value "07", while i = 11 stays "11".
                // The displayed key is unpadded, so the user sees "Tháng 7".
                if (i < 10)
                {
                    sValue = "0" + Convert.ToString(i);
                }
                lstThang.Add(new DictionaryEntry("Tháng " + i, sValue));
            }
            cboThangSH.DataSource = lstThang;
            cboThangSH.DisplayMember = "Key";
            cboThangSH.ValueMember = "Value";

            ArrayList lstNam = new ArrayList();
            // Builds 61 entries, 1970 through 2030 inclusive. The key is an int used for display,
            // and the value is a string, so it can equal the four-character year taken by
            // Substring. A current year beyond 2030 finds no matching item.
            for (int i = 1970; i <= 2030; i++)
            {
                lstNam.Add(new DictionaryEntry(i, Convert.ToString(i)));
            }
            cboNamSH.DataSource = lstNam;
            cboNamSH.DisplayMember = "Key";
            cboNamSH.ValueMember = "Value";
        }

        #endregion
    }
}
