/*
 * Exposes the static record methods of BBKTHSo_KHopLeBOBase without adding any.
 */
using NORLELIO.GPLX.BO.JALTAVO.BASE;

namespace NORLELIO.GPLX.BO.JALTAVO
{
    public class BBKTHSo_KHopLeBO : BBKTHSo_KHopLeBOBase
    {
    }
}
