/*
 * Adds an existence check and in-memory paging on top of the inherited DM_HTCapGPLXBOBase CRUD
 * methods. Both methods call a new DM_HTCapGPLXDAL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.DM.BO.BASE;
using NORLELIO.GPLX.DM.LINQDATA.Entities;
using NORLELIO.GPLX.DM.DAL;

namespace NORLELIO.GPLX.DM.BO
{
    public class DM_HTCapGPLXBO : DM_HTCapGPLXBOBase
    {
        public static bool CheckExist(string sMa)
        {
            try
            {
                // A lookup entity carrying only MaHTCap is built, and a non-null result counts as
                // the code existing.
                DM_HTCapGPLXEntity objEntity = new DM_HTCapGPLXDAL().SelectById(new DM_HTCapGPLXEntity { MaHTCap = sMa });
                return objEntity != null;
            }
            catch
            {
                throw;
            }
        }

        public static List<DM_HTCapGPLXEntity> Search(DM_HTCapGPLXEntity obj, int iPageSize, int iPageIdx, ref int iTotalRows)
        {
            try
            {
                List<DM_HTCapGPLXEntity> lstSearch = new DM_HTCapGPLXDAL().Search(obj);
                iTotalRows = lstSearch.Count();
                // iPageIdx is 1-based. With size 10 and page 2, the code skips 10 rows and takes
                // 10. iTotalRows counts all matches before paging.
                return lstSearch.Skip((iPageIdx - 1) * iPageSize).Take(iPageSize).ToList();
            }
            catch
            {
                throw;
            }
        }       
    }
}
