/*
 * Subject data access that inherits every operation from its base and only builds a second data
 * context of its own in the constructor.
 */
using NORLELIO.GPLX.DAL.CSDT.BASE;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
using System.Data.Linq;

namespace NORLELIO.GPLX.DAL.CSDT
{
	public class DM_MonHocDAL : DM_MonHocDALBase
	{
		GPLX_CSDTDataContext ctx = null;
		
		public DM_MonHocDAL()
		{
            try
            {
                string strConn = QTHT.Common.GetConnectionString();
                ctx = new GPLX_CSDTDataContext(strConn);
            }
            catch { }
		} 
	}
}
