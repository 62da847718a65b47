using System.Data.SqlClient;
using SOLTENIX.GPLX.TraCuu.Service.DAL;
using SOLTENIX.GPLX.TraCuu.Service.LINQDATA.Entities;

namespace SOLTENIX.GPLX.TraCuu.Service.BO
{
    public class PhoiHongBO
    {
        /// <summary>
        /// Phương thức Insert Dữ liệu Phôi Hồng
        /// </summary>
        /// <param name="obj">Kiểu dữ liệu đối tượng PhoiHongEntity</param>
        /// <param name="sMessage">Thông báo lỗi</param>
        /// <returns>
        /// True nếu thành công
        /// </returns>
        public static bool Insert(PhoiHongEntity obj, ref string sMessage, string sMaJaltaVo,string sCandidate)
        {
            // A failed request check returns false without touching the DAL or setting sMessage,
            // so callers must not read sMessage as the failure reason.
            if (!QthtBO.CheckValidRequest(sMaJaltaVo, sCandidate))
                return false;
            // Reached only for a valid office code and candidate.
            return new PhoiHongDAL().Insert(obj, ref sMessage);
        }
    }
}
