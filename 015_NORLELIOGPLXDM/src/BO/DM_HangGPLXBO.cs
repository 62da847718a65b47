using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.DM.BO.BASE;
using NORLELIO.GPLX.DM.DAL;
using NORLELIO.GPLX.DM.LINQDATA.Entities;

namespace NORLELIO.GPLX.DM.BO
{
    /// <summary>
    /// Licence classes (DM_HangGPLX): existence check of a code and the paged search of the list.
    /// </summary>
    public class DM_HangGPLXBO : DM_HangGPLXBOBase
    {
        public static bool CheckExist(string sMa)
        {
            try
            {
                return new DM_HangGPLXDAL().SelectById(new DM_HangGPLXEntity { MaHang = sMa }) != null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// iPageIdx is one-based; iTotalRows gets the match count before paging.
        /// </summary>
        public static List<DM_HangGPLXEntity> Search(DM_HangGPLXEntity obj, int iPageSize, int iPageIdx, ref int iTotalRows)
        {
            try
            {
                List<DM_HangGPLXEntity> lst = new DM_HangGPLXDAL().Search(obj);
                iTotalRows = lst.Count;
                return lst.Skip((iPageIdx - 1) * iPageSize).Take(iPageSize).ToList();
            }
            catch
            {
                throw;
            }
        }
    }
}
