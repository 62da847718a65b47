// Row classes of DbSoDataContext: the tables KySH and NguoiLX_HoSo and the results of
// usp_KySH_Select, usp_GPLX_TraCuu_KySatHach, usp_NguoiLX_HoSo_TuChoi,
// usp_NguoiLX_HoSo_YeuCauSuaThongTin and usp_BaBT_VPDKSearchTraGplx, with the columns their callers read.
#pragma warning disable 1591

namespace SOLTENIX.GPLX.TraCuu.Service.LINQDATA.So
{
	/// <summary>
	/// Exam session (kỳ sát hạch); also the SOAP shape of UpdateKySatHachSo and SelectByIdKySh.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.KySH")]
	public partial class KySH
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaKySH { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(6)")]
		public string MaTTSH { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL")]
		public System.DateTime NgaySH { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public int? GioSH { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(20)")]
		public string SoQD { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.DateTime? NgayQD { get; set; }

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
		public int? TongSoDK { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public int? SoDuSH { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public int? SoDat { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public int? SoKhongDat { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public int? SoVang { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public int? SoVangThiHinh { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public int? SoVangThiDuong { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public int? SoDuSHLanDau { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public int? SoDatSHLanDau { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public int? TyLeDat { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string SoViPham { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public int? SHHaiLan { get; set; }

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
		public int? LePhi_LyThuyet { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public int? LePhi_ThiHinh { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public int? LePhi_ThiDuong { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public int? LePhi_CapGPLX { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public int? TrangThai { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL")]
		public System.DateTime NgayTao { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL")]
		public System.DateTime NgaySua { get; set; }
	}

	/// <summary>
	/// Dossier row; UpdateGplxDaTra sets its TT_XuLy.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.NguoiLX_HoSo")]
	public partial class NguoiLX_HoSo
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(25) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaDK { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(2)")]
		public string TT_XuLy { get; set; }
	}

	public partial class usp_KySH_SelectResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string MaKySH { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(6)")]
		public string MaTTSH { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL")]
		public System.DateTime NgaySH { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public int? GioSH { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(20)")]
		public string SoQD { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.DateTime? NgayQD { get; set; }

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
		public int? TongSoDK { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public int? SoDuSH { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public int? SoDat { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public int? SoKhongDat { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public int? SoVang { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public int? SoVangThiHinh { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public int? SoVangThiDuong { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public int? SoDuSHLanDau { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public int? SoDatSHLanDau { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public int? TyLeDat { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(100)")]
		public string SoViPham { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public int? SHHaiLan { get; set; }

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
		public int? LePhi_LyThuyet { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public int? LePhi_ThiHinh { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public int? LePhi_ThiDuong { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public int? LePhi_CapGPLX { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public int? TrangThai { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL")]
		public System.DateTime NgayTao { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL")]
		public System.DateTime NgaySua { get; set; }
	}

	public partial class usp_GPLX_TraCuu_KySatHachResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string MaKySH { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(6)")]
		public string MaTTSH { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime NOT NULL")]
		public System.DateTime NgaySH { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public int? GioSH { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="DateTime")]
		public System.DateTime? NgayQD { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string NguoiQD { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public int? TrangThai { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string TenKySH { get; set; }
	}

	public partial class usp_NguoiLX_HoSo_TuChoiResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(25) NOT NULL", CanBeNull=false)]
		public string MaDK { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
	}

	public partial class usp_NguoiLX_HoSo_YeuCauSuaThongTinResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(25) NOT NULL", CanBeNull=false)]
		public string MaDK { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(2) NOT NULL", CanBeNull=false)]
		public string TrangThaiHoso { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
	}

	/// <summary>
	/// Printed licence awaiting hand-over; the dates come as text (dd/MM/yyyy), as GplxInfo carries them.
	/// </summary>
	public partial class usp_BaBT_VPDKSearchTraGplxResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(25) NOT NULL", CanBeNull=false)]
		public string MaDK { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(50)")]
		public string HoVaTen { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(25)")]
		public string HoVaTenIn { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(8)")]
		public string NgaySinh { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Char(1)")]
		public char? GioiTinh { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(20)")]
		public string SoCMT { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(3)")]
		public string MaQuocTich { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(200)")]
		public string NoiCT { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(5)")]
		public string NoiCT_MaDVHC { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(5)")]
		public string NoiCT_MaDVQL { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(20)")]
		public string SoGPLX { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(20)")]
		public string SoSeri { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(3)")]
		public string HangGPLX { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(10)")]
		public string NgayTT { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(10)")]
		public string NgayInGplx { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(10)")]
		public string NgayCapGplx { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(10)")]
		public string NgayHH { get; set; }
	}
}
#pragma warning restore 1591
