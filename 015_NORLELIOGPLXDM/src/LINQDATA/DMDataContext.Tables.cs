// Table classes of DMDataContext (the catalogue tables of GPLX_JALTAVO) that the designer files do not
// hold. Columns follow the usp_<Table>_Insert parameters; the key is what usp_<Table>_Delete takes.
using System;
using System.Data.Linq.Mapping;

namespace NORLELIO.GPLX.DM.LINQDATA
{
    [Table(Name = "dbo.DM_ViPham")]
    public partial class DM_ViPham
    {
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)] public int MaViPham { get; set; }
        [Column(DbType = "NVarChar(50)")] public string TenViPham { get; set; }
        [Column(DbType = "NVarChar(70)")] public string VPPL { get; set; }
        [Column(DbType = "NVarChar(255)")] public string GhiChu { get; set; }
        [Column(DbType = "Bit NOT NULL")] public bool TrangThai { get; set; }
        [Column(DbType = "NVarChar(30)")] public string NguoiTao { get; set; }
        [Column(DbType = "NVarChar(30)")] public string NguoiSua { get; set; }
        [Column(DbType = "DateTime NOT NULL")] public DateTime NgayTao { get; set; }
        [Column(DbType = "DateTime NOT NULL")] public DateTime NgaySua { get; set; }
    }
    [Table(Name = "dbo.DM_GiayTo")]
    public partial class DM_GiayTo
    {
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)] public int MaGT { get; set; }
        [Column(DbType = "NVarChar(150)")] public string TenGT { get; set; }
        [Column(DbType = "NVarChar(50)")] public string SoVBPL { get; set; }
        [Column(DbType = "NVarChar(255)")] public string GhiChu { get; set; }
        [Column(DbType = "Bit NOT NULL")] public bool TrangThai { get; set; }
        [Column(DbType = "NVarChar(30)")] public string NguoiTao { get; set; }
        [Column(DbType = "NVarChar(30)")] public string NguoiSua { get; set; }
        [Column(DbType = "DateTime NOT NULL")] public DateTime NgayTao { get; set; }
        [Column(DbType = "DateTime NOT NULL")] public DateTime NgaySua { get; set; }
    }
    [Table(Name = "dbo.DM_HangDT_MonHoc")]
    public partial class DM_HangDT_MonHoc
    {
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)] public int MaMH { get; set; }
        [Column(DbType = "VarChar(20) NOT NULL", CanBeNull = false, IsPrimaryKey = true)] public string MaHangDT { get; set; }
        [Column(DbType = "NVarChar(100)")] public string TenMH { get; set; }
        [Column(DbType = "Int")] public int? TongSoGio { get; set; }
        [Column(DbType = "Int")] public int? LyThuyet { get; set; }
        [Column(DbType = "Int")] public int? ThucHanhHinh { get; set; }
        [Column(DbType = "Int")] public int? ThucHanhDuong { get; set; }
        [Column(DbType = "Int")] public int? KiemTra { get; set; }
        [Column(DbType = "NVarChar(255)")] public string GhiChu { get; set; }
        [Column(DbType = "Bit NOT NULL")] public bool TrangThai { get; set; }
        [Column(DbType = "NVarChar(30)")] public string NguoiTao { get; set; }
        [Column(DbType = "NVarChar(30)")] public string NguoiSua { get; set; }
        [Column(DbType = "DateTime NOT NULL")] public DateTime NgayTao { get; set; }
        [Column(DbType = "DateTime NOT NULL")] public DateTime NgaySua { get; set; }
        /// <summary>The training class the row belongs to (the DM_HangDT side of their association keeps it).</summary>
        public DM_HangDT DM_HangDT { get; set; }
    }
    [Table(Name = "dbo.DM_LoaiDV")]
    public partial class DM_LoaiDV
    {
        [Column(DbType = "VarChar(4) NOT NULL", CanBeNull = false, IsPrimaryKey = true)] public string MaLoaiDV { get; set; }
        [Column(DbType = "NVarChar(50)")] public string TenLoaiDV { get; set; }
        [Column(DbType = "VarChar(10)")] public string LoaiDV { get; set; }
        [Column(DbType = "NVarChar(255)")] public string GhiChu { get; set; }
        [Column(DbType = "Bit NOT NULL")] public bool TrangThai { get; set; }
        [Column(DbType = "NVarChar(30)")] public string NguoiTao { get; set; }
        [Column(DbType = "NVarChar(30)")] public string NguoiSua { get; set; }
        [Column(DbType = "DateTime NOT NULL")] public DateTime NgayTao { get; set; }
        [Column(DbType = "DateTime NOT NULL")] public DateTime NgaySua { get; set; }
    }
    [Table(Name = "dbo.DM_LyDoSH")]
    public partial class DM_LyDoSH
    {
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)] public int MaLyDo { get; set; }
        [Column(DbType = "NVarChar(100)")] public string TenLyDo { get; set; }
        [Column(DbType = "NVarChar(255)")] public string GhiChu { get; set; }
        [Column(DbType = "Bit NOT NULL")] public bool TrangThai { get; set; }
        [Column(DbType = "NVarChar(30)")] public string NguoiTao { get; set; }
        [Column(DbType = "NVarChar(30)")] public string NguoiSua { get; set; }
        [Column(DbType = "DateTime NOT NULL")] public DateTime NgayTao { get; set; }
        [Column(DbType = "DateTime NOT NULL")] public DateTime NgaySua { get; set; }
    }
    [Table(Name = "dbo.DM_MonHoc")]
    public partial class DM_MonHoc
    {
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)] public int MaMH { get; set; }
        [Column(DbType = "NVarChar(50)")] public string TenMH { get; set; }
        [Column(DbType = "NVarChar(50)")] public string VPPL { get; set; }
        [Column(DbType = "NVarChar(255)")] public string GhiChu { get; set; }
        [Column(DbType = "Bit NOT NULL")] public bool TrangThai { get; set; }
        [Column(DbType = "NVarChar(30)")] public string NguoiTao { get; set; }
        [Column(DbType = "NVarChar(30)")] public string NguoiSua { get; set; }
        [Column(DbType = "DateTime NOT NULL")] public DateTime NgayTao { get; set; }
        [Column(DbType = "DateTime NOT NULL")] public DateTime NgaySua { get; set; }
    }
    [Table(Name = "dbo.DM_QuocTich")]
    public partial class DM_QuocTich
    {
        [Column(DbType = "VarChar(3) NOT NULL", CanBeNull = false, IsPrimaryKey = true)] public string Ma { get; set; }
        [Column(DbType = "NVarChar(200)")] public string TenEN { get; set; }
        [Column(DbType = "NVarChar(200)")] public string TenVN { get; set; }
        [Column(DbType = "NVarChar(300)")] public string GhiChu { get; set; }
        [Column(DbType = "Bit NOT NULL")] public bool TrangThai { get; set; }
        [Column(DbType = "NVarChar(30)")] public string NguoiTao { get; set; }
        [Column(DbType = "NVarChar(30)")] public string NguoiSua { get; set; }
        [Column(DbType = "DateTime NOT NULL")] public DateTime NgayTao { get; set; }
        [Column(DbType = "DateTime NOT NULL")] public DateTime NgaySua { get; set; }
    }
    [Table(Name = "dbo.DM_TrangThai")]
    public partial class DM_TrangThai
    {
        [Column(DbType = "VarChar(2) NOT NULL", CanBeNull = false, IsPrimaryKey = true)] public string MaTT { get; set; }
        [Column(DbType = "NVarChar(50)")] public string TenTT { get; set; }
        [Column(DbType = "NVarChar(255)")] public string GhiChu { get; set; }
        [Column(DbType = "Bit NOT NULL")] public bool TrangThai { get; set; }
        [Column(DbType = "NVarChar(30)")] public string NguoiTao { get; set; }
        [Column(DbType = "NVarChar(30)")] public string NguoiSua { get; set; }
        [Column(DbType = "DateTime NOT NULL")] public DateTime NgayTao { get; set; }
        [Column(DbType = "DateTime NOT NULL")] public DateTime NgaySua { get; set; }
    }
    [Table(Name = "dbo.DM_LoaiHSo_GiayTo")]
    public partial class DM_LoaiHSo_GiayTo
    {
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)] public int MaGT { get; set; }
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)] public int MaLoaiHS { get; set; }
        [Column(DbType = "VarChar(3) NOT NULL", CanBeNull = false, IsPrimaryKey = true)] public string MaHangGPLX { get; set; }
        [Column(DbType = "NVarChar(50)")] public string TenGT { get; set; }
        [Column(DbType = "NVarChar(255)")] public string GhiChu { get; set; }
        [Column(DbType = "Bit NOT NULL")] public bool TrangThai { get; set; }
        [Column(DbType = "NVarChar(30)")] public string NguoiTao { get; set; }
        [Column(DbType = "NVarChar(30)")] public string NguoiSua { get; set; }
        [Column(DbType = "DateTime NOT NULL")] public DateTime NgayTao { get; set; }
        [Column(DbType = "DateTime NOT NULL")] public DateTime NgaySua { get; set; }
    }
    [Table(Name = "dbo.DM_DonViGTVT")]
    public partial class DM_DonViGTVT
    {
        [Column(DbType = "VarChar(6) NOT NULL", CanBeNull = false, IsPrimaryKey = true)] public string MaDV { get; set; }
        [Column(DbType = "VarChar(6)")] public string MaDVQL { get; set; }
        [Column(DbType = "VarChar(2)")] public string LoaiDV { get; set; }
        [Column(DbType = "NVarChar(50)")] public string TenDV { get; set; }
        [Column(DbType = "NVarChar(50)")] public string CoQuanQL { get; set; }
        [Column(DbType = "Int")] public int? LoaiTTSH { get; set; }
        [Column(DbType = "VarChar(50)")] public string CacHangGPLX { get; set; }
        [Column(DbType = "VarChar(20)")] public string DienThoai { get; set; }
        [Column(DbType = "VarChar(20)")] public string Fax { get; set; }
        [Column(DbType = "NVarChar(100)")] public string DiaChi { get; set; }
        [Column(DbType = "Int")] public int? LuuLuongDT { get; set; }
        [Column(DbType = "NVarChar(20)")] public string SoGP { get; set; }
        [Column(DbType = "DateTime")] public DateTime? NgayGP { get; set; }
        [Column(DbType = "NVarChar(50)")] public string LanhDao { get; set; }
        [Column(DbType = "NVarChar(255)")] public string GhiChu { get; set; }
        [Column(DbType = "Bit NOT NULL")] public bool TrangThai { get; set; }
        [Column(DbType = "NVarChar(30)")] public string NguoiTao { get; set; }
        [Column(DbType = "NVarChar(30)")] public string NguoiSua { get; set; }
        [Column(DbType = "DateTime NOT NULL")] public DateTime NgayTao { get; set; }
        [Column(DbType = "DateTime NOT NULL")] public DateTime NgaySua { get; set; }
        [Column(DbType = "VarChar(100)")] public string Website { get; set; }
        [Column(DbType = "Int")] public int? DienTichSanTap { get; set; }
        [Column(DbType = "DateTime")] public DateTime? NgayHHGP { get; set; }
        [Column(DbType = "NVarChar(300)")] public string DiaDiemDaoTao { get; set; }
    }
    [Table(Name = "dbo.DM_NguoiKy")]
    public partial class DM_NguoiKy
    {
        [Column(DbType = "VarChar(10) NOT NULL", CanBeNull = false, IsPrimaryKey = true)] public string MaNguoiKy { get; set; }
        [Column(DbType = "VarChar(5)")] public string MaDonVi { get; set; }
        [Column(DbType = "NVarChar(50)")] public string HoTenNguoiKy { get; set; }
        [Column(DbType = "NVarChar(100)")] public string ChucVuNguoiKy { get; set; }
        [Column(DbType = "NVarChar(255)")] public string AnhChuKy { get; set; }
        [Column(DbType = "NVarChar(255)")] public string AnhConDau { get; set; }
        [Column(DbType = "NVarChar(255)")] public string GhiChu { get; set; }
        [Column(DbType = "Bit NOT NULL")] public bool TrangThai { get; set; }
        [Column(DbType = "NVarChar(30)")] public string NguoiTao { get; set; }
        [Column(DbType = "NVarChar(30)")] public string NguoiSua { get; set; }
        [Column(DbType = "DateTime NOT NULL")] public DateTime NgayTao { get; set; }
        [Column(DbType = "DateTime NOT NULL")] public DateTime NgaySua { get; set; }
        [Column(DbType = "VarChar(MAX)")] public string ChuKy { get; set; }
        [Column(DbType = "VarChar(MAX)")] public string ChuKy_SignedData { get; set; }
        [Column(DbType = "VarChar(MAX)")] public string ConDau { get; set; }
        [Column(DbType = "VarChar(MAX)")] public string ConDau_SignedData { get; set; }
        [Column(DbType = "VarChar(MAX)")] public string VerifyKey { get; set; }
        [Column(DbType = "VarChar(100)")] public string TokenSerial { get; set; }
        [Column(DbType = "NVarChar(200)")] public string TokenName { get; set; }
        [Column(DbType = "NVarChar(100)")] public string ThongTinNguoiDuocKyThay { get; set; }
    }
}
