using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;

namespace NORLELIO.GPLX.BO.JALTAVO.EntityBO
{
    /// <summary>
    /// Phiếu bàn giao GPLX: the units that receive a handed-over batch (InBienLaiBanGiaoDAL).
    /// </summary>
    public class InBienLaiBanGiaoBO
    {
        /// <summary>
        /// Các đơn vị trực thuộc Sở GTVT (usp_InSelectDVGTVT_TrucThuoc).
        /// </summary>
        public static IList<DM_DonViGTVTEntity> SelectDVGTVTTrucThuoc(string MaJALTAVO)
        {
            try
            {
                return new InBienLaiBanGiaoDAL().SelectDVGTVTTrucThuoc(MaJALTAVO);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
