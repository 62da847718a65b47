/*
 * Adds nothing, exposing DM_LoaiDVBOBase's static insert, update, delete and select calls.
 */
using NORLELIO.GPLX.BO.JALTAVO.BASE;
namespace NORLELIO.GPLX.BO.JALTAVO
{
    public class DM_LoaiDVBO : DM_LoaiDVBOBase
    {
    }
}
