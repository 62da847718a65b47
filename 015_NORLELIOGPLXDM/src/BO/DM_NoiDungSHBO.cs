/*
 * Adds an existence test by MaNoiDungSH and a paged search to the DM_NoiDungSH base, both backed
 * by DM_NoiDungSHDAL.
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
    public class DM_NoiDungSHBO : DM_NoiDungSHBOBase
    {
        #region Normal

        public static bool CheckExist(int iMa)
        {
            try
            {
                // Existence is judged by SelectById on an entity holding only MaNoiDungSH; any
                // non-null result counts as found.
                var analysisentity = new DM_NoiDungSHDAL().SelectById(new DM_NoiDungSHEntity { MaNoiDungSH = iMa });
                return (analysisentity != null);
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region Stored

        public static List<DM_NoiDungSHEntity> Search(DM_NoiDungSHEntity obj, int iPageSize, int iPageIdx,
                                                      ref int iTotalRows)
        {
            try
            {
                var lstSearch = new DM_NoiDungSHDAL().Search(obj);
                iTotalRows = lstSearch.Count();
                // Page index starts at 1: size 25 and index 2 skip 25 rows and take the next 25,
                // while iTotalRows holds the full match count.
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
