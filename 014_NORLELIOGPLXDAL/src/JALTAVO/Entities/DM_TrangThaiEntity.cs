/*
 * Adds constant names for the DM_TRANGTHAI table and its columns to the mapped DM_TrangThai class.
 * The values are const, so callers compile them in and must be rebuilt after any change.
 */
using System.Data.SqlClient;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;

namespace NORLELIO.GPLX.DAL.JALTAVO.Entities
{
    // Define an Entity class DM_TrangThaiEntity, for the DM_TRANGTHAI table
    public class DM_TrangThaiEntity : DM_TrangThai
    {
        
        #region Define the properties

        
        public const string tblDM_TRANGTHAI = "DM_TRANGTHAI";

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
