/*
 * Carries one row of a paged search result as read by LINQ to SQL. The mapper builds the object
 * through the parameterless constructor and fills the private fields named in each
 * ColumnAttribute's Storage, so it skips the setters. RowNumber and TotalRows come back as long?
 * beside the row data. Bit columns map to bool or bool? depending on whether the column is NOT
 * NULL. Setters store a value only when it differs from the current one and raise no notification,
 * so instances act as plain data holders.
 */
using System;
using System.Data.Linq;
using System.Data;
using System.Data.Linq.Mapping;

namespace NORLELIO.GPLX.DAL.CSDT.LINQDATA
{
    public class usp_BaoCaoI_SearchResult
    {
        
        /// <summary>
        /// BigInt maps to long, and Nullable lets a NULL from the result come through as null
        /// instead of being forced to 0.
        /// </summary>
        private System.Nullable<long> _RowNumber;
        
        private string _MaBCI;
        
        private string _MaKH;
        
        private string _SoBaoCao;
        
        private System.Nullable<System.DateTime> _NgayBaoCao;
        
        /// <summary>
        /// Bit NOT NULL maps to a plain bool, so a new instance holds false until the mapper sets
        /// it. There is no null state to mark a missing value.
        /// </summary>
        private bool _TrangThai;
        
        /// <summary>
        /// Nullable bits give three states: true, false, and null for a NULL column. A test such as
        /// x == true treats null the same as false.
        /// </summary>
        private System.Nullable<bool> _ThoiGianDaoTao;
        
        private System.Nullable<bool> _LuuLuong;
        
        private System.Nullable<bool> _BoTriHocVienXeTap;
        
        private string _GhiChu;
        
        private System.Nullable<long> _TotalRows;

        public usp_BaoCaoI_SearchResult()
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
        /// Required here (NOT NULL, CanBeNull=false), unlike the MaBCI of
        /// usp_BaoCaoII_SearchByBC1Result. Both keep the same VarChar(18) length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaBCI", DbType="VarChar(18) NOT NULL", CanBeNull=false)]
        public string MaBCI
        {
            get
            {
                return this._MaBCI;
            }
            set
            {
                if ((this._MaBCI != value))
                {
                    this._MaBCI = value;
                }
            }
        }
        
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoBaoCao", DbType="NVarChar(20)")]
        public string SoBaoCao
        {
            get
            {
                return this._SoBaoCao;
            }
            set
            {
                if ((this._SoBaoCao != value))
                {
                    this._SoBaoCao = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayBaoCao", DbType="DateTime")]
        public System.Nullable<System.DateTime> NgayBaoCao
        {
            get
            {
                return this._NgayBaoCao;
            }
            set
            {
                if ((this._NgayBaoCao != value))
                {
                    this._NgayBaoCao = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThai", DbType="Bit NOT NULL")]
        public bool TrangThai
        {
            get
            {
                return this._TrangThai;
            }
            set
            {
                if ((this._TrangThai != value))
                {
                    this._TrangThai = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThoiGianDaoTao", DbType="Bit")]
        public System.Nullable<bool> ThoiGianDaoTao
        {
            get
            {
                return this._ThoiGianDaoTao;
            }
            set
            {
                // Lifted != on bool? returns false for null against null, so assigning null to a
                // null field skips the store. It returns true for null against false, so that
                // assignment stores null.
                if ((this._ThoiGianDaoTao != value))
                {
                    this._ThoiGianDaoTao = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LuuLuong", DbType="Bit")]
        public System.Nullable<bool> LuuLuong
        {
            get
            {
                return this._LuuLuong;
            }
            set
            {
                if ((this._LuuLuong != value))
                {
                    this._LuuLuong = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BoTriHocVienXeTap", DbType="Bit")]
        public System.Nullable<bool> BoTriHocVienXeTap
        {
            get
            {
                return this._BoTriHocVienXeTap;
            }
            set
            {
                if ((this._BoTriHocVienXeTap != value))
                {
                    this._BoTriHocVienXeTap = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GhiChu", DbType="NVarChar(255)")]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalRows", DbType="BigInt")]
        public System.Nullable<long> TotalRows
        {
            get
            {
                return this._TotalRows;
            }
            set
            {
                // Since long? != compares values, setting TotalRows to 5 when it already holds 5
                // does nothing, while setting null over 5 stores null.
                if ((this._TotalRows != value))
                {
                    this._TotalRows = value;
                }
            }
        }
    }
}
