/*
 * Gives DM_LyDoSH rows insert, update, delete and lookup through stored procedures on a private
 * DMDataContext, converting results into DM_LyDoSHEntity objects. The connection string sits in
 * the public strConn field, which the derived DM_LyDoSHDAL also reads to open its own context.
 * Writes run a procedure, then SubmitChanges, and return true, rethrowing any failure. Reads copy
 * each row field by field into a new entity.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using NORLELIO.GPLX.DM.DAL.BASE;
using NORLELIO.GPLX.DM.LINQDATA;
using NORLELIO.GPLX.DM.LINQDATA.Entities;
using NORLELIO.GPLX.QTHT;

namespace NORLELIO.GPLX.DM.DAL.BASE
{
    public class DM_LyDoSHDALBase
    {
        /// <summary>
        /// Private, so derived classes cannot reach this context and must create their own.
        /// </summary>
        private DMDataContext ctx = null;
        /// <summary>
        /// This initializer runs before the constructor body, so an exception from
        /// GetConnectionString escapes construction rather than reaching the catch below.
        /// </summary>
        public string strConn = Common.GetConnectionString();
        public DM_LyDoSHDALBase()
        {
            // Only a failure of the DMDataContext constructor is swallowed here, leaving ctx null.
            try
            {
                ctx = new DMDataContext(strConn);
            }
            catch
            {
            }
        }
        public bool InsertRecord(DM_LyDoSHEntity obj)
        {
            try
            {
                ctx.usp_DM_LyDoSH_Insert(obj.MaLyDo, 
                    obj.TenLyDo, obj.GhiChu, obj.TrangThai, 
                    obj.NguoiTao, 
                    obj.NguoiSua, 
                    obj.NgayTao, 
                    obj.NgaySua);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public bool UpdateRecord(DM_LyDoSHEntity obj)
        {
            try
            {
                // Unlike the DM_DVHC update, this sends every audit field, NguoiTao and NgayTao
                // included, in the same order as the insert.
                ctx.usp_DM_LyDoSH_Update(obj.MaLyDo, 
                    obj.TenLyDo, obj.GhiChu, obj.TrangThai, 
                    obj.NguoiTao, 
                    obj.NguoiSua, 
                    obj.NgayTao, 
                    obj.NgaySua);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public bool DeleteRecord(DM_LyDoSHEntity obj)
        {
            try
            {
                // MaLyDo alone identifies the row to delete.
                ctx.usp_DM_LyDoSH_Delete(obj.MaLyDo);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DM_LyDoSHEntity SelectById(DM_LyDoSHEntity obj)
        {
            try
            {
                var data = ctx.usp_DM_LyDoSH_Select(obj.MaLyDo);
                var qry = from e in data
                          select new DM_LyDoSHEntity
                          {
                              MaLyDo = e.MaLyDo,
                              TenLyDo = e.TenLyDo,
                              GhiChu = e.GhiChu,
                              TrangThai = e.TrangThai,
                              NguoiTao = e.NguoiTao,
                              NguoiSua = e.NguoiSua,
                              NgayTao = e.NgayTao,
                              NgaySua = e.NgaySua
                          };
                // Null when no row matches MaLyDo; otherwise only the first row is returned.
                return qry.FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public IList<DM_LyDoSHEntity> SelectAll()
        {
            try
            {
                var data = ctx.usp_DM_LyDoSH_SelectAll();
                var qry = from e in data
                          select new DM_LyDoSHEntity
                          {
                              MaLyDo = e.MaLyDo,
                              TenLyDo = e.TenLyDo,
                              GhiChu = e.GhiChu,
                              TrangThai = e.TrangThai,
                              NguoiTao = e.NguoiTao,
                              NguoiSua = e.NguoiSua,
                              NgayTao = e.NgayTao,
                              NgaySua = e.NgaySua
                          };
                // Materialized immediately; an empty result gives an empty list.
                return qry.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
