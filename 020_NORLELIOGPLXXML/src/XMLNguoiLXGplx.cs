/*
 * Carries the fields of one record as string properties, next to string constants whose values
 * repeat their identifiers. Nothing here converts or validates data: dates, years and the portrait
 * fields are all strings, and every property starts as null. Several fields repeat ones in
 * XMLNguoiLX, such as the name parts, birth date, nationality and SO_CMT. They are separate
 * copies, so the two objects can disagree unless the code that fills them keeps them in step.
 */
namespace NORLELIO.GPLX.XML
{
    public class XMLNguoiLXGplx
    {
        /// <summary>
        /// NGUOILX_GPLX and NGUOILX_GPLXS have no property of their own.
        /// </summary>
        public const string NGUOILX_GPLX = "NGUOILX_GPLX";
        public const string NGUOILX_GPLXS = "NGUOILX_GPLXS";
        public const string SO_GPLX = "SO_GPLX";
        public const string HANG_GPLX = "HANG_GPLX";
        public const string MA_DK = "MA_DK";
        public const string SO_HO_SO = "SO_HO_SO";
        public const string SO_GPLX_CU = "SO_GPLX_CU";
        public const string NOI_CAP_GPLX = "NOI_CAP_GPLX";
        public const string NGAY_CAP_GPLX = "NGAY_CAP_GPLX";
        public const string CO_QUAN_CAP_GPLX = "CO_QUAN_CAP_GPLX";
        public const string NGAY_HH_GPLX = "NGAY_HH_GPLX";
        public const string NGAY_TT_GPLX = "NGAY_TT_GPLX";
        public const string MO_TA_VN = "MO_TA_VN";
        public const string MO_TA_EN = "MO_TA_EN";
        public const string NGUOI_KY = "NGUOI_KY";
        public const string MA_HT_CAP = "MA_HT_CAP";
        public const string TEN_HT_CAP = "TEN_HT_CAP";
        /// <summary>
        /// The constant NOI_HOC_LAIXE pairs with the shorter property NoiHocLX, and NAM_HOC_LAIXE
        /// pairs with NamHocLX, so a search by one spelling will not find the other.
        /// </summary>
        public const string NOI_HOC_LAIXE = "NOI_HOC_LAIXE";
        public const string NAM_HOC_LAIXE = "NAM_HOC_LAIXE";
        /// <summary>
        /// ANH_CHAN_DUNG and DUONG_DAN_ANH are separate string fields, and nothing requires that
        /// either one, or both, be set.
        /// </summary>
        public const string ANH_CHAN_DUNG = "ANH_CHAN_DUNG";
        public const string DUONG_DAN_ANH = "DUONG_DAN_ANH";
        public const string HO_TEN_DEM = "HO_TEN_DEM";
        /// <summary>
        /// TEN_NLX stands where XMLNguoiLX uses TEN, so code mapping fields between the two classes
        /// must translate this name rather than reuse it.
        /// </summary>
        public const string TEN_NLX = "TEN_NLX";
        public const string HO_VA_TEN = "HO_VA_TEN";
        public const string GIOI_TINH = "GIOI_TINH";
        public const string NGAY_SINH = "NGAY_SINH";
        public const string MA_QUOC_TICH = "MA_QUOC_TICH";
        public const string TEN_QUOC_TICH = "TEN_QUOC_TICH";
        public const string NOI_CT = "NOI_CT";
        /// <summary>
        /// These values are NOI_CT_MADVHC and NOI_CT_MADVQL, with no underscore before DV, while
        /// XMLNguoiLX uses NOI_CT_MA_DVHC and NOI_CT_MA_DVQL. The values differ between the
        /// classes, so one constant cannot stand in for the other.
        /// </summary>
        public const string NOI_CT_MADVHC = "NOI_CT_MADVHC";
        public const string NOI_CT_MADVQL = "NOI_CT_MADVQL";
        public const string SO_CMT = "SO_CMT";
        public const string SO_SERI = "SO_SERI";
        public const string NOI_IN = "NOI_IN";
        public const string NGAY_IN = "NGAY_IN";
        public const string NGAY_TRA = "NGAY_TRA";
        public const string NGUOI_TRA = "NGUOI_TRA";
        public const string NOI_TRA = "NOI_TRA";
        public const string TRANG_THAI = "TRANG_THAI";
        public const string GHI_CHU = "GHI_CHU";
        public const string NGAY_TRUNG_TUYEN = "NGAY_TRUNG_TUYEN";
        public const string NGAY_QD_TRUNG_TUYEN = "NGAY_QD_TRUNG_TUYEN";
        public const string SO_QD_TRUNG_TUYEN = "SO_QD_TRUNG_TUYEN";

        public string SoGPLX { get; set; }
        public string HangGPLX { get; set; }
        public string MaDK { get; set; }
        public string SoHoSo { get; set; }
        public string SoGPLXCu { get; set; }
        public string NoiCapGPLX { get; set; }
        public string NgayCapGPLX { get; set; }
        public string CoQuanCapGPLX { get; set; }
        public string NgayHHGPLX { get; set; }
        public string NgayTTGPLX { get; set; }
        public string MoTaVN { get; set; }
        public string MoTaEN { get; set; }
        public string NguoiKy { get; set; }
        public string MaHTCap { get; set; }
        public string TenHTCap { get; set; }
        public string NoiHocLX { get; set; }
        public string NamHocLX { get; set; }
        public string AnhChanDung { get; set; }
        public string DuongDanAnh { get; set; }
        public string HoTenDem { get; set; }
        public string TenNLX { get; set; }
        public string HoVaTen { get; set; }
        public string GioiTinh { get; set; }
        public string NgaySinh { get; set; }
        public string MaQuocTich { get; set; }
        public string TenQuocTich { get; set; }
        public string NoiCT { get; set; }
        public string NoiCTMaDVHC { get; set; }
        public string NoiCTMaDVQL { get; set; }
        public string SoCMT { get; set; }
        public string SoSeri { get; set; }
        public string NoiIn { get; set; }
        public string NgayIn { get; set; }
        public string NgayTra { get; set; }
        public string NguoiTra { get; set; }
        public string NoiTra { get; set; }
        public string GhiChu { get; set; }
        public string TrangThai { get; set; }
        /// <summary>
        /// The NgayTrungTuyen and NgayQDTrungTuyen values are strings. Comparing them as text gives
        /// date order only when both use the same zero-padded, year-first layout.
        /// </summary>
        public string NgayTrungTuyen { get; set; }
        public string NgayQDTrungTuyen { get; set; }
        public string SoQDTrungTuyen { get; set; }
    }
}
