/*
 * Data-access class deriving from DM_HangDTDALBase; its constructor only chains to the empty base
 * constructor and adds no members.
 */
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using System.Linq.Expressions;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using NORLELIO.GPLX.DAL.VPDK.BASE;

namespace NORLELIO.GPLX.DAL.VPDK
{
    public class DM_HangDTDAL: DM_HangDTDALBase//one class DAL
    {       
        public DM_HangDTDAL():base()
        {

        }
    }
}
