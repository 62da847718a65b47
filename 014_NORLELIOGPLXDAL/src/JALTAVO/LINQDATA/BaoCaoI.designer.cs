using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BaoCaoI")]
	public class BaoCaoI : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _MaBCI;
		
		private string _MaCSDT;
		
		private string _MaKH;
		
		private string _SoBaoCao;
		
		private System.Nullable<System.DateTime> _NgayBaoCao;
		
		private string _SoGP;
		
		private System.Nullable<System.DateTime> _NgayCapGP;
		
		private System.Nullable<int> _LuuLuongGP;
		
		private System.Nullable<int> _SoHocSinh;
		
		private System.Nullable<System.DateTime> _NgayKG;
		
		private System.Nullable<System.DateTime> _NgayBG;
		
		private System.Nullable<System.DateTime> _NgayTiepNhan;
		
		private string _NguoiTiepNhan;
		
		private System.Nullable<bool> _ThoiGianTiepNhan;
		
		private System.Nullable<bool> _ThoiGianDaoTao;
		
		private System.Nullable<bool> _LuuLuong;
		
		private System.Nullable<bool> _BoTriHocVienXeTap;
		
		private string _GhiChu;
		
		private int _TrangThai;
		
		private string _NguoiTao;
		
		private string _NguoiSua;
		
		private System.DateTime _NgayTao;
		
		private System.DateTime _NgaySua;
		
		private System.Nullable<int> _SoHSCanhBao;

		private string _NguoiGui;

		private System.Nullable<System.DateTime> _NgayGui;
		
		private EntitySet<BaoCaoII> _BaoCaoIIs;
		
		private EntityRef<DM_DonViGTVT> _DM_DonViGTVT;
		
		private EntityRef<KhoaHoc> _KhoaHoc;
		
    public BaoCaoI()
		{
			this._BaoCaoIIs = new EntitySet<BaoCaoII>(new Action<BaoCaoII>(this.attach_BaoCaoIIs), new Action<BaoCaoII>(this.detach_BaoCaoIIs));
			this._DM_DonViGTVT = default(EntityRef<DM_DonViGTVT>);
			this._KhoaHoc = default(EntityRef<KhoaHoc>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaBCI", DbType="VarChar(18) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaBCI
		{
			get
			{
				return this._MaBCI;
			}
			set
			{
				if ((this._MaBCI != value))
				{
					this.SendPropertyChanging();
					this._MaBCI = value;
					this.SendPropertyChanged("MaBCI");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaCSDT", DbType="VarChar(6) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaCSDT
		{
			get
			{
				return this._MaCSDT;
			}
			set
			{
				if ((this._MaCSDT != value))
				{
					if (this._DM_DonViGTVT.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MaCSDT = value;
					this.SendPropertyChanged("MaCSDT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKH", DbType="VarChar(13) NOT NULL", CanBeNull=false)]
		public string MaKH
		{
			get
			{
				return this._MaKH;
			}
			set
			{
				if ((this._MaKH != value))
				{
					if (this._KhoaHoc.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MaKH = value;
					this.SendPropertyChanged("MaKH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoBaoCao", DbType="NVarChar(20)")]
		public string SoBaoCao
		{
			get
			{
				return this._SoBaoCao;
			}
			set
			{
				if ((this._SoBaoCao != value))
				{
					this.SendPropertyChanging();
					this._SoBaoCao = value;
					this.SendPropertyChanged("SoBaoCao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayBaoCao", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayBaoCao
		{
			get
			{
				return this._NgayBaoCao;
			}
			set
			{
				if ((this._NgayBaoCao != value))
				{
					this.SendPropertyChanging();
					this._NgayBaoCao = value;
					this.SendPropertyChanged("NgayBaoCao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoGP", DbType="NVarChar(20)")]
		public string SoGP
		{
			get
			{
				return this._SoGP;
			}
			set
			{
				if ((this._SoGP != value))
				{
					this.SendPropertyChanging();
					this._SoGP = value;
					this.SendPropertyChanged("SoGP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayCapGP", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayCapGP
		{
			get
			{
				return this._NgayCapGP;
			}
			set
			{
				if ((this._NgayCapGP != value))
				{
					this.SendPropertyChanging();
					this._NgayCapGP = value;
					this.SendPropertyChanged("NgayCapGP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LuuLuongGP", DbType="Int")]
		public System.Nullable<int> LuuLuongGP
		{
			get
			{
				return this._LuuLuongGP;
			}
			set
			{
				if ((this._LuuLuongGP != value))
				{
					this.SendPropertyChanging();
					this._LuuLuongGP = value;
					this.SendPropertyChanged("LuuLuongGP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoHocSinh", DbType="Int")]
		public System.Nullable<int> SoHocSinh
		{
			get
			{
				return this._SoHocSinh;
			}
			set
			{
				if ((this._SoHocSinh != value))
				{
					this.SendPropertyChanging();
					this._SoHocSinh = value;
					this.SendPropertyChanged("SoHocSinh");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayKG", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayKG
		{
			get
			{
				return this._NgayKG;
			}
			set
			{
				if ((this._NgayKG != value))
				{
					this.SendPropertyChanging();
					this._NgayKG = value;
					this.SendPropertyChanged("NgayKG");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayBG", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayBG
		{
			get
			{
				return this._NgayBG;
			}
			set
			{
				if ((this._NgayBG != value))
				{
					this.SendPropertyChanging();
					this._NgayBG = value;
					this.SendPropertyChanged("NgayBG");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTiepNhan", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTiepNhan
		{
			get
			{
				return this._NgayTiepNhan;
			}
			set
			{
				if ((this._NgayTiepNhan != value))
				{
					this.SendPropertyChanging();
					this._NgayTiepNhan = value;
					this.SendPropertyChanged("NgayTiepNhan");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiTiepNhan", DbType="NVarChar(50)")]
		public string NguoiTiepNhan
		{
			get
			{
				return this._NguoiTiepNhan;
			}
			set
			{
				if ((this._NguoiTiepNhan != value))
				{
					this.SendPropertyChanging();
					this._NguoiTiepNhan = value;
					this.SendPropertyChanged("NguoiTiepNhan");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThoiGianTiepNhan", DbType="Bit")]
		public System.Nullable<bool> ThoiGianTiepNhan
		{
			get
			{
				return this._ThoiGianTiepNhan;
			}
			set
			{
				if ((this._ThoiGianTiepNhan != value))
				{
					this.SendPropertyChanging();
					this._ThoiGianTiepNhan = value;
					this.SendPropertyChanged("ThoiGianTiepNhan");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThoiGianDaoTao", DbType="Bit")]
		public System.Nullable<bool> ThoiGianDaoTao
		{
			get
			{
				return this._ThoiGianDaoTao;
			}
			set
			{
				if ((this._ThoiGianDaoTao != value))
				{
					this.SendPropertyChanging();
					this._ThoiGianDaoTao = value;
					this.SendPropertyChanged("ThoiGianDaoTao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LuuLuong", DbType="Bit")]
		public System.Nullable<bool> LuuLuong
		{
			get
			{
				return this._LuuLuong;
			}
			set
			{
				if ((this._LuuLuong != value))
				{
					this.SendPropertyChanging();
					this._LuuLuong = value;
					this.SendPropertyChanged("LuuLuong");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BoTriHocVienXeTap", DbType="Bit")]
		public System.Nullable<bool> BoTriHocVienXeTap
		{
			get
			{
				return this._BoTriHocVienXeTap;
			}
			set
			{
				if ((this._BoTriHocVienXeTap != value))
				{
					this.SendPropertyChanging();
					this._BoTriHocVienXeTap = value;
					this.SendPropertyChanged("BoTriHocVienXeTap");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GhiChu", DbType="NVarChar(255)")]
		public string GhiChu
		{
			get
			{
				return this._GhiChu;
			}
			set
			{
				if ((this._GhiChu != value))
				{
					this.SendPropertyChanging();
					this._GhiChu = value;
					this.SendPropertyChanged("GhiChu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThai", DbType="Int NOT NULL")]
		public int TrangThai
		{
			get
			{
				return this._TrangThai;
			}
			set
			{
				if ((this._TrangThai != value))
				{
					this.SendPropertyChanging();
					this._TrangThai = value;
					this.SendPropertyChanged("TrangThai");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiTao", DbType="NVarChar(30)")]
		public string NguoiTao
		{
			get
			{
				return this._NguoiTao;
			}
			set
			{
				if ((this._NguoiTao != value))
				{
					this.SendPropertyChanging();
					this._NguoiTao = value;
					this.SendPropertyChanged("NguoiTao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiSua", DbType="NVarChar(30)")]
		public string NguoiSua
		{
			get
			{
				return this._NguoiSua;
			}
			set
			{
				if ((this._NguoiSua != value))
				{
					this.SendPropertyChanging();
					this._NguoiSua = value;
					this.SendPropertyChanged("NguoiSua");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTao", DbType="DateTime NOT NULL")]
		public System.DateTime NgayTao
		{
			get
			{
				return this._NgayTao;
			}
			set
			{
				if ((this._NgayTao != value))
				{
					this.SendPropertyChanging();
					this._NgayTao = value;
					this.SendPropertyChanged("NgayTao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgaySua", DbType="DateTime NOT NULL")]
		public System.DateTime NgaySua
		{
			get
			{
				return this._NgaySua;
			}
			set
			{
				if ((this._NgaySua != value))
				{
					this.SendPropertyChanging();
					this._NgaySua = value;
					this.SendPropertyChanged("NgaySua");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoHSCanhBao", DbType="Int")]
		public System.Nullable<int> SoHSCanhBao
		{
			get
			{
				return this._SoHSCanhBao;
			}
			set
			{
				if ((this._SoHSCanhBao != value))
				{
					this.SendPropertyChanging();
					this._SoHSCanhBao = value;
					this.SendPropertyChanged("SoHSCanhBao");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiGui", DbType="NVarChar(50)")]
		public string NguoiGui
		{
			get
			{
				return this._NguoiGui;
			}
			set
			{
				if ((this._NguoiGui != value))
				{
					this.SendPropertyChanging();
					this._NguoiGui = value;
					this.SendPropertyChanged("NguoiGui");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayGui", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayGui
		{
			get
			{
				return this._NgayGui;
			}
			set
			{
				if ((this._NgayGui != value))
				{
					this.SendPropertyChanging();
					this._NgayGui = value;
					this.SendPropertyChanged("NgayGui");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BaoCaoI_BaoCaoII", Storage="_BaoCaoIIs", ThisKey="MaBCI,MaCSDT", OtherKey="MaBCI,MaCSDT")]
		public EntitySet<BaoCaoII> BaoCaoIIs
		{
			get
			{
				return this._BaoCaoIIs;
			}
			set
			{
				this._BaoCaoIIs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_DonViGTVT_BaoCaoI", Storage="_DM_DonViGTVT", ThisKey="MaCSDT", OtherKey="MaDV", IsForeignKey=true)]
		public DM_DonViGTVT DM_DonViGTVT
		{
			get
			{
				return this._DM_DonViGTVT.Entity;
			}
			set
			{
				DM_DonViGTVT previousValue = this._DM_DonViGTVT.Entity;
				if (((previousValue != value) 
							|| (this._DM_DonViGTVT.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DM_DonViGTVT.Entity = null;
						previousValue.BaoCaoIs.Remove(this);
					}
					this._DM_DonViGTVT.Entity = value;
					if ((value != null))
					{
						value.BaoCaoIs.Add(this);
						this._MaCSDT = value.MaDV;
					}
					else
					{
						this._MaCSDT = default(string);
					}
					this.SendPropertyChanged("DM_DonViGTVT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="KhoaHoc_BaoCaoI", Storage="_KhoaHoc", ThisKey="MaKH", OtherKey="MaKH", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public KhoaHoc KhoaHoc
		{
			get
			{
				return this._KhoaHoc.Entity;
			}
			set
			{
				KhoaHoc previousValue = this._KhoaHoc.Entity;
				if (((previousValue != value) 
							|| (this._KhoaHoc.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._KhoaHoc.Entity = null;
						previousValue.BaoCaoIs.Remove(this);
					}
					this._KhoaHoc.Entity = value;
					if ((value != null))
					{
						value.BaoCaoIs.Add(this);
						this._MaKH = value.MaKH;
					}
					else
					{
						this._MaKH = default(string);
					}
					this.SendPropertyChanged("KhoaHoc");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_BaoCaoIIs(BaoCaoII entity)
		{
			this.SendPropertyChanging();
			entity.BaoCaoI = this;
		}
		
		private void detach_BaoCaoIIs(BaoCaoII entity)
		{
			this.SendPropertyChanging();
			entity.BaoCaoI = null;
		}
	}
}
#pragma warning restore 1591
