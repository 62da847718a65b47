using System.Data.SqlClient;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;

namespace NORLELIO.GPLX.DAL.VPDK.BASE
{    
    /// <summary>
    /// Empty base class that exists only so BaoCaoIIDAL has a base type.
    /// Holds no state or methods; unlike KySHDALBase, it opens no data context.
    /// </summary>
    public partial class BaoCaoIIDALBase
    {       
        public BaoCaoIIDALBase()
        {           
        }
    }
}
