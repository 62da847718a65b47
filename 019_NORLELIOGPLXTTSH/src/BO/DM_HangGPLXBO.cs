/*
 * Public DM_HangGPLX business class whose behaviour all comes from DM_HangGPLXBOBase.
 */
using NORLELIO.GPLX.TTSH.DAL;
using NORLELIO.GPLX.TTSH.Entities;
using NORLELIO.GPLX.TTSH.BO.BASE;

namespace NORLELIO.GPLX.TTSH.BO
{
    public class DM_HangGPLXBO : DM_HangGPLXBOBase
    {
    }
}
