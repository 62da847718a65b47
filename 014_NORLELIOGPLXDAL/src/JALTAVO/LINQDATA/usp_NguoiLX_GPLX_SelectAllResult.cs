#pragma warning disable 1591

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
	using System.Data.Linq;
	using global::System;
	
	
	public partial class usp_NguoiLX_GPLX_SelectAllResult
	{
		
		/// <summary>
		/// Backing field for SoGPLX. The column attribute names it as Storage, so LINQ to SQL
		/// writes this field directly and does not go through the public setter when it reads a
		/// row.
		/// </summary>
		private string _SoGPLX;
		
		private string _HangGPLX;
		
		private string _MaDK;
		
		private string _SoHoSo;
		
		private string _SoGPLXCu;
		
		private string _NoiCapGPLX;
		
		/// <summary>
		/// A non-nullable DateTime cannot hold NULL, so NgayCapGPLX depends on its column being NOT
		/// NULL. Until a row is loaded it holds DateTime.MinValue.
		/// </summary>
		private System.DateTime _NgayCapGPLX;
		
		private string _CoQuanQLGPLX;
		
		/// <summary>
		/// Nullable because the NgayHHGPLX column has no NOT NULL. A missing date comes back as
		/// null, not as DateTime.MinValue.
		/// </summary>
		private System.Nullable<System.DateTime> _NgayHHGPLX;
		
		private System.DateTime _NgayTTGPLX;
		
		private string _MoTaVN;
		
		private string _MoTaEN;
		
		private string _NguoiKy;
		
		private string _MaHTCap;
		
		private string _NoiHocGPLX;
		
		/// <summary>
		/// Int column mapped to Nullable&lt;int&gt;. A NULL year reads as null, not 0.
		/// </summary>
		private System.Nullable<int> _NamHocGPLX;
		
		private string _DuongDanAnh;
		
		private string _HoTenDem;
		
		private string _TenNLX;
		
		private string _HoVaTen;
		
		private string _NgaySinh;
		
		private string _MaQuocTich;
		
		private string _NoiCT;
		
		private string _NoiCT_MaDVHC;
		
		private string _NoiCT_MaDVQL;
		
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
		
		private System.DateTime _NgayTao;
		
		private System.DateTime _NgaySua;
		
		private System.Nullable<bool> _TrangThai;
		
		/// <summary>
		/// Plain char for a Char(1) NOT NULL column. Before materialization the field is '\0'.
		/// </summary>
		private char _GioiTinh;
		
		/// <summary>
		/// LINQ to SQL needs this parameterless constructor to create one instance per result row.
		/// It sets nothing, so every field starts at its type default: null, DateTime.MinValue or
		/// '\0'.
		/// </summary>
		public usp_NguoiLX_GPLX_SelectAllResult()
		{
		}
		
		/// <summary>
		/// No Name is given, so the result column must be called SoGPLX. CanBeNull=false declares
		/// the string non-null, but the setter checks neither nullness nor the 20-character VarChar
		/// limit.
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
				// String != compares content. Assigning "A1" over an existing "A1" leaves the
				// field untouched, while any different value, null included, replaces it.
				if ((this._SoGPLX != value))
				{
					this._SoGPLX = value;
				}
			}
		}
		
		/// <summary>
		/// The column holds at most three characters. The C# side keeps whatever length it is
		/// given.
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
					this._HangGPLX = value;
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
		
		/// <summary>
		/// Neither NOT NULL nor CanBeNull=false, so SoHoSo may be null in a row.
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
					this._SoHoSo = value;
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
					this._SoGPLXCu = value;
				}
			}
		}
		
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
					this._NoiCapGPLX = value;
				}
			}
		}
		
		/// <summary>
		/// The DbType says NOT NULL, but no CanBeNull is set. For a value type like DateTime,
		/// nullness comes from the type itself.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayCapGPLX", DbType="DateTime NOT NULL")]
		public System.DateTime NgayCapGPLX
		{
			get
			{
				return this._NgayCapGPLX;
			}
			set
			{
				if ((this._NgayCapGPLX != value))
				{
					this._NgayCapGPLX = value;
				}
			}
		}
		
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
					this._CoQuanQLGPLX = value;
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
				// Nullable != is lifted. Null against null counts as equal and skips the
				// assignment, while null against any date counts as different and assigns.
				if ((this._NgayHHGPLX != value))
				{
					this._NgayHHGPLX = value;
				}
			}
		}
		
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
					this._NgayTTGPLX = value;
				}
			}
		}
		
		/// <summary>
		/// NVarChar is Unicode, unlike the VarChar columns. MoTaVN and MoTaEN can therefore carry
		/// non-ASCII text of up to 1000 characters.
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
					this._MoTaVN = value;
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
					this._MoTaEN = value;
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
					this._NguoiKy = value;
				}
			}
		}
		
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
					this._MaHTCap = value;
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
					this._NoiHocGPLX = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NamHocGPLX", DbType="Int")]
		public System.Nullable<int> NamHocGPLX
		{
			get
			{
				return this._NamHocGPLX;
			}
			set
			{
				if ((this._NamHocGPLX != value))
				{
					this._NamHocGPLX = value;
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
					this._HoTenDem = value;
				}
			}
		}
		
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
					this._TenNLX = value;
				}
			}
		}
		
		/// <summary>
		/// HoVaTen is a column of its own. This class does not build it from HoTenDem and TenNLX,
		/// so the three values are only as consistent as the procedure returns them.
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
					this._HoVaTen = value;
				}
			}
		}
		
		/// <summary>
		/// NgaySinh is kept as an 8-character string, not a DateTime, so any parsing is left to
		/// callers. The list result class maps it as VarChar(10) instead.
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
					this._NgaySinh = value;
				}
			}
		}
		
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
					this._MaQuocTich = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable NVarChar(50) here. The list result class declares NoiCT as NVarChar(357) NOT
		/// NULL.
		/// </summary>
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
					this._NoiCT = value;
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
					this._NoiCT_MaDVHC = value;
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
					this._NoiCT_MaDVQL = value;
				}
			}
		}
		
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
					this._SoSeri = value;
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
					this._NoiIn = value;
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
				if ((this._NgayIn != value))
				{
					this._NgayIn = value;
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
					this._NguoiTao = value;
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
					this._NguoiSua = value;
				}
			}
		}
		
		/// <summary>
		/// NgayTao and NgaySua are non-nullable DateTime here but Nullable&lt;DateTime&gt; in the
		/// list result class. Code copying values between the two types must decide what a null
		/// becomes.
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
					this._NgayTao = value;
				}
			}
		}
		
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
					this._NgaySua = value;
				}
			}
		}
		
		/// <summary>
		/// A Bit column on Nullable&lt;bool&gt; gives three states: true, false and null.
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
					this._TrangThai = value;
				}
			}
		}
		
		/// <summary>
		/// Char(1) NOT NULL maps to a single char. The setter compares it by character value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GioiTinh", DbType="Char(1) NOT NULL")]
		public char GioiTinh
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
	}
}
#pragma warning restore 1591
