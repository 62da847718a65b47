/*
 * Extends DM_DonViGTVT with string constants holding the DM_DONVIGTVT table name and the exact
 * spelling of each of its column names, so other code can refer to the table and its columns from
 * a single place.
 */
namespace NORLELIO.GPLX.TTSH.Entities {
    public class DM_DonViGTVTEntity : DM_DonViGTVT
    {
        /// <summary>
        /// Each value must match the database name exactly, because a rename here changes what
        /// every caller of the constant sends.
        /// </summary>
        public const string tblDM_DONVIGTVT = "DM_DONVIGTVT";
        public const string fnMADV = "MaDV";
        public const string fnMADVQL = "MaDVQL";
        public const string fnLOAIDV = "LoaiDV";
        public const string fnTENDV = "TenDV";
        public const string fnCOQUANQL = "CoQuanQL";
        public const string fnLOAITTSH = "LoaiTTSH";
        public const string fnCACHANGGPLX = "CacHangGPLX";
        public const string fnDIENTHOAI = "DienThoai";
        public const string fnFAX = "Fax";
        public const string fnDIACHI = "DiaChi";
        public const string fnLUULUONGDT = "LuuLuongDT";
        public const string fnLANHDAO = "LanhDao";
        public const string fnGHICHU = "GhiChu";
        public const string fnTRANGTHAI = "TrangThai";
        public const string fnNGUOITAO = "NguoiTao";
        public const string fnNGUOISUA = "NguoiSua";
        public const string fnNGAYTAO = "NgayTao";
        public const string fnNGAYSUA = "NgaySua";
    }
}
