/*
 * Defines the row shapes that LINQ to SQL fills from query results, one class per result set. Each
 * class is a set of private fields. Each field is exposed through a property whose ColumnAttribute
 * names that field as Storage and gives the SQL column type. When rows are read, LINQ to SQL
 * creates an instance through the public parameterless constructor and writes every column
 * straight into its storage field, bypassing the setter. The setters only matter to other code
 * that assigns values afterwards. No class refers to another, holds shared state or raises change
 * notifications, so nothing constrains the order of use beyond construction before population.
 */
using System.Data.Linq.Mapping;

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
    /// <summary>
    /// Row shape carrying identity, residence, training and existing-license columns, plus the two
    /// paging columns RowNumber and TotalRows. Every column maps to a string or a nullable number,
    /// so any column that is absent or NULL in a row simply leaves its field at null.
    /// </summary>
    public class usp_XacMinh_SearchResult
    {
        /// <summary>
        /// Nullable because the mapped BigInt column is not declared NOT NULL. A row with no number
        /// leaves this at null rather than zero, so code that orders or pages by it must handle
        /// null.
        /// </summary>
        private long? _RowNumber;

        private string _MaDK;

        /// <summary>
        /// The lowercase name carries through to the public property hovaten. C# member names are
        /// case-sensitive, so code handling both result types must write hovaten here and HoVaTen
        /// on the list result below; the two spellings are not interchangeable in source.
        /// </summary>
        private string _hovaten;

        /// <summary>
        /// Held as plain text, not as a DateTime, so nothing here checks or parses its format.
        /// Comparing two values compares characters, not dates. The same-named field on the list
        /// result below is declared VarChar(30) against VarChar(10) here, so a value copied from
        /// there may not fit the narrower column.
        /// </summary>
        private string _NgaySinh;

        private string _SoCMT;

        private string _NgayCapCMT;

        private string _NoiCapCMND;

        private string _QuocTich;

        private string _NoiTT;

        private string _NoiCT;

        private string _NoiHocGPLX;

        /// <summary>
        /// A nullable int, so lifted arithmetic propagates null: with NamHoc null, NamHoc + 1 is
        /// null, not 1. Read it with HasValue or GetValueOrDefault before treating it as a year
        /// number.
        /// </summary>
        private int? _NamHoc;

        private string _SoGPLXDaCo;

        private string _DonViCapGPLXDaCo;

        private string _NgayCapGPLXDaCo;

        private string _NoiCapGPLXDaCo;

        /// <summary>
        /// Like RowNumber, a nullable BigInt read per row; nothing in this class ties its value to
        /// the number of rows actually returned.
        /// </summary>
        private long? _TotalRows;

        /// <summary>
        /// Kept public and parameterless so the mapping layer can create an empty instance before
        /// writing columns into the storage fields.
        /// </summary>
        public usp_XacMinh_SearchResult()
        {
        }
        /// <summary>
        /// Storage points LINQ to SQL at _RowNumber, so materialization assigns the field directly
        /// and the setter below runs only when other code sets the property.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowNumber", DbType="BigInt")]
        public long? RowNumber
        {
            get
            {
                return this._RowNumber;
            }
            set
            {
                // The lifted != on long? treats null as distinct from any number: null to 5
                // assigns, 5 to 5 skips, null to null skips. The setter has no other effect, so
                // the guard only avoids a redundant store.
                if ((this._RowNumber != value))
                {
                    this._RowNumber = value;
                }
            }
        }
        
        /// <summary>
        /// NOT NULL together with CanBeNull=false declares this key column non-null in the mapping.
        /// Unlike the nullable columns, callers here are written against a value being present in
        /// each row.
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
        
        /// <summary>
        /// NVarChar stores Unicode text, so names with diacritics survive the round trip. The
        /// VarChar columns in these classes are non-Unicode and are used for codes and numbers.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_hovaten", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
        public string hovaten
        {
            get
            {
                return this._hovaten;
            }
            set
            {
                if ((this._hovaten != value))
                {
                    this._hovaten = value;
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
        /// Declared non-null and limited to 20 non-Unicode characters. Code assigning longer text
        /// will only hit the limit if the object is later written back through a mapping that
        /// enforces it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoCMT", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
        public string SoCMT
        {
            get
            {
                return this._SoCMT;
            }
            set
            {
                // For strings, != compares contents ordinally, not references. A new string with
                // the same characters as the current one is therefore not stored again.
                if ((this._SoCMT != value))
                {
                    this._SoCMT = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayCapCMT", DbType="VarChar(10)")]
        public string NgayCapCMT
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
        
        /// <summary>
        /// Unicode text of up to 50 characters, nullable, unlike the non-null SoCMT above.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCapCMND", DbType="NVarChar(50)")]
        public string NoiCapCMND
        {
            get
            {
                return this._NoiCapCMND;
            }
            set
            {
                if ((this._NoiCapCMND != value))
                {
                    this._NoiCapCMND = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuocTich", DbType="NVarChar(200)")]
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
        /// NoiTT and the following NoiCT share the same NVarChar(151) width and nullability, so the
        /// two address-like columns can be handled by the same code path.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiTT", DbType="NVarChar(151)")]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiHocGPLX", DbType="NVarChar(100)")]
        public string NoiHocGPLX
        {
            get
            {
                return this._NoiHocGPLX;
            }
            set
            {
                if ((this._NoiHocGPLX != value))
                {
                    this._NoiHocGPLX = value;
                }
            }
        }
        
        /// <summary>
        /// The mapped SQL Int without NOT NULL becomes int?, matching the _NamHoc field declared as
        /// int?.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NamHoc", DbType="Int")]
        public int? NamHoc
        {
            get
            {
                return this._NamHoc;
            }
            set
            {
                if ((this._NamHoc != value))
                {
                    this._NamHoc = value;
                }
            }
        }
        
        /// <summary>
        /// This column and the following DonViCapGPLXDaCo and NgayCapGPLXDaCo are VarChar(100) and
        /// nullable. A row with none of these set has all three at null.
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
        /// A date-like column kept as VarChar(100) text. Sorting rows by it sorts by characters, so
        /// the result depends entirely on how the text was written.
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
        
        /// <summary>
        /// The widest column in this class, and Unicode, while its sibling DonViCapGPLXDaCo is only
        /// VarChar(100) non-Unicode. Buffers or UI fields sized for one will not fit the other.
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
        /// Same lifted-null behaviour as RowNumber; reading it from a row with no value yields
        /// null, so a page count computed from it needs a null check first.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalRows", DbType="BigInt")]
        public long? TotalRows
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
    /// Row shape for a record list joined with lookups. Most code columns (MaJaltaVo, MaDVNhanHSo,
    /// DonViHocLX, MaLoaiHs, NoiDungSH) have a matching text column further down (TenJaltaVo,
    /// TenDVNhanHSo, TenDVHocLX, TenLoaiHS, TenNoiDungSH), so a caller can show names without a
    /// second query. Unlike the search result above, it mixes non-nullable DateTime and int columns
    /// with nullable ones.
    /// </summary>
    public class usp_NguoiLX_HoSo_ListHosoCapdoiResult
    {
        /// <summary>
        /// The only paging column here, a nullable BigInt read per row like RowNumber in the search
        /// result.
        /// </summary>
        private long? _PageNumber;
        
        private string _MaDK;
        
        private string _SoHoSo;
        
        private string _MaCSDT;
        
        private string _MaJaltaVo;
        
        private string _MaDVNhanHSo;
        
        /// <summary>
        /// A plain DateTime, so before any value is written it holds default(DateTime), which is
        /// DateTime.MinValue, not null.
        /// </summary>
        private System.DateTime _NgayNhanHSo;
        
        private string _NguoiNhanHSo;
        
        /// <summary>
        /// Nullable, so a row without a date keeps null here, unlike _NgayNhanHSo which cannot be
        /// empty.
        /// </summary>
        private System.Nullable<System.DateTime> _NgayHenTra;
        
        /// <summary>
        /// A plain int that defaults to 0 until set. Zero therefore cannot be told apart from a
        /// value that was never written.
        /// </summary>
        private int _MaLoaiHs;
        
        private string _TT_XuLy;
        
        private string _DuongDanAnh;
        
        /// <summary>
        /// Nullable int; null and 0 are distinct states, and the lifted != in its setter keeps them
        /// distinct.
        /// </summary>
        private System.Nullable<int> _ChatLuongAnh;
        
        private System.Nullable<System.DateTime> _NgayThuNhanAnh;
        
        private string _NguoiThuNhanAnh;
        
        private string _SoGPLXDaCo;
        
        private string _HangGPLXDaCo;
        
        private string _DonViCapGPLXDaCo;
        
        private string _NoiCapGPLXDaCo;
        
        private string _NgayCapGPLXDaCo;
        
        private string _NgayHHGPLXDaCo;
        
        private string _DonViHocLX;
        
        private System.Nullable<int> _NamHocLX;
        
        private string _HangGPLX;
        
        private System.Nullable<int> _SoNamLX;
        
        private System.Nullable<int> _SoKmLXAnToan;
        
        /// <summary>
        /// Three-state flag: true, false or null. Test it with == true or GetValueOrDefault, since
        /// if (GiayCNSK) does not compile on a bool?.
        /// </summary>
        private System.Nullable<bool> _GiayCNSK;
        
        private string _LyDoCapDoi;
        
        private string _MucDichCapDoi;
        
        private System.Nullable<int> _NoiDungSH;
        
        private string _GhiChu;
        
        private string _NguoiTao;
        
        private string _NguoiSua;
        
        /// <summary>
        /// _NgayTao and _NgaySua are both non-nullable and both start at DateTime.MinValue on a new
        /// instance.
        /// </summary>
        private System.DateTime _NgayTao;
        
        private System.DateTime _NgaySua;
        
        private string _HoVaTen;
        
        private string _HoVaTenIn;
        
        private string _TenJaltaVo;
        
        private string _TenDVNhanHSo;
        
        private string _TenDVHocLX;
        
        private string _TenLoaiHS;
        
        private string _NgaySinh;

        private string _SoCMT;

        private string _TenNoiDungSH;

        public usp_NguoiLX_HoSo_ListHosoCapdoiResult()
        {
        }

        /// <summary>
        /// Storage names _PageNumber, so the column is written into the field without calling this
        /// setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PageNumber", DbType = "BigInt")]
        public long? PageNumber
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

        /// <summary>
        /// Same VarChar(25) non-null declaration as MaDK in the search result, so keys read from
        /// either result type share a type and width.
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

        /// <summary>
        /// A non-null VarChar(18) column; values longer than 18 characters do not fit the declared
        /// column type.
        /// </summary>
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
        /// Nullable six-character code, while the following MaJaltaVo and MaDVNhanHSo have the same
        /// width but are declared non-null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaCSDT", DbType = "VarChar(6)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaJaltaVo", DbType = "VarChar(6) NOT NULL", CanBeNull = false)]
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

        /// <summary>
        /// No CanBeNull is needed because DateTime is a value type and cannot hold null in C#.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayNhanHSo", DbType = "DateTime NOT NULL")]
        public System.DateTime NgayNhanHSo
        {
            get
            {
                return this._NgayNhanHSo;
            }
            set
            {
                // DateTime != compares Ticks only and ignores Kind. The same instant tagged Local
                // and Utc with equal ticks counts as unchanged and is not stored.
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayHenTra", DbType = "DateTime")]
        public System.Nullable<System.DateTime> NgayHenTra
        {
            get
            {
                return this._NgayHenTra;
            }
            set
            {
                // Lifted comparison on DateTime?: null to a date assigns, null to null skips, and
                // two equal dates skip.
                if ((this._NgayHenTra != value))
                {
                    this._NgayHenTra = value;
                }
            }
        }

        /// <summary>
        /// A non-null Int mapped to plain int. The readable text for the same record type arrives
        /// separately in TenLoaiHS.
        /// </summary>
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

        /// <summary>
        /// Non-null and at most two non-Unicode characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TT_XuLy", DbType = "VarChar(2) NOT NULL", CanBeNull = false)]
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
        /// A non-null Unicode string of up to 255 characters. This class holds only the text, never
        /// the file or image it may point to.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DuongDanAnh", DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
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
        /// Nullable quality value; no range is enforced here, so any int, including negatives, is
        /// accepted by the setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ChatLuongAnh", DbType = "Int")]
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

        /// <summary>
        /// Up to 100 characters, nullable, whereas HangGPLX further down is limited to three
        /// characters and non-null.
        /// </summary>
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

        /// <summary>
        /// This column and NgayHHGPLXDaCo keep dates as VarChar(100) text, unlike NgayNhanHSo,
        /// NgayHenTra and NgayTao, which are real DateTime columns. Comparisons between the two
        /// groups need explicit parsing.
        /// </summary>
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

        /// <summary>
        /// Text, not DateTime, so checking whether it lies before a given date requires parsing it
        /// first.
        /// </summary>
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
        /// Six-character code; its display text arrives in TenDVHocLX rather than through any
        /// lookup in this class.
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
        /// Non-null VarChar(3), the narrowest non-null code column in this class besides TT_XuLy.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HangGPLX", DbType = "VarChar(3) NOT NULL", CanBeNull = false)]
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
        /// This column and SoKmLXAnToan are nullable ints with no bounds checks, so zero, negative
        /// and null values all pass through unchanged.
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

        /// <summary>
        /// SQL Bit maps to bool?, giving the three states described on _GiayCNSK.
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
                // Lifted != on bool?: false to null assigns, because null differs from false, and
                // null to null skips.
                if ((this._GiayCNSK != value))
                {
                    this._GiayCNSK = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LyDoCapDoi", DbType = "NVarChar(50)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MucDichCapDoi", DbType = "NVarChar(50)")]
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
        /// Nullable numeric code paired with the text in TenNoiDungSH. Either can be null
        /// independently, since nothing here links them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NoiDungSH", DbType = "Int")]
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
        /// Free Unicode text up to 255 characters, nullable.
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
        /// NguoiTao and NguoiSua are nullable Unicode user names of up to 30 characters, while
        /// their dates NgayTao and NgaySua are non-nullable.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NguoiTao", DbType = "NVarChar(30)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NguoiSua", DbType = "NVarChar(30)")]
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
        /// Non-null DateTime; a value left unset reads as DateTime.MinValue, which is earlier than
        /// SQL datetime's lowest allowed value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayTao", DbType = "DateTime NOT NULL")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgaySua", DbType = "DateTime NOT NULL")]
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
        /// Same NVarChar(50) non-null declaration as hovaten in the search result, under a
        /// differently cased C# name.
        /// </summary>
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
        /// Non-null and only 25 characters wide, half of HoVaTen. Text taken from HoVaTen can be
        /// longer than this column allows.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HoVaTenIn", DbType = "NVarChar(25) NOT NULL", CanBeNull = false)]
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
        /// Display name matching the MaJaltaVo code above; nullable even though the code itself is
        /// not.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TenJaltaVo", DbType = "NVarChar(100)")]
        public string TenJaltaVo
        {
            get
            {
                return this._TenJaltaVo;
            }
            set
            {
                if ((this._TenJaltaVo != value))
                {
                    this._TenJaltaVo = value;
                }
            }
        }

        /// <summary>
        /// Display name matching MaDVNhanHSo; null when the row carries no name for that code.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TenDVNhanHSo", DbType = "NVarChar(100)")]
        public string TenDVNhanHSo
        {
            get
            {
                return this._TenDVNhanHSo;
            }
            set
            {
                if ((this._TenDVNhanHSo != value))
                {
                    this._TenDVNhanHSo = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TenDVHocLX", DbType = "NVarChar(100)")]
        public string TenDVHocLX
        {
            get
            {
                return this._TenDVHocLX;
            }
            set
            {
                if ((this._TenDVHocLX != value))
                {
                    this._TenDVHocLX = value;
                }
            }
        }

        /// <summary>
        /// Text paired with the non-null MaLoaiHs, up to 150 Unicode characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TenLoaiHS", DbType = "NVarChar(150)")]
        public string TenLoaiHS
        {
            get
            {
                return this._TenLoaiHS;
            }
            set
            {
                if ((this._TenLoaiHS != value))
                {
                    this._TenLoaiHS = value;
                }
            }
        }

        /// <summary>
        /// Text of up to 30 characters, three times the width of NgaySinh in the search result;
        /// both are strings, not dates.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgaySinh", DbType = "VarChar(30)")]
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
        /// Identical declaration to SoCMT in the search result, so values can be matched between
        /// the two row types with a plain string comparison.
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

        /// <summary>
        /// Text paired with the nullable NoiDungSH code, up to 100 Unicode characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TenNoiDungSH", DbType = "NVarChar(100)")]
        public string TenNoiDungSH
        {
            get
            {
                return this._TenNoiDungSH;
            }
            set
            {
                if ((this._TenNoiDungSH != value))
                {
                    this._TenNoiDungSH = value;
                }
            }
        }
    }
    
    /// <summary>
    /// Single-column row shape; a result set of these is effectively a list of nullable strings,
    /// and a caller can project it with Select(r =&gt; r.NguoiNhanHSo).
    /// </summary>
    public class usp_Get_NguoiNhanHS_HNResult
    {
        private string _NguoiNhanHSo;
        
        public usp_Get_NguoiNhanHS_HNResult()
        {
        }
        
        /// <summary>
        /// Same NVarChar(50) nullable declaration as NguoiNhanHSo on the list result, so values
        /// from here can be compared with that column directly.
        /// </summary>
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
    }

    /// <summary>
    /// Two-column code-and-name row shape where both columns are declared non-null, suited to
    /// filling a selection list keyed by MaDV.
    /// </summary>
    public class usp_DM_DonViGTVT_Get_VPDK_HNResult
    {
        private string _MaDV;
        
        private string _TenDV;
        
        public usp_DM_DonViGTVT_Get_VPDK_HNResult()
        {
        }
        
        /// <summary>
        /// VarChar(6), the same width as the other unit codes, such as MaJaltaVo and MaDVNhanHSo, so
        /// values can be compared between these results.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDV", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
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
        /// Non-null Unicode display name up to 100 characters, the same width as TenJaltaVo and
        /// TenDVNhanHSo on the list result.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenDV", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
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
    }

    /// <summary>
    /// Single-column row shape holding one nullable identifier per row.
    /// </summary>
    public class usp_GetLoChoTrinhKyResult
    {
        private string _malo;
        
        public usp_GetLoChoTrinhKyResult()
        {
        }
        
        /// <summary>
        /// VarChar(50) and nullable, so rows may carry null and callers projecting the values
        /// should filter or handle it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_malo", DbType="VarChar(50)")]
        public string malo
        {
            get
            {
                return this._malo;
            }
            set
            {
                // Ordinal string comparison, as in the other string setters; an equal value leaves
                // the field untouched.
                if ((this._malo != value))
                {
                    this._malo = value;
                }
            }
        }
    }
}
