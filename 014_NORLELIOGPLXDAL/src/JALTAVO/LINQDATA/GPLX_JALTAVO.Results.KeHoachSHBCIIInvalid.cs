/*
 * Defines plain row classes that LINQ to SQL fills from the result sets of five stored procedures,
 * one class per result shape. Each public property carries a ColumnAttribute whose Storage names
 * its private backing field. The materializer creates an object through the parameterless
 * constructor and then writes those fields directly, so the setters are used only by code that
 * edits a row afterwards. The DbType text mirrors each SQL column's type and nullability: NOT NULL
 * Int, BigInt and DateTime columns map to plain value types, nullable Int and Bit columns to
 * Nullable<T>, and every character column to string. The classes share no state and do not
 * reference each other. The three usp_BCII_Invalid classes share most columns, and the Select and
 * SelectAll shapes add Ids and SoTT.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

#pragma warning disable 1591

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
	/// <summary>
	/// Row shape with four NOT NULL VarChar columns and one NOT NULL Int column; the class only
	/// carries what the query returned and computes or validates nothing.
	/// </summary>
	public class usp_KeHoachSH_CSDT_SelectDanhSachCSDTResult
	{
		
		/// <summary>
		/// Written directly by LINQ to SQL through Storage="_MaKHSH", so a row read from the
		/// database never passes through the MaKHSH setter.
		/// </summary>
		private string _MaKHSH;
		
		private string _MaCSDT;
		
		private string _MaKhoaHoc;
		
		private string _MaHangBang;
		
		/// <summary>
		/// A plain int rather than Nullable&lt;int&gt;, matching the Int NOT NULL column; a NULL
		/// coming back in this column cannot be stored in an int, and materializing that row fails.
		/// </summary>
		private int _SoLuongThiSinh;
		
		/// <summary>
		/// LINQ to SQL needs this parameterless constructor to create each row before filling its
		/// fields; a row made in code with it starts with null strings and 0 in SoLuongThiSinh.
		/// </summary>
		public usp_KeHoachSH_CSDT_SelectDanhSachCSDTResult()
		{
		}
		
		/// <summary>
		/// CanBeNull=false and the VarChar(19) length are mapping metadata only: the setter still
		/// accepts null, and a 25-character string is kept in memory unchanged, with any length
		/// limit applying only in the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKHSH", DbType="VarChar(19) NOT NULL", CanBeNull=false)]
		public string MaKHSH
		{
			get
			{
				return this._MaKHSH;
			}
			set
			{
				// String != compares contents ordinally, so assigning an equal string held in a
				// different instance leaves the field as it was; no event is raised either way,
				// since the class implements no change notification.
				if ((this._MaKHSH != value))
				{
					this._MaKHSH = value;
				}
			}
		}
		
		/// <summary>
		/// Same column name as in usp_SelectKeHoachSHDKByDayResult, but declared NOT NULL here;
		/// code copying from that shape into this one must handle the null that only the other
		/// shape can hold.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaCSDT", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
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
		/// VarChar(13) NOT NULL here, whereas usp_SelectKeHoachSHDKByDayResult maps MaKhoaHoc as
		/// nullable NVarChar(13); both surface as string, so only null handling differs in code.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKhoaHoc", DbType="VarChar(13) NOT NULL", CanBeNull=false)]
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
		
		/// <summary>
		/// The column holds at most three characters in the database; the property does no
		/// trimming, padding or case change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaHangBang", DbType="VarChar(3) NOT NULL", CanBeNull=false)]
		public string MaHangBang
		{
			get
			{
				return this._MaHangBang;
			}
			set
			{
				if ((this._MaHangBang != value))
				{
					this._MaHangBang = value;
				}
			}
		}
		
		/// <summary>
		/// No CanBeNull setting appears because an int cannot hold null anyway; NOT NULL in DbType
		/// matches the value type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoLuongThiSinh", DbType="Int NOT NULL")]
		public int SoLuongThiSinh
		{
			get
			{
				return this._SoLuongThiSinh;
			}
			set
			{
				// Int comparison is exact, so setting the current count again does nothing.
				if ((this._SoLuongThiSinh != value))
				{
					this._SoLuongThiSinh = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Row shape mixing NOT NULL columns (strings, one DateTime and two ints) with four nullable
	/// string columns; which columns can be null is read from each DbType, not from the property
	/// types.
	/// </summary>
	public class usp_SelectKeHoachSHDKByDayResult
	{
		
		private string _MaKHSH;
		
		private string _MaKySH;
		
		private string _MaTTSH;
		
		/// <summary>
		/// Kept as a string of at most six characters, not as a date; nothing here parses or checks
		/// its format.
		/// </summary>
		private string _ThangNam;
		
		/// <summary>
		/// DateTime NOT NULL maps to a non-nullable DateTime, so a row built in code reads
		/// DateTime.MinValue here until it is set.
		/// </summary>
		private System.DateTime _NgayLap;
		
		private string _NguoiKy;
		
		/// <summary>
		/// NVarChar(50) holds Unicode text in the database, unlike the VarChar columns; both arrive
		/// as .NET string, so the distinction matters only when values are written back.
		/// </summary>
		private string _ChucVuNguoiKy;
		
		/// <summary>
		/// Plain int, so an unset row reads 0 here instead of null.
		/// </summary>
		private int _NgayTrongThang;
		
		/// <summary>
		/// Two-character VarChar NOT NULL kept as text; no conversion to any other type happens in
		/// this class.
		/// </summary>
		private string _ThuTrongTuan;
		
		/// <summary>
		/// Unlike the NOT NULL MaCSDT of usp_KeHoachSH_CSDT_SelectDanhSachCSDTResult, this column
		/// has no NOT NULL, so the field may stay null after materialization.
		/// </summary>
		private string _MaCSDT;
		
		private int _SoLuongThiSinh;
		
		/// <summary>
		/// One of the four nullable columns in this shape, together with MaCSDT, CoSoDaoTao and
		/// MaKhoaHoc, so it can arrive as null while the other string columns cannot.
		/// </summary>
		private string _TrungTamSatHach;
		
		private string _CoSoDaoTao;
		
		/// <summary>
		/// Declared as nullable NVarChar(13) here, unlike the VarChar(13) NOT NULL MaKhoaHoc in the
		/// first class.
		/// </summary>
		private string _MaKhoaHoc;
		
		/// <summary>
		/// Empty, so every field keeps its default (null, 0 or DateTime.MinValue) until LINQ to SQL
		/// or the caller sets it.
		/// </summary>
		public usp_SelectKeHoachSHDKByDayResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKHSH", DbType="VarChar(19) NOT NULL", CanBeNull=false)]
		public string MaKHSH
		{
			get
			{
				return this._MaKHSH;
			}
			set
			{
				if ((this._MaKHSH != value))
				{
					this._MaKHSH = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaTTSH", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThangNam", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string ThangNam
		{
			get
			{
				return this._ThangNam;
			}
			set
			{
				if ((this._ThangNam != value))
				{
					this._ThangNam = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayLap", DbType="DateTime NOT NULL")]
		public System.DateTime NgayLap
		{
			get
			{
				return this._NgayLap;
			}
			set
			{
				// DateTime != compares ticks only and ignores Kind, so assigning the same instant
				// marked Utc instead of Local keeps the old value along with its old Kind.
				if ((this._NgayLap != value))
				{
					this._NgayLap = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChucVuNguoiKy", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string ChucVuNguoiKy
		{
			get
			{
				return this._ChucVuNguoiKy;
			}
			set
			{
				if ((this._ChucVuNguoiKy != value))
				{
					this._ChucVuNguoiKy = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTrongThang", DbType="Int NOT NULL")]
		public int NgayTrongThang
		{
			get
			{
				return this._NgayTrongThang;
			}
			set
			{
				if ((this._NgayTrongThang != value))
				{
					this._NgayTrongThang = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThuTrongTuan", DbType="VarChar(2) NOT NULL", CanBeNull=false)]
		public string ThuTrongTuan
		{
			get
			{
				return this._ThuTrongTuan;
			}
			set
			{
				if ((this._ThuTrongTuan != value))
				{
					this._ThuTrongTuan = value;
				}
			}
		}
		
		/// <summary>
		/// Neither NOT NULL nor CanBeNull=false appears, so LINQ to SQL leaves this field null when
		/// the column is NULL.
		/// </summary>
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
		
		/// <summary>
		/// Same Int NOT NULL mapping as SoLuongThiSinh in the first class; a NULL here fails
		/// materialization instead of producing 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoLuongThiSinh", DbType="Int NOT NULL")]
		public int SoLuongThiSinh
		{
			get
			{
				return this._SoLuongThiSinh;
			}
			set
			{
				if ((this._SoLuongThiSinh != value))
				{
					this._SoLuongThiSinh = value;
				}
			}
		}
		
		/// <summary>
		/// NVarChar(1000) allows up to 1000 Unicode characters and may be null; consumers that
		/// display it must handle both.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrungTamSatHach", DbType="NVarChar(1000)")]
		public string TrungTamSatHach
		{
			get
			{
				return this._TrungTamSatHach;
			}
			set
			{
				if ((this._TrungTamSatHach != value))
				{
					this._TrungTamSatHach = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoSoDaoTao", DbType="NVarChar(1000)")]
		public string CoSoDaoTao
		{
			get
			{
				return this._CoSoDaoTao;
			}
			set
			{
				if ((this._CoSoDaoTao != value))
				{
					this._CoSoDaoTao = value;
				}
			}
		}
		
		/// <summary>
		/// The only NVarChar code column in this shape; the other code columns are VarChar.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKhoaHoc", DbType="NVarChar(13)")]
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
    /// Row shape in which only MaDK, SoHoSo and MaBCII are NOT NULL and every other column may be
    /// null; it has the same columns as usp_BCII_Invalid_SelectResult except Ids and SoTT.
    /// </summary>
    public class usp_BCII_Invalid_SearchResult
    {

        /// <summary>
        /// The widest of the three NOT NULL code columns, at VarChar(25) against 5 and 13 for
        /// SoHoSo and MaBCII.
        /// </summary>
        private string _MaDK;

        private string _SoHoSo;

        private string _MaBCII;

        private string _HoDemNLX;

        private string _TenNLX;

        /// <summary>
        /// Nullable NVarChar(50) held separately from HoDemNLX and TenNLX; this class does not
        /// combine or split them, so each column carries its own value.
        /// </summary>
        private string _HoVaTen;

        /// <summary>
        /// Held as up to eight characters of text rather than a DateTime, so any date handling
        /// needs parsing by the caller.
        /// </summary>
        private string _NgaySinh;

        private string _NoiCT;

        private string _NoiCT_MaDVHC;

        private string _NoiCT_MaDVQL;

        private string _SoCMT;

        private string _SoGPLXDaCo;

        private string _HangGPLXDaCo;

        /// <summary>
        /// Nullable&lt;int&gt; because the Int column allows NULL; HasValue tells a missing value
        /// apart from a stored 0.
        /// </summary>
        private System.Nullable<int> _NamHocLX;

        private System.Nullable<int> _SoNamLX;

        private System.Nullable<int> _SoKmLXAnToan;

        /// <summary>
        /// Bit maps to bool?, giving three states: true, false, or null when the column is NULL.
        /// </summary>
        private System.Nullable<bool> _GiayCNSK;

        private string _SoGiayCNTN;

        private string _SoCCN;

        private string _GhiChu;

        private string _TT_XuLy;

        public usp_BCII_Invalid_SearchResult()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaDK", DbType = "VarChar(25) NOT NULL", CanBeNull = false)]
        public string MaDK
        {
            get
            {
                return this._MaDK;
            }
            set
            {
                // Ordinal string comparison; for a null field, assigning null skips the write and
                // assigning "" stores the empty string.
                if ((this._MaDK != value))
                {
                    this._MaDK = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoHoSo", DbType = "VarChar(5) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaBCII", DbType = "VarChar(13) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HoDemNLX", DbType = "NVarChar(30)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TenNLX", DbType = "NVarChar(20)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HoVaTen", DbType = "NVarChar(50)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgaySinh", DbType = "VarChar(8)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NoiCT", DbType = "NVarChar(50)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NoiCT_MaDVHC", DbType = "VarChar(5)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NoiCT_MaDVQL", DbType = "VarChar(5)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoCMT", DbType = "VarChar(20)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoGPLXDaCo", DbType = "VarChar(20)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HangGPLXDaCo", DbType = "VarChar(3)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NamHocLX", DbType = "Int")]
        public System.Nullable<int> NamHocLX
        {
            get
            {
                return this._NamHocLX;
            }
            set
            {
                // Lifted != on int?: null against null counts as equal and skips the write, while
                // null against 0 counts as different, so setting 0 on an unset field stores 0.
                if ((this._NamHocLX != value))
                {
                    this._NamHocLX = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoNamLX", DbType = "Int")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoKmLXAnToan", DbType = "Int")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GiayCNSK", DbType = "Bit")]
        public System.Nullable<bool> GiayCNSK
        {
            get
            {
                return this._GiayCNSK;
            }
            set
            {
                // Lifted != on bool? treats null and false as different, so assigning false to a
                // null field stores false, and assigning null to a false field clears it.
                if ((this._GiayCNSK != value))
                {
                    this._GiayCNSK = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoGiayCNTN", DbType = "NVarChar(20)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoCCN", DbType = "NVarChar(20)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GhiChu", DbType = "NVarChar(255)")]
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
        /// Nullable VarChar(2), kept exactly as read; no set of allowed values is checked here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TT_XuLy", DbType = "VarChar(2)")]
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
    }
    /// <summary>
    /// Same columns as usp_BCII_Invalid_SearchResult plus Ids and SoTT; the shapes are unrelated
    /// classes, so a row of one cannot be assigned to the other without copying each property.
    /// </summary>
    public class usp_BCII_Invalid_SelectResult
    {

        /// <summary>
        /// BigInt NOT NULL maps to long, so values above int.MaxValue (2,147,483,647) fit without
        /// overflow; casting to int would not be lossless.
        /// </summary>
        private long _Ids;

        private string _MaDK;

        private string _SoHoSo;

        private string _MaBCII;

        /// <summary>
        /// NChar(10) is fixed-length, so SQL Server pads shorter values with spaces: "5" comes back
        /// as "5" followed by nine spaces and compares unequal to "5" unless trimmed.
        /// </summary>
        private string _SoTT;

        private string _HoDemNLX;

        private string _TenNLX;

        private string _HoVaTen;

        private string _NgaySinh;

        private string _NoiCT;

        private string _NoiCT_MaDVHC;

        private string _NoiCT_MaDVQL;

        private string _SoCMT;

        private string _SoGPLXDaCo;

        private string _HangGPLXDaCo;

        private System.Nullable<int> _NamHocLX;

        private System.Nullable<int> _SoNamLX;

        private System.Nullable<int> _SoKmLXAnToan;

        private System.Nullable<bool> _GiayCNSK;

        private string _SoGiayCNTN;

        private string _SoCCN;

        private string _GhiChu;

        private string _TT_XuLy;

        /// <summary>
        /// Empty constructor; the fields stay at their defaults (0 for Ids, null elsewhere) until
        /// filled.
        /// </summary>
        public usp_BCII_Invalid_SelectResult()
        {
        }

        /// <summary>
        /// Non-nullable long matching BigInt NOT NULL; a NULL in this column makes materialization
        /// fail instead of yielding 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Ids", DbType = "BigInt NOT NULL")]
        public long Ids
        {
            get
            {
                return this._Ids;
            }
            set
            {
                // Comparison of two longs, exact, with no overflow concerns.
                if ((this._Ids != value))
                {
                    this._Ids = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaDK", DbType = "VarChar(25) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoHoSo", DbType = "VarChar(5) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaBCII", DbType = "VarChar(13) NOT NULL", CanBeNull = false)]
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

        /// <summary>
        /// Nullable NChar(10): a row may hold null here, or a value padded to exactly ten
        /// characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoTT", DbType = "NChar(10)")]
        public string SoTT
        {
            get
            {
                return this._SoTT;
            }
            set
            {
                if ((this._SoTT != value))
                {
                    this._SoTT = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HoDemNLX", DbType = "NVarChar(30)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TenNLX", DbType = "NVarChar(20)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HoVaTen", DbType = "NVarChar(50)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgaySinh", DbType = "VarChar(8)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NoiCT", DbType = "NVarChar(50)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NoiCT_MaDVHC", DbType = "VarChar(5)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NoiCT_MaDVQL", DbType = "VarChar(5)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoCMT", DbType = "VarChar(20)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoGPLXDaCo", DbType = "VarChar(20)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HangGPLXDaCo", DbType = "VarChar(3)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NamHocLX", DbType = "Int")]
        public System.Nullable<int> NamHocLX
        {
            get
            {
                return this._NamHocLX;
            }
            set
            {
                // Same lifted comparison as in the search shape: writing null over null is
                // skipped, while writing null over 3 clears the field.
                if ((this._NamHocLX != value))
                {
                    this._NamHocLX = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoNamLX", DbType = "Int")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoKmLXAnToan", DbType = "Int")]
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
        /// Nullable bit; code treating null as false must do so itself, because nothing here
        /// converts it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GiayCNSK", DbType = "Bit")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoGiayCNTN", DbType = "NVarChar(20)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoCCN", DbType = "NVarChar(20)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GhiChu", DbType = "NVarChar(255)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TT_XuLy", DbType = "VarChar(2)")]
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
    }
    /// <summary>
    /// Column list and types match usp_BCII_Invalid_SelectResult member for member; a change to
    /// either procedure's output needs its own class edited separately, since neither class derives
    /// from the other.
    /// </summary>
    public class usp_BCII_Invalid_SelectAllResult
    {

        /// <summary>
        /// Same BigInt NOT NULL mapping as Ids in usp_BCII_Invalid_SelectResult.
        /// </summary>
        private long _Ids;

        private string _MaDK;

        private string _SoHoSo;

        private string _MaBCII;

        /// <summary>
        /// Same space-padded NChar(10) as in usp_BCII_Invalid_SelectResult; trim before comparing
        /// against unpadded strings.
        /// </summary>
        private string _SoTT;

        private string _HoDemNLX;

        private string _TenNLX;

        private string _HoVaTen;

        private string _NgaySinh;

        private string _NoiCT;

        private string _NoiCT_MaDVHC;

        private string _NoiCT_MaDVQL;

        private string _SoCMT;

        private string _SoGPLXDaCo;

        private string _HangGPLXDaCo;

        private System.Nullable<int> _NamHocLX;

        private System.Nullable<int> _SoNamLX;

        private System.Nullable<int> _SoKmLXAnToan;

        private System.Nullable<bool> _GiayCNSK;

        private string _SoGiayCNTN;

        private string _SoCCN;

        private string _GhiChu;

        private string _TT_XuLy;

        public usp_BCII_Invalid_SelectAllResult()
        {
        }

        /// <summary>
        /// Storage="_Ids" makes LINQ to SQL write the field directly, so the equality check in the
        /// setter plays no part when rows are read.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Ids", DbType = "BigInt NOT NULL")]
        public long Ids
        {
            get
            {
                return this._Ids;
            }
            set
            {
                if ((this._Ids != value))
                {
                    this._Ids = value;
                }
            }
        }

        /// <summary>
        /// NOT NULL VarChar(25) like MaDK in the other two shapes; the setter still accepts null
        /// from code.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaDK", DbType = "VarChar(25) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoHoSo", DbType = "VarChar(5) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaBCII", DbType = "VarChar(13) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoTT", DbType = "NChar(10)")]
        public string SoTT
        {
            get
            {
                return this._SoTT;
            }
            set
            {
                if ((this._SoTT != value))
                {
                    this._SoTT = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HoDemNLX", DbType = "NVarChar(30)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TenNLX", DbType = "NVarChar(20)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HoVaTen", DbType = "NVarChar(50)")]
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
        /// Up to eight characters of text, as in the other shapes; nothing here parses it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgaySinh", DbType = "VarChar(8)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NoiCT", DbType = "NVarChar(50)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NoiCT_MaDVHC", DbType = "VarChar(5)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NoiCT_MaDVQL", DbType = "VarChar(5)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoCMT", DbType = "VarChar(20)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoGPLXDaCo", DbType = "VarChar(20)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HangGPLXDaCo", DbType = "VarChar(3)")]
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

        /// <summary>
        /// Nullable Int; null means the column was NULL, not 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NamHocLX", DbType = "Int")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoNamLX", DbType = "Int")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoKmLXAnToan", DbType = "Int")]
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
        /// Bit column mapped to bool?; null, true and false are all possible values.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GiayCNSK", DbType = "Bit")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoGiayCNTN", DbType = "NVarChar(20)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoCCN", DbType = "NVarChar(20)")]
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

        /// <summary>
        /// Nullable NVarChar(255); longer text set in code is kept in memory and meets the limit
        /// only in the database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GhiChu", DbType = "NVarChar(255)")]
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
        /// Nullable VarChar(2) with no check of its contents in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TT_XuLy", DbType = "VarChar(2)")]
        public string TT_XuLy
        {
            get
            {
                return this._TT_XuLy;
            }
            set
            {
                // Ordinal string comparison; assigning the same text again leaves the field
                // unchanged and raises no event.
                if ((this._TT_XuLy != value))
                {
                    this._TT_XuLy = value;
                }
            }
        }
    }

}
#pragma warning restore 1591
