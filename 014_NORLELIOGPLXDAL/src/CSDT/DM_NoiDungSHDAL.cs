/*
 * Adds no members to its base class; its constructor creates a second, private data context from
 * the inherited connection string and ignores any error.
 */
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.DAL.CSDT.BASE;

namespace NORLELIO.GPLX.DAL.CSDT
{ 
	public class DM_NoiDungSHDAL:DM_NoiDungSHDALBase
	{
		private GPLX_CSDTDataContext ctx = null;
		public DM_NoiDungSHDAL()
		{
			try
			{
				ctx = new GPLX_CSDTDataContext(strConn);
			}
			catch { }
		}
	}
}
