/*
 * Extends the generated DM_QuocTich row class with string constants that name its table and
 * columns, for code that refers to them by name.
 */
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;

namespace NORLELIO.GPLX.DAL.VPDK.Entities
{
    public class DM_QuocTichEntity : DM_QuocTich
    {
        #region Table's name

        /// <summary>
        /// The table name is upper case, while the column constants keep the mixed case of the
        /// mapped properties.
        /// </summary>
        public const string tblDM_QUOCTICH = "DM_QUOCTICH";

        #endregion

        #region Field's name

        public const string fnMA = "Ma";
        public const string fnTENEN = "TenEN";
        public const string fnTENVN = "TenVN";
        public const string fnGHICHU = "GhiChu";
        public const string fnTRANGTHAI = "TrangThai";
        public const string fnNGUOITAO = "NguoiTao";
        public const string fnNGUOISUA = "NguoiSua";
        public const string fnNGAYTAO = "NgayTao";
        public const string fnNGAYSUA = "NgaySua";

        #endregion
    }
}
