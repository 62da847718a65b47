/*
 * Holds row classes, one per result shape, that LINQ to SQL fills when a mapped query returns
 * rows. Each class pairs private fields with public properties. Each property's ColumnAttribute
 * names its backing field through Storage, so materialization writes the field directly and the
 * setters only run when application code assigns a value. Columns are matched to properties by
 * property name, since no attribute sets a Name. The DbType strings describe the database column,
 * but these classes never check them. The classes share no state and need no call order: an
 * instance is just a set of values once a query has filled it.
 */
namespace NORLELIO.GPLX.DAL.CSDT.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;
	
	/// <summary>
	/// Twelve columns. usp_NguoiLX_HoSo_Search_TN_ByKHResult carries only the first six of them,
	/// PageNumber through SoCMT, with the same DbTypes. This class only stores PageNumber and
	/// TotalNumber; what they mean is left to the caller.
	/// </summary>
	public class usp_NguoiLX_HoSo_Search_TNResult
	{
		
		/// <summary>
		/// This field is nullable because the BigInt column has no NOT NULL. A row with no value
		/// leaves HasValue false rather than holding 0.
		/// </summary>
		private System.Nullable<long> _PageNumber;
		
		private string _MaDK;
		
		private string _SoHoSo;
		
		private string _HoVaTen;
		
		private string _NgaySinh;
		
		private string _SoCMT;
		
		private string _SoGiayCNTN;
		
		private string _SoCCN;
		
		private string _MaKH;
		
		private string _TenKH;
		
		private string _HangDaoTao;
		
		/// <summary>
		/// This is also a nullable BigInt. It is stored per row, so each row of one result set
		/// carries its own copy of the value.
		/// </summary>
		private System.Nullable<long> _TotalNumber;
		
		/// <summary>
		/// LINQ to SQL needs a parameterless constructor to create each row before writing its
		/// fields. Every field here starts at null until then.
		/// </summary>
		public usp_NguoiLX_HoSo_Search_TNResult()
		{
		}
		
		/// <summary>
		/// Storage points LINQ to SQL at _PageNumber, so filling a row from the reader bypasses
		/// this setter. The setter matters only for code that assigns the property after the query.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PageNumber", DbType="BigInt")]
		public System.Nullable<long> PageNumber
		{
			get
			{
				return this._PageNumber;
			}
			set
			{
				// This is a lifted comparison on Nullable<long>. Null against null counts as equal
				// and skips the write, while null against 5 counts as different and stores 5. No
				// change event is raised either way, so the check only avoids a same-value
				// assignment.
				if ((this._PageNumber != value))
				{
					this._PageNumber = value;
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false tells LINQ to SQL the column is NOT NULL. The setter still accepts null
		/// and checks neither the 25-character width nor any format, so values assigned in code are
		/// not held to the column rules.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDK", DbType="VarChar(25) NOT NULL", CanBeNull=false)]
		public string MaDK
		{
			get
			{
				return this._MaDK;
			}
			set
			{
				// For strings, != compares by value. Assigning an equal string held in a different
				// instance therefore keeps the old reference.
				if ((this._MaDK != value))
				{
					this._MaDK = value;
				}
			}
		}
		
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
					this._SoHoSo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoVaTen", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
		/// The date is held as text, not DateTime, so any parsing, validation or date comparison is
		/// up to the caller. Ten characters is only the declared width.
		/// </summary>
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
		
		/// <summary>
		/// This property is declared NVarChar(4000) here but NVarChar(20) under the same name in
		/// usp_NguoiLX_HoSo_ThemHS_BC2Result. The two types are independent, so each carries its
		/// own width description.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoGiayCNTN", DbType="NVarChar(4000)")]
		public string SoGiayCNTN
		{
			get
			{
				return this._SoGiayCNTN;
			}
			set
			{
				if ((this._SoGiayCNTN != value))
				{
					this._SoGiayCNTN = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoCCN", DbType="NVarChar(4000)")]
		public string SoCCN
		{
			get
			{
				return this._SoCCN;
			}
			set
			{
				if ((this._SoCCN != value))
				{
					this._SoCCN = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKH", DbType="VarChar(13) NOT NULL", CanBeNull=false)]
		public string MaKH
		{
			get
			{
				return this._MaKH;
			}
			set
			{
				if ((this._MaKH != value))
				{
					this._MaKH = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenKH", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string TenKH
		{
			get
			{
				return this._TenKH;
			}
			set
			{
				if ((this._TenKH != value))
				{
					this._TenKH = value;
				}
			}
		}
		
		/// <summary>
		/// There is no CanBeNull=false and no NOT NULL on this column, so a database null arrives
		/// as a null string. Code that displays or compares it must allow for that.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HangDaoTao", DbType="VarChar(20)")]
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
		
		/// <summary>
		/// Nullable BigInt. A consumer that needs a number must decide what a null row value stands
		/// for, for example with GetValueOrDefault.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalNumber", DbType="BigInt")]
		public System.Nullable<long> TotalNumber
		{
			get
			{
				return this._TotalNumber;
			}
			set
			{
				if ((this._TotalNumber != value))
				{
					this._TotalNumber = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Single-column shape: each row carries only HoVaTen, declared NVarChar(50) NOT NULL.
	/// </summary>
	public class usp_NguoiLX_GPLX_SelectTenResult
	{
		
		private string _HoVaTen;
		
		public usp_NguoiLX_GPLX_SelectTenResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoVaTen", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
	}
	
	/// <summary>
	/// Fourteen columns, mixing nullable value types (RowNumber, GiayCNSK, SoNamLX, SoKmLXAnToan)
	/// with strings. Of the strings, only HoVaTen, SoCMT, SoHoSo, TenKH and MaDK are marked NOT
	/// NULL. Columns are matched by name, so the order here need not follow the other shapes.
	/// </summary>
	public class usp_BaoCao2_DSHSResult
	{
		
		private System.Nullable<long> _RowNumber;
		
		private string _HoVaTen;
		
		private string _NgaySinh;
		
		private string _SoCMT;
		
		private string _NoiCT;
		
		/// <summary>
		/// A Bit column without NOT NULL maps to bool?, which gives three states: true, false, and
		/// null when the database has no value. A test written as GiayCNSK == true treats null the
		/// same as false.
		/// </summary>
		private System.Nullable<bool> _GiayCNSK;
		
		private string _HangGPLXDaCo;
		
		/// <summary>
		/// A missing value stays null instead of becoming 0. Sums, averages or threshold checks
		/// need GetValueOrDefault or an explicit null test to decide what null counts as.
		/// </summary>
		private System.Nullable<int> _SoNamLX;
		
		private System.Nullable<int> _SoKmLXAnToan;
		
		private string _CCTN;
		
		private string _GhiChu;
		
		private string _SoHoSo;
		
		private string _TenKH;
		
		private string _MaDK;
		
		public usp_BaoCao2_DSHSResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowNumber", DbType="BigInt")]
		public System.Nullable<long> RowNumber
		{
			get
			{
				return this._RowNumber;
			}
			set
			{
				if ((this._RowNumber != value))
				{
					this._RowNumber = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoVaTen", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
		
		/// <summary>
		/// NVarChar holds Unicode text, unlike the VarChar code columns such as SoCMT. The width of
		/// 151 is only declared; nothing here cuts a longer assigned string.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GiayCNSK", DbType="Bit")]
		public System.Nullable<bool> GiayCNSK
		{
			get
			{
				return this._GiayCNSK;
			}
			set
			{
				if ((this._GiayCNSK != value))
				{
					this._GiayCNSK = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HangGPLXDaCo", DbType="VarChar(100)")]
		public string HangGPLXDaCo
		{
			get
			{
				return this._HangGPLXDaCo;
			}
			set
			{
				if ((this._HangGPLXDaCo != value))
				{
					this._HangGPLXDaCo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoNamLX", DbType="Int")]
		public System.Nullable<int> SoNamLX
		{
			get
			{
				return this._SoNamLX;
			}
			set
			{
				if ((this._SoNamLX != value))
				{
					this._SoNamLX = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoKmLXAnToan", DbType="Int")]
		public System.Nullable<int> SoKmLXAnToan
		{
			get
			{
				return this._SoKmLXAnToan;
			}
			set
			{
				if ((this._SoKmLXAnToan != value))
				{
					this._SoKmLXAnToan = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable NVarChar(42). Like NoiCT and GhiChu, it may arrive as null even when the other
		/// fields of the row are filled.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CCTN", DbType="NVarChar(42)")]
		public string CCTN
		{
			get
			{
				return this._CCTN;
			}
			set
			{
				if ((this._CCTN != value))
				{
					this._CCTN = value;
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
					this._SoHoSo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenKH", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string TenKH
		{
			get
			{
				return this._TenKH;
			}
			set
			{
				if ((this._TenKH != value))
				{
					this._TenKH = value;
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
	}
	
	/// <summary>
	/// Nine columns, with the names of the Search_TN shape minus PageNumber, HangDaoTao and
	/// TotalNumber. Here SoGiayCNTN and SoCCN are declared NVarChar(20) rather than NVarChar(4000).
	/// </summary>
	public class usp_NguoiLX_HoSo_ThemHS_BC2Result
	{
		
		private string _MaDK;
		
		private string _SoHoSo;
		
		private string _HoVaTen;
		
		private string _NgaySinh;
		
		private string _SoCMT;
		
		private string _SoGiayCNTN;
		
		private string _SoCCN;
		
		private string _MaKH;
		
		private string _TenKH;
		
		public usp_NguoiLX_HoSo_ThemHS_BC2Result()
		{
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
					this._SoHoSo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoVaTen", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
		
		/// <summary>
		/// The narrower NVarChar(20) declaration applies only to this class. The setter accepts any
		/// length, so code that writes this value back to a 20-character column must check the
		/// length itself.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoGiayCNTN", DbType="NVarChar(20)")]
		public string SoGiayCNTN
		{
			get
			{
				return this._SoGiayCNTN;
			}
			set
			{
				if ((this._SoGiayCNTN != value))
				{
					this._SoGiayCNTN = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoCCN", DbType="NVarChar(20)")]
		public string SoCCN
		{
			get
			{
				return this._SoCCN;
			}
			set
			{
				if ((this._SoCCN != value))
				{
					this._SoCCN = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKH", DbType="VarChar(13) NOT NULL", CanBeNull=false)]
		public string MaKH
		{
			get
			{
				return this._MaKH;
			}
			set
			{
				if ((this._MaKH != value))
				{
					this._MaKH = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenKH", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string TenKH
		{
			get
			{
				return this._TenKH;
			}
			set
			{
				if ((this._TenKH != value))
				{
					this._TenKH = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Two-column lookup shape: an int MaGT and its NOT NULL TenGT text.
	/// </summary>
	public class usp_DM_LoaiHSo_GiayTo_SearchMaLoaiHSResult
	{
		
		private int _MaGT;
		
		private string _TenGT;
		
		public usp_DM_LoaiHSo_GiayTo_SearchMaLoaiHSResult()
		{
		}
		
		/// <summary>
		/// This is int rather than int? because the column is NOT NULL. A fresh instance holds 0
		/// until filled, so on an unfilled object 0 cannot be told apart from a real value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaGT", DbType="Int NOT NULL")]
		public int MaGT
		{
			get
			{
				return this._MaGT;
			}
			set
			{
				if ((this._MaGT != value))
				{
					this._MaGT = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenGT", DbType="NVarChar(150) NOT NULL", CanBeNull=false)]
		public string TenGT
		{
			get
			{
				return this._TenGT;
			}
			set
			{
				if ((this._TenGT != value))
				{
					this._TenGT = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Six columns, the leading six of usp_NguoiLX_HoSo_Search_TNResult with the same DbTypes.
	/// There is no TotalNumber column in this shape.
	/// </summary>
	public class usp_NguoiLX_HoSo_Search_TN_ByKHResult
	{
		
		private System.Nullable<long> _PageNumber;
		
		private string _MaDK;
		
		private string _SoHoSo;
		
		private string _HoVaTen;
		
		private string _NgaySinh;
		
		private string _SoCMT;
		
		public usp_NguoiLX_HoSo_Search_TN_ByKHResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PageNumber", DbType="BigInt")]
		public System.Nullable<long> PageNumber
		{
			get
			{
				return this._PageNumber;
			}
			set
			{
				if ((this._PageNumber != value))
				{
					this._PageNumber = value;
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
					this._SoHoSo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoVaTen", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
	}
	
	/// <summary>
	/// Nine-column row keyed by a BigInt MaLichHoc. usp_LichHoc_Select_By_MaKHResult and
	/// usp_LichHoc_SelectAllResult declare the same names and DbTypes but are separate types. Rows
	/// of one therefore cannot be put in a list of another without copying, and a column change
	/// must be made in each class.
	/// </summary>
	public class usp_LichHoc_SelectResult
	{
		
		/// <summary>
		/// This is long, not long?, because the column is BigInt NOT NULL. A new instance holds 0
		/// until the query fills it.
		/// </summary>
		private long _MaLichHoc;
		
		private string _MaKH;
		
		private int _Thang;
		
		private int _Tuan;
		
		private System.DateTime _TuNgay;
		
		private System.DateTime _DenNgay;
		
		private string _GiaiDoan;
		
		private string _KiemTra;
		
		private string _GhiChu;
		
		public usp_LichHoc_SelectResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaLichHoc", DbType="BigInt NOT NULL")]
		public long MaLichHoc
		{
			get
			{
				return this._MaLichHoc;
			}
			set
			{
				if ((this._MaLichHoc != value))
				{
					this._MaLichHoc = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKH", DbType="VarChar(13) NOT NULL", CanBeNull=false)]
		public string MaKH
		{
			get
			{
				return this._MaKH;
			}
			set
			{
				if ((this._MaKH != value))
				{
					this._MaKH = value;
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL, so this is a plain int. Nothing in the class limits its range; any bounds
		/// come from the data.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Thang", DbType="Int NOT NULL")]
		public int Thang
		{
			get
			{
				return this._Thang;
			}
			set
			{
				if ((this._Thang != value))
				{
					this._Thang = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tuan", DbType="Int NOT NULL")]
		public int Tuan
		{
			get
			{
				return this._Tuan;
			}
			set
			{
				if ((this._Tuan != value))
				{
					this._Tuan = value;
				}
			}
		}
		
		/// <summary>
		/// This is DateTime, not DateTime?, because the column is NOT NULL. A new instance holds
		/// DateTime.MinValue until filled, and the class does not check that TuNgay falls on or
		/// before DenNgay.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TuNgay", DbType="DateTime NOT NULL")]
		public System.DateTime TuNgay
		{
			get
			{
				return this._TuNgay;
			}
			set
			{
				// DateTime != compares ticks only. Two values with the same ticks but a different
				// Kind count as equal, and the assignment is skipped.
				if ((this._TuNgay != value))
				{
					this._TuNgay = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DenNgay", DbType="DateTime NOT NULL")]
		public System.DateTime DenNgay
		{
			get
			{
				return this._DenNgay;
			}
			set
			{
				if ((this._DenNgay != value))
				{
					this._DenNgay = value;
				}
			}
		}
		
		/// <summary>
		/// Char(5) is fixed width, so SQL Server returns a shorter stored value padded with
		/// trailing spaces: "AB" comes back as "AB   ". Compare after trimming.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GiaiDoan", DbType="Char(5)")]
		public string GiaiDoan
		{
			get
			{
				return this._GiaiDoan;
			}
			set
			{
				if ((this._GiaiDoan != value))
				{
					this._GiaiDoan = value;
				}
			}
		}
		
		/// <summary>
		/// Char(2) is padded the same way, so a one-character value comes back with one trailing
		/// space.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KiemTra", DbType="Char(2)")]
		public string KiemTra
		{
			get
			{
				return this._KiemTra;
			}
			set
			{
				if ((this._KiemTra != value))
				{
					this._KiemTra = value;
				}
			}
		}
		
		/// <summary>
		/// Unlike GiaiDoan and KiemTra, this column is variable width and Unicode, so no padding is
		/// added. Like them, it has no NOT NULL and may be null.
		/// </summary>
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
	
	/// <summary>
	/// Same nine columns as usp_LichHoc_SelectResult; only the class name differs. Code handling
	/// both needs separate mapping or a projection into a shared type.
	/// </summary>
	public class usp_LichHoc_Select_By_MaKHResult
	{
		
		private long _MaLichHoc;
		
		private string _MaKH;
		
		private int _Thang;
		
		private int _Tuan;
		
		private System.DateTime _TuNgay;
		
		private System.DateTime _DenNgay;
		
		private string _GiaiDoan;
		
		private string _KiemTra;
		
		private string _GhiChu;
		
		public usp_LichHoc_Select_By_MaKHResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaLichHoc", DbType="BigInt NOT NULL")]
		public long MaLichHoc
		{
			get
			{
				return this._MaLichHoc;
			}
			set
			{
				if ((this._MaLichHoc != value))
				{
					this._MaLichHoc = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKH", DbType="VarChar(13) NOT NULL", CanBeNull=false)]
		public string MaKH
		{
			get
			{
				return this._MaKH;
			}
			set
			{
				if ((this._MaKH != value))
				{
					this._MaKH = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Thang", DbType="Int NOT NULL")]
		public int Thang
		{
			get
			{
				return this._Thang;
			}
			set
			{
				if ((this._Thang != value))
				{
					this._Thang = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tuan", DbType="Int NOT NULL")]
		public int Tuan
		{
			get
			{
				return this._Tuan;
			}
			set
			{
				if ((this._Tuan != value))
				{
					this._Tuan = value;
				}
			}
		}
		
		/// <summary>
		/// Same NOT NULL DateTime as in usp_LichHoc_SelectResult. An unfilled instance still reads
		/// DateTime.MinValue, not null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TuNgay", DbType="DateTime NOT NULL")]
		public System.DateTime TuNgay
		{
			get
			{
				return this._TuNgay;
			}
			set
			{
				if ((this._TuNgay != value))
				{
					this._TuNgay = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DenNgay", DbType="DateTime NOT NULL")]
		public System.DateTime DenNgay
		{
			get
			{
				return this._DenNgay;
			}
			set
			{
				if ((this._DenNgay != value))
				{
					this._DenNgay = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GiaiDoan", DbType="Char(5)")]
		public string GiaiDoan
		{
			get
			{
				return this._GiaiDoan;
			}
			set
			{
				if ((this._GiaiDoan != value))
				{
					this._GiaiDoan = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KiemTra", DbType="Char(2)")]
		public string KiemTra
		{
			get
			{
				return this._KiemTra;
			}
			set
			{
				if ((this._KiemTra != value))
				{
					this._KiemTra = value;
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
	
	/// <summary>
	/// Third copy of the nine-column row shape. Matching happens by property name, so renaming a
	/// property here stops that column from being filled for this class only; the other two classes
	/// are not affected.
	/// </summary>
	public class usp_LichHoc_SelectAllResult
	{
		
		private long _MaLichHoc;
		
		private string _MaKH;
		
		private int _Thang;
		
		private int _Tuan;
		
		private System.DateTime _TuNgay;
		
		private System.DateTime _DenNgay;
		
		private string _GiaiDoan;
		
		private string _KiemTra;
		
		private string _GhiChu;
		
		public usp_LichHoc_SelectAllResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaLichHoc", DbType="BigInt NOT NULL")]
		public long MaLichHoc
		{
			get
			{
				return this._MaLichHoc;
			}
			set
			{
				if ((this._MaLichHoc != value))
				{
					this._MaLichHoc = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKH", DbType="VarChar(13) NOT NULL", CanBeNull=false)]
		public string MaKH
		{
			get
			{
				return this._MaKH;
			}
			set
			{
				if ((this._MaKH != value))
				{
					this._MaKH = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Thang", DbType="Int NOT NULL")]
		public int Thang
		{
			get
			{
				return this._Thang;
			}
			set
			{
				if ((this._Thang != value))
				{
					this._Thang = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tuan", DbType="Int NOT NULL")]
		public int Tuan
		{
			get
			{
				return this._Tuan;
			}
			set
			{
				if ((this._Tuan != value))
				{
					this._Tuan = value;
				}
			}
		}
		
		/// <summary>
		/// The range check between TuNgay and DenNgay is absent here too. A row whose DenNgay
		/// precedes TuNgay is stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TuNgay", DbType="DateTime NOT NULL")]
		public System.DateTime TuNgay
		{
			get
			{
				return this._TuNgay;
			}
			set
			{
				if ((this._TuNgay != value))
				{
					this._TuNgay = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DenNgay", DbType="DateTime NOT NULL")]
		public System.DateTime DenNgay
		{
			get
			{
				return this._DenNgay;
			}
			set
			{
				if ((this._DenNgay != value))
				{
					this._DenNgay = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GiaiDoan", DbType="Char(5)")]
		public string GiaiDoan
		{
			get
			{
				return this._GiaiDoan;
			}
			set
			{
				if ((this._GiaiDoan != value))
				{
					this._GiaiDoan = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KiemTra", DbType="Char(2)")]
		public string KiemTra
		{
			get
			{
				return this._KiemTra;
			}
			set
			{
				if ((this._KiemTra != value))
				{
					this._KiemTra = value;
				}
			}
		}
		
		/// <summary>
		/// Last column of the shape: a nullable NVarChar(255). A null here means no value was
		/// stored, which differs from an empty string that was stored.
		/// </summary>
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
#pragma warning restore 1591
