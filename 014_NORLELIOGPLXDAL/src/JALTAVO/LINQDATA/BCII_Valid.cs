/*
 * Maps rows of the dbo.BCII_Valid table to objects through LINQ to SQL attributes. MaDK, MaBCII
 * and MaCSDT together form a composite primary key, and the other sixteen columns are optional.
 * Every setter uses the same pattern. It compares the incoming value with the stored field and
 * does nothing if they are equal. On a real change it raises PropertyChanging, writes the field,
 * then raises PropertyChanged with the property's name. Change tracking that subscribes to these
 * events therefore only hears about real edits, and it sees the Changing event while the old value
 * is still in place.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BCII_Valid")]
	public class BCII_Valid : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed on every PropertyChanging
		/// event. This avoids an allocation per set, but listeners cannot tell from these args
		/// which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _MaDK;
		
		private string _MaBCII;
		
		private string _MaCSDT;
		
		private string _HoVaTen;
		
		private string _HoVaTenIn;
		
		private System.Nullable<char> _GioiTinh;
		
		private string _NgaySinh;
		
		private string _DuongDanAnh;
		
		private string _MaQuocTich;
		
		private string _SoCMT;
		
		private string _NoiCT;
		
		private string _NoiCT_MaDVHC;
		
		private string _NoiCT_MaDVQL;
		
		private string _MaKhoaHoc;
		
		private string _MaBC1;
		
		private System.Nullable<int> _NoiDungSH;
		
		private System.Nullable<System.DateTime> _NgayKTBC2;
		
		private string _NguoiKTBC2;
		
		private System.Nullable<int> _MaLyDoTCBC2;
		
    	/// <summary>
    	/// Both events stay null until something subscribes, which is why the Send methods below
    	/// check for null before raising them.
    	/// </summary>
    	public event PropertyChangingEventHandler PropertyChanging;
		
    	public event PropertyChangedEventHandler PropertyChanged;
    		
		public BCII_Valid()
		{
		}
		
		/// <summary>
		/// This is the first of three columns marked IsPrimaryKey, and the three together identify
		/// a row. CanBeNull=false matches the NOT NULL in the DbType.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDK", DbType="VarChar(25) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaDK
		{
			get
			{
				return this._MaDK;
			}
			set
			{
				// String != compares contents, not references. Assigning an equal string, or null
				// over null, raises no events and leaves the field untouched.
				if ((this._MaDK != value))
				{
					// Changing is raised before the field is written, so handlers can still read
					// the old value through the getter. Swapping this with the assignment would
					// hide the old value from them.
					this.SendPropertyChanging();
					this._MaDK = value;
					// The name passed here must match the property name exactly, because listeners
					// use it to tell which member changed.
					this.SendPropertyChanged("MaDK");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._MaBCII = value;
					this.SendPropertyChanged("MaBCII");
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
					this.SendPropertyChanging();
					this._MaCSDT = value;
					this.SendPropertyChanged("MaCSDT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoVaTen", DbType="NVarChar(50)")]
		public string HoVaTen
		{
			get
			{
				return this._HoVaTen;
			}
			set
			{
				if ((this._HoVaTen != value))
				{
					this.SendPropertyChanging();
					this._HoVaTen = value;
					this.SendPropertyChanged("HoVaTen");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoVaTenIn", DbType="NVarChar(25)")]
		public string HoVaTenIn
		{
			get
			{
				return this._HoVaTenIn;
			}
			set
			{
				if ((this._HoVaTenIn != value))
				{
					this.SendPropertyChanging();
					this._HoVaTenIn = value;
					this.SendPropertyChanged("HoVaTenIn");
				}
			}
		}
		
		/// <summary>
		/// Maps a Char(1) column to a nullable char, so a database NULL becomes a char? with no
		/// value rather than a default character.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GioiTinh", DbType="Char(1)")]
		public System.Nullable<char> GioiTinh
		{
			get
			{
				return this._GioiTinh;
			}
			set
			{
				// This is a lifted comparison on char?. Null against 'M' counts as a change, and
				// null against null does not.
				if ((this._GioiTinh != value))
				{
					this.SendPropertyChanging();
					this._GioiTinh = value;
					this.SendPropertyChanged("GioiTinh");
				}
			}
		}
		
		/// <summary>
		/// The value is stored as an up-to-eight-character string, not a date type. Nothing here
		/// checks its format, so any string passes through to the column as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgaySinh", DbType="VarChar(8)")]
		public string NgaySinh
		{
			get
			{
				return this._NgaySinh;
			}
			set
			{
				if ((this._NgaySinh != value))
				{
					this.SendPropertyChanging();
					this._NgaySinh = value;
					this.SendPropertyChanged("NgaySinh");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DuongDanAnh", DbType="NVarChar(255)")]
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
					this.SendPropertyChanging();
					this._DuongDanAnh = value;
					this.SendPropertyChanged("DuongDanAnh");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaQuocTich", DbType="VarChar(3)")]
		public string MaQuocTich
		{
			get
			{
				return this._MaQuocTich;
			}
			set
			{
				if ((this._MaQuocTich != value))
				{
					this.SendPropertyChanging();
					this._MaQuocTich = value;
					this.SendPropertyChanged("MaQuocTich");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoCMT", DbType="VarChar(20)")]
		public string SoCMT
		{
			get
			{
				return this._SoCMT;
			}
			set
			{
				if ((this._SoCMT != value))
				{
					this.SendPropertyChanging();
					this._SoCMT = value;
					this.SendPropertyChanged("SoCMT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCT", DbType="NVarChar(50)")]
		public string NoiCT
		{
			get
			{
				return this._NoiCT;
			}
			set
			{
				if ((this._NoiCT != value))
				{
					this.SendPropertyChanging();
					this._NoiCT = value;
					this.SendPropertyChanged("NoiCT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCT_MaDVHC", DbType="VarChar(5)")]
		public string NoiCT_MaDVHC
		{
			get
			{
				return this._NoiCT_MaDVHC;
			}
			set
			{
				if ((this._NoiCT_MaDVHC != value))
				{
					this.SendPropertyChanging();
					this._NoiCT_MaDVHC = value;
					this.SendPropertyChanged("NoiCT_MaDVHC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCT_MaDVQL", DbType="VarChar(5)")]
		public string NoiCT_MaDVQL
		{
			get
			{
				return this._NoiCT_MaDVQL;
			}
			set
			{
				if ((this._NoiCT_MaDVQL != value))
				{
					this.SendPropertyChanging();
					this._NoiCT_MaDVQL = value;
					this.SendPropertyChanged("NoiCT_MaDVQL");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKhoaHoc", DbType="VarChar(13)")]
		public string MaKhoaHoc
		{
			get
			{
				return this._MaKhoaHoc;
			}
			set
			{
				if ((this._MaKhoaHoc != value))
				{
					this.SendPropertyChanging();
					this._MaKhoaHoc = value;
					this.SendPropertyChanged("MaKhoaHoc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaBC1", DbType="VarChar(18)")]
		public string MaBC1
		{
			get
			{
				return this._MaBC1;
			}
			set
			{
				if ((this._MaBC1 != value))
				{
					this.SendPropertyChanging();
					this._MaBC1 = value;
					this.SendPropertyChanged("MaBC1");
				}
			}
		}
		
		/// <summary>
		/// A SQL Int NULL becomes an int? with no value. Setting it from null to 0 counts as a
		/// change, because 0 is not the same as null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiDungSH", DbType="Int")]
		public System.Nullable<int> NoiDungSH
		{
			get
			{
				return this._NoiDungSH;
			}
			set
			{
				if ((this._NoiDungSH != value))
				{
					this.SendPropertyChanging();
					this._NoiDungSH = value;
					this.SendPropertyChanged("NoiDungSH");
				}
			}
		}
		
		/// <summary>
		/// DateTime equality compares ticks only, so a new value that differs from the stored one
		/// only in Kind is treated as unchanged and raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayKTBC2", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayKTBC2
		{
			get
			{
				return this._NgayKTBC2;
			}
			set
			{
				if ((this._NgayKTBC2 != value))
				{
					this.SendPropertyChanging();
					this._NgayKTBC2 = value;
					this.SendPropertyChanged("NgayKTBC2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiKTBC2", DbType="NVarChar(50)")]
		public string NguoiKTBC2
		{
			get
			{
				return this._NguoiKTBC2;
			}
			set
			{
				if ((this._NguoiKTBC2 != value))
				{
					this.SendPropertyChanging();
					this._NguoiKTBC2 = value;
					this.SendPropertyChanged("NguoiKTBC2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaLyDoTCBC2", DbType="Int")]
		public System.Nullable<int> MaLyDoTCBC2
		{
			get
			{
				return this._MaLyDoTCBC2;
			}
			set
			{
				if ((this._MaLyDoTCBC2 != value))
				{
					this.SendPropertyChanging();
					this._MaLyDoTCBC2 = value;
					this.SendPropertyChanged("MaLyDoTCBC2");
				}
			}
		}
		
		/// <summary>
		/// The null check keeps a set from throwing when nothing is subscribed. The method is
		/// virtual, so a subclass can change how the notification is raised.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the Changing path, this allocates new args on every call so that each event
		/// carries its own property name.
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
