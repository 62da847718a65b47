/*
 * Extends the DM_QuocTich data class with string constants that hold the DM_QUOCTICH table name
 * and its column names, so code can refer to them by constant instead of repeating literals.
 */
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;

namespace NORLELIO.GPLX.DAL.CSDT.Entities
{
    public class DM_QuocTichEntity : DM_QuocTich
    {
        public const string tblDM_QUOCTICH = "DM_QUOCTICH";
        public const string fnMA = "Ma";
        public const string fnTENEN = "TenEN";
        public const string fnTENVN = "TenVN";
        public const string fnGHICHU = "GhiChu";
        public const string fnTRANGTHAI = "TrangThai";
        public const string fnNGUOITAO = "NguoiTao";
        public const string fnNGUOISUA = "NguoiSua";
        public const string fnNGAYTAO = "NgayTao";
        public const string fnNGAYSUA = "NgaySua";
    }
}
