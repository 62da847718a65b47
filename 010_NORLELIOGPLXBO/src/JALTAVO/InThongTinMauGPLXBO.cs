/*
 * Adds no members; all behaviour comes from InThongTinMauGPLXBOBase.
 */
using NORLELIO.GPLX.BO.JALTAVO.BASE;
namespace NORLELIO.GPLX.BO.JALTAVO
{
    public class InThongTinMauGPLXBO : InThongTinMauGPLXBOBase
    {
    }
}
