/*
 * Adds an existence check, paged search and a full list projection to the inherited DAL
 * pass-through methods for DM_LoaiHSo records. Each call creates its own DM_LoaiHSoDAL and
 * rethrows any exception with a bare throw, which keeps the original stack trace.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.DM.BO.BASE;
using System.Linq.Expressions;
using NORLELIO.GPLX.DM.DAL;
using NORLELIO.GPLX.DM.LINQDATA.Entities;
using NORLELIO.GPLX.DM.LINQDATA;
namespace NORLELIO.GPLX.DM.BO
{
    public class DM_LoaiHSoBO : DM_LoaiHSoBOBase
    {
        public static bool CheckExist(int iMa)
        {
            IQueryable<DM_LoaiHSo> objs = null;
            try
            {
                objs = new DM_LoaiHSoDAL().SelectAllDMs();
                // True comes back when at least one row from SelectAllDMs has MaLoaiHs equal to
                // iMa, which FirstOrDefault finds.
                objs = objs.Where(q => q.MaLoaiHs.Equals(iMa));
                var obj = objs.Select(o => o).FirstOrDefault();
                return (obj == null) ? false : true;
            }
            catch 
            {
                throw;
            }
        }
        public static List<DM_LoaiHSoEntity> Search(DM_LoaiHSoEntity obj, int iPageSize, int iPageIdx, ref int iTotalRows)
        {
            try
            {
                // The DAL returns every match as a list, so the total is counted before paging and
                // the page is then cut in memory.
                List<DM_LoaiHSoEntity> objs = new DM_LoaiHSoDAL ().Search(obj);
                iTotalRows = objs.Count();
                // Pages start at 1: iPageSize 10 and iPageIdx 3 skip 20 rows and return rows 21 to
                // 30, or fewer on the last page.
                return objs.Skip((iPageIdx - 1) * iPageSize).Take(iPageSize).ToList();
            }
            catch 
            {
                throw;
            }
        }
        public static List<DM_LoaiHSoEntity> SelectAllDMs()
        {
            try
            {
                IQueryable<DM_LoaiHSo> objs = new DM_LoaiHSoDAL().SelectAllDMs();
                // Each DM_LoaiHSo row is copied field by field into a new DM_LoaiHSoEntity, and
                // ToList runs the query.
                return objs.Select(q => new DM_LoaiHSoEntity
                {
                    MaLoaiHs = q.MaLoaiHs,
                    TenLoaiHs = q.TenLoaiHs,
                    ThoiHanTraKQ = q.ThoiHanTraKQ,
                    SoVBPL = q.SoVBPL,
                    DieuKien = q.DieuKien,
                    YeuCauDTSHLai = q.YeuCauDTSHLai,
                    GhiChu = q.GhiChu,
                    NguoiTao = q.NguoiTao,
                    NguoiSua = q.NguoiSua,
                    NgayTao = q.NgayTao,
                    NgaySua = q.NgaySua,
                    TrangThai = q.TrangThai                  
                }).ToList();
            }
            catch 
            {
                throw;
            }
        }
    }
}
