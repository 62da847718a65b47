/*
 * Holds one record with the same flat constants and string properties as XMLNguoiLX, except
 * SO_CMND_CU and SoCMNDCu. It carries the same HoSo, ListGiayTo and Gplx members. Its result list,
 * however, is KQSH, a List<XmlKQSH>, where XMLNguoiLX has ListKQSH with a different element type.
 * Code written against one class therefore needs changes to compile against the other. All
 * properties are null until set.
 */
using System.Collections.Generic;

namespace NORLELIO.GPLX.XML
{
    public class XMLNguoiLX_HN
    {
        /// <summary>
        /// NGUOI_LXS and NGUOI_LX have the same values as the constants of the same names in
        /// XMLNguoiLX, so these values alone cannot tell the two classes apart.
        /// </summary>
        public const string NGUOI_LXS = "NGUOI_LXS";
        public const string NGUOI_LX = "NGUOI_LX";
        public const string SO_TT = "SO_TT";
        public const string MA_DK = "MA_DK";
        /// <summary>
        /// Đơn vị nhận hồ sơ
        /// </summary>
        public const string DONVI_NHAN_HOSO = "DONVI_NHAN_HOSO";
        public const string HO_TEN_DEM = "HO_TEN_DEM";
        public const string TEN = "TEN";
        public const string HO_VA_TEN = "HO_VA_TEN";
        public const string NGAY_SINH = "NGAY_SINH";
        public const string GIOI_TINH = "GIOI_TINH";
        public const string MA_QUOC_TICH = "MA_QUOC_TICH";
        public const string TEN_QUOC_TICH = "TEN_QUOC_TICH";
        public const string NOI_TT = "NOI_TT";
        public const string NOI_TT_MA_DVHC = "NOI_TT_MA_DVHC";
        public const string NOI_TT_MA_DVQL = "NOI_TT_MA_DVQL";
        public const string NOI_CT = "NOI_CT";
        public const string NOI_CT_MA_DVHC = "NOI_CT_MA_DVHC";
        public const string NOI_CT_MA_DVQL = "NOI_CT_MA_DVQL";
        public const string SO_CMT = "SO_CMT";
        public const string NGAY_CAP_CMT = "NGAY_CAP_CMT";
        public const string NOI_CAP_CMT = "NOI_CAP_CMT";
        public const string TRANG_THAI = "TRANG_THAI";
        public const string NGUOI_TAO = "NGUOI_TAO";
        public const string NGAY_TAO = "NGAY_TAO";
        public const string NGUOI_SUA = "NGUOI_SUA";
        public const string NGAY_SUA = "NGAY_SUA";
        public const string HO_VA_TEN_IN = "HO_VA_TEN_IN";
        public string SoTT { get; set; }
        public string MaDK { get; set; }
        /// <summary>
        /// DonViNhanHoso is a flat string on the record, separate from the MaDvNhanHoso and
        /// TenDvNhanHoso fields inside HoSo, and nothing keeps them in agreement.
        /// </summary>
        public string DonViNhanHoso { get; set; }
        public string HoTenDem { get; set; }
        public string Ten { get; set; }
        public string HoVaTen { get; set; }
        public string NgaySinh { get; set; }
        public string GioiTinh { get; set; }
        public string MaQuocTich { get; set; }
        public string TenQuocTich { get; set; }
        public string NoiTT { get; set; }
        public string NoiTTMaDVHC { get; set; }
        public string NoiTTMaDVQL { get; set; }
        public string NoiCT { get; set; }
        public string NoiCTMaDVHC { get; set; }
        public string NoiCTMaDVQL { get; set; }
        public string SoCMT { get; set; }
        public string NgayCapCMT { get; set; }
        public string NoiCapCMT { get; set; }
        public string TrangThai { get; set; }
        public string NguoiTao { get; set; }
        public string NgayTao { get; set; }
        public string NguoiSua { get; set; }
        public string NgaySua { get; set; }
        public XMLNguoiLXHoSo HoSo { get; set; }
        public List<XMLNguoiLXHosoGiayto> ListGiayTo { get; set; }
        public XMLNguoiLXGplx Gplx { get; set; }
        /// <summary>
        /// This list is null on a new instance, so create it before adding XmlKQSH entries. Its
        /// name matches the constant XmlKQSH.KQSH, but no code links the two.
        /// </summary>
        public List<XmlKQSH> KQSH { get; set; }

        public string HoVaTenIn { get; set; }
    }
}
