/*
 * Defines two row types that LINQ to SQL fills from query results. The first is a wide shape of
 * thirty-six columns. The second is a narrower shape of nineteen columns that repeats sixteen of
 * the wide columns with identical attribute text and adds three nullable NVarChar columns. Each
 * property's ColumnAttribute points Storage at its private field, so rows are written straight
 * into the fields, and the setters matter only to code that builds or edits instances. Nothing
 * here parses, trims or length-checks values, so callers receive each column exactly as the result
 * set supplied it, including strings mapped from VarChar columns rather than typed values.
 */
namespace NORLELIO.GPLX.DAL.VPDK.LINQDATA
{
    /// <summary>
    /// Wide row shape. Value-type columns declared NOT NULL (one char, one DateTime, one int) are
    /// plain types. Every value-type column without NOT NULL uses Nullable, so a database null
    /// stays null instead of turning into 0, false or DateTime.MinValue.
    /// </summary>
    public class usp_NguoiLX_Select_By_MaKHResult
    {
        #region Private Fields
        /// <summary>
        /// The mapper matches result columns to members through these attributes by name, so the
        /// order of the fields here does not have to follow the column order of the result set.
        /// </summary>
        private string _MaDK;

        private string _HoDemNLX;

        private string _TenNLX;

        /// <summary>
        /// _HoVaTen is its own 50-character column beside the 30- and 20-character _HoDemNLX and
        /// _TenNLX. Nothing here joins or compares them, so the three values can disagree if the
        /// source rows do.
        /// </summary>
        private string _HoVaTen;

        /// <summary>
        /// Held as an 8-character string, not a DateTime. This class does no conversion, so any
        /// parsing, and handling of values that fail to parse, belongs to the caller.
        /// </summary>
        private string _NgaySinh;

        /// <summary>
        /// Three-character code column. The setter accepts a string of any length, including empty.
        /// </summary>
        private string _MaQuocTich;

        private string _NoiTT;

        /// <summary>
        /// Each of the _NoiTT and _NoiCT groups pairs an NVarChar(50) text column with two
        /// VarChar(5) code columns. These codes use the same VarChar(5) type as MaDvhc and MaDVQL
        /// on the administrative-unit result rows.
        /// </summary>
        private string _NoiTT_MaDVHC;

        private string _NoiTT_MaDVQL;

        private string _NoiCT;

        private string _NoiCT_MaDVHC;

        private string _NoiCT_MaDVQL;

        /// <summary>
        /// Declared non-null at 20 characters, like the other NOT NULL strings. An instance that
        /// was never filled still holds null here.
        /// </summary>
        private string _SoCMT;

        /// <summary>
        /// Nullable DateTime because the column allows null. Reading Value without checking
        /// HasValue throws InvalidOperationException when the row had no value.
        /// </summary>
        private System.Nullable<System.DateTime> _NgayCapCMT;

        private string _NoiCapCMT;

        /// <summary>
        /// A C# char holds one UTF-16 code unit, matching the single-character Char(1) column. An
        /// unfilled instance reads '\0'.
        /// </summary>
        private char _GioiTinh;

        private string _SoHoSo;

        /// <summary>
        /// VarChar(6), one character wider than the five-character code columns above, so its
        /// values can run one character longer than those codes.
        /// </summary>
        private string _MaDVNhanHSo;

        /// <summary>
        /// Non-nullable DateTime, so an instance not filled from a row reads DateTime.MinValue
        /// rather than null.
        /// </summary>
        private System.DateTime _NgayNhanHSo;

        private string _NguoiNhanHSo;

        /// <summary>
        /// Int NOT NULL maps to a plain int, so 0 is both the unfilled default and a possible
        /// stored value.
        /// </summary>
        private int _MaLoaiHs;

        /// <summary>
        /// Nullable NVarChar(255). The text is passed through exactly as stored, with no checks on
        /// its content.
        /// </summary>
        private string _DuongDanAnh;

        /// <summary>
        /// Nullable int. Null and 0 are separate states here, and code that uses
        /// GetValueOrDefault() merges them.
        /// </summary>
        private System.Nullable<int> _ChatLuongAnh;

        private System.Nullable<System.DateTime> _NgayThuNhanAnh;

        private string _NguoiThuNhanAnh;

        /// <summary>
        /// The four VarChar(100) columns (_SoGPLXDaCo, _HangGPLXDaCo, _DonViCapGPLXDaCo,
        /// _NgayCapGPLXDaCo, _NgayHHGPLXDaCo) and the wider NVarChar(500) _NoiCapGPLXDaCo all allow
        /// null. Every one is a plain string, so none of their values is typed or parsed here.
        /// </summary>
        private string _SoGPLXDaCo;

        private string _HangGPLXDaCo;

        private string _DonViCapGPLXDaCo;

        private string _NoiCapGPLXDaCo;

        private string _NgayCapGPLXDaCo;

        private string _NgayHHGPLXDaCo;

        /// <summary>
        /// VarChar(6) and nullable, the same width as _MaDVNhanHSo, unlike the five-character code
        /// columns.
        /// </summary>
        private string _DonViHocLX;

        /// <summary>
        /// Nullable ints use lifted comparisons. With _SoNamLX null, both SoNamLX &gt; 2 and
        /// SoNamLX &lt;= 2 evaluate to false, so a row with a null value drops out of either
        /// filter.
        /// </summary>
        private System.Nullable<int> _NamHocLX;

        private System.Nullable<int> _SoNamLX;

        private System.Nullable<int> _SoKmLXAnToan;

        /// <summary>
        /// Nullable bool from a Bit column without NOT NULL, giving three states. `GiayCNSK ==
        /// true` treats null as false, while `GiayCNSK.Value` throws on null.
        /// </summary>
        private System.Nullable<bool> _GiayCNSK;
        #endregion
        /// <summary>
        /// The mapper needs this parameterless constructor to create each row before it writes the
        /// fields.
        /// </summary>
        public usp_NguoiLX_Select_By_MaKHResult()
        {
        }

        /// <summary>
        /// The Storage value must stay in step with the field name above. A mismatch stops the
        /// mapper from finding the field.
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HoDemNLX", DbType = "NVarChar(30) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TenNLX", DbType = "NVarChar(20) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HoVaTen", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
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
        /// DbType describes the column for the mapper. The CLR type stays string, so no conversion
        /// to a date type takes place.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgaySinh", DbType = "VarChar(8) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaQuocTich", DbType = "VarChar(3) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NoiTT", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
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

        /// <summary>
        /// NOT NULL with CanBeNull = false, yet the property type is string, so assigning null in
        /// code is accepted by the setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NoiTT_MaDVHC", DbType = "VarChar(5) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NoiTT_MaDVQL", DbType = "VarChar(5) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NoiCT", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NoiCT_MaDVHC", DbType = "VarChar(5) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NoiCT_MaDVQL", DbType = "VarChar(5) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoCMT", DbType = "VarChar(20) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayCapCMT", DbType = "DateTime")]
        public System.Nullable<System.DateTime> NgayCapCMT
        {
            get
            {
                return this._NgayCapCMT;
            }
            set
            {
                // Lifted != on DateTime?: null against null counts as equal and is skipped, while
                // null against any date counts as different and is stored.
                if ((this._NgayCapCMT != value))
                {
                    this._NgayCapCMT = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NoiCapCMT", DbType = "NVarChar(50)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GioiTinh", DbType = "Char(1) NOT NULL")]
        public char GioiTinh
        {
            get
            {
                return this._GioiTinh;
            }
            set
            {
                // Char comparison is by code unit, so 'a' and 'A' differ and both get stored.
                if ((this._GioiTinh != value))
                {
                    this._GioiTinh = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoHoSo", DbType = "VarChar(18) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaDVNhanHSo", DbType = "VarChar(6) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayNhanHSo", DbType = "DateTime NOT NULL")]
        public System.DateTime NgayNhanHSo
        {
            get
            {
                return this._NgayNhanHSo;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. A Utc and a Local value
                // with the same ticks count as equal, so the setter keeps the old value and its
                // old Kind.
                if ((this._NgayNhanHSo != value))
                {
                    this._NgayNhanHSo = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NguoiNhanHSo", DbType = "NVarChar(50)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaLoaiHs", DbType = "Int NOT NULL")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DuongDanAnh", DbType = "NVarChar(255)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ChatLuongAnh", DbType = "Int")]
        public System.Nullable<int> ChatLuongAnh
        {
            get
            {
                return this._ChatLuongAnh;
            }
            set
            {
                // Lifted comparison again: changing 0 to null or null to 0 counts as a difference
                // and is stored.
                if ((this._ChatLuongAnh != value))
                {
                    this._ChatLuongAnh = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayThuNhanAnh", DbType = "DateTime")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NguoiThuNhanAnh", DbType = "NVarChar(50)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoGPLXDaCo", DbType = "VarChar(100)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HangGPLXDaCo", DbType = "VarChar(100)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DonViCapGPLXDaCo", DbType = "VarChar(100)")]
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
        /// The only NVarChar column in this group, and ten times the 50-character width of the
        /// other NVarChar place columns of this type.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NoiCapGPLXDaCo", DbType = "NVarChar(500)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayCapGPLXDaCo", DbType = "VarChar(100)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayHHGPLXDaCo", DbType = "VarChar(100)")]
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
        /// Nullable VarChar(6). A null here reaches callers as null, not as an empty string.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DonViHocLX", DbType = "VarChar(6)")]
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

        /// <summary>
        /// Same nullable int mapping as _NamHocLX and _SoKmLXAnToan, so the same lifted-comparison
        /// rules apply to all three.
        /// </summary>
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
                // Nullable bool inequality treats null, false and true as three different values,
                // so every change between them is stored.
                if ((this._GiayCNSK != value))
                {
                    this._GiayCNSK = value;
                }
            }
        }
    }

    /// <summary>
    /// Narrow row shape. Its sixteen shared columns repeat the wide type's attribute text exactly,
    /// and SoGiayCNTN, SoCCN and GhiChu exist only here. The two classes are unrelated, so
    /// converting a wide row into this one means copying the sixteen shared properties by hand and
    /// leaving the three extra ones null.
    /// </summary>
    public class usp_NguoiLX_Select_By_MaKH2Result
    {

        #region Private Fields

        /// <summary>
        /// Same name, type and mapping as the field of the same name in the wide type. A change to
        /// one declaration does not carry over to the other.
        /// </summary>
        private string _MaDK;

        private string _HoDemNLX;

        private string _TenNLX;

        private string _HoVaTen;

        private string _NgaySinh;

        /// <summary>
        /// This shape keeps only the _NoiCT group. The _NoiTT place and its two code columns from
        /// the wide type do not appear here.
        /// </summary>
        private string _NoiCT;

        private string _NoiCT_MaDVHC;

        private string _NoiCT_MaDVQL;

        private string _SoCMT;

        /// <summary>
        /// Non-null 18-character column, the same declaration as in the document-record result
        /// rows, whose SoHoSo is also VarChar(18) NOT NULL.
        /// </summary>
        private string _SoHoSo;

        private string _SoGPLXDaCo;

        private string _HangGPLXDaCo;

        /// <summary>
        /// Nullable int, so lifted comparisons treat a null value as failing both &gt; and &lt;=
        /// tests.
        /// </summary>
        private System.Nullable<int> _NamHocLX;

        private System.Nullable<int> _SoNamLX;

        private System.Nullable<int> _SoKmLXAnToan;

        private System.Nullable<bool> _GiayCNSK;

        /// <summary>
        /// The three columns from here down are nullable NVarChar and exist only in this shape. The
        /// wide type has no members for them, so copying a narrow row into a wide one drops them.
        /// </summary>
        private string _SoGiayCNTN;

        private string _SoCCN;

        /// <summary>
        /// Up to 255 Unicode characters. The setter does not enforce that limit.
        /// </summary>
        private string _GhiChu;

        #endregion

        /// <summary>
        /// Parameterless constructor used by the mapper. Every field keeps its default (null, or
        /// null for the Nullable ones) until a row is written.
        /// </summary>
        public usp_NguoiLX_Select_By_MaKH2Result()
        {
        }

        /// <summary>
        /// Same attribute text as the wide type's MaDK. If the column definition changes, both
        /// declarations need the same edit, because nothing links them.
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HoDemNLX", DbType = "NVarChar(30) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TenNLX", DbType = "NVarChar(20) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HoVaTen", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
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
        /// Same 8-character string mapping as in the wide type. The value is neither parsed nor
        /// validated here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgaySinh", DbType = "VarChar(8) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NoiCT", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NoiCT_MaDVHC", DbType = "VarChar(5) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NoiCT_MaDVQL", DbType = "VarChar(5) NOT NULL", CanBeNull = false)]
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
        /// Non-null 20-character string, as in the wide type. The setter stores whatever it is
        /// given.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoCMT", DbType = "VarChar(20) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoHoSo", DbType = "VarChar(18) NOT NULL", CanBeNull = false)]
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
        /// Nullable VarChar(100), matching the wide type's column of the same name.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoGPLXDaCo", DbType = "VarChar(100)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HangGPLXDaCo", DbType = "VarChar(100)")]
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
        /// Three-state value, as in the wide type. Test with == true, or check HasValue before
        /// reading Value.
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

        /// <summary>
        /// Nullable NVarChar(20). A row without this value leaves the property null.
        /// </summary>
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
        /// Free-text column of up to 255 Unicode characters, passed through without trimming or
        /// length checks.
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
                // As in every setter here, the guard only skips an identical assignment. Nothing
                // else runs either way.
                if ((this._GhiChu != value))
                {
                    this._GhiChu = value;
                }
            }
        }
    }
}
