/*
 * Exposes DM_HangDT_MonHocDALBase's methods unchanged; its constructor also builds a context of
 * its own after the base constructor builds one.
 */
using NORLELIO.GPLX.DAL.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;

namespace NORLELIO.GPLX.DAL.JALTAVO
{
	public class DM_HangDT_MonHocDAL: DM_HangDT_MonHocDALBase
	{
		GPLX_JALTAVODataContext ctx = null;
		
		public DM_HangDT_MonHocDAL() : base()
		{
			ctx = new GPLX_JALTAVODataContext(strConn);
		}
	}
}
