/*
 * Defines a base class with an empty data access region, declaring no fields or methods.
 */
using System.Data.SqlClient;
using System.Data.Linq;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.DAL.VPDK.Entities;


namespace NORLELIO.GPLX.DAL.VPDK.BASE
{
    public class DM_MonHocDALBase
    {
        #region data access layer methods

        #endregion
    }
}
