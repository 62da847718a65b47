/*
 * Maps one row of the dbo.KeHoachSH table to an object that LINQ to SQL can query and track. It
 * holds scalar columns plus five associations: a collection of KeHoachSH_CSDT rows, one KySH, and
 * four SatHachVien references, each tied to its own key column. Every scalar setter ignores an
 * unchanged value; otherwise it raises PropertyChanging before the write and PropertyChanged after
 * it, so a change tracker sees the edit. Key columns that back an association refuse direct edits
 * once the reference holds an entity. The association setters keep the key, the reference and the
 * other side's collection in step.
 */
namespace LORMETEC.GPLX.DAL.TELVIREX.DAO
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// MaKHSH is the only primary key column, so two instances with the same MaKHSH stand for the
	/// same row.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.KeHoachSH")]
	public class KeHoachSH : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared, nameless args instance is passed for every PropertyChanging event from every
		/// instance, so handlers cannot tell from it which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _MaKHSH;
		
		private string _MaKySH;
		
		private string _MaTTSH;
		
		private string _ThangNam;
		
		private System.DateTime _NgayLap;
		
		private string _NguoiKy;
		
		private string _ChucVuNguoiKy;
		
		private int _NgayTrongThang;
		
		private string _ThuTrongTuan;
		
		private int _SoLuongThiSinh;
		
		private System.Nullable<System.DateTime> _NgaySH;
		
		private string _PhuTrachHSoCD;
		
		private string _PhuTrachHSoSH;
		
		private string _ChuTichHDSH;
		
		private string _ToTruongToSH;
		
		/// <summary>
		/// Holds the child KeHoachSH_CSDT rows matched on MaKHSH. It is built in the constructor
		/// with attach and detach callbacks, so adding or removing a child also rewires that
		/// child's back reference.
		/// </summary>
		private EntitySet<KeHoachSH_CSDT> _KeHoachSH_CSDTs;
		
		private EntityRef<KySH> _KySH;
		
		/// <summary>
		/// The four references are each paired with a different key column by their Association
		/// attributes: _SatHachVien with PhuTrachHSoCD, _SatHachVien1 with PhuTrachHSoSH,
		/// _SatHachVien2 with ToTruongToSH, and _SatHachVien3 with ChuTichHDSH.
		/// </summary>
		private EntityRef<SatHachVien> _SatHachVien;
		
		private EntityRef<SatHachVien> _SatHachVien1;
		
		private EntityRef<SatHachVien> _SatHachVien2;
		
		private EntityRef<SatHachVien> _SatHachVien3;
		
		public KeHoachSH()
		{
			// The callbacks run whenever the set gains or loses an item, so a child added through
			// KeHoachSH_CSDTs.Add gets its KeHoachSH property pointed at this object without extra
			// work by the caller.
			this._KeHoachSH_CSDTs = new EntitySet<KeHoachSH_CSDT>(new Action<KeHoachSH_CSDT>(this.attach_KeHoachSH_CSDTs), new Action<KeHoachSH_CSDT>(this.detach_KeHoachSH_CSDTs));
			// A default EntityRef holds no entity and reports HasLoadedOrAssignedValue as false,
			// which is what lets the matching key setters accept values on a new object.
			this._KySH = default(EntityRef<KySH>);
			this._SatHachVien = default(EntityRef<SatHachVien>);
			this._SatHachVien1 = default(EntityRef<SatHachVien>);
			this._SatHachVien2 = default(EntityRef<SatHachVien>);
			this._SatHachVien3 = default(EntityRef<SatHachVien>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKHSH", DbType="VarChar(19) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaKHSH
		{
			get
			{
				return this._MaKHSH;
			}
			set
			{
				// The string != operator compares contents, so assigning an equal string raises no
				// events and records no change.
				if ((this._MaKHSH != value))
				{
					this.SendPropertyChanging();
					this._MaKHSH = value;
					this.SendPropertyChanged("MaKHSH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKySH", DbType="VarChar(12) NOT NULL", CanBeNull=false)]
		public string MaKySH
		{
			get
			{
				return this._MaKySH;
			}
			set
			{
				if ((this._MaKySH != value))
				{
					// Once KySH has been loaded or assigned, the key may change only through the
					// KySH property. Editing MaKySH directly would leave _MaKySH disagreeing with
					// the referenced entity, so LINQ to SQL's exception is thrown instead.
					if (this._KySH.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MaKySH = value;
					this.SendPropertyChanged("MaKySH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaTTSH", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string MaTTSH
		{
			get
			{
				return this._MaTTSH;
			}
			set
			{
				if ((this._MaTTSH != value))
				{
					this.SendPropertyChanging();
					this._MaTTSH = value;
					this.SendPropertyChanged("MaTTSH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThangNam", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string ThangNam
		{
			get
			{
				return this._ThangNam;
			}
			set
			{
				if ((this._ThangNam != value))
				{
					this.SendPropertyChanging();
					this._ThangNam = value;
					this.SendPropertyChanged("ThangNam");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayLap", DbType="DateTime NOT NULL")]
		public System.DateTime NgayLap
		{
			get
			{
				return this._NgayLap;
			}
			set
			{
				if ((this._NgayLap != value))
				{
					this.SendPropertyChanging();
					this._NgayLap = value;
					this.SendPropertyChanged("NgayLap");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiKy", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string NguoiKy
		{
			get
			{
				return this._NguoiKy;
			}
			set
			{
				if ((this._NguoiKy != value))
				{
					this.SendPropertyChanging();
					this._NguoiKy = value;
					this.SendPropertyChanged("NguoiKy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChucVuNguoiKy", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string ChucVuNguoiKy
		{
			get
			{
				return this._ChucVuNguoiKy;
			}
			set
			{
				if ((this._ChucVuNguoiKy != value))
				{
					this.SendPropertyChanging();
					this._ChucVuNguoiKy = value;
					this.SendPropertyChanged("ChucVuNguoiKy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTrongThang", DbType="Int NOT NULL")]
		public int NgayTrongThang
		{
			get
			{
				return this._NgayTrongThang;
			}
			set
			{
				if ((this._NgayTrongThang != value))
				{
					this.SendPropertyChanging();
					this._NgayTrongThang = value;
					this.SendPropertyChanged("NgayTrongThang");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThuTrongTuan", DbType="VarChar(2) NOT NULL", CanBeNull=false)]
		public string ThuTrongTuan
		{
			get
			{
				return this._ThuTrongTuan;
			}
			set
			{
				if ((this._ThuTrongTuan != value))
				{
					this.SendPropertyChanging();
					this._ThuTrongTuan = value;
					this.SendPropertyChanged("ThuTrongTuan");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoLuongThiSinh", DbType="Int NOT NULL")]
		public int SoLuongThiSinh
		{
			get
			{
				return this._SoLuongThiSinh;
			}
			set
			{
				if ((this._SoLuongThiSinh != value))
				{
					this.SendPropertyChanging();
					this._SoLuongThiSinh = value;
					this.SendPropertyChanged("SoLuongThiSinh");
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
				// The lifted != on the nullable date treats two nulls as equal and a null versus a
				// date as different, so clearing an already empty NgaySH raises nothing.
				if ((this._NgaySH != value))
				{
					this.SendPropertyChanging();
					this._NgaySH = value;
					this.SendPropertyChanged("NgaySH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhuTrachHSoCD", DbType="VarChar(5)")]
		public string PhuTrachHSoCD
		{
			get
			{
				return this._PhuTrachHSoCD;
			}
			set
			{
				if ((this._PhuTrachHSoCD != value))
				{
					// PhuTrachHSoCD is guarded by _SatHachVien, the field its Association
					// attribute names, not by a field with a matching number.
					if (this._SatHachVien.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PhuTrachHSoCD = value;
					this.SendPropertyChanged("PhuTrachHSoCD");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhuTrachHSoSH", DbType="VarChar(5)")]
		public string PhuTrachHSoSH
		{
			get
			{
				return this._PhuTrachHSoSH;
			}
			set
			{
				if ((this._PhuTrachHSoSH != value))
				{
					if (this._SatHachVien1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PhuTrachHSoSH = value;
					this.SendPropertyChanged("PhuTrachHSoSH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChuTichHDSH", DbType="VarChar(5)")]
		public string ChuTichHDSH
		{
			get
			{
				return this._ChuTichHDSH;
			}
			set
			{
				if ((this._ChuTichHDSH != value))
				{
					// ChuTichHDSH checks _SatHachVien3 and ToTruongToSH checks _SatHachVien2,
					// matching the ThisKey of SatHachVien3 and SatHachVien2 below; keep each pair
					// aligned if an association changes.
					if (this._SatHachVien3.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ChuTichHDSH = value;
					this.SendPropertyChanged("ChuTichHDSH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToTruongToSH", DbType="VarChar(5)")]
		public string ToTruongToSH
		{
			get
			{
				return this._ToTruongToSH;
			}
			set
			{
				if ((this._ToTruongToSH != value))
				{
					if (this._SatHachVien2.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ToTruongToSH = value;
					this.SendPropertyChanged("ToTruongToSH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="KeHoachSH_KeHoachSH_CSDT", Storage="_KeHoachSH_CSDTs", ThisKey="MaKHSH", OtherKey="MaKHSH")]
		public EntitySet<KeHoachSH_CSDT> KeHoachSH_CSDTs
		{
			get
			{
				return this._KeHoachSH_CSDTs;
			}
			set
			{
				// Assign replaces the set's contents with those of the given sequence instead of
				// swapping the EntitySet object, so the attach and detach callbacks from the
				// constructor stay in force.
				this._KeHoachSH_CSDTs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="KySH_KeHoachSH", Storage="_KySH", ThisKey="MaKySH", OtherKey="MaKySH", IsForeignKey=true)]
		public KySH KySH
		{
			get
			{
				return this._KySH.Entity;
			}
			set
			{
				KySH previousValue = this._KySH.Entity;
				// The second condition lets the first assignment through even when it equals the
				// current value, such as assigning null on a fresh object, so the reference
				// becomes marked as assigned and the key is synced.
				if (((previousValue != value) 
							|| (this._KySH.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this object leaves the old KySH's
						// KeHoachSHes. Any callback from that collection that sets KySH back to
						// null then finds the entity already null and the reference assigned, and
						// stops at the guard above.
						this._KySH.Entity = null;
						previousValue.KeHoachSHes.Remove(this);
					}
					// The new entity is stored before this object joins its collection, so a
					// callback that assigns this property again sees the same value and does
					// nothing.
					this._KySH.Entity = value;
					if ((value != null))
					{
						value.KeHoachSHes.Add(this);
						// The key is written to the field directly, bypassing the MaKySH setter,
						// whose guard would throw now that the reference is assigned. When the
						// value is null, the key becomes null.
						this._MaKySH = value.MaKySH;
					}
					else
					{
						this._MaKySH = default(string);
					}
					this.SendPropertyChanged("KySH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SatHachVien_KeHoachSH", Storage="_SatHachVien", ThisKey="PhuTrachHSoCD", OtherKey="MaSHV", IsForeignKey=true)]
		public SatHachVien SatHachVien
		{
			get
			{
				return this._SatHachVien.Entity;
			}
			set
			{
				SatHachVien previousValue = this._SatHachVien.Entity;
				// Same steps as KySH. PhuTrachHSoCD follows the MaSHV of the assigned SatHachVien,
				// and this object moves between the KeHoachSHes collections of the old and new
				// SatHachVien.
				if (((previousValue != value) 
							|| (this._SatHachVien.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SatHachVien.Entity = null;
						previousValue.KeHoachSHes.Remove(this);
					}
					this._SatHachVien.Entity = value;
					if ((value != null))
					{
						value.KeHoachSHes.Add(this);
						this._PhuTrachHSoCD = value.MaSHV;
					}
					else
					{
						this._PhuTrachHSoCD = default(string);
					}
					this.SendPropertyChanged("SatHachVien");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SatHachVien_KeHoachSH1", Storage="_SatHachVien1", ThisKey="PhuTrachHSoSH", OtherKey="MaSHV", IsForeignKey=true)]
		public SatHachVien SatHachVien1
		{
			get
			{
				return this._SatHachVien1.Entity;
			}
			set
			{
				SatHachVien previousValue = this._SatHachVien1.Entity;
				// As above, but through KeHoachSHes1 and the key PhuTrachHSoSH.
				if (((previousValue != value) 
							|| (this._SatHachVien1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SatHachVien1.Entity = null;
						previousValue.KeHoachSHes1.Remove(this);
					}
					this._SatHachVien1.Entity = value;
					if ((value != null))
					{
						value.KeHoachSHes1.Add(this);
						this._PhuTrachHSoSH = value.MaSHV;
					}
					else
					{
						this._PhuTrachHSoSH = default(string);
					}
					this.SendPropertyChanged("SatHachVien1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SatHachVien_KeHoachSH2", Storage="_SatHachVien2", ThisKey="ToTruongToSH", OtherKey="MaSHV", IsForeignKey=true)]
		public SatHachVien SatHachVien2
		{
			get
			{
				return this._SatHachVien2.Entity;
			}
			set
			{
				SatHachVien previousValue = this._SatHachVien2.Entity;
				// As above, but through KeHoachSHes2 and the key ToTruongToSH.
				if (((previousValue != value) 
							|| (this._SatHachVien2.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SatHachVien2.Entity = null;
						previousValue.KeHoachSHes2.Remove(this);
					}
					this._SatHachVien2.Entity = value;
					if ((value != null))
					{
						value.KeHoachSHes2.Add(this);
						this._ToTruongToSH = value.MaSHV;
					}
					else
					{
						this._ToTruongToSH = default(string);
					}
					this.SendPropertyChanged("SatHachVien2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SatHachVien_KeHoachSH3", Storage="_SatHachVien3", ThisKey="ChuTichHDSH", OtherKey="MaSHV", IsForeignKey=true)]
		public SatHachVien SatHachVien3
		{
			get
			{
				return this._SatHachVien3.Entity;
			}
			set
			{
				SatHachVien previousValue = this._SatHachVien3.Entity;
				// As above, but through KeHoachSHes3 and the key ChuTichHDSH.
				if (((previousValue != value) 
							|| (this._SatHachVien3.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SatHachVien3.Entity = null;
						previousValue.KeHoachSHes3.Remove(this);
					}
					this._SatHachVien3.Entity = value;
					if ((value != null))
					{
						value.KeHoachSHes3.Add(this);
						this._ChuTichHDSH = value.MaSHV;
					}
					else
					{
						this._ChuTichHDSH = default(string);
					}
					this.SendPropertyChanged("SatHachVien3");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before a field is written, from every scalar and association setter and from both
		/// collection callbacks. It is virtual, so a subclass can add its own handling.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike PropertyChanging, this carries the property name, and a new args object is built
		/// on each call.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_KeHoachSH_CSDTs(KeHoachSH_CSDT entity)
		{
			// The parent reports itself as changing before the child's back reference is touched.
			this.SendPropertyChanging();
			// Setting the child's KeHoachSH also copies this object's MaKHSH into the child's key,
			// as the child's KeHoachSH setter shows.
			entity.KeHoachSH = this;
		}
		
		private void detach_KeHoachSH_CSDTs(KeHoachSH_CSDT entity)
		{
			this.SendPropertyChanging();
			// Clearing the back reference also sets the child's MaKHSH to null through that
			// setter.
			entity.KeHoachSH = null;
		}
	}
}
