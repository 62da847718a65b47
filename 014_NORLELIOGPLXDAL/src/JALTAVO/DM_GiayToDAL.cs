/*
 * Inherits every operation from the base unchanged and creates a data context of its own from the
 * inherited connection string.
 */
using System.Data.SqlClient;
using System.Data.Linq;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;

namespace NORLELIO.GPLX.DAL.JALTAVO
{
	public	class DM_GiayToDAL : DM_GiayToDALBase
	{
		GPLX_JALTAVODataContext ctx = null;
		
		public DM_GiayToDAL():base()
		{
			ctx = new GPLX_JALTAVODataContext(strConn);
		}
	}
}
