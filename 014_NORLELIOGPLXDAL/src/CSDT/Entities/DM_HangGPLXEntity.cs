/*
 * Extends the LINQ class DM_HangGPLX with string constants that name the table and its columns.
 * The set covers the key, name, HanSuDung, the two MoTa columns, GhiChu, TrangThai and the four
 * creator and editor audit fields.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;

namespace NORLELIO.GPLX.DAL.CSDT.Entities
{
    public class DM_HangGPLXEntity : DM_HangGPLX
    {
        #region Mapping
        /// <summary>
        /// The table name is all upper case, while each fn constant keeps the column's mixed case.
        /// </summary>
        public const string tblDM_HANGGPLX = "DM_HANGGPLX";

        public const string fnMAHANG = "MaHang";
        public const string fnTENHANG = "TenHang";
        public const string fnHANSUDUNG = "HanSuDung";
        public const string fnMOTAVN = "MoTaVN";
        public const string fnMOTAEN = "MoTaEN";
        public const string fnGHICHU = "GhiChu";
        public const string fnTRANGTHAI = "TrangThai";
        public const string fnNGUOITAO = "NguoiTao";
        public const string fnNGUOISUA = "NguoiSua";
        public const string fnNGAYTAO = "NgayTao";
        public const string fnNGAYSUA = "NgaySua";   
        #endregion Mapping
    }
}
