/*
 * Data-access class that, when constructed, opens a GPLX_PM10DataContext on strConn and keeps it
 * privately.
 */
using System.Data.SqlClient;

using NORLELIO.GPLX.QTHT.DAL.BASE;
using NORLELIO.GPLX.QTHT.LINQDATA;
using NORLELIO.GPLX.QTHT.LINQDATA.Entities;


namespace NORLELIO.GPLX.QTHT.DAL
{
    public class TRANS_CLI_NhatKyGuiDAL
        : TRANS_CLI_NhatKyGuiDALBase
    {   
        #region private
        private GPLX_PM10DataContext ctx = null;
        #endregion

        #region contructors
        public TRANS_CLI_NhatKyGuiDAL()
            : base()
        {
            // If building the context throws, the exception is discarded and ctx stays null.
            try
            {
                ctx = new GPLX_PM10DataContext(strConn);
            }
            catch { }
        }
        #endregion
    }
}
