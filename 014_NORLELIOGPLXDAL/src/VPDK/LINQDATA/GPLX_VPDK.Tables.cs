namespace NORLELIO.GPLX.DAL.VPDK.LINQDATA
{
	// Table classes of the GPLX_VPDK database that GPLX_VPDKDataContext lists. Columns follow the
	// row that usp_<Table>_Select returns, else the usp_<Table>_Insert parameters; the key is what
	// usp_<Table>_Delete takes.
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DM_DVHC")]
	public partial class DM_DVHC
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(10)")]
		public string MaDV { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(5)", IsPrimaryKey=true)]
		public string MaDvhc { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(5)", IsPrimaryKey=true)]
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DM_DonViGTVT")]
	public partial class DM_DonViGTVT
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(6)", IsPrimaryKey=true)]
		public string MaDV { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(6)")]
		public string MaDVQL { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(2)")]
		public string LoaiDV { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string TenDV { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgaySua { get; set; }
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(5)", IsPrimaryKey=true)]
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DM_HangGPLX")]
	public partial class DM_HangGPLX
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(3)", IsPrimaryKey=true)]
		public string MaHang { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string TenHang { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> HanSuDung { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(300)")]
		public string MoTaVN { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(300)")]
		public string MoTaEN { get; set; }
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DM_LoaiDV")]
	public partial class DM_LoaiDV
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(4)", IsPrimaryKey=true)]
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL", IsPrimaryKey=true)]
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
		public System.Nullable<bool> TrangThai { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgaySua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(5)")]
		public string MaHTCap { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> MaNoiDungSH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(10)")]
		public string Nhom { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DM_LoaiHSo_GiayTo")]
	public partial class DM_LoaiHSo_GiayTo
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int MaGT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int MaLoaiHS { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(3)", IsPrimaryKey=true)]
		public string MaHangGPLX { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string TenGT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit NOT NULL")]
		public bool TrangThai { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DM_NoiDungSH")]
	public partial class DM_NoiDungSH
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int MaNoiDungSH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string TenNoiDungSH { get; set; }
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DM_QuocTich")]
	public partial class DM_QuocTich
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(3)", IsPrimaryKey=true)]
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(2)", IsPrimaryKey=true)]
		public string MaTT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string TenTT { get; set; }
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DVCC3_GPLX")]
	public partial class DVCC3_GPLX
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string MaDK { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string SoGPLXDaCo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string HangGPLXDaCo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string NoiCapGPLXDaCo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string NgayCapGPLXDaCo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string NgayTTGPLXDaCo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string NgayHHGPLXDaCo { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DVCC3_HoSo")]
	public partial class DVCC3_HoSo
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string NoiCT_MaDVHC { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string NoiCT_MaDVQL { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string MaLoaiHs { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string SoGPLXDaCo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string HangGPLXDaCo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string NgayCapGPLXDaCo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string NgayHHGPLXDaCo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string NgayTTGPLXDaCo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string NoiCapGPLXDaCo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string QUOCTE_NOI_SINH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string SO_SERI { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string BUUCHINH_TEN { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string BUUCHINH_DIENTHOAI { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string BUUCHINH_DIACHI { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string BUUCHINH_DIACHI_CODE { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string QUOC_TE { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string MaDK { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string MaDK_Core { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string GioiTinh { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string HoVaTen { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string HoVaTenIn { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string HoDemNLX { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string TenNLX { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string MaQuocTich { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string SoCMT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public System.DateTime? NgayCapCMT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string NoiCapCMT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string NgaySinh { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string NoiTT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string NoiTT_MaDVHC { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string NoiTT_MaDVQL { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string NoiCT { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.KhoaHoc")]
	public partial class KhoaHoc
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(13)", IsPrimaryKey=true)]
		public string MaKH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(6)")]
		public string MaCSDT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(6)")]
		public string MaJaltaVo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string TenKH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(3)")]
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.KySH")]
	public partial class KySH
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(10)", IsPrimaryKey=true)]
		public string MaKySH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(6)")]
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgaySua { get; set; }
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(20)")]
		public string SO_CMND_CU { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(25)")]
		public string MaDK_DVCC3 { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.NguoiLXHS_GiayTo")]
	public partial class NguoiLXHS_GiayTo
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "Int NOT NULL", IsPrimaryKey=true)]
		public int MaGT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "VarChar(25) NOT NULL", CanBeNull = false, IsPrimaryKey=true)]
		public string MaDK { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "VarChar(18) NOT NULL", CanBeNull = false, IsPrimaryKey=true)]
		public string SoHoSo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NVarChar(150) NOT NULL", CanBeNull = false)]
		public string TenGT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "Bit NOT NULL")]
		public bool TrangThai { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.NguoiLX_GPLX")]
	public partial class NguoiLX_GPLX
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(25) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaDK { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string SoGPLX { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(3) NOT NULL", CanBeNull=false)]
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.NguoiLX_GplxDaco")]
	public partial class NguoiLX_GplxDaco
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string MaDK { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string SoGplx { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string NoiCapGplx { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string NoiCapGplxNN { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string HangGplx { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public System.DateTime? NgayTT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public System.DateTime? NgayCap { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public System.DateTime? NgayHH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string IDs { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string MaDKOld { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string SoSeri { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string HangGplxIn { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string NgayTTIn { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string HoVaTen { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string HoVaTenIn { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public char? GioiTinh { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string NgaySinh { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string MaQuocTich { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string NoiTT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string NoiTT_MaDVHC { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string NoiTT_MaDVQL { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string NoiCT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string NoiCT_MaDVHC { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string NoiCT_MaDVQL { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string SoCMT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string SoHoChieu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public System.DateTime? NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string NguoiTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public int? LOAI_GPLX_DACO { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.NguoiLX_HoSo")]
	public partial class NguoiLX_HoSo
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(25) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaDK { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(18) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string SoHoSo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(6)")]
		public string MaCSDT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string MaJaltaVo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string MaDVNhanHSo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL")]
		public System.DateTime NgayNhanHSo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string NguoiNhanHSo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayHenTra { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL")]
		public int MaLoaiHs { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(2) NOT NULL", CanBeNull=false)]
		public string TT_XuLy { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(2)")]
		public string TT_XuLy_Old { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> Transfer_flag { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string DuongDanAnh { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> ChatLuongAnh { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayThuNhanAnh { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string NguoiThuNhanAnh { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(100)")]
		public string SoGPLXDaCo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(100)")]
		public string HangGPLXDaCo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(100)")]
		public string DonViCapGPLXDaCo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(500)")]
		public string NoiCapGPLXDaCo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(100)")]
		public string NgayCapGPLXDaCo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(100)")]
		public string NgayHHGPLXDaCo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(100)")]
		public string NgayTTGPLXDaCo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(6)")]
		public string DonViHocLX { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> NamHocLX { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(3) NOT NULL", CanBeNull=false)]
		public string HangGPLX { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> SoNamLX { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> SoKmLXAnToan { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit")]
		public System.Nullable<bool> GiayCNSK { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string LyDoCapDoi { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string MucDichCapDoi { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> NoiDungSH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(13)")]
		public string MaKhoaHoc { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(20)")]
		public string HangDaoTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(20)")]
		public string SoGiayCNTN { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(20)")]
		public string SoCCN { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(18)")]
		public string MaBC1 { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit")]
		public System.Nullable<bool> BC1_TuoiTS { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit")]
		public System.Nullable<bool> BC1_ThamNien { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(13)")]
		public string MaBC2 { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit")]
		public System.Nullable<bool> KetQuaBC2 { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> MaLyDoTCBC2 { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(12)")]
		public string MaKySH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(3)")]
		public string SoBD { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> LanSH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(20)")]
		public string SoQDSH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayQDSH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> KetQua_LyThuyet { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string NhanXet_LyThuyet { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> KetQua_Hinh { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string NhanXet_Hinh { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> KetQua_Duong { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string NhanXet_Duong { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(2)")]
		public string KetQuaSH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(20)")]
		public string SoQDTT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayQDTT { get; set; }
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(20)")]
		public string SoGPLXTmp { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayKTBC1 { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string NguoiKTBC1 { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayKTBC2 { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string NguoiKTBC2 { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string MaIn { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit")]
		public System.Nullable<bool> KetQuaDoiSanhTW { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChuKQDSTW { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string ChuKy { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit")]
		public System.Nullable<bool> TrangThai { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(5)")]
		public string MaHTCap { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string NguoiKy { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(4)")]
		public string NamcapLandau { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> IN_GPLX { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(10)")]
		public string LOAI_GPLX_DACO { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.NguoiLX_Hoso_DichVu")]
	public partial class NguoiLX_Hoso_DichVu
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(IsPrimaryKey=true)]
		public string MADK { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string MADK_DVCC3 { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string TEN { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string DIEN_THOAI { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string MA_DVHC { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string DIACHI { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string TRANG_THAI { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string LYDO { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public System.DateTime? LASTUPDATED { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.NguoiLX_Hoso_Quocte")]
	public partial class NguoiLX_Hoso_Quocte
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(IsPrimaryKey=true)]
		public string MaDK { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string NOI_SINH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string SO_SERI { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string ANH_CHU_KY { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public System.DateTime? LASTUPDATED { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TraGplx")]
	public partial class TraGplx
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(IsPrimaryKey=true)]
		public string MaDK { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string HoVaTen { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string HaVaTenIn { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string NgaySinh { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public char GioiTinh { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string SoCMT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string MaQuocTich { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string NoiCT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string NoiCT_MaDVHC { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string NoiCT_MaDVQL { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string SoGplx { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string SoSeri { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string HangGplx { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public System.DateTime? NgayInGplx { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public System.DateTime? NgayCapGplx { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string NgayHHGplx { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string NgayTTGplx { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public System.DateTime? NgayTraGplx { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string NguoiTraGplx { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string NguoiTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public System.DateTime NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string NguoiSua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public System.DateTime NgaySua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public int TransferFlag { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute()]
		public string GplxInfoId { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.QTHT_NSD_NhomNSD")]
	public partial class QTHT_NSD_NhomNSD
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(12)", IsPrimaryKey=true)]
		public string IdUser { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(50)", IsPrimaryKey=true)]
		public string IdGroup { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(150)")]
		public string GhiChu { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.QTHT_NSD_Quyen_CN")]
	public partial class QTHT_NSD_Quyen_CN
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(12)", IsPrimaryKey=true)]
		public string UserName { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(50)", IsPrimaryKey=true)]
		public string IdRole { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(50)", IsPrimaryKey=true)]
		public string IdFunction { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(150)")]
		public string GhiChu { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.QTHT_NhomCN")]
	public partial class QTHT_NhomCN
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(50)", IsPrimaryKey=true)]
		public string IdGroup { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(50)", IsPrimaryKey=true)]
		public string IdFunction { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(150)")]
		public string GhiChu { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.QTHT_Quyen")]
	public partial class QTHT_Quyen
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(50)", IsPrimaryKey=true)]
		public string IdRole { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string Name { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string GhiChu { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TRANS_CLI_HangDoiGui")]
	public partial class TRANS_CLI_HangDoiGui
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(36)", IsPrimaryKey=true)]
		public string Id { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(6)")]
		public string NoiGui { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(6)")]
		public string NoiNhan { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(255)")]
		public string DuongDan { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> KickThuocFile { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(1)")]
		public System.Nullable<char> TrangThai { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(50)")]
		public string NguoiTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(20)")]
		public string KieuDuLieu { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TRANS_CLI_HangDoiNhan")]
	public partial class TRANS_CLI_HangDoiNhan
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(36) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Id { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string NoiGui { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string NoiNhan { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string DuongDan { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL")]
		public int KickThuocFile { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(1) NOT NULL")]
		public char TrangThai { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string NguoiGui { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string NguoiNhan { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL")]
		public System.DateTime NgayNhan { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string KieuDuLieu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayGui { get; set; }
	}
}
