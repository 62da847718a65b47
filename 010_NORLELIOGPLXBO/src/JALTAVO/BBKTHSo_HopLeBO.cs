/*
 * Adds no members; all behaviour comes from BBKTHSo_HopLeBOBase.
 */
using NORLELIO.GPLX.BO.JALTAVO.BASE;
namespace NORLELIO.GPLX.BO.JALTAVO
{
    public class BBKTHSo_HopLeBO : BBKTHSo_HopLeBOBase
    {
    }
}
