
/*
 * Exposes the DM_LOAIHSO table name and its column names as string constants on a subclass of the
 * LINQ DM_LoaiHSo entity, adding no state or behaviour of its own.
 */
namespace NORLELIO.GPLX.DAL.JALTAVO.Entities
{
    public class DM_LoaiHSoEntity: NORLELIO.GPLX.DAL.JALTAVO.LINQDATA.DM_LoaiHSo
    {
         #region Constants for DM_LoaiHSo Table
        /// <summary>
        /// Being const, these values are copied into calling assemblies at compile time, so a
        /// changed value needs those callers rebuilt.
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
        #endregion
    }
}
