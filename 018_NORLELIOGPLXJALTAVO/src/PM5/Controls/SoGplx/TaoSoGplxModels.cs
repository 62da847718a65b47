using System;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.SoGplx
{
    /// <summary>Row of the licence-number screen's grid: one application waiting for its number.</summary>
    public class TaoSoGplxGridViewModel
    {
        public int STT { get; set; }
        public string MaDK { get; set; }
        public string HoDemNLX { get; set; }
        public string TenNLX { get; set; }
        public string HoVaTen { get; set; }
        public string HoVaTenIn { get; set; }
        public string MaQuocTich { get; set; }
        public string NgaySinh { get; set; }
        public string NgaySinhText { get; set; }
        public string NoiCT { get; set; }
        public string NoiCT_MaDVHC { get; set; }
        public string NoiCT_MaDVQL { get; set; }
        public string SoCMT { get; set; }
        public string SO_CMND_CU { get; set; }
        public string GioiTinh { get; set; }
        public string GioiTinhText { get; set; }
        public string MaDVNhanHSo { get; set; }
        public string TenDVNhanHSo { get; set; }
        public DateTime NgayNhanHSo { get; set; }
        public int MaLoaiHs { get; set; }
        public string TenLoaiHs { get; set; }
        public string TT_XuLy { get; set; }
        public string DuongDanAnh { get; set; }
        public string SoGPLXDaCo { get; set; }
        public string HangGPLXDaCo { get; set; }
        public string DonViCapGPLXDaCo { get; set; }
        public string NoiCapGPLXDaCo { get; set; }
        public string NgayCapGPLXDaCo { get; set; }
        public string NgayHHGPLXDaCo { get; set; }
        public string NgayTTGPLXDaCo { get; set; }
        public string HangGPLX { get; set; }
        public int? NoiDungSH { get; set; }
        public string MaKhoaHoc { get; set; }
        public string HangDaoTao { get; set; }
        public DateTime? NgayQDTT { get; set; }
        public string SoGPLXTmp { get; set; }
        public string MaHTCap { get; set; }
        public DateTime? NgayTT { get; set; }
        public string NgayTTText { get; set; }
        public string NamcapLandau { get; set; }
        public int? IN_GPLX { get; set; }
    }

    /// <summary>Search filters of the licence-number screen, with paging (PageIndex from 1).</summary>
    public class TaoSoGplxSearchConditionModel
    {
        /// <summary>Status searched: "36" renewals/exchanges, "44" new licences after an exam.</summary>
        public string TTXuly { get; set; }
        public int LoaiHoso { get; set; }
        public string MaDvNhanHoSo { get; set; }
        public string MaKySh { get; set; }
        public string NgayNhanHoSoFrom { get; set; }
        public string NgayNhanHoSoTo { get; set; }
        public string MaDK { get; set; }
        public string HoTen { get; set; }
        public string SoCmnd { get; set; }
        public int HosoDvcc4 { get; set; }
        public int PageIndex { get; set; }
        public int PageSize { get; set; }
    }
}
