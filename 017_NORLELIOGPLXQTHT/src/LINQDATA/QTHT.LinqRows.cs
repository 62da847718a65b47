// LINQ to SQL row classes of QTHTDataContext and GPLX_PM10DataContext (table classes and the
// result classes of their procedures), columns as the procedures' parameters give them.
using System.Data.Linq.Mapping;

namespace NORLELIO.GPLX.QTHT.LINQDATA
{
	[Table(Name="dbo.QTHT_ChucNang")]
	public partial class QTHT_ChucNang
	{
		[Column(Name="IdFunction", DbType="VarChar(50)", IsPrimaryKey=true)]
		public string IdFunction { get; set; }
		[Column(Name="IdParentFunction", DbType="VarChar(50)")]
		public string IdParentFunction { get; set; }
		[Column(Name="FunctionName", DbType="NVarChar(150)")]
		public string FunctionName { get; set; }
		[Column(Name="Assemply", DbType="NVarChar(128)")]
		public string Assemply { get; set; }
		[Column(Name="UserControlPath", DbType="NVarChar(128)")]
		public string UserControlPath { get; set; }
		[Column(Name="ImagePath", DbType="NVarChar(128)")]
		public string ImagePath { get; set; }
		[Column(Name="GhiChu", DbType="NVarChar(150)")]
		public string GhiChu { get; set; }
		[Column(Name="OderBy", DbType="Int")]
		public System.Nullable<int> OderBy { get; set; }
	}

	[Table(Name="dbo.QTHT_NhatKyLoi")]
	public partial class QTHT_NhatKyLoi
	{
		[Column(Name="MaNK", DbType="VarChar(36)", IsPrimaryKey=true)]
		public string MaNK { get; set; }
		[Column(Name="NguoiSuDung", DbType="NVarChar(50)")]
		public string NguoiSuDung { get; set; }
		[Column(Name="NgayThucHien", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayThucHien { get; set; }
		[Column(Name="TenChucNang", DbType="NVarChar(100)")]
		public string TenChucNang { get; set; }
		[Column(Name="ThaoTac", DbType="NVarChar(50)")]
		public string ThaoTac { get; set; }
		[Column(Name="ThongBaoLoi", DbType="NVarChar(1000)")]
		public string ThongBaoLoi { get; set; }
	}

	[Table(Name="dbo.QTHT_NhomCN")]
	public partial class QTHT_NhomCN
	{
		[Column(Name="IdGroup", DbType="VarChar(50)", IsPrimaryKey=true)]
		public string IdGroup { get; set; }
		[Column(Name="IdFunction", DbType="VarChar(50)", IsPrimaryKey=true)]
		public string IdFunction { get; set; }
		[Column(Name="GhiChu", DbType="NVarChar(150)")]
		public string GhiChu { get; set; }
	}

	[Table(Name="dbo.QTHT_NhomNSD")]
	public partial class QTHT_NhomNSD
	{
		[Column(Name="IdGroup", DbType="VarChar(50)", IsPrimaryKey=true)]
		public string IdGroup { get; set; }
		[Column(Name="TenNhom", DbType="NVarChar(150)")]
		public string TenNhom { get; set; }
		[Column(Name="GhiChu", DbType="NVarChar(150)")]
		public string GhiChu { get; set; }
		[Column(Name="UseFlag", DbType="Int")]
		public System.Nullable<int> UseFlag { get; set; }
	}

	[Table(Name="dbo.QTHT_NSD_NhomNSD")]
	public partial class QTHT_NSD_NhomNSD
	{
		[Column(Name="IdUser", DbType="VarChar(12)", IsPrimaryKey=true)]
		public string IdUser { get; set; }
		[Column(Name="IdGroup", DbType="VarChar(50)", IsPrimaryKey=true)]
		public string IdGroup { get; set; }
		[Column(Name="GhiChu", DbType="NVarChar(150)")]
		public string GhiChu { get; set; }
	}

	[Table(Name="dbo.QTHT_Quyen")]
	public partial class QTHT_Quyen
	{
		[Column(Name="IdRole", DbType="VarChar(50)", IsPrimaryKey=true)]
		public string IdRole { get; set; }
		[Column(Name="Name", DbType="NVarChar(50)")]
		public string Name { get; set; }
		[Column(Name="GhiChu", DbType="NVarChar(50)")]
		public string GhiChu { get; set; }
	}

	[Table(Name="dbo.QTHT_Quyen_CN")]
	public partial class QTHT_Quyen_CN
	{
		[Column(Name="IdRole", DbType="VarChar(50)", IsPrimaryKey=true)]
		public string IdRole { get; set; }
		[Column(Name="IdFunction", DbType="VarChar(50)", IsPrimaryKey=true)]
		public string IdFunction { get; set; }
		[Column(Name="GhiChu", DbType="NVarChar(150)")]
		public string GhiChu { get; set; }
	}

	[Table(Name="dbo.QTHT_NguoiDung")]
	public partial class QTHT_NguoiDung
	{
		[Column(Name="UserName", DbType="VarChar(30)", IsPrimaryKey=true)]
		public string UserName { get; set; }
		[Column(Name="Password", DbType="VarChar(172)")]
		public string Password { get; set; }
		[Column(Name="HoTen", DbType="NVarChar(50)")]
		public string HoTen { get; set; }
		[Column(Name="SoCMND", DbType="VarChar(14)")]
		public string SoCMND { get; set; }
		[Column(Name="TrangThai", DbType="VarChar(1)")]
		public System.Nullable<char> TrangThai { get; set; }
		[Column(Name="GhiChu", DbType="NVarChar(150)")]
		public string GhiChu { get; set; }
	}

	[Table(Name="dbo.QTHT_NSD_Quyen_CN")]
	public partial class QTHT_NSD_Quyen_CN
	{
		[Column(Name="UserName", DbType="VarChar(12)", IsPrimaryKey=true)]
		public string UserName { get; set; }
		[Column(Name="IdRole", DbType="VarChar(50)", IsPrimaryKey=true)]
		public string IdRole { get; set; }
		[Column(Name="IdFunction", DbType="VarChar(50)", IsPrimaryKey=true)]
		public string IdFunction { get; set; }
		[Column(Name="GhiChu", DbType="NVarChar(150)")]
		public string GhiChu { get; set; }
	}

	[Table(Name="dbo.QTHT_NSD_QUYEN")]
	public partial class QTHT_NSD_QUYEN
	{
		[Column(Name="UserName", DbType="VarChar(30)", IsPrimaryKey=true)]
		public string UserName { get; set; }
		[Column(Name="IdFunction", DbType="VarChar(50)", IsPrimaryKey=true)]
		public string IdFunction { get; set; }
		[Column(Name="IdRole", DbType="VarChar(50)", IsPrimaryKey=true)]
		public string IdRole { get; set; }
	}

	[Table(Name="dbo.QTHT_ThamSoHT")]
	public partial class QTHT_ThamSoHT
	{
		[Column(Name="MaTS", DbType="VarChar(36)", IsPrimaryKey=true)]
		public string MaTS { get; set; }
		[Column(Name="TenTS", DbType="NVarChar(100)")]
		public string TenTS { get; set; }
		[Column(Name="GiaTriTS", DbType="NVarChar(500)")]
		public string GiaTriTS { get; set; }
		[Column(Name="GhiChu", DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[Column(Name="TrangThai", DbType="Bit")]
		public System.Nullable<bool> TrangThai { get; set; }
		[Column(Name="NguoiTao", DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[Column(Name="NguoiSua", DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[Column(Name="NgayTao", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTao { get; set; }
		[Column(Name="NgaySua", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgaySua { get; set; }
	}

	[Table(Name="dbo.TRANS_SRV_TaiKhoan")]
	public partial class TRANS_SRV_TaiKhoan
	{
		[Column(Name="UserName", DbType="VarChar(50)", IsPrimaryKey=true)]
		public string UserName { get; set; }
		[Column(Name="Password", DbType="VarChar(172)")]
		public string Password { get; set; }
		[Column(Name="MaDV", DbType="VarChar(6)")]
		public string MaDV { get; set; }
		[Column(Name="DuongDanThumucSuDung", DbType="NVarChar(255)")]
		public string DuongDanThumucSuDung { get; set; }
		[Column(Name="TrangThai", DbType="VarChar(1)")]
		public System.Nullable<char> TrangThai { get; set; }
	}

	[Table(Name="dbo.TRANS_CLI_NhatKyGui")]
	public partial class TRANS_CLI_NhatKyGui
	{
		[Column(Name="Id", DbType="VarChar(36)", IsPrimaryKey=true)]
		public string Id { get; set; }
		[Column(Name="IdOutputFile", DbType="VarChar(36)")]
		public string IdOutputFile { get; set; }
		[Column(Name="NguoiThaoTac", DbType="VarChar(50)")]
		public string NguoiThaoTac { get; set; }
		[Column(Name="NgayThaoTac", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayThaoTac { get; set; }
		[Column(Name="ThongBao", DbType="NVarChar(255)")]
		public string ThongBao { get; set; }
		[Column(Name="TrangThai", DbType="VarChar(1)")]
		public System.Nullable<char> TrangThai { get; set; }
	}

	[Table(Name="dbo.TRANS_LoaiDuLieu")]
	public partial class TRANS_LoaiDuLieu
	{
		[Column(Name="Id", DbType="VarChar(20)", IsPrimaryKey=true)]
		public string Id { get; set; }
		[Column(Name="Ten", DbType="NVarChar(150)")]
		public string Ten { get; set; }
		[Column(Name="MoTa", DbType="NVarChar(2550)")]
		public string MoTa { get; set; }
		[Column(Name="DangSuDung", DbType="VarChar(1)")]
		public System.Nullable<char> DangSuDung { get; set; }
	}

	[Table(Name="dbo.TRANS_SRV_HangDoi")]
	public partial class TRANS_SRV_HangDoi
	{
		[Column(Name="Id", DbType="VarChar(36)", IsPrimaryKey=true)]
		public string Id { get; set; }
		[Column(Name="NoiGui", DbType="VarChar(6)")]
		public string NoiGui { get; set; }
		[Column(Name="NoiNhan", DbType="VarChar(6)")]
		public string NoiNhan { get; set; }
		[Column(Name="DuongDan", DbType="NVarChar(255)")]
		public string DuongDan { get; set; }
		[Column(Name="KickThuocFile", DbType="Int")]
		public System.Nullable<int> KickThuocFile { get; set; }
		[Column(Name="NguoiGui", DbType="VarChar(50)")]
		public string NguoiGui { get; set; }
		[Column(Name="NgayGui", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayGui { get; set; }
		[Column(Name="KieuDuLieu", DbType="VarChar(20)")]
		public string KieuDuLieu { get; set; }
		[Column(Name="TrangThai", DbType="VarChar(1)")]
		public System.Nullable<char> TrangThai { get; set; }
	}

	[Table(Name="dbo.TRANS_SRV_NhatKyGuiNhan")]
	public partial class TRANS_SRV_NhatKyGuiNhan
	{
		[Column(Name="Id", DbType="VarChar(36)", IsPrimaryKey=true)]
		public string Id { get; set; }
		[Column(Name="IdHangDoiFile", DbType="VarChar(36)")]
		public string IdHangDoiFile { get; set; }
		[Column(Name="NguoiThaoTac", DbType="VarChar(50)")]
		public string NguoiThaoTac { get; set; }
		[Column(Name="NgayThaoTac", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayThaoTac { get; set; }
		[Column(Name="ThongBao", DbType="NVarChar(255)")]
		public string ThongBao { get; set; }
		[Column(Name="TrangThai", DbType="VarChar(1)")]
		public System.Nullable<char> TrangThai { get; set; }
	}

	[Table(Name="dbo.TRANS_CLI_HangDoiGui")]
	public partial class TRANS_CLI_HangDoiGui
	{
		[Column(Name="Id", DbType="VarChar(36)", IsPrimaryKey=true)]
		public string Id { get; set; }
		[Column(Name="NoiGui", DbType="VarChar(6)")]
		public string NoiGui { get; set; }
		[Column(Name="NoiNhan", DbType="VarChar(6)")]
		public string NoiNhan { get; set; }
		[Column(Name="DuongDan", DbType="VarChar(255)")]
		public string DuongDan { get; set; }
		[Column(Name="KickThuocFile", DbType="Int")]
		public System.Nullable<int> KickThuocFile { get; set; }
		[Column(Name="TrangThai", DbType="VarChar(1)")]
		public System.Nullable<char> TrangThai { get; set; }
		[Column(Name="NguoiTao", DbType="VarChar(50)")]
		public string NguoiTao { get; set; }
		[Column(Name="NgayTao", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTao { get; set; }
		[Column(Name="KieuDuLieu", DbType="VarChar(20)")]
		public string KieuDuLieu { get; set; }
	}

	[Table(Name="dbo.TRANS_CLI_HangDoiNhan")]
	public partial class TRANS_CLI_HangDoiNhan
	{
		[Column(Name="Id", DbType="VarChar(36)", IsPrimaryKey=true)]
		public string Id { get; set; }
		[Column(Name="NoiGui", DbType="VarChar(6)")]
		public string NoiGui { get; set; }
		[Column(Name="NoiNhan", DbType="VarChar(6)")]
		public string NoiNhan { get; set; }
		[Column(Name="DuongDan", DbType="NVarChar(255)")]
		public string DuongDan { get; set; }
		[Column(Name="KickThuocFile", DbType="Int")]
		public System.Nullable<int> KickThuocFile { get; set; }
		[Column(Name="TrangThai", DbType="VarChar(1)")]
		public System.Nullable<char> TrangThai { get; set; }
		[Column(Name="NguoiGui", DbType="VarChar(50)")]
		public string NguoiGui { get; set; }
		[Column(Name="NguoiNhan", DbType="VarChar(50)")]
		public string NguoiNhan { get; set; }
		[Column(Name="NgayNhan", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayNhan { get; set; }
		[Column(Name="KieuDuLieu", DbType="VarChar(20)")]
		public string KieuDuLieu { get; set; }
	}

	[Table(Name="dbo.TRANS_CLI_NhatKyNhan")]
	public partial class TRANS_CLI_NhatKyNhan
	{
		[Column(Name="Id", DbType="VarChar(36)", IsPrimaryKey=true)]
		public string Id { get; set; }
		[Column(Name="IdInputFile", DbType="VarChar(36)", IsPrimaryKey=true)]
		public string IdInputFile { get; set; }
		[Column(Name="NguoiThaoTac", DbType="VarChar(50)")]
		public string NguoiThaoTac { get; set; }
		[Column(Name="NgayThaoTac", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayThaoTac { get; set; }
		[Column(Name="ThongBao", DbType="NVarChar(255)")]
		public string ThongBao { get; set; }
		[Column(Name="TrangThai", DbType="VarChar(1)")]
		public System.Nullable<char> TrangThai { get; set; }
	}

	[Table(Name="dbo.DM_DonViGTVT")]
	public partial class DM_DonViGTVT
	{
		[Column(Name="MaDV", DbType="VarChar(6)", IsPrimaryKey=true)]
		public string MaDV { get; set; }
		[Column(Name="MaDVQL", DbType="VarChar(6)")]
		public string MaDVQL { get; set; }
		[Column(Name="LoaiDV", DbType="VarChar(2)")]
		public string LoaiDV { get; set; }
		[Column(Name="TenDV", DbType="NVarChar(50)")]
		public string TenDV { get; set; }
		[Column(Name="CoQuanQL", DbType="NVarChar(50)")]
		public string CoQuanQL { get; set; }
		[Column(Name="LoaiTTSH", DbType="Int")]
		public System.Nullable<int> LoaiTTSH { get; set; }
		[Column(Name="CacHangGPLX", DbType="VarChar(50)")]
		public string CacHangGPLX { get; set; }
		[Column(Name="DienThoai", DbType="VarChar(20)")]
		public string DienThoai { get; set; }
		[Column(Name="Fax", DbType="VarChar(20)")]
		public string Fax { get; set; }
		[Column(Name="DiaChi", DbType="NVarChar(100)")]
		public string DiaChi { get; set; }
		[Column(Name="LuuLuongDT", DbType="Int")]
		public System.Nullable<int> LuuLuongDT { get; set; }
		[Column(Name="LanhDao", DbType="NVarChar(50)")]
		public string LanhDao { get; set; }
		[Column(Name="GhiChu", DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[Column(Name="TrangThai", DbType="Bit")]
		public System.Nullable<bool> TrangThai { get; set; }
		[Column(Name="NguoiTao", DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[Column(Name="NguoiSua", DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[Column(Name="NgayTao", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTao { get; set; }
		[Column(Name="NgaySua", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgaySua { get; set; }
	}

	public partial class usp_QTHT_ThamSoHT_Select_By_TenTSResult
	{
		[Column(Name="MaTS", DbType="VarChar(36)")]
		public string MaTS { get; set; }
		[Column(Name="TenTS", DbType="NVarChar(100)")]
		public string TenTS { get; set; }
		[Column(Name="GiaTriTS", DbType="NVarChar(500)")]
		public string GiaTriTS { get; set; }
		[Column(Name="GhiChu", DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[Column(Name="TrangThai", DbType="Bit")]
		public System.Nullable<bool> TrangThai { get; set; }
		[Column(Name="NguoiTao", DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[Column(Name="NguoiSua", DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[Column(Name="NgayTao", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTao { get; set; }
		[Column(Name="NgaySua", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgaySua { get; set; }
	}

	public partial class usp_QTHT_ThamSoHT_SelectResult
	{
		[Column(Name="MaTS", DbType="VarChar(36)")]
		public string MaTS { get; set; }
		[Column(Name="TenTS", DbType="NVarChar(100)")]
		public string TenTS { get; set; }
		[Column(Name="GiaTriTS", DbType="NVarChar(500)")]
		public string GiaTriTS { get; set; }
		[Column(Name="GhiChu", DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[Column(Name="TrangThai", DbType="Bit")]
		public System.Nullable<bool> TrangThai { get; set; }
		[Column(Name="NguoiTao", DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[Column(Name="NguoiSua", DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[Column(Name="NgayTao", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTao { get; set; }
		[Column(Name="NgaySua", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgaySua { get; set; }
	}

	public partial class usp_QTHT_ThamSoHT_SelectAllResult
	{
		[Column(Name="MaTS", DbType="VarChar(36)")]
		public string MaTS { get; set; }
		[Column(Name="TenTS", DbType="NVarChar(100)")]
		public string TenTS { get; set; }
		[Column(Name="GiaTriTS", DbType="NVarChar(500)")]
		public string GiaTriTS { get; set; }
		[Column(Name="GhiChu", DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[Column(Name="TrangThai", DbType="Bit")]
		public System.Nullable<bool> TrangThai { get; set; }
		[Column(Name="NguoiTao", DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[Column(Name="NguoiSua", DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[Column(Name="NgayTao", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTao { get; set; }
		[Column(Name="NgaySua", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgaySua { get; set; }
	}

	public partial class usp_QTHT_Quyen_Select_By_Id_FunctionResult
	{
		[Column(Name="IdRole", DbType="VarChar(50)")]
		public string IdRole { get; set; }
		[Column(Name="Name", DbType="NVarChar(50)")]
		public string Name { get; set; }
		[Column(Name="GhiChu", DbType="NVarChar(50)")]
		public string GhiChu { get; set; }
	}

	public partial class usp_QTHT_Quyen_SelectResult
	{
		[Column(Name="IdRole", DbType="VarChar(50)")]
		public string IdRole { get; set; }
		[Column(Name="Name", DbType="NVarChar(50)")]
		public string Name { get; set; }
		[Column(Name="GhiChu", DbType="NVarChar(50)")]
		public string GhiChu { get; set; }
	}

	public partial class usp_QTHT_Quyen_SelectAllResult
	{
		[Column(Name="IdRole", DbType="VarChar(50)")]
		public string IdRole { get; set; }
		[Column(Name="Name", DbType="NVarChar(50)")]
		public string Name { get; set; }
		[Column(Name="GhiChu", DbType="NVarChar(50)")]
		public string GhiChu { get; set; }
	}

	public partial class usp_QTHT_Quyen_CN_SelectResult
	{
		[Column(Name="IdRole", DbType="VarChar(50)")]
		public string IdRole { get; set; }
		[Column(Name="IdFunction", DbType="VarChar(50)")]
		public string IdFunction { get; set; }
		[Column(Name="GhiChu", DbType="NVarChar(150)")]
		public string GhiChu { get; set; }
	}

	public partial class usp_QTHT_Quyen_CN_SelectAllResult
	{
		[Column(Name="IdRole", DbType="VarChar(50)")]
		public string IdRole { get; set; }
		[Column(Name="IdFunction", DbType="VarChar(50)")]
		public string IdFunction { get; set; }
		[Column(Name="GhiChu", DbType="NVarChar(150)")]
		public string GhiChu { get; set; }
	}

	public partial class usp_QTHT_NhomNSD_SelectAllResult
	{
		[Column(Name="IdGroup", DbType="VarChar(50)")]
		public string IdGroup { get; set; }
		[Column(Name="TenNhom", DbType="NVarChar(150)")]
		public string TenNhom { get; set; }
		[Column(Name="GhiChu", DbType="NVarChar(150)")]
		public string GhiChu { get; set; }
		[Column(Name="UseFlag", DbType="Int")]
		public System.Nullable<int> UseFlag { get; set; }
	}

	public partial class usp_QTHT_NhatKyLoi_SelectAllResult
	{
		[Column(Name="MaNK", DbType="VarChar(36)")]
		public string MaNK { get; set; }
		[Column(Name="NguoiSuDung", DbType="NVarChar(50)")]
		public string NguoiSuDung { get; set; }
		[Column(Name="NgayThucHien", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayThucHien { get; set; }
		[Column(Name="TenChucNang", DbType="NVarChar(100)")]
		public string TenChucNang { get; set; }
		[Column(Name="ThaoTac", DbType="NVarChar(50)")]
		public string ThaoTac { get; set; }
		[Column(Name="ThongBaoLoi", DbType="NVarChar(1000)")]
		public string ThongBaoLoi { get; set; }
	}

	public partial class usp_QTHT_NguoiDung_SelectResult
	{
		[Column(Name="UserName", DbType="VarChar(30)")]
		public string UserName { get; set; }
		[Column(Name="Password", DbType="VarChar(172)")]
		public string Password { get; set; }
		[Column(Name="HoTen", DbType="NVarChar(50)")]
		public string HoTen { get; set; }
		[Column(Name="SoCMND", DbType="VarChar(14)")]
		public string SoCMND { get; set; }
		[Column(Name="TrangThai", DbType="VarChar(1)")]
		public System.Nullable<char> TrangThai { get; set; }
		[Column(Name="GhiChu", DbType="NVarChar(150)")]
		public string GhiChu { get; set; }
	}

	public partial class usp_QTHT_NguoiDung_SelectAll_v1_0Result
	{
		[Column(Name="UserName", DbType="VarChar(30)")]
		public string UserName { get; set; }
		[Column(Name="Password", DbType="VarChar(172)")]
		public string Password { get; set; }
		[Column(Name="HoTen", DbType="NVarChar(50)")]
		public string HoTen { get; set; }
		[Column(Name="SoCMND", DbType="VarChar(14)")]
		public string SoCMND { get; set; }
		[Column(Name="TrangThai", DbType="VarChar(1)")]
		public System.Nullable<char> TrangThai { get; set; }
		[Column(Name="GhiChu", DbType="NVarChar(150)")]
		public string GhiChu { get; set; }
	}

	public partial class usp_QTHT_NguoiDung_SelectAllResult
	{
		[Column(Name="UserName", DbType="VarChar(30)")]
		public string UserName { get; set; }
		[Column(Name="Password", DbType="VarChar(172)")]
		public string Password { get; set; }
		[Column(Name="HoTen", DbType="NVarChar(50)")]
		public string HoTen { get; set; }
		[Column(Name="SoCMND", DbType="VarChar(14)")]
		public string SoCMND { get; set; }
		[Column(Name="TrangThai", DbType="VarChar(1)")]
		public System.Nullable<char> TrangThai { get; set; }
		[Column(Name="GhiChu", DbType="NVarChar(150)")]
		public string GhiChu { get; set; }
	}

	public partial class usp_QTHT_NguoiDung_FindResult
	{
		[Column(Name="UserName", DbType="VarChar(30)")]
		public string UserName { get; set; }
		[Column(Name="Password", DbType="VarChar(172)")]
		public string Password { get; set; }
		[Column(Name="HoTen", DbType="NVarChar(50)")]
		public string HoTen { get; set; }
		[Column(Name="SoCMND", DbType="VarChar(14)")]
		public string SoCMND { get; set; }
		[Column(Name="TrangThai", DbType="VarChar(1)")]
		public System.Nullable<char> TrangThai { get; set; }
		[Column(Name="GhiChu", DbType="NVarChar(150)")]
		public string GhiChu { get; set; }
	}

	public partial class usp_QTHT_NguoiDung_By_Id_GroupResult
	{
		[Column(Name="UserName", DbType="VarChar(30)")]
		public string UserName { get; set; }
		[Column(Name="Password", DbType="VarChar(172)")]
		public string Password { get; set; }
		[Column(Name="HoTen", DbType="NVarChar(50)")]
		public string HoTen { get; set; }
		[Column(Name="SoCMND", DbType="VarChar(14)")]
		public string SoCMND { get; set; }
		[Column(Name="TrangThai", DbType="VarChar(1)")]
		public System.Nullable<char> TrangThai { get; set; }
		[Column(Name="GhiChu", DbType="NVarChar(150)")]
		public string GhiChu { get; set; }
	}

	public partial class usp_QTHT_NSD_Quyen_CN_SelectResult
	{
		[Column(Name="UserName", DbType="VarChar(12)")]
		public string UserName { get; set; }
		[Column(Name="IdRole", DbType="VarChar(50)")]
		public string IdRole { get; set; }
		[Column(Name="IdFunction", DbType="VarChar(50)")]
		public string IdFunction { get; set; }
		[Column(Name="GhiChu", DbType="NVarChar(150)")]
		public string GhiChu { get; set; }
	}

	public partial class usp_QTHT_NSD_Quyen_CN_SelectAllResult
	{
		[Column(Name="UserName", DbType="VarChar(12)")]
		public string UserName { get; set; }
		[Column(Name="IdRole", DbType="VarChar(50)")]
		public string IdRole { get; set; }
		[Column(Name="IdFunction", DbType="VarChar(50)")]
		public string IdFunction { get; set; }
		[Column(Name="GhiChu", DbType="NVarChar(150)")]
		public string GhiChu { get; set; }
	}

	public partial class usp_QTHT_NSD_QUYEN_SelectResult
	{
		[Column(Name="UserName", DbType="VarChar(30)")]
		public string UserName { get; set; }
		[Column(Name="IdFunction", DbType="VarChar(50)")]
		public string IdFunction { get; set; }
		[Column(Name="IdRole", DbType="VarChar(50)")]
		public string IdRole { get; set; }
	}

	public partial class usp_QTHT_NSD_QUYEN_SelectAllResult
	{
		[Column(Name="UserName", DbType="VarChar(30)")]
		public string UserName { get; set; }
		[Column(Name="IdFunction", DbType="VarChar(50)")]
		public string IdFunction { get; set; }
		[Column(Name="IdRole", DbType="VarChar(50)")]
		public string IdRole { get; set; }
	}

	public partial class usp_QTHT_NSD_NhomNSD_SelectResult
	{
		[Column(Name="IdUser", DbType="VarChar(12)")]
		public string IdUser { get; set; }
		[Column(Name="IdGroup", DbType="VarChar(50)")]
		public string IdGroup { get; set; }
		[Column(Name="GhiChu", DbType="NVarChar(150)")]
		public string GhiChu { get; set; }
	}

	public partial class usp_QTHT_NSD_NhomNSD_SelectAllResult
	{
		[Column(Name="IdUser", DbType="VarChar(12)")]
		public string IdUser { get; set; }
		[Column(Name="IdGroup", DbType="VarChar(50)")]
		public string IdGroup { get; set; }
		[Column(Name="GhiChu", DbType="NVarChar(150)")]
		public string GhiChu { get; set; }
	}

	public partial class usp_QTHT_ChucNang_SelectResult
	{
		[Column(Name="IdFunction", DbType="VarChar(50)")]
		public string IdFunction { get; set; }
		[Column(Name="IdParentFunction", DbType="VarChar(50)")]
		public string IdParentFunction { get; set; }
		[Column(Name="FunctionName", DbType="NVarChar(150)")]
		public string FunctionName { get; set; }
		[Column(Name="Assemply", DbType="NVarChar(128)")]
		public string Assemply { get; set; }
		[Column(Name="UserControlPath", DbType="NVarChar(128)")]
		public string UserControlPath { get; set; }
		[Column(Name="ImagePath", DbType="NVarChar(128)")]
		public string ImagePath { get; set; }
		[Column(Name="GhiChu", DbType="NVarChar(150)")]
		public string GhiChu { get; set; }
		[Column(Name="OderBy", DbType="Int")]
		public System.Nullable<int> OderBy { get; set; }
	}

	public partial class usp_QTHT_ChucNang_SelectAllResult
	{
		[Column(Name="IdFunction", DbType="VarChar(50)")]
		public string IdFunction { get; set; }
		[Column(Name="IdParentFunction", DbType="VarChar(50)")]
		public string IdParentFunction { get; set; }
		[Column(Name="FunctionName", DbType="NVarChar(150)")]
		public string FunctionName { get; set; }
		[Column(Name="Assemply", DbType="NVarChar(128)")]
		public string Assemply { get; set; }
		[Column(Name="UserControlPath", DbType="NVarChar(128)")]
		public string UserControlPath { get; set; }
		[Column(Name="ImagePath", DbType="NVarChar(128)")]
		public string ImagePath { get; set; }
		[Column(Name="GhiChu", DbType="NVarChar(150)")]
		public string GhiChu { get; set; }
		[Column(Name="OderBy", DbType="Int")]
		public System.Nullable<int> OderBy { get; set; }
	}

	public partial class usp_QTHT_ChucNang_BY_UserResult
	{
		[Column(Name="IdFunction", DbType="VarChar(50)")]
		public string IdFunction { get; set; }
		[Column(Name="IdParentFunction", DbType="VarChar(50)")]
		public string IdParentFunction { get; set; }
		[Column(Name="FunctionName", DbType="NVarChar(150)")]
		public string FunctionName { get; set; }
		[Column(Name="Assemply", DbType="NVarChar(128)")]
		public string Assemply { get; set; }
		[Column(Name="UserControlPath", DbType="NVarChar(128)")]
		public string UserControlPath { get; set; }
		[Column(Name="ImagePath", DbType="NVarChar(128)")]
		public string ImagePath { get; set; }
		[Column(Name="GhiChu", DbType="NVarChar(150)")]
		public string GhiChu { get; set; }
		[Column(Name="OderBy", DbType="Int")]
		public System.Nullable<int> OderBy { get; set; }
	}

	public partial class usp_QTHT_ChucNang_BY_ParentResult
	{
		[Column(Name="IdFunction", DbType="VarChar(50)")]
		public string IdFunction { get; set; }
		[Column(Name="IdParentFunction", DbType="VarChar(50)")]
		public string IdParentFunction { get; set; }
		[Column(Name="FunctionName", DbType="NVarChar(150)")]
		public string FunctionName { get; set; }
		[Column(Name="Assemply", DbType="NVarChar(128)")]
		public string Assemply { get; set; }
		[Column(Name="UserControlPath", DbType="NVarChar(128)")]
		public string UserControlPath { get; set; }
		[Column(Name="ImagePath", DbType="NVarChar(128)")]
		public string ImagePath { get; set; }
		[Column(Name="GhiChu", DbType="NVarChar(150)")]
		public string GhiChu { get; set; }
		[Column(Name="OderBy", DbType="Int")]
		public System.Nullable<int> OderBy { get; set; }
	}

	public partial class usp_QTHT_ChucNang_BY_GROUPResult
	{
		[Column(Name="IdFunction", DbType="VarChar(50)")]
		public string IdFunction { get; set; }
		[Column(Name="IdParentFunction", DbType="VarChar(50)")]
		public string IdParentFunction { get; set; }
		[Column(Name="FunctionName", DbType="NVarChar(150)")]
		public string FunctionName { get; set; }
		[Column(Name="Assemply", DbType="NVarChar(128)")]
		public string Assemply { get; set; }
		[Column(Name="UserControlPath", DbType="NVarChar(128)")]
		public string UserControlPath { get; set; }
		[Column(Name="ImagePath", DbType="NVarChar(128)")]
		public string ImagePath { get; set; }
		[Column(Name="GhiChu", DbType="NVarChar(150)")]
		public string GhiChu { get; set; }
		[Column(Name="OderBy", DbType="Int")]
		public System.Nullable<int> OderBy { get; set; }
	}

	public partial class usp_DM_DonViGTVT_SelectResult
	{
		[Column(Name="MaDV", DbType="VarChar(6)")]
		public string MaDV { get; set; }
		[Column(Name="MaDVQL", DbType="VarChar(6)")]
		public string MaDVQL { get; set; }
		[Column(Name="LoaiDV", DbType="VarChar(2)")]
		public string LoaiDV { get; set; }
		[Column(Name="TenDV", DbType="NVarChar(50)")]
		public string TenDV { get; set; }
		[Column(Name="CoQuanQL", DbType="NVarChar(50)")]
		public string CoQuanQL { get; set; }
		[Column(Name="LoaiTTSH", DbType="Int")]
		public System.Nullable<int> LoaiTTSH { get; set; }
		[Column(Name="CacHangGPLX", DbType="VarChar(50)")]
		public string CacHangGPLX { get; set; }
		[Column(Name="DienThoai", DbType="VarChar(20)")]
		public string DienThoai { get; set; }
		[Column(Name="Fax", DbType="VarChar(20)")]
		public string Fax { get; set; }
		[Column(Name="DiaChi", DbType="NVarChar(100)")]
		public string DiaChi { get; set; }
		[Column(Name="LuuLuongDT", DbType="Int")]
		public System.Nullable<int> LuuLuongDT { get; set; }
		[Column(Name="LanhDao", DbType="NVarChar(50)")]
		public string LanhDao { get; set; }
		[Column(Name="GhiChu", DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[Column(Name="TrangThai", DbType="Bit")]
		public System.Nullable<bool> TrangThai { get; set; }
		[Column(Name="NguoiTao", DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[Column(Name="NguoiSua", DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[Column(Name="NgayTao", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTao { get; set; }
		[Column(Name="NgaySua", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgaySua { get; set; }
	}

	public partial class usp_DM_DonViGTVT_SelectAllResult
	{
		[Column(Name="MaDV", DbType="VarChar(6)")]
		public string MaDV { get; set; }
		[Column(Name="MaDVQL", DbType="VarChar(6)")]
		public string MaDVQL { get; set; }
		[Column(Name="LoaiDV", DbType="VarChar(2)")]
		public string LoaiDV { get; set; }
		[Column(Name="TenDV", DbType="NVarChar(50)")]
		public string TenDV { get; set; }
		[Column(Name="CoQuanQL", DbType="NVarChar(50)")]
		public string CoQuanQL { get; set; }
		[Column(Name="LoaiTTSH", DbType="Int")]
		public System.Nullable<int> LoaiTTSH { get; set; }
		[Column(Name="CacHangGPLX", DbType="VarChar(50)")]
		public string CacHangGPLX { get; set; }
		[Column(Name="DienThoai", DbType="VarChar(20)")]
		public string DienThoai { get; set; }
		[Column(Name="Fax", DbType="VarChar(20)")]
		public string Fax { get; set; }
		[Column(Name="DiaChi", DbType="NVarChar(100)")]
		public string DiaChi { get; set; }
		[Column(Name="LuuLuongDT", DbType="Int")]
		public System.Nullable<int> LuuLuongDT { get; set; }
		[Column(Name="LanhDao", DbType="NVarChar(50)")]
		public string LanhDao { get; set; }
		[Column(Name="GhiChu", DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[Column(Name="TrangThai", DbType="Bit")]
		public System.Nullable<bool> TrangThai { get; set; }
		[Column(Name="NguoiTao", DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[Column(Name="NguoiSua", DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[Column(Name="NgayTao", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTao { get; set; }
		[Column(Name="NgaySua", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgaySua { get; set; }
	}

	public partial class usp_DM_DonViGTVT_Get_By_Id_Parent_So_CreateFolderResult
	{
		[Column(Name="MaDV", DbType="VarChar(6)")]
		public string MaDV { get; set; }
		[Column(Name="MaDVQL", DbType="VarChar(6)")]
		public string MaDVQL { get; set; }
		[Column(Name="LoaiDV", DbType="VarChar(2)")]
		public string LoaiDV { get; set; }
		[Column(Name="TenDV", DbType="NVarChar(50)")]
		public string TenDV { get; set; }
		[Column(Name="CoQuanQL", DbType="NVarChar(50)")]
		public string CoQuanQL { get; set; }
		[Column(Name="LoaiTTSH", DbType="Int")]
		public System.Nullable<int> LoaiTTSH { get; set; }
		[Column(Name="CacHangGPLX", DbType="VarChar(50)")]
		public string CacHangGPLX { get; set; }
		[Column(Name="DienThoai", DbType="VarChar(20)")]
		public string DienThoai { get; set; }
		[Column(Name="Fax", DbType="VarChar(20)")]
		public string Fax { get; set; }
		[Column(Name="DiaChi", DbType="NVarChar(100)")]
		public string DiaChi { get; set; }
		[Column(Name="LuuLuongDT", DbType="Int")]
		public System.Nullable<int> LuuLuongDT { get; set; }
		[Column(Name="LanhDao", DbType="NVarChar(50)")]
		public string LanhDao { get; set; }
		[Column(Name="GhiChu", DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[Column(Name="TrangThai", DbType="Bit")]
		public System.Nullable<bool> TrangThai { get; set; }
		[Column(Name="NguoiTao", DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[Column(Name="NguoiSua", DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[Column(Name="NgayTao", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTao { get; set; }
		[Column(Name="NgaySua", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgaySua { get; set; }
	}

	public partial class usp_DM_DonViGTVT_Get_By_Id_ParentResult
	{
		[Column(Name="MaDV", DbType="VarChar(6)")]
		public string MaDV { get; set; }
		[Column(Name="MaDVQL", DbType="VarChar(6)")]
		public string MaDVQL { get; set; }
		[Column(Name="LoaiDV", DbType="VarChar(2)")]
		public string LoaiDV { get; set; }
		[Column(Name="TenDV", DbType="NVarChar(50)")]
		public string TenDV { get; set; }
		[Column(Name="CoQuanQL", DbType="NVarChar(50)")]
		public string CoQuanQL { get; set; }
		[Column(Name="LoaiTTSH", DbType="Int")]
		public System.Nullable<int> LoaiTTSH { get; set; }
		[Column(Name="CacHangGPLX", DbType="VarChar(50)")]
		public string CacHangGPLX { get; set; }
		[Column(Name="DienThoai", DbType="VarChar(20)")]
		public string DienThoai { get; set; }
		[Column(Name="Fax", DbType="VarChar(20)")]
		public string Fax { get; set; }
		[Column(Name="DiaChi", DbType="NVarChar(100)")]
		public string DiaChi { get; set; }
		[Column(Name="LuuLuongDT", DbType="Int")]
		public System.Nullable<int> LuuLuongDT { get; set; }
		[Column(Name="LanhDao", DbType="NVarChar(50)")]
		public string LanhDao { get; set; }
		[Column(Name="GhiChu", DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[Column(Name="TrangThai", DbType="Bit")]
		public System.Nullable<bool> TrangThai { get; set; }
		[Column(Name="NguoiTao", DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[Column(Name="NguoiSua", DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[Column(Name="NgayTao", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTao { get; set; }
		[Column(Name="NgaySua", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgaySua { get; set; }
	}

	public partial class usp_DM_DonViGTVT_Get_JaltaVoResult
	{
		[Column(Name="MaDV", DbType="VarChar(6)")]
		public string MaDV { get; set; }
		[Column(Name="MaDVQL", DbType="VarChar(6)")]
		public string MaDVQL { get; set; }
		[Column(Name="LoaiDV", DbType="VarChar(2)")]
		public string LoaiDV { get; set; }
		[Column(Name="TenDV", DbType="NVarChar(50)")]
		public string TenDV { get; set; }
		[Column(Name="CoQuanQL", DbType="NVarChar(50)")]
		public string CoQuanQL { get; set; }
		[Column(Name="LoaiTTSH", DbType="Int")]
		public System.Nullable<int> LoaiTTSH { get; set; }
		[Column(Name="CacHangGPLX", DbType="VarChar(50)")]
		public string CacHangGPLX { get; set; }
		[Column(Name="DienThoai", DbType="VarChar(20)")]
		public string DienThoai { get; set; }
		[Column(Name="Fax", DbType="VarChar(20)")]
		public string Fax { get; set; }
		[Column(Name="DiaChi", DbType="NVarChar(100)")]
		public string DiaChi { get; set; }
		[Column(Name="LuuLuongDT", DbType="Int")]
		public System.Nullable<int> LuuLuongDT { get; set; }
		[Column(Name="LanhDao", DbType="NVarChar(50)")]
		public string LanhDao { get; set; }
		[Column(Name="GhiChu", DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[Column(Name="TrangThai", DbType="Bit")]
		public System.Nullable<bool> TrangThai { get; set; }
		[Column(Name="NguoiTao", DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[Column(Name="NguoiSua", DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[Column(Name="NgayTao", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTao { get; set; }
		[Column(Name="NgaySua", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgaySua { get; set; }
	}

	public partial class usp_QTHT_ThamSoHT_TimKiemResult
	{
		[Column(Name="MaTS", DbType="VarChar(36)")]
		public string MaTS { get; set; }
		[Column(Name="TenTS", DbType="NVarChar(100)")]
		public string TenTS { get; set; }
		[Column(Name="GiaTriTS", DbType="NVarChar(500)")]
		public string GiaTriTS { get; set; }
		[Column(Name="GhiChu", DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[Column(Name="TrangThai", DbType="Bit")]
		public System.Nullable<bool> TrangThai { get; set; }
		[Column(Name="NguoiTao", DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[Column(Name="NguoiSua", DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[Column(Name="NgayTao", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTao { get; set; }
		[Column(Name="NgaySua", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgaySua { get; set; }
		[Column(Name="STT", DbType="BigInt")]
		public System.Nullable<long> STT { get; set; }
		[Column(Name="TongSoBanGhi", DbType="BigInt")]
		public System.Nullable<long> TongSoBanGhi { get; set; }
	}

	public partial class usp_QTHT_NhomNSD_TimKiemResult
	{
		[Column(Name="IdGroup", DbType="VarChar(50)")]
		public string IdGroup { get; set; }
		[Column(Name="TenNhom", DbType="NVarChar(150)")]
		public string TenNhom { get; set; }
		[Column(Name="GhiChu", DbType="NVarChar(150)")]
		public string GhiChu { get; set; }
		[Column(Name="UseFlag", DbType="Int")]
		public System.Nullable<int> UseFlag { get; set; }
		[Column(Name="STT", DbType="BigInt")]
		public System.Nullable<long> STT { get; set; }
		[Column(Name="TongSoBanGhi", DbType="BigInt")]
		public System.Nullable<long> TongSoBanGhi { get; set; }
	}

	public partial class usp_QTHT_NhatKyLoi_SearchResult
	{
		[Column(Name="MaNK", DbType="VarChar(36)")]
		public string MaNK { get; set; }
		[Column(Name="NguoiSuDung", DbType="NVarChar(50)")]
		public string NguoiSuDung { get; set; }
		[Column(Name="NgayThucHien", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayThucHien { get; set; }
		[Column(Name="TenChucNang", DbType="NVarChar(100)")]
		public string TenChucNang { get; set; }
		[Column(Name="ThaoTac", DbType="NVarChar(50)")]
		public string ThaoTac { get; set; }
		[Column(Name="ThongBaoLoi", DbType="NVarChar(1000)")]
		public string ThongBaoLoi { get; set; }
		[Column(Name="STT", DbType="BigInt")]
		public System.Nullable<long> STT { get; set; }
		[Column(Name="TongSoBanGhi", DbType="BigInt")]
		public System.Nullable<long> TongSoBanGhi { get; set; }
	}

	public partial class usp_QTHT_NguoiDung_TimKiemResult
	{
		[Column(Name="UserName", DbType="VarChar(30)")]
		public string UserName { get; set; }
		[Column(Name="Password", DbType="VarChar(172)")]
		public string Password { get; set; }
		[Column(Name="HoTen", DbType="NVarChar(50)")]
		public string HoTen { get; set; }
		[Column(Name="SoCMND", DbType="VarChar(14)")]
		public string SoCMND { get; set; }
		[Column(Name="TrangThai", DbType="VarChar(1)")]
		public System.Nullable<char> TrangThai { get; set; }
		[Column(Name="GhiChu", DbType="NVarChar(150)")]
		public string GhiChu { get; set; }
		[Column(Name="STT", DbType="BigInt")]
		public System.Nullable<long> STT { get; set; }
		[Column(Name="TongSoBanGhi", DbType="BigInt")]
		public System.Nullable<long> TongSoBanGhi { get; set; }
	}

	public partial class usp_QTHT_NhomNSD_TimKiemResult1
	{
		[Column(Name="IdGroup", DbType="VarChar(50)")]
		public string IdGroup { get; set; }
		[Column(Name="TenNhom", DbType="NVarChar(150)")]
		public string TenNhom { get; set; }
		[Column(Name="GhiChu", DbType="NVarChar(150)")]
		public string GhiChu { get; set; }
		[Column(Name="UseFlag", DbType="Int")]
		public System.Nullable<int> UseFlag { get; set; }
		[Column(Name="STT", DbType="BigInt")]
		public System.Nullable<long> STT { get; set; }
		[Column(Name="TongSoBanGhi", DbType="BigInt")]
		public System.Nullable<long> TongSoBanGhi { get; set; }
	}

}
