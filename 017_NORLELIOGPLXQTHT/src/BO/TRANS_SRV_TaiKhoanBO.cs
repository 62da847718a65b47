/*
 * Adds a paged, filtered account search on top of the inherited insert, update, delete and select
 * operations.
 */
using System.Collections.Generic;
using NORLELIO.GPLX.QTHT.DAL;
using NORLELIO.GPLX.QTHT.LINQDATA.Entities;
using NORLELIO.GPLX.QTHT.BO.BASE;

/// <summary>
/// Summary description for TRANS_SRV_TaiKhoanBO
/// </summary>

namespace NORLELIO.GPLX.QTHT.BO
{
	public class TRANS_SRV_TaiKhoanBO : TRANS_SRV_TaiKhoanBOBase
	{
        #region "Phuong thuc"
        public static IList<TRANS_SRV_TaiKhoanEntity> Search(string username, string madv, string trangthai, int pagesize, int pageindex)
        {
            try
            {
                return new TRANS_SRV_TaiKhoanDAL().Search(username, madv, trangthai, pagesize, pageindex);
            }
            catch
            {
                // Any exception from the data layer yields an empty list, so to callers a failed
                // query looks the same as a search with no matches.
                return new List<TRANS_SRV_TaiKhoanEntity>();
            }
        }
        #endregion
    }

}
