/*
 * Adds no members; all behaviour comes from InDanhSachGPLXChildBOBase.
 */
using NORLELIO.GPLX.BO.JALTAVO.BASE;
namespace NORLELIO.GPLX.BO.JALTAVO
{
    public class InDanhSachGPLXChildBO : InDanhSachGPLXChildBOBase
    {
    }
}
