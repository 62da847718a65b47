/*
 * Holds one row of a result set as a LINQ to SQL mapped object. Each property carries a Column
 * attribute that names its private backing field as Storage and gives the SQL column type. When
 * LINQ to SQL fills an instance, it writes the fields named in Storage directly, so the property
 * setters run only when other code assigns a property. Every setter compares the new value with
 * the stored one and assigns only on a difference, with no validation or notification. Lengths and
 * NOT NULL in each DbType describe the column and are not enforced in C#.
 */
using System;
using System.Data.Linq.Mapping;

namespace NORLELIO.GPLX.DAL.VPDK.LINQDATA
{
    /// <summary>
    /// Contains nothing but field-backed properties and an empty constructor. Values reach it
    /// either through LINQ to SQL reading the Column attributes or through code that assigns the
    /// properties one by one.
    /// </summary>
    public class usp_NguoiLX_Hoso_SelectForSyncOptionResult
    {
        /// <summary>
        /// Each private field below is the Storage target of the property with the same name minus
        /// the underscore. Renaming a field without changing its Storage string breaks the mapping
        /// for that column.
        /// </summary>
        private string _MaDK;

        private string _MaDK_DVCC3;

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
        /// DateTime? lets a NULL in a DateTime column read back as null instead of a default date.
        /// The same holds for the other DateTime? fields.
        /// </summary>
        private DateTime? _NgayCapCMT;

        private string _NoiCapCMT;

        private string _GhiChuNLX;

        /// <summary>
        /// A plain char, not a nullable type, matching the NOT NULL Char(1) column. Before any
        /// value is loaded it holds '\0'.
        /// </summary>
        private char _GioiTinh;

        private string _HoVaTenIn;

        private string _SO_CMND_CU;

        private string _SoHoSo;

        private string _MaCSDT;

        private string _MaJaltaVo;

        private string _MaDVNhanHSo;

        private DateTime? _NgayNhanHSo;

        private string _NguoiNhanHSo;

        private DateTime? _NgayHenTra;

        private int? _MaLoaiHs;

        private string _TT_XuLy;

        private string _DuongDanAnh;

        private int? _ChatLuongAnh;

        private DateTime? _NgayThuNhanAnh;

        private string _NguoiThuNhanAnh;

        private string _SoGPLXDaCo;

        private string _HangGPLXDaCo;

        private string _DonViCapGPLXDaCo;

        private string _NoiCapGPLXDaCo;

        private string _NgayCapGPLXDaCo;

        private string _NgayHHGPLXDaCo;

        private string _NgayTTGPLXDaCo;

        private string _DonViHocLX;

        private int? _NamHocLX;

        private string _HangGPLX;

        private int? _SoNamLX;

        private int? _SoKmLXAnToan;

        /// <summary>
        /// bool? maps a nullable Bit column, so it has three states: true, false and null.
        /// </summary>
        private bool? _GiayCNSK;

        private string _LyDoCapDoi;

        private string _MucDichCapDoi;

        private int? _NoiDungSH;

        private string _MaKhoaHoc;

        private string _HangDaoTao;

        private string _MaKySH;

        private int? _LanSH;

        private string _SoQDSH;

        private DateTime? _NgayQDSH;

        private string _GhiChuHoso;

        private string _MaHTCap;

        private string _MaGiayto;

        private string _NamcapLandau;

        private int? _IN_GPLX;

        private string _BuuChinhTen;

        private string _BuuChinhDienThoai;

        private string _BuuChinhMaDVHC;

        private string _BuuChinhDiaChi;

        private string _TrangThai;

        private string _NOI_SINH;

        private string _ANH_CHU_KY;

        private string _SOSERI_GPLX_DACO;

        /// <summary>
        /// Leaves every field at its default: null for strings and nullable types, '\0' for
        /// _GioiTinh. Unlike objects that pre-fill empty strings, an unloaded instance returns null
        /// from the string properties.
        /// </summary>
        public usp_NguoiLX_Hoso_SelectForSyncOptionResult()
        {
        }

        /// <summary>
        /// CanBeNull = false tells LINQ to SQL that the column never holds NULL. The C# field still
        /// starts as null until a row is loaded or a value is assigned.
        /// </summary>
        [Column(Storage = "_MaDK", DbType = "VarChar(25) NOT NULL", CanBeNull = false)]
        public string MaDK
        {
            get
            {
                return this._MaDK;
            }
            set
            {
                // != on strings compares contents, not references. For example, assigning "AB"
                // when the field already holds an equal "AB" skips the assignment. Assigning ""
                // when the field holds null stores "", because null and "" differ.
                if (this._MaDK != value)
                {
                    this._MaDK = value;
                }
            }
        }

        /// <summary>
        /// Without NOT NULL or CanBeNull = false, CanBeNull keeps its default of true, so a NULL
        /// from the result arrives as null.
        /// </summary>
        [Column(Storage = "_MaDK_DVCC3", DbType = "VarChar(25)")]
        public string MaDK_DVCC3
        {
            get
            {
                return this._MaDK_DVCC3;
            }
            set
            {
                if (this._MaDK_DVCC3 != value)
                {
                    this._MaDK_DVCC3 = value;
                }
            }
        }

        /// <summary>
        /// Six-character code, the same width as MaCSDT, MaJaltaVo, MaDVNhanHSo and DonViHocLX.
        /// </summary>
        [Column(Storage = "_DonViNhanHSo", DbType = "VarChar(6) NOT NULL", CanBeNull = false)]
        public string DonViNhanHSo
        {
            get
            {
                return this._DonViNhanHSo;
            }
            set
            {
                if (this._DonViNhanHSo != value)
                {
                    this._DonViNhanHSo = value;
                }
            }
        }

        /// <summary>
        /// NVarChar columns hold Unicode text, while VarChar columns such as MaDK and MaQuocTich
        /// hold non-Unicode text. Values meant for one should not be widened into the other without
        /// checking the column type.
        /// </summary>
        [Column(Storage = "_HoDemNLX", DbType = "NVarChar(30) NOT NULL", CanBeNull = false)]
        public string HoDemNLX
        {
            get
            {
                return this._HoDemNLX;
            }
            set
            {
                if (this._HoDemNLX != value)
                {
                    this._HoDemNLX = value;
                }
            }
        }

        [Column(Storage = "_TenNLX", DbType = "NVarChar(20) NOT NULL", CanBeNull = false)]
        public string TenNLX
        {
            get
            {
                return this._TenNLX;
            }
            set
            {
                if (this._TenNLX != value)
                {
                    this._TenNLX = value;
                }
            }
        }

        /// <summary>
        /// The declared width of 50 equals HoDemNLX's 30 plus TenNLX's 20. Nothing in this class
        /// builds HoVaTen from those two, so the three are stored and compared independently.
        /// </summary>
        [Column(Storage = "_HoVaTen", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string HoVaTen
        {
            get
            {
                return this._HoVaTen;
            }
            set
            {
                if (this._HoVaTen != value)
                {
                    this._HoVaTen = value;
                }
            }
        }

        /// <summary>
        /// VarChar(3) NOT NULL. The setter does not check length, so a longer string is held in
        /// memory unchanged.
        /// </summary>
        [Column(Storage = "_MaQuocTich", DbType = "VarChar(3) NOT NULL", CanBeNull = false)]
        public string MaQuocTich
        {
            get
            {
                return this._MaQuocTich;
            }
            set
            {
                if (this._MaQuocTich != value)
                {
                    this._MaQuocTich = value;
                }
            }
        }

        /// <summary>
        /// Kept as an eight-character VarChar string, not a DateTime. No parsing or format check
        /// happens here, and equality in the setter is plain text equality.
        /// </summary>
        [Column(Storage = "_NgaySinh", DbType = "VarChar(8) NOT NULL", CanBeNull = false)]
        public string NgaySinh
        {
            get
            {
                return this._NgaySinh;
            }
            set
            {
                if (this._NgaySinh != value)
                {
                    this._NgaySinh = value;
                }
            }
        }

        [Column(Storage = "_NoiTT", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string NoiTT
        {
            get
            {
                return this._NoiTT;
            }
            set
            {
                if (this._NoiTT != value)
                {
                    this._NoiTT = value;
                }
            }
        }

        /// <summary>
        /// NoiTT_MaDVHC and NoiTT_MaDVQL, like their NoiCT counterparts, are VarChar(5) NOT NULL
        /// codes. Each is stored and compared as text only.
        /// </summary>
        [Column(Storage = "_NoiTT_MaDVHC", DbType = "VarChar(5) NOT NULL", CanBeNull = false)]
        public string NoiTT_MaDVHC
        {
            get
            {
                return this._NoiTT_MaDVHC;
            }
            set
            {
                if (this._NoiTT_MaDVHC != value)
                {
                    this._NoiTT_MaDVHC = value;
                }
            }
        }

        [Column(Storage = "_NoiTT_MaDVQL", DbType = "VarChar(5) NOT NULL", CanBeNull = false)]
        public string NoiTT_MaDVQL
        {
            get
            {
                return this._NoiTT_MaDVQL;
            }
            set
            {
                if (this._NoiTT_MaDVQL != value)
                {
                    this._NoiTT_MaDVQL = value;
                }
            }
        }

        [Column(Storage = "_NoiCT", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string NoiCT
        {
            get
            {
                return this._NoiCT;
            }
            set
            {
                if (this._NoiCT != value)
                {
                    this._NoiCT = value;
                }
            }
        }

        [Column(Storage = "_NoiCT_MaDVHC", DbType = "VarChar(5) NOT NULL", CanBeNull = false)]
        public string NoiCT_MaDVHC
        {
            get
            {
                return this._NoiCT_MaDVHC;
            }
            set
            {
                if (this._NoiCT_MaDVHC != value)
                {
                    this._NoiCT_MaDVHC = value;
                }
            }
        }

        [Column(Storage = "_NoiCT_MaDVQL", DbType = "VarChar(5) NOT NULL", CanBeNull = false)]
        public string NoiCT_MaDVQL
        {
            get
            {
                return this._NoiCT_MaDVQL;
            }
            set
            {
                if (this._NoiCT_MaDVQL != value)
                {
                    this._NoiCT_MaDVQL = value;
                }
            }
        }

        [Column(Storage = "_SoCMT", DbType = "VarChar(20) NOT NULL", CanBeNull = false)]
        public string SoCMT
        {
            get
            {
                return this._SoCMT;
            }
            set
            {
                if (this._SoCMT != value)
                {
                    this._SoCMT = value;
                }
            }
        }
        
        /// <summary>
        /// Uses a DateTime column with no NOT NULL, so the property is DateTime?.
        /// </summary>
        [Column(Storage = "_NgayCapCMT", DbType = "DateTime")]
        public DateTime? NgayCapCMT
        {
            get
            {
                return this._NgayCapCMT;
            }
            set
            {
                // The lifted != on DateTime? treats null and any date as different and two nulls
                // as equal. So assigning null to a field that is already null changes nothing.
                if (this._NgayCapCMT != value)
                {
                    this._NgayCapCMT = value;
                }
            }
        }

        [Column(Storage = "_NoiCapCMT", DbType = "NVarChar(50)")]
        public string NoiCapCMT
        {
            get
            {
                return this._NoiCapCMT;
            }
            set
            {
                if (this._NoiCapCMT != value)
                {
                    this._NoiCapCMT = value;
                }
            }
        }

        [Column(Storage = "_GhiChuNLX", DbType = "NVarChar(255)")]
        public string GhiChuNLX
        {
            get
            {
                return this._GhiChuNLX;
            }
            set
            {
                if (this._GhiChuNLX != value)
                {
                    this._GhiChuNLX = value;
                }
            }
        }

        /// <summary>
        /// No CanBeNull is given because char is a value type and cannot hold null. An unset value
        /// is '\0'.
        /// </summary>
        [Column(Storage = "_GioiTinh", DbType = "Char(1) NOT NULL")]
        public char GioiTinh
        {
            get
            {
                return this._GioiTinh;
            }
            set
            {
                // !(a == b) has the same result as a != b for char values; the comparison is on
                // the character code.
                if (!(this._GioiTinh == value))
                {
                    this._GioiTinh = value;
                }
            }
        }

        /// <summary>
        /// Declared as NVarChar(25), half the width of HoVaTen's 50. The setter does not shorten a
        /// longer value to fit.
        /// </summary>
        [Column(Storage = "_HoVaTenIn", DbType = "NVarChar(25) NOT NULL", CanBeNull = false)]
        public string HoVaTenIn
        {
            get
            {
                return this._HoVaTenIn;
            }
            set
            {
                if (this._HoVaTenIn != value)
                {
                    this._HoVaTenIn = value;
                }
            }
        }

        /// <summary>
        /// Nullable VarChar(20), the same width as SoCMT, so a value moved from SoCMT fits this
        /// column's declared width.
        /// </summary>
        [Column(Storage = "_SO_CMND_CU", DbType = "VarChar(20)")]
        public string SO_CMND_CU
        {
            get
            {
                return this._SO_CMND_CU;
            }
            set
            {
                if (this._SO_CMND_CU != value)
                {
                    this._SO_CMND_CU = value;
                }
            }
        }

        /// <summary>
        /// VarChar(18) with no NOT NULL, so a row without a value leaves the property null.
        /// </summary>
        [Column(Storage = "_SoHoSo", DbType = "VarChar(18)")]
        public string SoHoSo
        {
            get
            {
                return this._SoHoSo;
            }
            set
            {
                if (this._SoHoSo != value)
                {
                    this._SoHoSo = value;
                }
            }
        }

        /// <summary>
        /// MaCSDT, MaJaltaVo and MaDVNhanHSo are nullable six-character codes, unlike DonViNhanHSo,
        /// which is NOT NULL.
        /// </summary>
        [Column(Storage = "_MaCSDT", DbType = "VarChar(6)")]
        public string MaCSDT
        {
            get
            {
                return this._MaCSDT;
            }
            set
            {
                if (this._MaCSDT != value)
                {
                    this._MaCSDT = value;
                }
            }
        }

        [Column(Storage = "_MaJaltaVo", DbType = "VarChar(6)")]
        public string MaJaltaVo
        {
            get
            {
                return this._MaJaltaVo;
            }
            set
            {
                if (this._MaJaltaVo != value)
                {
                    this._MaJaltaVo = value;
                }
            }
        }

        [Column(Storage = "_MaDVNhanHSo", DbType = "VarChar(6)")]
        public string MaDVNhanHSo
        {
            get
            {
                return this._MaDVNhanHSo;
            }
            set
            {
                if (this._MaDVNhanHSo != value)
                {
                    this._MaDVNhanHSo = value;
                }
            }
        }

        /// <summary>
        /// NgayNhanHSo and NgayHenTra are both DateTime?. Neither getter nor setter compares them
        /// with each other, so any order between the two dates is left to the data.
        /// </summary>
        [Column(Storage = "_NgayNhanHSo", DbType = "DateTime")]
        public DateTime? NgayNhanHSo
        {
            get
            {
                return this._NgayNhanHSo;
            }
            set
            {
                if (this._NgayNhanHSo != value)
                {
                    this._NgayNhanHSo = value;
                }
            }
        }
        
        [Column(Storage = "_NguoiNhanHSo", DbType = "NVarChar(50)")]
        public string NguoiNhanHSo
        {
            get
            {
                return this._NguoiNhanHSo;
            }
            set
            {
                if (this._NguoiNhanHSo != value)
                {
                    this._NguoiNhanHSo = value;
                }
            }
        }

        [Column(Storage = "_NgayHenTra", DbType = "DateTime")]
        public DateTime? NgayHenTra
        {
            get
            {
                return this._NgayHenTra;
            }
            set
            {
                if (this._NgayHenTra != value)
                {
                    this._NgayHenTra = value;
                }
            }
        }

        /// <summary>
        /// Maps a nullable Int column to int?.
        /// </summary>
        [Column(Storage = "_MaLoaiHs", DbType = "Int")]
        public int? MaLoaiHs
        {
            get
            {
                return this._MaLoaiHs;
            }
            set
            {
                // null and 0 differ under the lifted !=, so assigning 0 to a field that holds null
                // stores 0.
                if (this._MaLoaiHs != value)
                {
                    this._MaLoaiHs = value;
                }
            }
        }

        /// <summary>
        /// Two-character VarChar value, held as text.
        /// </summary>
        [Column(Storage = "_TT_XuLy", DbType = "VarChar(2)")]
        public string TT_XuLy
        {
            get
            {
                return this._TT_XuLy;
            }
            set
            {
                if (this._TT_XuLy != value)
                {
                    this._TT_XuLy = value;
                }
            }
        }

        /// <summary>
        /// DuongDanAnh and ANH_CHU_KY are both NVarChar(255) strings. No file or path handling
        /// takes place in this class.
        /// </summary>
        [Column(Storage = "_DuongDanAnh", DbType = "NVarChar(255)")]
        public string DuongDanAnh
        {
            get
            {
                return this._DuongDanAnh;
            }
            set
            {
                if (this._DuongDanAnh != value)
                {
                    this._DuongDanAnh = value;
                }
            }
        }

        /// <summary>
        /// ChatLuongAnh is int?, so a missing value reads as null rather than 0.
        /// </summary>
        [Column(Storage = "_ChatLuongAnh", DbType = "Int")]
        public int? ChatLuongAnh
        {
            get
            {
                return this._ChatLuongAnh;
            }
            set
            {
                if (this._ChatLuongAnh != value)
                {
                    this._ChatLuongAnh = value;
                }
            }
        }

        [Column(Storage = "_NgayThuNhanAnh", DbType = "DateTime")]
        public DateTime? NgayThuNhanAnh
        {
            get
            {
                return this._NgayThuNhanAnh;
            }
            set
            {
                if (this._NgayThuNhanAnh != value)
                {
                    this._NgayThuNhanAnh = value;
                }
            }
        }
        
        [Column(Storage = "_NguoiThuNhanAnh", DbType = "NVarChar(50)")]
        public string NguoiThuNhanAnh
        {
            get
            {
                return this._NguoiThuNhanAnh;
            }
            set
            {
                if (this._NguoiThuNhanAnh != value)
                {
                    this._NguoiThuNhanAnh = value;
                }
            }
        }

        /// <summary>
        /// SoGPLXDaCo, HangGPLXDaCo, DonViCapGPLXDaCo and the three date-named columns after
        /// NoiCapGPLXDaCo are all VarChar(100) text.
        /// </summary>
        [Column(Storage = "_SoGPLXDaCo", DbType = "VarChar(100)")]
        public string SoGPLXDaCo
        {
            get
            {
                return this._SoGPLXDaCo;
            }
            set
            {
                if (this._SoGPLXDaCo != value)
                {
                    this._SoGPLXDaCo = value;
                }
            }
        }

        [Column(Storage = "_HangGPLXDaCo", DbType = "VarChar(100)")]
        public string HangGPLXDaCo
        {
            get
            {
                return this._HangGPLXDaCo;
            }
            set
            {
                if (this._HangGPLXDaCo != value)
                {
                    this._HangGPLXDaCo = value;
                }
            }
        }

        [Column(Storage = "_DonViCapGPLXDaCo", DbType = "VarChar(100)")]
        public string DonViCapGPLXDaCo
        {
            get
            {
                return this._DonViCapGPLXDaCo;
            }
            set
            {
                if (this._DonViCapGPLXDaCo != value)
                {
                    this._DonViCapGPLXDaCo = value;
                }
            }
        }

        /// <summary>
        /// The only NVarChar column in this group, and the widest in the class at 500.
        /// </summary>
        [Column(Storage = "_NoiCapGPLXDaCo", DbType = "NVarChar(500)")]
        public string NoiCapGPLXDaCo
        {
            get
            {
                return this._NoiCapGPLXDaCo;
            }
            set
            {
                if (this._NoiCapGPLXDaCo != value)
                {
                    this._NoiCapGPLXDaCo = value;
                }
            }
        }

        /// <summary>
        /// Although named like a date, this column is VarChar(100) text, unlike the DateTime?
        /// columns. Comparison in the setter is by string content; for example, two strings that
        /// spell the same date differently are treated as different values.
        /// </summary>
        [Column(Storage = "_NgayCapGPLXDaCo", DbType = "VarChar(100)")]
        public string NgayCapGPLXDaCo
        {
            get
            {
                return this._NgayCapGPLXDaCo;
            }
            set
            {
                if (this._NgayCapGPLXDaCo != value)
                {
                    this._NgayCapGPLXDaCo = value;
                }
            }
        }

        [Column(Storage = "_NgayHHGPLXDaCo", DbType = "VarChar(100)")]
        public string NgayHHGPLXDaCo
        {
            get
            {
                return this._NgayHHGPLXDaCo;
            }
            set
            {
                if (this._NgayHHGPLXDaCo != value)
                {
                    this._NgayHHGPLXDaCo = value;
                }
            }
        }

        [Column(Storage = "_NgayTTGPLXDaCo", DbType = "VarChar(100)")]
        public string NgayTTGPLXDaCo
        {
            get
            {
                return this._NgayTTGPLXDaCo;
            }
            set
            {
                if (this._NgayTTGPLXDaCo != value)
                {
                    this._NgayTTGPLXDaCo = value;
                }
            }
        }

        /// <summary>
        /// The last of the VarChar(6) codes listed in the DonViNhanHSo summary, and nullable here.
        /// </summary>
        [Column(Storage = "_DonViHocLX", DbType = "VarChar(6)")]
        public string DonViHocLX
        {
            get
            {
                return this._DonViHocLX;
            }
            set
            {
                if (this._DonViHocLX != value)
                {
                    this._DonViHocLX = value;
                }
            }
        }

        /// <summary>
        /// An int?, while NamcapLandau is a VarChar(4) string, so the two year-named values cannot
        /// be compared without conversion.
        /// </summary>
        [Column(Storage = "_NamHocLX", DbType = "Int")]
        public int? NamHocLX
        {
            get
            {
                return this._NamHocLX;
            }
            set
            {
                if (this._NamHocLX != value)
                {
                    this._NamHocLX = value;
                }
            }
        }

        /// <summary>
        /// Three-character VarChar code, nullable.
        /// </summary>
        [Column(Storage = "_HangGPLX", DbType = "VarChar(3)")]
        public string HangGPLX
        {
            get
            {
                return this._HangGPLX;
            }
            set
            {
                if (this._HangGPLX != value)
                {
                    this._HangGPLX = value;
                }
            }
        }

        /// <summary>
        /// SoNamLX and SoKmLXAnToan are int?. No range check is made, so negative values are stored
        /// as given.
        /// </summary>
        [Column(Storage = "_SoNamLX", DbType = "Int")]
        public int? SoNamLX
        {
            get
            {
                return this._SoNamLX;
            }
            set
            {
                if (this._SoNamLX != value)
                {
                    this._SoNamLX = value;
                }
            }
        }

        [Column(Storage = "_SoKmLXAnToan", DbType = "Int")]
        public int? SoKmLXAnToan
        {
            get
            {
                return this._SoKmLXAnToan;
            }
            set
            {
                if (this._SoKmLXAnToan != value)
                {
                    this._SoKmLXAnToan = value;
                }
            }
        }

        /// <summary>
        /// Maps a nullable Bit column.
        /// </summary>
        [Column(Storage = "_GiayCNSK", DbType = "Bit")]
        public bool? GiayCNSK
        {
            get
            {
                return this._GiayCNSK;
            }
            set
            {
                // Under the lifted != on bool?, null and false are different values, so setting
                // false on a null field stores false.
                if (this._GiayCNSK != value)
                {
                    this._GiayCNSK = value;
                }
            }
        }

        /// <summary>
        /// LyDoCapDoi and MucDichCapDoi are both NVarChar(50) text with no NOT NULL.
        /// </summary>
        [Column(Storage = "_LyDoCapDoi", DbType = "NVarChar(50)")]
        public string LyDoCapDoi
        {
            get
            {
                return this._LyDoCapDoi;
            }
            set
            {
                if (this._LyDoCapDoi != value)
                {
                    this._LyDoCapDoi = value;
                }
            }
        }

        [Column(Storage = "_MucDichCapDoi", DbType = "NVarChar(50)")]
        public string MucDichCapDoi
        {
            get
            {
                return this._MucDichCapDoi;
            }
            set
            {
                if (this._MucDichCapDoi != value)
                {
                    this._MucDichCapDoi = value;
                }
            }
        }

        /// <summary>
        /// NoiDungSH and LanSH are int? columns taken as given, with no range check.
        /// </summary>
        [Column(Storage = "_NoiDungSH", DbType = "Int")]
        public int? NoiDungSH
        {
            get
            {
                return this._NoiDungSH;
            }
            set
            {
                if (this._NoiDungSH != value)
                {
                    this._NoiDungSH = value;
                }
            }
        }

        /// <summary>
        /// MaKhoaHoc is VarChar(13), HangDaoTao is VarChar(30), and MaKySH is VarChar(12). Each is
        /// a nullable text column.
        /// </summary>
        [Column(Storage = "_MaKhoaHoc", DbType = "VarChar(13)")]
        public string MaKhoaHoc
        {
            get
            {
                return this._MaKhoaHoc;
            }
            set
            {
                if (this._MaKhoaHoc != value)
                {
                    this._MaKhoaHoc = value;
                }
            }
        }

        [Column(Storage = "_HangDaoTao", DbType = "VarChar(30)")]
        public string HangDaoTao
        {
            get
            {
                return this._HangDaoTao;
            }
            set
            {
                if (this._HangDaoTao != value)
                {
                    this._HangDaoTao = value;
                }
            }
        }

        [Column(Storage = "_MaKySH", DbType = "VarChar(12)")]
        public string MaKySH
        {
            get
            {
                return this._MaKySH;
            }
            set
            {
                if (this._MaKySH != value)
                {
                    this._MaKySH = value;
                }
            }
        }

        [Column(Storage = "_LanSH", DbType = "Int")]
        public int? LanSH
        {
            get
            {
                return this._LanSH;
            }
            set
            {
                if (this._LanSH != value)
                {
                    this._LanSH = value;
                }
            }
        }
        
        /// <summary>
        /// NVarChar(20), paired with the DateTime? NgayQDSH below. The two are stored
        /// independently.
        /// </summary>
        [Column(Storage = "_SoQDSH", DbType = "NVarChar(20)")]
        public string SoQDSH
        {
            get
            {
                return this._SoQDSH;
            }
            set
            {
                if (this._SoQDSH != value)
                {
                    this._SoQDSH = value;
                }
            }
        }
        
           [Column(Storage = "_NgayQDSH", DbType = "DateTime")]
        public DateTime? NgayQDSH
        {
            get
            {
                return this._NgayQDSH;
            }
            set
            {
                if (this._NgayQDSH != value)
                {
                    this._NgayQDSH = value;
                }
            }
        }

        /// <summary>
        /// Shares the NVarChar(255) width with GhiChuNLX but maps a separate column.
        /// </summary>
        [Column(Storage = "_GhiChuHoso", DbType = "NVarChar(255)")]
        public string GhiChuHoso
        {
            get
            {
                return this._GhiChuHoso;
            }
            set
            {
                if (this._GhiChuHoso != value)
                {
                    this._GhiChuHoso = value;
                }
            }
        }

        /// <summary>
        /// MaHTCap is VarChar(5) and MaGiayto is VarChar(200), both nullable text.
        /// </summary>
        [Column(Storage = "_MaHTCap", DbType = "VarChar(5)")]
        public string MaHTCap
        {
            get
            {
                return this._MaHTCap;
            }
            set
            {
                if (this._MaHTCap != value)
                {
                    this._MaHTCap = value;
                }
            }
        }

        [Column(Storage = "_MaGiayto", DbType = "VarChar(200)")]
        public string MaGiayto
        {
            get
            {
                return this._MaGiayto;
            }
            set
            {
                if (this._MaGiayto != value)
                {
                    this._MaGiayto = value;
                }
            }
        }

        /// <summary>
        /// Held as a four-character string, not an int, so the setter compares text.
        /// </summary>
        [Column(Storage = "_NamcapLandau", DbType = "VarChar(4)")]
        public string NamcapLandau
        {
            get
            {
                return this._NamcapLandau;
            }
            set
            {
                if (this._NamcapLandau != value)
                {
                    this._NamcapLandau = value;
                }
            }
        }

        /// <summary>
        /// Maps a nullable Int column; null and 0 are distinct values here.
        /// </summary>
        [Column(Storage = "_IN_GPLX", DbType = "Int")]
        public int? IN_GPLX
        {
            get
            {
                return this._IN_GPLX;
            }
            set
            {
                if (this._IN_GPLX != value)
                {
                    this._IN_GPLX = value;
                }
            }
        }

        /// <summary>
        /// BuuChinhTen, BuuChinhDienThoai, BuuChinhMaDVHC and BuuChinhDiaChi share names with
        /// DichVuBuuChinhEntity's properties. Here they start as null, not empty, and nothing in
        /// either class copies values between the two.
        /// </summary>
        [Column(Storage = "_BuuChinhTen", DbType = "NVarChar(100)")]
        public string BuuChinhTen
        {
            get
            {
                return this._BuuChinhTen;
            }
            set
            {
                if (this._BuuChinhTen != value)
                {
                    this._BuuChinhTen = value;
                }
            }
        }

        [Column(Storage = "_BuuChinhDienThoai", DbType = "VarChar(20)")]
        public string BuuChinhDienThoai
        {
            get
            {
                return this._BuuChinhDienThoai;
            }
            set
            {
                if (this._BuuChinhDienThoai != value)
                {
                    this._BuuChinhDienThoai = value;
                }
            }
        }

        [Column(Storage = "_BuuChinhMaDVHC", DbType = "VarChar(10)")]
        public string BuuChinhMaDVHC
        {
            get
            {
                return this._BuuChinhMaDVHC;
            }
            set
            {
                if (this._BuuChinhMaDVHC != value)
                {
                    this._BuuChinhMaDVHC = value;
                }
            }
        }

        [Column(Storage = "_BuuChinhDiaChi", DbType = "NVarChar(100)")]
        public string BuuChinhDiaChi
        {
            get
            {
                return this._BuuChinhDiaChi;
            }
            set
            {
                if (this._BuuChinhDiaChi != value)
                {
                    this._BuuChinhDiaChi = value;
                }
            }
        }

        /// <summary>
        /// VarChar(1) NOT NULL with CanBeNull = false. The field is still null until a row is
        /// loaded or a value is assigned.
        /// </summary>
        [Column(Storage = "_TrangThai", DbType = "VarChar(1) NOT NULL", CanBeNull = false)]
        public string TrangThai
        {
            get
            {
                return this._TrangThai;
            }
            set
            {
                if (this._TrangThai != value)
                {
                    this._TrangThai = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(100) nullable text.
        /// </summary>
        [Column(Storage = "_NOI_SINH", DbType = "NVarChar(100)")]
        public string NOI_SINH
        {
            get
            {
                return this._NOI_SINH;
            }
            set
            {
                if (this._NOI_SINH != value)
                {
                    this._NOI_SINH = value;
                }
            }
        }

        [Column(Storage = "_ANH_CHU_KY", DbType = "NVarChar(255)")]
        public string ANH_CHU_KY
        {
            get
            {
                return this._ANH_CHU_KY;
            }
            set
            {
                if (this._ANH_CHU_KY != value)
                {
                    this._ANH_CHU_KY = value;
                }
            }
        }

        /// <summary>
        /// VarChar(25) nullable value, held as text like the other DaCo columns.
        /// </summary>
        [Column(Storage = "_SOSERI_GPLX_DACO", DbType = "VarChar(25)")]
        public string SOSERI_GPLX_DACO
        {
            get
            {
                return this._SOSERI_GPLX_DACO;
            }
            set
            {
                if (this._SOSERI_GPLX_DACO != value)
                {
                    this._SOSERI_GPLX_DACO = value;
                }
            }
        }
    }
}
