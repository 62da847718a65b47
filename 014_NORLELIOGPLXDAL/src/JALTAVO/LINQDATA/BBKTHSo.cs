/*
 * Maps the dbo.BBKTHSo table for LINQ to SQL: each row is keyed by MaBB, owns two child
 * collections (BBKTHSo_HopLe and BBKTHSo_KHopLe) joined on MaBB, and points to one DM_DonViGTVT
 * parent through MaCSDT = MaDV. Every column setter ignores an unchanged value, raises
 * PropertyChanging before writing and PropertyChanged after, which is how a DataContext sees the
 * edit. The constructor hooks the child sets to attach/detach callbacks that set each child's
 * back-reference. The parent setter keeps both sides of the link and the MaCSDT key in step, and
 * once a parent is loaded or assigned, MaCSDT can no longer be set directly.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BBKTHSo")]
	public class BBKTHSo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// raise, so listeners learn only that something on this row is about to change, not which
		/// property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _MaBB;
		
		private string _MaCSDT;
		
		private System.DateTime _NgayKiemTra;
		
		private string _GioKiemTra;
		
		private string _ChuyenVien;
		
		private string _DaiDienCSDT;
		
		private int _SoHSoXinSH;
		
		private System.Nullable<int> _SoHSoHopLe;
		
		private System.Nullable<int> _SoHSoThiMoi;
		
		private System.Nullable<int> _SoHSoThiLaiVang;
		
		private System.Nullable<int> _SoHSoKhongHopLe;
		
		private System.Nullable<System.DateTime> _NgaySH;
		
		private string _GioSH;
		
		private System.Nullable<System.DateTime> _NgayTraGPLX;
		
		private EntitySet<BBKTHSo_HopLe> _BBKTHSo_HopLes;
		
		private EntitySet<BBKTHSo_KHopLe> _BBKTHSo_KHopLes;
		
		/// <summary>
		/// Starts unloaded (HasLoadedOrAssignedValue false) until the parent is fetched or assigned
		/// through DM_DonViGTVT.
		/// </summary>
		private EntityRef<DM_DonViGTVT> _DM_DonViGTVT;
		
		public BBKTHSo()
		{
			// Each child set gets callbacks that run when an item is added or removed, keeping the
			// child's BBKTHSo reference pointing at this row or cleared.
			this._BBKTHSo_HopLes = new EntitySet<BBKTHSo_HopLe>(new Action<BBKTHSo_HopLe>(this.attach_BBKTHSo_HopLes), new Action<BBKTHSo_HopLe>(this.detach_BBKTHSo_HopLes));
			this._BBKTHSo_KHopLes = new EntitySet<BBKTHSo_KHopLe>(new Action<BBKTHSo_KHopLe>(this.attach_BBKTHSo_KHopLes), new Action<BBKTHSo_KHopLe>(this.detach_BBKTHSo_KHopLes));
			this._DM_DonViGTVT = default(EntityRef<DM_DonViGTVT>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaBB", DbType="VarChar(11) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaBB
		{
			get
			{
				return this._MaBB;
			}
			set
			{
				// String inequality here compares contents, so assigning an equal string raises no
				// events and marks nothing changed.
				if ((this._MaBB != value))
				{
					this.SendPropertyChanging();
					this._MaBB = value;
					this.SendPropertyChanged("MaBB");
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
					// Once the parent reference is loaded or assigned, changing the key directly
					// would contradict it, so this throws; change the parent through DM_DonViGTVT
					// instead, which writes _MaCSDT itself.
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
		
		/// <summary>
		/// A new instance holds default(DateTime), which lies below the SQL Server datetime range,
		/// so this NOT NULL column must be given a value before insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayKiemTra", DbType="DateTime NOT NULL")]
		public System.DateTime NgayKiemTra
		{
			get
			{
				return this._NgayKiemTra;
			}
			set
			{
				if ((this._NgayKiemTra != value))
				{
					this.SendPropertyChanging();
					this._NgayKiemTra = value;
					this.SendPropertyChanged("NgayKiemTra");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GioKiemTra", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string GioKiemTra
		{
			get
			{
				return this._GioKiemTra;
			}
			set
			{
				if ((this._GioKiemTra != value))
				{
					this.SendPropertyChanging();
					this._GioKiemTra = value;
					this.SendPropertyChanged("GioKiemTra");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChuyenVien", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string ChuyenVien
		{
			get
			{
				return this._ChuyenVien;
			}
			set
			{
				if ((this._ChuyenVien != value))
				{
					this.SendPropertyChanging();
					this._ChuyenVien = value;
					this.SendPropertyChanged("ChuyenVien");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DaiDienCSDT", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string DaiDienCSDT
		{
			get
			{
				return this._DaiDienCSDT;
			}
			set
			{
				if ((this._DaiDienCSDT != value))
				{
					this.SendPropertyChanging();
					this._DaiDienCSDT = value;
					this.SendPropertyChanged("DaiDienCSDT");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable, so an unset value is stored as 0 rather than NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoHSoXinSH", DbType="Int NOT NULL")]
		public int SoHSoXinSH
		{
			get
			{
				return this._SoHSoXinSH;
			}
			set
			{
				if ((this._SoHSoXinSH != value))
				{
					this.SendPropertyChanging();
					this._SoHSoXinSH = value;
					this.SendPropertyChanged("SoHSoXinSH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoHSoHopLe", DbType="Int")]
		public System.Nullable<int> SoHSoHopLe
		{
			get
			{
				return this._SoHSoHopLe;
			}
			set
			{
				// Lifted comparison: null vs null counts as equal (no events), while null vs 5
				// counts as different, so clearing a value does raise both events.
				if ((this._SoHSoHopLe != value))
				{
					this.SendPropertyChanging();
					this._SoHSoHopLe = value;
					this.SendPropertyChanged("SoHSoHopLe");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoHSoThiMoi", DbType="Int")]
		public System.Nullable<int> SoHSoThiMoi
		{
			get
			{
				return this._SoHSoThiMoi;
			}
			set
			{
				if ((this._SoHSoThiMoi != value))
				{
					this.SendPropertyChanging();
					this._SoHSoThiMoi = value;
					this.SendPropertyChanged("SoHSoThiMoi");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoHSoThiLaiVang", DbType="Int")]
		public System.Nullable<int> SoHSoThiLaiVang
		{
			get
			{
				return this._SoHSoThiLaiVang;
			}
			set
			{
				if ((this._SoHSoThiLaiVang != value))
				{
					this.SendPropertyChanging();
					this._SoHSoThiLaiVang = value;
					this.SendPropertyChanged("SoHSoThiLaiVang");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoHSoKhongHopLe", DbType="Int")]
		public System.Nullable<int> SoHSoKhongHopLe
		{
			get
			{
				return this._SoHSoKhongHopLe;
			}
			set
			{
				if ((this._SoHSoKhongHopLe != value))
				{
					this.SendPropertyChanging();
					this._SoHSoKhongHopLe = value;
					this.SendPropertyChanged("SoHSoKhongHopLe");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgaySH", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgaySH
		{
			get
			{
				return this._NgaySH;
			}
			set
			{
				if ((this._NgaySH != value))
				{
					this.SendPropertyChanging();
					this._NgaySH = value;
					this.SendPropertyChanged("NgaySH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GioSH", DbType="VarChar(10)")]
		public string GioSH
		{
			get
			{
				return this._GioSH;
			}
			set
			{
				if ((this._GioSH != value))
				{
					this.SendPropertyChanging();
					this._GioSH = value;
					this.SendPropertyChanged("GioSH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTraGPLX", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTraGPLX
		{
			get
			{
				return this._NgayTraGPLX;
			}
			set
			{
				if ((this._NgayTraGPLX != value))
				{
					this.SendPropertyChanging();
					this._NgayTraGPLX = value;
					this.SendPropertyChanged("NgayTraGPLX");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BBKTHSo_BBKTHSo_HopLe", Storage="_BBKTHSo_HopLes", ThisKey="MaBB", OtherKey="MaBB")]
		public EntitySet<BBKTHSo_HopLe> BBKTHSo_HopLes
		{
			get
			{
				return this._BBKTHSo_HopLes;
			}
			set
			{
				// Assign replaces the contents of the existing set instead of swapping the field,
				// so the callbacks wired in the constructor stay attached.
				this._BBKTHSo_HopLes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BBKTHSo_BBKTHSo_KHopLe", Storage="_BBKTHSo_KHopLes", ThisKey="MaBB", OtherKey="MaBB")]
		public EntitySet<BBKTHSo_KHopLe> BBKTHSo_KHopLes
		{
			get
			{
				return this._BBKTHSo_KHopLes;
			}
			set
			{
				this._BBKTHSo_KHopLes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DM_DonViGTVT_BBKTHSo", Storage="_DM_DonViGTVT", ThisKey="MaCSDT", OtherKey="MaDV", IsForeignKey=true)]
		public DM_DonViGTVT DM_DonViGTVT
		{
			get
			{
				return this._DM_DonViGTVT.Entity;
			}
			set
			{
				DM_DonViGTVT previousValue = this._DM_DonViGTVT.Entity;
				// Also runs when nothing is loaded yet, so even a first assignment of null goes
				// through and marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._DM_DonViGTVT.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removal from the old parent's BBKTHSos,
						// so if that removal calls back into this setter it finds no previous
						// parent and ends there.
						this._DM_DonViGTVT.Entity = null;
						previousValue.BBKTHSos.Remove(this);
					}
					this._DM_DonViGTVT.Entity = value;
					if ((value != null))
					{
						value.BBKTHSos.Add(this);
						// Writes the field, not the MaCSDT property, because that setter would
						// throw now that the reference is assigned; e.g. a parent with MaDV
						// "ABC123" leaves MaCSDT "ABC123".
						this._MaCSDT = value.MaDV;
					}
					else
					{
						// With no parent, the key is set to null, which the NOT NULL column will
						// reject on submit unless a parent or key is supplied again.
						this._MaCSDT = default(string);
					}
					this.SendPropertyChanged("DM_DonViGTVT");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			// Skipped when nobody is subscribed; otherwise every subscriber receives the shared
			// empty-name args.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Unlike the changing event, this creates fresh args carrying the exact property
				// name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when a child is added to BBKTHSo_HopLes: this row is flagged as changing and the
		/// child's back-reference is set to it; the detach callback clears it to null in the same
		/// way.
		/// </summary>
		private void attach_BBKTHSo_HopLes(BBKTHSo_HopLe entity)
		{
			this.SendPropertyChanging();
			entity.BBKTHSo = this;
		}
		
		private void detach_BBKTHSo_HopLes(BBKTHSo_HopLe entity)
		{
			this.SendPropertyChanging();
			entity.BBKTHSo = null;
		}
		
		/// <summary>
		/// Same pairing for BBKTHSo_KHopLes: attach points the child at this row, detach clears its
		/// reference.
		/// </summary>
		private void attach_BBKTHSo_KHopLes(BBKTHSo_KHopLe entity)
		{
			this.SendPropertyChanging();
			entity.BBKTHSo = this;
		}
		
		private void detach_BBKTHSo_KHopLes(BBKTHSo_KHopLe entity)
		{
			this.SendPropertyChanging();
			entity.BBKTHSo = null;
		}
	}
}
#pragma warning restore 1591
