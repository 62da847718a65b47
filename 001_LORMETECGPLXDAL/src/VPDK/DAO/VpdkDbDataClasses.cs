// Row classes (LINQ to SQL) of the tables this folder reads; columns as the callers use them.
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using LORMETEC.GPLX.DAL.DanhMuc.DAO;

namespace LORMETEC.GPLX.DAL.VPDK.DAO
{
	/// <summary>Registration-office database (GPLX_VPDK): dossiers, persons, licences held; catalogues from DanhMuc.DAO.</summary>
	public partial class VpdkDbDataClassesDataContext : DataContext
	{
		private static readonly MappingSource mappingSource = new AttributeMappingSource();

		public VpdkDbDataClassesDataContext(string connection) : base(connection, mappingSource) { }

		public Table<NguoiLX> NguoiLXes => GetTable<NguoiLX>();
		public Table<NguoiLX_HoSo> NguoiLX_HoSos => GetTable<NguoiLX_HoSo>();
		public Table<NguoiLXHS_GiayTo> NguoiLXHS_GiayTos => GetTable<NguoiLXHS_GiayTo>();
		public Table<NguoiLX_GplxDaco> NguoiLX_GplxDacos => GetTable<NguoiLX_GplxDaco>();
		public Table<NguoiLX_Hoso_Quocte> NguoiLX_Hoso_Quoctes => GetTable<NguoiLX_Hoso_Quocte>();
		public Table<NguoiLX_Hoso_DichVu> NguoiLX_Hoso_DichVus => GetTable<NguoiLX_Hoso_DichVu>();
		public Table<NguoiLX_GPLX> NguoiLX_GPLXes => GetTable<NguoiLX_GPLX>();
		public Table<TraGplx> TraGplxes => GetTable<TraGplx>();
		public Table<DVCC3_HoSo> DVCC3_HoSos => GetTable<DVCC3_HoSo>();
		public Table<DVCC3_GPLX> DVCC3_GPLXes => GetTable<DVCC3_GPLX>();
		public Table<KySH> KySHes => GetTable<KySH>();
		public Table<KhoaHoc> KhoaHocs => GetTable<KhoaHoc>();
		public Table<DM_DonViGTVT> DM_DonViGTVTs => GetTable<DM_DonViGTVT>();
		public Table<DM_DVHC> DM_DVHCs => GetTable<DM_DVHC>();
		public Table<DM_HangGPLX> DM_HangGPLXes => GetTable<DM_HangGPLX>();
		public Table<DM_LoaiHSo> DM_LoaiHSos => GetTable<DM_LoaiHSo>();
		public Table<DM_LoaiHSo_GiayTo> DM_LoaiHSo_GiayTos => GetTable<DM_LoaiHSo_GiayTo>();
		public Table<DM_QuocTich> DM_QuocTiches => GetTable<DM_QuocTich>();
	}

	[Table(Name = "dbo.NguoiLX")]
	public partial class NguoiLX
	{
		[Column(DbType="VarChar(25) NOT NULL", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public string MaDK { get; set; }
		[Column(DbType="NVarChar(30)", UpdateCheck=UpdateCheck.Never)]
		public string NguoiTao { get; set; }
		[Column(DbType="NVarChar(30)", UpdateCheck=UpdateCheck.Never)]
		public string NguoiSua { get; set; }
		[Column(DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public DateTime NgayTao { get; set; }
		[Column(DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public DateTime NgaySua { get; set; }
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
		[Column(DbType="Char(1) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public char GioiTinh { get; set; }
		[Column(DbType="NVarChar(25) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string HoVaTenIn { get; set; }
		[Column()]
		public int? IN_GPLX { get; set; }
		[Column()]
		public string MaDKOld { get; set; }
		[Column()]
		public string HoVaTenOld { get; set; }
		[Column()]
		public string NgaySinhOld { get; set; }
		[Column(DbType="VarChar(20)", UpdateCheck=UpdateCheck.Never)]
		public string SO_CMND_CU { get; set; }
		[Column()]
		public string LOAI_CMND { get; set; }
	}

	[Table(Name = "dbo.NguoiLX_HoSo")]
	public partial class NguoiLX_HoSo
	{
		[Column(DbType="VarChar(18) NOT NULL", CanBeNull=false)]
		public string SoHoSo { get; set; }
		[Column(DbType="VarChar(2) NOT NULL", CanBeNull=false)]
		public string TT_XuLy { get; set; }
		[Column()]
		public string NguoiTao { get; set; }
		[Column()]
		public DateTime NgayTao { get; set; }
		[Column(DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string MaCSDT { get; set; }
		[Column(DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string MaJaltaVo { get; set; }
		[Column(DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string MaDVNhanHSo { get; set; }
		[Column(DbType="DateTime NOT NULL")]
		public DateTime NgayNhanHSo { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string NguoiNhanHSo { get; set; }
		[Column(DbType="DateTime")]
		public DateTime? NgayHenTra { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int MaLoaiHs { get; set; }
		[Column(DbType="NVarChar(255)")]
		public string DuongDanAnh { get; set; }
		[Column(DbType="Int")]
		public int? ChatLuongAnh { get; set; }
		[Column(DbType="DateTime")]
		public DateTime? NgayThuNhanAnh { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string NguoiThuNhanAnh { get; set; }
		[Column(DbType="VarChar(100)")]
		public string SoGPLXDaCo { get; set; }
		[Column(DbType="VarChar(100)")]
		public string HangGPLXDaCo { get; set; }
		[Column(DbType="VarChar(100)")]
		public string DonViCapGPLXDaCo { get; set; }
		[Column(DbType="NVarChar(500)")]
		public string NoiCapGPLXDaCo { get; set; }
		[Column(DbType="VarChar(100)")]
		public string NgayCapGPLXDaCo { get; set; }
		[Column(DbType="VarChar(100)")]
		public string NgayHHGPLXDaCo { get; set; }
		[Column(DbType="VarChar(100)")]
		public string NgayTTGPLXDaCo { get; set; }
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
		[Column(DbType="NVarChar(50)")]
		public string LyDoCapDoi { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string MucDichCapDoi { get; set; }
		[Column(DbType="Int")]
		public int? NoiDungSH { get; set; }
		[Column()]
		public string MaKySH { get; set; }
		[Column()]
		public string GhiChu { get; set; }
		[Column()]
		public string NguoiSua { get; set; }
		[Column()]
		public DateTime NgaySua { get; set; }
		[Column()]
		public bool TrangThai { get; set; }
		[Column()]
		public string MaHTCap { get; set; }
		[Column()]
		public string NamcapLandau { get; set; }
		[Column()]
		public int? IN_GPLX { get; set; }
		[Column()]
		public string SOSERI_GPLX_DACO { get; set; }
		[Column()]
		public string MaDKOld { get; set; }
		[Column()]
		public string SoGplxOld { get; set; }
		[Column()]
		public string LOAI_GPLX_DACO { get; set; }
		[Column(DbType="VarChar(13)")]
		public string MaKhoaHoc { get; set; }
		[Column(DbType="VarChar(20)")]
		public string HangDaoTao { get; set; }
		[Column()]
		public string MaBC1 { get; set; }
		[Column()]
		public string MaBC2 { get; set; }
		[Column()]
		public string SoBD { get; set; }
		[Column()]
		public string SoQDSH { get; set; }
		[Column()]
		public DateTime? NgayQDSH { get; set; }
		[Column()]
		public string KetQuaSH { get; set; }
		[Column()]
		public string SoQDTT { get; set; }
		[Column()]
		public DateTime? NgayQDTT { get; set; }
		[Column()]
		public string NguoiKy { get; set; }
		[Column()]
		public string SoGPLXTmp { get; set; }
		[Column(DbType="VarChar(25) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaDK { get; set; }
	}

	[Table(Name = "dbo.NguoiLXHS_GiayTo")]
	public partial class NguoiLXHS_GiayTo
	{
		[Column(DbType="NVarChar(150) NOT NULL", CanBeNull=false)]
		public string TenGT { get; set; }
		[Column(DbType="Bit NOT NULL")]
		public bool TrangThai { get; set; }
		[Column(DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int MaGT { get; set; }
		[Column(DbType="VarChar(25) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaDK { get; set; }
		[Column(DbType="VarChar(18) NOT NULL", CanBeNull=false)]
		public string SoHoSo { get; set; }
	}

	[Table(Name = "dbo.NguoiLX_GplxDaco")]
	public partial class NguoiLX_GplxDaco
	{
		[Column()]
		public string MaDK { get; set; }
		[Column()]
		public string SoGplx { get; set; }
		[Column()]
		public string NoiCapGplx { get; set; }
		[Column()]
		public string NoiCapGplxNN { get; set; }
		[Column()]
		public string HangGplx { get; set; }
		[Column()]
		public DateTime? NgayTT { get; set; }
		[Column()]
		public DateTime? NgayCap { get; set; }
		[Column()]
		public DateTime? NgayHH { get; set; }
		[Column(IsPrimaryKey = true)]
		public string IDs { get; set; }
		[Column()]
		public string MaDKOld { get; set; }
		[Column()]
		public string SoSeri { get; set; }
		[Column()]
		public string HangGplxIn { get; set; }
		[Column()]
		public string NgayTTIn { get; set; }
		[Column()]
		public string HoVaTen { get; set; }
		[Column()]
		public string HoVaTenIn { get; set; }
		[Column()]
		public char? GioiTinh { get; set; }
		[Column()]
		public string NgaySinh { get; set; }
		[Column()]
		public string MaQuocTich { get; set; }
		[Column()]
		public string NoiTT { get; set; }
		[Column()]
		public string NoiTT_MaDVHC { get; set; }
		[Column()]
		public string NoiTT_MaDVQL { get; set; }
		[Column()]
		public string NoiCT { get; set; }
		[Column()]
		public string NoiCT_MaDVHC { get; set; }
		[Column()]
		public string NoiCT_MaDVQL { get; set; }
		[Column()]
		public string SoCMT { get; set; }
		[Column()]
		public string SoHoChieu { get; set; }
		[Column()]
		public DateTime? NgayTao { get; set; }
		[Column()]
		public string NguoiTao { get; set; }
		[Column()]
		public int? LOAI_GPLX_DACO { get; set; }
	}

	[Table(Name = "dbo.NguoiLX_Hoso_Quocte")]
	public partial class NguoiLX_Hoso_Quocte
	{
		[Column(IsPrimaryKey = true)]
		public string MaDK { get; set; }
		[Column()]
		public string NOI_SINH { get; set; }
		[Column()]
		public DateTime? LASTUPDATED { get; set; }
	}

	[Table(Name = "dbo.NguoiLX_Hoso_DichVu")]
	public partial class NguoiLX_Hoso_DichVu
	{
		[Column(IsPrimaryKey = true)]
		public string MADK { get; set; }
		[Column()]
		public string MADK_DVCC3 { get; set; }
		[Column()]
		public string TEN { get; set; }
		[Column()]
		public string DIEN_THOAI { get; set; }
		[Column()]
		public string MA_DVHC { get; set; }
		[Column()]
		public string DIACHI { get; set; }
		[Column()]
		public string TRANG_THAI { get; set; }
		[Column()]
		public string LYDO { get; set; }
		[Column()]
		public DateTime? LASTUPDATED { get; set; }
	}

	[Table(Name = "dbo.NguoiLX_GPLX")]
	public partial class NguoiLX_GPLX
	{
	}

	[Table(Name = "dbo.TraGplx")]
	public partial class TraGplx
	{
		[Column(IsPrimaryKey = true)]
		public string MaDK { get; set; }
		[Column()]
		public string HoVaTen { get; set; }
		[Column()]
		public string HaVaTenIn { get; set; }
		[Column()]
		public string NgaySinh { get; set; }
		[Column()]
		public char GioiTinh { get; set; }
		[Column()]
		public string SoCMT { get; set; }
		[Column()]
		public string MaQuocTich { get; set; }
		[Column()]
		public string NoiCT { get; set; }
		[Column()]
		public string NoiCT_MaDVHC { get; set; }
		[Column()]
		public string NoiCT_MaDVQL { get; set; }
		[Column()]
		public string SoGplx { get; set; }
		[Column()]
		public string SoSeri { get; set; }
		[Column()]
		public string HangGplx { get; set; }
		[Column()]
		public DateTime? NgayInGplx { get; set; }
		[Column()]
		public DateTime? NgayCapGplx { get; set; }
		[Column()]
		public string NgayHHGplx { get; set; }
		[Column()]
		public string NgayTTGplx { get; set; }
		[Column()]
		public DateTime? NgayTraGplx { get; set; }
		[Column()]
		public string NguoiTraGplx { get; set; }
		[Column()]
		public string NguoiTao { get; set; }
		[Column()]
		public DateTime NgayTao { get; set; }
		[Column()]
		public string NguoiSua { get; set; }
		[Column()]
		public DateTime NgaySua { get; set; }
		[Column()]
		public int TransferFlag { get; set; }
		[Column()]
		public string GplxInfoId { get; set; }
	}

	[Table(Name = "dbo.DVCC3_HoSo")]
	public partial class DVCC3_HoSo
	{
		[Column()]
		public string NoiCT_MaDVHC { get; set; }
		[Column()]
		public string NoiCT_MaDVQL { get; set; }
		[Column()]
		public string MaLoaiHs { get; set; }
		[Column()]
		public string SoGPLXDaCo { get; set; }
		[Column()]
		public string HangGPLXDaCo { get; set; }
		[Column()]
		public string NgayCapGPLXDaCo { get; set; }
		[Column()]
		public string NgayHHGPLXDaCo { get; set; }
		[Column()]
		public string NgayTTGPLXDaCo { get; set; }
		[Column()]
		public string NoiCapGPLXDaCo { get; set; }
		[Column()]
		public string QUOCTE_NOI_SINH { get; set; }
		[Column()]
		public string SO_SERI { get; set; }
		[Column()]
		public string BUUCHINH_TEN { get; set; }
		[Column()]
		public string BUUCHINH_DIENTHOAI { get; set; }
		[Column()]
		public string BUUCHINH_DIACHI { get; set; }
		[Column()]
		public string BUUCHINH_DIACHI_CODE { get; set; }
		[Column()]
		public string QUOC_TE { get; set; }
		[Column(IsPrimaryKey = true)]
		public string MaDK { get; set; }
		[Column()]
		public string MaDK_Core { get; set; }
		[Column()]
		public string GioiTinh { get; set; }
		[Column()]
		public string HoVaTen { get; set; }
		[Column()]
		public string HoVaTenIn { get; set; }
		[Column()]
		public string HoDemNLX { get; set; }
		[Column()]
		public string TenNLX { get; set; }
		[Column()]
		public string MaQuocTich { get; set; }
		[Column()]
		public string SoCMT { get; set; }
		[Column()]
		public DateTime? NgayCapCMT { get; set; }
		[Column()]
		public string NoiCapCMT { get; set; }
		[Column()]
		public string NgaySinh { get; set; }
		[Column()]
		public string NoiTT { get; set; }
		[Column()]
		public string NoiTT_MaDVHC { get; set; }
		[Column()]
		public string NoiTT_MaDVQL { get; set; }
		[Column()]
		public string NoiCT { get; set; }
	}

	[Table(Name = "dbo.DVCC3_GPLX")]
	public partial class DVCC3_GPLX
	{
		[Column()]
		public string MaDK { get; set; }
	}

	[Table(Name = "dbo.KySH")]
	public partial class KySH
	{
		[Column(DbType="VarChar(12) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaKySH { get; set; }
	}

	[Table(Name = "dbo.KhoaHoc")]
	public partial class KhoaHoc
	{
	}

}
