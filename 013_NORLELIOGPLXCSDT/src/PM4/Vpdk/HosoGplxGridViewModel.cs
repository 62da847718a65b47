/*
 * Holds one row of grid values as settable properties, filled either by the ten-argument
 * constructor or by setting properties after the parameterless one. The class has no access
 * modifier, so only code in its own assembly can use it.
 */
namespace NORLELIO.GPLX.CSDT.PM4.Vpdk
{
    class HosoGplxGridViewModel
    {
        public HosoGplxGridViewModel() { }
        /// <summary>
        /// Copies each argument into one property. TotalNumber and TT_XuLy are not set here, so
        /// they stay 0 and null until assigned.
        /// </summary>
        public HosoGplxGridViewModel(string maDk, int pageNumber, string hoVaTen, string ngaySinh, string soCmnd, string tenLoaiHoso, string tenTrangThai, string ngayNhanHoso, string anhCd, string soHoso)
        {
            this.MaDK = (maDk);
            this.PageNumber = (pageNumber);
            this.HoVaTen = (hoVaTen);
            this.NgaySinh = (ngaySinh);
            this.SoCMT = (soCmnd);
            this.TenLoaiHs = (tenLoaiHoso);
            this.TenTT = (tenTrangThai);
            this.NgayNhanHSo = (ngayNhanHoso);
            this.DuongDanAnh = (anhCd);
            this.SoHoSo = ((soHoso));
        }

        public int TotalNumber { get; set; }

        public int PageNumber { get; set; }

        public string HoVaTen { get; set; }

        public string NgaySinh { get; set; }

        public string SoCMT { get; set; }

        public string TenLoaiHs { get; set; }

        public string TenTT { get; set; }

        public string TT_XuLy { get; set; }

        public string NgayNhanHSo { get; set; }

        public string DuongDanAnh { get; set; }
        public string SoHoSo { get; set; }

        public string MaDK { get; set; }
    }
}
