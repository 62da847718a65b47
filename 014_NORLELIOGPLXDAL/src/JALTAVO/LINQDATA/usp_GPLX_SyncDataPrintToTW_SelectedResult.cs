/*
 * Holds one row of a result set as a plain data object that LINQ to SQL fills through the
 * ColumnAttribute on each property. Each public property pairs with a private field named by the
 * attribute's Storage value, so materialization writes the fields directly, and the setters run
 * only when other code assigns a property. Getters return the field as stored, and setters write
 * it only when the new value differs, with no validation and no change notification. DbType and
 * CanBeNull describe the database column to the mapper; the class itself enforces neither length
 * nor nullability.
 */
namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
    /// <summary>
    /// Has no base class and implements no interfaces, so an instance has no tracking or
    /// notification state of its own. All of its state is the private fields below, one for each
    /// mapped column, and two instances share nothing.
    /// </summary>
    public class usp_GPLX_SyncDataPrintToTW_SelectedResult
    {

        /// <summary>
        /// Backing field for MaDangKy. LINQ to SQL finds it by the name written in the Storage
        /// string, so renaming the field without editing that string breaks the mapping for this
        /// column.
        /// </summary>
        private string _MaDangKy;

        private string _SoGPLX;

        private string _HangGPLX;

        private string _SoHoSo;

        private string _SoGPLXCu;

        private string _NoiCapGPLX;

        /// <summary>
        /// Date columns are held as Nullable&lt;DateTime&gt;, so a database NULL arrives as null
        /// rather than as DateTime.MinValue or some other default.
        /// </summary>
        private System.Nullable<System.DateTime> _NgayCapGPLX;

        private string _CoQuanQLGPLX;

        private System.Nullable<System.DateTime> _NgayHHGPLX;

        private System.Nullable<System.DateTime> _NgayTTGPLX;

        private string _MoTaVN;

        private string _NguoiKy;

        private string _MaHTCap;

        private string _NoiHocGPLX;

        /// <summary>
        /// NamHocGPLX is a nullable int, so a missing value can be told apart from zero.
        /// </summary>
        private System.Nullable<int> _NamHocGPLX;

        private string _DuongDanAnh;

        private string _HoTenDem;

        private string _TenNLX;

        private string _HoVaTen;

        /// <summary>
        /// NgaySinh is kept as text rather than as a DateTime, so no date parsing or checking
        /// happens in this class.
        /// </summary>
        private string _NgaySinh;

        private string _MaQuocTich;

        private string _NoiCT;

        private string _NoiCT_MaDVHC;

        private string _NoiCT_MaDVQL;

        private string _SoCMT;

        private System.Nullable<System.DateTime> _NgayCapCMT;

        private string _NoiCapCMT;

        private string _GhiChu;

        private string _NguoiTao;

        /// <summary>
        /// NguoiSua, NgayTao and NgaySua are nullable ints that match their Int columns, so null
        /// here stands for a database NULL.
        /// </summary>
        private System.Nullable<int> _NguoiSua;

        private System.Nullable<int> _NgayTao;

        private System.Nullable<int> _NgaySua;

        /// <summary>
        /// GioiTinh is a plain char, not a nullable one, so a new instance holds '\0' until a value
        /// is loaded or assigned.
        /// </summary>
        private char _GioiTinh;

        private string _SoSeri;

        /// <summary>
        /// Fourteen nullable DateTime fields, NgayTT_A1 through NgayTT_FE, each back a separate
        /// DateTime column with the same suffix. They are independent, and nothing here relates one
        /// to another.
        /// </summary>
        private System.Nullable<System.DateTime> _NgayTT_A1;

        private System.Nullable<System.DateTime> _NgayTT_A2;

        private System.Nullable<System.DateTime> _NgayTT_A3;

        private System.Nullable<System.DateTime> _NgayTT_A4;

        private System.Nullable<System.DateTime> _NgayTT_B1;

        private System.Nullable<System.DateTime> _NgayTT_B2;

        private System.Nullable<System.DateTime> _NgayTT_C;

        private System.Nullable<System.DateTime> _NgayTT_D;

        private System.Nullable<System.DateTime> _NgayTT_E;

        private System.Nullable<System.DateTime> _NgayTT_F;

        private System.Nullable<System.DateTime> _NgayTT_FB2;

        private System.Nullable<System.DateTime> _NgayTT_FC;

        private System.Nullable<System.DateTime> _NgayTT_FD;

        private System.Nullable<System.DateTime> _NgayTT_FE;

        private string _MaLo;

        /// <summary>
        /// SignedData and VerifyKey are stored as plain strings, and this class neither checks nor
        /// transforms their content.
        /// </summary>
        private string _SignedData;

        private string _VerifyKey;

        /// <summary>
        /// TrangThaiDongBo is a nullable int, so a null value is distinct from 0.
        /// </summary>
        private System.Nullable<int> _TrangThaiDongBo;

        /// <summary>
        /// Leaves every field at its default: strings and nullable fields are null and GioiTinh is
        /// '\0'. LINQ to SQL creates each row object through this public parameterless constructor
        /// before filling its fields.
        /// </summary>
        public usp_GPLX_SyncDataPrintToTW_SelectedResult()
        {
        }

        /// <summary>
        /// Storage names the field that materialization writes, DbType records VarChar(25) NOT NULL
        /// for the mapper, and CanBeNull=false marks the column as non-nullable in the mapping
        /// metadata. The setter below still stores null, or a string longer than 25 characters,
        /// exactly as given.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDangKy", DbType="VarChar(25) NOT NULL", CanBeNull=false)]
        public string MaDangKy
        {
            // Returns the field as stored, with no trimming or defaulting. If the field was never
            // loaded or set, the result is null.
            get
            {
                return this._MaDangKy;
            }
            set
            {
                // String inequality here is ordinal and case-sensitive. Replacing "ab" with "AB"
                // writes the field, and replacing "ab" with another "ab" skips the write. No event
                // fires in either case, so the check only avoids a redundant store.
                if ((this._MaDangKy != value))
                {
                    this._MaDangKy = value;
                }
            }
        }

        /// <summary>
        /// NOT NULL with CanBeNull=false, like MaDangKy. A row loaded from the database is expected
        /// to have text here, but code can still assign null.
        /// </summary>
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
        /// VarChar(3) is column metadata only, so a longer value assigned in code is kept whole in
        /// memory.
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
        /// SoHoSo follows the same non-nullable VarChar pattern, here with a length of 18.
        /// </summary>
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
        /// This VarChar(100) column has no NOT NULL, so CanBeNull keeps its default of true, and
        /// null is a normal value when the row is read.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoGPLXCu", DbType="VarChar(100)")]
        public string SoGPLXCu
        {
            get
            {
                return this._SoGPLXCu;
            }
            set
            {
                if ((this._SoGPLXCu != value))
                {
                    this._SoGPLXCu = value;
                }
            }
        }

        /// <summary>
        /// NoiCapGPLX has the same six-character NOT NULL shape as CoQuanQLGPLX further down. The
        /// two properties are stored separately, and neither is derived from the other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCapGPLX", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
        public string NoiCapGPLX
        {
            get
            {
                return this._NoiCapGPLX;
            }
            set
            {
                if ((this._NoiCapGPLX != value))
                {
                    this._NoiCapGPLX = value;
                }
            }
        }

        /// <summary>
        /// DbType DateTime with no NOT NULL, so CanBeNull stays true and a NULL in the column loads
        /// as null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayCapGPLX", DbType="DateTime")]
        public System.Nullable<System.DateTime> NgayCapGPLX
        {
            get
            {
                return this._NgayCapGPLX;
            }
            set
            {
                // The lifted != on Nullable<DateTime> treats two nulls as equal and treats null
                // and any date as different. Two dates are compared by ticks only, so assigning
                // the same instant with a different DateTimeKind skips the write and keeps the old
                // value, including its Kind.
                if ((this._NgayCapGPLX != value))
                {
                    this._NgayCapGPLX = value;
                }
            }
        }

        /// <summary>
        /// Non-nullable six-character code column, mapped the same way as NoiCapGPLX.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoQuanQLGPLX", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
        public string CoQuanQLGPLX
        {
            get
            {
                return this._CoQuanQLGPLX;
            }
            set
            {
                if ((this._CoQuanQLGPLX != value))
                {
                    this._CoQuanQLGPLX = value;
                }
            }
        }

        /// <summary>
        /// NgayHHGPLX and NgayTTGPLX below are nullable dates with the same setter rule as
        /// NgayCapGPLX. The class does not check how they are ordered relative to each other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayHHGPLX", DbType="DateTime")]
        public System.Nullable<System.DateTime> NgayHHGPLX
        {
            get
            {
                return this._NgayHHGPLX;
            }
            set
            {
                if ((this._NgayHHGPLX != value))
                {
                    this._NgayHHGPLX = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTTGPLX", DbType="DateTime")]
        public System.Nullable<System.DateTime> NgayTTGPLX
        {
            get
            {
                return this._NgayTTGPLX;
            }
            set
            {
                if ((this._NgayTTGPLX != value))
                {
                    this._NgayTTGPLX = value;
                }
            }
        }

        /// <summary>
        /// MoTaVN is a nullable VarChar(10), so null is a valid loaded value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MoTaVN", DbType="VarChar(10)")]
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

        /// <summary>
        /// NVarChar marks the column as Unicode, while the VarChar columns above are non-Unicode.
        /// On the .NET side both map to string, so the difference matters only in the database.
        /// </summary>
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

        /// <summary>
        /// MaHTCap and NoiHocGPLX below are short nullable code columns. Either can be null
        /// independently of the other.
        /// </summary>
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiHocGPLX", DbType="VarChar(6)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NamHocGPLX", DbType="Int")]
        public System.Nullable<int> NamHocGPLX
        {
            get
            {
                return this._NamHocGPLX;
            }
            set
            {
                // Nullable<int> comparison: changing null to 5 writes, 5 to 5 skips, and null to
                // null skips.
                if ((this._NamHocGPLX != value))
                {
                    this._NamHocGPLX = value;
                }
            }
        }

        /// <summary>
        /// DuongDanAnh is NVarChar(50) NOT NULL. The class stores the text as given and does not
        /// check it as a path or for existence.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DuongDanAnh", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
        /// HoTenDem and TenNLX, the next property, are both non-nullable NVarChar columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoTenDem", DbType="NVarChar(30) NOT NULL", CanBeNull=false)]
        public string HoTenDem
        {
            get
            {
                return this._HoTenDem;
            }
            set
            {
                if ((this._HoTenDem != value))
                {
                    this._HoTenDem = value;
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
        /// HoVaTen allows NULL, so it can be null even when HoTenDem and TenNLX are set. This class
        /// does not build it from those two properties.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoVaTen", DbType="NVarChar(50)")]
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
        /// VarChar(8) NOT NULL means the mapper expects text of up to eight characters, but nothing
        /// here checks its length or format.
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
        /// MaQuocTich is a non-nullable three-character code column, mapped like HangGPLX.
        /// </summary>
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
        /// NoiCT is a non-nullable NVarChar(50). The two properties after it hold their own codes
        /// and are not derived from this text.
        /// </summary>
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
        /// NoiCT_MaDVHC and NoiCT_MaDVQL are separate five-character NOT NULL columns, and each
        /// setter compares and stores only its own field.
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
        /// SoCMT is held as a string of up to 20 characters per the mapping, so any leading zeros
        /// in the value are kept.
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
                if ((this._SoCMT != value))
                {
                    this._SoCMT = value;
                }
            }
        }

        /// <summary>
        /// NgayCapCMT is nullable like the other DateTime columns, so a null issue date is a normal
        /// value.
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

        /// <summary>
        /// NoiCapCMT is a nullable NVarChar(50) and can be null even when SoCMT has a value.
        /// </summary>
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

        /// <summary>
        /// GhiChu is mapped NOT NULL, so a loaded row is expected to carry text, possibly empty,
        /// rather than NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GhiChu", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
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
        /// NguoiTao is a non-nullable NVarChar(50) and is mapped as text.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiTao", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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

        /// <summary>
        /// NguoiSua is mapped to an Int column as a nullable int. This class does not relate it to
        /// NguoiTao.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiSua", DbType="Int")]
        public System.Nullable<int> NguoiSua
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
        /// NgayTao and NgaySua are mapped as Int columns and held as nullable ints, not dates, so
        /// callers get integers here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTao", DbType="Int")]
        public System.Nullable<int> NgayTao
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgaySua", DbType="Int")]
        public System.Nullable<int> NgaySua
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
        /// Char(1) NOT NULL maps to a non-nullable char, so CanBeNull is not set. A NULL in this
        /// column cannot be represented by this property.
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
                // char inequality compares single UTF-16 code units exactly, so replacing 'M' with
                // 'm' writes the field.
                if ((this._GioiTinh != value))
                {
                    this._GioiTinh = value;
                }
            }
        }

        /// <summary>
        /// SoSeri is a nullable VarChar(20) and is stored as given.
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

        /// <summary>
        /// Same nullable DateTime pattern as NgayCapGPLX. The NgayTT_ properties that follow differ
        /// only in field and column name.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_A1", DbType="DateTime")]
        public System.Nullable<System.DateTime> NgayTT_A1
        {
            get
            {
                return this._NgayTT_A1;
            }
            set
            {
                // The same lifted comparison applies: null to a date writes, a date to null
                // writes, and equal ticks skip the write.
                if ((this._NgayTT_A1 != value))
                {
                    this._NgayTT_A1 = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_A2", DbType="DateTime")]
        public System.Nullable<System.DateTime> NgayTT_A2
        {
            get
            {
                return this._NgayTT_A2;
            }
            set
            {
                if ((this._NgayTT_A2 != value))
                {
                    this._NgayTT_A2 = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_A3", DbType="DateTime")]
        public System.Nullable<System.DateTime> NgayTT_A3
        {
            get
            {
                return this._NgayTT_A3;
            }
            set
            {
                if ((this._NgayTT_A3 != value))
                {
                    this._NgayTT_A3 = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_A4", DbType="DateTime")]
        public System.Nullable<System.DateTime> NgayTT_A4
        {
            get
            {
                return this._NgayTT_A4;
            }
            set
            {
                if ((this._NgayTT_A4 != value))
                {
                    this._NgayTT_A4 = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_B1", DbType="DateTime")]
        public System.Nullable<System.DateTime> NgayTT_B1
        {
            get
            {
                return this._NgayTT_B1;
            }
            set
            {
                if ((this._NgayTT_B1 != value))
                {
                    this._NgayTT_B1 = value;
                }
            }
        }

        /// <summary>
        /// NgayTT_B2 is kept separately from NgayTT_FB2 further down, and each has its own field
        /// and column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_B2", DbType="DateTime")]
        public System.Nullable<System.DateTime> NgayTT_B2
        {
            get
            {
                return this._NgayTT_B2;
            }
            set
            {
                if ((this._NgayTT_B2 != value))
                {
                    this._NgayTT_B2 = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_C", DbType="DateTime")]
        public System.Nullable<System.DateTime> NgayTT_C
        {
            get
            {
                return this._NgayTT_C;
            }
            set
            {
                if ((this._NgayTT_C != value))
                {
                    this._NgayTT_C = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_D", DbType="DateTime")]
        public System.Nullable<System.DateTime> NgayTT_D
        {
            get
            {
                return this._NgayTT_D;
            }
            set
            {
                if ((this._NgayTT_D != value))
                {
                    this._NgayTT_D = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_E", DbType="DateTime")]
        public System.Nullable<System.DateTime> NgayTT_E
        {
            get
            {
                return this._NgayTT_E;
            }
            set
            {
                if ((this._NgayTT_E != value))
                {
                    this._NgayTT_E = value;
                }
            }
        }

        /// <summary>
        /// NgayTT_F and the NgayTT_FB2, FC, FD and FE properties after it are separate nullable
        /// dates, and none is computed from another.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_F", DbType="DateTime")]
        public System.Nullable<System.DateTime> NgayTT_F
        {
            get
            {
                return this._NgayTT_F;
            }
            set
            {
                if ((this._NgayTT_F != value))
                {
                    this._NgayTT_F = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_FB2", DbType="DateTime")]
        public System.Nullable<System.DateTime> NgayTT_FB2
        {
            get
            {
                return this._NgayTT_FB2;
            }
            set
            {
                if ((this._NgayTT_FB2 != value))
                {
                    this._NgayTT_FB2 = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_FC", DbType="DateTime")]
        public System.Nullable<System.DateTime> NgayTT_FC
        {
            get
            {
                return this._NgayTT_FC;
            }
            set
            {
                if ((this._NgayTT_FC != value))
                {
                    this._NgayTT_FC = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_FD", DbType="DateTime")]
        public System.Nullable<System.DateTime> NgayTT_FD
        {
            get
            {
                return this._NgayTT_FD;
            }
            set
            {
                if ((this._NgayTT_FD != value))
                {
                    this._NgayTT_FD = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT_FE", DbType="DateTime")]
        public System.Nullable<System.DateTime> NgayTT_FE
        {
            get
            {
                return this._NgayTT_FE;
            }
            set
            {
                if ((this._NgayTT_FE != value))
                {
                    this._NgayTT_FE = value;
                }
            }
        }

        /// <summary>
        /// MaLo is a nullable VarChar(50) that holds whatever text the row or the caller supplies.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaLo", DbType="VarChar(50)")]
        public string MaLo
        {
            get
            {
                return this._MaLo;
            }
            set
            {
                if ((this._MaLo != value))
                {
                    this._MaLo = value;
                }
            }
        }

        /// <summary>
        /// VarChar(3000) is column metadata only, so a longer string set from code is kept whole in
        /// memory.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SignedData", DbType="VarChar(3000)")]
        public string SignedData
        {
            get
            {
                return this._SignedData;
            }
            set
            {
                if ((this._SignedData != value))
                {
                    this._SignedData = value;
                }
            }
        }

        /// <summary>
        /// VarChar(MAX) puts no fixed length in the mapping, so this property may hold large text.
        /// Like every string field here, it starts as null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VerifyKey", DbType="VarChar(MAX)")]
        public string VerifyKey
        {
            get
            {
                return this._VerifyKey;
            }
            set
            {
                if ((this._VerifyKey != value))
                {
                    this._VerifyKey = value;
                }
            }
        }

        /// <summary>
        /// Nullable Int column. A row without a value gives null rather than zero, so code that
        /// tests this property must handle null separately from 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThaiDongBo", DbType="Int")]
        public System.Nullable<int> TrangThaiDongBo
        {
            get
            {
                return this._TrangThaiDongBo;
            }
            set
            {
                // The write happens only when the value actually changes, for example from null to
                // 1 or from 1 to 2. Nothing else reacts to the change, so readers see the new
                // value only through the getter.
                if ((this._TrangThaiDongBo != value))
                {
                    this._TrangThaiDongBo = value;
                }
            }
        }
    }
}
