namespace NORLELIO.GPLX.DAL.CSDT.LINQDATA
{
	// Result rows of GPLX_CSDTDataContext procedures.

	public partial class usp_BaoCaoII_SelectAllResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(13)")]
		public string MaBCII { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(18)")]
		public string MaBCI { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(6)")]
		public string MaCSDT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(20)")]
		public string SoBaoCao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayBaoCao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> TongSoThiSinh { get; set; }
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

	public partial class usp_DM_DVHC_SelectResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(5)")]
		public string MaDvhc { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(5)")]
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

	public partial class usp_DM_DVHC_SelectAllResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(5)")]
		public string MaDvhc { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(5)")]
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

	public partial class usp_DM_DVHC_SelectNameByIdResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string Tinh_TP { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string Huyen_QU { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string Xa_PH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(5)")]
		public string MaTinh { get; set; }
	}

	public partial class usp_DM_DonViGTVT_SearchLoaiDVResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(6)")]
		public string MaDV { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(6)")]
		public string MaDVQL { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(2)")]
		public string LoaiDV { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayHHGP { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> DienTichSanTap { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(300)")]
		public string DiaDiemDaoTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(100)")]
		public string Website { get; set; }
	}

	public partial class usp_DM_DonViGTVT_SelectAllResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(6)")]
		public string MaDV { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(6)")]
		public string MaDVQL { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(2)")]
		public string LoaiDV { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayHHGP { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> DienTichSanTap { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(300)")]
		public string DiaDiemDaoTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(100)")]
		public string Website { get; set; }
	}

	public partial class usp_DM_DonViGTVT_Select_TenMaDonVi_by_LoaiDVResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(6)")]
		public string MaDV { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(6)")]
		public string MaDVQL { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(2)")]
		public string LoaiDV { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayHHGP { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> DienTichSanTap { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(300)")]
		public string DiaDiemDaoTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(100)")]
		public string Website { get; set; }
	}

	public partial class usp_DM_GiayTo_SelectResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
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

	public partial class usp_DM_GiayTo_SelectAllResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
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

	public partial class usp_DM_HTCapGPLX_SelectResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(5)")]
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

	public partial class usp_DM_HTCapGPLX_SelectAllResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(5)")]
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

	public partial class usp_DM_HangDT_MonHoc_SelectResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public int MaMH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(20)")]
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

	public partial class usp_DM_HangDT_MonHoc_SelectAllResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public int MaMH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(20)")]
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

	public partial class usp_DM_HangGPLX_SelectResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(3)")]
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

	public partial class usp_DM_HangGPLX_SelectAllResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(3)")]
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

	public partial class usp_DM_LoaiDV_SelectResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(4)")]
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

	public partial class usp_DM_LoaiDV_SelectAllResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(4)")]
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

	public partial class usp_DM_LoaiHSo_GiayTo_SelectResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public int MaGT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public int MaLoaiHS { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(3)")]
		public string MaHangGPLX { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string TenGT { get; set; }
	}

	public partial class usp_DM_LoaiHSo_GiayTo_SelectAllResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public int MaGT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public int MaLoaiHS { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(3)")]
		public string MaHangGPLX { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string TenGT { get; set; }
	}

	public partial class usp_DM_LoaiHSo_SelectResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int IDENTITY")]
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

	public partial class usp_DM_LoaiHSo_SelectAllResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int IDENTITY")]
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

	public partial class usp_DM_LoaiHSo_SelectByVPDKResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int IDENTITY")]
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

	public partial class usp_DM_LyDoTCBC2_SelectResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public int MaLD { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string TenLD { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string SoVBPL { get; set; }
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

	public partial class usp_DM_LyDoTCBC2_SelectAllResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public int MaLD { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string TenLD { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string SoVBPL { get; set; }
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

	public partial class usp_DM_MonHoc_SelectResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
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

	public partial class usp_DM_MonHoc_SelectAllResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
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

	public partial class usp_DM_NguoiKy_SelectResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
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

	public partial class usp_DM_NguoiKy_SelectAllResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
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

	public partial class usp_DM_NoiDungSH_SelectResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int IDENTITY")]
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

	public partial class usp_DM_NoiDungSH_SelectAllResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int IDENTITY")]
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

	public partial class usp_DM_QuocTich_SelectResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(3)")]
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

	public partial class usp_DM_QuocTich_SelectAllResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(3)")]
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

	public partial class usp_DM_TrangThai_SelectResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(2)")]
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

	public partial class usp_DM_TrangThai_SelectAllResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(2)")]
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

	public partial class usp_KhoaHoc_GiaoVien_SelectResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(13)")]
		public string MaKH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(8)")]
		public string MaGV { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string TenGV { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(10)")]
		public string BienSoXe { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Char(2)")]
		public string LoaiGV { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> SoHV { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayHL { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayHetHL { get; set; }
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

	public partial class usp_KhoaHoc_GiaoVien_SelectAllResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(13)")]
		public string MaKH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(8)")]
		public string MaGV { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string TenGV { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(10)")]
		public string BienSoXe { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Char(2)")]
		public string LoaiGV { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> SoHV { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayHL { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayHetHL { get; set; }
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

	public partial class usp_KhoaHoc_SearchMaKHResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(13)")]
		public string MaKH { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(3)")]
		public string MaCSDT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(3)")]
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

	public partial class usp_KySH_SearchMaKySHResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(10)")]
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
		public System.DateTime NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.DateTime NgaySua { get; set; }
	}

	public partial class usp_KySH_SelectResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(10)")]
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
		public System.DateTime NgayTao { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.DateTime NgaySua { get; set; }
	}

	public partial class usp_XeTap_SelectResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(10)")]
		public string BienSoXe { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(6)")]
		public string MaJaltaVo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(6)")]
		public string MaCSDT { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string SoDK { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit")]
		public bool SoHuu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string NhanHieu { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string LoaiXe { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string MacXe { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string HangXe { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string MauXe { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(20)")]
		public string SoDongCo { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(20)")]
		public string SoKhung { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit")]
		public System.Nullable<bool> GiayPhepXTL { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string SoGPXTL { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string CoQuanCapGPXTL { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayCapGPXTL { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayHHGPXTL { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> NamSX { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit")]
		public System.Nullable<bool> HeThongPP { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayCapGCNKD { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayHHGCNKD { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Bit")]
		public System.Nullable<bool> BaoHiem { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string TuyenDuong { get; set; }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string ChatLuong { get; set; }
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(150)")]
		public string DuongDanAnh { get; set; }
	}

}
