/*
 * Holds one row returned by a stored procedure call through LINQ to SQL. Each private field is
 * named as the Storage of its property's ColumnAttribute, so the mapper writes the fields directly
 * when it fills the object, and callers then read or overwrite them through the properties.
 * Instances share no state, and no call order is required: the mapper fills an instance, and after
 * that it changes only if a caller sets a property.
 */
using System;
using System.Data.Linq;
using System.Data;
using System.Data.Linq.Mapping;

namespace NORLELIO.GPLX.DAL.CSDT.LINQDATA
{
    public class usp_BaoCaoII_SearchByBC1Result
    {
        
        /// <summary>
        /// The mapping marks this column NOT NULL with CanBeNull=false, so it is treated as
        /// required. The C# field itself is still null on an instance built with the constructor
        /// until a value is set.
        /// </summary>
        private string _MaBCII;
        
        /// <summary>
        /// Nullable here as VarChar(18), while usp_BaoCaoI_SearchResult maps MaBCI as NOT NULL. A
        /// value copied from this class into that one can therefore be null.
        /// </summary>
        private string _MaBCI;
        
        private string _SoBaoCao;
        
        private System.Nullable<System.DateTime> _NgayBaoCao;
        
        private System.Nullable<int> _TongSoThiSinh;
        
        private string _GhiChu;

        public usp_BaoCaoII_SearchByBC1Result()
        {
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaBCII", DbType="VarChar(13) NOT NULL", CanBeNull=false)]
        public string MaBCII
        {
            get
            {
                return this._MaBCII;
            }
            set
            {
                // String != compares contents, so assigning a new "X" over a stored "X" leaves the
                // field untouched even when the references differ.
                if ((this._MaBCII != value))
                {
                    this._MaBCII = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaBCI", DbType="VarChar(18)")]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TongSoThiSinh", DbType="Int")]
        public System.Nullable<int> TongSoThiSinh
        {
            get
            {
                return this._TongSoThiSinh;
            }
            set
            {
                if ((this._TongSoThiSinh != value))
                {
                    this._TongSoThiSinh = value;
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
    }
}
