/*
 * Maps one row of the dbo.GPLX table to an object that LINQ to SQL can load, track and save, with
 * one property per column whose attribute declares the column's SQL type, its nullability and, for
 * MaDangKy, the primary key. Every setter runs the same sequence: it returns early if the value is
 * unchanged, calls the column's partial Changing hook, raises PropertyChanging, stores into the
 * backing field named by the mapping's Storage, raises PropertyChanged with the property name, and
 * calls the partial Changed hook. Raising PropertyChanging before the store is what lets a change
 * tracker copy the original value first. The partial hooks and OnCreated are optional extension
 * points for another part of this partial class; when none is implemented, the language drops
 * their calls.
 */
namespace SOLTENIX.GPLX.TraCuu.Service.LINQDATA.Tw
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GPLX")]
	public partial class GPLX : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One static instance shared by every PropertyChanging raise in every GPLX object, so no
		/// allocation happens per set. Unlike PropertyChanged, which gets a fresh args object
		/// naming the property, the changing notification passes this same object whatever property
		/// is being set.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the key column; the mapping's Storage points LINQ to SQL at this
		/// field, so rows loaded from the database fill it directly without passing through the
		/// setter and its events.
		/// </summary>
		private string _MaDangKy;

		/// <summary>
		/// Parameterless constructor; LINQ to SQL needs one to build objects for query results, so
		/// this runs both for rows it loads and for objects created in code.
		/// </summary>
		public GPLX()
		{
			// Runs before any field holds a value: on a loaded row the Storage fields are filled
			// only afterwards, so an OnCreated body sees nulls and default dates here.
			OnCreated();
		}

		/// <summary>
		/// The only column flagged IsPrimaryKey, so LINQ to SQL uses this value to identify which
		/// row an object stands for. The mapping declares it NOT NULL and 30 characters wide, but
		/// the setter checks neither null nor length; a longer or null value is only refused when
		/// the database receives it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDangKy", DbType="VarChar(30) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaDangKy
		{
			get
			{
				return this._MaDangKy;
			}
			set
			{
				// The early return means re-setting an equal value raises no events and calls no
				// hooks, so the change tracker sees nothing. For strings, != compares contents
				// ordinally and case-sensitively: replacing "ABC" with another "ABC" is skipped,
				// while "abc" counts as a change.
				if ((this._MaDangKy != value))
				{
					// Called with the proposed value while the field still holds the old one, so a
					// hook body can compare both; an exception thrown here stops the set before
					// any event is raised or anything is stored.
					this.OnMaDangKyChanging(value);
					// Must come before the assignment: a tracker listening to PropertyChanging
					// copies the object's current values at this point, and if the field were
					// already overwritten the original value would be lost.
					this.SendPropertyChanging();
					this._MaDangKy = value;
					// The literal must match the property's name exactly, since listeners go by
					// this string; renaming the property without changing it would report the old
					// name.
					this.SendPropertyChanged("MaDangKy");
					// Runs last, after the new value is stored and PropertyChanged has gone out,
					// so a hook body here reads the new value from the field.
					this.OnMaDangKyChanged();
				}
			}
		}

		private string _SoGPLX;

		/// <summary>
		/// Declared NOT NULL with 20 characters; as with every string column here, the limits come
		/// from the mapping only and nothing in the setter enforces them.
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
				// Same guard as the key: a different string with equal contents is treated as
				// unchanged, and null versus a non-null string always counts as a change.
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

		private string _HangGPLX;

		/// <summary>
		/// Three-character VarChar column, NOT NULL; the setter accepts any string and leaves width
		/// checks to the database.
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
					this.OnHangGPLXChanging(value);
					this.SendPropertyChanging();
					this._HangGPLX = value;
					this.SendPropertyChanged("HangGPLX");
					this.OnHangGPLXChanged();
				}
			}
		}

		private string _SoSeri;

		/// <summary>
		/// CanBeNull is not set here and ColumnAttribute defaults it to true, so null is an
		/// accepted value for this column, matching its DbType without NOT NULL.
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
					this.OnSoSeriChanging(value);
					this.SendPropertyChanging();
					this._SoSeri = value;
					this.SendPropertyChanged("SoSeri");
					this.OnSoSeriChanged();
				}
			}
		}

		private string _SoHoSo;

		/// <summary>
		/// NOT NULL column 18 characters wide; the value is stored as text, so no numeric parsing
		/// or padding happens in this class.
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
					this.OnSoHoSoChanging(value);
					this.SendPropertyChanging();
					this._SoHoSo = value;
					this.SendPropertyChanged("SoHoSo");
					this.OnSoHoSoChanged();
				}
			}
		}

		private string _SoGPLXCu;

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
					this.OnSoGPLXCuChanging(value);
					this.SendPropertyChanging();
					this._SoGPLXCu = value;
					this.SendPropertyChanged("SoGPLXCu");
					this.OnSoGPLXCuChanged();
				}
			}
		}

		private string _NoiCapGPLX;

		/// <summary>
		/// Six-character non-Unicode column, NOT NULL; VarChar stores bytes in the column's code
		/// page, so characters outside it may not round-trip.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCapGPLX", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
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
					this.OnNoiCapGPLXChanging(value);
					this.SendPropertyChanging();
					this._NoiCapGPLX = value;
					this.SendPropertyChanged("NoiCapGPLX");
					this.OnNoiCapGPLXChanged();
				}
			}
		}

		/// <summary>
		/// A non-nullable DateTime starts as DateTime.MinValue on a new object, which is earlier
		/// than the SQL DateTime type can store (its range starts in 1753), so this must be
		/// assigned before the object is inserted.
		/// </summary>
		private System.DateTime _NgayCapGPLX;

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayCapGPLX", DbType="DateTime NOT NULL")]
		public System.DateTime NgayCapGPLX
		{
			get
			{
				return this._NgayCapGPLX;
			}
			set
			{
				// DateTime equality compares ticks only and ignores Kind, so setting the same
				// instant marked Utc instead of Local is treated as no change and raises nothing.
				if ((this._NgayCapGPLX != value))
				{
					this.OnNgayCapGPLXChanging(value);
					this.SendPropertyChanging();
					this._NgayCapGPLX = value;
					this.SendPropertyChanged("NgayCapGPLX");
					this.OnNgayCapGPLXChanged();
				}
			}
		}

		private string _CoQuanQLGPLX;

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoQuanQLGPLX", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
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
					this.OnCoQuanQLGPLXChanging(value);
					this.SendPropertyChanging();
					this._CoQuanQLGPLX = value;
					this.SendPropertyChanged("CoQuanQLGPLX");
					this.OnCoQuanQLGPLXChanged();
				}
			}
		}

		/// <summary>
		/// Nullable, matching a DateTime column without NOT NULL; null stands for a missing value
		/// in the row.
		/// </summary>
		private System.Nullable<System.DateTime> _NgayHHGPLX;

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayHHGPLX", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayHHGPLX
		{
			get
			{
				return this._NgayHHGPLX;
			}
			set
			{
				// The lifted != treats two nulls as equal and null versus any date as different,
				// so clearing a set date, or setting a cleared one, raises the events while null
				// over null does not.
				if ((this._NgayHHGPLX != value))
				{
					this.OnNgayHHGPLXChanging(value);
					this.SendPropertyChanging();
					this._NgayHHGPLX = value;
					this.SendPropertyChanged("NgayHHGPLX");
					this.OnNgayHHGPLXChanged();
				}
			}
		}

		private System.DateTime _NgayTTGPLX;

		/// <summary>
		/// Another non-nullable DateTime: until set on a new object it holds DateTime.MinValue,
		/// outside the SQL DateTime range, so it needs a value before insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTTGPLX", DbType="DateTime NOT NULL")]
		public System.DateTime NgayTTGPLX
		{
			get
			{
				return this._NgayTTGPLX;
			}
			set
			{
				if ((this._NgayTTGPLX != value))
				{
					this.OnNgayTTGPLXChanging(value);
					this.SendPropertyChanging();
					this._NgayTTGPLX = value;
					this.SendPropertyChanged("NgayTTGPLX");
					this.OnNgayTTGPLXChanged();
				}
			}
		}

		private string _MoTaVN;

		/// <summary>
		/// NVarChar stores Unicode, so any text fits without code-page loss, up to 1000 characters;
		/// NOT NULL in the mapping, unchecked by the setter.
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
					this.OnMoTaVNChanging(value);
					this.SendPropertyChanging();
					this._MoTaVN = value;
					this.SendPropertyChanged("MoTaVN");
					this.OnMoTaVNChanged();
				}
			}
		}

		private string _MoTaEN;

		/// <summary>
		/// Same shape as MoTaVN: Unicode, 1000 characters, NOT NULL; nothing in this class fills
		/// one from the other or keeps the two in step.
		/// </summary>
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
					this.OnMoTaENChanging(value);
					this.SendPropertyChanging();
					this._MoTaEN = value;
					this.SendPropertyChanged("MoTaEN");
					this.OnMoTaENChanged();
				}
			}
		}

		private string _NguoiKy;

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
					this.OnNguoiKyChanging(value);
					this.SendPropertyChanging();
					this._NguoiKy = value;
					this.SendPropertyChanged("NguoiKy");
					this.OnNguoiKyChanged();
				}
			}
		}

		private string _MaHTCap;

		/// <summary>
		/// Five-character non-Unicode code, NOT NULL; no list of accepted codes is checked here.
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
					this.OnMaHTCapChanging(value);
					this.SendPropertyChanging();
					this._MaHTCap = value;
					this.SendPropertyChanged("MaHTCap");
					this.OnMaHTCapChanged();
				}
			}
		}

		private string _NoiHocGPLX;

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
					this.OnNoiHocGPLXChanging(value);
					this.SendPropertyChanging();
					this._NoiHocGPLX = value;
					this.SendPropertyChanged("NoiHocGPLX");
					this.OnNoiHocGPLXChanged();
				}
			}
		}

		/// <summary>
		/// Nullable int matching the Int column; null means the row has no value, and any 32-bit
		/// int fits the column type.
		/// </summary>
		private System.Nullable<int> _NamHocGPLX;

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NamHocGPLX", DbType="Int")]
		public System.Nullable<int> NamHocGPLX
		{
			get
			{
				return this._NamHocGPLX;
			}
			set
			{
				// Lifted comparison on int?: null over null is skipped, while a change between
				// null and a number, or between two numbers, runs the full set sequence.
				if ((this._NamHocGPLX != value))
				{
					this.OnNamHocGPLXChanging(value);
					this.SendPropertyChanging();
					this._NamHocGPLX = value;
					this.SendPropertyChanged("NamHocGPLX");
					this.OnNamHocGPLXChanged();
				}
			}
		}

		private string _DuongDanAnh;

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
					this.OnDuongDanAnhChanging(value);
					this.SendPropertyChanging();
					this._DuongDanAnh = value;
					this.SendPropertyChanged("DuongDanAnh");
					this.OnDuongDanAnhChanged();
				}
			}
		}

		private string _HoTenDem;

		/// <summary>
		/// Unicode, 50 characters, NOT NULL; stored separately from TenNLX and HoVaTen.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoTenDem", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
					this.OnHoTenDemChanging(value);
					this.SendPropertyChanging();
					this._HoTenDem = value;
					this.SendPropertyChanged("HoTenDem");
					this.OnHoTenDemChanged();
				}
			}
		}

		private string _TenNLX;

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenNLX", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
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
					this.OnTenNLXChanging(value);
					this.SendPropertyChanging();
					this._TenNLX = value;
					this.SendPropertyChanged("TenNLX");
					this.OnTenNLXChanged();
				}
			}
		}

		private string _HoVaTen;

		/// <summary>
		/// HoVaTen is its own column, 70 characters wide while HoTenDem and TenNLX are 50 and 20;
		/// nothing in this class builds it from those two or updates it when they change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoVaTen", DbType="NVarChar(70) NOT NULL", CanBeNull=false)]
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
					this.OnHoVaTenChanging(value);
					this.SendPropertyChanging();
					this._HoVaTen = value;
					this.SendPropertyChanged("HoVaTen");
					this.OnHoVaTenChanged();
				}
			}
		}

		private string _NgaySinh;

		/// <summary>
		/// Held as an eight-character string, not a DateTime, so no date parsing or range check
		/// happens here; whatever text is set is stored as given.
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
					this.OnNgaySinhChanging(value);
					this.SendPropertyChanging();
					this._NgaySinh = value;
					this.SendPropertyChanged("NgaySinh");
					this.OnNgaySinhChanged();
				}
			}
		}

		private string _MaQuocTich;

		/// <summary>
		/// Three-character non-Unicode code, NOT NULL, stored as given with no lookup.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaQuocTich", DbType="VarChar(3) NOT NULL", CanBeNull=false)]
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
					this.OnMaQuocTichChanging(value);
					this.SendPropertyChanging();
					this._MaQuocTich = value;
					this.SendPropertyChanged("MaQuocTich");
					this.OnMaQuocTichChanged();
				}
			}
		}

		private string _NoiCT;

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
					this.OnNoiCTChanging(value);
					this.SendPropertyChanging();
					this._NoiCT = value;
					this.SendPropertyChanged("NoiCT");
					this.OnNoiCTChanged();
				}
			}
		}

		private string _NoiCT_MaDVHC;

		/// <summary>
		/// Optional five-character code, nullable like NoiCT_MaDVQL below; the three NoiCT columns
		/// are set independently and nothing here ties them together.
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
					this.OnNoiCT_MaDVHCChanging(value);
					this.SendPropertyChanging();
					this._NoiCT_MaDVHC = value;
					this.SendPropertyChanged("NoiCT_MaDVHC");
					this.OnNoiCT_MaDVHCChanged();
				}
			}
		}

		private string _NoiCT_MaDVQL;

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
					this.OnNoiCT_MaDVQLChanging(value);
					this.SendPropertyChanging();
					this._NoiCT_MaDVQL = value;
					this.SendPropertyChanged("NoiCT_MaDVQL");
					this.OnNoiCT_MaDVQLChanged();
				}
			}
		}

		private string _SoCMT;

		/// <summary>
		/// NOT NULL, 20 characters, non-Unicode; kept as text, so leading zeros in a value survive
		/// as written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoCMT", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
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
					this.OnSoCMTChanging(value);
					this.SendPropertyChanging();
					this._SoCMT = value;
					this.SendPropertyChanged("SoCMT");
					this.OnSoCMTChanged();
				}
			}
		}

		private System.Nullable<System.DateTime> _NgayCapCMT;

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayCapCMT", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayCapCMT
		{
			get
			{
				return this._NgayCapCMT;
			}
			set
			{
				if ((this._NgayCapCMT != value))
				{
					this.OnNgayCapCMTChanging(value);
					this.SendPropertyChanging();
					this._NgayCapCMT = value;
					this.SendPropertyChanged("NgayCapCMT");
					this.OnNgayCapCMTChanged();
				}
			}
		}

		private string _NoiCapCMT;

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCapCMT", DbType="NVarChar(50)")]
		public string NoiCapCMT
		{
			get
			{
				return this._NoiCapCMT;
			}
			set
			{
				if ((this._NoiCapCMT != value))
				{
					this.OnNoiCapCMTChanging(value);
					this.SendPropertyChanging();
					this._NoiCapCMT = value;
					this.SendPropertyChanged("NoiCapCMT");
					this.OnNoiCapCMTChanged();
				}
			}
		}

		/// <summary>
		/// Nullable int; null and a number are kept apart by the lifted comparison, so setting 0
		/// over null counts as a change.
		/// </summary>
		private System.Nullable<int> _MaViPham;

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
					this.OnMaViPhamChanging(value);
					this.SendPropertyChanging();
					this._MaViPham = value;
					this.SendPropertyChanged("MaViPham");
					this.OnMaViPhamChanged();
				}
			}
		}

		private System.Nullable<System.DateTime> _NgayHHViPham;

		/// <summary>
		/// Nullable date; nothing in this class checks it against NgayBDViPham, so either can be
		/// earlier or null independently.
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
					this.OnNgayHHViPhamChanging(value);
					this.SendPropertyChanging();
					this._NgayHHViPham = value;
					this.SendPropertyChanged("NgayHHViPham");
					this.OnNgayHHViPhamChanged();
				}
			}
		}

		private System.Nullable<System.DateTime> _NgayBDViPham;

		/// <summary>
		/// Same nullable DateTime pattern as NgayHHViPham above, with no ordering rule between the
		/// two.
		/// </summary>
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
					this.OnNgayBDViPhamChanging(value);
					this.SendPropertyChanging();
					this._NgayBDViPham = value;
					this.SendPropertyChanged("NgayBDViPham");
					this.OnNgayBDViPhamChanged();
				}
			}
		}

		private string _GhiChu;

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
					this.OnGhiChuChanging(value);
					this.SendPropertyChanging();
					this._GhiChu = value;
					this.SendPropertyChanged("GhiChu");
					this.OnGhiChuChanged();
				}
			}
		}

		private string _NguoiTao;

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
					this.OnNguoiTaoChanging(value);
					this.SendPropertyChanging();
					this._NguoiTao = value;
					this.SendPropertyChanged("NguoiTao");
					this.OnNguoiTaoChanged();
				}
			}
		}

		private string _NguoiSua;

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
					this.OnNguoiSuaChanging(value);
					this.SendPropertyChanging();
					this._NguoiSua = value;
					this.SendPropertyChanged("NguoiSua");
					this.OnNguoiSuaChanged();
				}
			}
		}

		private System.DateTime _NgayTao;

		/// <summary>
		/// Non-nullable and not filled in automatically by this class: a new object holds
		/// DateTime.MinValue here until code sets it, which the SQL DateTime column cannot store.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTao", DbType="DateTime NOT NULL")]
		public System.DateTime NgayTao
		{
			get
			{
				return this._NgayTao;
			}
			set
			{
				if ((this._NgayTao != value))
				{
					this.OnNgayTaoChanging(value);
					this.SendPropertyChanging();
					this._NgayTao = value;
					this.SendPropertyChanged("NgayTao");
					this.OnNgayTaoChanged();
				}
			}
		}

		private System.DateTime _NgaySua;

		/// <summary>
		/// Same as NgayTao: a new object needs a real value before insert, and nothing here updates
		/// it when other properties change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgaySua", DbType="DateTime NOT NULL")]
		public System.DateTime NgaySua
		{
			get
			{
				return this._NgaySua;
			}
			set
			{
				if ((this._NgaySua != value))
				{
					this.OnNgaySuaChanging(value);
					this.SendPropertyChanging();
					this._NgaySua = value;
					this.SendPropertyChanged("NgaySua");
					this.OnNgaySuaChanged();
				}
			}
		}

		/// <summary>
		/// Nullable single character matching a Char(1) column; null stores a database null.
		/// </summary>
		private System.Nullable<char> _GioiTinh;

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GioiTinh", DbType="Char(1)")]
		public System.Nullable<char> GioiTinh
		{
			get
			{
				return this._GioiTinh;
			}
			set
			{
				// Lifted comparison on char?: the comparison is by character value, so an
				// upper-case and a lower-case letter count as different.
				if ((this._GioiTinh != value))
				{
					this.OnGioiTinhChanging(value);
					this.SendPropertyChanging();
					this._GioiTinh = value;
					this.SendPropertyChanged("GioiTinh");
					this.OnGioiTinhChanged();
				}
			}
		}

		/// <summary>
		/// First of a run of nullable DateTime columns (NgayTT_A1 through NgayTT_FE) that all share
		/// this setter shape; each is independent and null when the row holds no date.
		/// </summary>
		private System.Nullable<System.DateTime> _NgayTT_A1;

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
					this.OnNgayTT_A1Changing(value);
					this.SendPropertyChanging();
					this._NgayTT_A1 = value;
					this.SendPropertyChanged("NgayTT_A1");
					this.OnNgayTT_A1Changed();
				}
			}
		}

		private System.Nullable<System.DateTime> _NgayTT_A2;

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
					this.OnNgayTT_A2Changing(value);
					this.SendPropertyChanging();
					this._NgayTT_A2 = value;
					this.SendPropertyChanged("NgayTT_A2");
					this.OnNgayTT_A2Changed();
				}
			}
		}

		private System.Nullable<System.DateTime> _NgayTT_A3;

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
					this.OnNgayTT_A3Changing(value);
					this.SendPropertyChanging();
					this._NgayTT_A3 = value;
					this.SendPropertyChanged("NgayTT_A3");
					this.OnNgayTT_A3Changed();
				}
			}
		}

		private System.Nullable<System.DateTime> _NgayTT_A4;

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
					this.OnNgayTT_A4Changing(value);
					this.SendPropertyChanging();
					this._NgayTT_A4 = value;
					this.SendPropertyChanged("NgayTT_A4");
					this.OnNgayTT_A4Changed();
				}
			}
		}

		private System.Nullable<System.DateTime> _NgayTT_B1;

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
					this.OnNgayTT_B1Changing(value);
					this.SendPropertyChanging();
					this._NgayTT_B1 = value;
					this.SendPropertyChanged("NgayTT_B1");
					this.OnNgayTT_B1Changed();
				}
			}
		}

		private System.Nullable<System.DateTime> _NgayTT_B2;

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
					this.OnNgayTT_B2Changing(value);
					this.SendPropertyChanging();
					this._NgayTT_B2 = value;
					this.SendPropertyChanged("NgayTT_B2");
					this.OnNgayTT_B2Changed();
				}
			}
		}

		private System.Nullable<System.DateTime> _NgayTT_C;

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
					this.OnNgayTT_CChanging(value);
					this.SendPropertyChanging();
					this._NgayTT_C = value;
					this.SendPropertyChanged("NgayTT_C");
					this.OnNgayTT_CChanged();
				}
			}
		}

		private System.Nullable<System.DateTime> _NgayTT_D;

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
					this.OnNgayTT_DChanging(value);
					this.SendPropertyChanging();
					this._NgayTT_D = value;
					this.SendPropertyChanged("NgayTT_D");
					this.OnNgayTT_DChanged();
				}
			}
		}

		private System.Nullable<System.DateTime> _NgayTT_E;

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
					this.OnNgayTT_EChanging(value);
					this.SendPropertyChanging();
					this._NgayTT_E = value;
					this.SendPropertyChanged("NgayTT_E");
					this.OnNgayTT_EChanged();
				}
			}
		}

		private System.Nullable<System.DateTime> _NgayTT_F;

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
					this.OnNgayTT_FChanging(value);
					this.SendPropertyChanging();
					this._NgayTT_F = value;
					this.SendPropertyChanged("NgayTT_F");
					this.OnNgayTT_FChanged();
				}
			}
		}

		/// <summary>
		/// Same nullable DateTime pattern; like the others in this run, nothing in this class
		/// relates its value to HangGPLX or to the other NgayTT columns.
		/// </summary>
		private System.Nullable<System.DateTime> _NgayTT_FB2;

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
					this.OnNgayTT_FB2Changing(value);
					this.SendPropertyChanging();
					this._NgayTT_FB2 = value;
					this.SendPropertyChanged("NgayTT_FB2");
					this.OnNgayTT_FB2Changed();
				}
			}
		}

		private System.Nullable<System.DateTime> _NgayTT_FC;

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
					this.OnNgayTT_FCChanging(value);
					this.SendPropertyChanging();
					this._NgayTT_FC = value;
					this.SendPropertyChanged("NgayTT_FC");
					this.OnNgayTT_FCChanged();
				}
			}
		}

		private System.Nullable<System.DateTime> _NgayTT_FD;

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
					this.OnNgayTT_FDChanging(value);
					this.SendPropertyChanging();
					this._NgayTT_FD = value;
					this.SendPropertyChanged("NgayTT_FD");
					this.OnNgayTT_FDChanged();
				}
			}
		}

		private System.Nullable<System.DateTime> _NgayTT_FE;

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
					this.OnNgayTT_FEChanging(value);
					this.SendPropertyChanging();
					this._NgayTT_FE = value;
					this.SendPropertyChanged("NgayTT_FE");
					this.OnNgayTT_FEChanged();
				}
			}
		}

		private string _MaLo;

		/// <summary>
		/// Optional non-Unicode text up to 50 characters.
		/// </summary>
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
					this.OnMaLoChanging(value);
					this.SendPropertyChanging();
					this._MaLo = value;
					this.SendPropertyChanged("MaLo");
					this.OnMaLoChanged();
				}
			}
		}

		private string _SignedData;

		/// <summary>
		/// VarChar(MAX) puts no width limit on the value through the mapping; the text is
		/// non-Unicode and stored exactly as set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SignedData", DbType="VarChar(MAX)")]
		public string SignedData
		{
			get
			{
				return this._SignedData;
			}
			set
			{
				if ((this._SignedData != value))
				{
					this.OnSignedDataChanging(value);
					this.SendPropertyChanging();
					this._SignedData = value;
					this.SendPropertyChanged("SignedData");
					this.OnSignedDataChanged();
				}
			}
		}

		private string _VerifyKey;

		/// <summary>
		/// Also VarChar(MAX) and nullable; this class neither checks nor uses the value, it only
		/// stores it and raises the change events.
		/// </summary>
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
					this.OnVerifyKeyChanging(value);
					this.SendPropertyChanging();
					this._VerifyKey = value;
					this.SendPropertyChanged("VerifyKey");
					this.OnVerifyKeyChanged();
				}
			}
		}

		private string _HangGplxIn;

		/// <summary>
		/// Unicode text up to 150 characters held apart from HangGPLX; nothing in this class fills
		/// or refreshes it from that column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HangGplxIn", DbType="NVarChar(150)")]
		public string HangGplxIn
		{
			get
			{
				return this._HangGplxIn;
			}
			set
			{
				if ((this._HangGplxIn != value))
				{
					this.OnHangGplxInChanging(value);
					this.SendPropertyChanging();
					this._HangGplxIn = value;
					this.SendPropertyChanged("HangGplxIn");
					this.OnHangGplxInChanged();
				}
			}
		}

		private string _NgayTTIn;

		/// <summary>
		/// A string column, not a date, so its contents are independent of the typed NgayTT
		/// DateTime properties and are not parsed here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTTIn", DbType="NVarChar(150)")]
		public string NgayTTIn
		{
			get
			{
				return this._NgayTTIn;
			}
			set
			{
				if ((this._NgayTTIn != value))
				{
					this.OnNgayTTInChanging(value);
					this.SendPropertyChanging();
					this._NgayTTIn = value;
					this.SendPropertyChanged("NgayTTIn");
					this.OnNgayTTInChanged();
				}
			}
		}

		/// <summary>
		/// Raised from SendPropertyChanging just before any mapped property's backing field is
		/// overwritten; a DataContext tracking this object subscribes here.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Raised from SendPropertyChanged after the new value is stored, carrying the name of the
		/// property that changed.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Virtual, so a subclass can change how the notification is sent; every setter calls it
		/// after its Changing hook and before its assignment.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscriber the event field is null, so the check keeps an untracked object
			// from throwing when a property is set.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Virtual like SendPropertyChanging; called by every setter after the store, with the
		/// literal property name the setter passes.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new args object is created per call because it carries the property name,
				// unlike the shared object used for PropertyChanging.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#region Extensibility Method Definitions
		/// <summary>
		/// Called from the constructor; if no other part of this partial class gives it a body, the
		/// call is dropped and construction does nothing more.
		/// </summary>
		partial void OnCreated();
		/// <summary>
		/// Each Changing hook receives the proposed value, typed like its property, while the field
		/// still holds the old one; like all partial methods here it returns void, so it cannot
		/// replace the value, only observe it or throw to stop the set.
		/// </summary>
		partial void OnMaDangKyChanging(string value);
		/// <summary>
		/// Each Changed hook takes no arguments and runs after PropertyChanged, so a body reads the
		/// new value from the property itself.
		/// </summary>
		partial void OnMaDangKyChanged();
		partial void OnSoGPLXChanging(string value);
		partial void OnSoGPLXChanged();
		partial void OnHangGPLXChanging(string value);
		partial void OnHangGPLXChanged();
		partial void OnSoSeriChanging(string value);
		partial void OnSoSeriChanged();
		partial void OnSoHoSoChanging(string value);
		partial void OnSoHoSoChanged();
		partial void OnSoGPLXCuChanging(string value);
		partial void OnSoGPLXCuChanged();
		partial void OnNoiCapGPLXChanging(string value);
		partial void OnNoiCapGPLXChanged();
		/// <summary>
		/// Hooks for non-nullable DateTime columns receive a plain DateTime, never null; the
		/// nullable date columns below receive a Nullable&lt;DateTime&gt;.
		/// </summary>
		partial void OnNgayCapGPLXChanging(System.DateTime value);
		partial void OnNgayCapGPLXChanged();
		partial void OnCoQuanQLGPLXChanging(string value);
		partial void OnCoQuanQLGPLXChanged();
		partial void OnNgayHHGPLXChanging(System.Nullable<System.DateTime> value);
		partial void OnNgayHHGPLXChanged();
		partial void OnNgayTTGPLXChanging(System.DateTime value);
		partial void OnNgayTTGPLXChanged();
		partial void OnMoTaVNChanging(string value);
		partial void OnMoTaVNChanged();
		partial void OnMoTaENChanging(string value);
		partial void OnMoTaENChanged();
		partial void OnNguoiKyChanging(string value);
		partial void OnNguoiKyChanged();
		partial void OnMaHTCapChanging(string value);
		partial void OnMaHTCapChanged();
		partial void OnNoiHocGPLXChanging(string value);
		partial void OnNoiHocGPLXChanged();
		partial void OnNamHocGPLXChanging(System.Nullable<int> value);
		partial void OnNamHocGPLXChanged();
		partial void OnDuongDanAnhChanging(string value);
		partial void OnDuongDanAnhChanged();
		partial void OnHoTenDemChanging(string value);
		partial void OnHoTenDemChanged();
		partial void OnTenNLXChanging(string value);
		partial void OnTenNLXChanged();
		partial void OnHoVaTenChanging(string value);
		partial void OnHoVaTenChanged();
		partial void OnNgaySinhChanging(string value);
		partial void OnNgaySinhChanged();
		partial void OnMaQuocTichChanging(string value);
		partial void OnMaQuocTichChanged();
		partial void OnNoiCTChanging(string value);
		partial void OnNoiCTChanged();
		partial void OnNoiCT_MaDVHCChanging(string value);
		partial void OnNoiCT_MaDVHCChanged();
		partial void OnNoiCT_MaDVQLChanging(string value);
		partial void OnNoiCT_MaDVQLChanged();
		partial void OnSoCMTChanging(string value);
		partial void OnSoCMTChanged();
		partial void OnNgayCapCMTChanging(System.Nullable<System.DateTime> value);
		partial void OnNgayCapCMTChanged();
		partial void OnNoiCapCMTChanging(string value);
		partial void OnNoiCapCMTChanged();
		partial void OnMaViPhamChanging(System.Nullable<int> value);
		partial void OnMaViPhamChanged();
		partial void OnNgayHHViPhamChanging(System.Nullable<System.DateTime> value);
		partial void OnNgayHHViPhamChanged();
		partial void OnNgayBDViPhamChanging(System.Nullable<System.DateTime> value);
		partial void OnNgayBDViPhamChanged();
		partial void OnGhiChuChanging(string value);
		partial void OnGhiChuChanged();
		partial void OnNguoiTaoChanging(string value);
		partial void OnNguoiTaoChanged();
		partial void OnNguoiSuaChanging(string value);
		partial void OnNguoiSuaChanged();
		partial void OnNgayTaoChanging(System.DateTime value);
		partial void OnNgayTaoChanged();
		partial void OnNgaySuaChanging(System.DateTime value);
		partial void OnNgaySuaChanged();
		/// <summary>
		/// Receives a Nullable&lt;char&gt;, so a body must handle null, which the setter passes
		/// through when the column is being cleared.
		/// </summary>
		partial void OnGioiTinhChanging(System.Nullable<char> value);
		partial void OnGioiTinhChanged();
		partial void OnNgayTT_A1Changing(System.Nullable<System.DateTime> value);
		partial void OnNgayTT_A1Changed();
		partial void OnNgayTT_A2Changing(System.Nullable<System.DateTime> value);
		partial void OnNgayTT_A2Changed();
		partial void OnNgayTT_A3Changing(System.Nullable<System.DateTime> value);
		partial void OnNgayTT_A3Changed();
		partial void OnNgayTT_A4Changing(System.Nullable<System.DateTime> value);
		partial void OnNgayTT_A4Changed();
		partial void OnNgayTT_B1Changing(System.Nullable<System.DateTime> value);
		partial void OnNgayTT_B1Changed();
		partial void OnNgayTT_B2Changing(System.Nullable<System.DateTime> value);
		partial void OnNgayTT_B2Changed();
		partial void OnNgayTT_CChanging(System.Nullable<System.DateTime> value);
		partial void OnNgayTT_CChanged();
		partial void OnNgayTT_DChanging(System.Nullable<System.DateTime> value);
		partial void OnNgayTT_DChanged();
		partial void OnNgayTT_EChanging(System.Nullable<System.DateTime> value);
		partial void OnNgayTT_EChanged();
		partial void OnNgayTT_FChanging(System.Nullable<System.DateTime> value);
		partial void OnNgayTT_FChanged();
		partial void OnNgayTT_FB2Changing(System.Nullable<System.DateTime> value);
		partial void OnNgayTT_FB2Changed();
		partial void OnNgayTT_FCChanging(System.Nullable<System.DateTime> value);
		partial void OnNgayTT_FCChanged();
		partial void OnNgayTT_FDChanging(System.Nullable<System.DateTime> value);
		partial void OnNgayTT_FDChanged();
		partial void OnNgayTT_FEChanging(System.Nullable<System.DateTime> value);
		partial void OnNgayTT_FEChanged();
		partial void OnMaLoChanging(string value);
		partial void OnMaLoChanged();
		partial void OnSignedDataChanging(string value);
		partial void OnSignedDataChanged();
		partial void OnVerifyKeyChanging(string value);
		partial void OnVerifyKeyChanged();
		partial void OnHangGplxInChanging(string value);
		partial void OnHangGplxInChanged();
		/// <summary>
		/// Last hook pair; it belongs to the NgayTTIn text column, so the value is a string and may
		/// be null.
		/// </summary>
		partial void OnNgayTTInChanging(string value);
		partial void OnNgayTTInChanged();
		#endregion
	}
}
#pragma warning restore 1591
