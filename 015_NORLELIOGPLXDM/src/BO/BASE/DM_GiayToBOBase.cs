using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DM.DAL;
using NORLELIO.GPLX.DM.LINQDATA.Entities;

namespace NORLELIO.GPLX.DM.BO.BASE
{
    /// <summary>
    /// Static pass-through to DM_GiayToDAL for the required documents catalogue.
    /// </summary>
    public class DM_GiayToBOBase
    {
        public static IList<DM_GiayToEntity> SelectAll()
        {
            try
            {
                return new DM_GiayToDAL().SelectAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
