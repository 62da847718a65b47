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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BaoCaoI")]
	public partial class BaoCaoI : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared args instance serves every change notification; it carries an empty property
		/// name, so PropertyChanging listeners cannot tell which member is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Primary key of the report row, at most 18 characters and never null in the database.
		/// </summary>
		private string _MaBCI;

		/// <summary>
		/// Foreign key to DM_DonViGTVT.MaDV, at most 6 characters; it is kept in step with the
		/// DM_DonViGTVT reference below.
		/// </summary>
		private string _MaCSDT;

		/// <summary>
		/// Foreign key to KhoaHoc.MaKH, at most 13 characters; it is kept in step with the KhoaHoc
		/// reference below.
		/// </summary>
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

		/// <summary>
		/// Non-nullable bit column, so a new object starts as false and is saved as false unless it
		/// is set.
		/// </summary>
		private bool _TrangThai;

		private string _NguoiTao;

		private string _NguoiSua;

		/// <summary>
		/// NgayTao and NgaySua are NOT NULL; a new object holds DateTime.MinValue, which SQL
		/// Server's DateTime type cannot store, so set both before inserting.
		/// </summary>
		private System.DateTime _NgayTao;

		private System.DateTime _NgaySua;

		private System.Nullable<int> _SoHSCanhBao;

		/// <summary>
		/// Child collections start empty and keep each child's back-reference in step through the
		/// attach and detach callbacks.
		/// </summary>
		private EntitySet<BaoCaoII> _BaoCaoIIs;

		private EntitySet<NguoiLX_HoSo> _NguoiLX_HoSos;

		private EntityRef<KhoaHoc> _KhoaHoc;

		private EntityRef<DM_DonViGTVT> _DM_DonViGTVT;

    #region Extensibility Method Definitions
    partial void OnMaBCIChanging(string value);
    partial void OnMaBCIChanged();
    partial void OnMaCSDTChanging(string value);
    partial void OnMaCSDTChanged();
    partial void OnMaKHChanging(string value);
    partial void OnMaKHChanged();
    partial void OnSoBaoCaoChanging(string value);
    partial void OnSoBaoCaoChanged();
    partial void OnNgayBaoCaoChanging(System.Nullable<System.DateTime> value);
    partial void OnNgayBaoCaoChanged();
    partial void OnSoGPChanging(string value);
    partial void OnSoGPChanged();
    partial void OnNgayCapGPChanging(System.Nullable<System.DateTime> value);
    partial void OnNgayCapGPChanged();
    partial void OnLuuLuongGPChanging(System.Nullable<int> value);
    partial void OnLuuLuongGPChanged();
    partial void OnSoHocSinhChanging(System.Nullable<int> value);
    partial void OnSoHocSinhChanged();
    partial void OnNgayKGChanging(System.Nullable<System.DateTime> value);
    partial void OnNgayKGChanged();
    partial void OnNgayBGChanging(System.Nullable<System.DateTime> value);
    partial void OnNgayBGChanged();
    partial void OnNgayTiepNhanChanging(System.Nullable<System.DateTime> value);
    partial void OnNgayTiepNhanChanged();
    partial void OnNguoiTiepNhanChanging(string value);
    partial void OnNguoiTiepNhanChanged();
    partial void OnThoiGianTiepNhanChanging(System.Nullable<bool> value);
    partial void OnThoiGianTiepNhanChanged();
    partial void OnThoiGianDaoTaoChanging(System.Nullable<bool> value);
    partial void OnThoiGianDaoTaoChanged();
    partial void OnLuuLuongChanging(System.Nullable<bool> value);
    partial void OnLuuLuongChanged();
    partial void OnBoTriHocVienXeTapChanging(System.Nullable<bool> value);
    partial void OnBoTriHocVienXeTapChanged();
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
    partial void OnSoHSCanhBaoChanging(System.Nullable<int> value);
    partial void OnSoHSCanhBaoChanged();
    #endregion

		/// <summary>
		/// Wires the child collections to their attach and detach callbacks; the parent references
		/// start empty and unloaded.
		/// </summary>
		public BaoCaoI()
		{
			this._BaoCaoIIs = new EntitySet<BaoCaoII>(new Action<BaoCaoII>(this.attach_BaoCaoIIs), new Action<BaoCaoII>(this.detach_BaoCaoIIs));
			this._NguoiLX_HoSos = new EntitySet<NguoiLX_HoSo>(new Action<NguoiLX_HoSo>(this.attach_NguoiLX_HoSos), new Action<NguoiLX_HoSo>(this.detach_NguoiLX_HoSos));
			this._KhoaHoc = default(EntityRef<KhoaHoc>);
			this._DM_DonViGTVT = default(EntityRef<DM_DonViGTVT>);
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
				// The setter does nothing when the value is unchanged, so no change events fire
				// and the change tracker sees no edit.
				if ((this._MaBCI != value))
				{
					this.OnMaBCIChanging(value);
					this.SendPropertyChanging();
					this._MaBCI = value;
					this.SendPropertyChanged("MaBCI");
					this.OnMaBCIChanged();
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
					// After the unit reference has been loaded or assigned, the key cannot be
					// changed directly. Reassign DM_DonViGTVT instead; otherwise the key and the
					// reference would disagree.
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
					// Same rule as MaCSDT. Once the course reference is loaded or assigned, change
					// the course through KhoaHoc, not MaKH.
					if (this._KhoaHoc.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnMaKHChanging(value);
					this.SendPropertyChanging();
					this._MaKH = value;
					this.SendPropertyChanged("MaKH");
					this.OnMaKHChanged();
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
					this.OnSoBaoCaoChanging(value);
					this.SendPropertyChanging();
					this._SoBaoCao = value;
					this.SendPropertyChanged("SoBaoCao");
					this.OnSoBaoCaoChanged();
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
					this.OnNgayBaoCaoChanging(value);
					this.SendPropertyChanging();
					this._NgayBaoCao = value;
					this.SendPropertyChanged("NgayBaoCao");
					this.OnNgayBaoCaoChanged();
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
					this.OnSoGPChanging(value);
					this.SendPropertyChanging();
					this._SoGP = value;
					this.SendPropertyChanged("SoGP");
					this.OnSoGPChanged();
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
					this.OnNgayCapGPChanging(value);
					this.SendPropertyChanging();
					this._NgayCapGP = value;
					this.SendPropertyChanged("NgayCapGP");
					this.OnNgayCapGPChanged();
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
					this.OnLuuLuongGPChanging(value);
					this.SendPropertyChanging();
					this._LuuLuongGP = value;
					this.SendPropertyChanged("LuuLuongGP");
					this.OnLuuLuongGPChanged();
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
					this.OnSoHocSinhChanging(value);
					this.SendPropertyChanging();
					this._SoHocSinh = value;
					this.SendPropertyChanged("SoHocSinh");
					this.OnSoHocSinhChanged();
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
					this.OnNgayKGChanging(value);
					this.SendPropertyChanging();
					this._NgayKG = value;
					this.SendPropertyChanged("NgayKG");
					this.OnNgayKGChanged();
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
					this.OnNgayBGChanging(value);
					this.SendPropertyChanging();
					this._NgayBG = value;
					this.SendPropertyChanged("NgayBG");
					this.OnNgayBGChanged();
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
					this.OnNgayTiepNhanChanging(value);
					this.SendPropertyChanging();
					this._NgayTiepNhan = value;
					this.SendPropertyChanged("NgayTiepNhan");
					this.OnNgayTiepNhanChanged();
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
					this.OnNguoiTiepNhanChanging(value);
					this.SendPropertyChanging();
					this._NguoiTiepNhan = value;
					this.SendPropertyChanged("NguoiTiepNhan");
					this.OnNguoiTiepNhanChanged();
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
					this.OnThoiGianTiepNhanChanging(value);
					this.SendPropertyChanging();
					this._ThoiGianTiepNhan = value;
					this.SendPropertyChanged("ThoiGianTiepNhan");
					this.OnThoiGianTiepNhanChanged();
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
					this.OnThoiGianDaoTaoChanging(value);
					this.SendPropertyChanging();
					this._ThoiGianDaoTao = value;
					this.SendPropertyChanged("ThoiGianDaoTao");
					this.OnThoiGianDaoTaoChanged();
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
					this.OnLuuLuongChanging(value);
					this.SendPropertyChanging();
					this._LuuLuong = value;
					this.SendPropertyChanged("LuuLuong");
					this.OnLuuLuongChanged();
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
					this.OnBoTriHocVienXeTapChanging(value);
					this.SendPropertyChanging();
					this._BoTriHocVienXeTap = value;
					this.SendPropertyChanged("BoTriHocVienXeTap");
					this.OnBoTriHocVienXeTapChanged();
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
					this.OnSoHSCanhBaoChanging(value);
					this.SendPropertyChanging();
					this._SoHSCanhBao = value;
					this.SendPropertyChanged("SoHSCanhBao");
					this.OnSoHSCanhBaoChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BaoCaoI_BaoCaoII", Storage="_BaoCaoIIs", ThisKey="MaBCI", OtherKey="MaBCI")]
		public EntitySet<BaoCaoII> BaoCaoIIs
		{
			get
			{
				return this._BaoCaoIIs;
			}
			set
			{
				// Assign replaces the contents of the existing tracked set rather than the field,
				// so attach and detach run for each added or removed child.
				this._BaoCaoIIs.Assign(value);
			}
		}

		/// <summary>
		/// This link uses the child's MaBC1 column, not a column named MaBCI.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BaoCaoI_NguoiLX_HoSo", Storage="_NguoiLX_HoSos", ThisKey="MaBCI", OtherKey="MaBC1")]
		public EntitySet<NguoiLX_HoSo> NguoiLX_HoSos
		{
			get
			{
				return this._NguoiLX_HoSos;
			}
			set
			{
				this._NguoiLX_HoSos.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="KhoaHoc_BaoCaoI", Storage="_KhoaHoc", ThisKey="MaKH", OtherKey="MaKH", IsForeignKey=true)]
		public KhoaHoc KhoaHoc
		{
			get
			{
				return this._KhoaHoc.Entity;
			}
			set
			{
				KhoaHoc previousValue = this._KhoaHoc.Entity;
				// This also runs when the value equals the current one but the reference has never
				// been loaded. That forces the first assignment, even of null, to mark the
				// reference as assigned.
				if (((previousValue != value) 
							|| (this._KhoaHoc.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clear the reference before removing this from the old course's set. The
						// removal calls back into this setter, and the emptied reference stops
						// that call from repeating the work.
						this._KhoaHoc.Entity = null;
						previousValue.BaoCaoIs.Remove(this);
					}
					this._KhoaHoc.Entity = value;
					if ((value != null))
					{
						value.BaoCaoIs.Add(this);
						// Copy the key from the course straight into the field, bypassing the MaKH
						// setter. That setter would throw now that the reference holds a value.
						this._MaKH = value.MaKH;
					}
					else
					{
						// Setting the course to null also clears MaKH to null, and the NOT NULL
						// column will then reject the row on submit.
						this._MaKH = default(string);
					}
					this.SendPropertyChanged("KhoaHoc");
				}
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
				// Same guard as KhoaHoc: a first assignment runs even when the value is unchanged.
				if (((previousValue != value) 
							|| (this._DM_DonViGTVT.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clear first so the removal's callback into this setter finds nothing
						// left to detach.
						this._DM_DonViGTVT.Entity = null;
						previousValue.BaoCaoIs.Remove(this);
					}
					this._DM_DonViGTVT.Entity = value;
					if ((value != null))
					{
						value.BaoCaoIs.Add(this);
						// The unit's key column is MaDV. It is written to the field directly
						// because the MaCSDT setter would throw at this point.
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

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Fires with the shared empty-name args before any field or link changes. LINQ to SQL
		/// listens for this to snapshot the original values.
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
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		private void attach_BaoCaoIIs(BaoCaoII entity)
		{
			this.SendPropertyChanging();
			// Setting the child's BaoCaoI keeps its side of the link and its foreign key matching
			// this report when it is added to the set.
			entity.BaoCaoI = this;
		}

		private void detach_BaoCaoIIs(BaoCaoII entity)
		{
			this.SendPropertyChanging();
			// Removing a child from the set nulls its parent reference. This does not delete the
			// child row.
			entity.BaoCaoI = null;
		}

		private void attach_NguoiLX_HoSos(NguoiLX_HoSo entity)
		{
			this.SendPropertyChanging();
			entity.BaoCaoI = this;
		}

		private void detach_NguoiLX_HoSos(NguoiLX_HoSo entity)
		{
			this.SendPropertyChanging();
			entity.BaoCaoI = null;
		}
	}
}
#pragma warning restore 1591
