/*
 * Holds one row of a stored-procedure result set as mapped by LINQ to SQL. When a DataContext
 * reads the results, it creates each instance through the public parameterless constructor. It
 * then writes every column into the private field named by the Storage argument of the matching
 * ColumnAttribute, bypassing the property setters. The class has no table attribute, no key and no
 * change notification, so instances are plain carriers of values, not tracked entities. Column
 * types, lengths and nullability are declared per property in DbType and CanBeNull. Nothing in the
 * class checks them when a value is assigned.
 */
namespace NORLELIO.GPLX.DAL.VPDK.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// No ColumnAttribute here sets Name, so each result column is matched to the property with the
	/// same name. Renaming a property therefore changes which column it reads, and a column with no
	/// matching property is ignored. Reordering members has no effect, because matching is by name
	/// and not by position.
	/// </summary>
	public class usp_NguoiLX_Hoso_SelectForSyncResult
	{
		/// <summary>
		/// Each field is the Storage target of one property below. Renaming a field means changing
		/// the Storage string of its attribute in the same edit, or the mapping no longer finds
		/// where to put that column.
		/// </summary>
		private string _MaDK;
		
		private string _DonViNhanHSo;
		
		private string _HoDemNLX;
		
		private string _TenNLX;
		
		private string _HoVaTen;
		
		private string _MaQuocTich;
		
		/// <summary>
		/// Held as text rather than as DateTime, matching its VarChar(8) column. No parsing happens
		/// in this class, so callers receive the stored characters unchanged.
		/// </summary>
		private string _NgaySinh;
		
		private string _NoiTT;
		
		private string _NoiTT_MaDVHC;
		
		private string _NoiTT_MaDVQL;
		
		private string _NoiCT;
		
		private string _NoiCT_MaDVHC;
		
		private string _NoiCT_MaDVQL;
		
		private string _SoCMT;
		
		/// <summary>
		/// Nullable because its column allows NULL. A NULL in the row arrives as a Nullable without
		/// a value, not as DateTime.MinValue.
		/// </summary>
		private System.Nullable<System.DateTime> _NgayCapCMT;
		
		private string _NoiCapCMT;
		
		private string _GhiChuNLX;
		
		/// <summary>
		/// A value type, so it can never hold null. An instance that has not been filled holds the
		/// default char '\0'.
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
		
		private string _NgayCapGPLXDaCo;
		
		private string _NgayHHGPLXDaCo;
		
		private string _NgayTTGPLXDaCo;
		
		private string _DonViHocLX;
		
		private System.Nullable<int> _NamHocLX;
		
		private string _HangGPLX;
		
		private System.Nullable<int> _SoNamLX;
		
		private System.Nullable<int> _SoKmLXAnToan;
		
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
		
		private string _NamcapLandau;
		
		private System.Nullable<int> _IN_GPLX;
		
		/// <summary>
		/// LINQ to SQL needs a public parameterless constructor to create each row object before
		/// filling its fields. Replacing this constructor with only parameterized ones would stop
		/// rows from being materialized.
		/// </summary>
		public usp_NguoiLX_Hoso_SelectForSyncResult()
		{
		}
		
		/// <summary>
		/// CanBeNull=false, together with NOT NULL in DbType, is metadata telling LINQ to SQL that
		/// this column never yields null. The setter below still accepts null when called from
		/// code.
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
				// For strings, != compares values, so assigning an equal string held in a
				// different object skips the write. The result is the same either way, since the
				// setter does nothing else.
				if ((this._MaDK != value))
				{
					this._MaDK = value;
				}
			}
		}
		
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
		
		/// <summary>
		/// VarChar and NVarChar columns both map to System.String. The property type therefore does
		/// not show whether the column stores Unicode; only DbType records it.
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
		/// The eight-character VarChar limit is metadata only. A longer string assigned here is
		/// kept in memory as given.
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
		
		/// <summary>
		/// No CanBeNull is given and the property type is Nullable, so a NULL column value becomes
		/// a Nullable with no value instead of raising an error.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayCapCMT", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayCapCMT
		{
			get
			{
				return this._NgayCapCMT;
			}
			set
			{
				// The lifted != on Nullable<DateTime> treats two nulls as equal and a null against
				// any date as different. Clearing a set date to null therefore does write null.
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
		/// Unlike the other NOT NULL columns, this one omits CanBeNull=false. The char property
		/// type already rules out null.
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
				// Chars compare by code unit, so 'a' and 'A' count as different and both writes
				// happen.
				if ((this._GioiTinh != value))
				{
					this._GioiTinh = value;
				}
			}
		}
		
		/// <summary>
		/// Length limits are not checked on assignment. For example, a 40-character string set here
		/// stays 40 characters in memory, although DbType declares NVarChar(25) and HoVaTen
		/// declares NVarChar(50).
		/// </summary>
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
		
		/// <summary>
		/// From this column on, no string column is declared NOT NULL. Null is therefore an
		/// ordinary value for these properties, and callers must check for it before using string
		/// members.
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
		/// Int maps to Nullable&lt;int&gt;. A NULL column gives HasValue false, while a stored 0
		/// gives HasValue true with Value 0, so the two cases stay distinct.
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
		
		/// <summary>
		/// Same Int-to-Nullable mapping as MaLoaiHs. Reading .Value without checking HasValue
		/// throws InvalidOperationException when the column was NULL.
		/// </summary>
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
		
		/// <summary>
		/// This and the next several columns are VarChar(100) strings. Values are kept exactly as
		/// stored, with no trimming or splitting in this class.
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
		/// The only NVarChar(500) column here. Its neighbours are non-Unicode VarChar(100), but all
		/// of them surface as System.String.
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
		
		/// <summary>
		/// Kept as a VarChar(100) string rather than DateTime. Any comparison or ordering on it is
		/// textual unless the caller parses it first.
		/// </summary>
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
		
		/// <summary>
		/// Same VarChar(100) text storage as the two columns above. No format is enforced by this
		/// class.
		/// </summary>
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
		
		/// <summary>
		/// Int column surfaced as Nullable&lt;int&gt;. NamcapLandau further down is stored as
		/// VarChar(4) text, so comparing the two needs a parse or a conversion.
		/// </summary>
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
		
		/// <summary>
		/// VarChar(3) while HangDaoTao is VarChar(20). Code copying one into the other must respect
		/// the shorter limit itself, because nothing here trims values.
		/// </summary>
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
		/// Bit maps to Nullable&lt;bool&gt;, giving three states: true, false, and null for a NULL
		/// column. A test such as GiayCNSK == true is false for both false and null, whereas
		/// GiayCNSK.Value throws on null.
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
				// Lifted comparison on Nullable<bool>: null versus false counts as different, so
				// switching between them performs the write.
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
		
		/// <summary>
		/// Another nullable Int column. As with the other Nullable&lt;int&gt; properties, a NULL
		/// column and a stored 0 stay distinguishable through HasValue.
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
		
		/// <summary>
		/// VarChar(13) string. Like the other result columns, it is only carried here and not
		/// validated.
		/// </summary>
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
		
		/// <summary>
		/// Nullable&lt;int&gt;. Arithmetic on it is lifted, so for example LanSH + 1 yields null
		/// when the column was NULL, rather than 1.
		/// </summary>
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
		/// Nullable&lt;DateTime&gt; like the other DateTime columns. No time-zone or Kind
		/// information is added by the mapping, so the value is as the database returned it.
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
		/// VarChar(200) string. Any structure inside it is not parsed by this class.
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
		
		/// <summary>
		/// Four-character VarChar column held as a string. A value such as "2010" stays text, so
		/// numeric use needs int.Parse or int.TryParse by the caller.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NamcapLandau", DbType="VarChar(4)")]
		public string NamcapLandau
		{
			get
			{
				return this._NamcapLandau;
			}
			set
			{
				if ((this._NamcapLandau != value))
				{
					this._NamcapLandau = value;
				}
			}
		}
		
		/// <summary>
		/// Last mapped column, an Int surfaced as Nullable&lt;int&gt;. It follows the same
		/// NULL-versus-value rules as the other nullable ints.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IN_GPLX", DbType="Int")]
		public System.Nullable<int> IN_GPLX
		{
			get
			{
				return this._IN_GPLX;
			}
			set
			{
				// Same guarded assignment as every other setter. Nullable equality skips a write
				// only when both sides are null or both hold the same number.
				if ((this._IN_GPLX != value))
				{
					this._IN_GPLX = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
