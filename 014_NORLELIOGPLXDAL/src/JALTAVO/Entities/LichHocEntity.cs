/*
 * Extends the LichHoc data class with string constants naming the LICHHOC table and its columns,
 * plus a nullable STT property backed by a private field.
 */
namespace NORLELIO.GPLX.DAL.JALTAVO.Entities
{
    /// <summary>
    /// Inheriting from LichHoc lets an instance be passed wherever LichHoc is expected.
    /// </summary>
    public class LichHocEntity : NORLELIO.GPLX.DAL.JALTAVO.LINQDATA.LichHoc
    {
        #region Constants (Fields)
        //Table Name
        public const string tblLICHHOC = "LICHHOC";

        //Field Name
        public const string fnMALICHHOC = "MaLichHoc";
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

        #region Properties
        /// <summary>
        /// Null means no STT has been assigned; the property reads and writes this field without
        /// any checks.
        /// </summary>
        private long? _STT;
        public long? STT
        {
            get { return _STT; }
            set { _STT = value; }
        }
        #endregion
    }
}
