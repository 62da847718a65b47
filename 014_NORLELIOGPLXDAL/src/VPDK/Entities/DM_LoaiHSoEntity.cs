/*
 * Extends the generated DM_LoaiHSo class without adding behaviour, giving it string constants that
 * hold the table name and its column names.
 */
namespace NORLELIO.GPLX.DAL.VPDK.Entities
{
    public class DM_LoaiHSoEntity : NORLELIO.GPLX.DAL.VPDK.LINQDATA.DM_LoaiHSo
    {
        #region Constants
        /// <summary>
        /// The table name is upper case, while the column constants keep the mixed case of the
        /// property names, e.g. fnMALOAIHS is "MaLoaiHs".
        /// </summary>
        public const string tblDM_LOAIHSO = "DM_LOAIHSO";
        public const string fnMALOAIHS = "MaLoaiHs";
        public const string fnTENLOAIHS = "TenLoaiHs";
        public const string fnTHOIHANTRAKQ = "ThoiHanTraKQ";
        public const string fnSOVBPL = "SoVBPL";
        public const string fnDIEUKIEN = "DieuKien";
        public const string fnYEUCAUDTSHLAI = "YeuCauDTSHLai";
        public const string fnGHICHU = "GhiChu";
        public const string fnTRANGTHAI = "TrangThai";
        public const string fnNGUOITAO = "NguoiTao";
        public const string fnNGUOISUA = "NguoiSua";
        public const string fnNGAYTAO = "NgayTao";
        public const string fnNGAYSUA = "NgaySua";
        #endregion Constants
        #region Constructure
        /// <summary>
        /// Does nothing beyond the base class's parameterless constructor.
        /// </summary>
        public DM_LoaiHSoEntity()
        {
        }
        #endregion Constructure
    }
}
