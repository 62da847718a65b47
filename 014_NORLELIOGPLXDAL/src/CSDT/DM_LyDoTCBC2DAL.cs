/*
 * Derives from DM_LyDoTCBC2DALBase and only opens its own GPLX_CSDTDataContext from the shared
 * connection string; no member shown here reads that context.
 */
using NORLELIO.GPLX.DAL.CSDT.BASE;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
using NORLELIO.GPLX.QTHT;
namespace NORLELIO.GPLX.DAL.CSDT
{
	public class DM_LyDoTCBC2DAL : DM_LyDoTCBC2DALBase
	{
		#region Contructors
		private GPLX_CSDTDataContext ctx = null;
        public DM_LyDoTCBC2DAL()
        {
            try
            {
                string strConn = Common.GetConnectionString();
                ctx = new GPLX_CSDTDataContext(strConn);
            }
            catch
            { }
        }
		#endregion
	}
}
