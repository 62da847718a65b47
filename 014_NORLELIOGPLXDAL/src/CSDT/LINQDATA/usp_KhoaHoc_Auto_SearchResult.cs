/*
 * Holds one row of a two-column result, a code and a name, both mapped NOT NULL with
 * CanBeNull=false. LINQ to SQL creates it with the empty constructor and writes the two fields
 * through their Storage names. The setters store a value only when it differs from the current
 * one.
 */
using System.Data.Linq;
using System.Data;
using System.Data.Linq.Mapping;

namespace NORLELIO.GPLX.DAL.CSDT.LINQDATA
{
    public class usp_KhoaHoc_Auto_SearchResult
    {
        
        private string _MaKH;
        
        private string _TenKH;

        public usp_KhoaHoc_Auto_SearchResult()
        {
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
    }
}
