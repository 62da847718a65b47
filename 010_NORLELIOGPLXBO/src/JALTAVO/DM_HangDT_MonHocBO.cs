/*
 * Adds no members; all behaviour comes from DM_HangDT_MonHocBOBase.
 */
using NORLELIO.GPLX.BO.JALTAVO.BASE;
namespace NORLELIO.GPLX.BO.JALTAVO
{
    public class DM_HangDT_MonHocBO : DM_HangDT_MonHocBOBase
    {
    }
}
