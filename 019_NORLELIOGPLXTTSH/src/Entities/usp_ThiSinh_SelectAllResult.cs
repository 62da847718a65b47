/*
 * Describes one row of a query result as a plain data class whose public properties LINQ to SQL
 * fills through Column attributes. Each attribute's Storage names the private field behind the
 * property, so LINQ to SQL writes that field directly when it reads a row and does not call the
 * property setter. The properties keep no shared state, validate nothing and raise no change
 * notifications. Each setter only stores the value when it differs from the current one, so the
 * order in which properties are read or written does not matter. DbType strings record the
 * column's SQL type, length and nullability, and the class never checks them.
 */
namespace NORLELIO.GPLX.TTSH.Entities
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;

    /// <summary>
    /// Has no table attribute or key, so it serves only as a shape for result rows. Nothing in this
    /// class tracks edits, and changing a property has no effect on the database.
    /// </summary>
    public class usp_ThiSinh_SelectAllResult
    {
        /// <summary>
        /// Backing fields, one per mapped column. Each Column attribute below refers to one of them
        /// by its exact name through Storage, so renaming a field without updating that string
        /// breaks the mapping.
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
        /// <summary>
        /// Nullable char because the column is Char(1) without NOT NULL. A database NULL stays null
        /// here instead of becoming '\0'.
        /// </summary>
        private System.Nullable<char> _GioiTinh;
        private string _QuocTich;
        private string _SoCMT;
        private string _NoiCT;
        private string _NoiCT_MaDVHC;
        private string _NoiCT_MaDVQL;
        /// <summary>
        /// A Bit column without NOT NULL, so this field has three states: true, false and null (no
        /// value).
        /// </summary>
        private System.Nullable<bool> _GiayCNSK;
        private string _HangGPLX;
        private string _HangGPLX_HienCo;
        private string _SoGPLX_HienCo;
        private string _CoQuanQLGPLX_HienCo;
        private string _NgayHH_HienCo;
        private string _NgayTT_HienCo;
        /// <summary>
        /// Int columns that allow NULL map to int? here. Code that reads them must handle null
        /// separately from 0.
        /// </summary>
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
        /// <summary>
        /// NgayTao and NgaySua are plain DateTime, not nullable, to match their NOT NULL columns.
        /// On an instance built with the constructor and never filled they hold DateTime.MinValue.
        /// </summary>
        private System.DateTime _NgayTao;
        private System.DateTime _NgaySua;
        private string _MaKhoaHoc;
        /// <summary>
        /// Performs no initialisation. Strings start as null, nullable fields as no value, and
        /// DateTime fields as DateTime.MinValue until LINQ to SQL or the caller sets them.
        /// </summary>
        public usp_ThiSinh_SelectAllResult()
        {
        }
        /// <summary>
        /// CanBeNull=false declares the column non-null to LINQ to SQL. The property is still an
        /// ordinary string, and this setter accepts null.
        /// </summary>
        [Column(Storage="_MaKySH", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
        public string MaKySH
        {
            get
            {
                return this._MaKySH;
            }
            set
            {
                // For strings, != compares contents ordinally, not references, so assigning an
                // equal string built elsewhere leaves the field untouched. Nothing else depends on
                // this check, because the setter has no other side effect.
                if ((this._MaKySH != value))
                {
                        this._MaKySH = value;
                }
            }
        }
        /// <summary>
        /// VarChar(3) limits the column to three single-byte characters. Values longer than that
        /// can be held in this object but do not fit the column.
        /// </summary>
        [Column(Storage="_SoBaoDanh", DbType="VarChar(3) NOT NULL", CanBeNull=false)]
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
        /// The mapped column is NOT NULL with up to 25 characters. As elsewhere, the length lives
        /// only in DbType.
        /// </summary>
        [Column(Storage="_MaDK", DbType="VarChar(25) NOT NULL", CanBeNull=false)]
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
        [Column(Storage="_SoHoSo", DbType="VarChar(5) NOT NULL", CanBeNull=false)]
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
        /// MaCSDT may be NULL, unlike MaJaltaVo and MaTTSH below. Check for null before use.
        /// </summary>
        [Column(Storage="_MaCSDT", DbType="VarChar(100)")]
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
        /// Mapped like MaTTSH below: VarChar(100), NOT NULL, CanBeNull=false.
        /// </summary>
        [Column(Storage="_MaJaltaVo", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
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
        [Column(Storage="_MaTTSH", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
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
        /// NVarChar columns store Unicode text, while VarChar columns store single-byte text.
        /// Fields mapped to NVarChar can therefore hold characters that a VarChar column could not
        /// keep.
        /// </summary>
        [Column(Storage="_HoVaTenDem", DbType="NVarChar(30) NOT NULL", CanBeNull=false)]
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
        [Column(Storage="_TenTS", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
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
        /// A NOT NULL VarChar(8) held as a string, not a DateTime. The class does no parsing or
        /// format check, so any caller that needs a date must convert the text itself.
        /// </summary>
        [Column(Storage="_NgaySinh", DbType="VarChar(8) NOT NULL", CanBeNull=false)]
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
        [Column(Storage="_GioiTinh", DbType="Char(1)")]
        public System.Nullable<char> GioiTinh
        {
            get
            {
                return this._GioiTinh;
            }
            set
            {
                // The old value is copied first so the comparison below works on two
                // Nullable<char> values and not on the field directly.
                System.Nullable<char> oldValue = this._GioiTinh;
                // Two nullable values count as equal only when their underlying values match and
                // both have or both lack a value. For example, going from null to '\0' gives
                // GetValueOrDefault '\0' == '\0' but HasValue false != true, so the new value is
                // stored. Comparing only GetValueOrDefault would miss that change.
                if (((oldValue.GetValueOrDefault() == value.GetValueOrDefault()) && (oldValue.HasValue == value.HasValue)) != true)
                {
                        this._GioiTinh = value;
                }
            }
        }
        [Column(Storage="_QuocTich", DbType="VarChar(3)")]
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
        [Column(Storage="_SoCMT", DbType="VarChar(20)")]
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
        /// A NOT NULL NVarChar(50) column. It sits beside two NOT NULL VarChar(5) columns whose
        /// names share its prefix, but this class does not link them in any way.
        /// </summary>
        [Column(Storage="_NoiCT", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
        [Column(Storage="_NoiCT_MaDVHC", DbType="VarChar(5) NOT NULL", CanBeNull=false)]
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
        [Column(Storage="_NoiCT_MaDVQL", DbType="VarChar(5) NOT NULL", CanBeNull=false)]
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
        /// GiayCNSK maps a nullable Bit, so a missing database value appears as null, not false.
        /// </summary>
        [Column(Storage="_GiayCNSK", DbType="Bit")]
        public System.Nullable<bool> GiayCNSK
        {
            get
            {
                return this._GiayCNSK;
            }
            set
            {
                System.Nullable<bool> oldValue = this._GiayCNSK;
                // Uses the same two-part comparison as GioiTinh. With a bool, moving from null to
                // false is still stored, because HasValue differs even though both defaults are
                // false.
                if (((oldValue.GetValueOrDefault() == value.GetValueOrDefault()) && (oldValue.HasValue == value.HasValue)) != true)
                {
                        this._GiayCNSK = value;
                }
            }
        }
        /// <summary>
        /// HangGPLX is the only NOT NULL column among those whose names include GPLX. The HienCo
        /// columns that follow allow NULL.
        /// </summary>
        [Column(Storage="_HangGPLX", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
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
        /// The HienCo columns are all nullable VarChar(100) held as strings. The class treats them
        /// as independent, so any one can be null while the others are set.
        /// </summary>
        [Column(Storage="_HangGPLX_HienCo", DbType="VarChar(100)")]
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
        [Column(Storage="_SoGPLX_HienCo", DbType="VarChar(100)")]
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
        [Column(Storage="_CoQuanQLGPLX_HienCo", DbType="VarChar(100)")]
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
        /// NgayHH_HienCo and NgayTT_HienCo are stored as free text up to 100 characters, not as
        /// dates. Nothing here parses or compares them as dates.
        /// </summary>
        [Column(Storage="_NgayHH_HienCo", DbType="VarChar(100)")]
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
        [Column(Storage="_NgayTT_HienCo", DbType="VarChar(100)")]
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
        /// <summary>
        /// SoNamLX and SoKmLX are nullable ints. Reading .Value without checking HasValue throws
        /// InvalidOperationException when the column was NULL.
        /// </summary>
        [Column(Storage="_SoNamLX", DbType="Int")]
        public System.Nullable<int> SoNamLX
        {
            get
            {
                return this._SoNamLX;
            }
            set
            {
                System.Nullable<int> oldValue = this._SoNamLX;
                // For example, if the old value is 5 and the new one is 5, both parts match and
                // nothing is stored. If the old value is 5 and the new one is null,
                // GetValueOrDefault gives 5 against 0, and the field becomes null.
                if (((oldValue.GetValueOrDefault() == value.GetValueOrDefault()) && (oldValue.HasValue == value.HasValue)) != true)
                {
                        this._SoNamLX = value;
                }
            }
        }
        [Column(Storage="_SoKmLX", DbType="Int")]
        public System.Nullable<int> SoKmLX
        {
            get
            {
                return this._SoKmLX;
            }
            set
            {
                System.Nullable<int> oldValue = this._SoKmLX;
                if (((oldValue.GetValueOrDefault() == value.GetValueOrDefault()) && (oldValue.HasValue == value.HasValue)) != true)
                {
                        this._SoKmLX = value;
                }
            }
        }
        /// <summary>
        /// SoCCN and SoGiayCNTN are nullable NVarChar(20) strings. Unlike the NOT NULL columns,
        /// null is an expected value for them when rows are read.
        /// </summary>
        [Column(Storage="_SoCCN", DbType="NVarChar(20)")]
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
        [Column(Storage="_SoGiayCNTN", DbType="NVarChar(20)")]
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
        /// LyDoSH and NoiDungSH hold integers with no enum or range check in this class. Whatever
        /// the database returns, including null, is stored as is.
        /// </summary>
        [Column(Storage="_LyDoSH", DbType="Int")]
        public System.Nullable<int> LyDoSH
        {
            get
            {
                return this._LyDoSH;
            }
            set
            {
                System.Nullable<int> oldValue = this._LyDoSH;
                if (((oldValue.GetValueOrDefault() == value.GetValueOrDefault()) && (oldValue.HasValue == value.HasValue)) != true)
                {
                        this._LyDoSH = value;
                }
            }
        }
        [Column(Storage="_NoiDungSH", DbType="Int")]
        public System.Nullable<int> NoiDungSH
        {
            get
            {
                return this._NoiDungSH;
            }
            set
            {
                System.Nullable<int> oldValue = this._NoiDungSH;
                if (((oldValue.GetValueOrDefault() == value.GetValueOrDefault()) && (oldValue.HasValue == value.HasValue)) != true)
                {
                        this._NoiDungSH = value;
                }
            }
        }
        /// <summary>
        /// The widest text column in the class, NVarChar(255), and nullable.
        /// </summary>
        [Column(Storage="_GhiChu", DbType="NVarChar(255)")]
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
        /// KetQuaSH is a short nullable VarChar(2) string. The three KetQuaSH columns that follow
        /// are nullable ints, so the string and the integer results are kept as separate fields
        /// with no link between them.
        /// </summary>
        [Column(Storage="_KetQuaSH", DbType="VarChar(2)")]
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
        /// KetQuaSHLT, KetQuaSHTH and KetQuaSHD are each paired with a NhanXet text column of
        /// NVarChar(50). The class keeps each pair independent, and either half may be null.
        /// </summary>
        [Column(Storage="_KetQuaSHLT", DbType="Int")]
        public System.Nullable<int> KetQuaSHLT
        {
            get
            {
                return this._KetQuaSHLT;
            }
            set
            {
                System.Nullable<int> oldValue = this._KetQuaSHLT;
                // Like the other Nullable<int> setters, this stores the value when null turns into
                // 0 or 0 turns into null, because HasValue takes part in the equality test.
                if (((oldValue.GetValueOrDefault() == value.GetValueOrDefault()) && (oldValue.HasValue == value.HasValue)) != true)
                {
                        this._KetQuaSHLT = value;
                }
            }
        }
        [Column(Storage="_NhanXet_LyThuyet", DbType="NVarChar(50)")]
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
        [Column(Storage="_KetQuaSHTH", DbType="Int")]
        public System.Nullable<int> KetQuaSHTH
        {
            get
            {
                return this._KetQuaSHTH;
            }
            set
            {
                System.Nullable<int> oldValue = this._KetQuaSHTH;
                if (((oldValue.GetValueOrDefault() == value.GetValueOrDefault()) && (oldValue.HasValue == value.HasValue)) != true)
                {
                        this._KetQuaSHTH = value;
                }
            }
        }
        [Column(Storage="_NhanXet_Hinh", DbType="NVarChar(50)")]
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
        [Column(Storage="_KetQuaSHD", DbType="Int")]
        public System.Nullable<int> KetQuaSHD
        {
            get
            {
                return this._KetQuaSHD;
            }
            set
            {
                System.Nullable<int> oldValue = this._KetQuaSHD;
                if (((oldValue.GetValueOrDefault() == value.GetValueOrDefault()) && (oldValue.HasValue == value.HasValue)) != true)
                {
                        this._KetQuaSHD = value;
                }
            }
        }
        [Column(Storage="_NhanXet_Duong", DbType="NVarChar(50)")]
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
        /// NguoiTao and NguoiSua are nullable NVarChar(30), while NgayTao and NgaySua below are NOT
        /// NULL DateTime. A row can therefore have timestamps without user names.
        /// </summary>
        [Column(Storage="_NguoiTao", DbType="NVarChar(30)")]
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
        [Column(Storage="_NguoiSua", DbType="NVarChar(30)")]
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
        /// No CanBeNull is given, and none is needed, because System.DateTime is a value type that
        /// cannot hold null.
        /// </summary>
        [Column(Storage="_NgayTao", DbType="DateTime NOT NULL")]
        public System.DateTime NgayTao
        {
            get
            {
                return this._NgayTao;
            }
            set
            {
                // DateTime equality compares Ticks only, so two values with the same ticks but
                // different Kind count as equal, and the existing value is kept.
                if ((this._NgayTao != value))
                {
                        this._NgayTao = value;
                }
            }
        }
        /// <summary>
        /// Same mapping and setter behaviour as NgayTao: non-nullable, with DateTime.MinValue until
        /// it is set.
        /// </summary>
        [Column(Storage="_NgaySua", DbType="DateTime NOT NULL")]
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
        /// The last mapped column, a nullable VarChar(20) string. It can be null in rows read from
        /// the database.
        /// </summary>
        [Column(Storage="_MaKhoaHoc", DbType="VarChar(20)")]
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
