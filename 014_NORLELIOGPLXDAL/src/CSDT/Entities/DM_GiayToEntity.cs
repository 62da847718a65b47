/*
 * Extends DM_GiayTo with compile-time string constants that hold the DM_GIAYTO table name and its
 * column names, so callers can use them instead of repeating literals; it adds no state or
 * behavior.
 */
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;


namespace NORLELIO.GPLX.DAL.CSDT.Entities
{
    public class DM_GiayToEntity : DM_GiayTo
    {
        #region Table:  DM_GIAYTO
        public const string tblDM_GIAYTO = "DM_GIAYTO";
        #endregion

        #region   Field: tblDM_GIAYTO
        public const string fnMAGT = "MaGT";
        public const string fnTENGT = "TenGT";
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
