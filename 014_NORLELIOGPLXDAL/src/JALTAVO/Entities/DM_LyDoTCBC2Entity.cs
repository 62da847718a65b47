/*
 * Extends the LINQ class DM_LyDoTCBC2 with string constants that name its table and columns: MaLD,
 * TenLD, SoVBPL, GhiChu, TrangThai and the four creator and editor audit fields.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;

namespace NORLELIO.GPLX.DAL.JALTAVO.Entities
{
    public class DM_LyDoTCBC2Entity : DM_LyDoTCBC2
    {
        #region Mapping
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
        #endregion Mapping
    }
}
