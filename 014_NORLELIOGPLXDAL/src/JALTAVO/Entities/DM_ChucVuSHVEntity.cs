/*
 * Extends the LINQ to SQL row class DM_ChucVuSHV with constants that name its table and each
 * column. Callers can then use these constants instead of literal strings. The constructor adds
 * nothing to the base constructor.
 */
namespace NORLELIO.GPLX.DAL.JALTAVO.Entities
{
    public class DM_ChucVuSHVEntity : NORLELIO.GPLX.DAL.JALTAVO.LINQDATA.DM_ChucVuSHV
    {
        /// <summary>
        /// The value is upper case, while the row class maps to dbo.DM_ChucVuSHV.
        /// </summary>
        public const string tblDM_CHUCVUSHV = "DM_CHUCVUSHV";

        public const string fnMACHUCVU = "MaChucVu";
        public const string fnTENCHUCVU = "TenChucVu";
        public const string fnGHICHU = "GhiChu";
        public const string fnTRANGTHAI = "TrangThai";
        public const string fnNGUOITAO = "NguoiTao";
        public const string fnNGUOISUA = "NguoiSua";
        public const string fnNGAYTAO = "NgayTao";
        public const string fnNGAYSUA = "NgaySua";
        public DM_ChucVuSHVEntity()
            : base()
        { }
    }
}
