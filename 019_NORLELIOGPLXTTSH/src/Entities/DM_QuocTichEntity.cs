/*
 * Adds string constants to DM_QuocTich for a table name and its column names.
 */
namespace NORLELIO.GPLX.TTSH.Entities
{
    public class DM_QuocTichEntity : DM_QuocTich
    {
        public const string tblDM_QUOCTICH = "DM_QUOCTICH";

        /// <summary>
        /// This column is named just Ma, unlike the MaHang or MaNoiDungSH pattern in the sibling
        /// classes.
        /// </summary>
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
