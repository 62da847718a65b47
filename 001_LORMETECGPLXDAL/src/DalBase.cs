/*
 * Keeps one static connection string, read once when the class is first used, so data-access
 * classes share it.
 */
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.QTHT.DAL;
using System.Data.SqlClient;
using System.Data.Linq;
using LORMETEC.GPLX.DAL.Common;

namespace LORMETEC.GPLX.DAL
{
    public class DalBase
    {
        public DalBase()
        {

        }
        public static string ConnectionString = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
    }
}
