/*
 * Adds no members to BaoCaoIIDALBase, so every behaviour comes from the base class's parameterless
 * constructor and its methods.
 */
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using System.Data.Linq.SqlClient;
using System.Data.Linq;
using System.Linq.Expressions;
using NORLELIO.GPLX.QTHT;
using System.Transactions;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.BASE;

namespace NORLELIO.GPLX.DAL.VPDK
{
    public class BaoCaoIIDAL : BaoCaoIIDALBase
    {
        public BaoCaoIIDAL()
        { }
    }
}
