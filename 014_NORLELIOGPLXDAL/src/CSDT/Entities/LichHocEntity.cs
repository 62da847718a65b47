/*
 * Extends the generated LichHoc row type with a sequence number and adds string constants naming
 * the LICHHOC table and its columns. Code that builds queries or reads data tables can use these
 * constants instead of literal strings.
 */
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;

namespace NORLELIO.GPLX.DAL.CSDT.Entities
{
    public class LichHocEntity:LichHoc
    {
        #region Property

        /// <summary>
        /// Not among the column constants below, so it is not a LICHHOC column. It stays null until
        /// a caller sets it.
        /// </summary>
        public long? STT { get; set; }

        #endregion

        /// <summary>
        /// Sets nothing, so every inherited column starts at its default value.
        /// </summary>
        public LichHocEntity()
        { }

        #region Địnhh nghĩa tên bảng, tên các cột
        // Bảng
        public const string tblLICHHOC = "LICHHOC";

        // cột của bảng LichHoc
        public const string fnMALICHHOC = "MaLichHoc";
        /// <summary>
        /// Each constant must match the database column name exactly, including case wherever the
        /// lookup is case-sensitive.
        /// </summary>
        public const string fnMAKH = "MaKH";
        public const string fnTHANG = "Thang";
        public const string fnTUAN = "Tuan";
        public const string fnTUNGAY = "TuNgay";
        public const string fnDENNGAY = "DenNgay";
        public const string fnLYTHUYET = "LyThuyet";
        public const string fnTHUCHANH_HINH = "ThucHanh_Hinh";
        public const string fnTHUCHANH_DUONG = "ThucHanh_Duong";
        public const string fnKIEMTRA = "KiemTra";
        public const string fnSATHACH = "SatHach";
        public const string fnNGHI = "Nghi";
        public const string fnDUPHONG = "DuPhong";
        public const string fnGHICHU = "GhiChu";

        #endregion
    }
}
