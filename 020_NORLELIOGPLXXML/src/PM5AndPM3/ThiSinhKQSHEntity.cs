/*
 * Holds one THI_SINH_KQSH row for a ThiSinhEntity, matched to it by MaKySH and SoBaoDanh. Every
 * field is a string with an element-name constant, except the int STT, which has none.
 */
using NORLELIO.GPLX.XML.DAL;

namespace NORLELIO.GPLX.XML.PM5AndPM3
{   /*****************************************************************
        Name:           ThiSinhKQSHEntity
        CreatedDate:    21/08/2013
        Purpose:        Class dùng để chứa giá trị của thuộc tính cần gửi
     *****************************************************************/
    public class ThiSinhKQSHEntity
    {
		public const string THI_SINH_KQSHS = "THI_SINH_KQSHS";
		public const string THI_SINH_KQSH = "THI_SINH_KQSH";
		public const string MAKYSH = "MAKYSH";
		public const string SOBAODANH = "SOBAODANH";
		public const string LOAISH = "LOAISH";
		public const string NGAYSH = "NGAYSH";
		public const string DIEMSH = "DIEMSH";
		public const string DIEMTOIDA = "DIEMTOIDA";
		public const string SATHACHVIEN = "SATHACHVIEN";
		public const string NHANXETSHV = "NHANXETSHV";
		public const string GHICHU = "GHICHU";

        #region Properties
		public string MaKySH { get; set; }
		public string SoBaoDanh { get; set; }
		public string LoaiSH { get; set; }
		public string NgaySH { get; set; }
		/// <summary>
		/// DiemSH and DiemToiDa are text, so compare them only after parsing: as strings, "9"
		/// orders above "10".
		/// </summary>
		public string DiemSH { get; set; }
		public string DiemToiDa { get; set; }
		public string SatHachVien { get; set; }
		public string NhanXetSHV { get; set; }
		public string GhiChu { get; set; }
        #endregion Properties

        /// <summary>
        /// STT is an int, so it is 0 rather than null when not set, and it has no element-name
        /// constant like the other fields.
        /// </summary>
        public int STT { get; set; }
        
    }
}
