/*
 * Wraps the DM_HANGGPLX stored procedures in insert, update, delete, select-by-key and select-all
 * methods. The constructor builds one data context from the shared connection string, and every
 * method of the instance uses that context. Writes pass the entity's fields to a procedure and
 * then call SubmitChanges. Reads turn the procedure's result rows into new DM_HangGPLXEntity
 * objects. Errors reach the caller as exceptions, not through the bool result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;

namespace NORLELIO.GPLX.DAL.JALTAVO.BASE
{
    public class DM_HangGPLXDALBase
    {
        GPLX_JALTAVODataContext ctx = null;
        /// <summary>
        /// The field initializer runs before the constructor body, so strConn is already set when
        /// the context is built.
        /// </summary>
        public string strConn = QTHT.Common.GetConnectionString();

        public DM_HangGPLXDALBase()
        {
            ctx = new GPLX_JALTAVODataContext(strConn);
        }

        /// <summary>
        /// Insert bản ghi vào bảng DM_HANGGPLX
        /// </summary>

        public bool InsertRecord(DM_HangGPLXEntity obj)
        {
			try
			{
                // The arguments are positional, so their order must match the procedure's
                // parameter list; a new column means changing this call and the entity.
                ctx.usp_DM_HangGPLX_Insert(obj.MaHang, obj.TenHang, obj.HanSuDung, obj.MoTaVN, obj.MoTaEN, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                ctx.SubmitChanges();
                // The result is only ever true, because any failure leaves through the catch as an
                // exception.
                return true;
			}
			catch (System.Exception ex)
			{
				throw ex;
			}
        }

        /// <summary>
        /// Update bản ghi vào bảng DM_HANGGPLX
        /// </summary>

        public bool UpdateRecord(DM_HangGPLXEntity obj)
        {
			try
			{
                // Passes the same eleven fields in the same order as the insert call.
                ctx.usp_DM_HangGPLX_Update(obj.MaHang, obj.TenHang, obj.HanSuDung, obj.MoTaVN, obj.MoTaEN, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
                ctx.SubmitChanges();
                return true;
			}
			catch (System.Exception ex)
			{
				throw ex;
			}
        }

        /// <summary>
        /// Xóa bản ghi vào bảng DM_HANGGPLX
        /// </summary>

        public bool DeleteRecord(DM_HangGPLXEntity obj)
        {
			try
			{
                // Only MaHang is sent, so the other fields of obj are ignored.
                ctx.usp_DM_HangGPLX_Delete(obj.MaHang);
                ctx.SubmitChanges();
                return true;
			}
			catch (System.Exception ex)
			{
				throw ex;
			}
        }

        /// <summary>
        /// Select bản ghi từ bảng DM_HANGGPLX
        /// </summary>

        public DM_HangGPLXEntity SelectById(DM_HangGPLXEntity obj)
        {
			try
			{
            	// The query is deferred, so the procedure runs only when First enumerates it.
            	var objList = from e in ctx.usp_DM_HangGPLX_Select(obj.MaHang)
            					select new DM_HangGPLXEntity
            					{
            						MaHang = e.MaHang, 
            						TenHang = e.TenHang, 
            						HanSuDung = e.HanSuDung, 
            						MoTaVN = e.MoTaVN, 
            						MoTaEN = e.MoTaEN, 
            						GhiChu = e.GhiChu, 
            						TrangThai = e.TrangThai, 
            						NguoiTao = e.NguoiTao, 
            						NguoiSua = e.NguoiSua, 
            						NgayTao = e.NgayTao, 
            						NgaySua = e.NgaySua
            					};

                // First throws InvalidOperationException when no row is returned, so a missing key
                // never comes back as null. If there are several rows, only the first is kept.
                return objList.First();
			}
			catch (System.Exception ex)
			{
				throw ex;
			}
        }
        /// <summary>
        /// Select tất cả các bản ghi trong bảng DM_HANGGPLX
        /// </summary>

        public IList<DM_HangGPLXEntity> SelectAll()
        {
			try
			{
            	var objList = from e in ctx.usp_DM_HangGPLX_SelectAll()
            					select new DM_HangGPLXEntity
								{
									MaHang = e.MaHang, 
									TenHang = e.TenHang, 
									HanSuDung = e.HanSuDung, 
									MoTaVN = e.MoTaVN, 
									MoTaEN = e.MoTaEN, 
									GhiChu = e.GhiChu, 
									TrangThai = e.TrangThai, 
									NguoiTao = e.NguoiTao, 
									NguoiSua = e.NguoiSua, 
									NgayTao = e.NgayTao, 
									NgaySua = e.NgaySua
								};

                // ToList reads every row before returning, so callers get a detached list; an
                // empty result set gives an empty list.
                return objList.ToList();
			}
			catch (System.Exception ex)
			{
				throw ex;
			}
        }
    }
}
