/*
 * Adds nothing to DM_ChucVuSHVBOBase, so callers use its inherited static members.
 */
using NORLELIO.GPLX.BO.JALTAVO.BASE;

namespace NORLELIO.GPLX.BO.JALTAVO
{
    public class DM_ChucVuSHVBO : DM_ChucVuSHVBOBase
    {
    }
}
