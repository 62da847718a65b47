using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.DM.DAL;
using NORLELIO.GPLX.DM.LINQDATA.Entities;

namespace NORLELIO.GPLX.DM.BO
{
    /// <summary>
    /// Required documents (DM_GiayTo): the paged search of the list.
    /// </summary>
    public class DM_GiayToBO : BASE.DM_GiayToBOBase
    {
        /// <summary>
        /// iPageIdx is one-based; iTotalRows gets the match count before paging.
        /// </summary>
        public static List<DM_GiayToEntity> Search(DM_GiayToEntity obj, int iPageSize, int iPageIdx, ref int iTotalRows)
        {
            try
            {
                List<DM_GiayToEntity> lst = new DM_GiayToDAL().Search(obj);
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
