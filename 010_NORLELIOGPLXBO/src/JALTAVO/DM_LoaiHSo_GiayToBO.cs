/*
 * Declares no members, so all its operations are the static CRUD methods of
 * DM_LoaiHSo_GiayToBOBase.
 */
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;

using NORLELIO.GPLX.BO.JALTAVO.BASE;

namespace NORLELIO.GPLX.BO.JALTAVO
{
    public class DM_LoaiHSo_GiayToBO : DM_LoaiHSo_GiayToBOBase
    {
        #region Public Static Methods

        #endregion
    }
}
