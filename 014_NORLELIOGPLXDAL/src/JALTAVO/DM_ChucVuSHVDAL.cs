/*
 * Exposes the inherited DM_ChucVuSHV operations and holds an extra data context of its own.
 */
using System.Data.Linq;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;

namespace NORLELIO.GPLX.DAL.JALTAVO
{
    public class DM_ChucVuSHVDAL : DM_ChucVuSHVDALBase
    {
		/// <summary>
		/// Separate from the base's private context, which the inherited methods keep using.
		/// </summary>
		private GPLX_JALTAVODataContext ctx = null;
       	public DM_ChucVuSHVDAL()
		{
			ctx = new GPLX_JALTAVODataContext(strConn);
		}
    }
}
