/*
 * Receives one row of a LINQ to SQL result, with twenty-two columns mapped by name onto private
 * fields through ColumnAttribute.Storage. Most columns are strings, including several holding
 * dates as text, and only SoSeri is numeric. The mapping marks six columns NOT NULL; the others
 * may arrive as null. Properties only store and return values, so nothing about the row is checked
 * or derived here.
 */
namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
    using System.Data.Linq.Mapping;
    using System.Data.Linq;
    using System.Linq.Expressions;
    using System;

    /// <summary>
    /// Instances start with every field null, since all fields are strings or Nullable&lt;int&gt;.
    /// LINQ to SQL then fills them through the Storage fields rather than the setters.
    /// </summary>
    public class usp_BaBT_PreviewGplxResult
    {
        private string _MaDK;

        private string _SoGPLXTmp;

        /// <summary>
        /// Nullable&lt;int&gt; here, while SearchGPLX maps SoSeri as a VarChar(20) string and
        /// SearchHosoGPLX as a char. Moving the value between these classes needs a conversion each
        /// time.
        /// </summary>
        private System.Nullable<int> _SoSeri;

        private string _HangGPLX;

        private string _DuongDanAnh;

        private string _HoVaTen;

        private string _HoVaTenIn;

        /// <summary>
        /// Text of at most 8 characters, not a DateTime as in the search result classes. Any date
        /// arithmetic needs parsing first.
        /// </summary>
        private string _NgaySinh;

        private string _QuocTich;

        private string _NoiCuTru1;

        private string _NoiCuTru2;

        private string _TinhTP;

        private string _NgayKy;

        private string _NguoiKy;

        private string _NguoiKy_ChuVu;

        private string _AnhChuKy;

        private string _AnhConDau;

        /// <summary>
        /// NgayTT and NgayHH are VarChar(100) text. The first result class in this namespace holds
        /// NgayTT as NVarChar(100) NOT NULL instead, so here null is a possible value.
        /// </summary>
        private string _NgayTT;

        private string _NgayHH;

        /// <summary>
        /// MoTaVN and MoTaEN allow up to 1000 Unicode characters each and may both be null.
        /// </summary>
        private string _MoTaVN;

        private string _MoTaEN;

        private string _MaNguoiKy;

        /// <summary>
        /// The public parameterless constructor lets LINQ to SQL instantiate the type for each row
        /// it reads.
        /// </summary>
        public usp_BaBT_PreviewGplxResult()
        {
        }

        /// <summary>
        /// MaDK is the only VarChar(25) NOT NULL column here. CanBeNull = false records that in the
        /// mapping, but the setter still accepts null if program code passes it.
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
        /// VarChar(20) without NOT NULL, so SoGPLXTmp may be null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoGPLXTmp", DbType = "VarChar(20)")]
        public string SoGPLXTmp
        {
            get
            {
                return this._SoGPLXTmp;
            }
            set
            {
                if ((this._SoGPLXTmp != value))
                {
                    this._SoGPLXTmp = value;
                }
            }
        }

        /// <summary>
        /// DbType Int maps to int. Without NOT NULL, a NULL becomes a Nullable&lt;int&gt; with
        /// HasValue false, and .Value then throws.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoSeri", DbType = "Int")]
        public System.Nullable<int> SoSeri
        {
            get
            {
                return this._SoSeri;
            }
            set
            {
                // Lifted comparison: null against null is equal, null against 5 is not, and 5
                // against 5 is equal, so the field is reassigned only when the value changes.
                if ((this._SoSeri != value))
                {
                    this._SoSeri = value;
                }
            }
        }

        /// <summary>
        /// HangGPLX is VarChar(100) and nullable here, unlike the NOT NULL mappings of the same
        /// name in the other result classes.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HangGPLX", DbType = "VarChar(100)")]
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
        /// DuongDanAnh is NVarChar(255) NOT NULL here but nullable in SearchGPLX. Code shared
        /// between the two must still handle null.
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
        /// HoVaTenIn allows 25 characters against 50 for HoVaTen. A 30-character HoVaTen therefore
        /// cannot appear unchanged in HoVaTenIn.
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
        /// NgaySinh is one of the six NOT NULL columns, yet it is text capped at 8 characters.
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_QuocTich", DbType = "NVarChar(200)")]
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
        /// NoiCuTru1 is NOT NULL while NoiCuTru2 below may be null, so code joining them must allow
        /// the second to be missing.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NoiCuTru1", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NoiCuTru2", DbType = "NVarChar(50)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TinhTP", DbType = "NVarChar(50)")]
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
        /// NgayKy is VarChar(8) text, not a DateTime, and may be null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayKy", DbType = "VarChar(8)")]
        public string NgayKy
        {
            get
            {
                return this._NgayKy;
            }
            set
            {
                if ((this._NgayKy != value))
                {
                    this._NgayKy = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NguoiKy", DbType = "NVarChar(50)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NguoiKy_ChuVu", DbType = "NVarChar(100)")]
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
        /// AnhChuKy and AnhConDau are NVarChar(255) and nullable, with the same size as DuongDanAnh
        /// but without its NOT NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AnhChuKy", DbType = "NVarChar(255)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AnhConDau", DbType = "NVarChar(255)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayTT", DbType = "VarChar(100)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayHH", DbType = "VarChar(100)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MoTaVN", DbType = "NVarChar(1000)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MoTaEN", DbType = "NVarChar(1000)")]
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
        /// MaNguoiKy is VarChar(8) here, while SearchHosoGPLX maps a MaNguoiKy as a single char, so
        /// values wider than one character exist only in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaNguoiKy", DbType = "VarChar(8)")]
        public string MaNguoiKy
        {
            get
            {
                return this._MaNguoiKy;
            }
            set
            {
                // Assignment happens only when the text differs; either way the field ends up
                // equal to the value given.
                if ((this._MaNguoiKy != value))
                {
                    this._MaNguoiKy = value;
                }
            }
        }
    }
}
