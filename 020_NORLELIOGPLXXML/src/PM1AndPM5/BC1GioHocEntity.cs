/*
 * Pairs string constants that read as XML element names with string properties for one record.
 * Each value, counts included, is held as text, so nothing here parses or checks it.
 */
namespace NORLELIO.GPLX.XML.PM1AndPM5
{
    public class BC1GioHocEntity
    {
        /// <summary>
        /// GIO_HOCS and GIO_HOC have no matching property. The other ten constants each match one
        /// property, in the same order: MA_MON_HOC to MaMonHoc, down to GHI_CHU to GhiChu.
        /// </summary>
        public const string GIO_HOCS = "GIO_HOCS";
        public const string GIO_HOC = "GIO_HOC";
        public const string MA_MON_HOC = "MA_MON_HOC";
        public const string TEN_MON_HOC = "TEN_MON_HOC";
        public const string HANG_DAO_TAO = "HANG_DAO_TAO";
        public const string TONG_SO_GIO = "TONG_SO_GIO";
        public const string LY_THUYET = "LY_THUYET"; 
        public const string THUC_HANH = "THUC_HANH";
        public const string TH_TRONG_HINH = "TH_TRONG_HINH";
        public const string TH_TREN_DUONG = "TH_TREN_DUONG";
        public const string KT_CUOI_KHOA = "KT_CUOI_KHOA";
        public const string GHI_CHU = "GHI_CHU";

        public string MaMonHoc { get; set; }
        public string TenMonHoc { get; set; }
        public string HangDaoTao { get; set; }
        public string TongSoGio { get; set; }
        public string LyThuyet { get; set; }
        public string ThucHanh { get; set; }
        public string THTrongHinh { get; set; }
        public string THTrenDuong { get; set; }
        public string KiemTraCuoiKhoa { get; set; }
        public string GhiChu { get; set; }
    }
}
