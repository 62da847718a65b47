namespace NORLELIO.GPLX.DAL.CSDT.LINQDATA
{
	// Table classes of the GPLX_CSDT database that GPLX_CSDTDataContext lists. Columns follow
	// the usp_<Table>_Insert parameters; the key is what usp_<Table>_Delete takes.

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DM_DVHC")]
	public partial class DM_DVHC
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(5) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaDvhc { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(5) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaDVQL { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string TenDvhc { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string TenNganGon { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string TenDayDu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(7)")]
		public string LoaiDvhc { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit")]
		public bool TrangThai { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.DateTime NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.DateTime NgaySua { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DM_DonViGTVT")]
	public partial class DM_DonViGTVT
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(6) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaDV { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string MaDVQL { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(2) NOT NULL", CanBeNull=false)]
		public string LoaiDV { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string TenDV { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string CoQuanQL { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> LoaiTTSH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(50)")]
		public string CacHangGPLX { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(20)")]
		public string DienThoai { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(20)")]
		public string Fax { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string DiaChi { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> LuuLuongDT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(20)")]
		public string SoGP { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayGP { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string LanhDao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit NOT NULL")]
		public bool TrangThai { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL")]
		public System.DateTime NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL")]
		public System.DateTime NgaySua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayHHGP { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> DienTichSanTap { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(300)")]
		public string DiaDiemDaoTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(100)")]
		public string Website { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DM_GiayTo")]
	public partial class DM_GiayTo
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int MaGT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(150)")]
		public string TenGT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string SoVBPL { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit")]
		public System.Nullable<bool> TrangThai { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgaySua { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DM_HTCapGPLX")]
	public partial class DM_HTCapGPLX
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(5) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaHTCap { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(70)")]
		public string TenHTCap { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit")]
		public System.Nullable<bool> TrangThai { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgaySua { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DM_HangDT")]
	public partial class DM_HangDT
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(20) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaHangDT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string TenHangDT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(3) NOT NULL", CanBeNull=false)]
		public string HangGPLX { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string SoVBPL { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> TuoiHV { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> ThamNien { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> KmLXAT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string DKSH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(500)")]
		public string MucTieuDT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit NOT NULL")]
		public bool TrangThai { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL")]
		public System.DateTime NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL")]
		public System.DateTime NgaySua { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DM_HangDT_MonHoc")]
	public partial class DM_HangDT_MonHoc
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int MaMH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(20) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaHangDT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string TenMH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> TongSoGio { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> LyThuyet { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> ThucHanhHinh { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> ThucHanhDuong { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> KiemTra { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit")]
		public System.Nullable<bool> TrangThai { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgaySua { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DM_HangGPLX")]
	public partial class DM_HangGPLX
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(3) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaHang { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string TenHang { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public int HanSuDung { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(300)")]
		public string MoTaVN { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(300)")]
		public string MoTaEN { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit")]
		public bool TrangThai { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.DateTime NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.DateTime NgaySua { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DM_LoaiDV")]
	public partial class DM_LoaiDV
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(4) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaLoaiDV { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string TenLoaiDV { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(10)")]
		public string LoaiDV { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit")]
		public System.Nullable<bool> TrangThai { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgaySua { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DM_LoaiHSo")]
	public partial class DM_LoaiHSo
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int IDENTITY NOT NULL", IsPrimaryKey=true)]
		public int MaLoaiHs { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(150)")]
		public string TenLoaiHs { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> ThoiHanTraKQ { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string SoVBPL { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(150)")]
		public string DieuKien { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string YeuCauDTSHLai { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit")]
		public bool TrangThai { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.DateTime NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.DateTime NgaySua { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DM_MonHoc")]
	public partial class DM_MonHoc
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int MaMH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string TenMH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string VPPL { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit")]
		public System.Nullable<bool> TrangThai { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgaySua { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DM_NguoiKy")]
	public partial class DM_NguoiKy
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int MaNK { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string HoTenNK { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string ChucVuNK { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit")]
		public System.Nullable<bool> TrangThai { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgaySua { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DM_NoiDungSH")]
	public partial class DM_NoiDungSH
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int IDENTITY NOT NULL", IsPrimaryKey=true)]
		public int MaNoiDungSH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string TenNoiDungSH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit")]
		public bool TrangThai { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.DateTime NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.DateTime NgaySua { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DM_QuocTich")]
	public partial class DM_QuocTich
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(3) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Ma { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(200)")]
		public string TenEN { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(200)")]
		public string TenVN { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(300)")]
		public string GhiChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit")]
		public System.Nullable<bool> TrangThai { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgaySua { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DM_TrangThai")]
	public partial class DM_TrangThai
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(2) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaTT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string TenTT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit")]
		public bool TrangThai { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.DateTime NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.DateTime NgaySua { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.KhoaHoc")]
	public partial class KhoaHoc
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(13) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaKH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(3) NOT NULL", CanBeNull=false)]
		public string MaCSDT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(3) NOT NULL", CanBeNull=false)]
		public string MaJaltaVo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string TenKH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(3) NOT NULL", CanBeNull=false)]
		public string HangGPLX { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(20)")]
		public string HangDT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(20)")]
		public string SoQD_KhaiGiang { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayQD_KhaiGiang { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayKG { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayBG { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(1000)")]
		public string MucTieuDT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayThi { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgaySH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> TongSoHV { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> SoHVTotNghiep { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> SoHVDuocCapGPLX { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> ThoiGianDT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> SoNgayOnKT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> SoNgayThucHoc { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> SoNgayNghiLe { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> TongSoNgay { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit NOT NULL")]
		public bool TrangThai { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL")]
		public System.DateTime NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL")]
		public System.DateTime NgaySua { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.KhoaHoc_GiaoVien")]
	public partial class KhoaHoc_GiaoVien
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(13) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaKH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(8) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaGV { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string TenGV { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(10)")]
		public string BienSoXe { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Char(2) NOT NULL", CanBeNull=false)]
		public string LoaiGV { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> SoHV { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayHL { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayHetHL { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string GhiChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit NOT NULL")]
		public bool TrangThai { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL")]
		public System.DateTime NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL")]
		public System.DateTime NgaySua { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.KySH")]
	public partial class KySH
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaKySH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string MaTTSH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgaySH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> GioSH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(20)")]
		public string SoQD { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayQD { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string NguoiQD { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string ChuTich_HDSH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string PhoChuTich_HDSH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string UV_GD_TTSH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string UV_ToTruong { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string UV_ThuKy { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> TongSoDK { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> SoDuSH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> SoDat { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> SoKhongDat { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> SoVang { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> SoVangThiHinh { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> SoVangThiDuong { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> SoDuSHLanDau { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> SoDatSHLanDau { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> TyLeDat { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string SoViPham { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> SHHaiLan { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string NX_ThucHien_QuyChe { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string NX_TrinhDo_CBSH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string NX_CoSo_VCKT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string NX_DamBao_AnToan { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string NX_VanDe_Khac { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string NhanXet { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> LePhi_LyThuyet { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> LePhi_ThiHinh { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> LePhi_ThiDuong { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> LePhi_CapGPLX { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> TrangThai { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL")]
		public System.DateTime NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL")]
		public System.DateTime NgaySua { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LichHoc")]
	public partial class LichHoc
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long MaLichHoc { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(13) NOT NULL", CanBeNull=false)]
		public string MaKH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL")]
		public int Thang { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL")]
		public int Tuan { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL")]
		public System.DateTime TuNgay { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL")]
		public System.DateTime DenNgay { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Char(5)")]
		public string GiaiDoan { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Char(2)")]
		public string KiemTra { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.NguoiLX")]
	public partial class NguoiLX
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(25) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaDK { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string DonViNhanHSo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30) NOT NULL", CanBeNull=false)]
		public string HoDemNLX { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string TenNLX { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string HoVaTen { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(3) NOT NULL", CanBeNull=false)]
		public string MaQuocTich { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(8) NOT NULL", CanBeNull=false)]
		public string NgaySinh { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string NoiTT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(5) NOT NULL", CanBeNull=false)]
		public string NoiTT_MaDVHC { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(5) NOT NULL", CanBeNull=false)]
		public string NoiTT_MaDVQL { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string NoiCT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(5) NOT NULL", CanBeNull=false)]
		public string NoiCT_MaDVHC { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(5) NOT NULL", CanBeNull=false)]
		public string NoiCT_MaDVQL { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string SoCMT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayCapCMT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string NoiCapCMT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit NOT NULL")]
		public bool TrangThai { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL")]
		public System.DateTime NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL")]
		public System.DateTime NgaySua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Char(1) NOT NULL")]
		public char GioiTinh { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(25) NOT NULL", CanBeNull=false)]
		public string HoVaTenIn { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.NguoiLX_GPLX")]
	public partial class NguoiLX_GPLX
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(25) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaDK { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string SoGPLX { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string HangGPLX { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(18)")]
		public string SoHoSo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(20)")]
		public string SoGPLXCu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string NoiCapGPLX { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL")]
		public System.DateTime NgayCapGPLX { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string CoQuanQLGPLX { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayHHGPLX { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL")]
		public System.DateTime NgayTTGPLX { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string MoTaVN { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string MoTaEN { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string NguoiKy { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(5) NOT NULL", CanBeNull=false)]
		public string MaHTCap { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string NoiHocGPLX { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL")]
		public int NamHocGPLX { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string DuongDanAnh { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string HoTenDem { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string TenNLX { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(70) NOT NULL", CanBeNull=false)]
		public string HoVaTen { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(8) NOT NULL", CanBeNull=false)]
		public string NgaySinh { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(3) NOT NULL", CanBeNull=false)]
		public string MaQuocTich { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string NoiCT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(5)")]
		public string NoiCT_MaDVHC { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(5)")]
		public string NoiCT_MaDVQL { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string SoCMT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(20)")]
		public string SoSeri { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string NoiIn { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayIn { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTra { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string NguoiTra { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string NoiTra { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL")]
		public System.DateTime NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL")]
		public System.DateTime NgaySua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit")]
		public System.Nullable<bool> TrangThai { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Char(1) NOT NULL")]
		public char GioiTinh { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_A1 { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_A2 { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_A3 { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_A4 { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_B1 { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_B2 { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_C { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_D { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_E { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_F { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_FB2 { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_FC { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_FD { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_FE { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BaoCaoII")]
	public partial class BaoCaoII
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(13) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaBCII { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(18)")]
		public string MaBCI { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string MaCSDT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(20)")]
		public string SoBaoCao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayBaoCao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> TongSoThiSinh { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit NOT NULL")]
		public bool TrangThai { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL")]
		public System.DateTime NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL")]
		public System.DateTime NgaySua { get; set; }
	}

}
