/*
 * Base type for DM_HangDTDAL; it holds no state, and its constructor does nothing.
 */
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Linq.Expressions;
using System.Data.Linq;

using NORLELIO.GPLX.DAL.VPDK.LINQDATA;

namespace NORLELIO.GPLX.DAL.VPDK.BASE
{
    public class DM_HangDTDALBase
    {
        public DM_HangDTDALBase()
        {
        }
    }
}
