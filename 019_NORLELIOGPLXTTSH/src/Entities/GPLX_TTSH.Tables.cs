// Row classes (LINQ to SQL) of the GPLX_TTSH tables that GPLX_TTSHDataContext lists and ThiSinh
// (ThiSinh.designer.cs) points at. Columns follow the usp_<Table>_Insert parameters of the DataContext;
// the key is what usp_<Table>_Delete / _Select take.
namespace NORLELIO.GPLX.TTSH.Entities
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[Table(Name="dbo.DM_DonViGTVT")]
	public partial class DM_DonViGTVT
	{
		public DM_DonViGTVT()
		{
			this._ThiSinhs = new EntitySet<ThiSinh>(e => e.DM_DonViGTVT = this, e => e.DM_DonViGTVT = null);
			this._ThiSinhs1 = new EntitySet<ThiSinh>(e => e.DM_DonViGTVT1 = this, e => e.DM_DonViGTVT1 = null);
			this._ThiSinhs2 = new EntitySet<ThiSinh>(e => e.DM_DonViGTVT2 = this, e => e.DM_DonViGTVT2 = null);
		}

		[Column(DbType="VarChar(6) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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

		private EntitySet<ThiSinh> _ThiSinhs;
		[Association(Name="DM_DonViGTVT_ThiSinh", Storage="_ThiSinhs", ThisKey="MaDV", OtherKey="MaJaltaVo")]
		public EntitySet<ThiSinh> ThiSinhs
		{
			get { return this._ThiSinhs; }
			set { this._ThiSinhs.Assign(value); }
		}

		private EntitySet<ThiSinh> _ThiSinhs1;
		[Association(Name="DM_DonViGTVT_ThiSinh1", Storage="_ThiSinhs1", ThisKey="MaDV", OtherKey="MaTTSH")]
		public EntitySet<ThiSinh> ThiSinhs1
		{
			get { return this._ThiSinhs1; }
			set { this._ThiSinhs1.Assign(value); }
		}

		private EntitySet<ThiSinh> _ThiSinhs2;
		[Association(Name="DM_DonViGTVT_ThiSinh2", Storage="_ThiSinhs2", ThisKey="MaDV", OtherKey="MaCSDT")]
		public EntitySet<ThiSinh> ThiSinhs2
		{
			get { return this._ThiSinhs2; }
			set { this._ThiSinhs2.Assign(value); }
		}
	}

	[Table(Name="dbo.DM_DVHC")]
	public partial class DM_DVHC
	{
		public DM_DVHC()
		{
			this._ThiSinhs = new EntitySet<ThiSinh>(e => e.DM_DVHC = this, e => e.DM_DVHC = null);
		}

		[Column(DbType="VarChar(5) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaDvhc { get; set; }
		[Column(DbType="VarChar(5) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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

		private EntitySet<ThiSinh> _ThiSinhs;
		[Association(Name="DM_DVHC_ThiSinh", Storage="_ThiSinhs", ThisKey="MaDvhc,MaDVQL", OtherKey="NoiCT_MaDVHC,NoiCT_MaDVQL")]
		public EntitySet<ThiSinh> ThiSinhs
		{
			get { return this._ThiSinhs; }
			set { this._ThiSinhs.Assign(value); }
		}
	}

	[Table(Name="dbo.DM_HangGPLX")]
	public partial class DM_HangGPLX
	{
		public DM_HangGPLX()
		{
			this._ThiSinhs = new EntitySet<ThiSinh>(e => e.DM_HangGPLX = this, e => e.DM_HangGPLX = null);
		}

		[Column(DbType="VarChar(3) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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

		private EntitySet<ThiSinh> _ThiSinhs;
		[Association(Name="DM_HangGPLX_ThiSinh", Storage="_ThiSinhs", ThisKey="MaHang", OtherKey="HangGPLX")]
		public EntitySet<ThiSinh> ThiSinhs
		{
			get { return this._ThiSinhs; }
			set { this._ThiSinhs.Assign(value); }
		}
	}

	[Table(Name="dbo.DM_NoiDungSH")]
	public partial class DM_NoiDungSH
	{
		public DM_NoiDungSH()
		{
			this._ThiSinhs = new EntitySet<ThiSinh>(e => e.DM_NoiDungSH = this, e => e.DM_NoiDungSH = null);
		}

		[Column(DbType="Int NOT NULL", IsPrimaryKey=true)]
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

		private EntitySet<ThiSinh> _ThiSinhs;
		[Association(Name="DM_NoiDungSH_ThiSinh", Storage="_ThiSinhs", ThisKey="MaNoiDungSH", OtherKey="NoiDungSH")]
		public EntitySet<ThiSinh> ThiSinhs
		{
			get { return this._ThiSinhs; }
			set { this._ThiSinhs.Assign(value); }
		}
	}

	[Table(Name="dbo.DM_QuocTich")]
	public partial class DM_QuocTich
	{
		[Column(DbType="VarChar(3) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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

	[Table(Name="dbo.KySH")]
	public partial class KySH
	{
		public KySH()
		{
			this._ThiSinhs = new EntitySet<ThiSinh>(e => e.KySH = this, e => e.KySH = null);
		}

		[Column(DbType="VarChar(12) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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

		private EntitySet<ThiSinh> _ThiSinhs;
		[Association(Name="KySH_ThiSinh", Storage="_ThiSinhs", ThisKey="MaKySH", OtherKey="MaKySH")]
		public EntitySet<ThiSinh> ThiSinhs
		{
			get { return this._ThiSinhs; }
			set { this._ThiSinhs.Assign(value); }
		}
	}

	[Table(Name="dbo.KySH_BBTH")]
	public partial class KySH_BBTH
	{
		[Column(DbType="VarChar(12) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaKySH { get; set; }
		[Column(DbType="VarChar(3) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string HangGPLX { get; set; }
		[Column(DbType="Int NOT NULL", IsPrimaryKey=true)]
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

	[Table(Name="dbo.ThiSinh_KQSH")]
	public partial class ThiSinh_KQSH
	{
		[Column(DbType="VarChar(12) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaKySH { get; set; }
		[Column(DbType="VarChar(3) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string SoBaoDanh { get; set; }
		[Column(DbType="VarChar(1) NOT NULL", IsPrimaryKey=true)]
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

		private EntityRef<ThiSinh> _ThiSinh;
		[Association(Name="ThiSinh_ThiSinh_KQSH", Storage="_ThiSinh", ThisKey="MaKySH,SoBaoDanh", OtherKey="MaKySH,SoBaoDanh", IsForeignKey=true)]
		public ThiSinh ThiSinh
		{
			get { return this._ThiSinh.Entity; }
			set
			{
				ThiSinh previousValue = this._ThiSinh.Entity;
				if (previousValue != value || this._ThiSinh.HasLoadedOrAssignedValue == false)
				{
					if (previousValue != null)
					{
						this._ThiSinh.Entity = null;
						previousValue.ThiSinh_KQSHes.Remove(this);
					}
					this._ThiSinh.Entity = value;
					if (value != null)
					{
						value.ThiSinh_KQSHes.Add(this);
						this.MaKySH = value.MaKySH;
						this.SoBaoDanh = value.SoBaoDanh;
					}
				}
			}
		}
	}

}
