/*
 * Extends DM_TrangThai with its table name and eight column-name constants; the last six hold the
 * same strings as the audit and status constants in the other entities here.
 */
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;

namespace NORLELIO.GPLX.DAL.VPDK.Entities
{
    public class DM_TrangThaiEntity : DM_TrangThai
    {
        public const string tblDM_TRANGTHAI = "DM_TRANGTHAI";

        public const string fnMATT = "MaTT";
        public const string fnTENTT = "TenTT";
        public const string fnGHICHU = "GhiChu";
        public const string fnTRANGTHAI = "TrangThai";
        public const string fnNGUOITAO = "NguoiTao";
        public const string fnNGUOISUA = "NguoiSua";
        public const string fnNGAYTAO = "NgayTao";
        public const string fnNGAYSUA = "NgaySua";
    }
}
