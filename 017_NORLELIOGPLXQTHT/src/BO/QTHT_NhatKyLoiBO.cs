/*
 * Adds delete by time range, search, and delete by string key on top of the inherited base
 * methods. Unlike the base, these methods catch every exception and report it only as false, an
 * empty list or nothing.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.QTHT.DAL;
using NORLELIO.GPLX.QTHT.LINQDATA.Entities;
using NORLELIO.GPLX.QTHT.BO.BASE;
namespace NORLELIO.GPLX.QTHT.BO
{
    public class QTHT_NhatKyLoiBO : QTHT_NhatKyLoiBOBase
    {
        public static bool DeleteRecordByTime(DateTime dFrom, DateTime dTo)
        {
            try
            {
                QTHT_NhatKyLoiDAL o = new QTHT_NhatKyLoiDAL();
                return o.DeleteRecordByTime(dFrom, dTo);
            }
            catch
            {
                // Any failure, whether in creating the DAL or in deleting, comes back only as
                // false.
                return false;
            }
        }
        public static IList<QTHT_NhatKyLoiEntity> Search(DateTime? dateFrom, DateTime? dateTo, 
            string nguoiDung, string chucnang, int? PageSize, int? PageIndex)
        {
            try
            {
                QTHT_NhatKyLoiDAL o = new QTHT_NhatKyLoiDAL();
                return o.Search(dateFrom, dateTo, nguoiDung, chucnang, PageSize, PageIndex);
            }
            catch
            {
                // On failure this returns an empty list, which looks the same to callers as a
                // search with no matches.
                return new List<QTHT_NhatKyLoiEntity>();
            }
        }
        public static void DeleteRecord(String id)
        {
            try
            {

                // Builds an entity that holds only MaNK and passes it to the inherited
                // DeleteRecord; any exception that method rethrows is dropped here.
                DeleteRecord(new QTHT_NhatKyLoiEntity { MaNK  = id });
            }
            catch
            {
            }
        }
    }
}
