// Row classes (LINQ to SQL) of the tables this folder reads; columns as the callers use them.
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace LORMETEC.GPLX.DAL.TELVIREX.DAO
{
	[Table(Name = "dbo.BaoCaoI")]
	public partial class BaoCaoI
	{
		[Column(DbType="VarChar(18) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaBCI { get; set; }
	}

	[Table(Name = "dbo.BCII_Valid")]
	public partial class BCII_Valid
	{
		[Column(DbType="VarChar(25) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaDK { get; set; }
		[Column(DbType="VarChar(13) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaBCII { get; set; }
		[Column(DbType="VarChar(6) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaCSDT { get; set; }
	}

	[Table(Name = "dbo.BaoCaoII")]
	public partial class BaoCaoII
	{
		[Column(DbType="VarChar(13) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaBCII { get; set; }
		[Column(DbType="VarChar(6) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaCSDT { get; set; }
		[Column(DbType="VarChar(18)")]
		public string MaBCI { get; set; }
		[Column(DbType="NVarChar(20)")]
		public string SoBaoCao { get; set; }
		[Column(DbType="DateTime")]
		public DateTime? NgayBaoCao { get; set; }
		[Column(DbType="Int")]
		public int? TongSoThiSinh { get; set; }
		[Column(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int TrangThai { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[Column(DbType="DateTime NOT NULL")]
		public DateTime NgayTao { get; set; }
		[Column(DbType="DateTime NOT NULL")]
		public DateTime NgaySua { get; set; }
		[Column()]
		public int? TT_Xuly { get; set; }
	}

	[Table(Name = "dbo.BBKTHSo")]
	public partial class BBKTHSo
	{
		[Column(DbType="VarChar(11) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaBB { get; set; }
	}

	[Table(Name = "dbo.BBKTHSo_HopLe")]
	public partial class BBKTHSo_HopLe
	{
		[Column(DbType="VarChar(11) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaBB { get; set; }
		[Column(DbType="VarChar(13) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaKH { get; set; }
		[Column(DbType="VarChar(3) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaHangBang { get; set; }
	}

	[Table(Name = "dbo.BBKTHSo_KHopLe")]
	public partial class BBKTHSo_KHopLe
	{
		[Column(DbType="VarChar(11) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaBB { get; set; }
		[Column(DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int MaLyDoTCBC2 { get; set; }
		[Column(DbType="VarChar(3) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaHangBang { get; set; }
	}

	[Table(Name = "dbo.BCII_Invalid")]
	public partial class BCII_Invalid
	{
	}

	[Table(Name = "dbo.DVCC3_GPLX")]
	public partial class DVCC3_GPLX
	{
	}

	[Table(Name = "dbo.GPLX_PhoiHong")]
	public partial class GPLX_PhoiHong
	{
		[Column(DbType="VarChar(20)")]
		public string SoGPLX { get; set; }
		[Column(DbType="VarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string SoSeri { get; set; }
		[Column(DbType="DateTime")]
		public DateTime? NgayIn { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string NguoiIn { get; set; }
		[Column(DbType="NVarChar(300)")]
		public string GhiChu { get; set; }
	}

	[Table(Name = "dbo.DVCC3_Hoso")]
	public partial class DVCC3_Hoso
	{
	}

	[Table(Name = "dbo.LichHoc")]
	public partial class LichHoc
	{
	}

	[Table(Name = "dbo.InDanhSachGPLX")]
	public partial class InDanhSachGPLX
	{
		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int IDDanhsach { get; set; }
	}

	[Table(Name = "dbo.InDanhSachGPLXChild")]
	public partial class InDanhSachGPLXChild
	{
		[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID { get; set; }
	}

	[Table(Name = "dbo.InHangDoiGPLX")]
	public partial class InHangDoiGPLX
	{
		[Column(DbType="VarChar(25) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaDK { get; set; }
		[Column(DbType="VarChar(20)")]
		public string SoSeri { get; set; }
		[Column(DbType="VarChar(20)")]
		public string SoGPLX { get; set; }
		[Column(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string HangGPLX { get; set; }
		[Column(DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string AnhChanDung { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string HoVaTen { get; set; }
		[Column(DbType="VarChar(8) NOT NULL", CanBeNull=false)]
		public string NgaySinh { get; set; }
		[Column(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string QuocTich { get; set; }
		[Column(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string NoiCuTru1 { get; set; }
		[Column(DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string NoiCuTru2 { get; set; }
		[Column(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string TinhTP { get; set; }
		[Column(DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayKy { get; set; }
		[Column(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string NguoiKy { get; set; }
		[Column(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string NguoiKy_ChuVu { get; set; }
		[Column(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string NgayHH { get; set; }
		[Column(DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string NgayTT { get; set; }
		[Column(DbType="NVarChar(1000) NOT NULL", CanBeNull=false)]
		public string MoTaVN { get; set; }
		[Column(DbType="VarChar(10)")]
		public string MaNguoiKy { get; set; }
	}

	[Table(Name = "dbo.InHangDoiGPLX_bak")]
	public partial class InHangDoiGPLX_bak
	{
	}

	[Table(Name = "dbo.InHangDoiGPLX_Err")]
	public partial class InHangDoiGPLX_Err
	{
	}

	[Table(Name = "dbo.InPhanPhoiGPLX")]
	public partial class InPhanPhoiGPLX
	{
		[Column(DbType = "NVarChar(10) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
		public string MaPhanPhoi { get; set; }
	}

	[Table(Name = "dbo.InThamSo")]
	public partial class InThamSo
	{
	}

	[Table(Name = "dbo.KhoaHoc")]
	public partial class KhoaHoc
	{
		[Column(IsPrimaryKey = true)]
		public string MaKH { get; set; }
		private EntitySet<KeHoachSH_CSDT> _KeHoachSH_CSDTs = new EntitySet<KeHoachSH_CSDT>();
		public EntitySet<KeHoachSH_CSDT> KeHoachSH_CSDTs { get => _KeHoachSH_CSDTs; set => _KeHoachSH_CSDTs.Assign(value); }
	}

	[Table(Name = "dbo.KhoaHoc_GiaoVien")]
	public partial class KhoaHoc_GiaoVien
	{
		[Column(IsPrimaryKey = true)]
		public string MaKH { get; set; }
		[Column(IsPrimaryKey = true)]
		public string MaGV { get; set; }
		public GiaoVien GiaoVien { get; set; }
	}

	[Table(Name = "dbo.KySH")]
	public partial class KySH
	{
		[Column(DbType="VarChar(12) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaKySH { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string ChuTich_HDSH { get; set; }
		[Column(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[Column(DbType="Int")]
		public int? GioSH { get; set; }
		[Column(DbType="Int")]
		public int? LePhi_CapGPLX { get; set; }
		[Column(DbType="Int")]
		public int? LePhi_LyThuyet { get; set; }
		[Column(DbType="Int")]
		public int? LePhi_ThiDuong { get; set; }
		[Column(DbType="Int")]
		public int? LePhi_ThiHinh { get; set; }
		[Column(DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string MaTTSH { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string NX_CoSo_VCKT { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string NX_DamBao_AnToan { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string NX_ThucHien_QuyChe { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string NX_TrinhDo_CBSH { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string NX_VanDe_Khac { get; set; }
		[Column(DbType="DateTime")]
		public DateTime? NgayQD { get; set; }
		[Column(DbType="DateTime")]
		public DateTime? NgayQDTT { get; set; }
		[Column(DbType="DateTime NOT NULL")]
		public DateTime NgaySH { get; set; }
		[Column(DbType="DateTime NOT NULL")]
		public DateTime NgaySua { get; set; }
		[Column(DbType="DateTime NOT NULL")]
		public DateTime NgayTao { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string NguoiQD { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string NguoiTao { get; set; }
		[Column(DbType="NVarChar(100)")]
		public string NhanXet { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string PhoChuTich_HDSH { get; set; }
		[Column(DbType="Int")]
		public int? SHHaiLan { get; set; }
		[Column(DbType="Int")]
		public int? SoDat { get; set; }
		[Column(DbType="Int")]
		public int? SoDatSHLanDau { get; set; }
		[Column(DbType="Int")]
		public int? SoDuSH { get; set; }
		[Column(DbType="Int")]
		public int? SoDuSHLanDau { get; set; }
		[Column(DbType="Int")]
		public int? SoKhongDat { get; set; }
		[Column(DbType="NVarChar(20)")]
		public string SoQD { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string SoQDTT { get; set; }
		[Column(DbType="Int")]
		public int? SoVang { get; set; }
		[Column(DbType="Int")]
		public int? SoVangThiDuong { get; set; }
		[Column(DbType="Int")]
		public int? SoVangThiHinh { get; set; }
		[Column(DbType="NVarChar(100)")]
		public string SoViPham { get; set; }
		[Column(DbType="Int")]
		public int? TT_Xuly { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string TenKySH { get; set; }
		[Column(DbType="Int")]
		public int? TongSoDK { get; set; }
		[Column(DbType="Int")]
		public int? TrangThai { get; set; }
		[Column(DbType="Int")]
		public int? TyLeDat { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string UV_GD_TTSH { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string UV_ThuKy { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string UV_ToTruong { get; set; }
		private EntitySet<KeHoachSH> _KeHoachSHes = new EntitySet<KeHoachSH>();
		public EntitySet<KeHoachSH> KeHoachSHes { get => _KeHoachSHes; set => _KeHoachSHes.Assign(value); }
	}

	[Table(Name = "dbo.KySH_BBTH")]
	public partial class KySH_BBTH
	{
		[Column(DbType="VarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaKySH { get; set; }
		[Column(DbType="VarChar(3) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string HangGPLX { get; set; }
		[Column(DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int NoiDungSH { get; set; }
	}

	[Table(Name = "dbo.KySH_DonVi")]
	public partial class KySH_DonVi
	{
		[Column(DbType="VarChar(12) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaKySH { get; set; }
		[Column(DbType="VarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaDonviSH { get; set; }
	}

	[Table(Name = "dbo.SoGPLXQuanLy")]
	public partial class SoGPLXQuanLy
	{
		[Column(DbType="VarChar(12) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string SoGPLX { get; set; }
		[Column(DbType="VarChar(25) NOT NULL", CanBeNull=false)]
		public string MaDK { get; set; }
		[Column(DbType="NVarChar(150)")]
		public string GhiChu { get; set; }
	}

	[Table(Name = "dbo.NguoiLX")]
	public partial class NguoiLX
	{
		[Column(DbType="VarChar(6) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string DonViNhanHSo { get; set; }
		[Column(DbType="NVarChar(30) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string HoDemNLX { get; set; }
		[Column(DbType="NVarChar(20) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string TenNLX { get; set; }
		[Column(DbType="NVarChar(50) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string HoVaTen { get; set; }
		[Column(DbType="VarChar(3) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string MaQuocTich { get; set; }
		[Column(DbType="VarChar(8) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string NgaySinh { get; set; }
		[Column(DbType="NVarChar(50) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string NoiTT { get; set; }
		[Column(DbType="VarChar(5) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string NoiTT_MaDVHC { get; set; }
		[Column(DbType="VarChar(5) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string NoiTT_MaDVQL { get; set; }
		[Column(DbType="NVarChar(50) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string NoiCT { get; set; }
		[Column(DbType="VarChar(5) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string NoiCT_MaDVHC { get; set; }
		[Column(DbType="VarChar(5) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string NoiCT_MaDVQL { get; set; }
		[Column(DbType="VarChar(20) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string SoCMT { get; set; }
		[Column(DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public DateTime? NgayCapCMT { get; set; }
		[Column(DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string NoiCapCMT { get; set; }
		[Column(DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
		public string GhiChu { get; set; }
		[Column(DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool TrangThai { get; set; }
		[Column(DbType="NVarChar(30)", UpdateCheck=UpdateCheck.Never)]
		public string NguoiTao { get; set; }
		[Column(DbType="NVarChar(30)", UpdateCheck=UpdateCheck.Never)]
		public string NguoiSua { get; set; }
		[Column(DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public DateTime NgayTao { get; set; }
		[Column(DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public DateTime NgaySua { get; set; }
		[Column(DbType="Char(1) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public char GioiTinh { get; set; }
		[Column(DbType="NVarChar(25) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string HoVaTenIn { get; set; }
		[Column(DbType="VarChar(20)", UpdateCheck=UpdateCheck.Never)]
		public string SO_CMND_CU { get; set; }
		[Column(DbType="VarChar(25)", UpdateCheck=UpdateCheck.Never)]
		public string MaDK2 { get; set; }
		[Column(DbType="VarChar(25) NOT NULL", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public string MaDK { get; set; }
		[Column(DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public int? HosoDvcc4 { get; set; }
	}

	[Table(Name = "dbo.NguoiLX_GPLX_Old")]
	public partial class NguoiLX_GPLX_Old
	{
	}

	[Table(Name = "dbo.NguoiLX_GplxDaco")]
	public partial class NguoiLX_GplxDaco
	{
	}

	[Table(Name = "dbo.NguoiLX_GplxHienco")]
	public partial class NguoiLX_GplxHienco
	{
	}

	[Table(Name = "dbo.NguoiLX_Hoso_DichVu")]
	public partial class NguoiLX_Hoso_DichVu
	{
	}

	[Table(Name = "dbo.NguoiLX_Hoso_Quocte")]
	public partial class NguoiLX_Hoso_Quocte
	{
	}

	[Table(Name = "dbo.NguoiLXHS_GiayTo")]
	public partial class NguoiLXHS_GiayTo
	{
		[Column(DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int MaGT { get; set; }
		[Column(DbType="VarChar(25) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaDK { get; set; }
		[Column(DbType="VarChar(18) NOT NULL", CanBeNull=false)]
		public string SoHoSo { get; set; }
		[Column(DbType="Bit NOT NULL")]
		public bool TrangThai { get; set; }
	}

	[Table(Name = "dbo.NguoiLXHS_KQSH")]
	public partial class NguoiLXHS_KQSH
	{
		[Column(DbType="VarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaKySH { get; set; }
		[Column(DbType="VarChar(3) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string SoBaoDanh { get; set; }
		[Column(DbType="VarChar(1) NOT NULL", IsPrimaryKey=true)]
		public char LoaiSH { get; set; }
	}

	[Table(Name = "dbo.PhoiDaDung")]
	public partial class PhoiDaDung
	{
		[Column(DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int StartNum { get; set; }
		[Column(DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int EndNum { get; set; }
		[Column(DbType="VarChar(2) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Prefix { get; set; }
	}

	[Table(Name = "dbo.QuyenInGPLX")]
	public partial class QuyenInGPLX
	{
	}

	[Table(Name = "dbo.SatHachVien")]
	public partial class SatHachVien
	{
		[Column(DbType="VarChar(5) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaSHV { get; set; }
		private EntitySet<KeHoachSH> _KeHoachSHes = new EntitySet<KeHoachSH>();
		public EntitySet<KeHoachSH> KeHoachSHes { get => _KeHoachSHes; set => _KeHoachSHes.Assign(value); }
		private EntitySet<KeHoachSH> _KeHoachSHes1 = new EntitySet<KeHoachSH>();
		public EntitySet<KeHoachSH> KeHoachSHes1 { get => _KeHoachSHes1; set => _KeHoachSHes1.Assign(value); }
		private EntitySet<KeHoachSH> _KeHoachSHes2 = new EntitySet<KeHoachSH>();
		public EntitySet<KeHoachSH> KeHoachSHes2 { get => _KeHoachSHes2; set => _KeHoachSHes2.Assign(value); }
		private EntitySet<KeHoachSH> _KeHoachSHes3 = new EntitySet<KeHoachSH>();
		public EntitySet<KeHoachSH> KeHoachSHes3 { get => _KeHoachSHes3; set => _KeHoachSHes3.Assign(value); }
	}

	[Table(Name = "dbo.XeTap")]
	public partial class XeTap
	{
		[Column(DbType="VarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string BienSoXe { get; set; }
	}

	[Table(Name = "dbo.GPLX_DeleteRequirement")]
	public partial class GPLX_DeleteRequirement
	{
		[Column(IsPrimaryKey = true)]
		public string IDs { get; set; }
		[Column()]
		public string MaDangKy { get; set; }
		[Column()]
		public string MaDonVi { get; set; }
		[Column()]
		public string NguoiYeuCau { get; set; }
		[Column()]
		public DateTime NgayYeuCau { get; set; }
		[Column()]
		public int LoaiGplx { get; set; }
		[Column()]
		public string LyDoXoa { get; set; }
		[Column()]
		public int TrangThaiXuLy { get; set; }
		[Column()]
		public DateTime? NgayDuyet { get; set; }
		[Column()]
		public string YKienPheDuyet { get; set; }
		[Column()]
		public DateTime? LastUpdated { get; set; }
	}

	[Table(Name = "dbo.Nguoilx_PheduyetCapdoi")]
	public partial class Nguoilx_PheduyetCapdoi
	{
		[Column(IsPrimaryKey = true)]
		public string MaDK { get; set; }
		[Column(IsPrimaryKey = true)]
		public DateTime NgayTiepnhan { get; set; }
		[Column()]
		public DateTime NgaynhanHoso { get; set; }
		[Column()]
		public DateTime? NgayPheduyet { get; set; }
		[Column()]
		public string NguoiPheduyet { get; set; }
		[Column()]
		public int TT_Xuly { get; set; }
		[Column()]
		public int? TT_Xuly_Pre { get; set; }
		[Column()]
		public string YKienPheDuyet { get; set; }
	}

	[Table(Name = "dbo.NguoiLX_GPLX")]
	public partial class NguoiLX_GPLX
	{
		[Column()]
		public string MaDK { get; set; }
		[Column()]
		public string SoGPLX { get; set; }
		[Column()]
		public string SoSeri { get; set; }
		[Column()]
		public string HangGPLX { get; set; }
		[Column()]
		public DateTime NgayCapGPLX { get; set; }
		[Column()]
		public DateTime? NgayHHGPLX { get; set; }
		[Column()]
		public DateTime NgayTTGPLX { get; set; }
	}

	[Table(Name = "dbo.NguoiLX_HoSo")]
	public partial class NguoiLX_HoSo
	{
		[Column()]
		public DateTime? NgayQDTT { get; set; }
		[Column(DbType="VarChar(2) NOT NULL", CanBeNull=false)]
		public string TT_XuLy { get; set; }
		[Column(DbType="VarChar(100)")]
		public string SoGPLXDaCo { get; set; }
		[Column(DbType="VarChar(100)")]
		public string HangGPLXDaCo { get; set; }
		[Column(DbType="VarChar(100)")]
		public string DonViCapGPLXDaCo { get; set; }
		[Column(DbType="VarChar(100)")]
		public string NgayCapGPLXDaCo { get; set; }
		[Column(DbType="VarChar(100)")]
		public string NgayTTGPLXDaCo { get; set; }
		[Column(DbType="VarChar(100)")]
		public string NgayHHGPLXDaCo { get; set; }
		[Column()]
		public string SoGPLXTmp { get; set; }
		[Column()]
		public string MaLo { get; set; }
		[Column()]
		public bool? KetQuaDoiSanhTW { get; set; }
		[Column()]
		public string MaKySH { get; set; }
		[Column(DbType="Int")]
		public int? MaLyDoTCBC2 { get; set; }
		[Column(DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string MaDVNhanHSo { get; set; }
		[Column(DbType="VarChar(25) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaDK { get; set; }
		[Column(DbType="VarChar(18) NOT NULL", CanBeNull=false)]
		public string SoHoSo { get; set; }
		[Column(DbType="VarChar(6)")]
		public string MaCSDT { get; set; }
		[Column(DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string MaJaltaVo { get; set; }
		[Column(DbType="DateTime NOT NULL")]
		public DateTime NgayNhanHSo { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string NguoiNhanHSo { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int MaLoaiHs { get; set; }
		[Column(DbType="NVarChar(255)")]
		public string DuongDanAnh { get; set; }
		[Column(DbType="NVarChar(500)")]
		public string NoiCapGPLXDaCo { get; set; }
		[Column(DbType="VarChar(6)")]
		public string DonViHocLX { get; set; }
		[Column(DbType="Int")]
		public int? NamHocLX { get; set; }
		[Column(DbType="VarChar(3) NOT NULL", CanBeNull=false)]
		public string HangGPLX { get; set; }
		[Column(DbType="Int")]
		public int? SoNamLX { get; set; }
		[Column(DbType="Int")]
		public int? SoKmLXAnToan { get; set; }
		[Column(DbType="Bit")]
		public bool? GiayCNSK { get; set; }
		[Column(DbType="Int")]
		public int? NoiDungSH { get; set; }
		[Column(DbType="VarChar(13)")]
		public string MaKhoaHoc { get; set; }
		[Column(DbType="VarChar(20)")]
		public string HangDaoTao { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string NguoiKTBC2 { get; set; }
		[Column(DbType="DateTime")]
		public DateTime? NgayKTBC2 { get; set; }
		[Column(DbType="VarChar(5)")]
		public string MaHTCap { get; set; }
		[Column(DbType="NVarChar(30)")]
		public string NguoiSua { get; set; }
		[Column(DbType="DateTime")]
		public DateTime? NgaySua { get; set; }
		[Column(DbType="NVarChar(255)")]
		public string GhiChu { get; set; }
		[Column(DbType="Int")]
		public int? HosoDvcc4 { get; set; }
		[Column(DbType="VarChar(4)")]
		public string NamcapLandau { get; set; }
		[Column(DbType="Int")]
		public int? IN_GPLX { get; set; }
		[Column(DbType="DateTime")]
		public DateTime? NgayTT { get; set; }
		[Column(DbType="NVarChar(255)")]
		public string MaIn { get; set; }
		[Column(DbType="NVarChar(255)")]
		public string GhiChuKQDSTW { get; set; }
		[Column(DbType="VarChar(100)")]
		public string NgayHHGplxNN { get; set; }
	}

}
