/*
 * Holds one result entry as string properties paired with constants whose values repeat their
 * identifiers. KQSHS and KQSH have no property, and the int STT has no constant.
 */
namespace NORLELIO.GPLX.XML
{
    public class XmlKQSH
    {
        public const string KQSHS = "KQSHS";
        public const string KQSH = "KQSH";
        public const string MAKYSH = "MAKYSH";
        public const string SOBAODANH = "SOBAODANH";
        public const string LOAISH = "LOAISH";
        public const string NGAYSH = "NGAYSH";
        public const string DIEMSH = "DIEMSH";
        public const string DIEMTOIDA = "DIEMTOIDA";
        public const string SATHACHVIEN = "SATHACHVIEN";
        public const string NHANXETSHV = "NHANXETSHV";
        public const string GHICHU = "GHICHU";

        public string MaKySH { get; set; }
        public string SoBaoDanh { get; set; }
        public string LoaiSH { get; set; }
        public string NgaySH { get; set; }
        /// <summary>
        /// DiemSH and DiemToiDa are strings, so comparing them as text ranks "9" above "10". Parse
        /// both before comparing.
        /// </summary>
        public string DiemSH { get; set; }
        public string DiemToiDa { get; set; }
        public string SatHachVien { get; set; }
        public string NhanXetSHV { get; set; }
        public string GhiChu { get; set; }
        /// <summary>
        /// STT is 0 until it is assigned.
        /// </summary>
        public int STT { get; set; }
    }
}
