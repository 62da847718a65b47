/*
 * Creates the CSDT data context from the shared connection string and keeps it in the class's own
 * field. All other members come from DM_GiayToDALBase.
 */
using System;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
using System.Data.Linq.SqlClient;
using System.Data.Linq;
using System.Linq.Expressions;
using NORLELIO.GPLX.QTHT;
using System.Transactions;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.DAL.CSDT.BASE;

namespace NORLELIO.GPLX.DAL.CSDT
{
    public class DM_GiayToDAL : DM_GiayToDALBase
    {
        /// <summary>
        /// This field hides the inherited ctx property: code in this class that uses ctx reads the
        /// field, while base-class code still reads the property.
        /// </summary>
        GPLX_CSDTDataContext ctx = null;

        public DM_GiayToDAL()
        {
            // If reading the connection string or building the context throws, the exception is
            // swallowed and the field stays null.
            try
            {
                String strConn = Common.GetConnectionString();
                ctx = new GPLX_CSDTDataContext(strConn);
            }
            catch
            { }
        }
    }
}
