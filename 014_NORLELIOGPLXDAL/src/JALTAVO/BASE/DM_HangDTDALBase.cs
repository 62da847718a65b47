/*
 * Wraps the DM_HangDT stored procedures of a LINQ to SQL data context so callers can insert,
 * update, delete and read DM_HangDTEntity records. Each instance builds its own context from the
 * connection string in strConn, and every method runs one procedure on that context. Write methods
 * pass the entity's properties straight through and either return true or throw. Read methods copy
 * each returned row into a new DM_HangDTEntity.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Linq;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.QTHT;

namespace NORLELIO.GPLX.DAL.JALTAVO.BASE
{
    public class DM_HangDTDALBase
    {
        /// <summary>
        /// Created once in the constructor, so every method called on one instance works through
        /// the same context.
        /// </summary>
        private GPLX_JALTAVODataContext ctx = null;
        /// <summary>
        /// Field initializers run before the constructor body, so strConn already holds the value
        /// from Common.GetConnectionString when the constructor builds the context from it.
        /// </summary>
        public string strConn = Common.GetConnectionString();

        public DM_HangDTDALBase()
        {
            ctx = new GPLX_JALTAVODataContext(strConn);
        }

        public bool InsertRecord(DM_HangDTEntity obj)
        {
            try
            {
				// The procedure runs first and SubmitChanges follows. All 15 values come from obj
				// in the same order the update call uses. No field such as NgayTao or NguoiTao is
				// filled in here, so the caller must set them.
				ctx.usp_DM_HangDT_Insert(obj.MaHangDT, obj.TenHangDT, obj.HangGPLX, obj.SoVBPL, obj.TuoiHV, obj.ThamNien, obj.KmLXAT, obj.DKSH, obj.MucTieuDT, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
            
				ctx.SubmitChanges();
				return true;
            }
			catch(Exception ex)
			{
				throw ex;
			}
        }

        public bool UpdateRecord(DM_HangDTEntity obj)
        {
            try
            {
				ctx.usp_DM_HangDT_Update(obj.MaHangDT, obj.TenHangDT, obj.HangGPLX, obj.SoVBPL, obj.TuoiHV, obj.ThamNien, obj.KmLXAT, obj.DKSH, obj.MucTieuDT, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
            
				ctx.SubmitChanges();
				return true;
            }
			catch(Exception ex)
			{
				throw ex;
			}
        }

        public bool DeleteRecord(DM_HangDTEntity obj)
        {
            try
            {
				// Only MaHangDT identifies the row to delete; every other property of obj is
				// ignored.
				ctx.usp_DM_HangDT_Delete(obj.MaHangDT);
            
				ctx.SubmitChanges();
				return true;
            }
			catch(Exception ex)
			{
				throw ex;
			}
        }

		public DM_HangDTEntity SelectById(DM_HangDTEntity obj)
        {
            try
            {
			var collection = ctx.usp_DM_HangDT_Select(obj.MaHangDT);
			IEnumerable<DM_HangDTEntity> query = collection.Select(
				 e => new DM_HangDTEntity() 
				 {
					 MaHangDT = e.MaHangDT,
					 TenHangDT = e.TenHangDT,
					 HangGPLX = e.HangGPLX,
					 SoVBPL = e.SoVBPL,
					 TuoiHV = e.TuoiHV,
					 ThamNien = e.ThamNien,
					 KmLXAT = e.KmLXAT,
					 DKSH = e.DKSH,
					 MucTieuDT = e.MucTieuDT,
					 GhiChu = e.GhiChu,
					 TrangThai = e.TrangThai,
					 NguoiTao = e.NguoiTao,
					 NguoiSua = e.NguoiSua,
					 NgayTao = e.NgayTao,
					 NgaySua = e.NgaySua,
				 }
				);
				
            // The Select projection is deferred and runs here. First throws
            // InvalidOperationException when no row matches, so a missing MaHangDT reaches the
            // caller as an exception rather than as null.
            return query.First();
			}
			catch(Exception ex)
			{
				throw ex;
			}
        }

        public IList<DM_HangDTEntity> SelectAll()
        {
            try
            {
			var collection = ctx.usp_DM_HangDT_SelectAll();
			IEnumerable<DM_HangDTEntity> query = collection.Select(
				e => new DM_HangDTEntity()
				{
					 MaHangDT = e.MaHangDT,
					 TenHangDT = e.TenHangDT,
					 HangGPLX = e.HangGPLX,
					 SoVBPL = e.SoVBPL,
					 TuoiHV = e.TuoiHV,
					 ThamNien = e.ThamNien,
					 KmLXAT = e.KmLXAT,
					 DKSH = e.DKSH,
					 MucTieuDT = e.MucTieuDT,
					 GhiChu = e.GhiChu,
					 TrangThai = e.TrangThai,
					 NguoiTao = e.NguoiTao,
					 NguoiSua = e.NguoiSua,
					 NgayTao = e.NgayTao,
					 NgaySua = e.NgaySua,
				}
				);

            return query.ToList();
			}
			catch(Exception ex)
			{
				throw ex;
			}
        }
    }
}
