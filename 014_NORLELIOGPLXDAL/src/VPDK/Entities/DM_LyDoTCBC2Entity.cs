/*
 * Holds the DM_LYDOTCBC2 table name and its nine column names as string constants. The class has
 * no instance members.
 */
namespace NORLELIO.GPLX.DAL.VPDK.Entities
{
    public class DM_LyDoTCBC2Entity
    {
        #region table field names
        /// <summary>
        /// The table name is upper case, while the column names keep mixed case.
        /// </summary>
        public const string tblDM_LYDOTCBC2 = "DM_LYDOTCBC2";
        public const string fnMALD = "MaLD";
        public const string fnTENLD = "TenLD";
        public const string fnSOVBPL = "SoVBPL";
        public const string fnGHICHU = "GhiChu";
        public const string fnTRANGTHAI = "TrangThai";
        public const string fnNGUOITAO = "NguoiTao";
        public const string fnNGUOISUA = "NguoiSua";
        public const string fnNGAYTAO = "NgayTao";
        public const string fnNGAYSUA = "NgaySua";
        #endregion
    }
}
