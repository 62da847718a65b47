/*
 * Builds the lookup lists for a form that works on one registration record, identified by the code
 * passed to its constructor. The constructor stores that code (in a static field and in txtMaDK),
 * the processing step, the connection string, the current user and the CommonBO.CheckIsTalvovik
 * flag. frmUpdateHoso_Load then creates the LINQ to SQL context, fills each lookup combo box in a
 * fixed order and calls LoadInfo last. Every loader reads the shared _dbCtx, so none can run
 * before frmUpdateHoso_Load has created it. Exceptions rethrown by the loaders reach that handler,
 * which shows them in a message box.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.BO;
using NORLELIO.GPLX.DAL;

namespace NORLELIO.GPLX.JALTAVO.PM5.Forms
{
    public partial class frmUpdateHoso_Talvovik : Form
    {
        #region Fields

        /// <summary>
        /// Message texts for required inputs left empty: licence number, years of practice,
        /// kilometres driven, birth year and licence class.
        /// </summary>
        private const string CST_MASSAFE_WARNING_SOGPLX = "Số GPLX không được để trống";
        private const string CST_MASSAFE_WARNING_NAMHANGNGHE = "Năm hành nghề không được để trống";
        private const string CST_MASSAFE_WARNING_SOKMLX = "Số Km lái xe không được để trống";
        private const string CST_MASSAFE_WARNING_NAMSINH = "Năm sinh không được để trống";
        private const string CST_MASSAFE_WARNING_HANGGPLXDC = "Hạng GPLX không được để trống";
        
        private const string KHOA_DAC_BIET = "DB";
        private const string TT_XULY_CHOSINHSO = "36";
        private const int LOAIHOSO_SATHACHLAI = 4;
        /// <summary>
        /// LOAIHOSO_NN and LOAIHOSO_KHACHDL are matched against MaLoaiHs in LoadDMLoaiHoso; the
        /// type 4 entry there is matched by its literal rather than by LOAIHOSO_SATHACHLAI.
        /// </summary>
        private const int LOAIHOSO_NN = 17;
        private const int LOAIHOSO_KHACHDL = 19;
        /// <summary>
        /// Filled in the constructor and used by frmUpdateHoso_Load to create the data context.
        /// </summary>
        private string _sConn = string.Empty;
        private string _sNguoiSua = string.Empty;
        private string _sMaKhoahoc = string.Empty;
        /// <summary>
        /// Holds -1 until the constructor stores the processing step passed in.
        /// </summary>
        private int _iBuocXuly = -1;
        private bool bSoGPLX { get; set; }
        private bool bNamLX { get; set; }
        private bool bSoKMLX { get; set; }
        private bool bHangDC { get; set; }
        private bool bNamSinh { get; set; }
        private bool bNgaySinh { get; set; }
        private string _sType = string.Empty;
        /// <summary>
        /// Set once in the constructor; LoadDMLoaiHoso uses it to choose between a renamed subset
        /// and the full list of dossier types for 19-character codes.
        /// </summary>
        private bool _isTalvovik = false;
        private string _sUserLogin = string.Empty;
        /// <summary>
        /// Created in frmUpdateHoso_Load, not in the constructor, so every LoadDM method can only
        /// run after that handler has assigned it.
        /// </summary>
        private NORLELIO.GPLX.DAL.JALTAVO.LINQDATA.GPLX_JALTAVODataContext _dbCtx;
        private Image displayImage;
        /// <summary>
        /// Static, so the value is shared by every instance of this form and stays set after it
        /// closes. strDangKy keeps the code untrimmed, while txtMaDK holds the trimmed copy.
        /// </summary>
        public static string strDangKy, strHoSo;
        /// <summary>
        /// Starts as an empty list; the public setter replaces the reference outright, so a caller
        /// that assigns null leaves it null.
        /// </summary>
        private IList<DM_LyDoTCBC2Entity> lstLyDoTuChoi = new List<DM_LyDoTCBC2Entity>();

        public IList<DM_LyDoTCBC2Entity> LstLyDoTuChoi
        {
            get { return lstLyDoTuChoi; }
            set { lstLyDoTuChoi = value; }
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cboGioiTinh;
        private System.Windows.Forms.Label label3;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgaySinh;
        private System.Windows.Forms.TextBox txtSoCMND;
        private System.Windows.Forms.ComboBox cboQuocTich;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtHoVaTen;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox grbCutru;
        private System.Windows.Forms.TextBox txtNoiCuTru;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button cmdLuu;
        private System.Windows.Forms.ErrorProvider erpSoGPLXDC;
        private System.Windows.Forms.ErrorProvider erpSoNamLX;
        private System.Windows.Forms.ErrorProvider erpKmLX;
        private System.Windows.Forms.TextBox txtHovaTenIn;
        private System.Windows.Forms.ErrorProvider errNull;
        private System.Windows.Forms.ErrorProvider errNamSinh;
        private System.Windows.Forms.ErrorProvider errNgaySinh;
        private System.Windows.Forms.ErrorProvider erpGPLXDC;
        private System.Windows.Forms.ErrorProvider errndsh;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label6;
        private NORLELIO.GPLX.Controls.AutoCompleteTextBox txtMaNoiCuTru;
        private System.Windows.Forms.Button btnChonMaNoiCutru;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnChonMaNoiThuongtru;
        private System.Windows.Forms.Label label7;
        private NORLELIO.GPLX.Controls.AutoCompleteTextBox txtMaNoiThuongTru;
        private System.Windows.Forms.TextBox txtNoiThuongTru;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.GroupBox grbGPLXHienCo;
        private System.Windows.Forms.ComboBox cboNoiCapGPLXHienCo;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgayCap;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgayHetHan;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgayTrungTuyen;
        private System.Windows.Forms.ComboBox cboHangGPLXHienCo;
        private System.Windows.Forms.TextBox txtSoGPLXHienCo;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label18;
        private NORLELIO.GPLX.Controls.DataGridViewStyle dgvsDSGPLXHienCo;
        private System.Windows.Forms.ComboBox cboDonviCapGplxDaco;
        private System.Windows.Forms.TextBox txtHangDaoTao;
        private System.Windows.Forms.TextBox txtMaLoaiHoso;
        private System.Windows.Forms.TextBox txtNamcapLandau;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ComboBox cboLoaiHoso;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cboMaTrichngang;
        private System.Windows.Forms.Label lblMaTrichngang;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cboHangGplx;
        private System.Windows.Forms.TextBox txtMaDK;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgayHHGplxNN;
        private System.Windows.Forms.Label lblNgayHHGplxNN;
        private System.Windows.Forms.Button btnChonTep;
        private System.Windows.Forms.Button btnQuetAnh;
        private System.Windows.Forms.Button btnChupAnh;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TextBox txtGhiChu;
        private System.Windows.Forms.Label label16;
        private NORLELIO.GPLX.Controls.DataGridViewStyle dgvsHS_GT;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaGT;
        private System.Windows.Forms.DataGridViewTextBoxColumn TenGT;
        private System.Windows.Forms.TextBox txtMucDich;
        private NORLELIO.GPLX.Controls.AutoCompleteTextBox atxtNoiDaHocLX;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgayTraGPLXDukien;
        private System.Windows.Forms.TextBox txtLyDo;
        private System.Windows.Forms.Label lbNgayTraGPLXDuKien;
        private System.Windows.Forms.Label lbMucDich;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox txtNamDaHocLX;
        private System.Windows.Forms.Label lbNoiDaHocLX;
        private System.Windows.Forms.Label lbNamDaHocLX;
        private System.Windows.Forms.TextBox txtGhichuHoso;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtMucdichCapdoi;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgayhenTraGplx;
        private System.Windows.Forms.TextBox txtLydoCapdoi;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnLuuGplxHienco;
        private System.Windows.Forms.ToolStripButton btnSuaGplxHienco;
        private System.Windows.Forms.ToolStripButton btnXoaTTGplxHienco;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Panel panel1;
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
        private NORLELIO.GPLX.Controls.AutoCompleteTextBox txtAuto_NoihocLaixe;
        private System.Windows.Forms.TextBox txtNamhocLaixe;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.CheckBox chkSathachDuong;
        private System.Windows.Forms.CheckBox chkSHLyThuyet;
        private System.Windows.Forms.CheckBox chkSHThucHanh;
        private System.Windows.Forms.Panel pnNoidungSathach;
        private System.Windows.Forms.Panel pnHosoInfo;
        private System.Windows.Forms.Panel pnNgayHHGplxNN;
        private System.Windows.Forms.GroupBox grbNoidungSathach;

        #endregion        

        #region Constructors & Implementations

        ///<summary>
        ///Phương thức khởi tạo gồm các tham số thực thi chức năng 
        ///là StrMaDangKy và IntBuocXuly
        ///</summary>
        ///<param name="strMaDangKy">StrMaDangKy</param>
        ///<param name="intBuocXuly">IntBuocXuly</param>
        public frmUpdateHoso_Talvovik(string strMaDangKy, int intBuocXuly,string sType)
        {
            // The controls must exist before the try block writes txtMaDK.Text and sets the
            // auto-complete members.
            InitializeComponent();
            try
            {                
                strDangKy = strMaDangKy;
                // Trimmed here, and LoadDMLoaiHoso later tests the length of txtMaDK.Text, so
                // spaces around the code do not change the branch it picks. A null code throws at
                // Trim after strDangKy is already set; the remaining assignments are skipped.
                txtMaDK.Text = strMaDangKy.Trim();
                _iBuocXuly = intBuocXuly;

                _sConn = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
                _sNguoiSua = Utils.GetUser(this.ParentForm);
                _sUserLogin = _sNguoiSua;
                // Read once per form instance; LoadDMLoaiHoso uses this stored value and does not
                // call CheckIsTalvovik again.
                _isTalvovik = CommonBO.CheckIsTalvovik();
                // Display and value members are set here, before any data source is assigned to
                // these two boxes.
                txtMaNoiCuTru.DisplayMember = "TenDVHC";
                txtMaNoiCuTru.ValueMember = "MaDVHC";
                txtMaNoiThuongTru.DisplayMember = "TenDVHC";
                txtMaNoiThuongTru.ValueMember = "MaDVHC";
            }
            catch (Exception ex)
            {
                // Construction still completes after a failure, so the form can open with only the
                // fields assigned before the exception.
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Runs after the constructor, so txtMaDK and the stored connection string are already set
        /// when the context and lists are built.
        /// </summary>
        private void frmUpdateHoso_Load(object sender, EventArgs e)
        {
            try
            {
                // One context is created per load and shared by all the loaders below.
                _dbCtx = new GPLX_JALTAVODataContext(_sConn);

                // LoadDMLoaiHoso depends on the code the constructor put in txtMaDK, and LoadInfo
                // runs only after all the lookup loaders have finished.
                LoadDMGioiTinh();
                LoadDMQuocTich();
                LoadDMDonviCapGplx();
                LoadDMHangGplx();
                LoadDMLoaiHoso();
                LoadDMCSDT();
                LoadInfo();
            }
            catch (Exception ex)
            {
                // An exception rethrown by any loader stops the remaining steps, including
                // LoadInfo. It is shown here, and the form stays open with whatever was filled so
                // far.
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fills txtAuto_NoihocLaixe with the units of type "DT" from usp_DM_DonViGTVT_SelectAll,
        /// showing TenDV and returning MaDV.
        /// </summary>
        private void LoadDMCSDT()
        {
            try
            {
                // Cleared first so that, when no row matches, the box is left with no source
                // rather than a list from an earlier call.
                txtAuto_NoihocLaixe.DataSource = null;

                // The stored procedure returns its full result, and the LoaiDV filter runs in
                // memory on that result. Only rows whose type equals "DT" exactly are kept.
                IList<usp_DM_DonViGTVT_SelectAllResult> task = _dbCtx.usp_DM_DonViGTVT_SelectAll().Where(q => q.LoaiDV.Equals("DT")).ToList();

                if (task != null && task.Count > 0)
                {
                    // Here the data source is set before the display and value members, the
                    // reverse of the constructor's order for the two residence boxes.
                    txtAuto_NoihocLaixe.DataSource = task;

                    txtAuto_NoihocLaixe.DisplayMember = "TenDV";
                    txtAuto_NoihocLaixe.ValueMember = "MaDV";
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Builds the dossier-type list for cboLoaiHoso from DM_LoaiHSos. Rows are chosen by the
        /// length of the registration code and, for 19-character codes, by _isTalvovik; type 21 is
        /// then appended when CommonBO.CheckIsTCDBVN returns true.
        /// </summary>
        private void LoadDMLoaiHoso()
        {
            // Reads the trimmed code from txtMaDK. An empty code leaves task empty, so the combo
            // box is not rebound at all.
            string sMaDk = txtMaDK.Text;

            try
            {
                List<DM_LoaiHSo> task = new List<DM_LoaiHSo>();

                if (!string.IsNullOrEmpty(sMaDk))
                {
                    // A 19-character code takes this branch, which offers types above 3 except 21.
                    // Any other non-empty length takes the else branch, with types 3 and below.
                    // Example: a 19-character code with table rows 4, 5 and 12 and _isTalvovik
                    // false yields 4, 5 and 12 with their table names.
                    if (sMaDk.Length.Equals(19))
                    {
                        // Hồ sơ khách du lịch
                        List<DM_LoaiHSo> lst = _dbCtx.DM_LoaiHSos.Where(item => item.MaLoaiHs > 3 && !item.MaLoaiHs.Equals(21)).ToList();
                        if (lst != null)
                        {
                            foreach (DM_LoaiHSo dmLoaiHSo in lst)
                            {
                                // When _isTalvovik is true, only seven types survive: 12, 15, 14,
                                // 6, 4, LOAIHOSO_NN and LOAIHOSO_KHACHDL. Each becomes a new
                                // entity with a fixed display name, and any other row is dropped.
                                // Entries follow the query's row order, not the order of these
                                // checks, and a row matches at most one check. Example: rows 4, 5
                                // and 12 give two entries, 4 and 12.
                                if (_isTalvovik)
                                {
                                    // name and Ma start as the row's own values, but every branch
                                    // that adds an entry overwrites them, so the row's TenLoaiHs
                                    // never reaches the list.
                                    string name = dmLoaiHSo.TenLoaiHs;
                                    int Ma = dmLoaiHSo.MaLoaiHs;
                                    if (dmLoaiHSo.MaLoaiHs.Equals(12))
                                    {
                                        name = "Đổi GPLX do ngành GTVT cấp";
                                        Ma = 12;
                                        task.Add(new DM_LoaiHSo() { MaLoaiHs = Ma, TenLoaiHs = name });
                                    }
                                    if (dmLoaiHSo.MaLoaiHs.Equals(15))
                                    {
                                        name = "Đổi GPLX do ngành Công an cấp";
                                        Ma = 15;
                                        task.Add(new DM_LoaiHSo() { MaLoaiHs = Ma, TenLoaiHs = name });
                                    }
                                    if (dmLoaiHSo.MaLoaiHs.Equals(14))
                                    {
                                        name = "Đổi GPLX Quân sự do Bộ Quốc phòng cấp";
                                        Ma = 14;
                                        task.Add(new DM_LoaiHSo() { MaLoaiHs = Ma, TenLoaiHs = name });
                                    }
                                    if (dmLoaiHSo.MaLoaiHs.Equals(6))
                                    {
                                        name = "Cấp lại GPLX do ngành giao thông quản lý";
                                        Ma = 6;
                                        task.Add(new DM_LoaiHSo() { MaLoaiHs = Ma, TenLoaiHs = name });
                                    }
                                    if (dmLoaiHSo.MaLoaiHs.Equals(4))
                                    {
                                        name = "Sát hạch lại để cấp GPLX";
                                        Ma = 4;
                                        task.Add(new DM_LoaiHSo() { MaLoaiHs = Ma, TenLoaiHs = name });
                                    }
                                    if (dmLoaiHSo.MaLoaiHs.Equals(LOAIHOSO_NN))
                                    {
                                        name = "Đổi GPLX hoặc bằng lái xe của nước ngoài cấp";
                                        Ma = LOAIHOSO_NN;
                                        task.Add(new DM_LoaiHSo() { MaLoaiHs = Ma, TenLoaiHs = name });
                                    }
                                    if (dmLoaiHSo.MaLoaiHs.Equals(LOAIHOSO_KHACHDL))
                                    {
                                        name = "Đổi GPLX nước ngoài cấp cho khách du lịch lái xe vào Việt Nam";
                                        Ma = LOAIHOSO_KHACHDL;
                                        task.Add(new DM_LoaiHSo() { MaLoaiHs = Ma, TenLoaiHs = name });
                                    }
                                }
                                else
                                {
                                    // In this mode the row entity from the query is added as is,
                                    // keeping its table name.
                                    task.Add(dmLoaiHSo);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Hồ sơ người Việt
                        List<DM_LoaiHSo> lst = _dbCtx.DM_LoaiHSos.Where(item => item.MaLoaiHs <= 3).ToList();
                        if (lst != null) task.AddRange(lst);
                    }
                }

                // The type 21 entry is appended only when the list already has entries, so an
                // empty code never shows it. For 19-character codes this is the only way 21 can
                // appear, because the query excludes it.
                if (task != null && task.Count > 0)
                {
                    // Nếu là TCDBVN
                    if (CommonBO.CheckIsTCDBVN())
                    {
                        task.Add(new DM_LoaiHSo() { MaLoaiHs = 21, TenLoaiHs = "Cấp, Đổi GPLX cho lực lượng 2" });
                    }

                    cboLoaiHoso.DataSource = task;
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
        /// Binds both licence-class combo boxes from DM_HangGPLXes, using the class code for both
        /// display and value.
        /// </summary>
        private void LoadDMHangGplx()
        {
            try
            {
                // Select(q => q) keeps every row; the query runs when the foreach below enumerates
                // it.
                IQueryable<DM_HangGPLX> task = _dbCtx.DM_HangGPLXes.Select(q => q);

                if (task != null)
                {
                    // Both lists get the same DictionaryEntry values, with the class code as key
                    // and value. Only dsHangdt starts with an empty entry, so cboHangGPLXHienCo
                    // can show no class while cboHangGplx lists table classes only.
                    System.Collections.ArrayList dsHangdt = new System.Collections.ArrayList();
                    System.Collections.ArrayList dsHangl = new System.Collections.ArrayList();
                    dsHangdt.Add(new DictionaryEntry("", ""));
                    foreach (DM_HangGPLX v in task)
                    {
                        DictionaryEntry de = new DictionaryEntry(v.MaHang, v.MaHang);
                        dsHangdt.Add(de);
                        dsHangl.Add(de);
                    }

                    cboHangGPLXHienCo.DataSource = dsHangdt;
                    cboHangGPLXHienCo.DisplayMember = "Key";
                    cboHangGPLXHienCo.ValueMember = "Value";

                    cboHangGplx.DataSource = dsHangl;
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
        /// Binds cboDonviCapGplxDaco to the units whose code is two characters long.
        /// </summary>
        private void LoadDMDonviCapGplx()
        {
            // Unlike the other loaders, this one catches and ignores any exception.
            // frmUpdateHoso_Load then continues with LoadDMHangGplx, and this combo box keeps
            // whatever source it had.
            try
            {
                // Keeps only units whose MaDV is exactly two characters long, excluding "00". The
                // filter is part of the database query and runs when the foreach enumerates it.
                IQueryable<DM_DonViGTVT> task = _dbCtx.DM_DonViGTVTs.Where(q => q.MaDV.Length.Equals(2) && !q.MaDV.Equals("00"));

                if (task != null)
                {
                    System.Collections.ArrayList dsDonvicap = new System.Collections.ArrayList();
                    // An empty first entry lets the combo box start with no unit selected. Each
                    // later entry shows TenDV and returns MaDV as the selected value.
                    dsDonvicap.Add(new DictionaryEntry("", ""));

                    foreach (DM_DonViGTVT v in task)
                    {
                        DictionaryEntry de = new DictionaryEntry(v.TenDV, v.MaDV);
                        dsDonvicap.Add(de);
                    }

                    cboDonviCapGplxDaco.DataSource = dsDonvicap;
                    cboDonviCapGplxDaco.DisplayMember = "Key";
                    cboDonviCapGplxDaco.ValueMember = "Value";
                }
                else
                {
                    cboDonviCapGplxDaco.DataSource = null;
                }
            }
            catch
            {
            }
        }

        #endregion
    }
}
