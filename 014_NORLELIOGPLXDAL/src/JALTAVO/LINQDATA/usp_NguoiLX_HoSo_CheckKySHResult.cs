/*
 * Holds the single nullable int column Column1 of a LINQ to SQL query row. LINQ to SQL fills the
 * field directly, and the setter stores only a changed value.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
    public class usp_NguoiLX_HoSo_CheckKySHResult
    {
        private System.Nullable<int> _Column1;

        public usp_NguoiLX_HoSo_CheckKySHResult()
        {
        }

        /// <summary>
        /// A NULL result reads as null, not 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Column1", DbType = "Int")]
        public System.Nullable<int> Column1
        {
            get
            {
                return this._Column1;
            }
            set
            {
                if ((this._Column1 != value))
                {
                    this._Column1 = value;
                }
            }
        }
    }
}
