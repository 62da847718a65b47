/*
 * Holds one row of a query result as a plain object, shaped for LINQ to SQL to fill through the
 * ColumnAttribute mapping on each property. Each mapping names a private backing field as Storage,
 * so rows read from the database get their values written straight into the fields, while code
 * that builds or edits a row goes through the setters. There is no validation, change tracking or
 * notification: each setter only stores a value when it differs from the current one. Every field
 * starts null, so a row built in code has null in every column until it is set.
 */
namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
 /// <summary>
/// Danh sách Bằng lái theo Block
/// </summary>
    public class usp_InGPLX_ChiTietBlockResult
    {
    /// <summary>
    /// Backing fields, one per mapped column. Each one's name also appears as text in the Storage
    /// of a ColumnAttribute below, and LINQ to SQL looks the field up by that text. Renaming a
    /// field without changing its Storage string breaks the mapping at run time, not at compile
    /// time.
    /// </summary>
    private string _MaDK;
    private string _SoHoSo;
    private string _SoGPLX;
    private string _SoSeri;
    private string _HangGPLX;
    private string _AnhChanDung;
    private string _HoVaTen;
    /// <summary>
    /// _NgaySinh is kept as text (VarChar(8)), not as a DateTime, so nothing here parses it or
    /// checks its format. Callers that need a date must convert it themselves.
    /// </summary>
    private string _NgaySinh;
    private string _QuocTich;
    private string _NoiCuTru1;
    private string _NoiCuTru2;
    private string _TinhTP;
    /// <summary>
    /// Nullable&lt;DateTime&gt; lets the field hold a database NULL; HasValue is false until a
    /// value is read or set.
    /// </summary>
    private System.Nullable<System.DateTime> _NgayKy;
    private string _NguoiKy;
    private string _NguoiKy_ChuVu;
    private string _AnhChuKy;
    private string _AnhConDau;
    /// <summary>
    /// _NgayHH and _NgayTT are strings, unlike the DateTime? fields from _NgayTT_A1 onward. The
    /// class keeps no link between them, so changing one never updates the others.
    /// </summary>
    private string _NgayHH;
    private string _NgayTT;
    private string _MoTaVN;
    private string _MoTaEN;
    private string _MaIn;
    private string _Verify;
    private string _VerifyKey;
    private string _TrangThaiIn;
    private System.Nullable<System.DateTime> _NgayIn;
    private string _NguoiIn;
    private string _MaHTCap;
    private string _MaDV;
    private string _MaLo;
    private string _MaNguoiKy;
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
    /// <summary>
    /// _TrangThaiDongBo is a nullable int, so a NULL column and a stored 0 stay distinct: HasValue
    /// is false for the first and true for the second.
    /// </summary>
    private System.Nullable<int> _TrangThaiDongBo;
    private System.Nullable<System.DateTime> _NgayBanGiao;
    private string _NguoiBanGiao;
    private string _NguoiNhan;
    private string _HangGplxCap;
    /// <summary>
    /// LINQ to SQL needs this parameterless constructor to create a row before it writes the
    /// columns. It sets nothing, so every string field is null and every Nullable field has no
    /// value after construction.
    /// </summary>
    public usp_InGPLX_ChiTietBlockResult()
    {
        }

        /// <summary>
        /// The mapping marks MaDK as VarChar(25) NOT NULL with CanBeNull=false. The property itself
        /// still accepts null and strings longer than 25 characters. DbType and CanBeNull describe
        /// the database column; no code in this class enforces them.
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
                // For strings, != compares contents ordinally, not references. If the field holds
                // "AB" and a different string instance with the characters "AB" is assigned, the
                // test is false and the old instance is kept. Assigning null over null also skips
                // the store.
                if ((this._MaDK != value))
                {
                    this._MaDK = value;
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
        /// SoGPLX is VarChar, a non-Unicode SQL type, while several other text columns here are
        /// NVarChar. Characters outside the column's code page may not survive a round trip through
        /// the database, even though the .NET string holds them.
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
        /// SoSeri has no NOT NULL and no CanBeNull setting. For a reference type CanBeNull defaults
        /// to true, so null is an expected value here, unlike in the columns above.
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
        /// HangGPLX (NVarChar(50)) and HangGplxCap (VarChar(3)) are separate columns with separate
        /// fields. Names that differ only in letter case still map independently, and setting one
        /// never changes the other.
        /// </summary>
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
        
        /// <summary>
        /// AnhChanDung is mapped as NVarChar(255) NOT NULL, so it carries text of up to 255
        /// characters, not binary data.
        /// </summary>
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
        
        /// <summary>
        /// HoVaTen is nullable NVarChar(50), so display code that reads it should allow for null.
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
        /// NgaySinh has a fixed width of at most 8 characters in the column type. A longer string
        /// set in code is kept here unchanged and only meets that limit if it is written back to
        /// the database.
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCuTru1", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
        public string NoiCuTru1
        {
            get
            {
                return this._NoiCuTru1;
            }
            set
            {
                if ((this._NoiCuTru1 != value))
                {
                    this._NoiCuTru1 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCuTru2", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
        public string NoiCuTru2
        {
            get
            {
                return this._NoiCuTru2;
            }
            set
            {
                if ((this._NoiCuTru2 != value))
                {
                    this._NoiCuTru2 = value;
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
        /// NgayKy is the first of several nullable DateTime columns; null means the column had no
        /// value.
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
                // The lifted != on Nullable<DateTime> treats null versus null as equal, so nothing
                // is stored, and null versus a value as unequal. When both have values, DateTime
                // equality compares ticks only and ignores Kind. Assigning the same instant with a
                // different Kind therefore leaves the old Kind in the field.
                if ((this._NgayKy != value))
                {
                    this._NgayKy = value;
                }
            }
        }
        
        /// <summary>
        /// NguoiKy and NguoiKy_ChuVu are both NOT NULL NVarChar(50) columns, while MaNguoiKy
        /// further down is a nullable VarChar(10). The class does not keep these three consistent
        /// with one another.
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
        
        /// <summary>
        /// AnhChuKy and AnhConDau are nullable NVarChar(255) text columns, unlike the NOT NULL
        /// AnhChanDung.
        /// </summary>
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
        /// NgayHH is NVarChar(50) text, not a DateTime, so it is compared and stored as characters.
        /// Any date meaning has to be parsed by the caller.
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
        
        /// <summary>
        /// NgayTT is NVarChar(100) text, kept apart from the DateTime? NgayTT_A1 to NgayTT_FE
        /// columns below. A value read from the database can therefore disagree with those columns,
        /// and this class does nothing to reconcile them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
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
        
        /// <summary>
        /// MoTaVN and MoTaEN are both NOT NULL NVarChar(1000). Each is set independently, and
        /// nothing here requires both to be present or to match.
        /// </summary>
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MoTaEN", DbType="NVarChar(1000) NOT NULL", CanBeNull=false)]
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
        
        /// <summary>
        /// MaIn is NOT NULL NVarChar(255); the class treats it as opaque text.
        /// </summary>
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
        /// Verify is a nullable VarChar(3000). Its contents are stored and returned exactly as
        /// given, with no check or transformation.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Verify", DbType="VarChar(3000)")]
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
        /// VerifyKey is VarChar(MAX), so the column itself puts no practical length limit on the
        /// string. It is nullable and non-Unicode like Verify.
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
        /// TrangThaiIn is VarChar(2) NOT NULL. Any longer string set in code is held as is; the
        /// two-character width applies only to the database column.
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
        /// NgayIn is null until a value is read or set. Its setter follows the same Nullable
        /// comparison as NgayKy.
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
        
        /// <summary>
        /// NguoiIn is nullable, unlike the NOT NULL signer columns above, so a row can have NgayIn
        /// or NguoiIn without the other.
        /// </summary>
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
        
        /// <summary>
        /// MaHTCap (VarChar(5)) and MaDV (VarChar(6)) are short NOT NULL codes; the property does
        /// not check their lengths.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaHTCap", DbType="VarChar(5) NOT NULL", CanBeNull=false)]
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
        /// MaLo is a nullable VarChar(50), so a row may carry no value here.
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaNguoiKy", DbType="VarChar(10)")]
        public string MaNguoiKy
        {
            get
            {
                return this._MaNguoiKy;
            }
            set
            {
                if ((this._MaNguoiKy != value))
                {
                    this._MaNguoiKy = value;
                }
            }
        }
        
        /// <summary>
        /// NgayTT_A1 starts a run of fourteen nullable DateTime columns through NgayTT_FE. Each has
        /// its own field and setter, and none is computed from NgayTT or from another column.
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
        /// Like the rest of the run, NgayTT_B2 stays null unless its own column or setter supplies
        /// a value.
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
        
        /// <summary>
        /// NgayTT_FB2, NgayTT_FC, NgayTT_FD and NgayTT_FE are separate columns from NgayTT_B2,
        /// NgayTT_C, NgayTT_D and NgayTT_E. Setting one of a similarly named pair leaves the other
        /// untouched.
        /// </summary>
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
        /// TrangThaiDongBo maps to a nullable SQL Int, so the column can yield null as well as any
        /// int value.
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
                // Lifted != on Nullable<int>: with the field at 0, assigning null gives 0 != null
                // as true, so null is stored. With the field at null, assigning null skips the
                // store. With the field at 0, assigning 0 also skips it.
                if ((this._TrangThaiDongBo != value))
                {
                    this._TrangThaiDongBo = value;
                }
            }
        }
        
        /// <summary>
        /// NgayBanGiao, NguoiBanGiao and NguoiNhan are all nullable, and the class does not require
        /// them to be set together.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayBanGiao", DbType="DateTime")]
        public System.Nullable<System.DateTime> NgayBanGiao
        {
            get
            {
                return this._NgayBanGiao;
            }
            set
            {
                if ((this._NgayBanGiao != value))
                {
                    this._NgayBanGiao = value;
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
        
        /// <summary>
        /// HangGplxCap is VarChar(3) NOT NULL with CanBeNull=false, but like every setter here it
        /// stores null or a longer string if one is assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HangGplxCap", DbType="VarChar(3) NOT NULL", CanBeNull=false)]
        public string HangGplxCap
        {
            get
            {
                return this._HangGplxCap;
            }
            set
            {
                if ((this._HangGplxCap != value))
                {
                    this._HangGplxCap = value;
                }
            }
        }
    }
}
