/*
 * Holds one row of a LINQ to SQL query result. It has fifteen private fields, and each is paired
 * with a public property whose ColumnAttribute names that field as Storage and records the
 * column's database type. LINQ to SQL builds the object with the parameterless constructor and
 * writes each column value straight into the named field, so the setters run only when other code
 * assigns a property. Each setter stores a value only when it differs from the current one and
 * raises no change event, so the object tracks nothing and shares no state with other rows. Apart
 * from STT, a nullable long, and TrungTuyen, a plain char, every column is carried as a string, so
 * NgaySinh and NgayCapGPLXDaCo are text and nothing here parses them.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
    /// <summary>
    /// Plain data holder with no base type or interfaces, and it keeps no reference to the query
    /// that filled it.
    /// </summary>
    public class usp_NguoiLX_GPLX_SelectDanhSachThiSinhDatDuocCapGPLXResult
    {
        /// <summary>
        /// Holds null when the query returns NULL for STT, otherwise the BigInt value as a long.
        /// </summary>
        private System.Nullable<long> _STT;

        private string _SoHoSo;

        private string _HoVaTen;

        private string _NgaySinh;

        private string _NoiCT;

        private string _HangGPLXDaCo;

        private string _SoGPLXDaCo;

        private string _NgayCapGPLXDaCo;

        private string _MaKhoaHoc;

        private string _TenKH;

        private string _HangGPLX;

        private char _TrungTuyen;

        private string _GhiChu;

        private string _TenBaoCao;

        private string _ThongTinSH;

        /// <summary>
        /// LINQ to SQL creates each row object through a parameterless constructor before filling
        /// its fields. Adding a constructor with required parameters and dropping this one would
        /// stop rows from being built.
        /// </summary>
        public usp_NguoiLX_GPLX_SelectDanhSachThiSinhDatDuocCapGPLXResult()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_STT", DbType = "BigInt")]
        public System.Nullable<long> STT
        {
            get
            {
                return this._STT;
            }
            set
            {
                // This is a lifted comparison on long?. Setting null over a value, or a value over
                // null, counts as a change and is stored. Setting the same number again is
                // skipped, which has no visible effect since no event is raised.
                if ((this._STT != value))
                {
                    this._STT = value;
                }
            }
        }

        /// <summary>
        /// The mapping marks this column NOT NULL with CanBeNull false, yet the setter accepts null
        /// and does not check the 18-character limit. Values assigned in code are therefore not
        /// held to the column's rules.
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
        /// The value is kept as VarChar(10) text, not a DateTime, so any comparison or sort on it
        /// is by string and callers must parse it themselves.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgaySinh", DbType = "VarChar(10)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NoiCT", DbType = "NVarChar(152)")]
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
        /// NgayCapGPLXDaCo is typed NVarChar(10) while NgaySinh is VarChar(10). Both arrive as
        /// plain strings, and the class validates neither.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayCapGPLXDaCo", DbType = "NVarChar(10)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaKhoaHoc", DbType = "VarChar(13)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TenKH", DbType = "NVarChar(66)")]
        public string TenKH
        {
            get
            {
                return this._TenKH;
            }
            set
            {
                if ((this._TenKH != value))
                {
                    this._TenKH = value;
                }
            }
        }

        /// <summary>
        /// Mapped as VarChar(3) NOT NULL. As with SoHoSo, the setter keeps null or longer strings
        /// if code assigns them.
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
        /// This is a plain char, not char?, so the property cannot report a missing value. A new
        /// instance holds '\0' until the field is filled.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TrungTuyen", DbType = "NVarChar(1) NOT NULL")]
        public char TrungTuyen
        {
            get
            {
                return this._TrungTuyen;
            }
            set
            {
                if ((this._TrungTuyen != value))
                {
                    this._TrungTuyen = value;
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
        /// Another NOT NULL column with CanBeNull false. Like the others here it is simply stored,
        /// with no length check against NVarChar(56).
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TenBaoCao", DbType = "NVarChar(56) NOT NULL", CanBeNull = false)]
        public string TenBaoCao
        {
            get
            {
                return this._TenBaoCao;
            }
            set
            {
                if ((this._TenBaoCao != value))
                {
                    this._TenBaoCao = value;
                }
            }
        }

        /// <summary>
        /// Nullable NVarChar(226) text; a null passes through unchanged.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ThongTinSH", DbType = "NVarChar(226)")]
        public string ThongTinSH
        {
            get
            {
                return this._ThongTinSH;
            }
            set
            {
                if ((this._ThongTinSH != value))
                {
                    this._ThongTinSH = value;
                }
            }
        }
    }
}
