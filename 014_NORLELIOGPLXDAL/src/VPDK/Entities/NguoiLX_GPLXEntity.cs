/*
 * Extends the LINQ to SQL class NguoiLX_GPLX, so an entity object carries all of its mapped
 * properties. It adds string constants naming the table and its fields, so code that addresses
 * columns by name, such as data binding or filtering, can use constants instead of literal text.
 */
namespace NORLELIO.GPLX.DAL.VPDK.Entities
{
    /// <summary>
    /// Inherits rather than wraps the generated class, so an instance can be passed wherever
    /// NguoiLX_GPLX is expected.
    /// </summary>
    public class NguoiLX_GPLXEntity : NORLELIO.GPLX.DAL.VPDK.LINQDATA.NguoiLX_GPLX
    {
        #region "Table Name"
        /// <summary>
        /// Upper-case table name. Code that compares it with names returned by the database should
        /// take letter case into account.
        /// </summary>
        public const string tblNGUOILX_GPLX = "NGUOILX_GPLX";
        #endregion
        #region "Fields Name"
        /// <summary>
        /// Each fn constant holds a column name in mixed case. Changing a name here does not rename
        /// the database column or the generated property.
        /// </summary>
        public const string fnSOGPLX = "SoGPLX";
        public const string fnHANGGPLX = "HangGPLX";
        public const string fnMADK = "MaDK";
        public const string fnSOHOSO = "SoHoSo";
        public const string fnSOGPLXCU = "SoGPLXCu";
        public const string fnNOICAPGPLX = "NoiCapGPLX";
        public const string fnNGAYCAPGPLX = "NgayCapGPLX";
        public const string fnCOQUANQLGPLX = "CoQuanQLGPLX";
        public const string fnNGAYHHGPLX = "NgayHHGPLX";
        public const string fnNGAYTTGPLX = "NgayTTGPLX";
        public const string fnMOTAVN = "MoTaVN";
        public const string fnMOTAEN = "MoTaEN";
        public const string fnNGUOIKY = "NguoiKy";
        public const string fnMAHTCAP = "MaHTCap";
        public const string fnNOIHOCGPLX = "NoiHocGPLX";
        public const string fnNAMHOCGPLX = "NamHocGPLX";
        public const string fnDUONGDANANH = "DuongDanAnh";
        public const string fnHOTENDEM = "HoTenDem";
        public const string fnTENNLX = "TenNLX";
        /// <summary>
        /// Kept as its own field beside HoTenDem and TenNLX. Code that writes one of these does not
        /// update the others.
        /// </summary>
        public const string fnHOVATEN = "HoVaTen";
        public const string fnNGAYSINH = "NgaySinh";
        public const string fnMAQUOCTICH = "MaQuocTich";
        public const string fnNOICT = "NoiCT";
        public const string fnNOICT_MADVHC = "NoiCT_MaDVHC";
        public const string fnNOICT_MADVQL = "NoiCT_MaDVQL";
        public const string fnSOCMT = "SoCMT";
        public const string fnSOSERI = "SoSeri";
        public const string fnNOIIN = "NoiIn";
        public const string fnNGAYIN = "NgayIn";
        public const string fnNGAYTRA = "NgayTra";
        public const string fnNGUOITRA = "NguoiTra";
        public const string fnNOITRA = "NoiTra";
        public const string fnGHICHU = "GhiChu";
        public const string fnNGUOITAO = "NguoiTao";
        public const string fnNGUOISUA = "NguoiSua";
        public const string fnNGAYTAO = "NgayTao";
        public const string fnNGAYSUA = "NgaySua";
        public const string fnTRANGTHAI = "TrangThai";
        public const string fnGIOITINH = "GioiTinh";
        #endregion
    }
}
