/*
 * Inherits all DM_HTCapGPLXBOBase operations unchanged and adds no members.
 */
using NORLELIO.GPLX.BO.CSDT.BASE;

namespace NORLELIO.GPLX.BO.CSDT
{
    public class DM_HTCapGPLXBO : DM_HTCapGPLXBOBase
    {
    }
}
