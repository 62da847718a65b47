/*
 * Maps each row of the dbo.BaoCaoII table to an object for LINQ to SQL, and keeps its key columns
 * in step with two parent rows. One parent is a DM_DonViGTVT matched on MaCSDT; the other is a
 * BaoCaoI matched on the pair MaBCI, MaCSDT. Each column setter follows one order: skip an equal
 * value, run the partial Changing hook, raise PropertyChanging, store the value, raise
 * PropertyChanged, then run the Changed hook. The two association setters move this object between
 * the parents' BaoCaoIIs collections and copy the parent keys straight into the backing fields.
 * MaCSDT is shared by both links and by the composite primary key.
 */
#pragma warning disable 1591

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BaoCaoII")]
	public partial class BaoCaoII : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args object with an empty property name is reused for every PropertyChanging
		/// event, so no allocation happens per change; listeners learn only that some property is
		/// about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _MaBCII;
		
		private string _MaCSDT;

		private string _MaBCI;

		private string _SoBaoCao;
		
		private System.Nullable<System.DateTime> _NgayBaoCao;
		
		private System.Nullable<int> _TongSoThiSinh;
		
		private string _GhiChu;
		
		private int _TrangThai;
		
		private string _NguoiTao;
		
		private string _NguoiSua;
		
		private System.DateTime _NgayTao;
		
		private System.DateTime _NgaySua;

		/// <summary>
		/// The key setters check HasLoadedOrAssignedValue on these two references to decide whether
		/// a raw key change is still allowed.
		/// </summary>
		private EntityRef<DM_DonViGTVT> _DM_DonViGTVT;

		private EntityRef<BaoCaoI> _BaoCaoI;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnMaBCIIChanging(string value);
		partial void OnMaBCIIChanged();
		partial void OnMaCSDTChanging(string value);
		partial void OnMaCSDTChanged();
		partial void OnMaBCIChanging(string value);
		partial void OnMaBCIChanged();
		partial void OnSoBaoCaoChanging(string value);
		partial void OnSoBaoCaoChanged();
		partial void OnNgayBaoCaoChanging(System.Nullable<System.DateTime> value);
		partial void OnNgayBaoCaoChanged();
		partial void OnTongSoThiSinhChanging(System.Nullable<int> value);
		partial void OnTongSoThiSinhChanged();
		partial void OnGhiChuChanging(string value);
		partial void OnGhiChuChanged();
		partial void OnTrangThaiChanging(int value);
		partial void OnTrangThaiChanged();
		partial void OnNguoiTaoChanging(string value);
		partial void OnNguoiTaoChanged();
		partial void OnNguoiSuaChanging(string value);
		partial void OnNguoiSuaChanged();
		partial void OnNgayTaoChanging(System.DateTime value);
		partial void OnNgayTaoChanged();
		partial void OnNgaySuaChanging(System.DateTime value);
		partial void OnNgaySuaChanged();
		#endregion
		
		/// <summary>
		/// Resets both references to an empty EntityRef before OnCreated runs, so a partial
		/// OnCreated sees no parent loaded and may still set MaCSDT and MaBCI directly.
		/// </summary>
		public BaoCaoII()
		{
			this._DM_DonViGTVT = default(EntityRef<DM_DonViGTVT>);
			this._BaoCaoI = default(EntityRef<BaoCaoI>);
			OnCreated();
		}
		
		/// <summary>
		/// MaBCII and MaCSDT together form the primary key, and both are NOT NULL in the mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaBCII", DbType="VarChar(13) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaBCII
		{
			get
			{
				return this._MaBCII;
			}
			set
			{
				if ((this._MaBCII != value))
				{
					this.OnMaBCIIChanging(value);
					// PropertyChanging is raised before the field is overwritten, so a change
					// tracker subscribed to it can still read the old value.
					this.SendPropertyChanging();
					this._MaBCII = value;
					this.SendPropertyChanged("MaBCII");
					this.OnMaBCIIChanged();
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
					// Once either parent has been loaded or assigned, a new MaCSDT would disagree
					// with that parent's key, so the setter throws instead; change the
					// DM_DonViGTVT or BaoCaoI property to move the row.
					if (this._DM_DonViGTVT.HasLoadedOrAssignedValue || this._BaoCaoI.HasLoadedOrAssignedValue)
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaBCI", DbType="VarChar(18)")]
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
					// Only the BaoCaoI link uses MaBCI, so a loaded DM_DonViGTVT does not block
					// this change.
					if (this._BaoCaoI.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnMaBCIChanging(value);
					this.SendPropertyChanging();
					this._MaBCI = value;
					this.SendPropertyChanged("MaBCI");
					this.OnMaBCIChanged();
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
				// The nullable comparison is lifted: null against null counts as equal and raises
				// nothing, while null against a date counts as a change.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TongSoThiSinh", DbType="Int")]
		public System.Nullable<int> TongSoThiSinh
		{
			get
			{
				return this._TongSoThiSinh;
			}
			set
			{
				if ((this._TongSoThiSinh != value))
				{
					this.OnTongSoThiSinhChanging(value);
					this.SendPropertyChanging();
					this._TongSoThiSinh = value;
					this.SendPropertyChanged("TongSoThiSinh");
					this.OnTongSoThiSinhChanged();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_DonViGTVT_BaoCaoII", Storage="_DM_DonViGTVT", ThisKey="MaCSDT", OtherKey="MaDV", IsForeignKey=true)]
		public DM_DonViGTVT DM_DonViGTVT
		{
			get
			{
				return this._DM_DonViGTVT.Entity;
			}
			set
			{
				DM_DonViGTVT previousValue = this._DM_DonViGTVT.Entity;
				// The second test lets the first assignment through even when it equals the
				// current Entity; for example, assigning null to a never-loaded reference still
				// marks it as assigned.
				if (((previousValue != value) 
							|| (this._DM_DonViGTVT.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove is called, so during that call
						// this object no longer points at the old parent.
						this._DM_DonViGTVT.Entity = null;
						previousValue.BaoCaoIIs.Remove(this);
					}
					this._DM_DonViGTVT.Entity = value;
					if ((value != null))
					{
						value.BaoCaoIIs.Add(this);
						// The key is written to the field, not through MaCSDT, so the guard in
						// that setter is bypassed and no MaCSDT change event is raised; only
						// DM_DonViGTVT is announced.
						this._MaCSDT = value.MaDV;
					}
					else
					{
						// Detaching the parent sets the key field to null.
						this._MaCSDT = default(string);
					}
					this.SendPropertyChanged("DM_DonViGTVT");
				}
			}
		}
		
		/// <summary>
		/// This link matches on two columns and carries a cascading delete rule in the mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BaoCaoI_BaoCaoII", Storage="_BaoCaoI", ThisKey="MaBCI,MaCSDT", OtherKey="MaBCI,MaCSDT", IsForeignKey=true, DeleteRule="CASCADE")]
		public BaoCaoI BaoCaoI
		{
			get
			{
				return this._BaoCaoI.Entity;
			}
			set
			{
				BaoCaoI previousValue = this._BaoCaoI.Entity;
				if (((previousValue != value) 
							|| (this._BaoCaoI.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._BaoCaoI.Entity = null;
						previousValue.BaoCaoIIs.Remove(this);
					}
					this._BaoCaoI.Entity = value;
					if ((value != null))
					{
						value.BaoCaoIIs.Add(this);
						this._MaBCI = value.MaBCI;
						// Assigning a BaoCaoI overwrites MaCSDT as well, replacing the key taken
						// from any DM_DonViGTVT. For example, a BaoCaoI with MaBCI "A1" and MaCSDT
						// "B2" leaves this row holding exactly those two values.
						this._MaCSDT = value.MaCSDT;
					}
					else
					{
						this._MaBCI = default(string);
						// Setting BaoCaoI to null clears both MaBCI and MaCSDT, including the key
						// part shared with DM_DonViGTVT, while the DM_DonViGTVT reference itself
						// is left as it was.
						this._MaCSDT = default(string);
					}
					this.SendPropertyChanged("BaoCaoI");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a subclass can change how notifications go out; with no subscribers nothing
		/// is raised.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates fresh args naming the property, unlike the shared empty args used for
		/// PropertyChanging.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
