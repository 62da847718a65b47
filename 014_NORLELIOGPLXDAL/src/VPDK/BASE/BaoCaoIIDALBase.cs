using System.Data.SqlClient;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;

namespace NORLELIO.GPLX.DAL.VPDK.BASE
{    
    /// <summary>
    /// Holds no state or methods; unlike KySHDALBase, it opens no data context.
    /// </summary>
    public partial class BaoCaoIIDALBase
    {       
        public BaoCaoIIDALBase()
        {           
        }
    }
}
