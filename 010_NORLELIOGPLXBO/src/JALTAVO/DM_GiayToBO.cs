/*
 * Adds nothing of its own; its static CRUD methods come from DM_GiayToBOBase.
 */
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;

using NORLELIO.GPLX.BO.JALTAVO.BASE;

namespace NORLELIO.GPLX.BO.JALTAVO
{
    public class DM_GiayToBO : DM_GiayToBOBase
    {
        #region Public Static Methods

        #endregion
    }
}
