/*
 * Holds one row of a stored-procedure result set for LINQ to SQL. Each public property carries a
 * ColumnAttribute that gives the SQL column type and, through Storage, the private field the data
 * context fills when it reads the row. Values come only from that materialization or from callers
 * setting properties. Nothing here queries the database, validates values or raises change events.
 * The three strings marked CanBeNull=false are the only NOT NULL columns; every other column maps
 * to a Nullable type or to a string that may hold null.
 */
namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    
    
    /// <summary>
    /// Declares no base type and does not override Equals, so two rows with identical column values
    /// still compare as different objects.
    /// </summary>
    public class usp_KhoaHocCSDT_SearchResult
    {
        
        /// <summary>
        /// Backing store named by the Storage value on RowNumber. LINQ to SQL writes fetched values
        /// into the field that Storage names, so renaming a field without updating that string
        /// breaks the mapping.
        /// </summary>
        private System.Nullable<long> _RowNumber;
        
        /// <summary>
        /// Starts as null, like every string field here. The NOT NULL column guarantees a value
        /// only after materialization, not for instances built with new.
        /// </summary>
        private string _MaKH;
        
        private string _TenKH;
        
        private string _HangGPLX;
        
        private string _HangDT;
        
        private string _SoQD_KhaiGiang;
        
        /// <summary>
        /// The five DateTime fields are Nullable because their columns allow NULL, so a null means
        /// the row had no date rather than DateTime.MinValue.
        /// </summary>
        private System.Nullable<System.DateTime> _NgayQD_KhaiGiang;
        
        private System.Nullable<System.DateTime> _NgayKG;
        
        private System.Nullable<System.DateTime> _NgayBG;
        
        private System.Nullable<System.DateTime> _NgayThi;
        
        private System.Nullable<System.DateTime> _NgaySH;
        
        private System.Nullable<int> _TongSoHV;
        
        /// <summary>
        /// Mapped from a BigInt column, so it uses long rather than int. Assigning it to an int
        /// needs an explicit cast, which can overflow above Int32.MaxValue.
        /// </summary>
        private System.Nullable<long> _TotalRows;

        /// <summary>
        /// Parameterless constructor that lets LINQ to SQL create an instance before setting its
        /// columns; every field stays at its default.
        /// </summary>
        public usp_KhoaHocCSDT_SearchResult()
        {
        }
        
        /// <summary>
        /// DbType describes the SQL column and is not enforced by the setter below. Storage must
        /// match the field name exactly, including the leading underscore.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowNumber", DbType="BigInt")]
        public System.Nullable<long> RowNumber
        {
            get
            {
                return this._RowNumber;
            }
            set
            {
                // Assigns only when the value differs. The class raises no change notifications,
                // so skipping the write has no other effect, and null compared with null counts as
                // equal for Nullable<long>.
                if ((this._RowNumber != value))
                {
                    this._RowNumber = value;
                }
            }
        }
        
        /// <summary>
        /// CanBeNull=false records that MaKH does not come back NULL from the database, but the
        /// setter still accepts null from C# callers and stores it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKH", DbType="VarChar(13) NOT NULL", CanBeNull=false)]
        public string MaKH
        {
            get
            {
                return this._MaKH;
            }
            set
            {
                if ((this._MaKH != value))
                {
                    this._MaKH = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenKH", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HangDT", DbType="VarChar(20)")]
        public string HangDT
        {
            get
            {
                return this._HangDT;
            }
            set
            {
                if ((this._HangDT != value))
                {
                    this._HangDT = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoQD_KhaiGiang", DbType="NVarChar(20)")]
        public string SoQD_KhaiGiang
        {
            get
            {
                return this._SoQD_KhaiGiang;
            }
            set
            {
                if ((this._SoQD_KhaiGiang != value))
                {
                    this._SoQD_KhaiGiang = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayQD_KhaiGiang", DbType="DateTime")]
        public System.Nullable<System.DateTime> NgayQD_KhaiGiang
        {
            get
            {
                return this._NgayQD_KhaiGiang;
            }
            set
            {
                // Lifted comparison on DateTime?: with an old value of null and a new value that
                // is a date, != is true and the date is stored; with two equal dates it is false
                // and nothing is written.
                if ((this._NgayQD_KhaiGiang != value))
                {
                    this._NgayQD_KhaiGiang = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayKG", DbType="DateTime")]
        public System.Nullable<System.DateTime> NgayKG
        {
            get
            {
                return this._NgayKG;
            }
            set
            {
                if ((this._NgayKG != value))
                {
                    this._NgayKG = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayBG", DbType="DateTime")]
        public System.Nullable<System.DateTime> NgayBG
        {
            get
            {
                return this._NgayBG;
            }
            set
            {
                if ((this._NgayBG != value))
                {
                    this._NgayBG = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayThi", DbType="DateTime")]
        public System.Nullable<System.DateTime> NgayThi
        {
            get
            {
                return this._NgayThi;
            }
            set
            {
                if ((this._NgayThi != value))
                {
                    this._NgayThi = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgaySH", DbType="DateTime")]
        public System.Nullable<System.DateTime> NgaySH
        {
            get
            {
                return this._NgaySH;
            }
            set
            {
                if ((this._NgaySH != value))
                {
                    this._NgaySH = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TongSoHV", DbType="Int")]
        public System.Nullable<int> TongSoHV
        {
            get
            {
                return this._TongSoHV;
            }
            set
            {
                if ((this._TongSoHV != value))
                {
                    this._TongSoHV = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalRows", DbType="BigInt")]
        public System.Nullable<long> TotalRows
        {
            get
            {
                return this._TotalRows;
            }
            set
            {
                if ((this._TotalRows != value))
                {
                    this._TotalRows = value;
                }
            }
        }
    }
}
