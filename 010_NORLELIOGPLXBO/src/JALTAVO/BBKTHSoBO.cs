/*
 * Inherits every member of BBKTHSoBOBase and adds nothing of its own.
 */
using NORLELIO.GPLX.BO.JALTAVO.BASE;

namespace NORLELIO.GPLX.BO.JALTAVO
{
    public class BBKTHSoBO : BBKTHSoBOBase
    {
    }
}
