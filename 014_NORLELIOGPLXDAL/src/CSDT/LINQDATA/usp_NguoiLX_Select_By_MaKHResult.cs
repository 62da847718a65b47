/*
 * Holds one result row as plain properties mapped with LINQ to SQL ColumnAttribute. Each public
 * property names its private field as Storage, so when LINQ to SQL builds rows from the
 * procedure's result it writes those fields directly, while code that creates or edits an instance
 * goes through the setters. The setters skip assigning an equal value, raise no change events and
 * check neither null nor length. A value-type column becomes a nullable type exactly where its
 * DbType omits NOT NULL, and several date-like columns are kept as strings.
 */
namespace NORLELIO.GPLX.DAL.CSDT.LINQDATA
{
    using System.Data.Linq.Mapping;

    /// <summary>
    /// Stored Procedure: usp_NguoiLX_Select_By_MaKH: Get Danh sach hoc vien theo ma khoa hoc
    /// </summary>
    public class usp_NguoiLX_Select_By_MaKHResult
    {
        /// <summary>
        /// Backing fields are the Storage targets named in each property's ColumnAttribute, and
        /// LINQ to SQL looks each one up by that name, so renaming a field without updating its
        /// Storage string breaks the mapping.
        /// </summary>
        private string _MaDK;

        private string _HoDemNLX;

        private string _TenNLX;

        /// <summary>
        /// _HoVaTen is filled from its own column; nothing here builds it from _HoDemNLX and
        /// _TenNLX, so the three values stay exactly as the result set supplies them.
        /// </summary>
        private string _HoVaTen;

        /// <summary>
        /// _NgaySinh is a string, not a DateTime, so no date parsing or validation happens in this
        /// class; any conversion is left to the caller.
        /// </summary>
        private string _NgaySinh;

        private string _MaQuocTich;

        private string _NoiTT;

        private string _NoiTT_MaDVHC;

        private string _NoiTT_MaDVQL;

        private string _NoiCT;

        private string _NoiCT_MaDVHC;

        private string _NoiCT_MaDVQL;

        private string _SoCMT;

        private string _SO_CMND_CU;

        private System.Nullable<System.DateTime> _NgayCapCMT;

        private string _NoiCapCMT;

        /// <summary>
        /// _GioiTinh is a non-nullable char, so on a new instance it holds '\0' until set.
        /// </summary>
        private char _GioiTinh;

        private string _HoVaTenIn;

        private string _SoHoSo;

        private string _MaDVNhanHSo;

        /// <summary>
        /// _NgayNhanHSo is a non-nullable DateTime, so an instance built with the constructor reads
        /// DateTime.MinValue here until a value is assigned.
        /// </summary>
        private System.DateTime _NgayNhanHSo;

        private string _NguoiNhanHSo;

        private int _MaLoaiHs;

        private string _DuongDanAnh;

        private System.Nullable<int> _ChatLuongAnh;

        private System.Nullable<System.DateTime> _NgayThuNhanAnh;

        private string _NguoiThuNhanAnh;

        private string _SoGPLXDaCo;

        private string _HangGPLXDaCo;

        private string _DonViCapGPLXDaCo;

        private string _NoiCapGPLXDaCo;

        /// <summary>
        /// These GPLXDaCo date-like fields are strings, unlike _NgayCapCMT and _NgayThuNhanAnh,
        /// which are DateTime?, so comparing or sorting them compares text, not dates.
        /// </summary>
        private string _NgayCapGPLXDaCo;

        private string _NgayHHGPLXDaCo;

        private string _NgayTTGPLXDaCo;

        private string _DonViHocLX;

        /// <summary>
        /// The nullable int fields carry SQL NULL as null, which keeps it distinct from a stored 0.
        /// </summary>
        private System.Nullable<int> _NamHocLX;

        private System.Nullable<int> _SoNamLX;

        private System.Nullable<int> _SoKmLXAnToan;

        private System.Nullable<bool> _GiayCNSK;

        private string _MaHTCap;

        private string _HangGPLX;

        private string _HangDaoTao;

        private string _NamcapLandau;

        /// <summary>
        /// _CHON_IN_GPLX is a plain int, so a default-constructed instance reads 0 here.
        /// </summary>
        private int _CHON_IN_GPLX;

        /// <summary>
        /// The constructor sets nothing, so every field starts at its CLR default: strings are null
        /// even where the column is NOT NULL, ints are 0, nullable types are null, the char is '\0'
        /// and the DateTime is DateTime.MinValue.
        /// </summary>
        public usp_NguoiLX_Select_By_MaKHResult()
        {
        }

        /// <summary>
        /// Storage points LINQ to SQL at the private field, DbType records the SQL column type, and
        /// CanBeNull=false marks the string as not nullable. The property code itself enforces none
        /// of these, so assigning a 30-character string here is accepted even though the column is
        /// VarChar(25).
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDK", DbType="VarChar(25) NOT NULL", CanBeNull=false)]
        public string MaDK
        {
            get
            {
                return this._MaDK;
            }
            // The setter assigns only when the value differs. String != compares contents, so
            // setting an equal string leaves the existing reference in place; with no notification
            // calls, the guard has no other effect.
            set
            {
                if ((this._MaDK != value))
                {
                    this._MaDK = value;
                }
            }
        }
        
        /// <summary>
        /// NVarChar columns hold Unicode text and VarChar columns such as MaDK do not, yet both map
        /// to the same .NET string type here, so this class does not tell them apart.
        /// </summary>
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
        /// HoVaTen is NVarChar(50), while HoDemNLX and TenNLX are 30 and 20 and HoVaTenIn is 25; no
        /// code here trims them or checks one against the others.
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
        
        /// <summary>
        /// NgaySinh arrives as VarChar(8) text and the getter returns it unchanged; callers that
        /// need a date must parse it themselves.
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
        /// MaQuocTich is a VarChar(3) NOT NULL string, yet the setter stores whatever it receives,
        /// including null or a longer code.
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
        
        /// <summary>
        /// NoiTT_MaDVHC and NoiTT_MaDVQL are VarChar(5) codes stored alongside the NoiTT text; the
        /// setters accept any length, so a longer code is kept in memory as assigned.
        /// </summary>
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
        
        /// <summary>
        /// NoiCT and its two code columns repeat the NoiTT layout: NVarChar(50) text plus two
        /// VarChar(5) codes, all NOT NULL.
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
        /// SoCMT is NOT NULL with CanBeNull=false, whereas SO_CMND_CU below omits both and may hold
        /// null.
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
        /// No CanBeNull is given, so LINQ to SQL's default treats this string column as nullable,
        /// and null here means the column held no value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SO_CMND_CU", DbType="VarChar(20)")]
        public string SO_CMND_CU
        {
            get
            {
                return this._SO_CMND_CU;
            }
            set
            {
                if ((this._SO_CMND_CU != value))
                {
                    this._SO_CMND_CU = value;
                }
            }
        }
        
        /// <summary>
        /// NgayCapCMT maps a nullable DateTime column to DateTime?, so a missing date reads as null
        /// rather than DateTime.MinValue.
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
                // The lifted != returns true when exactly one side is null or the two hold
                // different dates, and false when both are null, so assigning null over null is
                // skipped.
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
        
        /// <summary>
        /// GioiTinh has no CanBeNull because char is a value type and cannot hold null; the Char(1)
        /// column maps to a single char.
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
                // char != compares code points, so 'a' and 'A' count as different values and the
                // assignment happens.
                if ((this._GioiTinh != value))
                {
                    this._GioiTinh = value;
                }
            }
        }
        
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
        /// SoHoSo is VarChar(18) and MaDVNhanHSo is VarChar(6); both are NOT NULL strings, yet
        /// their setters still accept null.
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
        /// NgayNhanHSo is DateTime NOT NULL and therefore a non-nullable DateTime; unlike
        /// NgayCapCMT, it cannot use null to signal a missing value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayNhanHSo", DbType="DateTime NOT NULL")]
        public System.DateTime NgayNhanHSo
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
        
        /// <summary>
        /// MaLoaiHs is Int NOT NULL and therefore a plain int, so a stored 0 cannot be told apart
        /// from the default of a never-set instance.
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
        /// ChatLuongAnh is Int without NOT NULL, so it is int?, and a null reading means the column
        /// had no value, not 0.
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
        
        /// <summary>
        /// NgayThuNhanAnh, like NgayCapCMT, is a real DateTime? column, unlike the GPLXDaCo dates
        /// stored as text.
        /// </summary>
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
        /// The GPLXDaCo columns from here on are VarChar(100) text apart from NoiCapGPLXDaCo, which
        /// is NVarChar(500); all are nullable strings.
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
        /// NgayCapGPLXDaCo is a VarChar(100) string rather than a DateTime, so any text the column
        /// holds passes through unchanged and unparsed.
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
        /// NamHocLX is int?, whereas NamcapLandau further down is a VarChar(4) string, so the two
        /// cannot be compared without converting one of them.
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
        /// GiayCNSK maps a nullable Bit column to bool?, giving three states: true, false, and null
        /// when the column held no value.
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
                if ((this._GiayCNSK != value))
                {
                    this._GiayCNSK = value;
                }
            }
        }
        
        /// <summary>
        /// MaHTCap is a nullable VarChar(5) string with no CanBeNull setting, so null here means
        /// the column held no value.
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
        
        /// <summary>
        /// HangGPLX is VarChar(3) NOT NULL with CanBeNull=false, while HangDaoTao below is a
        /// nullable VarChar(20).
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
        
        /// <summary>
        /// NamcapLandau is kept as VarChar(4) text and is never parsed into a number in this class.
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
        /// CHON_IN_GPLX is Int NOT NULL, so, like MaLoaiHs, it is a plain int whose default of 0 on
        /// a fresh instance looks the same as a stored 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CHON_IN_GPLX", DbType="Int NOT NULL")]
        public int CHON_IN_GPLX
        {
            get
            {
                return this._CHON_IN_GPLX;
            }
            set
            {
                // As in every setter here, only the inequality check guards the assignment; there
                // is no range check, so any int is accepted.
                if ((this._CHON_IN_GPLX != value))
                {
                    this._CHON_IN_GPLX = value;
                }
            }
        }
    }
}
