using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DM.BO.BASE;
using NORLELIO.GPLX.DM.LINQDATA.Entities;
using NORLELIO.GPLX.DM.DAL;

namespace NORLELIO.GPLX.DM.BO
{
    /// <summary>
    /// Adds lookup by unit code, paged search and upsert on top of the base facade.
    /// </summary>
    public class DM_DVHCBO : DM_DVHCBOBase
    {

        public static DM_DVHCEntity SelectByMaDV(DM_DVHCEntity obj)
        {
            try
            {
                // Looks up by the unit code field rather than by the record identifier used in
                // SelectById.
                return (new DM_DVHCDAL()).SelectByMaDV(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //-----------------Spec Func-------------------
        /// <summary>
        /// Tim kiem danh muc Don vi hanh chinh
        /// </summary>
        /// <param name="PageSize"></param>
        /// <param name="PageIndex"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static System.Collections.Generic.IList<DM_DVHCEntity> Search(int PageSize, int PageIndex, DM_DVHCEntity obj)
        {
            try
            {
                // Unlike the nationality search, paging is passed down to the DAL, so only the
                // requested page comes back and no total is returned.
                return (new DM_DVHCDAL()).Search(PageSize, PageIndex, obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Thuc hien Insert hoac Update tuy thep ID trong DB co hay chua
        /// </summary>
        /// <param name="obj"></param>
        public static void InsertOrUpdate(DM_DVHCEntity obj)
        {
            try
            {
                (new DM_DVHCDAL()).InsertOrUpdate(obj);
            }
            catch
            {
                throw;
            }
        }
    }
}
