/*
 * Adds string constants to DM_NoiDungSH for a table name and its column names.
 */
namespace NORLELIO.GPLX.TTSH.Entities
{
    public class DM_NoiDungSHEntity : DM_NoiDungSH
    {
        public const string tblDM_NOIDUNGSH = "DM_NOIDUNGSH";

        public const string fnMANOIDUNGSH = "MaNoiDungSH";

        public const string fnTENNOIDUNGSH = "TenNoiDungSH";

        /// <summary>
        /// From here down, the names repeat those in the sibling entity classes, and each class
        /// declares them again as its own constants.
        /// </summary>
        public const string fnGHICHU = "GhiChu";

        public const string fnTRANGTHAI = "TrangThai";

        public const string fnNGUOITAO = "NguoiTao";

        public const string fnNGUOISUA = "NguoiSua";

        public const string fnNGAYTAO = "NgayTao";

        public const string fnNGAYSUA = "NgaySua";
    }
}
