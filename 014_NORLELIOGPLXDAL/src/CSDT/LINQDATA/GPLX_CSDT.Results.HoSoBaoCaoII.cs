#pragma warning disable 1591

namespace NORLELIO.GPLX.DAL.CSDT.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;
	
	/// <summary>
	/// Row shape with nineteen columns. Only MaDK and HangGPLX_HS are marked CanBeNull=false, so
	/// every other string and both DateTime? members can come back as null, and callers have to
	/// check them before use.
	/// </summary>
	public class usp_NguoiLX_HoSo_Get_Sua_HSResult
	{
		
		/// <summary>
		/// The Storage string on the MaKH property names this field. LINQ to SQL finds the field by
		/// that exact text, so renaming the field without updating the string breaks the column
		/// mapping for this class.
		/// </summary>
		private string _MaKH;
		
		private string _TenKH;
		
		private string _HangGPLX;
		
		private string _HangDT;
		
		/// <summary>
		/// Nullable so that a NULL DateTime column becomes null on the object instead of failing
		/// during materialization; _NgayBG below follows the same rule.
		/// </summary>
		private System.Nullable<System.DateTime> _NgayKG;
		
		private System.Nullable<System.DateTime> _NgayBG;
		
		private string _MaDK;
		
		private string _HoDemNLX;
		
		private string _TenNLX;
		
		/// <summary>
		/// Held as text, not as DateTime, so no date parsing happens here and the string is
		/// returned exactly as the column delivered it, at most ten characters by its DbType.
		/// </summary>
		private string _NgaySinh;
		
		private string _SoCMT;
		
		/// <summary>
		/// A string in this class, while the sync row class below maps its GioiTinh as a single
		/// char, so code that copies values between the two classes has to convert explicitly.
		/// </summary>
		private string _GioiTinh;
		
		private string _HKTT;
		
		private string _HKTTChiTiet;
		
		private string _HoVaTenIn;
		
		private string _SoGPLXDaCo;
		
		private string _DuongDanAnh;
		
		private string _HangGPLX_HS;
		
		private string _HangDaoTao_HS;
		
		/// <summary>
		/// The mapper needs this parameterless constructor to create each row object before it
		/// writes the fields; until then every string field is null and both dates are null.
		/// </summary>
		public usp_NguoiLX_HoSo_Get_Sua_HSResult()
		{
		}
		
		/// <summary>
		/// No Name is given, so the result column is matched by the property name MaKH. DbType
		/// VarChar(13) describes the SQL type, but the setter does not enforce it: assigning a
		/// 20-character string stores all 20 characters unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKH", DbType="VarChar(13)")]
		public string MaKH
		{
			get
			{
				return this._MaKH;
			}
			set
			{
				// String != compares contents, so assigning "ABC" over an existing "ABC" skips the
				// write. With no change notification in this class, the only effect of the check
				// is that the field keeps its current string instance.
				if ((this._MaKH != value))
				{
					this._MaKH = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenKH", DbType="NVarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HangDT", DbType="VarChar(20)")]
		public string HangDT
		{
			get
			{
				return this._HangDT;
			}
			set
			{
				if ((this._HangDT != value))
				{
					this._HangDT = value;
				}
			}
		}
		
		/// <summary>
		/// For Nullable&lt;DateTime&gt; the != operator is lifted. Null against null counts as
		/// equal and skips the write, while null against a date counts as different and assigns, so
		/// clearing a date by setting null does take effect.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayKG", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayKG
		{
			get
			{
				return this._NgayKG;
			}
			set
			{
				if ((this._NgayKG != value))
				{
					this._NgayKG = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayBG", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayBG
		{
			get
			{
				return this._NgayBG;
			}
			set
			{
				if ((this._NgayBG != value))
				{
					this._NgayBG = value;
				}
			}
		}
		
		/// <summary>
		/// Declared VarChar(25) NOT NULL with CanBeNull=false, matching the MaDK mapping in the
		/// sync row class. Values read through either class therefore share one type and width, and
		/// can be compared directly.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoDemNLX", DbType="NVarChar(30)")]
		public string HoDemNLX
		{
			get
			{
				return this._HoDemNLX;
			}
			set
			{
				if ((this._HoDemNLX != value))
				{
					this._HoDemNLX = value;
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
					this._TenNLX = value;
				}
			}
		}
		
		/// <summary>
		/// This class maps NgaySinh as VarChar(10), while the sync row class maps it as VarChar(8).
		/// Both are plain strings, and nothing in this file shortens or reformats a value passed
		/// from one to the other.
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
		/// NVarChar(14) holds Unicode text here, in contrast to the Char(1) column of the same name
		/// in the sync row class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GioiTinh", DbType="NVarChar(14)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HKTT", DbType="NVarChar(100)")]
		public string HKTT
		{
			get
			{
				return this._HKTT;
			}
			set
			{
				if ((this._HKTT != value))
				{
					this._HKTT = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HKTTChiTiet", DbType="NVarChar(50)")]
		public string HKTTChiTiet
		{
			get
			{
				return this._HKTTChiTiet;
			}
			set
			{
				if ((this._HKTTChiTiet != value))
				{
					this._HKTTChiTiet = value;
				}
			}
		}
		
		/// <summary>
		/// HoVaTenIn is limited to NVarChar(25) here and in the sync row class, which is half the
		/// width of HoVaTen there; the setter does not trim longer input.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoVaTenIn", DbType="NVarChar(25)")]
		public string HoVaTenIn
		{
			get
			{
				return this._HoVaTenIn;
			}
			set
			{
				if ((this._HoVaTenIn != value))
				{
					this._HoVaTenIn = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(100) text rather than a list type, so any separation of several values inside
		/// the string is up to the caller.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoGPLXDaCo", DbType="VarChar(100)")]
		public string SoGPLXDaCo
		{
			get
			{
				return this._SoGPLXDaCo;
			}
			set
			{
				if ((this._SoGPLXDaCo != value))
				{
					this._SoGPLXDaCo = value;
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
		
		/// <summary>
		/// HangGPLX_HS is NOT NULL, while HangGPLX above has the same VarChar(3) type but is
		/// nullable. A row can therefore carry a value here while HangGPLX is null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HangGPLX_HS", DbType="VarChar(3) NOT NULL", CanBeNull=false)]
		public string HangGPLX_HS
		{
			get
			{
				return this._HangGPLX_HS;
			}
			set
			{
				if ((this._HangGPLX_HS != value))
				{
					this._HangGPLX_HS = value;
				}
			}
		}
		
		/// <summary>
		/// Same VarChar(20) width as HangDT above and as HangDaoTao in the sync row class, so
		/// values can be copied between these members without exceeding the declared width.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HangDaoTao_HS", DbType="VarChar(20)")]
		public string HangDaoTao_HS
		{
			get
			{
				return this._HangDaoTao_HS;
			}
			set
			{
				if ((this._HangDaoTao_HS != value))
				{
					this._HangDaoTao_HS = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Wider row shape with fifty-seven columns. Sixteen are declared NOT NULL: MaDK through SoCMT
	/// with the exception of NgayCapCMT, NoiCapCMT and GhiChuNLX, plus GioiTinh and HoVaTenIn.
	/// Every column after HoVaTenIn may be null. Numeric and bit columns use Nullable value types,
	/// while many date-like values are kept as text.
	/// </summary>
	public class usp_NguoiLX_Hoso_SelectForSyncResult
	{
		
		private string _MaDK;
		
		private string _DonViNhanHSo;
		
		private string _HoDemNLX;
		
		private string _TenNLX;
		
		private string _HoVaTen;
		
		private string _MaQuocTich;
		
		private string _NgaySinh;
		
		private string _NoiTT;
		
		/// <summary>
		/// NoiTT_MaDVHC, NoiTT_MaDVQL and the matching NoiCT fields are all VarChar(5) NOT NULL, so
		/// each pair of NoiTT and NoiCT values can be compared field by field.
		/// </summary>
		private string _NoiTT_MaDVHC;
		
		private string _NoiTT_MaDVQL;
		
		private string _NoiCT;
		
		private string _NoiCT_MaDVHC;
		
		private string _NoiCT_MaDVQL;
		
		private string _SoCMT;
		
		private System.Nullable<System.DateTime> _NgayCapCMT;
		
		private string _NoiCapCMT;
		
		private string _GhiChuNLX;
		
		/// <summary>
		/// A plain char with no nullable wrapper, so a NULL in this column cannot be represented. A
		/// fresh object holds '\0' here until the mapper writes the column value.
		/// </summary>
		private char _GioiTinh;
		
		private string _HoVaTenIn;
		
		private string _SoHoSo;
		
		private string _MaCSDT;
		
		private string _MaJaltaVo;
		
		private string _MaDVNhanHSo;
		
		private System.Nullable<System.DateTime> _NgayNhanHSo;
		
		private string _NguoiNhanHSo;
		
		private System.Nullable<System.DateTime> _NgayHenTra;
		
		/// <summary>
		/// Int columns map to Nullable&lt;int&gt;. Reading .Value while the value is null throws
		/// InvalidOperationException, so check HasValue or use GetValueOrDefault first.
		/// </summary>
		private System.Nullable<int> _MaLoaiHs;
		
		private string _TT_XuLy;
		
		private string _DuongDanAnh;
		
		private System.Nullable<int> _ChatLuongAnh;
		
		private System.Nullable<System.DateTime> _NgayThuNhanAnh;
		
		private string _NguoiThuNhanAnh;
		
		private string _SoGPLXDaCo;
		
		private string _HangGPLXDaCo;
		
		private string _DonViCapGPLXDaCo;
		
		private string _NoiCapGPLXDaCo;
		
		/// <summary>
		/// NgayCapGPLXDaCo, NgayHHGPLXDaCo and NgayTTGPLXDaCo are VarChar(100) strings rather than
		/// DateTime, so no date conversion or range check applies to them in this class.
		/// </summary>
		private string _NgayCapGPLXDaCo;
		
		private string _NgayHHGPLXDaCo;
		
		private string _NgayTTGPLXDaCo;
		
		private string _DonViHocLX;
		
		private System.Nullable<int> _NamHocLX;
		
		private string _HangGPLX;
		
		private System.Nullable<int> _SoNamLX;
		
		private System.Nullable<int> _SoKmLXAnToan;
		
		/// <summary>
		/// A Bit column mapped to bool?, giving three states: true, false and null when the column
		/// is NULL. Code that tests it with if needs an explicit comparison such as == true.
		/// </summary>
		private System.Nullable<bool> _GiayCNSK;
		
		private string _LyDoCapDoi;
		
		private string _MucDichCapDoi;
		
		private System.Nullable<int> _NoiDungSH;
		
		private string _MaKhoaHoc;
		
		private string _HangDaoTao;
		
		private string _MaKySH;
		
		private System.Nullable<int> _LanSH;
		
		private string _SoQDSH;
		
		private System.Nullable<System.DateTime> _NgayQDSH;
		
		private string _GhiChuHoso;
		
		private string _MaHTCap;
		
		private string _MaGiayto;
		
		/// <summary>
		/// Used by the mapper to create an empty row. Until the mapper fills the fields, the string
		/// fields are null, GioiTinh is '\0' and every nullable member is null.
		/// </summary>
		public usp_NguoiLX_Hoso_SelectForSyncResult()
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
		
		/// <summary>
		/// VarChar(6) NOT NULL, the same width as MaCSDT, MaJaltaVo, MaDVNhanHSo and DonViHocLX
		/// further down, so these codes share one declared size.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DonViNhanHSo", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string DonViNhanHSo
		{
			get
			{
				return this._DonViNhanHSo;
			}
			set
			{
				if ((this._DonViNhanHSo != value))
				{
					this._DonViNhanHSo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoDemNLX", DbType="NVarChar(30) NOT NULL", CanBeNull=false)]
		public string HoDemNLX
		{
			get
			{
				return this._HoDemNLX;
			}
			set
			{
				if ((this._HoDemNLX != value))
				{
					this._HoDemNLX = value;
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
		/// Only eight characters are declared here, two fewer than NgaySinh in the first class, and
		/// the value stays a string with no parsing.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiTT", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string NoiTT
		{
			get
			{
				return this._NoiTT;
			}
			set
			{
				if ((this._NoiTT != value))
				{
					this._NoiTT = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiTT_MaDVHC", DbType="VarChar(5) NOT NULL", CanBeNull=false)]
		public string NoiTT_MaDVHC
		{
			get
			{
				return this._NoiTT_MaDVHC;
			}
			set
			{
				if ((this._NoiTT_MaDVHC != value))
				{
					this._NoiTT_MaDVHC = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiTT_MaDVQL", DbType="VarChar(5) NOT NULL", CanBeNull=false)]
		public string NoiTT_MaDVQL
		{
			get
			{
				return this._NoiTT_MaDVQL;
			}
			set
			{
				if ((this._NoiTT_MaDVQL != value))
				{
					this._NoiTT_MaDVQL = value;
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
					this._NgayCapCMT = value;
				}
			}
		}
		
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
					this._NoiCapCMT = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GhiChuNLX", DbType="NVarChar(255)")]
		public string GhiChuNLX
		{
			get
			{
				return this._GhiChuNLX;
			}
			set
			{
				if ((this._GhiChuNLX != value))
				{
					this._GhiChuNLX = value;
				}
			}
		}
		
		/// <summary>
		/// Char(1) NOT NULL maps to one .NET char, and this attribute omits CanBeNull because a
		/// value type cannot be null anyway. The char != in the setter compares code points, so
		/// assigning the current character skips the write.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoVaTenIn", DbType="NVarChar(25) NOT NULL", CanBeNull=false)]
		public string HoVaTenIn
		{
			get
			{
				return this._HoVaTenIn;
			}
			set
			{
				if ((this._HoVaTenIn != value))
				{
					this._HoVaTenIn = value;
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaCSDT", DbType="VarChar(6)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaJaltaVo", DbType="VarChar(6)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDVNhanHSo", DbType="VarChar(6)")]
		public string MaDVNhanHSo
		{
			get
			{
				return this._MaDVNhanHSo;
			}
			set
			{
				if ((this._MaDVNhanHSo != value))
				{
					this._MaDVNhanHSo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayNhanHSo", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayNhanHSo
		{
			get
			{
				return this._NgayNhanHSo;
			}
			set
			{
				if ((this._NgayNhanHSo != value))
				{
					this._NgayNhanHSo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiNhanHSo", DbType="NVarChar(50)")]
		public string NguoiNhanHSo
		{
			get
			{
				return this._NguoiNhanHSo;
			}
			set
			{
				if ((this._NguoiNhanHSo != value))
				{
					this._NguoiNhanHSo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayHenTra", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayHenTra
		{
			get
			{
				return this._NgayHenTra;
			}
			set
			{
				if ((this._NgayHenTra != value))
				{
					this._NgayHenTra = value;
				}
			}
		}
		
		/// <summary>
		/// Like the other Int columns in this class, MaLoaiHs has no NOT NULL in its DbType, which
		/// is why it uses Nullable&lt;int&gt; rather than int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaLoaiHs", DbType="Int")]
		public System.Nullable<int> MaLoaiHs
		{
			get
			{
				return this._MaLoaiHs;
			}
			set
			{
				if ((this._MaLoaiHs != value))
				{
					this._MaLoaiHs = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TT_XuLy", DbType="VarChar(2)")]
		public string TT_XuLy
		{
			get
			{
				return this._TT_XuLy;
			}
			set
			{
				if ((this._TT_XuLy != value))
				{
					this._TT_XuLy = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChatLuongAnh", DbType="Int")]
		public System.Nullable<int> ChatLuongAnh
		{
			get
			{
				return this._ChatLuongAnh;
			}
			set
			{
				if ((this._ChatLuongAnh != value))
				{
					this._ChatLuongAnh = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayThuNhanAnh", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayThuNhanAnh
		{
			get
			{
				return this._NgayThuNhanAnh;
			}
			set
			{
				if ((this._NgayThuNhanAnh != value))
				{
					this._NgayThuNhanAnh = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiThuNhanAnh", DbType="NVarChar(50)")]
		public string NguoiThuNhanAnh
		{
			get
			{
				return this._NguoiThuNhanAnh;
			}
			set
			{
				if ((this._NguoiThuNhanAnh != value))
				{
					this._NguoiThuNhanAnh = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoGPLXDaCo", DbType="VarChar(100)")]
		public string SoGPLXDaCo
		{
			get
			{
				return this._SoGPLXDaCo;
			}
			set
			{
				if ((this._SoGPLXDaCo != value))
				{
					this._SoGPLXDaCo = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DonViCapGPLXDaCo", DbType="VarChar(100)")]
		public string DonViCapGPLXDaCo
		{
			get
			{
				return this._DonViCapGPLXDaCo;
			}
			set
			{
				if ((this._DonViCapGPLXDaCo != value))
				{
					this._DonViCapGPLXDaCo = value;
				}
			}
		}
		
		/// <summary>
		/// NVarChar(500) stores Unicode text, unlike the neighbouring ...GPLXDaCo columns, which
		/// are VarChar(100) and hold non-Unicode text; the setter does not check either width.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCapGPLXDaCo", DbType="NVarChar(500)")]
		public string NoiCapGPLXDaCo
		{
			get
			{
				return this._NoiCapGPLXDaCo;
			}
			set
			{
				if ((this._NoiCapGPLXDaCo != value))
				{
					this._NoiCapGPLXDaCo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayCapGPLXDaCo", DbType="VarChar(100)")]
		public string NgayCapGPLXDaCo
		{
			get
			{
				return this._NgayCapGPLXDaCo;
			}
			set
			{
				if ((this._NgayCapGPLXDaCo != value))
				{
					this._NgayCapGPLXDaCo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayHHGPLXDaCo", DbType="VarChar(100)")]
		public string NgayHHGPLXDaCo
		{
			get
			{
				return this._NgayHHGPLXDaCo;
			}
			set
			{
				if ((this._NgayHHGPLXDaCo != value))
				{
					this._NgayHHGPLXDaCo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTTGPLXDaCo", DbType="VarChar(100)")]
		public string NgayTTGPLXDaCo
		{
			get
			{
				return this._NgayTTGPLXDaCo;
			}
			set
			{
				if ((this._NgayTTGPLXDaCo != value))
				{
					this._NgayTTGPLXDaCo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DonViHocLX", DbType="VarChar(6)")]
		public string DonViHocLX
		{
			get
			{
				return this._DonViHocLX;
			}
			set
			{
				if ((this._DonViHocLX != value))
				{
					this._DonViHocLX = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NamHocLX", DbType="Int")]
		public System.Nullable<int> NamHocLX
		{
			get
			{
				return this._NamHocLX;
			}
			set
			{
				if ((this._NamHocLX != value))
				{
					this._NamHocLX = value;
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
		/// The lifted != on bool? treats null and false as different, so moving from false to null,
		/// or from null to false, does assign.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LyDoCapDoi", DbType="NVarChar(50)")]
		public string LyDoCapDoi
		{
			get
			{
				return this._LyDoCapDoi;
			}
			set
			{
				if ((this._LyDoCapDoi != value))
				{
					this._LyDoCapDoi = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MucDichCapDoi", DbType="NVarChar(50)")]
		public string MucDichCapDoi
		{
			get
			{
				return this._MucDichCapDoi;
			}
			set
			{
				if ((this._MucDichCapDoi != value))
				{
					this._MucDichCapDoi = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKySH", DbType="VarChar(12)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LanSH", DbType="Int")]
		public System.Nullable<int> LanSH
		{
			get
			{
				return this._LanSH;
			}
			set
			{
				if ((this._LanSH != value))
				{
					this._LanSH = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoQDSH", DbType="NVarChar(20)")]
		public string SoQDSH
		{
			get
			{
				return this._SoQDSH;
			}
			set
			{
				if ((this._SoQDSH != value))
				{
					this._SoQDSH = value;
				}
			}
		}
		
		/// <summary>
		/// NgayQDSH is a real DateTime?, unlike the text date fields above, so it can be compared
		/// and sorted directly once checked for null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayQDSH", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayQDSH
		{
			get
			{
				return this._NgayQDSH;
			}
			set
			{
				if ((this._NgayQDSH != value))
				{
					this._NgayQDSH = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GhiChuHoso", DbType="NVarChar(255)")]
		public string GhiChuHoso
		{
			get
			{
				return this._GhiChuHoso;
			}
			set
			{
				if ((this._GhiChuHoso != value))
				{
					this._GhiChuHoso = value;
				}
			}
		}
		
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
					this._MaHTCap = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(200) is the widest VarChar in this class apart from the NVarChar columns, and it
		/// is stored as one string without splitting.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaGiayto", DbType="VarChar(200)")]
		public string MaGiayto
		{
			get
			{
				return this._MaGiayto;
			}
			set
			{
				if ((this._MaGiayto != value))
				{
					this._MaGiayto = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Five-column row shape. MaBCII and TrangThai are the only columns declared NOT NULL.
	/// RowNumber and TotalRows are BigInt columns mapped to long?.
	/// </summary>
	public class usp_BaoCaoII_Search_KQResult
	{
		
		/// <summary>
		/// BigInt maps to long, and it is nullable because the DbType carries no NOT NULL, so a
		/// null RowNumber has to be handled before it is used in arithmetic.
		/// </summary>
		private System.Nullable<long> _RowNumber;
		
		private string _MaBCII;
		
		private string _MaBCI;
		
		/// <summary>
		/// A plain int, because the column is Int NOT NULL. A fresh object reads 0 until the mapper
		/// writes a value, and a NULL from the column cannot be stored here.
		/// </summary>
		private int _TrangThai;
		
		private System.Nullable<long> _TotalRows;
		
		public usp_BaoCaoII_Search_KQResult()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaBCII", DbType="VarChar(13) NOT NULL", CanBeNull=false)]
		public string MaBCII
		{
			get
			{
				return this._MaBCII;
			}
			set
			{
				if ((this._MaBCII != value))
				{
					this._MaBCII = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaBCI", DbType="VarChar(18)")]
		public string MaBCI
		{
			get
			{
				return this._MaBCI;
			}
			set
			{
				if ((this._MaBCI != value))
				{
					this._MaBCI = value;
				}
			}
		}
		
		/// <summary>
		/// No CanBeNull setting is needed because int is a value type. The setter's int != compares
		/// values directly, so assigning the current number leaves the field as it is.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThai", DbType="Int NOT NULL")]
		public int TrangThai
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
		/// Every row carries its own TotalRows value. Nothing in this class ties it to RowNumber or
		/// checks that the two agree, so any consistency between them depends on the rows returned.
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
				if ((this._TotalRows != value))
				{
					this._TotalRows = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
