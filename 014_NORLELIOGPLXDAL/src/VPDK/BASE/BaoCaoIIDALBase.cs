using System.Data.SqlClient;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.DAL.JALTAVO;

namespace NORLELIO.GPLX.DAL.VPDK.BASE
{    
    /// <summary>
    /// Holds no state or methods; unlike KySHDALBase, it opens no data context.
    /// </summary>
    public class BaoCaoIIDALBase
    {       
        public BaoCaoIIDALBase()
        {           
        }
    }
}
