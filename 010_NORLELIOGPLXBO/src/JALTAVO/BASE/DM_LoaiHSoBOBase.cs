using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;

namespace NORLELIO.GPLX.BO.JALTAVO.BASE
{
    /// <summary>
    /// Dossier-type catalogue of the JALTAVO database.
    /// </summary>
    public class DM_LoaiHSoBOBase
    {
        /// <summary>
        /// Lấy tất cả danh sách loại hồ sơ
        /// </summary>
        public static IList<DM_LoaiHSoEntity> SelectAll()
        {
            try
            {
                return new DM_LoaiHSoDAL().SelectAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
