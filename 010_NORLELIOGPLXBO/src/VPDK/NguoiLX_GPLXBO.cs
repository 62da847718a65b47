/*
 * Empty subclass; its static CRUD methods are those of the VPDK NguoiLX_GPLXBOBase.
 */
using NORLELIO.GPLX.DAL.VPDK;
using NORLELIO.GPLX.DAL.VPDK.Entities;

using NORLELIO.GPLX.BO.VPDK.BASE;

namespace NORLELIO.GPLX.BO.VPDK
{
    public class NguoiLX_GPLXBO : NguoiLX_GPLXBOBase
    {
        #region Public Static Methods

        #endregion
    }
}
