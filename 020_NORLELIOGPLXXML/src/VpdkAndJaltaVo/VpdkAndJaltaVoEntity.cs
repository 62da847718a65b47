/*
 * Carries one record, as flat string properties, for both XML shapes handled by VpdkAndJaltaVoDAL,
 * together with string constants naming the elements. The same class serves registration records
 * and approval results, so an instance read from one shape has only that shape's properties filled
 * and the rest null. MaDK is the one property both shapes carry. Values are kept exactly as text,
 * with no dates, numbers or codes parsed or checked, and a property written as null is read back
 * as an empty string.
 */
namespace NORLELIO.GPLX.XML.VpdkAndJaltaVo
{
    /// <summary>
    /// There is no constructor logic or validation: every property starts as null, and any
    /// combination of values may be set.
    /// </summary>
    public class VpdkAndJaltaVoEntity
    {
        #region XML_FILE_CONST

        /// <summary>
        /// Root element of the registration file written by WriteDataVpdk2JaltaVo.
        /// </summary>
        public const string DULIEU_DANGKY = "DULIEU_DANGKY";
        /// <summary>
        /// Root element of the approval file written by WriteDataKetquaPheduyet. Neither reader
        /// checks which root a file has.
        /// </summary>
        public const string PHEDUYET_HOSO_CAPDOI = "PHEDUYET_HOSO_CAPDOI";
        /// <summary>
        /// Per-record element in both file shapes. The readers find it at any depth by this name.
        /// </summary>
        public const string NGUOI_LAIXE = "NGUOI_LAIXE";
        /// <summary>
        /// These constants hold the same text as the literals used in VpdkAndJaltaVoDAL, which does
        /// not reference them. Renaming one here does not change what is written or read, so both
        /// places must be kept in agreement.
        /// </summary>
        public const string MA_DANG_KY = "MA_DANG_KY";
        public const string DONVI_NHAN_HOSO = "DONVI_NHAN_HOSO";
        public const string HO_DEM = "HO_DEM";
        public const string TEN_NLX = "TEN_NLX";
        public const string HO_TEN = "HO_TEN";
        public const string HO_TEN_IN = "HO_TEN_IN";
        public const string GIOI_TINH = "GIOI_TINH";
        public const string QUOC_TICH = "QUOC_TICH";
        public const string NGAY_SINH = "NGAY_SINH";
        public const string NOI_TT = "NOI_TT";
        public const string NOITT_MADVHC = "NOITT_MADVHC";
        public const string NOITT_MADVQL = "NOITT_MADVQL";
        public const string NOI_CT = "NOI_CT";
        public const string NOICT_MADVHC = "NOICT_MADVHC";
        public const string NOICT_MADVQL = "NOICT_MADVQL";
        public const string SO_CMT = "SO_CMT";
        public const string NGAY_CAP_CMT = "NGAY_CAP_CMT";
        public const string NOI_CAP_CMT = "NOI_CAP_CMT";
        public const string SO_HOSO = "SO_HOSO";
        public const string MA_JALTAVO = "MA_JALTAVO";
        public const string MA_DONVI_NHAN_HOSO = "MA_DONVI_NHAN_HOSO";
        public const string NGAY_NHAN_HOSO = "NGAY_NHAN_HOSO";
        public const string NGUOI_NHAN_HOSO = "NGUOI_NHAN_HOSO";
        public const string NGAY_HEN_TRA = "NGAY_HEN_TRA";
        public const string MA_LOAI_HOSO = "MA_LOAI_HOSO";
        public const string ANH_CHAN_DUNG = "ANH_CHAN_DUNG";
        public const string CHAT_LUONG_ANH = "CHAT_LUONG_ANH";
        public const string NGAY_THUNHAN_ANH = "NGAY_THUNHAN_ANH";
        public const string NGUOI_THUNHAN_ANH = "NGUOI_THUNHAN_ANH";
        public const string SO_GPLX_DACO = "SO_GPLX_DACO";
        public const string HANG_GPLX_DACO = "HANG_GPLX_DACO";
        public const string DONVI_CAP_GPLX_DACO = "DONVI_CAP_GPLX_DACO";
        public const string NOICAP_GPLX_DACO = "NOICAP_GPLX_DACO";
        public const string NGAYCAP_GPLX_DACO = "NGAYCAP_GPLX_DACO";
        public const string NGAYHH_GPLX_DACO = "NGAYHH_GPLX_DACO";
        public const string NGAYTT_GPLX_DACO = "NGAYTT_GPLX_DACO";
        public const string DONVI_HOC_LX = "DONVI_HOC_LX";
        public const string NAM_HOC_LX = "NAM_HOC_LX";
        public const string HANG_GPLX = "HANG_GPLX";
        public const string SO_NAM_LX = "SO_NAM_LX";
        public const string SOKM_LAIXE_ANTOAN = "SOKM_LAIXE_ANTOAN";
        public const string GIAY_CNSK = "GIAY_CNSK";
        public const string LYDO_CAPDOI = "LYDO_CAPDOI";
        public const string MUCDICH_CAPDOI = "MUCDICH_CAPDOI";
        public const string NOI_DUNG_SH = "NOI_DUNG_SH";
        public const string MA_KY_SATHACH = "MA_KY_SATHACH";
        public const string GHI_CHU = "GHI_CHU";
        public const string MA_HT_CAP = "MA_HT_CAP";
        public const string NAM_CAP_LAN_DAU = "NAM_CAP_LAN_DAU";
        public const string MA_GIAYTO = "MA_GIAYTO";
        public const string TRANG_THAI_XULY = "TRANG_THAI_XULY";
        public const string NGUOI_PHEDUYET = "NGUOI_PHEDUYET";
        public const string YKIEN_PHEDUYET = "YKIEN_PHEDUYET";
        public const string NGAY_PHEDUYET = "NGAY_PHEDUYET";
        public const string MA_TRICH_NGANG = "MA_TRICH_NGANG";

        #endregion // XML_FILE_CONST

        /// <summary>
        /// MaDK maps to MA_DANG_KY and is the only property written and read in both file shapes.
        /// </summary>
        public string MaDK { get; set; }
        public string DonViNhanHSo { get; set; }
        public string HoDemNLX { get; set; }
        public string TenNLX { get; set; }
        public string HoVaTen { get; set; }
        /// <summary>
        /// Maps to the QUOC_TICH element, which has no MA_ prefix.
        /// </summary>
        public string MaQuocTich { get; set; }
        public string NgaySinh { get; set; }
        public string NoiTT { get; set; }
        public string NoiTT_MaDVHC { get; set; }
        public string NoiTT_MaDVQL { get; set; }
        public string NoiCT { get; set; }
        public string NoiCT_MaDVHC { get; set; }
        public string NoiCT_MaDVQL { get; set; }
        public string SoCMT { get; set; }
        public string NgayCapCMT { get; set; }
        public string NoiCapCMT { get; set; }
        public string GioiTinh { get; set; }
        /// <summary>
        /// HoVaTenIn maps to HO_TEN_IN and is stored separately from HoVaTen. Neither value is
        /// derived from the other, nor from HoDemNLX and TenNLX.
        /// </summary>
        public string HoVaTenIn { get; set; }
        public string SoHoSo { get; set; }
        /// <summary>
        /// Neither written nor read by VpdkAndJaltaVoDAL.
        /// </summary>
        public string MaCSDT { get; set; }
        public string MaJaltaVo { get; set; }
        public string MaDVNhanHSo { get; set; }
        public string NgayNhanHSo { get; set; }
        public string NguoiNhanHSo { get; set; }
        public string NgayHenTra { get; set; }
        public string MaLoaiHs { get; set; }
        /// <summary>
        /// Not the same as TrangThaiXuly, which carries TRANG_THAI_XULY. This property is not
        /// mapped to any element by VpdkAndJaltaVoDAL.
        /// </summary>
        public string TT_XuLy { get; set; }
        /// <summary>
        /// AnhChanDung is written as element text exactly as given, so the file holds whatever form
        /// the caller put into the string, and a read returns that same text.
        /// </summary>
        public string AnhChanDung { get; set; }
        public string ChatLuongAnh { get; set; }
        public string NgayThuNhanAnh { get; set; }
        public string NguoiThuNhanAnh { get; set; }
        /// <summary>
        /// The DaCo group maps to elements whose names end in _DACO. Their dates, like every date
        /// here, are free strings, so their format is whatever the producing side used.
        /// </summary>
        public string SoGPLXDaCo { get; set; }
        public string HangGPLXDaCo { get; set; }
        public string DonViCapGPLXDaCo { get; set; }
        public string NoiCapGPLXDaCo { get; set; }
        public string NgayCapGPLXDaCo { get; set; }
        public string NgayHHGPLXDaCo { get; set; }
        public string NgayTTGPLXDaCo { get; set; }
        public string DonViHocLX { get; set; }
        public string NamHocLX { get; set; }
        public string HangGPLX { get; set; }
        public string SoNamLX { get; set; }
        public string SoKmLXAnToan { get; set; }
        public string GiayCNSK { get; set; }
        public string LyDoCapDoi { get; set; }
        public string MucDichCapDoi { get; set; }
        public string NoiDungSH { get; set; }
        /// <summary>
        /// MaKySH maps to the MA_KY_SATHACH element.
        /// </summary>
        public string MaKySH { get; set; }
        public string GhiChu { get; set; }
        public string MaHTCap { get; set; }
        /// <summary>
        /// NamcapLandau maps to NAM_CAP_LAN_DAU, and MaTrichNgang maps to MA_TRICH_NGANG. Both are
        /// among the last children written in a registration record.
        /// </summary>
        public string NamcapLandau { get; set; }
        public string MaGiayTo { get; set; }
        public string MaTrichNgang { get; set; }
        /// <summary>
        /// Set only by GetListKetquaPheduyet; always null after GetListVpdk2JaltaVo.
        /// </summary>
        public string TrangThaiXuly { get; set; }
        /// <summary>
        /// NguoiPheDuyet, YKienPheDuyet and NgayPheDuyet, like TrangThaiXuly, appear only in the
        /// approval shape.
        /// </summary>
        public string NguoiPheDuyet { get; set; }
        public string YKienPheDuyet { get; set; }
        public string NgayPheDuyet { get; set; }
    }
}
