using NORLELIO.GPLX.BO.CSDT.BASE;
using NORLELIO.GPLX.DAL.CSDT;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.CSDT.Entities;

namespace NORLELIO.GPLX.BO.CSDT
{
    /// <summary>
    /// Summary description for DM_LoaiHSoBO
    /// </summary>
    public class DM_LoaiHSoBO : DM_LoaiHSoBOBase
    {
        /// <summary>
        /// Lấy danh sách thành phần HS theo Mã đơn vị
        /// </summary>
        /// <param name="sMaVPDK">Mã đơn vị</param>
        /// <returns>Danh sách thành phần hồ sơ</returns>
        public static List<DM_LoaiHSoEntity> SelectByMaVPDK(string sMaVPDK)
        {
            // The DAL is created inside the try, so a failure in its constructor is also caught.
            // The bare throw passes it on with its original stack.
            try
            {
                DM_LoaiHSoDAL _key = new DM_LoaiHSoDAL();
                // Returns a concrete List, unlike the inherited SelectAll, which returns IList.
                return _key.SelectByVPDK(sMaVPDK);
            }
            catch
            {
                throw;
            }
        }
    }
}
