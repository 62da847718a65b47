/*
 * Provides insert, update, delete, single-record and full-list access to the DM_ChucVuSHV records
 * by calling stored procedures on a LINQ to SQL context created per instance. Write methods pass
 * all eight entity fields straight to the procedure and then call SubmitChanges. Reads map rows
 * through two static delegates. Exceptions are rethrown, so callers see a failure as an exception
 * rather than as a false result.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.QTHT;

namespace NORLELIO.GPLX.DAL.JALTAVO.BASE
{
    /// <summary>
    /// Not sealed: DM_ChucVuSHVDAL derives from it and inherits these operations.
    /// </summary>
    public class DM_ChucVuSHVDALBase
    {
        #region For Optimization

        /// <summary>
        /// One static delegate, shared by all instances, copies the eight columns of a
        /// single-record row into a new entity.
        /// </summary>
        private static Func<usp_DM_ChucVuSHV_SelectResult, DM_ChucVuSHVEntity> CreateDM_ChucVuSHVEntity = r_usp_DM_ChucVuSHV_Select =>
            new DM_ChucVuSHVEntity()
            {
                MaChucVu = r_usp_DM_ChucVuSHV_Select.MaChucVu,
                TenChucVu = r_usp_DM_ChucVuSHV_Select.TenChucVu,
                GhiChu = r_usp_DM_ChucVuSHV_Select.GhiChu,
                TrangThai = r_usp_DM_ChucVuSHV_Select.TrangThai,
                NguoiTao = r_usp_DM_ChucVuSHV_Select.NguoiTao,
                NguoiSua = r_usp_DM_ChucVuSHV_Select.NguoiSua,
                NgayTao = r_usp_DM_ChucVuSHV_Select.NgayTao,
                NgaySua = r_usp_DM_ChucVuSHV_Select.NgaySua
            };

        /// <summary>
        /// This is a separate delegate because the select-all procedure has its own result type,
        /// even though it copies the same columns.
        /// </summary>
        private static Func<usp_DM_ChucVuSHV_SelectAllResult, DM_ChucVuSHVEntity> CreateDM_ChucVuSHVEntityAll = r_usp_DM_ChucVuSHV_SelectAll =>
            new DM_ChucVuSHVEntity()
            {
                MaChucVu = r_usp_DM_ChucVuSHV_SelectAll.MaChucVu,
                TenChucVu = r_usp_DM_ChucVuSHV_SelectAll.TenChucVu,
                GhiChu = r_usp_DM_ChucVuSHV_SelectAll.GhiChu,
                TrangThai = r_usp_DM_ChucVuSHV_SelectAll.TrangThai,
                NguoiTao = r_usp_DM_ChucVuSHV_SelectAll.NguoiTao,
                NguoiSua = r_usp_DM_ChucVuSHV_SelectAll.NguoiSua,
                NgayTao = r_usp_DM_ChucVuSHV_SelectAll.NgayTao,
                NgaySua = r_usp_DM_ChucVuSHV_SelectAll.NgaySua
            };

        #endregion

        private GPLX_JALTAVODataContext ctx = null;
        /// <summary>
        /// Public and set by its initializer before any constructor body runs, so the subclass can
        /// reuse it for its own context.
        /// </summary>
        public string strConn = Common.GetConnectionString();
        public DM_ChucVuSHVDALBase()
		{
			ctx = new GPLX_JALTAVODataContext(strConn);
		}
		/// <summary>
        /// Insert: ChucVu SH vien
        /// </summary>
		/// <returns>bool</returns>
        public bool InsertRecord(DM_ChucVuSHVEntity obj)
		{
			try
			{
				// Every field goes to the procedure as it stands on the entity; a field left null
				// is passed as null.
				ctx.usp_DM_ChucVuSHV_Insert(obj.MaChucVu, obj.TenChucVu, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
				ctx.SubmitChanges();
				return true;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
        /// Update : ChucVu SH vien
        /// </summary>
		/// <returns>bool</returns>
        public bool UpdateRecord(DM_ChucVuSHVEntity obj)
		{
			try
			{
				// Sends the full field set keyed by MaChucVu, so fields left null on the entity
				// are passed as null too.
				ctx.usp_DM_ChucVuSHV_Update(obj.MaChucVu, obj.TenChucVu, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua);
				ctx.SubmitChanges();
				return true;
			}
			catch (Exception ex)

			{
				throw ex;
			}
		}
		/// <summary>
        /// Delete : ChucVu SH vien
        /// </summary>
		/// <returns>bool</returns>
        public bool DeleteRecord(DM_ChucVuSHVEntity obj)
		{
			try
			{
				// Only MaChucVu identifies the row to delete.
				ctx.usp_DM_ChucVuSHV_Delete(obj.MaChucVu);
				ctx.SubmitChanges();
				return true;

			}
			catch (Exception ex)
			{
				throw ex;
			}

		}
		/// <summary>
        /// Select : ChucVu SH vien
        /// </summary>
		/// <returns>DM_ChucVuSHVEntity</returns>
		public DM_ChucVuSHVEntity SelectById(DM_ChucVuSHVEntity obj)
		{
			try
			{
				var query = ctx.usp_DM_ChucVuSHV_Select(obj.MaChucVu);            
                 // First throws InvalidOperationException when no row has this MaChucVu, and the
                 // catch rethrows it.
                 return query.Select(CreateDM_ChucVuSHVEntity).First();
            }
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Select All : ChucVu SH vien
		/// </summary>
		/// <returns>IList<DM_ChucVuSHVEntity></returns>
		public IList<DM_ChucVuSHVEntity> SelectAll()
		{
			try
			{
				var query = ctx.usp_DM_ChucVuSHV_SelectAll();
                // Materialized with ToList, so no rows from the procedure gives an empty list.
                return query.Select(CreateDM_ChucVuSHVEntityAll).ToList();
            }
			catch (Exception ex)
			{
				throw ex;
			}
		}		
    }
}
