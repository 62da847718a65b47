namespace NORLELIO.GPLX.TTSH.Entities {
    /// <summary>
    /// Column-name constants for the DM_DVHC table; queries and row mapping use these strings, so
    /// each must match the database column exactly, including case.
    /// </summary>
    public class DM_DVHCEntity : DM_DVHC {

        /// <summary>
        /// Table name used when reading and writing the administrative unit list.
        /// </summary>
        public const string tblDM_DVHC = "DM_DVHC";

        /// <summary>
        /// Mã đơn vị hành chính (0 VD: 760101)
        /// </summary>
        public const string fnMADVHC = "MaDvhc";

        /// <summary>
        /// Mã đơn vị quản lý (0 VD: 760000)
        /// </summary>
        public const string fnMADVQL = "MaDVQL";

        /// <summary>
        /// Tên đơn vị hành chính
        /// </summary>
        public const string fnTENDVHC = "TenDvhc";

        /// <summary>
        /// Tên đơn vị hành chính viết tắt
        /// </summary>
        public const string fnTENNGANGON = "TenNganGon";

        /// <summary>
        /// Tên đầy đủ đơn vị hành chính
        /// </summary>
        public const string fnTENDAYDU = "TenDayDu";

        /// <summary>
        /// Loại đơn vị hành chính (1 - Quận huyện, 0: Phường/xã)
        /// </summary>
        public const string fnLOAIDVHC = "LoaiDvhc";

        /// <summary>
        /// Ghi chú
        /// </summary>
        public const string fnGHICHU = "GhiChu";

        /// <summary>
        /// Audit and status columns; the same five names recur in every list type, so shared query
        /// code can rely on them.
        /// </summary>
        public const string fnTRANGTHAI = "TrangThai";

        public const string fnNGUOITAO = "NguoiTao";

        public const string fnNGUOISUA = "NguoiSua";

        public const string fnNGAYTAO = "NgayTao";

        public const string fnNGAYSUA = "NgaySua";

        /// <summary>
        /// Mã đơn vị
        /// </summary>
        public const string fnMADV = "MaDV";
    }
}
