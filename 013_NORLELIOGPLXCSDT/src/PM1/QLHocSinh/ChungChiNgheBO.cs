using NORLELIO.GPLX.DAL.CSDT;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;

namespace NORLELIO.GPLX.BO.CSDT
{
    /// <summary>
    /// ChungChiNgheBO: a trainee's vocational certificate (CCN) and graduation certificate (CNTN),
    /// over 014's ChungChiNgheDAL.
    /// </summary>
    public class ChungChiNgheBO
    {
        public static usp_NguoiLX_HoSo_CCNgheResult GetCCN(string sMaDk, string sSoHs)
        {
            try
            {
                return new ChungChiNgheDAL().GetCCN(sMaDk, sSoHs);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public static bool UpdateCCN(ChungChiNgheEntity obj)
        {
            try
            {
                return new ChungChiNgheDAL().UpdateCCN(obj);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public static bool UpdateCNTN(ChungChiNgheEntity obj)
        {
            try
            {
                return new ChungChiNgheDAL().UpdateCNTN(obj);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
    }
}
