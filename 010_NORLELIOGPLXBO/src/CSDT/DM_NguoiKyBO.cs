/*
 * Adds no members, so all behaviour comes from the inherited static DM_NguoiKyBOBase methods.
 */
using NORLELIO.GPLX.BO.CSDT.BASE;

namespace NORLELIO.GPLX.BO.CSDT
{
    public class DM_NguoiKyBO:DM_NguoiKyBOBase
    {
    }
}
