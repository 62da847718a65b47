/*
 * Holds one driving-licence record as plain properties, alongside string constants whose text is
 * the same as their own names. Nothing in the class links a constant to a property, so the only
 * pairing is similar spelling, and reading or writing documents with these names is up to callers.
 * Every value except KQDSTW is a string: dates, codes and the portrait field are stored unparsed
 * and unchecked. Properties start as null, and KQDSTW starts as false.
 */
namespace NORLELIO.GPLX.XML.SO2TW
{
    public class GPLXInfo
    {
        /// <summary>
        /// GPLX_INFOS and GPLX_INFO have no matching property. Every other constant here pairs by
        /// spelling with exactly one property below.
        /// </summary>
        public const string GPLX_INFOS = "GPLX_INFOS";
        public const string GPLX_INFO = "GPLX_INFO";
        public const string SO_TT = "SO_TT";
        public const string SO_GPLX = "SO_GPLX";
        public const string HANG_GPLX = "HANG_GPLX";
        public const string MA_DANG_KY = "MA_DANG_KY";
        public const string SO_HO_SO = "SO_HO_SO";
        public const string SO_GPLX_CU = "SO_GPLX_CU";
        public const string NOI_CAP_GPLX = "NOI_CAP_GPLX";
        public const string NGAY_CAP_GPLX = "NGAY_CAP_GPLX";
        public const string CO_QUAN_CAP_GPLX = "CO_QUAN_CAP_GPLX";
        public const string CO_QUAN_QL_GPLX = "CO_QUAN_QL_GPLX";
        public const string NGAY_HH_GPLX = "NGAY_HH_GPLX";
        public const string NGAY_TT_GPLX = "NGAY_TT_GPLX";
        public const string MO_TA_VN = "MO_TA_VN";
        public const string MO_TA_EN = "MO_TA_EN";
        public const string NGUOI_KY = "NGUOI_KY";
        public const string MA_HT_CAP = "MA_HT_CAP";
        /// <summary>
        /// The property for this constant is NoiHocGPLX, and the one for NAM_HOC_LAI_XE is
        /// NamHocGPLX, so a search by matching spelling will miss both.
        /// </summary>
        public const string NOI_HOC_LAI_XE = "NOI_HOC_LAI_XE";
        public const string NAM_HOC_LAI_XE = "NAM_HOC_LAI_XE";
        public const string ANH_CHAN_DUNG = "ANH_CHAN_DUNG";
        public const string HO_TEN_DEM = "HO_TEN_DEM";
        public const string TEN_NLX = "TEN_NLX";
        public const string HO_VA_TEN = "HO_VA_TEN";
        public const string NGAY_SINH = "NGAY_SINH";
        public const string MA_QUOC_TICH = "MA_QUOC_TICH";
        public const string NOI_CT = "NOI_CT";
        public const string NOI_CT_MA_DVHC = "NOI_CT_MA_DVHC";
        public const string NOI_CT_MA_DVQL = "NOI_CT_MA_DVQL";
        public const string SO_CMT = "SO_CMT";
        public const string NGAY_CAP_CMT = "NGAY_CAP_CMT";
        public const string NOI_CAP_CMT = "NOI_CAP_CMT";
        public const string KET_QUA_DOI_SANH = "KET_QUA_DOI_SANH";
        public const string GHI_CHU = "GHI_CHU";
        public const string MA_IN = "MA_IN";
        public const string MA_LO = "MA_LO";
        public const string GIOI_TINH = "GIOI_TINH";
        public string SoTT { get; set; }
        public string SoGPLX { get; set; }
        public string HangGPLX { get; set; }
        public string MaDangKy { get; set; }
        public string SoHoSo { get; set; }
        public string SoGPLXCu { get; set; }
        public string NoiCapGPLX { get; set; }
        public string NgayCapGPLX { get; set; }
        public string CoQuanCapGPLX { get; set; }
        public string CoQuanQLGPLX { get; set; }
        public string NgayHHGPLX { get; set; }
        public string NgayTTGPLX { get; set; }
        public string MoTaVN { get; set; }
        public string MoTaEN { get; set; }
        public string NguoiKy { get; set; }
        public string MaHTCap { get; set; }
        public string NoiHocGPLX { get; set; }
        public string NamHocGPLX { get; set; }
        public string AnhChanDung { get; set; }
        public string HoTenDem { get; set; }
        public string TenNLX { get; set; }
        public string HoVaTen { get; set; }
        public string NgaySinh { get; set; }
        public string MaQuocTich { get; set; }
        public string NoiCT { get; set; }
        public string NoiCTMaDVHC { get; set; }
        public string NoiCTMaDVQL { get; set; }
        public string SoCMT { get; set; }
        public string NgayCapCMT { get; set; }
        public string NoiCapCMT { get; set; }
        public string KetQuaDoiSanh { get; set; }
        /// <summary>
        /// KQDSTW has no constant and is the only non-string property. Because it defaults to
        /// false, an unset value cannot be told apart from an explicit false. KetQuaDoiSanh, beside
        /// it, keeps its own value as a string.
        /// </summary>
        public bool KQDSTW { get; set; }
        public string GhiChu { get; set; }
        public string MaIn { get; set; }
        public string MaLo { get; set; }
        public string GioiTinh { get; set; }
        /// <summary>
        /// Although it is spelled like a constant, this is an ordinary string property, and no
        /// constant of that text exists.
        /// </summary>
        public string SO_CMND_CU { get; set; }

        /// <summary>
        /// Neither this group nor the group after the blank line has any constant, so code that
        /// maps this class through its constants alone would pass over them.
        /// </summary>
        public string MaDKGplxDaco { get; set; }
        public string HoVaTenGplxDaco { get; set; }
        public string NgaySinhDaco { get; set; }
        public string SoCmndGplxDaco { get; set; }

        public string SoGplxDaco { get; set; }
        public string SoSeriGplxDaco { get; set; }
        public string HangGplxDaco { get; set; }
        public string NgayTTGplxDaco { get; set; }
        public string NgayCapGplxDaco { get; set; }
        public string NgayHHGplxDaco { get; set; }        
    }
}
