/*
 * Inherits DM_LoaiHSoBOBase's static members and adds no members of its own.
 */
using NORLELIO.GPLX.BO.JALTAVO.BASE;

namespace NORLELIO.GPLX.BO.JALTAVO
{
    public class DM_LoaiHSoBO : DM_LoaiHSoBOBase
    {
    }
}
