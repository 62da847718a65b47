/*
 * Entity that adds nothing to the generated DM_NoiDungSH class except an empty constructor and
 * string constants for its table and column names.
 */
namespace NORLELIO.GPLX.DAL.VPDK.Entities
{
    public class DM_NoiDungSHEntity : NORLELIO.GPLX.DAL.VPDK.LINQDATA.DM_NoiDungSH
    {
        #region Constants

        /// <summary>
        /// Text names for code that refers to the table or a column by string; as constants they
        /// are fixed into callers at compile time.
        /// </summary>
        public const string tblDM_NOIDUNGSH = "DM_NOIDUNGSH";
        public const string fnMANOIDUNGSH = "MaNoiDungSH";
        public const string fnTENNOIDUNGSH = "TenNoiDungSH";
        public const string fnGHICHU = "GhiChu";
        public const string fnTRANGTHAI = "TrangThai";
        public const string fnNGUOITAO = "NguoiTao";
        public const string fnNGUOISUA = "NguoiSua";
        public const string fnNGAYTAO = "NgayTao";
        public const string fnNGAYSUA = "NgaySua";
        #endregion Constants

        #region Methods
        public DM_NoiDungSHEntity()
        {
        }

        #endregion Methods
    }
}
