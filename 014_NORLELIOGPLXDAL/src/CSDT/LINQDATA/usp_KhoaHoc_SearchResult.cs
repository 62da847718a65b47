/*
 * Represents one row of a paged search result read by LINQ to SQL, with a row number and a
 * total-row count returned alongside the row's columns. The mapper builds each instance with the
 * parameterless constructor and fills the private fields named in each ColumnAttribute's Storage.
 * The properties wrap those fields and store a new value only when it differs. MaKH, TenKH and
 * HangGPLX are the only required columns; every other column is nullable, so dates and counts
 * surface as DateTime?, int? and long? and need a null check before use.
 */
using System;
using System.Data.Linq;
using System.Data;
using System.Data.Linq.Mapping;

namespace NORLELIO.GPLX.DAL.CSDT.LINQDATA
{
    public class usp_KhoaHoc_SearchResult
    {
        
        private System.Nullable<long> _RowNumber;
        
        private string _MaKH;
        
        private string _TenKH;
        
        private string _HangGPLX;
        
        private string _HangDT;
        
        private string _SoQD_KhaiGiang;
        
        private System.Nullable<System.DateTime> _NgayQD_KhaiGiang;
        
        private System.Nullable<System.DateTime> _NgayKG;
        
        private System.Nullable<System.DateTime> _NgayBG;
        
        private System.Nullable<System.DateTime> _NgayThi;
        
        private System.Nullable<System.DateTime> _NgaySH;
        
        private System.Nullable<int> _TongSoHV;
        
        private System.Nullable<long> _TotalRows;

        /// <summary>
        /// LINQ to SQL needs this parameterless constructor to materialize rows. Removing it, or
        /// giving the class only constructors with parameters, stops results from being read into
        /// this type.
        /// </summary>
        public usp_KhoaHoc_SearchResult()
        {
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowNumber", DbType="BigInt")]
        public System.Nullable<long> RowNumber
        {
            get
            {
                return this._RowNumber;
            }
            set
            {
                if ((this._RowNumber != value))
                {
                    this._RowNumber = value;
                }
            }
        }
        
        /// <summary>
        /// MaKH as VarChar(13) NOT NULL and TenKH as NVarChar(50) NOT NULL match
        /// usp_KhoaHoc_Auto_SearchResult exactly, so values copy between the two results without
        /// conversion or null checks on the mapping side.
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
        
        /// <summary>
        /// VarChar(3) NOT NULL is the shortest required column. The setter checks no length, so the
        /// limit of 3 holds only on the database side.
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
        
        /// <summary>
        /// NVarChar rather than VarChar, so this column can hold Unicode text, unlike the VarChar
        /// code columns above it.
        /// </summary>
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
        
        /// <summary>
        /// The date columns from here through NgaySH are each DateTime?, so a NULL date reads as
        /// null. Comparing two of them with &lt; or &gt; yields false whenever either side is null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayQD_KhaiGiang", DbType="DateTime")]
        public System.Nullable<System.DateTime> NgayQD_KhaiGiang
        {
            get
            {
                return this._NgayQD_KhaiGiang;
            }
            set
            {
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
        
        /// <summary>
        /// Int maps to int?, and arithmetic on it is lifted: 3 + a null TongSoHV yields null, not
        /// 3.
        /// </summary>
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
        
        /// <summary>
        /// Read as BigInt next to RowNumber. As long? a NULL stays null, and an unchecked cast to
        /// int wraps for values above int.MaxValue (2,147,483,647).
        /// </summary>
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
