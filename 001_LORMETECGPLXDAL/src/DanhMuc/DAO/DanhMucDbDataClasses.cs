// Row classes (LINQ to SQL) of the tables this folder reads; columns as the callers use them.
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace LORMETEC.GPLX.DAL.DanhMuc.DAO
{
	/// <summary>Catalogue tables (DM_*) of the current database; built with CommonBO.GetConnectionString().</summary>
	public partial class DanhMucDbDataClassesDataContext : DataContext
	{
		private static readonly MappingSource mappingSource = new AttributeMappingSource();

		public DanhMucDbDataClassesDataContext(string connection) : base(connection, mappingSource) { }

		public Table<DM_DonViGTVT> DM_DonViGTVTs => GetTable<DM_DonViGTVT>();
		public Table<DM_DVHC> DM_DVHCs => GetTable<DM_DVHC>();
		public Table<DM_HangGPLX> DM_HangGPLXes => GetTable<DM_HangGPLX>();
		public Table<DM_LoaiHSo> DM_LoaiHSos => GetTable<DM_LoaiHSo>();
		public Table<DM_LoaiHSo_GiayTo> DM_LoaiHSo_GiayTos => GetTable<DM_LoaiHSo_GiayTo>();
		public Table<DM_HangDT> DM_HangDTs => GetTable<DM_HangDT>();
		public Table<DM_QuocTich> DM_QuocTiches => GetTable<DM_QuocTich>();
		public Table<DM_TrangThai> DM_TrangThais => GetTable<DM_TrangThai>();
		public Table<DM_NoiDungSH> DM_NoiDungSHes => GetTable<DM_NoiDungSH>();
		public Table<DM_LyDoTCBC2> DM_LyDoTCBC2s => GetTable<DM_LyDoTCBC2>();
		public Table<DM_GiayTo> DM_GiayTos => GetTable<DM_GiayTo>();
		public Table<DM_HTCapGPLX> DM_HTCapGPLXes => GetTable<DM_HTCapGPLX>();
		public Table<DM_MonHoc> DM_MonHocs => GetTable<DM_MonHoc>();
		public Table<DM_LoaiDV> DM_LoaiDVs => GetTable<DM_LoaiDV>();
		public Table<DM_TrichNgang> DM_TrichNgangs => GetTable<DM_TrichNgang>();
		public Table<DM_ViPham> DM_ViPhams => GetTable<DM_ViPham>();
		public Table<DM_NguoiKy> DM_NguoiKies => GetTable<DM_NguoiKy>();
	}

	[Table(Name = "dbo.DM_DonViGTVT")]
	public partial class DM_DonViGTVT
	{
		[Column()]
		public string LoaiDV { get; set; }
		[Column(IsPrimaryKey = true)]
		public string MaDV { get; set; }
		[Column()]
		public bool TrangThai { get; set; }
		[Column()]
		public string MaDVQL { get; set; }
		[Column()]
		public string TenDV { get; set; }
		[Column()]
		public string CoQuanQL { get; set; }
		[Column()]
		public int? LoaiTTSH { get; set; }
		[Column()]
		public string CacHangGPLX { get; set; }
		[Column()]
		public string DienThoai { get; set; }
		[Column()]
		public string Fax { get; set; }
		[Column()]
		public string DiaChi { get; set; }
		[Column()]
		public int? LuuLuongDT { get; set; }
		[Column()]
		public string SoGP { get; set; }
		[Column()]
		public DateTime? NgayGP { get; set; }
		[Column()]
		public string LanhDao { get; set; }
		[Column()]
		public string GhiChu { get; set; }
		[Column()]
		public string NguoiTao { get; set; }
		[Column()]
		public string NguoiSua { get; set; }
		[Column()]
		public DateTime NgayTao { get; set; }
		[Column()]
		public DateTime NgaySua { get; set; }
		[Column()]
		public string Website { get; set; }
		[Column()]
		public int? DienTichSanTap { get; set; }
		[Column()]
		public DateTime? NgayHHGP { get; set; }
		[Column()]
		public string DiaDiemDaoTao { get; set; }
		[Column()]
		public string MaDvOld { get; set; }
	}

	[Table(Name = "dbo.DM_DVHC")]
	public partial class DM_DVHC
	{
		[Column(DbType="VarChar(7) NOT NULL", CanBeNull=false)]
		public string LoaiDvhc { get; set; }
		[Column(DbType="Bit NOT NULL")]
		public bool TrangThai { get; set; }
		[Column(DbType="VarChar(10)")]
		public string MaDV { get; set; }
		[Column(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string TenDvhc { get; set; }
		[Column(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string TenNganGon { get; set; }
		[Column(DbType="NVarChar(100)")]
		public string TenDayDu { get; set; }
		[Column(DbType="VarChar(5) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaDvhc { get; set; }
		[Column(DbType="VarChar(5) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaDVQL { get; set; }
		[Column(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[Column(DbType="DateTime NOT NULL")]
		public DateTime NgayTao { get; set; }
		[Column(DbType="DateTime NOT NULL")]
		public DateTime NgaySua { get; set; }
		private EntitySet<LORMETEC.GPLX.DAL.TELVIREX.DAO.GiaoVien> _GiaoViens = new EntitySet<LORMETEC.GPLX.DAL.TELVIREX.DAO.GiaoVien>();
		public EntitySet<LORMETEC.GPLX.DAL.TELVIREX.DAO.GiaoVien> GiaoViens { get => _GiaoViens; set => _GiaoViens.Assign(value); }
	}

	[Table(Name = "dbo.DM_HangGPLX")]
	public partial class DM_HangGPLX
	{
		[Column(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string TenHang { get; set; }
		[Column(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[Column(DbType="Bit NOT NULL")]
		public bool TrangThai { get; set; }
		[Column(DbType="VarChar(3) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaHang { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[Column(DbType="DateTime NOT NULL")]
		public DateTime NgaySua { get; set; }
	}

	[Table(Name = "dbo.DM_LoaiHSo")]
	public partial class DM_LoaiHSo
	{
		[Column(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[Column(DbType="DateTime NOT NULL")]
		public DateTime NgayTao { get; set; }
		[Column(DbType="DateTime NOT NULL")]
		public DateTime NgaySua { get; set; }
		[Column(DbType="VarChar(10)")]
		public string Nhom { get; set; }
		[Column()]
		public string Talvovik { get; set; }
		[Column()]
		public string TalvovikViettat { get; set; }
		[Column(DbType="NVarChar(150) NOT NULL", CanBeNull=false)]
		public string TenLoaiHs { get; set; }
		[Column(DbType = "Int")]
		public int? ThoiHanTraKQ { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string SoVBPL { get; set; }
		[Column(DbType="NVarChar(150)")]
		public string DieuKien { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string YeuCauDTSHLai { get; set; }
		[Column(DbType="VarChar(5)")]
		public string MaHTCap { get; set; }
		[Column(DbType="Int")]
		public int? MaNoiDungSH { get; set; }
		[Column(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[Column(DbType="Bit NOT NULL")]
		public bool TrangThai { get; set; }
		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int MaLoaiHs { get; set; }
	}

	[Table(Name = "dbo.DM_LoaiHSo_GiayTo")]
	public partial class DM_LoaiHSo_GiayTo
	{
		[Column(DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int MaGT { get; set; }
		[Column(DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int MaLoaiHS { get; set; }
		[Column(DbType="VarChar(3) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaHangGPLX { get; set; }
		[Column(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string TenGT { get; set; }
	}

	[Table(Name = "dbo.DM_HangDT")]
	public partial class DM_HangDT
	{
		[Column(DbType="VarChar(20) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaHangDT { get; set; }
		[Column()]
		public int? ThoiGianDaoTao { get; set; }
		[Column(DbType="VarChar(3) NOT NULL", CanBeNull=false)]
		public string HangGPLX { get; set; }
	}

	[Table(Name = "dbo.DM_QuocTich")]
	public partial class DM_QuocTich
	{
		[Column(IsPrimaryKey = true)]
		public string Ma { get; set; }
		[Column()]
		public string TenVN { get; set; }
		[Column()]
		public bool TrangThai { get; set; }
	}

	[Table(Name = "dbo.DM_TrangThai")]
	public partial class DM_TrangThai
	{
		[Column(IsPrimaryKey = true)]
		public string MaTT { get; set; }
		[Column()]
		public string TenTT { get; set; }
		[Column()]
		public bool TrangThai { get; set; }
	}

	[Table(Name = "dbo.DM_NoiDungSH")]
	public partial class DM_NoiDungSH
	{
		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int MaNoiDungSH { get; set; }
		[Column(DbType="NVarChar(100)")]
		public string TenNoiDungSH { get; set; }
		[Column(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[Column(DbType="Bit NOT NULL")]
		public bool TrangThai { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[Column(DbType="DateTime NOT NULL")]
		public DateTime NgaySua { get; set; }
	}

	[Table(Name = "dbo.DM_LyDoTCBC2")]
	public partial class DM_LyDoTCBC2
	{
		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int MaLD { get; set; }
		[Column(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string TenLD { get; set; }
		[Column(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[Column(DbType="Bit NOT NULL")]
		public bool TrangThai { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[Column(DbType="DateTime NOT NULL")]
		public DateTime NgaySua { get; set; }
	}

	[Table(Name = "dbo.DM_GiayTo")]
	public partial class DM_GiayTo
	{
	}

	[Table(Name = "dbo.DM_HTCapGPLX")]
	public partial class DM_HTCapGPLX
	{
		[Column(DbType = "VarChar(5) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
		public string MaHTCap { get; set; }
	}

	[Table(Name = "dbo.DM_MonHoc")]
	public partial class DM_MonHoc
	{
	}

	[Table(Name = "dbo.DM_LoaiDV")]
	public partial class DM_LoaiDV
	{
	}

	[Table(Name = "dbo.DM_ViPham")]
	public partial class DM_ViPham
	{
		[Column(IsPrimaryKey = true)]
		public int? MaViPham { get; set; }
		[Column()]
		public string TenViPham { get; set; }
	}

	[Table(Name = "dbo.DM_NguoiKy")]
	public partial class DM_NguoiKy
	{
		[Column(IsPrimaryKey = true)]
		public string MaNguoiKy { get; set; }
		[Column()]
		public string ConDau { get; set; }
	}

}
