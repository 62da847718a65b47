/*
 * Adds nothing, exposing InTinhHinhGPLXBOBase's static insert, update, delete and select calls.
 */
using NORLELIO.GPLX.BO.JALTAVO.BASE;
namespace NORLELIO.GPLX.BO.JALTAVO
{
    public class InTinhHinhGPLXBO : InTinhHinhGPLXBOBase
    {

    }
}
