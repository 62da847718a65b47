/*
 * Adds constant table and column names to the mapped DM_NoiDungSH class. Each of the eight column
 * names matches a mapped property of DM_NoiDungSH. Because they are const, callers compile the
 * values in and must be rebuilt if one changes.
 */
using System.Data.SqlClient;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;

namespace NORLELIO.GPLX.DAL.JALTAVO.Entities
{
    // Define an Entity class DM_NoiDungSHEntity, for the DM_NOIDUNGSH table
    public class DM_NoiDungSHEntity : DM_NoiDungSH
    {
        
        #region Define the properties

        
        /// <summary>
        /// Table name without the dbo schema that the mapping attribute uses.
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

        

        #endregion

    }
}
