/*
 * Maps the dbo.InThongTinMauGPLX table to a LINQ to SQL entity keyed by MaMau, with a child
 * collection of InThamSoMauGPLX rows joined on MaMau. Every column setter follows one sequence:
 * skip if unchanged, call the partial Changing hook, raise PropertyChanging, store the field,
 * raise PropertyChanged, then call the partial Changed hook. Raising PropertyChanging before the
 * store lets the LINQ to SQL change tracker record original values before they are overwritten.
 * The child set's attach and detach callbacks keep each child's parent reference in step.
 */
namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.InThongTinMauGPLX")]
	public partial class InThongTinMauGPLX : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging call, so
		/// no allocation is made per change, and listeners cannot tell from it which property is
		/// changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _MaMau;
		
		private string _TenMau;
		
		private System.Nullable<System.DateTime> _NgayKy;
		
		private System.Nullable<System.DateTime> _NgayHieuLuc;
		
		private string _KichThuoc;
		
		private System.Nullable<int> _UseFlag;
		
		private string _Ghichu;
		
		private EntitySet<InThamSoMauGPLX> _InThamSoMauGPLXes;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Partial methods with no implementation in another part of the class are removed at
		/// compile time, so these hooks cost nothing unless implemented.
		/// </summary>
		partial void OnCreated();
		partial void OnMaMauChanging(string value);
		partial void OnMaMauChanged();
		partial void OnTenMauChanging(string value);
		partial void OnTenMauChanged();
		partial void OnNgayKyChanging(System.Nullable<System.DateTime> value);
		partial void OnNgayKyChanged();
		partial void OnNgayHieuLucChanging(System.Nullable<System.DateTime> value);
		partial void OnNgayHieuLucChanged();
		partial void OnKichThuocChanging(string value);
		partial void OnKichThuocChanged();
		partial void OnUseFlagChanging(System.Nullable<int> value);
		partial void OnUseFlagChanged();
		partial void OnGhichuChanging(string value);
		partial void OnGhichuChanged();
		#endregion
		
		public InThongTinMauGPLX()
		{
			// The set is created before OnCreated runs, so an OnCreated implementation can already
			// use InThamSoMauGPLXes.
			this._InThamSoMauGPLXes = new EntitySet<InThamSoMauGPLX>(new Action<InThamSoMauGPLX>(this.attach_InThamSoMauGPLXes), new Action<InThamSoMauGPLX>(this.detach_InThamSoMauGPLXes));
			OnCreated();
		}
		
		/// <summary>
		/// NChar(10) is fixed length, so a shorter key is stored padded with trailing spaces.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaMau", DbType="NChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaMau
		{
			get
			{
				return this._MaMau;
			}
			set
			{
				// String != compares by value, so assigning an equal string raises no events and
				// records no change.
				if ((this._MaMau != value))
				{
					this.OnMaMauChanging(value);
					this.SendPropertyChanging();
					this._MaMau = value;
					this.SendPropertyChanged("MaMau");
					this.OnMaMauChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenMau", DbType="NVarChar(500)")]
		public string TenMau
		{
			get
			{
				return this._TenMau;
			}
			set
			{
				if ((this._TenMau != value))
				{
					this.OnTenMauChanging(value);
					this.SendPropertyChanging();
					this._TenMau = value;
					this.SendPropertyChanged("TenMau");
					this.OnTenMauChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayKy", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayKy
		{
			get
			{
				return this._NgayKy;
			}
			set
			{
				// Lifted != on a nullable DateTime treats two nulls as equal and null against any
				// date as different.
				if ((this._NgayKy != value))
				{
					this.OnNgayKyChanging(value);
					this.SendPropertyChanging();
					this._NgayKy = value;
					this.SendPropertyChanged("NgayKy");
					this.OnNgayKyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayHieuLuc", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayHieuLuc
		{
			get
			{
				return this._NgayHieuLuc;
			}
			set
			{
				if ((this._NgayHieuLuc != value))
				{
					this.OnNgayHieuLucChanging(value);
					this.SendPropertyChanging();
					this._NgayHieuLuc = value;
					this.SendPropertyChanged("NgayHieuLuc");
					this.OnNgayHieuLucChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KichThuoc", DbType="NVarChar(50)")]
		public string KichThuoc
		{
			get
			{
				return this._KichThuoc;
			}
			set
			{
				if ((this._KichThuoc != value))
				{
					this.OnKichThuocChanging(value);
					this.SendPropertyChanging();
					this._KichThuoc = value;
					this.SendPropertyChanged("KichThuoc");
					this.OnKichThuocChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UseFlag", DbType="Int")]
		public System.Nullable<int> UseFlag
		{
			get
			{
				return this._UseFlag;
			}
			set
			{
				if ((this._UseFlag != value))
				{
					this.OnUseFlagChanging(value);
					this.SendPropertyChanging();
					this._UseFlag = value;
					this.SendPropertyChanged("UseFlag");
					this.OnUseFlagChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ghichu", DbType="NVarChar(500)")]
		public string Ghichu
		{
			get
			{
				return this._Ghichu;
			}
			set
			{
				if ((this._Ghichu != value))
				{
					this.OnGhichuChanging(value);
					this.SendPropertyChanging();
					this._Ghichu = value;
					this.SendPropertyChanged("Ghichu");
					this.OnGhichuChanged();
				}
			}
		}
		
		/// <summary>
		/// InThamSoMauGPLX rows whose MaMau equals this MaMau make up this collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="InThongTinMauGPLX_InThamSoMauGPLX", Storage="_InThamSoMauGPLXes", ThisKey="MaMau", OtherKey="MaMau")]
		public EntitySet<InThamSoMauGPLX> InThamSoMauGPLXes
		{
			get
			{
				return this._InThamSoMauGPLXes;
			}
			set
			{
				// Assign replaces the set's contents with the items of value rather than swapping
				// the collection object, so the attach and detach callbacks still run.
				this._InThamSoMauGPLXes.Assign(value);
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
				// A new args object is made each time because, unlike the changing event, this one
				// carries the property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_InThamSoMauGPLXes(InThamSoMauGPLX entity)
		{
			this.SendPropertyChanging();
			// Adding a child to the set points the child's parent reference here, keeping both
			// sides of the association in step.
			entity.InThongTinMauGPLX = this;
		}
		
		private void detach_InThamSoMauGPLXes(InThamSoMauGPLX entity)
		{
			this.SendPropertyChanging();
			// Removing a child clears its parent reference.
			entity.InThongTinMauGPLX = null;
		}
	}
}
