/*
 * Empty subclass of DM_LyDoTCBC2BOBase, so callers get its static insert, update, delete and
 * select methods unchanged.
 */
using NORLELIO.GPLX.BO.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;

namespace NORLELIO.GPLX.BO.JALTAVO
{
    /// <summary>
    /// Summary description for DM_LyDoTCBC2BO
    /// </summary>
    public class DM_LyDoTCBC2BO : DM_LyDoTCBC2BOBase
    {
        public DM_LyDoTCBC2BO()
        {
        }
    }
}
