/*
 * Holds one query result row that LINQ to SQL maps through ColumnAttribute, with one property per
 * result column. The mapper writes each column into the private field named by Storage. Afterwards
 * the properties give plain access, and setters assign only when the value differs. Nullable
 * columns of int, bit and char type become Nullable<T>, so a missing value stays distinct from 0,
 * false or a default char. Several date-like columns are kept as strings, and nothing here parses
 * them. The class validates nothing: widths, NOT NULL flags and value ranges live only in the
 * attribute metadata.
 */
namespace NORLELIO.GPLX.TTSH.Entities
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// A pure data holder: it has no methods beyond accessors, so any relation between columns must
	/// be checked by code that uses it.
	/// </summary>
	public class usp_ThiSinh_SelectResult
	{
		
		/// <summary>
		/// MaKySH and SoBaoDanh repeat the first two columns of the two KQSH result classes, with
		/// the same VarChar(10) and VarChar(3) declarations.
		/// </summary>
		private string _MaKySH;
		
		private string _SoBaoDanh;
		
		private string _MaDK;
		
		private string _SoHoSo;
		
		private string _MaCSDT;
		
		private string _MaJaltaVo;
		
		private string _MaTTSH;
		
		private string _HoVaTenDem;
		
		private string _TenTS;
		
		/// <summary>
		/// This is a string, not a DateTime, because the column is VarChar(8); any format or date
		/// conversion happens outside this class.
		/// </summary>
		private string _NgaySinh;
		
		/// <summary>
		/// Nullable&lt;char&gt; mirrors the nullable Char(1) column, so a NULL arrives as null
		/// rather than '\0'.
		/// </summary>
		private System.Nullable<char> _GioiTinh;
		
		private string _QuocTich;
		
		private string _SoCMT;
		
		private string _NoiCT;
		
		private string _NoiCT_MaDVHC;
		
		private string _NoiCT_MaDVQL;
		
		/// <summary>
		/// Nullable&lt;bool&gt; keeps three states for the nullable Bit column: true, false and
		/// null.
		/// </summary>
		private System.Nullable<bool> _GiayCNSK;
		
		private string _HangGPLX;
		
		private string _HangGPLX_HienCo;
		
		private string _SoGPLX_HienCo;
		
		private string _CoQuanQLGPLX_HienCo;
		
		/// <summary>
		/// NgayHH_HienCo and NgayTT_HienCo are VarChar(100) strings, so they are stored as text
		/// like NgaySinh and never converted.
		/// </summary>
		private string _NgayHH_HienCo;
		
		private string _NgayTT_HienCo;
		
		/// <summary>
		/// SoNamLX and SoKmLX are Nullable&lt;int&gt;, so a NULL column stays null instead of
		/// becoming 0.
		/// </summary>
		private System.Nullable<int> _SoNamLX;
		
		private System.Nullable<int> _SoKmLX;
		
		private string _SoCCN;
		
		private string _SoGiayCNTN;
		
		/// <summary>
		/// LyDoSH and NoiDungSH carry raw ints with no enum or range check applied here.
		/// </summary>
		private System.Nullable<int> _LyDoSH;
		
		private System.Nullable<int> _NoiDungSH;
		
		private string _GhiChu;
		
		/// <summary>
		/// KetQuaSH is a VarChar(2) string, while each part result below is a Nullable&lt;int&gt;
		/// followed by an NVarChar(50) remark string.
		/// </summary>
		private string _KetQuaSH;
		
		private System.Nullable<int> _KetQuaSHLT;
		
		private string _NhanXet_LyThuyet;
		
		private System.Nullable<int> _KetQuaSHTH;
		
		private string _NhanXet_Hinh;
		
		private System.Nullable<int> _KetQuaSHD;
		
		private string _NhanXet_Duong;
		
		private string _NguoiTao;
		
		private string _NguoiSua;
		
		private System.DateTime _NgayTao;
		
		private System.DateTime _NgaySua;
		
		private string _MaKhoaHoc;
		/// <summary>
		/// A public parameterless constructor is required for LINQ to SQL to create the object
		/// before it assigns the Storage fields.
		/// </summary>
		public usp_ThiSinh_SelectResult()
		{
		}
		
		/// <summary>
		/// CanBeNull=false marks this column non-null for the mapper only; the setter still stores
		/// null if code assigns it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKySH", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string MaKySH
		{
			get
			{
				return this._MaKySH;
			}
			set
			{
				// String != compares contents ordinally, so reassigning equal text leaves the
				// field untouched.
				if ((this._MaKySH != value))
				{
					this._MaKySH = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoBaoDanh", DbType="VarChar(3) NOT NULL", CanBeNull=false)]
		public string SoBaoDanh
		{
			get
			{
				return this._SoBaoDanh;
			}
			set
			{
				if ((this._SoBaoDanh != value))
				{
					this._SoBaoDanh = value;
				}
			}
		}
		
		/// <summary>
		/// MaDK (VarChar(25)) and SoHoSo (VarChar(5)) are both required strings, but the widths are
		/// not enforced by the setters.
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
		
		/// <summary>
		/// MaCSDT is nullable, unlike MaJaltaVo and MaTTSH, which share its VarChar(100) width but
		/// are NOT NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaCSDT", DbType="VarChar(100)")]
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
					this._MaCSDT = value;
				}
			}
		}
		
		/// <summary>
		/// MaJaltaVo and MaTTSH are VarChar(100) NOT NULL, so the mapper expects a value in every
		/// row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaJaltaVo", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string MaJaltaVo
		{
			get
			{
				return this._MaJaltaVo;
			}
			set
			{
				if ((this._MaJaltaVo != value))
				{
					this._MaJaltaVo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaTTSH", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string MaTTSH
		{
			get
			{
				return this._MaTTSH;
			}
			set
			{
				if ((this._MaTTSH != value))
				{
					this._MaTTSH = value;
				}
			}
		}
		
		/// <summary>
		/// HoVaTenDem and TenTS are NVarChar, so they hold Unicode text, unlike the VarChar code
		/// columns around them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoVaTenDem", DbType="NVarChar(30) NOT NULL", CanBeNull=false)]
		public string HoVaTenDem
		{
			get
			{
				return this._HoVaTenDem;
			}
			set
			{
				if ((this._HoVaTenDem != value))
				{
					this._HoVaTenDem = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenTS", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string TenTS
		{
			get
			{
				return this._TenTS;
			}
			set
			{
				if ((this._TenTS != value))
				{
					this._TenTS = value;
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GioiTinh", DbType="Char(1)")]
		public System.Nullable<char> GioiTinh
		{
			get
			{
				return this._GioiTinh;
			}
			set
			{
				// The != operator is lifted for Nullable<char>: null compared with null counts as
				// equal and skips the write. Null compared with a character counts as unequal, so
				// the character is stored.
				if ((this._GioiTinh != value))
				{
					this._GioiTinh = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuocTich", DbType="VarChar(3)")]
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
					this._SoCMT = value;
				}
			}
		}
		
		/// <summary>
		/// NoiCT is Unicode NVarChar(50), while its two companion code columns are VarChar(5); all
		/// three are NOT NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCT", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCT_MaDVHC", DbType="VarChar(5) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCT_MaDVQL", DbType="VarChar(5) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GiayCNSK", DbType="Bit")]
		public System.Nullable<bool> GiayCNSK
		{
			get
			{
				return this._GiayCNSK;
			}
			set
			{
				// This uses the same lifted comparison, so changing null to false is a real change
				// and gets assigned.
				if ((this._GiayCNSK != value))
				{
					this._GiayCNSK = value;
				}
			}
		}
		
		/// <summary>
		/// HangGPLX is required, while every _HienCo column after it is nullable VarChar(100).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HangGPLX", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HangGPLX_HienCo", DbType="VarChar(100)")]
		public string HangGPLX_HienCo
		{
			get
			{
				return this._HangGPLX_HienCo;
			}
			set
			{
				if ((this._HangGPLX_HienCo != value))
				{
					this._HangGPLX_HienCo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoGPLX_HienCo", DbType="VarChar(100)")]
		public string SoGPLX_HienCo
		{
			get
			{
				return this._SoGPLX_HienCo;
			}
			set
			{
				if ((this._SoGPLX_HienCo != value))
				{
					this._SoGPLX_HienCo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoQuanQLGPLX_HienCo", DbType="VarChar(100)")]
		public string CoQuanQLGPLX_HienCo
		{
			get
			{
				return this._CoQuanQLGPLX_HienCo;
			}
			set
			{
				if ((this._CoQuanQLGPLX_HienCo != value))
				{
					this._CoQuanQLGPLX_HienCo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayHH_HienCo", DbType="VarChar(100)")]
		public string NgayHH_HienCo
		{
			get
			{
				return this._NgayHH_HienCo;
			}
			set
			{
				if ((this._NgayHH_HienCo != value))
				{
					this._NgayHH_HienCo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_HienCo", DbType="VarChar(100)")]
		public string NgayTT_HienCo
		{
			get
			{
				return this._NgayTT_HienCo;
			}
			set
			{
				if ((this._NgayTT_HienCo != value))
				{
					this._NgayTT_HienCo = value;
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
				// With Nullable<int>, a value of 0 and null are different, so setting 0 on a null
				// field assigns it.
				if ((this._SoNamLX != value))
				{
					this._SoNamLX = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoKmLX", DbType="Int")]
		public System.Nullable<int> SoKmLX
		{
			get
			{
				return this._SoKmLX;
			}
			set
			{
				if ((this._SoKmLX != value))
				{
					this._SoKmLX = value;
				}
			}
		}
		
		/// <summary>
		/// SoCCN and SoGiayCNTN are NVarChar(20) nullable strings, unchecked for length.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LyDoSH", DbType="Int")]
		public System.Nullable<int> LyDoSH
		{
			get
			{
				return this._LyDoSH;
			}
			set
			{
				if ((this._LyDoSH != value))
				{
					this._LyDoSH = value;
				}
			}
		}
		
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
					this._NoiDungSH = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KetQuaSH", DbType="VarChar(2)")]
		public string KetQuaSH
		{
			get
			{
				return this._KetQuaSH;
			}
			set
			{
				if ((this._KetQuaSH != value))
				{
					this._KetQuaSH = value;
				}
			}
		}
		
		/// <summary>
		/// KetQuaSHLT, KetQuaSHTH and KetQuaSHD are each Nullable&lt;int&gt;, so null means no
		/// value and 0 is a stored number.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KetQuaSHLT", DbType="Int")]
		public System.Nullable<int> KetQuaSHLT
		{
			get
			{
				return this._KetQuaSHLT;
			}
			set
			{
				if ((this._KetQuaSHLT != value))
				{
					this._KetQuaSHLT = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NhanXet_LyThuyet", DbType="NVarChar(50)")]
		public string NhanXet_LyThuyet
		{
			get
			{
				return this._NhanXet_LyThuyet;
			}
			set
			{
				if ((this._NhanXet_LyThuyet != value))
				{
					this._NhanXet_LyThuyet = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KetQuaSHTH", DbType="Int")]
		public System.Nullable<int> KetQuaSHTH
		{
			get
			{
				return this._KetQuaSHTH;
			}
			set
			{
				if ((this._KetQuaSHTH != value))
				{
					this._KetQuaSHTH = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NhanXet_Hinh", DbType="NVarChar(50)")]
		public string NhanXet_Hinh
		{
			get
			{
				return this._NhanXet_Hinh;
			}
			set
			{
				if ((this._NhanXet_Hinh != value))
				{
					this._NhanXet_Hinh = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KetQuaSHD", DbType="Int")]
		public System.Nullable<int> KetQuaSHD
		{
			get
			{
				return this._KetQuaSHD;
			}
			set
			{
				if ((this._KetQuaSHD != value))
				{
					this._KetQuaSHD = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NhanXet_Duong", DbType="NVarChar(50)")]
		public string NhanXet_Duong
		{
			get
			{
				return this._NhanXet_Duong;
			}
			set
			{
				if ((this._NhanXet_Duong != value))
				{
					this._NhanXet_Duong = value;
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
		/// The non-nullable DateTime audit columns read DateTime.MinValue on an instance that no
		/// row has filled.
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
		/// MaKhoaHoc is the only nullable VarChar(20) column; the mapper fills it like the others
		/// through its Storage field.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKhoaHoc", DbType="VarChar(20)")]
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
	}
}
