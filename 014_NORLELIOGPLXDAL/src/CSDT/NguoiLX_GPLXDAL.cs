/*
 * Builds a LINQ to SQL data context from strConn, which comes from NguoiLX_GPLXDALBase, and keeps
 * it in ctx. A failure is swallowed, leaving ctx null.
 */
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
using NORLELIO.GPLX.DAL.CSDT.BASE;

namespace NORLELIO.GPLX.DAL.CSDT
{
    public class NguoiLX_GPLXDAL : NguoiLX_GPLXDALBase
    {
        GPLX_CSDTDataContext ctx = null;
        public NguoiLX_GPLXDAL()
        {
            try
            {
                ctx = new GPLX_CSDTDataContext(strConn);
            }
            catch { }
        }
    }
}
