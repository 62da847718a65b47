/*
 * Holds one row of a LINQ to SQL stored-procedure result. Each public property carries a
 * ColumnAttribute whose Storage names the private field behind it and whose DbType records the
 * column's SQL type, length and nullability. While reading rows, LINQ to SQL matches result
 * columns to properties by name and, because Storage is given, writes values straight into the
 * fields rather than through the setters. Later assignments in code go through the setters, which
 * only store a value that differs from the current one and raise no change notification.
 */
namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;
	
	/// <summary>
	/// The class has no TableAttribute or key, so instances are plain result shapes that LINQ to
	/// SQL does not track for insert or update.
	/// </summary>
	public class ups_SinhSoGPLX_Search_v1_0Result
	{
		
		/// <summary>
		/// RowNumber and TotalRows are the only Nullable&lt;long&gt; fields; both map to BigInt
		/// without NOT NULL, so a row can carry null in either.
		/// </summary>
		private System.Nullable<long> _RowNumber;
		
		private string _MaDK;
		
		private string _DonViNhanHSo;
		
		private string _HoDemNLX;
		
		private string _TenNLX;
		
		private string _HoVaTen;
		
		private string _MaQuocTich;
		
		private string _NgaySinh;
		
		private string _NoiTT;
		
		private string _NoiTT_MaDVHC;
		
		private string _NoiTT_MaDVQL;
		
		private string _NoiCT;
		
		private string _NoiCT_MaDVHC;
		
		private string _NoiCT_MaDVQL;
		
		private string _SoCMT;
		
		/// <summary>
		/// Apart from the two BigInt fields, this is the only nullable value-type field, matching a
		/// DateTime column declared without NOT NULL.
		/// </summary>
		private System.Nullable<System.DateTime> _NgayCapCMT;
		
		private string _NoiCapCMT;
		
		private string _GhiChu;
		
		/// <summary>
		/// The bool, DateTime, char and int fields below cannot hold null; their columns are all
		/// declared NOT NULL, and a NULL arriving for one of them cannot be stored in the field.
		/// </summary>
		private bool _TrangThai;
		
		private string _NguoiTao;
		
		private string _NguoiSua;
		
		private System.DateTime _NgayTao;
		
		private System.DateTime _NgaySua;
		
		private char _GioiTinh;
		
		private string _HoVaTenIn;
		
		private string _SoHoSo;
		
		private string _MaJaltaVo;
		
		private string _MaDVNhanHSo;
		
		private int _MaLoaiHs;
		
		private string _TT_XuLy;
		
		private string _DuongDanAnh;
		
		private string _SoGPLXDaCo;
		
		private string _MaHTCap;
		
		private string _NoiNhanHsTen;
		
		private string _LoaiHsTen;
		
		private string _GioiTinhTen;
		
		private string _QuocTichTen;
		
		private string _NoiTTTen;
		
		private string _NoiCTTen;
		
		private string _TrangThaiHsTen;
		
		private string _NgaySinhTen;
		
		private string _HTCapTen;
		
		private System.Nullable<long> _TotalRows;

		/// <summary>
		/// Fields keep their type defaults until the row is filled: null strings, false,
		/// DateTime.MinValue, '\0', 0 and null for the nullable longs.
		/// </summary>
		public ups_SinhSoGPLX_Search_v1_0Result()
		{
		}

		/// <summary>
		/// This BigInt column has no NOT NULL, so the property is Nullable&lt;long&gt; and reading
		/// it needs a HasValue check or a fallback.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowNumber", DbType="BigInt")]
		public System.Nullable<long> RowNumber
		{
			get
			{
				return this._RowNumber;
			}
			set
			{
				// The lifted != on Nullable<long> treats null and null as equal, so setting null
				// over null skips the assignment, while null against 5 counts as different and
				// stores 5.
				if ((this._RowNumber != value))
				{
					this._RowNumber = value;
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false tells LINQ to SQL the column never yields null, but the setter does not
		/// check this, so code can still assign null here.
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
				// String != compares content ordinally, so assigning an equal string held in a
				// different instance skips the assignment and keeps the existing instance.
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
		/// This value is held as up to 8 characters of text, not as a DateTime; the class does no
		/// parsing, and the setter compares it as text.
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
		/// Nullable&lt;DateTime&gt; != counts null against a date as a change, and treats two nulls
		/// as equal.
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
		/// A SQL Bit NOT NULL maps to bool here; a database 1 reads as true and a 0 as false.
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
		/// DateTime != compares ticks only and ignores Kind, so a value that differs only in Kind
		/// is treated as equal and not stored.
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
		/// Char(1) maps to a single char. The separate GioiTinhTen text column arrives in the same
		/// row, and nothing in this class derives one from the other.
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
		
		/// <summary>
		/// The DbType length is not enforced by the class. This column allows 25 characters where
		/// HoVaTen allows 50, yet a longer string assigned in code is stored unchanged.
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
		
		/// <summary>
		/// Like DonViNhanHSo and MaDVNhanHSo, this is a VarChar(6) NOT NULL code column; each of
		/// the three is stored in its own field and none is checked against the others.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaJaltaVo", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDVNhanHSo", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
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
		
		/// <summary>
		/// An Int NOT NULL column maps to int; the matching LoaiHsTen text column is nullable and
		/// may be null even when this code is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaLoaiHs", DbType="Int NOT NULL")]
		public int MaLoaiHs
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
		
		/// <summary>
		/// Only 2 characters are declared for this column; the setter compares and stores any
		/// string regardless of length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TT_XuLy", DbType="VarChar(2) NOT NULL", CanBeNull=false)]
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
		
		/// <summary>
		/// The column is NOT NULL with room for 255 characters; the class only holds the text and
		/// does not touch the file system.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DuongDanAnh", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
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
		/// Nullable VarChar(100) text. Unlike the NOT NULL strings above, a null here is expected
		/// from the database.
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
		/// Of the nine text columns from NoiNhanHsTen through HTCapTen, only GioiTinhTen is
		/// declared NOT NULL, so callers that display the others should allow for null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiNhanHsTen", DbType="NVarChar(100)")]
		public string NoiNhanHsTen
		{
			get
			{
				return this._NoiNhanHsTen;
			}
			set
			{
				if ((this._NoiNhanHsTen != value))
				{
					this._NoiNhanHsTen = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoaiHsTen", DbType="NVarChar(150)")]
		public string LoaiHsTen
		{
			get
			{
				return this._LoaiHsTen;
			}
			set
			{
				if ((this._LoaiHsTen != value))
				{
					this._LoaiHsTen = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GioiTinhTen", DbType="NVarChar(3) NOT NULL", CanBeNull=false)]
		public string GioiTinhTen
		{
			get
			{
				return this._GioiTinhTen;
			}
			set
			{
				if ((this._GioiTinhTen != value))
				{
					this._GioiTinhTen = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuocTichTen", DbType="NVarChar(200)")]
		public string QuocTichTen
		{
			get
			{
				return this._QuocTichTen;
			}
			set
			{
				if ((this._QuocTichTen != value))
				{
					this._QuocTichTen = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiTTTen", DbType="NVarChar(150)")]
		public string NoiTTTen
		{
			get
			{
				return this._NoiTTTen;
			}
			set
			{
				if ((this._NoiTTTen != value))
				{
					this._NoiTTTen = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCTTen", DbType="NVarChar(150)")]
		public string NoiCTTen
		{
			get
			{
				return this._NoiCTTen;
			}
			set
			{
				if ((this._NoiCTTen != value))
				{
					this._NoiCTTen = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThaiHsTen", DbType="NVarChar(50)")]
		public string TrangThaiHsTen
		{
			get
			{
				return this._TrangThaiHsTen;
			}
			set
			{
				if ((this._TrangThaiHsTen != value))
				{
					this._TrangThaiHsTen = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(10) text that sits beside the 8-character NgaySinh column; this class does no
		/// conversion between the two.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgaySinhTen", DbType="VarChar(10)")]
		public string NgaySinhTen
		{
			get
			{
				return this._NgaySinhTen;
			}
			set
			{
				if ((this._NgaySinhTen != value))
				{
					this._NgaySinhTen = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HTCapTen", DbType="NVarChar(70)")]
		public string HTCapTen
		{
			get
			{
				return this._HTCapTen;
			}
			set
			{
				if ((this._HTCapTen != value))
				{
					this._HTCapTen = value;
				}
			}
		}
		
		/// <summary>
		/// Each row object carries its own TotalRows value. Nothing here makes rows agree on it, so
		/// a caller reading one row's value relies on the procedure to supply it consistently.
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
				// Same lifted comparison as RowNumber: null over null is a no-op, and any change
				// between null and a number is stored.
				if ((this._TotalRows != value))
				{
					this._TotalRows = value;
				}
			}
		}
	}
}
