/*
 * Public DM_QuocTich business class whose behaviour all comes from DM_QuocTichBOBase.
 */
using NORLELIO.GPLX.TTSH.DAL;
using NORLELIO.GPLX.TTSH.Entities;
using NORLELIO.GPLX.TTSH.BO.BASE;

namespace NORLELIO.GPLX.TTSH.BO
{
    public class DM_QuocTichBO : DM_QuocTichBOBase
    {
    }
}
