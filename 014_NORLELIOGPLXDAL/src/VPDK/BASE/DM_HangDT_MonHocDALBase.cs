/*
 * Declares an empty data-access base class whose only member is a parameterless constructor that
 * does nothing.
 */
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.QTHT;

namespace NORLELIO.GPLX.DAL.VPDK.BASE
{
    public class DM_HangDT_MonHocDALBase
    {
        #region Contructors

        public DM_HangDT_MonHocDALBase()
        {
        }

        #endregion
    }
}
