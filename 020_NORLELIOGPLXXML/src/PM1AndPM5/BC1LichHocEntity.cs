/*
 * Pairs string constants that read as XML element names with string properties for one record.
 * Every value is held as raw text.
 */
namespace NORLELIO.GPLX.XML.PM1AndPM5
{
    public class BC1LichHocEntity
    {
        /// <summary>
        /// LICH_HOCS and LICH_HOC have no property. The remaining eight constants map one-to-one,
        /// in order, onto the eight properties.
        /// </summary>
        public const string LICH_HOCS = "LICH_HOCS";
        public const string LICH_HOC = "LICH_HOC";
        public const string MA_LICH_HOC = "MA_LICH_HOC";
        public const string MA_KH = "MA_KH";
        public const string THANG = "THANG";
        public const string TUAN = "TUAN";
        public const string TU_NGAY = "TU_NGAY";
        public const string DEN_NGAY = "DEN_NGAY";
        public const string GIAI_DOAN = "GIAI_DOAN";
        public const string KIEM_TRA = "KIEM_TRA";

        public string MaLichHoc { get; set; }
        public string MaKH { get; set; }
        public string Thang { get; set; }
        public string Tuan { get; set; }
        /// <summary>
        /// TuNgay and DenNgay are plain strings, so their format and their order are not checked
        /// here.
        /// </summary>
        public string TuNgay { get; set; }
        public string DenNgay { get; set; }
        public string GiaiDoan { get; set; }
        public string KiemTra { get; set; }
    }
}
