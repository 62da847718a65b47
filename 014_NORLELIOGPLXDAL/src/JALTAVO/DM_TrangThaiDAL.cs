/*
 * Data-access class built on DM_TrangThaiDALBase; its constructor creates a
 * GPLX_JALTAVODataContext from the inherited strConn connection string.
 */
using System.Data.Common;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;

namespace NORLELIO.GPLX.DAL.JALTAVO
{
    public class DM_TrangThaiDAL : DM_TrangThaiDALBase
    {
        private GPLX_JALTAVODataContext ctx = null;
        #region Constructors

        public DM_TrangThaiDAL()
            : base()
        {
            // Runs after base(), so strConn holds whatever the base constructor set.
            ctx = new GPLX_JALTAVODataContext(strConn);
        }

        #endregion
    } // End of Class
} // End of Namespace
