/*
 * Maps rows of dbo.GPLX_PhoiHong for LINQ to SQL, one object per row keyed on SoSeri alone. Each
 * setter ignores an equal value; otherwise it runs the Changing hook, raises PropertyChanging,
 * stores the value, raises PropertyChanged with the property name and runs the Changed hook. The
 * class has no associations, so no setter throws or touches another object.
 */
#pragma warning disable 1591

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GPLX_PhoiHong")]
	public partial class GPLX_PhoiHong : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared empty-name args, reused for every PropertyChanging event on every instance.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _SoGPLX;
		
		private string _SoSeri;
		
		private System.Nullable<System.DateTime> _NgayIn;
		
		private string _NguoiIn;
		
		private string _GhiChu;
		
		/// <summary>
		/// Maps a NOT NULL bit column; a new object holds false until it is set.
		/// </summary>
		private bool _DaDongBo;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnSoGPLXChanging(string value);
		partial void OnSoGPLXChanged();
		partial void OnSoSeriChanging(string value);
		partial void OnSoSeriChanged();
		partial void OnNgayInChanging(System.Nullable<System.DateTime> value);
		partial void OnNgayInChanged();
		partial void OnNguoiInChanging(string value);
		partial void OnNguoiInChanged();
		partial void OnGhiChuChanging(string value);
		partial void OnGhiChuChanged();
		partial void OnDaDongBoChanging(bool value);
		partial void OnDaDongBoChanged();
		#endregion
		
		/// <summary>
		/// Only calls the partial OnCreated hook; the fields keep their default values, so SoSeri
		/// is null until assigned.
		/// </summary>
		public GPLX_PhoiHong()
		{
			OnCreated();
		}
		
		/// <summary>
		/// Unlike SoSeri, this column is nullable and outside the primary key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoGPLX", DbType="VarChar(20)")]
		public string SoGPLX
		{
			get
			{
				return this._SoGPLX;
			}
			set
			{
				if ((this._SoGPLX != value))
				{
					this.OnSoGPLXChanging(value);
					this.SendPropertyChanging();
					this._SoGPLX = value;
					this.SendPropertyChanged("SoGPLX");
					this.OnSoGPLXChanged();
				}
			}
		}
		
		/// <summary>
		/// SoSeri is the sole primary key column, NOT NULL with at most 10 characters in the
		/// mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoSeri", DbType="VarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string SoSeri
		{
			get
			{
				return this._SoSeri;
			}
			set
			{
				if ((this._SoSeri != value))
				{
					this.OnSoSeriChanging(value);
					this.SendPropertyChanging();
					this._SoSeri = value;
					this.SendPropertyChanged("SoSeri");
					this.OnSoSeriChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayIn", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayIn
		{
			get
			{
				return this._NgayIn;
			}
			set
			{
				// The lifted nullable comparison means setting null over null raises no events.
				if ((this._NgayIn != value))
				{
					this.OnNgayInChanging(value);
					this.SendPropertyChanging();
					this._NgayIn = value;
					this.SendPropertyChanged("NgayIn");
					this.OnNgayInChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiIn", DbType="NVarChar(50)")]
		public string NguoiIn
		{
			get
			{
				return this._NguoiIn;
			}
			set
			{
				if ((this._NguoiIn != value))
				{
					this.OnNguoiInChanging(value);
					this.SendPropertyChanging();
					this._NguoiIn = value;
					this.SendPropertyChanged("NguoiIn");
					this.OnNguoiInChanged();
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
					this.OnGhiChuChanging(value);
					this.SendPropertyChanging();
					this._GhiChu = value;
					this.SendPropertyChanged("GhiChu");
					this.OnGhiChuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DaDongBo", DbType="Bit NOT NULL")]
		public bool DaDongBo
		{
			get
			{
				return this._DaDongBo;
			}
			set
			{
				// Assigning the same bool again, for example false over a fresh object's false, is
				// a no-op with no events or hooks.
				if ((this._DaDongBo != value))
				{
					this.OnDaDongBoChanging(value);
					this.SendPropertyChanging();
					this._DaDongBo = value;
					this.SendPropertyChanged("DaDongBo");
					this.OnDaDongBoChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before the field changes, so a subscribed change tracker can capture the old
		/// value.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// New args per call carry the property name; with no subscribers nothing is allocated.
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
