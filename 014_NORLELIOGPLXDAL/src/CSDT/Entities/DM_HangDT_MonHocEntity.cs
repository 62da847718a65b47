/*
 * Entity that extends the generated DM_HangDT_MonHoc class with no new data, only an empty
 * constructor and string constants for the table name and column names such as MaMH and TongSoGio,
 * for code that refers to them as text.
 */
namespace NORLELIO.GPLX.DAL.CSDT.Entities
{
    public class DM_HangDT_MonHocEntity : NORLELIO.GPLX.DAL.CSDT.LINQDATA.DM_HangDT_MonHoc
    {
        #region Constants

        /// <summary>
        /// Being const, these values are compiled into calling code, so renaming a column here
        /// needs those callers rebuilt too.
        /// </summary>
        public const string tblDM_HANGDT_MONHOC = "DM_HANGDT_MONHOC";
        public const string fnMAMH = "MaMH";
        public const string fnMAHANGDT = "MaHangDT";
        public const string fnTENMH = "TenMH";
        public const string fnTONGSOGIO = "TongSoGio";
        public const string fnLYTHUYET = "LyThuyet";
        public const string fnTHUCHANHHINH = "ThucHanhHinh";
        public const string fnTHUCHANHDUONG = "ThucHanhDuong";
        public const string fnKIEMTRA = "KiemTra";
        public const string fnGHICHU = "GhiChu";
        public const string fnTRANGTHAI = "TrangThai";
        public const string fnNGUOITAO = "NguoiTao";
        public const string fnNGUOISUA = "NguoiSua";
        public const string fnNGAYTAO = "NgayTao";
        public const string fnNGAYSUA = "NgaySua";


        #endregion Constants

        #region Methods
        public DM_HangDT_MonHocEntity()
        {
        }



        #endregion Methods
    }
}
