/*
 * Carries one row read through LINQ to SQL, with twelve columns mapped onto private fields through
 * ColumnAttribute.Storage. Four columns are char value types, GioiTinh and the three VarChar(1)
 * NOT NULL columns MaNguoiKy, NgayKy and SoSeri, so none of them can hold null. The rest are
 * strings or nullable values. Properties only store and return what the row supplies.
 */
namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
    using System.Data.Linq.Mapping;
    using System.Data.Linq;
    using System.Linq.Expressions;
    using System;

    /// <summary>
    /// Strings and Nullable fields start as null on a new instance, while the four char fields
    /// start as '\0'.
    /// </summary>
    public class usp_BaBT_SearchHosoGPLXResult
    {
        private System.Nullable<long> _SoTT;

        private string _MaDK;

        private string _HoVaTen;

        private System.Nullable<System.DateTime> _NgaySinh;

        private string _SoCMT;

        private string _SoGPLX;

        private string _NoiCuTru;

        private char _GioiTinh;

        private string _HoVaTenIn;

        /// <summary>
        /// These three fields are single chars, so their columns can deliver at most one character
        /// each. Other result classes map columns named MaNguoiKy, NgayKy and SoSeri as wider text
        /// or as an int.
        /// </summary>
        private char _MaNguoiKy;

        private char _NgayKy;

        private char _SoSeri;

        /// <summary>
        /// LINQ to SQL needs this public parameterless constructor to create the object for each
        /// row.
        /// </summary>
        public usp_BaBT_SearchHosoGPLXResult()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoTT", DbType = "BigInt")]
        public System.Nullable<long> SoTT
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

        /// <summary>
        /// MaDK is VarChar(25) NOT NULL, the same mapping it has in every result class in this
        /// namespace.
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgaySinh", DbType = "DateTime")]
        public System.Nullable<System.DateTime> NgaySinh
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
        /// SoGPLX has no NOT NULL here, so rows may carry null where SearchGPLX guarantees a value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoGPLX", DbType = "VarChar(20)")]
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
        /// NoiCuTru is a single nullable NVarChar(255) column, whereas PreviewGplx splits its
        /// residence text into NoiCuTru1 and NoiCuTru2.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NoiCuTru", DbType = "NVarChar(255)")]
        public string NoiCuTru
        {
            get
            {
                return this._NoiCuTru;
            }
            set
            {
                if ((this._NoiCuTru != value))
                {
                    this._NoiCuTru = value;
                }
            }
        }

        /// <summary>
        /// Char(1) NOT NULL fits the non-nullable char property, and a new instance holds '\0'
        /// here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GioiTinh", DbType = "Char(1) NOT NULL")]
        public char GioiTinh
        {
            get
            {
                return this._GioiTinh;
            }
            set
            {
                if ((this._GioiTinh != value))
                {
                    this._GioiTinh = value;
                }
            }
        }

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
        /// MaNguoiKy is a char mapped to VarChar(1) NOT NULL. Compared with PreviewGplx, where the
        /// same name is VarChar(8) text, only one character survives in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaNguoiKy", DbType = "VarChar(1) NOT NULL")]
        public char MaNguoiKy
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayKy", DbType = "VarChar(1) NOT NULL")]
        public char NgayKy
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

        /// <summary>
        /// SoSeri is a char here, so one row holds a single character instead of the int or
        /// 20-character string used in other classes.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoSeri", DbType = "VarChar(1) NOT NULL")]
        public char SoSeri
        {
            get
            {
                return this._SoSeri;
            }
            set
            {
                // The comparison keeps the field when the char is the same and replaces it
                // otherwise; after the setter the field always equals the given value.
                if ((this._SoSeri != value))
                {
                    this._SoSeri = value;
                }
            }
        }
    }
}
