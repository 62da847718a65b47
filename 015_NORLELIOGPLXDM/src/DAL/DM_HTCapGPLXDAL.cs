/*
 * Reads DM_HTCapGPLX rows through one DMDataContext, built in the constructor from strConn and
 * shared by both methods. SelectAllDMs hands back the table as an unexecuted query, while Search
 * filters it and maps each match to a numbered DM_HTCapGPLXEntity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.DM.DAL.BASE;
using NORLELIO.GPLX.DM.LINQDATA;
using NORLELIO.GPLX.DM.LINQDATA.Entities;

namespace NORLELIO.GPLX.DM.DAL
{
    public class DM_HTCapGPLXDAL : DM_HTCapGPLXDALBase
    {
        DMDataContext ctx = null;

        public DM_HTCapGPLXDAL()
            : base()
        {
            try
            {
                ctx = new DMDataContext(strConn);
            }
            catch
            {
            }
        }
        /// <summary>
        /// lay ra toan bo dm
        /// </summary>
        /// <returns></returns>
        public IQueryable<DM_HTCapGPLX> SelectAllDMs()
        {
            try
            {
                // No rows are fetched here; the query runs when the caller enumerates it, outside
                // this try block.
                return ctx.DM_HTCapGPLXes;
            }
            catch
            {
                throw;
            }
        }

        public List<DM_HTCapGPLXEntity> Search(DM_HTCapGPLXEntity obj)
        {
            try
            {
                IQueryable<DM_HTCapGPLX> q = ctx.DM_HTCapGPLXes;

                if (!string.IsNullOrEmpty(obj.MaHTCap) && obj.MaHTCap.Length > 0)
                    q = q.Where(p => p.MaHTCap.StartsWith(obj.MaHTCap));
                if (!string.IsNullOrEmpty(obj.TenHTCap) && obj.TenHTCap.Length > 0)
                    q = q.Where(p => p.TenHTCap.Contains(obj.TenHTCap));

                // UseFlag must be non-null; exactly "0" gives true and keeps rows whose TrangThai
                // is true, and any other text keeps rows where it is false.
                bool isUseFlag = obj.UseFlag.Equals("0") ? true : false;
                q = q.Where(p => p.TrangThai.Equals(isUseFlag));

                // AsEnumerable runs the query, then SoTT numbers rows 1, 2, 3 in database order,
                // since nothing sorts them. The returned UseFlag is a label, so passing it back
                // into Search selects rows with TrangThai false.
                return
                    q.AsEnumerable().Select((item, index) =>
                         new DM_HTCapGPLXEntity
                             {
                                 SoTT = index + 1,
                                 MaHTCap = item.MaHTCap,
                                 TenHTCap = item.TenHTCap,
                                 GhiChu = item.GhiChu,
                                 UseFlag = item.TrangThai ? "Hiệu lực" : "Không hiệu lực"
                             }).ToList();
            }
            catch
            {
                throw;
            }
        }
    }
}
