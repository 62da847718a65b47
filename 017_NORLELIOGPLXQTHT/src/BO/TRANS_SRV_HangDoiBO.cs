/*
 * Adds paged search and an update that reports nothing on top of the inherited queue-record
 * wrappers.
 */
using System.Collections.Generic;
using NORLELIO.GPLX.QTHT.BO.BASE;
using NORLELIO.GPLX.QTHT.DAL;
using NORLELIO.GPLX.QTHT.LINQDATA.Entities;

namespace NORLELIO.GPLX.QTHT.BO
{
    public class TRANS_SRV_HangDoiBO : TRANS_SRV_HangDoiBOBase
    {
        public static List<TRANS_SRV_HangDoiEntity> Search(string searchKey, string madonvi,
            string trangthai, int PageSize, int PageIndex)
        {
            try
            {
                return new TRANS_SRV_HangDoiDAL().Search(searchKey, madonvi, trangthai, PageSize, PageIndex);
            }
            catch
            {
                // On any exception the search returns an empty list, the same result as a search
                // with no hits.
                return new List<TRANS_SRV_HangDoiEntity>();
            }
        }
        public static void Update(TRANS_SRV_HangDoiEntity obj)
        {
            try
            {
                // The bool from UpdateRecord is discarded and exceptions are swallowed, so the
                // caller learns nothing about the outcome. The inherited UpdateRecord returns it.
                new TRANS_SRV_HangDoiDAL().UpdateRecord(obj);
            }
            catch { }
        }

    }
}
