/*
 * Keeps a connection string for NguoiLxHoso work, fetched from CommonBO when each instance is
 * constructed.
 */
using System.Data.SqlClient;
using System.Transactions;
using LORMETEC.GPLX.DAL.Common;
using LORMETEC.GPLX.DAL.VPDK.DAO;
using LORMETEC.GPLX.DAL.VPDK.DTO;
namespace LORMETEC.GPLX.DAL.VPDK.BO
{
    public class NguoiLxHosoBO
    {
        private string ConnectionString = "";
        public NguoiLxHosoBO()
        {
            // Each new instance calls CommonBO again, so it takes whatever value that call returns
            // at that moment.
            ConnectionString = CommonBO.GetConnectionString();
        }
    }
}
