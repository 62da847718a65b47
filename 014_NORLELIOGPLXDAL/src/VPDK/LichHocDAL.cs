/*
 * Derives from LichHocDALBase and adds nothing; its custom-methods region is empty.
 */
using NORLELIO.GPLX.DAL.VPDK.BASE;

namespace NORLELIO.GPLX.DAL.VPDK
{
    public class LichHocDAL : LichHocDALBase
    {
        public LichHocDAL()
        {
        }

        #region Custom Methods

        #endregion
    }
}
