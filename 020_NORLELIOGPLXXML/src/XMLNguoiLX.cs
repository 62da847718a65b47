/*
 * Holds one record as a flat set of string properties, and most of them have a string constant
 * spelled exactly like the constant's own identifier. No code here links a constant to its
 * property, so anything that reads or writes a record must pair them itself, for example SO_TT
 * with SoTT. Besides the flat fields, a record can carry one XMLNguoiLXHoSo, one XMLNguoiLXGplx
 * and two lists. Each of these is null until a caller assigns it.
 */
using System.Collections.Generic;
using NORLELIO.GPLX.XML.PM5AndPM3;

namespace NORLELIO.GPLX.XML
{
    public class XMLNguoiLX
    {
        /// <summary>
        /// NGUOI_LXS and NGUOI_LX have no matching property, unlike the constants after them.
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
        /// <summary>
        /// SO_CMND_CU and its property SoCMNDCu exist here but not in XMLNguoiLX_HN, so code shared
        /// between the two classes cannot rely on them.
        /// </summary>
        public const string SO_CMND_CU = "SO_CMND_CU";


        public string SoTT { get; set; }
        public string MaDK { get; set; }
        public string DonViNhanHoso { get; set; }
        public string HoTenDem { get; set; }
        public string Ten { get; set; }
        public string HoVaTen { get; set; }
        /// <summary>
        /// Dates such as NgaySinh and NgayCapCMT are kept as plain strings, and nothing in this
        /// class parses them or checks their format.
        /// </summary>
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

        /// <summary>
        /// The four members from here on have no constant and are reference types without
        /// initializers, so each is null on a new instance. A caller must assign ListGiayTo and
        /// ListKQSH, or check them for null, before adding to them or looping over them.
        /// </summary>
        public XMLNguoiLXHoSo HoSo { get; set; }
        public List<XMLNguoiLXHosoGiayto> ListGiayTo { get; set; }
        public XMLNguoiLXGplx Gplx { get; set; }
        public List<ThiSinhKQSHEntity> ListKQSH { get; set; }

        public string HoVaTenIn { get; set; }
        public string SoCMNDCu { get; set; }
    }
}
