/*
 * Collects string constants that name one database table and its columns, so other code can refer
 * to them through constants instead of repeated literals; the class holds no instance data.
 */
namespace NORLELIO.GPLX.DAL.VPDK.Entities
{
    public class DM_HangDT_MonHocEntity
    {
        #region [const]
        public const string tblDM_HANGDT_MONHOC = "DM_HANGDT_MONHOC"; //Tên bảng trên database

        //Khai báo các tên trường dữ liệu của bảng
        public const string fnMAMH = "MaMH";
        /// <summary>
        /// Each fn constant's value is the column name string itself, so changing a value changes
        /// which column every user of that constant targets.
        /// </summary>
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
        #endregion

        public DM_HangDT_MonHocEntity()
        {
        }
    }
}
