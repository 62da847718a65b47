using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LORMETEC.GPLX.DAL.VPDK.BO;
using LORMETEC.GPLX.DAL.VPDK.DTO;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.BO.VPDK.BASE;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL.VPDK;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.QTHT.BO;
using NORLELIO.GPLX.CSDT.TracuuGplxSo;
using NORLELIO.GPLX.CSDT.TraCuuGPLXTw;
using DM_DVHCBO = NORLELIO.GPLX.BO.VPDK.DM_DVHCBO;
using NguoiLX_HoSoBO = NORLELIO.GPLX.BO.VPDK.NguoiLX_HoSoBO;
using KySH = NORLELIO.GPLX.CSDT.TracuuGplxSo.KySH;
using DM_DonViGTVTBO = NORLELIO.GPLX.BO.VPDK.DM_DonViGTVTBO;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER30
{
    /// <summary>
    /// Thêm mới hồ sơ cấp sở (ucMenuThuNhanHS): the state the screen's parts share, its constructor,
    /// the Load that fills the lists and the list loaders, checks and the dossier update its parts call.
    /// </summary>
    public partial class frmThuNhanHSSo : Form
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
        private string _UserLogin = string.Empty;
        private string _MaVPDK = string.Empty;
        private string _MaTELVIREX = string.Empty;
        private string _dbConnectionString = string.Empty;
        private GPLX_VPDKDataContext _dbVpdkCtx;
        private bool _IsEditForm = false;
        private bool _isTalvovik = false;
        private bool _isGplxQuocTe = false;
        private bool _isDichvuBuuChinh = false;
        private int _iFormStatusId = (int)EnumDACauhinh.WF_Trangthailuuhoso.ThemMoiHoso;
        private int _iGroupLoaiHoso = (int)EnumGroupLoaiHoSo.KhongPhaiSH;
        private int _iLoaiHoSo = 0;
        private int _iPageSize, _iPageCount, _iRowsCount, _iSelectedPage;
        private bool blTrangThai = true;
        private DateTime dtTmpNgayTao = DateTime.Now;
        private Image displayImage;
        private string strMaDK = string.Empty;
        private string strSoHoSo = string.Empty;
        private string strTrangThaiXL = "01";
        private string strHang = string.Empty;
        private string sMaKySH = string.Empty;
        private string sHangGPLXHC = string.Empty;
        private List<NguoiLxGplxDaCoDto> _lstGplxDaCos = null;
        private IList<DM_DVHCEntity> _listTinhThanhPhos = null;
        private ObjTraCuuCapDoiSo _ObjTraCuuCapDoiSo = null;
        private ObjTraCuuCapDoiTw _ObjTraCuuCapDoiTw = null;
        private TracuuCapdoiGplx _objTracuuCapdoiGplx = null;
        private TraCuuGPLXSo hServices = new TraCuuGPLXSo();
        #endregion

        #region Khởi tạo
        public frmThuNhanHSSo(string sUserLogin)
        {
            InitializeComponent();
            _UserLogin = sUserLogin;
        }

        private void frmThuNhanHS_Load(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(_UserLogin))
                    _UserLogin = Utils.GetUser(this.ParentForm);
                _MaVPDK = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_VPDK");
                _MaTELVIREX = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT");
                _dbConnectionString = QTHT.Common.GetConnectionString();
                _dbVpdkCtx = new GPLX_VPDKDataContext(_dbConnectionString);
                string urlTraCuu = QTHT_ThamSoHTBO.GetGiaTriThamSo("URL_TRACUU_JALTAVO");
                if (!string.IsNullOrEmpty(urlTraCuu))
                    hServices.Url = urlTraCuu;

                cboGioiTinh.DataSource = new ArrayList { new DictionaryEntry("Nam", "M"), new DictionaryEntry("Nữ", "F") };
                cboGioiTinh.DisplayMember = "Key";
                cboGioiTinh.ValueMember = "Value";
                cboQuocTich.DataSource = DM_QuocTichBO.SelectAll();
                cboQuocTich.DisplayMember = "TenVN";
                cboQuocTich.ValueMember = "Ma";
                ArrayList arrNoiCapNN = new ArrayList { new DictionaryEntry(string.Empty, string.Empty) };
                foreach (DM_QuocTichEntity item in DM_QuocTichBO.SelectAll())
                    if (item.Ma != "VNM")
                        arrNoiCapNN.Add(new DictionaryEntry(item.TenVN, item.Ma));
                cboGplxDaCoNoiCapNN.DataSource = arrNoiCapNN;
                cboGplxDaCoNoiCapNN.DisplayMember = "Key";
                cboGplxDaCoNoiCapNN.ValueMember = "Value";
                LOAD_CboHangGplxDaCo();
                atxtGplxDaCoDonViCap.DataSource = DM_DonViGTVTBO.SearchDonViGTVT("SO");
                atxtGplxDaCoDonViCap.DisplayMember = "TenDV";
                atxtGplxDaCoDonViCap.ValueMember = "MaDV";
                _listTinhThanhPhos = DM_DVHCBO.SearchTTP();
                cmbSoBanGhi_Trang.Items.AddRange(new object[] { "20", "30", "40", "50", "100" });
                cmbSoBanGhi_Trang.SelectedIndex = 0;
                LOAD_CboLoaiHoso();
                NhapMoiHS();
                LOAD_GplxDaCoGridView(_iFormStatusId);
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }
        #endregion

        #region Danh mục
        /// <summary>Loại hồ sơ of the group the radio buttons chose (_iGroupLoaiHoso).</summary>
        private void LOAD_CboLoaiHoso()
        {
            cboLoaiHS.DataSource = DM_LoaiHSoBO.SelectByMaVPDK(_MaVPDK, _iGroupLoaiHoso);
            cboLoaiHS.DisplayMember = "TenLoaiHs";
            cboLoaiHS.ValueMember = "MaLoaiHs";
        }

        /// <summary>Hạng GPLX xin cấp of the chosen dossier type.</summary>
        private void LOAD_CboHangGplxXinCap()
        {
            if (cboLoaiHS.SelectedValue == null)
                return;
            cboHangGPLX.DataSource = DM_LoaiHSo_GiayToBO.SearchMaHangGPLX(Convert.ToInt32(cboLoaiHS.SelectedValue.ToString()));
            cboHangGPLX.DisplayMember = "MaHang";
            cboHangGPLX.ValueMember = "MaHang";
        }

        /// <summary>Hạng of a licence held.</summary>
        private void LOAD_CboHangGplxDaCo()
        {
            cboGplxDaCoHangGplx.DataSource = DM_HangGPLXBO.SelectAll();
            cboGplxDaCoHangGplx.DisplayMember = "MaHang";
            cboGplxDaCoHangGplx.ValueMember = "MaHang";
        }

        /// <summary>Giấy tờ kèm theo of the dossier type and class; for a saved dossier those handed in are ticked.</summary>
        private void LOAD_GridGiayToKemTheoHoSo(string MaDKText, string SoHoSoText)
        {
            try
            {
                int iMaLoaiHS = cboLoaiHS.SelectedValue == null ? 0 : Convert.ToInt32(cboLoaiHS.SelectedValue);
                string sMaGPLX = cboHangGPLX.SelectedValue == null ? "" : cboHangGPLX.SelectedValue.ToString();
                IList<usp_DM_LoaiHSo_GiayTo_SearchMaLoaiHSResult> data = DM_LoaiHSo_GiayToBO.SearchMaLoaiHS(iMaLoaiHS, sMaGPLX);
                dgvsHS_GT.AutoGenerateColumns = false;
                dgvsHS_GT.DataSource = data.Count > 0 ? data : null;
                if (!string.IsNullOrEmpty(MaDKText) && (_iLoaiHoSo == 0 || _iLoaiHoSo == iMaLoaiHS))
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
        #endregion

        #region Kiểm tra / cập nhật
        /// <summary>True when something the dossier needs is missing or wrong (each field gets its error mark).</summary>
        private bool IsNull()
        {
            bool bCheckNull = false;
            try
            {
                errNull_HS.Clear();
                errNullGPLXHC.Clear();
                if (txtHoVaTen.Text.Trim() == "")
                { errNull_HS.SetError(txtHoVaTen, "Bắt buộc nhập Họ và Tên"); bCheckNull = true; }
                if (cboQuocTich.Text.Trim() == "")
                { errNull_HS.SetError(cboQuocTich, "Bắt buộc nhập Quốc Tịch"); bCheckNull = true; }
                if (cboGioiTinh.Text.Trim() == "")
                { errNull_HS.SetError(cboGioiTinh, "Bắt buộc nhập Giới tính"); bCheckNull = true; }
                if (dtpNgaySinh.GetDateTimeNullableValue() == null)
                { errNull_HS.SetError(dtpNgaySinh, "Bắt buộc phải nhập Ngày sinh"); bCheckNull = true; }
                else if (dtpNgaySinh.GetDateTimeValue().AddYears(18) > DateTime.Now)
                { errNull_HS.SetError(dtpNgaySinh, "Chưa đủ tuổi lái xe!"); bCheckNull = true; }
                if (txtSoCM_HC.Text.Trim() == "")
                { errNull_HS.SetError(txtSoCM_HC, "Bắt buộc nhập số CMND hoặc Hộ chiếu"); bCheckNull = true; }
                if (!(atxMaNoiTT.Value is DM_DVHCEntity))
                { errNull_HS.SetError(atxMaNoiTT, "Xã/ Phường không chính xác"); bCheckNull = true; }
                if (!(atxMaNoiCT.Value is DM_DVHCEntity))
                { errNull_HS.SetError(atxMaNoiCT, "Xã/ Phường không chính xác"); bCheckNull = true; }
                if (cboLoaiHS.Text.Trim() == "")
                { errNull_HS.SetError(cboLoaiHS, "Bắt buộc chọn loại Hồ sơ"); bCheckNull = true; }
                if (rdbPhaiSH.Checked && !chkSHLyThuyet.Checked && !chkSHThucHanh.Checked)
                { errNull_HS.SetError(chkSHLyThuyet, "Bắt buộc phải chọn ít nhất mội nội dung sát hạch là lý thuyết hoặc thực hành"); bCheckNull = true; }
                if (cboHangGPLX.Text.Trim() == "")
                { errNull_HS.SetError(cboHangGPLX, "Bắt buộc chọn hạng GPLX đăng ký"); bCheckNull = true; }
                if (dtpNgayNhanHS.GetDateTimeNullableValue() == null)
                { errNull_HS.SetError(dtpNgayNhanHS, "Bắt buộc phải nhập Ngày nhận hồ sơ"); bCheckNull = true; }
                if (_lstGplxDaCos == null || _lstGplxDaCos.Count < 1)
                { errNullGPLXHC.SetError(dgvsGPLXHCarr, "Bạn phải nhập GPLX hiện có"); bCheckNull = true; }
                if (cboInGplx.SelectedIndex < 1)
                { errNullGPLXHC.SetError(cboInGplx, "Bạn phải chọn In GPLX!"); bCheckNull = true; }
                return bCheckNull;
            }
            catch
            {
                return true;
            }
        }

        private void UpdateHoSo()
        {
            try
            {
                NguoiLX_HoSoEntity objHoSo = NguoiLX_HoSoBOBase.SelectById(new NguoiLX_HoSoEntity { MaDK = txtMaDK.Text.Trim(), SoHoSo = txtSoHS.Text.Trim() });
                string strSoGplx = "", strNoiCap = "", strNgayCap = "", strDonViCapGplx = "", strThoiHan = "", strNgayTrungTuyen = "";
                strHang = "";
                if (_lstGplxDaCos != null && _lstGplxDaCos.Count > 0)
                    GetGPLXHCInfo(_lstGplxDaCos, ref strSoGplx, ref strHang, ref strDonViCapGplx, ref strNoiCap, ref strNgayCap, ref strNgayTrungTuyen, ref strThoiHan);
                objHoSo.MaJaltaVo = _MaTELVIREX;
                objHoSo.MaDVNhanHSo = _MaVPDK;
                objHoSo.MaLoaiHs = Convert.ToInt32(cboLoaiHS.SelectedValue.ToString().Trim());
                if (!string.IsNullOrEmpty(strSoGplx))
                {
                    objHoSo.SoGPLXDaCo = strSoGplx.Substring(1, strSoGplx.Length - 1);
                    objHoSo.DonViCapGPLXDaCo = strDonViCapGplx.Substring(1, strDonViCapGplx.Length - 1);
                    objHoSo.HangGPLXDaCo = strHang.Substring(1, strHang.Length - 1);
                    objHoSo.NoiCapGPLXDaCo = strNoiCap.Substring(1, strNoiCap.Length - 1);
                    objHoSo.NgayCapGPLXDaCo = strNgayCap.Substring(1, strNgayCap.Length - 1);
                    objHoSo.NgayHHGPLXDaCo = strThoiHan.Substring(1, strThoiHan.Length - 1);
                    objHoSo.NgayTTGPLXDaCo = strNgayTrungTuyen.Substring(1, strNgayTrungTuyen.Length - 1);
                }
                objHoSo.NamcapLandau = txtNamCapDau.Text.Trim();
                objHoSo.SoNamLX = txtSoNamLX.Text.Trim() == "" ? (int?)null : Convert.ToInt32(txtSoNamLX.Text.Trim());
                objHoSo.SoKmLXAnToan = txtSoKmLX.Text.Trim() == "" ? (int?)null : Convert.ToInt32(txtSoKmLX.Text.Trim());
                objHoSo.NamHocLX = txtNamDaHocLX.Text.Trim() == "" ? (int?)null : Convert.ToInt32(txtNamDaHocLX.Text.Trim());
                objHoSo.DonViHocLX = atxtNoiDaHocLX.Value == null ? null : ((DM_DonViGTVTEntity)atxtNoiDaHocLX.Value).MaDV;
                objHoSo.LyDoCapDoi = txtLyDo.Text.Trim();
                objHoSo.MucDichCapDoi = txtMucDich.Text.Trim();
                objHoSo.GhiChu = txtGhiChu.Text.Trim();
                if (grbKySH.Enabled)
                {
                    objHoSo.MaKySH = cboMaKySH.SelectedValue == null ? null : cboMaKySH.SelectedValue.ToString();
                    if (chkSHLyThuyet.Checked && chkSHThucHanh.Checked)
                        objHoSo.NoiDungSH = (int)SatHachNoiDungEnums.LyThuyet_ThucHanh;
                    else if (chkSHLyThuyet.Checked)
                        objHoSo.NoiDungSH = (int)SatHachNoiDungEnums.LyThuyet;
                    else if (chkSHThucHanh.Checked)
                        objHoSo.NoiDungSH = (int)SatHachNoiDungEnums.ThucHanh;
                }
                objHoSo.HangGPLX = cboHangGPLX.SelectedValue == null ? null : cboHangGPLX.SelectedValue.ToString();
                objHoSo.NgayHenTra = dtpNgayTraGPLXDukien.GetDateTimeNullableValue();
                objHoSo.NgaySua = NguoiLX_HoSoBO.GetNgayHeThong();
                objHoSo.NguoiSua = _UserLogin;
                objHoSo.IN_GPLX = cboInGplx.SelectedIndex;
                if (string.IsNullOrEmpty(NguoiLX_HoSoBO.UpdateRecord2(objHoSo)))
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, MESSAGE_USESSES_EDIT);
                    return;
                }

                NguoiLXHS_GiayToEntity objGiayTo = new NguoiLXHS_GiayToEntity { MaDK = txtMaDK.Text.Trim(), SoHoSo = txtSoHS.Text.Trim() };
                bool kqIns = NguoiLXHS_GiayToBO.DeleteRecord2(objGiayTo);
                for (int i = 0; kqIns && i < dgvsHS_GT.RowCount; i++)
                {
                    if (dgvsHS_GT.Rows[i].Cells[0].Value != null && dgvsHS_GT.Rows[i].Cells[0].Value.Equals(true))
                    {
                        objGiayTo.MaGT = Convert.ToInt32(dgvsHS_GT.Rows[i].Cells[MaGT.Name].Value);
                        objGiayTo.TenGT = dgvsHS_GT.Rows[i].Cells[TenGT.Name].Value.ToString();
                        objGiayTo.TrangThai = true;
                        kqIns = NguoiLXHS_GiayToBOBase.InsertRecord(objGiayTo);
                    }
                }
                if (kqIns)
                    Utils.ShowMessageBox(Utils.MessType.Info, MESSAGE_SUSSES_EDIT);
                else
                    Utils.ShowMessageBox(Utils.MessType.Warning, MESSAGE_USESSES_EDIT1);
                QTHT.Common.WriteLog(this, "Thu nhận Hồ sơ: Cập nhật thông tin Hồ sơ", "thành công", Utils.GetUser(this.ParentForm));
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
                QTHT.Common.WriteLog(this, "Thu nhận Hồ sơ: Cập nhật thông tin Hồ sơ", "lỗi: " + ex.Message, Utils.GetUser(this.ParentForm));
            }
        }

        /// <summary>Hồ sơ ở trạng thái xử lý "04" không được sửa, in hay thu nhận ảnh nữa.</summary>
        private void TTXuLy04()
        {
            NguoiLX_HoSoEntity objHoSo = NguoiLX_HoSoBOBase.SelectById(new NguoiLX_HoSoEntity { MaDK = txtMaDK.Text.Trim(), SoHoSo = txtSoHS.Text.Trim() });
            bool bChoSua = objHoSo == null || !"04".Equals(objHoSo.TT_XuLy);
            cmdLuuHS.Enabled = bChoSua;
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
                return hServices.TraCuuKySatHachBySo(_MaTELVIREX, string.Empty, string.Empty, Utils.EncodeTo64(_MaTELVIREX));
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
            if (oFind == null && !string.IsNullOrEmpty(sMaKySH) && iList.Length > 0)
            {
                try
                {
                    KySH iKySHF = hServices.SelectByIdKySh(sMaKySH, _MaTELVIREX, Utils.EncodeTo64(_MaTELVIREX));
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
                            txtTrungTamSH.Text = DM_DonViGTVTBOBase.SelectById(new DM_DonViGTVTEntity { MaDV = iKySH.MaTTSH }).TenDV;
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
            if (NapKySatHach(sMaKySH).Any(item => item.MaKySH == sMaKySH))
            {
                cboMaKySH.SelectedValue = sMaKySH;
                XuLy_CboKySatHach();
            }
        }
        #endregion
    }
}
