/*
 * Searches the DM_LyDoTCBC2 table with LINQ on a DMDataContext of its own, separate from the base
 * class's members. Search adds a filter for each non-empty criterion and always filters on
 * TrangThai. It returns entities numbered from 1 with a status label.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.DM.LINQDATA.Entities;
using NORLELIO.GPLX.DM.LINQDATA;
using System.Data.Linq.SqlClient;
using System.Data.Linq;

namespace NORLELIO.GPLX.DM.DAL
{
    public class DM_LyDoTCBC2DAL : BASE.DM_LyDoTCBC2DALBase
    {
        DMDataContext ctx = null;
        public DM_LyDoTCBC2DAL()
        {
            try
            {
                ctx = new DMDataContext(this.strConn);
            }
            catch { }

        }

        /// <summary>
        /// Unexecuted query over the whole table, so callers may add filters before it runs.
        /// </summary>
        public IQueryable<DM_LyDoTCBC2> SelectAllDMs()
        {
            try
            {
                IQueryable<DM_LyDoTCBC2> q = ctx.DM_LyDoTCBC2s;
                return q;
            }
            catch
            {
                throw;
            }
        }

        public List<DM_LyDoTCBC2Entity> Search(DM_LyDoTCBC2Entity obj)
        {
            try
            {
                IQueryable<DM_LyDoTCBC2> q = ctx.DM_LyDoTCBC2s;

                // A zero or negative MaLD skips the code filter. A positive one matches as a text
                // prefix, so 5 finds 5, 51 and 502.
                if (obj.MaLD > 0)
                {
                    q = q.Where(t => t.MaLD.ToString().StartsWith(obj.MaLD.ToString()));
                }
                if (!string.IsNullOrEmpty(obj.TenLD) && obj.TenLD.Length > 0)
                {
                    q = q.Where(t => t.TenLD.Contains(obj.TenLD));
                }
                // "0" keeps rows with TrangThai true and any other value keeps rows with TrangThai
                // false. A null UseFlag throws here.
                bool isUseFlag = (obj.UseFlag.Equals("0")) ? true : false;
                q = q.Where(t => t.TrangThai.Equals((isUseFlag)));

                // Rows are numbered in memory after AsEnumerable. UseFlag carries a display label
                // derived from TrangThai, and TrangThai itself is not copied into the result.
                var test = q.AsEnumerable().Select((item, index) => new DM_LyDoTCBC2Entity
                {
                    SoTT = index + 1,
                    MaLD = item.MaLD,
                    TenLD = item.TenLD,
                    GhiChu = item.GhiChu,
                    UseFlag = (item.TrangThai) ? "Hiệu lực" : "Không hiệu lực",
                    SoVBPL=item.SoVBPL,
                    NguoiTao=item.NguoiTao,
                    NgayTao=item.NgayTao,
                    NguoiSua=item.NguoiSua,
                    NgaySua=item.NgaySua
                }).ToList();
                return test;
            }
            catch
            {
                throw;
            }
        }
    }
}
