/*
 * Declares an empty business class, so all its behavior comes from DM_MonHocBOBase.
 */
using NORLELIO.GPLX.DAL.CSDT;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.BO.CSDT.BASE;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;

namespace NORLELIO.GPLX.BO.CSDT
{
    public class DM_MonHocBO : DM_MonHocBOBase
    {
    }
}
