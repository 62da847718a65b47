/*
 * Public DM_DVHC business class that inherits the static DAL field unchanged.
 */
using NORLELIO.GPLX.TTSH.DAL;
using NORLELIO.GPLX.TTSH.Entities;
using NORLELIO.GPLX.TTSH.BO.BASE;

namespace NORLELIO.GPLX.TTSH.BO
{
    public class DM_DVHCBO : DM_DVHCBOBase
    {

    }
}
