/*
 * Holds one row of a detail stored procedure result for LINQ to SQL, with 26 columns mapped by
 * property name to the private fields named in Storage. Every field is a string. This includes
 * NgaySinh, NgayCap, NgayIn and NgayTra, which arrive as VarChar(10) text, so any date parsing or
 * formatting is left to callers. Setters store a value only when it differs and raise no
 * notification.
 */
namespace NORLELIO.GPLX.DAL.CSDT.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	
	public partial class usp_PM4_CapTra_ThongTinChiTietResult
	{
		/// <summary>
		/// NOT NULL string columns carry CanBeNull=false and nullable ones omit it. Because every
		/// property is a string, the attribute, not the type, shows which properties may hold null.
		/// </summary>
		private string _HoVaTen;
		
		/// <summary>
		/// This is VarChar(10) text, not a DateTime. The value is whatever string the procedure
		/// returns, capped at ten characters by the column type.
		/// </summary>
		private string _NgaySinh;
		
		private string _GioiTinh;
		
		private string _SoCMT;
		
		private string _QuocTich;
		
		private string _NoiCT;
		
		private string _DuongDanAnh;
		
		private string _DVNhanHS;
		
		private string _CSDT;
		
		private string _MaDK;
		
		private string _SoHoSo;
		
		/// <summary>
		/// MaKhoaHoc has the same VarChar(13) type as MaKH in usp_KhoaHoc_GiaoVien_PagingResult,
		/// but here it may be null.
		/// </summary>
		private string _MaKhoaHoc;
		
		private string _HangDaoTao;
		
		private string _MaKySH;
		
		private string _SoBD;
		
		private string _TTXuLy;
		
		private string _SoGPLX;
		
		/// <summary>
		/// HangGPLX is a nullable VarChar(3) here. usp_PM4_TraCuuThongTin_TimKiemResult and
		/// usp_pm4_captra_timkiemResult declare the same name NOT NULL, so code shared across these
		/// row types cannot assume a non-null value from this one.
		/// </summary>
		private string _HangGPLX;
		
		private string _TenHTCap;
		
		private string _NoiCap;
		
		private string _NgayCap;
		
		private string _NgayIn;
		
		private string _NgayTra;
		
		private string _NguoiTra;
		
		private string _NoiTra;
		
		private string _GhiChu;
		
		/// <summary>
		/// The constructor is parameterless so LINQ to SQL can create the row before it writes each
		/// Storage field. Until then every property reads null.
		/// </summary>
		public usp_PM4_CapTra_ThongTinChiTietResult()
		{
		}
		
		/// <summary>
		/// The attribute has no Name, so LINQ to SQL binds this property to the result column
		/// called HoVaTen. Renaming the property changes which column it reads, and renaming the
		/// field without updating Storage breaks the mapping at run time.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoVaTen", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string HoVaTen
		{
			get
			{
				return this._HoVaTen;
			}
			set
			{
				// String inequality here is an ordinal comparison of contents. Assigning the same
				// text leaves the field as it is, while a difference only in letter case counts as
				// a change.
				if ((this._HoVaTen != value))
				{
					this._HoVaTen = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgaySinh", DbType="VarChar(10)")]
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
					this._NgaySinh = value;
				}
			}
		}
		
		/// <summary>
		/// GioiTinh comes back as text of up to 14 characters rather than a flag or code type, so
		/// callers compare it as a string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GioiTinh", DbType="NVarChar(14) NOT NULL", CanBeNull=false)]
		public string GioiTinh
		{
			get
			{
				return this._GioiTinh;
			}
			set
			{
				if ((this._GioiTinh != value))
				{
					this._GioiTinh = value;
				}
			}
		}
		
		/// <summary>
		/// SoCMT has the same VarChar(20) NOT NULL type as SoCMT in the two search result classes,
		/// so values read from any of them can be compared as plain strings.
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
					this._SoCMT = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuocTich", DbType="NVarChar(200)")]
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
					this._QuocTich = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCT", DbType="NVarChar(151)")]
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
					this._NoiCT = value;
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
					this._DuongDanAnh = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DVNhanHS", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string DVNhanHS
		{
			get
			{
				return this._DVNhanHS;
			}
			set
			{
				if ((this._DVNhanHS != value))
				{
					this._DVNhanHS = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CSDT", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string CSDT
		{
			get
			{
				return this._CSDT;
			}
			set
			{
				if ((this._CSDT != value))
				{
					this._CSDT = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDK", DbType="VarChar(25) NOT NULL", CanBeNull=false)]
		public string MaDK
		{
			get
			{
				return this._MaDK;
			}
			set
			{
				if ((this._MaDK != value))
				{
					this._MaDK = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoHoSo", DbType="VarChar(5) NOT NULL", CanBeNull=false)]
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
					this._SoHoSo = value;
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
					this._MaKhoaHoc = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HangDaoTao", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string HangDaoTao
		{
			get
			{
				return this._HangDaoTao;
			}
			set
			{
				if ((this._HangDaoTao != value))
				{
					this._HangDaoTao = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKySH", DbType="VarChar(10)")]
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
					this._MaKySH = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoBD", DbType="VarChar(3)")]
		public string SoBD
		{
			get
			{
				return this._SoBD;
			}
			set
			{
				if ((this._SoBD != value))
				{
					this._SoBD = value;
				}
			}
		}
		
		/// <summary>
		/// TTXuLy is text of up to 50 characters here, while usp_pm4_captra_timkiemResult exposes
		/// TT_XuLy as a single char. The two properties differ in type and cannot be compared
		/// directly.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TTXuLy", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string TTXuLy
		{
			get
			{
				return this._TTXuLy;
			}
			set
			{
				if ((this._TTXuLy != value))
				{
					this._TTXuLy = value;
				}
			}
		}
		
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
					this._SoGPLX = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HangGPLX", DbType="VarChar(3)")]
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
					this._HangGPLX = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenHTCap", DbType="NVarChar(70)")]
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
					this._TenHTCap = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCap", DbType="NVarChar(50)")]
		public string NoiCap
		{
			get
			{
				return this._NoiCap;
			}
			set
			{
				if ((this._NoiCap != value))
				{
					this._NoiCap = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayCap", DbType="VarChar(10)")]
		public string NgayCap
		{
			get
			{
				return this._NgayCap;
			}
			set
			{
				if ((this._NgayCap != value))
				{
					this._NgayCap = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayIn", DbType="VarChar(10)")]
		public string NgayIn
		{
			get
			{
				return this._NgayIn;
			}
			set
			{
				if ((this._NgayIn != value))
				{
					this._NgayIn = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTra", DbType="VarChar(10)")]
		public string NgayTra
		{
			get
			{
				return this._NgayTra;
			}
			set
			{
				if ((this._NgayTra != value))
				{
					this._NgayTra = value;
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
					this._NguoiTra = value;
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
					this._NoiTra = value;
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
					this._GhiChu = value;
				}
			}
		}
	}
}
