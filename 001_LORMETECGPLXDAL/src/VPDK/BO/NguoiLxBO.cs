/*
 * Keeps a connection string, fetched from CommonBO when each instance is constructed, for use by
 * this class.
 */
using LORMETEC.GPLX.DAL.Common;
using System.Data.SqlClient;
using LORMETEC.GPLX.DAL.VPDK.DTO;
using LORMETEC.GPLX.DAL.VPDK.DAO;
using System.Transactions;

namespace LORMETEC.GPLX.DAL.VPDK.BO
{
    public class NguoiLxBO
    {
        
        private string ConnectionString = "";
        public NguoiLxBO()
        {
            // Assigned in the constructor, so the empty initializer only shows before this call
            // returns.
            ConnectionString = CommonBO.GetConnectionString();
        }

    }
}
