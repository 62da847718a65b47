/*
 * Empty subclass; callers reach the JALTAVO XeTapBOBase static CRUD methods through this name.
 */
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;

using NORLELIO.GPLX.BO.JALTAVO.BASE;

namespace NORLELIO.GPLX.BO.JALTAVO
{
    public class XeTapBO : XeTapBOBase
    {
        #region Public Static Methods

        #endregion
    }
}
