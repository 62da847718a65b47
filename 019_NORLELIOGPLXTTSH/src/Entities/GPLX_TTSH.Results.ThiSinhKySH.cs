/*
 * Defines four plain row classes that LINQ to SQL fills from query results, one object per
 * returned row. Each public property carries a ColumnAttribute whose Storage names the private
 * field behind it, so while rows are read the values go straight into those fields and the
 * property setters are not run. DbType and CanBeNull describe each column's SQL type and
 * nullability for the mapper. No attribute sets a column Name, so result columns are matched to
 * members by the property names. The classes share no state and need no call order: an object is
 * created, filled and then read, and because setters raise no change events the objects can also
 * be filled by hand.
 */
namespace NORLELIO.GPLX.TTSH.Entities
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// Holds one result row carrying the fields listed below. A result column only reaches an
	/// object if a property of the same name exists here, so a column added to the query's output
	/// also needs a field and an attributed property. Non-null text columns are marked
	/// CanBeNull=false, and value-type columns that allow null use Nullable so a database null has
	/// somewhere to go.
	/// </summary>
	public class usp_ThiSinh_SelectByKySHResult
	{
		
		/// <summary>
		/// Each private field is the target named by a Storage string below; renaming a field
		/// without changing that string breaks the mapping for its column.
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
		
		private string _NgaySinh;
		
		private System.Nullable<char> _GioiTinh;
		
		private string _QuocTich;
		
		private string _SoCMT;
		
		private string _NoiCT;
		
		private string _NoiCT_MaDVHC;
		
		private string _NoiCT_MaDVQL;
		
		private System.Nullable<bool> _GiayCNSK;
		
		private string _HangGPLX;
		
		private string _HangGPLX_HienCo;
		
		private string _SoGPLX_HienCo;
		
		private string _CoQuanQLGPLX_HienCo;
		
		private string _NgayHH_HienCo;
		
		private System.Nullable<int> _SoNamLX;
		
		private System.Nullable<int> _SoKmLX;
		
		private string _SoCCN;
		
		private string _SoGiayCNTN;
		
		private System.Nullable<int> _LyDoSH;
		
		private System.Nullable<int> _NoiDungSH;
		
		private string _GhiChu;
		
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
		/// Left empty because rows are filled field by field after construction. Until then every
		/// string and every Nullable field is null and the two DateTime fields hold
		/// DateTime.MinValue.
		/// </summary>
		public usp_ThiSinh_SelectByKySHResult()
		{
		}

		/// <summary>
		/// VarChar(10) NOT NULL with CanBeNull=false declares that the column never holds null; the
		/// field can still be null on an object built in code that never sets it.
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
				// Assigns only when the value differs; string != compares content, so assigning an
				// equal string keeps the existing instance. No notification follows, so the check
				// only skips a redundant write, and every setter in this document follows the same
				// pattern.
				if ((this._MaKySH != value))
				{
					this._MaKySH = value;
				}
			}
		}
		
		/// <summary>
		/// The three-character VarChar limit is metadata only: the setter accepts a string of any
		/// length.
		/// </summary>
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
		/// Declared non-null like MaKySH, with a 25-character limit that, as with every DbType
		/// here, nothing in this class checks.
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
		/// Name text is split across HoVaTenDem and TenTS in this row, while
		/// usp_ThiSinh_SearchKQSHResult returns a single HoTen column instead.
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
		
		/// <summary>
		/// Kept as VarChar(8) text rather than a DateTime, so no date parsing or validation happens
		/// in this class.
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
		
		/// <summary>
		/// Char(1) maps to a nullable char. A database null leaves HasValue false, and the lifted
		/// != in the setter counts null-to-'x' and 'x'-to-null as changes but null-to-null as no
		/// change.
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
		
		/// <summary>
		/// A five-character code column; the similar MaDVQL in
		/// usp_DM_DonViGTVT_SelectAll_CSDTResult allows six characters.
		/// </summary>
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
		
		/// <summary>
		/// Nullable bool from a Bit column, so there are three states: true, false, and null, which
		/// is not the same as false.
		/// </summary>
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
		
		/// <summary>
		/// VarChar(100) here, while usp_ThiSinh_SearchKQSHResult declares its HangGPLX as
		/// VarChar(3); values read there fit here, but not always the other way round.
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
		
		/// <summary>
		/// The four _HienCo columns are all nullable VarChar(100) strings, so a row can hold
		/// HangGPLX with none of these set.
		/// </summary>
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
		
		/// <summary>
		/// Held as text like NgaySinh, not as a DateTime, so any comparison of these values is done
		/// on strings.
		/// </summary>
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
		
		/// <summary>
		/// Nullable int; a database null stays null here rather than turning into 0.
		/// </summary>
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

		/// <summary>
		/// An integer code kept as Nullable&lt;int&gt;; this class gives the numbers no meaning.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LyDoSH", DbType = "Int")]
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
		
		/// <summary>
		/// Int here, whereas usp_ThiSinh_SearchKQSHResult declares a NoiDungSH of type
		/// NVarChar(100) string, so the two same-named members cannot be copied across without a
		/// conversion.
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
		
		/// <summary>
		/// Nullable VarChar(2) here, but NVarChar(10) NOT NULL under the same name in
		/// usp_ThiSinh_SearchKQSHResult.
		/// </summary>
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
		/// KetQuaSHLT, KetQuaSHTH and KetQuaSHD are nullable int columns, each followed by a
		/// nullable NVarChar(50) NhanXet text column.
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
		
		/// <summary>
		/// NguoiTao and NguoiSua are nullable text, while NgayTao and NgaySua below are declared
		/// NOT NULL.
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
		/// DateTime NOT NULL maps to a non-nullable DateTime, so there is no null state: an object
		/// never filled reports DateTime.MinValue.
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
				// DateTime inequality compares ticks only, so a value with the same ticks but a
				// different Kind counts as unchanged and is not stored.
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
		/// A nullable VarChar(20) and the last column of this row.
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
	
	/// <summary>
	/// Row class with the same pattern as the one above: private fields named in Storage,
	/// change-only setters and no events.
	/// </summary>
	public class usp_DM_DonViGTVT_SelectAll_CSDTResult
	{
		
		/// <summary>
		/// MaDV, MaDVQL and LoaiDV are the columns of this row declared NOT NULL with
		/// CanBeNull=false; the other text columns may be null.
		/// </summary>
		private string _MaDV;
		
		private string _MaDVQL;
		
		private string _LoaiDV;
		
		private string _TenDV;
		
		private string _CoQuanQL;
		
		private System.Nullable<int> _LoaiTTSH;
		
		private string _CacHangGPLX;
		
		private string _DienThoai;
		
		private string _Fax;
		
		private string _DiaChi;
		
		private System.Nullable<int> _LuuLuongDT;
		
		private string _LanhDao;
		
		private string _GhiChu;
		
		/// <summary>
		/// Plain bool because its column is Bit NOT NULL; it starts as false.
		/// </summary>
		private bool _TrangThai;
		
		private string _NguoiTao;
		
		private string _NguoiSua;
		
		private System.DateTime _NgayTao;
		
		private System.DateTime _NgaySua;
		
		public usp_DM_DonViGTVT_SelectAll_CSDTResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDV", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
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
					this._MaDV = value;
				}
			}
		}
		
		/// <summary>
		/// Six characters here, one more than NoiCT_MaDVQL allows in
		/// usp_ThiSinh_SelectByKySHResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDVQL", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string MaDVQL
		{
			get
			{
				return this._MaDVQL;
			}
			set
			{
				if ((this._MaDVQL != value))
				{
					this._MaDVQL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoaiDV", DbType="VarChar(2) NOT NULL", CanBeNull=false)]
		public string LoaiDV
		{
			get
			{
				return this._LoaiDV;
			}
			set
			{
				if ((this._LoaiDV != value))
				{
					this._LoaiDV = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenDV", DbType="NVarChar(100)")]
		public string TenDV
		{
			get
			{
				return this._TenDV;
			}
			set
			{
				if ((this._TenDV != value))
				{
					this._TenDV = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoQuanQL", DbType="NVarChar(100)")]
		public string CoQuanQL
		{
			get
			{
				return this._CoQuanQL;
			}
			set
			{
				if ((this._CoQuanQL != value))
				{
					this._CoQuanQL = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable int code column; null and 0 stay distinct.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoaiTTSH", DbType="Int")]
		public System.Nullable<int> LoaiTTSH
		{
			get
			{
				return this._LoaiTTSH;
			}
			set
			{
				if ((this._LoaiTTSH != value))
				{
					this._LoaiTTSH = value;
				}
			}
		}
		
		/// <summary>
		/// Kept as one VarChar(50) string; this class does no splitting or parsing of its content.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CacHangGPLX", DbType="VarChar(50)")]
		public string CacHangGPLX
		{
			get
			{
				return this._CacHangGPLX;
			}
			set
			{
				if ((this._CacHangGPLX != value))
				{
					this._CacHangGPLX = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DienThoai", DbType="VarChar(20)")]
		public string DienThoai
		{
			get
			{
				return this._DienThoai;
			}
			set
			{
				if ((this._DienThoai != value))
				{
					this._DienThoai = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fax", DbType="VarChar(20)")]
		public string Fax
		{
			get
			{
				return this._Fax;
			}
			set
			{
				if ((this._Fax != value))
				{
					this._Fax = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiaChi", DbType="NVarChar(100)")]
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
					this._DiaChi = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable int; a database null stays null rather than turning into 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LuuLuongDT", DbType="Int")]
		public System.Nullable<int> LuuLuongDT
		{
			get
			{
				return this._LuuLuongDT;
			}
			set
			{
				if ((this._LuuLuongDT != value))
				{
					this._LuuLuongDT = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LanhDao", DbType="NVarChar(50)")]
		public string LanhDao
		{
			get
			{
				return this._LanhDao;
			}
			set
			{
				if ((this._LanhDao != value))
				{
					this._LanhDao = value;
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
		
		/// <summary>
		/// Because the field is a non-nullable bool, an object that was never filled and a row
		/// whose column is false both read false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThai", DbType="Bit NOT NULL")]
		public bool TrangThai
		{
			get
			{
				return this._TrangThai;
			}
			set
			{
				// bool != is plain value inequality, so repeating the current value skips the
				// assignment.
				if ((this._TrangThai != value))
				{
					this._TrangThai = value;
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
		
		/// <summary>
		/// Like NgayTao, this has no null state, and reading it on an unfilled object gives
		/// DateTime.MinValue.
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
					this._NgaySua = value;
				}
			}
		}
	}


	/// <summary>
	/// Row class for a paged result: each row carries its own RowNumber and TotalRows next to the
	/// data columns.
	/// </summary>
	public class usp_RPT_TimKiemKySHResult
	{
		
		/// <summary>
		/// Nullable long because the column is BigInt with no NOT NULL; a null stays null and is
		/// not turned into 0.
		/// </summary>
		private System.Nullable<long> _RowNumber;
		
		private string _MaKySH;
		
		/// <summary>
		/// Non-nullable DateTime, unlike the text dates in usp_ThiSinh_SelectByKySHResult, so it
		/// can be compared or sorted as a date without parsing.
		/// </summary>
		private System.DateTime _NgaySH;
		
		private string _MaCSDT;
		
		private string _TenCSDT;
		
		private string _HangGPLX;
		
		/// <summary>
		/// Repeated on every row. For a page of ten rows there are ten objects, each with its own
		/// TotalRows; with zero rows there is no object to read a total from, so callers must treat
		/// an empty result on its own.
		/// </summary>
		private System.Nullable<long> _TotalRows;
		
		public usp_RPT_TimKiemKySHResult()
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
		
		/// <summary>
		/// Same name, type and limits as MaKySH in usp_ThiSinh_SelectByKySHResult, so values can be
		/// compared or copied between the two directly.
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
				if ((this._MaKySH != value))
				{
					this._MaKySH = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgaySH", DbType="DateTime NOT NULL")]
		public System.DateTime NgaySH
		{
			get
			{
				return this._NgaySH;
			}
			set
			{
				if ((this._NgaySH != value))
				{
					this._NgaySH = value;
				}
			}
		}
		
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
		/// Nullable NVarChar(100) text; a row can carry a MaCSDT with a null TenCSDT.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenCSDT", DbType="NVarChar(100)")]
		public string TenCSDT
		{
			get
			{
				return this._TenCSDT;
			}
			set
			{
				if ((this._TenCSDT != value))
				{
					this._TenCSDT = value;
				}
			}
		}
		
		/// <summary>
		/// Declared non-null at VarChar(100), matching HangGPLX in usp_ThiSinh_SelectByKySHResult.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalRows", DbType="BigInt")]
		public System.Nullable<long> TotalRows
		{
			get
			{
				return this._TotalRows;
			}
			set
			{
				if ((this._TotalRows != value))
				{
					this._TotalRows = value;
				}
			}
		}
	}

	/// <summary>
	/// Search row class that reuses several names from usp_ThiSinh_SelectByKySHResult with
	/// different types and limits, and also carries the RowNumber and TotalRows paging pair.
	/// </summary>
	public class usp_ThiSinh_SearchKQSHResult
	{
		
		private System.Nullable<long> _RowNumber;
		
		private string _MaKySH;
		
		private System.DateTime _NgaySH;
		
		private string _SoBaoDanh;
		
		/// <summary>
		/// A single non-null name column of up to 51 characters, unlike the split name columns in
		/// usp_ThiSinh_SelectByKySHResult.
		/// </summary>
		private string _HoTen;
		
		/// <summary>
		/// VarChar(10) and nullable here, while the NgaySinh in usp_ThiSinh_SelectByKySHResult is
		/// VarChar(8) NOT NULL; both are strings, not dates.
		/// </summary>
		private string _NgaySinh;
		
		private string _NoiCT;
		
		private string _HangGPLX;
		
		private string _NoiDungSH;
		
		private string _KetQuaSH;
		
		private bool _VangSH;
		
		private string _TruotSH;
		
		private System.Nullable<long> _TotalRows;
		
		public usp_ThiSinh_SearchKQSHResult()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKySH", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgaySH", DbType="DateTime NOT NULL")]
		public System.DateTime NgaySH
		{
			get
			{
				return this._NgaySH;
			}
			set
			{
				if ((this._NgaySH != value))
				{
					this._NgaySH = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoTen", DbType="NVarChar(51) NOT NULL", CanBeNull=false)]
		public string HoTen
		{
			get
			{
				return this._HoTen;
			}
			set
			{
				if ((this._HoTen != value))
				{
					this._HoTen = value;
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
		/// Nullable NVarChar(153) text, whereas NoiCT in usp_ThiSinh_SelectByKySHResult is
		/// NVarChar(50) NOT NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCT", DbType="NVarChar(153)")]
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
		
		/// <summary>
		/// Only three characters here against VarChar(100) in the other classes, so a value taken
		/// from them may be longer than this column allows.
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
		
		/// <summary>
		/// Text in this class, while usp_ThiSinh_SelectByKySHResult holds NoiDungSH as a nullable
		/// int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiDungSH", DbType="NVarChar(100)")]
		public string NoiDungSH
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
		
		/// <summary>
		/// Non-null NVarChar(10) here, while KetQuaSH in usp_ThiSinh_SelectByKySHResult is a
		/// nullable VarChar(2).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KetQuaSH", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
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
		/// Plain bool from Bit NOT NULL; it starts as false, so an unfilled object and a false row
		/// read the same.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VangSH", DbType="Bit NOT NULL")]
		public bool VangSH
		{
			get
			{
				return this._VangSH;
			}
			set
			{
				if ((this._VangSH != value))
				{
					this._VangSH = value;
				}
			}
		}
		
		/// <summary>
		/// A non-null string of up to five characters; this class does not parse its content.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TruotSH", DbType="VarChar(5) NOT NULL", CanBeNull=false)]
		public string TruotSH
		{
			get
			{
				return this._TruotSH;
			}
			set
			{
				if ((this._TruotSH != value))
				{
					this._TruotSH = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable long like RowNumber; as in usp_RPT_TimKiemKySHResult, an empty result has no
		/// row and so no total to read.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalRows", DbType="BigInt")]
		public System.Nullable<long> TotalRows
		{
			get
			{
				return this._TotalRows;
			}
			set
			{
				// The lifted != on Nullable<long> treats null and 0 as different, so setting 0
				// over null assigns.
				if ((this._TotalRows != value))
				{
					this._TotalRows = value;
				}
			}
		}
	}
}
