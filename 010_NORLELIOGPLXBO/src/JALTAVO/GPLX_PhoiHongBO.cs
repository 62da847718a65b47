/*
 * Empty subclass of GPLX_PhoiHongBOBase; every operation it offers comes from that base class
 * alone.
 */
using NORLELIO.GPLX.BO.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;

namespace NORLELIO.GPLX.BO.JALTAVO
{
    /// <summary>
    /// Summary description for GPLX_PhoiHongBO
    /// </summary>
    public class GPLX_PhoiHongBO : GPLX_PhoiHongBOBase
    {
        public GPLX_PhoiHongBO()
        {
        }
    }
}
