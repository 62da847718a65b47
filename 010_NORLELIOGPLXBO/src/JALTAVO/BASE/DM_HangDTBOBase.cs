using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using System;
using System.Collections.Generic;

namespace NORLELIO.GPLX.BO.JALTAVO.BASE
{
    /// <summary>
    /// Base of the JALTAVO training-class catalogue BO: a static pass-through to DM_HangDTDAL
    /// (only SelectAll is called, by frmHoSoBaoCao2).
    /// </summary>
    public class DM_HangDTBOBase
    {
        public static IList<DM_HangDTEntity> SelectAll()
        {
            DM_HangDTDAL _key = new DM_HangDTDAL();
            try
            {
                return _key.SelectAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
