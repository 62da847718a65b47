// Result rows of the DMDataContext procedures: the columns of the procedure's table.
using System;
using System.Data.Linq.Mapping;

namespace NORLELIO.GPLX.DM.LINQDATA
{
    public partial class usp_DM_DVHC_Insert2Result
    {
        [Column] public string MaDvhc { get; set; }
        [Column] public string MaDVQL { get; set; }
        [Column] public string TenDvhc { get; set; }
        [Column] public string TenNganGon { get; set; }
        [Column] public string TenDayDu { get; set; }
        [Column] public string LoaiDvhc { get; set; }
        [Column] public string GhiChu { get; set; }
        [Column] public bool TrangThai { get; set; }
        [Column] public string NguoiTao { get; set; }
        [Column] public string NguoiSua { get; set; }
        [Column] public DateTime NgayTao { get; set; }
        [Column] public DateTime NgaySua { get; set; }
        [Column] public string MaDV { get; set; }
    }
    public partial class usp_DM_DVHC_InsertResult
    {
        [Column] public string MaDvhc { get; set; }
        [Column] public string MaDVQL { get; set; }
        [Column] public string TenDvhc { get; set; }
        [Column] public string TenNganGon { get; set; }
        [Column] public string TenDayDu { get; set; }
        [Column] public string LoaiDvhc { get; set; }
        [Column] public string GhiChu { get; set; }
        [Column] public bool TrangThai { get; set; }
        [Column] public string NguoiTao { get; set; }
        [Column] public string NguoiSua { get; set; }
        [Column] public DateTime NgayTao { get; set; }
        [Column] public DateTime NgaySua { get; set; }
        [Column] public string MaDV { get; set; }
    }
    public partial class usp_DM_DVHC_Search2Result
    {
        [Column] public string MaDvhc { get; set; }
        [Column] public string MaDVQL { get; set; }
        [Column] public string TenDvhc { get; set; }
        [Column] public string TenNganGon { get; set; }
        [Column] public string TenDayDu { get; set; }
        [Column] public string LoaiDvhc { get; set; }
        [Column] public string GhiChu { get; set; }
        [Column] public bool TrangThai { get; set; }
        [Column] public string NguoiTao { get; set; }
        [Column] public string NguoiSua { get; set; }
        [Column] public DateTime NgayTao { get; set; }
        [Column] public DateTime NgaySua { get; set; }
        [Column] public string MaDV { get; set; }
        [Column] public long? RowNumber { get; set; }
        [Column] public string TenLoaiDV { get; set; }
        [Column] public string TenDVQL { get; set; }
        [Column] public long? TotalRows { get; set; }
    }
    public partial class usp_DM_DVHC_Select2Result
    {
        [Column] public string MaDvhc { get; set; }
        [Column] public string MaDVQL { get; set; }
        [Column] public string TenDvhc { get; set; }
        [Column] public string TenNganGon { get; set; }
        [Column] public string TenDayDu { get; set; }
        [Column] public string LoaiDvhc { get; set; }
        [Column] public string GhiChu { get; set; }
        [Column] public bool TrangThai { get; set; }
        [Column] public string NguoiTao { get; set; }
        [Column] public string NguoiSua { get; set; }
        [Column] public DateTime NgayTao { get; set; }
        [Column] public DateTime NgaySua { get; set; }
        [Column] public string MaDV { get; set; }
        [Column] public string TenDVQL { get; set; }
    }
    public partial class usp_DM_DVHC_SelectAllResult
    {
        [Column] public string MaDvhc { get; set; }
        [Column] public string MaDVQL { get; set; }
        [Column] public string TenDvhc { get; set; }
        [Column] public string TenNganGon { get; set; }
        [Column] public string TenDayDu { get; set; }
        [Column] public string LoaiDvhc { get; set; }
        [Column] public string GhiChu { get; set; }
        [Column] public bool TrangThai { get; set; }
        [Column] public string NguoiTao { get; set; }
        [Column] public string NguoiSua { get; set; }
        [Column] public DateTime NgayTao { get; set; }
        [Column] public DateTime NgaySua { get; set; }
        [Column] public string MaDV { get; set; }
    }
    public partial class usp_DM_DVHC_SelectResult
    {
        [Column] public string MaDvhc { get; set; }
        [Column] public string MaDVQL { get; set; }
        [Column] public string TenDvhc { get; set; }
        [Column] public string TenNganGon { get; set; }
        [Column] public string TenDayDu { get; set; }
        [Column] public string LoaiDvhc { get; set; }
        [Column] public string GhiChu { get; set; }
        [Column] public bool TrangThai { get; set; }
        [Column] public string NguoiTao { get; set; }
        [Column] public string NguoiSua { get; set; }
        [Column] public DateTime NgayTao { get; set; }
        [Column] public DateTime NgaySua { get; set; }
        [Column] public string MaDV { get; set; }
    }
    public partial class usp_DM_DonViGTVT_Search2Result
    {
        [Column] public string MaDV { get; set; }
        [Column] public string MaDVQL { get; set; }
        [Column] public string LoaiDV { get; set; }
        [Column] public string TenDV { get; set; }
        [Column] public string CoQuanQL { get; set; }
        [Column] public int? LoaiTTSH { get; set; }
        [Column] public string CacHangGPLX { get; set; }
        [Column] public string DienThoai { get; set; }
        [Column] public string Fax { get; set; }
        [Column] public string DiaChi { get; set; }
        [Column] public int? LuuLuongDT { get; set; }
        [Column] public string SoGP { get; set; }
        [Column] public DateTime? NgayGP { get; set; }
        [Column] public string LanhDao { get; set; }
        [Column] public string GhiChu { get; set; }
        [Column] public bool TrangThai { get; set; }
        [Column] public string NguoiTao { get; set; }
        [Column] public string NguoiSua { get; set; }
        [Column] public DateTime NgayTao { get; set; }
        [Column] public DateTime NgaySua { get; set; }
        [Column] public string Website { get; set; }
        [Column] public int? DienTichSanTap { get; set; }
        [Column] public DateTime? NgayHHGP { get; set; }
        [Column] public string DiaDiemDaoTao { get; set; }
        [Column] public long? RowNumber { get; set; }
        [Column] public string TenDVQL { get; set; }
        [Column] public string TenLoaiDV { get; set; }
        [Column] public long? TotalRows { get; set; }
    }
    public partial class usp_DM_DonViGTVT_SelectAllResult
    {
        [Column] public string MaDV { get; set; }
        [Column] public string MaDVQL { get; set; }
        [Column] public string LoaiDV { get; set; }
        [Column] public string TenDV { get; set; }
        [Column] public string CoQuanQL { get; set; }
        [Column] public int? LoaiTTSH { get; set; }
        [Column] public string CacHangGPLX { get; set; }
        [Column] public string DienThoai { get; set; }
        [Column] public string Fax { get; set; }
        [Column] public string DiaChi { get; set; }
        [Column] public int? LuuLuongDT { get; set; }
        [Column] public string SoGP { get; set; }
        [Column] public DateTime? NgayGP { get; set; }
        [Column] public string LanhDao { get; set; }
        [Column] public string GhiChu { get; set; }
        [Column] public bool TrangThai { get; set; }
        [Column] public string NguoiTao { get; set; }
        [Column] public string NguoiSua { get; set; }
        [Column] public DateTime NgayTao { get; set; }
        [Column] public DateTime NgaySua { get; set; }
        [Column] public string Website { get; set; }
        [Column] public int? DienTichSanTap { get; set; }
        [Column] public DateTime? NgayHHGP { get; set; }
        [Column] public string DiaDiemDaoTao { get; set; }
    }
    public partial class usp_DM_DonViGTVT_SelectJaltaVoResult
    {
        [Column] public string MaDV { get; set; }
        [Column] public string MaDVQL { get; set; }
        [Column] public string LoaiDV { get; set; }
        [Column] public string TenDV { get; set; }
        [Column] public string CoQuanQL { get; set; }
        [Column] public int? LoaiTTSH { get; set; }
        [Column] public string CacHangGPLX { get; set; }
        [Column] public string DienThoai { get; set; }
        [Column] public string Fax { get; set; }
        [Column] public string DiaChi { get; set; }
        [Column] public int? LuuLuongDT { get; set; }
        [Column] public string SoGP { get; set; }
        [Column] public DateTime? NgayGP { get; set; }
        [Column] public string LanhDao { get; set; }
        [Column] public string GhiChu { get; set; }
        [Column] public bool TrangThai { get; set; }
        [Column] public string NguoiTao { get; set; }
        [Column] public string NguoiSua { get; set; }
        [Column] public DateTime NgayTao { get; set; }
        [Column] public DateTime NgaySua { get; set; }
        [Column] public string Website { get; set; }
        [Column] public int? DienTichSanTap { get; set; }
        [Column] public DateTime? NgayHHGP { get; set; }
        [Column] public string DiaDiemDaoTao { get; set; }
    }
    public partial class usp_DM_DonViGTVT_SelectResult
    {
        [Column] public string MaDV { get; set; }
        [Column] public string MaDVQL { get; set; }
        [Column] public string LoaiDV { get; set; }
        [Column] public string TenDV { get; set; }
        [Column] public string CoQuanQL { get; set; }
        [Column] public int? LoaiTTSH { get; set; }
        [Column] public string CacHangGPLX { get; set; }
        [Column] public string DienThoai { get; set; }
        [Column] public string Fax { get; set; }
        [Column] public string DiaChi { get; set; }
        [Column] public int? LuuLuongDT { get; set; }
        [Column] public string SoGP { get; set; }
        [Column] public DateTime? NgayGP { get; set; }
        [Column] public string LanhDao { get; set; }
        [Column] public string GhiChu { get; set; }
        [Column] public bool TrangThai { get; set; }
        [Column] public string NguoiTao { get; set; }
        [Column] public string NguoiSua { get; set; }
        [Column] public DateTime NgayTao { get; set; }
        [Column] public DateTime NgaySua { get; set; }
        [Column] public string Website { get; set; }
        [Column] public int? DienTichSanTap { get; set; }
        [Column] public DateTime? NgayHHGP { get; set; }
        [Column] public string DiaDiemDaoTao { get; set; }
    }
    public partial class usp_DM_GiayTo_SelectAllResult
    {
        [Column] public int MaGT { get; set; }
        [Column] public string TenGT { get; set; }
        [Column] public string SoVBPL { get; set; }
        [Column] public string GhiChu { get; set; }
        [Column] public bool TrangThai { get; set; }
        [Column] public string NguoiTao { get; set; }
        [Column] public string NguoiSua { get; set; }
        [Column] public DateTime NgayTao { get; set; }
        [Column] public DateTime NgaySua { get; set; }
    }
    public partial class usp_DM_GiayTo_SelectResult
    {
        [Column] public int MaGT { get; set; }
        [Column] public string TenGT { get; set; }
        [Column] public string SoVBPL { get; set; }
        [Column] public string GhiChu { get; set; }
        [Column] public bool TrangThai { get; set; }
        [Column] public string NguoiTao { get; set; }
        [Column] public string NguoiSua { get; set; }
        [Column] public DateTime NgayTao { get; set; }
        [Column] public DateTime NgaySua { get; set; }
    }
    public partial class usp_DM_HTCapGPLX_SelectAllResult
    {
        [Column] public string MaHTCap { get; set; }
        [Column] public string TenHTCap { get; set; }
        [Column] public string GhiChu { get; set; }
        [Column] public bool TrangThai { get; set; }
        [Column] public string NguoiTao { get; set; }
        [Column] public string NguoiSua { get; set; }
        [Column] public DateTime NgayTao { get; set; }
        [Column] public DateTime NgaySua { get; set; }
    }
    public partial class usp_DM_HTCapGPLX_SelectResult
    {
        [Column] public string MaHTCap { get; set; }
        [Column] public string TenHTCap { get; set; }
        [Column] public string GhiChu { get; set; }
        [Column] public bool TrangThai { get; set; }
        [Column] public string NguoiTao { get; set; }
        [Column] public string NguoiSua { get; set; }
        [Column] public DateTime NgayTao { get; set; }
        [Column] public DateTime NgaySua { get; set; }
    }
    public partial class usp_DM_HangDT_MonHoc_SelectAllResult
    {
        [Column] public int MaMH { get; set; }
        [Column] public string MaHangDT { get; set; }
        [Column] public string TenMH { get; set; }
        [Column] public int? TongSoGio { get; set; }
        [Column] public int? LyThuyet { get; set; }
        [Column] public int? ThucHanhHinh { get; set; }
        [Column] public int? ThucHanhDuong { get; set; }
        [Column] public int? KiemTra { get; set; }
        [Column] public string GhiChu { get; set; }
        [Column] public bool TrangThai { get; set; }
        [Column] public string NguoiTao { get; set; }
        [Column] public string NguoiSua { get; set; }
        [Column] public DateTime NgayTao { get; set; }
        [Column] public DateTime NgaySua { get; set; }
    }
    public partial class usp_DM_HangDT_MonHoc_SelectResult
    {
        [Column] public int MaMH { get; set; }
        [Column] public string MaHangDT { get; set; }
        [Column] public string TenMH { get; set; }
        [Column] public int? TongSoGio { get; set; }
        [Column] public int? LyThuyet { get; set; }
        [Column] public int? ThucHanhHinh { get; set; }
        [Column] public int? ThucHanhDuong { get; set; }
        [Column] public int? KiemTra { get; set; }
        [Column] public string GhiChu { get; set; }
        [Column] public bool TrangThai { get; set; }
        [Column] public string NguoiTao { get; set; }
        [Column] public string NguoiSua { get; set; }
        [Column] public DateTime NgayTao { get; set; }
        [Column] public DateTime NgaySua { get; set; }
    }
    public partial class usp_DM_HangDT_SelectAllResult
    {
        [Column] public string MaHangDT { get; set; }
        [Column] public string TenHangDT { get; set; }
        [Column] public string HangGPLX { get; set; }
        [Column] public string SoVBPL { get; set; }
        [Column] public int? TuoiHV { get; set; }
        [Column] public int? ThamNien { get; set; }
        [Column] public int? KmLXAT { get; set; }
        [Column] public string DKSH { get; set; }
        [Column] public string MucTieuDT { get; set; }
        [Column] public string GhiChu { get; set; }
        [Column] public bool TrangThai { get; set; }
        [Column] public string NguoiTao { get; set; }
        [Column] public string NguoiSua { get; set; }
        [Column] public DateTime NgayTao { get; set; }
        [Column] public DateTime NgaySua { get; set; }
    }
    public partial class usp_DM_HangDT_SelectResult
    {
        [Column] public string MaHangDT { get; set; }
        [Column] public string TenHangDT { get; set; }
        [Column] public string HangGPLX { get; set; }
        [Column] public string SoVBPL { get; set; }
        [Column] public int? TuoiHV { get; set; }
        [Column] public int? ThamNien { get; set; }
        [Column] public int? KmLXAT { get; set; }
        [Column] public string DKSH { get; set; }
        [Column] public string MucTieuDT { get; set; }
        [Column] public string GhiChu { get; set; }
        [Column] public bool TrangThai { get; set; }
        [Column] public string NguoiTao { get; set; }
        [Column] public string NguoiSua { get; set; }
        [Column] public DateTime NgayTao { get; set; }
        [Column] public DateTime NgaySua { get; set; }
    }
    public partial class usp_DM_HangGPLX_SelectAllResult
    {
        [Column] public string MaHang { get; set; }
        [Column] public string TenHang { get; set; }
        [Column] public int HanSuDung { get; set; }
        [Column] public string MoTaVN { get; set; }
        [Column] public string MoTaEN { get; set; }
        [Column] public string GhiChu { get; set; }
        [Column] public bool TrangThai { get; set; }
        [Column] public string NguoiTao { get; set; }
        [Column] public string NguoiSua { get; set; }
        [Column] public DateTime NgayTao { get; set; }
        [Column] public DateTime NgaySua { get; set; }
    }
    public partial class usp_DM_HangGPLX_SelectResult
    {
        [Column] public string MaHang { get; set; }
        [Column] public string TenHang { get; set; }
        [Column] public int HanSuDung { get; set; }
        [Column] public string MoTaVN { get; set; }
        [Column] public string MoTaEN { get; set; }
        [Column] public string GhiChu { get; set; }
        [Column] public bool TrangThai { get; set; }
        [Column] public string NguoiTao { get; set; }
        [Column] public string NguoiSua { get; set; }
        [Column] public DateTime NgayTao { get; set; }
        [Column] public DateTime NgaySua { get; set; }
    }
    public partial class usp_DM_LoaiDV_SelectAllResult
    {
        [Column] public string MaLoaiDV { get; set; }
        [Column] public string TenLoaiDV { get; set; }
        [Column] public string LoaiDV { get; set; }
        [Column] public string GhiChu { get; set; }
        [Column] public bool TrangThai { get; set; }
        [Column] public string NguoiTao { get; set; }
        [Column] public string NguoiSua { get; set; }
        [Column] public DateTime NgayTao { get; set; }
        [Column] public DateTime NgaySua { get; set; }
    }
    public partial class usp_DM_LoaiDV_SelectResult
    {
        [Column] public string MaLoaiDV { get; set; }
        [Column] public string TenLoaiDV { get; set; }
        [Column] public string LoaiDV { get; set; }
        [Column] public string GhiChu { get; set; }
        [Column] public bool TrangThai { get; set; }
        [Column] public string NguoiTao { get; set; }
        [Column] public string NguoiSua { get; set; }
        [Column] public DateTime NgayTao { get; set; }
        [Column] public DateTime NgaySua { get; set; }
    }
    public partial class usp_DM_LoaiHSoResult
    {
        [Column] public int MaLoaiHs { get; set; }
        [Column] public string TenLoaiHs { get; set; }
        [Column] public int? ThoiHanTraKQ { get; set; }
        [Column] public string SoVBPL { get; set; }
        [Column] public string DieuKien { get; set; }
        [Column] public string YeuCauDTSHLai { get; set; }
        [Column] public string MaHTCap { get; set; }
        [Column] public int? MaNoiDungSH { get; set; }
        [Column] public string GhiChu { get; set; }
        [Column] public bool TrangThai { get; set; }
        [Column] public string NguoiTao { get; set; }
        [Column] public string NguoiSua { get; set; }
        [Column] public DateTime NgayTao { get; set; }
        [Column] public DateTime NgaySua { get; set; }
        [Column] public string Nhom { get; set; }
    }
    public partial class usp_DM_LoaiHSo_GiayTo_SearchMaHangGPLXResult
    {
        [Column] public int MaGT { get; set; }
        [Column] public int MaLoaiHS { get; set; }
        [Column] public string MaHangGPLX { get; set; }
        [Column] public string TenGT { get; set; }
        [Column] public string GhiChu { get; set; }
        [Column] public bool TrangThai { get; set; }
        [Column] public string NguoiTao { get; set; }
        [Column] public string NguoiSua { get; set; }
        [Column] public DateTime NgayTao { get; set; }
        [Column] public DateTime NgaySua { get; set; }
    }
    public partial class usp_DM_LoaiHSo_GiayTo_SearchMaLoaiHSResult
    {
        [Column] public int MaGT { get; set; }
        [Column] public int MaLoaiHS { get; set; }
        [Column] public string MaHangGPLX { get; set; }
        [Column] public string TenGT { get; set; }
        [Column] public string GhiChu { get; set; }
        [Column] public bool TrangThai { get; set; }
        [Column] public string NguoiTao { get; set; }
        [Column] public string NguoiSua { get; set; }
        [Column] public DateTime NgayTao { get; set; }
        [Column] public DateTime NgaySua { get; set; }
    }
    public partial class usp_DM_LoaiHSo_GiayTo_SearchResult
    {
        [Column] public int MaGT { get; set; }
        [Column] public int MaLoaiHS { get; set; }
        [Column] public string MaHangGPLX { get; set; }
        [Column] public string TenGT { get; set; }
        [Column] public string GhiChu { get; set; }
        [Column] public bool TrangThai { get; set; }
        [Column] public string NguoiTao { get; set; }
        [Column] public string NguoiSua { get; set; }
        [Column] public DateTime NgayTao { get; set; }
        [Column] public DateTime NgaySua { get; set; }
        [Column] public string TenLoaiHS { get; set; }
        [Column] public long? PageNumber { get; set; }
        [Column] public int? TotalNumber { get; set; }
    }
    public partial class usp_DM_LoaiHSo_GiayTo_SelectAllResult
    {
        [Column] public int MaGT { get; set; }
        [Column] public int MaLoaiHS { get; set; }
        [Column] public string MaHangGPLX { get; set; }
        [Column] public string TenGT { get; set; }
        [Column] public string GhiChu { get; set; }
        [Column] public bool TrangThai { get; set; }
        [Column] public string NguoiTao { get; set; }
        [Column] public string NguoiSua { get; set; }
        [Column] public DateTime NgayTao { get; set; }
        [Column] public DateTime NgaySua { get; set; }
    }
    public partial class usp_DM_LoaiHSo_GiayTo_SelectResult
    {
        [Column] public int MaGT { get; set; }
        [Column] public int MaLoaiHS { get; set; }
        [Column] public string MaHangGPLX { get; set; }
        [Column] public string TenGT { get; set; }
        [Column] public string GhiChu { get; set; }
        [Column] public bool TrangThai { get; set; }
        [Column] public string NguoiTao { get; set; }
        [Column] public string NguoiSua { get; set; }
        [Column] public DateTime NgayTao { get; set; }
        [Column] public DateTime NgaySua { get; set; }
    }
    public partial class usp_DM_LoaiHSo_SearchResult
    {
        [Column] public int MaLoaiHs { get; set; }
        [Column] public string TenLoaiHs { get; set; }
        [Column] public int? ThoiHanTraKQ { get; set; }
        [Column] public string SoVBPL { get; set; }
        [Column] public string DieuKien { get; set; }
        [Column] public string YeuCauDTSHLai { get; set; }
        [Column] public string MaHTCap { get; set; }
        [Column] public int? MaNoiDungSH { get; set; }
        [Column] public string GhiChu { get; set; }
        [Column] public bool TrangThai { get; set; }
        [Column] public string NguoiTao { get; set; }
        [Column] public string NguoiSua { get; set; }
        [Column] public DateTime NgayTao { get; set; }
        [Column] public DateTime NgaySua { get; set; }
        [Column] public string Nhom { get; set; }
    }
    public partial class usp_DM_LoaiHSo_SelectAllItemsResult
    {
        [Column] public int MaLoaiHs { get; set; }
        [Column] public string TenLoaiHs { get; set; }
        [Column] public int? ThoiHanTraKQ { get; set; }
        [Column] public string SoVBPL { get; set; }
        [Column] public string DieuKien { get; set; }
        [Column] public string YeuCauDTSHLai { get; set; }
        [Column] public string MaHTCap { get; set; }
        [Column] public int? MaNoiDungSH { get; set; }
        [Column] public string GhiChu { get; set; }
        [Column] public bool TrangThai { get; set; }
        [Column] public string NguoiTao { get; set; }
        [Column] public string NguoiSua { get; set; }
        [Column] public DateTime NgayTao { get; set; }
        [Column] public DateTime NgaySua { get; set; }
        [Column] public string Nhom { get; set; }
    }
    public partial class usp_DM_LoaiHSo_SelectAllResult
    {
        [Column] public int MaLoaiHs { get; set; }
        [Column] public string TenLoaiHs { get; set; }
        [Column] public int? ThoiHanTraKQ { get; set; }
        [Column] public string SoVBPL { get; set; }
        [Column] public string DieuKien { get; set; }
        [Column] public string YeuCauDTSHLai { get; set; }
        [Column] public string MaHTCap { get; set; }
        [Column] public int? MaNoiDungSH { get; set; }
        [Column] public string GhiChu { get; set; }
        [Column] public bool TrangThai { get; set; }
        [Column] public string NguoiTao { get; set; }
        [Column] public string NguoiSua { get; set; }
        [Column] public DateTime NgayTao { get; set; }
        [Column] public DateTime NgaySua { get; set; }
        [Column] public string Nhom { get; set; }
    }
    public partial class usp_DM_LoaiHSo_SelectByVPDKResult
    {
        [Column] public int MaLoaiHs { get; set; }
        [Column] public string TenLoaiHs { get; set; }
        [Column] public int? ThoiHanTraKQ { get; set; }
        [Column] public string SoVBPL { get; set; }
        [Column] public string DieuKien { get; set; }
        [Column] public string YeuCauDTSHLai { get; set; }
        [Column] public string MaHTCap { get; set; }
        [Column] public int? MaNoiDungSH { get; set; }
        [Column] public string GhiChu { get; set; }
        [Column] public bool TrangThai { get; set; }
        [Column] public string NguoiTao { get; set; }
        [Column] public string NguoiSua { get; set; }
        [Column] public DateTime NgayTao { get; set; }
        [Column] public DateTime NgaySua { get; set; }
        [Column] public string Nhom { get; set; }
    }
    public partial class usp_DM_LoaiHSo_SelectItemResult
    {
        [Column] public int MaLoaiHs { get; set; }
        [Column] public string TenLoaiHs { get; set; }
        [Column] public int? ThoiHanTraKQ { get; set; }
        [Column] public string SoVBPL { get; set; }
        [Column] public string DieuKien { get; set; }
        [Column] public string YeuCauDTSHLai { get; set; }
        [Column] public string MaHTCap { get; set; }
        [Column] public int? MaNoiDungSH { get; set; }
        [Column] public string GhiChu { get; set; }
        [Column] public bool TrangThai { get; set; }
        [Column] public string NguoiTao { get; set; }
        [Column] public string NguoiSua { get; set; }
        [Column] public DateTime NgayTao { get; set; }
        [Column] public DateTime NgaySua { get; set; }
        [Column] public string Nhom { get; set; }
    }
    public partial class usp_DM_LoaiHSo_SelectResult
    {
        [Column] public int MaLoaiHs { get; set; }
        [Column] public string TenLoaiHs { get; set; }
        [Column] public int? ThoiHanTraKQ { get; set; }
        [Column] public string SoVBPL { get; set; }
        [Column] public string DieuKien { get; set; }
        [Column] public string YeuCauDTSHLai { get; set; }
        [Column] public string MaHTCap { get; set; }
        [Column] public int? MaNoiDungSH { get; set; }
        [Column] public string GhiChu { get; set; }
        [Column] public bool TrangThai { get; set; }
        [Column] public string NguoiTao { get; set; }
        [Column] public string NguoiSua { get; set; }
        [Column] public DateTime NgayTao { get; set; }
        [Column] public DateTime NgaySua { get; set; }
        [Column] public string Nhom { get; set; }
    }
    public partial class usp_DM_LyDoSH_SelectAllResult
    {
        [Column] public int MaLyDo { get; set; }
        [Column] public string TenLyDo { get; set; }
        [Column] public string GhiChu { get; set; }
        [Column] public bool TrangThai { get; set; }
        [Column] public string NguoiTao { get; set; }
        [Column] public string NguoiSua { get; set; }
        [Column] public DateTime NgayTao { get; set; }
        [Column] public DateTime NgaySua { get; set; }
    }
    public partial class usp_DM_LyDoSH_SelectResult
    {
        [Column] public int MaLyDo { get; set; }
        [Column] public string TenLyDo { get; set; }
        [Column] public string GhiChu { get; set; }
        [Column] public bool TrangThai { get; set; }
        [Column] public string NguoiTao { get; set; }
        [Column] public string NguoiSua { get; set; }
        [Column] public DateTime NgayTao { get; set; }
        [Column] public DateTime NgaySua { get; set; }
    }
    public partial class usp_DM_LyDoTCBC2_SelectAllResult
    {
        [Column] public int MaLD { get; set; }
        [Column] public string TenLD { get; set; }
        [Column] public string SoVBPL { get; set; }
        [Column] public string GhiChu { get; set; }
        [Column] public bool TrangThai { get; set; }
        [Column] public string NguoiTao { get; set; }
        [Column] public string NguoiSua { get; set; }
        [Column] public DateTime NgayTao { get; set; }
        [Column] public DateTime NgaySua { get; set; }
    }
    public partial class usp_DM_LyDoTCBC2_SelectResult
    {
        [Column] public int MaLD { get; set; }
        [Column] public string TenLD { get; set; }
        [Column] public string SoVBPL { get; set; }
        [Column] public string GhiChu { get; set; }
        [Column] public bool TrangThai { get; set; }
        [Column] public string NguoiTao { get; set; }
        [Column] public string NguoiSua { get; set; }
        [Column] public DateTime NgayTao { get; set; }
        [Column] public DateTime NgaySua { get; set; }
    }
    public partial class usp_DM_MonHoc_SelectAllResult
    {
        [Column] public int MaMH { get; set; }
        [Column] public string TenMH { get; set; }
        [Column] public string VPPL { get; set; }
        [Column] public string GhiChu { get; set; }
        [Column] public bool TrangThai { get; set; }
        [Column] public string NguoiTao { get; set; }
        [Column] public string NguoiSua { get; set; }
        [Column] public DateTime NgayTao { get; set; }
        [Column] public DateTime NgaySua { get; set; }
    }
    public partial class usp_DM_MonHoc_SelectResult
    {
        [Column] public int MaMH { get; set; }
        [Column] public string TenMH { get; set; }
        [Column] public string VPPL { get; set; }
        [Column] public string GhiChu { get; set; }
        [Column] public bool TrangThai { get; set; }
        [Column] public string NguoiTao { get; set; }
        [Column] public string NguoiSua { get; set; }
        [Column] public DateTime NgayTao { get; set; }
        [Column] public DateTime NgaySua { get; set; }
    }
    public partial class usp_DM_NguoiKy_SelectAllResult
    {
        [Column] public string MaNguoiKy { get; set; }
        [Column] public string MaDonVi { get; set; }
        [Column] public string HoTenNguoiKy { get; set; }
        [Column] public string ChucVuNguoiKy { get; set; }
        [Column] public string AnhChuKy { get; set; }
        [Column] public string AnhConDau { get; set; }
        [Column] public string GhiChu { get; set; }
        [Column] public bool TrangThai { get; set; }
        [Column] public string NguoiTao { get; set; }
        [Column] public string NguoiSua { get; set; }
        [Column] public DateTime NgayTao { get; set; }
        [Column] public DateTime NgaySua { get; set; }
        [Column] public string ChuKy { get; set; }
        [Column] public string ChuKy_SignedData { get; set; }
        [Column] public string ConDau { get; set; }
        [Column] public string ConDau_SignedData { get; set; }
        [Column] public string VerifyKey { get; set; }
        [Column] public string TokenSerial { get; set; }
        [Column] public string TokenName { get; set; }
        [Column] public string ThongTinNguoiDuocKyThay { get; set; }
    }
    public partial class usp_DM_NguoiKy_SelectResult
    {
        [Column] public string MaNguoiKy { get; set; }
        [Column] public string MaDonVi { get; set; }
        [Column] public string HoTenNguoiKy { get; set; }
        [Column] public string ChucVuNguoiKy { get; set; }
        [Column] public string AnhChuKy { get; set; }
        [Column] public string AnhConDau { get; set; }
        [Column] public string GhiChu { get; set; }
        [Column] public bool TrangThai { get; set; }
        [Column] public string NguoiTao { get; set; }
        [Column] public string NguoiSua { get; set; }
        [Column] public DateTime NgayTao { get; set; }
        [Column] public DateTime NgaySua { get; set; }
        [Column] public string ChuKy { get; set; }
        [Column] public string ChuKy_SignedData { get; set; }
        [Column] public string ConDau { get; set; }
        [Column] public string ConDau_SignedData { get; set; }
        [Column] public string VerifyKey { get; set; }
        [Column] public string TokenSerial { get; set; }
        [Column] public string TokenName { get; set; }
        [Column] public string ThongTinNguoiDuocKyThay { get; set; }
    }
    public partial class usp_DM_NoiDungSH_SelectAllResult
    {
        [Column] public int MaNoiDungSH { get; set; }
        [Column] public string TenNoiDungSH { get; set; }
        [Column] public string GhiChu { get; set; }
        [Column] public bool TrangThai { get; set; }
        [Column] public string NguoiTao { get; set; }
        [Column] public string NguoiSua { get; set; }
        [Column] public DateTime NgayTao { get; set; }
        [Column] public DateTime NgaySua { get; set; }
    }
    public partial class usp_DM_NoiDungSH_SelectResult
    {
        [Column] public int MaNoiDungSH { get; set; }
        [Column] public string TenNoiDungSH { get; set; }
        [Column] public string GhiChu { get; set; }
        [Column] public bool TrangThai { get; set; }
        [Column] public string NguoiTao { get; set; }
        [Column] public string NguoiSua { get; set; }
        [Column] public DateTime NgayTao { get; set; }
        [Column] public DateTime NgaySua { get; set; }
    }
    public partial class usp_DM_QuocTich_PagingResult
    {
        [Column] public string Ma { get; set; }
        [Column] public string TenEN { get; set; }
        [Column] public string TenVN { get; set; }
        [Column] public string GhiChu { get; set; }
        [Column] public bool TrangThai { get; set; }
        [Column] public string NguoiTao { get; set; }
        [Column] public string NguoiSua { get; set; }
        [Column] public DateTime NgayTao { get; set; }
        [Column] public DateTime NgaySua { get; set; }
    }
    public partial class usp_DM_QuocTich_SearchResult
    {
        [Column] public string Ma { get; set; }
        [Column] public string TenEN { get; set; }
        [Column] public string TenVN { get; set; }
        [Column] public string GhiChu { get; set; }
        [Column] public bool TrangThai { get; set; }
        [Column] public string NguoiTao { get; set; }
        [Column] public string NguoiSua { get; set; }
        [Column] public DateTime NgayTao { get; set; }
        [Column] public DateTime NgaySua { get; set; }
    }
    public partial class usp_DM_QuocTich_SelectAllResult
    {
        [Column] public string Ma { get; set; }
        [Column] public string TenEN { get; set; }
        [Column] public string TenVN { get; set; }
        [Column] public string GhiChu { get; set; }
        [Column] public bool TrangThai { get; set; }
        [Column] public string NguoiTao { get; set; }
        [Column] public string NguoiSua { get; set; }
        [Column] public DateTime NgayTao { get; set; }
        [Column] public DateTime NgaySua { get; set; }
    }
    public partial class usp_DM_QuocTich_SelectResult
    {
        [Column] public string Ma { get; set; }
        [Column] public string TenEN { get; set; }
        [Column] public string TenVN { get; set; }
        [Column] public string GhiChu { get; set; }
        [Column] public bool TrangThai { get; set; }
        [Column] public string NguoiTao { get; set; }
        [Column] public string NguoiSua { get; set; }
        [Column] public DateTime NgayTao { get; set; }
        [Column] public DateTime NgaySua { get; set; }
    }
    public partial class usp_DM_TrangThai_SelectAllResult
    {
        [Column] public string MaTT { get; set; }
        [Column] public string TenTT { get; set; }
        [Column] public string GhiChu { get; set; }
        [Column] public bool TrangThai { get; set; }
        [Column] public string NguoiTao { get; set; }
        [Column] public string NguoiSua { get; set; }
        [Column] public DateTime NgayTao { get; set; }
        [Column] public DateTime NgaySua { get; set; }
    }
    public partial class usp_DM_TrangThai_SelectResult
    {
        [Column] public string MaTT { get; set; }
        [Column] public string TenTT { get; set; }
        [Column] public string GhiChu { get; set; }
        [Column] public bool TrangThai { get; set; }
        [Column] public string NguoiTao { get; set; }
        [Column] public string NguoiSua { get; set; }
        [Column] public DateTime NgayTao { get; set; }
        [Column] public DateTime NgaySua { get; set; }
    }
    public partial class usp_DM_ViPham_SelectAllResult
    {
        [Column] public int MaViPham { get; set; }
        [Column] public string TenViPham { get; set; }
        [Column] public string VPPL { get; set; }
        [Column] public string GhiChu { get; set; }
        [Column] public bool TrangThai { get; set; }
        [Column] public string NguoiTao { get; set; }
        [Column] public string NguoiSua { get; set; }
        [Column] public DateTime NgayTao { get; set; }
        [Column] public DateTime NgaySua { get; set; }
    }
    public partial class usp_DM_ViPham_SelectResult
    {
        [Column] public int MaViPham { get; set; }
        [Column] public string TenViPham { get; set; }
        [Column] public string VPPL { get; set; }
        [Column] public string GhiChu { get; set; }
        [Column] public bool TrangThai { get; set; }
        [Column] public string NguoiTao { get; set; }
        [Column] public string NguoiSua { get; set; }
        [Column] public DateTime NgayTao { get; set; }
        [Column] public DateTime NgaySua { get; set; }
    }
}
