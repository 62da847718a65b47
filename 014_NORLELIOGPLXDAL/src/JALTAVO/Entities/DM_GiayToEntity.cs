/*
 * Row entity that takes its mapped properties from DM_GiayTo and adds constants for the table name
 * and its nine column names.
 */
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;

namespace NORLELIO.GPLX.DAL.JALTAVO.Entities
{
    public class DM_GiayToEntity : DM_GiayTo
    {
        public const string tblDM_GIAYTO = "DM_GIAYTO";

        /// <summary>
        /// Key column; it matches the MaGT property that SelectById and DeleteRecord use.
        /// </summary>
        public const string fnMAGT = "MaGT";

        public const string fnTENGT = "TenGT";

        public const string fnSOVBPL = "SoVBPL";

        public const string fnGHICHU = "GhiChu";

        public const string fnTRANGTHAI = "TrangThai";

        public const string fnNGUOITAO = "NguoiTao";

        public const string fnNGUOISUA = "NguoiSua";

        public const string fnNGAYTAO = "NgayTao";

        public const string fnNGAYSUA = "NgaySua";
    }
}
