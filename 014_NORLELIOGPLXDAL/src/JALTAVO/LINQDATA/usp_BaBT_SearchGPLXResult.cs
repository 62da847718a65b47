/*
 * Carries one row read through LINQ to SQL, with eighteen columns mapped onto private fields
 * through ColumnAttribute.Storage. Besides strings and nullable numbers and dates, two columns use
 * non-nullable value types: GioiTinh as char and NgayCapGPLX as DateTime. Those two can never hold
 * null, so their NOT NULL columns must supply a value. Properties only store and return values;
 * SoTT and TotalRows are read per row like any other column.
 */
namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
    using System.Data.Linq.Mapping;
    using System.Data.Linq;
    using System.Linq.Expressions;
    using System;

    /// <summary>
    /// The string and Nullable fields start as null on a new instance. _GioiTinh starts as '\0' and
    /// _NgayCapGPLX as DateTime.MinValue until a row is loaded.
    /// </summary>
    public class usp_BaBT_SearchGPLXResult
    {
        /// <summary>
        /// BigInt maps to long. Without NOT NULL, the value may be absent, so HasValue must be
        /// checked before .Value.
        /// </summary>
        private System.Nullable<long> _SoTT;

        private string _MaDK;

        private string _HoVaTen;

        private string _HoVaTenIn;

        /// <summary>
        /// NgaySinh is a nullable DateTime here, while PreviewGplx holds a NgaySinh as VarChar(8)
        /// text.
        /// </summary>
        private System.Nullable<System.DateTime> _NgaySinh;

        /// <summary>
        /// A char cannot represent a database NULL, which is why its column is declared Char(1) NOT
        /// NULL.
        /// </summary>
        private char _GioiTinh;

        private string _SoCMT;

        private string _DuongDanAnh;

        private string _NoiCT;

        private string _QuocTich;

        private string _SoGPLX;

        /// <summary>
        /// SoSeri is a VarChar(20) string here, against Nullable&lt;int&gt; in PreviewGplx and char
        /// in SearchHosoGPLX.
        /// </summary>
        private string _SoSeri;

        private string _NoiCapGplx;

        private string _NguoiKy;

        private string _HangGPLX;

        /// <summary>
        /// A plain DateTime, so a row always supplies a real date and an unloaded instance reports
        /// DateTime.MinValue rather than null.
        /// </summary>
        private System.DateTime _NgayCapGPLX;

        private System.Nullable<System.DateTime> _NgayHHGPLX;

        /// <summary>
        /// TotalRows is read per row, so each row carries its own copy of whatever the result set
        /// returns in that column.
        /// </summary>
        private System.Nullable<long> _TotalRows;

        /// <summary>
        /// The public parameterless constructor lets LINQ to SQL create one instance per row before
        /// filling its fields.
        /// </summary>
        public usp_BaBT_SearchGPLXResult()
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HoVaTen", DbType = "NVarChar(70) NOT NULL", CanBeNull = false)]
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

        /// <summary>
        /// Char(1) NOT NULL matches the single char in the property. There is no CanBeNull setting,
        /// since a value type has no null to allow.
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
                // char != compares code points, so 'M' over 'M' keeps the field and 'M' over 'm'
                // replaces it.
                if ((this._GioiTinh != value))
                {
                    this._GioiTinh = value;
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NoiCT", DbType = "NVarChar(255)")]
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
        /// SoGPLX is NOT NULL here, while SearchHosoGPLX maps a SoGPLX column that may be null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoGPLX", DbType = "VarChar(20) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoSeri", DbType = "VarChar(20)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NoiCapGplx", DbType = "NVarChar(100)")]
        public string NoiCapGplx
        {
            get
            {
                return this._NoiCapGplx;
            }
            set
            {
                if ((this._NoiCapGplx != value))
                {
                    this._NoiCapGplx = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NguoiKy", DbType = "NVarChar(255)")]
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
        /// VarChar(3) NOT NULL limits HangGPLX to at most three characters, far narrower than the
        /// NVarChar(50) and VarChar(100) mappings of the same name in other result classes.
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
        /// DateTime NOT NULL pairs with the non-nullable property. The nullable NgayHHGPLX below
        /// may be absent even when this date is set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayCapGPLX", DbType = "DateTime NOT NULL")]
        public System.DateTime NgayCapGPLX
        {
            get
            {
                return this._NgayCapGPLX;
            }
            set
            {
                // DateTime != compares ticks, so two equal instants skip the assignment and any
                // later instant replaces the stored one.
                if ((this._NgayCapGPLX != value))
                {
                    this._NgayCapGPLX = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayHHGPLX", DbType = "DateTime")]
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

        /// <summary>
        /// Nullable like SoTT, so a row without this value gives HasValue false instead of 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TotalRows", DbType = "BigInt")]
        public System.Nullable<long> TotalRows
        {
            get
            {
                return this._TotalRows;
            }
            set
            {
                // Last mapped column. A new column needs a matching field, property and Storage
                // string, because the mapping finds the field by that name.
                if ((this._TotalRows != value))
                {
                    this._TotalRows = value;
                }
            }
        }
    }
}
