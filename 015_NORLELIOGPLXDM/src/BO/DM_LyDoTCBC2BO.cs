/*
 * Adds an existence test by MaLD and a paged search to the DM_LyDoTCBC2 base, both served by
 * DM_LyDoTCBC2DAL.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;

using NORLELIO.GPLX.DM.BO.BASE;
using NORLELIO.GPLX.DM.DAL;
using NORLELIO.GPLX.DM.LINQDATA.Entities;

#endregion

namespace NORLELIO.GPLX.DM.BO
{
    public class DM_LyDoTCBC2BO : DM_LyDoTCBC2BOBase
    {
        #region Normal

        public static bool CheckExist(int iMa)
        {
            try
            {
                // A probe entity with only MaLD set is looked up; a null result means no row has
                // that code.
                var analysisentity = new DM_LyDoTCBC2DAL().SelectById(new DM_LyDoTCBC2Entity { MaLD = iMa });
                return (analysisentity != null);
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region Stored

        public static List<DM_LyDoTCBC2Entity> Search(DM_LyDoTCBC2Entity obj, int iPageSize, int iPageIdx,
                                                      ref int iTotalRows)
        {
            try
            {
                var lstSearch = new DM_LyDoTCBC2DAL().Search(obj);
                iTotalRows = lstSearch.Count();
                // iTotalRows is set before paging; index 2 with size 20 skips 20 rows and returns
                // rows 21 to 40.
                return lstSearch.Skip((iPageIdx - 1)*iPageSize).Take(iPageSize).ToList();
            }
            catch
            {
                throw;
            }
        }

        #endregion
    }
}
