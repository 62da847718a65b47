#pragma warning disable 1591

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// One row of a paged print list result, combining paging columns (ROW_NUMBER, TotalNumber)
	/// with the data columns of each record. Because the paging values sit on the same object as
	/// the data, a caller can read them from any returned row without a second result set.
	/// </summary>
	public class usp_InDanhSach_InLaiGPLX_PagingResult
	{
		
		/// <summary>
		/// BigInt maps to long, and the Nullable wrapper lets a NULL in this column arrive as null
		/// rather than failing materialization.
		/// </summary>
		private System.Nullable<long> _ROW_NUMBER;
		
		private string _MaDK;
		
		private string _SoHoSo;
		
		private string _SoGPLX;
		
		private string _SoSeri;
		
		private string _HangGPLX;
		
		private string _HoVaTen;
		
		/// <summary>
		/// Held as text, not DateTime, because the column is NVarChar(10); any parsing or date
		/// format is up to the code that reads it.
		/// </summary>
		private string _NgaySinh;
		
		private string _QuocTich;
		
		private string _NoiCuTru;
		
		private string _TinhTP;
		
		/// <summary>
		/// Unlike the text date columns in this class, this one is a real DateTime, nullable so a
		/// missing value stays null instead of becoming DateTime.MinValue.
		/// </summary>
		private System.Nullable<System.DateTime> _NgayKy;
		
		private string _NguoiKy;
		
		private string _NguoiKy_ChuVu;
		
		private string _QuocTich_VN;
		
		private string _QuocTich_EN;
		
		private string _AnhChuKy;
		
		private string _AnhConDau;
		
		private string _NgayHH;
		
		private string _NgayTT;
		
		private string _MoTaVN;
		
		private string _MoTaEN;
		
		private string _MaIn;
		
		private string _Verify;
		
		private string _TrangThaiIn;
		
		private System.Nullable<System.DateTime> _NgayIn;
		
		private string _NguoiIn;
		
		private string _AnhChanDung;
		
		private string _TenHTCap;
		
		private string _CSDT;
		
		/// <summary>
		/// Nullable because its DbType is plain Int with no NOT NULL; a caller summing or comparing
		/// it must handle the null case.
		/// </summary>
		private System.Nullable<int> _TotalNumber;

		/// <summary>
		/// LINQ to SQL builds a row by calling this parameterless constructor and then filling the
		/// fields, so removing it or adding required parameters would break materialization.
		/// </summary>
		public usp_InDanhSach_InLaiGPLX_PagingResult()
		{
		}
		
		/// <summary>
		/// Storage names the private field, so when rows are read the runtime writes _ROW_NUMBER
		/// directly and bypasses the setter below. Renaming the field without updating this string
		/// breaks the mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ROW_NUMBER", DbType="BigInt")]
		public System.Nullable<long> ROW_NUMBER
		{
			get
			{
				return this._ROW_NUMBER;
			}
			set
			{
				// Lifted comparison on long?: null against null counts as equal, so the assignment
				// is skipped; null against 5 counts as different, so it runs. No change event is
				// raised either way.
				if ((this._ROW_NUMBER != value))
				{
					this._ROW_NUMBER = value;
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks this string column as NOT NULL in the mapping; the C# type is
		/// still string, so the setter itself accepts null.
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
				// String != compares contents ordinally, not references, so assigning an equal but
				// separate string instance leaves the field untouched.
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
					this._SoGPLX = value;
				}
			}
		}
		
		/// <summary>
		/// No CanBeNull here, so the mapping treats this column as nullable, matching its DbType
		/// without NOT NULL.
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
					this._SoSeri = value;
				}
			}
		}
		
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
					this._HangGPLX = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgaySinh", DbType="NVarChar(10)")]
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
					this._QuocTich = value;
				}
			}
		}
		
		/// <summary>
		/// The length in DbType is mapping metadata only; this setter accepts a string of any
		/// length, so a value longer than 153 characters is only rejected, if at all, on the
		/// database side.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCuTru", DbType="NVarChar(153) NOT NULL", CanBeNull=false)]
		public string NoiCuTru
		{
			get
			{
				return this._NoiCuTru;
			}
			set
			{
				if ((this._NoiCuTru != value))
				{
					this._NoiCuTru = value;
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
					this._TinhTP = value;
				}
			}
		}
		
		/// <summary>
		/// DateTime rather than text; compare NgaySinh, NgayHH and NgayTT in this class, which
		/// arrive as strings.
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
					this._NgayKy = value;
				}
			}
		}
		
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
					this._NguoiKy = value;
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
					this._NguoiKy_ChuVu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuocTich_VN", DbType="NVarChar(200)")]
		public string QuocTich_VN
		{
			get
			{
				return this._QuocTich_VN;
			}
			set
			{
				if ((this._QuocTich_VN != value))
				{
					this._QuocTich_VN = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuocTich_EN", DbType="NVarChar(200)")]
		public string QuocTich_EN
		{
			get
			{
				return this._QuocTich_EN;
			}
			set
			{
				if ((this._QuocTich_EN != value))
				{
					this._QuocTich_EN = value;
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
					this._AnhChuKy = value;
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
					this._AnhConDau = value;
				}
			}
		}
		
		/// <summary>
		/// NOT NULL text, whereas NgayTT just below is nullable NVarChar(4000); code formatting
		/// both must expect null only from NgayTT.
		/// </summary>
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
					this._NgayHH = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT", DbType="NVarChar(4000)")]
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
					this._NgayTT = value;
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MoTaEN", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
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
					this._MaIn = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar rather than NVarChar; both map to string in .NET, so the Unicode distinction
		/// exists only in the DbType text.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Verify", DbType="VarChar(2000) NOT NULL", CanBeNull=false)]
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
					this._Verify = value;
				}
			}
		}
		
		/// <summary>
		/// A two-character VarChar status code held as a plain string; the code values themselves
		/// are not defined anywhere in this class.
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
					this._TrangThaiIn = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable DateTime, so a row with no value in this column yields null here rather than a
		/// default date.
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
					this._NgayIn = value;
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
					this._NguoiIn = value;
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
					this._AnhChanDung = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CSDT", DbType="NVarChar(50)")]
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
		
		/// <summary>
		/// Same nullable Int shape as in the other paged result classes here; a null means the
		/// column was NULL in that row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalNumber", DbType="Int")]
		public System.Nullable<int> TotalNumber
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
	/// One row of a distribution selection result. Every string column except MaPhanPhoi is
	/// nullable in the mapping, and the count, date and flag columns use Nullable types so NULLs
	/// pass through as null.
	/// </summary>
	public class usp_InPhanPhoiGPLX_SelectResult
	{
		
		private string _MaPhanPhoi;
		
		private string _TenPhanPhoi;
		
		private string _NguoiBanGiao;
		
		private string _BoPhanBanGiao;
		
		private string _NguoiNhan;
		
		private string _BoPhanNhan;
		
		/// <summary>
		/// int? because the Int column has no NOT NULL; arithmetic on it yields null when any
		/// operand is null.
		/// </summary>
		private System.Nullable<int> _SoLuong;
		
		private string _DaiSoGPLX;
		
		private System.Nullable<System.DateTime> _NgayChuyen;
		
		private string _GhiChu;
		
		private string _TrangThai;
		
		/// <summary>
		/// Bit without NOT NULL maps to bool?, giving three states: true, false and null. A test
		/// such as `== true` treats null like false, while `!= false` treats null like true.
		/// </summary>
		private System.Nullable<bool> _TrangThai_InBienNhan;

		/// <summary>
		/// Same three-state Bit mapping as TrangThai_InBienNhan.
		/// </summary>
		private System.Nullable<bool> _TrangThai_XuatXML;

		public usp_InPhanPhoiGPLX_SelectResult()
		{
		}
		
		/// <summary>
		/// The only CanBeNull=false column in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaPhanPhoi", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string MaPhanPhoi
		{
			get
			{
				return this._MaPhanPhoi;
			}
			set
			{
				if ((this._MaPhanPhoi != value))
				{
					this._MaPhanPhoi = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenPhanPhoi", DbType="NVarChar(100)")]
		public string TenPhanPhoi
		{
			get
			{
				return this._TenPhanPhoi;
			}
			set
			{
				if ((this._TenPhanPhoi != value))
				{
					this._TenPhanPhoi = value;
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
					this._NguoiBanGiao = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BoPhanBanGiao", DbType="NVarChar(80)")]
		public string BoPhanBanGiao
		{
			get
			{
				return this._BoPhanBanGiao;
			}
			set
			{
				if ((this._BoPhanBanGiao != value))
				{
					this._BoPhanBanGiao = value;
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
					this._NguoiNhan = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BoPhanNhan", DbType="NVarChar(80)")]
		public string BoPhanNhan
		{
			get
			{
				return this._BoPhanNhan;
			}
			set
			{
				if ((this._BoPhanNhan != value))
				{
					this._BoPhanNhan = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoLuong", DbType="Int")]
		public System.Nullable<int> SoLuong
		{
			get
			{
				return this._SoLuong;
			}
			set
			{
				if ((this._SoLuong != value))
				{
					this._SoLuong = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DaiSoGPLX", DbType="NVarChar(50)")]
		public string DaiSoGPLX
		{
			get
			{
				return this._DaiSoGPLX;
			}
			set
			{
				if ((this._DaiSoGPLX != value))
				{
					this._DaiSoGPLX = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayChuyen", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayChuyen
		{
			get
			{
				return this._NgayChuyen;
			}
			set
			{
				if ((this._NgayChuyen != value))
				{
					this._NgayChuyen = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GhiChu", DbType="NVarChar(500)")]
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
		/// Nullable VarChar(2), unlike the NOT NULL TrangThaiIn columns in the other classes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThai", DbType="VarChar(2)")]
		public string TrangThai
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThai_InBienNhan", DbType="Bit")]
		public System.Nullable<bool> TrangThai_InBienNhan
		{
			get
			{
				return this._TrangThai_InBienNhan;
			}
			set
			{
				if ((this._TrangThai_InBienNhan != value))
				{
					this._TrangThai_InBienNhan = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThai_XuatXML", DbType="Bit")]
		public System.Nullable<bool> TrangThai_XuatXML
		{
			get
			{
				return this._TrangThai_XuatXML;
			}
			set
			{
				if ((this._TrangThai_XuatXML != value))
				{
					this._TrangThai_XuatXML = value;
				}
			}
		}
	}
	
	/// <summary>
	/// One row of an administrative-unit list result. Unlike the other classes here, several
	/// members are plain value types (bool, DateTime), so their columns must never be NULL for a
	/// row to load.
	/// </summary>
	public class usp_DM_DVHC_SelectDanhSachXaPhuongTheoTinhResult
	{
		
		private string _MaDvhc;
		
		private string _MaDVQL;
		
		private string _TenDvhc;
		
		private string _TenNganGon;
		
		private string _TenDayDu;
		
		private string _LoaiDvhc;
		
		private string _GhiChu;
		
		/// <summary>
		/// A plain bool starts as false until a row is read into it, so an instance built by hand
		/// reads false, not "unknown".
		/// </summary>
		private bool _TrangThai;
		
		private string _NguoiTao;
		
		private string _NguoiSua;
		
		/// <summary>
		/// Non-nullable DateTime: an instance built by hand holds DateTime.MinValue here until set,
		/// which is outside SQL Server's DateTime range if written back unchanged.
		/// </summary>
		private System.DateTime _NgayTao;
		
		private System.DateTime _NgaySua;
		
		private string _MaDV;

		/// <summary>
		/// Parameterless constructor required so the materializer can create the object before
		/// filling its fields.
		/// </summary>
		public usp_DM_DVHC_SelectDanhSachXaPhuongTheoTinhResult()
		{
		}
		
		/// <summary>
		/// VarChar(5) NOT NULL; the same length as MaDVQL below, but the two are mapped separately
		/// and nothing links them in code.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDvhc", DbType="VarChar(5) NOT NULL", CanBeNull=false)]
		public string MaDvhc
		{
			get
			{
				return this._MaDvhc;
			}
			set
			{
				if ((this._MaDvhc != value))
				{
					this._MaDvhc = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDVQL", DbType="VarChar(5) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenDvhc", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string TenDvhc
		{
			get
			{
				return this._TenDvhc;
			}
			set
			{
				if ((this._TenDvhc != value))
				{
					this._TenDvhc = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenNganGon", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string TenNganGon
		{
			get
			{
				return this._TenNganGon;
			}
			set
			{
				if ((this._TenNganGon != value))
				{
					this._TenNganGon = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenDayDu", DbType="NVarChar(100)")]
		public string TenDayDu
		{
			get
			{
				return this._TenDayDu;
			}
			set
			{
				if ((this._TenDayDu != value))
				{
					this._TenDayDu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoaiDvhc", DbType="VarChar(7) NOT NULL", CanBeNull=false)]
		public string LoaiDvhc
		{
			get
			{
				return this._LoaiDvhc;
			}
			set
			{
				if ((this._LoaiDvhc != value))
				{
					this._LoaiDvhc = value;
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
		/// Bit NOT NULL paired with a non-nullable bool; a NULL in this column would fail
		/// materialization rather than produce null.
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
				// Plain bool comparison; setting the same value twice leaves the field as it is.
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
		
		/// <summary>
		/// DateTime NOT NULL maps to non-nullable DateTime, so a NULL from the procedure cannot be
		/// represented and loading that row would fail.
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
		
		/// <summary>
		/// Same non-nullable DateTime mapping as NgayTao.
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
		
		/// <summary>
		/// Nullable VarChar(10), with no link in code to MaDvhc or MaDVQL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDV", DbType="VarChar(10)")]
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
	}
	
	/// <summary>
	/// One row of a paged print list. Its columns match usp_In_DanhSachDuocInGPLX_PagingResult
	/// below except DaDuocChon, which is a char here and a string there. The two types are distinct
	/// and cannot be assigned to each other.
	/// </summary>
	public class usp_InDanhSachDuoc_InGPLX_PagingResult
	{
		
		private System.Nullable<long> _ROW_NUMBER;
		
		/// <summary>
		/// Non-nullable int because the column is Int NOT NULL; defaults to 0 before a row is read.
		/// </summary>
		private int _IDDanhsach;
		
		private string _MaDanhsach;
		
		private string _TenDanhsach;
		
		private string _Ngaytao;
		
		private string _Nguoinhap;
		
		private System.Nullable<int> _TotalNumber;
		
		/// <summary>
		/// A char is a value type and cannot hold null, so this mapping depends on the column
		/// always returning exactly one character, as its VarChar(1) NOT NULL declares.
		/// </summary>
		private char _DaDuocChon;

		private string _TrangThaiIn;

		/// <summary>
		/// Nullable Int column carried with each row.
		/// </summary>
		private System.Nullable<int> _COUNTID;

		/// <summary>
		/// Needed by the materializer, as in the other result classes.
		/// </summary>
		public usp_InDanhSachDuoc_InGPLX_PagingResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ROW_NUMBER", DbType="BigInt")]
		public System.Nullable<long> ROW_NUMBER
		{
			get
			{
				return this._ROW_NUMBER;
			}
			set
			{
				if ((this._ROW_NUMBER != value))
				{
					this._ROW_NUMBER = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDDanhsach", DbType="Int NOT NULL")]
		public int IDDanhsach
		{
			get
			{
				return this._IDDanhsach;
			}
			set
			{
				if ((this._IDDanhsach != value))
				{
					this._IDDanhsach = value;
				}
			}
		}
		
		/// <summary>
		/// NChar is fixed length, so SQL Server returns shorter codes padded with trailing spaces
		/// to 10 characters; comparing this value to an unpadded string requires trimming first.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDanhsach", DbType="NChar(10)")]
		public string MaDanhsach
		{
			get
			{
				return this._MaDanhsach;
			}
			set
			{
				if ((this._MaDanhsach != value))
				{
					this._MaDanhsach = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenDanhsach", DbType="NVarChar(100)")]
		public string TenDanhsach
		{
			get
			{
				return this._TenDanhsach;
			}
			set
			{
				if ((this._TenDanhsach != value))
				{
					this._TenDanhsach = value;
				}
			}
		}
		
		/// <summary>
		/// Text column (NVarChar(10)), not a DateTime; the casing differs from NgayTao in the
		/// administrative-unit class, and each mapping must match its own procedure's column name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ngaytao", DbType="NVarChar(10)")]
		public string Ngaytao
		{
			get
			{
				return this._Ngaytao;
			}
			set
			{
				if ((this._Ngaytao != value))
				{
					this._Ngaytao = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nguoinhap", DbType="NVarChar(50)")]
		public string Nguoinhap
		{
			get
			{
				return this._Nguoinhap;
			}
			set
			{
				if ((this._Nguoinhap != value))
				{
					this._Nguoinhap = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalNumber", DbType="Int")]
		public System.Nullable<int> TotalNumber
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
		
		/// <summary>
		/// VarChar(1) read into char: one character of the string becomes the value. The char
		/// comparison in the setter is by code point.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DaDuocChon", DbType="VarChar(1) NOT NULL")]
		public char DaDuocChon
		{
			get
			{
				return this._DaDuocChon;
			}
			set
			{
				if ((this._DaDuocChon != value))
				{
					this._DaDuocChon = value;
				}
			}
		}
		
		/// <summary>
		/// NVarChar(18) NOT NULL here, whereas the print list class above uses VarChar(2) for its
		/// TrangThaiIn.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThaiIn", DbType="NVarChar(18) NOT NULL", CanBeNull=false)]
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
					this._TrangThaiIn = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COUNTID", DbType="Int")]
		public System.Nullable<int> COUNTID
		{
			get
			{
				return this._COUNTID;
			}
			set
			{
				if ((this._COUNTID != value))
				{
					this._COUNTID = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Same column set as usp_InDanhSachDuoc_InGPLX_PagingResult, but DaDuocChon is a nullable
	/// string. A procedure returning NULL or two characters in that column can load into this class
	/// but not into the char-typed one.
	/// </summary>
	public class usp_In_DanhSachDuocInGPLX_PagingResult
	{
		
		private System.Nullable<long> _ROW_NUMBER;
		
		/// <summary>
		/// Int NOT NULL, so a non-nullable int that reads 0 before a row fills it.
		/// </summary>
		private int _IDDanhsach;
		
		private string _MaDanhsach;
		
		private string _TenDanhsach;
		
		private string _Ngaytao;
		
		private string _Nguoinhap;
		
		private System.Nullable<int> _TotalNumber;
		
		/// <summary>
		/// A string instead of a char, which lets this column be NULL or up to two characters long.
		/// </summary>
		private string _DaDuocChon;
		
		private string _TrangThaiIn;

		private System.Nullable<int> _COUNTID;

		public usp_In_DanhSachDuocInGPLX_PagingResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ROW_NUMBER", DbType="BigInt")]
		public System.Nullable<long> ROW_NUMBER
		{
			get
			{
				return this._ROW_NUMBER;
			}
			set
			{
				if ((this._ROW_NUMBER != value))
				{
					this._ROW_NUMBER = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDDanhsach", DbType="Int NOT NULL")]
		public int IDDanhsach
		{
			get
			{
				return this._IDDanhsach;
			}
			set
			{
				if ((this._IDDanhsach != value))
				{
					this._IDDanhsach = value;
				}
			}
		}
		
		/// <summary>
		/// Fixed-length NChar(10); values arrive space-padded, so trim before comparing with
		/// unpadded codes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDanhsach", DbType="NChar(10)")]
		public string MaDanhsach
		{
			get
			{
				return this._MaDanhsach;
			}
			set
			{
				if ((this._MaDanhsach != value))
				{
					this._MaDanhsach = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenDanhsach", DbType="NVarChar(100)")]
		public string TenDanhsach
		{
			get
			{
				return this._TenDanhsach;
			}
			set
			{
				if ((this._TenDanhsach != value))
				{
					this._TenDanhsach = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ngaytao", DbType="NVarChar(10)")]
		public string Ngaytao
		{
			get
			{
				return this._Ngaytao;
			}
			set
			{
				if ((this._Ngaytao != value))
				{
					this._Ngaytao = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nguoinhap", DbType="NVarChar(50)")]
		public string Nguoinhap
		{
			get
			{
				return this._Nguoinhap;
			}
			set
			{
				if ((this._Nguoinhap != value))
				{
					this._Nguoinhap = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalNumber", DbType="Int")]
		public System.Nullable<int> TotalNumber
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
		
		/// <summary>
		/// No NOT NULL and no CanBeNull, so the mapping allows null, unlike DaDuocChon in the
		/// char-typed sibling class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DaDuocChon", DbType="VarChar(2)")]
		public string DaDuocChon
		{
			get
			{
				return this._DaDuocChon;
			}
			set
			{
				if ((this._DaDuocChon != value))
				{
					this._DaDuocChon = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThaiIn", DbType="NVarChar(18) NOT NULL", CanBeNull=false)]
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
					this._TrangThaiIn = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable Int; null when the procedure returns NULL for this column in a row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COUNTID", DbType="Int")]
		public System.Nullable<int> COUNTID
		{
			get
			{
				return this._COUNTID;
			}
			set
			{
				// Lifted int? comparison as elsewhere: null to null is equal and skips the
				// assignment, null to a number is not.
				if ((this._COUNTID != value))
				{
					this._COUNTID = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
