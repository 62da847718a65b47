/*
 * Public KySH_BBTH business class whose behaviour all comes from KySH_BBTHBOBase.
 */
using NORLELIO.GPLX.TTSH.BO.BASE;

namespace NORLELIO.GPLX.TTSH.BO
{
    public class KySH_BBTHBO : KySH_BBTHBOBase
    {
    }
}
