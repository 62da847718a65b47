/*
 * Returns the list of usp_GetLoChoTrinhKyResult items that TrinhKyDAL.GetLoTrinhKy gives. It uses
 * a new DAL per call and has no try/catch, so any exception passes straight through.
 */
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;

using NORLELIO.GPLX.BO.JALTAVO.BASE;

namespace NORLELIO.GPLX.BO.JALTAVO
{
    public class TrinhKyBO
    {
        #region Public Static Methods

        public static IList<usp_GetLoChoTrinhKyResult> GetLoTrinhKy()
        {
            TrinhKyDAL objDal = new TrinhKyDAL();
            return objDal.GetLoTrinhKy();
        }
        #endregion
    }
}
