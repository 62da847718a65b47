using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;

namespace NORLELIO.GPLX.DAL.JALTAVO
{
    /// <summary>
    /// This clas implemantes methods to interact with the database. 
    /// It has general methods to support CRUD operations. 
    /// All new added methods should be implemented here
    /// </summary>
    public class DM_MonHocDAL : DM_MonHocDALBase
    {
        private GPLX_JALTAVODataContext ctx = null;
        public DM_MonHocDAL()
        {
            // This class's own ctx field, built from strConn, which is not declared in this class.
            ctx = new GPLX_JALTAVODataContext(strConn);
        }
    }
}
