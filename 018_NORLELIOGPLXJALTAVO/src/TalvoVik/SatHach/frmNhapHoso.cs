/*
 * A Windows Forms entry form. It fills its pick lists from SQL Server lookup queries, clears the
 * input fields or sets itself up for update, and shows a paged list of rows for the item picked in
 * cboKySatHach. Each loader opens its own connection from strConn, fills a DataTable and binds it.
 * Any exception goes to a message box, and the connection is closed in finally. The Load handler
 * runs the loaders, picks new-entry or update mode from strMaDK, then calls TimKiemDSHocVien.
 * strMaDK, currentPage and sotrang are shared state that decide which procedure runs and which
 * page is shown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.Controls;
using FreeImageAPI;
using NORLELIO.GPLX.CSDT;
using NORLELIO.GPLX.QTHT;
using log4net;
using ClosedXML.Excel;
namespace NORLELIO.GPLX.JALTAVO.TalvoVik.SatHach
{
    public partial class frmNhapHoso : Form
    {
        #region Controls
        /// <summary>
        /// InitializeComponent assigns these designer controls, and InitForm runs it first in every
        /// constructor, so every method below may assume they exist.
        /// </summary>
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboKySatHach;
        private System.Windows.Forms.GroupBox grbKySatHach;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox grbHoSo;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgaySinh;
        private System.Windows.Forms.TextBox txtHoVaTen;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtMaDK;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cboQuocTich;
        private System.Windows.Forms.ComboBox cboGioiTinh;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgayCapCMT;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.PictureBox picAnhChanDung;
        private System.Windows.Forms.TextBox txtGhiChu;
        private System.Windows.Forms.TextBox txtCMT;
        private System.Windows.Forms.Label label14;
        private NORLELIO.GPLX.Controls.AutoCompleteTextBox atxtTT_HC;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtTT_ChiTiet;
        private NORLELIO.GPLX.Controls.AutoCompleteTextBox atxtCT_HC;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtCT_ChiTiet;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Button btnChonFile;
        private System.Windows.Forms.Button btnQuetAnh;
        private System.Windows.Forms.Button btnChupAnh;
        private System.Windows.Forms.TextBox txtTenInGPLX;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.GroupBox grbDSHocVien;
        private System.Windows.Forms.GroupBox grbTT;
        private System.Windows.Forms.GroupBox grbCT;
        private System.Windows.Forms.GroupBox grbNangHang;
        private System.Windows.Forms.GroupBox grbCosoDaotao;
        private NORLELIO.GPLX.Controls.DataGridViewStyle dgvsDSHocVien;
        private System.Windows.Forms.Button btnLuu;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgayNhanHS;
        private System.Windows.Forms.Label label26;
        private NORLELIO.GPLX.Controls.NumericTextBox ntxtSoKmLX;
        private NORLELIO.GPLX.Controls.NumericTextBox ntxtSoNamLX;
        private System.Windows.Forms.Button btnNhapMoi;
        private System.Windows.Forms.ToolStripButton tsbtnSuaHS;
        private System.Windows.Forms.ToolStripButton tsbtnXoaHS;
        private System.Windows.Forms.GroupBox groupBoxButtons;
        private System.Windows.Forms.Label label28;
        private NORLELIO.GPLX.Controls.RedStar redStar1;
        private NORLELIO.GPLX.Controls.RedStar redStar3;
        private NORLELIO.GPLX.Controls.RedStar redStar2;
        private NORLELIO.GPLX.Controls.RedStar redStar6;
        private NORLELIO.GPLX.Controls.RedStar redStar7;
        private NORLELIO.GPLX.Controls.RedStar redStar5;
        private NORLELIO.GPLX.Controls.RedStar redStar4;
        private NORLELIO.GPLX.Controls.RedStar redStar8;
        private NORLELIO.GPLX.Controls.RedStar redStar12;
        private System.Windows.Forms.Label label17;
        private NORLELIO.GPLX.Controls.RedStar redStar9;
        private System.Windows.Forms.GroupBox grbGPLXHienCo;
        private System.Windows.Forms.Label label15;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgayCap;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgayTrungTuyen;
        private System.Windows.Forms.ComboBox cboHangGPLXHienCo;
        private System.Windows.Forms.TextBox txtSoGPLXHienCo;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private NORLELIO.GPLX.Controls.DataGridViewStyle dgvsDSGPLXHienCo;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgayHetHan;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Button btnXoaGPLXHienCo;
        private System.Windows.Forms.Button btnThemGPLXHienCo;
        private System.Windows.Forms.ComboBox cboNoiCapGPLXHienCo;
        private NORLELIO.GPLX.Controls.AutoCompleteTextBox atxtDonViCapGPLXHienCo;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel tslblTongSoBanGhi;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbtnFirst;
        private System.Windows.Forms.ToolStripButton tsbtnPrev;
        private System.Windows.Forms.ToolStripButton tsbtnNext;
        private System.Windows.Forms.ToolStripButton tsbtnLast;
        private System.Windows.Forms.ToolStripComboBox tscboSoBanGhi_Trang;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox tscboTrang;
        private NORLELIO.GPLX.Controls.NumericTextBox ntxtSoHoSo;
        private System.Windows.Forms.DataGridViewTextBoxColumn GPLXHC_STT;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoGPLX;
        private System.Windows.Forms.DataGridViewTextBoxColumn HangGPLX;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgayTT;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgayCap;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgayHH;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaDVCap;
        private System.Windows.Forms.DataGridViewTextBoxColumn DVCap;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaNoiCap;
        private System.Windows.Forms.DataGridViewTextBoxColumn NoiCap;
        private System.Windows.Forms.ToolStripButton tsbtnInGiayHen;
        private System.Windows.Forms.ToolStripButton tsbtnInToKhai;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.TextBox txtSoHV;
        private System.Windows.Forms.Label label33;
        private NORLELIO.GPLX.Controls.RedStar redStarSoKMLXAT;
        private NORLELIO.GPLX.Controls.RedStar redStarSoNamLX;
        private System.Windows.Forms.Label label34;
        private NORLELIO.GPLX.Controls.RedStar redStarNgayCapGPLXHC;
        private NORLELIO.GPLX.Controls.RedStar redStarSoGPLXHC;
        private System.Windows.Forms.Button btnXemGPLXHC;
        private System.Windows.Forms.Button btnChonHC_TT;
        private System.Windows.Forms.Button btnChonHC_CT;
        private System.Windows.Forms.ToolTip toolTip1;
        private NORLELIO.GPLX.Controls.RedStar redStarNgayTTGPLXHienCo;
        private NORLELIO.GPLX.Controls.AutoCompleteTextBox atxtNoiCapCMT;
        private NORLELIO.GPLX.Controls.RedStar redStarHangGPLX;
        private System.Windows.Forms.ComboBox cboHangGPLX;
        private System.Windows.Forms.ComboBox cboHangDT;
        private System.Windows.Forms.ToolStripButton tsbtnExportExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.DataGridViewTextBoxColumn STT;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaDK;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoHoSo;
        private System.Windows.Forms.DataGridViewTextBoxColumn HoVaTen;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgaySinh;
        private System.Windows.Forms.DataGridViewTextBoxColumn GioiTinh;
        private System.Windows.Forms.DataGridViewTextBoxColumn TenQuocTich;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoCMT;
        private System.Windows.Forms.DataGridViewTextBoxColumn NoiTT;
        private System.Windows.Forms.DataGridViewTextBoxColumn NoiCT;
        private System.Windows.Forms.DataGridViewTextBoxColumn DuongDanAnh;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgayNhanHS;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel pnCommonInfo;
        private System.Windows.Forms.ComboBox cboCosoDaotao;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox grbNguoinhanHoso;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtNguoinhanHoso;
        private NORLELIO.GPLX.Controls.RedStar redStar11;
        private NORLELIO.GPLX.Controls.RedStar redStar10;
        private System.Windows.Forms.TextBox txtMaBaocao2;
        private System.Windows.Forms.Label label32;
        private NORLELIO.GPLX.Controls.RedStar redStar13;
        private System.Windows.Forms.Label label36;
        private NORLELIO.GPLX.Controls.RedStar redStar14;
        private System.Windows.Forms.Label label35;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgaySH;
        private System.Windows.Forms.TextBox txtGioSH;
        private NORLELIO.GPLX.Controls.RedStar redStar15;
        private System.Windows.Forms.TextBox txtMaKhoaHoc;
        private System.Windows.Forms.Label label37;
        private NORLELIO.GPLX.Controls.RedStar redStar16;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox txtSoQDSH;
        private NORLELIO.GPLX.Controls.RedStar redStar17;
        private System.Windows.Forms.Label label39;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dateTimePickerEx1;
        private System.Windows.Forms.Button btnAddKySH;
        private System.Windows.Forms.Button btnClose;
        private NORLELIO.GPLX.Controls.RedStar redStar18;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Global variables
        /// <summary>
        /// Stays empty if the lookup in InitForm throws, and each later SqlConnection.Open then
        /// fails inside its loader's catch and shows a message box.
        /// </summary>
        string strConn = string.Empty;
        string strNguoiTao = string.Empty;
        /// <summary>
        /// Empty means new-entry mode; any other value puts the form in update mode. In update mode
        /// LoadKhoaHoc and TimKiemDSHocVien call the _CapNhat procedure, the session combo is
        /// locked, and Load calls LoadThongTin instead of NhapMoi.
        /// </summary>
        string strMaDK = string.Empty;
        string _strUserLogin = string.Empty;
        /// <summary>
        /// One-based page number sent to the list procedure; TimKiemDSHocVien resets it to 1 when
        /// the requested page comes back empty or lies past the last page.
        /// </summary>
        int currentPage = 1;
        /// <summary>
        /// Page count, recomputed from the total row count each time TimKiemDSHocVien fills a
        /// non-empty page.
        /// </summary>
        int sotrang = 1;
        int _iCountHovaTenIn = 0;
        #endregion

        #region InitializeComponent
        public frmNhapHoso()
        {
            InitForm();
        }
        /// <summary>
        /// New-entry mode: strMaDK is left empty, so the form starts with cleared inputs.
        /// </summary>
        public frmNhapHoso(string strUserLogin)
        {
            InitForm();
            strMaDK = string.Empty;
            _strUserLogin = strUserLogin;
        }
        public frmNhapHoso(string strUserLogin, string _madk)
        {
            InitForm();
            this.Text = "Cập nhật thông tin Hồ sơ";
            strMaDK = _madk;
            _strUserLogin = strUserLogin;

        }


        void InitForm()
        {
            InitializeComponent();
            // Failures reading the connection string or user are swallowed here, so the form still
            // opens; the loaders report the failure later when they try to connect.
            try
            {
                strConn = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
                strNguoiTao = NORLELIO.GPLX.COMMON.Utils.GetUser(this.ParentForm);
            }
            catch
            {

            }
            // The receipt date is fixed to today and cannot be edited by the user.
            dtpNgayNhanHS.ReadOnly = true;
            dtpNgayNhanHS.Value = DateTime.Today;
            atxtTT_HC.DisplayMember = "TenDVHC";
            atxtTT_HC.ValueMember = "MaDVHC";
            atxtCT_HC.DisplayMember = "TenDVHC";
            atxtCT_HC.ValueMember = "MaDVHC";
        }
        #endregion

        private void LoadKhoaHoc()
        {
            SqlConnection sqlCon = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                sqlCon = new SqlConnection(strConn);
                sqlCon.Open();
                SqlCommand sqlCmd = new SqlCommand("usp_DevX_PM4_ThuNhanHS_DSKhoaHoc", sqlCon);
                if (!String.IsNullOrEmpty(strMaDK))
                {
                    sqlCmd.CommandText = "usp_DevX_PM4_ThuNhanHS_DSKhoaHoc_CapNhat";
                }
                sqlCmd.CommandType = CommandType.StoredProcedure;
                sqlCmd.Parameters.AddWithValue("@p_MaKH", strMaDK);
                SqlDataAdapter adapter = new SqlDataAdapter(sqlCmd);
                DataTable d = new DataTable();
                adapter.Fill(d);
                cboKySatHach.DisplayMember = "KhoaHoc";
                cboKySatHach.ValueMember = "MaKH";
                cboKySatHach.DataSource = d;
            }
            catch (Exception ex)
            {
                NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.error_vi, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
            }
            finally
            {
                if (sqlCon != null && sqlCon.State != ConnectionState.Closed) sqlCon.Close();
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Two lists from one adapter: changing sqlCmd.CommandText also changes the adapter's
        /// SelectCommand, because it is the same command object, so the second Fill runs the second
        /// query.
        /// </summary>
        private void LoadDMQuocTich()
        {
            SqlConnection sqlCon = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                sqlCon = new SqlConnection(strConn);
                sqlCon.Open();
                SqlCommand sqlCmd = new SqlCommand("select * from dm_quoctich order by ma", sqlCon);
                sqlCmd.CommandType = CommandType.Text;
                SqlDataAdapter adapter = new SqlDataAdapter(sqlCmd);
                DataTable d = new DataTable();
                adapter.Fill(d);
                cboQuocTich.DisplayMember = "TenVN";
                cboQuocTich.ValueMember = "Ma";
                cboQuocTich.DataSource = d;

                // The union adds a row of nulls, which gives the issuing-place combo an empty
                // first choice, and it leaves out the 'VNM' row that Load sets as the default
                // nationality.
                sqlCmd.CommandText = "select null as Ma, null as TenVN union select Ma, TenVN from dm_quoctich where Ma <> 'VNM' order by ma";
                DataTable dNoiCapGPLX = new DataTable();
                adapter.Fill(dNoiCapGPLX);
                cboNoiCapGPLXHienCo.DisplayMember = "TenVN";
                cboNoiCapGPLXHienCo.ValueMember = "Ma";
                cboNoiCapGPLXHienCo.DataSource = dNoiCapGPLX;
            }
            catch (Exception ex)
            {
                NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.error_vi, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
            }
            finally
            {
                if (sqlCon != null && sqlCon.State != ConnectionState.Closed) sqlCon.Close();
                this.Cursor = Cursors.Default;
            }
        }
        private void LoadDMGiayTo()
        {

        }
        /// <summary>
        /// The same query fills two separate DataTables. If both combos were bound to one table
        /// they would share a CurrencyManager, and picking a grade in one combo would move the
        /// other.
        /// </summary>
        private void LoadDMHangGPLX()
        {
            SqlConnection sqlCon = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                sqlCon = new SqlConnection(strConn);
                sqlCon.Open();
                SqlCommand sqlCmd = new SqlCommand("select * from dm_hanggplx order by mahang", sqlCon);
                sqlCmd.CommandType = CommandType.Text;
                SqlDataAdapter adapter = new SqlDataAdapter(sqlCmd);
                DataTable d = new DataTable();
                adapter.Fill(d);

                cboHangGPLXHienCo.DataSource = d;
                DataTable kiemtra = new DataTable();
                adapter.Fill(kiemtra);
                cboHangGPLX.DataSource = kiemtra;
            }
            catch (Exception ex)
            {
                NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.error_vi, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
            }
            finally
            {
                if (sqlCon != null && sqlCon.State != ConnectionState.Closed) sqlCon.Close();
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Grade-subtype list filtered by the key currently selected in cboHangGPLX, with the
        /// N'Hạng ' text removed from each name by the SQL replace.
        /// </summary>
        private void LoadDMHangDT()
        {
            SqlConnection sqlCon = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                sqlCon = new SqlConnection(strConn);
                sqlCon.Open();
                SqlCommand sqlCmd = new SqlCommand("SELECT MaHangDT, replace(TenHangDT, N'Hạng ','') as TenHangDT FROM DM_HangDT where HangGPLX = @p_HangGPLX", sqlCon);
                sqlCmd.CommandType = CommandType.Text;
                // SelectedValue must be non-null here; if it is null, ToString throws inside the
                // try and the user sees the error box instead of a list.
                sqlCmd.Parameters.AddWithValue("@p_HangGPLX", cboHangGPLX.SelectedValue.ToString());
                SqlDataAdapter adapter = new SqlDataAdapter(sqlCmd);
                DataTable d = new DataTable();
                adapter.Fill(d);

                cboHangDT.DataSource = d;
            }
            catch (Exception ex)
            {
                NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.error_vi, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
            }
            finally
            {
                if (sqlCon != null && sqlCon.State != ConnectionState.Closed) sqlCon.Close();
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Only codes of length 2 are returned, for example a code like '01' but not '01001', so
        /// the list holds one level of the hierarchy.
        /// </summary>
        private void LoadDMNoiCapCMT()
        {
            SqlConnection sqlCon = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                sqlCon = new SqlConnection(strConn);
                sqlCon.Open();
                SqlCommand sqlCmd = new SqlCommand("SELECT hc.MaDvhc, hc.TenNganGon FROM DM_DVHC hc WHERE len(hc.MaDvhc) = 2 ORDER BY hc.MaDvhc", sqlCon);
                sqlCmd.CommandType = CommandType.Text;
                SqlDataAdapter adapter = new SqlDataAdapter(sqlCmd);
                DataTable d = new DataTable();
                adapter.Fill(d);
                atxtNoiCapCMT.DataSource = d;
            }
            catch (Exception ex)
            {
                NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.error_vi, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
            }
            finally
            {
                if (sqlCon != null && sqlCon.State != ConnectionState.Closed) sqlCon.Close();
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Same length-2 filter on madv, which limits the list to one level of units.
        /// </summary>
        private void LoadDMNoiCapGPLXHienCo()
        {
            SqlConnection sqlCon = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                sqlCon = new SqlConnection(strConn);
                sqlCon.Open();
                SqlCommand sqlCmd = new SqlCommand("select * from dm_donvigtvt where len(madv)=2 order by madv", sqlCon);
                sqlCmd.CommandType = CommandType.Text;
                SqlDataAdapter adapter = new SqlDataAdapter(sqlCmd);
                DataTable d = new DataTable();
                adapter.Fill(d);
                atxtDonViCapGPLXHienCo.DisplayMember = "TenDV";
                atxtDonViCapGPLXHienCo.ValueMember = "MaDV";
                atxtDonViCapGPLXHienCo.DataSource = d;
            }
            catch (Exception ex)
            {
                NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.error_vi, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
            }
            finally
            {
                if (sqlCon != null && sqlCon.State != ConnectionState.Closed) sqlCon.Close();
                this.Cursor = Cursors.Default;
            }
        }

        #region Xử lý sự kiện
        /// <summary>
        /// Order matters here. The pick lists are loaded first, the page-size combo gets a value,
        /// and the mode-specific fill happens next. The list query runs last because it parses the
        /// page-size text and sets combos that must already have their data.
        /// </summary>
        private void frmThuNhanHS_Load(object sender, EventArgs e)
        {
            // The selection handler is detached while the session combo is filled and set to index
            // 0. Otherwise it would fire at once and run NhapMoi and TimKiemDSHocVien before the
            // other lookups are bound.
            this.cboKySatHach.SelectedIndexChanged -= new System.EventHandler(this.cboKhoaHoc_SelectedIndexChanged);
            LoadKhoaHoc();

            if (cboKySatHach.Items.Count > 0)
            {
                cboKySatHach.SelectedIndex = 0;
            }
            this.cboKySatHach.SelectedIndexChanged += new System.EventHandler(this.cboKhoaHoc_SelectedIndexChanged);

            // This index and the page-size index below assume the combos were given items by the
            // designer. Setting index 0 on an empty combo throws ArgumentOutOfRangeException.
            cboGioiTinh.SelectedIndex = 0;
            LoadDMQuocTich();
            // A failure while selecting the default nationality is ignored, so the remaining
            // lookups still load.
            try
            {
                cboQuocTich.SelectedValue = "VNM";
            }
            catch
            {

            }
            LoadDMNoiCapCMT();
            LoadDMHangGPLX();
            LoadDMNoiCapGPLXHienCo();
            // Must run before TimKiemDSHocVien, which calls int.Parse on this combo's text; empty
            // text would throw a FormatException.
            tscboSoBanGhi_Trang.SelectedIndex = 0;

            if (!String.IsNullOrEmpty(strMaDK))
            {
                LoadThongTin(strMaDK, string.Empty);
            }
            else
            {
                NhapMoi();
            }
            TimKiemDSHocVien();

        }
        /// <summary>
        /// Resets every input in the editor to an empty state: text boxes cleared, dates set to
        /// DateTime.MinValue, autocomplete values nulled, and the existing-license grid emptied.
        /// Error markers are cleared first so stale validation icons do not stay after the reset.
        /// </summary>
        private void NhapMoi()
        {
            errorProvider1.Clear();
            txtMaDK.Clear();
            txtHoVaTen.Clear();
            txtTenInGPLX.Clear();
            dtpNgaySinh.Value = DateTime.MinValue;
            cboGioiTinh.SelectedIndex = 0;
            cboQuocTich.SelectedValue = "VNM";
            txtCMT.Clear();
            dtpNgayCapCMT.Value = DateTime.MinValue;
            atxtNoiCapCMT.Value = null;
            atxtNoiCapCMT.Clear();
            atxtTT_HC.Value = null;
            atxtTT_HC.Clear();
            txtTT_ChiTiet.Clear();
            atxtCT_HC.Value = null;
            atxtCT_HC.Clear();
            txtCT_ChiTiet.Clear();
            picAnhChanDung.Image = null;
            ntxtSoKmLX.Clear();
            ntxtSoNamLX.Clear();
            txtGhiChu.Clear();
            txtSoGPLXHienCo.Clear();
            // SelectedIndex = 0 throws if a lookup failed and left these combos without items, so
            // the reset goes on past that point.
            try
            {
                cboHangGPLXHienCo.SelectedIndex = 0;
                cboNoiCapGPLXHienCo.SelectedIndex = 0;

            }
            catch { }
            dtpNgayTrungTuyen.Value = DateTime.MinValue;
            dtpNgayCap.Value = DateTime.MinValue;
            dtpNgayHetHan.Value = DateTime.MinValue;
            atxtDonViCapGPLXHienCo.Value = null;
            atxtDonViCapGPLXHienCo.Clear();
            dgvsDSGPLXHienCo.Rows.Clear();
            dgvsDSGPLXHienCo.DataSource = null;
        }

        /// <summary>
        /// Does nothing when no session is selected. Otherwise it makes two passes with one
        /// command, adapter and DataTable. The first pass reads the session's settings: grades, the
        /// SoHV count and the MaBCI lock. The second pass fetches one page of rows for the grid and
        /// rebuilds the pager controls from the total count.
        /// </summary>
        private void TimKiemDSHocVien()
        {
            if (cboKySatHach.SelectedValue != null)
            {
                SqlConnection sqlCon = null;
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    sqlCon = new SqlConnection(strConn);
                    sqlCon.Open();
                    SqlCommand sqlCmd = new SqlCommand("usp_DevX_PM4_ThuNhanHS_DSKhoaHoc", sqlCon);
                    if (!String.IsNullOrEmpty(strMaDK))
                    {
                        sqlCmd.CommandText = "usp_DevX_PM4_ThuNhanHS_DSKhoaHoc_CapNhat";
                    }
                    sqlCmd.CommandType = CommandType.StoredProcedure;
                    // In new-entry mode the selected session key is the parameter; in update mode
                    // it is strMaDK.
                    sqlCmd.Parameters.AddWithValue("@p_MaKH", String.IsNullOrEmpty(strMaDK) ? cboKySatHach.SelectedValue.ToString() : strMaDK);
                    SqlDataAdapter adapter = new SqlDataAdapter(sqlCmd);
                    DataTable d = new DataTable();
                    
                    adapter.Fill(d);
                    string txtBC1 = string.Empty;
                    // Each row overwrites the same controls, so when several rows come back the
                    // last one decides the final state.
                    foreach (DataRow dr in d.Rows)
                    {
                        // A session key containing "DB" leaves both grade combos editable. Any
                        // other key copies HangGPLX and HangDT from the row and locks the combos.
                        if (cboKySatHach.SelectedValue.ToString().Contains("DB"))
                        {
                            cboHangGPLX.Enabled = true;
                            redStarHangGPLX.Visible = true;
                            cboHangDT.Enabled = true;
                        }
                        else
                        {
                            cboHangGPLX.SelectedValue = dr["HangGPLX"].ToString();
                            cboHangGPLX.Enabled = false;
                            redStarHangGPLX.Visible = false;
                            cboHangDT.Enabled = false;
                            cboHangDT.SelectedValue = dr["HangDT"].ToString();
                        }
                        txtSoHV.Text = dr["SoHV"].ToString();
                        if (!string.IsNullOrEmpty(strMaDK))
                        {
                            cboKySatHach.Enabled = false;
                            btnNhapMoi.Enabled = false;
                            // In update mode, a non-empty MaBCI disables the photo, save, edit and
                            // delete controls, and adds a suffix to the list caption.
                            if (!string.IsNullOrEmpty(dr["MaBCI"].ToString()))
                            {
                                btnChupAnh.Enabled = false;
                                btnQuetAnh.Enabled = false;
                                btnChonFile.Enabled = false;
                                btnLuu.Enabled = false;
                                tsbtnSuaHS.Enabled = false;
                                tsbtnXoaHS.Enabled = false;
                                txtBC1 = " (đã gửi BC1)";
                            }
                        }
                        
                    }
                    // The required-field stars for driving years, distance and the
                    // existing-license fields appear only when the selected subtype text contains
                    // "lên".
                    if (cboHangDT.Text.Contains("lên"))
                    {
                        redStarSoNamLX.Visible = true;
                        redStarSoKMLXAT.Visible = true;
                        redStarSoGPLXHC.Visible = true;
                        redStarNgayCapGPLXHC.Visible = true;
                        redStarNgayTTGPLXHienCo.Visible = true;
                    }
                    else
                    {
                        redStarSoNamLX.Visible = false;
                        redStarSoKMLXAT.Visible = false;
                        redStarSoGPLXHC.Visible = false;
                        redStarNgayCapGPLXHC.Visible = false;
                        redStarNgayTTGPLXHienCo.Visible = false;
                    }
                    // The second pass reuses the same command object. The parameters are cleared
                    // and rebuilt for the paged list, and this time the selected session key is
                    // used in both modes.
                    sqlCmd.CommandText = "usp_DevX_PM4_ThuNhanHS_DSHocVien";
                    sqlCmd.Parameters.Clear();
                    sqlCmd.Parameters.AddWithValue("@p_MaKH", cboKySatHach.SelectedValue.ToString());
                    sqlCmd.Parameters.AddWithValue("@p_currentPage", currentPage);
                    sqlCmd.Parameters.AddWithValue("@p_rowsPerPage", int.Parse(tscboSoBanGhi_Trang.Text));
                    d.Clear();
                    adapter.Fill(d);
                    dgvsDSHocVien.DataSource = d;
                    grbDSHocVien.Text = "Danh sách học viên của khóa " + cboKySatHach.SelectedValue.ToString() + txtBC1;
                    // A later page can come back empty when it lies past the end, for example page
                    // 5 requested after a larger page size leaves only 3 pages. The query is then
                    // run once more for page 1.
                    if (d.Rows.Count == 0 && currentPage > 1)
                    {
                        currentPage = 1;
                        sqlCmd.Parameters["@p_currentPage"].Value = currentPage;
                        d.Clear();
                        adapter.Fill(d);
                    }
                    if (d.Rows.Count == 0)
                    {
                        tslblTongSoBanGhi.Text = "Tổng số bản ghi: 0";
                        tscboTrang.Items.Clear();
                        tsbtnFirst.Enabled = false;
                        tsbtnPrev.Enabled = false;
                        tsbtnNext.Enabled = false;
                        tsbtnLast.Enabled = false;
                        tsbtnExportExcel.Enabled = false;
                    }
                    else
                    {
                        // The total comes from the SoBanGhi column of the first row, not from the
                        // number of rows on the page.
                        tslblTongSoBanGhi.Text = "Tổng số bản ghi: " + d.Rows[0]["SoBanGhi"].ToString();
                        // The page combo's handler is detached while its items are rebuilt and the
                        // current page is selected, so these programmatic changes do not raise a
                        // page change.
                        tscboTrang.SelectedIndexChanged -= new System.EventHandler(this.tstxtTrang_SelectedIndexChanged);
                        tscboTrang.Items.Clear();
                        int soBanGhi = int.Parse(d.Rows[0]["SoBanGhi"].ToString());
                        // Ceiling division, for example 45 rows at 20 per page gives (45-1)/20+1 =
                        // 2+1 = 3 pages, and 40 rows gives 39/20+1 = 2.
                        sotrang = (soBanGhi - 1) / int.Parse(tscboSoBanGhi_Trang.Text) + 1;
                        for (int i = 1; i <= sotrang; i++)
                        {
                            tscboTrang.Items.Add(i);
                        }
                        // Protects against a stale page number after the total shrinks, so
                        // SelectedItem always matches an item in the list.
                        if (currentPage > sotrang)
                        {
                            currentPage = 1;
                        }
                        tscboTrang.SelectedItem = currentPage;
                        // First and Prev are disabled on page 1, and Next and Last on the final
                        // page. With a single page, all four are disabled.
                        if (currentPage == 1)
                        {
                            tsbtnFirst.Enabled = false;
                            tsbtnPrev.Enabled = false;
                        }
                        else
                        {
                            tsbtnFirst.Enabled = true;
                            tsbtnPrev.Enabled = true;
                        }
                        if (currentPage == sotrang)
                        {
                            tsbtnNext.Enabled = false;
                            tsbtnLast.Enabled = false;
                        }
                        else
                        {
                            tsbtnNext.Enabled = true;
                            tsbtnLast.Enabled = true;
                        }
                        tscboTrang.SelectedIndexChanged += new System.EventHandler(this.tstxtTrang_SelectedIndexChanged);
                        tsbtnExportExcel.Enabled = true;
                    }
                    UpdateTSButtons();
                }
                catch (Exception ex)
                {
                    NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.error_vi, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
                }
                finally
                {
                    if (sqlCon != null && sqlCon.State != ConnectionState.Closed) sqlCon.Close();
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// When a different session is picked, the editor is reset and the row list and grade
        /// settings are reloaded for that session, using the stored currentPage.
        /// </summary>
        private void cboKhoaHoc_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadDMGiayTo();
            NhapMoi();
            TimKiemDSHocVien();
        }
        #endregion
    }
}
