#pragma warning disable 1591

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BCII_Invalid")]
	public partial class BCII_Invalid : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty name is passed on every PropertyChanging. That event
		/// does not say which property is changing, so no new object is needed per set.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// The Storage setting in each ColumnAttribute names one of these fields. LINQ to SQL then
		/// reads and writes the field directly, so loading rows from the database does not run the
		/// setters or their notifications.
		/// </summary>
		private long _Ids;
		private string _MaDK;
		private string _SoHoSo;
		private string _MaBCII;
		private string _SoTT;
		private string _HoDemNLX;
		private string _TenNLX;
		private string _HoVaTen;
		private string _NgaySinh;
		private string _NoiCT;
		private string _NoiCT_MaDVHC;
		private string _NoiCT_MaDVQL;
		private string _SoCMT;
		private string _SoGPLXDaCo;
		private string _HangGPLXDaCo;
		/// <summary>
		/// The nullable ints stand for nullable Int columns, and null means SQL NULL.
		/// </summary>
		private System.Nullable<int> _NamHocLX;
		private System.Nullable<int> _SoNamLX;
		private System.Nullable<int> _SoKmLXAnToan;
		/// <summary>
		/// A nullable bool matches a nullable Bit column, so it holds true, false or null.
		/// </summary>
		private System.Nullable<bool> _GiayCNSK;
		private string _SoGiayCNTN;
		private string _SoCCN;
		private string _GhiChu;
		private string _TT_XuLy;

		#region Extensibility Method Definitions
		/// <summary>
		/// LINQ to SQL calls OnLoaded after it builds an entity from a row, and calls OnValidate
		/// with the pending ChangeAction during SubmitChanges.
		/// </summary>
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		/// <summary>
		/// Each Changing hook gets the new value while the field still holds the old one. Each
		/// Changed hook runs after the field has been assigned.
		/// </summary>
		partial void OnIdsChanging(long value);
		partial void OnIdsChanged();
		partial void OnMaDKChanging(string value);
		partial void OnMaDKChanged();
		partial void OnSoHoSoChanging(string value);
		partial void OnSoHoSoChanged();
		partial void OnMaBCIIChanging(string value);
		partial void OnMaBCIIChanged();
		partial void OnSoTTChanging(string value);
		partial void OnSoTTChanged();
		partial void OnHoDemNLXChanging(string value);
		partial void OnHoDemNLXChanged();
		partial void OnTenNLXChanging(string value);
		partial void OnTenNLXChanged();
		partial void OnHoVaTenChanging(string value);
		partial void OnHoVaTenChanged();
		partial void OnNgaySinhChanging(string value);
		partial void OnNgaySinhChanged();
		partial void OnNoiCTChanging(string value);
		partial void OnNoiCTChanged();
		partial void OnNoiCT_MaDVHCChanging(string value);
		partial void OnNoiCT_MaDVHCChanged();
		partial void OnNoiCT_MaDVQLChanging(string value);
		partial void OnNoiCT_MaDVQLChanged();
		partial void OnSoCMTChanging(string value);
		partial void OnSoCMTChanged();
		partial void OnSoGPLXDaCoChanging(string value);
		partial void OnSoGPLXDaCoChanged();
		partial void OnHangGPLXDaCoChanging(string value);
		partial void OnHangGPLXDaCoChanged();
		partial void OnNamHocLXChanging(System.Nullable<int> value);
		partial void OnNamHocLXChanged();
		partial void OnSoNamLXChanging(System.Nullable<int> value);
		partial void OnSoNamLXChanged();
		partial void OnSoKmLXAnToanChanging(System.Nullable<int> value);
		partial void OnSoKmLXAnToanChanged();
		partial void OnGiayCNSKChanging(System.Nullable<bool> value);
		partial void OnGiayCNSKChanged();
		partial void OnSoGiayCNTNChanging(string value);
		partial void OnSoGiayCNTNChanged();
		partial void OnSoCCNChanging(string value);
		partial void OnSoCCNChanged();
		partial void OnGhiChuChanging(string value);
		partial void OnGhiChuChanged();
		partial void OnTT_XuLyChanging(string value);
		partial void OnTT_XuLyChanged();
		#endregion


		/// <summary>
		/// Only the OnCreated hook runs here. Strings start as null, Ids starts at 0, and the
		/// nullable fields start as null.
		/// </summary>
		public BCII_Invalid()
		{
			OnCreated();
		}

		/// <summary>
		/// Ids is an identity primary key. IsDbGenerated leaves it out of inserts, and
		/// AutoSync.OnInsert reads the new value back into _Ids after the insert, so it reads 0
		/// until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ids", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long Ids
		{
			set
			{
				// When the value is the same, no hook or event runs. String != compares content
				// and Nullable != compares both value and nullness, so setting MaDK from "A" to
				// "A" raises nothing.
				if ((this._Ids != value))
				{
					this.OnIdsChanging(value);
					// This is raised before the assignment so a tracking DataContext can record
					// the original value. If it came after, the new value would be recorded as the
					// original.
					this.SendPropertyChanging();
					this._Ids = value;
					// Unlike PropertyChanging, this event carries the property name.
					this.SendPropertyChanged("Ids");
					this.OnIdsChanged();
				}
			}
			get
			{
				return this._Ids;
			}
		}

		/// <summary>
		/// NOT NULL together with CanBeNull=false says this column may not hold null, so MaDK needs
		/// a value before the row is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDK", DbType="VarChar(25) NOT NULL", CanBeNull=false)]
		public string MaDK
		{
			set
			{
				if ((this._MaDK != value))
				{
					this.OnMaDKChanging(value);
					this.SendPropertyChanging();
					this._MaDK = value;
					this.SendPropertyChanged("MaDK");
					this.OnMaDKChanged();
				}
			}
			get
			{
				return this._MaDK;
			}
		}

		/// <summary>
		/// The setter does no length check. The VarChar(5) limit is applied only by the database
		/// when the row is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoHoSo", DbType="VarChar(5) NOT NULL", CanBeNull=false)]
		public string SoHoSo
		{
			set
			{
				if ((this._SoHoSo != value))
				{
					this.OnSoHoSoChanging(value);
					this.SendPropertyChanging();
					this._SoHoSo = value;
					this.SendPropertyChanged("SoHoSo");
					this.OnSoHoSoChanged();
				}
			}
			get
			{
				return this._SoHoSo;
			}
		}

		/// <summary>
		/// MaBCII is also a required column: VarChar(13) NOT NULL with CanBeNull=false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaBCII", DbType="VarChar(13) NOT NULL", CanBeNull=false)]
		public string MaBCII
		{
			set
			{
				if ((this._MaBCII != value))
				{
					this.OnMaBCIIChanging(value);
					this.SendPropertyChanging();
					this._MaBCII = value;
					this.SendPropertyChanged("MaBCII");
					this.OnMaBCIIChanged();
				}
			}
			get
			{
				return this._MaBCII;
			}
		}

		/// <summary>
		/// NChar(10) is fixed length, so a value read back is padded with trailing spaces: "12"
		/// comes back as "12" followed by eight spaces.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoTT", DbType="NChar(10)")]
		public string SoTT
		{
			set
			{
				if ((this._SoTT != value))
				{
					this.OnSoTTChanging(value);
					this.SendPropertyChanging();
					this._SoTT = value;
					this.SendPropertyChanged("SoTT");
					this.OnSoTTChanged();
				}
			}
			get
			{
				return this._SoTT;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoDemNLX", DbType="NVarChar(30)")]
		public string HoDemNLX
		{
			set
			{
				if ((this._HoDemNLX != value))
				{
					this.OnHoDemNLXChanging(value);
					this.SendPropertyChanging();
					this._HoDemNLX = value;
					this.SendPropertyChanged("HoDemNLX");
					this.OnHoDemNLXChanged();
				}
			}
			get
			{
				return this._HoDemNLX;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenNLX", DbType="NVarChar(20)")]
		public string TenNLX
		{
			set
			{
				if ((this._TenNLX != value))
				{
					this.OnTenNLXChanging(value);
					this.SendPropertyChanging();
					this._TenNLX = value;
					this.SendPropertyChanged("TenNLX");
					this.OnTenNLXChanged();
				}
			}
			get
			{
				return this._TenNLX;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoVaTen", DbType="NVarChar(50)")]
		public string HoVaTen
		{
			set
			{
				if ((this._HoVaTen != value))
				{
					this.OnHoVaTenChanging(value);
					this.SendPropertyChanging();
					this._HoVaTen = value;
					this.SendPropertyChanged("HoVaTen");
					this.OnHoVaTenChanged();
				}
			}
			get
			{
				return this._HoVaTen;
			}
		}

		/// <summary>
		/// The birth date is kept as an eight-character string, not a date type, and the setter
		/// checks no format.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgaySinh", DbType="VarChar(8)")]
		public string NgaySinh
		{
			set
			{
				if ((this._NgaySinh != value))
				{
					this.OnNgaySinhChanging(value);
					this.SendPropertyChanging();
					this._NgaySinh = value;
					this.SendPropertyChanged("NgaySinh");
					this.OnNgaySinhChanged();
				}
			}
			get
			{
				return this._NgaySinh;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCT", DbType="NVarChar(50)")]
		public string NoiCT
		{
			set
			{
				if ((this._NoiCT != value))
				{
					this.OnNoiCTChanging(value);
					this.SendPropertyChanging();
					this._NoiCT = value;
					this.SendPropertyChanged("NoiCT");
					this.OnNoiCTChanged();
				}
			}
			get
			{
				return this._NoiCT;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCT_MaDVHC", DbType="VarChar(5)")]
		public string NoiCT_MaDVHC
		{
			set
			{
				if ((this._NoiCT_MaDVHC != value))
				{
					this.OnNoiCT_MaDVHCChanging(value);
					this.SendPropertyChanging();
					this._NoiCT_MaDVHC = value;
					this.SendPropertyChanged("NoiCT_MaDVHC");
					this.OnNoiCT_MaDVHCChanged();
				}
			}
			get
			{
				return this._NoiCT_MaDVHC;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCT_MaDVQL", DbType="VarChar(5)")]
		public string NoiCT_MaDVQL
		{
			set
			{
				if ((this._NoiCT_MaDVQL != value))
				{
					this.OnNoiCT_MaDVQLChanging(value);
					this.SendPropertyChanging();
					this._NoiCT_MaDVQL = value;
					this.SendPropertyChanged("NoiCT_MaDVQL");
					this.OnNoiCT_MaDVQLChanged();
				}
			}
			get
			{
				return this._NoiCT_MaDVQL;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoCMT", DbType="VarChar(20)")]
		public string SoCMT
		{
			set
			{
				if ((this._SoCMT != value))
				{
					this.OnSoCMTChanging(value);
					this.SendPropertyChanging();
					this._SoCMT = value;
					this.SendPropertyChanged("SoCMT");
					this.OnSoCMTChanged();
				}
			}
			get
			{
				return this._SoCMT;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoGPLXDaCo", DbType="VarChar(20)")]
		public string SoGPLXDaCo
		{
			set
			{
				if ((this._SoGPLXDaCo != value))
				{
					this.OnSoGPLXDaCoChanging(value);
					this.SendPropertyChanging();
					this._SoGPLXDaCo = value;
					this.SendPropertyChanged("SoGPLXDaCo");
					this.OnSoGPLXDaCoChanged();
				}
			}
			get
			{
				return this._SoGPLXDaCo;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HangGPLXDaCo", DbType="VarChar(3)")]
		public string HangGPLXDaCo
		{
			set
			{
				if ((this._HangGPLXDaCo != value))
				{
					this.OnHangGPLXDaCoChanging(value);
					this.SendPropertyChanging();
					this._HangGPLXDaCo = value;
					this.SendPropertyChanged("HangGPLXDaCo");
					this.OnHangGPLXDaCoChanged();
				}
			}
			get
			{
				return this._HangGPLXDaCo;
			}
		}

		/// <summary>
		/// A nullable Int column. The setter accepts any int, including negative values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NamHocLX", DbType="Int")]
		public System.Nullable<int> NamHocLX
		{
			set
			{
				if ((this._NamHocLX != value))
				{
					this.OnNamHocLXChanging(value);
					this.SendPropertyChanging();
					this._NamHocLX = value;
					this.SendPropertyChanged("NamHocLX");
					this.OnNamHocLXChanged();
				}
			}
			get
			{
				return this._NamHocLX;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoNamLX", DbType="Int")]
		public System.Nullable<int> SoNamLX
		{
			set
			{
				if ((this._SoNamLX != value))
				{
					this.OnSoNamLXChanging(value);
					this.SendPropertyChanging();
					this._SoNamLX = value;
					this.SendPropertyChanged("SoNamLX");
					this.OnSoNamLXChanged();
				}
			}
			get
			{
				return this._SoNamLX;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoKmLXAnToan", DbType="Int")]
		public System.Nullable<int> SoKmLXAnToan
		{
			set
			{
				if ((this._SoKmLXAnToan != value))
				{
					this.OnSoKmLXAnToanChanging(value);
					this.SendPropertyChanging();
					this._SoKmLXAnToan = value;
					this.SendPropertyChanged("SoKmLXAnToan");
					this.OnSoKmLXAnToanChanged();
				}
			}
			get
			{
				return this._SoKmLXAnToan;
			}
		}

		/// <summary>
		/// Here null means no value, which is different from false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GiayCNSK", DbType="Bit")]
		public System.Nullable<bool> GiayCNSK
		{
			set
			{
				if ((this._GiayCNSK != value))
				{
					this.OnGiayCNSKChanging(value);
					this.SendPropertyChanging();
					this._GiayCNSK = value;
					this.SendPropertyChanged("GiayCNSK");
					this.OnGiayCNSKChanged();
				}
			}
			get
			{
				return this._GiayCNSK;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoGiayCNTN", DbType="NVarChar(20)")]
		public string SoGiayCNTN
		{
			set
			{
				if ((this._SoGiayCNTN != value))
				{
					this.OnSoGiayCNTNChanging(value);
					this.SendPropertyChanging();
					this._SoGiayCNTN = value;
					this.SendPropertyChanged("SoGiayCNTN");
					this.OnSoGiayCNTNChanged();
				}
			}
			get
			{
				return this._SoGiayCNTN;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoCCN", DbType="NVarChar(20)")]
		public string SoCCN
		{
			set
			{
				if ((this._SoCCN != value))
				{
					this.OnSoCCNChanging(value);
					this.SendPropertyChanging();
					this._SoCCN = value;
					this.SendPropertyChanged("SoCCN");
					this.OnSoCCNChanged();
				}
			}
			get
			{
				return this._SoCCN;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GhiChu", DbType="NVarChar(255)")]
		public string GhiChu
		{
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
			get
			{
				return this._GhiChu;
			}
		}

		/// <summary>
		/// VarChar(2). Like every column in this class, its length is not checked in the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TT_XuLy", DbType="VarChar(2)")]
		public string TT_XuLy
		{
			set
			{
				if ((this._TT_XuLy != value))
				{
					this.OnTT_XuLyChanging(value);
					this.SendPropertyChanging();
					this._TT_XuLy = value;
					this.SendPropertyChanged("TT_XuLy");
					this.OnTT_XuLyChanged();
				}
			}
			get
			{
				return this._TT_XuLy;
			}
		}

		/// <summary>
		/// A DataContext that tracks this entity subscribes to these two events. Other listeners,
		/// such as data binding, can subscribe too.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// It is protected virtual so a derived class such as BCII_InvalidEntity can override the
		/// notification.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers, nothing is raised.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Each setter passes its own property name as a string literal, so renaming a property
		/// also means changing that literal.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new args object is made on each call because it carries the name of the
				// property that changed.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
