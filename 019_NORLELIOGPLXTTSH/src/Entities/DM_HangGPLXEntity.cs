/*
 * Adds string constants to DM_HangGPLX that give a table name and the names of its columns, so
 * callers share one spelling.
 */
namespace NORLELIO.GPLX.TTSH.Entities
{
    public class DM_HangGPLXEntity : DM_HangGPLX
    {
        /// <summary>
        /// Const values are copied into calling code at compile time, so changing one means
        /// rebuilding every caller.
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
    }
}
