/*
 * Maps one row of the dbo.GPLX_Old table to a LINQ to SQL entity with change notification, so a
 * DataContext can load, track and save it. Each public property is tied by its ColumnAttribute to
 * a column and to the private field named in Storage. Every setter follows the same order:
 * compare, raise PropertyChanging, write the field, then raise PropertyChanged with the property's
 * own name. The two protected Send methods are the only places the events are raised, and every
 * setter goes through them. Apart from that notification pattern, no property depends on another.
 */
namespace SOLTENIX.GPLX.TraCuu.Service.LINQDATA.Tw
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// The TableAttribute names the table this class reads from and writes to. Implementing
	/// INotifyPropertyChanging lets the LINQ to SQL change tracker learn of edits from the events
	/// instead of keeping its own copy of every loaded object. INotifyPropertyChanged serves any
	/// other listener, such as data binding.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GPLX_Old")]
	public class GPLX_Old : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// call, so a set allocates no argument object here. Because the name is empty, a listener
		/// cannot tell from this argument which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the key column. Storage in the column attributes points at these
		/// fields, so when LINQ to SQL fills an object from a row it writes the fields directly and
		/// bypasses the setters, which means loading raises no change events.
		/// </summary>
		private string _MaDK;
		
		private string _SoGPLX;
		
		private string _HangGPLX;
		
		private string _SoHoSo;
		
		private string _SoGPLXCu;
		
		private string _NoiCapGPLX;
		
		private string _TenNoiCapGPLX;
		
		/// <summary>
		/// Nullable DateTime fields hold SQL NULL as null; an unset field stays null rather than
		/// DateTime.MinValue.
		/// </summary>
		private System.Nullable<System.DateTime> _NgayCapGPLX;
		
		private string _CoQuanQLGPLX;
		
		private string _TenCoQuanQLGPLX;
		
		private System.Nullable<System.DateTime> _NgayHHGPLX;
		
		private System.Nullable<System.DateTime> _NgayTTGPLX;
		
		private string _MoTaVN;
		
		private string _MoTaEN;
		
		private string _NguoiKy;
		
		private string _MaHTCap;
		
		private string _TenHTCap;
		
		private string _NoiHocGPLX;
		
		private string _TenNoiHocLx;
		
		/// <summary>
		/// Nullable int so that a NULL in the Int column can be told apart from zero.
		/// </summary>
		private System.Nullable<int> _NamHocGPLX;
		
		private string _DuongDanAnh;
		
		private string _HoTenDem;
		
		private string _TenNLX;
		
		private string _HoVaTen;
		
		/// <summary>
		/// Held as a string, not a DateTime, to match the VarChar(8) column; no parsing or date
		/// checking happens in this class.
		/// </summary>
		private string _NgaySinh;
		
		private string _MaQuocTich;
		
		private string _TenQuocTich;
		
		private string _NoiCT;
		
		private string _NoiCT_MaDVHC;
		
		private string _NoiCT_MaDVQL;
		
		private string _TenDVHC;
		
		private string _SoCMT;
		
		private string _SoSeri;
		
		private string _NoiIn;
		
		private System.Nullable<System.DateTime> _NgayIn;
		
		private System.Nullable<System.DateTime> _NgayTra;
		
		private string _NguoiTra;
		
		private string _NoiTra;
		
		private string _GhiChu;
		
		private string _NguoiTao;
		
		private string _NguoiSua;
		
		private System.Nullable<System.DateTime> _NgayTao;
		
		private System.Nullable<System.DateTime> _NgaySua;
		
		/// <summary>
		/// Three-state value: true, false, or null for a NULL Bit column.
		/// </summary>
		private System.Nullable<bool> _TrangThai;
		
		/// <summary>
		/// A single nullable character to match a Char(1) column; null stands for SQL NULL, not for
		/// a blank character.
		/// </summary>
		private System.Nullable<char> _GioiTinh;
		
		private string _TenGioiTinh;
		
		private System.Nullable<int> _MaViPham;
		
		private string _TenViPham;
		
		private System.Nullable<System.DateTime> _NgayHHViPham;
		
		private System.Nullable<System.DateTime> _NgayBDViPham;
		
		/// <summary>
		/// The NgayTT_ fields from here to _NgayTT_FE are independent nullable dates, one per
		/// suffix. Nothing in this class links them to each other or to the other fields.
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
		/// Leaves every field at its default: strings null and nullables null. The three NOT NULL
		/// columns, MaDK, SoGPLX and HangGPLX, therefore start as null and must be assigned before
		/// the object is inserted, or the database will refuse the row.
		/// </summary>
		public GPLX_Old()
		{
		}
		
		/// <summary>
		/// MaDK is the only column marked IsPrimaryKey, so the data context uses it to match this
		/// object to its row in updates and deletes and in its identity cache. CanBeNull=false
		/// records that the column is NOT NULL, but the setter itself still accepts null. The
		/// VarChar(25) length is declared only in the mapping; the setter does not check it.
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
				// Setting the same value again raises no events, so the tracker does not see a
				// change. For strings, != compares content ordinally: "AB" and "ab" differ, and
				// null equals null, so assigning null over null is a no-op.
				if ((this._MaDK != value))
				{
					// PropertyChanging must fire while the field still holds the old value. The
					// change tracker uses this moment to record the original state before the
					// write, and moving this call below the assignment would lose that.
					this.SendPropertyChanging();
					this._MaDK = value;
					// The literal must match the property name exactly; listeners and bindings
					// look properties up by this string, so renaming the property without changing
					// the literal breaks them without a compile error.
					this.SendPropertyChanged("MaDK");
				}
			}
		}
		
		/// <summary>
		/// Declared NOT NULL with a 20-character limit. As with every string property here, neither
		/// rule is checked in the setter, so a null or over-long value is caught only when the
		/// database receives it.
		/// </summary>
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
		/// Three-character, non-Unicode column and NOT NULL. This is the last of the three columns
		/// marked CanBeNull=false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HangGPLX", DbType="VarChar(3) NOT NULL", CanBeNull=false)]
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
		
		/// <summary>
		/// From here on the columns carry no NOT NULL marker, so a null property value is written
		/// as SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoHoSo", DbType="VarChar(18)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoGPLXCu", DbType="VarChar(20)")]
		public string SoGPLXCu
		{
			get
			{
				return this._SoGPLXCu;
			}
			set
			{
				if ((this._SoGPLXCu != value))
				{
					this.SendPropertyChanging();
					this._SoGPLXCu = value;
					this.SendPropertyChanged("SoGPLXCu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCapGPLX", DbType="VarChar(6)")]
		public string NoiCapGPLX
		{
			get
			{
				return this._NoiCapGPLX;
			}
			set
			{
				if ((this._NoiCapGPLX != value))
				{
					this.SendPropertyChanging();
					this._NoiCapGPLX = value;
					this.SendPropertyChanged("NoiCapGPLX");
				}
			}
		}
		
		/// <summary>
		/// NVarChar columns store Unicode text, while VarChar columns such as NoiCapGPLX above do
		/// not. Both map to string here, so characters outside the column's code page can be lost
		/// in a VarChar column but not in this one.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenNoiCapGPLX", DbType="NVarChar(100)")]
		public string TenNoiCapGPLX
		{
			get
			{
				return this._TenNoiCapGPLX;
			}
			set
			{
				if ((this._TenNoiCapGPLX != value))
				{
					this.SendPropertyChanging();
					this._TenNoiCapGPLX = value;
					this.SendPropertyChanged("TenNoiCapGPLX");
				}
			}
		}
		
		/// <summary>
		/// SQL Server DateTime cannot hold dates before the year 1753, so assigning
		/// default(DateTime), which is year 1, makes the save fail. Use null for "no date" instead.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayCapGPLX", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayCapGPLX
		{
			get
			{
				return this._NgayCapGPLX;
			}
			set
			{
				// The != here is the lifted Nullable comparison: null vs null counts as equal,
				// null vs a date counts as different, and two dates compare by Ticks only. A value
				// that differs only in DateTimeKind, for example Local vs Utc with the same ticks,
				// does not count as a change and raises no events.
				if ((this._NgayCapGPLX != value))
				{
					this.SendPropertyChanging();
					this._NgayCapGPLX = value;
					this.SendPropertyChanged("NgayCapGPLX");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoQuanQLGPLX", DbType="VarChar(6)")]
		public string CoQuanQLGPLX
		{
			get
			{
				return this._CoQuanQLGPLX;
			}
			set
			{
				if ((this._CoQuanQLGPLX != value))
				{
					this.SendPropertyChanging();
					this._CoQuanQLGPLX = value;
					this.SendPropertyChanged("CoQuanQLGPLX");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenCoQuanQLGPLX", DbType="NVarChar(100)")]
		public string TenCoQuanQLGPLX
		{
			get
			{
				return this._TenCoQuanQLGPLX;
			}
			set
			{
				if ((this._TenCoQuanQLGPLX != value))
				{
					this.SendPropertyChanging();
					this._TenCoQuanQLGPLX = value;
					this.SendPropertyChanged("TenCoQuanQLGPLX");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayHHGPLX", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayHHGPLX
		{
			get
			{
				return this._NgayHHGPLX;
			}
			set
			{
				if ((this._NgayHHGPLX != value))
				{
					this.SendPropertyChanging();
					this._NgayHHGPLX = value;
					this.SendPropertyChanged("NgayHHGPLX");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTTGPLX", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTTGPLX
		{
			get
			{
				return this._NgayTTGPLX;
			}
			set
			{
				if ((this._NgayTTGPLX != value))
				{
					this.SendPropertyChanging();
					this._NgayTTGPLX = value;
					this.SendPropertyChanged("NgayTTGPLX");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(1000) is the widest text column in this class; MoTaEN below has the same size.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MoTaVN", DbType="NVarChar(1000)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MoTaEN", DbType="NVarChar(1000)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiKy", DbType="NVarChar(255)")]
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
		
		/// <summary>
		/// Non-Unicode code of up to five characters. Any link to the TenHTCap column that follows
		/// exists only in the data; this class does not enforce it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaHTCap", DbType="VarChar(5)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenHTCap", DbType="NVarChar(100)")]
		public string TenHTCap
		{
			get
			{
				return this._TenHTCap;
			}
			set
			{
				if ((this._TenHTCap != value))
				{
					this.SendPropertyChanging();
					this._TenHTCap = value;
					this.SendPropertyChanged("TenHTCap");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiHocGPLX", DbType="VarChar(6)")]
		public string NoiHocGPLX
		{
			get
			{
				return this._NoiHocGPLX;
			}
			set
			{
				if ((this._NoiHocGPLX != value))
				{
					this.SendPropertyChanging();
					this._NoiHocGPLX = value;
					this.SendPropertyChanged("NoiHocGPLX");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenNoiHocLx", DbType="NVarChar(100)")]
		public string TenNoiHocLx
		{
			get
			{
				return this._TenNoiHocLx;
			}
			set
			{
				if ((this._TenNoiHocLx != value))
				{
					this.SendPropertyChanging();
					this._TenNoiHocLx = value;
					this.SendPropertyChanged("TenNoiHocLx");
				}
			}
		}
		
		/// <summary>
		/// Maps to an Int column. Because the type is int?, null and 0 are stored differently.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NamHocGPLX", DbType="Int")]
		public System.Nullable<int> NamHocGPLX
		{
			get
			{
				return this._NamHocGPLX;
			}
			set
			{
				// The lifted comparison treats null and 0 as different, so changing 0 to null
				// raises both events.
				if ((this._NamHocGPLX != value))
				{
					this.SendPropertyChanging();
					this._NamHocGPLX = value;
					this.SendPropertyChanged("NamHocGPLX");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoTenDem", DbType="NVarChar(50)")]
		public string HoTenDem
		{
			get
			{
				return this._HoTenDem;
			}
			set
			{
				if ((this._HoTenDem != value))
				{
					this.SendPropertyChanging();
					this._HoTenDem = value;
					this.SendPropertyChanged("HoTenDem");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenNLX", DbType="NVarChar(20)")]
		public string TenNLX
		{
			get
			{
				return this._TenNLX;
			}
			set
			{
				if ((this._TenNLX != value))
				{
					this.SendPropertyChanging();
					this._TenNLX = value;
					this.SendPropertyChanged("TenNLX");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoVaTen", DbType="NVarChar(70)")]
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
		/// Stored as up to eight non-Unicode characters. Any date format in this string is the
		/// caller's business; the class accepts any text, including an empty string.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenQuocTich", DbType="NVarChar(100)")]
		public string TenQuocTich
		{
			get
			{
				return this._TenQuocTich;
			}
			set
			{
				if ((this._TenQuocTich != value))
				{
					this.SendPropertyChanging();
					this._TenQuocTich = value;
					this.SendPropertyChanged("TenQuocTich");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCT", DbType="NVarChar(255)")]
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
		
		/// <summary>
		/// NoiCT_MaDVHC and NoiCT_MaDVQL are separate five-character codes with no check between
		/// them or against the name in TenDVHC.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenDVHC", DbType="NVarChar(200)")]
		public string TenDVHC
		{
			get
			{
				return this._TenDVHC;
			}
			set
			{
				if ((this._TenDVHC != value))
				{
					this.SendPropertyChanging();
					this._TenDVHC = value;
					this.SendPropertyChanged("TenDVHC");
				}
			}
		}
		
		/// <summary>
		/// Free text of up to 20 non-Unicode characters. The class applies no format or uniqueness
		/// rule; only MaDK is a key.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiIn", DbType="NVarChar(50)")]
		public string NoiIn
		{
			get
			{
				return this._NoiIn;
			}
			set
			{
				if ((this._NoiIn != value))
				{
					this.SendPropertyChanging();
					this._NoiIn = value;
					this.SendPropertyChanged("NoiIn");
				}
			}
		}
		
		/// <summary>
		/// Like the other DateTime columns, null is the only safe way to leave this unset.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTra", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTra
		{
			get
			{
				return this._NgayTra;
			}
			set
			{
				if ((this._NgayTra != value))
				{
					this.SendPropertyChanging();
					this._NgayTra = value;
					this.SendPropertyChanged("NgayTra");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiTra", DbType="NVarChar(50)")]
		public string NguoiTra
		{
			get
			{
				return this._NguoiTra;
			}
			set
			{
				if ((this._NguoiTra != value))
				{
					this.SendPropertyChanging();
					this._NguoiTra = value;
					this.SendPropertyChanged("NguoiTra");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiTra", DbType="NVarChar(50)")]
		public string NoiTra
		{
			get
			{
				return this._NoiTra;
			}
			set
			{
				if ((this._NoiTra != value))
				{
					this.SendPropertyChanging();
					this._NoiTra = value;
					this.SendPropertyChanged("NoiTra");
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
					this.SendPropertyChanging();
					this._GhiChu = value;
					this.SendPropertyChanged("GhiChu");
				}
			}
		}
		
		/// <summary>
		/// NguoiTao, NguoiSua, NgayTao and NgaySua are plain columns. Nothing in this class fills
		/// them in automatically on insert or update, so callers must set them.
		/// </summary>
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
					this.SendPropertyChanging();
					this._NguoiTao = value;
					this.SendPropertyChanged("NguoiTao");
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
					this.SendPropertyChanging();
					this._NguoiSua = value;
					this.SendPropertyChanged("NguoiSua");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTao", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTao
		{
			get
			{
				return this._NgayTao;
			}
			set
			{
				if ((this._NgayTao != value))
				{
					this.SendPropertyChanging();
					this._NgayTao = value;
					this.SendPropertyChanged("NgayTao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgaySua", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgaySua
		{
			get
			{
				return this._NgaySua;
			}
			set
			{
				if ((this._NgaySua != value))
				{
					this.SendPropertyChanging();
					this._NgaySua = value;
					this.SendPropertyChanged("NgaySua");
				}
			}
		}
		
		/// <summary>
		/// The lifted comparison treats null, false and true as three distinct values; moving
		/// between any two of them raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThai", DbType="Bit")]
		public System.Nullable<bool> TrangThai
		{
			get
			{
				return this._TrangThai;
			}
			set
			{
				if ((this._TrangThai != value))
				{
					this.SendPropertyChanging();
					this._TrangThai = value;
					this.SendPropertyChanged("TrangThai");
				}
			}
		}
		
		/// <summary>
		/// A Char(1) column maps to char?. The comparison is case-sensitive, so changing 'm' to 'M'
		/// counts as a change.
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
				if ((this._GioiTinh != value))
				{
					this.SendPropertyChanging();
					this._GioiTinh = value;
					this.SendPropertyChanged("GioiTinh");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenGioiTinh", DbType="NVarChar(50)")]
		public string TenGioiTinh
		{
			get
			{
				return this._TenGioiTinh;
			}
			set
			{
				if ((this._TenGioiTinh != value))
				{
					this.SendPropertyChanging();
					this._TenGioiTinh = value;
					this.SendPropertyChanged("TenGioiTinh");
				}
			}
		}
		
		/// <summary>
		/// MaViPham and TenViPham are separate columns; changing one does not update the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaViPham", DbType="Int")]
		public System.Nullable<int> MaViPham
		{
			get
			{
				return this._MaViPham;
			}
			set
			{
				if ((this._MaViPham != value))
				{
					this.SendPropertyChanging();
					this._MaViPham = value;
					this.SendPropertyChanged("MaViPham");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenViPham", DbType="NVarChar(50)")]
		public string TenViPham
		{
			get
			{
				return this._TenViPham;
			}
			set
			{
				if ((this._TenViPham != value))
				{
					this.SendPropertyChanging();
					this._TenViPham = value;
					this.SendPropertyChanged("TenViPham");
				}
			}
		}
		
		/// <summary>
		/// NgayHHViPham and NgayBDViPham are independent here; no rule checks their order against
		/// each other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayHHViPham", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayHHViPham
		{
			get
			{
				return this._NgayHHViPham;
			}
			set
			{
				if ((this._NgayHHViPham != value))
				{
					this.SendPropertyChanging();
					this._NgayHHViPham = value;
					this.SendPropertyChanged("NgayHHViPham");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayBDViPham", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayBDViPham
		{
			get
			{
				return this._NgayBDViPham;
			}
			set
			{
				if ((this._NgayBDViPham != value))
				{
					this.SendPropertyChanging();
					this._NgayBDViPham = value;
					this.SendPropertyChanged("NgayBDViPham");
				}
			}
		}
		
		/// <summary>
		/// Each NgayTT_ property that follows maps one-to-one to its own DateTime column, using the
		/// same setter pattern.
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
		
		/// <summary>
		/// NgayTT_FB2, NgayTT_FC, NgayTT_FD and NgayTT_FE follow the same pattern as NgayTT_A1
		/// through NgayTT_F. Adding another column means adding a field, an attributed property,
		/// and a matching name literal.
		/// </summary>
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
		
		/// <summary>
		/// Last mapped column; the events and helper methods below serve every property above.
		/// </summary>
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
		/// Raised before any field write. The data context subscribes to this event when it tracks
		/// the object; a listener added elsewhere receives only the shared empty-name argument.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after the field has been updated, carrying the property's name.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a subclass can add behavior to every setter at once. If it overrides without
		/// calling the base method, the change tracker stops seeing edits. With no subscribers, it
		/// does nothing and the setter still writes the field.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Always passes the shared empty-name instance, never a per-property argument.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called only after the field has been written, so a handler that reads the property sees
		/// the new value.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Creates a new argument object on each call, unlike SendPropertyChanging, because
				// each one carries the specific property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
