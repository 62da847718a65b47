/*
 * Adds nothing to the VPDK-namespace DM_LyDoTCBC2BOBase it derives from.
 */
using NORLELIO.GPLX.BO.VPDK.BASE;

namespace NORLELIO.GPLX.BO.VPDK
{
    public class DM_LyDoTCBC2BO : DM_LyDoTCBC2BOBase
    {
    }
}
