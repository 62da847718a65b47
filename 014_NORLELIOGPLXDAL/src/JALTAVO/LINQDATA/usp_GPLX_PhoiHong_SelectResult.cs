/*
 * Carries one row of a LINQ to SQL result with the same six columns, database types and property
 * types as usp_GPLX_PhoiHong_SelectAllResult, but as its own class, so the two are not assignable
 * to each other. Values reach the private fields directly through each ColumnAttribute's Storage
 * setting. The setters store a value only when it differs from the current one.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
    public class usp_GPLX_PhoiHong_SelectResult
    {

        private string _SoGPLX;

        private string _SoSeri;

        private System.Nullable<System.DateTime> _NgayIn;

        private string _NguoiIn;

        private string _GhiChu;

        private bool _DaDongBo;

        public usp_GPLX_PhoiHong_SelectResult()
        {
        }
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
        /// VarChar(10) is only metadata: the setter accepts a longer string, and it does not check
        /// CanBeNull=false either, so null can still be assigned from code.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoSeri", DbType = "VarChar(10) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayIn", DbType = "DateTime")]
        public System.Nullable<System.DateTime> NgayIn
        {
            get
            {
                return this._NgayIn;
            }
            set
            {
                // With a nullable DateTime, two nulls compare equal and skip the write; a null and
                // a date, or two different dates, store the new value.
                if ((this._NgayIn != value))
                {
                    this._NgayIn = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NguoiIn", DbType = "NVarChar(50)")]
        public string NguoiIn
        {
            get
            {
                return this._NguoiIn;
            }
            set
            {
                if ((this._NguoiIn != value))
                {
                    this._NguoiIn = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GhiChu", DbType = "NVarChar(300)")]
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
        /// DaDongBo is a plain bool, so a fresh instance holds false until LINQ to SQL or code sets
        /// it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DaDongBo", DbType = "Bit NOT NULL")]
        public bool DaDongBo
        {
            get
            {
                return this._DaDongBo;
            }
            set
            {
                if ((this._DaDongBo != value))
                {
                    this._DaDongBo = value;
                }
            }
        }
    }
}
