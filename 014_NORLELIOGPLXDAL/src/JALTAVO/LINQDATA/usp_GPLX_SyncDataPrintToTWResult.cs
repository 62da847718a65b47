/*
 * Holds one row of a LINQ to SQL result set as a plain object. Each private field is paired with a
 * public property, and that property's Column attribute names the field as its Storage, so the
 * mapper can fill the field directly while callers go through the property. The attributes also
 * give each column's SQL type, length and nullability, but the class itself never checks any of
 * these. Each setter compares the new value with the stored one and writes only when they differ.
 * No events are raised and no other state is touched, so instances are independent and members can
 * be set in any order.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
	/// <summary>
	/// There is no constructor, so a new instance starts with every string and nullable field null
	/// and GioiTinh set to the char default '\0'. The NOT NULL columns are only filled once a row
	/// has been loaded or the caller sets them.
	/// </summary>
	public class usp_GPLX_SyncDataPrintToTWResult
	{
		/// <summary>
		/// Backing field named by the Storage string in the MaDangKy Column attribute. The mapper
		/// finds it by that exact name, so renaming the field without updating the attribute breaks
		/// the mapping.
		/// </summary>
		private string _MaDangKy;

		private string _SoGPLX;

		private string _HangGPLX;

		private string _SoHoSo;

		private string _SoGPLXCu;

		private string _NoiCapGPLX;

		/// <summary>
		/// Nullable because the NgayCapGPLX column allows NULL; a plain DateTime would have no way
		/// to hold a missing date.
		/// </summary>
		private DateTime? _NgayCapGPLX;

		private string _CoQuanQLGPLX;

		private DateTime? _NgayHHGPLX;

		private DateTime? _NgayTTGPLX;

		private string _MoTaVN;

		private string _NguoiKy;

		private string _MaHTCap;

		private string _NoiHocGPLX;

		/// <summary>
		/// Typed int? to match the nullable Int column it backs, so a NULL from the database reads
		/// as null rather than 0.
		/// </summary>
		private int? _NamHocGPLX;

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

		private DateTime? _NgayCapCMT;

		private string _NoiCapCMT;

		private string _GhiChu;

		private string _NguoiTao;

		/// <summary>
		/// Like _NgayTao and _NgaySua below, this is an int? backing a nullable Int column. It uses
		/// the same null-versus-zero comparison in its setter.
		/// </summary>
		private int? _NguoiSua;

		private int? _NgayTao;

		private int? _NgaySua;

		/// <summary>
		/// A value type, so unlike the string fields it can never be null, and the NOT NULL on its
		/// column is met by default.
		/// </summary>
		private char _GioiTinh;

		private string _SoSeri;

		private DateTime? _NgayTT_A1;

		private DateTime? _NgayTT_A2;

		private DateTime? _NgayTT_A3;

		private DateTime? _NgayTT_A4;

		private DateTime? _NgayTT_B1;

		private DateTime? _NgayTT_B2;

		private DateTime? _NgayTT_C;

		private DateTime? _NgayTT_D;

		private DateTime? _NgayTT_E;

		private DateTime? _NgayTT_F;

		private DateTime? _NgayTT_FB2;

		private DateTime? _NgayTT_FC;

		private DateTime? _NgayTT_FD;

		private DateTime? _NgayTT_FE;

		private string _MaLo;

		/// <summary>
		/// Backs a column limited to 3000 characters, while _VerifyKey below backs VarChar(MAX) and
		/// has no fixed length bound.
		/// </summary>
		private string _SignedData;

		private string _VerifyKey;

		private int? _TrangThaiDongBo;

		/// <summary>
		/// CanBeNull = false states that this column never yields NULL, matching the NOT NULL in
		/// DbType. The property still accepts null, because nothing in the setter rejects it.
		/// </summary>
		[Column(Storage = "_MaDangKy", DbType = "VarChar(25) NOT NULL", CanBeNull = false)]
		public string MaDangKy
		{
			get
			{
				// Returns the stored reference unchanged, with no default substituted, so an
				// instance that was never loaded yields null.
				return _MaDangKy;
			}
			set
			{
				// String != is ordinal, case-sensitive value equality. "AB" replaced by "ab"
				// counts as a change and is written, and null and an empty string are treated as
				// different.
				if (_MaDangKy != value)
				{
					_MaDangKy = value;
				}
			}
		}

		[Column(Storage = "_SoGPLX", DbType = "VarChar(20) NOT NULL", CanBeNull = false)]
		public string SoGPLX
		{
			get
			{
				return _SoGPLX;
			}
			set
			{
				if (_SoGPLX != value)
				{
					_SoGPLX = value;
				}
			}
		}

		[Column(Storage = "_HangGPLX", DbType = "VarChar(3) NOT NULL", CanBeNull = false)]
		public string HangGPLX
		{
			get
			{
				return _HangGPLX;
			}
			set
			{
				if (_HangGPLX != value)
				{
					_HangGPLX = value;
				}
			}
		}

		[Column(Storage = "_SoHoSo", DbType = "VarChar(18) NOT NULL", CanBeNull = false)]
		public string SoHoSo
		{
			get
			{
				return _SoHoSo;
			}
			set
			{
				if (_SoHoSo != value)
				{
					_SoHoSo = value;
				}
			}
		}

		/// <summary>
		/// Has neither NOT NULL nor CanBeNull = false, so the column may come back as NULL and
		/// SoGPLXCu then reads null.
		/// </summary>
		[Column(Storage = "_SoGPLXCu", DbType = "VarChar(100)")]
		public string SoGPLXCu
		{
			get
			{
				return _SoGPLXCu;
			}
			set
			{
				if (_SoGPLXCu != value)
				{
					_SoGPLXCu = value;
				}
			}
		}

		[Column(Storage = "_NoiCapGPLX", DbType = "VarChar(6) NOT NULL", CanBeNull = false)]
		public string NoiCapGPLX
		{
			get
			{
				return _NoiCapGPLX;
			}
			set
			{
				if (_NoiCapGPLX != value)
				{
					_NoiCapGPLX = value;
				}
			}
		}

		[Column(Storage = "_NgayCapGPLX", DbType = "DateTime")]
		public DateTime? NgayCapGPLX
		{
			get
			{
				return _NgayCapGPLX;
			}
			set
			{
				// Reads the current field into a local so the comparison below works on the stored
				// value and the incoming one side by side.
				DateTime? nullable = _NgayCapGPLX;
				DateTime? nullable2 = value;
				// Writes when exactly one side is null, or when both hold a date and the dates
				// differ. For example, stored null and new date d gives HasValue false != true, so
				// d is stored; two nulls fail both tests and the field is left as is. DateTime
				// inequality compares ticks only, so a Utc and a Local value with equal ticks
				// count as equal and the old Kind is kept.
				if ((nullable.HasValue != nullable2.HasValue || (nullable.HasValue && nullable.GetValueOrDefault() != nullable2.GetValueOrDefault())))
				{
					_NgayCapGPLX = value;
				}
			}
		}

		[Column(Storage = "_CoQuanQLGPLX", DbType = "VarChar(6) NOT NULL", CanBeNull = false)]
		public string CoQuanQLGPLX
		{
			get
			{
				return _CoQuanQLGPLX;
			}
			set
			{
				if (_CoQuanQLGPLX != value)
				{
					_CoQuanQLGPLX = value;
				}
			}
		}

		[Column(Storage = "_NgayHHGPLX", DbType = "DateTime")]
		public DateTime? NgayHHGPLX
		{
			get
			{
				return _NgayHHGPLX;
			}
			set
			{
				DateTime? nullable = _NgayHHGPLX;
				DateTime? nullable2 = value;
				if ((nullable.HasValue != nullable2.HasValue || (nullable.HasValue && nullable.GetValueOrDefault() != nullable2.GetValueOrDefault())))
				{
					_NgayHHGPLX = value;
				}
			}
		}

		[Column(Storage = "_NgayTTGPLX", DbType = "DateTime")]
		public DateTime? NgayTTGPLX
		{
			get
			{
				return _NgayTTGPLX;
			}
			set
			{
				DateTime? nullable = _NgayTTGPLX;
				DateTime? nullable2 = value;
				if ((nullable.HasValue != nullable2.HasValue || (nullable.HasValue && nullable.GetValueOrDefault() != nullable2.GetValueOrDefault())))
				{
					_NgayTTGPLX = value;
				}
			}
		}

		[Column(Storage = "_MoTaVN", DbType = "VarChar(10)")]
		public string MoTaVN
		{
			get
			{
				return _MoTaVN;
			}
			set
			{
				if (_MoTaVN != value)
				{
					_MoTaVN = value;
				}
			}
		}

		/// <summary>
		/// An NVarChar column, so the database keeps this text as Unicode, whereas the VarChar
		/// columns hold non-Unicode text.
		/// </summary>
		[Column(Storage = "_NguoiKy", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
		public string NguoiKy
		{
			get
			{
				return _NguoiKy;
			}
			set
			{
				if (_NguoiKy != value)
				{
					_NguoiKy = value;
				}
			}
		}

		[Column(Storage = "_MaHTCap", DbType = "VarChar(5)")]
		public string MaHTCap
		{
			get
			{
				return _MaHTCap;
			}
			set
			{
				if (_MaHTCap != value)
				{
					_MaHTCap = value;
				}
			}
		}

		[Column(Storage = "_NoiHocGPLX", DbType = "VarChar(6)")]
		public string NoiHocGPLX
		{
			get
			{
				return _NoiHocGPLX;
			}
			set
			{
				if (_NoiHocGPLX != value)
				{
					_NoiHocGPLX = value;
				}
			}
		}

		[Column(Storage = "_NamHocGPLX", DbType = "Int")]
		public int? NamHocGPLX
		{
			get
			{
				return _NamHocGPLX;
			}
			set
			{
				int? nullable = _NamHocGPLX;
				int? nullable2 = value;
				// Gives the same outcome as the DateTime? setters, written as a negated equality.
				// GetValueOrDefault turns null into 0, so only the HasValue test separates null
				// from 0: stored null and new 0 gives 0 == 0 but false != true, the negation is
				// true, and 0 is stored. A write is skipped only when both sides are null or both
				// hold the same number.
				if (!(nullable.GetValueOrDefault() == nullable2.GetValueOrDefault() && nullable.HasValue == nullable2.HasValue))
				{
					_NamHocGPLX = value;
				}
			}
		}

		/// <summary>
		/// Required Unicode column of at most 50 characters. The setter stores longer strings in
		/// full, because the limit exists only in the column type.
		/// </summary>
		[Column(Storage = "_DuongDanAnh", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
		public string DuongDanAnh
		{
			get
			{
				return _DuongDanAnh;
			}
			set
			{
				if (_DuongDanAnh != value)
				{
					_DuongDanAnh = value;
				}
			}
		}

		[Column(Storage = "_HoTenDem", DbType = "NVarChar(30) NOT NULL", CanBeNull = false)]
		public string HoTenDem
		{
			get
			{
				return _HoTenDem;
			}
			set
			{
				if (_HoTenDem != value)
				{
					_HoTenDem = value;
				}
			}
		}

		[Column(Storage = "_TenNLX", DbType = "NVarChar(20) NOT NULL", CanBeNull = false)]
		public string TenNLX
		{
			get
			{
				return _TenNLX;
			}
			set
			{
				if (_TenNLX != value)
				{
					_TenNLX = value;
				}
			}
		}

		[Column(Storage = "_HoVaTen", DbType = "NVarChar(50)")]
		public string HoVaTen
		{
			get
			{
				return _HoVaTen;
			}
			set
			{
				if (_HoVaTen != value)
				{
					_HoVaTen = value;
				}
			}
		}

		/// <summary>
		/// Stored as text of at most 8 characters rather than as a DateTime, so no date parsing
		/// happens here and any string passes the setter.
		/// </summary>
		[Column(Storage = "_NgaySinh", DbType = "VarChar(8) NOT NULL", CanBeNull = false)]
		public string NgaySinh
		{
			get
			{
				return _NgaySinh;
			}
			set
			{
				if (_NgaySinh != value)
				{
					_NgaySinh = value;
				}
			}
		}

		/// <summary>
		/// A fixed-width code column of up to 3 characters. Its NOT NULL with CanBeNull = false is
		/// the same required-column pattern as MaDangKy.
		/// </summary>
		[Column(Storage = "_MaQuocTich", DbType = "VarChar(3) NOT NULL", CanBeNull = false)]
		public string MaQuocTich
		{
			get
			{
				return _MaQuocTich;
			}
			set
			{
				if (_MaQuocTich != value)
				{
					_MaQuocTich = value;
				}
			}
		}

		[Column(Storage = "_NoiCT", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
		public string NoiCT
		{
			get
			{
				return _NoiCT;
			}
			set
			{
				if (_NoiCT != value)
				{
					_NoiCT = value;
				}
			}
		}

		/// <summary>
		/// This NOT NULL code column and NoiCT_MaDVQL below are each limited to 5 characters. They
		/// are independent strings, and nothing in the class ties either one to NoiCT.
		/// </summary>
		[Column(Storage = "_NoiCT_MaDVHC", DbType = "VarChar(5) NOT NULL", CanBeNull = false)]
		public string NoiCT_MaDVHC
		{
			get
			{
				return _NoiCT_MaDVHC;
			}
			set
			{
				if (_NoiCT_MaDVHC != value)
				{
					_NoiCT_MaDVHC = value;
				}
			}
		}

		[Column(Storage = "_NoiCT_MaDVQL", DbType = "VarChar(5) NOT NULL", CanBeNull = false)]
		public string NoiCT_MaDVQL
		{
			get
			{
				return _NoiCT_MaDVQL;
			}
			set
			{
				if (_NoiCT_MaDVQL != value)
				{
					_NoiCT_MaDVQL = value;
				}
			}
		}

		[Column(Storage = "_SoCMT", DbType = "VarChar(20) NOT NULL", CanBeNull = false)]
		public string SoCMT
		{
			get
			{
				return _SoCMT;
			}
			set
			{
				if (_SoCMT != value)
				{
					_SoCMT = value;
				}
			}
		}

		[Column(Storage = "_NgayCapCMT", DbType = "DateTime")]
		public DateTime? NgayCapCMT
		{
			get
			{
				return _NgayCapCMT;
			}
			set
			{
				DateTime? nullable = _NgayCapCMT;
				DateTime? nullable2 = value;
				// Same null-aware comparison as NgayCapGPLX: one side null, or two different
				// dates, means the value is written.
				if ((nullable.HasValue != nullable2.HasValue || (nullable.HasValue && nullable.GetValueOrDefault() != nullable2.GetValueOrDefault())))
				{
					_NgayCapCMT = value;
				}
			}
		}

		[Column(Storage = "_NoiCapCMT", DbType = "NVarChar(50)")]
		public string NoiCapCMT
		{
			get
			{
				return _NoiCapCMT;
			}
			set
			{
				if (_NoiCapCMT != value)
				{
					_NoiCapCMT = value;
				}
			}
		}

		/// <summary>
		/// Required column, yet a fresh instance holds null here until a row is loaded or the
		/// property is set.
		/// </summary>
		[Column(Storage = "_GhiChu", DbType = "NVarChar(100) NOT NULL", CanBeNull = false)]
		public string GhiChu
		{
			get
			{
				return _GhiChu;
			}
			set
			{
				if (_GhiChu != value)
				{
					_GhiChu = value;
				}
			}
		}

		[Column(Storage = "_NguoiTao", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
		public string NguoiTao
		{
			get
			{
				return _NguoiTao;
			}
			set
			{
				if (_NguoiTao != value)
				{
					_NguoiTao = value;
				}
			}
		}

		[Column(Storage = "_NguoiSua", DbType = "Int")]
		public int? NguoiSua
		{
			get
			{
				return _NguoiSua;
			}
			set
			{
				int? nullable = _NguoiSua;
				int? nullable2 = value;
				if (!(nullable.GetValueOrDefault() == nullable2.GetValueOrDefault() && nullable.HasValue == nullable2.HasValue))
				{
					_NguoiSua = value;
				}
			}
		}

		[Column(Storage = "_NgayTao", DbType = "Int")]
		public int? NgayTao
		{
			get
			{
				return _NgayTao;
			}
			set
			{
				int? nullable = _NgayTao;
				int? nullable2 = value;
				if (!(nullable.GetValueOrDefault() == nullable2.GetValueOrDefault() && nullable.HasValue == nullable2.HasValue))
				{
					_NgayTao = value;
				}
			}
		}

		[Column(Storage = "_NgaySua", DbType = "Int")]
		public int? NgaySua
		{
			get
			{
				return _NgaySua;
			}
			set
			{
				int? nullable = _NgaySua;
				int? nullable2 = value;
				if (!(nullable.GetValueOrDefault() == nullable2.GetValueOrDefault() && nullable.HasValue == nullable2.HasValue))
				{
					_NgaySua = value;
				}
			}
		}

		/// <summary>
		/// No CanBeNull is given. Since char cannot be null, the property never supplies NULL for
		/// this column.
		/// </summary>
		[Column(Storage = "_GioiTinh", DbType = "Char(1) NOT NULL")]
		public char GioiTinh
		{
			get
			{
				return _GioiTinh;
			}
			set
			{
				// Compares the two chars as UTF-16 code units, so 'm' and 'M' count as different
				// values.
				if (_GioiTinh != value)
				{
					_GioiTinh = value;
				}
			}
		}

		[Column(Storage = "_SoSeri", DbType = "VarChar(20)")]
		public string SoSeri
		{
			get
			{
				return _SoSeri;
			}
			set
			{
				if (_SoSeri != value)
				{
					_SoSeri = value;
				}
			}
		}

		/// <summary>
		/// NgayTT_A1 through NgayTT_FE are fourteen nullable DateTime columns. Each has the same
		/// setter logic as NgayCapGPLX, so a change to that comparison should be applied to all of
		/// them.
		/// </summary>
		[Column(Storage = "_NgayTT_A1", DbType = "DateTime")]
		public DateTime? NgayTT_A1
		{
			get
			{
				return _NgayTT_A1;
			}
			set
			{
				DateTime? nullable = _NgayTT_A1;
				DateTime? nullable2 = value;
				// For example, stored date d and new null gives HasValue true != false, so null is
				// written and the date is cleared.
				if ((nullable.HasValue != nullable2.HasValue || (nullable.HasValue && nullable.GetValueOrDefault() != nullable2.GetValueOrDefault())))
				{
					_NgayTT_A1 = value;
				}
			}
		}

		[Column(Storage = "_NgayTT_A2", DbType = "DateTime")]
		public DateTime? NgayTT_A2
		{
			get
			{
				return _NgayTT_A2;
			}
			set
			{
				DateTime? nullable = _NgayTT_A2;
				DateTime? nullable2 = value;
				if ((nullable.HasValue != nullable2.HasValue || (nullable.HasValue && nullable.GetValueOrDefault() != nullable2.GetValueOrDefault())))
				{
					_NgayTT_A2 = value;
				}
			}
		}

		[Column(Storage = "_NgayTT_A3", DbType = "DateTime")]
		public DateTime? NgayTT_A3
		{
			get
			{
				return _NgayTT_A3;
			}
			set
			{
				DateTime? nullable = _NgayTT_A3;
				DateTime? nullable2 = value;
				if ((nullable.HasValue != nullable2.HasValue || (nullable.HasValue && nullable.GetValueOrDefault() != nullable2.GetValueOrDefault())))
				{
					_NgayTT_A3 = value;
				}
			}
		}

		[Column(Storage = "_NgayTT_A4", DbType = "DateTime")]
		public DateTime? NgayTT_A4
		{
			get
			{
				return _NgayTT_A4;
			}
			set
			{
				DateTime? nullable = _NgayTT_A4;
				DateTime? nullable2 = value;
				if ((nullable.HasValue != nullable2.HasValue || (nullable.HasValue && nullable.GetValueOrDefault() != nullable2.GetValueOrDefault())))
				{
					_NgayTT_A4 = value;
				}
			}
		}

		[Column(Storage = "_NgayTT_B1", DbType = "DateTime")]
		public DateTime? NgayTT_B1
		{
			get
			{
				return _NgayTT_B1;
			}
			set
			{
				DateTime? nullable = _NgayTT_B1;
				DateTime? nullable2 = value;
				if ((nullable.HasValue != nullable2.HasValue || (nullable.HasValue && nullable.GetValueOrDefault() != nullable2.GetValueOrDefault())))
				{
					_NgayTT_B1 = value;
				}
			}
		}

		[Column(Storage = "_NgayTT_B2", DbType = "DateTime")]
		public DateTime? NgayTT_B2
		{
			get
			{
				return _NgayTT_B2;
			}
			set
			{
				DateTime? nullable = _NgayTT_B2;
				DateTime? nullable2 = value;
				if ((nullable.HasValue != nullable2.HasValue || (nullable.HasValue && nullable.GetValueOrDefault() != nullable2.GetValueOrDefault())))
				{
					_NgayTT_B2 = value;
				}
			}
		}

		[Column(Storage = "_NgayTT_C", DbType = "DateTime")]
		public DateTime? NgayTT_C
		{
			get
			{
				return _NgayTT_C;
			}
			set
			{
				DateTime? nullable = _NgayTT_C;
				DateTime? nullable2 = value;
				if ((nullable.HasValue != nullable2.HasValue || (nullable.HasValue && nullable.GetValueOrDefault() != nullable2.GetValueOrDefault())))
				{
					_NgayTT_C = value;
				}
			}
		}

		[Column(Storage = "_NgayTT_D", DbType = "DateTime")]
		public DateTime? NgayTT_D
		{
			get
			{
				return _NgayTT_D;
			}
			set
			{
				DateTime? nullable = _NgayTT_D;
				DateTime? nullable2 = value;
				if ((nullable.HasValue != nullable2.HasValue || (nullable.HasValue && nullable.GetValueOrDefault() != nullable2.GetValueOrDefault())))
				{
					_NgayTT_D = value;
				}
			}
		}

		[Column(Storage = "_NgayTT_E", DbType = "DateTime")]
		public DateTime? NgayTT_E
		{
			get
			{
				return _NgayTT_E;
			}
			set
			{
				DateTime? nullable = _NgayTT_E;
				DateTime? nullable2 = value;
				if ((nullable.HasValue != nullable2.HasValue || (nullable.HasValue && nullable.GetValueOrDefault() != nullable2.GetValueOrDefault())))
				{
					_NgayTT_E = value;
				}
			}
		}

		[Column(Storage = "_NgayTT_F", DbType = "DateTime")]
		public DateTime? NgayTT_F
		{
			get
			{
				return _NgayTT_F;
			}
			set
			{
				DateTime? nullable = _NgayTT_F;
				DateTime? nullable2 = value;
				if ((nullable.HasValue != nullable2.HasValue || (nullable.HasValue && nullable.GetValueOrDefault() != nullable2.GetValueOrDefault())))
				{
					_NgayTT_F = value;
				}
			}
		}

		[Column(Storage = "_NgayTT_FB2", DbType = "DateTime")]
		public DateTime? NgayTT_FB2
		{
			get
			{
				return _NgayTT_FB2;
			}
			set
			{
				DateTime? nullable = _NgayTT_FB2;
				DateTime? nullable2 = value;
				if ((nullable.HasValue != nullable2.HasValue || (nullable.HasValue && nullable.GetValueOrDefault() != nullable2.GetValueOrDefault())))
				{
					_NgayTT_FB2 = value;
				}
			}
		}

		[Column(Storage = "_NgayTT_FC", DbType = "DateTime")]
		public DateTime? NgayTT_FC
		{
			get
			{
				return _NgayTT_FC;
			}
			set
			{
				DateTime? nullable = _NgayTT_FC;
				DateTime? nullable2 = value;
				if ((nullable.HasValue != nullable2.HasValue || (nullable.HasValue && nullable.GetValueOrDefault() != nullable2.GetValueOrDefault())))
				{
					_NgayTT_FC = value;
				}
			}
		}

		[Column(Storage = "_NgayTT_FD", DbType = "DateTime")]
		public DateTime? NgayTT_FD
		{
			get
			{
				return _NgayTT_FD;
			}
			set
			{
				DateTime? nullable = _NgayTT_FD;
				DateTime? nullable2 = value;
				if ((nullable.HasValue != nullable2.HasValue || (nullable.HasValue && nullable.GetValueOrDefault() != nullable2.GetValueOrDefault())))
				{
					_NgayTT_FD = value;
				}
			}
		}

		[Column(Storage = "_NgayTT_FE", DbType = "DateTime")]
		public DateTime? NgayTT_FE
		{
			get
			{
				return _NgayTT_FE;
			}
			set
			{
				DateTime? nullable = _NgayTT_FE;
				DateTime? nullable2 = value;
				if ((nullable.HasValue != nullable2.HasValue || (nullable.HasValue && nullable.GetValueOrDefault() != nullable2.GetValueOrDefault())))
				{
					_NgayTT_FE = value;
				}
			}
		}

		/// <summary>
		/// Optional column of up to 50 characters. It reads null whenever the row carries NULL.
		/// </summary>
		[Column(Storage = "_MaLo", DbType = "VarChar(50)")]
		public string MaLo
		{
			get
			{
				return _MaLo;
			}
			set
			{
				if (_MaLo != value)
				{
					_MaLo = value;
				}
			}
		}

		/// <summary>
		/// The setter keeps a string longer than 3000 characters in full, because the length bound
		/// comes only from the column type.
		/// </summary>
		[Column(Storage = "_SignedData", DbType = "VarChar(3000)")]
		public string SignedData
		{
			get
			{
				return _SignedData;
			}
			set
			{
				if (_SignedData != value)
				{
					_SignedData = value;
				}
			}
		}

		/// <summary>
		/// VarChar(MAX) has no fixed length, and the column allows NULL.
		/// </summary>
		[Column(Storage = "_VerifyKey", DbType = "VarChar(MAX)")]
		public string VerifyKey
		{
			get
			{
				return _VerifyKey;
			}
			set
			{
				if (_VerifyKey != value)
				{
					_VerifyKey = value;
				}
			}
		}

		/// <summary>
		/// Last mapped column, a nullable Int with the same setter logic as NamHocGPLX.
		/// </summary>
		[Column(Storage = "_TrangThaiDongBo", DbType = "Int")]
		public int? TrangThaiDongBo
		{
			get
			{
				return _TrangThaiDongBo;
			}
			set
			{
				int? nullable = _TrangThaiDongBo;
				int? nullable2 = value;
				// For example, stored 1 and new null gives 1 == 0 as false, so the negation is
				// true and null replaces 1. Stored null and new null gives true on both parts, so
				// nothing is written.
				if (!(nullable.GetValueOrDefault() == nullable2.GetValueOrDefault() && nullable.HasValue == nullable2.HasValue))
				{
					_TrangThaiDongBo = value;
				}
			}
		}
	}
}
