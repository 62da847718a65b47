using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.BO.VPDK.BASE;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL.VPDK;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.QTHT.BO;
using NORLELIO.GPLX.CSDT.TracuuGplxSo;
using NORLELIO.GPLX.CSDT.TraCuuGPLXTw;
using KySH = NORLELIO.GPLX.CSDT.TracuuGplxSo.KySH;
using NguoiLX_HoSoBO = NORLELIO.GPLX.BO.VPDK.NguoiLX_HoSoBO;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo
{
    /// <summary>
    /// Thu nhận hồ sơ cấp đổi (cấp sở): the state the screen's parts share, the constructors its
    /// callers use (ucMenuPM4, ucTimKiemHS) and the Load that fills the lists.
    /// </summary>
    public partial class frmThuNhanHSSo : Form
    {
        #region Thông báo
        private const string MESSAGE_USESSES_HS = "Thêm mới hồ sơ không thành công";
        private const string MESSAGE_SUSSES_EDIT = "Cập nhật hồ sơ thành công";
        private const string MESSAGE_USESSES_EDIT = "Cập nhật hồ sơ không thành công";
        private const string MESSAGE_USESSES_EDIT1 = "Cập nhật hồ sơ thành công nhưng chưa cập nhật được Giấy tờ";
        private const string DEL_MESSAGE_SUSSES = "Xóa hồ sơ thành công";
        private const string DEL_MESSAGE_USESSES = "Xóa hồ sơ không thành công";
        #endregion

        #region Biến dùng chung
        private string _UserLogin = string.Empty;
        private string strNguoiTao = string.Empty;
        private string _MaDonViNhanHoSo = string.Empty;
        private string strMaJaltaVo = string.Empty;
        private string strMaCSDT = string.Empty;
        private string strMaDK = string.Empty;
        private string strSoHoSo = string.Empty;
        private string strTrangThaiXL = "01";
        private string sMaKySH = string.Empty;
        private string sHangGPLXHC = string.Empty;
        private string strHang = string.Empty;
        private List<string> _lstMaDks;
        private System.Threading.Thread _threadMcdt;
        private string _dbConnectionString = string.Empty;
        private GPLX_VPDKDataContext _dbVpdkCtx;
        private bool _isGplxQuocTe = false;
        private bool _isDichvuBuuChinh = false;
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
        private ObjTraCuuCapDoiSo _ObjTraCuuCapDoiSo = null;
        private ObjTraCuuCapDoiTw _ObjTraCuuCapDoiTw = null;
        private TracuuCapdoiGplx _ObjTracuuCapdoiGplx = null;
        private TraCuuGPLXSo hServices = new TraCuuGPLXSo();
        #endregion

        #region Khởi tạo
        /// <summary>Thêm mới hồ sơ.</summary>
        public frmThuNhanHSSo(string sUserLogin)
        {
            InitializeComponent();
            _UserLogin = sUserLogin;
        }

        /// <summary>Xem - sửa hồ sơ (MaDK, SoHoSo) đã có.</summary>
        public frmThuNhanHSSo(string sMaDK, string sSoHoSo, string sUserLogin) : this(sUserLogin)
        {
            strMaDK = sMaDK;
            strSoHoSo = sSoHoSo;
            isEdit = true;
        }

        /// <summary>Tiếp nhận thông tin GPLX đã có từ kết quả tra cứu.</summary>
        public frmThuNhanHSSo(TracuuCapdoiGplx objGplx, string sUserLogin) : this(sUserLogin)
        {
            _ObjTracuuCapdoiGplx = objGplx;
        }

        private void frmThuNhanHS_Load(object sender, EventArgs e)
        {
            try
            {
                strNguoiTao = string.IsNullOrEmpty(_UserLogin) ? Utils.GetUser(this.ParentForm) : _UserLogin;
                _MaDonViNhanHoSo = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_VPDK");
                strMaJaltaVo = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT");
                strMaCSDT = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_CSDT");
                _dbConnectionString = QTHT.Common.GetConnectionString();
                _dbVpdkCtx = new GPLX_VPDKDataContext(_dbConnectionString);
                string urlTraCuu = QTHT_ThamSoHTBO.GetGiaTriThamSo("URL_TRACUU_JALTAVO");
                if (!string.IsNullOrEmpty(urlTraCuu))
                    hServices.Url = urlTraCuu;

                cboGioiTinh.DataSource = new ArrayList { new DictionaryEntry("Nam", "M"), new DictionaryEntry("Nữ", "F") };
                cboGioiTinh.DisplayMember = "Key";
                cboGioiTinh.ValueMember = "Value";
                NapDanhMucQuocTich();
                NapDanhMucHangGPLXHCarr();
                NapDanhMucNoiCapGPLXHCarr();
                iLstDM_HangGPLX = DM_HangGPLXBO.SelectAll();
                NapDanhMucLoaiHS();
                NapHangGPLX();
                cmbSoBanGhi_Trang.Items.AddRange(new object[] { "20", "30", "40", "50", "100" });
                cmbSoBanGhi_Trang.SelectedIndex = 0;

                if (isEdit)
                {
                    LoadDuLieuMacDinh(strMaDK, strSoHoSo);
                    TTXuLy04();
                }
                else
                {
                    NhapMoiHS();
                    if (_ObjTracuuCapdoiGplx != null)
                        LoadDuLieuTraCuu(_ObjTracuuCapdoiGplx);
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }
        #endregion

        #region Danh mục
        private void NapDanhMucLoaiHS()
        {
            // The items are the dossier types themselves: the save reads MaHTCap from the chosen one.
            cboLoaiHS.DataSource = DM_LoaiHSoBO.SelectByMaVPDK(_MaDonViNhanHoSo, NhomHS);
            cboLoaiHS.DisplayMember = "TenLoaiHs";
            cboLoaiHS.ValueMember = "MaLoaiHs";
        }

        private void NapHangGPLX()
        {
            if (cboLoaiHS.SelectedValue != null)
            {
                int intLoaiHS = Convert.ToInt32(cboLoaiHS.SelectedValue.ToString());
                cboHangGPLX.DataSource = DM_LoaiHSo_GiayToBO.SearchMaHangGPLX(intLoaiHS);
                cboHangGPLX.DisplayMember = "MaHang";
                cboHangGPLX.ValueMember = "MaHang";
            }
        }

        private void NapDanhMucQuocTich()
        {
            cboQuocTich.DataSource = DM_QuocTichBO.SelectAll();
            cboQuocTich.DisplayMember = "TenVN";
            cboQuocTich.ValueMember = "Ma";
            cboQuocTich.SelectedValue = "VNM";
        }

        private void NapDanhMucHangGPLXHCarr()
        {
            cboHangGPLXHCarr.DataSource = DM_HangGPLXBO.SelectAll();
            cboHangGPLXHCarr.DisplayMember = "MaHang";
            cboHangGPLXHCarr.ValueMember = "MaHang";
        }

        private void NapDanhMucNoiCapGPLXHCarr()
        {
            ArrayList arrNoiCapGPLX = new ArrayList();
            arrNoiCapGPLX.Add(new DictionaryEntry(string.Empty, string.Empty));
            foreach (DM_QuocTichEntity item in DM_QuocTichBO.SelectAll())
            {
                if (item.Ma != "VNM")
                    arrNoiCapGPLX.Add(new DictionaryEntry(item.TenVN, item.Ma));
            }
            cboNoiCapGPLXHCarr.DataSource = arrNoiCapGPLX;
            cboNoiCapGPLXHCarr.DisplayMember = "Key";
            cboNoiCapGPLXHCarr.ValueMember = "Value";
        }

        /// <summary>Giấy tờ kèm theo của loại hồ sơ; khi sửa, đánh dấu các giấy tờ hồ sơ đã nộp.</summary>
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
                    NguoiLXHS_GiayToEntity objEntity = new NguoiLXHS_GiayToEntity();
                    objEntity.MaDK = MaDKText.Trim();
                    objEntity.SoHoSo = SoHoSoText.Trim();
                    IList<usp_NguoiLXHS_GiayTo_Search_HSGTResult> dataHSGT = NguoiLXHS_GiayToBO.Search_HSGT(objEntity);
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
        #endregion

        #region Nhập mới / trạng thái
        private void NhapMoiHS()
        {
            try
            {
                txtMaDK.Text = string.Empty;
                txtSoHS.Text = string.Empty;
                txtNguoinhanHoso.Text = strNguoiTao;
                txtHoVaTen.Text = string.Empty;
                txtHovatenIn.Text = string.Empty;
                cboQuocTich.SelectedValue = "VNM";
                txtSoCM_HC.Text = string.Empty;
                cboGioiTinh.SelectedValue = "M";
                this.dtpNgayCapCMT.SetDateTimeNullableValue(DateTime.MinValue);
                this.atxMaNoiTT.Text = string.Empty;
                txtNoiTT.Text = string.Empty;
                this.atxMaNoiCT.Text = string.Empty;
                txtNoiCT.Text = string.Empty;
                AnhChanDung.Image = null;
                txtSoGPLXHCarr.Text = string.Empty;
                atxtDonViCapGPLXHCarr.Text = string.Empty;
                cboHangGPLXHCarr.SelectedValue = string.Empty;
                cboNoiCapGPLXHCarr.SelectedValue = string.Empty;
                txtLyDo.Text = string.Empty;
                txtMucDich.Text = string.Empty;
                dgvsHS_GT.DataSource = null;
                _lstGplxHienco = new List<GPLXHCEntity>();
                dtpNgayNhanHS.SetDateTimeValue(NguoiLX_HoSoBO.GetNgayHeThong());
                dtpNgayCapGPLXHCarr.SetDateTimeNullableValue(DateTime.MinValue);
                dtpNgayHetHanGPLXHCarr.SetDateTimeNullableValue(DateTime.MinValue);
                dtpNgayTrungTuyenGPLXHCarr.SetDateTimeNullableValue(DateTime.MinValue);
                dtpNgaySinh.SetDateTimeNullableValue(DateTime.MinValue);
                txtMaDK.ReadOnly = true;
                txtSoHS.ReadOnly = true;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>Điền thông tin người lái xe từ GPLX đã có (kết quả tra cứu) vào form.</summary>
        private void LoadDuLieuTraCuu(TracuuCapdoiGplx obj)
        {
            txtHoVaTen.Text = obj.HoVaTen;
            txtHovatenIn.Text = !string.IsNullOrEmpty(obj.HoVaTenIn) ? obj.HoVaTenIn
                : (obj.HoVaTen != null && obj.HoVaTen.Length > 25 ? obj.HoVaTen.Substring(0, 25) : obj.HoVaTen);
            dtpNgaySinh.SetDateTimeNullableValue(obj.NgaySinh);
            cboGioiTinh.SelectedValue = "Nữ".Equals(obj.GioiTinhString) ? "F" : "M";
            if (!string.IsNullOrEmpty(obj.MaQuocTich)) cboQuocTich.SelectedValue = obj.MaQuocTich;
            txtSoCM_HC.Text = obj.SoCMT;
            txtNoiCT.Text = obj.NoiCT;
            txtNoiTT.Text = obj.NoiCT;
            ChuyenPhatNhanh_LoadData_FromTracuuOnline(obj);
        }

        /// <summary>Hồ sơ ở trạng thái xử lý "04" không được sửa, in hay thu nhận ảnh nữa.</summary>
        private void TTXuLy04()
        {
            NguoiLX_HoSoEntity objHoSo = new NguoiLX_HoSoEntity();
            objHoSo.MaDK = txtMaDK.Text.Trim();
            objHoSo.SoHoSo = txtSoHS.Text.Trim();
            objHoSo = NguoiLX_HoSoBOBase.SelectById(objHoSo);
            bool bChoSua = objHoSo == null || !"04".Equals(objHoSo.TT_XuLy);
            cmdLuuHS.Enabled = bChoSua;
            cmd_ThemGPLXHC.Enabled = bChoSua;
            cmd_YCNhanAnh.Enabled = bChoSua;
            cmd_CapNhatAnh.Enabled = bChoSua;
            cmd_TatCapNhat.Enabled = bChoSua;
            tsbtnInToKhai.Enabled = bChoSua;
            tsbtnInGiayHen.Enabled = bChoSua;
        }
        #endregion

        #region Kỳ sát hạch (WS-SO)
        private ObjKySatHachSo[] TraCuuKySH()
        {
            try
            {
                if (string.IsNullOrEmpty(hServices.Url) || !hServices.Url.StartsWith("http"))
                    return new ObjKySatHachSo[0];
                return hServices.TraCuuKySatHachBySo(strMaJaltaVo, string.Empty, string.Empty, Utils.EncodeTo64(strMaJaltaVo));
            }
            catch (Exception)
            {
                return new ObjKySatHachSo[0];
            }
        }

        /// <summary>Nạp các kỳ sát hạch của Sở; kỳ đã lưu trong hồ sơ đứng đầu danh sách.</summary>
        private List<ObjKySatHachSo> NapKySatHach(string sMaKySH)
        {
            ObjKySatHachSo[] iList = TraCuuKySH();
            ObjKySatHachSo oFind = iList.FirstOrDefault(X => X.MaKySH == sMaKySH);
            List<ObjKySatHachSo> listKySH = new List<ObjKySatHachSo>();
            if (oFind == null && !string.IsNullOrEmpty(sMaKySH))
            {
                try
                {
                    KySH iKySHF = hServices.SelectByIdKySh(sMaKySH, strMaJaltaVo, Utils.EncodeTo64(strMaJaltaVo));
                    if (iKySHF != null)
                        oFind = new ObjKySatHachSo() { MaKySH = iKySHF.MaKySH, NgaySH = iKySHF.NgaySH, MaTTSH = iKySHF.MaTTSH };
                }
                catch (Exception) { }
            }
            if (oFind != null)
                listKySH.Add(oFind);
            listKySH.AddRange(iList);
            cboMaKySH.DataSource = listKySH;
            cboMaKySH.DisplayMember = "MaKySH";
            cboMaKySH.ValueMember = "MaKySH";
            cboMaKySH.SelectedValue = string.Empty;
            return listKySH;
        }

        void XuLy_CboKySatHach()
        {
            try
            {
                sMaKySH = cboMaKySH.SelectedValue == null ? string.Empty : cboMaKySH.SelectedValue.ToString();
                if (!string.IsNullOrEmpty(sMaKySH))
                {
                    ObjKySatHachSo iKySH = (ObjKySatHachSo)cboMaKySH.SelectedItem;
                    if (iKySH.NgaySH != null)
                    {
                        dtpNgaySH.SetDateTimeNullableValue(Convert.ToDateTime(iKySH.NgaySH));
                        if (!string.IsNullOrEmpty(iKySH.MaTTSH))
                        {
                            DM_DonViGTVTEntity iTTSH = DM_DonViGTVTBOBase.SelectById(new DM_DonViGTVTEntity { MaDV = iKySH.MaTTSH });
                            txtTrungTamSH.Text = iTTSH.TenDV.ToString();
                        }
                    }
                }
                else
                {
                    cboMaKySH.SelectedValue = string.Empty;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>Chọn lại kỳ sát hạch đã lưu trong hồ sơ.</summary>
        void XuLy_KySatHach(string sMaKySH)
        {
            List<ObjKySatHachSo> listKySH = NapKySatHach(sMaKySH);
            if (listKySH.Any(item => item.MaKySH == sMaKySH))
            {
                cboMaKySH.SelectedValue = sMaKySH;
                XuLy_CboKySatHach();
            }
        }
        #endregion
    }

    /// <summary>Danh sách đối tượng -> DataTable (một cột cho mỗi thuộc tính) để làm nguồn dữ liệu báo cáo.</summary>
    internal static class CollectionHelper
    {
        public static System.Data.DataTable ConvertTo<T>(IList<T> list)
        {
            System.Data.DataTable table = new System.Data.DataTable(typeof(T).Name);
            System.Reflection.PropertyInfo[] props = typeof(T).GetProperties();
            foreach (System.Reflection.PropertyInfo p in props)
                table.Columns.Add(p.Name, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
            foreach (T item in list)
                table.Rows.Add(props.Select(p => p.GetValue(item, null) ?? DBNull.Value).ToArray());
            return table;
        }
    }
}
