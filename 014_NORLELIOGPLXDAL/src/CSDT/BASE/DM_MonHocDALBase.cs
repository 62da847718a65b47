/*
 * Gives data access for the subject catalogue table through stored procedures on a LINQ to SQL
 * data context built per instance. Insert, update and delete pass entity fields to a procedure,
 * call SubmitChanges on the same context and return true, and any failure reaches the caller
 * unchanged. The two selects run a query procedure and copy each result row into a new entity
 * through a static mapping delegate, one per generated result type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using System.Data.Linq;

namespace NORLELIO.GPLX.DAL.CSDT.BASE
{
    public class DM_MonHocDALBase
    {
        /// <summary>
        /// Created once in the constructor and shared by every method of the instance; it stays
        /// null if creating it throws, because the constructor discards that exception.
        /// </summary>
        GPLX_CSDTDataContext ctx = null;
        /// <summary>
        /// Filled from the shared configuration helper for each new instance; field initializers
        /// run before the constructor body, so the value is ready when the context is built.
        /// </summary>
        public string strConn = QTHT.Common.GetConnectionString();
        public DM_MonHocDALBase()
        {
            try { ctx = new GPLX_CSDTDataContext(this.strConn); }
            catch { }
        }
        /// <summary>
        /// Returns true or throws, never false. The procedure runs at the call, and SubmitChanges
        /// then flushes whatever changes the context tracks.
        /// </summary>
        public bool InsertRecord(DM_MonHocEntity obj)
        {
            try
            {
                ctx.usp_DM_MonHoc_Insert(obj.MaMH, obj.TenMH, obj.VPPL, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }
        public bool UpdateRecord(DM_MonHocEntity obj)
        {
            try
            {
                ctx.usp_DM_MonHoc_Update(obj.MaMH, obj.TenMH, obj.VPPL, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }
        public bool DeleteRecord(DM_MonHocEntity obj)
        {
            try
            {
                // Only the key MaMH is sent; the other fields of obj are not read.
                ctx.usp_DM_MonHoc_Delete(obj.MaMH);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }
        private static Func<usp_DM_MonHoc_SelectResult, DM_MonHocEntity> MapForSelectById =
                        e => new DM_MonHocEntity
                        {
                            MaMH = e.MaMH,
                            TenMH = e.TenMH,
                            VPPL = e.VPPL,
                            GhiChu = e.GhiChu,
                            TrangThai = e.TrangThai,
                            NguoiTao = e.NguoiTao,
                            NguoiSua = e.NguoiSua,
                            NgayTao = e.NgayTao,
                            NgaySua = e.NgaySua
                        };
        public DM_MonHocEntity SelectById(DM_MonHocEntity obj)
        {
            try
            {
                ISingleResult<usp_DM_MonHoc_SelectResult>
                    RS = ctx.usp_DM_MonHoc_Select(obj.MaMH);
                // First throws InvalidOperationException when no row matches MaMH, so an unknown
                // key surfaces as an exception rather than null; if several rows come back only
                // the first is kept.
                return RS.Select(MapForSelectById).First();
            }
            catch (Exception)
            {
                throw;
            }
        }
        private static Func<usp_DM_MonHoc_SelectAllResult, DM_MonHocEntity> MapForSelectAll =
                        e => new DM_MonHocEntity
                        {
                            MaMH = e.MaMH,
                            TenMH = e.TenMH,
                            VPPL = e.VPPL,
                            GhiChu = e.GhiChu,
                            TrangThai = e.TrangThai,
                            NguoiTao = e.NguoiTao,
                            NguoiSua = e.NguoiSua,
                            NgayTao = e.NgayTao,
                            NgaySua = e.NgaySua
                        };
        public IList<DM_MonHocEntity> SelectAll()
        {
            try
            {
                ISingleResult<usp_DM_MonHoc_SelectAllResult>
                    RS = ctx.usp_DM_MonHoc_SelectAll();
                return RS.Select(MapForSelectAll).ToList();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
