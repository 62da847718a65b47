namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
	// Result rows of GPLX_JALTAVODataContext procedures.

	public partial class usp_BBKTHSo_HopLe_SelectAllResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(11) NOT NULL", CanBeNull=false)]
		public string MaBB { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(3) NOT NULL", CanBeNull=false)]
		public string MaHangBang { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(13) NOT NULL", CanBeNull=false)]
		public string MaKH { get; set; }
	}

	public partial class usp_BBKTHSo_HopLe_SelectResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(11) NOT NULL", CanBeNull=false)]
		public string MaBB { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(3) NOT NULL", CanBeNull=false)]
		public string MaHangBang { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(13) NOT NULL", CanBeNull=false)]
		public string MaKH { get; set; }
	}

	public partial class usp_BBKTHSo_KHopLe_SelectAllResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(11) NOT NULL", CanBeNull=false)]
		public string MaBB { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(3) NOT NULL", CanBeNull=false)]
		public string MaHangBang { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL")]
		public int MaLyDoTCBC2 { get; set; }
	}

	public partial class usp_BBKTHSo_KHopLe_SelectResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(11) NOT NULL", CanBeNull=false)]
		public string MaBB { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(3) NOT NULL", CanBeNull=false)]
		public string MaHangBang { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL")]
		public int MaLyDoTCBC2 { get; set; }
	}

	public partial class usp_BBKTHSo_SelectAllResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string ChuyenVien { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string DaiDienCSDT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string GioKiemTra { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(10)")]
		public string GioSH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(11) NOT NULL", CanBeNull=false)]
		public string MaBB { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string MaCSDT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL")]
		public System.DateTime NgayKiemTra { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgaySH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTraGPLX { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> SoHSoHopLe { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> SoHSoKhongHopLe { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> SoHSoThiLaiVang { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> SoHSoThiMoi { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL")]
		public int SoHSoXinSH { get; set; }
	}

	public partial class usp_BaBT_PheduyetBC2_ListAcceptResult
	{
	}

	public partial class usp_BaBT_PheduyetBC2_ListInvalidResult
	{
	}

	public partial class usp_BaBT_PheduyetBC2_ListValidResult
	{
	}

	public partial class usp_BaBT_PheduyetCapdoi_DetailsResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string ANH_CHU_KY { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string DiachiHanhchinh { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(100)")]
		public string DonViCapGPLXDaCo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string DuongDanAnh { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Char(1) NOT NULL")]
		public char GioiTinh { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(3) NOT NULL", CanBeNull=false)]
		public string HangGPLX { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(100)")]
		public string HangGPLXDaCo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30) NOT NULL", CanBeNull=false)]
		public string HoDemNLX { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string HoVaTen { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(25) NOT NULL", CanBeNull=false)]
		public string HoVaTenIn { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> LanSH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string LyDoCapDoi { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(25) NOT NULL", CanBeNull=false)]
		public string MaDK { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string MaJaltaVo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string MaKySH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL")]
		public int MaLoaiHs { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(3) NOT NULL", CanBeNull=false)]
		public string MaQuocTich { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string MucDichCapDoi { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string NOI_SINH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string NOI_SINH_TEXT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(4)")]
		public string NamcapLandau { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(100)")]
		public string NgayCapGPLXDaCo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(100)")]
		public string NgayHHGPLXDaCo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string NgayHHGplxNN { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL")]
		public System.DateTime NgayNhanHSo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(8) NOT NULL", CanBeNull=false)]
		public string NgaySinh { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(100)")]
		public string NgayTTGPLXDaCo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string NoiCT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(5)")]
		public string NoiCT_MaDVHC { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(5)")]
		public string NoiCT_MaDVQL { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(500)")]
		public string NoiCapGPLXDaCo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> NoiDungSH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string SoCMT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(100)")]
		public string SoGPLXDaCo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(18) NOT NULL", CanBeNull=false)]
		public string SoHoSo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(2) NOT NULL", CanBeNull=false)]
		public string TT_XuLy { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(150)")]
		public string TenLoaiHS { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string TenNLX { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string TenQuocTich { get; set; }
	}

	public partial class usp_BaBT_PheduyetIn_DetailsResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string DiachiHanhchinh { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string DuongDanAnh { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Char(1) NOT NULL")]
		public char GioiTinh { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(3) NOT NULL", CanBeNull=false)]
		public string HangGPLX { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30) NOT NULL", CanBeNull=false)]
		public string HoDemNLX { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string HoVaTen { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(25) NOT NULL", CanBeNull=false)]
		public string HoVaTenIn { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(25) NOT NULL", CanBeNull=false)]
		public string MaDK { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string MaJaltaVo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(3) NOT NULL", CanBeNull=false)]
		public string MaQuocTich { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(4)")]
		public string NamcapLandau { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string NgayHH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayKy { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(8) NOT NULL", CanBeNull=false)]
		public string NgaySinh { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string NgayTT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string NoiCT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(5)")]
		public string NoiCT_MaDVHC { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(5)")]
		public string NoiCT_MaDVQL { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string SoCMT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(20)")]
		public string SoGPLXTmp { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(18) NOT NULL", CanBeNull=false)]
		public string SoHoSo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(2) NOT NULL", CanBeNull=false)]
		public string TT_XuLy { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string TenNLX { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string TenQuocTich { get; set; }
	}

	public partial class usp_DM_ChucVuSHV_SelectAllResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL IDENTITY")]
		public int MaChucVu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL")]
		public System.DateTime NgaySua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL")]
		public System.DateTime NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string TenChucVu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit NOT NULL")]
		public bool TrangThai { get; set; }
	}

	public partial class usp_DM_ChucVuSHV_SelectResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL IDENTITY")]
		public int MaChucVu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL")]
		public System.DateTime NgaySua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL")]
		public System.DateTime NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string TenChucVu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit NOT NULL")]
		public bool TrangThai { get; set; }
	}

	public partial class usp_DM_DVHC_SearchResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(5) NOT NULL", CanBeNull=false)]
		public string MaDVQL { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(5) NOT NULL", CanBeNull=false)]
		public string MaDvhc { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string TenDayDu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string TenNganGon { get; set; }
	}

	public partial class usp_DM_DVHC_SelectAllResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(7)")]
		public string LoaiDvhc { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(5)")]
		public string MaDVQL { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(5)")]
		public string MaDvhc { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.DateTime NgaySua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.DateTime NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string TenDayDu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string TenDvhc { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string TenNganGon { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit")]
		public bool TrangThai { get; set; }
	}

	public partial class usp_DM_DVHC_SelectResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(7)")]
		public string LoaiDvhc { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(5)")]
		public string MaDVQL { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(5)")]
		public string MaDvhc { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.DateTime NgaySua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.DateTime NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string TenDayDu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string TenDvhc { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string TenNganGon { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit")]
		public bool TrangThai { get; set; }
	}

	public partial class usp_DM_DonViGTVT_SearchResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string MaDV { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string TenDV { get; set; }
	}

	public partial class usp_DM_DonViGTVT_SelectAllResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(50)")]
		public string CacHangGPLX { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string CoQuanQL { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string DiaChi { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(20)")]
		public string DienThoai { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(20)")]
		public string Fax { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string LanhDao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(2)")]
		public string LoaiDV { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> LoaiTTSH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> LuuLuongDT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(6)")]
		public string MaDV { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(6)")]
		public string MaDVQL { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.DateTime NgaySua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.DateTime NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string TenDV { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit")]
		public bool TrangThai { get; set; }
	}

	public partial class usp_DM_DonViGTVT_SelectResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(50)")]
		public string CacHangGPLX { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string CoQuanQL { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string DiaChi { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(20)")]
		public string DienThoai { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(20)")]
		public string Fax { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string LanhDao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(2) NOT NULL", CanBeNull=false)]
		public string LoaiDV { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> LoaiTTSH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> LuuLuongDT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string MaDV { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string MaDVQL { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL")]
		public System.DateTime NgaySua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL")]
		public System.DateTime NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string TenDV { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit NOT NULL")]
		public bool TrangThai { get; set; }
	}

	public partial class usp_DM_GiayTo_SelectAllResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public int MaGT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgaySua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string SoVBPL { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(150)")]
		public string TenGT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit")]
		public System.Nullable<bool> TrangThai { get; set; }
	}

	public partial class usp_DM_GiayTo_SelectResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public int MaGT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgaySua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string SoVBPL { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(150)")]
		public string TenGT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit")]
		public System.Nullable<bool> TrangThai { get; set; }
	}

	public partial class usp_DM_HTCapGPLX_SelectAllResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(5)")]
		public string MaHTCap { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL")]
		public System.DateTime NgaySua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL")]
		public System.DateTime NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(70)")]
		public string TenHTCap { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit NOT NULL")]
		public bool TrangThai { get; set; }
	}

	public partial class usp_DM_HTCapGPLX_SelectResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(5)")]
		public string MaHTCap { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL")]
		public System.DateTime NgaySua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL")]
		public System.DateTime NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(70)")]
		public string TenHTCap { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit NOT NULL")]
		public bool TrangThai { get; set; }
	}

	public partial class usp_DM_HangDT_MonHoc_SelectAllResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> KiemTra { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> LyThuyet { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(20)")]
		public string MaHangDT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public int MaMH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL")]
		public System.DateTime NgaySua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL")]
		public System.DateTime NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string TenMH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> ThucHanhDuong { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> ThucHanhHinh { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> TongSoGio { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit NOT NULL")]
		public bool TrangThai { get; set; }
	}

	public partial class usp_DM_HangDT_MonHoc_SelectResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> KiemTra { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> LyThuyet { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(20)")]
		public string MaHangDT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public int MaMH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL")]
		public System.DateTime NgaySua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL")]
		public System.DateTime NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string TenMH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> ThucHanhDuong { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> ThucHanhHinh { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> TongSoGio { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit NOT NULL")]
		public bool TrangThai { get; set; }
	}

	public partial class usp_DM_HangDT_SelectAllResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string DKSH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(3) NOT NULL")]
		public string HangGPLX { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> KmLXAT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(20) NOT NULL")]
		public string MaHangDT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(500)")]
		public string MucTieuDT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL")]
		public System.DateTime NgaySua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL")]
		public System.DateTime NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string SoVBPL { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50) NOT NULL")]
		public string TenHangDT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> ThamNien { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit NOT NULL")]
		public bool TrangThai { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> TuoiHV { get; set; }
	}

	public partial class usp_DM_HangDT_SelectResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string DKSH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(3) NOT NULL", CanBeNull=false)]
		public string HangGPLX { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> KmLXAT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(20) NOT NULL")]
		public string MaHangDT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(500)")]
		public string MucTieuDT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL")]
		public System.DateTime NgaySua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL")]
		public System.DateTime NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string SoVBPL { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50) NOT NULL")]
		public string TenHangDT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> ThamNien { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit NOT NULL")]
		public bool TrangThai { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> TuoiHV { get; set; }
	}

	public partial class usp_DM_HangGPLX_SelectAllResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public int HanSuDung { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(3)")]
		public string MaHang { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(300)")]
		public string MoTaEN { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(300)")]
		public string MoTaVN { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.DateTime NgaySua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.DateTime NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string TenHang { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit")]
		public bool TrangThai { get; set; }
	}

	public partial class usp_DM_HangGPLX_SelectResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public int HanSuDung { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(3)")]
		public string MaHang { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(300)")]
		public string MoTaEN { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(300)")]
		public string MoTaVN { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.DateTime NgaySua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.DateTime NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string TenHang { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit")]
		public bool TrangThai { get; set; }
	}

	public partial class usp_DM_LoaiDV_SelectAllResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(10)")]
		public string LoaiDV { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(4)")]
		public string MaLoaiDV { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgaySua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string TenLoaiDV { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit")]
		public System.Nullable<bool> TrangThai { get; set; }
	}

	public partial class usp_DM_LoaiDV_SelectResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(10)")]
		public string LoaiDV { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(4)")]
		public string MaLoaiDV { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgaySua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string TenLoaiDV { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit")]
		public System.Nullable<bool> TrangThai { get; set; }
	}

	public partial class usp_DM_LoaiHSo_GiayTo_SelectAllResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public int MaGT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(3)")]
		public string MaHangGPLX { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public int MaLoaiHS { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string TenGT { get; set; }
	}

	public partial class usp_DM_LoaiHSo_GiayTo_SelectResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public int MaGT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(3)")]
		public string MaHangGPLX { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public int MaLoaiHS { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string TenGT { get; set; }
	}

	public partial class usp_DM_LoaiHSo_SelectAllResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(150)")]
		public string DieuKien { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int IDENTITY")]
		public int MaLoaiHs { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.DateTime NgaySua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.DateTime NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string SoVBPL { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(150)")]
		public string TenLoaiHs { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> ThoiHanTraKQ { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit")]
		public bool TrangThai { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string YeuCauDTSHLai { get; set; }
	}

	public partial class usp_DM_LoaiHSo_SelectResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(150)")]
		public string DieuKien { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int IDENTITY")]
		public int MaLoaiHs { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.DateTime NgaySua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.DateTime NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string SoVBPL { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(150)")]
		public string TenLoaiHs { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> ThoiHanTraKQ { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit")]
		public bool TrangThai { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string YeuCauDTSHLai { get; set; }
	}

	public partial class usp_DM_LyDoTCBC2_SelectAllResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public int MaLD { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.DateTime NgaySua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.DateTime NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string SoVBPL { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string TenLD { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit")]
		public bool TrangThai { get; set; }
	}

	public partial class usp_DM_LyDoTCBC2_SelectResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public int MaLD { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.DateTime NgaySua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.DateTime NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string SoVBPL { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string TenLD { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit")]
		public bool TrangThai { get; set; }
	}

	public partial class usp_DM_MonHoc_SelectAllResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public int MaMH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgaySua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string TenMH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit")]
		public System.Nullable<bool> TrangThai { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string VPPL { get; set; }
	}

	public partial class usp_DM_MonHoc_SelectResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public int MaMH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgaySua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string TenMH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit")]
		public System.Nullable<bool> TrangThai { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string VPPL { get; set; }
	}

	public partial class usp_DM_NoiDungSH_SelectAllResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int IDENTITY")]
		public int MaNoiDungSH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.DateTime NgaySua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.DateTime NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string TenNoiDungSH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit")]
		public bool TrangThai { get; set; }
	}

	public partial class usp_DM_NoiDungSH_SelectResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int IDENTITY")]
		public int MaNoiDungSH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.DateTime NgaySua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.DateTime NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string TenNoiDungSH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit")]
		public bool TrangThai { get; set; }
	}

	public partial class usp_DM_QuocTich_SelectAllResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(300)")]
		public string GhiChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(3)")]
		public string Ma { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgaySua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(200)")]
		public string TenEN { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(200)")]
		public string TenVN { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit")]
		public System.Nullable<bool> TrangThai { get; set; }
	}

	public partial class usp_DM_QuocTich_SelectResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(300)")]
		public string GhiChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(3)")]
		public string Ma { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgaySua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(200)")]
		public string TenEN { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(200)")]
		public string TenVN { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit")]
		public System.Nullable<bool> TrangThai { get; set; }
	}

	public partial class usp_DM_TrangThai_SelectResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(2)")]
		public string MaTT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.DateTime NgaySua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.DateTime NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string TenTT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit")]
		public bool TrangThai { get; set; }
	}

	public partial class usp_DanhSachInvalidResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string HoVaTen { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(25) NOT NULL", CanBeNull=false)]
		public string MaDK { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(13)")]
		public string MaKhoaHoc { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(8) NOT NULL", CanBeNull=false)]
		public string NgaySinh { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string NoiTT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string SoCMT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(18) NOT NULL", CanBeNull=false)]
		public string SoHoSo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string TenLD { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string TenTT { get; set; }
	}

	public partial class usp_DanhsachhocvienhopleResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(20)")]
		public string HangDaoTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string HoVaTen { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(25) NOT NULL", CanBeNull=false)]
		public string MaDK { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(13)")]
		public string MaKhoaHoc { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(8) NOT NULL", CanBeNull=false)]
		public string NgaySinh { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string NoiTT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string SoCMT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(18) NOT NULL", CanBeNull=false)]
		public string SoHoSo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string TenLD { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string TenTT { get; set; }
	}

	public partial class usp_GPLX_PhoiHong_Search2Result
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit NOT NULL")]
		public bool DaDongBo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayIn { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string NguoiIn { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string SoGPLX { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(20)")]
		public string SoSeri { get; set; }
	}

	public partial class usp_GPLX_PhoiHong_SearchResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit NOT NULL")]
		public bool DaDongBo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayIn { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string NguoiIn { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string SoGPLX { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(20)")]
		public string SoSeri { get; set; }
	}

	public partial class usp_IN_GetDataComboResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(20)")]
		public string Value { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string Text { get; set; }
	}

	public partial class usp_InDanhSach_GPLX_SelectResult
	{
	}

	public partial class usp_InDanhSach_InGPLX_Chitiet_PagingResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(3) NOT NULL", CanBeNull=false)]
		public string HangGPLX { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string HoVaTen { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(25) NOT NULL", CanBeNull=false)]
		public string MaDK { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string NgayHH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayKy { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(8) NOT NULL", CanBeNull=false)]
		public string NgaySinh { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string NgayTT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(151) NOT NULL", CanBeNull=false)]
		public string NoiCuTru { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(200)")]
		public string QuocTich_VN { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="BigInt")]
		public System.Nullable<long> ROW_NUMBER { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string SoGPLX { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> TotalNumber { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(2)")]
		public string TrangThai { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(2) NOT NULL", CanBeNull=false)]
		public string TrangThaiIn { get; set; }
	}

	public partial class usp_InGPLX_ChiTietBlockByUserResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string AnhChanDung { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string AnhChuKy { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string AnhConDau { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(3) NOT NULL", CanBeNull=false)]
		public string HangGPLX { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(3) NOT NULL", CanBeNull=false)]
		public string HangGplxCap { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string HoVaTen { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(25) NOT NULL", CanBeNull=false)]
		public string MaDK { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string MaDV { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(5) NOT NULL", CanBeNull=false)]
		public string MaHTCap { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string MaIn { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(50)")]
		public string MaLo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(10)")]
		public string MaNguoiKy { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(1000) NOT NULL", CanBeNull=false)]
		public string MoTaEN { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(1000) NOT NULL", CanBeNull=false)]
		public string MoTaVN { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string NgayHH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayIn { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayKy { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(8) NOT NULL", CanBeNull=false)]
		public string NgaySinh { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string NgayTT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string NguoiIn { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string NguoiKy { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string NguoiKy_ChuVu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string NoiCuTru1 { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string NoiCuTru2 { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string QuocTich { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string SoGPLX { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(18) NOT NULL", CanBeNull=false)]
		public string SoHoSo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(20)")]
		public string SoSeri { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string TinhTP { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(2) NOT NULL", CanBeNull=false)]
		public string TrangThaiIn { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(3000)")]
		public string Verify { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(MAX)")]
		public string VerifyKey { get; set; }
	}

	public partial class usp_InGPLX_GetDataForSyncToPM4Result
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string HoTenNguoiKy { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(25) NOT NULL", CanBeNull=false)]
		public string MaDK { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL")]
		public System.DateTime NgayCapGPLX { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string NgayHH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayIn { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayQDTT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string SoGPLX { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(20)")]
		public string SoQDTT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(20)")]
		public string SoSeri { get; set; }
	}

	public partial class usp_InGPLX_His_BaoCaoIn_CapDoiResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string AnhChanDung { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string AnhChuKy { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string AnhConDau { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(3) NOT NULL", CanBeNull=false)]
		public string HangCapGPLX { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string HoVaTen { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(25) NOT NULL", CanBeNull=false)]
		public string MaDK { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string MaDV { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(5) NOT NULL", CanBeNull=false)]
		public string MaHTCap { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string MaIn { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(50)")]
		public string MaLo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(10)")]
		public string MaNguoiKy { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(1000) NOT NULL", CanBeNull=false)]
		public string MoTaEN { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(1000) NOT NULL", CanBeNull=false)]
		public string MoTaVN { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string NgayHH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayIn { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayKy { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(8) NOT NULL", CanBeNull=false)]
		public string NgaySinh { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTrungTuyen { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string NguoiIn { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string NguoiKy { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string NguoiKy_ChuVu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string NoiCuTru1 { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string NoiCuTru2 { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string QuocTich { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string SoGPLX { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(18) NOT NULL", CanBeNull=false)]
		public string SoHoSo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(20)")]
		public string SoSeri { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string TinhTP { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(2) NOT NULL", CanBeNull=false)]
		public string TrangThaiIn { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(3000)")]
		public string Verify { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(MAX)")]
		public string VerifyKey { get; set; }
	}

	public partial class usp_InGPLX_His_ChiTietBlockResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string AnhChanDung { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string AnhChuKy { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string AnhConDau { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(3) NOT NULL", CanBeNull=false)]
		public string HangGPLX { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string HoVaTen { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(25) NOT NULL", CanBeNull=false)]
		public string MaDK { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string MaDV { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(5) NOT NULL", CanBeNull=false)]
		public string MaHTCap { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string MaIn { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(50)")]
		public string MaLo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(10)")]
		public string MaNguoiKy { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(1000) NOT NULL", CanBeNull=false)]
		public string MoTaEN { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(1000) NOT NULL", CanBeNull=false)]
		public string MoTaVN { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string NgayHH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayIn { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayKy { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(8) NOT NULL", CanBeNull=false)]
		public string NgaySinh { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string NgayTT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string NguoiIn { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string NguoiKy { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string NguoiKy_ChuVu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string NoiCuTru1 { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string NoiCuTru2 { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string QuocTich { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string SoGPLX { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(18) NOT NULL", CanBeNull=false)]
		public string SoHoSo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(20)")]
		public string SoSeri { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string TinhTP { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(2) NOT NULL", CanBeNull=false)]
		public string TrangThaiIn { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(3000)")]
		public string Verify { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(MAX)")]
		public string VerifyKey { get; set; }
	}

	public partial class usp_InGPLX_His_SelectLoTheDeInMaLo_ChuaBanGiaoResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string MaDV { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(50)")]
		public string MaLo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string TenDV { get; set; }
	}

	public partial class usp_InGPLX_His_SelectLoTheDeInMaLo_DaBanGiaoResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string MaDV { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(50)")]
		public string MaLo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string TenDV { get; set; }
	}

	public partial class usp_InGPLX_SelectDanhSachInResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(50)")]
		public string MaLo { get; set; }
	}

	public partial class usp_InGPLX_SelectDanhSachLoTheResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string MaDV { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(50)")]
		public string MaLo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string TenDV { get; set; }
	}

	public partial class usp_InHangDoiGPLX_SelectAllResult
	{
	}

	public partial class usp_InPhanPhoiGPLXChild_SelectAllResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL")]
		public int ID { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string MaPhanPhoi { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(10)")]
		public string MaPhanPhoiChild { get; set; }
	}

	public partial class usp_InPhanPhoiGPLXChild_SelectResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL")]
		public int ID { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string MaPhanPhoi { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(10)")]
		public string MaPhanPhoiChild { get; set; }
	}

	public partial class usp_InPhanPhoiGPLX_SelectAllResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(80)")]
		public string BoPhanBanGiao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(80)")]
		public string BoPhanNhan { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string DaiSoGPLX { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string MaPhanPhoi { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayChuyen { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string NguoiBanGiao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string NguoiNhan { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> SoLuong { get; set; }
	}

	public partial class usp_InThamSoMauGPLX_PagingResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> CoChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string DiemBatDau { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string FontChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string KieuChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(10)")]
		public string KieuVe { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string LoaiMauChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NChar(10) NOT NULL", CanBeNull=false)]
		public string MaMau { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NChar(10) NOT NULL", CanBeNull=false)]
		public string MaThamSo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL")]
		public System.DateTime NgaySua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL")]
		public System.DateTime NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="BigInt")]
		public System.Nullable<long> ROW_NUMBER { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(500)")]
		public string TenThamSo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> TotalNumber { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> UseFlag { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(1) NOT NULL")]
		public char UseFlagName { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string ViTri { get; set; }
	}

	public partial class usp_InThamSo_Vitri_SelectResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> CoChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string DiemBatDau { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string FontChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string KieuChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(10)")]
		public string KieuVe { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string LoaiMauChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string Name { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(500)")]
		public string TenThamSo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit")]
		public System.Nullable<bool> Useflag { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string ViTri { get; set; }
	}

	public partial class usp_In_GetDanhSach_DataResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> SoLuong { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(12)")]
		public string DaiSoGPLX_Min { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(12)")]
		public string DaiSoGPLX_Max { get; set; }
	}

	public partial class usp_KySH_SelectChiTietKySHResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string ChuTich_HDSH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> GioSH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> LePhi_CapGPLX { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> LePhi_LyThuyet { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> LePhi_ThiDuong { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> LePhi_ThiHinh { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string MaDVQL { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string MaKySH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string MaTTSH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string NX_CoSo_VCKT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string NX_DamBao_AnToan { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string NX_ThucHien_QuyChe { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string NX_TrinhDo_CBSH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string NX_VanDe_Khac { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayQD { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgaySH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL")]
		public System.DateTime NgaySua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL")]
		public System.DateTime NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string NguoiQD { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string NhanXet { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string PhoChuTich_HDSH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> SHHaiLan { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> SoDat { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> SoDatSHLanDau { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> SoDuSH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> SoDuSHLanDau { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> SoKhongDat { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(20)")]
		public string SoQD { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> SoVang { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> SoVangThiDuong { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> SoVangThiHinh { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string SoViPham { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string TenDVQL { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string TenKySH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string TenTTSH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> TongSoDK { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> TrangThai { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> TyLeDat { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string UV_GD_TTSH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string UV_ThuKy { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string UV_ToTruong { get; set; }
	}

	public partial class usp_NguoiLX_HoSo_SelectAllResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit")]
		public System.Nullable<bool> BC1_ThamNien { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit")]
		public System.Nullable<bool> BC1_TuoiTS { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> ChatLuongAnh { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string ChuKy { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(100)")]
		public string DonViCapGPLXDaCo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(6)")]
		public string DonViHocLX { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string DuongDanAnh { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChuKQDSTW { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit")]
		public System.Nullable<bool> GiayCNSK { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(20)")]
		public string HangDaoTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(3) NOT NULL", CanBeNull=false)]
		public string HangGPLX { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(100)")]
		public string HangGPLXDaCo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="BigInt")]
		public System.Nullable<long> IDs { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit")]
		public System.Nullable<bool> KQ_BC1 { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string KQ_BC1_GhiChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit")]
		public System.Nullable<bool> KetQuaBC2 { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit")]
		public System.Nullable<bool> KetQuaDoiSanhTW { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(2)")]
		public string KetQuaSH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> KetQua_Duong { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> KetQua_Hinh { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> KetQua_LyThuyet { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> LanSH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string LyDoCapDoi { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(18)")]
		public string MaBC1 { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(13)")]
		public string MaBC2 { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(6)")]
		public string MaCSDT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(25) NOT NULL", CanBeNull=false)]
		public string MaDK { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string MaDVNhanHSo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(5)")]
		public string MaHTCap { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string MaIn { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string MaJaltaVo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(13)")]
		public string MaKhoaHoc { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(10)")]
		public string MaKySH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(50)")]
		public string MaLo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL")]
		public int MaLoaiHs { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> MaLyDoTCBC2 { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string MucDichCapDoi { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> NamHocLX { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(100)")]
		public string NgayCapGPLXDaCo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(100)")]
		public string NgayHHGPLXDaCo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayHenTra { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayKTBC1 { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayKTBC2 { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL")]
		public System.DateTime NgayNhanHSo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayQDSH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayQDTT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgaySua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(100)")]
		public string NgayTTGPLXDaCo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayThuNhanAnh { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string NguoiKTBC1 { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string NguoiKTBC2 { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string NguoiKy { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string NguoiNhanHSo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string NguoiThuNhanAnh { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string NhanXet_Duong { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string NhanXet_Hinh { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string NhanXet_LyThuyet { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(500)")]
		public string NoiCapGPLXDaCo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> NoiDungSH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(3)")]
		public string SoBD { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(20)")]
		public string SoCCN { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(100)")]
		public string SoGPLXDaCo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(20)")]
		public string SoGPLXTmp { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(20)")]
		public string SoGiayCNTN { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(18) NOT NULL", CanBeNull=false)]
		public string SoHoSo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> SoKmLXAnToan { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> SoNamLX { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(20)")]
		public string SoQDSH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(20)")]
		public string SoQDTT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(2) NOT NULL", CanBeNull=false)]
		public string TT_XuLy { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(2)")]
		public string TT_XuLy_Old { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit")]
		public System.Nullable<bool> TrangThai { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(2000)")]
		public string VerifyData { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(2000)")]
		public string VerifyKey { get; set; }
	}

	public partial class usp_PM5_QLPheDuyetKySH_DSHocVienResult
	{
	}

	public partial class usp_PM5_ThongTinHocVienResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(25) NOT NULL", CanBeNull=false)]
		public string MaDK { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(18)")]
		public string SoHoSo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string HoVaTen { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(8)")]
		public string NgaySinh { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(20)")]
		public string SoCMT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(5)")]
		public string GioiTinh { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string TenVN { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string NoiCT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(3)")]
		public string HangGPLX { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(3)")]
		public string SoBD { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> LanSH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string TenHTCap { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string DuongDanAnh { get; set; }
	}

	public partial class usp_SatHachVien_SearchResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string ChucVu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string HoTen { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(5) NOT NULL", CanBeNull=false)]
		public string MaSHV { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgaySinh { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL")]
		public System.DateTime NgaySua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL")]
		public System.DateTime NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="BigInt")]
		public System.Nullable<long> RowNumber { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string SoCMT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="BigInt")]
		public System.Nullable<long> TotalRows { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit NOT NULL")]
		public bool TrangThai { get; set; }
	}

	public partial class usp_SatHachVien_SelectAllResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string ChucVu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string HoTen { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(5) NOT NULL", CanBeNull=false)]
		public string MaSHV { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgaySinh { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL")]
		public System.DateTime NgaySua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL")]
		public System.DateTime NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string SoCMT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit NOT NULL")]
		public bool TrangThai { get; set; }
	}

	public partial class usp_SatHachVien_SelectResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string ChucVu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string HoTen { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(5) NOT NULL", CanBeNull=false)]
		public string MaSHV { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgaySinh { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL")]
		public System.DateTime NgaySua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL")]
		public System.DateTime NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string SoCMT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit NOT NULL")]
		public bool TrangThai { get; set; }
	}

	public partial class usp_SearchHosoForXuLyHoSoLoiResult
	{
	}
}
