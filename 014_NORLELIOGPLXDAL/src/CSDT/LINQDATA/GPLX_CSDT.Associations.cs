namespace NORLELIO.GPLX.DAL.CSDT.LINQDATA
{
	using System.Data.Linq;

	// The other ends of the associations that the mapped row classes (NguoiLX_HoSo, GiaoVien, XeTap,
	// BaoCaoI, NguoiLXHS_GiayTo) declare towards the tables of GPLX_CSDT.Tables.cs.

	public partial class BaoCaoII
	{
		private EntityRef<BaoCaoI> _BaoCaoI;

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BaoCaoI_BaoCaoII", Storage="_BaoCaoI", ThisKey="MaBCI", OtherKey="MaBCI", IsForeignKey=true)]
		public BaoCaoI BaoCaoI
		{
			get { return this._BaoCaoI.Entity; }
			set
			{
				BaoCaoI previousValue = this._BaoCaoI.Entity;
				if (previousValue != value || this._BaoCaoI.HasLoadedOrAssignedValue == false)
				{
					if (previousValue != null)
					{
						this._BaoCaoI.Entity = null;
						previousValue.BaoCaoIIs.Remove(this);
					}
					this._BaoCaoI.Entity = value;
					if (value != null)
					{
						value.BaoCaoIIs.Add(this);
						this.MaBCI = value.MaBCI;
					}
				}
			}
		}
	}

	public partial class DM_DVHC
	{
		public DM_DVHC()
		{
			this._GiaoViens = new EntitySet<GiaoVien>(e => e.DM_DVHC = this, e => e.DM_DVHC = null);
		}

		private EntitySet<GiaoVien> _GiaoViens;

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_DVHC_GiaoVien", Storage="_GiaoViens", ThisKey="MaDvhc", OtherKey="NoiCT_MaDVHC")]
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
			this._NguoiLX_HoSos = new EntitySet<NguoiLX_HoSo>(e => e.DM_DonViGTVT = this, e => e.DM_DonViGTVT = null);
			this._NguoiLX_HoSos1 = new EntitySet<NguoiLX_HoSo>(e => e.DM_DonViGTVT1 = this, e => e.DM_DonViGTVT1 = null);
			this._NguoiLX_HoSos2 = new EntitySet<NguoiLX_HoSo>(e => e.DM_DonViGTVT2 = this, e => e.DM_DonViGTVT2 = null);
			this._BaoCaoIs = new EntitySet<BaoCaoI>(e => e.DM_DonViGTVT = this, e => e.DM_DonViGTVT = null);
			this._XeTaps = new EntitySet<XeTap>(e => e.DM_DonViGTVT = this, e => e.DM_DonViGTVT = null);
			this._XeTaps1 = new EntitySet<XeTap>(e => e.DM_DonViGTVT1 = this, e => e.DM_DonViGTVT1 = null);
			this._GiaoViens = new EntitySet<GiaoVien>(e => e.DM_DonViGTVT = this, e => e.DM_DonViGTVT = null);
			this._GiaoViens1 = new EntitySet<GiaoVien>(e => e.DM_DonViGTVT1 = this, e => e.DM_DonViGTVT1 = null);
		}

		private EntitySet<NguoiLX_HoSo> _NguoiLX_HoSos;

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_DonViGTVT_NguoiLX_HoSo", Storage="_NguoiLX_HoSos", ThisKey="MaDV", OtherKey="MaCSDT")]
		public EntitySet<NguoiLX_HoSo> NguoiLX_HoSos
		{
			get { return this._NguoiLX_HoSos; }
			set { this._NguoiLX_HoSos.Assign(value); }
		}

		private EntitySet<NguoiLX_HoSo> _NguoiLX_HoSos1;

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_DonViGTVT_NguoiLX_HoSo1", Storage="_NguoiLX_HoSos1", ThisKey="MaDV", OtherKey="MaJaltaVo")]
		public EntitySet<NguoiLX_HoSo> NguoiLX_HoSos1
		{
			get { return this._NguoiLX_HoSos1; }
			set { this._NguoiLX_HoSos1.Assign(value); }
		}

		private EntitySet<NguoiLX_HoSo> _NguoiLX_HoSos2;

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_DonViGTVT_NguoiLX_HoSo2", Storage="_NguoiLX_HoSos2", ThisKey="MaDV", OtherKey="MaDVNhanHSo")]
		public EntitySet<NguoiLX_HoSo> NguoiLX_HoSos2
		{
			get { return this._NguoiLX_HoSos2; }
			set { this._NguoiLX_HoSos2.Assign(value); }
		}

		private EntitySet<BaoCaoI> _BaoCaoIs;

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_DonViGTVT_BaoCaoI", Storage="_BaoCaoIs", ThisKey="MaDV", OtherKey="MaCSDT")]
		public EntitySet<BaoCaoI> BaoCaoIs
		{
			get { return this._BaoCaoIs; }
			set { this._BaoCaoIs.Assign(value); }
		}

		private EntitySet<XeTap> _XeTaps;

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_DonViGTVT_XeTap", Storage="_XeTaps", ThisKey="MaDV", OtherKey="MaCSDT")]
		public EntitySet<XeTap> XeTaps
		{
			get { return this._XeTaps; }
			set { this._XeTaps.Assign(value); }
		}

		private EntitySet<XeTap> _XeTaps1;

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_DonViGTVT_XeTap1", Storage="_XeTaps1", ThisKey="MaDV", OtherKey="MaJaltaVo")]
		public EntitySet<XeTap> XeTaps1
		{
			get { return this._XeTaps1; }
			set { this._XeTaps1.Assign(value); }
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

	public partial class DM_HTCapGPLX
	{
		public DM_HTCapGPLX()
		{
			this._NguoiLX_HoSos = new EntitySet<NguoiLX_HoSo>(e => e.DM_HTCapGPLX = this, e => e.DM_HTCapGPLX = null);
		}

		private EntitySet<NguoiLX_HoSo> _NguoiLX_HoSos;

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_HTCapGPLX_NguoiLX_HoSo", Storage="_NguoiLX_HoSos", ThisKey="MaHTCap", OtherKey="MaHTCap")]
		public EntitySet<NguoiLX_HoSo> NguoiLX_HoSos
		{
			get { return this._NguoiLX_HoSos; }
			set { this._NguoiLX_HoSos.Assign(value); }
		}
	}

	public partial class DM_HangDT
	{
		public DM_HangDT()
		{
			this._NguoiLX_HoSos = new EntitySet<NguoiLX_HoSo>(e => e.DM_HangDT = this, e => e.DM_HangDT = null);
		}

		private EntitySet<NguoiLX_HoSo> _NguoiLX_HoSos;

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_HangDT_NguoiLX_HoSo", Storage="_NguoiLX_HoSos", ThisKey="MaHangDT", OtherKey="HangDaoTao")]
		public EntitySet<NguoiLX_HoSo> NguoiLX_HoSos
		{
			get { return this._NguoiLX_HoSos; }
			set { this._NguoiLX_HoSos.Assign(value); }
		}
	}

	public partial class DM_HangGPLX
	{
		public DM_HangGPLX()
		{
			this._NguoiLX_HoSos = new EntitySet<NguoiLX_HoSo>(e => e.DM_HangGPLX = this, e => e.DM_HangGPLX = null);
			this._GiaoViens = new EntitySet<GiaoVien>(e => e.DM_HangGPLX = this, e => e.DM_HangGPLX = null);
		}

		private EntitySet<NguoiLX_HoSo> _NguoiLX_HoSos;

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_HangGPLX_NguoiLX_HoSo", Storage="_NguoiLX_HoSos", ThisKey="MaHang", OtherKey="HangGPLX")]
		public EntitySet<NguoiLX_HoSo> NguoiLX_HoSos
		{
			get { return this._NguoiLX_HoSos; }
			set { this._NguoiLX_HoSos.Assign(value); }
		}

		private EntitySet<GiaoVien> _GiaoViens;

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_HangGPLX_GiaoVien", Storage="_GiaoViens", ThisKey="MaHang", OtherKey="HangGPLX")]
		public EntitySet<GiaoVien> GiaoViens
		{
			get { return this._GiaoViens; }
			set { this._GiaoViens.Assign(value); }
		}
	}

	public partial class DM_LoaiHSo
	{
		public DM_LoaiHSo()
		{
			this._NguoiLX_HoSos = new EntitySet<NguoiLX_HoSo>(e => e.DM_LoaiHSo = this, e => e.DM_LoaiHSo = null);
		}

		private EntitySet<NguoiLX_HoSo> _NguoiLX_HoSos;

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_LoaiHSo_NguoiLX_HoSo", Storage="_NguoiLX_HoSos", ThisKey="MaLoaiHs", OtherKey="MaLoaiHs")]
		public EntitySet<NguoiLX_HoSo> NguoiLX_HoSos
		{
			get { return this._NguoiLX_HoSos; }
			set { this._NguoiLX_HoSos.Assign(value); }
		}
	}

	public partial class DM_NoiDungSH
	{
		public DM_NoiDungSH()
		{
			this._NguoiLX_HoSos = new EntitySet<NguoiLX_HoSo>(e => e.DM_NoiDungSH = this, e => e.DM_NoiDungSH = null);
		}

		private EntitySet<NguoiLX_HoSo> _NguoiLX_HoSos;

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_NoiDungSH_NguoiLX_HoSo", Storage="_NguoiLX_HoSos", ThisKey="MaNoiDungSH", OtherKey="NoiDungSH")]
		public EntitySet<NguoiLX_HoSo> NguoiLX_HoSos
		{
			get { return this._NguoiLX_HoSos; }
			set { this._NguoiLX_HoSos.Assign(value); }
		}
	}

	public partial class DM_TrangThai
	{
		public DM_TrangThai()
		{
			this._NguoiLX_HoSos = new EntitySet<NguoiLX_HoSo>(e => e.DM_TrangThai = this, e => e.DM_TrangThai = null);
		}

		private EntitySet<NguoiLX_HoSo> _NguoiLX_HoSos;

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_TrangThai_NguoiLX_HoSo", Storage="_NguoiLX_HoSos", ThisKey="MaTT", OtherKey="TT_XuLy")]
		public EntitySet<NguoiLX_HoSo> NguoiLX_HoSos
		{
			get { return this._NguoiLX_HoSos; }
			set { this._NguoiLX_HoSos.Assign(value); }
		}
	}

	public partial class KhoaHoc
	{
		public KhoaHoc()
		{
			this._NguoiLX_HoSos = new EntitySet<NguoiLX_HoSo>(e => e.KhoaHoc = this, e => e.KhoaHoc = null);
			this._BaoCaoIs = new EntitySet<BaoCaoI>(e => e.KhoaHoc = this, e => e.KhoaHoc = null);
		}

		private EntitySet<NguoiLX_HoSo> _NguoiLX_HoSos;

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="KhoaHoc_NguoiLX_HoSo", Storage="_NguoiLX_HoSos", ThisKey="MaKH", OtherKey="MaKhoaHoc")]
		public EntitySet<NguoiLX_HoSo> NguoiLX_HoSos
		{
			get { return this._NguoiLX_HoSos; }
			set { this._NguoiLX_HoSos.Assign(value); }
		}

		private EntitySet<BaoCaoI> _BaoCaoIs;

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="KhoaHoc_BaoCaoI", Storage="_BaoCaoIs", ThisKey="MaKH", OtherKey="MaKH")]
		public EntitySet<BaoCaoI> BaoCaoIs
		{
			get { return this._BaoCaoIs; }
			set { this._BaoCaoIs.Assign(value); }
		}
	}

	public partial class KhoaHoc_GiaoVien
	{
		private EntityRef<XeTap> _XeTap;

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="XeTap_KhoaHoc_GiaoVien", Storage="_XeTap", ThisKey="BienSoXe", OtherKey="BienSoXe", IsForeignKey=true)]
		public XeTap XeTap
		{
			get { return this._XeTap.Entity; }
			set
			{
				XeTap previousValue = this._XeTap.Entity;
				if (previousValue != value || this._XeTap.HasLoadedOrAssignedValue == false)
				{
					if (previousValue != null)
					{
						this._XeTap.Entity = null;
						previousValue.KhoaHoc_GiaoViens.Remove(this);
					}
					this._XeTap.Entity = value;
					if (value != null)
					{
						value.KhoaHoc_GiaoViens.Add(this);
						this.BienSoXe = value.BienSoXe;
					}
				}
			}
		}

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

		private EntityRef<KhoaHoc> _KhoaHoc;

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="KhoaHoc_KhoaHoc_GiaoVien", Storage="_KhoaHoc", ThisKey="MaKH", OtherKey="MaKH", IsForeignKey=true)]
		public KhoaHoc KhoaHoc
		{
			get { return this._KhoaHoc.Entity; }
			set
			{
				this._KhoaHoc.Entity = value;
				if (value != null)
				{
					this.MaKH = value.MaKH;
				}
			}
		}
	}

	public partial class NguoiLX
	{
		private EntityRef<NguoiLX_HoSo> _NguoiLX_HoSo;

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="NguoiLX_NguoiLX_HoSo", Storage="_NguoiLX_HoSo", ThisKey="MaDK", OtherKey="MaDK", IsUnique=true, IsForeignKey=false)]
		public NguoiLX_HoSo NguoiLX_HoSo
		{
			get { return this._NguoiLX_HoSo.Entity; }
			set
			{
				NguoiLX_HoSo previousValue = this._NguoiLX_HoSo.Entity;
				if (previousValue != value || this._NguoiLX_HoSo.HasLoadedOrAssignedValue == false)
				{
					if (previousValue != null)
					{
						this._NguoiLX_HoSo.Entity = null;
						previousValue.NguoiLX = null;
					}
					this._NguoiLX_HoSo.Entity = value;
					if (value != null)
					{
						value.NguoiLX = this;
					}
				}
			}
		}
	}

	public partial class NguoiLX_GPLX
	{
		private EntityRef<NguoiLX_HoSo> _NguoiLX_HoSo;

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="NguoiLX_HoSo_NguoiLX_GPLX", Storage="_NguoiLX_HoSo", ThisKey="MaDK", OtherKey="MaDK", IsUnique=true, IsForeignKey=true)]
		public NguoiLX_HoSo NguoiLX_HoSo
		{
			get { return this._NguoiLX_HoSo.Entity; }
			set
			{
				NguoiLX_HoSo previousValue = this._NguoiLX_HoSo.Entity;
				if (previousValue != value || this._NguoiLX_HoSo.HasLoadedOrAssignedValue == false)
				{
					if (previousValue != null)
					{
						this._NguoiLX_HoSo.Entity = null;
						previousValue.NguoiLX_GPLX = null;
					}
					this._NguoiLX_HoSo.Entity = value;
					if (value != null)
					{
						value.NguoiLX_GPLX = this;
					}
				}
			}
		}
	}

}
