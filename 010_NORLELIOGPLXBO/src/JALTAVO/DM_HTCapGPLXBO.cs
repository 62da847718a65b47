/*
 * Adds no members; all behaviour comes from DM_HTCapGPLXBOBase.
 */
using NORLELIO.GPLX.BO.JALTAVO.BASE;
namespace NORLELIO.GPLX.BO.JALTAVO
{
    public class DM_HTCapGPLXBO : DM_HTCapGPLXBOBase
    {
    }
}
