/*
 * Carries one record as a mutable property bag. Each private field backs one public property whose
 * getter and setter only read and write that field, so no validation, conversion or defaulting
 * happens here. Reference fields start as null and the nullable value types start unset, which
 * leaves InGplx as the only field with a concrete default, zero. NgaySinh and the GPLXDaCo dates
 * are strings, while NgayCapCMT and NgayNhanHSo are DateTime?, so callers must do their own
 * parsing and formatting.
 */
using System;

namespace SOLTENIX.GPLX.TraCuu.Service.LINQDATA.Entities
{
    /// <summary>
    /// Has only the implicit parameterless constructor, so instances are built empty and filled one
    /// property at a time.
    /// </summary>
    public class DVCC3ObjHoSoSo
    {
        /// <summary>
        /// _MaDK and _MaDK_DVCC3 are independent strings; nothing here keeps them in step, so
        /// setting one leaves the other untouched.
        /// </summary>
        private string _MaDK;
        private string _MaDK_DVCC3;
        private string _DonViNhanHSo;
        /// <summary>
        /// _HoDemNLX, _TenNLX and _HoVaTen are stored separately, and _HoVaTen is not derived from
        /// the other two. A caller that needs the three to agree must set all of them.
        /// </summary>
        private string _HoDemNLX;
        private string _TenNLX;
        private string _HoVaTen;
        private string _MaQuocTich;
        private string _NgaySinh;
        /// <summary>
        /// _NoiTT and _NoiCT each come with _MaDVHC and _MaDVQL companions. The companions are
        /// separate strings and are not checked against the text field.
        /// </summary>
        private string _NoiTT;
        private string _NoiTT_MaDVHC;
        private string _NoiTT_MaDVQL;
        private string _NoiCT;
        private string _NoiCT_MaDVHC;
        private string _NoiCT_MaDVQL;
        private string _SoCMT;
        /// <summary>
        /// Nullable, so an unknown value stays null instead of becoming DateTime.MinValue.
        /// </summary>
        private DateTime? _NgayCapCMT;
        private string _NoiCapCMT;
        private string _GhiChu;
        private string _NguoiTao;
        private string _NguoiSua;
        /// <summary>
        /// char? holds a single character or null, and an unset value is null rather than '\0'.
        /// </summary>
        private char? _GioiTinh;
        private string _HoVaTenIn;
        /// <summary>
        /// A separate field from _SoCMT; nothing here copies one into the other.
        /// </summary>
        private string _SO_CMND_CU;
        private string _SoHoSo;
        private string _MaCSDT;
        private string _MaJaltaVo;
        /// <summary>
        /// _NgayNhanHSo and _NgayHenTra are both DateTime?, and no rule here requires _NgayHenTra
        /// to fall after _NgayNhanHSo.
        /// </summary>
        private DateTime? _NgayNhanHSo;
        private string _NguoiNhanHSo;
        private DateTime? _NgayHenTra;
        /// <summary>
        /// Nullable int, so 0 and unset are distinct values for _MaLoaiHs.
        /// </summary>
        private int? _MaLoaiHs;
        private string _TT_XuLy;
        private string _DuongDanAnh;
        /// <summary>
        /// _ChatLuongAnh is an int? with no range check, so any int, negative values included, is
        /// stored.
        /// </summary>
        private int? _ChatLuongAnh;
        private DateTime? _NgayThuNhanAnh;
        private string _NguoiThuNhanAnh;
        /// <summary>
        /// The GPLXDaCo group keeps all of its values as strings, dates included, so any text is
        /// stored as given and no format is enforced.
        /// </summary>
        private string _SoGPLXDaCo;
        private string _SOSERI_GPLX_DACO;
        private string _HangGPLXDaCo;
        private string _DonViCapGPLXDaCo;
        private string _NoiCapGPLXDaCo;
        private string _NgayCapGPLXDaCo;
        private string _NgayHHGPLXDaCo;
        private string _DonViHocLX;
        /// <summary>
        /// _NamHocLX is an int?, but _NamcapLandau is a string, so comparing the two needs a
        /// conversion.
        /// </summary>
        private int? _NamHocLX;
        private string _HangGPLX;
        private int? _SoNamLX;
        private int? _SoKmLXAnToan;
        /// <summary>
        /// bool? gives three states: true, false, and null when never set.
        /// </summary>
        private bool? _GiayCNSK;
        private string _LyDoCapDoi;
        private string _MucDichCapDoi;
        /// <summary>
        /// _NoiDungSH and _LanSH are nullable ints, and _NgayQDSH is the only DateTime? in this
        /// group; the other SH values are strings.
        /// </summary>
        private int? _NoiDungSH;
        private string _MaKhoaHoc;
        private string _HangDaoTao;
        private string _MaKySH;
        private int? _LanSH;
        private string _SoQDSH;
        private DateTime? _NgayQDSH;
        /// <summary>
        /// A second set of note and user fields, separate from _GhiChu, _NguoiTao and _NguoiSua.
        /// Updating one set does not change the other.
        /// </summary>
        private string _GhiChuHoso;
        private string _NguoiTaoHoso;
        private string _NguoiSuaHoso;
        private string _MaHTCap;
        private string _MaGiayTo;
        private string _AnhChanDung;
        private string _NgayTTGplxDaCo;
        private string _NamcapLandau;
        /// <summary>
        /// The only non-nullable value field. An instance that never sets InGplx reports 0, which
        /// cannot be told apart from an explicit 0.
        /// </summary>
        private int _InGplx;
        private string _MaTrichNgang;
        /// <summary>
        /// The four BuuChinh_ fields are independent strings. None is required here, and none is
        /// checked against another.
        /// </summary>
        private string _BuuChinh_TEN;
        private string _BuuChinh_DIEN_THOAI;
        private string _BuuChinh_MA_DVHC;
        private string _BuuChinh_DIACHI;
        /// <summary>
        /// _QuocTe_ANH_CHU_KY and _AnhChanDung are plain strings, and whatever text a caller stores
        /// is returned unchanged.
        /// </summary>
        private string _QuocTe_NOI_SINH;
        private string _QuocTe_ANH_CHU_KY;


        public string MaDK { get { return _MaDK; } set { _MaDK = value; } }
        public string MaDK_DVCC3 { get { return _MaDK_DVCC3; } set { _MaDK_DVCC3 = value; } }
        public string DonViNhanHSo { get { return _DonViNhanHSo; } set { _DonViNhanHSo = value; } }
        public string HoDemNLX { get { return _HoDemNLX; } set { _HoDemNLX = value; } }
        public string TenNLX { get { return _TenNLX; } set { _TenNLX = value; } }
        public string HoVaTen { get { return _HoVaTen; } set { _HoVaTen = value; } }
        public string MaQuocTich { get { return _MaQuocTich; } set { _MaQuocTich = value; } }
        public string NgaySinh { get { return _NgaySinh; } set { _NgaySinh = value; } }
        public string NoiTT { get { return _NoiTT; } set { _NoiTT = value; } }
        public string NoiTT_MaDVHC { get { return _NoiTT_MaDVHC; } set { _NoiTT_MaDVHC = value; } }
        public string NoiTT_MaDVQL { get { return _NoiTT_MaDVQL; } set { _NoiTT_MaDVQL = value; } }
        public string NoiCT { get { return _NoiCT; } set { _NoiCT = value; } }
        public string NoiCT_MaDVHC { get { return _NoiCT_MaDVHC; } set { _NoiCT_MaDVHC = value; } }
        public string NoiCT_MaDVQL { get { return _NoiCT_MaDVQL; } set { _NoiCT_MaDVQL = value; } }
        public string SoCMT { get { return _SoCMT; } set { _SoCMT = value; } }
        public DateTime? NgayCapCMT { get { return _NgayCapCMT; } set { _NgayCapCMT = value; } }
        public string NoiCapCMT { get { return _NoiCapCMT; } set { _NoiCapCMT = value; } }
        public string GhiChu { get { return _GhiChu; } set { _GhiChu = value; } }
        public string NguoiTao { get { return _NguoiTao; } set { _NguoiTao = value; } }
        public string NguoiSua { get { return _NguoiSua; } set { _NguoiSua = value; } }
        /// <summary>
        /// Returns the stored char? directly, so readers must handle null before using the
        /// character.
        /// </summary>
        public char? GioiTinh { get { return _GioiTinh; } set { _GioiTinh = value; } }
        public string HoVaTenIn { get { return _HoVaTenIn; } set { _HoVaTenIn = value; } }
        public string SO_CMND_CU { get { return _SO_CMND_CU; } set { _SO_CMND_CU = value; } }
        public string SoHoSo { get { return _SoHoSo; } set { _SoHoSo = value; } }
        public string MaCSDT { get { return _MaCSDT; } set { _MaCSDT = value; } }
        public string MaJaltaVo { get { return _MaJaltaVo; } set { _MaJaltaVo = value; } }
        public DateTime? NgayNhanHSo { get { return _NgayNhanHSo; } set { _NgayNhanHSo = value; } }
        public string NguoiNhanHSo { get { return _NguoiNhanHSo; } set { _NguoiNhanHSo = value; } }
        public DateTime? NgayHenTra { get { return _NgayHenTra; } set { _NgayHenTra = value; } }
        public int? MaLoaiHs { get { return _MaLoaiHs; } set { _MaLoaiHs = value; } }
        public string TT_XuLy { get { return _TT_XuLy; } set { _TT_XuLy = value; } }
        public string DuongDanAnh { get { return _DuongDanAnh; } set { _DuongDanAnh = value; } }
        public int? ChatLuongAnh { get { return _ChatLuongAnh; } set { _ChatLuongAnh = value; } }
        public DateTime? NgayThuNhanAnh { get { return _NgayThuNhanAnh; } set { _NgayThuNhanAnh = value; } }
        public string NguoiThuNhanAnh { get { return _NguoiThuNhanAnh; } set { _NguoiThuNhanAnh = value; } }
        public string SoGPLXDaCo { get { return _SoGPLXDaCo; } set { _SoGPLXDaCo = value; } }
        public string SOSERI_GPLX_DACO { get { return _SOSERI_GPLX_DACO; } set { _SOSERI_GPLX_DACO = value; } }
        public string HangGPLXDaCo { get { return _HangGPLXDaCo; } set { _HangGPLXDaCo = value; } }
        public string DonViCapGPLXDaCo { get { return _DonViCapGPLXDaCo; } set { _DonViCapGPLXDaCo = value; } }
        public string NoiCapGPLXDaCo { get { return _NoiCapGPLXDaCo; } set { _NoiCapGPLXDaCo = value; } }
        public string NgayCapGPLXDaCo { get { return _NgayCapGPLXDaCo; } set { _NgayCapGPLXDaCo = value; } }
        public string NgayHHGPLXDaCo { get { return _NgayHHGPLXDaCo; } set { _NgayHHGPLXDaCo = value; } }
        public string DonViHocLX { get { return _DonViHocLX; } set { _DonViHocLX = value; } }
        public int? NamHocLX { get { return _NamHocLX; } set { _NamHocLX = value; } }
        public string HangGPLX { get { return _HangGPLX; } set { _HangGPLX = value; } }
        public int? SoNamLX { get { return _SoNamLX; } set { _SoNamLX = value; } }
        public int? SoKmLXAnToan { get { return _SoKmLXAnToan; } set { _SoKmLXAnToan = value; } }
        public bool? GiayCNSK { get { return _GiayCNSK; } set { _GiayCNSK = value; } }
        public string LyDoCapDoi { get { return _LyDoCapDoi; } set { _LyDoCapDoi = value; } }
        public string MucDichCapDoi { get { return _MucDichCapDoi; } set { _MucDichCapDoi = value; } }
        public int? NoiDungSH { get { return _NoiDungSH; } set { _NoiDungSH = value; } }
        public string MaKhoaHoc { get { return _MaKhoaHoc; } set { _MaKhoaHoc = value; } }
        public string HangDaoTao { get { return _HangDaoTao; } set { _HangDaoTao = value; } }
        public string MaKySH { get { return _MaKySH; } set { _MaKySH = value; } }
        public int? LanSH { get { return _LanSH; } set { _LanSH = value; } }
        public string SoQDSH { get { return _SoQDSH; } set { _SoQDSH = value; } }
        public DateTime? NgayQDSH { get { return _NgayQDSH; } set { _NgayQDSH = value; } }
        public string GhiChuHoso { get { return _GhiChuHoso; } set { _GhiChuHoso = value; } }
        public string NguoiTaoHoso { get { return _NguoiTaoHoso; } set { _NguoiTaoHoso = value; } }
        public string NguoiSuaHoso { get { return _NguoiSuaHoso; } set { _NguoiSuaHoso = value; } }
        public string MaHTCap { get { return _MaHTCap; } set { _MaHTCap = value; } }
        public string MaGiayTo { get { return _MaGiayTo; } set { _MaGiayTo = value; } }
        public string AnhChanDung { get { return _AnhChanDung; } set { _AnhChanDung = value; } }
        public string NgayTTGplxDaCo { get { return _NgayTTGplxDaCo; } set { _NgayTTGplxDaCo = value; } }
        public string NamcapLandau { get { return _NamcapLandau; } set { _NamcapLandau = value; } }
        /// <summary>
        /// The setter accepts any int, with no range enforced.
        /// </summary>
        public int InGplx { get { return _InGplx; } set { _InGplx = value; } }
        public string MaTrichNgang { get { return _MaTrichNgang; } set { _MaTrichNgang = value; } }
        public string BuuChinh_TEN { get { return _BuuChinh_TEN; } set { _BuuChinh_TEN = value; } }
        public string BuuChinh_DIEN_THOAI { get { return _BuuChinh_DIEN_THOAI; } set { _BuuChinh_DIEN_THOAI = value; } }
        public string BuuChinh_MA_DVHC { get { return _BuuChinh_MA_DVHC; } set { _BuuChinh_MA_DVHC = value; } }
        public string BuuChinh_DIACHI { get { return _BuuChinh_DIACHI; } set { _BuuChinh_DIACHI = value; } }
        public string QuocTe_NOI_SINH { get { return _QuocTe_NOI_SINH; } set { _QuocTe_NOI_SINH = value; } }
        public string QuocTe_ANH_CHU_KY { get { return _QuocTe_ANH_CHU_KY; } set { _QuocTe_ANH_CHU_KY = value; } }




    }
}
