/*
 * Searches the DM_NoiDungSH table through LINQ on its own DMDataContext, next to what the base
 * class provides. Search narrows the query by code prefix, name substring and status, then
 * executes it. Each row is mapped to a numbered DM_NoiDungSHEntity.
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
    public class DM_NoiDungSHDAL : BASE.DM_NoiDungSHDALBase
    {
        DMDataContext ctx = null;
        public DM_NoiDungSHDAL()
        {
            try
            {
                ctx = new DMDataContext(this.strConn);
            }
            catch { }

        }

        /// <summary>
        /// Deferred query over the whole table, executed only when the caller enumerates it.
        /// </summary>
        public IQueryable<DM_NoiDungSH> SelectAllDMs()
        {
            try
            {
                IQueryable<DM_NoiDungSH> q = ctx.DM_NoiDungSHes;
                return q;
            }
            catch
            {
                throw;
            }
        }

        public List<DM_NoiDungSHEntity> Search(DM_NoiDungSHEntity obj)
        {
            try
            {
                IQueryable<DM_NoiDungSH> q = ctx.DM_NoiDungSHes;

                // A positive code filters by text prefix, so 3 also matches 30 and 312.
                if (obj.MaNoiDungSH > 0)
                {
                    q = q.Where(t => t.MaNoiDungSH.ToString().StartsWith(obj.MaNoiDungSH.ToString()));
                }
                // Contains becomes a substring match in SQL, so part of a word in TenNoiDungSH
                // still finds the row.
                if (!string.IsNullOrEmpty(obj.TenNoiDungSH) && obj.TenNoiDungSH.Length > 0)
                {
                    q = q.Where(t => t.TenNoiDungSH.Contains(obj.TenNoiDungSH));
                }
                // UseFlag must not be null. For example, "0" returns rows with TrangThai true and
                // "1" returns only rows with TrangThai false.
                bool isUseFlag = (obj.UseFlag.Equals("0")) ? true : false;
                q = q.Where(t => t.TrangThai.Equals((isUseFlag)));

                // The query executes here. SoTT counts from 1 in result order, and both TrangThai
                // and its display label in UseFlag are returned.
                var test = q.AsEnumerable().Select((item, index) => new DM_NoiDungSHEntity
                {
                    SoTT = index + 1,
                    MaNoiDungSH = item.MaNoiDungSH,
                    TenNoiDungSH = item.TenNoiDungSH,
                    GhiChu = item.GhiChu,
                    UseFlag = (item.TrangThai) ? "Hiệu lực" : "Không hiệu lực",
                    TrangThai = item.TrangThai,
                    NgaySua = item.NgaySua,
                    NgayTao = item.NgayTao,
                    NguoiSua = item.NguoiSua,
                    NguoiTao=item.NguoiTao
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
