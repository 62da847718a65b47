// Row classes of LormetecGplxTelvirexDvcm4DataClassesDataContext that the DVCM4 download, status and
// result upload read and write (GPLX_JALTAVO); columns as the BOs use them.
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Lormetec.Gplx.Dvcm4.Entities
{
	/// <summary>Hồ sơ GPLX của người lái xe. MaDK is the key; every column is written without a concurrency check.</summary>
	[Table(Name = "dbo.NguoiLX_HoSo")]
	public partial class NguoiLX_HoSo
	{
		[Column(DbType = "VarChar(25) NOT NULL", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
		public string MaDK { get; set; }
		[Column(DbType = "VarChar(18) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public string SoHoSo { get; set; }
		[Column(DbType = "VarChar(6)", UpdateCheck = UpdateCheck.Never)]
		public string MaCSDT { get; set; }
		[Column(DbType = "VarChar(6)", UpdateCheck = UpdateCheck.Never)]
		public string MaJaltaVo { get; set; }
		[Column(DbType = "VarChar(6)", UpdateCheck = UpdateCheck.Never)]
		public string MaDVNhanHSo { get; set; }
		[Column(DbType = "DateTime NOT NULL", UpdateCheck = UpdateCheck.Never)]
		public DateTime NgayNhanHSo { get; set; }
		[Column(DbType = "NVarChar(50)", UpdateCheck = UpdateCheck.Never)]
		public string NguoiNhanHSo { get; set; }
		[Column(DbType = "DateTime", UpdateCheck = UpdateCheck.Never)]
		public DateTime? NgayHenTra { get; set; }
		[Column(DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
		public int MaLoaiHs { get; set; }
		[Column(DbType = "VarChar(2)", UpdateCheck = UpdateCheck.Never)]
		public string TT_XuLy { get; set; }
		[Column(DbType = "VarChar(2)", UpdateCheck = UpdateCheck.Never)]
		public string TT_XuLy_Old { get; set; }
		[Column(DbType = "NVarChar(255)", UpdateCheck = UpdateCheck.Never)]
		public string DuongDanAnh { get; set; }
		[Column(DbType = "Int", UpdateCheck = UpdateCheck.Never)]
		public int? ChatLuongAnh { get; set; }
		[Column(DbType = "DateTime", UpdateCheck = UpdateCheck.Never)]
		public DateTime? NgayThuNhanAnh { get; set; }
		[Column(DbType = "NVarChar(50)", UpdateCheck = UpdateCheck.Never)]
		public string NguoiThuNhanAnh { get; set; }
		[Column(DbType = "VarChar(100)", UpdateCheck = UpdateCheck.Never)]
		public string SoGPLXDaCo { get; set; }
		[Column(DbType = "VarChar(100)", UpdateCheck = UpdateCheck.Never)]
		public string HangGPLXDaCo { get; set; }
		[Column(DbType = "VarChar(100)", UpdateCheck = UpdateCheck.Never)]
		public string DonViCapGPLXDaCo { get; set; }
		[Column(DbType = "NVarChar(500)", UpdateCheck = UpdateCheck.Never)]
		public string NoiCapGPLXDaCo { get; set; }
		[Column(DbType = "VarChar(100)", UpdateCheck = UpdateCheck.Never)]
		public string NgayCapGPLXDaCo { get; set; }
		[Column(DbType = "VarChar(100)", UpdateCheck = UpdateCheck.Never)]
		public string NgayHHGPLXDaCo { get; set; }
		[Column(DbType = "VarChar(100)", UpdateCheck = UpdateCheck.Never)]
		public string NgayTTGPLXDaCo { get; set; }
		[Column(DbType = "VarChar(3)", UpdateCheck = UpdateCheck.Never)]
		public string HangGPLX { get; set; }
		[Column(DbType = "Bit", UpdateCheck = UpdateCheck.Never)]
		public bool? GiayCNSK { get; set; }
		[Column(DbType = "NVarChar(50)", UpdateCheck = UpdateCheck.Never)]
		public string LyDoCapDoi { get; set; }
		[Column(DbType = "NVarChar(50)", UpdateCheck = UpdateCheck.Never)]
		public string MucDichCapDoi { get; set; }
		[Column(DbType = "VarChar(13)", UpdateCheck = UpdateCheck.Never)]
		public string MaKhoaHoc { get; set; }
		[Column(DbType = "VarChar(12)", UpdateCheck = UpdateCheck.Never)]
		public string MaKySH { get; set; }
		[Column(DbType = "VarChar(3)", UpdateCheck = UpdateCheck.Never)]
		public string SoBD { get; set; }
		[Column(DbType = "Int", UpdateCheck = UpdateCheck.Never)]
		public int? KetQua_LyThuyet { get; set; }
		[Column(DbType = "Int", UpdateCheck = UpdateCheck.Never)]
		public int? KetQua_Hinh { get; set; }
		[Column(DbType = "Int", UpdateCheck = UpdateCheck.Never)]
		public int? KetQua_Duong { get; set; }
		[Column(DbType = "VarChar(2)", UpdateCheck = UpdateCheck.Never)]
		public string KetQuaSH { get; set; }
		[Column(DbType = "NVarChar(20)", UpdateCheck = UpdateCheck.Never)]
		public string SoQDTT { get; set; }
		[Column(DbType = "DateTime", UpdateCheck = UpdateCheck.Never)]
		public DateTime? NgayQDTT { get; set; }
		[Column(DbType = "NVarChar(30)", UpdateCheck = UpdateCheck.Never)]
		public string NguoiTao { get; set; }
		[Column(DbType = "NVarChar(30)", UpdateCheck = UpdateCheck.Never)]
		public string NguoiSua { get; set; }
		[Column(DbType = "DateTime", UpdateCheck = UpdateCheck.Never)]
		public DateTime? NgayTao { get; set; }
		[Column(DbType = "DateTime", UpdateCheck = UpdateCheck.Never)]
		public DateTime? NgaySua { get; set; }
		[Column(DbType = "Bit", UpdateCheck = UpdateCheck.Never)]
		public bool? TrangThai { get; set; }
		[Column(DbType = "VarChar(5)", UpdateCheck = UpdateCheck.Never)]
		public string MaHTCap { get; set; }
		[Column(DbType = "VarChar(4)", UpdateCheck = UpdateCheck.Never)]
		public string NamcapLandau { get; set; }
		[Column(DbType = "Int", UpdateCheck = UpdateCheck.Never)]
		public int? IN_GPLX { get; set; }
		[Column(DbType = "VarChar(25)", UpdateCheck = UpdateCheck.Never)]
		public string MaDK2 { get; set; }
		[Column(DbType = "Int", UpdateCheck = UpdateCheck.Never)]
		public int? HosoDvcc4 { get; set; }
	}

	/// <summary>Kỳ sát hạch: TT_Xuly holds an E_KySathachStatus value, NgayQDTT the date results were approved.</summary>
	[Table(Name = "dbo.KySH")]
	public partial class KySH
	{
		[Column(DbType = "VarChar(12) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
		public string MaKySH { get; set; }
		[Column(DbType = "NVarChar(50)")]
		public string TenKySH { get; set; }
		[Column(DbType = "DateTime NOT NULL")]
		public DateTime NgaySH { get; set; }
		[Column(DbType = "NVarChar(50)")]
		public string SoQDTT { get; set; }
		[Column(DbType = "DateTime")]
		public DateTime? NgayQDTT { get; set; }
		[Column(DbType = "Int")]
		public int? TT_Xuly { get; set; }
	}

	/// <summary>Đơn vị hành chính, keyed by (MaDvhc, MaDVQL); NguoiLX refers to it for its two addresses.</summary>
	[Table(Name = "dbo.DM_DVHC")]
	public partial class DM_DVHC
	{
		private EntitySet<NguoiLX> _NguoiLXes = new EntitySet<NguoiLX>();
		private EntitySet<NguoiLX> _NguoiLXes1 = new EntitySet<NguoiLX>();

		[Column(DbType = "VarChar(5) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
		public string MaDvhc { get; set; }
		[Column(DbType = "VarChar(5) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
		public string MaDVQL { get; set; }
		[Column(DbType = "NVarChar(100)")]
		public string TenDVHC { get; set; }

		[Association(Name = "DM_DVHC_NguoiLX", Storage = "_NguoiLXes", ThisKey = "MaDvhc,MaDVQL", OtherKey = "NoiCT_MaDVHC,NoiCT_MaDVQL")]
		public EntitySet<NguoiLX> NguoiLXes
		{
			get { return _NguoiLXes; }
			set { _NguoiLXes.Assign(value); }
		}

		[Association(Name = "DM_DVHC_NguoiLX1", Storage = "_NguoiLXes1", ThisKey = "MaDvhc,MaDVQL", OtherKey = "NoiTT_MaDVHC,NoiTT_MaDVQL")]
		public EntitySet<NguoiLX> NguoiLXes1
		{
			get { return _NguoiLXes1; }
			set { _NguoiLXes1.Assign(value); }
		}
	}

	/// <summary>Loại hồ sơ GPLX (MaLoaiHs of NguoiLX_HoSo).</summary>
	[Table(Name = "dbo.DM_LoaiHSo")]
	public partial class DM_LoaiHSo
	{
		[Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
		public int MaLoaiHS { get; set; }
		[Column(DbType = "NVarChar(100)")]
		public string TenLoaiHS { get; set; }
	}
}
