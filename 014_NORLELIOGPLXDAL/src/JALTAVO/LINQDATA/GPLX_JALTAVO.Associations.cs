namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
	using System.Data.Linq;

	// The other ends of the associations that the mapped row classes declare towards the tables of
	// GPLX_JALTAVO.Tables.cs.

	public partial class DM_DVHC
	{
		public DM_DVHC()
		{
			this._GiaoViens = new EntitySet<GiaoVien>(e => e.DM_DVHC = this, e => e.DM_DVHC = null);
		}

		private EntitySet<GiaoVien> _GiaoViens;

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_DVHC_GiaoVien", Storage="_GiaoViens", ThisKey="MaDvhc,MaDVQL", OtherKey="NoiCT_MaDVHC,NoiCT_MaDVQL")]
		public EntitySet<GiaoVien> GiaoViens
		{
			get { return this._GiaoViens; }
			set { this._GiaoViens.Assign(value); }
		}
	}

	public partial class DM_DonViGTVT
	{
		public DM_DonViGTVT()
		{
			this._BBKTHSos = new EntitySet<BBKTHSo>(e => e.DM_DonViGTVT = this, e => e.DM_DonViGTVT = null);
			this._BaoCaoIIs = new EntitySet<BaoCaoII>(e => e.DM_DonViGTVT = this, e => e.DM_DonViGTVT = null);
			this._BaoCaoIs = new EntitySet<BaoCaoI>(e => e.DM_DonViGTVT = this, e => e.DM_DonViGTVT = null);
			this._GiaoViens = new EntitySet<GiaoVien>(e => e.DM_DonViGTVT = this, e => e.DM_DonViGTVT = null);
			this._GiaoViens1 = new EntitySet<GiaoVien>(e => e.DM_DonViGTVT1 = this, e => e.DM_DonViGTVT1 = null);
			this._KeHoachSH_CSDTs = new EntitySet<KeHoachSH_CSDT>(e => e.DM_DonViGTVT = this, e => e.DM_DonViGTVT = null);
		}

		private EntitySet<BBKTHSo> _BBKTHSos;

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_DonViGTVT_BBKTHSo", Storage="_BBKTHSos", ThisKey="MaDV", OtherKey="MaCSDT")]
		public EntitySet<BBKTHSo> BBKTHSos
		{
			get { return this._BBKTHSos; }
			set { this._BBKTHSos.Assign(value); }
		}

		private EntitySet<BaoCaoII> _BaoCaoIIs;

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_DonViGTVT_BaoCaoII", Storage="_BaoCaoIIs", ThisKey="MaDV", OtherKey="MaCSDT")]
		public EntitySet<BaoCaoII> BaoCaoIIs
		{
			get { return this._BaoCaoIIs; }
			set { this._BaoCaoIIs.Assign(value); }
		}

		private EntitySet<BaoCaoI> _BaoCaoIs;

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_DonViGTVT_BaoCaoI", Storage="_BaoCaoIs", ThisKey="MaDV", OtherKey="MaCSDT")]
		public EntitySet<BaoCaoI> BaoCaoIs
		{
			get { return this._BaoCaoIs; }
			set { this._BaoCaoIs.Assign(value); }
		}

		private EntitySet<GiaoVien> _GiaoViens;

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_DonViGTVT_GiaoVien", Storage="_GiaoViens", ThisKey="MaDV", OtherKey="MaJaltaVo")]
		public EntitySet<GiaoVien> GiaoViens
		{
			get { return this._GiaoViens; }
			set { this._GiaoViens.Assign(value); }
		}

		private EntitySet<GiaoVien> _GiaoViens1;

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_DonViGTVT_GiaoVien1", Storage="_GiaoViens1", ThisKey="MaDV", OtherKey="MaCSDT")]
		public EntitySet<GiaoVien> GiaoViens1
		{
			get { return this._GiaoViens1; }
			set { this._GiaoViens1.Assign(value); }
		}

		private EntitySet<KeHoachSH_CSDT> _KeHoachSH_CSDTs;

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_DonViGTVT_KeHoachSH_CSDT", Storage="_KeHoachSH_CSDTs", ThisKey="MaDV", OtherKey="MaCSDT")]
		public EntitySet<KeHoachSH_CSDT> KeHoachSH_CSDTs
		{
			get { return this._KeHoachSH_CSDTs; }
			set { this._KeHoachSH_CSDTs.Assign(value); }
		}
	}

	public partial class DM_GiayTo
	{
		public DM_GiayTo()
		{
			this._NguoiLXHS_GiayTos = new EntitySet<NguoiLXHS_GiayTo>(e => e.DM_GiayTo = this, e => e.DM_GiayTo = null);
		}

		private EntitySet<NguoiLXHS_GiayTo> _NguoiLXHS_GiayTos;

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_GiayTo_NguoiLXHS_GiayTo", Storage="_NguoiLXHS_GiayTos", ThisKey="MaGT", OtherKey="MaGT")]
		public EntitySet<NguoiLXHS_GiayTo> NguoiLXHS_GiayTos
		{
			get { return this._NguoiLXHS_GiayTos; }
			set { this._NguoiLXHS_GiayTos.Assign(value); }
		}
	}

	public partial class DM_HangDT
	{
		public DM_HangDT()
		{
			this._DM_HangDT_MonHocs = new EntitySet<DM_HangDT_MonHoc>(e => e.DM_HangDT = this, e => e.DM_HangDT = null);
		}

		private EntitySet<DM_HangDT_MonHoc> _DM_HangDT_MonHocs;

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_HangDT_DM_HangDT_MonHoc", Storage="_DM_HangDT_MonHocs", ThisKey="MaHangDT", OtherKey="MaHangDT")]
		public EntitySet<DM_HangDT_MonHoc> DM_HangDT_MonHocs
		{
			get { return this._DM_HangDT_MonHocs; }
			set { this._DM_HangDT_MonHocs.Assign(value); }
		}
	}

	public partial class DM_HangGPLX
	{
		public DM_HangGPLX()
		{
			this._BBKTHSo_HopLes = new EntitySet<BBKTHSo_HopLe>(e => e.DM_HangGPLX = this, e => e.DM_HangGPLX = null);
			this._BBKTHSo_KHopLes = new EntitySet<BBKTHSo_KHopLe>(e => e.DM_HangGPLX = this, e => e.DM_HangGPLX = null);
			this._KeHoachSH_CSDTs = new EntitySet<KeHoachSH_CSDT>(e => e.DM_HangGPLX = this, e => e.DM_HangGPLX = null);
			this._KySH_BBTHs = new EntitySet<KySH_BBTH>(e => e.DM_HangGPLX = this, e => e.DM_HangGPLX = null);
		}

		private EntitySet<BBKTHSo_HopLe> _BBKTHSo_HopLes;

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_HangGPLX_BBKTHSo_HopLe", Storage="_BBKTHSo_HopLes", ThisKey="MaHang", OtherKey="MaHangBang")]
		public EntitySet<BBKTHSo_HopLe> BBKTHSo_HopLes
		{
			get { return this._BBKTHSo_HopLes; }
			set { this._BBKTHSo_HopLes.Assign(value); }
		}

		private EntitySet<BBKTHSo_KHopLe> _BBKTHSo_KHopLes;

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_HangGPLX_BBKTHSo_KHopLe", Storage="_BBKTHSo_KHopLes", ThisKey="MaHang", OtherKey="MaHangBang")]
		public EntitySet<BBKTHSo_KHopLe> BBKTHSo_KHopLes
		{
			get { return this._BBKTHSo_KHopLes; }
			set { this._BBKTHSo_KHopLes.Assign(value); }
		}

		private EntitySet<KeHoachSH_CSDT> _KeHoachSH_CSDTs;

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_HangGPLX_KeHoachSH_CSDT", Storage="_KeHoachSH_CSDTs", ThisKey="MaHang", OtherKey="MaHangBang")]
		public EntitySet<KeHoachSH_CSDT> KeHoachSH_CSDTs
		{
			get { return this._KeHoachSH_CSDTs; }
			set { this._KeHoachSH_CSDTs.Assign(value); }
		}

		private EntitySet<KySH_BBTH> _KySH_BBTHs;

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_HangGPLX_KySH_BBTH", Storage="_KySH_BBTHs", ThisKey="MaHang", OtherKey="HangGPLX")]
		public EntitySet<KySH_BBTH> KySH_BBTHs
		{
			get { return this._KySH_BBTHs; }
			set { this._KySH_BBTHs.Assign(value); }
		}
	}

	public partial class DM_LyDoTCBC2
	{
		public DM_LyDoTCBC2()
		{
			this._BBKTHSo_KHopLes = new EntitySet<BBKTHSo_KHopLe>(e => e.DM_LyDoTCBC2 = this, e => e.DM_LyDoTCBC2 = null);
		}

		private EntitySet<BBKTHSo_KHopLe> _BBKTHSo_KHopLes;

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_LyDoTCBC2_BBKTHSo_KHopLe", Storage="_BBKTHSo_KHopLes", ThisKey="MaLD", OtherKey="MaLyDoTCBC2")]
		public EntitySet<BBKTHSo_KHopLe> BBKTHSo_KHopLes
		{
			get { return this._BBKTHSo_KHopLes; }
			set { this._BBKTHSo_KHopLes.Assign(value); }
		}
	}

	public partial class KhoaHoc
	{
		public KhoaHoc()
		{
			this._BBKTHSo_HopLes = new EntitySet<BBKTHSo_HopLe>(e => e.KhoaHoc = this, e => e.KhoaHoc = null);
			this._BaoCaoIs = new EntitySet<BaoCaoI>(e => e.KhoaHoc = this, e => e.KhoaHoc = null);
			this._KeHoachSH_CSDTs = new EntitySet<KeHoachSH_CSDT>(e => e.KhoaHoc = this, e => e.KhoaHoc = null);
		}

		private EntitySet<BBKTHSo_HopLe> _BBKTHSo_HopLes;

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="KhoaHoc_BBKTHSo_HopLe", Storage="_BBKTHSo_HopLes", ThisKey="MaKH", OtherKey="MaKH")]
		public EntitySet<BBKTHSo_HopLe> BBKTHSo_HopLes
		{
			get { return this._BBKTHSo_HopLes; }
			set { this._BBKTHSo_HopLes.Assign(value); }
		}

		private EntitySet<BaoCaoI> _BaoCaoIs;

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="KhoaHoc_BaoCaoI", Storage="_BaoCaoIs", ThisKey="MaKH", OtherKey="MaKH")]
		public EntitySet<BaoCaoI> BaoCaoIs
		{
			get { return this._BaoCaoIs; }
			set { this._BaoCaoIs.Assign(value); }
		}

		private EntitySet<KeHoachSH_CSDT> _KeHoachSH_CSDTs;

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="KhoaHoc_KeHoachSH_CSDT", Storage="_KeHoachSH_CSDTs", ThisKey="MaKH", OtherKey="MaKhoaHoc")]
		public EntitySet<KeHoachSH_CSDT> KeHoachSH_CSDTs
		{
			get { return this._KeHoachSH_CSDTs; }
			set { this._KeHoachSH_CSDTs.Assign(value); }
		}
	}

	public partial class KhoaHoc_GiaoVien
	{

		private EntityRef<GiaoVien> _GiaoVien;

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="GiaoVien_KhoaHoc_GiaoVien", Storage="_GiaoVien", ThisKey="MaGV", OtherKey="MaGV", IsForeignKey=true)]
		public GiaoVien GiaoVien
		{
			get { return this._GiaoVien.Entity; }
			set
			{
				GiaoVien previousValue = this._GiaoVien.Entity;
				if (previousValue != value || this._GiaoVien.HasLoadedOrAssignedValue == false)
				{
					if (previousValue != null)
					{
						this._GiaoVien.Entity = null;
						previousValue.KhoaHoc_GiaoViens.Remove(this);
					}
					this._GiaoVien.Entity = value;
					if (value != null)
					{
						value.KhoaHoc_GiaoViens.Add(this);
						this.MaGV = value.MaGV;
					}
				}
			}
		}
	}

	public partial class KySH
	{
		public KySH()
		{
			this._KeHoachSHes = new EntitySet<KeHoachSH>(e => e.KySH = this, e => e.KySH = null);
			this._KySH_BBTHs = new EntitySet<KySH_BBTH>(e => e.KySH = this, e => e.KySH = null);
		}

		private EntitySet<KeHoachSH> _KeHoachSHes;

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="KySH_KeHoachSH", Storage="_KeHoachSHes", ThisKey="MaKySH", OtherKey="MaKySH")]
		public EntitySet<KeHoachSH> KeHoachSHes
		{
			get { return this._KeHoachSHes; }
			set { this._KeHoachSHes.Assign(value); }
		}

		private EntitySet<KySH_BBTH> _KySH_BBTHs;

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="KySH_KySH_BBTH", Storage="_KySH_BBTHs", ThisKey="MaKySH", OtherKey="MaKySH")]
		public EntitySet<KySH_BBTH> KySH_BBTHs
		{
			get { return this._KySH_BBTHs; }
			set { this._KySH_BBTHs.Assign(value); }
		}
	}

	public partial class NguoiLX_GPLX
	{

		private EntityRef<DM_HTCapGPLX> _DM_HTCapGPLX;

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_HTCapGPLX_NguoiLX_GPLX", Storage="_DM_HTCapGPLX", ThisKey="MaHTCap", OtherKey="MaHTCap", IsForeignKey=true)]
		public DM_HTCapGPLX DM_HTCapGPLX
		{
			get { return this._DM_HTCapGPLX.Entity; }
			set
			{
				DM_HTCapGPLX previousValue = this._DM_HTCapGPLX.Entity;
				if (previousValue != value || this._DM_HTCapGPLX.HasLoadedOrAssignedValue == false)
				{
					if (previousValue != null)
					{
						this._DM_HTCapGPLX.Entity = null;
						previousValue.NguoiLX_GPLXes.Remove(this);
					}
					this._DM_HTCapGPLX.Entity = value;
					if (value != null)
					{
						value.NguoiLX_GPLXes.Add(this);
						this.MaHTCap = value.MaHTCap;
					}
				}
			}
		}
	}

	public partial class NguoiLX_HoSo
	{
		public NguoiLX_HoSo()
		{
			this._NguoiLXHS_GiayTos = new EntitySet<NguoiLXHS_GiayTo>(e => e.NguoiLX_HoSo = this, e => e.NguoiLX_HoSo = null);
		}

		private EntityRef<DM_HTCapGPLX> _DM_HTCapGPLX;

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_HTCapGPLX_NguoiLX_HoSo", Storage="_DM_HTCapGPLX", ThisKey="MaHTCap", OtherKey="MaHTCap", IsForeignKey=true)]
		public DM_HTCapGPLX DM_HTCapGPLX
		{
			get { return this._DM_HTCapGPLX.Entity; }
			set
			{
				DM_HTCapGPLX previousValue = this._DM_HTCapGPLX.Entity;
				if (previousValue != value || this._DM_HTCapGPLX.HasLoadedOrAssignedValue == false)
				{
					if (previousValue != null)
					{
						this._DM_HTCapGPLX.Entity = null;
						previousValue.NguoiLX_HoSos.Remove(this);
					}
					this._DM_HTCapGPLX.Entity = value;
					if (value != null)
					{
						value.NguoiLX_HoSos.Add(this);
						this.MaHTCap = value.MaHTCap;
					}
				}
			}
		}

		private EntityRef<DM_NoiDungSH> _DM_NoiDungSH;

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_NoiDungSH_NguoiLX_HoSo", Storage="_DM_NoiDungSH", ThisKey="NoiDungSH", OtherKey="MaNoiDungSH", IsForeignKey=true)]
		public DM_NoiDungSH DM_NoiDungSH
		{
			get { return this._DM_NoiDungSH.Entity; }
			set
			{
				DM_NoiDungSH previousValue = this._DM_NoiDungSH.Entity;
				if (previousValue != value || this._DM_NoiDungSH.HasLoadedOrAssignedValue == false)
				{
					if (previousValue != null)
					{
						this._DM_NoiDungSH.Entity = null;
						previousValue.NguoiLX_HoSos.Remove(this);
					}
					this._DM_NoiDungSH.Entity = value;
					if (value != null)
					{
						value.NguoiLX_HoSos.Add(this);
						this.NoiDungSH = value.MaNoiDungSH;
					}
				}
			}
		}

		private EntitySet<NguoiLXHS_GiayTo> _NguoiLXHS_GiayTos;

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="NguoiLX_HoSo_NguoiLXHS_GiayTo", Storage="_NguoiLXHS_GiayTos", ThisKey="MaDK", OtherKey="MaDK")]
		public EntitySet<NguoiLXHS_GiayTo> NguoiLXHS_GiayTos
		{
			get { return this._NguoiLXHS_GiayTos; }
			set { this._NguoiLXHS_GiayTos.Assign(value); }
		}
	}
}
