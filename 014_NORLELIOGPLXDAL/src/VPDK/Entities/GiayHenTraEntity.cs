/*
 * Holds the text values that getGiayHenTra in ReportDAL fills for one registration. Every field is
 * a string, so dates and times arrive already formatted.
 */
namespace NORLELIO.GPLX.DAL.VPDK.Entities
{
    public class GiayHenTraEntity
    {
        public string MaHS { get; set; }
        public string HoVaTen { get; set; }
        public string GioiTinh { get; set; }
        public string NgaySinh { get; set; }
        public string NoiCuTru { get; set; }
        public string SoCMND { get; set; }
        public string Hang { get; set; }
        public string NgayNhan { get; set; }
        public string NgayTra { get; set; }
        /// <summary>
        /// GioTraFrom and GioTraTo hold system parameter values, or the fallbacks 8h30 and 17h00
        /// when those parameters are absent.
        /// </summary>
        public string GioTraFrom { get; set; }
        public string GioTraTo { get; set; }
        public string NoiTra { get; set; }
        public string DiaChi { get; set; }
        public string ThangNhan { get; set; }
        public string NamNhan { get; set; }
        public string Tinh { get; set; }
        public string NguoiNhan { get; set; }
    }
}
