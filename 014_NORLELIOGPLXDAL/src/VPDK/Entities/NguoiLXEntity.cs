/*
 * Extends NguoiLX with a table-name constant, column-name constants whose names are their values
 * upper-cased, and one extra string property.
 */
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;

namespace NORLELIO.GPLX.DAL.VPDK.Entities
{
    public class NguoiLXEntity : NguoiLX
    {
        public const string tblNGUOILX = "NGUOILX";

        public const string fnMADK = "MaDK";
        public const string fnDONVINHANHSO = "DonViNhanHSo";
        public const string fnHODEMNLX = "HoDemNLX";
        public const string fnTENNLX = "TenNLX";
        public const string fnHOVATEN = "HoVaTen";
        public const string fnMAQUOCTICH = "MaQuocTich";
        public const string fnNGAYSINH = "NgaySinh";
        /// <summary>
        /// NoiTT and NoiCT each have two companion columns with _MaDVHC and _MaDVQL suffixes,
        /// listed right after them.
        /// </summary>
        public const string fnNOITT = "NoiTT";
        public const string fnNOITT_MADVHC = "NoiTT_MaDVHC";
        public const string fnNOITT_MADVQL = "NoiTT_MaDVQL";
        public const string fnNOICT = "NoiCT";
        public const string fnNOICT_MADVHC = "NoiCT_MaDVHC";
        public const string fnNOICT_MADVQL = "NoiCT_MaDVQL";
        public const string fnSOCMT = "SoCMT";
        public const string fnNGAYCAPCMT = "NgayCapCMT";
        public const string fnNOICAPCMT = "NoiCapCMT";
        public const string fnGHICHU = "GhiChu";
        public const string fnTRANGTHAI = "TrangThai";
        public const string fnNGUOITAO = "NguoiTao";
        public const string fnNGUOISUA = "NguoiSua";
        public const string fnNGAYTAO = "NgayTao";
        public const string fnNGAYSUA = "NgaySua";
        /// <summary>
        /// Added after the shared audit group; the order of these constants has no effect on their
        /// values.
        /// </summary>
        public const string fnGIOITINH = "GioiTinh";
        /// <summary>
        /// Unlike every member above, this is a settable instance property with no matching name
        /// constant.
        /// </summary>
        public string MaDK_DVCC3 { get; set; }
    }
}
