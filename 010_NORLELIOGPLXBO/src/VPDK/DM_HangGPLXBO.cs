/*
 * Empty subclass; the imported namespace binds it to the VPDK DM_HangGPLXBOBase.
 */
using NORLELIO.GPLX.BO.VPDK.BASE;
using NORLELIO.GPLX.DAL.VPDK.BASE;
using NORLELIO.GPLX.DAL.VPDK;
using NORLELIO.GPLX.DAL.VPDK.Entities;

namespace NORLELIO.GPLX.BO.VPDK
{
    public class DM_HangGPLXBO : DM_HangGPLXBOBase
    {
    }
}
