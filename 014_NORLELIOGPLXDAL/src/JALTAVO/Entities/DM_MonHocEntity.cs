/*
 * Extends the LINQ to SQL row class DM_MonHoc with constants that name its table and each column,
 * including VPPL, so callers can use them instead of literal strings; the constructor adds
 * nothing.
 */
namespace NORLELIO.GPLX.DAL.JALTAVO.Entities
{
    public class DM_MonHocEntity : NORLELIO.GPLX.DAL.JALTAVO.LINQDATA.DM_MonHoc
    {
        public const string tblDM_MONHOC = "DM_MONHOC";

        public const string fnMAMH = "MaMH";
        public const string fnTENMH = "TenMH";
        public const string fnVPPL = "VPPL";
        public const string fnGHICHU = "GhiChu";
        public const string fnTRANGTHAI = "TrangThai";
        public const string fnNGUOITAO = "NguoiTao";
        public const string fnNGUOISUA = "NguoiSua";
        public const string fnNGAYTAO = "NgayTao";
        public const string fnNGAYSUA = "NgaySua";
        public DM_MonHocEntity()
            : base()
        { }

    }
}
