/*
 * Holds one row with a single nullable VarChar(10) column, MaKySH, which LINQ to SQL writes
 * straight into the private field. The setter stores only values that differ.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
    public class usp_NguoiLX_HoSo_ChoDongBoLenTW_SelectKySHResult
    {
        private string _MaKySH;

        public usp_NguoiLX_HoSo_ChoDongBoLenTW_SelectKySHResult()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaKySH", DbType = "VarChar(10)")]
        public string MaKySH
        {
            get
            {
                return this._MaKySH;
            }
            set
            {
                // Assigning null over a string counts as a change and is stored.
                if ((this._MaKySH != value))
                {
                    this._MaKySH = value;
                }
            }
        }
    }
}
