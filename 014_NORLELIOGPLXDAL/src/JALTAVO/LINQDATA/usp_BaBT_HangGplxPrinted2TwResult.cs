/*
 * Carries one row read through LINQ to SQL. Each ColumnAttribute ties a property to the column of
 * the same name, and through Storage to the private field that the materializer fills directly.
 * Three text columns are declared NOT NULL. Fourteen NgayTT_* columns are nullable DateTime
 * values, so a row can hold any mix of present and missing dates. No member does more than store
 * and return a value, and no state is shared between instances or order of calls required.
 */
namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
    using System.Data.Linq.Mapping;
    using System.Data.Linq;
    using System.Linq.Expressions;
    using System;

    /// <summary>
    /// Every field is either a string or a Nullable&lt;DateTime&gt;, so a freshly constructed
    /// instance holds null everywhere until a row supplies values.
    /// </summary>
    public class usp_BaBT_HangGplxPrinted2TwResult
    {
        /// <summary>
        /// Backs a VarChar(25) NOT NULL column. The NOT NULL is a promise in the mapping only; the
        /// field is a plain string and is still null on a new instance.
        /// </summary>
        private string _MaDK;

        private string _HangGPLX;

        /// <summary>
        /// Holds up to 100 Unicode characters of text, not a DateTime, while the NgayTT_* fields
        /// below are typed dates. Code comparing this value with any of them must convert one side
        /// first.
        /// </summary>
        private string _NgayTT;

        /// <summary>
        /// Each nullable date field keeps a database NULL apart from a real date: HasValue is false
        /// for NULL, and reading .Value on such a field throws InvalidOperationException.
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

        /// <summary>
        /// Kept public and parameterless because LINQ to SQL must create the object before it
        /// assigns the columns one by one.
        /// </summary>
        public usp_BaBT_HangGplxPrinted2TwResult()
        {
        }

        /// <summary>
        /// Storage names the field that the materializer writes, so loading a row bypasses this set
        /// accessor. Only program code that assigns MaDK runs the setter.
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
                // String != compares text, not references. Setting "X" over "X" leaves the field
                // as it was, and so does null over null; the field ends up holding the given value
                // in every case.
                if ((this._MaDK != value))
                {
                    this._MaDK = value;
                }
            }
        }

        /// <summary>
        /// Here HangGPLX is NVarChar(50) NOT NULL. Other result classes in this namespace map a
        /// property of the same name as VarChar(100) or VarChar(3) NOT NULL. A 50-character value
        /// fits here but would not fit the VarChar(3) mapping.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HangGPLX", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayTT", DbType = "NVarChar(100) NOT NULL", CanBeNull = false)]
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
        /// The DbType has no NOT NULL and CanBeNull is not set, so a NULL in the row arrives as a
        /// Nullable with no value rather than failing.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayTT_A1", DbType = "DateTime")]
        public System.Nullable<System.DateTime> NgayTT_A1
        {
            get
            {
                return this._NgayTT_A1;
            }
            set
            {
                // This is the lifted != on Nullable<DateTime>. Null against null counts as equal,
                // null against a date counts as different, and two dates compare by their ticks.
                if ((this._NgayTT_A1 != value))
                {
                    this._NgayTT_A1 = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayTT_A2", DbType = "DateTime")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayTT_A3", DbType = "DateTime")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayTT_A4", DbType = "DateTime")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayTT_B1", DbType = "DateTime")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayTT_B2", DbType = "DateTime")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayTT_C", DbType = "DateTime")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayTT_D", DbType = "DateTime")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayTT_E", DbType = "DateTime")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayTT_F", DbType = "DateTime")]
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
        /// NgayTT_FB2 through NgayTT_FE follow the same pattern as the single-letter date columns.
        /// Nothing in this class links a value in one of them to a value in another.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayTT_FB2", DbType = "DateTime")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayTT_FC", DbType = "DateTime")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayTT_FD", DbType = "DateTime")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayTT_FE", DbType = "DateTime")]
        public System.Nullable<System.DateTime> NgayTT_FE
        {
            get
            {
                return this._NgayTT_FE;
            }
            set
            {
                // This is the last mapped column. Adding a column needs a field, a property and a
                // ColumnAttribute whose Storage string matches the field name exactly, because the
                // mapping looks the field up by that name.
                if ((this._NgayTT_FE != value))
                {
                    this._NgayTT_FE = value;
                }
            }
        }
    }
}
