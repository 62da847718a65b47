/*
 * Adds no members; all behaviour comes from DM_HangDTBOBase.
 */
using NORLELIO.GPLX.BO.JALTAVO.BASE;
namespace NORLELIO.GPLX.BO.JALTAVO
{
    public class DM_HangDTBO : DM_HangDTBOBase
    {
    }
}
