/*
 * Serves DM_LoaiHSo rows from a DMDataContext that the constructor creates and both methods share.
 * SelectAllDMs returns the whole table as a query that runs only when enumerated. Search composes
 * optional filters on the numeric MaLoaiHs and on TenLoaiHs, always adds a TrangThai filter
 * derived from UseFlag, executes the query, and turns each row into a DM_LoaiHSoEntity with a
 * 1-based SoTT and both the bool status and its text label.
 */
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.DM.DAL.BASE;
using NORLELIO.GPLX.DM.LINQDATA;
using NORLELIO.GPLX.DM.LINQDATA.Entities;

namespace NORLELIO.GPLX.DM.DAL
{
    public class DM_LoaiHSoDAL:DM_LoaiHSoDALBase
    {
        /// <summary>
        /// Shared by SelectAllDMs and Search; queries handed out by SelectAllDMs stay tied to this
        /// context, so it must still be usable when they are enumerated.
        /// </summary>
        DMDataContext ctx = null;
        public DM_LoaiHSoDAL()
            : base()
        {
            try
            {
                // Any exception raised while creating the context is caught here, and ctx then
                // keeps its null initial value.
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
        public IQueryable<DM_LoaiHSo> SelectAllDMs()
        {
            try
            {
                // Nothing is fetched here; Where clauses a caller adds are composed into the same
                // query and run when it is enumerated, so errors appear at the caller, not in this
                // catch.
                return ctx.DM_LoaiHSos;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// tim kiem loai ho so
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public List<DM_LoaiHSoEntity> Search(DM_LoaiHSoEntity obj)
        {
            try
            {
                IQueryable<DM_LoaiHSo> q = ctx.DM_LoaiHSos;
                // A MaLoaiHs of 0 or less means no code filter. Otherwise matching is on decimal
                // text prefixes, not equality: searching 1 keeps codes 1, 10, 12 and 105 but not
                // 21.
                if (obj.MaLoaiHs > 0)
                    q = q.Where(p => p.MaLoaiHs.ToString().StartsWith(obj.MaLoaiHs.ToString()));
                // Null or empty TenLoaiHs adds no filter; otherwise any row whose name contains
                // the text matches.
                if (!string.IsNullOrEmpty(obj.TenLoaiHs))
                    q = q.Where(p => p.TenLoaiHs.Contains(obj.TenLoaiHs));
                // The status filter is never skipped. UseFlag must be non-null; exactly "0" gives
                // true and returns rows with TrangThai true, while "1" or the label "Hiệu lực"
                // both give false.
                bool isUseFlag = obj.UseFlag.Equals("0") ? true : false;
                q = q.Where(p => p.TrangThai.Equals(isUseFlag));
                // AsEnumerable executes the filtered query; the anonymous wrapper only carries
                // each row as @t.item into the indexed Select, which numbers results in memory.
                // With three matches SoTT becomes 1, 2, 3 in the order the database returned them,
                // since no ordering is applied. UseFlag is rewritten as a display label while
                // TrangThai keeps the bool.
                return (from item in q.AsEnumerable() select new{item}).Select((@t, index) => new DM_LoaiHSoEntity
                                                                                                        {
                                                                                                            SoTT = index + 1,
                                                                                                            MaLoaiHs = @t.item.MaLoaiHs,
                                                                                                            TenLoaiHs
                                                                                                                = @t.item.
                                                                                                                               TenLoaiHs,
                                                                                                            ThoiHanTraKQ
                                                                                                                = @t.item.
                                                                                                                               ThoiHanTraKQ,
                                                                                                            SoVBPL =
                                                                                                                @t.item.
                                                                                                                    SoVBPL,
                                                                                                            DieuKien =
                                                                                                                @t.item.
                                                                                                                    DieuKien,
                                                                                                            YeuCauDTSHLai
                                                                                                                = @t.item.
                                                                                                                               YeuCauDTSHLai,
                                                                                                            GhiChu =
                                                                                                                @t.item.
                                                                                                                    GhiChu,
                                                                                                            UseFlag =
                                                                                                                @t.item.
                                                                                                                    TrangThai
                                                                                                                    ? "Hiệu lực"
                                                                                                                    : "Không hiệu lực",
                                                                                                            NguoiTao =
                                                                                                                @t.item.
                                                                                                                    NguoiTao,
                                                                                                            NguoiSua =
                                                                                                                @t.item.
                                                                                                                    NguoiSua,
                                                                                                            NgayTao =
                                                                                                                @t.item.
                                                                                                                    NgayTao,
                                                                                                            NgaySua =
                                                                                                                @t.item.
                                                                                                                    NgaySua,
                                                                                                            TrangThai
                                                                                                                =
                                                                                                                @t.item.
                                                                                                                    TrangThai
                                                                                                        }).ToList();
            }
            catch
            {
                // A bare throw passes the original exception and its stack trace on to the caller
                // unchanged.
                throw;
            }
        }
    }
}
