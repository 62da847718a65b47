/*
 * Maps rows of the dbo.PhongHoc table to objects for LINQ to SQL. Each column attribute names its
 * private backing field through Storage, so the mapper can read and write the field directly
 * without going through the setter. Every setter compares the new value with the stored one and,
 * only when they differ, raises PropertyChanging before the write and PropertyChanged after it.
 * This lets a change tracker see an edit both before and after it happens.
 */
namespace NORLELIO.GPLX.DAL.CSDT.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PhongHoc")]
	public class PhongHoc : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging raise, so
		/// nothing is allocated per set, but listeners cannot learn from it which property is
		/// changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _MaPH;
		
		private string _TenPH;
		
		private System.Nullable<int> _DienTich;
		
		private System.Nullable<bool> _TrangThietBi;
		
		private string _GhiChu;

		public PhongHoc()
		{
		}

		/// <summary>
		/// MaPH is the primary key, mapped as VarChar(10) NOT NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaPH", DbType="VarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaPH
		{
			get
			{
				return this._MaPH;
			}
			set
			{
				// String != compares content, so assigning an equal string raises no events and
				// records no change.
				if ((this._MaPH != value))
				{
					this.SendPropertyChanging();
					this._MaPH = value;
					this.SendPropertyChanged("MaPH");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenPH", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string TenPH
		{
			get
			{
				return this._TenPH;
			}
			set
			{
				if ((this._TenPH != value))
				{
					this.SendPropertyChanging();
					this._TenPH = value;
					this.SendPropertyChanged("TenPH");
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DienTich", DbType="Int")]
		public System.Nullable<int> DienTich
		{
			get
			{
				return this._DienTich;
			}
			set
			{
				// Nullable comparison treats null and null as equal but null and 5 as different,
				// so clearing a value does fire both events.
				if ((this._DienTich != value))
				{
					this.SendPropertyChanging();
					this._DienTich = value;
					this.SendPropertyChanged("DienTich");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThietBi", DbType="Bit")]
		public System.Nullable<bool> TrangThietBi
		{
			get
			{
				return this._TrangThietBi;
			}
			set
			{
				if ((this._TrangThietBi != value))
				{
					this.SendPropertyChanging();
					this._TrangThietBi = value;
					this.SendPropertyChanged("TrangThietBi");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GhiChu", DbType="NVarChar(300)")]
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
		
		public event PropertyChangingEventHandler PropertyChanging;
        
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// With no subscribers the raise is skipped; it is virtual, so subclasses can override it.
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
	}
}
#pragma warning restore 1591
