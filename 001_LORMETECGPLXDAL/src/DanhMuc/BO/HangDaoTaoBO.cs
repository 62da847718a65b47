/*
 * Reads DM_HangDT rows from the catalogue database. Each static method builds its own
 * DanhMucDbDataClassesDataContext from the caller's connection string, so no state is shared
 * between calls. Only GET_ThoiGianDaoTaoTheoMaHangDaoTao hides errors; the others pass them to the
 * caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LORMETEC.GPLX.DAL.DanhMuc.DAO;

namespace LORMETEC.GPLX.DAL.DanhMuc.BO
{
   public class HangDaoTaoBO
    {
       #region GET
       /// <summary>
       /// Thuc hien viec lay thoi gian dao tao theo ma hang dao tao
       /// </summary>
       public static int GET_ThoiGianDaoTaoTheoMaHangDaoTao(string connectionString, string maHangDaoTao)
       {
           try
           {
               DanhMucDbDataClassesDataContext tDataContext = new DanhMucDbDataClassesDataContext(connectionString);
               DM_HangDT tHangDaoTao = tDataContext.DM_HangDTs.Where(e => e.MaHangDT.Equals(maHangDaoTao)).FirstOrDefault();
               // A result of 0 can mean three things: no matching row, a null ThoiGianDaoTao, or
               // any failure caught below, such as a bad connection string. Callers cannot tell
               // these apart.
               return tHangDaoTao == null ? 0 : 
                                     (tHangDaoTao.ThoiGianDaoTao == null ? 0 : tHangDaoTao.ThoiGianDaoTao.Value);
           }
           catch
           {
               return 0;
           }
       }

        public static List<DM_HangDT> GETAll_HangDaoTao(string connectionString)
        {
            try
            {
                DanhMucDbDataClassesDataContext tDataContext = new DanhMucDbDataClassesDataContext(connectionString);
                return tDataContext.DM_HangDTs.Select(e => e).ToList<DM_HangDT>();
            }
            catch
            {
                // Rethrows with the original stack trace, so database errors reach the caller.
                throw;
            }
        }

        public static DM_HangDT GET_ByID(string connectionString, string maHangDT)
        {
            try
            {
                DanhMucDbDataClassesDataContext tDataContext = new DanhMucDbDataClassesDataContext(connectionString);
                // Returns null when no code matches. FirstOrDefault is used without ordering, so
                // if codes are duplicated the row returned is not fixed.
                return tDataContext.DM_HangDTs.Where(e => e.MaHangDT.Equals(maHangDT)).FirstOrDefault();
            }
            catch
            {
                throw;
            }
        }

        public static List<DM_HangDT> GET_ByHangGplx(string connectionString, string hangGplx)
        {
            try
            {
                DanhMucDbDataClassesDataContext tDataContext = new DanhMucDbDataClassesDataContext(connectionString);
                // Returns an empty list, not null, when no row has that HangGPLX.
                return tDataContext.DM_HangDTs.Where(e => e.HangGPLX.Equals(hangGplx)).ToList<DM_HangDT>();
            }
            catch
            {
                throw;
            }
        }
       #endregion
   }
}
