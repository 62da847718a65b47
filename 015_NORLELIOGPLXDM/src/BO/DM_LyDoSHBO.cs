/*
 * Declares no members of its own, so it behaves exactly like DM_LyDoSHBOBase.
 */
using NORLELIO.GPLX.DM.DAL;
using NORLELIO.GPLX.DM.LINQDATA.Entities;
using NORLELIO.GPLX.DM.BO.BASE;
using NORLELIO.GPLX.DM.LINQDATA;
using NORLELIO.GPLX.DM.UTILS;

namespace NORLELIO.GPLX.DM.BO
{
    public class DM_LyDoSHBO : DM_LyDoSHBOBase
    {
    }
}
