/*
 * Builds its own data context from strConn, inherited from DM_DVHCDALBase; a failure is swallowed,
 * leaving ctx null.
 */
using System.Data.SqlClient;
using NORLELIO.GPLX.TTSH.Entities;
using System.Data.Linq;
using NORLELIO.GPLX.TTSH.DAL.BASE;



namespace NORLELIO.GPLX.TTSH.DAL
{
    public class DM_DVHCDAL : DM_DVHCDALBase
    {
        GPLX_TTSHDataContext ctx = null;

        public DM_DVHCDAL()
        {
            try
            {

                ctx = new GPLX_TTSHDataContext(strConn);
            }
            catch { }

        }


    }
}
