/*
 * Adds to the base InPhanPhoiGPLXChild data access a static delete that looks a row up by its
 * MaPhanPhoi and MaPhanPhoiChild pair and removes it.
 */
#region Using Directives

using System.Linq;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;

#endregion

namespace NORLELIO.GPLX.DAL.JALTAVO
{
	//Class for InPhanPhoiGPLXChild
	public class InPhanPhoiGPLXChildDAL : InPhanPhoiGPLXChildDALBase
	{
	    GPLX_JALTAVODataContext ctx = null;
		public InPhanPhoiGPLXChildDAL()
		{
		    // The base constructor runs first, so strConn is already set.
		    ctx = new GPLX_JALTAVODataContext(strConn);
		}

        public static void Delete_InPhanPhoiGPLXChild(string sMaPhanPhoi, string sSoGPLX)
        {
             GPLX_JALTAVODataContext _db = new GPLX_JALTAVODataContext(QTHT.Common.GetConnectionString());
             // SingleOrDefault throws when more than one row matches the pair, and this lookup
             // runs before the try.
             var obj = _db.InPhanPhoiGPLXChilds.SingleOrDefault(c => (c.MaPhanPhoi == sMaPhanPhoi && c.MaPhanPhoiChild == sSoGPLX));
             try
             {
                _db.InPhanPhoiGPLXChilds.DeleteOnSubmit(obj);
                _db.SubmitChanges();
             }
             catch (System.Exception ex)
             {
                 throw ex;
             }
        }
		
	}
}
