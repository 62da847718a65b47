/*
 * Extends DM_LoaiHSo_GiayTo with string constants for its table name and four column names, so
 * callers can name them without repeating literals.
 */
using System.Data.Linq.Mapping;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;

namespace NORLELIO.GPLX.DAL.VPDK.Entities
{
    public class DM_LoaiHSo_GiayToEntity : DM_LoaiHSo_GiayTo
    {
        public const string tblDM_LOAIHSO_GIAYTO = "DM_LOAIHSO_GIAYTO";

        public const string fnMAGT = "MaGT";
        public const string fnMALOAIHS = "MaLoaiHS";
        public const string fnMAHANGGPLX = "MaHangGPLX";
        public const string fnTENGT = "TenGT";
    }
}
