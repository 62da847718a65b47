/*
 * Adds a paged search and a no-result update to the queue base class, and both catch every
 * exception.
 */
using System.Collections.Generic;
using NORLELIO.GPLX.QTHT.BO.BASE;
using NORLELIO.GPLX.QTHT.LINQDATA.Entities;

namespace NORLELIO.GPLX.QTHT.BO
{
    public class TRANS_CLI_HangDoiGuiBO : TRANS_CLI_HangDoiGuiBOBase
    {
        public static IList<TRANS_CLI_HangDoiGuiEntity> Search(string searchKey, string trangthai, int pagesize, int pageindex)
        {
            try
            {
                return (new NORLELIO.GPLX.QTHT.DAL.TRANS_CLI_HangDoiGuiDAL()).Search(searchKey, trangthai, pagesize, pageindex);
            }
            catch
            {

                // On failure the caller gets an empty list, the same as when nothing matches.
                return new List<TRANS_CLI_HangDoiGuiEntity>();
            }
        }

        public static void Update(TRANS_CLI_HangDoiGuiEntity obj)
        {
            try
            {
                // UpdateRecord's bool is dropped and any exception it rethrows is swallowed, so
                // callers learn nothing about the outcome.
                UpdateRecord(obj);
            }
            catch
            {
            }
        }
    }
}
