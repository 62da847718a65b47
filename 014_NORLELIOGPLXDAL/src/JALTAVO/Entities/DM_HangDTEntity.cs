/*
 * Row entity that takes its mapped properties from DM_HangDT and adds constants for its table name
 * and fifteen column names.
 */
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;

namespace NORLELIO.GPLX.DAL.JALTAVO.Entities
{
    public class DM_HangDTEntity : DM_HangDT
    {
        public const string tblDM_HANGDT = "DM_HANGDT";

        public const string fnMAHANGDT = "MaHangDT";

        public const string fnTENHANGDT = "TenHangDT";

        public const string fnHANGGPLX = "HangGPLX";

        /// <summary>
        /// Same string as the SoVBPL constant in DM_GiayToEntity.
        /// </summary>
        public const string fnSOVBPL = "SoVBPL";

        public const string fnTUOIHV = "TuoiHV";

        public const string fnTHAMNIEN = "ThamNien";

        public const string fnKMLXAT = "KmLXAT";

        public const string fnDKSH = "DKSH";

        public const string fnMUCTIEUDT = "MucTieuDT";

        /// <summary>
        /// This and the five constants after it repeat the names of the last six columns in
        /// DM_GiayToEntity.
        /// </summary>
        public const string fnGHICHU = "GhiChu";

        public const string fnTRANGTHAI = "TrangThai";

        public const string fnNGUOITAO = "NguoiTao";

        public const string fnNGUOISUA = "NguoiSua";

        public const string fnNGAYTAO = "NgayTao";

        public const string fnNGAYSUA = "NgaySua";
    }
}
