/*
 * Carries one report record from the data layer to callers as plain strings. The constructor
 * copies each of the seventeen fields one to one from a GiayHenTraEntity, so dates and times stay
 * in whatever text form the entity holds, with no parsing or formatting here.
 */
using NORLELIO.GPLX.DAL.VPDK.Entities;

namespace NORLELIO.GPLX.BO.DTO.Report
{
    public class GiayHenTraDTO
    {
        public string MaHS { get; set; }
        public string HoVaTen { get; set; }
        public string GioiTinh { get; set; }
        public string NgaySinh { get; set; }
        public string NoiCuTru { get; set; }
        public string SoCMND { get; set; }
        public string Hang { get; set; }
        public string NgayNhan { get; set; }
        /// <summary>
        /// GioTraFrom and GioTraTo hold the two ends of a time span as separate strings, copied as
        /// they are.
        /// </summary>
        public string GioTraFrom { get; set; }
        public string GioTraTo { get; set; }
        public string NoiTra { get; set; }
        public string DiaChi { get; set; }
        public string ThangNhan { get; set; }
        public string NamNhan { get; set; }
        public string Tinh { get; set; }
        public string NguoiNhan { get; set; }
        public string NgayTra { get; set; }
        
        /// <summary>
        /// Reads domain on every line, so a null entity throws NullReferenceException. Each
        /// property is set exactly once, in an order that differs from the declarations, which has
        /// no effect.
        /// </summary>
        public GiayHenTraDTO(GiayHenTraEntity domain)
        {
            this.MaHS = domain.MaHS;
            this.HoVaTen = domain.HoVaTen;
            this.GioiTinh = domain.GioiTinh;
            this.NgaySinh = domain.NgaySinh;
            this.NoiCuTru = domain.NoiCuTru;
            this.SoCMND = domain.SoCMND;
            this.Hang = domain.Hang;
            this.NgayTra = domain.NgayTra;
            this.GioTraFrom = domain.GioTraFrom;
            this.GioTraTo = domain.GioTraTo;
            this.NoiTra = domain.NoiTra;
            this.DiaChi = domain.DiaChi;
            this.Tinh = domain.Tinh;
            this.NgayNhan = domain.NgayNhan;
            this.ThangNhan = domain.ThangNhan;
            this.NamNhan = domain.NamNhan;
            this.NguoiNhan = domain.NguoiNhan;
            
        }
    }
}
