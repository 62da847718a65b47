/*
 * Reads and writes DM_DVHC records through the data context ctx, which comes from DM_DVHCDALBase
 * and is shared by every method here. Reads either hand back the table as an open query or map
 * rows from stored procedures (lookup by code, paged search) onto DM_DVHCEntity objects. Writes go
 * through one insert-or-update procedure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.DM.LINQDATA.Entities;
using NORLELIO.GPLX.DM.DAL.BASE;
using NORLELIO.GPLX.DM.LINQDATA;
using System.Data.Linq;


namespace NORLELIO.GPLX.DM.DAL
{
    public class DM_DVHCDAL : DM_DVHCDALBase
    {
        public IQueryable<DM_DVHC> SelectAllDMs()
        {
            try
            {
                // The query is deferred, so nothing runs here; database errors surface only when
                // the caller enumerates it, outside this try block.
                return ctx.DM_DVHCs;
            }
            catch
            {
                throw;
            }
        }

        public DM_DVHCEntity SelectByMaDV(DM_DVHCEntity obj)
        {
            try
            {
                // obj must not be null because obj.MaDvhc is read to call the procedure.
                // FirstOrDefault returns null when no row matches the code.
                var result = (from e in ctx.usp_DM_DVHC_Select2(obj.MaDvhc)
                              select new DM_DVHCEntity
                              {
                                  MaDvhc = e.MaDvhc,
                                  MaDVQL = e.MaDVQL,
                                  TenDvhc = e.TenDvhc,
                                  TenNganGon = e.TenNganGon,
                                  TenDayDu = e.TenDayDu,
                                  LoaiDvhc = e.LoaiDvhc,
                                  GhiChu = e.GhiChu,
                                  TrangThai = e.TrangThai,
                                  NguoiTao = e.NguoiTao,
                                  NguoiSua = e.NguoiSua,
                                  NgayTao = e.NgayTao,
                                  NgaySua = e.NgaySua,
                                  TenDVQL = e.TenDVQL
                              }).FirstOrDefault();
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public IList<DM_DVHCEntity> Search(int PageSize, int PageIndex, DM_DVHCEntity obj)
        {
            try
            {
                // The filter values come from obj, and paging is handled by the procedure from
                // PageSize and PageIndex. ToList runs the query at once, so errors are raised
                // inside this try block.
                var query = (from e in ctx.usp_DM_DVHC_Search2(PageSize, PageIndex, obj.LoaiDvhc, obj.TrangThai, obj.MaTinhTp, obj.MaQuanHuyen, obj.MaXaPhuong)
                             select new DM_DVHCEntity
                             {
                                 MaDvhc = e.MaDvhc,
                                 MaDVQL = e.MaDVQL,
                                 TenDvhc = e.TenDvhc,
                                 TenNganGon = e.TenNganGon,
                                 TenDayDu = e.TenDayDu,
                                 LoaiDvhc = e.LoaiDvhc,
                                 GhiChu = e.GhiChu,
                                 TrangThai = e.TrangThai,
                                 UseFlag = e.TrangThai == true ? "Hiệu lực" : "Không hiệu lực",
                                 NguoiTao = e.NguoiTao,
                                 NguoiSua = e.NguoiSua,
                                 NgayTao = e.NgayTao,
                                 NgaySua = e.NgaySua,
                                 SoTT = e.RowNumber,
                                 TenLoaiDv = e.TenLoaiDV,
                                 TenDVQL = e.TenDVQL,
                                 TongSoBanGhi = e.TotalRows
                             }).ToList();
                return query;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void InsertOrUpdate(DM_DVHCEntity obj)
        {
            try
            {
                // LINQ to SQL runs a mapped procedure as soon as it is called. SubmitChanges then
                // sends any other pending changes tracked on the shared context.
                ctx.usp_BaBT_DM_DVHC_InsertOrUpdate(obj.MaDV, obj.MaDvhc, obj.MaDVQL, obj.TenDvhc, obj.TenNganGon, obj.TenDayDu, obj.LoaiDvhc, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                ctx.SubmitChanges();
            }
            catch
            {
                throw;
            }
        }
    }
}
