/*
 * Reads and writes DM_LoaiDV records by calling stored procedures through a LINQ to SQL data
 * context, and turns result rows into DM_LoaiDVEntity objects. The constructor builds one context
 * from the configured connection string, and every method reuses it, so an instance keeps a single
 * context for its whole lifetime. Write methods return true on success and otherwise pass the
 * exception on to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.QTHT;
using System.Linq.Expressions;
namespace NORLELIO.GPLX.DAL.JALTAVO.BASE
{
    public class DM_LoaiDVDALBase
    {
        /// <summary>
        /// Created once in the constructor and shared by all five methods; it stays null until the
        /// constructor runs.
        /// </summary>
        private GPLX_JALTAVODataContext ctx = null;
        /// <summary>
        /// Field initializers run before the constructor body, so this string is already set when
        /// the constructor hands it to the context.
        /// </summary>
        public string strConn = Common.GetConnectionString();
        public DM_LoaiDVDALBase()
        {
            ctx = new LINQDATA.GPLX_JALTAVODataContext(strConn);
        }

        #region "Chuc Nang"

        /// <summary>
        /// Passes all nine entity fields, in this order, to the insert procedure. A failure in the
        /// procedure or in SubmitChanges is rethrown, so this method never returns false.
        /// </summary>
        public bool InsertRecord(DM_LoaiDVEntity obj)
        {
            try
            {
                ctx.usp_DM_LoaiDV_Insert(obj.MaLoaiDV, obj.TenLoaiDV, obj.LoaiDV, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Uses the same argument list and error handling as InsertRecord, but calls the update
        /// procedure.
        /// </summary>
        public bool UpdateRecord(DM_LoaiDVEntity obj)
        {
            try
            {
                ctx.usp_DM_LoaiDV_Update(obj.MaLoaiDV, obj.TenLoaiDV, obj.LoaiDV, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Only MaLoaiDV is read from obj; all other fields are ignored.
        /// </summary>
        public bool DeleteRecord(DM_LoaiDVEntity obj)
        {
            try
            {
                ctx.usp_DM_LoaiDV_Delete(obj.MaLoaiDV);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Looks up by obj.MaLoaiDV only and returns a new entity copied field by field from the
        /// first row. First throws InvalidOperationException when no row comes back, and that
        /// exception is rethrown instead of null being returned.
        /// </summary>
        public DM_LoaiDVEntity SelectById(DM_LoaiDVEntity obj)
        {
            try
            {
                var lst = ctx.usp_DM_LoaiDV_Select(obj.MaLoaiDV
                ).Select(e =>
                                       new DM_LoaiDVEntity()
                                       {
                                           MaLoaiDV = e.MaLoaiDV,
                                           TenLoaiDV = e.TenLoaiDV,
                                           LoaiDV = e.LoaiDV,
                                           GhiChu = e.GhiChu,
                                           TrangThai = e.TrangThai,
                                           NguoiTao = e.NguoiTao,
                                           NguoiSua = e.NguoiSua,
                                           NgayTao = e.NgayTao,
                                           NgaySua = e.NgaySua
                                       }).First();
                return lst;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// ToList reads every row before returning, so the returned list no longer depends on the
        /// query; with no rows the list is empty, not null.
        /// </summary>
        public IList<DM_LoaiDVEntity> SelectAll()
        {
            try
            {
                var lst = ctx.usp_DM_LoaiDV_SelectAll(
                ).Select(e =>
                                       new DM_LoaiDVEntity()
                                       {
                                           MaLoaiDV = e.MaLoaiDV,
                                           TenLoaiDV = e.TenLoaiDV,
                                           LoaiDV = e.LoaiDV,
                                           GhiChu = e.GhiChu,
                                           TrangThai = e.TrangThai,
                                           NguoiTao = e.NguoiTao,
                                           NguoiSua = e.NguoiSua,
                                           NgayTao = e.NgayTao,
                                           NgaySua = e.NgaySua
                                       }).ToList();
                return lst;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion







    }
}
