using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.DAL.VPDK.BASE;

namespace NORLELIO.GPLX.DAL.VPDK
{
    /// <summary>
    /// This clas implemantes methods to interact with the database. 
    /// It has general methods to support CRUD operations. 
    /// All new added methods should be implemented here
    /// </summary>
    public class KhoaHoc_GiaoVienDAL : KhoaHoc_GiaoVienDALBase
    {
        /// <summary>
        /// Adds no members of its own. All database work comes from KhoaHoc_GiaoVienDALBase, so new
        /// queries for this table belong in this class.
        /// </summary>
        public KhoaHoc_GiaoVienDAL()
        {
        }
    }
}
