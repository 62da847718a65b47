/*
 * Extends the LINQ class DM_HTCapGPLX with string constants that hold the table name and the
 * column names, so code can refer to these names without repeating the literals.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;

namespace NORLELIO.GPLX.DAL.CSDT.Entities
{
    public class DM_HTCapGPLXEntity : DM_HTCapGPLX
    {
        #region Mapping
        /// <summary>
        /// The table name is all upper case, while the column constants keep mixed case.
        /// </summary>
        public const string tblDM_HTCAPGPLX = "DM_HTCAPGPLX";

        public const string fnMAHTCAP = "MaHTCap";
        public const string fnTENHTCAP = "TenHTCap";
        public const string fnGHICHU = "GhiChu";
        public const string fnTRANGTHAI = "TrangThai";
        public const string fnNGUOITAO = "NguoiTao";
        public const string fnNGUOISUA = "NguoiSua";
        public const string fnNGAYTAO = "NgayTao";
        public const string fnNGAYSUA = "NgaySua";   
        #endregion Mapping
    }
}
