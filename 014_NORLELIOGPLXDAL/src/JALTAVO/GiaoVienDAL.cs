/*
 * Adds only a constructor that creates a private data context from the inherited connection
 * string; errors are not caught.
 */
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;

namespace NORLELIO.GPLX.DAL.JALTAVO
{ 
	public class GiaoVienDAL:GiaoVienDALBase
	{
		private GPLX_JALTAVODataContext ctx = null;
		public GiaoVienDAL()
		{
			ctx = new GPLX_JALTAVODataContext(strConn);
		}

	}
}
