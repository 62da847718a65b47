/*
 * Extends the DM_TrangThai data class with string constants that give the table name and its
 * column names.
 */
namespace NORLELIO.GPLX.DM.LINQDATA.Entities
{
    public class DM_TrangThaiEntity : NORLELIO.GPLX.DM.LINQDATA.DM_TrangThai
    {

        #region table
        public const string tblDM_TRANGTHAI = "DM_TRANGTHAI";
        
        /// <summary>
        /// One constant per column, each holding that column's name as text.
        /// </summary>
        public const string fnMATT = "MaTT";
        public const string fnTENTT = "TenTT";
        public const string fnGHICHU = "GhiChu";
        public const string fnTRANGTHAI = "TrangThai";
        public const string fnNGUOITAO = "NguoiTao";
        public const string fnNGUOISUA = "NguoiSua";
        public const string fnNGAYTAO = "NgayTao";
        public const string fnNGAYSUA = "NgaySua";
        #endregion
    }
}
