#pragma warning disable 1591

namespace LORMETEC.GPLX.DAL.TELVIREX.DAO
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// The table name differs from the class name, and LINQ to SQL uses this name in every query
	/// and command it builds for the type. No column sets IsVersion or UpdateCheck, so the default
	/// UpdateCheck.Always applies and updates compare the original column values in their WHERE
	/// clause.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.InHangDoiGPLX_his")]
	public class InHangDoiGPLX_hi : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared instance with an empty property name serves every setter, so raising
		/// PropertyChanging allocates nothing. Listeners learn only that something is about to
		/// change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the primary key, named in the Storage of MaDK. Like every field below,
		/// it is written directly by LINQ to SQL during materialization, so the setter's comparison
		/// and events are skipped there.
		/// </summary>
		private string _MaDK;
		
		private string _SoHoSo;
		
		private string _SoGPLX;
		
		private string _SoSeri;
		
		private string _HangGPLX;
		
		private string _AnhChanDung;
		
		private string _HoVaTen;
		
		/// <summary>
		/// The birth date is kept as a string of at most eight characters, not as a DateTime, so
		/// nothing in this class parses or validates it.
		/// </summary>
		private string _NgaySinh;
		
		private string _QuocTich;
		
		private string _NoiCuTru1;
		
		private string _NoiCuTru2;
		
		private string _TinhTP;
		
		/// <summary>
		/// Nullable, like every DateTime field here, so a database NULL reads back as null instead
		/// of a default date.
		/// </summary>
		private System.Nullable<System.DateTime> _NgayKy;
		
		private string _NguoiKy;
		
		private string _NguoiKy_ChuVu;
		
		private string _AnhChuKy;
		
		private string _AnhConDau;
		
		/// <summary>
		/// Like NgaySinh, both of these are free text in NVarChar columns, so callers must format
		/// and parse any date they hold.
		/// </summary>
		private string _NgayHH;
		
		private string _NgayTT;
		
		private string _MoTaVN;
		
		private string _MoTaEN;
		
		private string _MaIn;
		
		/// <summary>
		/// Backing fields for two VarChar(MAX) columns, the only columns here with no fixed length
		/// limit.
		/// </summary>
		private string _Verify;

		private string _VerifyKey;
		
		private string _TrangThaiIn;
		
		private System.Nullable<System.DateTime> _NgayIn;
		
		private string _NguoiIn;
		
		private string _MaHTCap;
		
		private string _MaDV;
		
		private string _MaLo;
		
		private string _MaNguoiKy;
		
		/// <summary>
		/// Each NgayTT_* field below backs its own nullable DateTime column. A null value means the
		/// column is NULL for that row.
		/// </summary>
		private System.Nullable<System.DateTime> _NgayTT_A1;
		
		private System.Nullable<System.DateTime> _NgayTT_A2;
		
		private System.Nullable<System.DateTime> _NgayTT_A3;
		
		private System.Nullable<System.DateTime> _NgayTT_A4;
		
		private System.Nullable<System.DateTime> _NgayTT_B1;
		
		private System.Nullable<System.DateTime> _NgayTT_B2;
		
		private System.Nullable<System.DateTime> _NgayTT_C;
		
		private System.Nullable<System.DateTime> _NgayTT_D;
		
		private System.Nullable<System.DateTime> _NgayTT_E;
		
		private System.Nullable<System.DateTime> _NgayTT_F;
		
		private System.Nullable<System.DateTime> _NgayTT_FB2;
		
		private System.Nullable<System.DateTime> _NgayTT_FC;
		
		private System.Nullable<System.DateTime> _NgayTT_FD;
		
		private System.Nullable<System.DateTime> _NgayTT_FE;
		
		/// <summary>
		/// The only integer column. It is nullable, so null and 0 are distinct states.
		/// </summary>
		private System.Nullable<int> _TrangThaiDongBo;
		
		private System.Nullable<System.DateTime> _NgayBanGiao;
		
		private string _NguoiBanGiao;
		
		private string _NguoiNhan;
		
		private System.Nullable<System.DateTime> _NgayTT_B11;
		
		private System.Nullable<System.DateTime> _NgayTT_B12;
		
		private System.Nullable<System.DateTime> _NgayTT_B13;
		
		private System.Nullable<System.DateTime> _NgayTT_B14;
		
		private System.Nullable<System.DateTime> _NgayTT_B15;

		private System.Nullable<System.DateTime> _NgayTT_A11;

		/// <summary>
		/// Every field starts null. Columns marked CanBeNull=false must be assigned before the
		/// object is inserted. Otherwise LINQ to SQL sends NULL and the database's NOT NULL
		/// constraint rejects the row.
		/// </summary>
		public InHangDoiGPLX_hi()
		{
		}
		
		/// <summary>
		/// The only IsPrimaryKey column, so LINQ to SQL keys its identity cache on MaDK. Changing
		/// it on an entity that is already attached is an identity change, and LINQ to SQL refuses
		/// to submit that.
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
				// String != compares by value, not by reference, so assigning an equal string is a
				// no-op. No events fire and the entity is not marked dirty. Every setter below
				// follows this same guard.
				if ((this._MaDK != value))
				{
					// This must come before the assignment. The change tracker takes its copy of
					// the original values when this event fires, so raising it after the write
					// would record the new value as the original.
					this.SendPropertyChanging();
					this._MaDK = value;
					// The name is a literal that must match the property name exactly. Renaming
					// the property without changing this string leaves listeners with a name that
					// does not exist.
					this.SendPropertyChanged("MaDK");
				}
			}
		}
		
		/// <summary>
		/// The DbType lengths are not enforced here. A value longer than 18 characters passes the
		/// setter and only fails when the database receives it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoHoSo", DbType="VarChar(18) NOT NULL", CanBeNull=false)]
		public string SoHoSo
		{
			get
			{
				return this._SoHoSo;
			}
			set
			{
				if ((this._SoHoSo != value))
				{
					this.SendPropertyChanging();
					this._SoHoSo = value;
					this.SendPropertyChanged("SoHoSo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoGPLX", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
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
					this.SendPropertyChanging();
					this._SoGPLX = value;
					this.SendPropertyChanged("SoGPLX");
				}
			}
		}
		
		/// <summary>
		/// This column has no CanBeNull=false, so it defaults to nullable, and null is a valid
		/// value to store.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoSeri", DbType="VarChar(20)")]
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
					this.SendPropertyChanging();
					this._SoSeri = value;
					this.SendPropertyChanged("SoSeri");
				}
			}
		}
		
		/// <summary>
		/// NVarChar stores Unicode text, while the VarChar columns such as SoGPLX use a non-Unicode
		/// code page.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HangGPLX", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string HangGPLX
		{
			get
			{
				return this._HangGPLX;
			}
			set
			{
				if ((this._HangGPLX != value))
				{
					this.SendPropertyChanging();
					this._HangGPLX = value;
					this.SendPropertyChanged("HangGPLX");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AnhChanDung", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string AnhChanDung
		{
			get
			{
				return this._AnhChanDung;
			}
			set
			{
				if ((this._AnhChanDung != value))
				{
					this.SendPropertyChanging();
					this._AnhChanDung = value;
					this.SendPropertyChanged("AnhChanDung");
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
		
		/// <summary>
		/// Exactly what is written is stored. The setter does not trim, pad, or check that the
		/// value has eight characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgaySinh", DbType="VarChar(8) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuocTich", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string QuocTich
		{
			get
			{
				return this._QuocTich;
			}
			set
			{
				if ((this._QuocTich != value))
				{
					this.SendPropertyChanging();
					this._QuocTich = value;
					this.SendPropertyChanged("QuocTich");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCuTru1", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string NoiCuTru1
		{
			get
			{
				return this._NoiCuTru1;
			}
			set
			{
				if ((this._NoiCuTru1 != value))
				{
					this.SendPropertyChanging();
					this._NoiCuTru1 = value;
					this.SendPropertyChanged("NoiCuTru1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCuTru2", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string NoiCuTru2
		{
			get
			{
				return this._NoiCuTru2;
			}
			set
			{
				if ((this._NoiCuTru2 != value))
				{
					this.SendPropertyChanging();
					this._NoiCuTru2 = value;
					this.SendPropertyChanged("NoiCuTru2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TinhTP", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string TinhTP
		{
			get
			{
				return this._TinhTP;
			}
			set
			{
				if ((this._TinhTP != value))
				{
					this.SendPropertyChanging();
					this._TinhTP = value;
					this.SendPropertyChanged("TinhTP");
				}
			}
		}
		
		/// <summary>
		/// With Nullable&lt;DateTime&gt;, != is lifted. null against null compares equal and raises
		/// nothing, null against a date compares unequal, and two dates compare by their ticks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayKy", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayKy
		{
			get
			{
				return this._NgayKy;
			}
			set
			{
				if ((this._NgayKy != value))
				{
					this.SendPropertyChanging();
					this._NgayKy = value;
					this.SendPropertyChanged("NgayKy");
				}
			}
		}
		
		/// <summary>
		/// Required like NguoiKy_ChuVu below, while MaNguoiKy further down is optional. An insert
		/// must set these two even if the code is left null.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiKy_ChuVu", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string NguoiKy_ChuVu
		{
			get
			{
				return this._NguoiKy_ChuVu;
			}
			set
			{
				if ((this._NguoiKy_ChuVu != value))
				{
					this.SendPropertyChanging();
					this._NguoiKy_ChuVu = value;
					this.SendPropertyChanged("NguoiKy_ChuVu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AnhChuKy", DbType="NVarChar(255)")]
		public string AnhChuKy
		{
			get
			{
				return this._AnhChuKy;
			}
			set
			{
				if ((this._AnhChuKy != value))
				{
					this.SendPropertyChanging();
					this._AnhChuKy = value;
					this.SendPropertyChanged("AnhChuKy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AnhConDau", DbType="NVarChar(255)")]
		public string AnhConDau
		{
			get
			{
				return this._AnhConDau;
			}
			set
			{
				if ((this._AnhConDau != value))
				{
					this.SendPropertyChanging();
					this._AnhConDau = value;
					this.SendPropertyChanged("AnhConDau");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayHH", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string NgayHH
		{
			get
			{
				return this._NgayHH;
			}
			set
			{
				if ((this._NgayHH != value))
				{
					this.SendPropertyChanging();
					this._NgayHH = value;
					this.SendPropertyChanged("NgayHH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string NgayTT
		{
			get
			{
				return this._NgayTT;
			}
			set
			{
				if ((this._NgayTT != value))
				{
					this.SendPropertyChanging();
					this._NgayTT = value;
					this.SendPropertyChanged("NgayTT");
				}
			}
		}
		
		/// <summary>
		/// The two description columns are both required and both limited to 1000 Unicode
		/// characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MoTaVN", DbType="NVarChar(1000) NOT NULL", CanBeNull=false)]
		public string MoTaVN
		{
			get
			{
				return this._MoTaVN;
			}
			set
			{
				if ((this._MoTaVN != value))
				{
					this.SendPropertyChanging();
					this._MoTaVN = value;
					this.SendPropertyChanged("MoTaVN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MoTaEN", DbType="NVarChar(1000) NOT NULL", CanBeNull=false)]
		public string MoTaEN
		{
			get
			{
				return this._MoTaEN;
			}
			set
			{
				if ((this._MoTaEN != value))
				{
					this.SendPropertyChanging();
					this._MoTaEN = value;
					this.SendPropertyChanged("MoTaEN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaIn", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string MaIn
		{
			get
			{
				return this._MaIn;
			}
			set
			{
				if ((this._MaIn != value))
				{
					this.SendPropertyChanging();
					this._MaIn = value;
					this.SendPropertyChanged("MaIn");
				}
			}
		}
		
		/// <summary>
		/// Stored as non-Unicode VarChar(MAX). Characters outside the column's code page may not
		/// round-trip through this property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Verify", DbType="VarChar(MAX)")]
		public string Verify
		{
			get
			{
				return this._Verify;
			}
			set
			{
				if ((this._Verify != value))
				{
					this.SendPropertyChanging();
					this._Verify = value;
					this.SendPropertyChanged("Verify");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VerifyKey", DbType="VarChar(MAX)")]
		public string VerifyKey
		{
			get
			{
				return this._VerifyKey;
			}
			set
			{
				if ((this._VerifyKey != value))
				{
					this.SendPropertyChanging();
					this._VerifyKey = value;
					this.SendPropertyChanged("VerifyKey");
				}
			}
		}

		/// <summary>
		/// A required status of at most two characters. Its allowed values are not constrained
		/// anywhere in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThaiIn", DbType="VarChar(2) NOT NULL", CanBeNull=false)]
		public string TrangThaiIn
		{
			get
			{
				return this._TrangThaiIn;
			}
			set
			{
				if ((this._TrangThaiIn != value))
				{
					this.SendPropertyChanging();
					this._TrangThaiIn = value;
					this.SendPropertyChanged("TrangThaiIn");
				}
			}
		}
		
		/// <summary>
		/// The comparison is on the full DateTime value, including time of day. Assigning the same
		/// day at a different time counts as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayIn", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayIn
		{
			get
			{
				return this._NgayIn;
			}
			set
			{
				if ((this._NgayIn != value))
				{
					this.SendPropertyChanging();
					this._NgayIn = value;
					this.SendPropertyChanged("NgayIn");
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
					this.SendPropertyChanging();
					this._NguoiIn = value;
					this.SendPropertyChanged("NguoiIn");
				}
			}
		}
		
		/// <summary>
		/// Required code of at most five characters. Together with MaDV below, these are the
		/// shortest required columns after TrangThaiIn.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaHTCap", DbType="VarChar(5) NOT NULL", CanBeNull=false)]
		public string MaHTCap
		{
			get
			{
				return this._MaHTCap;
			}
			set
			{
				if ((this._MaHTCap != value))
				{
					this.SendPropertyChanging();
					this._MaHTCap = value;
					this.SendPropertyChanged("MaHTCap");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDV", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string MaDV
		{
			get
			{
				return this._MaDV;
			}
			set
			{
				if ((this._MaDV != value))
				{
					this.SendPropertyChanging();
					this._MaDV = value;
					this.SendPropertyChanged("MaDV");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaLo", DbType="VarChar(50)")]
		public string MaLo
		{
			get
			{
				return this._MaLo;
			}
			set
			{
				if ((this._MaLo != value))
				{
					this.SendPropertyChanging();
					this._MaLo = value;
					this.SendPropertyChanged("MaLo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaNguoiKy", DbType="VarChar(10)")]
		public string MaNguoiKy
		{
			get
			{
				return this._MaNguoiKy;
			}
			set
			{
				if ((this._MaNguoiKy != value))
				{
					this.SendPropertyChanging();
					this._MaNguoiKy = value;
					this.SendPropertyChanged("MaNguoiKy");
				}
			}
		}
		
		/// <summary>
		/// Starts the run of optional NgayTT_* date columns. Each uses the same lifted-nullable
		/// comparison described for NgayKy.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_A1", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_A1
		{
			get
			{
				return this._NgayTT_A1;
			}
			set
			{
				if ((this._NgayTT_A1 != value))
				{
					this.SendPropertyChanging();
					this._NgayTT_A1 = value;
					this.SendPropertyChanged("NgayTT_A1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_A2", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_A2
		{
			get
			{
				return this._NgayTT_A2;
			}
			set
			{
				if ((this._NgayTT_A2 != value))
				{
					this.SendPropertyChanging();
					this._NgayTT_A2 = value;
					this.SendPropertyChanged("NgayTT_A2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_A3", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_A3
		{
			get
			{
				return this._NgayTT_A3;
			}
			set
			{
				if ((this._NgayTT_A3 != value))
				{
					this.SendPropertyChanging();
					this._NgayTT_A3 = value;
					this.SendPropertyChanged("NgayTT_A3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_A4", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_A4
		{
			get
			{
				return this._NgayTT_A4;
			}
			set
			{
				if ((this._NgayTT_A4 != value))
				{
					this.SendPropertyChanging();
					this._NgayTT_A4 = value;
					this.SendPropertyChanged("NgayTT_A4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_B1", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_B1
		{
			get
			{
				return this._NgayTT_B1;
			}
			set
			{
				if ((this._NgayTT_B1 != value))
				{
					this.SendPropertyChanging();
					this._NgayTT_B1 = value;
					this.SendPropertyChanged("NgayTT_B1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_B2", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_B2
		{
			get
			{
				return this._NgayTT_B2;
			}
			set
			{
				if ((this._NgayTT_B2 != value))
				{
					this.SendPropertyChanging();
					this._NgayTT_B2 = value;
					this.SendPropertyChanged("NgayTT_B2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_C", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_C
		{
			get
			{
				return this._NgayTT_C;
			}
			set
			{
				if ((this._NgayTT_C != value))
				{
					this.SendPropertyChanging();
					this._NgayTT_C = value;
					this.SendPropertyChanged("NgayTT_C");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_D", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_D
		{
			get
			{
				return this._NgayTT_D;
			}
			set
			{
				if ((this._NgayTT_D != value))
				{
					this.SendPropertyChanging();
					this._NgayTT_D = value;
					this.SendPropertyChanged("NgayTT_D");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_E", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_E
		{
			get
			{
				return this._NgayTT_E;
			}
			set
			{
				if ((this._NgayTT_E != value))
				{
					this.SendPropertyChanging();
					this._NgayTT_E = value;
					this.SendPropertyChanged("NgayTT_E");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_F", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_F
		{
			get
			{
				return this._NgayTT_F;
			}
			set
			{
				if ((this._NgayTT_F != value))
				{
					this.SendPropertyChanging();
					this._NgayTT_F = value;
					this.SendPropertyChanged("NgayTT_F");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_FB2", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_FB2
		{
			get
			{
				return this._NgayTT_FB2;
			}
			set
			{
				if ((this._NgayTT_FB2 != value))
				{
					this.SendPropertyChanging();
					this._NgayTT_FB2 = value;
					this.SendPropertyChanged("NgayTT_FB2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_FC", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_FC
		{
			get
			{
				return this._NgayTT_FC;
			}
			set
			{
				if ((this._NgayTT_FC != value))
				{
					this.SendPropertyChanging();
					this._NgayTT_FC = value;
					this.SendPropertyChanged("NgayTT_FC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_FD", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_FD
		{
			get
			{
				return this._NgayTT_FD;
			}
			set
			{
				if ((this._NgayTT_FD != value))
				{
					this.SendPropertyChanging();
					this._NgayTT_FD = value;
					this.SendPropertyChanged("NgayTT_FD");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_FE", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_FE
		{
			get
			{
				return this._NgayTT_FE;
			}
			set
			{
				if ((this._NgayTT_FE != value))
				{
					this.SendPropertyChanging();
					this._NgayTT_FE = value;
					this.SendPropertyChanged("NgayTT_FE");
				}
			}
		}
		
		/// <summary>
		/// Nullable&lt;int&gt; comparison: null to 0 counts as a change and raises both events,
		/// while 0 to 0 raises nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThaiDongBo", DbType="Int")]
		public System.Nullable<int> TrangThaiDongBo
		{
			get
			{
				return this._TrangThaiDongBo;
			}
			set
			{
				if ((this._TrangThaiDongBo != value))
				{
					this.SendPropertyChanging();
					this._TrangThaiDongBo = value;
					this.SendPropertyChanged("TrangThaiDongBo");
				}
			}
		}
		
		/// <summary>
		/// Optional together with NguoiBanGiao and NguoiNhan below. The class does not require them
		/// to be set together.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayBanGiao", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayBanGiao
		{
			get
			{
				return this._NgayBanGiao;
			}
			set
			{
				if ((this._NgayBanGiao != value))
				{
					this.SendPropertyChanging();
					this._NgayBanGiao = value;
					this.SendPropertyChanged("NgayBanGiao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiBanGiao", DbType="NVarChar(50)")]
		public string NguoiBanGiao
		{
			get
			{
				return this._NguoiBanGiao;
			}
			set
			{
				if ((this._NguoiBanGiao != value))
				{
					this.SendPropertyChanging();
					this._NguoiBanGiao = value;
					this.SendPropertyChanged("NguoiBanGiao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiNhan", DbType="NVarChar(50)")]
		public string NguoiNhan
		{
			get
			{
				return this._NguoiNhan;
			}
			set
			{
				if ((this._NguoiNhan != value))
				{
					this.SendPropertyChanging();
					this._NguoiNhan = value;
					this.SendPropertyChanged("NguoiNhan");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_B11", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_B11
		{
			get
			{
				return this._NgayTT_B11;
			}
			set
			{
				if ((this._NgayTT_B11 != value))
				{
					this.SendPropertyChanging();
					this._NgayTT_B11 = value;
					this.SendPropertyChanged("NgayTT_B11");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_B12", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_B12
		{
			get
			{
				return this._NgayTT_B12;
			}
			set
			{
				if ((this._NgayTT_B12 != value))
				{
					this.SendPropertyChanging();
					this._NgayTT_B12 = value;
					this.SendPropertyChanged("NgayTT_B12");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_B13", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_B13
		{
			get
			{
				return this._NgayTT_B13;
			}
			set
			{
				if ((this._NgayTT_B13 != value))
				{
					this.SendPropertyChanging();
					this._NgayTT_B13 = value;
					this.SendPropertyChanged("NgayTT_B13");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_B14", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_B14
		{
			get
			{
				return this._NgayTT_B14;
			}
			set
			{
				if ((this._NgayTT_B14 != value))
				{
					this.SendPropertyChanging();
					this._NgayTT_B14 = value;
					this.SendPropertyChanged("NgayTT_B14");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_B15", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_B15
		{
			get
			{
				return this._NgayTT_B15;
			}
			set
			{
				if ((this._NgayTT_B15 != value))
				{
					this.SendPropertyChanging();
					this._NgayTT_B15 = value;
					this.SendPropertyChanged("NgayTT_B15");
				}
			}
		}
		
		/// <summary>
		/// The last mapped column. It is declared after the B1x group, but LINQ to SQL matches
		/// columns by name, not by declaration order.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_A11", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTT_A11
		{
			get
			{
				return this._NgayTT_A11;
			}
			set
			{
				if ((this._NgayTT_A11 != value))
				{
					this.SendPropertyChanging();
					this._NgayTT_A11 = value;
					this.SendPropertyChanged("NgayTT_A11");
				}
			}
		}
		
		/// <summary>
		/// A DataContext that tracks this entity subscribes here. The events carry no previous or
		/// new value, only the sender and, for PropertyChanged, the name.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual, so a subclass can intercept every pending change in one place. When nothing is
		/// subscribed, for example on an object that is not attached, the setter just assigns the
		/// field.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this allocates a new args object on each call so it can carry
		/// the property name. It runs only after the field already holds the new value, so handlers
		/// read the updated state.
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
