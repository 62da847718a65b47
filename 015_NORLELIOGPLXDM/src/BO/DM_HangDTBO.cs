/*
 * Extends the DM_HangDT pass-through base with an existence test on MaHangDT and a paged search.
 * Both ask DM_HangDTDAL for data, then filter or page the result here.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;

using NORLELIO.GPLX.DM.BO.BASE;
using NORLELIO.GPLX.DM.DAL;
using NORLELIO.GPLX.DM.LINQDATA;
using NORLELIO.GPLX.DM.LINQDATA.Entities;

#endregion

namespace NORLELIO.GPLX.DM.BO
{
    public class DM_HangDTBO : DM_HangDTBOBase
    {
        #region Normal

        public static bool CheckExist(string sMaHangDT)
        {
            try
            {
                IQueryable<DM_HangDT> lstEntryHistories = new DM_HangDTDAL().SelectAllDMs();
                // Matching is exact equality on MaHangDT; the filter joins the query before
                // FirstOrDefault runs it.
                lstEntryHistories = lstEntryHistories.Where(q => q.MaHangDT.Equals(sMaHangDT));
                return (from o in lstEntryHistories select o).FirstOrDefault() != null;
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region Stored

        public static List<DM_HangDTEntity> Search(DM_HangDTEntity obj, int iPageSize, int iPageIdx,
                                                   ref int iTotalRows)
        {
            try
            {
                var lstSearch = new DM_HangDTDAL().Search(obj);
                iTotalRows = lstSearch.Count();
                // Pages are 1-based: size 10 with index 3 skips 20 rows and returns rows 21 to 30,
                // while iTotalRows keeps the unpaged count.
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
