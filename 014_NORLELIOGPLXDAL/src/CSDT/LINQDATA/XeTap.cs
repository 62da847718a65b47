/*
 * Maps the dbo.XeTap table for LINQ to SQL, with one property per column and change notification
 * built in. Every column setter returns early when the value is unchanged. Otherwise it calls the
 * OnXChanging hook, raises PropertyChanging, writes the field, raises PropertyChanged and calls
 * the OnXChanged hook. MaCSDT and MaJaltaVo are foreign keys into DM_DonViGTVT, each backed by its
 * own EntityRef. Once a reference has a value, its key can only change through the reference
 * property, which also keeps the unit's XeTaps or XeTaps1 collection in step. Child
 * KhoaHoc_GiaoVien rows sit in an EntitySet whose attach and detach callbacks set each child's
 * XeTap back-reference.
 */
#pragma warning disable 1591

namespace NORLELIO.GPLX.DAL.CSDT.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.XeTap")]
	public partial class XeTap : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed on every PropertyChanging
		/// event. Listeners therefore learn that the row is about to change, but not which
		/// property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the primary key BienSoXe, mapped as VarChar(10) NOT NULL. It is also
		/// the key the KhoaHoc_GiaoViens association matches on.
		/// </summary>
		private string _BienSoXe;
		
		private string _MaJaltaVo;
		
		private string _MaCSDT;
		
		private string _SoDK;
		
		private bool _SoHuu;
		
		private string _NhanHieu;
		
		private string _LoaiXe;
		
		private string _MacXe;
		
		private string _HangXe;
		
		private string _MauXe;
		
		private string _SoDongCo;
		
		private string _SoKhung;
		
		private System.Nullable<bool> _GiayPhepXTL;
		
		private string _SoGPXTL;
		
		private string _CoQuanCapGPXTL;
		
		private System.Nullable<System.DateTime> _NgayCapGPXTL;
		
		private System.Nullable<System.DateTime> _NgayHHGPXTL;
		
		private System.Nullable<int> _NamSX;
		
		private System.Nullable<bool> _HeThongPP;
		
		private System.Nullable<System.DateTime> _NgayCapGCNKD;
		
		private System.Nullable<System.DateTime> _NgayHHGCNKD;
		
		private System.Nullable<bool> _BaoHiem;
		
		private string _TuyenDuong;
		
		private string _ChatLuong;
		
		private string _GhiChu;
		
		private bool _TrangThai;
		
		private string _NguoiTao;
		
		private string _NguoiSua;
		
		private System.DateTime _NgayTao;
		
		private System.DateTime _NgaySua;
		
		private string _DuongDanAnh;
		
		/// <summary>
		/// Created in the constructor, so it is never null on an instance built through new
		/// XeTap().
		/// </summary>
		private EntitySet<KhoaHoc_GiaoVien> _KhoaHoc_GiaoViens;
		
		/// <summary>
		/// Two references to the same unit table, both matched on MaDV. This one follows MaCSDT,
		/// and the one below follows MaJaltaVo. Keep the pairing in mind: the field with the "1"
		/// suffix belongs to MaJaltaVo.
		/// </summary>
		private EntityRef<DM_DonViGTVT> _DM_DonViGTVT;
		
		/// <summary>
		/// Both EntityRef fields start as default values in the constructor, so neither reports a
		/// loaded or assigned value until the matching reference property is set.
		/// </summary>
		private EntityRef<DM_DonViGTVT> _DM_DonViGTVT1;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// These partial methods have no bodies here. Under C# rules, any that stay unimplemented
		/// are removed along with their calls, so the setters pay nothing for them.
		/// </summary>
		partial void OnCreated();
		partial void OnBienSoXeChanging(string value);
		partial void OnBienSoXeChanged();
		partial void OnMaJaltaVoChanging(string value);
		partial void OnMaJaltaVoChanged();
		partial void OnMaCSDTChanging(string value);
		partial void OnMaCSDTChanged();
		partial void OnSoDKChanging(string value);
		partial void OnSoDKChanged();
		partial void OnSoHuuChanging(bool value);
		partial void OnSoHuuChanged();
		partial void OnNhanHieuChanging(string value);
		partial void OnNhanHieuChanged();
		partial void OnLoaiXeChanging(string value);
		partial void OnLoaiXeChanged();
		partial void OnMacXeChanging(string value);
		partial void OnMacXeChanged();
		partial void OnHangXeChanging(string value);
		partial void OnHangXeChanged();
		partial void OnMauXeChanging(string value);
		partial void OnMauXeChanged();
		partial void OnSoDongCoChanging(string value);
		partial void OnSoDongCoChanged();
		partial void OnSoKhungChanging(string value);
		partial void OnSoKhungChanged();
		partial void OnGiayPhepXTLChanging(System.Nullable<bool> value);
		partial void OnGiayPhepXTLChanged();
		partial void OnSoGPXTLChanging(string value);
		partial void OnSoGPXTLChanged();
		partial void OnCoQuanCapGPXTLChanging(string value);
		partial void OnCoQuanCapGPXTLChanged();
		partial void OnNgayCapGPXTLChanging(System.Nullable<System.DateTime> value);
		partial void OnNgayCapGPXTLChanged();
		partial void OnNgayHHGPXTLChanging(System.Nullable<System.DateTime> value);
		partial void OnNgayHHGPXTLChanged();
		partial void OnNamSXChanging(System.Nullable<int> value);
		partial void OnNamSXChanged();
		partial void OnHeThongPPChanging(System.Nullable<bool> value);
		partial void OnHeThongPPChanged();
		partial void OnNgayCapGCNKDChanging(System.Nullable<System.DateTime> value);
		partial void OnNgayCapGCNKDChanged();
		partial void OnNgayHHGCNKDChanging(System.Nullable<System.DateTime> value);
		partial void OnNgayHHGCNKDChanged();
		partial void OnBaoHiemChanging(System.Nullable<bool> value);
		partial void OnBaoHiemChanged();
		partial void OnTuyenDuongChanging(string value);
		partial void OnTuyenDuongChanged();
		partial void OnChatLuongChanging(string value);
		partial void OnChatLuongChanged();
		partial void OnGhiChuChanging(string value);
		partial void OnGhiChuChanged();
		partial void OnTrangThaiChanging(bool value);
		partial void OnTrangThaiChanged();
		partial void OnNguoiTaoChanging(string value);
		partial void OnNguoiTaoChanged();
		partial void OnNguoiSuaChanging(string value);
		partial void OnNguoiSuaChanged();
		partial void OnNgayTaoChanging(System.DateTime value);
		partial void OnNgayTaoChanged();
		partial void OnNgaySuaChanging(System.DateTime value);
		partial void OnNgaySuaChanged();
		partial void OnDuongDanAnhChanging(string value);
		partial void OnDuongDanAnhChanged();
		#endregion

		public XeTap()
		{
			// The two callbacks run whenever a child is added to or removed from this set. They
			// keep the child's XeTap reference pointing at this row, or clear it.
			this._KhoaHoc_GiaoViens = new EntitySet<KhoaHoc_GiaoVien>(new Action<KhoaHoc_GiaoVien>(this.attach_KhoaHoc_GiaoViens), new Action<KhoaHoc_GiaoVien>(this.detach_KhoaHoc_GiaoViens));
			// A default EntityRef has HasLoadedOrAssignedValue false, so MaCSDT and MaJaltaVo can
			// still be set directly on a freshly constructed row.
			this._DM_DonViGTVT = default(EntityRef<DM_DonViGTVT>);
			this._DM_DonViGTVT1 = default(EntityRef<DM_DonViGTVT>);
			// Called last, so any implementation sees the child set and both references already
			// initialised.
			OnCreated();
		}

		/// <summary>
		/// Primary key column. Its setter has no reference guard, so changing it does not touch
		/// KhoaHoc_GiaoViens or the children's stored keys.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BienSoXe", DbType="VarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string BienSoXe
		{
			get
			{
				return this._BienSoXe;
			}
			set
			{
				// String inequality compares contents, so assigning an equal string raises no
				// events. The order that follows matters: PropertyChanging must fire before the
				// field is overwritten so that change tracking listening to it can still read the
				// old value.
				if ((this._BienSoXe != value))
				{
					this.OnBienSoXeChanging(value);
					this.SendPropertyChanging();
					this._BienSoXe = value;
					this.SendPropertyChanged("BienSoXe");
					this.OnBienSoXeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaJaltaVo", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string MaJaltaVo
		{
			get
			{
				return this._MaJaltaVo;
			}
			set
			{
				if ((this._MaJaltaVo != value))
				{
					// Once DM_DonViGTVT1 has been loaded or assigned, the key can no longer be set
					// directly, and the exception fires. From then on, change it by assigning
					// DM_DonViGTVT1, which rewrites _MaJaltaVo itself.
					if (this._DM_DonViGTVT1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnMaJaltaVoChanging(value);
					this.SendPropertyChanging();
					this._MaJaltaVo = value;
					this.SendPropertyChanged("MaJaltaVo");
					this.OnMaJaltaVoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaCSDT", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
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
					// Same guard as MaJaltaVo, but tied to _DM_DonViGTVT. Once DM_DonViGTVT is
					// loaded or assigned, change this key by assigning DM_DonViGTVT instead.
					if (this._DM_DonViGTVT.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnMaCSDTChanging(value);
					this.SendPropertyChanging();
					this._MaCSDT = value;
					this.SendPropertyChanged("MaCSDT");
					this.OnMaCSDTChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoDK", DbType="NVarChar(50)")]
		public string SoDK
		{
			get
			{
				return this._SoDK;
			}
			set
			{
				if ((this._SoDK != value))
				{
					this.OnSoDKChanging(value);
					this.SendPropertyChanging();
					this._SoDK = value;
					this.SendPropertyChanged("SoDK");
					this.OnSoDKChanged();
				}
			}
		}
		
		/// <summary>
		/// Non-nullable bool, so a new row starts with SoHuu false and the column never receives
		/// null from this property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoHuu", DbType="Bit NOT NULL")]
		public bool SoHuu
		{
			get
			{
				return this._SoHuu;
			}
			set
			{
				if ((this._SoHuu != value))
				{
					this.OnSoHuuChanging(value);
					this.SendPropertyChanging();
					this._SoHuu = value;
					this.SendPropertyChanged("SoHuu");
					this.OnSoHuuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NhanHieu", DbType="NVarChar(50)")]
		public string NhanHieu
		{
			get
			{
				return this._NhanHieu;
			}
			set
			{
				if ((this._NhanHieu != value))
				{
					this.OnNhanHieuChanging(value);
					this.SendPropertyChanging();
					this._NhanHieu = value;
					this.SendPropertyChanged("NhanHieu");
					this.OnNhanHieuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoaiXe", DbType="NVarChar(50)")]
		public string LoaiXe
		{
			get
			{
				return this._LoaiXe;
			}
			set
			{
				if ((this._LoaiXe != value))
				{
					this.OnLoaiXeChanging(value);
					this.SendPropertyChanging();
					this._LoaiXe = value;
					this.SendPropertyChanged("LoaiXe");
					this.OnLoaiXeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MacXe", DbType="NVarChar(50)")]
		public string MacXe
		{
			get
			{
				return this._MacXe;
			}
			set
			{
				if ((this._MacXe != value))
				{
					this.OnMacXeChanging(value);
					this.SendPropertyChanging();
					this._MacXe = value;
					this.SendPropertyChanged("MacXe");
					this.OnMacXeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HangXe", DbType="NVarChar(50)")]
		public string HangXe
		{
			get
			{
				return this._HangXe;
			}
			set
			{
				if ((this._HangXe != value))
				{
					this.OnHangXeChanging(value);
					this.SendPropertyChanging();
					this._HangXe = value;
					this.SendPropertyChanged("HangXe");
					this.OnHangXeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MauXe", DbType="NVarChar(50)")]
		public string MauXe
		{
			get
			{
				return this._MauXe;
			}
			set
			{
				if ((this._MauXe != value))
				{
					this.OnMauXeChanging(value);
					this.SendPropertyChanging();
					this._MauXe = value;
					this.SendPropertyChanged("MauXe");
					this.OnMauXeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoDongCo", DbType="VarChar(20)")]
		public string SoDongCo
		{
			get
			{
				return this._SoDongCo;
			}
			set
			{
				if ((this._SoDongCo != value))
				{
					this.OnSoDongCoChanging(value);
					this.SendPropertyChanging();
					this._SoDongCo = value;
					this.SendPropertyChanged("SoDongCo");
					this.OnSoDongCoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoKhung", DbType="VarChar(20)")]
		public string SoKhung
		{
			get
			{
				return this._SoKhung;
			}
			set
			{
				if ((this._SoKhung != value))
				{
					this.OnSoKhungChanging(value);
					this.SendPropertyChanging();
					this._SoKhung = value;
					this.SendPropertyChanged("SoKhung");
					this.OnSoKhungChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GiayPhepXTL", DbType="Bit")]
		public System.Nullable<bool> GiayPhepXTL
		{
			get
			{
				return this._GiayPhepXTL;
			}
			set
			{
				// The != here is lifted over Nullable<bool>, so null and false count as different.
				// For example, going from null to false raises both events, while false to false
				// raises none.
				if ((this._GiayPhepXTL != value))
				{
					this.OnGiayPhepXTLChanging(value);
					this.SendPropertyChanging();
					this._GiayPhepXTL = value;
					this.SendPropertyChanged("GiayPhepXTL");
					this.OnGiayPhepXTLChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoGPXTL", DbType="NVarChar(30)")]
		public string SoGPXTL
		{
			get
			{
				return this._SoGPXTL;
			}
			set
			{
				if ((this._SoGPXTL != value))
				{
					this.OnSoGPXTLChanging(value);
					this.SendPropertyChanging();
					this._SoGPXTL = value;
					this.SendPropertyChanged("SoGPXTL");
					this.OnSoGPXTLChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoQuanCapGPXTL", DbType="NVarChar(50)")]
		public string CoQuanCapGPXTL
		{
			get
			{
				return this._CoQuanCapGPXTL;
			}
			set
			{
				if ((this._CoQuanCapGPXTL != value))
				{
					this.OnCoQuanCapGPXTLChanging(value);
					this.SendPropertyChanging();
					this._CoQuanCapGPXTL = value;
					this.SendPropertyChanged("CoQuanCapGPXTL");
					this.OnCoQuanCapGPXTLChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayCapGPXTL", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayCapGPXTL
		{
			get
			{
				return this._NgayCapGPXTL;
			}
			set
			{
				if ((this._NgayCapGPXTL != value))
				{
					this.OnNgayCapGPXTLChanging(value);
					this.SendPropertyChanging();
					this._NgayCapGPXTL = value;
					this.SendPropertyChanged("NgayCapGPXTL");
					this.OnNgayCapGPXTLChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayHHGPXTL", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayHHGPXTL
		{
			get
			{
				return this._NgayHHGPXTL;
			}
			set
			{
				if ((this._NgayHHGPXTL != value))
				{
					this.OnNgayHHGPXTLChanging(value);
					this.SendPropertyChanging();
					this._NgayHHGPXTL = value;
					this.SendPropertyChanged("NgayHHGPXTL");
					this.OnNgayHHGPXTLChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int with no range check. Any int, or null, is accepted and passed to the Int
		/// column as is.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NamSX", DbType="Int")]
		public System.Nullable<int> NamSX
		{
			get
			{
				return this._NamSX;
			}
			set
			{
				if ((this._NamSX != value))
				{
					this.OnNamSXChanging(value);
					this.SendPropertyChanging();
					this._NamSX = value;
					this.SendPropertyChanged("NamSX");
					this.OnNamSXChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HeThongPP", DbType="Bit")]
		public System.Nullable<bool> HeThongPP
		{
			get
			{
				return this._HeThongPP;
			}
			set
			{
				if ((this._HeThongPP != value))
				{
					this.OnHeThongPPChanging(value);
					this.SendPropertyChanging();
					this._HeThongPP = value;
					this.SendPropertyChanged("HeThongPP");
					this.OnHeThongPPChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayCapGCNKD", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayCapGCNKD
		{
			get
			{
				return this._NgayCapGCNKD;
			}
			set
			{
				if ((this._NgayCapGCNKD != value))
				{
					this.OnNgayCapGCNKDChanging(value);
					this.SendPropertyChanging();
					this._NgayCapGCNKD = value;
					this.SendPropertyChanged("NgayCapGCNKD");
					this.OnNgayCapGCNKDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayHHGCNKD", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayHHGCNKD
		{
			get
			{
				return this._NgayHHGCNKD;
			}
			set
			{
				if ((this._NgayHHGCNKD != value))
				{
					this.OnNgayHHGCNKDChanging(value);
					this.SendPropertyChanging();
					this._NgayHHGCNKD = value;
					this.SendPropertyChanged("NgayHHGCNKD");
					this.OnNgayHHGCNKDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BaoHiem", DbType="Bit")]
		public System.Nullable<bool> BaoHiem
		{
			get
			{
				return this._BaoHiem;
			}
			set
			{
				if ((this._BaoHiem != value))
				{
					this.OnBaoHiemChanging(value);
					this.SendPropertyChanging();
					this._BaoHiem = value;
					this.SendPropertyChanged("BaoHiem");
					this.OnBaoHiemChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TuyenDuong", DbType="NVarChar(50)")]
		public string TuyenDuong
		{
			get
			{
				return this._TuyenDuong;
			}
			set
			{
				if ((this._TuyenDuong != value))
				{
					this.OnTuyenDuongChanging(value);
					this.SendPropertyChanging();
					this._TuyenDuong = value;
					this.SendPropertyChanged("TuyenDuong");
					this.OnTuyenDuongChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChatLuong", DbType="NVarChar(50)")]
		public string ChatLuong
		{
			get
			{
				return this._ChatLuong;
			}
			set
			{
				if ((this._ChatLuong != value))
				{
					this.OnChatLuongChanging(value);
					this.SendPropertyChanging();
					this._ChatLuong = value;
					this.SendPropertyChanged("ChatLuong");
					this.OnChatLuongChanged();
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
					this.OnGhiChuChanging(value);
					this.SendPropertyChanging();
					this._GhiChu = value;
					this.SendPropertyChanged("GhiChu");
					this.OnGhiChuChanged();
				}
			}
		}
		
		/// <summary>
		/// Like SoHuu, TrangThai is a non-nullable bool and starts false on a new row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThai", DbType="Bit NOT NULL")]
		public bool TrangThai
		{
			get
			{
				return this._TrangThai;
			}
			set
			{
				if ((this._TrangThai != value))
				{
					this.OnTrangThaiChanging(value);
					this.SendPropertyChanging();
					this._TrangThai = value;
					this.SendPropertyChanged("TrangThai");
					this.OnTrangThaiChanged();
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
					this.OnNguoiTaoChanging(value);
					this.SendPropertyChanging();
					this._NguoiTao = value;
					this.SendPropertyChanged("NguoiTao");
					this.OnNguoiTaoChanged();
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
					this.OnNguoiSuaChanging(value);
					this.SendPropertyChanging();
					this._NguoiSua = value;
					this.SendPropertyChanged("NguoiSua");
					this.OnNguoiSuaChanged();
				}
			}
		}
		
		/// <summary>
		/// Non-nullable DateTime. A new row holds DateTime.MinValue until it is set, and that value
		/// lies outside the SQL datetime range, so NgayTao and NgaySua must be assigned before the
		/// row is stored.
		/// </summary>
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
					this.OnNgayTaoChanging(value);
					this.SendPropertyChanging();
					this._NgayTao = value;
					this.SendPropertyChanged("NgayTao");
					this.OnNgayTaoChanged();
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
					this.OnNgaySuaChanging(value);
					this.SendPropertyChanging();
					this._NgaySua = value;
					this.SendPropertyChanged("NgaySua");
					this.OnNgaySuaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DuongDanAnh", DbType="NVarChar(150)")]
		public string DuongDanAnh
		{
			get
			{
				return this._DuongDanAnh;
			}
			set
			{
				if ((this._DuongDanAnh != value))
				{
					this.OnDuongDanAnhChanging(value);
					this.SendPropertyChanging();
					this._DuongDanAnh = value;
					this.SendPropertyChanged("DuongDanAnh");
					this.OnDuongDanAnhChanged();
				}
			}
		}
		
		/// <summary>
		/// Child rows whose BienSoXe equals this row's BienSoXe.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="XeTap_KhoaHoc_GiaoVien", Storage="_KhoaHoc_GiaoViens", ThisKey="BienSoXe", OtherKey="BienSoXe")]
		public EntitySet<KhoaHoc_GiaoVien> KhoaHoc_GiaoViens
		{
			get
			{
				return this._KhoaHoc_GiaoViens;
			}
			set
			{
				// Assign copies the given items into the existing set instead of swapping the
				// field. That keeps the constructor's attach and detach callbacks in force for
				// every item added or removed.
				this._KhoaHoc_GiaoViens.Assign(value);
			}
		}
		
		/// <summary>
		/// IsForeignKey marks this row as the dependent side: MaCSDT on this row holds the MaDV of
		/// the referenced unit.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_DonViGTVT_XeTap", Storage="_DM_DonViGTVT", ThisKey="MaCSDT", OtherKey="MaDV", IsForeignKey=true)]
		public DM_DonViGTVT DM_DonViGTVT
		{
			get
			{
				return this._DM_DonViGTVT.Entity;
			}
			set
			{
				DM_DonViGTVT previousValue = this._DM_DonViGTVT.Entity;
				// The second condition lets the first assignment go through even when it equals
				// the current entity. For example, on a new row with MaCSDT "A1", setting
				// DM_DonViGTVT to null finds previousValue null, equal to value.
				// HasLoadedOrAssignedValue is still false, though, so the block runs: the
				// reference becomes assigned and MaCSDT becomes null. After that, setting MaCSDT
				// directly throws.
				if (((previousValue != value) 
							|| (this._DM_DonViGTVT.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the row is removed from the old unit's
						// XeTaps, so it already reads null while that collection is being updated.
						this._DM_DonViGTVT.Entity = null;
						previousValue.XeTaps.Remove(this);
					}
					this._DM_DonViGTVT.Entity = value;
					if ((value != null))
					{
						value.XeTaps.Add(this);
						// The key is written straight to the field because the MaCSDT setter would
						// now throw. No "MaCSDT" PropertyChanged is raised, only the
						// "DM_DonViGTVT" one below.
						this._MaCSDT = value.MaDV;
					}
					else
					{
						// Assigning null leaves MaCSDT null, although its column mapping is NOT
						// NULL and CanBeNull false.
						this._MaCSDT = default(string);
					}
					this.SendPropertyChanged("DM_DonViGTVT");
				}
			}
		}
		
		/// <summary>
		/// Same shape as DM_DonViGTVT. It differs only in the key it writes, MaJaltaVo, and the
		/// unit collection it maintains, XeTaps1.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_DonViGTVT_XeTap1", Storage="_DM_DonViGTVT1", ThisKey="MaJaltaVo", OtherKey="MaDV", IsForeignKey=true)]
		public DM_DonViGTVT DM_DonViGTVT1
		{
			get
			{
				return this._DM_DonViGTVT1.Entity;
			}
			set
			{
				DM_DonViGTVT previousValue = this._DM_DonViGTVT1.Entity;
				// Same sequence as DM_DonViGTVT, but it maintains XeTaps1 on the unit and writes
				// _MaJaltaVo.
				if (((previousValue != value) 
							|| (this._DM_DonViGTVT1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DM_DonViGTVT1.Entity = null;
						previousValue.XeTaps1.Remove(this);
					}
					this._DM_DonViGTVT1.Entity = value;
					if ((value != null))
					{
						value.XeTaps1.Add(this);
						// Written directly for the same reason as in DM_DonViGTVT: the MaJaltaVo
						// setter throws once this reference has a value.
						this._MaJaltaVo = value.MaDV;
					}
					else
					{
						this._MaJaltaVo = default(string);
					}
					this.SendPropertyChanged("DM_DonViGTVT1");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Protected and virtual, so a derived type such as XeTapEntity could override it. Every
		/// setter, the two reference properties and both child callbacks route through it.
		/// </summary>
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
				// Unlike SendPropertyChanging, this allocates new event args on each call so the
				// property name reaches listeners.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when a KhoaHoc_GiaoVien is added to KhoaHoc_GiaoViens. It signals a pending change
		/// on this row, then points the child's XeTap at this row.
		/// </summary>
		private void attach_KhoaHoc_GiaoViens(KhoaHoc_GiaoVien entity)
		{
			this.SendPropertyChanging();
			entity.XeTap = this;
		}
		
		/// <summary>
		/// Runs when a child leaves the set. It signals a pending change on this row and clears the
		/// child's XeTap reference.
		/// </summary>
		private void detach_KhoaHoc_GiaoViens(KhoaHoc_GiaoVien entity)
		{
			this.SendPropertyChanging();
			entity.XeTap = null;
		}
	}
}
#pragma warning restore 1591
