using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.CSDT;
using NORLELIO.GPLX.DAL.CSDT.BASE;
using NORLELIO.GPLX.DAL.CSDT.Entities;

namespace NORLELIO.GPLX.BO.CSDT.BASE
{
    /// <summary>
    /// Pass-through from the business layer to the nationality data layer of the installation's database.
    /// </summary>
    public class DM_QuocTichBOBase
    {
        /// <summary>
        /// Lấy về danh sách DM_QuocTich
        /// </summary>
        /// <returns>Danh sách DM_QuocTich</returns>
        public static IList<DM_QuocTichEntity> SelectAll()
        {
            try
            {
                return ((DM_QuocTichDALBase)new DM_QuocTichDAL()).SelectAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
