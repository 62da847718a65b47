/*
 * Maps one row of the dbo.Dvcc4Hoso table to an object that LINQ to SQL can load, track and save.
 * Each column has a private field and a property whose attribute gives the column name, SQL type
 * and nullability. Every setter does nothing when the value is unchanged. Otherwise it raises
 * PropertyChanging, writes the field, then raises PropertyChanged with the property's name. The
 * DataContext uses these events to find the objects it must update on submit.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace Lormetec.Gplx.Dvcm4.Entities
{
	/// <summary>
	/// The Table attribute binds the class to dbo.Dvcc4Hoso, and the two interfaces let a
	/// DataContext track edits through events instead of comparing copies.
	/// </summary>
	[Table(Name="dbo.Dvcc4Hoso")]
	public class Dvcc4Hoso : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance serves every setter, because the changing notification reports only
		/// that the object is about to change, with an empty name, and never which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing fields keep their CLR defaults until set: 0 for numbers, null for strings and
		/// nullable ints, and DateTime.MinValue for dates.
		/// </summary>
		private long _ID;
		
		private int _LoaiHosoId;
		
		private string _MaDangKy;
		
		private string _MaDangKyOld;
		
		private string _MaDangKyDvc;
		
		private string _MaHoSoDvc;
		
		private string _MaKySatHach;
		
		private string _MaThiSinh;
		
		private System.Nullable<int> _DangKyNhanGplx;
		
		private string _DiaChi;

        private string _DiaChiDvhc;

        private int _ProcessId;
		
		private string _ProcessUserId;
		
		private System.DateTime _ProcessDate;
		
		private string _CreateUserId;
		
		private System.DateTime _CreateDate;

    /// <summary>
    /// Nothing is initialised here, so the NOT NULL string columns stay null until assigned.
    /// ProcessDate and CreateDate stay at DateTime.MinValue, which lies below the SQL Server
    /// DateTime range, so callers must set them before inserting.
    /// </summary>
    public Dvcc4Hoso()
		{
		}
		
		/// <summary>
		/// The identity column is filled by the database, and AutoSync.OnInsert copies the
		/// generated key back into _ID after an insert is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// Assigning the current value returns early, so no event fires and the object is
				// not marked as modified.
				if ((this._ID != value))
				{
					// Raising the changing event before the write lets the tracker record the old
					// state. The changed event after the write reports the new value.
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoaiHosoId", DbType="Int NOT NULL")]
		public int LoaiHosoId
		{
			get
			{
				return this._LoaiHosoId;
			}
			set
			{
				if ((this._LoaiHosoId != value))
				{
					this.SendPropertyChanging();
					this._LoaiHosoId = value;
					this.SendPropertyChanged("LoaiHosoId");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false mirrors the NOT NULL column, but the setter still accepts null. The
		/// 30-character limit is checked only by the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDangKy", DbType="VarChar(30) NOT NULL", CanBeNull=false)]
		public string MaDangKy
		{
			get
			{
				return this._MaDangKy;
			}
			set
			{
				if ((this._MaDangKy != value))
				{
					this.SendPropertyChanging();
					this._MaDangKy = value;
					this.SendPropertyChanged("MaDangKy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDangKyOld", DbType="VarChar(30)")]
		public string MaDangKyOld
		{
			get
			{
				return this._MaDangKyOld;
			}
			set
			{
				if ((this._MaDangKyOld != value))
				{
					this.SendPropertyChanging();
					this._MaDangKyOld = value;
					this.SendPropertyChanged("MaDangKyOld");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDangKyDvc", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string MaDangKyDvc
		{
			get
			{
				return this._MaDangKyDvc;
			}
			set
			{
				if ((this._MaDangKyDvc != value))
				{
					this.SendPropertyChanging();
					this._MaDangKyDvc = value;
					this.SendPropertyChanged("MaDangKyDvc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaHoSoDvc", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string MaHoSoDvc
		{
			get
			{
				return this._MaHoSoDvc;
			}
			set
			{
				if ((this._MaHoSoDvc != value))
				{
					this.SendPropertyChanging();
					this._MaHoSoDvc = value;
					this.SendPropertyChanged("MaHoSoDvc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKySatHach", DbType="VarChar(20)")]
		public string MaKySatHach
		{
			get
			{
				return this._MaKySatHach;
			}
			set
			{
				if ((this._MaKySatHach != value))
				{
					this.SendPropertyChanging();
					this._MaKySatHach = value;
					this.SendPropertyChanged("MaKySatHach");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaThiSinh", DbType="VarChar(20)")]
		public string MaThiSinh
		{
			get
			{
				return this._MaThiSinh;
			}
			set
			{
				if ((this._MaThiSinh != value))
				{
					this.SendPropertyChanging();
					this._MaThiSinh = value;
					this.SendPropertyChanged("MaThiSinh");
				}
			}
		}
		
		/// <summary>
		/// The lifted != on Nullable&lt;int&gt; treats null and null as equal. A change from null
		/// to 5 counts as a change and raises both events, while null to null does not.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DangKyNhanGplx", DbType="Int")]
		public System.Nullable<int> DangKyNhanGplx
		{
			get
			{
				return this._DangKyNhanGplx;
			}
			set
			{
				if ((this._DangKyNhanGplx != value))
				{
					this.SendPropertyChanging();
					this._DangKyNhanGplx = value;
					this.SendPropertyChanged("DangKyNhanGplx");
				}
			}
		}
		
		/// <summary>
		/// This is the only NVarChar column, so it stores Unicode text. The other string columns
		/// are VarChar.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiaChi", DbType="NVarChar(256)")]
		public string DiaChi
		{
			get
			{
				return this._DiaChi;
			}
			set
			{
				if ((this._DiaChi != value))
				{
					this.SendPropertyChanging();
					this._DiaChi = value;
					this.SendPropertyChanged("DiaChi");
				}
			}
		}

        /// <summary>
        /// The setter does not enforce the 10-character limit. A longer string is kept in memory
        /// and fails only when it reaches the database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DiaChiDvhc", DbType = "VarChar(10)")]
        public string DiaChiDvhc
        {
            get
            {
                return this._DiaChiDvhc;
            }
            set
            {
                if ((this._DiaChiDvhc != value))
                {
                    this.SendPropertyChanging();
                    this._DiaChiDvhc = value;
                    this.SendPropertyChanged("DiaChiDvhc");
                }
            }
        } 

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProcessId", DbType="Int NOT NULL")]
		public int ProcessId
		{
			get
			{
				return this._ProcessId;
			}
			set
			{
				if ((this._ProcessId != value))
				{
					this.SendPropertyChanging();
					this._ProcessId = value;
					this.SendPropertyChanged("ProcessId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProcessUserId", DbType="VarChar(30) NOT NULL", CanBeNull=false)]
		public string ProcessUserId
		{
			get
			{
				return this._ProcessUserId;
			}
			set
			{
				if ((this._ProcessUserId != value))
				{
					this.SendPropertyChanging();
					this._ProcessUserId = value;
					this.SendPropertyChanged("ProcessUserId");
				}
			}
		}
		
		/// <summary>
		/// The event name in SendPropertyChanged must match the property name exactly, or listeners
		/// bound by name will miss the update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProcessDate", DbType="DateTime NOT NULL")]
		public System.DateTime ProcessDate
		{
			get
			{
				return this._ProcessDate;
			}
			set
			{
				if ((this._ProcessDate != value))
				{
					this.SendPropertyChanging();
					this._ProcessDate = value;
					this.SendPropertyChanged("ProcessDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateUserId", DbType="VarChar(30) NOT NULL", CanBeNull=false)]
		public string CreateUserId
		{
			get
			{
				return this._CreateUserId;
			}
			set
			{
				if ((this._CreateUserId != value))
				{
					this.SendPropertyChanging();
					this._CreateUserId = value;
					this.SendPropertyChanged("CreateUserId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDate", DbType="DateTime NOT NULL")]
		public System.DateTime CreateDate
		{
			get
			{
				return this._CreateDate;
			}
			set
			{
				if ((this._CreateDate != value))
				{
					this.SendPropertyChanging();
					this._CreateDate = value;
					this.SendPropertyChanged("CreateDate");
				}
			}
		}
		
		/// <summary>
		/// Both events are left unsubscribed until a DataContext or other listener attaches, and
		/// the Send methods check for that before raising them.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a subclass can add behaviour. With no subscriber, the setter just writes the
		/// field and nothing is tracked.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new PropertyChangedEventArgs is built on each call because it carries the property
		/// name, unlike the shared empty args used for changing.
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
