/*
 * Exposes GPLX_PhoiHongDALBase's methods unchanged; its constructor also builds a context of its
 * own after the base constructor builds one.
 */
using NORLELIO.GPLX.DAL.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;

namespace NORLELIO.GPLX.DAL.JALTAVO
{
	public class GPLX_PhoiHongDAL: GPLX_PhoiHongDALBase
	{
		GPLX_JALTAVODataContext ctx = null;
		
		public GPLX_PhoiHongDAL() : base()
		{
			ctx = new GPLX_JALTAVODataContext(strConn);
		}
	}
}
