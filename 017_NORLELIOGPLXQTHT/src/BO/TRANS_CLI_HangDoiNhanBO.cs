/*
 * Adds paged search and an insert that absorbs exceptions to the inherited
 * TRANS_CLI_HangDoiNhanEntity operations.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.QTHT.LINQDATA;
using NORLELIO.GPLX.QTHT.LINQDATA.Entities;
using NORLELIO.GPLX.QTHT.DAL;
using NORLELIO.GPLX.QTHT.BO.BASE;

namespace NORLELIO.GPLX.QTHT.BO
{
    public class TRANS_CLI_HangDoiNhanBO : TRANS_CLI_HangDoiNhanBOBase
    {
        public static IList<TRANS_CLI_HangDoiNhanEntity> Search(string keysearch, string trangthai, int PageSize, int PageIndex)
        {
            try
            {
                return new TRANS_CLI_HangDoiNhanDAL().Search(keysearch, trangthai, PageSize, PageIndex);
            }
            catch
            {
                // Any failure yields an empty list, the same result a search with no matches
                // gives.
                return new List<TRANS_CLI_HangDoiNhanEntity>();
            }

        }

        public static void Insert(TRANS_CLI_HangDoiNhanEntity obj)
        {
            try
            {
                // Both the bool from InsertRecord and any exception are dropped, so callers get no
                // sign of whether the row was stored.
                InsertRecord(obj);
            }
            catch (Exception)
            {
               
            }

        }
    }
}
