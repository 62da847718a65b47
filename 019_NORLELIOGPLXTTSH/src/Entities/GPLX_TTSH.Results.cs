// Row classes of the stored procedures GPLX_TTSHDataContext calls: the columns each procedure returns
// (those of the table it reads, for the usp_<Table>_Select/SelectAll procedures).
namespace NORLELIO.GPLX.TTSH.Entities
{
	using System.Data.Linq.Mapping;

	public partial class usp_DM_DonViGTVT_SelectResult
	{
		[Column(DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string MaDV { get; set; }
		[Column(DbType="VarChar(6)")]
		public string MaDVQL { get; set; }
		[Column(DbType="VarChar(2)")]
		public string LoaiDV { get; set; }
		[Column(DbType="NVarChar(100)")]
		public string TenDV { get; set; }
		[Column(DbType="NVarChar(100)")]
		public string CoQuanQL { get; set; }
		[Column(DbType="Int")]
		public System.Nullable<int> LoaiTTSH { get; set; }
		[Column(DbType="VarChar(50)")]
		public string CacHangGPLX { get; set; }
		[Column(DbType="VarChar(20)")]
		public string DienThoai { get; set; }
		[Column(DbType="VarChar(20)")]
		public string Fax { get; set; }
		[Column(DbType="NVarChar(100)")]
		public string DiaChi { get; set; }
		[Column(DbType="Int")]
		public System.Nullable<int> LuuLuongDT { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string LanhDao { get; set; }
		[Column(DbType="Bit")]
		public System.Nullable<bool> TrangThai { get; set; }
		[Column(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[Column(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTao { get; set; }
		[Column(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgaySua { get; set; }
	}

	public partial class usp_DM_DonViGTVT_SelectAllResult
	{
		[Column(DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string MaDV { get; set; }
		[Column(DbType="VarChar(6)")]
		public string MaDVQL { get; set; }
		[Column(DbType="VarChar(2)")]
		public string LoaiDV { get; set; }
		[Column(DbType="NVarChar(100)")]
		public string TenDV { get; set; }
		[Column(DbType="NVarChar(100)")]
		public string CoQuanQL { get; set; }
		[Column(DbType="Int")]
		public System.Nullable<int> LoaiTTSH { get; set; }
		[Column(DbType="VarChar(50)")]
		public string CacHangGPLX { get; set; }
		[Column(DbType="VarChar(20)")]
		public string DienThoai { get; set; }
		[Column(DbType="VarChar(20)")]
		public string Fax { get; set; }
		[Column(DbType="NVarChar(100)")]
		public string DiaChi { get; set; }
		[Column(DbType="Int")]
		public System.Nullable<int> LuuLuongDT { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string LanhDao { get; set; }
		[Column(DbType="Bit")]
		public System.Nullable<bool> TrangThai { get; set; }
		[Column(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[Column(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTao { get; set; }
		[Column(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgaySua { get; set; }
	}

	public partial class usp_DM_DonViGTVT_SelectAll_TTSHResult
	{
		[Column(DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string MaDV { get; set; }
		[Column(DbType="VarChar(6)")]
		public string MaDVQL { get; set; }
		[Column(DbType="VarChar(2)")]
		public string LoaiDV { get; set; }
		[Column(DbType="NVarChar(100)")]
		public string TenDV { get; set; }
		[Column(DbType="NVarChar(100)")]
		public string CoQuanQL { get; set; }
		[Column(DbType="Int")]
		public System.Nullable<int> LoaiTTSH { get; set; }
		[Column(DbType="VarChar(50)")]
		public string CacHangGPLX { get; set; }
		[Column(DbType="VarChar(20)")]
		public string DienThoai { get; set; }
		[Column(DbType="VarChar(20)")]
		public string Fax { get; set; }
		[Column(DbType="NVarChar(100)")]
		public string DiaChi { get; set; }
		[Column(DbType="Int")]
		public System.Nullable<int> LuuLuongDT { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string LanhDao { get; set; }
		[Column(DbType="Bit")]
		public System.Nullable<bool> TrangThai { get; set; }
		[Column(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[Column(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTao { get; set; }
		[Column(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgaySua { get; set; }
	}

	public partial class usp_DM_DVHC_SelectResult
	{
		[Column(DbType="VarChar(5) NOT NULL", CanBeNull=false)]
		public string MaDvhc { get; set; }
		[Column(DbType="VarChar(5) NOT NULL", CanBeNull=false)]
		public string MaDVQL { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string TenDvhc { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string TenNganGon { get; set; }
		[Column(DbType="NVarChar(100)")]
		public string TenDayDu { get; set; }
		[Column(DbType="VarChar(7)")]
		public string LoaiDvhc { get; set; }
		[Column(DbType="Bit")]
		public System.Nullable<bool> TrangThai { get; set; }
		[Column(DbType="VarChar(10)")]
		public string MaDV { get; set; }
		[Column(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[Column(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTao { get; set; }
		[Column(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgaySua { get; set; }
	}

	public partial class usp_DM_DVHC_SelectAllResult
	{
		[Column(DbType="VarChar(5) NOT NULL", CanBeNull=false)]
		public string MaDvhc { get; set; }
		[Column(DbType="VarChar(5) NOT NULL", CanBeNull=false)]
		public string MaDVQL { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string TenDvhc { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string TenNganGon { get; set; }
		[Column(DbType="NVarChar(100)")]
		public string TenDayDu { get; set; }
		[Column(DbType="VarChar(7)")]
		public string LoaiDvhc { get; set; }
		[Column(DbType="Bit")]
		public System.Nullable<bool> TrangThai { get; set; }
		[Column(DbType="VarChar(10)")]
		public string MaDV { get; set; }
		[Column(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[Column(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTao { get; set; }
		[Column(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgaySua { get; set; }
	}

	public partial class usp_DM_HangGPLX_SelectResult
	{
		[Column(DbType="VarChar(3) NOT NULL", CanBeNull=false)]
		public string MaHang { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string TenHang { get; set; }
		[Column(DbType="Int")]
		public System.Nullable<int> HanSuDung { get; set; }
		[Column(DbType="NVarChar(300)")]
		public string MoTaVN { get; set; }
		[Column(DbType="NVarChar(300)")]
		public string MoTaEN { get; set; }
		[Column(DbType="Bit")]
		public System.Nullable<bool> TrangThai { get; set; }
		[Column(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[Column(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTao { get; set; }
		[Column(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgaySua { get; set; }
	}

	public partial class usp_DM_HangGPLX_SelectAllResult
	{
		[Column(DbType="VarChar(3) NOT NULL", CanBeNull=false)]
		public string MaHang { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string TenHang { get; set; }
		[Column(DbType="Int")]
		public System.Nullable<int> HanSuDung { get; set; }
		[Column(DbType="NVarChar(300)")]
		public string MoTaVN { get; set; }
		[Column(DbType="NVarChar(300)")]
		public string MoTaEN { get; set; }
		[Column(DbType="Bit")]
		public System.Nullable<bool> TrangThai { get; set; }
		[Column(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[Column(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTao { get; set; }
		[Column(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgaySua { get; set; }
	}

	public partial class usp_DM_NoiDungSH_SelectResult
	{
		[Column(DbType="Int NOT NULL")]
		public int MaNoiDungSH { get; set; }
		[Column(DbType="NVarChar(100)")]
		public string TenNoiDungSH { get; set; }
		[Column(DbType="Bit")]
		public System.Nullable<bool> TrangThai { get; set; }
		[Column(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[Column(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTao { get; set; }
		[Column(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgaySua { get; set; }
	}

	public partial class usp_DM_NoiDungSH_SelectAllResult
	{
		[Column(DbType="Int NOT NULL")]
		public int MaNoiDungSH { get; set; }
		[Column(DbType="NVarChar(100)")]
		public string TenNoiDungSH { get; set; }
		[Column(DbType="Bit")]
		public System.Nullable<bool> TrangThai { get; set; }
		[Column(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[Column(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTao { get; set; }
		[Column(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgaySua { get; set; }
	}

	public partial class usp_DM_QuocTich_SelectResult
	{
		[Column(DbType="VarChar(3) NOT NULL", CanBeNull=false)]
		public string Ma { get; set; }
		[Column(DbType="NVarChar(200)")]
		public string TenEN { get; set; }
		[Column(DbType="NVarChar(200)")]
		public string TenVN { get; set; }
		[Column(DbType="NVarChar(300)")]
		public string GhiChu { get; set; }
		[Column(DbType="Bit")]
		public System.Nullable<bool> TrangThai { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[Column(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTao { get; set; }
		[Column(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgaySua { get; set; }
	}

	public partial class usp_DM_QuocTich_SelectAllResult
	{
		[Column(DbType="VarChar(3) NOT NULL", CanBeNull=false)]
		public string Ma { get; set; }
		[Column(DbType="NVarChar(200)")]
		public string TenEN { get; set; }
		[Column(DbType="NVarChar(200)")]
		public string TenVN { get; set; }
		[Column(DbType="NVarChar(300)")]
		public string GhiChu { get; set; }
		[Column(DbType="Bit")]
		public System.Nullable<bool> TrangThai { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[Column(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTao { get; set; }
		[Column(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgaySua { get; set; }
	}

	public partial class usp_KySH_SelectResult
	{
		[Column(DbType="VarChar(12) NOT NULL", CanBeNull=false)]
		public string MaKySH { get; set; }
		[Column(DbType="VarChar(6)")]
		public string MaTTSH { get; set; }
		[Column(DbType="DateTime NOT NULL")]
		public System.DateTime NgaySH { get; set; }
		[Column(DbType="Int")]
		public System.Nullable<int> GioSH { get; set; }
		[Column(DbType="NVarChar(20)")]
		public string SoQD { get; set; }
		[Column(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayQD { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string NguoiQD { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string ChuTich_HDSH { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string PhoChuTich_HDSH { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string UV_GD_TTSH { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string UV_ToTruong { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string UV_ThuKy { get; set; }
		[Column(DbType="Int")]
		public System.Nullable<int> TongSoDK { get; set; }
		[Column(DbType="Int")]
		public System.Nullable<int> SoDuSH { get; set; }
		[Column(DbType="Int")]
		public System.Nullable<int> SoDat { get; set; }
		[Column(DbType="Int")]
		public System.Nullable<int> SoKhongDat { get; set; }
		[Column(DbType="Int")]
		public System.Nullable<int> SoVang { get; set; }
		[Column(DbType="Int")]
		public System.Nullable<int> SoVangThiHinh { get; set; }
		[Column(DbType="Int")]
		public System.Nullable<int> SoVangThiDuong { get; set; }
		[Column(DbType="Int")]
		public System.Nullable<int> SoDuSHLanDau { get; set; }
		[Column(DbType="Int")]
		public System.Nullable<int> SoDatSHLanDau { get; set; }
		[Column(DbType="VarChar(10)")]
		public string TyLeDat { get; set; }
		[Column(DbType="NVarChar(100)")]
		public string SoViPham { get; set; }
		[Column(DbType="Int")]
		public System.Nullable<int> SHHaiLan { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string NX_ThucHien_QuyChe { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string NX_TrinhDo_CBSH { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string NX_CoSo_VCKT { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string NX_DamBao_AnToan { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string NX_VanDe_Khac { get; set; }
		[Column(DbType="NVarChar(100)")]
		public string NhanXet { get; set; }
		[Column(DbType="Decimal(18,0)")]
		public System.Nullable<decimal> LePhi_LyThuyet { get; set; }
		[Column(DbType="Decimal(18,0)")]
		public System.Nullable<decimal> LePhi_ThiHinh { get; set; }
		[Column(DbType="Decimal(18,0)")]
		public System.Nullable<decimal> LePhi_ThiDuong { get; set; }
		[Column(DbType="Decimal(18,0)")]
		public System.Nullable<decimal> LePhi_CapGPLX { get; set; }
		[Column(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[Column(DbType="Int")]
		public System.Nullable<int> TrangThai { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[Column(DbType="DateTime NOT NULL")]
		public System.DateTime NgayTao { get; set; }
		[Column(DbType="DateTime NOT NULL")]
		public System.DateTime NgaySua { get; set; }
	}

	public partial class usp_KySH_SelectAllResult
	{
		[Column(DbType="VarChar(12) NOT NULL", CanBeNull=false)]
		public string MaKySH { get; set; }
		[Column(DbType="VarChar(6)")]
		public string MaTTSH { get; set; }
		[Column(DbType="DateTime NOT NULL")]
		public System.DateTime NgaySH { get; set; }
		[Column(DbType="Int")]
		public System.Nullable<int> GioSH { get; set; }
		[Column(DbType="NVarChar(20)")]
		public string SoQD { get; set; }
		[Column(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayQD { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string NguoiQD { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string ChuTich_HDSH { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string PhoChuTich_HDSH { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string UV_GD_TTSH { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string UV_ToTruong { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string UV_ThuKy { get; set; }
		[Column(DbType="Int")]
		public System.Nullable<int> TongSoDK { get; set; }
		[Column(DbType="Int")]
		public System.Nullable<int> SoDuSH { get; set; }
		[Column(DbType="Int")]
		public System.Nullable<int> SoDat { get; set; }
		[Column(DbType="Int")]
		public System.Nullable<int> SoKhongDat { get; set; }
		[Column(DbType="Int")]
		public System.Nullable<int> SoVang { get; set; }
		[Column(DbType="Int")]
		public System.Nullable<int> SoVangThiHinh { get; set; }
		[Column(DbType="Int")]
		public System.Nullable<int> SoVangThiDuong { get; set; }
		[Column(DbType="Int")]
		public System.Nullable<int> SoDuSHLanDau { get; set; }
		[Column(DbType="Int")]
		public System.Nullable<int> SoDatSHLanDau { get; set; }
		[Column(DbType="VarChar(10)")]
		public string TyLeDat { get; set; }
		[Column(DbType="NVarChar(100)")]
		public string SoViPham { get; set; }
		[Column(DbType="Int")]
		public System.Nullable<int> SHHaiLan { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string NX_ThucHien_QuyChe { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string NX_TrinhDo_CBSH { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string NX_CoSo_VCKT { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string NX_DamBao_AnToan { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string NX_VanDe_Khac { get; set; }
		[Column(DbType="NVarChar(100)")]
		public string NhanXet { get; set; }
		[Column(DbType="Decimal(18,0)")]
		public System.Nullable<decimal> LePhi_LyThuyet { get; set; }
		[Column(DbType="Decimal(18,0)")]
		public System.Nullable<decimal> LePhi_ThiHinh { get; set; }
		[Column(DbType="Decimal(18,0)")]
		public System.Nullable<decimal> LePhi_ThiDuong { get; set; }
		[Column(DbType="Decimal(18,0)")]
		public System.Nullable<decimal> LePhi_CapGPLX { get; set; }
		[Column(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[Column(DbType="Int")]
		public System.Nullable<int> TrangThai { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[Column(DbType="DateTime NOT NULL")]
		public System.DateTime NgayTao { get; set; }
		[Column(DbType="DateTime NOT NULL")]
		public System.DateTime NgaySua { get; set; }
	}

	public partial class usp_KySH_BBTH_SelectResult
	{
		[Column(DbType="VarChar(12) NOT NULL", CanBeNull=false)]
		public string MaKySH { get; set; }
		[Column(DbType="VarChar(3) NOT NULL", CanBeNull=false)]
		public string HangGPLX { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int NoiDungSH { get; set; }
		[Column(DbType="Int")]
		public System.Nullable<int> TongSoDK { get; set; }
		[Column(DbType="Int")]
		public System.Nullable<int> TongSoDuSH { get; set; }
		[Column(DbType="Int")]
		public System.Nullable<int> TongSoVang { get; set; }
		[Column(DbType="Int")]
		public System.Nullable<int> SHLT_TongSo { get; set; }
		[Column(DbType="Int")]
		public System.Nullable<int> SHLT_Dat { get; set; }
		[Column(DbType="Int")]
		public System.Nullable<int> SHLT_Rot { get; set; }
		[Column(DbType="Int")]
		public System.Nullable<int> SHH_TongSo { get; set; }
		[Column(DbType="Int")]
		public System.Nullable<int> SHH_Dat { get; set; }
		[Column(DbType="Int")]
		public System.Nullable<int> SHH_Rot { get; set; }
		[Column(DbType="Int")]
		public System.Nullable<int> SHH_ChuaSH { get; set; }
		[Column(DbType="Int")]
		public System.Nullable<int> SHD_TongSo { get; set; }
		[Column(DbType="Int")]
		public System.Nullable<int> SHD_Dat { get; set; }
		[Column(DbType="Int")]
		public System.Nullable<int> SHD_Rot { get; set; }
		[Column(DbType="Int")]
		public System.Nullable<int> SHD_ChuaSH { get; set; }
		[Column(DbType="Int")]
		public System.Nullable<int> TongSoDat { get; set; }
		[Column(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[Column(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTao { get; set; }
		[Column(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgaySua { get; set; }
	}

	public partial class usp_KySH_BBTH_SelectAllResult
	{
		[Column(DbType="VarChar(12) NOT NULL", CanBeNull=false)]
		public string MaKySH { get; set; }
		[Column(DbType="VarChar(3) NOT NULL", CanBeNull=false)]
		public string HangGPLX { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int NoiDungSH { get; set; }
		[Column(DbType="Int")]
		public System.Nullable<int> TongSoDK { get; set; }
		[Column(DbType="Int")]
		public System.Nullable<int> TongSoDuSH { get; set; }
		[Column(DbType="Int")]
		public System.Nullable<int> TongSoVang { get; set; }
		[Column(DbType="Int")]
		public System.Nullable<int> SHLT_TongSo { get; set; }
		[Column(DbType="Int")]
		public System.Nullable<int> SHLT_Dat { get; set; }
		[Column(DbType="Int")]
		public System.Nullable<int> SHLT_Rot { get; set; }
		[Column(DbType="Int")]
		public System.Nullable<int> SHH_TongSo { get; set; }
		[Column(DbType="Int")]
		public System.Nullable<int> SHH_Dat { get; set; }
		[Column(DbType="Int")]
		public System.Nullable<int> SHH_Rot { get; set; }
		[Column(DbType="Int")]
		public System.Nullable<int> SHH_ChuaSH { get; set; }
		[Column(DbType="Int")]
		public System.Nullable<int> SHD_TongSo { get; set; }
		[Column(DbType="Int")]
		public System.Nullable<int> SHD_Dat { get; set; }
		[Column(DbType="Int")]
		public System.Nullable<int> SHD_Rot { get; set; }
		[Column(DbType="Int")]
		public System.Nullable<int> SHD_ChuaSH { get; set; }
		[Column(DbType="Int")]
		public System.Nullable<int> TongSoDat { get; set; }
		[Column(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[Column(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTao { get; set; }
		[Column(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgaySua { get; set; }
	}

	public partial class usp_ThiSinh_KQSH_SelectResult
	{
		[Column(DbType="VarChar(12) NOT NULL", CanBeNull=false)]
		public string MaKySH { get; set; }
		[Column(DbType="VarChar(3) NOT NULL", CanBeNull=false)]
		public string SoBaoDanh { get; set; }
		[Column(DbType="VarChar(1) NOT NULL")]
		public char LoaiSH { get; set; }
		[Column(DbType="DateTime NOT NULL")]
		public System.DateTime NgaySH { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int DiemSH { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int DiemToiDa { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string SatHachVien { get; set; }
		[Column(DbType="NVarChar(255)")]
		public string NhanXetSHV { get; set; }
		[Column(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[Column(DbType="DateTime NOT NULL")]
		public System.DateTime NgayTao { get; set; }
		[Column(DbType="DateTime NOT NULL")]
		public System.DateTime NgaySua { get; set; }
		[Column(DbType="Bit NOT NULL")]
		public bool VangSH { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int DiemToiThieu { get; set; }
	}

	public partial class usp_RPT_TimKiemKySH2Result
	{
		[Column(DbType="VarChar(12) NOT NULL", CanBeNull=false)]
		public string MaKySH { get; set; }
		[Column(DbType="DateTime NOT NULL")]
		public System.DateTime NgaySH { get; set; }
		[Column(DbType="NVarChar(100)")]
		public string TenDonViSH { get; set; }
		[Column(DbType="BigInt")]
		public System.Nullable<long> TotalRows { get; set; }
	}

	public partial class usp_TTSH_ThongTinChung_SelectResult
	{
		[Column(DbType="VarChar(6)")]
		public string MaCSDT { get; set; }
		[Column(DbType="NVarChar(100)")]
		public string TenCSDT { get; set; }
		[Column(DbType="Int")]
		public System.Nullable<int> LuuLuongDT { get; set; }
		[Column(DbType="VarChar(6)")]
		public string MaSo { get; set; }
		[Column(DbType="NVarChar(100)")]
		public string TenSo { get; set; }
	}

}
