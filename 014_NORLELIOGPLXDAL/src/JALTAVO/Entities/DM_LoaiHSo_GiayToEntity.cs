/*
 * Extends the LINQ class DM_LoaiHSo_GiayTo with string constants for its table and its four
 * columns, MaGT, MaLoaiHS, MaHangGPLX and TenGT.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;

namespace NORLELIO.GPLX.DAL.JALTAVO.Entities
{
    public class DM_LoaiHSo_GiayToEntity : DM_LoaiHSo_GiayTo
    {
        #region Mapping
        public const string tblDM_LOAIHSO_GIAYTO = "DM_LOAIHSO_GIAYTO";
        public const string fnMAGT = "MaGT";
        public const string fnMALOAIHS = "MaLoaiHS";
        public const string fnMAHANGGPLX = "MaHangGPLX";
        public const string fnTENGT = "TenGT";
        #endregion Mapping
    }
}
