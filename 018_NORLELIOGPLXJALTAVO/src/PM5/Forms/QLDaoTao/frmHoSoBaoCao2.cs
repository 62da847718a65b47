/*
 * Edits one driver record and its training-file record, both keyed by the registration code given
 * to the constructor. On Load the form creates a LINQ data context, binds the lookup combo boxes,
 * and then LoadInfo reads the joined NguoiLX/NguoiLX_HoSo row through a separate, short-lived
 * context and fills the controls. The two administrative-unit autocomplete boxes get their rows
 * from a stored procedure in LoadDataToAtxt, and typing or picking a residence unit copies it to
 * the permanent-address box. Saving runs CheckValidData first, then updates both entities inside a
 * transaction on the Load-time context, so Load must have run before any save. The exam-content
 * panel is shown only while the reason combo is on its first entry and the course code contains
 * KHOA_DAC_BIET.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.BO.JALTAVO.BASE;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.CSDT;
using NORLELIO.GPLX.DAL;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.QTHT.BO;

namespace NORLELIO.GPLX.JALTAVO.PM5.Forms.QLDaoTao
{
    public partial class frmHoSoBaoCao2 : Form
    {
        #region Check Null
        /// <summary>
        /// Warning texts handed to the Utils validation helpers together with a text box and the
        /// error provider that shows them.
        /// </summary>
        private const string CST_MASSAFE_WARNING_SOGPLX = "Số GPLX không được để trống";
        private const string CST_MASSAFE_WARNING_NAMHANGNGHE = "Năm hành nghề không được để trống";
        private const string CST_MASSAFE_WARNING_SOKMLX = "Số Km lái xe không được để trống";
        private const string CST_MASSAFE_WARNING_NAMSINH = "Năm sinh không được để trống";
        private const string CST_MASSAFE_WARNING_HANGGPLXDC = "Hạng GPLX không được để trống";
        /// <summary>
        /// Validation flags; CheckDataForUpdate ANDs all six, and the Leave handlers refresh bNamLX
        /// and bSoKMLX. Auto-properties start as false.
        /// </summary>
        private bool bSoGPLX { get; set; }
        private bool bNamLX { get; set; }
        private bool bSoKMLX { get; set; }
        private bool bHangDC { get; set; }
        private bool bNamSinh { get; set; }
        private bool bNgaySinh { get; set; }
        /// <summary>
        /// A course code containing this substring marks a special course: it controls whether the
        /// exam-content panel shows and, on save, whether NoiDungSH is taken from cboNDSH.
        /// </summary>
        private const string KHOA_DAC_BIET = "DB";

        /// <summary>
        /// LinQ
        /// </summary>
        private NORLELIO.GPLX.DAL.JALTAVO.LINQDATA.GPLX_JALTAVODataContext _dbCtx;
        /// <summary>
        /// Static, so every open instance of this form shares the registration and file codes, and
        /// the most recently constructed one sets them. The form itself loads and saves through its
        /// own _sMaDangKy.
        /// </summary>
        public static string strDangKy;
        public static string strHoSo;

        #endregion

        /// <summary>
        /// Used by both data contexts and by the stored-procedure lookup in LoadDataToAtxt.
        /// </summary>
        private string _sConn = string.Empty;
        /// <summary>
        /// Written to NguoiSua on both entities when saving.
        /// </summary>
        private string _sNguoiSua = string.Empty;
        /// <summary>
        /// Read by cboDMTC_SelectedIndexChanged_1 to decide whether the exam-content panel may be
        /// shown.
        /// </summary>
        private string _sMaKhoahoc = string.Empty;
        private int _iCountHovaTenIn = 0;
        /// <summary>
        /// Key used by LoadInfo to read the record and by cmdLuu_Click to find both rows to update.
        /// </summary>
        private string _sMaDangKy = string.Empty;
        /// <summary>
        /// Stores the codes, reads the connection string and user, and sets both autocomplete boxes
        /// to display TenDVHC and return MaDVHC. These are the column names CheckValidData and
        /// cmdLuu_Click later read from the selected DataRow. A null MaKH throws at Contains; the
        /// catch shows the message, and the remaining setup lines do not run.
        /// </summary>
        public frmHoSoBaoCao2(string strMaDangKy,string strMaHoSo,string MaKH)
        {
            InitializeComponent();
            try
            {
                strDangKy = strMaDangKy;
                _sMaDangKy = strMaDangKy;
                strHoSo = strMaHoSo;
                _sConn = Common.GetConnectionString();
                _sNguoiSua = Utils.GetUser(this.ParentForm);
                _sMaKhoahoc=MaKH;
                // Sets only the starting visibility. LoadDMTC later changes the reason combo, and
                // cboDMTC_SelectedIndexChanged_1 then re-evaluates the panel.
                pnNoidungSathach.Visible = MaKH.Contains(KHOA_DAC_BIET);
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
        /// Exposes the backing list of rejection reasons for callers to read or replace. It starts
        /// as an empty list.
        /// </summary>
        public IList<DM_LyDoTCBC2Entity> LstLyDoTuChoi
        {
            get { return lstLyDoTuChoi; }
            set { lstLyDoTuChoi = value; }
        }
        IList<DM_LyDoTCBC2Entity> lstLyDoTuChoi=new List<DM_LyDoTCBC2Entity>() ;
        /// <summary>
        /// Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmHoSoBaoCao2_Load(object sender, EventArgs e)
        {
            try
            {
                // Kept for the form's lifetime. CheckValidData queries it, and cmdLuu_Click opens
                // and closes its connection around each save.
                _dbCtx=new GPLX_JALTAVODataContext(_sConn);
                LoadDMGioiTinh();
                LoadDMQuocTich();
                LoadGPLXDaCo();
                LoadHangDaoTao();
                LoadHangGPLXDaCo();
                LoadInfo();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Load dữ liệu 
        /// </summary>
        private void LoadInfo()
        {
            try
            {
                using (LORMETEC.GPLX.DAL.TELVIREX.DAO.TelvirexDbDataClassesDataContext _dbcontext = new LORMETEC.GPLX.DAL.TELVIREX.DAO.TelvirexDbDataClassesDataContext(_sConn))
                {
                    var data = (from nlx in _dbcontext.NguoiLXes
                                join hoso in _dbcontext.NguoiLX_HoSos on nlx.MaDK equals hoso.MaDK
                                where nlx.MaDK.Equals(_sMaDangKy)
                                select new
                                {
                                    nlx.HoVaTen,
                                    nlx.HoVaTenIn,
                                    nlx.NgaySinh,
                                    nlx.GioiTinh,
                                    nlx.SoCMT,
                                    nlx.MaQuocTich,
                                    nlx.NoiCT,
                                    nlx.NoiCT_MaDVHC,
                                    nlx.NoiCT_MaDVQL,
                                    nlx.NoiTT,
                                    nlx.NoiTT_MaDVHC,
                                    nlx.NoiTT_MaDVQL,
                                    hoso.DuongDanAnh,
                                    hoso.HangDaoTao,
                                    hoso.HangGPLXDaCo,
                                    hoso.SoGPLXDaCo,
                                    hoso.SoNamLX,
                                    hoso.SoKmLXAnToan,
                                    hoso.GiayCNSK,
                                    hoso.MaLyDoTCBC2,
                                    hoso.NoiDungSH,
                                    nlx.SO_CMND_CU
                                }).FirstOrDefault();
                    if (data != null)
                    {
                        #region Khôiphc pictureBox
                        txtHoVaTen.Text = data.HoVaTen;
                        txtHovaTenIn.Text = data.HoVaTenIn;
                        try
                        {
                            string data_ngay;
                            // NgaySinh is stored as yyyyMMdd and reordered to dd/MM/yyyy, e.g.
                            // "19850317" becomes "17/03/1985". A null or too-short value throws,
                            // the empty catch swallows it, and the picker keeps its designer value
                            // of zero ticks (DateTime.MinValue), which CheckValidData then reports
                            // as a missing birth date.
                            data_ngay = data.NgaySinh.Substring(6, 2).ToString() + "/" + data.NgaySinh.Substring(4, 2).ToString() + "/" + data.NgaySinh.Substring(0, 4).ToString();
                            dtpNgaySinh.SetDateTimeValue(data_ngay);
                        }
                        catch
                        {
                            
                        }
                        
                        // Converted to a string so it matches the "M"/"F" values bound by
                        // LoadDMGioiTinh.
                        cboGioiTinh.SelectedValue = data.GioiTinh.ToString();
                        txtSoCMND.Text = data.SoCMT;
                        // When no old ID number is stored, the current number is shown in its
                        // place, so saving without changes writes the current number into
                        // SO_CMND_CU.
                        txtSO_CMND_CU.Text = string.IsNullOrWhiteSpace(data.SO_CMND_CU) ? txtSoCMND.Text : data.SO_CMND_CU;
                        cboQuocTich.SelectedValue = data.MaQuocTich;
                        try
                        {
                            Bitmap bitmap;
                            bitmap = new Bitmap(100, 100);
                            // Decodes the stored image path with jp2ToBitmap. Any failure is
                            // swallowed and leaves the picture box empty.
                            bitmap = NORLELIO.GPLX.COMMON.FreeImageLib.jp2ToBitmap(data.DuongDanAnh);
                            pictureBox1.Image=bitmap;
                        }
                        catch { }
                        // The stored unit code is placed in the box so that LoadDataToAtxt passes
                        // it to the stored procedure as the search text.
                        txtMaNoiCuTru.Text = data.NoiCT_MaDVHC;
                        LoadDataToAtxt(ref txtMaNoiCuTru);
                        // Takes the first lookup row as the selected unit when the lookup found
                        // at least one row for the stored code.
                        DataTable dtCuTru = txtMaNoiCuTru.DataSource as DataTable;
                        if (dtCuTru != null && dtCuTru.Rows.Count > 0)
                            txtMaNoiCuTru.Value = dtCuTru.Rows[0];
                        txtNoiCuTru.Text = data.NoiCT;
                        // Same lookup for the permanent address. Each box keeps its own DataTable,
                        // so the two selections are independent.
                        txtMaNoiThuongTru.Text = data.NoiTT_MaDVHC;
                        LoadDataToAtxt(ref txtMaNoiThuongTru);
                        DataTable dtThuongTru = txtMaNoiThuongTru.DataSource as DataTable;
                        if (dtThuongTru != null && dtThuongTru.Rows.Count > 0)
                            txtMaNoiThuongTru.Value = dtThuongTru.Rows[0];
                        txtNoiThuongTru.Text = data.NoiTT;
                        // The class combo is disabled in the designer, so it only shows the stored
                        // class; CheckValidData reads its value for the age checks.
                        cboHangDaotao.SelectedValue = data.HangDaoTao;
                        // Any non-blank previous licence number selects "Đã có", otherwise "Chưa
                        // có". A change of selection raises cboGPLXDaCo_SelectedIndexChanged,
                        // which toggles ReadOnly on the seniority and km boxes.
                        if (!string.IsNullOrWhiteSpace(data.SoGPLXDaCo))
                        {
                            cboDacoGplx.SelectedValue = true;
                        }
                        else
                        {
                            cboDacoGplx.SelectedValue = false;
                        }
                        txtHangGplxHienco.Text = data.HangGPLXDaCo;
                        txtSoGPLXDaCo.Text = data.SoGPLXDaCo;
                        // Null and zero both display as empty: SoNamLX 0 gives "0", which the next
                        // line turns into "". The km field below follows the same rule.
                        txtNamHanhNghe.Text = data.SoNamLX.HasValue?data.SoNamLX.Value.ToString():"";
                        txtNamHanhNghe.Text = "0".Equals(txtNamHanhNghe.Text) ? "" : txtNamHanhNghe.Text;
                        txtSoKMLX.Text = data.SoKmLXAnToan.HasValue ? data.SoKmLXAnToan.Value.ToString() : "";
                        txtSoKMLX.Text = "0".Equals(txtSoKMLX.Text) ? "" : txtSoKMLX.Text;
                        // GiayCNSK is three-valued: true checks "Có", false checks "Không", and
                        // null leaves both radio buttons unchecked.
                        if (data.GiayCNSK == true)
                        {
                            rbCo.Checked = true;
                        }
                        else if (data.GiayCNSK == false)
                        {
                            rbKhong.Checked = true;
                        }
                        else
                        {
                            rbCo.Checked = false;
                            rbKhong.Checked = false;
                        }
                        int iMaLyDoTuChoi = data.MaLyDoTCBC2.HasValue ? data.MaLyDoTCBC2.Value : 0;
                        // The stored reason code is passed on and matched against each entry's
                        // value. A null code becomes 0, which selects "Hợp lệ".
                        LoadDMTC(iMaLyDoTuChoi);

                        // A null exam-content code becomes 0. LoadDMNoiDungSH then selects the
                        // placeholder unless some entry has code 0.
                        int iMaNDSH = data.NoiDungSH.HasValue ? data.NoiDungSH.Value : 0;
                        LoadDMNoiDungSH(iMaNDSH);
                        #endregion
                    }
                }
            }
            catch
            {
                // Passes any error up to frmHoSoBaoCao2_Load, which shows it in a message box.
                throw;
            }
        }
        /// <summary>
        /// Load quốc tịch
        /// </summary>
        private void LoadDMQuocTich()
        {
            try
            {
                ArrayList stt = new ArrayList();
                stt.Add(new DictionaryEntry("--Tất cả--", ""));
                foreach (DM_QuocTichEntity item in DM_QuocTichBOBase.SelectAll())
                {
                    DictionaryEntry de = new DictionaryEntry(item.TenVN, item.Ma);
                    stt.Add(de);
                }
                cboQuocTich.DataSource = stt;
                cboQuocTich.DisplayMember = "Key";
                cboQuocTich.ValueMember = "Value";
            }
            catch
            {
            }
        }
        /// <summary>
        /// Load danh mục nội dung sát hạch
        /// </summary>
        private void LoadDMNoiDungSH(int key)
        {
            try
            {
                ArrayList arraylists = new ArrayList();
                // The empty value of this placeholder is what cmdLuu_Click tests with
                // IsNullOrEmpty to demand a choice on special courses.
                arraylists.Add(new DictionaryEntry("-- Tất cả--", ""));
                int iIndex = 0;
                foreach (var item in DM_NoiDungSHBOBase.SelectAll())
                {

                    DictionaryEntry di = new DictionaryEntry(item.TenNoiDungSH, item.MaNoiDungSH);
                    if (Convert.ToInt32(item.MaNoiDungSH) == key) iIndex = arraylists.Count;
                    arraylists.Add(di);
                }
                cboNDSH.DataSource = arraylists;
                cboNDSH.DisplayMember = "Key";
                cboNDSH.ValueMember = "Value";
                // Selects the entry whose code equals the stored code, or the placeholder at 0
                // when none matches.
                cboNDSH.SelectedIndex = iIndex;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Load GPLX da co
        /// </summary>
        private void LoadGPLXDaCo()
        {
            try
            {
                ArrayList stt = new ArrayList();
                stt.Add(new DictionaryEntry("Đã có", true));
                stt.Add(new DictionaryEntry("Chưa có", false));
                cboDacoGplx.DataSource = stt;
                cboDacoGplx.DisplayMember = "Key";
                cboDacoGplx.ValueMember = "Value";
            }
            catch
            {
            }
        }
        private void LoadHangGPLXDaCo()
        {
            try
            {
            }
            catch
            {
            }
        }
        /// <summary>
        /// Load Hang dao tao
        /// </summary>
        private void LoadHangDaoTao()
        {
            try
            {
                ArrayList array = new ArrayList();
                array.Add(new DictionaryEntry("", ""));
                foreach (var item in NORLELIO.GPLX.BO.JALTAVO.BASE.DM_HangDTBOBase.SelectAll())
                {
                    DictionaryEntry di = new DictionaryEntry(item.TenHangDT, item.MaHangDT);
                    array.Add(di);

                }
                cboHangDaotao.DataSource = array;
                cboHangDaotao.DisplayMember = "Key";
                cboHangDaotao.ValueMember = "Value";
            }
            catch
            {
            }
        }
        /// <summary>
        /// Load Dmuc tu choi
        /// </summary>
        /// <param name="key"></param>
        private void LoadDMTC(int key)
        {
            try
            {

                try
                {
                    ArrayList arr = new ArrayList();
                    arr.Add(new DictionaryEntry("Hợp lệ", 0));
                    int iIndex = 0;
                    foreach (var item in NORLELIO.GPLX.BO.JALTAVO.BASE.DM_LyDoTCBC2BOBase.SelectAll())
                    {
                        DictionaryEntry di = new DictionaryEntry(item.TenLD, item.MaLD);
                        if (Convert.ToInt32(item.MaLD) == key) iIndex = arr.Count;
                        arr.Add(di);
                    }
                    cboDMTC.DataSource = arr;
                    cboDMTC.DisplayMember = "Key";
                    cboDMTC.ValueMember = "Value";
                    cboDMTC.SelectedIndex = iIndex;
                }
                catch
                {
                }
            }
            catch { } 
        }
        /// <summary>
        /// Load gioi tinh
        /// </summary>
        private void LoadDMGioiTinh()
        {
            try
            {
                ArrayList arrlist = new ArrayList();
                arrlist.Add(new DictionaryEntry("Nam", "M"));
                arrlist.Add(new DictionaryEntry("Nữ", "F"));
                cboGioiTinh.DataSource = arrlist;
                cboGioiTinh.DisplayMember = "Key";
                cboGioiTinh.ValueMember = "Value";
            }
            catch
            {
            }
        }
        /// <summary>
        /// Kiểm tra tính hợp lệ của ngày sinh
        /// </summary>
        /// <returns></returns>
        private bool InvalidLogicNgaySinh()
        {
            errNull.Clear();
            bool check = false;
            if (dtpNgaySinh.GetDateTimeValue() >= DateTime.Now)
            {
                errNull.SetError(dtpNgaySinh, "Ngày sinh phải nhỏ hơn ngày hiện tại!");
                check = true;
            }
            return check;
        }
        /// <summary>
        /// Kiểm tra dữ liệu hạng đào tạo và nội dung sát hạch có phù hợp hay không?
        /// </summary>
        /// <param name="sHangDT"></param>
        /// <param name="iNoiDungSH"></param>
        /// <returns></returns>
        private bool checkHangDTandNDSH(string sHangDT, int iNoiDungSH)
        {
            switch (iNoiDungSH)
            {
                case 3:
                case 7:
                case 8:
                    if (sHangDT == "A1" || sHangDT == "A2")
                    {
                        return true;
                    }
                    break;

            }
            switch (iNoiDungSH)
            {
                case 4:
                case 5:
                case 6:
                    if (sHangDT != "A1" && sHangDT != "A2")
                    {
                        return true;
                    }
                    break;

            }

            if (iNoiDungSH == 2 && iNoiDungSH == 0)
            {
                return false;
            }
            if (iNoiDungSH == 1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Kiểm tra dữ liệu khi bấm lưu thông tin
        /// </summary>
        /// <returns></returns>
        private bool CheckDataForUpdate()
        {
            bNamSinh = true;
            bNgaySinh = true;
            errNamSinh.Clear(); errNgaySinh.Clear();
            errNamSinh.Clear(); errNgaySinh.Clear();
            if (dtpNgaySinh.Value == DateTime.MinValue)
            {
                bNgaySinh = false; errNgaySinh.SetError(dtpNgaySinh, "Ngày sinh không hợp lệ");
            }
            erpSoNamLX.Clear();
            if (!txtNamHanhNghe.ReadOnly)
            {
                bNamLX = Utils.CheckValidateData(erpSoNamLX, txtNamHanhNghe, CST_MASSAFE_WARNING_NAMHANGNGHE);
                if (!bNamLX) Utils.ShowErrorProvider(erpSoNamLX, txtNamHanhNghe, CST_MASSAFE_WARNING_NAMHANGNGHE);
            }
            erpKmLX.Clear();
            if (!txtSoKMLX.ReadOnly)
            {
                bSoKMLX = Utils.CheckValidateData(erpKmLX, txtSoKMLX, CST_MASSAFE_WARNING_SOKMLX);
                if (!bSoKMLX) Utils.ShowErrorProvider(erpKmLX, txtSoKMLX, CST_MASSAFE_WARNING_SOKMLX);
            }
            erpSoGPLXDC.Clear();
            bSoGPLX = true;
            erpGPLXDC.Clear();
            bHangDC = true;
            return bSoGPLX && bNamLX && bSoKMLX && bHangDC && bNamSinh && bNgaySinh;
        }

        /// <summary>
        /// Lưu thông tin
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdLuu_Click(object sender, EventArgs e)
        {
            try
            {
                bool bCheckNgay = CheckValidData();
                if (bCheckNgay)
                {
                    DbTransaction tran = null;
                    try
                    {
                        // A connection left open is closed first so that Open succeeds. The
                        // transaction is then assigned to _dbCtx so that SubmitChanges runs inside
                        // it.
                        if (_dbCtx.Connection != null && _dbCtx.Connection.State == ConnectionState.Open)
                        {
                            _dbCtx.Connection.Close();
                        }
                        _dbCtx.Connection.Open();
                        tran = _dbCtx.Connection.BeginTransaction();
                        _dbCtx.Transaction = tran;
                        // If no person row matches, nothing is modified, but SubmitChanges and
                        // Commit still run and the success message is shown.
                        var objnguoilx = _dbCtx.NguoiLXes.Where(item => item.MaDK.Equals(_sMaDangKy)).FirstOrDefault();
                        if (objnguoilx != null)
                        {
                            objnguoilx.HoVaTen = txtHoVaTen.Text.ChuanHoaChuoi();
                            objnguoilx.HoVaTenIn = txtHovaTenIn.Text.Trim().ChuanHoaChuoi();
                            string firstName = string.Empty;
                            string remainName = string.Empty;
                            // The split fills firstName and remainName. When remainName comes back
                            // empty, the stored HoDemNLX and TenNLX are both kept; otherwise
                            // TenNLX gets firstName and HoDemNLX gets remainName.
                            StringUtils.TachHoTendemVaTen(txtHoVaTen.Text.ChuanHoaChuoi(), ref firstName, ref remainName);
                            objnguoilx.HoDemNLX = string.IsNullOrEmpty(remainName) ? objnguoilx.HoDemNLX : remainName;
                            objnguoilx.TenNLX = string.IsNullOrEmpty(remainName) ? objnguoilx.TenNLX : firstName;
                            // Written as yyyyMMdd, the same layout LoadInfo parses.
                            objnguoilx.NgaySinh = string.Format("{0:yyyyMMdd}", dtpNgaySinh.GetDateTimeValue());
                            objnguoilx.GioiTinh = Convert.ToChar(cboGioiTinh.SelectedValue);
                            objnguoilx.SoCMT = txtSoCMND.Text.Trim().ChuanHoaChuoi();
                            objnguoilx.SO_CMND_CU = txtSO_CMND_CU.Text.Trim().ChuanHoaChuoi();
                            objnguoilx.MaQuocTich = cboQuocTich.SelectedValue.ToString();
                            objnguoilx.NoiCT = txtNoiCuTru.Text.Trim().ChuanHoaChuoi();
                            // CheckValidData has already required a selected row whose name
                            // matches the text, so Value holds a DataRow from the lookup table.
                            var strMaCT = ((DataRow)txtMaNoiCuTru.Value)["MaDVHC"].ToString();
                            objnguoilx.NoiCT_MaDVHC = strMaCT;
                            // The DVQL code comes from the active DM_DVHC row with the same code.
                            // If there is no such row, FirstOrDefault returns null, the member
                            // access throws, and the catch rolls the transaction back.
                            objnguoilx.NoiCT_MaDVQL = _dbCtx.DM_DVHCs.Where(item => item.MaDvhc.Equals(strMaCT) && item.TrangThai.Equals(true)).FirstOrDefault().MaDVQL;
                            objnguoilx.NoiTT = txtNoiThuongTru.Text.Trim().ChuanHoaChuoi();
                            var strMaTT = ((DataRow)txtMaNoiThuongTru.Value)["MaDVHC"].ToString();
                            objnguoilx.NoiTT_MaDVHC = strMaTT;
                            objnguoilx.NoiTT_MaDVQL = _dbCtx.DM_DVHCs.Where(item => item.MaDvhc.Equals(strMaTT) && item.TrangThai.Equals(true)).FirstOrDefault().MaDVQL;
                            objnguoilx.NguoiSua = _sNguoiSua;
                            objnguoilx.NgaySua = DateTime.Now;
                            var objupdate = _dbCtx.NguoiLX_HoSos.Where(item => item.MaDK.Equals(_sMaDangKy)).FirstOrDefault();
                            if (objupdate != null)
                            {
                                objupdate.NguoiSua = _sNguoiSua;
                                objupdate.NgaySua = DateTime.Now;
                                // Defaults to true, so a record loaded with null GiayCNSK and left
                                // with neither button checked is saved as true.
                                bool bGiayCNSK = true;
                                if (rbCo.Checked)
                                {
                                    bGiayCNSK = true;
                                }
                                else if (rbKhong.Checked)
                                {
                                    bGiayCNSK = false;
                                }
                                objupdate.GiayCNSK = bGiayCNSK;
                                // Reason 0 ("Hợp lệ") is stored as null; any other reason stores
                                // its code.
                                int iLydoTuChoi = Convert.ToInt32(cboDMTC.SelectedValue);
                                if (iLydoTuChoi.Equals(0))
                                    objupdate.MaLyDoTCBC2 = null;
                                else
                                    objupdate.MaLyDoTCBC2 = iLydoTuChoi;
                                // Branches on the file's own MaKhoaHoc rather than _sMaKhoahoc.
                                // For a non-special file, a rejection reason clears NoiDungSH;
                                // "Hợp lệ" sets it to 1 only while the panel is visible, and
                                // otherwise leaves it unchanged.
                                if (!objupdate.MaKhoaHoc.Contains(KHOA_DAC_BIET))
                                {
                                    if (Convert.ToInt32(cboDMTC.SelectedValue) != 0)
                                    {
                                        objupdate.NoiDungSH = null;
                                    }
                                    else
                                    {
                                        if (pnNoidungSathach.Visible)
                                            objupdate.NoiDungSH = 1;
                                    }
                                }
                                else
                                {
                                    if (Convert.ToInt32(cboDMTC.SelectedValue) != 0)
                                    {
                                        objupdate.NoiDungSH = null;
                                    }
                                    else
                                    {
                                        // The placeholder value "" means no content was chosen.
                                        // The method warns and returns, so nothing is submitted.
                                        if (string.IsNullOrEmpty(cboNDSH.SelectedValue.ToString()))
                                        {
                                            MessageBox.Show("Bạn chưa chọn nội dung sát hạch cho hồ sơ đặc biệt này.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            cboNDSH.Focus();
                                            return;
                                        }
                                        objupdate.NoiDungSH = Convert.ToInt32(cboNDSH.SelectedValue);
                                        // The previous highlight is reset before the check so that
                                        // a red mark from an earlier save clears. Example: class
                                        // B2 with content 3 fails checkHangDTandNDSH, so both
                                        // combos turn red and the save stops.
                                        cboHangDaotao.BackColor = this.txtHangGplxHienco.BackColor;
                                        cboNDSH.BackColor = Color.White;
                                        if (!checkHangDTandNDSH(cboHangDaotao.SelectedValue.ToString(), Convert.ToInt32(cboNDSH.SelectedValue)))
                                        {
                                            cboHangDaotao.BackColor = Color.Red;
                                            cboNDSH.BackColor = Color.Red;
                                            MessageBox.Show("Nội dung sát hạch không phù hợp với hạng đào tạo", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            return;
                                        }
                                    }
                                }
                            }
                        }
                        // Pending changes to both tracked entities are written within the
                        // transaction, and then committed.
                        _dbCtx.SubmitChanges();
                        tran.Commit();

                        MessageBox.Show("Cập nhật hồ sơ thành công!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        if (tran != null)
                        {
                            tran.Rollback();
                        }
                    }
                    finally
                    {
                        if (_dbCtx.Connection != null && _dbCtx.Connection.State == ConnectionState.Open)
                        {
                            _dbCtx.Connection.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                QTHT.Common.WriteLog(this, "Sửa hồ sơ báo cáo 2", "Lỗi", Utils.GetUser(this.ParentForm));
            }

        }
        /// <summary>
        /// Check valid data
        /// </summary>
        /// <returns>true: if valid data</returns>
        private bool CheckValidData()
        {
            try
            {
                errorProvider1.Clear();
                if (string.IsNullOrEmpty(txtHoVaTen.Text))
                {
                    errorProvider1.SetError(txtHoVaTen, "chưa nhập họ và tên");
                    return false;
                }
                if (string.IsNullOrEmpty(txtHovaTenIn.Text))
                {
                    errorProvider1.SetError(txtHovaTenIn, "chưa nhập họ và tên để in trên GPLX");
                    return false;
                }
                // DateTime.MinValue is the picker's designer value and stays in place when
                // LoadInfo could not parse the stored date.
                if (dtpNgaySinh.Value == DateTime.MinValue)
                {
                    errorProvider1.SetError(dtpNgaySinh, "chưa nhập ngày sinh");
                    return false;
                }
                //Kiểm tra xem ứng viên có đủ tuổi hay không
                string strHangDaoTao = cboHangDaotao.SelectedValue.ToString();
                // The minimum age comes from the class's TuoiHV and defaults to 18 when the class
                // or its value is missing. A learner who turns 18 tomorrow makes AddYears(18)
                // later than today, which triggers the warning.
                var objHangDT = _dbCtx.DM_HangDTs.Where(item => item.MaHangDT.Equals(strHangDaoTao)).FirstOrDefault();
                int iTuoiHocVien = 18;
                if (objHangDT != null && objHangDT.TuoiHV != null)
                    iTuoiHocVien = objHangDT.TuoiHV.Value;
                if (dtpNgaySinh.Value.AddYears(iTuoiHocVien) > DateTime.Today)
                {
                    if (MessageBox.Show("Học viên chưa đủ tuổi để cấp GPLX. Bạn có chắc chắn muốn lưu không?", "Cảnh báo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return false;
                    }
                }
                // Upper limits for E classes default to 55 for men and 50 for women. Each is
                // replaced only when its system parameter converts; the swallowed exception stops
                // at the first failure, so the male value may change while the female value keeps
                // its default.
                int tuoiNgheChoNam = 55;
                int tuoiNgheChoNu = 50;
                try
                {
                    tuoiNgheChoNam = Convert.ToInt32(QTHT_ThamSoHTBO.GetGiaTriThamSo("CHECK_TUOI_NAM_E"));
                    tuoiNgheChoNu = Convert.ToInt32(QTHT_ThamSoHTBO.GetGiaTriThamSo("CHECK_TUOI_NU_E"));
                }
                catch { }
                // Applies to class codes containing "E-" or "-E". Example: a woman born 51 years
                // ago with the limit at 50 gives AddYears(50) earlier than today, so the save is
                // blocked.
                if ((strHangDaoTao.Contains("E-") || strHangDaoTao.Contains("-E")) && (dtpNgaySinh.Value.AddYears("M".Equals(cboGioiTinh.SelectedValue) ? tuoiNgheChoNam : tuoiNgheChoNu) < DateTime.Today))
                {
                    errorProvider1.SetError(dtpNgaySinh, string.Format("Học viên quá tuổi quy định cấp GPLX (Tuổi tối đa của người lái xe ô tô chở người trên 30 chỗ ngồi là {0} tuổi đối với nữ và {1} tuổi đối với nam)", tuoiNgheChoNu, tuoiNgheChoNam));
                    return false;
                }
                if (dtpNgaySinh.Value.AddYears(100) < DateTime.Today)
                {
                    if (MessageBox.Show("Tuổi của học viên quá cao. Bạn có chắc chắn đã nhập đúng và muốn lưu thông tin không?", "Cảnh báo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return false;
                    }
                }
                if (string.IsNullOrEmpty(txtSoCMND.Text))
                {
                    errorProvider1.SetError(txtSoCMND, "chưa nhập CMND/HC");
                    return false;
                }
                // At least 6 characters after trimming are required. The old number is optional,
                // but the same length rule applies when it is filled in.
                if (txtSoCMND.Text.Trim().Length < 6)
                {
                    errorProvider1.SetError(txtSoCMND, "Số CMND/Hộ chiếu không đúng định dạng");
                    return false;
                }
                if (!string.IsNullOrWhiteSpace(txtSO_CMND_CU.Text))
                {
                    if (txtSO_CMND_CU.Text.Trim().Length < 6)
                    {
                        errorProvider1.SetError(txtSO_CMND_CU, "Số CMND/Hộ chiếu không đúng định dạng");
                        return false;
                    }
                }
                if (cboQuocTich.SelectedValue == null)
                {
                    errorProvider1.SetError(cboQuocTich, "chưa nhập Quốc tịch");
                    return false;
                }
                // Three cases are checked for each address box: empty text with no selection means
                // the field is missing; text with no selected row is invalid; a selected row whose
                // TenDVHC differs from the trimmed text is invalid. The last case catches text
                // edited after a unit was picked.
                if (txtMaNoiCuTru.Value == null && string.IsNullOrEmpty(txtMaNoiCuTru.Text))
                {
                    errorProvider1.SetError(txtMaNoiCuTru, "chưa nhập địa chỉ hành chính");
                    return false;
                }
                if (txtMaNoiCuTru.Value == null && !string.IsNullOrEmpty(txtMaNoiCuTru.Text))
                {
                    errorProvider1.SetError(txtMaNoiCuTru, "địa chỉ hành chính không hợp lệ");
                    return false;
                }
                if (txtMaNoiCuTru.Value != null && !((DataRow)txtMaNoiCuTru.Value)["TenDVHC"].ToString().Equals(txtMaNoiCuTru.Text.Trim()))
                {
                    errorProvider1.SetError(txtMaNoiCuTru, "địa chỉ hành chính không hợp lệ");
                    return false;
                }
                if (txtMaNoiThuongTru.Value == null && string.IsNullOrEmpty(txtMaNoiThuongTru.Text))
                {
                    errorProvider1.SetError(txtMaNoiThuongTru, "chưa nhập địa chỉ hành chính");
                    return false;
                }
                if (txtMaNoiThuongTru.Value == null && !string.IsNullOrEmpty(txtMaNoiThuongTru.Text))
                {
                    errorProvider1.SetError(txtMaNoiThuongTru, "địa chỉ hành chính không hợp lệ");
                    return false;
                }
                if (txtMaNoiThuongTru.Value != null && !((DataRow)txtMaNoiThuongTru.Value)["TenDVHC"].ToString().Equals(txtMaNoiThuongTru.Text.Trim()))
                {
                    errorProvider1.SetError(txtMaNoiThuongTru, "địa chỉ hành chính không hợp lệ");
                    return false;
                }


                return true;
            }
            catch
            {
                return false;

            }
        }
        /// <summary>
        /// Thoát
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdThoat_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Compares the display text. "Đã có" makes the seniority and km boxes editable; any other
        /// choice makes them read-only and clears the four related error providers.
        /// </summary>
        private void cboGPLXDaCo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboDacoGplx.Text.Equals("Đã có"))
            {
                txtSoKMLX.ReadOnly = false;
                txtNamHanhNghe.ReadOnly = false;
            }
            else
            {
                txtSoKMLX.ReadOnly = true;
                txtNamHanhNghe.ReadOnly = true;
                erpKmLX.Clear(); erpSoGPLXDC.Clear(); erpSoNamLX.Clear(); erpGPLXDC.Clear();
            }
        }

        private void txtSoGPLXDaCo_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Revalidates on leaving only while the box is editable, which keeps bNamLX current for
        /// CheckDataForUpdate.
        /// </summary>
        private void txtNamHanhNghe_Leave(object sender, EventArgs e)
        {
            if (!txtNamHanhNghe.ReadOnly)
            {
                bNamLX = Utils.CheckValidateData(erpSoNamLX, txtNamHanhNghe, CST_MASSAFE_WARNING_NAMHANGNGHE);
            }
        }

        /// <summary>
        /// Same as the seniority box, keeping bSoKMLX current.
        /// </summary>
        private void txtSoKMLX_Leave(object sender, EventArgs e)
        {

            if (!txtSoKMLX.ReadOnly)
            {
                bSoKMLX = Utils.CheckValidateData(erpKmLX, txtSoKMLX, CST_MASSAFE_WARNING_SOKMLX);
            }
        }

        /// <summary>
        /// Lets through characters for which Char.IsNumber is true, plus control keys such as
        /// Backspace; every other key is dropped. Text that is pasted does not pass through
        /// KeyPress.
        /// </summary>
        private void txtNamHanhNghe_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) || Char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Same key filter for the km box.
        /// </summary>
        private void txtSoKMLX_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) || Char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Same key filter as the seniority and km boxes.
        /// </summary>
        private void txtNgaySinh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) || Char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Enables the birth-date picker.
        /// </summary>
        private void rboNgay_CheckedChanged(object sender, EventArgs e)
        {
            dtpNgaySinh.Enabled = true;
        }

        /// <summary>
        /// Disables the birth-date picker.
        /// </summary>
        private void rboNam_CheckedChanged(object sender, EventArgs e)
        {
            dtpNgaySinh.Enabled = false;
        }

        #region Event Rebuild

        private void txtTen_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows the exam-content panel only while "Hợp lệ" at index 0 is selected. Unlike
        /// cboDMTC_SelectedIndexChanged_1, it ignores the course code.
        /// </summary>
        private void cboDMTC_SelectedValueChanged(object sender, EventArgs e)
        {
            pnNoidungSathach.Visible = cboDMTC.SelectedIndex.Equals(0); ;
        }

        private void cboDMTC_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        #endregion
        #region mã nơi cư trú, nơi đăng ký hộ khẩu
        private void LoadDataToAtxt(ref AutoCompleteTextBox atxt)
        {
            SqlConnection sqlConn = null;
            try
            {
                Cursor = Cursors.WaitCursor;
                sqlConn = new SqlConnection(_sConn);
                sqlConn.Open();
                SqlCommand cmd = new SqlCommand("usp_DevUser_PM4_ThuNhanHS_DMDVHC", sqlConn);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@p_Ten", atxt.Text);
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                ad.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    atxt.DataSource = dt;
                }
            }
            catch (System.Exception exc)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, "Lỗi hệ thống:" + Environment.NewLine + exc.ToString());
            }
            finally
            {

                if ((sqlConn != null) && (sqlConn.State != ConnectionState.Closed))
                {
                    sqlConn.Close();
                }
                Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// When Tab is pressed in the residence code box, the permanent-address lookup is refreshed
        /// from its own text, and the residence selection is then copied over before normal Tab
        /// handling.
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
        /// Runs the lookup on every key release in the residence box, one stored-procedure call per
        /// key. Only the selected row is copied to the permanent box, not its text.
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
        /// Refreshes only the permanent box's lookup list, without touching the residence box.
        /// </summary>
        private void txtMaNoiThuongTru_KeyUp(object sender, KeyEventArgs e)
        {
            LoadDataToAtxt(ref txtMaNoiThuongTru);
        }

        /// <summary>
        /// Strips leading spaces, collapses runs of spaces and title-cases with the current
        /// culture, so "  ha   noi" becomes "Ha Noi". ToTitleCase leaves words written entirely in
        /// capitals unchanged. The caret is restored to its old index, and the result is mirrored
        /// into the permanent-address detail.
        /// </summary>
        private void txtNoiCuTru_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                var iSelectionStart = txtNoiCuTru.SelectionStart;
                var strTemp = txtNoiCuTru.Text;
                int iIndex = 0;
                while (iIndex < strTemp.Length && strTemp.Substring(iIndex, 1).Equals(" "))
                {
                    iIndex++;
                }
                strTemp = strTemp.Remove(0, iIndex);
                while (strTemp.Contains("  "))
                {
                    strTemp = strTemp.Replace("  ", " ");
                }
                System.Globalization.CultureInfo cultureInfor = System.Threading.Thread.CurrentThread.CurrentCulture;
                System.Globalization.TextInfo textInfo = cultureInfor.TextInfo;
                txtNoiCuTru.Text = textInfo.ToTitleCase(strTemp);
                txtNoiCuTru.SelectionStart = iSelectionStart;
                txtNoiThuongTru.Text = txtNoiCuTru.Text;
            }
            catch { }
        }
        #endregion

        /// <summary>
        /// Cleans spaces the same way without title-casing, since the box upper-cases input. If
        /// CheckPrintNameLength rejects the name, the split print name from AutoSplitPrintName is
        /// filled in, made editable and capped at its own length. Otherwise the print name mirrors
        /// the full name and stays read-only.
        /// </summary>
        private void txtHoVaTen_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                var iSelectionStart = txtHoVaTen.SelectionStart;
                var strTemp = txtHoVaTen.Text;
                int iIndex = 0;
                while (iIndex < strTemp.Length && strTemp.Substring(iIndex, 1).Equals(" "))
                {
                    iIndex++;
                }
                strTemp = strTemp.Remove(0, iIndex);
                while (strTemp.Contains("  "))
                {
                    strTemp = strTemp.Replace("  ", " ");
                }
                txtHoVaTen.Text = strTemp;
                txtHoVaTen.SelectionStart = iSelectionStart;
                bool checkTenIn = StringUtils.CheckPrintNameLength(strTemp.Trim());
                if (checkTenIn == false)
                {
                    
                    var strTmp=StringUtils.AutoSplitPrintName(strTemp.Trim());
                    txtHovaTenIn.Text = strTmp;
                    txtHovaTenIn.ReadOnly = false;
                    
                    txtHovaTenIn.MaxLength = strTmp.Length;
                }
                else
                {
                    txtHovaTenIn.Text = strTemp.Trim();
                    txtHovaTenIn.ReadOnly = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// Opens the unit picker modally and, if a code was chosen, looks it up by that code and
        /// selects row 0, copying the selection to the permanent box. If the lookup returns
        /// nothing, DataSource keeps its previous table and row 0 comes from it; a null source
        /// throws into the message box.
        /// </summary>
        private void btnChonMaNoiCutru_Click(object sender, EventArgs e)
        {
            try
            {
                var int_frmPopupDVHC = new frmPopupDVHC();
                int_frmPopupDVHC.ShowDialog();
                if (!string.IsNullOrEmpty(int_frmPopupDVHC.strMaDVHC))
                {
                    txtMaNoiCuTru.Text = int_frmPopupDVHC.strMaDVHC;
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
        /// Same as the residence picker, but sets only the permanent-address box.
        /// </summary>
        private void btnChonMaNoiThuongtru_Click(object sender, EventArgs e)
        {
            try
            {
                var int_frmPopupDVHC = new frmPopupDVHC();
                int_frmPopupDVHC.ShowDialog();
                if (!string.IsNullOrEmpty(int_frmPopupDVHC.strMaDVHC))
                {
                    txtMaNoiThuongTru.Text = int_frmPopupDVHC.strMaDVHC;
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
        /// Shows the exam-content panel only while "Hợp lệ" is selected and the course code
        /// contains KHOA_DAC_BIET. It also runs when LoadDMTC binds the list and sets its index.
        /// </summary>
        private void cboDMTC_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            try
            {
                pnNoidungSathach.Visible = cboDMTC.SelectedIndex.Equals(0) && _sMaKhoahoc.Contains(KHOA_DAC_BIET);
            }
            catch { }
        }
    }
}
