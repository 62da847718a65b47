/*
 * Represents one LINQ to SQL result row with one column, MaBCII, declared VarChar(13) NOT NULL
 * with CanBeNull=false; because Storage names _MaBCII, LINQ to SQL fills that field directly
 * instead of calling the setter.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
    public class BC2SearchByMaCSDTResult
    {

        private string _MaBCII;

        public BC2SearchByMaCSDTResult()
        {
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaBCII", DbType = "VarChar(13) NOT NULL", CanBeNull = false)]
        public string MaBCII
        {
            get
            {
                return this._MaBCII;
            }
            set
            {
                if ((this._MaBCII != value))
                {
                    this._MaBCII = value;
                }
            }
        }
    }
}
