/*
 * Creates a GPLX_TTSHDataContext from strConn on construction; if that throws, the exception is
 * swallowed and ctx stays null.
 */
using NORLELIO.GPLX.TTSH.DAL.BASE;
using NORLELIO.GPLX.TTSH.Entities;

namespace NORLELIO.GPLX.TTSH.DAL
{
    public class KySH_BBTHDAL : KySH_BBTHDALBase
    {
        private GPLX_TTSHDataContext ctx = null;
        public KySH_BBTHDAL()
            : base()
        {
            try
            {
                ctx = new GPLX_TTSHDataContext(strConn);
            }
            catch
            {
            }
        }
    }
}
