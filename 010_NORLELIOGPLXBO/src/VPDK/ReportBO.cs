/*
 * Fetches the entity for maDK through a new ReportDAL on each call and wraps it in a
 * GiayHenTraDTO.
 */
using NORLELIO.GPLX.DAL.VPDK;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.BO.DTO.Report;

namespace NORLELIO.GPLX.BO.VPDK
{
    public class ReportBO
    {
        public static GiayHenTraDTO getGiayHenTra(string maDK)
        {
            ReportDAL dal = new ReportDAL();
            GiayHenTraEntity domain = dal.getGiayHenTra(maDK);
            return new GiayHenTraDTO(domain);
        }
    }
}
