/*
 * Adds no members. Every record operation is inherited from DM_GiayToBOBase.
 */
using NORLELIO.GPLX.DAL.CSDT;
using NORLELIO.GPLX.DAL.CSDT.BASE;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.BO.CSDT.BASE;

namespace NORLELIO.GPLX.BO.CSDT
{
    public class DM_GiayToBO:DM_GiayToBOBase
    {
    }
}
