/*
 * Adds an existence test by MaViPham and a paged search to the DM_ViPham base, both backed by
 * DM_ViPhamDAL.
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
    public class DM_ViPhamBO : DM_ViPhamBOBase
    {
        #region Normal

        public static bool CheckExist(int iMa)
        {
            try
            {
                // Only MaViPham is set on the probe entity; a null answer from SelectById means no
                // such record was found.
                var analysisentity = new DM_ViPhamDAL().SelectById(new DM_ViPhamEntity { MaViPham = iMa });
                return (analysisentity != null);
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region Stored

        public static List<DM_ViPhamEntity> Search(DM_ViPhamEntity obj, int iPageSize, int iPageIdx,
                                                   ref int iTotalRows)
        {
            try
            {
                var lstSearch = new DM_ViPhamDAL().Search(obj);
                iTotalRows = lstSearch.Count();
                // With size 15 and index 1 nothing is skipped and up to 15 rows return; iTotalRows
                // reports all matches before paging.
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
